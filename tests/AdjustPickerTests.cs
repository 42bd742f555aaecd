using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The invoices still to receive against, on a new database: the receipt screen's (Sale.PaymentReceipts, node 328) lines'
    /// invoice drop-down, opened from the invoice cell, lists the customer's saved credit sales invoice with what is still due;
    /// the invoice picked from it fills the line, and the receipt saved leaves the rest due, which the next receipt's drop-down
    /// lists, while the saved receipt, opened again, lists the invoice as due before it.
    /// </summary>
    [Collection("SqlServer")]
    public class AdjustPickerTests
    {
        readonly SqlServerFixture sql;
        public AdjustPickerTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void A_receipts_invoice_picked_from_its_lines_drop_down_fills_the_line_and_the_receipt_saved_adjusts_it()
        {
            string before = null, line = null, again = null, edited = null; decimal due = -1;
            new SaleProcsTests(sql).InShop((main, customer) =>
            {
                // A credit sales invoice of 4 Tea at 45 (180), to a customer with its posting account (as the customer screen saves it).
                long sale = SaleProcsTests.Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", customer, 4, 'O', 1), rcpt = 0;
                var customers = new wsTrekkerWinServices.wsCustomerService();
                customers.wsGetUniqueData(customer);
                customers.wsValidData();
                customers.wsSaveData();
                // The receipt screen for the customer (its header's list), 100 in cash; a click in the lines' invoice cell opens the
                // drop-down (its rows: invoice, net and due), and Enter picks its row.
                Func<long, bool, string> drop = (id, pick) =>
                {
                    main.FormInfo("328");
                    Application.DoEvents();
                    var f = Application.OpenForms.OfType<Dravevo.Sale.PaymentReceipts>().Single();
                    if (id > 0) f.dsBase.Tables["Transaction"].Rows[0]["PKInvID"] = id;
                    f.ucHeader.cboParty.Focus();
                    f.ucHeader.cboParty.SelectedValue = customer;
                    var cash = ((Dravevo.User_Controls.ucReceipt)f.ucHeader).ucPaymentMode.txtCashAmt;
                    cash.Focus();
                    cash.Text = "100";
                    var detail = (Dravevo.User_Controls.ucReceiptDetail)f.ucDetail;
                    var grid = detail.dgInvDtl;
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.IndexOf("SeriesNo")];
                    grid.BeginEdit(true);
                    Application.DoEvents();
                    var dd = (ZenroLor.BrironexDropDown)typeof(Dravevo.User_Controls.ucReceiptDetail).GetField("ddInvoiceNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(detail);
                    string listed = (dd.DroppedDown ? "" : "closed ") + string.Join(", ", Enumerable.Range(0, dd.RowCount).Select(r => dd.Columns["SeriesNo"].CellValue(r).ToString().Trim() + " " + Convert.ToDecimal(dd.Columns["NetAmt"].CellValue(r)).ToString("0")
                        + " due " + Convert.ToDecimal(dd.Columns["CreditAmt"].CellValue(r)).ToString("0") + (Convert.ToInt64(dd.Columns["FKInvID"].CellValue(r)) == sale && Convert.ToInt64(dd.Columns["FKInvSrID"].CellValue(r)) == SaleProcsTests.Series("SINV") ? "" : " other")));
                    if (pick)
                    {
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dd, new object[] { new KeyEventArgs(Keys.Enter) });
                        Application.DoEvents();
                        line = string.Join(", ", f.dsBase.Tables["Detail"].Rows.Cast<DataRow>().Select(r => r["SeriesNo"].ToString().Trim() + " " + Convert.ToDecimal(r["NetAmt"]).ToString("0")
                            + " due " + Convert.ToDecimal(r["CreditAmt"]).ToString("0") + " received " + Convert.ToDecimal(r["PayRcptAmt"]).ToString("0")));
                        f.SetKeyDown(Keys.Alt | Keys.S);
                    }
                    f.Close();
                    return listed;
                };
                before = drop(0, true);
                var receipts = new wsTrekkerWinServices.wsReceipts();
                rcpt = Convert.ToInt64(receipts.wsGetIDList(new[] { "TranAlias" }, new object[] { "RCPT" }).Tables[0].Rows.Cast<DataRow>().Last()["ID"]);
                due = receipts.wsGetDueAmount(sale, SaleProcsTests.Series("SINV"), false);
                again = drop(0, false);
                edited = drop(rcpt, false);
            });
            Assert.Equal("SINV1 180 due 180", before);
            Assert.Equal("SINV1 180 due 180 received 100", line);
            Assert.Equal(80, due);
            Assert.Equal("SINV1 180 due 80", again);
            Assert.Equal("SINV1 180 due 180", edited);
        }
    }
}
