using System;
using System.Data;
using BL.Account;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Account ledger display: balances ('A'), vouchers with running balances ('V') or the general
    /// ledger ('G') of the picked accounts, handed to blAccReports with the account table as filter
    /// XML. The ledger is kept by location, not by branch, and is not consolidated, so FKBranchID
    /// and IsConsolidated go no further.
    /// </summary>
    class wsLedgerDisplayRpt : wsReports
    {
        private blAccReports objAccRpt;

        public wsLedgerDisplayRpt()
        {
            objAccRpt = new blAccReports();
        }

        public DataSet wsViewData(long PKAccountID, DateTime fromDate, DateTime toDate, DataTable dtFilterAccount, bool BetweenDate,
            long FKLocationID, bool ShowZeroBalance, char RptType, long FKBranchID, bool IsConsolidated)
        {
            return objAccRpt.blAccLedgerDisplay(PKAccountID, fromDate, toDate, ReportFilter.ToXml(dtFilterAccount), BetweenDate, FKLocationID,
                ShowZeroBalance, RptType);
        }

        public DataSet wsAccLedgerDisplayDetail(DateTime fromDate, DateTime toDate, DataTable dtFilterAccount, char GroupBy, long FKLocationID)
        {
            return objAccRpt.blAccLedgerDisplayDetail(fromDate, toDate, ReportFilter.ToXml(dtFilterAccount), GroupBy, FKLocationID);
        }
    }
}
