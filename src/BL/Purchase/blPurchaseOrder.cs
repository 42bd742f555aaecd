/*
 * Defines the purchase-order transaction. The constructor stores alias "PORD", the purchase-order
 * tag, type 'P', stock flag 'N' and PostInAc false in dsInvoice's extended properties.
 */
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using BL.Main;
using VelveMex;
using System.Windows.Forms;

namespace BL.Purchase
{
    class blPurchaseOrder : blPurchaseOrd
    {
        public blPurchaseOrder()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "PORD";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchOrder;
            dsInvoice.ExtendedProperties["TranType"] = 'P';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            // These properties are written first, so they are already present when blSetProperties
            // runs.
            blSetProperties();
        }
        public DataSet blPurOrdGetModifiedList()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspPurOrdGetModifiedList");
        }
    }
}
