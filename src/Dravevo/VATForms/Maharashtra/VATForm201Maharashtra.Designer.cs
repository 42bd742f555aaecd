namespace Dravevo.VATForms.Maharashtra
{
    partial class VATForm201Maharashtra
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
            this.Name = "VATForm201Maharashtra";
            this.Text = "VAT Form - 201";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
