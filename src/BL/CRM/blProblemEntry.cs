/*
 * Wraps stored-procedure calls for problem entries and their follow-up actions, all sent through
 * the shared GlobalConnection helper with column names and values matched by position. Each read
 * builds a new DataSet per call. blGetProblemEntry fills a "ProblemEntry" table and a
 * "ProblemActions" table from the same ID. blSetProblemEntry reads the key back from that
 * "ProblemEntry" table before saving. The save returns 0 on any exception, and both delete methods
 * return false for an ID of 0 without calling the database.
 */
using System;
using System.Linq;
using System.Data;
using VelveMex.DataSets;
using SystemClass;
using GeneralClass;
using ErrorClass;
using BL.Main;


namespace BL.CRM
{
    class blProblemEntry:blBase
    {
        blGeneral objGenreal = new blGeneral();

        /// <summary>
        /// Returns a new DataSet with two named tables. One holds the entry from
        /// uspProblemEntryGet, filtered on PKProblemEntryID, and the other holds its actions from
        /// uspProblemActionsGet, filtered on FKProblemEntryID with the same value.
        /// </summary>
        public DataSet blGetProblemEntry(Int64 PKProblemEntryID)
        {
            //param:- PKProblemEntryID
            DataSet dsproblemEntry = new DataSet();

            // The DataSet was just created, so both Contains checks pass and both tables are
            // always filled.
            if (!dsproblemEntry.Tables.Contains("ProblemEntry"))
            {
                dsproblemEntry.Tables.Add("ProblemEntry");

                // GetDataTable fills the named table in place, and blSetProblemEntry later reads
                // row 0 of this "ProblemEntry" table.
                SystemClass.GlobalConnection.GetDataTable(dsproblemEntry.Tables["ProblemEntry"], "uspProblemEntryGet", "PKProblemEntryID", PKProblemEntryID);
            }

            if (!dsproblemEntry.Tables.Contains("ProblemActions"))
            {
                dsproblemEntry.Tables.Add("ProblemActions");

                SystemClass.GlobalConnection.GetDataTable(dsproblemEntry.Tables["ProblemActions"], "uspProblemActionsGet", "FKProblemEntryID", PKProblemEntryID);
            }
            return dsproblemEntry;
        }

        /// <summary>
        /// Loads a single action, filtered on both its own ID and its parent entry ID, into a
        /// "ProblemActions" table.
        /// </summary>
        public DataSet blGetProblemActionsSingle(Int64 PKActionID, Int64 FKProblemEntryID)
        {
            DataSet dsProblemEntry = new DataSet();

            if (!dsProblemEntry.Tables.Contains("ProblemActions"))
            {
                // ColNames and ColValues must keep the same length and order, because each name
                // pairs with the value at its index.
                string[] ColNames = { "PKActionID", "FKProblemEntryID" };
                object[] ColValues = { PKActionID, FKProblemEntryID };
                dsProblemEntry.Tables.Add("ProblemActions");
                GlobalConnection.GetDataTable(dsProblemEntry.Tables["ProblemActions"], "uspProblemActionsGetSingle", ColNames, ColValues, false);
            }

            return dsProblemEntry;
        }

        /// <summary>
        /// Both procedures take the same two parameters; Flag only picks which one runs: true calls
        /// uspProblemEntryByWalkinCust, false calls uspProblemEntryReport.
        /// </summary>
        public DataSet blProblemEntryGetAll(Int64 CustomerID, bool Flag, string ProbStatus)
        {
            string[] ColNames = { "CustomerID", "ProbStatus" };
            object[] ColValues = { CustomerID, ProbStatus };
            if (Flag == true)
                return SystemClass.GlobalConnection.GetDataSet("uspProblemEntryByWalkinCust", ColNames, ColValues);
            else
                return SystemClass.GlobalConnection.GetDataSet("uspProblemEntryReport", ColNames, ColValues);

        }
        /// <summary>
        /// Takes the current key from row 0 of "ProblemEntry" and sends it with the whole DataSet
        /// to uspProblemEntryAddUpd. It returns the key the helper reports. Any exception is logged
        /// with code 2004 and the method returns 0, so callers should treat 0 as a failed save.
        /// </summary>
        public Int64 blSetProblemEntry(System.Data.DataSet dsProblemEntry)
        {
            Int64 PKProblemEntryID = 0;
            try
            {
                // This throws if the table is missing or empty; the catch below turns that into a
                // return of 0.
                PKProblemEntryID = SwilConvert.ToInt64(dsProblemEntry.Tables["ProblemEntry"].Rows[0]["PKProblemEntryID"]);

                PKProblemEntryID = SystemClass.GlobalConnection.SetAddDataXML("uspProblemEntryAddUpd", dsProblemEntry, PKProblemEntryID, "");
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(2004L,
                                     ex, true, ex.Message,"blProblemEntry__blSetProblemEntry");
                PKProblemEntryID = 0;
            }
            return PKProblemEntryID;
        }

        public bool blProblemEntryDelete(Int64 PKProblemEntryID)
        {
            //params:- "PKProblemEntryID"
            bool ret;
            // An ID of 0 returns false without calling the database; any other ID returns the
            // procedure's result, and exceptions are not caught here.
            if (PKProblemEntryID != 0)
            {
                string[] ColNames ={ "PKProblemEntryID" };
                object[] ColValues ={ PKProblemEntryID };

                ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspProblemEntryDelete", ColNames, ColValues);
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        public DataSet blGetProblemEntryByCustomer(DateTime FromDate, DateTime ToDate, Int64 CustomerID, string Status, bool IsWalkinCustomer)
        {
            //params:-"FromDate","ToDate","CustomerID","Status","IsWalkinCustomer"
            string[] ColNames = { "FromDate", "ToDate", "CustomerID", "Status", "IsWalkinCustomer" };
            // The flag is sent as an integer rather than a bool, for example true becomes 1.
            object[] ColValues = { FromDate, ToDate, CustomerID, Status, IsWalkinCustomer ? 1 : 0 };
            return SystemClass.GlobalConnection.GetDataSet("uspCustomerWiseProblemReport", ColNames, ColValues);
        }

        public DataSet blGetPendingSalesOrd(DateTime FromDate, DateTime ToDate, Int64 CustomerID, Int64 ProdID)
        {
            //params:-"FromDate","ToDate","CustomerID","ProdID"
            string[] ColNames = { "FromDate", "ToDate", "CustomerID", "ProdID" };
            object[] ColValues = { FromDate, ToDate, CustomerID, ProdID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetPendingSalesOrd", ColNames, ColValues);
        }

        public DataSet blGetProblemCustomer(Int64 PKProblemEntryID)
        {
            string[] ColNames = { "PKProblemEntryID" };
            object[] ColValues = { PKProblemEntryID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetCustomerForProblem", ColNames, ColValues);
        }

        /// <summary>
        /// Follows the same guard as blProblemEntryDelete: 0 gives false with no database call.
        /// </summary>
        public bool blActionDelete(Int64 PKActionID)
        {
            bool ret;
            if (PKActionID != 0)
            {
                string[] ColNames = { "PKActionID" };
                object[] ColValues = { PKActionID };

                ret = SystemClass.GlobalConnection.ExecuteSPReturn("uspActionDelete", ColNames, ColValues);
            }
            else
            {
                ret = false;
            }
            return ret;
        }
    }
}
