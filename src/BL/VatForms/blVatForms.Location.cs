/*
 * Runs three VAT report procedures, each filtered by transaction type, tax types, a date range and
 * locations. Each public method lines up its argument values and parameter names by position,
 * turns the filter table into XML with LocationFilterXml, and wraps the one returned table in a
 * new DataSet, which also replaces the class's ds member.
 */
namespace BL.VatForms
{
    using System;
    using System.Data;
    using SystemClass;

    /// <summary>
    /// The VAT queries of one stock location (LocationID, 0 for all) and the locations ticked in
    /// the location filter, sent to the procedure as the XML of their table (LocationFilter,
    /// empty when nothing is ticked).
    /// </summary>
    partial class blVatForms
    {
        public DataSet GetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, long LocationID, DataTable dtFilter)
        {
            ds = new DataSet();
            // Values pair with the names on the next line by position, so both arrays must change
            // together.
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, LocationID, LocationFilterXml(dtFilter) };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "LocationID", "LocationFilter" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        public DataSet GetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr, long LocationID, DataTable dtFilter)
        {
            ds = new DataSet();
            // Here the dates come second and TaxTypeStr follows DateFormat, an order that differs
            // from the other two queries.
            object[] objParam = new object[] { TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr, LocationID, LocationFilterXml(dtFilter) };
            string[] ColumnNames = new string[] { "TrnType", "DateFrom", "DateUpTo", "DateFormat", "TaxTypeStr", "LocationID", "LocationFilter" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetBillDetails", ColumnNames, objParam));

            return ds;
        }

        public DataSet GetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, long LocationID, DataTable dtFilter)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, LocationID, LocationFilterXml(dtFilter) };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "LocationID", "LocationFilter" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetSuppWiseDetail", ColumnNames, objParam));

            return ds;
        }

        private static string LocationFilterXml(DataTable dtFilter)
        {
            if (dtFilter == null || dtFilter.Rows.Count == 0)
            {
                return "";
            }
            DataSet dsFilter = new DataSet();
            // A copy is added because a DataTable can belong to only one DataSet, so adding the
            // caller's table would fail when it already has one; the copy also leaves the caller's
            // table untouched.
            dsFilter.Tables.Add(dtFilter.Copy());
            return dsFilter.GetXml();
        }
    }
}
