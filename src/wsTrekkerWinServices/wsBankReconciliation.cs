/*
 * Exposes bank reconciliation for one account by forwarding each call unchanged to a single
 * blBankReconciliation created with the object. It returns that object's DataSet or bool result
 * directly.
 */
using System;
using System.Data;
using BL.Account;

namespace wsTrekkerWinServices
{
   class wsBankReconciliation:wsBase
    {
       blBankReconciliation ObjReconciliation = new blBankReconciliation();

       public wsBankReconciliation()
        {
        }

       public DataSet wsGetBankStmt(Int64 FKAccID, DateTime FrmDt, DateTime ToDt)
       { return ObjReconciliation.blGetBankStmt(FKAccID, FrmDt, ToDt); }

       public DataSet wsReImportBankStmt(Int64 FKAccID, DateTime FrmDt, DateTime ToDt)
       { return ObjReconciliation.blReImportBankStmt(FKAccID, FrmDt, ToDt); }

       /// <summary>
       /// Unlike the other methods here, the account ID comes last, after the date range. Callers
       /// must order their arguments to match, and the result is whatever blSetBankStmt returns.
       /// </summary>
       public bool wsSetBankStmt(DataSet dsPurchase, DateTime FrmDate, DateTime ToDate, Int64 FKAccID)
       { return ObjReconciliation.blSetBankStmt(dsPurchase, FrmDate, ToDate, FKAccID); }

       public DataSet wsGetVoucher(Int64 FKAccID)
       { return ObjReconciliation.blGetVoucher(FKAccID); }

       public DataSet wsReconciliationReport(Int64 FKAccID, DateTime FrmDt, DateTime ToDt)
       { return ObjReconciliation.blReconciliationReport(FKAccID, FrmDt, ToDt); }
    }
}
