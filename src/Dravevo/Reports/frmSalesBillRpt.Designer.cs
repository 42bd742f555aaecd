namespace Dravevo.Reports
{
    partial class frmSalesBillRpt
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PrintDialog dlgPrint;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesBillRpt));
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // frmSalesBillRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSalesBillRpt";
            this.Tag = "405";
            this.Text = "Sales Detail Report";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalesBillRpt_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
