/*
 * Reads and writes stand-by issue, branch receive and customer service records through
 * GlobalConnection stored procedures, with no state beyond the nUID field. Read methods build a
 * new DataSet, add named tables and fill each from one procedure. Save methods pass a whole
 * DataSet, with its key and target table, to SetAddDataXML and return the resulting key or a
 * success flag, reporting any exception instead of throwing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GeneralClass;
using VelveMex.DataSets;
using SystemClass;

namespace BL.Serv
{
    class blServStandByIssue : blBase
    {
        /// <summary>
        /// Each method below takes its own nUID parameter, which hides this field inside those
        /// methods.
        /// </summary>
        public long nUID;

        #region Serv_StandByIssue

        public DataSet blGetStandByIssue(long FKSeriesId, long nUID)
        {
            // Returns three tables, Transaction, Details and Lnk, all filled for the same series
            // and record key.
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Transaction"))
            {
                ds.Tables.Add("Transaction");
                // The header procedure takes the key as PKRecForServiceID, while the detail and
                // link procedures take the same value as FKRecForServiceID.
                GlobalConnection.GetDataTable(ds.Tables["Transaction"], "uspGetStandByIssueTrn", new string[2] { "FKSeriesId", "PKRecForServiceID" }, new object[2] { FKSeriesId, nUID },false);
            }
            if (!ds.Tables.Contains("Details"))
            {
                ds.Tables.Add("Details");
                GlobalConnection.GetDataTable(ds.Tables["Details"], "uspGetStandByIssueDtl", new string[2] { "FKSeriesId", "FKRecForServiceID" }, new object[2] { FKSeriesId, nUID },false);
            }
            if (!ds.Tables.Contains("Lnk"))
            {
                ds.Tables.Add("Lnk");
                GlobalConnection.GetDataTable(ds.Tables["Lnk"], "uspGetStandByIssueLnk", new string[2] { "FKSeriesId", "FKRecForServiceID" }, new object[2] { FKSeriesId, nUID },false);
            }

            return ds;
        }

        public DataSet blGetBranchReceive(string ServiceStatus,long FKLocationID)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Transaction"))
            {
                ds.Tables.Add("Transaction");
                GlobalConnection.GetDataTable(ds.Tables["Transaction"], "uspBranchReceiveGet", new string[2] { "ServiceStatus","FKLocationID" }, new object[2] { ServiceStatus,FKLocationID },false);
            }
            return ds;
        }

        public DataSet blGetStatusReceive()
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("Transaction"))
            {
                ds.Tables.Add("Transaction");
                GlobalConnection.GetDataTable(ds.Tables["Transaction"], "uspUpdateReceiveStatusGet");
            }
            return ds;
        }

        public long blAddUpdStandByIssue(DataSet dsServStand, long nUID)
        {
            try
            {
                // On success nUID becomes the key returned by the save; if the save throws, the
                // caller gets back the nUID it passed in.
                nUID = GlobalConnection.SetAddDataXML("uspStandByIssueAddUpd", dsServStand, nUID, "tblRecAndStandByIssue_Trn");
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling(2004, e, true, e.Message, "blAddUpdStandByIssue");
            }
            return nUID;
        }

        public bool blAddUpdReceiveRcpt(DataSet dsReceive, long nUID)
        {
            try
            {
                nUID = GlobalConnection.SetAddDataXML("uspReceiveAddUpd", dsReceive, nUID, "tblRecAndStandByIssue_Trn");
                // Success means the returned key is above 0; an exception also yields false.
                return nUID>0?true:false;
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling(2004, e, true, e.Message, "blblAddUpdReceiveRcpt");
                return false;
            }
        }
        #endregion
        #region CustService

        public long blAddUpdCustService(DataSet dsService, long nUID)
        {
            try
            {
                nUID = GlobalConnection.SetAddDataXML("uspAddServiceDetails", dsService, nUID, "tblCustProdService_dtl");
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling(2004, e, true, e.Message, "blAddUpdCustService");
            }
            return nUID;
        }

        public DataSet blGetCustService(long FkProdID,long FKServiceID)
        {
            DataSet ds = new DataSet();
            // Adds one unnamed table, so it is reached by index; DataTableCollection.Add gives it
            // a default name such as Table1.
            ds.Tables.Add();
            GlobalConnection.GetDataTable(ds.Tables[0], "uspGetCustService", new string[2] { "FkProdID", "FKServiceID" }, new object[2] { FkProdID, FKServiceID },false);
            return ds;
        }

        #endregion
        #region Delete

        public void blDeleteStandByIssue(long FKSeriesID, long nUID)
        {
            // The delete goes through GetDataTable and its result is discarded, so the caller gets
            // no sign of success.
            GlobalConnection.GetDataTable("uspDeleteStandByIssue", new string[2] { "FKSeriesID", "PKRecForServiceID" }, new object[2] { FKSeriesID, nUID });
        }

        #endregion

    }
}
