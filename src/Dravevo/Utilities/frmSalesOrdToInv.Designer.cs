namespace Dravevo.Utilities
{
    partial class frmSalesOrdToInv
    {
        private System.ComponentModel.IContainer components;
        private Dravevo.Custom_Controls.cboCustomer cboCustomer;
        private ZenroLor.BrironexLabel lblCustomer;
        private Dravevo.Custom_Controls.cboSeries cboInvNo;
        private ZenroLor.BrironexLabel lblInvoiveNo;
        private ZenroLor.BrironexDateTimePicker dtpEntryDate;
        private ZenroLor.BrironexLabel lblInvDate;
        private ZenroLor.BrironexButton btnOrderDetail;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexCheckBox chkAllowNearExpProd;
        private ZenroLor.BrironexLabel lblNoOfProdInInv;
        private ZenroLor.BrironexTextBox txtNoOfProdInInv;
        private ZenroLor.BrironexLabel lblNote;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesOrdToInv));
            this.cboCustomer = new Dravevo.Custom_Controls.cboCustomer();
            this.lblCustomer = new ZenroLor.BrironexLabel(this.components);
            this.cboInvNo = new Dravevo.Custom_Controls.cboSeries();
            this.lblInvoiveNo = new ZenroLor.BrironexLabel(this.components);
            this.dtpEntryDate = new ZenroLor.BrironexDateTimePicker(179, 34, 99, 20, "dtpEntryDate", 2, false);
            this.lblInvDate = new ZenroLor.BrironexLabel(this.components);
            this.btnOrderDetail = new ZenroLor.BrironexButton(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.chkAllowNearExpProd = new ZenroLor.BrironexCheckBox(this.components);
            this.lblNoOfProdInInv = new ZenroLor.BrironexLabel(this.components);
            this.txtNoOfProdInInv = new ZenroLor.BrironexTextBox();
            this.lblNote = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEntryDate)).BeginInit();
            this.SuspendLayout();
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
            this.cboCustomer.Location = new System.Drawing.Point(70, 8);
            this.cboCustomer.MatchEntryTimeout = ((long)(2000));
            this.cboCustomer.MaxDropDownItems = ((short)(5));
            this.cboCustomer.MaxLength = 32767;
            this.cboCustomer.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboCustomer.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboCustomer.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboCustomer.SelectedItem = "";
            this.cboCustomer.Size = new System.Drawing.Size(360, 21);
            this.cboCustomer.SuperBack = true;
            this.cboCustomer.TabIndex = 0;
            this.cboCustomer.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboCustomer_ValueChange);
            this.cboCustomer.PropBag = resources.GetString("cboCustomer.PropBag");
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(12, 12);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(51, 13);
            this.lblCustomer.TabIndex = 1;
            this.lblCustomer.Text = "Customer";
            // 
            // cboInvNo
            // 
            this.cboInvNo.AddItemSeparator = ';';
            this.cboInvNo.AutoCompletion = true;
            this.cboInvNo.AutoDropDown = true;
            this.cboInvNo.Caption = "";
            this.cboInvNo.CaptionHeight = 17;
            this.cboInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboInvNo.CheckTextValidation = true;
            this.cboInvNo.ColumnCaptionHeight = 17;
            this.cboInvNo.ColumnFooterHeight = 17;
            this.cboInvNo.ColumnHeaders = false;
            this.cboInvNo.ColumnWidth = 100;
            this.cboInvNo.ContentHeight = 15;
            this.cboInvNo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboInvNo.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboInvNo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboInvNo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInvNo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboInvNo.EditorHeight = 15;
            this.cboInvNo.FormattingEnabled = true;
            this.cboInvNo.Images.Add(((System.Drawing.Image)(resources.GetObject("cboInvNo.Images"))));
            this.cboInvNo.IsAlias = false;
            this.cboInvNo.ItemHeight = 15;
            this.cboInvNo.LimitToList = true;
            this.cboInvNo.Location = new System.Drawing.Point(70, 34);
            this.cboInvNo.MatchEntryTimeout = ((long)(2000));
            this.cboInvNo.MaxDropDownItems = ((short)(5));
            this.cboInvNo.MaxLength = 32767;
            this.cboInvNo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboInvNo.Name = "cboInvNo";
            this.cboInvNo.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboInvNo.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboInvNo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboInvNo.SelectedItem = "";
            this.cboInvNo.Size = new System.Drawing.Size(65, 21);
            this.cboInvNo.SuperBack = true;
            this.cboInvNo.TabIndex = 1;
            this.cboInvNo.PropBag = resources.GetString("cboInvNo.PropBag");
            // 
            // lblInvoiveNo
            // 
            this.lblInvoiveNo.AutoSize = true;
            this.lblInvoiveNo.Location = new System.Drawing.Point(12, 38);
            this.lblInvoiveNo.Name = "lblInvoiveNo";
            this.lblInvoiveNo.Size = new System.Drawing.Size(36, 13);
            this.lblInvoiveNo.TabIndex = 46;
            this.lblInvoiveNo.Text = "Series";
            // 
            // lblInvDate
            // 
            this.lblInvDate.AutoSize = true;
            this.lblInvDate.Location = new System.Drawing.Point(141, 39);
            this.lblInvDate.Name = "lblInvDate";
            this.lblInvDate.Size = new System.Drawing.Size(30, 13);
            this.lblInvDate.TabIndex = 48;
            this.lblInvDate.Text = "Date";
            // 
            // btnOrderDetail
            // 
            this.btnOrderDetail.Location = new System.Drawing.Point(70, 89);
            this.btnOrderDetail.Name = "btnOrderDetail";
            this.btnOrderDetail.Size = new System.Drawing.Size(75, 29);
            this.btnOrderDetail.TabIndex = 5;
            this.btnOrderDetail.Text = "Order &Detail";
            this.btnOrderDetail.UseVisualStyleBackColor = true;
            this.btnOrderDetail.Click += new System.EventHandler(this.btnOrderDetail_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(169, 89);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(49, 29);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(242, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 29);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkAllowNearExpProd
            // 
            this.chkAllowNearExpProd.AutoSize = true;
            this.chkAllowNearExpProd.Location = new System.Drawing.Point(285, 36);
            this.chkAllowNearExpProd.Name = "chkAllowNearExpProd";
            this.chkAllowNearExpProd.Size = new System.Drawing.Size(148, 17);
            this.chkAllowNearExpProd.TabIndex = 3;
            this.chkAllowNearExpProd.Text = "Allow Near Expiry Product";
            this.chkAllowNearExpProd.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAllowNearExpProd.UseVisualStyleBackColor = true;
            // 
            // lblNoOfProdInInv
            // 
            this.lblNoOfProdInInv.AutoSize = true;
            this.lblNoOfProdInInv.Location = new System.Drawing.Point(12, 63);
            this.lblNoOfProdInInv.Name = "lblNoOfProdInInv";
            this.lblNoOfProdInInv.Size = new System.Drawing.Size(122, 13);
            this.lblNoOfProdInInv.TabIndex = 53;
            this.lblNoOfProdInInv.Text = "No of Product in Invoice";
            // 
            // txtNoOfProdInInv
            // 
            this.txtNoOfProdInInv.DecimalPlace = 2;
            this.txtNoOfProdInInv.IsInteger = true;
            this.txtNoOfProdInInv.IsMandatory = false;
            this.txtNoOfProdInInv.IsNegative = false;
            this.txtNoOfProdInInv.IsNumeric = false;
            this.txtNoOfProdInInv.IsPercentage = false;
            this.txtNoOfProdInInv.Location = new System.Drawing.Point(179, 61);
            this.txtNoOfProdInInv.Name = "txtNoOfProdInInv";
            this.txtNoOfProdInInv.Size = new System.Drawing.Size(94, 20);
            this.txtNoOfProdInInv.TabIndex = 4;
            this.txtNoOfProdInInv.Text = "0";
            this.txtNoOfProdInInv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(12, 124);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(318, 13);
            this.lblNote.TabIndex = 54;
            this.lblNote.Text = "Note - UniqueID , Virtual Products not convert Order to Invoice";
            // 
            // frmSalesOrdToInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(442, 143);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNoOfProdInInv);
            this.Controls.Add(this.lblNoOfProdInInv);
            this.Controls.Add(this.chkAllowNearExpProd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnOrderDetail);
            this.Controls.Add(this.dtpEntryDate);
            this.Controls.Add(this.lblInvDate);
            this.Controls.Add(this.cboInvNo);
            this.Controls.Add(this.lblInvoiveNo);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.cboCustomer);
            this.Name = "frmSalesOrdToInv";
            this.Text = "Convert Order To Invoice";
            this.Load += new System.EventHandler(this.frmSalesOrdToInv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEntryDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
