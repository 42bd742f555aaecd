namespace Dravevo.Utilities
{
    partial class frmQuriesDesigner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuriesDesigner));
            this.grpQueryDetail = new ZenroLor.BrironexGroupBox(this.components);
            this.lblConnection = new ZenroLor.BrironexLabel(this.components);
            this.txtConnection = new ZenroLor.BrironexTextBox();
            this.lblMandatory2 = new ZenroLor.BrironexLabel(this.components);
            this.rtbQueries = new ZenroLor.BrironexRichTextBox();
            this.lblMandatory = new ZenroLor.BrironexLabel(this.components);
            this.lblQuery = new ZenroLor.BrironexLabel(this.components);
            this.lblQueryName = new ZenroLor.BrironexLabel(this.components);
            this.txtQueryName = new ZenroLor.BrironexTextBox();
            this.grpHelp = new ZenroLor.BrironexGroupBox(this.components);
            this.lblParamType = new ZenroLor.BrironexLabel(this.components);
            this.lblSelectParameter = new ZenroLor.BrironexLabel(this.components);
            this.lblSelectProcedure = new ZenroLor.BrironexLabel(this.components);
            this.txtSprocedure = new ZenroLor.BrironexTextBox();
            this.cboSp = new ZenroLor.BrironexComboBox(this.components);
            this.cboSelectProcedure = new ZenroLor.BrironexComboBox(this.components);
            this.lblType = new ZenroLor.BrironexLabel(this.components);
            this.lblColumn = new ZenroLor.BrironexLabel(this.components);
            this.lblTable = new ZenroLor.BrironexLabel(this.components);
            this.txtType = new ZenroLor.BrironexTextBox();
            this.cboColumns = new ZenroLor.BrironexComboBox(this.components);
            this.cbotable = new ZenroLor.BrironexComboBox(this.components);
            this.grpFilter = new ZenroLor.BrironexGroupBox(this.components);
            this.btnExecute = new ZenroLor.BrironexButton(this.components);
            this.lblToDate = new ZenroLor.BrironexLabel(this.components);
            this.lblFromDate = new ZenroLor.BrironexLabel(this.components);
            this.txtID = new ZenroLor.BrironexTextBox();
            this.lblID = new ZenroLor.BrironexLabel(this.components);
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.lblValue2 = new ZenroLor.BrironexLabel(this.components);
            this.lblValue1 = new ZenroLor.BrironexLabel(this.components);
            this.txtValue2 = new ZenroLor.BrironexTextBox();
            this.txtValue1 = new ZenroLor.BrironexTextBox();
            this.btnAccount = new ZenroLor.BrironexButton(this.components);
            this.btnCustomer = new ZenroLor.BrironexButton(this.components);
            this.btnVendor = new ZenroLor.BrironexButton(this.components);
            this.btnProduct = new ZenroLor.BrironexButton(this.components);
            this.grpResult = new ZenroLor.BrironexGroupBox(this.components);
            this.dgResult = new ZenroLor.BrironexFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).BeginInit();
            this.grpQueryDetail.SuspendLayout();
            this.grpHelp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbotable)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            this.grpResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            // 
            // dispHelp
            // 
            this.dispHelp.Location = new System.Drawing.Point(788, 25);
            this.dispHelp.Size = new System.Drawing.Size(1, 473);
            // 
            // grpQueryDetail
            // 
            this.grpQueryDetail.Controls.Add(this.lblConnection);
            this.grpQueryDetail.Controls.Add(this.txtConnection);
            this.grpQueryDetail.Controls.Add(this.lblMandatory2);
            this.grpQueryDetail.Controls.Add(this.rtbQueries);
            this.grpQueryDetail.Controls.Add(this.lblMandatory);
            this.grpQueryDetail.Controls.Add(this.lblQuery);
            this.grpQueryDetail.Controls.Add(this.lblQueryName);
            this.grpQueryDetail.Controls.Add(this.txtQueryName);
            this.grpQueryDetail.Location = new System.Drawing.Point(5, 28);
            this.grpQueryDetail.Name = "grpQueryDetail";
            this.grpQueryDetail.Size = new System.Drawing.Size(406, 253);
            this.grpQueryDetail.TabIndex = 100001;
            this.grpQueryDetail.TabStop = false;
            this.grpQueryDetail.Text = "Query Detail";
            // 
            // lblConnection
            // 
            this.lblConnection.AutoSize = true;
            this.lblConnection.Location = new System.Drawing.Point(2, 232);
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.Size = new System.Drawing.Size(92, 13);
            this.lblConnection.TabIndex = 8;
            this.lblConnection.Text = "Query Connection";
            // 
            // txtConnection
            // 
            this.txtConnection.DecimalPlace = 2;
            this.txtConnection.IsInteger = false;
            this.txtConnection.IsMandatory = false;
            this.txtConnection.IsNegative = true;
            this.txtConnection.IsNumeric = false;
            this.txtConnection.IsPercentage = false;
            this.txtConnection.Location = new System.Drawing.Point(98, 229);
            this.txtConnection.Name = "txtConnection";
            this.txtConnection.PasswordChar = '*';
            this.txtConnection.Size = new System.Drawing.Size(302, 20);
            this.txtConnection.TabIndex = 7;
            this.txtConnection.UseSystemPasswordChar = true;
            // 
            // lblMandatory2
            // 
            this.lblMandatory2.AutoSize = true;
            this.lblMandatory2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory2.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory2.Location = new System.Drawing.Point(8, 50);
            this.lblMandatory2.Name = "lblMandatory2";
            this.lblMandatory2.Size = new System.Drawing.Size(14, 16);
            this.lblMandatory2.TabIndex = 6;
            this.lblMandatory2.Text = "*";
            // 
            // rtbQueries
            // 
            this.rtbQueries.Location = new System.Drawing.Point(98, 44);
            this.rtbQueries.Name = "rtbQueries";
            this.rtbQueries.Size = new System.Drawing.Size(302, 178);
            this.rtbQueries.TabIndex = 5;
            this.rtbQueries.Text = "";
            // 
            // lblMandatory
            // 
            this.lblMandatory.AutoSize = true;
            this.lblMandatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory.Location = new System.Drawing.Point(7, 22);
            this.lblMandatory.Name = "lblMandatory";
            this.lblMandatory.Size = new System.Drawing.Size(14, 16);
            this.lblMandatory.TabIndex = 4;
            this.lblMandatory.Text = "*";
            // 
            // lblQuery
            // 
            this.lblQuery.AutoSize = true;
            this.lblQuery.Location = new System.Drawing.Point(26, 50);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(35, 13);
            this.lblQuery.TabIndex = 3;
            this.lblQuery.Text = "Query";
            // 
            // lblQueryName
            // 
            this.lblQueryName.AutoSize = true;
            this.lblQueryName.Location = new System.Drawing.Point(26, 22);
            this.lblQueryName.Name = "lblQueryName";
            this.lblQueryName.Size = new System.Drawing.Size(66, 13);
            this.lblQueryName.TabIndex = 2;
            this.lblQueryName.Text = "Query Name";
            // 
            // txtQueryName
            // 
            this.txtQueryName.DecimalPlace = 2;
            this.txtQueryName.IsInteger = false;
            this.txtQueryName.IsMandatory = false;
            this.txtQueryName.IsNegative = true;
            this.txtQueryName.IsNumeric = false;
            this.txtQueryName.IsPercentage = false;
            this.txtQueryName.Location = new System.Drawing.Point(98, 18);
            this.txtQueryName.Name = "txtQueryName";
            this.txtQueryName.Size = new System.Drawing.Size(302, 20);
            this.txtQueryName.TabIndex = 0;
            // 
            // grpHelp
            // 
            this.grpHelp.Controls.Add(this.lblParamType);
            this.grpHelp.Controls.Add(this.lblSelectParameter);
            this.grpHelp.Controls.Add(this.lblSelectProcedure);
            this.grpHelp.Controls.Add(this.txtSprocedure);
            this.grpHelp.Controls.Add(this.cboSp);
            this.grpHelp.Controls.Add(this.cboSelectProcedure);
            this.grpHelp.Controls.Add(this.lblType);
            this.grpHelp.Controls.Add(this.lblColumn);
            this.grpHelp.Controls.Add(this.lblTable);
            this.grpHelp.Controls.Add(this.txtType);
            this.grpHelp.Controls.Add(this.cboColumns);
            this.grpHelp.Controls.Add(this.cbotable);
            this.grpHelp.Location = new System.Drawing.Point(417, 28);
            this.grpHelp.Name = "grpHelp";
            this.grpHelp.Size = new System.Drawing.Size(368, 110);
            this.grpHelp.TabIndex = 100002;
            this.grpHelp.TabStop = false;
            this.grpHelp.Text = "Help";
            // 
            // lblParamType
            // 
            this.lblParamType.AutoSize = true;
            this.lblParamType.Location = new System.Drawing.Point(259, 64);
            this.lblParamType.Name = "lblParamType";
            this.lblParamType.Size = new System.Drawing.Size(37, 13);
            this.lblParamType.TabIndex = 11;
            this.lblParamType.Text = "Type :";
            // 
            // lblSelectParameter
            // 
            this.lblSelectParameter.AutoSize = true;
            this.lblSelectParameter.Location = new System.Drawing.Point(136, 64);
            this.lblSelectParameter.Name = "lblSelectParameter";
            this.lblSelectParameter.Size = new System.Drawing.Size(94, 13);
            this.lblSelectParameter.TabIndex = 10;
            this.lblSelectParameter.Text = "Select Parameter :";
            // 
            // lblSelectProcedure
            // 
            this.lblSelectProcedure.AutoSize = true;
            this.lblSelectProcedure.Location = new System.Drawing.Point(6, 65);
            this.lblSelectProcedure.Name = "lblSelectProcedure";
            this.lblSelectProcedure.Size = new System.Drawing.Size(129, 13);
            this.lblSelectProcedure.TabIndex = 9;
            this.lblSelectProcedure.Text = "Select Stored Procedure :";
            // 
            // txtSprocedure
            // 
            this.txtSprocedure.DecimalPlace = 2;
            this.txtSprocedure.IsInteger = false;
            this.txtSprocedure.IsMandatory = false;
            this.txtSprocedure.IsNegative = true;
            this.txtSprocedure.IsNumeric = false;
            this.txtSprocedure.IsPercentage = false;
            this.txtSprocedure.Location = new System.Drawing.Point(262, 81);
            this.txtSprocedure.Name = "txtSprocedure";
            this.txtSprocedure.Size = new System.Drawing.Size(104, 20);
            this.txtSprocedure.TabIndex = 8;
            // 
            // cboSp
            // 
            this.cboSp.AddItemSeparator = ';';
            this.cboSp.AutoCompletion = true;
            this.cboSp.AutoDropDown = true;
            this.cboSp.Caption = "";
            this.cboSp.CaptionHeight = 17;
            this.cboSp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSp.CheckTextValidation = true;
            this.cboSp.ColumnCaptionHeight = 17;
            this.cboSp.ColumnFooterHeight = 17;
            this.cboSp.ColumnHeaders = false;
            this.cboSp.ContentHeight = 15;
            this.cboSp.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSp.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboSp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSp.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSp.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSp.EditorHeight = 15;
            this.cboSp.FormattingEnabled = true;
            this.cboSp.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSp.Images"))));
            this.cboSp.IsAlias = false;
            this.cboSp.ItemHeight = 15;
            this.cboSp.LimitToList = true;
            this.cboSp.Location = new System.Drawing.Point(136, 81);
            this.cboSp.MatchEntryTimeout = ((long)(2000));
            this.cboSp.MaxDropDownItems = ((short)(5));
            this.cboSp.MaxLength = 32767;
            this.cboSp.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSp.Name = "cboSp";
            this.cboSp.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSp.SelectedItem = "";
            this.cboSp.Size = new System.Drawing.Size(121, 21);
            this.cboSp.SuperBack = true;
            this.cboSp.TabIndex = 7;
            this.cboSp.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboSp_BeforeDropDown);
            this.cboSp.TextChanged += new System.EventHandler(this.cboSp_TextChanged);
            this.cboSp.PropBag = resources.GetString("cboSp.PropBag");
            // 
            // cboSelectProcedure
            // 
            this.cboSelectProcedure.AddItemSeparator = ';';
            this.cboSelectProcedure.AutoCompletion = true;
            this.cboSelectProcedure.AutoDropDown = true;
            this.cboSelectProcedure.Caption = "";
            this.cboSelectProcedure.CaptionHeight = 17;
            this.cboSelectProcedure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboSelectProcedure.CheckTextValidation = true;
            this.cboSelectProcedure.ColumnCaptionHeight = 17;
            this.cboSelectProcedure.ColumnFooterHeight = 17;
            this.cboSelectProcedure.ColumnHeaders = false;
            this.cboSelectProcedure.ContentHeight = 15;
            this.cboSelectProcedure.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboSelectProcedure.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboSelectProcedure.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboSelectProcedure.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSelectProcedure.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboSelectProcedure.EditorHeight = 15;
            this.cboSelectProcedure.FormattingEnabled = true;
            this.cboSelectProcedure.Images.Add(((System.Drawing.Image)(resources.GetObject("cboSelectProcedure.Images"))));
            this.cboSelectProcedure.IsAlias = false;
            this.cboSelectProcedure.ItemHeight = 15;
            this.cboSelectProcedure.LimitToList = true;
            this.cboSelectProcedure.Location = new System.Drawing.Point(6, 81);
            this.cboSelectProcedure.MatchEntryTimeout = ((long)(2000));
            this.cboSelectProcedure.MaxDropDownItems = ((short)(5));
            this.cboSelectProcedure.MaxLength = 32767;
            this.cboSelectProcedure.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboSelectProcedure.Name = "cboSelectProcedure";
            this.cboSelectProcedure.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboSelectProcedure.SelectedItem = "";
            this.cboSelectProcedure.Size = new System.Drawing.Size(123, 21);
            this.cboSelectProcedure.SuperBack = true;
            this.cboSelectProcedure.TabIndex = 6;
            this.cboSelectProcedure.PropBag = resources.GetString("cboSelectProcedure.PropBag");
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(256, 16);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(37, 13);
            this.lblType.TabIndex = 5;
            this.lblType.Text = "Type :";
            // 
            // lblColumn
            // 
            this.lblColumn.AutoSize = true;
            this.lblColumn.Location = new System.Drawing.Point(129, 16);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new System.Drawing.Size(81, 13);
            this.lblColumn.TabIndex = 4;
            this.lblColumn.Text = "Select Column :";
            // 
            // lblTable
            // 
            this.lblTable.AutoSize = true;
            this.lblTable.Location = new System.Drawing.Point(6, 16);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(73, 13);
            this.lblTable.TabIndex = 3;
            this.lblTable.Text = "Select Table :";
            // 
            // txtType
            // 
            this.txtType.DecimalPlace = 2;
            this.txtType.IsInteger = false;
            this.txtType.IsMandatory = false;
            this.txtType.IsNegative = true;
            this.txtType.IsNumeric = false;
            this.txtType.IsPercentage = false;
            this.txtType.Location = new System.Drawing.Point(259, 32);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(107, 20);
            this.txtType.TabIndex = 2;
            // 
            // cboColumns
            // 
            this.cboColumns.AddItemSeparator = ';';
            this.cboColumns.AutoCompletion = true;
            this.cboColumns.AutoDropDown = true;
            this.cboColumns.Caption = "";
            this.cboColumns.CaptionHeight = 17;
            this.cboColumns.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboColumns.CheckTextValidation = true;
            this.cboColumns.ColumnCaptionHeight = 17;
            this.cboColumns.ColumnFooterHeight = 17;
            this.cboColumns.ColumnHeaders = false;
            this.cboColumns.ContentHeight = 15;
            this.cboColumns.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboColumns.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboColumns.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboColumns.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboColumns.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboColumns.EditorHeight = 15;
            this.cboColumns.FormattingEnabled = true;
            this.cboColumns.Images.Add(((System.Drawing.Image)(resources.GetObject("cboColumns.Images"))));
            this.cboColumns.IsAlias = false;
            this.cboColumns.ItemHeight = 15;
            this.cboColumns.LimitToList = true;
            this.cboColumns.Location = new System.Drawing.Point(132, 32);
            this.cboColumns.MatchEntryTimeout = ((long)(2000));
            this.cboColumns.MaxDropDownItems = ((short)(5));
            this.cboColumns.MaxLength = 32767;
            this.cboColumns.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboColumns.Name = "cboColumns";
            this.cboColumns.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboColumns.SelectedItem = "";
            this.cboColumns.Size = new System.Drawing.Size(121, 21);
            this.cboColumns.SuperBack = true;
            this.cboColumns.TabIndex = 1;
            this.cboColumns.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboColumns_BeforeDropDown);
            this.cboColumns.TextChanged += new System.EventHandler(this.cboColumns_TextChanged);
            this.cboColumns.PropBag = resources.GetString("cboColumns.PropBag");
            // 
            // cbotable
            // 
            this.cbotable.AddItemSeparator = ';';
            this.cbotable.AutoCompletion = true;
            this.cbotable.AutoDropDown = true;
            this.cbotable.Caption = "";
            this.cbotable.CaptionHeight = 17;
            this.cbotable.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbotable.CheckTextValidation = true;
            this.cbotable.ColumnCaptionHeight = 17;
            this.cbotable.ColumnFooterHeight = 17;
            this.cbotable.ColumnHeaders = false;
            this.cbotable.ContentHeight = 15;
            this.cbotable.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbotable.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cbotable.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbotable.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbotable.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbotable.EditorHeight = 15;
            this.cbotable.FormattingEnabled = true;
            this.cbotable.Images.Add(((System.Drawing.Image)(resources.GetObject("cbotable.Images"))));
            this.cbotable.IsAlias = false;
            this.cbotable.ItemHeight = 15;
            this.cbotable.LimitToList = true;
            this.cbotable.Location = new System.Drawing.Point(4, 32);
            this.cbotable.MatchEntryTimeout = ((long)(2000));
            this.cbotable.MaxDropDownItems = ((short)(5));
            this.cbotable.MaxLength = 32767;
            this.cbotable.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbotable.Name = "cbotable";
            this.cbotable.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbotable.SelectedItem = "";
            this.cbotable.Size = new System.Drawing.Size(122, 21);
            this.cbotable.SuperBack = true;
            this.cbotable.TabIndex = 0;
            this.cbotable.PropBag = resources.GetString("cbotable.PropBag");
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.btnExecute);
            this.grpFilter.Controls.Add(this.lblToDate);
            this.grpFilter.Controls.Add(this.lblFromDate);
            this.grpFilter.Controls.Add(this.txtID);
            this.grpFilter.Controls.Add(this.lblID);
            this.grpFilter.Controls.Add(this.dtpToDate);
            this.grpFilter.Controls.Add(this.dtpFromDate);
            this.grpFilter.Controls.Add(this.lblValue2);
            this.grpFilter.Controls.Add(this.lblValue1);
            this.grpFilter.Controls.Add(this.txtValue2);
            this.grpFilter.Controls.Add(this.txtValue1);
            this.grpFilter.Controls.Add(this.btnAccount);
            this.grpFilter.Controls.Add(this.btnCustomer);
            this.grpFilter.Controls.Add(this.btnVendor);
            this.grpFilter.Controls.Add(this.btnProduct);
            this.grpFilter.Location = new System.Drawing.Point(417, 139);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(369, 142);
            this.grpFilter.TabIndex = 100003;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Filters";
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(312, 111);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(54, 23);
            this.btnExecute.TabIndex = 35;
            this.btnExecute.Text = "Execute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(96, 94);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 36;
            this.lblToDate.Text = "To Date :";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(9, 94);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 35;
            this.lblFromDate.Text = "From Date :";
            // 
            // txtID
            // 
            this.txtID.DecimalPlace = 2;
            this.txtID.IsInteger = false;
            this.txtID.IsMandatory = false;
            this.txtID.IsNegative = true;
            this.txtID.IsNumeric = false;
            this.txtID.IsPercentage = false;
            this.txtID.Location = new System.Drawing.Point(221, 113);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(84, 20);
            this.txtID.TabIndex = 34;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(184, 115);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(29, 13);
            this.lblID.TabIndex = 33;
            this.lblID.Text = "@ID";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(96, 113);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(84, 20);
            this.dtpToDate.TabIndex = 32;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(2010, 2, 15, 16, 30, 10, 191);
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(6, 113);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(84, 20);
            this.dtpFromDate.TabIndex = 31;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(2010, 2, 15, 16, 29, 8, 598);
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblValue2
            // 
            this.lblValue2.AutoSize = true;
            this.lblValue2.Location = new System.Drawing.Point(181, 63);
            this.lblValue2.Name = "lblValue2";
            this.lblValue2.Size = new System.Drawing.Size(40, 13);
            this.lblValue2.TabIndex = 30;
            this.lblValue2.Text = "Value2";
            // 
            // lblValue1
            // 
            this.lblValue1.AutoSize = true;
            this.lblValue1.Location = new System.Drawing.Point(181, 21);
            this.lblValue1.Name = "lblValue1";
            this.lblValue1.Size = new System.Drawing.Size(40, 13);
            this.lblValue1.TabIndex = 29;
            this.lblValue1.Text = "Value1";
            // 
            // txtValue2
            // 
            this.txtValue2.DecimalPlace = 2;
            this.txtValue2.IsInteger = false;
            this.txtValue2.IsMandatory = false;
            this.txtValue2.IsNegative = true;
            this.txtValue2.IsNumeric = false;
            this.txtValue2.IsPercentage = false;
            this.txtValue2.Location = new System.Drawing.Point(221, 60);
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.Size = new System.Drawing.Size(84, 20);
            this.txtValue2.TabIndex = 28;
            // 
            // txtValue1
            // 
            this.txtValue1.DecimalPlace = 2;
            this.txtValue1.IsInteger = false;
            this.txtValue1.IsMandatory = false;
            this.txtValue1.IsNegative = true;
            this.txtValue1.IsNumeric = false;
            this.txtValue1.IsPercentage = false;
            this.txtValue1.Location = new System.Drawing.Point(221, 18);
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.Size = new System.Drawing.Size(84, 20);
            this.txtValue1.TabIndex = 27;
            // 
            // btnAccount
            // 
            this.btnAccount.Location = new System.Drawing.Point(96, 58);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(84, 23);
            this.btnAccount.TabIndex = 26;
            this.btnAccount.Text = "Account Filter";
            this.btnAccount.UseVisualStyleBackColor = true;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Location = new System.Drawing.Point(96, 16);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(84, 23);
            this.btnCustomer.TabIndex = 24;
            this.btnCustomer.Text = "Customer Filter";
            this.btnCustomer.UseVisualStyleBackColor = true;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // btnVendor
            // 
            this.btnVendor.Location = new System.Drawing.Point(6, 58);
            this.btnVendor.Name = "btnVendor";
            this.btnVendor.Size = new System.Drawing.Size(84, 23);
            this.btnVendor.TabIndex = 25;
            this.btnVendor.Text = "Vendor Filter";
            this.btnVendor.UseVisualStyleBackColor = true;
            this.btnVendor.Click += new System.EventHandler(this.btnVendor_Click);
            // 
            // btnProduct
            // 
            this.btnProduct.Location = new System.Drawing.Point(6, 16);
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.Size = new System.Drawing.Size(84, 23);
            this.btnProduct.TabIndex = 23;
            this.btnProduct.Text = "Product Filter";
            this.btnProduct.UseVisualStyleBackColor = true;
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // grpResult
            // 
            this.grpResult.Controls.Add(this.dgResult);
            this.grpResult.Location = new System.Drawing.Point(3, 281);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(781, 215);
            this.grpResult.TabIndex = 0;
            this.grpResult.TabStop = false;
            this.grpResult.Text = "Result";
            // 
            // dgResult
            // 
            this.dgResult.AllowEditing = false;
            this.dgResult.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            this.dgResult.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.dgResult.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgResult.ColumnInfo = "10,1,0,0,0,85,Columns:0{Visible:False;}\t";
            this.dgResult.Location = new System.Drawing.Point(7, 16);
            this.dgResult.Name = "dgResult";
            this.dgResult.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.dgResult.Size = new System.Drawing.Size(768, 191);
            this.dgResult.StyleInfo = resources.GetString("dgResult.StyleInfo");
            this.dgResult.TabIndex = 0;
            this.dgResult.Tree.Column = 1;
            // 
            // frmQuriesDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 498);
            this.Controls.Add(this.grpResult);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpHelp);
            this.Controls.Add(this.grpQueryDetail);
            this.IsCancelButton = false;
            this.IsConvertToDraftButton = false;
            this.IsDeleteButton = false;
            this.IsOpenVoucher = false;
            this.IsRecallButton = false;
            this.Name = "frmQuriesDesigner";
            this.Text = "frmQuriesDesigner";
            this.Controls.SetChildIndex(this.dispHelp, 0);
            this.Controls.SetChildIndex(this.grpQueryDetail, 0);
            this.Controls.SetChildIndex(this.grpHelp, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.grpResult, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            this.grpQueryDetail.ResumeLayout(false);
            this.grpQueryDetail.PerformLayout();
            this.grpHelp.ResumeLayout(false);
            this.grpHelp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbotable)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            this.grpResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexGroupBox grpQueryDetail;
        private ZenroLor.BrironexTextBox txtQueryName;
        private ZenroLor.BrironexGroupBox grpHelp;
        private ZenroLor.BrironexGroupBox grpFilter;
        private ZenroLor.BrironexLabel lblQuery;
        private ZenroLor.BrironexLabel lblQueryName;
        private ZenroLor.BrironexLabel lblMandatory;
        private ZenroLor.BrironexGroupBox grpResult;
        private ZenroLor.BrironexFlexGrid dgResult;
        private ZenroLor.BrironexRichTextBox rtbQueries;
        private ZenroLor.BrironexComboBox cboColumns;
        private ZenroLor.BrironexComboBox cbotable;
        private ZenroLor.BrironexLabel lblColumn;
        private ZenroLor.BrironexLabel lblTable;
        private ZenroLor.BrironexTextBox txtType;
        private ZenroLor.BrironexLabel lblSelectProcedure;
        private ZenroLor.BrironexTextBox txtSprocedure;
        private ZenroLor.BrironexComboBox cboSp;
        private ZenroLor.BrironexComboBox cboSelectProcedure;
        private ZenroLor.BrironexLabel lblType;
        private ZenroLor.BrironexLabel lblParamType;
        private ZenroLor.BrironexLabel lblSelectParameter;
        private ZenroLor.BrironexLabel lblValue2;
        private ZenroLor.BrironexLabel lblValue1;
        private ZenroLor.BrironexTextBox txtValue2;
        private ZenroLor.BrironexTextBox txtValue1;
        private ZenroLor.BrironexButton btnAccount;
        private ZenroLor.BrironexButton btnCustomer;
        private ZenroLor.BrironexButton btnVendor;
        private ZenroLor.BrironexButton btnProduct;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexButton btnExecute;
        private ZenroLor.BrironexTextBox txtID;
        private ZenroLor.BrironexLabel lblID;
        private ZenroLor.BrironexLabel lblMandatory2;
        private ZenroLor.BrironexLabel lblToDate;
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexLabel lblConnection;
        private ZenroLor.BrironexTextBox txtConnection;
    }
}
