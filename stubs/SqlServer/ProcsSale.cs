// Stands in for Microsoft SQL Server: the procedures that the sale, receivable, service and CRM code (src/BL Sale, Receivable, Serv, CRM) calls,
// with the behaviour their callers imply.
//   What an entry takes from earlier ones (BL.Main.blTran's GetOrderListSP, GetChallanListSP, GetInvoiceListSP and the due
//   quantities): a line of an order, challan or invoice is due what it holds (TotalQty: quantity and free quantity in the
//   first unit) less what the lines of later entries took from it (those naming it by FK<Kind>ID, FK<Kind>SrID and <Kind>SrNo,
//   kept by ProcsTransactions.cs). uspSalesInvGetOrd, uspSalesInvGetChallan, uspSalesCrNoteGetInv: the lines of a party's
//   entries still due (as dsInvoiceList's InvList); uspGetDueQtyforDistChln, uspGetDueQtyforSalesRtn: a line's due quantity;
//   uspCheckRtnQtyAccInv: whether an invoice line is due the quantity a return adds; uspUpdateSalesOrderDueQty: the sales
//   orders' lines' DueQty written as so computed. The reference checks (uspSalesOrdIsExist, uspSalesCrNoteIsExist, the cheque
//   entries', uspChequeNoDeleteCheck): the entries that took lines of one, or name it.
//   Amounts: an invoice's due (uspGetRcptDueAmt), a party's advances (uspSalesInvGetReceipt), the receipts' auto adjustment
//   (uspRecieptAdjustDtl), a customer's balance and points, the cheques to deposit (uspChequesGetAll).
//   Conversions into sales invoices: orders (uspSalesOrdNoGet, uspSalesOrdToInv), challans (uspGetChallanList,
//   uspConvertChallanList), counter sales (uspGetCounterSalesTrnDtl, uspCounterSalesToInv). And the payment counter's history
//   and undo, the opening pending bills (tblReceivables_Trn, tblPayables_Trn), a customer's price list, the cheque book's
//   cheque, a promotion's duplicate check, the dynamic forms' auto-complete.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeSale(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            switch (n.ToLowerInvariant())
            {
                case "uspsalesinvgetord":
                    // (@FKPartyID, @FKLocationID): the party's sales orders' lines still due, at the user's locations.
                    Pending("SORD", "Order", arg);
                    return true;
                case "uspsalesinvgetchallan":
                    // (@FKPartyID, @UnidentifyVendorID, @OnlyAlreadyPurchased, @FKLocationID[, @FKAccommodationID]): the party's sales challans' lines still due.
                    Pending("SPSL", "Challan", arg);
                    return true;
                case "uspsalescrnotegetinv":
                    // (@FKPartyID, @FKLocationID, @InvoiceDate, @TranAlias, @FKProdID, @InvoiceNo | @FKSeriesID, @EntryNo): the party's sales
                    // invoices' lines not yet returned, of that date, product and number (or entry) when given.
                    Pending("SINV", "Invoice", arg);
                    return true;
                case "uspgetdueqtyfordistchln":
                case "uspgetdueqtyforsalesrtn":
                    // (@FKSeriesID, @PKID, @SrNo): what the challan's (or return's) line is still due, as the lines that take it name it.
                    Scalar("DueQty", DueQty(ToLong(val("FKSeriesID")), ToLong(val("PKID")), ToLong(val("SrNo")), "Challan"));
                    return true;
                case "uspcheckrtnqtyaccinv":
                    // (@FKSeriesID, @PKID, @SrNo, @QtyDiff -> @OutParam): 1 when the invoice's line is still due what the return adds.
                    SetOut(arg, "OutParam", DueQty(ToLong(val("FKSeriesID")), ToLong(val("PKID")), ToLong(val("SrNo")), "Invoice") >= ToDecimal(val("QtyDiff")) ? 1L : 0L);
                    return true;
                case "uspupdatesalesorderdueqty":
                    {
                        // (@FromDate, @ToDate): each line of the sales orders dated in the period keeps its due quantity (DueQty).
                        var tr = Trans.First(x => x.Aliases.Contains("SORD"));
                        DataTable main = TranTable(tr, "Transaction", false), lines = TranTable(tr, "Detail", false);
                        if (main != null && lines != null)
                        {
                            if (!lines.Columns.Contains("DueQty")) lines.Columns.Add("DueQty", typeof(decimal));
                            foreach (DataRow e in main.Rows.Cast<DataRow>().Where(x => InPeriod(x, DateOf(val("FromDate")), DateOf(val("ToDate")))))
                                foreach (DataRow l in lines.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == ToLong(e[tr.Key])))
                                    Set(l, lines.Columns["DueQty"], LineQty(l) - Taken("Order", ToLong(e["FKSeriesID"]), ToLong(e[tr.Key]), ToLong(l["SrNo"])));
                            s.Store.Changed(Db);
                        }
                        t.Done(done, 0x11, 0, 0xC5);
                        return true;
                    }
                case "uspsalesordisexist":
                case "uspsalescrnoteisexist":
                    // (@FKSeriesID, @PKID -> @OutParam): the entries whose lines took this order's (credit note's), "" when none.
                    SetOut(arg, "OutParam", TranRefs(Trans.First(x => x.Main == (n.ToLowerInvariant() == "uspsalesordisexist" ? "tblSalesOrd_Trn" : "tblSalesCrNote_Trn")), ToLong(val("FKSeriesID")), ToLong(val("PKID"))));
                    return true;
                case "uspchequereturnisexist":
                case "uspdishonourchqisexist":
                case "usprcptgetchequedeposit":
                case "usprcpthdrgetchequedeposit":
                    // (@FKSeriesID, @PKID -> @OutParam): the entries whose lines name this one by its series and ID (a cheque deposit's,
                    // dishonour's or return's line: the receipt or deposit of the cheque), "" when none.
                    SetOut(arg, "OutParam", string.Join(", ", Naming(ToLong(val("FKSeriesID")), ToLong(val("PKID"))).Select(EntryName).Distinct()));
                    return true;
                case "uspchequenodeletecheck":
                    // (@ChequeNo -> @OutParam): the entries that paid or received by this cheque number, "" when none.
                    SetOut(arg, "OutParam", string.Join(", ", Trans.SelectMany(tr => Entries(tr)).Where(e => TypeInfo.Text(Field(e, "ChequeNo")).Trim() != "" && TypeInfo.Text(Field(e, "ChequeNo")).Trim() == TypeInfo.Text(val("ChequeNo")).Trim()).Select(EntryName).Distinct()));
                    return true;
                case "uspprintcheque":
                    // (@MainID): the cheque book's cheque (tblChequeBook), as its master opens it.
                    Get("ChequeNo", arg);
                    return true;
                case "uspcheckduplicatepromotion":
                    // (@TableName, @ColumnName..2, @ColumnValue..2, @MainID, @MainValue): another promotion of the product, lot and name.
                    return ServeMasters("uspcheckdupbyfourcolumn", arg, ps);
                case "uspgetcustomercurrbal":
                    {
                        // (@CustomerID): the customer's balance as its master keeps it (CurrentBal, 0 when it keeps none).
                        var tb = Table("tblCustomer_Mas");
                        var row = tb.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(tb)]) == ToLong(val("CustomerID")));
                        Scalar("CurrentBal", ToDecimal(row == null ? null : Field(row, "CurrentBal")));
                        return true;
                    }
                case "uspgetpoints":
                    {
                        // (@FKCustomerID): the customer's points: those its sales invoices gave less those redeemed, and its adjustments.
                        long customer = ToLong(val("FKCustomerID"));
                        var adj = Db.Tables.Contains("tblPointsAdj_Mas") ? Db.Tables["tblPointsAdj_Mas"] : null;
                        Scalar("Points", Entries(Trans.First(x => x.Aliases.Contains("SINV")), "SINV").Where(e => ToLong(Field(e, "FKPartyID")) == customer).Sum(e => ToDecimal(Field(e, "Points")) - ToDecimal(Field(e, "RedumpPoints")))
                            + (adj == null ? 0 : adj.Rows.Cast<DataRow>().Where(x => ToLong(x["FKCustomerID"]) == customer).Sum(x => ToDecimal(x["Points"]))));
                        return true;
                    }
                case "usppricelisttrnget":
                    {
                        // (@MainID, @FKReferByID): the price list rows of the customer, or of the refer-by (tblPriceList_Mas).
                        var tb = Table("tblPriceList_Mas");
                        long party = ToLong(val("MainID")), refer = ToLong(val("FKReferByID"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(x => party > 0 && ToLong(Field(x, "FKPartyID")) == party || refer > 0 && ToLong(Field(x, "FKReferByID")) == refer));
                        return true;
                    }
                case "uspgetautocompletedata":
                    {
                        // (@DataTextField, @DataValueField, @DataTableName, @WhereClause, @OrderByClause, @PrefixText): the text and value
                        // of the table's rows whose text starts with the prefix, those the condition keeps, in its order.
                        var tb = Named(val("DataTableName"));
                        if (tb == null) throw new SqlError(208, "Invalid object name '" + TypeInfo.Text(val("DataTableName")) + "'.");
                        string text = TypeInfo.Text(val("DataTextField")), value = TypeInfo.Text(val("DataValueField")), where = TypeInfo.Text(val("WhereClause")).Trim(), order = TypeInfo.Text(val("OrderByClause")).Trim();
                        var r = new DataTable("Table"); r.Columns.Add(text, tb.Columns[text].DataType); if (value != text) r.Columns.Add(value, tb.Columns[value].DataType);
                        foreach (var x in tb.Select(where == "" ? null : where.Replace("!=", "<>"), order == "" ? Col(text) : order))
                            if (TypeInfo.Text(x[text]).StartsWith(TypeInfo.Text(val("PrefixText")), StringComparison.OrdinalIgnoreCase)) r.Rows.Add(r.Columns.Cast<DataColumn>().Select(c => x[c.ColumnName]).ToArray());
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspsalesinvgetreceipt":
                    {
                        // (@AccountID, @FKPartyID, @PostInAc): the party's receipts with an advance still to adjust: what a receipt took on
                        // account (its total less the bills its lines settled) less what entries adjusted of it (their AdvanceAdj lines).
                        var r = new DataTable("AdvanceAdjList");
                        foreach (var c in new[] { "PKID", "FKSeriesID" }) r.Columns.Add(c, typeof(long));
                        r.Columns.Add("EntryNo", typeof(string)); r.Columns.Add("EntryDate", typeof(DateTime));
                        foreach (var c in new[] { "TotalAmt", "RcvdAmt", "AdjAmt" }) r.Columns.Add(c, typeof(decimal));
                        r.Columns.Add("IsPDCApplied", typeof(long));
                        foreach (var tr in Trans.Where(x => x.Aliases.Contains("RCPT") || x.Aliases.Contains("RCPH")))
                            foreach (var e in Entries(tr).Where(x => ToLong(Field(x, "FKPartyID")) == ToLong(val("FKPartyID"))))
                            {
                                long id = ToLong(e[tr.Key]), series = ToLong(Field(e, "FKSeriesID"));
                                var lines = TranTable(tr, "Detail", false);
                                decimal total = ToDecimal(Field(e, "TotalAmt")), onAccount = total - (lines == null ? 0 : lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == id).Sum(l => ToDecimal(Field(l, "PayRcptAmt")) + ToDecimal(Field(l, "Rebate"))));
                                decimal left = onAccount - Trans.Select(x => TranTable(x, "AdvanceAdj", false)).Where(x => x != null && x.Columns.Contains("FKID"))
                                    .Sum(x => x.Rows.Cast<DataRow>().Where(a => ToLong(a["FKID"]) == id && ToLong(Field(a, "FKSeriesID")) == series).Sum(a => ToDecimal(Field(a, "Amount"))));
                                if (left > 0) r.Rows.Add(id, series, EntryName(e), Field(e, "EntryDate") ?? DBNull.Value, total, onAccount, left, 0L);
                            }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetrcptdueamt":
                    // (@SalesInvID, @SeriesID, @RcptByCreditCard): what the invoice is still due (RcptDue).
                    Scalar("DueAmt", RcptDue(ToLong(val("SalesInvID")), ToLong(val("SeriesID"))));
                    return true;
                case "uspsalesordnoget":
                    {
                        // (@CustomerID): the customer's sales orders with lines still due: OrderNo, PKSalesOrdID, FKSeriesID, EntryDate.
                        var r = new DataTable("Table");
                        r.Columns.Add("OrderNo", typeof(string)); r.Columns.Add("PKSalesOrdID", typeof(long)); r.Columns.Add("FKSeriesID", typeof(long)); r.Columns.Add("EntryDate", typeof(DateTime));
                        foreach (var e in DueLines("SORD", "Order").Select(x => x.Item1).Distinct().Where(e => ToLong(Field(e, "FKPartyID")) == ToLong(val("CustomerID"))))
                            r.Rows.Add(EntryName(e), ToLong(e["PKSalesOrdID"]), ToLong(e["FKSeriesID"]), Field(e, "EntryDate") ?? DBNull.Value);
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspsalesordtoinv":
                    {
                        // (@SalesOrd "id:series,...", @SeriesID, @InvoiceDate, @CustomerID, @AllowNearExpiredProd, @NoOfProdInInv -> @OutParam):
                        // sales invoices of the series taking the orders' lines still due, NoOfProdInInv lines each (all when 0), each line
                        // the oldest lot of its product holding stock at the order's location; their ids, each followed by a comma.
                        var picked = Pairs(val("SalesOrd"));
                        var due = DueLines("SORD", "Order").Where(x => picked.Contains(Tuple.Create(ToLong(x.Item1["PKSalesOrdID"]), ToLong(x.Item1["FKSeriesID"])))).ToList();
                        int each = (int)Math.Max(1, ToLong(val("NoOfProdInInv")) > 0 ? ToLong(val("NoOfProdInInv")) : due.Count);
                        var ids = new List<long>();
                        for (int i = 0; i < due.Count; i += each)
                            ids.Add(NewEntry("SINV", ToLong(val("SeriesID")), DateOf(val("InvoiceDate")), due.Skip(i).Take(each).ToList(), "Order"));
                        s.Store.Changed(Db);
                        SetOut(arg, "OutParam", string.Concat(ids.Select(x => x + ",")));
                        return true;
                    }
                case "uspgetchallanlist":
                    {
                        // (@FromDate, @ToDate, @PartyFilter, @mSeriesID): the sales challans dated in the period (of the parties listed) with
                        // lines still to invoice: TranName, EntryNo, EntryDate, Customer, NetAmt, FKSalesInvID, FKSeriesID.
                        var parties = TypeInfo.Text(val("PartyFilter")).Split(',', ':').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        var r = new DataTable("Table");
                        r.Columns.Add("TranName", typeof(string)); r.Columns.Add("EntryNo", typeof(long)); r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("Customer", typeof(string));
                        r.Columns.Add("NetAmt", typeof(decimal)); r.Columns.Add("FKSalesInvID", typeof(long)); r.Columns.Add("FKSeriesID", typeof(long));
                        foreach (var e in DueLines("SPSL", "Challan").Select(x => x.Item1).Distinct().Where(e => InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate"))) && (parties.Count == 0 || parties.Contains(ToLong(Field(e, "FKPartyID"))))))
                            r.Rows.Add("Sales Challan", ToLong(Field(e, "EntryNo")), Field(e, "EntryDate") ?? DBNull.Value, TypeInfo.Text(Field(e, "Party")), ToDecimal(Field(e, "NetAmt")), ToLong(e["PKSalesInvID"]), ToLong(e["FKSeriesID"]));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspconvertchallanlist":
                    {
                        // (@FilterInvoice "id series,...", @FilterCrNote, @InvDate, @FKUserID, @InvoiceNetAmt): each sales challan listed whose net
                        // amount is at least InvoiceNetAmt becomes a sales invoice of the first sales invoice series, dated InvDate, of its lines still due.
                        var picked = Pairs(val("FilterInvoice"));
                        var series = Table("tblSeries_Mas").Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x["TranAlias"]).Trim() == "SINV").Select(x => ToLong(x["PKSeriesID"])).DefaultIfEmpty(0).Min();
                        foreach (var g in DueLines("SPSL", "Challan").Where(x => picked.Contains(Tuple.Create(ToLong(x.Item1["PKSalesInvID"]), ToLong(x.Item1["FKSeriesID"]))) && ToDecimal(Field(x.Item1, "NetAmt")) >= ToDecimal(val("InvoiceNetAmt"))).GroupBy(x => x.Item1).ToList())
                            NewEntry("SINV", series, DateOf(val("InvDate")), g.ToList(), "Challan");
                        s.Store.Changed(Db); t.Done(done, 0x11, 0, 0xC3);
                        return true;
                    }
                case "uspgetcountersalestrndtl":
                    {
                        // (@EntryDate, @mType, @FKSeriesID): the counter sales of the series on the date (mType 1), or their lines (mType 2).
                        var tr = Trans.First(x => x.Aliases.Contains("SINV"));
                        var entries = Entries(tr).Where(e => ToLong(Field(e, "FKSeriesID")) == ToLong(val("FKSeriesID")) && DateOf(Field(e, "EntryDate")).Date == DateOf(val("EntryDate")).Date).ToList();
                        var lines = TranTable(tr, "Detail", true);
                        if (ToLong(val("mType")) == 1) Result(TranTable(tr, "Transaction", true), entries);
                        else Result(lines, lines.Rows.Cast<DataRow>().Where(l => entries.Any(e => ToLong(e[tr.Key]) == ToLong(l[tr.Link]))));
                        return true;
                    }
                case "uspcountersalestoinv":
                    {
                        // (@AddData, @NewFKSeriesID, @NewDate, @FKUserID, @OldFKSeriesID): the counter sales' lines ticked (Select), and all
                        // lines of the sales ticked, move into a new sales invoice of the new series on the new date (of the first one's
                        // party); a counter sale left with no line goes.
                        var tr = Trans.First(f => f.Aliases.Contains("SINV"));
                        DataTable main = TranTable(tr, "Transaction", true), lines = TranTable(tr, "Detail", true);
                        var xml = ReadRows(TypeInfo.Text(val("AddData")));
                        Func<string, IEnumerable<DataRow>> ticked = name => xml.Tables.Contains(name) && xml.Tables[name].Columns.Contains("Select") ? xml.Tables[name].Rows.Cast<DataRow>().Where(r => TypeInfo.ToBool(r["Select"])) : new DataRow[0];
                        var sales = ticked("Transaction").Select(r => ToLong(Field(r, "PKInvID"))).ToList();
                        var move = lines.Rows.Cast<DataRow>().Where(l => sales.Contains(ToLong(l[tr.Link])) || ticked("Detail").Any(r => ToLong(Field(r, "ID")) == ToLong(l[tr.Link]) && ToLong(Field(r, "SrNo")) == ToLong(l["SrNo"])))
                            .Select(l => Tuple.Create(main.Rows.Cast<DataRow>().First(e => ToLong(e[tr.Key]) == ToLong(l[tr.Link])), l, LineQty(l))).ToList();
                        if (move.Count > 0)
                        {
                            NewEntry("SINV", ToLong(val("NewFKSeriesID")), DateOf(val("NewDate")), move, null);
                            foreach (var m in move) lines.Rows.Remove(m.Item2);
                            foreach (var e in move.Select(m => m.Item1).Distinct().Where(e => !lines.Rows.Cast<DataRow>().Any(l => ToLong(l[tr.Link]) == ToLong(e[tr.Key]))).ToList()) main.Rows.Remove(e);
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, move.Count, 0xC3);
                        return true;
                    }
                case "uspgetpaymentcounterhistory":
                case "usppaymentcountercancel":
                    {
                        // The payment counter's payments, as uspPaymentCounterAddUpd keeps them: those of the user on the date (@Date,
                        // @FKUserID), each with its entry as FKID; uspPaymentCounterCancel (@FKID, @FKSeriesID) takes one back.
                        var tb = FamilyTables("PaymentCounter").FirstOrDefault();
                        var rows = tb == null ? new List<DataRow>() : tb.Rows.Cast<DataRow>().ToList();
                        if (n.ToLowerInvariant() == "usppaymentcountercancel")
                        {
                            foreach (var r in rows.Where(r => ToLong(Field(r, "ID")) == ToLong(val("FKID")) && ToLong(Field(r, "FKSeriesID")) == ToLong(val("FKSeriesID")))) tb.Rows.Remove(r);
                            s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC4);
                            return true;
                        }
                        var r2 = tb == null ? new DataTable("Table") : tb.Clone();
                        foreach (var r in rows.Where(r => ToLong(Field(r, "FKUserID")) == ToLong(val("FKUserID")) && (!tb.Columns.Contains("DATE_MODIFIED") || DateOf(r["DATE_MODIFIED"]).Date == DateOf(val("Date")).Date))) r2.ImportRow(r);
                        if (!r2.Columns.Contains("FKID")) r2.Columns.Add("FKID", typeof(long), r2.Columns.Contains("ID") ? "ID" : "");
                        t.Table(r2); t.Done(done, 0x11, r2.Rows.Count);
                        return true;
                    }
                case "uspchequesgetall":
                    {
                        // (@PDCDate, @FKSeriesID, @PKChequeDepositID): the cheques received (receipts by cheque) dated up to PDCDate that no
                        // other deposit holds: FKSeriesID, FKID (the receipt), its account, cheque number, date, amount and bank.
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "FKSeriesID", "FKID", "FKAccountID", "FKBankChequeID", "RefFKID", "RefFKSeriesID" }) r.Columns.Add(c, typeof(long));
                        foreach (var c in new[] { "AccountVal", "ChequeNo", "ChequeBank", "TranAlias" }) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("ChequeDate", typeof(DateTime)); r.Columns.Add("ChequeAmt", typeof(decimal));
                        DateTime upto = DateOf(val("PDCDate"));
                        foreach (var tr in Trans.Where(x => x.Aliases.Contains("RCPT") || x.Aliases.Contains("RCPH")))
                            foreach (var e in Entries(tr).Where(e => ToDecimal(Field(e, "ChequeAmt")) > 0 && (upto == DateTime.MinValue || DateOf(Field(e, "ChequeDate")).Date <= upto.Date)))
                            {
                                long id = ToLong(e[tr.Key]), series = ToLong(Field(e, "FKSeriesID"));
                                if (Naming(series, id).Any(d => d.Table.Columns.Contains("PKChequeDepositID") && ToLong(d["PKChequeDepositID"]) != ToLong(val("PKChequeDepositID")))) continue;
                                r.Rows.Add(series, id, ToLong(Field(e, "FKPostAccID")), ToLong(Field(e, "FKBankChequeID")), 0L, 0L, TypeInfo.Text(Field(e, "Account")), TypeInfo.Text(Field(e, "ChequeNo")), TypeInfo.Text(Field(e, "ChequeBank")),
                                    TypeInfo.Text(Field(e, "TranAlias")), Field(e, "ChequeDate") is DateTime ? e["ChequeDate"] : DBNull.Value, ToDecimal(Field(e, "ChequeAmt")));
                            }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usprecieptadjustdtl":
                    {
                        // (@ToDate, @LocationID, @strFilterSeries, @FKPartyID -> @OutParam): each receipt up to the date (at the location, of
                        // the series listed, of the party, where given) settles with what it holds on account the party's sales invoices still
                        // due, oldest first, in lines of its own (FKInvoiceID, FKInvoiceSrID, PayRcptAmt); 1 when done.
                        DateTime upto = DateOf(val("ToDate"));
                        var seriesList = TypeInfo.Text(val("strFilterSeries")).Split(',', '\'').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        var sale = Trans.First(x => x.Aliases.Contains("SINV"));
                        foreach (var tr in Trans.Where(x => x.Aliases.Contains("RCPT")))
                        {
                            var lines = TranTable(tr, "Detail", true);
                            foreach (var e in Entries(tr).Where(e => DateOf(Field(e, "EntryDate")).Date <= upto.Date && (ToLong(val("LocationID")) <= 0 || ToLong(Field(e, "FKLocationID")) == ToLong(val("LocationID")))
                                && (seriesList.Count == 0 || seriesList.Contains(ToLong(Field(e, "FKSeriesID")))) && (ToLong(val("FKPartyID")) <= 0 || ToLong(Field(e, "FKPartyID")) == ToLong(val("FKPartyID")))).ToList())
                            {
                                long id = ToLong(e[tr.Key]);
                                decimal left = ToDecimal(Field(e, "TotalAmt")) - lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == id).Sum(l => ToDecimal(Field(l, "PayRcptAmt")) + ToDecimal(Field(l, "Rebate")));
                                foreach (var inv in Entries(sale, "SINV").Where(x => ToLong(Field(x, "FKPartyID")) == ToLong(Field(e, "FKPartyID")) && DateOf(Field(x, "EntryDate")).Date <= upto.Date).OrderBy(x => DateOf(Field(x, "EntryDate"))).ThenBy(x => ToLong(x[sale.Key])))
                                {
                                    if (left <= 0) break;
                                    decimal owed = RcptDue(ToLong(inv[sale.Key]), ToLong(Field(inv, "FKSeriesID"))), pay = Math.Min(left, owed);
                                    if (pay <= 0) continue;
                                    var l = NewRow(lines);
                                    Put(l, tr.Link, id); Put(l, "ID", id); Put(l, "FKSeriesID", ToLong(Field(e, "FKSeriesID"))); Put(l, "SrNo", lines.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == id).Select(x => ToLong(Field(x, "SrNo"))).DefaultIfEmpty(0).Max() + 1);
                                    Put(l, "FKInvoiceID", ToLong(inv[sale.Key])); Put(l, "FKInvoiceSrID", ToLong(Field(inv, "FKSeriesID"))); Put(l, "InvoiceNo", EntryName(inv)); Put(l, "FKPartyID", ToLong(Field(e, "FKPartyID"))); Put(l, "PayRcptAmt", pay);
                                    lines.Rows.Add(l);
                                    left -= pay;
                                }
                            }
                        }
                        s.Store.Changed(Db);
                        SetOut(arg, "OutParam", 1L);
                        t.Done(done, 0x11, 0, 0xC5);
                        return true;
                    }
                case "uspinsertpendingbills":
                case "uspinsertpurpendingbills":
                    {
                        // (@AddData, @OutParam): a party's opening bills (dsPendingBills' PendingBills rows) kept in tblReceivables_Trn (a
                        // customer's) or tblPayables_Trn (a vendor's): a new one added, one edited kept, one deleted (ModeForm 2) taken away.
                        var tb = Table(n.ToLowerInvariant() == "uspinsertpendingbills" ? "tblReceivables_Trn" : "tblPayables_Trn");
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        long last = 0;
                        foreach (DataRow b in x.Tables.Contains("PendingBills") ? x.Tables["PendingBills"].Rows.Cast<DataRow>() : new DataRow[0])
                        {
                            var row = tb.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(b["PKID"]) > 0 && ToLong(r[Pk(tb)]) == ToLong(b["PKID"]));
                            if (b.Table.Columns.Contains("ModeForm") && ToLong(b["ModeForm"]) == 2) { if (row != null) tb.Rows.Remove(row); continue; }
                            if (row == null) { row = NewRow(tb); tb.Rows.Add(row); }
                            foreach (DataColumn c in b.Table.Columns) if (tb.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(tb)) Set(row, tb.Columns[c.ColumnName], b[c] is string && (string)b[c] == "" && tb.Columns[c.ColumnName].DataType != typeof(string) ? DBNull.Value : b[c]);
                            last = ToLong(row[Pk(tb)]);
                        }
                        SetOut(arg, "OutParam", last);
                        RecalPartyBal(tb.TableName == "tblPayables_Trn"); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspdeletependingbillssales":
                case "uspdeletependingbillspurchase":
                    {
                        // (@FKCustomerID | @FKVendorID, @AccountID, @PKID): the opening bill, or (PKID 0) all the party's of the account.
                        var tb = Table(n.ToLowerInvariant() == "uspdeletependingbillssales" ? "tblReceivables_Trn" : "tblPayables_Trn");
                        long party = ToLong(val("FKCustomerID") ?? val("FKVendorID")), account = ToLong(val("AccountID")), id = ToLong(val("PKID"));
                        var rows = tb.Rows.Cast<DataRow>().Where(r => id > 0 ? ToLong(r[Pk(tb)]) == id : ToLong(r["FKPartyID"]) == party && (account <= 0 || ToLong(r["FKAccountID"]) == account)).ToList();
                        foreach (var r in rows) tb.Rows.Remove(r);
                        SetOut(arg, "OutParam", (long)rows.Count);
                        RecalPartyBal(tb.TableName == "tblPayables_Trn"); t.Done(done, 0x11, rows.Count, 0xC4);
                        return true;
                    }
            }
            return false;
        }

        /// <summary>What an invoice is still due, as ProcsParties.cs' party dues have it: what it put on the party's account (its net amount
        /// less what it took itself in cash, cheque, card or through bank) less what the lines of receipts, payments and vouchers paid of it
        /// (PayRcptAmt and Rebate of the lines naming it by FKInvoiceID and FKInvoiceSrID) and the adjustments took (DueTakings).</summary>
        decimal RcptDue(long id, long series)
        {
            var tr = Trans.FirstOrDefault(x => Entries(x).Any(e => ToLong(e[x.Key]) == id && ToLong(Field(e, "FKSeriesID")) == series));
            if (tr == null) return 0;
            var d = new PartyDue { Id = id, Series = series };
            DueSettle(d, DueTakings(), DateTime.MaxValue, ' ');
            return DueOwed(Entries(tr).First(e => ToLong(e[tr.Key]) == id && ToLong(Field(e, "FKSeriesID")) == series), tr) - d.Settled - d.Pdc;
        }

        /// <summary>The (id, series) pairs a list names: "id series,..." with each padded to 20, or "id:series,...".</summary>
        static List<Tuple<long, long>> Pairs(object list)
        {
            return TypeInfo.Text(list).Split(',').Select(p => p.Split(new[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries)).Where(p => p.Length == 2)
                .Select(p => Tuple.Create(ToLong(p[0]), ToLong(p[1]))).ToList();
        }

        /// <summary>Sets column c of a row, adding the column (of the value's type) where its table has none.</summary>
        static void Put(DataRow r, string c, object v)
        {
            if (!r.Table.Columns.Contains(c)) r.Table.Columns.Add(c, v.GetType());
            Set(r, r.Table.Columns[c], v);
        }

        /// <summary>
        /// A new entry of the alias's family in a series (its next number), dated, with the header of the first entry its lines come
        /// from, and those lines (each with what it is due; a line of the whole quantity keeps its units, another takes the due in the
        /// first unit) naming where they came from as kind (none when null); an outward line without a lot takes the oldest of its
        /// product holding stock at the location. Its id.
        /// </summary>
        long NewEntry(string alias, long series, DateTime date, List<Tuple<DataRow, DataRow, decimal>> from, string kind)
        {
            var tr = Trans.First(x => x.Aliases.Contains(alias));
            DataTable main = TranTable(tr, "Transaction", true), lines = TranTable(tr, "Detail", true);
            var e = NewRow(main);
            long id = Convert.ToInt64(NextId(main, main.Columns[tr.Key]));
            foreach (DataColumn c in from[0].Item1.Table.Columns)
                if (main.Columns.Contains(c.ColumnName) && !new[] { tr.Key, "PKSalesOrdID", "DATE_MODIFIED", "DraftMode", "TrnStatus" }.Contains(c.ColumnName)) e[c.ColumnName] = from[0].Item1[c];
            e[tr.Key] = id;
            Put(e, "FKSeriesID", series); Put(e, "EntryNo", LastEntryNo(main, series, DateTime.MaxValue) + 1); Put(e, "EntryDate", date); Put(e, "TranAlias", SeriesAlias(series));
            if (main.Columns.Contains("Series")) e["Series"] = SeriesRow(series) == null ? "" : TypeInfo.Text(SeriesRow(series)["Series"]);
            main.Rows.Add(e);
            var lots = Db.Tables.Contains("tblProdLot_Dtl") ? Db.Tables["tblProdLot_Dtl"] : null;
            long sr = 0;
            foreach (var x in from)
            {
                var l = NewRow(lines);
                foreach (DataColumn c in x.Item2.Table.Columns) if (lines.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(lines)) l[c.ColumnName] = x.Item2[c];
                Put(l, tr.Link, id); Put(l, "ID", id); Put(l, "FKSeriesID", series); Put(l, "SrNo", ++sr);
                if (kind != null)
                {
                    Put(l, "FK" + kind + "ID", ToLong(x.Item2["ID"])); Put(l, "FK" + kind + "SrID", ToLong(Field(x.Item1, "FKSeriesID"))); Put(l, kind + "SrNo", ToLong(x.Item2["SrNo"]));
                    Put(l, "StockFlag", "O");
                }
                if (x.Item3 != LineQty(x.Item2)) { Put(l, "Qty", x.Item3); Put(l, "QtyUnit", "1"); Put(l, "FreeQty", 0m); }
                Put(l, "TotalQty", x.Item3);
                if (ToLong(Field(l, "FKLotID")) <= 0 && lots != null)
                {
                    var lot = lots.Rows.Cast<DataRow>().Where(y => ToLong(y["FKProdID"]) == ToLong(Field(l, "FKProdID"))).Select(y => ToLong(y[Pk(lots)])).OrderBy(y => y)
                        .FirstOrDefault(y => LotStock(y, ToLong(Field(e, "FKLocationID")), "TotalQty") > 0);
                    if (lot > 0) Put(l, "FKLotID", lot);
                }
                lines.Rows.Add(l);
            }
            return id;
        }

        static object Field(DataRow r, string c) { return r.Table.Columns.Contains(c) ? r[c] : null; }

        /// <summary>The entries of family tr (of the aliases given, where its table holds several), not drafts nor cancelled.</summary>
        IEnumerable<DataRow> Entries(Tran tr, params string[] aliases)
        {
            var main = TranTable(tr, "Transaction", false);
            return main == null ? new List<DataRow>() : main.Rows.Cast<DataRow>().Where(e => (aliases.Length == 0 || TypeInfo.Text(Field(e, "TranAlias")).Trim() == "" || aliases.Contains(TypeInfo.Text(Field(e, "TranAlias")).Trim()))
                && !TypeInfo.ToBool(Field(e, "DraftMode")) && TypeInfo.Text(Field(e, "TrnStatus")).Trim() != "I").ToList();
        }

        /// <summary>The entries of other families whose lines name entry id of a series by their FKSeriesID and ID.</summary>
        IEnumerable<DataRow> Naming(long series, long id)
        {
            string alias = SeriesAlias(series);
            foreach (var tr in Trans.Where(x => !x.Aliases.Contains(alias)))
            {
                DataTable lines = TranTable(tr, "Detail", false), main = TranTable(tr, "Transaction", false);
                if (lines == null || main == null || !lines.Columns.Contains("ID") || !lines.Columns.Contains("FKSeriesID")) continue;
                foreach (DataRow l in lines.Rows.Cast<DataRow>().Where(l => ToLong(l["ID"]) == id && ToLong(l["FKSeriesID"]) == series))
                {
                    var e = main.Rows.Cast<DataRow>().FirstOrDefault(m => ToLong(m[tr.Key]) == ToLong(l[tr.Link]));
                    if (e != null) yield return e;
                }
            }
        }

        static decimal ToDecimal(object v)
        {
            decimal d; return v != null && !(v is DBNull) && decimal.TryParse(TypeInfo.Text(v).Trim(), System.Globalization.NumberStyles.Float, Inv, out d) ? d : 0;
        }

        /// <summary>What the lines of the entries took from line SrNo of entry id of a series: those naming it as their order, challan or invoice (kind).</summary>
        decimal Taken(string kind, long series, long id, long srNo)
        {
            decimal sum = 0;
            foreach (var tr in Trans)
                foreach (var element in new[] { "Detail", "ReturnDtl" })
                {
                    var tb = TranTable(tr, element, false);
                    if (tb == null || !new[] { "FK" + kind + "ID", "FK" + kind + "SrID", kind + "SrNo" }.All(tb.Columns.Contains)) continue;
                    sum += tb.Rows.Cast<DataRow>().Where(l => ToLong(l["FK" + kind + "ID"]) == id && ToLong(l["FK" + kind + "SrID"]) == series && ToLong(l[kind + "SrNo"]) == srNo).Sum(l => LineQty(l));
                }
            return sum;
        }

        /// <summary>What the replacement notes' returns took from line srNo of return id of a series (family own): those naming it by their
        /// ID, FKSeriesID and SrNo, as the note copies them from the return (blTran.AssignReturnDetails).</summary>
        decimal Replaced(Tran own, long series, long id, long srNo)
        {
            return Trans.Where(tr => tr != own).Select(tr => TranTable(tr, "ReturnDtl", false)).Where(tb => tb != null && new[] { "ID", "FKSeriesID", "SrNo" }.All(tb.Columns.Contains))
                .Sum(tb => tb.Rows.Cast<DataRow>().Where(l => ToLong(l["ID"]) == id && ToLong(l["FKSeriesID"]) == series && ToLong(l["SrNo"]) == srNo).Sum(l => LineQty(l)));
        }

        /// <summary>What line SrNo of entry id of a series (of the family its alias names) is still due, as the lines that take it as kind name it.</summary>
        decimal DueQty(long series, long id, long srNo, string kind)
        {
            var sr = SeriesRow(series);
            var tr = sr == null ? null : Trans.FirstOrDefault(x => x.Aliases.Contains(TypeInfo.Text(sr["TranAlias"]).Trim()));
            var lines = tr == null ? null : TranTable(tr, "Detail", false);
            var line = lines == null ? null : lines.Rows.Cast<DataRow>().FirstOrDefault(l => ToLong(l[tr.Link]) == id && ToLong(l["SrNo"]) == srNo);
            return line == null ? 0 : LineQty(line) - Taken(kind, series, id, srNo);
        }

        /// <summary>The lines of the entries of an alias (its family's) still due what later entries take of them as kind: entry, line, due
        /// (a standing order's line, DocType S, is due all it holds each time); a return's, also less what replacement notes took (Replaced);
        /// an order's line the order verification cleared (ClearFlag) is due no more.</summary>
        IEnumerable<Tuple<DataRow, DataRow, decimal>> DueLines(string alias, string kind, bool replaced = false)
        {
            var tr = Trans.First(x => x.Aliases.Contains(alias));
            var lines = TranTable(tr, "Detail", false);
            if (lines == null) yield break;
            foreach (var e in Entries(tr, alias).OrderBy(x => ToLong(x[tr.Key])))
            {
                bool standing = TypeInfo.Text(Field(e, "DocType")).Trim() == "S";
                foreach (var l in lines.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == ToLong(e[tr.Key])).OrderBy(x => ToLong(x["SrNo"])))
                {
                    decimal due = LineQty(l) - Taken(kind, ToLong(Field(e, "FKSeriesID")), ToLong(e[tr.Key]), ToLong(l["SrNo"]))
                        - (replaced ? Replaced(tr, ToLong(Field(e, "FKSeriesID")), ToLong(e[tr.Key]), ToLong(l["SrNo"])) : 0);
                    if ((due > 0 || standing) && TypeInfo.Text(Field(l, "ClearFlag")).Trim() == "") yield return Tuple.Create(e, l, standing ? LineQty(l) : due);
                }
            }
        }

        /// <summary>
        /// The lines of a party's entries of an alias (SORD, SPSL, SINV) still due, as dsInvoiceList's InvList reads them: the line's
        /// own columns, the entry (ID, FKSeriesID, its number as <Kind>No, its date as <Kind>Date, DocType) and DueQty. Entries at the
        /// locations listed (@FKLocationID, all when none); @InvoiceDate, @FKProdID, @InvoiceNo, @FKSeriesID and @EntryNo, where
        /// given, keep the entries of that date, number or entry and the lines of that product. With name (Return): the lines keep lets
        /// through, less what replacement notes took, their number also as <name>No, their date as <name>Date.
        /// </summary>
        void Pending(string alias, string kind, Dictionary<string, Param> arg, string name = null, Func<DataRow, bool> keep = null)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var tr = Trans.First(x => x.Aliases.Contains(alias));
            var lines = TranTable(tr, "Detail", false);
            var r = new DataTable("InvList");
            if (lines != null) foreach (DataColumn c in lines.Columns) r.Columns.Add(c.ColumnName, c.DataType).ExtendedProperties["Scale"] = c.ExtendedProperties["Scale"];
            foreach (var c in new[] { "ID", "FKSeriesID", "SrNo" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(long));
            foreach (var c in new[] { kind + "No", (name ?? kind) + "No", "DocType" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(string));
            foreach (var c in new[] { kind + "Date", (name ?? kind) + "Date" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(DateTime));
            if (!r.Columns.Contains("DueQty")) r.Columns.Add("DueQty", typeof(decimal));
            long party = ToLong(val("FKPartyID")), prod = ToLong(val("FKProdID")), series = ToLong(val("FKSeriesID")), no = ToLong(val("EntryNo"));
            var locations = TypeInfo.Text(val("FKLocationID")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
            DateTime date = DateOf(val("InvoiceDate"));
            string number = TypeInfo.Text(val("InvoiceNo")).Trim();
            foreach (var x in DueLines(alias, kind, name == "Return"))
            {
                DataRow e = x.Item1, l = x.Item2;
                if (keep != null && !keep(l)) continue;
                if (party > 0 && ToLong(Field(e, "FKPartyID")) != party || locations.Count > 0 && !locations.Contains(ToLong(Field(e, "FKLocationID"))) || prod > 0 && ToLong(l["FKProdID"]) != prod) continue;
                if (series > 0 && (ToLong(e["FKSeriesID"]) != series || ToLong(Field(e, "EntryNo")) != no) || number != "" && !string.Equals(EntryName(e), number, StringComparison.OrdinalIgnoreCase)) continue;
                if (date != DateTime.MinValue && DateOf(Field(e, "EntryDate")).Date != date.Date) continue;
                var row = r.NewRow();
                foreach (DataColumn c in lines.Columns) row[c.ColumnName] = l[c];
                row["ID"] = ToLong(e[tr.Key]); row["FKSeriesID"] = ToLong(e["FKSeriesID"]);
                row[kind + "No"] = row[(name ?? kind) + "No"] = EntryName(e); row["DocType"] = TypeInfo.Text(Field(e, "DocType"));
                if (Field(e, "EntryDate") is DateTime) row[kind + "Date"] = row[(name ?? kind) + "Date"] = e["EntryDate"];
                row["DueQty"] = x.Item3;
                r.Rows.Add(row);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }
    }
}
