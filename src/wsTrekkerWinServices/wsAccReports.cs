/*
 * Exposes the accounting reports (trial balance, transaction summary, groups, ledgers, trading,
 * profit and loss, balance sheet, stock values and cost centres) to the service layer. Each method
 * hands its arguments to the one blAccReports instance made in the constructor and returns that
 * object's DataSet. The only exception is the shorter trading overload, which supplies its own
 * comparison flag. No other state is kept, so every call on one service instance reaches the same
 * business object.
 */
using System;
using System.Data;
using BL.Account;

namespace wsTrekkerWinServices
{
    partial class wsAccReports : wsBase
    {
        /// <summary>
        /// The single business object behind every report call; it is created once per service
        /// instance.
        /// </summary>
        blAccReports objRpt;
        public wsAccReports()
        {
            // Built here rather than per call, so that all later calls share the same object.
            objRpt = new blAccReports();
        }

        public DataSet wsAccTrialBalFrmToDt(DateTime fromDate, DateTime toDate, Int64 FKLocationID)
        {
            return objRpt.blAccTrialBalFrmToDt(fromDate, toDate, FKLocationID);
        }

        /// <summary>
        /// FromDate is typed Object while the other dates are DateTime. It is passed on untyped, so
        /// the business method decides what a non-date value means.
        /// </summary>
        public DataSet wsAccTrialBalDtl(Object FromDate, DateTime AsOnDate, DateTime FYSDate, Int64 FKLocationID)
        {
            return objRpt.blAccTrialBalDtl(FromDate, AsOnDate, FYSDate, FKLocationID);
        }

        public DataSet wsAccTranSummaryDetail(DateTime fromDate, DateTime toDate, Int64 FKLocationID)
        {
            return objRpt.blAccTranSummaryDetail(fromDate, toDate, FKLocationID);
        }

        /// <summary>
        /// This forwards to blAccGroup, not to a method named after GroupInfo. wsAccGroupInfoDtl
        /// below uses a different business method.
        /// </summary>
        public DataSet wsAccGroupInfo(Int64 intGroupId, Object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, Int64 FKLocationID)
        {
            return objRpt.blAccGroup(intGroupId, FromDate, AsOnDate, Type, FYSDate, FKLocationID);
        }

        /// <summary>
        /// All eight arguments go through in the same order; RptType and ShowZeroBalance are
        /// interpreted only by the business layer.
        /// </summary>
        public DataSet wsAccLedgerDisplay(Int64 PKAccountID, DateTime fromDate, DateTime toDate, String FilterAccount, Boolean BetweenDate, Int64 FKLocationID, bool ShowZeroBalance, char RptType)
        {
            return objRpt.blAccLedgerDisplay(PKAccountID, fromDate, toDate, FilterAccount, BetweenDate, FKLocationID, ShowZeroBalance, RptType);
        }

        public DataSet wsAccLedgerDisplayDetail(DateTime fromDate, DateTime toDate, String FilterAccout, char GroupBy, Int64 FKLocationID)
        {
            return objRpt.blAccLedgerDisplayDetail(fromDate, toDate, FilterAccout, GroupBy, FKLocationID);
        }

        public DataSet wsAccTreeTrading(Object FromDate, DateTime AsOnDate, char GrpType, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp)
        {
            return objRpt.blAccTrading(FromDate, AsOnDate, GrpType, FYSDate, FKLocationID, LastYearComp);
        }
        /// <summary>
        /// Same as the overload above with LastYearComp fixed to false, for callers that never ask
        /// for a prior-year comparison.
        /// </summary>
        public DataSet wsAccTreeTrading(Object FromDate, DateTime AsOnDate, char GrpType, DateTime FYSDate, Int64 FKLocationID)
        {
            return objRpt.blAccTrading(FromDate, AsOnDate, GrpType, FYSDate, FKLocationID, false);
        }

        public DataSet wsAccTreeProfitAndLoss(Object FromDate, DateTime AsOnDate, char GrpType, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp)
        {
            return objRpt.blAccProfitAndLoss(FromDate, AsOnDate, GrpType, FYSDate, FKLocationID, LastYearComp);
        }

        public DataSet wsAccBalanceSheet(Object FromDate, DateTime AsOnDate, DateTime FYSDate, Boolean BetweenDate, Int64 FKLocationID, bool LastYearComp)
        {
            return objRpt.blAccBalanceSheet(FromDate, AsOnDate, FYSDate, BetweenDate, FKLocationID, LastYearComp);
        }

        /// <summary>
        /// Takes no date or location, unlike the other reports here.
        /// </summary>
        public DataSet wsGetStockAc()
        {
            return objRpt.blGetStockAc();
        }

        public DataSet wsAccCloseingStockValue(DateTime AsOnDate, Int64 FKLocationID)
        {
            return objRpt.blAccClosingStockValuedtl(AsOnDate, FKLocationID);
        }

        public DataSet wsAccCloseingStockTaxWsValue(DateTime AsOnDate, Int64 FKLocationID)
        {
            return objRpt.blAccClosingStockTaxWsValuedtl(AsOnDate, FKLocationID);
        }

        public DataSet wsGetOpClStockDtl(DateTime FromDate, DateTime ToDate, Int64 FKLocationID)
        {
            return objRpt.blGetOpClStockDtl(FromDate, ToDate, FKLocationID);
        }

        /// <summary>
        /// Same arguments as wsAccGroupInfo plus LastYearComp, but it calls blAccGroupInfoDtl.
        /// </summary>
        public DataSet wsAccGroupInfoDtl(Int64 intGroupId, Object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, Int64 FKLocationID,bool LastYearComp)
        {
            return objRpt.blAccGroupInfoDtl(intGroupId, FromDate, AsOnDate, Type, FYSDate, FKLocationID, LastYearComp);
        }
        /// <summary>
        /// Returns nothing, and its location filter is a string, unlike the Int64 location IDs the
        /// other methods take.
        /// </summary>
        public void wsRegenClStock(DateTime FromDate, DateTime ToDate, string strFilterLocation)
        {
             objRpt.blRegenClStock(FromDate, ToDate, strFilterLocation);
        }

        /// <summary>
        /// Takes only a date range and no location ID.
        /// </summary>
        public DataSet wsCostCenterRpt(DateTime FromDate, DateTime ToDate)
        {
            return objRpt.blCostCenterRpt(FromDate, ToDate);
        }
    }
}
