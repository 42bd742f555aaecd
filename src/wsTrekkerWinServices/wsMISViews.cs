/*
 * Serves management report data sets, mostly grouped by the method prefixes Purch, Sales, Item,
 * Payroll, Acc, SalesRtn and PurchRtn. Every method forwards its arguments unchanged to the
 * blMISViews created in the constructor and returns that object's DataSet. Filtering, ranking and
 * date handling all happen there. The order of the filter strings differs between methods, so
 * callers must match each signature exactly rather than assume a shared order.
 */
using System;
using System.Data;
using VelveMex;
using BL.Reports;


namespace wsTrekkerWinServices
{
    class wsMISViews:wsBase
    {
        /// <summary>
        /// Starts as null and is assigned in the constructor, so it is set for any call made on a
        /// constructed instance.
        /// </summary>
        private blMISViews objMisView = null;  
     
      


       public wsMISViews()
        {         
            objMisView = new blMISViews();
        }

       /// <summary>
       /// The series filter comes before the product filter here, and there is no location filter.
       /// Compare wsPurchCategWise, which takes product, location, series.
       /// </summary>
       public DataSet wsPurchVendWise(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return(objMisView.blPurchVendWise(fromDate, toDate, strFilterSeries, strFilterProduct));
       }

       /// <summary>
       /// DueOrders has no PurchRtn counterpart below. It uses series then product, like
       /// wsPurchVendWise.
       /// </summary>
       public DataSet wsPurchDueOrders(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return(objMisView.blPurchDueOrders(fromDate, toDate, strFilterSeries, strFilterProduct));
       }

