namespace Dravevo.Utilities
{
    partial class frmExcelDlgCtl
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnExport = new ZenroLor.BrironexButton(this.components);
            this.swilLabel1 = new ZenroLor.BrironexLabel(this.components);
            this.chkProdSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.lstProdCaption = new ZenroLor.BrironexCheckedListBox(this.components);
            this.btnImport = new ZenroLor.BrironexButton(this.components);
            this.btnProduct = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(111, 341);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(71, 23);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "&Export Data";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // swilLabel1
            // 
            this.swilLabel1.AutoSize = true;
            this.swilLabel1.Location = new System.Drawing.Point(2, -2);
            this.swilLabel1.Name = "swilLabel1";
            this.swilLabel1.Size = new System.Drawing.Size(87, 13);
            this.swilLabel1.TabIndex = 6;
            this.swilLabel1.Text = "Product Columns";
            // 
            // chkProdSelectAll
            // 
            this.chkProdSelectAll.AutoSize = true;
            this.chkProdSelectAll.Location = new System.Drawing.Point(201, -2);
            this.chkProdSelectAll.Name = "chkProdSelectAll";
            this.chkProdSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkProdSelectAll.TabIndex = 0;
            this.chkProdSelectAll.Text = "Select All";
            this.chkProdSelectAll.UseVisualStyleBackColor = true;
            this.chkProdSelectAll.CheckedChanged += new System.EventHandler(this.chkProdSelectAll_CheckedChanged);
            // 
            // lstProdCaption
            // 
            this.lstProdCaption.CheckOnClick = true;
            this.lstProdCaption.FormattingEnabled = true;
            this.lstProdCaption.Location = new System.Drawing.Point(2, 15);
            this.lstProdCaption.Name = "lstProdCaption";
            this.lstProdCaption.Size = new System.Drawing.Size(277, 319);
            this.lstProdCaption.TabIndex = 1;
            this.lstProdCaption.SelectedValueChanged += new System.EventHandler(this.lstProdCaption_SelectedValueChanged);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(204, 342);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(71, 23);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "&Import Data";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnProduct
            // 
            this.btnProduct.Location = new System.Drawing.Point(2, 342);
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.Size = new System.Drawing.Size(87, 23);
            this.btnProduct.TabIndex = 2;
            this.btnProduct.Text = "&Product Filter";
            this.btnProduct.UseVisualStyleBackColor = true;
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // frmExcelDlgCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnProduct);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lstProdCaption);
            this.Controls.Add(this.chkProdSelectAll);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.swilLabel1);
            this.Name = "frmExcelDlgCtl";
            this.Size = new System.Drawing.Size(281, 366);
            this.Load += new System.EventHandler(this.frmExcelDlgCtl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexButton btnExport;
        private ZenroLor.BrironexCheckBox chkProdSelectAll;
        private ZenroLor.BrironexCheckedListBox lstProdCaption;
        private ZenroLor.BrironexButton btnImport;
        private ZenroLor.BrironexButton btnProduct;
    }
}
