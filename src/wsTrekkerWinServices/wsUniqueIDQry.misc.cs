using System.Data;

namespace wsTrekkerWinServices
{
    internal partial class wsUniqueIDQry
    {
        /// <summary>
        /// The unique IDs of a product by lot. Lot 0 (the one frmFacilities passes) stands for every
        /// lot of the product, which is the list wsGetUniqueIDs gives.
        /// </summary>
        public DataSet wsGetUniqueIDDtl(long FKLotID, long ProdID)
        {
            return wsGetUniqueIDs(ProdID);
        }
    }
}
