namespace Dravevo.Inventory
{
    partial class frmProdLot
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
            this.components = new System.ComponentModel.Container();
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdLot));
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
            C1.Win.C1TrueDBGrid.Style style17 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style18 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style19 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style20 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style21 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style22 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style23 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style24 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style25 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style26 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style27 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style28 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style29 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style30 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style31 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style32 = new C1.Win.C1TrueDBGrid.Style();
            this.ddLot = new Dravevo.Custom_Controls.ddBatchColorMRP();
            this.dgInvDtl = new ZenroLor.BrironexTrueDbGridNew();
            this.cmbUnit = new Dravevo.Custom_Controls.cboUnit();
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.ddManufacturer = new Dravevo.Custom_Controls.ddVendor();
            this.ddColor = new Dravevo.Custom_Controls.ddColor();
            ((System.ComponentModel.ISupportInitialize)(this.ddLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColor)).BeginInit();
            this.SuspendLayout();
            // 
            // ddLot
            // 
            this.ddLot.AllowColMove = true;
            this.ddLot.AllowColSelect = true;
            this.ddLot.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddLot.AlternatingRows = false;
            this.ddLot.CaptionStyle = style1;
            this.ddLot.ColumnCaptionHeight = 17;
            this.ddLot.ColumnFooterHeight = 17;
            this.ddLot.EvenRowStyle = style2;
            this.ddLot.FetchRowStyles = false;
            this.ddLot.FooterStyle = style3;
            this.ddLot.HeadingStyle = style4;
            this.ddLot.HighLightRowStyle = style5;
            this.ddLot.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLot.Images"))));
            this.ddLot.LimitToList = true;
            this.ddLot.Location = new System.Drawing.Point(283, 32);
            this.ddLot.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLot.Name = "ddLot";
            this.ddLot.OddRowStyle = style6;
            this.ddLot.RecordSelectorStyle = style7;
            this.ddLot.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLot.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLot.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLot.ScrollTips = false;
            this.ddLot.Size = new System.Drawing.Size(397, 110);
            this.ddLot.Style = style8;
            this.ddLot.TabIndex = 82;
            this.ddLot.Text = "ddBatchColorMRP1";
            this.ddLot.ValueTranslate = true;
            this.ddLot.Visible = false;
            this.ddLot.PropBag = resources.GetString("ddLot.PropBag");
            // 
            // dgInvDtl
            // 
            this.dgInvDtl.AllowAddNew = true;
            this.dgInvDtl.ColumnFooters = false;
            this.dgInvDtl.AllowDelete = true;
            this.dgInvDtl.AllowFilter = false;
            this.dgInvDtl.AllowSort = false;
            this.dgInvDtl.CaptionHeight = 23;
            this.dgInvDtl.GroupByCaption = "Drag a column header here to group by that column";
            this.dgInvDtl.Images.Add(((System.Drawing.Image)(resources.GetObject("dgInvDtl.Images"))));
            this.dgInvDtl.Location = new System.Drawing.Point(1, 1);
            this.dgInvDtl.Name = "dgInvDtl";
            this.dgInvDtl.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgInvDtl.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgInvDtl.PreviewInfo.ZoomFactor = 75D;
            this.dgInvDtl.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgInvDtl.PrintInfo.PageSettings")));
            this.dgInvDtl.RecordSelectors = false;
            this.dgInvDtl.RowHeight = 17;
            this.dgInvDtl.Size = new System.Drawing.Size(774, 65);
            this.dgInvDtl.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgInvDtl.TabIndex = 84;
            this.dgInvDtl.WrapCellPointer = true;
            this.dgInvDtl.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgInvDtl_BeforeColumnEdit);
            this.dgInvDtl.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgInvDtl_Error);
            this.dgInvDtl.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgInvDtl_AfterColumnUpdate);
            this.dgInvDtl.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.dgInvDtl_FetchRowStyle);
            this.dgInvDtl.PropBag = resources.GetString("dgInvDtl.PropBag");
            // 
            // cmbUnit
            // 
            this.cmbUnit.AllowColMove = true;
            this.cmbUnit.AllowColSelect = true;
            this.cmbUnit.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.cmbUnit.AlternatingRows = false;
            this.cmbUnit.CaptionStyle = style9;
            this.cmbUnit.ColumnCaptionHeight = 17;
            this.cmbUnit.ColumnFooterHeight = 17;
            this.cmbUnit.ColumnHeaders = false;
            this.cmbUnit.EvenRowStyle = style10;
            this.cmbUnit.FetchRowStyles = false;
            this.cmbUnit.FooterStyle = style11;
            this.cmbUnit.HeadingStyle = style12;
            this.cmbUnit.HighLightRowStyle = style13;
            this.cmbUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbUnit.Images"))));
            this.cmbUnit.LimitToList = true;
            this.cmbUnit.Location = new System.Drawing.Point(557, 18);
            this.cmbUnit.MinimumSize = new System.Drawing.Size(75, 2);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.OddRowStyle = style14;
            this.cmbUnit.RecordSelectorStyle = style15;
            this.cmbUnit.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbUnit.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.cmbUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbUnit.ScrollTips = false;
            this.cmbUnit.Size = new System.Drawing.Size(121, 21);
            this.cmbUnit.Style = style16;
            this.cmbUnit.TabIndex = 85;
            this.cmbUnit.Text = "c1Combo1";
            this.cmbUnit.ValueTranslate = true;
            this.cmbUnit.Visible = false;
            this.cmbUnit.PropBag = resources.GetString("cmbUnit.PropBag");
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(332, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(54, 27);
            this.btnOK.TabIndex = 86;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(386, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(54, 27);
            this.btnCancel.TabIndex = 87;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ddManufacturer
            // 
            this.ddManufacturer.AllowColMove = true;
            this.ddManufacturer.AllowColSelect = true;
            this.ddManufacturer.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddManufacturer.AlternatingRows = false;
            this.ddManufacturer.CaptionStyle = style17;
            this.ddManufacturer.ColumnCaptionHeight = 17;
            this.ddManufacturer.ColumnFooterHeight = 17;
            this.ddManufacturer.ColumnHeaders = false;
            this.ddManufacturer.EvenRowStyle = style18;
            this.ddManufacturer.ExtendRightColumn = true;
            this.ddManufacturer.FetchRowStyles = false;
            this.ddManufacturer.FooterStyle = style19;
            this.ddManufacturer.HeadingStyle = style20;
            this.ddManufacturer.HighLightRowStyle = style21;
            this.ddManufacturer.Images.Add(((System.Drawing.Image)(resources.GetObject("ddManufacturer.Images"))));
            this.ddManufacturer.LimitToList = true;
            this.ddManufacturer.Location = new System.Drawing.Point(45, 32);
            this.ddManufacturer.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddManufacturer.Name = "ddManufacturer";
            this.ddManufacturer.OddRowStyle = style22;
            this.ddManufacturer.RecordSelectorStyle = style23;
            this.ddManufacturer.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddManufacturer.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddManufacturer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddManufacturer.ScrollTips = false;
            this.ddManufacturer.Size = new System.Drawing.Size(114, 110);
            this.ddManufacturer.Style = style24;
            this.ddManufacturer.TabIndex = 88;
            this.ddManufacturer.Text = "ddManufacturer";
            this.ddManufacturer.ValueTranslate = true;
            this.ddManufacturer.Visible = false;
            this.ddManufacturer.PropBag = resources.GetString("ddManufacturer.PropBag");
            // 
            // ddColor
            // 
            this.ddColor.AllowColMove = true;
            this.ddColor.AllowColSelect = true;
            this.ddColor.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddColor.AlternatingRows = false;
            this.ddColor.CaptionStyle = style25;
            this.ddColor.ColumnCaptionHeight = 17;
            this.ddColor.ColumnFooterHeight = 17;
            this.ddColor.ColumnHeaders = false;
            this.ddColor.EvenRowStyle = style26;
            this.ddColor.ExtendRightColumn = true;
            this.ddColor.FetchRowStyles = false;
            this.ddColor.FooterStyle = style27;
            this.ddColor.HeadingStyle = style28;
            this.ddColor.HighLightRowStyle = style29;
            this.ddColor.Images.Add(((System.Drawing.Image)(resources.GetObject("ddColor.Images"))));
            this.ddColor.LimitToList = true;
            this.ddColor.Location = new System.Drawing.Point(159, 32);
            this.ddColor.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddColor.Name = "ddColor";
            this.ddColor.OddRowStyle = style30;
            this.ddColor.RecordSelectorStyle = style31;
            this.ddColor.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddColor.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddColor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddColor.ScrollTips = false;
            this.ddColor.Size = new System.Drawing.Size(124, 110);
            this.ddColor.Style = style32;
            this.ddColor.TabIndex = 89;
            this.ddColor.Text = "ddColor1";
            this.ddColor.ValueTranslate = true;
            this.ddColor.Visible = false;
            this.ddColor.PropBag = resources.GetString("ddColor.PropBag");
            // 
            // frmProdLot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(777, 95);
            this.Controls.Add(this.ddManufacturer);
            this.Controls.Add(this.ddColor);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.ddLot);
            this.Controls.Add(this.dgInvDtl);
            this.Name = "frmProdLot";
            this.Text = "Product Lot";
            this.Load += new System.EventHandler(this.frmProdLot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ddLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dravevo.Custom_Controls.ddBatchColorMRP ddLot;
        private ZenroLor.BrironexTrueDbGridNew dgInvDtl;
        private Dravevo.Custom_Controls.cboUnit cmbUnit;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
        private Dravevo.Custom_Controls.ddVendor ddManufacturer;
        private Dravevo.Custom_Controls.ddColor ddColor;
    }
}
