namespace Dravevo.Inventory
{
    partial class frmPriceListMaster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceListMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.dgPriceList = new ZenroLor.BrironexTrueDbGrid();
            this.tsBase = new System.Windows.Forms.ToolStrip();
            this.tsbSaveAsXML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenXML = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUpdateLot = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.ddProduct = new Dravevo.Custom_Controls.ddProduct();
            ((System.ComponentModel.ISupportInitialize)(this.dgPriceList)).BeginInit();
            this.tsBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // dgPriceList
            // 
            this.dgPriceList.AllowAddNew = true;
            this.dgPriceList.AllowDelete = true;
            this.dgPriceList.AllowFilter = false;
            this.dgPriceList.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgPriceList.GroupByCaption = "Drag a column header here to group by that column";
            this.dgPriceList.Images.Add(((System.Drawing.Image)(resources.GetObject("dgPriceList.Images"))));
            this.dgPriceList.Location = new System.Drawing.Point(1, 28);
            this.dgPriceList.Name = "dgPriceList";
            this.dgPriceList.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgPriceList.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgPriceList.PreviewInfo.ZoomFactor = 75D;
            this.dgPriceList.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgPriceList.PrintInfo.PageSettings")));
            this.dgPriceList.Size = new System.Drawing.Size(722, 380);
            this.dgPriceList.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgPriceList.TabIndex = 0;
            this.dgPriceList.Text = "brironexTrueDbGrid1";
            this.dgPriceList.WrapCellPointer = true;
            this.dgPriceList.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnBeforeColUpdate(this.dgPriceList_BeforeColumnUpdate);
            this.dgPriceList.AfterDelete += new System.EventHandler(this.dgPriceList_AfterDelete);
            this.dgPriceList.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGrid.MyEventHandlerOnAfterColUpdate(this.dgPriceList_AfterColumnUpdate);
            this.dgPriceList.PropBag = resources.GetString("dgPriceList.PropBag");
            // 
            // tsBase
            // 
            this.tsBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSaveAsXML,
            this.toolStripSeparator3,
            this.tsbOpenXML,
            this.toolStripSeparator4,
            this.tsbSave,
            this.toolStripSeparator1,
            this.tsbUpdateLot,
            this.toolStripSeparator2,
            this.tsbExit});
            this.tsBase.Location = new System.Drawing.Point(0, 0);
            this.tsBase.Name = "tsBase";
            this.tsBase.Size = new System.Drawing.Size(723, 25);
            this.tsBase.Stretch = true;
            this.tsBase.TabIndex = 19;
            this.tsBase.Text = "Base ToolStrip";
            // 
            // tsbSaveAsXML
            // 
            this.tsbSaveAsXML.Image = global::Dravevo.Properties.Resources.Save;
            this.tsbSaveAsXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAsXML.Name = "tsbSaveAsXML";
            this.tsbSaveAsXML.Size = new System.Drawing.Size(51, 22);
            this.tsbSaveAsXML.Text = "&Save";
            this.tsbSaveAsXML.Click += new System.EventHandler(this.tsbSaveAsXML_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOpenXML
            // 
            this.tsbOpenXML.Image = global::Dravevo.Properties.Resources.OPEN;
            this.tsbOpenXML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenXML.Name = "tsbOpenXML";
            this.tsbOpenXML.Size = new System.Drawing.Size(45, 22);
            this.tsbOpenXML.Text = "&Edit";
            this.tsbOpenXML.Click += new System.EventHandler(this.tsbOpenXML_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.Image = global::Dravevo.Properties.Resources.NOTE14;
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(102, 22);
            this.tsbSave.Text = "Update &Product";
            this.tsbSave.ToolTipText = "Update Product";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUpdateLot
            // 
            this.tsbUpdateLot.Image = global::Dravevo.Properties.Resources.carro_de_comida;
            this.tsbUpdateLot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpdateLot.Name = "tsbUpdateLot";
            this.tsbUpdateLot.Size = new System.Drawing.Size(130, 22);
            this.tsbUpdateLot.Text = "&Update Product && Lot";
            this.tsbUpdateLot.ToolTipText = "Update Product & Lot";
            this.tsbUpdateLot.Click += new System.EventHandler(this.tsbUpdateLot_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbExit
            // 
            this.tsbExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbExit.Image")));
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(45, 22);
            this.tsbExit.Text = "E&xit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // dlgSave
            // 
            this.dlgSave.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgSave_FileOk);
            // 
            // dlgOpen
            // 
            this.dlgOpen.FileName = "openFileDialog1";
            this.dlgOpen.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgOpen_FileOk);
            // 
            // ddProduct
            // 
            this.ddProduct.AllowColMove = true;
            this.ddProduct.AllowColSelect = true;
            this.ddProduct.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.IndividualRows;
            this.ddProduct.AlternatingRows = false;
            this.ddProduct.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ddProduct.CaptionStyle = style1;
            this.ddProduct.ColumnCaptionHeight = 17;
            this.ddProduct.ColumnFooterHeight = 17;
            this.ddProduct.EvenRowStyle = style2;
            this.ddProduct.ExtendRightColumn = true;
            this.ddProduct.FetchRowStyles = true;
            this.ddProduct.FooterStyle = style3;
            this.ddProduct.HeadingStyle = style4;
            this.ddProduct.HighLightRowStyle = style5;
            this.ddProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("ddProduct.Images"))));
            this.ddProduct.LimitToList = true;
            this.ddProduct.Location = new System.Drawing.Point(20, 60);
            this.ddProduct.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddProduct.Name = "ddProduct";
            this.ddProduct.OddRowStyle = style6;
            this.ddProduct.RecordSelectorStyle = style7;
            this.ddProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddProduct.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddProduct.ScrollTips = false;
            this.ddProduct.Size = new System.Drawing.Size(373, 301);
            this.ddProduct.Style = style8;
            this.ddProduct.TabIndex = 20;
            this.ddProduct.Text = "ddProduct";
            this.ddProduct.ValueTranslate = true;
            this.ddProduct.Visible = false;
            this.ddProduct.BeforeDropDownOpen += new ZenroLor.BrironexDropDown.MyEventHandlerBeforeDropDownOpen(this.ddProduct_BeforeDropDownOpen);
            this.ddProduct.PropBag = resources.GetString("ddProduct.PropBag");
            // 
            // frmPriceListMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(723, 410);
            this.Controls.Add(this.ddProduct);
            this.Controls.Add(this.tsBase);
            this.Controls.Add(this.dgPriceList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPriceListMaster";
            this.Tag = "129";
            this.Text = "Price List Master";
            this.Load += new System.EventHandler(this.frmPriceListMaster_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPriceList)).EndInit();
            this.tsBase.ResumeLayout(false);
            this.tsBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexTrueDbGrid dgPriceList;
        private System.Windows.Forms.ToolStrip tsBase;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private Dravevo.Custom_Controls.ddProduct ddProduct;
        private System.Windows.Forms.ToolStripButton tsbUpdateLot;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbSaveAsXML;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbOpenXML;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
    }
}
