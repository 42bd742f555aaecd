/*
 * Two screen tests each point the program at a newly named database, deploy it, log in and save
 * what they need through the program's service classes. Each then opens an entry screen from the
 * main page and reads what it shows after Alt+Up brings the saved entry back. A WinForms timer in
 * each test handles modal dialogs: it ticks only while messages are pumped, which a dialog's own
 * modal loop does, so a dialog raised during a save or a reopen is answered instead of blocking
 * the test. The timer is stopped and disposed in finally, and values are asserted only after the
 * main page is disposed.
 */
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
    /// An entry screen opening a saved entry again (Alt+Up) shows it in its header and footer, on a new database behind the
    /// licence check: a sales invoice entered and saved through its screen, and a cash payment (its other amounts empty).
    /// </summary>
    [Collection("SqlServer")]
    public class ReopenEntryTests
    {
        readonly SqlServerFixture sql;
        public ReopenEntryTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void A_saved_sales_invoice_opened_again_by_its_screen_shows_its_party_number_date_and_amounts()
        {
            // The six hex characters from a new GUID give each run its own database name, keeping
            // it apart from data left by an earlier run.
            DeployDatabaseTests.PointProgramAt(sql, "Reopen" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string shown = null, caption = null;
            long customer = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots the modal forms first, because closing one changes
                // Application.OpenForms while it is being walked. A modal product master is left
                // for the product entry below to finish and close; an Alert is answered Yes and
                // any other modal form is closed.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList())
                    if (f.Text == "Alert") f.DialogResult = DialogResult.Yes; else f.Close();
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();
                    var customers = new wsTrekkerWinServices.wsCustomerService();
                    customers.wsGetUniqueData(0);
                    var c = customers.dsParty.Transaction.NewRow();
                    c["Customer"] = c["Party"] = "Ram Traders"; c["Status"] = 'A';
                    customers.dsParty.Transaction.Rows.Add(c);
                    // wsSaveData returns the new customer's key, which is used both to pick the
                    // customer in the header's list and in the expected text.
                    customer = customers.wsSaveData();
                    MastersScreenTests.EnterProduct(main).Close();
                    // A purchase of 5 Tea in batch B1 is saved before the sale; its sale rate of
                    // 45 is what the sale's amounts in the assert work out from.
                    var purchase = new wsTrekkerWinServices.wsTran("PINV");
                    purchase.wsGetData(0, 0);
                    var h = purchase.dsInvoice.Transaction.GetNewRow();
                    // The series key is the first row of the PINV series list, and the detail line
                    // reuses it.
                    h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList("PINV", "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
                    h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.RefNo = "V-1"; h.PostInAc = false;
                    purchase.dsInvoice.Transaction.AddRow(h);
                    var d = purchase.dsInvoice.Detail.GetNewRow();
                    d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = 40; d.SaleRate = 45;
                    d.Qty = d.TotalQty = 5; d.StockFlag = 'I'; d.FKLocationID = 1;
                    purchase.dsInvoice.Detail.AddRow(d);
                    purchase.wsSaveData(true);

                    // The invoice as a user enters it (the customer from the header's list, Tea from the grid's list, 2 of
                    // it typed), saved with Alt+S: the screen then shows a new invoice; Alt+Up goes back to the saved one.
                    main.FormInfo(((int)General.Transactions.SalesInvoice).ToString());
                    Application.DoEvents();
                    var invoice = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().Single();
                    invoice.ucHeader.cboParty.Focus();
                    invoice.ucHeader.cboParty.SelectedValue = customer;
                    var grid = (DataGridView)invoice.ucDetail.dgInvDtl;
                    // Selects the row-0 cell of the column bound to the given property, pumps
                    // messages so the grid's cell-enter handlers run, then begins editing. With
                    // text, it writes into the editing control and commits through
                    // NotifyCurrentCellDirty and EndEdit so the value reaches the bound row. With
                    // null, it only opens the cell, which here brings up the product list.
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
                    // A DataGridView cannot make a hidden cell current, so the row is chosen
                    // through its first visible cell. Enter then goes through Control's protected
                    // OnKeyDown by reflection, as a keypress would reach the list.
                    products.CurrentCell = products.Rows[1].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(products, new object[] { new KeyEventArgs(Keys.Enter) });
                    type("Qty", "2");
                    invoice.SetKeyDown(Keys.Alt | Keys.S);
                    // The caption is taken right after the save and before Alt+Up; the assert
                    // expects it to end with the saved entry's alias, number and party.
                    caption = invoice.Text;
                    invoice.SetKeyDown(Keys.Alt | Keys.Up);
                    var hd = invoice.ucHeader;
                    // Taking .Date and a fixed format makes the shown date comparable with today's
                    // date, which the assert builds the same way.
                    shown = hd.cboParty.SelectedValue + " " + hd.cboParty.Text.Trim() + " | " + hd.cboEntryNo.Text + " | " + Convert.ToDateTime(hd.dtpEntryDate.Value).Date.ToString("yyyy-MM-dd")
                        + " | " + invoice.ucFooter.txtGrossAmt.Text + " " + invoice.ucFooter.lnkNetAmt.Text;
                    invoice.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            // Entry number 1 is the first sales invoice on the new database; gross and net 90.00
            // are the 2 typed times the purchased batch's sale rate of 45.
            Assert.Equal(customer + " Ram Traders | 1 | " + DateTime.Now.ToString("yyyy-MM-dd") + " | 90.00 90.00", shown);
            Assert.EndsWith("Last Entry No was : SINV 1   (Ram Traders) ", caption);
        }

        [Fact]
        public void A_saved_payment_opened_again_by_its_screen_shows_its_number_and_cash_amount_without_a_dialog()
        {
            DeployDatabaseTests.PointProgramAt(sql, "ReopPay" + Guid.NewGuid().ToString("N").Substring(0, 6));
            string shown = null;
            var dialogs = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Before each modal form is closed, its text is recorded together with the
                    // text of its controls and their direct children only, so the assert can check
                    // what was shown.
                    dialogs.Add(string.Join(" ", f.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(x.Controls.Cast<Control>())).Select(x => x.Text)));
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    DeployDatabase.DeployDb.RunUpdateVersion("");
                    FirstRunTests.Login();
                    // A cash payment of 250 (its cheque and card amounts left empty), as the payment screen's service saves one.
                    var ws = new wsTrekkerWinServices.wsPayment();
                    ws.wsGetData(0, 0);
                    var h = ws.dsInvoice.Transaction.GetNewRow();
                    h.FKSeriesID = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList("PYMT", "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
                    h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.PostInAc = false; h.Cash = true; h.CashAmt = h.NetAmt = 250;
                    ws.dsInvoice.Transaction.AddRow(h);
                    ws.wsSaveData(true);
                    main.FormInfo("310");
                    Application.DoEvents();
                    // FormInfo opens the screen from the main page, and the form is then found by
                    // type; Single fails if none or more than one is open.
                    var payment = Application.OpenForms.OfType<Dravevo.Purchase.frmPayment>().Single();
                    payment.SetKeyDown(Keys.Alt | Keys.Up);
                    // The header is cast to ucReceipt to reach the payment-mode control that holds
                    // the cash amount box.
                    shown = payment.ucHeader.cboEntryNo.Text + " " + ((User_Controls.ucReceipt)payment.ucHeader).ucPaymentMode.txtCashAmt.Text;
                    payment.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal("1 250", shown);
            // Reopening must raise no dialog saying Not Valid Data; dialogs with any other text
            // pass.
            Assert.DoesNotContain(dialogs, t => t.Contains("Not Valid Data"));
        }
    }
}
