// Stands in for Microsoft SQL Server: the procedures that the main, common-master and system code (src/BL Main, CommonUI, the BL root; src/SystemClass; src/Dravevo; src/ZallaTro; src/WebSocketServer) calls,
// with the behaviour their callers imply (each case says what it gives):
//   families: usp<X>GetID, uspGet<X>IDByName   the key of master X's row whose column the parameter names holds its value
//                              (its name column when none), case-insensitive, 0 for none: in @OutParam and as a scalar;
//                              usp<X>Import...   an imported row of master X, stored as usp<X>AddUpd stores it (its key the file's);
//                              uspUpdate<Pur|Sales><Order|Challn|Return>DueQty   each line of a period's entries due its quantity
//                              less that of the lines brought from it;
//   the masters' saves and checks (a new tax code, a tax's references, aliases, duplicates, captions, discounts, series periods,
//   bookings, roles), the reports' saved filter values (one a report, parameter and user), the user master and the login's
//   reads of a user (its billing locations, its employee's user, password,
//   company defaults), the system maintenance jobs (change series, category, merge masters, close the year), the query
//   screen (tables, columns, a query run), the mail and SMS schedules and queues (tblMailDtl_Mas, tblRALBETODtl_Mas), and
//   the lookups of the entries' lines and imports (lots, unique ids, barcodes, packing, vouchers, links of imported masters).
// Not served (README, "Procedures left unserved"): those computed across transactions, those of the licence, those nothing reaches.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>A refer-by's commission and discount lines as its save keeps them (its Detail element), none before the first.</summary>
        DataTable ReferByLines()
        {
            var tb = FamilyTables("ReferBy").Skip(1).FirstOrDefault(x => x.Columns.Contains("FKReferId"));
            if (tb != null) return tb;
            tb = new DataTable("Detail");
            foreach (var c in "FKReferId FKProdID FKMktGroupID FKProdCatgID ModeForm".Split(' ')) tb.Columns.Add(c, typeof(long));
            foreach (var c in "Commission SchemeDisc Discount".Split(' ')) tb.Columns.Add(c, typeof(decimal));
            return tb;
        }

        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeMain(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Match m;
            switch (n.ToLowerInvariant())
            {
                case "uspupdatecostrate":
                    {
                        // (@ProdId, @LotId, @CostRate), or (@AddData: rows of FKProdID, FKLotID, CostRate): the lots' cost rates.
                        var tb = Table("tblProdLot_Dtl");
                        var given = arg.ContainsKey("AddData") ? ReadRows(TypeInfo.Text(val("AddData"))).Tables.Cast<DataTable>().Take(1).SelectMany(x => x.Rows.Cast<DataRow>())
                            .Select(r => new[] { r["FKLotID"], r["CostRate"] }).ToList() : new List<object[]> { new[] { val("LotId"), val("CostRate") } };
                        int n1 = 0;
                        foreach (var g in given) foreach (var r in tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == ToLong(g[0]))) { Set(r, tb.Columns["CostRate"], g[1]); n1++; }
                        s.Store.Changed(Db); t.Done(done, 0x11, n1, 0xC5);
                        return true;
                    }
                case "uspgetlastlotofmrp":
                    {
                        // (@ProdID, @MRP, @MRPUnit, @StockDate): the product's last lot of that MRP, the stock date's or earlier.
                        var tb = Table("tblProdLot_Dtl");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKProdID"]) == TypeInfo.Text(val("ProdID")) && Convert.ToDecimal(r["MRP"] is DBNull ? 0 : r["MRP"]) == Convert.ToDecimal(val("MRP") ?? 0)
                            && (!tb.Columns.Contains("StockDate") || r["StockDate"] is DBNull || DateOf(r["StockDate"]).Date <= DateOf(val("StockDate")).Date)).OrderByDescending(r => ToLong(r[Pk(tb)])).Take(1));
                        return true;
                    }
                case "uspgetprodcoldtl":
                    {
                        // (@tableName, @ColName, @IDFieldName, @ID, @FKSeriesID): the entry's rows of that table (its product column beside them).
                        var tb = Table(TypeInfo.Text(val("tableName")));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[TypeInfo.Text(val("IDFieldName"))]) == TypeInfo.Text(val("ID"))
                            && (!tb.Columns.Contains("FKSeriesID") || ToLong(r["FKSeriesID"]) == ToLong(val("FKSeriesID")))));
                        return true;
                    }

                case "usppurlotupdate":
                    {
                        // (@AddData: the line's data set, @StockDate): a new lot for the line's product (its batch, dates and rates), in @OutParam.
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        var line = x.Tables.Contains("Detail") && x.Tables["Detail"].Rows.Count > 0 ? x.Tables["Detail"].Rows[0] : x.Tables.Count > 0 && x.Tables[0].Rows.Count > 0 ? x.Tables[0].Rows[0] : null;
                        SetOut(arg, "OutParam", line == null ? 0L : NewLot(line));
                        s.Store.Changed(Db); t.Done(done, 0x11, line == null ? 0 : 1, 0xC3);
                        return true;
                    }
                case "uspgeneratenewstock":
                    // (@FKProdID, @FKLocationID, @FKLotID, @EntryDate): a lot's stock at a location is summed from the entries' lines
                    // (LotStock), so a new lot's stock, none yet, needs no row of its own.
                    t.Done(done, 0x11, 0, 0xC3);
                    return true;
                case "uspgetentryno":
                    {
                        // (@tblName, @IDColumn, @FKSeriesID, @nUID): the entry's number.
                        var tb = Table(TypeInfo.Text(val("tblName")));
                        Scalar("EntryNo", tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[TypeInfo.Text(val("IDColumn"))]) == TypeInfo.Text(val("nUID")) && ToLong(r["FKSeriesID"]) == ToLong(val("FKSeriesID")))
                            .Select(r => ToLong(r["EntryNo"])).FirstOrDefault());
                        return true;
                    }
                case "uspproduniquegetbyname":
                    {
                        // (@UniqueIDName, @FKProdID, @FKLocationID): the product's unique id of that name (at the location, 0: any).
                        var tb = Table("tblProdUnique_Mas");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["UniqueID"]) == TypeInfo.Text(val("UniqueIDName")) && TypeInfo.Text(r["FKProdID"]) == TypeInfo.Text(val("FKProdID"))
                            && (ToLong(val("FKLocationID")) == 0 || ToLong(r["FKLocationID"]) == ToLong(val("FKLocationID")))));
                        return true;
                    }
                case "usppurcrnotegetbyvendcrno":
                    {
                        // (@VendorCrNo): the purchase credit notes of that vendor's credit note number.
                        var tb = TranTable(Trans.First(x => x.Aliases.Contains("PCRN")), "Transaction", false) ?? new DataTable("Table");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => tb.Columns.Contains("VendorCrNoteNo") && TypeInfo.Text(r["VendorCrNoteNo"]).Trim() == TypeInfo.Text(val("VendorCrNo")).Trim()));
                        return true;
                    }
                case "uspisbarcodechanged":
                    {
                        // 0 when the product's lot of that barcode (@FKLotID its key or its SrNo) still holds the values given (batch, colour,
                        // MRP, dates, manufacturer, sale rate), else 1: a changed SKU, whose barcode the caller clears.
                        var tb = Table("tblProdLot_Dtl");
                        Func<object, string> norm = v => v is DateTime ? ((DateTime)v).Date.ToString("yyyyMMdd") : v is decimal || v is double ? Convert.ToDecimal(v).ToString("0.####", Inv) : TypeInfo.Text(v).Trim();
                        bool same = tb.Rows.Cast<DataRow>().Any(r => TypeInfo.Text(r["FKProdID"]) == TypeInfo.Text(val("FKProdID")) && TypeInfo.Text(r["Barcode"]).Trim() == TypeInfo.Text(val("Barcode")).Trim()
                            && new[] { "Batch", "Color", "MRP", "ExpiryDate", "MfgDate", "FKMfgGroupID", "SaleRate" }.All(c => !tb.Columns.Contains(c) || norm(r[c] is DBNull ? "" : r[c]) == norm(val(c) == null || val(c) is DBNull ? "" : val(c))));
                        Scalar("Changed", same ? 0 : 1);
                        return true;
                    }
                case "uspgetpartyidbyalias":
                    {
                        // (@PartyAlias, @PartyType C or V): the customer's or vendor's key of that alias, 0 for none.
                        var tb = Master(TypeInfo.Text(val("PartyType")) == "V" ? "Vendor" : "Customer");
                        Scalar("ID", tb.Rows.Cast<DataRow>().Where(r => string.Equals(TypeInfo.Text(r["Alias"]).Trim(), TypeInfo.Text(val("PartyAlias")).Trim(), StringComparison.OrdinalIgnoreCase)).Select(r => ToLong(r[Pk(tb)])).FirstOrDefault());
                        return true;
                    }
                case "uspgetprodidbyupccode":
                    {
                        // (@UPCCode, @ProdAlias, ...): the product whose barcode is the UPC code, else whose alias is given, 0 for none.
                        var tb = Master("Product");
                        string upc = TypeInfo.Text(val("UPCCode")).Trim(), alias = TypeInfo.Text(val("ProdAlias")).Trim();
                        Scalar("ID", tb.Rows.Cast<DataRow>().Where(r => upc != "" && tb.Columns.Contains("Barcode") && TypeInfo.Text(r["Barcode"]).Trim() == upc)
                            .Concat(tb.Rows.Cast<DataRow>().Where(r => alias != "" && string.Equals(TypeInfo.Text(r["Alias"]).Trim(), alias, StringComparison.OrdinalIgnoreCase))).Select(r => ToLong(r[Pk(tb)])).FirstOrDefault());
                        return true;
                    }
                case "usplinkedidget":
                    {
                        // (@AddData: an exported document's masters, @useAlias): for each master of it, a table (MasterType) of its rows:
                        // their exported key (PKID, PartyMasterID), name and alias, and the local row they stand for (FKLinkedID): the one
                        // an earlier import linked (tblImportIDs_Lnk), else the one of that alias (with @useAlias) or of that name; -1 for none.
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        var families = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "Account", "Ledger" }, { "AccountGroup", "AccGroup" }, { "Attribute", "ProdAttr" },
                            { "BillingHead", "BillingHead" }, { "Carrier", "Carrier" }, { "Category", "ProdCatg" }, { "CategoryGroup", "CategoryGroup" }, { "Color", "Color" }, { "Employee", "Employee" },
                            { "Locality", "Locality" }, { "MktGroup", "Mkt" }, { "Product", "Product" }, { "Station", "Station" }, { "Tax", "Tax" } };
                        var links = Table("tblImportIDs_Lnk");
                        foreach (DataTable xt in x.Tables)
                        {
                            if (!families.ContainsKey(xt.TableName) || FamilyTables(families[xt.TableName]).Count == 0) continue;
                            var tb = Master(families[xt.TableName]);
                            string name = NameColumn(tb);
                            var r1 = new DataTable(xt.TableName);
                            foreach (var c in new[] { "MasterType", "PartyMasterName", "PartyMasterAlias" }) r1.Columns.Add(c, typeof(string));
                            foreach (var c in new[] { "PKID", "PartyMasterID", "FKLinkedID" }) r1.Columns.Add(c, typeof(long));
                            Func<DataRow, string, string> get = (r, c) => xt.Columns.Contains(c) ? TypeInfo.Text(r[c]).Trim() : "";
                            foreach (DataRow r in xt.Rows)
                            {
                                long id = ToLong(get(r, "PKID") != "" ? get(r, "PKID") : get(r, Pk(tb)));
                                string nm = get(r, name) != "" ? get(r, name) : get(r, "NameToDisplay"), alias = get(r, "Alias");
                                long linked = links.Rows.Cast<DataRow>().Where(l => TypeInfo.Text(l["TableName"]) == xt.TableName && ToLong(l["FKID"]) == id).Select(l => ToLong(l["FKLinkedID"])).FirstOrDefault();
                                if (linked == 0) linked = tb.Rows.Cast<DataRow>().Where(l => TypeInfo.ToBool(val("useAlias")) ? alias != "" && tb.Columns.Contains("Alias") && string.Equals(TypeInfo.Text(l["Alias"]).Trim(), alias, StringComparison.OrdinalIgnoreCase)
                                    : nm != "" && string.Equals(TypeInfo.Text(l[name]).Trim(), nm, StringComparison.OrdinalIgnoreCase)).Select(l => ToLong(l[Pk(tb)])).DefaultIfEmpty(-1).First();
                                r1.Rows.Add(xt.TableName, nm, alias, id, id, linked);
                            }
                            t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        }
                        return true;
                    }

                case "uspschedulegetlist": Emit(Master("MailRALBETOSchedule"), Master("MailRALBETOSchedule").Rows.Cast<DataRow>()); return true;
                case "uspreportschedulegetall":
                case "uspuserdefschedulegetall":
                    {
                        // The schedules due (StartDate come, not deactivated) of reports (TranFlag R) or of user-defined forms (F).
                        var tb = Master("MailRALBETOSchedule");
                        string flag = n.ToLowerInvariant() == "uspreportschedulegetall" ? "R" : "F";
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["TranFlag"]) == flag && !TypeInfo.ToBool(r["Deactivate"]) && !(r["StartDate"] is DBNull) && DateOf(r["StartDate"]) <= DateTime.Now),
                            r => { if (!r.Columns.Contains("PKID")) r.Columns.Add("PKID", typeof(long), Col(Pk(tb))); });
                        return true;
                    }
                case "uspupdatenextscheduledate":
                    {
                        // (@ScheduleID, @StartDate): the schedule's next start, one repeat after @StartDate: RecurEveryWeek weeks for a weekly
                        // report (Report W), a month for a monthly one (M), else RecurEveryDay days, or minutes (RepeatEvery M).
                        var tb = Master("MailRALBETOSchedule");
                        foreach (var r in tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == ToLong(val("ScheduleID"))))
                        {
                            DateTime d = DateOf(val("StartDate")); long every = Math.Max(1, ToLong(r["RecurEveryDay"]));
                            string report = TypeInfo.Text(r["Report"]);
                            r["StartDate"] = report == "W" ? d.AddDays(7 * Math.Max(1, ToLong(r["RecurEveryWeek"]))) : report == "M" ? d.AddMonths(1)
                                : TypeInfo.Text(r["RepeatEvery"]) == "M" ? d.AddMinutes(every) : d.AddDays(every);
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
                        return true;
                    }
                case "uspmailcancelstatusupdate":
                    {
                        // (@StrMailSchedule, @StrRALBETOSchedule: schedule keys, comma-separated): those schedules deactivated.
                        var ids = (TypeInfo.Text(val("StrMailSchedule")) + "," + TypeInfo.Text(val("StrRALBETOSchedule"))).Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();
                        var tb = Master("MailRALBETOSchedule");
                        var rows = tb.Rows.Cast<DataRow>().Where(r => ids.Contains(TypeInfo.Text(r[Pk(tb)]))).ToList();
                        foreach (var r in rows) r["Deactivate"] = true;
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspmaildtlscheduletran":
                case "uspmailscheduleforrpt":
                case "uspralbetodtlscheduletran":
                    {
                        // A mail (its receiver, subject, message, attachment) or an SMS (mobile, message) queued for sending, unsent, in
                        // tblMailDtl_Mas or tblRALBETODtl_Mas, as the program's mail and SMS timers read them.
                        bool sms = n.ToLowerInvariant() == "uspralbetodtlscheduletran";
                        var tb = Table(sms ? "tblRALBETODtl_Mas" : "tblMailDtl_Mas");
                        var row = NewRow(tb);
                        foreach (var c in new[] { "FKMailRALBETOScheduleID:ScheduleID", "ReciverTo:Receiver", "ReciverTo:EMailID", "ReciverCC:CCTo", "ReciverBCC:BCCTo", "Subject:Subject",
                            "MessageDetail:MessageDetail", "MessageDetail:Message", "Attachment:Attachment", "MobileNo:MobileNo", "FKPartyID:FKPartyID", "PartyFlag:PartyFlag", "FKUserID:FKUserID" }.Select(x => x.Split(':')))
                            if (tb.Columns.Contains(c[0]) && arg.ContainsKey(c[1])) Set(row, tb.Columns[c[0]], val(c[1]));
                        row["Sent"] = false;
                        tb.Rows.Add(row);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspralbetodtlgetall":
                    {
                        // (@FKUserID): the user's SMS not sent yet, with their key as PKID.
                        var tb = Table("tblRALBETODtl_Mas");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKUserID"]) == TypeInfo.Text(val("FKUserID")) && !TypeInfo.ToBool(r["Sent"])));
                        return true;
                    }
                case "uspgetreminderscheduledata":
                    {
                        // (@IsFirstTime, @FKUserID): the people whose birthday (TranFlag B) or wedding day (A) is today, on the first call,
                        // then the user's message schedules (M) not deactivated: Party, MobileNo (Phone2), Email, Message, StartDate, StartTime.
                        var r1 = new DataTable("Table");
                        foreach (var c in "TranFlag Party MobileNo Email Message StartTime".Split(' ')) r1.Columns.Add(c, typeof(string));
                        r1.Columns.Add("StartDate", typeof(DateTime)); r1.Columns.Add("PKMailRALBETOScheduleID", typeof(long));
                        if (TypeInfo.ToBool(val("IsFirstTime")))
                            foreach (var f in new[] { "Customer", "Vendor", "ReferBy", "AddressBook" })
                            {
                                var tb = Master(f);
                                foreach (DataRow r in tb.Rows)
                                    foreach (var d in new[] { "DOB:B", "DOW:A" }.Select(x => x.Split(':')))
                                        if (tb.Columns.Contains(d[0]) && !(r[d[0]] is DBNull) && DateOf(r[d[0]]).Month == DateTime.Today.Month && DateOf(r[d[0]]).Day == DateTime.Today.Day)
                                            r1.Rows.Add(d[1], r[NameColumn(tb)], tb.Columns.Contains("Phone2") ? r["Phone2"] : "", tb.Columns.Contains("Email") ? r["Email"] : "", "", "", DBNull.Value, DBNull.Value);
                            }
                        var sch = Master("MailRALBETOSchedule");
                        foreach (var r in sch.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["TranFlag"]) == "M" && !TypeInfo.ToBool(r["Deactivate"]) && TypeInfo.Text(r["FKUserID"]) == TypeInfo.Text(val("FKUserID"))))
                            r1.Rows.Add("M", "", r["MobileNo"], r["EMailID"], r["Message"], r["StartTime"], r["StartDate"], r[Pk(sch)]);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspwebloginsert":
                    {
                        // (@Logexec, @Outputxml, @sp, @PKMainID, @ModeForm): the web log's row of a save (tblWebLog), not yet sent.
                        var tb = Table("tblWebLog");
                        var row = NewRow(tb);
                        Set(row, tb.Columns["SPName"], val("sp")); Set(row, tb.Columns["XMLData"], TypeInfo.Text(val("Outputxml")) != "" ? val("Outputxml") : val("Logexec"));
                        row["LogDate"] = DateTime.Now; row["LogStatus"] = false;
                        tb.Rows.Add(row);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspaccommodationcheckduplicate":
                    {
                        // (@FKAccomTypeID, @Description): the accommodations of that type and description (the type master's check).
                        var tb = Master("Accommodation");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKAccomTypeID"]) == TypeInfo.Text(val("FKAccomTypeID"))
                            && string.Equals(TypeInfo.Text(r["Description"]).Trim(), TypeInfo.Text(val("Description")).Trim(), StringComparison.OrdinalIgnoreCase)));
                        return true;
                    }

                case "uspgetedilocations":
                    {
                        // (@BranchId) a branch's upload locations (EDILoc1, EDILoc2); (@PartyID, @TranType) those of the branch that
                        // is that customer (S) or supplier (P).
                        var tb = Master("Branch");
                        string col = !arg.ContainsKey("PartyID") ? Pk(tb) : TypeInfo.Text(val("TranType")) == "P" ? "FKSupplierID" : "FKCustomerID";
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[col]) == TypeInfo.Text(val(arg.ContainsKey("PartyID") ? "PartyID" : "BranchId"))));
                        return true;
                    }
                case "uspgetcolumndtl":
                    {
                        // (@TableName, @ColumnName): the column's SQL type and length (-1 for max), as INFORMATION_SCHEMA.COLUMNS names them.
                        var c = Table(TypeInfo.Text(val("TableName"))).Columns[TypeInfo.Text(val("ColumnName"))];
                        var r1 = new DataTable("Table");
                        foreach (var x in new[] { "COLUMN_NAME", "DATA_TYPE" }) r1.Columns.Add(x, typeof(string));
                        r1.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(int));
                        if (c != null) { var len = c.ExtendedProperties["Length"] as string; r1.Rows.Add(c.ColumnName, c.ExtendedProperties["SqlType"] ?? c.DataType.Name, len == null ? (object)DBNull.Value : len.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(len)); }
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspappointmentgetlist":
                    {
                        // (@FromDate, @ToDate): the appointments that fall in those days.
                        var tb = Master("Appointments");
                        DateTime from = DateOf(val("FromDate")), to = DateOf(val("ToDate"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => (r["EndDate"] is DBNull ? DateOf(r["StartDate"]) : DateOf(r["EndDate"])) >= from && DateOf(r["StartDate"]) <= to));
                        return true;
                    }
                case "uspcategorygetlist": Emit(Master("Category"), Master("Category").Rows.Cast<DataRow>()); return true;
                case "uspresourcegetlist": Emit(Master("Resource"), Master("Resource").Rows.Cast<DataRow>()); return true;
                case "uspgetcontacts":
                    {
                        // The people of the masters asked for (@Customer C, @Vendor V, @ReferBy R, @Account A, @AddressBook B), each with
                        // its mobile (Phone2), e-mail and days (DOB, DOW), unticked; for a mail (@MailFlag M) those with an e-mail, for an
                        // SMS (S) those with a mobile.
                        var r1 = new DataTable("Contact_Mas");
                        r1.Columns.Add("FKPartyID", typeof(long)); r1.Columns.Add("Flag", typeof(string)); r1.Columns.Add("Selected", typeof(bool)); r1.Columns.Add("Party", typeof(string));
                        r1.Columns.Add("DOB", typeof(DateTime)); r1.Columns.Add("DOW", typeof(DateTime)); r1.Columns.Add("MobileNo", typeof(string)); r1.Columns.Add("Email", typeof(string));
                        foreach (var f in new[] { "Customer:C:Customer", "Vendor:V:Vendor", "ReferBy:R:ReferBy", "Account:A:Ledger", "AddressBook:B:AddressBook" }.Select(x => x.Split(':')))
                        {
                            if (!TypeInfo.ToBool(val(f[0]))) continue;
                            var tb = Master(f[2]);
                            Func<DataRow, string, object> get = (r, c) => tb.Columns.Contains(c) ? r[c] : DBNull.Value;
                            foreach (DataRow r in tb.Rows)
                            {
                                string mobile = TypeInfo.Text(get(r, "Phone2")).Trim(), mail = TypeInfo.Text(get(r, "Email")).Trim();
                                if (TypeInfo.Text(val("MailFlag")) == "M" && mail == "" || TypeInfo.Text(val("MailFlag")) == "S" && mobile == "") continue;
                                r1.Rows.Add(r[Pk(tb)], f[1], false, r[NameColumn(tb)], get(r, "DOB"), get(r, "DOW"), mobile, mail);
                            }
                        }
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetrptdef":
                    {
                        // (@RptName): the parameter sets saved for the report (tblRptParameter_Dtl), which its Open lists.
                        var tb = Master("RptParameter");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => string.Equals(TypeInfo.Text(r["ReptName"]), TypeInfo.Text(val("RptName")), StringComparison.OrdinalIgnoreCase)));
                        return true;
                    }
                case "usprptparameterget":
                    {
                        // (@RptName, @UserID): the values the user saved for the report's filters (tblRptParameter_Dtl), which its Load
                        // restores; another report's (a report type its list lacks) are not its. A database with no such table: the name patterns.
                        var tb = FamilyTables("RptParameter").FirstOrDefault();
                        if (tb == null) return false;
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => string.Equals(TypeInfo.Text(r["ReptName"]), TypeInfo.Text(val("RptName")), StringComparison.OrdinalIgnoreCase)
                            && TypeInfo.Text(r["FKUserID"]) == TypeInfo.Text(val("UserID"))));
                        return true;
                    }
                case "usprptparameteraddupd":
                    {
                        // (@AddData: rows of ReptName, ParameterName, ParameterValue, FKUserID): each takes the place of the user's saved
                        // value of that parameter of the report, then is stored as the family's AddUpd stores rows (false: the name patterns).
                        var tb = FamilyTables("RptParameter").FirstOrDefault();
                        if (tb == null) return false;
                        foreach (DataTable xt in ReadRows(TypeInfo.Text(val("AddData"))).Tables)
                            foreach (DataRow x in xt.Rows)
                                foreach (var old in tb.Rows.Cast<DataRow>().Where(r => new[] { "ReptName", "ParameterName", "FKUserID" }.All(c => string.Equals(TypeInfo.Text(r[c]), TypeInfo.Text(x[c]), StringComparison.OrdinalIgnoreCase))).ToList())
                                    tb.Rows.Remove(old);
                        return false;
                    }
                case "uspgetshelfdetail": Emit(Master("Shelf"), Master("Shelf").Rows.Cast<DataRow>()); return true;
                case "uspgetrightsfordesktopwindow":
                    {
                        // (@FKUserID): the user's rights rows of the screens (those naming a form), for the desktop's shortcuts.
                        var tb = Table("tblUserRightAccess");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKUserID"]) == TypeInfo.Text(val("FKUserID")) && TypeInfo.Text(r["FormName"]) != ""));
                        return true;
                    }
                case "uspgetvirtualprodlot":
                    {
                        // (@ProdID): the lot of a virtual product (its latest), which its sale lines take.
                        var tb = Table("tblProdLot_Dtl");
                        Scalar("FKLotID", tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKProdID"]) == TypeInfo.Text(val("ProdID"))).Select(r => ToLong(r[Pk(tb)])).DefaultIfEmpty(0).Max());
                        return true;
                    }
                case "uspgetdetailrefrences":
                    {
                        // (@FKSeriesID, @PKID, @SrNo): the entries whose lines were brought from that line, as "Series EntryNo" with commas.
                        long series = ToLong(val("FKSeriesID")), id = ToLong(val("PKID")), srNo = ToLong(val("SrNo"));
                        var found = new List<string>();
                        foreach (var tr in Trans)
                        {
                            DataTable lines = TranTable(tr, "Detail", false), main = TranTable(tr, "Transaction", false);
                            if (lines == null || main == null) continue;
                            foreach (var l in lines.Rows.Cast<DataRow>().Where(l => new[] { "Order", "Challan", "Invoice" }.Any(k => lines.Columns.Contains(k + "SrNo") && ToLong(l["FK" + k + "ID"]) == id
                                && ToLong(l["FK" + k + "SrID"]) == series && ToLong(l[k + "SrNo"]) == srNo)))
                            {
                                var e = main.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[tr.Key]) == ToLong(l[tr.Link]));
                                string name = e == null ? "" : TypeInfo.Text(main.Columns.Contains("Series") ? e["Series"] : "") + TypeInfo.Text(e["EntryNo"]);
                                if (e != null && !found.Contains(name)) found.Add(name);
                            }
                        }
                        SetOut(arg, "OutParam", string.Join(", ", found));
                        return true;
                    }
                case "uspgetsolduniqueidbyprodid":
                    {
                        // (@FKProdID): the product's unique ids that were sold, for the customer registration's pick.
                        var tb = Table("tblProdUnique_Mas");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKProdID"]) == TypeInfo.Text(val("FKProdID")) && TypeInfo.ToBool(r["Sold"])));
                        return true;
                    }
                case "uspgetinvoicedetailbyuniqueid":
                    {
                        // (@UniqueID, @FKProdID): the entry that sold it (its OutTrn series and id): Series, EntryNo, EntryDate, and its
                        // party as FKCustomerID.
                        var u = Table("tblProdUnique_Mas").Rows.Cast<DataRow>().FirstOrDefault(r => TypeInfo.Text(r["UniqueID"]) == TypeInfo.Text(val("UniqueID")) && TypeInfo.Text(r["FKProdID"]) == TypeInfo.Text(val("FKProdID")));
                        var tb = u == null ? null : EntryTable(ToLong(u["OutTrnFKSeriesID"]));
                        var tr = tb == null ? null : Trans.First(x => TranTable(x, "Transaction", false) == tb);
                        Emit(tb ?? new DataTable("Table"), tb == null ? new DataRow[0] : tb.Rows.Cast<DataRow>().Where(r => ToLong(r[tr.Key]) == ToLong(u["OutTrnID"])),
                            r => { if (!r.Columns.Contains("FKCustomerID") && r.Columns.Contains("FKPartyID")) r.Columns.Add("FKCustomerID", typeof(long), "FKPartyID"); });
                        return true;
                    }
                case "uspgetalreadypurchedid":
                    {
                        // (@FKVendorID, @EntryDate, @FKLocationID): the purchase of that vendor, day and location (PKPurchaseInvID, EntryNo).
                        var tr = Trans.First(x => x.Aliases.Contains("PINV"));
                        var tb = TranTable(tr, "Transaction", false) ?? new DataTable("Table");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ToLong(r["FKPartyID"]) == ToLong(val("FKVendorID")) && DateOf(r["EntryDate"]).Date == DateOf(val("EntryDate")).Date
                            && (!tb.Columns.Contains("FKLocationID") || ToLong(r["FKLocationID"]) == ToLong(val("FKLocationID")))));
                        return true;
                    }
                case "uspisadvancebookingentryexist":
                    {
                        // (@AccomID, @FromDate, @ToDate: none for open, @PKID): the other bookings of the accommodation whose days overlap.
                        var tb = Master("AdvanceBooking");
                        DateTime from = DateOf(val("FromDate")).Date, to = val("ToDate") == null || val("ToDate") is DBNull ? DateTime.MaxValue : DateOf(val("ToDate")).Date;
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKAccomID"]) == TypeInfo.Text(val("AccomID")) && TypeInfo.Text(r[Pk(tb)]) != TypeInfo.Text(val("PKID"))
                            && DateOf(r["FromDate"]).Date <= to && (r["ToDate"] is DBNull || DateOf(r["ToDate"]).Date >= from)));
                        return true;
                    }
                case "usprolegetforexport":
                    {
                        // (@strFilter: role keys, comma-separated, '' for all): the roles, then their users' role rows, for export.
                        var ids = TypeInfo.Text(val("strFilter")).Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();
                        var roles = Master("Roles");
                        Emit(roles, roles.Rows.Cast<DataRow>().Where(r => ids.Count == 0 || ids.Contains(TypeInfo.Text(r[Pk(roles)]))));
                        var ur = Table("tblUserRole");
                        Emit(ur, ur.Rows.Cast<DataRow>().Where(r => ids.Count == 0 || ids.Contains(TypeInfo.Text(r["FKRoleID"]))));
                        return true;
                    }
                case "uspgetratesofallproduct":
                    // The products, with their rates, for the party's price list (@FilterProduct and @RateFlag left unapplied: no stored row says how).
                    Emit(Master("Product"), Master("Product").Rows.Cast<DataRow>());
                    return true;
                case "uspgetreferbyallcatg":
                    Distinct(Master("ReferBy"), "Category");
                    return true;
                case "uspreferbydtlget":
                    // (@MainID): a refer-by's commission and discount lines, as its save stored them (its Detail element).
                    Emit(ReferByLines(), ReferByLines().Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKReferId"]) == TypeInfo.Text(val("MainID"))));
                    return true;
                case "uspgetreferbydiscount":
                    {
                        // (@AddData: the entry's refer-bys, @FKProdID, @FKMktGroupID, @FKProdCatgID): the Discount and SchemeDisc of the first of
                        // their lines for the product, else for its marketing group, else for its category.
                        var refs = ReadRows(TypeInfo.Text(val("AddData")));
                        var ids = refs.Tables.Count > 0 && refs.Tables[0].Columns.Contains("FKReferByID") ? refs.Tables[0].Rows.Cast<DataRow>().Select(r => TypeInfo.Text(r["FKReferByID"])).ToList() : new List<string>();
                        var tb = ReferByLines();
                        var mine = tb.Rows.Cast<DataRow>().Where(r => ids.Contains(TypeInfo.Text(r["FKReferId"])) && !(TypeInfo.Text(r["ModeForm"]) == "2" && !TypeInfo.ToBool(val("ConsiderDeleted")))).ToList();
                        var hit = new[] { "FKProdID", "FKMktGroupID", "FKProdCatgID" }.Select(c => mine.FirstOrDefault(r => ToLong(val(c)) > 0 && ToLong(r[c]) == ToLong(val(c)))).FirstOrDefault(r => r != null);
                        Result(tb, hit == null ? new DataRow[0] : new[] { hit });
                        return true;
                    }
                case "uspgetvendorapprovedmktco":
                    {
                        // (@VendorID): the marketing companies of the marketing groups of the products the vendor supplies (its product lines).
                        var groups = Master("Product").Rows.Cast<DataRow>().Where(p => Table("tblVendorProd_Dtl").Rows.Cast<DataRow>().Any(v => TypeInfo.Text(v["FKVendorID"]) == TypeInfo.Text(val("VendorID"))
                            && TypeInfo.Text(v["FKProdID"]) == TypeInfo.Text(p["PKProdID"]))).Select(p => TypeInfo.Text(p["FKMktGroupID"])).ToList();
                        var cos = Master("Mkt").Rows.Cast<DataRow>().Where(g => groups.Contains(TypeInfo.Text(g[Pk(g.Table)]))).Select(g => TypeInfo.Text(g["FKMktCompanyID"])).ToList();
                        var tb = Master("MktCompany");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => cos.Contains(TypeInfo.Text(r[Pk(tb)]))));
                        return true;
                    }

                case "uspcaptionupdate":
                    {
                        // The caption master's save (@AddData), else one caption's names (@PKID, @EnglishName, @AlternateName).
                        if (arg.ContainsKey("AddData")) { AddUpd("SysCaption", arg); return true; }
                        var tb = Master("SysCaption");
                        var rows = tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[Pk(tb)]) == TypeInfo.Text(val("PKID"))).ToList();
                        foreach (var r in rows) foreach (var c in new[] { "EnglishName", "AlternateName" }) Set(r, tb.Columns[c], val(c));
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspdiscountmasdupcheck":
                    {
                        // The other discount rules of the same party, product, category, marketing group and kind (@During) whose
                        // days overlap @FromDate..@ToDate (the discount master's check before a save).
                        var tb = Master("Discount");
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date;
                        Scalar("Count", tb.Rows.Cast<DataRow>().Count(r => new[] { "FKPartyID", "FKProdID", "FKProdCatgID", "FKMktGroupID" }.All(c => ToLong(r[c]) == ToLong(val(c)))
                            && TypeInfo.Text(r["During"]) == TypeInfo.Text(val("During")) && TypeInfo.Text(r[Pk(tb)]) != TypeInfo.Text(val("PKDiscID"))
                            && (r["FromDate"] is DBNull || DateOf(r["FromDate"]).Date <= to) && (r["ToDate"] is DBNull || DateOf(r["ToDate"]).Date >= from)));
                        return true;
                    }
                case "uspgetallusertables":
                    {
                        var r1 = new DataTable("Table"); r1.Columns.Add("TableName", typeof(string));
                        foreach (var name in Db.Tables.Cast<DataTable>().Select(x => x.TableName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)) r1.Rows.Add(name);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetallcolumnsandtype":
                    {
                        // (@TableName): its columns, each with its SQL type.
                        var r1 = new DataTable("Table"); r1.Columns.Add("ColumnsName", typeof(string)); r1.Columns.Add("ColumnType", typeof(string));
                        foreach (DataColumn c in Table(TypeInfo.Text(val("TableName"))).Columns) r1.Rows.Add(c.ColumnName, c.ExtendedProperties["SqlType"] ?? c.DataType.Name);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetqueryresult":
                    // (@Query and its values @DateFrom, @UpToDate, @MainID, ...): the query run, its parameters the values given.
                    Batch(TypeInfo.Text(val("Query")));
                    return true;
                case "uspgetmergemasdddata":
                    {
                        // (@table, @Valumem, @Displaymem): the rows of a master to merge, its key and name columns, by name.
                        var tb = Table(TypeInfo.Text(val("table")));
                        string key = TypeInfo.Text(val("Valumem")), name = TypeInfo.Text(val("Displaymem"));
                        var r1 = new DataTable("Table"); r1.Columns.Add(key, tb.Columns[key].DataType); r1.Columns.Add(name, tb.Columns[name].DataType);
                        foreach (var r in tb.Select("", Col(name))) r1.Rows.Add(r[key], r[name]);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspupdatemastermerge":
                    {
                        // (@FKID: the master's key named FK<X>, @AddData: OldValue and NewValue pairs): every row that refers to an old
                        // value (FK<X>ID) takes the new one, and the old master row goes.
                        string fk = TypeInfo.Text(val("FKID")) + "ID", pk = "P" + fk.Substring(1);
                        var pairs = ReadRows(TypeInfo.Text(val("AddData")));
                        int n1 = 0;
                        foreach (DataRow pair in pairs.Tables.Count > 0 ? pairs.Tables[0].Rows.Cast<DataRow>() : new DataRow[0])
                        {
                            string from = TypeInfo.Text(pair["OldValue"]), to = TypeInfo.Text(pair["NewValue"]);
                            foreach (DataTable tb in Db.Tables)
                            {
                                if (tb.Columns.Contains(fk)) foreach (var r in tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[fk]) == from)) { Set(r, tb.Columns[fk], to); n1++; }
                                if (Pk(tb).Equals(pk, StringComparison.OrdinalIgnoreCase) && tb.Columns.Contains(pk)) foreach (var r in tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[pk]) == from).ToList()) tb.Rows.Remove(r);
                            }
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, n1, 0xC5);
                        return true;
                    }
                case "uspgetseriesbytran":
                    {
                        // (@TranAlias, @LocationID: a list of ids, '' for all, @CheckGenerateNo): the transaction's series.
                        var tb = Master("Series");
                        var locs = TypeInfo.Text(val("LocationID")).Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["TranAlias"]).Trim() == TypeInfo.Text(val("TranAlias")).Trim()
                            && (locs.Count == 0 || locs.Contains(TypeInfo.Text(r["FKLocationID"]))) && (!TypeInfo.ToBool(val("CheckGenerateNo")) || TypeInfo.ToBool(r["GenerateNo"]))));
                        return true;
                    }
                case "uspgettransaction":
                    {
                        // (@TranName, @SeriesID, @FromDate, @ToDate): the entries of the series in those days, their key first.
                        long series = ToLong(val("SeriesID"));
                        var tb = EntryTable(series) ?? new DataTable("Table");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ToLong(r["FKSeriesID"]) == series && InPeriod(r, DateOf(val("FromDate")), DateOf(val("ToDate")))));
                        return true;
                    }
                case "uspchangeseries":
                    {
                        // (@TableName, @ColumnName: its key, @OldFKSeriesID, @NewFKSeriesID, @strOldTransactionID: the keys, each padded,
                        // comma-separated, @NewDate): those entries move to the new series, dated @NewDate, each numbered next in it.
                        var tb = Table(TypeInfo.Text(val("TableName")));
                        string key = TypeInfo.Text(val("ColumnName"));
                        long to = ToLong(val("NewFKSeriesID"));
                        var ids = TypeInfo.Text(val("strOldTransactionID")).Split(',').Select(x => x.Trim()).ToList();
                        var rows = tb.Rows.Cast<DataRow>().Where(r => ids.Contains(TypeInfo.Text(r[key])) && ToLong(r["FKSeriesID"]) == ToLong(val("OldFKSeriesID"))).ToList();
                        foreach (var r in rows)
                        {
                            Set(r, tb.Columns["EntryNo"], LastEntryNo(tb, to, DateTime.MaxValue) + 1);
                            Set(r, tb.Columns["FKSeriesID"], to);
                            Set(r, tb.Columns["EntryDate"], val("NewDate"));
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspgetprodbycatg":
                    {
                        // (@CatgID): the category's products, unticked, for moving to another category.
                        var tb = Master("Product");
                        var r1 = new DataTable("Table"); r1.Columns.Add("Select", typeof(bool)); r1.Columns.Add("PKProdID", typeof(long)); r1.Columns.Add("NameToDisplay", typeof(string));
                        foreach (var r in tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKProdCatgID"]) == TypeInfo.Text(val("CatgID")))) r1.Rows.Add(false, r[Pk(tb)], r["NameToDisplay"]);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspupdatecagchange":
                    {
                        // (@CatgId, @strProduct: the products' keys, padded, comma-separated, @UpdateTran): the products take the category,
                        // and with @UpdateTran so do the lines of the entries that hold them (FKProdCatgID beside FKProdID).
                        var ids = TypeInfo.Text(val("strProduct")).Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();
                        var prod = Master("Product");
                        int n1 = 0;
                        foreach (DataTable tb in Db.Tables)
                        {
                            if (tb != prod && !TypeInfo.ToBool(val("UpdateTran")) || !tb.Columns.Contains("FKProdCatgID")) continue;
                            string key = tb == prod ? Pk(tb) : "FKProdID";
                            if (!tb.Columns.Contains(key)) continue;
                            foreach (var r in tb.Rows.Cast<DataRow>().Where(r => ids.Contains(TypeInfo.Text(r[key])))) { Set(r, tb.Columns["FKProdCatgID"], val("CatgId")); n1++; }
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, n1, 0xC5);
                        return true;
                    }
                case "usppackingdtlget":
                    {
                        // (@AddData: an invoice): the packing master's rows whose packed product (PKProdID) is on one of the invoice's
                        // lines, by packing product (FKProdID), as blTran.blApplyPackingMas adds their packing.
                        var inv = ReadRows(TypeInfo.Text(val("AddData")));
                        var prods = inv.Tables.Contains("Detail") ? inv.Tables["Detail"].Rows.Cast<DataRow>().Where(r => !inv.Tables["Detail"].Columns.Contains("ModeForm") || TypeInfo.Text(r["ModeForm"]) != "2")
                            .Select(r => TypeInfo.Text(r["FKProdID"])).ToList() : new List<string>();
                        var tb = Master("Packing");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => tb.Columns.Contains("PKProdID") && prods.Contains(TypeInfo.Text(r["PKProdID"]))).OrderBy(r => ToLong(r["FKProdID"])));
                        return true;
                    }
                case "uspgetvoucheridbytran":
                    {
                        // (@FKSeriesID, @TranID): the voucher an entry's save posted (its Voucher_Trn row: PKVoucherID, FKSeriesID).
                        var main = EntryTable(ToLong(val("FKSeriesID")));
                        var tr = main == null ? null : Trans.First(x => TranTable(x, "Transaction", false) == main);
                        var tb = tr == null ? null : TranTable(tr, "Voucher_Trn", false);
                        if (tb == null) { Scalar("PKVoucherID", null); return true; }
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ToLong(r[tr.Link]) == ToLong(val("TranID"))));
                        return true;
                    }
                case "uspgetwalkindetailbyalias":
                    {
                        // (@Alias): the last entry made for a walk-in customer typed as that alias (PartyAlias), with its name as Customer
                        // and its address, as the entry's header keeps them.
                        var hit = Db.Tables.Cast<DataTable>().Where(tb => tb.Columns.Contains("PartyAlias") && tb.Columns.Contains("Party") && tb.Columns.Contains("Address"))
                            .SelectMany(tb => tb.Rows.Cast<DataRow>()).Where(r => TypeInfo.Text(r["PartyAlias"]).Trim() != "" && string.Equals(TypeInfo.Text(r["PartyAlias"]).Trim(), TypeInfo.Text(val("Alias")).Trim(), StringComparison.OrdinalIgnoreCase))
                            .OrderByDescending(r => r.Table.Columns.Contains("DATE_MODIFIED") ? DateOf(r["DATE_MODIFIED"]) : DateTime.MinValue).FirstOrDefault();
                        var r1 = new DataTable("Table"); r1.Columns.Add("Customer", typeof(string)); r1.Columns.Add("Address", typeof(string));
                        if (hit != null) r1.Rows.Add(hit["Party"], hit["Address"]);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetpartybyinvoice":
                    {
                        // (@InvoiceNo: series and number, or the number, @TranType S or P, @InvoiceDate): that sales or purchase invoice's
                        // date and party (EntryDate, FKPartyID, Party), the latest on or before the date.
                        var tr = Trans.First(x => x.Aliases.Contains(TypeInfo.Text(val("TranType")) == "P" ? "PINV" : "SINV"));
                        var tb = TranTable(tr, "Transaction", false) ?? new DataTable("Table");
                        string no = TypeInfo.Text(val("InvoiceNo")).Trim();
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => (TypeInfo.Text(r["Series"]).Trim() + TypeInfo.Text(r["EntryNo"]) == no || TypeInfo.Text(r["EntryNo"]) == no)
                            && DateOf(r["EntryDate"]).Date <= DateOf(val("InvoiceDate")).Date).OrderByDescending(r => DateOf(r["EntryDate"])).Take(1));
                        return true;
                    }
                case "uspgetvendorcurrbal":
                    {
                        var tb = Master("Vendor");
                        Scalar("CurrentBal", tb.Columns.Contains("CurrentBal") ? tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[Pk(tb)]) == TypeInfo.Text(val("VendorID"))).Select(r => r["CurrentBal"]).FirstOrDefault() : null);
                        return true;
                    }
                case "uspvendorprodrelation":
                case "uspprodvenddtl":
                    {
                        // The vendors' products (the vendor master's lines, tblVendorProd_Dtl), with their names; of vendor @MainID alone.
                        var tb = Table("tblVendorProd_Dtl");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => !arg.ContainsKey("MainID") || TypeInfo.Text(r["FKVendorID"]) == TypeInfo.Text(val("MainID"))).OrderBy(r => ToLong(r["FKVendorID"])));
                        return true;
                    }
                case "uspaddwordlist":
                    {
                        // (@AddData: the session's word list as Detail): the words not kept yet, kept in tblWordList.
                        var tb = Table("tblWordList");
                        var words = ReadRows(TypeInfo.Text(val("AddData")));
                        int n1 = 0;
                        foreach (DataRow w in words.Tables.Count > 0 ? words.Tables[0].Rows.Cast<DataRow>() : new DataRow[0])
                        {
                            string word = TypeInfo.Text(w["Word"]).Trim();
                            if (word == "" || tb.Rows.Cast<DataRow>().Any(r => string.Equals(TypeInfo.Text(r["Word"]), word, StringComparison.OrdinalIgnoreCase))) continue;
                            var nr = NewRow(tb); nr["Word"] = word; nr["ModeForm"] = 0; tb.Rows.Add(nr); n1++;
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, n1, 0xC3);
                        return true;
                    }
                case "uspprintcountset":
                    {
                        // (@TableName, @FilterColName, @MainID, @FKSeriesID, @NoOfCopies): the entry's prints counted up (PrintCount).
                        var tb = Table(TypeInfo.Text(val("TableName")));
                        var rows = tb.Columns.Contains("PrintCount") ? tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[TypeInfo.Text(val("FilterColName"))]) == TypeInfo.Text(val("MainID"))
                            && (!tb.Columns.Contains("FKSeriesID") || ToLong(r["FKSeriesID"]) == ToLong(val("FKSeriesID")))).ToList() : new List<DataRow>();
                        foreach (var r in rows) Set(r, tb.Columns["PrintCount"], ToLong(r["PrintCount"]) + ToLong(val("NoOfCopies")));
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "usproleisexist":
                    {
                        var tb = Master("Roles");
                        Scalar("PKRoleID", tb.Rows.Cast<DataRow>().Where(r => new[] { "RoleName", "Role" }.Any(c => string.Equals(TypeInfo.Text(r[c]).Trim(), TypeInfo.Text(val("RoleName")).Trim(), StringComparison.OrdinalIgnoreCase)))
                            .Select(r => ToLong(r[Pk(tb)])).FirstOrDefault());
                        return true;
                    }
                case "uspseriesdaterangeisexist":
                    {
                        // (@FKSeriesID, @EntryDate): the series when the date is in its period (FromDate..ToDate, open where empty).
                        var tb = Master("Series");
                        var d = DateOf(val("EntryDate")).Date;
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == ToLong(val("FKSeriesID"))
                            && (r["FromDate"] is DBNull || DateOf(r["FromDate"]).Date <= d) && (r["ToDate"] is DBNull || DateOf(r["ToDate"]).Date >= d)));
                        return true;
                    }
                case "uspupdatebranchchanged":
                    {
                        // The mark of a branch change (system default BranchChanged, of no user), set as frmChangeBranch saves the user's branch.
                        var tb = Table("tblSysDefault");
                        var row = tb.Rows.Cast<DataRow>().FirstOrDefault(r => TypeInfo.Text(r["SysDefKey"]) == "BranchChanged" && r["FKUserID"] is DBNull);
                        if (row == null) { row = NewRow(tb); row["SysDefKey"] = "BranchChanged"; tb.Rows.Add(row); }
                        row["SysDefValue"] = "True";
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
                        return true;
                    }
                case "uspupdateserieslocked":
                    {
                        // (@AddData: the series, Selected to close, CreateForNextYear to open again; @DateFrom, @DateUpto: the next year;
                        // @ChngFinYrForAllUsers): a closed series ends the day before @DateFrom; one made again for the next year is a copy
                        // of it numbered from 0 in @DateFrom..@DateUpto; with @ChngFinYrForAllUsers every user's FRDate and TODate are those.
                        var tb = Master("Series");
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        DateTime from = DateOf(val("DateFrom")).Date, upto = DateOf(val("DateUpto")).Date;
                        foreach (DataRow sr in x.Tables.Count > 0 ? x.Tables[0].Rows.Cast<DataRow>() : new DataRow[0])
                        {
                            var row = tb.Rows.Cast<DataRow>().FirstOrDefault(r => TypeInfo.Text(r[Pk(tb)]) == TypeInfo.Text(sr["PKSeriesID"]));
                            if (row == null || !TypeInfo.ToBool(sr["Selected"])) continue;
                            row["ToDate"] = from.AddDays(-1);
                            if (!x.Tables[0].Columns.Contains("CreateForNextYear") || !TypeInfo.ToBool(sr["CreateForNextYear"])) continue;
                            var copy = NewRow(tb);
                            foreach (DataColumn c in tb.Columns) if (c.ColumnName != Pk(tb)) copy[c] = row[c];
                            copy["SeriesNo"] = 0L; copy["FromDate"] = from; copy["ToDate"] = upto;
                            tb.Rows.Add(copy);
                        }
                        if (TypeInfo.ToBool(val("ChngFinYrForAllUsers")))
                            foreach (var r in Table("tblSysDefault").Rows.Cast<DataRow>())
                                if (TypeInfo.Text(r["SysDefKey"]) == "FRDate" || TypeInfo.Text(r["SysDefKey"]) == "TODate") r["SysDefValue"] = (TypeInfo.Text(r["SysDefKey"]) == "FRDate" ? from : upto).ToString("yyyy-MM-dd");
                        SetOut(arg, "OutParam", 1L);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
                        return true;
                    }
                case "uspgetalias":
                    {
                        // (@TableName, @ColumnName): the highest numeric value the column holds (0 for none); the masters' Auto Generate adds one.
                        var tb = Table(TypeInfo.Text(val("TableName")));
                        string col = TypeInfo.Text(val("ColumnName"));
                        Scalar(col, tb.Rows.Cast<DataRow>().Select(r => TypeInfo.Text(r[col]).Trim()).Where(v => Regex.IsMatch(v, @"^\d{1,18}$"))
                            .Select(long.Parse).DefaultIfEmpty(0).Max().ToString());
                        return true;
                    }
                case "uspgetnewtaxcode":
                    {
                        var codes = new HashSet<string>(Master("Tax").Rows.Cast<DataRow>().Select(r => TypeInfo.Text(r["Code"]).Trim()), StringComparer.OrdinalIgnoreCase);
                        string code = TypeInfo.Text(val("Code")).Trim(), next = code;
                        for (int i = 1; codes.Contains(next); i++) next = code + i;
                        SetOut(arg, "OutParam", next);
                        return true;
                    }
                case "usptaxiseditable":
                    {
                        string id = TypeInfo.Text(arg.Values.First(v => !v.Output).Value);
                        SetOut(arg, "OutParam", string.Join(", ", Db.Tables.Cast<DataTable>().Where(tb => tb != Master("Tax") && tb.Columns.Cast<DataColumn>()
                            .Any(c => Regex.IsMatch(c.ColumnName, "^FK.*TaxID$", RegexOptions.IgnoreCase) && tb.Rows.Cast<DataRow>().Any(r => TypeInfo.Text(r[c]) == id))).Select(tb => tb.TableName)));
                        return true;
                    }
                case "uspuserbillinglocget":
                    {
                        var loc = Master("StockLoc");
                        var ul = Table("tblUserLoc");
                        var mine = ul.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKUserID"]) == TypeInfo.Text(val("MainID")) && TypeInfo.ToBool(r["Select"])).Select(r => TypeInfo.Text(r["FKLocationID"])).ToList();
                        var r1 = ul.Clone(); r1.TableName = "Table";
                        foreach (var x in loc.Rows.Cast<DataRow>().Where(r => TypeInfo.ToBool(r["IsBillingLocation"]) && mine.Contains(TypeInfo.Text(r[Pk(loc)]))))
                            r1.Rows.Add(r1.Columns.Cast<DataColumn>().Select(c => c.ColumnName == "FKLocationID" ? x[Pk(loc)] : c.ColumnName == "Select" ? false
                                : c.ColumnName == "FKUserID" ? val("MainID") : loc.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(loc) ? x[c.ColumnName] : DBNull.Value).ToArray());
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspusercheck":
                    {
                        var users = Master("User");
                        SetOut(arg, "OutParam", users.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKEmpID"]) == TypeInfo.Text(val("FKEmpID")) && TypeInfo.Text(r["Type"]) == TypeInfo.Text(val("Type")))
                            .Select(r => ToLong(r[Pk(users)])).FirstOrDefault());
                        return true;
                    }
                case "uspchangeuserpassword":
                    {
                        var users = Master("User");
                        var rows = users.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[Pk(users)]) == TypeInfo.Text(val("PKUserID"))).ToList();
                        foreach (var r in rows) Set(r, users.Columns["Pwd"], val("Pwd"));
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspupdatesysdef":
                    {
                        var tb = Table("tblSysDefault");
                        foreach (var k in new[] { "CompanyName:Name", "CompanyAdd:Address", "Station:Station" }.Select(x => x.Split(':')))
                        {
                            var row = tb.Rows.Cast<DataRow>().FirstOrDefault(r => TypeInfo.Text(r["SysDefKey"]) == k[0] && r["FKUserID"] is DBNull);
                            if (row == null) { row = NewRow(tb); row["SysDefKey"] = k[0]; tb.Rows.Add(row); }
                            Set(row, tb.Columns["SysDefValue"], val(k[1]));
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, 3, 0xC5);
                        return true;
                    }
            }
            if ((m = Regex.Match(n, @"^uspUpdate(?<s>Pur|Sales)(?<k>Order|Challn|Return)DueQty$", RegexOptions.IgnoreCase)).Success)
            {
                // (@FromDate, @ToDate): each line of the orders, challans or returns of those days is due its quantity less the
                // quantities of the lines that were brought from it (their FK<Order|Challan|Invoice>ID, ...SrID and ...SrNo).
                string alias = (m.Groups["s"].Value.Equals("Pur", StringComparison.OrdinalIgnoreCase) ? "P" : "S")
                    + new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "Order", "ORD" }, { "Challn", "PSL" }, { "Return", "RTN" } }[m.Groups["k"].Value];
                var tr = Trans.First(x => x.Aliases.Contains(alias));
                DataTable main = TranTable(tr, "Transaction", false), lines = TranTable(tr, "Detail", false);
                var taken = Trans.Select(x => TranTable(x, "Detail", false)).Where(x => x != null).Distinct().SelectMany(x => x.Rows.Cast<DataRow>()).ToList();
                int n1 = 0;
                foreach (var e in main == null || lines == null || !lines.Columns.Contains("DueQty") ? new DataRow[0] : main.Rows.Cast<DataRow>().Where(r => InPeriod(r, DateOf(val("FromDate")), DateOf(val("ToDate")))
                    && SeriesRow(ToLong(r["FKSeriesID"])) != null && TypeInfo.Text(SeriesRow(ToLong(r["FKSeriesID"]))["TranAlias"]).Trim() == alias).ToArray())
                    foreach (var line in lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == ToLong(e[tr.Key])))
                    {
                        Func<DataRow, string, bool> from = (l, k) => l.Table.Columns.Contains("FK" + k + "ID") && l.Table.Columns.Contains("FK" + k + "SrID") && l.Table.Columns.Contains(k + "SrNo")
                            && ToLong(l["FK" + k + "ID"]) == ToLong(e[tr.Key]) && ToLong(l["FK" + k + "SrID"]) == ToLong(e["FKSeriesID"]) && ToLong(l[k + "SrNo"]) == ToLong(line["SrNo"]);
                        line["DueQty"] = Convert.ToDecimal(line["Qty"] is DBNull ? 0 : line["Qty"]) - taken.Where(l => new[] { "Order", "Challan", "Invoice" }.Any(k => from(l, k)))
                            .Sum(l => Convert.ToDecimal(l["Qty"] is DBNull ? 0 : l["Qty"]));
                        n1++;
                    }
                s.Store.Changed(Db); t.Done(done, 0x11, n1, 0xC5);
                return true;
            }
            if ((m = Regex.Match(n, @"^usp(Get)?(?<f>\w+?)(GetID|IDByName)$", RegexOptions.IgnoreCase)).Success && FamilyTables(m.Groups["f"].Value).Count > 0)
            {
                // The key of the master's row whose column (the one the parameter names, else the name column) holds the value.
                var tb = FamilyTables(m.Groups["f"].Value)[0];
                var given = arg.Values.First(v => !v.Output);
                string col = tb.Columns.Contains(given.Name.TrimStart('@')) ? given.Name.TrimStart('@') : NameColumn(tb);
                long id = tb.Rows.Cast<DataRow>().Where(r => string.Equals(TypeInfo.Text(r[col]).Trim(), TypeInfo.Text(given.Value).Trim(), StringComparison.OrdinalIgnoreCase)).Select(r => ToLong(r[Pk(tb)])).FirstOrDefault();
                SetOut(arg, "OutParam", id);
                Scalar("ID", id);
                return true;
            }
            if ((m = Regex.Match(n, @"^usp(?<f>\w+?)Import", RegexOptions.IgnoreCase)).Success && FamilyTables(m.Groups["f"].Value).Count > 0)
            {
                AddUpd(m.Groups["f"].Value, arg);
                return true;
            }
            return false;
        }
    }
}
