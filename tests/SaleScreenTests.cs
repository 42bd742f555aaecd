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
    /// A sales invoice through its own screen on a new database, behind the licence check: entered (the header's
    /// customer list, the lines grid's product list, a typed quantity) and saved, found again by the screen's navigation,
    /// edited and saved, then deleted with its own keys (Alt+S, Alt+Up, Alt+D).
    /// </summary>
    [Collection("SqlServer")]
    public class SaleScreenTests
    {
        readonly SqlServerFixture sql;
        public SaleScreenTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void An_invoice_is_entered_found_by_navigation_edited_saved_and_deleted_through_its_screen()
        {
            DeployDatabaseTests.PointProgramAt(sql, "SaleScr" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var ws = new wsTrekkerWinServices.wsSalesInvoice();
            long series = 0, id = 0;
            bool saveOffered = false;
            string found = null, refAfterEdit = null;
            int left = -1;
            // The delete's confirmation and the product entry's question as it closes are answered Yes; any other dialog is closed.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                    if (f.Text == "Confirm Delete" || f.Text == "Alert") f.DialogResult = DialogResult.Yes; else f.Close();
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();

                    // A customer, as its master saves one; the product, through its screen; five of it brought in by a
                    // purchase, as the purchase screen's service saves one.
                    var customers = new wsTrekkerWinServices.wsCustomerService();
                    customers.wsGetUniqueData(0);
                    var c = customers.dsParty.Transaction.NewRow();
                    c["Customer"] = c["Party"] = "Ram Traders"; c["Status"] = 'A';
                    customers.dsParty.Transaction.Rows.Add(c);
                    long customer = customers.wsSaveData();
                    MastersScreenTests.EnterProduct(main).Close();
                    var purchase = new wsTrekkerWinServices.wsTran("PINV");
                    purchase.wsGetData(0, 0);
                    var h = purchase.dsInvoice.Transaction.GetNewRow();
                    h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList("PINV", "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
                    h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.RefNo = "V-1"; h.PostInAc = false;
                    purchase.dsInvoice.Transaction.AddRow(h);
                    var d = purchase.dsInvoice.Detail.GetNewRow();
                    d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = 40; d.SaleRate = 45;
                    d.Qty = d.TotalQty = 5; d.StockFlag = 'I'; d.FKLocationID = 1;
                    purchase.dsInvoice.Detail.AddRow(d);
                    purchase.wsSaveData(true);

                    // The invoice, as a user enters it: the customer from the header's list, the product from the lines
                    // grid's list (its line then takes one), the quantity typed over that, Alt+S.
                    main.FormInfo(((int)General.Transactions.SalesInvoice).ToString());
                    Application.DoEvents();
                    var invoice = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().Single();
                    saveOffered = invoice.rbtnSave.Enabled;
                    invoice.ucHeader.cboParty.Focus();
                    invoice.ucHeader.cboParty.SelectedValue = customer;
                    var grid = (DataGridView)invoice.ucDetail.dgInvDtl;
                    Action<string, string> type = (column, text) =>
                    {
                        grid.Focus();
                        grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == column).Index, 0];
                        Application.DoEvents();
                        grid.BeginEdit(true);
                        if (text != null) { grid.EditingControl.Text = text; grid.NotifyCurrentCellDirty(true); grid.EndEdit(); }
                    };
                    type("NameToDisplay", null);
                    var products = invoice.ucDetail.ddProductList;
                    products.CurrentCell = products.Rows[1].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(products, new object[] { new KeyEventArgs(Keys.Enter) });
                    type("Qty", "2");
                    invoice.SetKeyDown(Keys.Alt | Keys.S);
                    series = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["FKSeriesID"]);

                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    id = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["PKInvID"]);
                    found = invoice.dsBase.Tables[0].Rows[0]["EntryNo"] + " " + string.Join(", ", invoice.dsBase.Tables["Detail"].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"].ToString().Trim() + " " + Convert.ToDecimal(r["Qty"]).ToString("0"))) + " net " + Convert.ToDecimal(invoice.dsBase.Tables[0].Rows[0]["NetAmt"]).ToString("0");
                    invoice.ucHeader.txtRefNo.Focus();
                    invoice.ucHeader.txtRefNo.Text = "R-2";
                    invoice.ucDetail.dgInvDtl.Focus();
                    invoice.SetKeyDown(Keys.Alt | Keys.S);
                    ws.wsGetData(series, id);
                    refAfterEdit = ws.dsInvoice.Transaction[0].RefNo;

                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    invoice.SetKeyDown(Keys.Alt | Keys.D);
                    ws.wsGetData(series, id);
                    left = ws.dsInvoice.Transaction.Count;
                    invoice.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(saveOffered);
            Assert.True(id > 0);
            Assert.Equal("1 Tea 2 net 90", found);
            Assert.Equal("R-2", refAfterEdit);
            Assert.Equal(0, left);
        }
    }
}
