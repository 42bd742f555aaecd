/*
 * Builds the order book form: toolbar, vendor and date filters, two tabbed grids, hidden dropdowns
 * and print options.
 */
namespace Dravevo.Purchase
{
    partial class frmOrderBook
    {   
        /// <summary>
        /// Layout and init stay suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderBook));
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
            C1.Win.C1TrueDBGrid.Style style25 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style26 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style27 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style28 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style29 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style30 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style31 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style32 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style33 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style34 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style35 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style36 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style37 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style38 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style39 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style40 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style41 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style42 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style43 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style44 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style45 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style46 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style47 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style48 = new C1.Win.C1TrueDBGrid.Style();
            this.tsOrderBook = new System.Windows.Forms.ToolStrip();
            this.tsbChangeVendor = new System.Windows.Forms.ToolStripButton();
            this.tssOrderToVendor = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOrderToVendor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbdPrinting = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tssCancel = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.cboPOVendorName = new Dravevo.Custom_Controls.cboVendor();
            this.lblPOVendorName = new ZenroLor.BrironexLabel(this.components);
            this.cboOrderNo = new ZenroLor.BrironexComboBox(this.components);
            this.lblPOOrderDt = new ZenroLor.BrironexLabel(this.components);
            this.tabOrderBook = new ZenroLor.BrironexTabControl(this.components);
            this.tcpOrderDetail = new System.Windows.Forms.TabPage();
            this.ddProductCatg = new Dravevo.Custom_Controls.ddProductCategory();
            this.ddColor = new Dravevo.Custom_Controls.ddColor();
            this.ddVendor = new Dravevo.Custom_Controls.ddVendor();
            this.cmbUnit = new Dravevo.Custom_Controls.cboUnit();
            this.gbLastPurInvDtl = new ZenroLor.BrironexGroupBox(this.components);
            this.txtPurchaseRateUnit = new ZenroLor.BrironexTextBox();
            this.dtpInvDate = new ZenroLor.BrironexDateTimePicker();
            this.txtSchmDiscType = new ZenroLor.BrironexTextBox();
            this.txtVendorName = new ZenroLor.BrironexTextBox();
            this.txtVendorInvNo = new ZenroLor.BrironexTextBox();
            this.txtQtyUnit = new ZenroLor.BrironexTextBox();
            this.txtFreeQtyUnit = new ZenroLor.BrironexTextBox();
            this.txtQty = new ZenroLor.BrironexTextBox();
            this.txtFreeQty = new ZenroLor.BrironexTextBox();
            this.txtCostRate = new ZenroLor.BrironexTextBox();
            this.txtPurchaseRate = new ZenroLor.BrironexTextBox();
            this.lblCostRate = new ZenroLor.BrironexLabel(this.components);
            this.lblPurchaseRate = new ZenroLor.BrironexLabel(this.components);
            this.lblFreeQty = new ZenroLor.BrironexLabel(this.components);
            this.lblQty = new ZenroLor.BrironexLabel(this.components);
            this.txtLotDisc = new ZenroLor.BrironexTextBox();
            this.lblLotDisc = new ZenroLor.BrironexLabel(this.components);
            this.txtSchmDisc = new ZenroLor.BrironexTextBox();
            this.lblSchmDisc = new ZenroLor.BrironexLabel(this.components);
            this.txtTradeDisc = new ZenroLor.BrironexTextBox();
            this.lblTradeDisc = new ZenroLor.BrironexLabel(this.components);
            this.lblVendorName = new ZenroLor.BrironexLabel(this.components);
            this.lblInvDate = new ZenroLor.BrironexLabel(this.components);
            this.lblVendorInvNo = new ZenroLor.BrironexLabel(this.components);
            this.ddBatch = new ZenroLor.BrironexDropDown();
            this.ddProduct = new Dravevo.Custom_Controls.ddProduct();
            this.dgPOOrd = new ZenroLor.BrironexTrueDbGrid();
            this.tcpOrderToVndor = new System.Windows.Forms.TabPage();
            this.dgOrderToVendor = new ZenroLor.BrironexTrueDbGrid();
            this.dtpOrderDate = new ZenroLor.BrironexDateTimePicker();
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnFilter = new ZenroLor.BrironexButton(this.components);
            this.ttOrderBook = new ZenroLor.BrironexToolTip(this.components);
            this.chkProdSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.gbPrintOption = new ZenroLor.BrironexGroupBox(this.components);
            this.btnVendorList = new ZenroLor.BrironexButton(this.components);
            this.chkPageBreak = new ZenroLor.BrironexCheckBox(this.components);
            this.tsOrderBook.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOVendorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderNo)).BeginInit();
            this.tabOrderBook.SuspendLayout();
            this.tcpOrderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductCatg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit)).BeginInit();
            this.gbLastPurInvDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPOOrd)).BeginInit();
            this.tcpOrderToVndor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderToVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate)).BeginInit();
            this.gbPrintOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsOrderBook
            // 
            this.tsOrderBook.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbChangeVendor,
            this.tssOrderToVendor,
            this.tsbOrderToVendor,
            this.toolStripSeparator2,
            this.tsbdPrinting,
            this.tssCancel,
            this.tsbCancel,
            this.toolStripSeparator3,
            this.tsbExit});
            this.tsOrderBook.Location = new System.Drawing.Point(0, 0);
            this.tsOrderBook.Name = "tsOrderBook";
            this.tsOrderBook.Size = new System.Drawing.Size(785, 25);
            this.tsOrderBook.TabIndex = 9;
            this.tsOrderBook.Text = "toolStrip1";
            // 
            // tsbChangeVendor
            // 
            this.tsbChangeVendor.CheckOnClick = true;
            this.tsbChangeVendor.Image = global::Dravevo.Properties.Resources.pending1;
            this.tsbChangeVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChangeVendor.Name = "tsbChangeVendor";
            this.tsbChangeVendor.Size = new System.Drawing.Size(109, 22);
            this.tsbChangeVendor.Text = "Cha&nge Vendor";
            this.tsbChangeVendor.CheckedChanged += new System.EventHandler(this.tsbChangeVendor_CheckedChanged);
            // 
            // tssOrderToVendor
            // 
            this.tssOrderToVendor.Name = "tssOrderToVendor";
            this.tssOrderToVendor.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOrderToVendor
            // 
            this.tsbOrderToVendor.CheckOnClick = true;
            this.tsbOrderToVendor.Image = global::Dravevo.Properties.Resources.carro_de_comida;
            this.tsbOrderToVendor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOrderToVendor.Name = "tsbOrderToVendor";
            this.tsbOrderToVendor.Size = new System.Drawing.Size(115, 22);
            this.tsbOrderToVendor.Text = "Order &To Vendor";
            this.tsbOrderToVendor.CheckedChanged += new System.EventHandler(this.tsbOrderToVendor_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbdPrinting
            // 
            this.tsbdPrinting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbPrintPreview,
            this.tsbPrintOption});
            this.tsbdPrinting.Image = global::Dravevo.Properties.Resources.print;
            this.tsbdPrinting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbdPrinting.Name = "tsbdPrinting";
            this.tsbdPrinting.Size = new System.Drawing.Size(61, 22);
            this.tsbdPrinting.Text = "&Print";
            // 
            // tsbPrint
            // 
            this.tsbPrint.BackColor = System.Drawing.SystemColors.Control;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(143, 22);
            this.tsbPrint.Text = "P&rint";
            this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
            // 
            // tsbPrintPreview
            // 
            this.tsbPrintPreview.BackColor = System.Drawing.SystemColors.Control;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Size = new System.Drawing.Size(143, 22);
            this.tsbPrintPreview.Text = "Print Pre&view";
            this.tsbPrintPreview.Click += new System.EventHandler(this.tsbPrintPreview_Click);
            // 
            // tsbPrintOption
            // 
            this.tsbPrintOption.BackColor = System.Drawing.SystemColors.Control;
            this.tsbPrintOption.Name = "tsbPrintOption";
            this.tsbPrintOption.Size = new System.Drawing.Size(143, 22);
            this.tsbPrintOption.Text = "Print &Option";
            this.tsbPrintOption.Click += new System.EventHandler(this.tsbPrintOption_Click);
            // 
            // tssCancel
            // 
            this.tssCancel.Name = "tssCancel";
            this.tssCancel.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Image = global::Dravevo.Properties.Resources.Cancel;
            this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Size = new System.Drawing.Size(63, 22);
            this.tsbCancel.Text = "&Cancel";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = global::Dravevo.Properties.Resources.Exit;
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(45, 22);
            this.tsbExit.Text = "E&xit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // btnAutoGenerate
            // 
            this.btnAutoGenerate.Location = new System.Drawing.Point(536, 40);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(123, 29);
            this.btnAutoGenerate.TabIndex = 4;
            this.btnAutoGenerate.Text = "Auto &Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // cboPOVendorName
            // 
            this.cboPOVendorName.AddItemSeparator = ';';
            this.cboPOVendorName.AutoCompletion = true;
            this.cboPOVendorName.AutoDropDown = true;
            this.cboPOVendorName.Caption = "";
            this.cboPOVendorName.CaptionHeight = 17;
            this.cboPOVendorName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPOVendorName.CheckTextValidation = true;
            this.cboPOVendorName.ColumnCaptionHeight = 17;
            this.cboPOVendorName.ColumnFooterHeight = 17;
            this.cboPOVendorName.ColumnHeaders = false;
            this.cboPOVendorName.ContentHeight = 15;
            this.cboPOVendorName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPOVendorName.DropdownPosition = ((C1.Win.C1List.DropdownPositionEnum)(3));
            this.cboPOVendorName.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPOVendorName.DropDownWidth = 600;
            this.cboPOVendorName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPOVendorName.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboPOVendorName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPOVendorName.EditorHeight = 15;
            this.cboPOVendorName.FormattingEnabled = true;
            this.cboPOVendorName.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPOVendorName.Images"))));
            this.cboPOVendorName.IsAlias = false;
            this.cboPOVendorName.ItemHeight = 15;
            this.cboPOVendorName.Location = new System.Drawing.Point(131, 43);
            this.cboPOVendorName.MatchEntryTimeout = ((long)(2000));
            this.cboPOVendorName.MaxDropDownItems = ((short)(5));
            this.cboPOVendorName.MaxLength = 32767;
            this.cboPOVendorName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPOVendorName.Name = "cboPOVendorName";
            this.cboPOVendorName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPOVendorName.SelectedItem = "";
            this.cboPOVendorName.Size = new System.Drawing.Size(251, 21);
            this.cboPOVendorName.SuperBack = true;
            this.cboPOVendorName.TabIndex = 1;
            this.cboPOVendorName.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboPOVendorName_ValueChange);
            this.cboPOVendorName.PropBag = resources.GetString("cboPOVendorName.PropBag");
            // 
            // lblPOVendorName
            // 
            this.lblPOVendorName.AutoSize = true;
            this.lblPOVendorName.Location = new System.Drawing.Point(127, 27);
            this.lblPOVendorName.Name = "lblPOVendorName";
            this.lblPOVendorName.Size = new System.Drawing.Size(41, 13);
            this.lblPOVendorName.TabIndex = 109;
            this.lblPOVendorName.Text = "Vendor";
            // 
            // cboOrderNo
            // 
            this.cboOrderNo.AddItemSeparator = ';';
            this.cboOrderNo.AutoCompletion = true;
            this.cboOrderNo.AutoDropDown = true;
            this.cboOrderNo.Caption = "";
            this.cboOrderNo.CaptionHeight = 17;
            this.cboOrderNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboOrderNo.CheckTextValidation = true;
            this.cboOrderNo.ColumnCaptionHeight = 17;
            this.cboOrderNo.ColumnFooterHeight = 17;
            this.cboOrderNo.ColumnHeaders = false;
            this.cboOrderNo.ContentHeight = 15;
            this.cboOrderNo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboOrderNo.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboOrderNo.EditorBackColor = System.Drawing.SystemColors.HighlightText;
            this.cboOrderNo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboOrderNo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboOrderNo.EditorHeight = 15;
            this.cboOrderNo.FormattingEnabled = true;
            this.cboOrderNo.Images.Add(((System.Drawing.Image)(resources.GetObject("cboOrderNo.Images"))));
            this.cboOrderNo.IsAlias = false;
            this.cboOrderNo.ItemHeight = 15;
            this.cboOrderNo.LimitToList = true;
            this.cboOrderNo.Location = new System.Drawing.Point(718, 47);
            this.cboOrderNo.MatchEntryTimeout = ((long)(2000));
            this.cboOrderNo.MaxDropDownItems = ((short)(5));
            this.cboOrderNo.MaxLength = 32767;
            this.cboOrderNo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboOrderNo.Name = "cboOrderNo";
            this.cboOrderNo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboOrderNo.SelectedItem = "";
            this.cboOrderNo.Size = new System.Drawing.Size(67, 21);
            this.cboOrderNo.SuperBack = true;
            this.cboOrderNo.TabIndex = 5;
            this.cboOrderNo.Visible = false;
            this.cboOrderNo.PropBag = resources.GetString("cboOrderNo.PropBag");
            // 
            // lblPOOrderDt
            // 
            this.lblPOOrderDt.AutoSize = true;
            this.lblPOOrderDt.Location = new System.Drawing.Point(4, 28);
            this.lblPOOrderDt.Name = "lblPOOrderDt";
            this.lblPOOrderDt.Size = new System.Drawing.Size(30, 13);
            this.lblPOOrderDt.TabIndex = 105;
            this.lblPOOrderDt.Text = "Date";
            // 
            // tabOrderBook
            // 
            this.tabOrderBook.Controls.Add(this.tcpOrderDetail);
            this.tabOrderBook.Controls.Add(this.tcpOrderToVndor);
            this.tabOrderBook.Location = new System.Drawing.Point(0, 88);
            this.tabOrderBook.Name = "tabOrderBook";
            this.tabOrderBook.SelectedIndex = 0;
            this.tabOrderBook.Size = new System.Drawing.Size(782, 388);
            this.tabOrderBook.TabIndex = 8;
            this.tabOrderBook.SelectedIndexChanged += new System.EventHandler(this.tabOrderBook_SelectedIndexChanged);
            // 
            // tcpOrderDetail
            // 
            this.tcpOrderDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpOrderDetail.Controls.Add(this.ddProductCatg);
            this.tcpOrderDetail.Controls.Add(this.ddColor);
            this.tcpOrderDetail.Controls.Add(this.ddVendor);
            this.tcpOrderDetail.Controls.Add(this.cmbUnit);
            this.tcpOrderDetail.Controls.Add(this.gbLastPurInvDtl);
            this.tcpOrderDetail.Controls.Add(this.ddBatch);
            this.tcpOrderDetail.Controls.Add(this.ddProduct);
            this.tcpOrderDetail.Controls.Add(this.dgPOOrd);
            this.tcpOrderDetail.Location = new System.Drawing.Point(4, 22);
            this.tcpOrderDetail.Name = "tcpOrderDetail";
            this.tcpOrderDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcpOrderDetail.Size = new System.Drawing.Size(774, 362);
            this.tcpOrderDetail.TabIndex = 0;
            this.tcpOrderDetail.Text = "Order Book";
            this.tcpOrderDetail.UseVisualStyleBackColor = true;
            // 
            // ddProductCatg
            // 
            this.ddProductCatg.AllowColMove = true;
            this.ddProductCatg.AllowColSelect = true;
            this.ddProductCatg.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddProductCatg.AlternatingRows = false;
            this.ddProductCatg.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddProductCatg.CaptionStyle = style1;
            this.ddProductCatg.ColumnCaptionHeight = 17;
            this.ddProductCatg.ColumnFooterHeight = 17;
            this.ddProductCatg.EvenRowStyle = style2;
            this.ddProductCatg.FetchRowStyles = false;
            this.ddProductCatg.FooterStyle = style3;
            this.ddProductCatg.HeadingStyle = style4;
            this.ddProductCatg.HighLightRowStyle = style5;
            this.ddProductCatg.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCatg.Images"))));
            this.ddProductCatg.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCatg.Images1"))));
            this.ddProductCatg.LimitToList = true;
            this.ddProductCatg.Location = new System.Drawing.Point(75, 73);
            this.ddProductCatg.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProductCatg.Name = "ddProductCatg";
            this.ddProductCatg.OddRowStyle = style6;
            this.ddProductCatg.RecordSelectorStyle = style7;
            this.ddProductCatg.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProductCatg.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProductCatg.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProductCatg.ScrollTips = false;
            this.ddProductCatg.Size = new System.Drawing.Size(306, 101);
            this.ddProductCatg.Style = style8;
            this.ddProductCatg.TabIndex = 127;
            this.ddProductCatg.Text = "Product Category";
            this.ddProductCatg.ValueTranslate = true;
            this.ddProductCatg.Visible = false;
            this.ddProductCatg.PropBag = resources.GetString("ddProductCatg.PropBag");
            // 
            // ddColor
            // 
            this.ddColor.AllowColMove = true;
            this.ddColor.AllowColSelect = true;
            this.ddColor.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddColor.AlternatingRows = false;
            this.ddColor.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddColor.CaptionStyle = style9;
            this.ddColor.ColumnCaptionHeight = 17;
            this.ddColor.ColumnFooterHeight = 17;
            this.ddColor.ColumnHeaders = false;
            this.ddColor.EvenRowStyle = style10;
            this.ddColor.ExtendRightColumn = true;
            this.ddColor.FetchRowStyles = false;
            this.ddColor.FooterStyle = style11;
            this.ddColor.HeadingStyle = style12;
            this.ddColor.HighLightRowStyle = style13;
            this.ddColor.Images.Add(((System.Drawing.Image)(resources.GetObject("ddColor.Images"))));
            this.ddColor.Images.Add(((System.Drawing.Image)(resources.GetObject("ddColor.Images1"))));
            this.ddColor.LimitToList = true;
            this.ddColor.Location = new System.Drawing.Point(513, 101);
            this.ddColor.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddColor.Name = "ddColor";
            this.ddColor.OddRowStyle = style14;
            this.ddColor.RecordSelectorStyle = style15;
            this.ddColor.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddColor.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddColor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddColor.ScrollTips = false;
            this.ddColor.Size = new System.Drawing.Size(229, 169);
            this.ddColor.Style = style16;
            this.ddColor.TabIndex = 126;
            this.ddColor.Text = "ddColor1";
            this.ddColor.ValueTranslate = true;
            this.ddColor.Visible = false;
            this.ddColor.PropBag = resources.GetString("ddColor.PropBag");
            // 
            // ddVendor
            // 
            this.ddVendor.AllowColMove = true;
            this.ddVendor.AllowColSelect = true;
            this.ddVendor.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddVendor.AlternatingRows = false;
            this.ddVendor.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddVendor.CaptionStyle = style17;
            this.ddVendor.ColumnCaptionHeight = 17;
            this.ddVendor.ColumnFooterHeight = 17;
            this.ddVendor.DisplayMember = "Party";
            this.ddVendor.EvenRowStyle = style18;
            this.ddVendor.FetchRowStyles = false;
            this.ddVendor.FooterStyle = style19;
            this.ddVendor.HeadingStyle = style20;
            this.ddVendor.HighLightRowStyle = style21;
            this.ddVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("ddVendor.Images"))));
            this.ddVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("ddVendor.Images1"))));
            this.ddVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("ddVendor.Images2"))));
            this.ddVendor.LimitToList = true;
            this.ddVendor.Location = new System.Drawing.Point(261, 46);
            this.ddVendor.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddVendor.Name = "ddVendor";
            this.ddVendor.OddRowStyle = style22;
            this.ddVendor.RecordSelectorStyle = style23;
            this.ddVendor.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddVendor.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddVendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddVendor.ScrollTips = false;
            this.ddVendor.Size = new System.Drawing.Size(405, 155);
            this.ddVendor.Style = style24;
            this.ddVendor.TabIndex = 125;
            this.ddVendor.Tag = ((object)(204));
            this.ddVendor.Text = "ddVendor";
            this.ddVendor.ValueMember = "Party";
            this.ddVendor.ValueTranslate = true;
            this.ddVendor.Visible = false;
            this.ddVendor.PropBag = resources.GetString("ddVendor.PropBag");
            // 
            // cmbUnit
            // 
            this.cmbUnit.AllowColMove = true;
            this.cmbUnit.AllowColSelect = true;
            this.cmbUnit.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.cmbUnit.AlternatingRows = false;
            this.cmbUnit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.cmbUnit.CaptionStyle = style25;
            this.cmbUnit.ColumnCaptionHeight = 17;
            this.cmbUnit.ColumnFooterHeight = 17;
            this.cmbUnit.ColumnHeaders = false;
            this.cmbUnit.EvenRowStyle = style26;
            this.cmbUnit.FetchRowStyles = false;
            this.cmbUnit.FooterStyle = style27;
            this.cmbUnit.HeadingStyle = style28;
            this.cmbUnit.HighLightRowStyle = style29;
            this.cmbUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbUnit.Images"))));
            this.cmbUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbUnit.Images1"))));
            this.cmbUnit.LimitToList = true;
            this.cmbUnit.Location = new System.Drawing.Point(327, 171);
            this.cmbUnit.MinimumSize = new System.Drawing.Size(75, 2);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.OddRowStyle = style30;
            this.cmbUnit.RecordSelectorStyle = style31;
            this.cmbUnit.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbUnit.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.cmbUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbUnit.ScrollTips = false;
            this.cmbUnit.Size = new System.Drawing.Size(121, 21);
            this.cmbUnit.Style = style32;
            this.cmbUnit.TabIndex = 124;
            this.cmbUnit.Text = "c1Combo1";
            this.cmbUnit.ValueTranslate = true;
            this.cmbUnit.Visible = false;
            this.cmbUnit.DropDownOpen += new System.EventHandler(this.cmbUnit_BeforeOpen);
            this.cmbUnit.PropBag = resources.GetString("cmbUnit.PropBag");
            // 
            // gbLastPurInvDtl
            // 
            this.gbLastPurInvDtl.Controls.Add(this.txtPurchaseRateUnit);
            this.gbLastPurInvDtl.Controls.Add(this.dtpInvDate);
            this.gbLastPurInvDtl.Controls.Add(this.txtSchmDiscType);
            this.gbLastPurInvDtl.Controls.Add(this.txtVendorName);
            this.gbLastPurInvDtl.Controls.Add(this.txtVendorInvNo);
            this.gbLastPurInvDtl.Controls.Add(this.txtQtyUnit);
            this.gbLastPurInvDtl.Controls.Add(this.txtFreeQtyUnit);
            this.gbLastPurInvDtl.Controls.Add(this.txtQty);
            this.gbLastPurInvDtl.Controls.Add(this.txtFreeQty);
            this.gbLastPurInvDtl.Controls.Add(this.txtCostRate);
            this.gbLastPurInvDtl.Controls.Add(this.txtPurchaseRate);
            this.gbLastPurInvDtl.Controls.Add(this.lblCostRate);
            this.gbLastPurInvDtl.Controls.Add(this.lblPurchaseRate);
            this.gbLastPurInvDtl.Controls.Add(this.lblFreeQty);
            this.gbLastPurInvDtl.Controls.Add(this.lblQty);
            this.gbLastPurInvDtl.Controls.Add(this.txtLotDisc);
            this.gbLastPurInvDtl.Controls.Add(this.lblLotDisc);
            this.gbLastPurInvDtl.Controls.Add(this.txtSchmDisc);
            this.gbLastPurInvDtl.Controls.Add(this.lblSchmDisc);
            this.gbLastPurInvDtl.Controls.Add(this.txtTradeDisc);
            this.gbLastPurInvDtl.Controls.Add(this.lblTradeDisc);
            this.gbLastPurInvDtl.Controls.Add(this.lblVendorName);
            this.gbLastPurInvDtl.Controls.Add(this.lblInvDate);
            this.gbLastPurInvDtl.Controls.Add(this.lblVendorInvNo);
            this.gbLastPurInvDtl.Location = new System.Drawing.Point(2, 275);
            this.gbLastPurInvDtl.Name = "gbLastPurInvDtl";
            this.gbLastPurInvDtl.Size = new System.Drawing.Size(770, 84);
            this.gbLastPurInvDtl.TabIndex = 0;
            this.gbLastPurInvDtl.TabStop = false;
            this.gbLastPurInvDtl.Text = "Last Purchase Invoice Detail";
            // 
            // txtPurchaseRateUnit
            // 
            this.txtPurchaseRateUnit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtPurchaseRateUnit.DecimalPlace = 2;
            this.txtPurchaseRateUnit.Enabled = false;
            this.txtPurchaseRateUnit.IsInteger = false;
            this.txtPurchaseRateUnit.IsMandatory = false;
            this.txtPurchaseRateUnit.IsNegative = true;
            this.txtPurchaseRateUnit.IsNumeric = false;
            this.txtPurchaseRateUnit.IsPercentage = false;
            this.txtPurchaseRateUnit.Location = new System.Drawing.Point(648, 37);
            this.txtPurchaseRateUnit.Name = "txtPurchaseRateUnit";
            this.txtPurchaseRateUnit.Size = new System.Drawing.Size(59, 20);
            this.txtPurchaseRateUnit.TabIndex = 84;
            // 
            // dtpInvDate
            // 
            this.dtpInvDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpInvDate.Calendar.DayNameLength = 1;
            this.dtpInvDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpInvDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpInvDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpInvDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpInvDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpInvDate.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpInvDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpInvDate.EmptyAsNull = true;
            this.dtpInvDate.Enabled = false;
            this.dtpInvDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpInvDate.Location = new System.Drawing.Point(247, 15);
            this.dtpInvDate.Name = "dtpInvDate";
            this.dtpInvDate.Size = new System.Drawing.Size(95, 20);
            this.dtpInvDate.TabIndex = 0;
            this.dtpInvDate.Tag = null;
            this.dtpInvDate.Value = new System.DateTime(2011, 4, 19, 14, 22, 59, 397);
            this.dtpInvDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtSchmDiscType
            // 
            this.txtSchmDiscType.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtSchmDiscType.DecimalPlace = 2;
            this.txtSchmDiscType.Enabled = false;
            this.txtSchmDiscType.IsInteger = false;
            this.txtSchmDiscType.IsMandatory = false;
            this.txtSchmDiscType.IsNegative = true;
            this.txtSchmDiscType.IsNumeric = false;
            this.txtSchmDiscType.IsPercentage = false;
            this.txtSchmDiscType.Location = new System.Drawing.Point(283, 62);
            this.txtSchmDiscType.Name = "txtSchmDiscType";
            this.txtSchmDiscType.Size = new System.Drawing.Size(59, 20);
            this.txtSchmDiscType.TabIndex = 82;
            // 
            // txtVendorName
            // 
            this.txtVendorName.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtVendorName.DecimalPlace = 2;
            this.txtVendorName.Enabled = false;
            this.txtVendorName.IsInteger = false;
            this.txtVendorName.IsMandatory = false;
            this.txtVendorName.IsNegative = true;
            this.txtVendorName.IsNumeric = false;
            this.txtVendorName.IsPercentage = false;
            this.txtVendorName.Location = new System.Drawing.Point(400, 15);
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(364, 20);
            this.txtVendorName.TabIndex = 81;
            // 
            // txtVendorInvNo
            // 
            this.txtVendorInvNo.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtVendorInvNo.DecimalPlace = 2;
            this.txtVendorInvNo.Enabled = false;
            this.txtVendorInvNo.IsInteger = false;
            this.txtVendorInvNo.IsMandatory = false;
            this.txtVendorInvNo.IsNegative = true;
            this.txtVendorInvNo.IsNumeric = false;
            this.txtVendorInvNo.IsPercentage = false;
            this.txtVendorInvNo.Location = new System.Drawing.Point(103, 15);
            this.txtVendorInvNo.Name = "txtVendorInvNo";
            this.txtVendorInvNo.Size = new System.Drawing.Size(59, 20);
            this.txtVendorInvNo.TabIndex = 80;
            // 
            // txtQtyUnit
            // 
            this.txtQtyUnit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtQtyUnit.DecimalPlace = 2;
            this.txtQtyUnit.Enabled = false;
            this.txtQtyUnit.IsInteger = false;
            this.txtQtyUnit.IsMandatory = false;
            this.txtQtyUnit.IsNegative = true;
            this.txtQtyUnit.IsNumeric = false;
            this.txtQtyUnit.IsPercentage = false;
            this.txtQtyUnit.Location = new System.Drawing.Point(103, 37);
            this.txtQtyUnit.Name = "txtQtyUnit";
            this.txtQtyUnit.Size = new System.Drawing.Size(59, 20);
            this.txtQtyUnit.TabIndex = 79;
            // 
            // txtFreeQtyUnit
            // 
            this.txtFreeQtyUnit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtFreeQtyUnit.DecimalPlace = 2;
            this.txtFreeQtyUnit.Enabled = false;
            this.txtFreeQtyUnit.IsInteger = false;
            this.txtFreeQtyUnit.IsMandatory = false;
            this.txtFreeQtyUnit.IsNegative = true;
            this.txtFreeQtyUnit.IsNumeric = false;
            this.txtFreeQtyUnit.IsPercentage = false;
            this.txtFreeQtyUnit.Location = new System.Drawing.Point(283, 37);
            this.txtFreeQtyUnit.Name = "txtFreeQtyUnit";
            this.txtFreeQtyUnit.Size = new System.Drawing.Size(59, 20);
            this.txtFreeQtyUnit.TabIndex = 78;
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtQty.DecimalPlace = 2;
            this.txtQty.Enabled = false;
            this.txtQty.IsInteger = false;
            this.txtQty.IsMandatory = false;
            this.txtQty.IsNegative = true;
            this.txtQty.IsNumeric = true;
            this.txtQty.IsPercentage = false;
            this.txtQty.Location = new System.Drawing.Point(38, 37);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(59, 20);
            this.txtQty.TabIndex = 76;
            this.txtQty.TabStop = false;
            this.txtQty.Text = "0.00";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFreeQty
            // 
            this.txtFreeQty.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtFreeQty.DecimalPlace = 2;
            this.txtFreeQty.Enabled = false;
            this.txtFreeQty.IsInteger = false;
            this.txtFreeQty.IsMandatory = false;
            this.txtFreeQty.IsNegative = true;
            this.txtFreeQty.IsNumeric = true;
            this.txtFreeQty.IsPercentage = false;
            this.txtFreeQty.Location = new System.Drawing.Point(222, 37);
            this.txtFreeQty.Name = "txtFreeQty";
            this.txtFreeQty.Size = new System.Drawing.Size(59, 20);
            this.txtFreeQty.TabIndex = 75;
            this.txtFreeQty.TabStop = false;
            this.txtFreeQty.Text = "0.00";
            this.txtFreeQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCostRate
            // 
            this.txtCostRate.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtCostRate.DecimalPlace = 2;
            this.txtCostRate.Enabled = false;
            this.txtCostRate.IsInteger = false;
            this.txtCostRate.IsMandatory = false;
            this.txtCostRate.IsNegative = true;
            this.txtCostRate.IsNumeric = true;
            this.txtCostRate.IsPercentage = false;
            this.txtCostRate.Location = new System.Drawing.Point(583, 37);
            this.txtCostRate.Name = "txtCostRate";
            this.txtCostRate.Size = new System.Drawing.Size(59, 20);
            this.txtCostRate.TabIndex = 74;
            this.txtCostRate.TabStop = false;
            this.txtCostRate.Text = "0.00";
            this.txtCostRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPurchaseRate
            // 
            this.txtPurchaseRate.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtPurchaseRate.DecimalPlace = 2;
            this.txtPurchaseRate.Enabled = false;
            this.txtPurchaseRate.IsInteger = false;
            this.txtPurchaseRate.IsMandatory = false;
            this.txtPurchaseRate.IsNegative = true;
            this.txtPurchaseRate.IsNumeric = true;
            this.txtPurchaseRate.IsPercentage = false;
            this.txtPurchaseRate.Location = new System.Drawing.Point(439, 37);
            this.txtPurchaseRate.Name = "txtPurchaseRate";
            this.txtPurchaseRate.Size = new System.Drawing.Size(59, 20);
            this.txtPurchaseRate.TabIndex = 73;
            this.txtPurchaseRate.TabStop = false;
            this.txtPurchaseRate.Text = "0.00";
            this.txtPurchaseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCostRate
            // 
            this.lblCostRate.AutoSize = true;
            this.lblCostRate.Location = new System.Drawing.Point(523, 40);
            this.lblCostRate.Name = "lblCostRate";
            this.lblCostRate.Size = new System.Drawing.Size(54, 13);
            this.lblCostRate.TabIndex = 72;
            this.lblCostRate.Text = "Cost Rate";
            // 
            // lblPurchaseRate
            // 
            this.lblPurchaseRate.AutoSize = true;
            this.lblPurchaseRate.Location = new System.Drawing.Point(355, 40);
            this.lblPurchaseRate.Name = "lblPurchaseRate";
            this.lblPurchaseRate.Size = new System.Drawing.Size(78, 13);
            this.lblPurchaseRate.TabIndex = 71;
            this.lblPurchaseRate.Text = "Purchase Rate";
            // 
            // lblFreeQty
            // 
            this.lblFreeQty.AutoSize = true;
            this.lblFreeQty.Location = new System.Drawing.Point(174, 40);
            this.lblFreeQty.Name = "lblFreeQty";
            this.lblFreeQty.Size = new System.Drawing.Size(47, 13);
            this.lblFreeQty.TabIndex = 69;
            this.lblFreeQty.Text = "Free Qty";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(6, 40);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(23, 13);
            this.lblQty.TabIndex = 67;
            this.lblQty.Text = "Qty";
            // 
            // txtLotDisc
            // 
            this.txtLotDisc.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtLotDisc.DecimalPlace = 2;
            this.txtLotDisc.Enabled = false;
            this.txtLotDisc.IsInteger = false;
            this.txtLotDisc.IsMandatory = false;
            this.txtLotDisc.IsNegative = true;
            this.txtLotDisc.IsNumeric = true;
            this.txtLotDisc.IsPercentage = false;
            this.txtLotDisc.Location = new System.Drawing.Point(583, 62);
            this.txtLotDisc.Name = "txtLotDisc";
            this.txtLotDisc.Size = new System.Drawing.Size(59, 20);
            this.txtLotDisc.TabIndex = 62;
            this.txtLotDisc.TabStop = false;
            this.txtLotDisc.Text = "0.00";
            this.txtLotDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLotDisc
            // 
            this.lblLotDisc.AutoSize = true;
            this.lblLotDisc.Location = new System.Drawing.Point(528, 66);
            this.lblLotDisc.Name = "lblLotDisc";
            this.lblLotDisc.Size = new System.Drawing.Size(49, 13);
            this.lblLotDisc.TabIndex = 65;
            this.lblLotDisc.Text = "Lot Disc.";
            // 
            // txtSchmDisc
            // 
            this.txtSchmDisc.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtSchmDisc.DecimalPlace = 2;
            this.txtSchmDisc.Enabled = false;
            this.txtSchmDisc.IsInteger = false;
            this.txtSchmDisc.IsMandatory = false;
            this.txtSchmDisc.IsNegative = true;
            this.txtSchmDisc.IsNumeric = true;
            this.txtSchmDisc.IsPercentage = false;
            this.txtSchmDisc.Location = new System.Drawing.Point(222, 62);
            this.txtSchmDisc.Name = "txtSchmDisc";
            this.txtSchmDisc.Size = new System.Drawing.Size(59, 20);
            this.txtSchmDisc.TabIndex = 60;
            this.txtSchmDisc.TabStop = false;
            this.txtSchmDisc.Text = "0.00";
            this.txtSchmDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSchmDisc
            // 
            this.lblSchmDisc.AutoSize = true;
            this.lblSchmDisc.Location = new System.Drawing.Point(160, 66);
            this.lblSchmDisc.Name = "lblSchmDisc";
            this.lblSchmDisc.Size = new System.Drawing.Size(61, 13);
            this.lblSchmDisc.TabIndex = 64;
            this.lblSchmDisc.Text = "Schm Disc.";
            // 
            // txtTradeDisc
            // 
            this.txtTradeDisc.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtTradeDisc.DecimalPlace = 2;
            this.txtTradeDisc.Enabled = false;
            this.txtTradeDisc.IsInteger = false;
            this.txtTradeDisc.IsMandatory = false;
            this.txtTradeDisc.IsNegative = true;
            this.txtTradeDisc.IsNumeric = true;
            this.txtTradeDisc.IsPercentage = false;
            this.txtTradeDisc.Location = new System.Drawing.Point(439, 62);
            this.txtTradeDisc.Name = "txtTradeDisc";
            this.txtTradeDisc.Size = new System.Drawing.Size(59, 20);
            this.txtTradeDisc.TabIndex = 61;
            this.txtTradeDisc.TabStop = false;
            this.txtTradeDisc.Text = "0.00";
            this.txtTradeDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTradeDisc
            // 
            this.lblTradeDisc.AutoSize = true;
            this.lblTradeDisc.Location = new System.Drawing.Point(371, 66);
            this.lblTradeDisc.Name = "lblTradeDisc";
            this.lblTradeDisc.Size = new System.Drawing.Size(62, 13);
            this.lblTradeDisc.TabIndex = 63;
            this.lblTradeDisc.Text = "Trade Disc.";
            // 
            // lblVendorName
            // 
            this.lblVendorName.AutoSize = true;
            this.lblVendorName.Location = new System.Drawing.Point(355, 18);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(41, 13);
            this.lblVendorName.TabIndex = 2;
            this.lblVendorName.Text = "Vendor";
            // 
            // lblInvDate
            // 
            this.lblInvDate.AutoSize = true;
            this.lblInvDate.Location = new System.Drawing.Point(170, 18);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(68, 13);
            this.lblInvDate.TabIndex = 1;
            this.lblInvDate.Text = "Invoice Date";
            // 
            // lblVendorInvNo
            // 
            this.lblVendorInvNo.AutoSize = true;
            this.lblVendorInvNo.Location = new System.Drawing.Point(2, 18);
            this.lblVendorInvNo.Name = "lblVendorInvNo";
            this.lblVendorInvNo.Size = new System.Drawing.Size(96, 13);
            this.lblVendorInvNo.TabIndex = 0;
            this.lblVendorInvNo.Text = "Vendor Invoice No";
            // 
            // ddBatch
            // 
            this.ddBatch.AllowColMove = false;
            this.ddBatch.AllowColSelect = false;
            this.ddBatch.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddBatch.AlternatingRows = false;
            this.ddBatch.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddBatch.CaptionStyle = style33;
            this.ddBatch.ColumnCaptionHeight = 17;
            this.ddBatch.ColumnFooterHeight = 17;
            this.ddBatch.ColumnHeaders = false;
            this.ddBatch.EvenRowStyle = style34;
            this.ddBatch.FetchRowStyles = false;
            this.ddBatch.FooterStyle = style35;
            this.ddBatch.HeadingStyle = style36;
            this.ddBatch.HighLightRowStyle = style37;
            this.ddBatch.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBatch.Images"))));
            this.ddBatch.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBatch.Images1"))));
            this.ddBatch.LimitToList = true;
            this.ddBatch.Location = new System.Drawing.Point(248, 101);
            this.ddBatch.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBatch.Name = "ddBatch";
            this.ddBatch.OddRowStyle = style38;
            this.ddBatch.RecordSelectorStyle = style39;
            this.ddBatch.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBatch.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBatch.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBatch.ScrollTips = false;
            this.ddBatch.Size = new System.Drawing.Size(107, 158);
            this.ddBatch.Style = style40;
            this.ddBatch.TabIndex = 49;
            this.ddBatch.TabStop = false;
            this.ddBatch.ValueTranslate = true;
            this.ddBatch.Visible = false;
            this.ddBatch.PropBag = resources.GetString("ddBatch.PropBag");
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = false;
            this.ddProduct.AllowColSelect = false;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddProduct.CaptionStyle = style41;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.DisplayMember = "ProdDisplay";
            this.ddProduct.EvenRowStyle = style42;
            this.ddProduct.ExtendRightColumn = true;
            this.ddProduct.FetchRowStyles = false;
            this.ddProduct.FooterStyle = style43;
            this.ddProduct.HeadingStyle = style44;
            this.ddProduct.HighLightRowStyle = style45;
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images1"))));
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images2"))));
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(187, 85);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style46;
            this.ddProduct.RecordSelectorStyle = style47;
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(400, 164);
            this.ddProduct.Style = style48;
            this.ddProduct.TabIndex = 47;
            this.ddProduct.TabStop = false;
            this.ddProduct.ValueMember = "PKProdID";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.BeforeDropDownOpen += new ZenroLor.BrironexDropDown.MyEventHandlerBeforeDropDownOpen(this.ddProduct_BeforeDropDownOpen);
            this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");
            // 
            // dgPOOrd
            // 
            this.dgPOOrd.AllowAddNew = true;
            this.dgPOOrd.AllowDelete = true;
            this.dgPOOrd.AllowFilter = false;
            this.dgPOOrd.AllowSort = false;
            this.dgPOOrd.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgPOOrd.CaptionHeight = 23;
            this.dgPOOrd.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgPOOrd.CellTipsDelay = 200;
            this.dgPOOrd.FilterBar = true;
            this.dgPOOrd.GroupByCaption = "Drag a column header here to group by that column";
            this.dgPOOrd.Images.Add(((System.Drawing.Image)(resources.GetObject("dgPOOrd.Images"))));
            this.dgPOOrd.Location = new System.Drawing.Point(3, 2);
            this.dgPOOrd.Name = "dgPOOrd";
            this.dgPOOrd.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgPOOrd.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgPOOrd.PreviewInfo.ZoomFactor = 75;
            this.dgPOOrd.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgPOOrd.PrintInfo.PageSettings")));
            this.dgPOOrd.RowHeight = 17;
            this.dgPOOrd.Size = new System.Drawing.Size(768, 273);
            this.dgPOOrd.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgPOOrd.TabIndex = 51;
            this.dgPOOrd.WrapCellPointer = true;
            this.dgPOOrd.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgPOOrd_AfterColumnUpdate);
            this.dgPOOrd.OnAddNewRow += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAddNew(this.dgPOOrd_OnAddNewRow);
            this.dgPOOrd.RowColumnChange += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnRowColChange(this.dgPOOrd_RowColumnChange);
            this.dgPOOrd.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgPOOrd_BeforeColumnEdit);
            this.dgPOOrd.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColUpdate(this.dgPOOrd_BeforeColumnUpdate);
            this.dgPOOrd.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgPOOrd_BeforeDelete);
            this.dgPOOrd.FetchCellTips += new C1.Win.C1TrueDBGrid.FetchCellTipsEventHandler(this.dgPOOrd_FetchCellTips);
            this.dgPOOrd.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgPOOrd_Error);
            this.dgPOOrd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgPOOrd_KeyUp);
            this.dgPOOrd.PropBag = resources.GetString("dgPOOrd.PropBag");
            // 
            // tcpOrderToVndor
            // 
            this.tcpOrderToVndor.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpOrderToVndor.Controls.Add(this.dgOrderToVendor);
            this.tcpOrderToVndor.Location = new System.Drawing.Point(4, 22);
            this.tcpOrderToVndor.Name = "tcpOrderToVndor";
            this.tcpOrderToVndor.Size = new System.Drawing.Size(774, 362);
            this.tcpOrderToVndor.TabIndex = 3;
            this.tcpOrderToVndor.Text = "Orderd To Vendor";
            // 
            // dgOrderToVendor
            // 
            this.dgOrderToVendor.AllowAddNew = true;
            this.dgOrderToVendor.AllowDelete = true;
            this.dgOrderToVendor.AllowFilter = false;
            this.dgOrderToVendor.AllowSort = false;
            this.dgOrderToVendor.AllowUpdate = false;
            this.dgOrderToVendor.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgOrderToVendor.CaptionHeight = 23;
            this.dgOrderToVendor.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgOrderToVendor.CellTipsDelay = 200;
            this.dgOrderToVendor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOrderToVendor.FilterBar = true;
            this.dgOrderToVendor.GroupByCaption = "Drag a column header here to group by that column";
            this.dgOrderToVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("dgOrderToVendor.Images"))));
            this.dgOrderToVendor.Location = new System.Drawing.Point(0, 0);
            this.dgOrderToVendor.Name = "dgOrderToVendor";
            this.dgOrderToVendor.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgOrderToVendor.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgOrderToVendor.PreviewInfo.ZoomFactor = 75;
            this.dgOrderToVendor.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgOrderToVendor.PrintInfo.PageSettings")));
            this.dgOrderToVendor.RowHeight = 17;
            this.dgOrderToVendor.Size = new System.Drawing.Size(774, 362);
            this.dgOrderToVendor.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgOrderToVendor.TabIndex = 52;
            this.dgOrderToVendor.WrapCellPointer = true;
            this.dgOrderToVendor.PropBag = resources.GetString("dgOrderToVendor.PropBag");
            // 
            // dtpOrderDate
            // 
            this.dtpOrderDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpOrderDate.Calendar.DayNameLength = 1;
            this.dtpOrderDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpOrderDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpOrderDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpOrderDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpOrderDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpOrderDate.CustomFormat = "dd/MM/yyyy";
            this.dtpOrderDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpOrderDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpOrderDate.EmptyAsNull = true;
            this.dtpOrderDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpOrderDate.Location = new System.Drawing.Point(4, 44);
            this.dtpOrderDate.Name = "dtpOrderDate";
            this.dtpOrderDate.Size = new System.Drawing.Size(110, 20);
            this.dtpOrderDate.TabIndex = 0;
            this.dtpOrderDate.Tag = null;
            this.dtpOrderDate.Value = new System.DateTime(2008, 12, 19, 15, 9, 20, 390);
            this.dtpOrderDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.dtpOrderDate.ValueChanged += new System.EventHandler(this.dtpOrderDate_ValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(471, 41);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 22);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(388, 41);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(77, 23);
            this.btnFilter.TabIndex = 2;
            this.btnFilter.Text = "Filter Product";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // chkProdSelectAll
            // 
            this.chkProdSelectAll.AutoSize = true;
            this.chkProdSelectAll.Location = new System.Drawing.Point(7, 67);
            this.chkProdSelectAll.Name = "chkProdSelectAll";
            this.chkProdSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkProdSelectAll.TabIndex = 7;
            this.chkProdSelectAll.Text = "Select All";
            this.chkProdSelectAll.UseVisualStyleBackColor = true;
            this.chkProdSelectAll.CheckedChanged += new System.EventHandler(this.chkProdSelectAll_CheckedChanged);
            // 
            // gbPrintOption
            // 
            this.gbPrintOption.Controls.Add(this.btnVendorList);
            this.gbPrintOption.Controls.Add(this.chkPageBreak);
            this.gbPrintOption.Location = new System.Drawing.Point(502, 71);
            this.gbPrintOption.Name = "gbPrintOption";
            this.gbPrintOption.Size = new System.Drawing.Size(279, 35);
            this.gbPrintOption.TabIndex = 6;
            this.gbPrintOption.TabStop = false;
            this.gbPrintOption.Text = "Print Option";
            // 
            // btnVendorList
            // 
            this.btnVendorList.Location = new System.Drawing.Point(184, 8);
            this.btnVendorList.Name = "btnVendorList";
            this.btnVendorList.Size = new System.Drawing.Size(84, 25);
            this.btnVendorList.TabIndex = 1;
            this.btnVendorList.Text = "V&endor List";
            this.btnVendorList.UseVisualStyleBackColor = true;
            this.btnVendorList.Click += new System.EventHandler(this.btnVendorList_Click);
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(12, 12);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(172, 17);
            this.chkPageBreak.TabIndex = 0;
            this.chkPageBreak.Text = "Page Break After Each Vendor";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // frmOrderBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(785, 477);
            this.Controls.Add(this.gbPrintOption);
            this.Controls.Add(this.chkProdSelectAll);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAutoGenerate);
            this.Controls.Add(this.cboPOVendorName);
            this.Controls.Add(this.lblPOVendorName);
            this.Controls.Add(this.cboOrderNo);
            this.Controls.Add(this.tsOrderBook);
            this.Controls.Add(this.lblPOOrderDt);
            this.Controls.Add(this.tabOrderBook);
            this.Controls.Add(this.dtpOrderDate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmOrderBook";
            this.Text = "Order Book";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderBook_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderBook_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOrderBook_KeyUp);
            this.tsOrderBook.ResumeLayout(false);
            this.tsOrderBook.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOVendorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderNo)).EndInit();
            this.tabOrderBook.ResumeLayout(false);
            this.tcpOrderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductCatg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit)).EndInit();
            this.gbLastPurInvDtl.ResumeLayout(false);
            this.gbLastPurInvDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPOOrd)).EndInit();
            this.tcpOrderToVndor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOrderToVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate)).EndInit();
            this.gbPrintOption.ResumeLayout(false);
            this.gbPrintOption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
