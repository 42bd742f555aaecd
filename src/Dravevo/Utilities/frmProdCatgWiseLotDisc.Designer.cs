namespace Dravevo.Utilities
{
    partial class frmProdCatgWiseLotDisc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdCatgWiseLotDisc));
            this.c1TrueDBGrid1 = new ZenroLor.BrironexTrueDbGrid();
            this.dgCatgwise = new ZenroLor.BrironexTrueDbGrid();
            this.btnUpdate = new ZenroLor.BrironexButton(this.components);
            this.gboption = new ZenroLor.BrironexGroupBox(this.components);
            this.rbFullInvoice = new ZenroLor.BrironexRadioButton(this.components);
            this.RbCatgwiseDisc = new ZenroLor.BrironexRadioButton(this.components);
            this.txtInvAmount = new ZenroLor.BrironexTextBox();
            this.lblInvAmount = new ZenroLor.BrironexLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCatgwise)).BeginInit();
            this.gboption.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowAddNew = true;
            this.c1TrueDBGrid1.AllowDelete = true;
            this.c1TrueDBGrid1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.c1TrueDBGrid1.TabIndex = 0;
            this.c1TrueDBGrid1.WrapCellPointer = true;
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // dgCatgwise
            // 
            this.dgCatgwise.AllowAddNew = true;
            this.dgCatgwise.AllowDelete = true;
            this.dgCatgwise.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgCatgwise.GroupByCaption = "Drag a column header here to group by that column";
            this.dgCatgwise.Images.Add(((System.Drawing.Image)(resources.GetObject("dgCatgwise.Images"))));
            this.dgCatgwise.Location = new System.Drawing.Point(0, 40);
            this.dgCatgwise.Name = "dgCatgwise";
            this.dgCatgwise.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgCatgwise.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgCatgwise.PreviewInfo.ZoomFactor = 75D;
            this.dgCatgwise.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgCatgwise.PrintInfo.PageSettings")));
            this.dgCatgwise.Size = new System.Drawing.Size(527, 160);
            this.dgCatgwise.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgCatgwise.TabIndex = 3;
            this.dgCatgwise.Text = "c1TrueDBGrid2";
            this.dgCatgwise.WrapCellPointer = true;
            this.dgCatgwise.PropBag = resources.GetString("dgCatgwise.PropBag");
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(428, 8);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(99, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // gboption
            // 
            this.gboption.Controls.Add(this.rbFullInvoice);
            this.gboption.Controls.Add(this.RbCatgwiseDisc);
            this.gboption.Location = new System.Drawing.Point(5, 0);
            this.gboption.Name = "gboption";
            this.gboption.Size = new System.Drawing.Size(209, 34);
            this.gboption.TabIndex = 0;
            this.gboption.TabStop = false;
            // 
            // rbFullInvoice
            // 
            this.rbFullInvoice.AutoSize = true;
            this.rbFullInvoice.Location = new System.Drawing.Point(104, 12);
            this.rbFullInvoice.Name = "rbFullInvoice";
            this.rbFullInvoice.Size = new System.Drawing.Size(99, 17);
            this.rbFullInvoice.TabIndex = 1;
            this.rbFullInvoice.TabStop = true;
            this.rbFullInvoice.Text = "For All Category";
            this.rbFullInvoice.UseVisualStyleBackColor = true;
            this.rbFullInvoice.CheckedChanged += new System.EventHandler(this.rbFullInvoice_CheckedChanged);
            // 
            // RbCatgwiseDisc
            // 
            this.RbCatgwiseDisc.AutoSize = true;
            this.RbCatgwiseDisc.Location = new System.Drawing.Point(7, 11);
            this.RbCatgwiseDisc.Name = "RbCatgwiseDisc";
            this.RbCatgwiseDisc.Size = new System.Drawing.Size(91, 17);
            this.RbCatgwiseDisc.TabIndex = 0;
            this.RbCatgwiseDisc.TabStop = true;
            this.RbCatgwiseDisc.Text = "Category wise";
            this.RbCatgwiseDisc.UseVisualStyleBackColor = true;
            this.RbCatgwiseDisc.CheckedChanged += new System.EventHandler(this.RbCatgwiseDisc_CheckedChanged);
            // 
            // txtInvAmount
            // 
            this.txtInvAmount.DecimalPlace = 2;
            this.txtInvAmount.IsInteger = false;
            this.txtInvAmount.IsMandatory = false;
            this.txtInvAmount.IsNegative = true;
            this.txtInvAmount.IsNumeric = false;
            this.txtInvAmount.IsPercentage = false;
            this.txtInvAmount.Location = new System.Drawing.Point(317, 8);
            this.txtInvAmount.Name = "txtInvAmount";
            this.txtInvAmount.Size = new System.Drawing.Size(103, 20);
            this.txtInvAmount.TabIndex = 1;
            // 
            // lblInvAmount
            // 
            this.lblInvAmount.AutoSize = true;
            this.lblInvAmount.Location = new System.Drawing.Point(223, 11);
            this.lblInvAmount.Name = "lblInvAmount";
            this.lblInvAmount.Size = new System.Drawing.Size(88, 13);
            this.lblInvAmount.TabIndex = 4;
            this.lblInvAmount.Text = "Discount Amount";
            // 
            // frmProdCatgWiseLotDisc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(528, 199);
            this.Controls.Add(this.lblInvAmount);
            this.Controls.Add(this.txtInvAmount);
            this.Controls.Add(this.gboption);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.dgCatgwise);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProdCatgWiseLotDisc";
            this.Text = "Product Category Wise Lot Discount  ";
            this.Load += new System.EventHandler(this.frmProdCatgWiseLotDisc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCatgwise)).EndInit();
            this.gboption.ResumeLayout(false);
            this.gboption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexTrueDbGrid c1TrueDBGrid1;
        private ZenroLor.BrironexTrueDbGrid dgCatgwise;
        private ZenroLor.BrironexButton btnUpdate;
        private ZenroLor.BrironexGroupBox gboption;
        private ZenroLor.BrironexRadioButton rbFullInvoice;
        private ZenroLor.BrironexRadioButton RbCatgwiseDisc;
        private ZenroLor.BrironexTextBox txtInvAmount;
        private ZenroLor.BrironexLabel lblInvAmount;
    }
}
