namespace Dravevo.Reports
{
    partial class frmProdLocWsStkTransferRpt
    {
        private System.ComponentModel.IContainer components;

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
            // frmProdLocWsStkTransferRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmProdLocWsStkTransferRpt";
            this.Text = "Product Wise Stock Transfer";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
