// Stands in for Microsoft SQL Server: the procedures of the sales and purchase analysis reports (daily, MIS, bills, profit, queries),
// with the behaviour their callers imply. Each works on the entries the program's saves keep (Trans: an entry's alias is its own or
// its series'; drafts and cancelled entries left out; returns and notes, SRTN SR_R SCRN PRTN PDRN, counted against):
//   daily:    uspDailySalesReport, uspDailyPurchaseReport   a row a day and series of the invoices and returns, their amounts by
//                              payment mode (Cash, Credit, Cheque, CreditCard: bills, returns, net) and discounts and tax (frmDailyRpt);
//   MIS:      uspMisPurchVendWise, uspMisPurchDateWise, uspMisUserDateWiseCash, uspMisSalesReturnDateWise,
//                              uspMisPurchReturnDateWise, UspMisSalesSalesPerWise   the bills of a kind summed by vendor, date, user
//                              and date, or sales person (one rule);
//                              UspMisPurchCateWise, UspMisPurchBrandWise, UspMisPurchTaxWise, UspMisSalesTaxWise   the purchases'
//                              (sales') lines summed by category, brand or tax (one rule);
//                              uspMisItemCatgWise, uspMisItemNotSold   the products by category, those not sold, with their stock;
//                              uspMisAccVoucherDtl   the vouchers' lines (MISView);
//   bills:    uspMisSalesBillRpt, uspMisSalesBillRptIncSalesRtn, uspMisPurchaseBillRpt, uspMisPurchaseBillRptIncPurchaseRtn
//                              the bills (and returns, negative) by date or user with their payment modes and what is left unsettled;
//                              uspRemInvRtnCountSalesBillRpt, uspRemInvRtnCountPurchaseBillRpt   how many of them are left (frmSalesBillRpt);
//   invoice summary: uspInvoiceSummry   the invoices picked (by product, or a row each); uspCreateLoadVoucher   the ticked invoices
//                              given an LR number and carrier (FrmInvoiceSummry);
//   line reports: uspSalesReports, uspMSRWsMonthWsProductSale   the lines of a transaction summed on the columns the screen asks for
//                              (dtProdWiseReport's), by period or month against the year before (PurchaseReport, frmMSRwsMonthwsSalesRpt);
//   bill reports: uspCustomerWiseTrnSalesReport, uspvendorWiseTrnPurchaseReport   the bills by party, date or month (TransactionReports);
//   margins:  uspCustomerWiseProfit, uspProductWiseProfit   sale value, its value before tax and its cost at the lots' rates
//                              (frmMarginReports);
//   collections: uspCollectionReport   the receipts (payments) by party, month or day (frmPaymentRpt);
//   queries:  uspTranQueryTrnDtl, uspTranQueryProdDtl   the entries of a period and an entry's lines (frmTranQuery);
//             uspFormRegisterReport   the declaration forms' bills (FormRegisterReport); uspReferByRpt, uspGetReferByQry   the sales
//                              by refer-by, as the invoice, the customer or the area allocation names it (frmReferByRpt, frmReferByQry);
//             uspScheduleRpt   the scheduled mails and messages (frmMailRALBETOScheduleRpt, the login's alert);
//             uspGetSalesPurchaseDetailRpt   the daily summary's checks, a table each (frmSalePurchaseReport);
//   ABC:      uspProductWiseABCAnalysis   each product's sales (purchases) of the period under the category its value reaches
//                              (frmProductWiseABCAnalysisSale, frmProductWiseABCAnalysisPurchase).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Engine
    {
        /// <summary>Serves procedure n when it is one of these; false leaves it to the name patterns.</summary>
        bool ServeAnalysis(string n, Dictionary<string, Param> arg, List<Param> ps)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            Func<string, List<string>> list = key => Listed(val(key));
            Func<string, string> text = key => TypeInfo.Text(val(key)).Trim();
            Func<string, DateTime> date = key => DateOf(val(key));
            switch (n.ToLowerInvariant())
            {
                case "uspdailysalesreport":
                case "uspdailypurchasereport":
                    {
                        // (@FromDate, @ToDate, @SeriesFilter): a row a day and series of the invoices and their returns: EntryDate, Series,
                        // NoOfBills, then for Cash, Credit, Cheque, CreditCard the bills' amounts in that mode, the returns' and the net
                        // (CashSales, CashSalesRet, CashSalesNet, ...; Purchase for purchases), NetSales (the net amounts less the returns'),
                        // TradeDisc, SchemeDisc, LotDisc, CashDisc and TaxAmt likewise, NoOfReturns, MonthYear ("Apr 2024"), FKSeriesID.
                        bool sale = n.Equals("uspdailysalesreport", StringComparison.OrdinalIgnoreCase);
                        string k = sale ? "Sales" : "Purchase";
                        var r = new DataTable("Table");
                        r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("Series", typeof(string)); r.Columns.Add("NoOfBills", typeof(int));
                        var heads = new[] { "Cash" + k + "=CashAmt", "Credit" + k + "=CreditAmt", "Cheque" + k + "=ChequeAmt", "CreditCard" + k + "=CreditCardAmt", "Net" + k + "=NetAmt",
                            "TradeDisc=TradeDisc", "SchemeDisc=SchemeDisc", "LotDisc=LotDisc", "CashDisc=CashDiscAmt", "TaxAmt=TaxAmt" }.Select(x => x.Split('=')).ToList();
                        foreach (var h in heads)
                            foreach (var part in h[0] == "Net" + k ? new[] { "" } : new[] { "", "Ret", "Net" }) r.Columns.Add(h[0] + part, typeof(decimal));
                        r.Columns.Add("NoOfReturns", typeof(int)); r.Columns.Add("MonthYear", typeof(string)); r.Columns.Add("FKSeriesID", typeof(long));
                        var entries = AnEntries(sale ? AnSales.Concat(AnSalesRtn) : AnPurchase.Concat(AnPurchaseRtn), date("FromDate"), date("ToDate"), list("SeriesFilter"));
                        foreach (var g in entries.GroupBy(x => new { Day = DateOf(x.E["EntryDate"]).Date, Series = ToLong(Get(x.E, "FKSeriesID")) }))
                        {
                            var row = r.NewRow();
                            row["EntryDate"] = g.Key.Day; row["Series"] = AnSeries(g.Key.Series); row["FKSeriesID"] = g.Key.Series;
                            row["NoOfBills"] = g.Count(x => x.Sign > 0); row["NoOfReturns"] = g.Count(x => x.Sign < 0); row["MonthYear"] = g.Key.Day.ToString("MMM yyyy", Inv);
                            foreach (var h in heads)
                            {
                                decimal bills = g.Where(x => x.Sign > 0).Sum(x => Num(Get(x.E, h[1]))), rets = g.Where(x => x.Sign < 0).Sum(x => Num(Get(x.E, h[1])));
                                if (h[0] == "Net" + k) { row[h[0]] = bills - rets; continue; }
                                row[h[0]] = bills; row[h[0] + "Ret"] = rets; row[h[0] + "Net"] = bills - rets;
                            }
                            r.Rows.Add(row);
                        }
                        AnSend(r, "EntryDate, Series");
                        return true;
                    }
                case "uspmispurchvendwise":
                case "uspmispurchdatewise":
                case "uspmisuserdatewisecash":
                case "uspmissalesreturndatewise":
                case "uspmispurchreturndatewise":
                case "uspmissalessalesperwise":
                    {
                        // (@fromDate, @toDate, @SeriesFilter, @ProductFilter: the products' XML, entries holding a line of one): the bills of a
                        // kind (purchases by vendor or date, sales by user and date or by sales person, sales or purchase returns by date) summed
                        // on those columns: Bills, GrossAmt, Discount (trade, scheme, lot and cash), TaxAmt, CashAmt, CreditAmt, ChequeAmt, CardAmt, NetAmt.
                        string m = n.ToLowerInvariant();
                        var aliases = m.Contains("salesreturn") ? AnSalesRtn : m.Contains("purchreturn") ? AnPurchaseRtn : m.Contains("userdate") || m.Contains("salesper") ? AnSales : AnPurchase;
                        var keys = m.EndsWith("vendwise") ? new[] { "Vendor" } : m.Contains("userdate") ? new[] { "User", "EntryDate" } : m.Contains("salesper") ? new[] { "SalesPerson" } : new[] { "EntryDate" };
                        var prods = list("ProductFilter");
                        var entries = AnEntries(aliases, date("fromDate"), date("toDate"), list("SeriesFilter")).Where(x => prods == null || AnLines(x).Any(l => In(prods, l["FKProdID"])));
                        var f = AnFacts(entries, false, 'I', AnM("Bills", (x, l) => 1), AnM("GrossAmt", (x, l) => Num(Get(x.E, "GrossAmt"))),
                            AnM("Discount", (x, l) => new[] { "TradeDisc", "SchemeDisc", "LotDisc", "CashDiscAmt" }.Sum(c => Num(Get(x.E, c)))), AnM("TaxAmt", (x, l) => Num(Get(x.E, "TaxAmt"))),
                            AnM("CashAmt", (x, l) => Num(Get(x.E, "CashAmt"))), AnM("CreditAmt", (x, l) => Num(Get(x.E, "CreditAmt"))), AnM("ChequeAmt", (x, l) => Num(Get(x.E, "ChequeAmt"))),
                            AnM("CardAmt", (x, l) => Num(Get(x.E, "CreditCardAmt"))), AnM("NetAmt", (x, l) => Num(Get(x.E, "NetAmt"))));
                        f.Columns["Party"].ColumnName = "Vendor";
                        var sums = new[] { "Bills", "GrossAmt", "Discount", "TaxAmt", "CashAmt", "CreditAmt", "ChequeAmt", "CardAmt", "NetAmt" };
                        AnSend(AnPick(AnGroup(f, keys, sums), keys.Concat(sums)), string.Join(", ", keys.Select(Col)));
                        return true;
                    }
                case "uspmispurchcatewise":
                case "uspmispurchbrandwise":
                case "uspmispurchtaxwise":
                case "uspmissalestaxwise":
                    {
                        // (@fromDate, @toDate, @ProductFilter, @LocationFilter: XML, the lines' products and locations, @SeriesFilter): the
                        // purchases' (sales') lines summed by their product's Category, its Brand, or their tax (TaxCode: the tax master's code,
                        // TaxRate: the line's rate): Qty, FreeQty, Amount (after discounts), TaxAmt, NetAmt (the amount with its tax).
                        string m = n.ToLowerInvariant();
                        var keys = m.EndsWith("catewise") ? new[] { "Category" } : m.EndsWith("brandwise") ? new[] { "Brand" } : new[] { "TaxCode", "TaxRate" };
                        var prods = list("ProductFilter"); var locs = list("LocationFilter");
                        var f = AnFacts(AnEntries(m.Contains("sales") ? AnSales : AnPurchase, date("fromDate"), date("toDate"), list("SeriesFilter")), true, 'I',
                            AnM("TaxRate", (x, l) => Num(Get(l, "TaxRate")) != 0 ? Num(Get(l, "TaxRate")) : ToDecimal(AnName("Tax", Get(l, "FKTaxID"), "TaxRate"))),
                            AnM("Qty", (x, l) => Num(Get(l, "Qty"))), AnM("FreeQty", (x, l) => Num(Get(l, "FreeQty"))), AnM("Amount", (x, l) => AnValue(l)),
                            AnM("TaxAmt", (x, l) => Num(Get(l, "TaxAmt"))), AnM("NetAmt", (x, l) => AnValue(l) + Num(Get(l, "TaxAmt"))));
                        f = Copy(f, f.Rows.Cast<DataRow>().Where(x => In(prods, x["FKProdID"]) && In(locs, x["FKLocationID"])));
                        var sums = new[] { "Qty", "FreeQty", "Amount", "TaxAmt", "NetAmt" };
                        AnSend(AnPick(AnGroup(f, keys, sums), keys.Concat(sums)), string.Join(", ", keys.Select(Col)));
                        return true;
                    }
                case "uspmisitemcatgwise":
                case "uspmisitemnotsold":
                    {
                        // (@fromDate, @toDate, @RateFlag: the rate stock is valued at, @ProductFilter, @LocationFilter: XML): the products (those
                        // of the filter) with what was sold of them in the period (sales less returns) and their stock now (at the locations
                        // listed) valued at the lots' rate of the flag; by category (Category, Products, SoldQty, SaleValue, StockQty, StockValue),
                        // or those not sold in the period (Product, Category, Brand, StockQty, StockValue, LastSold: the last sale before).
                        bool catg = n.Equals("uspmisitemcatgwise", StringComparison.OrdinalIgnoreCase);
                        var prods = list("ProductFilter");
                        var locs = (list("LocationFilter") ?? new List<string> { "0" }).Select(x => ToLong(x)).ToList();
                        var sold = AnFacts(AnEntries(AnSales.Concat(AnSalesRtn), date("fromDate"), date("toDate"), null), true, 'I', AnM("Qty", (x, l) => x.Sign * LineQty(l)), AnM("Amount", (x, l) => x.Sign * AnValue(l)));
                        var before = AnFacts(AnEntries(AnSales, DateTime.MinValue, date("fromDate") == DateTime.MinValue ? DateTime.MinValue : date("fromDate").AddDays(-1), null), true, 'I');
                        var r = new DataTable("Table");
                        var pm = Master("Product");
                        var rows = new List<object[]>();
                        foreach (DataRow p in pm.Rows.Cast<DataRow>().Where(p => In(prods, p[Pk(pm)])))
                        {
                            long id = ToLong(p[Pk(pm)]);
                            var own = sold.Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == id).ToList();
                            decimal qty = 0, value = 0;
                            foreach (DataRow lot in Lots().Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == id))
                            {
                                decimal q = locs.Sum(loc => LotStock(ToLong(lot[Pk(Lots())]), loc, "TotalQty"));
                                qty += q; value += q * AnRate(lot, text("RateFlag"));
                            }
                            var last = before.Rows.Cast<DataRow>().Where(x => ToLong(x["FKProdID"]) == id).Select(x => DateOf(x["EntryDate"])).DefaultIfEmpty(DateTime.MinValue).Max();
                            rows.Add(new object[] { p, own.Sum(x => Num(x["Qty"])), own.Sum(x => Num(x["Amount"])), qty, value, own.Count > 0, last });
                        }
                        Func<object[], DataRow> prod = x => (DataRow)x[0];
                        if (catg)
                        {
                            foreach (var c in "Category Products SoldQty SaleValue StockQty StockValue".Split(' ')) r.Columns.Add(c, c == "Category" ? typeof(string) : c == "Products" ? typeof(int) : typeof(decimal));
                            foreach (var g in rows.GroupBy(x => AnText(prod(x)["Category"], AnName("ProdCatg", prod(x)["FKProdCatgID"], "Category"))).OrderBy(g => g.Key))
                                r.Rows.Add(g.Key, g.Count(), g.Sum(x => (decimal)x[1]), g.Sum(x => (decimal)x[2]), g.Sum(x => (decimal)x[3]), g.Sum(x => (decimal)x[4]));
                        }
                        else
                        {
                            foreach (var c in "Product Category Brand StockQty StockValue LastSold".Split(' ')) r.Columns.Add(c, c.StartsWith("Stock") ? typeof(decimal) : c == "LastSold" ? typeof(DateTime) : typeof(string));
                            foreach (var x in rows.Where(x => !(bool)x[5]).OrderBy(x => TypeInfo.Text(prod(x)["NameToDisplay"])))
                                r.Rows.Add(prod(x)["NameToDisplay"], AnText(prod(x)["Category"], AnName("ProdCatg", prod(x)["FKProdCatgID"], "Category")), prod(x)["Brand"], x[3], x[4], (DateTime)x[6] == DateTime.MinValue ? DBNull.Value : x[6]);
                        }
                        AnSend(r, null);
                        return true;
                    }
                case "uspmisaccvoucherdtl":
                    {
                        // (@fromDate, @toDate): the lines of the vouchers dated in the period: EntryDate, Voucher (series and number),
                        // VoucherType, Account, Debit, Credit, Narration (the line's, else the voucher's).
                        var tr = Trans.First(x => x.Main == "tblVoucher_Trn");
                        var r = new DataTable("Table");
                        foreach (var c in "EntryDate Voucher VoucherType Account Debit Credit Narration".Split(' ')) r.Columns.Add(c, c == "EntryDate" ? typeof(DateTime) : c == "Debit" || c == "Credit" ? typeof(decimal) : typeof(string));
                        foreach (var x in AnEntries(tr.Aliases, date("fromDate"), date("toDate"), null))
                            foreach (var l in AnLines(x))
                            {
                                bool cr = TypeInfo.Text(Get(l, "VoucherAmtCrDr")).Trim().StartsWith("C", StringComparison.OrdinalIgnoreCase) || TypeInfo.Text(Get(l, "CreditDebit")).Trim().StartsWith("C", StringComparison.OrdinalIgnoreCase);
                                decimal debit = Num(Get(l, "Debit")), credit = Num(Get(l, "Credit"));
                                if (debit == 0 && credit == 0) { if (cr) credit = Num(Get(l, "VoucherAmt")); else debit = Num(Get(l, "VoucherAmt")); }
                                string note = TypeInfo.Text(Get(l, "VoucherNarration")).Trim();
                                r.Rows.Add(x.E["EntryDate"], EntryName(x.E), Get(x.E, "VoucherType"), AnText(Get(l, "Account"), AnName("Ledger", Get(l, "FKAccountID"))), debit, credit, note != "" ? note : Get(x.E, "VoucherNarration"));
                            }
                        AnSend(r, null);
                        return true;
                    }
                case "uspmissalesbillrpt":
                case "uspmissalesbillrptincsalesrtn":
                case "uspmispurchasebillrpt":
                case "uspmispurchasebillrptincpurchasertn":
                    {
                        // (@fromDate, @toDate, @RptType: true date-wise, else user-wise, @SeriesWiseTotal, @SeriesFilter): a row a bill (and,
                        // ...Inc...Rtn, a row a return, its amounts negative, TransactionForGroupID naming which): EntryDate, UserID, User,
                        // Series, Transaction (the alias its screen opens by), ID, FKSeriesID, EntryNo, Bill No., the party, the amounts of its
                        // payment modes (Received or Cash Amount, Credit, Cheque, Card Amount), Net Amount and Balance (the net its modes
                        // leave unsettled); by date or user (series first with @SeriesWiseTotal), bills before returns, by number.
                        bool sale = n.IndexOf("Sales", StringComparison.OrdinalIgnoreCase) >= 0, rtn = n.EndsWith("Rtn", StringComparison.OrdinalIgnoreCase);
                        string k = sale ? "Sales" : "Purchase";
                        var r = new DataTable("Table");
                        r.Columns.Add("EntryDate", typeof(DateTime)); r.Columns.Add("UserID", typeof(long)); r.Columns.Add("User", typeof(string)); r.Columns.Add("Series", typeof(string));
                        if (rtn) r.Columns.Add("TransactionForGroupID", typeof(string));
                        r.Columns.Add("Transaction", typeof(string)); r.Columns.Add("ID", typeof(long)); r.Columns.Add("FKSeriesID", typeof(long)); r.Columns.Add("EntryNo", typeof(long));
                        r.Columns.Add("Bill No.", typeof(string)); r.Columns.Add(sale ? "Customer" : "Vendor", typeof(string));
                        var modes = new[] { (sale ? "Received" : "Cash") + " Amount=CashAmt", "Credit Amount=CreditAmt", "Cheque Amount=ChequeAmt", "Card Amount=CreditCardAmt" }.Select(x => x.Split('=')).ToList();
                        foreach (var c in modes.Select(x => x[0]).Concat(new[] { "Net Amount", "Balance" })) r.Columns.Add(c, typeof(decimal));
                        var entries = AnEntries(rtn ? (sale ? AnSales.Concat(AnSalesRtn) : AnPurchase.Concat(AnPurchaseRtn)) : sale ? AnSales : AnPurchase, date("fromDate"), date("toDate"), list("SeriesFilter"));
                        foreach (var x in entries)
                        {
                            var row = r.NewRow();
                            row["EntryDate"] = DateOf(x.E["EntryDate"]).Date; row["UserID"] = ToLong(Get(x.E, "FKUserID")); row["User"] = AnUser(x.E); row["Series"] = AnSeries(ToLong(Get(x.E, "FKSeriesID")));
                            if (rtn) row["TransactionForGroupID"] = x.Sign > 0 ? k : k + " Return";
                            row["Transaction"] = x.Alias; row["ID"] = x.E[x.Tr.Key]; row["FKSeriesID"] = ToLong(Get(x.E, "FKSeriesID")); row["EntryNo"] = ToLong(Get(x.E, "EntryNo"));
                            row["Bill No."] = EntryName(x.E); row[sale ? "Customer" : "Vendor"] = AnPartyName(x);
                            foreach (var c in modes) row[c[0]] = x.Sign * Num(Get(x.E, c[1]));
                            row["Net Amount"] = x.Sign * Num(Get(x.E, "NetAmt")); row["Balance"] = x.Sign * AnUnsettled(x.E);
                            r.Rows.Add(row);
                        }
                        string by = TypeInfo.ToBool(val("RptType")) ? "EntryDate" : "[User]";
                        AnSend(r, (TypeInfo.ToBool(val("SeriesWiseTotal")) ? "Series, " : "") + by + (rtn ? ", TransactionForGroupID" : "") + ", Series, EntryNo");
                        return true;
                    }
                case "uspreminvrtncountsalesbillrpt":
                case "uspreminvrtncountpurchasebillrpt":
                    {
                        // (@toDate, @IsIncludeRtn, @SeriesFilter): one row: "Remaning Invoices", the bills of the series dated up to the date whose
                        // payment modes leave part of their net unsettled, and "Remaning Returns", the returns so (0 without @IsIncludeRtn).
                        bool sale = n.IndexOf("Sales", StringComparison.OrdinalIgnoreCase) >= 0;
                        var left = AnEntries(sale ? AnSales.Concat(AnSalesRtn) : AnPurchase.Concat(AnPurchaseRtn), DateTime.MinValue, date("toDate"), list("SeriesFilter")).Where(x => AnUnsettled(x.E) > 0).ToList();
                        var r = new DataTable("Table"); r.Columns.Add("Remaning Invoices", typeof(int)); r.Columns.Add("Remaning Returns", typeof(int));
                        r.Rows.Add(left.Count(x => x.Sign > 0), TypeInfo.ToBool(val("IsIncludeRtn")) ? left.Count(x => x.Sign < 0) : 0);
                        AnSend(r, null);
                        return true;
                    }
                case "uspinvoicesummry":
                    {
                        // (@ProductSummry, @IDFilter: "id series,..." picked, @SeriesFilter, @FromDate, @ToDate, @LocationFilter, @LRNoFilter,
                        // @SalesPersonFilter, @ReferByFilter): the sales invoices uspInvoiceSeries lists for those filters (those picked, where
                        // given); with @ProductSummry their lines by product and rate (FKProdID, Product, Qty, FreeQty, Rate, Amount,
                        // SchemeDiscAmt), else a row an invoice with its amounts, party, refer-by, sales person, LR and carrier.
                        var picked = TypeInfo.Text(val("IDFilter")).Trim() == "" ? null : Pairs(val("IDFilter"));
                        string lr = text("LRNoFilter");
                        var tr = Trans.First(x => x.Main == "tblSalesInv_Trn");
                        var invoices = AnEntries(tr.Aliases, date("FromDate"), date("ToDate"), list("SeriesFilter")).Where(x =>
                        {
                            var sr = SeriesRow(ToLong(Get(x.E, "FKSeriesID")));
                            return In(list("LocationFilter"), sr == null ? null : sr["FKLocationID"]) && In(list("SalesPersonFilter"), Get(x.E, "FKSalesPerID"))
                                && (lr == "" || TypeInfo.Text(Get(x.E, "LRNo")).Trim() == lr)
                                && (list("ReferByFilter") == null || new[] { "1", "2", "3" }.Any(i => In(list("ReferByFilter"), Get(x.E, "FKReferByID" + i))))
                                && (picked == null || picked.Any(p => p.Item1 == ToLong(x.E[tr.Key]) && p.Item2 == ToLong(Get(x.E, "FKSeriesID"))));
                        }).ToList();
                        if (TypeInfo.ToBool(val("ProductSummry")))
                        {
                            var f = AnFacts(invoices, true, 'I', AnM("Qty", (x, l) => Num(Get(l, "Qty"))), AnM("FreeQty", (x, l) => Num(Get(l, "FreeQty"))),
                                AnM("Amount", (x, l) => AnValue(l)), AnM("SchemeDiscAmt", (x, l) => Num(Get(l, "SchemeDiscAmt"))));
                            f.Columns.Remove("Product"); f.Columns["NameToDisplay"].ColumnName = "Product";
                            var keys = new[] { "FKProdID", "Product", "Rate" };
                            AnSend(AnPick(AnGroup(f, keys, new[] { "Qty", "FreeQty", "Amount", "SchemeDiscAmt" }), "FKProdID Product Qty FreeQty Rate Amount SchemeDiscAmt".Split(' ')), "Product, Rate");
                            return true;
                        }
                        var r = new DataTable("Table");
                        foreach (var c in "PKSalesInvID ID FKSeriesID FKCustomerID FKSalesPerID EntryNo".Split(' ')) r.Columns.Add(c, typeof(long));
                        foreach (var c in "TranAlias Series InvoiceNo".Split(' ')) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("EntryDate", typeof(DateTime));
                        foreach (var c in "Customer ReferBy Locality SalesPerson LRNo".Split(' ')) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("LRDate", typeof(DateTime)); r.Columns.Add("Carrier", typeof(string));
                        var amounts = "Amount=NetAmt TotalAmt TaxAmt SchemeDisc TradeDisc LotDisc CashDiscAmt AdjAmt OtherAdjAmt CashAmt CreditAmt ChequeAmt".Split(' ');
                        foreach (var c in amounts) r.Columns.Add(c.Split('=')[0], typeof(decimal));
                        foreach (var x in invoices)
                        {
                            var party = AnParty(x);
                            var row = r.NewRow();
                            row["PKSalesInvID"] = row["ID"] = x.E[tr.Key]; row["FKSeriesID"] = ToLong(Get(x.E, "FKSeriesID")); row["FKCustomerID"] = party == null ? 0 : party[Pk(party.Table)];
                            row["FKSalesPerID"] = ToLong(Get(x.E, "FKSalesPerID")); row["EntryNo"] = ToLong(Get(x.E, "EntryNo"));
                            row["TranAlias"] = x.Alias; row["Series"] = AnSeries(ToLong(Get(x.E, "FKSeriesID"))); row["InvoiceNo"] = EntryName(x.E); row["EntryDate"] = DateOf(x.E["EntryDate"]).Date;
                            row["Customer"] = AnPartyName(x); row["ReferBy"] = AnName("ReferBy", AnReferBy(x, 'I')); row["Locality"] = AnName("Locality", party == null ? null : Get(party, "FKLocalityID"));
                            row["SalesPerson"] = AnText(Get(x.E, "Employee"), AnName("Emp", Get(x.E, "FKSalesPerID"))); row["LRNo"] = TypeInfo.Text(Get(x.E, "LRNo")).Trim();
                            row["LRDate"] = Get(x.E, "LRDate"); row["Carrier"] = AnText(Get(x.E, "Carrier"), AnName("Carrier", Get(x.E, "FKCarrierID")));
                            foreach (var c in amounts.Select(a => a.Split('='))) row[c[0]] = Num(Get(x.E, c[c.Length - 1]));
                            r.Rows.Add(row);
                        }
                        AnSend(r, null);
                        return true;
                    }
                case "uspcreateloadvoucher":
                    {
                        // (@AddData: the invoice summary's tables, the Detail rows ticked Select naming their invoice by PKSalesInvID or ID and
                        // FKSeriesID; @LRNo, @FKCarrierID, @FKEmployeeID unapplied: no column keeps who carries a load): the ticked invoices
                        // take the LR number, today as its date and the carrier (FKCarrierID, Carrier); @OutParam how many.
                        var tr = Trans.First(x => x.Main == "tblSalesInv_Trn");
                        var main = TranTable(tr, "Transaction", true);
                        var x0 = text("AddData") == "" ? new DataSet() : ReadRows(TypeInfo.Text(val("AddData")));
                        int done1 = 0;
                        if (x0.Tables.Contains("Detail"))
                            foreach (DataRow d in x0.Tables["Detail"].Rows)
                            {
                                if (!d.Table.Columns.Contains("Select") || !TypeInfo.ToBool(d["Select"])) continue;
                                long id = ToLong(Get(d, "PKSalesInvID")) > 0 ? ToLong(Get(d, "PKSalesInvID")) : ToLong(Get(d, "ID"));
                                foreach (var e in EntryRows(tr, main, ToLong(Get(d, "FKSeriesID")), id).Where(e => id > 0))
                                {
                                    foreach (var c in new[] { "LRNo", "Carrier" }) if (!main.Columns.Contains(c)) main.Columns.Add(c, typeof(string));
                                    foreach (var c in new[] { "LRDate" }) if (!main.Columns.Contains(c)) main.Columns.Add(c, typeof(DateTime));
                                    if (!main.Columns.Contains("FKCarrierID")) main.Columns.Add("FKCarrierID", typeof(long));
                                    e["LRNo"] = text("LRNo"); e["LRDate"] = DateTime.Today; Set(e, main.Columns["FKCarrierID"], ToLong(val("FKCarrierID")));
                                    e["Carrier"] = AnName("Carrier", val("FKCarrierID"));
                                    done1++;
                                }
                            }
                        SetOut(arg, "OutParam", (long)done1);
                        s.Store.Changed(Db); t.Done(done, 0x11, done1, 0xC5);
                        return true;
                    }
            }
            return ServeAnalysis2(n, arg, val, list, text, date);
        }

        /// <summary>The rest of ServeAnalysis: the line and bill reports, margins, collections and queries.</summary>
        bool ServeAnalysis2(string n, Dictionary<string, Param> arg, Func<string, object> val, Func<string, List<string>> list, Func<string, string> text, Func<string, DateTime> date)
        {
            switch (n.ToLowerInvariant())
            {
                case "uspsalesreports":
                case "uspmsrwsmonthwsproductsale":
                    {
                        // (@FromDate, @ToDate, @TranAlias, @ProductFilter, @LocationFilter: series' locations, @PartyFilter, @SalesPersonFilter,
                        // @SeriesFilter, @DeductRtn: returns and notes against, @IncPendingChallan: with the @ChlnTranAlias entries (a challan's
                        // lines by what is still due), @RptType, @IsPrevYearComp unapplied, @OnlyPending: an order's or challan's lines by what
                        // is still due, @ColumnString: the dtProdWiseReport columns to give, @OrderByString, @Noofrecord: the first so many).
                        // The lines summed on the columns asked (S, D, M; L a row a line, PKID its key), with Qty, FreeQty, Qty(Unit1), FreeQty(Unit1),
                        // Qty(Unit2), Amount (after discounts), TaxAmt, NetAmt, the discounts and ValRateAmount (Amount); W, Q, C: the amounts by
                        // month, quarter, or the day, month and year to it, in columns after ReferBy(Locality). The MSR's: a row a locality
                        // manager (ReferBy(Locality)) for the period (DataType C.Y) and the year before (L.Y), the quantity (Apr ... Mar)
                        // and amount (AprAmt ... MarAmt) of each month, then their totals: ZTotalQty, ZTotalValue and ZTotal MSR (how many sold).
                        bool msr = n.Equals("uspmsrwsmonthwsproductsale", StringComparison.OrdinalIgnoreCase);
                        char type = msr ? 'L' : TypeInfo.Text(val("RptType")).Trim().FirstOrDefault();
                        DateTime from = date("FromDate"), to = date("ToDate");
                        Func<DateTime, DateTime, DataTable> facts = (f0, t0) => AnLineReport(arg, f0, t0);
                        if (msr)
                        {
                            var r0 = new DataTable("Table");
                            string[] months = "Apr May Jun Jul Aug Sep Oct Nov Dec Jan Feb Mar".Split(' ');
                            r0.Columns.Add("ReferBy(Locality)", typeof(string)); r0.Columns.Add("DataType", typeof(string));
                            foreach (var m in months) r0.Columns.Add(m, typeof(decimal));
                            foreach (var m in months) r0.Columns.Add(m + "Amt", typeof(decimal));
                            Func<DateTime, DateTime> ago = d => d == DateTime.MinValue ? d : d.AddYears(-1);
                            var years = new[] { facts(from, to), facts(ago(from), ago(to)) };
                            Func<DataRow, string> month = x => DateOf(x["EntryDate"]).ToString("MMM", Inv);
                            var managers = years.SelectMany(y => y.Rows.Cast<DataRow>()).Select(x => TypeInfo.Text(x["ReferBy(Locality)"])).Distinct().OrderBy(x => x).ToList();
                            foreach (var who in managers)
                                for (int y = 0; y < 2; y++)
                                {
                                    var own = years[y].Rows.Cast<DataRow>().Where(x => TypeInfo.Text(x["ReferBy(Locality)"]) == who).ToList();
                                    r0.Rows.Add(new object[] { who, y == 0 ? "C.Y" : "L.Y" }.Concat(months.Select(m => (object)own.Where(x => month(x) == m).Sum(x => Num(x["Qty(Unit1)"]))))
                                        .Concat(months.Select(m => (object)own.Where(x => month(x) == m).Sum(x => Num(x["Amount"])))).ToArray());
                                }
                            foreach (var total in managers.Count == 0 ? new string[0] : new[] { "ZTotalQty", "ZTotalValue", "ZTotal MSR" })
                                for (int y = 0; y < 2; y++)
                                {
                                    var own = years[y].Rows.Cast<DataRow>().ToList();
                                    Func<string, object> cell = m => total == "ZTotalQty" ? own.Where(x => month(x) == m).Sum(x => Num(x["Qty(Unit1)"]))
                                        : total == "ZTotalValue" ? own.Where(x => month(x) == m).Sum(x => Num(x["Amount"])) : own.Where(x => month(x) == m).Select(x => TypeInfo.Text(x["ReferBy(Locality)"])).Distinct().Count();
                                    r0.Rows.Add(new object[] { total, y == 0 ? "C.Y" : "L.Y" }.Concat(months.Select(cell)).Concat(months.Select(m => (object)own.Where(x => month(x) == m).Sum(x => Num(x["Amount"])))).ToArray());
                                }
                            AnSend(r0, null);
                            return true;
                        }
                        var sums = AnLineSums;
                        var asked = text("ColumnString").Split(',').Select(x => x.Trim()).Where(x => x != "").Select(AnAlias).Distinct().ToList();
                        if (type == 'W' || type == 'Q' || type == 'C')
                        {
                            DateTime day = from;
                            if (type == 'C') from = new DateTime(day.Year, 1, 1);
                            var f = facts(from, to);
                            var dims = asked.Where(c => f.Columns.Contains(c) && c != "EntryDate" && !sums.Contains(c)).Concat(new[] { "ReferBy(Region)", "ReferBy(Area)", "ReferBy(Locality)" }).Distinct().ToList();
                            Func<DataRow, string[]> periods = x =>
                            {
                                var d = DateOf(x["EntryDate"]);
                                if (type == 'W') return new[] { d.ToString("MMM yyyy", Inv) };
                                if (type == 'Q') return new[] { "Q" + ((d.Month - 1) / 3 + 1) + " " + d.Year };
                                return d.Date == day.Date ? new[] { "Day", "Month To Date", "Year To Date" } : d.Month == day.Month ? new[] { "Month To Date", "Year To Date" } : new[] { "Year To Date" };
                            };
                            var names = type == 'C' ? new List<string> { "Day", "Month To Date", "Year To Date" } : new List<string>();
                            for (var d = new DateTime(from.Year, from.Month, 1); type != 'C' && d <= to; d = d.AddMonths(type == 'W' ? 1 : 3 - (d.Month - 1) % 3))
                                names.Add(type == 'W' ? d.ToString("MMM yyyy", Inv) : "Q" + ((d.Month - 1) / 3 + 1) + " " + d.Year);
                            var r = AnPick(AnGroup(f, dims, new string[0]), dims);
                            foreach (var p in names) r.Columns.Add(p, typeof(decimal));
                            foreach (DataRow row in r.Rows)
                                foreach (var x in f.Rows.Cast<DataRow>().Where(x => dims.All(c => TypeInfo.Text(x[c]) == TypeInfo.Text(row[c]))))
                                    foreach (var p in periods(x).Where(names.Contains)) row[p] = Num(row[p]) + Num(x["Amount"]);
                            AnSend(r, AnOrder(text("OrderByString"), r));
                            return true;
                        }
                        var lines = facts(from, to);
                        var keys = asked.Where(c => lines.Columns.Contains(c) && !sums.Contains(c)).ToList();
                        if (type == 'D' && !keys.Contains("EntryDate")) keys.Add("EntryDate");
                        if (type == 'M') keys.AddRange(new[] { "Month", "EntryDateYearID", "EntryDateMonthID" }.Where(c => !keys.Contains(c)));
                        if (type == 'L') keys.AddRange(new[] { "PKID", "ID", "FKSeriesID", "TranAlias" }.Where(c => !keys.Contains(c)));
                        if (keys.Count == 0) keys.Add("NameToDisplay");
                        var r1 = AnPick(type == 'L' ? lines : AnGroup(lines, keys, sums), keys.Concat(sums));
                        string order = AnOrder(text("OrderByString"), r1);
                        if (ToLong(val("Noofrecord")) > 0) r1 = Copy(r1, r1.Select("", order).Take((int)ToLong(val("Noofrecord"))));
                        AnSend(r1, order);
                        return true;
                    }
                case "uspcustomerwisetrnsalesreport":
                case "uspvendorwisetrnpurchasereport":
                    {
                        // (@FromDate, @ToDate, @RptType, @Tran: the transaction's code (SINV, SISR: less returns, SPSL, SORD, SRTN, SCRN, ...;
                        // SBTR, SSMP its invoices), @PartyFilter, @DeductRtn: returns and notes against, @SalesPersonFilter, @SeriesFilter,
                        // @OrderByCol: the groups): the bills, a row each (L, with TranName, TranAlias, ID, FKSeriesID, EntryNo, Invoice,
                        // EntryDate, Entrytime, Year, Remarks) or summed on the groups and the party (S), with the day (D) or month (M);
                        // their places, refer-bys and amounts (Prod Value, Gross Amt, discounts, Tax Amt, Total Amt, Billing Head, Other Adj,
                        // freight Amt, Round off, the payment modes, Amount, NetAmount).
                        bool vendor = n.StartsWith("uspvendor", StringComparison.OrdinalIgnoreCase);
                        string code = text("Tran").ToUpperInvariant();
                        var aliases = AnTranAliases(code, TypeInfo.ToBool(val("DeductRtn")));
                        var entries = AnEntries(aliases, date("FromDate"), date("ToDate"), list("SeriesFilter"))
                            .Where(x => In(list("PartyFilter"), AnPartyID(x)) && In(list("SalesPersonFilter"), Get(x.E, "FKSalesPerID")));
                        var f = AnFacts(entries, false, 'I', AnBillMeasures);
                        string party = vendor ? "Vendor" : "Customer";
                        f.Columns["Party"].ColumnName = party; f.Columns["PartyReferBy"].ColumnName = party + "ReferBy"; f.Columns["Series"].ColumnName = "SeriesName";
                        char type = text("RptType").FirstOrDefault();
                        var keys = text("OrderByCol").Split(',').Select(x => x.Trim()).Where(x => x != "" && f.Columns.Contains(x)).ToList();
                        if (type != 'L' && !keys.Contains(party) && keys.Count == 0) keys.Add(party);
                        if (type == 'D' && !keys.Contains("EntryDate")) keys.Add("EntryDate");
                        if (type == 'M') keys.AddRange(new[] { "Month", "EntryDateYearID", "EntryDateMonthID" }.Where(c => !keys.Contains(c)));
                        var cols = new List<string> { party, party + "ReferBy", "ReferBy", "ReferBy(Region)", "ReferBy(Area)", "ReferBy(Locality)", "Region", "Area", "Station", "Locality", "State", "District", "Country", "Account", "SalesPerson" };
                        f.Columns["EntryTime"].ColumnName = "Entrytime";
                        if (type == 'L') cols.AddRange(new[] { "TranName", "TranAlias", "ID", "FKSeriesID", "EntryNo", "Invoice", "EntryDate", "Entrytime", "Year", "Remarks" });
                        cols.AddRange(keys.Where(c => !cols.Contains(c)));
                        var msr = AnBillMeasures.Select(m => m.Item1).ToList();
                        var r = AnPick(type == 'L' ? f : AnGroup(f, keys, msr), cols.Concat(msr));
                        AnSend(r, keys.Count > 0 ? string.Join(", ", keys.Select(Col)) : type == 'L' ? "EntryDate, EntryNo" : null);
                        return true;
                    }
                case "uspcustomerwiseprofit":
                case "uspproductwiseprofit":
                    {
                        // (@FromDate, @ToDate, @strFilter: the customers' (products') XML, @RptType, @SeriesFilter, @DeductRet: credit notes
                        // and returns against, @LocationFilter, @ColumnString, @OrderString): the sales lines summed: Qty, SaleValue (with tax),
                        // ValRateAmount (before tax) and CostValue (at the cost rate of each line's lot, else its purchase rate); the
                        // customers' by Year and Month (M), EntryDate (D), invoice (I: EntryDate, TranName, ID, FKSeriesID, InvoiceNo,
                        // Customer) or customer (C: ID, Customer); the products' on the columns asked (FKProdID always), by Month (M),
                        // EntryDate (D), or a row a line (L, with its lot, FKLotID).
                        bool byProduct = n.Equals("uspproductwiseprofit", StringComparison.OrdinalIgnoreCase);
                        char type = text("RptType").FirstOrDefault();
                        if (!byProduct && !"MDI".Contains(type)) type = 'C';
                        var aliases = TypeInfo.ToBool(val("DeductRet")) ? AnSales.Concat(new[] { "SCRN", "SRTN" }) : AnSales;
                        var picked = list("strFilter");
                        var locs = list("LocationFilter");
                        var entries = AnEntries(aliases, date("FromDate"), date("ToDate"), byProduct ? null : list("SeriesFilter")).Where(x => byProduct || In(picked, AnPartyID(x)));
                        var f = AnFacts(entries, true, 'I', AnM("Qty", (x, l) => x.Sign * LineQty(l)), AnM("SaleValue", (x, l) => x.Sign * (AnValue(l) + Num(Get(l, "TaxAmt")))),
                            AnM("ValRateAmount", (x, l) => x.Sign * AnValue(l)), AnM("CostValue", (x, l) => x.Sign * LineQty(l) * AnCost(l)));
                        if (byProduct) f = Copy(f, f.Rows.Cast<DataRow>().Where(x => In(picked, x["FKProdID"]) && (locs == null || In(locs, x["FKLocationID"]))));
                        var sums = new[] { "Qty", "SaleValue", "ValRateAmount", "CostValue" };
                        List<string> keys;
                        if (byProduct)
                        {
                            keys = text("ColumnString").Split(',').Select(x => x.Trim()).Where(x => x != "" && f.Columns.Contains(x) && !sums.Contains(x)).Distinct().ToList();
                            if (!keys.Contains("FKProdID")) keys.Add("FKProdID");
                            if (type == 'M') keys.AddRange(new[] { "Month", "EntryDateYearID", "EntryDateMonthID" }.Where(c => !keys.Contains(c)));
                            if (type == 'D' && !keys.Contains("EntryDate")) keys.Add("EntryDate");
                            if (type == 'L') keys.AddRange(new[] { "NameToDisplay", "EntryDate", "Invoice", "Party", "Batch", "FKLotID", "Rate", "PKID" }.Where(c => !keys.Contains(c)));
                        }
                        else
                        {
                            f.Columns["Invoice"].ColumnName = "InvoiceNo"; f.Columns["Party"].ColumnName = "Customer";
                            if (type == 'C') { f.Columns["ID"].ColumnName = "InvoiceID"; f.Columns["FKPartyID"].ColumnName = "ID"; }
                            keys = (type == 'M' ? "Year Month EntryDateYearID EntryDateMonthID" : type == 'D' ? "EntryDate Year Month" : type == 'I' ? "EntryDate TranName ID FKSeriesID InvoiceNo Customer" : "ID Customer").Split(' ').ToList();
                        }
                        var r = AnPick(type == 'L' ? f : AnGroup(f, keys, sums), keys.Concat(sums));
                        string order = byProduct ? AnOrder(text("OrderString"), r) : type == 'M' ? "EntryDateYearID, EntryDateMonthID" : type == 'C' ? "Customer" : type == 'I' ? "EntryDate, FKSeriesID, ID" : "EntryDate";
                        AnSend(r, order);
                        return true;
                    }
                case "uspcollectionreport":
                    {
                        // (@FromDate, @ToDate, @BasisOf: whose refer-by (A area allocation, C the party's, else the entry's), @FKLocationID (0 all),
                        // @RptType, @FilterAccount, @FilterReferBy, @FilterSeries, @FilterSalesPerson: XML, @OrderBy: the groups,
                        // @FlagSalePurchase: S receipts, P payments): a row a receipt (L: ReceiptNo, ReceiptDate, FKSeriesID, FKRcptID) or
                        // summed on the groups and the party (S), with the month (M) or day (D); Customer (Vendor), Account, ReferBy, places,
                        // SalesPerson, ReceiptAmt (its net), RcptAmt (what it paid of bills), CashAmt, ChequeAmt, CardAmt.
                        bool pay = text("FlagSalePurchase") == "P";
                        var tr = Trans.First(x => x.Main == (pay ? "tblPay_Trn" : "tblRcpt_Trn"));
                        char basis = text("BasisOf").FirstOrDefault(), type = text("RptType").FirstOrDefault();
                        long loc = ToLong(val("FKLocationID"));
                        var entries = AnEntries(tr.Aliases, date("FromDate"), date("ToDate"), list("FilterSeries")).Where(x => (loc <= 0 || ToLong(Get(x.E, "FKLocationID")) == loc)
                            && (list("FilterAccount") == null || In(list("FilterAccount"), Get(x.E, "FKPartyID")) || In(list("FilterAccount"), Get(x.E, "FKPostAccID")))
                            && In(list("FilterReferBy"), AnReferBy(x, basis)) && In(list("FilterSalesPerson"), Get(x.E, "FKSalesPerID")));
                        var f = AnFacts(entries, false, basis, AnM("ReceiptAmt", (x, l) => Num(Get(x.E, "NetAmt"))), AnM("RcptAmt", (x, l) => AnLines(x).Sum(d => Num(Get(d, "PayRcptAmt")))),
                            AnM("CashAmt", (x, l) => Num(Get(x.E, "CashAmt"))), AnM("ChequeAmt", (x, l) => Num(Get(x.E, "ChequeAmt"))), AnM("CardAmt", (x, l) => Num(Get(x.E, "CreditCardAmt"))));
                        string party = pay ? "Vendor" : "Customer";
                        f.Columns["Party"].ColumnName = party; f.Columns["Invoice"].ColumnName = "ReceiptNo"; f.Columns["EntryDate"].ColumnName = "ReceiptDate"; f.Columns["ID"].ColumnName = "FKRcptID";
                        var keys = text("OrderBy").Split(',').Select(x => x.Trim().Replace("Party", party)).Where(x => x != "" && f.Columns.Contains(x)).ToList();
                        if (type == 'S' && !keys.Contains(party)) keys.Add(party);
                        if (type == 'M') keys.AddRange(new[] { "Month", "EntryDateYearID", "EntryDateMonthID" }.Where(c => !keys.Contains(c)));
                        if (type == 'D' && !keys.Contains("ReceiptDate")) keys.Add("ReceiptDate");
                        var sums = new[] { "ReceiptAmt", "RcptAmt", "CashAmt", "ChequeAmt", "CardAmt" };
                        var cols = new[] { "ReceiptNo", "ReceiptDate", "FKSeriesID", "FKRcptID", party, "Account", "ReferBy", "Region", "Area", "Station", "Locality", "SalesPerson", "Month", "EntryDateYearID", "EntryDateMonthID" };
                        var r = AnPick(type == 'L' ? f : AnGroup(f, keys, sums), cols.Concat(sums));
                        AnSend(r, keys.Count > 0 ? string.Join(", ", keys.Select(Col)) : "ReceiptDate, ReceiptNo");
                        return true;
                    }
                case "usptranquerytrndtl":
                    {
                        // (@FromDate, @ToDate): the entries of every transaction dated in the period: TranName, TranAlias, FKSeriesID, ID,
                        // EntryNo (series and number), EntryDate, Party, NetAmt; by date.
                        var f = AnFacts(Trans.SelectMany(tr => AnEntries(tr.Aliases, date("FromDate"), date("ToDate"), null)), false, 'I', AnM("NetAmt", (x, l) => Num(Get(x.E, "NetAmt"))));
                        f.Columns["EntryNo"].ColumnName = "Number"; f.Columns["Invoice"].ColumnName = "EntryNo";
                        AnSend(AnPick(f, "TranName TranAlias FKSeriesID ID EntryNo EntryDate Party NetAmt".Split(' ')), "EntryDate, TranAlias, EntryNo");
                        return true;
                    }
                case "usptranqueryproddtl":
                    {
                        // (@FKSeriesID, @ID): the lines of that entry (its family by the series' alias): SrNo, Product, Batch, Qty, FreeQty,
                        // Rate, Amount (after discounts), TaxAmt.
                        long series = ToLong(val("FKSeriesID"));
                        var main = EntryTable(series);
                        var tr = main == null ? null : Trans.First(x => x.Main == main.TableName);
                        var e = tr == null ? null : EntryRows(tr, main, series, ToLong(val("ID"))).FirstOrDefault();
                        var f = AnFacts(e == null ? new AnEntry[0] : new[] { new AnEntry { Tr = tr, E = e, Alias = Alias(e), Sign = 1 } }, true, 'I',
                            AnM("Qty", (x, l) => Num(Get(l, "Qty"))), AnM("FreeQty", (x, l) => Num(Get(l, "FreeQty"))), AnM("Amount", (x, l) => AnValue(l)), AnM("TaxAmt", (x, l) => Num(Get(l, "TaxAmt"))));
                        f.Columns["NameToDisplay"].ColumnName = "ProductName";
                        AnSend(AnPick(f, "SrNo ProductName Batch Qty FreeQty Rate Amount TaxAmt".Split(' ')), "SrNo");
                        return true;
                    }
            }
            return ServeAnalysis3(n, arg, val, list, text, date);
        }

        /// <summary>The rest of ServeAnalysis: the form register, refer-by reports, schedules and the daily summary's checks.</summary>
        bool ServeAnalysis3(string n, Dictionary<string, Param> arg, Func<string, object> val, Func<string, List<string>> list, Func<string, string> text, Func<string, DateTime> date)
        {
            switch (n.ToLowerInvariant())
            {
                case "uspformregisterreport":
                    {
                        // (@FromDate, @ToDate, @FormType: none, every type, @FormNoFilter: the form numbers' XML): the declaration forms of the type (tblDeclare_Mas)
                        // whose period (else issue or receipt date) meets the dates, of the numbers listed, a row a bill each keeps ticked
                        // (tblDeclare_Dtl; one blank where none): Transaction Type (S a customer's, P a vendor's), SrNo, FormType, FormNo, Party,
                        // IssueDate, ReceiptDate, FromDate, ToDate, Status, Series, InvNo, InvDate, InvAmount.
                        var forms = Table("tblDeclare_Mas");
                        var bills = Table("tblDeclare_Dtl");
                        var numbers = System.Text.RegularExpressions.Regex.Matches(text("FormNoFilter"), "<FormNo>([^<]*)</FormNo>").Cast<System.Text.RegularExpressions.Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value).Trim()).ToList();
                        DateTime from = date("FromDate").Date, to = date("ToDate").Date;
                        var r = new DataTable("Table");
                        foreach (var c in "Transaction Type|SrNo|FormType|FormNo|Party|IssueDate|ReceiptDate|FromDate|ToDate|Status|Series|InvNo|InvDate|InvAmount".Split('|'))
                            r.Columns.Add(c, c.EndsWith("Date") ? typeof(DateTime) : c == "SrNo" || c == "InvNo" ? typeof(long) : c == "InvAmount" ? typeof(decimal) : typeof(string));
                        Func<DataRow, string, DateTime> d = (x, c) => DateOf(Get(x, c)).Date;
                        foreach (DataRow fm in forms.Rows.Cast<DataRow>().OrderBy(x => TypeInfo.Text(x["FormNo"])))
                        {
                            DateTime a = d(fm, "FromDate") > DateTime.MinValue ? d(fm, "FromDate") : new[] { d(fm, "IssueDate"), d(fm, "ReceiptDate") }.Max(), b = d(fm, "ToDate") > DateTime.MinValue ? d(fm, "ToDate") : a;
                            if (text("FormType").Trim('\0') != "" && TypeInfo.Text(fm["FormType"]).Trim() != text("FormType") || a > to || b < from || numbers.Count > 0 && !numbers.Contains(TypeInfo.Text(fm["FormNo"]).Trim())) continue;
                            bool vendor = ToLong(Get(fm, "FKVendorID")) > 0;
                            string party = vendor ? AnName("Vendor", fm["FKVendorID"]) : AnName("Customer", fm["FKCustomerID"]);
                            var own = bills.Rows.Cast<DataRow>().Where(x => ToLong(x["FKDecFormID"]) == ToLong(fm[Pk(forms)]) && TypeInfo.ToBool(x["Checked"])).OrderBy(x => DateOf(x["InvDate"])).ToList();
                            int i = 0;
                            foreach (var bl in own.Count > 0 ? own : new List<DataRow> { null })
                                r.Rows.Add(vendor ? "P" : "S", ++i, fm["FormType"], fm["FormNo"], party, fm["IssueDate"], fm["ReceiptDate"], fm["FromDate"], fm["ToDate"], AnText(fm["StatusDesc"], fm["Status"]),
                                    bl == null ? null : AnText(bl["Series"], AnSeries(ToLong(bl["FKSeriesID"]))), bl == null ? DBNull.Value : bl["InvNo"], bl == null ? DBNull.Value : bl["InvDate"], bl == null ? DBNull.Value : bl["InvAmount"]);
                        }
                        AnSend(r, null);
                        return true;
                    }
                case "uspreferbyrpt":
                    {
                        // (@fromdate, @Todate, @FilterFKReferByID: XML, @RptType, @BasisOf: A the area allocation's, C the customer's, S the
                        // invoice's refer-by, @OrderString: the groups, @FilterProduct, @FilterLocation: XML): the sales invoices' lines by
                        // refer-by, customer and product (S), with the month (M, as Date) or day (D), or a row a line (L); each with the
                        // product's columns (Qty, Amount, TaxAmt), the bill's amounts on its first line (Product Value, Gross Amt, discounts,
                        // Total, Tax, Net Amt, the payment modes) and the refer-by's Commission (its percent of the value, else its amount a bill).
                        char basis = text("BasisOf").FirstOrDefault(), type = text("RptType").FirstOrDefault();
                        var refs = list("FilterFKReferByID"); var prods = list("FilterProduct"); var locs = list("FilterLocation");
                        var entries = AnEntries(AnSales, date("fromdate"), date("Todate"), null).Where(x => In(refs, AnReferBy(x, basis))).ToList();
                        Func<AnEntry, DataRow, bool> once = (x, l) => AnLines(x).FirstOrDefault() == l;
                        Func<string, AnMeasure> bill = c => (x, l) => once(x, l) ? Num(Get(x.E, c)) : 0;
                        var f = AnFacts(entries, true, basis, AnM("Qty", (x, l) => LineQty(l)), AnM("Amount", (x, l) => AnValue(l)), AnM("TaxAmt", (x, l) => Num(Get(l, "TaxAmt"))),
                            AnM("Product Value", (x, l) => AnValue(l)), AnM("AddLess Amt", bill("BHGrossAmt")), AnM("Gross Amt", (x, l) => Num(Get(l, "GrossAmt"))), AnM("SchemeDisc", (x, l) => Num(Get(l, "SchemeDiscAmt"))),
                            AnM("TradeDisc", (x, l) => Num(Get(l, "TradeDiscAmt"))), AnM("LotDisc", (x, l) => Num(Get(l, "LotDisc"))), AnM("Total", (x, l) => AnValue(l)), AnM("Tax", (x, l) => Num(Get(l, "TaxAmt"))),
                            AnM("CashDisc", bill("CashDiscAmt")), AnM("Adj", bill("AdjAmt")), AnM("OtherAdj", bill("OtherAdjAmt")), AnM("Freight", bill("FreightAmt")), AnM("Net Amt", bill("NetAmt")),
                            AnM("Cash Amt", bill("CashAmt")), AnM("Credit Amt", bill("CreditAmt")), AnM("CreditCard Amt", bill("CreditCardAmt")), AnM("Cheque Amt", bill("ChequeAmt")), AnM("Received Amt", bill("ReceivedAmt")),
                            AnM("Commission", (x, l) => AnCommission(x, l, basis)));
                        f = Copy(f, f.Rows.Cast<DataRow>().Where(x => In(prods, x["FKProdID"]) && (locs == null || In(locs, x["FKLocationID"]))));
                        f.Columns["Party"].ColumnName = "Customer"; f.Columns["FKPartyID"].ColumnName = "FKCustomerID";
                        f.Columns.Add("Date", typeof(DateTime)); f.Columns.Add("QtyUnit1", typeof(decimal)); f.Columns.Add("QtyUnit2", typeof(decimal)); f.Columns.Add("freeQty", typeof(decimal));
                        foreach (DataRow x in f.Rows) { var d = DateOf(x["EntryDate"]); x["Date"] = new DateTime(d.Year, d.Month, 1); x["QtyUnit1"] = x["Qty"]; }
                        var sums = new[] { "Qty", "Amount", "TaxAmt", "Product Value", "AddLess Amt", "Gross Amt", "SchemeDisc", "TradeDisc", "LotDisc", "Total", "Tax", "CashDisc", "Adj", "OtherAdj", "Freight",
                            "Net Amt", "Cash Amt", "Credit Amt", "CreditCard Amt", "Cheque Amt", "Received Amt", "Commission", "QtyUnit1" };
                        var keys = text("OrderString").Split(',').Select(x => x.Trim()).Where(x => x != "" && f.Columns.Contains(x)).ToList();
                        foreach (var c in new[] { "ReferBy", "FKReferByID", "Customer", "NameToDisplay" }.Concat(type == 'M' ? new[] { "Date" } : type == 'D' ? new[] { "EntryDate" } : new string[0])) if (!keys.Contains(c)) keys.Add(c);
                        f.Columns["FKLotID"].ColumnName = "LotNo"; f.Columns["PartyAlias"].ColumnName = "Alias";
                        var cols = "ReferBy|FKReferByID|Customer|FKCustomerID|TranName|TranAlias|ID|FKSeriesID|SrNo|EntryDate|Date|Month|Year|Invoice|NameToDisplay|Product|Brand|Strength|MarketingCo|Category|ProdAlias|ManufacturingCo|Unit1|Unit2|QtyUnitDesc|RateUnitDesc|CostRate|MRP|LotNo|Rate|Batch|Color|Region|Area|Station|Locality|Alias|Ref. Alias".Split('|').ToList();
                        var r = AnPick(type == 'L' ? f : AnGroup(f, keys, sums), cols.Concat(keys.Where(c => !cols.Contains(c))).Concat(sums.Concat(new[] { "QtyUnit2", "freeQty" })));
                        AnSend(r, string.Join(", ", keys.Select(Col)) + (type == 'L' ? ", EntryDate, ID, SrNo" : ""));
                        return true;
                    }
                case "uspgetreferbyqry":
                    {
                        // (@fromdate, @Todate, @FKReferByID, @TranAlias, @SeriesFilter, @BasisOf: A the area allocation's, C the party's,
                        // I the entry's refer-by): the entries of the transaction whose refer-by is the one given, a row each: FKSeriesID, ID,
                        // TransactionName (the alias its screen opens by), Invoice No, EntryDate, Party, FKSalesPerID, SalesPerson,
                        // PartyReferByID, LocalityManagerID and their amounts.
                        char basis = text("BasisOf").FirstOrDefault();
                        var entries = AnEntries(AnTranAliases(text("TranAlias").ToUpperInvariant(), false), date("fromdate"), date("Todate"), list("SeriesFilter")).Where(x => AnReferBy(x, basis) == ToLong(val("FKReferByID")));
                        var f = AnFacts(entries, false, basis, AnBillMeasures.Concat(new[] { AnM("AddLess Amt", (x, l) => Num(Get(x.E, "BHGrossAmt"))), AnM("Scheme Disc", (x, l) => Num(Get(x.E, "SchemeDisc"))),
                            AnM("Lot Disc", (x, l) => Num(Get(x.E, "LotDisc"))), AnM("Net Amt", (x, l) => Num(Get(x.E, "NetAmt"))), AnM("Adj Amt", (x, l) => Num(Get(x.E, "AdjAmt"))) }).ToArray());
                        f.Columns["TranAlias"].ColumnName = "TransactionName"; f.Columns["Invoice"].ColumnName = "Invoice No"; f.Columns["freight Amt"].ColumnName = "Freight Amt";
                        var cols = "FKSeriesID|ID|TransactionName|Invoice No|EntryDate|Party|FKSalesPerID|SalesPerson|PartyReferByID|LocalityManagerID".Split('|');
                        var sums = "AddLess Amt|Gross Amt|Scheme Disc|TradeDisc|Lot Disc|Tax Amt|Total Amt|Net Amt|Cash Disc|Adj Amt|Cash Amt|Credit Amt|Other Adj|Freight Amt|Cheque Amt|Credit Card Amt|Received Amt".Split('|');
                        AnSend(AnPick(f, cols.Concat(sums)), "EntryDate, FKSeriesID, ID");
                        return true;
                    }
                case "uspschedulerpt":
                    {
                        // (@FromDate, @ToDate, @FilterCustomer, @FilterVendor, @FilterReferBy, @FilterAccount, @FilterAddressBook: XML, @IsSent,
                        // @IsPending, @IsCancel, @RptFor: E mails, S messages, else both): the scheduled mails (tblMailDtl_Mas) and messages
                        // (tblRALBETODtl_Mas) of the schedules (tblMailRALBETOSchedule_Mas) whose span meets the dates, of the parties listed
                        // (any list), sent, pending (neither sent nor the schedule deactivated) or cancelled (deactivated) as asked:
                        // PKMailRALBETOScheduleID, PKMailID, PKSMSID, For, ScheduleDate, SendTo, Subject, Message, Status, SentDate.
                        var sch = Table("tblMailRALBETOSchedule_Mas");
                        var r = new DataTable("Table");
                        foreach (var c in "PKMailRALBETOScheduleID PKMailID PKSMSID".Split(' ')) r.Columns.Add(c, typeof(long));
                        r.Columns.Add("For", typeof(string)); r.Columns.Add("ScheduleDate", typeof(DateTime));
                        foreach (var c in "SendTo Subject Message Status".Split(' ')) r.Columns.Add(c, typeof(string));
                        r.Columns.Add("SentDate", typeof(DateTime));
                        DateTime from = date("FromDate").Date, to = date("ToDate").Date;
                        var parties = new[] { "FilterCustomer", "FilterVendor", "FilterReferBy", "FilterAccount", "FilterAddressBook" }.Select(list).Where(x => x != null).SelectMany(x => x).ToList();
                        string rptFor = text("RptFor");
                        foreach (var kind in new[] { "E:tblMailDtl_Mas:ReciverTo", "S:tblRALBETODtl_Mas:MobileNo" }.Select(x => x.Split(':')))
                        {
                            if (rptFor != "" && rptFor != kind[0] || !Db.Tables.Contains(kind[1])) continue;
                            foreach (DataRow m in Db.Tables[kind[1]].Rows)
                            {
                                var s0 = Row(sch, m["FKMailRALBETOScheduleID"]);
                                if (s0 == null) continue;
                                DateTime a = DateOf(Get(s0, "StartDate")).Date, b = DateOf(Get(s0, "ToDate")).Date;
                                if (b < a) b = a;
                                bool sent = TypeInfo.ToBool(Get(m, "Sent")), cancel = TypeInfo.ToBool(Get(s0, "Deactivate"));
                                string status = sent ? "Sent" : cancel ? "Cancelled" : "Pending";
                                if (a > to || b < from || !(sent && TypeInfo.ToBool(val("IsSent")) || !sent && cancel && TypeInfo.ToBool(val("IsCancel")) || !sent && !cancel && TypeInfo.ToBool(val("IsPending")))) continue;
                                if (parties.Count > 0 && !In(parties, ToLong(Get(m, "FKPartyID")) > 0 ? Get(m, "FKPartyID") : Get(s0, "FKPartyID"))) continue;
                                r.Rows.Add(s0[Pk(sch)], kind[0] == "E" ? m[Pk(m.Table)] : DBNull.Value, kind[0] == "S" ? m[Pk(m.Table)] : DBNull.Value, kind[0] == "E" ? "Email" : "RALBETO", a,
                                    AnText(Get(m, kind[2]), Get(s0, kind[0] == "E" ? "EMailID" : "MobileNo")), Get(m, "Subject"), AnText(Get(m, "MessageDetail"), Get(s0, "Message")), status, sent ? Get(m, "DATE_MODIFIED") : DBNull.Value);
                            }
                        }
                        AnSend(r, "ScheduleDate, PKMailRALBETOScheduleID");
                        return true;
                    }
            }
            return ServeAnalysis4(n, arg, val, list, text, date);
        }

        /// <summary>The daily summary's checks (uspGetSalesPurchaseDetailRpt).</summary>
        bool ServeAnalysis4(string n, Dictionary<string, Param> arg, Func<string, object> val, Func<string, List<string>> list, Func<string, string> text, Func<string, DateTime> date)
        {
            if (!n.Equals("uspGetSalesPurchaseDetailRpt", StringComparison.OrdinalIgnoreCase)) return ServeAnalysisABC(n, arg, val, text);
            // (@fromdate, @Todate, @LocationFilter: the user's locations, XML, entries of series there; @Amount; @BasisOf, @pUserID and
            // @FKLocationID unapplied): sixteen tables, in the order of the screen's checks: 0 the sales lines sold off their lot's sale
            // rate, 1 those discounted past their product's DiscountPer, 2 the sales with other adjustments, 3 the sales by station,
            // 4 by sales person, 5 the shortage/surplus lines, 6 the products short of their MinStock, 7 the held batches (none: no
            // table keeps a hold), 8 the purchases whose net differs from the vendor's bill amount, 9 those without it, 10 the purchase
            // challans' lines still due, 11 the purchases' credit still unpaid, 12 the receipts and payments by day (with the columns
            // the screen fills from the trial balance), 13 the payments of cash of @Amount or more, 14 the entries modified after their
            // day, 15 the sales and purchases with their print count.
            DateTime from = date("fromdate"), to = date("Todate");
            var locs = list("LocationFilter");
            Func<IEnumerable<string>, List<AnEntry>> kind = a => AnEntries(a, from, to, null).Where(x => { var sr = SeriesRow(ToLong(Get(x.E, "FKSeriesID"))); return In(locs, sr == null ? null : sr["FKLocationID"]); }).ToList();
            Func<string, DataTable> table = spec =>
            {
                var tb = new DataTable("Table");
                foreach (var c in spec.Split('|')) { var p = c.Split(':'); tb.Columns.Add(p[0], p.Length == 1 ? typeof(string) : p[1] == "d" ? typeof(decimal) : p[1] == "t" ? typeof(DateTime) : typeof(long)); }
                return tb;
            };
            var sales = kind(AnSales); var purchases = kind(AnPurchase);
            var lines = sales.SelectMany(x => AnLines(x).Select(l => new { x, l, lot = Row(Lots(), Get(l, "FKLotID")), p = Row(Master("Product"), Get(l, "FKProdID")) })).ToList();
            var t0 = table("Invoice|EntryDate:t|Party|Product|Batch|Rate:d|SaleRate:d|Difference:d");
            foreach (var y in lines.Where(y => y.lot != null && Num(Get(y.lot, "SaleRate")) > 0 && Num(Get(y.l, "Rate")) != Num(Get(y.lot, "SaleRate"))))
                t0.Rows.Add(EntryName(y.x.E), y.x.E["EntryDate"], AnPartyName(y.x), Get(y.l, "NameToDisplay"), Get(y.l, "Batch"), Num(Get(y.l, "Rate")), Num(Get(y.lot, "SaleRate")), Num(Get(y.l, "Rate")) - Num(Get(y.lot, "SaleRate")));
            var t1 = table("Invoice|EntryDate:t|Party|Product|TradeDisc:d|Allowed:d");
            foreach (var y in lines.Where(y => y.p != null && Num(Get(y.p, "DiscountPer")) > 0 && Num(Get(y.l, "TradeDisc")) > Num(Get(y.p, "DiscountPer"))))
                t1.Rows.Add(EntryName(y.x.E), y.x.E["EntryDate"], AnPartyName(y.x), Get(y.l, "NameToDisplay"), Num(Get(y.l, "TradeDisc")), Num(Get(y.p, "DiscountPer")));
            var t2 = table("Invoice|EntryDate:t|Party|OtherAdjAmt:d|NetAmt:d");
            foreach (var x in sales.Where(x => Num(Get(x.E, "OtherAdjAmt")) != 0)) t2.Rows.Add(EntryName(x.E), x.E["EntryDate"], AnPartyName(x), Num(Get(x.E, "OtherAdjAmt")), Num(Get(x.E, "NetAmt")));
            var facts = AnFacts(sales, false, 'I', AnM("Bills", (x, l) => 1), AnM("NetAmt", (x, l) => Num(Get(x.E, "NetAmt"))));
            var t3 = AnPick(AnGroup(facts, new[] { "Station" }, new[] { "Bills", "NetAmt" }), new[] { "Station", "Bills", "NetAmt" });
            var t4 = AnPick(AnGroup(facts, new[] { "SalesPerson" }, new[] { "Bills", "NetAmt" }), new[] { "SalesPerson", "Bills", "NetAmt" });
            var t5 = table("Entry|EntryDate:t|Product|Stock:d|ActualStock:d|Difference:d");
            foreach (var x in kind(Trans.First(z => z.Main == "tblShrtSurp_Trn").Aliases))
                foreach (var l in AnLines(x)) t5.Rows.Add(EntryName(x.E), x.E["EntryDate"], Get(l, "NameToDisplay"), Num(Get(l, "Stock")), Num(Get(l, "ActualStock")), Num(Get(l, "ActualStock")) - Num(Get(l, "Stock")));
            var t6 = table("Product|MinStock:d|Stock:d");
            foreach (DataRow p in Master("Product").Rows.Cast<DataRow>().Where(p => Num(Get(p, "MinStock")) > 0))
            {
                decimal stock = Lots().Rows.Cast<DataRow>().Where(l => ToLong(l["FKProdID"]) == ToLong(p[Pk(p.Table)])).Sum(l => LotStock(ToLong(l[Pk(Lots())]), 0, "TotalQty"));
                if (stock < Num(p["MinStock"])) t6.Rows.Add(p["NameToDisplay"], Num(p["MinStock"]), stock);
            }
            var t7 = table("Product|Batch|Stock:d");
            var t8 = table("Invoice|EntryDate:t|Vendor|VendorInvNo|VendorInvAmt:d|NetAmt:d|Difference:d");
            var t9 = table("Invoice|EntryDate:t|Vendor|VendorInvNo|NetAmt:d");
            foreach (var x in purchases)
            {
                decimal bill = Num(Get(x.E, "VendorInvAmt")), net = Num(Get(x.E, "NetAmt"));
                if (bill == 0) t9.Rows.Add(EntryName(x.E), x.E["EntryDate"], AnPartyName(x), Get(x.E, "VendorInvNo"), net);
                else if (bill != net) t8.Rows.Add(EntryName(x.E), x.E["EntryDate"], AnPartyName(x), Get(x.E, "VendorInvNo"), bill, net, net - bill);
            }
            var t10 = table("Challan|EntryDate:t|Vendor|Product|DueQty:d");
            foreach (var x in kind(new[] { "PPSL" }))
                foreach (var l in AnLines(x))
                {
                    decimal due = LineQty(l) - Taken("Challan", ToLong(Get(x.E, "FKSeriesID")), ToLong(x.E[x.Tr.Key]), ToLong(Get(l, "SrNo")));
                    if (due > 0) t10.Rows.Add(EntryName(x.E), x.E["EntryDate"], AnPartyName(x), Get(l, "NameToDisplay"), due);
                }
            var t11 = table("Invoice|EntryDate:t|Vendor|CreditAmt:d|Paid:d|Due:d");
            var payLines = Trans.Where(z => z.Main == "tblPay_Trn" || z.Main == "tblVoucher_Trn").Select(z => TranTable(z, "Detail", false)).Where(z => z != null && z.Columns.Contains("FKInvoiceID")).SelectMany(z => z.Rows.Cast<DataRow>()).ToList();
            foreach (var x in AnEntries(AnPurchase, DateTime.MinValue, to, null).Where(x => Num(Get(x.E, "CreditAmt")) > 0))
            {
                decimal paid = payLines.Where(l => ToLong(l["FKInvoiceID"]) == ToLong(x.E[x.Tr.Key]) && ToLong(Get(l, "FKInvoiceSrID")) == ToLong(Get(x.E, "FKSeriesID"))).Sum(l => Num(Get(l, "PayRcptAmt")) + Num(Get(l, "Rebate")));
                if (Num(x.E["CreditAmt"]) > paid) t11.Rows.Add(EntryName(x.E), x.E["EntryDate"], AnPartyName(x), Num(x.E["CreditAmt"]), paid, Num(x.E["CreditAmt"]) - paid);
            }
            var t12 = table("EntryDate:t|Collection:d|Payment:d|Bank Deposit:d|Bank Withdrawl:d|Expenses|Cash Balances|Bank Balance");
            var rcpts = kind(new[] { "RCPT" }); var pays = kind(new[] { "PYMT" });
            foreach (var day in rcpts.Concat(pays).Select(x => DateOf(x.E["EntryDate"]).Date).Distinct().OrderBy(d => d))
                t12.Rows.Add(day, rcpts.Where(x => DateOf(x.E["EntryDate"]).Date == day).Sum(x => Num(Get(x.E, "NetAmt"))), pays.Where(x => DateOf(x.E["EntryDate"]).Date == day).Sum(x => Num(Get(x.E, "NetAmt"))));
            var t13 = table("Payment|EntryDate:t|Party|CashAmt:d");
            foreach (var x in pays.Where(x => Num(Get(x.E, "CashAmt")) > 0 && Num(Get(x.E, "CashAmt")) >= Num(val("Amount")))) t13.Rows.Add(EntryName(x.E), x.E["EntryDate"], AnPartyName(x), Num(x.E["CashAmt"]));
            var all = Trans.SelectMany(z => kind(z.Aliases)).ToList();
            var t14 = table("TranName|Entry|EntryDate:t|ModifiedOn:t|User");
            foreach (var x in all.Where(x => DateOf(Get(x.E, "DATE_MODIFIED")).Date > DateOf(x.E["EntryDate"]).Date))
                t14.Rows.Add(SeriesTranName(ToLong(Get(x.E, "FKSeriesID"))), EntryName(x.E), x.E["EntryDate"], x.E["DATE_MODIFIED"], AnUser(x.E));
            var t15 = table("TranName|Entry|EntryDate:t|Party|NetAmt:d|Printed:l");
            foreach (var x in sales.Concat(purchases)) t15.Rows.Add(SeriesTranName(ToLong(Get(x.E, "FKSeriesID"))), EntryName(x.E), x.E["EntryDate"], AnPartyName(x), Num(Get(x.E, "NetAmt")), ToLong(Get(x.E, "PRINT_COUNT")));
            foreach (var tb in new[] { t0, t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15 }) AnSend(tb, null);
            return true;
        }

        static readonly string[] AnSales = { "SINV", "SGRN", "SI_R" }, AnSalesRtn = { "SRTN", "SR_R", "SCRN" }, AnPurchase = { "PINV", "PGRN" }, AnPurchaseRtn = { "PRTN", "PDRN" };

        /// <summary>An entry an analysis reads: its family, row and alias, and its sign (a return's or a credit note's -1).</summary>
        class AnEntry { public Tran Tr; public DataRow E; public string Alias; public int Sign; }

        /// <summary>A figure of an entry (line null) or of one of its lines.</summary>
        delegate decimal AnMeasure(AnEntry x, DataRow line);

        static Tuple<string, AnMeasure> AnM(string name, AnMeasure f) { return Tuple.Create(name, f); }

        /// <summary>
        /// The entries of the aliases given (an entry's own alias, else its series'), neither drafts nor cancelled, dated in the period
        /// (MinValue: open), of the series listed (null: all), by date, series and number.
        /// </summary>
        IEnumerable<AnEntry> AnEntries(IEnumerable<string> aliases, DateTime from, DateTime to, List<string> series)
        {
            var want = new HashSet<string>(aliases, StringComparer.OrdinalIgnoreCase);
            foreach (var tr in Trans.Where(x => x.Aliases.Any(want.Contains)))
            {
                var main = TranTable(tr, "Transaction", false);
                if (main == null) continue;
                foreach (DataRow e in main.Rows.Cast<DataRow>().OrderBy(x => DateOf(Get(x, "EntryDate")).Date).ThenBy(x => ToLong(Get(x, "FKSeriesID"))).ThenBy(x => ToLong(Get(x, "EntryNo"))))
                {
                    string a = Alias(e);
                    if (Open(e) && want.Contains(a) && InPeriod(e, from, to) && In(series, Get(e, "FKSeriesID")))
                        yield return new AnEntry { Tr = tr, E = e, Alias = a, Sign = AnSalesRtn.Contains(a) || AnPurchaseRtn.Contains(a) ? -1 : 1 };
                }
            }
        }

        /// <summary>The aliases of a report's transaction code: an invoice's with its goods receipts and returns-with-invoice (SISR,
        /// PIPR: less the returns), a branch transfer's or sample's (SBTR, PSMP) its invoices, a purchase order with the order book.</summary>
        static string[] AnTranAliases(string code, bool deduct)
        {
            string c = code.Trim('\'', ' ');
            var set = new List<string>();
            if (new[] { "SINV", "SISR", "SBTR", "SSMP" }.Contains(c)) set.AddRange(AnSales);
            else if (new[] { "PINV", "PIPR", "PBTR", "PSMP" }.Contains(c)) set.AddRange(AnPurchase);
            else if (c == "PORD") set.AddRange(new[] { "PORD", "POBK" });
            else set.Add(c);
            if (deduct || c == "SISR" || c == "PIPR") set.AddRange(c.StartsWith("S") ? AnSalesRtn : AnPurchaseRtn);
            return set.ToArray();
        }

        /// <summary>An entry's lines (its Detail rows), by their number.</summary>
        IEnumerable<DataRow> AnLines(AnEntry x)
        {
            var tb = TranTable(x.Tr, "Detail", false);
            if (tb == null || !tb.Columns.Contains(x.Tr.Link)) return new DataRow[0];
            return tb.Rows.Cast<DataRow>().Where(l => ToLong(l[x.Tr.Link]) == ToLong(x.E[x.Tr.Key])).OrderBy(l => ToLong(Get(l, "SrNo")));
        }

        static bool AnVendor(AnEntry x) { return new[] { "tblPurchaseInv_Trn", "tblPurchaseOrd_Trn", "tblPurCrNote_Trn", "tblPay_Trn" }.Contains(x.Tr.Main); }

        /// <summary>The party an entry names: its FKPartyID, else its FKCustomerID (FKVendorID).</summary>
        static long AnPartyID(AnEntry x)
        {
            long id = ToLong(Get(x.E, "FKPartyID"));
            return id > 0 ? id : ToLong(Get(x.E, AnVendor(x) ? "FKVendorID" : "FKCustomerID"));
        }

        /// <summary>The customer's (vendor's) master row of an entry, null when none.</summary>
        DataRow AnParty(AnEntry x) { return Row(Master(AnVendor(x) ? "Vendor" : "Customer"), AnPartyID(x)); }

        string AnPartyName(AnEntry x)
        {
            var p = AnParty(x);
            return AnText(Get(x.E, "Party"), AnText(Get(x.E, AnVendor(x) ? "Vendor" : "Customer"), p == null ? null : p[NameColumn(p.Table)]));
        }

        /// <summary>The first of two texts that is not blank.</summary>
        static string AnText(object a, object b) { string s = TypeInfo.Text(a).Trim(); return s != "" ? s : TypeInfo.Text(b).Trim(); }

        /// <summary>The name (or column col) of the row of family's master whose key is id; "" for none.</summary>
        string AnName(string family, object id, string col = null)
        {
            var tb = Db.Tables.Contains("tbl" + family + "_Mas") ? Db.Tables["tbl" + family + "_Mas"] : FamilyTables(family).FirstOrDefault();
            var r = tb == null ? null : Row(tb, id);
            return r == null ? "" : TypeInfo.Text(r[col ?? NameColumn(tb)]).Trim();
        }

        string AnSeries(long id) { var sr = SeriesRow(id); return sr == null ? "" : TypeInfo.Text(sr["Series"]).Trim(); }

        string AnUser(DataRow e)
        {
            var users = Db.Tables.Contains("tblEmpUser_Mas") ? Db.Tables["tblEmpUser_Mas"] : null;
            var u = users == null ? null : Row(users, Get(e, "FKUserID"));
            return AnText(Get(e, "UserName"), u == null ? null : u["UserName"]);
        }

        /// <summary>A line's value after its discounts: its TotalAftDisc, else its GrossAmt, else its quantity at its rate.</summary>
        static decimal AnValue(DataRow l)
        {
            decimal v = Num(Get(l, "TotalAftDisc"));
            if (v == 0) v = Num(Get(l, "GrossAmt"));
            return v != 0 ? v : Num(Get(l, "Qty")) * Num(Get(l, "Rate"));
        }

        /// <summary>The cost of a unit of a line: its lot's cost rate, else the lot's purchase rate, else the line's own.</summary>
        decimal AnCost(DataRow l)
        {
            var lot = Row(Lots(), Get(l, "FKLotID"));
            foreach (var v in new[] { lot == null ? 0 : Num(lot["CostRate"]), lot == null ? 0 : Num(lot["PurchaseRate"]), Num(Get(l, "CostRate")), Num(Get(l, "PurchaseRate")) }) if (v > 0) return v;
            return 0;
        }

        /// <summary>A lot's rate that stock is valued at (gblstrStockValCalcOn): P purchase, S sale, M MRP, T trade, D distribution, else cost.</summary>
        static decimal AnRate(DataRow lot, string flag)
        {
            string c = flag == "P" ? "PurchaseRate" : flag == "S" ? "SaleRate" : flag == "M" ? "MRP" : flag == "T" ? "TradeRate" : flag == "D" ? "DistributionRate" : "CostRate";
            return c == "CostRate" && Num(lot["CostRate"]) == 0 ? Num(lot["PurchaseRate"]) : Num(lot[c]);
        }

        /// <summary>What an entry's payment modes leave of its net amount unsettled (a bill still at the payment counter).</summary>
        static decimal AnUnsettled(DataRow e)
        {
            return Num(Get(e, "NetAmt")) - new[] { "CashAmt", "CreditAmt", "ChequeAmt", "CreditCardAmt" }.Sum(c => Num(Get(e, c)));
        }

        /// <summary>
        /// The refer-by allocated to the place a party is in (tblAreaAllocation_Mas, in force on the date): its locality's (level 2),
        /// area's (1) or region's (0) manager; 0 for none.
        /// </summary>
        long AnAllocated(DataRow party, DateTime on, int level)
        {
            if (party == null || !Db.Tables.Contains("tblAreaAllocation_Mas")) return 0;
            var place = Place(party);
            string col = new[] { "FKRegionID", "FKAreaID", "FKLocalityID" }[level];
            var hit = Db.Tables["tblAreaAllocation_Mas"].Rows.Cast<DataRow>().FirstOrDefault(a => place[level] != "0" && ToLong(a[col]).ToString() == place[level]
                && (level == 2 || ToLong(a["FKLocalityID"]) == 0) && (level > 0 || ToLong(a["FKAreaID"]) == 0)
                && (a["DateFrom"] is DBNull || DateOf(a["DateFrom"]).Date <= on.Date) && (a["DateUpto"] is DBNull || DateOf(a["DateUpto"]).Date >= on.Date));
            return hit == null ? 0 : ToLong(hit["FKReferID"]);
        }

        /// <summary>An entry's refer-by as the basis names it: A the area allocation's (the locality's manager, else the area's, the
        /// region's), C the party's own (its master's FKReferByID), else the entry's (FKReferByID1, else its first ReferBy line).</summary>
        long AnReferBy(AnEntry x, char basis)
        {
            var party = basis == 'A' || basis == 'C' ? AnParty(x) : null;
            if (basis == 'A') return new[] { 2, 1, 0 }.Select(lv => AnAllocated(party, DateOf(Get(x.E, "EntryDate")), lv)).FirstOrDefault(id => id > 0);
            if (basis == 'C') return party == null ? 0 : ToLong(Get(party, "FKReferByID"));
            long own = ToLong(Get(x.E, "FKReferByID1"));
            var rb = own > 0 ? null : TranTable(x.Tr, "ReferBy", false);
            var first = rb == null || !rb.Columns.Contains(x.Tr.Link) ? null : rb.Rows.Cast<DataRow>().FirstOrDefault(r => ToLong(r[x.Tr.Link]) == ToLong(x.E[x.Tr.Key]) && ToLong(Get(r, "FKReferByID")) > 0);
            return own > 0 ? own : first == null ? 0 : ToLong(first["FKReferByID"]);
        }

        /// <summary>A refer-by's commission on a line: its percent (CommissionType P) of the line's value, else its amount on a bill's first line.</summary>
        decimal AnCommission(AnEntry x, DataRow l, char basis)
        {
            var rb = Row(Master("ReferBy"), AnReferBy(x, basis));
            if (rb == null) return 0;
            if (TypeInfo.Text(rb["CommissionType"]).Trim() == "P") return Math.Round(AnValue(l) * Num(rb["Commission"]) / 100, 2);
            return AnLines(x).FirstOrDefault() == l ? Num(rb["Commission"]) : 0;
        }

        /// <summary>
        /// A row an entry (lines false) or a line of an entry, with the columns the reports group and show (their names as
        /// dtProdWiseReport's): the entry's (TranName, TranAlias, ID, FKSeriesID, Series, EntryNo, Invoice: series and number,
        /// EntryDate, EntryTime, Month "Mar 2024", EntryDateMonthID, EntryDateYearID, Year, User, RefNo, RefDate, Remarks, SalesPerson),
        /// its party's (FKPartyID, Party, PartyAlias, Address, Phone, Mobile, Fax, Email, Website, DOB, DOW, Account: its posting account,
        /// Station, District, State, Country, Region, Area, Locality, PartyReferBy), its refer-by as basis names it (FKReferByID, ReferBy,
        /// Ref. Alias) and its place's managers (ReferBy(Locality), LocalityManagerID, ReferBy(Area), ReferBy(Region)); a line's
        /// (SrNo, PKID, FKProdID, NameToDisplay, its product's Product, ProdAlias, Brand, Strength, Category, MarketingCo,
        /// ManufacturingCo, ShelfID, Unit1, Unit2; Batch, Color, MRP, ExpiryDate, FKLotID, FKLocationID, Rate, RateUnitDesc,
        /// QtyUnitDesc, TaxCode, CostRate); then the measures' figures.
        /// </summary>
        DataTable AnFacts(IEnumerable<AnEntry> entries, bool lines, char basis, params Tuple<string, AnMeasure>[] measures)
        {
            var r = new DataTable("Table");
            string spec = "TranName|TranAlias|ID:l|FKSeriesID:l|Series|EntryNo:l|Invoice|EntryDate:t|EntryTime|Month|EntryDateMonthID:i|EntryDateYearID:i|Year:i|UserID:l|User|RefNo|RefDate:t|Remarks"
                + "|FKSalesPerID:l|SalesPerson|FKPartyID:l|Party|PartyAlias|Address|Phone|Mobile|Fax|Email|Website|DOB:t|DOW:t|Account|Station|District|State|Country|Region|Area|Locality"
                + "|PartyReferByID:l|PartyReferBy|FKReferByID:l|ReferBy|Ref. Alias|LocalityManagerID:l|ReferBy(Locality)|ReferBy(Area)|ReferBy(Region)"
                + (lines ? "|SrNo:l|PKID:l|FKProdID:l|NameToDisplay|Product|ProdAlias|Brand|Strength|Category|MarketingCo|ManufacturingCo|ShelfID|Unit1|Unit2|Batch|Color|MRP:d"
                + "|ExpiryDate:t|FKLotID:l|FKLocationID:l|Rate:d|RateUnitDesc|QtyUnitDesc|TaxCode|CostRate:d" : "");
            foreach (var c in spec.Split('|').Select(c => c.Split(':')))
                r.Columns.Add(c[0], c.Length == 1 ? typeof(string) : c[1] == "l" ? typeof(long) : c[1] == "i" ? typeof(int) : c[1] == "d" ? typeof(decimal) : typeof(DateTime));
            foreach (var m in measures) r.Columns.Add(m.Item1, typeof(decimal));
            var products = Master("Product");
            foreach (var x in entries)
            {
                var e = x.E; var party = AnParty(x); var place = Place(party);
                DateTime day = DateOf(Get(e, "EntryDate"));
                long refer = AnReferBy(x, basis), manager = AnAllocated(party, day, 2);
                var rb = Row(Master("ReferBy"), refer);
                var own = new Dictionary<string, object> {
                    { "TranName", SeriesTranName(ToLong(Get(e, "FKSeriesID"))) }, { "TranAlias", x.Alias }, { "ID", e[x.Tr.Key] }, { "FKSeriesID", ToLong(Get(e, "FKSeriesID")) },
                    { "Series", AnSeries(ToLong(Get(e, "FKSeriesID"))) }, { "EntryNo", ToLong(Get(e, "EntryNo")) }, { "Invoice", EntryName(e) }, { "EntryDate", day.Date },
                    { "EntryTime", AnText(Get(e, "EntryTime"), Get(e, "DATE_MODIFIED") is DateTime ? ((DateTime)e["DATE_MODIFIED"]).ToString("HH:mm", Inv) : "") },
                    { "Month", day.ToString("MMM yyyy", Inv) }, { "EntryDateMonthID", day.Month }, { "EntryDateYearID", day.Year }, { "Year", day.Year }, { "UserID", ToLong(Get(e, "FKUserID")) },
                    { "User", AnUser(e) }, { "RefNo", AnText(Get(e, "RefNo"), Get(e, "VendorInvNo")) }, { "RefDate", Get(e, "RefDate") is DBNull ? Get(e, "VendorInvDate") : Get(e, "RefDate") },
                    { "Remarks", Get(e, "Remarks") }, { "FKSalesPerID", ToLong(Get(e, "FKSalesPerID")) },
                    { "SalesPerson", AnText(Get(e, "SalesPerson"), AnText(Get(e, "Employee"), AnName("Emp", Get(e, "FKSalesPerID")))) },
                    { "FKPartyID", AnPartyID(x) }, { "Party", AnPartyName(x) }, { "Region", AnName("Region", place[0]) }, { "Area", AnName("Area", place[1]) }, { "Locality", AnName("Locality", place[2]) },
                    { "FKReferByID", refer }, { "ReferBy", AnName("ReferBy", refer) }, { "Ref. Alias", rb == null ? "" : rb["Alias"] }, { "LocalityManagerID", manager },
                    { "ReferBy(Locality)", AnName("ReferBy", manager) }, { "ReferBy(Area)", AnName("ReferBy", AnAllocated(party, day, 1)) }, { "ReferBy(Region)", AnName("ReferBy", AnAllocated(party, day, 0)) } };
                if (party != null)
                {
                    string station = AnText(AnName("Station", Get(party, "FKStationID")), Get(party, "Station"));
                    own["PartyAlias"] = Get(party, "Alias"); own["Phone"] = Get(party, "Phone1"); own["Mobile"] = Get(party, "Phone2"); own["Fax"] = Get(party, "Fax");
                    own["Email"] = Get(party, "Email"); own["Website"] = Get(party, "Website"); own["DOB"] = Get(party, "DOB"); own["DOW"] = Get(party, "DOW");
                    own["Address"] = (AnText(Get(party, "Address"), "") + " " + station + " " + (ToLong(Get(party, "Pincode")) == 0 ? "" : TypeInfo.Text(Get(party, "Pincode")).Trim())).Trim();
                    own["Account"] = AnName("Ledger", Get(party, "FKPostingID")); own["Station"] = station;
                    own["District"] = AnText(AnName("Station", Get(party, "FKStationID"), "District"), Get(party, "District"));
                    own["State"] = AnText(Get(party, "State"), AnName("State", Get(party, "FKStateID"))); own["Country"] = Get(party, "Country");
                    own["PartyReferByID"] = ToLong(Get(party, "FKReferByID")); own["PartyReferBy"] = AnName("ReferBy", Get(party, "FKReferByID"));
                }
                foreach (var l in lines ? AnLines(x).ToList() : new List<DataRow> { null })
                {
                    var row = r.NewRow();
                    foreach (var kv in own) Set(row, r.Columns[kv.Key], kv.Value ?? DBNull.Value);
                    if (l != null)
                    {
                        var p = Row(products, Get(l, "FKProdID"));
                        var lineCols = new Dictionary<string, object> { { "SrNo", ToLong(Get(l, "SrNo")) }, { "PKID", l[Pk(l.Table)] }, { "FKProdID", ToLong(Get(l, "FKProdID")) },
                            { "NameToDisplay", AnText(Get(l, "NameToDisplay"), p == null ? null : p["NameToDisplay"]) }, { "Batch", Get(l, "Batch") }, { "Color", Get(l, "Color") },
                            { "MRP", Num(Get(l, "MRP")) }, { "ExpiryDate", Get(l, "ExpiryDate") }, { "FKLotID", ToLong(Get(l, "FKLotID")) }, { "FKLocationID", ToLong(Get(l, "FKLocationID")) },
                            { "Rate", Num(Get(l, "Rate")) }, { "RateUnitDesc", Get(l, "RateUnitDesc") }, { "QtyUnitDesc", Get(l, "QtyUnitDesc") }, { "TaxCode", AnText(Get(l, "Code"), AnName("Tax", Get(l, "FKTaxID"), "Code")) }, { "CostRate", AnCost(l) } };
                        if (p != null)
                        {
                            lineCols["Product"] = p["Product"]; lineCols["ProdAlias"] = p["Alias"]; lineCols["Brand"] = p["Brand"]; lineCols["Strength"] = p["Strength"]; lineCols["ShelfID"] = p["ShelfID"];
                            lineCols["Unit1"] = p["Unit1"]; lineCols["Unit2"] = p["Unit2"];
                            lineCols["Category"] = AnText(p["Category"], AnName("ProdCatg", p["FKProdCatgID"], "Category"));
                            string mkt = AnText(p["GroupName"], AnName("MktGroup", p["FKMktGroupID"], "GroupName")), alias = AnName("MktGroup", p["FKMktGroupID"], "Alias");
                            lineCols["MarketingCo"] = mkt + (alias != "" ? "(" + alias + ")" : "");
                            lineCols["ManufacturingCo"] = AnText(p["MfgGroupName"], AnName("MfgGroup", p["FKMfgGroupID"], "MfgGroupName"));
                        }
                        foreach (var kv in lineCols) Set(row, r.Columns[kv.Key], kv.Value ?? DBNull.Value);
                    }
                    foreach (var m in measures) row[m.Item1] = m.Item2(x, l);
                    r.Rows.Add(row);
                }
            }
            return r;
        }

        /// <summary>The bill reports' figures of an entry, signed (a return's negative).</summary>
        Tuple<string, AnMeasure>[] AnBillMeasures
        {
            get
            {
                Func<string, AnMeasure> h = c => (x, l) => x.Sign * Num(Get(x.E, c));
                return new[] { AnM("Prod Value", (x, l) => x.Sign * AnLines(x).Sum(d => AnValue(d))), AnM("Gross Amt", h("GrossAmt")), AnM("TradeDisc", h("TradeDisc")), AnM("Sch Disc", h("SchemeDisc")),
                    AnM("Lot disc", h("LotDisc")), AnM("Tax Amt", h("TaxAmt")), AnM("Total Amt", h("TotalAmt")), AnM("Billing Head", h("BHGrossAmt")), AnM("Cash Disc", h("CashDiscAmt")),
                    AnM("Other Adj", h("OtherAdjAmt")), AnM("freight Amt", h("FreightAmt")), AnM("Round off", h("RoundOfDiff")), AnM("Cash Amt", h("CashAmt")), AnM("Credit Amt", h("CreditAmt")),
                    AnM("Cheque Amt", h("ChequeAmt")), AnM("Credit Card Amt", h("CreditCardAmt")), AnM("Received Amt", h("ReceivedAmt")), AnM("Amount", (x, l) => x.Sign * AnLines(x).Sum(d => AnValue(d))),
                    AnM("NetAmount", h("NetAmt")) };
            }
        }

        /// <summary>The figures the line reports sum.</summary>
        static readonly string[] AnLineSums = { "Qty", "FreeQty", "Qty(Unit1)", "FreeQty(Unit1)", "Qty(Unit2)", "FreeQty(Unit2)", "Amount", "TaxAmt", "NetAmt", "TradeDisc", "SchemeDisc", "LotDisc", "ValRateAmount" };

        /// <summary>A dtProdWiseReport column by the name its select gives it (QtyUnit1: Qty(Unit1)).</summary>
        static string AnAlias(string c)
        {
            var m = System.Text.RegularExpressions.Regex.Match(c, "^(Free)?QtyUnit([12])$");
            return m.Success ? m.Groups[1].Value + "Qty(Unit" + m.Groups[2].Value + ")" : c;
        }

        /// <summary>A sort on the columns of a list that r has; null for none.</summary>
        static string AnOrder(string order, DataTable r)
        {
            var cols = (order ?? "").Split(',').Select(x => AnAlias(x.Trim())).Where(x => x != "" && r.Columns.Contains(x)).Distinct().ToList();
            return cols.Count == 0 ? null : string.Join(", ", cols.Select(Col));
        }

        /// <summary>
        /// The line reports' lines (uspSalesReports' parameters): of @TranAlias (its invoices' family), with @DeductRtn the returns
        /// against, with @IncPendingChallan the @ChlnTranAlias entries; a challan's or, with @OnlyPending, an order's line counted by
        /// what is still due of it; of the series, parties, sales persons, series' locations and products listed; a row a line,
        /// its EntryNo the entry's series and number.
        /// </summary>
        DataTable AnLineReport(Dictionary<string, Param> arg, DateTime from, DateTime to)
        {
            Func<string, object> val = key => arg.ContainsKey(key) ? arg[key].Value : null;
            var codes = Listed(val("TranAlias")) ?? new List<string>();
            bool only = TypeInfo.ToBool(val("OnlyPending"));
            var aliases = codes.SelectMany(c => AnTranAliases(c.ToUpperInvariant(), TypeInfo.ToBool(val("DeductRtn")))).ToList();
            if (TypeInfo.ToBool(val("IncPendingChallan"))) aliases.AddRange(Listed(val("ChlnTranAlias")) ?? new List<string>());
            var locs = Listed(val("LocationFilter")); var prods = Listed(val("ProductFilter"));
            var entries = AnEntries(aliases, from, to, Listed(val("SeriesFilter"))).Where(x =>
            {
                var sr = SeriesRow(ToLong(Get(x.E, "FKSeriesID")));
                return In(Listed(val("PartyFilter")), AnPartyID(x)) && In(Listed(val("SalesPersonFilter")), Get(x.E, "FKSalesPerID")) && In(locs, sr == null ? null : sr["FKLocationID"]);
            });
            Func<AnEntry, DataRow, decimal> share = (x, l) =>
            {
                string kind = new[] { "SPSL", "PPSL" }.Contains(x.Alias) ? "Challan" : only && new[] { "SORD", "PORD", "POBK" }.Contains(x.Alias) ? "Order" : null;
                if (kind == null || LineQty(l) == 0) return 1;
                return Math.Max(0, LineQty(l) - Taken(kind, ToLong(Get(x.E, "FKSeriesID")), ToLong(x.E[x.Tr.Key]), ToLong(Get(l, "SrNo")))) / LineQty(l);
            };
            Func<DataRow, string, int, decimal> unit = (l, c, u) =>
            {
                decimal q = Num(Get(l, c)), conv = Num(Get(l, "ProdConv1"));
                bool second = TypeInfo.Text(Get(l, c + "Unit")).Trim() == "2";
                return u == 1 ? (second && conv > 0 ? q / conv : q) : Math.Round(second || conv == 0 ? q : q * conv, 0);
            };
            Func<Func<DataRow, decimal>, AnMeasure> m = f => (x, l) => x.Sign * share(x, l) * f(l);
            var facts = AnFacts(entries, true, 'I', AnM("Qty", m(l => Num(Get(l, "Qty")))), AnM("FreeQty", m(l => Num(Get(l, "FreeQty")))), AnM("Qty(Unit1)", m(l => unit(l, "Qty", 1))),
                AnM("FreeQty(Unit1)", m(l => unit(l, "FreeQty", 1))), AnM("Qty(Unit2)", m(l => unit(l, "Qty", 2))), AnM("FreeQty(Unit2)", m(l => unit(l, "FreeQty", 2))), AnM("Amount", m(AnValue)),
                AnM("TaxAmt", m(l => Num(Get(l, "TaxAmt")))), AnM("NetAmt", m(l => AnValue(l) + Num(Get(l, "TaxAmt")))), AnM("TradeDisc", m(l => Num(Get(l, "TradeDiscAmt")))),
                AnM("SchemeDisc", m(l => Num(Get(l, "SchemeDiscAmt")))), AnM("LotDisc", m(l => Num(Get(l, "LotDisc")))), AnM("ValRateAmount", m(AnValue)));
            // EntryNo as dtProdWiseReport gives it: text, the entry's series and number (entries of two series apart).
            facts.Columns.Remove("EntryNo"); facts.Columns["Invoice"].ColumnName = "EntryNo";
            return prods == null ? facts : Copy(facts, facts.Rows.Cast<DataRow>().Where(x => In(prods, x["FKProdID"])));
        }

        /// <summary>Facts summed on the key columns: a row a set of key values, the sums summed, the other columns left empty.</summary>
        static DataTable AnGroup(DataTable f, IList<string> keys, IList<string> sums)
        {
            var r = f.Clone();
            foreach (var g in f.Rows.Cast<DataRow>().GroupBy(x => string.Join("\u0001", keys.Select(k => TypeInfo.Text(x[k])))))
            {
                var row = r.NewRow();
                foreach (var k in keys) row[k] = g.First()[k];
                foreach (var c in sums.Where(r.Columns.Contains)) Set(row, r.Columns[c], g.Sum(x => Num(x[c])));
                r.Rows.Add(row);
            }
            return r;
        }

        /// <summary>The columns of f named (those it has), in that order.</summary>
        static DataTable AnPick(DataTable f, IEnumerable<string> cols)
        {
            var r = f.DefaultView.ToTable(false, cols.Where(f.Columns.Contains).Distinct(StringComparer.OrdinalIgnoreCase).ToArray());
            r.TableName = "Table";
            return r;
        }

        /// <summary>Sends r as a result, sorted where a sort is given.</summary>
        void AnSend(DataTable r, string sort)
        {
            if (sort != null) r = Copy(r, r.Select("", sort));
            t.Table(r); t.Done(done, 0x11, r.Rows.Count);
        }

        /// <summary>The ABC analysis (uspProductWiseABCAnalysis).</summary>
        bool ServeAnalysisABC(string n, Dictionary<string, Param> arg, Func<string, object> val, Func<string, string> text)
        {
            if (!n.Equals("uspProductWiseABCAnalysis", StringComparison.OrdinalIgnoreCase)) return false;
            // (@FromDate, @ToDate, @CatAAmt, @CatBAmt, @CatCAmt, @ValuationRate: the transaction's own rate, S on sales, P on purchases,
            // the only ones the screens send, @IncludeChallan: the challans' lines still due, @DeductRet: returns and notes against,
            // @IncNilTranProd: the products with none, @TranType: S sales, else purchases, @ProductFilter, @LocationFilter: series'
            // locations): the lines of the period as the line reports read them (AnLineReport), a row a product, its value (Amount)
            // under CatAAmt when it reaches @CatAAmt, else CatBAmt when it reaches @CatBAmt, else CatCAmt when it reaches @CatCAmt
            // (none below); by value, the highest first.
            bool sale = text("TranType") == "S";
            var lineArg = new Dictionary<string, Param>(arg, StringComparer.OrdinalIgnoreCase);
            foreach (var kv in new Dictionary<string, object> { { "TranAlias", sale ? "SINV" : "PINV" }, { "DeductRtn", val("DeductRet") }, { "IncPendingChallan", val("IncludeChallan") }, { "ChlnTranAlias", sale ? "SPSL" : "PPSL" } })
                lineArg[kv.Key] = new Param { Name = "@" + kv.Key, Value = kv.Value };
            var lines = AnLineReport(lineArg, DateOf(val("FromDate")), DateOf(val("ToDate")));
            var value = lines.Rows.Cast<DataRow>().GroupBy(x => ToLong(x["FKProdID"])).ToDictionary(g => g.Key, g => new { Name = TypeInfo.Text(g.First()["NameToDisplay"]), Qty = g.Sum(x => Num(x["Qty"])), Amount = g.Sum(x => Num(x["Amount"])) });
            var prods = Listed(val("ProductFilter"));
            if (TypeInfo.ToBool(val("IncNilTranProd")))
                foreach (DataRow p in Master("Product").Rows.Cast<DataRow>().Where(p => In(prods, p[Pk(p.Table)]) && !value.ContainsKey(ToLong(p[Pk(p.Table)]))))
                    value[ToLong(p[Pk(p.Table)])] = new { Name = TypeInfo.Text(p["NameToDisplay"]), Qty = 0m, Amount = 0m };
            var r = new DataTable("Table");
            r.Columns.Add("FKProdID", typeof(long)); r.Columns.Add("NameToDisplay", typeof(string)); r.Columns.Add("Qty", typeof(decimal));
            foreach (var c in new[] { "CatAAmt", "CatBAmt", "CatCAmt" }) r.Columns.Add(c, typeof(decimal));
            foreach (var kv in value.OrderByDescending(x => x.Value.Amount).ThenBy(x => x.Value.Name))
            {
                var row = r.NewRow();
                row["FKProdID"] = kv.Key; row["NameToDisplay"] = kv.Value.Name; row["Qty"] = kv.Value.Qty;
                string cat = new[] { "CatAAmt", "CatBAmt", "CatCAmt" }.FirstOrDefault(c => kv.Value.Amount >= Num(val(c)));
                if (cat != null) row[cat] = kv.Value.Amount;
                r.Rows.Add(row);
            }
            AnSend(r, null);
            return true;
        }
    }
}
