namespace Dravevo.CommonUI
{
    partial class frmSetProdIDByAlias
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetProdIDByAlias));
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
            C1.Win.C1TrueDBGrid.Style style73 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style74 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style75 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style76 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style77 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style78 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style79 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style80 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style81 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style82 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style83 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style84 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style85 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style86 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style87 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style88 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style89 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style90 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style91 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style92 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style93 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style94 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style95 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style96 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style97 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style98 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style99 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style100 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style101 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style102 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style103 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style104 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style105 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style106 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style107 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style108 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style109 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style110 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style111 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style112 = new C1.Win.C1TrueDBGrid.Style();
            this.dgProduct = new ZenroLor.BrironexTrueDbGridNew();
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.dgMktGroup = new ZenroLor.BrironexTrueDbGridNew();
            this.tcLinkID = new ZenroLor.BrironexTabControl(this.components);
            this.tcpAttribute = new System.Windows.Forms.TabPage();
            this.ddAttribute = new Dravevo.Custom_Controls.ddProdAttribute();
            this.dgAttribute = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpCategoryGroup = new System.Windows.Forms.TabPage();
            this.ddCategoryGroup = new Dravevo.Custom_Controls.ddCategoryGroup();
            this.dgCategoryGroup = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpCategory = new System.Windows.Forms.TabPage();
            this.ddCategory = new Dravevo.Custom_Controls.ddProductCategory();
            this.dgCategory = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpMktGrp = new System.Windows.Forms.TabPage();
            this.ddMktGroup = new Dravevo.Custom_Controls.ddMktMfgGroup();
            this.tcpProduct = new System.Windows.Forms.TabPage();
            this.ddProduct = new Dravevo.Custom_Controls.ddProductList();
            this.tcpAccountGroup = new System.Windows.Forms.TabPage();
            this.ddAccountGroup = new Dravevo.Custom_Controls.ddAccountGroups();
            this.dgAccountGroup = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpAccount = new System.Windows.Forms.TabPage();
            this.ddAccount = new Dravevo.Custom_Controls.ddAccounts();
            this.dgAccount = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpTax = new System.Windows.Forms.TabPage();
            this.ddTaxCode = new Dravevo.Custom_Controls.ddTaxCode();
            this.dgTax = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpLocality = new System.Windows.Forms.TabPage();
            this.ddLocality = new Dravevo.Custom_Controls.ddLocality();
            this.dgLocality = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpStation = new System.Windows.Forms.TabPage();
            this.ddStation = new Dravevo.Custom_Controls.ddStation();
            this.dgStation = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpBillingHead = new System.Windows.Forms.TabPage();
            this.ddBillingHead = new Dravevo.Custom_Controls.ddBillingHead();
            this.dgBillingHead = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpEmployee = new System.Windows.Forms.TabPage();
            this.ddEmployee = new Dravevo.Custom_Controls.ddEmployee();
            this.dgEmployee = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpCarrier = new System.Windows.Forms.TabPage();
            this.ddCarrier = new Dravevo.Custom_Controls.ddCarrier();
            this.dgCarrier = new ZenroLor.BrironexTrueDbGridNew();
            this.tcpColor = new System.Windows.Forms.TabPage();
            this.ddColor = new Dravevo.Custom_Controls.ddColor();
            this.dgColor = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMktGroup)).BeginInit();
            this.tcLinkID.SuspendLayout();
            this.tcpAttribute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAttribute)).BeginInit();
            this.tcpCategoryGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCategoryGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCategoryGroup)).BeginInit();
            this.tcpCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCategory)).BeginInit();
            this.tcpMktGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddMktGroup)).BeginInit();
            this.tcpProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
            this.tcpAccountGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccountGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountGroup)).BeginInit();
            this.tcpAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccount)).BeginInit();
            this.tcpTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTax)).BeginInit();
            this.tcpLocality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLocality)).BeginInit();
            this.tcpStation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStation)).BeginInit();
            this.tcpBillingHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBillingHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBillingHead)).BeginInit();
            this.tcpEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployee)).BeginInit();
            this.tcpCarrier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCarrier)).BeginInit();
            this.tcpColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).BeginInit();
            this.SuspendLayout();
            // 
            // dgProduct
            // 
            this.dgProduct.AllowAddNew = true;
            this.dgProduct.AllowDelete = true;
            this.dgProduct.AllowFilter = false;
            this.dgProduct.AllowSort = false;
            this.dgProduct.BackColor = System.Drawing.Color.White;
            this.dgProduct.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgProduct.CellTipsDelay = 200;
            this.dgProduct.ColumnFooters = true;
            this.dgProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProduct.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgProduct.FetchRowStyles = true;
            this.dgProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("dgProduct.Images"))));
            this.dgProduct.Location = new System.Drawing.Point(3, 3);
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgProduct.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgProduct.PreviewInfo.ZoomFactor = 75;
            this.dgProduct.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgProduct.PrintInfo.PageSettings")));
            this.dgProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgProduct.Size = new System.Drawing.Size(704, 282);
            this.dgProduct.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgProduct.TabIndex = 0;
            this.dgProduct.Text = "brironexTrueDbGrid1";
            this.dgProduct.WrapCellPointer = true;
            this.dgProduct.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgProduct_AfterColumnUpdate);
            this.dgProduct.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgProduct_BeforeColEdit);
            this.dgProduct.PropBag = resources.GetString("dgProduct.PropBag");
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(339, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(268, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(67, 24);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgMktGroup
            // 
            this.dgMktGroup.AllowAddNew = true;
            this.dgMktGroup.AllowDelete = true;
            this.dgMktGroup.AllowFilter = false;
            this.dgMktGroup.AllowSort = false;
            this.dgMktGroup.BackColor = System.Drawing.Color.White;
            this.dgMktGroup.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgMktGroup.CellTipsDelay = 200;
            this.dgMktGroup.ColumnFooters = true;
            this.dgMktGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMktGroup.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgMktGroup.FetchRowStyles = true;
            this.dgMktGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("dgMktGroup.Images"))));
            this.dgMktGroup.Location = new System.Drawing.Point(3, 3);
            this.dgMktGroup.Name = "dgMktGroup";
            this.dgMktGroup.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgMktGroup.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgMktGroup.PreviewInfo.ZoomFactor = 75;
            this.dgMktGroup.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgMktGroup.PrintInfo.PageSettings")));
            this.dgMktGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgMktGroup.Size = new System.Drawing.Size(704, 282);
            this.dgMktGroup.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgMktGroup.TabIndex = 4;
            this.dgMktGroup.Text = "brironexTrueDbGrid1";
            this.dgMktGroup.WrapCellPointer = true;
            this.dgMktGroup.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgMktGroup_AfterColumnUpdate);
            this.dgMktGroup.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgMktGroup_BeforeColEdit);
            this.dgMktGroup.PropBag = resources.GetString("dgMktGroup.PropBag");
            // 
            // tcLinkID
            // 
            this.tcLinkID.Controls.Add(this.tcpAttribute);
            this.tcLinkID.Controls.Add(this.tcpCategoryGroup);
            this.tcLinkID.Controls.Add(this.tcpCategory);
            this.tcLinkID.Controls.Add(this.tcpMktGrp);
            this.tcLinkID.Controls.Add(this.tcpProduct);
            this.tcLinkID.Controls.Add(this.tcpAccountGroup);
            this.tcLinkID.Controls.Add(this.tcpAccount);
            this.tcLinkID.Controls.Add(this.tcpTax);
            this.tcLinkID.Controls.Add(this.tcpLocality);
            this.tcLinkID.Controls.Add(this.tcpStation);
            this.tcLinkID.Controls.Add(this.tcpBillingHead);
            this.tcLinkID.Controls.Add(this.tcpEmployee);
            this.tcLinkID.Controls.Add(this.tcpCarrier);
            this.tcLinkID.Controls.Add(this.tcpColor);
            this.tcLinkID.Location = new System.Drawing.Point(4, 5);
            this.tcLinkID.Name = "tcLinkID";
            this.tcLinkID.SelectedIndex = 0;
            this.tcLinkID.Size = new System.Drawing.Size(718, 314);
            this.tcLinkID.TabIndex = 10;
            // 
            // tcpAttribute
            // 
            this.tcpAttribute.Controls.Add(this.ddAttribute);
            this.tcpAttribute.Controls.Add(this.dgAttribute);
            this.tcpAttribute.Location = new System.Drawing.Point(4, 22);
            this.tcpAttribute.Name = "tcpAttribute";
            this.tcpAttribute.Padding = new System.Windows.Forms.Padding(3);
            this.tcpAttribute.Size = new System.Drawing.Size(710, 288);
            this.tcpAttribute.TabIndex = 3;
            this.tcpAttribute.Text = "Attribute";
            this.tcpAttribute.UseVisualStyleBackColor = true;
            // 
            // ddAttribute
            // 
            this.ddAttribute.AllowColMove = false;
            this.ddAttribute.AllowColSelect = false;
            this.ddAttribute.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddAttribute.AlternatingRows = false;
            this.ddAttribute.CaptionStyle = style1;
            this.ddAttribute.ColumnCaptionHeight = 17;
            this.ddAttribute.ColumnFooterHeight = 17;
            this.ddAttribute.ColumnHeaders = false;
            this.ddAttribute.DisplayMember = "ProdAttrName";
            this.ddAttribute.EvenRowStyle = style2;
            this.ddAttribute.ExtendRightColumn = true;
            this.ddAttribute.FetchRowStyles = false;
            this.ddAttribute.FooterStyle = style3;
            this.ddAttribute.HeadingStyle = style4;
            this.ddAttribute.HighLightRowStyle = style5;
            this.ddAttribute.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAttribute.Images"))));
            this.ddAttribute.LimitToList = true;
            this.ddAttribute.Location = new System.Drawing.Point(247, 88);
            this.ddAttribute.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAttribute.Name = "ddAttribute";
            this.ddAttribute.OddRowStyle = style6;
            this.ddAttribute.RecordSelectorStyle = style7;
            this.ddAttribute.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAttribute.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAttribute.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAttribute.ScrollTips = false;
            this.ddAttribute.Size = new System.Drawing.Size(216, 113);
            this.ddAttribute.Style = style8;
            this.ddAttribute.TabIndex = 45;
            this.ddAttribute.TabStop = false;
            this.ddAttribute.Tag = ((object)(124));
            this.ddAttribute.ValueMember = "PKProdAttrID";
            this.ddAttribute.ValueTranslate = true;
            this.ddAttribute.Visible = false;
            this.ddAttribute.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddAttribute.PropBag = resources.GetString("ddAttribute.PropBag");
            // 
            // dgAttribute
            // 
            this.dgAttribute.AllowAddNew = true;
            this.dgAttribute.AllowDelete = true;
            this.dgAttribute.AllowFilter = false;
            this.dgAttribute.AllowSort = false;
            this.dgAttribute.BackColor = System.Drawing.Color.White;
            this.dgAttribute.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgAttribute.CellTipsDelay = 200;
            this.dgAttribute.ColumnFooters = true;
            this.dgAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAttribute.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgAttribute.FetchRowStyles = true;
            this.dgAttribute.Images.Add(((System.Drawing.Image)(resources.GetObject("dgAttribute.Images"))));
            this.dgAttribute.Location = new System.Drawing.Point(3, 3);
            this.dgAttribute.Name = "dgAttribute";
            this.dgAttribute.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgAttribute.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgAttribute.PreviewInfo.ZoomFactor = 75;
            this.dgAttribute.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgAttribute.PrintInfo.PageSettings")));
            this.dgAttribute.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgAttribute.Size = new System.Drawing.Size(704, 282);
            this.dgAttribute.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgAttribute.TabIndex = 1;
            this.dgAttribute.Text = "brironexTrueDbGrid1";
            this.dgAttribute.WrapCellPointer = true;
            this.dgAttribute.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgAttribute_AfterColumnUpdate);
            this.dgAttribute.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgAttribute_BeforeColEdit);
            this.dgAttribute.PropBag = resources.GetString("dgAttribute.PropBag");
            // 
            // tcpCategoryGroup
            // 
            this.tcpCategoryGroup.Controls.Add(this.ddCategoryGroup);
            this.tcpCategoryGroup.Controls.Add(this.dgCategoryGroup);
            this.tcpCategoryGroup.Location = new System.Drawing.Point(4, 22);
            this.tcpCategoryGroup.Name = "tcpCategoryGroup";
            this.tcpCategoryGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tcpCategoryGroup.Size = new System.Drawing.Size(710, 288);
            this.tcpCategoryGroup.TabIndex = 8;
            this.tcpCategoryGroup.Text = "Category Group";
            this.tcpCategoryGroup.UseVisualStyleBackColor = true;
            // 
            // ddCategoryGroup
            // 
            this.ddCategoryGroup.AllowColMove = true;
            this.ddCategoryGroup.AllowColSelect = true;
            this.ddCategoryGroup.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddCategoryGroup.AlternatingRows = false;
            this.ddCategoryGroup.CaptionStyle = style9;
            this.ddCategoryGroup.ColumnCaptionHeight = 17;
            this.ddCategoryGroup.ColumnFooterHeight = 17;
            this.ddCategoryGroup.EvenRowStyle = style10;
            this.ddCategoryGroup.FetchRowStyles = false;
            this.ddCategoryGroup.FooterStyle = style11;
            this.ddCategoryGroup.HeadingStyle = style12;
            this.ddCategoryGroup.HighLightRowStyle = style13;
            this.ddCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategoryGroup.Images"))));
            this.ddCategoryGroup.LimitToList = true;
            this.ddCategoryGroup.Location = new System.Drawing.Point(241, 51);
            this.ddCategoryGroup.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCategoryGroup.Name = "ddCategoryGroup";
            this.ddCategoryGroup.OddRowStyle = style14;
            this.ddCategoryGroup.RecordSelectorStyle = style15;
            this.ddCategoryGroup.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCategoryGroup.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCategoryGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCategoryGroup.ScrollTips = false;
            this.ddCategoryGroup.Size = new System.Drawing.Size(100, 150);
            this.ddCategoryGroup.Style = style16;
            this.ddCategoryGroup.TabIndex = 2;
            this.ddCategoryGroup.Tag = ((object)(333));
            this.ddCategoryGroup.Text = "brironexDropDown1";
            this.ddCategoryGroup.ValueTranslate = true;
            this.ddCategoryGroup.Visible = false;
            this.ddCategoryGroup.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddCategoryGroup.PropBag = resources.GetString("ddCategoryGroup.PropBag");
            // 
            // dgCategoryGroup
            // 
            this.dgCategoryGroup.AllowAddNew = true;
            this.dgCategoryGroup.AllowDelete = true;
            this.dgCategoryGroup.AllowFilter = false;
            this.dgCategoryGroup.AllowSort = false;
            this.dgCategoryGroup.BackColor = System.Drawing.Color.White;
            this.dgCategoryGroup.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgCategoryGroup.CellTipsDelay = 200;
            this.dgCategoryGroup.ColumnFooters = true;
            this.dgCategoryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCategoryGroup.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgCategoryGroup.FetchRowStyles = true;
            this.dgCategoryGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("dgCategoryGroup.Images"))));
            this.dgCategoryGroup.Location = new System.Drawing.Point(3, 3);
            this.dgCategoryGroup.Name = "dgCategoryGroup";
            this.dgCategoryGroup.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgCategoryGroup.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgCategoryGroup.PreviewInfo.ZoomFactor = 75;
            this.dgCategoryGroup.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgCategoryGroup.PrintInfo.PageSettings")));
            this.dgCategoryGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgCategoryGroup.Size = new System.Drawing.Size(704, 282);
            this.dgCategoryGroup.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgCategoryGroup.TabIndex = 1;
            this.dgCategoryGroup.Text = "brironexTrueDbGrid1";
            this.dgCategoryGroup.WrapCellPointer = true;
            this.dgCategoryGroup.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgCategoryGroup_AfterColumnUpdate);
            this.dgCategoryGroup.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgCategoryGroup_BeforeColEdit);
            this.dgCategoryGroup.PropBag = resources.GetString("dgCategoryGroup.PropBag");
            // 
            // tcpCategory
            // 
            this.tcpCategory.Controls.Add(this.ddCategory);
            this.tcpCategory.Controls.Add(this.dgCategory);
            this.tcpCategory.Location = new System.Drawing.Point(4, 22);
            this.tcpCategory.Name = "tcpCategory";
            this.tcpCategory.Padding = new System.Windows.Forms.Padding(3);
            this.tcpCategory.Size = new System.Drawing.Size(710, 288);
            this.tcpCategory.TabIndex = 4;
            this.tcpCategory.Text = "Category";
            this.tcpCategory.UseVisualStyleBackColor = true;
            // 
            // ddCategory
            // 
            this.ddCategory.AllowColMove = true;
            this.ddCategory.AllowColSelect = true;
            this.ddCategory.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddCategory.AlternatingRows = false;
            this.ddCategory.CaptionStyle = style17;
            this.ddCategory.ColumnCaptionHeight = 17;
            this.ddCategory.ColumnFooterHeight = 17;
            this.ddCategory.EvenRowStyle = style18;
            this.ddCategory.FetchRowStyles = false;
            this.ddCategory.FooterStyle = style19;
            this.ddCategory.HeadingStyle = style20;
            this.ddCategory.HighLightRowStyle = style21;
            this.ddCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCategory.Images"))));
            this.ddCategory.LimitToList = true;
            this.ddCategory.Location = new System.Drawing.Point(176, 53);
            this.ddCategory.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCategory.Name = "ddCategory";
            this.ddCategory.OddRowStyle = style22;
            this.ddCategory.RecordSelectorStyle = style23;
            this.ddCategory.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCategory.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCategory.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCategory.ScrollTips = false;
            this.ddCategory.Size = new System.Drawing.Size(100, 150);
            this.ddCategory.Style = style24;
            this.ddCategory.TabIndex = 2;
            this.ddCategory.Tag = ((object)(123));
            this.ddCategory.Text = "brironexDropDown1";
            this.ddCategory.ValueTranslate = true;
            this.ddCategory.Visible = false;
            this.ddCategory.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddCategory.PropBag = resources.GetString("ddCategory.PropBag");
            // 
            // dgCategory
            // 
            this.dgCategory.AllowAddNew = true;
            this.dgCategory.AllowDelete = true;
            this.dgCategory.AllowFilter = false;
            this.dgCategory.AllowSort = false;
            this.dgCategory.BackColor = System.Drawing.Color.White;
            this.dgCategory.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgCategory.CellTipsDelay = 200;
            this.dgCategory.ColumnFooters = true;
            this.dgCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCategory.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgCategory.FetchRowStyles = true;
            this.dgCategory.Images.Add(((System.Drawing.Image)(resources.GetObject("dgCategory.Images"))));
            this.dgCategory.Location = new System.Drawing.Point(3, 3);
            this.dgCategory.Name = "dgCategory";
            this.dgCategory.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgCategory.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgCategory.PreviewInfo.ZoomFactor = 75;
            this.dgCategory.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgCategory.PrintInfo.PageSettings")));
            this.dgCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgCategory.Size = new System.Drawing.Size(704, 282);
            this.dgCategory.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgCategory.TabIndex = 1;
            this.dgCategory.Text = "brironexTrueDbGrid1";
            this.dgCategory.WrapCellPointer = true;
            this.dgCategory.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgCategory_AfterColumnUpdate);
            this.dgCategory.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgCategory_BeforeColEdit);
            this.dgCategory.PropBag = resources.GetString("dgCategory.PropBag");
            // 
            // tcpMktGrp
            // 
            this.tcpMktGrp.Controls.Add(this.ddMktGroup);
            this.tcpMktGrp.Controls.Add(this.dgMktGroup);
            this.tcpMktGrp.Location = new System.Drawing.Point(4, 22);
            this.tcpMktGrp.Name = "tcpMktGrp";
            this.tcpMktGrp.Padding = new System.Windows.Forms.Padding(3);
            this.tcpMktGrp.Size = new System.Drawing.Size(710, 288);
            this.tcpMktGrp.TabIndex = 1;
            this.tcpMktGrp.Text = "Mkt Group";
            this.tcpMktGrp.UseVisualStyleBackColor = true;
            // 
            // ddMktGroup
            // 
            this.ddMktGroup.AllowColMove = true;
            this.ddMktGroup.AllowColSelect = true;
            this.ddMktGroup.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddMktGroup.AlternatingRows = false;
            this.ddMktGroup.CaptionStyle = style25;
            this.ddMktGroup.ColumnCaptionHeight = 17;
            this.ddMktGroup.ColumnFooterHeight = 17;
            this.ddMktGroup.EvenRowStyle = style26;
            this.ddMktGroup.FetchRowStyles = false;
            this.ddMktGroup.FooterStyle = style27;
            this.ddMktGroup.HeadingStyle = style28;
            this.ddMktGroup.HighLightRowStyle = style29;
            this.ddMktGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMktGroup.Images"))));
            this.ddMktGroup.LimitToList = true;
            this.ddMktGroup.Location = new System.Drawing.Point(292, 114);
            this.ddMktGroup.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMktGroup.Name = "ddMktGroup";
            this.ddMktGroup.OddRowStyle = style30;
            this.ddMktGroup.RecordSelectorStyle = style31;
            this.ddMktGroup.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMktGroup.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMktGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMktGroup.ScrollTips = false;
            this.ddMktGroup.Size = new System.Drawing.Size(100, 150);
            this.ddMktGroup.Style = style32;
            this.ddMktGroup.TabIndex = 5;
            this.ddMktGroup.Tag = ((object)(130));
            this.ddMktGroup.Text = "brironexDropDown1";
            this.ddMktGroup.ValueTranslate = true;
            this.ddMktGroup.Visible = false;
            this.ddMktGroup.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddMktGroup.PropBag = resources.GetString("ddMktGroup.PropBag");
            // 
            // tcpProduct
            // 
            this.tcpProduct.Controls.Add(this.ddProduct);
            this.tcpProduct.Controls.Add(this.dgProduct);
            this.tcpProduct.Location = new System.Drawing.Point(4, 22);
            this.tcpProduct.Name = "tcpProduct";
            this.tcpProduct.Padding = new System.Windows.Forms.Padding(3);
            this.tcpProduct.Size = new System.Drawing.Size(710, 288);
            this.tcpProduct.TabIndex = 0;
            this.tcpProduct.Text = "Product";
            this.tcpProduct.UseVisualStyleBackColor = true;
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = true;
            this.ddProduct.AllowColSelect = true;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.CaptionStyle = style33;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.EvenRowStyle = style34;
            this.ddProduct.FetchRowStyles = false;
            this.ddProduct.FooterStyle = style35;
            this.ddProduct.HeadingStyle = style36;
            this.ddProduct.HighLightRowStyle = style37;
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(200, 49);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style38;
            this.ddProduct.RecordSelectorStyle = style39;
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(217, 150);
            this.ddProduct.Style = style40;
            this.ddProduct.TabIndex = 1;
            this.ddProduct.Tag = ((object)(127));
            this.ddProduct.Text = "brironexDropDown1";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");
            // 
            // tcpAccountGroup
            // 
            this.tcpAccountGroup.Controls.Add(this.ddAccountGroup);
            this.tcpAccountGroup.Controls.Add(this.dgAccountGroup);
            this.tcpAccountGroup.Location = new System.Drawing.Point(4, 22);
            this.tcpAccountGroup.Name = "tcpAccountGroup";
            this.tcpAccountGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tcpAccountGroup.Size = new System.Drawing.Size(710, 288);
            this.tcpAccountGroup.TabIndex = 5;
            this.tcpAccountGroup.Text = "Account Group";
            this.tcpAccountGroup.UseVisualStyleBackColor = true;
            // 
            // ddAccountGroup
            // 
            this.ddAccountGroup.AllowColMove = true;
            this.ddAccountGroup.AllowColSelect = true;
            this.ddAccountGroup.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddAccountGroup.AlternatingRows = false;
            this.ddAccountGroup.CaptionStyle = style41;
            this.ddAccountGroup.ColumnCaptionHeight = 17;
            this.ddAccountGroup.ColumnFooterHeight = 17;
            this.ddAccountGroup.DisplayMember = "AccountGroup";
            this.ddAccountGroup.EvenRowStyle = style42;
            this.ddAccountGroup.FetchRowStyles = false;
            this.ddAccountGroup.FooterStyle = style43;
            this.ddAccountGroup.HeadingStyle = style44;
            this.ddAccountGroup.HighLightRowStyle = style45;
            this.ddAccountGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccountGroup.Images"))));
            this.ddAccountGroup.LimitToList = true;
            this.ddAccountGroup.Location = new System.Drawing.Point(298, 101);
            this.ddAccountGroup.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAccountGroup.Name = "ddAccountGroup";
            this.ddAccountGroup.OddRowStyle = style46;
            this.ddAccountGroup.RecordSelectorStyle = style47;
            this.ddAccountGroup.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAccountGroup.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAccountGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAccountGroup.ScrollTips = false;
            this.ddAccountGroup.Size = new System.Drawing.Size(100, 150);
            this.ddAccountGroup.Style = style48;
            this.ddAccountGroup.TabIndex = 2;
            this.ddAccountGroup.Tag = ((object)(142));
            this.ddAccountGroup.Text = "brironexDropDown1";
            this.ddAccountGroup.ValueMember = "AccountGroup";
            this.ddAccountGroup.ValueTranslate = true;
            this.ddAccountGroup.Visible = false;
            this.ddAccountGroup.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddAccountGroup.PropBag = resources.GetString("ddAccountGroup.PropBag");
            // 
            // dgAccountGroup
            // 
            this.dgAccountGroup.AllowAddNew = true;
            this.dgAccountGroup.AllowDelete = true;
            this.dgAccountGroup.AllowFilter = false;
            this.dgAccountGroup.AllowSort = false;
            this.dgAccountGroup.BackColor = System.Drawing.Color.White;
            this.dgAccountGroup.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgAccountGroup.CellTipsDelay = 200;
            this.dgAccountGroup.ColumnFooters = true;
            this.dgAccountGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAccountGroup.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgAccountGroup.FetchRowStyles = true;
            this.dgAccountGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("dgAccountGroup.Images"))));
            this.dgAccountGroup.Location = new System.Drawing.Point(3, 3);
            this.dgAccountGroup.Name = "dgAccountGroup";
            this.dgAccountGroup.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgAccountGroup.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgAccountGroup.PreviewInfo.ZoomFactor = 75;
            this.dgAccountGroup.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgAccountGroup.PrintInfo.PageSettings")));
            this.dgAccountGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgAccountGroup.Size = new System.Drawing.Size(704, 282);
            this.dgAccountGroup.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgAccountGroup.TabIndex = 1;
            this.dgAccountGroup.Text = "brironexTrueDbGrid1";
            this.dgAccountGroup.WrapCellPointer = true;
            this.dgAccountGroup.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgAccountGroup_AfterColumnUpdate);
            this.dgAccountGroup.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgAccountGroup_BeforeColEdit);
            this.dgAccountGroup.PropBag = resources.GetString("dgAccountGroup.PropBag");
            // 
            // tcpAccount
            // 
            this.tcpAccount.Controls.Add(this.ddAccount);
            this.tcpAccount.Controls.Add(this.dgAccount);
            this.tcpAccount.Location = new System.Drawing.Point(4, 22);
            this.tcpAccount.Name = "tcpAccount";
            this.tcpAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tcpAccount.Size = new System.Drawing.Size(710, 288);
            this.tcpAccount.TabIndex = 6;
            this.tcpAccount.Text = "Account";
            this.tcpAccount.UseVisualStyleBackColor = true;
            // 
            // ddAccount
            // 
            this.ddAccount.AllowColMove = true;
            this.ddAccount.AllowColSelect = true;
            this.ddAccount.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddAccount.AlternatingRows = false;
            this.ddAccount.CaptionStyle = style49;
            this.ddAccount.ColumnCaptionHeight = 17;
            this.ddAccount.ColumnFooterHeight = 17;
            this.ddAccount.EvenRowStyle = style50;
            this.ddAccount.FetchRowStyles = false;
            this.ddAccount.FooterStyle = style51;
            this.ddAccount.HeadingStyle = style52;
            this.ddAccount.HighLightRowStyle = style53;
            this.ddAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("ddAccount.Images"))));
            this.ddAccount.LimitToList = true;
            this.ddAccount.Location = new System.Drawing.Point(227, 61);
            this.ddAccount.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddAccount.Name = "ddAccount";
            this.ddAccount.OddRowStyle = style54;
            this.ddAccount.RecordSelectorStyle = style55;
            this.ddAccount.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddAccount.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddAccount.ScrollTips = false;
            this.ddAccount.Size = new System.Drawing.Size(100, 150);
            this.ddAccount.Style = style56;
            this.ddAccount.TabIndex = 2;
            this.ddAccount.Tag = ((object)(143));
            this.ddAccount.Text = "brironexDropDown1";
            this.ddAccount.ValueTranslate = true;
            this.ddAccount.Visible = false;
            this.ddAccount.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddAccount.PropBag = resources.GetString("ddAccount.PropBag");
            // 
            // dgAccount
            // 
            this.dgAccount.AllowAddNew = true;
            this.dgAccount.AllowDelete = true;
            this.dgAccount.AllowFilter = false;
            this.dgAccount.AllowSort = false;
            this.dgAccount.BackColor = System.Drawing.Color.White;
            this.dgAccount.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgAccount.CellTipsDelay = 200;
            this.dgAccount.ColumnFooters = true;
            this.dgAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAccount.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgAccount.FetchRowStyles = true;
            this.dgAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("dgAccount.Images"))));
            this.dgAccount.Location = new System.Drawing.Point(3, 3);
            this.dgAccount.Name = "dgAccount";
            this.dgAccount.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgAccount.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgAccount.PreviewInfo.ZoomFactor = 75;
            this.dgAccount.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgAccount.PrintInfo.PageSettings")));
            this.dgAccount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgAccount.Size = new System.Drawing.Size(704, 282);
            this.dgAccount.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgAccount.TabIndex = 1;
            this.dgAccount.Text = "brironexTrueDbGrid1";
            this.dgAccount.WrapCellPointer = true;
            this.dgAccount.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgAccount_AfterColumnUpdate);
            this.dgAccount.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgAccount_BeforeColEdit);
            this.dgAccount.PropBag = resources.GetString("dgAccount.PropBag");
            // 
            // tcpTax
            // 
            this.tcpTax.Controls.Add(this.ddTaxCode);
            this.tcpTax.Controls.Add(this.dgTax);
            this.tcpTax.Location = new System.Drawing.Point(4, 22);
            this.tcpTax.Name = "tcpTax";
            this.tcpTax.Padding = new System.Windows.Forms.Padding(3);
            this.tcpTax.Size = new System.Drawing.Size(710, 288);
            this.tcpTax.TabIndex = 7;
            this.tcpTax.Text = "Tax";
            this.tcpTax.UseVisualStyleBackColor = true;
            // 
            // ddTaxCode
            // 
            this.ddTaxCode.AllowColMove = true;
            this.ddTaxCode.AllowColSelect = true;
            this.ddTaxCode.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddTaxCode.AlternatingRows = false;
            this.ddTaxCode.CaptionStyle = style57;
            this.ddTaxCode.ColumnCaptionHeight = 17;
            this.ddTaxCode.ColumnFooterHeight = 17;
            this.ddTaxCode.EvenRowStyle = style58;
            this.ddTaxCode.FetchRowStyles = false;
            this.ddTaxCode.FooterStyle = style59;
            this.ddTaxCode.HeadingStyle = style60;
            this.ddTaxCode.HighLightRowStyle = style61;
            this.ddTaxCode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCode.Images"))));
            this.ddTaxCode.LimitToList = true;
            this.ddTaxCode.Location = new System.Drawing.Point(218, 52);
            this.ddTaxCode.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddTaxCode.Name = "ddTaxCode";
            this.ddTaxCode.OddRowStyle = style62;
            this.ddTaxCode.RecordSelectorStyle = style63;
            this.ddTaxCode.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddTaxCode.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddTaxCode.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddTaxCode.ScrollTips = false;
            this.ddTaxCode.Size = new System.Drawing.Size(100, 150);
            this.ddTaxCode.Style = style64;
            this.ddTaxCode.TabIndex = 2;
            this.ddTaxCode.Tag = ((object)(208));
            this.ddTaxCode.Text = "ddTaxCode1";
            this.ddTaxCode.ValueTranslate = true;
            this.ddTaxCode.Visible = false;
            this.ddTaxCode.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddTaxCode.PropBag = resources.GetString("ddTaxCode.PropBag");
            // 
            // dgTax
            // 
            this.dgTax.AllowAddNew = true;
            this.dgTax.AllowDelete = true;
            this.dgTax.AllowFilter = false;
            this.dgTax.AllowSort = false;
            this.dgTax.BackColor = System.Drawing.Color.White;
            this.dgTax.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgTax.CellTipsDelay = 200;
            this.dgTax.ColumnFooters = true;
            this.dgTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTax.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgTax.FetchRowStyles = true;
            this.dgTax.Images.Add(((System.Drawing.Image)(resources.GetObject("dgTax.Images"))));
            this.dgTax.Location = new System.Drawing.Point(3, 3);
            this.dgTax.Name = "dgTax";
            this.dgTax.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgTax.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgTax.PreviewInfo.ZoomFactor = 75;
            this.dgTax.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgTax.PrintInfo.PageSettings")));
            this.dgTax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgTax.Size = new System.Drawing.Size(704, 282);
            this.dgTax.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgTax.TabIndex = 1;
            this.dgTax.Text = "brironexTrueDbGrid1";
            this.dgTax.WrapCellPointer = true;
            this.dgTax.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgTax_AfterColumnUpdate);
            this.dgTax.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgTax_BeforeColEdit);
            this.dgTax.PropBag = resources.GetString("dgTax.PropBag");
            // 
            // tcpLocality
            // 
            this.tcpLocality.Controls.Add(this.ddLocality);
            this.tcpLocality.Controls.Add(this.dgLocality);
            this.tcpLocality.Location = new System.Drawing.Point(4, 22);
            this.tcpLocality.Name = "tcpLocality";
            this.tcpLocality.Padding = new System.Windows.Forms.Padding(3);
            this.tcpLocality.Size = new System.Drawing.Size(710, 288);
            this.tcpLocality.TabIndex = 10;
            this.tcpLocality.Text = "Locality";
            this.tcpLocality.UseVisualStyleBackColor = true;
            // 
            // ddLocality
            // 
            this.ddLocality.AllowColMove = true;
            this.ddLocality.AllowColSelect = true;
            this.ddLocality.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddLocality.AlternatingRows = false;
            this.ddLocality.CaptionStyle = style65;
            this.ddLocality.ColumnCaptionHeight = 17;
            this.ddLocality.ColumnFooterHeight = 17;
            this.ddLocality.EvenRowStyle = style66;
            this.ddLocality.FetchRowStyles = false;
            this.ddLocality.FooterStyle = style67;
            this.ddLocality.HeadingStyle = style68;
            this.ddLocality.HighLightRowStyle = style69;
            this.ddLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocality.Images"))));
            this.ddLocality.LimitToList = true;
            this.ddLocality.Location = new System.Drawing.Point(510, 90);
            this.ddLocality.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLocality.Name = "ddLocality";
            this.ddLocality.OddRowStyle = style70;
            this.ddLocality.RecordSelectorStyle = style71;
            this.ddLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocality.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocality.ScrollTips = false;
            this.ddLocality.Size = new System.Drawing.Size(100, 150);
            this.ddLocality.Style = style72;
            this.ddLocality.TabIndex = 2;
            this.ddLocality.Tag = ((object)(108));
            this.ddLocality.Text = "brironexDropDown2";
            this.ddLocality.ValueTranslate = true;
            this.ddLocality.Visible = false;
            this.ddLocality.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddLocality.PropBag = resources.GetString("ddLocality.PropBag");
            // 
            // dgLocality
            // 
            this.dgLocality.AllowAddNew = true;
            this.dgLocality.AllowDelete = true;
            this.dgLocality.AllowFilter = false;
            this.dgLocality.AllowSort = false;
            this.dgLocality.BackColor = System.Drawing.Color.White;
            this.dgLocality.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgLocality.CellTipsDelay = 200;
            this.dgLocality.ColumnFooters = true;
            this.dgLocality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLocality.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgLocality.FetchRowStyles = true;
            this.dgLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("dgLocality.Images"))));
            this.dgLocality.Location = new System.Drawing.Point(3, 3);
            this.dgLocality.Name = "dgLocality";
            this.dgLocality.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgLocality.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgLocality.PreviewInfo.ZoomFactor = 75;
            this.dgLocality.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgLocality.PrintInfo.PageSettings")));
            this.dgLocality.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgLocality.Size = new System.Drawing.Size(704, 282);
            this.dgLocality.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgLocality.TabIndex = 1;
            this.dgLocality.Text = "brironexTrueDbGrid1";
            this.dgLocality.WrapCellPointer = true;
            this.dgLocality.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgLocality_AfterColumnUpdate);
            this.dgLocality.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgLocality_BeforeColEdit);
            this.dgLocality.PropBag = resources.GetString("dgLocality.PropBag");
            // 
            // tcpStation
            // 
            this.tcpStation.Controls.Add(this.ddStation);
            this.tcpStation.Controls.Add(this.dgStation);
            this.tcpStation.Location = new System.Drawing.Point(4, 22);
            this.tcpStation.Name = "tcpStation";
            this.tcpStation.Padding = new System.Windows.Forms.Padding(3);
            this.tcpStation.Size = new System.Drawing.Size(710, 288);
            this.tcpStation.TabIndex = 9;
            this.tcpStation.Text = "Station";
            this.tcpStation.UseVisualStyleBackColor = true;
            // 
            // ddStation
            // 
            this.ddStation.AllowColMove = true;
            this.ddStation.AllowColSelect = true;
            this.ddStation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddStation.AlternatingRows = false;
            this.ddStation.CaptionStyle = style73;
            this.ddStation.ColumnCaptionHeight = 17;
            this.ddStation.ColumnFooterHeight = 17;
            this.ddStation.EvenRowStyle = style74;
            this.ddStation.FetchRowStyles = false;
            this.ddStation.FooterStyle = style75;
            this.ddStation.HeadingStyle = style76;
            this.ddStation.HighLightRowStyle = style77;
            this.ddStation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddStation.Images"))));
            this.ddStation.LimitToList = true;
            this.ddStation.Location = new System.Drawing.Point(499, 94);
            this.ddStation.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddStation.Name = "ddStation";
            this.ddStation.OddRowStyle = style78;
            this.ddStation.RecordSelectorStyle = style79;
            this.ddStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddStation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddStation.ScrollTips = false;
            this.ddStation.Size = new System.Drawing.Size(100, 150);
            this.ddStation.Style = style80;
            this.ddStation.TabIndex = 2;
            this.ddStation.Tag = ((object)(107));
            this.ddStation.Text = "brironexDropDown1";
            this.ddStation.ValueTranslate = true;
            this.ddStation.Visible = false;
            this.ddStation.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddStation.PropBag = resources.GetString("ddStation.PropBag");
            // 
            // dgStation
            // 
            this.dgStation.AllowAddNew = true;
            this.dgStation.AllowDelete = true;
            this.dgStation.AllowFilter = false;
            this.dgStation.AllowSort = false;
            this.dgStation.BackColor = System.Drawing.Color.White;
            this.dgStation.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgStation.CellTipsDelay = 200;
            this.dgStation.ColumnFooters = true;
            this.dgStation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgStation.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgStation.FetchRowStyles = true;
            this.dgStation.Images.Add(((System.Drawing.Image)(resources.GetObject("dgStation.Images"))));
            this.dgStation.Location = new System.Drawing.Point(3, 3);
            this.dgStation.Name = "dgStation";
            this.dgStation.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgStation.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgStation.PreviewInfo.ZoomFactor = 75;
            this.dgStation.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgStation.PrintInfo.PageSettings")));
            this.dgStation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgStation.Size = new System.Drawing.Size(704, 282);
            this.dgStation.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgStation.TabIndex = 1;
            this.dgStation.Text = "brironexTrueDbGrid1";
            this.dgStation.WrapCellPointer = true;
            this.dgStation.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgStation_AfterColumnUpdate);
            this.dgStation.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgStation_BeforeColEdit);
            this.dgStation.PropBag = resources.GetString("dgStation.PropBag");
            // 
            // tcpBillingHead
            // 
            this.tcpBillingHead.Controls.Add(this.ddBillingHead);
            this.tcpBillingHead.Controls.Add(this.dgBillingHead);
            this.tcpBillingHead.Location = new System.Drawing.Point(4, 22);
            this.tcpBillingHead.Name = "tcpBillingHead";
            this.tcpBillingHead.Padding = new System.Windows.Forms.Padding(3);
            this.tcpBillingHead.Size = new System.Drawing.Size(710, 288);
            this.tcpBillingHead.TabIndex = 11;
            this.tcpBillingHead.Text = "Billing Head";
            this.tcpBillingHead.UseVisualStyleBackColor = true;
            // 
            // ddBillingHead
            // 
            this.ddBillingHead.AllowColMove = true;
            this.ddBillingHead.AllowColSelect = true;
            this.ddBillingHead.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddBillingHead.AlternatingRows = false;
            this.ddBillingHead.CaptionStyle = style81;
            this.ddBillingHead.ColumnCaptionHeight = 17;
            this.ddBillingHead.ColumnFooterHeight = 17;
            this.ddBillingHead.EvenRowStyle = style82;
            this.ddBillingHead.FetchRowStyles = false;
            this.ddBillingHead.FooterStyle = style83;
            this.ddBillingHead.HeadingStyle = style84;
            this.ddBillingHead.HighLightRowStyle = style85;
            this.ddBillingHead.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBillingHead.Images"))));
            this.ddBillingHead.LimitToList = true;
            this.ddBillingHead.Location = new System.Drawing.Point(577, 97);
            this.ddBillingHead.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBillingHead.Name = "ddBillingHead";
            this.ddBillingHead.OddRowStyle = style86;
            this.ddBillingHead.RecordSelectorStyle = style87;
            this.ddBillingHead.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBillingHead.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBillingHead.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBillingHead.ScrollTips = false;
            this.ddBillingHead.Size = new System.Drawing.Size(100, 150);
            this.ddBillingHead.Style = style88;
            this.ddBillingHead.TabIndex = 2;
            this.ddBillingHead.Text = "brironexDropDown1";
            this.ddBillingHead.ValueTranslate = true;
            this.ddBillingHead.Visible = false;
            this.ddBillingHead.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddBillingHead.PropBag = resources.GetString("ddBillingHead.PropBag");
            // 
            // dgBillingHead
            // 
            this.dgBillingHead.AllowAddNew = true;
            this.dgBillingHead.AllowDelete = true;
            this.dgBillingHead.AllowFilter = false;
            this.dgBillingHead.AllowSort = false;
            this.dgBillingHead.BackColor = System.Drawing.Color.White;
            this.dgBillingHead.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgBillingHead.CellTipsDelay = 200;
            this.dgBillingHead.ColumnFooters = true;
            this.dgBillingHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBillingHead.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgBillingHead.FetchRowStyles = true;
            this.dgBillingHead.Images.Add(((System.Drawing.Image)(resources.GetObject("dgBillingHead.Images"))));
            this.dgBillingHead.Location = new System.Drawing.Point(3, 3);
            this.dgBillingHead.Name = "dgBillingHead";
            this.dgBillingHead.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgBillingHead.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgBillingHead.PreviewInfo.ZoomFactor = 75;
            this.dgBillingHead.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBillingHead.PrintInfo.PageSettings")));
            this.dgBillingHead.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgBillingHead.Size = new System.Drawing.Size(704, 282);
            this.dgBillingHead.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgBillingHead.TabIndex = 1;
            this.dgBillingHead.Text = "brironexTrueDbGrid1";
            this.dgBillingHead.WrapCellPointer = true;
            this.dgBillingHead.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgBillingHead_AfterColumnUpdate);
            this.dgBillingHead.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgBillingHead_BeforeColEdit);
            this.dgBillingHead.PropBag = resources.GetString("dgBillingHead.PropBag");
            // 
            // tcpEmployee
            // 
            this.tcpEmployee.Controls.Add(this.ddEmployee);
            this.tcpEmployee.Controls.Add(this.dgEmployee);
            this.tcpEmployee.Location = new System.Drawing.Point(4, 22);
            this.tcpEmployee.Name = "tcpEmployee";
            this.tcpEmployee.Padding = new System.Windows.Forms.Padding(3);
            this.tcpEmployee.Size = new System.Drawing.Size(710, 288);
            this.tcpEmployee.TabIndex = 14;
            this.tcpEmployee.Text = "Employee";
            this.tcpEmployee.UseVisualStyleBackColor = true;
            // 
            // ddEmployee
            // 
            this.ddEmployee.AllowColMove = true;
            this.ddEmployee.AllowColSelect = true;
            this.ddEmployee.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddEmployee.AlternatingRows = false;
            this.ddEmployee.CaptionStyle = style89;
            this.ddEmployee.ColumnCaptionHeight = 17;
            this.ddEmployee.ColumnFooterHeight = 17;
            this.ddEmployee.EvenRowStyle = style90;
            this.ddEmployee.FetchRowStyles = false;
            this.ddEmployee.FooterStyle = style91;
            this.ddEmployee.HeadingStyle = style92;
            this.ddEmployee.HighLightRowStyle = style93;
            this.ddEmployee.Images.Add(((System.Drawing.Image)(resources.GetObject("ddEmployee.Images"))));
            this.ddEmployee.LimitToList = true;
            this.ddEmployee.Location = new System.Drawing.Point(572, 109);
            this.ddEmployee.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddEmployee.Name = "ddEmployee";
            this.ddEmployee.OddRowStyle = style94;
            this.ddEmployee.RecordSelectorStyle = style95;
            this.ddEmployee.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddEmployee.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddEmployee.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddEmployee.ScrollTips = false;
            this.ddEmployee.Size = new System.Drawing.Size(100, 150);
            this.ddEmployee.Style = style96;
            this.ddEmployee.TabIndex = 4;
            this.ddEmployee.Tag = ((object)(164));
            this.ddEmployee.Text = "brironexDropDown1";
            this.ddEmployee.ValueTranslate = true;
            this.ddEmployee.Visible = false;
            this.ddEmployee.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddEmployee.PropBag = resources.GetString("ddEmployee.PropBag");
            // 
            // dgEmployee
            // 
            this.dgEmployee.AllowAddNew = true;
            this.dgEmployee.AllowDelete = true;
            this.dgEmployee.AllowFilter = false;
            this.dgEmployee.AllowSort = false;
            this.dgEmployee.BackColor = System.Drawing.Color.White;
            this.dgEmployee.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgEmployee.CellTipsDelay = 200;
            this.dgEmployee.ColumnFooters = true;
            this.dgEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEmployee.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgEmployee.FetchRowStyles = true;
            this.dgEmployee.Images.Add(((System.Drawing.Image)(resources.GetObject("dgEmployee.Images"))));
            this.dgEmployee.Location = new System.Drawing.Point(3, 3);
            this.dgEmployee.Name = "dgEmployee";
            this.dgEmployee.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgEmployee.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgEmployee.PreviewInfo.ZoomFactor = 75;
            this.dgEmployee.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgEmployee.PrintInfo.PageSettings")));
            this.dgEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgEmployee.Size = new System.Drawing.Size(704, 282);
            this.dgEmployee.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgEmployee.TabIndex = 3;
            this.dgEmployee.Text = "brironexTrueDbGrid1";
            this.dgEmployee.WrapCellPointer = true;
            this.dgEmployee.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgEmployee_AfterColumnUpdate);
            this.dgEmployee.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgEmployee_BeforeColEdit);
            this.dgEmployee.PropBag = resources.GetString("dgEmployee.PropBag");
            // 
            // tcpCarrier
            // 
            this.tcpCarrier.Controls.Add(this.ddCarrier);
            this.tcpCarrier.Controls.Add(this.dgCarrier);
            this.tcpCarrier.Location = new System.Drawing.Point(4, 22);
            this.tcpCarrier.Name = "tcpCarrier";
            this.tcpCarrier.Padding = new System.Windows.Forms.Padding(3);
            this.tcpCarrier.Size = new System.Drawing.Size(710, 288);
            this.tcpCarrier.TabIndex = 15;
            this.tcpCarrier.Text = "Carrier";
            this.tcpCarrier.UseVisualStyleBackColor = true;
            // 
            // ddCarrier
            // 
            this.ddCarrier.AllowColMove = true;
            this.ddCarrier.AllowColSelect = true;
            this.ddCarrier.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddCarrier.AlternatingRows = false;
            this.ddCarrier.CaptionStyle = style97;
            this.ddCarrier.ColumnCaptionHeight = 17;
            this.ddCarrier.ColumnFooterHeight = 17;
            this.ddCarrier.EvenRowStyle = style98;
            this.ddCarrier.FetchRowStyles = false;
            this.ddCarrier.FooterStyle = style99;
            this.ddCarrier.HeadingStyle = style100;
            this.ddCarrier.HighLightRowStyle = style101;
            this.ddCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("ddCarrier.Images"))));
            this.ddCarrier.LimitToList = true;
            this.ddCarrier.Location = new System.Drawing.Point(433, 51);
            this.ddCarrier.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddCarrier.Name = "ddCarrier";
            this.ddCarrier.OddRowStyle = style102;
            this.ddCarrier.RecordSelectorStyle = style103;
            this.ddCarrier.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddCarrier.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddCarrier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddCarrier.ScrollTips = false;
            this.ddCarrier.Size = new System.Drawing.Size(100, 150);
            this.ddCarrier.Style = style104;
            this.ddCarrier.TabIndex = 4;
            this.ddCarrier.Tag = ((object)(203));
            this.ddCarrier.Text = "brironexDropDown1";
            this.ddCarrier.ValueTranslate = true;
            this.ddCarrier.Visible = false;
            this.ddCarrier.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddCarrier.PropBag = resources.GetString("ddCarrier.PropBag");
            // 
            // dgCarrier
            // 
            this.dgCarrier.AllowAddNew = true;
            this.dgCarrier.AllowDelete = true;
            this.dgCarrier.AllowFilter = false;
            this.dgCarrier.AllowSort = false;
            this.dgCarrier.BackColor = System.Drawing.Color.White;
            this.dgCarrier.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgCarrier.CellTipsDelay = 200;
            this.dgCarrier.ColumnFooters = true;
            this.dgCarrier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCarrier.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgCarrier.FetchRowStyles = true;
            this.dgCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("dgCarrier.Images"))));
            this.dgCarrier.Location = new System.Drawing.Point(3, 3);
            this.dgCarrier.Name = "dgCarrier";
            this.dgCarrier.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgCarrier.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgCarrier.PreviewInfo.ZoomFactor = 75;
            this.dgCarrier.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgCarrier.PrintInfo.PageSettings")));
            this.dgCarrier.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgCarrier.Size = new System.Drawing.Size(704, 282);
            this.dgCarrier.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgCarrier.TabIndex = 3;
            this.dgCarrier.Text = "brironexTrueDbGrid1";
            this.dgCarrier.WrapCellPointer = true;
            this.dgCarrier.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgCarrier_AfterColumnUpdate);
            this.dgCarrier.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgCarrier_BeforeColEdit);
            this.dgCarrier.PropBag = resources.GetString("dgCarrier.PropBag");
            // 
            // tcpColor
            // 
            this.tcpColor.Controls.Add(this.ddColor);
            this.tcpColor.Controls.Add(this.dgColor);
            this.tcpColor.Location = new System.Drawing.Point(4, 22);
            this.tcpColor.Name = "tcpColor";
            this.tcpColor.Padding = new System.Windows.Forms.Padding(3);
            this.tcpColor.Size = new System.Drawing.Size(710, 288);
            this.tcpColor.TabIndex = 16;
            this.tcpColor.Text = "Color";
            this.tcpColor.UseVisualStyleBackColor = true;
            // 
            // ddColor
            // 
            this.ddColor.AllowColMove = true;
            this.ddColor.AllowColSelect = true;
            this.ddColor.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.NotAllowResize;
            this.ddColor.AlternatingRows = false;
            this.ddColor.CaptionStyle = style105;
            this.ddColor.ColumnCaptionHeight = 17;
            this.ddColor.ColumnFooterHeight = 17;
            this.ddColor.ColumnHeaders = false;
            this.ddColor.EvenRowStyle = style106;
            this.ddColor.FetchRowStyles = false;
            this.ddColor.FooterStyle = style107;
            this.ddColor.HeadingStyle = style108;
            this.ddColor.HighLightRowStyle = style109;
            this.ddColor.Images.Add(((System.Drawing.Image)(resources.GetObject("ddColor.Images"))));
            this.ddColor.LimitToList = true;
            this.ddColor.Location = new System.Drawing.Point(433, 51);
            this.ddColor.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddColor.Name = "ddColor";
            this.ddColor.OddRowStyle = style110;
            this.ddColor.RecordSelectorStyle = style111;
            this.ddColor.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddColor.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddColor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddColor.ScrollTips = false;
            this.ddColor.Size = new System.Drawing.Size(100, 150);
            this.ddColor.Style = style112;
            this.ddColor.TabIndex = 6;
            this.ddColor.Tag = ((object)(125));
            this.ddColor.Text = "brironexDropDown1";
            this.ddColor.ValueTranslate = true;
            this.ddColor.Visible = false;
            this.ddColor.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            this.ddColor.PropBag = resources.GetString("ddColor.PropBag");
            // 
            // dgColor
            // 
            this.dgColor.AllowAddNew = true;
            this.dgColor.AllowDelete = true;
            this.dgColor.AllowFilter = false;
            this.dgColor.AllowSort = false;
            this.dgColor.BackColor = System.Drawing.Color.White;
            this.dgColor.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.SingleLine;
            this.dgColor.CellTipsDelay = 200;
            this.dgColor.ColumnFooters = true;
            this.dgColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgColor.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.ActionNextCell;
            this.dgColor.FetchRowStyles = true;
            this.dgColor.Images.Add(((System.Drawing.Image)(resources.GetObject("dgColor.Images"))));
            this.dgColor.Location = new System.Drawing.Point(3, 3);
            this.dgColor.Name = "dgColor";
            this.dgColor.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgColor.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgColor.PreviewInfo.ZoomFactor = 75;
            this.dgColor.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgColor.PrintInfo.PageSettings")));
            this.dgColor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgColor.Size = new System.Drawing.Size(704, 282);
            this.dgColor.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ExitCellEditing;
            this.dgColor.TabIndex = 5;
            this.dgColor.Text = "brironexTrueDbGrid1";
            this.dgColor.WrapCellPointer = true;
            this.dgColor.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgColor_AfterColumnUpdate);
            this.dgColor.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgColor_BeforeColEdit);
            this.dgColor.PropBag = resources.GetString("dgColor.PropBag");
            // 
            // frmSetProdIDByAlias
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(723, 348);
            this.Controls.Add(this.tcLinkID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmSetProdIDByAlias";
            this.Text = "Link ID\'s";
            this.Load += new System.EventHandler(this.frmSetProdIDByAlias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMktGroup)).EndInit();
            this.tcLinkID.ResumeLayout(false);
            this.tcpAttribute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAttribute)).EndInit();
            this.tcpCategoryGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCategoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCategoryGroup)).EndInit();
            this.tcpCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCategory)).EndInit();
            this.tcpMktGrp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddMktGroup)).EndInit();
            this.tcpProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
            this.tcpAccountGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAccountGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountGroup)).EndInit();
            this.tcpAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccount)).EndInit();
            this.tcpTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTax)).EndInit();
            this.tcpLocality.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLocality)).EndInit();
            this.tcpStation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStation)).EndInit();
            this.tcpBillingHead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBillingHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBillingHead)).EndInit();
            this.tcpEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployee)).EndInit();
            this.tcpCarrier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCarrier)).EndInit();
            this.tcpColor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgColor)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
