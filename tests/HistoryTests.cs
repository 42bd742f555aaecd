using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A party's history (uspCustomerHistory, uspVendorHistory) on a new database behind the licence check: the sales entry's
    /// previous-info panel shows, as the cursor leaves the product picked, the customer's earlier invoice line of it; the
    /// customer history screen (F9) lists that customer's lines alone, with the issued total.
    /// </summary>
    [Collection("SqlServer")]
    public class HistoryTests
    {
        readonly SqlServerFixture sql;
        public HistoryTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// The shop: Tea (through its screen), 20 of it bought, an invoice of 4 for Ram Traders and one of 3 for Shyam Stores
        /// (through the sales invoice's service); then the sales invoice screen open with Ram Traders picked. Runs body with it;
        /// gives back the titles of the dialogs shown meanwhile (all closed; not the question as the screen closes).
        /// </summary>
        string[] OnNewInvoice(Action<Dravevo.Sale.SalesInvoice, long> body)
        {
            var shown = new System.Collections.Generic.List<string>();
            string[] during = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                { shown.Add(f.Text); f.Close(); }
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    PayrollScreenTests.NewDatabaseAndLogin(sql, "Hist");
                    Func<string, long> customer = name =>
                    {
                        var customers = new wsTrekkerWinServices.wsCustomerService();
                        customers.wsGetUniqueData(0);
                        var c = customers.dsParty.Transaction.NewRow();
                        c["Customer"] = c["Party"] = name; c["Status"] = 'A';
                        customers.dsParty.Transaction.Rows.Add(c);
                        return customers.wsSaveData();
                    };
                    long ram = customer("Ram Traders"), shyam = customer("Shyam Stores");
                    MastersScreenTests.EnterProduct(main).Close();
                    Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, "Sita Suppliers", 20, 'I');
                    Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", ram, "Ram Traders", 4, 'O');
                    Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", shyam, "Shyam Stores", 3, 'O');
                    shown.Clear();

                    main.FormInfo(((int)General.Transactions.SalesInvoice).ToString());
                    Application.DoEvents();
                    var invoice = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().Single();
                    invoice.ucHeader.cboParty.Focus();
                    invoice.ucHeader.cboParty.SelectedValue = ram;
                    body(invoice, ram);
                    during = shown.ToArray();
                    invoice.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            return during;
        }

        /// <summary>An entry of one line of Tea (batch B1, lot 1 once bought) for the party through its screen's service.</summary>
        internal static void Entry(wsTrekkerWinServices.wsTran ws, string alias, long party, string name, decimal qty, char stockFlag)
        {
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
            h.EntryDate = DateTime.Now; h.FKPartyID = party; h.Party = name; h.RefNo = "R-" + alias; h.PostInAc = false; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = stockFlag == 'I' ? 40 : 45; d.SaleRate = 45;
            d.Qty = d.TotalQty = qty; d.StockFlag = stockFlag; d.FKLocationID = 1; d.FKLotID = stockFlag == 'I' ? 0 : 1;
            ws.dsInvoice.Detail.AddRow(d);
            h.NetAmt = h.TotalAmt = qty * d.Rate;
            ws.wsSaveData(true);
        }

        [Fact]
        public void The_sales_entry_shows_the_customers_earlier_invoice_line_of_the_product_picked()
        {
            string row = null;
            var dialogs = OnNewInvoice((invoice, ram) =>
            {
                // The product from the lines grid's list, then the cursor to the quantity: the panel fetches in the background.
                var grid = (DataGridView)invoice.ucDetail.dgInvDtl;
                Action<string> to = column =>
                {
                    grid.Focus();
                    grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == column).Index, 0];
                    Application.DoEvents();
                    grid.BeginEdit(true);
                };
                to("NameToDisplay");
                var products = invoice.ucDetail.ddProductList;
                products.CurrentCell = products.Rows[1].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(products, new object[] { new KeyEventArgs(Keys.Enter) });
                to("Qty");
                var panel = invoice.ucPreviousInfo;
                for (var until = DateTime.Now.AddSeconds(20); !panel.Visible && DateTime.Now < until; ) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                var shown = ((DataSet)panel.dgPreviousInfo.DataSource).Tables[panel.dgPreviousInfo.DataMember];
                row = string.Join("; ", shown.Rows.Cast<DataRow>().Select(r => r["Transaction"] + " " + r["Customer Name"] + " " + r["Product"] + " " + Convert.ToDecimal(r["Qty"]).ToString("0") + " at " + Convert.ToDecimal(r["Rate"]).ToString("0")));
            });
            Assert.Equal("Sales Invoice Ram Traders Tea 4 at 45", row);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void The_customer_history_screen_lists_that_customers_lines_alone_with_the_issued_total()
        {
            string listed = null, issued = null;
            var dialogs = OnNewInvoice((invoice, ram) =>
            {
                invoice.SetKeyDown(Keys.F9);
                Application.DoEvents();
                var history = Application.OpenForms.OfType<Dravevo.ListReports.FrmListReports>().Single();
                // The report base fetches on its worker and sets the totals once it shows the rows.
                var total = history.Controls.Find("txtRcvdIssued", true)[0];
                for (var until = DateTime.Now.AddSeconds(30); total.Text == "0.00" && DateTime.Now < until; ) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                listed = string.Join("; ", history.dsReport.Tables[0].Rows.Cast<DataRow>().Select(r => r["Transaction"] + " " + r["Invoice No"] + " " + r["Customer Name"] + " " + Convert.ToDecimal(r["Qty"]).ToString("0")));
                issued = total.Text;
                history.Close();
            });
            Assert.Equal("Sales Invoice SINV1 Ram Traders 4", listed);
            Assert.Equal("4", Convert.ToDecimal(issued).ToString("0"));
            Assert.Empty(dialogs);
        }
    }
}
