/*
 * Sets up the sales debit note like the credit note, with alias "SDRN", the debit-note tag, type
 * 'S', stock flag 'N' and PostInAc true, then calls blSetProperties.
 */
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using BL.Main;
using VelveMex;
using System.Windows.Forms;

namespace BL.Sale
{
    class blSalesDebitNote : blSalesCrNote
    {
        public blSalesDebitNote()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "SDRN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.SalesDebitNote;   
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'N';
            dsInvoice.ExtendedProperties["PostInAc"] = true;
            blSetProperties();
        }    
    }
}
