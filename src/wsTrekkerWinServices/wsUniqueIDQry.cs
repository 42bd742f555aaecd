/*
 * Unique ID query service that delegates to one blUniqueIDQry created in the constructor. Each
 * method returns the business layer's DataSet unchanged.
 */
#region

using System.Data;
using BL.Reports;

#endregion

namespace wsTrekkerWinServices
{
    internal partial class wsUniqueIDQry : wsBase
    {
        private blUniqueIDQry objUniqueId;

        public wsUniqueIDQry()
        {
            objUniqueId = new blUniqueIDQry();
        }

        public DataSet wsGetUniqueIDs(long ProdID)
        {
            return objUniqueId.blGetUniqueIDs(ProdID);
        }

        public DataSet wsGetUniqueIDDtl(string UniqueID, long ProdID)
        {
            return objUniqueId.blGetUniqueIDDtl(UniqueID, ProdID);
        }

        public DataSet wsGetUniqueIDDifference()
        {
            return objUniqueId.blGetUniqueIDDifference();
        }

        /// <summary>
        /// ProdID is a string here rather than a long as in the other methods, and it is passed
        /// through as is.
        /// </summary>
        public DataSet wsGetUniqeIDList(string ProdID)
        {
            return objUniqueId.blGetUniqeIDList(ProdID);
        }
    }
}
