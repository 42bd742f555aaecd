using System;

using System.Windows.Forms;

namespace Dravevo.Inventory
{
    partial class frmUniqueMaster
    {
        System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUniqueMaster));
            this.lblProdName = new ZenroLor.BrironexLabel(this.components);
            this.lblLot = new ZenroLor.BrironexLabel(this.components);
            this.lblLoc = new ZenroLor.BrironexLabel(this.components);
            this.lblQty = new ZenroLor.BrironexLabel(this.components);
            this.txtProduct = new ZenroLor.BrironexTextBox();
            this.txtLot = new ZenroLor.BrironexTextBox();
            this.txtLocation = new ZenroLor.BrironexTextBox();
            this.txtQty = new ZenroLor.BrironexTextBox();
            this.dgUniqueID = new ZenroLor.BrironexTrueDbGridNew();
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.btnDone = new ZenroLor.BrironexButton(this.components);
            this.btnAutoGenerate = new ZenroLor.BrironexButton(this.components);
            this.chkSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.btnImport = new ZenroLor.BrironexButton(this.components);
            this.txtSelect = new ZenroLor.BrironexTextBox();
            this.lblFind = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProdName
            // 
            this.lblProdName.AutoSize = true;
            this.lblProdName.Location = new System.Drawing.Point(2, 10);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(44, 13);
            this.lblProdName.TabIndex = 4;
            this.lblProdName.Text = "Product";
            // 
            // lblLot
            // 
            this.lblLot.AutoSize = true;
            this.lblLot.Location = new System.Drawing.Point(197, 112);
            this.lblLot.Name = "lblLot";
            this.lblLot.Size = new System.Drawing.Size(22, 13);
            this.lblLot.TabIndex = 10;
            this.lblLot.Text = "Lot";
            this.lblLot.Visible = false;
            // 
            // lblLoc
            // 
            this.lblLoc.AutoSize = true;
            this.lblLoc.Location = new System.Drawing.Point(9, 108);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(48, 13);
            this.lblLoc.TabIndex = 11;
            this.lblLoc.Text = "Location";
            this.lblLoc.Visible = false;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(2, 36);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(23, 13);
            this.lblQty.TabIndex = 6;
            this.lblQty.Text = "Qty";
            // 
            // txtProduct
            // 
            this.txtProduct.DecimalPlace = 2;
            this.txtProduct.Enabled = false;
            this.txtProduct.IsInteger = false;
            this.txtProduct.IsMandatory = false;
            this.txtProduct.IsNegative = true;
            this.txtProduct.IsNumeric = false;
            this.txtProduct.IsPercentage = false;
            this.txtProduct.Location = new System.Drawing.Point(62, 6);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(178, 20);
            this.txtProduct.TabIndex = 5;
            // 
            // txtLot
            // 
            this.txtLot.DecimalPlace = 2;
            this.txtLot.Enabled = false;
            this.txtLot.IsInteger = false;
            this.txtLot.IsMandatory = false;
            this.txtLot.IsNegative = true;
            this.txtLot.IsNumeric = false;
            this.txtLot.IsPercentage = false;
            this.txtLot.Location = new System.Drawing.Point(126, 169);
            this.txtLot.Name = "txtLot";
            this.txtLot.Size = new System.Drawing.Size(65, 20);
            this.txtLot.TabIndex = 9;
            this.txtLot.Tag = "0";
            this.txtLot.Visible = false;
            // 
            // txtLocation
            // 
            this.txtLocation.DecimalPlace = 2;
            this.txtLocation.Enabled = false;
            this.txtLocation.IsInteger = false;
            this.txtLocation.IsMandatory = false;
            this.txtLocation.IsNegative = true;
            this.txtLocation.IsNumeric = false;
            this.txtLocation.IsPercentage = false;
            this.txtLocation.Location = new System.Drawing.Point(12, 108);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(179, 20);
            this.txtLocation.TabIndex = 8;
            this.txtLocation.Tag = "0";
            this.txtLocation.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.DecimalPlace = 2;
            this.txtQty.Enabled = false;
            this.txtQty.IsInteger = false;
            this.txtQty.IsMandatory = false;
            this.txtQty.IsNegative = true;
            this.txtQty.IsNumeric = false;
            this.txtQty.IsPercentage = false;
            this.txtQty.Location = new System.Drawing.Point(62, 33);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(65, 20);
            this.txtQty.TabIndex = 7;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dgUniqueID
            // 
            this.dgUniqueID.AllowAddNew = true;
            this.dgUniqueID.AllowColMove = false;
            this.dgUniqueID.AllowColSelect = false;
            this.dgUniqueID.AllowDelete = true;
            this.dgUniqueID.AllowDrag = true;
            this.dgUniqueID.AllowFilter = false;
            this.dgUniqueID.AllowSort = false;
            this.dgUniqueID.CaptionHeight = 25;
            this.dgUniqueID.FetchRowStyles = true;
            this.dgUniqueID.GroupByCaption = "Drag a column header here to group by that column";
            this.dgUniqueID.Images.Add(((System.Drawing.Image)(resources.GetObject("dgUniqueID.Images"))));
            this.dgUniqueID.Location = new System.Drawing.Point(5, 106);
            this.dgUniqueID.Name = "dgUniqueID";
            this.dgUniqueID.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgUniqueID.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgUniqueID.PreviewInfo.ZoomFactor = 75D;
            this.dgUniqueID.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgUniqueID.PrintInfo.PageSettings")));
            this.dgUniqueID.RecordSelectorWidth = 22;
            this.dgUniqueID.RowHeight = 22;
            this.dgUniqueID.Size = new System.Drawing.Size(244, 265);
            this.dgUniqueID.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.ColumnNavigation;
            this.dgUniqueID.TabIndex = 2;
            this.dgUniqueID.WrapCellPointer = true;
            this.dgUniqueID.AfterColEdit += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgUniqueID_AfterColEdit);
            this.dgUniqueID.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgUniqueID_BeforeDelete);
            this.dgUniqueID.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgUniqueID_AfterColumnUpdate);
            this.dgUniqueID.DoubleClick += new System.EventHandler(this.dgUniqueID_DoubleClick);
            this.dgUniqueID.OnAddNewRow += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAddNew(this.dgUniqueID_OnAddNewRow);
            this.dgUniqueID.AfterDelete += new System.EventHandler(this.dgUniqueID_AfterDelete);
            this.dgUniqueID.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgUniqueID_BeforeColumnEdit);
            this.dgUniqueID.KeyUp += new KeyEventHandler(dgUniqueID_KeyUp);
            this.dgUniqueID.PropBag = resources.GetString("dgUniqueID.PropBag");
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(128, 373);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(91, 24);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(35, 373);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(91, 24);
            this.btnDone.TabIndex = 3;
            this.btnDone.Text = "&Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnAutoGenerate
            // 
            this.btnAutoGenerate.Location = new System.Drawing.Point(141, 32);
            this.btnAutoGenerate.Name = "btnAutoGenerate";
            this.btnAutoGenerate.Size = new System.Drawing.Size(100, 21);
            this.btnAutoGenerate.TabIndex = 1;
            this.btnAutoGenerate.Text = "&Auto Generate";
            this.btnAutoGenerate.UseVisualStyleBackColor = true;
            this.btnAutoGenerate.Click += new System.EventHandler(this.btnAutoGenerate_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(8, 56);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.Visible = false;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelect_CheckedChanged);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(141, 53);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(100, 21);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "&Import from Excel";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // txtSelect
            // 
            this.txtSelect.BackColor = System.Drawing.Color.White;
            this.txtSelect.DecimalPlace = 2;
            this.txtSelect.IsInteger = false;
            this.txtSelect.IsMandatory = false;
            this.txtSelect.IsNegative = true;
            this.txtSelect.IsNumeric = false;
            this.txtSelect.IsPercentage = false;
            this.txtSelect.Location = new System.Drawing.Point(62, 79);
            this.txtSelect.Name = "txtSelect";
            this.txtSelect.Size = new System.Drawing.Size(178, 20);
            this.txtSelect.TabIndex = 1;
            this.txtSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFind_KeyDown);
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(5, 81);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(37, 13);
            this.lblFind.TabIndex = 13;
            this.lblFind.Text = "Select";
            // 
            // frmUniqueMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(251, 400);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.txtSelect);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.btnAutoGenerate);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dgUniqueID);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.txtLot);
            this.Controls.Add(this.txtLocation);
            this.Controls.Add(this.txtProduct);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.lblLoc);
            this.Controls.Add(this.lblLot);
            this.Controls.Add(this.lblProdName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUniqueMaster";
            this.Text = "Unique Master";
            this.Load += new System.EventHandler(this.frmUniqueMaster_Load);

            ((System.ComponentModel.ISupportInitialize)(this.dgUniqueID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private ZenroLor.BrironexLabel lblProdName;
        private ZenroLor.BrironexLabel lblLot;
        private ZenroLor.BrironexLabel lblLoc;
        private ZenroLor.BrironexLabel lblQty;
        private ZenroLor.BrironexTextBox txtProduct;
        private ZenroLor.BrironexTextBox txtLot;
        private ZenroLor.BrironexTextBox txtLocation;
        private ZenroLor.BrironexTextBox txtQty;
        private ZenroLor.BrironexTrueDbGridNew dgUniqueID;
        private ZenroLor.BrironexButton btnExit;
        private ZenroLor.BrironexButton btnDone;
        private ZenroLor.BrironexButton btnAutoGenerate;
        private ZenroLor.BrironexCheckBox chkSelectAll;
        private ZenroLor.BrironexButton btnImport;
        private ZenroLor.BrironexTextBox txtSelect;
        private ZenroLor.BrironexLabel lblFind;



    }
}
