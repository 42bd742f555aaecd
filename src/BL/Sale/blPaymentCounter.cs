/*
 * Handles data access for a payment counter screen. Uncleared bills for a sales person are loaded
 * into dsUnClearBills, and saved counter entries and saved other transactions are loaded into
 * dsSavedTran. Saving, deleting, undoing and lookups go straight to stored procedures through
 * SystemClass.GlobalConnection and return a flag, a DataSet or a string.
 */
using System;
using System.Data;
using GeneralClass;
using VelveMex;
using BL.Main;
using SystemClass;
using VelveMex.DataSets;
namespace BL.Sale
{
    internal class blPaymentCounter : blSales
    {
        public dsPaymentCounter dsUnClearBills;
        public dsPaymentCounter dsSavedTran;
        /// <summary>
        /// Both datasets exist before the inherited blSetProperties is called.
        /// </summary>
        public blPaymentCounter()
        {
            dsUnClearBills = new dsPaymentCounter();
            dsSavedTran = new dsPaymentCounter();
            blSetProperties();
        }

        public void blGetAllUnClearBills(long SalesPersonID)
        {
            string[] strParameters = { "SalesPersonID" };
            object[] objValues = { SalesPersonID };
            // Results land in the Transaction table of dsUnClearBills, so callers read the field
            // afterwards.
            SystemClass.GlobalConnection.GetDataSet(dsUnClearBills, "uspGetUnclearBills", strParameters, objValues, true, 
                dsUnClearBills.Transaction);
        }

        public void blGetPaymentCounter()
        {
            // Loads into dsSavedTran, the same instance blGetAllSavedOtherTran fills.
            SystemClass.GlobalConnection.GetDataSet("uspGetPaymentCounter", dsSavedTran);
        }

        public bool blSetPaymentCounter(DataSet dsPaymentCounter)
        {
            return SystemClass.GlobalConnection.SetAddDataXML("uspPaymentCounterAddUpd", dsPaymentCounter);
        }

        public bool blSetOtherPayments(string Remarks, decimal ReceivedAmt, char EditMode,long FKID,long FKUserID)
        {
            // FKID is sent as the procedure's "TranID"; EditMode is passed through as given.
            string[] strParameters = { "Remarks", "ReceivedAmt", "EditMode", "TranID", "FKUserID" };
            object[] objValues = { Remarks, ReceivedAmt, EditMode, FKID, FKUserID };
            return SystemClass.GlobalConnection.SetAddData("uspOtherPaymentsAddUpd", strParameters, objValues);
        }

        public void blGetAllSavedOtherTran(long FKUserID)
        {
            string[] strParameters = { "FKUserID" };
            object[] objValues = { FKUserID };
            // Fills the SavedTran table of dsSavedTran for the given user.
            SystemClass.GlobalConnection.GetDataSet(dsSavedTran, "uspGetSavedOtherTran", strParameters, objValues, true, 
                dsSavedTran.SavedTran);
        }

        public bool blDeleteOtherTran(long FKID)
        {
            string[] strParameters = { "FKID" };
            object[] objValues = { FKID };
            return SystemClass.GlobalConnection.SetAddData("uspDeleteOtherTran", strParameters, objValues);
        }

        public DataSet blGetPaymentCounterHistory(DateTime Date, long FKUserID)
        {
            string[] strParameters = { "Date" ,"FKUserID"};
            object[] objValues = { Date,FKUserID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetPaymentCounterHistory", strParameters, objValues);
        }
        public bool blUndoPayment(long FKID, long FKSeriesID)
        {
            string[] strParameters = { "FKID", "FKSeriesID" };
            object[] objValues = { FKID, FKSeriesID };
            // Cancels a payment identified by both its ID and its series.
            return SystemClass.GlobalConnection.SetAddData("uspPaymentCounterCancel", strParameters, objValues);
        }

        public DataSet blGetAllPendingSalesOrdChaln(long FKCustomerID, char Trn)
        {
            string[] strParameters = { "FKCustomerID", "Trn" };
            object[] objValues = { FKCustomerID, Trn };
            return SystemClass.GlobalConnection.GetDataSet("uspGetPendingSalesOrdChall", strParameters, objValues);
        }

        public DataSet blGetAllPendingDistOrd(long FKCustomerID)
        {
            string[] strParameters = { "FKCustomerID" };
            object[] objValues = { FKCustomerID };
            return SystemClass.GlobalConnection.GetDataSet("uspGetDistPendingOrderForMessage", strParameters, objValues);
        }

        public string blSalesInvIsExist(long nUID, long FKSeriesID)
        {
            string[] strParameters = { "PKID", "FKSeriesID", "SrNo", "CheckHeaderLevel" };
            // SrNo and CheckHeaderLevel are always sent as 0.
            object[] objValues = { nUID, FKSeriesID, 0, 0 };
            string st = "";
            // Returns whatever text the procedure produces, starting from an empty string.
            st = SystemClass.GlobalConnection.ExecuteSPReturnString("uspSalesInvIsExist", strParameters, objValues, st);
            return st;
        }
    }
}
