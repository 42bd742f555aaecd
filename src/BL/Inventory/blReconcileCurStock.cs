/*
 * Configures the inherited short/surplus voucher for stock reconciliation: alias ADJS, inventory
 * type 'I', stock flag 'A' and no account posting. blSetProperties is called once these defaults
 * are stored.
 */
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;
using ErrorClass;
using System.Data.SqlClient;
using SystemClass;

namespace BL.Inventory
{
    class blReconcileCurStock : blShortSurp
    {
        public blReconcileCurStock()
        {
            // Default Settings
            this.dsInvoice.ExtendedProperties["TranAlias"] = "ADJS";
            this.dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.InvShortSurplus;
            this.dsInvoice.ExtendedProperties["TranType"] = 'I';
            this.dsInvoice.ExtendedProperties["StockFlag"] = 'A';
            this.dsInvoice.ExtendedProperties["PostInAc"] = false;
            this.blSetProperties();
        }
    }
}
