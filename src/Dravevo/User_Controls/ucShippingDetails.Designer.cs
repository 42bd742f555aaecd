namespace Dravevo.User_Controls
{
    partial class ucShippingDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.User_Controls.ucShippingDetails));
            this.lblCarrier = new ZenroLor.BrironexLabel(this.components);
            this.dtpLRDate = new ZenroLor.BrironexDateTimePicker();
            this.cboCarrier = new Dravevo.Custom_Controls.cboCarrier();
            this.txtPermitNo = new ZenroLor.BrironexTextBox();
            this.lblRoadPermitNo = new ZenroLor.BrironexLabel(this.components);
            this.lblLRDate = new ZenroLor.BrironexLabel(this.components);
            this.txtLRNo = new ZenroLor.BrironexTextBox();
            this.txtNoOfCases = new ZenroLor.BrironexTextBox();
            this.lblLRNo = new ZenroLor.BrironexLabel(this.components);
            this.lblNoOfCases = new ZenroLor.BrironexLabel(this.components);
            this.lblFreightType = new ZenroLor.BrironexLabel(this.components);
            this.cboFreightType = new Dravevo.Custom_Controls.cboFreightType();
            this.txtFreightAmt = new ZenroLor.BrironexTextBox();
            this.lblFreightAmt = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreightType)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCarrier
            // 
            this.lblCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarrier.Location = new System.Drawing.Point(1, 29);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Size = new System.Drawing.Size(96, 13);
            this.lblCarrier.TabIndex = 84;
            this.lblCarrier.Text = "Carrier";
            // 
            // dtpLRDate
            // 
            this.dtpLRDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpLRDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpLRDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpLRDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpLRDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpLRDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpLRDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLRDate.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.dtpLRDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpLRDate.EmptyAsNull = true;
            this.dtpLRDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpLRDate.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.dtpLRDate.Location = new System.Drawing.Point(302, 0);
            this.dtpLRDate.Name = "dtpLRDate";
            this.dtpLRDate.Size = new System.Drawing.Size(100, 22);
            this.dtpLRDate.TabIndex = 2;
            this.dtpLRDate.Tag = null;
            this.dtpLRDate.Value = new System.DateTime(2008, 12, 20, 15, 1, 17, 412);
            this.dtpLRDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cboCarrier
            // 
            this.cboCarrier.AddItemSeparator = ';';
            this.cboCarrier.AutoCompletion = true;
            this.cboCarrier.AutoDropDown = true;
            this.cboCarrier.Caption = "";
            this.cboCarrier.CaptionHeight = 17;
            this.cboCarrier.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCarrier.CheckTextValidation = true;
            this.cboCarrier.ColumnCaptionHeight = 17;
            this.cboCarrier.ColumnFooterHeight = 17;
            this.cboCarrier.ColumnHeaders = false;
            this.cboCarrier.ContentHeight = 15;
            this.cboCarrier.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCarrier.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCarrier.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCarrier.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCarrier.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCarrier.EditorHeight = 15;
            this.cboCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCarrier.FormattingEnabled = true;
            this.cboCarrier.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCarrier.Images"))));
            this.cboCarrier.IsAlias = false;
            this.cboCarrier.ItemHeight = 15;
            this.cboCarrier.LimitToList = true;
            this.cboCarrier.Location = new System.Drawing.Point(122, 25);
            this.cboCarrier.MatchEntryTimeout = ((long)(2000));
            this.cboCarrier.MaxDropDownItems = ((short)(5));
            this.cboCarrier.MaxLength = 32767;
            this.cboCarrier.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCarrier.Name = "cboCarrier";
            this.cboCarrier.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCarrier.SelectedItem = "";
            this.cboCarrier.Size = new System.Drawing.Size(280, 21);
            this.cboCarrier.SuperBack = true;
            this.cboCarrier.TabIndex = 4;
            this.cboCarrier.PropBag = resources.GetString("cboCarrier.PropBag");
            // 
            // txtPermitNo
            // 
            this.txtPermitNo.DecimalPlace = 2;
            this.txtPermitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPermitNo.IsInteger = false;
            this.txtPermitNo.IsMandatory = false;
            this.txtPermitNo.IsNegative = false;
            this.txtPermitNo.IsNumeric = false;
            this.txtPermitNo.IsPercentage = false;
            this.txtPermitNo.Location = new System.Drawing.Point(122, 50);
            this.txtPermitNo.Name = "txtPermitNo";
            this.txtPermitNo.Size = new System.Drawing.Size(105, 22);
            this.txtPermitNo.TabIndex = 5;
            // 
            // lblRoadPermitNo
            // 
            this.lblRoadPermitNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoadPermitNo.Location = new System.Drawing.Point(1, 49);
            this.lblRoadPermitNo.Name = "lblRoadPermitNo";
            this.lblRoadPermitNo.Size = new System.Drawing.Size(125, 24);
            this.lblRoadPermitNo.TabIndex = 82;
            this.lblRoadPermitNo.Text = "Road Permit No.";
            // 
            // lblLRDate
            // 
            this.lblLRDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLRDate.Location = new System.Drawing.Point(232, 5);
            this.lblLRDate.Name = "lblLRDate";
            this.lblLRDate.Size = new System.Drawing.Size(64, 13);
            this.lblLRDate.TabIndex = 80;
            this.lblLRDate.Text = "LR Date";
            // 
            // txtLRNo
            // 
            this.txtLRNo.DecimalPlace = 0;
            this.txtLRNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLRNo.IsInteger = false;
            this.txtLRNo.IsMandatory = false;
            this.txtLRNo.IsNegative = false;
            this.txtLRNo.IsNumeric = false;
            this.txtLRNo.IsPercentage = false;
            this.txtLRNo.Location = new System.Drawing.Point(122, 0);
            this.txtLRNo.Name = "txtLRNo";
            this.txtLRNo.Size = new System.Drawing.Size(105, 22);
            this.txtLRNo.TabIndex = 1;
            // 
            // txtNoOfCases
            // 
            this.txtNoOfCases.DecimalPlace = 2;
            this.txtNoOfCases.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfCases.IsInteger = false;
            this.txtNoOfCases.IsMandatory = false;
            this.txtNoOfCases.IsNegative = true;
            this.txtNoOfCases.IsNumeric = false;
            this.txtNoOfCases.IsPercentage = false;
            this.txtNoOfCases.Location = new System.Drawing.Point(333, 50);
            this.txtNoOfCases.Name = "txtNoOfCases";
            this.txtNoOfCases.Size = new System.Drawing.Size(69, 22);
            this.txtNoOfCases.TabIndex = 3;
            // 
            // lblLRNo
            // 
            this.lblLRNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLRNo.Location = new System.Drawing.Point(1, 5);
            this.lblLRNo.Name = "lblLRNo";
            this.lblLRNo.Size = new System.Drawing.Size(96, 13);
            this.lblLRNo.TabIndex = 78;
            this.lblLRNo.Text = "LR No.";
            // 
            // lblNoOfCases
            // 
            this.lblNoOfCases.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfCases.Location = new System.Drawing.Point(232, 55);
            this.lblNoOfCases.Name = "lblNoOfCases";
            this.lblNoOfCases.Size = new System.Drawing.Size(95, 13);
            this.lblNoOfCases.TabIndex = 86;
            this.lblNoOfCases.Text = "No Of Cases";
            // 
            // lblFreightType
            // 
            this.lblFreightType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreightType.Location = new System.Drawing.Point(1, 78);
            this.lblFreightType.Name = "lblFreightType";
            this.lblFreightType.Size = new System.Drawing.Size(96, 16);
            this.lblFreightType.TabIndex = 89;
            this.lblFreightType.Text = "Freight Type";
            // 
            // cboFreightType
            // 
            this.cboFreightType.AddItemCols = 1;
            this.cboFreightType.AddItemSeparator = ';';
            this.cboFreightType.AutoCompletion = true;
            this.cboFreightType.AutoDropDown = true;
            this.cboFreightType.AutoSelect = true;
            this.cboFreightType.Caption = "";
            this.cboFreightType.CaptionHeight = 17;
            this.cboFreightType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFreightType.CheckTextValidation = true;
            this.cboFreightType.ColumnCaptionHeight = 17;
            this.cboFreightType.ColumnFooterHeight = 17;
            this.cboFreightType.ColumnHeaders = false;
            this.cboFreightType.ContentHeight = 17;
            this.cboFreightType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.cboFreightType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFreightType.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFreightType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFreightType.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFreightType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFreightType.EditorHeight = 17;
            this.cboFreightType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFreightType.FormattingEnabled = true;
            this.cboFreightType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFreightType.Images"))));
            this.cboFreightType.IsAlias = false;
            this.cboFreightType.ItemHeight = 15;
            this.cboFreightType.LimitToList = true;
            this.cboFreightType.Location = new System.Drawing.Point(122, 75);
            this.cboFreightType.MatchEntryTimeout = ((long)(2000));
            this.cboFreightType.MaxDropDownItems = ((short)(5));
            this.cboFreightType.MaxLength = 32767;
            this.cboFreightType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFreightType.Name = "cboFreightType";
            this.cboFreightType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFreightType.SelectedItem = "FOB_Paid(Add)";
            this.cboFreightType.Size = new System.Drawing.Size(105, 23);
            this.cboFreightType.SuperBack = true;
            this.cboFreightType.TabIndex = 87;
            this.cboFreightType.Text = "FOB_Paid(Add)";
            this.cboFreightType.PropBag = resources.GetString("cboFreightType.PropBag");
            // 
            // txtFreightAmt
            // 
            this.txtFreightAmt.DecimalPlace = 2;
            this.txtFreightAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFreightAmt.IsInteger = false;
            this.txtFreightAmt.IsMandatory = false;
            this.txtFreightAmt.IsNegative = true;
            this.txtFreightAmt.IsNumeric = true;
            this.txtFreightAmt.IsPercentage = false;
            this.txtFreightAmt.Location = new System.Drawing.Point(333, 75);
            this.txtFreightAmt.Name = "txtFreightAmt";
            this.txtFreightAmt.Size = new System.Drawing.Size(69, 22);
            this.txtFreightAmt.TabIndex = 88;
            this.txtFreightAmt.Text = "0.00";
            this.txtFreightAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFreightAmt
            // 
            this.lblFreightAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreightAmt.Location = new System.Drawing.Point(232, 78);
            this.lblFreightAmt.Name = "lblFreightAmt";
            this.lblFreightAmt.Size = new System.Drawing.Size(96, 16);
            this.lblFreightAmt.TabIndex = 90;
            this.lblFreightAmt.Text = "Freight Amount";
            // 
            // ucShippingDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblFreightType);
            this.Controls.Add(this.cboFreightType);
            this.Controls.Add(this.txtFreightAmt);
            this.Controls.Add(this.lblFreightAmt);
            this.Controls.Add(this.lblCarrier);
            this.Controls.Add(this.dtpLRDate);
            this.Controls.Add(this.cboCarrier);
            this.Controls.Add(this.txtPermitNo);
            this.Controls.Add(this.lblRoadPermitNo);
            this.Controls.Add(this.lblLRDate);
            this.Controls.Add(this.txtLRNo);
            this.Controls.Add(this.txtNoOfCases);
            this.Controls.Add(this.lblLRNo);
            this.Controls.Add(this.lblNoOfCases);
            this.Name = "ucShippingDetails";
            this.Size = new System.Drawing.Size(405, 100);
            ((System.ComponentModel.ISupportInitialize)(this.dtpLRDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreightType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ZenroLor.BrironexLabel lblCarrier;
        public ZenroLor.BrironexDateTimePicker dtpLRDate;
        public Dravevo.Custom_Controls.cboCarrier cboCarrier;
        public ZenroLor.BrironexTextBox txtPermitNo;
        public ZenroLor.BrironexLabel lblRoadPermitNo;
        public ZenroLor.BrironexLabel lblLRDate;
        public ZenroLor.BrironexTextBox txtLRNo;
        public ZenroLor.BrironexTextBox txtNoOfCases;
        public ZenroLor.BrironexLabel lblLRNo;
        public ZenroLor.BrironexLabel lblNoOfCases;
        public ZenroLor.BrironexLabel lblFreightType;
        public Dravevo.Custom_Controls.cboFreightType cboFreightType;
        public ZenroLor.BrironexTextBox txtFreightAmt;
        public ZenroLor.BrironexLabel lblFreightAmt;
    }
}
