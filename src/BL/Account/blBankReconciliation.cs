/*
 * Fetches, re-imports, saves and reports bank statement data for one account over a date range.
 * Each method passes its arguments to a stored procedure through the shared global connection. The
 * two fetch methods share one shape: they call the procedure, then give the first table's ModeForm
 * and PrevModeForm columns a default of 0. On any failure they log the error and return whatever
 * dataset they hold. The save, voucher and report methods have no handler, so their errors reach
 * the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using GeneralClass;
namespace BL.Account
{
    class blBankReconciliation : blBase
    {
        public DataSet blGetBankStmt(long FKAccID, DateTime FrmDt, DateTime ToDt)
        {
            DataSet ldsBank = new DataSet();
            try
            {
                // Names and values line up by position, so a new parameter must be added at the
                // same index in both arrays.
                string[] lstrFields = { "FKAccID", "FrmDt", "ToDate" };
                object[] lobjValue = { FKAccID, FrmDt, ToDt};
                ldsBank = SystemClass.GlobalConnection.GetDataSet("uspGetBankStatement", lstrFields, lobjValue);
                // The Below two line are added for identification of Existing Record
                ldsBank.Tables[0].Columns["ModeForm"].DefaultValue = 0;
                ldsBank.Tables[0].Columns["PrevModeForm"].DefaultValue = 0;
                return ldsBank;
            }
            catch (Exception ex)
            {
                // If the procedure ran but returned no table or lacks a named column, ldsBank
                // already holds the fetched data and is returned without the defaults; if the call
                // itself threw, the caller gets the empty DataSet created above.
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blBankreconciliation");
                return ldsBank;
            }
        }

        public DataSet blReImportBankStmt(long FKAccID, DateTime FrmDt, DateTime ToDt)
        {
            DataSet ldsBank = new DataSet();
            try
            {
                string[] lstrFields = { "FKAccID", "FrmDt", "ToDate" };
                object[] lobjValue = { FKAccID, FrmDt, ToDt };
                // Same flow as blGetBankStmt with only the procedure changed, so the column
                // defaults and the error path behave the same way.
                ldsBank = SystemClass.GlobalConnection.GetDataSet("uspReimportBankStatement", lstrFields, lobjValue);
                // The Below two line are added for identification of Existing Record
                ldsBank.Tables[0].Columns["ModeForm"].DefaultValue = 0;
                ldsBank.Tables[0].Columns["PrevModeForm"].DefaultValue = 0;
                return ldsBank;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", ex, true, ex.Message, "blAccReports_blBankreconciliation");
                return ldsBank;
            }
        }

        public bool blSetBankStmt(DataSet dsPurchase, DateTime FrmDate, DateTime ToDate, long FKAccID)
        {
            // This save procedure takes AccID and ToDt, not the FKAccID and ToDate names used by
            // the readers above.
            string[] lstrFields = {"AccID", "FrmDt", "ToDt"};
            object[] lobjVal = { FKAccID, FrmDate,ToDate };
            return SystemClass.GlobalConnection.SetAddDataXML("uspInsertBankStatement", dsPurchase, lstrFields, lobjVal);
        }

        public DataSet blGetVoucher(long FKAccID)
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetReconVoucher", "FKAccountID", FKAccID);
        }

        public DataSet blReconciliationReport(long FKAccID, DateTime FrmDt, DateTime ToDt)
        {
            string[] lsstrFields = { "AccID", "FrDate", "ToDate" };
            object[] lobjValue = { FKAccID, FrmDt, ToDt };
            return SystemClass.GlobalConnection.GetDataSet("uspGetReconReport", lsstrFields, lobjValue);
        }
    }
}
