using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Reorder report: with a SpFlag it is the not-ordered report of that kind, without one the
    /// reorder report; the product, location and vendor tables go on as filter XML. Neither report
    /// takes the product-wise, regenerate, series or round-to-pack switches, so those go no
    /// further.
    /// </summary>
    class wsReorderReport : wsReports
    {
        public DataSet wsViewData(object MinfromDate, object MintoDate, object MaxfromDate, object MaxtoDate, bool IsMaxProdWise,
            bool IsMinProdWise, DataTable dtFilterProduct, DataTable dtFilterLocation, DataTable dtFilterVendor, bool ConsiderMinSalesOrder,
            bool ConsiderMinIndent, bool ConsiderMinPendingOrder, bool ConsiderMaxSalesOrder, bool ConsiderMaxIndent,
            bool ConsiderMaxPendingOrder, bool ReducePurOrd, string OrderString, bool LocWiseReorder, bool ShowBestVendor,
            int MinNoOfDays, int MaxNoOfDays, bool ProductWise, string SpFlag, bool GenerateData, DataTable dtFilterSeries,
            bool RoundToPacked)
        {
            if (!string.IsNullOrEmpty(SpFlag))
            {
                return wsNotOrderedRpt(MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise,
                    ReportFilter.ToXml(dtFilterProduct), ReportFilter.ToXml(dtFilterLocation), ReportFilter.ToXml(dtFilterVendor),
                    ConsiderMinSalesOrder, ConsiderMinIndent, ConsiderMinPendingOrder, ConsiderMaxSalesOrder, ConsiderMaxIndent,
                    ConsiderMaxPendingOrder, ReducePurOrd, SpFlag, OrderString, MinNoOfDays, MaxNoOfDays);
            }
            return wsReorderRptNew(MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise,
                ReportFilter.ToXml(dtFilterProduct), ReportFilter.ToXml(dtFilterLocation), ReportFilter.ToXml(dtFilterVendor),
                ConsiderMinSalesOrder, ConsiderMinIndent, ConsiderMinPendingOrder, ConsiderMaxSalesOrder, ConsiderMaxIndent,
                ConsiderMaxPendingOrder, ReducePurOrd, OrderString, LocWiseReorder, ShowBestVendor, MinNoOfDays, MaxNoOfDays);
        }
    }
}
