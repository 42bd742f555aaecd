/*
 * Remark service that delegates to one blRemarks created in the constructor. The insert, get,
 * existence-check and delete methods all take the same FKSeriesID, FKID and FKFormID triple.
 */
#region

using System.Data;
using BL.CommonUI;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsRemarks : wsBase
    {
        private blRemarks objRemarks;

        public wsRemarks()
        {
            objRemarks = new blRemarks();
        }

        /// <summary>
        /// This name lacks the t in blInsertRemark, the method it calls, so search for both
        /// spellings when tracing.
        /// </summary>
        public bool wsInserRemark(long FKSeriesID, long FKID, long FKFormID, string Remarks)
        {
            return objRemarks.blInsertRemark(FKSeriesID, FKID, FKFormID, Remarks);
        }

        public string wsGetRemark(long FKSeriesID, long FKID, long FKFormID)
        {
            return objRemarks.blGetRemark(FKSeriesID, FKID, FKFormID);
        }

        /// <summary>
        /// Returns a long, not a bool, straight from blIsRemarkExist.
        /// </summary>
        public long wsIsRemarkExist(long FKSeriesID, long FKID, long FKFormID)
        {
            return objRemarks.blIsRemarkExist(FKSeriesID, FKID, FKFormID);
        }

        public bool wsDeleteRemark(long FKSeriesID, long FKID, long FKFormID)
        {
            return objRemarks.blDeleteRemark(FKSeriesID, FKID, FKFormID);
        }

        public DataSet wsGetProdKeyDtl(string tableName, string ColName, string IDFieldName, long ID, long FKSeriesID)
        {
            return objRemarks.blGetProdKeyDtl(tableName, ColName, IDFieldName, ID, FKSeriesID);
        }
    }
}
