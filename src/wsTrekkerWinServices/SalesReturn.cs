/*
 * Builds a sales-return service. The constructor creates one blSalesReturn, shares it through
 * three inherited references, then runs the base property setup.
 */
using BL.Sale;

namespace wsTrekkerWinServices
{
    class wsSalesCrNote : wsTran
    {
        protected blSalesCrNote objblSaleCrNote;

        public wsSalesCrNote()
        {
        }
    }

    class wsSalesReturn : wsSalesCrNote
    {
        public wsSalesReturn()
        {
            objblBase = objblTran = objblSaleCrNote = new blSalesReturn();
            this.wsSetBaseProperties();
        }
    }
}
