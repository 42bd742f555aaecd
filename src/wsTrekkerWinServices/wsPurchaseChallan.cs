using BL.Purchase;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Service for purchase challans: the purchase service set up with a blPurchaseChallan.
    /// </summary>
    class wsPurchaseChallan : wsPurchase
    {
        public wsPurchaseChallan()
        {
            blPurchaseChallan objblPurchaseChallan = new blPurchaseChallan();
            wsSetPurchaseInvProperties(objblPurchaseChallan);
        }
    }
}
