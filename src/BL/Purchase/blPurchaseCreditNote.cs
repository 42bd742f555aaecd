/*
 * Configures a purchase credit note by setting its alias, transaction tag, type, stock flag and
 * posting flag on the inherited dataset, then running the inherited property setup.
 */
using VelveMex.DataSets;

namespace BL.Purchase
{
    internal class blPurchaseCreditNote : blPurchaseCrDrNote
    {
        public blPurchaseCreditNote()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "PCRN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.PurchCreditNote;
            dsInvoice.ExtendedProperties["TranType"] = 'P';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = true;
            // Called after every extended property above is assigned, so this setup sees this
            // transaction's values.
            blSetProperties();
        }
   }
}
