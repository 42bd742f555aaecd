using BL.Account;

using VelveMex;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// For Service of Debit Note
    /// </summary>
    class wsSalesDrNoteVoucher : wsVouchers
    {
        /// <summary>
        /// Only the business object passed to wsSetVoucherProperties differs between voucher
        /// services.
        /// </summary>
        public wsSalesDrNoteVoucher()
        {
            blSalesDrNoteVoucher obj = new blSalesDrNoteVoucher();
            wsSetVoucherProperties(obj);
        }
    }
}
