/*
 * Checks the program's status, check-list, list-view and missing-number reports, and a customer's
 * points and a refer-by's target, against entries saved through its services. Shop builds one
 * database for the whole class, and each fact dates its entries on a day of its own, set back from
 * today. OnMainPage runs a fact's body with the main page open and returns any errors logged and
 * dialogs shown; each fact asserts that this string is empty. View opens a report screen by its
 * tree node, sets its filters, runs it and waits for its background worker. Rows flattens a table
 * into one string for the asserts.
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
    /// The reports of the entries (ProcsStatus.cs), on one new database behind the licence check, each fact with entries of its own
    /// day saved through the program's services: the status of orders, returns and notes against what later entries took of them (the
    /// status screens through View, and the order verification's clear), the daily check list, the lists' day, month and party views,
    /// the missing numbers of a series, and a customer's points and a refer-by's target achieved.
    /// </summary>
    [Collection("SqlServer")]
    public class EntryStatusTests
    {
        /// <summary>
        /// The fixture of the SqlServer collection, shared by every class in it; Shop passes it to
        /// the database setup.
        /// </summary>
        readonly SqlServerFixture sql;
        public EntryStatusTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>The shop every fact uses: one database, logged into once; the product Tea and its stock (20 bought).</summary>
        static bool shop;

        /// <summary>
        /// The flag is static because xUnit makes a new instance for each fact. It is set only
        /// after setup completes, so a failure partway through is retried by the next fact.
        /// </summary>
        void Shop()
        {
            if (shop) return;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Stat");
            // The product goes in by plain SQL. Entry's lines name product id 1, so Tea is
            // expected to be the database's first product.
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProd_Mas (NameToDisplay, Product, Unit1, ProdConv1, MRP, SaleRate) VALUES (N'Tea', N'Tea', N'Pkt', 1, 50, 45)");
            // 20 Tea bought 60 days back, earlier than any fact's day, so every later sale has
            // stock.
            Entry("PINV", Customer("Sita Suppliers"), "Sita Suppliers", 20, DateTime.Today.AddDays(-60));
            shop = true;
        }

        /// <summary>
        /// Loading id 0 gives an empty party set; wsSaveData returns the new customer's id.
        /// </summary>
        static long Customer(string name)
        {
            var customers = new wsTrekkerWinServices.wsCustomerService();
            customers.wsGetUniqueData(0);
            var c = customers.dsParty.Transaction.NewRow();
            c["Customer"] = c["Party"] = name; c["Status"] = 'A';
            customers.dsParty.Transaction.Rows.Add(c);
            return customers.wsSaveData();
        }

        /// <summary>
        /// An entry of the alias of one line of Tea (rate 45; a purchase's 40) for the party, dated, by the user logged in, through its
        /// screen's service, as the screen fills it: taking line 1 of entry source of sourceAlias as kind (Order) when given, its header set further by
        /// more; its id.
        /// </summary>
        static long Entry(string alias, long party, string name, decimal qty, DateTime date, string kind = null, long source = 0, string sourceAlias = null, Action<VelveMex.DataSets.dsPurchase> more = null)
        {
            var ws = new wsTrekkerWinServices.wsTran(alias);
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = SaleProcsTests.Series(alias); h.EntryDate = date; h.FKPartyID = party; h.Party = name; h.PostInAc = false; h.FKLocationID = 1; h.FKUserID = General.gblstrUserID;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = alias == "PINV" ? 40 : 45; d.SaleRate = 45;
            d.Qty = d.TotalQty = qty; d.GrossAmt = qty * d.Rate; d.FKLocationID = 1;
            // Purchases take stock in ('I') and create lot 0, sales take it out ('O') of lot 1,
            // and every other alias leaves stock alone ('N').
            d.StockFlag = alias == "PINV" ? 'I' : alias == "SINV" ? 'O' : 'N'; d.FKLotID = alias == "PINV" ? 0 : 1;
            if (kind != null) { d["FK" + kind + "ID"] = source; d["FK" + kind + "SrID"] = SaleProcsTests.Series(sourceAlias); d[kind + "SrNo"] = 1L; }
            ws.dsInvoice.Detail.AddRow(d);
            // Net is qty × rate (5 × 45 = 225). The more callback runs after this, so it can
            // override the net, as the credit note's 100 does.
            h.NetAmt = h.TotalAmt = qty * d.Rate;
            if (more != null) more(ws.dsInvoice);
            return ws.wsSaveData(true);
        }

        /// <summary>The screen of a tree node opened from the main page, its View pressed and waited for; gives back its report.</summary>
        static DataSet View(Dravevo.Base.frmMainPage main, string node, Action<frmReportbaseNew> set = null, string report = null)
        {
            main.FormInfo(node);
            Application.DoEvents();
            // The last open report screen is taken as the one FormInfo just opened.
            var f = Application.OpenForms.OfType<frmReportbaseNew>().Last();
            if (set != null) set(f);
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            // Waits at least 5 rounds (100 ms) so the worker has started, then up to 300 × 20 ms
            // (6 s) in all while it is busy.
            for (int i = 0; i < 300 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            // Some screens keep their result in another private data set, named by report;
            // otherwise dsReport is read. The set is still returned after the form closes.
            var ds = report == null ? f.dsReport : PayrollScreenTests.Field<DataSet>(f, report);
            f.Close();
            return ds;
        }

        /// <summary>Runs body with the main page open, behind the shop; gives back the errors the program logged and the dialogs it showed.</summary>
        string OnMainPage(Action<Dravevo.Base.frmMainPage> body)
        {
            Shop();
            var shown = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            // Every modal dialog is recorded with its title and its controls' text, then closed,
            // so any dialog shows up in the returned problems.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { shown.Add(f.Text + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); f.Close(); } };
            timer.Start();
            string errors;
            try
            {
                errors = DeployDatabaseTests.ErrorsLogged(() =>
                {
                    using (var main = new Dravevo.Base.frmMainPage())
                    {
                        main.Show();
                        body(main);
                    }
                });
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Logged errors come first, then the dialogs joined with "; ". An empty string means
            // neither happened.
            return errors + string.Join("; ", shown);
        }

        static string Rows(DataTable t, params string[] columns)
        {
            // Decimals are written with "0.##", so 225.00 reads 225 and 0.50 reads 0.5; DBNull
            // becomes empty. Columns are joined by spaces and rows by "; ".
            return string.Join("; ", t.Rows.Cast<DataRow>().Select(r => string.Join(" ", columns.Select(c => r[c] is decimal ? ((decimal)r[c]).ToString("0.##") : Convert.ToString(r[c])))));
        }

        [Fact]
        public void An_order_is_pending_till_an_invoice_takes_it_and_a_note_till_an_invoice_adjusts_it_and_a_cleared_order_is_due_no_more()
        {
            DataTable summary = null, detail = null, received = null, notes = null, invoices = null; int ordersAfter = -1;
            DateTime day = DateTime.Today.AddDays(-20);
            string problems = OnMainPage(main =>
            {
                long ram = Customer("Ram Traders"), shyam = Customer("Shyam Stores");
                // Orders of 5 Tea (225) and of 3 Tea (135) for two customers on the same day.
                long first = Entry("SORD", ram, "Ram Traders", 5, day), second = Entry("SORD", shyam, "Shyam Stores", 3, day);
                // An invoice of 2 Tea (90) against the first order, which leaves 135 of it
                // pending.
                Entry("SINV", ram, "Ram Traders", 2, day, "Order", first, "SORD");
                var reports = new wsTrekkerWinServices.wsReports();
                // The summary is expected to show the first order as 225 90 135 Partially Adjusted
                // and the second as 135 0 135 Pending.
                summary = reports.WsGetTransactionStatus(day, day, true, true, false, false, false, "SORD", null, null).Tables[0];
                detail = reports.WsGetTransactionStatus(day, day, false, false, true, false, true, "SORD", null, null).Tables[0];
                // The order verification clears Shyam's order, which nothing took: due no more, then adjusted.
                var verify = reports.wsOrderReciveInfo(day, day, "S", null, null, null, false, false, false, false);
                // Copied before the Select flags are set, so received keeps the rows as first
                // fetched.
                received = verify.Tables[0].Copy();
                // Selects only the order nothing took, so only it is cleared.
                foreach (DataRow r in verify.Tables[0].Rows) r["Select"] = Convert.ToInt64(r["FKID"]) == second;
                reports.wsClearOrder(verify, "S", 'P');
                var list = new VelveMex.DataSets.dsInvoiceList();
                // The invoice's order picker for that customer should list nothing once the order
                // is cleared.
                new wsTrekkerWinServices.wsSalesInvoice().wsGetOrder(list, shyam, 1);
                ordersAfter = list.InvList.Count;
                // Merges the adjusted view, adding the cleared order as 135 135 0 Adjusted.
                summary.Merge(reports.WsGetTransactionStatus(day, day, true, false, false, true, false, "SORD", null, null).Tables[0]);
                // A credit note of 100 for Ram, 40 of which an invoice adjusts: pending sales credit/debit notes (node 7549).
                long note = Entry("SCRN", ram, "Ram Traders", 1, day, more: ds => ds.Transaction[0].NetAmt = 100);
                Entry("SINV", ram, "Ram Traders", 1, day, more: ds =>
                {
                    // The invoice adjusts 40 of the note, leaving 60 pending on it and 45 − 40 = 5
                    // due on this invoice.
                    var a = ds.AdjustmentsHdr.NewRow();
                    a["FKLinkedID"] = note; a["FKLinkedSrID"] = SaleProcsTests.Series("SCRN"); a["AdjAmt"] = 40m; a["ModeForm"] = 0;
                    ds.AdjustmentsHdr.Rows.Add(a);
                });
                notes = View(main, "7549", f => { f.dtpFromDate.Value = day; f.dtpToDate.Value = day; }).Tables[0];
                // Expected: the earlier 2-Tea invoice with all 90 due, and this one with 5 due.
                invoices = reports.wsPendingInvoiceDtlGet(day, day, 'S', null).Tables[0];
            });
            // (The orders' numbers are left out: the class's other facts make orders too, in any order.)
            Assert.Equal("Ram Traders 225 90 135 Partially Adjusted; Shyam Stores 135 0 135 Pending; Shyam Stores 135 135 0 Adjusted",
                Rows(summary, "Customer", "NetAmt", "Amount", "PendingAmt", "Status"));
            Assert.Equal("Ram Traders Tea 5 2 3 Sales Invoice 90; Shyam Stores Tea 3 0 3  0", Rows(detail, "Customer", "Product", "Qty", "AdjQty", "PendingQty", "TranName", "Amount"));
            Assert.Equal("Ram Traders 5 2 3; Shyam Stores 3 0 3", Rows(received, "Customer", "OrderQty1", "RecievedQty1", "AddLess"));
            Assert.Equal(0, ordersAfter);
            Assert.Equal("Sales Credit Note Ram Traders 100 40 60 Partially Adjusted", Rows(notes, "TranName", "Customer", "NetAmt", "Amount", "PendingAmt", "Status"));
            Assert.Equal("Ram Traders 90 90; Ram Traders 45 5", Rows(invoices, "Customer", "NetAmt", "DueAmt"));
            Assert.True(problems == "", problems);
        }

        [Fact]
        public void The_status_screens_show_an_order_partly_invoiced_with_its_pending_quantity_the_purchase_orders_adjusted_and_a_return_nothing_took()
        {
            DataTable sales = null, salesLines = null, purchases = null, returns = null;
            DateTime day = DateTime.Today.AddDays(-25);
            string problems = OnMainPage(main =>
            {
                long gopal = Customer("Gopal Stores"), hari = Customer("Hari Suppliers");
                long order = Entry("SORD", gopal, "Gopal Stores", 5, day);
                Entry("SINV", gopal, "Gopal Stores", 2, day, "Order", order, "SORD");
                long taken = Entry("PORD", hari, "Hari Suppliers", 10, day);
                // A second purchase order of 4 that nothing takes, so the Adjusted view should
                // leave it out.
                Entry("PORD", hari, "Hari Suppliers", 4, day);
                Entry("PINV", hari, "Hari Suppliers", 10, day, "Order", taken, "PORD");
                // A return of 1 Tea that no later entry takes, so it stays pending.
                Entry("SRTN", gopal, "Gopal Stores", 1, day);
                // As the tree opens them, over that day (each view sets all its filters: the screens restore the last ones saved): Sales
                // Order Status (7541) in summary, then line-wise; Purchase Order Status (7545) line-wise, the adjusted ones; Return
                // Status (6224), the pending ones.
                Action<frmReportbaseNew, int, string> asked = (f, type, option) =>
                {
                    f.dtpFromDate.Value = day; f.dtpToDate.Value = day;
                    ((ZenroLor.ComboBoxRibbon)f.cboReportType.Control).ComboBox.SelectedIndex = type;
                    // Each option radio is a public field, read through reflection; only the one
                    // named is checked.
                    foreach (var o in new[] { "optAll", "optPending", "optAdjusted" }) ((ZenroLor.BrironexRadioButtonHost)f.GetType().GetField(o).GetValue(f)).Checked = o == option;
                };
                sales = View(main, "7541", f => asked(f, 0, "optAll")).Tables[0];
                salesLines = View(main, "7541", f => asked(f, 1, "optAll")).Tables[0];
                purchases = View(main, "7545", f => asked(f, 1, "optAdjusted")).Tables[0];
                returns = View(main, "6224", f =>
                {
                    f.dtpFromDate.Value = day; f.dtpToDate.Value = day;
                    // The return status screen has its own private Adjusted and Pending radios;
                    // Pending alone is checked.
                    PayrollScreenTests.Field<ZenroLor.BrironexRadioButtonHost>(f, "Adjusted").Checked = false;
                    PayrollScreenTests.Field<ZenroLor.BrironexRadioButtonHost>(f, "Pending").Checked = true;
                }).Tables[0];
            });
            Assert.Equal("Gopal Stores 225 90 135 Partially Adjusted", Rows(sales, "Customer", "NetAmt", "Amount", "PendingAmt", "Status"));
            Assert.Equal("Gopal Stores Tea 5 2 3 Sales Invoice 90", Rows(salesLines, "Customer", "Product", "Qty", "AdjQty", "PendingQty", "TranName", "Amount"));
            Assert.Equal("Hari Suppliers Tea 10 10 0 Adjusted Purchase Invoice", Rows(purchases, "Vendor", "Product", "Qty", "AdjQty", "PendingQty", "Status", "TranName"));
            Assert.Equal("Gopal Stores Tea 1 0 1 Pending", Rows(returns, "Customer", "Product", "Qty", "AdjQty", "PendingQty", "Status"));
            Assert.True(problems == "", problems);
        }

        [Fact]
        public void The_daily_check_list_lists_the_days_invoices_and_returns_with_their_totals_and_the_users_count_them()
        {
            DataTable invoices = null, dayWise = null, returns = null, cancelled = null, users = null;
            DateTime day = DateTime.Today.AddDays(-10);
            string problems = OnMainPage(main =>
            {
                long gita = Customer("Gita Stores");
                // Invoices of 2 Tea (90, cash), 4 Tea (180, on credit) and 1 Tea (45, then
                // cancelled), and a credit note of 1 Tea (45).
                Entry("SINV", gita, "Gita Stores", 2, day);
                Entry("SINV", gita, "Gita Stores", 4, day, more: ds => { ds.Transaction[0].CreditAmt = 180; ds.Transaction[0].Credit = true; });
                long gone = Entry("SINV", gita, "Gita Stores", 1, day);
                new wsTrekkerWinServices.wsSalesInvoice().wsCancelData(SaleProcsTests.Series("SINV"), gone);
                Entry("SCRN", gita, "Gita Stores", 1, day);
                // Daily Sales Check List (node 7535) of that day, then day-wise.
                Action<frmReportbaseNew> dated = f => { f.dtpFromDate.Value = day; f.dtpToDate.Value = day; };
                invoices = View(main, "7535", dated, "dsInvoiceDetail").Tables[0];
                dayWise = View(main, "7535", f => { dated(f); PayrollScreenTests.Field<ZenroLor.BrironexCheckBoxHost>(f, "chkDayWise").Checked = true; }, "dsInvoiceDetail").Tables[0];
                var reports = new wsTrekkerWinServices.wsReports();
                returns = reports.wsGetCheckListReturnDetail(day, day, "00:00:00", "23:59:00", 0, 0, null, 'A', 'S', null).Tables[0];
                cancelled = reports.wsGetCheckListCancelDetail(day, day, "00:00:00", "23:59:00", 0, 0, 0, 0, null, 'S', null).Tables[0];
                users = reports.wsGetNoOfTranUserWise(null, day, day).Tables[0];
            });
            string[] shown = { "SeqID", "EntryNo", "Customer", "NetAmt", "CashAmt", "CreditAmt" };
            // Entry numbers are cut out, because they depend on how many invoices the other facts
            // saved. Totals: 90 + 180 = 270, less the 45 return, gives a net of 225; the cancelled
            // invoice is not counted.
            Assert.Equal("4  Gita Stores 90 0 0; 4  Gita Stores 180 0 180; 1 Cash  90 0 0; 2 Credit  180 0 180; 3 Total  270 0 180; 5 Cash Returns  45 0 0; "
                + "6 Credit Returns  0 0 0; 7 Total Returns  45 0 0; 8 Net  225 0 180", System.Text.RegularExpressions.Regex.Replace(Rows(invoices, shown), @"SINV\d+ ", " "));
            // Keeps the net, entries and total rows, last first, and collapses double spaces left
            // by empty customer cells.
            Assert.Equal("8 Net 225; 4 2 Entries 270; 3 Total 270", Rows(dayWise.Select("SeqID in (3, 4, 8)", "SeqID DESC").CopyToDataTable(), "SeqID", "EntryNo", "Customer", "NetAmt").Replace("  ", " "));
            Assert.Equal("4 Gita Stores 45; 3  45", Rows(returns.Select("SeqID in (3, 4)", "SeqID DESC").CopyToDataTable(), "SeqID", "Customer", "NetAmt"));
            Assert.Equal("Sales Invoice Gita Stores 45", Rows(cancelled, "TranNameID", "Customer", "NetAmt"));
            // Expected for the user: 2 invoices created, none modified, and 1 credit note created.
            Assert.Equal("admin 2 0 1 0", Rows(users, "UserName", "Sales Invoice.Created", "Sales Invoice.Modified", "Sales Credit Note.Created", "Sales Credit Note.Modified"));
            Assert.True(problems == "", problems);
        }

        [Fact]
        public void The_invoice_lists_day_month_and_party_views_count_and_sum_the_invoices_and_missing_numbers_show_a_deleted_one()
        {
            DataTable daily = null, monthly = null, parties = null, missing = null;
            DateTime day = DateTime.Today.AddDays(-5), before = day.AddDays(-1);
            long deletedNo = 0;
            string problems = OnMainPage(main =>
            {
                long hari = Customer("Hari Mart"), mohan = Customer("Mohan Mart");
                // One invoice on the day before (45), then 2 Tea (90) and 3 Tea (135) on the day;
                // the 2-Tea one is deleted.
                Entry("SINV", hari, "Hari Mart", 1, before);
                long two = Entry("SINV", mohan, "Mohan Mart", 2, day);
                Entry("SINV", hari, "Hari Mart", 3, day);
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                ws.wsGetData(SaleProcsTests.Series("SINV"), two);
                // Its entry number is read before deleting, since the missing-numbers report
                // should show it.
                deletedNo = Convert.ToInt64(ws.dsInvoice.Transaction[0].EntryNo);
                ws.wsDeleteData(SaleProcsTests.Series("SINV"), two, "SINV");
                // As the sales invoice's list asks for its views (FrmListBase), over those two days.
                var view = new wsTrekkerWinServices.wsView();
                daily = view.wsGetTrnListDaily(new object[] { "tblSalesInv_Trn", "SINV", "", "", before, day, "0" }).Tables[0];
                monthly = view.wsGetTrnListMonthly(new object[] { "tblSalesInv_Trn", "SINV", before, day, "0" }).Tables[0];
                parties = view.wsGetTrnListCustWise(new object[] { "tblSalesInv_Trn", "SINV", "PKSalesInvID", before, day, "0" }).Tables[0];
                // Missing Numbers (node 7617) of every series.
                missing = View(main, "7617").Tables[0];
            });
            // The time of day is stripped from the dates in either of two formats.
            Assert.Equal(before.ToShortDateString() + " 1 45; " + day.ToShortDateString() + " 1 135", Rows(daily, "Date", "NoOfEntries", "NetAmt").Replace(" 00:00:00", "").Replace(" 12:00:00 AM", ""));
            // When both days fall in the same month, a single month row is expected with 2 entries
            // and 180; otherwise two rows.
            Assert.Equal(before.Month == day.Month ? "2 180" : "1 45; 1 135", Rows(monthly, "NoOfEntries", "NetAmt"));
            Assert.EndsWith(" " + day.Year, Convert.ToString(monthly.Rows[monthly.Rows.Count - 1]["MonthName"]));
            // Only one customer is expected, with 45 + 135 = 180; the other customer's only
            // invoice was deleted.
            Assert.Equal("Hari Mart 2 180", Rows(parties, "Customer", "NoOfEntries", "NetAmt"));
            Assert.Equal("SINV " + deletedNo, Rows(missing, "TranAlias", "EntryNo"));
            Assert.True(problems == "", problems);
        }

        [Fact]
        public void A_receipt_lists_entry_wise_view_offers_print_transaction_only_with_right_625_to_a_form_of_its_list()
        {
            string shown = null;
            string problems = OnMainPage(main =>
            {
                // Both lists are set to open in their entry-wise view before they are built.
                UIGeneral.RptParameterSet(new[] { "ReportType" }, new[] { "EntryWise" }, "RCPTListBase");
                UIGeneral.RptParameterSet(new[] { "ReportType" }, new[] { "EntryWise" }, "RCPHListBase");
                // The rights row found by key 625 is changed in place in the logged-in rights
                // table.
                DataRow print = General.gbldsRights.Tables[0].Rows.Find(625);
                Func<string, object, bool, bool> offered = (alias, tag, noAccess) =>
                {
                    print["RightNoAccess"] = noAccess;
                    // The list is built with a parent form whose Tag is the form number given;
                    // only Available of its print button is read.
                    using (var list = new FrmListBase((string[,])null, new FrmBase { Tag = tag }, false, alias, 0, 0, DateTime.Today))
                    {
                        list.Show();
                        Application.DoEvents();
                        bool available = PayrollScreenTests.Field<ToolStripItem>(list, "tsbPrintTransaction").Available;
                        list.Close();
                        return available;
                    }
                };
                // The payment receipt's list (its form 328) with the right and without it; the receipt entry's (330), which prints none.
                shown = offered("RCPT", 328, false) + " " + offered("RCPT", 328, true) + " " + offered("RCPH", 330, false);
                // Restores the right, because the rights table is global and shared with later
                // facts.
                print["RightNoAccess"] = false;
            });
            Assert.Equal("True False False", shown);
            Assert.True(problems == "", problems);
        }

        [Fact]
        public void A_sales_invoices_print_reads_its_customers_points_and_a_refer_bys_target_counts_the_invoices_naming_it()
        {
            DataTable points = null; decimal actualQty = -1, actualValue = -1, valueIncentive = -1;
            string belowIncentives = null;
            DateTime day = DateTime.Today.AddDays(-15);
            string problems = OnMainPage(main =>
            {
                long lata = Customer("Lata Stores");
                var refer = new wsTrekkerWinServices.wsReferBy();
                refer.wsGetUniqueData(0);
                var agent = refer.dsRefferBy.Transaction.NewRow();
                agent["ReferBy"] = "Agent One"; agent["ReferByFor"] = "C";
                refer.dsRefferBy.Transaction.Rows.Add(agent);
                long agentID = refer.wsSaveData();
                // First invoice: 2 Tea (90) earning 10 points and naming the refer-by.
                Entry("SINV", lata, "Lata Stores", 2, day, more: ds => { ds.Transaction[0].Points = 10; ds.Transaction[0].FKReferByID1 = agentID; });
                // Second invoice: 1 Tea earning 5 points and redeeming 4, without the refer-by.
                long second = Entry("SINV", lata, "Lata Stores", 1, day, more: ds => { ds.Transaction[0].Points = 5; ds.Transaction[0].RedumpPoints = 4; });
                // The second invoice's print data set (PrintData: CreatePrintDataset, with blTran.SetPoints): the customer's points ledger.
                var invoice = new wsTrekkerWinServices.wsSalesInvoice();
                invoice.wsGetData(SaleProcsTests.Series("SINV"), second);
                bool valid = true;
                // The points ledger of the second invoice: opening 10, then 10 + 5 − 4 = 11.
                points = invoice.CreatePrintDataset("SINV", false, ref valid).Tables["PointsLedger"];
                // The refer-by's target of Tea over that day, achieved by the invoices naming it, as its master validates it.
                refer = new wsTrekkerWinServices.wsReferBy();
                refer.wsGetUniqueData(agentID);
                var target = refer.dsRefferBy.Target_Dtl.NewRow();
                target["SrNo"] = 1; target["Basis"] = "N"; target["FKProdID"] = 1L; target["ID"] = "Tea"; target["NameToDisplay"] = "Tea"; target["Description"] = "Tea";
                target["TargetFromDate"] = day; target["TargetToDate"] = day; target["TargetQty"] = 10m; target["TargetQtyUnit"] = "1"; target["ModeForm"] = 0;
                refer.dsRefferBy.Target_Dtl.Rows.Add(target);
                // A second target, of a value alone (1000, a flat incentive of 50), which the invoices' 90 falls short of.
                var valueOnly = refer.dsRefferBy.Target_Dtl.NewRow();
                valueOnly["SrNo"] = 2; valueOnly["Basis"] = "N"; valueOnly["FKProdID"] = 1L; valueOnly["ID"] = "Tea"; valueOnly["NameToDisplay"] = "Tea"; valueOnly["Description"] = "Tea";
                valueOnly["TargetFromDate"] = day; valueOnly["TargetToDate"] = day.AddDays(1); valueOnly["TargetQty"] = 0m; valueOnly["TargetValue"] = 1000m;
                valueOnly["IncentiveValue"] = 50m; valueOnly["IncentiveValueType"] = 'R'; valueOnly["ModeForm"] = 0;
                refer.dsRefferBy.Target_Dtl.Rows.Add(valueOnly);
                // A third, of 10 Tea (2 to qualify, 5 a unit, a flat 100 above the target), which the invoices' 2 fall short of.
                var below = refer.dsRefferBy.Target_Dtl.NewRow();
                below["SrNo"] = 3; below["Basis"] = "N"; below["FKProdID"] = 1L; below["ID"] = "Tea"; below["NameToDisplay"] = "Tea"; below["Description"] = "Tea";
                below["TargetFromDate"] = day; below["TargetToDate"] = day.AddDays(2); below["TargetQty"] = 10m; below["TargetQtyUnit"] = "1"; below["QualQty"] = 2m; below["QualQtyUnit"] = "1";
                below["IncentiveQty"] = 5m; below["IncentiveQtyUnit"] = "1"; below["IsCalcIncentive"] = true; below["ATValueType"] = 'R'; below["ATValue"] = 100m; below["ModeForm"] = 0;
                refer.dsRefferBy.Target_Dtl.Rows.Add(below);
                // These properties are set on the data set before validation, which fills the
                // achieved and incentive columns.
                refer.dsRefferBy.ExtendedProperties["TranType"] = "S"; refer.dsRefferBy.ExtendedProperties["StockFlag"] = "S"; refer.dsRefferBy.ExtendedProperties["PostInAc"] = true;
                refer.wsValidData();
                // Only the first invoice names the refer-by, so 2 Tea and 2 × 45 = 90 are expected
                // as achieved.
                actualQty = Convert.ToDecimal(target["ActualQty"]); actualValue = Convert.ToDecimal(target["ActualValue"]);
                valueIncentive = Convert.ToDecimal(valueOnly["QualIncentiveAmount"]);
                // For the third target the expected result is 2 qualifying units × 5 = 10, and 0
                // above target.
                belowIncentives = below["QualIncentiveAmount"] + " " + below["ATIncentiveAmount"];
            });
            Assert.Equal("Opening 0 0 10; This Invoice 5 4 11; Closing 5 4 11", Rows(points, "Particulars", "Earned", "Redeemed", "Balance"));
            Assert.Equal(2, actualQty);
            Assert.Equal(90, actualValue);
            Assert.Equal(0, valueIncentive);
            // Below the target: 2 at 5 qualify, and no flat amount above it.
            Assert.Equal("10 0", belowIncentives);
            Assert.True(problems == "", problems);
        }
    }
}
