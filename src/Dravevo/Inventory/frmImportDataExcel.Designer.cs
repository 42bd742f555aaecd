namespace Dravevo.Inventory
{
    partial class frmImportDataExcel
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
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.cboMfgName = new ZenroLor.BrironexComboBox(this.components);
            this.cboMkgName = new ZenroLor.BrironexComboBox(this.components);
            this.swilLabel2 = new ZenroLor.BrironexLabel(this.components);
            this.cboCategoryName = new ZenroLor.BrironexComboBox(this.components);
            this.swilLabel3 = new ZenroLor.BrironexLabel(this.components);
            this.cboUnit1 = new ZenroLor.BrironexComboBox(this.components);
            this.swilLabel4 = new ZenroLor.BrironexLabel(this.components);
            this.cboUnit2 = new ZenroLor.BrironexComboBox(this.components);
            this.swilLabel5 = new ZenroLor.BrironexLabel(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Location = new System.Drawing.Point(12, 18);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(91, 13);
            this.swilLabel1.TabIndex = 1;
            this.swilLabel1.Text = "Mfg. Group Name";
            // 
            // cboMfgName
            // 
            this.cboMfgName.FormattingEnabled = true;
            this.cboMfgName.Location = new System.Drawing.Point(109, 15);
            this.cboMfgName.Name = "cboMfgName";
            this.cboMfgName.Size = new System.Drawing.Size(206, 21);
            this.cboMfgName.TabIndex = 0;
            // 
            // cboMkgName
            // 
            this.cboMkgName.FormattingEnabled = true;
            this.cboMkgName.Location = new System.Drawing.Point(109, 42);
            this.cboMkgName.Name = "cboMkgName";
            this.cboMkgName.Size = new System.Drawing.Size(206, 21);
            this.cboMkgName.TabIndex = 1;
            // 
            // swilLabel2
            // 
            this.swilLabel2.AutoSize = true;
            this.swilLabel2.Location = new System.Drawing.Point(12, 45);
            this.swilLabel2.Name = "swilLabel2";
            this.swilLabel2.Size = new System.Drawing.Size(94, 13);
            this.swilLabel2.TabIndex = 3;
            this.swilLabel2.Text = "Mkg. Group Name";
            // 
            // cboCategoryName
            // 
            this.cboCategoryName.FormattingEnabled = true;
            this.cboCategoryName.Location = new System.Drawing.Point(109, 69);
            this.cboCategoryName.Name = "cboCategoryName";
            this.cboCategoryName.Size = new System.Drawing.Size(206, 21);
            this.cboCategoryName.TabIndex = 2;
            // 
            // swilLabel3
            // 
            this.swilLabel3.AutoSize = true;
            this.swilLabel3.Location = new System.Drawing.Point(12, 72);
            this.swilLabel3.Name = "swilLabel3";
            this.swilLabel3.Size = new System.Drawing.Size(80, 13);
            this.swilLabel3.TabIndex = 5;
            this.swilLabel3.Text = "Category Name";
            // 
            // cboUnit1
            // 
            this.cboUnit1.FormattingEnabled = true;
            this.cboUnit1.Location = new System.Drawing.Point(109, 96);
            this.cboUnit1.Name = "cboUnit1";
            this.cboUnit1.Size = new System.Drawing.Size(97, 21);
            this.cboUnit1.TabIndex = 3;
            // 
            // swilLabel4
            // 
            this.swilLabel4.AutoSize = true;
            this.swilLabel4.Location = new System.Drawing.Point(12, 99);
            this.swilLabel4.Name = "swilLabel4";
            this.swilLabel4.Size = new System.Drawing.Size(32, 13);
            this.swilLabel4.TabIndex = 7;
            this.swilLabel4.Text = "Unit1";
            // 
            // cboUnit2
            // 
            this.cboUnit2.FormattingEnabled = true;
            this.cboUnit2.Location = new System.Drawing.Point(109, 123);
            this.cboUnit2.Name = "cboUnit2";
            this.cboUnit2.Size = new System.Drawing.Size(97, 21);
            this.cboUnit2.TabIndex = 4;
            // 
            // swilLabel5
            // 
            this.swilLabel5.AutoSize = true;
            this.swilLabel5.Location = new System.Drawing.Point(12, 126);
            this.swilLabel5.Name = "swilLabel5";
            this.swilLabel5.Size = new System.Drawing.Size(32, 13);
            this.swilLabel5.TabIndex = 9;
            this.swilLabel5.Text = "Unit2";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(255, 123);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(60, 23);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmImportDataExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.ClientSize = new System.Drawing.Size(327, 150);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cboUnit2);
            this.Controls.Add(this.swilLabel5);
            this.Controls.Add(this.cboUnit1);
            this.Controls.Add(this.swilLabel4);
            this.Controls.Add(this.cboCategoryName);
            this.Controls.Add(this.swilLabel3);
            this.Controls.Add(this.cboMkgName);
            this.Controls.Add(this.swilLabel2);
            this.Controls.Add(this.cboMfgName);
            this.Controls.Add(this.swilLabel1);
            this.Name = "frmImportDataExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Default Data For Import ";
            this.Load += new System.EventHandler(this.frmImportDataExcel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexComboBox cboMfgName;
        private ZenroLor.BrironexComboBox cboMkgName;
        private ZenroLor.BrironexLabel swilLabel2;
        private ZenroLor.BrironexComboBox cboCategoryName;
        private ZenroLor.BrironexLabel swilLabel3;
        private ZenroLor.BrironexComboBox cboUnit1;
        private ZenroLor.BrironexLabel swilLabel4;
        private ZenroLor.BrironexComboBox cboUnit2;
        private ZenroLor.BrironexLabel swilLabel5;
        private ZenroLor.BrironexButton btnOk;
    }
}
