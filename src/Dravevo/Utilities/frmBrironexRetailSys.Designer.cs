namespace Dravevo.Utilities
{
    partial class frmBrironexRetailSys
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrironexRetailSys));
            this.gbRegistration = new ZenroLor.BrironexGroupBox(this.components);
            this.dtpAscDueDate = new ZenroLor.BrironexDateTimePicker();
            this.lblAscDueDate = new ZenroLor.BrironexLabel(this.components);
            this.cboBusinessType = new ZenroLor.BrironexComboBox(this.components);
            this.lblBusinessType = new ZenroLor.BrironexLabel(this.components);
            this.cboLocations = new ZenroLor.BrironexComboBox(this.components);
            this.lblLocations = new ZenroLor.BrironexLabel(this.components);
            this.dtpValidTill = new ZenroLor.BrironexDateTimePicker();
            this.lblDate = new ZenroLor.BrironexLabel(this.components);
            this.cboUsers = new ZenroLor.BrironexComboBox(this.components);
            this.txtRegPassword = new ZenroLor.BrironexTextBox();
            this.txtRegRelease = new ZenroLor.BrironexTextBox();
            this.txtRegStation = new ZenroLor.BrironexTextBox();
            this.txtRegAddress = new ZenroLor.BrironexTextBox();
            this.txtRegTo = new ZenroLor.BrironexTextBox();
            this.txtRegKey = new ZenroLor.BrironexTextBox();
            this.txtRegSrNo = new ZenroLor.BrironexTextBox();
            this.lblPassword = new ZenroLor.BrironexLabel(this.components);
            this.lblRelease = new ZenroLor.BrironexLabel(this.components);
            this.lblUsers = new ZenroLor.BrironexLabel(this.components);
            this.lblStation = new ZenroLor.BrironexLabel(this.components);
            this.lblAddress = new ZenroLor.BrironexLabel(this.components);
            this.lblRegTo = new ZenroLor.BrironexLabel(this.components);
            this.lblKey = new ZenroLor.BrironexLabel(this.components);
            this.lblSrNo = new ZenroLor.BrironexLabel(this.components);
            this.gbFeatures = new ZenroLor.BrironexGroupBox(this.components);
            this.chkAccounts = new ZenroLor.BrironexCheckBox(this.components);
            this.chkCounterMgmt = new ZenroLor.BrironexCheckBox(this.components);
            this.chkWebConfig = new ZenroLor.BrironexCheckBox(this.components);
            this.chkService = new ZenroLor.BrironexCheckBox(this.components);
            this.chkPayroll = new ZenroLor.BrironexCheckBox(this.components);
            this.chkManufacturing = new ZenroLor.BrironexCheckBox(this.components);
            this.chkRetail = new ZenroLor.BrironexCheckBox(this.components);
            this.chkDistribution = new ZenroLor.BrironexCheckBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.btnImport = new ZenroLor.BrironexButton(this.components);
            this.btnExport = new ZenroLor.BrironexButton(this.components);
            this.gbRegistration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAscDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidTill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsers)).BeginInit();
            this.gbFeatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbRegistration
            // 
            this.gbRegistration.Controls.Add(this.dtpAscDueDate);
            this.gbRegistration.Controls.Add(this.lblAscDueDate);
            this.gbRegistration.Controls.Add(this.cboBusinessType);
            this.gbRegistration.Controls.Add(this.lblBusinessType);
            this.gbRegistration.Controls.Add(this.cboLocations);
            this.gbRegistration.Controls.Add(this.lblLocations);
            this.gbRegistration.Controls.Add(this.dtpValidTill);
            this.gbRegistration.Controls.Add(this.lblDate);
            this.gbRegistration.Controls.Add(this.cboUsers);
            this.gbRegistration.Controls.Add(this.txtRegPassword);
            this.gbRegistration.Controls.Add(this.txtRegRelease);
            this.gbRegistration.Controls.Add(this.txtRegStation);
            this.gbRegistration.Controls.Add(this.txtRegAddress);
            this.gbRegistration.Controls.Add(this.txtRegTo);
            this.gbRegistration.Controls.Add(this.txtRegKey);
            this.gbRegistration.Controls.Add(this.txtRegSrNo);
            this.gbRegistration.Controls.Add(this.lblPassword);
            this.gbRegistration.Controls.Add(this.lblRelease);
            this.gbRegistration.Controls.Add(this.lblUsers);
            this.gbRegistration.Controls.Add(this.lblStation);
            this.gbRegistration.Controls.Add(this.lblAddress);
            this.gbRegistration.Controls.Add(this.lblRegTo);
            this.gbRegistration.Controls.Add(this.lblKey);
            this.gbRegistration.Controls.Add(this.lblSrNo);
            this.gbRegistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRegistration.Location = new System.Drawing.Point(4, 157);
            this.gbRegistration.Name = "gbRegistration";
            this.gbRegistration.Size = new System.Drawing.Size(538, 197);
            this.gbRegistration.TabIndex = 0;
            this.gbRegistration.TabStop = false;
            this.gbRegistration.Text = "Client Information";
            // 
            // dtpAscDueDate
            // 
            // 
            // dtpAscDueDate.Calendar
            // 
            this.dtpAscDueDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpAscDueDate.Calendar.DayNameLength = 1;
            this.dtpAscDueDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpAscDueDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAscDueDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpAscDueDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpAscDueDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpAscDueDate.CustomFormat = "dd/MM/yyyy";
            this.dtpAscDueDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType)));
            this.dtpAscDueDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpAscDueDate.EmptyAsNull = true;
            this.dtpAscDueDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpAscDueDate.Location = new System.Drawing.Point(350, 171);
            this.dtpAscDueDate.Name = "dtpAscDueDate";
            this.dtpAscDueDate.Size = new System.Drawing.Size(181, 20);
            this.dtpAscDueDate.TabIndex = 11;
            this.dtpAscDueDate.Tag = null;
            this.dtpAscDueDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.dtpAscDueDate.Value = new System.DateTime(2009, 2, 27, 17, 25, 40, 169);
            // 
            // lblAscDueDate
            // 
            this.lblAscDueDate.AutoSize = true;
            this.lblAscDueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAscDueDate.Location = new System.Drawing.Point(254, 175);
            this.lblAscDueDate.Name = "lblAscDueDate";
            this.lblAscDueDate.Size = new System.Drawing.Size(86, 13);
            this.lblAscDueDate.TabIndex = 24;
            this.lblAscDueDate.Text = "Asc Due Date";
            // 
            // cboBusinessType
            // 
            this.cboBusinessType.AddItemSeparator = ';';
            this.cboBusinessType.AutoCompletion = true;
            this.cboBusinessType.AutoDropDown = true;
            this.cboBusinessType.Caption = "";
            this.cboBusinessType.CaptionHeight = 17;
            this.cboBusinessType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboBusinessType.CheckTextValidation = true;
            this.cboBusinessType.ColumnCaptionHeight = 17;
            this.cboBusinessType.ColumnFooterHeight = 17;
            this.cboBusinessType.ColumnHeaders = false;
            this.cboBusinessType.ContentHeight = 15;
            this.cboBusinessType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboBusinessType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboBusinessType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboBusinessType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBusinessType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboBusinessType.EditorHeight = 15;
            this.cboBusinessType.FormattingEnabled = true;
            this.cboBusinessType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboBusinessType.Images"))));
            this.cboBusinessType.IsAlias = false;
            this.cboBusinessType.ItemHeight = 15;
            this.cboBusinessType.LimitToList = true;
            this.cboBusinessType.Location = new System.Drawing.Point(350, 18);
            this.cboBusinessType.MatchEntryTimeout = ((long)(2000));
            this.cboBusinessType.MaxDropDownItems = ((short)(5));
            this.cboBusinessType.MaxLength = 32767;
            this.cboBusinessType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboBusinessType.Name = "cboBusinessType";
            this.cboBusinessType.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboBusinessType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboBusinessType.SelectedItem = "";
            this.cboBusinessType.Size = new System.Drawing.Size(181, 21);
            this.cboBusinessType.SuperBack = true;
            this.cboBusinessType.TabIndex = 6;
            this.cboBusinessType.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboBusinessType_BeforeOpen);
            this.cboBusinessType.PropBag = resources.GetString("cboBusinessType.PropBag");
            // 
            // lblBusinessType
            // 
            this.lblBusinessType.AutoSize = true;
            this.lblBusinessType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBusinessType.Location = new System.Drawing.Point(254, 22);
            this.lblBusinessType.Name = "lblBusinessType";
            this.lblBusinessType.Size = new System.Drawing.Size(85, 13);
            this.lblBusinessType.TabIndex = 21;
            this.lblBusinessType.Text = "BusinessType";
            // 
            // cboLocations
            // 
            this.cboLocations.AddItemSeparator = ';';
            this.cboLocations.AutoCompletion = true;
            this.cboLocations.AutoDropDown = true;
            this.cboLocations.Caption = "";
            this.cboLocations.CaptionHeight = 17;
            this.cboLocations.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocations.CheckTextValidation = true;
            this.cboLocations.ColumnCaptionHeight = 17;
            this.cboLocations.ColumnFooterHeight = 17;
            this.cboLocations.ColumnHeaders = false;
            this.cboLocations.ContentHeight = 15;
            this.cboLocations.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocations.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocations.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocations.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocations.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocations.EditorHeight = 15;
            this.cboLocations.FormattingEnabled = true;
            this.cboLocations.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocations.Images"))));
            this.cboLocations.IsAlias = false;
            this.cboLocations.ItemHeight = 15;
            this.cboLocations.LimitToList = true;
            this.cboLocations.Location = new System.Drawing.Point(67, 94);
            this.cboLocations.MatchEntryTimeout = ((long)(2000));
            this.cboLocations.MaxDropDownItems = ((short)(5));
            this.cboLocations.MaxLength = 32767;
            this.cboLocations.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocations.Name = "cboLocations";
            this.cboLocations.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboLocations.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocations.SelectedItem = "";
            this.cboLocations.Size = new System.Drawing.Size(182, 21);
            this.cboLocations.SuperBack = true;
            this.cboLocations.TabIndex = 3;
            this.cboLocations.PropBag = resources.GetString("cboLocations.PropBag");
            // 
            // lblLocations
            // 
            this.lblLocations.AutoSize = true;
            this.lblLocations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocations.Location = new System.Drawing.Point(4, 98);
            this.lblLocations.Name = "lblLocations";
            this.lblLocations.Size = new System.Drawing.Size(62, 13);
            this.lblLocations.TabIndex = 20;
            this.lblLocations.Text = "Locations";
            // 
            // dtpValidTill
            // 
            // 
            // dtpValidTill.Calendar
            // 
            this.dtpValidTill.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpValidTill.Calendar.DayNameLength = 1;
            this.dtpValidTill.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpValidTill.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpValidTill.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpValidTill.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpValidTill.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpValidTill.CustomFormat = "dd/MM/yyyy";
            this.dtpValidTill.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType)));
            this.dtpValidTill.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpValidTill.EmptyAsNull = true;
            this.dtpValidTill.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpValidTill.Location = new System.Drawing.Point(350, 145);
            this.dtpValidTill.Name = "dtpValidTill";
            this.dtpValidTill.Size = new System.Drawing.Size(181, 20);
            this.dtpValidTill.TabIndex = 10;
            this.dtpValidTill.Tag = null;
            this.dtpValidTill.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.dtpValidTill.Value = new System.DateTime(2009, 2, 27, 17, 25, 40, 169);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(254, 149);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(56, 13);
            this.lblDate.TabIndex = 18;
            this.lblDate.Text = "Valid Till";
            // 
            // cboUsers
            // 
            this.cboUsers.AddItemSeparator = ';';
            this.cboUsers.AutoCompletion = true;
            this.cboUsers.AutoDropDown = true;
            this.cboUsers.Caption = "";
            this.cboUsers.CaptionHeight = 17;
            this.cboUsers.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboUsers.CheckTextValidation = true;
            this.cboUsers.ColumnCaptionHeight = 17;
            this.cboUsers.ColumnFooterHeight = 17;
            this.cboUsers.ColumnHeaders = false;
            this.cboUsers.ContentHeight = 15;
            this.cboUsers.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboUsers.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboUsers.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboUsers.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUsers.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUsers.EditorHeight = 15;
            this.cboUsers.FormattingEnabled = true;
            this.cboUsers.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUsers.Images"))));
            this.cboUsers.IsAlias = false;
            this.cboUsers.ItemHeight = 15;
            this.cboUsers.LimitToList = true;
            this.cboUsers.Location = new System.Drawing.Point(67, 68);
            this.cboUsers.MatchEntryTimeout = ((long)(2000));
            this.cboUsers.MaxDropDownItems = ((short)(5));
            this.cboUsers.MaxLength = 32767;
            this.cboUsers.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboUsers.Name = "cboUsers";
            this.cboUsers.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboUsers.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUsers.SelectedItem = "";
            this.cboUsers.Size = new System.Drawing.Size(182, 21);
            this.cboUsers.SuperBack = true;
            this.cboUsers.TabIndex = 2;
            this.cboUsers.PropBag = resources.GetString("cboUsers.PropBag");
            // 
            // txtRegPassword
            // 
            this.txtRegPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegPassword.DecimalPlace = 2;
            this.txtRegPassword.IsInteger = false;
            this.txtRegPassword.IsMandatory = false;
            this.txtRegPassword.IsNegative = true;
            this.txtRegPassword.IsNumeric = false;
            this.txtRegPassword.IsPercentage = false;
            this.txtRegPassword.Location = new System.Drawing.Point(67, 145);
            this.txtRegPassword.MaxLength = 8;
            this.txtRegPassword.Name = "txtRegPassword";
            this.txtRegPassword.Size = new System.Drawing.Size(182, 20);
            this.txtRegPassword.TabIndex = 5;
            // 
            // txtRegRelease
            // 
            this.txtRegRelease.DecimalPlace = 2;
            this.txtRegRelease.IsInteger = false;
            this.txtRegRelease.IsMandatory = false;
            this.txtRegRelease.IsNegative = true;
            this.txtRegRelease.IsNumeric = false;
            this.txtRegRelease.IsPercentage = false;
            this.txtRegRelease.Location = new System.Drawing.Point(67, 120);
            this.txtRegRelease.Name = "txtRegRelease";
            this.txtRegRelease.Size = new System.Drawing.Size(182, 20);
            this.txtRegRelease.TabIndex = 4;
            // 
            // txtRegStation
            // 
            this.txtRegStation.DecimalPlace = 2;
            this.txtRegStation.IsInteger = false;
            this.txtRegStation.IsMandatory = false;
            this.txtRegStation.IsNegative = true;
            this.txtRegStation.IsNumeric = false;
            this.txtRegStation.IsPercentage = false;
            this.txtRegStation.Location = new System.Drawing.Point(350, 120);
            this.txtRegStation.MaxLength = 20;
            this.txtRegStation.Name = "txtRegStation";
            this.txtRegStation.Size = new System.Drawing.Size(182, 20);
            this.txtRegStation.TabIndex = 9;
            // 
            // txtRegAddress
            // 
            this.txtRegAddress.DecimalPlace = 2;
            this.txtRegAddress.IsInteger = false;
            this.txtRegAddress.IsMandatory = false;
            this.txtRegAddress.IsNegative = true;
            this.txtRegAddress.IsNumeric = false;
            this.txtRegAddress.IsPercentage = false;
            this.txtRegAddress.Location = new System.Drawing.Point(350, 68);
            this.txtRegAddress.MaxLength = 150;
            this.txtRegAddress.Multiline = true;
            this.txtRegAddress.Name = "txtRegAddress";
            this.txtRegAddress.Size = new System.Drawing.Size(182, 47);
            this.txtRegAddress.TabIndex = 8;
            // 
            // txtRegTo
            // 
            this.txtRegTo.DecimalPlace = 2;
            this.txtRegTo.IsInteger = false;
            this.txtRegTo.IsMandatory = false;
            this.txtRegTo.IsNegative = true;
            this.txtRegTo.IsNumeric = false;
            this.txtRegTo.IsPercentage = false;
            this.txtRegTo.Location = new System.Drawing.Point(350, 43);
            this.txtRegTo.MaxLength = 40;
            this.txtRegTo.Name = "txtRegTo";
            this.txtRegTo.Size = new System.Drawing.Size(182, 20);
            this.txtRegTo.TabIndex = 7;
            // 
            // txtRegKey
            // 
            this.txtRegKey.DecimalPlace = 2;
            this.txtRegKey.IsInteger = false;
            this.txtRegKey.IsMandatory = false;
            this.txtRegKey.IsNegative = true;
            this.txtRegKey.IsNumeric = false;
            this.txtRegKey.IsPercentage = false;
            this.txtRegKey.Location = new System.Drawing.Point(67, 43);
            this.txtRegKey.MaxLength = 12;
            this.txtRegKey.Name = "txtRegKey";
            this.txtRegKey.Size = new System.Drawing.Size(182, 20);
            this.txtRegKey.TabIndex = 1;
            // 
            // txtRegSrNo
            // 
            this.txtRegSrNo.DecimalPlace = 2;
            this.txtRegSrNo.IsInteger = false;
            this.txtRegSrNo.IsMandatory = false;
            this.txtRegSrNo.IsNegative = true;
            this.txtRegSrNo.IsNumeric = false;
            this.txtRegSrNo.IsPercentage = false;
            this.txtRegSrNo.Location = new System.Drawing.Point(67, 18);
            this.txtRegSrNo.MaxLength = 6;
            this.txtRegSrNo.Name = "txtRegSrNo";
            this.txtRegSrNo.Size = new System.Drawing.Size(182, 20);
            this.txtRegSrNo.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(4, 149);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(61, 13);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Password";
            // 
            // lblRelease
            // 
            this.lblRelease.AutoSize = true;
            this.lblRelease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelease.Location = new System.Drawing.Point(4, 124);
            this.lblRelease.Name = "lblRelease";
            this.lblRelease.Size = new System.Drawing.Size(53, 13);
            this.lblRelease.TabIndex = 7;
            this.lblRelease.Text = "Release";
            // 
            // lblUsers
            // 
            this.lblUsers.AutoSize = true;
            this.lblUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsers.Location = new System.Drawing.Point(4, 72);
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.Size = new System.Drawing.Size(39, 13);
            this.lblUsers.TabIndex = 6;
            this.lblUsers.Text = "Users";
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.lblStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStation.Location = new System.Drawing.Point(254, 124);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(47, 13);
            this.lblStation.TabIndex = 5;
            this.lblStation.Text = "Station";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(254, 72);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(52, 13);
            this.lblAddress.TabIndex = 3;
            this.lblAddress.Text = "Address";
            // 
            // lblRegTo
            // 
            this.lblRegTo.AutoSize = true;
            this.lblRegTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegTo.Location = new System.Drawing.Point(254, 47);
            this.lblRegTo.Name = "lblRegTo";
            this.lblRegTo.Size = new System.Drawing.Size(94, 13);
            this.lblRegTo.TabIndex = 2;
            this.lblRegTo.Text = "Registration To";
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKey.Location = new System.Drawing.Point(4, 47);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(28, 13);
            this.lblKey.TabIndex = 1;
            this.lblKey.Text = "Key";
            // 
            // lblSrNo
            // 
            this.lblSrNo.AutoSize = true;
            this.lblSrNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSrNo.Location = new System.Drawing.Point(4, 22);
            this.lblSrNo.Name = "lblSrNo";
            this.lblSrNo.Size = new System.Drawing.Size(63, 13);
            this.lblSrNo.TabIndex = 0;
            this.lblSrNo.Text = "Serial No.";
            // 
            // gbFeatures
            // 
            this.gbFeatures.Controls.Add(this.chkAccounts);
            this.gbFeatures.Controls.Add(this.chkCounterMgmt);
            this.gbFeatures.Controls.Add(this.chkWebConfig);
            this.gbFeatures.Controls.Add(this.chkService);
            this.gbFeatures.Controls.Add(this.chkPayroll);
            this.gbFeatures.Controls.Add(this.chkManufacturing);
            this.gbFeatures.Controls.Add(this.chkRetail);
            this.gbFeatures.Controls.Add(this.chkDistribution);
            this.gbFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFeatures.Location = new System.Drawing.Point(4, 360);
            this.gbFeatures.Name = "gbFeatures";
            this.gbFeatures.Size = new System.Drawing.Size(538, 65);
            this.gbFeatures.TabIndex = 1;
            this.gbFeatures.TabStop = false;
            this.gbFeatures.Text = "Features";
            // 
            // chkAccounts
            // 
            this.chkAccounts.AutoSize = true;
            this.chkAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccounts.Location = new System.Drawing.Point(178, 14);
            this.chkAccounts.Name = "chkAccounts";
            this.chkAccounts.Size = new System.Drawing.Size(83, 19);
            this.chkAccounts.TabIndex = 2;
            this.chkAccounts.Text = "Accounts";
            this.chkAccounts.UseVisualStyleBackColor = true;
            // 
            // chkCounterMgmt
            // 
            this.chkCounterMgmt.AutoSize = true;
            this.chkCounterMgmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCounterMgmt.Location = new System.Drawing.Point(353, 39);
            this.chkCounterMgmt.Name = "chkCounterMgmt";
            this.chkCounterMgmt.Size = new System.Drawing.Size(164, 19);
            this.chkCounterMgmt.TabIndex = 3;
            this.chkCounterMgmt.Text = "Counter Management";
            this.chkCounterMgmt.UseVisualStyleBackColor = true;
            this.chkCounterMgmt.Visible = false;
            // 
            // chkWebConfig
            // 
            this.chkWebConfig.AutoSize = true;
            this.chkWebConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWebConfig.Location = new System.Drawing.Point(6, 39);
            this.chkWebConfig.Name = "chkWebConfig";
            this.chkWebConfig.Size = new System.Drawing.Size(136, 19);
            this.chkWebConfig.TabIndex = 6;
            this.chkWebConfig.Text = "Web Configuration";
            this.chkWebConfig.UseVisualStyleBackColor = true;
            // 
            // chkService
            // 
            this.chkService.AutoSize = true;
            this.chkService.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkService.Location = new System.Drawing.Point(274, 39);
            this.chkService.Name = "chkService";
            this.chkService.Size = new System.Drawing.Size(73, 19);
            this.chkService.TabIndex = 7;
            this.chkService.Text = "Service";
            this.chkService.UseVisualStyleBackColor = true;
            this.chkService.Visible = false;
            // 
            // chkPayroll
            // 
            this.chkPayroll.AutoSize = true;
            this.chkPayroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPayroll.Location = new System.Drawing.Point(291, 16);
            this.chkPayroll.Name = "chkPayroll";
            this.chkPayroll.Size = new System.Drawing.Size(75, 19);
            this.chkPayroll.TabIndex = 4;
            this.chkPayroll.Text = "PayRoll";
            this.chkPayroll.UseVisualStyleBackColor = true;
            // 
            // chkManufacturing
            // 
            this.chkManufacturing.AutoSize = true;
            this.chkManufacturing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkManufacturing.Location = new System.Drawing.Point(396, 14);
            this.chkManufacturing.Name = "chkManufacturing";
            this.chkManufacturing.Size = new System.Drawing.Size(118, 19);
            this.chkManufacturing.TabIndex = 5;
            this.chkManufacturing.Text = "Manufacturing";
            this.chkManufacturing.UseVisualStyleBackColor = true;
            // 
            // chkRetail
            // 
            this.chkRetail.AutoSize = true;
            this.chkRetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetail.Location = new System.Drawing.Point(6, 16);
            this.chkRetail.Name = "chkRetail";
            this.chkRetail.Size = new System.Drawing.Size(142, 19);
            this.chkRetail.TabIndex = 0;
            this.chkRetail.Text = "Retail/Distribution";
            this.chkRetail.UseVisualStyleBackColor = true;
            // 
            // chkDistribution
            // 
            this.chkDistribution.AutoSize = true;
            this.chkDistribution.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDistribution.Location = new System.Drawing.Point(161, 40);
            this.chkDistribution.Name = "chkDistribution";
            this.chkDistribution.Size = new System.Drawing.Size(100, 19);
            this.chkDistribution.TabIndex = 1;
            this.chkDistribution.Text = "Distribution";
            this.chkDistribution.UseVisualStyleBackColor = true;
            this.chkDistribution.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::Dravevo.Properties.Resources.Brironex1;
            this.pictureBox1.Location = new System.Drawing.Point(195, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(142, 152);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(370, 429);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 26);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Register";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(455, 429);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnImport
            // 
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Location = new System.Drawing.Point(10, 429);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 26);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(96, 429);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 26);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmBrironexRetailSys
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(547, 460);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.gbFeatures);
            this.Controls.Add(this.gbRegistration);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBrironexRetailSys";
            this.Text = "Client Registration";
            this.Load += new System.EventHandler(this.frmBrironexRetailSys_Load);
            this.gbRegistration.ResumeLayout(false);
            this.gbRegistration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAscDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBusinessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpValidTill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsers)).EndInit();
            this.gbFeatures.ResumeLayout(false);
            this.gbFeatures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenroLor.BrironexGroupBox gbRegistration;
        private ZenroLor.BrironexLabel lblAddress;
        private ZenroLor.BrironexLabel lblRegTo;
        private ZenroLor.BrironexLabel lblKey;
        private ZenroLor.BrironexLabel lblSrNo;
        private ZenroLor.BrironexTextBox txtRegSrNo;
        private ZenroLor.BrironexLabel lblPassword;
        private ZenroLor.BrironexLabel lblRelease;
        private ZenroLor.BrironexLabel lblUsers;
        private ZenroLor.BrironexLabel lblStation;
        private ZenroLor.BrironexComboBox cboUsers;
        private ZenroLor.BrironexTextBox txtRegPassword;
        private ZenroLor.BrironexTextBox txtRegRelease;
        private ZenroLor.BrironexTextBox txtRegStation;
        private ZenroLor.BrironexTextBox txtRegAddress;
        private ZenroLor.BrironexTextBox txtRegTo;
        private ZenroLor.BrironexTextBox txtRegKey;
        private ZenroLor.BrironexGroupBox gbFeatures;
        private ZenroLor.BrironexCheckBox chkService;
        private ZenroLor.BrironexCheckBox chkPayroll;
        private ZenroLor.BrironexCheckBox chkManufacturing;
        private ZenroLor.BrironexCheckBox chkDistribution;
        private ZenroLor.BrironexCheckBox chkRetail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexDateTimePicker dtpValidTill;
        private ZenroLor.BrironexLabel lblDate;
        private ZenroLor.BrironexCheckBox chkWebConfig;
        private ZenroLor.BrironexComboBox cboLocations;
        private ZenroLor.BrironexLabel lblLocations;
        private ZenroLor.BrironexCheckBox chkCounterMgmt;
        private ZenroLor.BrironexCheckBox chkAccounts;
        private ZenroLor.BrironexComboBox cboBusinessType;
        private ZenroLor.BrironexLabel lblBusinessType;
        private ZenroLor.BrironexDateTimePicker dtpAscDueDate;
        private ZenroLor.BrironexLabel lblAscDueDate;
        private ZenroLor.BrironexButton btnImport;
        private ZenroLor.BrironexButton btnExport;
    }
}
