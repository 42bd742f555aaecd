using C1.Win.C1Input;

namespace Dravevo.Reports
{
    partial class frmUserDefinedRptPrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserDefinedRptPrm));
            this.btnProdFilter = new ZenroLor.BrironexButton(this.components);
            this.btnVendorFilter = new ZenroLor.BrironexButton(this.components);
            this.btnCustomerFilter = new ZenroLor.BrironexButton(this.components);
            this.btnSalesPerson = new ZenroLor.BrironexButton(this.components);
            this.gbDateRange = new ZenroLor.BrironexGroupBox(this.components);
            this.lblSaleFromDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.lblSaleToDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.btnReferBy = new ZenroLor.BrironexButton(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.gbDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnProdFilter
            // 
            this.btnProdFilter.Location = new System.Drawing.Point(10, 69);
            this.btnProdFilter.Name = "btnProdFilter";
            this.btnProdFilter.Size = new System.Drawing.Size(84, 23);
            this.btnProdFilter.TabIndex = 1;
            this.btnProdFilter.Text = "&Product";
            this.btnProdFilter.UseVisualStyleBackColor = true;
            this.btnProdFilter.Visible = false;
            this.btnProdFilter.Click += new System.EventHandler(this.btnProdFilter_Click);
            // 
            // btnVendorFilter
            // 
            this.btnVendorFilter.Location = new System.Drawing.Point(190, 69);
            this.btnVendorFilter.Name = "btnVendorFilter";
            this.btnVendorFilter.Size = new System.Drawing.Size(84, 23);
            this.btnVendorFilter.TabIndex = 3;
            this.btnVendorFilter.Text = "&Vendor";
            this.btnVendorFilter.UseVisualStyleBackColor = true;
            this.btnVendorFilter.Visible = false;
            this.btnVendorFilter.Click += new System.EventHandler(this.btnVendorFilter_Click);
            // 
            // btnCustomerFilter
            // 
            this.btnCustomerFilter.Location = new System.Drawing.Point(100, 69);
            this.btnCustomerFilter.Name = "btnCustomerFilter";
            this.btnCustomerFilter.Size = new System.Drawing.Size(84, 23);
            this.btnCustomerFilter.TabIndex = 2;
            this.btnCustomerFilter.Text = "&Customer";
            this.btnCustomerFilter.UseVisualStyleBackColor = true;
            this.btnCustomerFilter.Visible = false;
            this.btnCustomerFilter.Click += new System.EventHandler(this.btnCustomerFilter_Click);
            // 
            // btnSalesPerson
            // 
            this.btnSalesPerson.Location = new System.Drawing.Point(280, 69);
            this.btnSalesPerson.Name = "btnSalesPerson";
            this.btnSalesPerson.Size = new System.Drawing.Size(84, 23);
            this.btnSalesPerson.TabIndex = 4;
            this.btnSalesPerson.Text = "&Sales Person";
            this.btnSalesPerson.UseVisualStyleBackColor = true;
            this.btnSalesPerson.Visible = false;
            this.btnSalesPerson.Click += new System.EventHandler(this.btnSalesPerson_Click);
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.lblSaleFromDate);
            this.gbDateRange.Controls.Add(this.dtpFromDate);
            this.gbDateRange.Controls.Add(this.lblSaleToDate);
            this.gbDateRange.Controls.Add(this.dtpToDate);
            this.gbDateRange.Location = new System.Drawing.Point(10, 7);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(354, 51);
            this.gbDateRange.TabIndex = 0;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.Text = "Date Range";
            this.gbDateRange.Visible = false;
            // 
            // lblSaleFromDate
            // 
            this.lblSaleFromDate.AutoSize = true;
            this.lblSaleFromDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSaleFromDate.Location = new System.Drawing.Point(6, 25);
            this.lblSaleFromDate.Name = "lblSaleFromDate";
            this.lblSaleFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblSaleFromDate.TabIndex = 2;
            this.lblSaleFromDate.Text = "From Date";
            this.lblSaleFromDate.Visible = false;
            // 
            // dtpFromDate
            // 
            // 
            // 
            // 
            this.dtpFromDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(68, 21);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(95, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(2009, 5, 27, 11, 9, 30, 788);
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblSaleToDate
            // 
            this.lblSaleToDate.AutoSize = true;
            this.lblSaleToDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSaleToDate.Location = new System.Drawing.Point(192, 25);
            this.lblSaleToDate.Name = "lblSaleToDate";
            this.lblSaleToDate.Size = new System.Drawing.Size(46, 13);
            this.lblSaleToDate.TabIndex = 3;
            this.lblSaleToDate.Text = "To Date";
            this.lblSaleToDate.Visible = false;
            // 
            // dtpToDate
            // 
            // 
            // 
            // 
            this.dtpToDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(244, 21);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(95, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(2009, 5, 27, 11, 9, 30, 819);
            this.dtpToDate.Visible = false;
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // btnReferBy
            // 
            this.btnReferBy.Location = new System.Drawing.Point(12, 98);
            this.btnReferBy.Name = "btnReferBy";
            this.btnReferBy.Size = new System.Drawing.Size(84, 23);
            this.btnReferBy.TabIndex = 5;
            this.btnReferBy.Text = "&Refer By";
            this.btnReferBy.UseVisualStyleBackColor = true;
            this.btnReferBy.Visible = false;
            this.btnReferBy.Click += new System.EventHandler(this.btnReferBy_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(190, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "O&K";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(280, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUserDefinedRptPrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(373, 128);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnReferBy);
            this.Controls.Add(this.btnVendorFilter);
            this.Controls.Add(this.gbDateRange);
            this.Controls.Add(this.btnCustomerFilter);
            this.Controls.Add(this.btnSalesPerson);
            this.Controls.Add(this.btnProdFilter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUserDefinedRptPrm";
            this.Tag = "417";
            this.Text = "User Defined Report Parameter";
            this.gbDateRange.ResumeLayout(false);
            this.gbDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ZenroLor.BrironexButton btnReferBy;
        public ZenroLor.BrironexButton btnProdFilter;
        public ZenroLor.BrironexButton btnSalesPerson;
        public ZenroLor.BrironexButton btnVendorFilter;
        public ZenroLor.BrironexButton btnCustomerFilter;
        public ZenroLor.BrironexDateTimePicker dtpFromDate;
        public ZenroLor.BrironexDateTimePicker dtpToDate;
        public ZenroLor.BrironexGroupBox gbDateRange;
        private ZenroLor.BrironexLabel lblSaleFromDate;
        private ZenroLor.BrironexLabel lblSaleToDate;
        private ZenroLor.BrironexButton btnOK;
        private ZenroLor.BrironexButton btnCancel;
        public bool ReturnValue;
    }
}
