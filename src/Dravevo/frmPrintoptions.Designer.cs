namespace Dravevo {
	partial class frmPrintoptions {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintoptions));
			this.gbPrinter = new ZenroLor.BrironexGroupBox(this.components);
			this.rbThermalPrinter = new ZenroLor.BrironexRadioButton(this.components);
			this.rbLaser = new ZenroLor.BrironexRadioButton(this.components);
			this.rbDotMatrix = new ZenroLor.BrironexRadioButton(this.components);
			this.btnOk = new ZenroLor.BrironexButton(this.components);
			this.chkIsPrintHeader = new ZenroLor.BrironexCheckBox(this.components);
			this.btnCancel = new ZenroLor.BrironexButton(this.components);
			this.lblPageLength = new ZenroLor.BrironexLabel(this.components);
			this.txtPageLength = new ZenroLor.BrironexTextBox();
			this.btnPrintSetUp = new ZenroLor.BrironexButton(this.components);
			this.dlgPrint = new System.Windows.Forms.PrintDialog();
			this.LblCopies = new ZenroLor.BrironexLabel(this.components);
			this.txtCopyNo = new ZenroLor.BrironexTextBox();
			this.chkPrintGroupWise = new ZenroLor.BrironexCheckBox(this.components);
			this.gbCompress = new ZenroLor.BrironexGroupBox(this.components);
			this.optCompress = new ZenroLor.BrironexRadioButton(this.components);
			this.optNormal = new ZenroLor.BrironexRadioButton(this.components);
			this.txtNoOfCols = new ZenroLor.BrironexTextBox();
			this.lblNoOfCols = new ZenroLor.BrironexLabel(this.components);
			this.gbMargin = new ZenroLor.BrironexGroupBox(this.components);
			this.txtRightMargin = new ZenroLor.BrironexTextBox();
			this.lblRightMargin = new ZenroLor.BrironexLabel(this.components);
			this.txtLeftMargin = new ZenroLor.BrironexTextBox();
			this.lblLeftMargin = new ZenroLor.BrironexLabel(this.components);
			this.lblCutComm = new ZenroLor.BrironexLabel(this.components);
			this.txtCutComm = new ZenroLor.BrironexTextBox();
			this.chkPrintPageNo = new ZenroLor.BrironexCheckBox(this.components);
			this.chkPrintDate = new ZenroLor.BrironexCheckBox(this.components);
			this.chkPrintTime = new ZenroLor.BrironexCheckBox(this.components);
			this.gbPrinter.SuspendLayout();
			this.gbCompress.SuspendLayout();
			this.gbMargin.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbPrinter
			// 
			this.gbPrinter.Controls.Add(this.rbThermalPrinter);
			this.gbPrinter.Controls.Add(this.rbLaser);
			this.gbPrinter.Controls.Add(this.rbDotMatrix);
			this.gbPrinter.Location = new System.Drawing.Point(74, 1);
			this.gbPrinter.Name = "gbPrinter";
			this.gbPrinter.Size = new System.Drawing.Size(299, 37);
			this.gbPrinter.TabIndex = 1;
			this.gbPrinter.TabStop = false;
			this.gbPrinter.Text = "Printer";
			// 
			// rbThermalPrinter
			// 
			this.rbThermalPrinter.AutoSize = true;
			this.rbThermalPrinter.Location = new System.Drawing.Point(194, 12);
			this.rbThermalPrinter.Name = "rbThermalPrinter";
			this.rbThermalPrinter.Size = new System.Drawing.Size(63, 17);
			this.rbThermalPrinter.TabIndex = 2;
			this.rbThermalPrinter.TabStop = true;
			this.rbThermalPrinter.Text = "Thermal";
			this.rbThermalPrinter.UseVisualStyleBackColor = true;
			// 
			// rbLaser
			// 
			this.rbLaser.AutoSize = true;
			this.rbLaser.Location = new System.Drawing.Point(109, 12);
			this.rbLaser.Name = "rbLaser";
			this.rbLaser.Size = new System.Drawing.Size(51, 17);
			this.rbLaser.TabIndex = 1;
			this.rbLaser.TabStop = true;
			this.rbLaser.Text = "Laser";
			this.rbLaser.UseVisualStyleBackColor = true;
			this.rbLaser.CheckedChanged += new System.EventHandler(this.rbLaser_CheckedChanged);
			// 
			// rbDotMatrix
			// 
			this.rbDotMatrix.AutoSize = true;
			this.rbDotMatrix.Location = new System.Drawing.Point(4, 13);
			this.rbDotMatrix.Name = "rbDotMatrix";
			this.rbDotMatrix.Size = new System.Drawing.Size(73, 17);
			this.rbDotMatrix.TabIndex = 0;
			this.rbDotMatrix.TabStop = true;
			this.rbDotMatrix.Text = "Dot Matrix";
			this.rbDotMatrix.UseVisualStyleBackColor = true;
			this.rbDotMatrix.CheckedChanged += new System.EventHandler(this.rbDotMatrix_CheckedChanged);
			// 
			// btnOk
			// 
			this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOk.Location = new System.Drawing.Point(259, 172);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(46, 28);
			this.btnOk.TabIndex = 9;
			this.btnOk.Text = "O&K";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// chkIsPrintHeader
			// 
			this.chkIsPrintHeader.AutoSize = true;
			this.chkIsPrintHeader.Checked = true;
			this.chkIsPrintHeader.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIsPrintHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIsPrintHeader.Location = new System.Drawing.Point(152, 105);
			this.chkIsPrintHeader.Name = "chkIsPrintHeader";
			this.chkIsPrintHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkIsPrintHeader.Size = new System.Drawing.Size(85, 17);
			this.chkIsPrintHeader.TabIndex = 4;
			this.chkIsPrintHeader.Text = "Print Header";
			this.chkIsPrintHeader.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(309, 172);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(64, 28);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblPageLength
			// 
			this.lblPageLength.AutoSize = true;
			this.lblPageLength.Location = new System.Drawing.Point(235, 50);
			this.lblPageLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblPageLength.Name = "lblPageLength";
			this.lblPageLength.Size = new System.Drawing.Size(68, 13);
			this.lblPageLength.TabIndex = 2;
			this.lblPageLength.Text = "Page Length";
			// 
			// txtPageLength
			// 
			this.txtPageLength.DecimalPlace = 0;
			this.txtPageLength.IsInteger = true;
			this.txtPageLength.IsMandatory = false;
			this.txtPageLength.IsNegative = false;
			this.txtPageLength.IsNumeric = false;
			this.txtPageLength.IsPercentage = false;
			this.txtPageLength.Location = new System.Drawing.Point(306, 45);
			this.txtPageLength.Margin = new System.Windows.Forms.Padding(2);
			this.txtPageLength.Name = "txtPageLength";
			this.txtPageLength.Size = new System.Drawing.Size(67, 20);
			this.txtPageLength.TabIndex = 2;
			this.txtPageLength.Text = "0";
			this.txtPageLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnPrintSetUp
			// 
			this.btnPrintSetUp.Location = new System.Drawing.Point(4, 7);
			this.btnPrintSetUp.Name = "btnPrintSetUp";
			this.btnPrintSetUp.Size = new System.Drawing.Size(69, 29);
			this.btnPrintSetUp.TabIndex = 0;
			this.btnPrintSetUp.Text = "Print SetUp";
			this.btnPrintSetUp.UseVisualStyleBackColor = true;
			this.btnPrintSetUp.Click += new System.EventHandler(this.btnPrintSetUp_Click);
			// 
			// dlgPrint
			// 
			this.dlgPrint.UseEXDialog = true;
			// 
			// LblCopies
			// 
			this.LblCopies.AutoSize = true;
			this.LblCopies.Location = new System.Drawing.Point(236, 79);
			this.LblCopies.Name = "LblCopies";
			this.LblCopies.Size = new System.Drawing.Size(39, 13);
			this.LblCopies.TabIndex = 3;
			this.LblCopies.Text = "Copies";
			// 
			// txtCopyNo
			// 
			this.txtCopyNo.DecimalPlace = 2;
			this.txtCopyNo.IsInteger = false;
			this.txtCopyNo.IsMandatory = false;
			this.txtCopyNo.IsNegative = true;
			this.txtCopyNo.IsNumeric = false;
			this.txtCopyNo.IsPercentage = false;
			this.txtCopyNo.Location = new System.Drawing.Point(306, 74);
			this.txtCopyNo.Name = "txtCopyNo";
			this.txtCopyNo.Size = new System.Drawing.Size(62, 20);
			this.txtCopyNo.TabIndex = 3;
			// 
			// chkPrintGroupWise
			// 
			this.chkPrintGroupWise.AutoSize = true;
			this.chkPrintGroupWise.Location = new System.Drawing.Point(152, 143);
			this.chkPrintGroupWise.Name = "chkPrintGroupWise";
			this.chkPrintGroupWise.Size = new System.Drawing.Size(106, 17);
			this.chkPrintGroupWise.TabIndex = 5;
			this.chkPrintGroupWise.Text = "Print Group Wise";
			this.chkPrintGroupWise.UseVisualStyleBackColor = true;
			// 
			// gbCompress
			// 
			this.gbCompress.Controls.Add(this.optCompress);
			this.gbCompress.Controls.Add(this.optNormal);
			this.gbCompress.Location = new System.Drawing.Point(239, 69);
			this.gbCompress.Name = "gbCompress";
			this.gbCompress.Size = new System.Drawing.Size(134, 32);
			this.gbCompress.TabIndex = 6;
			this.gbCompress.TabStop = false;
			// 
			// optCompress
			// 
			this.optCompress.AutoSize = true;
			this.optCompress.Location = new System.Drawing.Point(61, 10);
			this.optCompress.Name = "optCompress";
			this.optCompress.Size = new System.Drawing.Size(71, 17);
			this.optCompress.TabIndex = 1;
			this.optCompress.Text = "Compress";
			this.optCompress.UseVisualStyleBackColor = true;
			// 
			// optNormal
			// 
			this.optNormal.AutoSize = true;
			this.optNormal.Checked = true;
			this.optNormal.Location = new System.Drawing.Point(3, 10);
			this.optNormal.Name = "optNormal";
			this.optNormal.Size = new System.Drawing.Size(58, 17);
			this.optNormal.TabIndex = 0;
			this.optNormal.TabStop = true;
			this.optNormal.Text = "Normal";
			this.optNormal.UseVisualStyleBackColor = true;
			// 
			// txtNoOfCols
			// 
			this.txtNoOfCols.DecimalPlace = 0;
			this.txtNoOfCols.IsInteger = true;
			this.txtNoOfCols.IsMandatory = false;
			this.txtNoOfCols.IsNegative = false;
			this.txtNoOfCols.IsNumeric = false;
			this.txtNoOfCols.IsPercentage = false;
			this.txtNoOfCols.Location = new System.Drawing.Point(151, 77);
			this.txtNoOfCols.Margin = new System.Windows.Forms.Padding(2);
			this.txtNoOfCols.Name = "txtNoOfCols";
			this.txtNoOfCols.Size = new System.Drawing.Size(79, 20);
			this.txtNoOfCols.TabIndex = 6;
			this.txtNoOfCols.Text = "0";
			this.txtNoOfCols.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNoOfCols
			// 
			this.lblNoOfCols.AutoSize = true;
			this.lblNoOfCols.Location = new System.Drawing.Point(3, 79);
			this.lblNoOfCols.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblNoOfCols.Name = "lblNoOfCols";
			this.lblNoOfCols.Size = new System.Drawing.Size(120, 13);
			this.lblNoOfCols.TabIndex = 9;
			this.lblNoOfCols.Text = "No. Of Columns in Page";
			// 
			// gbMargin
			// 
			this.gbMargin.Controls.Add(this.txtRightMargin);
			this.gbMargin.Controls.Add(this.lblRightMargin);
			this.gbMargin.Controls.Add(this.txtLeftMargin);
			this.gbMargin.Controls.Add(this.lblLeftMargin);
			this.gbMargin.Location = new System.Drawing.Point(5, 98);
			this.gbMargin.Name = "gbMargin";
			this.gbMargin.Size = new System.Drawing.Size(143, 61);
			this.gbMargin.TabIndex = 7;
			this.gbMargin.TabStop = false;
			this.gbMargin.Text = "Margin";
			// 
			// txtRightMargin
			// 
			this.txtRightMargin.DecimalPlace = 0;
			this.txtRightMargin.IsInteger = true;
			this.txtRightMargin.IsMandatory = false;
			this.txtRightMargin.IsNegative = false;
			this.txtRightMargin.IsNumeric = false;
			this.txtRightMargin.IsPercentage = false;
			this.txtRightMargin.Location = new System.Drawing.Point(81, 38);
			this.txtRightMargin.Margin = new System.Windows.Forms.Padding(2);
			this.txtRightMargin.Name = "txtRightMargin";
			this.txtRightMargin.Size = new System.Drawing.Size(51, 20);
			this.txtRightMargin.TabIndex = 14;
			this.txtRightMargin.Text = "0";
			this.txtRightMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblRightMargin
			// 
			this.lblRightMargin.AutoSize = true;
			this.lblRightMargin.Location = new System.Drawing.Point(18, 41);
			this.lblRightMargin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblRightMargin.Name = "lblRightMargin";
			this.lblRightMargin.Size = new System.Drawing.Size(32, 13);
			this.lblRightMargin.TabIndex = 13;
			this.lblRightMargin.Text = "Right";
			// 
			// txtLeftMargin
			// 
			this.txtLeftMargin.DecimalPlace = 0;
			this.txtLeftMargin.IsInteger = true;
			this.txtLeftMargin.IsMandatory = false;
			this.txtLeftMargin.IsNegative = false;
			this.txtLeftMargin.IsNumeric = false;
			this.txtLeftMargin.IsPercentage = false;
			this.txtLeftMargin.Location = new System.Drawing.Point(81, 14);
			this.txtLeftMargin.Margin = new System.Windows.Forms.Padding(2);
			this.txtLeftMargin.Name = "txtLeftMargin";
			this.txtLeftMargin.Size = new System.Drawing.Size(50, 20);
			this.txtLeftMargin.TabIndex = 12;
			this.txtLeftMargin.Text = "0";
			this.txtLeftMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblLeftMargin
			// 
			this.lblLeftMargin.AutoSize = true;
			this.lblLeftMargin.Location = new System.Drawing.Point(19, 19);
			this.lblLeftMargin.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLeftMargin.Name = "lblLeftMargin";
			this.lblLeftMargin.Size = new System.Drawing.Size(25, 13);
			this.lblLeftMargin.TabIndex = 11;
			this.lblLeftMargin.Text = "Left";
			// 
			// lblCutComm
			// 
			this.lblCutComm.AutoSize = true;
			this.lblCutComm.Location = new System.Drawing.Point(3, 49);
			this.lblCutComm.Name = "lblCutComm";
			this.lblCutComm.Size = new System.Drawing.Size(150, 13);
			this.lblCutComm.TabIndex = 11;
			this.lblCutComm.Text = "Cut Command(Thermal Printer)";
			// 
			// txtCutComm
			// 
			this.txtCutComm.DecimalPlace = 0;
			this.txtCutComm.IsInteger = false;
			this.txtCutComm.IsMandatory = false;
			this.txtCutComm.IsNegative = true;
			this.txtCutComm.IsNumeric = false;
			this.txtCutComm.IsPercentage = false;
			this.txtCutComm.Location = new System.Drawing.Point(151, 46);
			this.txtCutComm.Margin = new System.Windows.Forms.Padding(2);
			this.txtCutComm.Name = "txtCutComm";
			this.txtCutComm.Size = new System.Drawing.Size(80, 20);
			this.txtCutComm.TabIndex = 8;
			// 
			// chkPrintPageNo
			// 
			this.chkPrintPageNo.AutoSize = true;
			this.chkPrintPageNo.Checked = true;
			this.chkPrintPageNo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrintPageNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrintPageNo.Location = new System.Drawing.Point(259, 124);
			this.chkPrintPageNo.Name = "chkPrintPageNo";
			this.chkPrintPageNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkPrintPageNo.Size = new System.Drawing.Size(123, 17);
			this.chkPrintPageNo.TabIndex = 12;
			this.chkPrintPageNo.Text = "Page Nos. In Report";
			this.chkPrintPageNo.UseVisualStyleBackColor = true;
			// 
			// chkPrintDate
			// 
			this.chkPrintDate.AutoSize = true;
			this.chkPrintDate.Checked = true;
			this.chkPrintDate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPrintDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkPrintDate.Location = new System.Drawing.Point(259, 105);
			this.chkPrintDate.Name = "chkPrintDate";
			this.chkPrintDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkPrintDate.Size = new System.Drawing.Size(101, 17);
			this.chkPrintDate.TabIndex = 13;
			this.chkPrintDate.Text = "Date Of Printing";
			this.chkPrintDate.UseVisualStyleBackColor = true;
			// 
			// chkPrintTime
			// 
			this.chkPrintTime.AutoSize = true;
			this.chkPrintTime.Location = new System.Drawing.Point(152, 124);
			this.chkPrintTime.Name = "chkPrintTime";
			this.chkPrintTime.Size = new System.Drawing.Size(99, 17);
			this.chkPrintTime.TabIndex = 14;
			this.chkPrintTime.Text = "Time of Printing";
			this.chkPrintTime.UseVisualStyleBackColor = true;
			// 
			// frmPrintoptions
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(384, 207);
			this.Controls.Add(this.chkPrintTime);
			this.Controls.Add(this.chkPrintDate);
			this.Controls.Add(this.chkPrintPageNo);
			this.Controls.Add(this.txtCutComm);
			this.Controls.Add(this.lblCutComm);
			this.Controls.Add(this.gbMargin);
			this.Controls.Add(this.txtNoOfCols);
			this.Controls.Add(this.lblNoOfCols);
			this.Controls.Add(this.gbCompress);
			this.Controls.Add(this.chkPrintGroupWise);
			this.Controls.Add(this.LblCopies);
			this.Controls.Add(this.txtCopyNo);
			this.Controls.Add(this.btnPrintSetUp);
			this.Controls.Add(this.txtPageLength);
			this.Controls.Add(this.lblPageLength);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.chkIsPrintHeader);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.gbPrinter);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(5);
			this.Name = "frmPrintoptions";
			this.Text = "Print Option";
			this.Load += new System.EventHandler(this.frmPrintoptions_Load);
			this.gbPrinter.ResumeLayout(false);
			this.gbPrinter.PerformLayout();
			this.gbCompress.ResumeLayout(false);
			this.gbCompress.PerformLayout();
			this.gbMargin.ResumeLayout(false);
			this.gbMargin.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ZenroLor.BrironexGroupBox gbPrinter;
		private ZenroLor.BrironexRadioButton rbLaser;
		private ZenroLor.BrironexRadioButton rbDotMatrix;
		private ZenroLor.BrironexButton btnOk;
		private ZenroLor.BrironexCheckBox chkIsPrintHeader;
		private ZenroLor.BrironexButton btnCancel;
		private ZenroLor.BrironexLabel lblPageLength;
		private ZenroLor.BrironexTextBox txtPageLength;
		private ZenroLor.BrironexButton btnPrintSetUp;
		public System.Windows.Forms.PrintDialog dlgPrint;
		private ZenroLor.BrironexLabel LblCopies;
		private ZenroLor.BrironexTextBox txtCopyNo;
		private ZenroLor.BrironexCheckBox chkPrintGroupWise;
		private ZenroLor.BrironexGroupBox gbCompress;
		private ZenroLor.BrironexRadioButton optCompress;
		private ZenroLor.BrironexRadioButton optNormal;
		private ZenroLor.BrironexTextBox txtNoOfCols;
		private ZenroLor.BrironexLabel lblNoOfCols;
		private ZenroLor.BrironexGroupBox gbMargin;
		private ZenroLor.BrironexTextBox txtRightMargin;
		private ZenroLor.BrironexLabel lblRightMargin;
		private ZenroLor.BrironexTextBox txtLeftMargin;
		private ZenroLor.BrironexLabel lblLeftMargin;
		private ZenroLor.BrironexRadioButton rbThermalPrinter;
		private ZenroLor.BrironexLabel lblCutComm;
		private ZenroLor.BrironexTextBox txtCutComm;
		private ZenroLor.BrironexCheckBox chkPrintPageNo;
		private ZenroLor.BrironexCheckBox chkPrintDate;
		private ZenroLor.BrironexCheckBox chkPrintTime;
	}
}
