// Stands in for Microsoft SQL Server: the procedures that read and write the rows of one transaction (next numbers, series, lookups, checks),
// with the behaviour their callers in the program imply.
//   A transaction family (Trans: a BL.Main.blTran subclass's TranTableName, UniqueColumn, aliases and procedure names)
//   keeps its entry in its entry table (tblSalesInv_Trn, key PKSalesInvID) and each other table of the program's
//   dsPurchase in a table of its own (Detail in tblSalesInv_Dtl, ReturnDtl in tblSalesInv_ReturnDtl, ...), tied to the
//   entry by FKSalesInvID (and a line's ID). Its ...Get gives dsPurchase's tables in order, one result set each;
//   its save takes @AddData, gives a new entry the next id and the next entry number of its series; its delete,
//   convert-to-draft/cancel, ID list and reference check work on those rows. A save, delete or draft leaves the parties' balances
//   (CurrentBal) and the accounts' (CurrBal, CurrBalCrDr) as their recalculations make them (KeepBalances), as a database keeps them.
//   The procedures that name their table (uspGetLastEntryNo, uspIsSeriesNoExist, uspGetnUIDIfExist, uspIsIDExist,
//   uspGetIDForNavigation, uspGetLastEntryDate, uspMaxSrNoGet) read it; the series of an entry screen (uspSeriesGet,
//   uspSeriesSelect, uspSeriesNameGet, uspGetDeleteRight, uspGetSeriesLocked) come from tblSeries_Mas.
//   What an entry's header and lines look up: its party (uspGetCustomerInfo/uspGetVendorInfo), a line's product, lots
//   and stock (uspGetProductByBarcode, uspDistInvGetLot, uspShrtSurpGetProdDtl, uspProductStockGet, uspIsLotDeletableByQty; a lot's stock is
//   its opening stock and the lines the entries keep), price lists, discounts, promotions, the series' billing heads, a monthly
//   salary's structure and last entries. And the lists of the transactions, batches, lot rates, unique ids, financial
//   years, day books and schedulable screens. A product's last purchase (uspProdLastPurDtlGet): its latest invoice line.
//   A party's history of a product (uspCustomerHistory, uspVendorHistory): its order, invoice and return lines.
//   A party's returns still to be cleared or replaced (uspSalesInvGetReturn, uspPurInvGetReturn), as ProcsSale.cs's Pending lists them.
//   The job works still to be received (uspGetJobWorkData: not ticked IsReceived, by themselves or a receipt naming them).
//   A user's counter sessions, the last first (uspCounterBalDtlGet), and the cash, cheques and cards the user's entries took
//   since login (uspCounterClBalGet: the counter's closing balance).
//   The payment counter's other payments (uspOtherPaymentsAddUpd, uspGetSavedOtherTran, uspDeleteOtherTran), in tblOtherPayments_Trn.
//   The post-dated cheques still pending: paid, to post (uspPDCPaymentGetAll), received, to deposit (uspPDCDepositGetAll).
//   A receipt's or payment's invoices still due, its drop-down and lines (uspSInvGetListRcptDtlGet, uspRcptCreditCardDtlGet, uspPInvGetListPayDtlGet).
//   Not served, as reports the database computes across transactions: uspGetUniqueIdDiff, uspGetMaxSeqNo (the bank statement,
//   the vouchers whose sides differ and the accounts' balances recalculated: ProcsBooks.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>A transaction family as its BL names it: entry table, key, aliases, and procedure by job.</summary>
        class Tran
        {
            public string Main, Key; public string[] Aliases; public Dictionary<string, string> Procs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            /// <summary>Columns the program computes itself (DataColumn.Expression), never given back: Table.Column.</summary>
            public string[] Computed = new string[0];
            /// <summary>The tables of its data set after dsPurchase's (dsMonthlySalary's EmpAdvanceDtl).</summary>
            public string[] Extra = new string[0];
            public IEnumerable<string> Tables { get { return TranTables.Concat(Extra); } }
            /// <summary>Tables a data-set table is kept in where the database names it otherwise (monthly salary's heads).</summary>
            public Dictionary<string, string> Named = new Dictionary<string, string>();
            public string Stem { get { return Main.EndsWith("_Trn") ? Main.Substring(0, Main.Length - 4) : Main; } }
            /// <summary>The column that ties a line to its entry: PKSalesInvID -> FKSalesInvID.</summary>
            public string Link { get { return "FK" + Key.Substring(2); } }
        }

        static Tran T(string main, string key, string aliases, string procs, string computed = "", string extra = "", string named = "")
        {
            var tr = new Tran { Main = main, Key = key, Aliases = aliases.Split(' '), Computed = computed.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), Extra = extra.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) };
            foreach (var n in named.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) tr.Named[n.Split('=')[0]] = n.Split('=')[1];
            foreach (var p in procs.Split(' ')) tr.Procs[p.Split(':')[1]] = p.Split(':')[0];
            return tr;
        }

        // From the BL classes (GetDataSP, SaveDataSP, DeleteDataSP, GetIDListSP, CancelDataSP, CheckRefrencesSP,
        // TranTableName, UniqueColumn) and blGeneral.blGetTableNColByTranAlias / blGetIDList (the aliases).
        static readonly Tran[] Trans = {
            T("tblSalesInv_Trn", "PKSalesInvID", "SINV SPSL SGRN SI_R", "Get:uspSalesInvGet Save:uspSalesInvAddUpd Delete:uspSalesInvDelete IDs:uspSalesInvGetIDList Draft:uspSalesInvConvertToDraft Refs:uspSalesInvIsExist"),
            T("tblSalesOrd_Trn", "PKSalesOrdID", "SORD SO_R", "Get:uspSalesOrdGet Save:uspSalesOrdAddUpd Delete:uspSalesOrdDelete IDs:uspSalesOrdGetIDList Draft:uspSalesOrdConvertToDraft"),
            T("tblSalesCrNote_Trn", "PKSalesCrNoteID", "SRTN SR_R SDRN SCRN", "Get:uspDistCrNoteGet Save:uspSalesCrNoteAddUpd Delete:uspSalesCrNoteDelete IDs:uspSalesCrNoteGetIDList Draft:uspSalesCrNoteConvertToDraft"),
            T("tblPurchaseInv_Trn", "PKPurchaseInvID", "PINV PPSL PGRN", "Get:uspPurInvGet Save:uspPurInvAddUpd Delete:uspPurInvDelete IDs:uspPurInvGetIDList Draft:uspPurInvConvertToDraft Refs:uspPurchaseInvIsExist"),
            T("tblPurchaseOrd_Trn", "PKPurchaseOrdID", "PORD POBK", "Get:uspPurOrdGet Save:uspPurOrdAddUpd Delete:uspPurOrdDelete IDs:uspPurOrdGetIDList Draft:uspPurOrdConvertToDraft Get:uspPurchaseOrderBookGet Save:uspOrderBookAddUpd Get:uspPurOrdTrnGet Get:uspPurOrdDtlGet"),
            T("tblPurCrNote_Trn", "PKPurCrNoteID", "PRTN PDRN PCRN", "Get:uspPurCrNoteGet Save:uspPurCrNoteAddUpd Delete:uspPurCrNoteDelete IDs:uspPurCrNoteGetIDList Draft:uspPurCrNoteConvertToDraft"),
            T("tblStockTransfer_Trn", "PKSTID", "LTRN", "Get:uspStockTransferGet Save:uspStockTransferAddUpd Delete:uspStockTransferDelete IDs:uspStockTransferIDListGet Draft:uspStockTransferConvertToDraft"),
            T("tblTransferIndent_Trn", "PKTIID", "LTRI", "Get:uspStockTransferIndentGet Save:uspStockTransferIndentAddUpd Delete:uspStockTransferIndentDelete IDs:uspStockTransferIndentIDListGet Draft:uspIndentConvertToDraft"),
            T("tblShrtSurp_Trn", "PKShrtSurpID", "ADJS ROPS", "Get:uspShortSurpAdjusGet Save:uspShrtSurpAddUpdate Delete:uspShrtSurpDelete IDs:uspShrtSurpGetIDList Draft:uspShrtSurpConvertToDraft"),
            T("tblProdConv_Trn", "PKProdConvID", "CONV", "Get:uspProdConvGet Save:uspProdConvAddUpd Delete:uspProdConvDelete IDs:uspProdConvGetIDList Draft:uspProdConvConvertToDraft"),
            T("tblStkValuation_Trn", "PKStockValID", "CSTK", "Get:uspStkValuationGet Save:uspStkValuationAddUpd Delete:uspStkValuationDelete"),
            T("tblVoucher_Trn", "PKVoucherID", "V_JR V_RC V_AC V_PY", "Get:uspVoucherGet Save:uspVoucherInsertUpdate Delete:uspVoucherMasDelete IDs:uspVoucherGetIDsList Draft:uspVoucherConvertToDraft Refs:uspVoucherIsExist",
                "Detail.Amount Detail.AmountCrDr"),
            T("tblPay_Trn", "PKPayID", "PYMT", "Get:uspPayGet Save:uspPayAddUpd Delete:uspPayDelete IDs:uspPayGetIDList Draft:uspPayConvertToDraft"),
            T("tblRcpt_Trn", "PKRcptID", "RCPT", "Get:uspRcptGet Save:uspRcptAddUpd Delete:uspRcptDelete IDs:uspRcptGetIDList Draft:uspRcptConvertToDraft",
                "Detail.Amount Detail.AmountCrDr"),
            T("tblRcptHdr_Trn", "PKRcptHdrID", "RCPH", "Get:uspRcptHdrGet Save:uspRcptHdrAddUpd Delete:uspRcptHdrDelete IDs:uspRcptHdrGetIDList Draft:uspRcptHdrConvertToDraft"),
            T("tblChequesDeposit_Trn", "PKChequeDepositID", "CHDP", "Get:uspChequeDepositGet Save:uspChequesDepositAddUpd Delete:uspChequesDepositDelete IDs:uspChequesDepositIDList Draft:uspChequesDepositConvertToDraft"),
            T("tblChequesDishounourd_Trn", "PKChequeDishounourdID", "CHDH", "Get:uspDishonourChqGet Save:uspDishonourChqAddUpd Delete:uspDishonourChqDelete"),
            T("tblChequesReturn_Trn", "PKChequeReturnID", "CHRT", "Get:uspChequeReturnGet Save:uspChequeReturnAddUpd Delete:uspChequeReturnDelete IDs:uspChequeReturnIDList"),
            T("tblJobWork_Trn", "PKJobID", "PJ_O", "Get:uspJobWorkGet Save:uspJobWorkAddUpd Delete:uspJobWorkDelete IDs:uspJobWorkGetIDList Draft:uspJobWorkConvertToDraft"),
            T("tblJobWorkIssue_Trn", "PKJobWorkID", "PJ_I PJ_R", "Get:uspJobWorkIssueGet Save:uspJobWorkIssueAddUpd Delete:uspJobWorkIssueDelete IDs:uspJobWorkIssueGetIDList Draft:uspJobWorkIssueConvertToDraft Get:uspJobWorkReceiveGet Delete:uspJobWorkReceiveDelete"),
            T("tblPREmpAttn_Dtl", "PKEmpAttnID", "PRLF", "Get:uspPRAttendenceGet Save:uspPRAttendenceAddUpd Delete:uspPRAttendenceDelete IDs:uspPRAttendenceGetList", "", "EmpAdvanceDtl",
                "SaleHead=tblPREmpAttnHead_Dtl"),
            T("tblAdmissionDtl_Trn", "PKAdmissionID", "ADDL", "Get:uspAdmissionDtlGet Save:uspAdmissionDtlAddUpd Delete:uspAdmissionDtlDelete IDs:uspAdmissionDtlIDListGet"),
        };

        /// <summary>VelveMex.DataSets.dsPurchase's tables in order (every blTran reads into one): a Get's result sets.</summary>
        static readonly string[] TranTables = "Transaction Detail ReferBy AdjustmentsHdr ReturnDtl AdvanceAdj BillingHead_Dtl ProdUniqueMas ProdUniqueMasReturn Voucher_Trn Voucher_Dtl AdvanceAdjList TaxDtl PriceList PaymentDtl Promotion_Mas ITC_Dtl CostCenter_Dtl SaleHead".Split(' ');

        /// <summary>Columns dsPurchase computes for every family.</summary>
        static readonly string[] TranComputed = { "AdjustmentsHdr.AmountCrDr" };

        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeTransactions(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            foreach (var tr in Trans)
            {
                string op;
                if (!tr.Procs.TryGetValue(n, out op)) continue;
                switch (op)
                {
                    case "Get": TranGet(tr, arg, n.Equals("uspPurchaseOrderBookGet", StringComparison.OrdinalIgnoreCase), n.Equals("uspPurOrdTrnGet", StringComparison.OrdinalIgnoreCase) ? "Transaction"
                        : n.Equals("uspPurOrdDtlGet", StringComparison.OrdinalIgnoreCase) ? "Detail" : null); break;
                    case "Save": TranSave(tr, arg); break;
                    case "Delete": TranDelete(tr, arg); break;
                    case "IDs": TranIDs(tr, arg); break;
                    case "Draft": TranDraft(tr, arg); break;
                    case "Refs": SetOut(arg, "OutParam", TranRefs(tr, ToLong(val("FKSeriesID")), ToLong(val("PKID")))); break;
                }
                if (op == "Save" || op == "Delete" || op == "Draft") KeepBalances();
                return true;
            }
            switch (n.ToLowerInvariant())
            {
                case "uspgetlastentryno":
                    // (@FKSeriesID, @EntryDate, @TableName -> @OutParam): the last entry number of the series up to the date.
                    SetOut(arg, "OutParam", LastEntryNo(Named(val("TableName")), ToLong(val("FKSeriesID")), DateOf(val("EntryDate"))));
                    return true;
                case "uspgetlastentrynoofseries":
                    {
                        // (@FkSeriesID, @CurrFrDate, @CurrToDate): the last entry number of the series in the period, in its family's table.
                        long series = ToLong(val("FkSeriesID"));
                        var tb = EntryTable(series);
                        DateTime from = DateOf(val("CurrFrDate")), to = DateOf(val("CurrToDate"));
                        TranScalar("EntryNo", tb == null ? 0 : tb.Rows.Cast<DataRow>().Where(r => ToLong(r["FKSeriesID"]) == series && InPeriod(r, from, to)).Select(r => ToLong(r["EntryNo"])).DefaultIfEmpty(0).Max());
                        return true;
                    }
                case "uspisseriesnoexist":
                    {
                        // (@TableName, @SeriesNo, @FKSeriesID, @EntryDate): the id of the entry with that number in the series' numbering period, else 0.
                        var tb = Named(val("TableName"));
                        var row = EntryByNo(tb, ToLong(val("FKSeriesID")), ToLong(val("SeriesNo")), DateOf(val("EntryDate")));
                        TranScalar("ID", row == null ? 0 : ToLong(row[Pk(tb)]));
                        return true;
                    }
                case "uspgetnuidifexist":
                    {
                        // (@tblName, @IDColumn, @SeriesID, @EntryNo, @EntryDate -> @OutParam): the id of that entry, else 0.
                        var tb = Named(val("tblName"));
                        var row = EntryByNo(tb, ToLong(val("SeriesID")), ToLong(val("EntryNo")), DateOf(val("EntryDate")));
                        string col = TypeInfo.Text(val("IDColumn"));
                        SetOut(arg, "OutParam", row == null ? 0 : ToLong(row[tb.Columns.Contains(col) ? col : Pk(tb)]));
                        return true;
                    }
                case "uspisidexist":
                    {
                        // (@tblName, @IDColumn, @SeriesID, @ID -> @OutParam): the id when the series holds it, else 0.
                        var tb = Named(val("tblName"));
                        string col = TypeInfo.Text(val("IDColumn"));
                        long id = ToLong(val("ID")), series = ToLong(val("SeriesID"));
                        bool found = tb != null && tb.Columns.Contains(col) && tb.Rows.Cast<DataRow>().Any(r => ToLong(r[col]) == id && (!tb.Columns.Contains("FKSeriesID") || ToLong(r["FKSeriesID"]) == series));
                        SetOut(arg, "OutParam", found ? id : 0);
                        return true;
                    }
                case "uspgetidfornavigation":
                    {
                        // (@FKSeriesID, @EntryNo, @IsNext, @TableName, @ColumnName, @FKUserID): the id of the next (or previous) entry of the series by number.
                        var tb = Named(val("TableName"));
                        string col = TypeInfo.Text(val("ColumnName"));
                        long series = ToLong(val("FKSeriesID")), no = ToLong(val("EntryNo"));
                        bool next = TypeInfo.ToBool(val("IsNext"));
                        var rows = tb == null || !tb.Columns.Contains("EntryNo") ? new List<DataRow>() : tb.Rows.Cast<DataRow>().Where(r => ToLong(r["FKSeriesID"]) == series && (next ? ToLong(r["EntryNo"]) > no : no <= 0 || ToLong(r["EntryNo"]) < no)).ToList();
                        var hit = next ? rows.OrderBy(r => ToLong(r["EntryNo"])).FirstOrDefault() : rows.OrderByDescending(r => ToLong(r["EntryNo"])).FirstOrDefault();
                        TranScalar(col, hit == null ? 0 : ToLong(hit[tb.Columns.Contains(col) ? col : Pk(tb)]));
                        return true;
                    }
                case "uspgetlastentrydate":
                    {
                        // (@TableName, @ColName, @ColValue, @FKseriesID, @EntryDate): the dates of the entries before and after this
                        // one in its series (a new one: the last entry's date), and whether this one is a draft.
                        var tb = Named(val("TableName"));
                        string col = TypeInfo.Text(val("ColName"));
                        long id = ToLong(val("ColValue")), series = ToLong(val("FKseriesID"));
                        var r = new DataTable("Table");
                        r.Columns.Add("DraftMode", typeof(bool)); r.Columns.Add("prevEntryDate", typeof(DateTime)); r.Columns.Add("NextEntryDate", typeof(DateTime));
                        if (tb != null && tb.Columns.Contains("EntryNo") && tb.Columns.Contains("EntryDate"))
                        {
                            var rows = tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKSeriesID"]) == series).ToList();
                            var self = id > 0 && tb.Columns.Contains(col) ? rows.FirstOrDefault(x => ToLong(x[col]) == id) : null;
                            long no = self == null ? long.MaxValue : ToLong(self["EntryNo"]);
                            var prev = rows.Where(x => x != self && ToLong(x["EntryNo"]) < no).Select(x => DateOf(x["EntryDate"])).DefaultIfEmpty(DateTime.MinValue).Max();
                            var next = rows.Where(x => x != self && ToLong(x["EntryNo"]) > no).Select(x => DateOf(x["EntryDate"])).DefaultIfEmpty(DateTime.MaxValue).Min();
                            r.Rows.Add(self != null && tb.Columns.Contains("DraftMode") && TypeInfo.ToBool(self["DraftMode"]),
                                prev == DateTime.MinValue ? (object)DBNull.Value : prev, next == DateTime.MaxValue ? (object)DBNull.Value : next);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspcheckduplicaterefno":
                case "uspgetidbyrefno":
                    {
                        // (@VendorInvNo, @VendorID, @FKSeriesID, @MainID, @TranAlias, @FKUserID): the other entries of the
                        // alias's family with this reference number for this party; uspGetIDByRefNo (@FKPartyID, @RefNo,
                        // @TranAlias, @FKUserID): the entries with it (the entry screen opens the first).
                        if (n.ToLowerInvariant() == "uspgetidbyrefno") { arg["VendorInvNo"] = arg["RefNo"]; arg["VendorID"] = arg["FKPartyID"]; }
                        var tr = Trans.FirstOrDefault(x => x.Aliases.Contains(TypeInfo.Text(val("TranAlias")).Trim()));
                        var tb = tr == null ? null : TranTable(tr, "Transaction", false);
                        var r = new DataTable("Table"); r.Columns.Add("ID", typeof(long)); r.Columns.Add("FKSeriesID", typeof(long));
                        // The reference number is the entry's RefNo, which the data set keeps in its GRNo column.
                        string refCol = tb == null ? null : new[] { "GRNo", "RefNo" }.FirstOrDefault(tb.Columns.Contains);
                        if (refCol != null && tb.Columns.Contains("FKPartyID"))
                            foreach (var x in tb.Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x[refCol]).Trim().Equals(TypeInfo.Text(val("VendorInvNo")).Trim(), StringComparison.OrdinalIgnoreCase)
                                && ToLong(x["FKPartyID"]) == ToLong(val("VendorID")) && ToLong(x[tr.Key]) != ToLong(val("MainID"))))
                                r.Rows.Add(ToLong(x[tr.Key]), ToLong(x["FKSeriesID"]));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetdeleteright":
                    {
                        // (@FKSeriesID, @EntryDate): IsLocked, when the date falls outside the period the series is open for
                        // (FromDate..ToDate); SeriesNo, the series' last entry number (only that one may go); PKSeriesLnkID, the series.
                        long series = ToLong(val("FKSeriesID"));
                        var sr = SeriesRow(series);
                        DateTime date = DateOf(val("EntryDate"));
                        bool locked = sr != null && (sr.Table.Columns.Contains("FromDate") && sr["FromDate"] is DateTime && date.Date < ((DateTime)sr["FromDate"]).Date
                            || sr.Table.Columns.Contains("ToDate") && sr["ToDate"] is DateTime && date.Date > ((DateTime)sr["ToDate"]).Date);
                        var r = new DataTable("Table");
                        r.Columns.Add("IsLocked", typeof(bool)); r.Columns.Add("SeriesNo", typeof(long)); r.Columns.Add("PKSeriesLnkID", typeof(long));
                        var tb = EntryTable(series);
                        if (sr != null) r.Rows.Add(locked, tb == null ? 0 : LastEntryNo(tb, series, DateTime.MaxValue), series);
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspseriesget":
                    SeriesGet(arg);
                    return true;
                case "uspseriesnameget":
                    {
                        // (@SeriesID): the series' name (Series).
                        var sr = SeriesRow(ToLong(val("SeriesID")));
                        var r = new DataTable("Table"); r.Columns.Add("Series", typeof(string));
                        if (sr != null) r.Rows.Add(TypeInfo.Text(sr["Series"]));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspseriesselect":
                    {
                        // (@PKSeriesID): the series.
                        var sr = SeriesRow(ToLong(val("PKSeriesID")));
                        Result(sr == null ? Table("tblSeries_Mas") : sr.Table, sr == null ? new DataRow[0] : new[] { sr });
                        return true;
                    }
                case "uspgetseriesLocked":
                case "uspgetserieslocked":
                    {
                        // The series, each with Selected and CreateForNextYear unticked, for closing the financial year.
                        var tb = Table("tblSeries_Mas");
                        var r = tb.Clone();
                        foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                        r.Columns.Add("Selected", typeof(bool)).SetOrdinal(0); r.Columns.Add("CreateForNextYear", typeof(bool)).SetOrdinal(1);
                        foreach (DataRow x in tb.Rows) { var row = r.NewRow(); foreach (DataColumn c in tb.Columns) row[c.ColumnName] = x[c]; row["Selected"] = row["CreateForNextYear"] = false; r.Rows.Add(row); }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgettransactions":
                    {
                        // The transactions of the transaction master (tblTran_Mas).
                        var tb = Table("tblTran_Mas");
                        Result(tb, tb.Select("", Col(Pk(tb))));
                        return true;
                    }
                case "uspdaybooklist":
                    // The day books (the master's list, or with @MainID its entry and lines).
                    Get("DayBook", arg);
                    return true;
                case "uspprodbatchno":
                    {
                        // (@MainID): the batches of the product's lots (0: of every product), Batch first.
                        var tb = Table("tblProdLot_Dtl");
                        long prod = ToLong(val("MainID"));
                        var r = new DataTable("Table");
                        var cols = new[] { "Batch", Pk(tb) }.Concat(tb.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "Batch" && c != Pk(tb))).Where(tb.Columns.Contains).ToList();
                        foreach (var c in cols) r.Columns.Add(c, tb.Columns[c].DataType);
                        foreach (DataRow x in tb.Rows)
                            if ((prod == 0 || ToLong(x["FKProdID"]) == prod) && TypeInfo.Text(x["Batch"]).Trim() != "") r.Rows.Add(cols.Select(c => x[c]).ToArray());
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetlotrates":
                    {
                        // (@ProdID, @IsStock): the product's lots with their rates; with IsStock those holding stock.
                        var tb = Table("tblProdLot_Dtl");
                        long prod = ToLong(val("ProdID"));
                        bool inStock = TypeInfo.ToBool(val("IsStock"));
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == prod && (!inStock || LotStock(ToLong(x[Pk(tb)]), 0, "TotalQty") > 0)));
                        return true;
                    }
                case "uspdistinvgetlot":
                    {
                        // (@ProdID, @Barcode, @TranQty, @LocationID, @PKLotID, @InvoiceDate, @ExcludeLots): the lots a line may take, its
                        // own (PKLotID) first, as the stock transfer's check reads it, then oldest first, with their stock at the location
                        // (CurStock, CurStockUnit2, LotCurQty); a sale (an invoice date given) sees those holding stock and the line's own
                        // lot; the lots listed in ExcludeLots not.
                        var tb = Table("tblProdLot_Dtl");
                        long prod = ToLong(val("ProdID")), location = ToLong(val("LocationID")), own = ToLong(val("PKLotID"));
                        string barcode = TypeInfo.Text(val("Barcode")).Trim();
                        bool sale = val("InvoiceDate") != null && !(val("InvoiceDate") is DBNull);
                        var exclude = TypeInfo.Text(val("ExcludeLots")).Split(',', '\'').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        var r = tb.Clone();
                        foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                        foreach (var c in new[] { "CurStock", "CurStockUnit2", "LotCurQty" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(decimal));
                        foreach (DataRow x in tb.Rows.Cast<DataRow>().OrderBy(x => ToLong(x[Pk(tb)]) != own).ThenBy(x => ToLong(x[Pk(tb)])))
                        {
                            long lot = ToLong(x[Pk(tb)]);
                            if (prod > 0 ? ToLong(x["FKProdID"]) != prod : barcode == "" || !tb.Columns.Contains("Barcode") || TypeInfo.Text(x["Barcode"]).Trim() != barcode) continue;
                            if (exclude.Contains(lot)) continue;
                            decimal stock = LotStock(lot, location, "TotalQty");
                            if (sale && stock <= 0 && lot != own) continue;
                            var row = r.NewRow();
                            foreach (DataColumn c in tb.Columns) row[c.ColumnName] = x[c];
                            row["CurStock"] = row["LotCurQty"] = stock; row["CurStockUnit2"] = LotStock(lot, location, "TotalQtyUnit2");
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspshrtsurpgetproddtl":
                    {
                        // (@ProdID, @LocationID, @IsShortage, [@Barcode]): the lots a shortage/surplus line may take, oldest first
                        // (a shortage: those holding stock at the location), each with its product's names, category and units,
                        // FKLotID, the location (FKLocationID, StockLocation) and its stock there (CurStock, Stock, CurStockUnit2).
                        var tb = Table("tblProdLot_Dtl");
                        var prods = Table("tblProd_Mas");
                        long prod = ToLong(val("ProdID")), location = ToLong(val("LocationID"));
                        string barcode = TypeInfo.Text(val("Barcode")).Trim();
                        bool shortage = TypeInfo.ToBool(val("IsShortage"));
                        var p = prods.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(prods)]) == prod);
                        var loc = Db.Tables.Contains("tblLoc_Mas") ? Db.Tables["tblLoc_Mas"].Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["PKLocationID"]) == location) : null;
                        var r = tb.Clone();
                        foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                        foreach (var c in new[] { "NameToDisplay", "NameToPrint", "Brand", "FKProdCatgID", "Category", "Unit1", "Unit2", "SellLoose" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, prods.Columns[c].DataType);
                        foreach (var c in new[] { "FKLotID", "FKLocationID" }) r.Columns.Add(c, typeof(long));
                        foreach (var c in new[] { "StockLocation", "CurStockUnitDesc" }) r.Columns.Add(c, typeof(string));
                        foreach (var c in new[] { "CurStock", "CurStockUnit2", "Stock" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(decimal));
                        foreach (DataRow x in tb.Rows.Cast<DataRow>().Where(x => p != null && ToLong(x["FKProdID"]) == prod).OrderBy(x => ToLong(x[Pk(tb)])))
                        {
                            long lot = ToLong(x[Pk(tb)]);
                            if (barcode != "" && barcode != "0" && TypeInfo.Text(x["Barcode"]).Trim() != barcode && TypeInfo.Text(p["Barcode"]).Trim() != barcode) continue;
                            decimal stock = LotStock(lot, location, "TotalQty");
                            if (shortage && stock <= 0) continue;
                            var row = r.NewRow();
                            foreach (DataColumn c in tb.Columns) row[c.ColumnName] = x[c];
                            foreach (var c in new[] { "NameToDisplay", "NameToPrint", "Brand", "FKProdCatgID", "Category", "Unit1", "Unit2", "SellLoose" }) row[c] = p[c];
                            if (x["ProdConv1"] is DBNull) row["ProdConv1"] = p["ProdConv1"];
                            if (x["ShelfID"] is DBNull) row["ShelfID"] = p["ShelfID"];
                            row["FKLotID"] = lot; row["FKLocationID"] = location; row["StockLocation"] = loc == null ? "" : TypeInfo.Text(loc["StockLocation"]);
                            row["CurStockUnitDesc"] = p["Unit1"];
                            row["CurStock"] = row["Stock"] = row["LotCurQty"] = stock; row["CurStockUnit2"] = LotStock(lot, location, "TotalQtyUnit2");
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetfinyears":
                    {
                        // The financial years: the one the system defaults name (FRDate..TODate) and those the series are
                        // open for (FromDate..ToDate), as DateFrom, DateUpto, earliest first.
                        var years = new List<Tuple<DateTime, DateTime>>();
                        if (Db.Tables.Contains("tblSysDefault"))
                        {
                            var sd = Db.Tables["tblSysDefault"].Rows.Cast<DataRow>();
                            Func<string, DateTime> def = k => sd.Where(x => TypeInfo.Text(x["SysDefKey"]) == k).Select(x => DateOf(x["SysDefValue"])).DefaultIfEmpty(DateTime.MinValue).First();
                            if (def("FRDate") != DateTime.MinValue && def("TODate") != DateTime.MinValue) years.Add(Tuple.Create(def("FRDate").Date, def("TODate").Date));
                        }
                        if (Db.Tables.Contains("tblSeries_Mas") && Db.Tables["tblSeries_Mas"].Columns.Contains("FromDate") && Db.Tables["tblSeries_Mas"].Columns.Contains("ToDate"))
                            foreach (DataRow x in Db.Tables["tblSeries_Mas"].Rows)
                                if (x["FromDate"] is DateTime && x["ToDate"] is DateTime) years.Add(Tuple.Create(((DateTime)x["FromDate"]).Date, ((DateTime)x["ToDate"]).Date));
                        var r = new DataTable("Table"); r.Columns.Add("DateFrom", typeof(DateTime)); r.Columns.Add("DateUpto", typeof(DateTime));
                        foreach (var y in years.Distinct().OrderBy(y => y.Item1)) r.Rows.Add(y.Item1, y.Item2);
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetdatatoschedule":
                    {
                        // (@ScheduleType, @FKRoleID): the screens the role's users may open that can be scheduled, those under
                        // the program tree's Reports (R) or Transactions (T): PKFormID, Description, FormName, FKMasterFormID, Parameters.
                        var rights = Table("tblUserRightAccess");
                        var users = FamilyTables("User").FirstOrDefault() ?? Table("tblEmpUser_Mas");
                        long role = ToLong(val("FKRoleID")), root = TypeInfo.Text(val("ScheduleType")).Trim() == "R" ? 400 : 300;
                        var ids = users.Rows.Cast<DataRow>().Where(u => ToLong(u["FKRoleID"]) == role).Select(u => ToLong(u[Pk(users)])).ToList();
                        var byForm = new Dictionary<long, DataRow>();
                        foreach (DataRow x in rights.Rows) if (!byForm.ContainsKey(ToLong(x["FKFormID"]))) byForm[ToLong(x["FKFormID"])] = x;
                        Func<DataRow, bool> under = x => { for (int i = 0; x != null && i < 20; i++) { long m = ToLong(x["FKMasterFormID"]); if (m == root) return true; x = byForm.ContainsKey(m) && m != ToLong(x["FKFormID"]) ? byForm[m] : null; } return false; };
                        var r = new DataTable("Table");
                        r.Columns.Add("PKFormID", typeof(long)); r.Columns.Add("Description", typeof(string)); r.Columns.Add("FormName", typeof(string)); r.Columns.Add("FKMasterFormID", typeof(long)); r.Columns.Add("Parameters", typeof(string));
                        var seen = new HashSet<long>();
                        foreach (DataRow x in rights.Rows)
                        {
                            long form = ToLong(x["FKFormID"]);
                            if (!ids.Contains(ToLong(x["FKUserID"])) || TypeInfo.Text(x["FormName"]).Trim() == "" || rights.Columns.Contains("RightNoAccess") && TypeInfo.ToBool(x["RightNoAccess"]) || !under(x) || !seen.Add(form)) continue;
                            r.Rows.Add(form, TypeInfo.Text(x["RightDesc"]), TypeInfo.Text(x["FormName"]), ToLong(x["FKMasterFormID"]), rights.Columns.Contains("Parameters") ? TypeInfo.Text(x["Parameters"]) : "");
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspproductstockget":
                    {
                        // (@MainID, @LocationID, [@InvoiceDate, @FKLotID, @QtyUnit]): the stock of the product (or of one of its
                        // lots) at the locations listed (all when none), from the lines the entries keep, in unit 1 or 2.
                        var lots = Db.Tables.Contains("tblProdLot_Dtl") ? Db.Tables["tblProdLot_Dtl"] : null;
                        long prod = ToLong(val("MainID")), lot = ToLong(val("FKLotID"));
                        var locations = TypeInfo.Text(val("LocationID")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).DefaultIfEmpty(0).ToList();
                        string qty = TypeInfo.Text(val("QtyUnit")).Trim() == "2" ? "TotalQtyUnit2" : "TotalQty";
                        var ids = lot > 0 ? new List<long> { lot } : lots == null ? new List<long>() : lots.Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == prod).Select(x => ToLong(x[Pk(lots)])).ToList();
                        TranScalar("Stock", ids.Sum(l => locations.Sum(loc => LotStock(l, loc, qty))));
                        return true;
                    }
                case "uspgetproductbybarcode":
                    {
                        // (@Barcode, @FKLocationID, @FKProdID, @FKLotID, @ZeroQty, @InvoiceDate, @NameToDisplay, @ProdOptOn, @ProdCatgFilter):
                        // the product a line names (by id, else by barcode, a lot's barcode or a unique id, else by name or, with
                        // ProdOptOn A, alias), with its stock at the location (and its category's taxes where it holds none); its lots with their stock (those holding stock
                        // unless ZeroQty; the line's own lot only when given; ProdBarcode the product's, Rate its sale rate), as Batch and ProdLot_Dtl; the unique id scanned.
                        var prods = Table("tblProd_Mas");
                        var lots = Db.Tables.Contains("tblProdLot_Dtl") ? Db.Tables["tblProdLot_Dtl"] : null;
                        var uniques = Db.Tables.Contains("tblProdUnique_Mas") ? Db.Tables["tblProdUnique_Mas"] : null;
                        long prodId = ToLong(val("FKProdID")), location = ToLong(val("FKLocationID")), lotId = ToLong(val("FKLotID"));
                        string code = TypeInfo.Text(val("Barcode")).Trim(), name = TypeInfo.Text(val("NameToDisplay")).Trim();
                        bool zero = TypeInfo.ToBool(val("ZeroQty")), alias = TypeInfo.Text(val("ProdOptOn")).Trim() == "A";
                        Func<DataTable, DataRow, string, string> text = (tb, r, c) => tb.Columns.Contains(c) ? TypeInfo.Text(r[c]).Trim() : "";
                        DataRow unique = null;
                        if (prodId <= 0 && code != "" && code != "0")
                        {
                            var byCode = prods.Rows.Cast<DataRow>().FirstOrDefault(r => text(prods, r, "Barcode") == code);
                            var lotByCode = byCode != null || lots == null ? null : lots.Rows.Cast<DataRow>().FirstOrDefault(r => text(lots, r, "Barcode") == code);
                            unique = byCode != null || lotByCode != null || uniques == null ? null : uniques.Rows.Cast<DataRow>().FirstOrDefault(r => text(uniques, r, "UniqueID") == code && !TypeInfo.ToBool(r["Sold"]));
                            prodId = byCode != null ? ToLong(byCode[Pk(prods)]) : lotByCode != null ? ToLong(lotByCode["FKProdID"]) : unique != null ? ToLong(unique["FKProdID"]) : 0;
                            if (lotByCode != null) lotId = ToLong(lotByCode[Pk(lots)]);
                            if (unique != null) lotId = ToLong(unique["FKLotID"]);
                        }
                        if (prodId <= 0 && name != "")
                        {
                            var byName = prods.Rows.Cast<DataRow>().FirstOrDefault(r => (alias ? text(prods, r, "Alias") : text(prods, r, "NameToDisplay")).Equals(name, StringComparison.OrdinalIgnoreCase))
                                ?? prods.Rows.Cast<DataRow>().FirstOrDefault(r => text(prods, r, "NameToDisplay").Equals(name, StringComparison.OrdinalIgnoreCase) || text(prods, r, "Alias").Equals(name, StringComparison.OrdinalIgnoreCase));
                            if (byName != null) prodId = ToLong(byName[Pk(prods)]);
                        }
                        var prod = prods.Rows.Cast<DataRow>().FirstOrDefault(r => prodId > 0 && ToLong(r[Pk(prods)]) == prodId);
                        var lotRows = prod == null || lots == null ? new List<DataRow>() : lots.Rows.Cast<DataRow>().Where(r => ToLong(r["FKProdID"]) == prodId && (lotId <= 0 || ToLong(r[Pk(lots)]) == lotId)).OrderBy(r => ToLong(r[Pk(lots)])).ToList();
                        var stock = lotRows.ToDictionary(r => ToLong(r[Pk(lots)]), r => LotStock(ToLong(r[Pk(lots)]), location, "TotalQty"));
                        if (!zero) lotRows = lotRows.Where(r => stock[ToLong(r[Pk(lots)])] > 0 || ToLong(r[Pk(lots)]) == lotId).ToList();
                        decimal total = prod == null || lots == null ? 0 : lots.Rows.Cast<DataRow>().Where(r => ToLong(r["FKProdID"]) == prodId).Sum(r => LotStock(ToLong(r[Pk(lots)]), location, "TotalQty"));
                        var p = prods.Clone();
                        foreach (DataColumn c in p.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                        foreach (var c in new[] { "PKID", "CurrQty", "Stock" }) if (!p.Columns.Contains(c)) p.Columns.Add(c, c == "PKID" ? typeof(long) : typeof(decimal));
                        if (prod != null) { var row = p.NewRow(); foreach (DataColumn c in prods.Columns) row[c.ColumnName] = prod[c]; row["PKID"] = prodId; row["CurrQty"] = row["Stock"] = total; p.Rows.Add(row); }
                        // A product holding no tax of its own has its category's (FKSaleTaxID, FKPurchaseTaxID and their codes, as the
                        // product master shows them: uspProdCatgGetTaxType), which a line takes as its tax (blProductService.blSetProductDetails):
                        // a purchase line its purchase tax, keeping the sale tax for the lot it brings in (NewLot); a sale line taking a lot that lot's sale tax.
                        var catg = prod == null || !Db.Tables.Contains("tblProdCatg_Mas") || !prods.Columns.Contains("FKProdCatgID") ? null : Row(Db.Tables["tblProdCatg_Mas"], prod["FKProdCatgID"]);
                        var taxes = FamilyTables("Tax").FirstOrDefault();
                        foreach (var c in new[] { "FKSaleTaxID:SalesTax", "FKPurchaseTaxID:PurchaseTax" }.Select(x => x.Split(':')))
                            if (catg != null && p.Rows.Count > 0 && p.Columns.Contains(c[0]) && ToLong(p.Rows[0][c[0]]) == 0 && catg.Table.Columns.Contains(c[0]) && ToLong(catg[c[0]]) > 0)
                            {
                                p.Rows[0][c[0]] = catg[c[0]];
                                var tax = taxes == null ? null : Row(taxes, catg[c[0]]);
                                if (tax != null && p.Columns.Contains(c[1]) && taxes.Columns.Contains("Code")) p.Rows[0][c[1]] = tax["Code"];
                            }
                        t.Table(p); t.Done(done, 0x11, p.Rows.Count);
                        foreach (var element in new[] { "Batch", "ProdLot_Dtl" })
                        {
                            var r = lots == null ? new DataTable(element) : lots.Clone();
                            if (lots == null) r.Columns.Add("PKLotID", typeof(long));
                            foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                            foreach (var c in new[] { "CurStock", "CurStockUnit2", "LotCurQty", "Stock", "CurrQty" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(decimal));
                            if (!r.Columns.Contains("TranAlias")) r.Columns.Add("TranAlias", typeof(string));
                            if (!r.Columns.Contains("ProdBarcode")) r.Columns.Add("ProdBarcode", typeof(long));
                            if (!r.Columns.Contains("Rate")) r.Columns.Add("Rate", typeof(decimal));
                            foreach (var x in lotRows)
                            {
                                var row = r.NewRow(); foreach (DataColumn c in lots.Columns) row[c.ColumnName] = x[c];
                                long id = ToLong(x[Pk(lots)]);
                                row["CurStock"] = row["LotCurQty"] = row["Stock"] = row["CurrQty"] = stock[id]; row["CurStockUnit2"] = LotStock(id, location, "TotalQtyUnit2");
                                // The lot's sale rate, which a line taking the lot is given as its SaleRate (blTran.blSetLotInfo).
                                if (lots.Columns.Contains("SaleRate")) row["Rate"] = x["SaleRate"];
                                // The alias of the entry that brought the lot in (its series').
                                var inSeries = lots.Columns.Contains("InTrnFKSeriesID") ? SeriesRow(ToLong(x["InTrnFKSeriesID"])) : null;
                                row["TranAlias"] = inSeries == null || !inSeries.Table.Columns.Contains("TranAlias") ? "" : TypeInfo.Text(inSeries["TranAlias"]);
                                // The product's own barcode (the sale warns of its lots' differing MRPs).
                                row["ProdBarcode"] = prods.Columns.Contains("Barcode") ? ToLong(prod["Barcode"]) : 0;
                                r.Rows.Add(row);
                            }
                            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        }
                        if (uniques == null) { uniques = new DataTable("ProdUnique_Mas"); uniques.Columns.Add("PKProdUniqueID", typeof(long)); }
                        Result(uniques, unique == null ? new DataRow[0] : new[] { unique });
                        return true;
                    }
                case "uspcustomerhistory":
                case "uspvendorhistory":
                    {
                        // (@CustomerID | @VendorID, @ProdID, @InclOrder, @InclInvoice, @InclReturn, @StrFilterProductLocation, [@IsAuto]):
                        // the party's (0: every party's) lines of the product (0: of every product) in its orders, invoices
                        // (challans, replacements) and returns, as asked, at the user's locations, cancelled entries left out,
                        // latest first, in the columns the history screens and an entry's previous-info panel read (Transaction:
                        // the entry's transaction name, by which their totals tell the returns). @IsAuto is not applied.
                        bool vendor = n.ToLowerInvariant() == "uspvendorhistory";
                        long party = ToLong(val(vendor ? "VendorID" : "CustomerID")), prod = ToLong(val("ProdID"));
                        var locations = TypeInfo.Text(val("StrFilterProductLocation")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        var cols = ("Product=NameToDisplay|Batch=Batch|Color=Color|MRP=MRP|" + (vendor ? "Purchase Rate=Rate|Net Purchase Rate=NetPurchaseRate|Cost Rate=CostRate" : "Rate=Rate")
                            + "|Qty=Qty|FreeQty=FreeQty|Scheme Charged=Charged|Scheme Free=Free|Trade Disc.=TradeDisc|Scheme Disc.=SchemeDisc|Lot Disc.=LotDisc|Excise Rate=ExciseRate|Amount=TotalAftDisc")
                            .Split('|').Select(c => c.Split('=')).ToList();
                        var r = new DataTable("Table");
                        r.Columns.Add("Transaction", typeof(string)); r.Columns.Add("Date", typeof(DateTime)); r.Columns.Add("Invoice No", typeof(string)); r.Columns.Add(vendor ? "Vendor Name" : "Customer Name", typeof(string));
                        foreach (var c in cols) r.Columns.Add(c[0], new[] { "Product", "Batch", "Color" }.Contains(c[0]) ? typeof(string) : typeof(decimal));
                        var trans = Table("tblTran_Mas");
                        Func<DataRow, string, object> get = (x, c) => x.Table.Columns.Contains(c) ? x[c] : DBNull.Value;
                        var found = new List<DataRow>();
                        foreach (var kind in new[] { "InclOrder:ORD", "InclInvoice:INV", "InclReturn:RTN" }.Where(k => TypeInfo.ToBool(val(k.Split(':')[0]))))
                        {
                            var tr = Trans.First(x => x.Aliases.Contains((vendor ? "P" : "S") + kind.Split(':')[1]));
                            DataTable main = TranTable(tr, "Transaction", false), dtl = TranTable(tr, "Detail", false);
                            if (main == null || dtl == null) continue;
                            foreach (DataRow l in dtl.Rows)
                            {
                                var e = main.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[tr.Key]) == ToLong(l[tr.Link]));
                                if (e == null || party > 0 && ToLong(get(e, "FKPartyID")) != party || prod > 0 && ToLong(get(l, "FKProdID")) != prod
                                    || TypeInfo.Text(get(e, "TrnStatus")).Trim() == "I" || locations.Count > 0 && !locations.Contains(ToLong(get(l, "FKLocationID")))) continue;
                                string alias = SeriesAlias(ToLong(get(e, "FKSeriesID")));
                                var tran = trans.Rows.Cast<DataRow>().FirstOrDefault(x => TypeInfo.Text(x["TranAlias"]).Trim() == (alias == "" ? TypeInfo.Text(get(e, "TranAlias")).Trim() : alias));
                                var row = r.NewRow();
                                row["Transaction"] = tran == null ? alias : TypeInfo.Text(tran["TranName"]);
                                row["Date"] = Cast(get(e, "EntryDate"), typeof(DateTime));
                                string series = TypeInfo.Text(get(e, "Series"));
                                if (series == "") { var sr = SeriesRow(ToLong(get(e, "FKSeriesID"))); if (sr != null) series = TypeInfo.Text(sr["Series"]); }
                                row["Invoice No"] = series + ToLong(get(e, "EntryNo"));
                                row[3] = TypeInfo.Text(get(e, "Party"));
                                foreach (var c in cols) row[c[0]] = Cast(get(l, c[1]), r.Columns[c[0]].DataType);
                                found.Add(row);
                            }
                        }
                        foreach (var x in found.OrderByDescending(x => DateOf(x["Date"]))) r.Rows.Add(x);
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspprodlastpurdtlget":
                    {
                        // (@ProdID): the product's last purchase (the order book's group box, the reorder report): its line of
                        // the latest purchase invoice, with that invoice's date, number, vendor and series.
                        var tr = Trans.First(x => x.Main == "tblPurchaseInv_Trn");
                        DataTable main = TranTable(tr, "Transaction", false), dtl = TranTable(tr, "Detail", false);
                        var head = new[] { "EntryDate", "GRNo", "Vendor", "FKVendorID", "FKSeriesID", tr.Key }.Where(c => main != null && main.Columns.Contains(c)).ToList();
                        var r = new DataTable("Table");
                        if (dtl != null) foreach (DataColumn c in dtl.Columns) r.Columns.Add(c.ColumnName, c.DataType);
                        foreach (var c in head) if (!r.Columns.Contains(c)) r.Columns.Add(c, main.Columns[c].DataType);
                        long prod = ToLong(val("ProdID"));
                        var last = main == null || dtl == null ? null : dtl.Rows.Cast<DataRow>().Where(l => ToLong(l["FKProdID"]) == prod)
                            .Select(l => new { l, e = main.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[tr.Key]) == ToLong(l[tr.Link])) }).Where(x => x.e != null)
                            .OrderByDescending(x => DateOf(x.e["EntryDate"])).ThenByDescending(x => ToLong(x.e[tr.Key])).FirstOrDefault();
                        if (last != null) r.Rows.Add(r.Columns.Cast<DataColumn>().Select(c => Cast(head.Contains(c.ColumnName) ? last.e[c.ColumnName] : last.l[c.ColumnName], c.DataType)).ToArray());
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetcustomerinfo":
                case "uspgetvendorinfo":
                    {
                        // (@FKPartyID, @TranAlias, @FKLocationID): the party of an entry as dsParty reads it: its master row (key
                        // also as PKID), its balance as the master keeps it (CurrentBal), its five licences (License 1..5, from
                        // the licence rows kept with the master), and no pending orders, points or pending entries.
                        bool vendor = n.ToLowerInvariant() == "uspgetvendorinfo";
                        var tb = Table(vendor ? "tblVendor_Mas" : "tblCustomer_Mas");
                        long party = ToLong(val("FKPartyID"));
                        var row = tb.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(tb)]) == party);
                        var r = tb.Clone();
                        foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                        if (!r.Columns.Contains("PKID")) r.Columns.Add("PKID", typeof(long));
                        if (row != null) { var x = r.NewRow(); foreach (DataColumn c in tb.Columns) x[c.ColumnName] = row[c]; x["PKID"] = party; r.Rows.Add(x); }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        var bal = new DataTable("Balance"); bal.Columns.Add("CurrentBal", typeof(decimal));
                        if (row != null) bal.Rows.Add(tb.Columns.Contains("CurrentBal") && !(row["CurrentBal"] is DBNull) ? Cast(row["CurrentBal"], typeof(decimal)) : 0m);
                        t.Table(bal); t.Done(done, 0x11, bal.Rows.Count);
                        var lic = new DataTable("LicDtl");
                        lic.Columns.Add("FKPartyID", typeof(long)); lic.Columns.Add("Description", typeof(string)); lic.Columns.Add("No", typeof(string));
                        lic.Columns.Add("IssueDate", typeof(DateTime)); lic.Columns.Add("ValidTill", typeof(DateTime)); lic.Columns.Add("ModeForm", typeof(int));
                        string licName = vendor ? "tblVendorLic_Mas" : "tblCustomerLic_Mas";
                        var kept = Db.Tables.Contains(licName) ? Db.Tables[licName] : null;
                        for (int i = 1; row != null && i <= 5; i++)
                        {
                            var l = kept == null ? null : kept.Rows.Cast<DataRow>().FirstOrDefault(x => TypeInfo.Text(x["Description"]) == "License " + i
                                && (kept.Columns.Contains("FKPartyID") && ToLong(x["FKPartyID"]) == party || kept.Columns.Contains(vendor ? "FKVendorID" : "FKCustomerID") && ToLong(x[vendor ? "FKVendorID" : "FKCustomerID"]) == party));
                            lic.Rows.Add(party, "License " + i, l == null ? "" : TypeInfo.Text(l["No"]), l == null || !(l["IssueDate"] is DateTime) ? DBNull.Value : l["IssueDate"],
                                l == null || !(l["ValidTill"] is DateTime) ? DBNull.Value : l["ValidTill"], 1);
                        }
                        t.Table(lic); t.Done(done, 0x11, lic.Rows.Count);
                        foreach (var element in new[] { "PendingOrd", "Points", "PendingTran" })
                        {
                            var e = new DataTable(element); e.Columns.Add(element == "Points" ? "Points" : "ID", typeof(long));
                            t.Table(e); t.Done(done, 0x11, 0);
                        }
                        return true;
                    }
                case "uspaccountadjdtlgetbyseriesid":
                    {
                        // (@SeriesID): the billing heads (add/less) set up for the series (tblSeriesBH_Lnk), each with its master's
                        // columns, as an entry's BillingHead_Dtl rows.
                        var links = Table("tblSeriesBH_Lnk");
                        var heads = Table("tblBillingHead_Mas");
                        long series = ToLong(val("SeriesID"));
                        var r = new DataTable("BillingHead_Dtl");
                        r.Columns.Add("FKSeriesID", typeof(long)); r.Columns.Add("FKBillingHeadID", typeof(long));
                        foreach (DataColumn c in heads.Columns) if (!r.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(heads)) r.Columns.Add(c.ColumnName, c.DataType);
                        foreach (DataRow l in links.Rows.Cast<DataRow>().Where(x => ToLong(x["FKSeriesID"]) == series))
                        {
                            var h = heads.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(heads)]) == ToLong(l["FKBillingHeadID"]));
                            if (h == null) continue;
                            var row = r.NewRow(); row["FKSeriesID"] = series; row["FKBillingHeadID"] = ToLong(l["FKBillingHeadID"]);
                            foreach (DataColumn c in heads.Columns) if (c.ColumnName != Pk(heads)) row[c.ColumnName] = h[c];
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetdistpromotions":
                    {
                        // (@productIds, @LocationID, @partyId, @mktIds, @salePur, @InvDate, @PromotionID, @InvTime): the promotions
                        // (tblPromotion_Mas) of the lines' products or their groups, running on the entry's date, at its location
                        // and for its party (or for any), not yet on the entry (PromotionID, the ones it holds).
                        var tb = Table("tblPromotion_Mas");
                        Func<string, List<long>> ids = k => TypeInfo.Text(val(k)).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        var prods = ids("productIds"); var groups = ids("mktIds"); var held = ids("PromotionID");
                        long location = ToLong(val("LocationID")), party = ToLong(val("partyId"));
                        DateTime date = DateOf(val("InvDate")).Date;
                        string partyCol = TypeInfo.Text(val("salePur")).Trim() == "P" ? "FKVendorID" : "FKCustomerID";
                        Func<DataRow, string, long> id = (x, c) => tb.Columns.Contains(c) ? ToLong(x[c]) : 0;
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => (prods.Contains(id(x, "FKProdID")) || id(x, "FKProdID") == 0 && groups.Contains(id(x, "FKMktGroupID")))
                            && !held.Contains(ToLong(x[Pk(tb)])) && (id(x, "FKLocationID") == 0 || id(x, "FKLocationID") == location) && (id(x, partyCol) == 0 || id(x, partyCol) == party)
                            && (!tb.Columns.Contains("PromotionFromDt") || !(x["PromotionFromDt"] is DateTime) || ((DateTime)x["PromotionFromDt"]).Date <= date)
                            && (!tb.Columns.Contains("PromotionToDt") || !(x["PromotionToDt"] is DateTime) || ((DateTime)x["PromotionToDt"]).Date >= date)));
                        return true;
                    }
                case "usppricelistidget":
                case "uspvendorpricelistidget":
                    {
                        // (@FKPartyID, @ProdID, @Batch, @Color, @MRP, @TranDate, @FKReferByID): the rate the price list
                        // (tblPriceList_Mas) gives the party (or its refer-by) for the product, batch and colour where the list
                        // applies them, and the MRP, on the date; nothing when it gives none.
                        var tb = Table("tblPriceList_Mas");
                        long party = ToLong(val("FKPartyID")), prod = ToLong(val("ProdID")), refer = ToLong(val("FKReferByID"));
                        DateTime date = DateOf(val("TranDate")).Date;
                        decimal mrp = Convert.ToDecimal(Cast(val("MRP") ?? 0m, typeof(decimal)), Inv);
                        Func<DataRow, string, string> text = (x, c) => tb.Columns.Contains(c) ? TypeInfo.Text(x[c]).Trim() : "";
                        var hit = tb.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["FKProdID"]) == prod
                            && (ToLong(x["FKPartyID"]) == party && party > 0 || tb.Columns.Contains("FKReferByID") && refer > 0 && ToLong(x["FKReferByID"]) == refer)
                            && (!tb.Columns.Contains("IsBatchApplied") || !TypeInfo.ToBool(x["IsBatchApplied"]) || text(x, "Batch") == TypeInfo.Text(val("Batch")).Trim())
                            && (!tb.Columns.Contains("IsColorApplied") || !TypeInfo.ToBool(x["IsColorApplied"]) || text(x, "Color") == TypeInfo.Text(val("Color")).Trim())
                            && (!tb.Columns.Contains("MRP") || x["MRP"] is DBNull || Convert.ToDecimal(x["MRP"], Inv) == 0 || Convert.ToDecimal(x["MRP"], Inv) == mrp)
                            && (!tb.Columns.Contains("FromDate") || !(x["FromDate"] is DateTime) || ((DateTime)x["FromDate"]).Date <= date)
                            && (!tb.Columns.Contains("ToDate") || !(x["ToDate"] is DateTime) || ((DateTime)x["ToDate"]).Date >= date));
                        var r = new DataTable("Table"); r.Columns.Add("Rate", typeof(decimal));
                        if (hit != null) r.Rows.Add(Cast(hit["Rate"], typeof(decimal)));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetdiscounts":
                    {
                        // (@FKPartyID, @FKReferByID, @FKMktGroupID, @FKProdCatgID, @FKProdID, @SalePur, @InvDate): the discounts
                        // (tblDiscount_Mas) for the party (or its refer-by, or anyone) on the product, its category or its group
                        // (or on all), running on the date; the most particular first.
                        var tb = Table("tblDiscount_Mas");
                        DateTime date = DateOf(val("InvDate")).Date;
                        Func<DataRow, string, long> id = (x, c) => tb.Columns.Contains(c) ? ToLong(x[c]) : 0;
                        Func<DataRow, string, bool> fits = (x, c) => id(x, c) == 0 || id(x, c) == ToLong(val(c));
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => fits(x, "FKPartyID") && fits(x, "FKReferByID") && fits(x, "FKProdID") && fits(x, "FKProdCatgID") && fits(x, "FKMktGroupID")
                            && (!tb.Columns.Contains("FromDate") || !(x["FromDate"] is DateTime) || ((DateTime)x["FromDate"]).Date <= date)
                            && (!tb.Columns.Contains("ToDate") || !(x["ToDate"] is DateTime) || ((DateTime)x["ToDate"]).Date >= date))
                            .OrderByDescending(x => (id(x, "FKProdID") > 0 ? 4 : 0) + (id(x, "FKProdCatgID") > 0 ? 2 : 0) + (id(x, "FKMktGroupID") > 0 ? 1 : 0) + (id(x, "FKPartyID") > 0 ? 8 : 0)));
                        return true;
                    }
                case "uspsetactlogadd":
                    {
                        // (@FKUserID, @FKSeriesID, @FKID, @ActType, @Remark): a line of the activity log of an entry's save,
                        // delete or print, kept in tblActLog.
                        DataTable tb;
                        if (Db.Tables.Contains("tblActLog")) tb = Db.Tables["tblActLog"];
                        else
                        {
                            tb = Db.Tables.Add("tblActLog");
                            tb.Columns.Add("PKActLogID", typeof(long)).ExtendedProperties["Identity"] = "1"; tb.ExtendedProperties["PK"] = "PKActLogID";
                            foreach (var c in new[] { "FKUserID", "FKSeriesID", "FKID" }) tb.Columns.Add(c, typeof(long));
                            tb.Columns.Add("ActType", typeof(string)); tb.Columns.Add("Remark", typeof(string)); tb.Columns.Add("DATE_MODIFIED", typeof(DateTime));
                        }
                        var row = NewRow(tb);
                        foreach (var x in ps) { string c = x.Name.TrimStart('@'); if (tb.Columns.Contains(c)) Set(row, tb.Columns[c], x.Value); }
                        row["DATE_MODIFIED"] = DateTime.Now;
                        tb.Rows.Add(row);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspislotdeletablebyqty":
                    {
                        // (@ProdId, @LotId, @LocationId, @pQty, @Qty -> @OutParam): 1 when the lot's stock at the location can give
                        // back what an inward line took (pQty) less what it keeps (Qty) without going below nothing.
                        decimal pq = Convert.ToDecimal(Cast(val("pQty") ?? 0m, typeof(decimal)), Inv), q = Convert.ToDecimal(Cast(val("Qty") ?? 0m, typeof(decimal)), Inv);
                        SetOut(arg, "OutParam", LotStock(ToLong(val("LotId")), ToLong(val("LocationId")), "TotalQty") - pq + q >= 0 ? 1L : 0L);
                        return true;
                    }
                case "uspprattendencegetctc":
                    {
                        // (@EmpID): a monthly salary entry as the employee's salary structure starts it (dsMonthlySalary's tables
                        // in order): the entry with the employee, CTC and basic, in this year, nothing advanced or deducted yet;
                        // the structure's salary heads as its SaleHead rows.
                        var tr = Trans.First(x => x.Aliases.Contains("PRLF"));
                        var stur = Table("tblPRSalStur_Mas");
                        var heads = Db.Tables.Contains("tblPRSalStur_Dtl") ? Db.Tables["tblPRSalStur_Dtl"] : null;
                        var emps = Db.Tables.Contains("tblEmp_Mas") ? Db.Tables["tblEmp_Mas"] : null;
                        long emp = ToLong(val("EmpID"));
                        var st = stur.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["FKEmpID"]) == emp);
                        var e = emps == null ? null : emps.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(emps)]) == emp);
                        foreach (var element in tr.Tables)
                        {
                            var r = new DataTable(element);
                            if (element == "Transaction")
                            {
                                foreach (var c in new[] { "FKSalesPerID", "FKEmpID" }) r.Columns.Add(c, typeof(long));
                                r.Columns.Add("SalesPerson", typeof(string));
                                foreach (var c in new[] { "SalCTC", "SalBasic", "BasicSal" }) r.Columns.Add(c, typeof(decimal));
                                r.Columns.Add("SalYear", typeof(long)); r.Columns.Add("EmpAdvance", typeof(decimal)); r.Columns.Add("DeductAmount", typeof(decimal));
                                if (st != null)
                                    r.Rows.Add(emp, emp, e == null ? TypeInfo.Text(st["Employee"]) : TypeInfo.Text(e["Employee"]), Cast(st["SalCTC"], typeof(decimal)), Cast(st["SalBasic"], typeof(decimal)), Cast(st["SalBasic"], typeof(decimal)), (long)DateTime.Today.Year, 0m, 0m);
                            }
                            else if (element == "SaleHead" && heads != null)
                            {
                                foreach (DataColumn c in heads.Columns) if (c.ColumnName != Pk(heads)) r.Columns.Add(c.ColumnName, c.DataType);
                                long sid = st == null ? -1 : ToLong(st[Pk(stur)]);
                                foreach (DataRow h in heads.Rows.Cast<DataRow>().Where(h => heads.Columns.Contains("FKSalSturID") && ToLong(h["FKSalSturID"]) == sid || heads.Columns.Contains("FKID") && ToLong(h["FKID"]) == sid))
                                {
                                    var row = r.NewRow(); foreach (DataColumn c in r.Columns) row[c.ColumnName] = h[c.ColumnName];
                                    if (r.Columns.Contains("ModeForm")) row["ModeForm"] = 0;
                                    r.Rows.Add(row);
                                }
                            }
                            else r.Columns.Add("ID", typeof(long));
                            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        }
                        return true;
                    }
                case "uspprgetmonthyear":
                case "uspprattendencegetmaxmonth":
                case "uspprattendenceleavebaldtl":
                    {
                        // The employee's monthly salary entries (@EmpID; @SalYear): the year of the latest (uspPRGetMonthYear), the
                        // last month entered in the year (uspPRAttendenceGetMaxMonth), the leave balance the latest one left
                        // (uspPRAttendenceLeaveBalDtl); 0 when there is none. Through @OutParam.
                        var tr = Trans.First(x => x.Aliases.Contains("PRLF"));
                        var tb = TranTable(tr, "Transaction", false);
                        long emp = ToLong(val("EmpID")), year = ToLong(val("SalYear"));
                        Func<DataRow, string, long> num = (x, c) => tb.Columns.Contains(c) ? ToLong(x[c]) : 0;
                        var rows = tb == null ? new List<DataRow>() : tb.Rows.Cast<DataRow>().Where(x => num(x, "FKSalesPerID") == emp).OrderBy(x => num(x, "SalYear")).ThenBy(x => num(x, "FKMonthID")).ThenBy(x => ToLong(x[tr.Key])).ToList();
                        string op = n.ToLowerInvariant();
                        object v = op == "uspprgetmonthyear" ? rows.Select(x => num(x, "SalYear")).DefaultIfEmpty(0).Max()
                            : op == "uspprattendencegetmaxmonth" ? rows.Where(x => num(x, "SalYear") == year).Select(x => num(x, "FKMonthID")).DefaultIfEmpty(0).Max()
                            : rows.Count == 0 || !tb.Columns.Contains("EmpLeaveBal") || rows.Last()["EmpLeaveBal"] is DBNull ? 0m : Cast(rows.Last()["EmpLeaveBal"], typeof(decimal));
                        SetOut(arg, "OutParam", v);
                        return true;
                    }
                case "uspdistinctrecentget":
                    {
                        // (@FKUserID): the screens of the user's recent entries (tblRecentDocument), each once: FKFormID, TransactionName.
                        var tb = Table("tblRecentDocument");
                        var r = new DataTable("DistinctRecent"); r.Columns.Add("FKFormID", typeof(long)); r.Columns.Add("TransactionName", typeof(string));
                        foreach (var g in tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKUserID"]) == ToLong(val("FKUserID"))).GroupBy(x => ToLong(x["FKFormID"])))
                            r.Rows.Add(g.Key, TypeInfo.Text(g.First()["TransactionName"]));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usptranlastseriesaddupd":
                    {
                        // (@AddData: the user's recent documents as the program saves them on quitting, @FKUserID): its recent
                        // entries (Recents) and the series each screen last used (LastSeries) replace those kept for the user.
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        foreach (var p in new[] { new[] { "Recents", "tblRecentDocument" }, new[] { "LastSeries", "tblTranLastSeries" } })
                        {
                            var tb = Table(p[1]);
                            foreach (var old in tb.Select("FKUserID = " + ToLong(val("FKUserID")))) tb.Rows.Remove(old);
                            foreach (DataRow xr in x.Tables.Contains(p[0]) ? x.Tables[p[0]].Rows : new DataTable().Rows)
                            {
                                var row = NewRow(tb);
                                foreach (DataColumn xc in xr.Table.Columns) if (tb.Columns.Contains(xc.ColumnName) && xc.ColumnName != Pk(tb)) Set(row, tb.Columns[xc.ColumnName], xr[xc]);
                                row["FKUserID"] = ToLong(val("FKUserID")); tb.Rows.Add(row);
                            }
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, 0, 0xC3);
                        return true;
                    }
                case "uspmaxsrnoget":
                    {
                        // (@FKSeriesID, @MainID, @TableName, @IDColumnName, @TranAlias -> @OutParam): the last line number (SrNo) of
                        // the entry's lines in the table named.
                        var tb = Named(val("TableName"));
                        string col = TypeInfo.Text(val("IDColumnName"));
                        long id = ToLong(val("MainID")), series = ToLong(val("FKSeriesID"));
                        SetOut(arg, "OutParam", tb == null || !tb.Columns.Contains("SrNo") || !tb.Columns.Contains(col) ? 0L
                            : tb.Rows.Cast<DataRow>().Where(x => ToLong(x[col]) == id && (!tb.Columns.Contains("FKSeriesID") || ToLong(x["FKSeriesID"]) == series)).Select(x => ToLong(x["SrNo"])).DefaultIfEmpty(0).Max());
                        return true;
                    }
                case "uspstockvaluationgetmaxentryno":
                    {
                        // The last number of the stock valuations (0 before the first).
                        var tr = Trans.First(x => x.Aliases.Contains("CSTK"));
                        var tb = TranTable(tr, "Transaction", false);
                        TranScalar("EntryNo", tb == null || !tb.Columns.Contains("EntryNo") ? 0L : tb.Rows.Cast<DataRow>().Select(x => ToLong(x["EntryNo"])).DefaultIfEmpty(0).Max());
                        return true;
                    }
                case "uspstocktransferlistget":
                case "uspstocktransferindentlistget":
                    {
                        // (@FromDate, @ToDate, @SeriesFilter, @OnlyIsReceivedData, @FKUserID): the stock transfers (indents) dated in the range
                        // (either end may be open), of the series listed, only the received ones when asked; with the names of their keys
                        // and of their location (StockLocation, which the facilities' lists show): a transfer's is the one it was sent to
                        // (ToLocationID), where Cancel Received Goods checks that its stock is still there.
                        bool transfers = n.ToLowerInvariant() == "uspstocktransferlistget";
                        var tr = Trans.First(x => x.Aliases.Contains(transfers ? "LTRN" : "LTRI"));
                        var tb = TranTable(tr, "Transaction", true);
                        DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
                        var series = TypeInfo.Text(val("SeriesFilter")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        bool received = TypeInfo.ToBool(val("OnlyIsReceivedData"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(x => InPeriod(x, from, to) && (series.Count == 0 || series.Contains(ToLong(x["FKSeriesID"])))
                            && (!received || tb.Columns.Contains("IsReceived") && TypeInfo.ToBool(x["IsReceived"]))), r =>
                            {
                                if (transfers && r.Columns.Contains("ToLocationID")) foreach (DataRow x in r.Rows) x["FKLocationID"] = x["ToLocationID"];
                                Lookup(r, "FKLocationID", Master("StockLoc"), "StockLocation", "StockLocation");
                            });
                        return true;
                    }
                case "usppurorddtlget":
                    {
                        // (@Status, @FKLocationID): the purchase orders' lines of that status (OrderStatus; O: still open) at the
                        // locations listed (all when none).
                        var tr = Trans.First(x => x.Aliases.Contains("PORD"));
                        var tb = TranTable(tr, "Detail", true);
                        string status = TypeInfo.Text(val("Status")).Trim();
                        var locations = TypeInfo.Text(val("FKLocationID")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => (status == "" || !tb.Columns.Contains("OrderStatus") || TypeInfo.Text(x["OrderStatus"]).Trim() == status)
                            && (locations.Count == 0 || !tb.Columns.Contains("FKLocationID") || locations.Contains(ToLong(x["FKLocationID"])))));
                        return true;
                    }
                case "uspgetalluniqueids":
                    {
                        // (@ProdID): the product's unique ids (serial numbers), 0 for every product's, with the product's prompt names.
                        var tb = Table("tblProdUnique_Mas");
                        long prod = ToLong(val("ProdID"));
                        var r = tb.Clone();
                        foreach (var x in tb.Rows.Cast<DataRow>().Where(x => prod == 0 || ToLong(x["FKProdID"]) == prod)) r.ImportRow(x);
                        Lookup(r, "FKProdID", Master("Product"), "Prompt1,Prompt2,Prompt3", "Prompt1,Prompt2,Prompt3");
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspotherpaymentsaddupd":
                    {
                        // (@Remarks, @ReceivedAmt, @EditMode, @TranID, @FKUserID): the payment counter's other payment (signed:
                        // paid out below nothing), kept in tblOtherPayments_Trn; a new one (A) or the one TranID names (E).
                        var tb = Table("tblOtherPayments_Trn");
                        var row = TypeInfo.Text(val("EditMode")) == "E" ? tb.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["PKOtherPaymentID"]) == ToLong(val("TranID"))) : null;
                        if (row == null) { row = NewRow(tb); tb.Rows.Add(row); }
                        foreach (var c in new[] { "Remarks", "ReceivedAmt", "FKUserID" }) Set(row, tb.Columns[c], val(c));
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspgetsavedothertran":
                    {
                        // (@FKUserID): the user's other payments as the counter's SavedTran lists them: P (paid) or R (received),
                        // the remarks, the amount without its sign, the signed amount it stored (PrevAmount) and its id (FKID).
                        var tb = Table("tblOtherPayments_Trn");
                        var r = new DataTable("SavedTran");
                        r.Columns.Add("TranType", typeof(string)); r.Columns.Add("Description", typeof(string));
                        r.Columns.Add("Amount", typeof(decimal)); r.Columns.Add("PrevAmount", typeof(decimal)); r.Columns.Add("FKID", typeof(long));
                        foreach (var x in tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKUserID"]) == ToLong(val("FKUserID"))).OrderBy(x => ToLong(x["PKOtherPaymentID"])))
                        {
                            decimal amt = (decimal)Cast(x["ReceivedAmt"] is DBNull ? 0m : x["ReceivedAmt"], typeof(decimal));
                            r.Rows.Add(amt < 0 ? "P" : "R", TypeInfo.Text(x["Remarks"]), Math.Abs(amt), amt, ToLong(x["PKOtherPaymentID"]));
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspsalesinvgetreturn":
                case "usppurinvgetreturn":
                    {
                        // (@FKPartyID, @ForReplacement, @TranAlias, @FKLocationID): the party's returns' lines (SRTN; a purchase's, PRTN) still
                        // due, as a credit (debit) note's or an invoice's Clear Return takes them by FKChallanID, FKChallanSrID, ChallanSrNo and
                        // a replacement note's return grid (@ForReplacement) by their ID, FKSeriesID, SrNo: in either the lines of the return
                        // types other than the replacement ones (ReturnTypeID, of tblReturnType_Mas: Replacement, MRP To MRP Replacement), the
                        // goods returned, as the notes count them (ReturnAmt; a Replacement line is goods given, their ReplAmt).
                        var types = Table("tblReturnType_Mas");
                        var repl = types.Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x["ReturnTypeDesc"]).Trim().EndsWith("Replacement")).Select(x => ToLong(x["PKReturnTypeID"])).ToList();
                        Pending(n.ToLowerInvariant() == "usppurinvgetreturn" ? "PRTN" : "SRTN", "Challan", arg, "Return", l => !repl.Contains(ToLong(Field(l, "ReturnTypeID"))));
                        return true;
                    }
                case "uspgetjobworkdata":
                    {
                        // (@PartyID, @FKLocationID, @JobStatus, @FKID, @FKSeriesID): the job works (PJ_O) of the party (0: any) at the
                        // user's locations, as Job Work Issue's picker reads them (PKInvID, EntryNo, FKSeriesID, FKPartyID, Party,
                        // JobStatus, FKJobDescription: its FKCrNoteID): JobStatus R once received (its own Complete JobWork,
                        // IsReceived, ticked, or a receipt's, PJ_R, naming it by FKRcptID, FKRcptSrID), else I; those of the status
                        // asked (any when none), and the one the entry names (@FKID, @FKSeriesID).
                        var tr = Trans.First(x => x.Aliases.Contains("PJ_O"));
                        var receipts = Entries(Trans.First(x => x.Aliases.Contains("PJ_R")), "PJ_R").Where(x => TypeInfo.ToBool(Field(x, "IsReceived"))).ToList();
                        var locations = TypeInfo.Text(val("FKLocationID")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        long party = ToLong(val("PartyID")), own = ToLong(val("FKID")), ownSeries = ToLong(val("FKSeriesID"));
                        string status = TypeInfo.Text(val("JobStatus")).Trim();
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "PKInvID", "FKSeriesID", "FKPartyID", "FKJobDescription" }) r.Columns.Add(c, typeof(long));
                        foreach (var c in new[] { "EntryNo", "Party", "JobStatus" }) r.Columns.Add(c, typeof(string));
                        foreach (var e in Entries(tr, "PJ_O").OrderBy(x => ToLong(x[tr.Key])))
                        {
                            long id = ToLong(e[tr.Key]), series = ToLong(Field(e, "FKSeriesID"));
                            string job = TypeInfo.ToBool(Field(e, "IsReceived")) || receipts.Any(x => ToLong(Field(x, "FKRcptID")) == id && ToLong(Field(x, "FKRcptSrID")) == series) ? "R" : "I";
                            if (!(id == own && series == ownSeries) && (party > 0 && ToLong(Field(e, "FKPartyID")) != party || locations.Count > 0 && !locations.Contains(ToLong(Field(e, "FKLocationID"))) || status != "" && job != status)) continue;
                            r.Rows.Add(id, series, ToLong(Field(e, "FKPartyID")), ToLong(Field(e, "FKCrNoteID")), EntryName(e), TypeInfo.Text(Field(e, "Party")), job);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usppdcpaymentgetall":
                    {
                        // ([@FromDate, @ToDate]): the payments by post-dated cheque (PDC ticked: ThroughBank) not yet posted, of cheques dated
                        // in the range where given, as PDC Posting lists them: the entry's columns, PKInvID, PostingAccount (its FKPostAccID's
                        // name) and ThroughBank as the Verify tick, unticked; posting one unticks its PDC.
                        var tr = Trans.First(x => x.Aliases.Contains("PYMT"));
                        var tb = TranTable(tr, "Transaction", true);
                        DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(e => TypeInfo.ToBool(Field(e, "ThroughBank")) && TypeInfo.Text(Field(e, "TrnStatus")).Trim() != "I"
                            && (from == DateTime.MinValue || DateOf(Field(e, "ChequeDate")).Date >= from.Date) && (to == DateTime.MinValue || DateOf(Field(e, "ChequeDate")).Date <= to.Date)).OrderBy(e => DateOf(Field(e, "ChequeDate"))), r =>
                        {
                            foreach (var c in new[] { "PKInvID", "FKSeriesID", "FKPostAccID", "FKBankThroughBankID", "EntryNo" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(long));
                            foreach (var c in new[] { "EntryDate", "ChequeDate", "DATE_MODIFIED", "VendorInvDate" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(DateTime));
                            foreach (var c in new[] { "UserName", "VendorInvNo" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(string));
                            foreach (var c in new[] { "DraftMode", "ThroughBank" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(bool));
                            foreach (DataRow x in r.Rows) { x["PKInvID"] = x[tr.Key]; x["ThroughBank"] = false; }
                            Lookup(r, "FKPostAccID", Master("Ledger"), "Account", "PostingAccount");
                        });
                        return true;
                    }
                case "usppdcdepositgetall":
                    {
                        // (@FromDate, @ToDate, @ShowOnlyPending): the cheques received post-dated (receipts with PDC ticked), dated in the range:
                        // FKSeriesID, FKID (the receipt), its account, cheque number, bank, amount; Deposit and FKChequeDepositID, the deposit
                        // whose line names it; with ShowOnlyPending those no deposit holds.
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "FKSeriesID", "FKID", "FKAccountID", "FKBankChequeID", "FKChequeDepositID" }) r.Columns.Add(c, typeof(long));
                        foreach (var c in new[] { "Party", "Account", "ChequeNo", "ChequeBank" }) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("ChequeDate", typeof(DateTime)); r.Columns.Add("ChequeAmt", typeof(decimal)); r.Columns.Add("Deposit", typeof(bool));
                        DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
                        foreach (var tr in Trans.Where(x => x.Aliases.Contains("RCPT") || x.Aliases.Contains("RCPH")))
                            foreach (var e in TranTable(tr, "Transaction", true).Rows.Cast<DataRow>().Where(e => TypeInfo.ToBool(Field(e, "ThroughBank")) && ToDecimal(Field(e, "ChequeAmt")) > 0 && TypeInfo.Text(Field(e, "TrnStatus")).Trim() != "I"
                                && DateOf(Field(e, "ChequeDate")).Date >= from.Date && (to == DateTime.MinValue || DateOf(Field(e, "ChequeDate")).Date <= to.Date)))
                            {
                                long id = ToLong(e[tr.Key]), series = ToLong(Field(e, "FKSeriesID"));
                                var deposit = Naming(series, id).FirstOrDefault(d => d.Table.Columns.Contains("PKChequeDepositID"));
                                if (deposit != null && TypeInfo.ToBool(val("ShowOnlyPending"))) continue;
                                r.Rows.Add(series, id, ToLong(Field(e, "FKPostAccID")), ToLong(Field(e, "FKBankChequeID")), deposit == null ? 0 : ToLong(deposit["PKChequeDepositID"]), TypeInfo.Text(Field(e, "Party")),
                                    TypeInfo.Text(Field(e, "Account")), TypeInfo.Text(Field(e, "ChequeNo")), TypeInfo.Text(Field(e, "ChequeBank")), Field(e, "ChequeDate") ?? DBNull.Value, ToDecimal(Field(e, "ChequeAmt")), deposit != null);
                            }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspcounterbaldtlget":
                    {
                        // (@MachineID, @FKUserID): the user's counter sessions on the machine, the last first (the counter's opening reads it).
                        var tb = Table("tblCounterBal_Dtl");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x["MachineID"]) == TypeInfo.Text(val("MachineID")) && ToLong(x["FKUserID"]) == ToLong(val("FKUserID"))).OrderByDescending(x => ToLong(x[Pk(tb)])));
                        return true;
                    }
                case "uspcounterclbalget":
                    {
                        // (@FKUserID, @FromDate): the cash, cheques and cards the user's entries took since login (saved since FromDate,
                        // DATE_MODIFIED): the sales invoices' and receipts' CashAmt, ChequeAmt, CreditCardAmt less the payments' and
                        // the sales credit notes'; the counter's closing balance is its opening balance and this cash.
                        DateTime from = DateOf(val("FromDate"));
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "CashAmt", "ChequeAmt", "CreditCardAmt" }) r.Columns.Add(c, typeof(decimal));
                        var row = r.NewRow();
                        foreach (var c in new[] { "CashAmt", "ChequeAmt", "CreditCardAmt" })
                            row[c] = new[] { "SINV", "RCPT", "RCPH", "PYMT", "SCRN", "SRTN" }.Sum(a => (new[] { "PYMT", "SCRN", "SRTN" }.Contains(a) ? -1 : 1)
                                * Entries(Trans.First(x => x.Aliases.Contains(a)), a).Where(e => TypeInfo.Text(Field(e, "TranAlias")).Trim() == a && ToLong(Field(e, "FKUserID")) == ToLong(val("FKUserID"))
                                    && DateOf(Field(e, "DATE_MODIFIED")) >= from).Sum(e => ToDecimal(Field(e, c))));
                        r.Rows.Add(row);
                        t.Table(r); t.Done(done, 0x11, 1);
                        return true;
                    }
                case "uspdeleteothertran":
                    {
                        // (@FKID): removes that other payment.
                        var tb = Table("tblOtherPayments_Trn");
                        var rows = tb.Rows.Cast<DataRow>().Where(x => ToLong(x["PKOtherPaymentID"]) == ToLong(val("FKID"))).ToArray();
                        foreach (var x in rows) tb.Rows.Remove(x);
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC4);
                        return true;
                    }
                case "uspsinvgetlistrcptdtlget":
                case "usprcptcreditcarddtlget":
                case "usppinvgetlistpaydtlget":
                    {
                        // A receipt's (payment's) invoice drop-down and lines (ucReceiptDetail): (@AccountID, @FKCustomerID, @FKSeriesID,
                        // @RcptID, @PostInAc | @FKAccountID, @FKVendorID, @FKSeriesID, @PayID, @PostInAc) the party's (without one, the
                        // account's) sales (purchase) invoices, posting in accounts or not as the entry, still due (RcptDue) before the
                        // entry's own lines paid them; a receipt by credit card (@AccountID, @FKSeriesID, @RcptID, @PostInAc): the sales
                        // invoices whose card amount went through that account, for what of it is still due. CreditAmt the due, CrDr 1;
                        // SeriesNo the invoice's series and number in 20 characters (a char(20): the receipt's posting takes its first 20).
                        bool pay = n.ToLowerInvariant() == "usppinvgetlistpaydtlget", card = n.ToLowerInvariant() == "usprcptcreditcarddtlget";
                        Tran inv = Trans.First(x => x.Aliases.Contains(pay ? "PINV" : "SINV")), own = Trans.First(x => x.Aliases.Contains(pay ? "PYMT" : "RCPT"));
                        long party = ToLong(val(pay ? "FKVendorID" : "FKCustomerID")), account = ToLong(val(pay ? "FKAccountID" : "AccountID")), self = ToLong(val(pay ? "PayID" : "RcptID"));
                        var lines = TranTable(own, "Detail", false);
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "SeriesNo", "Party", "RefNo" }) r.Columns.Add(c, typeof(string));
                        foreach (var c in new[] { "EntryDate", "DueDate", "RefDate" }) r.Columns.Add(c, typeof(DateTime));
                        foreach (var c in new[] { "NetAmt", "CreditAmt" }) r.Columns.Add(c, typeof(decimal));
                        r.Columns.Add("CrDr", typeof(int));
                        foreach (var c in new[] { "FKInvID", "FKInvSrID", "FKPartyID", "FKAccountID", "FKLocationID" }) r.Columns.Add(c, typeof(long));
                        foreach (var e in Entries(inv, pay ? "PINV" : "SINV").Where(e => (card ? ToDecimal(Field(e, "CreditCardAmt")) > 0 && ToLong(Field(e, "FKBankCreditCardID")) == account
                            : party > 0 ? ToLong(Field(e, "FKPartyID")) == party : ToLong(Field(e, "FKPostAccID")) == account) && TypeInfo.ToBool(Field(e, "PostInAc")) == TypeInfo.ToBool(val("PostInAc")))
                            .OrderBy(e => DateOf(Field(e, "EntryDate"))).ThenBy(e => ToLong(e[inv.Key])))
                        {
                            long id = ToLong(e[inv.Key]), series = ToLong(Field(e, "FKSeriesID"));
                            decimal due = RcptDue(id, series) + (lines == null || self == 0 ? 0 : lines.Rows.Cast<DataRow>().Where(l => ToLong(l[own.Link]) == self && ToLong(Field(l, "FKInvoiceID")) == id
                                && ToLong(Field(l, "FKInvoiceSrID")) == series).Sum(l => ToDecimal(Field(l, "PayRcptAmt")) + ToDecimal(Field(l, "Rebate"))));
                            if (card) due -= ToDecimal(Field(e, "NetAmt")) - ToDecimal(Field(e, "CreditCardAmt"));
                            if (due <= 0) continue;
                            r.Rows.Add(EntryName(e).PadRight(20), TypeInfo.Text(Field(e, "Party")), TypeInfo.Text(Field(e, "RefNo")), Field(e, "EntryDate") ?? DBNull.Value, Field(e, "CreditDate") is DateTime ? e["CreditDate"] : Field(e, "EntryDate") ?? DBNull.Value,
                                Field(e, "RefDate") ?? DBNull.Value, ToDecimal(Field(e, "NetAmt")), due, 1, id, series, ToLong(Field(e, "FKPartyID")), ToLong(Field(e, "FKPostAccID")), ToLong(Field(e, "FKLocationID")));
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
            }
            return false;
        }

        /// <summary>A lot for an inward line that brings none (a purchase's new batch): the line's product, batch, dates and rates.</summary>
        long NewLot(DataRow line)
        {
            DataTable tb;
            if (Db.Tables.Contains("tblProdLot_Dtl")) tb = Db.Tables["tblProdLot_Dtl"];
            else
            {
                tb = Db.Tables.Add("tblProdLot_Dtl");
                tb.Columns.Add("PKLotID", typeof(long)).ExtendedProperties["Identity"] = "1"; tb.ExtendedProperties["PK"] = "PKLotID";
                tb.Columns.Add("FKProdID", typeof(long));
                foreach (var c in new[] { "Batch", "Color", "Barcode" }) tb.Columns.Add(c, typeof(string));
                foreach (var c in new[] { "MfgDate", "ExpiryDate" }) tb.Columns.Add(c, typeof(DateTime));
                foreach (var c in new[] { "MRP", "SaleRate", "TradeRate", "DistributionRate", "SuggestedRate", "PurchaseRate", "CostRate", "ProdConv1" }) tb.Columns.Add(c, typeof(decimal));
            }
            var lot = NewRow(tb);
            if (lot[Pk(tb)] is DBNull) lot[Pk(tb)] = NextId(tb, tb.Columns[Pk(tb)]);
            foreach (DataColumn c in line.Table.Columns)
                if (tb.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(tb) && !(line[c] is DBNull) && TypeInfo.Text(line[c]) != "") Set(lot, tb.Columns[c.ColumnName], line[c]);
            if (tb.Columns.Contains("PurchaseRate") && line.Table.Columns.Contains("Rate") && (lot["PurchaseRate"] is DBNull || ToLong(lot["PurchaseRate"]) == 0)) Set(lot, tb.Columns["PurchaseRate"], line["Rate"]);
            // The entry that brought the lot in, and the units of its rates as the line gives them.
            foreach (var c in new[] { "InTrnID:ID", "InTrnFKSeriesID:FKSeriesID", "MRPSaleRateUnit:MRPUnit", "MRPSaleRateUnitDesc:MRPUnitDesc", "PurRateUnitDesc:PurchaseRateUnitDesc" })
            {
                string to = c.Split(':')[0], from = c.Split(':')[1];
                if (!tb.Columns.Contains(to)) tb.Columns.Add(to, to.StartsWith("InTrn") ? typeof(long) : typeof(string));
                if (line.Table.Columns.Contains(from) && !(line[from] is DBNull)) Set(lot, tb.Columns[to], line[from]);
            }
            tb.Rows.Add(lot);
            return ToLong(lot[Pk(tb)]);
        }

        /// <summary>The stock of a lot (at a location, 0: all): its opening stock there (the stock entry's), then the lines the entries keep (at their
        /// own location, else at their entry's): inward lines add, outward take.</summary>
        decimal LotStock(long lot, long location, string qty)
        {
            decimal sum = StkOpening(lot, location, qty);
            foreach (var tr in Trans)
                foreach (var element in new[] { "Detail", "ReturnDtl" })
                {
                    var tb = TranTable(tr, element, false);
                    if (tb == null || !tb.Columns.Contains("FKLotID") || !tb.Columns.Contains("StockFlag") || !tb.Columns.Contains(qty) && qty != "TotalQty") continue;
                    var main = tr.Main == "tblStockTransfer_Trn" ? TranTable(tr, "Transaction", false) : null;
                    foreach (DataRow r in tb.Rows)
                    {
                        if (ToLong(r["FKLotID"]) != lot) continue;
                        // A line taking a challan's line (an invoice of a delivered challan) moves no stock of its own: the challan moved it.
                        if (tb.Columns.Contains("FKChallanID") && ToLong(r["FKChallanID"]) > 0 && new[] { "SPSL", "PPSL" }.Contains(SeriesAlias(ToLong(r["FKChallanSrID"])))) continue;
                        string flag = TypeInfo.Text(r["StockFlag"]).Trim();
                        // A line kept without its total (blGeneral leaves it out when the lot has no pack size, ProdConv1) counts its quantity.
                        decimal q = tb.Columns.Contains(qty) && !(r[qty] is DBNull) ? Convert.ToDecimal(Cast(r[qty], typeof(decimal)), Inv) : qty == "TotalQty" ? LineQty(r) : 0;
                        if (location <= 0 || !tb.Columns.Contains("FKLocationID") || StkLineLoc(tr, r) == location) sum += flag == "I" ? q : flag == "O" ? -q : 0;
                        // A stock transfer's line leaves its location for the in-transit one (TempLocationID), or, once received,
                        // for the location it was sent to (ToLocationID).
                        var entry = main == null || flag != "O" ? null : main.Rows.Cast<DataRow>().FirstOrDefault(e => ToLong(e[tr.Key]) == ToLong(r[tr.Link]));
                        if (entry == null) continue;
                        bool received = main.Columns.Contains("IsReceived") && TypeInfo.ToBool(entry["IsReceived"]);
                        string to = received ? "ToLocationID" : "TempLocationID";
                        if (location <= 0 || main.Columns.Contains(to) && ToLong(entry[to]) == location) sum += q;
                    }
                }
            return sum;
        }

        /// <summary>
        /// uspSeriesGet: the series an entry screen offers. (@TranAlias, @FKLocationID, @FilterGenerateNo, @FKCustomerID,
        /// @CurrFRDate, @CurrTODate, @DocType, @RestrictedSeries): of the alias, at the user's locations (a list of ids,
        /// "0" for all), numbered by the program or not when asked, of the document type ('B' the plain one), named with
        /// the user's series prefix, open in the period. (@PostingInAcc, @CurrFRDate, @CurrTODate): those posting or not.
        /// </summary>
        void SeriesGet(Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var tb = Table("tblSeries_Mas");
            Func<DataRow, string, string> text = (r, c) => tb.Columns.Contains(c) ? TypeInfo.Text(r[c]).Trim() : "";
            string alias = TypeInfo.Text(val("TranAlias")).Trim(), doc = TypeInfo.Text(val("DocType")).Trim(), prefix = TypeInfo.Text(val("RestrictedSeries")).Trim();
            var locations = TypeInfo.Text(val("FKLocationID")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
            object gen = val("FilterGenerateNo"), posting = val("PostingInAcc");
            DateTime from = DateOf(val("CurrFRDate")), to = DateOf(val("CurrTODate"));
            var rows = tb.Rows.Cast<DataRow>().Where(r =>
                (alias == "" || text(r, "TranAlias") == alias)
                && (locations.Count == 0 || !tb.Columns.Contains("FKLocationID") || ToLong(r["FKLocationID"]) == 0 || locations.Contains(ToLong(r["FKLocationID"])))
                && (gen == null || gen is DBNull || !tb.Columns.Contains("GenerateNo") || TypeInfo.ToBool(r["GenerateNo"]) == TypeInfo.ToBool(gen))
                && (posting == null || posting is DBNull || !tb.Columns.Contains("PostInAc") || TypeInfo.ToBool(r["PostInAc"]) == TypeInfo.ToBool(posting))
                && (doc == "" || text(r, "DocType") == "" || text(r, "DocType") == doc)
                && (prefix == "" || text(r, "Series").StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                && (from == DateTime.MinValue || !tb.Columns.Contains("ToDate") || !(r["ToDate"] is DateTime) || ((DateTime)r["ToDate"]).Date >= from.Date)
                && (to == DateTime.MinValue || !tb.Columns.Contains("FromDate") || !(r["FromDate"] is DateTime) || ((DateTime)r["FromDate"]).Date <= to.Date));
            // With the name of the series' transaction (TranName), as the entry screens read it (the transaction master's, else the series' own).
            var r2 = tb.Clone();
            foreach (DataColumn c in r2.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
            if (!r2.Columns.Contains("TranName")) r2.Columns.Add("TranName", typeof(string));
            var trans = Db.Tables.Contains("tblTran_Mas") ? Db.Tables["tblTran_Mas"] : null;
            foreach (var x in rows.OrderBy(r => ToLong(r[Pk(tb)])))
            {
                var row = r2.NewRow(); foreach (DataColumn c in tb.Columns) row[c.ColumnName] = x[c];
                var tran = trans == null ? null : trans.Rows.Cast<DataRow>().FirstOrDefault(y => TypeInfo.Text(y["TranAlias"]).Trim() == text(x, "TranAlias"));
                if (!tb.Columns.Contains("TranName") || text(x, "TranName") == "") row["TranName"] = tran != null ? TypeInfo.Text(tran["TranName"]) : text(x, "TransactionName");
                r2.Rows.Add(row);
            }
            t.Table(r2); t.Done(done, 0x11, r2.Rows.Count);
        }

        /// <summary>A table a procedure names (@TableName), null when the database has none of that name yet.</summary>
        DataTable Named(object name)
        {
            string n = TypeInfo.Text(name).Trim().Trim('[', ']');
            if (n.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) n = n.Substring(4);
            return Db.Tables.Contains(n) ? Db.Tables[n] : null;
        }

        /// <summary>The entry table of the family a series belongs to (by the series' alias).</summary>
        DataTable EntryTable(long series)
        {
            var sr = SeriesRow(series);
            string alias = sr == null || !sr.Table.Columns.Contains("TranAlias") ? "" : TypeInfo.Text(sr["TranAlias"]).Trim();
            var tr = Trans.FirstOrDefault(x => x.Aliases.Contains(alias));
            var tb = tr == null ? null : TranTable(tr, "Transaction", false);
            return tb != null && tb.Columns.Contains("EntryNo") && tb.Columns.Contains("FKSeriesID") ? tb : null;
        }

        static bool InPeriod(DataRow r, DateTime from, DateTime to)
        {
            if (!r.Table.Columns.Contains("EntryDate")) return true;
            var d = DateOf(r["EntryDate"]).Date;
            return (from == DateTime.MinValue || d >= from.Date) && (to == DateTime.MinValue || d <= to.Date);
        }

        /// <summary>The entry of a series with this number (a series numbers its entries once: a new year gets new series).</summary>
        static DataRow EntryByNo(DataTable tb, long series, long no, DateTime date)
        {
            if (tb == null || !tb.Columns.Contains("EntryNo") || !tb.Columns.Contains("FKSeriesID")) return null;
            return tb.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(r["FKSeriesID"]) == series && ToLong(r["EntryNo"]) == no);
        }

        void TranScalar(string name, object v)
        {
            var r = new DataTable("Table"); r.Columns.Add(name, v.GetType()); r.Rows.Add(v);
            t.Table(r); t.Done(done, 0x11, 1);
        }

        static long ToLong(object v)
        {
            if (v == null || v is DBNull) return 0;
            decimal d; return decimal.TryParse(TypeInfo.Text(v).Trim(), System.Globalization.NumberStyles.Float, Inv, out d) ? (long)d : 0;
        }

        /// <summary>The table that keeps dsPurchase's table element for family tr, made when missing.</summary>
        DataTable TranTable(Tran tr, string element, bool create)
        {
            string name = element == "Transaction" ? tr.Main : tr.Named.ContainsKey(element) ? tr.Named[element] : element == "Detail" && tr.Stem != tr.Main ? tr.Stem + "_Dtl" : tr.Stem + "_" + element;
            if (Db.Tables.Contains(name)) return Db.Tables[name];
            if (!create) return null;
            var tb = Db.Tables.Add(name);
            var key = tb.Columns.Add(element == "Transaction" ? tr.Key : tr.Link, typeof(long));
            if (element == "Transaction") { tb.ExtendedProperties["PK"] = tr.Key; key.ExtendedProperties["Identity"] = "1"; tb.Columns.Add("DATE_MODIFIED", typeof(DateTime)); }
            return tb;
        }

        /// <summary>A column's type when the save brings a column the table lacks: keys, numbers and SrNo as bigint, flags, dates, else text.</summary>
        static Type TranType(string column, DataTable xt)
        {
            if (Regex.IsMatch(column, "^((PK|FK).*ID|ID|EntryNo|SrNo)$", RegexOptions.IgnoreCase)) return typeof(long);
            var vals = xt.Rows.Cast<DataRow>().Select(r => r[column]).Where(v => !(v is DBNull)).Select(v => v.ToString()).ToList();
            if (vals.Count > 0 && vals.All(v => v == "true" || v == "false")) return typeof(bool);
            if (vals.Count > 0 && vals.All(v => Regex.IsMatch(v, @"^\d{4}-\d\d-\d\dT"))) return typeof(DateTime);
            return typeof(string);
        }

        /// <summary>The entry rows of tr with this series and id (the key, or PKInvID as the program's data sets hold it).</summary>
        static DataRow[] EntryRows(Tran tr, DataTable main, long series, long id)
        {
            return main.Rows.Cast<DataRow>().Where(r => ToLong(r[tr.Key]) == id && (series == 0 || !main.Columns.Contains("FKSeriesID") || ToLong(r["FKSeriesID"]) == series)).ToArray();
        }

        /// <summary>The columns blPurchaseOrdOld.blGetPurOrdDtl adds to the order book's lines itself (and AddUnitDefColumn's).</summary>
        static readonly string[] BookAdded = ("OrderedQty TradeDiscAmt IsFreeProduct FinalAmt TotQty TotFreeQty TotQtyUnit2 TotFreeQtyUnit2 SchemeDiscAmt ICAmt ExciseAmt TotalQty pTotalQty "
            + "TotalQtyUnit2 pTotalQtyUnit2 SchemeAmt Scheme FKLotID FKLocationID CauseOfVirtual QtyInNos SCAmt AdSCAmt QtyInput1 QtyInput2 QtyInput3 FreeQtyInput1 FreeQtyInput2 FreeQtyInput3").Split(' ');

        /// <summary>uspXGet (@FKSeriesID, @PKID): the entry, then each other table of dsPurchase its lines, one result set each in order.
        /// The purchase order book is one standing entry its screen reads by a fixed id: before its first save, an empty
        /// book of the series (standing). The order book screen reads its entry and its lines of a status (@MainID, @Status:
        /// P to order, O ordered) one table at a time (only), its lines without the columns it adds itself (BookAdded).</summary>
        void TranGet(Tran tr, Dictionary<string, Param> arg, bool standing = false, string only = null)
        {
            long series = ToLong(arg.ContainsKey("FKSeriesID") ? arg["FKSeriesID"].Value : null), id = ToLong(arg.ContainsKey("PKID") ? arg["PKID"].Value : arg.ContainsKey("MainID") ? arg["MainID"].Value : null);
            foreach (var element in tr.Tables.Where(e => only == null || e == only))
            {
                var tb = TranTable(tr, element, false);
                var skip = tr.Computed.Concat(TranComputed).Where(c => c.StartsWith(element + ".")).Select(c => c.Substring(element.Length + 1)).Concat(only == "Detail" ? BookAdded : new string[0]).ToList();
                var r = new DataTable(element);
                if (tb == null) { r.Columns.Add(element == "Transaction" ? tr.Key : tr.Link, typeof(long)); t.Table(r); t.Done(done, 0x11, 0); continue; }
                var cols = tb.Columns.Cast<DataColumn>().Where(c => !skip.Contains(c.ColumnName)).ToList();
                foreach (var c in cols) r.Columns.Add(c.ColumnName, c.DataType);
                var rows = element == "Transaction" ? EntryRows(tr, tb, series, id)
                    : tb.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == id && (!arg.ContainsKey("Status") || TypeInfo.Text(x["Status"]).Trim() == TypeInfo.Text(arg["Status"].Value).Trim())).ToArray();
                foreach (var x in rows) r.Rows.Add(cols.Select(c => x[c]).ToArray());
                if (standing && element == "Transaction" && rows.Length == 0 && id > 0)
                {
                    var book = r.NewRow(); book[tr.Key] = id;
                    if (r.Columns.Contains("FKSeriesID")) book["FKSeriesID"] = series;
                    r.Rows.Add(book);
                }
                // A stored row comes back as one to edit (ModeForm 1), its p<X> columns holding X as stored: what the
                // entry took before, which the screen credits back (a line's pQty, pFKLotID; the entry's pDraftMode).
                var prev = r.Columns.Cast<DataColumn>().Where(c => c.ColumnName.Length > 1 && c.ColumnName[0] == 'p' && char.IsUpper(c.ColumnName[1]) && r.Columns.Contains(c.ColumnName.Substring(1))).ToList();
                foreach (DataRow x in r.Rows)
                {
                    foreach (var c in prev) x[c] = Cast(x[c.ColumnName.Substring(1)], c.DataType);
                    if (element != "Transaction" && r.Columns.Contains("ModeForm")) x["ModeForm"] = Cast(1, r.Columns["ModeForm"].DataType);
                }
                if (element == "Transaction") Names(r, tb, true);
                t.Table(r); t.Done(done, 0x11, r.Rows.Count);
            }
        }

        /// <summary>
        /// uspXAddUpd (@AddData, @ModeForm, @OutParam, @ErrMsg): the entry (a new one gets the next id, and entry
        /// number 0 the next of its series) and its lines (those of the entry are replaced; ModeForm 2, a deleted
        /// line, is not kept). @OutParam gives the id, @AddData the data as stored.
        /// </summary>
        void TranSave(Tran tr, Dictionary<string, Param> arg)
        {
            string xml = arg.ContainsKey("AddData") ? TypeInfo.Text(arg["AddData"].Value) : "";
            if (xml == "") throw new SqlError(201, "Procedure or function expects parameter '@AddData', which was not supplied.");
            var x = new DataSet();
            x.ReadXml(new StringReader(xml), XmlReadMode.InferSchema);
            if (!x.Tables.Contains("Transaction") || x.Tables["Transaction"].Rows.Count == 0) throw new SqlError(50000, "The data given has no Transaction row.");
            var xh = x.Tables["Transaction"].Rows[0];
            var main = TranTable(tr, "Transaction", true);
            long id = ToLong(arg.ContainsKey("OutParam") ? arg["OutParam"].Value : null);
            if (id <= 0 && x.Tables["Transaction"].Columns.Contains("PKInvID")) id = ToLong(xh["PKInvID"]);
            DataRow entry = id > 0 ? main.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(r[tr.Key]) == id) : null;
            if (entry == null)
            {
                entry = NewRow(main);
                if (id <= 0) id = Convert.ToInt64(NextId(main, main.Columns[tr.Key]));
                entry[tr.Key] = id;
                main.Rows.Add(entry);
            }
            long series = x.Tables["Transaction"].Columns.Contains("FKSeriesID") ? ToLong(xh["FKSeriesID"]) : 0;
            var seriesRow = SeriesRow(series);
            // The entry number: the one given, else the next of the series.
            if (x.Tables["Transaction"].Columns.Contains("EntryNo") || main.Columns.Contains("EntryNo"))
            {
                if (!x.Tables["Transaction"].Columns.Contains("EntryNo")) x.Tables["Transaction"].Columns.Add("EntryNo");
                if (ToLong(xh["EntryNo"]) <= 0)
                    xh["EntryNo"] = (entry.Table.Columns.Contains("EntryNo") && ToLong(entry["EntryNo"]) > 0 ? ToLong(entry["EntryNo"]) : LastEntryNo(main, series, DateTime.MaxValue) + 1).ToString();
            }
            // An entry screen does not always set its alias: the series gives it.
            if (seriesRow != null && seriesRow.Table.Columns.Contains("TranAlias") && (!x.Tables["Transaction"].Columns.Contains("TranAlias") || TypeInfo.Text(xh["TranAlias"]).Trim() == ""))
            {
                if (!x.Tables["Transaction"].Columns.Contains("TranAlias")) x.Tables["Transaction"].Columns.Add("TranAlias");
                xh["TranAlias"] = TypeInfo.Text(seriesRow["TranAlias"]);
            }
            foreach (DataTable xt in x.Tables)
            {
                var tb = xt.TableName == "Transaction" ? main : TranTable(tr, xt.TableName, true);
                string own = xt.TableName == "Transaction" ? "PKInvID" : xt.TableName == "Detail" || xt.TableName == "ReturnDtl" ? "ID" : null;
                if (own == "PKInvID" && !xt.Columns.Contains(own)) xt.Columns.Add(own);
                // A line's ID is its entry's, unless it names another entry (a cheque deposit's line: the receipt of the cheque).
                if (own != null && xt.Columns.Contains(own)) foreach (DataRow xr in xt.Rows) if (own == "PKInvID" || ToLong(xr[own]) <= 0) xr[own] = id.ToString();
                foreach (DataColumn xc in xt.Columns)
                    if (!tb.Columns.Contains(xc.ColumnName)) tb.Columns.Add(xc.ColumnName, TranType(xc.ColumnName, xt));
                if (tb != main)
                {
                    if (!tb.Columns.Contains(tr.Link)) tb.Columns.Add(tr.Link, typeof(long));
                    foreach (var old in tb.Rows.Cast<DataRow>().Where(r => ToLong(r[tr.Link]) == id).ToList()) tb.Rows.Remove(old);
                }
                foreach (DataRow xr in xt.Rows)
                {
                    if (tb != main && xt.Columns.Contains("ModeForm") && ToLong(xr["ModeForm"]) == 2) continue;
                    if ((xt.TableName == "Detail" || xt.TableName == "ReturnDtl") && xt.Columns.Contains("FKLotID") && xt.Columns.Contains("StockFlag")
                        && TypeInfo.Text(xr["StockFlag"]).Trim() == "I" && ToLong(xr["FKLotID"]) == 0 && xt.Columns.Contains("FKProdID") && ToLong(xr["FKProdID"]) > 0)
                        xr["FKLotID"] = NewLot(xr).ToString();
                    var row = tb == main ? entry : NewRow(tb);
                    foreach (DataColumn xc in xt.Columns)
                        if (xc.ColumnName != tr.Key || tb != main)
                        {
                            // A date before SQL Server's first (a data set's DateTime.MinValue: no date) is kept as none.
                            var c = tb.Columns[xc.ColumnName];
                            Set(row, c, c.DataType == typeof(DateTime) && DateOf(xr[xc]) < new DateTime(1753, 1, 1) ? DBNull.Value : xr[xc]);
                        }
                    if (tb != main) { row[tr.Link] = id; tb.Rows.Add(row); }
                }
            }
            if (main.Columns.Contains("DATE_MODIFIED")) entry["DATE_MODIFIED"] = DateTime.Now;
            SetOut(arg, "OutParam", id);
            SetOut(arg, "ErrMsg", "");
            if (arg.ContainsKey("AddData") && arg["AddData"].Output) arg["AddData"].Value = x.GetXml();
            s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
        }

        /// <summary>uspXDelete (@FKSeriesID, @PKID): the entry and its lines; the count of entries removed.</summary>
        void TranDelete(Tran tr, Dictionary<string, Param> arg)
        {
            long series = ToLong(arg.ContainsKey("FKSeriesID") ? arg["FKSeriesID"].Value : null), id = ToLong(arg.ContainsKey("PKID") ? arg["PKID"].Value : null);
            var main = TranTable(tr, "Transaction", false);
            var rows = main == null ? new DataRow[0] : EntryRows(tr, main, series, id);
            if (rows.Length > 0)
                foreach (var element in tr.Tables.Skip(1))
                {
                    var tb = TranTable(tr, element, false);
                    if (tb != null) foreach (var r in tb.Rows.Cast<DataRow>().Where(r => ToLong(r[tr.Link]) == id).ToList()) tb.Rows.Remove(r);
                }
            foreach (var r in rows) main.Rows.Remove(r);
            s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC4);
        }

        /// <summary>uspXConvertToDraft (@FKSeriesID, @PKID, @TranAlias, @IsCancel): a draft again, or cancelled (TrnStatus I).</summary>
        void TranDraft(Tran tr, Dictionary<string, Param> arg)
        {
            var main = TranTable(tr, "Transaction", true);
            var rows = EntryRows(tr, main, ToLong(arg["FKSeriesID"].Value), ToLong(arg["PKID"].Value));
            bool cancel = arg.ContainsKey("IsCancel") && TypeInfo.ToBool(arg["IsCancel"].Value);
            string col = cancel ? "TrnStatus" : "DraftMode";
            if (!main.Columns.Contains(col)) main.Columns.Add(col, cancel ? typeof(string) : typeof(bool));
            foreach (var r in rows) Set(r, main.Columns[col], cancel ? (object)"I" : true);
            s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC5);
        }

        /// <summary>
        /// The entries of the family in the list screens' filters (blGeneral.blGetIDList): alias, date range, party,
        /// posting account, series, entry number range; as ID (and PKID and its key, PKSalesOrdID), FKSeriesID, Series, InvoiceNo, EntryDate, Party.
        /// </summary>
        void TranIDs(Tran tr, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var main = TranTable(tr, "Transaction", true);
            Func<string, object> col = c => null;
            var r = new DataTable("Table");
            r.Columns.Add("ID", typeof(long)); r.Columns.Add("PKID", typeof(long)); r.Columns.Add("FKSeriesID", typeof(long)); r.Columns.Add(tr.Key, typeof(long));
            r.Columns.Add("Series", typeof(string)); r.Columns.Add("InvoiceNo", typeof(string)); r.Columns.Add("EntryNo", typeof(long)); r.Columns.Add("EntryDate", typeof(DateTime));
            bool party = main.Columns.Contains("FKPartyID");
            if (party) r.Columns.Add("Party", typeof(string));
            string alias = TypeInfo.Text(val("TranAlias")).Trim();
            DateTime from = DateOf(val("FromDate") ?? val("DateFrom")), to = DateOf(val("ToDate") ?? val("DateTo"));
            long partyId = ToLong(val("PartyID")), account = ToLong(val("AccountID")), series = ToLong(val("SeriesID") ?? val("FKSeriesID")), fromNo = ToLong(val("FromNo")), toNo = ToLong(val("ToNo"));
            Func<DataRow, string, object> get = (x, c) => main.Columns.Contains(c) ? x[c] : null;
            foreach (var x in main.Rows.Cast<DataRow>().OrderBy(x => DateOf(get(x, "EntryDate"))).ThenBy(x => ToLong(get(x, "EntryNo"))))
            {
                long no = ToLong(get(x, "EntryNo")); DateTime date = DateOf(get(x, "EntryDate"));
                if (alias != "" && main.Columns.Contains("TranAlias") && TypeInfo.Text(x["TranAlias"]).Trim() != "" && TypeInfo.Text(x["TranAlias"]).Trim() != alias) continue;
                if (from != DateTime.MinValue && date.Date < from.Date || to != DateTime.MinValue && date.Date > to.Date) continue;
                if (partyId > 0 && ToLong(get(x, "FKPartyID")) != partyId || account > 0 && ToLong(get(x, "FKPostAccID")) != account) continue;
                if (series > 0 && ToLong(get(x, "FKSeriesID")) != series || fromNo > 0 && no < fromNo || toNo > 0 && no > toNo) continue;
                string seriesName = TypeInfo.Text(get(x, "Series"));
                if (seriesName == "") { var sr = SeriesRow(ToLong(get(x, "FKSeriesID"))); if (sr != null && sr.Table.Columns.Contains("Series")) seriesName = TypeInfo.Text(sr["Series"]); }
                var row = r.NewRow();
                row["ID"] = row["PKID"] = row[tr.Key] = ToLong(x[tr.Key]); row["FKSeriesID"] = ToLong(get(x, "FKSeriesID"));
                row["Series"] = seriesName; row["InvoiceNo"] = seriesName + no; row["EntryNo"] = no;
                if (date != DateTime.MinValue) row["EntryDate"] = date;
                if (party) row["Party"] = TypeInfo.Text(get(x, "Party"));
                r.Rows.Add(row);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        static DateTime DateOf(object v)
        {
            if (v is DateTime) return (DateTime)v;
            DateTime d; return v != null && !(v is DBNull) && DateTime.TryParse(TypeInfo.Text(v), Inv, System.Globalization.DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        /// <summary>
        /// uspXIsExist (@FKSeriesID, @PKID -> @OutParam): the entries whose lines take this one's (an order, challan
        /// or invoice a line was brought from), as "Series EntryNo" separated by commas; "" when none.
        /// </summary>
        string TranRefs(Tran tr, long series, long id)
        {
            var found = new List<string>();
            foreach (var other in Trans)
                foreach (var element in new[] { "Detail", "ReturnDtl" })
                {
                    var tb = TranTable(other, element, false);
                    var main = TranTable(other, "Transaction", false);
                    if (tb == null || main == null) continue;
                    foreach (var pair in new[] { "Order", "Challan", "Invoice" })
                    {
                        string fk = "FK" + pair + "ID", fks = "FK" + pair + "SrID";
                        if (!tb.Columns.Contains(fk)) continue;
                        foreach (var line in tb.Rows.Cast<DataRow>().Where(l => ToLong(l[fk]) == id && (!tb.Columns.Contains(fks) || ToLong(l[fks]) == series)))
                        {
                            if (other == tr && ToLong(line[other.Link]) == id) continue;
                            var e = main.Rows.Cast<DataRow>().FirstOrDefault(m => ToLong(m[other.Key]) == ToLong(line[other.Link]));
                            string name = e == null ? other.Main : TypeInfo.Text(main.Columns.Contains("Series") ? e["Series"] : "") + TypeInfo.Text(main.Columns.Contains("EntryNo") ? e["EntryNo"] : "");
                            if (!found.Contains(name)) found.Add(name);
                        }
                    }
                }
            return string.Join(", ", found);
        }

        string SeriesAlias(long id)
        {
            var sr = SeriesRow(id);
            return sr == null || !sr.Table.Columns.Contains("TranAlias") ? "" : TypeInfo.Text(sr["TranAlias"]).Trim();
        }

        DataRow SeriesRow(long id)
        {
            if (id <= 0 || !Db.Tables.Contains("tblSeries_Mas")) return null;
            var tb = Db.Tables["tblSeries_Mas"];
            return tb.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(r[Pk(tb)]) == id);
        }

        /// <summary>The last entry number of a series in table tb, of the entries dated up to the given date.</summary>
        static long LastEntryNo(DataTable tb, long series, DateTime upto)
        {
            if (!tb.Columns.Contains("EntryNo")) return 0;
            return tb.Rows.Cast<DataRow>().Where(r => (!tb.Columns.Contains("FKSeriesID") || ToLong(r["FKSeriesID"]) == series)
                && (!tb.Columns.Contains("EntryDate") || upto == DateTime.MaxValue || DateOf(r["EntryDate"]).Date <= upto.Date))
                .Select(r => ToLong(r["EntryNo"])).DefaultIfEmpty(0).Max();
        }
    }
}
