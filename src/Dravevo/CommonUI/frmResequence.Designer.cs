namespace Dravevo.CommonUI
{
    partial class frmResequence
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResequence));
            this.cboTransaction = new ZenroLor.BrironexComboBox(this.components);
            this.lblTransaction = new ZenroLor.BrironexLabel(this.components);
            this.btnResequence = new ZenroLor.BrironexButton(this.components);
            this.chkDelCancelEntry = new ZenroLor.BrironexCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboTransaction)).BeginInit();
            this.SuspendLayout();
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
            this.cboTransaction.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboTransaction.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboTransaction.EditorHeight = 15;
            this.cboTransaction.FormattingEnabled = true;
            this.cboTransaction.Images.Add(((System.Drawing.Image)(resources.GetObject("cboTransaction.Images"))));
            this.cboTransaction.IsAlias = false;
            this.cboTransaction.ItemHeight = 15;
            this.cboTransaction.LimitToList = true;
            this.cboTransaction.Location = new System.Drawing.Point(79, 12);
            this.cboTransaction.MatchEntryTimeout = ((long)(2000));
            this.cboTransaction.MaxDropDownItems = ((short)(5));
            this.cboTransaction.MaxLength = 32767;
            this.cboTransaction.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboTransaction.Name = "cboTransaction";
            this.cboTransaction.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboTransaction.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboTransaction.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboTransaction.SelectedItem = "";
            this.cboTransaction.Size = new System.Drawing.Size(202, 21);
            this.cboTransaction.SuperBack = true;
            this.cboTransaction.TabIndex = 0;
            this.cboTransaction.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboTransaction_SelectionChangeCommitted);
            this.cboTransaction.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboTransaction_ValueChange);
            this.cboTransaction.PropBag = resources.GetString("cboTransaction.PropBag");
            // 
            // lblTransaction
            // 
            this.lblTransaction.AutoSize = true;
            this.lblTransaction.Location = new System.Drawing.Point(6, 16);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Size = new System.Drawing.Size(63, 13);
            this.lblTransaction.TabIndex = 1;
            this.lblTransaction.Text = "Transaction";
            // 
            // btnResequence
            // 
            this.btnResequence.Location = new System.Drawing.Point(195, 71);
            this.btnResequence.Name = "btnResequence";
            this.btnResequence.Size = new System.Drawing.Size(86, 23);
            this.btnResequence.TabIndex = 2;
            this.btnResequence.Text = "Resequence";
            this.btnResequence.UseVisualStyleBackColor = true;
            this.btnResequence.Click += new System.EventHandler(this.btnResequence_Click);
            // 
            // chkDelCancelEntry
            // 
            this.chkDelCancelEntry.AutoSize = true;
            this.chkDelCancelEntry.Location = new System.Drawing.Point(12, 50);
            this.chkDelCancelEntry.Name = "chkDelCancelEntry";
            this.chkDelCancelEntry.Size = new System.Drawing.Size(120, 17);
            this.chkDelCancelEntry.TabIndex = 1;
            this.chkDelCancelEntry.Text = "Delete Cancel Entry";
            this.chkDelCancelEntry.UseVisualStyleBackColor = true;
            // 
            // frmResequence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(288, 100);
            this.Controls.Add(this.chkDelCancelEntry);
            this.Controls.Add(this.btnResequence);
            this.Controls.Add(this.lblTransaction);
            this.Controls.Add(this.cboTransaction);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmResequence";
            this.Text = "Resequence Entry No.";
            this.Load += new System.EventHandler(this.frmRequence_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboTransaction)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexComboBox cboTransaction;
        private ZenroLor.BrironexLabel lblTransaction;
        private ZenroLor.BrironexButton btnResequence;
        private ZenroLor.BrironexCheckBox chkDelCancelEntry;
        private wsTrekkerWinServices.wsReports objReports = new wsTrekkerWinServices.wsReports();
        private string TranName = "";
        private string TableName = "";
        private string ColName = "";
        private string PostingTableName = "";
    }
}
