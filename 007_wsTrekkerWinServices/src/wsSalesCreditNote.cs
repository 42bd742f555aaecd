using BL.Sale;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Service for sales credit notes: the credit-note service set up with a blSalesCreditNote.
    /// </summary>
    class wsSalesCreditNote : wsSalesCrNote
    {
        public wsSalesCreditNote()
        {
            objblBase = objblTran = objblSaleCrNote = new blSalesCreditNote();
            wsSetBaseProperties();
        }
    }
}
