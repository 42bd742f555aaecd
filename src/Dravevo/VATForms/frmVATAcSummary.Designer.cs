namespace Dravevo.VATForms
{
    partial class frmVATAcSummary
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "frmVATAcSummary";
            this.Text = "VAT Account Summary";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
