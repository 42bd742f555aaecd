using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// The services of the report screens that fetch through the calls every report shares. Each
    /// screen sets its own service as frmReportbaseNew.objRpt and reads its data through the wsReports
    /// calls, so these add nothing of their own.
    /// </summary>
    class wsAccountBal : wsReports
    {
    }

    class wsAccountTransaction : wsReports
    {
    }

    class wsAdjustment : wsReports
    {
    }

    class wsBankReconciliationRpt : wsReports
    {
    }

    class wsCheckList : wsReports
    {
    }

    class wsChequesCleared : wsReports
    {
    }

    class wsCollectSalesRtn : wsReports
    {
    }

    class wsCustomerLedger : wsReports
    {
    }

    class wsCustomerWiseProfit : wsReports
    {
    }

    class wsDailySalesReport : wsReports
    {
    }

    class wsDateWiseProfit : wsReports
    {
    }

    class wsExpiryDtl : wsReports
    {
    }

    class wsFormRegister : wsReports
    {
    }

    class wsFormStockPosition : wsReports
    {
    }

    class wsGetDailyPurchReport : wsReports
    {
    }

    class wsGroupWiseSTK : wsReports
    {
    }

    class wsHoldStock : wsReports
    {
    }

    class wsIndentReceive : wsReports
    {
    }

    class wsIndentReport : wsReports
    {
    }

    class wsInvoiceSummary : wsReports
    {
    }

    class wsInvoiceWiseProfit : wsReports
    {
    }

    class wsMonthWiseProfit : wsReports
    {
    }

    class wsNonMovingItems : wsReports
    {
    }

    class wsNonSaleableInSTK : wsReports
    {
    }

    class wsNrExpiryGoodsPurchase : wsReports
    {
    }

    /// <summary>
    /// Order verification of sales orders: orders are cleared as "S" orders.
    /// </summary>
    class wsOrderVerificationCustomer : wsReports
    {
        public bool wsClearOrder(DataSet dsReport, char ClearFlag)
        {
            return wsClearOrder(dsReport, "S", ClearFlag);
        }
    }

    /// <summary>
    /// Order verification of purchase orders: orders are cleared as "P" orders.
    /// </summary>
    class wsOrderVerificationVendor : wsReports
    {
        public bool wsClearOrder(DataSet dsReport, char ClearFlag)
        {
            return wsClearOrder(dsReport, "P", ClearFlag);
        }
    }

    class wsPDCReport : wsReports
    {
    }

    class wsPaySlips : wsReports
    {
    }

    class wsPriceList : wsReports
    {
    }

    class wsProductDetail : wsReports
    {
    }

    class wsProductWiseABCAnalysisPurchase : wsReports
    {
    }

    class wsProductWiseABCAnalysisSale : wsReports
    {
    }

    class wsProductWiseProfit : wsReports
    {
    }

    class wsProductWiseSTK : wsReports
    {
    }

    class wsProductWiseStkTfr : wsReports
    {
    }

    class wsPurchaseChallanStatus : wsReports
    {
    }

    class wsPurchaseCrDrNoteStatus : wsReports
    {
    }

    class wsPurchaseDetailReport : wsReports
    {
    }

    class wsPurchaseOrderStatus : wsReports
    {
    }

    class wsPurchaseReturnStatus : wsReports
    {
    }

    class wsReferByPurchaseQuery : wsReports
    {
    }

    class wsReturnStatusRpt : wsReports
    {
    }

    class wsSalesChallanStatus : wsReports
    {
    }

    class wsSalesCrDrNoteStatus : wsReports
    {
    }

    class wsSalesDetailReport : wsReports
    {
    }

    class wsSalesOrderStatus : wsReports
    {
    }

    class wsSalesReturnStatus : wsReports
    {
    }

    class wsScheduleReport : wsReports
    {
    }

    class wsStockAging : wsReports
    {
    }

    class wsStockDetail : wsReports
    {
    }

    class wsStockReceive : wsReports
    {
    }

    class wsStockTransfer : wsReports
    {
    }

    class wsTaxWiseSTK : wsReports
    {
    }

    class wsTrialBal : wsReports
    {
    }

    class wsUserCheckList : wsReports
    {
    }

    class wsVendorLedger : wsReports
    {
    }

    class wsVerifyVchr : wsReports
    {
    }

    class wsAdvanceDtl : wsReports
    {
    }

    class wsPDCDepositReport : wsReports
    {
    }

    class wsMktGroupOutstandingRpt : wsReports
    {
    }
}
