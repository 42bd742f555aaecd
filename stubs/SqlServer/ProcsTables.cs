// Stands in for Microsoft SQL Server: which tables the procedures of a family read and write, where the
// family's name does not spell its table (a deployed database's procedure bodies name them; the
// stand-in has none). Taken from the callers: a BL's TranTableName beside its GetDataSP/SaveDataSP,
// the table a save or delete stamps (SetAddDataXML, ExecuteSPReturn), the export screen's lists.
// A transaction family names its entry table, then its lines table.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    partial class Engine
    {
        static readonly Dictionary<string, string> ProcTables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Roles", "tblRole_Mas" }, { "RoleTrn", "tblRole_Mas" }, { "EmpUser", "tblEmpUser_Mas,tblUserRole,tblUserRightAccess,tblSysDefault,tblUserLoc" }, { "User", "tblEmpUser_Mas,tblUserLoc" }, { "LocUser", "tblUserLoc" },
            { "RptParameter", "tblRptParameter_Dtl" }, { "SetVisibleColumn", "tblRptParameter_Dtl" }, { "SysCaption", "tblSysCaptions" },
            { "AccGroup", "tblAccGrp_Mas" }, { "LedgerGroup", "tblAccGrp_Mas" }, { "Ledger", "tblAccount_Mas" },
            { "LedgerExl", "tblAccount_Mas" }, { "Appointments", "tblAppointment_Mas" }, { "CategoryGroup", "tblCatgGroup_Mas" },
            { "ChequeNo", "tblChequeBook" }, { "ChequeReceivedBook", "tblChequeBook" }, { "CrCard", "tblCrCardType_Mas" }, { "CustomerExl", "tblCustomerLic_Mas" },
            { "ExpImpCustomer", "tblCustomerLic_Mas" }, { "RegInfo", "tblCustomerReg_Mas" }, { "IssueForm", "tblDeclare_Mas" },
            { "ReceiveForm", "tblDeclare_Mas" }, { "Department", "tblDept_Mas" }, { "Designation", "tblDesg_Mas" },
            { "DynamicFeatures", "tblDynamic_Mas" }, { "DynamicFeature", "tblDynamic_Mas" }, { "DynamicFrm", "tblDynamicFrm_Trn" },
            { "Employee", "tblEmp_Mas" }, { "Feedback", "tblFeedbackInsert" }, { "ImportIDs", "tblImportIDs_Lnk" },
            { "LetterLog", "tblLetterLog_dtl" }, { "StockLoc", "tblLoc_Mas" }, { "Mail", "tblMailQueue" },
            { "MasterLog", "tblMasterLog_Dtl" }, { "MfgMkt", "tblMktGroup_Mas" }, { "Mfg", "tblMktGroup_Mas" }, { "Mkt", "tblMktGroup_Mas" },
            { "NonClient", "tblNonClientEntry_Mas" }, { "Product", "tblProd_Mas" }, { "ProdLocStock", "tblProdLocStock_Dtl" },
            { "ProdLot", "tblProdLot_Dtl" }, { "Lot", "tblProdLot_Dtl" }, { "SalStur", "tblPRSalStur_Mas" }, { "SalHead", "tblPRSalHead_Mas" }, { "Month", "tblPRMonth_Mas" },
            { "QueryDesigner", "tblQuery_Mas" }, { "Query", "tblQueryStep_Mas" }, { "ReferByTrn", "tblReferBy_Mas" },
            { "SeriesBH", "tblSeriesBH_Lnk" }, { "Shelf", "tblShelf_Dtl" }, { "TaxLoc", "tblTaxLoc_Lnk" },
            { "VendorExl", "tblVendorLic_Mas" }, { "VochT", "tblVoucherType_Mas" }, { "SalesInv", "tblSalesInv_Trn,tblSalesInv_Dtl" },
            { "SalesOrd", "tblSalesOrd_Trn,tblSalesOrd_Dtl" }, { "SalesRtn", "tblSalesRtn_Trn,tblSalesRtn_Dtl" },
            { "SalesCrNote", "tblSalesCrNote_Trn,tblSalesCrNote_Dtl" }, { "DistCrNote", "tblSalesCrNote_Trn,tblSalesCrNote_Dtl" },
            { "PurInv", "tblPurchaseInv_Trn,tblPurchaseInv_Dtl" }, { "PurOrd", "tblPurchaseOrd_Trn,tblPurchaseOrd_Dtl" },
            { "PurchaseOrderBook", "tblPurchaseOrd_Trn,tblPurchaseOrd_Dtl" }, { "OrderBook", "tblPurchaseOrd_Trn" },
            { "PurRtn", "tblPurchaseRtn_Trn,tblPurchaseRtn_Dtl" }, { "PurCrNote", "tblPurCrNote_Trn,tblPurCrNote_Dtl" },
            { "Rcpt", "tblRcpt_Trn" }, { "RcptHdr", "tblRcptHdr_Trn" }, { "Pay", "tblPay_Trn" }, { "Payment", "tblPay_Trn" },
            { "Voucher", "tblVoucher_Trn,tblVoucher_Dtl" }, { "VoucherMas", "tblVoucher_Trn,tblVoucher_Dtl" },
            { "VoucherTrn", "tblVoucher_Trn,tblVoucher_Dtl" }, { "StockTransfer", "tblStockTransfer_Trn,tblStockTransfer_Dtl" },
            { "StockToReceive", "tblStockTransfer_Trn,tblStockTransfer_Dtl" },
            { "StockTransferList", "tblStockTransfer_Trn,tblStockTransfer_Dtl" },
            { "StockTransferIndent", "tblTransferIndent_Trn,tblTransferIndent_Dtl" },
            { "StockIndentToReceive", "tblTransferIndent_Trn,tblTransferIndent_Dtl" }, { "ShrtSurp", "tblShrtSurp_Trn,tblShrtSurp_Dtl" },
            { "ShortSurpAdjus", "tblShrtSurp_Trn,tblShrtSurp_Dtl" }, { "ProdConv", "tblProdConv_Trn,tblProdConv_Dtl" },
            { "JobWork", "tblJobWork_Trn,tblJobWork_Dtl" }, { "JobWorkIssue", "tblJobWorkIssue_Trn,tblJobWorkIssue_Dtl" },
            { "JobWorkReceive", "tblJobWorkIssue_Trn,tblJobWorkIssue_Dtl" }, { "BuyBack", "tblBuyBack_Trn" },
            { "StandByIssue", "tblRecAndStandByIssue_Trn" }, { "Receive", "tblRecAndStandByIssue_Trn" },
            { "RecForService", "tblRecForService_Trn" }, { "PriceUpdate", "tblPriceUpdate_Trn" }, { "StkValuation", "tblStkValuation_Trn" },
            { "ChequesDeposit", "tblChequesDeposit_Trn" }, { "ChequeDeposit", "tblChequesDeposit_Trn" },
            { "DishonourChq", "tblChequesDishounourd_Trn" }, { "ChequeReturn", "tblChequesReturn_Trn" },
            { "AdmissionDtl", "tblAdmissionDtl_Trn" }, { "AdvanceBooking", "tblAdvBooking" }, { "AdvEntry", "tblPRAdv_Dtl" },
            { "PRAttendence", "tblPREmpAttn_Dtl,tblPREmpAttnHead_Dtl" }, { "PRAttendenceTrn", "tblPREmpAttn_Dtl" },
            { "PRAttendenceDtl", "tblPREmpAttnHead_Dtl" }, { "VATPayment", "tblVATPayment_Dtl" }, { "InputVATCredit", "tblVATSum" },
            { "CounterBal", "tblCounterBal_Dtl" }, { "TranLog", "tblTranLog_Dtl" }, { "PrintBarcodeLog", "tblPrintBarcodeLog_Dtl" },
            { "ProblemEntry", "tblProblemEntry_Trn,tblProblemActions_Dtl" }, { "ProblemActions", "tblProblemActions_Dtl" }
        };

        // A save's table (an element of @AddData) named otherwise than the table the reads take its rows from: the user
        // master's rights (dsEmployeeUserMas.UserRightDetail), read by it and by the login from tblUserRightAccess.
        static readonly Dictionary<string, string> AddDataTables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "UserRightDetail", "tblUserRightAccess" } };
    }
}
