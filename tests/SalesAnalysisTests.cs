/*
 * Builds one small shop in a new database once per test class and checks the sales, purchase and
 * MIS reports against it. The Shop fixture holds the main page and the party ids. The first
 * constructor call finds no main page and runs Open, which logs in, creates parties, a product and
 * six entries through the services; every later test reuses that state. Report screens are opened
 * through the main page's tree, their View is run and waited on, and the result table is flattened
 * by Rows into a string compared with hand-worked totals. A WinForms timer running Answer closes
 * modal dialogs during setup and views and records them in Dialogs, so tests can assert that none
 * appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The sales and purchase analysis reports the SQL stand-in computes (stubs/SqlServer/ProcsAnalysis.cs), through the report
    /// screens' View as the program tree opens them (or the services their screens call), on one shop the class deploys and logs
    /// into once: Tea (through its screen), 20 bought on credit from Sita Suppliers, sold to Ram Traders for cash (4) and left at
    /// the payment counter (2), to Shyam Stores on credit (3), one returned by Shyam on a credit note, and Sita paid 300 in cash.
    /// </summary>
    [Collection("SqlServer")]
    public class SalesAnalysisTests : IClassFixture<SalesAnalysisTests.Shop>
    {
        /// <summary>The shop: its main page, parties and refer-by; the main page closed as the class ends.</summary>
        public sealed class Shop : IDisposable
        {
            /// <summary>
            /// Null until the first test instance runs Open; a non-null value is what tells later
            /// instances the shop already exists.
            /// </summary>
            public Dravevo.Base.frmMainPage Main;
            /// <summary>
            /// Ids returned by the services' saves: two customers, one vendor and the purchase
            /// entry. Purchase is kept but no test shown here reads it.
            /// </summary>
            public long Ram, Shyam, Sita, Purchase;
            /// <summary>
            /// Disposing the main page when the class ends also ends the shared shop for any
            /// screens it owns.
            /// </summary>
            public void Dispose() { if (Main != null) Main.Dispose(); }
        }

        /// <summary>
        /// Used only by Open, to create the database and log in.
        /// </summary>
        readonly SqlServerFixture sql;
        readonly Shop shop;
        /// <summary>
        /// Static so the timer's Answer callback, which has no instance, can record into it; every
        /// test that checks it clears it first, because Open and earlier tests may have added
        /// entries.
        /// </summary>
        static readonly List<string> Dialogs = new List<string>();

        public SalesAnalysisTests(SqlServerFixture sql, Shop shop)
        {
            // xUnit builds a new instance for each test but passes the same Shop, so the check on
            // Main runs setup only once per class.
            this.sql = sql; this.shop = shop;
            if (shop.Main == null) Open();
        }

        static long Series(string alias)
        {
            // Takes the PKSeriesID of the first row the series list returns for the alias, so each
            // entry is saved under that alias's first series.
            return Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
        }

        static long Party(bool vendor, string name)
        {
            // A vendor and a customer are saved through different services, but both fill the same
            // Transaction table and take the name in both the specific column and Party.
            if (vendor)
            {
                var v = new wsTrekkerWinServices.wsVendorServices();
                v.wsGetUniqueData(0);
                // Status 'A' is set by hand because the new row starts without it.
                var r = v.dsParty.Transaction.NewRow(); r["Vendor"] = r["Party"] = name; r["Status"] = 'A';
                v.dsParty.Transaction.Rows.Add(r);
                // The value wsSaveData returns is used as the party's id, as in the Ram, Shyam and
                // Sita fields.
                return v.wsSaveData();
            }
            var c = new wsTrekkerWinServices.wsCustomerService();
            c.wsGetUniqueData(0);
            var row = c.dsParty.Transaction.NewRow(); row["Customer"] = row["Party"] = name; row["Status"] = 'A';
            c.dsParty.Transaction.Rows.Add(row);
            return c.wsSaveData();
        }

        /// <summary>An entry of the alias for the party, of one line of Tea (its lot 1 once bought) unless qty is 0, as its screen's service saves it; pay sets its payment modes.</summary>
        static long Entry(string alias, long party, string name, decimal qty, decimal rate, char stockFlag, Action<VelveMex.DataSets.drTransaction> pay, decimal net = 0)
        {
            var ws = new wsTrekkerWinServices.wsTran(alias);
            // Loaded with zeros first, so the dataset is set up for a new entry before a header
            // row is added.
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            // The user is taken from General, so the entries belong to whoever NewDatabaseAndLogin
            // logged in.
            h.FKSeriesID = Series(alias); h.EntryDate = DateTime.Now; h.FKPartyID = party; h.Party = name; h.PostInAc = false; h.FKLocationID = 1; h.FKUserID = General.gblstrUserID;
            ws.dsInvoice.Transaction.AddRow(h);
            if (qty > 0)
            {
                var d = ws.dsInvoice.Detail.GetNewRow();
                d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = rate; d.SaleRate = 45;
                // A purchase inward line takes lot 0, so the save makes a new lot; every other
                // line uses lot 1, the lot that purchase made. The purchase must therefore be
                // saved before any sale or return.
                d.Qty = d.TotalQty = qty; d.StockFlag = stockFlag; d.FKLocationID = 1; d.FKLotID = stockFlag == 'I' && alias == "PINV" ? 0 : 1;
                ws.dsInvoice.Detail.AddRow(d);
            }
            // With lines, the amount is qty times rate, for example 4 × 45 = 180 for the cash
            // sale. With no line, as for the payment, the net argument (300) is used.
            h.NetAmt = h.TotalAmt = qty > 0 ? qty * rate : net;
            // Runs after NetAmt is set, so lambdas that copy h.NetAmt into CashAmt or CreditAmt
            // get the final amount. An empty lambda leaves no payment mode set.
            pay(h);
            // The true argument is passed to wsSaveData for every entry; the returned value is the
            // entry's id.
            return ws.wsSaveData(true);
        }

        void Open()
        {
            // Started before the main page is created, so dialogs raised while logging in or
            // saving are closed instead of blocking the thread. The Tick runs whenever a modal
            // loop or DoEvents pumps messages.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Answer();
            timer.Start();
            shop.Main = new Dravevo.Base.frmMainPage();
            shop.Main.Show();
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Anl");
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            // Gives the new database one refer-by at a 10 percent commission. The cash sale below
            // refers to it as id 1, the first row of an empty table.
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblReferBy_Mas (ReferBy, ReferByFor, CommissionType, Commission) VALUES (N'Dr Mehta', N'C', N'P', 10)");
            shop.Ram = Party(false, "Ram Traders"); shop.Shyam = Party(false, "Shyam Stores"); shop.Sita = Party(true, "Sita Suppliers");
            // The product is entered through its own screen, and the purchase line below uses it
            // as product 1.
            MastersScreenTests.EnterProduct(shop.Main).Close();
            // 20 × 40 = 800 bought on credit; this is the only entry that brings Tea into stock.
            shop.Purchase = Entry("PINV", shop.Sita, "Sita Suppliers", 20, 40, 'I', h => { h.Credit = true; h.CreditAmt = h.NetAmt; });
            Entry("SINV", shop.Ram, "Ram Traders", 4, 45, 'O', h => { h.Cash = true; h.CashAmt = h.NetAmt; h.FKReferByID1 = 1; });
            Entry("SINV", shop.Shyam, "Shyam Stores", 3, 45, 'O', h => { h.Credit = true; h.CreditAmt = h.NetAmt; });
            // Nothing is set on the payment side, so this 2 × 45 = 90 bill has no cash or credit
            // amount. The reports count it as left at the counter.
            Entry("SINV", shop.Ram, "Ram Traders", 2, 45, 'O', h => { });
            // One Tea returned at 45 on credit with stock flag 'I', so the stock goes back up: 20
            // − 9 + 1 = 12.
            Entry("SCRN", shop.Shyam, "Shyam Stores", 1, 45, 'I', h => { h.Credit = true; h.CreditAmt = h.NetAmt; });
            // No line, so the entry's amount is the 300 passed as net, paid in cash.
            Entry("PYMT", shop.Sita, "Sita Suppliers", 0, 0, 'N', h => { h.Cash = true; h.CashAmt = h.NetAmt; }, 300);
            timer.Stop(); timer.Dispose();
            // Setup dialogs are dropped so they do not count against the first test's empty check.
            Dialogs.Clear();
        }

        /// <summary>Closes the dialogs nobody answers, noting each (its title and text).</summary>
        static void Answer()
        {
            // Materialised with ToList because closing a form changes Application.OpenForms while
            // it is being walked. ProductMaster is skipped, so the product screen opened during
            // setup stays open.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
            {
                // A form with a private msgbox_text field gives its message from that field; any
                // other form falls back to the text of its controls.
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Dialogs.Add(f.Text + " | " + (text != null ? text.GetValue(f) as string : Texts(f)));
                f.Close();
            }
        }

        static string Texts(Control c)
        {
            // Walks the controls recursively. A button adds nothing of its own text but its
            // children are still read, and blank parts are dropped before joining.
            return string.Join(" ", c.Controls.Cast<Control>().Select(x => (x is Button ? "" : x.Text) + " " + Texts(x)).Where(t => t.Trim() != "")).Trim();
        }

        /// <summary>A report screen of the program tree's node, opened as the tree opens it.</summary>
        T Screen<T>(string node) where T : Form
        {
            // Opens the screen as a click on that tree node would; DoEvents lets it finish
            // loading.
            shop.Main.FormInfo(node);
            Application.DoEvents();
            // The newest form of the type is taken, because an earlier one of the same type may
            // still be open.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>A report screen's View, as its button runs it, waited for until its background fetch is bound; its first table.</summary>
        static DataTable View(Dravevo.frmReportbaseNew f)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Answer();
            timer.Start();
            try
            {
                // Runs the same routine as the View button, which starts the background worker.
                f.BaseViewData();
                var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
                // Waits up to 300 × 20 ms = 6 s while the worker is busy. It always waits at least
                // 5 rounds, because the worker may not yet report busy right after the call, and
                // DoEvents lets its completion bind the results.
                for (int i = 0; i < 300 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Null when the fetch produced no dataset or no table, so a failed view shows up as a
            // null result in the assertion.
            return f.dsReport == null || f.dsReport.Tables.Count == 0 ? null : f.dsReport.Tables[0];
        }

        static string Rows(DataTable t, params string[] cols)
        {
            // A decimal is written with "0.##", so 405.00 becomes "405" and 11.111 becomes
            // "11.11". Any other value is converted to a string and trimmed, so DBNull gives an
            // empty cell; that is why some expected strings contain double spaces. Cells are
            // joined by spaces and rows by "; ".
            return string.Join("; ", t.Rows.Cast<DataRow>().Select(r => string.Join(" ", cols.Select(c => r[c] is decimal ? ((decimal)r[c]).ToString("0.##") : Convert.ToString(r[c]).Trim()))));
        }

        [Fact]
        public void Daily_sales_shows_the_days_bills_under_cash_and_credit_and_the_credit_note_as_a_return()
        {
            Dialogs.Clear();
            // The same report class is opened from two nodes; the first gives sales and the second
            // purchases.
            var f = Screen<Dravevo.Reports.frmDailyRpt>("7533");
            var rows = View(f);
            f.Close();
            var p = Screen<Dravevo.Reports.frmDailyRpt>("7534");
            var bought = View(p);
            p.Close();
            Assert.Empty(Dialogs);
            // SINV: 3 bills, cash 4 × 45 = 180, credit 3 × 45 = 135, and net 405 = 180 + 135 + 90,
            // so the counter bill counts only in the net. SCRN: the credit note, credit return 45,
            // giving −45 and one return.
            Assert.Equal(DateTime.Today + " SCRN 0 0 0 0 0 45 -45 -45 1; " + DateTime.Today + " SINV 3 180 0 180 135 0 135 405 0",
                Rows(rows, "EntryDate", "Series", "NoOfBills", "CashSales", "CashSalesRet", "CashSalesNet", "CreditSales", "CreditSalesRet", "CreditSalesNet", "NetSales", "NoOfReturns"));
            // The single purchase: 20 × 40 = 800, all on credit.
            Assert.Equal("1 0 800 800", Rows(bought, "NoOfBills", "CashPurchase", "CreditPurchase", "NetPurchase"));
        }
        /// <summary>The report a day row's double-click opens (the daily report's first data row of the series), its fetch waited for.</summary>
        static T DayDetail<T>(Dravevo.frmReportbaseNew daily, string series) where T : Dravevo.frmReportbaseNew
        {
            // Rows before Rows.Fixed are headers, so the search starts after them.
            var g = daily.fdgRpt;
            // Only rows bound to a DataRowView are data rows; this skips any unbound rows such as
            // totals. The first data row whose series matches gets selected.
            g.Row = Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).First(i => g.Rows[i].DataSource is DataRowView && Convert.ToString(g[i, "Series"]).Trim() == series);
            // OnDoubleClick opens the day's detail report for the selected row, as a double-click
            // on the grid would.
            daily.OnDoubleClick();
            var detail = Application.OpenForms.OfType<T>().Last();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(detail, "bgWorker");
            // The same bounded wait as in View, because the detail screen starts its own fetch.
            for (int i = 0; i < 300 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            return detail;
        }

        [Fact]
        public void Daily_sales_and_purchases_list_the_days_bills_by_series_and_a_days_double_click_lists_its_bills_with_those_left_unsettled()
        {
            Dialogs.Clear();
            var sales = Screen<Dravevo.Reports.frmDailySalesReport>("7531");
            var days = View(sales);
            var detail = DayDetail<Dravevo.Reports.frmSalesDetailReport>(sales, "SINV");
            // Taken from the detail's dataset directly, since DayDetail only waits for its fetch
            // and does not run View.
            var bills = detail.dsReport.Tables[0];
            string footer = detail.lblFooter.Text;
            detail.Close(); sales.Close();
            var purchases = Screen<Dravevo.Reports.frmDailyPurchaseReport>("7532");
            var bought = View(purchases);
            var pdetail = DayDetail<Dravevo.Reports.frmPurchaseDetailReport>(purchases, "PINV");
            var pbills = pdetail.dsReport.Tables[0];
            string pfooter = pdetail.lblFooter.Text;
            pdetail.Close(); purchases.Close();
            Assert.Empty(Dialogs);
            Assert.Equal("SCRN 0 0 0 0 45 -45 -45 1; SINV 3 180 0 135 0 135 405 0", Rows(days, "Series", "NoOfBills", "CashSales", "CashSalesRet", "CreditSales", "CreditSalesRet", "CreditSalesNet", "NetSales", "NoOfReturns"));
            // The counter bill has net 90 but nothing received or on credit, so its balance is 90.
            // It is the one invoice the footer below counts as remaining.
            Assert.Equal("Ram Traders 180 0 180 0; Shyam Stores 0 135 135 0; Ram Traders 0 0 90 90", Rows(bills, "Customer", "Received Amount", "Credit Amount", "Net Amount", "Balance"));
            // The label's spacing is compared as shown after trimming the ends, so a change in its
            // inner spacing fails this test.
            Assert.Equal("Remaining Invoices:1     Remaining Returns:0", footer.Trim());
            Assert.Equal("PINV 1 0 800 800", Rows(bought, "Series", "NoOfBills", "CashPurchase", "CreditPurchase", "NetPurchase"));
            Assert.Equal("Sita Suppliers 0 800 800 0", Rows(pbills, "Vendor", "Cash Amount", "Credit Amount", "Net Amount", "Balance"));
            // The purchase is fully on credit but is not counted as remaining, so a credit amount
            // alone does not make an invoice remaining.
            Assert.Equal("Remaining Invoices:0     Remaining Returns:0", pfooter.Trim());
        }

        [Fact]
        public void The_ABC_analysis_puts_each_products_sales_and_purchases_under_the_category_its_value_reaches()
        {
            Func<string, string, DataTable> abc = (node, amounts) =>
            {
                var f = Screen<Dravevo.frmReportbaseNew>(node);
                var cat = amounts.Split(' ');
                // Writes the A, B and C thresholds into the ribbon's text boxes in that order
                // before View reads them.
                for (int i = 0; i < 3; i++) ((ZenroLor.BrironexTextBoxHost)f.rbnBase.SelectedTab.Groups["rgb2"].Items["Category" + "ABC"[i]]).Text = cat[i];
                var t = View(f);
                f.Close();
                return t;
            };
            Dialogs.Clear();
            var sold = abc("7602", "500 400 100");
            var bought = abc("7603", "500 400 100");
            Assert.Empty(Dialogs);
            // Tea's sales value of 405 reaches the B threshold of 400 but not the A threshold of
            // 500, so only CatBAmt is filled. Qty 9 = 4 + 3 + 2 sold.
            Assert.Equal("Tea 9  405 ", Rows(sold, "NameToDisplay", "Qty", "CatAAmt", "CatBAmt", "CatCAmt"));
            // The purchase value of 800 reaches 500, so it falls under A.
            Assert.Equal("Tea 20 800  ", Rows(bought, "NameToDisplay", "Qty", "CatAAmt", "CatBAmt", "CatCAmt"));
        }

        /// <summary>MISView's view i, as its Show runs it: the grid's rows.</summary>
        static DataTable Mis(Dravevo.Reports.MISView mis, int i)
        {
            // The view is chosen by its index in the combo, so the expected totals depend on the
            // combo's item order.
            PayrollScreenTests.Field<ComboBox>(mis, "cboView").SelectedIndex = i;
            PayrollScreenTests.Field<Button>(mis, "btnShow").PerformClick();
            Application.DoEvents();
            // The Show click fills the grid, and its DataSource is read back as a DataTable.
            return (DataTable)PayrollScreenTests.Field<DataGridView>(mis, "dgView").DataSource;
        }

        [Fact]
        public void The_MIS_views_sum_the_purchases_lines_by_category_brand_and_tax_and_the_sales_by_sales_person_and_tax()
        {
            // Gives the product a brand so the brand view has a name to group under.
            GlobalConnection.ExecuteSQLQuery("UPDATE tblProd_Mas SET Brand = N'Leafy' WHERE PKProdID = 1");
            Dialogs.Clear();
            var mis = new Dravevo.Reports.MISView();
            mis.Show();
            string lines = "Qty Amount TaxAmt NetAmt";
            string category = Rows(Mis(mis, 2), ("Category " + lines).Split(' ')), brand = Rows(Mis(mis, 3), ("Brand " + lines).Split(' '));
            string tax = Rows(Mis(mis, 4), ("TaxCode TaxRate " + lines).Split(' ')), salesTax = Rows(Mis(mis, 6), ("TaxCode TaxRate " + lines).Split(' '));
            string persons = Rows(Mis(mis, 5), "SalesPerson", "Bills", "CashAmt", "CreditAmt", "NetAmt");
            mis.Close();
            Assert.Empty(Dialogs);
            // Purchase lines only: 20 units, 800, with no tax amount.
            Assert.Equal("General 20 800 0 800", category);
            Assert.Equal("Leafy 20 800 0 800", brand);
            // The tax code is blank and the rate 0, since the product carries no tax.
            Assert.Equal(" 0 20 800 0 800", tax);
            // No sales person is set on the bills, so all three sales are grouped under a blank
            // name: 180 cash, 135 credit, 405 net.
            Assert.Equal(" 3 180 135 405", persons);
            // The sales-tax view sums the sold quantity of 9 at 405.
            Assert.Equal(" 0 9 405 0 405", salesTax);
        }

        [Fact]
        public void The_MIS_views_sum_the_bills_by_vendor_date_and_user_and_the_items_by_category_with_their_stock()
        {
            Dialogs.Clear();
            var mis = new Dravevo.Reports.MISView();
            mis.Show();
            Func<int, DataTable> show = i => Mis(mis, i);
            string vendors = Rows(show(0), "Vendor", "Bills", "CreditAmt", "NetAmt"), bills = Rows(show(7), "Bills", "CashAmt", "CreditAmt", "NetAmt");
            string returns = Rows(show(8), "Bills", "NetAmt"), items = Rows(show(10), "Category", "Products", "SoldQty", "SaleValue", "StockQty", "StockValue");
            int notSold = show(11).Rows.Count;
            mis.Close();
            Assert.Empty(Dialogs);
            Assert.Equal("Sita Suppliers 1 800 800", vendors);
            // All bills: 3 bills, cash 180, credit 135, net 405, the counter bill's 90 counting
            // only in the net.
            Assert.Equal("3 180 135 405", bills);
            Assert.Equal("1 45", returns);
            // Sold 8 = 9 sold − 1 returned, worth 8 × 45 = 360; stock 12 = 20 − 9 + 1, valued at
            // the purchase rate, 12 × 40 = 480.
            Assert.Equal("General 1 8 360 12 480", items);
            // Tea has been sold, so the not-sold view has no rows.
            Assert.Equal(0, notSold);
        }

        [Fact]
        public void The_sales_bill_report_lists_each_bill_by_its_payment_modes_and_counts_the_one_left_at_the_counter()
        {
            Dialogs.Clear();
            var f = Screen<Dravevo.Reports.frmSalesBillRpt>("7537");
            var rows = View(f);
            // The footer label is read by reflection here, while other tests read lblFooter
            // directly on the detail screens.
            string footer = PayrollScreenTests.Field<Control>(f, "lblFooter").Text;
            f.Close();
            Assert.Empty(Dialogs);
            Assert.Equal("Ram Traders 180 0 180 0; Shyam Stores 0 135 135 0; Ram Traders 0 0 90 90", Rows(rows, "Customer", "Received Amount", "Credit Amount", "Net Amount", "Balance"));
            // Only the counter bill has a balance, so one invoice is left.
            Assert.Equal("Remaining Invoices:1", footer.Trim());
        }

        [Fact]
        public void The_invoice_summary_sums_the_invoices_lines_by_product_lists_each_invoice_and_its_load_voucher_gives_the_ticked_one_an_LR_number()
        {
            Dialogs.Clear();
            var f = Screen<Dravevo.Reports.FrmInvoiceSummry>("229");
            // Bill-wise makes the View also fill the Detail table read below.
            PayrollScreenTests.Field<ZenroLor.BrironexCheckBoxHost>(f, "chkBillWise").Checked = true;
            var summary = View(f);
            var detail = f.dsReport.Tables["Detail"];
            // A copy is filtered, because the original Detail is marked below for the load
            // voucher. Rows without a positive PKSalesInvID, such as totals, are dropped, and
            // DBNull ids count as 0.
            string bills = Rows(detail.Copy().Rows.Cast<DataRow>().Where(r => Convert.ToInt64(r["PKSalesInvID"] is DBNull ? 0 : r["PKSalesInvID"]) > 0).CopyToDataTable(), "Customer", "Amount", "CashAmt", "CreditAmt");
            // Only invoice rows with a cash amount above 0 are ticked, which here is only the 180
            // cash bill.
            foreach (DataRow r in detail.Rows) r["Select"] = r["CashAmt"] is decimal && (decimal)r["CashAmt"] > 0 && !(r["PKSalesInvID"] is DBNull);
            // Creates the load voucher from the ticked rows of the screen's dataset under the LR
            // number given.
            new wsTrekkerWinServices.wsReports().wsCreateLoadVoucher(f.dsReport, "LR-7", 0);
            f.Close();
            // The LR number is passed padded to 30 characters, and only invoices carrying it come
            // back.
            var loaded = new wsTrekkerWinServices.wsReports().wsInvoiceSummry(false, "", null, DateTime.Today, DateTime.Today, null, "LR-7".PadRight(30, ' '), null, null).Tables[0];
            Assert.Empty(Dialogs);
            Assert.Equal("Tea 9 405", Rows(summary, "Product", "Qty", "Amount"));
            Assert.Equal("Ram Traders 180 180 0; Shyam Stores 135 0 135; Ram Traders 90 0 0", bills);
            // Only the ticked cash bill received the number.
            Assert.Equal("Ram Traders 180 LR-7", Rows(loaded, "Customer", "Amount", "LRNo"));
        }

        [Fact]
        public void The_invoice_summarys_select_all_ticks_the_invoices_but_not_the_totals_and_footer_rows()
        {
            Dialogs.Clear();
            var f = Screen<Dravevo.Reports.FrmInvoiceSummry>("229");
            PayrollScreenTests.Field<ZenroLor.BrironexCheckBoxHost>(f, "chkBillWise").Checked = true;
            View(f);
            // The bill-wise grid is on the second tab, and is shown before its columns are
            // measured.
            PayrollScreenTests.Field<TabControl>(f, "tabInvoiceSummary").SelectedIndex = 1;
            Application.DoEvents();
            var g = PayrollScreenTests.Field<ZenroLor.BrironexFlexGrid>(f, "fdgBillWiseRpt");
            // Makes the Select column current, as a real click on its header would.
            g.Col = g.Cols["Select"].SafeIndex;
            var header = g.GetColumnDisplayRectangle(g.Cols["Select"].SafeIndex - g.Cols.Fixed, false);
            // The private handler is called directly with a left double-click placed 2 pixels
            // inside the Select column's header, which is what triggers select-all.
            typeof(Dravevo.Reports.FrmInvoiceSummry).GetMethod("fdgBillWiseRpt_BeforeDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { g, new C1.Win.C1FlexGrid.BeforeMouseDownEventArgs(MouseButtons.Left, 2, header.X + 2, header.Y + 2) });
            // Each grid row as "customer invoice? ticked?": an invoice row is ticked, a separator, Totals or footer row is not.
            var rows = Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed)
                .Select(i => g.Rows[i]["Customer"] + " " + (GeneralClass.SwilConvert.ToInt64(g.Rows[i]["PKSalesInvID"]) > 0) + " " + GeneralClass.SwilConvert.ToBoolean(g.Rows[i]["Select"])).ToList();
            f.Close();
            Assert.Empty(Dialogs);
            Assert.Contains("Shyam Stores True True", rows);
            // Every row must be either an invoice and ticked, or a non-invoice and not ticked; a
            // mix fails.
            Assert.Equal(rows.Where(r => r.EndsWith(" True True") || r.EndsWith(" False False")), rows);
        }

        [Fact]
        public void The_invoice_summary_viewed_again_without_bill_wise_shows_no_bills_of_the_earlier_view()
        {
            Dialogs.Clear();
            var f = Screen<Dravevo.Reports.FrmInvoiceSummry>("229");
            var billWise = PayrollScreenTests.Field<ZenroLor.BrironexCheckBoxHost>(f, "chkBillWise");
            var g = PayrollScreenTests.Field<ZenroLor.BrironexFlexGrid>(f, "fdgBillWiseRpt");
            billWise.Checked = true;
            View(f);
            // Counts only the data rows, leaving out the fixed header rows.
            int first = g.Rows.Count - g.Rows.Fixed;
            billWise.Checked = false;
            // The second View runs with bill-wise off and the bill-wise summary print on; the grid
            // must then be cleared of the first view's bills.
            PayrollScreenTests.Field<ZenroLor.BrironexCheckBoxHost>(f, "chkPrintSummaryBillWise").Checked = true;
            View(f);
            int second = g.Rows.Count - g.Rows.Fixed;
            f.Close();
            Assert.Empty(Dialogs);
            Assert.True(first > 0);
            Assert.Equal(0, second);
        }

        [Fact]
        public void The_line_and_bill_reports_sum_the_products_sold_and_each_customers_bills()
        {
            // The product-wise sales (node 437) as its daily View asks: the lines of the day's invoices summed by date (its
            // service: after another report screen's View in the session its transaction combo comes up empty, before any fetch).
            var products = new wsTrekkerWinServices.wsReports().wsSalesReports(DateTime.Today, DateTime.Today, "SINV", null, null, null, null, false, false, null, 'D',
                false, false, "", "EntryDate,", "EntryDate", 0).Tables[0];
            // The product-wise figures above come from the service call, made before any screen is
            // opened.
            Dialogs.Clear();
            var t = Screen<Dravevo.Reports.TransactionReports>("6711");
            var customers = View(t);
            t.Close();
            Assert.Empty(Dialogs);
            Assert.Equal(DateTime.Today + " 9 405", Rows(products, "EntryDate", "Qty", "Amount"));
            // Bills per customer: the first customer has 180 + 90 = 270, of which 180 is cash; the
            // second has 135, all on credit.
            Assert.Equal("Ram Traders 270 180; Shyam Stores 135 0", Rows(customers, "Customer", "NetAmount", "Cash Amt"));
        }

        [Fact]
        public void The_margin_reports_give_each_customers_and_products_sale_value_and_cost_and_the_program_its_margin()
        {
            var ws = new wsTrekkerWinServices.wsReports();
            // The margin is the sale value minus the cost at the purchase rate of 40.
            var byCustomer = ws.wsCustomerWiseProfit(DateTime.Today, DateTime.Today, "", 'C', null, true).Tables[0];
            var byProduct = ws.wsProductWiseProfit(DateTime.Today, DateTime.Today, "NameToDisplay,FKProdID", "", 'S', null, false, "", ",NameToDisplay,FKProdID,").Tables[0];
            // The first customer: 6 × 45 = 270 sold, 6 × 40 = 240 cost, 30 margin. The second: 3
            // sold − 1 returned = 2, giving 90, 80 and 10.
            Assert.Equal("Ram Traders 6 270 240 30; Shyam Stores 2 90 80 10", Rows(byCustomer, "Customer", "Qty", "ValRateAmount", "CostValue", "RsMargin"));
            // Margin 405 − 360 = 45, and 45 ÷ 405 = 11.11 percent.
            Assert.Equal("Tea 9 405 360 45 11.11", Rows(byProduct, "NameToDisplay", "Qty", "SaleValue", "CostValue", "RsMargin", "PerMargin"));
        }

        [Fact]
        public void The_payment_report_lists_the_payments_and_the_refer_by_reports_the_sales_each_refer_by_brought()
        {
            // Lists the day's payments; the single cash payment of 300 to the vendor is expected.
            var payments = new wsTrekkerWinServices.Reports.wsPaymentRpt().wsViewData(DateTime.Today, DateTime.Today, 'I', 0, 'L', null, null, null, null, 'P', "").Tables[0];
            var ws = new wsTrekkerWinServices.wsReports();
            var referBy = ws.wsReferByRpt(DateTime.Today, DateTime.Today, null, 'S', 'S', "ReferBy", "", "").Tables[0];
            var query = ws.wsReferByQryRpt(DateTime.Today, DateTime.Today, 1, "SINV", null, 'I').Tables[0];
            Assert.Equal("Sita Suppliers 300 300", Rows(payments, "Vendor", "ReceiptAmt", "CashAmt"));
            // Sales without a refer-by show a blank name and no commission. The referred cash sale
            // earns 10 percent of 180 = 18.
            Assert.Equal(" Ram Traders 2 90 0;  Shyam Stores 3 135 0; Dr Mehta Ram Traders 4 180 18", Rows(referBy, "ReferBy", "Customer", "Qty", "Amount", "Commission"));
            // Asks for refer-by 1 and SINV, so only the referred cash bill comes back.
            Assert.Equal("Ram Traders 180 180", Rows(query, "Party", "Net Amt", "Cash Amt"));
        }

        [Fact]
        public void The_transaction_query_lists_the_days_entries_and_an_entrys_lines()
        {
            Dialogs.Clear();
            var q = new Dravevo.Reports.frmTranQuery();
            q.Show();
            // No filters are set, so Show lists the day's entries as the screen starts.
            PayrollScreenTests.Field<Button>(q, "btnShow").PerformClick();
            Application.DoEvents();
            var entries = (DataTable)PayrollScreenTests.Field<DataGridView>(q, "dgTransaction").DataSource;
            var grid = PayrollScreenTests.Field<DataGridView>(q, "dgTransaction");
            // Selecting a cell in the SCRN row makes the screen load that entry's lines into the
            // product grid once DoEvents runs.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)["TranAlias"]) == "SCRN").Cells[0];
            Application.DoEvents();
            var lines = (DataTable)PayrollScreenTests.Field<DataGridView>(q, "dgProduct").DataSource;
            q.Close();
            Assert.Empty(Dialogs);
            // All six entries from Open, in the order the query returns them.
            Assert.Equal("PINV Sita Suppliers 800; PYMT Sita Suppliers 300; SCRN Shyam Stores 45; SINV Ram Traders 180; SINV Shyam Stores 135; SINV Ram Traders 90", Rows(entries, "TranAlias", "Party", "NetAmt"));
            Assert.Equal("1 Tea 1 45", Rows(lines, "SrNo", "ProductName", "Qty", "Amount"));
        }
        [Fact]
        public void The_month_wise_sales_give_this_years_months_against_the_last_and_their_totals()
        {
            // As frmMSRwsMonthwsSalesRpt's View asks (its service, as for the product-wise sales above).
            var rows = new wsTrekkerWinServices.wsReports().wsMSRWsMonthWsProductSale(DateTime.Today, DateTime.Today, "", "", "", false, 'L', false, "SINV", null).Tables[0];
            // The month's abbreviation is built with the invariant culture so it matches the
            // report's column names whatever the machine's culture.
            string month = DateTime.Today.ToString("MMM", System.Globalization.CultureInfo.InvariantCulture);
            // C.Y rows carry the current year's 9 units and 405, and L.Y rows are zero because the
            // new database has no sales from last year.
            Assert.Equal(" C.Y 9 405;  L.Y 0 0; ZTotalQty C.Y 9 405; ZTotalQty L.Y 0 0; ZTotalValue C.Y 405 405; ZTotalValue L.Y 0 0; ZTotal MSR C.Y 1 405; ZTotal MSR L.Y 0 0",
                Rows(rows, "ReferBy(Locality)", "DataType", month, month + "Amt"));
            // TotalUnit of the first row carries the year's 9 units.
            Assert.Equal(9m, rows.Rows[0]["TotalUnit"]);
        }

        /// <summary>
        /// The area allocation master refuses Dr Mehta allocated again to the region it already has (the pair of region and refer-by
        /// the master keys on); the first allocation deleted after, so the shop stays as the other tests read it.
        /// </summary>
        [Fact]
        public void A_refer_by_allocated_again_to_its_region_is_refused()
        {
            var region = new wsTrekkerWinServices.wsRegion();
            // AccountBooksTests.Save is given the service, its dataset and column-value pairs, and
            // returns the new row's id.
            long north = AccountBooksTests.Save(region, region.dsRegion, "Region", "North");
            var ws = new wsTrekkerWinServices.wsAreaAllocationMaster();
            long first = AccountBooksTests.Save(ws, ws.dsAreaAllocation, "FKReferID", 1L, "FKRegionID", north);
            // Loaded as a new record so the duplicate row can be validated without saving it.
            ws.wsGetUniqueData(0);
            var again = ws.dsAreaAllocation.AreaAllocation_Mas.NewRow();
            again["FKReferID"] = 1L; again["FKRegionID"] = north;
            ws.dsAreaAllocation.AreaAllocation_Mas.Rows.Add(again);
            // The number of rows in the validation's first table is taken as the number of
            // messages; exactly one, the duplicate, is expected.
            int messages = ws.wsValidData().Tables[0].Rows.Count;
            ws.wsGetUniqueData(first);
            // The delete runs before the asserts, so the shop is restored even if they fail.
            ws.wsDeleteData();
            Assert.True(first > 0);
            Assert.Equal(1, messages);
        }

        [Fact]
        public void The_form_register_the_schedules_and_the_daily_summarys_checks_read_what_the_shop_keeps()
        {
            // A form declaration for the credit customer, inserted directly because the test goes
            // through no screen for it.
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblDeclare_Mas (FormType, FormNo, FKCustomerID, IssueDate, ReceiptDate, FromDate, ToDate, Status) VALUES (N'C', N'C-101', " + shop.Shyam + ", GETDATE(), GETDATE(), GETDATE(), GETDATE(), N'R')");
            // Links the declaration to one invoice of 135.
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblDeclare_Dtl (Checked, FKDecFormID, FKSeriesID, FKID, InvNo, InvDate, InvAmount) VALUES (1, 1, 1, 2, 2, GETDATE(), 135)");
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblMailRALBETOSchedule_Mas (MailFlag, StartDate, ToDate, Message, Deactivate) VALUES (N'E', GETDATE(), GETDATE(), N'Dues reminder', 0)");
            // One mail of the schedule, not yet sent, so it shows as pending.
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblMailDtl_Mas (FKMailRALBETOScheduleID, Subject, ReciverTo, Sent) VALUES (1, N'Dues', N'ram@example.com', 0)");
            var ws = new wsTrekkerWinServices.wsReports();
            var forms = ws.wsFormRegisterReport(DateTime.Today, DateTime.Today, 'C', null).Tables[0];
            var pending = ws.wsScheduleRpt(DateTime.Today, DateTime.Today, "", "", "", "", "", false, true, false, 'E').Tables[0];
            var sent = ws.wsScheduleRpt(DateTime.Today, DateTime.Today, "", "", "", "", "", true, false, false, 'E').Tables[0];
            // Returns a dataset of many tables, one per check; the asserts read them by index.
            var checks = ws.wsSalePurReport(DateTime.Today, DateTime.Today, 'I', null, 1, 200, 1);
            Assert.Equal("S C-101 Shyam Stores 2 135", Rows(forms, "Transaction Type", "FormNo", "Party", "InvNo", "InvAmount"));
            Assert.Equal("ram@example.com Dues Pending", Rows(pending, "SendTo", "Subject", "Status"));
            Assert.Equal(0, sent.Rows.Count);
            Assert.Equal(16, checks.Tables.Count);
            Assert.Equal("Sita Suppliers 800", Rows(checks.Tables[9], "Vendor", "NetAmt"));
            Assert.Equal("Sita Suppliers 800 0 800", Rows(checks.Tables[11], "Vendor", "CreditAmt", "Paid", "Due"));
            // No collection was made from customers on credit; the only payment was 300.
            Assert.Equal("0 300", Rows(checks.Tables[12], "Collection", "Payment"));
            Assert.Equal("Sita Suppliers 300", Rows(checks.Tables[13], "Party", "CashAmt"));
        }
    }
}
