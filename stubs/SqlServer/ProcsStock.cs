// Stands in for Microsoft SQL Server: the procedures that report and recompute the stock (stock reports, valuation, closing stock),
// with the behaviour their callers imply. A product's stock is what its lots' movements give (StkMoves): the opening stock the
// stock entry keeps (tblProdStock_Dtl) and the entries' lines as a lot's stock sums them (LotStock: inward lines add, outward
// take, a transfer's line arriving at the location it was sent to), each valued at its lot's rate of the valuation setting.
//   the stock ledger and query: uspStockLedgerRpt   each movement of the products with the balance before the period;
//                              uspStockQuery   each lot's stock at each location; uspProdQryDtlGet, uspProdQryInStockDtlGet,
//                              uspProdQryOutStockDtlGet   a product's stock by lot and location before and in a period by the
//                              kind of entry, and the lines that brought it in or took it out; uspRLStkRptRateDtlGet   its lots'
//                              rates and stock; uspVirtualStockAsOn   its stock by location; uspStockAgeingRpt   the stock by age;
//   the valuation: uspStkValuationProductWiseSummary, ...Detail, uspStkValuationGroupWise..., uspStockValuationTaxWise...   the
//                              stock valued as of each stock valuation entry named (as of today before the first is made);
//   the closing stock: uspCloseingStockDtl, uspCloseingStockTaxWsDtl   the stock as on a date valued; uspGetOpClStock_Dtl,
//                              uspGetStockAc, uspAccStockUpd, uspRegenClStock   the stock accounts' opening and closing values
//                              (tblAccStock_Dtl keeps those written back);
//   the recomputations: uspUpdateProductStock, uspFinallyUpdateProductStock   the products' stored balances set to their
//                              stock; uspGetLotIDZeroRecord, uspGetLotNotInStock   lines without a lot, lots no movement knows;
//                              uspTransferAlPurToOpStock   the challans ticked moved into their lots' opening stock;
//                              uspGetUniqueIdDiff   the lines whose unique ids differ from their quantity.
//   the stock detail: uspStockDetailRpt   the stock as on a date by product or by lot and location, of the signs of stock asked.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeStock(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            string op = n.ToLowerInvariant();
            switch (op)
            {
                case "uspstockledgerrpt":
                    {
                        // (@fromDate, @toDate, @IncPendingChallan, @FilterProduct, @FilterLocation, @FilterVendor: the filters' ids): for each
                        // product moved (by name), an Opening Balance row (what moved before the period, its opening stock too), then each
                        // movement in the period by its entry's date and time: the entry (TranName, InvoiceNo, ID, FKSeriesID, TranAlias, Party), its lot (Batch,
                        // ExpiryDate), InQty/OutQty in the first unit (also as (Unit1)) and the second ((Unit2)), Balance the running stock
                        // (blStockLedgerRpt sums it again); Product the product's name, by which the screen groups.
                        DateTime from = DateOf(val("fromDate")).Date, to = DateOf(val("toDate")).Date;
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        List<long> pf = StkIds(val("FilterProduct")), lf = StkIds(val("FilterLocation")), vf = StkIds(val("FilterVendor"));
                        var r = StkTable("Product|EntryDate:t|TranName|InvoiceNo|Party|Batch|ExpiryDate:t|InQty:d|OutQty:d|Balance:d|Unit1|Unit2|InQty(Unit1):d|OutQty(Unit1):d|InQty(Unit2):d|OutQty(Unit2):d|'Product'|TranAlias|ID:l|FKSeriesID:l|MarketingCo|ManufacturingCo|Brand|Strength|SeqID:l");
                        long seq = 0;
                        foreach (var g in StkMoves().Where(m => m.Date <= to && StkIn(lf, m.Loc) && prods.ContainsKey(m.Prod) && StkProdIn(prods[m.Prod], pf, vf)).GroupBy(m => m.Prod)
                            .OrderBy(g => TypeInfo.Text(prods[g.Key]["NameToDisplay"]), StringComparer.OrdinalIgnoreCase))
                        {
                            var p = prods[g.Key];
                            decimal bal = 0;
                            Action<string, DateTime, StkMove, decimal, decimal> add = (tran, date, m, q, q2) =>
                            {
                                bal += q;
                                var row = r.NewRow();
                                row["Product"] = p["NameToDisplay"]; row["EntryDate"] = date; row["TranName"] = tran; row["SeqID"] = ++seq;
                                row["InQty"] = row["InQty(Unit1)"] = Math.Max(q, 0); row["OutQty"] = row["OutQty(Unit1)"] = Math.Max(-q, 0);
                                row["InQty(Unit2)"] = Math.Max(q2, 0); row["OutQty(Unit2)"] = Math.Max(-q2, 0); row["Balance"] = bal;
                                if (m != null)
                                {
                                    row["InvoiceNo"] = m.Entry == null ? "" : EntryName(m.Entry); row["Party"] = StkParty(m.Entry); row["TranAlias"] = m.Alias; row["ID"] = m.Id; row["FKSeriesID"] = m.Series;
                                    DataRow lot; lots.TryGetValue(m.Lot, out lot);
                                    StkFill(row, null, lot);
                                }
                                StkFill(row, p, null);
                                r.Rows.Add(row);
                            };
                            var before = g.Where(m => m.Date < from).ToList();
                            add("Opening Balance", from, null, before.Sum(m => m.Qty), before.Sum(m => m.Qty2));
                            foreach (var m in g.Where(m => m.Date >= from).OrderBy(m => m.At).ThenBy(m => -m.Qty))
                                add(SeriesTranName(m.Series), m.Date, m, m.Qty, m.Qty2);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspstockquery":
                    {
                        // (@Batch, @Color, @MRP, @FKMfgGroupID, @ProductFilter, @NilStockLots, @FilterLocation, @Barcode, @FKLotID): each lot's
                        // stock at each location (none left out only with @NilStockLots), of the batch, colour, MRP, manufacturer, products,
                        // locations, barcode (the product's or the lot's) and lot given: the product's names and groups, the lot's batch,
                        // colour, expiry, rates, the location (PKLocationID, StockLocation), Stock in the first unit and the second.
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("FilterLocation"));
                        string batch = TypeInfo.Text(val("Batch")).Trim(), color = TypeInfo.Text(val("Color")).Trim(), code = TypeInfo.Text(val("Barcode")).Trim();
                        long mfg = ToLong(val("FKMfgGroupID")), lotId = ToLong(val("FKLotID")); decimal mrp = Num(val("MRP"));
                        var r = StkTable("FKProdID:l|NameToDisplay|Product|ProdAlias|Prod. Catg|Marketing Co.|Manufacturing Co.|Brand|Strength|Shelf No.|Lot No.:l|Batch|Color|ExpiryDate:t|MRP:d|SaleRate:d|PurchaseRate:d|PKLocationID:l|StockLocation|Stock:d|Unit1|Stock(Unit2):d|Unit2");
                        foreach (var g in StkMoves().Where(m => StkIn(lf, m.Loc) && lots.ContainsKey(m.Lot)).GroupBy(m => new { m.Lot, m.Loc }))
                        {
                            var lot = lots[g.Key.Lot]; DataRow p; prods.TryGetValue(ToLong(lot["FKProdID"]), out p);
                            if (!StkProdIn(p, pf, null) || batch != "" && !TypeInfo.Text(lot["Batch"]).Trim().Equals(batch, StringComparison.OrdinalIgnoreCase)
                                || color != "" && !TypeInfo.Text(lot["Color"]).Trim().Equals(color, StringComparison.OrdinalIgnoreCase) || mrp != 0 && Num(lot["MRP"]) != mrp
                                || mfg > 0 && ToLong(p["FKMfgGroupID"]) != mfg && ToLong(p["FKMktGroupID"]) != mfg || lotId > 0 && g.Key.Lot != lotId
                                || code != "" && TypeInfo.Text(lot["Barcode"]).Trim() != code && TypeInfo.Text(p["Barcode"]).Trim() != code) continue;
                            decimal q = g.Sum(m => m.Qty);
                            if (q == 0 && !TypeInfo.ToBool(val("NilStockLots"))) continue;
                            var row = r.NewRow();
                            row["PKLocationID"] = g.Key.Loc; row["StockLocation"] = StkLocName(g.Key.Loc); row["Stock"] = q; row["Stock(Unit2)"] = g.Sum(m => m.Qty2);
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        StkSend(r, "", "NameToDisplay", "Lot No.", "StockLocation");
                        return true;
                    }
                case "uspprodqrydtlget":
                    {
                        // (@ProdID, @frmDt, @ToDt, @StrFilterLocation, @FKLocationID: 0 all): the product's stock by lot and location: its
                        // opening stock (OpeningStock), what each kind of entry brought in or took out before the period (<Kind>BeforeQty)
                        // and in it (<Kind>BetweenQty; transfers StockTransferRecieved/Issued[Before]), CurrentStock now; the lot's batch,
                        // colour, expiry and rates, LotStr its id, Check ticked; Opening (before the period), Received (also as Recieved), Issued
                        // (in it), StockAsOn (at its end) and CurStock (now) in the first unit (also as ...Unit1, and CurStockSellLoose) and
                        // the second (...Unit2), as the product query reads them (the product query form computes the first four again from
                        // the kinds).
                        long prod = ToLong(val("ProdID")), loc = ToLong(val("FKLocationID"));
                        DateTime from = DateOf(val("frmDt")).Date, to = DateOf(val("ToDt")).Date;
                        var lf = StkIds(val("StrFilterLocation"));
                        var p = Row(Table("tblProd_Mas"), prod); var lots = StkRows("tblProdLot_Dtl");
                        var kinds = new[] { "PI", "SR", "SD", "PCO", "ShrtSurpR", "ShrtSurpI", "PR", "PD", "SI", "PCI", "JWR", "JWI" };
                        var r = StkTable("Check:b|LotStr|FKProdID:l|FKLotID:l|FKLocationID:l|StockLocation|Batch|Color|ExpiryDate:t|MRP:d|SaleRate:d|PurchaseRate:d|CostRate:d|UniqueID|Opening:d|Recieved:d|Received:d|Issued:d|StockAsOn:d|CurStockSellLoose:d|CurrentStock:d|CurrentStockUnit|OpeningStock:d|"
                            + "OpeningUnit1:d|ReceivedUnit1:d|IssuedUnit1:d|StockAsOnUnit1:d|CurStockUnit1:d|OpeningUnit2:d|ReceivedUnit2:d|IssuedUnit2:d|StockAsOnUnit2:d|CurStockUnit2:d|"
                            + string.Join("|", kinds.SelectMany(k => k == "SI" ? new[] { "SIBeforeRQty:d", "SIBetweenRQty:d" } : new[] { k + "BeforeQty:d", k + "BetweenQty:d" }))
                            + "|StockTransferRecievedBefore:d|StockTransferRecieved:d|StockTransferIssuedBefore:d|StockTransferIssued:d|IsBatchApplied:b|IsColorApplied:b|IsUniqueIDApplied:b");
                        foreach (var g in StkMoves().Where(m => m.Prod == prod && m.Date <= (to == DateTime.MinValue ? DateTime.MaxValue : to) && StkIn(lf, m.Loc) && (loc <= 0 || m.Loc == loc)).GroupBy(m => new { m.Lot, m.Loc }).OrderBy(g => g.Key.Lot).ThenBy(g => g.Key.Loc))
                        {
                            DataRow lot; lots.TryGetValue(g.Key.Lot, out lot);
                            var row = r.NewRow();
                            StkZero(row);
                            row["Check"] = true; row["LotStr"] = g.Key.Lot.ToString(); row["FKLocationID"] = g.Key.Loc; row["StockLocation"] = StkLocName(g.Key.Loc);
                            foreach (var m in g)
                            {
                                string k = m.Kind == "OP" ? "OpeningStock" : m.Kind == "STR" ? "StockTransferRecieved" : m.Kind == "STI" ? "StockTransferIssued" : m.Kind == "SI" ? "SI" : m.Kind;
                                string c = k == "OpeningStock" ? k : k.StartsWith("StockTransfer") ? k + (m.Date < from ? "Before" : "") : k + (m.Date < from ? "Before" : "Between") + (k == "SI" ? "RQty" : "Qty");
                                row[c] = (decimal)row[c] + Math.Abs(m.Qty);
                            }
                            var now = StkMoves().Where(m => m.Lot == g.Key.Lot && m.Loc == g.Key.Loc).ToList();
                            foreach (var u in new[] { "Unit1", "Unit2" })
                            {
                                Func<StkMove, decimal> q = m => u == "Unit1" ? m.Qty : m.Qty2;
                                decimal open = g.Where(m => m.Date < from).Sum(q), got = g.Where(m => m.Date >= from && m.In).Sum(q), gave = -g.Where(m => m.Date >= from && !m.In).Sum(q);
                                row["Opening" + u] = open; row["Received" + u] = got; row["Issued" + u] = gave; row["StockAsOn" + u] = open + got - gave; row["CurStock" + u] = now.Sum(q);
                            }
                            row["Opening"] = row["OpeningUnit1"]; row["Recieved"] = row["Received"] = row["ReceivedUnit1"]; row["Issued"] = row["IssuedUnit1"];
                            row["StockAsOn"] = row["StockAsOnUnit1"]; row["CurrentStock"] = row["CurStockSellLoose"] = row["CurStockUnit1"];
                            row["CurrentStockUnit"] = p == null ? "" : p["Unit1"];
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspprodqryinstockdtlget":
                case "uspprodqryoutstockdtlget":
                    {
                        // (@ProdID, @LotStr: the lots, comma-separated; @FRDate (null: from the first), @TODate, @strLocationFilter): the lines
                        // that brought the product's stock in (out) in the period, by date: the transaction and entry (ID, FKSeriesID, SrNo),
                        // the party (an inward line's the vendor's reference VendorInvNo and date too, after the ninth column, as the print
                        // lays the two tables out alike), the lot, Qty, Rate, discounts and amount.
                        bool inward = op == "uspprodqryinstockdtlget";
                        long prod = ToLong(val("ProdID"));
                        var lotIds = TypeInfo.Text(val("LotStr")).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        DateTime from = DateOf(val("FRDate")).Date, to = DateOf(val("TODate")).Date;
                        var lf = StkIds(val("strLocationFilter"));
                        var p = Row(Table("tblProd_Mas"), prod); var lots = StkRows("tblProdLot_Dtl");
                        var r = StkTable("Transaction|Entry No|Date:t|Party|Batch|Color|ExpiryDate:t|MRP:d|Qty:d|" + (inward ? "VendorInvNo|VendorInvDate:t|" : "")
                            + "Rate:d|Trade Discount:d|Scheme Discount:d|Lot Discount:d|Amount:d|StockLocation|FKLotID:l|ID:l|FKSeriesID:l|SrNo:l|IsUniqueIDApplied:b|Unique ID");
                        foreach (var m in StkMoves().Where(m => m.Prod == prod && m.In == inward && (lotIds.Count == 0 || lotIds.Contains(m.Lot)) && StkIn(lf, m.Loc)
                            && (from == DateTime.MinValue || m.Date >= from) && (to == DateTime.MinValue || m.Date <= to)).OrderBy(m => m.Date).ThenBy(m => m.Id))
                        {
                            DataRow lot; lots.TryGetValue(m.Lot, out lot);
                            var row = r.NewRow();
                            row["Transaction"] = m.Kind == "OP" ? "Opening Stock" : SeriesTranName(m.Series); row["Entry No"] = m.Entry == null ? "" : EntryName(m.Entry);
                            if (m.Date != DateTime.MinValue) row["Date"] = m.Date;
                            row["Party"] = StkParty(m.Entry); row["Qty"] = Math.Abs(m.Qty); row["Rate"] = m.Rate; row["StockLocation"] = StkLocName(m.Loc);
                            row["ID"] = m.Id; row["FKSeriesID"] = m.Series; row["SrNo"] = ToLong(m.Line == null ? null : Get(m.Line, "SrNo"));
                            row["Trade Discount"] = Num(m.Line == null ? null : Get(m.Line, "TradeDisc")); row["Scheme Discount"] = Num(m.Line == null ? null : Get(m.Line, "SchemeDisc"));
                            row["Lot Discount"] = Num(m.Line == null ? null : Get(m.Line, "LotDisc")); row["Amount"] = m.Line != null && Num(Get(m.Line, "TotalAftDisc")) != 0 ? Num(Get(m.Line, "TotalAftDisc")) : Math.Abs(m.Qty) * m.Rate;
                            if (inward && m.Entry != null) { row["VendorInvNo"] = TypeInfo.Text(Get(m.Entry, "GRNo")); if (Get(m.Entry, "GRDate") is DateTime) row["VendorInvDate"] = Get(m.Entry, "GRDate"); }
                            row["FKLotID"] = m.Lot;
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usprlstkrptratedtlget":
                    {
                        // (@MainID, @LocationID: the locations, @LocationWise): the product's lots with their rates and their stock at the
                        // locations (LotCurQty), each lot once, or once a location with @LocationWise (FKLocationID, StockLocation);
                        // NetSaleRate, which blRateAndLotStock fills with the tax.
                        long prod = ToLong(val("MainID"));
                        var lf = StkIds(val("LocationID")); bool byLoc = TypeInfo.ToBool(val("LocationWise"));
                        var p = Row(Table("tblProd_Mas"), prod);
                        var r = StkTable("FKLotID:l|FKProdID:l|Batch|Color|MfgDate:t|ExpiryDate:t|MRP:d|SaleRate:d|NetSaleRate:d|TradeRate:d|DistributionRate:d|PurchaseRate:d|CostRate:d|AddLT:b|LT_Extra:d|Barcode|FKLocationID:l|StockLocation|LotCurQty:d|IsUniqueIDApplied:b");
                        var moves = StkMoves().Where(m => m.Prod == prod && StkIn(lf, m.Loc)).ToList();
                        foreach (DataRow lot in Lots().Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == prod).OrderBy(x => ToLong(x[Pk(Lots())])))
                            foreach (var loc in byLoc ? moves.Where(m => m.Lot == ToLong(lot[Pk(Lots())])).Select(m => m.Loc).Distinct().OrderBy(x => x).ToList() : new List<long> { 0 })
                            {
                                var row = r.NewRow();
                                row["LotCurQty"] = moves.Where(m => m.Lot == ToLong(lot[Pk(Lots())]) && (loc == 0 || m.Loc == loc)).Sum(m => m.Qty);
                                row["FKLocationID"] = loc; row["StockLocation"] = StkLocName(loc);
                                StkFill(row, p, lot);
                                row["NetSaleRate"] = row["SaleRate"];
                                r.Rows.Add(row);
                            }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspvirtualstockason":
                    {
                        // (@FromDate, @FilterLocation, @FKProdID): the product's stock at each location as on the date (PKLocationID,
                        // StockLocation): its opening stock, what came in and went out up to the date, and CurStock what is left.
                        long prod = ToLong(val("FKProdID")); DateTime on = DateOf(val("FromDate")).Date;
                        var lf = StkIds(val("FilterLocation"));
                        var moves = StkMoves().Where(m => m.Prod == prod && (on == DateTime.MinValue || m.Date <= on)).ToList();
                        var r = StkTable("PKLocationID:l|StockLocation|OpeningStock:d|InStock:d|OutStock:d|CurStock:d", "StockDetail");
                        foreach (DataRow l in Table("tblLoc_Mas").Select("", "PKLocationID"))
                        {
                            long id = ToLong(l["PKLocationID"]);
                            if (!StkIn(lf, id)) continue;
                            var at = moves.Where(m => m.Loc == id).ToList();
                            decimal opening = at.Where(m => m.Kind == "OP").Sum(m => m.Qty), inward = at.Where(m => m.Kind != "OP" && m.In).Sum(m => m.Qty), outward = -at.Where(m => !m.In).Sum(m => m.Qty);
                            r.Rows.Add(id, l["StockLocation"], opening, inward, outward, opening + inward - outward);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspstockageingrpt":
                    {
                        // (@AgeingPeriod: "0,30,60", @RptType S by product, L by lot, @ProductFilter, @LocationFilter, @OrderString,
                        // @AsOnDate, null for today): the stock as on the date of each lot by its age (days since the lot first came in; an
                        // opening stock the oldest) in a pair of columns a band ("0-30" and "0-30(StockValue)", the last "60-Above"), its
                        // total (TotalQty, TotalValue) at the valuation setting's rate, and its value at each rate (MRPValue, ...).
                        DateTime on = DateOf(val("AsOnDate")).Date; if (on == DateTime.MinValue) on = DateTime.Today;
                        var bands = TypeInfo.Text(val("AgeingPeriod")).Split(',').Select(x => x.Trim()).Where(x => x != "").Select(x => (int)ToLong(x)).ToList();
                        if (bands.Count == 0) bands.Add(0);
                        bool lotWise = TypeInfo.Text(val("RptType")).Trim() == "L";
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter"));
                        string flag = StkValFlag();
                        Func<int, string> band = i => bands[i] + "-" + (i + 1 < bands.Count ? bands[i + 1].ToString() : "Above");
                        var r = StkTable("ProdId:l|NameToDisplay|Product|ProdAlias|Category|MarketingCo|ManufacturingCo|Brand|Strength|ShelfID|Unit1|" + (lotWise ? "FKLotID:l|Batch|Color|ExpiryDate:t|MfgDate:t|StockDate:t|MRP:d|SaleRate:d|TradeRate:d|DistributionRate:d|PurchaseRate:d|ExciseRate:d|CostRate:d|SuggestedRate:d|" : "")
                            + string.Join("|", Enumerable.Range(0, bands.Count).Select(i => band(i) + ":d|" + band(i) + "(StockValue):d")) + "|TotalQty:d|TotalValue:d|MRPValue:d|SaleRateValue:d|TradeRateValue:d|DistRateValue:d|PurchaseRateValue:d|CostRateValue:d");
                        var moves = StkMoves().Where(m => m.Date <= on && StkIn(lf, m.Loc) && lots.ContainsKey(m.Lot) && prods.ContainsKey(m.Prod) && StkProdIn(prods[m.Prod], pf, null)).ToList();
                        var rows = new Dictionary<long, DataRow>();
                        foreach (var g in moves.GroupBy(m => m.Lot))
                        {
                            decimal q = g.Sum(m => m.Qty);
                            if (q == 0) continue;
                            var lot = lots[g.Key]; var p = prods[g.First().Prod];
                            int age = g.Where(m => m.In).Select(m => m.Date == DateTime.MinValue ? int.MaxValue : (on - m.Date).Days).DefaultIfEmpty(0).Max();
                            int b = Enumerable.Range(0, bands.Count).LastOrDefault(i => age >= bands[i]);
                            long key = lotWise ? g.Key : g.First().Prod;
                            DataRow row;
                            if (!rows.TryGetValue(key, out row))
                            {
                                row = rows[key] = r.NewRow();
                                foreach (DataColumn c in r.Columns) if (c.DataType == typeof(decimal) && !lots[g.Key].Table.Columns.Contains(c.ColumnName)) row[c] = 0m;
                                StkFill(row, p, lotWise ? lot : null);
                                r.Rows.Add(row);
                            }
                            decimal value = q * StkRate(lot, p, flag);
                            row[band(b)] = (decimal)row[band(b)] + q; row[band(b) + "(StockValue)"] = (decimal)row[band(b) + "(StockValue)"] + value;
                            row["TotalQty"] = (decimal)row["TotalQty"] + q; row["TotalValue"] = (decimal)row["TotalValue"] + value;
                            foreach (var v in new[] { "MRPValue:M", "SaleRateValue:S", "TradeRateValue:T", "DistRateValue:D", "PurchaseRateValue:P", "CostRateValue:C" })
                                row[v.Split(':')[0]] = (decimal)row[v.Split(':')[0]] + q * StkRate(lot, p, v.Split(':')[1]);
                        }
                        StkSend(r, val("OrderString"), "NameToDisplay", "FKLotID");
                        return true;
                    }
                case "uspstkvaluationproductwisesummary":
                case "uspstkvaluationproductwisedetail":
                case "uspstockvaluationtaxwisesummary":
                case "uspstockvaluationtaxwisedetail":
                case "uspstkvaluationgroupwisesummary":
                case "uspstkvaluationgroupwisedetail":
                    // (@EntryNoFrom, @EntryNoUpTo, @SeriesID): the stock valuations (CSTK) of the series numbered in the range, each the
                    // stock as of its date at its location (0: all); none in the range (before the first is made), one as of today. Each
                    // the stock by product (Summary) or by lot (Detail) and location, valued (GrossAmt) at the valuation setting's rate;
                    // the tax-wise ones by the sale tax of the product's category (FKTaxID, Code, Description; TaxAmt, TaxAmount), the
                    // group-wise ones by marketing group (PKMktGroupID, Marketing Co. the group master's name).
                    StkValuation(op.Contains("taxwise") ? "T" : op.Contains("groupwise") ? "G" : "P", op.EndsWith("detail"), ToLong(val("EntryNoFrom")), ToLong(val("EntryNoUpTo")), ToLong(val("SeriesID")));
                    return true;
                case "uspcloseingstockdtl":
                case "uspcloseingstocktaxwsdtl":
                    {
                        // (@AsOnDate: the day after the closing date, @RateFlag, @FKLocationID: 0 all): the stock before that day by product
                        // (PKProdID, NameToDisplay, Unit1, Unit2), or by the sale tax of its category (FKTaxID, Code, Description), in the
                        // first unit and the second (Stock As On, (Unit1), (Unit2)), valued at its lots' rate of the flag (Stock Value, Rate
                        // the value a unit), and its stock now (CurStock..., CurStockValue); Seq the order.
                        bool byTax = op == "uspcloseingstocktaxwsdtl";
                        DateTime before = DateOf(val("AsOnDate")).Date; long loc = ToLong(val("FKLocationID"));
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl"); var catgs = StkRows("tblProdCatg_Mas");
                        var tax = FamilyTables("Tax").FirstOrDefault();
                        var r = StkTable("Seq:l|" + (byTax ? "FKTaxID:l|Code|Description" : "PKProdID:l|NameToDisplay|Unit1|Unit2") + "|Stock As On:d|Stock As On(Unit1):d|Stock As On(Unit2):d|Rate:d|Stock Value:d|CurStock(Unit1):d|CurStock(Unit2):d|CurStockValue:d");
                        var rows = new Dictionary<long, DataRow>();
                        foreach (var g in StkMoves().Where(m => (loc <= 0 || m.Loc == loc) && lots.ContainsKey(m.Lot) && prods.ContainsKey(m.Prod)).GroupBy(m => m.Lot))
                        {
                            var lot = lots[g.Key]; var p = prods[ToLong(lot["FKProdID"])];
                            DataRow catg; catgs.TryGetValue(ToLong(p["FKProdCatgID"]), out catg);
                            var tx = tax == null || catg == null ? null : Row(tax, catg["FKSaleTaxID"]);
                            var upto = g.Where(m => before == DateTime.MinValue || m.Date < before).ToList();
                            decimal q = upto.Sum(m => m.Qty), cur = g.Sum(m => m.Qty), rate = StkRate(lot, p, val("RateFlag"));
                            if (q == 0 && cur == 0) continue;
                            long key = byTax ? (tx == null ? 0 : ToLong(tx[Pk(tax)])) : ToLong(p["PKProdID"]);
                            DataRow row;
                            if (!rows.TryGetValue(key, out row))
                            {
                                row = rows[key] = r.NewRow();
                                StkZero(row);
                                if (byTax) { row["FKTaxID"] = key; row["Code"] = tx == null ? "" : Get(tx, "Code"); row["Description"] = tx == null ? "" : Get(tx, "Description"); }
                                else StkFill(row, p, null);
                                r.Rows.Add(row);
                            }
                            row["Stock As On"] = (decimal)row["Stock As On"] + q; row["Stock As On(Unit1)"] = (decimal)row["Stock As On(Unit1)"] + q; row["Stock As On(Unit2)"] = (decimal)row["Stock As On(Unit2)"] + upto.Sum(m => m.Qty2);
                            row["Stock Value"] = (decimal)row["Stock Value"] + q * rate;
                            row["CurStock(Unit1)"] = (decimal)row["CurStock(Unit1)"] + cur; row["CurStock(Unit2)"] = (decimal)row["CurStock(Unit2)"] + g.Sum(m => m.Qty2); row["CurStockValue"] = (decimal)row["CurStockValue"] + cur * rate;
                            row["Rate"] = (decimal)row["Stock As On"] == 0 ? rate : Math.Round((decimal)row["Stock Value"] / (decimal)row["Stock As On"], 4);
                        }
                        var sorted = r.Clone();
                        foreach (var x in r.Select("", byTax ? "Code" : "NameToDisplay")) { sorted.ImportRow(x); sorted.Rows[sorted.Rows.Count - 1]["Seq"] = sorted.Rows.Count; }
                        t.Table(sorted); t.Done(done, 0x11, sorted.Rows.Count);
                        return true;
                    }
                case "uspgetopclstock_dtl":
                    {
                        // (@FromDate, @ToDate, @FKLocationID: 0 all, [@LastYearComp]): each stock location's stock account (the location's
                        // FKAccountID) with the stock's value the day before the period (OpStockVal, OPStockDate) and at its end (ClStockVal,
                        // ClStockDate): the value written back for that account, location and day (Update Stock, tblAccStock_Dtl), else the
                        // stock then valued at the valuation setting's rate; with @LastYearComp the same a year before (LastOpStockVal, ...).
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date;
                        long loc = ToLong(val("FKLocationID")); bool last = TypeInfo.ToBool(val("LastYearComp"));
                        var r = StkTable("PKAccountID:l|Account|FKAccGrpID:l|FKLocationID:l|StockLocation|OpStockVal:d|ClStockVal:d|OPStockDate:t|ClStockDate:t|LastOpStockDate:t|LastCLStockDate:t|LastOpStockVal:d|LastClStockVal:d");
                        var moves = StkMoves();
                        foreach (var l in StkAccLocations(loc))
                        {
                            var acc = Row(Master("Ledger"), l["FKAccountID"]);
                            long id = ToLong(l["PKLocationID"]);
                            var row = r.NewRow();
                            row["PKAccountID"] = ToLong(l["FKAccountID"]); row["Account"] = acc == null ? Get(l, "Account") : acc["Account"]; row["FKAccGrpID"] = acc == null ? 0 : ToLong(acc["FKAccGrpID"]);
                            row["FKLocationID"] = id; row["StockLocation"] = l["StockLocation"];
                            row["OPStockDate"] = from.AddDays(-1); row["ClStockDate"] = to;
                            row["OpStockVal"] = StkAccValue(moves, ToLong(l["FKAccountID"]), id, from.AddDays(-1)); row["ClStockVal"] = StkAccValue(moves, ToLong(l["FKAccountID"]), id, to);
                            row["LastOpStockDate"] = from.AddYears(-1).AddDays(-1); row["LastCLStockDate"] = to.AddYears(-1);
                            row["LastOpStockVal"] = last ? StkAccValue(moves, ToLong(l["FKAccountID"]), id, from.AddYears(-1).AddDays(-1)) : 0m;
                            row["LastClStockVal"] = last ? StkAccValue(moves, ToLong(l["FKAccountID"]), id, to.AddYears(-1)) : 0m;
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetstockac":
                    {
                        // The stock accounts (each stock location's FKAccountID: PKAccountID, Account) with the values last written back for
                        // them (OpStockVal the one before the last, CLStockVal the last).
                        var r = StkTable("PKAccountID:l|Account|FKLocationID:l|OpStockVal:d|CLStockVal:d");
                        var saved = Db.Tables.Contains("tblAccStock_Dtl") ? Db.Tables["tblAccStock_Dtl"].Rows.Cast<DataRow>().ToList() : new List<DataRow>();
                        foreach (var l in StkAccLocations(0))
                        {
                            var acc = Row(Master("Ledger"), l["FKAccountID"]);
                            var mine = saved.Where(x => ToLong(x["FKAccountID"]) == ToLong(l["FKAccountID"]) && ToLong(x["FKLocationID"]) == ToLong(l["PKLocationID"])).OrderByDescending(x => DateOf(x["StockDate"])).ToList();
                            r.Rows.Add(ToLong(l["FKAccountID"]), acc == null ? Get(l, "Account") : acc["Account"], ToLong(l["PKLocationID"]), mine.Skip(1).Select(x => Num(x["StockVal"])).FirstOrDefault(), mine.Select(x => Num(x["StockVal"])).FirstOrDefault());
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspaccstockupd":
                    {
                        // (@AddData: uspGetOpClStock_Dtl's rows as the closing stock detail edited them, @OutParam): each account's closing
                        // value (ClStockVal) kept for its location and day (ClStockDate) in tblAccStock_Dtl, replacing one kept before;
                        // @OutParam the rows kept.
                        var tb = Table("tblAccStock_Dtl");
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        long kept = 0;
                        foreach (DataRow xr in x.Tables.Count == 0 ? new DataRow[0] : x.Tables[0].Rows.Cast<DataRow>().ToArray())
                        {
                            Func<string, object> f = c => xr.Table.Columns.Contains(c) ? xr[c] : null;
                            if (ToLong(f("PKAccountID")) <= 0) continue;
                            StkAccKeep(tb, ToLong(f("PKAccountID")), ToLong(f("FKLocationID")), DateOf(f("ClStockDate")), Math.Abs(Num(f("ClStockVal"))));
                            kept++;
                        }
                        SetOut(arg, "OutParam", kept);
                        s.Store.Changed(Db); t.Done(done, 0x11, (int)kept, 0xC5);
                        return true;
                    }
                case "uspregenclstock":
                    {
                        // (@FromDate, @ToDate, @FilterLocation): the stock accounts' values the day before the period and at its end,
                        // computed again from the stock (those written back before replaced), for the locations listed (all when none).
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date;
                        var lf = StkIds(val("FilterLocation"));
                        var tb = Table("tblAccStock_Dtl");
                        var moves = StkMoves();
                        int kept = 0;
                        foreach (var l in StkAccLocations(0).Where(l => StkIn(lf, l["PKLocationID"])))
                            foreach (var day in new[] { from.AddDays(-1), to })
                            {
                                foreach (var old in tb.Rows.Cast<DataRow>().Where(o => ToLong(o["FKAccountID"]) == ToLong(l["FKAccountID"]) && ToLong(o["FKLocationID"]) == ToLong(l["PKLocationID"]) && DateOf(o["StockDate"]).Date == day).ToList()) tb.Rows.Remove(old);
                                StkAccKeep(tb, ToLong(l["FKAccountID"]), ToLong(l["PKLocationID"]), day, StkAccValue(moves, 0, ToLong(l["PKLocationID"]), day));
                                kept++;
                            }
                        s.Store.Changed(Db); t.Done(done, 0x11, kept, 0xC5);
                        return true;
                    }
                case "uspupdateproductstock":
                case "uspfinallyupdateproductstock":
                    {
                        // uspUpdateProductStock (@FKProdID): the product's lots at each location whose stock differs from the balance kept
                        // for them (tblProdStock_Dtl's LocCurQty, none kept: 0), as the lines of a shortage or surplus that would bring the
                        // stock back to it (FKProdID, NameToDisplay, FKLotID, Batch, MRP, FKLocationID, StockLocation, CurStock the stock,
                        // ActualStock the balance, Qty the difference, StockFlag O shortage, I surplus); nothing kept is changed.
                        // uspFinallyUpdateProductStock: every lot's balance set to its stock (LocCurQty at each location, the lot's
                        // LotCurQty and CurStock, the product's CurrQty and Stock); then the products with a lot below nothing somewhere.
                        bool finally_ = op == "uspfinallyupdateproductstock";
                        long prod = ToLong(val("FKProdID"));
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        var kept = Db.Tables.Contains("tblProdStock_Dtl") ? Db.Tables["tblProdStock_Dtl"] : null;
                        var moves = StkMoves().Where(m => (finally_ || m.Prod == prod) && lots.ContainsKey(m.Lot)).ToList();
                        var r = StkTable(finally_ ? "FKProdID:l|NameToDisplay" : "FKProdID:l|NameToDisplay|FKLotID:l|Batch|Color|MRP:d|FKLocationID:l|StockLocation|CurStock:d|ActualStock:d|Qty:d|StockFlag");
                        foreach (var g in moves.GroupBy(m => new { m.Lot, m.Loc }).OrderBy(g => g.Key.Lot).ThenBy(g => g.Key.Loc))
                        {
                            var lot = lots[g.Key.Lot]; DataRow p; prods.TryGetValue(ToLong(lot["FKProdID"]), out p);
                            decimal stock = g.Sum(m => m.Qty);
                            var k = kept == null ? null : kept.Rows.Cast<DataRow>().FirstOrDefault(o => ToLong(Get(o, "FKLotID")) == g.Key.Lot && ToLong(Get(o, "FKLocationID")) == g.Key.Loc);
                            if (finally_)
                            {
                                if (k == null && stock != 0)
                                {
                                    kept = kept ?? StkStockTable();
                                    k = NewRow(kept); k["FKProdID"] = lot["FKProdID"]; k["FKLotID"] = g.Key.Lot; k["FKLocationID"] = g.Key.Loc; k["LocOpQty"] = 0m; kept.Rows.Add(k);
                                }
                                if (k != null) Set(k, kept.Columns["LocCurQty"], stock);
                                if (stock < 0 && p != null && !r.Rows.Cast<DataRow>().Any(x => ToLong(x["FKProdID"]) == ToLong(p["PKProdID"]))) r.Rows.Add(p["PKProdID"], p["NameToDisplay"]);
                                continue;
                            }
                            decimal balance = k == null ? 0 : Num(Get(k, "LocCurQty"));
                            if (balance == stock) continue;
                            var row = r.NewRow();
                            row["FKLocationID"] = g.Key.Loc; row["StockLocation"] = StkLocName(g.Key.Loc); row["CurStock"] = stock; row["ActualStock"] = balance;
                            row["Qty"] = Math.Abs(stock - balance); row["StockFlag"] = stock > balance ? "O" : "I";
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        if (finally_)
                        {
                            foreach (var lot in lots.Values) { decimal q = moves.Where(m => m.Lot == ToLong(lot[Pk(Lots())])).Sum(m => m.Qty); Set(lot, lot.Table.Columns["LotCurQty"], q); if (lot.Table.Columns.Contains("CurStock")) Set(lot, lot.Table.Columns["CurStock"], q); }
                            foreach (var p in prods.Values) { decimal q = moves.Where(m => m.Prod == ToLong(p["PKProdID"])).Sum(m => m.Qty); Set(p, p.Table.Columns["CurrQty"], q); Set(p, p.Table.Columns["Stock"], q); }
                            s.Store.Changed(Db);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetlotidzerorecord":
                case "uspgetlotnotinstock":
                    {
                        // ([@FKProdID]: one product's, else all): uspGetLotIDZeroRecord the lines that move stock without a lot (Transaction,
                        // EntryNo, Product); uspGetLotNotInStock those whose lot or location no master holds (and the lot, the location).
                        bool noLot = op == "uspgetlotidzerorecord";
                        long prod = ToLong(val("FKProdID"));
                        var lots = StkRows("tblProdLot_Dtl"); var locs = StkRows("tblLoc_Mas"); var prods = StkRows("tblProd_Mas");
                        var r = StkTable("Transaction|EntryNo|Product" + (noLot ? "" : "|FKLotID:l|FKLocationID:l"));
                        foreach (var m in StkMoves().Where(m => m.Line != null && (prod <= 0 || m.Prod == prod) && m.Kind != "STR"))
                        {
                            DataRow p; prods.TryGetValue(m.Prod, out p);
                            string name = p == null ? TypeInfo.Text(Get(m.Line, "NameToDisplay")) : TypeInfo.Text(p["NameToDisplay"]);
                            if (noLot ? m.Lot <= 0 : m.Lot > 0 && (!lots.ContainsKey(m.Lot) || !locs.ContainsKey(m.Loc)))
                                r.Rows.Add(noLot ? new object[] { SeriesTranName(m.Series), m.Entry == null ? "" : EntryName(m.Entry), name } : new object[] { SeriesTranName(m.Series), m.Entry == null ? "" : EntryName(m.Entry), name, m.Lot, m.Loc });
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usptransferalpurtoopstock":
                    {
                        // (@AddData: the challan list, InvList, the lines ticked Status): each ticked challan line's quantity still due (not
                        // invoiced, DueQty) moved into its lot's opening stock at its location (tblProdStock_Dtl's LocOpQty, the lot's
                        // LotOpQty), the challan's line keeping what was invoiced (none left: the line goes, and with its last line the challan).
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        var tr = Trans.First(y => y.Aliases.Contains("PPSL"));
                        DataTable main = TranTable(tr, "Transaction", true), dtl = TranTable(tr, "Detail", true);
                        var kept = Db.Tables.Contains("tblProdStock_Dtl") ? Db.Tables["tblProdStock_Dtl"] : StkStockTable();
                        int moved = 0;
                        foreach (DataRow xr in x.Tables.Count == 0 ? new DataRow[0] : x.Tables[0].Rows.Cast<DataRow>().Where(y => y.Table.Columns.Contains("Status") && TypeInfo.ToBool(y["Status"])).ToArray())
                        {
                            var line = dtl.Rows.Cast<DataRow>().FirstOrDefault(l => ToLong(l[tr.Link]) == ToLong(xr["ID"]) && ToLong(Get(l, "SrNo")) == ToLong(xr["SrNo"]));
                            if (line == null) continue;
                            decimal due = Due(ToLong(xr["FKSeriesID"]), ToLong(xr["ID"]), ToLong(xr["SrNo"]), "Challan");
                            if (due <= 0) continue;
                            long lot = ToLong(line["FKLotID"]), loc = ToLong(Get(line, "FKLocationID"));
                            var k = kept.Rows.Cast<DataRow>().FirstOrDefault(o => ToLong(Get(o, "FKLotID")) == lot && ToLong(Get(o, "FKLocationID")) == loc);
                            if (k == null) { k = NewRow(kept); k["FKProdID"] = line["FKProdID"]; k["FKLotID"] = lot; k["FKLocationID"] = loc; k["LocOpQty"] = 0m; k["StockDate"] = DateTime.Today; kept.Rows.Add(k); }
                            Set(k, kept.Columns["LocOpQty"], Num(k["LocOpQty"]) + due);
                            var lr = Row(Lots(), lot);
                            if (lr != null) Set(lr, lr.Table.Columns["LotOpQty"], Num(lr["LotOpQty"]) + due);
                            decimal left = LineQty(line) - due;
                            if (left <= 0) dtl.Rows.Remove(line);
                            else foreach (var c in new[] { "Qty", "TotalQty" }) if (dtl.Columns.Contains(c)) Set(line, dtl.Columns[c], left);
                            if (!dtl.Rows.Cast<DataRow>().Any(l => ToLong(l[tr.Link]) == ToLong(xr["ID"])))
                                foreach (var e in EntryRows(tr, main, ToLong(xr["FKSeriesID"]), ToLong(xr["ID"]))) main.Rows.Remove(e);
                            moved++;
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, moved, 0xC5);
                        return true;
                    }
                case "uspgetuniqueiddiff":
                    {
                        // The lines of the products that keep unique ids whose quantity differs from the unique ids that came in (went out)
                        // by them (InTrn..., OutTrn...: ID, FKSeriesID and SrNo): Transaction, EntryNo, EntryDate, Product, Qty, UniqueIDs,
                        // Difference, and ID, FKProdID, FKSeriesID, by which the screen opens the entry.
                        var prods = StkRows("tblProd_Mas");
                        var ids = Db.Tables.Contains("tblProdUnique_Mas") ? Db.Tables["tblProdUnique_Mas"].Rows.Cast<DataRow>().ToList() : new List<DataRow>();
                        var r = StkTable("Transaction|EntryNo|EntryDate:t|Product|Qty:d|UniqueIDs:d|Difference:d|ID:l|FKProdID:l|FKSeriesID:l");
                        foreach (var m in StkMoves().Where(m => m.Line != null && m.Kind != "STR" && prods.ContainsKey(m.Prod) && TypeInfo.ToBool(prods[m.Prod]["IsUniqueIDApplied"])).OrderBy(m => m.Date).ThenBy(m => m.Id))
                        {
                            string side = m.In ? "InTrn" : "OutTrn";
                            decimal got = ids.Count(u => ToLong(Get(u, side + "ID")) == m.Id && ToLong(Get(u, side + "FKSeriesID")) == m.Series && ToLong(Get(u, side + "SrNo")) == ToLong(Get(m.Line, "SrNo")));
                            if (got == Math.Abs(m.Qty)) continue;
                            r.Rows.Add(SeriesTranName(m.Series), m.Entry == null ? "" : EntryName(m.Entry), m.Date == DateTime.MinValue ? (object)DBNull.Value : m.Date, prods[m.Prod]["NameToDisplay"], Math.Abs(m.Qty), got, Math.Abs(m.Qty) - got, m.Id, m.Prod, m.Series);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspexcessstockrpt":
                    {
                        // (@ProductFilter, @LocationFilter, @RateFlag, @FilterVendor, @OrderString, @NillExcessStk): the stock of each lot at
                        // each location of the products holding stock, with the product's levels and its stock above its maximum (Excess
                        // Stock, none below nothing with @NillExcessStk), PurchaseDtl the lot's last purchase; blExcessStockRpt sums a
                        // product's rows.
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter")), vf = StkIds(val("FilterVendor"));
                        var moves = StkMoves(); var inLocs = moves.Where(m => StkIn(lf, m.Loc)).ToList();
                        var r = StkStateRows("Select:b|PKProdID:l|" + StkProdSpec + "|" + StkLotSpec + "|Stock:d|Stock(Unit1):d|Stock(Unit2):d|MinStock:d|MaxStock:d|Excess Stock:d|Stock Value:d|PurchaseDtl",
                            true, inLocs, p => StkProdIn(p, pf, vf) && inLocs.Where(m => m.Prod == ToLong(p["PKProdID"])).Sum(m => m.Qty) > 0, val("RateFlag"), false, "I", (row, g) =>
                            {
                                decimal excess = inLocs.Where(m => m.Prod == g[0].Prod).Sum(m => m.Qty) - (decimal)row["MaxStock"];
                                row["Excess Stock"] = TypeInfo.ToBool(val("NillExcessStk")) ? Math.Max(0, excess) : excess;
                            });
                        StkSend(r, val("OrderString"), "NameToDisplay", "Lot No");
                        return true;
                    }
                case "usplsalebasreorderrpt":
                    {
                        // (@fromDate, @toDate, @FilterProduct, @FilterLocation, @RateFlag, @FilterVendor, @OrderString): the products holding
                        // more stock than they sold in the period: Sales Qty what went out by sales less their returns, Qty the stock above
                        // it, the sales orders and indents still pending, PurchaseDtl the last purchase; Select ticked.
                        DateTime from = DateOf(val("fromDate")).Date, to = DateOf(val("toDate")).Date;
                        List<long> pf = StkIds(val("FilterProduct")), lf = StkIds(val("FilterLocation")), vf = StkIds(val("FilterVendor"));
                        var moves = StkMoves().Where(m => StkIn(lf, m.Loc)).ToList();
                        Func<long, decimal> sold = prod => -moves.Where(m => m.Prod == prod && m.Date >= from && m.Date <= to && (m.Kind == "SI" || m.Kind == "SR")).Sum(m => m.Qty);
                        var r = StkStateRows("Select:b|" + StkProdSpec + "|Stock:d|Stock(Unit1):d|Stock(Unit2):d|Stock Value:d|MinStock:d|MaxStock:d|Sales Qty:d|Sales Order Qty:d|Indent Qty:d|Qty:d|Last Scheme|PurchaseDtl",
                            false, moves, p => StkProdIn(p, pf, vf) && moves.Where(m => m.Prod == ToLong(p["PKProdID"])).Sum(m => m.Qty) > sold(ToLong(p["PKProdID"])), val("RateFlag"), false, "I", (row, g) =>
                            {
                                long prod = g[0].Prod;
                                row["Sales Qty"] = sold(prod); row["Qty"] = (decimal)row["Stock"] - sold(prod); row["Select"] = true;
                                row["Sales Order Qty"] = StkPending("SORD", "Order", prod); row["Indent Qty"] = StkPending("LTRI", "Order", prod);
                            });
                        StkSend(r, val("OrderString"), "NameToDisplay");
                        return true;
                    }
                case "uspnonmovingitemrpt":
                    {
                        // (@fromDate, @toDate, @ProductFilter, @LocationFilter, @InclNilStock, @RateFlag, @IsSummary, @FilterVendor): the stock
                        // of the products (by lot and location unless @IsSummary) that nothing took out in the period (no sale, return,
                        // transfer or other issue), those without stock too with @InclNilStock; PurchaseDtl the last purchase.
                        DateTime from = DateOf(val("fromDate")).Date, to = DateOf(val("toDate")).Date;
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter")), vf = StkIds(val("FilterVendor"));
                        bool summary = TypeInfo.ToBool(val("IsSummary"));
                        var moves = StkMoves().Where(m => StkIn(lf, m.Loc)).ToList();
                        var moved = new HashSet<long>(moves.Where(m => !m.In && m.Date >= from && m.Date <= to).Select(m => m.Prod));
                        var r = StkStateRows("Select:b|" + StkProdSpec + (summary ? "" : "|" + StkLotSpec) + "|Stock:d|Stock(Unit1):d|Stock(Unit2):d|Stock Value:d|IsUniqueIDApplied:b|PurchaseDtl",
                            !summary, moves, p => StkProdIn(p, pf, vf) && !moved.Contains(ToLong(p["PKProdID"])), val("RateFlag"), TypeInfo.ToBool(val("InclNilStock")), "I", null);
                        StkSend(r, "", "NameToDisplay", "Lot No");
                        return true;
                    }
                case "uspnonsalablegoodsinstkrpt":
                    {
                        // (@FilterProductString, @RateFlag, @IsSummary, @HoldNonSalableStk: HoldStockLoc or NonSalableStockLoc, @FilterVendor,
                        // @InclNilStock): the stock at the branches' locations for held (non-salable) goods, by product, or by lot and
                        // location (Lot No, StockLocation); PurchaseDtl the last purchase.
                        List<long> pf = StkIds(val("FilterProductString")), vf = StkIds(val("FilterVendor"));
                        var at = StkBranchLocations(val("HoldNonSalableStk"));
                        bool summary = TypeInfo.ToBool(val("IsSummary"));
                        var moves = StkMoves().Where(m => at.Contains(m.Loc)).ToList();
                        var r = StkStateRows("Select:b|" + StkProdSpec + (summary ? "" : "|" + StkLotSpec) + "|Stock:d|Stock(Unit1):d|Stock(Unit2):d|Stock Value:d|PurchaseDtl",
                            !summary, moves, p => StkProdIn(p, pf, vf), val("RateFlag"), TypeInfo.ToBool(val("InclNilStock")), "I", null);
                        StkSend(r, "", "NameToDisplay", "Lot No");
                        return true;
                    }
                case "uspprodexpiary":
                case "uspprodexpiarywithoutlot":
                    {
                        // (@fromDate (null: none), @Upto, [@OrderString], @ProductFilter, @LocationFilter, @RateFlag, @NearExpiredDays,
                        // [@NilStockLots, @VendorFilter], @ManufacturerFilter): the lots expiring from the date to @Upto and
                        // @NearExpiredDays after it, with their stock (lots without stock only with @NilStockLots): uspProdExpiary each lot at
                        // each location (Expiry Date, PurchaseDtl the entry that brought it in, FKLocationID and what follows hidden),
                        // WithoutLot each product; ExpiredFlag 1 for those expired by @Upto; Select unticked.
                        bool lotWise = op == "uspprodexpiary";
                        DateTime from = DateOf(val("fromDate")).Date, upto = DateOf(val("Upto")).Date;
                        DateTime until = upto.AddDays(ToLong(val("NearExpiredDays")));
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter")), mf = StkIds(val("ManufacturerFilter")), vf = StkIds(val("VendorFilter"));
                        var lots = StkRows("tblProdLot_Dtl");
                        Func<long, bool> expiring = lot => { DataRow l; return lots.TryGetValue(lot, out l) && l["ExpiryDate"] is DateTime && ((DateTime)l["ExpiryDate"]).Date <= until && (from == DateTime.MinValue || ((DateTime)l["ExpiryDate"]).Date >= from); };
                        var all = StkMoves();
                        var bought = new HashSet<long>(all.Where(m => m.Kind == "PI" && m.Entry != null && StkIn(vf, Get(m.Entry, "FKPartyID"))).Select(m => m.Lot));
                        var moves = all.Where(m => StkIn(lf, m.Loc) && expiring(m.Lot) && (vf == null || vf.Count == 0 || bought.Contains(m.Lot))).ToList();
                        var r = StkStateRows("Select:b|" + StkProdSpec + "|" + (lotWise ? "Lot No:l|Batch|Color|Expiry Date:t|MRP:d|" : "") + "Stock:d|Stock(Unit1):d|Stock(Unit2):d|Stock Value:d|ExpiredFlag:i" + (lotWise ? "|PurchaseDtl|FKLocationID:l|StockLocation|FKLotID:l" : ""),
                            lotWise, moves, p => StkProdIn(p, pf, mf), val("RateFlag"), lotWise && TypeInfo.ToBool(val("NilStockLots")), "E", (row, g) =>
                            {
                                var exp = g.Select(m => lots[m.Lot]["ExpiryDate"]).Cast<DateTime>().Min();
                                if (lotWise) row["Expiry Date"] = lots[g[0].Lot]["ExpiryDate"];
                                row["ExpiredFlag"] = exp.Date < upto ? 1 : 0;
                            });
                        StkSend(r, val("OrderString"), "NameToDisplay", "Expiry Date");
                        return true;
                    }
                case "uspnearexpirygoodspurchase":
                case "uspvendorwisenearexpiryanalysis":
                    {
                        // uspNearExpiryGoodsPurchase (@FromDate, @ToDate, @IncChallan, @NilQtyFlag, @ExpiryDate, @ProductFilter, @RateFlag,
                        // @FilterVendor, @LocationFilter): the purchase lines of the period (challans too with @IncChallan) of lots expiring
                        // by @ExpiryDate; uspVendorWiseNearExpiryAnalysis (@FromDate, @ToDate, @IncChallan, @NilQtyFlag, @NearExDaysI..IV,
                        // @ProductFilter, @VendorFilter, @ExFromFlag: P from the purchase, else from today, @RateFlag, @ManufacturingFilter,
                        // @LocationFilter): those expiring within the fourth period, the lot's stock under the first period it expires in
                        // (QtyI..QtyIV). Each with its entry (TranName, ID, FKSeriesID, EntryDate, InvoiceNo, Vendor, VendorInvDate), the
                        // quantity and free quantity bought, and the lot's stock now (those without stock only with @NilQtyFlag).
                        bool byVendor = op == "uspvendorwisenearexpiryanalysis";
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date, by = DateOf(val("ExpiryDate")).Date;
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter")), vf = StkIds(val(byVendor ? "VendorFilter" : "FilterVendor")), mf = StkIds(val("ManufacturingFilter"));
                        var days = new[] { "NearExDaysI", "NearExDaysII", "NearExDaysIII", "NearExDaysIV" }.Select(k => ToLong(val(k))).ToArray();
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        var moves = StkMoves();
                        var r = StkTable("TranName|ID:l|FKSeriesID:l|EntryDate:t|InvoiceNo|Vendor|VendorInvDate:t|" + StkProdSpec.Replace("|MarketingCo|", "|Marketing Co.|").Replace("|ManufacturingCo|", "|Manufacturing Co.|")
                            + "|FKLotID:l|Batch|ExpiryDate:t|MRP:d|Qty:d|Qty(Unit1):d|Qty(Unit2):d|freeQty:d|freeQty(Unit1):d|freeQty(Unit2):d|Stock:d|Stock(Unit1):d|Stock(Unit2):d|Stock Value:d" + (byVendor ? "|QtyI:d|QtyII:d|QtyIII:d|QtyIV:d" : ""));
                        foreach (var m in moves.Where(m => m.Kind == "PI" && m.In && m.Entry != null && m.Date >= from && m.Date <= to && (m.Alias != "PPSL" || TypeInfo.ToBool(val("IncChallan"))) && StkIn(lf, m.Loc)
                            && StkIn(vf, Get(m.Entry, "FKPartyID")) && lots.ContainsKey(m.Lot) && lots[m.Lot]["ExpiryDate"] is DateTime && prods.ContainsKey(m.Prod) && StkProdIn(prods[m.Prod], pf, mf)).OrderBy(m => m.Date).ThenBy(m => m.Id))
                        {
                            var lot = lots[m.Lot]; var p = prods[m.Prod]; var exp = ((DateTime)lot["ExpiryDate"]).Date;
                            DateTime start = byVendor && TypeInfo.Text(val("ExFromFlag")).Trim() == "P" ? m.Date : DateTime.Today;
                            int band = byVendor ? Array.FindIndex(days, d => exp <= start.AddDays(d)) : 0;
                            if (byVendor ? band < 0 : exp > by) continue;
                            decimal stock = moves.Where(x => x.Lot == m.Lot && StkIn(lf, x.Loc)).Sum(x => x.Qty);
                            if (stock == 0 && !TypeInfo.ToBool(val("NilQtyFlag"))) continue;
                            var row = r.NewRow();
                            StkZero(row);
                            row["TranName"] = SeriesTranName(m.Series); row["ID"] = m.Id; row["FKSeriesID"] = m.Series; row["EntryDate"] = m.Date; row["InvoiceNo"] = EntryName(m.Entry); row["Vendor"] = StkParty(m.Entry);
                            row["VendorInvDate"] = Get(m.Entry, "GRDate") is DateTime ? Get(m.Entry, "GRDate") : m.Date;
                            decimal free = m.Line.Table.Columns.Contains("FreeQty") ? Num(m.Line["FreeQty"]) : 0;
                            row["Qty"] = row["Qty(Unit1)"] = m.Qty - free; row["Qty(Unit2)"] = (m.Qty - free) * StkConv(lot); row["freeQty"] = row["freeQty(Unit1)"] = free; row["freeQty(Unit2)"] = free * StkConv(lot);
                            row["Stock"] = row["Stock(Unit1)"] = stock; row["Stock(Unit2)"] = stock * StkConv(lot); row["Stock Value"] = stock * StkRate(lot, p, val("RateFlag"));
                            if (byVendor) row[new[] { "QtyI", "QtyII", "QtyIII", "QtyIV" }[band]] = stock;
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspcurrentstockprofit":
                    {
                        // (@IsLotWise, @RateFlagForSales, @RateFlag, @strProductFilter, @strLocationFilter): the stock now of each product
                        // (lot) valued at cost (the lots' rate of @RateFlag: Cost Value) and at sale (of @RateFlagForSales: Sales Value),
                        // in the first unit, the second and the loose unit (Current Stock(SellLoose)); the margins and rates, which
                        // blCurrentStockProfitReports computes.
                        bool lotWise = TypeInfo.ToBool(val("IsLotWise"));
                        List<long> pf = StkIds(val("strProductFilter")), lf = StkIds(val("strLocationFilter"));
                        var lots = StkRows("tblProdLot_Dtl");
                        var r = StkStateRows("Product|'Product'|FKProdID:l|NameToDisplay|ProdAlias|Category|MarketingCo|ManufacturingCo|Brand|Strength|ShelfID|Unit1|Unit2|" + (lotWise ? "FKLotID:l|Batch|Color|MRP:d|" : "")
                            + "Current Stock(Unit1):d|Current Stock(Unit2):d|Current Stock(SellLoose):d|Cost Value:d|Sales Value:d|Cost Rate:d|Sales Rate:d|Margin%:d|Margin Rs:d",
                            lotWise, StkMoves().Where(m => StkIn(lf, m.Loc)).ToList(), p => StkIn(pf, p["PKProdID"]), val("RateFlag"), false, "I", (row, g) =>
                            {
                                row["Current Stock(Unit1)"] = row["Current Stock(SellLoose)"] = g.Sum(m => m.Qty); row["Current Stock(Unit2)"] = g.Sum(m => m.Qty2);
                                Func<object, decimal> value = f => g.GroupBy(m => m.Lot).Sum(x => { DataRow l; lots.TryGetValue(x.Key, out l); return x.Sum(m => m.Qty) * StkRate(l, Row(Table("tblProd_Mas"), x.First().Prod), f); });
                                row["Cost Value"] = value(val("RateFlag")); row["Sales Value"] = value(val("RateFlagForSales"));
                                row["Product"] = Row(Table("tblProd_Mas"), g[0].Prod)["NameToDisplay"];
                            });
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspretaildisplay":
                    {
                        // (@OrderString, @ProductFilter, @LocationFilter, @RateFlag, @IsSummry: "True" by product, @NilQtyFlag, @Value1,
                        // @Value2: the stock value's range, @Rate1, @Rate2: the rate's (0: none), @FilterVendor, @AsOnDate, null for now):
                        // the stock as on the date by product or lot, with each rate and the stock valued at each (MRP Value, ...), Stock
                        // Value at the flag's rate; IsVirtual 1 for a virtual product, ProdConv1 its pack size (the virtual items' stock).
                        bool summary = TypeInfo.Text(val("IsSummry")).Trim().Equals("True", StringComparison.OrdinalIgnoreCase);
                        DateTime on = DateOf(val("AsOnDate")).Date;
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter")), vf = StkIds(val("FilterVendor"));
                        decimal v1 = Num(val("Value1")), v2 = Num(val("Value2")), r1 = Num(val("Rate1")), r2 = Num(val("Rate2"));
                        var lots = StkRows("tblProdLot_Dtl"); var prods = StkRows("tblProd_Mas");
                        var r = StkStateRows("FKProdID:l|NameToDisplay|Product|ProdAlias|Strength|Shelf No.|" + (summary ? "" : "FKLotID:l|Batch|Color|") + "MRP:d|SaleRate:d|TradeRate:d|DistributionRate:d|PurchaseRate:d|CostRate:d|SuggestedRate:d|Stock:d|Stock(Unit1):d|ProdConv1:d|IsVirtual:i|Stock Value:d|"
                            + "MRP Value:d|Sale Rate Value:d|Trade Rate Value:d|Dist.Rate Value:d|Purchase Rate Value:d|Cost Rate Value:d|Extra Column", !summary,
                            StkMoves().Where(m => StkIn(lf, m.Loc) && (on == DateTime.MinValue || m.Date <= on)).ToList(), p => StkProdIn(p, pf, vf), val("RateFlag"), TypeInfo.ToBool(val("NilQtyFlag")), "I", (row, g) =>
                            {
                                DataRow lot; lots.TryGetValue(g[0].Lot, out lot); var p = prods[g[0].Prod];
                                foreach (var c in new[] { "MRP Value:M", "Sale Rate Value:S", "Trade Rate Value:T", "Dist.Rate Value:D", "Purchase Rate Value:P", "Cost Rate Value:C" })
                                    row[c.Split(':')[0]] = g.GroupBy(m => m.Lot).Sum(x => { DataRow l; lots.TryGetValue(x.Key, out l); return x.Sum(m => m.Qty) * StkRate(l, p, c.Split(':')[1]); });
                                foreach (var c in new[] { "MRP:M", "SaleRate:S", "TradeRate:T", "DistributionRate:D", "PurchaseRate:P", "CostRate:C" }) row[c.Split(':')[0]] = StkRate(lot, p, c.Split(':')[1]);
                            });
                        foreach (var x in r.Rows.Cast<DataRow>().Where(x => v2 > 0 && ((decimal)x["Stock Value"] < v1 || (decimal)x["Stock Value"] > v2) || r2 > 0 && (StkRate(null, x, val("RateFlag")) < r1 || StkRate(null, x, val("RateFlag")) > r2)).ToList()) r.Rows.Remove(x);
                        StkSend(r, val("OrderString"), "NameToDisplay");
                        return true;
                    }
                case "usppricelistreport":
                    {
                        // (@PriceOption: A every lot, C each product's current (latest) lot, D the lots of products whose lots' prices differ,
                        // @IsIncludeNilStock, @IsIncludeVirtualProduct, @ProductFilter, @LocationFilter, @OrderString): the products' prices
                        // (MRP, SaleRate, PurchaseRate, CostRate, ...) as their lots hold them, with the product's names, groups, units and
                        // levels and the stock at the locations (CurStock); those without stock only with @IsIncludeNilStock, virtual
                        // products only with @IsIncludeVirtualProduct.
                        string option = TypeInfo.Text(val("PriceOption")).Trim();
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter"));
                        var prods = StkRows("tblProd_Mas");
                        var moves = StkMoves().Where(m => StkIn(lf, m.Loc)).ToList();
                        var r = StkTable("PKProdID:l|NameToDisplay|Product|ProdAlias|Category|Brand|MarketingCo|Manufacturing Co.|Strength|Shelf No.|Barcode|Unit1|Unit2|SellLoose:b|MinStock:d|MaxStock:d|FKLotID:l|Batch|MRP:d|SaleRate:d|TradeRate:d|DistributionRate:d|PurchaseRate:d|CostRate:d|CurStock:d|SchemeInfo");
                        foreach (var g in Lots().Rows.Cast<DataRow>().GroupBy(l => ToLong(l["FKProdID"])))
                        {
                            DataRow p; if (!prods.TryGetValue(g.Key, out p) || !StkIn(pf, g.Key) || TypeInfo.ToBool(Get(p, "IsVirtual")) && !TypeInfo.ToBool(val("IsIncludeVirtualProduct"))) continue;
                            var list = g.OrderBy(l => ToLong(l[Pk(Lots())])).ToList();
                            if (option == "C") list = list.Skip(list.Count - 1).ToList();
                            if (option == "D" && list.Select(l => Num(l["MRP"]) + "/" + Num(l["SaleRate"])).Distinct().Count() < 2) continue;
                            foreach (var lot in list)
                            {
                                decimal stock = option == "C" ? moves.Where(m => m.Prod == g.Key).Sum(m => m.Qty) : moves.Where(m => m.Lot == ToLong(lot[Pk(Lots())])).Sum(m => m.Qty);
                                if (stock == 0 && !TypeInfo.ToBool(val("IsIncludeNilStock"))) continue;
                                var row = r.NewRow(); row["CurStock"] = stock;
                                StkFill(row, p, lot);
                                r.Rows.Add(row);
                            }
                        }
                        StkSend(r, val("OrderString"), "NameToDisplay", "FKLotID");
                        return true;
                    }
                case "uspissueexpirycard":
                    {
                        // (@IssueFrDate, @IssueToDate, @ExpiryFrDate, @ExpiryToDate, @CustomerFilter): the customers' cards and licences
                        // (tblCustomerLic_Mas) issued and expiring (ValidTill) in the ranges, with the customer (PKCustomerID, Customer,
                        // its alias, address, station, phones, e-mail): Card, No, Issue Date, Expiry Date.
                        DateTime i1 = DateOf(val("IssueFrDate")).Date, i2 = DateOf(val("IssueToDate")).Date, e1 = DateOf(val("ExpiryFrDate")).Date, e2 = DateOf(val("ExpiryToDate")).Date;
                        var cf = StkIds(val("CustomerFilter"));
                        var custs = Master("Customer");
                        var r = StkTable("PKCustomerID:l|Customer|Alias|Address|Station|Phone1|Email|Card|No|Issue Date:t|Expiry Date:t");
                        foreach (DataRow l in Table("tblCustomerLic_Mas").Rows)
                        {
                            long id = ToLong(Get(l, "FKCustomerID")) > 0 ? ToLong(Get(l, "FKCustomerID")) : ToLong(Get(l, "FKPartyID"));
                            DateTime issued = DateOf(l["IssueDate"]).Date, till = DateOf(l["ValidTill"]).Date;
                            var c = Row(custs, id);
                            if (c == null || !StkIn(cf, id) || issued < i1 || i2 != DateTime.MinValue && issued > i2 || till < e1 || e2 != DateTime.MinValue && till > e2) continue;
                            r.Rows.Add(id, c["Customer"], Get(c, "Alias"), Get(c, "Address"), Get(c, "Station"), Get(c, "Phone1"), Get(c, "Email"), l["Description"], l["No"], l["IssueDate"], l["ValidTill"]);
                        }
                        StkSend(r, "", "Expiry Date", "Customer");
                        return true;
                    }
                case "uspreorderrpt":
                case "uspreorderok":
                case "uspreorderokcheck":
                case "uspreordercheckyellow":
                case "uspreorderfresh":
                case "uspreorderactionred":
                case "uspreordercheckred":
                case "uspreordercheckgreen":
                    StkReorder(op.Substring(10), arg);
                    return true;
                case "uspgetmaxseqno":
                    // The last run of the minimum quantity reorder (MaxSeqNo, 0 before the first).
                    TranScalar("MaxSeqNo", Db.Tables.Contains("tblMinQtyReOrd_Dtl") ? Db.Tables["tblMinQtyReOrd_Dtl"].Rows.Cast<DataRow>().Select(x => ToLong(x["SeqNo"])).DefaultIfEmpty(0).Max() : 0L);
                    return true;
                case "uspminqtybestvendorreordrpt":
                case "uspminqtybestvendorreordrptold":
                    {
                        // uspMinQtyBestVendorReOrdRpt (@AsOnDate, @PrintOthers, @ProductFilter, @VendorFilter, @PrintSeqNo, @lRegenerate,
                        // @ManufacturerFilter): the products whose stock as on the date is at or below their minimum, each under its best
                        // vendor (the cheapest it was bought from; "Others" for none, listed only with @PrintOthers) with the quantity to
                        // order up to its maximum (Order Qty, its minimum where it has none) at that vendor's rate; with @lRegenerate kept as
                        // a new run (tblMinQtyReOrd_Dtl, SeqNo the next). uspMinQtyBestVendorReOrdRptOld (@SeqNo: 0 all, @PrintOthers,
                        // @ProductFilter, @VendorFilter, @ManufacturerFilter): the rows a run kept.
                        bool old = op.EndsWith("old");
                        List<long> pf = StkIds(val("ProductFilter")), vf = StkIds(val("VendorFilter")), mf = StkIds(val("ManufacturerFilter"));
                        bool others = TypeInfo.ToBool(val("PrintOthers"));
                        var prods = StkRows("tblProd_Mas");
                        var runs = Db.Tables.Contains("tblMinQtyReOrd_Dtl") ? Db.Tables["tblMinQtyReOrd_Dtl"] : null;
                        var rows = new List<object[]>();
                        if (old)
                        {
                            long seq = ToLong(val("SeqNo"));
                            foreach (DataRow x in runs == null ? new DataRow[0] : runs.Select("", "SeqNo, PKMinQtyReOrdID"))
                                if (seq <= 0 || ToLong(x["SeqNo"]) == seq) rows.Add(new object[] { ToLong(x["FKProdID"]), ToLong(x["FKVendorID"]), TypeInfo.Text(x["Vendor"]), Num(x["Stock"]), Num(x["OrderQty"]), Num(x["Rate"]), ToLong(x["SeqNo"]), x["AsOnDate"] });
                        }
                        else
                        {
                            DateTime on = DateOf(val("AsOnDate")).Date;
                            var moves = StkMoves().Where(m => m.Date <= on).ToList();
                            long seq = 0;
                            if (TypeInfo.ToBool(val("lRegenerate")))
                            {
                                runs = runs ?? Table("tblMinQtyReOrd_Dtl");
                                seq = runs.Rows.Cast<DataRow>().Select(x => ToLong(x["SeqNo"])).DefaultIfEmpty(0).Max() + 1;
                            }
                            foreach (var p in prods.Values.OrderBy(x => TypeInfo.Text(x["NameToDisplay"])))
                            {
                                long id = ToLong(p["PKProdID"]);
                                decimal stock = moves.Where(m => m.Prod == id).Sum(m => m.Qty), min = Num(p["MinStock"]), max = Num(p["MaxStock"]);
                                if (min <= 0 && max <= 0 || stock > min) continue;
                                var best = moves.Where(m => m.Prod == id && m.Kind == "PI" && m.Entry != null && ToLong(Get(m.Entry, "FKPartyID")) > 0).GroupBy(m => ToLong(m.Entry["FKPartyID"]))
                                    .Select(g => g.OrderBy(m => m.Rate).First()).OrderBy(m => m.Rate).FirstOrDefault();
                                var row = new object[] { id, best == null ? 0L : ToLong(best.Entry["FKPartyID"]), best == null ? "Others" : StkParty(best.Entry), stock, Math.Max(0, (max > 0 ? max : min) - stock), best == null ? 0m : best.Rate, seq, on };
                                rows.Add(row);
                                if (seq > 0)
                                {
                                    var k = NewRow(runs);
                                    foreach (var c in new[] { "FKProdID:0", "FKVendorID:1", "Vendor:2", "Stock:3", "OrderQty:4", "Rate:5", "SeqNo:6", "AsOnDate:7" }) Set(k, runs.Columns[c.Split(':')[0]], row[int.Parse(c.Split(':')[1])]);
                                    runs.Rows.Add(k);
                                }
                            }
                            if (seq > 0) s.Store.Changed(Db);
                        }
                        var r = StkTable("Vendor|FKVendorID:l|PKProdID:l|NameToDisplay|Product|Prod. Catg|Marketing Co.|Manufacturing Co.|Brand|Strength|Unit1|Unit2|MinStock:d|MaxStock:d|Stock:d|Stock(Unit1):d|Stock(Unit2):d|Order Qty(Unit1):d|Order Qty(Unit2):d|Rate:d|Amount:d|SeqNo:l|AsOnDate:t");
                        foreach (var x in rows)
                        {
                            DataRow p; if (!prods.TryGetValue((long)x[0], out p) || !StkProdIn(p, pf, mf) || (long)x[1] == 0 && !others || (long)x[1] != 0 && !StkIn(vf, x[1])) continue;
                            decimal conv = Num(p["ProdConv1"]) <= 0 ? 1 : Num(p["ProdConv1"]);
                            var row = r.NewRow();
                            row["Vendor"] = x[2]; row["FKVendorID"] = x[1]; row["Stock"] = row["Stock(Unit1)"] = x[3]; row["Stock(Unit2)"] = (decimal)x[3] * conv;
                            row["Order Qty(Unit1)"] = x[4]; row["Order Qty(Unit2)"] = (decimal)x[4] * conv; row["Rate"] = x[5]; row["Amount"] = (decimal)x[4] * (decimal)x[5]; row["SeqNo"] = x[6]; row["AsOnDate"] = x[7];
                            row["MinStock"] = Num(p["MinStock"]); row["MaxStock"] = Num(p["MaxStock"]);
                            StkFill(row, p, null);
                            r.Rows.Add(row);
                        }
                        StkSend(r, "", "Vendor", "NameToDisplay");
                        return true;
                    }
                case "uspstocktransferreport":
                case "uspindentreport":
                    {
                        // (@FromDate, @ToDate, @PendingOnly): the stock transfers (indents) dated in the period, neither drafts nor cancelled,
                        // line by line: the entry (ID, FKSeriesID, its Series, InvoiceNo, EntryDate), from and to which location, the product and lot, Qty,
                        // and what is still pending: a transfer's whole quantity until received, an indent's what no transfer took yet
                        // (Pending Qty); with @PendingOnly only the lines still pending.
                        bool transfers = op == "uspstocktransferreport";
                        var tr = Trans.First(x => x.Aliases.Contains(transfers ? "LTRN" : "LTRI"));
                        DataTable main = TranTable(tr, "Transaction", false), dtl = TranTable(tr, "Detail", false);
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date;
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        var r = StkTable("ID:l|FKSeriesID:l|Series|InvoiceNo|EntryDate:t|From Location|To Location|FKProdID:l|NameToDisplay|Batch|MRP:d|Qty:d|Received:b|Pending Qty:d|Remarks");
                        foreach (var e in main == null || dtl == null ? new DataRow[0] : main.Rows.Cast<DataRow>().Where(x => Open(x) && InPeriod(x, from, to)).OrderBy(x => DateOf(x["EntryDate"])).ThenBy(x => ToLong(Get(x, "EntryNo"))).ToArray())
                            foreach (var l in dtl.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == ToLong(e[tr.Key])).OrderBy(x => ToLong(Get(x, "SrNo"))))
                            {
                                bool received = TypeInfo.ToBool(Get(e, "IsReceived"));
                                decimal q = LineQty(l), pending = transfers ? (received ? 0 : q) : Math.Max(0, Due(ToLong(Get(e, "FKSeriesID")), ToLong(e[tr.Key]), ToLong(Get(l, "SrNo")), "Order"));
                                if (TypeInfo.ToBool(val("PendingOnly")) && pending <= 0) continue;
                                DataRow p, lot; prods.TryGetValue(ToLong(Get(l, "FKProdID")), out p); lots.TryGetValue(ToLong(Get(l, "FKLotID")), out lot);
                                var row = r.NewRow();
                                row["ID"] = ToLong(e[tr.Key]); row["FKSeriesID"] = ToLong(Get(e, "FKSeriesID")); row["InvoiceNo"] = EntryName(e); row["EntryDate"] = DateOf(e["EntryDate"]);
                                var sr = SeriesRow(ToLong(Get(e, "FKSeriesID"))); row["Series"] = sr == null ? "" : TypeInfo.Text(sr["Series"]);
                                row["From Location"] = StkLocName(ToLong(Get(e, "FKLocationID"))); row["To Location"] = StkLocName(ToLong(Get(e, "ToLocationID")));
                                row["Qty"] = q; row["Received"] = received; row["Pending Qty"] = pending; row["Remarks"] = TypeInfo.Text(Get(e, "Remarks"));
                                StkFill(row, p, lot);
                                if (row["NameToDisplay"] is DBNull) row["NameToDisplay"] = Get(l, "NameToDisplay");
                                r.Rows.Add(row);
                            }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspprodlocwsstktransferrpt":
                    {
                        // (@fromDate, @toDate, @IsLotWise, @strProductFilter, @strLocationFilter, @FilterVendor): what each location issued by
                        // stock transfers in the period and what it received, by product (lot): in the first unit, the second and loose
                        // (Issued/Received Qty(Unit1), (Unit2), (SellLoose), with the units), Amount the issued lines' value; Rate, which
                        // blProdLocWsStkTransferRpt computes; NameToDisplay, on which the product-wise transfer freezes its columns.
                        DateTime from = DateOf(val("fromDate")).Date, to = DateOf(val("toDate")).Date;
                        bool lotWise = TypeInfo.ToBool(val("IsLotWise"));
                        List<long> pf = StkIds(val("strProductFilter")), lf = StkIds(val("strLocationFilter")), vf = StkIds(val("FilterVendor"));
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        var r = StkTable("FKProdID:l|Product|NameToDisplay|'Product'|Category|MarketingCo|ManufacturingCo|Brand|Strength|ShelfID|Unit1|Unit2|" + (lotWise ? "FKLotID:l|Batch|MRP:d|" : "") + "ExpiryDate:t|FKLocationID:l|StockLocation|"
                            + "Issued Qty(Unit1):d|Issued Unit1|Issued Qty(Unit2):d|Issued Unit2|Issued Qty(SellLoose):d|Issued Unit(SellLoose)|Received Qty(Unit1):d|Received Unit1|Received Qty(Unit2):d|Received Unit2|Received Qty(SellLoose):d|Received Unit(SellLoose)|Amount:d|Rate:d");
                        foreach (var g in StkMoves().Where(m => (m.Kind == "STI" || m.Kind == "STR") && m.Date >= from && m.Date <= to && StkIn(lf, m.Loc) && prods.ContainsKey(m.Prod) && StkProdIn(prods[m.Prod], pf, vf))
                            .GroupBy(m => m.Prod + "/" + (lotWise ? m.Lot : 0) + "/" + m.Loc))
                        {
                            var p = prods[g.First().Prod]; DataRow lot; lots.TryGetValue(g.First().Lot, out lot);
                            var row = r.NewRow();
                            decimal issued = -g.Where(m => m.Kind == "STI").Sum(m => m.Qty), received = g.Where(m => m.Kind == "STR").Sum(m => m.Qty);
                            row["Product"] = p["NameToDisplay"]; row["FKLocationID"] = g.First().Loc; row["StockLocation"] = StkLocName(g.First().Loc);
                            row["Issued Qty(Unit1)"] = row["Issued Qty(SellLoose)"] = issued; row["Issued Qty(Unit2)"] = -g.Where(m => m.Kind == "STI").Sum(m => m.Qty2);
                            row["Received Qty(Unit1)"] = row["Received Qty(SellLoose)"] = received; row["Received Qty(Unit2)"] = g.Where(m => m.Kind == "STR").Sum(m => m.Qty2);
                            foreach (var c in new[] { "Issued", "Received" }) { row[c + " Unit1"] = row[c + " Unit(SellLoose)"] = p["Unit1"]; row[c + " Unit2"] = p["Unit2"]; }
                            row["Amount"] = -g.Where(m => m.Kind == "STI").Sum(m => m.Qty * m.Rate); row["Rate"] = 0m;
                            if (!lotWise) row["ExpiryDate"] = g.Select(m => lots.ContainsKey(m.Lot) ? lots[m.Lot]["ExpiryDate"] : DBNull.Value).OfType<DateTime>().Select(d => (object)d).DefaultIfEmpty(DBNull.Value).Min();
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        StkSend(r, "", "Product", "StockLocation");
                        return true;
                    }
                case "uspadjustmentrpt":
                    {
                        // (@FromDate, @ToDate, @ReportType: S by product, else by lot (Lot No., ExpiryDate), @OrderString, @ProductFilter,
                        // @LocationFilter): the shortages and surpluses entered in the period (the adjustments' lines): the quantity short
                        // and over in the first unit and the second, their value (the lines' rate), and the net.
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date;
                        bool summary = TypeInfo.Text(val("ReportType")).Trim() == "S";
                        List<long> pf = StkIds(val("ProductFilter")), lf = StkIds(val("LocationFilter"));
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        var r = StkTable("FKProdID:l|NameToDisplay|Product|ProdAlias|Category|MarketingCo|Manufacturing Co.|Brand|Strength|Shelf No.|" + (summary ? "" : "Lot No.:l|Batch|ExpiryDate:t|")
                            + "Shortage Qty:d|Shortage Qty(Unit1):d|Shortage Qty(Unit2):d|Shortage Amount:d|Surplus Qty:d|Surplus Qty(Unit1):d|Surplus Qty(Unit2):d|Surplus Amount:d|Net Qty:d|Net Qty(Unit1):d|Net Qty(Unit2):d|Net Amount:d");
                        foreach (var g in StkMoves().Where(m => (m.Kind == "ShrtSurpR" || m.Kind == "ShrtSurpI") && m.Line != null && m.Date >= from && m.Date <= to && StkIn(lf, m.Loc) && prods.ContainsKey(m.Prod) && StkIn(pf, m.Prod))
                            .GroupBy(m => summary ? m.Prod : m.Lot))
                        {
                            var p = prods[g.First().Prod]; DataRow lot = null; if (!summary) lots.TryGetValue(g.Key, out lot);
                            var row = r.NewRow();
                            var sh = g.Where(m => !m.In).ToList(); var su = g.Where(m => m.In).ToList();
                            row["Shortage Qty"] = row["Shortage Qty(Unit1)"] = -sh.Sum(m => m.Qty); row["Shortage Qty(Unit2)"] = -sh.Sum(m => m.Qty2); row["Shortage Amount"] = -sh.Sum(m => m.Qty * m.Rate);
                            row["Surplus Qty"] = row["Surplus Qty(Unit1)"] = su.Sum(m => m.Qty); row["Surplus Qty(Unit2)"] = su.Sum(m => m.Qty2); row["Surplus Amount"] = su.Sum(m => m.Qty * m.Rate);
                            row["Net Qty"] = row["Net Qty(Unit1)"] = g.Sum(m => m.Qty); row["Net Qty(Unit2)"] = g.Sum(m => m.Qty2); row["Net Amount"] = g.Sum(m => m.Qty * m.Rate);
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        StkSend(r, val("OrderString"), "NameToDisplay", "Lot No.");
                        return true;
                    }
                case "uspsalesandstkstatementrpt":
                case "uspsalesandstkstatementsummaryrpt":
                    {
                        // uspSalesAndStkStatementRpt (@fromDate, @toDate, @FilterProduct, @FilterLocation, @RateWise: by lot, @IsSummary,
                        // @RateFlag, @SalesRateFlag, @PurchaserateFlag, @LessReturn, the Print... flags, @PrintNilTranProd, @FilterVendor,
                        // @OrderString, ...): each product's (lot's) opening stock, what each kind of entry brought in and took out in the
                        // period (the quantity and free quantity, in the first unit and the second, and their value: purchases, sales,
                        // their returns, surplus and shortage, transfers received and issued, conversions, job work as other receipts and
                        // issues), the closing stock as on the period's end and now, valued at the valuation flag's rate; the products
                        // moved in the period only, unless @PrintNilTranProd. uspSalesAndStkStatementSummaryRpt (@FromDate, @ToDate,
                        // @ProductFilter, @FilterVendor, @FilterLocation): the same by product, its main columns.
                        bool summaryRpt = op.EndsWith("summaryrpt");
                        DateTime from = DateOf(val(summaryRpt ? "FromDate" : "fromDate")).Date, to = DateOf(val(summaryRpt ? "ToDate" : "toDate")).Date;
                        List<long> pf = StkIds(val(summaryRpt ? "ProductFilter" : "FilterProduct")), lf = StkIds(val("FilterLocation")), vf = StkIds(val("FilterVendor"));
                        bool lotWise = !summaryRpt && TypeInfo.ToBool(val("RateWise")), nil = !summaryRpt && TypeInfo.ToBool(val("PrintNilTranProd"));
                        object flag = summaryRpt ? StkValFlag() : val("RateFlag");
                        var kinds = new[] { "Purchase:PI", "PurchaseReturn:PR", "Sales:SI", "SalesReturn:SR" };
                        var spec = "FKProdID:l|NameToDisplay|Product|ProdAlias|Category|MarketingCo|Brand|Strength|Shelf No.|" + (lotWise ? "LotStr|Batch|Color|" : "") + "ProdMRP:d|ProdProdConv:d|Unit1|Unit2|ProdConv1:d|OpStock:d|OpStock(Unit1):d|OpStock(Unit2):d|OpValue:d";
                        if (summaryRpt) spec = "FKProdID:l|NameToDisplay|Unit1|OpStock:d|OpValue:d|PurchaseQty:d|PurchaseFreeQty:d|PurchaseReturnQty:d|PurchaseReturnFreeQty:d|SalesQty:d|SalesFreeQty:d|SalesReturnQty:d|SalesReturnFreeQty:d|Other Receipts:d|Other Issues:d|Closing Stock:d|ClValue:d";
                        else
                        {
                            foreach (var k in new[] { "PurchaseQty", "PurchaseFreeQty", "PurchaseReturnQty", "PurchaseReturnFreeQty", "SalesQty", "SalesFreeQty", "SalesReturnQty", "SalesReturnFreeQty", "SurplusStock", "ShortageStock",
                                "RecievedLocationTransfer", "IssueLocationTransfer", "ProdConvInQty", "ProdConvOutQty", "Other Receipts", "Other Issues", "Other Free Receipts", "Other free Issues", "SalesReplQty", "SalesReplfreeQty",
                                "PurchaseReplQty", "PurchaseReplFreeQty", "PurchaseReturnQtyExp", "PurchaseReturnFreeQtyExp", "SalesReturnQtyExp", "SalesReturnFreeQtyExp", "In Stock", "Out Stock" })
                                spec += "|" + (k.Contains(" Stock") ? "" : k + ":d|") + k + "(Unit1):d|" + k + "(Unit2):d";
                            spec += "|PurchaseValue:d|PurchaseRtnValue:d|SalesValue:d|SalesReturnValue:d|SurplusStockValue:d|SurplusStockRate:d|ShortageStockValue:d|RecievedLocationTransferValue:d|RecievedLocationTransferRate:d|IssueLocationTransferValue:d"
                                + "|ProdConvInValue:d|ProdConvOutValue:d|ProdConvOutRate:d|Other Receipts Value:d|Other Receipts Rate:d|Other Issues Rate:d|SalesReplValue:d|PurchaseReplValue:d|PurchaseReplRate:d|PurchaseRtnValueExp:d|PurchaseRtnRateExp:d|SalesReturnValueExp:d|SalesReturnRateExp:d"
                                + "|Closing Stock:d|Closing Stock(Unit1):d|Closing Stock(Unit2):d|ClosingValue:d|ClStock:d|ClStock(Unit1):d|ClStock(Unit2):d|ClRate:d|ClValue:d";
                        }
                        var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
                        var moves = StkMoves().Where(m => StkIn(lf, m.Loc)).ToList();
                        var r = StkTable(spec);
                        foreach (var g in moves.Where(m => prods.ContainsKey(m.Prod) && StkProdIn(prods[m.Prod], pf, vf)).GroupBy(m => lotWise ? m.Lot : m.Prod))
                        {
                            var p = prods[g.First().Prod]; DataRow lot = null; if (lotWise) lots.TryGetValue(g.Key, out lot);
                            var before = g.Where(m => m.Date < from).ToList(); var within = g.Where(m => m.Date >= from && m.Date <= to).ToList(); var upto = g.Where(m => m.Date <= to).ToList();
                            if (within.Count == 0 && !nil) continue;
                            Func<IEnumerable<StkMove>, decimal> value = ms => ms.GroupBy(m => m.Lot).Sum(x => { DataRow l; lots.TryGetValue(x.Key, out l); return x.Sum(m => m.Qty) * StkRate(l, p, flag); });
                            Func<StkMove, decimal> free = m => m.Line == null || !m.Line.Table.Columns.Contains("FreeQty") ? 0 : Math.Sign(m.Qty) * Num(m.Line["FreeQty"]);
                            var row = r.NewRow();
                            StkZero(row);
                            Action<string, IEnumerable<StkMove>, bool> put = (k, ms, withFree) =>
                            {
                                var l = ms.ToList(); decimal q = Math.Abs(l.Sum(m => m.Qty)), f = Math.Abs(l.Sum(free)), q2 = Math.Abs(l.Sum(m => m.Qty2));
                                foreach (var c in new[] { k, k + "(Unit1)" }) if (r.Columns.Contains(c)) row[c] = withFree ? q - f : q;
                                if (r.Columns.Contains(k + "(Unit2)")) row[k + "(Unit2)"] = q == 0 ? 0 : q2 * (withFree ? (q - f) / q : 1);
                                string fk = k.Replace("Qty", "FreeQty");
                                if (withFree && r.Columns.Contains(fk)) row[fk] = f;
                                if (withFree && r.Columns.Contains(fk + "(Unit1)")) { row[fk + "(Unit1)"] = f; row[fk + "(Unit2)"] = q == 0 ? 0 : q2 * f / q; }
                            };
                            put("OpStock", before, false); row["OpValue"] = value(before);
                            foreach (var k in kinds) put(k.Split(':')[0] + "Qty", within.Where(m => m.Kind == k.Split(':')[1] && !(m.Alias == "SI_R" || m.Alias == "SR_R")), true);
                            put("Other Receipts", within.Where(m => m.Kind == "JWR"), false); put("Other Issues", within.Where(m => m.Kind == "JWI"), false);
                            if (!summaryRpt)
                            {
                                put("SurplusStock", within.Where(m => m.Kind == "ShrtSurpR"), false); put("ShortageStock", within.Where(m => m.Kind == "ShrtSurpI"), false);
                                put("RecievedLocationTransfer", within.Where(m => m.Kind == "STR"), false); put("IssueLocationTransfer", within.Where(m => m.Kind == "STI"), false);
                                put("ProdConvInQty", within.Where(m => m.Kind == "PCO"), false); put("ProdConvOutQty", within.Where(m => m.Kind == "PCI"), false);
                                put("SalesReplQty", within.Where(m => m.Alias == "SI_R" || m.Alias == "SR_R"), true);
                                put("In Stock", within.Where(m => m.In), false); put("Out Stock", within.Where(m => !m.In), false);
                                foreach (var v in new[] { "PurchaseValue:PI", "PurchaseRtnValue:PR", "SalesValue:SI", "SalesReturnValue:SR", "SurplusStockValue:ShrtSurpR", "ShortageStockValue:ShrtSurpI", "RecievedLocationTransferValue:STR",
                                    "IssueLocationTransferValue:STI", "ProdConvInValue:PCO", "ProdConvOutValue:PCI", "Other Receipts Value:JWR" })
                                    row[v.Split(':')[0]] = Math.Abs(within.Where(m => m.Kind == v.Split(':')[1]).Sum(m => m.Qty * m.Rate));
                                put("Closing Stock", upto, false); row["ClosingValue"] = value(upto);
                                put("ClStock", g, false); row["ClValue"] = value(g); row["ClRate"] = g.Sum(m => m.Qty) == 0 ? 0 : Math.Round(value(g) / g.Sum(m => m.Qty), 4);
                                row["ProdMRP"] = Num(p["MRP"]); row["ProdProdConv"] = Num(p["ProdConv1"]);
                                if (lotWise) row["LotStr"] = g.Key.ToString();
                            }
                            row["Closing Stock"] = upto.Sum(m => m.Qty); row["ClValue"] = summaryRpt ? value(upto) : row["ClValue"];
                            StkFill(row, p, lot);
                            r.Rows.Add(row);
                        }
                        StkSend(r, summaryRpt ? "" : val("OrderString"), "NameToDisplay", "LotStr");
                        return true;
                    }
                case "uspformstockpositionget":
                    {
                        // (@FromDate, @ToDate): the declaration forms (tblDeclare_Mas, NoOfForm each, 1 where none) by form type: those in
                        // hand before the period (received less issued), received (ReceiptDate) and issued (IssueDate) in it, and in hand at
                        // its end.
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date;
                        var r = StkTable("FormType|Opening:d|Received:d|Issued:d|Closing:d");
                        foreach (var g in Table("tblDeclare_Mas").Rows.Cast<DataRow>().GroupBy(x => TypeInfo.Text(x["FormType"]).Trim()).OrderBy(g => g.Key))
                        {
                            Func<DataRow, decimal> forms = x => ToLong(x["NoOfForm"]) > 0 ? ToLong(x["NoOfForm"]) : 1;
                            Func<string, Func<DateTime, bool>, decimal> sum = (c, when) => g.Where(x => x[c] is DateTime && when(((DateTime)x[c]).Date)).Sum(forms);
                            decimal opening = sum("ReceiptDate", d => d < from) - sum("IssueDate", d => d < from), received = sum("ReceiptDate", d => d >= from && d <= to), issued = sum("IssueDate", d => d >= from && d <= to);
                            r.Rows.Add(g.Key, opening, received, issued, opening + received - issued);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspstockdetailrpt":
                    StkDetailRpt(val);
                    return true;
            }
            return false;
        }

        /// <summary>The stock valuation reports (uspStkValuation*, uspStockValuationTaxWise*): kind P by product, T by tax, G by marketing group.</summary>
        void StkValuation(string kind, bool detail, long fromNo, long uptoNo, long series)
        {
            var tr = Trans.First(x => x.Aliases.Contains("CSTK"));
            var main = TranTable(tr, "Transaction", false);
            var entries = main == null || !main.Columns.Contains("EntryNo") ? new List<DataRow>() : main.Rows.Cast<DataRow>().Where(e => (series <= 0 || ToLong(Get(e, "FKSeriesID")) == series)
                && ToLong(e["EntryNo"]) >= fromNo && ToLong(e["EntryNo"]) <= uptoNo).OrderBy(e => ToLong(e["EntryNo"])).ToList();
            var head = "FKStockValID:l|EntryNo:l|EntryDate:t|";
            var spec = kind == "T" ? head + "FKTaxID:l|Code|Description|FKLocationID:l|StockLocation" + (detail ? "|FKProdID:l|FKLotID:l|NameToDisplay|Alias|Strength|Brand|Batch|MRP:d|Qty:d|Rate:d|GrossAmt:d|TaxAmount:d" : "|GrossAmt:d|TaxAmt:d")
                : kind == "G" ? head + "PKMktGroupID:l|Marketing Co.|FKLocationID:l|StockLocation" + (detail ? "|FKProdID:l|FKLotID:l|NameToDisplay|Alias|Strength|Brand|Batch|MRP:d|Qty:d|Rate:d|GrossAmt:d" : "|GrossAmt:d")
                : head + "FKLocationID:l|StockLocation|FKProdID:l|NameToDisplay|Alias|Strength|Brand|Shelf No.|Tax Category|Marketing Co.|Manufacturing Co.|Product Category|'Product'|Size/Strength|Unit1|"
                    + (detail ? "FKLotID:l|Batch|Color|Batch/Color|MRP/Lot|MfgDate:t|ExpiryDate:t|MRP:d|Qty:d|Rate:d|GrossAmt:d|TaxAmount:d" : "Qty:d|GrossAmt:d");
            var r = StkTable(spec);
            var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl"); var catgs = StkRows("tblProdCatg_Mas");
            var tax = FamilyTables("Tax").FirstOrDefault();
            var moves = StkMoves();
            foreach (var e in entries.Count > 0 ? entries.Cast<DataRow>() : new DataRow[] { null })
            {
                DateTime on = e == null ? DateTime.Today : DateOf(e["EntryDate"]).Date;
                long at = e == null ? 0 : ToLong(Get(e, "FKLocationID"));
                string flag = e == null || TypeInfo.Text(Get(e, "ValuationOn")).Trim() == "" ? StkValFlag() : TypeInfo.Text(Get(e, "ValuationOn"));
                var rows = new Dictionary<string, DataRow>();
                foreach (var g in moves.Where(m => m.Date <= on && (at <= 0 || m.Loc == at) && lots.ContainsKey(m.Lot) && prods.ContainsKey(m.Prod)).GroupBy(m => new { m.Lot, m.Loc }).OrderBy(g => g.Key.Loc).ThenBy(g => g.Key.Lot))
                {
                    decimal q = g.Sum(m => m.Qty);
                    if (q == 0) continue;
                    var lot = lots[g.Key.Lot]; var p = prods[ToLong(lot["FKProdID"])];
                    DataRow catg; catgs.TryGetValue(ToLong(p["FKProdCatgID"]), out catg);
                    var tx = tax == null || catg == null ? null : Row(tax, catg["FKSaleTaxID"]);
                    decimal rate = StkRate(lot, p, flag), taxRate = tx == null ? 0 : Num(Get(tx, "TaxRate"));
                    string key = (kind == "T" ? ToLong(tx == null ? null : tx[Pk(tax)]) : kind == "G" ? ToLong(p["FKMktGroupID"]) : ToLong(p["PKProdID"])) + "/" + g.Key.Loc + "/" + (detail ? g.Key.Lot : 0);
                    DataRow row;
                    if (!rows.TryGetValue(key, out row))
                    {
                        row = rows[key] = r.NewRow();
                        row["FKStockValID"] = e == null ? 0 : ToLong(e[tr.Key]); row["EntryNo"] = e == null ? 0 : ToLong(e["EntryNo"]); row["EntryDate"] = on;
                        row["FKLocationID"] = g.Key.Loc; row["StockLocation"] = StkLocName(g.Key.Loc);
                        StkZero(row);
                        if (r.Columns.Contains("FKTaxID")) { row["FKTaxID"] = tx == null ? 0 : ToLong(tx[Pk(tax)]); row["Code"] = tx == null ? "" : Get(tx, "Code"); row["Description"] = tx == null ? "" : Get(tx, "Description"); }
                        if (r.Columns.Contains("PKMktGroupID")) { row["PKMktGroupID"] = ToLong(p["FKMktGroupID"]); var mkt = Db.Tables.Contains("tblMktGroup_Mas") ? Row(Table("tblMktGroup_Mas"), p["FKMktGroupID"]) : null; if (mkt != null) row["Marketing Co."] = mkt["GroupName"]; }
                        if (r.Columns.Contains("Tax Category")) row["Tax Category"] = catg == null ? "" : Get(catg, "STaxCode");
                        if (r.Columns.Contains("Batch/Color")) { row["Batch/Color"] = (TypeInfo.Text(lot["Batch"]) + " " + TypeInfo.Text(lot["Color"])).Trim(); row["MRP/Lot"] = Num(lot["MRP"]).ToString("0.00") + "/" + g.Key.Lot; }
                        if (detail || kind == "P") StkFill(row, p, detail ? lot : null);
                        else if (kind == "G") StkFill(row, p, null);
                        if (r.Columns.Contains("MRP") && detail) row["MRP"] = Num(lot["MRP"]);
                        r.Rows.Add(row);
                    }
                    if (r.Columns.Contains("Qty")) row["Qty"] = (decimal)row["Qty"] + q;
                    if (r.Columns.Contains("Rate")) row["Rate"] = rate;
                    row["GrossAmt"] = (decimal)row["GrossAmt"] + q * rate;
                    foreach (var c in new[] { "TaxAmt", "TaxAmount" }) if (r.Columns.Contains(c)) row[c] = (decimal)row[c] + Math.Round(q * rate * taxRate / 100, 2);
                }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The stock locations (one, or all: 0) that name a stock account (FKAccountID).</summary>
        List<DataRow> StkAccLocations(long loc)
        {
            return Table("tblLoc_Mas").Select("", "PKLocationID").Where(l => ToLong(l["FKAccountID"]) > 0 && (loc <= 0 || ToLong(l["PKLocationID"]) == loc)).ToList();
        }

        /// <summary>A stock account's value at a location on a day: the one written back for it (tblAccStock_Dtl), else the stock there
        /// at the day's end valued at the valuation setting's rate (account 0: always the stock's).</summary>
        decimal StkAccValue(List<StkMove> moves, long account, long loc, DateTime day)
        {
            var kept = account <= 0 || !Db.Tables.Contains("tblAccStock_Dtl") ? null : Db.Tables["tblAccStock_Dtl"].Rows.Cast<DataRow>()
                .Where(x => ToLong(x["FKAccountID"]) == account && ToLong(x["FKLocationID"]) == loc && DateOf(x["StockDate"]).Date == day.Date).OrderByDescending(x => ToLong(x[Pk(x.Table)])).FirstOrDefault();
            if (kept != null) return Num(kept["StockVal"]);
            var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl"); string flag = StkValFlag();
            return moves.Where(m => m.Loc == loc && m.Date <= day.Date && lots.ContainsKey(m.Lot)).GroupBy(m => m.Lot)
                .Sum(g => { var lot = lots[g.Key]; DataRow p; prods.TryGetValue(ToLong(lot["FKProdID"]), out p); return g.Sum(m => m.Qty) * StkRate(lot, p, flag); });
        }

        /// <summary>Keeps a stock account's value at a location on a day, replacing one kept before.</summary>
        void StkAccKeep(DataTable tb, long account, long loc, DateTime day, decimal value)
        {
            foreach (var old in tb.Rows.Cast<DataRow>().Where(o => ToLong(o["FKAccountID"]) == account && ToLong(o["FKLocationID"]) == loc && DateOf(o["StockDate"]).Date == day.Date).ToList()) tb.Rows.Remove(old);
            var row = NewRow(tb);
            row["FKAccountID"] = account; row["FKLocationID"] = loc; row["StockDate"] = day.Date; row["StockVal"] = value;
            tb.Rows.Add(row);
        }

        /// <summary>The stock entry's table of opening stock and balances by lot and location, made as the product master's save makes it.</summary>
        DataTable StkStockTable()
        {
            var tb = Db.Tables.Add("tblProdStock_Dtl");
            tb.Columns.Add("PKprodstockdtlID", typeof(long)).ExtendedProperties["Identity"] = "1";
            tb.ExtendedProperties["PK"] = "PKprodstockdtlID";
            foreach (var c in new[] { "FKProdID", "FKLotID", "FKLocationID" }) tb.Columns.Add(c, typeof(long));
            tb.Columns.Add("StockDate", typeof(DateTime));
            foreach (var c in new[] { "LocOpQty", "LocCurQty" }) tb.Columns.Add(c, typeof(decimal));
            return tb;
        }

        /// <summary>
        /// The last purchase of a lot (of the product, lot 0) as the reports' PurchaseDtl lays it out in fixed widths, which their
        /// services cut up: I the invoice (Vendor 80, FKInvoiceID 18, InvoiceDate 12, InvoiceSrNo 18, InvoiceNo 40, FKVendorID 18,
        /// then FKInvoiceSrID 18, or S: the line's scheme, 80), E the entry (Vendor 80, EntryDate 12, VendorInvDate 12, EntryNo 40,
        /// a space, VendorInvNo 40); null when none came in by a purchase.
        /// </summary>
        string StkPurchaseDtl(List<StkMove> moves, long prod, long lot, string layout)
        {
            var m = moves.Where(x => x.Kind == "PI" && x.Entry != null && (lot > 0 ? x.Lot == lot : x.Prod == prod)).OrderByDescending(x => x.Date).ThenByDescending(x => x.Id).FirstOrDefault();
            if (m == null) return null;
            Func<object, int, string> w = (v, n) => { string x = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : TypeInfo.Text(v); return (x.Length > n ? x.Substring(0, n) : x).PadRight(n); };
            object refDate = Get(m.Entry, "GRDate") is DateTime ? Get(m.Entry, "GRDate") : m.Date;
            if (layout == "E") return w(StkParty(m.Entry), 80) + w(m.Date, 12) + w(refDate, 12) + w(EntryName(m.Entry), 40) + " " + w(Get(m.Entry, "GRNo"), 40);
            return w(StkParty(m.Entry), 80) + w(m.Id, 18) + w(m.Date, 12) + w(ToLong(Get(m.Line, "SrNo")), 18) + w(EntryName(m.Entry), 40) + w(ToLong(Get(m.Entry, "FKPartyID")), 18)
                + (layout == "S" ? w(Get(m.Line, "Scheme"), 80) : w(m.Series, 18));
        }

        /// <summary>
        /// The stock reports' rows: the stock now of each product (or of each lot at each location, lotWise) that passes keep, with the
        /// product's names, groups and levels and the lot's batch, colour, expiry and rates (those of spec's columns it names), Stock in
        /// the first unit (also as Stock(Unit1)) and the second, Stock Value at the rate of flag, PurchaseDtl its last purchase
        /// (layout, StkPurchaseDtl); more fills the report's own columns of each row from its movements. Rows without stock are left
        /// out unless nil.
        /// </summary>
        DataTable StkStateRows(string spec, bool lotWise, List<StkMove> moves, Func<DataRow, bool> keep, object flag, bool nil, string layout, Action<DataRow, List<StkMove>> more)
        {
            var r = StkTable(spec);
            var prods = StkRows("tblProd_Mas"); var lots = StkRows("tblProdLot_Dtl");
            foreach (var g in moves.Where(m => prods.ContainsKey(m.Prod) && keep(prods[m.Prod])).GroupBy(m => lotWise ? m.Lot + "/" + m.Loc : m.Prod.ToString()).OrderBy(g => TypeInfo.Text(prods[g.First().Prod]["NameToDisplay"])))
            {
                var p = prods[g.First().Prod]; DataRow lot = null; if (lotWise) lots.TryGetValue(g.First().Lot, out lot);
                decimal q = g.Sum(m => m.Qty);
                if (q == 0 && !nil) continue;
                var row = r.NewRow();
                StkZero(row);
                foreach (var c in new[] { "Stock", "Stock(Unit1)" }) if (r.Columns.Contains(c)) row[c] = q;
                if (r.Columns.Contains("Stock(Unit2)")) row["Stock(Unit2)"] = g.Sum(m => m.Qty2);
                if (r.Columns.Contains("Stock Value")) row["Stock Value"] = g.GroupBy(m => m.Lot).Sum(x => { DataRow l; lots.TryGetValue(x.Key, out l); return x.Sum(m => m.Qty) * StkRate(l, p, flag); });
                if (lotWise && r.Columns.Contains("FKLocationID")) { row["FKLocationID"] = g.First().Loc; if (r.Columns.Contains("StockLocation")) row["StockLocation"] = StkLocName(g.First().Loc); }
                if (r.Columns.Contains("PurchaseDtl")) row["PurchaseDtl"] = (object)StkPurchaseDtl(moves, p == null ? 0 : ToLong(p["PKProdID"]), lotWise ? g.First().Lot : 0, layout) ?? DBNull.Value;
                foreach (var c in new[] { "MinStock", "MaxStock" }) if (r.Columns.Contains(c)) row[c] = Num(p[c]);
                if (more != null) more(row, g.ToList());
                StkFill(row, p, lot);
                if (r.Columns.Contains("Select") && row["Select"] is DBNull) row["Select"] = false;
                r.Rows.Add(row);
            }
            return r;
        }

        /// <summary>The columns of a product that the stock reports show first.</summary>
        const string StkProdSpec = "FKProdID:l|NameToDisplay|Product|ProdAlias|Category|GroupName|MarketingCo|Manufacturer|ManufacturingCo|Brand|Strength|Shelf No.|Unit1|Unit2";

        /// <summary>The lot columns of the stock reports' lot-wise rows.</summary>
        const string StkLotSpec = "Lot No:l|FKLotID:l|Batch|Color|ExpiryDate:t|MRP:d|PurchaseRate:d|PurchaseRateUnit|FKLocationID:l|StockLocation";

        /// <summary>The stock locations the branches keep for held (HoldStockLoc) or non-salable (NonSalableStockLoc) goods.</summary>
        List<long> StkBranchLocations(object which)
        {
            string c = TypeInfo.Text(which).StartsWith("Hold", StringComparison.OrdinalIgnoreCase) ? "FKHoldLocationID" : "FKNonSaleableID";
            return Db.Tables.Contains("tblBranch_Mas") && Db.Tables["tblBranch_Mas"].Columns.Contains(c) ? Db.Tables["tblBranch_Mas"].Rows.Cast<DataRow>().Select(b => ToLong(b[c])).Where(x => x > 0).Distinct().ToList() : new List<long>();
        }

        /// <summary>What is still due on the lines of the entries of an alias (orders, indents) of a product: each line's quantity less
        /// what other entries' lines took of it (Due), of those neither drafts nor cancelled.</summary>
        decimal StkPending(string alias, string pair, long prod)
        {
            var tr = Trans.First(x => x.Aliases.Contains(alias));
            DataTable main = TranTable(tr, "Transaction", false), dtl = TranTable(tr, "Detail", false);
            if (main == null || dtl == null || !dtl.Columns.Contains("FKProdID")) return 0;
            var open = main.Rows.Cast<DataRow>().Where(e => Alias(e) == alias && Open(e) && !TypeInfo.ToBool(Get(e, "IsReceived"))).ToDictionary(e => ToLong(e[tr.Key]), e => ToLong(Get(e, "FKSeriesID")));
            return dtl.Rows.Cast<DataRow>().Where(l => ToLong(l["FKProdID"]) == prod && open.ContainsKey(ToLong(l[tr.Link])))
                .Sum(l => Math.Max(0, Due(open[ToLong(l[tr.Link])], ToLong(l[tr.Link]), ToLong(Get(l, "SrNo")), pair)));
        }

        /// <summary>
        /// The reorder reports: (@MinfromDate, @MintoDate, @MaxfromDate, @MaxtoDate: null for the last @MinNoOfDays / @MaxNoOfDays days,
        /// @IsProdMax, @IsProdMin: the product's levels instead, @FilterProduct, @FilterLocation, @RateFlag, @FilterVendor, the sales orders,
        /// indents and pending purchase orders to consider, @ReducePendingPurOrd, @OrderString, @LocWiseReorder: by location too;
        /// uspReorderRpt of frmLSaleBasReorderRpt: @ConsiderSales, @ConsiderSalesOrder, @ConsiderIndent, @InclNilQtyProduct). Each product's
        /// stock now against its minimum and maximum level (MinStock, MaxStock: its own, or what it sold in the period, with the sales
        /// orders and indents still pending when considered; MinROQty, MaxROQty the stock short of each), Qty what to order up to the
        /// maximum (less the purchase orders pending with @ReducePendingPurOrd), Sales Qty, Sales Order Qty, Indent Qty, OrderBook Qty,
        /// Pending Order Qty, PurchaseDtl the last purchase. uspReorderRpt the products at or below their minimum; the "not ordered"
        /// checks: OK those between their levels, OKCheck (Action green) above their maximum, Fresh never bought, ActionRed at or below
        /// their minimum with no order pending (OK and OKCheck only the products with levels), CheckRed out of stock, CheckYellow short with orders pending for all that is short,
        /// CheckGreen short with orders pending for part of it.
        /// </summary>
        void StkReorder(string variant, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, bool> flag = key => !arg.ContainsKey(key) || TypeInfo.ToBool(val(key));
            List<long> pf = StkIds(val("FilterProduct")), lf = StkIds(val("FilterLocation")), vf = StkIds(val("FilterVendor"));
            bool byLoc = TypeInfo.ToBool(val("LocWiseReorder"));
            var moves = StkMoves().Where(m => StkIn(lf, m.Loc)).ToList();
            Func<string, string, string, decimal, long, long, decimal> sold = (fromKey, toKey, daysKey, own, prod, loc) =>
            {
                if (TypeInfo.ToBool(val(fromKey == "MinfromDate" ? "IsProdMin" : "IsProdMax"))) return own;
                DateTime from = DateOf(val(fromKey)).Date, to = DateOf(val(toKey)).Date;
                if (from == DateTime.MinValue) { to = DateTime.Today; from = to.AddDays(-ToLong(val(daysKey))); }
                return -moves.Where(m => m.Prod == prod && (loc < 0 || m.Loc == loc) && (m.Kind == "SI" || m.Kind == "SR") && m.Date >= from && m.Date <= to).Sum(m => m.Qty);
            };
            var bought = new HashSet<long>(moves.Where(m => m.Kind == "PI").Select(m => m.Prod));
            var r = StkStateRows("Select:b|" + StkProdSpec + "|ShelfID|FKLocationID:l|StockLocation|StockUnit|StockDate:t|Stock:d|Stock(Unit1):d|Stock(Unit2):d|Stock Value:d|Sales Qty:d|Sales Order Qty:d|Indent Qty:d|OrderBook Qty:d|Pending Order Qty:d|MinStock:d|MaxStock:d|MinROQty:d|MaxROQty:d|Qty:d|PurchaseDtl",
                byLoc, moves, p => StkProdIn(p, pf, vf), val("RateFlag"), true, "S", (row, g) =>
                {
                    long prod = g[0].Prod, loc = byLoc ? g[0].Loc : -1;
                    var p = Row(Table("tblProd_Mas"), prod);
                    decimal orders = StkPending("SORD", "Order", prod), indents = StkPending("LTRI", "Order", prod), pending = StkPending("PORD", "Order", prod);
                    decimal min = sold("MinfromDate", "MintoDate", "MinNoOfDays", Num(p["MinStock"]), prod, loc) + (flag("ConsiderMinSalesOrder") && flag("ConsiderSalesOrder") ? orders : 0) + (flag("ConsiderMinIndent") && flag("ConsiderIndent") ? indents : 0);
                    decimal max = sold("MaxfromDate", "MaxtoDate", "MaxNoOfDays", Num(p["MaxStock"]), prod, loc) + (flag("ConsiderMaxSalesOrder") && flag("ConsiderSalesOrder") ? orders : 0) + (flag("ConsiderMaxIndent") && flag("ConsiderIndent") ? indents : 0);
                    decimal stock = (decimal)row["Stock"];
                    row["MinStock"] = min; row["MaxStock"] = Math.Max(min, max); row["MinROQty"] = Math.Max(0, min - stock); row["MaxROQty"] = Math.Max(0, max - stock);
                    row["Qty"] = Math.Max(0, max - stock - (TypeInfo.ToBool(val("ReducePendingPurOrd")) ? pending : 0));
                    row["Sales Qty"] = sold("MaxfromDate", "MaxtoDate", "MaxNoOfDays", 0, prod, loc); row["Sales Order Qty"] = orders; row["Indent Qty"] = indents; row["Pending Order Qty"] = pending;
                    row["OrderBook Qty"] = StkPending("POBK", "Order", prod); row["StockUnit"] = p["Unit1"];
                    row["StockDate"] = g.Where(m => m.In && m.Date != DateTime.MinValue).Select(m => (object)m.Date).LastOrDefault() ?? DBNull.Value;
                    if (!byLoc) row["FKLocationID"] = 0L;
                    row["Select"] = (decimal)row["Qty"] > 0;
                });
            foreach (var x in r.Rows.Cast<DataRow>().ToList())
            {
                decimal stock = (decimal)x["Stock"], min = (decimal)x["MinStock"], max = (decimal)x["MaxStock"], pending = (decimal)x["Pending Order Qty"], shortBy = max - stock;
                bool keep = variant == "rpt" ? stock <= min && ((decimal)x["Qty"] > 0 || TypeInfo.ToBool(val("InclNilQtyProduct")))
                    : variant == "ok" ? max > 0 && stock > min && stock <= max : variant == "okcheck" ? max > 0 && stock > max : variant == "fresh" ? !bought.Contains(ToLong(x["FKProdID"]))
                    : variant == "actionred" ? stock <= min && pending <= 0 : variant == "checkred" ? stock <= 0
                    : variant == "checkyellow" ? stock <= min && pending > 0 && pending >= shortBy : stock <= min && pending > 0 && pending < shortBy;
                if (!keep) r.Rows.Remove(x);
            }
            StkSend(r, val("OrderString"), "NameToDisplay", "FKLocationID");
        }

        /// <summary>A movement of a lot's stock: its opening stock at a location, or an entry's line bringing it in (+) or taking it out (-).</summary>
        sealed class StkMove
        {
            public long Prod, Lot, Loc, Series, Id;
            /// <summary>The entry's day, and its date and time (At), by which a day's movements follow one another.</summary>
            public DateTime Date, At;
            public decimal Qty, Qty2, Rate;
            /// <summary>OP opening; PI purchase, SI sale, SR sales return, SD sales note, PR purchase return, PD purchase note, STR/STI
            /// transfer received/issued, ShrtSurpR/ShrtSurpI surplus/shortage, PCO/PCI conversion's output/input, JWR/JWI job work.</summary>
            public string Kind = "OP", Alias = "";
            public DataRow Entry, Line;
            public bool In { get { return Qty > 0; } }
        }

        /// <summary>
        /// Every movement of stock, as a lot's stock (LotStock) sums them: the opening stock of each lot at each location (the stock
        /// entry's tblProdStock_Dtl, before any entry), then each line of the entries' Detail and ReturnDtl that moves stock
        /// (StockFlag I in, O out; an invoice's line taking a challan's moves none; a line naming no location at its entry's), a transfer's line also arriving at the location it
        /// was sent to (or in transit until received); in the first unit, free quantity too, and in the second (TotalQtyUnit2).
        /// </summary>
        List<StkMove> StkMoves()
        {
            var r = new List<StkMove>();
            var lots = Db.Tables.Contains("tblProdLot_Dtl") ? Lots().Rows.Cast<DataRow>().ToDictionary(x => ToLong(x[Pk(Lots())])) : new Dictionary<long, DataRow>();
            if (Db.Tables.Contains("tblProdStock_Dtl"))
                foreach (DataRow o in Db.Tables["tblProdStock_Dtl"].Rows)
                {
                    decimal q = Num(Get(o, "LocOpQty"));
                    if (q == 0) continue;
                    DataRow lot; lots.TryGetValue(ToLong(Get(o, "FKLotID")), out lot);
                    r.Add(new StkMove { Prod = ToLong(Get(o, "FKProdID")), Lot = ToLong(Get(o, "FKLotID")), Loc = ToLong(Get(o, "FKLocationID")), Date = DateTime.MinValue,
                        Qty = q, Qty2 = q * StkConv(lot), Rate = lot == null ? 0 : Num(lot["PurchaseRate"]) });
                }
            foreach (var tr in Trans)
                foreach (var element in new[] { "Detail", "ReturnDtl" })
                {
                    var tb = TranTable(tr, element, false);
                    if (tb == null || !tb.Columns.Contains("FKLotID") || !tb.Columns.Contains("StockFlag")) continue;
                    var main = TranTable(tr, "Transaction", false);
                    var entries = main == null ? new Dictionary<long, DataRow>() : main.Rows.Cast<DataRow>().GroupBy(e => ToLong(e[tr.Key])).ToDictionary(g => g.Key, g => g.First());
                    foreach (DataRow l in tb.Rows)
                    {
                        string flag = TypeInfo.Text(l["StockFlag"]).Trim();
                        if (flag != "I" && flag != "O" || tb.Columns.Contains("FKChallanID") && ToLong(l["FKChallanID"]) > 0 && new[] { "SPSL", "PPSL" }.Contains(SeriesAlias(ToLong(l["FKChallanSrID"])))) continue;
                        DataRow e; entries.TryGetValue(ToLong(l[tr.Link]), out e);
                        DataRow lot; lots.TryGetValue(ToLong(l["FKLotID"]), out lot);
                        decimal q = tb.Columns.Contains("TotalQty") && !(l["TotalQty"] is DBNull) ? Num(l["TotalQty"]) : LineQty(l);
                        decimal q2 = tb.Columns.Contains("TotalQtyUnit2") && !(l["TotalQtyUnit2"] is DBNull) ? Num(l["TotalQtyUnit2"]) : q * StkConv(lot);
                        string alias = e == null ? SeriesAlias(ToLong(Get(l, "FKSeriesID"))) : Alias(e);
                        var m = new StkMove { Prod = ToLong(Get(l, "FKProdID")), Lot = ToLong(l["FKLotID"]), Loc = ToLong(Get(l, "FKLocationID")) > 0 || e == null ? ToLong(Get(l, "FKLocationID")) : ToLong(Get(e, "FKLocationID")), Series = ToLong(e == null ? Get(l, "FKSeriesID") : Get(e, "FKSeriesID")),
                            Id = ToLong(l[tr.Link]), Date = e == null ? DateTime.MinValue : DateOf(Get(e, "EntryDate")).Date, At = e == null ? DateTime.MinValue : DateOf(Get(e, "EntryDate")), Qty = flag == "I" ? q : -q, Qty2 = flag == "I" ? q2 : -q2, Rate = Num(Get(l, "Rate")),
                            Alias = alias, Kind = StkKind(alias, flag == "I"), Entry = e, Line = l };
                        if (m.Prod == 0 && lot != null) m.Prod = ToLong(lot["FKProdID"]);
                        r.Add(m);
                        if (tr.Main != "tblStockTransfer_Trn" || flag != "O" || e == null) continue;
                        bool received = TypeInfo.ToBool(Get(e, "IsReceived"));
                        r.Add(new StkMove { Prod = m.Prod, Lot = m.Lot, Loc = ToLong(Get(e, received ? "ToLocationID" : "TempLocationID")), Series = m.Series, Id = m.Id, Date = m.Date, At = m.At,
                            Qty = q, Qty2 = q2, Rate = m.Rate, Alias = alias, Kind = "STR", Entry = e, Line = l });
                    }
                }
            return r;
        }

        /// <summary>The location a line moves stock at (LotStock): its own, else (the line names none) its entry's.</summary>
        long StkLineLoc(Tran tr, DataRow line)
        {
            long loc = ToLong(Get(line, "FKLocationID"));
            var main = loc > 0 ? null : TranTable(tr, "Transaction", false);
            var e = main == null ? null : Row(main, line[tr.Link]);
            return e == null ? loc : ToLong(Get(e, "FKLocationID"));
        }

        /// <summary>The kind of a line's movement by its entry's alias (StkMove.Kind).</summary>
        static string StkKind(string alias, bool inward)
        {
            switch (alias)
            {
                case "PINV": case "PPSL": case "PGRN": return inward ? "PI" : "PR";
                case "SINV": case "SPSL": case "SGRN": case "SI_R": return inward ? "SR" : "SI";
                case "SRTN": case "SR_R": return inward ? "SR" : "SI";
                case "SDRN": case "SCRN": return inward ? "SD" : "SI";
                case "PRTN": return inward ? "PI" : "PR";
                case "PDRN": case "PCRN": return inward ? "PI" : "PD";
                case "LTRN": return inward ? "STR" : "STI";
                case "CONV": return inward ? "PCO" : "PCI";
                case "PJ_I": case "PJ_R": case "PJ_O": return inward ? "JWR" : "JWI";
            }
            return inward ? "ShrtSurpR" : "ShrtSurpI";
        }

        /// <summary>The opening stock of a lot at a location (0: all), as LotStock counts it, in the first unit (qty "TotalQty") or the second.</summary>
        decimal StkOpening(long lot, long location, string qty)
        {
            if (!Db.Tables.Contains("tblProdStock_Dtl")) return 0;
            var l = Db.Tables.Contains("tblProdLot_Dtl") ? Row(Lots(), lot) : null;
            return Db.Tables["tblProdStock_Dtl"].Rows.Cast<DataRow>().Where(o => ToLong(Get(o, "FKLotID")) == lot && (location <= 0 || ToLong(Get(o, "FKLocationID")) == location))
                .Sum(o => Num(Get(o, "LocOpQty")) * (qty == "TotalQty" ? 1 : StkConv(l)));
        }

        /// <summary>A lot's pack size (its own, else its product's; 1 for none).</summary>
        decimal StkConv(DataRow lot)
        {
            decimal c = lot == null ? 0 : Num(Get(lot, "ProdConv1"));
            if (c <= 0 && lot != null) { var p = Row(Table("tblProd_Mas"), lot["FKProdID"]); c = p == null ? 0 : Num(p["ProdConv1"]); }
            return c <= 0 ? 1 : c;
        }

        /// <summary>A lot's rate of a valuation flag (M MRP, S sale, T trade, D distribution, P purchase, C cost), its product's where the
        /// lot has none, the purchase rate where there is no cost rate.</summary>
        static decimal StkRate(DataRow lot, DataRow prod, object flag)
        {
            string f = TypeInfo.Text(flag).Trim().ToUpperInvariant();
            string c = f == "M" ? "MRP" : f == "S" ? "SaleRate" : f == "T" ? "TradeRate" : f == "D" ? "DistributionRate" : f == "P" ? "PurchaseRate" : "CostRate";
            foreach (var col in c == "CostRate" ? new[] { c, "PurchaseRate" } : new[] { c })
                foreach (var x in new[] { lot, prod })
                    if (x != null && Num(Get(x, col)) != 0) return Num(Get(x, col));
            return 0;
        }

        /// <summary>The system's valuation flag (StockValCalcOn; C, cost, when none), for the procedures not given one.</summary>
        string StkValFlag()
        {
            var sd = Db.Tables.Contains("tblSysDefault") ? Db.Tables["tblSysDefault"].Rows.Cast<DataRow>().FirstOrDefault(x => TypeInfo.Text(x["SysDefKey"]) == "StockValCalcOn") : null;
            string f = sd == null ? "" : TypeInfo.Text(sd["SysDefValue"]).Trim();
            return f == "" ? "C" : f;
        }

        /// <summary>The ids a filter gives (the filter buttons' PKID XML, a comma list, or both); null for none (no filter).</summary>
        static List<long> StkIds(object v)
        {
            var l = Listed(v);
            return l == null ? null : l.SelectMany(x => x.Split(',')).Select(x => ToLong(x)).Where(x => x > 0).ToList();
        }

        static bool StkIn(List<long> ids, object v) { return ids == null || ids.Count == 0 || ids.Contains(ToLong(v)); }

        /// <summary>Whether a product passes the product filter and the manufacturer's (its marketing or manufacturing group).</summary>
        static bool StkProdIn(DataRow p, List<long> prods, List<long> mfg)
        {
            return p != null && StkIn(prods, p["PKProdID"]) && (mfg == null || mfg.Count == 0 || mfg.Contains(ToLong(p["FKMfgGroupID"])) || mfg.Contains(ToLong(p["FKMktGroupID"])));
        }

        /// <summary>A result table from a column list "Name|Name:d|..." (d decimal, l bigint, i int, t datetime, b bit; text by default).</summary>
        static DataTable StkTable(string spec, string name = "Table")
        {
            var r = new DataTable(name);
            foreach (var c in spec.Split('|'))
            {
                int at = c.LastIndexOf(':');
                string t = at > 0 ? c.Substring(at + 1) : "s";
                r.Columns.Add(at > 0 ? c.Substring(0, at) : c, t == "d" ? typeof(decimal) : t == "l" ? typeof(long) : t == "i" ? typeof(int) : t == "t" ? typeof(DateTime) : t == "b" ? typeof(bool) : typeof(string));
            }
            return r;
        }

        /// <summary>The report columns named otherwise than the product's or lot's column they show.</summary>
        static readonly Dictionary<string, string> StkNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "'Product'", "Product" }, { "ProdAlias", "Alias" }, { "Prod. Catg", "Category" }, { "Product Category", "Category" }, { "Marketing Co.", "GroupName" },
            { "MarketingCo", "GroupName" }, { "Manufacturing Co.", "MfgGroupName" }, { "ManufacturingCo", "MfgGroupName" }, { "Shelf No.", "ShelfID" },
            { "Size/Strength", "Strength" }, { "ProdId", "PKProdID" }, { "FKProdID", "PKProdID" }, { "Lot No.", "PKLotID" }, { "Lot No", "PKLotID" },
            { "FKLotID", "PKLotID" }, { "LotNo", "PKLotID" }, { "Product Name", "NameToDisplay" }, { "MfgCo", "MfgGroupName" }
        };

        /// <summary>Sets to 0 the figures of a report row that no product's or lot's column fills (StkFill fills those).</summary>
        void StkZero(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                string from; if (!StkNames.TryGetValue(c.ColumnName, out from)) from = c.ColumnName;
                if (c.DataType == typeof(decimal) && row[c] is DBNull && !Table("tblProd_Mas").Columns.Contains(from) && !(Db.Tables.Contains("tblProdLot_Dtl") && Lots().Columns.Contains(from))) row[c] = 0m;
            }
        }

        /// <summary>Fills the columns of a report row that its product's and lot's columns give (same name, or as StkNames names them; the
        /// lot's where it holds one), only where still empty.</summary>
        static void StkFill(DataRow r, DataRow prod, DataRow lot)
        {
            foreach (DataColumn c in r.Table.Columns)
            {
                if (!(r[c] is DBNull)) continue;
                string from; if (!StkNames.TryGetValue(c.ColumnName, out from)) from = c.ColumnName;
                foreach (var x in new[] { lot, prod })
                {
                    if (x == null || !x.Table.Columns.Contains(from) || x[from] is DBNull || from == "PKLotID" && x != lot) continue;
                    try { r[c] = Cast(x[from], c.DataType); } catch (FormatException) { continue; }
                    break;
                }
            }
        }

        /// <summary>The rows of a table by key.</summary>
        Dictionary<long, DataRow> StkRows(string table)
        {
            return Db.Tables.Contains(table) ? Db.Tables[table].Rows.Cast<DataRow>().GroupBy(x => ToLong(x[Pk(Db.Tables[table])])).ToDictionary(g => g.Key, g => g.First()) : new Dictionary<long, DataRow>();
        }

        /// <summary>Orders a report's rows by the columns an OrderString names (those it has), then by product name, and sends it.</summary>
        void StkSend(DataTable r, object order, params string[] then)
        {
            var cols = TypeInfo.Text(order).Split(',').Select(x => x.Trim().Trim('[', ']')).Where(x => x != "" && r.Columns.Contains(x)).Concat(then.Where(r.Columns.Contains)).Distinct().ToList();
            if (cols.Count > 0)
            {
                var rows = r.Select("", string.Join(", ", cols.Select(Col)));
                var o = r.Clone(); foreach (var x in rows) o.ImportRow(x); r = o;
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The name of a location ('' for none).</summary>
        string StkLocName(long id)
        {
            var l = Db.Tables.Contains("tblLoc_Mas") ? Row(Table("tblLoc_Mas"), id) : null;
            return l == null ? "" : TypeInfo.Text(l["StockLocation"]);
        }

        /// <summary>The party an entry names (its Party, Customer or Vendor column).</summary>
        static string StkParty(DataRow e)
        {
            return e == null ? "" : new[] { "Party", "Customer", "Vendor" }.Select(c => TypeInfo.Text(Get(e, c))).FirstOrDefault(x => x.Trim() != "") ?? "";
        }

        /// <summary>
        /// uspStockDetailRpt (@ColumnString: the columns the screen asks for, which the rows hold among their own, @RptType S by product,
        /// else by lot and location, @AsOnDate, @LocationFilter, @MfgFilter, @PositiveStock, @NegativeStock, @ZeroStock, @RateFlag):
        /// the stock as on the date of the products whose stock is of a sign asked (none asked: each holding stock), in the first unit
        /// (StockUnit1) and as sold (Stock: in the second unit when sold loose), its value, the product's levels, conversion
        /// (ProdProdConv1), SellLoose, ProdIsVirtual and Status.
        /// </summary>
        void StkDetailRpt(Func<string, object> val)
        {
            DateTime on = DateOf(val("AsOnDate")).Date; if (on == DateTime.MinValue) on = DateTime.Today;
            bool lotWise = TypeInfo.Text(val("RptType")).Trim() != "S", pos = TypeInfo.ToBool(val("PositiveStock")), neg = TypeInfo.ToBool(val("NegativeStock")), zero = TypeInfo.ToBool(val("ZeroStock"));
            List<long> lf = StkIds(val("LocationFilter")), mf = StkIds(val("MfgFilter"));
            var prods = StkRows("tblProd_Mas");
            var r = StkStateRows("PKProdID:l|" + StkProdSpec + (lotWise ? "|" + StkLotSpec : "") + "|Stock:d|StockUnit1:d|Stock(Unit2):d|Stock Value:d|MinStock:d|MaxStock:d|ProdProdConv1:d|SellLoose:b|ProdIsVirtual:b|Status",
                lotWise, StkMoves().Where(m => m.Date <= on && StkIn(lf, m.Loc)).ToList(), p => StkProdIn(p, null, mf), val("RateFlag"), zero, "I", (row, g) =>
                {
                    var p = prods[g[0].Prod];
                    row["StockUnit1"] = row["Stock"]; row["ProdProdConv1"] = Num(p["ProdConv1"]); row["ProdIsVirtual"] = TypeInfo.ToBool(p["IsVirtual"]);
                    if (TypeInfo.ToBool(p["SellLoose"])) row["Stock"] = row["Stock(Unit2)"];
                });
            foreach (var row in r.Rows.Cast<DataRow>().ToList())
            {
                decimal q = (decimal)row["StockUnit1"];
                if ((pos || neg || zero) && !(q > 0 ? pos : q < 0 ? neg : zero)) r.Rows.Remove(row);
            }
            StkSend(r, "", "NameToDisplay", "Lot No");
        }
    }
}
