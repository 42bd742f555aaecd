/*
 * Fetches report datasets for purchase, sales, item, payroll, account and return views by running
 * named stored procedures through SystemClass.GlobalConnection.GetDataSet. Each public method
 * builds a list of parameter names and a matching list of values that pair by position, sometimes
 * turns empty filter strings into null, runs one procedure and returns the DataSet it gets back.
 * Every method also stores that result in the shared dsMis field before returning it, so the field
 * holds only the latest query's result. The item methods add the inherited gblstrStockValCalcOn
 * value as the RateFlag parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BL;



namespace BL.Reports
{
    /// <summary>
    /// Derives from blBase, which supplies gblstrStockValCalcOn because the class is not partial
    /// and declares no such member. With no access modifier, the class is internal to its assembly.
    /// </summary>
    class blMISViews : blBase
    {

        /// <summary>
        /// Every method overwrites this field, so after two calls on one instance it points at the
        /// second result. The first caller still holds its own reference. The empty DataSet created
        /// here is replaced on the first call.
        /// </summary>
        DataSet dsMis = new DataSet();
        /// <summary>
        /// Shared name list used by blAccVoucherDtl, whose value array must follow the same order:
        /// fromDate, then toDate.
        /// </summary>
        string[] paramArray = { "fromDate", "toDate" };
        string[] paramArrayWithRateFlag = { "fromDate", "toDate", "RateFlag" };

        #region Purchase
        /// <summary>
        /// Only the series filter is converted: an empty string becomes null, while the product
        /// filter is sent exactly as given. A null strFilterSeries throws NullReferenceException at
        /// the Length check before any query runs.
        /// </summary>
        public DataSet blPurchVendWise(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            // Example: series "" and product "" send SeriesFilter null and ProductFilter "". A
            // series of " " is not length zero and no Trim is applied, so it is sent unchanged.
            object[] paramValue2={fromDate, toDate,(strFilterSeries.Length==0?null:strFilterSeries),strFilterProduct};

            // Names and values pair by index, so the four entries of each array must stay in the
            // same order.
            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchVendWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Passes both filters untouched, so empty strings reach the procedure as empty strings
        /// rather than null. Because nothing is dereferenced, a null filter does not throw here.
        /// </summary>
        public DataSet blPurchDueOrders(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            object[] paramValue2 = { fromDate, toDate,strFilterSeries ,strFilterProduct};

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchDueOrders", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Each filter is trimmed only for the emptiness test. A filter of spaces only becomes
        /// null, but a non-blank one is sent with its original spacing, not the trimmed text. Any
        /// null filter argument throws NullReferenceException from Trim.
        /// </summary>
        public DataSet blPurchCategWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "SeriesFilter" };
            // Example: product "  ", location "L1" and series "" send ProductFilter null,
            // LocationFilter "L1" and SeriesFilter null.
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation), (strFilterSeries.Trim().Length==0?null:strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("UspMisPurchCateWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Same pass-through handling as blPurchDueOrders: series and product are sent unchanged,
        /// in that order.
        /// </summary>
        public DataSet blPurchDateWise(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            object[] paramValue2 = { fromDate, toDate,strFilterSeries,strFilterProduct };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchDateWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// NoOfRecords and the two dates are not checked here, so zero, negative counts or a
        /// reversed date range are left to the procedure.
        /// </summary>
        public DataSet blPurchProductWise(DateTime fromDate, DateTime toDate, Int32 NoOfRecords, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromdate", "todate", "NoOfRecords", "ProductFilter", "@LocationFilter","SeriesFilter" };
            // Values go in the order product, location, series, which differs from the
            // series-then-product order of the four-filter methods. Callers must follow this
            // signature's argument order.
            object[] paramValue2 = { fromDate, toDate, NoOfRecords, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation),(strFilterSeries.Trim().Length==0?null:strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("UspMisPurchProductWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Applies the same trim-then-null rule as blPurchCategWise to all three filters, so a null
        /// argument throws before the query.
        /// </summary>
        public DataSet blPurchBrandWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter","SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation ),(strFilterSeries.Trim().Length==0?null:strFilterSeries )};

            dsMis = SystemClass.GlobalConnection.GetDataSet("UspMisPurchBrandWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Same three-filter conversion as blPurchBrandWise, sent to UspMisPurchMktCompWise.
        /// </summary>
        public DataSet blPurchMktCompWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter","SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length == 0 ? null : strFilterLocation), (strFilterSeries.Trim().Length == 0 ? null : strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("UspMisPurchMktCompWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Compares product and location to "" instead of trimming, so only an exact empty string
        /// becomes null. A null stays null without throwing, and "  " is sent as is. The series
        /// filter gets no conversion.
        /// </summary>
        public DataSet blPurchTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "SeriesFilter" };
            // Example: product "", location " " and series "" send ProductFilter null,
            // LocationFilter " " and SeriesFilter "".
            object[] paramValue2 = { fromDate, toDate, ProductFilter == "" ? null : ProductFilter, LocationFilter == "" ? null : LocationFilter,strFilterSeries  };

            dsMis = SystemClass.GlobalConnection.GetDataSet("UspMisPurchTaxWise", paramArray2, paramValue2);

            return dsMis;
        }

        #endregion

        #region Sales

        /// <summary>
        /// Sends series, then product, unchanged; neither empty nor null is converted.
        /// </summary>
        public DataSet blSalesSalesPerWise(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            object[] paramValue2 = { fromDate, toDate, strFilterSeries, strFilterProduct };

            dsMis = SystemClass.GlobalConnection.GetDataSet("UspMisSalesSalesPerWise", paramArray2, paramValue2);
            return dsMis;
        }

        /// <summary>
        /// Unlike blPurchTaxWise, the series filter is converted too. Each of the three filters
        /// becomes null only when it equals "" exactly, and a null argument passes through as null.
        /// </summary>
        public DataSet blSalesTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, ProductFilter == "" ? null : ProductFilter, LocationFilter == "" ? null : LocationFilter,strFilterSeries==""?null:strFilterSeries  };

            dsMis = SystemClass.GlobalConnection.GetDataSet("UspMisSalesTaxWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Runs uspMisUserDateWiseCash with the dates and both filters untouched. Its return-side
        /// counterpart is blMisSalesRtnBillRpt.
        /// </summary>
        public DataSet blMisSalesBillRpt(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            object[] paramValue2 = { fromDate, toDate, strFilterSeries, strFilterProduct };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisUserDateWiseCash", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// RptType, BasisOf and FlagSalePurchase are boxed as char, and FKLocationID and
        /// NoofRecords as long. No filter is converted, so an empty strFilterSeries is sent as an
        /// empty string.
        /// </summary>
        public DataSet blTopCollectionRpt(DateTime fromDate, DateTime toDate, char RptType, char BasisOf, long FKLocationID, char FlagSalePurchase, string strFilterSeries, long NoofRecords)
        {
            // The eight names pair with the eight values by position. Adding or reordering one
            // entry requires the same change in both arrays.
            string[] paramArray2 = { "FromDate", "ToDate", "RptType", "BasisOf", "FKLocationID", "FlagSalePurchase","strFilterSeries","NoofRecords"};
            object[] paramValue2 ={fromDate, toDate,RptType, BasisOf,FKLocationID , FlagSalePurchase,strFilterSeries,NoofRecords};

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspTopCollection", paramArray2, paramValue2);

            return dsMis;
        }
        #endregion

        #region Item

        /// <summary>
        /// Inserts gblstrStockValCalcOn as the third value, RateFlag, between the dates and the
        /// filters. Product and location become null when blank after trimming, and a null argument
        /// throws from Trim.
        /// </summary>
        public DataSet blItemCatgWise(DateTime fromDate, DateTime toDate, string StrFilterProduct, string StrFilterLocation)
        {
            string[] paramArray2 = { "fromdate", "todate", "RateFlag", "ProductFilter", "LocationFilter" };
            object[] paramValue2 = { fromDate, toDate, gblstrStockValCalcOn, StrFilterProduct.Trim().Length==0?null:StrFilterProduct, StrFilterLocation.Trim().Length==0?null:StrFilterLocation };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisItemCatgWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Same parameter layout and blank-to-null handling as blItemCatgWise, sent to
        /// uspMisItemMktWise.
        /// </summary>
        public DataSet blItemMktWise(DateTime fromDate, DateTime toDate, string StrFilterProduct, string StrFilterLocation)
        {
            string[] paramArray2 = { "fromDate", "toDate", "RateFlag", "ProductFilter", "LocationFilter" };
            object[] paramValue2 = { fromDate, toDate, gblstrStockValCalcOn, StrFilterProduct.Trim().Length==0?null:StrFilterProduct, StrFilterLocation.Trim().Length==0?null:StrFilterLocation };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisItemMktWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Takes no date range. RateFlag comes from gblstrStockValCalcOn, and both filters are sent
        /// unchanged, so empty strings stay empty and a null does not throw.
        /// </summary>
        public DataSet blItemMaxStock(Int32 NoOfRecords, string StrFilterProduct, string StrFilterLocation)
        {
            string[] paramArray2 = { "NoOfRecords", "RateFlag", "ProductFilter", "LocationFilter" };
            object[] paramValue2 = { NoOfRecords, gblstrStockValCalcOn, StrFilterProduct, StrFilterLocation };
            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisItemMaxStock", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// RateFlag is the last value here rather than the third. Product and location become null
        /// when blank after trimming.
        /// </summary>
        public DataSet blItemNotSold(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "RateFlag" };
            object[] paramValue2 = { fromDate, toDate, strFilterProduct.Trim().Length==0?null:strFilterProduct, strFilterLocation.Trim().Length==0?null:strFilterLocation, gblstrStockValCalcOn };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisItemNotSold", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Keeps RateFlag last like blItemNotSold but passes both filters without conversion.
        /// </summary>
        public DataSet blItemMinLevel(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "RateFlag" };
            object[] paramValue2 = { fromDate, toDate, strFilterProduct, strFilterLocation, gblstrStockValCalcOn };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisItemMinLevel", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Sends the same five values in the same order as blItemMinLevel, to uspMisItemMaxLevel.
        /// </summary>
        public DataSet blItemMaxLevel(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "RateFlag" };
            object[] paramValue2 = { fromDate, toDate, strFilterProduct, strFilterLocation, gblstrStockValCalcOn };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisItemMaxLevel", paramArray2, paramValue2);

            return dsMis;
        }
        #endregion

        #region Payroll

        /// <summary>
        /// Uses the GetDataSet overload that takes only a procedure name, so no parameters are
        /// sent.
        /// </summary>
        public DataSet blPayrollEmpList()
        {
             dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPayrollEmpList");

             return dsMis;
        }

        /// <summary>
        /// Sends Status as given; neither empty nor null is converted.
        /// </summary>
        public DataSet blPayrollEmpListSt(string Status)
        {
            string[] paramArray2 = { "Status"};
            object[] paramValue2 = { Status };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPayrollEmpListSt", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Parameterless, like blPayrollEmpList.
        /// </summary>
        public DataSet blPayrollTopSalesPerson()
        {
               dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPayrollTopSalesPerson");
             
            return dsMis;
        }

        /// <summary>
        /// EmpID is boxed as a long and sent as the only parameter.
        /// </summary>
        public DataSet blPayrollLeaveRec(long EmpID)
        {
            string[] paramArray2 = { "EmpID"};
            object[] paramValue2 = { EmpID };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMISPayrollLeaveRec", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// MonthID and SalYear are long values with no range check, so zero or negative numbers
        /// reach the procedure unchanged.
        /// </summary>
        public DataSet blPayrollEmpSalStur(long EmpID,long MonthID,long SalYear)
        {
            string[] paramArray2 = { "EmpID" ,"MonthID","SalYear"};
            object[] paramValue2 = { EmpID ,MonthID,SalYear };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMISPayrollSalStur", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Sends the same three values as blPayrollEmpSalStur, to uspMISPayrollSalDetail.
        /// </summary>
        public DataSet blPayrollEmpSalDetail(long EmpID, long MonthID, long SalYear)
        {
            string[] paramArray2 = { "EmpID", "MonthID", "SalYear" };
            object[] paramValue2 = { EmpID, MonthID, SalYear };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMISPayrollSalDetail", paramArray2, paramValue2);

            return dsMis;
        }
        public DataSet blPRHeadval(long EmpID, long MonthID, long SalYear)
        {
            // Names and values pair by position, so the value received as EmpID is bound to the
            // parameter named HeadID.
            string[] paramArray2 = { "HeadID", "MonthID", "SalYear" };
            object[] paramValue2 = { EmpID, MonthID, SalYear };
            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPRSalHeadVal", paramArray2, paramValue2);
            return dsMis;
        }
        #endregion

        #region   Account

        /// <summary>
        /// Parameterless, like blAccHeadList and blAccVendorDtl.
        /// </summary>
        public DataSet blAccGroupList()
        {
            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisAccGroupList");

            return dsMis;
        }

        public DataSet blAccHeadList()
        {
            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisAccHeadList");

            return dsMis;
        }

        /// <summary>
        /// Reuses the class-level paramArray for the names and builds only the values. The order
        /// fromDate, toDate must match that field.
        /// </summary>
        public DataSet blAccVoucherDtl(DateTime fromDate, DateTime toDate)
        {
            object[] paramValue2 = { fromDate, toDate };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisAccVoucherDtl", paramArray, paramValue2);

            return dsMis;
        }

        public DataSet blAccVendorDtl()
        {
            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisAccVendorDtl");

            return dsMis;
        }

        #endregion

        #region   Sales Return

        /// <summary>
        /// Six values in the order dates, NoOfRecords, product, location, series. Blank filters
        /// become null after trimming, and a null filter throws from Trim.
        /// </summary>
        public DataSet blSalesRtnBestSold(DateTime fromDate, DateTime toDate, Int32 NoOfRecords, string strFilterProduct, string strFilterLocation, string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "NoOfRecords", "ProductFilter", "LocationFilter", "SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, NoOfRecords, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation), (strFilterSeries.Trim().Length==0?null:strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisSalesReturnBestSold", paramArray2, paramValue2);
            return dsMis;
        }
        /// <summary>
        /// Three trimmed filters, each becoming null when blank, as in blPurchCategWise.
        /// </summary>
        public DataSet blSalesRtnCategoryWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation), (strFilterSeries.Trim().Length == 0 ? null : strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisSalesReturnCategoryWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Follows blPurchTaxWise: product and location become null only when exactly "", and the
        /// series filter is passed unchanged.
        /// </summary>
        public DataSet blSalesRtnTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter, string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, ProductFilter == "" ? null : ProductFilter, LocationFilter == "" ? null : LocationFilter, strFilterSeries };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisSalesReturnTaxWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Same trim-then-null handling for all three filters, sent to uspMisSalesReturnBrandWise.
        /// </summary>
        public DataSet blSalesRtnBrandWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation), (strFilterSeries.Trim().Length==0?null:strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisSalesReturnBrandWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Pass-through series and product filters, as in blPurchDateWise.
        /// </summary>
        public DataSet blSalesRtnDateWise(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            object[] paramValue2 = { fromDate, toDate,strFilterSeries, strFilterProduct };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisSalesReturnDateWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Converts all three filters to null when blank after trimming; a null argument throws.
        /// </summary>
        public DataSet blSalesRtnMktCompWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter","SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation),(strFilterSeries.Trim().Length==0?null:strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisSalesReturnMktCompWise", paramArray2, paramValue2);

            return dsMis;
        }

        /// <summary>
        /// Return-side counterpart of blMisSalesBillRpt, with both filters sent untouched.
        /// </summary>
        public DataSet blMisSalesRtnBillRpt(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            object[] paramValue2 = { fromDate, toDate, strFilterSeries,strFilterProduct };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisUserDateWiseCashReturn", paramArray2, paramValue2);
            return dsMis;
        }

        #endregion

        #region   Purchase Return

        /// <summary>
        /// Sends series and product unchanged, with no null conversion.
        /// </summary>
        public DataSet blPurchRtnVendWise(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate" , "SeriesFilter" , "ProductFilter"};
            object[] paramValue2 = { fromDate, toDate ,strFilterSeries ,strFilterProduct };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchReturnVendWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// All three filters become null when blank after trimming. A null argument throws before
        /// the query runs.
        /// </summary>
        public DataSet blPurchRtnCategWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter","SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation),(strFilterSeries.Trim().Length==0?null:strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchReturnCateWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Pass-through series and product filters, as in blPurchRtnVendWise.
        /// </summary>
        public DataSet blPurchRtnDateWise(DateTime fromDate, DateTime toDate,string strFilterSeries,string strFilterProduct)
        {
            string[] paramArray2 = { "fromDate", "toDate", "SeriesFilter","ProductFilter" };
            object[] paramValue2 = { fromDate, toDate,strFilterSeries,strFilterProduct };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchReturnDateWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Same parameter layout and filter conversion as blPurchProductWise, sent to
        /// uspMisPurchReturnProductWise.
        /// </summary>
        public DataSet blPurchRtnProductWise(DateTime fromDate, DateTime toDate, Int32 NoOfRecords, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromdate", "todate", "NoOfRecords", "ProductFilter", "@LocationFilter","SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, NoOfRecords, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length==0?null:strFilterLocation),(strFilterSeries.Trim().Length==0?null:strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchReturnProductWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Only exact empty product and location strings become null. The series filter is sent
        /// unchanged.
        /// </summary>
        public DataSet blPurchRtnTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter", "SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, ProductFilter == "" ? null : ProductFilter, LocationFilter == "" ? null : LocationFilter,strFilterSeries  };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchReturnTaxWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Trim-then-null handling for all three filters, as in blPurchBrandWise.
        /// </summary>
        public DataSet blPurchRtnBrandWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter","SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length == 0 ? null : strFilterLocation ),(strFilterSeries.Trim().Length==0?null:strFilterSeries )};

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchReturnBrandWise", paramArray2, paramValue2);

            return dsMis;
        }
        /// <summary>
        /// Same three-filter conversion, sent to uspMisPurchReturnMktCompWise.
        /// </summary>
        public DataSet blPurchRtnMktCompWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation,string strFilterSeries)
        {
            string[] paramArray2 = { "fromDate", "toDate", "ProductFilter", "LocationFilter","SeriesFilter" };
            object[] paramValue2 = { fromDate, toDate, (strFilterProduct.Trim().Length==0?null:strFilterProduct), (strFilterLocation.Trim().Length == 0 ? null : strFilterLocation),(strFilterSeries.Trim().Length == 0 ? null : strFilterSeries) };

            dsMis = SystemClass.GlobalConnection.GetDataSet("uspMisPurchReturnMktCompWise", paramArray2, paramValue2);

            return dsMis;
        }
        #endregion
    }
}
