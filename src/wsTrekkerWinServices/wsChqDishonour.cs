/*
 * Cheque-dishonour voucher service: the constructor builds a blChqDishonourVoucher and hands it to
 * the inherited wsSetVoucherProperties.
 */
#region

using BL.Account;
using VelveMex;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsChqDishonour : wsVouchers
    {
        #region Constructor

        public wsChqDishonour()
        {
            blChqDishonourVoucher objChqDishtr = new blChqDishonourVoucher();
            wsSetVoucherProperties(objChqDishtr);
        }

        #endregion
    }
}
