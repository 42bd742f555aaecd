/*
 * Builds a blChequeDepositVoucher and hands it to the wsVouchers base setup; no reference to it is
 * kept here.
 */
namespace wsTrekkerWinServices
{
    using BL.Account;

    internal class wsChequeDepositVoucher : wsVouchers
    {
        public wsChequeDepositVoucher()
        {
            blChequeDepositVoucher objblChequeDepositVoucher = new blChequeDepositVoucher();
            base.wsSetVoucherProperties(objblChequeDepositVoucher);
        }
    }
}
