using BL.Purchase;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Service for purchase invoices (PINV): the purchase service set up with a blPurchaseInvoice.
    /// </summary>
    class wsPurchaseInvoice : wsPurchase
    {
        public wsPurchaseInvoice()
        {
            blPurchaseInvoice objblPurchaseInv = new blPurchaseInvoice();
            wsSetPurchaseInvProperties(objblPurchaseInv);
        }
    }
}
