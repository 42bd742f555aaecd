/*
 * Sets up a voucher business object for purchase debit notes: it sets alias, transaction tag, type
 * 'A', stock flag 'N' and no account posting on the shared invoice dataset, then calls
 * blSetProperties.
 */
using VelveMex.DataSets;
using BL.Main;

namespace BL.Account
{
    class blPurchaseDrNoteVoucher:blVouchers
    {
        public blPurchaseDrNoteVoucher()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "PDRN"; // Debit Note
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccPurDebitNoteVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
    }
}
