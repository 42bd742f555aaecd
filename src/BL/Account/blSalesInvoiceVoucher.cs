/*
 * Sets up the same kind of voucher as an SINV transaction: account type A, stock flag N and no
 * account posting, with the properties stored before blSetProperties runs.
 */
using BL.Main;
using VelveMex;

namespace BL.Account
{
    class blSalesInvoiceVoucher : blVouchers
    {
        public blSalesInvoiceVoucher()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "SINV";
            dsInvoice.ExtendedProperties["Tag"] = 742;
            dsInvoice.ExtendedProperties["TranType"] = 'A';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;

            blSetProperties();

        }

    }
}
