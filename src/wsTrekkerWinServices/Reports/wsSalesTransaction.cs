using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Bill-wise sales: the screen's party, salesman and series tables go on as filter XML to the
    /// bill-wise sales report.
    /// </summary>
    class wsSalesTransaction : wsReports
    {
        public DataSet wsViewData(DateTime fromDate, DateTime toDate, char RptType, string Tran, DataTable dtFilterParty, bool DeductRtn,
            DataTable dtFilterSalesPerson, DataTable dtFilterSeries, string OrderBy)
        {
            return wsBillWiseSalesReport(fromDate, toDate, RptType, Tran, ReportFilter.ToXml(dtFilterParty), DeductRtn,
                ReportFilter.ToXml(dtFilterSalesPerson), ReportFilter.ToXml(dtFilterSeries), OrderBy);
        }
    }

    /// <summary>
    /// Bill-wise purchase, as the bill-wise sales above.
    /// </summary>
    class wsPurchaseTransaction : wsReports
    {
        public DataSet wsViewData(DateTime fromDate, DateTime toDate, char RptType, string Tran, DataTable dtFilterParty, bool DeductRtn,
            DataTable dtFilterSalesPerson, DataTable dtFilterSeries, string OrderBy)
        {
            return wsBillWisePurchaseReport(fromDate, toDate, RptType, Tran, ReportFilter.ToXml(dtFilterParty), DeductRtn,
                ReportFilter.ToXml(dtFilterSalesPerson), ReportFilter.ToXml(dtFilterSeries), OrderBy);
        }
    }
}
