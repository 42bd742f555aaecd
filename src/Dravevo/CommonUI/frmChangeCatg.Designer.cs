namespace Dravevo.CommonUI
{
    partial class frmChangeCatg
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeCatg));
            this.cboPrevCatg = new Dravevo.Custom_Controls.cboProductCategory();
            this.lblPrevCatg = new ZenroLor.BrironexLabel(this.components);
            this.lblNewValue = new ZenroLor.BrironexLabel(this.components);
            this.cboNewValue = new Dravevo.Custom_Controls.cboProductCategory();
            this.gbDtl = new ZenroLor.BrironexGroupBox(this.components);
            this.btnChange = new ZenroLor.BrironexButton(this.components);
            this.chkUpdInTran = new ZenroLor.BrironexCheckBox(this.components);
            this.dgProduct = new ZenroLor.BrironexTrueDbGridNew();
            this.chlSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboPrevCatg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewValue)).BeginInit();
            this.gbDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // cboPrevCatg
            // 
            this.cboPrevCatg.AddItemSeparator = ';';
            this.cboPrevCatg.AutoCompletion = true;
            this.cboPrevCatg.AutoDropDown = true;
            this.cboPrevCatg.Caption = "";
            this.cboPrevCatg.CaptionHeight = 17;
            this.cboPrevCatg.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboPrevCatg.CheckTextValidation = true;
            this.cboPrevCatg.ColumnCaptionHeight = 17;
            this.cboPrevCatg.ColumnFooterHeight = 17;
            this.cboPrevCatg.ContentHeight = 15;
            this.cboPrevCatg.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboPrevCatg.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboPrevCatg.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboPrevCatg.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPrevCatg.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboPrevCatg.EditorHeight = 15;
            this.cboPrevCatg.FormattingEnabled = true;
            this.cboPrevCatg.Images.Add(((System.Drawing.Image)(resources.GetObject("cboPrevCatg.Images"))));
            this.cboPrevCatg.IsAlias = false;
            this.cboPrevCatg.ItemHeight = 15;
            this.cboPrevCatg.LimitToList = true;
            this.cboPrevCatg.Location = new System.Drawing.Point(91, 12);
            this.cboPrevCatg.MatchEntryTimeout = ((long)(2000));
            this.cboPrevCatg.MaxDropDownItems = ((short)(5));
            this.cboPrevCatg.MaxLength = 32767;
            this.cboPrevCatg.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboPrevCatg.Name = "cboPrevCatg";
            this.cboPrevCatg.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboPrevCatg.SelectedItem = "";
            this.cboPrevCatg.Size = new System.Drawing.Size(185, 21);
            this.cboPrevCatg.SuperBack = true;
            this.cboPrevCatg.TabIndex = 0;
            this.cboPrevCatg.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboPrevCatg_ValueChange);
            this.cboPrevCatg.PropBag = resources.GetString("cboPrevCatg.PropBag");
            // 
            // lblPrevCatg
            // 
            this.lblPrevCatg.AutoSize = true;
            this.lblPrevCatg.Location = new System.Drawing.Point(12, 16);
            this.lblPrevCatg.Name = "lblPrevCatg";
            this.lblPrevCatg.Size = new System.Drawing.Size(73, 13);
            this.lblPrevCatg.TabIndex = 1;
            this.lblPrevCatg.Text = "Present Value";
            // 
            // lblNewValue
            // 
            this.lblNewValue.AutoSize = true;
            this.lblNewValue.Location = new System.Drawing.Point(288, 16);
            this.lblNewValue.Name = "lblNewValue";
            this.lblNewValue.Size = new System.Drawing.Size(59, 13);
            this.lblNewValue.TabIndex = 3;
            this.lblNewValue.Text = "New Value";
            // 
            // cboNewValue
            // 
            this.cboNewValue.AddItemSeparator = ';';
            this.cboNewValue.AutoCompletion = true;
            this.cboNewValue.AutoDropDown = true;
            this.cboNewValue.Caption = "";
            this.cboNewValue.CaptionHeight = 17;
            this.cboNewValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboNewValue.CheckTextValidation = true;
            this.cboNewValue.ColumnCaptionHeight = 17;
            this.cboNewValue.ColumnFooterHeight = 17;
            this.cboNewValue.ContentHeight = 15;
            this.cboNewValue.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboNewValue.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboNewValue.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboNewValue.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNewValue.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNewValue.EditorHeight = 15;
            this.cboNewValue.FormattingEnabled = true;
            this.cboNewValue.Images.Add(((System.Drawing.Image)(resources.GetObject("cboNewValue.Images"))));
            this.cboNewValue.IsAlias = false;
            this.cboNewValue.ItemHeight = 15;
            this.cboNewValue.LimitToList = true;
            this.cboNewValue.Location = new System.Drawing.Point(367, 12);
            this.cboNewValue.MatchEntryTimeout = ((long)(2000));
            this.cboNewValue.MaxDropDownItems = ((short)(5));
            this.cboNewValue.MaxLength = 32767;
            this.cboNewValue.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboNewValue.Name = "cboNewValue";
            this.cboNewValue.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboNewValue.SelectedItem = "";
            this.cboNewValue.Size = new System.Drawing.Size(185, 21);
            this.cboNewValue.SuperBack = true;
            this.cboNewValue.TabIndex = 1;
            this.cboNewValue.PropBag = resources.GetString("cboNewValue.PropBag");
            // 
            // gbDtl
            // 
            this.gbDtl.Controls.Add(this.btnChange);
            this.gbDtl.Controls.Add(this.chkUpdInTran);
            this.gbDtl.Controls.Add(this.lblNewValue);
            this.gbDtl.Controls.Add(this.cboPrevCatg);
            this.gbDtl.Controls.Add(this.cboNewValue);
            this.gbDtl.Controls.Add(this.lblPrevCatg);
            this.gbDtl.Location = new System.Drawing.Point(4, -2);
            this.gbDtl.Name = "gbDtl";
            this.gbDtl.Size = new System.Drawing.Size(636, 64);
            this.gbDtl.TabIndex = 0;
            this.gbDtl.TabStop = false;
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(558, 10);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(70, 24);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // chkUpdInTran
            // 
            this.chkUpdInTran.AutoSize = true;
            this.chkUpdInTran.Location = new System.Drawing.Point(16, 41);
            this.chkUpdInTran.Name = "chkUpdInTran";
            this.chkUpdInTran.Size = new System.Drawing.Size(177, 17);
            this.chkUpdInTran.TabIndex = 3;
            this.chkUpdInTran.Text = "Update Category In Transaction";
            this.chkUpdInTran.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkUpdInTran.UseVisualStyleBackColor = true;
            // 
            // dgProduct
            // 
            this.dgProduct.AllowAddNew = true;
            this.dgProduct.AllowDelete = true;
            this.dgProduct.AllowFilter = false;
            this.dgProduct.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgProduct.CellTipsDelay = 200;
            this.dgProduct.GroupByCaption = "Drag a column header here to group by that column";
            this.dgProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("dgProduct.Images"))));
            this.dgProduct.Location = new System.Drawing.Point(2, 94);
            this.dgProduct.Name = "dgProduct";
            this.dgProduct.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgProduct.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgProduct.PreviewInfo.ZoomFactor = 75;
            this.dgProduct.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgProduct.PrintInfo.PageSettings")));
            this.dgProduct.Size = new System.Drawing.Size(639, 269);
            this.dgProduct.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgProduct.TabIndex = 2;
            this.dgProduct.Text = "brironexTrueDbGrid1";
            this.dgProduct.WrapCellPointer = true;
            this.dgProduct.PropBag = resources.GetString("dgProduct.PropBag");
            // 
            // chlSelectAll
            // 
            this.chlSelectAll.AutoSize = true;
            this.chlSelectAll.Location = new System.Drawing.Point(21, 71);
            this.chlSelectAll.Name = "chlSelectAll";
            this.chlSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chlSelectAll.TabIndex = 1;
            this.chlSelectAll.Text = "Select All";
            this.chlSelectAll.UseVisualStyleBackColor = true;
            this.chlSelectAll.CheckedChanged += new System.EventHandler(this.chlSelectAll_CheckedChanged);
            // 
            // frmChangeCatg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(642, 366);
            this.Controls.Add(this.chlSelectAll);
            this.Controls.Add(this.dgProduct);
            this.Controls.Add(this.gbDtl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChangeCatg";
            this.Text = "Change Product Category";
            ((System.ComponentModel.ISupportInitialize)(this.cboPrevCatg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewValue)).EndInit();
            this.gbDtl.ResumeLayout(false);
            this.gbDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dravevo.Custom_Controls.cboProductCategory cboPrevCatg;
        private ZenroLor.BrironexLabel lblPrevCatg;
        private ZenroLor.BrironexLabel lblNewValue;
        private Dravevo.Custom_Controls.cboProductCategory cboNewValue;
        private ZenroLor.BrironexGroupBox gbDtl;
        private ZenroLor.BrironexCheckBox chkUpdInTran;
        private ZenroLor.BrironexButton btnChange;
        private ZenroLor.BrironexTrueDbGridNew dgProduct;
        private ZenroLor.BrironexCheckBox chlSelectAll;
    }
}
