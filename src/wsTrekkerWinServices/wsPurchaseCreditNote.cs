/*
 * Creates a blPurchaseCreditNote and passes it to the inherited wsSetPurchaseCrProperties. The
 * class adds no members of its own.
 */
using VelveMex;
using BL.Purchase;

namespace wsTrekkerWinServices
{
    class wsPurchaseCreditNote : wsPurchaseCrDrNote
    {
        public wsPurchaseCreditNote()
        {
            blPurchaseCreditNote objblPurCreditNote = new blPurchaseCreditNote();
            wsSetPurchaseCrProperties(objblPurCreditNote);
        }
    }
}
