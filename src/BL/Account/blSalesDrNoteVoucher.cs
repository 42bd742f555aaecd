/*
 * Sets up a voucher on the blVouchers base by marking its invoice DataSet as an SDRN account-type
 * transaction, with stock flag N and no account posting, before applying those settings.
 */
using BL.Main;
using VelveMex;

namespace BL.Account
{
    class blSalesDrNoteVoucher : blVouchers
    {
        public blSalesDrNoteVoucher()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "SDRN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccDebitNoteVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            // The extended properties are stored first so that they are already in place when
            // blSetProperties runs.
            blSetProperties();
        
        }

    }
}
