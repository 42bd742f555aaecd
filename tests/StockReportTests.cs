/*
 * Drives stock reports and recalculation services against one shop database, which the first test
 * to run builds and every later test in the class reuses through the static db name. Shop wraps
 * each test: it shows the main page and builds the data with Make on first use. Otherwise it
 * repoints the program at the saved database when needed. It then runs the test body while
 * capturing logged errors, and fails if any text was logged. A timer closes modal dialogs in the
 * meantime. Entry saves one-line documents through the transaction services, View opens a report
 * from the program tree and waits for its background worker, and Rows and N flatten result tables
 * into the strings the assertions compare.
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
    /// The stock reports and recomputations of the SQL stand-in (stubs/SqlServer/ProcsStock.cs) on one shop, deployed once for the
    /// class: Tea (entered through the product master) bought 10 at 20 and sold 4, Coffee bought 10 at 20 with an expiry date ten
    /// days away, Sugar received 3 at 15 on a challan of the unidentified vendor. Each family through its screen's View or the
    /// service its screen calls: the stock ledger and query, the valuation, the reorder, the expiry, the closing stock and the
    /// stock accounts, the balances recalculated and the challan moved into opening stock.
    /// </summary>
    [Collection("SqlServer")]
    public class StockReportTests
    {
        /// <summary>
        /// Collection fixture for the SqlServer collection, used to create the database and to
        /// point the program at it.
        /// </summary>
        readonly SqlServerFixture sql;
        public StockReportTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Name of the shop database, read from the connection string after Make. It is static
        /// because xUnit makes a new instance for each test, and later tests must see it to skip
        /// building the shop again. It is null until the first Shop call.
        /// </summary>
        static string db;
        /// <summary>
        /// Captured once, so entry dates, expiry dates and expected strings all derive from the
        /// same day even if a run crosses midnight.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        /// <summary>The main page shown and the program logged in to the shop (made on the first call); runs body with the main page.</summary>
        void Shop(Action<Dravevo.Base.frmMainPage> body)
        {
            string errors = null;
            var timer = new Timer { Interval = 100 };
            // A WinForms timer ticks on the UI thread, so it fires while a modal dialog's own
            // message loop runs or while DoEvents pumps. Every 100 ms it closes each modal form
            // except the product master, so message boxes cannot block the test. The product
            // master is left for Make to close itself.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList()) f.Close(); };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    // The first call builds the shop. Later calls reuse it and only repoint and
                    // log in again when the executable directory does not end with this database's
                    // program folder name.
                    if (db == null) Make(main);
                    else if (!General.gblstrExecutableDir.EndsWith("program-" + db)) { DeployDatabaseTests.PointProgramAt(sql, db); FirstRunTests.Login(); }
                    // The body runs inside ErrorsLogged, which returns the text logged meanwhile.
                    // The main page is disposed when the using block ends.
                    errors = DeployDatabaseTests.ErrorsLogged(() => body(main));
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Asserted after the page and timer are gone, with the logged text as the failure
            // message; an empty string means nothing was logged.
            Assert.True(errors == "", errors);
        }

        /// <summary>The shop: a new database, the login, its products and entries.</summary>
        void Make(Dravevo.Base.frmMainPage main)
        {
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Stk");
            // Takes the Initial Catalog segment and splits it on '=', so a connection string
            // containing "Initial Catalog=X" yields X.
            db = GlobalConnection.GlobalConnectionString.Split(';').First(x => x.StartsWith("Initial Catalog")).Split('=')[1];
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            // The code that follows treats the product entered here, Tea, as product ID 1.
            MastersScreenTests.EnterProduct(main).Close();
            // A minimum of 8 and a maximum of 20 put Tea's remaining 6 below the minimum, so the
            // reorder test expects an order of 20 − 6 = 14.
            GlobalConnection.ExecuteSQLQuery("UPDATE tblProd_Mas SET MinStock = 8, MaxStock = 20 WHERE PKProdID = 1");
            // Coffee and Sugar go straight into the product table, becoming IDs 2 and 3 in that
            // order. Both use category 1 and marketing group 1, named House, which the group-wise
            // report totals.
            foreach (var p in new[] { "Coffee", "Sugar" })
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProd_Mas (NameToDisplay, Product, Unit1, ProdConv1, MRP, FKProdCatgID, Category, FKMktGroupID, GroupName) VALUES (N'" + p + "', N'" + p + "', N'Pkt', 1, 50, 1, N'General', 1, N'House')");
            // Purchases pass lot 0 and come back as lots 1, 2 and 3 in the order saved. The sale
            // and the expected report strings rely on that numbering.
            Entry("PINV", 7, "Sita Suppliers", 1, "Tea", 10, 20, 'I', 0, Today.AddDays(-10), null);
            // Sells 4 Tea from lot 1 three days ago, leaving 6, which is valued at the lot's cost:
            // 6 × 20 = 120.
            Entry("SINV", 3, "Ram Traders", 1, "Tea", 4, 45, 'O', 1, Today.AddDays(-3), null);
            // Coffee expires ten days ahead, inside the 15-day window the expiry test uses.
            Entry("PINV", 7, "Sita Suppliers", 2, "Coffee", 10, 20, 'I', 0, Today.AddDays(-8), Today.AddDays(10));
            // Sugar arrives on a PPSL challan from the unidentified vendor. The recalculation test
            // later moves it into opening stock.
            Entry("PPSL", General.gblUnIdentifyVendorID, "Unidentified", 3, "Sugar", 3, 15, 'I', 0, Today.AddDays(-5), null);
        }

        /// <summary>An entry of one line of a product through its screen's service.</summary>
        static void Entry(string alias, long party, string name, long prod, string product, decimal qty, decimal rate, char stockFlag, long lot, DateTime date, object expiry)
        {
            // The conditional operator needs both services to share a type, so the rest of the
            // method works on either one through the same members.
            var ws = alias == "SINV" ? new wsTrekkerWinServices.wsSalesInvoice() : new wsTrekkerWinServices.wsTran(alias);
            // Loads an empty document (IDs 0, 0) so the dataset's tables exist before new rows are
            // made from them.
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            // Takes the first series the list returns for the alias.
            h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
            h.EntryDate = date; h.FKPartyID = party; h.Party = name; h.RefNo = "R-" + alias; h.PostInAc = false; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            // The batch is derived from the product ID, so each product's lot has its own batch.
            // SaleRate is 45 on every line, whatever the rate.
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = prod; d.NameToDisplay = product; d.Batch = "B" + prod; d.MRP = 50; d.Rate = rate; d.SaleRate = 45;
            // Qty and TotalQty are equal, so each line is in a single unit. The lot is the one
            // taken from, and 0 for a purchase.
            d.Qty = d.TotalQty = qty; d.StockFlag = stockFlag; d.FKLocationID = 1; d.FKLotID = lot;
            // ExpiryDate is left unset unless one is given, so only Coffee carries an expiry.
            if (expiry != null) d.ExpiryDate = expiry;
            ws.dsInvoice.Detail.AddRow(d);
            // Header totals are set directly as qty × rate, for example 10 × 20 = 200 for Coffee.
            h.NetAmt = h.TotalAmt = qty * rate;
            ws.wsSaveData(true);
        }

        /// <summary>A report screen opened from the program tree, its View pressed and its background fetch awaited.</summary>
        static T View<T>(Dravevo.Base.frmMainPage main, string node, Action<T> before = null) where T : frmReportbaseNew
        {
            // Opens the screen bound to the tree node. DoEvents lets it register in OpenForms
            // before it is looked up.
            main.FormInfo(node);
            Application.DoEvents();
            // Takes the last form of that type, in case an earlier one is still open.
            var f = Application.OpenForms.OfType<T>().Last();
            // Filters are set before BaseViewData so the fetch uses them.
            if (before != null) before(f);
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            // Polls up to 500 × 20 ms, about 10 s, and always at least five rounds, so a worker
            // that has not started yet is not taken as finished. DoEvents lets its completion run
            // on the UI thread and fill the report.
            for (int i = 0; i < 500 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            return f;
        }

        /// <summary>
        /// Joins one formatted string per row with "; ", so an empty table gives "".
        /// </summary>
        static string Rows(DataTable t, Func<DataRow, string> row) { return string.Join("; ", t.Rows.Cast<DataRow>().Select(row)); }

        /// <summary>
        /// Formats with at most two decimals and no trailing zeros: 120.00 gives "120" and 14.5
        /// gives "14.5". A DBNull cell makes Convert.ToDecimal throw.
        /// </summary>
        static string N(object v) { return Convert.ToDecimal(v).ToString("0.##"); }

        [Fact]
        public void The_stock_ledger_lists_each_entry_with_the_balance_after_it_and_the_stock_query_each_lot()
        {
            string ledger = null, query = null;
            Shop(main =>
            {
                // A 30-day window covers every entry, since all of them fall within the last ten
                // days.
                var f = View<Reports.frmStockLedger>(main, "7580", x => { x.dtpFromDate.Value = Today.AddDays(-30); x.dtpToDate.Value = Today; });
                // Keeps only Tea's rows. CopyToDataTable throws if Select matches none.
                ledger = Rows(f.dsReport.Tables[0].Select("Product = 'Tea'").CopyToDataTable(), r => r["TranName"] + " " + r["InvoiceNo"] + " in " + N(r["InQty"]) + " out " + N(r["OutQty"]) + " = " + N(r["Balance"]));
                f.Close();
                var q = View<Reports.frmStockQuery>(main, "7583");
                query = Rows(q.dsReport.Tables[0], r => r["NameToDisplay"].ToString().Trim() + " lot " + r["Lot No."] + " at " + r["StockLocation"] + ": " + N(r["Stock"]));
                q.Close();
            });
            // Tea runs 0 + 10 − 4 = 6. The opening row has an empty invoice number, hence the
            // double space.
            Assert.Equal("Opening Balance  in 0 out 0 = 0; Purchase Invoice PINV1 in 10 out 0 = 10; Sales Invoice SINV1 in 0 out 4 = 6", ledger);
            // One row per lot, with Tea's lot holding the 6 left after the sale.
            Assert.Equal("Coffee lot 2 at Main Location: 10; Sugar lot 3 at Main Location: 3; Tea lot 1 at Main Location: 6", query);
        }

        [Fact]
        public void The_stock_valuation_values_each_products_stock_at_its_lots_cost()
        {
            string valued = null;
            Shop(main =>
            {
                var f = View<Reports.frmStockValuationRpt>(main, "6208");
                // The valuation screen keeps its results in its own dataset, which is read by name
                // through the Field helper.
                valued = Rows(PayrollScreenTests.Field<DataSet>(f, "dsStockValuationRpt").Tables[0], r => r["NameToDisplay"].ToString().Trim() + " " + N(r["Qty"]) + " = " + N(r["GrossAmt"]));
                f.Close();
            });
            // Stock times the lot's purchase rate: Tea 6 × 20 = 120, Coffee 10 × 20 = 200, Sugar 3
            // × 15 = 45.
            Assert.Equal("Tea 6 = 120; Coffee 10 = 200; Sugar 3 = 45", valued);
        }

        [Fact]
        public void The_stock_detail_counts_each_bundle_from_its_own_components()
        {
            string bundles = null;
            Shop(main =>
            {
                // Bundle 901 is one Sugar (3 in stock), bundle 902 one Coffee (10): the second is built 10 times, not 3.
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblVirtualItem_Mas (VFKProdID, AFKProdID, Qty, QtyUnit) VALUES (901, 3, 1, N'1')");
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblVirtualItem_Mas (VFKProdID, AFKProdID, Qty, QtyUnit) VALUES (902, 2, 1, N'1')");
                // A hand-built table replaces a fetch, feeding the screen components 3 and 2 and
                // bundles 901 and 902 directly.
                var t = new DataTable("Table");
                // PKProdID is long, StockUnit1, Stock and ProdProdConv1 are decimal, and SellLoose
                // and ProdIsVirtual are bool. The column order matches the values in Rows.Add.
                foreach (var c in "PKProdID StockUnit1 Stock ProdProdConv1 SellLoose ProdIsVirtual".Split(' '))
                    t.Columns.Add(c, c == "PKProdID" ? typeof(long) : c.StartsWith("S") && c != "SellLoose" ? typeof(decimal) : c == "ProdProdConv1" ? typeof(decimal) : typeof(bool));
                t.Rows.Add(3L, 3m, 3m, 1m, false, false); t.Rows.Add(2L, 10m, 10m, 1m, false, false);
                // Bundles start at zero stock and are flagged virtual; SetVisibleRows writes their
                // stock into this same table.
                t.Rows.Add(901L, 0m, 0m, 1m, false, true); t.Rows.Add(902L, 0m, 0m, 1m, false, true);
                using (var f = new Reports.frmStockDetail())
                {
                    f.Show();
                    f.dsReport = new DataSet(); f.dsReport.Tables.Add(t);
                    f.fdgRpt.DataSource = t;
                    // ShowVirtual, a non-public instance field, is set true through reflection
                    // before SetVisibleRows runs.
                    typeof(Reports.frmStockDetail).GetField("ShowVirtual", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, true);
                    f.SetVisibleRows();
                }
                // Read after the form is disposed, from the table object the screen wrote into.
                bundles = Rows(t, r => r["PKProdID"] + " " + N(r["Stock"]));
            });
            // Bundle 901 takes Sugar's 3 and bundle 902 takes Coffee's 10, each from its own
            // component.
            Assert.Equal("3 0; 2 0; 901 3; 902 10", bundles);
        }

        [Fact]
        public void The_reorder_reports_order_up_to_the_maximum_what_is_at_or_below_its_minimum_and_keep_each_run()
        {
            string reorder = null, red = null, run = null, kept = null;
            long last = -1;
            Shop(main =>
            {
                var ws = new wsTrekkerWinServices.wsReports();
                var ds = ws.wsReorderRptNew(null, null, null, null, true, true, "", "", "", false, false, false, false, false, false, false, "", false, false, 0, 0);
                reorder = Rows(ds.Tables[0], r => r["NameToDisplay"].ToString().Trim() + " stock " + N(r["Stock"]) + " min " + N(r["MinStock"]) + " max " + N(r["MaxStock"]) + " order " + N(r["Qty"]) + " last from " + r["Vendor"].ToString().Trim() + " " + r["InvoiceNo"].ToString().Trim());
                red = Rows(ws.wsNotOrderedRpt(null, null, null, null, true, true, "", "", "", false, false, false, false, false, false, false, "ActionRed", "", 0, 0).Tables[0], r => r["NameToDisplay"].ToString().Trim());
                // A best-vendor reorder run for today at location 1; the kept copy is then read
                // back.
                run = Rows(ws.wsMinQtyBestVendorReOrdRpt(Today, false, null, null, 1, true, null).Tables[0], r => r["Vendor"] + ": " + r["NameToDisplay"].ToString().Trim() + " " + N(r["Order Qty(Unit1)"]) + " at " + N(r["Rate"]));
                // The sequence number of the latest kept run, used to fetch that run again.
                last = Convert.ToInt64(ws.wsGetMaxSeqNo().Tables[0].Rows[0]["MaxSeqNo"]);
                kept = Rows(ws.wsMinQtyBestVendorReOrdRptOld(last, false, null, null, null).Tables[0], r => r["Vendor"] + ": " + r["NameToDisplay"].ToString().Trim() + " " + N(r["Order Qty(Unit1)"]) + " run " + r["SeqNo"]);
            });
            // Order = MaxStock − Stock = 20 − 6 = 14, with the last purchase's vendor and invoice.
            Assert.Equal("Tea stock 6 min 8 max 20 order 14 last from Sita Suppliers PINV1", reorder);
            Assert.Equal("Tea", red);
            Assert.Equal("Sita Suppliers: Tea 14 at 20", run);
            Assert.True(last >= 1);
            // The kept run repeats the live one, tagged with the sequence number just read.
            Assert.Equal("Sita Suppliers: Tea 14 run " + last, kept);
        }

        [Fact]
        public void The_goods_expiry_lists_the_lot_expiring_within_the_near_expiry_days_with_its_stock_and_vendor()
        {
            string lots = null, products = null;
            Shop(main =>
            {
                // The to-date is today, and the lot checkbox is ticked so rows are per lot.
                var f = View<Inventory.frmGoodsExpiary>(main, "7564", x => { x.dtpToDate.Value = Today; PayrollScreenTests.Field<ZenroLor.BrironexCheckBoxHost>(x, "chkPrintLot").Checked = true; });
                lots = Rows(f.dsReport.Tables[0], r => r["NameToDisplay"].ToString().Trim() + " lot " + r["Lot No"] + " expires " + Convert.ToDateTime(r["Expiry Date"]).ToString("yyyy-MM-dd") + " stock " + N(r["Stock"]) + " worth " + N(r["Stock Value"]) + " expired " + r["ExpiredFlag"] + " from " + r["Vendor"].ToString().Trim());
                f.Close();
                // Asks for products expiring up to 15 days ahead with no start date; Coffee, due
                // in 10 days, falls inside.
                products = Rows(new wsTrekkerWinServices.wsReports().wsProdExpiry(DBNull.Value, Today.AddDays(15), "", "", "", "C", 0, false, "", "", false).Tables[0], r => r["NameToDisplay"].ToString().Trim() + " " + N(r["Stock"]) + " expired " + r["ExpiredFlag"]);
            });
            // The lot row values Coffee's 10 at 20 = 200.
            Assert.Equal("Coffee lot 2 expires " + Today.AddDays(10).ToString("yyyy-MM-dd") + " stock 10 worth 200 expired 0 from Sita Suppliers", lots);
            Assert.Equal("Coffee 10 expired 1", products);
        }

        [Fact]
        public void The_closing_stock_values_the_stock_and_its_account_keeps_the_value_written_back()
        {
            string stock = null, before = null, after = null, opening = null, again = null;
            bool updated = false;
            Shop(main =>
            {
                // The main location's stock account (the location master's Account).
                var account = GlobalConnection.ExecuteQuery("SELECT FKAccountID FROM tblLoc_Mas WHERE PKLocationID = 1").Tables[0].Rows[0][0];
                // The stock account is made only when location 1 has none, so later runs on the
                // shared database reuse the first one.
                if (account is DBNull || Convert.ToInt64(account) == 0)
                {
                    // The stock account made in the deployed Current Assets through the ledger's service.
                    var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                    long stockAccount = AccountBooksTests.Save(ledger, ledger.dsLedgerAccount, "Account", "Stock In Hand", "FKAccGrpID", new wsTrekkerWinServices.wsGeneralService().wsGetFKID("uspAccGrpGetID", "AccountGroup", "Current Assets"));
                    AccountBooksTests.Exec("UPDATE tblLoc_Mas SET FKAccountID = @p0 WHERE PKLocationID = 1", stockAccount);
                }
                // The closing stock detail (as the balance sheet opens it): its products valued, its stock account, Update Stock.
                var f = new Inventory.frmCurStockDtl();
                // Fetches the last 30 days; DoEvents lets the screen bind its results.
                f.CurStockDtlShow(Today.AddDays(-30), Today, 0);
                Application.DoEvents();
                stock = Rows(PayrollScreenTests.Field<DataSet>(f, "dsCloseingStock").Tables[0], r => r["NameToDisplay"].ToString().Trim() + " " + N(r["Stock As On"]) + " = " + N(r["Stock Value"]));
                // View again: the opening column keeps the day before the period.
                Func<string> caption = () => PayrollScreenTests.Field<ZenroLor.BrironexFlexGrid>(f, "dgClStockAcDtl").Cols["OpStockVal"].Caption;
                opening = caption();
                // A second View, awaited the same way as in View, must leave the opening caption
                // unchanged.
                f.BaseViewData();
                var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
                for (int i = 0; i < 500 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
                again = caption();
                var acc = PayrollScreenTests.Field<DataSet>(f, "dsCloseStockAc");
                before = Rows(acc.Tables[0], r => r["Account"] + " (" + r["StockLocation"] + ") " + N(r["OpStockVal"]) + " to " + N(r["ClStockVal"]));
                // Overwrites the computed closing value, 365 = 120 + 200 + 45, with 350 before
                // Update Stock. The later read then shows that the written value is kept.
                acc.Tables[0].Rows[0]["ClStockVal"] = 350m;
                // The Update button's handler is non-public and is invoked through reflection with
                // a null sender.
                typeof(Inventory.frmCurStockDtl).GetMethod("btnUpdate_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                updated = PayrollScreenTests.Field<bool>(f, "Status");
                // The accounts service reads the stock account back for the same period.
                after = Rows(new wsTrekkerWinServices.wsAccReports().wsGetOpClStockDtl(Today.AddDays(-30), Today, 0).Tables[0], r => r["Account"] + " " + N(r["ClStockVal"]));
            });
            Assert.Equal("Coffee 10 = 200; Sugar 3 = 45; Tea 6 = 120", stock);
            // The opening value is 0 because no entry precedes the window; the closing value sums
            // all three products.
            Assert.Equal("Stock In Hand (Main Location) 0 to 365", before);
            // The day before the from-date (today − 31), in the seventh of the date formats of the
            // program's culture object.
            Assert.Equal("Closing Stock As " + Today.AddDays(-31).GetDateTimeFormats(General.objGl)[6], opening);
            Assert.Equal(opening, again);
            Assert.True(updated);
            Assert.Equal("Stock In Hand 350", after);
        }

        [Fact]
        public void Recalculating_sets_the_products_balances_to_their_stock_and_the_unidentified_vendors_challan_becomes_opening_stock()
        {
            string differing = null, left = null, again = null, listed = null, virtualStock = null;
            long challans = -1;
            Shop(main =>
            {
                var g = new wsTrekkerWinServices.wsGeneralService();
                // Recalculation at location 1 lists the lots whose kept balance differs from their
                // movements. Tea's lot 1 shows stock 6 against a kept 0.
                differing = Rows(g.wsReCalculateProductValue(1).Tables[0], r => r["NameToDisplay"].ToString().Trim() + " lot " + r["FKLotID"] + " stock " + N(r["CurStock"]) + " kept " + N(r["ActualStock"]) + ": " + r["StockFlag"] + " " + N(r["Qty"]));
                left = Rows(g.wsFinallyReCalculateProductValue().Tables[0], r => r["NameToDisplay"].ToString());
                // Checking again after the final step must list nothing.
                again = Rows(g.wsReCalculateProductValue(1).Tables[0], r => r["NameToDisplay"].ToString());
                // Update Opening Stock From Challans: the unidentified vendor's challans listed, the one of Sugar ticked.
                var ws = new wsTrekkerWinServices.wsPurchaseChallan();
                var list = new VelveMex.DataSets.dsInvoiceList();
                // Fills list with the unidentified vendor's challans.
                ws.wsGetChallan(list, General.gblUnIdentifyVendorID, false);
                listed = Rows(list.InvList, r => r["NameToDisplay"] + " " + N(r["DueQty"]));
                // Ticks every listed challan; only Sugar's is expected.
                foreach (DataRow r in list.InvList.Rows) r["Status"] = true;
                // Commits the ticks as the rows' current values before the transfer.
                list.AcceptChanges();
                Assert.True(ws.wsTransferAlPurToOpStock(list));
                // No PPSL entries remain after the transfer.
                challans = Convert.ToInt64(GlobalConnection.ExecuteQuery("SELECT COUNT(*) FROM tblPurchaseInv_Trn WHERE TranAlias = N'PPSL'").Tables[0].Rows[0][0]);
                // Sugar's stock as seen by the virtual-stock service: opening 3, with no
                // movements.
                virtualStock = Rows(new wsTrekkerWinServices.wsChangeVirtualToActual().wsGetVirtualStockAsOn(3).Tables["StockDetail"], r => r["StockLocation"] + ": opening " + N(r["OpeningStock"]) + " in " + N(r["InStock"]) + " out " + N(r["OutStock"]) + " = " + N(r["CurStock"]));
            });
            Assert.Equal("Tea lot 1 stock 6 kept 0: O 6", differing);
            Assert.Equal("", left);
            Assert.Equal("", again);
            Assert.Equal("Sugar 3", listed);
            Assert.Equal(0, challans);
            Assert.Equal("Main Location: opening 3 in 0 out 0 = 3", virtualStock);
        }

        [Fact]
        public void The_stock_ageing_shows_each_purchased_products_stock_in_its_age_band_and_the_group_and_product_wise_stock_value_it()
        {
            string ageing = null, groups = null, products = null;
            Shop(main =>
            {
                // Bands 0-7, 7-30 and 30-Above days: Tea came in 10 days ago, Coffee 8.
                var f = View<Reports.frmStockAgeing>(main, "7578", x => x.Ageing.Text = "0,7,30");
                // Only Tea and Coffee are kept. Both fall in 7-30, Tea at 10 days old and Coffee
                // at 8.
                ageing = Rows(f.dsReport.Tables[0].Select("NameToDisplay IN ('Tea', 'Coffee')").CopyToDataTable(), r => r["NameToDisplay"].ToString().Trim() + ": " + N(r["0-7"]) + " / " + N(r["7-30"]) + " worth " + N(r["7-30(StockValue)"]) + " / " + N(r["30-Above"]));
                f.Close();
                var g = View<Reports.frmGroupWiseSTK>(main, "7589");
                groups = Rows(g.dsReport.Tables[0], r => r["Marketing Co."] + " at " + r["StockLocation"] + ": " + N(r["GrossAmt"]));
                g.Close();
                // Selects report type L before View.
                var p = View<Reports.frmProductWiseSTK>(main, "7590", x => x.cboReportType.SelectedValue = "L");
                products = Rows(p.dsReport.Tables[0], r => r["NameToDisplay"].ToString().Trim() + " " + N(r["Qty"]) + " x " + N(r["Rate"]) + " = " + N(r["GrossAmt"]));
                p.Close();
            });
            Assert.Equal("Coffee: 0 / 10 worth 200 / 0; Tea: 0 / 6 worth 120 / 0", ageing);
            // All three products share the group House, so the group total is 120 + 200 + 45 =
            // 365.
            Assert.Equal("House at Main Location: 365", groups);
            // Each product row gives quantity × rate = value.
            Assert.Equal("Tea 6 x 20 = 120; Coffee 10 x 20 = 200; Sugar 3 x 15 = 45", products);
        }
    }
}
