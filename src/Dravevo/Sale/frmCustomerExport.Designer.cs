using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Sale
{
    partial class frmCustomerExport : BrironexUserControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private BrironexCheckedListBox lstCustomerColumns;
        private BrironexLabel lblCustomerName;
        private BrironexButton btnCustomerExport;
        private BrironexCheckBox chkCustomerSelectAll;
        private BrironexButton btnCustomerImport;
        public BrironexButton btnCustomerFilter;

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
            this.btnCustomerExport = new BrironexButton(this.components);
            this.lblCustomerName = new BrironexLabel(this.components);
            this.lstCustomerColumns = new BrironexCheckedListBox(this.components);
            this.chkCustomerSelectAll = new BrironexCheckBox(this.components);
            this.btnCustomerImport = new BrironexButton(this.components);
            this.btnCustomerFilter = new BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // btnCustomerExport
            // 
            this.btnCustomerExport.Location = new System.Drawing.Point(95, 331);
            this.btnCustomerExport.Name = "btnCustomerExport";
            this.btnCustomerExport.Size = new System.Drawing.Size(59, 23);
            this.btnCustomerExport.TabIndex = 3;
            this.btnCustomerExport.Text = "&Export";
            this.btnCustomerExport.UseVisualStyleBackColor = true;
            this.btnCustomerExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(15, 11);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(94, 13);
            this.lblCustomerName.TabIndex = 6;
            this.lblCustomerName.Text = "Customer Columns";
            // 
            // lstCustomerColumns
            // 
            this.lstCustomerColumns.CheckOnClick = true;
            this.lstCustomerColumns.FormattingEnabled = true;
            this.lstCustomerColumns.Location = new System.Drawing.Point(12, 30);
            this.lstCustomerColumns.Name = "lstCustomerColumns";
            this.lstCustomerColumns.Size = new System.Drawing.Size(222, 274);
            this.lstCustomerColumns.TabIndex = 0;
            // 
            // chkCustomerSelectAll
            // 
            this.chkCustomerSelectAll.AutoSize = true;
            this.chkCustomerSelectAll.Location = new System.Drawing.Point(12, 306);
            this.chkCustomerSelectAll.Name = "chkCustomerSelectAll";
            this.chkCustomerSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkCustomerSelectAll.TabIndex = 1;
            this.chkCustomerSelectAll.Text = "Select All";
            this.chkCustomerSelectAll.UseVisualStyleBackColor = true;
            this.chkCustomerSelectAll.CheckedChanged += new System.EventHandler(this.chkCustomerSelectAll_CheckedChanged);
            // 
            // btnCustomerImport
            // 
            this.btnCustomerImport.Location = new System.Drawing.Point(175, 331);
            this.btnCustomerImport.Name = "btnCustomerImport";
            this.btnCustomerImport.Size = new System.Drawing.Size(59, 23);
            this.btnCustomerImport.TabIndex = 4;
            this.btnCustomerImport.Text = "&Import";
            this.btnCustomerImport.UseVisualStyleBackColor = true;
            this.btnCustomerImport.Click += new System.EventHandler(this.btnCustomerImport_Click);
            // 
            // btnCustomerFilter
            // 
            this.btnCustomerFilter.Location = new System.Drawing.Point(12, 331);
            this.btnCustomerFilter.Name = "btnCustomerFilter";
            this.btnCustomerFilter.Size = new System.Drawing.Size(75, 23);
            this.btnCustomerFilter.TabIndex = 2;
            this.btnCustomerFilter.Text = "&Customer";
            this.btnCustomerFilter.UseVisualStyleBackColor = true;
            this.btnCustomerFilter.Click += new System.EventHandler(this.btnCustomerFilter_Click);
            // 
            // frmCustomerExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnCustomerFilter);
            this.Controls.Add(this.chkCustomerSelectAll);
            this.Controls.Add(this.btnCustomerImport);
            this.Controls.Add(this.btnCustomerExport);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.lstCustomerColumns);
            this.Name = "frmCustomerExport";
            this.Size = new System.Drawing.Size(246, 361);
            this.Load += new System.EventHandler(this.frmCustomerExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
