/*
 * Builds a receipt-voucher business object at construction and hands it to the inherited
 * wsSetVoucherProperties, which configures the wsVouchers base.
 */
using BL.Account;
using VelveMex;

namespace wsTrekkerWinServices
{
    class wsAcReceiptVoucher : wsVouchers
    {
        public wsAcReceiptVoucher()
        {
            blAcReceiptVoucher obj = new blAcReceiptVoucher();
            wsSetVoucherProperties(obj);
        }
    }
}
