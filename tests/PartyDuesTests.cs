/*
 * Builds a shop on a new database once and then checks the reports, queries and settlement screens
 * against what was entered. The static page `main`, the party ids and the entry ids are set only
 * by the first `InShop` call, so every fact runs its body through `InShop`. That first call seeds
 * two parties, a product, an opening bill, four invoices, a receipt and a payment, through the
 * services the screens use. While a body runs, a timer closes each modal dialog and keeps its
 * message, so a fact can assert which dialogs appeared. `Rows` turns any result table into one
 * string, so expected values read as "entry amount amount".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A party's dues on one new database behind the licence check (one login for the class): a customer's opening bill and
    /// credit sales invoices, one partly received; a vendor's purchase invoices and a payment on account; each family of the
    /// procedures that report and settle them (the outstanding and its ageing, the ledger, the queries, the pending bills, Auto
    /// Adjust Payments, the balances recalculated) reads them as the screens and services ask.
    /// </summary>
    [Collection("SqlServer")]
    public class PartyDuesTests : IClassFixture<PartyDuesTests.Shop>
    {
        readonly SqlServerFixture sql;
        /// <summary>
        /// The `Shop` argument is there only so xUnit builds the class fixture, whose `Dispose`
        /// closes `main` once the class has run.
        /// </summary>
        public PartyDuesTests(SqlServerFixture sql, Shop shop) { this.sql = sql; }

        /// <summary>Closes the shop's main page, with the screens it holds, as the class ends.</summary>
        public sealed class Shop : IDisposable { public void Dispose() { if (main != null) main.Dispose(); main = null; } }

        /// <summary>
        /// Static so the seeded data and the open page outlive each fact's instance. `Shop.Dispose`
        /// resets `main` to null, which would make the next `InShop` seed again.
        /// </summary>
        static Dravevo.Base.frmMainPage main;
        static long ram, sita, sale1, sale2, purchase1, purchase2;
        /// <summary>
        /// Taken once, so every date offset in the seed and in the facts' ranges counts from the
        /// same day.
        /// </summary>
        static readonly DateTime today = DateTime.Today;

        /// <summary>
        /// The shop, made once: Ram Traders (30 days' credit) and Sita Suppliers (15 days'), Tea; Ram's opening bill OB-1 of 50
        /// (70 days ago), sales invoices of 180 (40 days ago) and 90 (5 days ago), a receipt of 100 against the first (3 days ago);
        /// Sita's purchase invoices of 800 (20 days ago) and 200 (5 days ago) and a payment of 300 on account (2 days ago). Runs
        /// body with the main page open, closing the dialogs nobody answers (their messages, a window's title, given back).
        /// </summary>
        string[] InShop(Action body)
        {
            var shown = new System.Collections.Generic.List<string>();
            // The timer ticks on the UI thread inside `Application.DoEvents` and modal loops, so
            // it can close dialogs that would otherwise block a fact.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The `ToList` copy is needed because closing a form changes
                // `Application.OpenForms` while it is being walked. The product master form is
                // skipped so the setup's product entry can drive it.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                {
                    // Forms with a private `msgbox_text` field are the program's message boxes and
                    // give their message; any other modal gives its title.
                    var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    shown.Add(text == null ? f.Text : Convert.ToString(text.GetValue(f)).Trim());
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                // Seeding happens only when `main` is null, that is, on the first fact of the
                // class. Later facts reuse the same rows and ids.
                if (main == null)
                {
                    main = new Dravevo.Base.frmMainPage();
                    main.Show();
                    PayrollScreenTests.NewDatabaseAndLogin(sql, "Dues");
                    ram = Party(new wsTrekkerWinServices.wsCustomerService(), "Customer", "Ram Traders", 30);
                    sita = Party(new wsTrekkerWinServices.wsVendorServices(), "Vendor", "Sita Suppliers", 15);
                    MastersScreenTests.EnterProduct(main).Close();
                    var bills = new wsTrekkerWinServices.wsPendingBill();
                    var b = (VelveMex.DataSets.drPendingBills)bills.dsPendingBills.PendingBills.NewRow();
                    // An opening bill for `ram` with series id -1, due on its invoice date 70 days
                    // ago, so it is 70 days overdue; its net and due amounts are both 50.
                    b.FKPartyID = ram; b.Party = "Ram Traders"; b.FKLocationID = 1; b.InvNo = "OB-1"; b.FKInvSrID = -1; b.InvDate = today.AddDays(-70); b.DueDate = today.AddDays(-70); b.NetAmt = b.DueAmt = 50;
                    bills.dsPendingBills.PendingBills.Rows.Add(b);
                    bills.wsSaveData();
                    // The purchases are saved before the sales: they create lot 1 (25 units of Tea
                    // in all), and both sales draw 4 and 2 units from that lot. Net amounts are
                    // qty × rate: 20 × 40 = 800, 5 × 40 = 200, 4 × 45 = 180, 2 × 45 = 90.
                    purchase1 = Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", sita, "Sita Suppliers", 20, 40, -20);
                    purchase2 = Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", sita, "Sita Suppliers", 5, 40, -5);
                    sale1 = Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", ram, "Ram Traders", 4, 45, -40);
                    sale2 = Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", ram, "Ram Traders", 2, 45, -5);
                    // The receipt of 100 pays against `sale1`, leaving 80 due on it. The payment
                    // of 300 names no bill (id 0), so it stays on account with the vendor.
                    Settle(new wsTrekkerWinServices.wsReceipts(), "RCPT", ram, 100, sale1, "SINV", -3);
                    Settle(new wsTrekkerWinServices.wsPayment(), "PYMT", sita, 300, 0, null, -2);
                }
                // Dialogs raised during seeding are dropped, so only the current body's dialogs
                // are returned.
                shown.Clear();
                body();
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Returned after the timer has stopped, so the list no longer changes.
            return shown.ToArray();
        }

        /// <summary>A customer or vendor saved through its master's service, with its credit days; its id.</summary>
        static long Party(wsTrekkerWinServices.wsParty ws, string kind, string name, int creditDays)
        {
            ws.wsGetUniqueData(0);
            var table = ws.dsParty.Transaction;
            var c = table.NewRow();
            // The name goes into both the kind's column ("Customer" or "Vendor") and "Party".
            c[kind] = c["Party"] = name; c["Status"] = 'A'; c["CreditDays"] = creditDays;
            table.Rows.Add(c);
            // The saved party's id, from `wsSaveData`.
            return ws.wsSaveData();
        }

        /// <summary>An entry of one line of Tea (lot 1 once bought) for the party, dated days from today, through its screen's service; its id.</summary>
        static long Entry(wsTrekkerWinServices.wsTran ws, string alias, long party, string name, decimal qty, decimal rate, int days)
        {
            // The service's data set is fetched with zero ids before the new header row is added
            // to it.
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            // The series comes from the alias through `SaleProcsTests.Series`. Entry numbers run
            // per series, so the entries come out as SINV1, SINV2, PINV1, PINV2 in the order they
            // are saved.
            h.FKSeriesID = SaleProcsTests.Series(alias); h.EntryDate = today.AddDays(days); h.FKPartyID = party; h.Party = name; h.RefNo = "R-" + alias + days; h.PostInAc = false; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = rate; d.SaleRate = 45;
            // Purchase lines get stock flag 'I' and lot 0; sale lines get 'O' and lot 1.
            d.Qty = d.TotalQty = qty; d.StockFlag = alias == "PINV" ? 'I' : 'O'; d.FKLocationID = 1; d.FKLotID = alias == "PINV" ? 0 : 1;
            ws.dsInvoice.Detail.AddRow(d);
            // The header totals equal the single line's qty × rate, e.g. 20 × 40 = 800 for
            // `purchase1`.
            h.NetAmt = h.TotalAmt = qty * rate;
            return ws.wsSaveData(true);
        }

        /// <summary>A receipt (payment) of an amount in cash, dated days from today, with a line paying it all of a bill (none: on account); its id.</summary>
        static long Settle(wsTrekkerWinServices.wsTran ws, string alias, long party, decimal amount, long bill, string billAlias, int days)
        {
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            // The whole amount is marked as cash and as the entry's total.
            h.FKSeriesID = SaleProcsTests.Series(alias); h.EntryDate = today.AddDays(days); h.FKPartyID = party; h.FKLocationID = 1; h.PostInAc = false; h.Cash = true; h.CashAmt = h.TotalAmt = amount;
            ws.dsInvoice.Transaction.AddRow(h);
            // With a bill id of 0, no detail line is written and the amount stays on account.
            // Otherwise one line pays the full amount against that bill in its series.
            if (bill > 0)
            {
                var d = ws.dsInvoice.Detail.GetNewRow();
                d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKInvoiceID = bill; d.FKInvoiceSrID = SaleProcsTests.Series(billAlias); d.FKPartyID = party; d.PayRcptAmt = amount; d.CrDr = 1;
                ws.dsInvoice.Detail.AddRow(d);
            }
            return ws.wsSaveData(true);
        }

        static string Rows(DataTable t, params string[] cols)
        {
            // Decimals print with no places (80.00 → "80") and dates as the day of the month;
            // anything else prints as trimmed text, where DBNull gives "". That is why a blank
            // column shows as a double space, as in "OB-1 50  50 50".
            return string.Join("; ", t.Rows.Cast<DataRow>().Select(r => string.Join(" ", cols.Select(c => r[c] is decimal ? ((decimal)r[c]).ToString("0") : r[c] is DateTime ? ((DateTime)r[c]).ToString("dd") : Convert.ToString(r[c]).Trim()))));
        }

        [Fact]
        public void The_receivables_and_payables_and_their_ageing_give_each_bill_less_what_settled_it()
        {
            // `advance` starts at -1, so the assert of 300 shows the `ref` argument was written by
            // the call. The other calls pass the throwaway `adv` instead.
            DataSet detail = null, summary = null, ageing = null, payables = null, adjusted = null; decimal advance = -1;
            var dialogs = InShop(() =>
            {
                var ws = new wsTrekkerWinServices.wsReports();
                decimal adv = 0;
                // As the outstanding screens ask: the detail's default columns and order, the summary's, the ageing's periods.
                detail = ws.wsGetOutStandingDtlNew(today, "", false, false, "S", "L", ",EntryNo,EntryDate,DueDate,NetAmt,NoofDays,OverdueDays,Account,DueAmt,PDCAmt,", "Account,EntryDate,FKSeriesID,PKID",
                    "", false, true, true, ref adv, 0, false, 'A', 0, "", false, "", "", 0, 0);
                summary = ws.wsGetOutStandingDtlNew(today, "", false, false, "S", "S", ",NetAmt,Account,DueAmt,PDCAmt,", "Account", "", false, true, true, ref adv, 0, false, 'A', 0, "", false, "", "", 0, 0);
                ageing = ws.wsGetOutStandingDtlNew(today, "", false, false, "S", "L", ",EntryNo,NetAmt,Account,DueAmt,PDCAmt,", "Account,EntryDate,FKSeriesID,PKID", "0,30,60,90,120", true, true, true, ref adv, 0, false, 'A', 0, "", false, "", "", 0, 0);
                // Payables are asked for `sita` alone, through the last argument.
                payables = ws.wsGetOutStandingDtlNew(today, "", false, false, "P", "L", "", "Account", "", false, true, true, ref advance, 0, false, 'A', 0, "", false, "", "", 0, sita);
                // Only the boolean before the last four arguments differs from the call above.
                // With it set, the 300 on account comes off the oldest bill: 800 − 300 = 500, and
                // PINV2 stays at 200.
                adjusted = ws.wsGetOutStandingDtlNew(today, "", false, false, "P", "L", "", "Account", "", false, true, true, ref adv, 0, false, 'A', 0, "", true, "", "", 0, sita);
            });
            // Overdue days are days since invoice minus credit days: SINV1 is 40 − 30 = 10, SINV2
            // is 5 − 30, shown as 0. OB-1, due on its own date, is 70.
            Assert.Equal("OB-1 50 50 70 70; SINV1 180 80 40 10; SINV2 90 90 5 0", Rows(detail.Tables[0], "EntryNo", "NetAmt", "DueAmt", "NoofDays", "OverdueDays"));
            // The totals are 50 + 180 + 90 = 320 billed and 50 + 80 + 90 = 220 still due.
            Assert.Equal("320 220 0", Rows(summary.Tables[0], "NetAmt", "DueAmt", "PDCAmt"));
            // Each bill's due amount lands in the period of its age: OB-1 (70 days) in 61-90,
            // SINV1 (40 days) in 31-60 with 80, SINV2 (5 days) in 0-30.
            Assert.Equal("OB-1 0 0 50 0 0; SINV1 0 80 0 0 0; SINV2 90 0 0 0 0", Rows(ageing.Tables[0], "EntryNo", "0-30", "31-60", "61-90", "91-120", ">120"));
            Assert.Equal("PINV1 800; PINV2 200", Rows(payables.Tables[0], "EntryNo", "DueAmt"));
            Assert.Equal(300, advance);
            Assert.Equal("PINV1 500; PINV2 200", Rows(adjusted.Tables[0], "EntryNo", "DueAmt"));
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_customer_ledger_gives_each_bill_with_what_settled_it_and_the_running_balances()
        {
            DataSet ledger = null, summary = null;
            var dialogs = InShop(() =>
            {
                var ws = new wsTrekkerWinServices.wsReports();
                ledger = ws.wsGetCustomerLedger(today.AddDays(-100), today, "", 'L', false, 0, ram, 0);
                summary = ws.wsGetCustomerLedger(today.AddDays(-100), today, "", 'S', false, 0, ram, 0);
            });
            // The BL blanks a bill's repeated columns and works out its Balance and the customer's DueBalance from the rows given.
            Assert.Equal("OB-1 50  50 50; SINV1 180 100 80 130; SINV2 90  90 220", Rows(ledger.Tables[0], "SalesInvNo", "DueAmt", "RcptAmt", "Balance", "DueBalance"));
            // 'S' gives one summary row per customer, where 'L' gave the bills.
            Assert.Equal("Ram Traders 320 320 100", Rows(summary.Tables[0], "Customer", "NetAmt", "DueAmt", "RcptAmt"));
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The Customer Ledger (6228) as an entry's Options open it for the entry's customer (frmBaseTransaction.ShowReportByNode:
        /// the node's screen made with the customer's id), which views that customer's bills at once; then its summary, through View.
        /// </summary>
        [Fact]
        public void The_customer_ledger_an_entrys_options_open_views_the_customers_bills_with_their_receipts_and_balances_then_the_summary()
        {
            string detail = null, summary = null, other = null;
            var dialogs = InShop(() =>
            {
                long hari = Party(new wsTrekkerWinServices.wsCustomerService(), "Customer", "Hari Stores", 30);
                Func<long, Dravevo.Reports.frmCustomerLedger> open = party =>
                {
                    // The screen is built as `ShowReportByNode` builds it: node 6228 with the
                    // party id as its argument.
                    var f = (Dravevo.Reports.frmCustomerLedger)main.CreateInstance("Dravevo.Reports.frmCustomerLedger", main.GetArrayOfArgs("6228", party.ToString()), true);
                    main.ShowForm(f, 0, 0, false, "", "", 0, 0);
                    return f;
                };
                Func<Dravevo.Reports.frmCustomerLedger, string[], string> rows = (f, cols) =>
                {
                    var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
                    // Polls at 20 ms for at most 500 ticks, about ten seconds. The first five
                    // ticks run even if the worker is not yet busy, which gives the screen time to
                    // start it.
                    for (int i = 0; i < 500 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
                    return Rows(f.dsReport.Tables[0], cols);
                };
                var ledger = open(ram);
                detail = rows(ledger, new[] { "SalesInvNo", "DueAmt", "RcptAmt", "Balance", "DueBalance" });
                // Switching to the summary type and calling `BaseViewData` runs the worker again,
                // which `rows` waits for.
                ledger.cboReportType.SelectedValue = "S";
                ledger.BaseViewData();
                summary = rows(ledger, new[] { "Customer", "NetAmt", "DueAmt", "RcptAmt" });
                ledger.Close();
                var none = open(hari);
                // `hari` has no entries, so its ledger has no rows and the joined string is "".
                other = rows(none, new[] { "SalesInvNo" });
                none.Close();
            });
            Assert.Equal("OB-1 50  50 50; SINV1 180 100 80 130; SINV2 90  90 220", detail);
            Assert.Equal("Ram Traders 320 320 100", summary);
            Assert.Equal("", other);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_customer_and_vendor_queries_give_their_entries_products_and_financial_summary()
        {
            DataSet customer = null, vendor = null, sales = null, receipts = null;
            var dialogs = InShop(() =>
            {
                var q = new wsTrekkerWinServices.wsCustomerQry();
                customer = q.wsGetCustomerQryDtl(ram, today.AddDays(-50), today, "Ram Traders", "", "");
                sales = q.wsGetCustomerQryTrnDtl("SINV", ram, today.AddDays(-50), today, "");
                receipts = q.wsGetSaleCustomerDetailWise(ram, "R", today.AddDays(-50), today);
                vendor = new wsTrekkerWinServices.wsVendorQry().wsGetVendorQryDtl(sita, today.AddDays(-50), today, "", "");
            });
            // Two sales of 180 + 90 = 270, and one receipt of 100.
            Assert.Equal("Sales Invoice SINV 2 270; Receipt RCPT 1 100", Rows(customer.Tables[0], "Transaction", "TranAlias", "Bills", "NetAmt"));
            Assert.Equal("Tea 6 270", Rows(customer.Tables[1], "NameToDisplay", "SalesInvQty", "SalesInvAmt"));
            // The closing balance is 50 + 270 − 100 = 220, on the debit side.
            Assert.Equal("Opening Balance 50 0; Sales 270 0; Debit Note 0 0; Credit Note 0 0; Receipt 0 100; Payment 0 0; Total 320 100; Closing Balance 220 0", Rows(customer.Tables[2], "Tran", "Debit", "Credit"));
            Assert.Equal("SINV1 180; SINV2 90", Rows(sales.Tables[0], "EntryNo", "NetAmt"));
            Assert.Equal("RCPT RCPT1 0 100", Rows(receipts.Tables[0], "Transaction", "EntryNo", "Debit", "Credit"));
            Assert.Equal("Purchase Invoice PINV 2 1000; Make Payment PYMT 1 300", Rows(vendor.Tables[0], "Transaction", "TranAlias", "Bills", "NetAmt"));
            Assert.Equal("Tea 25 1000", Rows(vendor.Tables[1], "NameToDisplay", "PurchaseInvQty", "PurchaseInvAmt"));
            // The vendor's closing balance is 1000 purchased − 300 paid = 700 credit; only that
            // row of the summary table is compared.
            Assert.Equal("Closing Balance 0 700", Rows(vendor.Tables[2].Select("Tran = 'Closing Balance'").CopyToDataTable(), "Tran", "Debit", "Credit"));
            Assert.Empty(dialogs);
        }

        [Fact]
        public void Adjust_Pending_Bills_lists_the_partys_bills_still_due_and_the_opening_bills_master_what_was_received()
        {
            string customer = null, vendor = null, opening = null;
            var dialogs = InShop(() =>
            {
                Func<string, long, string> listed = (node, party) =>
                {
                    // Each call opens the screen from its node, chooses the party and runs the
                    // private `ViewData` by reflection. The bills table is read before the form is
                    // closed.
                    main.FormInfo(node);
                    Application.DoEvents();
                    var f = Application.OpenForms.OfType<Dravevo.Utilities.frmAdjustPendingBills>().Single();
                    var combo = PayrollScreenTests.Field<Dravevo.Custom_Controls.cboParty>(f, "cboParty");
                    // `SetDropDownByID` loads the party into the list, and only then can
                    // `SelectedValue` pick it.
                    combo.SetDropDownByID(party); combo.SelectedValue = party;
                    f.GetType().GetMethod("ViewData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
                    var bills = f.dsPendingBills.PendingBills;
                    f.Close();
                    return Rows(bills, "InvNo", "DueAmt", "CrDrFlag");
                };
                customer = listed("7306", ram);
                vendor = listed("7307", sita);
                var master = new wsTrekkerWinServices.wsPendingBill();
                master.wsGetData();
                opening = Rows(master.dsPendingBillsList.PendingBills, "InvNo", "Party", "DueAmt", "ReceivedAmt");
            });
            // SINV1 shows the 80 left after the receipt; every bill here carries `CrDrFlag` 1.
            Assert.Equal("OB-1 50 1; SINV1 80 1; SINV2 90 1", customer);
            Assert.Equal("PINV1 800 1; PINV2 200 1", vendor);
            // The opening bills master still shows 0 received on OB-1, since the receipt paid
            // SINV1.
            Assert.Equal("OB-1 Ram Traders 50 0", opening);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void Auto_Adjust_Payments_settles_a_vendors_payment_on_its_oldest_bill_which_is_then_due_no_more()
        {
            string before = null, after = null; string[] shown = null;
            var dialogs = InShop(() =>
            {
                // A vendor of its own, so the adjustment leaves the payables that other facts
                // assert untouched.
                long gita = Party(new wsTrekkerWinServices.wsVendorServices(), "Vendor", "Gita Traders", 15);
                Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", gita, "Gita Traders", 3, 40, -9);
                Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", gita, "Gita Traders", 2, 40, -4);
                // 3 × 40 = 120 billed 9 days ago and 2 × 40 = 80 billed 4 days ago, then 150 paid
                // on account a day ago.
                Settle(new wsTrekkerWinServices.wsPayment(), "PYMT", gita, 150, 0, null, -1);
                Func<string> due = () => Rows(new wsTrekkerWinServices.wsJournalVoucher().wsGetPendingBills(gita, today, 'V', 0).PendingBills, "InvNo", "DueAmt");
                before = due();
                main.FormInfo("7309");
                Application.DoEvents();
                var f = Application.OpenForms.OfType<Dravevo.Receivable.frmAutoAdjust>().Single();
                var combo = PayrollScreenTests.Field<Dravevo.Custom_Controls.cboParty>(f, "cboParty");
                combo.SetDropDownByID(gita); combo.SelectedValue = gita;
                PayrollScreenTests.Field<Button>(f, "btnAutoAdjust").PerformClick();
                f.Close();
                after = due();
            });
            Assert.Equal("PINV3 120; PINV4 80", before);
            // The 150 clears the older bill of 120, and the remaining 30 comes off the newer one:
            // 80 − 30 = 50.
            Assert.Equal("PINV4 50", after);
            // The screen's "Done" message is the one dialog that the timer closes and records.
            Assert.Equal(new[] { "Done" }, dialogs);
        }

        [Fact]
        public void The_receivable_ageing_viewed_on_its_analysis_tab_gives_the_customers_dues()
        {
            string dues = null;
            var dialogs = InShop(() =>
            {
                // The Receivable Ageing (node 7516), its ageing periods typed, viewed with its Analysis tab selected.
                main.FormInfo("7516");
                Application.DoEvents();
                var f = Application.OpenForms.OfType<Dravevo.Reports.frmReceivableAgeing>().Last();
                PayrollScreenTests.Field<ZenroLor.BrironexTextBoxHost>(f, "txtAgeing").Text = "0,30,60,90,120";
                // The Analysis tab is selected before the view, so the data is fetched for that
                // tab.
                f.rbnBase.SelectedTab = f.rtabAnalysis;
                f.BaseViewData();
                var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
                for (int i = 0; i < 500 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
                dues = Rows(f.dsReport.Tables[0], "NetAmt", "DueAmt");
                f.Close();
            });
            // The same totals as the outstanding summary: 320 billed and 220 due.
            Assert.Equal("320 220", dues);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_parties_balances_recalculated_are_what_their_entries_give()
        {
            decimal customer = -1, vendor = -1;
            var dialogs = InShop(() =>
            {
                var general = new wsTrekkerWinServices.wsGeneralService();
                // Both recalculations must report success before the stored balances are read.
                Assert.True(general.wsReCalCustomerCurrBal());
                Assert.True(general.wsReCalVendorCurrBal());
                customer = new wsTrekkerWinServices.wsCustomerService().wsGetCostomerCurrBal(ram);
                vendor = new wsTrekkerWinServices.wsVendorServices().wsGetVendorCurrBal(sita);
            });
            // The balances match the queries' closing balances: 320 − 100 = 220 for `ram` and 1000
            // − 300 = 700 for `sita`.
            Assert.Equal(220, customer);
            Assert.Equal(700, vendor);
            Assert.Empty(dialogs);
        }
    }
}
