using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Rate and lot stock of one product: over the picked locations (as filter XML) when the
    /// screen has a location table, else over its own location.
    /// </summary>
    class wsRateNStockQuery : wsReports
    {
        public DataSet wsViewData(long ProdId, string LocationID, bool LocationWise, DataTable dtFilterLocation)
        {
            string Location = ReportFilter.ToXml(dtFilterLocation);
            return wsRateAndLotStock(ProdId, Location ?? LocationID, LocationWise);
        }
    }
}
