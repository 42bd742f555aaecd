// Stands in for Microsoft SQL Server: the procedures that list, look up and check the rows of one master, with the behaviour
// their callers in the program imply (the name patterns of Procs.cs serve the rest of a master's procedures; uspLedgerAddUpd
// theirs, then the accounts' balances as uspRecalAccBalance makes them):
//   pickers: uspGetCustomerList, uspGetVendorList, uspGetAccountList, uspGetProductList, uspGetAllReferBy,
//                              uspGetStockLocationConditionally   the master's row of @PKID, else those whose name starts
//                              with @Prefix (Pick); uspGetUserLocation, uspStockLocGetAllWithDataBase   the stock locations
//                              of a user; uspProductGetAll (and uspGetProductList's rows), uspGetAllTaxForList, uspAccGroupGetAll, uspPRSalSturGetEmpName,
//                              uspEmployeeGetAll   a master's list with the columns its pickers read besides its own; uspBranchGetAll, uspHSNGetAll
//                              a master's list with the names of the rows it refers to, under the columns its screen names;
//                              uspGetLastProdOfMkt   a marketing group's last product; uspGetAllBrand,
//                              uspGetAllAttrCategory, uspGetReferByAllCatg   the values the products (attributes, refer-bys)
//                              hold in a column, each once; uspRegionGetAll with @FKZoneID 0: every region;
//                              uspGetAll<X>   the list of master X (uspGetAllQuery: the query steps); uspGetAllProdLotDtl   the
//                              products' lots summed by batch, colour, MRP or lot at each location; uspGetListOFCheques
//                              the cheques of a bank account's cheque book;
//   lookups: uspInsertRemarks, uspGetRemarks, uspISRemarkExist, uspDeleteRemark   a document's remark in tblRemarks_Dtl,
//                              keyed by series, record and form (BL.CommonUI.blRemarks; '' where there is none);
//                              uspCustomerExlUniqueGet, uspVendorExlUniqueGet   a customer or vendor with its lines;
//                              uspProductGet   a product with its lines, dsProductMaster's tables in order;
//                              uspGetVendDtlByID   a vendor's refer-by lines; uspAccDtlGet   a ledger account's rows by location;
//                              uspGetAccountPartyList   the customers and vendors posted to an account; uspLedgerGetSingle
//                              an account with its rows by location; uspProdCatgGetTaxType   a category with its
//                              taxes; uspGetAccGroupbyGrpMaster   the account groups under a group; uspGetFormatFileName
//                              a series' print format; uspGetFormatByTranName   a transaction's print formats;
//                              uspGetAllMailIds, uspGetAllMAster; uspGetExtendedProperty   a
//                              table's property, as uspUpdateExtendedProperty counts it up (the callers' caches compare it);
//                              uspGetWalkInDetail   the walk-in customer the system defaults name, with its posting account;
//   checks: uspCheckDuplicate, uspCheckVoucherDup, uspCheckDupByFourColumn   the rows of @TableName whose columns hold the
//                              given values (SQL's case-insensitive match, which no NULL meets, the value's doubled quotes undone), other than
//                              the row whose @MainID column is @MainValue (BL.Main.blGeneral.blCheckDuplicate);
//                              uspCheckUserByID   whether the user holds the role of that name;
//   saves: uspCustomerAddUpd, uspVendorAddUpd   as usp<X>AddUpd, the party's name (Party) kept as its Customer or Vendor;
//                              uspMasterLogAddUpd   the log of a master's edit or delete (a row of tblMasterLog_Dtl);
//                              uspGuestInsert   the guest user of an e-mail address (the login panel's Send).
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
        bool ServeMasters(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            switch (n.ToLowerInvariant())
            {
                case "uspinsertremarks":
                    {
                        var tb = Remarks();
                        var row = RemarkRows(tb, arg).FirstOrDefault();
                        if (row == null) { row = NewRow(tb); row[Pk(tb)] = NextId(tb, tb.Columns[Pk(tb)]); tb.Rows.Add(row); }
                        foreach (var c in new[] { "FKSeriesID", "FKID", "FKFormID", "Remarks" }) Set(row, tb.Columns[c], val(c));
                        SetOut(arg, "OutParam", row[Pk(tb)]);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspgetremarks":
                    // Always a value ('' for none): the caller converts it with SwilConvert.ToString, which takes no null.
                    Scalar("Remarks", RemarkRows(Remarks(), arg).Select(r => r["Remarks"]).FirstOrDefault() ?? "");
                    return true;
                case "uspisremarkexist":
                    {
                        var tb = Remarks();
                        SetOut(arg, "OutParam", RemarkRows(tb, arg).Select(r => r[Pk(tb)]).FirstOrDefault() ?? 0L);
                    }
                    return true;
                case "uspdeleteremark":
                    {
                        var tb = Remarks();
                        var rows = RemarkRows(tb, arg).ToList();
                        foreach (var r in rows) tb.Rows.Remove(r);
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC4);
                        return true;
                    }
                case "uspguestinsert":
                    {
                        // A new user's request by mail from the login panel (BL.Main.blLogin.blGuestInsert, once the mail is sent): the
                        // guest user of that address (@Guestemail, its Email; a new one where none has it), its key in @OutParam.
                        var tb = Master("GuestUser");
                        string mail = TypeInfo.Text(val("Guestemail"));
                        var row = tb.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(TypeInfo.Text(r["Email"]), mail, StringComparison.OrdinalIgnoreCase));
                        if (row == null) { row = NewRow(tb); Set(row, tb.Columns["Email"], mail); tb.Rows.Add(row); }
                        SetOut(arg, "OutParam", row[Pk(tb)]);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspcheckduplicate":
                case "uspcheckvoucherdup":
                case "uspcheckdupbyfourcolumn":
                    {
                        string name = TypeInfo.Text(val("TableName"));
                        var tb = Db.Tables.Contains(name) ? Db.Tables[name] : null;
                        var rows = new List<DataRow>();
                        if (tb != null)
                        {
                            var cols = new[] { "", "1", "2", "3" }.Where(i => arg.ContainsKey("ColumnName" + i))
                                .Select(i => new KeyValuePair<string, string>(TypeInfo.Text(val("ColumnName" + i)), TypeInfo.Text(val("ColumnValue" + i)).Replace("''", "'"))).ToList();
                            string key = TypeInfo.Text(val("MainID")), other = TypeInfo.Text(val("MainValue"));
                            rows = tb.Rows.Cast<DataRow>().Where(r =>
                                cols.All(c => tb.Columns.Contains(c.Key) && !(r[c.Key] is DBNull) && string.Equals(TypeInfo.Text(r[c.Key]).Trim(), c.Value.Trim(), StringComparison.OrdinalIgnoreCase))
                                && !(tb.Columns.Contains(key) && TypeInfo.Text(r[key]) == other)).ToList();
                        }
                        Result(tb ?? new DataTable(name), rows);
                        return true;
                    }
                case "uspcheckuserbyid":
                    {
                        // (@UserID, @RoleName): 1 when the user holds the role of that name (its own role, FKRoleID, or one of its
                        // tblUserRole rows), else 0: the login's Store Head and Purchase Manager checks (BL.Main.blGeneral.blCheckUserByID).
                        var users = Master("User");
                        var roles = Master("Roles");
                        string user = TypeInfo.Text(val("UserID"));
                        var held = users.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[Pk(users)]) == user).Select(r => TypeInfo.Text(r["FKRoleID"]))
                            .Concat(Table("tblUserRole").Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKUserID"]) == user).Select(r => TypeInfo.Text(r["FKRoleID"]))).ToList();
                        Scalar("Held", roles.Rows.Cast<DataRow>().Any(r => held.Contains(TypeInfo.Text(r[Pk(roles)])) && string.Equals(TypeInfo.Text(r["Role"]).Trim(), TypeInfo.Text(val("RoleName")).Trim(), StringComparison.OrdinalIgnoreCase)) ? 1 : 0);
                        return true;
                    }
                case "uspgetwalkindetail":
                    {
                        // The walk-in customer the system defaults name (WalkInCustomer), with its posting account (FKPostingID, its name
                        // as Account), which the login keeps for the entries made without a party; no row where none is named.
                        var tb = Master("Customer");
                        var walkIn = Table("tblSysDefault").Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["SysDefKey"]) == "WalkInCustomer").Select(r => TypeInfo.Text(r["SysDefValue"])).FirstOrDefault();
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[Pk(tb)]) == walkIn), r => Lookup(r, "FKPostingID", Master("Ledger"), "Account", "Account"));
                        return true;
                    }
                case "uspcustomeraddupd":
                case "uspvendoraddupd":
                    {
                        // The party's name (Party) is the customer's or vendor's name (Customer, Vendor), which the pickers show
                        // and the duplicate check reads (blCustomer, blVendorMaster: UniqueColInTable beside UniqueColumn "Party").
                        string f = n.Substring(3, n.Length - 9), xml = TypeInfo.Text(val("AddData"));
                        var x = ReadRows(xml);
                        if (x.Tables.Count > 0 && x.Tables[0].Columns.Contains("Party"))
                        {
                            if (!x.Tables[0].Columns.Contains(f)) x.Tables[0].Columns.Add(f);
                            foreach (DataRow r in x.Tables[0].Rows) r[f] = r["Party"];
                            arg["AddData"].Value = x.GetXml();
                        }
                        AddUpd(f, arg);
                        return true;
                    }
                case "uspledgeraddupd":
                    // A ledger account, its opening balance with it: the accounts' balances then as uspRecalAccBalance makes them.
                    AddUpd("Ledger", arg); RecalAccBalance();
                    return true;
                case "uspmasterlogaddupd":
                    {
                        // The log of a master's edit or delete (blMaster.MasterLog: @AddData the master's data, @FKID its key,
                        // @IsMasterDelete, @EntryDate), a row of tblMasterLog_Dtl; with @FromDate and @ToDate alone, the log
                        // rows of those days are cleared (blLog.blDeleteMasterLog). Not a save of the data it logs.
                        var tb = Master("MasterLog");
                        if (!arg.ContainsKey("AddData"))
                        {
                            DateTime from = Convert.ToDateTime(val("FromDate")).Date, to = Convert.ToDateTime(val("ToDate")).Date.AddDays(1);
                            var old = tb.Rows.Cast<DataRow>().Where(r => !(r["DATE_MODIFIED"] is DBNull) && (DateTime)r["DATE_MODIFIED"] >= from && (DateTime)r["DATE_MODIFIED"] < to).ToList();
                            foreach (var r in old) tb.Rows.Remove(r);
                            s.Store.Changed(Db); t.Done(done, 0x11, old.Count, 0xC4);
                            return true;
                        }
                        var row = NewRow(tb);
                        var data = ReadRows(TypeInfo.Text(val("AddData")));
                        Set(row, tb.Columns["TableName"], data.Tables.Count > 0 ? data.Tables[0].TableName : "");
                        Set(row, tb.Columns["FKID"], val("FKID"));
                        Set(row, tb.Columns["Action"], TypeInfo.ToBool(val("IsMasterDelete")) ? "Delete" : "Edit");
                        Set(row, tb.Columns["FKUserID"], val("FKUserID"));
                        Set(row, tb.Columns["DATE_MODIFIED"], val("EntryDate"));
                        tb.Rows.Add(row);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspgetcustomerlist": Pick(Master("Customer"), arg); return true;
                case "uspgetvendorlist": Pick(Master("Vendor"), arg); return true;
                case "uspgetaccountlist": Pick(Master("Ledger"), arg); return true;
                case "uspgetallreferby": Pick(Master("ReferBy"), arg); return true;
                case "uspgetstocklocationconditionally": Pick(Master("StockLoc"), arg); return true;
                case "uspgetlistofcheques":
                    {
                        // The cheques of a bank account's cheque book, as its save stores them (blChequeBook: uspChequeReceivedBookAddUpD),
                        // for the cheque pickers (ddCheques, cboCheques, btnCheque): those of bank account @PKBankAccountID (FKBankID;
                        // 0: all) whose number starts with @Prefix ('%': any), by number.
                        var tb = Master("ChequeReceivedBook");
                        string prefix = TypeInfo.Text(val("Prefix")).TrimEnd('%'), bank = TypeInfo.Text(val("PKBankAccountID"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => (bank == "" || bank == "0" || TypeInfo.Text(r["FKBankID"]) == bank) && TypeInfo.Text(r["ChequeNo"]).StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                            .OrderBy(r => TypeInfo.Text(r["ChequeNo"]), StringComparer.OrdinalIgnoreCase));
                        return true;
                    }
                case "uspaccdtlget":
                    {
                        // A ledger account's rows by location (its opening and current balances, tblAccount_Dtl): those of account
                        // @MainID at location @LocationID (0: all), as the ledger master and the vouchers' lines read them.
                        var tb = Master("Account_Dtl");
                        string acc = TypeInfo.Text(val("MainID")), loc = TypeInfo.Text(val("LocationID"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKAccountID"]) == acc && (loc == "" || loc == "0" || TypeInfo.Text(r["FKLocationID"]) == loc)));
                        return true;
                    }
                case "uspledgergetsingle":
                    {
                        // A ledger account, then its rows by location (blLedgerAccount.blGetSingleLedger names them Transaction
                        // and Detail); its balance's side (CurrBalCrDr) also as AmountCrDr, as the account picker reads it
                        // (cboAccount.currbal).
                        var tb = Master("Ledger");
                        var dtl = Master("Account_Dtl");
                        string id = TypeInfo.Text(val("MainID"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r[Pk(tb)]) == id), r =>
                        {
                            if (!r.Columns.Contains("AmountCrDr") && r.Columns.Contains("CurrBalCrDr")) r.Columns.Add("AmountCrDr", typeof(string), "CurrBalCrDr");
                        });
                        Emit(dtl, dtl.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKAccountID"]) == id));
                        return true;
                    }
                case "uspgetaccountpartylist":
                    {
                        // The customers ('C') and vendors ('V') posted to ledger account @AccountID (their FKPostingID), for the
                        // vouchers' party drop-down (ddAccountParty: PKID, Party, Partyflag).
                        var r1 = new DataTable("Table");
                        r1.Columns.Add("PKID", typeof(long)); r1.Columns.Add("Party", typeof(string)); r1.Columns.Add("Partyflag", typeof(string));
                        foreach (var f in new[] { "Customer:C", "Vendor:V" }.Select(x => x.Split(':')))
                        {
                            var tb = Master(f[0]);
                            if (!tb.Columns.Contains("FKPostingID")) continue;
                            foreach (var r in tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKPostingID"]) == TypeInfo.Text(val("AccountID"))))
                                r1.Rows.Add(r[Pk(tb)], r[tb.Columns.Contains("Party") ? "Party" : NameColumn(tb)], f[1]);
                        }
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetuserlocation":
                    {
                        // The locations of the user's list of ids ("1,2"); all of them for '' (the administrator).
                        var tb = Master("StockLoc");
                        var ids = TypeInfo.Text(val("UserLocation")).Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ids.Count == 0 || ids.Contains(TypeInfo.Text(r[Pk(tb)]))));
                        return true;
                    }
                case "uspstocklocgetallwithdatabase":
                    {
                        // The stock locations the user is linked to (tblUserLoc; all of them for a user with no links), with
                        // the database each one keeps, if any (DataBaseName, ServerName, ServerUser, Password, FKDefaultUserID).
                        var tb = Master("StockLoc");
                        var links = Db.Tables.Contains("tblUserLoc") ? Db.Tables["tblUserLoc"].Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["FKUserID"]) == TypeInfo.Text(val("FKUserID"))).Select(r => TypeInfo.Text(r["FKLocationID"])).ToList() : new List<string>();
                        var r1 = tb.Clone();
                        foreach (var row in tb.Rows.Cast<DataRow>().Where(r => links.Count == 0 || links.Contains(TypeInfo.Text(r[Pk(tb)])))) r1.ImportRow(row);
                        foreach (var c in new[] { "DataBaseName", "ServerName", "ServerUser", "Password" }) if (!r1.Columns.Contains(c)) r1.Columns.Add(c, typeof(string));
                        if (!r1.Columns.Contains("FKDefaultUserID")) r1.Columns.Add("FKDefaultUserID", typeof(long));
                        Emit(r1, r1.Rows.Cast<DataRow>());
                        return true;
                    }
                case "uspgetvenddtlbyid":
                    {
                        // A vendor's refer-by lines, as its save stores them (the ReferBy element of uspVendorAddUpd).
                        var tb = FamilyTables("Vendor").Skip(1).FirstOrDefault(x => x.Columns.Contains("FKReferByID"));
                        if (tb == null)
                        {
                            tb = new DataTable("ReferBy");
                            foreach (var c in new[] { "FKReferByID", "FKPartyID", "FKVendorID", "SrNo", "ModeForm", "PrevModeForm" }) tb.Columns.Add(c, typeof(long));
                            tb.Columns.Add("ReferBy", typeof(string)); tb.Columns.Add("RateHikeBy", typeof(decimal));
                        }
                        Emit(tb, tb.Columns.Contains("FKVendorID") ? tb.Select("[FKVendorID] = " + Literal(val("MainID"), tb.Columns["FKVendorID"])) : new DataRow[0]);
                        return true;
                    }
                case "uspgetallbrand":
                    {
                        // The values the products hold in @Column (Unit: Unit1 to Unit3), each once, in order; narrowed by
                        // @Prefix, @FKProdCatgID and @RecordCount. Asked with @Column alone, the product master's other
                        // lists (Brand, Unit, Product, Strength, ShelfID) follow it, as its data set reads them in one call.
                        var tb = Master("Product");
                        string col = TypeInfo.Text(val("Column"));
                        var lists = new List<string> { col };
                        if (arg.Count == 1) lists.AddRange(new[] { "Brand", "Unit", "Product", "Strength", "ShelfID" }.Where(x => !x.Equals(col, StringComparison.OrdinalIgnoreCase)));
                        foreach (var l in lists)
                        {
                            var src = tb.Columns.Contains(l) ? new[] { l } : new[] { "1", "2", "3" }.Select(i => l + i).Where(tb.Columns.Contains).ToArray();
                            string prefix = TypeInfo.Text(val("Prefix")); long catg = Convert.ToInt64(val("FKProdCatgID") ?? 0L); int top = Convert.ToInt32(val("RecordCount") ?? 0);
                            var vals = tb.Rows.Cast<DataRow>().Where(r => catg <= 0 || TypeInfo.Text(r["FKProdCatgID"]) == catg.ToString())
                                .SelectMany(r => src.Select(c => TypeInfo.Text(r[c]).Trim())).Where(v => v != "" && v.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                                .Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(v => v, StringComparer.OrdinalIgnoreCase);
                            var r1 = new DataTable(l); r1.Columns.Add(l, typeof(string));
                            foreach (var v in top > 0 ? vals.Take(top) : vals) r1.Rows.Add(v);
                            t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        }
                        return true;
                    }
                case "uspgetproductlist":
                case "uspproductgetall":
                    // The products as the master's list and the product pickers (ddProduct: General.gbldsProduct; ddNameToDisplay:
                    // uspGetProductList, as Pick gives them) read them:
                    // also under ProdID and "M.R.P.", with the tax types of their sale and purchase taxes and the list of the
                    // stock locations each is linked to (tblProdLoc_Lnk), each id padded to 12 characters as the pickers match it;
                    // the product list's (blProductList: @StrFilterProduct, the ticked products' PKID elements, none for all) the
                    // products of the filter alone, to which the product group detail adds their lots as its second table.
                    Action<DataTable> more = r =>
                    {
                        if (!r.Columns.Contains("ProdID")) r.Columns.Add("ProdID", typeof(long), "PKProdID");
                        if (!r.Columns.Contains("M.R.P.") && r.Columns.Contains("MRP")) r.Columns.Add("M.R.P.", r.Columns["MRP"].DataType, "[MRP]");
                        var tax = FamilyTables("Tax").FirstOrDefault();
                        var links = Db.Tables.Contains("tblProdLoc_Lnk") ? Db.Tables["tblProdLoc_Lnk"] : null;
                        foreach (var c in new[] { "SalesTaxType", "PurchaseTaxType", "FKLocationID" }) if (!r.Columns.Contains(c)) r.Columns.Add(c, typeof(string));
                        foreach (DataRow row in r.Rows)
                        {
                            foreach (var c in new[] { "Sale", "Purchase" })
                            {
                                var id = r.Columns.Contains("FK" + c + "TaxID") ? row["FK" + c + "TaxID"] : DBNull.Value;
                                var hit = tax == null || id is DBNull ? null : tax.Select(Col(Pk(tax)) + " = " + Literal(id, tax.Columns[Pk(tax)])).FirstOrDefault();
                                if (hit != null && tax.Columns.Contains("TaxType")) row[(c == "Sale" ? "Sales" : c) + "TaxType"] = hit["TaxType"];
                            }
                            if (links != null)
                                row["FKLocationID"] = string.Join(",", links.Rows.Cast<DataRow>().Where(l => TypeInfo.Text(l["FKProdID"]) == TypeInfo.Text(row["PKProdID"])).Select(l => TypeInfo.Text(l["FKLocationID"]).PadRight(12, ' ')));
                        }
                    };
                    if (n.ToLowerInvariant() == "uspgetproductlist") Pick(Master("Product"), arg, more);
                    else if (arg.ContainsKey("StrFilterProduct") && FamilyTables("Product").Count > 0)
                    {
                        var tb = FamilyTables("Product")[0]; var ids = XmlIds(val("StrFilterProduct"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(x => ids.Count == 0 || ids.Contains(ToLong(x[Pk(tb)]))), more);
                    }
                    else Get("Product", arg, more);
                    return true;
                case "uspprodcatggettaxtype":
                    {
                        // A category with its taxes as its callers show and take them: "Sales Tax" and "Purchase Tax" (the
                        // taxes' codes, STaxCode and PTaxCode), STaxID and PTaxID (FKSaleTaxID, FKPurchaseTaxID).
                        var tb = Master("ProdCatg");
                        Emit(tb, tb.Select(Col(Pk(tb)) + " = " + Literal(val("PkProdCatgID"), tb.Columns[Pk(tb)])), r =>
                        {
                            foreach (var c in new[] { "Sales Tax:STaxCode", "Purchase Tax:PTaxCode", "STaxID:FKSaleTaxID", "PTaxID:FKPurchaseTaxID" }.Select(x => x.Split(':')))
                                if (!r.Columns.Contains(c[0]) && r.Columns.Contains(c[1])) r.Columns.Add(c[0], r.Columns[c[1]].DataType, Col(c[1]));
                        });
                        return true;
                    }
                case "uspaccgroupgetall":
                    // The account groups with the groups above each (AccountGroupMaster): its parent's name (MasterGroupName),
                    // and the ids and names of the three groups above it (FKMasterAccGrpID1..3, MasterGroup1..3: parent first),
                    // which the ledger account reads to tell a debtor or creditor account.
                    Get("AccGroup", arg, r =>
                    {
                        var grp = Master("AccGroup");
                        for (int i = 1; i <= 3; i++) { if (!r.Columns.Contains("FKMasterAccGrpID" + i)) r.Columns.Add("FKMasterAccGrpID" + i, typeof(long)); if (!r.Columns.Contains("MasterGroup" + i)) r.Columns.Add("MasterGroup" + i, typeof(string)); }
                        if (!r.Columns.Contains("MasterGroupName")) r.Columns.Add("MasterGroupName", typeof(string));
                        foreach (DataRow row in r.Rows)
                        {
                            object up = row["AccountGroupMaster"];
                            for (int i = 1; i <= 3; i++)
                            {
                                var hit = up is DBNull ? null : grp.Select(Col(Pk(grp)) + " = " + Literal(up, grp.Columns[Pk(grp)])).FirstOrDefault();
                                if (hit == null) break;
                                row["FKMasterAccGrpID" + i] = hit[Pk(grp)]; row["MasterGroup" + i] = hit["AccountGroup"];
                                if (i == 1) row["MasterGroupName"] = hit["AccountGroup"];
                                up = hit["AccountGroupMaster"];
                            }
                        }
                    });
                    return true;
                case "uspbranchgetall":
                    // The branches with the names of their non-salable and hold stock locations, under the captions the
                    // branch master's grid binds its location pickers to (frmBranchMaster).
                    Get("Branch", arg, r => { Lookup(r, "FKNonSaleableID", Master("StockLoc"), "StockLocation", "Non Salable Location"); Lookup(r, "FKHoldLocationID", Master("StockLoc"), "StockLocation", "Hold Location"); });
                    return true;
                case "usphsngetall":
                    // The HSN codes with the code of their GST tax (FKGSTID), as GSTCode (frmHSNMaster's tax picker column).
                    Get("HSN", arg, r => Lookup(r, "FKGSTID", Master("Tax"), "Code", "GSTCode"));
                    return true;
                case "uspgetlastprodofmkt":
                    {
                        // (@FKMktGroupID): the marketing group's last product, whose category and brand a new product of
                        // the group takes (ProductMaster's marketing group picker).
                        var tb = Master("Product");
                        Emit(tb, tb.Select("[FKMktGroupID] = " + Literal(val("FKMktGroupID"), tb.Columns["FKMktGroupID"]), Col(Pk(tb)) + " DESC").Take(1));
                        return true;
                    }
                case "uspemployeegetall":
                    // The employees with their names (Employee, as the employee master saves them) also as EmpName, the
                    // column the employee pickers show (cboNewEmployee, ddEmployee).
                    Get("Employee", arg, r => { foreach (DataRow row in r.Rows) row["EmpName"] = row["Employee"]; });
                    return true;
                case "uspprsalsturgetempname":
                    // The salary structures, with their employees' names (the list blSalStructure reads).
                    Get("PRSalStur", arg);
                    return true;
                case "uspcustomerexluniqueget":
                case "uspvendorexluniqueget":
                    // A customer or vendor with its lines, as its save stored them: the entry screens load it with this (blCustomer.GetUniqueDataSP).
                    Get(n.Substring(3, n.Length - 15), arg);
                    return true;
                case "uspproductget":
                    {
                        // (@MainID, @LocationID; 0: every location): the product master's tables in dsProductMaster's order,
                        // one result set each: the product, its attributes, lots, stock by lot and location (dtProdStock_Dtl's
                        // columns, the stock entry's grid; no table of the database keeps it), unique ids and locations.
                        long id = ToLong(val("MainID")), loc = ToLong(val("LocationID"));
                        var tb = Master("Product");
                        Emit(tb, tb.Select(Col(Pk(tb)) + " = " + id));
                        foreach (var name in new[] { "tblProdAttr_Mas", "tblProdLot_Dtl", "", "tblProdUnique_Mas", "tblProdLoc_Lnk" })
                        {
                            var x = name == "" ? new DataTable("ProdStock_Dtl") : Table(name);
                            if (name == "") foreach (var c in "PKStockID FKProdID FKLotID FKLocationID StockDate LocOpQty Unit LocCurQty ModeForm PrevModeForm InStock OutStock pOpQty tmpOpQty".Split(' '))
                                    x.Columns.Add(c, c.EndsWith("ID") ? typeof(long) : c == "StockDate" ? typeof(DateTime) : c == "Unit" ? typeof(string) : c.EndsWith("ModeForm") ? typeof(int) : typeof(decimal));
                            Result(x, x.Rows.Cast<DataRow>().Where(r => ToLong(r["FKProdID"]) == id && (loc == 0 || !x.Columns.Contains("FKLocationID") || ToLong(r["FKLocationID"]) == loc)));
                        }
                        return true;
                    }
                case "uspproductlastlotno":
                    {
                        // (-> @OutParam): the last lot number given (tblProdLot_Dtl's key); the stock entry numbers its new lots after it.
                        var tb = Table("tblProdLot_Dtl");
                        SetOut(arg, "OutParam", tb.Rows.Cast<DataRow>().Select(r => ToLong(r[Pk(tb)])).DefaultIfEmpty(0).Max());
                    }
                    return true;
                case "uspduplicatebarcodechk":
                    {
                        // (@ProdID, @Barcode -> @OutParam): another product whose own barcode or a lot's is @Barcode (0: none, or no barcode).
                        long prod = ToLong(val("ProdID"));
                        string code = TypeInfo.Text(val("Barcode")).Trim();
                        var tb = Master("Product");
                        var lots = Table("tblProdLot_Dtl");
                        SetOut(arg, "OutParam", code == "" || code == "0" ? 0L : tb.Rows.Cast<DataRow>().Where(r => tb.Columns.Contains("Barcode") && TypeInfo.Text(r["Barcode"]).Trim() == code).Select(r => ToLong(r[Pk(tb)]))
                            .Concat(lots.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["Barcode"]).Trim() == code).Select(r => ToLong(r["FKProdID"]))).FirstOrDefault(x => x != prod));
                    }
                    return true;
                case "usplotdelete":
                    {
                        // (@ProdId, @LotId, @trnForm -> @OutParam): '' when no row outside the product's own tables (those uspProductGet
                        // reads, and the stock by lot and location its save writes) refers to the lot (FKLotID), else the table of one that does.
                        long lot = ToLong(val("LotId"));
                        var own = new[] { "tblProd_Mas", "tblProdAttr_Mas", "tblProdLot_Dtl", "tblProdStock_Dtl", "tblProdUnique_Mas", "tblProdLoc_Lnk" };
                        var used = Db.Tables.Cast<DataTable>().FirstOrDefault(x => !own.Contains(x.TableName) && x.Columns.Contains("FKLotID") && x.Select(Col("FKLotID") + " = " + lot).Length > 0);
                        SetOut(arg, "OutParam", used == null ? "" : used.TableName);
                    }
                    return true;
                case "uspgetallattrcategory":
                    Distinct(Master("ProdAttr"), "AttrCategory");
                    return true;
                case "uspregiongetall":
                    // The region picker (cboRegion) gives @FKZoneID 0 where no zone is chosen (the area master): every
                    // region then, as the area picker takes a region of 0 for none.
                    if (TypeInfo.Text(val("FKZoneID")) == "0") arg.Remove("FKZoneID");
                    return false;
                case "uspgetreferbyallcatg":
                    // The refer-bys' categories, each once: the refer-by master's suggestions for its Category box.
                    Distinct(Master("ReferBy"), "Category");
                    return true;
                case "uspgetaccgroupbygrpmaster":
                    {
                        // The account groups under group @MainID (0: the top ones), as the ledger groups' tree walks them.
                        var tb = Master("AccGroup");
                        string main = TypeInfo.Text(val("MainID"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["AccountGroupMaster"]) == main || main == "0" && TypeInfo.Text(r["AccountGroupMaster"]) == "")
                            .OrderBy(r => TypeInfo.Text(r["AccountGroup"]), StringComparer.OrdinalIgnoreCase));
                        return true;
                    }
                case "uspgetallmailids":
                    {
                        // The e-mail addresses the masters hold (their Email columns), each once, for the mail screens' word list.
                        var r1 = new DataTable("Table"); r1.Columns.Add("Email", typeof(string));
                        foreach (var v in Db.Tables.Cast<DataTable>().Where(x => x.TableName.EndsWith("_Mas", StringComparison.OrdinalIgnoreCase))
                            .SelectMany(x => x.Columns.Cast<DataColumn>().Where(c => c.ColumnName.Equals("Email", StringComparison.OrdinalIgnoreCase)).SelectMany(c => x.Rows.Cast<DataRow>().Select(r => TypeInfo.Text(r[c]).Trim())))
                            .Where(v => v != "").Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(v => v, StringComparer.OrdinalIgnoreCase)) r1.Rows.Add(v);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetformatfilename":
                    {
                        // The print format a series names ('' for none: the caller then takes the report parameter's or the transaction's).
                        var tb = Master("Series");
                        Scalar("FormatName", tb.Columns.Contains("FormatName") ? tb.Select(Col(Pk(tb)) + " = " + Literal(val("SeriesID"), tb.Columns[Pk(tb)])).Select(r => r["FormatName"]).FirstOrDefault() ?? "" : "");
                        return true;
                    }
                case "uspgetformatbytranname":
                    {
                        // (@TranAlias, @FormatName): the print formats kept for a transaction (the format master's rows whose Alias is
                        // its alias), the one of that name where a name is given.
                        var tb = Master("Format");
                        string alias = TypeInfo.Text(val("TranAlias")).Trim(), name = TypeInfo.Text(val("FormatName")).Trim();
                        var r1 = tb.Clone(); r1.TableName = "Table";
                        foreach (DataRow r in tb.Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["Alias"]).Trim().Equals(alias, StringComparison.OrdinalIgnoreCase)
                            && (name == "" || TypeInfo.Text(r["FormatName"]).Trim().Equals(name, StringComparison.OrdinalIgnoreCase)))) r1.ImportRow(r);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetallmaster":
                    {
                        // The masters whose rows can be merged: each master table (tbl<X>_Mas) with its key and name columns.
                        var r1 = new DataTable("Table");
                        foreach (var c in new[] { "ID", "Master", "Table", "PrimaryKey", "Display" }) r1.Columns.Add(c, typeof(string));
                        foreach (var tb in Db.Tables.Cast<DataTable>().Where(x => Regex.IsMatch(x.TableName, "^tbl.+_Mas$", RegexOptions.IgnoreCase) && x.Columns.Contains(Pk(x)) && NameColumn(x) != null).OrderBy(x => x.TableName))
                            r1.Rows.Add(tb.TableName, Regex.Replace(tb.TableName, "^tbl|_Mas$", ""), tb.TableName, Pk(tb), NameColumn(tb));
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetalltaxforlist":
                    {
                        // The taxes applied on sales ('S') or purchases ('P'), all of them for null, each also under the names the
                        // tax pickers read (PKTaxID, TaxCode: its Code).
                        var tb = Master("Tax");
                        string on = TypeInfo.Text(val("AppliedOn"));
                        var r1 = tb.Clone();
                        foreach (var r in tb.Rows.Cast<DataRow>().Where(r => on == "" || TypeInfo.Text(r["AppliedOn"]) == on)) r1.ImportRow(r);
                        if (!r1.Columns.Contains("TaxCode")) r1.Columns.Add("TaxCode", typeof(string), "Code");
                        Emit(r1, r1.Rows.Cast<DataRow>());
                        return true;
                    }
                case "uspgetallprodlotdtl":
                    {
                        // (@GrpByField: Batch, Color, MRP or PKLotID; @strProductFilter, @strLocationFilter: the ticked products' and
                        // locations' PKID elements, none for all; @NilStockLots): the products' lots summed by that field at each location,
                        // as Product Group Detail's lot grid reads them (FKProdID, FKLocationID, the field, the earliest ExpiryDate, its
                        // CurrStock), those holding no stock only with @NilStockLots; @StrFilterProductLocation unapplied.
                        var lots = Lots();
                        string by = lots.Columns.Contains(TypeInfo.Text(val("GrpByField"))) ? lots.Columns[TypeInfo.Text(val("GrpByField"))].ColumnName : Pk(lots);
                        var prods = XmlIds(val("strProductFilter"));
                        var locs = XmlIds(val("strLocationFilter"));
                        var places = Table("tblLoc_Mas");
                        if (locs.Count == 0) locs = places.Rows.Cast<DataRow>().Select(x => ToLong(x[Pk(places)])).ToList();
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "FKProdID", "FKLocationID" }) r.Columns.Add(c, typeof(long));
                        r.Columns.Add(by, lots.Columns[by].DataType); r.Columns.Add("ExpiryDate", typeof(DateTime)); r.Columns.Add("CurrStock", typeof(decimal));
                        foreach (long loc in locs)
                            foreach (var g in lots.Rows.Cast<DataRow>().Where(x => prods.Count == 0 || prods.Contains(ToLong(x["FKProdID"])))
                                .GroupBy(x => new { Prod = ToLong(x["FKProdID"]), Key = TypeInfo.Text(x[by]).Trim() }).OrderBy(x => x.Key.Prod).ThenBy(x => x.Key.Key))
                            {
                                decimal stock = g.Sum(x => LotStock(ToLong(x[Pk(lots)]), loc, "TotalQty"));
                                var expiry = g.Where(x => !(x["ExpiryDate"] is DBNull)).Select(x => (DateTime?)DateOf(x["ExpiryDate"])).Min();
                                if (stock != 0 || TypeInfo.ToBool(val("NilStockLots")))
                                    r.Rows.Add(g.Key.Prod, loc, g.First()[by], (object)expiry ?? DBNull.Value, stock);
                            }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetextendedproperty":
                    {
                        string name = TypeInfo.Text(val("TableName"));
                        Scalar("Value", Db.Tables.Contains(name) ? Db.Tables[name].ExtendedProperties[TypeInfo.Text(val("PropertyName"))] : null);
                        return true;
                    }
            }
            // uspGetAll<X>: the list of master X (uspGetAllQuery: the query steps), as usp<X>GetAll gives it.
            if (n.StartsWith("uspGetAll", StringComparison.OrdinalIgnoreCase) && FamilyTables(n.Substring(9)).Count > 0)
            {
                Get(n.Substring(9), arg);
                return true;
            }
            return false;
        }

        /// <summary>The values column holds in tb, each once, in order, as a one-column result named after it.</summary>
        void Distinct(DataTable tb, string column)
        {
            var r = new DataTable("Table"); r.Columns.Add(column, typeof(string));
            foreach (var v in tb.Rows.Cast<DataRow>().Select(x => TypeInfo.Text(x[column]).Trim()).Where(v => v != "").Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(v => v, StringComparer.OrdinalIgnoreCase)) r.Rows.Add(v);
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The table of a master, by the family of its procedures (uspCustomerAddUpd: Customer).</summary>
        DataTable Master(string family)
        {
            var tb = FamilyTables(family).FirstOrDefault();
            if (tb == null) throw new SqlError(208, "Invalid object name: no table for the procedures of " + family + ".");
            return tb;
        }

        /// <summary>
        /// A picker's rows of a master: the one whose key is @PKID, else those whose name (or alias, with @IncludeAlias)
        /// starts with @Prefix (its trailing % the LIKE wildcard the combos add) and whose columns hold the values of the other parameters that name them (an FK...ID may
        /// be a list "1,2"; 0 or '' leaves its column free; @Exclude<X> true leaves out the rows marked X), by name, the
        /// first @RecordCount or @ProductCount of them.
        /// </summary>
        void Pick(DataTable tb, Dictionary<string, Param> arg, Action<DataTable> more = null)
        {
            string name = NameColumn(tb), key = Pk(tb);
            Func<string, string> text = k => arg.ContainsKey(k) ? TypeInfo.Text(arg[k].Value).Trim() : "";
            IEnumerable<DataRow> rows = tb.Rows.Cast<DataRow>();
            if (text("PKID") != "") rows = rows.Where(r => TypeInfo.Text(r[key]) == text("PKID"));
            else
            {
                string prefix = text("Prefix").TrimEnd('%');
                bool alias = TypeInfo.ToBool(arg.ContainsKey("IncludeAlias") ? arg["IncludeAlias"].Value : false) && tb.Columns.Contains("Alias");
                rows = rows.Where(r => TypeInfo.Text(r[name]).StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || alias && TypeInfo.Text(r["Alias"]).StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
                foreach (var x in arg.Values.Where(v => !v.Output))
                {
                    string p = x.Name.TrimStart('@'), v = TypeInfo.Text(x.Value).Trim();
                    if (p.StartsWith("Exclude", StringComparison.OrdinalIgnoreCase) && TypeInfo.ToBool(x.Value))
                    {
                        var mark = new[] { p.Substring(7), "Is" + p.Substring(7) }.FirstOrDefault(tb.Columns.Contains);
                        if (mark != null) rows = rows.Where(r => !TypeInfo.ToBool(r[mark]));
                    }
                    if (!tb.Columns.Contains(p) || p == key || v == "" || v == "0" || x.Value is bool) continue;
                    var list = v.Split(',').Select(i => i.Trim()).ToList();
                    rows = rows.Where(r => list.Any(i => string.Equals(TypeInfo.Text(r[p]).Trim(), i, StringComparison.OrdinalIgnoreCase)));
                }
                rows = rows.OrderBy(r => TypeInfo.Text(r[name]), StringComparer.OrdinalIgnoreCase);
                int top = Convert.ToInt32(arg.ContainsKey("RecordCount") ? arg["RecordCount"].Value : arg.ContainsKey("ProductCount") ? arg["ProductCount"].Value : 0);
                if (top > 0) rows = rows.Take(top);
            }
            Emit(tb, rows, more);
        }

        /// <summary>Adds to r the columns named in `to` (comma-separated), with the values of the columns `from` of the row of refd that r's column fk refers to.</summary>
        void Lookup(DataTable r, string fk, DataTable refd, string from, string to)
        {
            string[] f = from.Split(','), o = to.Split(',');
            for (int i = 0; i < o.Length; i++) if (!r.Columns.Contains(o[i])) r.Columns.Add(o[i], refd.Columns[f[i]].DataType);
            foreach (DataRow row in r.Rows)
            {
                var hit = !r.Columns.Contains(fk) || row[fk] is DBNull ? null : refd.Select(Col(Pk(refd)) + " = " + Literal(row[fk], refd.Columns[Pk(refd)])).FirstOrDefault();
                if (hit != null) for (int i = 0; i < o.Length; i++) row[o[i]] = hit[f[i]];
            }
        }

        /// <summary>One row, one column: what a procedure that SELECTs a single value gives (ExecuteScalar's answer); no row for null.</summary>
        void Scalar(string column, object v)
        {
            var r = new DataTable("Table");
            r.Columns.Add(column, v == null || v is DBNull ? typeof(string) : v.GetType());
            if (v != null) r.Rows.Add(v);
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The remarks table, made as the first remark is saved.</summary>
        DataTable Remarks()
        {
            if (Db.Tables.Contains("tblRemarks_Dtl")) return Db.Tables["tblRemarks_Dtl"];
            var tb = Db.Tables.Add("tblRemarks_Dtl");
            tb.Columns.Add("PKRemarksID", typeof(long)).ExtendedProperties["Identity"] = "1";
            tb.ExtendedProperties["PK"] = "PKRemarksID";
            foreach (var c in new[] { "FKSeriesID", "FKID", "FKFormID" }) tb.Columns.Add(c, typeof(long));
            tb.Columns.Add("Remarks", typeof(string));
            return tb;
        }

        /// <summary>The remark of the series, record and form the parameters name (the form as @FKFormID or @FormID).</summary>
        static IEnumerable<DataRow> RemarkRows(DataTable tb, Dictionary<string, Param> arg)
        {
            Func<string, string> v = k => arg.ContainsKey(k) ? TypeInfo.Text(arg[k].Value) : arg.ContainsKey(k.Substring(2)) ? TypeInfo.Text(arg[k.Substring(2)].Value) : "";
            return tb.Rows.Cast<DataRow>().Where(r => new[] { "FKSeriesID", "FKID", "FKFormID" }.All(c => TypeInfo.Text(r[c]) == v(c)));
        }
    }
}
