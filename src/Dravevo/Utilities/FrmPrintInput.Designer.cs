namespace Dravevo.Utilities
{
    partial class FrmPrintInput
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintInput));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblReports = new ZenroLor.BrironexLabel(this.components);
            this.btnPrintOption = new ZenroLor.BrironexButton(this.components);
            this.lblTransaction = new ZenroLor.BrironexLabel(this.components);
            this.gbRange = new ZenroLor.BrironexGroupBox(this.components);
            this.cboSeries = new Dravevo.Custom_Controls.cboSeries();
            this.txtfrmNo = new ZenroLor.BrironexTextBox();
            this.txttoNo = new ZenroLor.BrironexTextBox();
            this.lblTo = new ZenroLor.BrironexLabel(this.components);
            this.lblFr = new ZenroLor.BrironexLabel(this.components);
            this.lblPartyName = new ZenroLor.BrironexLabel(this.components);
            this.LblCopies = new ZenroLor.BrironexLabel(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.txtCopyNo = new ZenroLor.BrironexTextBox();
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.ttPrintInput = new ZenroLor.BrironexToolTip(this.components);
            this.gbDateRange = new ZenroLor.BrironexGroupBox(this.components);
            this.lblToDate = new ZenroLor.BrironexLabel(this.components);
            this.lblFromDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.cboCustomer = new Dravevo.Custom_Controls.cboCustomer();
            this.cboVendor = new Dravevo.Custom_Controls.cboVendor();
            this.btnPreview = new ZenroLor.BrironexButton(this.components);
            this.cboTransaction = new ZenroLor.BrironexComboBox(this.components);
            this.cboPrintFormatFile = new Dravevo.Custom_Controls.cboPrintFormatFile();
            this.dgTranList = new ZenroLor.BrironexTrueDbGridNew();
            this.gbRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeries)).BeginInit();
            this.gbDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintFormatFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTranList)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Location = new System.Drawing.Point(3, 36);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(69, 13);
            this.lblReports.TabIndex = 2;
            this.lblReports.Text = "Format File";
            // 
            // btnPrintOption
            // 
            this.btnPrintOption.Location = new System.Drawing.Point(174, 200);
            this.btnPrintOption.Name = "btnPrintOption";
            this.btnPrintOption.Size = new System.Drawing.Size(97, 22);
            this.btnPrintOption.TabIndex = 7;
            this.btnPrintOption.Text = "Print &Option";
            this.btnPrintOption.UseVisualStyleBackColor = true;
            this.btnPrintOption.Click += new System.EventHandler(this.btnPrintOption_Click);
            // 
            // lblTransaction
            // 
            this.lblTransaction.AutoSize = true;
            this.lblTransaction.Location = new System.Drawing.Point(3, 9);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Size = new System.Drawing.Size(74, 13);
            this.lblTransaction.TabIndex = 0;
            this.lblTransaction.Text = "Transaction";
            // 
            // gbRange
            // 
            this.gbRange.Controls.Add(this.cboSeries);
            this.gbRange.Controls.Add(this.txtfrmNo);
            this.gbRange.Controls.Add(this.txttoNo);
            this.gbRange.Controls.Add(this.lblTo);
            this.gbRange.Controls.Add(this.lblFr);
            this.gbRange.Location = new System.Drawing.Point(267, 111);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(226, 79);
            this.gbRange.TabIndex = 5;
            this.gbRange.TabStop = false;
            this.gbRange.Text = "Range";
            // 
            // cboSeries
            // 
            this.cboSeries.AddItemSeparator = ';';
            this.cboSeries.AutoCompletion = true;
            this.cboSeries.AutoDropDown = true;
            this.cboSeries.Caption = "";
            this.cboSeries.CaptionHeight = 17;
            this.cboSeries.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSeries.CheckTextValidation = true;
            this.cboSeries.ColumnCaptionHeight = 17;
            this.cboSeries.ColumnFooterHeight = 17;
            this.cboSeries.ColumnHeaders = false;
            this.cboSeries.ContentHeight = 15;
            this.cboSeries.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSeries.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboSeries.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSeries.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSeries.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSeries.EditorHeight = 15;
            this.cboSeries.FormattingEnabled = true;
            this.cboSeries.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbSeries.Images"))));
            this.cboSeries.IsAlias = false;
            this.cboSeries.ItemHeight = 15;
            this.cboSeries.LimitToList = true;
            this.cboSeries.Location = new System.Drawing.Point(12, 19);
            this.cboSeries.MatchEntryTimeout = ((long)(2000));
            this.cboSeries.MaxDropDownItems = ((short)(5));
            this.cboSeries.MaxLength = 32767;
            this.cboSeries.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSeries.Name = "cmbSeries";
            this.cboSeries.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboSeries.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSeries.SelectedItem = "";
            this.cboSeries.Size = new System.Drawing.Size(205, 21);
            this.cboSeries.SuperBack = true;
            this.cboSeries.TabIndex = 0;
            this.cboSeries.PropBag = resources.GetString("cmbSeries.PropBag");
            // 
            // txtfrmNo
            // 
            this.txtfrmNo.DecimalPlace = 2;
            this.txtfrmNo.IsInteger = false;
            this.txtfrmNo.IsMandatory = false;
            this.txtfrmNo.IsNegative = true;
            this.txtfrmNo.IsNumeric = false;
            this.txtfrmNo.IsPercentage = false;
            this.txtfrmNo.Location = new System.Drawing.Point(51, 47);
            this.txtfrmNo.Name = "txtfrmNo";
            this.txtfrmNo.Size = new System.Drawing.Size(69, 20);
            this.txtfrmNo.TabIndex = 1;
            // 
            // txttoNo
            // 
            this.txttoNo.DecimalPlace = 2;
            this.txttoNo.IsInteger = false;
            this.txttoNo.IsMandatory = false;
            this.txttoNo.IsNegative = true;
            this.txttoNo.IsNumeric = false;
            this.txttoNo.IsPercentage = false;
            this.txttoNo.Location = new System.Drawing.Point(149, 47);
            this.txttoNo.Name = "txttoNo";
            this.txttoNo.Size = new System.Drawing.Size(68, 20);
            this.txttoNo.TabIndex = 2;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(122, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 15);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "To";
            // 
            // lblFr
            // 
            this.lblFr.AutoSize = true;
            this.lblFr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFr.Location = new System.Drawing.Point(10, 47);
            this.lblFr.Name = "lblFr";
            this.lblFr.Size = new System.Drawing.Size(40, 15);
            this.lblFr.TabIndex = 1;
            this.lblFr.Text = "From";
            // 
            // lblPartyName
            // 
            this.lblPartyName.AutoSize = true;
            this.lblPartyName.Location = new System.Drawing.Point(3, 64);
            this.lblPartyName.Name = "lblPartyName";
            this.lblPartyName.Size = new System.Drawing.Size(36, 13);
            this.lblPartyName.TabIndex = 2;
            this.lblPartyName.Text = "Party";
            // 
            // LblCopies
            // 
            this.LblCopies.AutoSize = true;
            this.LblCopies.Location = new System.Drawing.Point(3, 201);
            this.LblCopies.Name = "LblCopies";
            this.LblCopies.Size = new System.Drawing.Size(45, 13);
            this.LblCopies.TabIndex = 9;
            this.LblCopies.Text = "Copies";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(275, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(62, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "&Print";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtCopyNo
            // 
            this.txtCopyNo.DecimalPlace = 2;
            this.txtCopyNo.IsInteger = false;
            this.txtCopyNo.IsMandatory = false;
            this.txtCopyNo.IsNegative = true;
            this.txtCopyNo.IsNumeric = false;
            this.txtCopyNo.IsPercentage = false;
            this.txtCopyNo.Location = new System.Drawing.Point(77, 197);
            this.txtCopyNo.Name = "txtCopyNo";
            this.txtCopyNo.Size = new System.Drawing.Size(42, 20);
            this.txtCopyNo.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(410, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ttPrintInput
            // 
            this.ttPrintInput.IsBalloon = true;
            this.ttPrintInput.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.lblToDate);
            this.gbDateRange.Controls.Add(this.lblFromDate);
            this.gbDateRange.Controls.Add(this.dtpToDate);
            this.gbDateRange.Controls.Add(this.dtpFromDate);
            this.gbDateRange.Location = new System.Drawing.Point(83, 111);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(177, 79);
            this.gbDateRange.TabIndex = 4;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.Text = "Date Range";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(18, 47);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(23, 15);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(18, 19);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(40, 15);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Calendar.DayNameLength = 1;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType;
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(59, 47);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(105, 20);
            this.dtpToDate.TabIndex = 3;
            this.dtpToDate.Tag = null;
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Calendar.DayNameLength = 1;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType;
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(59, 19);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(107, 20);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cboCustomer
            // 
            this.cboCustomer.AddItemSeparator = ';';
            this.cboCustomer.AutoCompletion = true;
            this.cboCustomer.AutoDropDown = true;
            this.cboCustomer.Caption = "";
            this.cboCustomer.CaptionHeight = 17;
            this.cboCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCustomer.CheckTextValidation = true;
            this.cboCustomer.ColumnCaptionHeight = 17;
            this.cboCustomer.ColumnFooterHeight = 17;
            this.cboCustomer.ContentHeight = 15;
            this.cboCustomer.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCustomer.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.cboCustomer.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCustomer.DropDownWidth = 600;
            this.cboCustomer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCustomer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustomer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCustomer.EditorHeight = 15;
            this.cboCustomer.ExtendRightColumn = true;
            this.cboCustomer.FormattingEnabled = true;
            this.cboCustomer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCustomer.Images"))));
            this.cboCustomer.IsAlias = false;
            this.cboCustomer.ItemHeight = 15;
            this.cboCustomer.Location = new System.Drawing.Point(83, 60);
            this.cboCustomer.MatchEntryTimeout = ((long)(2000));
            this.cboCustomer.MaxDropDownItems = ((short)(5));
            this.cboCustomer.MaxLength = 32767;
            this.cboCustomer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCustomer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCustomer.SelectedItem = "";
            this.cboCustomer.Size = new System.Drawing.Size(410, 21);
            this.cboCustomer.SuperBack = true;
            this.cboCustomer.TabIndex = 2;
            this.cboCustomer.Tag = 205;
            this.cboCustomer.PropBag = resources.GetString("cboCustomer.PropBag");
            // 
            // cboVendor
            // 
            this.cboVendor.AddItemSeparator = ';';
            this.cboVendor.AutoCompletion = true;
            this.cboVendor.AutoDropDown = true;
            this.cboVendor.Caption = "";
            this.cboVendor.CaptionHeight = 17;
            this.cboVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVendor.CheckTextValidation = true;
            this.cboVendor.ColumnCaptionHeight = 17;
            this.cboVendor.ColumnFooterHeight = 17;
            this.cboVendor.ColumnHeaders = false;
            this.cboVendor.ContentHeight = 15;
            this.cboVendor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVendor.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.cboVendor.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboVendor.DropDownWidth = 600;
            this.cboVendor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVendor.EditorHeight = 15;
            this.cboVendor.FormattingEnabled = true;
            this.cboVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVendor.Images"))));
            this.cboVendor.IsAlias = false;
            this.cboVendor.ItemHeight = 15;
            this.cboVendor.Location = new System.Drawing.Point(83, 60);
            this.cboVendor.MatchEntryTimeout = ((long)(2000));
            this.cboVendor.MaxDropDownItems = ((short)(5));
            this.cboVendor.MaxLength = 32767;
            this.cboVendor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboVendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVendor.SelectedItem = "";
            this.cboVendor.Size = new System.Drawing.Size(410, 21);
            this.cboVendor.SuperBack = true;
            this.cboVendor.TabIndex = 2;
            this.cboVendor.Tag = 204;
            this.cboVendor.PropBag = resources.GetString("cboVendor.PropBag");
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(343, 200);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(62, 23);
            this.btnPreview.TabIndex = 9;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // cboTransaction
            // 
            this.cboTransaction.AddItemSeparator = ';';
            this.cboTransaction.AutoCompletion = true;
            this.cboTransaction.AutoDropDown = true;
            this.cboTransaction.Caption = "";
            this.cboTransaction.CaptionHeight = 17;
            this.cboTransaction.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboTransaction.CheckTextValidation = true;
            this.cboTransaction.ColumnCaptionHeight = 17;
            this.cboTransaction.ColumnFooterHeight = 17;
            this.cboTransaction.ColumnHeaders = false;
            this.cboTransaction.ContentHeight = 15;
            this.cboTransaction.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTransaction.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTransaction.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTransaction.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransaction.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTransaction.EditorHeight = 15;
            this.cboTransaction.FormattingEnabled = true;
            this.cboTransaction.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTransaction.Images"))));
            this.cboTransaction.IsAlias = false;
            this.cboTransaction.ItemHeight = 15;
            this.cboTransaction.LimitToList = true;
            this.cboTransaction.Location = new System.Drawing.Point(83, 5);
            this.cboTransaction.MatchEntryTimeout = ((long)(2000));
            this.cboTransaction.MaxDropDownItems = ((short)(5));
            this.cboTransaction.MaxLength = 32767;
            this.cboTransaction.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTransaction.Name = "cboTransaction";
            this.cboTransaction.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTransaction.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTransaction.SelectedItem = "";
            this.cboTransaction.Size = new System.Drawing.Size(410, 21);
            this.cboTransaction.SuperBack = true;
            this.cboTransaction.TabIndex = 0;
            this.cboTransaction.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboTransaction_ValueChange);
            this.cboTransaction.PropBag = resources.GetString("cboTransaction.PropBag");
            // 
            // cboPrintFormatFile
            // 
            this.cboPrintFormatFile.AddItemSeparator = ';';
            this.cboPrintFormatFile.AutoCompletion = true;
            this.cboPrintFormatFile.AutoDropDown = true;
            this.cboPrintFormatFile.Caption = "";
            this.cboPrintFormatFile.CaptionHeight = 17;
            this.cboPrintFormatFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPrintFormatFile.CheckTextValidation = true;
            this.cboPrintFormatFile.ColumnCaptionHeight = 17;
            this.cboPrintFormatFile.ColumnFooterHeight = 17;
            this.cboPrintFormatFile.ColumnHeaders = false;
            this.cboPrintFormatFile.ContentHeight = 15;
            this.cboPrintFormatFile.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPrintFormatFile.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPrintFormatFile.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPrintFormatFile.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrintFormatFile.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPrintFormatFile.EditorHeight = 15;
            this.cboPrintFormatFile.FormattingEnabled = true;
            this.cboPrintFormatFile.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPrintFormatFile.Images"))));
            this.cboPrintFormatFile.IsAlias = false;
            this.cboPrintFormatFile.ItemHeight = 15;
            this.cboPrintFormatFile.LimitToList = true;
            this.cboPrintFormatFile.Location = new System.Drawing.Point(83, 32);
            this.cboPrintFormatFile.MatchEntryTimeout = ((long)(2000));
            this.cboPrintFormatFile.MaxDropDownItems = ((short)(5));
            this.cboPrintFormatFile.MaxLength = 32767;
            this.cboPrintFormatFile.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPrintFormatFile.Name = "cboPrintFormatFile";
            this.cboPrintFormatFile.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboPrintFormatFile.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPrintFormatFile.SelectedItem = "";
            this.cboPrintFormatFile.Size = new System.Drawing.Size(410, 21);
            this.cboPrintFormatFile.SuperBack = true;
            this.cboPrintFormatFile.TabIndex = 1;
            this.cboPrintFormatFile.PropBag = resources.GetString("cboPrintFormatFile.PropBag");
            // 
            // dgTranList
            // 
            this.dgTranList.AllowAddNew = true;
            this.dgTranList.AllowDelete = true;
            this.dgTranList.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgTranList.CellTipsDelay = 200;
            this.dgTranList.FilterBar = true;
            this.dgTranList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgTranList.Images"))));
            this.dgTranList.Location = new System.Drawing.Point(5, 230);
            this.dgTranList.Name = "dgTranList";
            this.dgTranList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgTranList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgTranList.PreviewInfo.ZoomFactor = 75D;
            this.dgTranList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgTranList.PrintInfo.PageSettings")));
            this.dgTranList.Size = new System.Drawing.Size(488, 277);
            this.dgTranList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgTranList.TabIndex = 11;
            this.dgTranList.Text = "c1TrueDBGrid1";
            this.dgTranList.WrapCellPointer = true;
            this.dgTranList.DoubleClick += new System.EventHandler(this.dgTranList_DoubleClick);
            this.dgTranList.PropBag = resources.GetString("dgTranList.PropBag");
            // 
            // cboAccount
            // 
            this.cboAccount = new Dravevo.Custom_Controls.cboAccount(83, 86, 410, 21, "cboAccount", 3, true, "Posting Account");
            // 
            // lblAccount
            // 
            this.lblAccount = new ZenroLor.BrironexLabel(this.components, 3, 88, 80, 20, "Posting A/C", "lblAccount");
            // 
            // FrmPrintInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(495, 510);
            this.Controls.Add(this.dgTranList);
            this.Controls.Add(this.cboPrintFormatFile);
            this.Controls.Add(this.cboTransaction);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.gbRange);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.cboCustomer);
            this.Controls.Add(this.cboAccount);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblPartyName);
            this.Controls.Add(this.gbDateRange);
            this.Controls.Add(this.lblReports);
            this.Controls.Add(this.btnPrintOption);
            this.Controls.Add(this.lblTransaction);
            this.Controls.Add(this.LblCopies);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtCopyNo);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrintInput";
            this.Text = "Print Transaction";
            this.Load += new System.EventHandler(this.FrmPrintInput_Load);
            this.Shown += new System.EventHandler(this.FrmPrintInput_Shown);
            this.gbRange.ResumeLayout(false);
            this.gbRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeries)).EndInit();
            this.gbDateRange.ResumeLayout(false);
            this.gbDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPrintFormatFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTranList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexTextBox txtfrmNo;
        private ZenroLor.BrironexTextBox txttoNo;
        private ZenroLor.BrironexTextBox txtCopyNo;
        private ZenroLor.BrironexLabel LblCopies;
        private ZenroLor.BrironexLabel lblFr;
        private ZenroLor.BrironexLabel lblTo;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ZenroLor.BrironexGroupBox gbRange;
        private Dravevo.Custom_Controls.cboSeries cboSeries;
        private ZenroLor.BrironexLabel lblTransaction;
        private ZenroLor.BrironexToolTip ttPrintInput;
        private ZenroLor.BrironexButton btnPrintOption;
        private ZenroLor.BrironexLabel lblReports;
        private ZenroLor.BrironexLabel lblPartyName;
        private ZenroLor.BrironexGroupBox gbDateRange;
        private ZenroLor.BrironexLabel lblToDate;
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private Dravevo.Custom_Controls.cboCustomer cboCustomer;
        private Dravevo.Custom_Controls.cboVendor cboVendor;
        private ZenroLor.BrironexButton btnPreview;
        private ZenroLor.BrironexComboBox cboTransaction;
        private Dravevo.Custom_Controls.cboPrintFormatFile cboPrintFormatFile;
        private ZenroLor.BrironexTrueDbGridNew dgTranList;
        private Dravevo.Custom_Controls.cboAccount cboAccount;
        private ZenroLor.BrironexLabel lblAccount;
    }
}
