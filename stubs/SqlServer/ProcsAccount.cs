// Stands in for Microsoft SQL Server: the procedures that the accounts, payroll, VAT forms and utilities code (src/BL Account, Payroll, VatForms, VAT_Forms, Utilities; src/Dravevo Utilities) calls,
// with the behaviour their callers imply:
//   usp<X>ImportRowNew         a branch's master row saved under its own key (frmSetProdIDByAlias), the accounts' (Acc) the
//                              ledger's (the import's usp<X>GetID, the other imports: ProcsMain.cs); uspGetExportProdCatg   the categories as their
//                              import lays them out; uspDynamicFormsImport, uspDynamicFrmMenuGet   the dynamic forms;
//   uspVoucherFinalUpdate      a draft voucher made final (the voucher list's Post);
//   payroll: uspPRGetEmpAdvance, uspPRGetLoanBalByID   an employee's advances (tblPRAdv_Dtl) less what salary entries
//                              deducted of them; uspPRSalHeadDtlGetByID, uspPRSalSturDtlsGetByID   a salary head, a structure's
//                              heads; uspPRGetGrossSalByEmp   the gross of the employee's structure for a month; uspPREmpAttDtlRpt
//                              an attendance entry with its heads; uspFilterEmployee   the employee filter's employees;
//   uspCheckDuplicateAdvanceEntry, uspCheckDuplicateTaxPeriod   the rows of @TableName holding the two values (dates by
//                              their day), other than @MainID's @MainValue; uspGetVATPaymentData   the VAT deposits of a period;
//   utilities: uspProductMerge, uspChangeValues, uspChangeUniqueID, uspChangeLot, uspDeleteUnusedLot, uspProdRateUpdate,
//                              uspGetCustVendAccID, uspChangePostingAccUpd, uspGetPurSalesInvoiceDtl, uspFeedBackInsert,
//                              uspMasterLogDtl, uspLetterDetailGet, uspGetLetter, uspAccCustVendorGet, uspCrCardTypeAccountGetAll,
//                              uspGetDetail (each described where it is served).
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
        bool ServeAccount(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, string> text = key => TypeInfo.Text(val(key)).Trim();
            switch (n.ToLowerInvariant())
            {
                case "uspvoucherfinalupdate":
                    {
                        // (@FKSeriesID, @PKVoucherID, @FKUserID): the draft voucher made final (the voucher list's Post), by the user.
                        var tr = Trans.First(x => x.Main == "tblVoucher_Trn");
                        var main = TranTable(tr, "Transaction", true);
                        var rows = EntryRows(tr, main, ToLong(val("FKSeriesID")), ToLong(val("PKVoucherID")));
                        foreach (var r in rows) { Set(r, main.Columns["DraftMode"], false); Set(r, main.Columns["FKUserID"], val("FKUserID")); r["DATE_MODIFIED"] = DateTime.Now; }
                        KeepBalances(); t.Done(done, 0x11, rows.Length, 0xC5);
                        return true;
                    }
                case "uspvouchertrngetall":
                    {
                        // (@TranAlias: aliases ticked, "" for all; @FromDate, @ToDate; @ShowOnlyDraft; @SeriesFilter: series ids, "0" for
                        // all): the vouchers dated in the range, drafts only when asked, with the names of their series and users (the
                        // voucher list, whose Post makes its drafts final, and the vouchers' list by entry), each one's key also as PKInvID
                        // (the list's typed data set's, which its grid and Edit read); @FKUserID, @PartyName, @FilterOnLastDate and @IsNext unapplied.
                        var tr = Trans.First(x => x.Main == "tblVoucher_Trn");
                        var main = TranTable(tr, "Transaction", true);
                        var aliases = text("TranAlias").Split(',').Select(x => x.Trim().Trim('\'')).Where(x => x != "").ToList();
                        var series = text("SeriesFilter").Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        Emit(main, main.Rows.Cast<DataRow>().Where(r => (aliases.Count == 0 || aliases.Contains(TypeInfo.Text(r["TranAlias"]).Trim())) && InPeriod(r, DateOf(val("FromDate")), DateOf(val("ToDate")))
                            && (!TypeInfo.ToBool(val("ShowOnlyDraft")) || TypeInfo.ToBool(r["DraftMode"])) && (series.Count == 0 || series.Contains(ToLong(r["FKSeriesID"]))))
                            .OrderBy(r => DateOf(r["EntryDate"])).ThenBy(r => ToLong(r["EntryNo"])), r =>
                            {
                                Lookup(r, "FKSeriesID", Table("tblSeries_Mas"), "Series", "Series");
                                if (!r.Columns.Contains("PKInvID")) r.Columns.Add("PKInvID", typeof(long));
                                foreach (DataRow x in r.Rows) x["PKInvID"] = x[tr.Key];
                            });
                        return true;
                    }
                case "uspprgetempadvance":
                    {
                        // (@EntryDate, @EmpID, @PKID): the advances a monthly salary entry may deduct (dsMonthlySalary's SalaryHeadTrn,
                        // then EmpAdvanceDtl): those given by the entry's date with something left after what other entries deducted
                        // (PreviousAmount), and those it deducts itself; each to deduct as the entry saved it, else unticked with all
                        // that is left; what is left in all as EmpAdvance. No row when nothing is.
                        long entry = ToLong(val("PKID"));
                        var lines = Advances(ToLong(val("EmpID")), DateOf(val("EntryDate")), entry).Where(x => x.Left > 0 || x.Own != null).ToList();
                        var head = new DataTable("SalaryHeadTrn"); head.Columns.Add("EmpAdvance", typeof(decimal));
                        if (lines.Count > 0) head.Rows.Add(lines.Sum(x => x.Left));
                        t.Table(head); t.Done(done, 0x11, head.Rows.Count);
                        var r = new DataTable("EmpAdvanceDtl");
                        foreach (var c in "FKAttnID FKAdvanceID Checked AdvanceDate AdvanceAmount DeductAmount PreviousAmount Remarks".Split(' '))
                            r.Columns.Add(c, c.StartsWith("FK") ? typeof(long) : c == "Checked" ? typeof(bool) : c == "AdvanceDate" ? typeof(DateTime) : c == "Remarks" ? typeof(string) : typeof(decimal));
                        Func<DataRow, string, object> own = (d, c) => d != null && d.Table.Columns.Contains(c) ? d[c] : DBNull.Value;
                        foreach (var x in lines)
                            r.Rows.Add(entry, x.Id, TypeInfo.ToBool(own(x.Own, "Checked")), x.Date, x.Amount, x.Own != null ? Cast(own(x.Own, "DeductAmount"), typeof(decimal)) : x.Left, x.Before, TypeInfo.Text(own(x.Own, "Remarks")));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspprgetloanbalbyid":
                    // (@EmpID): what the employee's advances leave to deduct, as Column1 (the attendance's total advance).
                    TranScalar("Column1", Advances(ToLong(val("EmpID")), DateTime.MaxValue, 0).Sum(x => x.Left));
                    return true;
                case "uspprsalheaddtlgetbyid":
                    {
                        // (@SalHeadID): the salary head, whose formula, value and type the attendance's line takes.
                        var tb = Master("SalHead");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == ToLong(val("SalHeadID"))));
                        return true;
                    }
                case "uspprsalsturdtlsgetbyid":
                    {
                        // (@PKSalSturID): the salary structure's heads (tblPRSalStur_Dtl, tied to it by FKSalSturID or FKID).
                        var tb = Table("tblPRSalStur_Dtl");
                        long id = ToLong(val("PKSalSturID"));
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => ToLong(r["FKSalSturID"]) == id || ToLong(r["FKID"]) == id).OrderBy(r => ToLong(r["SrNo"])));
                        return true;
                    }
                case "uspcheckduplicateadvanceentry":
                case "uspcheckduplicatetaxperiod":
                    {
                        // (@TableName, @ColumnName, @ColumnValue, @ColumnName1, @ColumnValue1, @MainID, @MainValue): the rows holding both
                        // values (a date column by its day: an advance's employee and date, a VAT payment's tax period) other than the
                        // row whose @MainID column is @MainValue (blAdvanceEntry, blVatPayments.blCheckDuplicate).
                        var tb = Table(text("TableName"));
                        Func<DataRow, string, bool> same = (r, i) =>
                        {
                            var c = tb.Columns[text("ColumnName" + i)];
                            return c != null && !(r[c] is DBNull) && (c.DataType == typeof(DateTime) ? DateOf(r[c]).Date == DateOf(val("ColumnValue" + i)).Date
                                : string.Equals(TypeInfo.Text(r[c]).Trim(), text("ColumnValue" + i).Replace("''", "'"), StringComparison.OrdinalIgnoreCase));
                        };
                        Result(tb, tb.Rows.Cast<DataRow>().Where(r => same(r, "") && same(r, "1") && !(tb.Columns.Contains(text("MainID")) && TypeInfo.Text(r[text("MainID")]) == text("MainValue"))));
                        return true;
                    }
                case "uspprgetgrosssalbyemp":
                    {
                        // (@EmpID, @MonthID, @Salyear, @Leaveded -> @OutParam): the gross of the employee's salary structure for a month
                        // with @Leaveded days deducted, as the monthly salary works it out (blCalcSalary: a 30-day month, the basic for
                        // the days paid, and the earnings: formula 0 a share of that basic, 1 per day (type 1) paid for those days, 3 a
                        // share of the CTC for those days); the attendance screen checks its heads' gross criteria against it.
                        var stur = Table("tblPRSalStur_Mas");
                        var st = stur.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(r["FKEmpID"]) == ToLong(val("EmpID")));
                        Func<DataRow, string, decimal> dec = (r, c) => r[c] is DBNull ? 0m : (decimal)Cast(r[c], typeof(decimal));
                        decimal days = 30 - (decimal)Cast(val("Leaveded") ?? 0m, typeof(decimal)), gross = 0;
                        if (st != null)
                        {
                            decimal basic = dec(st, "SalBasic") / 30 * days, ctc = dec(st, "SalCTC");
                            gross = basic;
                            foreach (DataRow h in Table("tblPRSalStur_Dtl").Rows.Cast<DataRow>().Where(h => (ToLong(h["FKSalSturID"]) == ToLong(st[Pk(stur)]) || ToLong(h["FKID"]) == ToLong(st[Pk(stur)])) && ToLong(h["SalHeadType"]) == 1))
                            {
                                long f = ToLong(h["SalHeadFormula"]);
                                gross += f == 0 ? dec(h, "SalHeadValue") * basic / 100 : f == 1 ? dec(h, "SalHeadValue") / 30 * days : f == 3 ? dec(h, "SalHeadValue") * ctc / 30 * days / 100 : 0;
                            }
                        }
                        SetOut(arg, "OutParam", Math.Round(gross, 2));
                        return true;
                    }
                case "uspprempattdtlrpt":
                    {
                        // (@AttID): the attendance entry as printed after its save: the entry (with its employee's name), then its heads.
                        var tr = Trans.First(x => x.Aliases.Contains("PRLF"));
                        long id = ToLong(val("AttID"));
                        var main = TranTable(tr, "Transaction", true);
                        Emit(main, main.Rows.Cast<DataRow>().Where(r => ToLong(r[tr.Key]) == id));
                        var heads = TranTable(tr, "SaleHead", false) ?? main.Clone();
                        Emit(heads, heads.Columns.Contains(tr.Link) ? heads.Rows.Cast<DataRow>().Where(r => ToLong(r[tr.Link]) == id) : new DataRow[0]);
                        return true;
                    }
                case "uspfilteremployee":
                    {
                        // (@Region, @Area, @Station, @Locality, @Department: lists of ids, "" for any): the employees of the ticked
                        // regions and areas (through their locality), stations, localities and departments, each unticked (Selected)
                        // before its name, for the payroll reports' employee filter.
                        var emp = Master("Employee");
                        var loc = Master("Locality");
                        Func<string, List<long>> ids = k => text(k).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        Func<List<long>, long, bool> fits = (l, v) => l.Count == 0 || l.Contains(v);
                        Func<DataRow, string, long> up = (r, c) => { var l = loc.Rows.Cast<DataRow>().FirstOrDefault(x => ToLong(x[Pk(loc)]) == ToLong(r["FKLocalityID"])); return l == null ? 0 : ToLong(l[c]); };
                        var r1 = new DataTable("Table");
                        r1.Columns.Add("PKEmpID", typeof(long)); r1.Columns.Add("Selected", typeof(bool)); r1.Columns.Add("Employee", typeof(string)); r1.Columns.Add("Code", typeof(string));
                        foreach (DataRow e in emp.Rows.Cast<DataRow>().Where(e => fits(ids("Station"), ToLong(e["FKStationID"])) && fits(ids("Locality"), ToLong(e["FKLocalityID"])) && fits(ids("Department"), ToLong(e["FKDeptID"]))
                            && fits(ids("Area"), up(e, "FKAreaID")) && fits(ids("Region"), up(e, "FKRegionID"))).OrderBy(e => TypeInfo.Text(e["Employee"])))
                            r1.Rows.Add(e[Pk(emp)], false, e["Employee"], e["Code"]);
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspgetvatpaymentdata":
                    {
                        // (@FromDate, @ToDate): the VAT deposited for the tax periods within those dates (tblVATPayment_Dtl), by deposit date,
                        // which the VAT returns print (challan, deposit date, bank branch, amount).
                        var tb = Master("VATPayment");
                        DateTime from = DateOf(val("FromDate")).Date, to = DateOf(val("ToDate")).Date;
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => DateOf(r["TaxPeriodFromDate"]).Date >= from && DateOf(r["TaxPeriodToDate"]).Date <= to).OrderBy(r => DateOf(r["DepositDate"])));
                        return true;
                    }
                case "uspproductmerge":
                    {
                        // (@AddData: rows of FKProdIDOld, FKProdIDNew; @No): each old product merged into the new one: every row that
                        // refers to it (FKProdID) then refers to the new one, and the old product goes.
                        var prod = Master("Product");
                        foreach (DataRow pair in ReadRows(text("AddData")).Tables.Cast<DataTable>().SelectMany(x => x.Rows.Cast<DataRow>()).Where(x => x.Table.Columns.Contains("FKProdIDOld")))
                        {
                            long from = ToLong(pair["FKProdIDOld"]), to = ToLong(pair["FKProdIDNew"]);
                            if (from <= 0 || to <= 0 || from == to) continue;
                            foreach (DataTable tb in Db.Tables) if (tb.Columns.Contains("FKProdID")) foreach (DataRow r in tb.Rows) if (ToLong(r["FKProdID"]) == from) r["FKProdID"] = to;
                            foreach (var r in prod.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(prod)]) == from).ToList()) prod.Rows.Remove(r);
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC5);
                        return true;
                    }
                case "uspchangevalues":
                    {
                        // (@tblName, @ColumnName, @OldValue, @NewValue, @IsColInt, @StrProduct, @StrCategory): the column's old value made
                        // the new one in the table's rows, of the products and categories listed when lists are given (System
                        // Maintenance's change of a brand, category, ...).
                        var tb = Table(text("tblName"));
                        var c = tb.Columns[text("ColumnName")];
                        if (c == null) throw new SqlError(207, "Invalid column name '" + text("ColumnName") + "'.");
                        Func<string, List<long>> ids = k => text(k).Split(',').Select(x => ToLong(x)).Where(x => x > 0).ToList();
                        string pc = new[] { "PKProdID", "FKProdID" }.FirstOrDefault(tb.Columns.Contains);
                        var rows = tb.Rows.Cast<DataRow>().Where(r => string.Equals(TypeInfo.Text(r[c]).Trim(), text("OldValue"), StringComparison.OrdinalIgnoreCase)
                            && (ids("StrProduct").Count == 0 || pc == null || ids("StrProduct").Contains(ToLong(r[pc])))
                            && (ids("StrCategory").Count == 0 || !tb.Columns.Contains("FKProdCatgID") || ids("StrCategory").Contains(ToLong(r["FKProdCatgID"])))).ToList();
                        foreach (var r in rows) Set(r, c, val("NewValue"));
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspchangeuniqueid":
                    {
                        // (@OldValue, @NewValue, @FKProdID): the product's unique id renamed wherever it is kept (the unique ids and the
                        // entries' lines of them).
                        int k = 0;
                        foreach (DataTable tb in Db.Tables.Cast<DataTable>().Where(x => x.Columns.Contains("UniqueID") && x.Columns.Contains("FKProdID")))
                            foreach (DataRow r in tb.Rows)
                                if (ToLong(r["FKProdID"]) == ToLong(val("FKProdID")) && TypeInfo.Text(r["UniqueID"]).Trim() == text("OldValue")) { Set(r, tb.Columns["UniqueID"], val("NewValue")); k++; }
                        s.Store.Changed(Db); t.Done(done, 0x11, k, 0xC5);
                        return true;
                    }
                case "uspchangelot":
                    {
                        // (@ProdID, @OldLotID, @NewLotID, @LocationID -> @OutParam): the product's lines of the old lot at the location
                        // (0: any) take the new lot; @OutParam the count.
                        long k = 0;
                        foreach (var tr in Trans)
                            foreach (var tb in new[] { "Detail", "ReturnDtl" }.Select(e => TranTable(tr, e, false)).Where(x => x != null && x.Columns.Contains("FKLotID") && x.Columns.Contains("FKProdID")))
                                foreach (DataRow r in tb.Rows)
                                    if (ToLong(r["FKProdID"]) == ToLong(val("ProdID")) && ToLong(r["FKLotID"]) == ToLong(val("OldLotID"))
                                        && (ToLong(val("LocationID")) <= 0 || !tb.Columns.Contains("FKLocationID") || ToLong(r["FKLocationID"]) == ToLong(val("LocationID")))) { r["FKLotID"] = ToLong(val("NewLotID")); k++; }
                        SetOut(arg, "OutParam", k);
                        s.Store.Changed(Db);
                        return true;
                    }
                case "uspdeleteunusedlot":
                    {
                        // The lots no row of another table refers to (FKLotID) are removed.
                        var lots = Table("tblProdLot_Dtl");
                        var used = new HashSet<long>(Db.Tables.Cast<DataTable>().Where(x => x != lots && x.Columns.Contains("FKLotID")).SelectMany(x => x.Rows.Cast<DataRow>().Select(r => ToLong(r["FKLotID"]))));
                        var gone = lots.Rows.Cast<DataRow>().Where(r => !used.Contains(ToLong(r[Pk(lots)]))).ToList();
                        foreach (var r in gone) lots.Rows.Remove(r);
                        s.Store.Changed(Db); t.Done(done, 0x11, gone.Count, 0xC4);
                        return true;
                    }
                case "uspprodrateupdate":
                    {
                        // (@ProdID, @ApplyOn, @OldMRP, @OldSaleRate, @PurchaseRate, @NewMRP, @NewSaleRate): the new MRP and sale rate for the
                        // product's lots: all (A), those holding stock (S), those of the old rates (R), those of them holding stock (I).
                        var lots = Table("tblProdLot_Dtl");
                        string on = text("ApplyOn");
                        Func<DataRow, string, string, bool> same = (r, c, k) => (decimal)Cast(r[c] is DBNull ? 0m : r[c], typeof(decimal)) == (decimal)Cast(val(k) ?? 0m, typeof(decimal));
                        var rows = lots.Rows.Cast<DataRow>().Where(r => ToLong(r["FKProdID"]) == ToLong(val("ProdID"))
                            && (on == "A" || on == "S" || same(r, "MRP", "OldMRP") && same(r, "SaleRate", "OldSaleRate") && same(r, "PurchaseRate", "PurchaseRate"))
                            && (on == "A" || on == "R" || LotStock(ToLong(r[Pk(lots)]), 0, "TotalQty") > 0)).ToList();
                        foreach (var r in rows) { Set(r, lots.Columns["MRP"], val("NewMRP")); Set(r, lots.Columns["SaleRate"], val("NewSaleRate")); }
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspgetcustvendaccid":
                    {
                        // (@PartyName 'C'/'V', @PartyNameID): the customer's or vendor's posting account (FKPostingID, Account).
                        var tb = Master(text("PartyName") == "V" ? "Vendor" : "Customer");
                        var r1 = new DataTable("Table"); r1.Columns.Add("FKPostingID", typeof(long)); r1.Columns.Add("Account", typeof(string));
                        foreach (DataRow r in tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == ToLong(val("PartyNameID")))) r1.Rows.Add(ToLong(r["FKPostingID"]), "");
                        Lookup(r1, "FKPostingID", Master("Ledger"), "Account", "Account");
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspchangepostingaccupd":
                    {
                        // (@ChkBoxFlag, @PartyName 'C'/'V', @PartyNameID, @PostingAccID -> @OutParam): the party's posting account changed;
                        // with the flag, also that of the party's entries (the sales and receipts of a customer, the purchases and
                        // payments of a vendor: FKPostAccID). @OutParam 1 when the party is found.
                        bool vendor = text("PartyName") == "V";
                        long party = ToLong(val("PartyNameID"));
                        var tb = Master(vendor ? "Vendor" : "Customer");
                        var rows = tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == party).ToList();
                        foreach (var r in rows) Set(r, tb.Columns["FKPostingID"], val("PostingAccID"));
                        if (ToLong(val("ChkBoxFlag")) == 1)
                            foreach (var tr in Trans.Where(x => (vendor ? new[] { "Purchase", "PurCrNote", "Pay_" } : new[] { "Sales", "Rcpt" }).Any(x.Main.Contains)))
                            {
                                var main = TranTable(tr, "Transaction", false);
                                if (main != null && main.Columns.Contains("FKPostAccID"))
                                    foreach (DataRow r in main.Rows) if (OfParty(r, party, vendor)) Set(r, main.Columns["FKPostAccID"], val("PostingAccID"));
                            }
                        SetOut(arg, "OutParam", rows.Count > 0 ? 1L : 0L);
                        s.Store.Changed(Db);
                        return true;
                    }
                case "uspgetpursalesinvoicedtl":
                    {
                        // (@ID, @FromDate, @ToDate, @TrnType 'S'/'P', @PartyID, @UserLocation): a declaration form's bills: the party's
                        // sales (S) or purchase (P) invoices dated in the range, as Declare_Dtl lines, those the form keeps ticked.
                        var tr = Trans.First(x => x.Main == (text("TrnType") == "P" ? "tblPurchaseInv_Trn" : "tblSalesInv_Trn"));
                        var main = TranTable(tr, "Transaction", true);
                        var kept = Table("tblDeclare_Dtl").Rows.Cast<DataRow>().Where(r => ToLong(r["FKDecFormID"]) == ToLong(val("ID")) && ToLong(val("ID")) > 0).ToList();
                        var r1 = Table("tblDeclare_Dtl").Clone(); r1.TableName = "Declare_Dtl";
                        foreach (DataColumn c in r1.Columns) { c.AutoIncrement = false; c.ReadOnly = false; }
                        Func<DataRow, string, object> get = (r, c) => main.Columns.Contains(c) ? r[c] : DBNull.Value;
                        foreach (DataRow e in main.Rows.Cast<DataRow>().Where(e => OfParty(e, ToLong(val("PartyID")), text("TrnType") == "P") && InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate")))).OrderBy(e => DateOf(get(e, "EntryDate"))))
                        {
                            var k = kept.FirstOrDefault(r => ToLong(r["FKID"]) == ToLong(e[tr.Key]) && ToLong(r["FKSeriesID"]) == ToLong(get(e, "FKSeriesID")));
                            var sr = SeriesRow(ToLong(get(e, "FKSeriesID")));
                            var line = r1.NewRow();
                            foreach (var c in new[] { "FKDecFormID:", "FKSeriesID:FKSeriesID", "FKID:" + tr.Key, "InvNo:EntryNo", "InvDate:EntryDate", "InvAmount:NetAmt" }.Select(x => x.Split(':')))
                                Set(line, r1.Columns[c[0]], c[1] == "" ? val("ID") : get(e, c[1]));
                            line["Series"] = sr == null ? "" : sr["Series"];
                            line["Checked"] = k != null && TypeInfo.ToBool(k["Checked"]);
                            if (k != null) line["PKDeclareDtlID"] = k["PKDeclareDtlID"];
                            r1.Rows.Add(line);
                        }
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspfeedbackinsert":
                    // The feedback screen's save (blFeedback's SaveDataSP), kept in tblFeedbackInsert as usp<X>AddUpd keeps a master.
                    AddUpd("Feedback", arg);
                    return true;
                case "uspmasterlogdtl":
                    {
                        // (@DateFrom, @DateUpTo, @pUserID, @nUserID, @MasterID): the log of the masters' edits and deletes (tblMasterLog_Dtl)
                        // of those days, of the master table named (all for none) and by the user (0: any); @pUserID unapplied.
                        var tb = Master("MasterLog");
                        DateTime from = DateOf(val("DateFrom")).Date, to = DateOf(val("DateUpTo")).Date;
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => DateOf(r["DATE_MODIFIED"]).Date >= from && DateOf(r["DATE_MODIFIED"]).Date <= to
                            && (text("MasterID") == "" || text("MasterID") == "0" || TypeInfo.Text(r["TableName"]) == text("MasterID")) && (ToLong(val("nUserID")) <= 0 || ToLong(r["FKUserID"]) == ToLong(val("nUserID")))));
                        return true;
                    }
                case "uspletterdetailget":
                case "uspgetletter":
                    {
                        // The letters the text editor logged (tblLetterLog_dtl, with their document's FileName), all of them or the one
                        // of @PKLetterID, whose Remarks hold its text.
                        var tb = Master("LetterLog");
                        Emit(tb, tb.Rows.Cast<DataRow>().Where(r => !arg.ContainsKey("PKLetterID") || ToLong(r["PKLetterID"]) == ToLong(val("PKLetterID"))).OrderBy(r => DateOf(r["LetterDate"])),
                            r => Lookup(r, "FKDocumentID", Table("tblTextEditor_Mas"), "FileName", "FileName"));
                        return true;
                    }
                case "uspacccustvendorget":
                    {
                        // The accounts the customers ('C') and vendors ('V') post to, with the party (FKPostingID, Type, PKID, Party): the
                        // voucher export tells a party's ledger by it.
                        var r1 = new DataTable("Table");
                        r1.Columns.Add("FKPostingID", typeof(long)); r1.Columns.Add("Type", typeof(string)); r1.Columns.Add("PKID", typeof(long)); r1.Columns.Add("Party", typeof(string));
                        foreach (var f in new[] { "Customer:C", "Vendor:V" }.Select(x => x.Split(':')))
                        {
                            var tb = Master(f[0]);
                            foreach (DataRow r in tb.Rows) if (ToLong(r["FKPostingID"]) > 0) r1.Rows.Add(ToLong(r["FKPostingID"]), f[1], r[Pk(tb)], r[NameColumn(tb)]);
                        }
                        t.Table(r1); t.Done(done, 0x11, r1.Rows.Count);
                        return true;
                    }
                case "uspcrcardtypeaccountgetall":
                    {
                        // The ledger accounts the credit card types post to (FKPostingID): the receipt's account picker for card payments.
                        var acc = Master("Ledger");
                        var posted = Master("CrCard").Rows.Cast<DataRow>().Select(r => ToLong(r["FKPostingID"])).ToList();
                        Emit(acc, acc.Rows.Cast<DataRow>().Where(r => posted.Contains(ToLong(r[Pk(acc)]))).OrderBy(r => TypeInfo.Text(r["Account"])));
                        return true;
                    }
                case "uspgetdetail":
                    {
                        // (@AccountID, @LocationID): how many voucher lines post to the account at the location (the ledger's row by
                        // location may not go while any does).
                        var tr = Trans.First(x => x.Main == "tblVoucher_Trn");
                        var tb = TranTable(tr, "Detail", false);
                        Scalar("Count", tb == null ? 0L : tb.Rows.Cast<DataRow>().LongCount(r => ToLong(r["FKAccountID"]) == ToLong(val("AccountID")) && ToLong(r["FKLocationID"]) == ToLong(val("LocationID"))));
                        return true;
                    }
                case "uspgetexportprodcatg":
                    // The product categories as the export and import screen lays them out (its column list, its import's table).
                    Get("ProdCatg", arg);
                    return true;
                case "uspdynamicfrmmenuget":
                    // The dynamic forms of the menu (tblDynamicForm_Mas), for the user-defined form picker (cboUserDefineForm).
                    Get("DynamicForm", arg);
                    return true;
            }
            Match m;
            if ((m = Regex.Match(n, @"^usp(?<f>\w+)ImportRowNew$", RegexOptions.IgnoreCase)).Success)
            {
                // usp<X>ImportRowNew (@AddData): another branch's master row saved under its own key, as usp<X>AddUpd keeps a
                // row's given key (frmSetProdIDByAlias.ImportMasterData); the accounts' (Acc) are the ledger's.
                AddUpd(m.Groups["f"].Value.Equals("Acc", StringComparison.OrdinalIgnoreCase) ? "Ledger" : m.Groups["f"].Value, arg);
                return true;
            }
            return false;
        }

        /// <summary>Whether an entry is the party's: its FKPartyID (as the entry screens save it) or its FKCustomerID / FKVendorID.</summary>
        static bool OfParty(DataRow r, long party, bool vendor)
        {
            return new[] { "FKPartyID", vendor ? "FKVendorID" : "FKCustomerID" }.Any(c => r.Table.Columns.Contains(c) && ToLong(r[c]) == party);
        }

        class Advance { public long Id; public DateTime Date; public decimal Amount, Before, Left; public DataRow Own; }

        /// <summary>
        /// An employee's advances (tblPRAdv_Dtl) given up to a date, each with what the monthly salary entries other than one
        /// deducted of it (their ticked EmpAdvanceDtl lines: Before), what is left to deduct (Left) and that entry's own line (Own).
        /// </summary>
        List<Advance> Advances(long emp, DateTime upto, long entry)
        {
            var tr = Trans.First(x => x.Aliases.Contains("PRLF"));
            var adv = Master("AdvEntry");
            var ded = TranTable(tr, "EmpAdvanceDtl", false);
            Func<DataRow, string, decimal> amt = (r, c) => r.Table.Columns.Contains(c) && !(r[c] is DBNull) ? (decimal)Cast(r[c], typeof(decimal)) : 0m;
            Func<DataRow, bool> ticked = d => d.Table.Columns.Contains("Checked") && TypeInfo.ToBool(d["Checked"]);
            var lines = ded == null || !ded.Columns.Contains("FKAdvanceID") ? new List<DataRow>() : ded.Rows.Cast<DataRow>().ToList();
            var list = new List<Advance>();
            foreach (DataRow a in adv.Rows.Cast<DataRow>().Where(a => ToLong(a["FKEmpID"]) == emp && DateOf(a["AdvDt"]).Date <= upto.Date).OrderBy(a => DateOf(a["AdvDt"])))
            {
                var x = new Advance { Id = ToLong(a[Pk(adv)]), Date = DateOf(a["AdvDt"]), Amount = amt(a, "AdvAmount") };
                x.Own = entry <= 0 ? null : lines.FirstOrDefault(d => ToLong(d["FKAdvanceID"]) == x.Id && ToLong(d[tr.Link]) == entry);
                x.Before = lines.Where(d => ToLong(d["FKAdvanceID"]) == x.Id && ticked(d) && d != x.Own).Sum(d => amt(d, "DeductAmount"));
                x.Left = x.Amount - x.Before;
                list.Add(x);
            }
            return list;
        }
    }
}
