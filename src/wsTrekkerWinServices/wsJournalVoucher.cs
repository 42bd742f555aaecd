/*
 * Creates a blJournalVoucher and passes it to the inherited wsSetVoucherProperties. The class adds
 * no members of its own.
 */
using VelveMex;
using BL.Account;


namespace wsTrekkerWinServices
{
    class wsJournalVoucher : wsVouchers
    {
        public wsJournalVoucher()
        {
            blJournalVoucher objblJounalVou = new blJournalVoucher();
            wsSetVoucherProperties(objblJounalVou);
        }
    }
}
