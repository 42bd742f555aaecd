using System;
using VelveMex;
using VelveMex.DataSets;
using BL.Sale;
using BL.Utilities;

namespace wsTrekkerWinServices
{
    class wsSalesOrder:wsTran
    {
        public dsInvoiceList dsPurOrder = null;
        /// <summary>
        /// The field initialiser runs before the constructor body, so objblSales exists when
        /// dsPurOrder is read.
        /// </summary>
        private blSalesOrder objblSales = new blSalesOrder();
      

        public wsSalesOrder()
        {
            dsPurOrder = objblSales.dsPurOrder;
            objblBase = objblSales;
            objblTran = objblSales;
            // This is called last, after objblBase and objblTran are assigned. Moving it earlier
            // would run it before they are set.
            wsSetBaseProperties();
        }


        /// <summary>
        /// The pending order of an invoice's lines with OrderBookQty (the invoice's "Transfer To
        /// Sales Order"): loads the party's order for this invoice or starts a new one.
        /// </summary>
        public void wsSetSalesOrderByInvoice(dsPurchase dsInvoice)
        {
            objblSales.blSetSalesOrderByInvoice(dsInvoice);
        }

        public void wsSetOrdFromIndent(Int32 FKFormID, string IndentNo, long FKOrdSeriesID, long FKLocationID)
        {
            objblSales.blSetOrdFromIndent(FKFormID, IndentNo, FKOrdSeriesID, FKLocationID);
        }

    }
}
