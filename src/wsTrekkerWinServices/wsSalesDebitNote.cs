/*
 * Reuses the sales credit note wrapper: after base construction a blSalesDebitNote replaces its
 * three business-object references, then wsSetBaseProperties runs.
 */
using BL.Sale;

namespace wsTrekkerWinServices
{
    internal class wsSalesDebitNote : wsSalesCrNote
    {
        public wsSalesDebitNote()
            : base()
        {
            blSalesDebitNote objDbNote = new blSalesDebitNote();
            base.objblBase = base.objblTran = base.objblSaleCrNote = objDbNote;
            wsSetBaseProperties();
        }
    }
}
