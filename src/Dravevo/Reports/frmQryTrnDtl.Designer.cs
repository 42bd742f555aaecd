namespace Dravevo.Reports
{
    partial class frmQryTrnDtl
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmQryTrnDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(783, 478);
            this.Name = "frmQryTrnDtl";
            this.Text = "Trnsaction Detail";
            this.Load += new System.EventHandler(this.frmCustomerQryTrnDtl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
