/*
 * Two voucher classes set dsInvoice's extended properties to an alias, a transaction tag and the
 * accounts-only flags (type 'A', no stock, not posted), then call blSetProperties after those
 * values are in place.
 */
using BL.Main;
using VelveMex.DataSets;
using System.Windows.Forms;
using SystemClass;

namespace BL.Account
{
    class blAcReceiptVoucher : blVouchers
    {
        public blAcReceiptVoucher()
        {

            // V_RC is one of the aliases for which blVouchers.IsDetailGrid runs its party and
            // bill-adjustment checks.
            dsInvoice.ExtendedProperties["TranAlias"] = "V_RC";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccReceiptVoucher;
          dsInvoice.ExtendedProperties["TranType"] = 
            'A';
          dsInvoice.ExtendedProperties["StockFlag"] = 'N';
          dsInvoice.ExtendedProperties["PostInAc"] = false;

            // Runs last, after every property above is set.
            blSetProperties();
        }
    }

    class blChqDishonourVoucher : blVouchers
    {
        public blChqDishonourVoucher()
        {

            dsInvoice.ExtendedProperties["TranAlias"] = "CHDH";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.AccChequeDisVoucher;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;

            blSetProperties();
        }
    }
}
