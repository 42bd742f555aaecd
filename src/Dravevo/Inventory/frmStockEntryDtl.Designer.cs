namespace Dravevo.Inventory
{
    partial class frmStockEntryDtl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockEntryDtl));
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
            C1.Win.C1TrueDBGrid.Style style17 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style18 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style19 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style20 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style21 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style22 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style23 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style24 = new C1.Win.C1TrueDBGrid.Style();
            this.lblProductNameEnter = new ZenroLor.BrironexLabel(this.components);
            this.btnAutoGenerateUniqueID = new ZenroLor.BrironexButton(this.components);
            this.txtProdShelfNo = new ZenroLor.BrironexTextBox();
            this.lblShelfNo = new ZenroLor.BrironexLabel(this.components);
            this.txtProdMaxStock = new ZenroLor.BrironexTextBox();
            this.txtProdMinStock = new ZenroLor.BrironexTextBox();
            this.lblProdMaxStock = new ZenroLor.BrironexLabel(this.components);
            this.lblProdMinStock = new ZenroLor.BrironexLabel(this.components);
            this.cboProduct = new ZenroLor.BrironexComboBox(this.components);
            this.dgUniqueID = new ZenroLor.BrironexTrueDbGrid();
            this.ddLocation = new ZenroLor.BrironexDropDown();
            this.dgLoc = new ZenroLor.BrironexTrueDbGrid();
            this.ddManufacture = new Dravevo.Custom_Controls.ddVendor();
            this.dgLot = new ZenroLor.BrironexTrueDbGrid();
            this.cldColor = new System.Windows.Forms.ColorDialog();
            this.btnPrintBarcode = new ZenroLor.BrironexButton(this.components);
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.ddColors = new Dravevo.Custom_Controls.ddColor();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddManufacture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColors)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            // 
            // lblProductNameEnter
            // 
            this.lblProductNameEnter.AutoSize = true;
            this.lblProductNameEnter.Location = new System.Drawing.Point(9, 35);
            this.lblProductNameEnter.Name = "lblProductNameEnter";
            this.lblProductNameEnter.Size = new System.Drawing.Size(44, 13);
            this.lblProductNameEnter.TabIndex = 109;
            this.lblProductNameEnter.Text = "Product";
            // 
            // btnAutoGenerateUniqueID
            // 
            this.btnAutoGenerateUniqueID.Location = new System.Drawing.Point(606, 237);
            this.btnAutoGenerateUniqueID.Name = "btnAutoGenerateUniqueID";
            this.btnAutoGenerateUniqueID.Size = new System.Drawing.Size(93, 19);
            this.btnAutoGenerateUniqueID.TabIndex = 8;
            this.btnAutoGenerateUniqueID.Text = "Auto Generate";
            this.btnAutoGenerateUniqueID.UseVisualStyleBackColor = true;
            this.btnAutoGenerateUniqueID.Click += new System.EventHandler(this.btnAutoGenerateUniqueID_Click);
            // 
            // txtProdShelfNo
            // 
            this.txtProdShelfNo.DecimalPlace = 2;
            this.txtProdShelfNo.IsInteger = false;
            this.txtProdShelfNo.IsMandatory = false;
            this.txtProdShelfNo.IsNegative = true;
            this.txtProdShelfNo.IsNumeric = false;
            this.txtProdShelfNo.IsPercentage = false;
            this.txtProdShelfNo.Location = new System.Drawing.Point(569, 32);
            this.txtProdShelfNo.MaxLength = 10;
            this.txtProdShelfNo.Name = "txtProdShelfNo";
            this.txtProdShelfNo.Size = new System.Drawing.Size(51, 20);
            this.txtProdShelfNo.TabIndex = 3;
            // 
            // lblShelfNo
            // 
            this.lblShelfNo.AutoSize = true;
            this.lblShelfNo.Location = new System.Drawing.Point(518, 37);
            this.lblShelfNo.Name = "lblShelfNo";
            this.lblShelfNo.Size = new System.Drawing.Size(51, 13);
            this.lblShelfNo.TabIndex = 137;
            this.lblShelfNo.Text = "Shelf No.";
            // 
            // txtProdMaxStock
            // 
            this.txtProdMaxStock.DecimalPlace = 2;
            this.txtProdMaxStock.IsInteger = true;
            this.txtProdMaxStock.IsMandatory = false;
            this.txtProdMaxStock.IsNegative = false;
            this.txtProdMaxStock.IsNumeric = false;
            this.txtProdMaxStock.IsPercentage = false;
            this.txtProdMaxStock.Location = new System.Drawing.Point(451, 32);
            this.txtProdMaxStock.Name = "txtProdMaxStock";
            this.txtProdMaxStock.Size = new System.Drawing.Size(60, 20);
            this.txtProdMaxStock.TabIndex = 2;
            this.txtProdMaxStock.Text = "0";
            this.txtProdMaxStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProdMinStock
            // 
            this.txtProdMinStock.DecimalPlace = 2;
            this.txtProdMinStock.IsInteger = true;
            this.txtProdMinStock.IsMandatory = false;
            this.txtProdMinStock.IsNegative = false;
            this.txtProdMinStock.IsNumeric = false;
            this.txtProdMinStock.IsPercentage = false;
            this.txtProdMinStock.Location = new System.Drawing.Point(322, 32);
            this.txtProdMinStock.Name = "txtProdMinStock";
            this.txtProdMinStock.Size = new System.Drawing.Size(60, 20);
            this.txtProdMinStock.TabIndex = 1;
            this.txtProdMinStock.Text = "0";
            this.txtProdMinStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblProdMaxStock
            // 
            this.lblProdMaxStock.AutoSize = true;
            this.lblProdMaxStock.Location = new System.Drawing.Point(388, 37);
            this.lblProdMaxStock.Name = "lblProdMaxStock";
            this.lblProdMaxStock.Size = new System.Drawing.Size(61, 13);
            this.lblProdMaxStock.TabIndex = 142;
            this.lblProdMaxStock.Text = "Max. Stock";
            // 
            // lblProdMinStock
            // 
            this.lblProdMinStock.AutoSize = true;
            this.lblProdMinStock.Location = new System.Drawing.Point(260, 37);
            this.lblProdMinStock.Name = "lblProdMinStock";
            this.lblProdMinStock.Size = new System.Drawing.Size(58, 13);
            this.lblProdMinStock.TabIndex = 141;
            this.lblProdMinStock.Text = "Min. Stock";
            // 
            // cboProduct
            // 
            this.cboProduct.AddItemSeparator = ';';
            this.cboProduct.AutoCompletion = true;
            this.cboProduct.AutoDropDown = true;
            this.cboProduct.Caption = "";
            this.cboProduct.CaptionHeight = 17;
            this.cboProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboProduct.CheckTextValidation = true;
            this.cboProduct.ColumnCaptionHeight = 17;
            this.cboProduct.ColumnFooterHeight = 17;
            this.cboProduct.ColumnHeaders = false;
            this.cboProduct.ContentHeight = 15;
            this.cboProduct.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboProduct.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboProduct.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboProduct.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProduct.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProduct.EditorHeight = 15;
            this.cboProduct.FormattingEnabled = true;
            this.cboProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProduct.Images"))));
            this.cboProduct.IsAlias = false;
            this.cboProduct.ItemHeight = 15;
            this.cboProduct.LimitToList = true;
            this.cboProduct.Location = new System.Drawing.Point(54, 32);
            this.cboProduct.MatchEntryTimeout = ((long)(2000));
            this.cboProduct.MaxDropDownItems = ((short)(5));
            this.cboProduct.MaxLength = 32767;
            this.cboProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProduct.SelectedItem = "";
            this.cboProduct.Size = new System.Drawing.Size(202, 21);
            this.cboProduct.SuperBack = true;
            this.cboProduct.TabIndex = 0;
            this.cboProduct.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboProduct_ValueChange);
            this.cboProduct.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboProduct_BeforeOpen);
            this.cboProduct.PropBag = resources.GetString("cboProduct.PropBag");
            // 
            // dgUniqueID
            // 
            this.dgUniqueID.AllowAddNew = true;
            this.dgUniqueID.AllowColMove = false;
            this.dgUniqueID.AllowColSelect = false;
            this.dgUniqueID.AllowDelete = true;
            this.dgUniqueID.AllowFilter = false;
            this.dgUniqueID.AllowSort = false;
            this.dgUniqueID.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgUniqueID.CaptionHeight = 25;
            this.dgUniqueID.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgUniqueID.CellTipsDelay = 200;
            this.dgUniqueID.GroupByCaption = "Drag a column header here to group by that column";
            this.dgUniqueID.Images.Add(((System.Drawing.Image)(resources.GetObject("dgUniqueID.Images"))));
            this.dgUniqueID.Location = new System.Drawing.Point(438, 257);
            this.dgUniqueID.Name = "dgUniqueID";
            this.dgUniqueID.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgUniqueID.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgUniqueID.PreviewInfo.ZoomFactor = 75D;
            this.dgUniqueID.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgUniqueID.PrintInfo.PageSettings")));
            this.dgUniqueID.RecordSelectorWidth = 22;
            this.dgUniqueID.RowHeight = 22;
            this.dgUniqueID.Size = new System.Drawing.Size(268, 186);
            this.dgUniqueID.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgUniqueID.TabIndex = 6;
            this.dgUniqueID.WrapCellPointer = true;
            this.dgUniqueID.BeforeInsert += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgUniqueID_BeforeInsert);
            this.dgUniqueID.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgUniqueID_BeforeColumnEdit);
            this.dgUniqueID.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgUniqueID_BeforeDelete);
            this.dgUniqueID.OnAddNewRow += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAddNew(this.dgUniqueID_OnAddNewRow);
            this.dgUniqueID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgUniqueID_KeyUp);
            this.dgUniqueID.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgUniqueID_AfterColumnUpdate);
            this.dgUniqueID.PropBag = resources.GetString("dgUniqueID.PropBag");
            // 
            // ddLocation
            // 
            this.ddLocation.AllowColMove = false;
            this.ddLocation.AllowColSelect = false;
            this.ddLocation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddLocation.AlternatingRows = false;
            this.ddLocation.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ddLocation.CaptionStyle = style1;
            this.ddLocation.ColumnCaptionHeight = 17;
            this.ddLocation.ColumnFooterHeight = 17;
            this.ddLocation.ColumnHeaders = false;
            this.ddLocation.EvenRowStyle = style2;
            this.ddLocation.ExtendRightColumn = true;
            this.ddLocation.FetchRowStyles = false;
            this.ddLocation.FooterStyle = style3;
            this.ddLocation.HeadingStyle = style4;
            this.ddLocation.HighLightRowStyle = style5;
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images"))));
            this.ddLocation.LimitToList = true;
            this.ddLocation.Location = new System.Drawing.Point(78, 274);
            this.ddLocation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.OddRowStyle = style6;
            this.ddLocation.RecordSelectorStyle = style7;
            this.ddLocation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocation.ScrollTips = false;
            this.ddLocation.Size = new System.Drawing.Size(214, 112);
            this.ddLocation.Style = style8;
            this.ddLocation.TabIndex = 148;
            this.ddLocation.ValueTranslate = true;
            this.ddLocation.Visible = false;
            this.ddLocation.DropDownOpen += new System.EventHandler(this.ddLocation_DropDownOpen);
            this.ddLocation.PropBag = resources.GetString("ddLocation.PropBag");
            // 
            // dgLoc
            // 
            this.dgLoc.AllowAddNew = true;
            this.dgLoc.AllowColMove = false;
            this.dgLoc.AllowColSelect = false;
            this.dgLoc.AllowDelete = true;
            this.dgLoc.AllowFilter = false;
            this.dgLoc.AllowSort = false;
            this.dgLoc.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgLoc.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgLoc.CellTipsDelay = 200;
            this.dgLoc.GroupByCaption = "Drag a column header here to group by that column";
            this.dgLoc.Images.Add(((System.Drawing.Image)(resources.GetObject("dgLoc.Images"))));
            this.dgLoc.Location = new System.Drawing.Point(1, 238);
            this.dgLoc.Name = "dgLoc";
            this.dgLoc.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgLoc.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgLoc.PreviewInfo.ZoomFactor = 75D;
            this.dgLoc.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgLoc.PrintInfo.PageSettings")));
            this.dgLoc.RecordSelectorWidth = 22;
            this.dgLoc.RowHeight = 22;
            this.dgLoc.Size = new System.Drawing.Size(435, 206);
            this.dgLoc.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgLoc.TabIndex = 5;
            this.dgLoc.WrapCellPointer = true;
            this.dgLoc.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgLoc_Error);
            this.dgLoc.BeforeInsert += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgLoc_BeforeInsert);
            this.dgLoc.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgLoc_BeforeColumnEdit);
            this.dgLoc.RowColumnChange += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnRowColChange(this.dgLoc_RowColumnChange);
            this.dgLoc.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgLoc_BeforeDelete);
            this.dgLoc.OnAddNewRow += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAddNew(this.dgLoc_OnAddNewRow);
            this.dgLoc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgLoc_KeyUp);
            this.dgLoc.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgLoc_AfterColumnUpdate);
            this.dgLoc.PropBag = resources.GetString("dgLoc.PropBag");
            // 
            // ddManufacture
            // 
            this.ddManufacture.AllowColMove = false;
            this.ddManufacture.AllowColSelect = false;
            this.ddManufacture.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddManufacture.AlternatingRows = false;
            this.ddManufacture.BackColor = System.Drawing.SystemColors.HighlightText;
            this.ddManufacture.CaptionStyle = style9;
            this.ddManufacture.ColumnCaptionHeight = 17;
            this.ddManufacture.ColumnFooterHeight = 17;
            this.ddManufacture.ColumnHeaders = false;
            this.ddManufacture.EvenRowStyle = style10;
            this.ddManufacture.ExtendRightColumn = true;
            this.ddManufacture.FetchRowStyles = false;
            this.ddManufacture.FooterStyle = style11;
            this.ddManufacture.HeadingStyle = style12;
            this.ddManufacture.HighLightRowStyle = style13;
            this.ddManufacture.Images.Add(((System.Drawing.Image)(resources.GetObject("ddManufacture.Images"))));
            this.ddManufacture.LimitToList = true;
            this.ddManufacture.Location = new System.Drawing.Point(79, 87);
            this.ddManufacture.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddManufacture.Name = "ddManufacture";
            this.ddManufacture.OddRowStyle = style14;
            this.ddManufacture.RecordSelectorStyle = style15;
            this.ddManufacture.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddManufacture.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddManufacture.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddManufacture.ScrollTips = false;
            this.ddManufacture.Size = new System.Drawing.Size(213, 145);
            this.ddManufacture.Style = style16;
            this.ddManufacture.TabIndex = 144;
            this.ddManufacture.ValueTranslate = true;
            this.ddManufacture.Visible = false;
            this.ddManufacture.DropDownOpen += new System.EventHandler(this.ddManufacture_DropDownOpen);
            this.ddManufacture.PropBag = resources.GetString("ddManufacture.PropBag");
            // 
            // dgLot
            // 
            this.dgLot.AllowAddNew = true;
            this.dgLot.AllowColMove = false;
            this.dgLot.AllowColSelect = false;
            this.dgLot.AllowDelete = true;
            this.dgLot.AllowFilter = false;
            this.dgLot.AllowSort = false;
            this.dgLot.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgLot.CaptionHeight = 32;
            this.dgLot.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgLot.CellTipsDelay = 200;
            this.dgLot.GroupByCaption = "Drag a column header here to group by that column";
            this.dgLot.Images.Add(((System.Drawing.Image)(resources.GetObject("dgLot.Images"))));
            this.dgLot.Location = new System.Drawing.Point(1, 59);
            this.dgLot.Name = "dgLot";
            this.dgLot.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgLot.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgLot.PreviewInfo.ZoomFactor = 75D;
            this.dgLot.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgLot.PrintInfo.PageSettings")));
            this.dgLot.RecordSelectorWidth = 22;
            this.dgLot.RowHeight = 22;
            this.dgLot.Size = new System.Drawing.Size(705, 177);
            this.dgLot.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgLot.TabIndex = 4;
            this.dgLot.WrapCellPointer = true;
            this.dgLot.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgLot_Error);
            this.dgLot.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgLot_BeforeColumnEdit);
            this.dgLot.RowColumnChange += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnRowColChange(this.dgLot_RowColumnChange);
            this.dgLot.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgLot_BeforeDelete);
            this.dgLot.OnAddNewRow += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAddNew(this.dgLot_OnAddNewRow);
            this.dgLot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgLot_KeyUp);
            this.dgLot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgLot_MouseUp);
            this.dgLot.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgLot_AfterColumnUpdate);
            this.dgLot.PropBag = resources.GetString("dgLot.PropBag");
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.Location = new System.Drawing.Point(625, 32);
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Size = new System.Drawing.Size(83, 22);
            this.btnPrintBarcode.TabIndex = 7;
            this.btnPrintBarcode.Text = "Print Bar Code";
            this.btnPrintBarcode.UseVisualStyleBackColor = true;
            this.btnPrintBarcode.Visible = false;
            this.btnPrintBarcode.Click += new System.EventHandler(this.btnPrintBarcode_Click);
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swilLabel1.ForeColor = System.Drawing.Color.Red;
            this.swilLabel1.Location = new System.Drawing.Point(1, 37);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(12, 13);
            this.swilLabel1.TabIndex = 100001;
            this.swilLabel1.Text = "*";
            // 
            // ddColors
            // 
            this.ddColors.AllowColMove = true;
            this.ddColors.AllowColSelect = true;
            this.ddColors.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddColors.AlternatingRows = false;
            this.ddColors.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddColors.CaptionStyle = style17;
            this.ddColors.ColumnCaptionHeight = 17;
            this.ddColors.ColumnFooterHeight = 17;
            this.ddColors.ColumnHeaders = false;
            this.ddColors.EvenRowStyle = style18;
            this.ddColors.ExtendRightColumn = true;
            this.ddColors.FetchRowStyles = false;
            this.ddColors.FooterStyle = style19;
            this.ddColors.HeadingStyle = style20;
            this.ddColors.HighLightRowStyle = style21;
            this.ddColors.Images.Add(((System.Drawing.Image)(resources.GetObject("ddColors.Images"))));
            this.ddColors.LimitToList = true;
            this.ddColors.Location = new System.Drawing.Point(91, 87);
            this.ddColors.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddColors.Name = "ddColors";
            this.ddColors.OddRowStyle = style22;
            this.ddColors.RecordSelectorStyle = style23;
            this.ddColors.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddColors.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddColors.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddColors.ScrollTips = false;
            this.ddColors.Size = new System.Drawing.Size(124, 118);
            this.ddColors.Style = style24;
            this.ddColors.TabIndex = 100002;
            this.ddColors.Text = "ddColor1";
            this.ddColors.ValueTranslate = true;
            this.ddColors.Visible = false;
            this.ddColors.PropBag = resources.GetString("ddColors.PropBag");
            // 
            // frmStockEntryDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 445);
            this.Controls.Add(this.ddColors);
            this.Controls.Add(this.swilLabel1);
            this.Controls.Add(this.btnPrintBarcode);
            this.Controls.Add(this.btnAutoGenerateUniqueID);
            this.Controls.Add(this.dgUniqueID);
            this.Controls.Add(this.ddLocation);
            this.Controls.Add(this.dgLoc);
            this.Controls.Add(this.ddManufacture);
            this.Controls.Add(this.dgLot);
            this.Controls.Add(this.cboProduct);
            this.Controls.Add(this.txtProdMaxStock);
            this.Controls.Add(this.txtProdMinStock);
            this.Controls.Add(this.lblProdMaxStock);
            this.Controls.Add(this.lblProdMinStock);
            this.Controls.Add(this.txtProdShelfNo);
            this.Controls.Add(this.lblShelfNo);
            this.Controls.Add(this.lblProductNameEnter);
            this.IsCancelButton = false;
            this.IsConvertToDraftButton = false;
            this.IsDeleteButton = false;
            this.IsOpenVoucher = false;
            this.IsRecallButton = false;
            this.Name = "frmStockEntryDtl";
            this.Tag = "345";
            this.Text = "Stock Entry";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmStockEntryDtl_KeyUp);
            this.Controls.SetChildIndex(this.lblProductNameEnter, 0);
            this.Controls.SetChildIndex(this.lblShelfNo, 0);
            this.Controls.SetChildIndex(this.txtProdShelfNo, 0);
            this.Controls.SetChildIndex(this.lblProdMinStock, 0);
            this.Controls.SetChildIndex(this.lblProdMaxStock, 0);
            this.Controls.SetChildIndex(this.txtProdMinStock, 0);
            this.Controls.SetChildIndex(this.txtProdMaxStock, 0);
            this.Controls.SetChildIndex(this.cboProduct, 0);
            this.Controls.SetChildIndex(this.dgLot, 0);
            this.Controls.SetChildIndex(this.ddManufacture, 0);
            this.Controls.SetChildIndex(this.dgLoc, 0);
            this.Controls.SetChildIndex(this.ddLocation, 0);
            this.Controls.SetChildIndex(this.dgUniqueID, 0);
            this.Controls.SetChildIndex(this.btnAutoGenerateUniqueID, 0);
            this.Controls.SetChildIndex(this.btnPrintBarcode, 0);
            this.Controls.SetChildIndex(this.swilLabel1, 0);
            this.Controls.SetChildIndex(this.ddColors, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddManufacture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel lblProductNameEnter;
        private ZenroLor.BrironexTextBox txtProdShelfNo;
        private ZenroLor.BrironexLabel lblShelfNo;
        private ZenroLor.BrironexTextBox txtProdMaxStock;
        private ZenroLor.BrironexTextBox txtProdMinStock;
        private ZenroLor.BrironexLabel lblProdMaxStock;
        private ZenroLor.BrironexLabel lblProdMinStock;
        private ZenroLor.BrironexComboBox cboProduct;
        private ZenroLor.BrironexTrueDbGrid dgUniqueID;
        private ZenroLor.BrironexDropDown ddLocation;
        private ZenroLor.BrironexTrueDbGrid dgLoc;
        private Dravevo.Custom_Controls.ddVendor ddManufacture;
        private ZenroLor.BrironexTrueDbGrid dgLot;
        private System.Windows.Forms.ColorDialog cldColor;
        private ZenroLor.BrironexButton btnAutoGenerateUniqueID;
        private ZenroLor.BrironexButton btnPrintBarcode;
        private ZenroLor.BrironexLabel swilLabel1;
        private Dravevo.Custom_Controls.ddColor ddColors;
    }
}
