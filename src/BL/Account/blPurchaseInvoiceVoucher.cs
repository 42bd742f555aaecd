/*
 * Sets up a purchase invoice voucher by tagging the inherited invoice data set with its alias,
 * transaction tag, type 'A', stock flag 'N' and PostInAc false, then calling blSetProperties.
 */
using VelveMex.DataSets;

namespace BL.Account
{
    class blPurchaseInvoiceVoucher : BL.Account.blVouchers
    {
        public blPurchaseInvoiceVoucher()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = SystemClass.EnumVouchers.PINV;
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccPurchaseVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
    }
}
