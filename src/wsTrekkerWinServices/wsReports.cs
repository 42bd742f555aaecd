using System;
using System.Collections.Generic;
using BL.Reports;
using System.Data;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Thin service facade over blReports. Every public member forwards its arguments unchanged to
    /// the matching business-layer call and returns that call's result as is. No argument is
    /// checked, defaulted or reordered here, so filters, flags and dates reach the business layer
    /// exactly as the caller built them. That includes null strings and null objects.
    /// </summary>
    partial class wsReports:wsBase
    {
        /// <summary>
        /// Created once in the constructor and never reassigned, so every call on one wsReports
        /// instance goes through the same blReports object. Any state that blReports keeps between
        /// calls is shared across all reports run through this instance.
        /// </summary>
        blReports objRpt;
        public wsReports()
        {
            // Built before any report method can run, so the forwarding methods below never see a
            // null business object.
            objRpt = new blReports();
        }

        #region wsMisSalesBillRpt
        /// <summary>
        /// It will return a Dataset for all Sales bill 
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="IsDateWise"></param>
        /// <param name="SeriesWiseTotal"></param>
        public DataSet wsMisSalesBillRpt(System.DateTime fromDate, System.DateTime toDate, bool IsDateWise, bool SeriesWiseTotal, string strFilterSeries)
        {
            // Report options are passed in the same order as declared. Swapping IsDateWise and
            // SeriesWiseTotal would still compile, because both are bool, but the report would
            // change silently.
            return objRpt.blMisSalesBillRpt(fromDate, toDate, IsDateWise, SeriesWiseTotal, strFilterSeries);
        }

        /// <summary>
        /// It will return a Dataset for Remaining Invoice
        /// </summary>
        /// <param name="toDate"></param>
        /// <param name="IsIncludeRtn"></param>
        public DataSet wsRemInvSalesBillRpt(System.DateTime toDate, bool IsIncludeRtn, string strFilterSeries)
        {
            // Only an end date is taken. The report is an as-of-date view rather than a date
            // range.
            return objRpt.blRemInvSalesBillRpt(toDate, IsIncludeRtn, strFilterSeries);
        }

        /// <summary>
        /// Same parameter list as wsMisSalesBillRpt but forwards to a different business method.
        /// Callers pick the variant that includes sales returns by calling this method, not by
        /// setting a flag.
        /// </summary>
        public DataSet wsMisSalesBillRptIncSalesRtn(System.DateTime fromDate, System.DateTime toDate, bool IsDateWise, bool SeriesWiseTotal, string strFilterSeries)
        {
            return objRpt.blMisSalesBillRptIncSalesRtn(fromDate, toDate, IsDateWise, SeriesWiseTotal, strFilterSeries);
        }

        /// <summary>
        /// It will return a Dataset for all Purchase bill 
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="IsDateWise"></param>
        /// <param name="SeriesWiseTotal"></param>
        public DataSet wsMisPurchaseBillRpt(System.DateTime fromDate, System.DateTime toDate, bool IsDateWise, bool SeriesWiseTotal, string strFilterSeries)
        {
            return objRpt.blMisPurchaseBillRpt(fromDate, toDate, IsDateWise, SeriesWiseTotal, strFilterSeries);
        }

        /// <summary>
        /// It will return a Dataset for Remaining Invoice
        /// </summary>
        /// <param name="toDate"></param>
        /// <param name="IsIncludeRtn"></param>
        public DataSet wsRemInvPurchaseBillRpt(System.DateTime toDate, bool IsIncludeRtn, string strFilterSeries)
        {
            return objRpt.blRemInvPurchaseBillRpt(toDate, IsIncludeRtn, strFilterSeries);
        }

        /// <summary>
        /// Variant of wsMisPurchaseBillRpt that forwards to the business method including purchase
        /// returns. The parameter list matches, so only the method name selects the behaviour.
        /// </summary>
        public DataSet wsMisPurchaseBillRptIncPurchaseRtn(System.DateTime fromDate, System.DateTime toDate, bool IsDateWise, bool SeriesWiseTotal, string strFilterSeries)
        {
            return objRpt.blMisPurchaseBillRptIncPurchaseRtn(fromDate, toDate, IsDateWise, SeriesWiseTotal, strFilterSeries);
        }
        #endregion 

        #region wsRateAndLotStock
        /// <summary>
        /// It will return a Dataset for Rate and Lot wise Stock
        /// </summary>
        /// <param name="ProdId"></param>
        /// <param name="LocationID"></param>
        /// <param name="LocationWise"></param>
        public DataSet wsRateAndLotStock(long ProdId, string LocationID, bool LocationWise)
        {
            // ProdId is a long while LocationID is a string. The location goes through as text and
            // is not converted to a number here.
            return objRpt.blRateAndLotStock(ProdId, LocationID, LocationWise);
        }
        #endregion
        
        #region RateTypeRpt
        /// <summary>
        /// Lot-level detail for one product. The argument pair matches wsRateRptLocDtlGet, which
        /// returns the location-level detail.
        /// </summary>
        public DataSet wsRateRptLotDtlGet(long ProdId, string LocationID)
        {
            return objRpt.blRateRptLotDtlGet(ProdId, LocationID);
        }

        public DataSet wsRateRptLocDtlGet(long ProdId, string LocationID)
        {
            return objRpt.blRateRptLocDtlGet(ProdId, LocationID);
        }
        #endregion
        
        #region wsSalesAndStkStatementRpt
        /// <summary>
        /// Thirty-five positional arguments, many of them adjacent bools, are forwarded in declared
        /// order. Adding, removing or moving any one of them must be done identically on
        /// blSalesAndStkStatementRpt, because a shift between two bools still compiles.
        /// SalesrateFlag and PurchaseRateFlag are single chars whose accepted values are set by the
        /// business layer.
        /// </summary>
        public DataSet wsSalesAndStkStatementRpt(System.DateTime fromDate, System.DateTime toDate, string FilterProduct, string FilterLocation, bool IsRateWise, bool IsSummary, bool IsIncludePendingChallan, char SalesrateFlag, char PurchaseRateFlag, bool IsDeductReturn, bool IsPrintPurchaseFreeQty, bool IsSalesFreeQty, bool PurchaseRtnFreeQty, bool IsSalesRtnFreeQty, bool IsPrintOpClFreeQty, bool IsPrintPurchaseFreeValue, bool IsSalesFreeValue, bool PurchaseRtnFreeValue, bool IsSalesRtnFreeValue, bool IsPrintOpClFreeValue, bool IsPrintReplacement, bool IsPrintReturn, bool IsPrintSurplus, bool IsPrintShortage, bool IsPrintStockTransfer, bool IsPrintProdConv, bool IsPrinNilTranProd, bool IsPrintPurchaseDetail, string FilterVendor, bool DispFrQtySalesRepl, bool DispFrQtyPurchaseRepl, bool IncPendingReturn, bool IsPrintExpiry, string OrderString,bool IsMfgRequired)
        {
            // Argument order here must mirror the signature above one for one. The compiler only
            // catches a mismatch when the types differ.
            return objRpt.blSalesAndStkStatementRpt(fromDate, toDate, FilterProduct, FilterLocation, IsRateWise, IsSummary, IsIncludePendingChallan, SalesrateFlag, PurchaseRateFlag, IsDeductReturn, IsPrintPurchaseFreeQty, IsSalesFreeQty, PurchaseRtnFreeQty, IsSalesRtnFreeQty, IsPrintOpClFreeQty, IsPrintPurchaseFreeValue, IsSalesFreeValue, PurchaseRtnFreeValue, IsSalesRtnFreeValue, IsPrintOpClFreeValue, IsPrintReplacement, IsPrintReturn, IsPrintSurplus, IsPrintShortage, IsPrintStockTransfer, IsPrintProdConv, IsPrinNilTranProd, IsPrintPurchaseDetail, FilterVendor, DispFrQtySalesRepl, DispFrQtyPurchaseRepl, IncPendingReturn, IsPrintExpiry, OrderString,IsMfgRequired);
        }


        #endregion

        #region wsLSaleBasReorderRpt
        /// <summary>
        /// It will return a Dataset for Least Sales Based Reorder Level Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FilterProduct"></param>
        /// <param name="FilterLocation"></param>
        public DataSet wsLSaleBasReorderRpt(System.DateTime fromDate, System.DateTime toDate, string FilterProduct, string FilterLocation, decimal DumpPer, string FilterVendor, string OrderString)
        {
            // DumpPer is a decimal forwarded without range checking. Any bounds are the business
            // layer's concern.
            return objRpt.blLSaleBasReorderRpt(fromDate, toDate, FilterProduct, FilterLocation, DumpPer, FilterVendor,OrderString);
        }
        #endregion

        /// <summary>
        /// InOut picks the direction of the transaction lookup. TrnId, FKSeriesID and SrNo go
        /// through as given, with zero not treated specially here.
        /// </summary>
        public DataSet wsGetUniqueIDByTrn(long TrnId, long FKSeriesID, long SrNo, bool InOut)
        {
            return objRpt.blGetUniqueIDByTrn(TrnId, FKSeriesID, SrNo, InOut);
        }

        #region ProductVendorSchemeInfoRpt
        /// <summary>
        /// It will return dataset for vendor datail and scheme information of that product
        /// </summary>
        /// <param name="ProdId"></param>
        /// <param name="LocationID"></param>
        public DataSet wsProductVendorSchemeInfoRpt(long ProdId, string LocationID)
        {
            return objRpt.blProductVendorSchemeInfoRpt(ProdId, LocationID);
        } 

        /// <summary>
        /// It will return dataset for vendor information regarding that product
        /// </summary>
        /// <param name="ProdId"></param>
        public DataSet wsProductVendorInfoRpt(long ProdId)
        {
            return objRpt.blProductVendorInfoRpt(ProdId);
        }
        #endregion    
    
        #region wsPreodicPurchase
        /// <summary>
        /// It will return Preodic Purchase Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FilterProductString"></param>
        /// <param name="FilterLocationString"></param>
        /// <param name="FilterPartyString"></param>
        /// <param name="IsDedRtn"></param>
        /// <param name="ReportType"></param>
        /// <returns></returns>
        public DataSet wsPreodicPurchase(System.DateTime fromDate, System.DateTime toDate, string FilterProductString, string FilterLocationString, string FilterPartyString, bool IsDedRtn, char ReportType, bool IncPendingChallan, string TranName, string SeriesFilter)
        {
            // ReportType is a single char and TranName a string. Both are passed as is, and the
            // business layer decides which values it accepts.
            return objRpt.blPreodicPurchase(fromDate, toDate, FilterProductString, FilterLocationString, FilterPartyString, IsDedRtn, ReportType, IncPendingChallan, TranName, SeriesFilter);
        }
        #endregion    
    
        #region wsCustomerWiseProfit
        /// <summary>
        /// It will return Customer wise profit/Loss Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="strFilter"></param>
        /// <param name="ReportType"></param>
        /// <returns></returns>
        public DataSet wsCustomerWiseProfit(System.DateTime fromDate, System.DateTime toDate, string strFilter, char ReportType, string strFilterSeries, bool DeductRet)
        {
            // DeductRet is the last argument here but comes in a different position in
            // wsProductWiseProfit. Keep each call matched to its own signature.
            return objRpt.blCustomerWiseProfit(fromDate, toDate, strFilter, ReportType, strFilterSeries,DeductRet);
        }
        #endregion    
    
        #region wsProductWiseProfit
        /// <summary>
        /// It will return Product wise profit/Loss Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="OrderString"></param>
        /// <param name="strFilter"></param>
        /// <param name="ReportType"></param>
        /// <param name="DeductRet"></param>
        /// <returns></returns>
        public DataSet wsProductWiseProfit(System.DateTime fromDate, System.DateTime toDate, string OrderString, string strFilter,
                                             char ReportType, string strFilterSeries, bool DeductRet, string strFilterLocation, string ColumnString)
        {
            // ColumnString and OrderString are caller-built strings forwarded untouched. This
            // layer does not check or escape their content.
            return objRpt.blProductWiseProfit(fromDate, toDate, OrderString, strFilter, ReportType, strFilterSeries, DeductRet, strFilterLocation, ColumnString);
        }
        #endregion    
    
        #region wsCurrentStockProfitReports
        /// <summary>
        /// It will return List of Current stock Item wise for profit and loss
        /// </summary>
        /// <param name="IsLotWise">Lot wise</param>
        /// <param name="RateFlagForSales">Selling rate flag and Cost rate flag</param>
        /// <param name="RateFlag">P for Purchase rate and S for Sales rate</param>
        /// <param name="strFilterProduct">Items Filter</param>
        /// <param name="strLocationFilter">Location Filter</param>
        /// <returns>Dataset is return</returns>
        public DataSet wsCurrentStockProfitReports(bool IsLotWise, char RateFlagForSales, char RateFlag, string strFilterProduct, string strLocationFilter)
        {
            // RateFlag is documented as P for purchase rate and S for sales rate. It is forwarded
            // without checking, so other chars reach the business layer unchanged.
            return objRpt.blCurrentStockProfitReports(IsLotWise, RateFlagForSales, RateFlag, strFilterProduct, strLocationFilter);
        }
        #endregion 

        #region wsGetAllSeries
        /// <summary>
        /// It will return All series with tran alias name
        /// </summary>
        /// <param name="strFilterLoc"></param>
        /// <param name="TranAlias"></param>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias)
        {
            // Six overloads of wsGetAllSeries follow. The compiler tells them apart by the types
            // of the trailing arguments: string RestrictedSeries, bool IsPostInAcc, char DocType,
            // or combinations of these. A call with a string literal in third place binds to the
            // RestrictedSeries overload, not to one taking a char.
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias);
        }

        /// <summary>
        /// It will return All series with tran alias name
        /// </summary>
        /// <param name="strFilterLoc"></param>
        /// <param name="TranAlias"></param>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias,string RestrictedSeries )
        {
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, RestrictedSeries);
        }

        /// <summary>
        /// It will return All series with tran alias name
        /// </summary>
        /// <param name="strFilterLoc">Location Filter</param>
        /// <param name="TranAlias">Transaction Name</param>
        /// <param name="IsPostInAcc">Series Show wise ( Yes/No )</param>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias, bool IsPostInAcc)
        {
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, IsPostInAcc);
        }

        /// <summary>
        /// It will return All series with tran alias name
        /// </summary>
        /// <param name="strFilterLoc">Location Filter</param>
        /// <param name="TranAlias">Transaction Name</param>
        /// <param name="IsPostInAcc">Series Show wise ( Yes/No )</param>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias, bool IsPostInAcc, string RestrictedSeries)
        {
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, IsPostInAcc, RestrictedSeries);
        }

        /// <summary>
        /// It will return All series with tran alias name
        /// </summary>
        /// <param name="strFilterLoc">Location Filter</param>
        /// <param name="TranAlias">Transaction Name</param>
        /// <param name="IsPostInAcc">Series Show wise ( Yes/No )</param>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias, bool IsPostInAcc, string RestrictedSeries, char DocType)
        {
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, IsPostInAcc, RestrictedSeries, DocType);
        }

        /// <summary>
        /// It will return All series with tran alias name
        /// </summary>
        /// <param name="strFilterLoc">Location Filter</param>
        /// <param name="TranAlias">Transaction Name</param>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias,char DocType)
        {
            // A char third argument selects the DocType overload. The string overload above is
            // only chosen when the third argument is a string.
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, DocType);
        }

        /// <summary>
        /// It will return All series with tran alias name
        /// </summary>
        /// <param name="strFilterLoc">Location Filter</param>
        /// <param name="TranAlias">Transaction Name</param>
        public DataSet wsGetAllSeries(string strFilterLoc, string TranAlias, char DocType, string RestrictedSeries)
        {
            // DocType comes before RestrictedSeries here, but after it in the five-argument
            // overload. The two orders go to different business overloads.
            return objRpt.blGetAllSeries(strFilterLoc, TranAlias, DocType, RestrictedSeries);
        }
        #endregion

        #region wsGetOutStandingDtl
        /// <summary>
        /// It will Return a Dataset for OutStanding Invoice
        /// </summary>
        /// <param name="ToDate">Invoice Date</param>
        /// <param name="AccFilter">Account Filter</param>
        /// <param name="RegionFilter">Region Filter</param>
        /// <param name="AreaFilter">Area Filter</param>
        /// <param name="StationFilter">Station Filter</param>
        /// <param name="LocalityFilter">Locality Filter</param>
        /// <param name="ReferByFilter">Refer By  Filter</param>
        /// <param name="RptType">Report Type ( Summry/Detail)</param>
        /// <param name="ReportName">Customer/Vendor</param>
        /// <param name="Age">Ageing Period</param>
        /// <param name="IsAgeing">Ageing or Not</param>
        /// <param name="IncCrNote">Include Credit Note Detail</param>
        /// <returns></returns>
        public DataSet wsGetOutStandingDtl(System.DateTime ToDate, string AccFilter, string RegionFilter, string AreaFilter,
            string StationFilter, string LocalityFilter, string ReferByFilter, string RptType, string ReportName, string Age,
            bool IsAgeing, bool IncCrNote, bool IsAsOn, ref decimal AdvanceAmt, string SalePurchase, long LocationID, bool ShowCrNote, char ReferByBasisOf)
        {
            // AdvanceAmt is passed by ref all the way through, so whatever the business layer
            // assigns to it is visible to the caller after the call returns. The caller's value
            // before the call is also what the business layer receives.
            return objRpt.blGetOutStandingDtl(ToDate, AccFilter, RegionFilter, AreaFilter, StationFilter, LocalityFilter,
                ReferByFilter, RptType, ReportName, Age, IsAgeing, IncCrNote, IsAsOn, ref AdvanceAmt, SalePurchase, LocationID, ShowCrNote, ReferByBasisOf);
        }

        /// <summary>
        /// It will Return a Dataset for OutStanding Invoice
        /// </summary>
        /// <param name="ToDate">Invoice Date</param>
        /// <param name="AccFilter">Account Filter</param>
        /// <param name="RegionFilter">Region Filter</param>
        /// <param name="AreaFilter">Area Filter</param>
        /// <param name="StationFilter">Station Filter</param>
        /// <param name="LocalityFilter">Locality Filter</param>
        /// <param name="ReferByFilter">Refer By  Filter</param>
        /// <param name="RptType">Report Type ( Summry/Detail)</param>
        /// <param name="ReportName">Customer/Vendor</param>
        /// <param name="Age">Ageing Period</param>
        /// <param name="IsAgeing">Ageing or Not</param>
        /// <param name="IncCrNote">Include Credit Note Detail</param>
        /// <returns></returns>
        public DataSet wsGetOutStandingDtlDueDate(System.DateTime ToDate, string AccFilter, string RegionFilter, string AreaFilter,
            string StationFilter, string LocalityFilter, string ReferByFilter, string RptType, string ReportName, string Age, bool IsAgeing,
            bool IncCrNote, bool IsAsOn, ref decimal AdvanceAmt, string SalePurchase, bool IncBillNotDue, long LocationID, bool ShowCrNote, char ReferByBasisOf)
        {
            // Same as wsGetOutStandingDtl plus IncBillNotDue, inserted before LocationID.
            // AdvanceAmt is again passed by ref, so the caller's variable is updated by the
            // business call.
            return objRpt.blGetOutStandingDtlDueDate(ToDate, AccFilter, RegionFilter, AreaFilter, StationFilter, LocalityFilter,
                ReferByFilter, RptType, ReportName, Age, IsAgeing, IncCrNote, IsAsOn, ref AdvanceAmt, SalePurchase, IncBillNotDue, LocationID, ShowCrNote, ReferByBasisOf);
        }

        /// <summary>
        /// It will return a Dataset for OutStanding Invoice
        /// </summary>
        /// <param name="ToDate">Invoice Date</param>
        /// <param name="AccFilter">Account Filter</param>
        /// <param name="RptType">Report Type ( Summry/Detail)</param>
        /// <param name="Age">Ageing Period</param>
        /// <param name="IsAgeing">Ageing or Not</param>
        /// <param name="IncCrNote">Include Credit Note Detail</param>
        /// <returns></returns>
        public DataSet wsGetOutStandingDtlNew(System.DateTime ToDate, string AccFilter, bool IsDueDate, bool IsDueDateIncBills,string FlagSalePurchase,
            string RptType, string ColName, string OrderColumn,string Age, bool IsAgeing,bool IncCrNote, bool IsAsOn, 
            ref decimal AdvanceAmt, long LocationID, bool ShowCrNote, char ReferByBasisOf, int OverDueByNDays, string strFilterReferBy,
            bool AutoAdjust, string strFilterParty, string strFilterSeries,long FKAccID, long FKPartyID)
        {
            // Twenty-three arguments, with AdvanceAmt by ref in twelfth place. OverDueByNDays is
            // an int passed without range checking, and FKAccID and FKPartyID are forwarded even
            // when zero.
            return objRpt.blGetOutStandingDtlNew(ToDate, AccFilter, IsDueDate, IsDueDateIncBills,FlagSalePurchase, RptType, ColName,
            OrderColumn,Age,IsAgeing,IncCrNote,IsAsOn,ref AdvanceAmt,LocationID,ShowCrNote,ReferByBasisOf, OverDueByNDays, strFilterReferBy,
            AutoAdjust, strFilterParty, strFilterSeries, FKAccID, FKPartyID);
        }
        #endregion  

        #region wsReferByRpt
        /// <summary>
        /// It will return a datset for ReferBy Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FilterReferBy"></param>
        /// <param name="RptType"></param>
        /// <param name="BasisOf"></param>
        /// <param name="OrderString"></param>
        /// <param name="FilterProduct"></param>
        /// <param name="FilterLocation"></param>
        public DataSet wsReferByRpt(System.DateTime fromDate, System.DateTime toDate, string FilterReferBy,
            char RptType, char BasisOf, string OrderString, string FilterProduct, string FilterLocation)
        {
            // RptType and BasisOf are both chars next to each other. Swapping them compiles, so
            // keep their order matched to blReferByRpt.
            return objRpt.blReferByRpt(fromDate, toDate,FilterReferBy,RptType, BasisOf, OrderString,FilterProduct, FilterLocation);
        }

        /// <summary>
        /// It will update Summary wise of ReferBy Report
        /// </summary>
        /// <param name="dsInvoiceSummary"></param>
        /// <param name="TableName"></param>
        public void wsReferByWiseSummary(DataSet dsInvoiceSummary, string TableName)
        {
            // Returns nothing. Any summary is written by the business layer into the DataSet the
            // caller passes in, so the caller must keep its reference to dsInvoiceSummary to see
            // the result.
            objRpt.blReferByWiseSummary(dsInvoiceSummary, TableName);
        }
        #endregion

        #region wsReSequence
        public bool wsReSequence(string TranName, string TableName, string ColoumnName, bool DeleteCancelEntry)
        {
            // Returns the business layer's bool unchanged. DeleteCancelEntry is forwarded as is,
            // and whether cancelled entries are removed is decided below this layer.
            return objRpt.blReSequence(TranName, TableName, ColoumnName, DeleteCancelEntry);
        }

        /// <summary>
        /// The resequencing screen's form: PostingTableName goes to the procedure with the rest.
        /// </summary>
        public bool wsReSequence(string TranName, string TableName, string ColoumnName, bool DeleteCancelEntry, string PostingTableName)
        {
            return objRpt.blReSequence(TranName, TableName, ColoumnName, DeleteCancelEntry, PostingTableName);
        }
        #endregion

        #region wsGetDailyReport
        /// <summary>
        /// It will return Daily Report
        /// </summary>
        /// <param name="FromDate">From Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="SeriesFilter">Series Filter</param>
        /// <param name="TranType">Sale/Sales Return/Receipt/ Purchase / Purchase Return Or Payment</param>
        /// <returns>Dataset is return</returns>
        public DataSet wsGetDailyReport(System.DateTime FromDate,System.DateTime ToDate,string SeriesFilter,char TranType)
        {
            // TranType is a single char selecting the transaction kind listed in the summary.
            // Values are not validated here.
            return objRpt.blGetDailyReport(FromDate, ToDate, SeriesFilter, TranType);
        }
        #endregion // end of Daily Report

        #region wsProductWiseABCAnalysis
        /// <summary>
        /// It will return a Dataset for ABC Analysis
        /// </summary>
        /// <param name="FromDate">From Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="CatAAmt">Category A Amount</param>
        /// <param name="CatBAmt">Category B Amount</param>
        /// <param name="CatCAmt">Category C Amount</param>
        /// <param name="ValuationRate">Valutions's rate</param>
        /// <param name="IncludeChallan">Include Challan</param>
        /// <param name="DeductRet">Deduct Sales Return</param>
        /// <param name="IncNilTranProd">Include Nill Transaction Product</param>
        /// <param name="TranType">Sales/ Purchase Transaction Selection</param>
        /// <param name="strFilterProduct">Product Filter</param>
        /// <param name="strFilterLocation">Location Filter</param>
        /// <returns></returns>
        public DataSet wsProductWiseABCAnalysis(System.DateTime FromDate, System.DateTime ToDate, decimal CatAAmt, decimal CatBAmt, decimal CatCAmt, char ValuationRate, bool IncludeChallan, bool DeductRet,
                                            bool IncNilTranProd, char TranType, string strFilterProduct, string strFilterLocation)
        {
            // CatAAmt, CatBAmt and CatCAmt are forwarded without checking their order or sign.
            return objRpt.blProductWiseABCAnalysis(FromDate, ToDate, CatAAmt, CatBAmt, CatCAmt, ValuationRate, IncludeChallan, DeductRet, IncNilTranProd, TranType, strFilterProduct, strFilterLocation);
        }
        #endregion // end of ABC Analysis Report

        #region wsIssueExipryCard
        /// <summary>
        /// It will return Item wise Issue and Expiry Card
        /// </summary>
        /// <param name="IssueFrDate">From Date</param>
        /// <param name="IssueToDate">To Date</param>
        /// <param name="ExpiryFrDate">Expity From Date</param>
        /// <param name="ExpiryToDate">Expity To Date </param>
        /// <param name="CustomerFilter">Filter Customers</param>
        /// <returns></returns>
        public DataSet wsIssueExipryCard(object IssueFrDate, object IssueToDate, object ExpiryFrDate, object ExpiryToDate, string CustomerFilter)
        {
            // Dates arrive as object rather than DateTime, so a caller can pass null or DBNull to
            // leave a bound open. The business layer decides how such values are read.
            return objRpt.blIssueExipryCard(IssueFrDate, IssueToDate, ExpiryFrDate, ExpiryToDate, CustomerFilter);
        }
        #endregion

        #region wsGetFastMovingItems
        /// <summary>
        /// It will return Fast Moving items
        /// </summary>
        /// <param name="Fromdate">From Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="MinSalesQty">Minimum Sales Qty</param>
        /// <param name="MinSalesAmt">Minimum Sales Amount</param>
        /// <param name="IncSalesChallan">Include Pending Sales Challans</param>
        /// <param name="DeductSalesReturn">Deduct Sales Return Invoice</param>
        /// <param name="AndOr">Sales AMount and Sales Qty Filter</param>
        /// <param name="strFilterProduct">Product Filter</param>
        /// <param name="FilterVendor">Vendor Filter</param>
        /// <param name="strFilterLocation">Loaction Filter</param>
        /// <param name="OrderString">Order By</param>
        /// <returns></returns>
        public DataSet wsGetFastMovingItems(System.DateTime Fromdate, System.DateTime ToDate, decimal MinSalesQty, decimal MinSalesAmt,
            bool IncSalesChallan, bool DeductSalesReturn, string AndOr, string strFilterProduct, string FilterVendor, string strFilterLocation, string OrderString)
        {
            // AndOr is a string that decides how the quantity and amount minimums combine. It is
            // passed through unchecked.
            return objRpt.blGetFastMovingItems(Fromdate, ToDate, MinSalesQty, MinSalesAmt, IncSalesChallan,
                DeductSalesReturn, AndOr, strFilterProduct, FilterVendor, strFilterLocation, OrderString);
        }
        #endregion

        #region wsProdLocWsStkTransferRpt
        /// <summary>
        /// It will return a Dataset Product Location wise Stock Transfer
        /// </summary>
        /// <param name="FromDate">From Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="IsLotWise">Summry or Item/Lot Wise</param>
        public DataSet wsProdLocWsStkTransferRpt(System.DateTime FromDate, System.DateTime ToDate, bool IsLotWise, string strFilterProduct, string strLocationFilter, string FilterVendor)
        {
            return objRpt.blProdLocWsStkTransferRpt(FromDate, ToDate, IsLotWise,strFilterProduct,strLocationFilter,FilterVendor);
        }
        #endregion 

        #region wsRetailDisplay
        /// <summary>
        /// It will return product wise Retail Display
        /// </summary>
        /// <param name="OrderString"></param>
        /// <param name="ProductFilter"></param>
        /// <param name="LocationFilter"></param>
        /// <param name="RateFlag"></param>
        /// <param name="IsSummry"></param>
        /// <param name="NilQtyFlag"></param>
        /// <param name="Value1"></param>
        /// <param name="Value2"></param>
        /// <param name="Rate1"></param>
        /// <param name="Rate2"></param>
        /// <param name="FilterVendor"></param>
        /// <param name="AsOnDate"></param>
        /// <returns></returns>
        public DataSet wsRetailDisplay(string OrderString, string ProductFilter, string LocationFilter, string RateFlag, string IsSummry, bool NilQtyFlag, decimal Value1, decimal Value2, decimal Rate1, decimal Rate2, string FilterVendor, object AsOnDate)
        {
            // AsOnDate is an object, so null or DBNull can be passed to mean no date. IsSummry and
            // RateFlag are strings here, not bool and char.
            return objRpt.blRetailDisplay(OrderString, ProductFilter, LocationFilter, RateFlag, IsSummry, NilQtyFlag, Value1, Value2, Rate1, Rate2, FilterVendor, AsOnDate);
        }
        #endregion

        #region  wsStockLedgerRpt
        /// <summary>
        /// It will return Stock Ledger Report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FilterProduct"></param>
        /// <param name="FilterLocation"></param>
        /// <returns></returns>
        public DataSet wsStockLedgerRpt(System.DateTime fromDate, System.DateTime toDate, bool IncPendingChallan, string FilterProduct, string FilterLocation, string FilterVendor)
        {
            return objRpt.blStockLedgerRpt(fromDate, toDate, IncPendingChallan, FilterProduct, FilterLocation, FilterVendor);
        }
        #endregion

        #region  wsProdExpiry
        /// <summary>
        /// It will return Product Expiry Reprot
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="Upto"></param>
        /// <param name="OrderString"></param>
        /// <param name="ProductFilter"></param>
        /// <param name="LocationFilter"></param>
        /// <param name="RateFlag"></param>
        /// <param name="NearExpiredDays"></param>
        /// <param name="NilStockLots"></param>
        /// <param name="VendorFilter"></param>
        /// <param name="ManufacturerFilter"></param>
        /// <param name="PrintLot"></param>
        /// <returns></returns>
        public DataSet wsProdExpiry(object fromDate, DateTime Upto, string OrderString, string ProductFilter,
                                          string LocationFilter, string RateFlag, int NearExpiredDays, bool NilStockLots,
                                          string VendorFilter, string ManufacturerFilter, bool PrintLot)
        {
            // fromDate is an object, while Upto is a DateTime. Only the start of the range may be
            // left open by the caller.
            return objRpt.blProdExpiry(fromDate, Upto, OrderString, ProductFilter, LocationFilter, RateFlag,
                                      NearExpiredDays, NilStockLots, VendorFilter, ManufacturerFilter, PrintLot);
        }
        #endregion

        #region wsNearExpiryGoodsPurchase
        /// <summary>
        /// It will return Near Expiry Goods Purchase Batch wise Report
        /// </summary>
        /// <param name="valArr"></param>
        /// <returns></returns>
        public DataSet wsNearExpiryGoodsPurchase(object[] valArr)
        {
            // Positional object array. Element order and count are a contract with
            // blNearExpiryGoodsPurchase alone, and this layer neither inspects nor copies the
            // array.
            return objRpt.blNearExpiryGoodsPurchase(valArr);
        }
        #endregion

        #region wsAdjustment
        public DataSet wsAdjustment(DateTime FromDate, DateTime ToDate, char ReportType, string OrderString, string ProductFilter, string LocationFilter)
        {
            return objRpt.blAdjustment(FromDate, ToDate, ReportType, OrderString, ProductFilter, LocationFilter);
        }
        #endregion

        #region wsStockQuery

        /// <summary>
        /// The object array goes to the business layer as the same reference. Any change the callee
        /// makes to its elements is visible to the caller.
        /// </summary>
        public DataSet wsStockQuery(object[] valArr)
        {
            return objRpt.blStockQuery(valArr);
        }
        #endregion 

        #region wsVendorWiseNearExpiryAnalysis
        public DataSet wsVendorWiseNearExpiryAnalysis(object[] valArr)
        {
            return objRpt.blVendorWiseNearExpiryAnalysis(valArr);
        }
        #endregion 

        #region SalesAndStkStatementSummaryRpt

        public DataSet wsSalesAndStkStatementSummaryRpt(object[] valArr)
        {
            return objRpt.blSalesAndStkStatementSummaryRpt(valArr);
        }
        #endregion

        #region wsMinQtyBestVendorReOrdRpt

        /// <summary>
        /// Takes no arguments. The returned DataSet comes straight from the business layer.
        /// </summary>
        public DataSet wsGetMaxSeqNo()
        {
            return objRpt.blGetMaxSeqNo();
        }

        /// <summary>
        /// Looks up by SeqNo, while wsMinQtyBestVendorReOrdRpt below works from AsOnDate.
        /// </summary>
        public DataSet wsMinQtyBestVendorReOrdRptOld(long SeqNo, bool PrintOth, string ProductFilter,
                                                      string VendorFilter, string FilterManufacturer)
        { 
            return objRpt.blMinQtyBestVendorReOrdRptOld(SeqNo, PrintOth, ProductFilter, VendorFilter, FilterManufacturer);
        }

        public DataSet wsMinQtyBestVendorReOrdRpt(DateTime AsOnDate, bool PrintOth, string ProductFilter,
                                                string VendorFilter, long PrintSeqNo, bool lRegenerate, string FilterManufacturer)
        {
            // lRegenerate and PrintSeqNo are forwarded together. Which one takes precedence is
            // decided by the business layer.
            return objRpt.blMinQtyBestVendorReOrdRpt(AsOnDate, PrintOth, ProductFilter, VendorFilter, PrintSeqNo, lRegenerate, FilterManufacturer);

        }
        #endregion

        #region wsIndentReport
        /// <summary>
        /// Array-based call. Element positions are defined by blIndentReport, not here.
        /// </summary>
        public DataSet wsIndentReport(object[] ValueArray)
        
        {
            return objRpt.blIndentReport(ValueArray);
        }
        #endregion
        
        #region  wsStkTrnReport
        public DataSet wsStkTrnReport(object[] ValueArray)
        {
            return objRpt.blStkTrnReport(ValueArray);
        }
        #endregion
        
        #region wsReorderRpt
        /// <summary>
        /// It will return  Reorder Report
        /// </summary>
        /// <param name="MinfromDate"></param>
        /// <param name="MintoDate"></param>
        /// <param name="MaxfromDate"></param>
        /// <param name="MaxtoDate"></param>
        /// <param name="IsMaxProdWise"></param>
        /// <param name="IsMinProdWise"></param>
        /// <param name="FilterProduct"></param>
        /// <param name="FilterLocation"></param>
        /// <param name="FilterVendor"></param>
        /// <param name="ConsiderSales"></param>
        /// <param name="ConsiderSalesOrder"></param>
        /// <param name="ConsiderIndent"></param>
        /// <param name="InclNilQtyProduct"></param>
        /// <param name="MinNoOfDays"></param>
        /// <param name="MaxNoOfDays"></param>
        /// <returns></returns>
        public DataSet wsReorderRpt(object MinfromDate, object MintoDate, object MaxfromDate, object MaxtoDate,
                                            bool IsMaxProdWise, bool IsMinProdWise, string FilterProduct, string FilterLocation, string FilterVendor,
                                            bool ConsiderSales, bool ConsiderSalesOrder, bool ConsiderIndent,
                                            bool InclNilQtyProduct, int MinNoOfDays, int MaxNoOfDays)
        {
            // Min and max date bounds are objects, so each may be null or DBNull independently.
            // MinNoOfDays and MaxNoOfDays are ints forwarded without checking.
            return objRpt.blReorderRpt(MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise, FilterProduct,
                                        FilterLocation, FilterVendor, ConsiderSales, ConsiderSalesOrder, ConsiderIndent, InclNilQtyProduct, 
                                        MinNoOfDays, MaxNoOfDays);
        }

        /// <summary>
        /// It will return Purchase Order Suggestion
        /// </summary>
        /// <param name="MinfromDate"></param>
        /// <param name="MintoDate"></param>
        /// <param name="MaxfromDate"></param>
        /// <param name="MaxtoDate"></param>
        /// <param name="IsMaxProdWise"></param>
        /// <param name="IsMinProdWise"></param>
        /// <param name="FilterProduct"></param>
        /// <param name="FilterLocation"></param>
        /// <param name="FilterVendor"></param>
        /// <param name="ConsiderMinSalesOrder"></param>
        /// <param name="ConsiderMinIndent"></param>
        /// <param name="ConsiderMinPendingOrder"></param>
        /// <param name="ConsiderMaxSalesOrder"></param>
        /// <param name="ConsiderMaxIndent"></param>
        /// <param name="ConsiderMaxPendingOrder"></param>
        /// <param name="ReducePurOrd"></param>
        /// <param name="OrderString"></param>
        /// <param name="LocWiseReorder"></param>
        /// <param name="ShowBestVendor"></param>
        /// <param name="MinNoOfDays"></param>
        /// <param name="MaxNoOfDays"></param>
        /// <returns></returns>
        public DataSet wsReorderRptNew(object MinfromDate, object MintoDate, object MaxfromDate, object MaxtoDate,
                                    bool IsMaxProdWise, bool IsMinProdWise, string FilterProduct, string FilterLocation,
                                    string FilterVendor, bool ConsiderMinSalesOrder, bool ConsiderMinIndent, bool ConsiderMinPendingOrder,
                                    bool ConsiderMaxSalesOrder, bool ConsiderMaxIndent, bool ConsiderMaxPendingOrder, bool ReducePurOrd,
                                    string OrderString, bool LocWiseReorder, bool ShowBestVendor, int MinNoOfDays, int MaxNoOfDays)
        {
            // Twenty-one arguments with long runs of adjacent bools. Reordering any Consider flag
            // compiles silently, so keep this call in step with blReorderRptNew.
            return objRpt.blReorderRptNew(MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise, FilterProduct,
                                             FilterLocation, FilterVendor, ConsiderMinSalesOrder, ConsiderMinIndent, ConsiderMinPendingOrder,
                                             ConsiderMaxSalesOrder, ConsiderMaxIndent, ConsiderMaxPendingOrder, ReducePurOrd, OrderString,
                                             LocWiseReorder, ShowBestVendor, MinNoOfDays, MaxNoOfDays);
        }
        #endregion

        #region wsNotOrderedRpt
        public DataSet wsNotOrderedRpt(object MinfromDate, object MintoDate, object MaxfromDate, object MaxtoDate,
                                             bool IsMaxProdWise, bool IsMinProdWise, string FilterProduct, string FilterLocation, string FilterVendor,
                                             bool ConsiderMinSalesOrder, bool ConsiderMinIndent, bool ConsiderMinPendingOrder,
                                             bool ConsiderMaxSalesOrder, bool ConsiderMaxIndent, bool ConsiderMaxPendingOrder, bool ReducePurOrd,
                                             string SpFlag, string OrderString, int MinNoOfDays, int MaxNoOfDays)
            
        {
            // SpFlag sits between ReducePurOrd and OrderString, and both SpFlag and OrderString
            // are strings. Swapping them would compile.
            return objRpt.blNotOrderedRpt(MinfromDate, MintoDate, MaxfromDate, MaxtoDate, IsMaxProdWise, IsMinProdWise,
            FilterProduct, FilterLocation, FilterVendor, ConsiderMinSalesOrder, ConsiderMinIndent, ConsiderMinPendingOrder,
            ConsiderMaxSalesOrder, ConsiderMaxIndent, ConsiderMaxPendingOrder, ReducePurOrd, SpFlag,OrderString, MinNoOfDays,
            MaxNoOfDays);
        }
        #endregion

        #region wsExcessStockRpt
        /// <summary>
        /// It will return Excess Stock Report
        /// </summary>
        /// <param name="FilterProductString"></param>
        /// <param name="FilterLocationString"></param>
        /// <param name="IsSummary"></param>
        /// <param name="DumpPer"></param>
        /// <param name="FilterVendor"></param>
        /// <param name="OrderString"></param>
        /// <param name="NillExcessStk"></param>
        /// <returns></returns>
        public DataSet wsExcessStockRpt(string FilterProductString, string FilterLocationString, bool IsSummary, decimal DumpPer,
                                                string FilterVendor, string OrderString, bool NillExcessStk)
        {
            return objRpt.blExcessStockRpt(FilterProductString, FilterLocationString, IsSummary, DumpPer, FilterVendor,
                                                                OrderString, NillExcessStk);
        }
        #endregion

        #region wsNonMovingItemsRpt
        /// <summary>
        /// It will return Non Moving Items(No Sales after a period)
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="FilterProductString"></param>
        /// <param name="FilterLocationString"></param>
        /// <param name="InclNilStock"></param>
        /// <param name="IsSummary"></param>
        /// <param name="FilterVendor"></param>
        /// <returns></returns>
        public DataSet wsNonMovingItemsRpt(System.DateTime fromDate, System.DateTime toDate,
                                                    string FilterProductString, string FilterLocationString,bool InclNilStock,bool IsSummary, string FilterVendor)
        {
            return objRpt.blNonMovingItemsRpt(fromDate, toDate, FilterProductString, FilterLocationString, InclNilStock, IsSummary,FilterVendor);
        }
        #endregion

        #region wsNonSalableGoodsInStk
        /// <summary>
        /// It will return Non Salable goods in stock of first expired
        /// </summary>
        /// <param name="FilterProductString"></param>
        /// <param name="IsSummary"></param>
        /// <param name="HoldNonSalableStk"></param>
        /// <param name="FilterVendor"></param>
        /// <returns></returns>
        public DataSet wsNonSalableGoodsInStk(string FilterProductString, bool IsSummary,string HoldNonSalableStk
                                             , string FilterVendor,bool IncludeNillStockProduct)
        {
            // HoldNonSalableStk is a string, not a bool, and is passed through as text.
            return objRpt.blNonSalableGoodsInStk(FilterProductString, IsSummary, HoldNonSalableStk,FilterVendor, IncludeNillStockProduct);
        }
        #endregion

        #region wsInvoiceSummry
        /// <summary>
        /// It will return All Transaction Summry
        /// </summary>
        /// <param name="Summry"></param>
        /// <param name="IDFilter"></param>
        /// <param name="TranSeries"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="LocationFilter"></param>
        /// <param name="LRNoFilter"></param>
        /// <param name="SalesPersonFilter"></param>
        /// <param name="ReferByFilter"></param>
        /// <returns></returns>
        public DataSet wsInvoiceSummry(bool Summry, string IDFilter, string TranSeries, System.DateTime fromDate, System.DateTime toDate,
                                            string LocationFilter, string LRNoFilter, string SalesPersonFilter, string ReferByFilter)
        {
            // Nine arguments forwarded in declared order. Summry comes first here, unlike in
            // WsGetTransactionStatus.
            return objRpt.blInvoiceSummry(Summry,IDFilter,TranSeries,fromDate,toDate,LocationFilter,LRNoFilter,SalesPersonFilter,ReferByFilter);
        }
        #endregion

        #region wsGetAllInvoice
        /// <summary>
        /// It will return all invoice detail
        /// </summary>
        /// <param name="TranSeries"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="LocationFilter"></param>
        /// <param name="LRNoFilter"></param>
        /// <param name="SalesPersonFilter"></param>
        /// <param name="ReferByFilter"></param>
        /// <returns></returns>
        public DataSet wsGetAllInvoice(string TranSeries, System.DateTime fromDate, System.DateTime toDate,
                                            string LocationFilter, string LRNoFilter, string SalesPersonFilter, string ReferByFilter)
        {
            return objRpt.blGetAllInvoice(TranSeries, fromDate, toDate, LocationFilter, LRNoFilter, SalesPersonFilter, ReferByFilter);
        }
        #endregion

        #region WsGetTransactionStatus
        /// <summary>
        /// It will return transaction status report
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="Summry"></param>
        /// <param name="All"></param>
        /// <param name="Pending"></param>
        /// <param name="Adjusted"></param>
        /// <param name="PartiallyAdjusted"></param>
        /// <param name="TranAlias"></param>
        /// <returns></returns>
        public DataSet WsGetTransactionStatus(System.DateTime fromDate, System.DateTime toDate,
                                            bool Summry, bool All, bool Pending, bool Adjusted, bool PartiallyAdjusted, string TranAlias
                                             , string strFilterParty, string strFilterSeries)
        {
            // All, Pending, Adjusted and PartiallyAdjusted are independent bools. How combinations
            // of them are treated is decided by the business layer.
            return objRpt.blGetTransactionStatus(fromDate, toDate, Summry, All, Pending, Adjusted, PartiallyAdjusted, TranAlias, strFilterParty, strFilterSeries);
        }
        #endregion

        #region wsGetCheckListInvoiceDetail
        /// <summary>
        /// It will return Check list invoice detail report 
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="FromTime"></param>
        /// <param name="ToTime"></param>
        /// <param name="SIStartNo"></param>
        /// <param name="SIEndNo"></param>
        /// <param name="SRStartNo"></param>
        /// <param name="SREndNo"></param>
        /// <param name="SeriesFilter"></param>
        /// <param name="RtnPymtMode"></param>
        /// <param name="PymtMode"></param>
        /// <param name="TrnType"></param>
        /// <returns></returns>
        public DataSet wsGetCheckListInvoiceDetail(System.DateTime FromDate, System.DateTime ToDate, string FromTime, string ToTime,
            long SIStartNo, long SIEndNo, long SRStartNo, long SREndNo, string SeriesFilter, char RtnPymtMode, char PymtMode, char TrnType
            , string FilterUser)
        {
            // Times are strings while dates are DateTime. Start and end numbers are longs that are
            // not checked for order. RtnPymtMode, PymtMode and TrnType are single chars forwarded
            // unchecked.
            return objRpt.blGetCheckListInvoiceDetail(FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo,
                SeriesFilter, RtnPymtMode, PymtMode, TrnType, FilterUser);
        }
        #endregion

        #region wsGetCheckListInvoiceDetailDayWise
        /// <summary>
        /// It will return Check list invoice detail report day wise
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="FromTime"></param>
        /// <param name="ToTime"></param>
        /// <param name="SIStartNo"></param>
        /// <param name="SIEndNo"></param>
        /// <param name="SRStartNo"></param>
        /// <param name="SREndNo"></param>
        /// <param name="SeriesFilter"></param>
        /// <param name="RtnPymtMode"></param>
        /// <param name="PymtMode"></param>
        /// <param name="TrnType"></param>
        /// <returns></returns>
        public DataSet wsGetCheckListInvoiceDetailDayWise(System.DateTime FromDate, System.DateTime ToDate, string FromTime, string ToTime,
            long SIStartNo, long SIEndNo, long SRStartNo, long SREndNo, string SeriesFilter, char RtnPymtMode, char PymtMode, char TrnType
            , string FilterUser)
        {
            // Day-wise counterpart of wsGetCheckListInvoiceDetail. It has an identical signature
            // and differs only in the business method it calls.
            return objRpt.blGetCheckListInvoiceDetailDayWise(FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo,
                SeriesFilter, RtnPymtMode, PymtMode, TrnType, FilterUser);
        }
        #endregion

        #region wsGetCheckListReturnDetail
        public DataSet wsGetCheckListReturnDetail(System.DateTime FromDate, System.DateTime ToDate, string FromTime, string ToTime,
            long SRStartNo, long SREndNo, string SeriesFilter, char PymtMode, char TrnType, string FilterUser)
        {
            // Return-only checklist. It takes only the SR number range, not the SI range.
            return objRpt.blGetCheckListReturnDetail(FromDate, ToDate, FromTime, ToTime, SRStartNo, SREndNo, SeriesFilter, PymtMode, TrnType,FilterUser);
        }
        #endregion

        #region wsGetCheckListReturnDetailDayWise
        public DataSet wsGetCheckListReturnDetailDayWise(System.DateTime FromDate, System.DateTime ToDate, string FromTime, string ToTime,
            long SRStartNo, long SREndNo, string SeriesFilter, char PymtMode, char TrnType, string FilterUser)
        {
            return objRpt.blGetCheckListReturnDetailDayWise(FromDate, ToDate, FromTime, ToTime, SRStartNo, SREndNo, SeriesFilter, PymtMode, TrnType,FilterUser);
        }
        #endregion

        #region wsGetCheckListReceiptDetail
        public DataSet wsGetCheckListReceiptDetail(System.DateTime FromDate, System.DateTime ToDate, string FromTime, string ToTime,
           string SeriesFilter, bool RcptAcWise, char TrnType, string FilterUser)
        {
            // RcptAcWise is forwarded as is. There are no number ranges for receipts.
            return objRpt.blGetCheckListReceiptDetail(FromDate, ToDate, FromTime, ToTime
                , SeriesFilter, RcptAcWise, TrnType, FilterUser);
        }
        #endregion
        
        #region wsGetCheckListSeriesWiseTotal
        public DataSet wsGetCheckListSeriesWiseTotal(System.DateTime FromDate, System.DateTime ToDate, string FromTime, string ToTime,
            long SIStartNo, long SIEndNo, long SRStartNo, long SREndNo,string SeriesFilter, char TrnType, string FilterUser)
        {
            return objRpt.blGetCheckListSeriesWiseTotal(FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, TrnType, FilterUser);
        }
        #endregion 

        #region wsGetCheckListCancelDetail
        /// <summary>
        /// It will return Check list invoice detail report 
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="FromTime"></param>
        /// <param name="ToTime"></param>
        /// <param name="SIStartNo"></param>
        /// <param name="SIEndNo"></param>
        /// <param name="SRStartNo"></param>
        /// <param name="SREndNo"></param>
        /// <param name="SeriesFilter"></param>
        /// <param name="TrnType"></param>
        /// <returns></returns>
        public DataSet wsGetCheckListCancelDetail(System.DateTime FromDate, System.DateTime ToDate, string FromTime, string ToTime,
            long SIStartNo, long SIEndNo, long SRStartNo, long SREndNo, string SeriesFilter , char TrnType, string FilterUser)
        {
            return objRpt.blGetCheckListCancelDetail(FromDate, ToDate, FromTime, ToTime, SIStartNo, SIEndNo, SRStartNo, SREndNo, SeriesFilter, TrnType, FilterUser);
        }
        #endregion

        #region wsGetVendorLedger
        public DataSet wsGetVendorLedger(System.DateTime fromDate, System.DateTime toDate, string FilterPartyString,
                                             char ReportType, bool OnlyAdjustInAccount, long FKLocationID, long PartyID, long AccountID)
        {
            // Vendor and customer ledgers share one signature. Only the business method called
            // differs.
            return objRpt.blGetVendorLedger(fromDate, toDate, FilterPartyString, ReportType, OnlyAdjustInAccount, FKLocationID, PartyID, AccountID);
        }

        #endregion

        #region wsGetCustomerLedger
        public DataSet wsGetCustomerLedger(System.DateTime fromDate, System.DateTime toDate, string FilterPartyString,
                                             char ReportType, bool OnlyAdjustInAccount, long FKLocationID, long PartyID, long AccountID)
        {
            return objRpt.blGetCustomerLedger(fromDate, toDate, FilterPartyString, ReportType, OnlyAdjustInAccount, FKLocationID, PartyID, AccountID);
        }

        #endregion
        #region wsGetNoOfTranUserWise
        public DataSet wsGetNoOfTranUserWise(string FilterUser, System.DateTime fromDate, System.DateTime toDate)
        {
            return objRpt.blGetNoOfTranUserWise(FilterUser, fromDate, toDate);
        }
        #endregion

        #region wsGetNoOfTranUserWiseDetail
        public DataSet wsGetNoOfTranUserWiseDetail(string FilterUser, System.DateTime fromDate,
            System.DateTime toDate, object IsCreatedRecord, string StrTranName, long userID)
        {
            // IsCreatedRecord is an object, so the caller may pass null, DBNull or a bool.
            // Interpretation is left to the business layer.
            return objRpt.blGetNoOfTranUserWiseDetail(FilterUser, fromDate, toDate, IsCreatedRecord, StrTranName, userID);
        }
        #endregion

        #region wsCreateLoadVoucher
        public void wsCreateLoadVoucher(DataSet dsDetail, string LRNo, long FKCarrierID)
        {
            // Returns nothing. Results appear only as effects inside the business layer or in the
            // DataSet passed in.
            objRpt.blCreateLoadVoucher(dsDetail, LRNo, FKCarrierID);
        }
        #endregion



        #region  wsSalesReports
        public DataSet wsSalesReports(System.DateTime FrmDate, System.DateTime ToDate, string TranAlias, string strFilterProduct, string strFilterLocation,
                                        string strFilterParty, string strFilterSalesPerson, bool IsDeductRtn,
                                        bool IncPendingChallan, string SeriesFilter, char ReportType, bool PrevYearComp, bool OnlyPending, string ChlnTranAlias, string ColumnString
                                        , string OrderByString, int NoofRecord)
        {
           

            // NoofRecord is an int passed unchecked, so zero or negative values go through as
            // given.
            return objRpt.blSalesReports(FrmDate, ToDate, TranAlias, strFilterProduct, strFilterLocation, strFilterParty, strFilterSalesPerson, IsDeductRtn, IncPendingChallan, SeriesFilter, ReportType, PrevYearComp, OnlyPending, ChlnTranAlias, ColumnString, OrderByString, NoofRecord);
        }
        #endregion

        #region wsStockAging
        public DataSet wsStockAging(string AgingPeriod, char ReportType, string ProductFilter, string LocationFilter, string OrderString, object AsOnDate)
        {
            return objRpt.blStockAging(AgingPeriod, ReportType, ProductFilter, LocationFilter, OrderString, AsOnDate);
        }
        #endregion

        #region wsBillWiseSales
        /// <summary>
        /// Two methods named wsBillWiseSalesReport exist. This eight-argument one and the
        /// nine-argument one below with OrderBy are chosen by argument count.
        /// </summary>
        public DataSet wsBillWiseSalesReport(System.DateTime fromDate, System.DateTime toDate, char RptType, string Tran, string PartyFilter, bool DeductRtn, string SalesPersonFilter, string SeriesFilter)
        {
            return objRpt.blBillWiseSales(fromDate, toDate, RptType, Tran, PartyFilter, DeductRtn, SalesPersonFilter, SeriesFilter);
        }
        /// <summary>
        /// The purchase variant always takes OrderBy, unlike the eight-argument sales overload
        /// above.
        /// </summary>
        public DataSet wsBillWisePurchaseReport(System.DateTime fromDate, System.DateTime toDate, char RptType, string Tran, string PartyFilter, bool DeductRtn, string SalesPersonFilter, string SeriesFilter, string OrderBy)
        {
            return objRpt.blBillWisePurchase(fromDate, toDate, RptType, Tran, PartyFilter, DeductRtn, SalesPersonFilter, SeriesFilter, OrderBy);
        }
        #endregion

        #region wsBillWiseSales
        /// <summary>
        /// Overload of wsBillWiseSalesReport that adds OrderBy and forwards to the matching
        /// nine-argument business overload.
        /// </summary>
        public DataSet wsBillWiseSalesReport(System.DateTime fromDate, System.DateTime toDate, char RptType, string Tran, string PartyFilter, bool DeductRtn, string SalesPersonFilter, string SeriesFilter, string OrderBy)
        {
            return objRpt.blBillWiseSales(fromDate, toDate, RptType, Tran, PartyFilter, DeductRtn, SalesPersonFilter, SeriesFilter, OrderBy);
        }
        #endregion

        #region wsProdQry

        /// <summary>
        /// Takes both StrFilterLocation and FKLocationID. Which of the two applies is decided by
        /// the business layer.
        /// </summary>
        public DataSet wsProdQry(long ProdID, DateTime fromDate, DateTime toDate, string StrFilterLocation, long FKLocationID)
        {
            return objRpt.blProdQry(ProdID, fromDate, toDate, StrFilterLocation, FKLocationID);
        }

        public DataSet wsProdQryInStock(long ProdID, string LotStr, DateTime FrmDt, DateTime ToDt, string StrFilterLocation)
        {
            return objRpt.blProdQryInStock(ProdID, LotStr, FrmDt, ToDt, StrFilterLocation);
        }

        public DataSet wsProdQryOutStock(long ProdID, string LotStr, DateTime FrmDt, DateTime ToDt, string StrFilterLocation)
        {
            return objRpt.blProdQryOutStock(ProdID, LotStr, FrmDt, ToDt, StrFilterLocation);
        }
        public DataSet wsProdQryPrint(long ProdID, string LotStr, DateTime FrmDt, DateTime ToDt, string StrFilterLocation)
        {
            return objRpt.blProdQryPrint(ProdID, LotStr, FrmDt, ToDt, StrFilterLocation);

        }

        /// <summary>
        /// paramArray and valueArray are expected to line up by index. Their lengths are not
        /// compared here.
        /// </summary>
        public DataSet wsTranQueryProdDtl(String[] paramArray, object[] valueArray)
        {
             return objRpt.blTranQueryProdDtl(paramArray, valueArray);
        }
        public DataSet wsTranQueryTrnDtl(String[] paramArray, object[] valueArray)
        {
            return objRpt.blTranQueryTrnDtl(paramArray, valueArray);
        }

        #endregion

        #region  wsGetFilterAreaDtl
        /// <summary>
        /// Nine string filters forwarded in declared order. They are all strings, so an
        /// out-of-order argument compiles.
        /// </summary>
        public DataSet wsGetFilterProduct(string Product, string Attribute, string Brand, string Category,
                                             string Location, string Manufacturer, string Marketing,
                                             string Size, string Description)
        {
            return objRpt.blGetFilterProduct(Product, Attribute, Brand, Category, Location,
                                                Manufacturer, Marketing, Size, Description);
        }

        /// <summary>
        /// Vendor and customer filters share one signature. Only the business method called
        /// differs.
        /// </summary>
        public DataSet wsGetFilterVendor(string Region, string Area, string Station, string Account, string Locality, string ReferBy, string ReferByRegion, string ReferByArea, string ReferByLocality)
        {
            return objRpt.blGetFilterVendor(Region,Area,Station,Account,Locality,ReferBy,ReferByRegion,ReferByArea,ReferByLocality);
        }

        public DataSet wsGetFilterCustomer(string Region, string Area, string Station, string Account, string Locality, string ReferBy, string ReferByRegion, string ReferByArea, string ReferByLocality)
        {
            return objRpt.blGetFilterCustomer(Region, Area, Station, Account, Locality, ReferBy, ReferByRegion, ReferByArea, ReferByLocality);
 
        }

        public DataSet wsGetFilterAccount(string Region, string Area, string Station, string AccGrp, string Locality)
        {
            return objRpt.blGetFilterAccount(Region, Area, Station, AccGrp, Locality);
 
        }

        /// <summary>
        /// flag is a single char forwarded unchecked.
        /// </summary>
        public DataSet wsGetAllreferByManager(char flag)
        {
            return objRpt.blGetAllreferByManager(flag);
        }

        #endregion 

        #region  wsGetQuery
        /// <summary>
        /// Named-argument overload of wsGetQuery. dsPrevDataset carries the result of a previous
        /// step, and is passed by reference, not copied.
        /// </summary>
        public DataSet wsGetQuery(Int64 QueryID, Int32 StepID,
                                        DateTime DateFrom, DateTime DateUpto, string ID, string ProductFilter, 
                                         string CustomerFilter, string VendorFilter, string AccountFilter,
                                        string Value1, string Value2, DataSet dsPrevDataset)
        {
           return objRpt.blGetQuery(QueryID, StepID, DateFrom, DateUpto, ID, ProductFilter, CustomerFilter,
                                        VendorFilter, AccountFilter, Value1, Value2, dsPrevDataset);
        }
        /// <summary>
        /// Array overload. i is forwarded as is, and the alignment of parramArray with valueArray
        /// is left to the business layer.
        /// </summary>
        public DataSet wsGetQuery(string[] parramArray, object[] valueArray, int i, Int64 QueryID, Int32 StepID, DataSet dsPrevDataset)
        {
            return objRpt.blGetQuery(parramArray, valueArray, i, QueryID, StepID, dsPrevDataset);
        }
        public string wsSetQueryStatement(string[] paramArray, object[] valueArray)
        {
           // Returns the statement string built by the business layer without changing it.
           return objRpt.SetQueryStatement(paramArray, valueArray);
        }

        #endregion

        #region wsOrderReciveInfo

        public DataSet wsOrderReciveInfo(DateTime fromDate, DateTime toDate, string SalePurchase, string strFilterProduct,string strFilterSeries, string strVendorFilter, bool IsEqualOrder, bool IsMoreReceive, bool IsLessReceive, bool IsPendingOrder)
        {
            // IsEqualOrder, IsMoreReceive, IsLessReceive and IsPendingOrder are independent bools
            // forwarded in this order.
            return objRpt.blOrderReciveInfo(fromDate, toDate, SalePurchase, strFilterProduct,strFilterSeries, strVendorFilter, IsEqualOrder, IsMoreReceive, IsLessReceive, IsPendingOrder);

        }

        public bool wsClearOrder(DataSet dsReport, string SalePurchase, char ClearFlag)
        {
            // Acts on the caller's dsReport and returns the business result as is. ClearFlag is a
            // char forwarded unchecked.
            return objRpt.blClearOrder(dsReport, SalePurchase, ClearFlag);
        }

        #endregion


        #region wsPriceListReport
        public DataSet wsPriceListReport(char PriceOption, bool IsIncludeNilStock, bool IsIncludeVirtualProduct, string ProductFilter, string LocationFilter, string OrderString)
        {
            return objRpt.blPriceListReport(PriceOption, IsIncludeNilStock, IsIncludeVirtualProduct, ProductFilter, LocationFilter, OrderString);
        }
        #endregion

        #region  wsCollectionReport
        public DataSet wsCollectionReport(System.DateTime FrmDate, System.DateTime ToDate, char BasisOf, long FKLocationID, char RptType, string FilterAccount,
            string FilterReferBy, string FilterSeries, string FilterSalesPerson, string OrderBy, char TranType)
        {

            // BasisOf, RptType and TranType are separate chars in non-adjacent positions. Keep
            // them matched to blCollectionReport.
            return objRpt.blCollectionReport(FrmDate, ToDate,  BasisOf,  FKLocationID,  RptType,  FilterAccount,
             FilterReferBy,  FilterSeries,  FilterSalesPerson,  OrderBy,  TranType);
        }
        #endregion CollectionReport

        #region wsScheduleRpt
        public DataSet wsScheduleRpt(System.DateTime FromDate, System.DateTime ToDate, string FilterCustomer, string FilterVendor, string FilterReferBy,
            string FilterAccount, string FilterAddressBook, bool IsSent, bool IsPending, bool IsCancel, char RptFor)
        {
            // IsSent, IsPending and IsCancel are independent bools. RptFor is a char forwarded
            // unchecked.
            return objRpt.blScheduleRpt(FromDate, ToDate, FilterCustomer, FilterVendor, FilterReferBy, FilterAccount,
                FilterAddressBook, IsSent, IsPending, IsCancel, RptFor);
        }


        #endregion ScheduleRpt   

        #region wsReturnStatusRpt
        public DataSet wsReturnStatusRpt(System.DateTime FromDate,System.DateTime ToDate,char ReportType, string ProductFilter,string PartyFilter,string ReturnType )
        {
            return objRpt.blReturnStatusRpt(FromDate, ToDate, ReportType, ProductFilter, PartyFilter, ReturnType);
        }
        #endregion ReturnStatusRpt 

        #region wsReferByQryRpt
        public DataSet wsReferByQryRpt(System.DateTime fromDate, System.DateTime toDate, Int64 ReferBy, string TranAlias, string SeriesFilter, char BasisOf)
        {
            return objRpt.blReferByQryRpt(fromDate, toDate, ReferBy, TranAlias, SeriesFilter, BasisOf);
        }
        #endregion

        #region  wsGetCustPostAccList

        public DataSet wsGetCustPostAccList()
        {
            return objRpt.blGetCustPostAccList();
        }
        #endregion

        #region  wsGetVendorPostAccList

        public DataSet wsGetVendorPostAccList()
        {
            return objRpt.blGetVendorPostAccList();
        }
        #endregion


        #region  wsSalePurReport
        public DataSet wsSalePurReport(DateTime fromDate, DateTime toDate, char BasisOf, string LocationFilter, long UserID, 
                                        Decimal Amount, long FKLocationID)
        {
            // Amount is a decimal forwarded without sign or range checks. UserID and FKLocationID
            // go through even when zero.
            return objRpt.blSalePurReport(fromDate, toDate, BasisOf, LocationFilter, UserID, Amount, FKLocationID);
        }
        #endregion

        #region wsFormStockPositionGet
        public DataSet wsFormStockPositionGet(System.DateTime FromDate, System.DateTime ToDate)
        {
            return objRpt.blFormStockPositionGet(FromDate, ToDate);
        }
        #endregion


        #region  wsPendingInvoiceDtlGet
        public DataSet wsPendingInvoiceDtlGet(DateTime FromDate, DateTime ToDate, char TrnType, string Party)
        {
            return objRpt.blPendingInvoiceDtlGet(FromDate, ToDate, TrnType, Party);
        }
        #endregion
 
        #region  wsFormRegisterReport
        public DataSet wsFormRegisterReport(DateTime FromDate, DateTime ToDate, char FormType, string FormNoFilter)
        {
            return objRpt.blFormRegisterReport(FromDate, ToDate, FormType, FormNoFilter);
        }
        #endregion

        #region  wsMktGrpOutstanding
        public DataSet wsMktGrpOutstanding(DateTime FromDate, DateTime ToDate, long FKMktGroupID, string PartyFilter)
        {
            return objRpt.blMktGrpOutstanding(FromDate, ToDate, FKMktGroupID, PartyFilter);
        }
        #endregion

        #region  wsMSRWsMonthWsProductSale
        public DataSet wsMSRWsMonthWsProductSale(DateTime fromDate, DateTime toDate, string FilterProductString, string FilterLocationString, string FilterPartyString,
            bool IsDedRtn, char ReportType, bool IncPendingChallan, string TranName, string SeriesFilter)

        {
            // Same parameter list as wsPreodicPurchase, but forwards to the month-wise product
            // sale business method.
            return objRpt.blMSRWsMonthWsProductSale(fromDate, toDate, FilterProductString, FilterLocationString, FilterPartyString,
                IsDedRtn, ReportType, IncPendingChallan, TranName, SeriesFilter);

        }
        #endregion
    }
}
