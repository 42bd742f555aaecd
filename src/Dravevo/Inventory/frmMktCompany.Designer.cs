namespace Dravevo.Inventory
{
    partial class frmMktCompany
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMktCompany));
            this.lblGroupName = new ZenroLor.BrironexLabel(this.components);
            this.lblAlias = new ZenroLor.BrironexLabel(this.components);
            this.cboStation = new ZenroLor.BrironexComboBox(this.components);
            this.lblStation = new ZenroLor.BrironexLabel(this.components);
            this.lblPhone2 = new ZenroLor.BrironexLabel(this.components);
            this.lblPhone1 = new ZenroLor.BrironexLabel(this.components);
            this.lblAddress = new ZenroLor.BrironexLabel(this.components);
            this.txtGroupName = new ZenroLor.BrironexTextBox();
            this.txtAlias = new ZenroLor.BrironexTextBox();
            this.txtPhone2 = new ZenroLor.BrironexTextBox();
            this.txtPhone1 = new ZenroLor.BrironexTextBox();
            this.lblMandatory1 = new ZenroLor.BrironexLabel(this.components);
            this.txtPincode = new ZenroLor.BrironexTextBox();
            this.lblPincode = new ZenroLor.BrironexLabel(this.components);
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.cboLocality = new ZenroLor.BrironexComboBox(this.components);
            this.lblLocality = new ZenroLor.BrironexLabel(this.components);
            this.txtFax = new ZenroLor.BrironexTextBox();
            this.lblFax = new ZenroLor.BrironexLabel(this.components);
            this.txtAddress = new ZenroLor.BrironexRichTextBox();
            this.ttMfgMkt = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.Images.Add(((System.Drawing.Image)(resources.GetObject("dgName.Images"))));
            this.dgName.Location = new System.Drawing.Point(2, 164);
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(558, 268);
            this.dgName.TabIndex = 11;
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(12, 40);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(35, 13);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "Name";
            // 
            // lblAlias
            // 
            this.lblAlias.AutoSize = true;
            this.lblAlias.Location = new System.Drawing.Point(341, 40);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(29, 13);
            this.lblAlias.TabIndex = 2;
            this.lblAlias.Text = "Alias";
            // 
            // cboStation
            // 
            this.cboStation.AddItemSeparator = ';';
            this.cboStation.AutoCompletion = true;
            this.cboStation.AutoDropDown = true;
            this.cboStation.Caption = "";
            this.cboStation.CaptionHeight = 17;
            this.cboStation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStation.CheckTextValidation = true;
            this.cboStation.ColumnCaptionHeight = 17;
            this.cboStation.ColumnFooterHeight = 17;
            this.cboStation.ColumnHeaders = false;
            this.cboStation.ContentHeight = 15;
            this.cboStation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStation.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboStation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStation.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStation.EditorHeight = 15;
            this.cboStation.FormattingEnabled = true;
            this.cboStation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStation.Images"))));
            this.cboStation.IsAlias = false;
            this.cboStation.ItemHeight = 15;
            this.cboStation.LimitToList = true;
            this.cboStation.Location = new System.Drawing.Point(86, 111);
            this.cboStation.MatchEntryTimeout = ((long)(2000));
            this.cboStation.MaxDropDownItems = ((short)(5));
            this.cboStation.MaxLength = 32767;
            this.cboStation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStation.Name = "cboStation";
            this.cboStation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboStation.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboStation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStation.SelectedItem = "";
            this.cboStation.Size = new System.Drawing.Size(120, 21);
            this.cboStation.SuperBack = true;
            this.cboStation.TabIndex = 4;
            this.cboStation.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboStation_ValueChange);
            this.cboStation.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboStation_BeforeDropDown);
            this.cboStation.PropBag = resources.GetString("cboStation.PropBag");
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.lblStation.Location = new System.Drawing.Point(12, 113);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(40, 13);
            this.lblStation.TabIndex = 7;
            this.lblStation.Text = "Station";
            // 
            // lblPhone2
            // 
            this.lblPhone2.AutoSize = true;
            this.lblPhone2.Location = new System.Drawing.Point(217, 141);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(38, 13);
            this.lblPhone2.TabIndex = 15;
            this.lblPhone2.Text = "Phone";
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.Location = new System.Drawing.Point(12, 141);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(38, 13);
            this.lblPhone1.TabIndex = 13;
            this.lblPhone1.Text = "Mobile";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 67);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 5;
            this.lblAddress.Text = "Address";
            // 
            // txtGroupName
            // 
            this.txtGroupName.DecimalPlace = 2;
            this.txtGroupName.IsInteger = false;
            this.txtGroupName.IsMandatory = false;
            this.txtGroupName.IsNegative = true;
            this.txtGroupName.IsNumeric = false;
            this.txtGroupName.IsPercentage = false;
            this.txtGroupName.Location = new System.Drawing.Point(86, 36);
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(249, 20);
            this.txtGroupName.TabIndex = 0;
            // 
            // txtAlias
            // 
            this.txtAlias.DecimalPlace = 2;
            this.txtAlias.IsInteger = false;
            this.txtAlias.IsMandatory = false;
            this.txtAlias.IsNegative = true;
            this.txtAlias.IsNumeric = false;
            this.txtAlias.IsPercentage = false;
            this.txtAlias.Location = new System.Drawing.Point(376, 36);
            this.txtAlias.MaxLength = 25;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(82, 20);
            this.txtAlias.TabIndex = 1;
            // 
            // txtPhone2
            // 
            this.txtPhone2.DecimalPlace = 2;
            this.txtPhone2.IsInteger = false;
            this.txtPhone2.IsMandatory = false;
            this.txtPhone2.IsNegative = true;
            this.txtPhone2.IsNumeric = false;
            this.txtPhone2.IsPercentage = false;
            this.txtPhone2.Location = new System.Drawing.Point(261, 137);
            this.txtPhone2.MaxLength = 15;
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(120, 20);
            this.txtPhone2.TabIndex = 8;
            // 
            // txtPhone1
            // 
            this.txtPhone1.DecimalPlace = 2;
            this.txtPhone1.IsInteger = false;
            this.txtPhone1.IsMandatory = false;
            this.txtPhone1.IsNegative = true;
            this.txtPhone1.IsNumeric = false;
            this.txtPhone1.IsPercentage = false;
            this.txtPhone1.Location = new System.Drawing.Point(86, 138);
            this.txtPhone1.MaxLength = 15;
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(120, 20);
            this.txtPhone1.TabIndex = 7;
            // 
            // lblMandatory1
            // 
            this.lblMandatory1.AutoSize = true;
            this.lblMandatory1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMandatory1.ForeColor = System.Drawing.Color.Red;
            this.lblMandatory1.Location = new System.Drawing.Point(4, 40);
            this.lblMandatory1.Name = "lblMandatory1";
            this.lblMandatory1.Size = new System.Drawing.Size(12, 13);
            this.lblMandatory1.TabIndex = 9;
            this.lblMandatory1.Text = "*";
            // 
            // txtPincode
            // 
            this.txtPincode.DecimalPlace = 2;
            this.txtPincode.IsInteger = true;
            this.txtPincode.IsMandatory = false;
            this.txtPincode.IsNegative = false;
            this.txtPincode.IsNumeric = false;
            this.txtPincode.IsPercentage = false;
            this.txtPincode.Location = new System.Drawing.Point(439, 111);
            this.txtPincode.MaxLength = 6;
            this.txtPincode.Name = "txtPincode";
            this.txtPincode.Size = new System.Drawing.Size(120, 20);
            this.txtPincode.TabIndex = 6;
            this.txtPincode.Text = "0";
            // 
            // lblPincode
            // 
            this.lblPincode.AutoSize = true;
            this.lblPincode.Location = new System.Drawing.Point(387, 114);
            this.lblPincode.Name = "lblPincode";
            this.lblPincode.Size = new System.Drawing.Size(46, 13);
            this.lblPincode.TabIndex = 11;
            this.lblPincode.Text = "Pincode";
            // 
            // btnAutoGenerate
            // 
            this.btnAutoGenerate.Location = new System.Drawing.Point(473, 35);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(86, 20);
            this.btnAutoGenerate.TabIndex = 2;
            this.btnAutoGenerate.Text = "Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // cboLocality
            // 
            this.cboLocality.AddItemSeparator = ';';
            this.cboLocality.AutoCompletion = true;
            this.cboLocality.AutoDropDown = true;
            this.cboLocality.Caption = "";
            this.cboLocality.CaptionHeight = 17;
            this.cboLocality.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocality.CheckTextValidation = true;
            this.cboLocality.ColumnCaptionHeight = 17;
            this.cboLocality.ColumnFooterHeight = 17;
            this.cboLocality.ColumnHeaders = false;
            this.cboLocality.ContentHeight = 15;
            this.cboLocality.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocality.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocality.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocality.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLocality.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocality.EditorHeight = 15;
            this.cboLocality.FormattingEnabled = true;
            this.cboLocality.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocality.Images"))));
            this.cboLocality.IsAlias = false;
            this.cboLocality.ItemHeight = 15;
            this.cboLocality.LimitToList = true;
            this.cboLocality.Location = new System.Drawing.Point(261, 110);
            this.cboLocality.MatchEntryTimeout = ((long)(2000));
            this.cboLocality.MaxDropDownItems = ((short)(5));
            this.cboLocality.MaxLength = 32767;
            this.cboLocality.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocality.Name = "cboLocality";
            this.cboLocality.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboLocality.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboLocality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocality.SelectedItem = "";
            this.cboLocality.Size = new System.Drawing.Size(120, 21);
            this.cboLocality.SuperBack = true;
            this.cboLocality.TabIndex = 5;
            this.cboLocality.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboLocality_ValueChange);
            this.cboLocality.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboLocality_BeforeDropDown);
            this.cboLocality.PropBag = resources.GetString("cboLocality.PropBag");
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.lblLocality.Location = new System.Drawing.Point(212, 113);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(43, 13);
            this.lblLocality.TabIndex = 9;
            this.lblLocality.Text = "Locality";
            // 
            // txtFax
            // 
            this.txtFax.DecimalPlace = 2;
            this.txtFax.IsInteger = false;
            this.txtFax.IsMandatory = false;
            this.txtFax.IsNegative = true;
            this.txtFax.IsNumeric = false;
            this.txtFax.IsPercentage = false;
            this.txtFax.Location = new System.Drawing.Point(439, 138);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(120, 20);
            this.txtFax.TabIndex = 9;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(387, 140);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(24, 13);
            this.lblFax.TabIndex = 17;
            this.lblFax.Text = "Fax";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(86, 62);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(473, 40);
            this.txtAddress.TabIndex = 3;
            this.txtAddress.Text = "";
            this.txtAddress.MouseEnter += new System.EventHandler(this.txtAddress_MouseEnter_1);
            // 
            // frmMkgMktMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 434);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.cboLocality);
            this.Controls.Add(this.lblLocality);
            this.Controls.Add(this.btnAutoGenerate);
            this.Controls.Add(this.txtPincode);
            this.Controls.Add(this.lblPincode);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.lblAlias);
            this.Controls.Add(this.cboStation);
            this.Controls.Add(this.lblMandatory1);
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.lblPhone2);
            this.Controls.Add(this.lblPhone1);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.txtPhone2);
            this.Controls.Add(this.txtPhone1);
            this.Name = "frmMkgMktMaster";
            this.Tag = "122";
            this.Text = "Marketing Group";
            this.Load += new System.EventHandler(this.frmMkgMktMaster_Load);
            this.Controls.SetChildIndex(this.dgName, 0);
            this.Controls.SetChildIndex(this.txtPhone1, 0);
            this.Controls.SetChildIndex(this.txtPhone2, 0);
            this.Controls.SetChildIndex(this.txtAlias, 0);
            this.Controls.SetChildIndex(this.txtGroupName, 0);
            this.Controls.SetChildIndex(this.lblAddress, 0);
            this.Controls.SetChildIndex(this.lblPhone1, 0);
            this.Controls.SetChildIndex(this.lblPhone2, 0);
            this.Controls.SetChildIndex(this.lblStation, 0);
            this.Controls.SetChildIndex(this.lblMandatory1, 0);
            this.Controls.SetChildIndex(this.cboStation, 0);
            this.Controls.SetChildIndex(this.lblAlias, 0);
            this.Controls.SetChildIndex(this.lblGroupName, 0);
            this.Controls.SetChildIndex(this.lblPincode, 0);
            this.Controls.SetChildIndex(this.txtPincode, 0);
            this.Controls.SetChildIndex(this.btnAutoGenerate, 0);
            this.Controls.SetChildIndex(this.lblLocality, 0);
            this.Controls.SetChildIndex(this.cboLocality, 0);
            this.Controls.SetChildIndex(this.txtFax, 0);
            this.Controls.SetChildIndex(this.lblFax, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocality)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel lblGroupName;
        private wsTrekkerWinServices.wsGeneralService objWsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private ZenroLor.BrironexTextBox txtGroupName;
        private ZenroLor.BrironexComboBox cboStation;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexLabel lblAddress;
        private ZenroLor.BrironexLabel lblStation;
        private ZenroLor.BrironexTextBox txtPhone1;
        private ZenroLor.BrironexLabel lblPhone1;
        private ZenroLor.BrironexTextBox txtPhone2;
        private ZenroLor.BrironexLabel lblPhone2;
        private ZenroLor.BrironexLabel lblMandatory1;
        private System.Data.DataSet dsMfgMkt;
        private System.Data.DataSet dsMfgMktList;
        private wsTrekkerWinServices.wsMktGroup objWsMfgMkt = new wsTrekkerWinServices.wsMktGroup();
        private ZenroLor.BrironexTextBox txtPincode;
        private ZenroLor.BrironexLabel lblPincode;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private ZenroLor.BrironexComboBox cboLocality;
        private ZenroLor.BrironexLabel lblLocality;
        private ZenroLor.BrironexTextBox txtFax;
        private ZenroLor.BrironexLabel lblFax;
        private ZenroLor.BrironexRichTextBox txtAddress;
        private ZenroLor.BrironexToolTip ttMfgMkt;
    }
}
