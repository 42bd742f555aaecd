/*
 * Builds a payment-voucher business object at construction and hands it to the inherited
 * wsSetVoucherProperties, which configures the wsVouchers base.
 */
using BL.Account;
using VelveMex;

namespace wsTrekkerWinServices
{
    class wsAcPaymentVoucher : wsVouchers
    {
        public wsAcPaymentVoucher()
        {
            blAcPaymentVoucher obj = new blAcPaymentVoucher();
            wsSetVoucherProperties(obj);
        }
    }
}
