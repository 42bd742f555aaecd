/*
 * Sets up a journal voucher on the shared blVouchers base by stamping its dataset with alias, tag,
 * type and flag properties, then applying them.
 */
namespace BL.Account
{
    internal class blJournalVoucher : blVouchers
    {
        public blJournalVoucher()
        {
            this.dsInvoice.ExtendedProperties["TranAlias"] = "V_JR";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccJournalVoucher;
            this.dsInvoice.ExtendedProperties["TranType"] = 'A';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            this.dsInvoice.ExtendedProperties["PostInAc"] = false;
            this.blSetProperties();
        }
    }
}
