/*
 * Shows a vendor-wise product list in a read-only hierarchical grid with a filter bar. When the
 * form loads, the service proxy fills the dataset, the grid binds to its first table, shared
 * column settings are applied, and Vendor cells are merged. Both the context-menu Print item and
 * Alt+P lead to PrintData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using C1.Win.C1TrueDBGrid; 

namespace Dravevo.Inventory
{
	/// <summary>
	/// Summary description for frmVendProdView.
	/// </summary>
	public class frmVendProdView : Dravevo.Custom_Controls.BrironexForm
	{
        /// <summary>
        /// Owns the context menu strip, which is created with this container, so disposing the
        /// container in Dispose also releases the menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexTrueDbGrid c1TrueDBGrid1;
        /// <summary>
        /// The service proxy and dataset are created once for each form instance, when the form is
        /// constructed.
        /// </summary>
        private wsTrekkerWinServices.wsVendorProd objVendorProd = new wsTrekkerWinServices.wsVendorProd();
        /// <summary>
        /// Has no tables until the form's Load handler runs, so any code that reads Tables before
        /// then sees an empty collection.
        /// </summary>
        private System.Data.DataSet dsVendor = new System.Data.DataSet();
        /// <summary>
        /// The only grid added to the form's Controls. AllowUpdate is false, so it is read-only,
        /// and its right-click menu is cmcVendProdView.
        /// </summary>
        private ZenroLor.BrironexTrueDbGrid dgVendorProd;
        private ZenroLor.BrironexContextMenuStrip cmcVendProdView;
        private System.Windows.Forms.ToolStripMenuItem cmsmnuPrint;

		#region Windows Form Designer generated code

      
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose call. When the finalizer
            // runs instead, only the base class cleanup executes.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVendProdView));
            this.c1TrueDBGrid1 = new ZenroLor.BrironexTrueDbGrid();
            this.dgVendorProd = new ZenroLor.BrironexTrueDbGrid();
            this.cmcVendProdView = new ZenroLor.BrironexContextMenuStrip(this.components);
            this.cmsmnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVendorProd)).BeginInit();
            this.cmcVendProdView.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid1.Images.Add(((System.Drawing.Image)(resources.GetObject("c1TrueDBGrid1.Images"))));
            this.c1TrueDBGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings")));
            this.c1TrueDBGrid1.Size = new System.Drawing.Size(0, 0);
            this.c1TrueDBGrid1.TabIndex = 0;
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // dgVendorProd
            // 
            this.dgVendorProd.AllowUpdate = false;
            this.dgVendorProd.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgVendorProd.ContextMenuStrip = this.cmcVendProdView;
            this.dgVendorProd.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgVendorProd.DataView = C1.Win.C1TrueDBGrid.DataViewEnum.Hierarchical;
            this.dgVendorProd.FilterBar = true;
            this.dgVendorProd.GroupByCaption = "Drag a column header here to group by that column";
            this.dgVendorProd.Images.Add(((System.Drawing.Image)(resources.GetObject("dgVendorProd.Images"))));
            this.dgVendorProd.Location = new System.Drawing.Point(0, 1);
            this.dgVendorProd.Name = "dgVendorProd";
			this.dgVendorProd.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.dgVendorProd.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.dgVendorProd.PreviewInfo.ZoomFactor = 75;
            this.dgVendorProd.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgVendorProd.PrintInfo.PageSettings")));
            this.dgVendorProd.Size = new System.Drawing.Size(537, 357);
            this.dgVendorProd.TabIndex = 0;
			this.dgVendorProd.PropBag = resources.GetString("dgVendorProd.PropBag");
            // 
            // cmcVendProdView
            // 
            this.cmcVendProdView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsmnuPrint});
            this.cmcVendProdView.Name = "cmcVendProdView";
            this.cmcVendProdView.Size = new System.Drawing.Size(108, 26);
            // 
            // cmsmnuPrint
            // 
            this.cmsmnuPrint.Name = "cmsmnuPrint";
            this.cmsmnuPrint.Size = new System.Drawing.Size(107, 22);
            this.cmsmnuPrint.Text = "Print";
            this.cmsmnuPrint.Click += new System.EventHandler(this.cmsmnuPrint_Click);
            // 
            // frmVendProdView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 360);
            this.Controls.Add(this.dgVendorProd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmVendProdView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "202";
            this.Text = "Product List (Vendor wise)";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmVendProdView_KeyUp);
            this.Load += new System.EventHandler(this.frmVendProdView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVendorProd)).EndInit();
            this.cmcVendProdView.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        #region Constructors

        public frmVendProdView()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		#endregion
     
        #region Other Events Handling Code

        private void frmVendProdView_Load(object sender, System.EventArgs e)
        {
            // The service fills the passed dataset and returns it, and the returned object
            // replaces the field.
            dsVendor = objVendorProd.wsGetVendorProd(dsVendor);
            // Binds to the first table by its name. Tables[0] throws if the returned dataset has
            // no tables.
            dgVendorProd.SetDataBinding(dsVendor, dsVendor.Tables[0].TableName, true);
            UIGeneral.SetGridColProperties(dgVendorProd);
            // Set after binding because the Vendor display column only exists once the grid is
            // bound.
            dgVendorProd.Splits[0].DisplayColumns["Vendor"].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Restricted;
        }

        /// <summary>
        /// Only Alt+P is handled here. Every other key passes through without any action.
        /// </summary>
        private void frmVendProdView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Alt+P is caught on the form because KeyPreview is set in the designer, so the
            // shortcut works while the grid has focus.
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                PrintData();
            }
        }

        /// <summary>
        /// The context-menu Print item and Alt+P both go through the same PrintData call.
        /// </summary>
        private void cmsmnuPrint_Click(object sender, System.EventArgs e)
        {
            PrintData();
        }
        
        #endregion
        public void PrintData()
        {

        }
	}
}
