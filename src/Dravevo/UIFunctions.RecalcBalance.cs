using System;
using System.Data;
using wsTrekkerWinServices;

namespace Dravevo
{
    public static partial class UIFunctions
    {
        /// <summary>
        /// Recalculates the product's stock balances. With OnlyRecalProdBal the recalculation runs
        /// alone, without first reporting the transactions, lots and stock rows that do not match
        /// (the full form, ReCalculateProductBal(FKProdID, lShowMsg), reports them too). Changed
        /// batches are shown for review; with none, lShowMsg shows the success message.
        /// </summary>
        public static void ReCalculateProductBal(Int64 FKProdID, bool OnlyRecalProdBal, bool lShowMsg = true)
        {
            if (!OnlyRecalProdBal)
            {
                ReCalculateProductBal(FKProdID, lShowMsg);
                return;
            }
            wsGeneralService ws = new wsGeneralService();
            DataSet ds = ws.wsReCalculateProductValue(FKProdID);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                Dravevo.CommonUI.frmRecalculateProdBalance frm = new Dravevo.CommonUI.frmRecalculateProdBalance(ds);
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (lShowMsg)
            {
                SystemClass.GlobalError.Show("BalRecSucc");
            }
        }
    }
}
