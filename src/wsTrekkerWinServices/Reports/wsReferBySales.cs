using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Refer-by wise sales: the refer-by report with the product, location and refer-by tables as
    /// filter XML. The report groups by what RptType and BasisOf say; GroupOn (product "P" or
    /// customer "C" tab), DeductRtn and the series table are not among its inputs.
    /// </summary>
    class wsReferBySales : wsReports
    {
        public DataSet wsViewData(DateTime fromDate, DateTime toDate, char RptType, char BasisOf, DataTable dtFilterProduct,
            DataTable dtFilterLocation, DataTable dtFilterReferBy, string OrderString, string GroupOn, bool DeductRtn, DataTable dtFilterSeries)
        {
            return wsReferByRpt(fromDate, toDate, ReportFilter.ToXml(dtFilterReferBy), RptType, BasisOf, OrderString,
                ReportFilter.ToXml(dtFilterProduct), ReportFilter.ToXml(dtFilterLocation));
        }
    }
}
