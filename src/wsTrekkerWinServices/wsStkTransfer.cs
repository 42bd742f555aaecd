/*
 * Exposes a stock-transfer business object to callers. The constructor assigns it to the inherited
 * base and transaction references, then calls wsSetBaseProperties. The other methods forward
 * purchase lookups, stock validation, location changes, receiving, cancelling, reposting and order
 * loading to it.
 */
using System;
using System.Data;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsStkTransfer : wsTran
    {
        private BL.Inventory.blStkTransfer objStockTransfer;
        public wsStkTransfer()
        {
            objStockTransfer = new BL.Inventory.blStkTransfer();

            // This assignment comes before wsSetBaseProperties, so that call runs with both
            // inherited references already pointing at this business object.
            objblBase = objblTran = objStockTransfer;
            wsSetBaseProperties();
        }
        public DataSet wsGetLocationWisePurchase(long LocationID)
        {
            return objStockTransfer.blGetLocationWisePurchase(LocationID);
        }
        public DataSet wsGetLocationWisePurchaseDetail(long PKPurchaseInvID,long FKSeriesID)
        {
            return objStockTransfer.blGetLocationWisePurchaseDetail(PKPurchaseInvID, FKSeriesID);
        }
        public DataSet wsStocktransferGet(long intSerLocID, long ProdID)
        {
            return objStockTransfer.blStockTransferGet(intSerLocID,ProdID);
        }
        /// <summary>
        /// Returns a string rather than a bool, so the result of the check comes back as text for
        /// the caller to interpret.
        /// </summary>
        public string wsSTValidateStock(DataSet dsStockTransfer, long FKLocationID)
        {
            return objStockTransfer.blSTValidateStock(dsStockTransfer,FKLocationID);
        }
        public long wsSTChangeLocation(DataSet dsStockTransfer)
        {
            return objStockTransfer.blSTChangeLocation(dsStockTransfer);
        }
        public bool wsRepostStockTransfer(DateTime fromDate, DateTime toDate,bool UpdateInvoice)
        {
            return objStockTransfer.blRepostStockTransfer(fromDate, toDate,UpdateInvoice);
        }
        public System.Data.DataSet wsGetStockToRcvList()
        {
            return objStockTransfer.blGetStockToRcvList();
        }
        public long wsSetStockToReceive(DataSet dsStockToReceive)
        {
            return objStockTransfer.blSetStockToReceive(dsStockToReceive);
        }
        public long wsSTCancelRcvd(DataSet dsStockTransfer)
        {
            return objStockTransfer.blSTCancelRcvd(dsStockTransfer);
        }
        /// <summary>
        /// Returns nothing, so any results reach the caller only through the passed dsInvoiceList
        /// or the business object's state.
        /// </summary>
        public void wsGetOrders(VelveMex.DataSets.dsInvoiceList dsPurOrder, long StockTransferLocation, long IndentLocation)
        {
            objStockTransfer.blGetOrder(dsPurOrder, StockTransferLocation, IndentLocation);
        }
    }
}
