// Stands in for Microsoft SQL Server: the procedures that the report services (src/BL Reports) call for the report screens'
// pickers and filters and for the screens that are no report, with the behaviour their callers imply:
//   filters: uspFilterProduct, uspFilterCustomer, uspFilterVendor, uspFilterAccount   the rows of the master that the filter
//                              screens' trees tick (frmFilterProduct, frmFilterCustomer, frmFilterVendor, frmFilterAccount);
//                              uspGetAllreferByManager   the regions, areas and localities of the refer-bys, for their Refer By nodes;
//                              uspGetCustomerPostAccList, uspGetVendorPostAccList   the accounts the parties post to, for their Account node;
//   pickers: uspInvoiceSeries   the invoices of the invoice summary's picker; uspGetUniqeIDQry   a product's unique ids with the
//                              transactions they came in and went out by (the unique id query, the facilities' old unique ids);
//   JioMoney: uspJioMoneyNotificationGet, uspJioMoneyRefNoGet   the card transactions kept in tblJioMoneyNotification
//                              (none is written here: the card reader is a stand-in) of a period, state and reference;
//   others:  uspGetQueryConnection   a saved query's step (frmQuery); uspReSequenceTrasaction   a transaction's entries numbered
//                              again (frmResequence, the System Maintenance's Resequence Entry No.).
// The reports computed across transactions are not served (README, "Procedures left unserved").
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeReports(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, List<string>> list = key => Listed(val(key));
            switch (n.ToLowerInvariant())
            {
                case "uspfilterproduct":
                    {
                        // (@Product, @Brand, @Size: the ticked names, quoted; @Category, @Marketing, @Attribute: ids; @Description: words;
                        // @Location, @Manufacturer blank; @StrFilterProductLocation unapplied): the products that each given list
                        // admits (an attribute by its name, a word in the product's name or description), each ticked (Selected).
                        var tb = Master("Product");
                        var attr = Table("tblProdAttr_Mas");
                        var attrs = list("Attribute");
                        var names = attrs == null ? null : attr.Rows.Cast<DataRow>().Where(a => In(attrs, a[Pk(attr)])).Select(a => TypeInfo.Text(a["Attribute"]).Trim()).ToList();
                        var words = list("Description");
                        Ticked(tb, tb.Rows.Cast<DataRow>().Where(r => In(list("Product"), r["Product"]) && In(list("Brand"), r["Brand"]) && In(list("Size"), r["Strength"])
                            && In(list("Category"), r["FKProdCatgID"]) && In(list("Marketing"), r["FKMktGroupID"])
                            && (names == null || attr.Rows.Cast<DataRow>().Any(a => ToLong(a["FKProdID"]) == ToLong(r[Pk(tb)]) && In(names, a["Attribute"])))
                            && (words == null || words.Any(w => (TypeInfo.Text(r["NameToDisplay"]) + " " + TypeInfo.Text(r["Description"])).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))),
                            "NameToDisplay", "Alias", "Category", "Brand", "GroupName");
                        return true;
                    }
                case "uspfiltercustomer":
                case "uspfiltervendor":
                    {
                        // (@Region, @Area, @Station, @Locality, @Account: a posting account, @ReferBy, and the refer-by's @ReferByRegion,
                        // @ReferByArea, @ReferByLocality: the ids ticked, comma-separated; @UserLocation unapplied): the customers (vendors)
                        // that each given list admits, each ticked (Selected).
                        string f = n.EndsWith("customer", StringComparison.OrdinalIgnoreCase) ? "Customer" : "Vendor";
                        var tb = Master(f);
                        var refer = Master("ReferBy");
                        Ticked(tb, tb.Rows.Cast<DataRow>().Where(r => Placed(r, arg, "") && In(list("Account"), r["FKPostingID"]) && In(list("ReferBy"), r["FKReferByID"])
                            && Placed(refer.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(refer)]) == ToLong(r["FKReferByID"])), arg, "ReferBy")),
                            f, "Alias", "Station", "Locality");
                        return true;
                    }
                case "uspfilteraccount":
                    {
                        // (@Region, @Area, @Station, @Locality, @AccGrp: the ids ticked): the ledger accounts each given list admits, an
                        // account group also holding the accounts of the groups under it (FKMasterAccGrpID1..3), each ticked (Selected).
                        var tb = Master("Ledger");
                        var groups = list("AccGrp");
                        Ticked(tb, tb.Rows.Cast<DataRow>().Where(r => Placed(r, arg, "")
                            && (groups == null || new[] { "FKAccGrpID", "FKMasterAccGrpID1", "FKMasterAccGrpID2", "FKMasterAccGrpID3" }.Any(c => In(groups, r[c])))),
                            "Account", "Alias", "AccountGroup", "Station");
                        return true;
                    }
                case "uspgetallreferbymanager":
                    {
                        // (@ReferByFor: 'C' the customers' refer-bys, 'V' the vendors'): the regions, areas and localities that refer-bys
                        // of that kind are placed in, three results of id and name.
                        var refer = Master("ReferBy");
                        var places = refer.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["ReferByFor"]).Trim() == TypeInfo.Text(val("ReferByFor")).Trim()).Select(Place).ToList();
                        var parts = new[] { "Region", "Area", "Locality" };
                        for (int i = 0; i < 3; i++) Listing(Master(parts[i]), places.Select(p => p[i]).ToList());
                        return true;
                    }
                case "uspgetcustomerpostacclist":
                case "uspgetvendorpostacclist":
                    {
                        // The ledger accounts that customers (vendors) post to (their FKPostingID), id and name.
                        var tb = Master(n.IndexOf("Customer", StringComparison.OrdinalIgnoreCase) > 0 ? "Customer" : "Vendor");
                        Listing(Master("Ledger"), tb.Rows.Cast<DataRow>().Select(r => TypeInfo.Text(r["FKPostingID"])).ToList());
                        return true;
                    }
                case "uspinvoiceseries":
                    {
                        // (@SeriesFilter, @LocationFilter, @SalesPersonFilter, @ReferByFilter: the filter buttons' XML, null for none;
                        // @FromDate, @ToDate; @LRNoFilter: an LR number, padded): the sales invoices of those series dated in the period, at
                        // those locations (their series'), of those sales persons and refer-bys (any of the three), with that LR number, by
                        // date and number: SalesInvoiceID, InvoiceNo (series and number), Customer, EntryDate, FKSeriesID.
                        var tb = Table("tblSalesInv_Trn");
                        DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
                        string lr = TypeInfo.Text(val("LRNoFilter")).Trim();
                        var r1 = new DataTable("Table");
                        r1.Columns.Add("SalesInvoiceID", typeof(long)); r1.Columns.Add("InvoiceNo", typeof(string)); r1.Columns.Add("Customer", typeof(string));
                        r1.Columns.Add("EntryDate", typeof(DateTime)); r1.Columns.Add("FKSeriesID", typeof(long));
                        foreach (var r in tb.Rows.Cast<DataRow>().OrderBy(r => DateOf(r["EntryDate"])).ThenBy(r => ToLong(r["EntryNo"])))
                        {
                            var sr = SeriesRow(ToLong(r["FKSeriesID"]));
                            if (!InPeriod(r, from, to) || !In(list("SeriesFilter"), r["FKSeriesID"]) || !In(list("LocationFilter"), sr == null ? null : sr["FKLocationID"])
                                || !In(list("SalesPersonFilter"), r["FKSalesPerID"]) || lr != "" && TypeInfo.Text(r["LRNo"]).Trim() != lr
                                || list("ReferByFilter") != null && !new[] { "1", "2", "3" }.Any(i => In(list("ReferByFilter"), r["FKReferByID" + i]))) continue;
                            r1.Rows.Add(r[Pk(tb)], (sr == null ? "" : TypeInfo.Text(sr["Series"])) + ToLong(r["EntryNo"]), r["Customer"], r["EntryDate"], r["FKSeriesID"]);
                        }
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetuniqeidqry":
                    {
                        // (@UniqueID: one unique id, '' or '0' for all; @ProdID): the product's unique ids with its alias and the names of
                        // the transactions each came in and went out by (InTrnName, RefInTrnName, OutTrnName, RefOutTrnName: their series').
                        var tb = Table("tblProdUnique_Mas");
                        string uid = TypeInfo.Text(val("UniqueID")).Trim();
                        long prod = ToLong(val("ProdID"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => (prod <= 0 || ToLong(r["FKProdID"]) == prod) && (uid == "" || uid == "0" || TypeInfo.Text(r["UniqueID"]).Trim() == uid)), r =>
                        {
                            Lookup(r, "FKProdID", Master("Product"), "Alias", "Alias");
                            foreach (var c in new[] { "InTrn", "RefInTrn", "OutTrn", "RefOutTrn" })
                            {
                                r.Columns.Add(c + "Name", typeof(string));
                                foreach (DataRow row in r.Rows) row[c + "Name"] = SeriesTranName(ToLong(row[c + "FKSeriesID"]));
                            }
                        });
                        return true;
                    }
                case "uspjiomoneynotificationget":
                    {
                        // (@FromDate, @ToDate; @TransState: Success, Fail, All or none; @RefNo: none for all): the JioMoney card
                        // transactions of tblJioMoneyNotification dated in the period, of that state and reference, by date.
                        var tb = Table("tblJioMoneyNotification");
                        string state = TypeInfo.Text(val("TransState")).Trim(), refNo = TypeInfo.Text(val("RefNo")).Trim();
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => JioInPeriod(r, val)
                            && (state == "" || state == "All" || TypeInfo.Text(r["TransState"]).Trim() == state) && (refNo == "" || TypeInfo.Text(r["Rrefno"]).Trim() == refNo))
                            .OrderBy(r => DateOf(r["TransDate"])));
                        return true;
                    }
                case "uspjiomoneyrefnoget":
                    {
                        // (@EntryNo, @FromDate, @ToDate): the JioMoney reference of the transaction of that entry number in the period.
                        var tb = Table("tblJioMoneyNotification");
                        var r = tb.Rows.Cast<DataRow>().FirstOrDefault(x => TypeInfo.Text(x["EntryNo"]).Trim() == TypeInfo.Text(val("EntryNo")).Trim()
                            && JioInPeriod(x, val));
                        Scalar("Rrefno", r == null ? null : r["Rrefno"]);
                        return true;
                    }
                case "uspgetqueryconnection":
                    {
                        // (@QueryID, @StepID): the query's line of that step, as the query designer saves it, with its Connection and
                        // QueryString; no row for none.
                        var tb = Table("tblQuery_Dtl");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ToLong(r["FKQueryID"]) == ToLong(val("QueryID")) && ToLong(r["StepID"]) == ToLong(val("StepID"))));
                        return true;
                    }
                case "uspresequencetrasaction":
                    {
                        // (@TranName, @TableName, @ColoumnName: the entry table and its key; @DelCancelEntry; @UserID and @PostingTableName
                        // unapplied): the entries of the transaction of that name (of every series of the table where no transaction is so
                        // named: Vouchers, Shortage Surplus) numbered again from 1 in each series, by date, then number; with
                        // @DelCancelEntry the cancelled ones (TrnStatus I) deleted first, with the rows of their entry's other tables.
                        var tb = Named(val("TableName"));
                        string key = TypeInfo.Text(val("ColoumnName")).Trim(), stem = tb.TableName.Substring(0, tb.TableName.LastIndexOf('_') + 1), link = "FK" + key.Substring(2);
                        var aliases = Table("tblTran_Mas").Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["TranName"]).Trim().Equals(TypeInfo.Text(val("TranName")).Trim(), StringComparison.OrdinalIgnoreCase))
                            .Select(r => TypeInfo.Text(r["TranAlias"]).Trim()).ToList();
                        var rows = tb.Rows.Cast<DataRow>().Where(r => aliases.Count == 0 || aliases.Contains(SeriesAlias(ToLong(r["FKSeriesID"])))).ToList();
                        if (TypeInfo.ToBool(val("DelCancelEntry")))
                            foreach (var r in rows.Where(r => TypeInfo.Text(r["TrnStatus"]).Trim() == "I").ToList())
                            {
                                foreach (var d in Db.Tables.Cast<DataTable>().Where(x => x != tb && x.TableName.StartsWith(stem, StringComparison.OrdinalIgnoreCase) && x.Columns.Contains(link)))
                                    foreach (var l in d.Select(Col(link) + " = " + ToLong(r[key]))) d.Rows.Remove(l);
                                rows.Remove(r); tb.Rows.Remove(r);
                            }
                        foreach (var g in rows.GroupBy(r => ToLong(r["FKSeriesID"])))
                        {
                            long no = 0;
                            foreach (var r in g.OrderBy(r => DateOf(r["EntryDate"]).Date).ThenBy(r => ToLong(r["EntryNo"])).ThenBy(r => ToLong(r[key]))) r["EntryNo"] = ++no;
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
            }
            return false;
        }

        /// <summary>Whether a JioMoney transaction is dated within @FromDate and @ToDate (their days).</summary>
        static bool JioInPeriod(DataRow r, Func<string, object> val)
        {
            var d = DateOf(r["TransDate"]).Date;
            return d >= DateOf(val("FromDate")).Date && d <= DateOf(val("ToDate")).Date;
        }

        /// <summary>The values a filter gives: a comma list ("1,2", "'Soap','Oil'") or the filter buttons' XML of PKID rows; null for none.</summary>
        static List<string> Listed(object v)
        {
            string s = TypeInfo.Text(v).Trim();
            var items = s.StartsWith("<") ? System.Xml.Linq.XElement.Parse(s).Descendants("PKID").Select(x => x.Value) : s.Split(',').Select(x => x.Trim().Trim('\'').Replace("''", "'"));
            var l = items.Select(x => x.Trim()).Where(x => x != "").ToList();
            return l.Count == 0 ? null : l;
        }

        /// <summary>Whether a filter's values (null: no filter) hold v.</summary>
        static bool In(List<string> l, object v)
        {
            return l == null || l.Contains(TypeInfo.Text(v).Trim(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The region, area and locality a row is placed in: its locality (FKLocalityID) and the area and region the locality
        /// master ties that to (the area's region where the locality names none); "0" for none.
        /// </summary>
        string[] Place(DataRow r)
        {
            var loc = Master("Locality");
            long l = r == null ? 0 : ToLong(r["FKLocalityID"]);
            var x = loc.Rows.Cast<DataRow>().FirstOrDefault(y => ToLong(y[Pk(loc)]) == l);
            long area = x == null ? 0 : ToLong(x["FKAreaID"]), region = x == null ? 0 : ToLong(x["FKRegionID"]);
            var a = Master("Area").Rows.Cast<DataRow>().FirstOrDefault(y => ToLong(y["PKAreaID"]) == area);
            if (region == 0 && a != null) region = ToLong(a["FKRegionID"]);
            return new[] { region.ToString(), area.ToString(), l.ToString() };
        }

        /// <summary>Whether row r (null: none) lies in the regions, areas, stations and localities the parameters of that prefix tick.</summary>
        bool Placed(DataRow r, Dictionary<string, Param> arg, string prefix)
        {
            Func<string, List<string>> list = k => Listed(arg.ContainsKey(prefix + k) ? arg[prefix + k].Value : null);
            var p = Place(r);
            return In(list("Region"), p[0]) && In(list("Area"), p[1]) && In(list("Locality"), p[2]) && In(list("Station"), r == null ? null : r["FKStationID"]);
        }

        /// <summary>A filter screen's list: the key of tb, the columns named that it has, and Selected, each row ticked, by the first column.</summary>
        void Ticked(DataTable tb, IEnumerable<DataRow> rows, params string[] cols)
        {
            var r = new DataTable("Table");
            var have = new[] { Pk(tb) }.Concat(cols.Where(tb.Columns.Contains)).ToList();
            foreach (var c in have) r.Columns.Add(c, tb.Columns[c].DataType);
            r.Columns.Add("Selected", typeof(bool));
            foreach (var x in rows.OrderBy(x => TypeInfo.Text(x[have[1]]), StringComparer.OrdinalIgnoreCase)) r.Rows.Add(have.Select(c => x[c]).Concat(new object[] { true }).ToArray());
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The key and name of the rows of master tb whose keys are among ids, each once, by name.</summary>
        void Listing(DataTable tb, List<string> ids)
        {
            var r = new DataTable(tb.TableName);
            string name = NameColumn(tb);
            r.Columns.Add(Pk(tb), typeof(long)); r.Columns.Add(name, typeof(string));
            foreach (var x in tb.Rows.Cast<DataRow>().Where(x => ids.Contains(TypeInfo.Text(x[Pk(tb)]))).OrderBy(x => TypeInfo.Text(x[name]), StringComparer.OrdinalIgnoreCase)) r.Rows.Add(x[Pk(tb)], x[name]);
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The name of a series' transaction: the series' own, else the transaction master's for its alias ('' for none).</summary>
        string SeriesTranName(long series)
        {
            var sr = SeriesRow(series);
            string name = sr == null ? "" : TypeInfo.Text(sr["TransactionName"]).Trim();
            var tran = name != "" || sr == null ? null : Table("tblTran_Mas").Rows.Cast<DataRow>().FirstOrDefault(x => TypeInfo.Text(x["TranAlias"]).Trim() == SeriesAlias(series));
            return tran == null ? name : TypeInfo.Text(tran["TranName"]);
        }
    }
}
