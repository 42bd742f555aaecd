namespace Dravevo.VATForms.Rajasthan
{
    partial class VATForm48Raj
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
            this.Name = "VATForm48Raj";
            this.Text = "VAT Form - 48";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