       /// <summary>
       /// The Categ, Product, Brand, MktComp and Tax variants use the order product, location,
       /// series. All three are strings, so swapping two of them still compiles but sends each
       /// value to the wrong slot.
       /// </summary>
       public DataSet wsPurchCategWise(DateTime fromDate, DateTime toDate,string strFilterProduct,string strFilterLocation, string strFilterSeries)
       {
          return (objMisView.blPurchCategWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsPurchDateWise(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return (objMisView.blPurchDateWise(fromDate, toDate, strFilterSeries, strFilterProduct));

       }

       /// <summary>
       /// NoOfRecords sits between the dates and the filters and is passed on as an int. How it
       /// limits rows is up to blPurchProductWise.
       /// </summary>
       public DataSet wsPurchProductWise(DateTime fromDate, DateTime toDate, int NoOfRecords,string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blPurchProductWise(fromDate, toDate, NoOfRecords, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsPurchBrandWise(DateTime fromDate, DateTime toDate,string strFilterProduct,string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blPurchBrandWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsPurchMktCompWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blPurchMktCompWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       /// <summary>
       /// Same order as the other three-filter methods; only the parameter names change to
       /// ProductFilter and LocationFilter.
       /// </summary>
       public DataSet wsPurchTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter, string strFilterSeries)
       {
        return(objMisView.blPurchTaxWise(fromDate, toDate, ProductFilter, LocationFilter, strFilterSeries));
           
       }

       /// <summary>
       /// Uses the two-filter order, series then product, like wsPurchVendWise and wsPurchDateWise.
       /// </summary>
       public DataSet wsSalesSalesPerWise(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return (objMisView.blSalesSalesPerWise(fromDate, toDate, strFilterSeries, strFilterProduct));
       }

       public DataSet wsSalesTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter, string strFilterSeries)
       {
        return(objMisView.blSalesTaxWise(fromDate, toDate, ProductFilter, LocationFilter, strFilterSeries));
        
       }

       /// <summary>
       /// wsMisSalesBillRpt also takes series then product.
       /// </summary>
       public DataSet wsMisSalesBillRpt(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return (objMisView.blMisSalesBillRpt(fromDate, toDate, strFilterSeries, strFilterProduct));
           
       }


       /// <summary>
       /// Takes the most arguments in this class: single-character RptType and BasisOf codes, a
       /// location ID, a single-character FlagSalePurchase and a series filter. Its record count is
       /// a long NoofRecords, unlike the int NoOfRecords used elsewhere.
       /// </summary>
       public DataSet wsTopCollectionRpt(DateTime fromDate, DateTime toDate, char RptType, char BasisOf, long FKLocationID, char FlagSalePurchase, string strFilterSeries, long NoofRecords)
       {
           return (objMisView.blTopCollectionRpt(fromDate, toDate, RptType, BasisOf, FKLocationID, FlagSalePurchase, strFilterSeries,NoofRecords));
  
       }

       /// <summary>
       /// The Item methods take product then location filters and no series filter.
       /// </summary>
       public DataSet wsItemCatgWise(DateTime fromDate, DateTime toDate, string StrFilterProduct, string StrFilterLocation)
       {
        return(objMisView.blItemCatgWise(fromDate, toDate, StrFilterProduct, StrFilterLocation));
        
       }

       public DataSet wsItemMktWise(DateTime fromDate, DateTime toDate, string StrFilterProduct, string StrFilterLocation)
       {
        return(objMisView.blItemMktWise(fromDate, toDate, StrFilterProduct, StrFilterLocation));
        
       }

       /// <summary>
       /// The only Item method with no date range. It takes a record count first, then the product
       /// and location filters.
       /// </summary>
       public DataSet wsItemMaxStock(int NoOfRecords, string StrFilterProduct, string StrFilterLocation)
       {
        return(objMisView.blItemMaxStock(NoOfRecords, StrFilterProduct, StrFilterLocation));
       }

       public DataSet wsItemNotSold(DateTime fromDate, DateTime todate, string strFilterProduct, string strFilterLocation)
       {
           return(objMisView.blItemNotSold(fromDate, todate, strFilterProduct, strFilterLocation));
       }

       public DataSet wsItemMinLevel(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation)
       {
        return(objMisView.blItemMinLevel(fromDate, toDate, strFilterProduct, strFilterLocation));
        
       }

       public DataSet wsItemMaxLevel(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation)
       {
        return(objMisView.blItemMaxLevel(fromDate, toDate, strFilterProduct, strFilterLocation));
        
       }

       /// <summary>
       /// wsPayrollEmpList and wsPayrollTopSalesPerson take no arguments. wsPayrollEmpListSt
       /// narrows by a Status string and wsPayrollLeaveRec by EmpID.
       /// </summary>
       public DataSet wsPayrollEmpList()
       {
           return (objMisView.blPayrollEmpList());
       }

       public DataSet wsPayrollEmpListSt(string Status)
       {
           return (objMisView.blPayrollEmpListSt(Status));
       }

       public DataSet wsPayrollTopSalesPerson()
       {
           return (objMisView.blPayrollTopSalesPerson());
       }

       public DataSet wsPayrollLeaveRec(long EmpID)
       {
           return (objMisView.blPayrollLeaveRec(EmpID));
       }

       /// <summary>
       /// Employee, month and year are all long and are passed in that order. Swapping MonthID and
       /// SalYear would compile but forward the values in the wrong slots.
       /// </summary>
       public DataSet wsPayrollEmpSalStur(long EmpID, long MonthID, long SalYear)
       {
           return(objMisView.blPayrollEmpSalStur(EmpID, MonthID, SalYear));
       }

       /// <summary>
       /// Forwards to blPRHeadval, whose name does not follow the pattern of the other calls. The
       /// arguments keep the EmpID, MonthID, SalYear order.
       /// </summary>
       public DataSet wsPRSalHeadVal(long EmpID, long MonthID, long SalYear)
       {
        return(objMisView.blPRHeadval(EmpID, MonthID, SalYear));
       }

       public DataSet wsPayrollEmpSalDetail(long EmpID, long MonthID, long SalYear)
       {
        return(objMisView.blPayrollEmpSalDetail(EmpID, MonthID, SalYear));
       }

       /// <summary>
       /// The Acc methods take no filters, except wsAccVoucherDtl, which takes a date range.
       /// </summary>
       public DataSet wsAccGroupList()
       {
           return(objMisView.blAccGroupList());
       }

       public DataSet wsAccHeadList()
       {
           return(objMisView.blAccHeadList());
       }

       public DataSet wsAccVoucherDtl(DateTime fromDate, DateTime toDate)
       {
           return(objMisView.blAccVoucherDtl(fromDate, toDate));
       }

       public DataSet wsAccVendorDtl()
       {
           return(objMisView.blAccVendorDtl());
       }


       /// <summary>
       /// The SalesRtn methods follow the Purch signatures. BestSold takes a record count before
       /// product, location, series. Categ, Tax, Brand and MktComp take product, location, series.
       /// DateWise and the bill report take series then product.
       /// </summary>
       public DataSet wsSalesRtnBestSold(DateTime fromDate, DateTime toDate, int NoOfRecords, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blSalesRtnBestSold(fromDate, toDate, NoOfRecords, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsSalesRtnCategoryWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blSalesRtnCategoryWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsSalesRtnTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter, string strFilterSeries)
       {
           return (objMisView.blSalesRtnTaxWise(fromDate, toDate, ProductFilter, LocationFilter, strFilterSeries));

       }

       public DataSet wsSalesRtnBrandWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blSalesRtnBrandWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsSalesRtnDateWise(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return (objMisView.blSalesRtnDateWise(fromDate, toDate, strFilterSeries, strFilterProduct));
       }

       public DataSet wsSalesRtnMktCompWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blSalesRtnMktCompWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsMisSalesRtnBillRpt(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return (objMisView.blMisSalesRtnBillRpt(fromDate, toDate, strFilterSeries, strFilterProduct));

       }

       /// <summary>
       /// The PurchRtn methods use the same signatures as the matching Purch methods. VendWise and
       /// DateWise take series then product, ProductWise adds NoOfRecords, and the rest take
       /// product, location, series.
       /// </summary>
       public DataSet wsPurchRtnVendWise(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return (objMisView.blPurchRtnVendWise(fromDate, toDate, strFilterSeries, strFilterProduct));
       }

       public DataSet wsPurchRtnCategWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blPurchRtnCategWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsPurchRtnDateWise(DateTime fromDate, DateTime toDate, string strFilterSeries, string strFilterProduct)
       {
           return (objMisView.blPurchRtnDateWise(fromDate, toDate, strFilterSeries, strFilterProduct));

       }

       public DataSet wsPurchRtnProductWise(DateTime fromDate, DateTime toDate, int NoOfRecords, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blPurchRtnProductWise(fromDate, toDate, NoOfRecords, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsPurchRtnTaxWise(DateTime fromDate, DateTime toDate, string ProductFilter, string LocationFilter, string strFilterSeries)
       {
           return (objMisView.blPurchRtnTaxWise(fromDate, toDate, ProductFilter, LocationFilter, strFilterSeries));

       }

       public DataSet wsPurchRtnBrandWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blPurchRtnBrandWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }

       public DataSet wsPurchRtnMktCompWise(DateTime fromDate, DateTime toDate, string strFilterProduct, string strFilterLocation, string strFilterSeries)
       {
           return (objMisView.blPurchRtnMktCompWise(fromDate, toDate, strFilterProduct, strFilterLocation, strFilterSeries));
       }
   }
}
