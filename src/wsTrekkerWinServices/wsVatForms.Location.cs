/*
 * Forwards turnover, bill-detail and supplier-wise VAT queries to objVatForms, each bounded by a
 * date range, one location ID and a location filter table.
 */
using System;
using System.Data;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// The VAT queries of one stock location and the locations ticked in the location filter.
    /// </summary>
    partial class wsVatForms
    {
        /// <summary>
        /// The filter table goes through as a DataTable; unlike the reports service, it is not
        /// turned into XML before the call.
        /// </summary>
        public DataSet wsGetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Int64 LocationID, DataTable dtFilter) { return objVatForms.GetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo, LocationID, dtFilter); }

        /// <summary>
        /// DateFormat is the one argument the other two queries lack, and it is passed through
        /// untouched.
        /// </summary>
        public DataSet wsGetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr, Int64 LocationID, DataTable dtFilter) { return objVatForms.GetBillDetails(TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr, LocationID, dtFilter); }

        public DataSet wsGetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Int64 LocationID, DataTable dtFilter) { return objVatForms.GetSuppWiseDetail(TrnType, TaxTypeStr, DateFrom, DateUpTo, LocationID, dtFilter); }
    }
}
