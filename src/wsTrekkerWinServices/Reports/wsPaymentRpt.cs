using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Collection (payment) report: the account, refer-by, series and salesman tables go on as
    /// filter XML to the collection report; TranType is 'S' for sales.
    /// </summary>
    class wsPaymentRpt : wsReports
    {
        public DataSet wsViewData(DateTime FrmDate, DateTime ToDate, char BasisOf, long FKLocationID, char RptType, DataTable dtFilterAccount,
            DataTable dtFilterReferBy, DataTable dtFilterSeries, DataTable dtFilterSalesPerson, char TranType, string OrderBy)
        {
            return wsCollectionReport(FrmDate, ToDate, BasisOf, FKLocationID, RptType, ReportFilter.ToXml(dtFilterAccount),
                ReportFilter.ToXml(dtFilterReferBy), ReportFilter.ToXml(dtFilterSeries), ReportFilter.ToXml(dtFilterSalesPerson), OrderBy, TranType);
        }
    }
}
