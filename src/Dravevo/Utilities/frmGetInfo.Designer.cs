namespace Dravevo.Utilities
{
    partial class frmGetInfo
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetInfo));
            this.txtInfo1 = new System.Windows.Forms.TextBox();
            this.lblInfo1 = new ZenroLor.BrironexLabel(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.lblInfo3 = new ZenroLor.BrironexLabel(this.components);
            this.txtInfo3 = new System.Windows.Forms.TextBox();
            this.lblInfo2 = new ZenroLor.BrironexLabel(this.components);
            this.txtInfo2 = new System.Windows.Forms.TextBox();
            this.lblNote = new ZenroLor.BrironexLabel(this.components);
            this.SuspendLayout();
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new System.Drawing.Point(113, 12);
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Size = new System.Drawing.Size(142, 20);
            this.txtInfo1.TabIndex = 0;
            // 
            // lblInfo1
            // 
            this.lblInfo1.AutoSize = true;
            this.lblInfo1.Location = new System.Drawing.Point(13, 16);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(25, 13);
            this.lblInfo1.TabIndex = 2;
            this.lblInfo1.Text = "Info";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(61, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(55, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(126, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblInfo3
            // 
            this.lblInfo3.AutoSize = true;
            this.lblInfo3.Location = new System.Drawing.Point(13, 70);
            this.lblInfo3.Name = "lblInfo3";
            this.lblInfo3.Size = new System.Drawing.Size(25, 13);
            this.lblInfo3.TabIndex = 6;
            this.lblInfo3.Text = "Info";
            // 
            // txtInfo3
            // 
            this.txtInfo3.Location = new System.Drawing.Point(113, 66);
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Size = new System.Drawing.Size(142, 20);
            this.txtInfo3.TabIndex = 2;
            this.txtInfo3.UseSystemPasswordChar = true;
            // 
            // lblInfo2
            // 
            this.lblInfo2.AutoSize = true;
            this.lblInfo2.Location = new System.Drawing.Point(13, 44);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(25, 13);
            this.lblInfo2.TabIndex = 8;
            this.lblInfo2.Text = "Info";
            // 
            // txtInfo2
            // 
            this.txtInfo2.Location = new System.Drawing.Point(113, 39);
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Size = new System.Drawing.Size(142, 20);
            this.txtInfo2.TabIndex = 1;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNote.Location = new System.Drawing.Point(4, 92);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(25, 13);
            this.lblNote.TabIndex = 9;
            this.lblNote.Text = "Info";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmGetInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(265, 150);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblInfo2);
            this.Controls.Add(this.txtInfo2);
            this.Controls.Add(this.lblInfo3);
            this.Controls.Add(this.txtInfo3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.txtInfo1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGetInfo";
            this.Text = "Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGetInfo_FormClosing);
            this.Load += new System.EventHandler(this.frmGetInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexLabel lblInfo1;
        private System.Windows.Forms.TextBox txtInfo1;
        private ZenroLor.BrironexLabel lblInfo3;
        private System.Windows.Forms.TextBox txtInfo3;
        private ZenroLor.BrironexLabel lblInfo2;
        private System.Windows.Forms.TextBox txtInfo2;
        private ZenroLor.BrironexLabel lblNote;
    }
}
