namespace Dravevo.Reports
{
    partial class frmLogReport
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
            this.SuspendLayout();
            // 
            // frmLogReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmLogReport";
            this.Text = "Log Reports";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogReport_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Dravevo.Custom_Controls.cboUserHost cboLastUser;
        private Dravevo.Custom_Controls.cboUserHost cboUser;
        private ZenroLor.BrironexRibbonTab rtabPrintLog;
        private ZenroLor.BrironexRibbonTab rtabPrintBarCodeLog;
        private ZenroLor.BrironexRibbonButton btnClearLog;
        private ZenroLor.BrironexRibbonTab rtabMasterLog;
        private Dravevo.Custom_Controls.cboMastersNameHost cboMasterName;
    }
}
