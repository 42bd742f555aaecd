/*
 * Sets up a voucher object for cheque deposit transactions: the constructor stores the alias,
 * transaction tag, type, stock flag and posting flag in the dataset's extended properties, then
 * calls blSetProperties.
 */
namespace BL.Account
{
    class blChequeDepositVoucher : blVouchers
    {
        public blChequeDepositVoucher()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "CHDP";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccChequeDepVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
    }
}
