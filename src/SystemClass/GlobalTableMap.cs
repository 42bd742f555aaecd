using System.Data;
using System.Data.Common;

namespace SystemClass
{
    /// <summary>
    /// Table maps of the mapped reads and saves (GetMappedDataSet, SetMappedDataSet): the
    /// procedure's result is read into a table named by the map, and a DataSet going back to the
    /// database carries the database field names as its column captions.
    /// </summary>
    public static class GlobalTableMap
    {
        /// <summary>
        /// The mapping for a fill under mapName: the result set named mapName goes into the table
        /// mapName, its columns under their own names.
        /// </summary>
        public static DataTableMapping ForwardMapping(string mapName)
        {
            return new DataTableMapping(mapName, mapName);
        }

        /// <summary>
        /// Sets each column's caption back to its field name, so column captions name the
        /// database fields again. The same DataSet is returned.
        /// </summary>
        public static DataSet ReverseMapping(DataSet ds, string mapName)
        {
            foreach (DataTable dt in ds.Tables)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    dc.Caption = dc.ColumnName;
                }
            }
            return ds;
        }
    }
}
