namespace Dravevo.Sale
{
    partial class frmCounterSales
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(frmCounterSales));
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
            this.cboInvNo = new Dravevo.Custom_Controls.cboSeries();
            this.lblInvDate = new ZenroLor.BrironexLabel(this.components);
            this.lblInvoiveNo = new ZenroLor.BrironexLabel(this.components);
            this.lblCustomerName = new ZenroLor.BrironexLabel(this.components);
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            this.txtCustName = new ZenroLor.BrironexTextBox();
            this.ddUniqueID = new ZenroLor.BrironexDropDown();
            this.ddProductCatg = new Dravevo.Custom_Controls.ddProductCategory();
            this.ddBatch = new Dravevo.Custom_Controls.ddBatchColorMRP();
            this.cmbUnit = new Dravevo.Custom_Controls.cboUnit();
            this.ddProduct = new Dravevo.Custom_Controls.ddProduct();
            this.dgInvDetail = new ZenroLor.BrironexTrueDbGrid();
            this.tsOthers = new System.Windows.Forms.ToolStrip();
            this.tsbHistory = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbPurchaseProdHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbProductHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCustHist = new System.Windows.Forms.ToolStripSeparator();
            this.tsbGetPromotions = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbApplyPromotion = new System.Windows.Forms.ToolStripButton();
            this.tssStandingOrder = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTax = new System.Windows.Forms.ToolStripButton();
            this.tssGetPromotions = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAccountAdj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbProdSearch = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbSerchProd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbProdInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbGenericSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCreateInvoice = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbShowAll = new System.Windows.Forms.ToolStripButton();
            this.tsbCatgLotDisc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbCatgTradeDisc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbCatgRateHike = new System.Windows.Forms.ToolStripMenuItem();
            this.ddAccountAdj = new Dravevo.Custom_Controls.ddBillingHead();
            this.dgBillingHead = new Dravevo.Custom_Controls.dgBillingHead();
            this.dgTaxDetail = new Dravevo.Custom_Controls.dgTaxDetail();
            this.dgPromotion = new Dravevo.Custom_Controls.dgPromotion();
            this.swilToolTip1 = new ZenroLor.BrironexToolTip(this.components);
            this.txtTotalAmt1 = new ZenroLor.BrironexTextBox();
            this.lblTotalAmt1 = new ZenroLor.BrironexLabel(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSLast = new System.Windows.Forms.ToolStripButton();
            this.tsbMLast = new System.Windows.Forms.ToolStripButton();
            this.tsbDLast = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.tsbPrevious = new System.Windows.Forms.ToolStripButton();
            this.tsbDFirst = new System.Windows.Forms.ToolStripButton();
            this.tsbMFirst = new System.Windows.Forms.ToolStripButton();
            this.tsbSFirst = new System.Windows.Forms.ToolStripButton();
            this.txtCashDiscAmt = new ZenroLor.BrironexTextBox();
            this.txtCashDisc = new ZenroLor.BrironexTextBox();
            this.cboCashDiscType = new ZenroLor.BrironexComboBox(this.components);
            this.lblCashDisc = new ZenroLor.BrironexLabel(this.components);
            this.lblTotal = new ZenroLor.BrironexLabel(this.components);
            this.grpPaymentMode = new ZenroLor.BrironexGroupBox(this.components);
            this.dtpCrCardDt = new ZenroLor.BrironexDateTimePicker();
            this.dtpChequeDt = new ZenroLor.BrironexDateTimePicker();
            this.txtCreditCardAmt = new ZenroLor.BrironexTextBox();
            this.txtChequeAmt = new ZenroLor.BrironexTextBox();
            this.lblReceiveAmt = new ZenroLor.BrironexLabel(this.components);
            this.cboCrCardBank = new Dravevo.Custom_Controls.cboCrCardBank();
            this.lblCreditCardBank = new ZenroLor.BrironexLabel(this.components);
            this.lblCreditCardDate = new ZenroLor.BrironexLabel(this.components);
            this.txtCrCardNo = new ZenroLor.BrironexTextBox();
            this.lblCreditCardNo = new ZenroLor.BrironexLabel(this.components);
            this.chkCrCard = new ZenroLor.BrironexCheckBox(this.components);
            this.cboChequeBank = new Dravevo.Custom_Controls.cboBank();
            this.lblChequeBank = new ZenroLor.BrironexLabel(this.components);
            this.lblChequeDate = new ZenroLor.BrironexLabel(this.components);
            this.txtChequeNo = new ZenroLor.BrironexTextBox();
            this.lblChequeNo = new ZenroLor.BrironexLabel(this.components);
            this.chkCheque = new ZenroLor.BrironexCheckBox(this.components);
            this.cboEntryNo = new Dravevo.Custom_Controls.cboEntryNo();
            this.txtRoundOff1 = new ZenroLor.BrironexTextBox();
            this.lblRoundOff = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize) (this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dsCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboInvNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddProductCatg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgInvDetail)).BeginInit();
            this.tsOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ddAccountAdj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgBillingHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgTaxDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgPromotion)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cboCashDiscType)).BeginInit();
            this.grpPaymentMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dtpCrCardDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dtpChequeDt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboCrCardBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboChequeBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboEntryNo)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            // 
            // cboInvNo
            // 
            this.cboInvNo.AddItemSeparator = ';';
            this.cboInvNo.AutoCompletion = true;
            this.cboInvNo.AutoDropDown = true;
            this.cboInvNo.Caption = "";
            this.cboInvNo.CaptionHeight = 17;
            this.cboInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboInvNo.CheckTextValidation = true;
            this.cboInvNo.ColumnCaptionHeight = 17;
            this.cboInvNo.ColumnFooterHeight = 17;
            this.cboInvNo.ColumnHeaders = false;
            this.cboInvNo.ColumnWidth = 100;
            this.cboInvNo.ContentHeight = 15;
            this.cboInvNo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboInvNo.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboInvNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboInvNo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboInvNo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboInvNo.EditorHeight = 15;
            this.cboInvNo.FormattingEnabled = true;
            this.cboInvNo.Images.Add(((System.Drawing.Image) (resources.GetObject("cboInvNo.Images"))));
            this.cboInvNo.IsAlias = false;
            this.cboInvNo.ItemHeight = 15;
            this.cboInvNo.LimitToList = true;
            this.cboInvNo.Location = new System.Drawing.Point(396, 33);
            this.cboInvNo.MatchEntryTimeout = ((long) (2000));
            this.cboInvNo.MaxDropDownItems = ((short) (5));
            this.cboInvNo.MaxLength = 32767;
            this.cboInvNo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboInvNo.Name = "cboInvNo";
            this.cboInvNo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboInvNo.SelectedItem = "";
            this.cboInvNo.Size = new System.Drawing.Size(56, 21);
            this.cboInvNo.SuperBack = true;
            this.cboInvNo.TabIndex = 22;
            this.cboInvNo.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboInvNo_ValueChange);
            this.cboInvNo.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboInvNo_BeforeOpen);
            this.cboInvNo.PropBag = resources.GetString("cboInvNo.PropBag");
            // 
            // lblInvDate
            // 
            this.lblInvDate.AutoSize = true;
            this.lblInvDate.Location = new System.Drawing.Point(547, 34);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(30, 13);
            this.lblInvDate.TabIndex = 23;
            this.lblInvDate.Text = "Date";
            // 
            // lblInvoiveNo
            // 
            this.lblInvoiveNo.AutoSize = true;
            this.lblInvoiveNo.Location = new System.Drawing.Point(354, 34);
            this.lblInvoiveNo.Name = "lblInvoiveNo";
            this.lblInvoiveNo.Size = new System.Drawing.Size(36, 13);
            this.lblInvoiveNo.TabIndex = 21;
            this.lblInvoiveNo.Text = "Series";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(87, 37);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(35, 13);
            this.lblCustomerName.TabIndex = 20;
            this.lblCustomerName.Text = "Name";
            // 
            // dtpDate
            // 
            this.dtpDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags) (
                ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                   | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                 | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDate.Location = new System.Drawing.Point(583, 32);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(102, 20);
            this.dtpDate.TabIndex = 24;
            this.dtpDate.Tag = null;
            this.dtpDate.Value = new System.DateTime(2008, 12, 19, 10, 47, 36, 209);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtCustName
            // 
            this.txtCustName.DecimalPlace = 2;
            this.txtCustName.IsInteger = false;
            this.txtCustName.IsMandatory = false;
            this.txtCustName.IsNegative = true;
            this.txtCustName.IsNumeric = false;
            this.txtCustName.IsPercentage = false;
            this.txtCustName.Location = new System.Drawing.Point(128, 34);
            this.txtCustName.Name = "txtCustName";
            this.txtCustName.Size = new System.Drawing.Size(219, 20);
            this.txtCustName.TabIndex = 100003;
            // 
            // ddUniqueID
            // 
            this.ddUniqueID.AllowColMove = true;
            this.ddUniqueID.AllowColSelect = true;
            this.ddUniqueID.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddUniqueID.AlternatingRows = false;
            this.ddUniqueID.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddUniqueID.CaptionStyle = style1;
            this.ddUniqueID.ColumnCaptionHeight = 17;
            this.ddUniqueID.ColumnFooterHeight = 17;
            this.ddUniqueID.EvenRowStyle = style2;
            this.ddUniqueID.FetchRowStyles = false;
            this.ddUniqueID.FooterStyle = style3;
            this.ddUniqueID.HeadingStyle = style4;
            this.ddUniqueID.HighLightRowStyle = style5;
            this.ddUniqueID.Images.Add(((System.Drawing.Image) (resources.GetObject("ddUniqueID.Images"))));
            this.ddUniqueID.LimitToList = true;
            this.ddUniqueID.Location = new System.Drawing.Point(529, 99);
            this.ddUniqueID.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddUniqueID.Name = "ddUniqueID";
            this.ddUniqueID.OddRowStyle = style6;
            this.ddUniqueID.RecordSelectorStyle = style7;
            this.ddUniqueID.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddUniqueID.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddUniqueID.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddUniqueID.ScrollTips = false;
            this.ddUniqueID.Size = new System.Drawing.Size(228, 138);
            this.ddUniqueID.Style = style8;
            this.ddUniqueID.TabIndex = 100017;
            this.ddUniqueID.Text = "ddUniqueId";
            this.ddUniqueID.ValueTranslate = true;
            this.ddUniqueID.Visible = false;
            this.ddUniqueID.DropDownOpen += new System.EventHandler(this.ddUniqueID_DropDownOpen);
            this.ddUniqueID.PropBag = resources.GetString("ddUniqueID.PropBag");
            // 
            // ddProductCatg
            // 
            this.ddProductCatg.AllowColMove = true;
            this.ddProductCatg.AllowColSelect = true;
            this.ddProductCatg.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProductCatg.AlternatingRows = false;
            this.ddProductCatg.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddProductCatg.CaptionStyle = style9;
            this.ddProductCatg.ColumnCaptionHeight = 17;
            this.ddProductCatg.ColumnFooterHeight = 17;
            this.ddProductCatg.EvenRowStyle = style10;
            this.ddProductCatg.FetchRowStyles = false;
            this.ddProductCatg.FooterStyle = style11;
            this.ddProductCatg.HeadingStyle = style12;
            this.ddProductCatg.HighLightRowStyle = style13;
            this.ddProductCatg.Images.Add(((System.Drawing.Image) (resources.GetObject("ddProductCatg.Images"))));
            this.ddProductCatg.LimitToList = true;
            this.ddProductCatg.Location = new System.Drawing.Point(200, 99);
            this.ddProductCatg.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProductCatg.Name = "ddProductCatg";
            this.ddProductCatg.OddRowStyle = style14;
            this.ddProductCatg.RecordSelectorStyle = style15;
            this.ddProductCatg.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProductCatg.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProductCatg.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProductCatg.ScrollTips = false;
            this.ddProductCatg.Size = new System.Drawing.Size(100, 100);
            this.ddProductCatg.Style = style16;
            this.ddProductCatg.TabIndex = 100016;
            this.ddProductCatg.Text = "Product Category";
            this.ddProductCatg.ValueTranslate = true;
            this.ddProductCatg.Visible = false;
            this.ddProductCatg.PropBag = resources.GetString("ddProductCatg.PropBag");
            // 
            // ddBatch
            // 
            this.ddBatch.AllowColMove = true;
            this.ddBatch.AllowColSelect = true;
            this.ddBatch.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddBatch.AlternatingRows = false;
            this.ddBatch.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddBatch.CaptionStyle = style17;
            this.ddBatch.ColumnCaptionHeight = 17;
            this.ddBatch.ColumnFooterHeight = 17;
            this.ddBatch.EvenRowStyle = style18;
            this.ddBatch.FetchRowStyles = false;
            this.ddBatch.FooterStyle = style19;
            this.ddBatch.HeadingStyle = style20;
            this.ddBatch.HighLightRowStyle = style21;
            this.ddBatch.Images.Add(((System.Drawing.Image) (resources.GetObject("ddBatch.Images"))));
            this.ddBatch.LimitToList = true;
            this.ddBatch.Location = new System.Drawing.Point(564, 99);
            this.ddBatch.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBatch.Name = "ddBatch";
            this.ddBatch.OddRowStyle = style22;
            this.ddBatch.RecordSelectorStyle = style23;
            this.ddBatch.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBatch.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBatch.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBatch.ScrollTips = false;
            this.ddBatch.Size = new System.Drawing.Size(223, 157);
            this.ddBatch.Style = style24;
            this.ddBatch.TabIndex = 100015;
            this.ddBatch.Text = "ddBatchColorMRP1";
            this.ddBatch.ValueTranslate = true;
            this.ddBatch.Visible = false;
            this.ddBatch.DropDownClose += new System.EventHandler(this.ddBatch_DropDownClose);
            this.ddBatch.PropBag = resources.GetString("ddBatch.PropBag");
            // 
            // cmbUnit
            // 
            this.cmbUnit.AllowColMove = true;
            this.cmbUnit.AllowColSelect = true;
            this.cmbUnit.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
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
            this.cmbUnit.Images.Add(((System.Drawing.Image) (resources.GetObject("cmbUnit.Images"))));
            this.cmbUnit.LimitToList = true;
            this.cmbUnit.Location = new System.Drawing.Point(459, 124);
            this.cmbUnit.MinimumSize = new System.Drawing.Size(75, 2);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.OddRowStyle = style30;
            this.cmbUnit.RecordSelectorStyle = style31;
            this.cmbUnit.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbUnit.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.cmbUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbUnit.ScrollTips = false;
            this.cmbUnit.Size = new System.Drawing.Size(75, 36);
            this.cmbUnit.Style = style32;
            this.cmbUnit.TabIndex = 100014;
            this.cmbUnit.ValueTranslate = true;
            this.cmbUnit.Visible = false;
            this.cmbUnit.PropBag = resources.GetString("cmbUnit.PropBag");
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = true;
            this.ddProduct.AllowColSelect = true;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddProduct.CaptionStyle = style33;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.EvenRowStyle = style34;
            this.ddProduct.FetchRowStyles = false;
            this.ddProduct.FooterStyle = style35;
            this.ddProduct.HeadingStyle = style36;
            this.ddProduct.HighLightRowStyle = style37;
            this.ddProduct.Images.Add(((System.Drawing.Image) (resources.GetObject("ddProduct.Images"))));
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(299, 99);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style38;
            this.ddProduct.RecordSelectorStyle = style39;
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(285, 174);
            this.ddProduct.Style = style40;
            this.ddProduct.TabIndex = 100013;
            this.ddProduct.Text = "ddProduct";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.BeforeDropDownOpen +=
                new ZenroLor.BrironexDropDown.MyEventHandlerBeforeDropDownOpen(this.ddProduct_BeforeDropDownOpen);
            this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");
            // 
            // dgInvDetail
            // 
            this.dgInvDetail.AllowAddNew = true;
            this.dgInvDetail.AllowDelete = true;
            this.dgInvDetail.AllowFilter = false;
            this.dgInvDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgInvDetail.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgInvDetail.CellTipsDelay = 200;
            this.dgInvDetail.FetchRowStyles = true;
            this.dgInvDetail.FilterBar = true;
            this.dgInvDetail.GroupByCaption = "Drag a column header here to group by that column";
            this.dgInvDetail.Images.Add(((System.Drawing.Image) (resources.GetObject("dgInvDetail.Images"))));
            this.dgInvDetail.Location = new System.Drawing.Point(83, 62);
            this.dgInvDetail.Name = "dgInvDetail";
            this.dgInvDetail.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgInvDetail.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgInvDetail.PreviewInfo.ZoomFactor = 75;
            this.dgInvDetail.PrintInfo.PageSettings =
                ((System.Drawing.Printing.PageSettings) (resources.GetObject("dgInvDetail.PrintInfo.PageSettings")));
            this.dgInvDetail.Size = new System.Drawing.Size(704, 260);
            this.dgInvDetail.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgInvDetail.TabIndex = 100012;
            this.dgInvDetail.WrapCellPointer = true;
            this.dgInvDetail.Leave += new System.EventHandler(this.dgInvDetail_Leave);
            this.dgInvDetail.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgInvDetail_ButtonClick);
            this.dgInvDetail.BeforeColumnUpdate +=
                new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColUpdate(this.dgInvDetail_BeforeColumnUpdate);
            this.dgInvDetail.BeforeColumnEdit +=
                new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgInvDetail_BeforeColumnEdit);
            this.dgInvDetail.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgInvDetail_BeforeDelete);
            this.dgInvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgInvDetail_KeyDown);
            this.dgInvDetail.OnAddNewRow +=
                new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAddNew(this.dgInvDetail_OnAddNewRow);
            this.dgInvDetail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgInvDetail_KeyUp);
            this.dgInvDetail.AfterColumnUpdate +=
                new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgInvDetail_AfterColumnUpdate);
            this.dgInvDetail.FetchRowStyle +=
                new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.dgInvDetail_FetchRowStyle);
            this.dgInvDetail.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.dgInvDetail_RowColChange);
            this.dgInvDetail.PropBag = resources.GetString("dgInvDetail.PropBag");
            // 
            // tsOthers
            // 
            this.tsOthers.Dock = System.Windows.Forms.DockStyle.Left;
            this.tsOthers.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.tsbHistory,
                this.toolCustHist,
                this.tsbGetPromotions,
                this.toolStripSeparator3,
                this.tsbApplyPromotion,
                this.tssStandingOrder,
                this.tsbTax,
                this.tssGetPromotions,
                this.tsbAccountAdj,
                this.toolStripSeparator6,
                this.tsbProdSearch,
                this.toolStripSeparator7,
                this.tsbCreateInvoice,
                this.toolStripSeparator1,
                this.tsbShowAll
            });
            this.tsOthers.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsOthers.Location = new System.Drawing.Point(0, 25);
            this.tsOthers.Name = "tsOthers";
            this.tsOthers.Size = new System.Drawing.Size(83, 447);
            this.tsOthers.TabIndex = 100018;
            // 
            // tsbHistory
            // 
            this.tsbHistory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.tsbPurchaseProdHistory,
                this.tsbProductHistory
            });
            this.tsbHistory.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tsbHistory.Image = global::Dravevo.Properties.Resources.product3;
            this.tsbHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Size = new System.Drawing.Size(80, 31);
            this.tsbHistory.Text = "History";
            this.tsbHistory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsbPurchaseProdHistory
            // 
            this.tsbPurchaseProdHistory.Name = "tsbPurchaseProdHistory";
            this.tsbPurchaseProdHistory.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsbPurchaseProdHistory.Size = new System.Drawing.Size(204, 22);
            this.tsbPurchaseProdHistory.Text = "Purchase/Product History";
            this.tsbPurchaseProdHistory.Click += new System.EventHandler(this.tsbPurchaseProdHistory_Click);
            // 
            // tsbProductHistory
            // 
            this.tsbProductHistory.Name = "tsbProductHistory";
            this.tsbProductHistory.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsbProductHistory.Size = new System.Drawing.Size(204, 22);
            this.tsbProductHistory.Text = "Sales/Product History";
            this.tsbProductHistory.Click += new System.EventHandler(this.tsbProductHistory_Click);
            // 
            // toolCustHist
            // 
            this.toolCustHist.Name = "toolCustHist";
            this.toolCustHist.Size = new System.Drawing.Size(80, 6);
            // 
            // tsbGetPromotions
            // 
            this.tsbGetPromotions.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tsbGetPromotions.Image = ((System.Drawing.Image) (resources.GetObject("tsbGetPromotions.Image")));
            this.tsbGetPromotions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGetPromotions.Name = "tsbGetPromotions";
            this.tsbGetPromotions.Size = new System.Drawing.Size(80, 31);
            this.tsbGetPromotions.Text = "Get Promotion";
            this.tsbGetPromotions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbGetPromotions.Click += new System.EventHandler(this.tsbGetPromotions_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(80, 6);
            // 
            // tsbApplyPromotion
            // 
            this.tsbApplyPromotion.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tsbApplyPromotion.Image = ((System.Drawing.Image) (resources.GetObject("tsbApplyPromotion.Image")));
            this.tsbApplyPromotion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbApplyPromotion.Name = "tsbApplyPromotion";
            this.tsbApplyPromotion.Size = new System.Drawing.Size(80, 31);
            this.tsbApplyPromotion.Text = "Apply Promotion";
            this.tsbApplyPromotion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbApplyPromotion.Click += new System.EventHandler(this.tsbApplyPromotion_Click);
            // 
            // tssStandingOrder
            // 
            this.tssStandingOrder.Name = "tssStandingOrder";
            this.tssStandingOrder.Size = new System.Drawing.Size(80, 6);
            // 
            // tsbTax
            // 
            this.tsbTax.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tsbTax.Image = ((System.Drawing.Image) (resources.GetObject("tsbTax.Image")));
            this.tsbTax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTax.Name = "tsbTax";
            this.tsbTax.Size = new System.Drawing.Size(80, 31);
            this.tsbTax.Text = "&Tax Detail";
            this.tsbTax.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbTax.Click += new System.EventHandler(this.tsbTax_Click);
            // 
            // tssGetPromotions
            // 
            this.tssGetPromotions.Name = "tssGetPromotions";
            this.tssGetPromotions.Size = new System.Drawing.Size(80, 6);
            // 
            // tsbAccountAdj
            // 
            this.tsbAccountAdj.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tsbAccountAdj.Image = global::Dravevo.Properties.Resources.PPT_filetype;
            this.tsbAccountAdj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAccountAdj.Name = "tsbAccountAdj";
            this.tsbAccountAdj.Size = new System.Drawing.Size(80, 31);
            this.tsbAccountAdj.Text = "Add/&Less";
            this.tsbAccountAdj.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbAccountAdj.Click += new System.EventHandler(this.tsbAccountAdj_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(80, 6);
            // 
            // tsbProdSearch
            // 
            this.tsbProdSearch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.tsbSerchProd,
                this.tsbProdInformation,
                this.tsbGenericSearch
            });
            this.tsbProdSearch.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.tsbProdSearch.Image = ((System.Drawing.Image) (resources.GetObject("tsbProdSearch.Image")));
            this.tsbProdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProdSearch.Name = "tsbProdSearch";
            this.tsbProdSearch.Size = new System.Drawing.Size(80, 31);
            this.tsbProdSearch.Text = "Prod&uct";
            this.tsbProdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsbSerchProd
            // 
            this.tsbSerchProd.Name = "tsbSerchProd";
            this.tsbSerchProd.ShortcutKeyDisplayString = "Alt+F3";
            this.tsbSerchProd.Size = new System.Drawing.Size(175, 22);
            this.tsbSerchProd.Text = "Search";
            this.tsbSerchProd.Click += new System.EventHandler(this.tsbSerchProd_Click);
            // 
            // tsbProdInformation
            // 
            this.tsbProdInformation.Name = "tsbProdInformation";
            this.tsbProdInformation.ShortcutKeyDisplayString = "Ctrl+P";
            this.tsbProdInformation.Size = new System.Drawing.Size(175, 22);
            this.tsbProdInformation.Text = "Information";
            this.tsbProdInformation.Click += new System.EventHandler(this.tsbProdInformation_Click);
            // 
            // tsbGenericSearch
            // 
            this.tsbGenericSearch.Name = "tsbGenericSearch";
            this.tsbGenericSearch.ShortcutKeyDisplayString = "Alt+Ctrl+F6";
            this.tsbGenericSearch.Size = new System.Drawing.Size(175, 22);
            this.tsbGenericSearch.Text = "Generic Search";
            this.tsbGenericSearch.Click += new System.EventHandler(this.tsbGenericSearch_Click_1);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(80, 6);
            // 
            // tsbCreateInvoice
            // 
            this.tsbCreateInvoice.Image = ((System.Drawing.Image) (resources.GetObject("tsbCreateInvoice.Image")));
            this.tsbCreateInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreateInvoice.Name = "tsbCreateInvoice";
            this.tsbCreateInvoice.Size = new System.Drawing.Size(80, 33);
            this.tsbCreateInvoice.Text = "Create &Invoice";
            this.tsbCreateInvoice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbCreateInvoice.Click += new System.EventHandler(this.tsbCreateInvoice_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(80, 6);
            // 
            // tsbShowAll
            // 
            this.tsbShowAll.Image = global::Dravevo.Properties.Resources.product6;
            this.tsbShowAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbShowAll.Name = "tsbShowAll";
            this.tsbShowAll.RightToLeftAutoMirrorImage = true;
            this.tsbShowAll.Size = new System.Drawing.Size(80, 33);
            this.tsbShowAll.Text = "S&how All";
            this.tsbShowAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbShowAll.Click += new System.EventHandler(this.tsbShowAll_Click);
            // 
            // tsbCatgLotDisc
            // 
            this.tsbCatgLotDisc.Name = "tsbCatgLotDisc";
            this.tsbCatgLotDisc.ShortcutKeyDisplayString = "Ctrl+F6";
            this.tsbCatgLotDisc.Size = new System.Drawing.Size(152, 22);
            this.tsbCatgLotDisc.Text = "Lot Disc";
            // 
            // tsbCatgTradeDisc
            // 
            this.tsbCatgTradeDisc.Name = "tsbCatgTradeDisc";
            this.tsbCatgTradeDisc.ShortcutKeyDisplayString = "Ctrl+F7";
            this.tsbCatgTradeDisc.Size = new System.Drawing.Size(152, 22);
            this.tsbCatgTradeDisc.Text = "Trade Disc";
            // 
            // tsbCatgRateHike
            // 
            this.tsbCatgRateHike.Name = "tsbCatgRateHike";
            this.tsbCatgRateHike.ShortcutKeyDisplayString = "Ctrl+F8";
            this.tsbCatgRateHike.Size = new System.Drawing.Size(152, 22);
            this.tsbCatgRateHike.Text = "Rate Hike";
            // 
            // ddAccountAdj
            // 
            this.ddAccountAdj.AllowColMove = true;
            this.ddAccountAdj.AllowColSelect = true;
            this.ddAccountAdj.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddAccountAdj.AlternatingRows = false;
            this.ddAccountAdj.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddAccountAdj.CaptionStyle = style41;
            this.ddAccountAdj.ColumnCaptionHeight = 17;
            this.ddAccountAdj.ColumnFooterHeight = 17;
            this.ddAccountAdj.EvenRowStyle = style42;
            this.ddAccountAdj.FetchRowStyles = false;
            this.ddAccountAdj.FooterStyle = style43;
            this.ddAccountAdj.HeadingStyle = style44;
            this.ddAccountAdj.HighLightRowStyle = style45;
            this.ddAccountAdj.Images.Add(((System.Drawing.Image) (resources.GetObject("ddAccountAdj.Images"))));
            this.ddAccountAdj.LimitToList = true;
            this.ddAccountAdj.Location = new System.Drawing.Point(99, 110);
            this.ddAccountAdj.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAccountAdj.Name = "ddAccountAdj";
            this.ddAccountAdj.OddRowStyle = style46;
            this.ddAccountAdj.RecordSelectorStyle = style47;
            this.ddAccountAdj.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAccountAdj.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAccountAdj.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAccountAdj.ScrollTips = false;
            this.ddAccountAdj.Size = new System.Drawing.Size(506, 100);
            this.ddAccountAdj.Style = style48;
            this.ddAccountAdj.TabIndex = 100020;
            this.ddAccountAdj.Text = "ddBillingHead1";
            this.ddAccountAdj.ValueTranslate = true;
            this.ddAccountAdj.Visible = false;
            this.ddAccountAdj.PropBag = resources.GetString("ddAccountAdj.PropBag");
            // 
            // dgBillingHead
            // 
            this.dgBillingHead.AllowAddNew = true;
            this.dgBillingHead.AllowDelete = true;
            this.dgBillingHead.AllowFilter = false;
            this.dgBillingHead.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgBillingHead.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgBillingHead.CellTipsDelay = 200;
            this.dgBillingHead.GroupByCaption = "Drag a column header here to group by that column";
            this.dgBillingHead.Images.Add(((System.Drawing.Image) (resources.GetObject("dgBillingHead.Images"))));
            this.dgBillingHead.Location = new System.Drawing.Point(83, 108);
            this.dgBillingHead.Name = "dgBillingHead";
            this.dgBillingHead.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgBillingHead.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgBillingHead.PreviewInfo.ZoomFactor = 75;
            this.dgBillingHead.PrintInfo.PageSettings =
                ((System.Drawing.Printing.PageSettings) (resources.GetObject("dgBillingHead.PrintInfo.PageSettings")));
            this.dgBillingHead.Size = new System.Drawing.Size(692, 136);
            this.dgBillingHead.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgBillingHead.TabIndex = 100019;
            this.dgBillingHead.Text = "Billing Head";
            this.dgBillingHead.WrapCellPointer = true;
            this.dgBillingHead.Leave += new System.EventHandler(this.dgAccountAdj_Leave);
            this.dgBillingHead.AfterColumnUpdate +=
                new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgAccountAdj_AfterColumnUpdate);
            this.dgBillingHead.RowColChange += new C1.Win.C1TrueDBGrid.RowColChangeEventHandler(this.dgAccountAdj_RowColChange);
            this.dgBillingHead.PropBag = resources.GetString("dgBillingHead.PropBag");
            // 
            // dgTaxDetail
            // 
            this.dgTaxDetail.AllowDelete = true;
            this.dgTaxDetail.AllowFilter = false;
            this.dgTaxDetail.AllowUpdate = false;
            this.dgTaxDetail.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dgTaxDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgTaxDetail.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgTaxDetail.CellTipsDelay = 200;
            this.dgTaxDetail.DataSource = this.dsCopy;
            this.dgTaxDetail.GroupByCaption = "Drag a column header here to group by that column";
            this.dgTaxDetail.Images.Add(((System.Drawing.Image) (resources.GetObject("dgTaxDetail.Images"))));
            this.dgTaxDetail.Location = new System.Drawing.Point(83, 152);
            this.dgTaxDetail.Name = "dgTaxDetail";
            this.dgTaxDetail.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgTaxDetail.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgTaxDetail.PreviewInfo.ZoomFactor = 75;
            this.dgTaxDetail.PrintInfo.PageSettings =
                ((System.Drawing.Printing.PageSettings) (resources.GetObject("dgTaxDetail.PrintInfo.PageSettings")));
            this.dgTaxDetail.Size = new System.Drawing.Size(704, 150);
            this.dgTaxDetail.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgTaxDetail.TabIndex = 100021;
            this.dgTaxDetail.Text = "dgTaxDetail1";
            this.dgTaxDetail.WrapCellPointer = true;
            this.dgTaxDetail.PropBag = resources.GetString("dgTaxDetail.PropBag");
            // 
            // dgPromotion
            // 
            this.dgPromotion.AllowAddNew = true;
            this.dgPromotion.AllowColMove = false;
            this.dgPromotion.AllowColSelect = false;
            this.dgPromotion.AllowDelete = true;
            this.dgPromotion.AllowFilter = false;
            this.dgPromotion.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgPromotion.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgPromotion.CellTipsDelay = 200;
            this.dgPromotion.GroupByCaption = "Drag a column header here to group by that column";
            this.dgPromotion.Images.Add(((System.Drawing.Image) (resources.GetObject("dgPromotion.Images"))));
            this.dgPromotion.Location = new System.Drawing.Point(83, 243);
            this.dgPromotion.Name = "dgPromotion";
            this.dgPromotion.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgPromotion.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgPromotion.PreviewInfo.ZoomFactor = 75;
            this.dgPromotion.PrintInfo.PageSettings =
                ((System.Drawing.Printing.PageSettings) (resources.GetObject("dgPromotion.PrintInfo.PageSettings")));
            this.dgPromotion.Size = new System.Drawing.Size(704, 79);
            this.dgPromotion.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgPromotion.TabIndex = 100022;
            this.dgPromotion.Text = "dgPromotion1";
            this.dgPromotion.WrapCellPointer = true;
            this.dgPromotion.PropBag = resources.GetString("dgPromotion.PropBag");
            // 
            // txtTotalAmt1
            // 
            this.txtTotalAmt1.DecimalPlace = 2;
            this.txtTotalAmt1.Enabled = false;
            this.txtTotalAmt1.IsInteger = false;
            this.txtTotalAmt1.IsMandatory = false;
            this.txtTotalAmt1.IsNegative = true;
            this.txtTotalAmt1.IsNumeric = false;
            this.txtTotalAmt1.IsPercentage = false;
            this.txtTotalAmt1.Location = new System.Drawing.Point(725, 423);
            this.txtTotalAmt1.Name = "txtTotalAmt1";
            this.txtTotalAmt1.Size = new System.Drawing.Size(62, 20);
            this.txtTotalAmt1.TabIndex = 100023;
            // 
            // lblTotalAmt1
            // 
            this.lblTotalAmt1.AutoSize = true;
            this.lblTotalAmt1.Location = new System.Drawing.Point(669, 426);
            this.lblTotalAmt1.Name = "lblTotalAmt1";
            this.lblTotalAmt1.Size = new System.Drawing.Size(49, 13);
            this.lblTotalAmt1.TabIndex = 100024;
            this.lblTotalAmt1.Text = "TotalAmt";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.tsbSLast,
                this.tsbMLast,
                this.tsbDLast,
                this.tsbNext,
                this.tsbPrevious,
                this.tsbDFirst,
                this.tsbMFirst,
                this.tsbSFirst
            });
            this.toolStrip1.Location = new System.Drawing.Point(83, 447);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(704, 25);
            this.toolStrip1.TabIndex = 100025;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbSLast
            // 
            this.tsbSLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSLast.Image = global::Dravevo.Properties.Resources.RedLast;
            this.tsbSLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSLast.Name = "tsbSLast";
            this.tsbSLast.Size = new System.Drawing.Size(23, 22);
            this.tsbSLast.Text = "SeriesLast";
            this.tsbSLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSLast.Click += new System.EventHandler(this.btnSLast_Click);
            // 
            // tsbMLast
            // 
            this.tsbMLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMLast.Image = global::Dravevo.Properties.Resources.OrangeLast;
            this.tsbMLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMLast.Name = "tsbMLast";
            this.tsbMLast.Size = new System.Drawing.Size(23, 22);
            this.tsbMLast.Text = "MonthLast";
            this.tsbMLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMLast.Click += new System.EventHandler(this.btnMLast_Click);
            // 
            // tsbDLast
            // 
            this.tsbDLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDLast.Image = global::Dravevo.Properties.Resources.GreenLast;
            this.tsbDLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDLast.Name = "tsbDLast";
            this.tsbDLast.Size = new System.Drawing.Size(23, 22);
            this.tsbDLast.Text = "DayLast";
            this.tsbDLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDLast.Click += new System.EventHandler(this.btnDLast_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNext.Image = global::Dravevo.Properties.Resources.BlueFirst;
            this.tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(23, 22);
            this.tsbNext.Text = "Next";
            this.tsbNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tsbPrevious
            // 
            this.tsbPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrevious.Image = global::Dravevo.Properties.Resources.BluePrevious;
            this.tsbPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrevious.Name = "tsbPrevious";
            this.tsbPrevious.Size = new System.Drawing.Size(23, 22);
            this.tsbPrevious.Text = "Previous";
            this.tsbPrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // tsbDFirst
            // 
            this.tsbDFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDFirst.Image = global::Dravevo.Properties.Resources.GreenFirst;
            this.tsbDFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDFirst.Name = "tsbDFirst";
            this.tsbDFirst.Size = new System.Drawing.Size(23, 22);
            this.tsbDFirst.Text = "DayFirst";
            this.tsbDFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbDFirst.Click += new System.EventHandler(this.btnDFirst_Click);
            // 
            // tsbMFirst
            // 
            this.tsbMFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMFirst.Image = global::Dravevo.Properties.Resources.OrangeFirst;
            this.tsbMFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMFirst.Name = "tsbMFirst";
            this.tsbMFirst.Size = new System.Drawing.Size(23, 22);
            this.tsbMFirst.Text = "MonthFirst";
            this.tsbMFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMFirst.Click += new System.EventHandler(this.btnMFirst_Click);
            // 
            // tsbSFirst
            // 
            this.tsbSFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSFirst.Image = global::Dravevo.Properties.Resources.RedFirst;
            this.tsbSFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSFirst.Name = "tsbSFirst";
            this.tsbSFirst.Size = new System.Drawing.Size(23, 22);
            this.tsbSFirst.Text = "SeriesFirst";
            this.tsbSFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSFirst.Click += new System.EventHandler(this.btnSFirst_Click);
            // 
            // txtCashDiscAmt
            // 
            this.txtCashDiscAmt.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.txtCashDiscAmt.DecimalPlace = 2;
            this.txtCashDiscAmt.Enabled = false;
            this.txtCashDiscAmt.IsInteger = false;
            this.txtCashDiscAmt.IsMandatory = false;
            this.txtCashDiscAmt.IsNegative = true;
            this.txtCashDiscAmt.IsNumeric = true;
            this.txtCashDiscAmt.IsPercentage = false;
            this.txtCashDiscAmt.Location = new System.Drawing.Point(607, 424);
            this.txtCashDiscAmt.Name = "txtCashDiscAmt";
            this.txtCashDiscAmt.Size = new System.Drawing.Size(59, 20);
            this.txtCashDiscAmt.TabIndex = 100027;
            this.txtCashDiscAmt.TabStop = false;
            this.txtCashDiscAmt.Text = "0.00";
            this.txtCashDiscAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashDiscAmt.Visible = false;
            // 
            // txtCashDisc
            // 
            this.txtCashDisc.DecimalPlace = 2;
            this.txtCashDisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtCashDisc.IsInteger = false;
            this.txtCashDisc.IsMandatory = false;
            this.txtCashDisc.IsNegative = true;
            this.txtCashDisc.IsNumeric = true;
            this.txtCashDisc.IsPercentage = false;
            this.txtCashDisc.Location = new System.Drawing.Point(491, 424);
            this.txtCashDisc.Name = "txtCashDisc";
            this.txtCashDisc.Size = new System.Drawing.Size(59, 20);
            this.txtCashDisc.TabIndex = 100026;
            this.txtCashDisc.Text = "0.00";
            this.txtCashDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashDisc.Visible = false;
            this.txtCashDisc.Leave += new System.EventHandler(this.txtCashDisc_Leave);
            // 
            // cboCashDiscType
            // 
            this.cboCashDiscType.AddItemSeparator = ';';
            this.cboCashDiscType.AutoCompletion = true;
            this.cboCashDiscType.AutoDropDown = true;
            this.cboCashDiscType.Caption = "";
            this.cboCashDiscType.CaptionHeight = 17;
            this.cboCashDiscType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCashDiscType.CheckTextValidation = true;
            this.cboCashDiscType.ColumnCaptionHeight = 17;
            this.cboCashDiscType.ColumnFooterHeight = 17;
            this.cboCashDiscType.ColumnHeaders = false;
            this.cboCashDiscType.ContentHeight = 15;
            this.cboCashDiscType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCashDiscType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCashDiscType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCashDiscType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboCashDiscType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCashDiscType.EditorHeight = 15;
            this.cboCashDiscType.FormattingEnabled = true;
            this.cboCashDiscType.Images.Add(((System.Drawing.Image) (resources.GetObject("cboCashDiscType.Images"))));
            this.cboCashDiscType.IsAlias = false;
            this.cboCashDiscType.ItemHeight = 15;
            this.cboCashDiscType.LimitToList = true;
            this.cboCashDiscType.Location = new System.Drawing.Point(555, 423);
            this.cboCashDiscType.MatchEntryTimeout = ((long) (2000));
            this.cboCashDiscType.MaxDropDownItems = ((short) (5));
            this.cboCashDiscType.MaxLength = 32767;
            this.cboCashDiscType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCashDiscType.Name = "cboCashDiscType";
            this.cboCashDiscType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCashDiscType.SelectedItem = "";
            this.cboCashDiscType.Size = new System.Drawing.Size(50, 21);
            this.cboCashDiscType.SuperBack = true;
            this.cboCashDiscType.TabIndex = 100028;
            this.cboCashDiscType.Visible = false;
            this.cboCashDiscType.Leave += new System.EventHandler(this.cboCashDiscType_Leave);
            this.cboCashDiscType.SelectionChangeCommit +=
                new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged
                    (this.cboCashDiscType_SelectionChangeCommitted);
            this.cboCashDiscType.PropBag = resources.GetString("cboCashDiscType.PropBag");
            // 
            // lblCashDisc
            // 
            this.lblCashDisc.AutoSize = true;
            this.lblCashDisc.Location = new System.Drawing.Point(427, 427);
            this.lblCashDisc.Name = "lblCashDisc";
            this.lblCashDisc.Size = new System.Drawing.Size(58, 13);
            this.lblCashDisc.TabIndex = 100029;
            this.lblCashDisc.Text = "Cash Disc.";
            this.lblCashDisc.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(86, 427);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(246, 17);
            this.lblTotal.TabIndex = 100030;
            this.lblTotal.Text = "Total Amount of Selected Items : 0";
            // 
            // grpPaymentMode
            // 
            this.grpPaymentMode.Controls.Add(this.dtpCrCardDt);
            this.grpPaymentMode.Controls.Add(this.dtpChequeDt);
            this.grpPaymentMode.Controls.Add(this.txtCreditCardAmt);
            this.grpPaymentMode.Controls.Add(this.txtChequeAmt);
            this.grpPaymentMode.Controls.Add(this.lblReceiveAmt);
            this.grpPaymentMode.Controls.Add(this.cboCrCardBank);
            this.grpPaymentMode.Controls.Add(this.lblCreditCardBank);
            this.grpPaymentMode.Controls.Add(this.lblCreditCardDate);
            this.grpPaymentMode.Controls.Add(this.txtCrCardNo);
            this.grpPaymentMode.Controls.Add(this.lblCreditCardNo);
            this.grpPaymentMode.Controls.Add(this.chkCrCard);
            this.grpPaymentMode.Controls.Add(this.cboChequeBank);
            this.grpPaymentMode.Controls.Add(this.lblChequeBank);
            this.grpPaymentMode.Controls.Add(this.lblChequeDate);
            this.grpPaymentMode.Controls.Add(this.txtChequeNo);
            this.grpPaymentMode.Controls.Add(this.lblChequeNo);
            this.grpPaymentMode.Controls.Add(this.chkCheque);
            this.grpPaymentMode.Location = new System.Drawing.Point(86, 335);
            this.grpPaymentMode.Name = "grpPaymentMode";
            this.grpPaymentMode.Size = new System.Drawing.Size(687, 82);
            this.grpPaymentMode.TabIndex = 100031;
            this.grpPaymentMode.TabStop = false;
            this.grpPaymentMode.Text = "Payment Mode";
            // 
            // dtpCrCardDt
            // 
            this.dtpCrCardDt.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpCrCardDt.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpCrCardDt.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpCrCardDt.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCrCardDt.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpCrCardDt.CustomFormat = "dd/MM/yyyy";
            this.dtpCrCardDt.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpCrCardDt.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags) (
                ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                   | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                 | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpCrCardDt.EmptyAsNull = true;
            this.dtpCrCardDt.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpCrCardDt.Location = new System.Drawing.Point(426, 53);
            this.dtpCrCardDt.Name = "dtpCrCardDt";
            this.dtpCrCardDt.Size = new System.Drawing.Size(91, 20);
            this.dtpCrCardDt.TabIndex = 12;
            this.dtpCrCardDt.Tag = null;
            this.dtpCrCardDt.Value = new System.DateTime(2008, 12, 20, 11, 36, 48, 522);
            this.dtpCrCardDt.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpChequeDt
            // 
            this.dtpChequeDt.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpChequeDt.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpChequeDt.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpChequeDt.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpChequeDt.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpChequeDt.CustomFormat = "dd/MM/yyyy";
            this.dtpChequeDt.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpChequeDt.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags) (
                ((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
                   | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                 | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpChequeDt.EmptyAsNull = true;
            this.dtpChequeDt.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpChequeDt.Location = new System.Drawing.Point(426, 31);
            this.dtpChequeDt.Name = "dtpChequeDt";
            this.dtpChequeDt.Size = new System.Drawing.Size(91, 20);
            this.dtpChequeDt.TabIndex = 7;
            this.dtpChequeDt.Tag = null;
            this.dtpChequeDt.Value = new System.DateTime(2008, 12, 20, 11, 36, 48, 537);
            this.dtpChequeDt.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtCreditCardAmt
            // 
            this.txtCreditCardAmt.DecimalPlace = 2;
            this.txtCreditCardAmt.IsInteger = false;
            this.txtCreditCardAmt.IsMandatory = false;
            this.txtCreditCardAmt.IsNegative = true;
            this.txtCreditCardAmt.IsNumeric = true;
            this.txtCreditCardAmt.IsPercentage = false;
            this.txtCreditCardAmt.Location = new System.Drawing.Point(78, 53);
            this.txtCreditCardAmt.Name = "txtCreditCardAmt";
            this.txtCreditCardAmt.Size = new System.Drawing.Size(87, 20);
            this.txtCreditCardAmt.TabIndex = 10;
            this.txtCreditCardAmt.Text = "0.00";
            this.txtCreditCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtChequeAmt
            // 
            this.txtChequeAmt.DecimalPlace = 2;
            this.txtChequeAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtChequeAmt.IsInteger = false;
            this.txtChequeAmt.IsMandatory = false;
            this.txtChequeAmt.IsNegative = true;
            this.txtChequeAmt.IsNumeric = true;
            this.txtChequeAmt.IsPercentage = false;
            this.txtChequeAmt.Location = new System.Drawing.Point(78, 31);
            this.txtChequeAmt.Name = "txtChequeAmt";
            this.txtChequeAmt.Size = new System.Drawing.Size(87, 20);
            this.txtChequeAmt.TabIndex = 5;
            this.txtChequeAmt.Text = "0.00";
            this.txtChequeAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiveAmt
            // 
            this.lblReceiveAmt.AutoSize = true;
            this.lblReceiveAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblReceiveAmt.Location = new System.Drawing.Point(79, 12);
            this.lblReceiveAmt.Name = "lblReceiveAmt";
            this.lblReceiveAmt.Size = new System.Drawing.Size(86, 13);
            this.lblReceiveAmt.TabIndex = 79;
            this.lblReceiveAmt.Text = "Received Amt";
            // 
            // cboCrCardBank
            // 
            this.cboCrCardBank.AddItemSeparator = ';';
            this.cboCrCardBank.AutoCompletion = true;
            this.cboCrCardBank.AutoDropDown = true;
            this.cboCrCardBank.Caption = "";
            this.cboCrCardBank.CaptionHeight = 17;
            this.cboCrCardBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCrCardBank.CheckTextValidation = true;
            this.cboCrCardBank.ColumnCaptionHeight = 17;
            this.cboCrCardBank.ColumnFooterHeight = 17;
            this.cboCrCardBank.ColumnHeaders = false;
            this.cboCrCardBank.ContentHeight = 15;
            this.cboCrCardBank.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCrCardBank.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCrCardBank.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCrCardBank.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboCrCardBank.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCrCardBank.EditorHeight = 15;
            this.cboCrCardBank.FormattingEnabled = true;
            this.cboCrCardBank.Images.Add(((System.Drawing.Image) (resources.GetObject("cboCrCardBank.Images"))));
            this.cboCrCardBank.IsAlias = false;
            this.cboCrCardBank.ItemHeight = 15;
            this.cboCrCardBank.LimitToList = true;
            this.cboCrCardBank.Location = new System.Drawing.Point(555, 53);
            this.cboCrCardBank.MatchEntryTimeout = ((long) (2000));
            this.cboCrCardBank.MaxDropDownItems = ((short) (5));
            this.cboCrCardBank.MaxLength = 32767;
            this.cboCrCardBank.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCrCardBank.Name = "cboCrCardBank";
            this.cboCrCardBank.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCrCardBank.SelectedItem = "";
            this.cboCrCardBank.Size = new System.Drawing.Size(127, 21);
            this.cboCrCardBank.SuperBack = true;
            this.cboCrCardBank.TabIndex = 13;
            this.cboCrCardBank.PropBag = resources.GetString("cboCrCardBank.PropBag");
            // 
            // lblCreditCardBank
            // 
            this.lblCreditCardBank.AutoSize = true;
            this.lblCreditCardBank.Location = new System.Drawing.Point(517, 57);
            this.lblCreditCardBank.Name = "lblCreditCardBank";
            this.lblCreditCardBank.Size = new System.Drawing.Size(31, 13);
            this.lblCreditCardBank.TabIndex = 77;
            this.lblCreditCardBank.Text = "Type";
            // 
            // lblCreditCardDate
            // 
            this.lblCreditCardDate.AutoSize = true;
            this.lblCreditCardDate.Location = new System.Drawing.Point(365, 57);
            this.lblCreditCardDate.Name = "lblCreditCardDate";
            this.lblCreditCardDate.Size = new System.Drawing.Size(61, 13);
            this.lblCreditCardDate.TabIndex = 70;
            this.lblCreditCardDate.Text = "Expiry Date";
            // 
            // txtCrCardNo
            // 
            this.txtCrCardNo.DecimalPlace = 2;
            this.txtCrCardNo.IsInteger = false;
            this.txtCrCardNo.IsMandatory = false;
            this.txtCrCardNo.IsNegative = false;
            this.txtCrCardNo.IsNumeric = false;
            this.txtCrCardNo.IsPercentage = false;
            this.txtCrCardNo.Location = new System.Drawing.Point(244, 53);
            this.txtCrCardNo.Name = "txtCrCardNo";
            this.txtCrCardNo.Size = new System.Drawing.Size(119, 20);
            this.txtCrCardNo.TabIndex = 11;
            // 
            // lblCreditCardNo
            // 
            this.lblCreditCardNo.AutoSize = true;
            this.lblCreditCardNo.Location = new System.Drawing.Point(166, 57);
            this.lblCreditCardNo.Name = "lblCreditCardNo";
            this.lblCreditCardNo.Size = new System.Drawing.Size(79, 13);
            this.lblCreditCardNo.TabIndex = 76;
            this.lblCreditCardNo.Text = "Credit Card No.";
            // 
            // chkCrCard
            // 
            this.chkCrCard.AutoSize = true;
            this.chkCrCard.Location = new System.Drawing.Point(2, 55);
            this.chkCrCard.Name = "chkCrCard";
            this.chkCrCard.Size = new System.Drawing.Size(78, 17);
            this.chkCrCard.TabIndex = 9;
            this.chkCrCard.Text = "Credit Card";
            this.chkCrCard.UseVisualStyleBackColor = true;
            this.chkCrCard.CheckedChanged += new System.EventHandler(this.chkCreditCard_CheckedChanged);
            // 
            // cboChequeBank
            // 
            this.cboChequeBank.AddItemSeparator = ';';
            this.cboChequeBank.AutoCompletion = true;
            this.cboChequeBank.AutoDropDown = true;
            this.cboChequeBank.Caption = "";
            this.cboChequeBank.CaptionHeight = 17;
            this.cboChequeBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboChequeBank.CheckTextValidation = true;
            this.cboChequeBank.ColumnCaptionHeight = 17;
            this.cboChequeBank.ColumnFooterHeight = 17;
            this.cboChequeBank.ColumnHeaders = false;
            this.cboChequeBank.ContentHeight = 15;
            this.cboChequeBank.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboChequeBank.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboChequeBank.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboChequeBank.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboChequeBank.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboChequeBank.EditorHeight = 15;
            this.cboChequeBank.FormattingEnabled = true;
            this.cboChequeBank.Images.Add(((System.Drawing.Image) (resources.GetObject("cboChequeBank.Images"))));
            this.cboChequeBank.IsAlias = false;
            this.cboChequeBank.ItemHeight = 15;
            this.cboChequeBank.LimitToList = true;
            this.cboChequeBank.Location = new System.Drawing.Point(555, 31);
            this.cboChequeBank.MatchEntryTimeout = ((long) (2000));
            this.cboChequeBank.MaxDropDownItems = ((short) (5));
            this.cboChequeBank.MaxLength = 32767;
            this.cboChequeBank.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboChequeBank.Name = "cboChequeBank";
            this.cboChequeBank.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboChequeBank.SelectedItem = "";
            this.cboChequeBank.Size = new System.Drawing.Size(127, 21);
            this.cboChequeBank.SuperBack = true;
            this.cboChequeBank.TabIndex = 8;
            this.cboChequeBank.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cbochequeBank_ValueChange);
            this.cboChequeBank.BeforeDropDown +=
                new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboChequeBank_BeforeDropDown);
            this.cboChequeBank.PropBag = resources.GetString("cboChequeBank.PropBag");
            // 
            // lblChequeBank
            // 
            this.lblChequeBank.AutoSize = true;
            this.lblChequeBank.Location = new System.Drawing.Point(517, 35);
            this.lblChequeBank.Name = "lblChequeBank";
            this.lblChequeBank.Size = new System.Drawing.Size(32, 13);
            this.lblChequeBank.TabIndex = 74;
            this.lblChequeBank.Text = "Bank";
            // 
            // lblChequeDate
            // 
            this.lblChequeDate.AutoSize = true;
            this.lblChequeDate.Location = new System.Drawing.Point(365, 35);
            this.lblChequeDate.Name = "lblChequeDate";
            this.lblChequeDate.Size = new System.Drawing.Size(30, 13);
            this.lblChequeDate.TabIndex = 75;
            this.lblChequeDate.Text = "Date";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.DecimalPlace = 2;
            this.txtChequeNo.IsInteger = false;
            this.txtChequeNo.IsMandatory = false;
            this.txtChequeNo.IsNegative = false;
            this.txtChequeNo.IsNumeric = false;
            this.txtChequeNo.IsPercentage = false;
            this.txtChequeNo.Location = new System.Drawing.Point(244, 31);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(119, 20);
            this.txtChequeNo.TabIndex = 6;
            // 
            // lblChequeNo
            // 
            this.lblChequeNo.AutoSize = true;
            this.lblChequeNo.Location = new System.Drawing.Point(166, 35);
            this.lblChequeNo.Name = "lblChequeNo";
            this.lblChequeNo.Size = new System.Drawing.Size(64, 13);
            this.lblChequeNo.TabIndex = 73;
            this.lblChequeNo.Text = "Cheque No.";
            // 
            // chkCheque
            // 
            this.chkCheque.AutoSize = true;
            this.chkCheque.Location = new System.Drawing.Point(2, 33);
            this.chkCheque.Name = "chkCheque";
            this.chkCheque.Size = new System.Drawing.Size(63, 17);
            this.chkCheque.TabIndex = 4;
            this.chkCheque.Text = "Cheque";
            this.chkCheque.UseVisualStyleBackColor = true;
            this.chkCheque.CheckedChanged += new System.EventHandler(this.chkCheque_CheckedChanged);
            // 
            // cboEntryNo
            // 
            this.cboEntryNo.AddItemSeparator = ';';
            this.cboEntryNo.AutoCompletion = true;
            this.cboEntryNo.AutoDropDown = true;
            this.cboEntryNo.Caption = "";
            this.cboEntryNo.CaptionHeight = 17;
            this.cboEntryNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboEntryNo.CheckTextValidation = true;
            this.cboEntryNo.ColumnCaptionHeight = 17;
            this.cboEntryNo.ColumnFooterHeight = 17;
            this.cboEntryNo.ColumnHeaders = false;
            this.cboEntryNo.ContentHeight = 15;
            this.cboEntryNo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboEntryNo.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboEntryNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboEntryNo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboEntryNo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEntryNo.EditorHeight = 15;
            this.cboEntryNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cboEntryNo.FormattingEnabled = true;
            this.cboEntryNo.Images.Add(((System.Drawing.Image) (resources.GetObject("cboEntryNo.Images"))));
            this.cboEntryNo.IsAlias = false;
            this.cboEntryNo.ItemHeight = 15;
            this.cboEntryNo.Location = new System.Drawing.Point(454, 33);
            this.cboEntryNo.MatchEntryTimeout = ((long) (2000));
            this.cboEntryNo.MaxDropDownItems = ((short) (5));
            this.cboEntryNo.MaxLength = 32767;
            this.cboEntryNo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboEntryNo.Name = "cboEntryNo";
            this.cboEntryNo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboEntryNo.SelectedItem = "";
            this.cboEntryNo.Size = new System.Drawing.Size(77, 21);
            this.cboEntryNo.SuperBack = true;
            this.cboEntryNo.TabIndex = 100032;
            this.cboEntryNo.PropBag = resources.GetString("cboEntryNo.PropBag");
            // 
            // txtRoundOff1
            // 
            this.txtRoundOff1.DecimalPlace = 2;
            this.txtRoundOff1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtRoundOff1.IsInteger = false;
            this.txtRoundOff1.IsMandatory = false;
            this.txtRoundOff1.IsNegative = true;
            this.txtRoundOff1.IsNumeric = true;
            this.txtRoundOff1.IsPercentage = false;
            this.txtRoundOff1.Location = new System.Drawing.Point(389, 423);
            this.txtRoundOff1.Name = "txtRoundOff1";
            this.txtRoundOff1.Size = new System.Drawing.Size(38, 20);
            this.txtRoundOff1.TabIndex = 100033;
            this.txtRoundOff1.Text = "0.00";
            this.txtRoundOff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRoundOff
            // 
            this.lblRoundOff.AutoSize = true;
            this.lblRoundOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblRoundOff.Location = new System.Drawing.Point(336, 427);
            this.lblRoundOff.Name = "lblRoundOff";
            this.lblRoundOff.Size = new System.Drawing.Size(51, 13);
            this.lblRoundOff.TabIndex = 100034;
            this.lblRoundOff.Text = "RndOff ";
            // 
            // frmCounterSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 472);
            this.Controls.Add(this.lblRoundOff);
            this.Controls.Add(this.txtRoundOff1);
            this.Controls.Add(this.cboEntryNo);
            this.Controls.Add(this.grpPaymentMode);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.cboCashDiscType);
            this.Controls.Add(this.lblCashDisc);
            this.Controls.Add(this.txtCashDiscAmt);
            this.Controls.Add(this.txtCashDisc);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dgPromotion);
            this.Controls.Add(this.lblTotalAmt1);
            this.Controls.Add(this.dgTaxDetail);
            this.Controls.Add(this.txtTotalAmt1);
            this.Controls.Add(this.ddAccountAdj);
            this.Controls.Add(this.dgBillingHead);
            this.Controls.Add(this.tsOthers);
            this.Controls.Add(this.ddUniqueID);
            this.Controls.Add(this.ddProductCatg);
            this.Controls.Add(this.ddBatch);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.ddProduct);
            this.Controls.Add(this.dgInvDetail);
            this.Controls.Add(this.txtCustName);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.cboInvNo);
            this.Controls.Add(this.lblInvDate);
            this.Controls.Add(this.lblInvoiveNo);
            this.Controls.Add(this.lblCustomerName);
            this.IsCancelButton = false;
            this.IsConvertToDraftButton = false;
            this.IsDeleteButton = false;
            this.IsOpenVoucher = false;
            this.IsRecallButton = false;
            this.Name = "frmCounterSales";
            this.Text = "Counter Sales";
            this.Shown += new System.EventHandler(this.frmCounterSales_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCounterSales_KeyUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCounterSales_KeyDown);
            this.Controls.SetChildIndex(this.lblCustomerName, 0);
            this.Controls.SetChildIndex(this.lblInvoiveNo, 0);
            this.Controls.SetChildIndex(this.lblInvDate, 0);
            this.Controls.SetChildIndex(this.cboInvNo, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.txtCustName, 0);
            this.Controls.SetChildIndex(this.dgInvDetail, 0);
            this.Controls.SetChildIndex(this.ddProduct, 0);
            this.Controls.SetChildIndex(this.cmbUnit, 0);
            this.Controls.SetChildIndex(this.ddBatch, 0);
            this.Controls.SetChildIndex(this.ddProductCatg, 0);
            this.Controls.SetChildIndex(this.ddUniqueID, 0);
            this.Controls.SetChildIndex(this.tsOthers, 0);
            this.Controls.SetChildIndex(this.dgBillingHead, 0);
            this.Controls.SetChildIndex(this.ddAccountAdj, 0);
            this.Controls.SetChildIndex(this.txtTotalAmt1, 0);
            this.Controls.SetChildIndex(this.dgTaxDetail, 0);
            this.Controls.SetChildIndex(this.lblTotalAmt1, 0);
            this.Controls.SetChildIndex(this.dgPromotion, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.txtCashDisc, 0);
            this.Controls.SetChildIndex(this.txtCashDiscAmt, 0);
            this.Controls.SetChildIndex(this.lblCashDisc, 0);
            this.Controls.SetChildIndex(this.cboCashDiscType, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.grpPaymentMode, 0);
            this.Controls.SetChildIndex(this.cboEntryNo, 0);
            this.Controls.SetChildIndex(this.txtRoundOff1, 0);
            this.Controls.SetChildIndex(this.lblRoundOff, 0);
            ((System.ComponentModel.ISupportInitialize) (this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dsCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboInvNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddProductCatg)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cmbUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ddProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgInvDetail)).EndInit();
            this.tsOthers.ResumeLayout(false);
            this.tsOthers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.ddAccountAdj)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgBillingHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgTaxDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dgPromotion)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.cboCashDiscType)).EndInit();
            this.grpPaymentMode.ResumeLayout(false);
            this.grpPaymentMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dtpCrCardDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dtpChequeDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboCrCardBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboChequeBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cboEntryNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
