using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Product-wise sales: the sales report of the invoices of TranAlias (with the challans of
    /// ChlnTranAlias), the filter tables going on as filter XML. DeductRtn is the screen's "-"
    /// choice, IncPendingChallan its "+" choice, OnlyPending its "Pending" choice. The sales report
    /// takes no credit-note switch, so OnlyCrNote goes no further.
    /// </summary>
    class wsProductWiseSales : wsReports
    {
        public DataSet wsViewData(DateTime FrmDate, DateTime ToDate, string TranAlias, string ChlnTranAlias, bool DeductRtn, bool IncPendingChallan,
            bool OnlyPending, bool OnlyCrNote, DataTable dtFilterProduct, DataTable dtFilterLocation, DataTable dtFilterParty,
            DataTable dtFilterSalesPerson, DataTable dtFilterSeries, char ReportType, string ColumnString, string OrderByString,
            bool PrevYearComp, int NoofRecord)
        {
            return wsSalesReports(FrmDate, ToDate, TranAlias, ReportFilter.ToXml(dtFilterProduct), ReportFilter.ToXml(dtFilterLocation),
                ReportFilter.ToXml(dtFilterParty), ReportFilter.ToXml(dtFilterSalesPerson), DeductRtn, IncPendingChallan,
                ReportFilter.ToXml(dtFilterSeries), ReportType, PrevYearComp, OnlyPending, ChlnTranAlias, ColumnString, OrderByString, NoofRecord);
        }
    }

    /// <summary>
    /// Product-wise purchase: the same report for the purchase transactions.
    /// </summary>
    class wsProductWisePurchase : wsProductWiseSales
    {
    }
}
