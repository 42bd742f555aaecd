namespace Dravevo.Base
{
    partial class frmMultiQtyEditor
    {
        private System.ComponentModel.IContainer components = null;
        public ZenroLor.BrironexTrueDbGridNew dgQty;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiQtyEditor));
            this.dgQty = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgQty)).BeginInit();
            this.SuspendLayout();
            // 
            // dgQty
            // 
            this.dgQty.AllowAddNew = true;
            this.dgQty.AllowColMove = false;
            this.dgQty.AllowDelete = true;
            this.dgQty.AllowFilter = false;
            this.dgQty.CaptionHeight = 17;
            this.dgQty.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Lightest;
            this.dgQty.CellTipsDelay = 200;
            this.dgQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgQty.GroupByCaption = "Drag a column header here to group by that column";
            this.dgQty.Images.Add(((System.Drawing.Image)(resources.GetObject("dgQty.Images"))));
            this.dgQty.Location = new System.Drawing.Point(0, 0);
            this.dgQty.MultiSelect = C1.Win.C1TrueDBGrid.MultiSelectEnum.None;
            this.dgQty.Name = "dgQty";
            this.dgQty.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgQty.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgQty.PreviewInfo.ZoomFactor = 75D;
            this.dgQty.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgQty.PrintInfo.PageSettings")));
            this.dgQty.RecordSelectors = false;
            this.dgQty.RowHeight = 20;
            this.dgQty.Size = new System.Drawing.Size(775, 140);
            this.dgQty.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgQty.TabIndex = 1;
            this.dgQty.Text = "brironexTrueDbGrid1";
            this.dgQty.WrapCellPointer = true;
            this.dgQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgQty_KeyDown);
            this.dgQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgQty_KeyUp);
            this.dgQty.PropBag = resources.GetString("dgQty.PropBag");
            this.dgQty.BeforeColEdit += new C1.Win.C1TrueDBGrid.BeforeColEditEventHandler(this.dgQty_BeforeColEdit);
            // 
            // frmMultiQtyEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(775, 140);
            this.ControlBox = false;
            this.Controls.Add(this.dgQty);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMultiQtyEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Multi Qty Editor";
            this.Shown += new System.EventHandler(this.frmQtyEditor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgQty)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
