namespace Dravevo.Utilities
{
    partial class frmSetProdMerge
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetProdMerge));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.dgProduct = new ZenroLor.BrironexTrueDbGridNew();
            this.btnSave = new ZenroLor.BrironexButton(this.components);
            this.ddProduct = new Dravevo.Custom_Controls.ddProductList();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // dgProduct
            // 
            this.dgProduct.AllowAddNew = true;
            this.dgProduct.AllowColMove = false;
            this.dgProduct.AllowColSelect = false;
            this.dgProduct.AllowDelete = true;
            this.dgProduct.AllowFilter = false;
            this.dgProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.dgProduct.AllowSort = false;
            this.dgProduct.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgProduct.CellTipsDelay = 200;
            this.dgProduct.ColumnFooters = true;
            this.dgProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("dgProduct.Images"))));
            this.dgProduct.Location = new System.Drawing.Point(0, 2);
            this.dgProduct.Name = "dgProduct";
            // 
            // 
            // 
            this.dgProduct.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgProduct.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgProduct.PreviewInfo.ZoomFactor = 75;
            this.dgProduct.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgProduct.PrintInfo.PageSettings")));
            this.dgProduct.Size = new System.Drawing.Size(600, 261);
            this.dgProduct.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgProduct.TabIndex = 0;
            this.dgProduct.Text = "c1TrueDBGrid1";
            this.dgProduct.WrapCellPointer = true;
            this.dgProduct.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgProduct_AfterColumnUpdate);
            this.dgProduct.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgProduct_BeforeColumnUpdate);
            this.dgProduct.PropBag = ((string)(resources.GetObject("dgProduct.PropBag")));
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(196, 269);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = false;
            this.ddProduct.AllowColSelect = false;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.CaptionStyle = style1;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.ColumnHeaders = false;
            this.ddProduct.DisplayMember = "NameToDisplay";
            this.ddProduct.EvenRowStyle = style2;
            this.ddProduct.ExtendRightColumn = true;
            this.ddProduct.FetchRowStyles = false;
            this.ddProduct.FooterStyle = style3;
            this.ddProduct.HeadingStyle = style4;
            this.ddProduct.HighLightRowStyle = style5;
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(12, 56);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style6;
            this.ddProduct.RecordSelectorStyle = style7;
            // 
            // 
            // 
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(349, 170);
            this.ddProduct.Style = style8;
            this.ddProduct.TabIndex = 1;
            this.ddProduct.TabStop = false;
            this.ddProduct.Tag = 127;
            this.ddProduct.Text = "c1TrueDBDropdown1";
            this.ddProduct.ValueMember = "PKProdID";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddProduct.PropBag = ((string)(resources.GetObject("ddProduct.PropBag")));
            // 
            // frmSetProdMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ddProduct);
            this.Controls.Add(this.dgProduct);
            this.Name = "frmSetProdMerge";
            this.Size = new System.Drawing.Size(454, 308);
            this.Tag = "657";
            this.Load += new System.EventHandler(this.frmProdType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenroLor.BrironexTrueDbGridNew dgProduct;
        private Dravevo.Custom_Controls.ddProductList ddProduct;
        private ZenroLor.BrironexButton btnSave;

    }
}
