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
    /// A purchase invoice through its own screen on a new database, behind the licence check: entered (the header's vendor
    /// list, the lines grid's product list read by the typed start of the product's name, a typed quantity) and saved, found
    /// again by the screen's navigation, its quantity typed anew and saved, then deleted with its own keys (Alt+S, Alt+Up,
    /// Alt+D).
    /// </summary>
    [Collection("SqlServer")]
    public class PurchaseScreenTests
    {
        readonly SqlServerFixture sql;
        public PurchaseScreenTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void An_invoice_is_entered_found_edited_saved_and_deleted_through_its_screen()
        {
            DeployDatabaseTests.PointProgramAt(sql, "PurScr" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var ws = new wsTrekkerWinServices.wsPurchaseInvoice();
            long series = 0, id = 0;
            string found = null, afterEdit = null;
            int left = -1;
            // The delete's confirmation is answered Yes; any other dialog is closed.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (f.Text == "Confirm Delete") f.DialogResult = DialogResult.Yes; else f.Close();
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();
                    // A vendor and a product with its lot, as their masters' services save them.
                    var vendors = new wsTrekkerWinServices.wsVendorServices();
                    vendors.wsGetUniqueData(0);
                    var v = vendors.dsParty.Transaction.NewRow();
                    v["Vendor"] = v["Party"] = "Sita Suppliers"; v["Status"] = 'A';
                    vendors.dsParty.Transaction.Rows.Add(v);
                    long vendor = vendors.wsSaveData();
                    var products = new wsTrekkerWinServices.wsProductMaster();
                    products.wsGetUniqueData(0);
                    var p = products.dsProduct.Tables[0].NewRow();
                    p["Product"] = p["NameToDisplay"] = "Soap"; p["Unit1"] = "Pcs";
                    products.dsProduct.Tables[0].Rows.Add(p);
                    var lot = products.dsProduct.Tables[2].NewRow();
                    lot["Batch"] = "B1"; lot["MRP"] = 12; lot["PurchaseRate"] = 10; lot["SaleRate"] = 11; lot["MRPSaleRateUnit"] = lot["PurchaseRateUnit"] = '1';
                    products.dsProduct.Tables[2].Rows.Add(lot);
                    long product = products.wsSaveData();

                    // The invoice, as a user enters it: the vendor from the header's list, the product by its start typed in
                    // the lines grid's list (a product saved with its lot), the quantity typed, Alt+S.
                    main.FormInfo(((int)General.Transactions.PurchaseInvoice).ToString());
                    Application.DoEvents();
                    var invoice = Application.OpenForms.OfType<Dravevo.Purchase.PurchaseInvoice>().Single();
                    invoice.ucHeader.cboParty.Focus();
                    invoice.ucHeader.cboParty.SelectedValue = vendor;
                    invoice.ucHeader.txtRefNo.Focus();
                    invoice.ucHeader.txtRefNo.Text = "P-1";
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
                    var list = invoice.ucDetail.ddProductList;
                    AccountsScreenTests.Type(list, "So");
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Enter) });
                    type("Qty", "2");
                    invoice.SetKeyDown(Keys.Alt | Keys.S);
                    series = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["FKSeriesID"]);

                    // Found again, its quantity typed anew (the cursor leaves the product cell for it, so the product history
                    // panel asks for uspVendorHistory in the background), Alt+S.
                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    id = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["PKInvID"]);
                    found = string.Join(", ", invoice.dsBase.Tables["Detail"].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"].ToString().Trim() + " " + Convert.ToDecimal(r["Qty"]).ToString("0"))) + " net " + Convert.ToDecimal(invoice.dsBase.Tables[0].Rows[0]["NetAmt"]).ToString("0");
                    type("NameToDisplay", null);
                    type("Qty", "3");
                    invoice.SetKeyDown(Keys.Alt | Keys.S);
                    ws.wsGetData(series, id);
                    afterEdit = ws.dsInvoice.Transaction.Count == 0 ? null : ws.dsInvoice.Transaction[0].Party + " " + ws.dsInvoice.Transaction[0].RefNo + " " + string.Join(", ", ws.dsInvoice.Detail.Rows.Cast<DataRow>().Select(r => r["NameToDisplay"].ToString().Trim() + " " + Convert.ToDecimal(r["Qty"]).ToString("0")));

                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    invoice.SetKeyDown(Keys.Alt | Keys.D);
                    ws.wsGetData(series, id);
                    left = ws.dsInvoice.Transaction.Count;
                    invoice.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(id > 0);
            Assert.Equal("Soap 2 net 20", found);
            Assert.Equal("Sita Suppliers P-1 Soap 3", afterEdit);
            Assert.Equal(0, left);
        }
    }
}
