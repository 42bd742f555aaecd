namespace Dravevo.VATForms
{
    partial class frmMultiSelectionBase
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiSelectionBase));
            this.dgBaseList = new ZenroLor.BrironexTrueDbGridNew();
            this.btnInvertAll = new ZenroLor.BrironexButton(this.components);
            this.btnDeselectAll = new ZenroLor.BrironexButton(this.components);
            this.btnSelectAll = new ZenroLor.BrironexButton(this.components);
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.lblNoOfChecked = new ZenroLor.BrironexLabel(this.components);
            this.txtNoOfChecked = new ZenroLor.BrironexTextBox();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaxDetail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgBaseList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgBaseList
            // 
            this.dgBaseList.AllowAddNew = true;
            this.dgBaseList.AllowDelete = true;
            this.dgBaseList.AllowFilter = false;
            this.dgBaseList.GroupByCaption = "Drag a column header here to group by that column";
            this.dgBaseList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgBaseList.Images"))));
            this.dgBaseList.Location = new System.Drawing.Point(2, 3);
            this.dgBaseList.Name = "dgBaseList";
            this.dgBaseList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgBaseList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgBaseList.PreviewInfo.ZoomFactor = 75D;
            this.dgBaseList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgBaseList.PrintInfo.PageSettings")));
            this.dgBaseList.Size = new System.Drawing.Size(288, 215);
            this.dgBaseList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgBaseList.TabIndex = 0;
            this.dgBaseList.Text = "c1TrueDBGrid1";
            this.dgBaseList.WrapCellPointer = true;
            this.dgBaseList.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgBaseList_AfterColumnUpdate);
            this.dgBaseList.PropBag = resources.GetString("dgBaseList.PropBag");
            // 
            // btnInvertAll
            // 
            this.btnInvertAll.Location = new System.Drawing.Point(183, 221);
            this.btnInvertAll.Name = "btnInvertAll";
            this.btnInvertAll.Size = new System.Drawing.Size(71, 23);
            this.btnInvertAll.TabIndex = 3;
            this.btnInvertAll.Text = "&Invert All";
            this.btnInvertAll.UseVisualStyleBackColor = true;
            this.btnInvertAll.Click += new System.EventHandler(this.btnInvertAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Location = new System.Drawing.Point(111, 221);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(71, 23);
            this.btnDeselectAll.TabIndex = 2;
            this.btnDeselectAll.Text = "&Deselect All";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(39, 221);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(71, 23);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(144, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(72, 244);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(71, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "O&K";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblNoOfChecked
            // 
            this.lblNoOfChecked.AutoSize = true;
            this.lblNoOfChecked.Location = new System.Drawing.Point(12, 226);
            this.lblNoOfChecked.Name = "lblNoOfChecked";
            this.lblNoOfChecked.Size = new System.Drawing.Size(79, 13);
            this.lblNoOfChecked.TabIndex = 16;
            this.lblNoOfChecked.Text = "No of Checked";
            this.lblNoOfChecked.Visible = false;
            // 
            // txtNoOfChecked
            // 
            this.txtNoOfChecked.DecimalPlace = 2;
            this.txtNoOfChecked.IsInteger = true;
            this.txtNoOfChecked.IsMandatory = false;
            this.txtNoOfChecked.IsNegative = false;
            this.txtNoOfChecked.IsNumeric = false;
            this.txtNoOfChecked.IsPercentage = false;
            this.txtNoOfChecked.Location = new System.Drawing.Point(66, 223);
            this.txtNoOfChecked.Name = "txtNoOfChecked";
            this.txtNoOfChecked.Size = new System.Drawing.Size(39, 20);
            this.txtNoOfChecked.TabIndex = 6;
            this.txtNoOfChecked.Text = "0";
            this.txtNoOfChecked.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoOfChecked.Visible = false;
            // 
            // frmMultiSelectionBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(293, 269);
            this.Controls.Add(this.txtNoOfChecked);
            this.Controls.Add(this.lblNoOfChecked);
            this.Controls.Add(this.btnInvertAll);
            this.Controls.Add(this.btnDeselectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgBaseList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMultiSelectionBase";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "List";
            this.Load += new System.EventHandler(this.frmMultiListBase_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMultiSelectionBase_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgBaseList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexTrueDbGridNew dgBaseList;
        private ZenroLor.BrironexButton btnInvertAll;
        private ZenroLor.BrironexButton btnDeselectAll;
        private ZenroLor.BrironexButton btnSelectAll;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexLabel lblNoOfChecked;
        private ZenroLor.BrironexTextBox txtNoOfChecked;
    }
}
