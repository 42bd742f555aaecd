using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// The services of the report screens that fetch through the calls every report shares. Each
    /// screen sets its own service as frmReportbaseNew.objRpt and reads its data through the wsReports
    /// calls, so these add nothing of their own but, for a screen that leaves the fetch to the report
    /// base, the view method (wsViewData) the base calls with the screen's ValueArray.
    /// </summary>
    class wsAccountBal : wsReports
    {
        /// <summary>
        /// The accounts' opening and current balances at the location picked (0: all), from the customer query's service
        /// (uspGetAccBalanceDtl): those within the bounds of the amount boxes (the screen's txtOpDebitAmt1 ... txtCurCreditAmt2, its
        /// first box of each the lower bound, compared as CompareFr says, the second the upper, as CompareTo says; 0 or none: no bound).
        /// </summary>
        public DataSet wsViewData(string CompareFr, string CompareTo, decimal txtOpDebitAmt1, decimal txtOpDebitAmt2, decimal txtOpCreditAmt1, decimal txtOpCreditAmt2,
            decimal txtCurDebitAmt1, decimal txtCurDebitAmt2, decimal txtCurCreditAmt1, decimal txtCurCreditAmt2, long cboLocation)
        {
            return new wsCustomerQry().wsGetAccBalDtl("", CompareFr, CompareTo, txtOpDebitAmt1, txtOpDebitAmt2, txtOpCreditAmt1, txtOpCreditAmt2,
                txtCurDebitAmt1, txtCurDebitAmt2, txtCurCreditAmt1, txtCurCreditAmt2, cboLocation);
        }
    }

    class wsAccountTransaction : wsReports
    {
        /// <summary>
        /// The voucher lines of the account picked (0: all) at the location (0: all) dated in the range, grouped as the report flag
        /// says (A account, D date, G group, M month; none: voucher), from the account query's fetch (uspGetAccQryDtl), as the account
        /// query asks it with no voucher number, amount or narration bound.
        /// </summary>
        public DataSet wsViewData(long cboAccount, DateTime dtpFromDate, DateTime dtpToDate, string ReportFlag, long cboLocation)
        {
            return new wsCustomerQry().wsGetAccQryDtl(cboAccount, "Like", "", "", "", dtpFromDate.Date, dtpToDate.Date, 0, 0, 0, 0, "", (ReportFlag + "V")[0], cboLocation, "");
        }
    }

    /// <summary>
    /// The shortages and surpluses entered (wsReports.wsAdjustment) by product (ReportFlag S) or by lot (D).
    /// </summary>
    class wsAdjustment : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, char ReportFlag, string strFilterProduct, string strFilterLocation)
        {
            return wsAdjustment(dtpFromDate, dtpToDate, ReportFlag, null, strFilterProduct, strFilterLocation);
        }
    }

    class wsBankReconciliationRpt : wsReports
    {
        /// <summary>
        /// The bank account's reconciliation as on the range's end (uspGetReconReport).
        /// </summary>
        public DataSet wsViewData(long cboBank, DateTime dtpFromDate, DateTime dtpToDate)
        {
            return new wsBankReconciliation().wsReconciliationReport(cboBank, dtpFromDate, dtpToDate);
        }
    }

    class wsCheckList : wsReports
    {
    }

    class wsChequesCleared : wsReports
    {
        /// <summary>
        /// The payments by post-dated cheque not yet cleared (uspPDCPaymentGetAll), which the screen posts through wsPayment.
        /// </summary>
        public DataSet wsViewData()
        {
            return new wsPayment().wsGetAllPDCPay();
        }
    }

    class wsCollectSalesRtn : wsReports
    {
    }

    class wsCustomerLedger : wsReports
    {
        /// <summary>
        /// The ledger of the customer picked, or of the customers of the posting account picked (else of the customers filtered), at
        /// the report flag's level (S summary, M month, D day, L each bill with what settled it), with their receipts on account when
        /// the screen's Show On Account Transaction is ticked.
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string strFilterParty, char ReportFlag, bool chkAccTransactions, long cboLocation, long cboParty, long cboAccount)
        {
            return wsGetCustomerLedger(dtpFromDate, dtpToDate, strFilterParty, ReportFlag, chkAccTransactions, cboLocation, cboParty, cboAccount);
        }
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

    /// <summary>
    /// Expiry detail: the lots (PrintLot) or products expiring up to the To date and the near-expiry
    /// days after it, the location filter fifth, where the screen's transaction mode puts its own.
    /// </summary>
    class wsExpiryDtl : wsReports
    {
        public DataSet wsViewData(object dtpFromDate, DateTime dtpToDate, bool PrintLot, string strFilterProduct, string strFilterLocation, bool NilStock, string strFilterParty)
        {
            return wsProdExpiry(dtpFromDate, dtpToDate, "", strFilterProduct, strFilterLocation, SystemClass.General.gblstrStockValCalcOn,
                SystemClass.General.gblintNoOfDaysNearExp, NilStock, strFilterParty, null, PrintLot);
        }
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
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate)
        {
            return wsFormStockPositionGet(dtpFromDate, dtpToDate);
        }
    }

    class wsGetDailyPurchReport : wsDailySalesReport
    {
    }

    /// <summary>
    /// The stock valuation reports of the Calculate Stock Value entries (every entry of the chosen
    /// series), summary (S) or detail: by marketing group here, by product and by tax below.
    /// </summary>
    class wsGroupWiseSTK : wsReports
    {
        public DataSet wsViewData(char ReportFlag, long Series)
        {
            return ReportFlag == 'S' ? new wsStkValuation().wsGroupWiseSummaryRpt(0, long.MaxValue, Series) : new wsStkValuation().wsGroupWiseDetailRpt(0, long.MaxValue, Series);
        }
    }

    /// <summary>
    /// The stock at the branches' hold (here) and non-salable (wsNonSaleableInSTK) locations, by
    /// product (S) or lot.
    /// </summary>
    class wsHoldStock : wsReports
    {
        public DataSet wsViewData(char ReportFlag, string strFilterManufacturer)
        {
            return wsNonSalableGoodsInStk(null, ReportFlag == 'S', "HoldStockLoc", strFilterManufacturer, false);
        }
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
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string strFilterLocation, bool NilStock, char ReportFlag, string strFilterParty)
        {
            return wsNonMovingItemsRpt(dtpFromDate, dtpToDate, null, strFilterLocation, NilStock, ReportFlag == 'S', strFilterParty);
        }
    }

    class wsNonSaleableInSTK : wsReports
    {
        public DataSet wsViewData(char ReportFlag, string strFilterManufacturer, bool NilStock)
        {
            return wsNonSalableGoodsInStk(null, ReportFlag == 'S', "NonSalableStockLoc", strFilterManufacturer, NilStock);
        }
    }

    /// <summary>
    /// The purchases of the period of lots expiring by the near-expiry days after its end.
    /// </summary>
    class wsNrExpiryGoodsPurchase : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string strFilterLocation)
        {
            return wsNearExpiryGoodsPurchase(new object[] { dtpFromDate, dtpToDate, false, false, dtpToDate.AddDays(SystemClass.General.gblintNoOfDaysNearExp), null, "", null, strFilterLocation });
        }
    }

    /// <summary>
    /// Order verification of sales orders: orders are cleared as "S" orders.
    /// </summary>
    class wsOrderVerificationCustomer : wsReports
    {
        /// <summary>
        /// The order lines against what was received of them (wsReports.wsOrderReciveInfo), of the kinds ticked (none: all).
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string strFilterProduct, string strFilterParty, bool chkEqualOrder,
            bool chkMoreReceive, bool chkLessReceive, bool chkPendingOrder)
        {
            return wsOrderReciveInfo(dtpFromDate, dtpToDate, "S", strFilterProduct, null, strFilterParty, chkEqualOrder, chkMoreReceive, chkLessReceive, chkPendingOrder);
        }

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
        /// <summary>
        /// The order lines against what was received of them (wsReports.wsOrderReciveInfo), of the kinds ticked (none: all).
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string strFilterProduct, string strFilterParty, bool chkEqualOrder,
            bool chkMoreReceive, bool chkLessReceive, bool chkPendingOrder)
        {
            return wsOrderReciveInfo(dtpFromDate, dtpToDate, "P", strFilterProduct, null, strFilterParty, chkEqualOrder, chkMoreReceive, chkLessReceive, chkPendingOrder);
        }

        public bool wsClearOrder(DataSet dsReport, char ClearFlag)
        {
            return wsClearOrder(dsReport, "P", ClearFlag);
        }
    }

    class wsPDCReport : wsReports
    {
        /// <summary>
        /// The payments by post-dated cheque not yet cleared, of cheques dated in the range (uspPDCPaymentGetAll), as the PDC report lists them.
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate)
        {
            return new wsPayment().wsGetAllPDCPay(dtpFromDate, dtpToDate);
        }
    }

    class wsPaySlips : wsReports
    {
        /// <summary>
        /// The monthly salaries of the employee picked (0: all, then those of the employee filter, whose table the screen turns into
        /// its XML), month and year, a row a salary with its heads (uspPRGetSalaryReg), in the order of OrderString.
        /// </summary>
        public DataSet wsViewData(long cboEmp, long cboMonthList, long cboYr, string dtFilterEmployee, string OrderString)
        {
            return new wsSalaryReg().wsGetSalaryReg(cboEmp, cboMonthList, cboYr, dtFilterEmployee, OrderString);
        }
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
        public DataSet wsViewData(char ReportFlag, long Series)
        {
            return ReportFlag == 'S' ? new wsStkValuation().wsProductWiseSummaryRpt(0, long.MaxValue, Series) : new wsStkValuation().wsProductWiseDetailRpt(0, long.MaxValue, Series);
        }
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

    /// <summary>
    /// The status screens' view: a transaction's entries (TranAlias, as wsReports.WsGetTransactionStatus takes it) against
    /// what later entries took of them, summary (ReportFlag S) or line-wise, All or those Pending or Adjusted (the partly
    /// adjusted too with PartiallyAdjusted); the screens show no party or series filter.
    /// </summary>
    class wsTranStatus : wsReports
    {
        readonly string TranAlias;

        protected wsTranStatus(string TranAlias)
        {
            this.TranAlias = TranAlias;
        }

        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string ReportFlag, bool optAll, bool optPending, bool optAdjusted, bool PartiallyAdjusted)
        {
            return WsGetTransactionStatus(dtpFromDate, dtpToDate, ReportFlag == "S", optAll, optPending, optAdjusted, PartiallyAdjusted, TranAlias, null, null);
        }
    }

    class wsPurchaseChallanStatus : wsTranStatus
    {
        public wsPurchaseChallanStatus() : base("PPSL") { }
    }

    class wsPurchaseCrDrNoteStatus : wsTranStatus
    {
        public wsPurchaseCrDrNoteStatus() : base("PCRN") { }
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

    class wsPurchaseOrderStatus : wsTranStatus
    {
        public wsPurchaseOrderStatus() : base("PORD") { }
    }

    class wsPurchaseReturnStatus : wsTranStatus
    {
        public wsPurchaseReturnStatus() : base("PRTN") { }
    }

    class wsReferByPurchaseQuery : wsReports
    {
    }

    /// <summary>
    /// The sales returns' lines credited (ReportFlag A), not yet (P) or all (R), through wsReports.wsReturnStatusRpt; the
    /// screen has no return type filter.
    /// </summary>
    class wsReturnStatusRpt : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, char ReportFlag, string strFilterProduct, string strFilterParty)
        {
            return wsReturnStatusRpt(dtpFromDate, dtpToDate, ReportFlag, strFilterProduct, strFilterParty, null);
        }
    }

    class wsSalesChallanStatus : wsTranStatus
    {
        public wsSalesChallanStatus() : base("SPSL") { }
    }

    class wsSalesCrDrNoteStatus : wsTranStatus
    {
        public wsSalesCrDrNoteStatus() : base("SCRN") { }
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

    class wsSalesOrderStatus : wsTranStatus
    {
        public wsSalesOrderStatus() : base("SORD") { }
    }

    class wsSalesReturnStatus : wsTranStatus
    {
        public wsSalesReturnStatus() : base("SRTN") { }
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

    /// <summary>
    /// Stock ageing: the stock as on the date by the age bands of the ageing text ("0,30,60"), by
    /// product (S) or lot.
    /// </summary>
    class wsStockAging : wsReports
    {
        public DataSet wsViewData(string Ageing, char ReportFlag, string strFilterLocation, DateTime AsOnDate)
        {
            return wsStockAging(Ageing, ReportFlag, null, strFilterLocation, "", AsOnDate);
        }
    }

    /// <summary>
    /// Stock detail: the column list first, as the screen reads it (ColumnStrPos 0).
    /// </summary>
    class wsStockDetail : wsReports
    {
        public DataSet wsViewData(string ColumnString, char ReportFlag, DateTime Date, string strFilterLocation, string strFilterManufacturer,
            bool PositiveStock, bool NegativeStock, bool ZeroStock)
        {
            return new BL.Reports.blReports().blStockDetailRpt(ColumnString, ReportFlag, Date, strFilterLocation, strFilterManufacturer, PositiveStock, NegativeStock, ZeroStock);
        }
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
        public DataSet wsViewData(char ReportFlag, long Series)
        {
            return ReportFlag == 'S' ? new wsStkValuation().wsTaxWiseSummaryRpt(0, long.MaxValue, Series) : new wsStkValuation().wsTaxWiseDetailRpt(0, long.MaxValue, Series);
        }
    }

    class wsTrialBal : wsReports
    {
    }

    /// <summary>
    /// The entries each user made and changed in the period (wsReports.wsGetNoOfTranUserWise), of every user.
    /// </summary>
    class wsUserCheckList : wsReports
    {
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate)
        {
            return wsGetNoOfTranUserWise(null, dtpFromDate, dtpToDate);
        }
    }

    class wsVendorLedger : wsReports
    {
        /// <summary>
        /// The vendors' ledger, as the customer ledger's (wsCustomerLedger) for the vendor or posting account picked.
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string strFilterParty, char ReportFlag, bool chkAccTransactions, long cboLocation, long cboParty, long cboAccount)
        {
            return wsGetVendorLedger(dtpFromDate, dtpToDate, strFilterParty, ReportFlag, chkAccTransactions, cboLocation, cboParty, cboAccount);
        }
    }

    class wsVerifyVchr : wsReports
    {
        /// <summary>
        /// The vouchers dated in the range still drafts, to verify and post, as the voucher list asks them (uspVoucherTrnGetAll).
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate)
        {
            return new wsJournalVoucher().wsGetList(new[] { "TranAlias", "FromDate", "ToDate", "ShowOnlyDraft", "FKUserID" },
                new object[] { "", dtpFromDate.Date, dtpToDate.Date, true, SystemClass.General.gblstrUserID });
        }
    }

    class wsAdvanceDtl : wsReports
    {
        /// <summary>
        /// The advances given, with what the salaries deducted of them and what is left (uspPRAdvAmountRpt): of the employee (0: all,
        /// then those of the employee filter, whose table the screen turns into its XML), in the order of OrderString.
        /// </summary>
        public DataSet wsViewData(long cboEmp, string dtFilterEmployee, string OrderString)
        {
            return new BL.Payroll.blSalaryReg().blGetAdvAmtDtl(cboEmp, dtFilterEmployee, OrderString);
        }
    }

    class wsPDCDepositReport : wsReports
    {
        /// <summary>
        /// The cheques received post-dated, dated in the range (uspPDCDepositGetAll): those no deposit holds yet unless the screen's
        /// report flag is P (its Show Only Pending unticked).
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, string ReportFlag)
        {
            return new wsChequeDeposit().wsPDCDepositGetAll(dtpFromDate, dtpToDate, ReportFlag != "P");
        }
    }

    class wsMktGroupOutstandingRpt : wsReports
    {
        /// <summary>
        /// The customers' bills of the period still due with lines of the marketing group picked (uspMktWiseOutstanding), of the
        /// customers filtered.
        /// </summary>
        public DataSet wsViewData(DateTime dtpFromDate, DateTime dtpToDate, long cboMktGrp, string strFilterParty)
        {
            return wsMktGrpOutstanding(dtpFromDate, dtpToDate, cboMktGrp, strFilterParty);
        }
    }
}
