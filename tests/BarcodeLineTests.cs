using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A purchase invoice's line found by a barcode typed in its grid's Barcode cell, on a new database behind the licence
    /// check: the product's own barcode brings the product with its lot, and its lot's barcode typed on the next line adds
    /// to that line (the grid's BeforeColUpdate reads the typed value from the column, as C1's).
    /// </summary>
    [Collection("SqlServer")]
    public class BarcodeLineTests
    {
        readonly SqlServerFixture sql;
        public BarcodeLineTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void A_product_is_found_by_its_barcode_on_a_purchase_line_and_its_lots_barcode_adds_to_that_line()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Bar" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string first = null, second = null;
            // The screen's question as it closes ("Do You Want To Quit") is answered by closing it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            timer.Start();
            try
            {
                string errors = DeployDatabaseTests.ErrorsLogged(() =>
                {
                    using (var main = new Dravevo.Base.frmMainPage())
                    {
                        main.Show();
                        DeployDatabase.DeployDb.RunUpdateVersion("");
                        FirstRunTests.Login();
                        // A product (barcode 555001) with its lot B1 (barcode 8901001), as its master's service saves them.
                        var products = new wsTrekkerWinServices.wsProductMaster();
                        products.wsGetUniqueData(0);
                        var p = products.dsProduct.Tables[0].NewRow();
                        p["Product"] = p["NameToDisplay"] = "Soap"; p["Unit1"] = "Pcs"; p["ProdConv1"] = 1; p["Barcode"] = 555001;
                        products.dsProduct.Tables[0].Rows.Add(p);
                        var lot = products.dsProduct.Tables[2].NewRow();
                        lot["Batch"] = "B1"; lot["MRP"] = 12; lot["PurchaseRate"] = 10; lot["SaleRate"] = 11; lot["Barcode"] = 8901001; lot["MRPSaleRateUnit"] = lot["PurchaseRateUnit"] = '1';
                        products.dsProduct.Tables[2].Rows.Add(lot);
                        products.wsSaveData();

                        main.FormInfo(((int)General.Transactions.PurchaseInvoice).ToString());
                        Application.DoEvents();
                        var invoice = Application.OpenForms.OfType<Dravevo.Purchase.PurchaseInvoice>().Single();
                        var grid = (DataGridView)invoice.ucDetail.dgInvDtl;
                        var lines = invoice.dsBase.Tables["Detail"];
                        Func<string> shown = () => string.Join("; ", lines.Rows.Cast<DataRow>().Where(r => GeneralClass.SwilConvert.ToInt64(r["FKProdID"]) > 0)
                            .Select(r => r["NameToDisplay"].ToString().Trim() + " " + r["Batch"] + " " + r["Barcode"] + " rate " + Convert.ToDecimal(r["Rate"]).ToString("0") + " qty " + Convert.ToDecimal(r["Qty"]).ToString("0")));
                        // A barcode typed in a line's Barcode cell, and the cursor moved on to the next cell (Tab).
                        Action<int, string> scan = (row, code) =>
                        {
                            grid.Focus();
                            int column = grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == "Barcode").Index;
                            grid.CurrentCell = grid[column, row];
                            Application.DoEvents();
                            grid.BeginEdit(true);
                            grid.EditingControl.Text = code;
                            grid.NotifyCurrentCellDirty(true);
                            grid.CurrentCell = grid[column + 1, grid.CurrentCell.RowIndex];
                            Application.DoEvents();
                        };
                        // The product's own barcode: the line takes the product and its lot, with the lot's barcode.
                        scan(0, "555001");
                        first = shown();
                        // The cursor is on the next line's name; its Barcode cell takes the lot's barcode.
                        scan(grid.CurrentCell.RowIndex, "8901001");
                        second = shown();
                        invoice.Close();
                    }
                });
                Assert.Equal("", errors);
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal("Soap B1 8901001 rate 10 qty 1", first);
            Assert.Equal("Soap B1 8901001 rate 10 qty 2", second);
        }
    }
}
