/*
 * Forwards product maintenance utilities (merging products, changing column values, unique IDs and
 * lots, and deleting lots) to a blSetProdMerge created in the constructor, returning its results
 * unchanged.
 */
using BL.Utilities;

namespace wsTrekkerWinServices
{
    internal class wsSetProdMerge : wsBase
    {
        private blSetProdMerge objTemp;

        public wsSetProdMerge()
            : base()
        {
            objTemp = new blSetProdMerge();
        }

        /// <summary>
        /// The XML text is passed through as a string; nothing is parsed or checked here, and no
        /// result is returned.
        /// </summary>
        public void wsMergeProducts(string xmlString)
        {
            objTemp.blMergeProducts(xmlString);
        }

        public bool wsChangeValues(string tblName, string ColumnName, string OldValue, string NewValue, bool IsColInt,string StrProduct,string StrCategory)
        {
            return objTemp.blChangeValues(tblName,ColumnName,OldValue,NewValue,IsColInt,StrProduct,StrCategory);        
        }

        public bool wsChangeUniqueID(string OldValue, string NewValue, long FKProdID)
        {
            return objTemp.blChangeUniqueID(OldValue, NewValue, FKProdID);
        }

        public bool wsDeleteLot()
        {
            return objTemp.blDeleteLot();
        }

        public bool wsChangeLot(long ProdID, long OldLotID, long NewLotID, long LocationID)
        {
            return objTemp.blChangeLot(ProdID, OldLotID, NewLotID, LocationID);
        }
    }
}
