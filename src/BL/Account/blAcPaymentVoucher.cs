/*
 * Configures the shared voucher dataset for account payment vouchers. The constructor sets its
 * alias, transaction tag, type 'A', stock flag 'N' and PostInAc false, then runs the inherited
 * property setup.
 */
using BL.Main;
using VelveMex.DataSets;
using System.Windows.Forms;
using SystemClass;
namespace BL.Account
{
    class blAcPaymentVoucher : blVouchers
    {
        public blAcPaymentVoucher()
        {

            dsInvoice.ExtendedProperties["TranAlias"] = "V_PY";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccPaymentVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;

            blSetProperties();
        }

      
    }

}
