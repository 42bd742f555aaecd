using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// Report screens' View as the program tree opens them: the Report Type (the base's cboReportType, laid into the screen's
    /// ribbon) lists the types the screen reads from it and View reports through the type picked, and the screen opens on the
    /// type last viewed in it, never on another report's; the product group detail
    /// shows the products with their lots summed by MRP; the voucher list shows its grid. One database, logged in once, with
    /// Tea (through its screen) of which 20 were bought (through the purchase invoice's service), for the class.
    /// </summary>
    [Collection("SqlServer")]
    public class ReportTypeTests
    {
        readonly SqlServerFixture sql;
        public ReportTypeTests(SqlServerFixture sql) { this.sql = sql; }

        static bool shop;

        /// <summary>Opens the screen of the tree's node on the class's database and runs body on it; gives back the dialogs shown meanwhile (all closed).</summary>
        string[] OnScreen(string node, Action<frmReportbaseNew> body)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList()) { shown.Add((f.Text + " " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f)).Trim()); f.Close(); }
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    if (!shop)
                    {
                        PayrollScreenTests.NewDatabaseAndLogin(sql, "RptType");
                        MastersScreenTests.EnterProduct(main).Close();
                        HistoryTests.Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, "Sita Suppliers", 20, 'I');
                        shop = true;
                        shown.Clear();
                    }
                    main.FormInfo(node);
                    Application.DoEvents();
                    var screen = Application.OpenForms.OfType<frmReportbaseNew>().Single();
                    body(screen);
                    screen.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            return shown.ToArray();
        }

        /// <summary>A report screen's View, as its button runs it, waited for until its background worker is done.</summary>
        static void View(frmReportbaseNew f)
        {
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            for (int i = 0; i < 200 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        [Fact]
        public void A_report_screen_views_its_report_through_the_report_type_picked()
        {
            string listed = null, detail = null, summary = null;
            var dialogs = OnScreen("7541", screen =>
            {
                var combo = ((ZenroLor.ComboBoxRibbon)screen.cboReportType.Control).ComboBox;
                listed = string.Join(", ", Enumerable.Range(0, combo.ListCount).Select(i => combo.GetItemText(combo.Items[i])));
                // Detail picked from the list, then View; then Summary.
                combo.SelectedIndex = 1;
                View(screen);
                detail = screen.cboReportType.SelectedValue + " " + screen.ReportFlag + " " + screen.Text;
                combo.SelectedIndex = 0;
                View(screen);
                summary = screen.cboReportType.SelectedValue + " " + screen.ReportFlag + " " + screen.Text;
            });
            Assert.Equal("Summary, Detail", listed);
            Assert.StartsWith("L L (Detail)", detail);
            Assert.StartsWith("S S (Summary)", summary);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void A_report_screen_opens_on_the_report_type_last_viewed_in_it_and_not_on_another_reports()
        {
            object again = null, vat = null;
            OnScreen("438", screen =>
            {
                var combo = ((ZenroLor.ComboBoxRibbon)screen.cboReportType.Control).ComboBox;
                combo.SelectedIndex = 1;
                View(screen);
                combo.SelectedIndex = 0;
                View(screen);
            });
            OnScreen("438", screen => again = screen.cboReportType.SelectedValue);
            // The VAT tax detail lists Quarterly, Monthly, Yearly: the purchase report's Summary is no type of its.
            OnScreen("7023", screen => vat = screen.cboReportType.SelectedValue);
            Assert.Equal("S", again);
            Assert.Equal("M", vat);
        }

        [Fact]
        public void The_product_group_detail_shows_the_products_with_their_lots_stock_summed_by_MRP()
        {
            string products = null, lots = null;
            var dialogs = OnScreen("7563", screen =>
            {
                View(screen);
                // The product grid and the lot grid show the two tables of the screen's fetch.
                var shown = PayrollScreenTests.Field<System.Data.DataSet>(screen, "dsProd");
                products = string.Join("; ", shown.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["NameToDisplay"].ToString().Trim() + " " + r["PKID"]));
                lots = string.Join("; ", shown.Tables[1].Rows.Cast<System.Data.DataRow>().Select(r => r["FKProdID"] + " at " + r["FKLocationID"] + ": MRP " + Convert.ToDecimal(r["MRP"]).ToString("0") + ", " + Convert.ToDecimal(r["CurrStock"]).ToString("0")));
            });
            Assert.Equal("Tea 1", products);
            Assert.Equal("1 at 1: MRP 50, 20", lots);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_voucher_list_shows_the_vouchers_under_the_key_its_grid_reads()
        {
            bool key = false;
            var dialogs = OnScreen("362", screen =>
            {
                View(screen);
                key = screen.fdgRpt.Cols.Contains("PKInvID");
            });
            Assert.True(key);
            Assert.Empty(dialogs);
        }
    }
}
