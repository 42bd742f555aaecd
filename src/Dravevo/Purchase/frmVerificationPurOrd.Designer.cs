namespace Dravevo.Purchase
{
    partial class frmVerificationPurOrd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVerificationPurOrd));
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            // 
            // frmVerificationPurOrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmVerificationPurOrd";
            this.Tag = "402";
            this.Text = "Order Verification";
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexRibbonCheckBox chkEqualOrder;
        private ZenroLor.BrironexRibbonCheckBox chkMoreReceive;
        private ZenroLor.BrironexRibbonCheckBox chkLessReceive;
        private ZenroLor.BrironexRibbonCheckBox chkPendingOrder;
        private ZenroLor.BrironexRibbonLabel ribbonLabel9;
        private ZenroLor.BrironexButtonHost btnPartiallyOrder;
        private ZenroLor.BrironexButtonHost btnPendingOrder;
    }
}
