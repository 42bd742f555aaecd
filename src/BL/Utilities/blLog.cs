/*
 * Writes and reads audit logs for transactions, master records and barcode prints, and purges
 * them, all through stored procedures on GlobalConnection. Each write turns a DataSet, or XML the
 * caller already has, into an AddData string and sends it with key values and the current user id
 * from SystemClass.General.gblstrUserID. Reads send a date range and filters and hand back the
 * DataSet the procedure returns. Deletes send only a date range plus a table name and return the
 * call's bool. The only state the methods share is the static connection and the global user id.
 */
using System;
using System.Collections.Generic;//needed for datatype (list)
using System.Data;
using SystemClass;
using BL.Main;
using GeneralClass;

namespace BL.Utilities
{
    /// <summary>
    /// Logging errors are reported to GlobalError and never thrown, so a failed log does not stop
    /// the caller.
    /// </summary>
    partial class blLog : blBase
    {
        /// <summary>
        /// Keys come from the first row of the first table, so that table must have FKSeriesID,
        /// EntryNo, EntryDate, FKUserID and DATE_MODIFIED columns; a missing column makes the
        /// DataRow indexer throw, and the catch below reports it without logging anything.
        /// </summary>
        public void blSetTranLog(DataSet dsTranLog, bool IsTranDelete)
        {
            try
            {
                // Nothing is logged for a null or empty DataSet.
                if (dsTranLog != null && dsTranLog.Tables.Count > 0 && dsTranLog.Tables[0].Rows.Count > 0)
                {
                    DataRow drTranLog = dsTranLog.Tables[0].Rows[0];
                    long FKSeriesID = SwilConvert.ToInt64(drTranLog["FKSeriesID"]);
                    // Column 0 of the first row is taken as the record id, so the transaction key
                    // must be the first column.
                    long FKID = SwilConvert.ToInt64(drTranLog[0]);
                    string EntryNo = SwilConvert.ToString(drTranLog["EntryNo"]);
                    DateTime EntryDate = SwilConvert.ToDateTime(drTranLog["EntryDate"]);
                    // GetXml serializes every table and row in the DataSet, not just the first
                    // row, so the whole transaction goes to the procedure as one string.
                    string TranLogXMl = dsTranLog.GetXml();
                    long pFKUserID = SwilConvert.ToInt64(drTranLog["FKUserID"]);
                    DateTime pDATE_MODIFIED = SwilConvert.ToDateTime(drTranLog["DATE_MODIFIED"]);

                    // The name and value arrays line up by index, nine entries each, so a
                    // parameter added to one array needs an entry at the same position in the
                    // other.
                    string[] aParamList = { "AddData", "FKSeriesID", "FKID", "EntryNo", "EntryDate", "IsTranDelete", "pFKUserID", "pDATE_MODIFIED", "FKUserID" };
                    // pFKUserID and pDATE_MODIFIED come from the row and record the previous
                    // editor; FKUserID is always the current user.
                    object[] aValueList = { TranLogXMl, FKSeriesID, FKID, EntryNo, EntryDate, IsTranDelete, pFKUserID, pDATE_MODIFIED, SystemClass.General.gblstrUserID };

                    // The result of ExecuteSPReturn is discarded; the method is void, and only an
                    // exception reaches the catch.
                    GlobalConnection.ExecuteSPReturn("uspTranLogAddUpd", aParamList, aValueList);
                }
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", e, true, e.Message, "blGeneral__blSetTranLog");
            }
        }

        /// <summary>
        /// Same log as the DataSet version, for callers that already hold the XML and key values.
        /// </summary>
        public void blSetTranLog(string TranLogXML, bool IsTranDelete, long FKSeriesID, long FKID, long EntryNo, DateTime EntryDate,
            long pFKUserID, DateTime pDATE_MODIFIED)
        {
            try
            {

                // EntryNo arrives here as a long, while the DataSet overload reads it as a string,
                // and both send it under the same EntryNo parameter.
                string[] aParamList = { "AddData", "FKSeriesID", "FKID", "EntryNo", "EntryDate", "IsTranDelete", "pFKUserID", "pDATE_MODIFIED", "FKUserID" };
                object[] aValueList = { TranLogXML, FKSeriesID, FKID, EntryNo, EntryDate, IsTranDelete, pFKUserID, pDATE_MODIFIED, SystemClass.General.gblstrUserID };

                GlobalConnection.ExecuteSPReturn("uspTranLogAddUpd", aParamList, aValueList);

            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", e, true, e.Message, "blGeneral__blSetTranLog");
            }
        }
        /// <summary>
        /// Master logs are keyed on FKFormID rather than a series and carry no entry number, so
        /// eight parameters are sent instead of nine.
        /// </summary>
        public void blSetMaterLog(string MasterLogXML, bool IsMasterDelete, long FKFormID, long FKID, DateTime EntryDate,
        long pFKUserID, DateTime pDATE_MODIFIED)
        {
            try
            {

                string[] aParamList = { "AddData", "FKFormID", "FKID", "EntryDate", "IsMasterDelete", "pFKUserID", "pDATE_MODIFIED", "FKUserID" };
                object[] aValueList = { MasterLogXML, FKFormID, FKID, EntryDate, IsMasterDelete, pFKUserID, pDATE_MODIFIED, SystemClass.General.gblstrUserID };

                GlobalConnection.ExecuteSPReturn("uspMasterLogAddUpd", aParamList, aValueList);

            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", e, true, e.Message, "blGeneral__blSetTranLog");
            }
        }

