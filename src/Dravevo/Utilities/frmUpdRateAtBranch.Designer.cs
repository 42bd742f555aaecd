namespace Dravevo.Utilities
{
    partial class frmUpdRateAtBranch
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdRateAtBranch));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style9 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style10 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style11 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style12 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style13 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style14 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style15 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style16 = new C1.Win.C1TrueDBGrid.Style();
            this.optAllLots = new ZenroLor.BrironexRadioButton(this.components);
            this.optInStocks = new ZenroLor.BrironexRadioButton(this.components);
            this.optRateInStock = new ZenroLor.BrironexRadioButton(this.components);
            this.gbApplyOn = new ZenroLor.BrironexGroupBox(this.components);
            this.optRateInLot = new ZenroLor.BrironexRadioButton(this.components);
            this.ttUpdateRate = new ZenroLor.BrironexToolTip(this.components);
            this.dgBranch = new ZenroLor.BrironexTrueDbGrid();
            this.dgProdDtl = new ZenroLor.BrironexTrueDbGrid();
            this.btnHistory = new ZenroLor.BrironexButton(this.components);
            this.ddProduct = new Dravevo.Custom_Controls.ddProduct();
            this.ddMRP = new ZenroLor.BrironexDropDown();
            this.btnSave = new ZenroLor.BrironexButton(this.components);
            this.gbApplyOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMRP)).BeginInit();
            this.SuspendLayout();
            // 
            // optAllLots
            // 
            this.optAllLots.AutoSize = true;
            this.optAllLots.Location = new System.Drawing.Point(389, 19);
            this.optAllLots.Name = "optAllLots";
            this.optAllLots.Size = new System.Drawing.Size(59, 17);
            this.optAllLots.TabIndex = 2;
            this.optAllLots.Text = "All Lots";
            this.optAllLots.UseVisualStyleBackColor = true;
            this.optAllLots.CheckedChanged += new System.EventHandler(this.optAllLots_CheckedChanged);
            // 
            // optInStocks
            // 
            this.optInStocks.AutoSize = true;
            this.optInStocks.Location = new System.Drawing.Point(548, 19);
            this.optInStocks.Name = "optInStocks";
            this.optInStocks.Size = new System.Drawing.Size(70, 17);
            this.optInStocks.TabIndex = 3;
            this.optInStocks.TabStop = true;
            this.optInStocks.Text = "In Stocks";
            this.optInStocks.UseVisualStyleBackColor = true;
            this.optInStocks.CheckedChanged += new System.EventHandler(this.optInStocks_CheckedChanged);
            // 
            // optRateInStock
            // 
            this.optRateInStock.AutoSize = true;
            this.optRateInStock.Location = new System.Drawing.Point(187, 19);
            this.optRateInStock.Name = "optRateInStock";
            this.optRateInStock.Size = new System.Drawing.Size(119, 17);
            this.optRateInStock.TabIndex = 1;
            this.optRateInStock.Text = "Rate Basis In Stock";
            this.optRateInStock.UseVisualStyleBackColor = true;
            this.optRateInStock.CheckedChanged += new System.EventHandler(this.optRateInStock_CheckedChanged);
            // 
            // gbApplyOn
            // 
            this.gbApplyOn.Controls.Add(this.optRateInLot);
            this.gbApplyOn.Controls.Add(this.optAllLots);
            this.gbApplyOn.Controls.Add(this.optInStocks);
            this.gbApplyOn.Controls.Add(this.optRateInStock);
            this.gbApplyOn.Location = new System.Drawing.Point(5, 8);
            this.gbApplyOn.Name = "gbApplyOn";
            this.gbApplyOn.Size = new System.Drawing.Size(663, 45);
            this.gbApplyOn.TabIndex = 0;
            this.gbApplyOn.TabStop = false;
            this.gbApplyOn.Text = "Update Rates on";
            // 
            // optRateInLot
            // 
            this.optRateInLot.AutoSize = true;
            this.optRateInLot.Location = new System.Drawing.Point(27, 19);
            this.optRateInLot.Name = "optRateInLot";
            this.optRateInLot.Size = new System.Drawing.Size(108, 17);
            this.optRateInLot.TabIndex = 0;
            this.optRateInLot.Text = "Rate Basis All Lot";
            this.optRateInLot.UseVisualStyleBackColor = true;
            this.optRateInLot.CheckedChanged += new System.EventHandler(this.optRateInLot_CheckedChanged);
            // 
            // dgBranch
            // 
            this.dgBranch.AllowAddNew = true;
            this.dgBranch.AllowDelete = true;
            this.dgBranch.AllowSort = false;
            this.dgBranch.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgBranch.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgBranch.CellTipsDelay = 200;
            this.dgBranch.Images.Add(((System.Drawing.Image)(resources.GetObject("dgBranch.Images"))));
            this.dgBranch.Location = new System.Drawing.Point(1, 63);
            this.dgBranch.Name = "dgBranch";
            this.dgBranch.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgBranch.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgBranch.PreviewInfo.ZoomFactor = 75D;
            this.dgBranch.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBranch.PrintInfo.PageSettings")));
            this.dgBranch.Size = new System.Drawing.Size(299, 262);
            this.dgBranch.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgBranch.TabIndex = 1;
            this.dgBranch.Text = "c1TrueDBGrid1";
            this.dgBranch.WrapCellPointer = true;
            this.dgBranch.PropBag = resources.GetString("dgBranch.PropBag");
            // 
            // dgProdDtl
            // 
            this.dgProdDtl.AllowAddNew = true;
            this.dgProdDtl.AllowDelete = true;
            this.dgProdDtl.AllowSort = false;
            this.dgProdDtl.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgProdDtl.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgProdDtl.CellTipsDelay = 200;
            this.dgProdDtl.Images.Add(((System.Drawing.Image)(resources.GetObject("dgProdDtl.Images"))));
            this.dgProdDtl.Location = new System.Drawing.Point(309, 63);
            this.dgProdDtl.Name = "dgProdDtl";
            this.dgProdDtl.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgProdDtl.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgProdDtl.PreviewInfo.ZoomFactor = 75D;
            this.dgProdDtl.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgProdDtl.PrintInfo.PageSettings")));
            this.dgProdDtl.Size = new System.Drawing.Size(359, 262);
            this.dgProdDtl.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgProdDtl.TabIndex = 2;
            this.dgProdDtl.Text = "c1TrueDBGrid1";
            this.dgProdDtl.WrapCellPointer = true;
            this.dgProdDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgProdDtl_AfterColumnUpdate);
            this.dgProdDtl.RowColumnChange += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnRowColChange(this.dgProdDtl_RowColumnChange);
            this.dgProdDtl.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgProdDtl_BeforeColumnEdit);
            this.dgProdDtl.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColUpdate(this.dgProdDtl_BeforeColumnUpdate);
            this.dgProdDtl.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgProdDtl_BeforeDelete);
            this.dgProdDtl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgProdDtl_KeyUp);
            this.dgProdDtl.PropBag = resources.GetString("dgProdDtl.PropBag");
            // 
            // btnHistory
            // 
            this.btnHistory.Location = new System.Drawing.Point(113, 330);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(96, 29);
            this.btnHistory.TabIndex = 2;
            this.btnHistory.Text = "History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = true;
            this.ddProduct.AllowColSelect = true;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddProduct.CaptionStyle = style1;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.EvenRowStyle = style2;
            this.ddProduct.FetchRowStyles = false;
            this.ddProduct.FooterStyle = style3;
            this.ddProduct.HeadingStyle = style4;
            this.ddProduct.HighLightRowStyle = style5;
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(334, 147);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style6;
            this.ddProduct.RecordSelectorStyle = style7;
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(256, 100);
            this.ddProduct.Style = style8;
            this.ddProduct.TabIndex = 3;
            this.ddProduct.Text = "c1TrueDBDropdown1";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddProduct.BeforeDropDownOpen += new ZenroLor.BrironexDropDown.MyEventHandlerBeforeDropDownOpen(this.ddProduct_BeforeDropDownOpen);
            this.ddProduct.DropDownOpen += new System.EventHandler(this.ddProduct_DropDownOpen);
            this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");
            // 
            // ddMRP
            // 
            this.ddMRP.AllowColMove = true;
            this.ddMRP.AllowColSelect = true;
            this.ddMRP.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddMRP.AlternatingRows = false;
            this.ddMRP.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddMRP.CaptionStyle = style9;
            this.ddMRP.ColumnCaptionHeight = 17;
            this.ddMRP.ColumnFooterHeight = 17;
            this.ddMRP.EvenRowStyle = style10;
            this.ddMRP.FetchRowStyles = false;
            this.ddMRP.FooterStyle = style11;
            this.ddMRP.HeadingStyle = style12;
            this.ddMRP.HighLightRowStyle = style13;
            this.ddMRP.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMRP.Images"))));
            this.ddMRP.LimitToList = true;
            this.ddMRP.Location = new System.Drawing.Point(370, 147);
            this.ddMRP.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMRP.Name = "ddMRP";
            this.ddMRP.OddRowStyle = style14;
            this.ddMRP.RecordSelectorStyle = style15;
            this.ddMRP.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMRP.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMRP.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMRP.ScrollTips = false;
            this.ddMRP.Size = new System.Drawing.Size(238, 100);
            this.ddMRP.Style = style16;
            this.ddMRP.TabIndex = 4;
            this.ddMRP.Text = "c1TrueDBDropdown1";
            this.ddMRP.ValueTranslate = true;
            this.ddMRP.Visible = false;
            this.ddMRP.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddMRP.PropBag = resources.GetString("ddMRP.PropBag");
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(5, 330);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 29);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmUpdRateAtBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ddMRP);
            this.Controls.Add(this.ddProduct);
            this.Controls.Add(this.dgProdDtl);
            this.Controls.Add(this.dgBranch);
            this.Controls.Add(this.gbApplyOn);
            this.Controls.Add(this.btnHistory);
            this.Name = "frmUpdRateAtBranch";
            this.Size = new System.Drawing.Size(671, 366);
            this.Tag = "655";
            this.Load += new System.EventHandler(this.frmUpdRateAtBranch_Load);
            this.gbApplyOn.ResumeLayout(false);
            this.gbApplyOn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMRP)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenroLor.BrironexRadioButton optAllLots;
        private ZenroLor.BrironexRadioButton optInStocks;
        private ZenroLor.BrironexRadioButton optRateInStock;
        private ZenroLor.BrironexGroupBox gbApplyOn;
        private ZenroLor.BrironexToolTip ttUpdateRate;
        private ZenroLor.BrironexRadioButton optRateInLot;
        private ZenroLor.BrironexTrueDbGrid dgBranch;
        private ZenroLor.BrironexTrueDbGrid dgProdDtl;
        private ZenroLor.BrironexButton btnHistory;
        private Dravevo.Custom_Controls.ddProduct ddProduct;
        private ZenroLor.BrironexDropDown ddMRP;
        private ZenroLor.BrironexButton btnSave;
    }
}
