namespace Dravevo.Reports
{
    partial class frmCheckListRptUserWiseDetail
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(783, 479);
            this.Name = "frmCheckListRptUserWiseDetail";
            this.Text = "User Check List Detail";
            this.Load += new System.EventHandler(this.frmCheckListRptUserWiseDetail_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
