/*
 * Hands each account report's arguments, in the same order and unchanged, to the matching objRpt
 * method and returns its DataSet. The calls share only objRpt and need no order. IsConsolidated
 * reaches every report, and LastYearComp reaches the balance sheet and the group detail.
 */
using System;
using System.Data;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// The account reports with the consolidation flag (and the group detail's Credit/Debit
    /// detail flag), as frmBalSheet, frmTrialBal and frmAccGrpDetail call them.
    /// </summary>
    partial class wsAccReports
    {
        /// <summary>
        /// BetweenDate is passed with both FromDate and AsOnDate, so this method picks neither
        /// date. All three reach blAccBalanceSheet.
        /// </summary>
        public DataSet wsAccBalanceSheet(Object FromDate, DateTime AsOnDate, DateTime FYSDate, Boolean BetweenDate, Int64 FKLocationID, bool LastYearComp, bool IsConsolidated)
        {
            return objRpt.blAccBalanceSheet(FromDate, AsOnDate, FYSDate, BetweenDate, FKLocationID, LastYearComp, IsConsolidated);
        }

        /// <summary>
        /// Unlike wsAccGroupInfoDtl, this has no LastYearComp or CrDrDtl and calls blAccGroup.
        /// </summary>
        public DataSet wsAccGroupInfo(Int64 intGroupId, Object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, Int64 FKLocationID, bool IsConsolidated)
        {
            return objRpt.blAccGroup(intGroupId, FromDate, AsOnDate, Type, FYSDate, FKLocationID, IsConsolidated);
        }

        public DataSet wsAccTrialBalDtl(Object FromDate, DateTime AsOnDate, DateTime FYSDate, Int64 FKLocationID, bool IsConsolidated)
        {
            return objRpt.blAccTrialBalDtl(FromDate, AsOnDate, FYSDate, FKLocationID, IsConsolidated);
        }

        /// <summary>
        /// Takes a fixed DateTime range with no FYSDate. wsAccTrialBalDtl instead takes an Object
        /// FromDate, an as-on date and FYSDate.
        /// </summary>
        public DataSet wsAccTrialBalFrmToDt(DateTime fromDate, DateTime toDate, Int64 FKLocationID, bool IsConsolidated)
        {
            return objRpt.blAccTrialBalFrmToDt(fromDate, toDate, FKLocationID, IsConsolidated);
        }

        public DataSet wsAccTranSummaryDetail(DateTime fromDate, DateTime toDate, Int64 FKLocationID, bool IsConsolidated)
        {
            return objRpt.blAccTranSummaryDetail(fromDate, toDate, FKLocationID, IsConsolidated);
        }

        public DataSet wsAccGroupInfoDtl(Int64 intGroupId, Object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp, bool IsConsolidated, bool CrDrDtl)
        {
            return objRpt.blAccGroupInfoDtl(intGroupId, FromDate, AsOnDate, Type, FYSDate, FKLocationID, LastYearComp, IsConsolidated, CrDrDtl);
        }
    }
}
