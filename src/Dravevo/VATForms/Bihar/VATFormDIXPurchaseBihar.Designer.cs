namespace Dravevo.VATForms.Bihar
{
    partial class VATFormDIXPurchaseBihar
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
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormDIXPurchaseBihar";
            this.Text = "VAT Form - DIX(Purchase)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
