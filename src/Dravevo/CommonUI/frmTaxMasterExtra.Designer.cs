namespace Dravevo.CommonUI
{
    partial class frmTaxMasterExtra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxMasterExtra));
            this.cboAddSCAccount3 = new Dravevo.Custom_Controls.cboAccount();
            this.cboAddSCAppOn3 = new Dravevo.Custom_Controls.cboTaxAppliedOn();
            this.txtAddSCTaxRate3 = new ZenroLor.BrironexTextBox();
            this.txtAddSCTaxDesc3 = new ZenroLor.BrironexTextBox();
            this.cboAddSCAccount2 = new Dravevo.Custom_Controls.cboAccount();
            this.cboAddSCAppOn2 = new Dravevo.Custom_Controls.cboTaxAppliedOn();
            this.txtAddSCTaxRate2 = new ZenroLor.BrironexTextBox();
            this.txtAddSCTaxDesc2 = new ZenroLor.BrironexTextBox();
            this.lblPostinAc = new ZenroLor.BrironexLabel(this.components);
            this.cboAddSCAccount1 = new Dravevo.Custom_Controls.cboAccount();
            this.cboAddSCAppOn1 = new Dravevo.Custom_Controls.cboTaxAppliedOn();
            this.lblAppOn = new ZenroLor.BrironexLabel(this.components);
            this.txtAddSCTaxRate1 = new ZenroLor.BrironexTextBox();
            this.txtAddSCTaxDesc1 = new ZenroLor.BrironexTextBox();
            this.lblDesc = new ZenroLor.BrironexLabel(this.components);
            this.lblTaxRate = new ZenroLor.BrironexLabel(this.components);
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.cboAddSCAccount3);
            this.gbBase.Controls.Add(this.cboAddSCAppOn3);
            this.gbBase.Controls.Add(this.txtAddSCTaxRate3);
            this.gbBase.Controls.Add(this.txtAddSCTaxDesc3);
            this.gbBase.Controls.Add(this.cboAddSCAccount2);
            this.gbBase.Controls.Add(this.cboAddSCAppOn2);
            this.gbBase.Controls.Add(this.txtAddSCTaxRate2);
            this.gbBase.Controls.Add(this.txtAddSCTaxDesc2);
            this.gbBase.Controls.Add(this.lblPostinAc);
            this.gbBase.Controls.Add(this.cboAddSCAccount1);
            this.gbBase.Controls.Add(this.cboAddSCAppOn1);
            this.gbBase.Controls.Add(this.lblAppOn);
            this.gbBase.Controls.Add(this.txtAddSCTaxRate1);
            this.gbBase.Controls.Add(this.txtAddSCTaxDesc1);
            this.gbBase.Controls.Add(this.lblDesc);
            this.gbBase.Controls.Add(this.lblTaxRate);
            this.gbBase.Size = new System.Drawing.Size(938, 127);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(469, 135);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(399, 135);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(429, 135);
            this.btnReturnBack.TabIndex = 0;
            this.btnReturnBack.Click += new System.EventHandler(this.btnReturnBack_Click);
            // 
            // cboAddSCAccount3
            // 
            this.cboAddSCAccount3.AddItemSeparator = ';';
            this.cboAddSCAccount3.AutoCompletion = true;
            this.cboAddSCAccount3.AutoDropDown = true;
            this.cboAddSCAccount3.Caption = "";
            this.cboAddSCAccount3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAccount3.CheckTextValidation = true;
            this.cboAddSCAccount3.ColumnHeaders = false;
            this.cboAddSCAccount3.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAccount3.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAccount3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAccount3.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAccount3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAccount3.FormattingEnabled = true;
            this.cboAddSCAccount3.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAccount3.Images"))));
            this.cboAddSCAccount3.IsAlias = false;
            this.cboAddSCAccount3.Location = new System.Drawing.Point(694, 95);
            this.cboAddSCAccount3.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAccount3.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAccount3.MaxDropDownItems = ((short)(5));
            this.cboAddSCAccount3.MaxLength = 32767;
            this.cboAddSCAccount3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAccount3.Name = "cboAddSCAccount3";
            this.cboAddSCAccount3.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAccount3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAccount3.SelectedItem = "";
            this.cboAddSCAccount3.Size = new System.Drawing.Size(236, 21);
            this.cboAddSCAccount3.SuperBack = true;
            this.cboAddSCAccount3.TabIndex = 11;
            this.cboAddSCAccount3.PropBag = resources.GetString("cboAddSCAccount3.PropBag");
            // 
            // cboAddSCAppOn3
            // 
            this.cboAddSCAppOn3.AddItemSeparator = ';';
            this.cboAddSCAppOn3.AutoCompletion = true;
            this.cboAddSCAppOn3.AutoDropDown = true;
            this.cboAddSCAppOn3.Caption = "";
            this.cboAddSCAppOn3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAppOn3.CheckTextValidation = true;
            this.cboAddSCAppOn3.ColumnHeaders = false;
            this.cboAddSCAppOn3.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAppOn3.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAppOn3.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAppOn3.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAppOn3.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAppOn3.FormattingEnabled = true;
            this.cboAddSCAppOn3.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAppOn3.Images"))));
            this.cboAddSCAppOn3.IsAlias = false;
            this.cboAddSCAppOn3.LimitToList = true;
            this.cboAddSCAppOn3.Location = new System.Drawing.Point(418, 95);
            this.cboAddSCAppOn3.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAppOn3.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAppOn3.MaxDropDownItems = ((short)(5));
            this.cboAddSCAppOn3.MaxLength = 32767;
            this.cboAddSCAppOn3.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAppOn3.Name = "cboAddSCAppOn3";
            this.cboAddSCAppOn3.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAppOn3.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAppOn3.SelectedItem = "";
            this.cboAddSCAppOn3.Size = new System.Drawing.Size(268, 21);
            this.cboAddSCAppOn3.SuperBack = true;
            this.cboAddSCAppOn3.TabIndex = 10;
            this.cboAddSCAppOn3.PropBag = resources.GetString("cboAddSCAppOn3.PropBag");
            // 
            // txtAddSCTaxRate3
            // 
            this.txtAddSCTaxRate3.DecimalPlace = 2;
            this.txtAddSCTaxRate3.IsInteger = false;
            this.txtAddSCTaxRate3.IsMandatory = false;
            this.txtAddSCTaxRate3.IsNegative = true;
            this.txtAddSCTaxRate3.IsNumeric = false;
            this.txtAddSCTaxRate3.IsPercentage = true;
            this.txtAddSCTaxRate3.Location = new System.Drawing.Point(331, 95);
            this.txtAddSCTaxRate3.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxRate3.MaxLength = 6;
            this.txtAddSCTaxRate3.Name = "txtAddSCTaxRate3";
            this.txtAddSCTaxRate3.Size = new System.Drawing.Size(79, 20);
            this.txtAddSCTaxRate3.TabIndex = 9;
            this.txtAddSCTaxRate3.Text = "0.00";
            this.txtAddSCTaxRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAddSCTaxDesc3
            // 
            this.txtAddSCTaxDesc3.DecimalPlace = 2;
            this.txtAddSCTaxDesc3.IsInteger = false;
            this.txtAddSCTaxDesc3.IsMandatory = false;
            this.txtAddSCTaxDesc3.IsNegative = true;
            this.txtAddSCTaxDesc3.IsNumeric = false;
            this.txtAddSCTaxDesc3.IsPercentage = false;
            this.txtAddSCTaxDesc3.Location = new System.Drawing.Point(7, 95);
            this.txtAddSCTaxDesc3.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxDesc3.MaxLength = 50;
            this.txtAddSCTaxDesc3.Name = "txtAddSCTaxDesc3";
            this.txtAddSCTaxDesc3.Size = new System.Drawing.Size(316, 20);
            this.txtAddSCTaxDesc3.TabIndex = 8;
            // 
            // cboAddSCAccount2
            // 
            this.cboAddSCAccount2.AddItemSeparator = ';';
            this.cboAddSCAccount2.AutoCompletion = true;
            this.cboAddSCAccount2.AutoDropDown = true;
            this.cboAddSCAccount2.Caption = "";
            this.cboAddSCAccount2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAccount2.CheckTextValidation = true;
            this.cboAddSCAccount2.ColumnHeaders = false;
            this.cboAddSCAccount2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAccount2.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAccount2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAccount2.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAccount2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAccount2.FormattingEnabled = true;
            this.cboAddSCAccount2.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAccount2.Images"))));
            this.cboAddSCAccount2.IsAlias = false;
            this.cboAddSCAccount2.Location = new System.Drawing.Point(694, 66);
            this.cboAddSCAccount2.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAccount2.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAccount2.MaxDropDownItems = ((short)(5));
            this.cboAddSCAccount2.MaxLength = 32767;
            this.cboAddSCAccount2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAccount2.Name = "cboAddSCAccount2";
            this.cboAddSCAccount2.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAccount2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAccount2.SelectedItem = "";
            this.cboAddSCAccount2.Size = new System.Drawing.Size(236, 21);
            this.cboAddSCAccount2.SuperBack = true;
            this.cboAddSCAccount2.TabIndex = 7;
            this.cboAddSCAccount2.PropBag = resources.GetString("cboAddSCAccount2.PropBag");
            // 
            // cboAddSCAppOn2
            // 
            this.cboAddSCAppOn2.AddItemSeparator = ';';
            this.cboAddSCAppOn2.AutoCompletion = true;
            this.cboAddSCAppOn2.AutoDropDown = true;
            this.cboAddSCAppOn2.Caption = "";
            this.cboAddSCAppOn2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAppOn2.CheckTextValidation = true;
            this.cboAddSCAppOn2.ColumnHeaders = false;
            this.cboAddSCAppOn2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAppOn2.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAppOn2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAppOn2.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAppOn2.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAppOn2.FormattingEnabled = true;
            this.cboAddSCAppOn2.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAppOn2.Images"))));
            this.cboAddSCAppOn2.IsAlias = false;
            this.cboAddSCAppOn2.LimitToList = true;
            this.cboAddSCAppOn2.Location = new System.Drawing.Point(418, 66);
            this.cboAddSCAppOn2.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAppOn2.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAppOn2.MaxDropDownItems = ((short)(5));
            this.cboAddSCAppOn2.MaxLength = 32767;
            this.cboAddSCAppOn2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAppOn2.Name = "cboAddSCAppOn2";
            this.cboAddSCAppOn2.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAppOn2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAppOn2.SelectedItem = "";
            this.cboAddSCAppOn2.Size = new System.Drawing.Size(268, 21);
            this.cboAddSCAppOn2.SuperBack = true;
            this.cboAddSCAppOn2.TabIndex = 6;
            this.cboAddSCAppOn2.PropBag = resources.GetString("cboAddSCAppOn2.PropBag");
            // 
            // txtAddSCTaxRate2
            // 
            this.txtAddSCTaxRate2.DecimalPlace = 2;
            this.txtAddSCTaxRate2.IsInteger = false;
            this.txtAddSCTaxRate2.IsMandatory = false;
            this.txtAddSCTaxRate2.IsNegative = true;
            this.txtAddSCTaxRate2.IsNumeric = false;
            this.txtAddSCTaxRate2.IsPercentage = true;
            this.txtAddSCTaxRate2.Location = new System.Drawing.Point(331, 66);
            this.txtAddSCTaxRate2.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxRate2.MaxLength = 6;
            this.txtAddSCTaxRate2.Name = "txtAddSCTaxRate2";
            this.txtAddSCTaxRate2.Size = new System.Drawing.Size(79, 20);
            this.txtAddSCTaxRate2.TabIndex = 5;
            this.txtAddSCTaxRate2.Text = "0.00";
            this.txtAddSCTaxRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAddSCTaxDesc2
            // 
            this.txtAddSCTaxDesc2.DecimalPlace = 2;
            this.txtAddSCTaxDesc2.IsInteger = false;
            this.txtAddSCTaxDesc2.IsMandatory = false;
            this.txtAddSCTaxDesc2.IsNegative = true;
            this.txtAddSCTaxDesc2.IsNumeric = false;
            this.txtAddSCTaxDesc2.IsPercentage = false;
            this.txtAddSCTaxDesc2.Location = new System.Drawing.Point(7, 66);
            this.txtAddSCTaxDesc2.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxDesc2.MaxLength = 50;
            this.txtAddSCTaxDesc2.Name = "txtAddSCTaxDesc2";
            this.txtAddSCTaxDesc2.Size = new System.Drawing.Size(316, 20);
            this.txtAddSCTaxDesc2.TabIndex = 4;
            // 
            // lblPostinAc
            // 
            this.lblPostinAc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostinAc.Location = new System.Drawing.Point(778, 16);
            this.lblPostinAc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPostinAc.Name = "lblPostinAc";
            this.lblPostinAc.Size = new System.Drawing.Size(68, 13);
            this.lblPostinAc.TabIndex = 42;
            this.lblPostinAc.Text = "Posting A/c";
            // 
            // cboAddSCAccount1
            // 
            this.cboAddSCAccount1.AddItemSeparator = ';';
            this.cboAddSCAccount1.AutoCompletion = true;
            this.cboAddSCAccount1.AutoDropDown = true;
            this.cboAddSCAccount1.Caption = "";
            this.cboAddSCAccount1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAccount1.CheckTextValidation = true;
            this.cboAddSCAccount1.ColumnHeaders = false;
            this.cboAddSCAccount1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAccount1.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAccount1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAccount1.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAccount1.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAccount1.FormattingEnabled = true;
            this.cboAddSCAccount1.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAccount1.Images"))));
            this.cboAddSCAccount1.IsAlias = false;
            this.cboAddSCAccount1.Location = new System.Drawing.Point(694, 37);
            this.cboAddSCAccount1.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAccount1.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAccount1.MaxDropDownItems = ((short)(5));
            this.cboAddSCAccount1.MaxLength = 32767;
            this.cboAddSCAccount1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAccount1.Name = "cboAddSCAccount1";
            this.cboAddSCAccount1.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAccount1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAccount1.SelectedItem = "";
            this.cboAddSCAccount1.Size = new System.Drawing.Size(236, 21);
            this.cboAddSCAccount1.SuperBack = true;
            this.cboAddSCAccount1.TabIndex = 3;
            this.cboAddSCAccount1.PropBag = resources.GetString("cboAddSCAccount1.PropBag");
            // 
            // cboAddSCAppOn1
            // 
            this.cboAddSCAppOn1.AddItemSeparator = ';';
            this.cboAddSCAppOn1.AutoCompletion = true;
            this.cboAddSCAppOn1.AutoDropDown = true;
            this.cboAddSCAppOn1.Caption = "";
            this.cboAddSCAppOn1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAddSCAppOn1.CheckTextValidation = true;
            this.cboAddSCAppOn1.ColumnHeaders = false;
            this.cboAddSCAppOn1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAddSCAppOn1.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAddSCAppOn1.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAddSCAppOn1.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAddSCAppOn1.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAddSCAppOn1.FormattingEnabled = true;
            this.cboAddSCAppOn1.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAddSCAppOn1.Images"))));
            this.cboAddSCAppOn1.IsAlias = false;
            this.cboAddSCAppOn1.LimitToList = true;
            this.cboAddSCAppOn1.Location = new System.Drawing.Point(418, 37);
            this.cboAddSCAppOn1.Margin = new System.Windows.Forms.Padding(4);
            this.cboAddSCAppOn1.MatchEntryTimeout = ((long)(2000));
            this.cboAddSCAppOn1.MaxDropDownItems = ((short)(5));
            this.cboAddSCAppOn1.MaxLength = 32767;
            this.cboAddSCAppOn1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAddSCAppOn1.Name = "cboAddSCAppOn1";
            this.cboAddSCAppOn1.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAddSCAppOn1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAddSCAppOn1.SelectedItem = "";
            this.cboAddSCAppOn1.Size = new System.Drawing.Size(268, 21);
            this.cboAddSCAppOn1.SuperBack = true;
            this.cboAddSCAppOn1.TabIndex = 2;
            this.cboAddSCAppOn1.PropBag = resources.GetString("cboAddSCAppOn1.PropBag");
            // 
            // lblAppOn
            // 
            this.lblAppOn.AutoSize = true;
            this.lblAppOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppOn.Location = new System.Drawing.Point(497, 16);
            this.lblAppOn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAppOn.Name = "lblAppOn";
            this.lblAppOn.Size = new System.Drawing.Size(106, 15);
            this.lblAppOn.TabIndex = 39;
            this.lblAppOn.Text = "Tax Applicable On";
            // 
            // txtAddSCTaxRate1
            // 
            this.txtAddSCTaxRate1.DecimalPlace = 2;
            this.txtAddSCTaxRate1.IsInteger = false;
            this.txtAddSCTaxRate1.IsMandatory = false;
            this.txtAddSCTaxRate1.IsNegative = true;
            this.txtAddSCTaxRate1.IsNumeric = false;
            this.txtAddSCTaxRate1.IsPercentage = true;
            this.txtAddSCTaxRate1.Location = new System.Drawing.Point(331, 37);
            this.txtAddSCTaxRate1.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxRate1.MaxLength = 6;
            this.txtAddSCTaxRate1.Name = "txtAddSCTaxRate1";
            this.txtAddSCTaxRate1.Size = new System.Drawing.Size(79, 20);
            this.txtAddSCTaxRate1.TabIndex = 1;
            this.txtAddSCTaxRate1.Text = "0.00";
            this.txtAddSCTaxRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAddSCTaxDesc1
            // 
            this.txtAddSCTaxDesc1.DecimalPlace = 2;
            this.txtAddSCTaxDesc1.IsInteger = false;
            this.txtAddSCTaxDesc1.IsMandatory = false;
            this.txtAddSCTaxDesc1.IsNegative = true;
            this.txtAddSCTaxDesc1.IsNumeric = false;
            this.txtAddSCTaxDesc1.IsPercentage = false;
            this.txtAddSCTaxDesc1.Location = new System.Drawing.Point(7, 37);
            this.txtAddSCTaxDesc1.Margin = new System.Windows.Forms.Padding(4);
            this.txtAddSCTaxDesc1.MaxLength = 50;
            this.txtAddSCTaxDesc1.Name = "txtAddSCTaxDesc1";
            this.txtAddSCTaxDesc1.Size = new System.Drawing.Size(316, 20);
            this.txtAddSCTaxDesc1.TabIndex = 0;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Location = new System.Drawing.Point(125, 16);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(92, 15);
            this.lblDesc.TabIndex = 38;
            this.lblDesc.Text = "Tax Description";
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.AutoSize = true;
            this.lblTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxRate.Location = new System.Drawing.Point(350, 16);
            this.lblTaxRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Size = new System.Drawing.Size(47, 15);
            this.lblTaxRate.TabIndex = 40;
            this.lblTaxRate.Text = "Rate %";
            // 
            // frmTaxMasterExtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 175);
            this.Name = "frmTaxMasterExtra";
            this.Text = "frmTaxMasterExtra";
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAccount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddSCAppOn1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Dravevo.Custom_Controls.cboAccount cboAddSCAccount3;
        private Dravevo.Custom_Controls.cboTaxAppliedOn cboAddSCAppOn3;
        private ZenroLor.BrironexTextBox txtAddSCTaxRate3;
        private ZenroLor.BrironexTextBox txtAddSCTaxDesc3;
        private Dravevo.Custom_Controls.cboAccount cboAddSCAccount2;
        private Dravevo.Custom_Controls.cboTaxAppliedOn cboAddSCAppOn2;
        private ZenroLor.BrironexTextBox txtAddSCTaxRate2;
        private ZenroLor.BrironexTextBox txtAddSCTaxDesc2;
        private ZenroLor.BrironexLabel lblPostinAc;
        private Dravevo.Custom_Controls.cboAccount cboAddSCAccount1;
        private Dravevo.Custom_Controls.cboTaxAppliedOn cboAddSCAppOn1;
        private ZenroLor.BrironexLabel lblAppOn;
        private ZenroLor.BrironexTextBox txtAddSCTaxRate1;
        private ZenroLor.BrironexTextBox txtAddSCTaxDesc1;
        private ZenroLor.BrironexLabel lblDesc;
        private ZenroLor.BrironexLabel lblTaxRate;
    }
}
