using System.Data;
using BL.Sale;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Service for sales credit notes: the credit-note service set up with a blSalesCreditNote.
    /// </summary>
    class wsSalesCreditNote : wsSalesCrNote
    {
        private blSalesCreditNote objblSalesCreditNote;

        public wsSalesCreditNote()
        {
            objblBase = objblTran = objblSaleCrNote = objblSalesCreditNote = new blSalesCreditNote();
            wsSetBaseProperties();
        }

        public DataSet wsSalesCrNoteGetModifiedList()
        {
            return objblSalesCreditNote.blSalesCrNoteGetModifiedList();
        }
    }
}
