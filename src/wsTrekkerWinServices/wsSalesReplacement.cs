/*
 * Sets up sales replacement by passing a new blSalesReplacement to the inherited
 * wsSetSalesInvProperties.
 */
using BL.Sale;

namespace wsTrekkerWinServices
{
    internal class wsSalesReplacement : wsSales
    {
        public wsSalesReplacement()
            : base()
        {
            blSalesReplacement objRepl = new blSalesReplacement();
            base.wsSetSalesInvProperties(objRepl);
        }
    }
}
