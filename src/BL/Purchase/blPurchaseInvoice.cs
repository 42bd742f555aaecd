/*
 * Sets up the inherited purchase voucher as a purchase invoice: alias PINV, purchase type 'P',
 * stock flag 'I' and account posting enabled. blSetProperties is called after these values are
 * stored.
 */
using VelveMex.DataSets;
using VelveMex;
using SystemClass;
using ErrorClass;
using GeneralClass;
using System.Data.SqlClient;

namespace BL.Purchase
{
    class blPurchaseInvoice : blPurchase
    {
        public blPurchaseInvoice()
        {
            // Default Settings
            this.dsInvoice.ExtendedProperties["TranAlias"] = "PINV";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchInvoice;
            this.dsInvoice.ExtendedProperties["TranType"] = 'P';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'I';
            this.dsInvoice.ExtendedProperties["PostInAc"] = true;
            this.blSetProperties();
        }
    }
}
