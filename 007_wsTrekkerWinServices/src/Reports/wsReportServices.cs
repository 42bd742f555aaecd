using System;
using System.Data;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// The services of the report screens that fetch through the calls every report shares. Each
    /// screen sets its own service as frmReportbaseNew.objRpt and reads its data through the wsReports
    /// calls; the report base's View fetches through its view method (wsViewData), where it has one.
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

    class wsAdjustment : wsReports
    {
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
