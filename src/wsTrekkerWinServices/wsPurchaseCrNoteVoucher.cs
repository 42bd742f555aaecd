/*
 * Gives the purchase credit note voucher a new blPurchaseCrNoteVoucher, handed to
 * wsSetVoucherProperties in the constructor after the base constructor runs.
 */
using BL.Account;

namespace wsTrekkerWinServices
{
    internal class wsPurchaseCrNoteVoucher : wsVouchers
    {
        public wsPurchaseCrNoteVoucher()
            : base()
        {
            blPurchaseCrNoteVoucher objVouchers = new blPurchaseCrNoteVoucher();
            base.wsSetVoucherProperties(objVouchers);
        }
    }
}
