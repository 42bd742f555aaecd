using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public partial class frmDataConversion
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.TextBox txtDBFPath;
        private System.Windows.Forms.Button btnDBF;
        private System.Windows.Forms.ProgressBar prgMain;
        private System.Windows.Forms.Label lblDBF;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOk;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.txtDBFPath = new System.Windows.Forms.TextBox();
            this.btnDBF = new System.Windows.Forms.Button();
            this.prgMain = new System.Windows.Forms.ProgressBar();
            this.lblDBF = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dlgOpen
            // 
            this.dlgOpen.DefaultExt = "dbf";
            this.dlgOpen.Filter = "(*.dbf)|*.dbf";
            this.dlgOpen.Multiselect = true;
            this.dlgOpen.Title = "Select DBF";
            // 
            // txtDBFPath
            // 
            this.txtDBFPath.Location = new System.Drawing.Point(50, 8);
            this.txtDBFPath.Name = "txtDBFPath";
            this.txtDBFPath.Size = new System.Drawing.Size(161, 20);
            this.txtDBFPath.TabIndex = 0;
            // 
            // btnDBF
            // 
            this.btnDBF.Location = new System.Drawing.Point(215, 8);
            this.btnDBF.Name = "btnDBF";
            this.btnDBF.Size = new System.Drawing.Size(25, 20);
            this.btnDBF.TabIndex = 2;
            this.btnDBF.Text = "...";
            this.btnDBF.UseVisualStyleBackColor = true;
            this.btnDBF.Click += new System.EventHandler(this.btnDBF_Click);
            // 
            // prgMain
            // 
            this.prgMain.Location = new System.Drawing.Point(11, 55);
            this.prgMain.Name = "prgMain";
            this.prgMain.Size = new System.Drawing.Size(229, 21);
            this.prgMain.TabIndex = 3;
            // 
            // lblDBF
            // 
            this.lblDBF.AutoSize = true;
            this.lblDBF.Location = new System.Drawing.Point(13, 36);
            this.lblDBF.Name = "lblDBF";
            this.lblDBF.Size = new System.Drawing.Size(37, 13);
            this.lblDBF.TabIndex = 4;
            this.lblDBF.Text = "Status";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Path ";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(101, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(50, 22);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmDataConversion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblDBF);
            this.Controls.Add(this.prgMain);
            this.Controls.Add(this.btnDBF);
            this.Controls.Add(this.txtDBFPath);
            this.Name = "frmDataConversion";
            this.Size = new System.Drawing.Size(251, 114);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
