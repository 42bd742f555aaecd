/*
 * Binds the coupon master to one blCouponMaster, exposing its list and detail datasets and
 * installing it, its unique column and its detail dataset in the inherited wsMaster members.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsCouponMaster : wsMaster
    {
        public dsCoupon dsCouponList;
        public dsCoupon dsCoupon;
        private blCouponMaster objCoupon = new blCouponMaster();

        public wsCouponMaster()
            : base()
        {
            dsCouponList = objCoupon.dsCouponList;
            dsCoupon = objCoupon.dsCoupon;
            UniqueColumn = objCoupon.UniqueColumn;
            objblBase = objblMaster = objCoupon;
            dsMain = objCoupon.dsCoupon;
        }
    }
}
