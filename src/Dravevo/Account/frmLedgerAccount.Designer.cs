namespace Dravevo.Account
{
    partial class frmLedgerAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLedgerAccount));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.lblSymbol2 = new ZenroLor.BrironexLabel(this.components);
            this.cboAccGroup = new Dravevo.Custom_Controls.cboAccGroup();
            this.txtAlias = new ZenroLor.BrironexTextBox();
            this.txtAccName = new ZenroLor.BrironexTextBox();
            this.lblAlias = new ZenroLor.BrironexLabel(this.components);
            this.lblAccGroup = new ZenroLor.BrironexLabel(this.components);
            this.lblAccName = new ZenroLor.BrironexLabel(this.components);
            this.cboLocality = new Dravevo.Custom_Controls.cboLocality();
            this.cboStation = new Dravevo.Custom_Controls.cboStation();
            this.btnOpeningBillEntry = new ZenroLor.BrironexButton(this.components);
            this.ddLocation = new Dravevo.Custom_Controls.ddStockLoc();
            this.dgBalance = new ZenroLor.BrironexTrueDbGridNew();
            this.lblLocality = new ZenroLor.BrironexLabel(this.components);
            this.txtPhone1 = new ZenroLor.BrironexTextBox();
            this.lblCustomerPhone1 = new ZenroLor.BrironexLabel(this.components);
            this.txtPhone2 = new ZenroLor.BrironexTextBox();
            this.lblCustomerMobile = new ZenroLor.BrironexLabel(this.components);
            this.chkApplyCostCenter = new ZenroLor.BrironexCheckBox(this.components);
            this.txtPincode = new ZenroLor.BrironexTextBox();
            this.txtAddress = new ZenroLor.BrironexTextBox();
            this.lblPincode = new ZenroLor.BrironexLabel(this.components);
            this.lblAccStation = new ZenroLor.BrironexLabel(this.components);
            this.lblAddress = new ZenroLor.BrironexLabel(this.components);
            this.txtEmail = new ZenroLor.BrironexTextBox();
            this.lblCustomerEmail = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBase
            // 
            this.hlpBase.SetHelpTopic(this.bsBase, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            // 
            // errRemark
            // 
            this.hlpBase.SetHelpTopic(this.errRemark, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            // 
            // rbnBase
            // 
            this.rbnBase.Size = new System.Drawing.Size(912, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.txtEmail);
            this.gbBase.Controls.Add(this.lblCustomerEmail);
            this.gbBase.Controls.Add(this.cboLocality);
            this.gbBase.Controls.Add(this.cboStation);
            this.gbBase.Controls.Add(this.btnOpeningBillEntry);
            this.gbBase.Controls.Add(this.ddLocation);
            this.gbBase.Controls.Add(this.dgBalance);
            this.gbBase.Controls.Add(this.lblLocality);
            this.gbBase.Controls.Add(this.txtPhone1);
            this.gbBase.Controls.Add(this.lblCustomerPhone1);
            this.gbBase.Controls.Add(this.txtPhone2);
            this.gbBase.Controls.Add(this.lblCustomerMobile);
            this.gbBase.Controls.Add(this.chkApplyCostCenter);
            this.gbBase.Controls.Add(this.txtPincode);
            this.gbBase.Controls.Add(this.txtAddress);
            this.gbBase.Controls.Add(this.lblPincode);
            this.gbBase.Controls.Add(this.lblAccStation);
            this.gbBase.Controls.Add(this.lblAddress);
            this.gbBase.Controls.Add(this.btnAutoGenerate);
            this.gbBase.Controls.Add(this.lblSymbol2);
            this.gbBase.Controls.Add(this.txtAlias);
            this.gbBase.Controls.Add(this.lblAlias);
            this.gbBase.Controls.Add(this.swilLabel2);
            this.gbBase.Controls.Add(this.lblAccGroup);
            this.gbBase.Controls.Add(this.cboAccGroup);
            this.gbBase.Controls.Add(this.txtAccName);
            this.gbBase.Controls.Add(this.lblAccName);
            this.gbBase.Size = new System.Drawing.Size(912, 552);
            // 
            // btnAutoGenerate
            // 
            this.hlpBase.SetHelpTopic(this.btnAutoGenerate, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.btnAutoGenerate.Location = new System.Drawing.Point(784, 166);
            this.btnAutoGenerate.Margin = new System.Windows.Forms.Padding(4);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(120, 26);
            this.btnAutoGenerate.TabIndex = 3;
            this.btnAutoGenerate.Text = "Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.swilLabel2.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.swilLabel2, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.swilLabel2.Location = new System.Drawing.Point(276, 167);
            this.swilLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(14, 17);
            this.swilLabel2.TabIndex = 4;
            this.swilLabel2.Text = "*";
            // 
            // lblSymbol2
            // 
            this.lblSymbol2.AutoSize = true;
            this.lblSymbol2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.lblSymbol2.ForeColor = System.Drawing.Color.Red;
            this.hlpBase.SetHelpTopic(this.lblSymbol2, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblSymbol2.Location = new System.Drawing.Point(3, 168);
            this.lblSymbol2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSymbol2.Name = "lblSymbol2";
            this.lblSymbol2.Size = new System.Drawing.Size(14, 17);
            this.lblSymbol2.TabIndex = 0;
            this.lblSymbol2.Text = "*";
            // 
            // cboAccGroup
            // 
            this.cboAccGroup.AddItemSeparator = ';';
            this.cboAccGroup.AutoCompletion = true;
            this.cboAccGroup.AutoDropDown = true;
            this.cboAccGroup.Caption = "";
            this.cboAccGroup.CaptionHeight = 17;
            this.cboAccGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAccGroup.CheckTextValidation = true;
            this.cboAccGroup.ColumnCaptionHeight = 17;
            this.cboAccGroup.ColumnFooterHeight = 17;
            this.cboAccGroup.ContentHeight = 15;
            this.cboAccGroup.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAccGroup.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAccGroup.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAccGroup.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccGroup.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAccGroup.EditorHeight = 15;
            this.cboAccGroup.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboAccGroup, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.cboAccGroup.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAccGroup.Images"))));
            this.cboAccGroup.IsAlias = false;
            this.cboAccGroup.ItemHeight = 15;
            this.cboAccGroup.LimitToList = true;
            this.cboAccGroup.Location = new System.Drawing.Point(86, 170);
            this.cboAccGroup.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccGroup.MatchEntryTimeout = 2000L;
            this.cboAccGroup.MaxDropDownItems = 5;
            this.cboAccGroup.MaxLength = 32767;
            this.cboAccGroup.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAccGroup.Name = "cboAccGroup";
            this.cboAccGroup.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAccGroup.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAccGroup.SelectedItem = "";
            this.cboAccGroup.Size = new System.Drawing.Size(187, 21);
            this.cboAccGroup.SuperBack = true;
            this.cboAccGroup.TabIndex = 0;
            this.cboAccGroup.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboAccGroup_ValueChange);
            this.cboAccGroup.PropBag = resources.GetString("cboAccGroup.PropBag");
            // 
            // txtAlias
            // 
            this.txtAlias.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtAlias, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.txtAlias.IsInteger = false;
            this.txtAlias.IsMandatory = false;
            this.txtAlias.IsNegative = true;
            this.txtAlias.IsNumeric = false;
            this.txtAlias.IsPercentage = false;
            this.txtAlias.Location = new System.Drawing.Point(648, 167);
            this.txtAlias.Margin = new System.Windows.Forms.Padding(4);
            this.txtAlias.MaxLength = 25;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(126, 22);
            this.txtAlias.TabIndex = 2;
            // 
            // txtAccName
            // 
            this.txtAccName.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtAccName, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.txtAccName.IsInteger = false;
            this.txtAccName.IsMandatory = false;
            this.txtAccName.IsNegative = true;
            this.txtAccName.IsNumeric = false;
            this.txtAccName.IsPercentage = false;
            this.txtAccName.Location = new System.Drawing.Point(338, 168);
            this.txtAccName.Margin = new System.Windows.Forms.Padding(4);
            this.txtAccName.MaxLength = 50;
            this.txtAccName.Name = "txtAccName";
            this.txtAccName.Size = new System.Drawing.Size(243, 22);
            this.txtAccName.TabIndex = 1;
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAlias, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblAlias.Location = new System.Drawing.Point(591, 170);
            this.lblAlias.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(38, 16);
            this.lblAlias.TabIndex = 5;
            this.lblAlias.Text = "Alias";
            // 
            // lblAccGroup
            // 
            this.lblAccGroup.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAccGroup, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblAccGroup.Location = new System.Drawing.Point(15, 172);
            this.lblAccGroup.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccGroup.Name = "lblAccGroup";
            this.lblAccGroup.Size = new System.Drawing.Size(45, 16);
            this.lblAccGroup.TabIndex = 1;
            this.lblAccGroup.Text = "Group";
            // 
            // lblAccName
            // 
            this.lblAccName.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAccName, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblAccName.Location = new System.Drawing.Point(288, 171);
            this.lblAccName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccName.Name = "lblAccName";
            this.lblAccName.Size = new System.Drawing.Size(45, 16);
            this.lblAccName.TabIndex = 3;
            this.lblAccName.Text = "Name";
            // 
            // cboLocality
            // 
            this.cboLocality.AddItemSeparator = ';';
            this.cboLocality.AutoCompletion = true;
            this.cboLocality.AutoDropDown = true;
            this.cboLocality.Caption = "";
            this.cboLocality.CaptionHeight = 17;
            this.cboLocality.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocality.CheckTextValidation = true;
            this.cboLocality.ColumnCaptionHeight = 17;
            this.cboLocality.ColumnFooterHeight = 17;
            this.cboLocality.ContentHeight = 17;
            this.cboLocality.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocality.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocality.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocality.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocality.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocality.EditorHeight = 17;
            this.cboLocality.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboLocality, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.cboLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocality.Images"))));
            this.cboLocality.IsAlias = false;
            this.cboLocality.ItemHeight = 15;
            this.cboLocality.LimitToList = true;
            this.cboLocality.Location = new System.Drawing.Point(376, 264);
            this.cboLocality.MatchEntryTimeout = 2000L;
            this.cboLocality.MaxDropDownItems = 5;
            this.cboLocality.MaxLength = 32767;
            this.cboLocality.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocality.Name = "cboLocality";
            this.cboLocality.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocality.SelectedItem = "";
            this.cboLocality.Size = new System.Drawing.Size(205, 23);
            this.cboLocality.SuperBack = true;
            this.cboLocality.TabIndex = 6;
            this.cboLocality.PropBag = resources.GetString("cboLocality.PropBag");
            // 
            // cboStation
            // 
            this.cboStation.AddItemSeparator = ';';
            this.cboStation.AutoCompletion = true;
            this.cboStation.AutoDropDown = true;
            this.cboStation.Caption = "";
            this.cboStation.CaptionHeight = 17;
            this.cboStation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStation.CheckTextValidation = true;
            this.cboStation.ColumnCaptionHeight = 17;
            this.cboStation.ColumnFooterHeight = 17;
            this.cboStation.ContentHeight = 17;
            this.cboStation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStation.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboStation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStation.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStation.EditorHeight = 17;
            this.cboStation.FormattingEnabled = true;
            this.hlpBase.SetHelpTopic(this.cboStation, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.cboStation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStation.Images"))));
            this.cboStation.IsAlias = false;
            this.cboStation.ItemHeight = 15;
            this.cboStation.LimitToList = true;
            this.cboStation.Location = new System.Drawing.Point(88, 260);
            this.cboStation.MatchEntryTimeout = 2000L;
            this.cboStation.MaxDropDownItems = 5;
            this.cboStation.MaxLength = 32767;
            this.cboStation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStation.Name = "cboStation";
            this.cboStation.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStation.SelectedItem = "";
            this.cboStation.Size = new System.Drawing.Size(210, 23);
            this.cboStation.SuperBack = true;
            this.cboStation.TabIndex = 5;
            this.cboStation.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboStation_ValueChange);
            this.cboStation.PropBag = resources.GetString("cboStation.PropBag");
            // 
            // btnOpeningBillEntry
            // 
            this.hlpBase.SetHelpTopic(this.btnOpeningBillEntry, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.btnOpeningBillEntry.Location = new System.Drawing.Point(376, 355);
            this.btnOpeningBillEntry.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpeningBillEntry.Name = "btnOpeningBillEntry";
            this.btnOpeningBillEntry.Size = new System.Drawing.Size(208, 24);
            this.btnOpeningBillEntry.TabIndex = 10;
            this.btnOpeningBillEntry.Text = "Opening Balance Pending Bills";
            this.btnOpeningBillEntry.UseVisualStyleBackColor = true;
            this.btnOpeningBillEntry.Click += new System.EventHandler(this.btnOpeningBillEntry_Click);
            // 
            // ddLocation
            // 
            this.ddLocation.AllowColMove = true;
            this.ddLocation.AllowColSelect = true;
            this.ddLocation.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddLocation.AlternatingRows = false;
            this.ddLocation.CaptionHeight = 17;
            this.ddLocation.CaptionStyle = style1;
            this.ddLocation.ColumnCaptionHeight = 17;
            this.ddLocation.ColumnFooterHeight = 17;
            this.ddLocation.EvenRowStyle = style2;
            this.ddLocation.ExtendRightColumn = true;
            this.ddLocation.FetchRowStyles = false;
            this.ddLocation.FooterStyle = style3;
            this.ddLocation.HeadingStyle = style4;
            this.hlpBase.SetHelpTopic(this.ddLocation, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.ddLocation.HighLightRowStyle = style5;
            this.ddLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLocation.Images"))));
            this.ddLocation.LimitToList = true;
            this.ddLocation.Location = new System.Drawing.Point(607, 302);
            this.ddLocation.Margin = new System.Windows.Forms.Padding(4);
            this.ddLocation.MinimumSize = new System.Drawing.Size(2, 123);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.OddRowStyle = style6;
            this.ddLocation.RecordSelectorStyle = style7;
            this.ddLocation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLocation.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLocation.RowHeight = 15;
            this.ddLocation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLocation.ScrollTips = false;
            this.ddLocation.Size = new System.Drawing.Size(297, 123);
            this.ddLocation.Style = style8;
            this.ddLocation.TabIndex = 100050;
            this.ddLocation.Tag = 126;
            this.ddLocation.Text = "ddUserLocation1";
            this.ddLocation.ValueTranslate = true;
            this.ddLocation.Visible = false;
            this.ddLocation.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddLocation.PropBag = resources.GetString("ddLocation.PropBag");
            // 
            // dgBalance
            // 
            this.dgBalance.AllowAddNew = true;
            this.dgBalance.AllowDelete = true;
            this.dgBalance.AllowFilter = false;
            this.dgBalance.AllowSort = false;
            this.dgBalance.BackColor = System.Drawing.Color.White;
            this.dgBalance.CaptionHeight = 17;
            this.dgBalance.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgBalance.CellTipsDelay = 200;
            this.dgBalance.ColumnFooters = true;
            this.hlpBase.SetHelpTopic(this.dgBalance, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.dgBalance.Images.Add(((System.Drawing.Image)(resources.GetObject("dgBalance.Images"))));
            this.dgBalance.Location = new System.Drawing.Point(589, 200);
            this.dgBalance.Margin = new System.Windows.Forms.Padding(4);
            this.dgBalance.Name = "dgBalance";
            this.dgBalance.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgBalance.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgBalance.PreviewInfo.ZoomFactor = 75D;
            this.dgBalance.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBalance.PrintInfo.PageSettings")));
            this.dgBalance.RowHeight = 15;
            this.dgBalance.Size = new System.Drawing.Size(316, 350);
            this.dgBalance.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgBalance.TabIndex = 13;
            this.dgBalance.Text = "swilTrueDbGrid1";
            this.dgBalance.WrapCellPointer = true;
            this.dgBalance.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgBalance_AfterColumnUpdate);
            this.dgBalance.OnAddNewRow += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAddNew(this.dgBalance_OnAddNewRow);
            this.dgBalance.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgBalance_BeforeColumnEdit);
            this.dgBalance.CheckRefrence += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(this.dgBalance_CheckRefrence);
            this.dgBalance.DeleteCheck += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnDeleteCheck(this.dgBalance_DeleteCheck);
            this.dgBalance.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgBalance_ButtonClick);
            this.dgBalance.PropBag = resources.GetString("dgBalance.PropBag");
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblLocality, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblLocality.Location = new System.Drawing.Point(306, 266);
            this.lblLocality.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(54, 16);
            this.lblLocality.TabIndex = 100049;
            this.lblLocality.Text = "Locality";
            // 
            // txtPhone1
            // 
            this.txtPhone1.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPhone1, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.txtPhone1.IsInteger = false;
            this.txtPhone1.IsMandatory = false;
            this.txtPhone1.IsNegative = true;
            this.txtPhone1.IsNumeric = false;
            this.txtPhone1.IsPercentage = false;
            this.txtPhone1.Location = new System.Drawing.Point(376, 295);
            this.txtPhone1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhone1.MaxLength = 20;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(205, 22);
            this.txtPhone1.TabIndex = 8;
            // 
            // lblCustomerPhone1
            // 
            this.lblCustomerPhone1.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerPhone1, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblCustomerPhone1.Location = new System.Drawing.Point(306, 295);
            this.lblCustomerPhone1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerPhone1.Name = "lblCustomerPhone1";
            this.lblCustomerPhone1.Size = new System.Drawing.Size(50, 16);
            this.lblCustomerPhone1.TabIndex = 100047;
            this.lblCustomerPhone1.Text = "Phone ";
            // 
            // txtPhone2
            // 
            this.txtPhone2.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPhone2, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.txtPhone2.IsInteger = false;
            this.txtPhone2.IsMandatory = false;
            this.txtPhone2.IsNegative = true;
            this.txtPhone2.IsNumeric = false;
            this.txtPhone2.IsPercentage = false;
            this.txtPhone2.Location = new System.Drawing.Point(88, 326);
            this.txtPhone2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhone2.MaxLength = 20;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(210, 22);
            this.txtPhone2.TabIndex = 9;
            // 
            // lblCustomerMobile
            // 
            this.lblCustomerMobile.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerMobile, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblCustomerMobile.Location = new System.Drawing.Point(11, 329);
            this.lblCustomerMobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerMobile.Name = "lblCustomerMobile";
            this.lblCustomerMobile.Size = new System.Drawing.Size(49, 16);
            this.lblCustomerMobile.TabIndex = 100048;
            this.lblCustomerMobile.Text = "Mobile";
            // 
            // chkApplyCostCenter
            // 
            this.hlpBase.SetHelpTopic(this.chkApplyCostCenter, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.chkApplyCostCenter.Location = new System.Drawing.Point(86, 355);
            this.chkApplyCostCenter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chkApplyCostCenter.Name = "chkApplyCostCenter";
            this.chkApplyCostCenter.Size = new System.Drawing.Size(210, 23);
            this.chkApplyCostCenter.TabIndex = 11;
            this.chkApplyCostCenter.Text = "Apply Cost Center";
            // 
            // txtPincode
            // 
            this.txtPincode.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtPincode, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.txtPincode.IsInteger = false;
            this.txtPincode.IsMandatory = false;
            this.txtPincode.IsNegative = false;
            this.txtPincode.IsNumeric = false;
            this.txtPincode.IsPercentage = false;
            this.txtPincode.Location = new System.Drawing.Point(88, 293);
            this.txtPincode.Margin = new System.Windows.Forms.Padding(4);
            this.txtPincode.MaxLength = 20;
            this.txtPincode.Name = "txtPincode";
            this.txtPincode.Size = new System.Drawing.Size(210, 22);
            this.txtPincode.TabIndex = 7;
            this.txtPincode.Text = "0";
            this.txtPincode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAddress
            // 
            this.txtAddress.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtAddress, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.txtAddress.IsInteger = false;
            this.txtAddress.IsMandatory = false;
            this.txtAddress.IsNegative = true;
            this.txtAddress.IsNumeric = false;
            this.txtAddress.IsPercentage = false;
            this.txtAddress.Location = new System.Drawing.Point(88, 202);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddress.MaxLength = 200;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(493, 51);
            this.txtAddress.TabIndex = 4;
            // 
            // lblPincode
            // 
            this.lblPincode.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblPincode, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblPincode.Location = new System.Drawing.Point(11, 297);
            this.lblPincode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPincode.Name = "lblPincode";
            this.lblPincode.Size = new System.Drawing.Size(58, 16);
            this.lblPincode.TabIndex = 100046;
            this.lblPincode.Text = "Pincode";
            // 
            // lblAccStation
            // 
            this.lblAccStation.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAccStation, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblAccStation.Location = new System.Drawing.Point(11, 263);
            this.lblAccStation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAccStation.Name = "lblAccStation";
            this.lblAccStation.Size = new System.Drawing.Size(49, 16);
            this.lblAccStation.TabIndex = 100045;
            this.lblAccStation.Text = "Station";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblAddress, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblAddress.Location = new System.Drawing.Point(11, 205);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 16);
            this.lblAddress.TabIndex = 100044;
            this.lblAddress.Text = "Address";
            // 
            // txtEmail
            // 
            this.txtEmail.DecimalPlace = 2;
            this.hlpBase.SetHelpTopic(this.txtEmail, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.txtEmail.IsInteger = false;
            this.txtEmail.IsMandatory = false;
            this.txtEmail.IsNegative = true;
            this.txtEmail.IsNumeric = false;
            this.txtEmail.IsPercentage = false;
            this.txtEmail.Location = new System.Drawing.Point(376, 326);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Size = new System.Drawing.Size(205, 22);
            this.txtEmail.TabIndex = 10;
            // 
            // lblCustomerEmail
            // 
            this.lblCustomerEmail.AutoSize = true;
            this.hlpBase.SetHelpTopic(this.lblCustomerEmail, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.lblCustomerEmail.Location = new System.Drawing.Point(307, 329);
            this.lblCustomerEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerEmail.Name = "lblCustomerEmail";
            this.lblCustomerEmail.Size = new System.Drawing.Size(42, 16);
            this.lblCustomerEmail.TabIndex = 100052;
            this.lblCustomerEmail.Text = "Email";
            // 
            // frmLedgerAccount
            // 
            this.slBase.SetAutoResize(this, false);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(912, 552);
            this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "frmLedgerAccount";
            this.Tag = "143";
            this.Text = "Ledger Account";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBalance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dravevo.Custom_Controls.cboAccGroup cboAccGroup;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexTextBox txtAccName;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexLabel lblAccGroup;
        private ZenroLor.BrironexLabel lblAccName;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexLabel lblSymbol2;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private Dravevo.Custom_Controls.cboLocality cboLocality;
        private Dravevo.Custom_Controls.cboStation cboStation;
        private ZenroLor.BrironexButton btnOpeningBillEntry;
        private Dravevo.Custom_Controls.ddStockLoc ddLocation;
        private ZenroLor.BrironexTrueDbGridNew dgBalance;
        private ZenroLor.BrironexLabel lblLocality;
        private ZenroLor.BrironexTextBox txtPhone1;
        private ZenroLor.BrironexLabel lblCustomerPhone1;
        private ZenroLor.BrironexTextBox txtPhone2;
        private ZenroLor.BrironexLabel lblCustomerMobile;
        private ZenroLor.BrironexTextBox txtPincode;
        private ZenroLor.BrironexTextBox txtAddress;
        private ZenroLor.BrironexLabel lblPincode;
        private ZenroLor.BrironexLabel lblAccStation;
        private ZenroLor.BrironexLabel lblAddress;
        private ZenroLor.BrironexCheckBox chkApplyCostCenter;
        private ZenroLor.BrironexTextBox txtEmail;
        private ZenroLor.BrironexLabel lblCustomerEmail;
    }
}
