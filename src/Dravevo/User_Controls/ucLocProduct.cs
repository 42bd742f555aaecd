/*
 * Shows the product links of one stock location in a grid bound to the ProdLoc_Lnk table of a
 * dataset the calling form passes in, with a product drop-down on the NameToDisplay column. The
 * constructors store the dataset, the form, the stock-location service and the location key, and
 * then build the controls. SetFormLoad loads the links once and binds the grid. Each product
 * picked in the drop-down writes that product's ID and this location's key into the current link
 * row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using Dravevo.Custom_Controls;

namespace Dravevo.User_Controls
{
    /// <summary>
    /// The products kept at a stock location (its ProdLoc_Lnk rows), picked from the product
    /// list; the product counterpart of ucLocTax in the stock location master and its product
    /// popup.
    /// </summary>
    public class ucLocProduct : Custom_Controls.BrironexUserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Supplied by the caller. SetFormLoad calls its wsGetAllProductLoc with PKID before
        /// binding, but only while ProdLoc_Lnk is empty.
        /// </summary>
        private wsTrekkerWinServices.wsStockLocation objwsStockLocation;
        public BrironexTrueDbGridNew dgProduct;
        public ddProductList ddProduct;
        public VelveMex.DataSets.dsStockLocation dsStockLocationList;
        public Form ParentTran;
        /// <summary>
        /// Key of the location whose links are edited. The shorter constructor leaves it at 0, so
        /// links picked there get FKLocationID 0.
        /// </summary>
        public long PKID;

        internal ucLocProduct(int x, int y, VelveMex.DataSets.dsStockLocation dsStockLocation, Form ParentTran, wsTrekkerWinServices.wsStockLocation objwsStockLocation, long PKID)
        {
            this.Location = new Point(x, y);
            this.dsStockLocationList = dsStockLocation;
            this.ParentTran = ParentTran;
            this.objwsStockLocation = objwsStockLocation;
            this.PKID = PKID;
            CreateControls();
        }

        /// <summary>
        /// Same as the constructor above except that PKID is not set and keeps its default of 0.
        /// </summary>
        internal ucLocProduct(int x, int y, VelveMex.DataSets.dsStockLocation dsStockLocation, Form ParentTran, wsTrekkerWinServices.wsStockLocation objwsStockLocation)
        {
            this.Location = new Point(x, y);
            this.dsStockLocationList = dsStockLocation;
            this.ParentTran = ParentTran;
            this.objwsStockLocation = objwsStockLocation;
            CreateControls();
        }

        /// <summary>
        /// Builds no controls and sets no fields. The dataset, service and CreateControls must all
        /// be in place before SetFormLoad runs, or its first use of them fails.
        /// </summary>
        public ucLocProduct()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void CreateControls()
        {
            // The grid fills the whole control. Footers and barcode updating are turned off,
            // because it only lists product links.
            dgProduct = new BrironexTrueDbGridNew(0, 0, 500, 250, "dgProduct", "", 0, true);
            dgProduct.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgProduct_AfterColumnUpdate);
            ddProduct = new ddProductList();
            dgProduct.Dock = DockStyle.Fill;
            dgProduct.ColumnFooters = false;
            dgProduct.IsUpdateBarcode = false;
            this.Controls.Add(dgProduct);
            this.Controls.Add(ddProduct);
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            UIGeneral.LoadLayout(dgProduct, "ProductPopUp");
            // The location's products are read once; a popup reopened on the same data keeps its edits.
            if (dsStockLocationList.ProdLoc_Lnk.Count <= 0)
            {
                objwsStockLocation.wsGetAllProductLoc(PKID);
            }
            // Binding comes after the optional fetch, so the grid opens on whatever ProdLoc_Lnk
            // holds at that point.
            dgProduct.SetDataBinding(dsStockLocationList, "ProdLoc_Lnk", true);
            dgProduct.SetDropDown(ddProduct, "NameToDisplay");
            ddProduct.SetDropDown();
        }

        private void dgProduct_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Only a product pick is handled. The count test skips grid row positions that have no
            // table row behind them, so the indexer below never goes out of range.
            if (e.Column.DataColumn.DataField == "NameToDisplay" && dsStockLocationList.ProdLoc_Lnk.Count > dgProduct.Row)
            {
                VelveMex.DataSets.drProdLoc_Lnk dr = dsStockLocationList.ProdLoc_Lnk[dgProduct.Row];
                // The drop-down's current PKProdID is the product just chosen, so the link row
                // receives it together with this location's key.
                dr.FKProdID = SwilConvert.ToInt64(ddProduct.Columns["PKProdID"].Value);
                dr.FKLocationID = PKID;
            }
        }
    }
}
