using System.Data;
using wsTrekkerWinServices;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rules of the services 007 hands on to their BL classes (006) that need no database.
    /// </summary>
    public class WsTests
    {
        /// <summary>
        /// The promotions grid is bound to the first table the service fills. With no live line
        /// (deleted, or no product) nothing is asked, and the promotions of an earlier pass are
        /// gone, so the grid shows none.
        /// </summary>
        [Fact]
        public void PromotionsOfAnInvoiceWithNoLiveLineAreEmptied()
        {
            DataSet dsInvoice = new DataSet();
            DataTable detail = dsInvoice.Tables.Add("Detail");
            detail.Columns.Add("FKProdID", typeof(long));
            detail.Columns.Add("FKMktGroupID", typeof(long));
            detail.Columns.Add("ModeForm", typeof(int));
            detail.Rows.Add(5L, 1L, (int)SystemClass.General.DetailMode.Delete);
            detail.Rows.Add(0L, 1L, 0);

            DataSet dsPromotions = new DataSet();
            DataTable earlier = dsPromotions.Tables.Add("Promotions");
            earlier.Columns.Add("PKID", typeof(long));
            earlier.Rows.Add(7L);

            new wsSalesPromotion().wsGetDistPromotions(dsPromotions, dsInvoice, 0, 'S', System.DateTime.Today);
            Assert.Empty(dsPromotions.Tables[0].Rows);

            DataSet dsNone = new DataSet();
            new wsSalesPromotion().wsGetDistPromotions(dsNone, dsInvoice, 0, 'S', System.DateTime.Today);
            Assert.Equal(1, dsNone.Tables.Count);
        }
    }
}
