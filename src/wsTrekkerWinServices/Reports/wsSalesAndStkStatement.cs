/*
 * Turns a sales and stock statement request into one call to the shared statement fetch. The
 * overload that takes IsConsolidated drops it and passes everything else to the shorter overload.
 * The shorter one converts the product, location and vendor tables to filter XML with
 * ReportFilter.ToXml and hands the rest to wsSalesAndStkStatementRpt. Both return that call's
 * DataSet unchanged and keep no state, so nothing needs to be called in any set order.
 */
using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Sales and stock statement: the statement report with the product, location and vendor
    /// tables as filter XML. The statement takes no virtual-product, location-wise or column
    /// switches, so DispVirtual, LocationWise and ColumnString go no further.
    /// </summary>
    class wsSalesAndStkStatement : wsReports
    {
        /// <summary>
        /// The parameter order here matches the screen's ValueArray when no consolidated switch is
        /// sent. The switches go on to the statement in their own order, except that OrderString
        /// moves ahead of IsMfgRequired. DispVirtual, LocationWise and ColumnString are read by
        /// nothing below.
        /// </summary>
        public DataSet wsViewData(DateTime fromDate, DateTime toDate, DataTable dtFilterProduct, DataTable dtFilterLocation, bool IsRateWise,
            bool IsSummary, bool IsIncludePendingChallan, char SalesrateFlag, char PurchaseRateFlag, bool IsDeductReturn,
            bool IsPrintPurchaseFreeQty, bool IsSalesFreeQty, bool PurchaseRtnFreeQty, bool IsSalesRtnFreeQty, bool IsPrintOpClFreeQty,
            bool IsPrintPurchaseFreeValue, bool IsSalesFreeValue, bool PurchaseRtnFreeValue, bool IsSalesRtnFreeValue, bool IsPrintOpClFreeValue,
            bool IsPrintReplacement, bool IsPrintReturn, bool IsPrintSurplus, bool IsPrintShortage, bool IsPrintStockTransfer,
            bool IsPrintProdConv, bool IsPrinNilTranProd, bool IsPrintPurchaseDetail, DataTable dtFilterVendor, bool DispFrQtySalesRepl,
            bool DispFrQtyPurchaseRepl, bool IncPendingReturn, bool IsPrintExpiry, bool IsMfgRequired, bool DispVirtual, bool LocationWise,
            string OrderString, string ColumnString)
        {
            // Each filter table becomes XML right where it is passed, so product, location and
            // vendor arrive as strings while every other value passes through as given. Any change
            // to the statement's parameter list must keep this argument order in step, above all
            // the trailing OrderString before IsMfgRequired.
            return wsSalesAndStkStatementRpt(fromDate, toDate, ReportFilter.ToXml(dtFilterProduct), ReportFilter.ToXml(dtFilterLocation),
                IsRateWise, IsSummary, IsIncludePendingChallan, SalesrateFlag, PurchaseRateFlag, IsDeductReturn, IsPrintPurchaseFreeQty,
                IsSalesFreeQty, PurchaseRtnFreeQty, IsSalesRtnFreeQty, IsPrintOpClFreeQty, IsPrintPurchaseFreeValue, IsSalesFreeValue,
                PurchaseRtnFreeValue, IsSalesRtnFreeValue, IsPrintOpClFreeValue, IsPrintReplacement, IsPrintReturn, IsPrintSurplus,
                IsPrintShortage, IsPrintStockTransfer, IsPrintProdConv, IsPrinNilTranProd, IsPrintPurchaseDetail,
                ReportFilter.ToXml(dtFilterVendor), DispFrQtySalesRepl, DispFrQtyPurchaseRepl, IncPendingReturn, IsPrintExpiry,
                OrderString, IsMfgRequired);
        }

        /// <summary>
        /// The same with the switch of the statement's consolidated form (frmSalesAndStkStatement's
        /// IsConsolidated), which the statement takes no further either: the view method the form's
        /// ValueArray is laid out by (its order string at 37, its columns at 38).
        /// </summary>
        public DataSet wsViewData(DateTime fromDate, DateTime toDate, DataTable dtFilterProduct, DataTable dtFilterLocation, bool IsRateWise,
            bool IsSummary, bool IsIncludePendingChallan, char SalesrateFlag, char PurchaseRateFlag, bool IsDeductReturn,
            bool IsPrintPurchaseFreeQty, bool IsSalesFreeQty, bool PurchaseRtnFreeQty, bool IsSalesRtnFreeQty, bool IsPrintOpClFreeQty,
            bool IsPrintPurchaseFreeValue, bool IsSalesFreeValue, bool PurchaseRtnFreeValue, bool IsSalesRtnFreeValue, bool IsPrintOpClFreeValue,
            bool IsPrintReplacement, bool IsPrintReturn, bool IsPrintSurplus, bool IsPrintShortage, bool IsPrintStockTransfer,
            bool IsPrintProdConv, bool IsPrinNilTranProd, bool IsPrintPurchaseDetail, DataTable dtFilterVendor, bool DispFrQtySalesRepl,
            bool DispFrQtyPurchaseRepl, bool IncPendingReturn, bool IsPrintExpiry, bool IsMfgRequired, bool DispVirtual, bool LocationWise,
            bool IsConsolidated, string OrderString, string ColumnString)
        {
            // This call leaves out IsConsolidated, so it has the 38 arguments of the shorter
            // overload and binds to that one. It does not call itself again. The consolidated
            // switch is dropped here, so a consolidated request and a plain one with the same
            // other values get the same data.
            return wsViewData(fromDate, toDate, dtFilterProduct, dtFilterLocation, IsRateWise, IsSummary, IsIncludePendingChallan, SalesrateFlag,
                PurchaseRateFlag, IsDeductReturn, IsPrintPurchaseFreeQty, IsSalesFreeQty, PurchaseRtnFreeQty, IsSalesRtnFreeQty, IsPrintOpClFreeQty,
                IsPrintPurchaseFreeValue, IsSalesFreeValue, PurchaseRtnFreeValue, IsSalesRtnFreeValue, IsPrintOpClFreeValue, IsPrintReplacement,
                IsPrintReturn, IsPrintSurplus, IsPrintShortage, IsPrintStockTransfer, IsPrintProdConv, IsPrinNilTranProd, IsPrintPurchaseDetail,
                dtFilterVendor, DispFrQtySalesRepl, DispFrQtyPurchaseRepl, IncPendingReturn, IsPrintExpiry, IsMfgRequired, DispVirtual, LocationWise,
                OrderString, ColumnString);
        }
    }
}
