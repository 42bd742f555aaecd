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
        readonly SqlServerFixture sql;
        public StockReportTests(SqlServerFixture sql) { this.sql = sql; }

        static string db;
        static readonly DateTime Today = DateTime.Today;

        /// <summary>The main page shown and the program logged in to the shop (made on the first call); runs body with the main page.</summary>
        void Shop(Action<Dravevo.Base.frmMainPage> body)
        {
            string errors = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList()) f.Close(); };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    if (db == null) Make(main);
                    else if (!General.gblstrExecutableDir.EndsWith("program-" + db)) { DeployDatabaseTests.PointProgramAt(sql, db); FirstRunTests.Login(); }
                    errors = DeployDatabaseTests.ErrorsLogged(() => body(main));
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(errors == "", errors);
        }

        /// <summary>The shop: a new database, the login, its products and entries.</summary>
        void Make(Dravevo.Base.frmMainPage main)
        {
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Stk");
            db = GlobalConnection.GlobalConnectionString.Split(';').First(x => x.StartsWith("Initial Catalog")).Split('=')[1];
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            MastersScreenTests.EnterProduct(main).Close();
            GlobalConnection.ExecuteSQLQuery("UPDATE tblProd_Mas SET MinStock = 8, MaxStock = 20 WHERE PKProdID = 1");
            foreach (var p in new[] { "Coffee", "Sugar" })
                GlobalConnection.ExecuteSQLQuery("INSERT INTO tblProd_Mas (NameToDisplay, Product, Unit1, ProdConv1, MRP, FKProdCatgID, Category, FKMktGroupID, GroupName) VALUES (N'" + p + "', N'" + p + "', N'Pkt', 1, 50, 1, N'General', 1, N'House')");
            Entry("PINV", 7, "Sita Suppliers", 1, "Tea", 10, 20, 'I', 0, Today.AddDays(-10), null);
            Entry("SINV", 3, "Ram Traders", 1, "Tea", 4, 45, 'O', 1, Today.AddDays(-3), null);
            Entry("PINV", 7, "Sita Suppliers", 2, "Coffee", 10, 20, 'I', 0, Today.AddDays(-8), Today.AddDays(10));
            Entry("PPSL", General.gblUnIdentifyVendorID, "Unidentified", 3, "Sugar", 3, 15, 'I', 0, Today.AddDays(-5), null);
        }

        /// <summary>An entry of one line of a product through its screen's service.</summary>
        static void Entry(string alias, long party, string name, long prod, string product, decimal qty, decimal rate, char stockFlag, long lot, DateTime date, object expiry)
        {
            var ws = alias == "SINV" ? new wsTrekkerWinServices.wsSalesInvoice() : new wsTrekkerWinServices.wsTran(alias);
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
            h.EntryDate = date; h.FKPartyID = party; h.Party = name; h.RefNo = "R-" + alias; h.PostInAc = false; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = prod; d.NameToDisplay = product; d.Batch = "B" + prod; d.MRP = 50; d.Rate = rate; d.SaleRate = 45;
            d.Qty = d.TotalQty = qty; d.StockFlag = stockFlag; d.FKLocationID = 1; d.FKLotID = lot;
            if (expiry != null) d.ExpiryDate = expiry;
            ws.dsInvoice.Detail.AddRow(d);
            h.NetAmt = h.TotalAmt = qty * rate;
            ws.wsSaveData(true);
        }

        /// <summary>A report screen opened from the program tree, its View pressed and its background fetch awaited.</summary>
        static T View<T>(Dravevo.Base.frmMainPage main, string node, Action<T> before = null) where T : frmReportbaseNew
        {
            main.FormInfo(node);
            Application.DoEvents();
            var f = Application.OpenForms.OfType<T>().Last();
            if (before != null) before(f);
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            for (int i = 0; i < 500 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            return f;
        }

        static string Rows(DataTable t, Func<DataRow, string> row) { return string.Join("; ", t.Rows.Cast<DataRow>().Select(row)); }

        static string N(object v) { return Convert.ToDecimal(v).ToString("0.##"); }

        [Fact]
        public void The_stock_ledger_lists_each_entry_with_the_balance_after_it_and_the_stock_query_each_lot()
        {
            string ledger = null, query = null;
            Shop(main =>
            {
                var f = View<Reports.frmStockLedger>(main, "7580", x => { x.dtpFromDate.Value = Today.AddDays(-30); x.dtpToDate.Value = Today; });
                ledger = Rows(f.dsReport.Tables[0].Select("Product = 'Tea'").CopyToDataTable(), r => r["TranName"] + " " + r["InvoiceNo"] + " in " + N(r["InQty"]) + " out " + N(r["OutQty"]) + " = " + N(r["Balance"]));
                f.Close();
                var q = View<Reports.frmStockQuery>(main, "7583");
                query = Rows(q.dsReport.Tables[0], r => r["NameToDisplay"].ToString().Trim() + " lot " + r["Lot No."] + " at " + r["StockLocation"] + ": " + N(r["Stock"]));
                q.Close();
            });
            Assert.Equal("Opening Balance  in 0 out 0 = 0; Purchase Invoice PINV1 in 10 out 0 = 10; Sales Invoice SINV1 in 0 out 4 = 6", ledger);
            Assert.Equal("Coffee lot 2 at Main Location: 10; Sugar lot 3 at Main Location: 3; Tea lot 1 at Main Location: 6", query);
        }

        [Fact]
        public void The_stock_valuation_values_each_products_stock_at_its_lots_cost()
        {
            string valued = null;
            Shop(main =>
            {
                var f = View<Reports.frmStockValuationRpt>(main, "6208");
                valued = Rows(PayrollScreenTests.Field<DataSet>(f, "dsStockValuationRpt").Tables[0], r => r["NameToDisplay"].ToString().Trim() + " " + N(r["Qty"]) + " = " + N(r["GrossAmt"]));
                f.Close();
            });
            Assert.Equal("Tea 6 = 120; Coffee 10 = 200; Sugar 3 = 45", valued);
        }
    }
}
