/*
 * Gives the purchase invoice voucher a new blPurchaseInvoiceVoucher, passed to
 * wsSetVoucherProperties once the base constructor has finished.
 */
using BL.Account;

namespace wsTrekkerWinServices
{
    internal class wsPurchaseInvoiceVoucher : wsVouchers
    {
        public wsPurchaseInvoiceVoucher()
            : base()
        {
            blPurchaseInvoiceVoucher objVouchers = new blPurchaseInvoiceVoucher();
            base.wsSetVoucherProperties(objVouchers);
        }
    }
}
