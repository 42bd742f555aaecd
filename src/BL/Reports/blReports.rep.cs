/*
 * Builds load vouchers and looks up restricted-print series, all through stored procedures.
 * blCreateLoadVoucher passes the detail DataSet with the employee, LR number and carrier to
 * uspCreateLoadVoucher, and both blGetAllSeries overloads query uspGetSeries.
 */
using System;
using System.Data;

namespace BL.Reports
{
    partial class blReports
    {
        /// <summary>
        /// The load voucher of the ticked invoices (uspCreateLoadVoucher), as blCreateLoadVoucher
        /// makes it, with the employee who carries the load.
        /// </summary>
        public void blCreateLoadVoucher(DataSet dsDetail, long FKEmployeeID, string LRNo, long FKCarrierID)
        {
            try
            {
                string[] ParameterName = { "FKEmployeeID", "LRNo", "FKCarrierID" };
                object[] Parametervalue = { FKEmployeeID, LRNo, FKCarrierID };

                // dsDetail holds the ticked invoices; the three values travel as extra named
                // parameters beside it.
                SystemClass.GlobalConnection.SetAddDataXML("uspCreateLoadVoucher", dsDetail, ParameterName, Parametervalue);
            }
            catch (Exception ex)
            {
                // The error is handled here and not rethrown, and the method returns nothing, so
                // callers get no sign that the save failed.
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blCreateLoadVoucher");
            }
        }

        //Get Series that have restricted print, of the listed document types
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias, Boolean IsPostInAcc, string RestrictedSeries, string DocType)
        {
            DataSet dt = new DataSet();
            // Names pair with values by position, so both arrays must keep the same order.
            string[] ParameterName = { "Transaction", "LocationFilter", "IsPostInAcc", "RestrictedSeries", "DocType" };
            object[] Parametervalue = { TranAlias, strFilterLoc, IsPostInAcc, RestrictedSeries, DocType };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
        /// <summary>
        /// This overload sends no IsPostInAcc parameter, and takes DocType before RestrictedSeries.
        /// </summary>
        public DataSet blGetAllSeries(string strFilterLoc, string TranAlias, string DocType, string RestrictedSeries)
        {
            DataSet dt = new DataSet();
            string[] ParameterName = { "Transaction", "LocationFilter", "DocType", "RestrictedSeries" };
            object[] Parametervalue = { TranAlias, strFilterLoc, DocType, RestrictedSeries };
            dt = SystemClass.GlobalConnection.GetDataSet("uspGetSeries", ParameterName, Parametervalue);
            return dt;
        }
    }
}
