using System;
using System.Data;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// The service of the product-wise report screen (Dravevo.Reports.ProductWiseReport), which
    /// fetches through the wsReports calls every report shares.
    /// </summary>
    class wsProductWiseReport : wsReports
    {
        /// <summary>
        /// The products of each bill of the period: the sales (purchase, as the screen's ReportName says) invoices' lines summed
        /// by bill and product.
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string ReportName, string strFilterProduct, string strFilterLocation, string strFilterParty, DataTable btnSeries)
        {
            return wsSalesReports(dtpFromDate, dtpToDate, ReportName.Contains("Purchase") ? "PINV" : "SINV", strFilterProduct, strFilterLocation, strFilterParty, null, false, false,
                Reports.ReportFilter.ToXml(btnSeries), 'S', false, false, "", "EntryNo,EntryDate,Party,NameToDisplay,", "EntryNo,NameToDisplay", 0);
        }
    }
}
