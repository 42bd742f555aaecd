// Stands in for Microsoft SQL Server: the procedures of the account books that the accounts code (src/BL Account, Main; src/Dravevo
// Account, Reports, CommonUI's System Maintenance) calls, with the behaviour their callers imply. Every figure comes from one read of
// the voucher lines (BookLines: each family's Voucher_Dtl as its save posted it, the voucher entries' own, and the lines
// uspVoucherAddUpd keeps in tblVoucher_Dtl; drafts and cancelled entries left out), credit positive, and the accounts' opening
// balances (tblAccount_Dtl by location, else tblAccount_Mas):
//   the groups' balances: uspGetAccGrpIdWithBal, uspGetAccGrpTranSummary (a level of the group tree, each group with its own
//                              accounts' balance or movement), uspAccGroupInfo, uspAccTranSummary (the accounts), uspGetOtherLocBal
//                              (what the vouchers of a location post at the others): the trial balance, balance sheet, trading
//                              and profit and loss, funds flow and group detail screens;
//   the ledger: uspAccLegder (the accounts' balances), uspAccLegderDisplay, uspGeneralLedger (each voucher with the running balance),
//                              uspAccLegderDisplayDtl (by month or day); uspDayBookJounralDtl (a day book's vouchers);
//                              uspGetCostCenterWithBal (the cost centers' postings);
//   uspGetBalanceSheetAcc, uspOpBalVoucherNoGet   the balance sheet accounts as a journal's lines, its number;
//   the bank reconciliation: uspGetBankStatement, uspReimportBankStatement, uspInsertBankStatement, uspGetReconVoucher,
//                              uspGetReconReport (a bank account's statement lines in tblBankStatement and its vouchers);
//   uspGetVoucherAmtDifff (the vouchers whose sides differ, made drafts), uspRecalAccBalance (the accounts' current balances; also at each
//                              entry's save, delete and draft, and a ledger account's save);
//   uspGetAccBalanceDtl        the accounts' opening and current balances, within the amounts asked (the account balances);
//   uspRepostSalesInvoice, uspRepostPurchaseInvoice, uspRepostSalesCrDrNote, uspRepostPurchaseCrDrNote, uspRepostReceipt,
//                              uspRepostReceiptHdr, uspRepostPayment, uspRepostChqDishonoured   a period's vouchers made again
//                              from its entries, as the program's posting code (blVouchers, blReceipts, blPayment,
//                              blChequeDishonoured, blReceiptEntry) makes them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeBooks(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, DateTime> date = key => DateOf(val(key));
            Func<string, bool> flag = key => TypeInfo.ToBool(val(key) ?? false);
            long location = ToLong(val("FKLocationID"));
            switch (n.Trim().ToLowerInvariant())
            {
                case "uspgetaccgrpidwithbal":
                case "uspgetaccgrptransummary":
                    {
                        // (@AccGrpId: one group, else the groups under @AccountGroupMaster, 0 the roots of @Type B/P/T (' ': all);
                        // @FromDate, @AsOnDate, @BetweenDate, @FYSDate, @FKLocationID 0 all, @LastYearComp): each group (PKAccGrpID,
                        // AccountGroup, SchNo its number, PrintDtl) with its own accounts' balance (Balance, LastBalance the year
                        // before: as on @AsOnDate with the opening balances, or what @FromDate..@AsOnDate moved), or, for the
                        // transaction summary, their OpeningBal, Debit, Credit and ClosingBal of @FromDate..@AsOnDate. The screens
                        // add each group's children to it.
                        bool summary = n.Trim().ToLowerInvariant() == "uspgetaccgrptransummary";
                        var lines = BookLines();
                        var groups = Groups();
                        long one = ToLong(val("AccGrpId")), master = ToLong(val("AccountGroupMaster"));
                        string type = TypeInfo.Text(val("Type")).Trim();
                        var r = Shape(summary ? "PKAccGrpID:l|AccountGroup:s|OpeningBal:d|Debit:d|Credit:d|ClosingBal:d" : "PKAccGrpID:l|AccountGroup:s|Balance:d|LastBalance:d|SchNo:l|PrintDtl:b");
                        var rows = groups.Rows.Cast<DataRow>().Where(g => one > 0 ? ToLong(g["PKAccGrpID"]) == one
                            : ToLong(g["AccountGroupMaster"]) == master && (master > 0 || !"BPT".Contains(type) || type == "" || GroupType(g) == type))
                            .OrderBy(g => ToLong(g["No"])).ThenBy(g => TypeInfo.Text(g["AccountGroup"])).ToList();
                        if (summary)
                        {
                            var sums = Sums(lines, date("FromDate"), date("AsOnDate"), location);
                            foreach (var g in rows)
                            {
                                var own = OwnAccounts(g).Select(a => sums[a]).ToList();
                                decimal op = own.Sum(x => x[0]), dr = own.Sum(x => x[1]), cr = own.Sum(x => x[2]);
                                r.Rows.Add(g["PKAccGrpID"], g["AccountGroup"], op, dr, cr, op + cr - dr);
                            }
                        }
                        else
                        {
                            var now = Balances(lines, val("FromDate"), date("AsOnDate"), flag("BetweenDate"), date("FYSDate"), location, 0);
                            var before = flag("LastYearComp") ? Balances(lines, val("FromDate"), date("AsOnDate"), flag("BetweenDate"), date("FYSDate"), location, -1) : null;
                            foreach (var g in rows)
                                r.Rows.Add(g["PKAccGrpID"], g["AccountGroup"], OwnAccounts(g).Sum(a => now[a]), before == null ? 0 : OwnAccounts(g).Sum(a => before[a]),
                                    ToLong(g["No"]), TypeInfo.ToBool(g["PrintDtl"] is DBNull ? false : g["PrintDtl"]));
                        }
                        Send(r);
                        return true;
                    }
                case "uspaccgroupinfo":
                case "uspacctransummary":
                    {
                        // (@FromDate, @AsOnDate, @Type B/P/T (' ': all), @CheckPrintDtl, @BetweenDate, @FYSDate, @TrialBal, @FKLocationID,
                        // @LastYearComp): the accounts of the groups of that type, with their group (PKAccGrpID, AccountGroup), name
                        // and Alias: their balance (as uspGetAccGrpIdWithBal works it out) on its side, Debit or Credit (LYDebit,
                        // LYCredit the year before); with @TrialBal, one row an account and location whose balance is not nil, Alias
                        // the location's id (the trial balance's opening stock is matched by it), GrpAccFlag Acc. The transaction
                        // summary (uspAccTranSummary): OpeningBal, Debit, Credit, ClosingBal of @FromDate..@AsOnDate instead.
                        var lines = BookLines();
                        var acc = Accounts();
                        string type = TypeInfo.Text(val("Type")).Trim();
                        bool summary = n.Trim().ToLowerInvariant() == "uspacctransummary", trial = flag("TrialBal");
                        var r = Shape("PKAccGrpID:l|AccountGroup:s|PKAccountID:l|Account:s|Alias:s|" + (summary ? "OpeningBal:d|Debit:d|Credit:d|ClosingBal:d" : "Debit:d|Credit:d|LYDebit:d|LYCredit:d|GrpAccFlag:s"));
                        var places = trial ? lines.Select(l => l.Location).Concat(AccountDetails().Select(d => ToLong(d["FKLocationID"]))).Where(x => location == 0 || x == location).Distinct().OrderBy(x => x).ToList() : new List<long> { location };
                        foreach (var place in places)
                        {
                            var sums = summary ? Sums(lines, date("FromDate"), date("AsOnDate"), place) : null;
                            var now = summary ? null : Balances(lines, val("FromDate"), date("AsOnDate"), flag("BetweenDate"), date("FYSDate"), place, 0);
                            var before = summary || !flag("LastYearComp") ? null : Balances(lines, val("FromDate"), date("AsOnDate"), flag("BetweenDate"), date("FYSDate"), place, -1);
                            foreach (DataRow a in acc.Rows.Cast<DataRow>().OrderBy(a => TypeInfo.Text(a["Account"])))
                            {
                                long id = ToLong(a["PKAccountID"]);
                                var g = Row(Groups(), a["FKAccGrpID"]);
                                if (type != "" && "BPT".Contains(type) && (g == null || GroupType(g) != type)) continue;
                                var head = new object[] { ToLong(a["FKAccGrpID"]), g == null ? "" : g["AccountGroup"], id, a["Account"], trial ? place.ToString() : a["Alias"] };
                                if (summary)
                                {
                                    var s = sums[id];
                                    r.Rows.Add(head.Concat(new object[] { s[0], s[1], s[2], s[0] + s[2] - s[1] }).ToArray());
                                    continue;
                                }
                                decimal b = now[id], ly = before == null ? 0 : before[id];
                                if (trial && b == 0) continue;
                                r.Rows.Add(head.Concat(new object[] { Math.Max(-b, 0), Math.Max(b, 0), Math.Max(-ly, 0), Math.Max(ly, 0), "Acc" }).ToArray());
                            }
                        }
                        Send(r);
                        return true;
                    }
                case "uspgetotherlocbal":
                    {
                        // (@AccGrpId, @AccountGroupMaster, @FromDate, @AsOnDate, @FYSDate, @FKLocationID, @IsTranSummary, @LastYearComp):
                        // at a location (none for all, or for one group), what the vouchers posting there post at the other locations,
                        // as one group -1 "Other Location Balance" that balances that location's books: Balance (LYBalance the year
                        // before), or its OpeningBal, Debit, Credit, ClosingBal of @FromDate..@AsOnDate.
                        var r = Shape("PKAccGrpID:l|AccountGroup:s|Balance:d|LYBalance:d|OpeningBal:d|Debit:d|Credit:d|ClosingBal:d");
                        if (location > 0 && ToLong(val("AccGrpId")) == 0)
                        {
                            var lines = OtherLocationLines(BookLines(), location);
                            var s = Sums(lines, date("FromDate"), date("AsOnDate"), location);
                            Func<int, decimal> bal = years => Balances(lines, val("FromDate"), date("AsOnDate"), false, date("FYSDate"), location, years)[-1];
                            var x = s.ContainsKey(-1) ? s[-1] : new decimal[3];
                            if (lines.Count > 0) r.Rows.Add(-1L, "Other Location Balance", bal(0), flag("LastYearComp") ? bal(-1) : 0, x[0], x[1], x[2], x[0] + x[2] - x[1]);
                        }
                        Send(r);
                        return true;
                    }
                case "uspacclegder":
                    {
                        // (@FilterAccount: the accounts' filter XML, null for all; @AsOnDate, @FKLocationID, @IsZeroBalance, @FromDate): each
                        // account with its group and address (PKAccountID, PKAccGrpID, Acc Group, Account, Alias, Address, Pincode, Phone1,
                        // Phone2, Area, Region, Station) and its balance as on the date on its side (Debit, Credit); those of none only
                        // with @IsZeroBalance.
                        var ids = XmlIds(val("FilterAccount"));
                        var sums = Sums(BookLines(), DateTime.MinValue, date("AsOnDate"), location);
                        var r = LedgerShape("");
                        foreach (DataRow a in Accounts().Rows.Cast<DataRow>().Where(a => ids.Count == 0 || ids.Contains(ToLong(a["PKAccountID"]))).OrderBy(a => TypeInfo.Text(a["Account"])))
                        {
                            var s = sums[ToLong(a["PKAccountID"])];
                            decimal b = s[0] + s[2] - s[1];
                            if (b == 0 && !flag("IsZeroBalance")) continue;
                            var row = LedgerRow(r, a);
                            row["Debit"] = Math.Max(-b, 0); row["Credit"] = Math.Max(b, 0);
                            r.Rows.Add(row);
                        }
                        Send(r);
                        return true;
                    }
                case "uspacclegderdisplay":
                case "uspgeneralledger":
                    {
                        // (@FilterAccount: the accounts' filter XML, null for all; @FromDate, @ToDate, @BetweenDate, @FKLocationID, @FYSDate,
                        // @IsOtherLocation: the other locations' postings of the location's vouchers, as one account): each account's
                        // opening balance before @FromDate (Seq 0), then each voucher of the period posting to it (Seq 1: LedgerDate,
                        // Vch Type the voucher's other accounts, VoucherType its transaction, Entry No, PKVoucherID, FKSeriesID, TranAlias,
                        // RefNo, RefDate, VoucherNarration, ChequeNo, Debit, Credit), with the running balance (Bal, BalanceType).
                        var lines = BookLines();
                        bool other = flag("IsOtherLocation");
                        var ids = other ? new List<long> { -1 } : XmlIds(val("FilterAccount"));
                        if (other) lines = OtherLocationLines(lines, location);
                        Send(Ledger(lines, ids, date("FromDate"), date("ToDate"), location));
                        return true;
                    }
                case "uspacclegderdisplaydtl":
                    {
                        // (@FilterAccount, @FromDate, @ToDate, @GroupBy M/D, @FKLocationID): the accounts' opening balance (Seq 0), then
                        // their postings of each month (M: LedgerDate its first day) or day (D) of the period (Seq 1: Vch Type the
                        // month or day, Debit, Credit), with the running balance (Bal, BalanceType).
                        var ids = XmlIds(val("FilterAccount"));
                        bool month = TypeInfo.Text(val("GroupBy")).Trim() == "M";
                        DateTime from = date("FromDate"), to = date("ToDate");
                        var mine = BookLines().Where(l => (ids.Count == 0 || ids.Contains(l.Account)) && (location == 0 || l.Location == location)).ToList();
                        var r = Shape("Seq:i|LedgerDate:t|Vch Type:s|Debit:d|Credit:d|Bal:d|BalanceType:s");
                        decimal bal = Accounts().Rows.Cast<DataRow>().Where(a => ids.Count == 0 || ids.Contains(ToLong(a["PKAccountID"]))).Sum(a => OpeningOf(a, location))
                            + mine.Where(l => l.Date.Date < from.Date).Sum(l => l.Amount);
                        r.Rows.Add(0, from.Date, "Opening Balance", Math.Max(-bal, 0), Math.Max(bal, 0), Math.Abs(bal), bal < 0 ? "Dr" : "Cr");
                        foreach (var p in mine.Where(l => l.Date.Date >= from.Date && l.Date.Date <= to.Date).GroupBy(l => month ? new DateTime(l.Date.Year, l.Date.Month, 1) : l.Date.Date).OrderBy(p => p.Key))
                        {
                            decimal dr = p.Sum(l => l.Debit), cr = p.Sum(l => l.Credit);
                            bal += cr - dr;
                            r.Rows.Add(1, p.Key, month ? p.Key.ToString("MMMM yyyy", Inv) : p.Key.ToString("dd MMM yyyy", Inv), dr, cr, Math.Abs(bal), bal < 0 ? "Dr" : "Cr");
                        }
                        Send(r);
                        return true;
                    }
                case "uspdaybookjounraldtl":
                    {
                        // (@FromDate, @ToDate, @VoucherTID: the day book): the lines of the vouchers of the day book's series (its SeriesID
                        // list; all for none) dated in the range, by date and voucher: EntryDate, Voucher, VoucherType, Account,
                        // Debit, Credit, VoucherNarration, PKVoucherID, FKSeriesID, TranAlias.
                        var book = Db.Tables.Contains("tblDayBook_Mas") ? Row(Db.Tables["tblDayBook_Mas"], val("VoucherTID")) : null;
                        var series = book == null ? null : Listed(book["SeriesID"]);
                        var r = Shape("EntryDate:t|Voucher:s|VoucherType:s|Account:s|Debit:d|Credit:d|VoucherNarration:s|PKVoucherID:l|FKSeriesID:l|TranAlias:s");
                        foreach (var l in BookLines().Where(l => l.Date.Date >= date("FromDate").Date && l.Date.Date <= date("ToDate").Date && In(series, l.Series))
                            .OrderBy(l => l.Date.Date).ThenBy(l => l.Name).ThenBy(l => l.SrNo))
                            r.Rows.Add(l.Date.Date, l.Name, SeriesTranName(l.Series), AccountName(l.Account), l.Debit, l.Credit, l.Narration, l.Voucher, l.Series, l.Alias);
                        Send(r);
                        return true;
                    }
                case "uspgetcostcenterwithbal":
                    CostCenters(date("FromDate"), date("ToDate"));
                    return true;
                case "uspgetbalancesheetacc":
                    {
                        // (@AsOnDate): the accounts of the balance sheet's groups (B) whose balance as on the date is not nil, as the
                        // lines of the journal that opens the next year (Voucher_Dtl: FKAccountID, Account, VoucherAmt, VoucherAmtCrDr,
                        // Debit, Credit, SrNo, ModeForm): each balance on its side, what they leave (the year's profit or loss) on the
                        // opening balance difference account (system default AccOpBalDiff).
                        var now = Balances(BookLines(), null, date("AsOnDate"), false, DateTime.MinValue, 0, 0);
                        var r = Shape("FKVoucherID:l|FKSeriesID:l|FKAccountID:l|Account:s|VoucherAmt:d|VoucherAmtCrDr:s|Debit:d|Credit:d|VoucherNarration:s|SrNo:l|ModeForm:i|PrevModeForm:i");
                        Action<long, decimal> line = (a, b) => r.Rows.Add(0L, 0L, a, AccountName(a), b, b < 0 ? "Dr" : "Cr", Math.Max(-b, 0), Math.Max(b, 0), "", (long)r.Rows.Count + 1, 0, 0);
                        foreach (DataRow a in Accounts().Rows.Cast<DataRow>().OrderBy(a => TypeInfo.Text(a["Account"])))
                        {
                            var g = Row(Groups(), a["FKAccGrpID"]);
                            if (g != null && GroupType(g) == "B" && now[ToLong(a["PKAccountID"])] != 0) line(ToLong(a["PKAccountID"]), now[ToLong(a["PKAccountID"])]);
                        }
                        decimal left = r.Rows.Cast<DataRow>().Sum(x => (decimal)x["VoucherAmt"]);
                        if (left != 0 && SysDefault("AccOpBalDiff") > 0) line(SysDefault("AccOpBalDiff"), -left);
                        Send(r);
                        return true;
                    }
                case "uspopbalvouchernoget":
                    {
                        // The last number of the journal vouchers (V_JR), which the opening journal follows.
                        var tr = Trans.First(x => x.Main == "tblVoucher_Trn");
                        var main = TranTable(tr, "Transaction", false);
                        TranScalar("EntryNo", main == null ? 0L : main.Rows.Cast<DataRow>().Where(e => Alias(e) == "V_JR").Select(e => ToLong(e["EntryNo"])).DefaultIfEmpty(0).Max());
                        return true;
                    }
                case "uspgetbankstatement":
                case "uspreimportbankstatement":
                    BankStatement(ToLong(val("FKAccID")), date("FrmDt"), date("ToDate"), n.Trim().ToLowerInvariant() == "uspreimportbankstatement");
                    return true;
                case "uspinsertbankstatement":
                    {
                        // (@AddData: the statement's lines, @AccID, @FrmDt, @ToDt): the bank account's lines the period's statement shows
                        // replaced by those given, but for the deleted (ModeForm 2) and the balances (9, 10).
                        if (TypeInfo.Text(val("AddData")) == "") throw new SqlError(201, "Procedure or function 'uspInsertBankStatement' expects parameter '@AddData', which was not supplied.");
                        var tb = Table("tblBankStatement");
                        long bank = ToLong(val("AccID"));
                        foreach (var old in tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKAccountID"]) == bank && Shown(x, date("FrmDt"), date("ToDt"))).ToList()) tb.Rows.Remove(old);
                        var x0 = ReadRows(TypeInfo.Text(val("AddData")));
                        int k = 0;
                        foreach (DataRow xr in x0.Tables.Count == 0 ? new DataRow[0] : x0.Tables[0].Rows.Cast<DataRow>().ToArray())
                        {
                            if (new[] { "2", "9", "10" }.Contains(TypeInfo.Text(xr.Table.Columns.Contains("ModeForm") ? xr["ModeForm"] : "").Trim())) continue;
                            var row = NewRow(tb);
                            foreach (DataColumn c in xr.Table.Columns)
                                if (tb.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(tb) && TypeInfo.Text(xr[c]) != "") Set(row, tb.Columns[c.ColumnName], tb.Columns[c.ColumnName].DataType == typeof(DateTime) ? DateOf(xr[c]) : xr[c]);
                            if (ToLong(row["FKAccountID"]) == 0) row["FKAccountID"] = bank;
                            row["ModeForm"] = 0; row["DATE_MODIFIED"] = DateTime.Now;
                            tb.Rows.Add(row); k++;
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, k, 0xC3);
                        return true;
                    }
                case "uspgetreconvoucher":
                    {
                        // (@FKAccountID): the vouchers posting to the bank account that no statement line clears yet (none with a bank
                        // date names them), to link a statement line to: PKVoucherID, FKSeriesID, EntryNo its name, VoucherAmt what
                        // it posts there, ChequeNo, ChequeDate, VoucherDate.
                        long bank = ToLong(val("FKAccountID"));
                        var r = Shape("PKVoucherID:l|FKSeriesID:l|EntryNo:s|VoucherAmt:d|ChequeNo:s|ChequeDate:s|VoucherDate:t");
                        foreach (var v in BankVouchers(bank).Where(v => Cleared(bank, v.Key, DateTime.MaxValue) == null))
                            r.Rows.Add(v.First().Voucher, v.First().Series, v.First().Name, Math.Abs(v.Sum(l => l.Amount)), ChequeOf(v), ChequeDateOf(v), v.First().Date.Date);
                        Send(r);
                        return true;
                    }
                case "uspgetreconreport":
                    ReconReport(ToLong(val("AccID")), date("ToDate"));
                    return true;
                case "uspgetvoucheramtdifff":
                    {
                        // The vouchers whose debits and credits differ (EntryDate, Voucher, TranAlias, PKVoucherID, FKSeriesID, Debit Amt,
                        // Credit Amt, Difference), made drafts, as the screen that lists them says, so that the books agree again.
                        var r = Shape("EntryDate:t|Voucher:s|TranAlias:s|PKVoucherID:l|FKSeriesID:l|Debit Amt:d|Credit Amt:d|Difference:d");
                        foreach (var v in BookLines().GroupBy(l => Tuple.Create(l.Tran, l.Voucher)).Where(v => v.Sum(l => l.Amount) != 0).OrderBy(v => v.First().Date))
                        {
                            var l0 = v.First();
                            r.Rows.Add(l0.Date.Date, l0.Name, l0.Alias, l0.Voucher, l0.Series, v.Sum(l => l.Debit), v.Sum(l => l.Credit), v.Sum(l => l.Credit) - v.Sum(l => l.Debit));
                            if ((l0.Head != l0.Entry || l0.Tran.Main == "tblVoucher_Trn") && l0.Head.Table.Columns.Contains("DraftMode")) l0.Head["DraftMode"] = true;
                        }
                        s.Store.Changed(Db);
                        Send(r);
                        return true;
                    }
                case "usprecalaccbalance":
                    t.Done(done, 0x11, RecalAccBalance(), 0xC5);
                    return true;
                case "usprepostsalesinvoice":
                case "usprepostpurchaseinvoice":
                case "usprepostsalescrdrnote":
                case "usprepostpurchasecrdrnote":
                case "usprepostreceipt":
                case "usprepostreceipthdr":
                case "usprepostpayment":
                case "usprepostchqdishonoured":
                    // (@FromDate, @ToDate, @TranAlias): the vouchers of the entries of that alias dated in the period made again.
                    Repost(TypeInfo.Text(val("TranAlias")).Trim(), date("FromDate"), date("ToDate"));
                    return true;
            }
            return ServeAccountBalances(n, arg);
        }

        /// <summary>One line of a posted voucher: its account, location, date and amount (credit positive), its voucher (the entry's id and
        /// series, as the ledger opens it), the family, the entry, the voucher's head and the line itself.</summary>
        class BookLine
        {
            public long Account, Location, Voucher, Series, SrNo; public DateTime Date; public decimal Amount;
            public string Alias, Name, Narration; public Tran Tran; public DataRow Entry, Head, Line;
            public decimal Debit { get { return Amount < 0 ? -Amount : 0; } }
            public decimal Credit { get { return Amount > 0 ? Amount : 0; } }
        }

        /// <summary>
        /// Every voucher line: each family's Voucher_Dtl (an entry's posting, tied to it by FK&lt;entry&gt;ID, its head the family's
        /// Voucher_Trn row; a voucher entry's own lines, its head the entry) and the lines uspVoucherAddUpd keeps in tblVoucher_Dtl;
        /// none of a draft or cancelled entry, nor of a voucher kept as a draft (the voucher list's Post makes it final).
        /// </summary>
        List<BookLine> BookLines()
        {
            var all = new List<BookLine>();
            foreach (var tr in Trans)
            {
                var main = TranTable(tr, "Transaction", false);
                if (main == null) continue;
                bool own = tr.Main == "tblVoucher_Trn";
                var heads = own ? null : TranTable(tr, "Voucher_Trn", false);
                var headOf = heads == null || !heads.Columns.Contains(tr.Link) ? new Dictionary<long, DataRow>()
                    : heads.Rows.Cast<DataRow>().GroupBy(h => ToLong(h[tr.Link])).ToDictionary(g => g.Key, g => g.First());
                var entries = main.Rows.Cast<DataRow>().GroupBy(e => ToLong(e[tr.Key])).ToDictionary(g => g.Key, g => g.First());
                foreach (var lines in new[] { TranTable(tr, "Voucher_Dtl", false), own ? TranTable(tr, "Detail", false) : null })
                {
                    if (lines == null || !new[] { tr.Link, "FKAccountID", "VoucherAmt" }.All(lines.Columns.Contains)) continue;
                    foreach (DataRow l in lines.Rows)
                    {
                        DataRow e, h;
                        long id = ToLong(l[tr.Link]);
                        if (ToLong(Get(l, "ModeForm")) == 2 || ToLong(l["FKAccountID"]) <= 0 || l["VoucherAmt"] is DBNull || !entries.TryGetValue(id, out e)) continue;
                        if (!headOf.TryGetValue(id, out h)) h = e;
                        if (!Open(e) || TypeInfo.ToBool(Get(h, "DraftMode"))) continue;
                        string narration = TypeInfo.Text(Get(l, "VoucherNarration")).Trim();
                        all.Add(new BookLine
                        {
                            Account = ToLong(l["FKAccountID"]), Location = ToLong(Get(l, "FKLocationID")), Amount = Num(l["VoucherAmt"]), SrNo = ToLong(Get(l, "SrNo")),
                            Date = DateOf(Get(h, "EntryDate") is DBNull ? Get(e, "EntryDate") : Get(h, "EntryDate")), Voucher = id, Series = ToLong(Get(e, "FKSeriesID")),
                            Alias = Alias(e), Name = EntryName(e), Narration = narration != "" ? narration : TypeInfo.Text(Get(h, "VoucherNarration")).Trim(),
                            Tran = tr, Entry = e, Head = h, Line = l
                        });
                    }
                }
            }
            return all;
        }

        /// <summary>The lines the vouchers posting at a location post at the other locations, as lines of one account (-1) there.</summary>
        static List<BookLine> OtherLocationLines(List<BookLine> lines, long location)
        {
            var here = new HashSet<Tuple<Tran, long>>(lines.Where(l => l.Location == location).Select(l => Tuple.Create(l.Tran, l.Voucher)));
            return lines.Where(l => l.Location != location && here.Contains(Tuple.Create(l.Tran, l.Voucher)))
                .Select(l => new BookLine { Account = -1, Location = location, Amount = l.Amount, SrNo = l.SrNo, Date = l.Date, Voucher = l.Voucher, Series = l.Series,
                    Alias = l.Alias, Name = l.Name, Narration = l.Narration, Tran = l.Tran, Entry = l.Entry, Head = l.Head, Line = l.Line }).ToList();
        }

        /// <summary>Each account's current balance (CurrBal, CurrBalCrDr) recalculated from its opening balance and all its postings: in all
        /// (tblAccount_Mas) and at each location it keeps a row for (tblAccount_Dtl); the count of accounts.</summary>
        int RecalAccBalance()
        {
            var lines = BookLines();
            var all = Sums(lines, DateTime.MinValue, DateTime.MaxValue, 0);
            Action<DataRow, decimal> put = (x, b) => { Set(x, x.Table.Columns["CurrBal"], Math.Abs(b)); Set(x, x.Table.Columns["CurrBalCrDr"], b < 0 ? "Dr" : "Cr"); };
            foreach (DataRow a in Accounts().Rows) { var x = all[ToLong(a["PKAccountID"])]; put(a, x[0] + x[2] - x[1]); }
            foreach (var byPlace in AccountDetails().GroupBy(d => ToLong(d["FKLocationID"])))
            {
                var at = Sums(lines, DateTime.MinValue, DateTime.MaxValue, byPlace.Key);
                foreach (var d in byPlace) { var x = at.ContainsKey(ToLong(d["FKAccountID"])) ? at[ToLong(d["FKAccountID"])] : new decimal[3]; put(d, x[0] + x[2] - x[1]); }
            }
            s.Store.Changed(Db);
            return Accounts().Rows.Count;
        }

        /// <summary>The balances a database keeps as an entry is saved, deleted or made a draft (or final): the parties' (CurrentBal) and the
        /// accounts' (CurrBal, CurrBalCrDr), as their recalculations make them.</summary>
        void KeepBalances() { RecalPartyBal(false); RecalPartyBal(true); RecalAccBalance(); }

        DataTable Accounts() { return Table("tblAccount_Mas"); }

        DataTable Groups() { return Table("tblAccGrp_Mas"); }

        /// <summary>The accounts' rows by location (tblAccount_Dtl), but those deleted.</summary>
        List<DataRow> AccountDetails()
        {
            return Db.Tables.Contains("tblAccount_Dtl") ? Db.Tables["tblAccount_Dtl"].Rows.Cast<DataRow>().Where(d => ToLong(Get(d, "ModeForm")) != 2).ToList() : new List<DataRow>();
        }

        string AccountName(long id) { var a = Row(Accounts(), id); return id == -1 ? "Other Location Balance" : a == null ? "" : TypeInfo.Text(a["Account"]); }

        /// <summary>An account's opening balance at a location (0: all), credit positive: that of its rows by location, else its own.</summary>
        decimal OpeningOf(DataRow a, long location)
        {
            Func<DataRow, decimal> signed = x => (TypeInfo.Text(Get(x, "OpCrDr")).Trim() == "Dr" ? -1 : 1) * Math.Abs(Num(Get(x, "OpBal")));
            var mine = AccountDetails().Where(d => ToLong(d["FKAccountID"]) == ToLong(a["PKAccountID"])).ToList();
            if (mine.Count > 0) return mine.Where(d => location == 0 || ToLong(d["FKLocationID"]) == location).Sum(signed);
            return location == 0 ? signed(a) : 0;
        }

        /// <summary>
        /// Per account (-1: the other locations'), at a location (0: all): [0] its opening balance with what it posted before `from`
        /// (from MinValue: its opening balance alone), [1] the debits and [2] the credits of its lines dated from..to.
        /// </summary>
        Dictionary<long, decimal[]> Sums(List<BookLine> lines, DateTime from, DateTime to, long location)
        {
            var r = new Dictionary<long, decimal[]>();
            foreach (DataRow a in Accounts().Rows) r[ToLong(a["PKAccountID"])] = new[] { OpeningOf(a, location), 0m, 0m };
            foreach (var l in lines.Where(l => (location == 0 || l.Location == location) && l.Date.Date <= to.Date))
            {
                decimal[] x;
                if (!r.TryGetValue(l.Account, out x)) r[l.Account] = x = new decimal[3];
                if (l.Date.Date < from.Date) x[0] += l.Amount;
                else { x[1] += l.Debit; x[2] += l.Credit; }
            }
            if (!r.ContainsKey(-1)) r[-1] = new decimal[3];
            return r;
        }

        /// <summary>
        /// Per account, its balance (credit positive) as on `to` with the opening balances, or (between) what from..to moved (from
        /// null: the financial year's start, fys); `years` back (the year before: -1).
        /// </summary>
        Dictionary<long, decimal> Balances(List<BookLine> lines, object from, DateTime to, bool between, DateTime fys, long location, int years)
        {
            DateTime f = DateOf(from) == DateTime.MinValue ? fys : DateOf(from);
            var s = Sums(lines, between && f != DateTime.MinValue ? f.AddYears(years) : DateTime.MinValue, to.AddYears(years), location);
            return s.ToDictionary(x => x.Key, x => (between ? 0 : x.Value[0]) + x.Value[2] - x.Value[1]);
        }

        /// <summary>A group's type: its root's (B balance sheet, P profit and loss, T trading).</summary>
        string GroupType(DataRow g)
        {
            for (int i = 0; i < 50 && g != null && ToLong(g["AccountGroupMaster"]) > 0; i++) g = Row(Groups(), g["AccountGroupMaster"]);
            return g == null ? "" : TypeInfo.Text(g["Type"]).Trim();
        }

        /// <summary>The accounts kept in the group itself (not in the groups under it).</summary>
        List<long> OwnAccounts(DataRow g)
        {
            return Accounts().Rows.Cast<DataRow>().Where(a => ToLong(a["FKAccGrpID"]) == ToLong(g["PKAccGrpID"])).Select(a => ToLong(a["PKAccountID"])).ToList();
        }

        /// <summary>A result table of the columns given as Name:type (l long, i int, d decimal, s text, t date, b flag), | between them.</summary>
        static DataTable Shape(string cols)
        {
            var r = new DataTable("Table");
            var types = new Dictionary<char, Type> { { 'l', typeof(long) }, { 'i', typeof(int) }, { 'd', typeof(decimal) }, { 's', typeof(string) }, { 't', typeof(DateTime) }, { 'b', typeof(bool) } };
            foreach (var c in cols.Split('|')) r.Columns.Add(c.Substring(0, c.Length - 2), types[c[c.Length - 1]]);
            return r;
        }

        void Send(DataTable r) { t.Table(r); t.Done(done, 0x11, r.Rows.Count); }

        long SysDefault(string key)
        {
            var x = Db.Tables.Contains("tblSysDefault") ? Db.Tables["tblSysDefault"].Rows.Cast<DataRow>().FirstOrDefault(d => TypeInfo.Text(d["SysDefKey"]).Trim() == key) : null;
            return x == null ? 0 : ToLong(x["SysDefValue"]);
        }

        /// <summary>The ledger's columns: the account's (group, name, address, place), then those given.</summary>
        static DataTable LedgerShape(string more)
        {
            return Shape("PKAccountID:l|PKAccGrpID:l|Acc Group:s|Account:s|Alias:s|Address:s|Pincode:s|Phone1:s|Phone2:s|Area:s|Region:s|Station:s|" + (more == "" ? "" : more + "|") + "Debit:d|Credit:d");
        }

        DataRow LedgerRow(DataTable r, DataRow a)
        {
            var row = r.NewRow();
            if (a == null) { row["PKAccountID"] = -1L; row["Account"] = AccountName(-1); return row; }
            var g = Row(Groups(), a["FKAccGrpID"]);
            var place = Place(a);
            Func<string, string, string> name = (f, id) => { var x = ToLong(id) > 0 ? Row(Master(f), id) : null; return x == null ? "" : TypeInfo.Text(x[NameColumn(x.Table)]); };
            row["PKAccountID"] = a["PKAccountID"]; row["PKAccGrpID"] = ToLong(a["FKAccGrpID"]); row["Acc Group"] = g == null ? "" : g["AccountGroup"];
            foreach (var c in new[] { "Account", "Alias", "Address", "Pincode", "Phone1", "Phone2", "Station" }) row[c] = TypeInfo.Text(a[c]);
            row["Region"] = name("Region", place[0]); row["Area"] = name("Area", place[1]);
            return row;
        }

        /// <summary>
        /// The ledger of the accounts listed (all that show something when none): each one's opening balance before `from` (Seq 0),
        /// then each voucher of from..to posting to it (Seq 1), with the running balance (Bal, BalanceType), by account.
        /// </summary>
        DataTable Ledger(List<BookLine> lines, List<long> ids, DateTime from, DateTime to, long location)
        {
            var r = LedgerShape("Seq:i|LedgerDate:t|Vch Type:s|VoucherType:s|Entry No:s|PKVoucherID:l|FKSeriesID:l|TranAlias:s|RefNo:s|RefDate:t|VoucherNarration:s|ChequeNo:s");
            r.Columns.Add("Bal", typeof(decimal)); r.Columns.Add("BalanceType", typeof(string));
            var sums = Sums(lines, from, to, location);
            var byVoucher = lines.ToLookup(l => Tuple.Create(l.Tran, l.Voucher));
            var accounts = Accounts().Rows.Cast<DataRow>().Select(a => ToLong(a["PKAccountID"])).Concat(new[] { -1L })
                .Where(a => ids.Count == 0 ? sums[a][0] != 0 || sums[a][1] != 0 || sums[a][2] != 0 : ids.Contains(a)).OrderBy(a => AccountName(a)).ToList();
            foreach (var a in accounts)
            {
                decimal bal = sums[a][0];
                Action<DataRow> add = row => { row["Bal"] = Math.Abs(bal); row["BalanceType"] = bal < 0 ? "Dr" : "Cr"; r.Rows.Add(row); };
                var first = LedgerRow(r, Row(Accounts(), a));
                first["Seq"] = 0; first["LedgerDate"] = from.Date; first["Vch Type"] = "Opening Balance"; first["Debit"] = Math.Max(-bal, 0); first["Credit"] = Math.Max(bal, 0);
                add(first);
                foreach (var v in lines.Where(l => l.Account == a && (location == 0 || l.Location == location) && l.Date.Date >= from.Date && l.Date.Date <= to.Date)
                    .GroupBy(l => Tuple.Create(l.Tran, l.Voucher)).OrderBy(v => v.First().Date).ThenBy(v => v.First().Name))
                {
                    var l0 = v.First();
                    decimal amt = v.Sum(l => l.Amount);
                    bal += amt;
                    var row = LedgerRow(r, Row(Accounts(), a));
                    row["Seq"] = 1; row["LedgerDate"] = l0.Date.Date; row["VoucherType"] = SeriesTranName(l0.Series); row["Entry No"] = l0.Name;
                    row["Vch Type"] = string.Join(", ", byVoucher[v.Key].Where(l => l.Account != a).Select(l => AccountName(l.Account)).Distinct());
                    row["PKVoucherID"] = l0.Voucher; row["FKSeriesID"] = l0.Series; row["TranAlias"] = l0.Alias; row["VoucherNarration"] = l0.Narration;
                    row["RefNo"] = TypeInfo.Text(Get(l0.Entry, l0.Entry.Table.Columns.Contains("GRNo") ? "GRNo" : "RefNo"));
                    if (DateOf(Get(l0.Entry, "GRDate")) > new DateTime(1753, 1, 1)) row["RefDate"] = DateOf(Get(l0.Entry, "GRDate"));
                    row["ChequeNo"] = ChequeOf(v);
                    row["Debit"] = Math.Max(-amt, 0); row["Credit"] = Math.Max(amt, 0);
                    add(row);
                }
            }
            return r;
        }

        /// <summary>The cheque a voucher's lines name (their own, else the entry's).</summary>
        static string ChequeOf(IEnumerable<BookLine> v)
        {
            var l = v.FirstOrDefault(x => TypeInfo.Text(Get(x.Line, "ChequeNo")).Trim() != "");
            return l != null ? TypeInfo.Text(l.Line["ChequeNo"]).Trim() : TypeInfo.Text(Get(v.First().Entry, "ChequeNo")).Trim();
        }

        static string ChequeDateOf(IEnumerable<BookLine> v)
        {
            var l = v.FirstOrDefault(x => !(Get(x.Line, "ChequeDate") is DBNull));
            var d = DateOf(l != null ? l.Line["ChequeDate"] : Get(v.First().Entry, "ChequeDate"));
            return d > new DateTime(1753, 1, 1) ? d.ToString("yyyy-MM-dd", Inv) : "";
        }

        /// <summary>
        /// uspGetCostCenterWithBal (@FromDate, @ToDate): the cost centers (tblCostCenter_Mas, under their FKCostCenterID) with what the
        /// vouchers of the period split to them (each family's CostCenter_Dtl: VoucherAmount, credit positive, on the voucher line of its
        /// SrNo), each (Level its depth) followed by the accounts of those lines (Level 7): Particulars, Debit, Credit, Balance, CrDr;
        /// a center's figures hold those of the centers under it.
        /// </summary>
        void CostCenters(DateTime from, DateTime to)
        {
            var split = new List<Tuple<long, long, decimal>>();
            var lines = BookLines().Where(l => l.Date.Date >= from.Date && l.Date.Date <= to.Date).ToList();
            foreach (var tr in Trans)
            {
                var cc = TranTable(tr, "CostCenter_Dtl", false);
                if (cc == null || !cc.Columns.Contains(tr.Link)) continue;
                foreach (DataRow c in cc.Rows.Cast<DataRow>().Where(c => ToLong(Get(c, "ModeForm")) != 2))
                {
                    var mine = lines.Where(x => x.Tran == tr && x.Voucher == ToLong(c[tr.Link])).ToList();
                    if (mine.Count == 0) continue;
                    var on = mine.FirstOrDefault(x => x.SrNo == ToLong(Get(c, "SrNo"))) ?? mine.First();
                    split.Add(Tuple.Create(ToLong(c["FKCostCenterID"]), on.Account, Get(c, "VoucherAmount") is DBNull ? Num(Get(c, "Amount")) : Num(c["VoucherAmount"])));
                }
            }
            var centers = Db.Tables.Contains("tblCostCenter_Mas") ? Db.Tables["tblCostCenter_Mas"].Rows.Cast<DataRow>().ToList() : new List<DataRow>();
            Func<long, List<long>> under = null;
            under = id => new[] { id }.Concat(centers.Where(c => ToLong(c["FKCostCenterID"]) == id && ToLong(c["PKCostCenterID"]) != id).SelectMany(c => under(ToLong(c["PKCostCenterID"])))).ToList();
            var r = Shape("Level:i|Particulars:s|Debit:d|Credit:d|Balance:d|CrDr:s");
            Action<int, string, IEnumerable<decimal>> put = (lv, name, amts) =>
            {
                decimal dr = amts.Where(x => x < 0).Sum(x => -x), cr = amts.Where(x => x > 0).Sum(), b = cr - dr;
                r.Rows.Add(lv, name, dr, cr, Math.Abs(b), b < 0 ? "Dr" : "Cr");
            };
            Action<long, int> walk = null;
            walk = (id, depth) =>
            {
                foreach (var c in centers.Where(c => ToLong(c["FKCostCenterID"]) == id && ToLong(c["PKCostCenterID"]) != id).OrderBy(c => TypeInfo.Text(c["CostCenter"])))
                {
                    long me = ToLong(c["PKCostCenterID"]);
                    var all = under(me);
                    var mine = split.Where(x => all.Contains(x.Item1)).ToList();
                    if (mine.Count == 0) continue;
                    put(depth, new string(' ', depth * 3) + TypeInfo.Text(c["CostCenter"]), mine.Select(x => x.Item3));
                    foreach (var a in split.Where(x => x.Item1 == me).GroupBy(x => x.Item2).OrderBy(a => AccountName(a.Key)))
                        put(7, new string(' ', depth * 3 + 3) + AccountName(a.Key), a.Select(x => x.Item3));
                    walk(me, depth + 1);
                }
            };
            walk(0, 0);
            Send(r);
        }

        /// <summary>Whether a stored statement line shows in the statement of from..to: cleared (BankDate) in it, or not yet cleared and
        /// its voucher dated by its end.</summary>
        static bool Shown(DataRow x, DateTime from, DateTime to)
        {
            DateTime bank = DateOf(x["BankDate"]);
            return bank != DateTime.MinValue ? bank.Date >= from.Date && bank.Date <= to.Date : DateOf(x["VoucherDate"]).Date <= to.Date;
        }

        /// <summary>The vouchers posting to a bank account, each with its lines there.</summary>
        List<IGrouping<Tuple<long, long>, BookLine>> BankVouchers(long bank)
        {
            return BookLines().Where(l => l.Account == bank).GroupBy(l => Tuple.Create(l.Voucher, l.Series)).OrderBy(v => v.First().Date).ThenBy(v => v.First().Name).ToList();
        }

        /// <summary>The statement line of the bank account that clears a voucher (a bank date by `by`), else null.</summary>
        DataRow Cleared(long bank, Tuple<long, long> voucher, DateTime by)
        {
            return Table("tblBankStatement").Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["FKAccountID"]) == bank && ToLong(x["FKVoucherID"]) == voucher.Item1
                && ToLong(x["FKSeriesID"]) == voucher.Item2 && DateOf(x["BankDate"]) != DateTime.MinValue && DateOf(x["BankDate"]).Date <= by.Date);
        }

        /// <summary>
        /// uspGetBankStatement (@FKAccID, @FrmDt, @ToDate): the bank account's statement of the period (tblBankStatement, the bank's
        /// side: CreditAmt what came in, DebitAmt what went out): first the books' balance before it (ModeForm 9: the opening
        /// balance and what was posted to the account before @FrmDt), the lines cleared in the period or not yet cleared, and the
        /// statement's own opening balance (ModeForm 10: the opening balance and the lines cleared before @FrmDt; Balance,
        /// BalanceCrDr, Cr what the bank holds). uspReimportBankStatement: the account's vouchers of the period as such lines (those
        /// cleared before left out), each with its statement line's bank date and type where it has one.
        /// </summary>
        void BankStatement(long bank, DateTime from, DateTime to, bool vouchers)
        {
            var tb = Table("tblBankStatement");
            var r = Shape("Voucher:s|VoucherDate:t|ChequeNo:s|ChequeDate:s|TrnType:s|BankDate:t|DebitAmt:d|CreditAmt:d|Balance:d|BalanceCrDr:s|BankAmt:d|BankAmtCrDr:s|FKAccountID:l|FKVoucherID:l|FKSeriesID:l|ModeForm:i|PrevModeForm:i");
            Action<string, decimal, int> balance = (name, held, mode) =>
            {
                var row = r.NewRow(); row["Voucher"] = name; row["Balance"] = Math.Abs(held); row["BalanceCrDr"] = held < 0 ? "Dr" : "Cr";
                row["DebitAmt"] = row["CreditAmt"] = 0m; row["FKAccountID"] = bank; row["ModeForm"] = mode; row["PrevModeForm"] = mode; r.Rows.Add(row);
            };
            var acc = Row(Accounts(), bank);
            decimal opening = acc == null ? 0 : -OpeningOf(acc, 0);
            if (vouchers)
            {
                foreach (var v in BankVouchers(bank).Where(v => v.First().Date.Date >= from.Date && v.First().Date.Date <= to.Date))
                {
                    var stored = Cleared(bank, v.Key, DateTime.MaxValue);
                    if (stored != null && DateOf(stored["BankDate"]).Date < from.Date) continue;
                    decimal amt = v.Sum(l => l.Amount);
                    var row = r.NewRow();
                    row["Voucher"] = v.First().Name; row["VoucherDate"] = v.First().Date.Date; row["ChequeNo"] = ChequeOf(v); row["ChequeDate"] = ChequeDateOf(v);
                    row["TrnType"] = stored != null ? stored["TrnType"] : amt > 0 ? "Withdrawl" : "Deposit";
                    if (stored != null) row["BankDate"] = stored["BankDate"];
                    row["DebitAmt"] = Math.Max(amt, 0); row["CreditAmt"] = Math.Max(-amt, 0); row["BankAmt"] = amt; row["BankAmtCrDr"] = amt > 0 ? "Dr" : "Cr";
                    row["FKAccountID"] = bank; row["FKVoucherID"] = v.Key.Item1; row["FKSeriesID"] = v.Key.Item2; row["ModeForm"] = 0; row["PrevModeForm"] = 0;
                    r.Rows.Add(row);
                }
            }
            else
            {
                balance("Balance As Per Account Books", opening - BookLines().Where(l => l.Account == bank && l.Date.Date < from.Date).Sum(l => l.Amount), 9);
                foreach (var x in tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKAccountID"]) == bank && Shown(x, from, to)).OrderBy(x => DateOf(x["BankDate"] is DBNull ? x["VoucherDate"] : x["BankDate"])))
                {
                    var row = r.NewRow();
                    foreach (DataColumn c in r.Columns) if (tb.Columns.Contains(c.ColumnName)) row[c] = Cast(x[c.ColumnName], c.DataType);
                    row["ModeForm"] = 1; row["PrevModeForm"] = 1;
                    r.Rows.Add(row);
                }
                var before = tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKAccountID"]) == bank && DateOf(x["BankDate"]) != DateTime.MinValue && DateOf(x["BankDate"]).Date < from.Date);
                balance("Bank Opening Balance", opening + before.Sum(x => Num(x["CreditAmt"]) - Num(x["DebitAmt"])), 10);
            }
            Send(r);
        }

        /// <summary>
        /// uspGetReconReport (@AccID, @FrDate, @ToDate): the bank account's reconciliation as on @ToDate: the books' balance (SeqNo 1),
        /// the cheques issued and those deposited that no statement line clears by then (2, 3), what the statement holds that the
        /// books do not (its lines of no voucher: what the bank credited, 4, and debited, 5), then the balance the bank's
        /// statement should show (9); each as Transaction Type, Narration, BankDate, Amount, CrDr, with the running Balance.
        /// </summary>
        void ReconReport(long bank, DateTime to)
        {
            var r = Shape("SeqNo:i|Transaction Type:s|Narration:s|BankDate:t|Amount:d|CrDr:s|Balance:d");
            var acc = Row(Accounts(), bank);
            decimal held = (acc == null ? 0 : -OpeningOf(acc, 0)) - BookLines().Where(l => l.Account == bank && l.Date.Date <= to.Date).Sum(l => l.Amount);
            Action<int, string, string, object, decimal> put = (seq, type, text, when, amt) =>
            {
                if (seq != 1 && seq != 9) held += amt;
                decimal shown = seq == 1 || seq == 9 ? held : amt;
                r.Rows.Add(seq, type, text, when, Math.Abs(shown), shown >= 0 ? "Dr" : "Cr", held);
            };
            put(1, "Balance As Per Account Books", "Balance As Per Account Books on " + to.ToString("dd MMM yyyy", Inv), DBNull.Value, 0);
            var open = BankVouchers(bank).Where(v => v.First().Date.Date <= to.Date && Cleared(bank, v.Key, to) == null).ToList();
            foreach (var v in open.Where(v => v.Sum(l => l.Amount) > 0))
                put(2, "Add : Cheque issued but not presented in bank", v.First().Name + " Cheque No " + ChequeOf(v) + " Dated " + v.First().Date.ToString("dd MMM yyyy", Inv), DBNull.Value, v.Sum(l => l.Amount));
            foreach (var v in open.Where(v => v.Sum(l => l.Amount) < 0))
                put(3, "Less : Cheque deposited but not credited by bank", v.First().Name + " Cheque No " + ChequeOf(v) + " Dated " + v.First().Date.ToString("dd MMM yyyy", Inv), DBNull.Value, v.Sum(l => l.Amount));
            var own = Table("tblBankStatement").Rows.Cast<DataRow>().Where(x => ToLong(x["FKAccountID"]) == bank && ToLong(x["FKVoucherID"]) == 0
                && DateOf(x["BankDate"]) != DateTime.MinValue && DateOf(x["BankDate"]).Date <= to.Date).OrderBy(x => DateOf(x["BankDate"])).ToList();
            foreach (var x in own.Where(x => Num(x["CreditAmt"]) > 0)) put(4, "Add : Credited by bank only", TypeInfo.Text(x["TrnType"]), x["BankDate"], Num(x["CreditAmt"]));
            foreach (var x in own.Where(x => Num(x["DebitAmt"]) > 0)) put(5, "Less : Debited by bank only", TypeInfo.Text(x["TrnType"]), x["BankDate"], -Num(x["DebitAmt"]));
            put(9, "Balance As Per Bank Statement", "Balance As Per Bank Statement on " + to.ToString("dd MMM yyyy", Inv), DBNull.Value, 0);
            Send(r);
        }

        /// <summary>A voucher being made: its lines, merged by account, location, tax and narration as blVouchers.VoucherEntry merges them.</summary>
        class VoucherMade
        {
            public List<object[]> Lines = new List<object[]>();
            /// <summary>A line: account, amount (credit positive), location, narration, tax, taxable amount, first tax account.</summary>
            public void Add(long account, decimal amount, long location, string narration = "", long tax = 0, decimal taxable = 0, bool first = false)
            {
                var x = Lines.FirstOrDefault(l => (long)l[0] == account && (long)l[2] == location && (long)l[4] == tax && (first || (string)l[3] == narration));
                if (x == null) Lines.Add(new object[] { account, amount, location, narration, tax, taxable, first });
                else { x[1] = (decimal)x[1] + amount; x[5] = (decimal)x[5] + taxable; x[3] = narration; }
            }
            /// <summary>blVouchers.CheckVoucherAmt: each amount rounded, what the voucher is left out of balance by taken off its first tax account.</summary>
            public void Balance()
            {
                foreach (var l in Lines) l[1] = Math.Round((decimal)l[1], 2, MidpointRounding.AwayFromZero);
                decimal left = Lines.Sum(l => (decimal)l[1]);
                var first = Lines.FirstOrDefault(l => (bool)l[6]);
                if (Math.Abs(left) >= 0.01m && first != null) first[1] = (decimal)first[1] - left;
            }
        }

        /// <summary>
        /// The vouchers of the entries of an alias (SINV, PINV, SCRN/SDRN, PCRN/PDRN, RCPT, PYMT, CHDH, RCPH) dated from..to made again
        /// from their rows as the program's posting code makes them at a save (kept in the family's Voucher_Trn and Voucher_Dtl, its head
        /// a draft unless the series verifies on its own): an entry neither draft nor cancelled, posting in accounts, of a net amount;
        /// another loses its voucher.
        /// </summary>
        void Repost(string alias, DateTime from, DateTime to)
        {
            var tr = Trans.FirstOrDefault(x => x.Aliases.Contains(alias));
            var main = tr == null ? null : TranTable(tr, "Transaction", false);
            int k = 0;
            foreach (var e in main == null ? new DataRow[0] : main.Rows.Cast<DataRow>().Where(e => Alias(e) == alias && InPeriod(e, from, to)).ToArray())
            {
                long id = ToLong(e[tr.Key]);
                var sr = SeriesRow(ToLong(Get(e, "FKSeriesID")));
                bool posts = Open(e) && (e.Table.Columns.Contains("PostInAc") && !(e["PostInAc"] is DBNull) ? TypeInfo.ToBool(e["PostInAc"]) : sr != null && TypeInfo.ToBool(Get(sr, "PostInAc")));
                var made = posts ? MakeVoucher(tr, alias, e, sr) : null;
                var heads = TranTable(tr, "Voucher_Trn", true);
                var lines = TranTable(tr, "Voucher_Dtl", true);
                foreach (var tb in new[] { heads, lines })
                {
                    if (!tb.Columns.Contains(tr.Link)) tb.Columns.Add(tr.Link, typeof(long));
                    foreach (var old in tb.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == id && (tb == lines || made == null)).ToList()) tb.Rows.Remove(old);
                }
                if (made == null) continue;
                var head = heads.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[tr.Link]) == id);
                if (head == null) { head = heads.NewRow(); head[tr.Link] = id; heads.Rows.Add(head); }
                Action<DataTable, DataRow, string, object, Type> put = (tb, x, c, v, type) => { if (!tb.Columns.Contains(c)) tb.Columns.Add(c, type); Set(x, tb.Columns[c], v); };
                put(heads, head, "FKSeriesID", Get(e, "FKSeriesID"), typeof(long)); put(heads, head, "EntryNo", Get(e, "EntryNo"), typeof(long));
                put(heads, head, "EntryDate", Get(e, "EntryDate"), typeof(DateTime)); put(heads, head, "GRNo", Get(e, "GRNo"), typeof(string));
                put(heads, head, "GRDate", Get(e, "GRDate"), typeof(DateTime)); put(heads, head, "FKUserID", Get(e, "FKUserID"), typeof(long));
                put(heads, head, "DraftMode", !(sr != null && TypeInfo.ToBool(Get(sr, "AutoVerify"))), typeof(bool));
                put(heads, head, "NetAmt", made.Lines.Where(l => (decimal)l[1] > 0).Sum(l => (decimal)l[1]), typeof(decimal));
                int srNo = 0;
                foreach (var l in made.Lines.Where(l => (long)l[0] > 0 && (decimal)l[1] != 0))
                {
                    var x = lines.NewRow();
                    x[tr.Link] = id;
                    foreach (var c in new[] { "FKAccountID:0:l", "VoucherAmt:1:d", "FKLocationID:2:l", "VoucherNarration:3:s", "FKTaxID:4:l", "TaxableAmt:5:d", "IsFirstAc:6:b" }.Select(c => c.Split(':')))
                        put(lines, x, c[0], l[int.Parse(c[1])], c[2] == "l" ? typeof(long) : c[2] == "d" ? typeof(decimal) : c[2] == "b" ? typeof(bool) : typeof(string));
                    put(lines, x, "FKVoucherID", 0L, typeof(long)); put(lines, x, "FKSeriesID", 0L, typeof(long)); put(lines, x, "ModeForm", 0, typeof(int)); put(lines, x, "SrNo", ++srNo, typeof(long));
                    lines.Rows.Add(x);
                }
                k++;
            }
            s.Store.Changed(Db); t.Done(done, 0x11, k, 0xC5);
        }

        /// <summary>An entry's voucher, by the rule of its family's posting code.</summary>
        VoucherMade MakeVoucher(Tran tr, string alias, DataRow e, DataRow sr)
        {
            var v = new VoucherMade();
            long id = ToLong(e[tr.Key]), loc = ToLong(Get(e, "FKLocationID"));
            Func<string, decimal> amt = c => Num(Get(e, c));
            Func<string, List<DataRow>> rows = element => { var tb = TranTable(tr, element, false); return tb == null || !tb.Columns.Contains(tr.Link) ? new List<DataRow>() : tb.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == id && ToLong(Get(x, "ModeForm")) != 2).ToList(); };
            Func<object, long> card = type => { var c = Row(Master("CrCard"), type); return c == null ? 0 : ToLong(c["FKPostingID"]); };
            long cash = SysDefault("AccCashInHand");
            if (alias == "RCPT" || alias == "PYMT")
            {
                // blReceipts / blPayment.blPostingAccount: the party gets what was paid (cash, cheque, card, rebate, less interest) at
                // the entry's location (a payment's: its series'), the lines of other locations' bills theirs at those; the tenders
                // the other side.
                bool rcpt = alias == "RCPT";
                int side = rcpt ? 1 : -1;
                if (!rcpt && sr != null) loc = ToLong(sr["FKLocationID"]);
                long party = ToLong(Get(e, "FKPostAccID")), interest = SysDefault(rcpt ? "AccRcptInterest" : "AccPayInterest"), rebate = SysDefault(rcpt ? "AccRcptRebate" : "AccPayRebate");
                var others = rows("Detail").Where(d => ToLong(Get(d, "FKLocationID")) != loc).ToList();
                v.Add(party, side * (amt("CashAmt") + amt("ChequeAmt") + amt("CreditCardAmt") + amt("Rebate") - amt("Interest") - others.Sum(d => Num(Get(d, "PayRcptAmt")))), loc);
                decimal i0 = amt("Interest") - others.Sum(d => Num(Get(d, "Interest"))), r0 = amt("Rebate") - others.Sum(d => Num(Get(d, "Rebate")));
                if (i0 > 0) v.Add(interest, side * i0, loc);
                if (rcpt && r0 > 0) v.Add(rebate, -r0, loc);
                foreach (var d in others.GroupBy(d => TypeInfo.Text(Get(d, "SeriesNo"))).Select(g => g.First()).ToList())
                {
                    var same = rows("Detail").Where(x => TypeInfo.Text(Get(x, "SeriesNo")) == TypeInfo.Text(Get(d, "SeriesNo"))).ToList();
                    long at = ToLong(Get(d, "FKLocationID"));
                    v.Add(party, side * same.Sum(x => Num(Get(x, "PayRcptAmt"))), at);
                    if (same.Sum(x => Num(Get(x, "Interest"))) > 0) v.Add(interest, side * same.Sum(x => Num(Get(x, "Interest"))), at);
                    if (same.Sum(x => Num(Get(x, "Rebate"))) > 0) v.Add(SysDefault("AccRcptRebate"), -same.Sum(x => Num(Get(x, "Rebate"))), at);
                }
                if (amt("ChequeAmt") > 0 && ToLong(Get(e, "FKBankPostID")) > 0) v.Add(ToLong(Get(e, "FKBankPostID")), -side * amt("ChequeAmt"), loc);
                if (amt("CreditCardAmt") > 0) v.Add(card(Get(e, "FKBankCreditCardID")), -side * amt("CreditCardAmt"), loc);
                if (amt("CashAmt") > 0) v.Add(cash, -side * amt("CashAmt"), loc);
                if (!rcpt && r0 > 0) v.Add(rebate, r0, loc);
                if (!rcpt) v.Balance();
                return v;
            }
            if (alias == "CHDH")
            {
                // blChequeDishonoured: the party debited back with what the receipt of the cheque credited it (its other locations'
                // bills at theirs), interest and rebate undone; the bank credited with the cheque.
                var d = rows("Detail").FirstOrDefault();
                if (d == null) return v;
                decimal cheque = Num(Get(d, "ChequeAmt"));
                long party = ToLong(Get(d, "FKAccountID"));
                var rtr = TypeInfo.Text(Get(d, "TranAlias")).Trim() == "RCPT" ? Trans.First(x => x.Aliases.Contains("RCPT")) : null;
                var r = rtr == null ? null : Row(TranTable(rtr, "Transaction", true), Get(d, "ID"));
                if (r != null)
                {
                    long at = ToLong(Get(r, "FKLocationID"));
                    var rd = TranTable(rtr, "Detail", false);
                    var lines = rd == null ? new List<DataRow>() : rd.Rows.Cast<DataRow>().Where(x => ToLong(x[rtr.Link]) == ToLong(r[rtr.Key]) && ToLong(Get(x, "ModeForm")) != 2).ToList();
                    var others = lines.Where(x => ToLong(Get(x, "FKLocationID")) != at).ToList();
                    decimal cur = Num(Get(r, "ChequeAmt")) + Num(Get(r, "Rebate")) - Num(Get(r, "Interest")) - others.Sum(x => Num(Get(x, "PayRcptAmt")));
                    decimal i0 = Num(Get(r, "Interest")) - others.Sum(x => Num(Get(x, "Interest"))), r0 = Num(Get(r, "Rebate")) - others.Sum(x => Num(Get(x, "Rebate")));
                    if (cur > 0) v.Add(party, -cur, at);
                    if (i0 > 0) v.Add(SysDefault("AccRcptInterest"), -i0, at);
                    if (r0 > 0) v.Add(SysDefault("AccRcptRebate"), r0, at);
                    foreach (var x in others.GroupBy(y => TypeInfo.Text(Get(y, "SeriesNo"))).Select(g => g.First()))
                    {
                        var same = lines.Where(y => TypeInfo.Text(Get(y, "SeriesNo")) == TypeInfo.Text(Get(x, "SeriesNo"))).ToList();
                        long at2 = ToLong(Get(x, "FKLocationID"));
                        v.Add(party, -same.Sum(y => Num(Get(y, "PayRcptAmt"))), at2);
                        if (same.Sum(y => Num(Get(y, "Interest"))) > 0) v.Add(SysDefault("AccRcptInterest"), -same.Sum(y => Num(Get(y, "Interest"))), at2);
                        if (same.Sum(y => Num(Get(y, "Rebate"))) > 0) v.Add(SysDefault("AccRcptRebate"), same.Sum(y => Num(Get(y, "Rebate"))), at2);
                    }
                }
                else v.Add(party, -cheque, loc);
                v.Add(ToLong(Get(e, "FKBankCreditCardID")), cheque, loc);
                return v;
            }
            if (alias == "RCPH")
            {
                // blReceiptEntry: each receipt line's party credited with what it took; the cards, the cash and the cheque's bank debited at the series'
                // location, the rebates likewise.
                long at = sr == null ? loc : ToLong(sr["FKLocationID"]);
                var lines = rows("ReceiptEntry");
                foreach (var x in lines)
                {
                    decimal c = Num(Get(x, "CashAmt")), ch = Num(Get(x, "ChequeAmt")), cc = Num(Get(x, "CreditCardAmt")), rb = Num(Get(x, "Rebate"));
                    v.Add(ToLong(Get(x, "FKPostAccID")), c + ch + cc + rb, ToLong(Get(x, "FKLocationID")));
                    if (cc > 0) v.Add(card(Get(x, "FKBankCreditCardID")), -cc, at);
                    if (c > 0) v.Add(cash, -c, at);
                    if (ch > 0) v.Add(ToLong(Get(x, "FKBankPostID")), -ch, at);
                }
                if (lines.Sum(x => Num(Get(x, "Rebate"))) > 0) v.Add(SysDefault("AccRcptRebate"), -lines.Sum(x => Num(Get(x, "Rebate"))), at);
                return v;
            }
            // blVouchers.blPostingAccount (sales and purchase invoices, their credit and debit notes): the party, bank, cards and cash
            // on one side; each tax's sale or purchase and tax accounts, the billing heads, discount, adjustment, freight and round
            // off on the other.
            if (amt("NetAmt") <= 0) return null;
            bool back = new[] { "PINV", "SR_R", "PCRN", "SCRN" }.Contains(alias), sale = tr.Main.StartsWith("tblSales");
            int sign = back ? 1 : -1;
            if (amt("CreditAmt") > 0 && ToLong(Get(e, "FKPostAccID")) != 0) v.Add(ToLong(Get(e, "FKPostAccID")), sign * amt("CreditAmt"), loc);
            long bankAcc = ToLong(Get(e, alias == "SCRN" ? "FKBankChequeID" : "FKPostAccID"));
            if (amt("ChequeAmt") > 0 && bankAcc != 0) v.Add(bankAcc, sign * amt("ChequeAmt"), loc);
            if (amt("CreditCardAmt") > 0) foreach (var p in rows("PaymentDtl")) v.Add(ToLong(Get(p, "FKBankPostID")), sign * Num(Get(p, "Amount")), loc);
            if (amt("CashAmt") > 0) v.Add(cash, sign * amt("CashAmt"), loc);
            bool first = true;
            foreach (var x in rows("TaxDtl"))
            {
                long tax = ToLong(Get(x, "FKTaxID")), t0 = ToLong(Get(x, "FKTPostAccID"));
                decimal sc = Num(Get(x, "SCAmt")), adsc = Num(Get(x, "AdSCAmt")), taxAmt = Num(Get(x, "TaxAmt")) - (sc + adsc);
                long scAcc = ToLong(Get(x, "FKSCPostAccID")) == 0 ? t0 : ToLong(Get(x, "FKSCPostAccID")), adAcc = ToLong(Get(x, "FKAdSCPostAccID")) == 0 ? t0 : ToLong(Get(x, "FKAdSCPostAccID"));
                if (Num(Get(x, "PostingAmt")) != 0) v.Add(ToLong(Get(x, "FKSPPostAccID")), -sign * Num(Get(x, "PostingAmt")), loc, "", tax, 0, first);
                first = false;
                if (taxAmt != 0) v.Add(t0, -sign * taxAmt, loc, "", tax, Num(Get(x, "TaxableAmt")));
                if (sc != 0) v.Add(scAcc, -sign * sc, loc, "", tax, scAcc != t0 ? Num(Get(x, "SCOnAmt")) : 0);
                if (adsc != 0) v.Add(adAcc, -sign * adsc, loc, "", tax, adAcc != t0 ? Num(Get(x, "AdSCOnAmt")) : 0);
            }
            foreach (var b in rows("BillingHead_Dtl").Where(b => ToLong(Get(b, "FKTaxID")) == 0))
            {
                decimal head = TypeInfo.Text(Get(b, "TaxCalcMethod")).Trim() == "T" ? Num(Get(b, "FinalAmt")) - Num(Get(b, "TaxAmt")) : Num(Get(b, "FinalAmt"));
                if (head != 0) v.Add(ToLong(Get(b, "FKAccountID")), -sign * head, loc, TypeInfo.Text(Get(b, "Remarks")));
            }
            if (amt("CashDiscAmt") != 0) v.Add(SysDefault("AccCashDisc"), sign * amt("CashDiscAmt"), loc);
            if (amt("OtherAdjAmt") != 0) v.Add(SysDefault(sale ? "AccOtherAdjSale" : "AccOtherAdjPurch"), -sign * amt("OtherAdjAmt"), loc);
            string freight = TypeInfo.Text(Get(e, "FreightType"));
            if (amt("FreightAmt") > 0 && (freight.Contains("FOB_Paid") || freight.Contains("FOR_To_Pay")))
            {
                int way = freight.Contains("FOB_Paid") ? -1 : 1;
                if (sign == 1) v.Add(SysDefault("AccFreightInward"), way * amt("FreightAmt"), loc, " Freight Inward (" + (way < 0 ? "FOB_Paid" : "FOR_To_Pay") + ")");
                else v.Add(SysDefault("AccFreightOutward"), -way * amt("FreightAmt"), loc, " Freight Outward (" + (way < 0 ? "FOB_Paid" : "FOR_To_Pay") + ")");
            }
            if (amt("RoundOfDiff") != 0) v.Add(SysDefault("RoundoffPostAcc"), -sign * amt("RoundOfDiff"), loc);
            v.Balance();
            return v;
        }

        /// <summary>
        /// uspGetAccBalanceDtl (@AccID: the accounts' ids, listed or as a filter's XML, all for none; @FrmFilter, @ToFilter: how an amount
        /// compares with its lower and upper bound, &gt;= and &lt;= when none given; @FrmOpDebitAmt, @ToOpDebitAmt, @FrmOpCreditAmt,
        /// @ToOpCreditAmt, @FrmCurDebitAmt, @ToCurDebitAmt, @FrmCurCreditAmt, @ToCurCreditAmt: the bounds of the opening and current
        /// balances on each side, 0 none; @FKLocationID, 0 all): each account that has an opening balance or a posting, by name, with its
        /// group (PKAccountID, Account, AccountGroup), its opening balance on its side (DrOpBal, CrOpBal), what its vouchers posted (Debit,
        /// Credit) and its current balance (DrCurrBal, CrCurrBal); those whose balances lie within the bounds.
        /// </summary>
        bool ServeAccountBalances(string n, Dictionary<string, Param> arg)
        {
            if (n.Trim().ToLowerInvariant() != "uspgetaccbalancedtl") return false;
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, string, string> how = (key, none) => TypeInfo.Text(val(key)).Trim() == "" ? none : TypeInfo.Text(val(key)).Trim();
            Func<decimal, string, decimal, bool> holds = (v, op, bound) => bound == 0 || (op == ">" ? v > bound : op == "<" ? v < bound : op == "=" ? v == bound
                : op == "<>" ? v != bound : op == "<=" ? v <= bound : v >= bound);
            Func<decimal, string, bool> within = (v, side) => holds(v, how("FrmFilter", ">="), Num(val("Frm" + side + "Amt"))) && holds(v, how("ToFilter", "<="), Num(val("To" + side + "Amt")));
            var ids = Listed(val("AccID"));
            var sums = Sums(BookLines(), DateTime.MinValue, DateTime.MaxValue, ToLong(val("FKLocationID")));
            var r = Shape("PKAccountID:l|Account:s|AccountGroup:s|DrOpBal:d|CrOpBal:d|Debit:d|Credit:d|DrCurrBal:d|CrCurrBal:d");
            foreach (DataRow a in Accounts().Rows.Cast<DataRow>().Where(a => In(ids, a["PKAccountID"])).OrderBy(a => TypeInfo.Text(a["Account"])))
            {
                var s = sums[ToLong(a["PKAccountID"])];
                decimal cur = s[0] + s[2] - s[1];
                if ((s[0] == 0 && s[1] == 0 && s[2] == 0) || !within(Math.Max(-s[0], 0), "OpDebit") || !within(Math.Max(s[0], 0), "OpCredit")
                    || !within(Math.Max(-cur, 0), "CurDebit") || !within(Math.Max(cur, 0), "CurCredit")) continue;
                var g = Row(Groups(), a["FKAccGrpID"]);
                r.Rows.Add(a["PKAccountID"], a["Account"], g == null ? "" : g["AccountGroup"], Math.Max(-s[0], 0), Math.Max(s[0], 0), s[1], s[2], Math.Max(-cur, 0), Math.Max(cur, 0));
            }
            Send(r);
            return true;
        }
    }
}
