// Stands in for Microsoft SQL Server: the procedures that report and settle the parties' dues (outstanding, ageing, ledgers, queries, pending bills), with the behaviour their callers imply.
//   One rule for a party's dues (PartyDues): its bills (a customer's sales invoices and debit notes, a vendor's purchase invoices
//   and credit notes, the opening bills of tblReceivables_Trn / tblPayables_Trn), its credits (sales credit notes and returns,
//   purchase debit notes and returns, opening credit notes) and its advances (what a receipt or payment holds on account), each
//   owing what it put on the party's account (its net amount less what it took itself in cash, cheque, card or through bank)
//   less what the lines of receipts, payments and vouchers paid of it (PayRcptAmt, Rebate), the entries' adjustments
//   (AdjustmentsHdr) and advance adjustments (AdvanceAdj) took (DueTakings; those of post-dated cheques, ThroughBank, as PDC).
//   ProcsSale.cs' RcptDue is that rule for one entry.
//   The outstanding and its ageing (OutstandingReport): uspOutstandingReport, uspOutstandingReportAging (the report screens'
//   columns and order, by report type: S summary, M due month, D due date, L each bill) and the older station-wise eight
//   (uspStationWise[Pur]OutStandingReport[Aging[DueDate[IncBills]]], grouped as their report's name says); the marketing
//   group's outstanding (uspMktWiseOutstanding).
//   The ledgers (uspGetCustomerLedger, uspGetVendorLedger): each bill with what settled it, for the running balances.
//   The queries: a party's entries, lines, products and financial summary (uspGetCustomerQryDtl, uspCustQryProdDtl,
//   uspGetCustomerFinancialData, uspGetCustomerQryTrnDetail, uspGetCustomerQryProdTrnDetail, uspSaleCustomerDetailWise,
//   uspGetWalkinCustDetail and the vendor's: uspGetVendorQryDtl, uspVendorQryProdDtl, uspGetVendorFinancialData,
//   uspGetVendorQryTrnDetail, uspGetVendorQryProdTrnDetail, uspPurVendorDetailWise); an account's voucher lines (uspGetAccQryDtl).
//   The pending bills: the opening bills' masters (uspGetPendingBills, uspGetPurPendingBills), a party's bills to adjust
//   (uspGetPendingReceivables, uspGetPendingPayables), the payment counter's bills not yet cleared (uspGetUnclearBills), a
//   vendor's notes still to adjust (uspPurInvAdjTrnGet); the voucher export's adjustments (uspAdjInvInRcptGet,
//   uspAdjInvInPaymentGet, uspAdjCrNoteInSInvoiceGet, uspAdjCrNoteInInvoiceGet).
//   Postings: a vendor's payments adjusted against its oldest bills (uspPaymentAdjustDtl), the parties' balances
//   (CurrentBal) recalculated from their dues (uspRecalCustomerCurrBal, uspRecalVendorCurrBal).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeParties(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, string> text = key => TypeInfo.Text(val(key)).Trim();
            Func<string, List<int>> ages = key => Regex.Split(text(key), @"[,/:.\-]").Select(x => (int)ToLong(x)).Distinct().OrderBy(x => x).ToList();
            string lower = n.ToLowerInvariant();
            switch (lower)
            {
                case "uspoutstandingreport":
                case "uspoutstandingreportaging":
                    {
                        // (@ToDate, @AccFilter, @FlagSalePurchase S/P, @RptType S/M/D/L, @ColumnString, @OrderString, @IncCrNote, @IsAsOn, @LocationID,
                        // @ShowCrNote, @Basisof, @ReferByFilter, @AutoAdjust, @strFilterParty, @strFilterSeries, @FKAccID, @FKPartyID, and @OverDueByNDays
                        // | @StrAge, @IsDueDate, @IsDueDateIncBills -> @OutParam): the receivables (payables) as on the date (DueReport) in the columns
                        // and order asked (","-lists; the screens' defaults: EntryNo, EntryDate, DueDate, NetAmt, NoofDays, OverdueDays, Account,
                        // DueAmt, PDCAmt, as the login's alert, which gives none, gets them), with the ageing's periods; the filters as the screens' XML of PKIDs; @OutParam the advances.
                        var a = new DueAsk
                        {
                            To = DateOf(val("ToDate")), Purchase = text("FlagSalePurchase") != "S", Type = (text("RptType") + "L")[0], AsOn = TypeInfo.ToBool(val("IsAsOn")),
                            IncNotes = TypeInfo.ToBool(val("IncCrNote")), ShowNotes = TypeInfo.ToBool(val("ShowCrNote")), AutoAdjust = TypeInfo.ToBool(val("AutoAdjust")),
                            ByDueDate = TypeInfo.ToBool(val("IsDueDate")), NotDue = TypeInfo.ToBool(val("IsDueDateIncBills")), Location = ToLong(val("LocationID")),
                            Account = ToLong(val("FKAccID")), Party = ToLong(val("FKPartyID")), OverDue = (int)ToLong(val("OverDueByNDays")), Basis = (text("Basisof") + "A")[0],
                            Columns = text("ColumnString").Split(',').Select(x => x.Trim()).Where(x => x != "").Distinct().ToList(), Order = DueOrder(text("OrderString")),
                            Accounts = Listed(val("AccFilter")), Parties = Listed(val("strFilterParty")), Series = Listed(val("strFilterSeries")), ReferBys = Listed(val("ReferByFilter")),
                            Ages = lower.EndsWith("aging") ? ages("StrAge") : null
                        };
                        if (a.Columns.Count == 0) a.Columns = (a.Type == 'L' ? "EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,Account,DueAmt,PDCAmt" : "NetAmt,Account,DueAmt,PDCAmt").Split(',').ToList();
                        DueReport(a, arg);
                        return true;
                    }
                case "uspstationwiseoutstandingreport":
                case "uspstationwiseoutstandingreportaging":
                case "uspstationwiseoutstandingreportagingduedate":
                case "uspstationwiseoutstandingreportagingduedateincbills":
                case "uspstationwisepuroutstandingreport":
                case "uspstationwisepuroutstandingreportaging":
                case "uspstationwisepuroutstandingreportagingduedate":
                case "uspstationwisepuroutstandingreportagingduedateincbills":
                    {
                        // (@ToDate, @AccFilter, @RegionFilter, @AreaFilter, @StationFilter, @LocalityFilter, @ReferByFilter: ids, each padded; @RptType,
                        // @ReportName, [@StrAge,] @IncCrNote, @IsAsOn, @LocationID, @ShowCrNote, @Basisof -> @OutParam): the receivables (Pur: payables)
                        // as DueReport gives them, in the columns of the report's name: its places before "Wise" (Account Wise: Account and the
                        // party), each with its id; S those alone, M with the due month (Date), D with the due date, L each bill (Invoice, InvDate,
                        // DueDate, ID, TranName, FKSeriesID); then DueAmt, PDCAmt and what was received (ReceiptAmt) or paid (PaymentAmt), or the
                        // ageing's periods, by date or (DueDate) by due date, the bills not yet due only with IncBills.
                        bool purchase = lower.Contains("pur"), aged = lower.Contains("aging");
                        var a = new DueAsk
                        {
                            To = DateOf(val("ToDate")), Purchase = purchase, Type = (text("RptType") + "L")[0], AsOn = TypeInfo.ToBool(val("IsAsOn")), IncNotes = TypeInfo.ToBool(val("IncCrNote")),
                            ShowNotes = TypeInfo.ToBool(val("ShowCrNote")), ByDueDate = lower.Contains("duedate"), NotDue = lower.EndsWith("incbills"), Location = ToLong(val("LocationID")),
                            Basis = (text("Basisof") + "A")[0], Accounts = Listed(val("AccFilter")), Regions = Listed(val("RegionFilter")), Areas = Listed(val("AreaFilter")),
                            Stations = Listed(val("StationFilter")), Localities = Listed(val("LocalityFilter")), ReferBys = Listed(val("ReferByFilter")), Ages = aged ? ages("StrAge") : null
                        };
                        string name = text("ReportName"), who = purchase ? "Vendor" : "Customer";
                        var keys = name.IndexOf(" Wise", StringComparison.OrdinalIgnoreCase) > 0 ? name.Substring(0, name.IndexOf(" Wise", StringComparison.OrdinalIgnoreCase)).Split(' ').Where(w => w != "").ToList() : new List<string>();
                        if (keys.Count == 0) keys.Add("Account");
                        a.Columns.AddRange(keys);
                        if (a.Type == 'L') a.Columns.AddRange(((keys.Contains("Account") ? "" : "Account,") + who + ",Invoice,InvDate,DueDate," + (purchase ? "VendorInvNo,VendorInvDate," : "") + "ID,TranName,FKSeriesID").Split(','));
                        else if (keys.Contains("Account")) a.Columns.Add(who);
                        if (a.Type == 'M') a.Columns.Add("Date");
                        if (a.Type == 'D') a.Columns.Add("DueDate");
                        if (!aged) a.Columns.AddRange(new[] { "DueAmt", "PDCAmt", purchase ? "PaymentAmt" : "ReceiptAmt" });
                        a.Order.AddRange(a.Columns.Where(c => !DueAmounts.Contains(c) && c != "Date"));
                        if (a.Type == 'M') a.Order.Add("DueDate");
                        DueReport(a, arg);
                        return true;
                    }
            }
            return false;
        }

        /// <summary>An order string's keys: its commas outside parentheses part them ("Year(DueDate),Month(DueDate)").</summary>
        static List<string> DueOrder(string order)
        {
            var r = new List<string>(); int depth = 0, from = 0;
            for (int i = 0; i <= order.Length; i++)
            {
                if (i == order.Length || order[i] == ',' && depth == 0) { if (order.Substring(from, i - from).Trim() != "") r.Add(order.Substring(from, i - from).Trim()); from = i + 1; }
                else if (order[i] == '(') depth++;
                else if (order[i] == ')') depth--;
            }
            return r;
        }

        /// <summary>A bill, credit or advance of a party, and what it still owes.</summary>
        class PartyDue
        {
            public DataRow Row;
            public string Alias, No, Ref, TranName;
            public long Id, Series, Party, Account, Location;
            public DateTime Date, DueDate;
            /// <summary>+1 a bill (the party owes it, or is owed it by us for a vendor), -1 a credit note or an advance.</summary>
            public int Sign;
            public bool Advance;
            /// <summary>Net: its net amount; Owed: what it put on the party's account; Settled and Pdc: what others took of it, by cheques already good and by post-dated ones.</summary>
            public decimal Net, Owed, Settled, Pdc, Applied;
            public decimal Left { get { return Owed - Settled - Applied; } }
        }

        /// <summary>What one line, adjustment or advance adjustment took of a bill: when, how much, by a post-dated cheque, from which side's entry (S, P, or ' ' a voucher's) and account.</summary>
        class DueTaking { public DateTime Date; public decimal Amount; public bool Pdc; public char Side; public long Account; }

        static readonly string[] SaleBills = { "SINV", "SDRN" }, SaleNotes = { "SCRN", "SRTN" }, SaleAdvances = { "RCPT", "RCPH" };
        static readonly string[] PurBills = { "PINV", "PCRN" }, PurNotes = { "PDRN", "PRTN" }, PurAdvances = { "PYMT" };

        /// <summary>The side of an entry's alias: S sales and receipts, P purchases and payments, ' ' vouchers.</summary>
        static char DueSide(string alias)
        {
            return alias.StartsWith("S") || alias.StartsWith("R") ? 'S' : alias.StartsWith("P") ? 'P' : ' ';
        }

        /// <summary>
        /// What each bill was taken by (by its id and series): the lines of receipts, payments and vouchers naming it (FKInvoiceID,
        /// FKInvoiceSrID: PayRcptAmt and Rebate), the entries' adjustments (AdjustmentsHdr: AdjAmt, to the entry and the one it links),
        /// and advance adjustments (AdvanceAdj: Amount, to the entry and the advance it takes). Entries neither drafts nor cancelled.
        /// </summary>
        Dictionary<Tuple<long, long>, List<DueTaking>> DueTakings()
        {
            var r = new Dictionary<Tuple<long, long>, List<DueTaking>>();
            Action<long, long, DueTaking> add = (id, series, x) =>
            {
                if (id == 0 || x.Amount == 0) return;
                var k = Tuple.Create(id, series);
                if (!r.ContainsKey(k)) r[k] = new List<DueTaking>();
                r[k].Add(x);
            };
            foreach (var tr in Trans)
            {
                var main = TranTable(tr, "Transaction", false);
                if (main == null) continue;
                var entries = main.Rows.Cast<DataRow>().Where(Open).ToDictionary(e => ToLong(e[tr.Key]));
                Func<DataRow, DataRow> entry = l => { DataRow e; return entries.TryGetValue(ToLong(l[tr.Link]), out e) ? e : null; };
                Func<DataRow, DataRow, DueTaking> taking = (e, l) => new DueTaking
                {
                    Date = DateOf(Get(e, "EntryDate")), Pdc = TypeInfo.ToBool(Get(e, "ThroughBank")) && (SaleAdvances.Contains(Alias(e)) || PurAdvances.Contains(Alias(e))),
                    Side = DueSide(Alias(e)), Account = ToLong(Get(l, "FKAccountID")) > 0 ? ToLong(Get(l, "FKAccountID")) : ToLong(Get(e, "FKPostAccID"))
                };
                var lines = TranTable(tr, "Detail", false);
                if (lines != null && lines.Columns.Contains("FKInvoiceID") && lines.Columns.Contains("PayRcptAmt") && lines.Columns.Contains(tr.Link))
                    foreach (DataRow l in lines.Rows)
                    {
                        var e = entry(l);
                        if (e == null) continue;
                        var x = taking(e, l); x.Amount = ToDecimal(l["PayRcptAmt"]) + ToDecimal(Get(l, "Rebate"));
                        add(ToLong(l["FKInvoiceID"]), ToLong(Get(l, "FKInvoiceSrID")), x);
                    }
                var adj = TranTable(tr, "AdjustmentsHdr", false);
                if (adj != null && adj.Columns.Contains("FKLinkedID") && adj.Columns.Contains(tr.Link))
                    foreach (DataRow a in adj.Rows)
                    {
                        var e = entry(a);
                        if (e == null) continue;
                        decimal amt = Math.Abs(ToDecimal(Get(a, "AdjAmt")));
                        var x = taking(e, a); x.Amount = amt; x.Pdc = false;
                        add(ToLong(a["FKLinkedID"]), ToLong(Get(a, "FKLinkedSrID")), x);
                        add(ToLong(e[tr.Key]), ToLong(Get(e, "FKSeriesID")), new DueTaking { Date = x.Date, Amount = amt, Side = x.Side, Account = x.Account });
                    }
                var adv = TranTable(tr, "AdvanceAdj", false);
                if (adv != null && adv.Columns.Contains("FKID") && adv.Columns.Contains(tr.Link))
                    foreach (DataRow a in adv.Rows)
                    {
                        var e = entry(a);
                        if (e == null) continue;
                        var x = taking(e, a); x.Amount = ToDecimal(Get(a, "Amount")); x.Pdc = false;
                        add(ToLong(a["FKID"]), ToLong(Get(a, "FKSeriesID")), x);
                        add(ToLong(e[tr.Key]), ToLong(Get(e, "FKSeriesID")), new DueTaking { Date = x.Date, Amount = x.Amount, Side = x.Side, Account = x.Account });
                    }
            }
            return r;
        }

        /// <summary>What an entry put on its party's account: its net amount (a receipt's or payment's total) less what it took itself in cash,
        /// cheque, card or through bank (a receipt or payment: less what its own lines paid of bills).</summary>
        decimal DueOwed(DataRow e, Tran tr)
        {
            string alias = Alias(e);
            if (SaleAdvances.Contains(alias) || PurAdvances.Contains(alias))
            {
                var lines = TranTable(tr, "Detail", false);
                return ToDecimal(Get(e, "TotalAmt")) - (lines == null || !lines.Columns.Contains(tr.Link) ? 0 : lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == ToLong(e[tr.Key]))
                    .Sum(l => ToDecimal(Get(l, "PayRcptAmt")) + ToDecimal(Get(l, "Rebate"))));
            }
            return ToDecimal(Get(e, "NetAmt")) - new[] { "CashAmt", "ChequeAmt", "CreditCardAmt", "ThroughBankAmt" }.Sum(c => ToDecimal(Get(e, c)));
        }

        /// <summary>The takings of a bill up to a date: those of cheques already good, and those of post-dated ones; an opening bill's
        /// (negative series) only from entries of its side or vouchers of its account.</summary>
        static void DueSettle(PartyDue d, Dictionary<Tuple<long, long>, List<DueTaking>> takings, DateTime upto, char side)
        {
            List<DueTaking> list;
            if (!takings.TryGetValue(Tuple.Create(d.Id, d.Series), out list)) return;
            foreach (var x in list.Where(x => x.Date.Date <= upto.Date && (d.Series > 0 || (x.Side == ' ' ? x.Account == d.Account : x.Side == side))))
                if (x.Pdc) d.Pdc += x.Amount; else d.Settled += x.Amount;
        }

        /// <summary>
        /// The dues of the customers (or vendors, purchase) as on a date: their bills, credit notes and advances dated up to billsUpto, each
        /// settled by what took it up to settledUpto; the party's due date (CreditDate, else its date and the party's credit days).
        /// </summary>
        List<PartyDue> PartyDues(bool purchase, DateTime billsUpto, DateTime settledUpto)
        {
            var takings = DueTakings();
            var masters = Master(purchase ? "Vendor" : "Customer");
            var parties = masters.Rows.Cast<DataRow>().ToDictionary(x => ToLong(x[Pk(masters)]));
            char side = purchase ? 'P' : 'S';
            var r = new List<PartyDue>();
            var kinds = new[] { purchase ? PurBills : SaleBills, purchase ? PurNotes : SaleNotes, purchase ? PurAdvances : SaleAdvances };
            foreach (var tr in Trans.Where(x => kinds.Any(k => k.Any(a => x.Aliases.Contains(a)))))
            {
                var main = TranTable(tr, "Transaction", false);
                if (main == null) continue;
                foreach (DataRow e in main.Rows)
                {
                    string alias = Alias(e);
                    int kind = Array.FindIndex(kinds, k => k.Contains(alias));
                    if (kind < 0 || !Open(e) || DateOf(Get(e, "EntryDate")).Date > billsUpto.Date) continue;
                    long party = ToLong(Get(e, "FKPartyID")) > 0 ? ToLong(Get(e, "FKPartyID")) : ToLong(Get(e, purchase ? "FKVendorID" : "FKCustomerID"));
                    DataRow p; parties.TryGetValue(party, out p);
                    var d = new PartyDue
                    {
                        Row = e, Alias = alias, Id = ToLong(e[tr.Key]), Series = ToLong(Get(e, "FKSeriesID")), Party = party, Location = ToLong(Get(e, "FKLocationID")),
                        Account = ToLong(Get(e, "FKPostAccID")) > 0 ? ToLong(Get(e, "FKPostAccID")) : p == null ? 0 : ToLong(p["FKPostingID"]),
                        No = EntryName(e), Ref = TypeInfo.Text(Get(e, purchase ? "VendorInvNo" : "RefNo")).Trim(), TranName = SeriesTranName(ToLong(Get(e, "FKSeriesID"))),
                        Date = DateOf(Get(e, "EntryDate")), Sign = kind == 0 ? 1 : -1, Advance = kind == 2, Net = ToDecimal(Get(e, kind == 2 ? "TotalAmt" : "NetAmt")), Owed = DueOwed(e, tr)
                    };
                    if (d.Ref == "") d.Ref = TypeInfo.Text(Get(e, "RefNo")).Trim();
                    d.DueDate = Get(e, "CreditDate") is DateTime && kind == 0 ? (DateTime)e["CreditDate"] : d.Date.AddDays(kind == 0 && p != null ? ToLong(p["CreditDays"]) : 0);
                    DueSettle(d, takings, settledUpto, side);
                    r.Add(d);
                }
            }
            var opening = Table(purchase ? "tblPayables_Trn" : "tblReceivables_Trn");
            foreach (DataRow b in opening.Rows)
            {
                if (DateOf(b["InvDate"]).Date > billsUpto.Date) continue;
                DataRow p; parties.TryGetValue(ToLong(b["FKPartyID"]), out p);
                var d = new PartyDue
                {
                    Row = b, Alias = "", Id = ToLong(b[Pk(opening)]), Series = ToLong(b["FKInvSrID"]), Party = ToLong(b["FKPartyID"]), Location = ToLong(b["FKLocationID"]),
                    Account = ToLong(b["FKAccountID"]) > 0 ? ToLong(b["FKAccountID"]) : p == null ? 0 : ToLong(p["FKPostingID"]), No = TypeInfo.Text(b["InvNo"]).Trim(), Ref = "",
                    TranName = "Opening", Date = DateOf(b["InvDate"]), DueDate = b["DueDate"] is DateTime ? (DateTime)b["DueDate"] : DateOf(b["InvDate"]),
                    Sign = ToLong(b["FKInvSrID"]) == -2 ? -1 : 1, Net = ToDecimal(b["NetAmt"]) != 0 ? ToDecimal(b["NetAmt"]) : ToDecimal(b["DueAmt"]), Owed = ToDecimal(b["DueAmt"])
                };
                DueSettle(d, takings, settledUpto, side);
                r.Add(d);
            }
            return r;
        }

        /// <summary>An outstanding report as its screen asks for it.</summary>
        class DueAsk
        {
            public bool Purchase, AsOn, IncNotes, ShowNotes, AutoAdjust, ByDueDate, NotDue;
            public DateTime To;
            public char Type = 'L', Basis = 'A';
            public List<string> Columns = new List<string>(), Order = new List<string>(), Accounts, Parties, Series, Regions, Areas, Stations, Localities, ReferBys;
            /// <summary>The ageing periods' upper days (null: no ageing).</summary>
            public List<int> Ages;
            public long Location, Account, Party;
            public int OverDue;
        }

        static readonly string[] DueAmounts = { "NetAmt", "DueAmt", "PDCAmt", "ReceiptAmt", "PaymentAmt", "RcptAmt", "PayAmt" }, DueDays = { "NoofDays", "OverdueDays", "CreditDays" };

        /// <summary>The ageing periods: the days typed (separated by , / : . or -), each the last day of a period (0-30, 31-60, ...), then the rest (&gt;120).</summary>
        static List<string> DueBands(List<int> ages)
        {
            var r = new List<string>(); int from = 0;
            foreach (var x in ages.Where(x => x > 0)) { r.Add(from + "-" + x); from = x + 1; }
            r.Add(">" + (from == 0 ? 0 : from - 1));
            return r;
        }

        /// <summary>The band an age in days falls in.</summary>
        static int DueBand(List<int> ages, int age)
        {
            var ends = ages.Where(x => x > 0).ToList();
            int i = ends.FindIndex(x => age <= x);
            return i < 0 ? ends.Count : i;
        }

        /// <summary>A cell of an outstanding row for a bill: its number, dates, amounts (signed: a credit negative), days, party and account and
        /// their places, keys; a column it does not know is the party master's (or the entry's) column of that name.</summary>
        object DueCell(PartyDue d, string c, DueAsk a, DataRow p)
        {
            Func<int, object> place = i => p == null ? 0L : ToLong(Place(p)[i]);
            switch (c)
            {
                case "EntryNo": case "Invoice": case "BillNo": case "InvNo": return d.No;
                case "EntryDate": case "InvDate": return d.Date;
                case "DueDate": case "CreditDate": return d.DueDate;
                case "DueDateMonth": case "Date": return d.DueDate.ToString("MMM yyyy", Inv);
                case "NetAmt": return d.Sign * d.Net;
                case "DueAmt": return d.Sign * d.Left;
                case "PDCAmt": return d.Sign * d.Pdc;
                case "ReceiptAmt": case "PaymentAmt": case "RcptAmt": case "PayAmt": return d.Sign * (d.Owed - d.Left);
                case "NoofDays": return (a.To.Date - d.Date.Date).Days;
                case "OverdueDays": return Math.Max(0, (a.To.Date - d.DueDate.Date).Days);
                case "Account": return DueName("Ledger", d.Account);
                case "AccID": return d.Account;
                case "Party": case "Customer": case "Vendor": return p != null ? TypeInfo.Text(p[NameColumn(p.Table)]) : TypeInfo.Text(Get(d.Row, "Party"));
                case "FKPartyID": return d.Party;
                case "PKID": case "ID": return d.Id;
                case "FKSeriesID": return d.Series;
                case "TranAlias": return d.Alias;
                case "TranName": return d.TranName;
                case "RefNo": case "VendorInvNo": return d.Ref;
                case "RefDate": case "VendorInvDate": return Get(d.Row, c) is DateTime ? d.Row[c] : DBNull.Value;
                case "Series": var sr = SeriesRow(d.Series); return sr == null ? "" : TypeInfo.Text(sr["Series"]);
                case "StockLocation": case "Location": var loc = Row(Table("tblLoc_Mas"), d.Location); return loc == null ? "" : TypeInfo.Text(loc["StockLocation"]);
                case "RegionID": return place(0);
                case "AreaID": return place(1);
                case "LocalityID": return place(2);
                case "StationID": return p == null ? 0L : ToLong(p["FKStationID"]);
                case "ReferId": return p == null ? 0L : ToLong(p["FKReferByID"]);
                case "Region": return DueName("Region", (long)place(0));
                case "Area": return DueName("Area", (long)place(1));
                case "Locality": return DueName("Locality", (long)place(2));
                case "Station": return p == null ? "" : DueName("Station", ToLong(p["FKStationID"]));
                case "ReferBy": case "PartyReferBy": return p == null ? "" : DueName("ReferBy", ToLong(p["FKReferByID"]));
                case "Mobile No.": return p == null ? "" : TypeInfo.Text(p["Phone2"]);
            }
            var own = p != null && p.Table.Columns.Contains(c) ? p[c] : Get(d.Row, c);
            return own is DBNull ? (object)DBNull.Value : TypeInfo.Text(own);
        }

        /// <summary>The type of an outstanding column: amounts and periods decimal, dates, keys bigint, days int, the rest text.</summary>
        static Type DueType(string c)
        {
            if (DueAmounts.Contains(c) || c.Contains("-") || c.StartsWith(">")) return typeof(decimal);
            if (new[] { "EntryDate", "InvDate", "DueDate", "CreditDate", "RefDate", "VendorInvDate" }.Contains(c)) return typeof(DateTime);
            if (DueDays.Contains(c)) return typeof(int);
            return Regex.IsMatch(c, "(ID|Id)$") ? typeof(long) : typeof(string);
        }

        /// <summary>
        /// The outstanding as asked (DueAsk): the party dues kept by its filters, the advances (and with IncNotes the credit notes) set against
        /// the party's oldest bills where AutoAdjust, the bills still due (and credit notes, negative, with IncNotes or ShowNotes; those over
        /// due by OverDue days), aged; one row a bill (L) or a row a group of the columns that are no amount (S, M, D), the amounts summed,
        /// in the columns asked, the ageing periods, and the keys the screens read (AccID, FKPartyID, PKID, FKSeriesID, TranAlias of a
        /// bill; a place's id beside its name), in the order asked. @OutParam: the advances left.
        /// </summary>
        void DueReport(DueAsk a, Dictionary<string, Param> arg)
        {
            var masters = Master(a.Purchase ? "Vendor" : "Customer");
            var parties = masters.Rows.Cast<DataRow>().ToDictionary(x => ToLong(x[Pk(masters)]));
            Func<PartyDue, DataRow> party = d => { DataRow p; return parties.TryGetValue(d.Party, out p) ? p : null; };
            var dues = PartyDues(a.Purchase, a.To, a.AsOn ? a.To : DateTime.MaxValue).Where(d =>
            {
                var p = party(d); var at = p == null ? new[] { "0", "0", "0" } : Place(p);
                return (a.Location <= 0 || d.Location == a.Location) && (a.Account <= 0 || d.Account == a.Account) && (a.Party <= 0 || d.Party == a.Party)
                    && In(a.Accounts, d.Account) && In(a.Parties, d.Party) && (d.Series <= 0 || In(a.Series, d.Series))
                    && In(a.Regions, at[0]) && In(a.Areas, at[1]) && In(a.Localities, at[2]) && In(a.Stations, p == null ? 0 : p["FKStationID"])
                    && In(a.ReferBys, a.Basis == 'S' ? Get(d.Row, "FKReferByID1") : p == null ? 0 : p["FKReferByID"]);
            }).ToList();
            decimal advance = 0;
            foreach (var g in dues.GroupBy(d => d.Party))
            {
                if (a.AutoAdjust)
                {
                    var credits = g.Where(d => d.Sign < 0 && (d.Advance || a.IncNotes)).OrderBy(d => d.Date).ThenBy(d => d.Id).ToList();
                    foreach (var b in g.Where(d => d.Sign > 0).OrderBy(d => d.Date).ThenBy(d => d.Id))
                        foreach (var c in credits) { decimal x = Math.Min(b.Left, c.Left); if (x > 0) { b.Applied += x; c.Applied += x; } }
                }
                advance += g.Where(d => d.Advance).Sum(d => d.Left);
            }
            var shown = dues.Where(d => !d.Advance && (d.Sign > 0 ? d.Left > 0 || d.Pdc > 0 : (a.IncNotes || a.ShowNotes) && d.Left > 0)
                && (a.OverDue <= 0 || d.Sign > 0 && (a.To.Date - d.DueDate.Date).Days >= a.OverDue)
                && (a.Ages == null || !a.ByDueDate || a.NotDue || d.DueDate.Date <= a.To.Date)).ToList();
            var bands = a.Ages == null ? new List<string>() : DueBands(a.Ages);
            var cols = a.Columns.Concat(bands).ToList();
            foreach (var k in new[] { "Account:AccID", "Party:FKPartyID", "Customer:FKPartyID", "Vendor:FKPartyID", "Region:RegionID", "Area:AreaID", "Station:StationID", "Locality:LocalityID", "ReferBy:ReferId" }.Select(x => x.Split(':')))
                if (cols.Contains(k[0]) && !cols.Contains(k[1])) cols.Add(k[1]);
            if (a.Type == 'L') foreach (var k in new[] { "AccID", "FKPartyID", "PKID", "FKSeriesID", "TranAlias" }) if (!cols.Contains(k)) cols.Add(k);
            var keys = cols.Where(c => !DueAmounts.Contains(c) && !bands.Contains(c) && !DueDays.Contains(c)).ToList();
            var groups = shown.GroupBy(d => a.Type == 'L' ? d.Id + ":" + d.Series + ":" + d.Alias : string.Join("\u0001", keys.Select(c => TypeInfo.Text(DueCell(d, c, a, party(d)))))).ToList();
            // The order asked: each key's column (of an expression, the column it names: Year(DueDate)), by the group's first bill.
            var order = a.Order.Select(o => Regex.Matches(o, @"[A-Za-z][\w.]*").Cast<Match>().Select(m => m.Value).FirstOrDefault(w => cols.Contains(w) || new[] { "DueDate", "EntryDate", "Account", "Party", "PKID", "FKSeriesID" }.Contains(w)))
                .Where(o => o != null).ToList();
            IOrderedEnumerable<IGrouping<string, PartyDue>> sorted = groups.OrderBy(g => 0);
            foreach (var o in order) { string k = o; sorted = sorted.ThenBy(g => DueCell(g.First(), k, a, party(g.First())), Comparer<object>.Create(DueCompare)); }
            var r = new DataTable("Table");
            foreach (var c in cols) r.Columns.Add(c, DueType(c));
            foreach (var g in sorted)
            {
                var row = r.NewRow();
                foreach (var c in cols)
                {
                    if (bands.Contains(c))
                        row[c] = g.Where(d => DueBand(a.Ages, Math.Max(0, (a.To.Date - (a.ByDueDate ? d.DueDate : d.Date).Date).Days)) == bands.IndexOf(c)).Sum(d => d.Sign * d.Left);
                    else if (DueAmounts.Contains(c)) row[c] = g.Sum(d => (decimal)DueCell(d, c, a, party(d)));
                    else if (DueDays.Contains(c)) row[c] = g.Max(d => Convert.ToInt32(DueCell(d, c, a, party(d)) is DBNull ? 0 : DueCell(d, c, a, party(d))));
                    else { var v = DueCell(g.First(), c, a, party(g.First())); row[c] = v is DBNull || v == null ? DBNull.Value : Cast(v, r.Columns[c].DataType); }
                }
                r.Rows.Add(row);
            }
            SetOut(arg, "OutParam", (long)Math.Round(advance));
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        static int DueCompare(object x, object y)
        {
            if (x is DBNull || x == null) return y is DBNull || y == null ? 0 : -1;
            if (y is DBNull || y == null) return 1;
            return x.GetType() == y.GetType() && x is IComparable ? ((IComparable)x).CompareTo(y) : string.Compare(TypeInfo.Text(x), TypeInfo.Text(y), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The name of row id of a family's master ("" for none).</summary>
        string DueName(string family, long id)
        {
            var tb = FamilyTables(family).FirstOrDefault();
            var x = tb == null ? null : Row(tb, id);
            return x == null || NameColumn(tb) == null ? "" : TypeInfo.Text(x[NameColumn(tb)]);
        }
    }
}
