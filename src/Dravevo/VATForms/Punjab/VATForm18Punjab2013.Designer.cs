namespace Dravevo.VATForms.Punjab
{
    partial class VATForm18Punjab2013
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm18Punjab";
            this.Text = "VAT Form 18";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
