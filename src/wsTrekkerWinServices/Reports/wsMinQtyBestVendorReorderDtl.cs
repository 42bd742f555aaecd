using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Minimum-quantity reorder with the best vendor of each product: the product, vendor and
    /// manufacturer tables go on as filter XML, PrintSeqNo picks an earlier run to print. The
    /// report is not kept by location and counts no current run, so those go no further.
    /// </summary>
    class wsMinQtyBestVendorReorderDtl : wsReports
    {
        public DataSet wsViewData(long PrintSeqNo, bool PrintOth, DataTable dtFilterProduct, DataTable dtFilterLocation, DataTable dtFilterVendor,
            DataTable dtFilterManufacturer, DateTime AsOnDate, long CurrentRun, bool lRegenerate)
        {
            return wsMinQtyBestVendorReOrdRpt(AsOnDate, PrintOth, ReportFilter.ToXml(dtFilterProduct), ReportFilter.ToXml(dtFilterVendor),
                PrintSeqNo, lRegenerate, ReportFilter.ToXml(dtFilterManufacturer));
        }
    }
}
