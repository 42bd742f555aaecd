using System;
using System.Data;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The Excel export of the masters and grids (ExportData), and the product sheet read back.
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

        /// <summary>
        /// Exports the products (those of the filter; all with none) with the columns chosen
        /// ("field As [caption]", ...) to Excel, on a sheet named as given, "Product" when no
        /// name is given; DSImportFromExcelProduct reads that sheet back.
        /// </summary>
        public static bool GetProductExcel(string strColumns, string SheetName, string ProductFilter)
        {
            wsProduct objProduct = new wsProduct();
            DataSet dsProduct = objProduct.wsGetProductExcel(strColumns, ProductFilter);
            if (dsProduct == null || dsProduct.Tables.Count == 0)
            {
                return false;
            }
            dsProduct.Tables[0].TableName = SheetName == "" ? "Product" : SheetName;
            return Base.ExportData.ExportToExcel(dsProduct);
        }

        /// <summary>
        /// The products of an Excel file written by GetProductExcel: its "Product" sheet, the
        /// column captions as the headers (the caller turns them back into field names).
        /// </summary>
        public static DataSet DSImportFromExcelProduct(string FileName)
        {
            wsGeneralService objService = new wsGeneralService();
            return objService.wsExecuteExcelQuery(FileName, "Product");
        }
    }
}
