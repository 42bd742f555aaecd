/*
 * Creates a blReconcileCurStock and hands it to the inherited wsSetShrtSurpProperties. The class
 * adds no members of its own.
 */
using BL.Inventory;

namespace wsTrekkerWinServices
{
    class wsReconcileCurStock : wsShortSurp
    {

        public wsReconcileCurStock()
        {
            blReconcileCurStock objblReconcileCurStock = new blReconcileCurStock();
            wsSetShrtSurpProperties(objblReconcileCurStock);
        }
    }
}
