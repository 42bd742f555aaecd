/*
 * Sets up purchase orders with a blPurchaseOrder, kept in a field of its own type so
 * wsPurOrdGetModifiedList reaches the same instance given to wsSetPurchaseOrdProperties.
 */
using System.Data;
using BL.Purchase;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    internal class wsPurchaseOrder : wsPurchaseOrd
    {
        private blPurchaseOrder objPurchaseOrder;
        public wsPurchaseOrder()
            : base()
        {
            objPurchaseOrder = new blPurchaseOrder();
            wsSetPurchaseOrdProperties(objPurchaseOrder);
        }

        public DataSet wsPurOrdGetModifiedList()
        {
            return objPurchaseOrder.blPurOrdGetModifiedList();
        }
    }
}
