using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Outstanding bills as on a date (receivables for FlagSalePurchase "S", payables for "P"),
    /// plain (the ageing screens' services below add the ageing periods). The screens pass their
    /// filters as tables; they go on to the outstanding procedures through wsGetOutStandingDtlNew
    /// as filter XML.
    /// </summary>
    class wsGetOutStandingDtl : wsReports
    {
        /// <summary>
        /// Outstanding bills, optionally only those over due by OverDueByNDays. FromDays and ToDays
        /// are 0 from every screen; the procedure takes no such range, so they go no further. The
        /// report type and location are named as the screens' combos that give them (the report
        /// base fills ValueArray by these names).
        /// </summary>
        public DataSet wsViewData(DateTime ToDate, DataTable dtFilterAcc, string FlagSalePurchase, string cboReportType, string ColumnString,
            string OrderString, bool IncCrNote, bool IsAsOn, long cboLocation, bool ShowCrNote, char Basisof, int OverDueByNDays,
            DataTable dtFilterReferBy, bool AutoAdjust, DataTable dtFilterParty, DataTable dtFilterSeries, long FKAccID, long FKPartyID,
            int FromDays, int ToDays)
        {
            decimal AdvanceAmt = 0;
            return wsGetOutStandingDtlNew(ToDate, ReportFilter.ToXml(dtFilterAcc), false, false, FlagSalePurchase, cboReportType, ColumnString,
                OrderString, "", false, IncCrNote, IsAsOn, ref AdvanceAmt, cboLocation, ShowCrNote, Basisof, OverDueByNDays,
                ReportFilter.ToXml(dtFilterReferBy), AutoAdjust, ReportFilter.ToXml(dtFilterParty), ReportFilter.ToXml(dtFilterSeries),
                FKAccID, FKPartyID);
        }
    }

    /// <summary>
    /// Receivables: the outstanding report of sales bills.
    /// </summary>
    class wsReceivable : wsGetOutStandingDtl
    {
    }

    /// <summary>
    /// Payables: the outstanding report of purchase bills.
    /// </summary>
    class wsPayable : wsGetOutStandingDtl
    {
    }

    /// <summary>
    /// Receivables by ageing periods: the outstanding report with its ageing view method.
    /// </summary>
    class wsReceivableAgeing : wsGetOutStandingDtl
    {
        /// <summary>
        /// Outstanding bills spread over the ageing periods given in Age (by due date when
        /// IsDueDate). PrintReminder only decides what the screen prints afterwards. Named as the
        /// plain one above.
        /// </summary>
        public DataSet wsViewData(DateTime ToDate, DataTable dtFilterAcc, bool IsDueDate, bool IsDueDateIncBills, string FlagSalePurchase,
            string cboReportType, string ColumnString, string OrderString, string Age, bool IncCrNote, bool IsAsOn, long cboLocation,
            bool ShowCrNote, char Basisof, DataTable dtFilterReferBy, bool AutoAdjust, DataTable dtFilterParty, DataTable dtFilterSeries,
            long FKAccID, long FKPartyID, int FromDays, int ToDays, bool PrintReminder)
        {
            decimal AdvanceAmt = 0;
            return wsGetOutStandingDtlNew(ToDate, ReportFilter.ToXml(dtFilterAcc), IsDueDate, IsDueDateIncBills, FlagSalePurchase, cboReportType,
                ColumnString, OrderString, Age, true, IncCrNote, IsAsOn, ref AdvanceAmt, cboLocation, ShowCrNote, Basisof, 0,
                ReportFilter.ToXml(dtFilterReferBy), AutoAdjust, ReportFilter.ToXml(dtFilterParty), ReportFilter.ToXml(dtFilterSeries),
                FKAccID, FKPartyID);
        }
    }

    /// <summary>
    /// Payables by ageing periods, as the receivables' above.
    /// </summary>
    class wsPayableAgeing : wsReceivableAgeing
    {
    }
}
