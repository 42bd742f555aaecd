using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A purchase invoice through its own screen on a new database, behind the licence check: its vendor picked in the
    /// header, saved (Alt+S), found again (Alt+Up), its quantity edited and saved, then deleted (Alt+D).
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
            // The delete's confirmation is answered Yes; any other dialog is closed (the product history panel's
            // uspVendorHistory, a report the SQL stand-in leaves unserved, shows its error as the cursor leaves a product).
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
                    // What the login loads for a matched user (BL.Main.blLogin.blValidateLogin).
                    string machine = "";
                    long user = new BL.Main.blLogin().ExecuteSpWithParamaters("admin", "admin", ref machine);
                    General.gblstrUserID = user;
                    new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                    new BL.Main.blLogin().blUserRightAccessGet(user);
                    var general = new BL.Main.blGeneral();
                    general.blGetSystemDefault(user);
                    General.SetSysDefToGeneral(General.dsSysDefault, user);
                    new BL.Main.blLogin().blSetUserBranchDetail(user);
                    General.gblstrUserLocationID = string.Join(",", General.gbldsUserLocation.Tables[0].Rows.Cast<DataRow>().Select(r => r["FKLocationID"].ToString().PadRight(12, ' ')));
                    general.blRecentDocumentGet();
                    general.blTranLastSeriesGet();
                    general.blDistinctRecentGet();
                    // A vendor and a product with its lot, as their masters' services save them.
                    var vendors = new wsTrekkerWinServices.wsVendorServices();
                    vendors.wsGetUniqueData(0);
                    var v = vendors.dsParty.Transaction.NewRow();
                    v["Vendor"] = v["Party"] = "Sita Suppliers"; v["Status"] = 'A';
                    vendors.dsParty.Transaction.Rows.Add(v);
                    vendors.wsSaveData();
                    var products = new wsTrekkerWinServices.wsProductMaster();
                    products.wsGetUniqueData(0);
                    var p = products.dsProduct.Tables[0].NewRow();
                    p["Product"] = p["NameToDisplay"] = "Soap"; p["Unit1"] = "Pcs";
                    products.dsProduct.Tables[0].Rows.Add(p);
                    var lot = products.dsProduct.Tables[2].NewRow();
                    lot["Batch"] = "B1"; lot["MRP"] = 12; lot["PurchaseRate"] = 10; lot["SaleRate"] = 11; lot["MRPSaleRateUnit"] = lot["PurchaseRateUnit"] = '1';
                    products.dsProduct.Tables[2].Rows.Add(lot);
                    long product = products.wsSaveData();

                    main.FormInfo(((int)General.Transactions.PurchaseInvoice).ToString());
                    Application.DoEvents();
                    var invoice = Application.OpenForms.OfType<Dravevo.Purchase.PurchaseInvoice>().Single();
                    series = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["FKSeriesID"]);
                    var party = invoice.ucHeader.cboParty;
                    party.Focus();
                    for (int i = 0; i < party.Items.Count; i++) if (party.GetItemText(party.Items[i]) == "Sita Suppliers") party.SelectedIndex = i;
                    invoice.ucHeader.txtRefNo.Focus();
                    invoice.ucHeader.txtRefNo.Text = "P-1";
                    var dg = invoice.ucDetail.dgInvDtl;
                    // The line through the screen's service, as its product search adds one and its grid's quantity cell
                    // updates it (the grid stand-in does not yet let a cell of the grid be typed in).
                    var d = ((VelveMex.DataSets.dsPurchase)invoice.dsBase).Detail.GetNewRow();
                    d.FKProdID = product;
                    invoice.objwsBase.wsGetSetProductDtails(d, false);
                    ((VelveMex.DataSets.dsPurchase)invoice.dsBase).Detail.AddRow(d);
                    d.Qty = 2;
                    invoice.objwsBase.wsDetailColumnChanged(d, "Qty", d.Qty, false);
                    invoice.SetTotalForGrid();
                    dg.Focus();
                    invoice.SetKeyDown(Keys.Alt | Keys.S);

                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    id = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["PKInvID"]);
                    found = string.Join("; ", invoice.dsBase.Tables["Detail"].Rows.Cast<DataRow>().Select(r => r["NameToDisplay"] + " " + Convert.ToDecimal(r["Qty"]).ToString("0")));
                    // The cursor leaves the line's product for its quantity: the product history panel asks for the product's
                    // past entries (uspVendorHistory) in the background, and its error dialog does not stop the save.
                    dg.Focus();
                    ((DataGridView)dg).CurrentCell = ((DataGridView)dg).Rows[0].Cells[dg.Columns.IndexOf("NameToDisplay")];
                    ((DataGridView)dg).CurrentCell = ((DataGridView)dg).Rows[0].Cells[dg.Columns.IndexOf("Qty")];
                    Application.DoEvents();
                    invoice.ucHeader.txtRefNo.Focus();
                    invoice.ucHeader.txtRefNo.Text = "P-2";
                    dg.Focus();
                    invoice.SetKeyDown(Keys.Alt | Keys.S);
                    ws.wsGetData(series, id);
                    afterEdit = ws.dsInvoice.Transaction.Count == 0 ? null : ws.dsInvoice.Transaction[0].Party + " " + ws.dsInvoice.Transaction[0].RefNo;

                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    invoice.SetKeyDown(Keys.Alt | Keys.D);
                    ws.wsGetData(series, id);
                    left = ws.dsInvoice.Transaction.Count;
                    invoice.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.True(id > 0);
            Assert.Equal("Soap 2", found);
            Assert.Equal("Sita Suppliers P-2", afterEdit);
            Assert.Equal(0, left);
        }
    }
}
