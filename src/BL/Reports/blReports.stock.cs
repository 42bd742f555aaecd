using System;
using System.Data;

namespace BL.Reports
{
    partial class blReports
    {
        /// <summary>
        /// The stock detail (uspStockDetailRpt): the stock as on the date by product (RptType S) or by
        /// lot and location, of the products whose stock has a sign ticked (none: all holding stock),
        /// valued at the stock valuation setting's rate; ColumnString the columns the screen asks for.
        /// </summary>
        public DataSet blStockDetailRpt(string ColumnString, char RptType, DateTime AsOnDate, string LocationFilter, string MfgFilter,
            bool PositiveStock, bool NegativeStock, bool ZeroStock)
        {
            string[] ParameterName = { "ColumnString", "RptType", "AsOnDate", "LocationFilter", "MfgFilter", "PositiveStock", "NegativeStock", "ZeroStock", "RateFlag" };
            object[] Parametervalue = { ColumnString, RptType, AsOnDate, LocationFilter, MfgFilter, PositiveStock, NegativeStock, ZeroStock, SystemClass.General.gblstrStockValCalcOn };
            return SystemClass.GlobalConnection.GetDataSet("uspStockDetailRpt", ParameterName, Parametervalue);
        }
    }
}
