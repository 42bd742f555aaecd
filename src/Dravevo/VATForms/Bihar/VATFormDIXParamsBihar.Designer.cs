namespace Dravevo.VATForms.Bihar
{
    partial class VATFormDIXParamsBihar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VATFormDIXParamsBihar));
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.txtSlNo = new ZenroLor.BrironexTextBox();
            this.txtBookNo = new ZenroLor.BrironexTextBox();
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.txtStartSlNo = new ZenroLor.BrironexTextBox();
            this.swilLabel3 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel4 = new ZenroLor.BrironexLabel(this.components);
            this.cmbPrintDetail = new ZenroLor.BrironexComboBox(this.components);
            this.cmbPartyStatus = new ZenroLor.BrironexComboBox(this.components);
            this.lblPrintForParty = new ZenroLor.BrironexLabel(this.components);
            this.txtStatus = new ZenroLor.BrironexTextBox();
            this.swilLabel6 = new ZenroLor.BrironexLabel(this.components);
            this.swilLabel7 = new ZenroLor.BrironexLabel(this.components);
            this.dtpFilingDate = new ZenroLor.BrironexDateTimePicker();
            this.chkCounterfoil = new ZenroLor.BrironexCheckBox(this.components);
            this.chkDuplicate = new ZenroLor.BrironexCheckBox(this.components);
            this.chkOriginal = new ZenroLor.BrironexCheckBox(this.components);
            this.swilGroupBox1 = new ZenroLor.BrironexGroupBox(this.components);
            this.chkPageSkip = new ZenroLor.BrironexCheckBox(this.components);
            this.chkPrintNetAmt = new ZenroLor.BrironexCheckBox(this.components);
            this.ChkPrintVendorList = new ZenroLor.BrironexCheckBox(this.components);
            this.chkPrintSaleValue = new ZenroLor.BrironexCheckBox(this.components);
            this.chkPrintTaxAmt = new ZenroLor.BrironexCheckBox(this.components);
            this.chkPrintTaxableAmt = new ZenroLor.BrironexCheckBox(this.components);
            this.swilGroupBox2 = new ZenroLor.BrironexGroupBox(this.components);
            this.btnVendorList = new ZenroLor.BrironexButton(this.components);
            this.btnTaxTypes = new ZenroLor.BrironexButton(this.components);
            this.btnParty = new ZenroLor.BrironexButton(this.components);
            this.btnancel = new ZenroLor.BrironexButton(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPartyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFilingDate)).BeginInit();
            this.swilGroupBox1.SuspendLayout();
            this.swilGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Location = new System.Drawing.Point(1, 9);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(36, 13);
            this.swilLabel1.TabIndex = 0;
            this.swilLabel1.Text = "Sl.No.";
            // 
            // txtSlNo
            // 
            this.txtSlNo.DecimalPlace = 2;
            this.txtSlNo.IsInteger = false;
            this.txtSlNo.IsMandatory = false;
            this.txtSlNo.IsNegative = true;
            this.txtSlNo.IsNumeric = false;
            this.txtSlNo.IsPercentage = false;
            this.txtSlNo.Location = new System.Drawing.Point(130, 7);
            this.txtSlNo.Name = "txtSlNo";
            this.txtSlNo.Size = new System.Drawing.Size(81, 20);
            this.txtSlNo.TabIndex = 0;
            // 
            // txtBookNo
            // 
            this.txtBookNo.DecimalPlace = 2;
            this.txtBookNo.IsInteger = false;
            this.txtBookNo.IsMandatory = false;
            this.txtBookNo.IsNegative = true;
            this.txtBookNo.IsNumeric = false;
            this.txtBookNo.IsPercentage = false;
            this.txtBookNo.Location = new System.Drawing.Point(351, 7);
            this.txtBookNo.Name = "txtBookNo";
            this.txtBookNo.Size = new System.Drawing.Size(81, 20);
            this.txtBookNo.TabIndex = 1;
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Location = new System.Drawing.Point(237, 9);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(52, 13);
            this.swilLabel2.TabIndex = 2;
            this.swilLabel2.Text = "Book No.";
            // 
            // txtStartSlNo
            // 
            this.txtStartSlNo.DecimalPlace = 0;
            this.txtStartSlNo.IsInteger = false;
            this.txtStartSlNo.IsMandatory = false;
            this.txtStartSlNo.IsNegative = true;
            this.txtStartSlNo.IsNumeric = true;
            this.txtStartSlNo.IsPercentage = false;
            this.txtStartSlNo.Location = new System.Drawing.Point(130, 32);
            this.txtStartSlNo.MaxLength = 5;
            this.txtStartSlNo.Name = "txtStartSlNo";
            this.txtStartSlNo.Size = new System.Drawing.Size(42, 20);
            this.txtStartSlNo.TabIndex = 2;
            this.txtStartSlNo.Text = "0";
            this.txtStartSlNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // swilLabel3
            // 
            this.swilLabel3.AutoSize = true;
            this.swilLabel3.Location = new System.Drawing.Point(1, 34);
            this.swilLabel3.Name = "swilLabel3";
            this.swilLabel3.Size = new System.Drawing.Size(92, 13);
            this.swilLabel3.TabIndex = 4;
            this.swilLabel3.Text = "Starting Serial No.";
            // 
            // swilLabel4
            // 
            this.swilLabel4.AutoSize = true;
            this.swilLabel4.Location = new System.Drawing.Point(237, 34);
            this.swilLabel4.Name = "swilLabel4";
            this.swilLabel4.Size = new System.Drawing.Size(113, 13);
            this.swilLabel4.TabIndex = 6;
            this.swilLabel4.Text = "Print Form D-IX Details";
            // 
            // cmbPrintDetail
            // 
            this.cmbPrintDetail.AddItemSeparator = ';';
            this.cmbPrintDetail.AutoCompletion = true;
            this.cmbPrintDetail.AutoDropDown = true;
            this.cmbPrintDetail.Caption = "";
            this.cmbPrintDetail.CaptionHeight = 17;
            this.cmbPrintDetail.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbPrintDetail.CheckTextValidation = true;
            this.cmbPrintDetail.ColumnCaptionHeight = 17;
            this.cmbPrintDetail.ColumnFooterHeight = 17;
            this.cmbPrintDetail.ColumnHeaders = false;
            this.cmbPrintDetail.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropDownList;
            this.cmbPrintDetail.ContentHeight = 15;
            this.cmbPrintDetail.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cmbPrintDetail.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbPrintDetail.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropDownList;
            this.cmbPrintDetail.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbPrintDetail.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPrintDetail.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPrintDetail.EditorHeight = 15;
            this.cmbPrintDetail.FormattingEnabled = true;
            this.cmbPrintDetail.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbPrintDetail.Images"))));
            this.cmbPrintDetail.IsAlias = false;
            this.cmbPrintDetail.ItemHeight = 15;
            this.cmbPrintDetail.LimitToList = true;
            this.cmbPrintDetail.Location = new System.Drawing.Point(351, 32);
            this.cmbPrintDetail.MatchEntryTimeout = ((long)(2000));
            this.cmbPrintDetail.MaxDropDownItems = ((short)(5));
            this.cmbPrintDetail.MaxLength = 32767;
            this.cmbPrintDetail.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbPrintDetail.Name = "cmbPrintDetail";
            this.cmbPrintDetail.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbPrintDetail.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cmbPrintDetail.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbPrintDetail.SelectedItem = "";
            this.cmbPrintDetail.Size = new System.Drawing.Size(121, 21);
            this.cmbPrintDetail.SuperBack = true;
            this.cmbPrintDetail.TabIndex = 3;
            this.cmbPrintDetail.PropBag = resources.GetString("cmbPrintDetail.PropBag");
            // 
            // cmbPartyStatus
            // 
            this.cmbPartyStatus.AddItemSeparator = ';';
            this.cmbPartyStatus.AutoCompletion = true;
            this.cmbPartyStatus.AutoDropDown = true;
            this.cmbPartyStatus.Caption = "";
            this.cmbPartyStatus.CaptionHeight = 17;
            this.cmbPartyStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbPartyStatus.CheckTextValidation = true;
            this.cmbPartyStatus.ColumnCaptionHeight = 17;
            this.cmbPartyStatus.ColumnFooterHeight = 17;
            this.cmbPartyStatus.ColumnHeaders = false;
            this.cmbPartyStatus.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropDownList;
            this.cmbPartyStatus.ContentHeight = 15;
            this.cmbPartyStatus.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cmbPartyStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cmbPartyStatus.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropDownList;
            this.cmbPartyStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cmbPartyStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPartyStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPartyStatus.EditorHeight = 15;
            this.cmbPartyStatus.FormattingEnabled = true;
            this.cmbPartyStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cmbPartyStatus.Images"))));
            this.cmbPartyStatus.IsAlias = false;
            this.cmbPartyStatus.ItemHeight = 15;
            this.cmbPartyStatus.LimitToList = true;
            this.cmbPartyStatus.Location = new System.Drawing.Point(351, 59);
            this.cmbPartyStatus.MatchEntryTimeout = ((long)(2000));
            this.cmbPartyStatus.MaxDropDownItems = ((short)(5));
            this.cmbPartyStatus.MaxLength = 32767;
            this.cmbPartyStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cmbPartyStatus.Name = "cmbPartyStatus";
            this.cmbPartyStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cmbPartyStatus.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cmbPartyStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cmbPartyStatus.SelectedItem = "";
            this.cmbPartyStatus.Size = new System.Drawing.Size(121, 21);
            this.cmbPartyStatus.SuperBack = true;
            this.cmbPartyStatus.TabIndex = 5;
            this.cmbPartyStatus.PropBag = resources.GetString("cmbPartyStatus.PropBag");
            // 
            // lblPrintForParty
            // 
            this.lblPrintForParty.AutoSize = true;
            this.lblPrintForParty.Location = new System.Drawing.Point(237, 60);
            this.lblPrintForParty.Name = "lblPrintForParty";
            this.lblPrintForParty.Size = new System.Drawing.Size(93, 13);
            this.lblPrintForParty.TabIndex = 9;
            this.lblPrintForParty.Text = "Print For Customer";
            // 
            // txtStatus
            // 
            this.txtStatus.DecimalPlace = 2;
            this.txtStatus.IsInteger = false;
            this.txtStatus.IsMandatory = false;
            this.txtStatus.IsNegative = true;
            this.txtStatus.IsNumeric = false;
            this.txtStatus.IsPercentage = false;
            this.txtStatus.Location = new System.Drawing.Point(130, 57);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(104, 20);
            this.txtStatus.TabIndex = 4;
            // 
            // swilLabel6
            // 
            this.swilLabel6.AutoSize = true;
            this.swilLabel6.Location = new System.Drawing.Point(1, 59);
            this.swilLabel6.Name = "swilLabel6";
            this.swilLabel6.Size = new System.Drawing.Size(123, 13);
            this.swilLabel6.TabIndex = 11;
            this.swilLabel6.Text = "Status of Signing Person";
            // 
            // swilLabel7
            // 
            this.swilLabel7.AutoSize = true;
            this.swilLabel7.Location = new System.Drawing.Point(1, 84);
            this.swilLabel7.Name = "swilLabel7";
            this.swilLabel7.Size = new System.Drawing.Size(69, 13);
            this.swilLabel7.TabIndex = 13;
            this.swilLabel7.Text = "Date of Filing";
            // 
            // dtpFilingDate
            // 
            this.dtpFilingDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFilingDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFilingDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFilingDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFilingDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFilingDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFilingDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFilingDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.DateFormat | C1.Win.C1Input.FormatInfoInheritFlags.DateAndTimeSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DayOfMonthLeadingZero) 
            | C1.Win.C1Input.FormatInfoInheritFlags.WeekOfYearLeadingZero)));
            this.dtpFilingDate.EmptyAsNull = true;
            this.dtpFilingDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.dtpFilingDate.Location = new System.Drawing.Point(130, 84);
            this.dtpFilingDate.Name = "dtpFilingDate";
            this.dtpFilingDate.Size = new System.Drawing.Size(104, 20);
            this.dtpFilingDate.TabIndex = 6;
            this.dtpFilingDate.Tag = null;
            this.dtpFilingDate.Value = new System.DateTime(2009, 4, 8, 0, 0, 0, 0);
            this.dtpFilingDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // chkCounterfoil
            // 
            this.chkCounterfoil.AutoSize = true;
            this.chkCounterfoil.Checked = true;
            this.chkCounterfoil.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCounterfoil.Location = new System.Drawing.Point(8, 15);
            this.chkCounterfoil.Name = "chkCounterfoil";
            this.chkCounterfoil.Size = new System.Drawing.Size(102, 17);
            this.chkCounterfoil.TabIndex = 0;
            this.chkCounterfoil.Text = "COUNTERFOIL";
            this.chkCounterfoil.UseVisualStyleBackColor = true;
            // 
            // chkDuplicate
            // 
            this.chkDuplicate.AutoSize = true;
            this.chkDuplicate.Checked = true;
            this.chkDuplicate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicate.Location = new System.Drawing.Point(8, 61);
            this.chkDuplicate.Name = "chkDuplicate";
            this.chkDuplicate.Size = new System.Drawing.Size(86, 17);
            this.chkDuplicate.TabIndex = 2;
            this.chkDuplicate.Text = "DUPLICATE";
            this.chkDuplicate.UseVisualStyleBackColor = true;
            // 
            // chkOriginal
            // 
            this.chkOriginal.AutoSize = true;
            this.chkOriginal.Checked = true;
            this.chkOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOriginal.Location = new System.Drawing.Point(8, 38);
            this.chkOriginal.Name = "chkOriginal";
            this.chkOriginal.Size = new System.Drawing.Size(77, 17);
            this.chkOriginal.TabIndex = 1;
            this.chkOriginal.Text = "ORIGINAL";
            this.chkOriginal.UseVisualStyleBackColor = true;
            // 
            // swilGroupBox1
            // 
            this.swilGroupBox1.Controls.Add(this.chkCounterfoil);
            this.swilGroupBox1.Controls.Add(this.chkDuplicate);
            this.swilGroupBox1.Controls.Add(this.chkOriginal);
            this.swilGroupBox1.Location = new System.Drawing.Point(4, 110);
            this.swilGroupBox1.Name = "swilGroupBox1";
            this.swilGroupBox1.Size = new System.Drawing.Size(120, 83);
            this.swilGroupBox1.TabIndex = 7;
            this.swilGroupBox1.TabStop = false;
            // 
            // chkPageSkip
            // 
            this.chkPageSkip.AutoSize = true;
            this.chkPageSkip.Checked = true;
            this.chkPageSkip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPageSkip.Location = new System.Drawing.Point(6, 15);
            this.chkPageSkip.Name = "chkPageSkip";
            this.chkPageSkip.Size = new System.Drawing.Size(168, 17);
            this.chkPageSkip.TabIndex = 0;
            this.chkPageSkip.Text = "Page Skip For Each Customer";
            this.chkPageSkip.UseVisualStyleBackColor = true;
            // 
            // chkPrintNetAmt
            // 
            this.chkPrintNetAmt.AutoSize = true;
            this.chkPrintNetAmt.Checked = true;
            this.chkPrintNetAmt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintNetAmt.Location = new System.Drawing.Point(6, 38);
            this.chkPrintNetAmt.Name = "chkPrintNetAmt";
            this.chkPrintNetAmt.Size = new System.Drawing.Size(106, 17);
            this.chkPrintNetAmt.TabIndex = 2;
            this.chkPrintNetAmt.Text = "Print Net Amount";
            this.chkPrintNetAmt.UseVisualStyleBackColor = true;
            this.chkPrintNetAmt.CheckedChanged += new System.EventHandler(this.chkPrintNetAmt_CheckedChanged);
            // 
            // ChkPrintVendorList
            // 
            this.ChkPrintVendorList.AutoSize = true;
            this.ChkPrintVendorList.Checked = true;
            this.ChkPrintVendorList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkPrintVendorList.Location = new System.Drawing.Point(12, 203);
            this.ChkPrintVendorList.Name = "ChkPrintVendorList";
            this.ChkPrintVendorList.Size = new System.Drawing.Size(180, 17);
            this.ChkPrintVendorList.TabIndex = 9;
            this.ChkPrintVendorList.Text = "Print Local Purchase Vendor List";
            this.ChkPrintVendorList.UseVisualStyleBackColor = true;
            this.ChkPrintVendorList.CheckedChanged += new System.EventHandler(this.ChkPrintVendorList_CheckedChanged);
            // 
            // chkPrintSaleValue
            // 
            this.chkPrintSaleValue.AutoSize = true;
            this.chkPrintSaleValue.Checked = true;
            this.chkPrintSaleValue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintSaleValue.Location = new System.Drawing.Point(201, 15);
            this.chkPrintSaleValue.Name = "chkPrintSaleValue";
            this.chkPrintSaleValue.Size = new System.Drawing.Size(101, 17);
            this.chkPrintSaleValue.TabIndex = 1;
            this.chkPrintSaleValue.Text = "Print Sale Value";
            this.chkPrintSaleValue.UseVisualStyleBackColor = true;
            this.chkPrintSaleValue.CheckedChanged += new System.EventHandler(this.chkPrintSaleValue_CheckedChanged);
            // 
            // chkPrintTaxAmt
            // 
            this.chkPrintTaxAmt.AutoSize = true;
            this.chkPrintTaxAmt.Checked = true;
            this.chkPrintTaxAmt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintTaxAmt.Location = new System.Drawing.Point(6, 61);
            this.chkPrintTaxAmt.Name = "chkPrintTaxAmt";
            this.chkPrintTaxAmt.Size = new System.Drawing.Size(107, 17);
            this.chkPrintTaxAmt.TabIndex = 4;
            this.chkPrintTaxAmt.Text = "Print Tax Amount";
            this.chkPrintTaxAmt.UseVisualStyleBackColor = true;
            // 
            // chkPrintTaxableAmt
            // 
            this.chkPrintTaxableAmt.AutoSize = true;
            this.chkPrintTaxableAmt.Checked = true;
            this.chkPrintTaxableAmt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintTaxableAmt.Location = new System.Drawing.Point(201, 38);
            this.chkPrintTaxableAmt.Name = "chkPrintTaxableAmt";
            this.chkPrintTaxableAmt.Size = new System.Drawing.Size(127, 17);
            this.chkPrintTaxableAmt.TabIndex = 3;
            this.chkPrintTaxableAmt.Text = "Print Taxable Amount";
            this.chkPrintTaxableAmt.UseVisualStyleBackColor = true;
            // 
            // swilGroupBox2
            // 
            this.swilGroupBox2.Controls.Add(this.chkPageSkip);
            this.swilGroupBox2.Controls.Add(this.chkPrintSaleValue);
            this.swilGroupBox2.Controls.Add(this.chkPrintTaxAmt);
            this.swilGroupBox2.Controls.Add(this.chkPrintNetAmt);
            this.swilGroupBox2.Controls.Add(this.chkPrintTaxableAmt);
            this.swilGroupBox2.Location = new System.Drawing.Point(130, 110);
            this.swilGroupBox2.Name = "swilGroupBox2";
            this.swilGroupBox2.Size = new System.Drawing.Size(342, 83);
            this.swilGroupBox2.TabIndex = 8;
            this.swilGroupBox2.TabStop = false;
            // 
            // btnVendorList
            // 
            this.btnVendorList.Location = new System.Drawing.Point(220, 199);
            this.btnVendorList.Name = "btnVendorList";
            this.btnVendorList.Size = new System.Drawing.Size(80, 23);
            this.btnVendorList.TabIndex = 10;
            this.btnVendorList.Text = "V&endor";
            this.btnVendorList.UseVisualStyleBackColor = true;
            this.btnVendorList.Click += new System.EventHandler(this.btnVendorList_Click);
            // 
            // btnTaxTypes
            // 
            this.btnTaxTypes.Location = new System.Drawing.Point(98, 226);
            this.btnTaxTypes.Name = "btnTaxTypes";
            this.btnTaxTypes.Size = new System.Drawing.Size(80, 23);
            this.btnTaxTypes.TabIndex = 12;
            this.btnTaxTypes.Text = "&Tax Types";
            this.btnTaxTypes.UseVisualStyleBackColor = true;
            this.btnTaxTypes.Click += new System.EventHandler(this.btnTaxTypes_Click);
            // 
            // btnParty
            // 
            this.btnParty.Location = new System.Drawing.Point(12, 226);
            this.btnParty.Name = "btnParty";
            this.btnParty.Size = new System.Drawing.Size(80, 23);
            this.btnParty.TabIndex = 11;
            this.btnParty.Text = "C&ustomer";
            this.btnParty.UseVisualStyleBackColor = true;
            this.btnParty.Click += new System.EventHandler(this.btnParty_Click);
            // 
            // btnancel
            // 
            this.btnancel.Location = new System.Drawing.Point(396, 253);
            this.btnancel.Name = "btnancel";
            this.btnancel.Size = new System.Drawing.Size(80, 23);
            this.btnancel.TabIndex = 14;
            this.btnancel.Text = "&Cancel";
            this.btnancel.UseVisualStyleBackColor = true;
            this.btnancel.Click += new System.EventHandler(this.btnancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(310, 253);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // VATFormDIXParamsBihar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(481, 280);
            this.Controls.Add(this.btnancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnParty);
            this.Controls.Add(this.btnTaxTypes);
            this.Controls.Add(this.btnVendorList);
            this.Controls.Add(this.swilGroupBox2);
            this.Controls.Add(this.swilGroupBox1);
            this.Controls.Add(this.ChkPrintVendorList);
            this.Controls.Add(this.dtpFilingDate);
            this.Controls.Add(this.swilLabel7);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.swilLabel6);
            this.Controls.Add(this.cmbPartyStatus);
            this.Controls.Add(this.lblPrintForParty);
            this.Controls.Add(this.cmbPrintDetail);
            this.Controls.Add(this.swilLabel4);
            this.Controls.Add(this.txtStartSlNo);
            this.Controls.Add(this.swilLabel3);
            this.Controls.Add(this.txtBookNo);
            this.Controls.Add(this.swilLabel2);
            this.Controls.Add(this.txtSlNo);
            this.Controls.Add(this.swilLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "VATFormDIXParamsBihar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VAT Form - DIX(Parameters)";
            this.Load += new System.EventHandler(this.VATFormDIXParamsBihar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPartyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFilingDate)).EndInit();
            this.swilGroupBox1.ResumeLayout(false);
            this.swilGroupBox1.PerformLayout();
            this.swilGroupBox2.ResumeLayout(false);
            this.swilGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexTextBox txtSlNo;
        private ZenroLor.BrironexTextBox txtBookNo;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexTextBox txtStartSlNo;
        private ZenroLor.BrironexLabel swilLabel3;
        private ZenroLor.BrironexLabel swilLabel4;
        private ZenroLor.BrironexComboBox cmbPrintDetail;
        private ZenroLor.BrironexComboBox cmbPartyStatus;
        private ZenroLor.BrironexLabel lblPrintForParty;
        private ZenroLor.BrironexTextBox txtStatus;
        private ZenroLor.BrironexLabel swilLabel6;
        private ZenroLor.BrironexLabel swilLabel7;
        private ZenroLor.BrironexDateTimePicker dtpFilingDate;
        private ZenroLor.BrironexCheckBox chkCounterfoil;
        private ZenroLor.BrironexCheckBox chkDuplicate;
        private ZenroLor.BrironexCheckBox chkOriginal;
        private ZenroLor.BrironexGroupBox swilGroupBox1;
        private ZenroLor.BrironexCheckBox chkPageSkip;
        private ZenroLor.BrironexCheckBox chkPrintNetAmt;
        private ZenroLor.BrironexCheckBox ChkPrintVendorList;
        private ZenroLor.BrironexCheckBox chkPrintSaleValue;
        private ZenroLor.BrironexCheckBox chkPrintTaxAmt;
        private ZenroLor.BrironexCheckBox chkPrintTaxableAmt;
        private ZenroLor.BrironexGroupBox swilGroupBox2;
        private ZenroLor.BrironexButton btnVendorList;
        private ZenroLor.BrironexButton btnTaxTypes;
        private ZenroLor.BrironexButton btnParty;
        private ZenroLor.BrironexButton btnancel;
        private ZenroLor.BrironexButton btnOK;
    }
}
