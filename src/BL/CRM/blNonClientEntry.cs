/*
 * Loads, saves and deletes non-client entries, along with their schedule, call history and dynamic
 * feature values, through stored procedures on SystemClass.GlobalConnection. Each read method
 * creates a new DataSet and fills tables with fixed names (Client_Transaction, Feature, Schedule,
 * Dynamic, CallsHistory). blSetNonClientEntry reads its key from the Client_Transaction table, so
 * a dataset from blGetNonClientEntry can be edited and passed back to it. Dynamic values are keyed
 * by the form ID and transaction ID together, and blGetNonClientEntry and blGetDynamicFeatures
 * fill them the same way.
 */
using System;
using System.Data;
using GeneralClass;

namespace BL.CRM
{
    class blNonClientEntry : blBase
    {
        private BL.Main.blGeneral objGeneral = new BL.Main.blGeneral();

        /// <summary>
        /// Builds a fresh dataset each call, so the Contains checks are always false and every
        /// table is loaded. Schedule and Dynamic receive IDs as strings.
        /// </summary>
        public DataSet blGetNonClientEntry(long FKFormId, long PKNonClientEntryID)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Client_Transaction"))
            {
                ds.Tables.Add("Client_Transaction");
                // Client_Transaction is loaded by the entry ID alone, through the single-parameter
                // overload, which takes the long as it is.
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Client_Transaction"], "uspNonClientEntryGet", "PKNonClientEntryID", PKNonClientEntryID);
            }
            if (!ds.Tables.Contains("Feature"))
            {
                ds.Tables.Add("Feature");
                // Feature depends only on the form ID, so every entry of the same form gets the
                // same Feature table.
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Feature"], "uspGetNonClientFeatureDataSet", "FKFormId", FKFormId);
            }

            //DemoTab
            if (!ds.Tables.Contains("Schedule"))
            {
                ds.Tables.Add("Schedule");
                string[] ParameterName = { "FKTransactionID" };
                object[] ParameterValue = { PKNonClientEntryID.ToString() };
                // The entry's own ID is passed as FKTransactionID, so the schedule loaded is the
                // one stored for this entry.
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Schedule"], "uspScheduleGet", ParameterName, ParameterValue, false);
            }

            if (!ds.Tables.Contains("Dynamic"))
            {
                ds.Tables.Add("Dynamic");
                string[] ParameterName = { "FKFormID", "FKTransactionID" };
                object[] ParameterValue = { FKFormId.ToString(), PKNonClientEntryID.ToString() };
                // This uses the same procedure and parameters as blGetDynamicFeatures, so both
                // return the same Dynamic rows for the same form and entry IDs.
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Dynamic"], "uspGetDynamicValues", ParameterName, ParameterValue, false);
            }
            return ds;
        }

