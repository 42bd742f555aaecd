using System;
using VelveMex.DataSets;
using System.Data;
using SystemClass;

namespace BL.Sale
{
    /// <summary>
    /// Sets the delivery challan properties before blSetProperties runs; it goes out of stock like
    /// an invoice but does not post to accounts.
    /// </summary>
    internal class blSalesChallan : blSales
    {
        public blSalesChallan()
        {
            dsInvoice.ExtendedProperties["TranAlias"] = "SPSL";
            dsInvoice.ExtendedProperties["Tag"] = (int)SystemClass.General.Transactions.SalesChallan;
            dsInvoice.ExtendedProperties["TranType"] = 'S';
            dsInvoice.ExtendedProperties["StockFlag"] = 'O';
            dsInvoice.ExtendedProperties["PostInAc"] = false;
            blSetProperties();
        }

        /// <summary>
        /// Method to Get Pending Challan for Sales Invoice
        /// </summary>
        /// <param name="PKAccomID">Accom ID for which New Sales will be genrated</param>
        /// <param name="FromDate">From Date for Pending Challans</param>
        /// <param name="ToDate">To Date for pending Challans</param>
        public DataSet blGetPendingChallan(long PKAccomID, DateTime FromDate, DateTime ToDate)
        {
            string[] paramArray = { "PKAccomID", "FromDate", "ToDate","FKLocationID" };
            // Only challans at the current user's location are returned.
            object[] valueArray = { PKAccomID, FromDate, ToDate,gblstrUserLocationID };

            return SystemClass.GlobalConnection.GetDataSet("uspGetPendingChallanByAccomID", paramArray, valueArray);
        }
    }
}
