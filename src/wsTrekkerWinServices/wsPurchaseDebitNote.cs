/*
 * Builds a purchase debit note by handing a new blPurchaseDebitNote to the inherited
 * wsSetPurchaseCrProperties after the base constructor runs.
 */
using BL.Purchase;

namespace wsTrekkerWinServices
{
    internal class wsPurchaseDebitNote : wsPurchaseCrDrNote
    {
        public wsPurchaseDebitNote()
            : base()
        {
            blPurchaseDebitNote objPurCrNote = new blPurchaseDebitNote();
            wsSetPurchaseCrProperties(objPurCrNote);
        }
    }
}
