namespace Dravevo.Utilities
{
    partial class frmExportRatesatBranch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportRatesatBranch));
            this.dgBranch = new ZenroLor.BrironexTrueDbGrid();
            this.gbBranch = new ZenroLor.BrironexGroupBox(this.components);
            this.chkOnWeb = new ZenroLor.BrironexCheckBox(this.components);
            this.btnExport = new ZenroLor.BrironexButton(this.components);
            this.lblDate = new ZenroLor.BrironexLabel(this.components);
            this.dtpDate = new ZenroLor.BrironexDateTimePicker();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgBranch)).BeginInit();
            this.gbBranch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.SuspendLayout();
            // 
            // dgBranch
            // 
            this.dgBranch.AllowAddNew = true;
            this.dgBranch.AllowDelete = true;
            this.dgBranch.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgBranch.GroupByCaption = "Drag a column header here to group by that column";
            this.dgBranch.Images.Add(((System.Drawing.Image)(resources.GetObject("dgBranch.Images"))));
            this.dgBranch.Location = new System.Drawing.Point(2, 66);
            this.dgBranch.Name = "dgBranch";
            this.dgBranch.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgBranch.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgBranch.PreviewInfo.ZoomFactor = 75;
            this.dgBranch.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBranch.PrintInfo.PageSettings")));
            this.dgBranch.Size = new System.Drawing.Size(466, 258);
            this.dgBranch.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgBranch.TabIndex = 1;
            this.dgBranch.Text = "c1TrueDBGrid1";
            this.dgBranch.WrapCellPointer = true;
            this.dgBranch.PropBag = resources.GetString("dgBranch.PropBag");
            // 
            // gbBranch
            // 
            this.gbBranch.Controls.Add(this.chkOnWeb);
            this.gbBranch.Controls.Add(this.btnExport);
            this.gbBranch.Controls.Add(this.lblDate);
            this.gbBranch.Controls.Add(this.dtpDate);
            this.gbBranch.Location = new System.Drawing.Point(2, 2);
            this.gbBranch.Name = "gbBranch";
            this.gbBranch.Size = new System.Drawing.Size(466, 55);
            this.gbBranch.TabIndex = 0;
            this.gbBranch.TabStop = false;
            this.gbBranch.Text = "Date";
            // 
            // chkOnWeb
            // 
            this.chkOnWeb.AutoSize = true;
            this.chkOnWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOnWeb.Location = new System.Drawing.Point(200, 21);
            this.chkOnWeb.Name = "chkOnWeb";
            this.chkOnWeb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOnWeb.Size = new System.Drawing.Size(66, 17);
            this.chkOnWeb.TabIndex = 1;
            this.chkOnWeb.Text = "On Web";
            this.chkOnWeb.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(322, 19);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(63, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(27, 23);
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
            this.dtpDate.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.dtpDate.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(220));
            this.dtpDate.EmptyAsNull = true;
            this.dtpDate.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.dtpDate.Location = new System.Drawing.Point(79, 19);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(99, 20);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Tag = null;
            this.dtpDate.Value = new System.DateTime(2009, 5, 27, 12, 8, 26, 345);
            this.dtpDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // frmExportRatesatBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(471, 326);
            this.Controls.Add(this.gbBranch);
            this.Controls.Add(this.dgBranch);
            this.Name = "frmExportRatesatBranch";
            this.Tag = "654";
            this.Text = "Export Rates At Branch";
            this.Load += new System.EventHandler(this.frmExportRatesatBranch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgBranch)).EndInit();
            this.gbBranch.ResumeLayout(false);
            this.gbBranch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZenroLor.BrironexTrueDbGrid dgBranch;
        private ZenroLor.BrironexGroupBox gbBranch;
        private ZenroLor.BrironexLabel lblDate;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private ZenroLor.BrironexButton btnExport;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private ZenroLor.BrironexCheckBox chkOnWeb;
    }
}
