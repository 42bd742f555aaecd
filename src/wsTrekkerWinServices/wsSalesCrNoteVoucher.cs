/*
 * Sales credit-note voucher service: the constructor builds a blSalesCrNoteVoucher and passes it
 * to the inherited wsSetVoucherProperties.
 */
#region

using BL.Account;
using VelveMex;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsSalesCrNoteVoucher : wsVouchers
    {
        #region Constructor

        public wsSalesCrNoteVoucher()
        {
            blSalesCrNoteVoucher objSalesVoucher = new blSalesCrNoteVoucher();
            wsSetVoucherProperties(objSalesVoucher);
        }

        #endregion
    }
}
