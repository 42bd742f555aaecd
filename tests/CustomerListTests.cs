using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The customer list (tree node 205) on a new database, its New pressed as a user presses it: the entry form takes the
    /// customer by its own keys (Alt+S) and is closed; the list's grid shows the customer.
    /// </summary>
    [Collection("SqlServer")]
    public class CustomerListTests
    {
        readonly SqlServerFixture sql;
        public CustomerListTests(SqlServerFixture sql) { this.sql = sql; }

        // The save shows the new posting account's notice (BrironexSuperToolTip) for three seconds. Mono's drop-down, which
        // the tooltip's stand-in showed it on, kept the keyboard (Application.KeyboardCapture) once closed and disposed: the
        // next key (Escape, closing the entry form) reached the disposed pop-up and ended the program.
        [Fact]
        public void A_customer_saved_through_the_lists_New_shows_in_its_grid_and_leaves_the_keyboard_free()
        {
            var dialogs = new List<string>();
            string shown;
            object keyboard;
            bool entered = false, listing = true;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "CustList");
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is Sale.frmCustomerMaster)
                    {
                        if (entered) continue;
                        entered = true;
                        f.BeginInvoke(new Action(() =>
                        {
                            f.Controls.Find("txtCustomerName", true)[0].Text = "Asha Traders";
                            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.Alt | Keys.S) });
                            f.Close();
                        }));
                        continue;
                    }
                    if (listing) dialogs.Add(f.Text);
                    var yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (yes != null) yes.PerformClick(); else f.Close();
                }
            };
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    main.FormInfo("205");
                    Application.DoEvents();
                    var list = Application.OpenForms.OfType<Sale.CustomerMaster>().Single();
                    timer.Start();
                    PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                    keyboard = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null, null);
                    Application.DoEvents();
                    shown = string.Join("; ", Enumerable.Range(0, list.dgName.RowCount).Select(r => Convert.ToString(list.dgName.Columns["Party"].CellValue(r))).Where(v => v != ""));
                    listing = false;
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal("Asha Traders", shown);
            Assert.Null(keyboard);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// The payment receipts' list (entry-wise, of today) sorted by its entry number, highest first, as a click on the
        /// column's heading sorts it: Print Transaction on its first row opens the print dialog for that receipt, the second,
        /// not for the first row of the list as it was read.
        /// </summary>
        [Fact]
        public void Print_Transaction_prints_the_entry_selected_in_the_sorted_list()
        {
            int printed = -1;
            long first = 0, second = 0;
            PayrollScreenTests.NewDatabaseAndLogin(sql, "PrintList");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var customers = new wsTrekkerWinServices.wsCustomerService();
                customers.wsGetUniqueData(0);
                var c = customers.dsParty.Transaction.NewRow();
                c["Customer"] = c["Party"] = "Asha Traders"; c["Status"] = 'A';
                customers.dsParty.Transaction.Rows.Add(c);
                long asha = customers.wsSaveData();
                foreach (decimal amount in new[] { 100m, 200m })
                {
                    var receipts = new wsTrekkerWinServices.wsReceipts();
                    receipts.wsGetData(0, 0);
                    var h = receipts.dsInvoice.Transaction.GetNewRow();
                    h.FKSeriesID = SaleProcsTests.Series("RCPT"); h.EntryDate = DateTime.Now; h.FKPartyID = asha; h.Party = "Asha Traders";
                    h.FKLocationID = 1; h.FKUserID = SystemClass.General.gblstrUserID; h.PostInAc = false; h.CashAmt = h.TotalAmt = amount;
                    h["TranName"] = "RCPT"; // which the list asks for (uspRcptGetAll's @TranName)
                    receipts.dsInvoice.Transaction.AddRow(h);
                    receipts.wsSaveData(true);
                }
                UIGeneral.RptParameterSet(new[] { "ReportType" }, new[] { "EntryWise" }, "RCPTListBase");
                using (var main = new Dravevo.Base.frmMainPage())
                using (var list = new FrmListBase((string[,])null, new FrmBase { Tag = 328 }, false, "RCPT", 0, 0, DateTime.Today))
                {
                    main.Show();
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    list.Show();
                    Application.DoEvents();
                    var grid = (DataGridView)PayrollScreenTests.Field<C1.Win.C1TrueDBGrid.C1TrueDBGrid>(list, "dgBaseList");
                    var entries = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(((System.Data.DataRowView)r.DataBoundItem)["EntryNo"])).ToList();
                    first = entries.Min(); second = entries.Max();
                    grid.Sort(grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "EntryNo"), System.ComponentModel.ListSortDirection.Descending);
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    Application.DoEvents();
                    PayrollScreenTests.Field<ToolStripItem>(list, "tsbPrintTransaction").PerformClick();
                    var print = Application.OpenForms.OfType<Utilities.FrmPrintInput>().Single();
                    printed = PayrollScreenTests.Field<int>(print, "SeriesNo");
                    print.Close();
                    list.Close();
                }
            });
            Assert.True(errors == "", errors);
            Assert.True(first < second);
            Assert.Equal(second, printed);
        }
    }
}
