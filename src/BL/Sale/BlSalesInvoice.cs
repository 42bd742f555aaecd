/*
 * Adapts the shared sales logic to sales invoices by putting the transaction alias, tag, type,
 * stock flag and account-posting flag on dsInvoice before calling blSetProperties. It also offers
 * lookups for modified items, for the last sales ID under a reference and alias, and for the
 * products tied to an Accom ID.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using SystemClass;

namespace BL.Sale
{
    internal class blSalesInvoice:blSales
    {
        public blSalesInvoice()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "SINV";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.SalesInvoice;
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'O';
            dsInvoice.ExtendedProperties["PostInAc"] = true;
            blSetProperties();
        }

        /// <summary>
        /// Method for Getting Modified Items and their Unmodified parent Products
        /// </summary>
        /// <returns>Datatable with Sales Invoice Items</returns>
        public DataSet blSalesInvGetModifiedList()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspSalesInvGetModifiedList");
        }

        public long blGetLastSalesID(string RefNo, string TranAlias,ref long FKSeriesID)
        {
            string[] paramArray = { "RefNo", "TranAlias","FKUserID"};
            // gblstrUserID is sent as FKUserID, so the result also depends on that user ID and not
            // only on RefNo and TranAlias.
            object[] valueArray = { RefNo, TranAlias,gblstrUserID};
            DataTable dt = SystemClass.GlobalConnection.GetDataTable("uspSalesInvGetLastID", paramArray, valueArray);

            // When no row comes back, the method returns 0 and leaves FKSeriesID as the caller
            // passed it. Otherwise both values come from the first row.
            if (dt.Rows.Count > 0)
            {
                FKSeriesID = Convert.ToInt64(dt.Rows[0]["FKSeriesID"]);
                return Convert.ToInt64(dt.Rows[0]["ID"]);
            }
            return 0;
        }
        /// <summary>
        /// Method for Getting Product for a particular Accom-ID 
        /// </summary>
        /// <returns>Datatable with Product for That Accom-ID</returns>
        public DataTable blGetProdIDByAccomID(long PKAccomId)
        {
            string[] paramArray = { "AccomID"};
            object[] valueArray = { PKAccomId };
            return SystemClass.GlobalConnection.GetDataTable("uspGetProductByAccomID", paramArray, valueArray);

        }
    }
}
