/*
 * Sets up a sales credit note voucher by tagging the inherited invoice data set with its alias,
 * transaction tag, type 'A', stock flag 'N' and PostInAc false, then calling blSetProperties.
 */
using VelveMex.DataSets;
using VelveMex;

namespace BL.Account
{
    class blSalesCrNoteVoucher : BL.Account.blVouchers
    {
        public blSalesCrNoteVoucher()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = SystemClass.EnumVouchers.SCRN;
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccCreditNoteVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
    }
}
