namespace Dravevo.Reports
{
    partial class frmDynamicFilter
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // frmDynamicFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "frmDynamicFilter";
            this.Load += new System.EventHandler(this.frmDynamicFilter_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
