namespace Dravevo.VATForms
{
    partial class frmVATComputation
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "frmVATComputation";
            this.Text = "VAT Computation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
