/*
 * Saves, loads, lists and deletes VAT payment records through stored procedures on
 * SystemClass.GlobalConnection. It also runs helper queries that check for a duplicate tax period
 * and fetch payment and ITC amounts for a date range. Loading one payment refills the reused
 * public dsVATPayment set, and listing replaces dsVATPaymentList.
 */
using System;
using System.Linq;
using BL.Main;
using System.Data;
using System.Data.SqlClient;
using VelveMex;

namespace BL.VAT_Forms
{
    public class blVATPayment : blBase
    {
        /// <summary>
        /// Holds the ID of the set last passed to blSetVATPayment. The load and delete methods take
        /// their own nUID parameter, which hides this field.
        /// </summary>
        private long nUID;
        public DataSet dsVATPayment = new DataSet();
        public DataSet dsVATPaymentList = new DataSet();
        public Int64 blSetVATPayment(DataSet dsVATPayment)
        {
            
            // The ID is read from PKVATPaymentID in the first row of the first table, so that row
            // must exist.
            nUID = GeneralClass.SwilConvert.ToInt64(dsVATPayment.Tables[0].Rows[0]["PKVATPaymentID"]);
            return SystemClass.GlobalConnection.SetAddDataXML("uspVATPaymentAddUpd", dsVATPayment, nUID, "tblVATPayment_Dtl");



        }
        public DataSet blGetAllVATPayment()
        {
            try
            {
                dsVATPaymentList = SystemClass.GlobalConnection.GetAllMappedData("uspVATPaymentGetAll", "tblVATPayment_Dtl");

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blVATPayment_blGetAllVATPayment");
            }
            return dsVATPaymentList;
        }
        public DataSet blGetVATPayment(long nUID)
        {

            // dsVATPayment is reused across calls. Its Transaction table is added once and
            // refilled for each ID.
            if (!dsVATPayment.Tables.Contains("Transaction"))
                dsVATPayment.Tables.Add("Transaction");
            try
            {
                SystemClass.GlobalConnection.GetDataTable(dsVATPayment.Tables["Transaction"], "uspVATPaymentUniqueGet", new string[] { "MainID" }, new object[] { nUID }, true);

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blVATPayment_blGetVATPayment");
            }
            return dsVATPayment;

        }
        public bool blVATPaymentDelete(long nUID)
        {

            return SystemClass.GlobalConnection.ExecuteSPReturn("uspVATPaymentDelete", "tblVATPayment_Dtl", new string[] { "MainID" }, new object[] { nUID });
        }
        /// <summary>
        /// ColumnValue must hold seven values in the order of strParametersName. The caller's array
        /// is what gets sent, and on any exception an empty DataSet is returned.
        /// </summary>
        public DataSet blCheckDuplicateTaxPeriod(String[] ColumnValue)
        {
            
            DataSet dsCheckDuplicate = new DataSet();
            try
            {
                String[] strParametersName = { "TableName", "ColumnName", "ColumnValue","ColumnName1","ColumnValue1", "MainID", "MainValue" };
                object[] ObjValue = new object[7];
                // Single quotes in the third value are doubled, so "Apr'Jun" becomes "Apr''Jun".
                // The change is made in place, so the caller's array changes too.
                ColumnValue[2] = ColumnValue[2].Replace("'", "''");
                ObjValue = ColumnValue;


                dsCheckDuplicate = SystemClass.GlobalConnection.GetDataSet("uspCheckDuplicateTaxPeriod", strParametersName, ObjValue);

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(105, ex, true, ex.Message, "blGeneral__blCheckDuplicate");
            }
            return dsCheckDuplicate;
        }
        public DataSet blGetVATPaymentData(DateTime FromDate, DateTime ToDate)
        {
            // Both dates are passed as given, and the procedure's result set is returned directly.
            return SystemClass.GlobalConnection.GetDataSet("uspGetVATPaymentData", new String[] { "FromDate", "ToDate" }, new object[] { FromDate, ToDate } );         
        }
        public DataSet blGetITCAmt(DateTime FromDate, DateTime ToDate)
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetITCAmt", new String[] { "FromDate", "ToDate" }, new object[] { FromDate, ToDate } );
        }
        
    }
}
