namespace Dravevo.Utilities
{
    partial class frmCSVFormatDef
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCSVFormatDef));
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
            this.dgFormatDef = new ZenroLor.BrironexTrueDbGridNew();
            this.btnFileDialog = new ZenroLor.BrironexButton(this.components);
            this.txtImportFilePath = new ZenroLor.BrironexTextBox();
            this.lblImportFilePath = new ZenroLor.BrironexLabel(this.components);
            this.chkIsFooterHeading = new ZenroLor.BrironexCheckBox(this.components);
            this.chkIsColHeading = new ZenroLor.BrironexCheckBox(this.components);
            this.txtSepratedBy = new ZenroLor.BrironexTextBox();
            this.lblSepratedBy = new ZenroLor.BrironexLabel(this.components);
            this.lblFormat = new ZenroLor.BrironexLabel(this.components);
            this.cboFomatDef = new ZenroLor.BrironexComboBox(this.components);
            this.btnSave = new ZenroLor.BrironexButton(this.components);
            this.btnDelete = new ZenroLor.BrironexButton(this.components);
            this.ddLineID = new Dravevo.Custom_Controls.ddLineType();
            this.ddSwilField = new Dravevo.Custom_Controls.ddSwilField();
            this.ddMapField = new Dravevo.Custom_Controls.ddMapField();
            this.ddDateFormat = new Dravevo.Custom_Controls.ddDateFormat();
            this.ddBoolFormat = new Dravevo.Custom_Controls.ddboolType();
            this.chkIsDetailHeading = new ZenroLor.BrironexCheckBox(this.components);
            this.txtDetailColID = new ZenroLor.BrironexTextBox();
            this.lblDetailColID = new ZenroLor.BrironexLabel(this.components);
            this.gbTypeOfRecord = new System.Windows.Forms.GroupBox();
            this.lblFooterColID = new ZenroLor.BrironexLabel(this.components);
            this.txtFooterColID = new ZenroLor.BrironexTextBox();
            this.lblHeaderColID = new ZenroLor.BrironexLabel(this.components);
            this.txtHeaderColID = new ZenroLor.BrironexTextBox();
            this.txtHeaderID = new ZenroLor.BrironexTextBox();
            this.lblHeaderID = new ZenroLor.BrironexLabel(this.components);
            this.lblFooterID = new ZenroLor.BrironexLabel(this.components);
            this.txtFooterID = new ZenroLor.BrironexTextBox();
            this.lblDetailID = new ZenroLor.BrironexLabel(this.components);
            this.txtDetailID = new ZenroLor.BrironexTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgFormatDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFomatDef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLineID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSwilField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMapField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDateFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBoolFormat)).BeginInit();
            this.SuspendLayout();
            // 
            // dgFormatDef
            // 
            this.dgFormatDef.AllowAddNew = true;
            this.dgFormatDef.AllowDelete = true;
            this.dgFormatDef.AllowFilter = false;
            this.dgFormatDef.AllowSort = false;
            this.dgFormatDef.BackColor = System.Drawing.Color.White;
            this.dgFormatDef.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgFormatDef.CellTipsDelay = 200;
            this.dgFormatDef.ColumnFooters = true;
            this.dgFormatDef.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.NextCell;
            this.dgFormatDef.Images.Add(((System.Drawing.Image)(resources.GetObject("dgFormatDef.Images"))));
            this.dgFormatDef.Location = new System.Drawing.Point(3, 100);
            this.dgFormatDef.Name = "dgFormatDef";
            this.dgFormatDef.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgFormatDef.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgFormatDef.PreviewInfo.ZoomFactor = 75D;
            this.dgFormatDef.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgFormatDef.PrintInfo.PageSettings")));
            this.dgFormatDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgFormatDef.Size = new System.Drawing.Size(621, 237);
            this.dgFormatDef.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.dgFormatDef.TabIndex = 26;
            this.dgFormatDef.Text = "c1TrueDBGrid1";
            this.dgFormatDef.WrapCellPointer = true;
            this.dgFormatDef.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgFormatDef_AfterColumnUpdate);
            this.dgFormatDef.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgFormatDef_BeforeColumnEdit);
            this.dgFormatDef.PropBag = resources.GetString("dgFormatDef.PropBag");
            // 
            // btnFileDialog
            // 
            this.btnFileDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFileDialog.Location = new System.Drawing.Point(581, 2);
            this.btnFileDialog.Name = "btnFileDialog";
            this.btnFileDialog.Size = new System.Drawing.Size(34, 23);
            this.btnFileDialog.TabIndex = 14;
            this.btnFileDialog.Text = "..";
            this.btnFileDialog.UseVisualStyleBackColor = true;
            this.btnFileDialog.Click += new System.EventHandler(this.btnFileDialog_Click);
            // 
            // txtImportFilePath
            // 
            this.txtImportFilePath.DecimalPlace = 2;
            this.txtImportFilePath.IsInteger = false;
            this.txtImportFilePath.IsMandatory = false;
            this.txtImportFilePath.IsNegative = true;
            this.txtImportFilePath.IsNumeric = false;
            this.txtImportFilePath.IsPercentage = false;
            this.txtImportFilePath.Location = new System.Drawing.Point(401, 3);
            this.txtImportFilePath.Name = "txtImportFilePath";
            this.txtImportFilePath.Size = new System.Drawing.Size(174, 20);
            this.txtImportFilePath.TabIndex = 13;
            this.txtImportFilePath.TextChanged += new System.EventHandler(this.txtImportFilePath_TextChanged);
            // 
            // lblImportFilePath
            // 
            this.lblImportFilePath.AutoSize = true;
            this.lblImportFilePath.Location = new System.Drawing.Point(307, 7);
            this.lblImportFilePath.Name = "lblImportFilePath";
            this.lblImportFilePath.Size = new System.Drawing.Size(80, 13);
            this.lblImportFilePath.TabIndex = 12;
            this.lblImportFilePath.Text = "Import File Path";
            // 
            // chkIsFooterHeading
            // 
            this.chkIsFooterHeading.AutoSize = true;
            this.chkIsFooterHeading.Location = new System.Drawing.Point(412, 37);
            this.chkIsFooterHeading.Name = "chkIsFooterHeading";
            this.chkIsFooterHeading.Size = new System.Drawing.Size(99, 17);
            this.chkIsFooterHeading.TabIndex = 18;
            this.chkIsFooterHeading.Text = "Footer Heading";
            this.chkIsFooterHeading.UseVisualStyleBackColor = true;
            // 
            // chkIsColHeading
            // 
            this.chkIsColHeading.AutoSize = true;
            this.chkIsColHeading.Location = new System.Drawing.Point(300, 37);
            this.chkIsColHeading.Name = "chkIsColHeading";
            this.chkIsColHeading.Size = new System.Drawing.Size(104, 17);
            this.chkIsColHeading.TabIndex = 17;
            this.chkIsColHeading.Text = "Header Heading";
            this.chkIsColHeading.UseVisualStyleBackColor = true;
            // 
            // txtSepratedBy
            // 
            this.txtSepratedBy.DecimalPlace = 2;
            this.txtSepratedBy.IsInteger = false;
            this.txtSepratedBy.IsMandatory = false;
            this.txtSepratedBy.IsNegative = true;
            this.txtSepratedBy.IsNumeric = false;
            this.txtSepratedBy.IsPercentage = false;
            this.txtSepratedBy.Location = new System.Drawing.Point(80, 33);
            this.txtSepratedBy.Name = "txtSepratedBy";
            this.txtSepratedBy.Size = new System.Drawing.Size(214, 20);
            this.txtSepratedBy.TabIndex = 16;
            // 
            // lblSepratedBy
            // 
            this.lblSepratedBy.AutoSize = true;
            this.lblSepratedBy.Location = new System.Drawing.Point(6, 37);
            this.lblSepratedBy.Name = "lblSepratedBy";
            this.lblSepratedBy.Size = new System.Drawing.Size(65, 13);
            this.lblSepratedBy.TabIndex = 15;
            this.lblSepratedBy.Text = "Seprated By";
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(6, 7);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(70, 13);
            this.lblFormat.TabIndex = 10;
            this.lblFormat.Text = "Format Name";
            // 
            // cboFomatDef
            // 
            this.cboFomatDef.AddItemSeparator = ';';
            this.cboFomatDef.AutoCompletion = true;
            this.cboFomatDef.AutoDropDown = true;
            this.cboFomatDef.Caption = "";
            this.cboFomatDef.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFomatDef.CheckTextValidation = true;
            this.cboFomatDef.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFomatDef.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFomatDef.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFomatDef.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFomatDef.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFomatDef.FormattingEnabled = true;
            this.cboFomatDef.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFomatDef.Images"))));
            this.cboFomatDef.IsAlias = false;
            this.cboFomatDef.LimitToList = true;
            this.cboFomatDef.Location = new System.Drawing.Point(80, 3);
            this.cboFomatDef.MatchEntryTimeout = ((long)(2000));
            this.cboFomatDef.MaxDropDownItems = ((short)(5));
            this.cboFomatDef.MaxLength = 32767;
            this.cboFomatDef.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFomatDef.Name = "cboFomatDef";
            this.cboFomatDef.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFomatDef.SelectedItem = "";
            this.cboFomatDef.Size = new System.Drawing.Size(214, 21);
            this.cboFomatDef.SuperBack = true;
            this.cboFomatDef.TabIndex = 11;
            this.cboFomatDef.SelectedValueChanged += new System.EventHandler(this.cboFomatDef_SelectedValueChanged);
            this.cboFomatDef.PropBag = resources.GetString("cboFomatDef.PropBag");
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(230, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(309, 335);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 28;
            this.btnDelete.Text = "D&elete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ddLineID
            // 
            this.ddLineID.AllowColMove = true;
            this.ddLineID.AllowColSelect = true;
            this.ddLineID.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddLineID.AlternatingRows = false;
            this.ddLineID.CaptionStyle = style1;
            this.ddLineID.ColumnCaptionHeight = 17;
            this.ddLineID.ColumnFooterHeight = 17;
            this.ddLineID.EvenRowStyle = style2;
            this.ddLineID.FetchRowStyles = false;
            this.ddLineID.FooterStyle = style3;
            this.ddLineID.HeadingStyle = style4;
            this.ddLineID.HighLightRowStyle = style5;
            this.ddLineID.Images.Add(((System.Drawing.Image)(resources.GetObject("ddLineID.Images"))));
            this.ddLineID.LimitToList = true;
            this.ddLineID.Location = new System.Drawing.Point(23, 96);
            this.ddLineID.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddLineID.Name = "ddLineID";
            this.ddLineID.OddRowStyle = style6;
            this.ddLineID.RecordSelectorStyle = style7;
            this.ddLineID.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddLineID.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddLineID.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddLineID.ScrollTips = false;
            this.ddLineID.Size = new System.Drawing.Size(100, 150);
            this.ddLineID.Style = style8;
            this.ddLineID.TabIndex = 23;
            this.ddLineID.Text = "c1TrueDBDropdown1";
            this.ddLineID.ValueTranslate = true;
            this.ddLineID.Visible = false;
            this.ddLineID.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddLineID.PropBag = resources.GetString("ddLineID.PropBag");
            // 
            // ddSwilField
            // 
            this.ddSwilField.AllowColMove = true;
            this.ddSwilField.AllowColSelect = true;
            this.ddSwilField.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddSwilField.AlternatingRows = false;
            this.ddSwilField.CaptionStyle = style9;
            this.ddSwilField.ColumnCaptionHeight = 17;
            this.ddSwilField.ColumnFooterHeight = 17;
            this.ddSwilField.EvenRowStyle = style10;
            this.ddSwilField.FetchRowStyles = false;
            this.ddSwilField.FooterStyle = style11;
            this.ddSwilField.HeadingStyle = style12;
            this.ddSwilField.HighLightRowStyle = style13;
            this.ddSwilField.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSwilField.Images"))));
            this.ddSwilField.LimitToList = true;
            this.ddSwilField.Location = new System.Drawing.Point(143, 96);
            this.ddSwilField.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddSwilField.Name = "ddSwilField";
            this.ddSwilField.OddRowStyle = style14;
            this.ddSwilField.RecordSelectorStyle = style15;
            this.ddSwilField.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddSwilField.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddSwilField.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddSwilField.ScrollTips = false;
            this.ddSwilField.Size = new System.Drawing.Size(100, 300);
            this.ddSwilField.Style = style16;
            this.ddSwilField.TabIndex = 24;
            this.ddSwilField.Text = "c1TrueDBDropdown1";
            this.ddSwilField.ValueTranslate = true;
            this.ddSwilField.Visible = false;
            this.ddSwilField.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddSwilField.PropBag = resources.GetString("ddSwilField.PropBag");
            // 
            // ddMapField
            // 
            this.ddMapField.AllowColMove = true;
            this.ddMapField.AllowColSelect = true;
            this.ddMapField.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddMapField.AlternatingRows = false;
            this.ddMapField.CaptionStyle = style17;
            this.ddMapField.ColumnCaptionHeight = 17;
            this.ddMapField.ColumnFooterHeight = 17;
            this.ddMapField.EvenRowStyle = style18;
            this.ddMapField.FetchRowStyles = false;
            this.ddMapField.FooterStyle = style19;
            this.ddMapField.HeadingStyle = style20;
            this.ddMapField.HighLightRowStyle = style21;
            this.ddMapField.Images.Add(((System.Drawing.Image)(resources.GetObject("ddMapField.Images"))));
            this.ddMapField.LimitToList = true;
            this.ddMapField.Location = new System.Drawing.Point(262, 166);
            this.ddMapField.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddMapField.Name = "ddMapField";
            this.ddMapField.OddRowStyle = style22;
            this.ddMapField.RecordSelectorStyle = style23;
            this.ddMapField.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddMapField.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddMapField.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddMapField.ScrollTips = false;
            this.ddMapField.Size = new System.Drawing.Size(100, 150);
            this.ddMapField.Style = style24;
            this.ddMapField.TabIndex = 25;
            this.ddMapField.Text = "ddMapField";
            this.ddMapField.ValueTranslate = true;
            this.ddMapField.Visible = false;
            this.ddMapField.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddMapField.PropBag = resources.GetString("ddMapField.PropBag");
            // 
            // ddDateFormat
            // 
            this.ddDateFormat.AllowColMove = true;
            this.ddDateFormat.AllowColSelect = true;
            this.ddDateFormat.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddDateFormat.AlternatingRows = false;
            this.ddDateFormat.CaptionStyle = style25;
            this.ddDateFormat.ColumnCaptionHeight = 17;
            this.ddDateFormat.ColumnFooterHeight = 17;
            this.ddDateFormat.EvenRowStyle = style26;
            this.ddDateFormat.FetchRowStyles = false;
            this.ddDateFormat.FooterStyle = style27;
            this.ddDateFormat.HeadingStyle = style28;
            this.ddDateFormat.HighLightRowStyle = style29;
            this.ddDateFormat.Images.Add(((System.Drawing.Image)(resources.GetObject("ddDateFormat.Images"))));
            this.ddDateFormat.LimitToList = true;
            this.ddDateFormat.Location = new System.Drawing.Point(421, 95);
            this.ddDateFormat.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddDateFormat.Name = "ddDateFormat";
            this.ddDateFormat.OddRowStyle = style30;
            this.ddDateFormat.RecordSelectorStyle = style31;
            this.ddDateFormat.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddDateFormat.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddDateFormat.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddDateFormat.ScrollTips = false;
            this.ddDateFormat.Size = new System.Drawing.Size(100, 150);
            this.ddDateFormat.Style = style32;
            this.ddDateFormat.TabIndex = 26;
            this.ddDateFormat.Text = "c1TrueDBDropdown2";
            this.ddDateFormat.ValueTranslate = true;
            this.ddDateFormat.Visible = false;
            this.ddDateFormat.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddDateFormat.PropBag = resources.GetString("ddDateFormat.PropBag");
            // 
            // ddBoolFormat
            // 
            this.ddBoolFormat.AllowColMove = true;
            this.ddBoolFormat.AllowColSelect = true;
            this.ddBoolFormat.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddBoolFormat.AlternatingRows = false;
            this.ddBoolFormat.CaptionStyle = style33;
            this.ddBoolFormat.ColumnCaptionHeight = 17;
            this.ddBoolFormat.ColumnFooterHeight = 17;
            this.ddBoolFormat.EvenRowStyle = style34;
            this.ddBoolFormat.FetchRowStyles = false;
            this.ddBoolFormat.FooterStyle = style35;
            this.ddBoolFormat.HeadingStyle = style36;
            this.ddBoolFormat.HighLightRowStyle = style37;
            this.ddBoolFormat.Images.Add(((System.Drawing.Image)(resources.GetObject("ddBoolFormat.Images"))));
            this.ddBoolFormat.LimitToList = true;
            this.ddBoolFormat.Location = new System.Drawing.Point(474, 175);
            this.ddBoolFormat.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddBoolFormat.Name = "ddBoolFormat";
            this.ddBoolFormat.OddRowStyle = style38;
            this.ddBoolFormat.RecordSelectorStyle = style39;
            this.ddBoolFormat.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddBoolFormat.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddBoolFormat.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddBoolFormat.ScrollTips = false;
            this.ddBoolFormat.Size = new System.Drawing.Size(100, 150);
            this.ddBoolFormat.Style = style40;
            this.ddBoolFormat.TabIndex = 27;
            this.ddBoolFormat.Text = "c1TrueDBDropdown3";
            this.ddBoolFormat.ValueTranslate = true;
            this.ddBoolFormat.Visible = false;
            this.ddBoolFormat.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.System;
            this.ddBoolFormat.PropBag = resources.GetString("ddBoolFormat.PropBag");
            // 
            // chkIsDetailHeading
            // 
            this.chkIsDetailHeading.AutoSize = true;
            this.chkIsDetailHeading.Location = new System.Drawing.Point(517, 37);
            this.chkIsDetailHeading.Name = "chkIsDetailHeading";
            this.chkIsDetailHeading.Size = new System.Drawing.Size(96, 17);
            this.chkIsDetailHeading.TabIndex = 19;
            this.chkIsDetailHeading.Text = "Detail Heading";
            this.chkIsDetailHeading.UseVisualStyleBackColor = true;
            // 
            // txtDetailColID
            // 
            this.txtDetailColID.DecimalPlace = 2;
            this.txtDetailColID.IsInteger = false;
            this.txtDetailColID.IsMandatory = false;
            this.txtDetailColID.IsNegative = true;
            this.txtDetailColID.IsNumeric = false;
            this.txtDetailColID.IsPercentage = false;
            this.txtDetailColID.Location = new System.Drawing.Point(213, 17);
            this.txtDetailColID.Name = "txtDetailColID";
            this.txtDetailColID.Size = new System.Drawing.Size(37, 20);
            this.txtDetailColID.TabIndex = 21;
            this.txtDetailColID.TextChanged += new System.EventHandler(this.txtDetailColID_TextChanged);
            // 
            // lblDetailColID
            // 
            this.lblDetailColID.AutoSize = true;
            this.lblDetailColID.Location = new System.Drawing.Point(136, 21);
            this.lblDetailColID.Name = "lblDetailColID";
            this.lblDetailColID.Size = new System.Drawing.Size(77, 13);
            this.lblDetailColID.TabIndex = 25;
            this.lblDetailColID.Text = "Detail Columns";
            // 
            // gbTypeOfRecord
            // 
            this.gbTypeOfRecord.Controls.Add(this.txtHeaderID);
            this.gbTypeOfRecord.Controls.Add(this.lblHeaderID);
            this.gbTypeOfRecord.Controls.Add(this.lblFooterID);
            this.gbTypeOfRecord.Controls.Add(this.txtFooterID);
            this.gbTypeOfRecord.Controls.Add(this.lblDetailID);
            this.gbTypeOfRecord.Controls.Add(this.txtDetailID);
            this.gbTypeOfRecord.Controls.Add(this.txtHeaderColID);
            this.gbTypeOfRecord.Controls.Add(this.lblHeaderColID);
            this.gbTypeOfRecord.Controls.Add(this.lblFooterColID);
            this.gbTypeOfRecord.Controls.Add(this.txtFooterColID);
            this.gbTypeOfRecord.Controls.Add(this.lblDetailColID);
            this.gbTypeOfRecord.Controls.Add(this.txtDetailColID);
            this.gbTypeOfRecord.Location = new System.Drawing.Point(3, 55);
            this.gbTypeOfRecord.Name = "gbTypeOfRecord";
            this.gbTypeOfRecord.Size = new System.Drawing.Size(618, 43);
            this.gbTypeOfRecord.TabIndex = 20;
            this.gbTypeOfRecord.TabStop = false;
            this.gbTypeOfRecord.Text = "Type of Record";
            // 
            // lblFooterColID
            // 
            this.lblFooterColID.AutoSize = true;
            this.lblFooterColID.Location = new System.Drawing.Point(254, 21);
            this.lblFooterColID.Name = "lblFooterColID";
            this.lblFooterColID.Size = new System.Drawing.Size(80, 13);
            this.lblFooterColID.TabIndex = 27;
            this.lblFooterColID.Text = "Footer Columns";
            // 
            // txtFooterColID
            // 
            this.txtFooterColID.DecimalPlace = 2;
            this.txtFooterColID.IsInteger = false;
            this.txtFooterColID.IsMandatory = false;
            this.txtFooterColID.IsNegative = true;
            this.txtFooterColID.IsNumeric = false;
            this.txtFooterColID.IsPercentage = false;
            this.txtFooterColID.Location = new System.Drawing.Point(335, 17);
            this.txtFooterColID.Name = "txtFooterColID";
            this.txtFooterColID.Size = new System.Drawing.Size(37, 20);
            this.txtFooterColID.TabIndex = 22;
            this.txtFooterColID.TextChanged += new System.EventHandler(this.txtFooterColID_TextChanged);
            // 
            // lblHeaderColID
            // 
            this.lblHeaderColID.AutoSize = true;
            this.lblHeaderColID.Location = new System.Drawing.Point(5, 21);
            this.lblHeaderColID.Name = "lblHeaderColID";
            this.lblHeaderColID.Size = new System.Drawing.Size(85, 13);
            this.lblHeaderColID.TabIndex = 29;
            this.lblHeaderColID.Text = "Header Columns";
            // 
            // txtHeaderColID
            // 
            this.txtHeaderColID.DecimalPlace = 2;
            this.txtHeaderColID.IsInteger = false;
            this.txtHeaderColID.IsMandatory = false;
            this.txtHeaderColID.IsNegative = true;
            this.txtHeaderColID.IsNumeric = false;
            this.txtHeaderColID.IsPercentage = false;
            this.txtHeaderColID.Location = new System.Drawing.Point(93, 17);
            this.txtHeaderColID.Name = "txtHeaderColID";
            this.txtHeaderColID.Size = new System.Drawing.Size(37, 20);
            this.txtHeaderColID.TabIndex = 20;
            this.txtHeaderColID.TextChanged += new System.EventHandler(this.txtHeaderColID_TextChanged);
            // 
            // txtHeaderID
            // 
            this.txtHeaderID.DecimalPlace = 2;
            this.txtHeaderID.IsInteger = false;
            this.txtHeaderID.IsMandatory = false;
            this.txtHeaderID.IsNegative = true;
            this.txtHeaderID.IsNumeric = false;
            this.txtHeaderID.IsPercentage = false;
            this.txtHeaderID.Location = new System.Drawing.Point(418, 17);
            this.txtHeaderID.Name = "txtHeaderID";
            this.txtHeaderID.Size = new System.Drawing.Size(37, 20);
            this.txtHeaderID.TabIndex = 23;
            // 
            // lblHeaderID
            // 
            this.lblHeaderID.AutoSize = true;
            this.lblHeaderID.Location = new System.Drawing.Point(374, 21);
            this.lblHeaderID.Name = "lblHeaderID";
            this.lblHeaderID.Size = new System.Drawing.Size(42, 13);
            this.lblHeaderID.TabIndex = 35;
            this.lblHeaderID.Text = "Header";
            // 
            // lblFooterID
            // 
            this.lblFooterID.AutoSize = true;
            this.lblFooterID.Location = new System.Drawing.Point(535, 21);
            this.lblFooterID.Name = "lblFooterID";
            this.lblFooterID.Size = new System.Drawing.Size(37, 13);
            this.lblFooterID.TabIndex = 33;
            this.lblFooterID.Text = "Footer";
            // 
            // txtFooterID
            // 
            this.txtFooterID.DecimalPlace = 2;
            this.txtFooterID.IsInteger = false;
            this.txtFooterID.IsMandatory = false;
            this.txtFooterID.IsNegative = true;
            this.txtFooterID.IsNumeric = false;
            this.txtFooterID.IsPercentage = false;
            this.txtFooterID.Location = new System.Drawing.Point(578, 17);
            this.txtFooterID.Name = "txtFooterID";
            this.txtFooterID.Size = new System.Drawing.Size(37, 20);
            this.txtFooterID.TabIndex = 25;
            // 
            // lblDetailID
            // 
            this.lblDetailID.AutoSize = true;
            this.lblDetailID.Location = new System.Drawing.Point(459, 21);
            this.lblDetailID.Name = "lblDetailID";
            this.lblDetailID.Size = new System.Drawing.Size(34, 13);
            this.lblDetailID.TabIndex = 31;
            this.lblDetailID.Text = "Detail";
            // 
            // txtDetailID
            // 
            this.txtDetailID.DecimalPlace = 2;
            this.txtDetailID.IsInteger = false;
            this.txtDetailID.IsMandatory = false;
            this.txtDetailID.IsNegative = true;
            this.txtDetailID.IsNumeric = false;
            this.txtDetailID.IsPercentage = false;
            this.txtDetailID.Location = new System.Drawing.Point(496, 17);
            this.txtDetailID.Name = "txtDetailID";
            this.txtDetailID.Size = new System.Drawing.Size(37, 20);
            this.txtDetailID.TabIndex = 24;
            // 
            // frmCSVFormatDef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 483);
            this.Controls.Add(this.gbTypeOfRecord);
            this.Controls.Add(this.ddBoolFormat);
            this.Controls.Add(this.ddDateFormat);
            this.Controls.Add(this.ddMapField);
            this.Controls.Add(this.ddSwilField);
            this.Controls.Add(this.ddLineID);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnFileDialog);
            this.Controls.Add(this.txtImportFilePath);
            this.Controls.Add(this.lblImportFilePath);
            this.Controls.Add(this.chkIsFooterHeading);
            this.Controls.Add(this.chkIsColHeading);
            this.Controls.Add(this.chkIsDetailHeading);
            this.Controls.Add(this.txtSepratedBy);
            this.Controls.Add(this.lblSepratedBy);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cboFomatDef);
            this.Controls.Add(this.dgFormatDef);
            this.Name = "frmCSVFormatDef";
            this.Text = "CSV Format Defination";
            this.Load += new System.EventHandler(this.frmFormatDef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgFormatDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFomatDef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddLineID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSwilField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddMapField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDateFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBoolFormat)).EndInit();
            this.gbTypeOfRecord.ResumeLayout(false);
            this.gbTypeOfRecord.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexTrueDbGridNew dgFormatDef;
        private ZenroLor.BrironexButton btnFileDialog;
        private ZenroLor.BrironexTextBox txtImportFilePath;
        private ZenroLor.BrironexLabel lblImportFilePath;
        private ZenroLor.BrironexCheckBox chkIsFooterHeading;
        private ZenroLor.BrironexCheckBox chkIsColHeading;
        private ZenroLor.BrironexTextBox txtSepratedBy;
        private ZenroLor.BrironexLabel lblSepratedBy;
        private ZenroLor.BrironexLabel lblFormat;
        private ZenroLor.BrironexComboBox cboFomatDef;
        private ZenroLor.BrironexButton btnSave;
        private ZenroLor.BrironexButton btnDelete;
        private Dravevo.Custom_Controls.ddLineType ddLineID;
        private Dravevo.Custom_Controls.ddSwilField ddSwilField;
        private Dravevo.Custom_Controls.ddMapField ddMapField;
        private Dravevo.Custom_Controls.ddDateFormat ddDateFormat;
        private Dravevo.Custom_Controls.ddboolType ddBoolFormat;
        private ZenroLor.BrironexCheckBox chkIsDetailHeading;
        private ZenroLor.BrironexTextBox txtDetailColID;
        private ZenroLor.BrironexLabel lblDetailColID;
        private System.Windows.Forms.GroupBox gbTypeOfRecord;
        private ZenroLor.BrironexTextBox txtHeaderID;
        private ZenroLor.BrironexLabel lblHeaderID;
        private ZenroLor.BrironexLabel lblFooterID;
        private ZenroLor.BrironexTextBox txtFooterID;
        private ZenroLor.BrironexLabel lblDetailID;
        private ZenroLor.BrironexTextBox txtDetailID;
        private ZenroLor.BrironexTextBox txtHeaderColID;
        private ZenroLor.BrironexLabel lblHeaderColID;
        private ZenroLor.BrironexLabel lblFooterColID;
        private ZenroLor.BrironexTextBox txtFooterColID;
        private System.Data.DataSet dsColumnHeading;
    }
}
