namespace Dravevo.Utilities
{
    partial class frmChangePostingAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangePostingAccount));
            this.lblName = new ZenroLor.BrironexLabel(this.components);
            this.lblNewAccount = new ZenroLor.BrironexLabel(this.components);
            this.btnChange = new ZenroLor.BrironexButton(this.components);
            this.btnClosed = new ZenroLor.BrironexButton(this.components);
            this.chkChangePostingAccount = new ZenroLor.BrironexCheckBox(this.components);
            this.lblCurrAccount = new ZenroLor.BrironexLabel(this.components);
            this.cboCurrAccount = new ZenroLor.BrironexComboBox(this.components);
            this.cboNewAccount = new Dravevo.Custom_Controls.cboAccount();
            this.cboVendor = new Dravevo.Custom_Controls.cboVendor();
            this.cboCustomer = new Dravevo.Custom_Controls.cboCustomer();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(21, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // lblNewAccount
            // 
            this.lblNewAccount.AutoSize = true;
            this.lblNewAccount.Location = new System.Drawing.Point(12, 68);
            this.lblNewAccount.Name = "lblNewAccount";
            this.lblNewAccount.Size = new System.Drawing.Size(72, 13);
            this.lblNewAccount.TabIndex = 1;
            this.lblNewAccount.Text = "New Account";
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(79, 122);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 4;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnClosed
            // 
            this.btnClosed.Location = new System.Drawing.Point(189, 122);
            this.btnClosed.Name = "btnClosed";
            this.btnClosed.Size = new System.Drawing.Size(75, 23);
            this.btnClosed.TabIndex = 5;
            this.btnClosed.Text = "Exit";
            this.btnClosed.UseVisualStyleBackColor = true;
            this.btnClosed.Click += new System.EventHandler(this.btnClosed_Click);
            // 
            // chkChangePostingAccount
            // 
            this.chkChangePostingAccount.AutoSize = true;
            this.chkChangePostingAccount.Location = new System.Drawing.Point(12, 98);
            this.chkChangePostingAccount.Name = "chkChangePostingAccount";
            this.chkChangePostingAccount.Size = new System.Drawing.Size(178, 17);
            this.chkChangePostingAccount.TabIndex = 6;
            this.chkChangePostingAccount.Text = "Change In Existing Transactions";
            this.chkChangePostingAccount.UseVisualStyleBackColor = true;
            // 
            // lblCurrAccount
            // 
            this.lblCurrAccount.AutoSize = true;
            this.lblCurrAccount.Location = new System.Drawing.Point(9, 39);
            this.lblCurrAccount.Name = "lblCurrAccount";
            this.lblCurrAccount.Size = new System.Drawing.Size(84, 13);
            this.lblCurrAccount.TabIndex = 11;
            this.lblCurrAccount.Text = "Current Account";
            // 
            // cboCurrAccount
            // 
            this.cboCurrAccount.AddItemSeparator = ';';
            this.cboCurrAccount.AutoCompletion = true;
            this.cboCurrAccount.AutoDropDown = true;
            this.cboCurrAccount.Caption = "";
            this.cboCurrAccount.CaptionHeight = 17;
            this.cboCurrAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboCurrAccount.CheckTextValidation = true;
            this.cboCurrAccount.ColumnCaptionHeight = 17;
            this.cboCurrAccount.ColumnFooterHeight = 17;
            this.cboCurrAccount.ColumnHeaders = false;
            this.cboCurrAccount.ContentHeight = 15;
            this.cboCurrAccount.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboCurrAccount.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCurrAccount.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCurrAccount.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCurrAccount.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCurrAccount.EditorHeight = 15;
            this.cboCurrAccount.FormattingEnabled = true;
            this.cboCurrAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCurrAccount.Images"))));
            this.cboCurrAccount.IsAlias = false;
            this.cboCurrAccount.ItemHeight = 15;
            this.cboCurrAccount.LimitToList = true;
            this.cboCurrAccount.Location = new System.Drawing.Point(106, 41);
            this.cboCurrAccount.MatchEntryTimeout = ((long)(2000));
            this.cboCurrAccount.MaxDropDownItems = ((short)(5));
            this.cboCurrAccount.MaxLength = 32767;
            this.cboCurrAccount.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCurrAccount.Name = "cboCurrAccount";
            this.cboCurrAccount.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboCurrAccount.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCurrAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCurrAccount.SelectedItem = "";
            this.cboCurrAccount.Size = new System.Drawing.Size(246, 21);
            this.cboCurrAccount.SuperBack = true;
            this.cboCurrAccount.TabIndex = 12;
            this.cboCurrAccount.PropBag = resources.GetString("cboCurrAccount.PropBag");
            // 
            // cboNewAccount
            // 
            this.cboNewAccount.AddItemSeparator = ';';
            this.cboNewAccount.AutoCompletion = true;
            this.cboNewAccount.AutoDropDown = true;
            this.cboNewAccount.Caption = "";
            this.cboNewAccount.CaptionHeight = 17;
            this.cboNewAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboNewAccount.CheckTextValidation = true;
            this.cboNewAccount.ColumnCaptionHeight = 17;
            this.cboNewAccount.ColumnFooterHeight = 17;
            this.cboNewAccount.ColumnHeaders = false;
            this.cboNewAccount.ContentHeight = 15;
            this.cboNewAccount.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboNewAccount.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboNewAccount.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboNewAccount.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNewAccount.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNewAccount.EditorHeight = 15;
            this.cboNewAccount.FormattingEnabled = true;
            this.cboNewAccount.Images.Add(((System.Drawing.Image)(resources.GetObject("cboNewAccount.Images"))));
            this.cboNewAccount.IsAlias = false;
            this.cboNewAccount.ItemHeight = 15;
            this.cboNewAccount.LimitToList = false;
            this.cboNewAccount.Location = new System.Drawing.Point(106, 68);
            this.cboNewAccount.MatchEntryTimeout = ((long)(2000));
            this.cboNewAccount.MaxDropDownItems = ((short)(5));
            this.cboNewAccount.MaxLength = 32767;
            this.cboNewAccount.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboNewAccount.Name = "cboNewAccount";
            this.cboNewAccount.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboNewAccount.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboNewAccount.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboNewAccount.SelectedItem = "";
            this.cboNewAccount.Size = new System.Drawing.Size(246, 21);
            this.cboNewAccount.SuperBack = true;
            this.cboNewAccount.TabIndex = 9;
            this.cboNewAccount.PropBag = resources.GetString("cboNewAccount.PropBag");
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
            this.cboVendor.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboVendor.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVendor.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVendor.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVendor.EditorHeight = 15;
            this.cboVendor.FormattingEnabled = true;
            this.cboVendor.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVendor.Images"))));
            this.cboVendor.IsAlias = false;
            this.cboVendor.ItemHeight = 15;
            this.cboVendor.Location = new System.Drawing.Point(106, 12);
            this.cboVendor.MatchEntryTimeout = ((long)(2000));
            this.cboVendor.MaxDropDownItems = ((short)(5));
            this.cboVendor.MaxLength = 32767;
            this.cboVendor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboVendor.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboVendor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVendor.SelectedItem = "";
            this.cboVendor.Size = new System.Drawing.Size(246, 21);
            this.cboVendor.SuperBack = true;
            this.cboVendor.TabIndex = 8;
            this.cboVendor.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboVendor_ValueChange);
            this.cboVendor.PropBag = resources.GetString("cboVendor.PropBag");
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
            this.cboCustomer.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboCustomer.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboCustomer.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCustomer.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboCustomer.EditorHeight = 15;
            this.cboCustomer.ExtendRightColumn = true;
            this.cboCustomer.FormattingEnabled = true;
            this.cboCustomer.Images.Add(((System.Drawing.Image)(resources.GetObject("cboCustomer.Images"))));
            this.cboCustomer.IsAlias = false;
            this.cboCustomer.ItemHeight = 15;
            this.cboCustomer.LimitToList = false;
            this.cboCustomer.Location = new System.Drawing.Point(106, 12);
            this.cboCustomer.MatchEntryTimeout = ((long)(2000));
            this.cboCustomer.MaxDropDownItems = ((short)(5));
            this.cboCustomer.MaxLength = 32767;
            this.cboCustomer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboCustomer.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCustomer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCustomer.SelectedItem = "";
            this.cboCustomer.Size = new System.Drawing.Size(246, 21);
            this.cboCustomer.SuperBack = true;
            this.cboCustomer.TabIndex = 7;
            this.cboCustomer.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboCustomer_ValueChange);
            this.cboCustomer.PropBag = resources.GetString("cboCustomer.PropBag");
            // 
            // frmChangePostingAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(361, 154);
            this.Controls.Add(this.cboCurrAccount);
            this.Controls.Add(this.lblCurrAccount);
            this.Controls.Add(this.cboNewAccount);
            this.Controls.Add(this.cboVendor);
            this.Controls.Add(this.cboCustomer);
            this.Controls.Add(this.chkChangePostingAccount);
            this.Controls.Add(this.btnClosed);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.lblNewAccount);
            this.Controls.Add(this.lblName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(25, 45);
            this.Name = "frmChangePostingAccount";
            this.Text = "Change Posting Account";
            this.Load += new System.EventHandler(this.frmChangePostingAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel lblName;
        private ZenroLor.BrironexLabel lblNewAccount;
        private ZenroLor.BrironexButton btnChange;
        private ZenroLor.BrironexButton btnClosed;
        private ZenroLor.BrironexCheckBox chkChangePostingAccount;
        private Dravevo.Custom_Controls.cboCustomer cboCustomer;
        private Dravevo.Custom_Controls.cboVendor cboVendor;
        private Dravevo.Custom_Controls.cboAccount cboNewAccount;
        private ZenroLor.BrironexLabel lblCurrAccount;
        private ZenroLor.BrironexComboBox cboCurrAccount;
    }
}
