/*
 * Keeps pending purchase bill rows through the shared master base class, with its own delete,
 * reference check and save calls. Validation walks every row: a row with no amount, no due date
 * and no invoice number is set to ModeForm 2, and any other row is checked and has defaults filled
 * in. A missing due date is copied from the invoice date, and a blank invoice number becomes "On
 * A/c", so validation changes the rows that are later saved. Delete and reference checks read
 * their keys from the first row, and blGetAccountData fills the list dataset for one account.
 */
using System;
using DataSets = VelveMex.DataSets;

using System.Windows.Forms;

using GeneralClass;
using SystemClass;
using ErrorClass;
using VelveMex.DataSets;

namespace BL.Receivable
{
    class blPendingPurBill : BL.Main.blMaster
    {
        public DataSets.dsPendingBills dsPendingBillsList;
        public DataSets.dsPendingBills dsPendingBills;
        public blPendingPurBill()
        {
            this.dsMasterList = this.dsPendingBillsList = new DataSets.dsPendingBills();
            this.dsMaster = this.dsPendingBills = new DataSets.dsPendingBills();
            this.GetDataSP = "uspGetPurPendingBills";
            this.SaveDataSP = "uspInsertPurPendingBills";
            this.DeleteDataSP = "uspDeletePendingBillsPurchase";
            this.TranTableName = "tblPayables_Trn";
            // The key column is FKPurchaseInvID, while PKID is the unique column.
            this.PKIDColumn = "FKPurchaseInvID";
            this.CheckRefrencesSP = "uspPendingBillsDeleteChk";
            this.GetUniqueDataSP = "uspGetPurPendingBills";
            this.UniqueColumn = "PKID";
        }
        public override DataSets.dsMessage blValidData()
        {
            this.dsMessages = new DataSets.dsMessage();
            try
            {
                // An empty table skips all checks and returns an empty message set.
                if (this.dsPendingBills.PendingBills.Rows.Count > 0)
                {
                    foreach (DataSets.drPendingBills drPendingBillsCurr in this.dsPendingBills.PendingBills.Rows)
                    {
                        // All three conditions must hold. A row with no amount but with an invoice
                        // number is still validated and gets the due amount message.
                        if (drPendingBillsCurr.DueAmt <= 0 && drPendingBillsCurr.DueDate == DBNull.Value && drPendingBillsCurr.InvNo == string.Empty)
                        {
                            drPendingBillsCurr.ModeForm = 2;
                        }
                        else
                        {
                            // Each failing check on each row calls blSetErrorMessage once under
                            // the same "Pending Bills" label, so two bad rows add the same message
                            // twice.
                            if (drPendingBillsCurr.FKPartyID <= 0)
                            {
                                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("SelVend"), "Pending Bills");
                            }
                            if (drPendingBillsCurr.FKLocationID <= 0)
                            {
                                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("FilLoc"), "Pending Bills");
                            }
                            // The due date is defaulted before the invoice date is checked. If
                            // both are null, the row stays without a date and the entry date
                            // message is added.
                            if (drPendingBillsCurr.DueDate == System.DBNull.Value)
                            {
                                drPendingBillsCurr.DueDate = drPendingBillsCurr.InvDate;
                            }
                            if (drPendingBillsCurr.InvDate == DBNull.Value)
                            {
                                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("FilEntDt"), "Pending Bills");
                            }
                            if (drPendingBillsCurr.DueAmt <= 0)
                            {
                                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("FilDueAmt"), "Pending Bills");
                            }
                            if (drPendingBillsCurr.FKInvSrID == 0)
                            {
                                this.blSetErrorMessage(this.dsMessages, SystemClass.GlobalError.GetMessage("SelTrn"), "Pending Bills");
                            }
                            if (drPendingBillsCurr.InvNo == string.Empty)
                            {
                                // The blank invoice number is overwritten in the row itself, not
                                // only checked.
                                drPendingBillsCurr.InvNo = "On A/c";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged but not added to dsMessages, so the caller receives only
                // the messages gathered before the failure.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blPendingPurBills_ValidData()");
            }
            return this.dsMessages;
        }
        public override bool blDeleteData()
        {
            long nPKID = 0;
            // PKID is sent only when exactly one row is loaded; otherwise 0 is sent. Vendor and
            // account always come from row 0, so at least one row is required.
            if (this.dsPendingBills.PendingBills.Count == 1)
            {
                nPKID = this.dsPendingBills.PendingBills[0].PKID;
            }
            string[] spParametersName = { "FKVendorID", "AccountID", "PKID" };
            object[] objParametersValue = { this.dsPendingBills.PendingBills[0].FKPartyID, this.dsPendingBills.PendingBills[0].FKAccountID, nPKID };
            return SystemClass.GlobalConnection.ExecuteSPReturn(DeleteDataSP, this.TranTableName, spParametersName, objParametersValue);
        }
        public override string blCheckReferences()
        {
            string ReturnValue = "";
            string[] spParametersName = { "PKID", "FKSeriesID" };
            object[] objParametersValue = { this.dsPendingBills.PendingBills[0].PKID, this.dsPendingBills.PendingBills[0].FKInvSrID };
            // The procedure's answer is read from its output parameter "OutParam" as a string.
            ReturnValue = SystemClass.GlobalConnection.ExecuteSPReturnString(this.CheckRefrencesSP, spParametersName, objParametersValue, "OutParam");
            return ReturnValue;
        }
        /// <summary>
        /// Same check as blCheckReferences, but for a detail line: nUID goes to PKID and FKSeriesID
        /// to the series, instead of reading row 0.
        /// </summary>
        public string blCheckDtlReferences(long FKSeriesID, long nUID)
        {
            string ReturnValue = "";
            string[] spParametersName = { "PKID", "FKSeriesID" };
            object[] objParametersValue = { nUID, FKSeriesID };
            ReturnValue = SystemClass.GlobalConnection.ExecuteSPReturnString(this.CheckRefrencesSP, spParametersName, objParametersValue, "OutParam");
            return ReturnValue;
        }
        public override long blSaveData()
        {
            try
            {
                // The dataset is saved with an ID argument of 0. On an exception the error is
                // logged and 0 is returned, so 0 means the save failed.
                return SystemClass.GlobalConnection.SetAddDataXML(this.SaveDataSP, this.dsMaster, 0, this.TranTableName);
            }
            catch (System.Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blPendingPurBill_blSaveData");
                return 0;
            }
        }
        public void blGetAccountData(long FKAccountID)
        {
            string[] strParaName = { "FKAccountID" };
            object[] objParaValue = { FKAccountID }; 
            // Fills the list dataset from the pending bills procedure, filtered by account.
            SystemClass.GlobalConnection.GetDataSet(this.dsPendingBillsList, "uspGetPurPendingBills", strParaName, objParaValue, true);
        }
    }
}
