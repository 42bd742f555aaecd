namespace Dravevo.Utilities
{
    partial class frmExportImpFormat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportImpFormat));
            this.lblFormat = new ZenroLor.BrironexLabel(this.components);
            this.btnExport = new ZenroLor.BrironexButton(this.components);
            this.btnImport = new ZenroLor.BrironexButton(this.components);
            this.cboFormatName = new ZenroLor.BrironexComboBox(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgImportPath = new System.Windows.Forms.FolderBrowserDialog();
            this.lblTransaction = new ZenroLor.BrironexLabel(this.components);
            this.cboTransaction = new ZenroLor.BrironexComboBox(this.components);
            this.btnCreateDefFormat = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboFormatName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransaction)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Location = new System.Drawing.Point(4, 43);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(39, 13);
            this.lblFormat.TabIndex = 2;
            this.lblFormat.Text = "Format";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(74, 69);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(63, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(8, 69);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(63, 23);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "&Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cboFormatName
            // 
            this.cboFormatName.AddItemSeparator = ';';
            this.cboFormatName.AutoCompletion = true;
            this.cboFormatName.AutoDropDown = true;
            this.cboFormatName.Caption = "";
            this.cboFormatName.CaptionHeight = 17;
            this.cboFormatName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboFormatName.CheckTextValidation = true;
            this.cboFormatName.ColumnCaptionHeight = 17;
            this.cboFormatName.ColumnFooterHeight = 17;
            this.cboFormatName.ColumnHeaders = false;
            // 
            // 
            // 
            this.cboFormatName.ContentHeight = 15;
            this.cboFormatName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboFormatName.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboFormatName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboFormatName.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFormatName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboFormatName.EditorHeight = 15;
            this.cboFormatName.FormattingEnabled = true;
            this.cboFormatName.Images.Add(((System.Drawing.Image)(resources.GetObject("cboFormatName.Images"))));
            this.cboFormatName.IsAlias = false;
            this.cboFormatName.ItemHeight = 15;
            this.cboFormatName.LimitToList = true;
            this.cboFormatName.Location = new System.Drawing.Point(71, 39);
            this.cboFormatName.MatchEntryTimeout = ((long)(2000));
            this.cboFormatName.MaxDropDownItems = ((short)(5));
            this.cboFormatName.MaxLength = 32767;
            this.cboFormatName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboFormatName.Name = "cboFormatName";
            this.cboFormatName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboFormatName.SelectedItem = "";
            this.cboFormatName.Size = new System.Drawing.Size(276, 21);
            this.cboFormatName.SuperBack = true;
            this.cboFormatName.TabIndex = 3;
            this.cboFormatName.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboFormatName_BeforeOpen);
            this.cboFormatName.PropBag = resources.GetString("cboFormatName.PropBag");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(274, 69);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblTransaction
            // 
            this.lblTransaction.AutoSize = true;
            this.lblTransaction.Location = new System.Drawing.Point(4, 16);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Size = new System.Drawing.Size(63, 13);
            this.lblTransaction.TabIndex = 0;
            this.lblTransaction.Text = "Transaction";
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
            // 
            // 
            // 
            this.cboTransaction.ContentHeight = 15;
            this.cboTransaction.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboTransaction.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboTransaction.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboTransaction.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransaction.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTransaction.EditorHeight = 15;
            this.cboTransaction.FormattingEnabled = true;
            this.cboTransaction.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTransaction.Images"))));
            this.cboTransaction.IsAlias = false;
            this.cboTransaction.ItemHeight = 15;
            this.cboTransaction.LimitToList = true;
            this.cboTransaction.Location = new System.Drawing.Point(71, 12);
            this.cboTransaction.MatchEntryTimeout = ((long)(2000));
            this.cboTransaction.MaxDropDownItems = ((short)(5));
            this.cboTransaction.MaxLength = 32767;
            this.cboTransaction.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTransaction.Name = "cboTransaction";
            this.cboTransaction.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTransaction.SelectedItem = "";
            this.cboTransaction.Size = new System.Drawing.Size(276, 21);
            this.cboTransaction.SuperBack = true;
            this.cboTransaction.TabIndex = 1;
            this.cboTransaction.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cmbTransaction_BeforeOpen);
            this.cboTransaction.PropBag = resources.GetString("cboTransaction.PropBag");
            // 
            // btnCreateDefFormat
            // 
            this.btnCreateDefFormat.Location = new System.Drawing.Point(140, 69);
            this.btnCreateDefFormat.Name = "btnCreateDefFormat";
            this.btnCreateDefFormat.Size = new System.Drawing.Size(130, 23);
            this.btnCreateDefFormat.TabIndex = 6;
            this.btnCreateDefFormat.Text = "&Create Default Format";
            this.btnCreateDefFormat.UseVisualStyleBackColor = true;
            this.btnCreateDefFormat.Click += new System.EventHandler(this.btnCreateDefFormat_Click);
            // 
            // frmExportImpFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 93);
            this.Controls.Add(this.btnCreateDefFormat);
            this.Controls.Add(this.cboTransaction);
            this.Controls.Add(this.lblTransaction);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.cboFormatName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExportImpFormat";
            this.Text = "Export/Import Format";
            this.Load += new System.EventHandler(this.frmExportImpFormat_Load);
            this.Shown += new System.EventHandler(this.frmExportImpFormat_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.cboFormatName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTransaction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel lblFormat;
        private ZenroLor.BrironexButton btnExport;
        private ZenroLor.BrironexButton btnImport;
        private ZenroLor.BrironexComboBox cboFormatName;
        private ZenroLor.BrironexButton btnExit;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.FolderBrowserDialog dlgImportPath;
        private ZenroLor.BrironexLabel lblTransaction;
        private ZenroLor.BrironexComboBox cboTransaction;
        private ZenroLor.BrironexButton btnCreateDefFormat;
    }
}
