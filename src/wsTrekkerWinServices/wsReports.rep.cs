using System.Data;

namespace wsTrekkerWinServices
{
    partial class wsReports
    {
        public void wsCreateLoadVoucher(DataSet dsDetail, long FKEmployeeID, string LRNo, long FKCarrierID)
        {
            objRpt.blCreateLoadVoucher(dsDetail, FKEmployeeID, LRNo, FKCarrierID);
        }

        /// <summary>
        /// It will return All series with tran alias name, of the document types DocType lists
        /// ("B", "'B','T'", "" for every type), as the report series button keeps them
        /// </summary>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias, bool IsPostInAcc, string RestrictedSeries, string DocType)
        {
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, IsPostInAcc, RestrictedSeries, DocType);
        }

        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias, string DocType, string RestrictedSeries)
        {
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, DocType, RestrictedSeries);
        }
    }
}
