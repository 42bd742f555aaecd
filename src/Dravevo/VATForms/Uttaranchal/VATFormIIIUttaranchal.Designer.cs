namespace Dravevo.VATForms.Uttaranchal
{
    partial class VATFormIIIUttaranchal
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
            this.Name = "VATFormIIIUttaranchal";
            this.Text = "VAT Form  - III";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
