// Stands in for Microsoft SQL Server: the procedures that the inventory, purchase, job work and HMS code (src/BL Inventory, Purchase, Job_Work, HMS) calls,
// with the behaviour their callers imply.
//   Lines still due: an entry's lines that other entries' lines have not yet taken in full (uspPurInvGetOrd, uspPurInvGetChallan,
//   uspPurCrNoteGetInv: the party's orders, challans, invoices, DueQty what is left), the due quantity of one line
//   (uspGetDueQtyforPurChln, uspGetDueQtyforPurchaseRtn): its quantity (first unit, free too) less that of the lines that name it
//   (FK<X>ID, FK<X>SrID, <X>SrNo); the entries that took from one (uspPurOrdIsExist, uspPurCrNoteIsExist, uspJobWorkIsExist).
//   Lots and stock: a location's lots with their stock (uspStockTransfer, uspGetAllProductByLocation, uspGetLotDtl,
//   uspProdLotGetDtl), a product or lot by barcode (uspGetProdInfoByBarcode, uspBatchLastLotDtlGet), the purchases that brought
//   stock in (uspGetLocationWisePurchase, ...Detail, uspPurInvDtlGet), the transfers and indents still to be received.
//   A product's master rows: barcodes, alias, image, category, price list, names, unique ids, virtual items, vendors, imports.
//   Not served, as computations across transactions the database does: the stock valuation reports,
//   uspPaymentAdjustDtl, uspTransferAlPurToOpStock, uspPurInvAdjTrnGet (README, "Procedures left unserved").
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
            string op = n.ToLowerInvariant();
            switch (op)
            {
                case "usppurinvgetord":
                case "usppurinvgetchallan":
                    {
                        // (@FKPartyID, @FKLocationID, [@OnlyAlreadyPurchased]): the party's purchase orders (challans) with lines
                        // still due at the locations listed; @UnidentifyVendorID unapplied.
                        bool order = op == "usppurinvgetord";
                        Pending(order ? "PORD" : "PPSL", order ? "Order" : "Challan", ToLong(val("FKPartyID")), Ids(val("FKLocationID")),
                            (e, l) => order || !TypeInfo.ToBool(val("OnlyAlreadyPurchased")) || l.Table.Columns.Contains("IsAlreadyPurchased") && TypeInfo.ToBool(l["IsAlreadyPurchased"]));
                        return true;
                    }
                case "usppurcrnotegetinv":
                    {
                        // (@FKPartyID, @FKLocationID, @InvoiceDate, @TranAlias, @FKProdID, @InvoiceNo | @FKSeriesID, @EntryNo): the party's
                        // purchase invoice lines a return may still take, of the product, date, number or entry given (any when none).
                        DateTime date = DateOf(val("InvoiceDate"));
                        string no = TypeInfo.Text(val("InvoiceNo")).Trim();
                        long prod = ToLong(val("FKProdID")), series = ToLong(val("FKSeriesID")), entryNo = ToLong(val("EntryNo"));
                        Pending("PINV", "Invoice", ToLong(val("FKPartyID")), Ids(val("FKLocationID")), (e, l) => (prod == 0 || ToLong(l["FKProdID"]) == prod)
                            && (date == DateTime.MinValue || DateOf(e["EntryDate"]).Date == date.Date) && (series == 0 || ToLong(e["FKSeriesID"]) == series)
                            && (entryNo == 0 || ToLong(e["EntryNo"]) == entryNo) && (no == "" || EntryName(e).Equals(no, StringComparison.OrdinalIgnoreCase)));
                        return true;
                    }
                case "uspgetdueqtyforpurchln":
                case "uspgetdueqtyforpurchasertn":
                    // (@FKSeriesID, @PKID, @SrNo): what is left of that challan's (return's) line.
                    TranScalar("DueQty", Due(ToLong(val("FKSeriesID")), ToLong(val("PKID")), ToLong(val("SrNo")), "Challan"));
                    return true;
                case "usppurordisexist":
                case "usppurcrnoteisexist":
                case "uspjobworkisexist":
                    {
                        // (@FKSeriesID, @PKID, [@SrNo] -> @OutParam): the entries whose lines take this entry's (that line's) as their
                        // order, challan or invoice, by series and number; "" when none.
                        long series = ToLong(val("FKSeriesID")), id = ToLong(val("PKID")), srNo = ToLong(val("SrNo"));
                        SetOut(arg, "OutParam", string.Join(", ", new[] { "Order", "Challan", "Invoice" }.SelectMany(p => Taking(p, series, id, srNo)).Select(x => x.Key).Distinct()));
                        return true;
                    }
                case "uspcancelorder":
                    {
                        // (@AddData: the order book's data set): the ordered lines ticked in its Return table (Select) are to order
                        // again (Status P), as the order book form's cancel puts them.
                        var tr = Trans.First(x => x.Aliases.Contains("POBK"));
                        var dtl = TranTable(tr, "Detail", true);
                        var book = new DataSet(); book.ReadXml(new System.IO.StringReader(TypeInfo.Text(val("AddData"))));
                        int cancelled = 0;
                        foreach (DataRow o in book.Tables.Contains("Return") ? book.Tables["Return"].Rows.Cast<DataRow>().Where(o => TypeInfo.ToBool(o["Select"])) : new DataRow[0])
                            foreach (var l in dtl.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == ToLong(o["ID"]) && ToLong(l["SrNo"]) == ToLong(o["SrNo"])))
                            { Set(l, dtl.Columns["Status"], "P"); cancelled++; }
                        s.Store.Changed(Db); t.Done(done, 0x11, cancelled, 0xC5);
                        return true;
                    }
                case "uspgetprodinfobybarcode":
                    {
                        // (@Barcode): the product whose own barcode it is (PKProdID alone), else the lot whose barcode it is (its
                        // columns, FKProdID its product, AddLT its product's where the lot keeps none).
                        var prods = Table("tblProd_Mas");
                        var lots = Lots();
                        long code = ToLong(val("Barcode"));
                        var prod = code == 0 ? null : prods.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["Barcode"]) == code);
                        var lot = prod != null || code == 0 ? null : lots.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x["Barcode"]) == code);
                        if (lot == null) { Scalar("PKProdID", prod == null ? null : (object)ToLong(prod[Pk(prods)])); return true; }
                        var r = Copy(lots, new[] { lot });
                        var p = Row(prods, lot["FKProdID"]);
                        if (p != null && r.Rows[0]["AddLT"] is DBNull) r.Rows[0]["AddLT"] = p["AddLT"];
                        t.Table(r); t.Done(done, 0x11, 1);
                        return true;
                    }
                case "uspbatchlastlotdtlget":
                    {
                        // (@FKProdID, @Batch, @Color, @MRP): the product's latest lot of that batch, colour and MRP.
                        var lots = Lots();
                        Result(lots, lots.Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == ToLong(val("FKProdID")) && TypeInfo.Text(x["Batch"]).Trim() == TypeInfo.Text(val("Batch")).Trim()
                            && TypeInfo.Text(x["Color"]).Trim() == TypeInfo.Text(val("Color")).Trim() && Num(x["MRP"]) == Num(val("MRP"))).OrderByDescending(x => ToLong(x[Pk(lots)])).Take(1));
                        return true;
                    }
                case "uspstocktransfer":
                case "uspgetallproductbylocation":
                    // (@LocationID, @ProdID) / (@FKLocationID, @FilterProduct: the products' PKID elements, none for all): the lots
                    // holding stock at the location.
                    LocationLots(ToLong(val("LocationID") ?? val("FKLocationID")), val("ProdID") != null ? new List<long> { ToLong(val("ProdID")) } : XmlIds(val("FilterProduct")), 0, true);
                    return true;
                case "uspgetlotdtl":
                    // (@ProdID, @PKLotID, @LocationID): that lot with its stock at the location.
                    LocationLots(ToLong(val("LocationID")), new List<long> { ToLong(val("ProdID")) }, ToLong(val("PKLotID")), false);
                    return true;
                case "uspprodlotgetdtl":
                    // (@MainID, @LocationId, @IsChangeLot): the product's lots with their stock at the location (all locations when 0).
                    LocationLots(ToLong(val("LocationId")), new List<long> { ToLong(val("MainID")) }, 0, false);
                    return true;
                case "uspgetlocationwisepurchase":
                    {
                        // (@LocationID): the purchase invoices received at the location, as the stock transfer's purchase list shows them
                        // (its reference number and date the invoice's RefNo and RefDate, kept in GRNo and GRDate).
                        var tr = Trans.First(x => x.Aliases.Contains("PINV"));
                        var main = TranTable(tr, "Transaction", true);
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "TranName", "Series", "VendorInvNo", "Vendor" }) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("EntryNo", typeof(long)); r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("VendorInvDate", typeof(DateTime));
                        r.Columns.Add("FKSeriesID", typeof(long)); r.Columns.Add("PKPurchaseInvID", typeof(long));
                        foreach (var x in main.Rows.Cast<DataRow>().Where(x => ToLong(Get(x, "FKLocationID")) == ToLong(val("LocationID")) && Alias(x) == "PINV"))
                        {
                            var sr = SeriesRow(ToLong(Get(x, "FKSeriesID")));
                            r.Rows.Add(sr == null ? Get(x, "TranName") : sr["TransactionName"], sr == null ? Get(x, "Series") : sr["Series"], Get(x, "GRNo"), Get(x, "Party"),
                                ToLong(Get(x, "EntryNo")), Get(x, "EntryDate"), Get(x, "GRDate"), ToLong(Get(x, "FKSeriesID")), ToLong(x[tr.Key]));
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetlocationwisepurchasedetail":
                case "usppurinvdtlget":
                    {
                        // (@PKPurchaseInvID | @MainID, [@FKSeriesID]): that purchase invoice's lines; (@FromDate, @ToDate, [@ProductFilter,
                        // @LocationFilter]: PKID elements): the lines of the invoices dated in the range, of the products and locations listed.
                        var tr = Trans.First(x => x.Aliases.Contains("PINV"));
                        DataTable main = TranTable(tr, "Transaction", true), dtl = TranTable(tr, "Detail", true);
                        long id = ToLong(val("PKPurchaseInvID") ?? val("MainID"));
                        DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
                        List<long> prods = XmlIds(val("ProductFilter")), locs = XmlIds(val("LocationFilter"));
                        var entries = main.Rows.Cast<DataRow>().Where(e => id > 0 ? ToLong(e[tr.Key]) == id : Alias(e) == "PINV" && InPeriod(e, from, to)).Select(e => ToLong(e[tr.Key])).ToList();
                        Result(dtl, dtl.Rows.Cast<DataRow>().Where(l => entries.Contains(ToLong(l[tr.Link])) && (prods.Count == 0 || prods.Contains(ToLong(l["FKProdID"])))
                            && (locs.Count == 0 || locs.Contains(ToLong(Get(l, "FKLocationID"))))));
                        return true;
                    }
                case "usplocationreceiveget":
                case "uspindentreceiveget":
                    {
                        // (@FKLocationID: the user's locations): the stock transfers (indents) not yet received, neither drafts nor cancelled,
                        // sent to those locations (ToLocationID; all when none).
                        var tr = Trans.First(x => x.Aliases.Contains(op == "usplocationreceiveget" ? "LTRN" : "LTRI"));
                        var main = TranTable(tr, "Transaction", true);
                        var locs = Ids(val("FKLocationID"));
                        Emit(main, main.Rows.Cast<DataRow>().Where(e => !TypeInfo.ToBool(Get(e, "IsReceived")) && Open(e) && (locs.Count == 0 || locs.Contains(ToLong(Get(e, "ToLocationID"))))));
                        return true;
                    }
                case "uspstcancelrcvd":
                case "uspstchangelocation":
                    {
                        // (@AddData, @OutParam): the stock transfer saved as the facility sends it (not received again, in transit; or
                        // sent from another location, its lines leaving that location).
                        var tr = Trans.First(x => x.Aliases.Contains("LTRN"));
                        var main = TranTable(tr, "Transaction", true);
                        var e = main.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[tr.Key]) == ToLong(val("OutParam")));
                        long was = e == null ? 0 : ToLong(Get(e, "FKLocationID"));
                        TranSave(tr, arg);
                        var dtl = TranTable(tr, "Detail", true);
                        if (e != null && dtl.Columns.Contains("FKLocationID"))
                            foreach (var l in dtl.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == ToLong(e[tr.Key]) && ToLong(l["FKLocationID"]) == was)) l["FKLocationID"] = e["FKLocationID"];
                        return true;
                    }
                case "uspcancelreceiveindent":
                    {
                        // (@FKSeriesID, @PKID): the indent is not received any more.
                        var tr = Trans.First(x => x.Aliases.Contains("LTRI"));
                        var main = TranTable(tr, "Transaction", true);
                        var rows = EntryRows(tr, main, ToLong(val("FKSeriesID")), ToLong(val("PKID")));
                        foreach (var e in rows) Set(e, main.Columns["IsReceived"], false);
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC5);
                        return true;
                    }
                case "uspadmissiondtldischargeupd":
                    {
                        // (@FKSeriesID, @PKID, @LeaveBed, @DischargeDate, @DischargeNote, @FKUserID): the admission's note gets the discharge
                        // note; its stays still open end on the discharge date, unless the bed is kept (LeaveBed).
                        var tr = Trans.First(x => x.Aliases.Contains("ADDL"));
                        var main = TranTable(tr, "Transaction", true);
                        if (!main.Columns.Contains("Remarks")) main.Columns.Add("Remarks", typeof(string));
                        var rows = EntryRows(tr, main, ToLong(val("FKSeriesID")), ToLong(val("PKID")));
                        foreach (var e in rows) e["Remarks"] = TypeInfo.Text(e["Remarks"]) + TypeInfo.Text(val("DischargeNote"));
                        var stays = TranTable(tr, "Admission_Dtl", false);
                        if (!TypeInfo.ToBool(val("LeaveBed")) && stays != null && stays.Columns.Contains("ToDate"))
                            foreach (var st in stays.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == ToLong(val("PKID")) && x["ToDate"] is DBNull)) st["ToDate"] = DateOf(val("DischargeDate"));
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Length, 0xC5);
                        return true;
                    }
                case "uspcheckduplicateseries":
                    // (@TableName, @ColName, @ColVal, @ColName1, @ColVal1, @MainID, @MainValue): as uspCheckDuplicate on two columns.
                    foreach (var i in new[] { "", "1" }) { arg["ColumnName" + i] = arg["ColName" + i]; arg["ColumnValue" + i] = arg["ColVal" + i]; }
                    return ServeMasters("uspcheckduplicate", arg, ps);
                case "uspcheckduplicatevendorinvoice":
                    // (@VendorInvNo, @VendorID, @FKSeriesID, @MainID, @TranName, @FKUserID): the vendor's other purchase invoices of that number.
                    arg["TranAlias"] = new Param { Name = "@TranAlias", Value = "PINV" };
                    return ServeTransactions("uspcheckduplicaterefno", arg, ps);
                case "uspcheckduplseries":
                    {
                        // (@TranAlias: aliases, @Series): the series of that name among those of the aliases listed.
                        var tb = Table("tblSeries_Mas");
                        var aliases = TypeInfo.Text(val("TranAlias")).Split(',').Select(x => x.Trim()).ToList();
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => aliases.Contains(TypeInfo.Text(x["TranAlias"]).Trim()) && TypeInfo.Text(x["Series"]).Trim().Equals(TypeInfo.Text(val("Series")).Trim(), StringComparison.OrdinalIgnoreCase)));
                        return true;
                    }
                case "uspseriesnew":
                    {
                        // (@TransactionName: aliases, @SeriesNo, @Series, @FKLocationID, @Description, @FKUserID, @DateFrom, @DateUpto, @AutoVerify):
                        // for each alias a series of that name, a copy of the alias's first series with these values.
                        var tb = Table("tblSeries_Mas");
                        var loc = Row(Table("tblLoc_Mas"), val("FKLocationID"));
                        int made = 0;
                        foreach (var a in TypeInfo.Text(val("TransactionName")).Split(',').Select(x => x.Trim()).Where(x => x != ""))
                        {
                            var like = tb.Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x["TranAlias"]).Trim() == a).OrderBy(x => ToLong(x[Pk(tb)])).FirstOrDefault();
                            var row = NewRow(tb);
                            if (like != null) foreach (DataColumn c in tb.Columns) if (c.ColumnName != Pk(tb)) row[c] = like[c];
                            row["TranAlias"] = a; row["Location"] = loc == null ? DBNull.Value : loc["StockLocation"];
                            foreach (var c in new[] { "SeriesNo", "Series", "FKLocationID", "Description", "FKUserID", "AutoVerify", "DateFrom:FromDate", "DateUpto:ToDate" })
                                Set(row, tb.Columns[c.Split(':').Last()], val(c.Split(':')[0]));
                            tb.Rows.Add(row); made++;
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, made, 0xC3);
                        return true;
                    }
                case "uspseriestranget":
                    {
                        // (@MainID): the series, with its transaction's alias.
                        var sr = SeriesRow(ToLong(val("MainID")));
                        Result(Table("tblSeries_Mas"), sr == null ? new DataRow[0] : new[] { sr });
                        return true;
                    }
                case "uspgetseriesformissingno":
                    // The series of every transaction, as uspSeriesGet lists them.
                    SeriesGet(new Dictionary<string, Param>());
                    return true;
                case "uspstocklocbranchchk":
                    // (-> @OutParam): the stock locations tied to no branch, by name.
                    SetOut(arg, "OutParam", string.Join(", ", Table("tblLoc_Mas").Rows.Cast<DataRow>().Where(x => ToLong(x["FKBranchID"]) == 0).Select(x => TypeInfo.Text(x["StockLocation"]))));
                    return true;
                case "uspprodlocdtlget":
                    {
                        // (@FKProdID, @FKLocationID; 0: any): the products tied to locations (tblProdLoc_Lnk), with the product's and
                        // location's names and the previous values (pFKProdID, pFKLocationID) the screens compare.
                        var tb = Table("tblProdLoc_Lnk");
                        long prod = ToLong(val("FKProdID")), loc = ToLong(val("FKLocationID"));
                        var r = Copy(tb, tb.Rows.Cast<DataRow>().Where(x => (prod == 0 || ToLong(x["FKProdID"]) == prod) && (loc == 0 || ToLong(x["FKLocationID"]) == loc)));
                        foreach (DataRow x in r.Rows)
                        {
                            x["pFKProdID"] = x["FKProdID"]; x["pFKLocationID"] = x["FKLocationID"]; x["ModeForm"] = x["PrevModeForm"] = 0;
                            var p = Row(Table("tblProd_Mas"), x["FKProdID"]); var l = Row(Table("tblLoc_Mas"), x["FKLocationID"]);
                            if (p != null) x["NameToDisplay"] = p["NameToDisplay"];
                            if (l != null) x["StockLocation"] = l["StockLocation"];
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspprodbarcode_handler":
                    {
                        // (-> @OutParam): the highest barcode a product or lot holds, not below the system default InitialProdBarcode.
                        long init = Table("tblSysDefault").Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x["SysDefKey"]) == "InitialProdBarcode").Select(x => ToLong(x["SysDefValue"])).DefaultIfEmpty(0).Max();
                        SetOut(arg, "OutParam", Table("tblProd_Mas").Rows.Cast<DataRow>().Concat(Lots().Rows.Cast<DataRow>()).Select(x => ToLong(x["Barcode"])).Concat(new[] { init }).Max());
                        return true;
                    }
                case "uspisbarcodeexist":
                    // (@Barcode, @ProdId): how many other products, or their lots, hold the barcode.
                    TranScalar("Count", (long)Table("tblProd_Mas").Rows.Cast<DataRow>().Concat(Lots().Rows.Cast<DataRow>())
                        .Count(x => ToLong(x["Barcode"]) == ToLong(val("Barcode")) && ToLong(x[x.Table.Columns.Contains("FKProdID") ? "FKProdID" : "PKProdID"]) != ToLong(val("ProdId"))));
                    return true;
                case "uspproductsetbarcode":
                case "uspproductsetbarcodeatprod":
                    {
                        // (@ProdId, @Barcode): the product's barcode; uspProductSetBarcode its lots' too ("Update In Lot").
                        var p = Row(Table("tblProd_Mas"), val("ProdId"));
                        if (p != null) Set(p, p.Table.Columns["Barcode"], val("Barcode"));
                        if (op == "uspproductsetbarcode") foreach (var l in Lots().Rows.Cast<DataRow>().Where(l => ToLong(l["FKProdID"]) == ToLong(val("ProdId")))) Set(l, l.Table.Columns["Barcode"], val("Barcode"));
                        s.Store.Changed(Db); t.Done(done, 0x11, p == null ? 0 : 1, 0xC5);
                        return true;
                    }
                case "uspproductsetnametoprint":
                case "uspupdateprodname":
                    {
                        // (@ProductFilter, @NameToPrint): the name to print of the products listed (PKID elements; all when none);
                        // (@typeFlag): each product's name to display made of Brand, Product, Strength and Unit (1: Product first).
                        var prods = XmlIds(val("ProductFilter"));
                        var tb = Table("tblProd_Mas");
                        var rows = tb.Rows.Cast<DataRow>().Where(x => prods.Count == 0 || prods.Contains(ToLong(x[Pk(tb)]))).ToList();
                        foreach (var x in rows)
                            if (op == "uspproductsetnametoprint") Set(x, tb.Columns["NameToPrint"], val("NameToPrint"));
                            else x["NameToDisplay"] = string.Join(" ", (ToLong(val("typeFlag")) == 1 ? new[] { "Product", "Brand", "Strength", "Unit1" } : new[] { "Brand", "Product", "Strength", "Unit1" })
                                .Select(c => TypeInfo.Text(x[c]).Trim()).Where(v => v != ""));
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspgetprevhighestalias":
                    {
                        // (@MarketingID, @CategoryID, @ProdName, @ManufacturingID, @ProdBrand: those the product code names): the highest number
                        // ending the aliases of the products that share them.
                        var map = new Dictionary<string, string> { { "MarketingID", "FKMktGroupID" }, { "CategoryID", "FKProdCatgID" }, { "ProdName", "Product" }, { "ManufacturingID", "FKMfgGroupID" }, { "ProdBrand", "Brand" } };
                        var rows = Table("tblProd_Mas").Rows.Cast<DataRow>().Where(x => map.Where(m => arg.ContainsKey(m.Key)).All(m => TypeInfo.Text(x[m.Value]).Trim().Equals(TypeInfo.Text(val(m.Key)).Trim(), StringComparison.OrdinalIgnoreCase)));
                        TranScalar("Alias", rows.Select(x => Regex.Match(TypeInfo.Text(x["Alias"]), @"\d+$").Value).Where(v => v != "" && v.Length < 18).Select(long.Parse).DefaultIfEmpty(0).Max());
                        return true;
                    }
                case "uspproductgetimage":
                    {
                        // (@MainID, @FKProdCatgID, @Product): the picture kept for the product, else for the category ("" when none).
                        var x = ToLong(val("MainID")) > 0 ? Row(Table("tblProd_Mas"), val("MainID")) : Row(Table("tblProdCatg_Mas"), val("FKProdCatgID"));
                        TranScalar("Image", x == null || !x.Table.Columns.Contains("Image") ? "" : TypeInfo.Text(x["Image"]));
                        return true;
                    }
                case "uspgetprodcatgbyproduct":
                    {
                        // (@ProdID): the product's category (its unique-id prompts).
                        var p = Row(Table("tblProd_Mas"), val("ProdID"));
                        var c = p == null ? null : Row(Table("tblProdCatg_Mas"), p["FKProdCatgID"]);
                        Result(Table("tblProdCatg_Mas"), c == null ? new DataRow[0] : new[] { c });
                        return true;
                    }
                case "uspprodpricelistupdate":
                    {
                        // (@AddData: the products' rows as Transaction, @IsLotUpdate): each product's rates, and its lots' too when asked.
                        var x = new DataSet(); x.ReadXml(new System.IO.StringReader(TypeInfo.Text(val("AddData"))));
                        var rates = new[] { "MRP", "SaleRate", "PurchaseRate", "CostRate", "TradeRate", "DistributionRate", "SuggestedRate" };
                        int upd = 0;
                        foreach (DataRow xr in x.Tables.Contains("Transaction") ? x.Tables["Transaction"].Rows.Cast<DataRow>().ToArray() : new DataRow[0])
                        {
                            long id = ToLong(xr[xr.Table.Columns.Contains("PKID") ? "PKID" : "PKProdID"]);
                            var rows = new[] { Row(Table("tblProd_Mas"), id) }.Where(r => r != null).Concat(TypeInfo.ToBool(val("IsLotUpdate")) ? Lots().Rows.Cast<DataRow>().Where(l => ToLong(l["FKProdID"]) == id) : new DataRow[0]);
                            foreach (var r in rows) { foreach (var c in rates.Where(c => xr.Table.Columns.Contains(c) && r.Table.Columns.Contains(c))) Set(r, r.Table.Columns[c], xr[c]); upd++; }
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, upd, 0xC5);
                        return true;
                    }
                case "uspprintbarcodeproductget":
                case "uspprintbarcodeproductlotget":
                    {
                        // (@MainIDs, @LocationIds: PKID elements, all when none): the products; their lots with their stock at the
                        // locations (LotCurQty, the labels to print).
                        var prods = XmlIds(val("MainIDs")); var locs = XmlIds(val("LocationIds"));
                        var tb = Table("tblProd_Mas");
                        if (op == "uspprintbarcodeproductget") { Emit(tb, tb.Rows.Cast<DataRow>().Where(x => prods.Count == 0 || prods.Contains(ToLong(x[Pk(tb)])))); return true; }
                        var lots = Lots();
                        var r = Copy(lots, lots.Rows.Cast<DataRow>().Where(x => prods.Count == 0 || prods.Contains(ToLong(x["FKProdID"]))));
                        // The lot's key under the name the printing screen reads (FKLotID), and not twice: the report designer renames
                        // a PKLotID to FKLotID.
                        r.Columns[Pk(lots)].ColumnName = "FKLotID";
                        foreach (DataRow x in r.Rows) x["LotCurQty"] = (locs.Count == 0 ? new List<long> { 0 } : locs).Sum(l => LotStock(ToLong(x["FKLotID"]), l, "TotalQty"));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetalluniqueid":
                    {
                        // (@FKProdID, @StrLot: lot ids; 0 and "" for all): the unique ids (serial numbers).
                        var tb = Table("tblProdUnique_Mas");
                        var lots = Ids(val("StrLot"));
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => (ToLong(val("FKProdID")) == 0 || ToLong(x["FKProdID"]) == ToLong(val("FKProdID"))) && (lots.Count == 0 || lots.Contains(ToLong(x["FKLotID"])))));
                        return true;
                    }
                case "uspproduniquecheckduplicate":
                    {
                        // (@PKUniqueID, @ProdID, @UniqueID): the product's other unique ids of that text.
                        var tb = Table("tblProdUnique_Mas");
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == ToLong(val("ProdID")) && ToLong(x[Pk(tb)]) != ToLong(val("PKUniqueID"))
                            && TypeInfo.Text(x["UniqueID"]).Trim().Equals(TypeInfo.Text(val("UniqueID")).Trim(), StringComparison.OrdinalIgnoreCase)));
                        return true;
                    }
                case "uspproduniquegetonlot":
                    {
                        // (@FKSeriesID, @FKProdID, @FKLotID, @FKLocationID, @InvID, @InvSrNo): the product's unique ids not sold, of the lot
                        // and at the location (any when 0), and those the entry's line took.
                        var tb = Table("tblProdUnique_Mas");
                        Func<DataRow, string, long> id = (x, c) => ToLong(Get(x, c));
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => id(x, "FKProdID") == ToLong(val("FKProdID")) && (ToLong(val("FKLotID")) == 0 || id(x, "FKLotID") == ToLong(val("FKLotID")))
                            && (ToLong(val("FKLocationID")) == 0 || id(x, "FKLocationID") == ToLong(val("FKLocationID")))
                            && (!TypeInfo.ToBool(x["Sold"]) || id(x, "OutTrnID") == ToLong(val("InvID")) && id(x, "OutTrnSrNo") == ToLong(val("InvSrNo")) && id(x, "OutTrnFKSeriesID") == ToLong(val("FKSeriesID")))));
                        return true;
                    }
                case "uspgetlinkactualproduct":
                case "uspgetvirtualprodcontent":
                    {
                        // (@ProdID): the products a virtual item is made of (AFKProdID), with their quantities.
                        var tb = Table("tblVirtualItem_Mas");
                        Result(tb, tb.Rows.Cast<DataRow>().Where(x => ToLong(x["VFKProdID"]) == ToLong(val("ProdID"))));
                        return true;
                    }
                case "uspmaxnoofattribute":
                    // The most attributes one product has.
                    TranScalar("MaxNoOfAttribute", (long)Table("tblProdAttr_Dtl").Rows.Cast<DataRow>().GroupBy(x => ToLong(x["FKProdID"])).Select(g => g.Count()).DefaultIfEmpty(0).Max());
                    return true;
                case "uspgetbestvendors":
                    {
                        // (@FKProdID): the vendors the product was bought from (purchase invoices), each with its lowest cost rate
                        // (CostRate, else Rate) and that line's rate unit, cheapest first; with the vendor's alias, address, station,
                        // pincode and locality, and the area and region of the locality (the reports' vendor columns, SetVendorDetail).
                        var tr = Trans.First(x => x.Aliases.Contains("PINV"));
                        DataTable main = TranTable(tr, "Transaction", true), dtl = TranTable(tr, "Detail", true);
                        var r = new DataTable("Table");
                        r.Columns.Add("FKVendorID", typeof(long)); r.Columns.Add("Vendor", typeof(string)); r.Columns.Add("CostRate", typeof(decimal)); r.Columns.Add("CostRateUnit", typeof(string));
                        foreach (var c in new[] { "Alias", "Address", "Station", "Pincode", "Locality", "Area", "Region" }) r.Columns.Add(c, typeof(string));
                        foreach (var g in dtl.Rows.Cast<DataRow>().Where(l => ToLong(l["FKProdID"]) == ToLong(val("FKProdID"))).Select(l => new { l, e = Row(main, l[tr.Link]), rate = Num(Get(l, "CostRate")) > 0 ? Num(Get(l, "CostRate")) : Num(Get(l, "Rate")) })
                            .Where(x => x.e != null && ToLong(Get(x.e, "FKPartyID")) > 0).GroupBy(x => ToLong(x.e["FKPartyID"])).Select(g => g.OrderBy(x => x.rate).First()).OrderBy(x => x.rate))
                        {
                            var v = Row(Master("Vendor"), g.e["FKPartyID"]); var place = Place(v);
                            r.Rows.Add(ToLong(g.e["FKPartyID"]), Get(g.e, "Party"), g.rate, Get(g.l, "RateUnitDesc"), v == null ? null : Get(v, "Alias"), v == null ? null : Get(v, "Address"), v == null ? null : Get(v, "Station"),
                                v == null ? null : Get(v, "Pincode"), v == null ? null : Get(v, "Locality"), Master("Area").Rows.Cast<DataRow>().Where(a => TypeInfo.Text(a[Pk(a.Table)]) == place[1]).Select(a => a["Area"]).FirstOrDefault(),
                                Master("Region").Rows.Cast<DataRow>().Where(a => TypeInfo.Text(a[Pk(a.Table)]) == place[0]).Select(a => a["Region"]).FirstOrDefault());
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspprodwisevenddtl":
                    {
                        // (@FKProdID): the vendors the vendor master ties the product to (tblVendorProd_Dtl).
                        var tb = Table("tblVendor_Mas");
                        var ids = Table("tblVendorProd_Dtl").Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == ToLong(val("FKProdID"))).Select(x => ToLong(x["FKVendorID"])).ToList();
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(x => ids.Contains(ToLong(x[Pk(tb)]))));
                        return true;
                    }
                case "uspmktcompanydeletecheck":
                    // (@PKMktCompanyID -> @OutParam): the tables that refer to the company.
                    DeleteChk("MktCompany", arg);
                    return true;
                case "uspgetpaymentdueamt":
                    {
                        // (@FKSeriesID, @PurchaseInvID): what is still due on the entry: its NetAmt less what payments' and receipts'
                        // lines paid on it (PayRcptAmt and Rebate of the lines naming it by FKInvoiceID, FKInvoiceSrID).
                        var sr = SeriesRow(ToLong(val("FKSeriesID")));
                        var tr = sr == null ? null : Trans.FirstOrDefault(x => x.Aliases.Contains(TypeInfo.Text(sr["TranAlias"]).Trim()));
                        var e = tr == null ? null : Row(TranTable(tr, "Transaction", true), val("PurchaseInvID"));
                        TranScalar("DueAmt", e == null ? 0m : Num(Get(e, "NetAmt")) - Taking("Invoice", ToLong(val("FKSeriesID")), ToLong(val("PurchaseInvID")), 0)
                            .Sum(x => Num(Get(x.Value, "PayRcptAmt")) + Num(Get(x.Value, "Rebate"))));
                        return true;
                    }
                case "usppurinvgetpayment":
                    {
                        // (@AccountID, @FKPartyID, @PostInAc): the party's payments with an amount not yet used: each payment's NetAmt (TotalAmt)
                        // less what its lines paid on bills and what entries' advance adjustments took from it (RcvdAmt), AdjAmt what is left.
                        var tr = Trans.First(x => x.Aliases.Contains("PYMT"));
                        var main = TranTable(tr, "Transaction", true);
                        var r = new DataTable("AdvanceAdjList");
                        foreach (var c in new[] { "PKID", "FKSeriesID", "IsPDCApplied" }) r.Columns.Add(c, typeof(long));
                        r.Columns.Add("EntryNo", typeof(string)); r.Columns.Add("EntryDate", typeof(DateTime));
                        foreach (var c in new[] { "TotalAmt", "RcvdAmt", "AdjAmt" }) r.Columns.Add(c, typeof(decimal));
                        var dtl = TranTable(tr, "Detail", false);
                        foreach (var e in main.Rows.Cast<DataRow>().Where(e => ToLong(Get(e, "FKPartyID")) == ToLong(val("FKPartyID")) && Open(e)))
                        {
                            long id = ToLong(e[tr.Key]), series = ToLong(Get(e, "FKSeriesID"));
                            decimal total = Num(Get(e, "NetAmt")), used = (dtl == null ? 0 : dtl.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == id).Sum(l => Num(Get(l, "PayRcptAmt"))))
                                + Trans.Select(x => TranTable(x, "AdvanceAdj", false)).Where(a => a != null).SelectMany(a => a.Rows.Cast<DataRow>()).Where(a => ToLong(Get(a, "FKID")) == id && ToLong(Get(a, "FKSeriesID")) == series).Sum(a => Num(Get(a, "Amount")));
                            if (total - used > 0) r.Rows.Add(id, series, 0L, EntryName(e), Get(e, "EntryDate"), total, used, total - used);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspproductgetallforexport":
                    {
                        // (@mystr: "Field As [Caption]" pairs, @FilterProductString: PKID elements, all when none): those columns of the products.
                        var tb = Table("tblProd_Mas");
                        var prods = XmlIds(val("FilterProductString"));
                        var cols = Regex.Matches(TypeInfo.Text(val("mystr")), @"([\w.]+)\s+As\s+\[([^\]]+)\]", RegexOptions.IgnoreCase).Cast<Match>()
                            .Select(m => new { f = m.Groups[1].Value.Split('.').Last(), c = m.Groups[2].Value }).Where(x => tb.Columns.Contains(x.f)).ToList();
                        var r = new DataTable("Table");
                        foreach (var c in cols) r.Columns.Add(c.c, tb.Columns[c.f].DataType);
                        foreach (var x in tb.Rows.Cast<DataRow>().Where(x => prods.Count == 0 || prods.Contains(ToLong(x[Pk(tb)])))) r.Rows.Add(cols.Select(c => x[c.f]).ToArray());
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspvalidatimportprod":
                    {
                        // (@AddData, @ImportLot, @FKUserID): the products to import that lack a NameToDisplay, Product, Unit1 or ProdConv1, or name
                        // a Category or GroupName no master holds.
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        var r = x.Tables.Count == 0 ? new DataTable("Table") : x.Tables[0].Clone();
                        Func<string, string, bool> known = (tb, v) => v == "" || Master(tb).Rows.Cast<DataRow>().Any(m => TypeInfo.Text(m[NameColumn(m.Table)]).Trim().Equals(v, StringComparison.OrdinalIgnoreCase));
                        foreach (DataRow xr in x.Tables.Count == 0 ? new DataRow[0] : x.Tables[0].Rows.Cast<DataRow>().ToArray())
                        {
                            Func<string, string> v = c => xr.Table.Columns.Contains(c) ? TypeInfo.Text(xr[c]).Trim() : "";
                            if (new[] { "NameToDisplay", "Product", "Unit1" }.Any(c => v(c) == "") || Num(v("ProdConv1") == "" ? null : v("ProdConv1")) <= 0
                                || !known("ProdCatg", v("Category")) || !known("MktGroup", v("GroupName"))) r.ImportRow(xr);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspimportproduct":
                case "uspproductimport":
                case "uspmfgmktimport":
                case "uspprodattrimport":
                case "uspcategorygroupimport":
                case "uspprodcatgimport":
                    // (@AddData, ...): a master's rows imported as its save stores them (uspImportProduct: the products).
                    AddUpd(op == "uspimportproduct" ? "Product" : n.Substring(3, n.Length - 9), arg);
                    return true;
            }
            return false;
        }

        static decimal Num(object v) { return v == null || v is DBNull ? 0 : Convert.ToDecimal(Cast(v, typeof(decimal)), Inv); }

        /// <summary>Ids in a list ("1, 2", "'1','2'"); none when empty.</summary>
        static List<long> Ids(object v) { return TypeInfo.Text(v).Split(',', '\'').Select(x => ToLong(x)).Where(x => x > 0).ToList(); }

        /// <summary>The ids of a filter's XML (its PKID elements, as frmFilterProduct writes them); none when empty.</summary>
        static List<long> XmlIds(object v) { return Regex.Matches(TypeInfo.Text(v), @"<PKID>(\d+)</PKID>").Cast<Match>().Select(m => long.Parse(m.Groups[1].Value)).ToList(); }

        static object Get(DataRow x, string c) { return x.Table.Columns.Contains(c) ? x[c] : DBNull.Value; }

        /// <summary>The row of tb whose key is id, else null.</summary>
        static DataRow Row(DataTable tb, object id) { return tb.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(tb)]) == ToLong(id) && ToLong(id) != 0); }

        static DataTable Copy(DataTable tb, IEnumerable<DataRow> rows)
        {
            var r = tb.Clone();
            foreach (DataColumn c in r.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
            foreach (var x in rows) r.ImportRow(x);
            return r;
        }

        DataTable Lots() { return Table("tblProdLot_Dtl"); }

        /// <summary>An entry's alias: its own, else its series'.</summary>
        string Alias(DataRow e)
        {
            var sr = SeriesRow(ToLong(Get(e, "FKSeriesID")));
            string a = TypeInfo.Text(Get(e, "TranAlias")).Trim();
            return a != "" || sr == null ? a : TypeInfo.Text(sr["TranAlias"]).Trim();
        }

        /// <summary>An entry neither a draft nor cancelled.</summary>
        static bool Open(DataRow e) { return !TypeInfo.ToBool(Get(e, "DraftMode")) && TypeInfo.Text(Get(e, "TrnStatus")).Trim() != "I"; }

        /// <summary>An entry's number as the lists show it: its series and number.</summary>
        string EntryName(DataRow e)
        {
            var sr = SeriesRow(ToLong(Get(e, "FKSeriesID")));
            return (sr == null ? TypeInfo.Text(Get(e, "Series")) : TypeInfo.Text(sr["Series"])) + ToLong(Get(e, "EntryNo"));
        }

        /// <summary>A line's quantity in its product's first unit, free quantity too (blGeneral's TotalQty; an order line stores none).</summary>
        static decimal LineQty(DataRow l)
        {
            Func<string, decimal> q = c => !l.Table.Columns.Contains(c) ? 0 : l.Table.Columns.Contains(c + "Unit") && TypeInfo.Text(l[c + "Unit"]).Trim() == "2"
                && l.Table.Columns.Contains("ProdConv1") && Num(l["ProdConv1"]) > 0 ? Num(l[c]) / Num(l["ProdConv1"]) : Num(l[c]);
            return Math.Round(q("Qty") + q("FreeQty"), 4, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The lines of any entry that name line srNo (any line when 0) of entry id of a series by their FK&lt;pair&gt;ID,
        /// FK&lt;pair&gt;SrID and &lt;pair&gt;SrNo, each with the name of its entry (series and number).
        /// </summary>
        IEnumerable<KeyValuePair<string, DataRow>> Taking(string pair, long series, long id, long srNo)
        {
            foreach (var tr in Trans)
                foreach (var element in new[] { "Detail", "ReturnDtl" })
                {
                    var tb = TranTable(tr, element, false);
                    if (tb == null || !new[] { "FK" + pair + "ID", "FK" + pair + "SrID", pair + "SrNo" }.All(tb.Columns.Contains)) continue;
                    foreach (var l in tb.Rows.Cast<DataRow>().Where(x => ToLong(x["FK" + pair + "ID"]) == id && ToLong(x["FK" + pair + "SrID"]) == series && (srNo == 0 || ToLong(x[pair + "SrNo"]) == srNo)))
                    {
                        var e = Row(TranTable(tr, "Transaction", true), l[tr.Link]);
                        yield return new KeyValuePair<string, DataRow>(e == null ? tr.Main : EntryName(e), l);
                    }
                }
        }

        /// <summary>What is left of line srNo of entry id of a series (its lines, then its return lines): its quantity less what others took.</summary>
        decimal Due(long series, long id, long srNo, string pair)
        {
            var sr = SeriesRow(series);
            var tr = sr == null ? null : Trans.FirstOrDefault(x => x.Aliases.Contains(TypeInfo.Text(sr["TranAlias"]).Trim()));
            var line = tr == null ? null : new[] { "Detail", "ReturnDtl" }.Select(e => TranTable(tr, e, false)).Where(tb => tb != null && tb.Columns.Contains("SrNo"))
                .SelectMany(tb => tb.Rows.Cast<DataRow>()).FirstOrDefault(x => ToLong(x[tr.Link]) == id && ToLong(x["SrNo"]) == srNo);
            return line == null ? 0 : LineQty(line) - Taking(pair, series, id, srNo).Sum(x => LineQty(x.Value));
        }

        /// <summary>
        /// The lines of the party's entries of an alias (neither drafts nor cancelled) still due (not cleared, ClearFlag), at the locations listed (all when none)
        /// and kept by `keep`: each as stored, ID and FKSeriesID its entry's, DueQty what is left, &lt;pair&gt;No its series and number,
        /// &lt;pair&gt;Date its date, and its entry's Party, EntryDate, DocType and NoOfDays (a standing order's, which the invoice may rescale).
        /// </summary>
        void Pending(string alias, string pair, long party, List<long> locations, Func<DataRow, DataRow, bool> keep)
        {
            var tr = Trans.First(x => x.Aliases.Contains(alias));
            DataTable main = TranTable(tr, "Transaction", true), dtl = TranTable(tr, "Detail", true);
            var r = new DataTable("InvList");
            foreach (DataColumn c in dtl.Columns) r.Columns.Add(c.ColumnName, c.DataType);
            foreach (var c in new[] { "ID", "FKSeriesID", "SrNo" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(long));
            if (!r.Columns.Contains("DueQty")) r.Columns.Add("DueQty", typeof(decimal));
            foreach (var c in new[] { pair + "No", "Party", "DocType" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(string));
            foreach (var c in new[] { pair + "Date", "EntryDate" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(DateTime));
            if (!r.Columns.Contains("NoOfDays")) r.Columns.Add("NoOfDays", typeof(int));
            foreach (var e in main.Rows.Cast<DataRow>().Where(e => Alias(e) == alias && ToLong(Get(e, "FKPartyID")) == party && Open(e)).OrderBy(e => DateOf(Get(e, "EntryDate"))).ThenBy(e => ToLong(Get(e, "EntryNo"))))
            {
                long series = ToLong(Get(e, "FKSeriesID")), id = ToLong(e[tr.Key]);
                foreach (var l in dtl.Rows.Cast<DataRow>().Where(x => ToLong(x[tr.Link]) == id && keep(e, x) && (locations.Count == 0 || locations.Contains(ToLong(Get(x, "FKLocationID")) > 0 ? ToLong(Get(x, "FKLocationID")) : ToLong(Get(e, "FKLocationID"))))))
                {
                    decimal due = LineQty(l) - Taking(pair, series, id, ToLong(Get(l, "SrNo"))).Sum(x => LineQty(x.Value));
                    if (due <= 0 || TypeInfo.Text(Get(l, "ClearFlag")).Trim() != "") continue;
                    var row = r.NewRow();
                    foreach (DataColumn c in dtl.Columns) row[c.ColumnName] = l[c];
                    row["ID"] = id; row["FKSeriesID"] = series; row["DueQty"] = due; row[pair + "No"] = EntryName(e); row[pair + "Date"] = Get(e, "EntryDate");
                    foreach (var c in new[] { "Party", "EntryDate", "DocType", "NoOfDays" }) row[c] = Cast(Get(e, c), r.Columns[c].DataType);
                    r.Rows.Add(row);
                }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// The lots of the products listed (all when none; one lot when lot is given), those holding stock at the location when stockOnly:
        /// the lot's columns (FKLotID its key, RateUnit and RateUnitDesc its sale rate's unit), its product's names, units, groups and
        /// marks, the location (FKLocationID, StockLocation; 0 for all) and its stock there (CurrQty, CurStock, LotCurQty).
        /// </summary>
        void LocationLots(long location, List<long> prodIds, long lot, bool stockOnly)
        {
            var prods = Table("tblProd_Mas");
            var lots = Lots();
            var loc = Row(Table("tblLoc_Mas"), location);
            var own = new[] { "NameToDisplay", "FKProdCatgID", "Category", "FKMktGroupID", "Unit1", "Unit2", "ProdConv1", "CaseLot", "SellLoose", "IsUniqueIDApplied", "ProdCatgColor", "ShelfID" };
            var r = Copy(lots, new DataRow[0]);
            foreach (var c in own) if (!r.Columns.Contains(c)) r.Columns.Add(c, prods.Columns[c].DataType);
            foreach (var c in new[] { "FKLotID", "FKLocationID" }) r.Columns.Add(c, typeof(long));
            foreach (var c in new[] { "StockLocation", "RateUnit", "RateUnitDesc" }) r.Columns.Add(c, typeof(string));
            r.Columns.Add("CurrQty", typeof(decimal));
            foreach (DataRow x in lots.Rows.Cast<DataRow>().Where(x => (prodIds.Count == 0 || prodIds.Contains(ToLong(x["FKProdID"]))) && (lot == 0 || ToLong(x[Pk(lots)]) == lot))
                .OrderBy(x => ToLong(x["FKProdID"])).ThenBy(x => ToLong(x[Pk(lots)])).ToArray())
            {
                decimal stock = LotStock(ToLong(x[Pk(lots)]), location, "TotalQty");
                var p = Row(prods, x["FKProdID"]);
                if (stockOnly && stock <= 0 || p == null) continue;
                var row = r.NewRow();
                foreach (DataColumn c in lots.Columns) row[c.ColumnName] = x[c];
                foreach (var c in own) if (!lots.Columns.Contains(c) || row[c] is DBNull) row[c] = p[c];
                row["FKLotID"] = x[Pk(lots)]; row["FKLocationID"] = location; row["StockLocation"] = loc == null ? "" : loc["StockLocation"];
                row["RateUnit"] = x["MRPSaleRateUnit"]; row["RateUnitDesc"] = x["MRPSaleRateUnitDesc"]; row["CurrQty"] = row["CurStock"] = row["LotCurQty"] = stock;
                r.Rows.Add(row);
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }
    }
}
