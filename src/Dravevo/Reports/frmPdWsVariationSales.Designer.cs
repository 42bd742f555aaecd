namespace Dravevo.Reports
{
    partial class frmPdWsVariationSales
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
            // frmPdWsVariationSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 479);
            this.Name = "frmPdWsVariationSales";
            this.Text = "Product Wise Sales (Variation Report)";
            this.Load += new System.EventHandler(this.frmPdWsVariationSales_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
