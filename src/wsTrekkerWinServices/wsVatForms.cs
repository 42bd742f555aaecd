/*
 * Serves VAT reports by forwarding each call to one blVatForms built in the constructor and
 * returning its DataSet or decimal unchanged. Most reports share a transaction type, a tax type
 * string and a date range. Overloads add optional switches: a char TinFlag, a bool GroupByRate, a
 * party ID, a price-difference ID or a DIXFlag. The business methods are reached under both
 * bl-prefixed and plain names, so check each wrapper's target before renaming.
 */
using System;
using System.Data;
using BL.VatForms;

namespace wsTrekkerWinServices
{
    partial class wsVatForms:wsBase
    {
        /// <summary>
        /// Created once in the constructor and shared by every report call.
        /// </summary>
        blVatForms objVatForms;

        public wsVatForms()
        {
            objVatForms = new blVatForms();
        }

        /// <summary>
        /// The four overloads differ only in trailing switches: none, a char TinFlag, a bool
        /// GroupByRate, or both with GroupByRate first. A char literal selects the TinFlag version
        /// and a bool selects the GroupByRate one.
        /// </summary>
        public DataSet wsGetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo) { return objVatForms.GetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo); }

        public DataSet wsGetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, char TinFlag) { return objVatForms.GetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo, TinFlag); }

        public DataSet wsGetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, bool GroupByRate) { return objVatForms.GetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate); }

        public DataSet wsGetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, bool GroupByRate, char TinFlag) { return objVatForms.GetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate, TinFlag); }

        /// <summary>
        /// The net turnover variant has the same overload set as above, each mapping to the
        /// matching GetNetTaxTypeWiseTurnover overload.
        /// </summary>
        public DataSet wsGetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo) { return objVatForms.GetNetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo); }

        public DataSet wsGetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, char TinFlag) { return objVatForms.GetNetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo, TinFlag); }

        public DataSet wsGetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, bool GroupByRate) { return objVatForms.GetNetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate); }

        public DataSet wsGetNetTaxTypeWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, bool GroupByRate, char TinFlag) { return objVatForms.GetNetTaxTypeWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate, TinFlag); }

        /// <summary>
        /// PriceDiffID gets its own method name rather than another overload of the above, so this
        /// Int64 cannot be confused with the switches there.
        /// </summary>
        public DataSet wsGetTaxTypeWiseTurnoverPD(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Int64 PriceDiffID)
        {  return objVatForms.blGetTaxTypeWiseTurnoverPD(TrnType, TaxTypeStr, DateFrom, DateUpTo, PriceDiffID); }

        public DataSet wsGetTaxTypeWiseTurnoverPD(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Int64 PriceDiffID, bool GroupByRate)
        {  return objVatForms.blGetTaxTypeWiseTurnoverPD(TrnType, TaxTypeStr, DateFrom, DateUpTo, PriceDiffID,GroupByRate); }

        /// <summary>
        /// Here DateFormat and TaxTypeStr follow the dates, the reverse of the methods above where
        /// TaxTypeStr comes first. Both are strings, so swapping them compiles and silently changes
        /// what is passed.
        /// </summary>
        public DataSet wsGetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr) { return objVatForms.GetBillDetails(TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr); }

        public DataSet wsGetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr, Int64 PartyID) { return objVatForms.GetBillDetails(TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr, PartyID); }

        /// <summary>
        /// DIXFlag is only offered together with PartyID.
        /// </summary>
        public DataSet wsGetBillDetails(string TrnType, DateTime DateFrom, DateTime DateUpTo, string DateFormat, string TaxTypeStr, Int64 PartyID, bool DIXFlag) { return objVatForms.GetBillDetails(TrnType, DateFrom, DateUpTo, DateFormat, TaxTypeStr, PartyID,DIXFlag); }

        public DataSet wsGetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo) { return objVatForms.GetSuppWiseDetail(TrnType, TaxTypeStr, DateFrom, DateUpTo); }

        /// <summary>
        /// The bool and Int64 overloads sit side by side, and no char overload exists here. A char
        /// argument therefore converts implicitly to Int64 and binds to the PartyID version.
        /// </summary>
        public DataSet wsGetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, bool GroupByRate) { return objVatForms.GetSuppWiseDetail(TrnType, TaxTypeStr, DateFrom, DateUpTo, GroupByRate); }

        public DataSet wsGetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Int64 PartyID) { return objVatForms.GetSuppWiseDetail(TrnType, TaxTypeStr, DateFrom, DateUpTo, PartyID); }

        public DataSet wsGetSuppWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo, Int64 PartyID, bool DIXFlag) { return objVatForms.GetSuppWiseDetail(TrnType, TaxTypeStr, DateFrom, DateUpTo, PartyID, DIXFlag); }

        public DataSet wsGetSuppCategoryWiseDetail(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo) { return objVatForms.GetSuppCategoryWiseDetail(TrnType, TaxTypeStr, DateFrom, DateUpTo); }

        /// <summary>
        /// Only this report takes its dates as strings, passed through unformatted, and it adds a
        /// Category string between the transaction and tax types.
        /// </summary>
        public DataSet wsGetCategoryTaxWiseTurnover(string TrnType, string Category, string TaxTypeStr, string DateFrom, string DateUpTo) { return objVatForms.blGetCategoryTaxWiseTurnover(TrnType, Category, TaxTypeStr, DateFrom, DateUpTo); }

        public DataSet wsGetTaxCategoryWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo) { return objVatForms.blGetTaxCategoryWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo); }
        
        public DataSet wsGetNetTaxCategoryWiseTurnover(string TrnType, string TaxTypeStr, DateTime DateFrom, DateTime DateUpTo) { return objVatForms.blGetNetTaxCategoryWiseTurnover(TrnType, TaxTypeStr, DateFrom, DateUpTo); }

        /// <summary>
        /// Six transaction type strings are forwarded positionally along with the date range, in
        /// the order given.
        /// </summary>
        public DataSet wsGetMonthWiseDetail(string TrnType1, string TrnType2, string TrnType3, string TrnType4, string TrnType5, string TrnType6, DateTime DateFrom, DateTime DateUpTo) { return objVatForms.blGetMonthWiseDetail(TrnType1, TrnType2, TrnType3, TrnType4, TrnType5, TrnType6, DateFrom, DateUpTo); }

        /// <summary>
        /// Returns a decimal rather than a DataSet, and takes the date as a single string, not a
        /// range.
        /// </summary>
        public decimal wsGetVATSumAmt(string Type, string DateStr) { return objVatForms.blGetVATSumAmt(Type, DateStr); }

        public DataSet wsGetTaxElements() { return objVatForms.blGetTaxElements(); }

        /// <summary>
        /// The monthly and yearly input and output tax calls put the date range first and the tax
        /// type string last.
        /// </summary>
        public DataSet wsGetVATInputTaxMonthly(DateTime DateFrom, DateTime DateUpTo, string TaxTypeStr) { return objVatForms.blGetVATInputTaxMonthly(DateFrom, DateUpTo, TaxTypeStr); }

        public DataSet wsGetVATInputTaxYearly(DateTime DateFrom, DateTime DateUpTo, string TaxTypeStr) { return objVatForms.blGetVATInputTaxYearly(DateFrom, DateUpTo, TaxTypeStr); }

        public DataSet wsGetVATOutputTaxMonthly(DateTime DateFrom, DateTime DateUpTo, string TaxTypeStr) { return objVatForms.blGetVATOutputTaxMonthly(DateFrom, DateUpTo, TaxTypeStr); }

        public DataSet wsGetVATOutputTaxYearly(DateTime DateFrom, DateTime DateUpTo, string TaxTypeStr) { return objVatForms.blGetVATOutputTaxYearly(DateFrom, DateUpTo, TaxTypeStr); }

        /// <summary>
        /// There are two overloads, one with and one without the char TinFlag.
        /// </summary>
        public DataSet wsGetTaxAndTurnover(DateTime DateFrom, DateTime DateUpTo) { return objVatForms.blGetTaxAndTurnover(DateFrom, DateUpTo); }
       
        public DataSet wsGetTaxAndTurnover(DateTime DateFrom, DateTime DateUpTo, char TinFlag) { return objVatForms.blGetTaxAndTurnover(DateFrom, DateUpTo,TinFlag); }
       
    }
}
