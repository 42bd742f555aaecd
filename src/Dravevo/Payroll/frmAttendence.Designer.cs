namespace Dravevo.Payroll
{
    partial class frmAttendence
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAttendence));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.cboEmployee = new ZenroLor.BrironexComboBox(this.components);
            this.cboMonth = new ZenroLor.BrironexComboBox(this.components);
            this.lblName = new ZenroLor.BrironexLabel(this.components);
            this.lblMonth = new ZenroLor.BrironexLabel(this.components);
            this.ttAttendence = new ZenroLor.BrironexToolTip(this.components);
            this.dgAddSalHead = new ZenroLor.BrironexTrueDbGrid();
            this.gbLeave = new ZenroLor.BrironexGroupBox(this.components);
            this.chkAdjLeave = new ZenroLor.BrironexCheckBox(this.components);
            this.txtWorkingDays = new ZenroLor.BrironexTextBox();
            this.lblWorkingDay = new ZenroLor.BrironexLabel(this.components);
            this.brironexLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.txtTotalAdv = new ZenroLor.BrironexTextBox();
            this.lblTotalAdv = new ZenroLor.BrironexLabel(this.components);
            this.lblExtaLeave = new ZenroLor.BrironexLabel(this.components);
            this.txtExtraLeave = new ZenroLor.BrironexTextBox();
            this.txtLeaveTaken = new ZenroLor.BrironexTextBox();
            this.lblLeaveTaken = new ZenroLor.BrironexLabel(this.components);
            this.lblPrevBalance = new ZenroLor.BrironexLabel(this.components);
            this.txtLeaveBalance = new ZenroLor.BrironexTextBox();
            this.lblLeaveAllowed = new ZenroLor.BrironexLabel(this.components);
            this.txtLeaveAllowed = new ZenroLor.BrironexTextBox();
            this.txtBalanceLeave = new ZenroLor.BrironexTextBox();
            this.lblBalanceLeave = new ZenroLor.BrironexLabel(this.components);
            this.txtLeaveDeducted = new ZenroLor.BrironexTextBox();
            this.ddSalHead = new ZenroLor.BrironexDropDown();
            this.lblYear = new ZenroLor.BrironexLabel(this.components);
            this.cboYear = new ZenroLor.BrironexComboBox(this.components);
            this.brironexLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.txtCTC = new ZenroLor.BrironexTextBox();
            this.lblCTC = new ZenroLor.BrironexLabel(this.components);
            this.lblBasic = new ZenroLor.BrironexLabel(this.components);
            this.txtBasic = new ZenroLor.BrironexTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAddSalHead)).BeginInit();
            this.gbLeave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSalHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            // 
            // cboEmployee
            // 
            this.cboEmployee.AddItemSeparator = ';';
            this.cboEmployee.AutoCompletion = true;
            this.cboEmployee.AutoDropDown = true;
            this.cboEmployee.Caption = "";
            this.cboEmployee.CaptionHeight = 17;
            this.cboEmployee.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboEmployee.CheckTextValidation = true;
            this.cboEmployee.ColumnCaptionHeight = 17;
            this.cboEmployee.ColumnFooterHeight = 17;
            this.cboEmployee.ColumnHeaders = false;
            this.cboEmployee.ContentHeight = 15;
            this.cboEmployee.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboEmployee.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboEmployee.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboEmployee.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployee.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboEmployee.EditorHeight = 15;
            this.cboEmployee.FormattingEnabled = true;
            this.cboEmployee.Images.Add(((System.Drawing.Image)(resources.GetObject("cboEmployee.Images"))));
            this.cboEmployee.IsAlias = false;
            this.cboEmployee.ItemHeight = 15;
            this.cboEmployee.LimitToList = true;
            this.cboEmployee.Location = new System.Drawing.Point(65, 31);
            this.cboEmployee.MatchEntryTimeout = ((long)(2000));
            this.cboEmployee.MaxDropDownItems = ((short)(5));
            this.cboEmployee.MaxLength = 32767;
            this.cboEmployee.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboEmployee.Name = "cboEmployee";
            this.cboEmployee.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboEmployee.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboEmployee.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboEmployee.SelectedItem = "";
            this.cboEmployee.Size = new System.Drawing.Size(174, 21);
            this.cboEmployee.SuperBack = true;
            this.cboEmployee.TabIndex = 0;
            this.cboEmployee.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboEmployee_BeforeDropDown);
            this.cboEmployee.DropDownClosed += new ZenroLor.BrironexComboBox.MyEventHandleDropDownClosed(this.cboEmployee_DropDownClosed);
            this.cboEmployee.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboEmployee_ValueChange_1);
            this.cboEmployee.PropBag = resources.GetString("cboEmployee.PropBag");
            // 
            // cboMonth
            // 
            this.cboMonth.AddItemSeparator = ';';
            this.cboMonth.AutoCompletion = true;
            this.cboMonth.AutoDropDown = true;
            this.cboMonth.Caption = "";
            this.cboMonth.CaptionHeight = 17;
            this.cboMonth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboMonth.CheckTextValidation = true;
            this.cboMonth.ColumnCaptionHeight = 17;
            this.cboMonth.ColumnFooterHeight = 17;
            this.cboMonth.ColumnHeaders = false;
            this.cboMonth.ContentHeight = 15;
            this.cboMonth.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboMonth.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboMonth.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboMonth.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMonth.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboMonth.EditorHeight = 15;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Images.Add(((System.Drawing.Image)(resources.GetObject("cboMonth.Images"))));
            this.cboMonth.IsAlias = false;
            this.cboMonth.ItemHeight = 15;
            this.cboMonth.LimitToList = true;
            this.cboMonth.Location = new System.Drawing.Point(380, 31);
            this.cboMonth.MatchEntryTimeout = ((long)(2000));
            this.cboMonth.MaxDropDownItems = ((short)(5));
            this.cboMonth.MaxLength = 32767;
            this.cboMonth.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboMonth.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboMonth.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboMonth.SelectedItem = "";
            this.cboMonth.Size = new System.Drawing.Size(110, 21);
            this.cboMonth.SuperBack = true;
            this.cboMonth.TabIndex = 2;
            this.cboMonth.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboMonth_BeforeDropDown);
            this.cboMonth.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboMonth_ValueChange);
            this.cboMonth.PropBag = resources.GetString("cboMonth.PropBag");
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 35);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(53, 13);
            this.lblName.TabIndex = 49;
            this.lblName.Text = "Employee";
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(340, 35);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(37, 13);
            this.lblMonth.TabIndex = 48;
            this.lblMonth.Text = "Month";
            // 
            // dgAddSalHead
            // 
            this.dgAddSalHead.AllowAddNew = true;
            this.dgAddSalHead.AllowColMove = false;
            this.dgAddSalHead.AllowColSelect = false;
            this.dgAddSalHead.AllowDelete = true;
            this.dgAddSalHead.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.None;
            this.dgAddSalHead.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgAddSalHead.GroupByCaption = "Drag a column header here to group by that column";
            this.dgAddSalHead.Images.Add(((System.Drawing.Image)(resources.GetObject("dgAddSalHead.Images"))));
            this.dgAddSalHead.Location = new System.Drawing.Point(0, 174);
            this.dgAddSalHead.Name = "dgAddSalHead";
            this.dgAddSalHead.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgAddSalHead.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgAddSalHead.PreviewInfo.ZoomFactor = 75D;
            this.dgAddSalHead.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgAddSalHead.PrintInfo.PageSettings")));
            this.dgAddSalHead.Size = new System.Drawing.Size(682, 293);
            this.dgAddSalHead.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgAddSalHead.TabIndex = 6;
            this.dgAddSalHead.Text = "c1TrueDBGrid1";
            this.dgAddSalHead.WrapCellPointer = true;
            this.dgAddSalHead.Error += new C1.Win.C1TrueDBGrid.ErrorEventHandler(this.dgAddSalHead_Error);
            this.dgAddSalHead.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgAddSalHead_AfterColumnUpdate);
            this.dgAddSalHead.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgAddSalHead_BeforeDelete);
            this.dgAddSalHead.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColEdit(this.dgAddSalHead_BeforeColumnEdit);
            this.dgAddSalHead.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgAddSalHead_KeyUp);
            this.dgAddSalHead.PropBag = resources.GetString("dgAddSalHead.PropBag");
            // 
            // gbLeave
            // 
            this.gbLeave.Controls.Add(this.chkAdjLeave);
            this.gbLeave.Controls.Add(this.txtWorkingDays);
            this.gbLeave.Controls.Add(this.lblWorkingDay);
            this.gbLeave.Controls.Add(this.brironexLabel2);
            this.gbLeave.Controls.Add(this.txtTotalAdv);
            this.gbLeave.Controls.Add(this.lblTotalAdv);
            this.gbLeave.Controls.Add(this.lblExtaLeave);
            this.gbLeave.Controls.Add(this.txtExtraLeave);
            this.gbLeave.Controls.Add(this.txtLeaveTaken);
            this.gbLeave.Controls.Add(this.lblLeaveTaken);
            this.gbLeave.Controls.Add(this.lblPrevBalance);
            this.gbLeave.Controls.Add(this.txtLeaveBalance);
            this.gbLeave.Controls.Add(this.lblLeaveAllowed);
            this.gbLeave.Controls.Add(this.txtLeaveAllowed);
            this.gbLeave.Controls.Add(this.txtBalanceLeave);
            this.gbLeave.Controls.Add(this.lblBalanceLeave);
            this.gbLeave.Controls.Add(this.txtLeaveDeducted);
            this.gbLeave.Location = new System.Drawing.Point(0, 58);
            this.gbLeave.Name = "gbLeave";
            this.gbLeave.Size = new System.Drawing.Size(681, 97);
            this.gbLeave.TabIndex = 5;
            this.gbLeave.TabStop = false;
            this.gbLeave.Text = "Leave Details";
            // 
            // chkAdjLeave
            // 
            this.chkAdjLeave.AutoSize = true;
            this.chkAdjLeave.Location = new System.Drawing.Point(423, 63);
            this.chkAdjLeave.Name = "chkAdjLeave";
            this.chkAdjLeave.Size = new System.Drawing.Size(239, 17);
            this.chkAdjLeave.TabIndex = 8;
            this.chkAdjLeave.Text = "Current Leave Deducted From Working Days";
            this.chkAdjLeave.UseVisualStyleBackColor = true;
            this.chkAdjLeave.CheckedChanged += new System.EventHandler(this.chkAdjLeave_CheckedChanged);
            // 
            // txtWorkingDays
            // 
            this.txtWorkingDays.DecimalPlace = 2;
            this.txtWorkingDays.Enabled = false;
            this.txtWorkingDays.IsInteger = false;
            this.txtWorkingDays.IsMandatory = false;
            this.txtWorkingDays.IsNegative = true;
            this.txtWorkingDays.IsNumeric = true;
            this.txtWorkingDays.IsPercentage = false;
            this.txtWorkingDays.Location = new System.Drawing.Point(309, 61);
            this.txtWorkingDays.Name = "txtWorkingDays";
            this.txtWorkingDays.ReadOnly = true;
            this.txtWorkingDays.Size = new System.Drawing.Size(68, 20);
            this.txtWorkingDays.TabIndex = 7;
            this.txtWorkingDays.Text = "0.00";
            this.txtWorkingDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWorkingDay
            // 
            this.lblWorkingDay.AutoSize = true;
            this.lblWorkingDay.Location = new System.Drawing.Point(207, 65);
            this.lblWorkingDay.Name = "lblWorkingDay";
            this.lblWorkingDay.Size = new System.Drawing.Size(69, 13);
            this.lblWorkingDay.TabIndex = 63;
            this.lblWorkingDay.Text = "Working Day";
            // 
            // brironexLabel2
            // 
            this.brironexLabel2.AutoSize = true;
            this.brironexLabel2.Location = new System.Drawing.Point(207, 40);
            this.brironexLabel2.Name = "brironexLabel2";
            this.brironexLabel2.Size = new System.Drawing.Size(87, 13);
            this.brironexLabel2.TabIndex = 62;
            this.brironexLabel2.Text = "Leave Deducted";
            // 
            // txtTotalAdv
            // 
            this.txtTotalAdv.DecimalPlace = 2;
            this.txtTotalAdv.IsInteger = false;
            this.txtTotalAdv.IsMandatory = false;
            this.txtTotalAdv.IsNegative = true;
            this.txtTotalAdv.IsNumeric = true;
            this.txtTotalAdv.IsPercentage = false;
            this.txtTotalAdv.Location = new System.Drawing.Point(110, 61);
            this.txtTotalAdv.Name = "txtTotalAdv";
            this.txtTotalAdv.Size = new System.Drawing.Size(68, 20);
            this.txtTotalAdv.TabIndex = 6;
            this.txtTotalAdv.Text = "0.00";
            this.txtTotalAdv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAdv
            // 
            this.lblTotalAdv.AutoSize = true;
            this.lblTotalAdv.Location = new System.Drawing.Point(11, 65);
            this.lblTotalAdv.Name = "lblTotalAdv";
            this.lblTotalAdv.Size = new System.Drawing.Size(76, 13);
            this.lblTotalAdv.TabIndex = 59;
            this.lblTotalAdv.Text = "Total advance";
            // 
            // lblExtaLeave
            // 
            this.lblExtaLeave.AutoSize = true;
            this.lblExtaLeave.Location = new System.Drawing.Point(421, 16);
            this.lblExtaLeave.Name = "lblExtaLeave";
            this.lblExtaLeave.Size = new System.Drawing.Size(74, 13);
            this.lblExtaLeave.TabIndex = 8;
            this.lblExtaLeave.Text = "Earned Leave";
            // 
            // txtExtraLeave
            // 
            this.txtExtraLeave.DecimalPlace = 2;
            this.txtExtraLeave.IsInteger = false;
            this.txtExtraLeave.IsMandatory = false;
            this.txtExtraLeave.IsNegative = true;
            this.txtExtraLeave.IsNumeric = true;
            this.txtExtraLeave.IsPercentage = false;
            this.txtExtraLeave.Location = new System.Drawing.Point(499, 12);
            this.txtExtraLeave.Name = "txtExtraLeave";
            this.txtExtraLeave.Size = new System.Drawing.Size(69, 20);
            this.txtExtraLeave.TabIndex = 2;
            this.txtExtraLeave.Text = "0.00";
            this.txtExtraLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraLeave.Leave += new System.EventHandler(this.txtExtraLeave_Leave);
            this.txtExtraLeave.TextChanged += new System.EventHandler(this.txtExtraLeave_TextChanged);
            // 
            // txtLeaveTaken
            // 
            this.txtLeaveTaken.DecimalPlace = 2;
            this.txtLeaveTaken.IsInteger = false;
            this.txtLeaveTaken.IsMandatory = false;
            this.txtLeaveTaken.IsNegative = true;
            this.txtLeaveTaken.IsNumeric = true;
            this.txtLeaveTaken.IsPercentage = false;
            this.txtLeaveTaken.Location = new System.Drawing.Point(110, 36);
            this.txtLeaveTaken.Name = "txtLeaveTaken";
            this.txtLeaveTaken.Size = new System.Drawing.Size(68, 20);
            this.txtLeaveTaken.TabIndex = 3;
            this.txtLeaveTaken.Text = "0.00";
            this.txtLeaveTaken.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeaveTaken.Leave += new System.EventHandler(this.txtLeaveTaken_Leave);
            this.txtLeaveTaken.TextChanged += new System.EventHandler(this.txtLeaveTaken_TextChanged);
            // 
            // lblLeaveTaken
            // 
            this.lblLeaveTaken.AutoSize = true;
            this.lblLeaveTaken.Location = new System.Drawing.Point(11, 40);
            this.lblLeaveTaken.Name = "lblLeaveTaken";
            this.lblLeaveTaken.Size = new System.Drawing.Size(71, 13);
            this.lblLeaveTaken.TabIndex = 56;
            this.lblLeaveTaken.Text = "Leave Taken";
            // 
            // lblPrevBalance
            // 
            this.lblPrevBalance.AutoSize = true;
            this.lblPrevBalance.Location = new System.Drawing.Point(11, 16);
            this.lblPrevBalance.Name = "lblPrevBalance";
            this.lblPrevBalance.Size = new System.Drawing.Size(90, 13);
            this.lblPrevBalance.TabIndex = 53;
            this.lblPrevBalance.Text = "Previous Balance";
            // 
            // txtLeaveBalance
            // 
            this.txtLeaveBalance.DecimalPlace = 2;
            this.txtLeaveBalance.Enabled = false;
            this.txtLeaveBalance.IsInteger = false;
            this.txtLeaveBalance.IsMandatory = false;
            this.txtLeaveBalance.IsNegative = true;
            this.txtLeaveBalance.IsNumeric = true;
            this.txtLeaveBalance.IsPercentage = false;
            this.txtLeaveBalance.Location = new System.Drawing.Point(110, 12);
            this.txtLeaveBalance.Name = "txtLeaveBalance";
            this.txtLeaveBalance.ReadOnly = true;
            this.txtLeaveBalance.Size = new System.Drawing.Size(68, 20);
            this.txtLeaveBalance.TabIndex = 0;
            this.txtLeaveBalance.Text = "0.00";
            this.txtLeaveBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeaveBalance.Leave += new System.EventHandler(this.txtLeaveBalance_Leave);
            this.txtLeaveBalance.TextChanged += new System.EventHandler(this.txtLeaveBalance_TextChanged);
            // 
            // lblLeaveAllowed
            // 
            this.lblLeaveAllowed.AutoSize = true;
            this.lblLeaveAllowed.Location = new System.Drawing.Point(207, 16);
            this.lblLeaveAllowed.Name = "lblLeaveAllowed";
            this.lblLeaveAllowed.Size = new System.Drawing.Size(77, 13);
            this.lblLeaveAllowed.TabIndex = 50;
            this.lblLeaveAllowed.Text = "Leave Allowed";
            // 
            // txtLeaveAllowed
            // 
            this.txtLeaveAllowed.DecimalPlace = 2;
            this.txtLeaveAllowed.IsInteger = false;
            this.txtLeaveAllowed.IsMandatory = false;
            this.txtLeaveAllowed.IsNegative = true;
            this.txtLeaveAllowed.IsNumeric = true;
            this.txtLeaveAllowed.IsPercentage = false;
            this.txtLeaveAllowed.Location = new System.Drawing.Point(309, 12);
            this.txtLeaveAllowed.Name = "txtLeaveAllowed";
            this.txtLeaveAllowed.Size = new System.Drawing.Size(67, 20);
            this.txtLeaveAllowed.TabIndex = 1;
            this.txtLeaveAllowed.Text = "0.00";
            this.txtLeaveAllowed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeaveAllowed.TextChanged += new System.EventHandler(this.txtLeaveAllowed_TextChanged);
            // 
            // txtBalanceLeave
            // 
            this.txtBalanceLeave.DecimalPlace = 2;
            this.txtBalanceLeave.Enabled = false;
            this.txtBalanceLeave.IsInteger = false;
            this.txtBalanceLeave.IsMandatory = false;
            this.txtBalanceLeave.IsNegative = true;
            this.txtBalanceLeave.IsNumeric = true;
            this.txtBalanceLeave.IsPercentage = false;
            this.txtBalanceLeave.Location = new System.Drawing.Point(500, 36);
            this.txtBalanceLeave.Name = "txtBalanceLeave";
            this.txtBalanceLeave.ReadOnly = true;
            this.txtBalanceLeave.Size = new System.Drawing.Size(69, 20);
            this.txtBalanceLeave.TabIndex = 5;
            this.txtBalanceLeave.Text = "0.00";
            this.txtBalanceLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBalanceLeave
            // 
            this.lblBalanceLeave.AutoSize = true;
            this.lblBalanceLeave.Location = new System.Drawing.Point(420, 40);
            this.lblBalanceLeave.Name = "lblBalanceLeave";
            this.lblBalanceLeave.Size = new System.Drawing.Size(79, 13);
            this.lblBalanceLeave.TabIndex = 54;
            this.lblBalanceLeave.Text = "Balance Leave";
            // 
            // txtLeaveDeducted
            // 
            this.txtLeaveDeducted.DecimalPlace = 2;
            this.txtLeaveDeducted.Enabled = false;
            this.txtLeaveDeducted.IsInteger = false;
            this.txtLeaveDeducted.IsMandatory = false;
            this.txtLeaveDeducted.IsNegative = true;
            this.txtLeaveDeducted.IsNumeric = true;
            this.txtLeaveDeducted.IsPercentage = false;
            this.txtLeaveDeducted.Location = new System.Drawing.Point(309, 36);
            this.txtLeaveDeducted.Name = "txtLeaveDeducted";
            this.txtLeaveDeducted.ReadOnly = true;
            this.txtLeaveDeducted.Size = new System.Drawing.Size(68, 20);
            this.txtLeaveDeducted.TabIndex = 4;
            this.txtLeaveDeducted.Text = "0.00";
            this.txtLeaveDeducted.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ddSalHead
            // 
            this.ddSalHead.AllowColMove = false;
            this.ddSalHead.AllowColSelect = false;
            this.ddSalHead.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddSalHead.AlternatingRows = false;
            this.ddSalHead.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddSalHead.CaptionStyle = style1;
            this.ddSalHead.ColumnCaptionHeight = 17;
            this.ddSalHead.ColumnFooterHeight = 17;
            this.ddSalHead.ColumnHeaders = false;
            this.ddSalHead.DisplayMember = "SalHeadName";
            this.ddSalHead.EvenRowStyle = style2;
            this.ddSalHead.ExtendRightColumn = true;
            this.ddSalHead.FetchRowStyles = false;
            this.ddSalHead.FooterStyle = style3;
            this.ddSalHead.HeadingStyle = style4;
            this.ddSalHead.HighLightRowStyle = style5;
            this.ddSalHead.Images.Add(((System.Drawing.Image)(resources.GetObject("ddSalHead.Images"))));
            this.ddSalHead.LimitToList = true;
            this.ddSalHead.Location = new System.Drawing.Point(12, 215);
            this.ddSalHead.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddSalHead.Name = "ddSalHead";
            this.ddSalHead.OddRowStyle = style6;
            this.ddSalHead.RecordSelectorStyle = style7;
            this.ddSalHead.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddSalHead.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddSalHead.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddSalHead.ScrollTips = false;
            this.ddSalHead.Size = new System.Drawing.Size(264, 126);
            this.ddSalHead.Style = style8;
            this.ddSalHead.TabIndex = 7;
            this.ddSalHead.TabStop = false;
            this.ddSalHead.Text = "c1TrueDBDropdown1";
            this.ddSalHead.ValueMember = "PKSalHeadID";
            this.ddSalHead.ValueTranslate = true;
            this.ddSalHead.Visible = false;
            this.ddSalHead.PropBag = resources.GetString("ddSalHead.PropBag");
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(243, 35);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 13);
            this.lblYear.TabIndex = 62;
            this.lblYear.Text = "Year";
            // 
            // cboYear
            // 
            this.cboYear.AddItemSeparator = ';';
            this.cboYear.AutoCompletion = true;
            this.cboYear.AutoDropDown = true;
            this.cboYear.Caption = "";
            this.cboYear.CaptionHeight = 17;
            this.cboYear.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboYear.CheckTextValidation = true;
            this.cboYear.ColumnCaptionHeight = 17;
            this.cboYear.ColumnFooterHeight = 17;
            this.cboYear.ColumnHeaders = false;
            this.cboYear.ContentHeight = 15;
            this.cboYear.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboYear.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboYear.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboYear.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboYear.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboYear.EditorHeight = 15;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Images.Add(((System.Drawing.Image)(resources.GetObject("cboYear.Images"))));
            this.cboYear.IsAlias = false;
            this.cboYear.ItemHeight = 15;
            this.cboYear.LimitToList = true;
            this.cboYear.Location = new System.Drawing.Point(276, 31);
            this.cboYear.MatchEntryTimeout = ((long)(2000));
            this.cboYear.MaxDropDownItems = ((short)(5));
            this.cboYear.MaxLength = 32767;
            this.cboYear.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboYear.Name = "cboYear";
            this.cboYear.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboYear.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboYear.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboYear.SelectedItem = "";
            this.cboYear.Size = new System.Drawing.Size(57, 21);
            this.cboYear.SuperBack = true;
            this.cboYear.TabIndex = 1;
            this.cboYear.PropBag = resources.GetString("cboYear.PropBag");
            // 
            // brironexLabel1
            // 
            this.brironexLabel1.AutoSize = true;
            this.brironexLabel1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.brironexLabel1.Location = new System.Drawing.Point(4, 157);
            this.brironexLabel1.Name = "brironexLabel1";
            this.brironexLabel1.Size = new System.Drawing.Size(645, 13);
            this.brironexLabel1.TabIndex = 60;
            this.brironexLabel1.Text = "Additional Salary Head ________________________________________________________________________________________";
            // 
            // txtCTC
            // 
            this.txtCTC.DecimalPlace = 2;
            this.txtCTC.IsInteger = false;
            this.txtCTC.IsMandatory = false;
            this.txtCTC.IsNegative = true;
            this.txtCTC.IsNumeric = true;
            this.txtCTC.IsPercentage = false;
            this.txtCTC.Location = new System.Drawing.Point(522, 31);
            this.txtCTC.Name = "txtCTC";
            this.txtCTC.Size = new System.Drawing.Size(59, 20);
            this.txtCTC.TabIndex = 3;
            this.txtCTC.Text = "0.00";
            this.txtCTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCTC.TextChanged += new System.EventHandler(this.txtCTC_TextChanged);
            // 
            // lblCTC
            // 
            this.lblCTC.AutoSize = true;
            this.lblCTC.Location = new System.Drawing.Point(493, 35);
            this.lblCTC.Name = "lblCTC";
            this.lblCTC.Size = new System.Drawing.Size(28, 13);
            this.lblCTC.TabIndex = 64;
            this.lblCTC.Text = "CTC";
            // 
            // lblBasic
            // 
            this.lblBasic.AutoSize = true;
            this.lblBasic.Location = new System.Drawing.Point(583, 35);
            this.lblBasic.Name = "lblBasic";
            this.lblBasic.Size = new System.Drawing.Size(33, 13);
            this.lblBasic.TabIndex = 65;
            this.lblBasic.Text = "Basic";
            // 
            // txtBasic
            // 
            this.txtBasic.DecimalPlace = 2;
            this.txtBasic.IsInteger = false;
            this.txtBasic.IsMandatory = false;
            this.txtBasic.IsNegative = true;
            this.txtBasic.IsNumeric = true;
            this.txtBasic.IsPercentage = false;
            this.txtBasic.Location = new System.Drawing.Point(619, 31);
            this.txtBasic.Name = "txtBasic";
            this.txtBasic.Size = new System.Drawing.Size(59, 20);
            this.txtBasic.TabIndex = 4;
            this.txtBasic.Text = "0.00";
            this.txtBasic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmAttendence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 466);
            this.Controls.Add(this.txtBasic);
            this.Controls.Add(this.lblBasic);
            this.Controls.Add(this.txtCTC);
            this.Controls.Add(this.lblCTC);
            this.Controls.Add(this.cboYear);
            this.Controls.Add(this.ddSalHead);
            this.Controls.Add(this.brironexLabel1);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.gbLeave);
            this.Controls.Add(this.dgAddSalHead);
            this.Controls.Add(this.cboEmployee);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblMonth);
            this.Name = "frmAttendence";
            this.Tag = "1003";
            this.Text = "Monthly Salary";
            this.Controls.SetChildIndex(this.lblMonth, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.cboMonth, 0);
            this.Controls.SetChildIndex(this.cboEmployee, 0);
            this.Controls.SetChildIndex(this.dgAddSalHead, 0);
            this.Controls.SetChildIndex(this.gbLeave, 0);
            this.Controls.SetChildIndex(this.lblYear, 0);
            this.Controls.SetChildIndex(this.brironexLabel1, 0);
            this.Controls.SetChildIndex(this.ddSalHead, 0);
            this.Controls.SetChildIndex(this.cboYear, 0);
            this.Controls.SetChildIndex(this.lblCTC, 0);
            this.Controls.SetChildIndex(this.txtCTC, 0);
            this.Controls.SetChildIndex(this.lblBasic, 0);
            this.Controls.SetChildIndex(this.txtBasic, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAddSalHead)).EndInit();
            this.gbLeave.ResumeLayout(false);
            this.gbLeave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSalHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexComboBox cboEmployee;
        private ZenroLor.BrironexComboBox cboMonth;
        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexLabel lblMonth;
        private ZenroLor.BrironexToolTip ttAttendence;
        private ZenroLor.BrironexTrueDbGrid dgAddSalHead;
        private ZenroLor.BrironexGroupBox gbLeave;
        private ZenroLor.BrironexLabel lblPrevBalance;
        private ZenroLor.BrironexTextBox txtLeaveBalance;
        private ZenroLor.BrironexLabel lblLeaveAllowed;
        private ZenroLor.BrironexTextBox txtLeaveAllowed;
        private ZenroLor.BrironexTextBox txtBalanceLeave;
        private ZenroLor.BrironexLabel lblBalanceLeave;
        private ZenroLor.BrironexTextBox txtLeaveDeducted;
        private ZenroLor.BrironexDropDown ddSalHead;
        private ZenroLor.BrironexLabel lblYear;
        private ZenroLor.BrironexComboBox cboYear;
        private ZenroLor.BrironexLabel lblExtaLeave;
        private ZenroLor.BrironexTextBox txtExtraLeave;
        private ZenroLor.BrironexTextBox txtLeaveTaken;
        private ZenroLor.BrironexLabel lblLeaveTaken;
        private ZenroLor.BrironexLabel brironexLabel1;
        private ZenroLor.BrironexTextBox txtTotalAdv;
        private ZenroLor.BrironexLabel lblTotalAdv;
        private ZenroLor.BrironexLabel brironexLabel2;
        private ZenroLor.BrironexTextBox txtWorkingDays;
        private ZenroLor.BrironexLabel lblWorkingDay;
        private ZenroLor.BrironexCheckBox chkAdjLeave;
        private ZenroLor.BrironexTextBox txtCTC;
        private ZenroLor.BrironexLabel lblCTC;
        private ZenroLor.BrironexLabel lblBasic;
        private ZenroLor.BrironexTextBox txtBasic;
    }
}
