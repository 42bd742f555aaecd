/*
 * Builds a blPurchaseReplacement and hands it to the wsPurchase base; this class keeps no
 * reference of its own.
 */
using BL.Purchase;

namespace wsTrekkerWinServices
{
 class wsPurchaseReplacement:wsPurchase
 {
   public wsPurchaseReplacement()
   {
        blPurchaseReplacement objblPurchaseRepl = new blPurchaseReplacement();
        wsSetPurchaseInvProperties(objblPurchaseRepl);
   }
 }
}
