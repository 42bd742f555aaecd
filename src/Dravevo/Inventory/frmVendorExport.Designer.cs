namespace Dravevo.Inventory
{
    public partial class frmVendorExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnVendorExport = new ZenroLor.BrironexButton(this.components);
            this.lblVendorName = new ZenroLor.BrironexLabel(this.components);
            this.lstVendorColumns = new ZenroLor.BrironexCheckedListBox(this.components);
            this.chkVendorSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.btnVendorImport = new ZenroLor.BrironexButton(this.components);
            this.btnVendorFilter = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // btnVendorExport
            // 
            this.btnVendorExport.Location = new System.Drawing.Point(100, 329);
            this.btnVendorExport.Name = "btnVendorExport";
            this.btnVendorExport.Size = new System.Drawing.Size(59, 23);
            this.btnVendorExport.TabIndex = 3;
            this.btnVendorExport.Text = "&Export";
            this.btnVendorExport.UseVisualStyleBackColor = true;
            this.btnVendorExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblVendorName
            // 
            this.lblVendorName.AutoSize = true;
            this.lblVendorName.Location = new System.Drawing.Point(15, 11);
            this.lblVendorName.Name = "lblVendorName";
            this.lblVendorName.Size = new System.Drawing.Size(84, 13);
            this.lblVendorName.TabIndex = 5;
            this.lblVendorName.Text = "Vendor Columns";
            // 
            // lstVendorColumns
            // 
            this.lstVendorColumns.CheckOnClick = true;
            this.lstVendorColumns.FormattingEnabled = true;
            this.lstVendorColumns.Location = new System.Drawing.Point(12, 30);
            this.lstVendorColumns.Name = "lstVendorColumns";
            this.lstVendorColumns.Size = new System.Drawing.Size(222, 274);
            this.lstVendorColumns.TabIndex = 0;
            // 
            // chkVendorSelectAll
            // 
            this.chkVendorSelectAll.AutoSize = true;
            this.chkVendorSelectAll.Location = new System.Drawing.Point(12, 306);
            this.chkVendorSelectAll.Name = "chkVendorSelectAll";
            this.chkVendorSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkVendorSelectAll.TabIndex = 1;
            this.chkVendorSelectAll.Text = "Select All";
            this.chkVendorSelectAll.UseVisualStyleBackColor = true;
            this.chkVendorSelectAll.CheckedChanged += new System.EventHandler(this.chkVendorSelectAll_CheckedChanged);
            // 
            // btnVendorImport
            // 
            this.btnVendorImport.Location = new System.Drawing.Point(186, 329);
            this.btnVendorImport.Name = "btnVendorImport";
            this.btnVendorImport.Size = new System.Drawing.Size(59, 23);
            this.btnVendorImport.TabIndex = 4;
            this.btnVendorImport.Text = "&Import";
            this.btnVendorImport.UseVisualStyleBackColor = true;
            this.btnVendorImport.Click += new System.EventHandler(this.btnVendorImport_Click);
            // 
            // btnVendorFilter
            // 
            this.btnVendorFilter.Location = new System.Drawing.Point(12, 329);
            this.btnVendorFilter.Name = "btnVendorFilter";
            this.btnVendorFilter.Size = new System.Drawing.Size(70, 23);
            this.btnVendorFilter.TabIndex = 2;
            this.btnVendorFilter.Text = "&Vendor";
            this.btnVendorFilter.UseVisualStyleBackColor = true;
            this.btnVendorFilter.Click += new System.EventHandler(this.btnVendorFilter_Click);
            // 
            // frmVendorExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnVendorFilter);
            this.Controls.Add(this.chkVendorSelectAll);
            this.Controls.Add(this.btnVendorImport);
            this.Controls.Add(this.btnVendorExport);
            this.Controls.Add(this.lblVendorName);
            this.Controls.Add(this.lstVendorColumns);
            this.Name = "frmVendorExport";
            this.Size = new System.Drawing.Size(246, 361);
            this.Load += new System.EventHandler(this.frmVendorExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexCheckedListBox lstVendorColumns;
        private ZenroLor.BrironexLabel lblVendorName;
        private ZenroLor.BrironexButton btnVendorExport;
        private ZenroLor.BrironexCheckBox chkVendorSelectAll;
        private ZenroLor.BrironexButton btnVendorImport;
    }
}
