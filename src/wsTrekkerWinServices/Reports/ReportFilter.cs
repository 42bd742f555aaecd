using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// The report screens hand their filters (accounts, parties, series, products, locations ...)
    /// to the services as tables of the picked IDs; the report procedures take the same filter as
    /// DataSet XML, as the filter buttons write it: a NewDataSet holding Table1 rows (for example
    /// &lt;NewDataSet&gt;&lt;Table1&gt;&lt;PKID&gt;5&lt;/PKID&gt;&lt;/Table1&gt;&lt;/NewDataSet&gt;).
    /// </summary>
    static class ReportFilter
    {
        /// <summary>
        /// No table, or a table without rows, is no filter: null, as the filter buttons leave it.
        /// </summary>
        public static string ToXml(DataTable dtFilter)
        {
            if (dtFilter == null || dtFilter.Rows.Count == 0)
            {
                return null;
            }
            DataSet dsFilter = new DataSet();
            DataTable dtCopy = dtFilter.Copy();
            dtCopy.TableName = "Table1";
            dsFilter.Tables.Add(dtCopy);
            return dsFilter.GetXml();
        }
    }
}
