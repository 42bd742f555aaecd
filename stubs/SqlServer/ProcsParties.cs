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
//   (CurrentBal) recalculated from their dues (uspRecalCustomerCurrBal, uspRecalVendorCurrBal; also at each entry's save, delete
//   and draft, and at a party's opening bills' save and delete).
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
                case "uspgetwalkincustdetail":
                    // (@CustID, @CustName): the customer's details, or a walk-in's by the name typed (DueWalkIn).
                    DueWalkIn(ToLong(val("CustID")), text("CustName"));
                    return true;
                case "uspgetcustomerqrydtl":
                case "uspgetvendorqrydtl":
                    {
                        // (@CustID | @VendorID, @FrmDate, @ToDate, [@CustName: walk-in names, each padded,] @LocationFilter | @FilterLocation): the
                        // party's entries of the period by transaction (DueTranSummary).
                        bool vendor = lower == "uspgetvendorqrydtl";
                        DueTranSummary(vendor, ToLong(val(vendor ? "VendorID" : "CustID")), Listed(val("CustName")), DateOf(val("FrmDate")), DateOf(val("ToDate")), Listed(val(vendor ? "FilterLocation" : "LocationFilter")));
                        return true;
                    }
                case "uspcustqryproddtl":
                case "uspvendorqryproddtl":
                    {
                        // (@CustID | @VendorID, @FrmDate, @ToDate, [@CustName,] @ProductFilter, @LocationFilter | @FilterLocation): the products of its
                        // lines with their quantities and values by kind of entry (DueProducts).
                        bool vendor = lower == "uspvendorqryproddtl";
                        DueProducts(vendor, ToLong(val(vendor ? "VendorID" : "CustID")), Listed(val("CustName")), DateOf(val("FrmDate")), DateOf(val("ToDate")), Listed(val("ProductFilter")), Listed(val(vendor ? "FilterLocation" : "LocationFilter")));
                        return true;
                    }
                case "uspgetcustomerfinancialdata":
                case "uspgetvendorfinancialdata":
                    {
                        // (@CustomerID | @VendorID, @FromDate, @ToDate, @LocationFilter | @FilterLocation): the financial summary (DueFinancial).
                        bool vendor = lower == "uspgetvendorfinancialdata";
                        DueFinancial(vendor, ToLong(val(vendor ? "VendorID" : "CustomerID")), DateOf(val("FromDate")), DateOf(val("ToDate")), Listed(val(vendor ? "FilterLocation" : "LocationFilter")));
                        return true;
                    }
                case "uspsalecustomerdetailwise":
                case "usppurvendordetailwise":
                    {
                        // (@CustomerID | @VendorID, @FlagType, @FromDate, @ToDate): the entries behind a line of the financial summary (DueFinancialDetail).
                        bool vendor = lower == "usppurvendordetailwise";
                        DueFinancialDetail(vendor, ToLong(val(vendor ? "VendorID" : "CustomerID")), text("FlagType"), DateOf(val("FromDate")), DateOf(val("ToDate")));
                        return true;
                    }
                case "uspgetcustomerqrytrndetail":
                case "uspgetvendorqrytrndetail":
                    {
                        // (@TranAlias, @CustID, @FrmDate, @ToDate, @CustName | @TranName: the transaction's name, @VendorID, @FrmDate, @ToDate): the
                        // party's entries of that transaction in the period (DueTranDetail).
                        bool vendor = lower == "uspgetvendorqrytrndetail";
                        DueTranDetail(vendor, ToLong(val(vendor ? "VendorID" : "CustID")), Listed(val("CustName")), text(vendor ? "TranName" : "TranAlias"), DateOf(val("FrmDate")), DateOf(val("ToDate")));
                        return true;
                    }
                case "uspgetcustomerqryprodtrndetail":
                case "uspgetvendorqryprodtrndetail":
                    {
                        // (@TranAlias, @CustID | @VendorID, @FrmDate, @ToDate, @ProdId: product ids, each padded, [@CustName]): the lines of those
                        // products in the party's entries of that transaction in the period (DueLineDetail).
                        bool vendor = lower == "uspgetvendorqryprodtrndetail";
                        DueLineDetail(vendor, ToLong(val(vendor ? "VendorID" : "CustID")), Listed(val("CustName")), text("TranAlias"), DateOf(val("FrmDate")), DateOf(val("ToDate")), Listed(val("ProdId")));
                        return true;
                    }
                case "uspgetaccqrydtl":
                    // An account's voucher lines, filtered and ordered as the account query asks (DueAccountLines).
                    DueAccountLines(arg);
                    return true;
                case "uspgetpendingreceivables":
                case "uspgetpendingpayables":
                    // (@FKPartyID, @DateUpto, @FKLocationID): the customer's (vendor's) bills still due, to adjust (DuePending).
                    DuePending(lower == "uspgetpendingpayables", ToLong(val("FKPartyID")), DateOf(val("DateUpto")), ToLong(val("FKLocationID")));
                    return true;
                case "uspgetpendingbills":
                case "uspgetpurpendingbills":
                    {
                        // (@MainID | @PKID: one, @FKAccountID: the account's, else @RecordCount: all): the opening bills of the customers (vendors) as their
                        // master keeps them (tblReceivables_Trn, tblPayables_Trn: dsPendingBills' PendingBills), with the names of party (also as
                        // Customer, Vendor: the name column of its master, as the lists give it, where the screens hang their drop-down), account and
                        // location, and what receipts (payments) and vouchers have since paid of each (ReceivedAmt).
                        bool vendor = lower == "uspgetpurpendingbills";
                        var tb = Table(vendor ? "tblPayables_Trn" : "tblReceivables_Trn");
                        long id = ToLong(val("MainID") ?? val("PKID")), account = ToLong(val("FKAccountID"));
                        var paid = PartyDues(vendor, DateTime.MaxValue, DateTime.MaxValue).Where(d => d.Alias == "").ToDictionary(d => d.Id);
                        var r = Copy(tb, tb.Rows.Cast<DataRow>().Where(b => (id <= 0 || ToLong(b[Pk(tb)]) == id) && (account <= 0 || ToLong(b["FKAccountID"]) == account)).OrderBy(b => DateOf(b["InvDate"])));
                        r.TableName = "PendingBills";
                        r.Columns.Add(vendor ? "Vendor" : "Customer", typeof(string));
                        foreach (DataRow b in r.Rows)
                        {
                            b["Party"] = b[vendor ? "Vendor" : "Customer"] = DueName(vendor ? "Vendor" : "Customer", ToLong(b["FKPartyID"])); b["Account"] = DueName("Ledger", ToLong(b["FKAccountID"]));
                            var loc = Row(Table("tblLoc_Mas"), b["FKLocationID"]); b["StockLocation"] = loc == null ? "" : loc["StockLocation"];
                            b["ReceivedAmt"] = paid.ContainsKey(ToLong(b["PKID"])) ? paid[ToLong(b["PKID"])].Settled : 0m;
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetunclearbills":
                    {
                        // (@SalesPersonID, all for 0): the payment counter's bills not yet cleared: the sales invoices (and returns) of the sales
                        // person still due that no payment of the counter holds (its table, as uspPaymentCounterAddUpd keeps it: ID, FKSeriesID),
                        // as dsPaymentCounter's Transaction: the entry's columns, Select unticked, TranAlias, TranName, BillNo, ID, FKCustomerID,
                        // Customer, SalesPerson, PostingAccount, NetAmt its due (a return's negative).
                        var counter = FamilyTables("PaymentCounter").FirstOrDefault();
                        var cleared = new HashSet<string>(counter == null || !counter.Columns.Contains("ID") ? new string[0] : counter.Rows.Cast<DataRow>().Select(x => ToLong(x["ID"]) + ":" + ToLong(Get(x, "FKSeriesID"))));
                        var tr = Trans.First(x => x.Aliases.Contains("SINV"));
                        var r = new DataTable("Transaction");
                        r.Columns.Add("Select", typeof(bool));
                        foreach (var c in new[] { "TranAlias", "TranName", "BillNo", "Customer", "SalesPerson", "PostingAccount", "CustomerRegNo", "CashDiscType", "ChequeNo", "CreditCardNo" }) r.Columns.Add(c, typeof(string));
                        foreach (var c in new[] { "ID", "FKSeriesID", "EntryNo", "FKCustomerID", "FKSalesPerID", "FKPostAccID", "FKBankChequeID", "FKBankCreditCardID", "FKLocationID", "FKUserID" }) r.Columns.Add(c, typeof(long));
                        foreach (var c in new[] { "EntryDate", "CreditDate", "ChequeDate", "CreditCardDate" }) r.Columns.Add(c, typeof(DateTime));
                        foreach (var c in new[] { "GrossAmt", "TradeDisc", "SchemeDisc", "LotDisc", "TaxAmt", "TotalAmt", "CashDisc", "CashDiscAmt", "AdjAmt", "OtherAdjAmt", "NetAmt", "CashAmt", "CreditAmt", "ChequeAmt", "CreditCardAmt", "RoundOfDiff", "ICAmt", "ExciseAmt", "ReceivedAmt" }) r.Columns.Add(c, typeof(decimal));
                        foreach (var c in new[] { "Credit", "Cheque", "CreditCard", "PostInAc" }) r.Columns.Add(c, typeof(bool));
                        foreach (var d in PartyDues(false, DateTime.MaxValue, DateTime.MaxValue).Where(d => d.Alias == "SINV" || d.Alias == "SRTN").Where(d => d.Left > 0 && !cleared.Contains(d.Id + ":" + d.Series)
                            && (ToLong(val("SalesPersonID")) <= 0 || ToLong(Get(d.Row, "FKSalesPerID")) == ToLong(val("SalesPersonID")))).OrderBy(d => d.Date).ThenBy(d => d.Id))
                        {
                            var row = r.NewRow();
                            foreach (DataColumn c in r.Columns) if (d.Row.Table.Columns.Contains(c.ColumnName) && !(d.Row[c.ColumnName] is DBNull)) row[c] = Cast(d.Row[c.ColumnName], c.DataType);
                            row["Select"] = false; row["TranAlias"] = d.Alias; row["TranName"] = d.TranName; row["BillNo"] = d.No; row["ID"] = d.Id; row["FKSeriesID"] = d.Series; row["FKCustomerID"] = d.Party;
                            row["Customer"] = DueName("Customer", d.Party) != "" ? DueName("Customer", d.Party) : TypeInfo.Text(Get(d.Row, "Party")); row["SalesPerson"] = DueName("Emp", ToLong(Get(d.Row, "FKSalesPerID")));
                            row["PostingAccount"] = DueName("Ledger", d.Account); row["NetAmt"] = d.Sign * d.Left;
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usppaymentadjustdtl":
                    {
                        // (@ToDate, @LocationID, @strFilterSeries: the bills' series ticked, @FKPartyID -> @OutParam): each payment up to the date (at
                        // the location, of the vendor, where given) settles with what it holds on account the vendor's bills (purchase invoices and
                        // credit notes of the series ticked, opening bills) still due, oldest first, in lines of its own (FKInvoiceID, FKInvoiceSrID,
                        // InvoiceNo, PayRcptAmt); 1 when done.
                        DateTime upto = DateOf(val("ToDate"));
                        long location = ToLong(val("LocationID")), vendor = ToLong(val("FKPartyID"));
                        var series = Listed(val("strFilterSeries"));
                        var dues = PartyDues(true, upto, DateTime.MaxValue).Where(d => (vendor <= 0 || d.Party == vendor) && (location <= 0 || d.Location == location)).OrderBy(d => d.Date).ThenBy(d => d.Id).ToList();
                        var pay = Trans.First(x => x.Aliases.Contains("PYMT"));
                        var lines = TranTable(pay, "Detail", true);
                        foreach (var adv in dues.Where(d => d.Advance && d.Left > 0))
                            foreach (var bill in dues.Where(d => d.Sign > 0 && d.Party == adv.Party && d.Left > 0 && (d.Series <= 0 || In(series, d.Series))))
                            {
                                decimal amt = Math.Min(adv.Left, bill.Left);
                                if (amt <= 0) continue;
                                var l = NewRow(lines);
                                Put(l, pay.Link, adv.Id); Put(l, "ID", adv.Id); Put(l, "FKSeriesID", adv.Series); Put(l, "SrNo", lines.Rows.Cast<DataRow>().Where(x => ToLong(x[pay.Link]) == adv.Id).Select(x => ToLong(Get(x, "SrNo"))).DefaultIfEmpty(0).Max() + 1);
                                Put(l, "FKInvoiceID", bill.Id); Put(l, "FKInvoiceSrID", bill.Series); Put(l, "InvoiceNo", bill.No); Put(l, "SeriesNo", bill.No); Put(l, "FKPartyID", bill.Party);
                                Put(l, "NetAmt", bill.Net); Put(l, "CreditAmt", bill.Left); Put(l, "PayRcptAmt", amt); Put(l, "CrDr", 1L);
                                lines.Rows.Add(l);
                                adv.Applied += amt; bill.Applied += amt;
                            }
                        s.Store.Changed(Db);
                        SetOut(arg, "OutParam", 1L);
                        t.Done(done, 0x11, 0, 0xC5);
                        return true;
                    }
                case "usppurinvadjtrnget":
                    {
                        // (@VendorID, @FKSeriesID, @InvoiceID, @PostInAc): the vendor's debit notes and returns (and opening credit notes) posting in
                        // accounts or not as asked, with what is still to adjust (CrAmt, CreditAmt; what the invoice itself adjusted of them counted
                        // back): FKLinkedID, FKLinkedSrID, EntryNo, EntryDate, VendorCrNoteNo, NetAmt, AdjAmt (the invoice's), CrDr -1, FKAccountID.
                        long invoice = ToLong(val("InvoiceID")), series = ToLong(val("FKSeriesID"));
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "FKLinkedID", "FKLinkedSrID", "FKAccountID" }) r.Columns.Add(c, typeof(long));
                        foreach (var c in new[] { "EntryNo", "VendorCrNoteNo", "TranAlias" }) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("EntryDate", typeof(DateTime));
                        foreach (var c in new[] { "NetAmt", "CrAmt", "CreditAmt", "AdjAmt" }) r.Columns.Add(c, typeof(decimal));
                        r.Columns.Add("CrDr", typeof(int));
                        foreach (var d in PartyDues(true, DateTime.MaxValue, DateTime.MaxValue).Where(d => d.Sign < 0 && !d.Advance && d.Party == ToLong(val("VendorID")) && TypeInfo.ToBool(Get(d.Row, "PostInAc")) == TypeInfo.ToBool(val("PostInAc"))))
                        {
                            decimal own = invoice <= 0 ? 0 : d.Takings.Where(x => x.Id == invoice && x.Series == series).Sum(x => x.Amount);
                            if (d.Left + own <= 0) continue;
                            r.Rows.Add(d.Id, d.Series, d.Account, d.No, TypeInfo.Text(Get(d.Row, "VendorCrNoteNo")), d.Alias, d.Date, d.Net, d.Left + own, d.Left + own, own, -1);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usprecalcustomercurrbal":
                case "usprecalvendorcurrbal":
                    t.Done(done, 0x11, RecalPartyBal(lower == "usprecalvendorcurrbal"), 0xC5);
                    return true;
                case "uspadjinvinrcptget":
                case "uspadjinvinpaymentget":
                case "uspadjcrnoteinsinvoiceget":
                case "uspadjcrnoteininvoiceget":
                    // The voucher export's adjustments: the bills the receipts (payments) paid, the credit notes adjusted in sales (purchase) entries (DueAdjExport).
                    DueAdjExport(arg, lower == "uspadjinvinrcptget" ? SaleAdvances : lower == "uspadjinvinpaymentget" ? PurAdvances : lower == "uspadjcrnoteinsinvoiceget" ? SaleBills.Concat(SaleNotes).ToArray() : PurBills.Concat(PurNotes).ToArray(),
                        lower.StartsWith("uspadjcrnote"), lower == "uspadjinvinpaymentget" || lower == "uspadjcrnoteininvoiceget");
                    return true;
                case "uspmktwiseoutstanding":
                    {
                        // (@FromDate, @ToDate, @FKMktGroupID, @PartyFilter): the customers' bills dated in the period with lines of the marketing group's
                        // products, still due: Customer, EntryNo, EntryDate, DueDate, GroupAmt (the value of those lines), NetAmt, DueAmt.
                        DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
                        var parties = Listed(val("PartyFilter"));
                        var group = new HashSet<long>(Table("tblProd_Mas").Rows.Cast<DataRow>().Where(x => ToLong(Get(x, "FKMktGroupID")) == ToLong(val("FKMktGroupID"))).Select(x => ToLong(x[Pk(x.Table)])));
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "Customer", "EntryNo" }) r.Columns.Add(c, typeof(string));
                        foreach (var c in new[] { "EntryDate", "DueDate" }) r.Columns.Add(c, typeof(DateTime));
                        foreach (var c in new[] { "GroupAmt", "NetAmt", "DueAmt" }) r.Columns.Add(c, typeof(decimal));
                        foreach (var c in new[] { "FKPartyID", "PKID", "FKSeriesID" }) r.Columns.Add(c, typeof(long));
                        foreach (var d in PartyDues(false, to, to).Where(d => d.Sign > 0 && d.Row.Table.Columns.Contains("PKSalesInvID") && d.Date.Date >= from.Date && d.Left > 0 && In(parties, d.Party))
                            .OrderBy(d => DueName("Customer", d.Party)).ThenBy(d => d.Date))
                        {
                            var tr = Trans.First(x => x.Main == d.Row.Table.TableName);
                            var lines = TranTable(tr, "Detail", false);
                            decimal amt = lines == null ? 0 : lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == d.Id && group.Contains(ToLong(Get(l, "FKProdID")))).Sum(l => DueLineAmt(l));
                            if (amt > 0) r.Rows.Add(DueName("Customer", d.Party), d.No, d.Date, d.DueDate, amt, d.Net, d.Left, d.Party, d.Id, d.Series);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetcustomerledger":
                case "uspgetvendorledger":
                    // The customers' (vendors') ledger, each bill with what settled it (DueLedger).
                    DueLedger(lower == "uspgetvendorledger", arg);
                    return true;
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
            /// <summary>The takings counted, in date order.</summary>
            public List<DueTaking> Takings = new List<DueTaking>();
            public decimal Left { get { return Owed - Settled - Applied; } }
        }

        /// <summary>What one line, adjustment or advance adjustment took of a bill: when, how much, by a post-dated cheque, from which side's entry (S, P, or ' ' a voucher's) and account.</summary>
        class DueTaking { public DateTime Date; public decimal Amount, Rebate; public bool Pdc; public char Side; public long Account, Id, Series; public string Mode; }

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
                    Side = DueSide(Alias(e)), Account = ToLong(Get(l, "FKAccountID")) > 0 ? ToLong(Get(l, "FKAccountID")) : ToLong(Get(e, "FKPostAccID")),
                    Id = ToLong(e[tr.Key]), Series = ToLong(Get(e, "FKSeriesID")),
                    Mode = ToDecimal(Get(e, "ChequeAmt")) > 0 ? "Cheque" : ToDecimal(Get(e, "CreditCardAmt")) > 0 ? "Card" : ToDecimal(Get(e, "ThroughBankAmt")) > 0 ? "Bank" : "Cash"
                };
                var lines = TranTable(tr, "Detail", false);
                if (lines != null && lines.Columns.Contains("FKInvoiceID") && lines.Columns.Contains("PayRcptAmt") && lines.Columns.Contains(tr.Link))
                    foreach (DataRow l in lines.Rows)
                    {
                        var e = entry(l);
                        if (e == null) continue;
                        var x = taking(e, l); x.Rebate = ToDecimal(Get(l, "Rebate")); x.Amount = ToDecimal(l["PayRcptAmt"]) + x.Rebate;
                        add(ToLong(l["FKInvoiceID"]), ToLong(Get(l, "FKInvoiceSrID")), x);
                    }
                var adj = TranTable(tr, "AdjustmentsHdr", false);
                if (adj != null && adj.Columns.Contains("FKLinkedID") && adj.Columns.Contains(tr.Link))
                    foreach (DataRow a in adj.Rows)
                    {
                        var e = entry(a);
                        if (e == null) continue;
                        decimal amt = Math.Abs(ToDecimal(Get(a, "AdjAmt")));
                        var x = taking(e, a); x.Amount = amt; x.Pdc = false; x.Mode = "Adjustment";
                        add(ToLong(a["FKLinkedID"]), ToLong(Get(a, "FKLinkedSrID")), x);
                        add(ToLong(e[tr.Key]), ToLong(Get(e, "FKSeriesID")), new DueTaking { Date = x.Date, Amount = amt, Side = x.Side, Account = x.Account, Id = ToLong(a["FKLinkedID"]), Series = ToLong(Get(a, "FKLinkedSrID")), Mode = x.Mode });
                    }
                var adv = TranTable(tr, "AdvanceAdj", false);
                if (adv != null && adv.Columns.Contains("FKID") && adv.Columns.Contains(tr.Link))
                    foreach (DataRow a in adv.Rows)
                    {
                        var e = entry(a);
                        if (e == null) continue;
                        var x = taking(e, a); x.Amount = ToDecimal(Get(a, "Amount")); x.Pdc = false; x.Mode = "Advance";
                        add(ToLong(a["FKID"]), ToLong(Get(a, "FKSeriesID")), x);
                        add(ToLong(e[tr.Key]), ToLong(Get(e, "FKSeriesID")), new DueTaking { Date = x.Date, Amount = x.Amount, Side = x.Side, Account = x.Account, Id = ToLong(a["FKID"]), Series = ToLong(Get(a, "FKSeriesID")), Mode = x.Mode });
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
            foreach (var x in list.Where(x => x.Date.Date <= upto.Date && (d.Series > 0 || (x.Side == ' ' ? x.Account == d.Account : x.Side == side))).OrderBy(x => x.Date))
            {
                if (x.Pdc) d.Pdc += x.Amount; else d.Settled += x.Amount;
                d.Takings.Add(x);
            }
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

        /// <summary>Each customer's (vendor's) balance (CurrentBal) in its master recalculated from its dues: its bills less its credit notes and
        /// advances, as they stand (what the customer owes; what is owed the vendor); the count of parties.</summary>
        int RecalPartyBal(bool vendor)
        {
            var tb = Master(vendor ? "Vendor" : "Customer");
            var bal = PartyDues(vendor, DateTime.MaxValue, DateTime.MaxValue).GroupBy(d => d.Party).ToDictionary(g => g.Key, g => g.Sum(d => d.Sign * d.Left));
            foreach (DataRow x in tb.Rows) { decimal v; Set(x, tb.Columns["CurrentBal"], bal.TryGetValue(ToLong(x[Pk(tb)]), out v) ? v : 0m); }
            s.Store.Changed(Db);
            return tb.Rows.Count;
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

        /// <summary>An entry of a series by its id (null for none, an opening bill's).</summary>
        DataRow DueEntry(long series, long id)
        {
            var tb = EntryTable(series);
            return tb == null ? null : tb.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(r[Pk(tb)]) == id);
        }

        /// <summary>
        /// The ledger of customers (vendors): (@DateFrom, @DateUpto, @CustFilter | @VendFilter, @RptType, @OnlyAdjustInAccount, @FKLocationID,
        /// @PartyID, @AccountID). L: each bill (and credit note, negative) still open at DateFrom or dated up to DateUpto, a row for each
        /// receipt, payment, adjustment or post-dated cheque that took it by DateUpto (its own row when none), and with OnlyAdjustInAccount
        /// what receipts (payments) of the period keep on account; by party and date, the bill's NetAmt, what it took itself (ReceivedAmt,
        /// PaidAmt), DueAmt, then the taking's RcptAmt (PayAmt), Rebate, PDCAmt, mode; Balance and DueBalance for the BL's running balances.
        /// S, M (Month), D (the bill's date): those rows' sums by party.
        /// </summary>
        void DueLedger(bool vendor, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            DateTime from = DateOf(val("DateFrom")), upto = DateOf(val("DateUpto"));
            char type = (TypeInfo.Text(val("RptType")).Trim() + "L")[0];
            var chosen = Listed(val(vendor ? "VendFilter" : "CustFilter"));
            long party = ToLong(val("PartyID")), account = ToLong(val("AccountID")), location = ToLong(val("FKLocationID"));
            var masters = Master(vendor ? "Vendor" : "Customer");
            var names = masters.Rows.Cast<DataRow>().ToDictionary(x => ToLong(x[Pk(masters)]), x => TypeInfo.Text(x[NameColumn(masters)]));
            string[] c = vendor ? "PurchaseInvNo Vendor PurchaseInvDate PaidAmt PTranName PaymentNo PayDate PayAmt PKPayID FKPurchaseInvID FKPurchaseInvSrID FKVendorID".Split(' ')
                : "SalesInvNo Customer SalesInvDate ReceivedAmt STranName ReceiptNo ReceiptDate RcptAmt PKRcptID FKSalesInvID FKSalesInvSrID FKCustomerID".Split(' ');
            var dues = PartyDues(vendor, upto, upto).Where(d => (party <= 0 || d.Party == party) && In(chosen, d.Party) && (account <= 0 || d.Account == account) && (location <= 0 || d.Location == location)
                && (d.Advance ? TypeInfo.ToBool(val("OnlyAdjustInAccount")) && d.Date.Date >= from.Date && d.Left != 0 : d.Date.Date >= from.Date || d.Owed - d.Takings.Where(x => x.Date.Date < from.Date).Sum(x => x.Amount) != 0))
                .OrderBy(d => names.ContainsKey(d.Party) ? names[d.Party] : "").ThenBy(d => d.Party).ThenBy(d => d.Date).ThenBy(d => d.Id).ToList();
            var r = new DataTable("Table");
            Action<string, Type> col = (name, tp) => { if (!r.Columns.Contains(name)) r.Columns.Add(name, tp); };
            if (type == 'L')
            {
                foreach (var x in new[] { "TranName", c[0] }.Concat(vendor ? new[] { "VendorInvNo" } : new string[0]).Concat(new[] { c[1] })) col(x, typeof(string));
                col(c[2], typeof(DateTime)); if (vendor) col("VendorInvDate", typeof(DateTime));
                foreach (var x in new[] { "NetAmt", c[3], "DueAmt" }) col(x, typeof(decimal));
                foreach (var x in new[] { c[4], c[5] }) col(x, typeof(string));
                col(c[6], typeof(DateTime));
                foreach (var x in new[] { c[7], "Interest", "Rebate", "PDCAmt" }) col(x, typeof(decimal));
                foreach (var x in new[] { "PaymentMode", "Remark" }) col(x, typeof(string));
                foreach (var x in new[] { "Balance", "DueBalance" }) col(x, typeof(decimal));
                col("SortingDate", typeof(DateTime));
                foreach (var x in new[] { "FKSeriesID", c[8], c[9], c[10], c[11] }) col(x, typeof(long));
                foreach (var d in dues)
                {
                    var takings = d.Advance ? new List<DueTaking> { null } : d.Takings.Count > 0 ? d.Takings.Cast<DueTaking>().ToList() : new List<DueTaking> { null };
                    foreach (var x in takings)
                    {
                        var row = r.NewRow();
                        row[c[1]] = names.ContainsKey(d.Party) ? names[d.Party] : TypeInfo.Text(Get(d.Row, "Party")); row[c[11]] = d.Party; row["SortingDate"] = d.Date;
                        if (d.Advance)
                        {
                            row[c[4]] = d.Alias; row[c[5]] = d.No; row[c[6]] = d.Date; row[c[7]] = d.Left; row["FKSeriesID"] = d.Series; row[c[8]] = d.Id; row["Remark"] = "On Account";
                            row[c[9]] = 0L; row[c[10]] = 0L;
                        }
                        else
                        {
                            row["TranName"] = d.Alias; row[c[0]] = d.No; row[c[2]] = d.Date; row["NetAmt"] = d.Sign * d.Net; row[c[3]] = d.Sign * (d.Net - d.Owed); row["DueAmt"] = d.Sign * d.Owed;
                            row[c[9]] = d.Id; row[c[10]] = d.Series;
                            if (vendor) { row["VendorInvNo"] = d.Ref; if (Get(d.Row, "VendorInvDate") is DateTime) row["VendorInvDate"] = d.Row["VendorInvDate"]; }
                        }
                        if (x != null)
                        {
                            var from_ = DueEntry(x.Series, x.Id);
                            row[c[4]] = SeriesAlias(x.Series); row[c[5]] = from_ == null ? "" : EntryName(from_); row[c[6]] = x.Date; row["FKSeriesID"] = x.Series; row[c[8]] = x.Id;
                            row[x.Pdc ? "PDCAmt" : c[7]] = d.Sign * (x.Amount - x.Rebate); row["Rebate"] = d.Sign * x.Rebate; row["PaymentMode"] = x.Pdc ? "PDC" : x.Mode;
                        }
                        r.Rows.Add(row);
                    }
                }
            }
            else
            {
                col(c[1], typeof(string)); col(c[11], typeof(long));
                if (type == 'M') col("Month", typeof(string));
                if (type == 'D') col(c[2], typeof(DateTime));
                foreach (var x in new[] { "NetAmt", "DueAmt", c[7] }) col(x, typeof(decimal));
                foreach (var g in dues.GroupBy(d => d.Party + (type == 'M' ? d.Date.ToString("yyyyMM") : type == 'D' ? d.Date.ToString("yyyyMMdd") : "")))
                {
                    var d0 = g.First();
                    var row = r.NewRow();
                    row[c[1]] = names.ContainsKey(d0.Party) ? names[d0.Party] : TypeInfo.Text(Get(d0.Row, "Party")); row[c[11]] = d0.Party;
                    if (type == 'M') row["Month"] = d0.Date.ToString("MMM yyyy", Inv);
                    if (type == 'D') row[c[2]] = d0.Date.Date;
                    row["NetAmt"] = g.Where(d => !d.Advance).Sum(d => d.Sign * d.Net); row["DueAmt"] = g.Where(d => !d.Advance).Sum(d => d.Sign * d.Owed);
                    row[c[7]] = g.Sum(d => d.Advance ? d.Left : d.Sign * d.Takings.Where(x => !x.Pdc).Sum(x => x.Amount));
                    r.Rows.Add(row);
                }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        static readonly string[] SaleFamily = { "SORD", "SPSL", "SINV", "SGRN", "SRTN", "SCRN", "SDRN", "RCPT", "RCPH" }, PurFamily = { "PORD", "PPSL", "PINV", "PGRN", "PRTN", "PCRN", "PDRN", "PYMT" };

        /// <summary>
        /// A customer's (vendor's) entries dated in a period (MinValue: open) at the locations listed (all for none), neither drafts nor
        /// cancelled, of the aliases given (all of its side for none): the party's by its id, else (a walk-in customer, id 0) those whose
        /// party name is among the names listed.
        /// </summary>
        List<Tuple<Tran, DataRow>> DueEntries(bool vendor, long party, List<string> names, DateTime from, DateTime to, List<string> locations, params string[] aliases)
        {
            var r = new List<Tuple<Tran, DataRow>>();
            var side = aliases.Length > 0 ? aliases : vendor ? PurFamily : SaleFamily;
            foreach (var tr in Trans.Where(x => side.Any(a => x.Aliases.Contains(a))))
            {
                var main = TranTable(tr, "Transaction", false);
                if (main == null) continue;
                foreach (DataRow e in main.Rows)
                    if (Open(e) && side.Contains(Alias(e)) && InPeriod(e, from, to) && In(locations, Get(e, "FKLocationID"))
                        && (party > 0 ? OfParty(e, party, vendor) : names != null && names.Contains(TypeInfo.Text(Get(e, "Party")).Trim(), StringComparer.OrdinalIgnoreCase)))
                        r.Add(Tuple.Create(tr, e));
            }
            return r.OrderBy(x => DateOf(Get(x.Item2, "EntryDate"))).ThenBy(x => ToLong(Get(x.Item2, "EntryNo"))).ToList();
        }

        /// <summary>A line's value: its final amount, else its gross, else its amount, else quantity times rate.</summary>
        static decimal DueLineAmt(DataRow l)
        {
            foreach (var c in new[] { "FinalAmt", "GrossAmt", "Amount" }) if (ToDecimal(Get(l, c)) != 0) return ToDecimal(Get(l, c));
            return ToDecimal(Get(l, "Qty")) * ToDecimal(Get(l, "Rate"));
        }

        /// <summary>
        /// A customer's (vendor's) account moves: each as its query's financial summary names it (a customer's Sales, Debit Note, Credit Note,
        /// Receipt, Payment; a vendor's Purchase, Credit Note, Debit Note, Payment, Receipt; both: Opening Balance, its opening bills), the
        /// entry, its date and what it debits and credits the party's account: a bill its net amount (what it took itself in cash, cheque,
        /// card or through bank as a receipt or payment beside it), a receipt or payment its total.
        /// </summary>
        List<Tuple<string, Tran, DataRow, DateTime, decimal, decimal>> DueMoves(bool vendor, long party, List<string> locations)
        {
            var r = new List<Tuple<string, Tran, DataRow, DateTime, decimal, decimal>>();
            foreach (var x in DueEntries(vendor, party, null, DateTime.MinValue, DateTime.MinValue, locations, vendor ? new[] { "PINV", "PCRN", "PDRN", "PRTN", "PYMT" } : new[] { "SINV", "SDRN", "SCRN", "SRTN", "RCPT", "RCPH" }))
            {
                string a = Alias(x.Item2);
                DateTime date = DateOf(Get(x.Item2, "EntryDate"));
                decimal net = ToDecimal(Get(x.Item2, "NetAmt")), spot = new[] { "CashAmt", "ChequeAmt", "CreditCardAmt", "ThroughBankAmt" }.Sum(c => ToDecimal(Get(x.Item2, c)));
                bool debit = vendor ? a == "PDRN" || a == "PRTN" || a == "PYMT" : a == "SINV" || a == "SDRN";
                string name = vendor ? (a == "PINV" ? "Purchase" : a == "PCRN" ? "Credit Note" : a == "PYMT" ? "Payment" : "Debit Note") : (a == "SINV" ? "Sales" : a == "SDRN" ? "Debit Note" : a.StartsWith("R") ? "Receipt" : "Credit Note");
                if (a == "PYMT" || a.StartsWith("R")) { r.Add(Tuple.Create(name, x.Item1, x.Item2, date, debit ? ToDecimal(Get(x.Item2, "TotalAmt")) : 0m, debit ? 0m : ToDecimal(Get(x.Item2, "TotalAmt")))); continue; }
                r.Add(Tuple.Create(name, x.Item1, x.Item2, date, debit ? net : 0m, debit ? 0m : net));
                if (spot != 0) r.Add(Tuple.Create(debit ? (vendor ? "Receipt" : "Receipt") : "Payment", x.Item1, x.Item2, date, debit ? 0m : spot, debit ? spot : 0m));
            }
            var opening = Table(vendor ? "tblPayables_Trn" : "tblReceivables_Trn");
            foreach (DataRow b in opening.Rows.Cast<DataRow>().Where(b => ToLong(b["FKPartyID"]) == party && In(locations, b["FKLocationID"])))
            {
                bool bill = ToLong(b["FKInvSrID"]) != -2;
                r.Add(Tuple.Create("Opening Balance", (Tran)null, b, DateOf(b["InvDate"]), bill != vendor ? ToDecimal(b["DueAmt"]) : 0m, bill != vendor ? 0m : ToDecimal(b["DueAmt"])));
            }
            return r;
        }

        /// <summary>The financial summary of a customer (vendor) for a period (@CustomerID | @VendorID, @FromDate, @ToDate, @LocationFilter | @FilterLocation):
        /// Order, Tran, Debit, Credit: the Opening Balance (the opening bills and the moves before the period, net), each kind of move in the
        /// period, their Total and the Closing Balance.</summary>
        void DueFinancial(bool vendor, long party, DateTime from, DateTime to, List<string> locations)
        {
            var moves = DueMoves(vendor, party, locations);
            var r = new DataTable("Table");
            r.Columns.Add("Order", typeof(int)); r.Columns.Add("Tran", typeof(string)); r.Columns.Add("Debit", typeof(decimal)); r.Columns.Add("Credit", typeof(decimal));
            Func<Tuple<string, Tran, DataRow, DateTime, decimal, decimal>, bool> before = m => m.Item1 == "Opening Balance" || m.Item4.Date < from.Date;
            decimal open = moves.Where(before).Sum(m => m.Item5 - m.Item6), dr = Math.Max(open, 0), cr = Math.Max(-open, 0);
            r.Rows.Add(1, "Opening Balance", dr, cr);
            int order = 2;
            foreach (var kind in vendor ? new[] { "Purchase", "Credit Note", "Debit Note", "Payment", "Receipt" } : new[] { "Sales", "Debit Note", "Credit Note", "Receipt", "Payment" })
            {
                var these = moves.Where(m => m.Item1 == kind && !before(m) && (to == DateTime.MinValue || m.Item4.Date <= to.Date)).ToList();
                r.Rows.Add(order++, kind, these.Sum(m => m.Item5), these.Sum(m => m.Item6));
                dr += these.Sum(m => m.Item5); cr += these.Sum(m => m.Item6);
            }
            r.Rows.Add(order++, "Total", dr, cr);
            r.Rows.Add(order, "Closing Balance", Math.Max(dr - cr, 0), Math.Max(cr - dr, 0));
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The entries of one line of a financial summary (@FlagType as the query screens code it; O the opening's): Transaction (the
        /// alias), ID, FKSeriesID, EntryNo, EntryDate, RefNo, Debit, Credit.</summary>
        void DueFinancialDetail(bool vendor, long party, string flag, DateTime from, DateTime to)
        {
            var kinds = vendor ? new Dictionary<string, string> { { "P", "Purchase" }, { "C", "Credit Note" }, { "D", "Debit Note" }, { "R", "Payment" }, { "O", "Opening Balance" }, { "J", "Job Work" } }
                : new Dictionary<string, string> { { "S", "Sales" }, { "C", "Credit Note" }, { "D", "Debit Note" }, { "R", "Receipt" }, { "O", "Opening Balance" }, { "P", "Payment" } };
            string kind; kinds.TryGetValue(flag, out kind);
            var r = new DataTable("Table");
            foreach (var c in new[] { "Transaction", "EntryNo", "RefNo" }) r.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "ID", "FKSeriesID" }) r.Columns.Add(c, typeof(long));
            r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("Debit", typeof(decimal)); r.Columns.Add("Credit", typeof(decimal));
            foreach (var m in DueMoves(vendor, party, null).Where(m => kind == "Opening Balance" ? m.Item1 == kind || m.Item4.Date < from.Date
                : m.Item1 == kind && m.Item4.Date >= from.Date && (to == DateTime.MinValue || m.Item4.Date <= to.Date)).OrderBy(m => m.Item4))
            {
                bool entry = m.Item2 != null;
                r.Rows.Add(entry ? Alias(m.Item3) : "", entry ? EntryName(m.Item3) : TypeInfo.Text(m.Item3["InvNo"]), TypeInfo.Text(Get(m.Item3, vendor ? "VendorInvNo" : "RefNo")),
                    entry ? ToLong(m.Item3[m.Item2.Key]) : ToLong(m.Item3[Pk(m.Item3.Table)]), entry ? ToLong(Get(m.Item3, "FKSeriesID")) : ToLong(m.Item3["FKInvSrID"]), m.Item4, m.Item5, m.Item6);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>A customer's (vendor's) entries of the period by transaction: Order, Transaction (its name), TranAlias, Bills, GrossAmt, TaxAmt, AdjAmt, NetAmt.</summary>
        void DueTranSummary(bool vendor, long party, List<string> names, DateTime from, DateTime to, List<string> locations)
        {
            var r = new DataTable("Table");
            r.Columns.Add("Order", typeof(int)); r.Columns.Add("Transaction", typeof(string)); r.Columns.Add("TranAlias", typeof(string)); r.Columns.Add("Bills", typeof(int));
            foreach (var c in new[] { "GrossAmt", "TaxAmt", "AdjAmt", "NetAmt" }) r.Columns.Add(c, typeof(decimal));
            var side = vendor ? PurFamily : SaleFamily;
            foreach (var g in DueEntries(vendor, party, names, from, to, locations).GroupBy(x => Alias(x.Item2)).OrderBy(g => Array.IndexOf(side, g.Key)))
                r.Rows.Add(Array.IndexOf(side, g.Key) + 1, SeriesTranName(ToLong(Get(g.First().Item2, "FKSeriesID"))), g.Key, g.Count(), g.Sum(x => ToDecimal(Get(x.Item2, "GrossAmt"))),
                    g.Sum(x => ToDecimal(Get(x.Item2, "TaxAmt"))), g.Sum(x => ToDecimal(Get(x.Item2, "AdjAmt"))), g.Sum(x => ToDecimal(Get(x.Item2, g.Key == "RCPT" || g.Key == "RCPH" || g.Key == "PYMT" ? "TotalAmt" : "NetAmt"))));
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>A customer's (vendor's) entries of one transaction (its alias or name) in the period: TranName (the alias), ID, FKSeriesID,
        /// EntryNo, EntryDate, RefNo and the entry's amounts (GrossAmt, TaxAmt, AdjAmt, NetAmt).</summary>
        void DueTranDetail(bool vendor, long party, List<string> names, string tran, DateTime from, DateTime to)
        {
            var r = new DataTable("Table");
            foreach (var c in new[] { "TranName", "EntryNo", "RefNo" }) r.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "ID", "FKSeriesID" }) r.Columns.Add(c, typeof(long));
            r.Columns.Add("EntryDate", typeof(DateTime));
            foreach (var c in new[] { "GrossAmt", "TaxAmt", "AdjAmt", "NetAmt" }) r.Columns.Add(c, typeof(decimal));
            foreach (var x in DueEntries(vendor, party, names, from, to, null).Where(x => Alias(x.Item2) == tran || string.Equals(SeriesTranName(ToLong(Get(x.Item2, "FKSeriesID"))), tran, StringComparison.OrdinalIgnoreCase)))
                r.Rows.Add(Alias(x.Item2), EntryName(x.Item2), TypeInfo.Text(Get(x.Item2, vendor ? "VendorInvNo" : "RefNo")), ToLong(x.Item2[x.Item1.Key]), ToLong(Get(x.Item2, "FKSeriesID")), Get(x.Item2, "EntryDate"),
                    ToDecimal(Get(x.Item2, "GrossAmt")), ToDecimal(Get(x.Item2, "TaxAmt")), ToDecimal(Get(x.Item2, "AdjAmt")), ToDecimal(Get(x.Item2, x.Item2.Table.Columns.Contains("NetAmt") && ToDecimal(Get(x.Item2, "NetAmt")) != 0 ? "NetAmt" : "TotalAmt")));
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The lines of a customer's (vendor's) entries of the aliases given in the period, of the products listed (all for none): with
        /// the entry (TranName its alias, ID, FKSeriesID, EntryNo, EntryDate) and the line's product, lot and amounts (Amount its value).</summary>
        List<Tuple<Tran, DataRow, DataRow>> PartyLines(bool vendor, long party, List<string> names, DateTime from, DateTime to, List<string> products, List<string> locations, params string[] aliases)
        {
            var r = new List<Tuple<Tran, DataRow, DataRow>>();
            foreach (var x in DueEntries(vendor, party, names, from, to, locations, aliases))
                foreach (var element in new[] { "Detail", "ReturnDtl" })
                {
                    var tb = TranTable(x.Item1, element, false);
                    if (tb == null || !tb.Columns.Contains("FKProdID")) continue;
                    foreach (DataRow l in tb.Rows.Cast<DataRow>().Where(l => ToLong(l[x.Item1.Link]) == ToLong(x.Item2[x.Item1.Key]) && ToLong(l["FKProdID"]) > 0 && In(products, l["FKProdID"])))
                        r.Add(Tuple.Create(x.Item1, x.Item2, l));
                }
            return r;
        }

        void DueLineDetail(bool vendor, long party, List<string> names, string alias, DateTime from, DateTime to, List<string> products)
        {
            var r = new DataTable("Table");
            foreach (var c in new[] { "TranName", "EntryNo", "NameToDisplay", "Batch", "Color", "UniqueID", "Lot" }) r.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "ID", "FKSeriesID", "SrNo", "FKProdID", "FKLotID" }) r.Columns.Add(c, typeof(long));
            r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("IsUniqueIDApplied", typeof(bool));
            foreach (var c in new[] { "MRP", "Qty", "FreeQty", "Rate", "Amount" }) r.Columns.Add(c, typeof(decimal));
            var prods = Table("tblProd_Mas");
            foreach (var x in PartyLines(vendor, party, names, from, to, products, null, alias))
            {
                var p = Row(prods, x.Item3["FKProdID"]);
                r.Rows.Add(Alias(x.Item2), EntryName(x.Item2), TypeInfo.Text(Get(x.Item3, "NameToDisplay")) != "" ? TypeInfo.Text(x.Item3["NameToDisplay"]) : p == null ? "" : TypeInfo.Text(p["NameToDisplay"]),
                    TypeInfo.Text(Get(x.Item3, "Batch")), TypeInfo.Text(Get(x.Item3, "Color")), TypeInfo.Text(Get(x.Item3, "UniqueID")), TypeInfo.Text(Get(x.Item3, "FKLotID")),
                    ToLong(x.Item2[x.Item1.Key]), ToLong(Get(x.Item2, "FKSeriesID")), ToLong(Get(x.Item3, "SrNo")), ToLong(x.Item3["FKProdID"]), ToLong(Get(x.Item3, "FKLotID")), Get(x.Item2, "EntryDate"),
                    p != null && TypeInfo.ToBool(Get(p, "IsUniqueIDApplied")), ToDecimal(Get(x.Item3, "MRP")), ToDecimal(Get(x.Item3, "Qty")), ToDecimal(Get(x.Item3, "FreeQty")), ToDecimal(Get(x.Item3, "Rate")), DueLineAmt(x.Item3));
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The products of a customer's (vendor's) lines of the period, each with the quantity (in its first unit, free too) and value of
        /// its invoices, returns, replacements and notes (the columns named by prefix + Inv/Rtn/Repl/note + Qty/Amt), Select unticked.</summary>
        void DueProducts(bool vendor, long party, List<string> names, DateTime from, DateTime to, List<string> products, List<string> locations)
        {
            string pre = vendor ? "Purchase" : "Sales";
            var kinds = vendor ? new[] { "PINV:Inv", "PRTN:Rtn", "PGRN:Repl", "PDRN:DrNote" } : new[] { "SINV:Inv", "SRTN:Rtn", "SGRN:Repl", "SCRN:CrNote" };
            var lines = PartyLines(vendor, party, names, from, to, products, locations, kinds.Select(k => k.Split(':')[0]).ToArray());
            var prods = Table("tblProd_Mas");
            var r = new DataTable("Table");
            r.Columns.Add("Select", typeof(bool)); r.Columns.Add("PKProdID", typeof(long)); r.Columns.Add("FKProdID", typeof(long));
            foreach (var c in new[] { "NameToDisplay", "ProdAlias", "Brand", "Strength", "Category", "Unit" }) r.Columns.Add(c, typeof(string));
            r.Columns.Add("IsVirtual", typeof(bool));
            foreach (var k in kinds) { r.Columns.Add(pre + k.Split(':')[1] + "Qty", typeof(decimal)); r.Columns.Add(pre + k.Split(':')[1] + "Amt", typeof(decimal)); }
            foreach (var g in lines.GroupBy(x => ToLong(x.Item3["FKProdID"])))
            {
                var p = Row(prods, g.Key);
                var row = r.NewRow();
                row["Select"] = false; row["PKProdID"] = row["FKProdID"] = g.Key; row["IsVirtual"] = p != null && TypeInfo.ToBool(Get(p, "IsVirtual"));
                foreach (var c in new[] { "NameToDisplay", "ProdAlias", "Brand", "Strength", "Category" }) row[c] = p == null ? "" : TypeInfo.Text(Get(p, c));
                row["Unit"] = p == null ? "" : TypeInfo.Text(Get(p, "Unit1"));
                foreach (var k in kinds.Select(k => k.Split(':')))
                {
                    row[pre + k[1] + "Qty"] = g.Where(x => Alias(x.Item2) == k[0]).Sum(x => LineQty(x.Item3));
                    row[pre + k[1] + "Amt"] = g.Where(x => Alias(x.Item2) == k[0]).Sum(x => DueLineAmt(x.Item3));
                }
                r.Rows.Add(row);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>A customer's details as its query lists them: the saved customer's own row, else (a walk-in, id 0) each name of the sales
        /// entries that begins with the name typed, with the entry's address and phone; Select unticked.</summary>
        void DueWalkIn(long id, string name)
        {
            var r = new DataTable("Table");
            r.Columns.Add("Select", typeof(bool));
            foreach (var c in new[] { "Customer", "Address", "Phone1", "Phone2", "Email", "Station" }) r.Columns.Add(c, typeof(string));
            r.Columns.Add("CreditDays", typeof(int)); r.Columns.Add("CurrentBal", typeof(decimal));
            var tb = Master("Customer");
            var c0 = Row(tb, id);
            if (c0 != null) r.Rows.Add(false, TypeInfo.Text(c0[NameColumn(tb)]), TypeInfo.Text(c0["Address"]), TypeInfo.Text(c0["Phone1"]), TypeInfo.Text(c0["Phone2"]), TypeInfo.Text(c0["Email"]),
                DueName("Station", ToLong(c0["FKStationID"])), (int)ToLong(c0["CreditDays"]), ToDecimal(Get(c0, "CurrentBal")));
            else if (name.Trim() != "")
                foreach (var g in Trans.Where(x => x.Aliases.Contains("SINV")).SelectMany(x => Entries(x)).Where(e => TypeInfo.Text(Get(e, "Party")).Trim().StartsWith(name.Trim(), StringComparison.OrdinalIgnoreCase))
                    .GroupBy(e => TypeInfo.Text(e["Party"]).Trim(), StringComparer.OrdinalIgnoreCase))
                    r.Rows.Add(false, g.Key, TypeInfo.Text(Get(g.Last(), "Address")), TypeInfo.Text(Get(g.Last(), "Phone1")), TypeInfo.Text(Get(g.Last(), "Phone2")), TypeInfo.Text(Get(g.Last(), "EMail")), TypeInfo.Text(Get(g.Last(), "Station")), 0, 0m);
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// An account's voucher lines (@AccID, all for 0; @FrmDate, @ToDate; @FKLocationID; @FKSeriesID: the series ticked; @FrmVoucherNo, @ToVoucherNo;
        /// @FrmDebitAmt..@ToCreditAmt where a To is given; @Narration: words the narration holds (@NarFilter: how, Like, as the account query
        /// and the account transactions send it); @OrderBy V voucher, A account, D date,
        /// G group, M month): each line of the vouchers and the entries' postings (their Voucher_Dtl) neither drafts nor cancelled, with its voucher
        /// (FKVoucherID, FKSeriesID, Entry No, Entry Date, Voucher Type, TranAlias), account and group, Amount Dr / Amount Cr, Datetime its month;
        /// the account's opening (its opening balance at the location, with what it posted before FrmDate) and current (to ToDate) balance on
        /// its first line (DrOpBal, CrOpBal, DrCurrBal, CrCurrBal).
        /// </summary>
        void DueAccountLines(Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, string> text = key => TypeInfo.Text(val(key)).Trim();
            DateTime from = DateOf(val("FrmDate")), to = DateOf(val("ToDate"));
            long account = ToLong(val("AccID")), location = ToLong(val("FKLocationID"));
            var series = Listed(val("FKSeriesID"));
            var accounts = Master("Ledger");
            var lines = new List<Tuple<DataRow, DataRow, decimal, decimal>>();
            foreach (var tr in Trans)
            {
                DataTable main = TranTable(tr, "Transaction", false), vd = TranTable(tr, "Voucher_Dtl", false);
                if (main == null || vd == null || !vd.Columns.Contains("FKAccountID") || !vd.Columns.Contains(tr.Link)) continue;
                var entries = main.Rows.Cast<DataRow>().Where(Open).ToDictionary(e => ToLong(e[tr.Key]));
                foreach (DataRow l in vd.Rows)
                {
                    DataRow e;
                    if (!entries.TryGetValue(ToLong(l[tr.Link]), out e) || account > 0 && ToLong(l["FKAccountID"]) != account || location > 0 && ToLong(Get(l, "FKLocationID")) > 0 && ToLong(Get(l, "FKLocationID")) != location) continue;
                    bool dr = TypeInfo.Text(Get(l, "VoucherAmtCrDr")).Trim().StartsWith("D", StringComparison.OrdinalIgnoreCase);
                    decimal debit = ToDecimal(Get(l, "Debit")) != 0 || ToDecimal(Get(l, "Credit")) != 0 ? ToDecimal(Get(l, "Debit")) : dr ? Math.Abs(ToDecimal(Get(l, "VoucherAmt"))) : 0;
                    decimal credit = ToDecimal(Get(l, "Debit")) != 0 || ToDecimal(Get(l, "Credit")) != 0 ? ToDecimal(Get(l, "Credit")) : dr ? 0 : Math.Abs(ToDecimal(Get(l, "VoucherAmt")));
                    lines.Add(Tuple.Create(e, l, debit, credit));
                }
            }
            Func<decimal, decimal, object, bool> within = (v, lo, hi) => ToDecimal(hi) <= 0 || v >= lo && v <= ToDecimal(hi);
            string words = text("Narration");
            var kept = lines.Where(x => (to == DateTime.MinValue || DateOf(Get(x.Item1, "EntryDate")).Date <= to.Date) && (from == DateTime.MinValue || DateOf(Get(x.Item1, "EntryDate")).Date >= from.Date)
                && In(series, Get(x.Item1, "FKSeriesID")) && (text("FrmVoucherNo") == "" || ToLong(Get(x.Item1, "EntryNo")) >= ToLong(val("FrmVoucherNo"))) && (text("ToVoucherNo") == "" || ToLong(val("ToVoucherNo")) <= 0 || ToLong(Get(x.Item1, "EntryNo")) <= ToLong(val("ToVoucherNo")))
                && within(x.Item3, ToDecimal(val("FrmDebitAmt")), val("ToDebitAmt")) && within(x.Item4, ToDecimal(val("FrmCreditAmt")), val("ToCreditAmt"))
                && (words == "" || (TypeInfo.Text(Get(x.Item2, "VoucherNarration")) + " " + TypeInfo.Text(Get(x.Item1, "VoucherNarration"))).IndexOf(words, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            char order = (text("OrderBy") + "V")[0];
            Func<Tuple<DataRow, DataRow, decimal, decimal>, DataRow> acc = x => Row(accounts, x.Item2["FKAccountID"]);
            var sorted = kept.OrderBy(x => order == 'A' ? TypeInfo.Text(acc(x) == null ? "" : acc(x)["Account"]) : order == 'G' ? DueName("AccGroup", acc(x) == null ? 0 : ToLong(acc(x)["FKAccGrpID"])) : "")
                .ThenBy(x => ToLong(x.Item2["FKAccountID"])).ThenBy(x => DateOf(Get(x.Item1, "EntryDate"))).ThenBy(x => ToLong(Get(x.Item1, "FKSeriesID"))).ThenBy(x => ToLong(Get(x.Item1, "EntryNo"))).ToList();
            if (order != 'A' && order != 'G') sorted = kept.OrderBy(x => DateOf(Get(x.Item1, "EntryDate"))).ThenBy(x => ToLong(Get(x.Item1, "FKSeriesID"))).ThenBy(x => ToLong(Get(x.Item1, "EntryNo"))).ToList();
            var r = new DataTable("Table");
            foreach (var c in new[] { "Voucher Type", "Entry No", "Account", "AccountGroup", "Narration", "TranAlias", "Datetime" }) r.Columns.Add(c, typeof(string));
            r.Columns.Add("Entry Date", typeof(DateTime));
            foreach (var c in new[] { "Amount Dr", "Amount Cr", "DrOpBal", "CrOpBal", "DrCurrBal", "CrCurrBal" }) r.Columns.Add(c, typeof(decimal));
            foreach (var c in new[] { "FKVoucherID", "FKSeriesID", "FKAccountID", "FKAccGrpID" }) r.Columns.Add(c, typeof(long));
            var seen = new HashSet<long>();
            foreach (var x in sorted)
            {
                var a = acc(x); long id = ToLong(x.Item2["FKAccountID"]);
                DateTime date = DateOf(Get(x.Item1, "EntryDate"));
                var row = r.NewRow();
                row["Voucher Type"] = SeriesTranName(ToLong(Get(x.Item1, "FKSeriesID"))); row["Entry No"] = EntryName(x.Item1); row["Account"] = a == null ? "" : TypeInfo.Text(a["Account"]);
                row["FKAccGrpID"] = a == null ? 0 : ToLong(a["FKAccGrpID"]); row["AccountGroup"] = DueName("AccGroup", (long)row["FKAccGrpID"]);
                row["Narration"] = TypeInfo.Text(Get(x.Item2, "VoucherNarration")) != "" ? TypeInfo.Text(x.Item2["VoucherNarration"]) : TypeInfo.Text(Get(x.Item1, "VoucherNarration"));
                row["TranAlias"] = Alias(x.Item1); row["Datetime"] = date.ToString("MMM yyyy", Inv); row["Entry Date"] = date; row["Amount Dr"] = x.Item3; row["Amount Cr"] = x.Item4;
                row["FKVoucherID"] = ToLong(x.Item1[x.Item1.Table.Columns.Contains("PKVoucherID") ? "PKVoucherID" : Pk(x.Item1.Table)]); row["FKSeriesID"] = ToLong(Get(x.Item1, "FKSeriesID")); row["FKAccountID"] = id;
                decimal op = (a == null ? 0 : -OpeningOf(a, location)) + lines.Where(y => ToLong(y.Item2["FKAccountID"]) == id && DateOf(Get(y.Item1, "EntryDate")).Date < from.Date).Sum(y => y.Item3 - y.Item4), cur = op + kept.Where(y => ToLong(y.Item2["FKAccountID"]) == id).Sum(y => y.Item3 - y.Item4);
                bool first = seen.Add(id);
                row["DrOpBal"] = first ? Math.Max(op, 0) : 0; row["CrOpBal"] = first ? Math.Max(-op, 0) : 0; row["DrCurrBal"] = first ? Math.Max(cur, 0) : 0; row["CrCurrBal"] = first ? Math.Max(-cur, 0) : 0;
                r.Rows.Add(row);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// A party's bills still due as on a date (uspGetPendingReceivables, uspGetPendingPayables: @FKPartyID, @DateUpto, @FKLocationID), as the Adjust
        /// Pending Bills screen adjusts them: dsPendingBills' PendingBills (PKID, FKInvSrID: the bill; InvNo, InvDate, DueDate, NetAmt, DueAmt what is
        /// still due), CrDrFlag 1 a bill, -1 a credit note; ReceivedAmt 0 and ActDueAmt the due, Cleared unticked, to be entered; by location and date.
        /// </summary>
        void DuePending(bool vendor, long party, DateTime upto, long location)
        {
            var r = new DataTable("PendingBills");
            foreach (var c in new[] { "PKID", "FKPartyID", "FKAccountID", "FKLocationID", "FKInvSrID" }) r.Columns.Add(c, typeof(long));
            foreach (var c in new[] { "Party", "Account", "StockLocation", "InvNo", "TranAlias", "Remarks" }) r.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "InvDate", "DueDate" }) r.Columns.Add(c, typeof(DateTime));
            foreach (var c in new[] { "NetAmt", "DueAmt", "ReceivedAmt", "PDCAmt", "ActDueAmt" }) r.Columns.Add(c, typeof(decimal));
            r.Columns.Add("CrDrFlag", typeof(int)); r.Columns.Add("Cleared", typeof(bool));
            var a = new DueAsk { To = upto };
            var masters = Master(vendor ? "Vendor" : "Customer");
            foreach (var d in PartyDues(vendor, upto, upto).Where(d => !d.Advance && d.Party == party && (location <= 0 || d.Location == location) && d.Left > 0).OrderBy(d => d.Location).ThenBy(d => d.Date).ThenBy(d => d.Id))
            {
                var p = Row(masters, d.Party);
                r.Rows.Add(d.Id, d.Party, d.Account, d.Location, d.Series, DueCell(d, "Party", a, p), DueCell(d, "Account", a, p), DueCell(d, "StockLocation", a, p), d.No, d.Alias, "",
                    d.Date, d.DueDate, d.Net, d.Left, 0m, d.Pdc, d.Left, d.Sign, false);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// The voucher export's adjustments (@FKSeriesID: the entries' series, all of the kind for 0; @MainID: one entry, all for null; @FromDate, @ToDate;
        /// @LocationID: the locations ticked): for each entry of the aliases dated in the period, each bill it paid or adjusted (notes: the entries'
        /// adjustments, AdjustmentsHdr; else the lines of receipts or payments and the advances adjusted): FKSeriesID and PKVoucherID (the entry),
        /// FKLocationID, EntryDate, EntryNo and RefNo (the bill's), the amount as PayAmt and RcptAmt.
        /// </summary>
        void DueAdjExport(Dictionary<string, Param> arg, string[] aliases, bool notes, bool purchase)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            long series = ToLong(val("FKSeriesID")), main = ToLong(val("MainID"));
            DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
            var locations = Listed(val("LocationID"));
            var opening = Table(purchase ? "tblPayables_Trn" : "tblReceivables_Trn");
            var r = new DataTable("Table");
            foreach (var c in new[] { "FKSeriesID", "PKVoucherID", "FKLocationID" }) r.Columns.Add(c, typeof(long));
            r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("EntryNo", typeof(string)); r.Columns.Add("RefNo", typeof(string));
            r.Columns.Add("PayAmt", typeof(decimal)); r.Columns.Add("RcptAmt", typeof(decimal));
            foreach (var kv in DueTakings().OrderBy(k => k.Key.Item2).ThenBy(k => k.Key.Item1))
                foreach (var x in kv.Value.Where(x => (x.Mode == "Adjustment") == notes && (series <= 0 || x.Series == series) && (main <= 0 || x.Id == main)))
                {
                    var e = DueEntry(x.Series, x.Id);
                    if (e == null || !aliases.Contains(Alias(e)) || !InPeriod(e, from, to) || !In(locations, Get(e, "FKLocationID"))) continue;
                    var bill = kv.Key.Item2 > 0 ? DueEntry(kv.Key.Item2, kv.Key.Item1) : Row(opening, kv.Key.Item1);
                    if (bill == null) continue;
                    r.Rows.Add(x.Series, x.Id, ToLong(Get(e, "FKLocationID")), Get(e, "EntryDate"), kv.Key.Item2 > 0 ? EntryName(bill) : TypeInfo.Text(bill["InvNo"]),
                        TypeInfo.Text(Get(bill, purchase ? "VendorInvNo" : "RefNo")), x.Amount, x.Amount);
                }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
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
