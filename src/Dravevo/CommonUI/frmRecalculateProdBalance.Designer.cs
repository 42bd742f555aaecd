namespace Dravevo.CommonUI
{
    partial class frmRecalculateProdBalance
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecalculateProdBalance));
            this.btnKeepStkAsItIS = new ZenroLor.BrironexButton(this.components);
            this.btnUpdateStock = new ZenroLor.BrironexButton(this.components);
            this.btnIsCreateShortageAndSurplus = new ZenroLor.BrironexButton(this.components);
            this.dgProdDtl = new ZenroLor.BrironexTrueDbGridNew();
            ((System.ComponentModel.ISupportInitialize)(this.dgProdDtl)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKeepStkAsItIS
            // 
            this.btnKeepStkAsItIS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKeepStkAsItIS.Location = new System.Drawing.Point(165, 310);
            this.btnKeepStkAsItIS.Name = "btnKeepStkAsItIS";
            this.btnKeepStkAsItIS.Size = new System.Drawing.Size(111, 23);
            this.btnKeepStkAsItIS.TabIndex = 1;
            this.btnKeepStkAsItIS.Text = "&Keep Stock As It Is";
            this.btnKeepStkAsItIS.UseVisualStyleBackColor = true;
            this.btnKeepStkAsItIS.Click += new System.EventHandler(this.btnKeepStkAsItIS_Click);
            // 
            // btnUpdateStock
            // 
            this.btnUpdateStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateStock.Location = new System.Drawing.Point(282, 310);
            this.btnUpdateStock.Name = "btnUpdateStock";
            this.btnUpdateStock.Size = new System.Drawing.Size(102, 23);
            this.btnUpdateStock.TabIndex = 2;
            this.btnUpdateStock.Text = "&Update Stock";
            this.btnUpdateStock.UseVisualStyleBackColor = true;
            this.btnUpdateStock.Click += new System.EventHandler(this.btnUpdateStock_Click);
            // 
            // btnIsCreateShortageAndSurplus
            // 
            this.btnIsCreateShortageAndSurplus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIsCreateShortageAndSurplus.Location = new System.Drawing.Point(390, 309);
            this.btnIsCreateShortageAndSurplus.Name = "btnIsCreateShortageAndSurplus";
            this.btnIsCreateShortageAndSurplus.Size = new System.Drawing.Size(155, 23);
            this.btnIsCreateShortageAndSurplus.TabIndex = 3;
            this.btnIsCreateShortageAndSurplus.Text = "&Create Shortage/Surplus";
            this.btnIsCreateShortageAndSurplus.UseVisualStyleBackColor = true;
            this.btnIsCreateShortageAndSurplus.Click += new System.EventHandler(this.btnIsCreateShortageAndSurplus_Click);
            // 
            // dgProdDtl
            // 
            this.dgProdDtl.AllowAddNew = true;
            this.dgProdDtl.AllowDelete = true;
            this.dgProdDtl.AllowFilter = false;
            this.dgProdDtl.AllowSort = false;
            this.dgProdDtl.AllowUpdate = false;
            this.dgProdDtl.CellTips = C1.Win.C1TrueDBGrid.CellTipEnum.Floating;
            this.dgProdDtl.CellTipsDelay = 200;
            this.dgProdDtl.EmptyRows = true;
            this.dgProdDtl.GroupByCaption = "Drag a column header here to group by that column";
            this.dgProdDtl.Images.Add(((System.Drawing.Image)(resources.GetObject("dgProdDtl.Images"))));
            this.dgProdDtl.Location = new System.Drawing.Point(3, 4);
            this.dgProdDtl.Name = "dgProdDtl";
            this.dgProdDtl.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgProdDtl.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgProdDtl.PreviewInfo.ZoomFactor = 75D;
            this.dgProdDtl.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgProdDtl.PrintInfo.PageSettings")));
            this.dgProdDtl.RowHeight = 17;
            this.dgProdDtl.Size = new System.Drawing.Size(698, 302);
            this.dgProdDtl.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgProdDtl.TabIndex = 0;
            this.dgProdDtl.Text = "c1TrueDBGrid1";
            this.dgProdDtl.WrapCellPointer = true;
            this.dgProdDtl.PropBag = resources.GetString("dgProdDtl.PropBag");
            // 
            // frmRecalculateProdBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(702, 336);
            this.Controls.Add(this.dgProdDtl);
            this.Controls.Add(this.btnIsCreateShortageAndSurplus);
            this.Controls.Add(this.btnUpdateStock);
            this.Controls.Add(this.btnKeepStkAsItIS);
            this.Name = "frmRecalculateProdBalance";
            this.Text = "ReCalculate Product Balance";
            this.Load += new System.EventHandler(this.frmRecalculateProdBalance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProdDtl)).EndInit();
            this.ResumeLayout(false);
        }

        private ZenroLor.BrironexButton btnKeepStkAsItIS;
        private ZenroLor.BrironexButton btnUpdateStock;
        private ZenroLor.BrironexButton btnIsCreateShortageAndSurplus;
        private ZenroLor.BrironexTrueDbGridNew dgProdDtl;
    }
}
