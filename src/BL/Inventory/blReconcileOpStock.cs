/*
 * Sets up the inherited invoice DataSet for reconciling opening stock: alias "ROPS", the
 * InvReconcileStock tag, type 'I', stock flag 'A' and no account posting. It then calls
 * blSetProperties once these values are in place.
 */
using GeneralClass;
using SystemClass;
using ErrorClass;
using VelveMex.DataSets;
using BL.Account;
using BL.Utilities;
using BL.Main;


namespace BL.Inventory
{
    class blReconcileOpStock : blShortSurp
    {
        #region Constructor
        public blReconcileOpStock()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "ROPS";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.InvReconcileStock;
            dsInvoice.ExtendedProperties["TranType"] = 'I';
            dsInvoice.ExtendedProperties["StockFlag"] = 'A';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
        #endregion
    }
}
