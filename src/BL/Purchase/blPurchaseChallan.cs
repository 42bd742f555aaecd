/*
 * Sets up the inherited purchase voucher as a purchase challan: alias PPSL, purchase type 'P',
 * stock flag 'I' and no account posting. blSetProperties is called after these values are stored.
 */
using VelveMex.DataSets;
using VelveMex;
using SystemClass;
using ErrorClass;
using GeneralClass;
using System.Data.SqlClient;


namespace BL.Purchase
{
    class blPurchaseChallan : blPurchase
    {
        public blPurchaseChallan()
        {
            // Default Settings
            this.dsInvoice.ExtendedProperties["TranAlias"] = "PPSL";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchChallan;
            this.dsInvoice.ExtendedProperties["TranType"] = 'P';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'I';
            this.dsInvoice.ExtendedProperties["PostInAc"] = false;
            this.blSetProperties();
        }

    }
}
