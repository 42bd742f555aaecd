namespace Dravevo.CommonUI
{
    partial class frmCustomerRegistration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerRegistration));
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.comboProduct = new Dravevo.Custom_Controls.cboProduct();
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel3 = new ZenroLor.BrironexLabel(this.components);
            this.cboCustomer = new Dravevo.Custom_Controls.cboCustomer();
            this.swilLabel4 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel5 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel6 = new ZenroLor.BrironexLabel(this.components);
            this.txtDealerInvNo = new ZenroLor.BrironexTextBox();
            this.swilGroupBox1 = new ZenroLor.BrironexGroupBox(this.components);
            this.swilLabel13 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel9 = new ZenroLor.BrironexLabel(this.components);
            this.txtCustomerRemark = new ZenroLor.BrironexTextBox();
            this.swilLabel8 = new ZenroLor.BrironexLabel(this.components);
            this.dtpCustomerInvDate = new ZenroLor.BrironexDateTimePicker();
            this.txtCustomerInvNo = new ZenroLor.BrironexTextBox();
            this.swilLabel7 = new ZenroLor.BrironexLabel(this.components);
            this.ComboUniqueID = new C1.Win.C1List.C1Combo();
            this.ttCustomerRegistration = new ZenroLor.BrironexToolTip(this.components);
            this.swilLabel11 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel10 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel12 = new ZenroLor.BrironexLabel(this.components);
            this.dtpDealerInvDate = new ZenroLor.BrironexDateTimePicker();
            this.cboDealer = new Dravevo.Custom_Controls.cboCustomer();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).BeginInit();
            this.swilGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustomerInvDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDealerInvDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDealer)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.Images.Add(((System.Drawing.Image)(resources.GetObject("dgName.Images"))));
            this.dgName.Location = new System.Drawing.Point(5, 179);
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(670, 237);
            this.dgName.TabIndex = 7;
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Location = new System.Drawing.Point(15, 34);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(44, 13);
            this.swilLabel1.TabIndex = 20;
            this.swilLabel1.Text = "Product";
            // 
            // comboProduct
            // 
            this.comboProduct.AddItemSeparator = ';';
            this.comboProduct.AllowSort = false;
            this.comboProduct.AutoDropDown = true;
            this.comboProduct.Caption = "";
            this.comboProduct.CaptionHeight = 17;
            this.comboProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.comboProduct.CheckTextValidation = true;
            this.comboProduct.ColumnCaptionHeight = 17;
            this.comboProduct.ColumnFooterHeight = 17;
            this.comboProduct.ColumnHeaders = false;
            this.comboProduct.ContentHeight = 15;
            this.comboProduct.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.comboProduct.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.comboProduct.EditorBackColor = System.Drawing.SystemColors.Window;
            this.comboProduct.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboProduct.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.comboProduct.EditorHeight = 15;
            this.comboProduct.FormattingEnabled = true;
            this.comboProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("comboProduct.Images"))));
            this.comboProduct.IsAlias = false;
            this.comboProduct.ItemHeight = 15;
            this.comboProduct.Location = new System.Drawing.Point(69, 31);
            this.comboProduct.MatchEntryTimeout = ((long)(2000));
            this.comboProduct.MaxDropDownItems = ((short)(5));
            this.comboProduct.MaxLength = 32767;
            this.comboProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.comboProduct.Name = "comboProduct";
            this.comboProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.comboProduct.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.comboProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.comboProduct.SelectedItem = "";
            this.comboProduct.Size = new System.Drawing.Size(291, 21);
            this.comboProduct.SuperBack = true;
            this.comboProduct.TabIndex = 0;
            this.comboProduct.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.comboProduct_ValueChange);
            this.comboProduct.PropBag = resources.GetString("comboProduct.PropBag");
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Location = new System.Drawing.Point(16, 59);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(38, 13);
            this.swilLabel2.TabIndex = 24;
            this.swilLabel2.Text = "Dealer";
            // 
            // swilLabel3
            // 
            this.swilLabel3.AutoSize = true;
            this.swilLabel3.Location = new System.Drawing.Point(16, 85);
            this.swilLabel3.Name = "swilLabel3";
            this.swilLabel3.Size = new System.Drawing.Size(51, 13);
            this.swilLabel3.TabIndex = 26;
            this.swilLabel3.Text = "Customer";
            // 
            // cboCustomer
            // 
            this.cboCustomer.AddItemSeparator = ';';
            this.cboCustomer.AllowSort = false;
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
            this.cboCustomer.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCustomer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCustomer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboCustomer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCustomer.EditorHeight = 15;
            this.cboCustomer.ExtendRightColumn = true;
            this.cboCustomer.FormattingEnabled = true;
            this.cboCustomer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCustomer.Images"))));
            this.cboCustomer.IsAlias = false;
            this.cboCustomer.ItemHeight = 15;
            this.cboCustomer.Location = new System.Drawing.Point(69, 83);
            this.cboCustomer.MatchEntryTimeout = ((long)(2000));
            this.cboCustomer.MaxDropDownItems = ((short)(5));
            this.cboCustomer.MaxLength = 32767;
            this.cboCustomer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboCustomer.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCustomer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCustomer.SelectedItem = "";
            this.cboCustomer.Size = new System.Drawing.Size(291, 21);
            this.cboCustomer.SuperBack = true;
            this.cboCustomer.TabIndex = 5;
            this.cboCustomer.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboCustomerAct_ValueChange);
            this.cboCustomer.PropBag = resources.GetString("cboCustomer.PropBag");
            // 
            // swilLabel4
            // 
            this.swilLabel4.AutoSize = true;
            this.swilLabel4.Location = new System.Drawing.Point(374, 34);
            this.swilLabel4.Name = "swilLabel4";
            this.swilLabel4.Size = new System.Drawing.Size(55, 13);
            this.swilLabel4.TabIndex = 28;
            this.swilLabel4.Text = "Unique ID";
            // 
            // swilLabel5
            // 
            this.swilLabel5.AutoSize = true;
            this.swilLabel5.Location = new System.Drawing.Point(367, 59);
            this.swilLabel5.Name = "swilLabel5";
            this.swilLabel5.Size = new System.Drawing.Size(62, 13);
            this.swilLabel5.TabIndex = 29;
            this.swilLabel5.Text = "Invoice No.";
            // 
            // swilLabel6
            // 
            this.swilLabel6.AutoSize = true;
            this.swilLabel6.Location = new System.Drawing.Point(531, 59);
            this.swilLabel6.Name = "swilLabel6";
            this.swilLabel6.Size = new System.Drawing.Size(30, 13);
            this.swilLabel6.TabIndex = 30;
            this.swilLabel6.Text = "Date";
            // 
            // txtDealerInvNo
            // 
            this.txtDealerInvNo.DecimalPlace = 2;
            this.txtDealerInvNo.Enabled = false;
            this.txtDealerInvNo.IsInteger = false;
            this.txtDealerInvNo.IsMandatory = false;
            this.txtDealerInvNo.IsNegative = true;
            this.txtDealerInvNo.IsNumeric = false;
            this.txtDealerInvNo.IsPercentage = false;
            this.txtDealerInvNo.Location = new System.Drawing.Point(432, 57);
            this.txtDealerInvNo.Name = "txtDealerInvNo";
            this.txtDealerInvNo.Size = new System.Drawing.Size(82, 20);
            this.txtDealerInvNo.TabIndex = 3;
            // 
            // swilGroupBox1
            // 
            this.swilGroupBox1.Controls.Add(this.swilLabel13);
            this.swilGroupBox1.Controls.Add(this.swilLabel9);
            this.swilGroupBox1.Controls.Add(this.txtCustomerRemark);
            this.swilGroupBox1.Controls.Add(this.swilLabel8);
            this.swilGroupBox1.Controls.Add(this.dtpCustomerInvDate);
            this.swilGroupBox1.Controls.Add(this.txtCustomerInvNo);
            this.swilGroupBox1.Controls.Add(this.swilLabel7);
            this.swilGroupBox1.Location = new System.Drawing.Point(6, 112);
            this.swilGroupBox1.Name = "swilGroupBox1";
            this.swilGroupBox1.Size = new System.Drawing.Size(668, 60);
            this.swilGroupBox1.TabIndex = 6;
            this.swilGroupBox1.TabStop = false;
            this.swilGroupBox1.Text = "Customer Purchase Detail";
            // 
            // swilLabel13
            // 
            this.swilLabel13.AutoSize = true;
            this.swilLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.swilLabel13.ForeColor = System.Drawing.Color.Red;
            this.swilLabel13.Location = new System.Drawing.Point(8, 19);
            this.swilLabel13.Name = "swilLabel13";
            this.swilLabel13.Size = new System.Drawing.Size(12, 13);
            this.swilLabel13.TabIndex = 36;
            this.swilLabel13.Text = "*";
            // 
            // swilLabel9
            // 
            this.swilLabel9.AutoSize = true;
            this.swilLabel9.Location = new System.Drawing.Point(398, 17);
            this.swilLabel9.Name = "swilLabel9";
            this.swilLabel9.Size = new System.Drawing.Size(44, 13);
            this.swilLabel9.TabIndex = 37;
            this.swilLabel9.Text = "Remark";
            // 
            // txtCustomerRemark
            // 
            this.txtCustomerRemark.DecimalPlace = 2;
            this.txtCustomerRemark.IsInteger = false;
            this.txtCustomerRemark.IsMandatory = false;
            this.txtCustomerRemark.IsNegative = true;
            this.txtCustomerRemark.IsNumeric = false;
            this.txtCustomerRemark.IsPercentage = false;
            this.txtCustomerRemark.Location = new System.Drawing.Point(199, 35);
            this.txtCustomerRemark.Name = "txtCustomerRemark";
            this.txtCustomerRemark.Size = new System.Drawing.Size(461, 20);
            this.txtCustomerRemark.TabIndex = 2;
            // 
            // swilLabel8
            // 
            this.swilLabel8.AutoSize = true;
            this.swilLabel8.Location = new System.Drawing.Point(128, 17);
            this.swilLabel8.Name = "swilLabel8";
            this.swilLabel8.Size = new System.Drawing.Size(30, 13);
            this.swilLabel8.TabIndex = 34;
            this.swilLabel8.Text = "Date";
            // 
            // dtpCustomerInvDate
            // 
            this.dtpCustomerInvDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpCustomerInvDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpCustomerInvDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpCustomerInvDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpCustomerInvDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpCustomerInvDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpCustomerInvDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpCustomerInvDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpCustomerInvDate.EmptyAsNull = true;
            this.dtpCustomerInvDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpCustomerInvDate.Location = new System.Drawing.Point(94, 35);
            this.dtpCustomerInvDate.Name = "dtpCustomerInvDate";
            this.dtpCustomerInvDate.Size = new System.Drawing.Size(102, 20);
            this.dtpCustomerInvDate.TabIndex = 1;
            this.dtpCustomerInvDate.Tag = null;
            this.dtpCustomerInvDate.Value = new System.DateTime(2009, 4, 18, 15, 40, 51, 996);
            this.dtpCustomerInvDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtCustomerInvNo
            // 
            this.txtCustomerInvNo.DecimalPlace = 2;
            this.txtCustomerInvNo.IsInteger = false;
            this.txtCustomerInvNo.IsMandatory = false;
            this.txtCustomerInvNo.IsNegative = true;
            this.txtCustomerInvNo.IsNumeric = false;
            this.txtCustomerInvNo.IsPercentage = false;
            this.txtCustomerInvNo.Location = new System.Drawing.Point(8, 35);
            this.txtCustomerInvNo.Name = "txtCustomerInvNo";
            this.txtCustomerInvNo.Size = new System.Drawing.Size(83, 20);
            this.txtCustomerInvNo.TabIndex = 0;
            // 
            // swilLabel7
            // 
            this.swilLabel7.AutoSize = true;
            this.swilLabel7.Location = new System.Drawing.Point(22, 17);
            this.swilLabel7.Name = "swilLabel7";
            this.swilLabel7.Size = new System.Drawing.Size(62, 13);
            this.swilLabel7.TabIndex = 34;
            this.swilLabel7.Text = "Invoice No.";
            // 
            // ComboUniqueID
            // 
            this.ComboUniqueID.AddItemSeparator = ';';
            this.ComboUniqueID.AllowSort = false;
            this.ComboUniqueID.AutoCompletion = true;
            this.ComboUniqueID.AutoDropDown = true;
            this.ComboUniqueID.Caption = "";
            this.ComboUniqueID.CaptionHeight = 17;
            this.ComboUniqueID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ComboUniqueID.ColumnCaptionHeight = 17;
            this.ComboUniqueID.ColumnFooterHeight = 17;
            this.ComboUniqueID.ColumnHeaders = false;
            this.ComboUniqueID.ContentHeight = 15;
            this.ComboUniqueID.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.ComboUniqueID.EditorBackColor = System.Drawing.SystemColors.Window;
            this.ComboUniqueID.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ComboUniqueID.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboUniqueID.EditorHeight = 15;
            this.ComboUniqueID.Images.Add(((System.Drawing.Image)(resources.GetObject("ComboUniqueID.Images"))));
            this.ComboUniqueID.ItemHeight = 15;
            this.ComboUniqueID.LimitToList = true;
            this.ComboUniqueID.Location = new System.Drawing.Point(432, 31);
            this.ComboUniqueID.MatchEntryTimeout = ((long)(2000));
            this.ComboUniqueID.MaxDropDownItems = ((short)(5));
            this.ComboUniqueID.MaxLength = 32767;
            this.ComboUniqueID.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.ComboUniqueID.Name = "ComboUniqueID";
            this.ComboUniqueID.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ComboUniqueID.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.ComboUniqueID.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ComboUniqueID.Size = new System.Drawing.Size(242, 21);
            this.ComboUniqueID.SuperBack = true;
            this.ComboUniqueID.TabIndex = 1;
            this.ComboUniqueID.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.ComboUniqueID_BeforeOpen);
            this.ComboUniqueID.SelectedValueChanged += new System.EventHandler(this.ComboUniqueID_SelectedValueChanged);
            this.ComboUniqueID.PropBag = resources.GetString("ComboUniqueID.PropBag");
            // 
            // swilLabel11
            // 
            this.swilLabel11.AutoSize = true;
            this.swilLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.swilLabel11.ForeColor = System.Drawing.Color.Red;
            this.swilLabel11.Location = new System.Drawing.Point(2, 35);
            this.swilLabel11.Name = "swilLabel11";
            this.swilLabel11.Size = new System.Drawing.Size(12, 13);
            this.swilLabel11.TabIndex = 33;
            this.swilLabel11.Text = "*";
            // 
            // swilLabel10
            // 
            this.swilLabel10.AutoSize = true;
            this.swilLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.swilLabel10.ForeColor = System.Drawing.Color.Red;
            this.swilLabel10.Location = new System.Drawing.Point(362, 35);
            this.swilLabel10.Name = "swilLabel10";
            this.swilLabel10.Size = new System.Drawing.Size(12, 13);
            this.swilLabel10.TabIndex = 34;
            this.swilLabel10.Text = "*";
            // 
            // swilLabel12
            // 
            this.swilLabel12.AutoSize = true;
            this.swilLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.swilLabel12.ForeColor = System.Drawing.Color.Red;
            this.swilLabel12.Location = new System.Drawing.Point(3, 88);
            this.swilLabel12.Name = "swilLabel12";
            this.swilLabel12.Size = new System.Drawing.Size(12, 13);
            this.swilLabel12.TabIndex = 35;
            this.swilLabel12.Text = "*";
            // 
            // dtpDealerInvDate
            // 
            this.dtpDealerInvDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDealerInvDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDealerInvDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpDealerInvDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDealerInvDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDealerInvDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDealerInvDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDealerInvDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpDealerInvDate.EmptyAsNull = true;
            this.dtpDealerInvDate.Enabled = false;
            this.dtpDealerInvDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpDealerInvDate.Location = new System.Drawing.Point(572, 57);
            this.dtpDealerInvDate.Name = "dtpDealerInvDate";
            this.dtpDealerInvDate.Size = new System.Drawing.Size(102, 20);
            this.dtpDealerInvDate.TabIndex = 4;
            this.dtpDealerInvDate.Tag = null;
            this.dtpDealerInvDate.Value = new System.DateTime(2009, 4, 23, 15, 51, 48, 830);
            this.dtpDealerInvDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cboDealer
            // 
            this.cboDealer.AddItemSeparator = ';';
            this.cboDealer.AutoCompletion = true;
            this.cboDealer.AutoDropDown = true;
            this.cboDealer.Caption = "";
            this.cboDealer.CaptionHeight = 17;
            this.cboDealer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboDealer.CheckTextValidation = true;
            this.cboDealer.ColumnCaptionHeight = 17;
            this.cboDealer.ColumnFooterHeight = 17;
            this.cboDealer.ContentHeight = 15;
            this.cboDealer.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboDealer.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboDealer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboDealer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboDealer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDealer.EditorHeight = 15;
            this.cboDealer.Enabled = false;
            this.cboDealer.ExtendRightColumn = true;
            this.cboDealer.FormattingEnabled = true;
            this.cboDealer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboDealer.Images"))));
            this.cboDealer.IsAlias = false;
            this.cboDealer.ItemHeight = 15;
            this.cboDealer.Location = new System.Drawing.Point(69, 57);
            this.cboDealer.MatchEntryTimeout = ((long)(2000));
            this.cboDealer.MaxDropDownItems = ((short)(5));
            this.cboDealer.MaxLength = 32767;
            this.cboDealer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboDealer.Name = "cboDealer";
            this.cboDealer.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboDealer.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboDealer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboDealer.SelectedItem = "";
            this.cboDealer.Size = new System.Drawing.Size(291, 21);
            this.cboDealer.SuperBack = true;
            this.cboDealer.TabIndex = 2;
            this.cboDealer.PropBag = resources.GetString("cboDealer.PropBag");
            // 
            // frmCustomerRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 420);
            this.Controls.Add(this.cboDealer);
            this.Controls.Add(this.dtpDealerInvDate);
            this.Controls.Add(this.swilLabel12);
            this.Controls.Add(this.swilLabel10);
            this.Controls.Add(this.swilLabel11);
            this.Controls.Add(this.ComboUniqueID);
            this.Controls.Add(this.swilGroupBox1);
            this.Controls.Add(this.txtDealerInvNo);
            this.Controls.Add(this.swilLabel6);
            this.Controls.Add(this.swilLabel5);
            this.Controls.Add(this.swilLabel4);
            this.Controls.Add(this.swilLabel3);
            this.Controls.Add(this.cboCustomer);
            this.Controls.Add(this.swilLabel2);
            this.Controls.Add(this.swilLabel1);
            this.Controls.Add(this.comboProduct);
            this.Name = "frmCustomerRegistration";
            this.Tag = "329";
            this.Text = "Customer Registration";
            this.Controls.SetChildIndex(this.comboProduct, 0);
            this.Controls.SetChildIndex(this.swilLabel1, 0);
            this.Controls.SetChildIndex(this.dgName, 0);
            this.Controls.SetChildIndex(this.swilLabel2, 0);
            this.Controls.SetChildIndex(this.cboCustomer, 0);
            this.Controls.SetChildIndex(this.swilLabel3, 0);
            this.Controls.SetChildIndex(this.swilLabel4, 0);
            this.Controls.SetChildIndex(this.swilLabel5, 0);
            this.Controls.SetChildIndex(this.swilLabel6, 0);
            this.Controls.SetChildIndex(this.txtDealerInvNo, 0);
            this.Controls.SetChildIndex(this.swilGroupBox1, 0);
            this.Controls.SetChildIndex(this.ComboUniqueID, 0);
            this.Controls.SetChildIndex(this.swilLabel11, 0);
            this.Controls.SetChildIndex(this.swilLabel10, 0);
            this.Controls.SetChildIndex(this.swilLabel12, 0);
            this.Controls.SetChildIndex(this.dtpDealerInvDate, 0);
            this.Controls.SetChildIndex(this.cboDealer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).EndInit();
            this.swilGroupBox1.ResumeLayout(false);
            this.swilGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCustomerInvDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDealerInvDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDealer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        Dravevo.Custom_Controls.cboProduct comboProduct;
        ZenroLor.BrironexLabel swilLabel1;
        ZenroLor.BrironexLabel swilLabel2;
        ZenroLor.BrironexLabel swilLabel3;
        Dravevo.Custom_Controls.cboCustomer cboCustomer;
        ZenroLor.BrironexLabel swilLabel4;
        ZenroLor.BrironexLabel swilLabel5;
        ZenroLor.BrironexLabel swilLabel6;
        ZenroLor.BrironexTextBox txtDealerInvNo;
        ZenroLor.BrironexGroupBox swilGroupBox1;
        ZenroLor.BrironexTextBox txtCustomerInvNo;
        ZenroLor.BrironexLabel swilLabel7;
        ZenroLor.BrironexTextBox txtCustomerRemark;
        ZenroLor.BrironexLabel swilLabel8;
        ZenroLor.BrironexDateTimePicker dtpCustomerInvDate;
        ZenroLor.BrironexLabel swilLabel9;
        C1.Win.C1List.C1Combo ComboUniqueID;
        ZenroLor.BrironexToolTip ttCustomerRegistration;
        ZenroLor.BrironexLabel swilLabel11;
        ZenroLor.BrironexLabel swilLabel10;
        ZenroLor.BrironexLabel swilLabel13;
        ZenroLor.BrironexLabel swilLabel12;
        ZenroLor.BrironexDateTimePicker dtpDealerInvDate;
        Dravevo.Custom_Controls.cboCustomer cboDealer;
    }
}
