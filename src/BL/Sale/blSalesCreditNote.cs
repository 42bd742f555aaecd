/*
 * Sets up the sales credit note: the constructor stores alias "SCRN", its tag, type 'S', stock
 * flag 'I' and PostInAc true in dsInvoice's extended properties, then calls blSetProperties.
 */
using System.Data;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using BL.Main;
using VelveMex;
using System.Windows.Forms;

namespace BL.Sale
{
    class blSalesCreditNote : blSalesCrNote
    {
        public blSalesCreditNote()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "SCRN";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.SalesCreditNote;   
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'I';
            dsInvoice.ExtendedProperties["PostInAc"] = true;
            blSetProperties();
        }

        /// <summary>
        /// Returns the procedure's DataSet unchanged.
        /// </summary>
        public DataSet blSalesCrNoteGetModifiedList()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspSalesCrNoteGetModifiedList");
        }
    }
}
