/*
 * Builds a blPaymentVoucher and hands it to the wsVouchers base through wsSetVoucherProperties,
 * keeping no reference of its own.
 */
using BL.Account;



namespace wsTrekkerWinServices
{
    class wsPaymentVoucher : wsVouchers
    {
        public wsPaymentVoucher()
        {
            blPaymentVoucher objBlPaymentVoucher = new blPaymentVoucher();

            wsSetVoucherProperties(objBlPaymentVoucher);
        }

    }
}
