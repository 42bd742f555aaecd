using VelveMex.DataSets;
using SystemClass;
using ErrorClass;
using GeneralClass;

namespace BL.Purchase
{
    /// <summary>
    /// Purchase entry whose header properties are fixed in the constructor; the amount for the
    /// party account is not posted.
    /// </summary>
    class blPurchaseReplacement : blPurchase
    {
        public blPurchaseReplacement()
        {
            // Header - hard coded
            // TranAlias These alias names are referenced in some place
            dsInvoice.ExtendedProperties["TranAlias"] = "PGRN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchReplacement;
            dsInvoice.ExtendedProperties["TranType"] = 'P';
            dsInvoice.ExtendedProperties["StockFlag"] = 'I';
            // Amount towards party account need not be posted
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
    }
}
