namespace Dravevo.Reports
{
    partial class frmMarginRpt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarginRpt));
            this.dgSaleRateUpd = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgSaleRateUpd)).BeginInit();
            this.SuspendLayout();
            // 
            // dgSaleRateUpd
            // 
            this.dgSaleRateUpd.AllowAddNew = true;
            this.dgSaleRateUpd.AllowDelete = true;
            this.dgSaleRateUpd.AllowUpdate = false;
            this.dgSaleRateUpd.CaptionHeight = 23;
            this.dgSaleRateUpd.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgSaleRateUpd.CellTipsDelay = 200;
            this.dgSaleRateUpd.GroupByCaption = "Drag a column header here to group by that column";
            this.dgSaleRateUpd.Images.Add(((System.Drawing.Image)(resources.GetObject("dgSaleRateUpd.Images"))));
            this.dgSaleRateUpd.Images.Add(((System.Drawing.Image)(resources.GetObject("dgSaleRateUpd.Images1"))));
            this.dgSaleRateUpd.Location = new System.Drawing.Point(2, 61);
            this.dgSaleRateUpd.Name = "dgSaleRateUpd";
            this.dgSaleRateUpd.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgSaleRateUpd.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgSaleRateUpd.PreviewInfo.ZoomFactor = 75D;
            this.dgSaleRateUpd.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgSaleRateUpd.PrintInfo.PageSettings")));
            this.dgSaleRateUpd.RowHeight = 17;
            this.dgSaleRateUpd.Size = new System.Drawing.Size(766, 333);
            this.dgSaleRateUpd.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgSaleRateUpd.TabIndex = 165;
            this.dgSaleRateUpd.Visible = false;
            this.dgSaleRateUpd.WrapCellPointer = true;
            this.dgSaleRateUpd.PropBag = resources.GetString("dgSaleRateUpd.PropBag");
            // 
            // frmMarginRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.dgSaleRateUpd);
            this.Name = "frmMarginRpt";
            this.Tag = "416";
            this.Text = "Margin Report";
            ((System.ComponentModel.ISupportInitialize)(this.dgSaleRateUpd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenroLor.BrironexTrueDbGridNew dgSaleRateUpd;
    }
}
