using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Product list of the detail grids. Each open asks the product list service for the products
    /// matching the typed prefix, limited by location, category, brand, category filter, date
    /// and vendor as the caller set them; rows carry PKProdID and show NameToDisplay.
    /// "--New--" opens the product master.
    /// </summary>
    public class ddProductList : SwilDropDown
    {
        public long FKLocationID = 0;
        public long FKProdCatgID = 0;
        public long FKVendorID = 0;
        public string Brand = "";
        public string ProdCatgFilter = "";
        public DateTime TrnDate = DateTime.Today;
        public bool ExcludeVirtualProd = false;

        wsTrekkerWinServices.wsProductList objwsProductList;

        public ddProductList()
        {
            this.Name = "ddProductList";
            this.Size = new System.Drawing.Size(408, 117);
        }

        public override void SetddProperties()
        {
            this.Tag = 127;
            this.FormInfo = "Dravevo.Inventory.ProductMaster";
            this.objwsProductList = new wsTrekkerWinServices.wsProductList();
            this.IDColumn = "PKProdID";
            this.UniqueColumn = "NameToDisplay";
            this.DisplayMem = this.UniqueColumn;
            this.ValueMem = this.UniqueColumn;
        }

        /// <summary>
        /// Grows the page as SwilDropDown does and reads that many products through the filters.
        /// </summary>
        public override void SetData()
        {
            if (ResetRecordCount == true) RecordCount = Count;
            else RecordCount = RecordCount + Count;

            this.dtList = this.objwsProductList.wsGetProdList(Prefix, FKProdCatgID, FKLocationID, TrnDate, ExcludeVirtualProd, FKVendorID, RecordCount, Brand, ProdCatgFilter).Tables[0];
        }
    }
}
