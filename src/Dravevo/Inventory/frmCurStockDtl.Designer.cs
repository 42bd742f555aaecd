namespace Dravevo.Inventory
{
    partial class frmCurStockDtl
    {
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexFlexGrid dgCloseingStockdtl;
        private ZenroLor.BrironexFlexGrid dgClStockAcDtl;
        private ZenroLor.BrironexRibbonCheckBox chkTaxWs;
        private ZenroLor.BrironexButtonHost btnUpdate;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurStockDtl));
            this.dgCloseingStockdtl = new ZenroLor.BrironexFlexGrid();
            this.dgClStockAcDtl = new ZenroLor.BrironexFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCloseingStockdtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgClStockAcDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // dgCloseingStockdtl
            // 
            this.dgCloseingStockdtl.Location = new System.Drawing.Point(0, 5);
            this.dgCloseingStockdtl.Name = "dgCloseingStockdtl";
            this.dgCloseingStockdtl.Size = new System.Drawing.Size(900, 275);
            this.dgCloseingStockdtl.TabIndex = 4;
            // 
            // dgClStockAcDtl
            // 
            this.dgClStockAcDtl.Location = new System.Drawing.Point(3, 285);
            this.dgClStockAcDtl.AllowEditing = true;
            this.dgClStockAcDtl.Name = "dgClStockAcDtl";
            this.dgClStockAcDtl.Size = new System.Drawing.Size(900, 200);
            this.dgClStockAcDtl.TabIndex = 5;
            this.dgClStockAcDtl.Visible = false;
            this.dgClStockAcDtl.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.dgClStockAcDtl_AfterRowColChange);
            this.dgClStockAcDtl.BeforeRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.dgClStockAcDtl_BeforeRowColChange);
            // 
            // frmCurStockDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCurStockDtl";
            this.Text = "Product Wise Current Stock Details";
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCloseingStockdtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgClStockAcDtl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