        /// <summary>
        /// Passes the row's own PKNonClientEntryID, so zero adds and an existing ID updates.
        /// Returns 0 on failure.
        /// </summary>
        public long blSetNonClientEntry(DataSet dsNonClientEntry, long FormId)
        {
            long ID = 0;
            try
            {
                // If Client_Transaction is missing or has no rows, this indexing throws and the
                // catch below returns 0.
                ID = SwilConvert.ToInt64(dsNonClientEntry.Tables["Client_Transaction"].Rows[0]["PKNonClientEntryID"]);

                // The whole dataset is sent to the procedure, and its return value replaces the ID
                // read above as the result.
                ID = SystemClass.GlobalConnection.SetAddDataXML("uspNonClientEntryAddUpd", dsNonClientEntry, ID, "");
            }
            catch (Exception ex)
            {
                // The failure is reported through GlobalError. The caller only sees the 0 return,
                // so a zero result must be treated as a failed save.
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "blNonClientEntry__blSetNonClientEntry");
                ID = 0;
            }
            return ID;
        }

        public DataSet blNonClientGetAll()
        {
            // No parameters are sent, and the procedure's dataset is returned as the procedure
            // builds it.
            return SystemClass.GlobalConnection.GetDataSet("uspNonClientGetAll");
        }

        public DataSet blNonClientCallsHistory(long PKNonClientEntryID)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("CallsHistory");
            string[] ParameterName = { "FKTransactionID" };
            object[] ParameterValue = { PKNonClientEntryID.ToString() };
            // The entry ID is passed as FKTransactionID, in the same way as the schedule load.
            SystemClass.GlobalConnection.GetDataTable(ds.Tables["CallsHistory"], "uspNonClientCallsHistory", ParameterName, ParameterValue, false);
            return ds;
        }

        #region DynamicEntry
        /// <summary>
        /// Runs when either ID is non-zero; returns false without calling the procedure only when
        /// both are zero.
        /// </summary>
        public bool blNonClientEntryDelete(long FKFormId, long PKNonClientEntryID)
        {
            if ((FKFormId != 0) || (PKNonClientEntryID != 0))
            {
                string[] ParameterName = { "FKFormID", "PKNonClientEntryID" };
                object[] ParameterValue = { FKFormId, PKNonClientEntryID };
                // Unlike the read methods, both IDs are passed as longs here, and the result of
                // ExecuteSPReturn is returned unchanged.
                return (SystemClass.GlobalConnection.ExecuteSPReturn("uspNonClientEntryDelete", "tblNonClientEntry_Mas", ParameterName, ParameterValue));
            }
            return false;
        }

        public bool blDynamicEntryDelete(long FKFormId, long PKTransactionID)
        {
            // The same guard as blNonClientEntryDelete: the procedure is skipped only when both
            // IDs are zero.
            if ((FKFormId != 0) || (PKTransactionID != 0))
            {
                string[] ParameterName = { "FormId", "TransactionId" };
                object[] ParameterValue = { FKFormId, PKTransactionID };
                // This procedure's parameter names are FormId and TransactionId, not the FK/PK
                // names the other calls use.
                return (SystemClass.GlobalConnection.ExecuteSPReturn("uspDynamicFeaturesDelete", "tblDynamic_Mas", ParameterName, ParameterValue));
            }
            return false;
        }

        public DataSet blGetDynamicFeatures(long FKFormId, long FKTransactionID)
        {
            DataSet ds = new DataSet();

            if (!ds.Tables.Contains("Feature"))
            {
                ds.Tables.Add("Feature");
                // Loads the same Feature and Dynamic tables as blGetNonClientEntry, without the
                // entry and schedule tables.
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Feature"], "uspGetNonClientFeatureDataSet", "FKFormId", FKFormId);
            }

            if (!ds.Tables.Contains("Dynamic"))
            {
                ds.Tables.Add("Dynamic");
                string[] ParameterName = { "FKFormID", "FKTransactionID" };
                object[] ParameterValue = { FKFormId.ToString(), FKTransactionID.ToString() };
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Dynamic"], "uspGetDynamicValues", ParameterName, ParameterValue, false);
            }

            return ds;
        }

        /// <summary>
        /// Edit mode ('E') when a transaction ID exists, otherwise add ('A'). Returns false on
        /// exception.
        /// </summary>
        public bool blSetDynamicEntry(DataSet dsDynamicEntry, long FKFormId, long PKTransactionID)
        {
            // Any ID of zero or below counts as new; for example, an ID of -1 gives 'A', and 5
            // gives 'E'.
            char ModeForm = (PKTransactionID > 0) ? 'E' : 'A';
            // The initial true is always overwritten, either by the procedure result or by false
            // in the catch.
            bool Res = true;
            try
            {
                string[] ParameterName = { "ModeForm", "FKFormID", "PKTransactionID" };
                object[] ParameterValue = { ModeForm, FKFormId, PKTransactionID };
                Res = SystemClass.GlobalConnection.SetAddDataXML("uspDynamicFeatureAddUpd", dsDynamicEntry, ParameterName, ParameterValue);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(2004, ex, true, ex.Message, "bldynamicEntry__bldynamicEntry");
                Res = false;
            }

            return Res;
        }
        #endregion

        #region DemoTab
        /// <summary>
        /// Dates are passed as strings with no parsing here, so their format must match what
        /// uspUpdateSchedule expects.
        /// </summary>
        public bool blUpdateSchedule(string FromDate, string ToDate, long FKTransactionID)
        {
            DataSet ds = new DataSet();
            bool Res = false;
            string[] ParameterName = { "FromDate", "ToDate", "FKTransactionID" };
            // There is no try block, so a null FromDate or ToDate throws here and the exception
            // reaches the caller.
            object[] ParameterValue = { FromDate.ToString(), ToDate.ToString(), FKTransactionID.ToString() };
            Res = SystemClass.GlobalConnection.ExecuteSPReturn("uspUpdateSchedule", ParameterName, ParameterValue);
            return Res;
        }
        #endregion
    }
}
