using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A sales invoice through its own screen on a new database, behind the licence check: found again
    /// by the screen's navigation, edited and saved, then deleted with its own keys (Alt+Up, Alt+S, Alt+D).
    /// </summary>
    [Collection("SqlServer")]
    public class SaleScreenTests
    {
        readonly SqlServerFixture sql;
        public SaleScreenTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void An_invoice_is_found_by_navigation_edited_saved_and_deleted_through_its_screen()
        {
            DeployDatabaseTests.PointProgramAt(sql, "SaleScr" + Guid.NewGuid().ToString("N").Substring(0, 6));
            var ws = new wsTrekkerWinServices.wsSalesInvoice();
            long series = 0, id = 0;
            bool saveOffered = false;
            string found = null, refAfterEdit = null;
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

                    main.FormInfo(((int)General.Transactions.SalesInvoice).ToString());
                    Application.DoEvents();
                    var invoice = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().Single();
                    saveOffered = invoice.rbtnSave.Enabled;
                    // A customer, as its master saves one, and an invoice of one line to it in the screen's series, as
                    // the screen's service saves one.
                    var customers = new wsTrekkerWinServices.wsCustomerService();
                    customers.wsGetUniqueData(0);
                    var c = customers.dsParty.Transaction.NewRow();
                    c["Customer"] = c["Party"] = "Ram Traders"; c["Status"] = 'A';
                    customers.dsParty.Transaction.Rows.Add(c);
                    long customer = customers.wsSaveData();
                    series = Convert.ToInt64(invoice.dsBase.Tables[0].Rows[0]["FKSeriesID"]);
                    ws.wsGetData(0, 0);
                    var h = ws.dsInvoice.Transaction.GetNewRow();
                    h.FKSeriesID = series; h.EntryDate = DateTime.Now; h.FKPartyID = customer; h.Party = "Ram Traders"; h.RefNo = "R-1"; h.PostInAc = false; h.Cash = true; h.CashAmt = 20;
                    ws.dsInvoice.Transaction.AddRow(h);
                    var d = ws.dsInvoice.Detail.GetNewRow();
                    d.FKSeriesID = series; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Soap"; d.Batch = "B1"; d.MRP = 12; d.Rate = 10;
                    d.Qty = d.TotalQty = 2; d.StockFlag = 'O'; d.FKLocationID = 1;
                    ws.dsInvoice.Detail.AddRow(d);
                    id = ws.wsSaveData(true);

                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    found = invoice.dsBase.Tables[0].Rows[0]["EntryNo"] + " " + invoice.dsBase.Tables["Detail"].Rows[0]["NameToDisplay"];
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
            Assert.Equal("1 Soap", found);
            Assert.Equal("R-2", refAfterEdit);
            Assert.Equal(0, left);
        }
    }
}
