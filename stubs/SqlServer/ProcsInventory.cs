// Stands in for Microsoft SQL Server: the procedures that the inventory, purchase, job work and HMS code (006_BL Inventory, Purchase, Job_Work, HMS) calls,
// with the behaviour their callers imply.
//   Lines still due: an order's or challan's lines that other entries' lines have not yet taken in full (uspPurInvGetOrd,
//   uspPurInvGetChallan: the party's, DueQty what is left), and the due quantity of one line (uspGetDueQtyforPurChln,
//   uspGetDueQtyforPurchaseRtn): its quantity (first unit, free too) less that of the lines that name it (FK<X>ID, FK<X>SrID, <X>SrNo).
//   A product by barcode (uspGetProdInfoByBarcode); the lots at a location with their stock (uspStockTransfer,
//   uspGetAllProductByLocation), the purchases that brought them (uspGetLocationWisePurchase, ...Detail).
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
        bool ServeInventory(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            switch (n.ToLowerInvariant())
            {
                case "usppurinvgetord":
                case "usppurinvgetchallan":
                    {
                        // (@FKPartyID, @FKLocationID, [@OnlyAlreadyPurchased]): the party's purchase orders (challans) with lines
                        // still due at the locations listed, each line as stored with its entry's ID and FKSeriesID, DueQty what
                        // is left of it, OrderNo (ChallanNo) the entry's series and number; @UnidentifyVendorID unapplied.
                        bool order = n.ToLowerInvariant() == "usppurinvgetord";
                        Pending(order ? "PORD" : "PPSL", order ? "Order" : "Challan", ToLong(val("FKPartyID")), Ids(val("FKLocationID")),
                            l => order || !TypeInfo.ToBool(val("OnlyAlreadyPurchased")) || l.Table.Columns.Contains("IsAlreadyPurchased") && TypeInfo.ToBool(l["IsAlreadyPurchased"]));
                        return true;
                    }
                case "uspgetdueqtyforpurchln":
                case "uspgetdueqtyforpurchasertn":
                    // (@FKSeriesID, @PKID, @SrNo): what is left of that challan's (return's) line.
                    TranScalar("DueQty", Due(ToLong(val("FKSeriesID")), ToLong(val("PKID")), ToLong(val("SrNo")), "Challan"));
                    return true;
                case "uspgetprodinfobybarcode":
                    {
                        // (@Barcode): the product whose own barcode it is (PKProdID alone), else the lot whose barcode it is (its
                        // columns, FKProdID its product, AddLT its product's where the lot keeps none).
                        var prods = Table("tblProd_Mas");
                        long code = ToLong(val("Barcode"));
                        var prod = code == 0 ? null : prods.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["Barcode"]) == code);
                        var lots = Db.Tables.Contains("tblProdLot_Dtl") ? Db.Tables["tblProdLot_Dtl"] : null;
                        var lot = prod != null || lots == null || code == 0 ? null : lots.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["Barcode"]) == code);
                        if (lot == null) { Scalar("PKProdID", prod == null ? null : (object)ToLong(prod[Pk(prods)])); return true; }
                        var r = lots.Clone();
                        foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                        r.ImportRow(lot);
                        var p = prods.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(prods)]) == ToLong(lot["FKProdID"]));
                        if (p != null && r.Rows[0]["AddLT"] is DBNull) r.Rows[0]["AddLT"] = p["AddLT"];
                        t.Table(r); t.Done(done, 0x11, 1);
                        return true;
                    }
                case "uspstocktransfer":
                case "uspgetallproductbylocation":
                    // (@LocationID, @ProdID) / (@FKLocationID, @FilterProduct: the products' PKID elements, none for all): the lots
                    // holding stock at the location, each with its product's names, units and groups, the location and its stock there.
                    LocationLots(ToLong(val("LocationID") ?? val("FKLocationID")), val("ProdID") != null ? new List<long> { ToLong(val("ProdID")) }
                        : Regex.Matches(TypeInfo.Text(val("FilterProduct")), @"<PKID>(\d+)</PKID>").Cast<Match>().Select(m => long.Parse(m.Groups[1].Value)).ToList());
                    return true;
                case "uspgetlocationwisepurchase":
                    {
                        // (@LocationID): the purchase invoices received at the location, as the stock transfer's purchase list shows them
                        // (its reference number and date the invoice's RefNo and RefDate, kept in GRNo and GRDate).
                        var tr = Trans.First(x => x.Aliases.Contains("PINV"));
                        var main = TranTable(tr, "Transaction", true);
                        long location = ToLong(val("LocationID"));
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "TranName", "Series", "VendorInvNo", "Vendor" }) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("EntryNo", typeof(long)); r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("VendorInvDate", typeof(DateTime));
                        r.Columns.Add("FKSeriesID", typeof(long)); r.Columns.Add("PKPurchaseInvID", typeof(long));
                        Func<DataRow, string, object> get = (x, c) => main.Columns.Contains(c) ? x[c] : DBNull.Value;
                        foreach (var x in main.Rows.Cast<DataRow>().Where(x => ToLong(get(x, "FKLocationID")) == location && TypeInfo.Text(get(x, "TranAlias")).Trim() == "PINV"))
                        {
                            var sr = SeriesRow(ToLong(get(x, "FKSeriesID")));
                            r.Rows.Add(sr == null ? get(x, "TranName") : sr["TransactionName"], sr == null ? get(x, "Series") : sr["Series"], get(x, "GRNo"), get(x, "Party"),
                                ToLong(get(x, "EntryNo")), get(x, "EntryDate"), get(x, "GRDate"), ToLong(get(x, "FKSeriesID")), ToLong(x[tr.Key]));
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetlocationwisepurchasedetail":
                    {
                        // (@PKPurchaseInvID, @FKSeriesID): that invoice's lines.
                        var tr = Trans.First(x => x.Aliases.Contains("PINV"));
                        var dtl = TranTable(tr, "Detail", true);
                        Result(dtl, dtl.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == ToLong(val("PKPurchaseInvID"))));
                        return true;
                    }
                case "uspcheckduplicateseries":
                    // (@TableName, @ColName, @ColVal, @ColName1, @ColVal1, @MainID, @MainValue): as uspCheckDuplicate on two columns.
                    foreach (var i in new[] { "", "1" }) { arg["ColumnName" + i] = arg["ColName" + i]; arg["ColumnValue" + i] = arg["ColVal" + i]; }
                    return ServeMasters("uspcheckduplicate", arg, ps);
            }
            return false;
        }

        static decimal Num(object v) { return v == null || v is DBNull ? 0 : Convert.ToDecimal(Cast(v, typeof(decimal)), Inv); }

        /// <summary>Ids in a list ("1, 2", "'1','2'"); none when empty.</summary>
        static List<long> Ids(object v) { return TypeInfo.Text(v).Split(',', '\'').Select(x => ToLong(x)).Where(x => x > 0).ToList(); }

        /// <summary>A line's quantity in its product's first unit, free quantity too (blGeneral's TotalQty; an order line stores none).</summary>
        static decimal LineQty(DataRow l)
        {
            Func<string, decimal> q = c => !l.Table.Columns.Contains(c) ? 0 : l.Table.Columns.Contains(c + "Unit") && TypeInfo.Text(l[c + "Unit"]).Trim() == "2"
                && l.Table.Columns.Contains("ProdConv1") && Num(l["ProdConv1"]) > 0 ? Num(l[c]) / Num(l["ProdConv1"]) : Num(l[c]);
            return Math.Round(q("Qty") + q("FreeQty"), 4, MidpointRounding.AwayFromZero);
        }

        /// <summary>The quantity the lines of any entry take from line srNo of entry id of a series (their FK<pair>ID, FK<pair>SrID, <pair>SrNo).</summary>
        decimal Taken(string pair, long series, long id, long srNo)
        {
            decimal sum = 0;
            foreach (var tr in Trans)
                foreach (var element in new[] { "Detail", "ReturnDtl" })
                {
                    var tb = TranTable(tr, element, false);
                    if (tb == null || !new[] { "FK" + pair + "ID", "FK" + pair + "SrID", pair + "SrNo" }.All(tb.Columns.Contains)) continue;
                    sum += tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FK" + pair + "ID"]) == id && ToLong(x["FK" + pair + "SrID"]) == series && ToLong(x[pair + "SrNo"]) == srNo).Sum(x => LineQty(x));
                }
            return sum;
        }

        /// <summary>What is left of line srNo of entry id of a series (its lines, then its return lines): its quantity less what others took.</summary>
        decimal Due(long series, long id, long srNo, string pair)
        {
            var sr = SeriesRow(series);
            var tr = sr == null ? null : Trans.FirstOrDefault(x => x.Aliases.Contains(TypeInfo.Text(sr["TranAlias"]).Trim()));
            var line = tr == null ? null : new[] { "Detail", "ReturnDtl" }.Select(e => TranTable(tr, e, false)).Where(tb => tb != null && tb.Columns.Contains("SrNo"))
                .SelectMany(tb => tb.Rows.Cast<DataRow>()).FirstOrDefault(x => ToLong(x[tr.Link]) == id && ToLong(x["SrNo"]) == srNo);
            return line == null ? 0 : LineQty(line) - Taken(pair, series, id, srNo);
        }

        /// <summary>
        /// The lines of the party's entries of an alias (neither drafts nor cancelled) still due, at the locations listed (all when none)
        /// and kept by `keep`: each as stored, ID and FKSeriesID its entry's, DueQty what is left, <pair>No its series and number, and its
        /// entry's Party, EntryDate, DocType and NoOfDays (a standing order's, which the invoice may rescale).
        /// </summary>
        void Pending(string alias, string pair, long party, List<long> locations, Func<DataRow, bool> keep)
        {
            var tr = Trans.First(x => x.Aliases.Contains(alias));
            DataTable main = TranTable(tr, "Transaction", true), dtl = TranTable(tr, "Detail", true);
            var r = new DataTable("InvList");
            foreach (DataColumn c in dtl.Columns) r.Columns.Add(c.ColumnName, c.DataType);
            foreach (var c in new[] { "ID", "FKSeriesID", "SrNo" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(long));
            if (!r.Columns.Contains("DueQty")) r.Columns.Add("DueQty", typeof(decimal));
            foreach (var c in new[] { pair + "No", "Party", "DocType" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(string));
            if (!r.Columns.Contains("NoOfDays")) r.Columns.Add("NoOfDays", typeof(int));
            if (!r.Columns.Contains("EntryDate")) r.Columns.Add("EntryDate", typeof(DateTime));
            Func<DataRow, string, object> get = (x, c) => x.Table.Columns.Contains(c) ? x[c] : DBNull.Value;
            foreach (var e in main.Rows.Cast<DataRow>().OrderBy(x => DateOf(get(x, "EntryDate"))).ThenBy(x => ToLong(get(x, "EntryNo"))))
            {
                long series = ToLong(get(e, "FKSeriesID")), id = ToLong(e[tr.Key]);
                var sr = SeriesRow(series);
                string entryAlias = TypeInfo.Text(get(e, "TranAlias")).Trim();
                if ((entryAlias != "" ? entryAlias : sr == null ? "" : TypeInfo.Text(sr["TranAlias"]).Trim()) != alias || ToLong(get(e, "FKPartyID")) != party
                    || TypeInfo.ToBool(get(e, "DraftMode")) || TypeInfo.Text(get(e, "TrnStatus")).Trim() == "I") continue;
                foreach (var l in dtl.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == id && keep(x) && (locations.Count == 0 || locations.Contains(ToLong(get(x, "FKLocationID")) > 0 ? ToLong(get(x, "FKLocationID")) : ToLong(get(e, "FKLocationID"))))))
                {
                    decimal due = LineQty(l) - Taken(pair, series, id, ToLong(get(l, "SrNo")));
                    if (due <= 0) continue;
                    var row = r.NewRow();
                    foreach (DataColumn c in dtl.Columns) row[c.ColumnName] = l[c];
                    row["ID"] = id; row["FKSeriesID"] = series; row["DueQty"] = due;
                    row[pair + "No"] = (sr == null ? TypeInfo.Text(get(e, "Series")) : TypeInfo.Text(sr["Series"])) + ToLong(get(e, "EntryNo"));
                    foreach (var c in new[] { "Party", "EntryDate", "DocType", "NoOfDays" }) row[c] = Cast(get(e, c), r.Columns[c].DataType);
                    r.Rows.Add(row);
                }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// The lots of the products listed (all when none) holding stock at a location: the lot's columns (FKLotID its key, RateUnit
        /// and RateUnitDesc its sale rate's unit), its product's names, units, groups and marks, the location (FKLocationID,
        /// StockLocation) and its stock there (CurrQty).
        /// </summary>
        void LocationLots(long location, List<long> prodIds)
        {
            var prods = Table("tblProd_Mas");
            var lots = Db.Tables.Contains("tblProdLot_Dtl") ? Db.Tables["tblProdLot_Dtl"] : null;
            var loc = Db.Tables.Contains("tblLoc_Mas") ? Db.Tables["tblLoc_Mas"].Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["PKLocationID"]) == location) : null;
            var own = new[] { "NameToDisplay", "FKProdCatgID", "Category", "FKMktGroupID", "Unit1", "Unit2", "ProdConv1", "CaseLot", "SellLoose", "IsUniqueIDApplied", "ProdCatgColor", "ShelfID" };
            var r = lots == null ? new DataTable("Table") : lots.Clone();
            foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
            foreach (var c in own) if (!r.Columns.Contains(c)) r.Columns.Add(c, prods.Columns[c].DataType);
            foreach (var c in new[] { "FKLotID", "FKLocationID" }) r.Columns.Add(c, typeof(long));
            foreach (var c in new[] { "StockLocation", "RateUnit", "RateUnitDesc" }) r.Columns.Add(c, typeof(string));
            r.Columns.Add("CurrQty", typeof(decimal));
            foreach (DataRow x in lots == null ? new DataRow[0] : lots.Rows.Cast<DataRow>().Where(x => prodIds.Count == 0 || prodIds.Contains(ToLong(x["FKProdID"]))).OrderBy(x => ToLong(x["FKProdID"])).ThenBy(x => ToLong(x[Pk(lots)])).ToArray())
            {
                long lot = ToLong(x[Pk(lots)]);
                decimal stock = LotStock(lot, location, "TotalQty");
                var p = prods.Rows.Cast<DataRow>().FirstOrDefault(y => ToLong(y[Pk(prods)]) == ToLong(x["FKProdID"]));
                if (stock <= 0 || p == null) continue;
                var row = r.NewRow();
                foreach (DataColumn c in lots.Columns) row[c.ColumnName] = x[c];
                foreach (var c in own) if (!lots.Columns.Contains(c) || row[c] is DBNull) row[c] = p[c];
                row["FKLotID"] = lot; row["FKLocationID"] = location; row["StockLocation"] = loc == null ? "" : loc["StockLocation"];
                row["RateUnit"] = x["MRPSaleRateUnit"]; row["RateUnitDesc"] = x["MRPSaleRateUnitDesc"]; row["CurrQty"] = stock;
                r.Rows.Add(row);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }
    }
}
