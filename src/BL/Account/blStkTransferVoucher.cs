/*
 * Sets up the account stock transfer voucher: the constructor stamps the inherited invoice
 * dataset's extended properties with its alias, transaction tag, type and flags, then calls
 * blSetProperties once they are all set.
 */
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using BL.Main;
namespace BL.Account
{
    class blStkTransferVoucher : blVouchers
    {


        public blStkTransferVoucher()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "LTRN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccStockTransferVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
    }
}
