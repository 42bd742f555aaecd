/*
 * Forwards price list reads, saves and deletes to a blPriceList created in the constructor, and
 * looks up the price list that applies to a customer or vendor for a product, batch, color, MRP
 * and date.
 */
using System;
using System.Data;
using BL.PriceList;

namespace wsTrekkerWinServices
{
    internal class wsPriceListService : wsBase
    {
        private blPriceList objPriceList;

        public wsPriceListService()
            : base()
        {
            objPriceList = new blPriceList();
        }

        public DataSet wsGetPriceList(long PriceListID)
        {
            return objPriceList.blGetPriceList(PriceListID);
        }

        /// <summary>
        /// Takes no arguments, so what it saves, like what wsPriceListDelete removes, is decided
        /// entirely by state inside objPriceList.
        /// </summary>
        public long wsSetPriceList()
        {
            return objPriceList.blSetPriceList();
        }

        public bool wsPriceListDelete()
        {
            return objPriceList.blPriceListDelete();
        }

        public DataSet wsGetPriceListID(long CustomerID, long ProdID, string BatchNo, string Color, decimal MRP, DateTime TranDate)
        {
            return objPriceList.blGetPriceListID(CustomerID, ProdID, BatchNo, Color, MRP, TranDate);
        }

        public DataSet wsGetVendorPriceListID(long VendorID, long ProdID, string BatchNo, string Color, decimal MRP, DateTime TranDate)
        {
            return objPriceList.blGetVendorPriceListID(VendorID, ProdID, BatchNo, Color, MRP, TranDate);
        }
    }
}
