// Stands in for Microsoft SQL Server: the procedures that report the entries of the transactions (pending and status reports, check lists, the lists' views), with the behaviour their callers imply:
//   status:    uspGet<Sales|Purchase><Ord|Challan|Rtn|CrDrNote|DrCrNote>Status<Summary|Summry|Detail>   each order's, challan's
//              or return's lines against what later entries' lines took of them (ProcsInventory.cs' Taking; a return's also
//              what replacements took, ProcsSale.cs' Replaced; an order line cleared as the order verification clears it, all),
//              a credit or debit note's amount against what later entries settled of it: pending, partially adjusted or
//              adjusted (FrmPendingReports); uspPendingInvoiceDtlGet   the invoices still due (RcptDue); uspOrdReciveInfo,
//              uspSalesOrdReciveInfo, uspPurOrdClear, uspSalesOrdClear   the order lines against what was received, and their clear;
//              uspReturnStatusReport   the sales returns' lines against what later entries took of them, by the same rule;
//   check list: uspGetCheckList<Invoice|Return|Receipt|Payment|Cancel>Detail[DayWise], uspGetCheckListSeriesWiseTotal and
//              their uspGetPurchaseCheckList... twins   the entries of a period, time, number range, series, users and payment
//              mode, with their totals (frmDailyCheckList); uspSalesInvGetList, uspSalesCrNoteGetList, uspSalesOrdGetList   the
//              entries of a transaction (frmCheckListRpt); uspGetNoOfTranUserWise, uspGetTranDtlUserWise   the entries each user
//              made and changed (the activity log, tblActLog);
//   lists:     uspDateWiseListGet, uspMonthWiseListGet, uspCustWiseListGet   a transaction's entries by day, month or party
//              (FrmListBase); uspGetMissingEntryNo   the numbers missing in each series; uspGetDtlNotInTrn, uspGetTrnNotInDtl
//              lines without their entry, entries without lines; uspGetPointsOfID   a customer's points ledger up to an
//              invoice (and UspGetSysDefCompValues, the report header its print reads first); uspGetShortcutKeys   a screen's
//              shortcut keys (tblShortcutKey_Mas); uspTargetGetSalesInvDtl, uspTargetGetCustomerDtl, uspTargetGetAreaAllocationDtl
//              the sales lines a refer-by's target counts.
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
        bool ServeStatus(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            string op = n.ToLowerInvariant();
            var status = Regex.Match(op, "^uspget(sales|purchase)(ord|challan|rtn|crdrnote|drcrnote)status(summary|summry|detail)$");
            if (status.Success)
            {
                // (@FromDate, @ToDate, @All, @Pending, @Adjusted, @PartiallyAdjusted, @strFilterParty, @strFilterSeries: the ticked
                // ids): the entries of the family dated in the period, of those parties and series, each with its status
                // (Pending: nothing taken; Partially Adjusted; Adjusted: nothing left), those of the status asked (Pending or
                // Adjusted, with Partially Adjusted ticked the partial ones too; All: every one). A summary: a row an entry (TranName,
                // ID, FKSeriesID, EntryNo, EntryDate, the party, TaxAmt, NetAmt, Amount: what was taken of it, PendingAmt, Status);
                // a detail: a row a line and entry that took of it (the entry's <P>EntryNo, <P>EntryDate, party, TaxAmt, NetAmt,
                // <I>ID, <I>SrID, Status, <I>TranName; a note's RefNo, RefDate, VendorCrNoteAmt; the line's Product, Qty, AdjQty,
                // PendingQty; the taking entry's TranName, ID, FKSeriesID, EntryNo, EntryDate and Amount), as
                // blReports.MergingCommonRowsForDtlReport merges them.
                StatusReport(status.Groups[1].Value == "sales", status.Groups[2].Value, status.Groups[3].Value == "detail", arg);
                return true;
            }
            var check = Regex.Match(op, "^uspget(purchase)?checklist(invoice|return|receipt|payment|cancel)detail(daywise)?$|^uspget(purchase)?checklistserieswisetotal$");
            if (check.Success)
            {
                // (@FromDate, @ToDate, @FromTime, @ToTime: the time of day saved, @SIStartNo..@SIEndNo, @SRStartNo..@SREndNo: the
                // invoices' and returns' numbers, 0 for no bound, @SeriesFilter: the ticked series, @PymtMode, @RtnPymtMode: A all,
                // C cash, R credit, N none, @UserFilter: the ticked users; @RcptAcWise): CheckList describes each part.
                bool purchase = check.Groups[1].Success || check.Groups[4].Success;
                CheckList(purchase, check.Groups[2].Success ? check.Groups[2].Value : "serieswisetotal", check.Groups[3].Success, arg);
                return true;
            }
            switch (op)
            {
                case "uspsalesinvgetlist":
                case "uspsalescrnotegetlist":
                case "uspsalesordgetlist":
                    {
                        // (@TranName | @TranType: the alias, @FromDate, @ToDate, @PartyName, @SeriesFilter: ids, "0" or none for all,
                        // @FKUserID, [@FilterOnLastDate: only the entries of the last date that has some, @IsNext]): the entries of
                        // the alias dated in the period, of the party and series, by date and number, the key first (the check
                        // list's and the entry-wise list's rows), with the names of what they refer to and their party as
                        // Customer where they keep it as Party.
                        var tr = Trans.First(x => x.Aliases.Contains(op == "uspsalesinvgetlist" ? "SINV" : op == "uspsalesordgetlist" ? "SORD" : "SCRN"));
                        var main = TranTable(tr, "Transaction", true);
                        string alias = TypeInfo.Text(val("TranName") ?? val("TranType")).Trim(), name = TypeInfo.Text(val("PartyName")).Trim();
                        var series = Listed(val("SeriesFilter"));
                        if (series != null && series.All(x => ToLong(x) == 0)) series = null;
                        var rows = main.Rows.Cast<DataRow>().Where(e => (alias == "" || Alias(e) == alias) && InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate")))
                            && In(series, Get(e, "FKSeriesID")) && (name == "" || StatusParty(e).Equals(name, StringComparison.OrdinalIgnoreCase))).ToList();
                        if (TypeInfo.ToBool(val("FilterOnLastDate")) && rows.Count > 0) { var last = rows.Max(e => DateOf(Get(e, "EntryDate")).Date); rows = rows.Where(e => DateOf(Get(e, "EntryDate")).Date == last).ToList(); }
                        Emit(main, rows.OrderBy(e => DateOf(Get(e, "EntryDate")).Date).ThenBy(e => ToLong(Get(e, "EntryNo"))), r =>
                        {
                            if (!r.Columns.Contains("Customer")) r.Columns.Add("Customer", typeof(string));
                            foreach (DataRow x in r.Rows) if (TypeInfo.Text(x["Customer"]).Trim() == "") x["Customer"] = StatusParty(x);
                        });
                        return true;
                    }
                case "uspgetnooftranuserwise":
                case "uspgettrandtluserwise":
                    {
                        // (@FilterUser: the ticked users, @FromDate, @ToDate; the detail's @IsCreatedRecord: true created, false
                        // changed, null both, @StrTranName: the transactions' names, each padded, comma-separated, @userID: one user,
                        // 0 any): what each user did to the entries dated in the period (UserWork). The count: a row a user (PKUserID,
                        // UserName) with two columns a transaction that has any, "<TranName>.Created" and "<TranName>.Modified"; the
                        // detail: a row an entry and deed (FKUserID, UserName, SRNo, TranName, TranAlias, FKSeriesID, FKID, EntryNo,
                        // EntryDate, the party, NetAmt, Action, DATE_MODIFIED).
                        var users = Table("tblEmpUser_Mas");
                        var ticked = Listed(val("FilterUser"));
                        var work = UserWork(DateOf(val("FromDate")), DateOf(val("ToDate"))).Where(w => In(ticked, w.Item1)).ToList();
                        var r = new DataTable("Table");
                        if (op == "uspgetnooftranuserwise")
                        {
                            r.Columns.Add("PKUserID", typeof(long)); r.Columns.Add("UserName", typeof(string));
                            var trans = work.Select(w => w.Item3).Distinct().OrderBy(x => x).ToList();
                            foreach (var x in trans) { r.Columns.Add(x + ".Created", typeof(int)); r.Columns.Add(x + ".Modified", typeof(int)); }
                            foreach (DataRow u in users.Rows.Cast<DataRow>().Where(u => In(ticked, u[Pk(users)])).OrderBy(u => TypeInfo.Text(u["UserName"])))
                            {
                                var row = r.NewRow(); row["PKUserID"] = u[Pk(users)]; row["UserName"] = u["UserName"];
                                foreach (var x in trans)
                                    foreach (var deed in new[] { "Created", "Modified" })
                                        row[x + "." + deed] = work.Count(w => w.Item1 == ToLong(u[Pk(users)]) && w.Item3 == x && w.Item2 == deed);
                                r.Rows.Add(row);
                            }
                        }
                        else
                        {
                            var names = TypeInfo.Text(val("StrTranName")).Split(',').Select(x => x.Trim().Trim('\'').Trim()).Where(x => x != "").ToList();
                            long one = ToLong(val("userID"));
                            object created = val("IsCreatedRecord");
                            foreach (var c in new[] { "FKUserID", "UserName", "SRNo", "TranName", "TranAlias", "FKSeriesID", "FKID", "EntryNo", "EntryDate", "Party", "NetAmt", "Action", "DATE_MODIFIED" })
                                r.Columns.Add(c, c == "SRNo" ? typeof(int) : c.StartsWith("FK") ? typeof(long) : c.EndsWith("Date") || c == "DATE_MODIFIED" ? typeof(DateTime) : c == "NetAmt" ? typeof(decimal) : typeof(string));
                            int no = 0;
                            foreach (var w in work.Where(w => (one <= 0 || w.Item1 == one) && (names.Count == 0 || names.Contains(w.Item3, StringComparer.OrdinalIgnoreCase))
                                && (created == null || created is DBNull || (w.Item2 == "Created") == TypeInfo.ToBool(created))).OrderBy(w => w.Item1).ThenBy(w => w.Item3).ThenBy(w => w.Item5))
                            {
                                var u = Row(users, w.Item1);
                                r.Rows.Add(w.Item1, u == null ? "" : u["UserName"], ++no, w.Item3, Alias(w.Item4), ToLong(Get(w.Item4, "FKSeriesID")), ToLong(w.Item4[Pk(w.Item4.Table)]),
                                    EntryName(w.Item4), Get(w.Item4, "EntryDate"), StatusParty(w.Item4), Num(Get(w.Item4, "NetAmt")), w.Item2, w.Item5);
                            }
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspmonthwiselistget":
                case "uspdatewiselistget":
                case "uspcustwiselistget":
                    {
                        // (@tblName, @TranAlias, [@Month, @Year: the month drilled into, "" for the whole period], [@ColumnName: the
                        // table's key], @FromDate, @ToDate, @SeriesFilter: ids, "0" for all): the entries of the alias (its family's
                        // table, else @tblName) dated in the period, counted (NoOfEntries) and summed (NetAmt) by month (YearID,
                        // MonthID, MonthName left for blView to name), by day (Date) or by party (Customer, or Vendor for a
                        // purchase's, payment's), in that order.
                        string alias = TypeInfo.Text(val("TranAlias")).Trim();
                        var tr = Trans.FirstOrDefault(x => x.Aliases.Contains(alias));
                        var main = tr != null ? TranTable(tr, "Transaction", false) : Named(val("tblName"));
                        var series = Listed(val("SeriesFilter"));
                        if (series != null && series.All(x => ToLong(x) == 0)) series = null;
                        long month = ToLong(val("Month")), year = ToLong(val("Year"));
                        var rows = main == null ? new List<DataRow>() : main.Rows.Cast<DataRow>().Where(e => (alias == "" || Alias(e) == alias) && In(series, Get(e, "FKSeriesID"))
                            && InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate"))) && (month <= 0 || DateOf(Get(e, "EntryDate")).Month == month && DateOf(Get(e, "EntryDate")).Year == year)).ToList();
                        Func<DataRow, decimal> amount = e => new[] { "NetAmt", "TotalAmt", "VoucherAmt" }.Select(c => Get(e, c)).Where(v => !(v is DBNull)).Select(Num).FirstOrDefault();
                        var r = new DataTable("Table");
                        IEnumerable<IGrouping<object, DataRow>> groups;
                        if (op == "uspmonthwiselistget")
                        {
                            r.Columns.Add("YearID", typeof(int)); r.Columns.Add("MonthID", typeof(int)); r.Columns.Add("MonthName", typeof(string));
                            groups = rows.GroupBy(e => (object)(DateOf(Get(e, "EntryDate")).Year * 100 + DateOf(Get(e, "EntryDate")).Month)).OrderBy(g => (int)g.Key);
                        }
                        else if (op == "uspdatewiselistget")
                        {
                            r.Columns.Add("Date", typeof(DateTime));
                            groups = rows.GroupBy(e => (object)DateOf(Get(e, "EntryDate")).Date).OrderBy(g => (DateTime)g.Key);
                        }
                        else
                        {
                            r.Columns.Add(alias.StartsWith("P") && alias != "PYMT" || alias == "PYMT" ? "Vendor" : "Customer", typeof(string));
                            groups = rows.GroupBy(e => (object)StatusParty(e)).OrderBy(g => (string)g.Key);
                        }
                        r.Columns.Add("NoOfEntries", typeof(int)); r.Columns.Add("NetAmt", typeof(decimal));
                        foreach (var g in groups)
                        {
                            var key = op == "uspmonthwiselistget" ? new object[] { (int)g.Key / 100, (int)g.Key % 100, "" } : new[] { g.Key };
                            r.Rows.Add(key.Concat(new object[] { g.Count(), g.Sum(amount) }).ToArray());
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetmissingentryno":
                    {
                        // (@AddData: the series' data set, its rows ticked CheckIt, all of them where none says): for each series, the
                        // numbers from 1 to its last entry's that no entry of it holds, a row each (PKSeriesID, Series, TranName,
                        // TranAlias, EntryNo as text, which blSeriesMaster joins a series' numbers into), by series and number.
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        var picked = x.Tables.Count == 0 ? new List<DataRow>() : x.Tables[0].Rows.Cast<DataRow>()
                            .Where(s => !s.Table.Columns.Contains("CheckIt") || TypeInfo.ToBool(s["CheckIt"])).ToList();
                        var r = new DataTable("Table");
                        r.Columns.Add("PKSeriesID", typeof(long)); foreach (var c in new[] { "Series", "TranName", "TranAlias", "EntryNo" }) r.Columns.Add(c, typeof(string));
                        foreach (var sid in picked.Select(s => ToLong(Get(s, "PKSeriesID")) > 0 ? ToLong(s["PKSeriesID"]) : ToLong(Get(s, "PKID"))).Where(s => s > 0).Distinct().OrderBy(s => s))
                        {
                            var tb = EntryTable(sid);
                            if (tb == null) continue;
                            var held = new HashSet<long>(tb.Rows.Cast<DataRow>().Where(e => ToLong(e["FKSeriesID"]) == sid).Select(e => ToLong(e["EntryNo"])));
                            var sr = SeriesRow(sid);
                            long top = held.Count == 0 ? 0 : held.Max();
                            for (long no = 1; no < top; no++)
                                if (!held.Contains(no)) r.Rows.Add(sid, sr["Series"], SeriesTranName(sid), SeriesAlias(sid), no.ToString());
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetdtlnotintrn":
                case "uspgettrnnotindtl":
                    {
                        // ([@FKProdID]: one product, 0 or none for all): the lines whose entry no longer is (their table and the entry
                        // they name), of the product's lines; the entries (neither drafts nor cancelled) of a family whose lines hold
                        // products but that hold no line (their transaction and number). System Maintenance and a product's recalculation
                        // list each row as "first -> second".
                        long prod = ToLong(val("FKProdID"));
                        var r = new DataTable("Table");
                        r.Columns.Add(op == "uspgetdtlnotintrn" ? "TableName" : "TranName", typeof(string)); r.Columns.Add(op == "uspgetdtlnotintrn" ? "ID" : "EntryNo", typeof(string));
                        foreach (var tr in Trans)
                        {
                            DataTable main = TranTable(tr, "Transaction", false), lines = TranTable(tr, "Detail", false);
                            if (main == null || lines == null || !lines.Columns.Contains("FKProdID")) continue;
                            var ids = new HashSet<long>(main.Rows.Cast<DataRow>().Select(e => ToLong(e[tr.Key])));
                            var used = new HashSet<long>(lines.Rows.Cast<DataRow>().Select(l => ToLong(l[tr.Link])));
                            if (op == "uspgetdtlnotintrn")
                                foreach (var id in lines.Rows.Cast<DataRow>().Where(l => !ids.Contains(ToLong(l[tr.Link])) && (prod <= 0 || ToLong(l["FKProdID"]) == prod)).Select(l => ToLong(l[tr.Link])).Distinct())
                                    r.Rows.Add(lines.TableName, id.ToString());
                            else
                                foreach (var e in Entries(tr).Where(e => !used.Contains(ToLong(e[tr.Key]))))
                                    r.Rows.Add(SeriesTranName(ToLong(Get(e, "FKSeriesID"))), EntryName(e));
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetpointsofid":
                    {
                        // (@FKSeriesID, @FKID: the sales invoice printed, @FKCustomerID): the customer's points ledger up to that
                        // invoice: its opening (the points its earlier invoices gave less those they redeemed, and its adjustments
                        // made before this invoice was saved), this invoice's points earned and redeemed, and the closing; a row each
                        // (Particulars, EntryNo, EntryDate, Earned, Redeemed, Balance). No customer: no row.
                        long customer = ToLong(val("FKCustomerID")), id = ToLong(val("FKID")), sr = ToLong(val("FKSeriesID"));
                        var tr = Trans.First(x => x.Aliases.Contains("SINV"));
                        var invoices = Entries(tr, "SINV").Where(e => ToLong(Get(e, "FKPartyID")) == customer).ToList();
                        var self = TranTable(tr, "Transaction", true).Rows.Cast<DataRow>().FirstOrDefault(e => ToLong(e[tr.Key]) == id && ToLong(Get(e, "FKSeriesID")) == sr);
                        Func<DataRow, bool> before = e => self == null || DateOf(Get(e, "EntryDate")).Date < DateOf(Get(self, "EntryDate")).Date
                            || DateOf(Get(e, "EntryDate")).Date == DateOf(Get(self, "EntryDate")).Date && ToLong(e[tr.Key]) < id;
                        var adj = Db.Tables.Contains("tblPointsAdj_Mas") ? Db.Tables["tblPointsAdj_Mas"].Rows.Cast<DataRow>().Where(a => ToLong(a["FKCustomerID"]) == customer
                            && (self == null || !(Get(self, "DATE_MODIFIED") is DateTime) || DateOf(a["DATE_MODIFIED"]) <= (DateTime)self["DATE_MODIFIED"])).ToList() : new List<DataRow>();
                        decimal opening = invoices.Where(e => e != self && before(e)).Sum(e => Num(Get(e, "Points")) - Num(Get(e, "RedumpPoints"))) + adj.Sum(a => Num(a["Points"]));
                        var r = new DataTable("Table");
                        r.Columns.Add("Particulars", typeof(string)); r.Columns.Add("EntryNo", typeof(string)); r.Columns.Add("EntryDate", typeof(DateTime));
                        foreach (var c in new[] { "Earned", "Redeemed", "Balance" }) r.Columns.Add(c, typeof(decimal));
                        if (customer > 0)
                        {
                            decimal earned = self == null ? 0 : Num(Get(self, "Points")), redeemed = self == null ? 0 : Num(Get(self, "RedumpPoints"));
                            r.Rows.Add("Opening", "", DBNull.Value, 0m, 0m, opening);
                            if (self != null) r.Rows.Add("This Invoice", EntryName(self), Get(self, "EntryDate"), earned, redeemed, opening + earned - redeemed);
                            r.Rows.Add("Closing", "", DBNull.Value, earned, redeemed, opening + earned - redeemed);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetshortcutkeys":
                    {
                        // (@FormType: T a transaction's screen, @TrnType, @Tag: the screen's form id): the shortcut keys the table
                        // keeps for that kind of screen (tblShortcutKey_Mas; a row whose TrnType or Tag is empty is every screen's),
                        // Name and ShortcutKey, in their order.
                        var tb = Table("tblShortcutKey_Mas");
                        Func<DataRow, string, bool> fits = (x, c) => TypeInfo.Text(x[c]).Trim() == "" || TypeInfo.Text(x[c]).Trim().Equals(TypeInfo.Text(val(c)).Trim(), StringComparison.OrdinalIgnoreCase);
                        var r = new DataTable("Table"); r.Columns.Add("Name", typeof(string)); r.Columns.Add("ShortcutKey", typeof(string));
                        foreach (var x in tb.Rows.Cast<DataRow>().Where(x => fits(x, "FormType") && fits(x, "TrnType") && fits(x, "Tag")).OrderBy(x => ToLong(x["SrNo"])).ThenBy(x => ToLong(x[Pk(tb)])))
                            r.Rows.Add(x["Name"], x["ShortcutKey"]);
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetsysdefcompvalues":
                    {
                        // ([@FKLocationID]): a print's report header (blGeneral.blGetReportsHeader, which every entry's print reads
                        // before it, and the points ledger, are printed): one row, the system defaults' values by their key
                        // (tblSysDefault's SysDefKey, SysDefValue), and the columns of the location printed at (tblLoc_Mas) where none
                        // of that name is there already.
                        var r = new DataTable("Table");
                        var row = new List<object>();
                        foreach (var d in Table("tblSysDefault").Rows.Cast<DataRow>().GroupBy(d => TypeInfo.Text(d["SysDefKey"]).Trim()).Where(g => g.Key != ""))
                        { r.Columns.Add(d.Key, typeof(string)); row.Add(TypeInfo.Text(d.First()["SysDefValue"])); }
                        var loc = Row(Table("tblLoc_Mas"), val("FKLocationID"));
                        if (loc != null)
                            foreach (DataColumn c in loc.Table.Columns.Cast<DataColumn>().Where(c => !r.Columns.Contains(c.ColumnName)))
                            { r.Columns.Add(c.ColumnName, c.DataType); row.Add(loc[c]); }
                        r.Rows.Add(row.ToArray());
                        t.Table(r); t.Done(done, 0x11, 1);
                        return true;
                    }
                case "usptargetgetsalesinvdtl":
                case "usptargetgetcustomerdtl":
                case "usptargetgetareaallocationdtl":
                    {
                        // (@FKReferByID, @BasisFlag: N product, M marketing group, C category, B brand, P product name, @FromDate, @ToDate,
                        // @FKProdID, @FKMktGroupID, @FKProdCatgID, @Brand, @Product): the lines of the sales invoices dated in the period
                        // that the refer-by's target counts: invoices it is named on (SalesInvDtl: FKReferByID1..3), of customers it
                        // refers (CustomerDtl: the customer's FKReferByID), or of customers placed where it is allotted (AreaAllocationDtl:
                        // tblAreaAllocation_Mas' region, area or locality, in its dates, of its marketing group where it names one); of
                        // the basis' product, group, category, brand or name; a row a line: Qty (first unit), QtyUnit, QtyUnitDesc,
                        // ProdConv1 and its worth at each rate (BillingAmt: its own amount, SalesAmt, TradeAmt, DistributionAmt,
                        // PurchaseAmt, MRPAmt, CostAmt).
                        long refer = ToLong(val("FKReferByID"));
                        string basis = TypeInfo.Text(val("BasisFlag")).Trim();
                        var prods = Table("tblProd_Mas");
                        var customers = Master("Customer");
                        var allotted = Table("tblAreaAllocation_Mas").Rows.Cast<DataRow>().Where(a => ToLong(a["FKReferID"]) == refer).ToList();
                        var tr = Trans.First(x => x.Aliases.Contains("SINV"));
                        var lines = TranTable(tr, "Detail", true);
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "FKProdID", "EntryNo" }) r.Columns.Add(c, c == "EntryNo" ? typeof(string) : typeof(long));
                        r.Columns.Add("Qty", typeof(decimal)); r.Columns.Add("QtyUnit", typeof(string)); r.Columns.Add("QtyUnitDesc", typeof(string)); r.Columns.Add("ProdConv1", typeof(decimal));
                        var worth = new[] { "BillingAmt", "SalesAmt", "TradeAmt", "DistributionAmt", "PurchaseAmt", "MRPAmt", "CostAmt" };
                        foreach (var c in worth) r.Columns.Add(c, typeof(decimal));
                        foreach (var e in Entries(tr, "SINV").Where(e => InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate")))))
                        {
                            var cust = Row(customers, Get(e, "FKPartyID"));
                            bool counts = op == "usptargetgetsalesinvdtl" ? new[] { "1", "2", "3" }.Any(i => ToLong(Get(e, "FKReferByID" + i)) == refer)
                                : op == "usptargetgetcustomerdtl" ? cust != null && ToLong(Get(cust, "FKReferByID")) == refer
                                : cust != null && allotted.Any(a => (!(a["DateFrom"] is DateTime) || (DateTime)a["DateFrom"] <= DateOf(Get(e, "EntryDate")).Date)
                                    && (!(a["DateUpto"] is DateTime) || (DateTime)a["DateUpto"] >= DateOf(Get(e, "EntryDate")).Date)
                                    && Place(cust).Zip(new[] { "FKRegionID", "FKAreaID", "FKLocalityID" }, (p, c) => ToLong(a[c]) <= 0 || ToLong(p) == ToLong(a[c])).All(ok => ok)
                                    && new[] { "FKRegionID", "FKAreaID", "FKLocalityID" }.Any(c => ToLong(a[c]) > 0));
                            if (!counts) continue;
                            foreach (var l in lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == ToLong(e[tr.Key])))
                            {
                                var p = Row(prods, Get(l, "FKProdID"));
                                if (p == null || op == "usptargetgetareaallocationdtl" && !allotted.Any(a => ToLong(a["FKMktGroupID"]) <= 0 || ToLong(a["FKMktGroupID"]) == ToLong(p["FKMktGroupID"]))) continue;
                                bool match = basis == "N" ? ToLong(p[Pk(prods)]) == ToLong(val("FKProdID")) : basis == "M" ? ToLong(p["FKMktGroupID"]) == ToLong(val("FKMktGroupID"))
                                    : basis == "C" ? ToLong(p["FKProdCatgID"]) == ToLong(val("FKProdCatgID")) : basis == "B" ? TypeInfo.Text(p["Brand"]).Trim().Equals(TypeInfo.Text(val("Brand")).Trim(), StringComparison.OrdinalIgnoreCase)
                                    : basis == "P" && TypeInfo.Text(p["Product"]).Trim().Equals(TypeInfo.Text(val("Product")).Trim(), StringComparison.OrdinalIgnoreCase);
                                if (!match) continue;
                                decimal qty = LineQty(l);
                                Func<string, decimal> at = c => qty * (Num(Get(l, c)) != 0 ? Num(Get(l, c)) : Num(Get(p, c)));
                                r.Rows.Add(p[Pk(prods)], EntryName(e), qty, "1", TypeInfo.Text(p["Unit1"]), Num(p["ProdConv1"]),
                                    Num(Get(l, "TotalAftDisc")) != 0 ? Num(Get(l, "TotalAftDisc")) : qty * Num(Get(l, "Rate")), at("SaleRate"), at("TradeRate"), at("DistributionRate"), at("PurchaseRate"), at("MRP"), at("CostRate"));
                            }
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usppendinginvoicedtlget":
                    {
                        // (@FromDate, @ToDate, @TrnType: S sales, P purchase, @PartyFilter: the ticked parties, @UserLocation: the user's
                        // locations): the invoices dated in the period, of those parties and locations, still due (RcptDue: their net
                        // amount less what receipts' or payments' lines paid of them), oldest first: InvoiceNo, EntryDate, the party,
                        // NetAmt, PaidAmt, DueAmt, DueDays (to @ToDate), ID, FKSeriesID.
                        bool sales = TypeInfo.Text(val("TrnType")).Trim() != "P";
                        var tr = Trans.First(x => x.Aliases.Contains(sales ? "SINV" : "PINV"));
                        var parties = Listed(val("PartyFilter"));
                        var locations = Ids(val("UserLocation"));
                        DateTime to = DateOf(val("ToDate"));
                        var r = new DataTable("Table");
                        r.Columns.Add("InvoiceNo", typeof(string)); r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add(sales ? "Customer" : "Vendor", typeof(string));
                        foreach (var c in new[] { "NetAmt", "PaidAmt", "DueAmt" }) r.Columns.Add(c, typeof(decimal));
                        r.Columns.Add("DueDays", typeof(int)); r.Columns.Add("ID", typeof(long)); r.Columns.Add("FKSeriesID", typeof(long));
                        foreach (var e in Entries(tr, sales ? "SINV" : "PINV").Where(e => InPeriod(e, DateOf(val("FromDate")), to) && In(parties, Get(e, "FKPartyID"))
                            && (locations.Count == 0 || ToLong(Get(e, "FKLocationID")) <= 0 || locations.Contains(ToLong(Get(e, "FKLocationID"))))).OrderBy(e => DateOf(Get(e, "EntryDate"))).ThenBy(e => ToLong(Get(e, "EntryNo"))))
                        {
                            long id = ToLong(e[tr.Key]), sr = ToLong(Get(e, "FKSeriesID"));
                            decimal due = RcptDue(id, sr), net = Num(Get(e, "NetAmt"));
                            if (due <= 0) continue;
                            r.Rows.Add(EntryName(e), Get(e, "EntryDate"), StatusParty(e), net, net - due, due, to == DateTime.MinValue ? 0 : (int)(to.Date - DateOf(Get(e, "EntryDate")).Date).TotalDays, id, sr);
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspordreciveinfo":
                case "uspsalesordreciveinfo":
                    {
                        // (@fromDate, @toDate, @ProductFilter, @SeriesFilter, @VendorFilter: the ticked ids, @IsEqualOrder, @IsMoreReceive,
                        // @IsLessReceive, @IsPendingOrder): the lines of the purchase (sales) orders dated in the period, of those
                        // products, series and parties, not cleared, against what the entries that took them received (delivered):
                        // OrderQty1, RecievedQty1, AddLess (what is still to come, less than 0 for more received) and Add/Less, those of
                        // the kinds ticked (equal, more, less, nothing yet; every line when none is), with Select for the clear, the
                        // order (FKID, as the screens' double-click reads it, FKSeriesID, SrNo, EntryNo, its date, the party) and the
                        // product's names.
                        bool sale = op == "uspsalesordreciveinfo";
                        var tr = Trans.First(x => x.Aliases.Contains(sale ? "SORD" : "PORD"));
                        DataTable main = TranTable(tr, "Transaction", false), lines = TranTable(tr, "Detail", false);
                        var prods = Table("tblProd_Mas");
                        List<string> products = Listed(val("ProductFilter")), series = Listed(val("SeriesFilter")), parties = Listed(val("VendorFilter"));
                        var kinds = new[] { "IsEqualOrder", "IsMoreReceive", "IsLessReceive", "IsPendingOrder" }.Select(k => TypeInfo.ToBool(val(k))).ToArray();
                        var r = new DataTable("Table");
                        r.Columns.Add("Select", typeof(bool));
                        foreach (var c in new[] { "FKID", "FKSeriesID", "SrNo", "FKProdID" }) r.Columns.Add(c, typeof(long));
                        r.Columns.Add("EntryNo", typeof(string)); r.Columns.Add(sale ? "Sales Order Date" : "Purchase Order Date", typeof(DateTime)); r.Columns.Add(sale ? "Customer" : "Vendor", typeof(string));
                        foreach (var c in new[] { "NameToDisplay", "Batch", "Color", "Category", "GroupName", "MfgGroupName", "GroupAlias", "MfgGroupAlias", "Brand", "Product", "Strength" }) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("IsVirtual", typeof(bool));
                        foreach (var c in new[] { "OrderQty1", "RecievedQty1", "AddLess", "Add/Less" }) r.Columns.Add(c, typeof(decimal));
                        foreach (var e in main == null || lines == null ? new DataRow[0] : main.Rows.Cast<DataRow>().Where(e => Alias(e) == (sale ? "SORD" : "PORD") && Open(e) && InPeriod(e, DateOf(val("fromDate")), DateOf(val("toDate")))
                            && In(series, Get(e, "FKSeriesID")) && In(parties, Get(e, "FKPartyID"))).OrderBy(e => DateOf(Get(e, "EntryDate"))).ThenBy(e => ToLong(Get(e, "EntryNo"))).ToArray())
                        {
                            long id = ToLong(e[tr.Key]), sr = ToLong(Get(e, "FKSeriesID"));
                            foreach (var l in lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == id && TypeInfo.Text(Get(l, "ClearFlag")).Trim() == "" && In(products, Get(l, "FKProdID"))).OrderBy(l => ToLong(Get(l, "SrNo"))))
                            {
                                decimal ordered = LineQty(l), received = Taking("Order", sr, id, ToLong(Get(l, "SrNo"))).Sum(x => LineQty(x.Value)), left = ordered - received;
                                int kind = left == 0 ? 0 : left < 0 ? 1 : received > 0 ? 2 : 3;
                                if (kinds.Any(k => k) && !kinds[kind]) continue;
                                var p = Row(prods, Get(l, "FKProdID"));
                                Func<string, object> name = c => TypeInfo.Text(Get(l, c)).Trim() != "" ? Get(l, c) : p == null ? DBNull.Value : Get(p, c);
                                r.Rows.Add(new object[] { false, id, sr, ToLong(Get(l, "SrNo")), ToLong(Get(l, "FKProdID")), EntryName(e), Get(e, "EntryDate"), StatusParty(e) }
                                    .Concat(new[] { "NameToDisplay", "Batch", "Color", "Category", "GroupName", "MfgGroupName", "GroupAlias", "MfgGroupAlias", "Brand", "Product", "Strength" }.Select(name))
                                    .Concat(new object[] { TypeInfo.ToBool(Get(l, "IsVirtual")), ordered, received, left, Math.Abs(left) }).ToArray());
                            }
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "usppurordclear":
                case "uspsalesordclear":
                    {
                        // (@AddData: the order verification's rows, @ClearFlag: H the partly received, P those received nothing of):
                        // each ticked (Select) row's order line of that kind (its order, series and SrNo) cleared: ClearFlag set, so that
                        // it is due no more (the status reports, the order verification and the entries' order lists leave it out).
                        bool sale = op == "uspsalesordclear";
                        var tr = Trans.First(y => y.Aliases.Contains(sale ? "SORD" : "PORD"));
                        var lines = TranTable(tr, "Detail", true);
                        var x = ReadRows(TypeInfo.Text(val("AddData")));
                        string flag = TypeInfo.Text(val("ClearFlag")).Trim();
                        int cleared = 0;
                        foreach (DataRow o in x.Tables.Count == 0 ? new DataRow[0] : x.Tables[0].Rows.Cast<DataRow>().Where(o => TypeInfo.ToBool(Get(o, "Select"))).ToArray())
                        {
                            long id = ToLong(Get(o, "FKID")), sr = ToLong(Get(o, "FKSeriesID")), srNo = ToLong(Get(o, "SrNo"));
                            decimal received = Taking("Order", sr, id, srNo).Sum(y => LineQty(y.Value));
                            foreach (var l in lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == id && ToLong(Get(l, "SrNo")) == srNo && LineQty(l) > received && (flag == "P" ? received == 0 : received > 0)))
                            { Set(l, lines.Columns["ClearFlag"], flag); cleared++; }
                        }
                        s.Store.Changed(Db); t.Done(done, 0x11, cleared, 0xC5);
                        return true;
                    }
                case "uspreturnstatusreport":
                    ReturnStatus(arg);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// What users did to the entries of every transaction dated in the period: for each entry (neither draft nor cancelled)
        /// the user who made it (the first save its activity log keeps, tblActLog's A; else the entry's own FKUserID) and each
        /// user who changed it (its E lines, once a user): user, "Created" or "Modified", the transaction's name, the entry, when.
        /// </summary>
        List<Tuple<long, string, string, DataRow, DateTime>> UserWork(DateTime from, DateTime to)
        {
            var log = Db.Tables.Contains("tblActLog") ? Db.Tables["tblActLog"].Rows.Cast<DataRow>().ToList() : new List<DataRow>();
            var work = new List<Tuple<long, string, string, DataRow, DateTime>>();
            foreach (var tr in Trans)
                foreach (var e in Entries(tr).Where(e => InPeriod(e, from, to)))
                {
                    long id = ToLong(e[tr.Key]), sr = ToLong(Get(e, "FKSeriesID"));
                    var own = log.Where(l => ToLong(l["FKID"]) == id && ToLong(l["FKSeriesID"]) == sr).OrderBy(l => DateOf(l["DATE_MODIFIED"])).ToList();
                    var made = own.FirstOrDefault(l => TypeInfo.Text(l["ActType"]).Trim() == "A");
                    string name = SeriesTranName(sr);
                    if (name == "") continue;
                    work.Add(Tuple.Create(made != null ? ToLong(made["FKUserID"]) : ToLong(Get(e, "FKUserID")), "Created", name, e, made != null ? DateOf(made["DATE_MODIFIED"]) : DateOf(Get(e, "DATE_MODIFIED"))));
                    foreach (var g in own.Where(l => TypeInfo.Text(l["ActType"]).Trim() == "E").GroupBy(l => ToLong(l["FKUserID"])))
                        work.Add(Tuple.Create(g.Key, "Modified", name, e, g.Max(l => DateOf(l["DATE_MODIFIED"]))));
                }
            return work;
        }

        /// <summary>
        /// A part of the daily check list (frmDailyCheckList), sales or purchase: the invoices (SINV, SI_R, SGRN | PINV, PGRN) and
        /// returns (SRTN, SCRN | PRTN, PDRN, PCRN; or the series ticked) dated in the period and saved in the time of day, of the
        /// users ticked, in their number range and payment mode (cash: no credit amount, credit: some), neither drafts nor
        /// cancelled. invoice, return: a row an entry (SeqID 4; day-wise: a row a day), then the totals (the invoices' part:
        /// 1 cash, 2 credit, 3 all invoices, 5 cash returns, 6 credit returns, 7 all returns, 8 net; the returns' part: 1 cash,
        /// 2 credit, 3 all), each with TranNameID, FKSeriesID, ID, EntryNo, EntryDate, the party, VendorInvNo, VendorInvDate (a
        /// purchase's reference), GrossAmt, TaxAmt, NetAmt, CashAmt, CreditAmt, ChequeAmt, CreditCardAmt, UserName. receipt,
        /// payment: the receipts (payments) of the period, a row each, or with @RcptAcWise a row a party. cancel: the cancelled
        /// invoices and returns with their StatusMessage. serieswisetotal: the invoices and returns summed by series.
        /// </summary>
        void CheckList(bool purchase, string part, bool dayWise, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            string party = purchase ? "Vendor" : "Customer";
            var amounts = new[] { "GrossAmt", "TaxAmt", "NetAmt", "CashAmt", "CreditAmt", "ChequeAmt", "CreditCardAmt" };
            var r = new DataTable("Table");
            Func<string, char, IEnumerable<DataRow>> entries = (which, paid) =>
            {
                string[] aliases = which == "invoice" ? (purchase ? new[] { "PINV", "PGRN" } : new[] { "SINV", "SI_R", "SGRN" })
                    : which == "return" ? (purchase ? new[] { "PRTN", "PDRN", "PCRN" } : new[] { "SRTN", "SCRN" }) : new[] { purchase ? "PYMT" : "RCPT" };
                return CheckListEntries(Trans.First(x => x.Aliases.Contains(aliases[0])), aliases, arg, which == "invoice" ? "SI" : which == "return" ? "SR" : null, paid, part == "cancel");
            };
            Func<object, char> mode = v => { string s = TypeInfo.Text(v).Trim(); return s == "" ? 'A' : s[0]; };
            if (part == "serieswisetotal")
            {
                r.Columns.Add("Series", typeof(string)); r.Columns.Add("TranName", typeof(string)); r.Columns.Add("NoOfEntries", typeof(int));
                foreach (var c in amounts) r.Columns.Add(c, typeof(decimal));
                foreach (var g in entries("invoice", 'A').Concat(entries("return", 'A')).GroupBy(e => ToLong(Get(e, "FKSeriesID"))).OrderBy(g => g.Key))
                {
                    var sr = SeriesRow(g.Key);
                    r.Rows.Add(new object[] { sr == null ? "" : TypeInfo.Text(sr["Series"]), SeriesTranName(g.Key), g.Count() }.Concat(amounts.Select(c => (object)g.Sum(e => Num(Get(e, c))))).ToArray());
                }
            }
            else if ((part == "receipt" || part == "payment") && TypeInfo.ToBool(val("RcptAcWise")))
            {
                r.Columns.Add(party, typeof(string)); r.Columns.Add("NoOfEntries", typeof(int));
                foreach (var c in new[] { "CashAmt", "ChequeAmt", "CreditCardAmt", "NetAmt" }) r.Columns.Add(c, typeof(decimal));
                foreach (var g in entries("receipt", 'A').GroupBy(StatusParty).OrderBy(g => g.Key))
                    r.Rows.Add(g.Key, g.Count(), g.Sum(e => Num(Get(e, "CashAmt"))), g.Sum(e => Num(Get(e, "ChequeAmt"))), g.Sum(e => Num(Get(e, "CreditCardAmt"))), g.Sum(e => Num(Get(e, "NetAmt"))));
            }
            else
            {
                bool lists = part == "invoice" || part == "return";
                if (lists) r.Columns.Add("SeqID", typeof(int));
                foreach (var c in new[] { "TranNameID", "FKSeriesID", "ID", "EntryNo", "EntryDate", party, "VendorInvNo", "VendorInvDate" })
                    r.Columns.Add(c, c == "FKSeriesID" || c == "ID" ? typeof(long) : c.EndsWith("Date") ? typeof(DateTime) : typeof(string));
                foreach (var c in amounts) r.Columns.Add(c, typeof(decimal));
                if (part == "cancel") r.Columns.Add("StatusMessage", typeof(string));
                r.Columns.Add("UserName", typeof(string));
                Action<int, IEnumerable<DataRow>, string> total = (seq, rows, caption) =>
                {
                    var row = r.NewRow(); row["SeqID"] = seq; row["EntryNo"] = caption;
                    foreach (var c in amounts) row[c] = rows.Sum(e => Num(Get(e, c)));
                    r.Rows.Add(row);
                };
                var listed = part == "invoice" ? entries("invoice", mode(val("PymtMode"))).ToList() : part == "return" ? entries("return", mode(val("PymtMode"))).ToList()
                    : part == "cancel" ? entries("invoice", 'A').Concat(entries("return", 'A')).ToList() : entries("receipt", 'A').ToList();
                if (dayWise)
                    foreach (var g in listed.GroupBy(e => DateOf(Get(e, "EntryDate")).Date).OrderBy(g => g.Key))
                    {
                        var row = r.NewRow(); row["SeqID"] = 4; row["EntryDate"] = g.Key; row[party] = g.Count() + (g.Count() == 1 ? " Entry" : " Entries");
                        foreach (var c in amounts) row[c] = g.Sum(e => Num(Get(e, c)));
                        r.Rows.Add(row);
                    }
                else
                    foreach (var e in listed)
                    {
                        var row = r.NewRow();
                        if (lists) row["SeqID"] = 4;
                        long sr = ToLong(Get(e, "FKSeriesID"));
                        row["TranNameID"] = SeriesTranName(sr); row["FKSeriesID"] = sr; row["ID"] = ToLong(e[Pk(e.Table)]); row["EntryNo"] = EntryName(e); row["EntryDate"] = Get(e, "EntryDate");
                        row[party] = StatusParty(e);
                        row["VendorInvNo"] = new[] { "VendorInvNo", "RefNo", "GRNo" }.Select(c => TypeInfo.Text(Get(e, c)).Trim()).FirstOrDefault(x => x != "") ?? "";
                        row["VendorInvDate"] = new[] { "VendorInvDate", "RefDate", "GRDate" }.Select(c => Get(e, c)).FirstOrDefault(x => x is DateTime) ?? DBNull.Value;
                        foreach (var c in amounts) row[c] = Num(Get(e, c));
                        if (part == "cancel") row["StatusMessage"] = Get(e, "StatusMessage");
                        var user = Row(Table("tblEmpUser_Mas"), Get(e, "FKUserID"));
                        row["UserName"] = TypeInfo.Text(Get(e, "UserName")).Trim() != "" ? Get(e, "UserName") : user == null ? "" : user["UserName"];
                        r.Rows.Add(row);
                    }
                Func<DataRow, bool> credit = e => Num(Get(e, "CreditAmt")) > 0;
                if (part == "invoice")
                {
                    var returns = entries("return", mode(purchase ? 'A' : val("RtnPymtMode"))).ToList();
                    total(1, listed.Where(e => !credit(e)), "Cash"); total(2, listed.Where(credit), "Credit"); total(3, listed, "Total");
                    total(5, returns.Where(e => !credit(e)), "Cash Returns"); total(6, returns.Where(credit), "Credit Returns"); total(7, returns, "Total Returns");
                    var net = r.NewRow(); net["SeqID"] = 8; net["EntryNo"] = "Net";
                    foreach (var c in amounts) net[c] = listed.Sum(e => Num(Get(e, c))) - returns.Sum(e => Num(Get(e, c)));
                    r.Rows.Add(net);
                }
                else if (part == "return") { total(1, listed.Where(e => !credit(e)), "Cash"); total(2, listed.Where(credit), "Credit"); total(3, listed, "Total"); }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// The check lists' entries of family tr: of the series ticked (@SeriesFilter; none: those of the aliases), dated in the period,
        /// saved (DATE_MODIFIED) in the time of day (@FromTime..@ToTime), of the users ticked (@UserFilter), numbered in
        /// @&lt;range&gt;StartNo..@&lt;range&gt;EndNo (0: no bound), of the payment mode (A all, C cash, R credit, N none), neither drafts
        /// nor cancelled (cancelled: only the cancelled ones), by date and number.
        /// </summary>
        IEnumerable<DataRow> CheckListEntries(Tran tr, string[] aliases, Dictionary<string, Param> arg, string range, char mode, bool cancelled)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var main = TranTable(tr, "Transaction", false);
            if (main == null || mode == 'N') return new DataRow[0];
            List<string> series = Listed(val("SeriesFilter")), users = Listed(val("UserFilter"));
            TimeSpan from, to;
            if (!TimeSpan.TryParse(TypeInfo.Text(val("FromTime")), out from)) from = TimeSpan.Zero;
            if (!TimeSpan.TryParse(TypeInfo.Text(val("ToTime")), out to)) to = TimeSpan.FromDays(1);
            long first = range == null ? 0 : ToLong(val(range + "StartNo")), last = range == null ? 0 : ToLong(val(range + "EndNo"));
            return main.Rows.Cast<DataRow>().Where(e => (series == null ? aliases.Contains(Alias(e)) : In(series, Get(e, "FKSeriesID")))
                && InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate"))) && In(users, Get(e, "FKUserID"))
                && (!(Get(e, "DATE_MODIFIED") is DateTime) || ((DateTime)e["DATE_MODIFIED"]).TimeOfDay >= from && ((DateTime)e["DATE_MODIFIED"]).TimeOfDay <= to)
                && (first <= 0 || ToLong(Get(e, "EntryNo")) >= first) && (last <= 0 || ToLong(Get(e, "EntryNo")) <= last)
                && (mode == 'A' || (mode == 'R') == (Num(Get(e, "CreditAmt")) > 0))
                && (cancelled ? !TypeInfo.ToBool(Get(e, "DraftMode")) && TypeInfo.Text(Get(e, "TrnStatus")).Trim() == "I" : Open(e)))
                .OrderBy(e => DateOf(Get(e, "EntryDate")).Date).ThenBy(e => ToLong(Get(e, "FKSeriesID"))).ThenBy(e => ToLong(Get(e, "EntryNo"))).ToList();
        }

        /// <summary>One thing an entry (or its line) was taken by: the taking entry (null: cleared), its family, and how much.</summary>
        class StatusTake { public DataRow Entry; public Tran Tr; public decimal Qty, Amount; }

        /// <summary>The status report of a family (ord, challan, rtn, crdrnote/drcrnote), as ServeStatus describes it.</summary>
        void StatusReport(bool sales, string kind, bool detail, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            bool note = kind.EndsWith("note");
            string[] aliases = kind == "ord" ? new[] { sales ? "SORD" : "PORD" } : kind == "challan" ? new[] { sales ? "SPSL" : "PPSL" }
                : kind == "rtn" ? new[] { sales ? "SRTN" : "PRTN" } : sales ? new[] { "SCRN", "SDRN" } : new[] { "PCRN", "PDRN" };
            string prefix = kind == "ord" ? "Ord" : kind == "challan" ? "Challan" : kind == "rtn" ? "Ret" : "CrDr";
            string id = kind == "ord" ? "Order" : kind == "challan" ? "Challan" : kind == "rtn" ? "Return" : "CrDr";
            string party = sales ? "Customer" : "Vendor";
            var tr = Trans.First(x => x.Aliases.Contains(aliases[0]));
            DataTable main = TranTable(tr, "Transaction", false), lines = TranTable(tr, "Detail", false);
            List<string> parties = Listed(val("strFilterParty")), series = Listed(val("strFilterSeries"));
            bool all = TypeInfo.ToBool(val("All")), pending = TypeInfo.ToBool(val("Pending")), adjusted = TypeInfo.ToBool(val("Adjusted")), partly = TypeInfo.ToBool(val("PartiallyAdjusted"));

            var r = new DataTable("Table");
            Action<string, Type> add = (c, type) => r.Columns.Add(c, type);
            if (detail)
            {
                add(prefix + "EntryNo", typeof(string)); add(prefix + "EntryDate", typeof(DateTime)); add(party, typeof(string));
                add("TaxAmt", typeof(decimal)); add("NetAmt", typeof(decimal)); add(id + "ID", typeof(long)); add(id + "SrID", typeof(long));
                add("Status", typeof(string)); add(id + "TranName", typeof(string));
                if (note) { add("RefNo", typeof(string)); add("RefDate", typeof(DateTime)); add("VendorCrNoteAmt", typeof(decimal)); }
                add("Product", typeof(string)); foreach (var c in new[] { "Qty", "AdjQty", "PendingQty" }) add(c, typeof(decimal));
                add("TranName", typeof(string)); add("ID", typeof(long)); add("FKSeriesID", typeof(long)); add("EntryNo", typeof(string)); add("EntryDate", typeof(DateTime));
                add("Amount", typeof(decimal));
            }
            else
            {
                add("TranName", typeof(string)); add("ID", typeof(long)); add("FKSeriesID", typeof(long)); add("EntryNo", typeof(string)); add("EntryDate", typeof(DateTime));
                add(party, typeof(string)); foreach (var c in new[] { "TaxAmt", "NetAmt", "Amount", "PendingAmt" }) add(c, typeof(decimal));
                add("Status", typeof(string));
            }
            foreach (var e in main == null ? new DataRow[0] : main.Rows.Cast<DataRow>().Where(e => aliases.Contains(Alias(e)) && Open(e) && InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate")))
                && In(parties, Get(e, "FKPartyID")) && In(series, Get(e, "FKSeriesID"))).OrderBy(e => DateOf(Get(e, "EntryDate"))).ThenBy(e => ToLong(Get(e, "EntryNo"))).ToArray())
            {
                long eid = ToLong(e[tr.Key]), sr = ToLong(Get(e, "FKSeriesID"));
                decimal net = Num(Get(e, "NetAmt"));
                // Each line (a note: the note itself) with what it holds, what it is worth and what took of it.
                var held = new List<Tuple<DataRow, decimal, decimal, List<StatusTake>>>();
                if (note) held.Add(Tuple.Create((DataRow)null, 0m, net, NoteTakes(eid, sr)));
                else
                {
                    var own = lines == null ? new List<DataRow>() : lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == eid).OrderBy(l => ToLong(Get(l, "SrNo"))).ToList();
                    decimal gross = own.Sum(l => Num(Get(l, "GrossAmt"))), qtys = own.Sum(l => LineQty(l));
                    foreach (var l in own)
                    {
                        decimal qty = LineQty(l), worth = gross != 0 ? net * Num(Get(l, "GrossAmt")) / gross : qtys != 0 ? net * qty / qtys : 0;
                        var takes = LineTakes(kind, tr, sr, eid, l);
                        foreach (var x in takes) x.Amount = qty == 0 ? 0 : Math.Round(worth * x.Qty / qty, 2);
                        held.Add(Tuple.Create(l, qty, worth, takes));
                    }
                }
                decimal taken = held.Sum(h => h.Item4.Sum(x => note ? x.Amount : x.Qty)), total = held.Sum(h => note ? h.Item3 : h.Item2);
                string state = taken <= 0 ? "Pending" : taken >= total ? "Adjusted" : "Partially Adjusted";
                if (!all && !(pending && (state == "Pending" || partly && state == "Partially Adjusted")) && !(adjusted && (state == "Adjusted" || partly && state == "Partially Adjusted"))) continue;
                string name = EntryName(e), tranName = SeriesTranName(sr), who = StatusParty(e);
                if (!detail)
                {
                    decimal amount = held.Sum(h => h.Item4.Sum(x => x.Amount));
                    r.Rows.Add(tranName, eid, sr, name, Get(e, "EntryDate"), who, Num(Get(e, "TaxAmt")), net, amount, net - amount, state);
                    continue;
                }
                foreach (var h in held)
                    foreach (var x in h.Item4.Count == 0 ? new List<StatusTake> { null } : h.Item4)
                    {
                        var row = r.NewRow();
                        row[prefix + "EntryNo"] = name; row[prefix + "EntryDate"] = Get(e, "EntryDate"); row[party] = who; row["TaxAmt"] = Num(Get(e, "TaxAmt")); row["NetAmt"] = net;
                        row[id + "ID"] = eid; row[id + "SrID"] = sr; row["Status"] = state; row[id + "TranName"] = tranName;
                        if (note)
                        {
                            row["RefNo"] = TypeInfo.Text(Get(e, "VendorCrNoteNo")) != "" ? Get(e, "VendorCrNoteNo") : Get(e, "RefNo");
                            row["RefDate"] = Get(e, "VendorInvDate") is DateTime ? Get(e, "VendorInvDate") : Get(e, "RefDate") is DateTime ? Get(e, "RefDate") : DBNull.Value;
                            row["VendorCrNoteAmt"] = Num(Get(e, "VendorInvAmt"));
                        }
                        else
                        {
                            row["Product"] = Get(h.Item1, "NameToDisplay"); row["Qty"] = h.Item2; row["AdjQty"] = x == null ? 0 : x.Qty;
                            row["PendingQty"] = Math.Max(0, h.Item2 - h.Item4.Sum(y => y.Qty));
                        }
                        if (x != null && x.Entry != null)
                        {
                            long xs = ToLong(Get(x.Entry, "FKSeriesID"));
                            row["TranName"] = SeriesTranName(xs); row["ID"] = ToLong(x.Entry[x.Tr.Key]); row["FKSeriesID"] = xs;
                            row["EntryNo"] = EntryName(x.Entry); row["EntryDate"] = Get(x.Entry, "EntryDate");
                        }
                        else if (x != null) row["TranName"] = "Cleared";
                        row["Amount"] = x == null ? 0 : x.Amount;
                        r.Rows.Add(row);
                    }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>
        /// What later entries took of line l of entry eid of a series (family tr; kind ord, challan or rtn): the lines naming it as their
        /// order (else challan); a return's, also the lines of other families' returns copying it (ID, FKSeriesID, SrNo: the replacements
        /// and notes); a cleared line (ClearFlag), all the rest of it.
        /// </summary>
        List<StatusTake> LineTakes(string kind, Tran tr, long sr, long eid, DataRow l)
        {
            var takes = Taking(kind == "ord" ? "Order" : "Challan", sr, eid, ToLong(Get(l, "SrNo"))).Select(x => LineTake(x.Value, LineQty(x.Value))).ToList();
            if (kind == "rtn")
                foreach (var other in Trans.Where(x => x != tr))
                {
                    var rtn = TranTable(other, "ReturnDtl", false);
                    if (rtn != null && new[] { "ID", "FKSeriesID", "SrNo" }.All(rtn.Columns.Contains))
                        takes.AddRange(rtn.Rows.Cast<DataRow>().Where(x => ToLong(x["ID"]) == eid && ToLong(x["FKSeriesID"]) == sr && ToLong(x["SrNo"]) == ToLong(Get(l, "SrNo"))).Select(x => LineTake(x, LineQty(x))));
                }
            decimal left = LineQty(l) - takes.Sum(x => x.Qty);
            if (TypeInfo.Text(Get(l, "ClearFlag")).Trim() != "" && left > 0) takes.Add(new StatusTake { Qty = left });
            return takes;
        }

        /// <summary>A line that took of another (a line of a family's Detail or ReturnDtl): its entry and family, and the quantity.</summary>
        StatusTake LineTake(DataRow l, decimal qty)
        {
            var tr = Trans.FirstOrDefault(x => new[] { "Detail", "ReturnDtl", "AdjustmentsHdr", "AdvanceAdj" }.Any(el => TranTable(x, el, false) == l.Table));
            return new StatusTake { Tr = tr, Entry = tr == null ? null : Row(TranTable(tr, "Transaction", true), l[tr.Link]), Qty = qty };
        }

        /// <summary>
        /// What later entries settled of a credit or debit note (entry id of a series): their lines paying it (FKInvoiceID,
        /// FKInvoiceSrID: PayRcptAmt and Rebate, as RcptDue counts them), their adjustments of it (AdjustmentsHdr's FKLinkedID,
        /// FKLinkedSrID: AdjAmt) and advance adjustments (AdvanceAdj's FKID, FKSeriesID: Amount).
        /// </summary>
        List<StatusTake> NoteTakes(long id, long series)
        {
            var takes = new List<StatusTake>();
            foreach (var tr in Trans)
                foreach (var el in new[] { new[] { "Detail", "FKInvoiceID", "FKInvoiceSrID", "PayRcptAmt" }, new[] { "AdjustmentsHdr", "FKLinkedID", "FKLinkedSrID", "AdjAmt" }, new[] { "AdvanceAdj", "FKID", "FKSeriesID", "Amount" } })
                {
                    var tb = TranTable(tr, el[0], false);
                    if (tb == null || !new[] { el[1], el[2], el[3], tr.Link }.All(tb.Columns.Contains)) continue;
                    foreach (var l in tb.Rows.Cast<DataRow>().Where(l => ToLong(l[el[1]]) == id && ToLong(l[el[2]]) == series && (el[0] != "AdjustmentsHdr" || ToLong(Get(l, "ModeForm")) != 2)))
                    {
                        var x = LineTake(l, 0);
                        x.Amount = Num(l[el[3]]) + (el[0] == "Detail" ? Num(Get(l, "Rebate")) : 0);
                        if (x.Amount != 0) takes.Add(x);
                    }
                }
            return takes;
        }

        /// <summary>An entry's party as its lists show it: its Party, else its Customer or Vendor, else the name of its FKPartyID.</summary>
        string StatusParty(DataRow e)
        {
            foreach (var c in new[] { "Party", "Customer", "Vendor" }) if (TypeInfo.Text(Get(e, c)).Trim() != "") return TypeInfo.Text(e[c]).Trim();
            foreach (var f in new[] { "Customer", "Vendor" })
            {
                var tb = FamilyTables(f).FirstOrDefault();
                var p = tb == null ? null : Row(tb, Get(e, "FKPartyID"));
                if (p != null && tb.Columns.Contains(f) && Alias(e).StartsWith(f == "Customer" ? "S" : "P")) return TypeInfo.Text(p[f]);
            }
            return "";
        }

        /// <summary>
        /// uspReturnStatusReport (@FromDate, @ToDate, @StrReportType: A the lines taken in full, P those not (in part too), R all,
        /// @ProductFilter, @PartyFilter, @ReturnType: the ticked ids): the sales returns' lines dated in the period, of those products,
        /// customers and return types, against what later entries took of them (LineTakes, as the sales return status counts them): a
        /// row a line and entry that took of it (RowNo, EntryNo: the return's number, SeriesNo: its series and number, EntryDate,
        /// Customer, Product, ReturnType, Qty, AdjQty, PendingQty, Status; the taking entry's TranName, CrEntryNo: its number,
        /// CrSeriesNo: its series and number, CrEntryDate).
        /// </summary>
        void ReturnStatus(Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var tr = Trans.First(x => x.Aliases.Contains("SRTN"));
            DataTable main = TranTable(tr, "Transaction", false), lines = TranTable(tr, "Detail", false);
            List<string> products = Listed(val("ProductFilter")), parties = Listed(val("PartyFilter")), types = Listed(val("ReturnType"));
            string flag = TypeInfo.Text(val("StrReportType")).Trim();
            var r = new DataTable("Table");
            foreach (var c in "RowNo EntryNo SeriesNo EntryDate Customer Product ReturnType Qty AdjQty PendingQty Status TranName CrEntryNo CrSeriesNo CrEntryDate".Split(' '))
                r.Columns.Add(c, c == "RowNo" || c.EndsWith("EntryNo") ? typeof(long) : c.EndsWith("Date") ? typeof(DateTime) : c.EndsWith("Qty") ? typeof(decimal) : typeof(string));
            foreach (var e in main == null || lines == null ? new DataRow[0] : main.Rows.Cast<DataRow>().Where(e => Alias(e) == "SRTN" && Open(e) && InPeriod(e, DateOf(val("FromDate")), DateOf(val("ToDate")))
                && In(parties, Get(e, "FKPartyID"))).OrderBy(e => DateOf(Get(e, "EntryDate"))).ThenBy(e => ToLong(Get(e, "EntryNo"))).ToArray())
            {
                long eid = ToLong(e[tr.Key]), sr = ToLong(Get(e, "FKSeriesID"));
                foreach (var l in lines.Rows.Cast<DataRow>().Where(l => ToLong(l[tr.Link]) == eid && In(products, Get(l, "FKProdID")) && In(types, Get(l, "ReturnTypeID"))).OrderBy(l => ToLong(Get(l, "SrNo"))))
                {
                    var takes = LineTakes("rtn", tr, sr, eid, l);
                    decimal qty = LineQty(l), taken = takes.Sum(x => x.Qty);
                    string state = taken <= 0 ? "Pending" : taken >= qty ? "Adjusted" : "Partially Adjusted";
                    if (flag == "A" && state != "Adjusted" || flag == "P" && state == "Adjusted") continue;
                    var type = Row(Table("tblReturnType_Mas"), Get(l, "ReturnTypeID"));
                    foreach (var x in takes.Count == 0 ? new List<StatusTake> { null } : takes)
                    {
                        var c = x == null ? null : x.Entry;
                        r.Rows.Add(r.Rows.Count + 1, ToLong(Get(e, "EntryNo")), EntryName(e), Get(e, "EntryDate"), StatusParty(e), Get(l, "NameToDisplay"), type == null ? "" : type["ReturnTypeDesc"],
                            qty, x == null ? 0 : x.Qty, Math.Max(0, qty - taken), state, c != null ? SeriesTranName(ToLong(Get(c, "FKSeriesID"))) : x != null ? "Cleared" : "",
                            c == null ? (object)DBNull.Value : ToLong(Get(c, "EntryNo")), c == null ? "" : EntryName(c), c == null ? DBNull.Value : Get(c, "EntryDate"));
                    }
                }
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }
    }
}
