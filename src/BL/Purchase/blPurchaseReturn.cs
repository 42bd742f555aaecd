/*
 * Purchase return form of the credit and debit note entity. It tags its invoice dataset as a PRTN
 * stock-out transaction and fetches a list of modified returns.
 */
using System.Data;
using VelveMex;

using GeneralClass;
using VelveMex.DataSets;

namespace BL.Purchase
{
    class blPurchaseReturn:blPurchaseCrDrNote
    {
        public blPurchaseReturn()
        {
            // PRTN is the exact alias the parent's blPostSetProperties compares against to switch
            // off reference validation.
            dsInvoice.ExtendedProperties["TranAlias"] = "PRTN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchReturn;
            dsInvoice.ExtendedProperties["TranType"] = 'P';
            dsInvoice.ExtendedProperties["StockFlag"] = 'O';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }
        public DataSet blPurRtnGetModifiedList()
        {
            DataSet dsReturn;
            
            dsReturn = SystemClass.GlobalConnection.GetDataSet("uspPurRtnGetModifiedList");

            return dsReturn;
        }
    }
}
