/*
 * Sets up the generic master logic in the base class for coupons by giving it typed datasets,
 * stored procedure names, the table name and the key and unique columns. blValidData checks the
 * edited coupon before a save.
 */
using System;
 
using SystemClass;
using System.Windows.Forms;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    class blCouponMaster:BL.Main.blMaster
    {
        #region Class Members
        public dsCoupon dsCouponList;
        public dsCoupon dsCoupon;
        #endregion

        #region Constructor
        public blCouponMaster()
        {
            // The base field and this field point to one instance, so base operations and
            // blValidData work on the same rows.
            dsMasterList = dsCouponList = new dsCoupon();
            dsMaster = dsCoupon = new dsCoupon();
            GetDataSP = "uspCouponGetAll";
            GetDataForListSP = "uspCouponGetAll";
            SaveDataSP = "uspCouponAddUpd";
            DeleteDataSP = "uspCouponDelete";
            TranTableName = "tblCoupon_Mas";
            UniqueColumn = "Coupon";
            PKIDColumn = "PKCouponID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspCouponUniqueGet";
        }
        #endregion

        #region Valid Data
        /// <summary>
        /// A blank name adds an "Empty" message and skips the duplicate check. Otherwise, a
        /// non-empty CheckDuplicate result adds a "Unique" message.
        /// </summary>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int ValidData = 1;
            try
            {
                // Reads the first Coupon_Mas row, so one must exist. A missing row or a null name
                // is caught below and added to the messages gathered so far.
                if (dsCoupon.Coupon_Mas[0].Coupon.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Coupon Name"), "Coupon Name");
                    ValidData = 0;
                }
                // Runs only when the name passed, so a single field never gets two messages.
                if (ValidData == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Coupon Name"), dsCoupon.Coupon_Mas[0].Coupon);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blCouponMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Coupon Name");
            }
            return dsMessages;
        }
        #endregion

    }
}
