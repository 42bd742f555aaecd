/*
 * Creates a blReconcileOpStock, which wsSetShrtSurpProperties accepts as a blShortSurp, and passes
 * it to the wsShortSurp base so the base methods have an object to call.
 */
using BL.Inventory;
using VelveMex;

namespace wsTrekkerWinServices
{
    class wsReconcileOpStock : wsShortSurp
    {
        public wsReconcileOpStock()
        {
            blReconcileOpStock blReconOpStk = new blReconcileOpStock();

            wsSetShrtSurpProperties(blReconOpStk);

        }
    }
}
