namespace Dravevo.Utilities
{
	partial class frmConsolidation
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

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsolidation));
			this.btnExit = new ZenroLor.BrironexButton(this.components);
			this.btnSave = new ZenroLor.BrironexButton(this.components);
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtDownlaodAllVouchers = new ZenroLor.BrironexTextBox();
			this.txtUploadAllVouchers = new ZenroLor.BrironexTextBox();
			this.chkDownlaodAllVouchers = new ZenroLor.BrironexCheckBox(this.components);
			this.chkUploadAllVouchers = new ZenroLor.BrironexCheckBox(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtUploadOnline = new ZenroLor.BrironexTextBox();
			this.chkUploadOnline = new ZenroLor.BrironexCheckBox(this.components);
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtUploadMVouchers = new ZenroLor.BrironexTextBox();
			this.txtDownloadMVouchers = new ZenroLor.BrironexTextBox();
			this.chkDownloadMVouchers = new ZenroLor.BrironexCheckBox(this.components);
			this.chkUploadMVouchers = new ZenroLor.BrironexCheckBox(this.components);
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtUploadOffline = new ZenroLor.BrironexTextBox();
			this.txtDownloadOffline = new ZenroLor.BrironexTextBox();
			this.chkDownloadOffline = new ZenroLor.BrironexCheckBox(this.components);
			this.chkUploadOffline = new ZenroLor.BrironexCheckBox(this.components);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtDownloadMasters = new ZenroLor.BrironexTextBox();
			this.chkDownloadMasters = new ZenroLor.BrironexCheckBox(this.components);
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExit.Location = new System.Drawing.Point(407, 390);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(68, 25);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "&Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(333, 390);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(68, 25);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "&Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtDownlaodAllVouchers);
			this.groupBox5.Controls.Add(this.txtUploadAllVouchers);
			this.groupBox5.Controls.Add(this.chkDownlaodAllVouchers);
			this.groupBox5.Controls.Add(this.chkUploadAllVouchers);
			this.groupBox5.Location = new System.Drawing.Point(12, 301);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(463, 80);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Branch Vouchers";
			// 
			// txtDownlaodAllVouchers
			// 
			this.txtDownlaodAllVouchers.DecimalPlace = 2;
			this.txtDownlaodAllVouchers.IsInteger = false;
			this.txtDownlaodAllVouchers.IsMandatory = false;
			this.txtDownlaodAllVouchers.IsNegative = true;
			this.txtDownlaodAllVouchers.IsNumeric = false;
			this.txtDownlaodAllVouchers.IsPercentage = false;
			this.txtDownlaodAllVouchers.Location = new System.Drawing.Point(130, 50);
			this.txtDownlaodAllVouchers.MaxLength = 60;
			this.txtDownlaodAllVouchers.Name = "txtDownlaodAllVouchers";
			this.txtDownlaodAllVouchers.PasswordChar = '*';
			this.txtDownlaodAllVouchers.Size = new System.Drawing.Size(325, 20);
			this.txtDownlaodAllVouchers.TabIndex = 3;
			this.txtDownlaodAllVouchers.UseSystemPasswordChar = true;
			// 
			// txtUploadAllVouchers
			// 
			this.txtUploadAllVouchers.DecimalPlace = 2;
			this.txtUploadAllVouchers.IsInteger = false;
			this.txtUploadAllVouchers.IsMandatory = false;
			this.txtUploadAllVouchers.IsNegative = true;
			this.txtUploadAllVouchers.IsNumeric = false;
			this.txtUploadAllVouchers.IsPercentage = false;
			this.txtUploadAllVouchers.Location = new System.Drawing.Point(130, 20);
			this.txtUploadAllVouchers.MaxLength = 60;
			this.txtUploadAllVouchers.Name = "txtUploadAllVouchers";
			this.txtUploadAllVouchers.PasswordChar = '*';
			this.txtUploadAllVouchers.Size = new System.Drawing.Size(325, 20);
			this.txtUploadAllVouchers.TabIndex = 1;
			this.txtUploadAllVouchers.UseSystemPasswordChar = true;
			// 
			// chkDownlaodAllVouchers
			// 
			this.chkDownlaodAllVouchers.AutoSize = true;
			this.chkDownlaodAllVouchers.Location = new System.Drawing.Point(5, 55);
			this.chkDownlaodAllVouchers.Name = "chkDownlaodAllVouchers";
			this.chkDownlaodAllVouchers.Size = new System.Drawing.Size(122, 17);
			this.chkDownlaodAllVouchers.TabIndex = 2;
			this.chkDownlaodAllVouchers.Text = "Download Vouchers";
			this.chkDownlaodAllVouchers.UseVisualStyleBackColor = true;
			// 
			// chkUploadAllVouchers
			// 
			this.chkUploadAllVouchers.AutoSize = true;
			this.chkUploadAllVouchers.Location = new System.Drawing.Point(5, 25);
			this.chkUploadAllVouchers.Name = "chkUploadAllVouchers";
			this.chkUploadAllVouchers.Size = new System.Drawing.Size(108, 17);
			this.chkUploadAllVouchers.TabIndex = 0;
			this.chkUploadAllVouchers.Text = "Upload Vouchers";
			this.chkUploadAllVouchers.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtUploadOnline);
			this.groupBox1.Controls.Add(this.chkUploadOnline);
			this.groupBox1.Location = new System.Drawing.Point(12, 68);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(463, 50);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Consolidation Online";
			// 
			// txtUploadOnline
			// 
			this.txtUploadOnline.DecimalPlace = 2;
			this.txtUploadOnline.IsInteger = false;
			this.txtUploadOnline.IsMandatory = false;
			this.txtUploadOnline.IsNegative = true;
			this.txtUploadOnline.IsNumeric = false;
			this.txtUploadOnline.IsPercentage = false;
			this.txtUploadOnline.Location = new System.Drawing.Point(130, 20);
			this.txtUploadOnline.MaxLength = 60;
			this.txtUploadOnline.Name = "txtUploadOnline";
			this.txtUploadOnline.PasswordChar = '*';
			this.txtUploadOnline.Size = new System.Drawing.Size(325, 20);
			this.txtUploadOnline.TabIndex = 1;
			this.txtUploadOnline.UseSystemPasswordChar = true;
			// 
			// chkUploadOnline
			// 
			this.chkUploadOnline.AutoSize = true;
			this.chkUploadOnline.Location = new System.Drawing.Point(5, 25);
			this.chkUploadOnline.Name = "chkUploadOnline";
			this.chkUploadOnline.Size = new System.Drawing.Size(86, 17);
			this.chkUploadOnline.TabIndex = 0;
			this.chkUploadOnline.Text = "Upload Data";
			this.chkUploadOnline.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtUploadMVouchers);
			this.groupBox4.Controls.Add(this.txtDownloadMVouchers);
			this.groupBox4.Controls.Add(this.chkDownloadMVouchers);
			this.groupBox4.Controls.Add(this.chkUploadMVouchers);
			this.groupBox4.Location = new System.Drawing.Point(12, 215);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(463, 80);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Monthly Consolidated Vouchers";
			// 
			// txtUploadMVouchers
			// 
			this.txtUploadMVouchers.DecimalPlace = 2;
			this.txtUploadMVouchers.IsInteger = false;
			this.txtUploadMVouchers.IsMandatory = false;
			this.txtUploadMVouchers.IsNegative = true;
			this.txtUploadMVouchers.IsNumeric = false;
			this.txtUploadMVouchers.IsPercentage = false;
			this.txtUploadMVouchers.Location = new System.Drawing.Point(130, 20);
			this.txtUploadMVouchers.MaxLength = 60;
			this.txtUploadMVouchers.Name = "txtUploadMVouchers";
			this.txtUploadMVouchers.PasswordChar = '*';
			this.txtUploadMVouchers.Size = new System.Drawing.Size(325, 20);
			this.txtUploadMVouchers.TabIndex = 1;
			this.txtUploadMVouchers.UseSystemPasswordChar = true;
			// 
			// txtDownloadMVouchers
			// 
			this.txtDownloadMVouchers.DecimalPlace = 2;
			this.txtDownloadMVouchers.IsInteger = false;
			this.txtDownloadMVouchers.IsMandatory = false;
			this.txtDownloadMVouchers.IsNegative = true;
			this.txtDownloadMVouchers.IsNumeric = false;
			this.txtDownloadMVouchers.IsPercentage = false;
			this.txtDownloadMVouchers.Location = new System.Drawing.Point(130, 50);
			this.txtDownloadMVouchers.MaxLength = 60;
			this.txtDownloadMVouchers.Name = "txtDownloadMVouchers";
			this.txtDownloadMVouchers.PasswordChar = '*';
			this.txtDownloadMVouchers.Size = new System.Drawing.Size(325, 20);
			this.txtDownloadMVouchers.TabIndex = 3;
			this.txtDownloadMVouchers.UseSystemPasswordChar = true;
			// 
			// chkDownloadMVouchers
			// 
			this.chkDownloadMVouchers.AutoSize = true;
			this.chkDownloadMVouchers.Location = new System.Drawing.Point(5, 55);
			this.chkDownloadMVouchers.Name = "chkDownloadMVouchers";
			this.chkDownloadMVouchers.Size = new System.Drawing.Size(122, 17);
			this.chkDownloadMVouchers.TabIndex = 2;
			this.chkDownloadMVouchers.Text = "Download Vouchers";
			this.chkDownloadMVouchers.UseVisualStyleBackColor = true;
			// 
			// chkUploadMVouchers
			// 
			this.chkUploadMVouchers.AutoSize = true;
			this.chkUploadMVouchers.Location = new System.Drawing.Point(5, 25);
			this.chkUploadMVouchers.Name = "chkUploadMVouchers";
			this.chkUploadMVouchers.Size = new System.Drawing.Size(108, 17);
			this.chkUploadMVouchers.TabIndex = 0;
			this.chkUploadMVouchers.Text = "Upload Vouchers";
			this.chkUploadMVouchers.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtUploadOffline);
			this.groupBox3.Controls.Add(this.txtDownloadOffline);
			this.groupBox3.Controls.Add(this.chkDownloadOffline);
			this.groupBox3.Controls.Add(this.chkUploadOffline);
			this.groupBox3.Location = new System.Drawing.Point(12, 129);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(463, 80);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Consolidation Offline";
			// 
			// txtUploadOffline
			// 
			this.txtUploadOffline.DecimalPlace = 2;
			this.txtUploadOffline.IsInteger = false;
			this.txtUploadOffline.IsMandatory = false;
			this.txtUploadOffline.IsNegative = true;
			this.txtUploadOffline.IsNumeric = false;
			this.txtUploadOffline.IsPercentage = false;
			this.txtUploadOffline.Location = new System.Drawing.Point(130, 20);
			this.txtUploadOffline.MaxLength = 60;
			this.txtUploadOffline.Name = "txtUploadOffline";
			this.txtUploadOffline.PasswordChar = '*';
			this.txtUploadOffline.Size = new System.Drawing.Size(325, 20);
			this.txtUploadOffline.TabIndex = 1;
			this.txtUploadOffline.UseSystemPasswordChar = true;
			// 
			// txtDownloadOffline
			// 
			this.txtDownloadOffline.DecimalPlace = 2;
			this.txtDownloadOffline.IsInteger = false;
			this.txtDownloadOffline.IsMandatory = false;
			this.txtDownloadOffline.IsNegative = true;
			this.txtDownloadOffline.IsNumeric = false;
			this.txtDownloadOffline.IsPercentage = false;
			this.txtDownloadOffline.Location = new System.Drawing.Point(130, 50);
			this.txtDownloadOffline.MaxLength = 60;
			this.txtDownloadOffline.Name = "txtDownloadOffline";
			this.txtDownloadOffline.PasswordChar = '*';
			this.txtDownloadOffline.Size = new System.Drawing.Size(325, 20);
			this.txtDownloadOffline.TabIndex = 3;
			this.txtDownloadOffline.UseSystemPasswordChar = true;
			// 
			// chkDownloadOffline
			// 
			this.chkDownloadOffline.AutoSize = true;
			this.chkDownloadOffline.Location = new System.Drawing.Point(5, 55);
			this.chkDownloadOffline.Name = "chkDownloadOffline";
			this.chkDownloadOffline.Size = new System.Drawing.Size(100, 17);
			this.chkDownloadOffline.TabIndex = 2;
			this.chkDownloadOffline.Text = "Download Data";
			this.chkDownloadOffline.UseVisualStyleBackColor = true;
			// 
			// chkUploadOffline
			// 
			this.chkUploadOffline.AutoSize = true;
			this.chkUploadOffline.Location = new System.Drawing.Point(5, 25);
			this.chkUploadOffline.Name = "chkUploadOffline";
			this.chkUploadOffline.Size = new System.Drawing.Size(86, 17);
			this.chkUploadOffline.TabIndex = 0;
			this.chkUploadOffline.Text = "Upload Data";
			this.chkUploadOffline.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtDownloadMasters);
			this.groupBox2.Controls.Add(this.chkDownloadMasters);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(463, 50);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Centralized Masters";
			// 
			// txtDownloadMasters
			// 
			this.txtDownloadMasters.DecimalPlace = 2;
			this.txtDownloadMasters.IsInteger = false;
			this.txtDownloadMasters.IsMandatory = false;
			this.txtDownloadMasters.IsNegative = true;
			this.txtDownloadMasters.IsNumeric = false;
			this.txtDownloadMasters.IsPercentage = false;
			this.txtDownloadMasters.Location = new System.Drawing.Point(130, 20);
			this.txtDownloadMasters.MaxLength = 60;
			this.txtDownloadMasters.Name = "txtDownloadMasters";
			this.txtDownloadMasters.PasswordChar = '*';
			this.txtDownloadMasters.Size = new System.Drawing.Size(325, 20);
			this.txtDownloadMasters.TabIndex = 1;
			this.txtDownloadMasters.UseSystemPasswordChar = true;
			// 
			// chkDownloadMasters
			// 
			this.chkDownloadMasters.AutoSize = true;
			this.chkDownloadMasters.Location = new System.Drawing.Point(5, 25);
			this.chkDownloadMasters.Name = "chkDownloadMasters";
			this.chkDownloadMasters.Size = new System.Drawing.Size(114, 17);
			this.chkDownloadMasters.TabIndex = 0;
			this.chkDownloadMasters.Text = "Download Masters";
			this.chkDownloadMasters.UseVisualStyleBackColor = true;
			// 
			// frmConsolidation
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(480, 424);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmConsolidation";
			this.Text = "Consolidation Settings";
			this.Load += new System.EventHandler(this.frmConsolidation_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private ZenroLor.BrironexButton btnExit;
		private ZenroLor.BrironexButton btnSave;
		private ZenroLor.BrironexCheckBox chkDownloadOffline;
		private ZenroLor.BrironexCheckBox chkDownloadMVouchers;
		private ZenroLor.BrironexCheckBox chkDownloadMasters;
		private ZenroLor.BrironexCheckBox chkUploadMVouchers;
		private ZenroLor.BrironexCheckBox chkUploadOffline;
		private ZenroLor.BrironexCheckBox chkUploadOnline;
		private ZenroLor.BrironexCheckBox chkDownlaodAllVouchers;
		private ZenroLor.BrironexCheckBox chkUploadAllVouchers;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private ZenroLor.BrironexTextBox txtDownlaodAllVouchers;
		private ZenroLor.BrironexTextBox txtUploadAllVouchers;
		private ZenroLor.BrironexTextBox txtUploadOnline;
		private ZenroLor.BrironexTextBox txtUploadMVouchers;
		private ZenroLor.BrironexTextBox txtDownloadMVouchers;
		private ZenroLor.BrironexTextBox txtUploadOffline;
		private ZenroLor.BrironexTextBox txtDownloadOffline;
		private ZenroLor.BrironexTextBox txtDownloadMasters;
	}
}
