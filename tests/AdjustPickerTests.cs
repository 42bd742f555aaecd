using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The invoices still to receive against, on a new database: the receipt screen's (Sale.PaymentReceipts, node 328) lines'
    /// invoice drop-down lists the customer's saved credit sales invoice with what is still due; a receipt saved (through the
    /// screen's service) with a line adjusting it leaves the rest due, which the next receipt's drop-down lists, while the saved
    /// receipt, opened again, lists the invoice as due before it.
    /// </summary>
    [Collection("SqlServer")]
    public class AdjustPickerTests
    {
        readonly SqlServerFixture sql;
        public AdjustPickerTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void A_receipts_invoice_drop_down_lists_the_customers_credit_invoice_due_and_the_receipt_saved_adjusts_it()
        {
            string before = null, again = null, edited = null; decimal due = -1;
            new SaleProcsTests(sql).InShop((main, customer) =>
            {
                // A credit sales invoice of 4 Tea at 45 (180).
                long sale = SaleProcsTests.Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", customer, 4, 'O', 1), rcpt = 0;
                // The receipt screen for the customer (its header's list), 100 in cash; the lines' invoice column's button fills
                // the drop-down (FillInvoiceDropDown). Its rows: invoice, net and due.
                Func<long, string> listed = id =>
                {
                    main.FormInfo("328");
                    Application.DoEvents();
                    var f = Application.OpenForms.OfType<Dravevo.Sale.PaymentReceipts>().Single();
                    if (id > 0) f.dsBase.Tables["Transaction"].Rows[0]["PKInvID"] = id;
                    f.ucHeader.cboParty.Focus();
                    f.ucHeader.cboParty.SelectedValue = customer;
                    var detail = (Dravevo.User_Controls.ucReceiptDetail)f.ucDetail;
                    detail.FillInvoiceDropDown();
                    f.Close();
                    return string.Join(", ", detail.dsSalesPurchaseInv.Tables[0].Rows.Cast<DataRow>().Select(r => r["SeriesNo"] + " " + Convert.ToDecimal(r["NetAmt"]).ToString("0")
                        + " due " + Convert.ToDecimal(r["CreditAmt"]).ToString("0") + (Convert.ToInt64(r["FKInvID"]) == sale && Convert.ToInt64(r["FKInvSrID"]) == SaleProcsTests.Series("SINV") ? "" : " other")));
                };
                before = listed(0);
                // The receipt: 100 in cash, its line the invoice picked (the drop-down's row), taking what the receipt holds.
                var receipts = new wsTrekkerWinServices.wsReceipts();
                receipts.wsGetData(0, 0);
                var h = receipts.dsInvoice.Transaction.GetNewRow();
                h.FKSeriesID = SaleProcsTests.Series("RCPT"); h.EntryDate = DateTime.Now; h.FKPartyID = customer; h.FKLocationID = 1; h.PostInAc = false; h.Cash = true; h.CashAmt = h.TotalAmt = 100;
                receipts.dsInvoice.Transaction.AddRow(h);
                var d = receipts.dsInvoice.Detail.GetNewRow();
                d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.SeriesNo = "SINV1"; d.FKInvoiceID = sale; d.FKInvoiceSrID = SaleProcsTests.Series("SINV"); d.FKPartyID = customer; d.NetAmt = d.CreditAmt = 180; d.PayRcptAmt = 100; d.CrDr = 1;
                receipts.dsInvoice.Detail.AddRow(d);
                rcpt = receipts.wsSaveData(true);
                due = receipts.wsGetDueAmount(sale, SaleProcsTests.Series("SINV"), false);
                again = listed(0);
                edited = listed(rcpt);
            });
            Assert.Equal("SINV1 180 due 180", before);
            Assert.Equal(80, due);
            Assert.Equal("SINV1 180 due 80", again);
            Assert.Equal("SINV1 180 due 180", edited);
        }
    }
}
