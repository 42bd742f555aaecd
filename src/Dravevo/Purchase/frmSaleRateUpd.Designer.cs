namespace Dravevo.Purchase
{
    partial class frmSaleRateUpd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleRateUpd));
            this.lblDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            this.gbsalesRateUpd = new ZenroLor.BrironexGroupBox(this.components);
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.btnViewData = new ZenroLor.BrironexButton(this.components);
            this.gbsalesRateUpd.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(7, 23);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Calendar.BackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Calendar.DayNamesFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDate.Calendar.TitleFont = new System.Drawing.Font("Tahoma", 8F);
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateLongTime;
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormat | C1.Win.C1Input.FormatInfoInheritFlags.EditFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.IconAlign) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TextAlignFixed) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyDisplay)));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateLongTime;
            this.dtpDate.Location = new System.Drawing.Point(60, 19);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(114, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Tag = "License 1";
            this.dtpDate.Value = new System.DateTime(2008, 12, 31, 13, 13, 18, 875);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;            
            // 
            // gbsalesRateUpd
            // 
            this.gbsalesRateUpd.Controls.Add(this.dtpDate);
            this.gbsalesRateUpd.Controls.Add(this.lblDate);
            this.gbsalesRateUpd.Location = new System.Drawing.Point(7, 26);
            this.gbsalesRateUpd.Name = "gbsalesRateUpd";
            this.gbsalesRateUpd.Size = new System.Drawing.Size(194, 54);
            this.gbsalesRateUpd.TabIndex = 0;
            this.gbsalesRateUpd.TabStop = false;
            // 
            // dlgPrint
            // 
            this.dlgPrint.UseEXDialog = true;
            // 
            // btnView
            // 
            this.btnViewData.Location = new System.Drawing.Point(236, 39);
            this.btnViewData.Name = "btnView";
            this.btnViewData.Size = new System.Drawing.Size(80, 28);
            this.btnViewData.TabIndex = 1;
            this.btnViewData.Text = "Vie&w";
            this.btnViewData.UseVisualStyleBackColor = true;            
            // 
            // frmSaleRateUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;            
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Controls.Add(this.btnViewData);
            this.Controls.Add(this.gbsalesRateUpd);            
            this.Name = "frmSaleRateUpdate";
            this.Text = "Calculate Sales Rate ";
            this.gbsalesRateUpd.ResumeLayout(false);
            this.gbsalesRateUpd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ZenroLor.BrironexLabel lblDate;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexGroupBox gbsalesRateUpd;
        private System.Windows.Forms.PrintDialog dlgPrint;
        private ZenroLor.BrironexButton btnViewData;
    }
}
