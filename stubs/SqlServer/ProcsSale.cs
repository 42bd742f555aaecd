// Stands in for Microsoft SQL Server: the procedures that the sale, receivable, service and CRM code (006_BL Sale, Receivable, Serv, CRM) calls,
// with the behaviour their callers imply.
//   What an entry takes from earlier ones (BL.Main.blTran's GetOrderListSP, GetChallanListSP, GetInvoiceListSP and the due
//   quantities): a line of an order, challan or invoice is due what it holds (TotalQty: quantity and free quantity in the
//   first unit) less what the lines of later entries took from it (those naming it by FK<Kind>ID, FK<Kind>SrID and <Kind>SrNo,
//   kept by ProcsTransactions.cs). uspSalesInvGetOrd, uspSalesInvGetChallan, uspSalesCrNoteGetInv: the lines of a party's
//   entries still due (as dsInvoiceList's InvList); uspGetDueQtyforDistChln, uspGetDueQtyforSalesRtn: a line's due quantity;
//   uspCheckRtnQtyAccInv: whether an invoice line is due the quantity a return adds; uspUpdateSalesOrderDueQty: the sales
//   orders' lines' DueQty written as so computed. uspSalesOrdIsExist, uspSalesCrNoteIsExist: the entries that took lines of one.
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
            }
            return false;
        }

        static decimal ToDecimal(object v)
        {
            decimal d; return v != null && !(v is DBNull) && decimal.TryParse(TypeInfo.Text(v).Trim(), System.Globalization.NumberStyles.Float, Inv, out d) ? d : 0;
        }

        /// <summary>A line's quantity in the first unit, free quantity included (TotalQty, else Qty).</summary>
        static decimal LineQty(DataRow l)
        {
            return ToDecimal(l.Table.Columns.Contains("TotalQty") && !(l["TotalQty"] is DBNull) ? l["TotalQty"] : l.Table.Columns.Contains("Qty") ? l["Qty"] : null);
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

        /// <summary>What line SrNo of entry id of a series (of the family its alias names) is still due, as the lines that take it as kind name it.</summary>
        decimal DueQty(long series, long id, long srNo, string kind)
        {
            var sr = SeriesRow(series);
            var tr = sr == null ? null : Trans.FirstOrDefault(x => x.Aliases.Contains(TypeInfo.Text(sr["TranAlias"]).Trim()));
            var lines = tr == null ? null : TranTable(tr, "Detail", false);
            var line = lines == null ? null : lines.Rows.Cast<DataRow>().FirstOrDefault(l => ToLong(l[tr.Link]) == id && ToLong(l["SrNo"]) == srNo);
            return line == null ? 0 : LineQty(line) - Taken(kind, series, id, srNo);
        }

        /// <summary>
        /// The lines of a party's entries of an alias (SORD, SPSL, SINV) still due what later entries take of them as kind, as
        /// dsInvoiceList's InvList reads them: the line's own columns, the entry (ID, FKSeriesID, its number as <Kind>No, its date
        /// as <Kind>Date, DocType) and DueQty. Entries at the locations listed (@FKLocationID, all when none), not drafts nor
        /// cancelled; a standing order (DocType S) is due each time. @InvoiceDate, @FKProdID, @InvoiceNo, @FKSeriesID and @EntryNo,
        /// where given, keep the entries of that date, number or entry and the lines of that product.
        /// </summary>
        void Pending(string alias, string kind, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var tr = Trans.First(x => x.Aliases.Contains(alias));
            DataTable main = TranTable(tr, "Transaction", false), lines = TranTable(tr, "Detail", false);
            var r = new DataTable("InvList");
            if (lines != null) foreach (DataColumn c in lines.Columns) r.Columns.Add(c.ColumnName, c.DataType);
            foreach (var c in new[] { "ID", "FKSeriesID", "SrNo" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(long));
            foreach (var c in new[] { kind + "No", "DocType" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(string));
            if (!r.Columns.Contains(kind + "Date")) r.Columns.Add(kind + "Date", typeof(DateTime));
            if (!r.Columns.Contains("DueQty")) r.Columns.Add("DueQty", typeof(decimal));
            long party = ToLong(val("FKPartyID")), prod = ToLong(val("FKProdID")), series = ToLong(val("FKSeriesID")), no = ToLong(val("EntryNo"));
            var locations = TypeInfo.Text(val("FKLocationID")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
            DateTime date = DateOf(val("InvoiceDate"));
            string number = TypeInfo.Text(val("InvoiceNo")).Trim();
            Func<DataRow, string, object> get = (x, c) => x.Table.Columns.Contains(c) ? x[c] : null;
            foreach (DataRow e in main == null || lines == null ? new DataRow[0] : main.Select("", Col(tr.Key)))
            {
                string entryAlias = TypeInfo.Text(get(e, "TranAlias")).Trim(), seriesName = TypeInfo.Text(get(e, "Series"));
                if (entryAlias != "" && entryAlias != alias || party > 0 && ToLong(get(e, "FKPartyID")) != party) continue;
                if (locations.Count > 0 && !locations.Contains(ToLong(get(e, "FKLocationID"))) || TypeInfo.ToBool(get(e, "DraftMode")) || TypeInfo.Text(get(e, "TrnStatus")).Trim() == "I") continue;
                if (seriesName == "") { var sr = SeriesRow(ToLong(e["FKSeriesID"])); if (sr != null) seriesName = TypeInfo.Text(sr["Series"]); }
                if (series > 0 && (ToLong(e["FKSeriesID"]) != series || ToLong(get(e, "EntryNo")) != no) || number != "" && !string.Equals(seriesName + ToLong(get(e, "EntryNo")), number, StringComparison.OrdinalIgnoreCase)) continue;
                if (date != DateTime.MinValue && DateOf(get(e, "EntryDate")).Date != date.Date) continue;
                bool standing = TypeInfo.Text(get(e, "DocType")).Trim() == "S";
                foreach (DataRow l in lines.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == ToLong(e[tr.Key]) && (prod == 0 || ToLong(x["FKProdID"]) == prod)).OrderBy(x => ToLong(x["SrNo"])))
                {
                    decimal due = LineQty(l) - Taken(kind, ToLong(e["FKSeriesID"]), ToLong(e[tr.Key]), ToLong(l["SrNo"]));
                    if (due <= 0 && !standing) continue;
                    var row = r.NewRow();
                    foreach (DataColumn c in lines.Columns) row[c.ColumnName] = l[c];
                    row["ID"] = ToLong(e[tr.Key]); row["FKSeriesID"] = ToLong(e["FKSeriesID"]);
                    row[kind + "No"] = seriesName + ToLong(get(e, "EntryNo")); row["DocType"] = TypeInfo.Text(get(e, "DocType"));
                    if (get(e, "EntryDate") is DateTime) row[kind + "Date"] = e["EntryDate"];
                    row["DueQty"] = standing ? LineQty(l) : due;
                    r.Rows.Add(row);
                }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }
    }
}
