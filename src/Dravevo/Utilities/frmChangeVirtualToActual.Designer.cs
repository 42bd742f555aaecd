namespace Dravevo.Utilities
{
    partial class frmChangeVirtualToActual
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexComboBox cboProduct;
        private ZenroLor.BrironexLabel lblProduct;
        private ZenroLor.BrironexButton btnChange;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexTrueDbGridNew dgStock;
        private ZenroLor.BrironexLabel lblMRP;
        private ZenroLor.BrironexLabel lblSalesRate;
        private ZenroLor.BrironexLabel lblTradeRate;
        private ZenroLor.BrironexLabel lblDistRate;
        private ZenroLor.BrironexLabel lblPurchaseRate;
        private ZenroLor.BrironexLabel lblCostRate;
        private ZenroLor.BrironexTextBox txtMRP;
        private ZenroLor.BrironexTextBox txtSalesRate;
        private ZenroLor.BrironexTextBox txtTradeRate;
        private ZenroLor.BrironexTextBox txtDistRate;
        private ZenroLor.BrironexTextBox txtPurchaseRate;
        private ZenroLor.BrironexTextBox txtCostRate;
        private System.Windows.Forms.ErrorProvider errRemark;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeVirtualToActual));
            this.cboProduct = new ZenroLor.BrironexComboBox(this.components);
            this.lblProduct = new ZenroLor.BrironexLabel(this.components);
            this.btnChange = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.dgStock = new ZenroLor.BrironexTrueDbGridNew();
            this.lblMRP = new ZenroLor.BrironexLabel(this.components);
            this.lblSalesRate = new ZenroLor.BrironexLabel(this.components);
            this.lblTradeRate = new ZenroLor.BrironexLabel(this.components);
            this.lblDistRate = new ZenroLor.BrironexLabel(this.components);
            this.lblPurchaseRate = new ZenroLor.BrironexLabel(this.components);
            this.lblCostRate = new ZenroLor.BrironexLabel(this.components);
            this.txtMRP = new ZenroLor.BrironexTextBox();
            this.txtSalesRate = new ZenroLor.BrironexTextBox();
            this.txtTradeRate = new ZenroLor.BrironexTextBox();
            this.txtDistRate = new ZenroLor.BrironexTextBox();
            this.txtPurchaseRate = new ZenroLor.BrironexTextBox();
            this.txtCostRate = new ZenroLor.BrironexTextBox();
            this.errRemark = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStock)).BeginInit();
            this.SuspendLayout();
            // 
            // cboProduct
            // 
            this.cboProduct.AddItemSeparator = ';';
            this.cboProduct.AutoCompletion = true;
            this.cboProduct.AutoDropDown = true;
            this.cboProduct.Caption = "";
            this.cboProduct.CaptionHeight = 17;
            this.cboProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboProduct.CheckTextValidation = true;
            this.cboProduct.ColumnCaptionHeight = 17;
            this.cboProduct.ColumnFooterHeight = 17;
            this.cboProduct.ColumnHeaders = false;
            this.cboProduct.ContentHeight = 15;
            this.cboProduct.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboProduct.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboProduct.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboProduct.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboProduct.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProduct.EditorHeight = 15;
            this.cboProduct.FormattingEnabled = true;
            this.cboProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProduct.Images"))));
            this.cboProduct.IsAlias = false;
            this.cboProduct.ItemHeight = 15;
            this.cboProduct.LimitToList = true;
            this.cboProduct.Location = new System.Drawing.Point(83, 5);
            this.cboProduct.MatchEntryTimeout = ((long)(2000));
            this.cboProduct.MaxDropDownItems = ((short)(5));
            this.cboProduct.MaxLength = 32767;
            this.cboProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProduct.SelectedItem = "";
            this.cboProduct.Size = new System.Drawing.Size(341, 21);
            this.cboProduct.SuperBack = true;
            this.cboProduct.TabIndex = 0;
            this.cboProduct.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboProduct_ValueChange);
            this.cboProduct.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboProduct_BeforeOpen);
            this.cboProduct.PropBag = resources.GetString("cboProduct.PropBag");
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(10, 9);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(44, 13);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.Text = "Product";
            // 
            // btnChange
            // 
            this.btnChange.Location = new System.Drawing.Point(205, 322);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(59, 23);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "&Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(271, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(59, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "C&ancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgStock
            // 
            this.dgStock.AllowAddNew = true;
            this.dgStock.AllowDelete = true;
            this.dgStock.AllowFilter = false;
            this.dgStock.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgStock.CellTipsDelay = 200;
            this.dgStock.FetchRowStyles = true;
            this.dgStock.GroupByCaption = "Drag a column header here to group by that column";
            this.dgStock.Images.Add(((System.Drawing.Image)(resources.GetObject("dgStock.Images"))));
            this.dgStock.Location = new System.Drawing.Point(5, 95);
            this.dgStock.Margin = new System.Windows.Forms.Padding(2);
            this.dgStock.Name = "dgStock";
            this.dgStock.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgStock.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgStock.PreviewInfo.ZoomFactor = 75D;
            this.dgStock.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgStock.PrintInfo.PageSettings")));
            this.dgStock.Size = new System.Drawing.Size(523, 221);
            this.dgStock.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgStock.TabIndex = 1;
            this.dgStock.Text = "brironexTrueDbGrid1";
            this.dgStock.WrapCellPointer = true;
            this.dgStock.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgStock_AfterColumnUpdate);
            this.dgStock.PropBag = resources.GetString("dgStock.PropBag");
            // 
            // lblMRP
            // 
            this.lblMRP.AutoSize = true;
            this.lblMRP.Location = new System.Drawing.Point(10, 43);
            this.lblMRP.Name = "lblMRP";
            this.lblMRP.Size = new System.Drawing.Size(31, 13);
            this.lblMRP.TabIndex = 7;
            this.lblMRP.Text = "MRP";
            // 
            // lblSalesRate
            // 
            this.lblSalesRate.AutoSize = true;
            this.lblSalesRate.Location = new System.Drawing.Point(10, 68);
            this.lblSalesRate.Name = "lblSalesRate";
            this.lblSalesRate.Size = new System.Drawing.Size(59, 13);
            this.lblSalesRate.TabIndex = 8;
            this.lblSalesRate.Text = "Sales Rate";
            // 
            // lblTradeRate
            // 
            this.lblTradeRate.AutoSize = true;
            this.lblTradeRate.Location = new System.Drawing.Point(178, 41);
            this.lblTradeRate.Name = "lblTradeRate";
            this.lblTradeRate.Size = new System.Drawing.Size(61, 13);
            this.lblTradeRate.TabIndex = 9;
            this.lblTradeRate.Text = "Trade Rate";
            // 
            // lblDistRate
            // 
            this.lblDistRate.AutoSize = true;
            this.lblDistRate.Location = new System.Drawing.Point(178, 66);
            this.lblDistRate.Name = "lblDistRate";
            this.lblDistRate.Size = new System.Drawing.Size(54, 13);
            this.lblDistRate.TabIndex = 10;
            this.lblDistRate.Text = "Dist. Rate";
            // 
            // lblPurchaseRate
            // 
            this.lblPurchaseRate.AutoSize = true;
            this.lblPurchaseRate.Location = new System.Drawing.Point(346, 46);
            this.lblPurchaseRate.Name = "lblPurchaseRate";
            this.lblPurchaseRate.Size = new System.Drawing.Size(78, 13);
            this.lblPurchaseRate.TabIndex = 11;
            this.lblPurchaseRate.Text = "Purchase Rate";
            // 
            // lblCostRate
            // 
            this.lblCostRate.AutoSize = true;
            this.lblCostRate.Location = new System.Drawing.Point(346, 67);
            this.lblCostRate.Name = "lblCostRate";
            this.lblCostRate.Size = new System.Drawing.Size(54, 13);
            this.lblCostRate.TabIndex = 12;
            this.lblCostRate.Text = "Cost Rate";
            // 
            // txtMRP
            // 
            this.txtMRP.BackColor = System.Drawing.SystemColors.Window;
            this.txtMRP.DecimalPlace = 2;
            this.txtMRP.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtMRP.IsInteger = false;
            this.txtMRP.IsMandatory = false;
            this.txtMRP.IsNegative = true;
            this.txtMRP.IsNumeric = false;
            this.txtMRP.IsPercentage = false;
            this.txtMRP.Location = new System.Drawing.Point(80, 39);
            this.txtMRP.Margin = new System.Windows.Forms.Padding(2);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.ReadOnly = true;
            this.txtMRP.Size = new System.Drawing.Size(90, 20);
            this.txtMRP.TabIndex = 13;
            this.txtMRP.TabStop = false;
            // 
            // txtSalesRate
            // 
            this.txtSalesRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtSalesRate.DecimalPlace = 2;
            this.txtSalesRate.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtSalesRate.IsInteger = false;
            this.txtSalesRate.IsMandatory = false;
            this.txtSalesRate.IsNegative = true;
            this.txtSalesRate.IsNumeric = false;
            this.txtSalesRate.IsPercentage = false;
            this.txtSalesRate.Location = new System.Drawing.Point(80, 64);
            this.txtSalesRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtSalesRate.Name = "txtSalesRate";
            this.txtSalesRate.ReadOnly = true;
            this.txtSalesRate.Size = new System.Drawing.Size(90, 20);
            this.txtSalesRate.TabIndex = 14;
            this.txtSalesRate.TabStop = false;
            // 
            // txtTradeRate
            // 
            this.txtTradeRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtTradeRate.DecimalPlace = 2;
            this.txtTradeRate.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtTradeRate.IsInteger = false;
            this.txtTradeRate.IsMandatory = false;
            this.txtTradeRate.IsNegative = true;
            this.txtTradeRate.IsNumeric = false;
            this.txtTradeRate.IsPercentage = false;
            this.txtTradeRate.Location = new System.Drawing.Point(248, 43);
            this.txtTradeRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtTradeRate.Name = "txtTradeRate";
            this.txtTradeRate.ReadOnly = true;
            this.txtTradeRate.Size = new System.Drawing.Size(90, 20);
            this.txtTradeRate.TabIndex = 15;
            this.txtTradeRate.TabStop = false;
            // 
            // txtDistRate
            // 
            this.txtDistRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtDistRate.DecimalPlace = 2;
            this.txtDistRate.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtDistRate.IsInteger = false;
            this.txtDistRate.IsMandatory = false;
            this.txtDistRate.IsNegative = true;
            this.txtDistRate.IsNumeric = false;
            this.txtDistRate.IsPercentage = false;
            this.txtDistRate.Location = new System.Drawing.Point(248, 66);
            this.txtDistRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtDistRate.Name = "txtDistRate";
            this.txtDistRate.ReadOnly = true;
            this.txtDistRate.Size = new System.Drawing.Size(90, 20);
            this.txtDistRate.TabIndex = 16;
            this.txtDistRate.TabStop = false;
            // 
            // txtPurchaseRate
            // 
            this.txtPurchaseRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtPurchaseRate.DecimalPlace = 2;
            this.txtPurchaseRate.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtPurchaseRate.IsInteger = false;
            this.txtPurchaseRate.IsMandatory = false;
            this.txtPurchaseRate.IsNegative = true;
            this.txtPurchaseRate.IsNumeric = false;
            this.txtPurchaseRate.IsPercentage = false;
            this.txtPurchaseRate.Location = new System.Drawing.Point(439, 46);
            this.txtPurchaseRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtPurchaseRate.Name = "txtPurchaseRate";
            this.txtPurchaseRate.ReadOnly = true;
            this.txtPurchaseRate.Size = new System.Drawing.Size(90, 20);
            this.txtPurchaseRate.TabIndex = 17;
            this.txtPurchaseRate.TabStop = false;
            // 
            // txtCostRate
            // 
            this.txtCostRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtCostRate.DecimalPlace = 2;
            this.txtCostRate.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtCostRate.IsInteger = false;
            this.txtCostRate.IsMandatory = false;
            this.txtCostRate.IsNegative = true;
            this.txtCostRate.IsNumeric = false;
            this.txtCostRate.IsPercentage = false;
            this.txtCostRate.Location = new System.Drawing.Point(439, 68);
            this.txtCostRate.Margin = new System.Windows.Forms.Padding(2);
            this.txtCostRate.Name = "txtCostRate";
            this.txtCostRate.ReadOnly = true;
            this.txtCostRate.Size = new System.Drawing.Size(90, 20);
            this.txtCostRate.TabIndex = 18;
            this.txtCostRate.TabStop = false;
            // 
            // errRemark
            // 
            this.errRemark.ContainerControl = this;
            // 
            // frmChangeVirtualToActual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(535, 350);
            this.Controls.Add(this.txtCostRate);
            this.Controls.Add(this.txtPurchaseRate);
            this.Controls.Add(this.txtDistRate);
            this.Controls.Add(this.txtTradeRate);
            this.Controls.Add(this.txtSalesRate);
            this.Controls.Add(this.txtMRP);
            this.Controls.Add(this.lblCostRate);
            this.Controls.Add(this.lblPurchaseRate);
            this.Controls.Add(this.lblDistRate);
            this.Controls.Add(this.lblTradeRate);
            this.Controls.Add(this.lblSalesRate);
            this.Controls.Add(this.lblMRP);
            this.Controls.Add(this.dgStock);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cboProduct);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmChangeVirtualToActual";
            this.Text = "Change Virtual To Actual";
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
