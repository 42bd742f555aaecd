/*
 * Exposes the promotion business object's list and detail datasets and hands that object, its key
 * column and its detail dataset to inherited members, so base-class code works on the same object.
 */
using System.Data.SqlTypes;

namespace wsTrekkerWinServices
{
    partial class wsSalesPromotion : wsMaster
    {
        #region "Variable Declaration"
        public VelveMex.DataSets.dsPromotions dsPromotionList = null;
        public VelveMex.DataSets.dsPromotions dsPromotion = null;

        BL.Sale.blSalesPromotion objSlPromotion = new BL.Sale.blSalesPromotion();
        #endregion

        public wsSalesPromotion()
        {
            dsPromotionList = objSlPromotion.dsPromotionList;
            dsPromotion = objSlPromotion.dsPromotion;
            objblBase = objblMaster = objSlPromotion;
            UniqueColumn = objSlPromotion.UniqueColumn;
            dsMain = objSlPromotion.dsPromotion;
        }
    }
}
