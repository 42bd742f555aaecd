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

    /// <summary>
    /// The indents sent to the user's location and not yet received.
    /// </summary>
    class wsIndentReceive : wsReports
    {
        public DataSet wsViewData()
        {
            return new wsStkTransferIndent().wsGetStockIndentToRcvList();
        }
    }

    /// <summary>
    /// The indents of the period, line by line, pending or not.
    /// </summary>
    class wsIndentReport : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate)
        {
            return wsIndentReport(new object[] { dtpFromDate, dtpToDate, false });
        }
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

    /// <summary>
    /// The products' prices as their lots hold them: every lot, each product's current lot, or the
    /// lots of products whose prices differ (All when no option is ticked, as the price list
    /// report opens); nil stock as the screen's Show Nil, none where it has no such box.
    /// </summary>
    class wsPriceList : wsReports
    {
        public DataSet wsViewData(bool OptCurrent, bool OptDifferent, bool chkShowNil, bool IsIncVirtualProduct, string strFilterProduct, string strFilterLocation)
        {
            return wsPriceListReport(OptCurrent ? 'C' : OptDifferent ? 'D' : 'A', chkShowNil, IsIncVirtualProduct, strFilterProduct, strFilterLocation, "");
        }
    }

    /// <summary>
    /// The products (Tables[0]) and their lots grouped on the screen's Group On (Tables[1]: L lot,
    /// B batch, C colour, else MRP), as the product group detail fetches them.
    /// </summary>
    class wsProductDetail : wsReports
    {
        public DataSet wsViewData(string ReportFlag, string strFilterProduct, string strFilterLocation, bool chkNilStock)
        {
            wsProductList objProdList = new wsProductList();
            DataSet dsProd = objProdList.wsGetAllProduct(strFilterProduct);
            dsProd.Tables.Add(objProdList.wsGetAllProdLotDtl(ReportFlag == "L" ? "PKLotID" : ReportFlag == "B" ? "Batch" : ReportFlag == "C" ? "Color" : "MRP", strFilterProduct, strFilterLocation, chkNilStock));
            return dsProd;
        }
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

    /// <summary>
    /// What each location issued and received by stock transfers in the period, by product (L: by
    /// lot too).
    /// </summary>
    class wsProductWiseStkTfr : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string ReportFlag, string strFilterProduct, string strFilterLocation, string strFilterManufacturer)
        {
            return wsProdLocWsStkTransferRpt(dtpFromDate, dtpToDate, ReportFlag == "L", strFilterProduct, strFilterLocation, strFilterManufacturer);
        }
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

    /// <summary>
    /// The stock transfers sent to the user's location and not yet received.
    /// </summary>
    class wsStockReceive : wsReports
    {
        public DataSet wsViewData()
        {
            return new wsStkTransfer().wsGetStockToRcvList();
        }
    }

    /// <summary>
    /// The stock transfers of the period, line by line, received or not.
    /// </summary>
    class wsStockTransfer : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate)
        {
            return wsStkTrnReport(new object[] { dtpFromDate, dtpToDate, false });
        }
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
