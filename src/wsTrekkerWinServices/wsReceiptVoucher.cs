/*
 * Creates a blReceiptVoucher and passes it to the wsVouchers base through wsSetVoucherProperties,
 * with no reference kept here.
 */
using BL.Account;


namespace wsTrekkerWinServices
{
    class wsReceiptVoucher : wsVouchers
    {
        public wsReceiptVoucher()
        {
            blReceiptVoucher blReceiptVchr = new blReceiptVoucher();

            wsSetVoucherProperties(blReceiptVchr);
        }

    }
}
