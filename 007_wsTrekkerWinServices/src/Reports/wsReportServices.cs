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

    /// <summary>
    /// Customer-wise profit: the sales of the period by customer (of the customer filter), credit notes against with Deduct Return.
    /// </summary>
    class wsCustomerWiseProfit : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string strFilterParty, DataTable btnSeries, bool DeductReturn)
        {
            return base.wsCustomerWiseProfit(dtpFromDate, dtpToDate, strFilterParty, 'C', ReportFilter.ToXml(btnSeries), DeductReturn);
        }
    }

    /// <summary>
    /// Daily sales (the screen's ReportFlag S) or purchases (P): a row a day and series of the picked series' bills and returns.
    /// </summary>
    class wsDailySalesReport : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, DataTable btnSeries, char ReportFlag)
        {
            return wsGetDailyReport(dtpFromDate, dtpToDate, ReportFilter.ToXml(btnSeries), ReportFlag);
        }
    }

    /// <summary>
    /// Date-wise profit: the sales of the period by day.
    /// </summary>
    class wsDateWiseProfit : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, DataTable btnSeries, bool DeductReturn)
        {
            return wsCustomerWiseProfit(dtpFromDate, dtpToDate, "", 'D', ReportFilter.ToXml(btnSeries), DeductReturn);
        }
    }

    class wsExpiryDtl : wsReports
    {
    }

    /// <summary>
    /// Form register: the declaration forms of the period of the type picked (none: every type) and the bills they cover.
    /// </summary>
    class wsFormRegister : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, object cboFormTypeHost)
        {
            return wsFormRegisterReport(dtpFromDate, dtpToDate, GeneralClass.SwilConvert.ToChar(cboFormTypeHost), null);
        }
    }

    class wsFormStockPosition : wsReports
    {
    }

    class wsGetDailyPurchReport : wsDailySalesReport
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

    /// <summary>
    /// Invoice-wise profit: the sales of the period by invoice.
    /// </summary>
    class wsInvoiceWiseProfit : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, DataTable btnSeries, bool DeductReturn)
        {
            return wsCustomerWiseProfit(dtpFromDate, dtpToDate, "", 'I', ReportFilter.ToXml(btnSeries), DeductReturn);
        }
    }

    /// <summary>
    /// Month-wise profit: the sales of the period by month.
    /// </summary>
    class wsMonthWiseProfit : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, DataTable btnSeries, bool DeductReturn)
        {
            return wsCustomerWiseProfit(dtpFromDate, dtpToDate, "", 'M', ReportFilter.ToXml(btnSeries), DeductReturn);
        }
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

    /// <summary>
    /// ABC analysis of the purchases: as the sales', of the purchase invoices.
    /// </summary>
    class wsProductWiseABCAnalysisPurchase : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, decimal txtCatAAmt, decimal txtCatBAmt, decimal txtCatCAmt, string strFilterProduct, string strFilterLocation)
        {
            return wsProductWiseABCAnalysis(dtpFromDate, dtpToDate, txtCatAAmt, txtCatBAmt, txtCatCAmt, 'P', false, false, false, 'P', strFilterProduct, strFilterLocation);
        }
    }

    /// <summary>
    /// ABC analysis of the sales: each product's sales of the period (at their own rates) under the category (A, B, C) whose
    /// amount it reaches.
    /// </summary>
    class wsProductWiseABCAnalysisSale : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, decimal txtCatAAmt, decimal txtCatBAmt, decimal txtCatCAmt, string strFilterProduct, string strFilterLocation)
        {
            return wsProductWiseABCAnalysis(dtpFromDate, dtpToDate, txtCatAAmt, txtCatBAmt, txtCatCAmt, 'S', false, false, false, 'S', strFilterProduct, strFilterLocation);
        }
    }

    /// <summary>
    /// Product-wise profit: the sales lines summed on the columns the screen orders by (its groups, the period, FKProdID), of
    /// the report type picked (S, M, D, L). The screen adds its order string to OrderString (ValueArray[6]) before the fetch.
    /// </summary>
    class wsProductWiseProfit : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, DataTable dtFilterProduct, DataTable dtFilterLocation, char RptType, bool chkDeductReturn,
            string OrderString, DataTable btnSeries)
        {
            return base.wsProductWiseProfit(dtpFromDate, dtpToDate, OrderString, ReportFilter.ToXml(dtFilterProduct), RptType, ReportFilter.ToXml(btnSeries), chkDeductReturn,
                ReportFilter.ToXml(dtFilterLocation), "," + OrderString + ",");
        }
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

    /// <summary>
    /// Purchase detail: the bills (and returns, with Include Return) of the picked series by day (ReportFlag D) or user, and
    /// the count of those left unsettled (its second table).
    /// </summary>
    class wsPurchaseDetailReport : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string ReportFlag, bool SeriesWise, bool chkIncRet, DataTable btnSeries)
        {
            string series = ReportFilter.ToXml(btnSeries);
            DataSet ds = chkIncRet ? wsMisPurchaseBillRptIncPurchaseRtn(dtpFromDate, dtpToDate, ReportFlag == "D", SeriesWise, series) : wsMisPurchaseBillRpt(dtpFromDate, dtpToDate, ReportFlag == "D", SeriesWise, series);
            DataTable left = wsRemInvPurchaseBillRpt(dtpToDate, chkIncRet, series).Tables[0].Copy();
            left.TableName = "Remaining";
            ds.Tables.Add(left);
            return ds;
        }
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

    /// <summary>
    /// Sales detail: the bills (and returns, with Include Return) of the picked series by day or user, and the count of those
    /// left unsettled (its second table).
    /// </summary>
    class wsSalesDetailReport : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, bool DayWise, bool SeriesWise, bool chkIncRet, DataTable btnSeries)
        {
            string series = ReportFilter.ToXml(btnSeries);
            DataSet ds = chkIncRet ? wsMisSalesBillRptIncSalesRtn(dtpFromDate, dtpToDate, DayWise, SeriesWise, series) : wsMisSalesBillRpt(dtpFromDate, dtpToDate, DayWise, SeriesWise, series);
            DataTable left = wsRemInvSalesBillRpt(dtpToDate, chkIncRet, series).Tables[0].Copy();
            left.TableName = "Remaining";
            ds.Tables.Add(left);
            return ds;
        }
    }

    class wsSalesOrderStatus : wsReports
    {
    }

    class wsSalesReturnStatus : wsReports
    {
    }

    /// <summary>
    /// Schedule report: the scheduled mails and messages of the period, sent, pending or cancelled as ticked, of the kind picked
    /// (none: both).
    /// </summary>
    class wsScheduleReport : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, bool optSent, bool optPending, bool optCancel, object cboReportFor)
        {
            return wsScheduleRpt(dtpFromDate, dtpToDate, "", "", "", "", "", optSent, optPending, optCancel, cboReportFor == null ? ' ' : GeneralClass.SwilConvert.ToChar(cboReportFor));
        }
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
