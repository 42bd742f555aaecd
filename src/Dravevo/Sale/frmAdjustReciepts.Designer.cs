namespace Dravevo.Sale
{
    partial class frmAdjustReciepts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdjustReciepts));
            this.dgAdjRcpt = new ZenroLor.BrironexTrueDbGridNew();
            this.btnCancel = new ZenroLor.BrironexButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgAdjRcpt)).BeginInit();
            this.SuspendLayout();
            // 
            // dgAdjRcpt
            // 
            this.dgAdjRcpt.AllowUpdate = false;
            this.dgAdjRcpt.GroupByCaption = "Drag a column header here to group by that column";
            this.dgAdjRcpt.Images.Add(((System.Drawing.Image)(resources.GetObject("dgAdjRcpt.Images"))));
            this.dgAdjRcpt.Location = new System.Drawing.Point(1, 1);
            this.dgAdjRcpt.Name = "dgAdjRcpt";
            this.dgAdjRcpt.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgAdjRcpt.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgAdjRcpt.PreviewInfo.ZoomFactor = 75D;
            this.dgAdjRcpt.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgAdjRcpt.PrintInfo.PageSettings")));
            this.dgAdjRcpt.Size = new System.Drawing.Size(644, 315);
            this.dgAdjRcpt.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgAdjRcpt.TabIndex = 1;
            this.dgAdjRcpt.Text = "brironexTrueDbGrid1";
            this.dgAdjRcpt.WrapCellPointer = true;
            this.dgAdjRcpt.PropBag = resources.GetString("dgAdjRcpt.PropBag");
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(570, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Exit";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAdjustReciepts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(648, 347);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgAdjRcpt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAdjustReciepts";
            this.Text = "Adjust Reciepts";
            this.Load += new System.EventHandler(this.frmAdjustReciepts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgAdjRcpt)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ZenroLor.BrironexTrueDbGridNew dgAdjRcpt;
        private ZenroLor.BrironexButton btnCancel;
    }
}
