/*
 * Wraps tax-report stored procedures behind typed methods. Each method packs its arguments into a
 * parameter-name array and a value array paired by position, runs one procedure through
 * GlobalConnection, and returns the result. Overloads of the same procedure differ only in which
 * optional parameters they put into those arrays. Most methods build a new DataSet, add the table
 * to it, keep it in the shared ds field and return it. blGetVATSumAmt returns a decimal, and the
 * blGetTaxAndTurnover pair returns the connection's DataSet directly without touching ds.
 */
namespace BL.VatForms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using VelveMex.DataSets;
    using GeneralClass;
    using ErrorClass;
    using SystemClass;

    partial class blVatForms : blBase
    {
        /// <summary>
        /// Holds the result of the most recent call that assigns it. Each such call replaces it
        /// with a new DataSet, so a DataSet returned earlier is not cleared or refilled by a later
        /// call.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Names and values are paired by position, so both arrays must keep the same length and
        /// order. Here only TrnType, TaxTypeStr and the two dates are sent.
        /// </summary>
        public DataSet GetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// C# picks this overload when the fifth argument is a char and the Boolean overload below
        /// when it is true or false. Neither type converts implicitly to the other, so the two
        /// calls cannot be confused.
        /// </summary>
        public DataSet GetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, char TinFlag)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, TinFlag };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "TinFlag" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Sends GroupByRate in the fifth position; the procedure and the first four values match
        /// the overloads above.
        /// </summary>
        public DataSet GetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Boolean GroupByRate)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "GroupByRate" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Sends both optional values, with GroupByRate ahead of TinFlag in both arrays to match
        /// this signature.
        /// </summary>
        public DataSet GetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Boolean GroupByRate, char TinFlag)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate, TinFlag };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "GroupByRate", "TinFlag" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }


        /// <summary>
        /// Mirrors the four GetTaxTypeWiseTurnover overloads parameter for parameter, but calls
        /// uspGetNetTaxTypeWiseTurnover.
        /// </summary>
        public DataSet GetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetNetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        public DataSet GetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, char TinFlag)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, TinFlag };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "TinFlag" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetNetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        public DataSet GetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Boolean GroupByRate)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "GroupByRate" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetNetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        public DataSet GetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Boolean GroupByRate, char TinFlag)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate, TinFlag };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "GroupByRate", "TinFlag" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetNetTaxTypeWiseTurnover", ColumnNames, objParam));

            return ds;
        }


        /// <summary>
        /// Sends PriceDiffID as a long after the four common values. The two PD overloads differ
        /// only by the trailing GroupByRate flag.
        /// </summary>
        public DataSet blGetTaxTypeWiseTurnoverPD(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo,long PriceDiffID)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, PriceDiffID };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "PriceDiffID" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxTypeWiseTurnoverPD", ColumnNames, objParam));

            return ds;
        }

        public DataSet blGetTaxTypeWiseTurnoverPD(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo,long PriceDiffID,Boolean GroupByRate)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, PriceDiffID, GroupByRate };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "PriceDiffID", "GroupByRate" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxTypeWiseTurnoverPD", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Unlike the turnover methods, the dates come straight after TrnType and TaxTypeStr
        /// follows DateFormat. Any new value must go into both arrays at the same index.
        /// </summary>
        public DataSet GetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr };
            string[] ColumnNames = new string[] { "TrnType", "DateFrom", "DateUpTo", "DateFormat", "TaxTypeStr" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetBillDetails", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// With an int literal as the sixth argument, C# picks the long PartyID overload below,
        /// because int converts implicitly to long but not to char. Only a char argument reaches
        /// this TinFlag version.
        /// </summary>
        public DataSet GetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr,char TinFlag)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr, TinFlag };
            string[] ColumnNames = new string[] { "TrnType", "DateFrom", "DateUpTo", "DateFormat", "TaxTypeStr", "TinFlag" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetBillDetails", ColumnNames, objParam));

            return ds;
        }


        public DataSet GetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr, long PartyID)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr, PartyID };
            string[] ColumnNames = new string[] { "TrnType", "DateFrom", "DateUpTo", "DateFormat", "TaxTypeStr", "PartyID" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetBillDetails", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Adds DIXFlag after PartyID, so through these overloads DIXFlag can only be sent together
        /// with a party id.
        /// </summary>
        public DataSet GetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr, long PartyID, Boolean DIXFlag)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr, PartyID, DIXFlag };
            string[] ColumnNames = new string[] { "TrnType", "DateFrom", "DateUpTo", "DateFormat", "TaxTypeStr", "PartyID", "DIXFlag" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetBillDetails", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// The plain overload sends only four values, with no party, flag or grouping option.
        /// </summary>
        public DataSet GetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetSuppWiseDetail", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// PartyID and DIXFlag are listed with null values so that GroupByRate sits in the seventh
        /// position. Unlike the other GetSuppWiseDetail overloads, these two names are sent rather
        /// than left out of the arrays.
        /// </summary>
        public DataSet GetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Boolean GroupByRate)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, null, null, GroupByRate };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "PartyID", "DIXFlag", "GroupByRate" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetSuppWiseDetail", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// A call with an int as the fifth argument lands here, since int widens to long. A true or
        /// false value selects the GroupByRate overload above instead.
        /// </summary>
        public DataSet GetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, long PartyID)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, PartyID };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "PartyID" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetSuppWiseDetail", ColumnNames, objParam));

            return ds;
        }

        public DataSet GetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, long PartyID, Boolean DIXFlag)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo, PartyID, DIXFlag };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo", "PartyID", "DIXFlag" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetSuppWiseDetail", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// This procedure has a single overload, so no party, flag or grouping option can be sent
        /// to it.
        /// </summary>
        public DataSet GetSuppCategoryWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetSuppCategoryWiseDetail", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Unlike the other methods, the dates arrive as strings and are sent unchanged, so their
        /// format is whatever the caller built. Category sits between TrnType and TaxTypeStr.
        /// </summary>
        public DataSet blGetCategoryTaxWiseTurnover(string TrnType, string Category, string TaxTypeStr, string DateFrom, string DateUpTo)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, Category, TaxTypeStr, DateFrom, DateUpTo };
            string[] ColumnNames = new string[] { "TrnType", "Category", "TaxTypeStr", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetCategoryTaxWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Takes DateTime dates and no Category value, and calls a different procedure from
        /// blGetCategoryTaxWiseTurnover.
        /// </summary>
        public DataSet blGetTaxCategoryWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxCategoryWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Same parameters as blGetTaxCategoryWiseTurnover, sent to
        /// uspGetNetTaxCategoryWiseTurnover.
        /// </summary>
        public DataSet blGetNetTaxCategoryWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo)
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType, TaxTypeStr, DateFrom, DateUpTo };
            string[] ColumnNames = new string[] { "TrnType", "TaxTypeStr", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetNetTaxCategoryWiseTurnover", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Six transaction-type strings go out as separate values TrnType1 to TrnType6, so a caller
        /// must supply all six arguments even when it needs fewer.
        /// </summary>
        public DataSet blGetMonthWiseDetail(string TrnType1, string TrnType2,string TrnType3, string TrnType4,string TrnType5, string TrnType6, DateTime DateFrom, DateTime DateUpTo) 
        {
            ds = new DataSet();
            object[] objParam = new object[] { TrnType1, TrnType2,TrnType3,TrnType4,TrnType5,TrnType6, DateFrom, DateUpTo};
            string[] ColumnNames = new string[] { "TrnType1", "TrnType2", "TrnType3", "TrnType4", "TrnType5", "TrnType6", "DateFrom", "DateUpTo" };
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetMonthWiseDetail", ColumnNames, objParam));

            return ds;
        }

        /// <summary>
        /// Reads one value instead of a table and converts the GetScallerValue result with
        /// SwilConvert.ToDecimal. DateStr is sent as a string, not a DateTime.
        /// </summary>
        public decimal blGetVATSumAmt(string Type, string DateStr)
        {
            object[] objParam = new object[] { Type, DateStr };
            string[] ColumnNames = new string[] { "Type", "DateStr" };
            return SwilConvert.ToDecimal(GlobalConnection.GetScallerValue("uspGetVATSumAmt", ColumnNames, objParam));
        }

        /// <summary>
        /// Calls the procedure with no parameters, through the GetDataTable overload that takes
        /// only a name.
        /// </summary>
        public DataSet blGetTaxElements()
        {
            ds = new DataSet();
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetTaxElements"));
            return ds;
        }

        /// <summary>
        /// The four VAT input and output methods share one shape: dates first and TaxTypeStr last,
        /// with both arrays built inline. Only the procedure name changes between them.
        /// </summary>
        public DataSet blGetVATInputTaxMonthly(DateTime DateFrom, DateTime DateUpTo,string TaxTypeStr)
        {
            ds = new DataSet();
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetVATInputTaxMonthly", new String[] { "DateFrom", "DateUpTo", "TaxTypeStr" }, new object[] { DateFrom, DateUpTo, TaxTypeStr }));
            return ds;
        }

        public DataSet blGetVATInputTaxYearly(DateTime DateFrom, DateTime DateUpTo,string TaxTypeStr)
        {
            ds = new DataSet();
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetVATInputTaxYearly", new String[] { "DateFrom", "DateUpTo", "TaxTypeStr" }, new object[] { DateFrom, DateUpTo, TaxTypeStr }));
            return ds;
        }

        public DataSet blGetVATOutputTaxMonthly(DateTime DateFrom, DateTime DateUpTo, string TaxTypeStr)
        {
            ds = new DataSet();
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetVATOutputTaxMonthly", new String[] { "DateFrom", "DateUpTo", "TaxTypeStr" }, new object[] { DateFrom, DateUpTo, TaxTypeStr }));
            return ds;
        }

        public DataSet blGetVATOutputTaxYearly(DateTime DateFrom, DateTime DateUpTo, string TaxTypeStr)
        {
            ds = new DataSet();
            ds.Tables.Add(GlobalConnection.GetDataTable("uspGetVATOutputTaxYearly", new String[] { "DateFrom", "DateUpTo", "TaxTypeStr" }, new object[] { DateFrom, DateUpTo, TaxTypeStr }));
            return ds;
        }

        /// <summary>
        /// Returns the DataSet built by GetDataSet itself instead of wrapping a table in a new one,
        /// so the ds field keeps its previous value.
        /// </summary>
        public DataSet blGetTaxAndTurnover(DateTime DateFrom, DateTime DateUpTo)
        {
            return GlobalConnection.GetDataSet("uspGetTaxAndTurnover", new string[] { "DateFrom", "DateUpTo" }, new object[] { DateFrom, DateUpTo });
        }

        /// <summary>
        /// Adds TinFlag as a third parameter; passing a char as the third argument selects this
        /// overload.
        /// </summary>
        public DataSet blGetTaxAndTurnover(DateTime DateFrom, DateTime DateUpTo,char TinFlag)
        {
            return GlobalConnection.GetDataSet("uspGetTaxAndTurnover", new string[] { "DateFrom", "DateUpTo", "TinFlag" }, new object[] { DateFrom, DateUpTo, TinFlag });
        }
    }
}
