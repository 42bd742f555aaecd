/*
 * Lays out the referral detail fields and three editable grids, and wires their edit and delete
 * handlers.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ErrorClass;

namespace Dravevo.CommonUI
{
    public partial class frmReferByMaster:Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Layout stays suspended while the controls are configured and is resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.CommonUI.frmReferByMaster));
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
            C1.Win.C1TrueDBGrid.Style style49 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style50 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style51 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style52 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style53 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style54 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style55 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style56 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style57 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style58 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style59 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style60 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style61 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style62 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style63 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style64 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style65 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style66 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style67 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style68 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style69 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style70 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style71 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style72 = new C1.Win.C1TrueDBGrid.Style();
            this.dgReferBy = new ZenroLor.BrironexTrueDbGridNew();
            this.tabReferBy = new ZenroLor.BrironexTabControl(this.components);
            this.tpReferBy = new System.Windows.Forms.TabPage();
            this.ddMktGroup = new ZenroLor.BrironexDropDown();
            this.ddProductCatg = new Dravevo.Custom_Controls.ddProductCategory();
            this.ddProduct = new Dravevo.Custom_Controls.ddProductList();
            this.tpTarget = new System.Windows.Forms.TabPage();
            this.cboUnit = new Dravevo.Custom_Controls.cboUnit();
            this.ddTarget = new ZenroLor.BrironexDropDown();
            this.ddQtyUnit = new ZenroLor.BrironexDropDown();
            this.ddValueType = new ZenroLor.BrironexDropDown();
            this.ddBasis = new ZenroLor.BrironexDropDown();
            this.dgTarget = new ZenroLor.BrironexTrueDbGridNew();
            this.tpRestrictedProdGatg = new System.Windows.Forms.TabPage();
            this.ddRestrictedProdCatg = new Dravevo.Custom_Controls.ddProductCategory();
            this.dgProdCatg = new ZenroLor.BrironexTrueDbGridNew();
            this.tabReferByHeader = new ZenroLor.BrironexTabControl(this.components);
            this.tpReferral = new System.Windows.Forms.TabPage();
            this.lblReferByPD = new ZenroLor.BrironexLabel(this.components);
            this.cboReferByPD = new Dravevo.Custom_Controls.cboReferBy();
            this.lblWebsite = new ZenroLor.BrironexLabel(this.components);
            this.cboLocality = new Dravevo.Custom_Controls.cboLocality();
            this.txtWebsite = new ZenroLor.BrironexTextBox();
            this.cboStation = new Dravevo.Custom_Controls.cboStation();
            this.txtEmail = new ZenroLor.BrironexTextBox();
            this.lblEmail = new ZenroLor.BrironexLabel(this.components);
            this.txtAdd = new ZenroLor.BrironexRichTextBox();
            this.lblFax = new ZenroLor.BrironexLabel(this.components);
            this.txtFax = new ZenroLor.BrironexTextBox();
            this.lblLocality = new ZenroLor.BrironexLabel(this.components);
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.lblCategory = new ZenroLor.BrironexLabel(this.components);
            this.txtCategory = new ZenroLor.BrironexTextBox();
            this.txtRateHike = new ZenroLor.BrironexTextBox();
            this.lblRateHike = new ZenroLor.BrironexLabel(this.components);
            this.txtPincode = new ZenroLor.BrironexTextBox();
            this.lblPincode = new ZenroLor.BrironexLabel(this.components);
            this.lblStation = new ZenroLor.BrironexLabel(this.components);
            this.lblWedDate = new ZenroLor.BrironexLabel(this.components);
            this.lblDOB = new ZenroLor.BrironexLabel(this.components);
            this.lblPhone2 = new ZenroLor.BrironexLabel(this.components);
            this.lblPhone1 = new ZenroLor.BrironexLabel(this.components);
            this.lblRegNo = new ZenroLor.BrironexLabel(this.components);
            this.lblAddress1 = new ZenroLor.BrironexLabel(this.components);
            this.lblAlias = new ZenroLor.BrironexLabel(this.components);
            this.lblName = new ZenroLor.BrironexLabel(this.components);
            this.dtpWedDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpDOB = new ZenroLor.BrironexDateTimePicker();
            this.txtPhone2 = new ZenroLor.BrironexTextBox();
            this.txtPhone1 = new ZenroLor.BrironexTextBox();
            this.txtRegNo = new ZenroLor.BrironexTextBox();
            this.txtAlias = new ZenroLor.BrironexTextBox();
            this.txtName = new ZenroLor.BrironexTextBox();
            this.tpTargetsheet = new System.Windows.Forms.TabPage();
            this.btnTargetSheet = new ZenroLor.BrironexButton(this.components);
            this.gbTargetSheet = new ZenroLor.BrironexGroupBox(this.components);
            this.optAreaAllocation = new ZenroLor.BrironexRadioButton(this.components);
            this.optSalesInvoice = new ZenroLor.BrironexRadioButton(this.components);
            this.optCustomer = new ZenroLor.BrironexRadioButton(this.components);
            this.lblTargetValueBasis = new ZenroLor.BrironexLabel(this.components);
            this.cboTargetValueBasis = new ZenroLor.BrironexComboBox(this.components);
            this.lblParty = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReferBy)).BeginInit();
            this.tabReferBy.SuspendLayout();
            this.tpReferBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMktGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductCatg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
            this.tpTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddQtyUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddValueType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBasis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTarget)).BeginInit();
            this.tpRestrictedProdGatg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddRestrictedProdCatg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdCatg)).BeginInit();
            this.tabReferByHeader.SuspendLayout();
            this.tpReferral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferByPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOB)).BeginInit();
            this.tpTargetsheet.SuspendLayout();
            this.gbTargetSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTargetValueBasis)).BeginInit();
            this.SuspendLayout();
            // 
            // hlpBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, null);
            this.hlpBase.SetHelpTopic(this.errRemark, null);
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(749, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.tabReferBy);
            this.gbBase.Size = new System.Drawing.Size(749, 633);
            // 
            // dgReferBy
            // 
            this.dgReferBy.AllowAddNew = true;
            this.dgReferBy.AllowDelete = true;
            this.dgReferBy.AllowFilter = false;
            this.dgReferBy.AllowSort = false;
            this.dgReferBy.BackColor = System.Drawing.Color.White;
            this.dgReferBy.CaptionHeight = 17;
            this.dgReferBy.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgReferBy.CellTipsDelay = 200;
            this.dgReferBy.ColumnFooters = true;
            this.dgReferBy.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.StopAtLastColumn;
            this.dgReferBy.FetchRowStyles = true;
            this.hlpBase.SetHelpTopic(this.dgReferBy, null);
            this.dgReferBy.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("dgReferBy.Images")))});
            this.dgReferBy.Location = new System.Drawing.Point(0, 0);
            this.dgReferBy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgReferBy.Name = "dgReferBy";
            this.dgReferBy.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgReferBy.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgReferBy.PreviewInfo.ZoomFactor = 75;
            this.dgReferBy.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgReferBy.PrintInfo.PageSettings")));
            this.dgReferBy.RowHeight = 15;
            this.dgReferBy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgReferBy.Size = new System.Drawing.Size(737, 215);
            this.dgReferBy.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgReferBy.TabIndex = 0;
            this.dgReferBy.WrapCellPointer = true;
            this.dgReferBy.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgReferBy_AfterColumnUpdate);
            this.dgReferBy.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgReferBy_BeforeColumnEdit);
            this.dgReferBy.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgReferBy_BeforeDelete);
            this.dgReferBy.PropBag = resources.GetString("dgReferBy.PropBag");
            // 
            // tabReferBy
            // 
            this.tabReferBy.Controls.Add(this.tpReferBy);
            this.tabReferBy.Controls.Add(this.tpTarget);
            this.tabReferBy.Controls.Add(this.tpRestrictedProdGatg);
            this.hlpBase.SetHelpTopic(this.tabReferBy, null);
            this.tabReferBy.Location = new System.Drawing.Point(-2, 409);
            this.tabReferBy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabReferBy.Name = "tabReferBy";
            this.tabReferBy.SelectedIndex = 0;
            this.tabReferBy.Size = new System.Drawing.Size(748, 223);
            this.tabReferBy.TabIndex = 0;
            // 
            // tpReferBy
            // 
            this.tpReferBy.Controls.Add(this.ddMktGroup);
            this.tpReferBy.Controls.Add(this.ddProductCatg);
            this.tpReferBy.Controls.Add(this.ddProduct);
            this.tpReferBy.Controls.Add(this.dgReferBy);
            this.hlpBase.SetHelpTopic(this.tpReferBy, null);
            this.tpReferBy.Location = new System.Drawing.Point(4, 25);
            this.tpReferBy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpReferBy.Name = "tpReferBy";
            this.tpReferBy.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpReferBy.Size = new System.Drawing.Size(740, 194);
            this.tpReferBy.TabIndex = 0;
            this.tpReferBy.Text = "Commision / Discount";
            // 
            // ddMktGroup
            // 
            this.ddMktGroup.AllowColMove = true;
            this.ddMktGroup.AllowColSelect = true;
            this.ddMktGroup.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddMktGroup.AlternatingRows = false;
            this.ddMktGroup.CaptionHeight = 17;
            this.ddMktGroup.CaptionStyle = style1;
            this.ddMktGroup.ColumnCaptionHeight = 17;
            this.ddMktGroup.ColumnFooterHeight = 17;
            this.ddMktGroup.EvenRowStyle = style2;
            this.ddMktGroup.FetchRowStyles = false;
            this.ddMktGroup.FooterStyle = style3;
            this.ddMktGroup.HeadingStyle = style4;
            this.hlpBase.SetHelpTopic(this.ddMktGroup, null);
            this.ddMktGroup.HighLightRowStyle = style5;
            this.ddMktGroup.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddMktGroup.Images")))});
            this.ddMktGroup.LimitToList = true;
            this.ddMktGroup.Location = new System.Drawing.Point(42, 36);
            this.ddMktGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ddMktGroup.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMktGroup.Name = "ddMktGroup";
            this.ddMktGroup.OddRowStyle = style6;
            this.ddMktGroup.RecordSelectorStyle = style7;
            this.ddMktGroup.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMktGroup.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMktGroup.RowHeight = 15;
            this.ddMktGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMktGroup.ScrollTips = false;
            this.ddMktGroup.Size = new System.Drawing.Size(224, 150);
            this.ddMktGroup.Style = style8;
            this.ddMktGroup.TabIndex = 3;
            this.ddMktGroup.ValueTranslate = true;
            this.ddMktGroup.Visible = false;
            this.ddMktGroup.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddMktGroup.DropDownOpen += new System.EventHandler(this.ddMktGroup_DropDownOpen);
            this.ddMktGroup.PropBag = resources.GetString("ddMktGroup.PropBag");
            // 
            // ddProductCatg
            // 
            this.ddProductCatg.AllowColMove = true;
            this.ddProductCatg.AllowColSelect = true;
            this.ddProductCatg.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProductCatg.AlternatingRows = false;
            this.ddProductCatg.CaptionHeight = 17;
            this.ddProductCatg.CaptionStyle = style9;
            this.ddProductCatg.ColumnCaptionHeight = 17;
            this.ddProductCatg.ColumnFooterHeight = 17;
            this.ddProductCatg.EvenRowStyle = style10;
            this.ddProductCatg.FetchRowStyles = false;
            this.ddProductCatg.FooterStyle = style11;
            this.ddProductCatg.HeadingStyle = style12;
            this.hlpBase.SetHelpTopic(this.ddProductCatg, null);
            this.ddProductCatg.HighLightRowStyle = style13;
            this.ddProductCatg.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddProductCatg.Images")))});
            this.ddProductCatg.LimitToList = true;
            this.ddProductCatg.Location = new System.Drawing.Point(162, 36);
            this.ddProductCatg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ddProductCatg.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProductCatg.Name = "ddProductCatg";
            this.ddProductCatg.OddRowStyle = style14;
            this.ddProductCatg.RecordSelectorStyle = style15;
            this.ddProductCatg.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProductCatg.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProductCatg.RowHeight = 15;
            this.ddProductCatg.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProductCatg.ScrollTips = false;
            this.ddProductCatg.Size = new System.Drawing.Size(133, 150);
            this.ddProductCatg.Style = style16;
            this.ddProductCatg.TabIndex = 2;
            this.ddProductCatg.Tag = 123;
            this.ddProductCatg.Text = "ddProductCatg1";
            this.ddProductCatg.ValueTranslate = true;
            this.ddProductCatg.Visible = false;
            this.ddProductCatg.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddProductCatg.PropBag = resources.GetString("ddProductCatg.PropBag");
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = true;
            this.ddProduct.AllowColSelect = true;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.CaptionHeight = 17;
            this.ddProduct.CaptionStyle = style17;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.EvenRowStyle = style18;
            this.ddProduct.FetchRowStyles = false;
            this.ddProduct.FooterStyle = style19;
            this.ddProduct.HeadingStyle = style20;
            this.hlpBase.SetHelpTopic(this.ddProduct, null);
            this.ddProduct.HighLightRowStyle = style21;
            this.ddProduct.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddProduct.Images")))});
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(15, 36);
            this.ddProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style22;
            this.ddProduct.RecordSelectorStyle = style23;
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowHeight = 15;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(147, 150);
            this.ddProduct.Style = style24;
            this.ddProduct.TabIndex = 1;
            this.ddProduct.Tag = 127;
            this.ddProduct.Text = "ddProduct1";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");
            // 
            // tpTarget
            // 
            this.tpTarget.Controls.Add(this.cboUnit);
            this.tpTarget.Controls.Add(this.ddTarget);
            this.tpTarget.Controls.Add(this.ddQtyUnit);
            this.tpTarget.Controls.Add(this.ddValueType);
            this.tpTarget.Controls.Add(this.ddBasis);
            this.tpTarget.Controls.Add(this.dgTarget);
            this.hlpBase.SetHelpTopic(this.tpTarget, null);
            this.tpTarget.Location = new System.Drawing.Point(4, 25);
            this.tpTarget.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpTarget.Name = "tpTarget";
            this.tpTarget.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpTarget.Size = new System.Drawing.Size(740, 194);
            this.tpTarget.TabIndex = 1;
            this.tpTarget.Text = "Targets";
            // 
            // cboUnit
            // 
            this.cboUnit.AllowColMove = true;
            this.cboUnit.AllowColSelect = true;
            this.cboUnit.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.cboUnit.AlternatingRows = false;
            this.cboUnit.CaptionHeight = 17;
            this.cboUnit.CaptionStyle = style25;
            this.cboUnit.ColumnCaptionHeight = 17;
            this.cboUnit.ColumnFooterHeight = 17;
            this.cboUnit.EvenRowStyle = style26;
            this.cboUnit.FetchRowStyles = false;
            this.cboUnit.FooterStyle = style27;
            this.cboUnit.HeadingStyle = style28;
            this.hlpBase.SetHelpTopic(this.cboUnit, null);
            this.cboUnit.HighLightRowStyle = style29;
            this.cboUnit.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("cboUnit.Images")))});
            this.cboUnit.LimitToList = true;
            this.cboUnit.Location = new System.Drawing.Point(491, 61);
            this.cboUnit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboUnit.MinimumSize = new System.Drawing.Size(2, 123);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.OddRowStyle = style30;
            this.cboUnit.RecordSelectorStyle = style31;
            this.cboUnit.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboUnit.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.cboUnit.RowHeight = 15;
            this.cboUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUnit.ScrollTips = false;
            this.cboUnit.Size = new System.Drawing.Size(188, 123);
            this.cboUnit.Style = style32;
            this.cboUnit.TabIndex = 8;
            this.cboUnit.Text = "cboUnit";
            this.cboUnit.ValueTranslate = true;
            this.cboUnit.Visible = false;
            this.cboUnit.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.cboUnit.DropDownOpen += new System.EventHandler(this.cboUnit_BeforeDropDown);
            this.cboUnit.PropBag = resources.GetString("cboUnit.PropBag");
            // 
            // ddTarget
            // 
            this.ddTarget.AllowColMove = true;
            this.ddTarget.AllowColSelect = true;
            this.ddTarget.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddTarget.AlternatingRows = false;
            this.ddTarget.CaptionHeight = 17;
            this.ddTarget.CaptionStyle = style33;
            this.ddTarget.ColumnCaptionHeight = 17;
            this.ddTarget.ColumnFooterHeight = 17;
            this.ddTarget.EvenRowStyle = style34;
            this.ddTarget.FetchRowStyles = false;
            this.ddTarget.FooterStyle = style35;
            this.ddTarget.HeadingStyle = style36;
            this.hlpBase.SetHelpTopic(this.ddTarget, null);
            this.ddTarget.HighLightRowStyle = style37;
            this.ddTarget.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddTarget.Images")))});
            this.ddTarget.LimitToList = true;
            this.ddTarget.Location = new System.Drawing.Point(441, 22);
            this.ddTarget.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ddTarget.MinimumSize = new System.Drawing.Size(2, 123);
            this.ddTarget.Name = "ddTarget";
            this.ddTarget.OddRowStyle = style38;
            this.ddTarget.RecordSelectorStyle = style39;
            this.ddTarget.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddTarget.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddTarget.RowHeight = 15;
            this.ddTarget.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddTarget.ScrollTips = false;
            this.ddTarget.Size = new System.Drawing.Size(299, 162);
            this.ddTarget.Style = style40;
            this.ddTarget.TabIndex = 7;
            this.ddTarget.Text = "swilDropDown1";
            this.ddTarget.ValueTranslate = true;
            this.ddTarget.Visible = false;
            this.ddTarget.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddTarget.PropBag = resources.GetString("ddTarget.PropBag");
            // 
            // ddQtyUnit
            // 
            this.ddQtyUnit.AllowColMove = true;
            this.ddQtyUnit.AllowColSelect = true;
            this.ddQtyUnit.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddQtyUnit.AlternatingRows = false;
            this.ddQtyUnit.CaptionHeight = 17;
            this.ddQtyUnit.CaptionStyle = style41;
            this.ddQtyUnit.ColumnCaptionHeight = 17;
            this.ddQtyUnit.ColumnFooterHeight = 17;
            this.ddQtyUnit.EvenRowStyle = style42;
            this.ddQtyUnit.FetchRowStyles = false;
            this.ddQtyUnit.FooterStyle = style43;
            this.ddQtyUnit.HeadingStyle = style44;
            this.hlpBase.SetHelpTopic(this.ddQtyUnit, null);
            this.ddQtyUnit.HighLightRowStyle = style45;
            this.ddQtyUnit.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddQtyUnit.Images")))});
            this.ddQtyUnit.LimitToList = true;
            this.ddQtyUnit.Location = new System.Drawing.Point(333, 22);
            this.ddQtyUnit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ddQtyUnit.MinimumSize = new System.Drawing.Size(2, 123);
            this.ddQtyUnit.Name = "ddQtyUnit";
            this.ddQtyUnit.OddRowStyle = style46;
            this.ddQtyUnit.RecordSelectorStyle = style47;
            this.ddQtyUnit.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddQtyUnit.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddQtyUnit.RowHeight = 15;
            this.ddQtyUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddQtyUnit.ScrollTips = false;
            this.ddQtyUnit.Size = new System.Drawing.Size(108, 123);
            this.ddQtyUnit.Style = style48;
            this.ddQtyUnit.TabIndex = 6;
            this.ddQtyUnit.Text = "swilDropDown1";
            this.ddQtyUnit.ValueTranslate = true;
            this.ddQtyUnit.Visible = false;
            this.ddQtyUnit.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddQtyUnit.PropBag = resources.GetString("ddQtyUnit.PropBag");
            // 
            // ddValueType
            // 
            this.ddValueType.AllowColMove = true;
            this.ddValueType.AllowColSelect = true;
            this.ddValueType.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddValueType.AlternatingRows = false;
            this.ddValueType.CaptionHeight = 17;
            this.ddValueType.CaptionStyle = style49;
            this.ddValueType.ColumnCaptionHeight = 17;
            this.ddValueType.ColumnFooterHeight = 17;
            this.ddValueType.EvenRowStyle = style50;
            this.ddValueType.FetchRowStyles = false;
            this.ddValueType.FooterStyle = style51;
            this.ddValueType.HeadingStyle = style52;
            this.hlpBase.SetHelpTopic(this.ddValueType, null);
            this.ddValueType.HighLightRowStyle = style53;
            this.ddValueType.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddValueType.Images")))});
            this.ddValueType.LimitToList = true;
            this.ddValueType.Location = new System.Drawing.Point(333, 61);
            this.ddValueType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ddValueType.MinimumSize = new System.Drawing.Size(2, 123);
            this.ddValueType.Name = "ddValueType";
            this.ddValueType.OddRowStyle = style54;
            this.ddValueType.RecordSelectorStyle = style55;
            this.ddValueType.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddValueType.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddValueType.RowHeight = 15;
            this.ddValueType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddValueType.ScrollTips = false;
            this.ddValueType.Size = new System.Drawing.Size(108, 123);
            this.ddValueType.Style = style56;
            this.ddValueType.TabIndex = 5;
            this.ddValueType.Text = "swilDropDown1";
            this.ddValueType.ValueTranslate = true;
            this.ddValueType.Visible = false;
            this.ddValueType.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddValueType.PropBag = resources.GetString("ddValueType.PropBag");
            // 
            // ddBasis
            // 
            this.ddBasis.AllowColMove = true;
            this.ddBasis.AllowColSelect = true;
            this.ddBasis.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddBasis.AlternatingRows = false;
            this.ddBasis.CaptionHeight = 17;
            this.ddBasis.CaptionStyle = style57;
            this.ddBasis.ColumnCaptionHeight = 17;
            this.ddBasis.ColumnFooterHeight = 17;
            this.ddBasis.ColumnHeaders = false;
            this.ddBasis.EvenRowStyle = style58;
            this.ddBasis.FetchRowStyles = false;
            this.ddBasis.FooterStyle = style59;
            this.ddBasis.HeadingStyle = style60;
            this.hlpBase.SetHelpTopic(this.ddBasis, null);
            this.ddBasis.HighLightRowStyle = style61;
            this.ddBasis.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddBasis.Images")))});
            this.ddBasis.LimitToList = true;
            this.ddBasis.Location = new System.Drawing.Point(33, 37);
            this.ddBasis.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ddBasis.MinimumSize = new System.Drawing.Size(2, 123);
            this.ddBasis.Name = "ddBasis";
            this.ddBasis.OddRowStyle = style62;
            this.ddBasis.RecordSelectorStyle = style63;
            this.ddBasis.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBasis.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBasis.RowHeight = 15;
            this.ddBasis.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBasis.ScrollTips = false;
            this.ddBasis.Size = new System.Drawing.Size(299, 162);
            this.ddBasis.Style = style64;
            this.ddBasis.TabIndex = 1;
            this.ddBasis.Text = "ddBasis";
            this.ddBasis.ValueTranslate = true;
            this.ddBasis.Visible = false;
            this.ddBasis.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddBasis.PropBag = resources.GetString("ddBasis.PropBag");
            // 
            // dgTarget
            // 
            this.dgTarget.AllowAddNew = true;
            this.dgTarget.AllowDelete = true;
            this.dgTarget.AllowFilter = false;
            this.dgTarget.AllowSort = false;
            this.dgTarget.BackColor = System.Drawing.Color.White;
            this.dgTarget.CaptionHeight = 22;
            this.dgTarget.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgTarget.CellTipsDelay = 200;
            this.dgTarget.ColumnFooters = true;
            this.dgTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTarget.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.StopAtLastColumn;
            this.hlpBase.SetHelpTopic(this.dgTarget, null);
            this.dgTarget.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("dgTarget.Images")))});
            this.dgTarget.Location = new System.Drawing.Point(4, 4);
            this.dgTarget.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgTarget.Name = "dgTarget";
            this.dgTarget.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgTarget.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgTarget.PreviewInfo.ZoomFactor = 75;
            this.dgTarget.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgTarget.PrintInfo.PageSettings")));
            this.dgTarget.RowHeight = 15;
            this.dgTarget.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgTarget.Size = new System.Drawing.Size(732, 186);
            this.dgTarget.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgTarget.TabIndex = 0;
            this.dgTarget.Text = "swilTrueDbGrid1";
            this.dgTarget.WrapCellPointer = true;
            this.dgTarget.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgTarget_AfterColumnUpdate);
            this.dgTarget.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgTarget_BeforeColumnEdit);
            this.dgTarget.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgTarget_BeforeDelete);
            this.dgTarget.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgTarget_KeyUp);
            this.dgTarget.PropBag = resources.GetString("dgTarget.PropBag");
            // 
            // tpRestrictedProdGatg
            // 
            this.tpRestrictedProdGatg.Controls.Add(this.ddRestrictedProdCatg);
            this.tpRestrictedProdGatg.Controls.Add(this.dgProdCatg);
            this.hlpBase.SetHelpTopic(this.tpRestrictedProdGatg, null);
            this.tpRestrictedProdGatg.Location = new System.Drawing.Point(4, 25);
            this.tpRestrictedProdGatg.Name = "tpRestrictedProdGatg";
            this.tpRestrictedProdGatg.Size = new System.Drawing.Size(740, 194);
            this.tpRestrictedProdGatg.TabIndex = 2;
            this.tpRestrictedProdGatg.Text = "Restricted Product Category";
            this.tpRestrictedProdGatg.UseVisualStyleBackColor = true;
            // 
            // ddRestrictedProdCatg
            // 
            this.ddRestrictedProdCatg.AllowColMove = true;
            this.ddRestrictedProdCatg.AllowColSelect = true;
            this.ddRestrictedProdCatg.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddRestrictedProdCatg.AlternatingRows = false;
            this.ddRestrictedProdCatg.CaptionHeight = 17;
            this.ddRestrictedProdCatg.CaptionStyle = style65;
            this.ddRestrictedProdCatg.ColumnCaptionHeight = 17;
            this.ddRestrictedProdCatg.ColumnFooterHeight = 17;
            this.ddRestrictedProdCatg.EvenRowStyle = style66;
            this.ddRestrictedProdCatg.FetchRowStyles = false;
            this.ddRestrictedProdCatg.FooterStyle = style67;
            this.ddRestrictedProdCatg.HeadingStyle = style68;
            this.hlpBase.SetHelpTopic(this.ddRestrictedProdCatg, null);
            this.ddRestrictedProdCatg.HighLightRowStyle = style69;
            this.ddRestrictedProdCatg.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("ddRestrictedProdCatg.Images")))});
            this.ddRestrictedProdCatg.LimitToList = true;
            this.ddRestrictedProdCatg.Location = new System.Drawing.Point(162, 36);
            this.ddRestrictedProdCatg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ddRestrictedProdCatg.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddRestrictedProdCatg.Name = "ddRestrictedProdCatg";
            this.ddRestrictedProdCatg.OddRowStyle = style70;
            this.ddRestrictedProdCatg.RecordSelectorStyle = style71;
            this.ddRestrictedProdCatg.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddRestrictedProdCatg.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddRestrictedProdCatg.RowHeight = 15;
            this.ddRestrictedProdCatg.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddRestrictedProdCatg.ScrollTips = false;
            this.ddRestrictedProdCatg.Size = new System.Drawing.Size(133, 150);
            this.ddRestrictedProdCatg.Style = style72;
            this.ddRestrictedProdCatg.TabIndex = 2;
            this.ddRestrictedProdCatg.Tag = 123;
            this.ddRestrictedProdCatg.Text = "ddRestrictedProdCatg";
            this.ddRestrictedProdCatg.ValueTranslate = true;
            this.ddRestrictedProdCatg.Visible = false;
            this.ddRestrictedProdCatg.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddRestrictedProdCatg.PropBag = resources.GetString("ddRestrictedProdCatg.PropBag");
            // 
            // dgProdCatg
            // 
            this.dgProdCatg.AllowAddNew = true;
            this.dgProdCatg.AllowDelete = true;
            this.dgProdCatg.AllowFilter = false;
            this.dgProdCatg.AllowSort = false;
            this.dgProdCatg.BackColor = System.Drawing.Color.White;
            this.dgProdCatg.CaptionHeight = 22;
            this.dgProdCatg.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgProdCatg.CellTipsDelay = 200;
            this.dgProdCatg.ColumnFooters = true;
            this.dgProdCatg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProdCatg.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.StopAtLastColumn;
            this.dgProdCatg.ExtendRightColumn = true;
            this.dgProdCatg.FetchRowStyles = true;
            this.dgProdCatg.FilterBar = true;
            this.hlpBase.SetHelpTopic(this.dgProdCatg, null);
            this.dgProdCatg.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("dgProdCatg.Images")))});
            this.dgProdCatg.Location = new System.Drawing.Point(0, 0);
            this.dgProdCatg.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgProdCatg.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.dgProdCatg.Name = "dgProdCatg";
            this.dgProdCatg.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgProdCatg.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgProdCatg.PreviewInfo.ZoomFactor = 75;
            this.dgProdCatg.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgProdCatg.PrintInfo.PageSettings")));
            this.dgProdCatg.RowHeight = 15;
            this.dgProdCatg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgProdCatg.Size = new System.Drawing.Size(740, 194);
            this.dgProdCatg.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgProdCatg.TabIndex = 0;
            this.dgProdCatg.WrapCellPointer = true;
            this.dgProdCatg.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgProdGatg_AfterColumnUpdate);
            this.dgProdCatg.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgProdGatg_BeforeColumnEdit);
            this.dgProdCatg.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgProdGatg_BeforeColumnUpdate);
            this.dgProdCatg.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgProdGatg_BeforeDelete);
            this.dgProdCatg.PropBag = resources.GetString("dgProdCatg.PropBag");
            // 
            // tabReferByHeader
            // 
            this.tabReferByHeader.Controls.Add(this.tpReferral);
            this.tabReferByHeader.Controls.Add(this.tpTargetsheet);
            this.hlpBase.SetHelpTopic(this.tabReferByHeader, null);
            this.tabReferByHeader.Location = new System.Drawing.Point(2, 158);
            this.tabReferByHeader.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabReferByHeader.Name = "tabReferByHeader";
            this.tabReferByHeader.SelectedIndex = 0;
            this.tabReferByHeader.Size = new System.Drawing.Size(747, 252);
            this.tabReferByHeader.TabIndex = 0;
            // 
            // tpReferral
            // 
            this.tpReferral.Controls.Add(this.lblParty);
            this.tpReferral.Controls.Add(this.lblReferByPD);
            this.tpReferral.Controls.Add(this.cboReferByPD);
            this.tpReferral.Controls.Add(this.lblWebsite);
            this.tpReferral.Controls.Add(this.cboLocality);
            this.tpReferral.Controls.Add(this.txtWebsite);
            this.tpReferral.Controls.Add(this.cboStation);
            this.tpReferral.Controls.Add(this.txtEmail);
            this.tpReferral.Controls.Add(this.lblEmail);
            this.tpReferral.Controls.Add(this.txtAdd);
            this.tpReferral.Controls.Add(this.lblFax);
            this.tpReferral.Controls.Add(this.txtFax);
            this.tpReferral.Controls.Add(this.lblLocality);
            this.tpReferral.Controls.Add(this.btnAutoGenerate);
            this.tpReferral.Controls.Add(this.lblCategory);
            this.tpReferral.Controls.Add(this.txtCategory);
            this.tpReferral.Controls.Add(this.txtRateHike);
            this.tpReferral.Controls.Add(this.lblRateHike);
            this.tpReferral.Controls.Add(this.txtPincode);
            this.tpReferral.Controls.Add(this.lblPincode);
            this.tpReferral.Controls.Add(this.lblStation);
            this.tpReferral.Controls.Add(this.lblWedDate);
            this.tpReferral.Controls.Add(this.lblDOB);
            this.tpReferral.Controls.Add(this.lblPhone2);
            this.tpReferral.Controls.Add(this.lblPhone1);
            this.tpReferral.Controls.Add(this.lblRegNo);
            this.tpReferral.Controls.Add(this.lblAddress1);
            this.tpReferral.Controls.Add(this.lblAlias);
            this.tpReferral.Controls.Add(this.lblName);
            this.tpReferral.Controls.Add(this.dtpWedDate);
            this.tpReferral.Controls.Add(this.dtpDOB);
            this.tpReferral.Controls.Add(this.txtPhone2);
            this.tpReferral.Controls.Add(this.txtPhone1);
            this.tpReferral.Controls.Add(this.txtRegNo);
            this.tpReferral.Controls.Add(this.txtAlias);
            this.tpReferral.Controls.Add(this.txtName);
            this.hlpBase.SetHelpTopic(this.tpReferral, null);
            this.tpReferral.Location = new System.Drawing.Point(4, 25);
            this.tpReferral.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpReferral.Name = "tpReferral";
            this.tpReferral.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpReferral.Size = new System.Drawing.Size(739, 223);
            this.tpReferral.TabIndex = 0;
            this.tpReferral.Text = "Referral Details";
            // 
            // lblReferByPD
            // 
            this.lblReferByPD.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblReferByPD, null);
            this.lblReferByPD.Location = new System.Drawing.Point(6, 197);
            this.lblReferByPD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReferByPD.Name = "lblReferByPD";
            this.lblReferByPD.Size = new System.Drawing.Size(100, 16);
            this.lblReferByPD.TabIndex = 239;
            this.lblReferByPD.Text = "Price/Disc. Ref.";
            // 
            // cboReferByPD
            // 
            this.cboReferByPD.AddItemSeparator = ';';
            this.cboReferByPD.AutoCompletion = true;
            this.cboReferByPD.AutoDropDown = true;
            this.cboReferByPD.Caption = "";
            this.cboReferByPD.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReferByPD.CheckTextValidation = true;
            this.cboReferByPD.ColumnWidth = 100;
            this.cboReferByPD.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReferByPD.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboReferByPD.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReferByPD.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReferByPD.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReferByPD.ExtendRightColumn = true;
            this.cboReferByPD.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboReferByPD, null);
            this.cboReferByPD.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("cboReferByPD.Images")))});
            this.cboReferByPD.IsAlias = false;
            this.cboReferByPD.LimitToList = true;
            this.cboReferByPD.Location = new System.Drawing.Point(113, 194);
            this.cboReferByPD.MatchEntryTimeout = ((long)(2000));
            this.cboReferByPD.MaxDropDownItems = ((short)(5));
            this.cboReferByPD.MaxLength = 32767;
            this.cboReferByPD.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReferByPD.Name = "cboReferByPD";
            this.cboReferByPD.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboReferByPD.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReferByPD.SelectedItem = "";
            this.cboReferByPD.Size = new System.Drawing.Size(258, 23);
            this.cboReferByPD.SuperBack = true;
            this.cboReferByPD.TabIndex = 238;
            this.cboReferByPD.PropBag = resources.GetString("cboReferByPD.PropBag");
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblWebsite, null);
            this.lblWebsite.Location = new System.Drawing.Point(379, 175);
            this.lblWebsite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(37, 16);
            this.lblWebsite.TabIndex = 237;
            this.lblWebsite.Text = "Web";
            // 
            // cboLocality
            // 
            this.cboLocality.AddItemSeparator = ';';
            this.cboLocality.AutoCompletion = true;
            this.cboLocality.AutoDropDown = true;
            this.cboLocality.Caption = "";
            this.cboLocality.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocality.CheckTextValidation = true;
            this.cboLocality.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocality.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocality.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocality.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocality.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocality.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboLocality, null);
            this.cboLocality.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("cboLocality.Images")))});
            this.cboLocality.IsAlias = false;
            this.cboLocality.LimitToList = true;
            this.cboLocality.Location = new System.Drawing.Point(255, 115);
            this.cboLocality.MatchEntryTimeout = ((long)(2000));
            this.cboLocality.MaxDropDownItems = ((short)(5));
            this.cboLocality.MaxLength = 32767;
            this.cboLocality.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocality.Name = "cboLocality";
            this.cboLocality.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocality.SelectedItem = "";
            this.cboLocality.Size = new System.Drawing.Size(116, 23);
            this.cboLocality.SuperBack = true;
            this.cboLocality.TabIndex = 212;
            this.cboLocality.Tag = 108;
            this.cboLocality.PropBag = resources.GetString("cboLocality.PropBag");
            // 
            // txtWebsite
            // 
            this.txtWebsite.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtWebsite, null);
            this.txtWebsite.IsInteger = false;
            this.txtWebsite.IsMandatory = false;
            this.txtWebsite.IsNegative = true;
            this.txtWebsite.IsNumeric = false;
            this.txtWebsite.IsPercentage = false;
            this.txtWebsite.Location = new System.Drawing.Point(448, 169);
            this.txtWebsite.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtWebsite.MaxLength = 50;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(282, 22);
            this.txtWebsite.TabIndex = 227;
            // 
            // cboStation
            // 
            this.cboStation.AddItemSeparator = ';';
            this.cboStation.AutoCompletion = true;
            this.cboStation.AutoDropDown = true;
            this.cboStation.Caption = "";
            this.cboStation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStation.CheckTextValidation = true;
            this.cboStation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStation.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboStation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStation.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStation.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboStation, null);
            this.cboStation.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("cboStation.Images")))});
            this.cboStation.IsAlias = false;
            this.cboStation.LimitToList = true;
            this.cboStation.Location = new System.Drawing.Point(82, 114);
            this.cboStation.MatchEntryTimeout = ((long)(2000));
            this.cboStation.MaxDropDownItems = ((short)(5));
            this.cboStation.MaxLength = 32767;
            this.cboStation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStation.Name = "cboStation";
            this.cboStation.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStation.SelectedItem = "";
            this.cboStation.Size = new System.Drawing.Size(105, 23);
            this.cboStation.SuperBack = true;
            this.cboStation.TabIndex = 211;
            this.cboStation.Tag = 107;
            this.cboStation.PropBag = resources.GetString("cboStation.PropBag");
            // 
            // txtEmail
            // 
            this.txtEmail.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtEmail, null);
            this.txtEmail.IsInteger = false;
            this.txtEmail.IsMandatory = false;
            this.txtEmail.IsNegative = true;
            this.txtEmail.IsNumeric = false;
            this.txtEmail.IsPercentage = false;
            this.txtEmail.Location = new System.Drawing.Point(448, 142);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(282, 22);
            this.txtEmail.TabIndex = 226;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblEmail, null);
            this.lblEmail.Location = new System.Drawing.Point(379, 147);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(42, 16);
            this.lblEmail.TabIndex = 236;
            this.lblEmail.Text = "Email";
            // 
            // txtAdd
            // 
            this.hlpBase.SetHelpTopic(this.txtAdd, null);
            this.txtAdd.Location = new System.Drawing.Point(82, 67);
            this.txtAdd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(289, 44);
            this.txtAdd.TabIndex = 209;
            this.txtAdd.Text = "";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblFax, null);
            this.lblFax.Location = new System.Drawing.Point(191, 147);
            this.lblFax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(30, 16);
            this.lblFax.TabIndex = 234;
            this.lblFax.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtFax, null);
            this.txtFax.IsInteger = false;
            this.txtFax.IsMandatory = false;
            this.txtFax.IsNegative = true;
            this.txtFax.IsNumeric = false;
            this.txtFax.IsPercentage = false;
            this.txtFax.Location = new System.Drawing.Point(255, 142);
            this.txtFax.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(116, 22);
            this.txtFax.TabIndex = 216;
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblLocality, null);
            this.lblLocality.Location = new System.Drawing.Point(189, 119);
            this.lblLocality.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(54, 16);
            this.lblLocality.TabIndex = 219;
            this.lblLocality.Text = "Locality";
            // 
            // btnAutoGenerate
            // 
            this.hlpBase.SetHelpTopic(this.btnAutoGenerate, null);
            this.btnAutoGenerate.Location = new System.Drawing.Point(614, 41);
            this.btnAutoGenerate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(117, 25);
            this.btnAutoGenerate.TabIndex = 208;
            this.btnAutoGenerate.Text = "Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            // 
            // lblCategory
            // 
            this.hlpBase.SetHelpTopic(this.lblCategory, null);
            this.lblCategory.Location = new System.Drawing.Point(372, 119);
            this.lblCategory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(75, 20);
            this.lblCategory.TabIndex = 228;
            this.lblCategory.Text = "Category";
            // 
            // txtCategory
            // 
            this.txtCategory.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtCategory, null);
            this.txtCategory.IsInteger = false;
            this.txtCategory.IsMandatory = false;
            this.txtCategory.IsNegative = true;
            this.txtCategory.IsNumeric = false;
            this.txtCategory.IsPercentage = false;
            this.txtCategory.Location = new System.Drawing.Point(448, 115);
            this.txtCategory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCategory.MaxLength = 30;
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(282, 22);
            this.txtCategory.TabIndex = 225;
            // 
            // txtRateHike
            // 
            this.txtRateHike.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtRateHike, null);
            this.txtRateHike.IsInteger = false;
            this.txtRateHike.IsMandatory = false;
            this.txtRateHike.IsNegative = true;
            this.txtRateHike.IsNumeric = true;
            this.txtRateHike.IsPercentage = false;
            this.txtRateHike.Location = new System.Drawing.Point(448, 89);
            this.txtRateHike.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRateHike.Name = "txtRateHike";
            this.txtRateHike.Size = new System.Drawing.Size(97, 22);
            this.txtRateHike.TabIndex = 223;
            this.txtRateHike.Tag = "214";
            this.txtRateHike.Text = "0.00";
            this.txtRateHike.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRateHike
            // 
            this.lblRateHike.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblRateHike, null);
            this.lblRateHike.Location = new System.Drawing.Point(373, 93);
            this.lblRateHike.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRateHike.Name = "lblRateHike";
            this.lblRateHike.Size = new System.Drawing.Size(68, 16);
            this.lblRateHike.TabIndex = 229;
            this.lblRateHike.Text = "Rate Hike";
            // 
            // txtPincode
            // 
            this.txtPincode.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPincode, null);
            this.txtPincode.IsInteger = false;
            this.txtPincode.IsMandatory = false;
            this.txtPincode.IsNegative = false;
            this.txtPincode.IsNumeric = false;
            this.txtPincode.IsPercentage = false;
            this.txtPincode.Location = new System.Drawing.Point(82, 141);
            this.txtPincode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPincode.MaxLength = 20;
            this.txtPincode.Name = "txtPincode";
            this.txtPincode.Size = new System.Drawing.Size(105, 22);
            this.txtPincode.TabIndex = 214;
            this.txtPincode.Text = "0";
            this.txtPincode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPincode
            // 
            this.lblPincode.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPincode, null);
            this.lblPincode.Location = new System.Drawing.Point(6, 146);
            this.lblPincode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPincode.Name = "lblPincode";
            this.lblPincode.Size = new System.Drawing.Size(58, 16);
            this.lblPincode.TabIndex = 222;
            this.lblPincode.Text = "Pincode";
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblStation, null);
            this.lblStation.Location = new System.Drawing.Point(6, 119);
            this.lblStation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(49, 16);
            this.lblStation.TabIndex = 215;
            this.lblStation.Text = "Station";
            // 
            // lblWedDate
            // 
            this.lblWedDate.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblWedDate, null);
            this.lblWedDate.Location = new System.Drawing.Point(546, 71);
            this.lblWedDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWedDate.Name = "lblWedDate";
            this.lblWedDate.Size = new System.Drawing.Size(41, 16);
            this.lblWedDate.TabIndex = 235;
            this.lblWedDate.Text = "DOW";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblDOB, null);
            this.lblDOB.Location = new System.Drawing.Point(375, 71);
            this.lblDOB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(37, 16);
            this.lblDOB.TabIndex = 233;
            this.lblDOB.Text = "DOB";
            // 
            // lblPhone2
            // 
            this.lblPhone2.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPhone2, null);
            this.lblPhone2.Location = new System.Drawing.Point(191, 175);
            this.lblPhone2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(49, 16);
            this.lblPhone2.TabIndex = 232;
            this.lblPhone2.Text = "Mobile";
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPhone1, null);
            this.lblPhone1.Location = new System.Drawing.Point(6, 175);
            this.lblPhone1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(47, 16);
            this.lblPhone1.TabIndex = 230;
            this.lblPhone1.Text = "Phone";
            // 
            // lblRegNo
            // 
            this.lblRegNo.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblRegNo, null);
            this.lblRegNo.Location = new System.Drawing.Point(546, 93);
            this.lblRegNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRegNo.Name = "lblRegNo";
            this.lblRegNo.Size = new System.Drawing.Size(61, 16);
            this.lblRegNo.TabIndex = 231;
            this.lblRegNo.Text = "Reg. No.";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAddress1, null);
            this.lblAddress1.Location = new System.Drawing.Point(6, 70);
            this.lblAddress1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(59, 16);
            this.lblAddress1.TabIndex = 213;
            this.lblAddress1.Text = "Address";
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAlias, null);
            this.lblAlias.Location = new System.Drawing.Point(372, 44);
            this.lblAlias.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(38, 16);
            this.lblAlias.TabIndex = 210;
            this.lblAlias.Text = "Alias";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblName, null);
            this.lblName.Location = new System.Drawing.Point(6, 44);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(45, 16);
            this.lblName.TabIndex = 206;
            this.lblName.Text = "Name";
            // 
            // dtpWedDate
            // 
            this.dtpWedDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpWedDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // 
            // 
            this.dtpWedDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpWedDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpWedDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpWedDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpWedDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpWedDate.CustomFormat = "dd/MM/yyyy";
            this.dtpWedDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpWedDate.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.dtpWedDate.EmptyAsNull = true;
            this.dtpWedDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpWedDate, null);
            this.dtpWedDate.Location = new System.Drawing.Point(614, 67);
            this.dtpWedDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpWedDate.Name = "dtpWedDate";
            this.dtpWedDate.Size = new System.Drawing.Size(117, 18);
            this.dtpWedDate.TabIndex = 221;
            this.dtpWedDate.Tag = null;
            this.dtpWedDate.Value = new System.DateTime(2009, 1, 27, 14, 54, 33, 496);
            this.dtpWedDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpDOB
            // 
            this.dtpDOB.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.dtpDOB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // 
            // 
            this.dtpDOB.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDOB.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDOB.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDOB.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDOB.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpDOB.CustomFormat = "dd/MM/yyyy";
            this.dtpDOB.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDOB.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.dtpDOB.EmptyAsNull = true;
            this.dtpDOB.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.hlpBase.SetHelpTopic(this.dtpDOB, null);
            this.dtpDOB.Location = new System.Drawing.Point(448, 67);
            this.dtpDOB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Size = new System.Drawing.Size(97, 18);
            this.dtpDOB.TabIndex = 220;
            this.dtpDOB.Tag = null;
            this.dtpDOB.Value = new System.DateTime(2009, 1, 27, 14, 54, 33, 574);
            this.dtpDOB.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtPhone2
            // 
            this.txtPhone2.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPhone2, null);
            this.txtPhone2.IsInteger = false;
            this.txtPhone2.IsMandatory = false;
            this.txtPhone2.IsNegative = true;
            this.txtPhone2.IsNumeric = false;
            this.txtPhone2.IsPercentage = false;
            this.txtPhone2.Location = new System.Drawing.Point(255, 169);
            this.txtPhone2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPhone2.MaxLength = 20;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(116, 22);
            this.txtPhone2.TabIndex = 218;
            // 
            // txtPhone1
            // 
            this.txtPhone1.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPhone1, null);
            this.txtPhone1.IsInteger = false;
            this.txtPhone1.IsMandatory = false;
            this.txtPhone1.IsNegative = true;
            this.txtPhone1.IsNumeric = false;
            this.txtPhone1.IsPercentage = false;
            this.txtPhone1.Location = new System.Drawing.Point(82, 169);
            this.txtPhone1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPhone1.MaxLength = 20;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(105, 22);
            this.txtPhone1.TabIndex = 217;
            // 
            // txtRegNo
            // 
            this.txtRegNo.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtRegNo, null);
            this.txtRegNo.IsInteger = false;
            this.txtRegNo.IsMandatory = false;
            this.txtRegNo.IsNegative = true;
            this.txtRegNo.IsNumeric = false;
            this.txtRegNo.IsPercentage = false;
            this.txtRegNo.Location = new System.Drawing.Point(615, 89);
            this.txtRegNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRegNo.MaxLength = 20;
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(117, 22);
            this.txtRegNo.TabIndex = 224;
            // 
            // txtAlias
            // 
            this.txtAlias.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtAlias, null);
            this.txtAlias.IsInteger = false;
            this.txtAlias.IsMandatory = false;
            this.txtAlias.IsNegative = true;
            this.txtAlias.IsNumeric = false;
            this.txtAlias.IsPercentage = false;
            this.txtAlias.Location = new System.Drawing.Point(448, 41);
            this.txtAlias.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtAlias.MaxLength = 25;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(161, 22);
            this.txtAlias.TabIndex = 207;
            // 
            // txtName
            // 
            this.txtName.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtName, null);
            this.txtName.IsInteger = false;
            this.txtName.IsMandatory = false;
            this.txtName.IsNegative = true;
            this.txtName.IsNumeric = false;
            this.txtName.IsPercentage = false;
            this.txtName.Location = new System.Drawing.Point(82, 41);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(289, 22);
            this.txtName.TabIndex = 205;
            // 
            // tpTargetsheet
            // 
            this.tpTargetsheet.Controls.Add(this.btnTargetSheet);
            this.tpTargetsheet.Controls.Add(this.gbTargetSheet);
            this.tpTargetsheet.Controls.Add(this.lblTargetValueBasis);
            this.tpTargetsheet.Controls.Add(this.cboTargetValueBasis);
            this.hlpBase.SetHelpTopic(this.tpTargetsheet, null);
            this.tpTargetsheet.Location = new System.Drawing.Point(4, 25);
            this.tpTargetsheet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpTargetsheet.Name = "tpTargetsheet";
            this.tpTargetsheet.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpTargetsheet.Size = new System.Drawing.Size(739, 223);
            this.tpTargetsheet.TabIndex = 1;
            this.tpTargetsheet.Text = "Target Sheet Parameter";
            // 
            // btnTargetSheet
            // 
            this.hlpBase.SetHelpTopic(this.btnTargetSheet, null);
            this.btnTargetSheet.Location = new System.Drawing.Point(188, 64);
            this.btnTargetSheet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnTargetSheet.Name = "btnTargetSheet";
            this.btnTargetSheet.Size = new System.Drawing.Size(138, 68);
            this.btnTargetSheet.TabIndex = 34;
            this.btnTargetSheet.Text = "Update Sales Data in Target Sheet";
            this.btnTargetSheet.UseVisualStyleBackColor = true;
            this.btnTargetSheet.Click += new System.EventHandler(this.btnTargetSheet_Click);
            // 
            // gbTargetSheet
            // 
            this.gbTargetSheet.Controls.Add(this.optAreaAllocation);
            this.gbTargetSheet.Controls.Add(this.optSalesInvoice);
            this.gbTargetSheet.Controls.Add(this.optCustomer);
            this.hlpBase.SetHelpTopic(this.gbTargetSheet, null);
            this.gbTargetSheet.Location = new System.Drawing.Point(8, 8);
            this.gbTargetSheet.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbTargetSheet.Name = "gbTargetSheet";
            this.gbTargetSheet.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gbTargetSheet.Size = new System.Drawing.Size(169, 124);
            this.gbTargetSheet.TabIndex = 32;
            this.gbTargetSheet.TabStop = false;
            this.gbTargetSheet.Text = "Data Generate From";
            // 
            // optAreaAllocation
            // 
            this.optAreaAllocation.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.optAreaAllocation, null);
            this.optAreaAllocation.Location = new System.Drawing.Point(8, 29);
            this.optAreaAllocation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.optAreaAllocation.Name = "optAreaAllocation";
            this.optAreaAllocation.Size = new System.Drawing.Size(96, 17);
            this.optAreaAllocation.TabIndex = 0;
            this.optAreaAllocation.TabStop = true;
            this.optAreaAllocation.Text = "Area Allocation";
            this.optAreaAllocation.UseVisualStyleBackColor = true;
            this.optAreaAllocation.CheckedChanged += new System.EventHandler(this.optAreaAllocation_CheckedChanged);
            // 
            // optSalesInvoice
            // 
            this.optSalesInvoice.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.optSalesInvoice, null);
            this.optSalesInvoice.Location = new System.Drawing.Point(8, 92);
            this.optSalesInvoice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.optSalesInvoice.Name = "optSalesInvoice";
            this.optSalesInvoice.Size = new System.Drawing.Size(89, 17);
            this.optSalesInvoice.TabIndex = 2;
            this.optSalesInvoice.TabStop = true;
            this.optSalesInvoice.Text = "Sales Invoice";
            this.optSalesInvoice.UseVisualStyleBackColor = true;
            this.optSalesInvoice.CheckedChanged += new System.EventHandler(this.optSalesInvoice_CheckedChanged);
            // 
            // optCustomer
            // 
            this.optCustomer.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.optCustomer, null);
            this.optCustomer.Location = new System.Drawing.Point(8, 64);
            this.optCustomer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.optCustomer.Name = "optCustomer";
            this.optCustomer.Size = new System.Drawing.Size(69, 17);
            this.optCustomer.TabIndex = 1;
            this.optCustomer.TabStop = true;
            this.optCustomer.Text = "Customer";
            this.optCustomer.UseVisualStyleBackColor = true;
            this.optCustomer.CheckedChanged += new System.EventHandler(this.optCustomer_CheckedChanged);
            // 
            // lblTargetValueBasis
            // 
            this.lblTargetValueBasis.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblTargetValueBasis, null);
            this.lblTargetValueBasis.Location = new System.Drawing.Point(185, 17);
            this.lblTargetValueBasis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTargetValueBasis.Name = "lblTargetValueBasis";
            this.lblTargetValueBasis.Size = new System.Drawing.Size(123, 16);
            this.lblTargetValueBasis.TabIndex = 35;
            this.lblTargetValueBasis.Text = "Target Value Basis";
            // 
            // cboTargetValueBasis
            // 
            this.cboTargetValueBasis.AddItemSeparator = ';';
            this.cboTargetValueBasis.AutoCompletion = true;
            this.cboTargetValueBasis.AutoDropDown = true;
            this.cboTargetValueBasis.Caption = "";
            this.cboTargetValueBasis.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTargetValueBasis.CheckTextValidation = true;
            this.cboTargetValueBasis.ColumnHeaders = false;
            this.cboTargetValueBasis.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTargetValueBasis.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTargetValueBasis.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTargetValueBasis.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTargetValueBasis.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTargetValueBasis.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboTargetValueBasis, null);
            this.cboTargetValueBasis.Images.AddRange(new System.Drawing.Image[] {
            ((System.Drawing.Image)(resources.GetObject("cboTargetValueBasis.Images")))});
            this.cboTargetValueBasis.IsAlias = false;
            this.cboTargetValueBasis.LimitToList = true;
            this.cboTargetValueBasis.Location = new System.Drawing.Point(188, 37);
            this.cboTargetValueBasis.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboTargetValueBasis.MatchEntryTimeout = ((long)(2000));
            this.cboTargetValueBasis.MaxDropDownItems = ((short)(5));
            this.cboTargetValueBasis.MaxLength = 32767;
            this.cboTargetValueBasis.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTargetValueBasis.Name = "cboTargetValueBasis";
            this.cboTargetValueBasis.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTargetValueBasis.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTargetValueBasis.SelectedItem = "";
            this.cboTargetValueBasis.Size = new System.Drawing.Size(138, 21);
            this.cboTargetValueBasis.SuperBack = true;
            this.cboTargetValueBasis.TabIndex = 33;
            this.cboTargetValueBasis.TextChanged += new System.EventHandler(this.cboTargetValueBasis_TextChanged);
            this.cboTargetValueBasis.PropBag = resources.GetString("cboTargetValueBasis.PropBag");
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblParty, null);
            this.lblParty.Location = new System.Drawing.Point(375, 197);
            this.lblParty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(65, 16);
            this.lblParty.TabIndex = 240;
            this.lblParty.Text = "Customer";
            // 
            // slBase
            // 
            this.slBase.SetAutoResize(this, false);
            // 
            // frmReferByMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(749, 633);
            this.Controls.Add(this.tabReferByHeader);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.hlpBase.SetHelpTopic(this, null);
            this.IsDeleteButton = false;
            this.Margin = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.Name = "frmReferByMaster";
            this.Tag = "214";
            this.Text = "Refer By Master";
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.tabReferByHeader, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgReferBy)).EndInit();
            this.tabReferBy.ResumeLayout(false);
            this.tpReferBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMktGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductCatg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
            this.tpTarget.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddQtyUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddValueType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBasis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTarget)).EndInit();
            this.tpRestrictedProdGatg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddRestrictedProdCatg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdCatg)).EndInit();
            this.tabReferByHeader.ResumeLayout(false);
            this.tpReferral.ResumeLayout(false);
            this.tpReferral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferByPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpWedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDOB)).EndInit();
            this.tpTargetsheet.ResumeLayout(false);
            this.tpTargetsheet.PerformLayout();
            this.gbTargetSheet.ResumeLayout(false);
            this.gbTargetSheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTargetValueBasis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
