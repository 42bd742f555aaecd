namespace Dravevo.Base
{
    partial class frmBaseFormView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 
            // gbBase
            // 
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 0);
            this.gbBase.Size = new System.Drawing.Size(1016, 592);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // frmBaseFormView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmBaseFormView";
            this.Text = "BaseFormView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBaseFormView_FormClosing);
            this.Load += new System.EventHandler(this.frmBaseFormView_Load);
            this.Shown += new System.EventHandler(this.frmBaseFormView_Shown);

        }

        #endregion
    }
}
