// Stands in for Microsoft SQL Server: the procedures of the VAT returns, the payroll registers and the utilities (mail, dynamic forms, display), with the behaviour their callers imply:
//   VAT returns (src/BL VatForms, VAT_Forms; the VAT forms 7021-7125): one rule, VatLines: the lines of the sales and purchase
//                              entries (and their returns and notes) of a period, by the tax of each line (tblTax_Mas, the line's
//                              FKTaxID, TaxCode, TaxRate, TaxableAmt, TaxAmt), of the kinds @TrnType names ("SalesInvoice/SalesDrNote")
//                              and the tax codes @TaxTypeStr lists ("SV1/SV2/"), grouped as each name says: uspGetTaxTypeWiseTurnover,
//                              uspGetNetTaxTypeWiseTurnover (the returns and notes taken off), uspGetTaxTypeWiseTurnoverPD (a return
//                              type's lines), uspGetNetTaxCategoryWiseTurnover, uspGetSuppWiseDetail, uspGetSuppCategoryWiseDetail,
//                              uspGetBillDetails, uspGetMonthWiseDetail, uspGetTaxAndTurnover, uspGetTaxElements,
//                              uspGetVATInputTaxMonthly/Yearly, uspGetVATOutputTaxMonthly/Yearly; the input tax credit brought forward
//                              (uspGetITCAmt) and the credits spread over months (uspGetVATSumAmt, tblVATSum);
//   payroll:                   the salary register (uspPRGetSalaryReg), the ESI and PF registers (uspPRSalRegEP) and the pay slips
//                              (uspPRSalSlipEmpAllMain, uspPRSalSlipEmpAllAdd, uspPRSalSlipEmpAllSub), from the monthly salary entries
//                              (tblPREmpAttn_Dtl) and their heads (tblPREmpAttnHead_Dtl);
//                              the advances given and what the salaries deducted of them (uspPRAdvAmountRpt);
//   mail:                      uspInsertAccount, uspGetMailAccount, uspGetMail_Dtl, uspGetMailBody, uspDeleteMail, uspChangeAccountStatus:
//                              the mail accounts (tblMailAccount_dtl) and the mails downloaded for them (tblMailMsg_dtl);
//   utilities:                 uspDynamicFormsImport (a dynamic form's definition; uspGetFormAttrUser_Rights its users' rights), uspQueryGetFilterNodes, uspQueryGetMasterFilter
//                              (a query's filters, tblQueryFilter_Mas and tblQueryFilterNode_Mas), uspFormatUpdate (a print format's
//                              text), uspGetDataToDisplay (the display board: the day's sales invoices, those since the last it showed marked new).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeReturns(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, string> text = key => TypeInfo.Text(val(key)).Trim();
            Func<string, IEnumerable<string>> kinds = key => text(key).Split('/').Select(x => x.Trim()).Where(x => x != "");
            DateTime from = DateOf(val("DateFrom")), upto = DateOf(val("DateUpTo"));
            bool byRate = TypeInfo.ToBool(val("GroupByRate"));
            switch (n.ToLowerInvariant())
            {
                case "uspgettaxtypewiseturnover":
                case "uspgetnettaxtypewiseturnover":
                case "uspgettaxtypewiseturnoverpd":
                    {
                        // (@TrnType, @TaxTypeStr, @DateFrom, @DateUpTo: the day after the period; [@TinFlag: R the parties with a TIN, U those
                        // without], [@GroupByRate], [@PriceDiffID: PD, the lines of that return type], [@LocationID, @LocationFilter]): the
                        // turnover (VoucherAmt, TaxableAmount: the taxable amounts) and tax (TaxAmount) of those lines, one row (zeros
                        // when none), one a rate and code (TaxRate, TaxCode) with @GroupByRate; the Net one takes the returns and notes off.
                        bool net = n.IndexOf("Net", StringComparison.OrdinalIgnoreCase) > 0;
                        var lines = VatLines(kinds("TrnType"), arg, from, upto, false).ToList();
                        VatResult(lines, byRate ? (Func<VatLine, object>)(l => l.Rate.ToString("000.0000", Inv) + l.Code) : l => 0, net, !byRate, byRate ? "TaxRate TaxCode" : null, VatAmounts);
                        return true;
                    }
                case "uspgetnettaxcategorywiseturnover":
                    // (@TrnType, @TaxTypeStr, @DateFrom, @DateUpTo): the net turnover and tax of each product category (Category), by name.
                    VatResult(VatLines(kinds("TrnType"), arg, from, upto, false), l => l.Category, true, false, "Category CatName CatgDesc", VatAmounts);
                    return true;
                case "uspgetsuppwisedetail":
                case "uspgetsuppcategorywisedetail":
                    {
                        // (@TrnType, @TaxTypeStr, @DateFrom, @DateUpTo, [@PartyID], [@GroupByRate], [@LocationID, @LocationFilter]): each
                        // party's turnover and tax (a rate's with @GroupByRate; a product category's for the category-wise one), with
                        // the party's address and TIN, the product categories (Category) and its number of bills (TotBills), by party name.
                        bool catg = n.IndexOf("Category", StringComparison.OrdinalIgnoreCase) > 0;
                        VatResult(VatLines(kinds("TrnType"), arg, from, upto, false), l => l.PartyId + "|" + (byRate ? l.Rate.ToString(Inv) : "") + "|" + (catg ? l.Category : ""), false, false,
                            VatPartyColumns + (byRate ? " TaxRate" : "") + " Category CatName" + (catg ? " CatgDesc" : ""), VatAmounts, l => l.PartyName);
                        return true;
                    }
                case "uspgetbilldetails":
                    {
                        // (@TrnType, @DateFrom, @DateUpTo, @DateFormat: the dates' text, @TaxTypeStr, [@TinFlag], [@PartyID], [@LocationID,
                        // @LocationFilter]): each bill's turnover and tax by tax code and product category, its party, its references
                        // (the party's bill, the invoice a return names) and transport, by date, series and number; a cancelled bill
                        // (TrnStatus I) with no amounts.
                        string format = text("DateFormat");
                        VatResult(VatLines(kinds("TrnType"), arg, from, upto, true), l => l.Kind + "|" + l.EntryId + "|" + l.Code + "|" + l.Category, false, false,
                            VatBillColumns + " " + VatPartyColumns + " TaxCode Code TaxRate SCRate AdSCRate Category CatName CatgDesc ScheduleNo SerialNo",
                            VatAmounts + " ScAmt AdScAmt", l => l.Date.ToString("yyyyMMdd") + l.Series.PadRight(20) + l.EntryNo.ToString("D12"), format);
                        return true;
                    }
                case "uspgetmonthwisedetail":
                    {
                        // (@TrnType1 .. @TrnType6: a kind each, "" for none; @DateFrom, @DateUpTo): for each month (Year, Month), kind
                        // (TranName) and series, the first and last bill numbers (FromBillNo, ToBillNo), the bills (TotBills), parties
                        // (TotParties), turnover and tax.
                        var names = Enumerable.Range(1, 6).Select(i => text("TrnType" + i)).Where(x => x != "");
                        VatResult(VatLines(names, arg, from, upto, false), l => l.Date.ToString("yyyyMM") + "|" + l.Kind + "|" + l.Series, false, false,
                            "Year Month TranName Series FromBillNo ToBillNo TotParties", VatAmounts, l => l.Date.ToString("yyyyMM") + l.Kind + l.Series);
                        return true;
                    }
                case "uspgettaxandturnover":
                    // (@DateFrom, @DateUpTo: the period's last day, [@TinFlag]): the turnover and tax of every kind (TrnType) and tax code
                    // (TaxCode) and rate of the period, which the forms sum by their own filters (BaseVATFormNew.SetFilterString).
                    VatResult(VatLines(VatKinds.Select(k => k[0]).Where(k => !k.EndsWith("Return")).Distinct(), arg, from, upto.Date.AddDays(1), false),
                        l => l.Kind + "|" + l.Code + "|" + l.Rate.ToString(Inv), false, false, "TrnType TranName TaxCode TaxRate", VatAmounts);
                    return true;
                case "uspgettaxelements":
                    {
                        // (none): each tax of the tax master (its code, description and rates) with the purchases' taxable amount
                        // (Amount) and tax (Tax) at it, net of the returns, which the returns list by rate.
                        var tax = Master("Tax");
                        var lines = VatLines(new[] { "PurchaseInvoice", "PurchaseCrNote", "PurchaseDrNote" }, new Dictionary<string, Param>(), DateTime.MinValue, DateTime.MinValue, false).ToList();
                        var r = new DataTable("Table");
                        foreach (var c in new[] { "PKTaxID", "Code", "TaxDescription", "TaxRate", "SCRate", "AdSCRate", "Amount", "Tax" })
                            r.Columns.Add(c, c == "PKTaxID" ? typeof(long) : c == "Code" || c == "TaxDescription" ? typeof(string) : typeof(decimal));
                        foreach (DataRow x in tax.Rows.Cast<DataRow>().OrderBy(x => Num(x["TaxRate"])).ThenBy(x => TypeInfo.Text(x["Code"])))
                        {
                            var of = lines.Where(l => l.Tax == x).ToList();
                            r.Rows.Add(x[Pk(tax)], x["Code"], x["TaxDescription"], Num(x["TaxRate"]), Num(x["SCRate"]), Num(x["AdSCRate"]), of.Sum(l => l.Sign * l.Taxable), of.Sum(l => l.Sign * l.TaxAmt));
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetvatinputtaxmonthly":
                case "uspgetvatinputtaxyearly":
                case "uspgetvatoutputtaxmonthly":
                case "uspgetvatoutputtaxyearly":
                    // (@DateFrom, @DateUpTo: the period's last day, @TaxTypeStr): the VAT tax account (frmVATTaxDtl, nodes 7023, 7024).
                    VatTaxAccount(n.IndexOf("Input", StringComparison.OrdinalIgnoreCase) > 0, n.EndsWith("Monthly", StringComparison.OrdinalIgnoreCase), arg, from, upto.Date.AddDays(1));
                    return true;
                case "uspgetitcamt":
                    {
                        // (@FromDate, @ToDate): the input tax credit brought into the period (TaxToPay): the within-state input tax (codes
                        // S.., P..) of the purchases before it, less that of the sales, both net of their returns and notes, and the VAT
                        // deposited before it (tblVATPayment_Dtl), when that leaves a credit; else 0.
                        DateTime start = DateOf(val("FromDate")).Date;
                        Func<string, decimal> tax = k => VatLines(new[] { k + "Invoice", k + "CrNote", k + "DrNote" }, new Dictionary<string, Param>(), DateTime.MinValue, start, false)
                            .Where(l => l.Code.StartsWith("S") || l.Code.StartsWith("P")).Sum(l => l.Sign * l.TaxAmt);
                        decimal paid = Master("VATPayment").Rows.Cast<DataRow>().Where(r => DateOf(r["DepositDate"]) != DateTime.MinValue && DateOf(r["DepositDate"]).Date < start).Sum(r => Num(r["DepositAmt"]));
                        TranScalar("TaxToPay", Math.Max(0m, tax("Purchase") - tax("Sales") + paid));
                        return true;
                    }
                case "uspgetvatsumamt":
                    {
                        // (@Type: IC brought forward, OS opening stock, CG capital goods; @DateStr: "from,to", to the period's end or the day
                        // after): the monthly amounts of the input VAT credits of that type (tblVATSum) whose months, from each one's
                        // DateFrom for its Months, begin within the period.
                        var span = text("DateStr").Split(',');
                        DateTime a = DateOf(span[0]), b = span.Length > 1 ? DateOf(span[1]) : DateTime.MaxValue;
                        decimal sum = 0;
                        foreach (DataRow r in Master("VATSum").Rows.Cast<DataRow>().Where(r => TypeInfo.Text(r["Type"]).Trim() == text("Type")))
                        {
                            DateTime first = DateOf(r["DateFrom"]) == DateTime.MinValue ? DateOf(r["EntryDate"]) : DateOf(r["DateFrom"]);
                            for (int i = 0; i < ToLong(r["Months"]); i++)
                            {
                                var m = first.Date.AddMonths(i);
                                if (DateOf(r["DateUpto"]) != DateTime.MinValue && m >= DateOf(r["DateUpto"]).Date) break;
                                if (m >= a.Date && (m < b.Date || m == a.Date)) sum += Num(r["MonthlyAmt"]);
                            }
                        }
                        TranScalar("Amount", sum);
                        return true;
                    }
            }
            return ServePayroll(n, arg) || ServeUtilities(n, arg);
        }

        /// <summary>A VAT return's kinds of entry: name, entry table, aliases, the table of its lines, and -1 for those that take turnover back (returns, notes).</summary>
        static readonly string[][] VatKinds = {
            new[] { "SalesInvoice", "tblSalesInv_Trn", "SINV", "Detail", "1" },
            new[] { "SalesDrNote", "tblSalesCrNote_Trn", "SDRN", "Detail", "1" },
            new[] { "SalesCrNote", "tblSalesCrNote_Trn", "SCRN SRTN SR_R", "Detail", "-1" },
            new[] { "SalesCrNote", "tblSalesInv_Trn", "SINV", "ReturnDtl", "-1" },
            new[] { "SalesReturn", "tblSalesCrNote_Trn", "SRTN SR_R", "Detail", "-1" },
            new[] { "SalesReturn", "tblSalesInv_Trn", "SINV", "ReturnDtl", "-1" },
            new[] { "PurchaseInvoice", "tblPurchaseInv_Trn", "PINV", "Detail", "1" },
            new[] { "PurchaseCrNote", "tblPurCrNote_Trn", "PCRN", "Detail", "1" },
            new[] { "PurchaseDrNote", "tblPurCrNote_Trn", "PDRN PRTN", "Detail", "-1" },
            new[] { "PurchaseDrNote", "tblPurchaseInv_Trn", "PINV", "ReturnDtl", "-1" },
            new[] { "PurchaseReturn", "tblPurCrNote_Trn", "PRTN", "Detail", "-1" },
            new[] { "PurchaseReturn", "tblPurchaseInv_Trn", "PINV", "ReturnDtl", "-1" },
        };

        /// <summary>One line of a VAT return: an entry's line of a kind, with its tax, party and amounts.</summary>
        class VatLine
        {
            public string Kind, Code = "", Series = "", Category = "", PartyName = "", Tin = "";
            public int Sign; public long EntryId, EntryNo, PartyId; public DateTime Date; public bool Cancelled;
            public DataRow Entry, Line, Tax, Party, Catg; public Tran Tr;
            public decimal Taxable, TaxAmt, Rate, Free, FreeTax;
        }

        /// <summary>
        /// The lines of the kinds named, of the entries (neither drafts nor, unless cancelled, cancelled) dated from `from` to before
        /// `end` (either MinValue: open), with a tax code among @TaxTypeStr's (all when none), of the parties with (@TinFlag R) or
        /// without (U) a TIN, of @PartyID, of return type @PriceDiffID, at @LocationID and the locations of @LocationFilter.
        /// </summary>
        IEnumerable<VatLine> VatLines(IEnumerable<string> names, Dictionary<string, Param> arg, DateTime from, DateTime end, bool cancelled)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var codes = TypeInfo.Text(val("TaxTypeStr")).Split('/').Select(x => x.Trim()).Where(x => x != "").ToList();
            string tin = TypeInfo.Text(val("TinFlag")).Trim();
            long party = ToLong(val("PartyID")), location = ToLong(val("LocationID")), returnType = ToLong(val("PriceDiffID"));
            var locations = XmlIds(val("LocationFilter"));
            var taxes = Db.Tables.Contains("tblTax_Mas") ? Db.Tables["tblTax_Mas"] : null;
            var catgs = Db.Tables.Contains("tblProdCatg_Mas") ? Db.Tables["tblProdCatg_Mas"] : null;
            var list = names.ToList();
            foreach (var k in VatKinds.Where(k => list.Contains(k[0])))
            {
                var tr = Trans.First(x => x.Main == k[1]);
                DataTable main = TranTable(tr, "Transaction", false), dtl = TranTable(tr, k[3], false);
                if (main == null || dtl == null || !dtl.Columns.Contains(tr.Link)) continue;
                var aliases = k[2].Split(' ');
                var entries = main.Rows.Cast<DataRow>().Where(e => aliases.Contains(Alias(e)) && !TypeInfo.ToBool(Get(e, "DraftMode")) && (cancelled || Open(e))
                    && (from == DateTime.MinValue || DateOf(Get(e, "EntryDate")).Date >= from.Date) && (end == DateTime.MinValue || DateOf(Get(e, "EntryDate")).Date < end.Date))
                    .ToDictionary(e => ToLong(e[tr.Key]));
                bool sales = k[0].StartsWith("Sales");
                var parties = Db.Tables.Contains(sales ? "tblCustomer_Mas" : "tblVendor_Mas") ? Db.Tables[sales ? "tblCustomer_Mas" : "tblVendor_Mas"] : null;
                foreach (DataRow l in dtl.Rows)
                {
                    DataRow e;
                    if (!entries.TryGetValue(ToLong(l[tr.Link]), out e)) continue;
                    var tax = taxes == null ? null : Row(taxes, Get(l, "FKTaxID"));
                    string code = new[] { tax == null ? null : tax["Code"], Get(l, "TaxCode"), Get(l, "Code") }.Select(x => TypeInfo.Text(x).Trim()).FirstOrDefault(x => x != "") ?? "";
                    long lineLoc = ToLong(Get(l, "FKLocationID")) > 0 ? ToLong(Get(l, "FKLocationID")) : ToLong(Get(e, "FKLocationID"));
                    if (codes.Count > 0 && !codes.Contains(code) || location > 0 && lineLoc != location || locations.Count > 0 && !locations.Contains(lineLoc)
                        || returnType > 0 && ToLong(Get(l, "ReturnTypeID")) != returnType && ToLong(Get(l, "FKReturnTypeID")) != returnType) continue;
                    var v = new VatLine { Kind = k[0], Sign = int.Parse(k[4]), Entry = e, Line = l, Tax = tax, Code = code, Tr = tr, EntryId = ToLong(e[tr.Key]), EntryNo = ToLong(Get(e, "EntryNo")),
                        Date = DateOf(Get(e, "EntryDate")), Series = VatSeries(e), Cancelled = !Open(e) };
                    v.PartyId = new[] { "FKPartyID", sales ? "FKCustomerID" : "FKVendorID" }.Select(c => ToLong(Get(e, c))).FirstOrDefault(x => x > 0);
                    if (party > 0 && v.PartyId != party) continue;
                    v.Party = parties == null ? null : Row(parties, v.PartyId);
                    v.PartyName = new[] { Get(e, "Party"), Get(e, sales ? "Customer" : "Vendor"), v.Party == null ? null : v.Party[sales ? "Customer" : "Vendor"], v.Party == null ? null : v.Party["Party"] }
                        .Select(x => TypeInfo.Text(x).Trim()).FirstOrDefault(x => x != "") ?? "";
                    v.Tin = TypeInfo.Text(Get(e, "License 1")).Trim();
                    if (v.Tin == "" && v.PartyId > 0 && Db.Tables.Contains(sales ? "tblCustomerLic_Mas" : "tblVendorLic_Mas"))
                        v.Tin = Db.Tables[sales ? "tblCustomerLic_Mas" : "tblVendorLic_Mas"].Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x["Description"]).Trim() == "License 1"
                            && (ToLong(x["FKPartyID"]) == v.PartyId || ToLong(Get(x, sales ? "FKCustomerID" : "FKVendorID")) == v.PartyId)).Select(x => TypeInfo.Text(x["No"]).Trim()).FirstOrDefault() ?? "";
                    if (tin == "R" && v.Tin == "" || tin == "U" && v.Tin != "") continue;
                    v.Catg = catgs == null ? null : Row(catgs, Get(l, "FKProdCatgID"));
                    v.Category = TypeInfo.Text(Get(l, "Category")).Trim() != "" ? TypeInfo.Text(Get(l, "Category")).Trim() : v.Catg == null ? "" : TypeInfo.Text(v.Catg["Category"]).Trim();
                    v.Rate = !(Get(l, "TaxRate") is DBNull) ? Num(Get(l, "TaxRate")) : tax == null ? 0 : Num(tax["TaxRate"]);
                    if (!v.Cancelled)
                    {
                        v.Taxable = Num(Get(l, "TaxableAmt")); v.TaxAmt = Num(Get(l, "TaxAmt"));
                        decimal qty = Num(Get(l, "Qty")) + Num(Get(l, "FreeQty"));
                        if (qty != 0) { v.Free = Math.Round(v.Taxable * Num(Get(l, "FreeQty")) / qty, 4); v.FreeTax = Math.Round(v.TaxAmt * Num(Get(l, "FreeQty")) / qty, 4); }
                    }
                    yield return v;
                }
            }
        }

        const string VatAmounts = "VoucherAmt TaxableAmount TaxableAmt TaxAmount TaxAmt BillAmt TotBills FreeAmt FreeTaxAmt TaxableAmtWithoutFree TaxAmtWithoutFree";
        const string VatPartyColumns = "PartyID Party PartyWithoutAlias Address Station PinCode District State Tin";
        const string VatBillColumns = "ID FKSeriesID TranName TranDesc Series InvNo BillNo EntryDate TrnStatus PermitNo LRNo LRDate Carrier RefNo RefDate RefInvNo RefInvDate RefAmt RefTaxAmt RefReturnNo ReturnType";

        /// <summary>
        /// Sends the VAT lines grouped by key, a row a group, with the columns named (from the group's first line) and the amounts (its
        /// sums; net: the returns and notes taken off), ordered by `order` (the key when none); one row of zeros for no lines when
        /// `one`. format: the text of the dates (BillDetails' @DateFormat).
        /// </summary>
        void VatResult(IEnumerable<VatLine> lines, Func<VatLine, object> key, bool net, bool one, string columns, string amounts, Func<VatLine, string> order = null, string format = "")
        {
            var cols = (columns ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var sums = amounts.Split(' ').ToList();
            var r = new DataTable("Table");
            Func<string, Type> type = c => new[] { "ID", "FKSeriesID", "InvNo", "PartyID", "TotBills", "TotParties", "Year", "Month", "FromBillNo", "ToBillNo" }.Contains(c) ? typeof(long)
                : c == "TaxRate" || c == "SCRate" || c == "AdSCRate" || c == "RefAmt" || c == "RefTaxAmt" || sums.Contains(c) ? typeof(decimal)
                : (c == "EntryDate" || c == "LRDate" || c == "RefDate" || c == "RefInvDate") && format == "" ? typeof(DateTime) : typeof(string);
            foreach (var c in cols.Concat(sums)) r.Columns.Add(c, type(c));
            var groups = lines.GroupBy(key).ToList();
            foreach (var g in order == null ? groups.OrderBy(g => g.Key) : groups.OrderBy(g => order(g.First())).ThenBy(g => g.Key.ToString()))
            {
                var row = r.NewRow();
                var f = g.First();
                foreach (var c in cols) { var v = VatColumn(f, g, c, format); row[c] = v == null ? DBNull.Value : Cast(v, r.Columns[c].DataType); }
                Func<Func<VatLine, decimal>, decimal> sum = x => g.Sum(l => (net ? l.Sign : 1) * x(l));
                foreach (var c in sums)
                    row[c] = c == "VoucherAmt" || c == "TaxableAmount" || c == "TaxableAmt" ? sum(l => l.Taxable) : c == "TaxAmount" || c == "TaxAmt" ? sum(l => l.TaxAmt)
                        : c == "BillAmt" ? sum(l => l.Taxable + l.TaxAmt) : c == "TotBills" ? g.Select(l => l.Kind + l.EntryId).Distinct().Count() : c == "FreeAmt" ? sum(l => l.Free)
                        : c == "FreeTaxAmt" ? sum(l => l.FreeTax) : c == "TaxableAmtWithoutFree" ? sum(l => l.Taxable - l.Free) : c == "TaxAmtWithoutFree" ? sum(l => l.TaxAmt - l.FreeTax)
                        : c == "ScAmt" ? sum(l => Math.Round(l.Taxable * l.Rate / 100 * Num(Get(l.Line, "SCRate")) / 100, 4)) : c == "AdScAmt" ? sum(l => Math.Round(l.Taxable * l.Rate / 100 * Num(Get(l.Line, "AdSCRate")) / 100, 4)) : 0m;
                r.Rows.Add(row);
            }
            if (one && r.Rows.Count == 0) r.Rows.Add(r.Columns.Cast<DataColumn>().Select(c => c.DataType == typeof(decimal) || c.DataType == typeof(long) ? (object)0 : DBNull.Value).ToArray());
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>Column c of a VAT row, from the first line f of its group g (the month-wise bill numbers from all of them).</summary>
        object VatColumn(VatLine f, IGrouping<object, VatLine> g, string c, string format)
        {
            Func<object, object> date = d => d == null || d is DBNull || format == "" ? d : DateOf(d).ToString(format.Replace("mm", "MM"), Inv);
            DataRow e = f.Entry, p = f.Party;
            bool sales = f.Kind.StartsWith("Sales");
            switch (c)
            {
                case "ID": return f.EntryId;
                case "FKSeriesID": return Get(e, "FKSeriesID");
                case "TranName": case "TrnType": return f.Kind;
                case "TranDesc": return SeriesTranName(ToLong(Get(e, "FKSeriesID")));
                case "Series": return f.Series;
                case "InvNo": return f.EntryNo;
                case "BillNo": return EntryName(e);
                case "EntryDate": return date(Get(e, "EntryDate"));
                case "TrnStatus": return f.Cancelled ? "I" : "A";
                case "PermitNo": case "LRNo": case "Carrier": return Get(e, c);
                case "LRDate": return date(Get(e, "LRDate"));
                case "RefNo": return new[] { "VendorInvNo", "VendorCrNoteNo", "RefNo" }.Select(x => TypeInfo.Text(Get(e, x)).Trim()).FirstOrDefault(x => x != "") ?? EntryName(e);
                case "RefDate": return date(new[] { "VendorInvDate", "RefDate" }.Select(x => Get(e, x)).FirstOrDefault(x => !(x is DBNull)) ?? Get(e, "EntryDate"));
                case "RefInvNo": return Get(f.Line, "InvoiceNo");
                case "RefInvDate": return date(Get(f.Line, "InvoiceDate"));
                case "RefReturnNo": return Get(f.Line, "ReturnNo");
                case "RefAmt": case "RefTaxAmt":
                    {
                        var inv = TranTable(Trans.First(x => x.Main == (sales ? "tblSalesInv_Trn" : "tblPurchaseInv_Trn")), "Transaction", false);
                        var ri = inv == null ? null : Row(inv, Get(f.Line, "FKInvoiceID"));
                        return ri == null ? 0m : Num(Get(ri, c == "RefAmt" ? "NetAmt" : "TaxAmt"));
                    }
                case "ReturnType":
                    {
                        var rt = Db.Tables.Contains("tblReturnType_Mas") ? Row(Db.Tables["tblReturnType_Mas"], ToLong(Get(f.Line, "ReturnTypeID")) > 0 ? Get(f.Line, "ReturnTypeID") : Get(f.Line, "FKReturnTypeID")) : null;
                        return rt == null ? null : rt["ReturnTypeDesc"];
                    }
                case "PartyID": return f.PartyId;
                case "Party": case "PartyWithoutAlias": return f.PartyName;
                case "Address": return TypeInfo.Text(Get(e, "Address")).Trim() != "" ? Get(e, "Address") : p == null ? null : p["Address"];
                case "Station": return VatPlace(f).Item1;
                case "District": return VatPlace(f).Item2;
                case "State": return VatPlace(f).Item3;
                case "PinCode": return p != null && TypeInfo.Text(p["Pincode"]).Trim() != "" ? p["Pincode"] : Get(e, "Pincode");
                case "Tin": return f.Tin;
                case "TaxCode": case "Code": return f.Code;
                case "TaxRate": return f.Rate;
                case "SCRate": case "AdSCRate": return Num(Get(f.Line, c));
                case "Category": case "CatName": return string.Join(", ", g.Select(l => l.Category).Where(x => x != "").Distinct());
                case "CatgDesc": case "ScheduleNo": case "SerialNo": return f.Catg == null ? null : f.Catg[c == "CatgDesc" ? "Description" : c];
                case "Year": return (long)f.Date.Year;
                case "Month": return (long)f.Date.Month;
                case "FromBillNo": return g.Min(l => l.EntryNo);
                case "ToBillNo": return g.Max(l => l.EntryNo);
                case "TotParties": return (long)g.Select(l => l.PartyId).Distinct().Count();
            }
            return null;
        }

        /// <summary>An entry's series, as its series master names it.</summary>
        string VatSeries(DataRow e)
        {
            var sr = SeriesRow(ToLong(Get(e, "FKSeriesID")));
            return TypeInfo.Text(sr == null ? Get(e, "Series") : sr["Series"]).Trim();
        }

        /// <summary>The station, district and state of a VAT line's party: its station's (tblStation_Mas, tblDistrict_Mas), else as the party or entry names them.</summary>
        Tuple<string, string, string> VatPlace(VatLine f)
        {
            DataRow p = f.Party, e = f.Entry;
            var st = p == null || !Db.Tables.Contains("tblStation_Mas") ? null : Row(Db.Tables["tblStation_Mas"], p["FKStationID"]);
            var di = st == null || !Db.Tables.Contains("tblDistrict_Mas") ? null : Row(Db.Tables["tblDistrict_Mas"], st["FKDistrictID"]);
            Func<object[], string> first = xs => xs.Select(x => TypeInfo.Text(x).Trim()).FirstOrDefault(x => x != "") ?? "";
            return Tuple.Create(first(new[] { st == null ? null : st["Station"], p == null ? null : p["Station"], Get(e, "Station") }),
                first(new[] { di == null ? null : di["District"], st == null ? null : st["District"], p == null ? null : p["District"] }),
                first(new[] { di == null ? null : di["State"], p == null ? null : p["State"], Get(e, "State") }));
        }

        /// <summary>
        /// The VAT tax account (frmVATTaxDtl): for each month of the period (a month each for Monthly, the whole period once for Yearly),
        /// eight rows (SrNo) of the lines with the codes @TaxTypeStr lists: 1-5 within the state by the rate of their code (its last
        /// digit: 0 exempted, 1, 2, 3, 4 other), 6 between states (codes I.., C..: their tax is the C.S.T column's), 7 the stock
        /// transfers (codes ?T., which the screen leaves out of its totals), 8 the exports (IE., CE.); each with the basic (taxable),
        /// tax and gross of the invoices and debit (purchase: credit) notes, of the returns, and their net effect.
        /// </summary>
        void VatTaxAccount(bool input, bool monthly, Dictionary<string, Param> arg, DateTime from, DateTime end)
        {
            string k = input ? "Purchase" : "Sales";
            var lines = VatLines(new[] { k + "Invoice", k + (input ? "CrNote" : "DrNote"), k + (input ? "DrNote" : "CrNote") }, arg, from, end, false).ToList();
            var r = new DataTable("Table");
            foreach (var c in new[] { "QT", "MT", "CATEGORIES OF PURCHASE" }) r.Columns.Add(c, typeof(string));
            foreach (var c in new[] { "BASIC", "INPUT TAX PAID", "C.S.T @ 2%", "GROSS", "BASIC R", "INPUT TAX R", "GROSS R", "BASIC NET EFFECT", "NET INPUT TAX PAID", "GROSS EFFECT" }) r.Columns.Add(c, typeof(decimal));
            r.Columns.Add("SrNo", typeof(int));
            var rows = new[] { "EXEMPTED", "VAT @ RATE 1", "VAT @ RATE 2", "VAT @ RATE 3", "VAT @ OTHER RATES", "INTER-STATE (C.S.T)", "STOCK TRANSFER", "EXPORT" };
            Func<string, int> slot = code => code.Length < 3 ? 5 : code[1] == 'T' ? 7 : code[1] == 'E' ? 8 : code[0] == 'I' || code[0] == 'C' ? 6 : "01234".IndexOf(code[2]) + 1;
            for (var m = new DateTime(from.Year, from.Month, 1); m < end; m = monthly ? m.AddMonths(1) : end)
            {
                DateTime a = m < from ? from : m, b = monthly && m.AddMonths(1) < end ? m.AddMonths(1) : end;
                var of = lines.Where(l => l.Date.Date >= a.Date && l.Date.Date < b.Date).ToList();
                int fy = (a.Month + 8) % 12 / 3 + 1;
                for (int s = 1; s <= 8; s++)
                {
                    var sl = of.Where(l => Math.Max(1, slot(l.Code)) == s).ToList();
                    Func<bool, Func<VatLine, decimal>, decimal> sum = (ret, x) => sl.Where(l => (l.Sign < 0) == ret).Sum(x);
                    decimal basic = sum(false, l => l.Taxable), tax = s == 6 ? 0 : sum(false, l => l.TaxAmt), cst = s == 6 ? sum(false, l => l.TaxAmt) : 0, basicR = sum(true, l => l.Taxable), taxR = sum(true, l => l.TaxAmt);
                    r.Rows.Add(fy + (fy == 1 ? "ST" : fy == 2 ? "ND" : fy == 3 ? "RD" : "TH") + " QUARTER", monthly ? a.ToString("MMMM\\'yy", Inv).ToUpperInvariant() : a.ToString("MMM\\'yy", Inv).ToUpperInvariant() + " TO " + b.AddDays(-1).ToString("MMM\\'yy", Inv).ToUpperInvariant(),
                        rows[s - 1], basic, tax, cst, basic + tax + cst, basicR, taxR, basicR + taxR, basic - basicR, tax + cst - taxR, basic + tax + cst - basicR - taxR, s);
                }
                if (!monthly) break;
            }
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        bool ServePayroll(string n, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var tr = Trans.First(x => x.Aliases.Contains("PRLF"));
            switch (n.ToLowerInvariant())
            {
                case "uspprgetsalaryreg":
                    // (@EmployeeID, @MonthID, @SalYear: 0 for all; @strFilterEmployee: the employee filter's PKID XML; @OrderString: the
                    // grouping columns, comma-separated): a row a monthly salary, numbered (Sr.No: the pay slips and salary statement
                    // screens read it): the employee (PkEmpID, Employee, Code) and where
                    // and in what department he works, the month (FKMonthID, SalMonthName, SalYear), the days paid and basic, then
                    // each earning head, the gross, each deduction head, the advance deducted, the net, each head of the employer's
                    // cost, in the order of @OrderString, then the employee's name.
                    SalaryRows(Salaries(tr, ToLong(val("EmployeeID")), ToLong(val("MonthID")), ToLong(val("SalYear")), val("strFilterEmployee")), tr, TypeInfo.Text(val("OrderString")), "PkEmpID", null);
                    return true;
                case "uspprsalregep":
                    {
                        // (@MonthID, @SalYear, @SalRegType: 0 ESI, 1 PF; @strFilterEmployee, @OrderString): the ESI (PF) register: a row a
                        // monthly salary of an employee with an ESI (PF) number or an ESI (PF) head (one whose name or alias names it):
                        // the employee, his number, the days paid, the gross wages and each such head with their Total; then the month's
                        // totals, a row a field (Field, Amount): the employees, the wages, each head and the total.
                        bool pf = ToLong(val("SalRegType")) == 1;
                        Func<DataRow, bool> ofScheme = h => SchemeHead(h, pf);
                        var rows = Salaries(tr, 0, ToLong(val("MonthID")), ToLong(val("SalYear")), val("strFilterEmployee"))
                            .Where(e => TypeInfo.Text(Get(Row(Master("Employee"), e["FKEmpID"]) ?? e, pf ? "PFAccNo" : "ESIAccNo")).Trim() != "" || SalaryHeads(tr, e).Any(ofScheme)).ToList();
                        var r = SalaryRows(rows, tr, TypeInfo.Text(val("OrderString")), "PKEmpID", ofScheme, pf ? "PFAccNo" : "ESIAccNo");
                        var f = new DataTable("Table1");
                        f.Columns.Add("Field", typeof(string)); f.Columns.Add("Amount", typeof(decimal));
                        f.Rows.Add("Employees", (decimal)r.Rows.Count);
                        foreach (var c in r.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(decimal) && c.ColumnName != "WorkingDays"))
                            f.Rows.Add(c.ColumnName == "GrossSalary" ? "Wages" : c.ColumnName, r.Rows.Cast<DataRow>().Sum(x => Num(x[c])));
                        t.Table(f); t.Done(done, 0x11, f.Rows.Count);
                        return true;
                    }
                case "uspprsalslipempallmain":
                    {
                        // (@EmpID: 0 for all, @SalMonthID, @SalaryYear): the pay slips' monthly salaries of the month, each with its
                        // employee's name, code, designation, department, joining date, PAN, PF, ESI and bank numbers.
                        var main = TranTable(tr, "Transaction", true);
                        var emp = Master("Employee");
                        var r = Copy(main, Salaries(tr, ToLong(val("EmpID")), ToLong(val("SalMonthID")), ToLong(val("SalaryYear")), null));
                        var own = new[] { "Employee", "Code", "Designation", "Department", "DOJ", "PAN", "PFAccNo", "ESIAccNo", "BankAccNo", "Bank" };
                        foreach (var c in own) if (!r.Columns.Contains(c)) r.Columns.Add(c, emp.Columns[c].DataType);
                        foreach (DataRow x in r.Rows) { var e = Row(emp, x["FKEmpID"]); if (e != null) foreach (var c in own) if (x[c] is DBNull) x[c] = e[c]; }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspprsalslipempalladd":
                case "uspprsalslipempallsub":
                    {
                        // (@FKMonthID, @SalYear): the earning (Add: head type 1) or deduction (Sub: type 2, and the advance deducted) lines of
                        // the month's salaries, each with its salary's employee (FKEmpID), head (SalHeadName) and amount (SaleHeadAmount).
                        bool add = n.EndsWith("Add", StringComparison.OrdinalIgnoreCase);
                        var r = new DataTable("Table");
                        r.Columns.Add("FKEmpID", typeof(long)); r.Columns.Add(tr.Link, typeof(long)); r.Columns.Add("SrNo", typeof(long));
                        r.Columns.Add("SalHeadName", typeof(string)); r.Columns.Add("SaleHeadAmount", typeof(decimal));
                        foreach (var e in Salaries(tr, 0, ToLong(val("FKMonthID")), ToLong(val("SalYear")), null))
                        {
                            foreach (var h in SalaryHeads(tr, e).Where(h => ToLong(h["SalHeadType"]) == (add ? 1 : 2)))
                                r.Rows.Add(e["FKEmpID"], e[tr.Key], h["SrNo"], h["SalHeadName"], Num(h["SaleHeadAmount"]));
                            if (!add && Num(Get(e, "DeductAmount")) != 0) r.Rows.Add(e["FKEmpID"], e[tr.Key], 0L, "Advance", Num(Get(e, "DeductAmount")));
                        }
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
            }
            return ServeAdvanceReport(n, arg);
        }

        /// <summary>The monthly salaries (neither drafts nor cancelled) of an employee, month and year (0: any), of the employees a filter's XML lists (all when none).</summary>
        List<DataRow> Salaries(Tran tr, long emp, long month, long year, object filter)
        {
            var main = TranTable(tr, "Transaction", false);
            var ids = XmlIds(filter);
            return main == null ? new List<DataRow>() : main.Rows.Cast<DataRow>().Where(e => Open(e) && (emp <= 0 || ToLong(e["FKEmpID"]) == emp) && (month <= 0 || ToLong(e["FKMonthID"]) == month)
                && (year <= 0 || ToLong(e["SalYear"]) == year) && (ids.Count == 0 || ids.Contains(ToLong(e["FKEmpID"])))).ToList();
        }

        /// <summary>A monthly salary's heads (its SaleHead lines, but those marked deleted), by their order.</summary>
        IEnumerable<DataRow> SalaryHeads(Tran tr, DataRow e)
        {
            var heads = TranTable(tr, "SaleHead", false);
            return heads == null || !heads.Columns.Contains(tr.Link) ? Enumerable.Empty<DataRow>()
                : heads.Rows.Cast<DataRow>().Where(h => ToLong(h[tr.Link]) == ToLong(e[tr.Key]) && ToLong(Get(h, "ModeForm")) != 2).OrderBy(h => ToLong(Get(h, "SrNo")));
        }

        /// <summary>Whether a salary head is the ESI's (the PF's): its name or its master's alias names it.</summary>
        bool SchemeHead(DataRow h, bool pf)
        {
            var m = Row(Master("PRSalHead"), h["FKSalHeadID"]);
            var names = new[] { h["SalHeadName"], m == null ? null : m["SalHeadName"], m == null ? null : m["Alias"] }.Select(x => TypeInfo.Text(x).ToUpperInvariant());
            return names.Any(x => pf ? x.Contains("PF") || x.Contains("PROVIDENT") : x.Contains("ESI"));
        }

        /// <summary>
        /// Sends a register row a monthly salary, numbered (Sr.No; with `number` the employee's ESI or PF number): the employee (key), his region,
        /// area, station, locality, country, state, district and department, the month, the days paid, the basic, the heads (those of
        /// `only`, with their Total; else the earnings, gross, deductions, advance, net and the employer's costs), ordered by `order`.
        /// </summary>
        DataTable SalaryRows(List<DataRow> rows, Tran tr, string order, string key, Func<DataRow, bool> only, string number = null)
        {
            var emp = Master("Employee");
            var r = new DataTable("Table");
            r.Columns.Add("Sr.No", typeof(long));
            r.Columns.Add(key, typeof(long));
            foreach (var c in new[] { "Employee", "Code", number, "Region", "Area", "Station", "Locality", "Country", "State", "District", "Department" }.Where(c => c != null)) r.Columns.Add(c, typeof(string));
            r.Columns.Add("FKMonthID", typeof(long)); r.Columns.Add("SalMonthName", typeof(string)); r.Columns.Add("SalYear", typeof(long));
            var fixedCols = only != null ? new[] { "WorkingDays", "GrossSalary" } : new[] { "WorkingDays", "BasicSal", "BasicPayable" };
            foreach (var c in fixedCols) r.Columns.Add(c, typeof(decimal));
            var heads = rows.SelectMany(e => SalaryHeads(tr, e)).Where(h => only == null || only(h)).GroupBy(h => TypeInfo.Text(h["SalHeadName"]).Trim())
                .Select(g => new { Name = g.Key, Type = ToLong(g.First()["SalHeadType"]), Order = g.Min(h => ToLong(Get(h, "SrNo"))) }).OrderBy(h => h.Order).ToList();
            var sections = only != null ? new[] { new long[] { 0, 1, 2 } } : new[] { new long[] { 1 }, new long[] { 2 }, new long[] { 0 } };
            var tail = only != null ? new[] { new[] { "Total" } } : new[] { new[] { "GrossSalary" }, new[] { "DeductAmount", "NetSalary" }, new string[0] };
            var headCol = new Dictionary<string, string>();
            for (int s = 0; s < sections.Length; s++)
            {
                foreach (var h in heads.Where(h => sections[s].Contains(h.Type)))
                {
                    string c = h.Name; for (int i = 1; r.Columns.Contains(c); i++) c = h.Name + i;
                    r.Columns.Add(c, typeof(decimal)); headCol[h.Name] = c;
                }
                foreach (var c in tail[s]) r.Columns.Add(c, typeof(decimal));
            }
            foreach (var e in rows)
            {
                var x = r.NewRow();
                var em = Row(emp, e["FKEmpID"]);
                var p = em == null ? new[] { "0", "0", "0" } : Place(em);
                var st = em == null || !Db.Tables.Contains("tblStation_Mas") ? null : Row(Db.Tables["tblStation_Mas"], em["FKStationID"]);
                var di = st == null || !Db.Tables.Contains("tblDistrict_Mas") ? null : Row(Db.Tables["tblDistrict_Mas"], st["FKDistrictID"]);
                var sta = di == null || !Db.Tables.Contains("tblState_Mas") ? null : Row(Db.Tables["tblState_Mas"], di["FKStateID"]);
                Func<string, long, string> name = (f, id) => { var m = FamilyTables(f).FirstOrDefault(); var row = m == null ? null : Row(m, id); return row == null ? "" : TypeInfo.Text(row[NameColumn(m)]); };
                x[key] = e["FKEmpID"];
                x["Employee"] = em == null ? Get(e, "SalesPerson") : em["Employee"]; x["Code"] = em == null ? null : em["Code"];
                if (number != null) x[number] = em == null ? null : em[number];
                x["Region"] = name("Region", long.Parse(p[0])); x["Area"] = name("Area", long.Parse(p[1])); x["Locality"] = name("Locality", long.Parse(p[2]));
                x["Station"] = st != null ? st["Station"] : em == null ? null : em["Station"];
                x["District"] = di == null ? null : di["District"]; x["State"] = sta != null ? sta["State"] : di == null ? null : di["State"];
                x["Country"] = sta == null ? "" : TypeInfo.Text(sta["Country"]).Trim() != "" ? TypeInfo.Text(sta["Country"]) : name("Country", ToLong(sta["FKCountryID"]));
                x["Department"] = em == null ? null : TypeInfo.Text(em["Department"]).Trim() != "" ? em["Department"] : name("Dept", ToLong(em["FKDeptID"]));
                x["FKMonthID"] = e["FKMonthID"]; x["SalYear"] = e["SalYear"];
                x["SalMonthName"] = TypeInfo.Text(Get(e, "SalMonthName")).Trim() != "" ? Get(e, "SalMonthName") : name("PRMonth", ToLong(e["FKMonthID"]));
                foreach (var c in fixedCols.Concat(tail.SelectMany(c => c)).Where(c => c != "Total")) x[c] = Math.Round(Num(Get(e, c)), 4);
                foreach (DataColumn c in r.Columns) if (c.DataType == typeof(decimal) && x[c] is DBNull) x[c] = 0m;
                foreach (var h in SalaryHeads(tr, e).Where(h => headCol.ContainsKey(TypeInfo.Text(h["SalHeadName"]).Trim())))
                    x[headCol[TypeInfo.Text(h["SalHeadName"]).Trim()]] = Num(x[headCol[TypeInfo.Text(h["SalHeadName"]).Trim()]]) + Math.Round(Num(h["SaleHeadAmount"]), 4);
                if (only != null) x["Total"] = headCol.Values.Sum(c => Num(x[c]));
                r.Rows.Add(x);
            }
            var by = order.Split(',').Select(c => c.Trim()).Where(r.Columns.Contains).Concat(new[] { "Employee", "SalYear", "FKMonthID" }).ToList();
            var sorted = r.Rows.Cast<DataRow>().OrderBy(x => string.Join("\u0001", by.Select(c => x[c] is long ? ((long)x[c]).ToString("D12") : TypeInfo.Text(x[c]))), StringComparer.OrdinalIgnoreCase).ToList();
            var res = r.Clone();
            foreach (var x in sorted) { res.ImportRow(x); res.Rows[res.Rows.Count - 1]["Sr.No"] = (long)res.Rows.Count; }
            t.Table(res); t.Done(done, 0x11, res.Rows.Count);
            return res;
        }

        /// <summary>
        /// uspPRAdvAmountRpt ([@EmpID: 0 for all; @FilterEmployee: the employee filter's PKID XML; @OrderString: the grouping columns,
        /// comma-separated]): the advances given to the employees (tblPRAdv_Dtl, as the monthly salary reads them: Advances), a row an
        /// advance, numbered (Sr.No): its employee (PKEmpID, Employee, Code, Department), date (AdvDt) and head (SalHeadName), its amount (AdvAmount), what
        /// the monthly salaries deducted of it (DeductAmount) and what is left for the next (Balance); in the order of @OrderString, then
        /// the employee's name and the date.
        /// </summary>
        bool ServeAdvanceReport(string n, Dictionary<string, Param> arg)
        {
            if (!n.Equals("uspPRAdvAmountRpt", StringComparison.OrdinalIgnoreCase)) return false;
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var emp = Master("Employee");
            var ids = XmlIds(val("FilterEmployee"));
            var r = new DataTable("Table");
            r.Columns.Add("Sr.No", typeof(long)); r.Columns.Add("PKEmpID", typeof(long));
            foreach (var c in new[] { "Employee", "Code", "Department" }) r.Columns.Add(c, typeof(string));
            r.Columns.Add("AdvDt", typeof(DateTime)); r.Columns.Add("SalHeadName", typeof(string));
            foreach (var c in new[] { "AdvAmount", "DeductAmount", "Balance" }) r.Columns.Add(c, typeof(decimal));
            foreach (DataRow e in emp.Rows.Cast<DataRow>().Where(e => (ToLong(val("EmpID")) <= 0 || ToLong(e[Pk(emp)]) == ToLong(val("EmpID"))) && (ids.Count == 0 || ids.Contains(ToLong(e[Pk(emp)])))))
            {
                var depts = FamilyTables("Dept").FirstOrDefault();
                var dept = TypeInfo.Text(e["Department"]).Trim() != "" || depts == null ? null : Row(depts, e["FKDeptID"]);
                foreach (var a in Advances(ToLong(e[Pk(emp)]), DateTime.MaxValue, 0))
                {
                    var given = Row(Master("AdvEntry"), a.Id);
                    var head = given == null ? null : Row(Master("PRSalHead"), given["FKSalHeadID"]);
                    r.Rows.Add(null, e[Pk(emp)], e["Employee"], e["Code"], dept == null ? e["Department"] : dept[NameColumn(dept.Table)], a.Date, head == null ? "" : head["SalHeadName"], a.Amount, a.Before, a.Left);
                }
            }
            var by = TypeInfo.Text(val("OrderString")).Split(',').Select(c => c.Trim()).Where(r.Columns.Contains).Concat(new[] { "Employee" }).ToList();
            var res = r.Clone();
            foreach (var x in r.Rows.Cast<DataRow>().OrderBy(x => string.Join("\u0001", by.Select(c => TypeInfo.Text(x[c]))), StringComparer.OrdinalIgnoreCase).ThenBy(x => DateOf(x["AdvDt"])))
            {
                res.ImportRow(x); res.Rows[res.Rows.Count - 1]["Sr.No"] = (long)res.Rows.Count;
            }
            t.Table(res); t.Done(done, 0x11, res.Rows.Count);
            return true;
        }

        bool ServeUtilities(string n, Dictionary<string, Param> arg)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, string> text = key => TypeInfo.Text(val(key)).Trim();
            Func<IEnumerable<DataRow>> account = () => Table("tblMailAccount_dtl").Rows.Cast<DataRow>().Where(a => string.Equals(TypeInfo.Text(a["UserName"]).Trim(), text("UserName"), StringComparison.OrdinalIgnoreCase)
                && TypeInfo.Text(a["Password"]) == TypeInfo.Text(val("Password")));
            switch (n.ToLowerInvariant())
            {
                case "uspinsertaccount":
                    {
                        // (@AddData: the mail screen's Mail_Account row, its password encrypted, and the Mail_Detail rows it downloaded;
                        // @OutParam: the account's key, 0 for new): the account (found by key, else by user and server) written, a new one
                        // active (AccountStatus 1), and each mail it has not kept yet (by MailID) kept for it; @OutParam its key.
                        var x = ReadRows(text("AddData"));
                        var acc = Table("tblMailAccount_dtl"); var mails = Table("tblMailMsg_dtl");
                        var a = x.Tables.Contains("Mail_Account") && x.Tables["Mail_Account"].Rows.Count > 0 ? x.Tables["Mail_Account"].Rows[0] : null;
                        Func<DataRow, string, string> f = (r, c) => r.Table.Columns.Contains(c) ? TypeInfo.Text(r[c]).Trim() : "";
                        long id = ToLong(val("OutParam")) > 0 ? ToLong(val("OutParam")) : a == null ? 0 : ToLong(f(a, "PKID"));
                        var row = Row(acc, id) ?? (a == null ? null : acc.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(TypeInfo.Text(r["UserName"]).Trim(), f(a, "UserName"), StringComparison.OrdinalIgnoreCase)
                            && string.Equals(TypeInfo.Text(r["ServerName"]).Trim(), f(a, "ServerName"), StringComparison.OrdinalIgnoreCase)));
                        if (row == null && a != null) { row = NewRow(acc); row[Pk(acc)] = NextId(acc, acc.Columns[Pk(acc)]); row["AccountStatus"] = 1; acc.Rows.Add(row); }
                        if (a != null) foreach (var c in new[] { "ServerName", "UserName", "Password", "Protocol" }) Set(row, acc.Columns[c], f(a, c));
                        id = row == null ? 0 : ToLong(row[Pk(acc)]);
                        foreach (DataRow m in x.Tables.Contains("Mail_Detail") && id > 0 ? x.Tables["Mail_Detail"].Rows.Cast<DataRow>() : new DataRow[0])
                        {
                            if (ToLong(f(m, "MailID")) > 0 && mails.Rows.Cast<DataRow>().Any(r => ToLong(r["FKMailAccountID"]) == id && ToLong(r["MailID"]) == ToLong(f(m, "MailID")))) continue;
                            var r2 = NewRow(mails); r2[Pk(mails)] = NextId(mails, mails.Columns[Pk(mails)]);
                            foreach (DataColumn c in mails.Columns) if (c.ColumnName != Pk(mails) && m.Table.Columns.Contains(c.ColumnName) && f(m, c.ColumnName) != "") Set(r2, c, m[c.ColumnName]);
                            r2["FKMailAccountID"] = id; mails.Rows.Add(r2);
                        }
                        SetOut(arg, "OutParam", id);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspgetmailaccount":
                    {
                        // (@UserName, @Password: encrypted): the accounts of that user and password: PKID, ServerName, UserName, Password,
                        // Protocol, AccountStatus (1 active, 0 not), which the screen reads before showing the account's mails.
                        var r = new DataTable("Table");
                        r.Columns.Add("PKID", typeof(long));
                        foreach (var c in new[] { "ServerName", "UserName", "Password", "Protocol" }) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("AccountStatus", typeof(int));
                        foreach (var a in account()) r.Rows.Add(a[Pk(a.Table)], a["ServerName"], a["UserName"], a["Password"], a["Protocol"], (int)ToLong(a["AccountStatus"]));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspgetmail_dtl":
                    {
                        // (@counttop, @UserName, @Password): the latest @counttop mails kept for that account, the newest first (Mail_Detail's
                        // columns: PKMailMsgID, FKMailAccountID, From, Subject, Receiveddate, Body, AttachmentName, MailID).
                        var ids = account().Select(a => ToLong(a[Pk(a.Table)])).ToList();
                        var mails = Table("tblMailMsg_dtl");
                        Result(mails, mails.Rows.Cast<DataRow>().Where(m => ids.Contains(ToLong(m["FKMailAccountID"]))).OrderByDescending(m => DateOf(m["Receiveddate"])).ThenByDescending(m => ToLong(m["MailID"]))
                            .Take((int)Math.Max(0, ToLong(val("counttop")))));
                        return true;
                    }
                case "uspgetmailbody":
                    {
                        // (@Id: the mail's MailID, @AccountID): its Body, which the screen reads from the first table's first row.
                        var mails = Table("tblMailMsg_dtl");
                        var r = new DataTable("Table"); r.Columns.Add("Body", typeof(string));
                        foreach (var m in mails.Rows.Cast<DataRow>().Where(m => ToLong(m["MailID"]) == ToLong(val("Id")) && ToLong(m["FKMailAccountID"]) == ToLong(val("AccountID"))).Take(1)) r.Rows.Add(m["Body"]);
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
                case "uspdeletemail":
                    {
                        // (@mid: PKMailMsgID): that mail no longer kept.
                        var mails = Table("tblMailMsg_dtl");
                        var gone = mails.Rows.Cast<DataRow>().Where(m => ToLong(m[Pk(mails)]) == ToLong(val("mid"))).ToList();
                        foreach (var m in gone) mails.Rows.Remove(m);
                        s.Store.Changed(Db); t.Done(done, 0x11, gone.Count, 0xC4);
                        return true;
                    }
                case "uspchangeaccountstatus":
                    {
                        // (@UserName, @Password: encrypted, @AccountStatus): the account of that user and password active (1) or not (0).
                        var rows = account().ToList();
                        foreach (var a in rows) a["AccountStatus"] = TypeInfo.ToBool(val("AccountStatus")) ? 1 : 0;
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspdynamicformsimport":
                    {
                        // (@AddData: a dynamic form's definition, as dsDynamicFrmExport holds it: DynamicFrmTrn, DynamicFrmDtl, FormAttrUser_Rights,
                        // FormDtl; @OutParam): the form kept under a new key (above the dynamic forms' 10000 and every form's), or the key of
                        // the form of its name (AttrFormName), which it replaces: its definition (tblDynamicFrm_Trn), its fields
                        // (tblDynamicFrm_Dtl, each a new key), its users' rights to them (tblFormAttrUser_Rights, the fields' new keys) and its
                        // menu entry (tblDynamicForm_Mas); @OutParam the form's key.
                        var x = ReadRows(text("AddData"));
                        DataTable trn = Table("tblDynamicFrm_Trn"), dtl = Table("tblDynamicFrm_Dtl"), rights = Table("tblFormAttrUser_Rights"), menu = Table("tblDynamicForm_Mas");
                        Func<string, IEnumerable<DataRow>> rows = tn => x.Tables.Contains(tn) ? x.Tables[tn].Rows.Cast<DataRow>() : new DataRow[0];
                        var form = rows("DynamicFrmTrn").FirstOrDefault();
                        string name = form == null || !form.Table.Columns.Contains("AttrFormName") ? "" : TypeInfo.Text(form["AttrFormName"]).Trim();
                        var old = name == "" ? null : trn.Rows.Cast<DataRow>().FirstOrDefault(r => TypeInfo.Text(r["AttrFormName"]).Trim() == name);
                        long id = old != null ? ToLong(old[Pk(trn)]) : new[] { 10000L, ToLong(NextId(trn, trn.Columns[Pk(trn)])) - 1, ToLong(NextId(menu, menu.Columns[Pk(menu)])) - 1 }.Max() + 1;
                        foreach (var tb in new[] { trn, menu }) foreach (var r in tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == id).ToList()) tb.Rows.Remove(r);
                        foreach (var tb in new[] { dtl, rights }) foreach (var r in tb.Rows.Cast<DataRow>().Where(r => ToLong(r["FKFormID"]) == id).ToList()) tb.Rows.Remove(r);
                        Action<DataTable, DataRow, DataRow> copy = (tb, to, fromRow) => { foreach (DataColumn c in fromRow.Table.Columns) if (tb.Columns.Contains(c.ColumnName) && c.ColumnName != Pk(tb) && TypeInfo.Text(fromRow[c]) != "") Set(to, tb.Columns[c.ColumnName], fromRow[c]); };
                        if (form != null) { var r = NewRow(trn); copy(trn, r, form); r[Pk(trn)] = id; trn.Rows.Add(r); }
                        var keys = new Dictionary<long, long>();
                        foreach (var f in rows("DynamicFrmDtl"))
                        {
                            var r = NewRow(dtl); copy(dtl, r, f); r[Pk(dtl)] = NextId(dtl, dtl.Columns[Pk(dtl)]); r["FKFormID"] = id; dtl.Rows.Add(r);
                            if (f.Table.Columns.Contains("PkAttrID")) keys[ToLong(f["PkAttrID"])] = ToLong(r[Pk(dtl)]);
                        }
                        foreach (var f in rows("FormAttrUser_Rights"))
                        {
                            var r = NewRow(rights); copy(rights, r, f); r[Pk(rights)] = NextId(rights, rights.Columns[Pk(rights)]); r["FKFormID"] = id;
                            long attr; r["FKAttrID"] = keys.TryGetValue(ToLong(Get(f, "FKAttrID")), out attr) ? attr : ToLong(Get(f, "FKAttrID")); rights.Rows.Add(r);
                        }
                        foreach (var f in rows("FormDtl").Take(1)) { var r = NewRow(menu); copy(menu, r, f); r[Pk(menu)] = id; if (name != "" && r["AttrFormName"] is DBNull) r["AttrFormName"] = name; menu.Rows.Add(r); }
                        SetOut(arg, "OutParam", id);
                        s.Store.Changed(Db); t.Done(done, 0x11, 1, 0xC3);
                        return true;
                    }
                case "uspgetformattruser_rights":
                    {
                        // (@FKFormID, @FKAttrID, @FKUserID: 0 for all): a dynamic form's users' rights to its fields, as its import keeps them.
                        var rights = Table("tblFormAttrUser_Rights");
                        Result(rights, rights.Rows.Cast<DataRow>().Where(r => ToLong(r["FKFormID"]) == ToLong(val("FKFormID"))
                            && new[] { "FKAttrID", "FKUserID" }.All(c => ToLong(val(c)) == 0 || ToLong(r[c]) == ToLong(val(c)))));
                        return true;
                    }
                case "uspquerygetfilternodes":
                    {
                        // (@FilterNodeId: 0 for all, @FKFilterId: the filter's key or name, as a query's Filter1/Filter2 names it): the
                        // filter's nodes (tblQueryFilterNode_Dtl: FilterNodeId, FKFilterId, FilterSet), which its filter screen lists.
                        var filter = QueryFilter(val("FKFilterId"));
                        var nodes = Table("tblQueryFilterNode_Dtl");
                        Result(nodes, nodes.Rows.Cast<DataRow>().Where(r => filter != null && ToLong(r["FKFilterId"]) == ToLong(filter["FilterId"]) && (ToLong(val("FilterNodeId")) == 0 || ToLong(r["FilterNodeId"]) == ToLong(val("FilterNodeId"))))
                            .OrderBy(r => ToLong(r["FilterNodeId"])));
                        return true;
                    }
                case "uspquerygetmasterfilter":
                    {
                        // (@FilterId: key or name): the filter (tblQueryFilter_Mas: FilterId, FilterName, SPFilterName: the procedure that
                        // lists what its nodes tick).
                        var filter = QueryFilter(val("FilterId"));
                        Result(Table("tblQueryFilter_Mas"), filter == null ? new DataRow[0] : new[] { filter });
                        return true;
                    }
                case "uspformatupdate":
                    {
                        // (@Format: the format's text, @FormatID, [@TranName, @IsDefault]; @OutParam): the print format's text written (and
                        // its transaction, and whether it is that transaction's default, the others of it then not); @OutParam the rows.
                        var tb = Table("tblFormat_Mas");
                        var rows = tb.Rows.Cast<DataRow>().Where(r => ToLong(r[Pk(tb)]) == ToLong(val("FormatID"))).ToList();
                        foreach (var r in rows)
                        {
                            Set(r, tb.Columns["Format"], val("Format"));
                            if (arg.ContainsKey("TranName")) Set(r, tb.Columns["TranName"], val("TranName"));
                            if (arg.ContainsKey("IsDefault")) Set(r, tb.Columns["IsDefault"], TypeInfo.ToBool(val("IsDefault")));
                            if (TypeInfo.ToBool(val("IsDefault")))
                                foreach (var o in tb.Rows.Cast<DataRow>().Where(o => o != r && TypeInfo.Text(o["TranName"]).Trim() == TypeInfo.Text(r["TranName"]).Trim())) o["IsDefault"] = false;
                            r["DATE_MODIFIED"] = DateTime.Now;
                        }
                        SetOut(arg, "OutParam", (double)rows.Count);
                        s.Store.Changed(Db); t.Done(done, 0x11, rows.Count, 0xC5);
                        return true;
                    }
                case "uspgetdatatodisplay":
                    {
                        // (@RecordID: the key after the last the display showed, 0 at first; @OutParam): the display board: the day's sales
                        // invoices (neither drafts nor cancelled): their key (the first column, hidden), bill, date, customer and amount,
                        // IsNew those from @RecordID on once the board showed others; @OutParam the last key (as it was, when none).
                        var tr = Trans.First(x => x.Aliases.Contains("SINV"));
                        var tb = TranTable(tr, "Transaction", true);
                        long from = ToLong(val("RecordID"));
                        var r = new DataTable("Table");
                        r.Columns.Add(tr.Key, typeof(long)); r.Columns.Add("Bill No", typeof(string)); r.Columns.Add("Date", typeof(DateTime));
                        r.Columns.Add("Customer", typeof(string)); r.Columns.Add("Amount", typeof(decimal)); r.Columns.Add("IsNew", typeof(int));
                        foreach (var e in tb.Rows.Cast<DataRow>().Where(e => DateOf(Get(e, "EntryDate")).Date == DateTime.Today && Open(e) && Alias(e) == "SINV").OrderBy(e => ToLong(e[tr.Key])))
                            r.Rows.Add(e[tr.Key], EntryName(e), Get(e, "EntryDate"), new[] { Get(e, "Party"), Get(e, "Customer") }.Select(v => TypeInfo.Text(v)).FirstOrDefault(v => v.Trim() != "") ?? "",
                                Num(Get(e, "NetAmt")), from > 0 && ToLong(e[tr.Key]) >= from ? 1 : 0);
                        SetOut(arg, "OutParam", r.Rows.Count > 0 ? Math.Max(from - 1, ToLong(r.Rows[r.Rows.Count - 1][0])) : Math.Max(0, from - 1));
                        t.Table(r); t.Done(done, 0x11, r.Rows.Count);
                        return true;
                    }
            }
            return false;
        }

        /// <summary>The query filter (tblQueryFilter_Mas) of this key, else of this name; null for none.</summary>
        DataRow QueryFilter(object key)
        {
            var tb = Table("tblQueryFilter_Mas");
            string k = TypeInfo.Text(key).Trim();
            return tb.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(k) > 0 && ToLong(r["FilterId"]) == ToLong(k)) ?? tb.Rows.Cast<DataRow>().FirstOrDefault(r => k != "" && string.Equals(TypeInfo.Text(r["FilterName"]).Trim(), k, StringComparison.OrdinalIgnoreCase));
        }
    }
}
