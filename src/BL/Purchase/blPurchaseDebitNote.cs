/*
 * Sets up a purchase debit note. The constructor stores the transaction alias, numeric tag, type
 * 'P', stock flag 'O' and the account-posting switch on the shared invoice dataset before calling
 * blSetProperties.
 */
using BL.Main;
using VelveMex.DataSets;
using VelveMex;
using GeneralClass;
using SystemClass;
using BL.CommonUI;
using BL.Inventory;

namespace BL.Purchase
{
    class blPurchaseDebitNote : blPurchaseCrDrNote
        {
            public blPurchaseDebitNote()
            {
                dsInvoice.ExtendedProperties["TranAlias"] = "PDRN";
                dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchDebitNote;
                dsInvoice.ExtendedProperties["TranType"] = 'P';
                dsInvoice.ExtendedProperties["StockFlag"] = 'O';
                dsInvoice.ExtendedProperties["PostInAc"] = true;
                blSetProperties();
            }
    }
}
