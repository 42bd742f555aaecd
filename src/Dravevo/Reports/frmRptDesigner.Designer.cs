namespace Dravevo.Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1TrueDBGrid;
    using C1.Win.C1SuperTooltip;
    using C1.Win.C1Input;
    using C1.Win.C1Ribbon;
    using C1.Win.C1FlexGrid;

    public partial class frmRptDesigner : ZenroLor.BrironexC1Form
    {
        #region Designer Methods

        private System.ComponentModel.IContainer components;
        
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptDesigner));
            this.Tag = "711";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.cboPrintFormatFileName = new ZenroLor.BrironexComboBox(this.components);
            this.lblFormatName = new ZenroLor.BrironexLabel(this.components);
            this.lblRptNames = new ZenroLor.BrironexLabel(this.components);
            this.cboReport = new ZenroLor.BrironexComboBox(this.components);
            this.fdgFields = new ZenroLor.BrironexTrueDbGridNew();
            this.fdgSections = new ZenroLor.BrironexTrueDbGridNew();
            this.ttRptEditor = new ZenroLor.BrironexToolTip(this.components);
            this.optHeightWidth = new ZenroLor.BrironexRadioButton(this.components);
            this.optRowColumn = new ZenroLor.BrironexRadioButton(this.components);
            this.gbEditOption = new ZenroLor.BrironexGroupBox(this.components);
            this.fdgProperties = new ZenroLor.BrironexTrueDbGridNew();
            this.fdgDatasource = new ZenroLor.BrironexTrueDbGridNew();
            this.tcRptProperties = new ZenroLor.BrironexTabControl(this.components);
            this.tcpRptProperties = new System.Windows.Forms.TabPage();
            this.tcpDatasource = new System.Windows.Forms.TabPage();
            this.tsBase = new System.Windows.Forms.ToolStrip();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tssSaveAsDraft = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
            this.tssRemark = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tssHelp = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tssExit = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSetGridLayout = new System.Windows.Forms.ToolStripButton();
            this.tssRestoreGridLayout = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSetGridColumnVisAFocus = new System.Windows.Forms.ToolStripButton();
            this.tssRestoreGridFocus = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRestoreDefault = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new ZenroLor.BrironexButton(this.components);
            this.btnSave = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintFormatFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgSections)).BeginInit();
            this.gbEditOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fdgProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgDatasource)).BeginInit();
            this.tcRptProperties.SuspendLayout();
            this.tcpRptProperties.SuspendLayout();
            this.tcpDatasource.SuspendLayout();
            this.tsBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbnBase
            // 
            this.rbnBase.Location = new System.Drawing.Point(0, 25);
            this.rbnBase.Selectable = false;
            this.rbnBase.Size = new System.Drawing.Size(1010, 156);
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
            // 
            // gbBase
            // 
			this.gbBase.Controls.Add((System.Windows.Forms.Control)this.btnSave);
			this.gbBase.Controls.Add((System.Windows.Forms.Control)this.btnEdit);
			this.gbBase.Controls.Add((System.Windows.Forms.Control)this.tcRptProperties);
			this.gbBase.Controls.Add((System.Windows.Forms.Control)this.gbEditOption);
			this.gbBase.Controls.Add((System.Windows.Forms.Control)this.fdgSections);
			this.gbBase.Controls.Add((System.Windows.Forms.Control)this.fdgFields);
            this.gbBase.Controls.Add((System.Windows.Forms.Control)this.lblRptNames);
            this.gbBase.Controls.Add((System.Windows.Forms.Control)this.cboReport);
            this.gbBase.Controls.Add((System.Windows.Forms.Control)this.cboPrintFormatFileName);
            this.gbBase.Controls.Add((System.Windows.Forms.Control)this.lblFormatName);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 181);
            this.gbBase.Size = new System.Drawing.Size(1010, 469);
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // cboPrintFormatFileName
            // 
            this.cboPrintFormatFileName.AddItemSeparator = ';';
            this.cboPrintFormatFileName.AutoCompletion = true;
            this.cboPrintFormatFileName.AutoDropDown = true;
            this.cboPrintFormatFileName.Caption = "";
            this.cboPrintFormatFileName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPrintFormatFileName.CheckTextValidation = true;
            this.cboPrintFormatFileName.ColumnHeaders = false;
            this.cboPrintFormatFileName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPrintFormatFileName.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPrintFormatFileName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPrintFormatFileName.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrintFormatFileName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPrintFormatFileName.FormattingEnabled = true;
            this.cboPrintFormatFileName.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPrintFormatFileName.Images"))));
            this.cboPrintFormatFileName.IsAlias = false;
            this.cboPrintFormatFileName.LimitToList = true;
            this.cboPrintFormatFileName.Location = new System.Drawing.Point(359, 19);
            this.cboPrintFormatFileName.MatchEntryTimeout = ((long)(2000));
            this.cboPrintFormatFileName.MaxDropDownItems = ((short)(5));
            this.cboPrintFormatFileName.MaxLength = 32767;
            this.cboPrintFormatFileName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPrintFormatFileName.Name = "cboPrintFormatFileName";
            this.cboPrintFormatFileName.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPrintFormatFileName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPrintFormatFileName.SelectedItem = "";
            this.cboPrintFormatFileName.Size = new System.Drawing.Size(236, 21);
            this.cboPrintFormatFileName.SuperBack = true;
            this.cboPrintFormatFileName.TabIndex = 0;
            this.cboPrintFormatFileName.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboPrintFormatFileName_ValueChange);
            this.cboPrintFormatFileName.PropBag = resources.GetString("cboPrintFormatFileName.PropBag");
            // 
            // lblFormatName
            // 
            this.lblFormatName.AutoSize = true;
            this.lblFormatName.Location = new System.Drawing.Point(294, 21);
            this.lblFormatName.Name = "lblFormatName";
            this.lblFormatName.Size = new System.Drawing.Size(53, 16);
            this.lblFormatName.TabIndex = 23;
            this.lblFormatName.Text = "Format ";
            // 
            // lblRptNames
            // 
            this.lblRptNames.AutoSize = true;
            this.lblRptNames.Location = new System.Drawing.Point(604, 21);
            this.lblRptNames.Name = "lblRptNames";
            this.lblRptNames.Size = new System.Drawing.Size(56, 16);
            this.lblRptNames.TabIndex = 27;
            this.lblRptNames.Text = "Reports";
            // 
            // cboReport
            // 
            this.cboReport.AddItemSeparator = ';';
            this.cboReport.AutoCompletion = true;
            this.cboReport.AutoDropDown = true;
            this.cboReport.Caption = "";
            this.cboReport.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboReport.CheckTextValidation = true;
            this.cboReport.ColumnHeaders = false;
            this.cboReport.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboReport.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboReport.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboReport.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReport.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboReport.FormattingEnabled = true;
            this.cboReport.Images.Add(((System.Drawing.Image)(resources.GetObject("cboReport.Images"))));
            this.cboReport.IsAlias = false;
            this.cboReport.LimitToList = true;
            this.cboReport.Location = new System.Drawing.Point(666, 19);
            this.cboReport.MatchEntryTimeout = ((long)(2000));
            this.cboReport.MaxDropDownItems = ((short)(5));
            this.cboReport.MaxLength = 32767;
            this.cboReport.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboReport.Name = "cboReport";
            this.cboReport.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboReport.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboReport.SelectedItem = "";
            this.cboReport.Size = new System.Drawing.Size(336, 21);
            this.cboReport.SuperBack = true;
            this.cboReport.TabIndex = 1;
            this.cboReport.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboReport_ValueChange);
			this.cboReport.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboReport_BeforeDropDown);
            this.cboReport.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(this.cboReport_DropDownClosed);
            this.cboReport.MouseEnter += new System.EventHandler(this.cboReport_MouseEnter);
            this.cboReport.PropBag = resources.GetString("cboReport.PropBag");
            // 
            // fdgFields
            // 
            this.fdgFields.AllowAddNew = true;
            this.fdgFields.AllowDelete = true;
            this.fdgFields.AllowFilter = false;
            this.fdgFields.AllowSort = false;
            this.fdgFields.BackColor = System.Drawing.Color.White;
            this.fdgFields.CaptionHeight = 17;
            this.fdgFields.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.fdgFields.CellTipsDelay = 200;
            this.fdgFields.ColumnFooters = true;
            this.fdgFields.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextField;
            this.fdgFields.ExtendRightColumn = true;
            this.fdgFields.FetchRowStyles = true;
            this.fdgFields.FilterBar = true;
            this.fdgFields.Images.Add(((System.Drawing.Image)(resources.GetObject("fdgFields.Images"))));
            this.fdgFields.Location = new System.Drawing.Point(3, 254);
            this.fdgFields.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.fdgFields.Name = "fdgFields";
			this.fdgFields.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.fdgFields.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.fdgFields.PreviewInfo.ZoomFactor = 75;
            this.fdgFields.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("fdgFields.PrintInfo.PageSettings")));
            this.fdgFields.RowHeight = 15;
            this.fdgFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fdgFields.Size = new System.Drawing.Size(997, 234);
            this.fdgFields.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.fdgFields.TabIndex = 8;
            this.fdgFields.WrapCellPointer = true;
            this.fdgFields.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.fdgFields_AfterColumnUpdate);
            this.fdgFields.RowColumnChange += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(this.fdgFields_RowColumnChange);
            this.fdgFields.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.fdgFields_BeforeColumnEdit);
            this.fdgFields.PropBag = resources.GetString("fdgFields.PropBag");
            // 
            // fdgSections
            // 
            this.fdgSections.AllowAddNew = true;
            this.fdgSections.AllowDelete = true;
            this.fdgSections.AllowFilter = false;
            this.fdgSections.AllowSort = false;
            this.fdgSections.AllowUpdate = false;
            this.fdgSections.BackColor = System.Drawing.Color.White;
            this.fdgSections.CaptionHeight = 17;
            this.fdgSections.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.fdgSections.CellTipsDelay = 200;
            this.fdgSections.ColumnFooters = true;
            this.fdgSections.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextField;
            this.fdgSections.ExtendRightColumn = true;
            this.fdgSections.FetchRowStyles = true;
            this.fdgSections.FilterBar = true;
            this.fdgSections.Images.Add(((System.Drawing.Image)(resources.GetObject("fdgSections.Images"))));
            this.fdgSections.Location = new System.Drawing.Point(3, 75);
            this.fdgSections.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.fdgSections.Name = "fdgSections";
			this.fdgSections.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.fdgSections.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.fdgSections.PreviewInfo.ZoomFactor = 75;
            this.fdgSections.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("fdgSections.PrintInfo.PageSettings")));
            this.fdgSections.RowHeight = 15;
            this.fdgSections.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fdgSections.Size = new System.Drawing.Size(403, 174);
            this.fdgSections.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.fdgSections.TabIndex = 6;
            this.fdgSections.WrapCellPointer = true;
            this.fdgSections.RowColumnChange += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(this.fdgSections_RowColumnChange);
            this.fdgSections.PropBag = resources.GetString("fdgSections.PropBag");
            // 
            // optHeightWidth
            // 
            this.optHeightWidth.AutoSize = true;
            this.optHeightWidth.Location = new System.Drawing.Point(145, 15);
            this.optHeightWidth.Name = "optHeightWidth";
            this.optHeightWidth.Size = new System.Drawing.Size(116, 17);
            this.optHeightWidth.TabIndex = 1;
            this.optHeightWidth.Text = "Height/Width Wise";
            this.optHeightWidth.UseVisualStyleBackColor = true;
            // 
            // optRowColumn
            // 
            this.optRowColumn.AutoSize = true;
            this.optRowColumn.Checked = true;
            this.optRowColumn.Location = new System.Drawing.Point(6, 15);
            this.optRowColumn.Name = "optRowColumn";
            this.optRowColumn.Size = new System.Drawing.Size(114, 17);
            this.optRowColumn.TabIndex = 0;
            this.optRowColumn.TabStop = true;
            this.optRowColumn.Text = "Row/Column Wise";
            this.optRowColumn.UseVisualStyleBackColor = true;
            // 
            // gbEditOption
            // 
            this.gbEditOption.Controls.Add((System.Windows.Forms.Control)this.optHeightWidth);
            this.gbEditOption.Controls.Add((System.Windows.Forms.Control)this.optRowColumn);
            this.gbEditOption.Location = new System.Drawing.Point(4, 9);
            this.gbEditOption.Name = "gbEditOption";
            this.gbEditOption.Size = new System.Drawing.Size(284, 40);
            this.gbEditOption.TabIndex = 2;
            this.gbEditOption.TabStop = false;
            this.gbEditOption.Text = "Edit Option";
            // 
            // fdgProperties
            //
            this.fdgProperties.AllowAddNew = true;
            this.fdgProperties.AllowDelete = true;
            this.fdgProperties.AllowFilter = false;
            this.fdgProperties.AllowSort = false;
            this.fdgProperties.BackColor = System.Drawing.Color.White;
            this.fdgProperties.CaptionHeight = 17;
            this.fdgProperties.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.fdgProperties.CellTipsDelay = 200;
            this.fdgProperties.ColumnFooters = true;
            this.fdgProperties.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextField;
            this.fdgProperties.ExtendRightColumn = true;
            this.fdgProperties.FetchRowStyles = true;
            this.fdgProperties.FilterBar = true;
            this.fdgProperties.Images.Add(((System.Drawing.Image)(resources.GetObject("fdgProperties.Images"))));
            this.fdgProperties.Location = new System.Drawing.Point(3, 3);
            this.fdgProperties.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.fdgProperties.Name = "fdgProperties";
			this.fdgProperties.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.fdgProperties.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.fdgProperties.PreviewInfo.ZoomFactor = 75;
            this.fdgProperties.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("fdgProperties.PrintInfo.PageSettings")));
            this.fdgProperties.RowHeight = 15;
            this.fdgProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fdgProperties.Size = new System.Drawing.Size(579, 135);
            this.fdgProperties.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.fdgProperties.TabIndex = 31;
            this.fdgProperties.WrapCellPointer = true;
            this.fdgProperties.PropBag = resources.GetString("fdgProperties.PropBag");
            // 
            // fdgDatasource
            // 
            this.fdgDatasource.AllowAddNew = true;
            this.fdgDatasource.AllowDelete = true;
            this.fdgDatasource.AllowFilter = false;
            this.fdgDatasource.AllowSort = false;
            this.fdgDatasource.BackColor = System.Drawing.Color.White;
            this.fdgDatasource.CaptionHeight = 17;
            this.fdgDatasource.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.fdgDatasource.CellTipsDelay = 200;
            this.fdgDatasource.ColumnFooters = true;
            this.fdgDatasource.EnterKeyAction = ZenroLor.BrironexTrueDbGridNew.EnterKeyEnum.MoveToNextField;
            this.fdgDatasource.ExtendRightColumn = true;
            this.fdgDatasource.FetchRowStyles = true;
            this.fdgDatasource.FilterBar = true;
            this.fdgDatasource.Images.Add(((System.Drawing.Image)(resources.GetObject("fdgDatasource.Images"))));
            this.fdgDatasource.Location = new System.Drawing.Point(4, 3);
            this.fdgDatasource.MarqueeStyle = C1.Win.C1TrueDBGrid.MarqueeEnum.HighlightCell;
            this.fdgDatasource.Name = "fdgDatasource";
			this.fdgDatasource.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.fdgDatasource.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.fdgDatasource.PreviewInfo.ZoomFactor = 75;
            this.fdgDatasource.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("fdgDatasource.PrintInfo.PageSettings")));
            this.fdgDatasource.RowHeight = 15;
            this.fdgDatasource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fdgDatasource.Size = new System.Drawing.Size(584, 138);
            this.fdgDatasource.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.fdgDatasource.TabIndex = 32;
            this.fdgDatasource.WrapCellPointer = true;
            this.fdgDatasource.PropBag = resources.GetString("fdgDatasource.PropBag");
			this.tcRptProperties.Controls.Add(this.tcpRptProperties);
			this.tcRptProperties.Controls.Add(this.tcpDatasource);
			this.tcRptProperties.Location = new System.Drawing.Point(408, 75);
			this.tcRptProperties.Name = "tcRptProperties";
			this.tcRptProperties.SelectedIndex = 0;
			this.tcRptProperties.Size = new System.Drawing.Size(596, 173);
			this.tcRptProperties.TabIndex = 7;

			this.tcpRptProperties.Controls.Add((System.Windows.Forms.Control)this.fdgProperties);
			// 
			// tcpRptProperties
			// 
			this.tcpRptProperties.Location = new System.Drawing.Point(4, 25);
			this.tcpRptProperties.Name = "tcpRptProperties";
			this.tcpRptProperties.Padding = new System.Windows.Forms.Padding(3);
			this.tcpRptProperties.Size = new System.Drawing.Size(588, 144);
			this.tcpRptProperties.TabIndex = 0;
			this.tcpRptProperties.Text = "Layout";

			// 
			// tcpDatasource
			// 
			this.tcpDatasource.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.tcpDatasource.Controls.Add((System.Windows.Forms.Control)this.fdgDatasource);
			this.tcpDatasource.Location = new System.Drawing.Point(4, 25);
			this.tcpDatasource.Name = "tcpDatasource";
			this.tcpDatasource.Padding = new System.Windows.Forms.Padding(3);
			this.tcpDatasource.Size = new System.Drawing.Size(588, 144);
			this.tcpDatasource.TabIndex = 1;
			this.tcpDatasource.Text = "Datasource";

			// 
			// tsBase
			// 
			this.tsBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPreview,
            this.tssSaveAsDraft,
            this.tsbCancel,
            this.tssRemark,
            this.tsbHelp,
            this.tssHelp,
            this.tsbExit,
            this.tssExit,
            this.tsbSetGridLayout,
            this.tssRestoreGridLayout,
            this.tsbSetGridColumnVisAFocus,
            this.tssRestoreGridFocus,
            this.tsbRestoreDefault});
			this.tsBase.Location = new System.Drawing.Point(0, 0);
			this.tsBase.Name = "tsBase";
			this.tsBase.Size = new System.Drawing.Size(1010, 25);
			this.tsBase.Stretch = true;
			this.tsBase.TabIndex = 100000;
			this.tsBase.TabStop = true;
			this.tsBase.Text = "Base ToolStrip";
			// 
			// tsbPreview
			// 
			this.tsbPreview.Image = global::Dravevo.Properties.Resources.PPT_filetype;
			this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPreview.Name = "tsbPreview";
			this.tsbPreview.Size = new System.Drawing.Size(68, 22);
			this.tsbPreview.Text = "Pre&view";
			this.tsbPreview.Click += new System.EventHandler(this.tsbPreview_Click);
			// 
			// tssSaveAsDraft
			// 
			this.tssSaveAsDraft.Name = "tssSaveAsDraft";
			this.tssSaveAsDraft.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbCancel
			// 
			this.tsbCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbCancel.Image = global::Dravevo.Properties.Resources.Cancel;
			this.tsbCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCancel.Name = "tsbCancel";
			this.tsbCancel.Size = new System.Drawing.Size(23, 22);
			this.tsbCancel.Text = "&Cancel";
			this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
			// 
			// tssRemark
			// 
			this.tssRemark.Name = "tssRemark";
			this.tssRemark.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbHelp
			// 
			this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
			this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbHelp.Name = "tsbHelp";
			this.tsbHelp.Size = new System.Drawing.Size(23, 22);
			this.tsbHelp.Text = "&Help";
			// 
			// tssHelp
			// 
			this.tssHelp.Name = "tssHelp";
			this.tssHelp.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbExit
			// 
			this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
			this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExit.Name = "tsbExit";
			this.tsbExit.Size = new System.Drawing.Size(23, 22);
			this.tsbExit.Text = "E&xit";
			// 
			// tssExit
			// 
			this.tssExit.Name = "tssExit";
			this.tssExit.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbSetGridLayout
			// 
			this.tsbSetGridLayout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSetGridLayout.Image = global::Dravevo.Properties.Resources.product3;
			this.tsbSetGridLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSetGridLayout.Name = "tsbSetGridLayout";
			this.tsbSetGridLayout.Size = new System.Drawing.Size(23, 22);
			this.tsbSetGridLayout.Text = "Save &Layout";
			this.tsbSetGridLayout.Click += new System.EventHandler(this.tsbSetGridLayout_Click);
			// 
			// tssRestoreGridLayout
			// 
			this.tssRestoreGridLayout.Name = "tssRestoreGridLayout";
			this.tssRestoreGridLayout.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbSetGridColumnVisAFocus
			// 
			this.tsbSetGridColumnVisAFocus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbSetGridColumnVisAFocus.Image = global::Dravevo.Properties.Resources.document;
			this.tsbSetGridColumnVisAFocus.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSetGridColumnVisAFocus.Name = "tsbSetGridColumnVisAFocus";
			this.tsbSetGridColumnVisAFocus.Size = new System.Drawing.Size(23, 22);
			this.tsbSetGridColumnVisAFocus.Text = "Set Column";
			// 
			// tssRestoreGridFocus
			// 
			this.tssRestoreGridFocus.Name = "tssRestoreGridFocus";
			this.tssRestoreGridFocus.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbRestoreDefault
			// 
			this.tsbRestoreDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbRestoreDefault.Image = global::Dravevo.Properties.Resources.product6;
			this.tsbRestoreDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRestoreDefault.Name = "tsbRestoreDefault";
			this.tsbRestoreDefault.Size = new System.Drawing.Size(23, 22);
			this.tsbRestoreDefault.Text = "Restore Grid Layout";
            // 
            // btnEdit
            // 
			this.btnEdit.Location = new System.Drawing.Point(848, 46);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
			this.btnSave.Location = new System.Drawing.Point(929, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmRptDesigner
            // 
            this.slBase.SetAutoResize(this, true);
            this.ClientSize = new System.Drawing.Size(1010, 650);
			this.Controls.Add(this.tsBase);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmRptDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Format Editor";
            this.Load += new System.EventHandler(this.frmRptDesigner_Load);
			this.Controls.SetChildIndex(this.tsBase, 0);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintFormatFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgSections)).EndInit();
            this.gbEditOption.ResumeLayout(false);
            this.gbEditOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fdgProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdgDatasource)).EndInit();
            this.tcRptProperties.ResumeLayout(false);
            this.tcpRptProperties.ResumeLayout(false);
            this.tcpDatasource.ResumeLayout(false);
            this.tsBase.ResumeLayout(false);
            this.tsBase.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
        #endregion

        #region Controls

        private ZenroLor.BrironexComboBox cboPrintFormatFileName;
        private ZenroLor.BrironexLabel lblFormatName;
        private ZenroLor.BrironexLabel lblRptNames;
        private ZenroLor.BrironexComboBox cboReport;
        public ZenroLor.BrironexTrueDbGridNew fdgFields;
        public ZenroLor.BrironexTrueDbGridNew fdgSections;
        private ZenroLor.BrironexToolTip ttRptEditor;
        private ZenroLor.BrironexRadioButton optHeightWidth;
        private ZenroLor.BrironexRadioButton optRowColumn;
        private ZenroLor.BrironexGroupBox gbEditOption;
        public ZenroLor.BrironexTrueDbGridNew fdgProperties;
		private ZenroLor.BrironexButton btnEdit;
		private ZenroLor.BrironexButton btnSave;
        public ZenroLor.BrironexTrueDbGridNew fdgDatasource;
        private ZenroLor.BrironexTabControl tcRptProperties;
        private System.Windows.Forms.TabPage tcpRptProperties;
        private System.Windows.Forms.TabPage tcpDatasource;
		public System.Windows.Forms.ToolStrip tsBase;
		private System.Windows.Forms.ToolStripButton tsbPreview;
		private System.Windows.Forms.ToolStripSeparator tssSaveAsDraft;
		private System.Windows.Forms.ToolStripButton tsbCancel;
		private System.Windows.Forms.ToolStripSeparator tssRemark;
		private System.Windows.Forms.ToolStripButton tsbHelp;
		private System.Windows.Forms.ToolStripSeparator tssHelp;
		private System.Windows.Forms.ToolStripButton tsbExit;
		private System.Windows.Forms.ToolStripSeparator tssExit;
		private System.Windows.Forms.ToolStripButton tsbSetGridLayout;
		private System.Windows.Forms.ToolStripButton tsbRestoreDefault;
		private System.Windows.Forms.ToolStripSeparator tssRestoreGridLayout;
		private System.Windows.Forms.ToolStripButton tsbSetGridColumnVisAFocus;
		private System.Windows.Forms.ToolStripSeparator tssRestoreGridFocus;

        #endregion
        private frmReportbaseNew objreport;
    }
}
