/*
 * Sets up the sales return as a blSalesCrNote variant that changes only the dataset's extended
 * properties, including stock flag 'I' and no account posting, before blSetProperties.
 */
using VelveMex.DataSets;
using GeneralClass;
using BL.Main;
using SystemClass;
using ErrorClass;

namespace BL.Sale
{
    class blSalesReturn :blSalesCrNote
    {
        public blSalesReturn()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "SRTN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.SalesReturn;
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'I';
            dsInvoice.ExtendedProperties["PostInAc"] = false;

            blSetProperties();
        }
    }
}
