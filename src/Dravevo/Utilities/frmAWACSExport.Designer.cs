namespace Dravevo.Utilities
{
    partial class frmAWACSExport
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbDateRange = new System.Windows.Forms.GroupBox();
            this.lblFromDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker();
            this.lblToDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker();
            this.btnFilterProduct = new ZenroLor.BrironexButton(this.components);
            this.btnExport = new ZenroLor.BrironexButton(this.components);
            this.lblStatus = new ZenroLor.BrironexLabel(this.components);
            this.lblAlias = new ZenroLor.BrironexLabel(this.components);
            this.txtAlias = new ZenroLor.BrironexTextBox();
            this.gbDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            this.SuspendLayout();
            // 
            // gbDateRange
            // 
            this.gbDateRange.Controls.Add(this.lblFromDate);
            this.gbDateRange.Controls.Add(this.dtpFromDate);
            this.gbDateRange.Controls.Add(this.lblToDate);
            this.gbDateRange.Controls.Add(this.dtpToDate);
            this.gbDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbDateRange.Location = new System.Drawing.Point(6, 32);
            this.gbDateRange.Name = "gbDateRange";
            this.gbDateRange.Size = new System.Drawing.Size(211, 75);
            this.gbDateRange.TabIndex = 1;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.Text = "Date Range";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(6, 18);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(73, 20);
            this.lblFromDate.TabIndex = 2;
            this.lblFromDate.Text = "From Date";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Calendar.DayNameLength = 1;
            this.dtpFromDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpFromDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpFromDate.EmptyAsNull = true;
            this.dtpFromDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpFromDate.Location = new System.Drawing.Point(90, 16);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(105, 22);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.Tag = null;
            this.dtpFromDate.Value = new System.DateTime(1800, 6, 2, 0, 0, 0, 0);
            this.dtpFromDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(6, 48);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(57, 16);
            this.lblToDate.TabIndex = 3;
            this.lblToDate.Text = "To Date";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Calendar.DayNameLength = 1;
            this.dtpToDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpToDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpToDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.dtpToDate.EmptyAsNull = true;
            this.dtpToDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpToDate.Location = new System.Drawing.Point(90, 46);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(105, 22);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.Tag = null;
            this.dtpToDate.Value = new System.DateTime(3000, 6, 2, 14, 42, 0, 0);
            this.dtpToDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // btnFilterProduct
            // 
            this.btnFilterProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFilterProduct.Location = new System.Drawing.Point(231, 43);
            this.btnFilterProduct.Name = "btnFilterProduct";
            this.btnFilterProduct.Size = new System.Drawing.Size(75, 24);
            this.btnFilterProduct.TabIndex = 1;
            this.btnFilterProduct.Text = "&Product";
            this.btnFilterProduct.UseVisualStyleBackColor = true;
            this.btnFilterProduct.Click += new System.EventHandler(this.btnFilterManufacturing_Click);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(231, 73);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 24);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(3, 104);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Visible = false;
            // 
            // lblAlias
            // 
            this.lblAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlias.Location = new System.Drawing.Point(12, 9);
            this.lblAlias.Name = "lblAlias";
            this.lblAlias.Size = new System.Drawing.Size(56, 20);
            this.lblAlias.TabIndex = 4;
            this.lblAlias.Text = "Alias";
            // 
            // txtAlias
            // 
            this.txtAlias.DecimalPlace = 2;
            this.txtAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlias.IsInteger = false;
            this.txtAlias.IsMandatory = false;
            this.txtAlias.IsNegative = true;
            this.txtAlias.IsNumeric = false;
            this.txtAlias.IsPercentage = false;
            this.txtAlias.Location = new System.Drawing.Point(77, 6);
            this.txtAlias.MaxLength = 15;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(105, 22);
            this.txtAlias.TabIndex = 0;
            // 
            // frmAWACSExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.lblAlias);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnFilterProduct);
            this.Controls.Add(this.gbDateRange);
            this.Name = "frmAWACSExport";
            this.Size = new System.Drawing.Size(317, 124);
            this.Load += new System.EventHandler(this.frmExportAWACS_Load);
            this.gbDateRange.ResumeLayout(false);
            this.gbDateRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.GroupBox gbDateRange;
        public ZenroLor.BrironexLabel lblFromDate;
        public ZenroLor.BrironexDateTimePicker dtpFromDate;
        public ZenroLor.BrironexLabel lblToDate;
        public ZenroLor.BrironexDateTimePicker dtpToDate;
        private ZenroLor.BrironexButton btnFilterProduct;
        private ZenroLor.BrironexButton btnExport;
        private ZenroLor.BrironexLabel lblStatus;
        public ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexTextBox txtAlias;
    }
}
