using System;
using System.Data;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    partial class wsProduct
    {
        #region Product and Stock by Location

        public DataSet wsGetProduct(long ProdID, long LocationID)
        {
            return objProduct.blGetProduct(ProdID, LocationID);
        }

        public decimal wsGetProdStock(long ProdID, string LocationID)
        {
            return objProduct.blGetProdStock(ProdID, LocationID);
        }

        public decimal wsGetProdStock(long ProdID, string LocationID, DateTime InvoiceDate, char TranType)
        {
            return objProduct.blGetProdStock(ProdID, LocationID, InvoiceDate, TranType);
        }

        public string wsIsProdLotDeletable(long ProdID, long LotID, string trnForm)
        {
            return objProduct.blIsProdLotDeletable(ProdID, LotID, trnForm);
        }

        /// <summary>
        /// The unique IDs of a product at a location for one invoice line, over all its lots.
        /// </summary>
        public DataSet wsGetUniqueID(long FKSeriesID, long FKProdID, long FKLocID, long InvID, long InvSrNo)
        {
            return objProduct.blGetUniqueID(FKSeriesID, FKProdID, 0, FKLocID, InvID, InvSrNo);
        }

        #endregion

        #region Product Master

        // These hand on to the product master's business class, which holds them.

        public long wsSetProduct(DataSet dsProduct, int nDevMode, bool IsImport)
        {
            return new blProductMaster().blSetProductData(dsProduct, nDevMode, IsImport);
        }

        public bool wsProdPriceListUpdate(DataSet dsPriceList, bool IsLotUpdate)
        {
            return new blProductMaster().blProdPriceListUpdate(dsPriceList, IsLotUpdate);
        }

        public long wsProdUniqueCheckDuplicate(long PKUniqueID, long ProdId, string UniqueID)
        {
            return new blProductMaster().blProdUniqueCheckDuplicate(PKUniqueID, ProdId, UniqueID);
        }

        /// <summary>
        /// Every unique ID of every product (product 0, no lot filter).
        /// </summary>
        public DataSet wsGetAllUniqueID()
        {
            return new blProductMaster().blGetAllUniqueID(0, "");
        }

        #endregion
    }
}