        public void blSetPrintBarcodeLog(DataSet dsPrintBarcodeLog)
        {
            try
            {
                // This uses the same null and empty guard as blSetTranLog, but no key columns are
                // read from the rows, so only the XML and the current user id are sent.
                if (dsPrintBarcodeLog != null && dsPrintBarcodeLog.Tables.Count > 0 && dsPrintBarcodeLog.Tables[0].Rows.Count > 0)
                {
                    string PrintBarcodeLogXml = dsPrintBarcodeLog.GetXml();
                    string[] aParamList = { "AddData", "FKUserID" };
                    object[] aValueList = { PrintBarcodeLogXml, SystemClass.General.gblstrUserID };

                    GlobalConnection.ExecuteSPReturn("uspPrintBarcodeLogAddUpd", aParamList, aValueList);
                }
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", e, true, e.Message, "blGeneral__blSetPrintBarcodeLog");
            }
        }
        /// <summary>
        /// Deletes return the result of the procedure call and are not wrapped in try/catch, so
        /// exceptions reach the caller.
        /// </summary>
        public bool blDeleteTranLog(DateTime FromDate, DateTime ToDate)
        {
            string[] aParamList = { "FromDate", "ToDate" };
            object[] aValueList = { FromDate, ToDate };
            // Each delete passes the date range and a table name to a different ExecuteSPReturn
            // overload from the one the writes use, and returns its bool unchanged.
            return GlobalConnection.ExecuteSPReturn("uspTranLogDelete", "tblTranLog_Dtl", aParamList, aValueList);
        }

        public bool blDeletePrintTranLog(DateTime FromDate, DateTime ToDate)
        {
            string[] aParamList = { "FromDate", "ToDate" };
            object[] aValueList = { FromDate, ToDate };
            return GlobalConnection.ExecuteSPReturn("uspPrintTranLogDelete", "tblPrintTran_log", aParamList, aValueList);
        }
        public bool blDeletePrintBarcodeLog(DateTime FromDate, DateTime ToDate)
        {
            string[] aParamList = { "FromDate", "ToDate" };
            object[] aValueList = { FromDate, ToDate };
            return GlobalConnection.ExecuteSPReturn("uspPrintBarcodeLogDelete", "tblPrintBarcodeLog_Dtl", aParamList, aValueList);
        }
        public bool blDeleteMasterLog(DateTime FromDate, DateTime ToDate)
        {
            string[] aParamList = { "FromDate", "ToDate" };
            object[] aValueList = { FromDate, ToDate };
            // Runs uspMasterLogAddUpd, the same procedure the insert uses, passing only the date
            // range.
            return GlobalConnection.ExecuteSPReturn("uspMasterLogAddUpd", "tblMasterLog_Dtl", aParamList, aValueList);
        }
        public DataSet blGetTranLog(DateTime DateFrom, DateTime DateUpTo, long pUserID, long nUserID, string FilterSeries)
        {
            // The empty DataSet created here is replaced by the result of GetDataSet, so the
            // caller gets exactly what that call returns.
            DataSet ds = new DataSet();
            // Both user ids are passed through as given, together with the FilterSeries string.
            string[] aParamList = { "DateFrom", "DateUpTo", "pUserID", "nUserID", "FilterSeries" };
            object[] aValueList = { DateFrom, DateUpTo, pUserID, nUserID,FilterSeries };
            ds = GlobalConnection.GetDataSet("uspTranLogGet", aParamList, aValueList);
            return ds;
        }

        public DataSet blGetPrintTranLog(DateTime DateFrom, DateTime DateUpTo, long UserID)
        {
            DataSet ds = new DataSet();
            // The print transaction log filters on a single UserID instead of the pUserID and
            // nUserID pair.
            string[] aParamList = { "DateFrom", "DateUpTo", "UserID" };
            object[] aValueList = { DateFrom, DateUpTo, UserID };
            ds = GlobalConnection.GetDataSet("uspPrintTranLogGet", aParamList, aValueList);
            return ds;
        }

        public  DataSet blGetPrintBarcodeLog(DateTime DateFrom, DateTime DateUpTo, long UserID,string  FilterProduct)
        {
            DataSet ds = new DataSet();
            // FilterProduct is sent as a string, alongside the date range and user.
            string[] aParamList = { "DateFrom", "DateUpTo", "UserID", "FilterProduct"  };
            object[] aValueList = { DateFrom, DateUpTo, UserID , FilterProduct};
            ds = GlobalConnection.GetDataSet("uspPrintBarcodeLogGet", aParamList, aValueList);
            return ds;
        }


        /// <summary>
        /// Master logs are read through uspMasterLogDtl, and MasterID is sent as a string rather
        /// than a numeric id.
        /// </summary>
        public DataSet blGetMasterLog(DateTime DateFrom, DateTime DateUpTo, long pUserID, long nUserID,string MasterID)
        {
            DataSet ds = new DataSet();
            string[] aParamList = { "DateFrom", "DateUpTo", "pUserID", "nUserID", "MasterID" };
            object[] aValueList = { DateFrom, DateUpTo, pUserID, nUserID , MasterID};
            ds = GlobalConnection.GetDataSet("uspMasterLogDtl", aParamList, aValueList);
            return ds;
        }

    }
}
