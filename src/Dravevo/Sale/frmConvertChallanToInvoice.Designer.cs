namespace Dravevo.Sale
{
    partial class frmConvertChallanToInvoice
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConvertChallanToInvoice));
            this.gbDateRange = new ZenroLor.BrironexGroupBox(this.components);
            this.lblToDate = new ZenroLor.BrironexLabel(this.components);
            this.lblFromDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.dtpDate = new ZenroLor.BrironexDateTimePicker(114, 51, 90, 20, "dtpDate", 2, false);
            this.txtNetAmt = new ZenroLor.BrironexTextBox();
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.btnCustomerFilter = new ZenroLor.BrironexButton(this.components);
            this.btnChallanList = new ZenroLor.BrironexButton(this.components);
            this.btnConvert = new ZenroLor.BrironexButton(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.cboInvNo = new Dravevo.Custom_Controls.cboSeries();
            this.lblInvNo = new ZenroLor.BrironexLabel(this.components);
            this.gbDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.cboInvNo);
            this.gbDateRange.Controls.Add(this.lblInvNo);
            this.gbDateRange.Controls.Add(this.lblToDate);
            this.gbDateRange.Controls.Add(this.lblFromDate);
            this.gbDateRange.Controls.Add(this.dtpToDate);
            this.gbDateRange.Controls.Add(this.dtpFromDate);
            this.gbDateRange.Location = new System.Drawing.Point(2, 5);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(386, 40);
            this.gbDateRange.TabIndex = 0;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.Text = "Date Range";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(156, 16);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(23, 15);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(6, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(40, 15);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.ShowClearButton = false;
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(184, 13);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(90, 20);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(2009, 5, 27, 13, 6, 5, 876);
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.ShowClearButton = false;
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(60, 13);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(90, 20);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(2009, 5, 27, 13, 6, 5, 891);
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swilLabel1.Location = new System.Drawing.Point(7, 51);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(104, 15);
            this.swilLabel1.TabIndex = 1;
            this.swilLabel1.Text = "Date Of Invoice";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.BackColor = System.Drawing.Color.Snow;
            this.txtNetAmt.DecimalPlace = 2;
            this.txtNetAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.IsInteger = false;
            this.txtNetAmt.IsMandatory = false;
            this.txtNetAmt.IsNegative = true;
            this.txtNetAmt.IsNumeric = true;
            this.txtNetAmt.IsPercentage = false;
            this.txtNetAmt.Location = new System.Drawing.Point(316, 51);
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(69, 20);
            this.txtNetAmt.TabIndex = 3;
            this.txtNetAmt.Text = "0.00";
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swilLabel2.Location = new System.Drawing.Point(231, 53);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(77, 15);
            this.swilLabel2.TabIndex = 85;
            this.swilLabel2.Text = "Net Amt >=";
            // 
            // btnCustomerFilter
            // 
            this.btnCustomerFilter.Location = new System.Drawing.Point(9, 85);
            this.btnCustomerFilter.Name = "btnCustomerFilter";
            this.btnCustomerFilter.Size = new System.Drawing.Size(81, 23);
            this.btnCustomerFilter.TabIndex = 4;
            this.btnCustomerFilter.Text = "Customer List";
            this.btnCustomerFilter.UseVisualStyleBackColor = true;
            this.btnCustomerFilter.Click += new System.EventHandler(this.btnCustomerFilter_Click);
            // 
            // btnChallanList
            // 
            this.btnChallanList.Location = new System.Drawing.Point(99, 85);
            this.btnChallanList.Name = "btnChallanList";
            this.btnChallanList.Size = new System.Drawing.Size(81, 23);
            this.btnChallanList.TabIndex = 5;
            this.btnChallanList.Text = "Challan List";
            this.btnChallanList.UseVisualStyleBackColor = true;
            this.btnChallanList.Click += new System.EventHandler(this.btnChallanList_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(188, 85);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(81, 23);
            this.btnConvert.TabIndex = 6;
            this.btnConvert.Text = "O&k";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(277, 85);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(81, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "&Cancel";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            this.cboInvNo.ContentHeight = 15;
            this.cboInvNo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboInvNo.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboInvNo.EditorBackColor = System.Drawing.SystemColors.HighlightText;
            this.cboInvNo.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInvNo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboInvNo.EditorHeight = 15;
            this.cboInvNo.FormattingEnabled = true;
            this.cboInvNo.Images.Add(((System.Drawing.Image)(resources.GetObject("cboInvNo.Images"))));
            this.cboInvNo.IsAlias = false;
            this.cboInvNo.ItemHeight = 15;
            this.cboInvNo.LimitToList = true;
            this.cboInvNo.Location = new System.Drawing.Point(320, 10);
            this.cboInvNo.MatchEntryTimeout = ((long)(2000));
            this.cboInvNo.MaxDropDownItems = ((short)(5));
            this.cboInvNo.MaxLength = 32767;
            this.cboInvNo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboInvNo.Name = "cboInvNo";
            this.cboInvNo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboInvNo.SelectedItem = "";
            this.cboInvNo.Size = new System.Drawing.Size(61, 21);
            this.cboInvNo.SuperBack = true;
            this.cboInvNo.TabIndex = 3;
            this.cboInvNo.PropBag = resources.GetString("cboInvNo.PropBag");
            // 
            // lblInvNo
            // 
            this.lblInvNo.Location = new System.Drawing.Point(279, 16);
            this.lblInvNo.Name = "lblInvNo";
            this.lblInvNo.Size = new System.Drawing.Size(44, 13);
            this.lblInvNo.TabIndex = 8;
            this.lblInvNo.Text = "Series";
            // 
            // frmConvertChallanToInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 118);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnChallanList);
            this.Controls.Add(this.btnCustomerFilter);
            this.Controls.Add(this.swilLabel2);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.swilLabel1);
            this.Controls.Add(this.gbDateRange);
            this.Name = "frmConvertChallanToInvoice";
            this.Text = "Convert Challan To Invoice";
            this.Load += new System.EventHandler(this.frmConvertChallanToInvoice_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConvertChallanToInvoice_KeyUp);
            this.gbDateRange.ResumeLayout(false);
            this.gbDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInvNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexGroupBox gbDateRange;
        private ZenroLor.BrironexLabel lblToDate;
        private ZenroLor.BrironexLabel lblFromDate;
        private ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexDateTimePicker dtpFromDate;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexTextBox txtNetAmt;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexButton btnCustomerFilter;
        private ZenroLor.BrironexButton btnChallanList;
        private ZenroLor.BrironexButton btnConvert;
        private ZenroLor.BrironexButton btnExit;
        private Dravevo.Custom_Controls.cboSeries cboInvNo;
        private ZenroLor.BrironexLabel lblInvNo;
    }
}
