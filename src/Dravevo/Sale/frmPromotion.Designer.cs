using System;
using System.Windows.Forms;
using System.Data;
using ZenroLor;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;
using C1.Win.C1Input;
using Dravevo;

namespace Dravevo.Sale
{
    public partial class frmPromotion : Dravevo.Base.frmBaseFormView
    {

        #region DesignerCode

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPromotion));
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
            this.dgApplyOn = new ZenroLor.BrironexTrueDbGridNew();
            this.txtQualyfingAmt = new ZenroLor.BrironexTextBox();
            this.lblQualyfingAmt = new ZenroLor.BrironexLabel(this.components);
            this.lblApplyOnMandatory = new ZenroLor.BrironexLabel(this.components);
            this.lblApplyOn = new ZenroLor.BrironexLabel(this.components);
            this.cboApplyOn = new ZenroLor.BrironexComboBox(this.components);
            this.btnFilter = new ZenroLor.BrironexButton(this.components);
            this.cboPromotion = new ZenroLor.BrironexComboBox(this.components);
            this.lblPromotion = new ZenroLor.BrironexLabel(this.components);
            this.gbTimeRange = new ZenroLor.BrironexGroupBox(this.components);
            this.dtpTimeFrom = new ZenroLor.BrironexTimePicker();
            this.lblTimeFrom = new ZenroLor.BrironexLabel(this.components);
            this.dtpTimeTo = new ZenroLor.BrironexTimePicker();
            this.lblTimeTo = new ZenroLor.BrironexLabel(this.components);
            this.gbDateRange = new ZenroLor.BrironexGroupBox(this.components);
            this.dtpDateFrom = new ZenroLor.BrironexDateTimePicker();
            this.lblDateFrom = new ZenroLor.BrironexLabel(this.components);
            this.dtpDateTo = new ZenroLor.BrironexDateTimePicker();
            this.lblDateTo = new ZenroLor.BrironexLabel(this.components);
            this.gbQualyfing = new ZenroLor.BrironexGroupBox(this.components);
            this.cboQualyfingUnit = new ZenroLor.BrironexComboBox(this.components);
            this.lblQualyfingUnit = new ZenroLor.BrironexLabel(this.components);
            this.txtQualyfingQty = new ZenroLor.BrironexTextBox();
            this.lblQualyfingQty = new ZenroLor.BrironexLabel(this.components);
            this.gbFree = new ZenroLor.BrironexGroupBox(this.components);
            this.cboBillingHead = new Dravevo.Custom_Controls.cboBillingHead();
            this.cboFreeUnit = new ZenroLor.BrironexComboBox(this.components);
            this.lblFreeUnit = new ZenroLor.BrironexLabel(this.components);
            this.txtFreeQty = new ZenroLor.BrironexTextBox();
            this.lblFreeQty = new ZenroLor.BrironexLabel(this.components);
            this.txtFreeValue = new ZenroLor.BrironexTextBox();
            this.lblFreeValue = new ZenroLor.BrironexLabel(this.components);
            this.cboFreeProduct = new Dravevo.Custom_Controls.cboProduct();
            this.lblFreeProduct = new ZenroLor.BrironexLabel(this.components);
            this.ddBrand = new Dravevo.Custom_Controls.ddBrand();
            this.ddMktMfgGroup = new Dravevo.Custom_Controls.ddMktMfgGroup();
            this.ddProductCategory = new Dravevo.Custom_Controls.ddProductCategory();
            this.ddProductList = new Dravevo.Custom_Controls.ddProductList();
            this.ddProductName = new Dravevo.Custom_Controls.ddProductName();
            this.lblPromotionMandatory = new ZenroLor.BrironexLabel(this.components);
            this.lblLocation = new ZenroLor.BrironexLabel(this.components);
            this.cboReferBy = new Dravevo.Custom_Controls.cboReferBy();
            this.lblParty = new ZenroLor.BrironexLabel(this.components);
            this.cboLocation = new Dravevo.Custom_Controls.cboLocation();
            this.cboCustomer = new Dravevo.Custom_Controls.cboCustomer();
            this.lblName = new ZenroLor.BrironexLabel(this.components);
            this.lblReferby = new ZenroLor.BrironexLabel(this.components);
            this.cboVendor = new Dravevo.Custom_Controls.cboVendor();
            this.txtPromotionName = new ZenroLor.BrironexTextBox();
            this.cboLot = new Dravevo.Custom_Controls.cboBatch();
            this.lblLot = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgApplyOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplyOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPromotion)).BeginInit();
            this.gbTimeRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTimeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTimeTo)).BeginInit();
            this.gbDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateTo)).BeginInit();
            this.gbQualyfing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQualyfingUnit)).BeginInit();
            this.gbFree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillingHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreeProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMktMfgGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLot)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbtnLock
            // 
            this.rbtnLock.Enabled = false;
            // 
            // rbtnSave
            // 
            this.rbtnSave.Enabled = false;
            // 
            // rbtnPrint
            // 
            this.rbtnPrint.Visible = false;
            // 
            // rbtnDelete
            // 
            this.rbtnDelete.Enabled = false;
            // 
            // rbtnCancel
            // 
            this.rbtnCancel.Visible = false;
            // 
            // rbtnDraft
            // 
            this.rbtnDraft.Visible = false;
            // 
            // rbtnPrintBarcode
            // 
            this.rbtnPrintBarcode.Visible = false;
            // 
            // rtabView
            // 
            this.rtabView.Visible = false;
            // 
            // slBase
            // 
            this.slBase.Enabled = false;
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(781, 156);
            this.rbnBase.ToolTipSettings.Active = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.cboLot);
            this.gbBase.Controls.Add(this.lblLot);
            this.gbBase.Controls.Add(this.cboCustomer);
            this.gbBase.Controls.Add(this.txtPromotionName);
            this.gbBase.Controls.Add(this.lblApplyOnMandatory);
            this.gbBase.Controls.Add(this.cboVendor);
            this.gbBase.Controls.Add(this.ddProductName);
            this.gbBase.Controls.Add(this.lblReferby);
            this.gbBase.Controls.Add(this.lblApplyOn);
            this.gbBase.Controls.Add(this.lblName);
            this.gbBase.Controls.Add(this.ddProductList);
            this.gbBase.Controls.Add(this.cboApplyOn);
            this.gbBase.Controls.Add(this.cboLocation);
            this.gbBase.Controls.Add(this.ddProductCategory);
            this.gbBase.Controls.Add(this.lblParty);
            this.gbBase.Controls.Add(this.ddMktMfgGroup);
            this.gbBase.Controls.Add(this.cboReferBy);
            this.gbBase.Controls.Add(this.lblLocation);
            this.gbBase.Controls.Add(this.ddBrand);
            this.gbBase.Controls.Add(this.lblPromotionMandatory);
            this.gbBase.Controls.Add(this.gbFree);
            this.gbBase.Controls.Add(this.gbQualyfing);
            this.gbBase.Controls.Add(this.dgApplyOn);
            this.gbBase.Controls.Add(this.btnFilter);
            this.gbBase.Controls.Add(this.cboPromotion);
            this.gbBase.Controls.Add(this.lblPromotion);
            this.gbBase.Controls.Add(this.gbTimeRange);
            this.gbBase.Controls.Add(this.gbDateRange);
            this.gbBase.Size = new System.Drawing.Size(781, 536);
            this.gbBase.TabIndex = 0;
            // 
            // dgApplyOn
            // 
            this.dgApplyOn.AllowAddNew = true;
            this.dgApplyOn.AllowDelete = true;
            this.dgApplyOn.AllowFilter = false;
            this.dgApplyOn.AllowSort = false;
            this.dgApplyOn.BackColor = System.Drawing.Color.White;
            this.dgApplyOn.CaptionHeight = 17;
            this.dgApplyOn.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgApplyOn.CellTipsDelay = 200;
            this.dgApplyOn.ColumnFooters = true;
            this.dgApplyOn.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.CellAction;
            this.dgApplyOn.FilterBar = true;
            this.hlpBase.SetHelpTopic(this.dgApplyOn, null);
            this.dgApplyOn.Images.Add(((System.Drawing.Image)(resources.GetObject("dgApplyOn.Images"))));
            this.dgApplyOn.Images.Add(((System.Drawing.Image)(resources.GetObject("dgApplyOn.Images1"))));
            this.dgApplyOn.Location = new System.Drawing.Point(393, 307);
            this.dgApplyOn.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.dgApplyOn.Name = "dgApplyOn";
            this.dgApplyOn.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgApplyOn.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgApplyOn.PreviewInfo.ZoomFactor = 75;
            this.dgApplyOn.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgApplyOn.PrintInfo.PageSettings")));
            this.dgApplyOn.PropBag = resources.GetString("dgApplyOn.PropBag");
            this.dgApplyOn.RowHeight = 15;
            this.dgApplyOn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgApplyOn.Size = new System.Drawing.Size(371, 186);
            this.dgApplyOn.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgApplyOn.TabIndex = 16;
            this.dgApplyOn.Text = "Apply On";
            this.dgApplyOn.WrapCellPointer = true;
            // 
            // txtQualyfingAmt
            // 
            this.txtQualyfingAmt.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtQualyfingAmt, null);
            this.txtQualyfingAmt.IsInteger = false;
            this.txtQualyfingAmt.IsLongInteger = false;
            this.txtQualyfingAmt.IsMandatory = false;
            this.txtQualyfingAmt.IsNegative = true;
            this.txtQualyfingAmt.IsNumeric = false;
            this.txtQualyfingAmt.IsPercentage = false;
            this.txtQualyfingAmt.Location = new System.Drawing.Point(90, 20);
            this.txtQualyfingAmt.Name = "txtQualyfingAmt";
            this.txtQualyfingAmt.OnlyAlpha = false;
            this.txtQualyfingAmt.Size = new System.Drawing.Size(78, 22);
            this.txtQualyfingAmt.TabIndex = 1;
            this.txtQualyfingAmt.TextChanged += new System.EventHandler(this.txtQualyfingAmt_TextChanged);
            // 
            // lblQualyfingAmt
            // 
            this.lblQualyfingAmt.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblQualyfingAmt, null);
            this.lblQualyfingAmt.Location = new System.Drawing.Point(11, 23);
            this.lblQualyfingAmt.Name = "lblQualyfingAmt";
            this.lblQualyfingAmt.Size = new System.Drawing.Size(53, 16);
            this.lblQualyfingAmt.TabIndex = 0;
            this.lblQualyfingAmt.Text = "Amount";
            // 
            // lblApplyOnMandatory
            // 
            this.lblApplyOnMandatory.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblApplyOnMandatory, null);
            this.lblApplyOnMandatory.Location = new System.Drawing.Point(8, 274);
            this.lblApplyOnMandatory.Name = "lblApplyOnMandatory";
            this.lblApplyOnMandatory.Size = new System.Drawing.Size(13, 10);
            this.lblApplyOnMandatory.TabIndex = 3;
            this.lblApplyOnMandatory.Text = "*";
            // 
            // lblApplyOn
            // 
            this.hlpBase.SetHelpTopic(this.lblApplyOn, null);
            this.lblApplyOn.Location = new System.Drawing.Point(16, 277);
            this.lblApplyOn.Name = "lblApplyOn";
            this.lblApplyOn.Size = new System.Drawing.Size(63, 21);
            this.lblApplyOn.TabIndex = 11;
            this.lblApplyOn.Text = "Apply On";
            // 
            // cboApplyOn
            // 
            this.cboApplyOn.AddItemSeparator = ';';
            this.cboApplyOn.AutoCompletion = true;
            this.cboApplyOn.AutoDropDown = true;
            this.cboApplyOn.Caption = "";
            this.cboApplyOn.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboApplyOn.CheckTextValidation = true;
            this.cboApplyOn.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboApplyOn.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboApplyOn.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboApplyOn.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboApplyOn.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboApplyOn.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboApplyOn, null);
            this.cboApplyOn.Images.Add(((System.Drawing.Image)(resources.GetObject("cboApplyOn.Images"))));
            this.cboApplyOn.IsAlias = false;
            this.cboApplyOn.IsNumeric = false;
            this.cboApplyOn.LimitToList = true;
            this.cboApplyOn.Location = new System.Drawing.Point(92, 276);
            this.cboApplyOn.MatchEntryTimeout = ((long)(2000));
            this.cboApplyOn.MaxDropDownItems = ((short)(5));
            this.cboApplyOn.MaxLength = 32767;
            this.cboApplyOn.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboApplyOn.Name = "cboApplyOn";
            this.cboApplyOn.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboApplyOn.SelectedItem = "";
            this.cboApplyOn.Size = new System.Drawing.Size(283, 23);
            this.cboApplyOn.SuperBack = true;
            this.cboApplyOn.TabIndex = 12;
            this.cboApplyOn.PropBag = resources.GetString("cboApplyOn.PropBag");
            // 
            // btnFilter
            // 
            this.hlpBase.SetHelpTopic(this.btnFilter, null);
            this.btnFilter.Location = new System.Drawing.Point(636, 505);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(128, 27);
            this.btnFilter.TabIndex = 19;
            this.btnFilter.Text = "Product";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // cboPromotion
            // 
            this.cboPromotion.AddItemSeparator = ';';
            this.cboPromotion.AutoCompletion = true;
            this.cboPromotion.AutoDropDown = true;
            this.cboPromotion.Caption = "";
            this.cboPromotion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPromotion.CheckTextValidation = true;
            this.cboPromotion.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPromotion.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPromotion.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPromotion.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPromotion.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPromotion.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboPromotion, null);
            this.cboPromotion.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPromotion.Images"))));
            this.cboPromotion.IsAlias = false;
            this.cboPromotion.IsNumeric = false;
            this.cboPromotion.LimitToList = true;
            this.cboPromotion.Location = new System.Drawing.Point(470, 276);
            this.cboPromotion.MatchEntryTimeout = ((long)(2000));
            this.cboPromotion.MaxDropDownItems = ((short)(5));
            this.cboPromotion.MaxLength = 32767;
            this.cboPromotion.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPromotion.Name = "cboPromotion";
            this.cboPromotion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPromotion.SelectedItem = "";
            this.cboPromotion.Size = new System.Drawing.Size(294, 23);
            this.cboPromotion.SuperBack = true;
            this.cboPromotion.TabIndex = 14;
            this.cboPromotion.PropBag = resources.GetString("cboPromotion.PropBag");
            // 
            // lblPromotion
            // 
            this.hlpBase.SetHelpTopic(this.lblPromotion, null);
            this.lblPromotion.Location = new System.Drawing.Point(388, 280);
            this.lblPromotion.Name = "lblPromotion";
            this.lblPromotion.Size = new System.Drawing.Size(75, 14);
            this.lblPromotion.TabIndex = 13;
            this.lblPromotion.Text = "Promotion";
            // 
            // gbTimeRange
            // 
            this.gbTimeRange.Controls.Add(this.dtpTimeFrom);
            this.gbTimeRange.Controls.Add(this.lblTimeFrom);
            this.gbTimeRange.Controls.Add(this.dtpTimeTo);
            this.gbTimeRange.Controls.Add(this.lblTimeTo);
            this.hlpBase.SetHelpTopic(this.gbTimeRange, null);
            this.gbTimeRange.Location = new System.Drawing.Point(472, 158);
            this.gbTimeRange.Name = "gbTimeRange";
            this.gbTimeRange.Size = new System.Drawing.Size(292, 44);
            this.gbTimeRange.TabIndex = 1;
            this.gbTimeRange.TabStop = false;
            this.gbTimeRange.Text = "Time";
            // 
            // dtpTimeFrom
            // 
            this.dtpTimeFrom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpTimeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpTimeFrom.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpTimeFrom.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpTimeFrom.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpTimeFrom.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.CompatibleFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputMask)));
            this.dtpTimeFrom.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.hlpBase.SetHelpTopic(this.dtpTimeFrom, null);
            this.dtpTimeFrom.Location = new System.Drawing.Point(54, 17);
            this.dtpTimeFrom.Name = "dtpTimeFrom";
            this.dtpTimeFrom.Size = new System.Drawing.Size(75, 20);
            this.dtpTimeFrom.TabIndex = 1;
            this.dtpTimeFrom.Tag = null;
            this.dtpTimeFrom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            // 
            // lblTimeFrom
            // 
            this.lblTimeFrom.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTimeFrom, null);
            this.lblTimeFrom.Location = new System.Drawing.Point(4, 18);
            this.lblTimeFrom.Name = "lblTimeFrom";
            this.lblTimeFrom.Size = new System.Drawing.Size(39, 16);
            this.lblTimeFrom.TabIndex = 0;
            this.lblTimeFrom.Text = "From";
            // 
            // dtpTimeTo
            // 
            this.dtpTimeTo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpTimeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpTimeTo.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpTimeTo.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpTimeTo.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpTimeTo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.CompatibleFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputMask)));
            this.dtpTimeTo.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.hlpBase.SetHelpTopic(this.dtpTimeTo, null);
            this.dtpTimeTo.Location = new System.Drawing.Point(197, 17);
            this.dtpTimeTo.Name = "dtpTimeTo";
            this.dtpTimeTo.Size = new System.Drawing.Size(75, 20);
            this.dtpTimeTo.TabIndex = 3;
            this.dtpTimeTo.Tag = null;
            this.dtpTimeTo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            // 
            // lblTimeTo
            // 
            this.lblTimeTo.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTimeTo, null);
            this.lblTimeTo.Location = new System.Drawing.Point(155, 18);
            this.lblTimeTo.Name = "lblTimeTo";
            this.lblTimeTo.Size = new System.Drawing.Size(25, 16);
            this.lblTimeTo.TabIndex = 2;
            this.lblTimeTo.Text = "To";
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.dtpDateFrom);
            this.gbDateRange.Controls.Add(this.lblDateFrom);
            this.gbDateRange.Controls.Add(this.dtpDateTo);
            this.gbDateRange.Controls.Add(this.lblDateTo);
            this.hlpBase.SetHelpTopic(this.gbDateRange, null);
            this.gbDateRange.Location = new System.Drawing.Point(1, 158);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(380, 43);
            this.gbDateRange.TabIndex = 0;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.Text = "Date";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDateFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpDateFrom.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDateFrom.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDateFrom.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDateFrom.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.CompatibleFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputMask)));
            this.dtpDateFrom.EmptyAsNull = true;
            this.dtpDateFrom.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.hlpBase.SetHelpTopic(this.dtpDateFrom, null);
            this.dtpDateFrom.Location = new System.Drawing.Point(95, 16);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(107, 20);
            this.dtpDateFrom.TabIndex = 1;
            this.dtpDateFrom.Tag = null;
            this.dtpDateFrom.Value = new System.DateTime(2016, 3, 11, 9, 38, 17, 353);
            this.dtpDateFrom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblDateFrom, null);
            this.lblDateFrom.Location = new System.Drawing.Point(12, 20);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(39, 16);
            this.lblDateFrom.TabIndex = 0;
            this.lblDateFrom.Text = "From";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDateTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpDateTo.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDateTo.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDateTo.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDateTo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.CompatibleFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.InputMask)));
            this.dtpDateTo.EmptyAsNull = true;
            this.dtpDateTo.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.hlpBase.SetHelpTopic(this.dtpDateTo, null);
            this.dtpDateTo.Location = new System.Drawing.Point(259, 16);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(107, 20);
            this.dtpDateTo.TabIndex = 3;
            this.dtpDateTo.Tag = null;
            this.dtpDateTo.Value = new System.DateTime(2016, 3, 11, 9, 38, 17, 366);
            this.dtpDateTo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblDateTo, null);
            this.lblDateTo.Location = new System.Drawing.Point(215, 19);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(25, 16);
            this.lblDateTo.TabIndex = 2;
            this.lblDateTo.Text = "To";
            // 
            // gbQualyfing
            // 
            this.gbQualyfing.Controls.Add(this.cboQualyfingUnit);
            this.gbQualyfing.Controls.Add(this.lblQualyfingUnit);
            this.gbQualyfing.Controls.Add(this.txtQualyfingQty);
            this.gbQualyfing.Controls.Add(this.lblQualyfingQty);
            this.gbQualyfing.Controls.Add(this.txtQualyfingAmt);
            this.gbQualyfing.Controls.Add(this.lblQualyfingAmt);
            this.hlpBase.SetHelpTopic(this.gbQualyfing, null);
            this.gbQualyfing.Location = new System.Drawing.Point(5, 315);
            this.gbQualyfing.Name = "gbQualyfing";
            this.gbQualyfing.Size = new System.Drawing.Size(376, 49);
            this.gbQualyfing.TabIndex = 15;
            this.gbQualyfing.TabStop = false;
            this.gbQualyfing.Text = "Qualyfing";
            // 
            // cboQualyfingUnit
            // 
            this.cboQualyfingUnit.AddItemSeparator = ';';
            this.cboQualyfingUnit.AutoCompletion = true;
            this.cboQualyfingUnit.AutoDropDown = true;
            this.cboQualyfingUnit.Caption = "";
            this.cboQualyfingUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboQualyfingUnit.CheckTextValidation = true;
            this.cboQualyfingUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboQualyfingUnit.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboQualyfingUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboQualyfingUnit.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboQualyfingUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboQualyfingUnit.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboQualyfingUnit, null);
            this.cboQualyfingUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboQualyfingUnit.Images"))));
            this.cboQualyfingUnit.IsAlias = false;
            this.cboQualyfingUnit.IsNumeric = false;
            this.cboQualyfingUnit.LimitToList = true;
            this.cboQualyfingUnit.Location = new System.Drawing.Point(309, 19);
            this.cboQualyfingUnit.MatchEntryTimeout = ((long)(2000));
            this.cboQualyfingUnit.MaxDropDownItems = ((short)(5));
            this.cboQualyfingUnit.MaxLength = 32767;
            this.cboQualyfingUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboQualyfingUnit.Name = "cboQualyfingUnit";
            this.cboQualyfingUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboQualyfingUnit.SelectedItem = "";
            this.cboQualyfingUnit.Size = new System.Drawing.Size(62, 23);
            this.cboQualyfingUnit.SuperBack = true;
            this.cboQualyfingUnit.TabIndex = 5;
            this.cboQualyfingUnit.PropBag = resources.GetString("cboQualyfingUnit.PropBag");
            // 
            // lblQualyfingUnit
            // 
            this.lblQualyfingUnit.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblQualyfingUnit, null);
            this.lblQualyfingUnit.Location = new System.Drawing.Point(275, 23);
            this.lblQualyfingUnit.Name = "lblQualyfingUnit";
            this.lblQualyfingUnit.Size = new System.Drawing.Size(31, 16);
            this.lblQualyfingUnit.TabIndex = 4;
            this.lblQualyfingUnit.Text = "Unit";
            // 
            // txtQualyfingQty
            // 
            this.txtQualyfingQty.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtQualyfingQty, null);
            this.txtQualyfingQty.IsInteger = false;
            this.txtQualyfingQty.IsLongInteger = false;
            this.txtQualyfingQty.IsMandatory = false;
            this.txtQualyfingQty.IsNegative = true;
            this.txtQualyfingQty.IsNumeric = false;
            this.txtQualyfingQty.IsPercentage = false;
            this.txtQualyfingQty.Location = new System.Drawing.Point(213, 19);
            this.txtQualyfingQty.Name = "txtQualyfingQty";
            this.txtQualyfingQty.OnlyAlpha = false;
            this.txtQualyfingQty.Size = new System.Drawing.Size(61, 22);
            this.txtQualyfingQty.TabIndex = 3;
            // 
            // lblQualyfingQty
            // 
            this.lblQualyfingQty.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblQualyfingQty, null);
            this.lblQualyfingQty.Location = new System.Drawing.Point(176, 23);
            this.lblQualyfingQty.Name = "lblQualyfingQty";
            this.lblQualyfingQty.Size = new System.Drawing.Size(31, 16);
            this.lblQualyfingQty.TabIndex = 2;
            this.lblQualyfingQty.Text = "Qty.";
            // 
            // gbFree
            // 
            this.gbFree.Controls.Add(this.cboBillingHead);
            this.gbFree.Controls.Add(this.cboFreeUnit);
            this.gbFree.Controls.Add(this.lblFreeUnit);
            this.gbFree.Controls.Add(this.txtFreeQty);
            this.gbFree.Controls.Add(this.lblFreeQty);
            this.gbFree.Controls.Add(this.txtFreeValue);
            this.gbFree.Controls.Add(this.lblFreeValue);
            this.gbFree.Controls.Add(this.cboFreeProduct);
            this.gbFree.Controls.Add(this.lblFreeProduct);
            this.hlpBase.SetHelpTopic(this.gbFree, null);
            this.gbFree.Location = new System.Drawing.Point(5, 374);
            this.gbFree.Name = "gbFree";
            this.gbFree.Size = new System.Drawing.Size(376, 74);
            this.gbFree.TabIndex = 17;
            this.gbFree.TabStop = false;
            this.gbFree.Text = "Free";
            // 
            // cboBillingHead
            // 
            this.cboBillingHead.AddItemSeparator = ';';
            this.cboBillingHead.AutoCompletion = true;
            this.cboBillingHead.AutoDropDown = true;
            this.cboBillingHead.Caption = "";
            this.cboBillingHead.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBillingHead.CheckTextValidation = true;
            this.cboBillingHead.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBillingHead.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboBillingHead.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBillingHead.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBillingHead.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBillingHead.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboBillingHead, null);
            this.cboBillingHead.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBillingHead.Images"))));
            this.cboBillingHead.IsAlias = false;
            this.cboBillingHead.IsNumeric = false;
            this.cboBillingHead.LimitToList = true;
            this.cboBillingHead.Location = new System.Drawing.Point(91, 18);
            this.cboBillingHead.MatchEntryTimeout = ((long)(2000));
            this.cboBillingHead.MaxDropDownItems = ((short)(5));
            this.cboBillingHead.MaxLength = 32767;
            this.cboBillingHead.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBillingHead.Name = "cboBillingHead";
            this.cboBillingHead.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBillingHead.SelectedItem = "";
            this.cboBillingHead.Size = new System.Drawing.Size(280, 23);
            this.cboBillingHead.SuperBack = true;
            this.cboBillingHead.TabIndex = 1;
            this.cboBillingHead.PropBag = resources.GetString("cboBillingHead.PropBag");
            // 
            // cboFreeUnit
            // 
            this.cboFreeUnit.AddItemSeparator = ';';
            this.cboFreeUnit.AutoCompletion = true;
            this.cboFreeUnit.AutoDropDown = true;
            this.cboFreeUnit.Caption = "";
            this.cboFreeUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFreeUnit.CheckTextValidation = true;
            this.cboFreeUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFreeUnit.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFreeUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFreeUnit.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFreeUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFreeUnit.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboFreeUnit, null);
            this.cboFreeUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFreeUnit.Images"))));
            this.cboFreeUnit.IsAlias = false;
            this.cboFreeUnit.IsNumeric = false;
            this.cboFreeUnit.LimitToList = true;
            this.cboFreeUnit.Location = new System.Drawing.Point(308, 47);
            this.cboFreeUnit.MatchEntryTimeout = ((long)(2000));
            this.cboFreeUnit.MaxDropDownItems = ((short)(5));
            this.cboFreeUnit.MaxLength = 32767;
            this.cboFreeUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFreeUnit.Name = "cboFreeUnit";
            this.cboFreeUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFreeUnit.SelectedItem = "";
            this.cboFreeUnit.Size = new System.Drawing.Size(62, 23);
            this.cboFreeUnit.SuperBack = true;
            this.cboFreeUnit.TabIndex = 7;
            this.cboFreeUnit.PropBag = resources.GetString("cboFreeUnit.PropBag");
            // 
            // lblFreeUnit
            // 
            this.lblFreeUnit.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblFreeUnit, null);
            this.lblFreeUnit.Location = new System.Drawing.Point(275, 50);
            this.lblFreeUnit.Name = "lblFreeUnit";
            this.lblFreeUnit.Size = new System.Drawing.Size(31, 16);
            this.lblFreeUnit.TabIndex = 6;
            this.lblFreeUnit.Text = "Unit";
            // 
            // txtFreeQty
            // 
            this.txtFreeQty.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtFreeQty, null);
            this.txtFreeQty.IsInteger = false;
            this.txtFreeQty.IsLongInteger = false;
            this.txtFreeQty.IsMandatory = false;
            this.txtFreeQty.IsNegative = true;
            this.txtFreeQty.IsNumeric = false;
            this.txtFreeQty.IsPercentage = false;
            this.txtFreeQty.Location = new System.Drawing.Point(212, 47);
            this.txtFreeQty.Name = "txtFreeQty";
            this.txtFreeQty.OnlyAlpha = false;
            this.txtFreeQty.Size = new System.Drawing.Size(61, 22);
            this.txtFreeQty.TabIndex = 5;
            // 
            // lblFreeQty
            // 
            this.lblFreeQty.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblFreeQty, null);
            this.lblFreeQty.Location = new System.Drawing.Point(175, 50);
            this.lblFreeQty.Name = "lblFreeQty";
            this.lblFreeQty.Size = new System.Drawing.Size(31, 16);
            this.lblFreeQty.TabIndex = 4;
            this.lblFreeQty.Text = "Qty.";
            // 
            // txtFreeValue
            // 
            this.txtFreeValue.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtFreeValue, null);
            this.txtFreeValue.IsInteger = false;
            this.txtFreeValue.IsLongInteger = false;
            this.txtFreeValue.IsMandatory = false;
            this.txtFreeValue.IsNegative = true;
            this.txtFreeValue.IsNumeric = false;
            this.txtFreeValue.IsPercentage = false;
            this.txtFreeValue.Location = new System.Drawing.Point(91, 47);
            this.txtFreeValue.Name = "txtFreeValue";
            this.txtFreeValue.OnlyAlpha = false;
            this.txtFreeValue.Size = new System.Drawing.Size(75, 22);
            this.txtFreeValue.TabIndex = 3;
            // 
            // lblFreeValue
            // 
            this.lblFreeValue.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblFreeValue, null);
            this.lblFreeValue.Location = new System.Drawing.Point(8, 50);
            this.lblFreeValue.Name = "lblFreeValue";
            this.lblFreeValue.Size = new System.Drawing.Size(43, 16);
            this.lblFreeValue.TabIndex = 2;
            this.lblFreeValue.Text = "Value";
            // 
            // cboFreeProduct
            // 
            this.cboFreeProduct.AddItemSeparator = ';';
            this.cboFreeProduct.AutoCompletion = true;
            this.cboFreeProduct.AutoDropDown = true;
            this.cboFreeProduct.Caption = "";
            this.cboFreeProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFreeProduct.CheckTextValidation = true;
            this.cboFreeProduct.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFreeProduct.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFreeProduct.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFreeProduct.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFreeProduct.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFreeProduct.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboFreeProduct, null);
            this.cboFreeProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFreeProduct.Images"))));
            this.cboFreeProduct.IsAlias = false;
            this.cboFreeProduct.IsNumeric = false;
            this.cboFreeProduct.LimitToList = false;
            this.cboFreeProduct.Location = new System.Drawing.Point(91, 18);
            this.cboFreeProduct.MatchEntryTimeout = ((long)(2000));
            this.cboFreeProduct.MaxDropDownItems = ((short)(5));
            this.cboFreeProduct.MaxLength = 32767;
            this.cboFreeProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFreeProduct.Name = "cboFreeProduct";
            this.cboFreeProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFreeProduct.SelectedItem = "";
            this.cboFreeProduct.Size = new System.Drawing.Size(280, 23);
            this.cboFreeProduct.SuperBack = true;
            this.cboFreeProduct.TabIndex = 1;
            this.cboFreeProduct.PropBag = resources.GetString("cboFreeProduct.PropBag");
            // 
            // lblFreeProduct
            // 
            this.lblFreeProduct.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblFreeProduct, null);
            this.lblFreeProduct.Location = new System.Drawing.Point(8, 20);
            this.lblFreeProduct.Name = "lblFreeProduct";
            this.lblFreeProduct.Size = new System.Drawing.Size(54, 16);
            this.lblFreeProduct.TabIndex = 0;
            this.lblFreeProduct.Text = "Product";
            // 
            // ddBrand
            // 
            this.ddBrand.AllowColMove = true;
            this.ddBrand.AllowColSelect = true;
            this.ddBrand.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddBrand.AlternatingRows = false;
            this.ddBrand.CaptionHeight = 17;
            this.ddBrand.CaptionStyle = style1;
            this.ddBrand.ColumnCaptionHeight = 17;
            this.ddBrand.ColumnFooterHeight = 17;
            this.ddBrand.EvenRowStyle = style2;
            this.ddBrand.FetchRowStyles = false;
            this.ddBrand.FooterStyle = style3;
            this.ddBrand.HeadingStyle = style4;
            this.hlpBase.SetHelpTopic(this.ddBrand, null);
            this.ddBrand.HighLightRowStyle = style5;
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images1"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images2"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images3"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images4"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images5"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images6"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images7"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images8"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images9"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images10"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images11"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images12"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images13"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images14"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images15"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images16"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images17"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images18"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images19"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images20"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images21"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images22"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images23"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images24"))));
            this.ddBrand.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBrand.Images25"))));
            this.ddBrand.LimitToList = true;
            this.ddBrand.Location = new System.Drawing.Point(-19, -19);
            this.ddBrand.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBrand.Name = "ddBrand";
            this.ddBrand.OddRowStyle = style6;
            this.ddBrand.PropBag = resources.GetString("ddBrand.PropBag");
            this.ddBrand.RecordSelectorStyle = style7;
            this.ddBrand.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBrand.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBrand.RowHeight = 15;
            this.ddBrand.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBrand.ScrollTips = false;
            this.ddBrand.Size = new System.Drawing.Size(124, 118);
            this.ddBrand.Style = style8;
            this.ddBrand.TabIndex = 84;
            this.ddBrand.Text = "ddBrand1";
            this.ddBrand.ValueTranslate = true;
            this.ddBrand.Visible = false;
            this.ddBrand.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            // 
            // ddMktMfgGroup
            // 
            this.ddMktMfgGroup.AllowColMove = true;
            this.ddMktMfgGroup.AllowColSelect = true;
            this.ddMktMfgGroup.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddMktMfgGroup.AlternatingRows = false;
            this.ddMktMfgGroup.CaptionHeight = 17;
            this.ddMktMfgGroup.CaptionStyle = style9;
            this.ddMktMfgGroup.ColumnCaptionHeight = 17;
            this.ddMktMfgGroup.ColumnFooterHeight = 17;
            this.ddMktMfgGroup.EvenRowStyle = style10;
            this.ddMktMfgGroup.FetchRowStyles = false;
            this.ddMktMfgGroup.FooterStyle = style11;
            this.ddMktMfgGroup.HeadingStyle = style12;
            this.hlpBase.SetHelpTopic(this.ddMktMfgGroup, null);
            this.ddMktMfgGroup.HighLightRowStyle = style13;
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images1"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images2"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images3"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images4"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images5"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images6"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images7"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images8"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images9"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images10"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images11"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images12"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images13"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images14"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images15"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images16"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images17"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images18"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images19"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images20"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images21"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images22"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images23"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images24"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images25"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images26"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images27"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images28"))));
            this.ddMktMfgGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktMfgGroup.Images29"))));
            this.ddMktMfgGroup.LimitToList = true;
            this.ddMktMfgGroup.Location = new System.Drawing.Point(580, 348);
            this.ddMktMfgGroup.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMktMfgGroup.Name = "ddMktMfgGroup";
            this.ddMktMfgGroup.OddRowStyle = style14;
            this.ddMktMfgGroup.PropBag = resources.GetString("ddMktMfgGroup.PropBag");
            this.ddMktMfgGroup.RecordSelectorStyle = style15;
            this.ddMktMfgGroup.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMktMfgGroup.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMktMfgGroup.RowHeight = 15;
            this.ddMktMfgGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMktMfgGroup.ScrollTips = false;
            this.ddMktMfgGroup.Size = new System.Drawing.Size(130, 118);
            this.ddMktMfgGroup.Style = style16;
            this.ddMktMfgGroup.TabIndex = 16;
            this.ddMktMfgGroup.Text = "ddMktCompany";
            this.ddMktMfgGroup.ValueTranslate = true;
            this.ddMktMfgGroup.Visible = false;
            this.ddMktMfgGroup.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            // 
            // ddProductCategory
            // 
            this.ddProductCategory.AllowColMove = true;
            this.ddProductCategory.AllowColSelect = true;
            this.ddProductCategory.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProductCategory.AlternatingRows = false;
            this.ddProductCategory.CaptionHeight = 17;
            this.ddProductCategory.CaptionStyle = style17;
            this.ddProductCategory.ColumnCaptionHeight = 17;
            this.ddProductCategory.ColumnFooterHeight = 17;
            this.ddProductCategory.EvenRowStyle = style18;
            this.ddProductCategory.FetchRowStyles = false;
            this.ddProductCategory.FooterStyle = style19;
            this.ddProductCategory.HeadingStyle = style20;
            this.hlpBase.SetHelpTopic(this.ddProductCategory, null);
            this.ddProductCategory.HighLightRowStyle = style21;
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images1"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images2"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images3"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images4"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images5"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images6"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images7"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images8"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images9"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images10"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images11"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images12"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images13"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images14"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images15"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images16"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images17"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images18"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images19"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images20"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images21"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images22"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images23"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images24"))));
            this.ddProductCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductCategory.Images25"))));
            this.ddProductCategory.LimitToList = true;
            this.ddProductCategory.Location = new System.Drawing.Point(575, 368);
            this.ddProductCategory.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProductCategory.Name = "ddProductCategory";
            this.ddProductCategory.OddRowStyle = style22;
            this.ddProductCategory.PropBag = resources.GetString("ddProductCategory.PropBag");
            this.ddProductCategory.RecordSelectorStyle = style23;
            this.ddProductCategory.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProductCategory.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProductCategory.RowHeight = 15;
            this.ddProductCategory.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProductCategory.ScrollTips = false;
            this.ddProductCategory.Size = new System.Drawing.Size(135, 118);
            this.ddProductCategory.Style = style24;
            this.ddProductCategory.TabIndex = 87;
            this.ddProductCategory.Text = "ddProductCategory";
            this.ddProductCategory.ValueTranslate = true;
            this.ddProductCategory.Visible = false;
            this.ddProductCategory.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            // 
            // ddProductList
            // 
            this.ddProductList.AllowColMove = true;
            this.ddProductList.AllowColSelect = true;
            this.ddProductList.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProductList.AlternatingRows = false;
            this.ddProductList.CaptionHeight = 17;
            this.ddProductList.CaptionStyle = style25;
            this.ddProductList.ColumnCaptionHeight = 17;
            this.ddProductList.ColumnFooterHeight = 17;
            this.ddProductList.EvenRowStyle = style26;
            this.ddProductList.FetchRowStyles = false;
            this.ddProductList.FooterStyle = style27;
            this.ddProductList.HeadingStyle = style28;
            this.hlpBase.SetHelpTopic(this.ddProductList, null);
            this.ddProductList.HighLightRowStyle = style29;
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images1"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images2"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images3"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images4"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images5"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images6"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images7"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images8"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images9"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images10"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images11"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images12"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images13"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images14"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images15"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images16"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images17"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images18"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images19"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images20"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images21"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images22"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images23"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images24"))));
            this.ddProductList.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductList.Images25"))));
            this.ddProductList.LimitToList = true;
            this.ddProductList.Location = new System.Drawing.Point(3, 18);
            this.ddProductList.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProductList.Name = "ddProductList";
            this.ddProductList.OddRowStyle = style30;
            this.ddProductList.PropBag = resources.GetString("ddProductList.PropBag");
            this.ddProductList.RecordSelectorStyle = style31;
            this.ddProductList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProductList.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProductList.RowHeight = 15;
            this.ddProductList.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProductList.ScrollTips = false;
            this.ddProductList.Size = new System.Drawing.Size(408, 117);
            this.ddProductList.Style = style32;
            this.ddProductList.TabIndex = 88;
            this.ddProductList.Text = "ddProductList1";
            this.ddProductList.ValueTranslate = true;
            this.ddProductList.Visible = false;
            this.ddProductList.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            // 
            // ddProductName
            // 
            this.ddProductName.AllowColMove = true;
            this.ddProductName.AllowColSelect = true;
            this.ddProductName.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProductName.AlternatingRows = false;
            this.ddProductName.CaptionHeight = 17;
            this.ddProductName.CaptionStyle = style33;
            this.ddProductName.ColumnCaptionHeight = 17;
            this.ddProductName.ColumnFooterHeight = 17;
            this.ddProductName.EvenRowStyle = style34;
            this.ddProductName.FetchRowStyles = false;
            this.ddProductName.FooterStyle = style35;
            this.ddProductName.HeadingStyle = style36;
            this.hlpBase.SetHelpTopic(this.ddProductName, null);
            this.ddProductName.HighLightRowStyle = style37;
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images1"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images2"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images3"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images4"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images5"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images6"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images7"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images8"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images9"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images10"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images11"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images12"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images13"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images14"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images15"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images16"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images17"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images18"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images19"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images20"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images21"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images22"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images23"))));
            this.ddProductName.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProductName.Images24"))));
            this.ddProductName.LimitToList = true;
            this.ddProductName.Location = new System.Drawing.Point(439, 365);
            this.ddProductName.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProductName.Name = "ddProductName";
            this.ddProductName.OddRowStyle = style38;
            this.ddProductName.PropBag = resources.GetString("ddProductName.PropBag");
            this.ddProductName.RecordSelectorStyle = style39;
            this.ddProductName.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProductName.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProductName.RowHeight = 15;
            this.ddProductName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProductName.ScrollTips = false;
            this.ddProductName.Size = new System.Drawing.Size(135, 118);
            this.ddProductName.Style = style40;
            this.ddProductName.TabIndex = 89;
            this.ddProductName.Text = "ddProductName";
            this.ddProductName.ValueTranslate = true;
            this.ddProductName.Visible = false;
            this.ddProductName.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            // 
            // lblPromotionMandatory
            // 
            this.lblPromotionMandatory.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblPromotionMandatory, null);
            this.lblPromotionMandatory.Location = new System.Drawing.Point(380, 274);
            this.lblPromotionMandatory.Name = "lblPromotionMandatory";
            this.lblPromotionMandatory.Size = new System.Drawing.Size(10, 10);
            this.lblPromotionMandatory.TabIndex = 6;
            this.lblPromotionMandatory.Text = "*";
            // 
            // lblLocation
            // 
            this.hlpBase.SetHelpTopic(this.lblLocation, null);
            this.lblLocation.Location = new System.Drawing.Point(380, 210);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(62, 13);
            this.lblLocation.TabIndex = 4;
            this.lblLocation.Text = "Location";
            // 
            // cboReferBy
            // 
            this.cboReferBy.AddItemSeparator = ';';
            this.cboReferBy.AutoCompletion = true;
            this.cboReferBy.AutoDropDown = true;
            this.cboReferBy.Caption = "";
            this.cboReferBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReferBy.CheckTextValidation = true;
            this.cboReferBy.ColumnWidth = 100;
            this.cboReferBy.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReferBy.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboReferBy.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReferBy.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReferBy.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReferBy.ExtendRightColumn = true;
            this.cboReferBy.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboReferBy, null);
            this.cboReferBy.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReferBy.Images"))));
            this.cboReferBy.IsAlias = false;
            this.cboReferBy.IsNumeric = false;
            this.cboReferBy.LimitToList = true;
            this.cboReferBy.Location = new System.Drawing.Point(470, 241);
            this.cboReferBy.MatchEntryTimeout = ((long)(2000));
            this.cboReferBy.MaxDropDownItems = ((short)(5));
            this.cboReferBy.MaxLength = 32767;
            this.cboReferBy.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReferBy.Name = "cboReferBy";
            this.cboReferBy.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReferBy.SelectedItem = "";
            this.cboReferBy.Size = new System.Drawing.Size(294, 23);
            this.cboReferBy.SuperBack = true;
            this.cboReferBy.TabIndex = 10;
            this.cboReferBy.PropBag = resources.GetString("cboReferBy.PropBag");
            // 
            // lblParty
            // 
            this.hlpBase.SetHelpTopic(this.lblParty, null);
            this.lblParty.Location = new System.Drawing.Point(8, 246);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(65, 13);
            this.lblParty.TabIndex = 6;
            this.lblParty.Text = "Customer";
            // 
            // cboLocation
            // 
            this.cboLocation.AddItemSeparator = ';';
            this.cboLocation.AutoCompletion = true;
            this.cboLocation.AutoDropDown = true;
            this.cboLocation.Caption = "";
            this.cboLocation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocation.CheckTextValidation = true;
            this.cboLocation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocation.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocation.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocation.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboLocation, null);
            this.cboLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocation.Images"))));
            this.cboLocation.IsAlias = false;
            this.cboLocation.IsNumeric = false;
            this.cboLocation.LimitToList = true;
            this.cboLocation.Location = new System.Drawing.Point(470, 207);
            this.cboLocation.MatchEntryTimeout = ((long)(2000));
            this.cboLocation.MaxDropDownItems = ((short)(5));
            this.cboLocation.MaxLength = 32767;
            this.cboLocation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocation.SelectedItem = "";
            this.cboLocation.Size = new System.Drawing.Size(294, 23);
            this.cboLocation.SuperBack = true;
            this.cboLocation.TabIndex = 5;
            this.cboLocation.PropBag = resources.GetString("cboLocation.PropBag");
            // 
            // cboCustomer
            // 
            this.cboCustomer.AddItemSeparator = ';';
            this.cboCustomer.AutoCompletion = true;
            this.cboCustomer.AutoDropDown = true;
            this.cboCustomer.Caption = "";
            this.cboCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCustomer.CheckTextValidation = true;
            this.cboCustomer.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCustomer.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.BelowLeft;
            this.cboCustomer.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCustomer.DropDownWidth = 600;
            this.cboCustomer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCustomer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustomer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCustomer.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboCustomer, null);
            this.cboCustomer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCustomer.Images"))));
            this.cboCustomer.IsAlias = false;
            this.cboCustomer.IsNumeric = false;
            this.cboCustomer.Location = new System.Drawing.Point(91, 241);
            this.cboCustomer.MatchEntryTimeout = ((long)(2000));
            this.cboCustomer.MaxDropDownItems = ((short)(5));
            this.cboCustomer.MaxLength = 32767;
            this.cboCustomer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCustomer.SelectedItem = "";
            this.cboCustomer.Size = new System.Drawing.Size(283, 23);
            this.cboCustomer.SuperBack = true;
            this.cboCustomer.TabIndex = 7;
            this.cboCustomer.PropBag = resources.GetString("cboCustomer.PropBag");
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblName, null);
            this.lblName.Location = new System.Drawing.Point(8, 210);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(45, 16);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            // 
            // lblReferby
            // 
            this.hlpBase.SetHelpTopic(this.lblReferby, null);
            this.lblReferby.Location = new System.Drawing.Point(380, 246);
            this.lblReferby.Name = "lblReferby";
            this.lblReferby.Size = new System.Drawing.Size(59, 21);
            this.lblReferby.TabIndex = 9;
            this.lblReferby.Text = "Refer by";
            // 
            // cboVendor
            // 
            this.cboVendor.AddItemSeparator = ';';
            this.cboVendor.AutoCompletion = true;
            this.cboVendor.AutoDropDown = true;
            this.cboVendor.Caption = "";
            this.cboVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVendor.CheckTextValidation = true;
            this.cboVendor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVendor.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.BelowLeft;
            this.cboVendor.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboVendor.DropDownWidth = 600;
            this.cboVendor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVendor.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboVendor, null);
            this.cboVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVendor.Images"))));
            this.cboVendor.IsAlias = false;
            this.cboVendor.IsNumeric = false;
            this.cboVendor.Location = new System.Drawing.Point(92, 241);
            this.cboVendor.MatchEntryTimeout = ((long)(2000));
            this.cboVendor.MaxDropDownItems = ((short)(5));
            this.cboVendor.MaxLength = 32767;
            this.cboVendor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVendor.SelectedItem = "";
            this.cboVendor.Size = new System.Drawing.Size(283, 23);
            this.cboVendor.SuperBack = true;
            this.cboVendor.TabIndex = 8;
            this.cboVendor.PropBag = resources.GetString("cboVendor.PropBag");
            // 
            // txtPromotionName
            // 
            this.txtPromotionName.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPromotionName, null);
            this.txtPromotionName.IsInteger = false;
            this.txtPromotionName.IsLongInteger = false;
            this.txtPromotionName.IsMandatory = false;
            this.txtPromotionName.IsNegative = true;
            this.txtPromotionName.IsNumeric = false;
            this.txtPromotionName.IsPercentage = false;
            this.txtPromotionName.Location = new System.Drawing.Point(92, 207);
            this.txtPromotionName.Name = "txtPromotionName";
            this.txtPromotionName.OnlyAlpha = false;
            this.txtPromotionName.Size = new System.Drawing.Size(283, 22);
            this.txtPromotionName.TabIndex = 3;
            // 
            // cboLot
            // 
            this.cboLot.AddItemSeparator = ';';
            this.cboLot.AutoCompletion = true;
            this.cboLot.AutoDropDown = true;
            this.cboLot.Caption = "";
            this.cboLot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLot.CheckTextValidation = true;
            this.cboLot.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLot.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLot.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLot.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLot.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLot.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboLot, null);
            this.cboLot.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLot.Images"))));
            this.cboLot.IsAlias = false;
            this.cboLot.IsNumeric = false;
            this.cboLot.LimitToList = true;
            this.cboLot.Location = new System.Drawing.Point(96, 464);
            this.cboLot.MatchEntryTimeout = ((long)(2000));
            this.cboLot.MaxDropDownItems = ((short)(5));
            this.cboLot.MaxLength = 32767;
            this.cboLot.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLot.Name = "cboLot";
            this.cboLot.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLot.SelectedItem = "";
            this.cboLot.Size = new System.Drawing.Size(280, 23);
            this.cboLot.SuperBack = true;
            this.cboLot.TabIndex = 18;
            this.cboLot.PropBag = resources.GetString("cboLot.PropBag");
            // 
            // lblLot
            // 
            this.lblLot.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblLot, null);
            this.lblLot.Location = new System.Drawing.Point(13, 466);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(26, 16);
            this.lblLot.TabIndex = 8;
            this.lblLot.Text = "Lot";
            // 
            // frmPromotion
            // 
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 536);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, null);
            this.Name = "frmPromotion";
            this.Text = "Promotion";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgApplyOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplyOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPromotion)).EndInit();
            this.gbTimeRange.ResumeLayout(false);
            this.gbTimeRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTimeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTimeTo)).EndInit();
            this.gbDateRange.ResumeLayout(false);
            this.gbDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateTo)).EndInit();
            this.gbQualyfing.ResumeLayout(false);
            this.gbQualyfing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQualyfingUnit)).EndInit();
            this.gbFree.ResumeLayout(false);
            this.gbFree.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillingHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreeProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMktMfgGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
