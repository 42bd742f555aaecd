/*
 * Sets up a voucher business object for purchase credit notes by writing its alias, transaction
 * tag, type 'A', StockFlag 'N' and PostInAc false into the invoice dataset, then calling
 * blSetProperties.
 */
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.Account
{
    class blPurchaseCrNoteVoucher : blVouchers
    {
        public blPurchaseCrNoteVoucher()
        {
            this.dsInvoice.ExtendedProperties["TranAlias"] = "PCRN";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccPurCreditNoteVoucher;
            this.dsInvoice.ExtendedProperties["TranType"] = 'A';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            this.dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }

    }
}
