/*
 * Handles pending bills for a party, using the stored procedures, table and key columns set in the
 * constructor for the base master class. blValidData checks every row before saving: it clears
 * blank on-account rows and collects errors. blSaveData sends the whole master dataset as XML
 * through the global connection. blDeleteData and the reference checks pass the first row's keys
 * to their procedures, and blGetAccountData fills the list dataset for one account.
 */
using System;
using VelveMex.DataSets;
using VelveMex;
using System.Data.SqlClient;
using BL.Main;
using SystemClass;
using ErrorClass;

namespace BL.Receivable
{
    class blPendingBill : blMaster
    {
        public dsPendingBills dsPendingBillsList;
        public dsPendingBills dsPendingBills;
        public blPendingBill()
        {
            // dsMasterList and dsMaster point at the same objects as the typed fields, so
            // base-class code and this class share one list dataset and one edit dataset.
            dsMasterList = dsPendingBillsList = new dsPendingBills();
            dsMaster = dsPendingBills = new dsPendingBills();
            GetDataSP = "uspGetPendingBills";
            SaveDataSP = "uspInsertPendingBills";
            DeleteDataSP = "uspDeletePendingBillsSales";
            TranTableName = "tblReceivables_Trn";
            PKIDColumn = "FKSalesInvID";
            CheckRefrencesSP = "uspPendingBillsDeleteChk";
            GetUniqueDataSP = "uspGetPendingBills";
            UniqueColumn = "PKID";
        }
        /// <summary>
        /// Returns an empty message set when nothing failed; an exception is logged and added as a
        /// message rather than rethrown.
        /// </summary>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            try
            {
                if (dsPendingBills.PendingBills.Rows.Count > 0)
                {
                    foreach (drPendingBills drPendingBill in dsPendingBills.PendingBills.Rows)
                    {
                        // A row with no amount, no due date and no invoice number counts as a
                        // blank on-account line; it gets mode 2 and skips every check below.
                        if (drPendingBill.DueAmt <= 0 && drPendingBill.DueDate == DBNull.Value && drPendingBill.InvNo == string.Empty)
                        {
                            drPendingBill.ModeForm = 2; // On Account Due setup dateso make empty row
                        }
                        else
                        {
                            if (drPendingBill.FKPartyID <= 0)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelCust"), "Pending Bills");
                            }
                            if (drPendingBill.FKLocationID <= 0)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FilLoc"), "Pending Bills");                                
                            }
                            // A missing due date is copied from the invoice date; because this
                            // runs before the invoice-date check, a row lacking both keeps a null
                            // due date and raises only the date error.
                            if (drPendingBill.DueDate == DBNull.Value)
                            {
                                drPendingBill.DueDate = drPendingBill.InvDate;                                
                            }
                            if (drPendingBill.InvDate == DBNull.Value)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FilEntDt"), "Pending Bills");
                            }
                            if (drPendingBill.DueAmt <= 0)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FilDueAmt"), "Pending Bills");
                            }
                            if (drPendingBill.FKInvSrID == 0)
                            {
                                blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelTrn"), "Pending Bills");
                            }
                            // An empty invoice number is filled with the on-account label instead
                            // of raising an error.
                            if (drPendingBill.InvNo == string.Empty)
                            {
                                drPendingBill.InvNo = "On A/c";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blPendingBills_ValidData()");                
                blSetErrorMessage(dsMessages, ex.Message, "Pending Bills");
            }
            return dsMessages;
        }

        public override bool blDeleteData()
        {
            // nID stays 0 unless exactly one row is loaded, while customer and account are always
            // read from row 0, so at least one row must exist.
            long nID=0;
            if (dsPendingBills.PendingBills.Count == 1)
            {
                nID=dsPendingBills.PendingBills[0].PKID;
            }
            return SystemClass.GlobalConnection.ExecuteSPReturn(DeleteDataSP, TranTableName, new string[] { "FKCustomerID", "AccountID", "PKID" }, new object[] { dsPendingBills.PendingBills[0].FKPartyID, dsPendingBills.PendingBills[0].FKAccountID, nID });
        }
        public override string blCheckReferences()
        {
            string errMsg = "";            
            // The procedure's answer comes back through the OutParam output parameter; only the
            // first row's ID and series are checked.
            errMsg = SystemClass.GlobalConnection.ExecuteSPReturnString(CheckRefrencesSP, new string[] { "PKID", "FKSeriesID" }, new object[] { dsPendingBills.PendingBills[0].PKID,dsPendingBills.PendingBills[0].FKInvSrID }, "OutParam");
            return errMsg;
        }

        /// <summary>
        /// Runs the same check as blCheckReferences but with an ID and series given by the caller
        /// instead of taken from the first row.
        /// </summary>
        public string blCheckDtlReferences(long FKSeriesID,long nUID)
        {
            string errMsg = "";
            errMsg = SystemClass.GlobalConnection.ExecuteSPReturnString(CheckRefrencesSP, new string[] { "PKID", "FKSeriesID" }, new object[] {nUID,FKSeriesID }, "OutParam");
            return errMsg;
        }

        public override long blSaveData()
        {
            try
            {
                // Sends every row of dsMaster in one call; on an exception it logs and returns 0.
                return SystemClass.GlobalConnection.SetAddDataXML(SaveDataSP, dsMaster, 0, TranTableName);
            }
            catch(Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blPendingBill_blSaveData");
                return 0;
            }
        }

        public void blGetAccountData(long FKAccountID)
        {
            // Fills only the list dataset, so dsPendingBills keeps whatever rows it held.
            SystemClass.GlobalConnection.GetDataSet(dsPendingBillsList, "uspGetPendingBills", new string[] { "FKAccountID" }, new object[] { FKAccountID }, true);
        }

    }
}

namespace BL.Main
{
    /// <summary>
    /// Holds no state and its constructor does nothing.
    /// </summary>
    class BrironexMessageBox
    {
        public BrironexMessageBox()
        {
        }
    }
}
