using System;
using System.Data;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The Excel export of the masters and grids (ExportData).
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// Exports the tables of the set to Excel, a sheet each named after its table.
        /// </summary>
        public static bool ExportToExcel(DataSet dsExport)
        {
            return Base.ExportData.ExportToExcel(dsExport);
        }

        /// <summary>
        /// Exports the rows the grid is bound to (its table, or its data member of a set).
        /// </summary>
        public static bool ExportToExcel(C1TrueDBGrid dgExport)
        {
            DataTable dtExport = dgExport.DataSource as DataTable;
            if (dtExport == null && dgExport.DataSource is DataSet)
            {
                dtExport = ((DataSet)dgExport.DataSource).Tables[dgExport.DataMember];
            }
            if (dtExport == null)
            {
                return false;
            }
            return Base.ExportData.ExportToExcel(dtExport);
        }
    }
}
