using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using VelveMex.DataSets;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// What a sale entry takes from earlier ones, through the screens on a new database behind the licence check: a sales
    /// invoice takes a saved order's and a saved challan's lines through its Clear Order and Clear Challan, a credit note
    /// takes its invoice's lines by the line's invoice number; and the due quantities those rest on.
    /// </summary>
    [Collection("SqlServer")]
    public class SaleProcsTests
    {
        /// <summary>
        /// xUnit hands in the fixture for the "SqlServer" collection, whose tests share it and do
        /// not run in parallel. It is used only to create and log into each test's new database.
        /// </summary>
        readonly SqlServerFixture sql;
        public SaleProcsTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// The shop: a new database logged into, the customer Ram Traders (its id), the product Tea (through its screen), 20 of
        /// it bought (lot 1, batch B1, sale rate 45), and the sales invoice series taking orders and challans, as its series
        /// master ticks them. Runs body with the main page open, closing the dialogs nobody answers.
        /// </summary>
        internal void InShop(Action<Dravevo.Base.frmMainPage, long> body)
        {
            // A WinForms timer ticks on the UI thread, also inside a modal dialog's own message
            // loop. It can therefore answer dialogs that would otherwise block the test.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Forms titled "Alert" are answered Yes and other modal forms are closed. The
                // product master and the Clear Challan dialog are left for the code that works
                // them. ToList copies the list first, because closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster) && !(f is Dravevo.Base.frmClearChallan)).ToList())
                    if (f.Text == "Alert") f.DialogResult = DialogResult.Yes; else f.Close();
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    // The database is created and logged into only after the main page is shown.
                    // The customer, the product and the purchase below all go into this new
                    // database.
                    PayrollScreenTests.NewDatabaseAndLogin(sql, "SaleP");
                    var customers = new wsTrekkerWinServices.wsCustomerService();
                    customers.wsGetUniqueData(0);
                    // The customer is one new row named both as customer and as party. The id
                    // returned by wsSaveData is what every body receives as customer.
                    var c = customers.dsParty.Transaction.NewRow();
                    c["Customer"] = c["Party"] = "Ram Traders"; c["Status"] = 'A';
                    customers.dsParty.Transaction.Rows.Add(c);
                    long customer = customers.wsSaveData();
                    MastersScreenTests.EnterProduct(main).Close();
                    // This purchase is the stock the sales below draw on. It is 20 at Entry's
                    // purchase rate of 40, so its net amount is 800.
                    Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, 20, 'I', 0);
                    var series = new wsTrekkerWinServices.wsTransactionSeries();
                    // The series is loaded by the id that Series gives. The two flags below are
                    // therefore set on the same first SINV series that Entry and InvoiceTaking
                    // use.
                    series.wsGetUniqueData(Series("SINV"));
                    series.dsTranSeries.Tables[0].Rows[0]["AllowOrder"] = series.dsTranSeries.Tables[0].Rows[0]["AllowChallan"] = true;
                    series.wsSaveData();
                    // The finally stops and disposes the dialog timer even when body throws, so no
                    // later test has its forms closed by it.
                    body(main, customer);
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Returns the PKSeriesID of the first row of the alias's series list. An alias with no
        /// series throws at Rows[0]. An alias with several, such as SINV with its CS series, always
        /// gives the first.
        /// </summary>
        internal static long Series(string alias)
        {
            return Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
        }

        /// <summary>
        /// An entry of one line of Tea (batch B1, rate 45) for the party through its screen's service, as the screen fills it (posting in
        /// accounts as its series does); its id.
        /// </summary>
        internal static long Entry(wsTrekkerWinServices.wsTran ws, string alias, long party, decimal qty, char stockFlag, long lot)
        {
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            // The header's party name stays the same whatever party id is passed. RefNo is the
            // alias after "R-", so a sales invoice gets "R-SINV".
            h.FKSeriesID = Series(alias); h.EntryDate = DateTime.Now; h.FKPartyID = party; h.Party = "Ram Traders"; h.RefNo = "R-" + alias; h.FKLocationID = 1;
            // PostInAc is read from the same first series row that Series picks, so the entry
            // posts in accounts exactly when that series is set to.
            h.PostInAc = Convert.ToBoolean(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PostInAc"]);
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            // PINV lines are priced at 40 and every other alias at 45, while SaleRate stays 45.
            // The rate of 45 expected on taken lines comes from here.
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = alias == "PINV" ? 40 : 45; d.SaleRate = 45;
            // Callers pass stock flag and lot as follows: 'I' with lot 0 for the purchase, 'N'
            // with lot 0 for orders, and 'O' with lot 1 for challans and invoices.
            d.Qty = d.TotalQty = qty; d.StockFlag = stockFlag; d.FKLocationID = 1; d.FKLotID = lot;
            ws.dsInvoice.Detail.AddRow(d);
            // Totals are only qty × rate, with no tax or discount. For example, 4 sold at 45 gives
            // 180, the due amount the receipt test starts from.
            h.NetAmt = h.TotalAmt = qty * d.Rate;
            // The returned id is what the tests compare with the FK columns of lines that take
            // from this entry.
            return ws.wsSaveData(true);
        }

        /// <summary>
        /// A new sales invoice for the customer, its lines taken through the ribbon button's dialog (Clear Order or Clear
        /// Challan: each listed line ticked, Ok), saved (Alt+S); gives back its lines as saved.
        /// </summary>
        static DataTable InvoiceTaking(Dravevo.Base.frmMainPage main, long customer, Func<Dravevo.Sale.SalesInvoice, ZenroLor.BrironexRibbonButton> button, out int listed)
        {
            // The screen is opened by the transaction's enum number as a string. DoEvents lets it
            // appear, and Single then throws unless exactly one sales invoice is open.
            main.FormInfo(((int)General.Transactions.SalesInvoice).ToString());
            Application.DoEvents();
            var invoice = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().Single();
            // Focusing the party box before setting it, and the grid after, follows the steps a
            // user takes to choose the customer and move on to the lines.
            invoice.ucHeader.cboParty.Focus();
            invoice.ucHeader.cboParty.SelectedValue = customer;
            invoice.ucDetail.dgInvDtl.Focus();
            Application.DoEvents();
            // seen stays -1 if no dialog opens, which fails the tests' check that one line was
            // listed.
            int seen = -1;
            var pick = new Timer { Interval = 100 };
            pick.Tick += (s, e) =>
            {
                // The timer polls until the dialog is open. It then stops itself first, so it acts
                // once even if more ticks arrive while the dialog closes.
                var dialog = Application.OpenForms.OfType<Dravevo.Base.frmClearChallan>().FirstOrDefault();
                if (dialog == null) return;
                pick.Stop();
                // The count is taken before ticking, so listed reports how many pending lines were
                // offered, not how many were taken.
                seen = dialog.dsList.InvList.Count;
                // Every listed line is ticked through its Status column. The private Ok button is
                // then reached by reflection and clicked.
                foreach (DataRow r in dialog.dsList.InvList.Rows) r["Status"] = true;
                ((Button)typeof(Dravevo.Base.frmClearChallan).GetField("btnOk", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
            };
            pick.Start();
            // The click opens the dialog inside its handler, and the pick timer ticks in that
            // dialog's loop. By the time PerformClick returns, the lines have been taken.
            button(invoice).PerformClick();
            pick.Dispose();
            listed = seen;
            invoice.SetKeyDown(Keys.Alt | Keys.S);
            var ws = new wsTrekkerWinServices.wsSalesInvoice();
            // The newest SINV entry is taken as the last row of the id list. With none saved, id 0
            // is loaded.
            var saved = ws.wsGetIDList(new[] { "TranAlias" }, new object[] { "SINV" }).Tables[0].Rows.Cast<DataRow>().LastOrDefault();
            ws.wsGetData(Series("SINV"), saved == null ? 0 : Convert.ToInt64(saved["ID"]));
            invoice.Close();
            // The lines come from the saved invoice reloaded by a new service, not from the
            // screen, so they show what was stored.
            return ws.dsInvoice.Detail;
        }

        [Fact]
        public void A_sales_invoice_takes_a_saved_orders_line_through_its_Clear_Order_and_the_order_is_then_pending_no_more()
        {
            long order = 0; int listed = -1, after = -1; DataTable lines = null;
            InShop((main, customer) =>
            {
                // The order is 5 Tea with stock flag 'N' and lot 0. Yet the invoice line taken
                // from it is expected below with lot 1.
                order = Entry(new wsTrekkerWinServices.wsSalesOrder(), "SORD", customer, 5, 'N', 0);
                lines = InvoiceTaking(main, customer, i => i.rbtnClearOrder, out listed);
                var list = new dsInvoiceList();
                // After the save, the customer's pending orders are listed afresh. The fully taken
                // order no longer appears, so the count goes from 1 to 0.
                new wsTrekkerWinServices.wsSalesInvoice().wsGetOrder(list, customer, 1);
                after = list.InvList.Count;
            });
            Assert.Equal(1, listed);
            var line = (drDetail)lines.Rows.Cast<DataRow>().Single();
            Assert.Equal(order + " 1 5 45 1", line.FKOrderID + " " + line.OrderSrNo + " " + line.Qty.ToString("0") + " " + line.Rate.ToString("0") + " " + line.FKLotID);
            Assert.Equal(0, after);
        }

        [Fact]
        public void A_sales_invoice_takes_a_saved_challans_line_through_its_Clear_Challan_and_the_challan_is_then_pending_no_more()
        {
            long challan = 0; int listed = -1, after = -1; DataTable lines = null;
            InShop((main, customer) =>
            {
                challan = Entry(new wsTrekkerWinServices.wsSalesChallan(), "SPSL", customer, 3, 'O', 1);
                lines = InvoiceTaking(main, customer, i => i.rbtnClearChallan, out listed);
                var list = new dsInvoiceList();
                // The customer's pending challans are listed again after the invoice is saved. The
                // fully invoiced challan leaves none.
                new wsTrekkerWinServices.wsSalesInvoice().wsGetChallan(list, customer, false);
                after = list.InvList.Count;
            });
            Assert.Equal(1, listed);
            var line = (drDetail)lines.Rows.Cast<DataRow>().Single();
            Assert.Equal(challan + " 1 3 45 1", line.FKChallanID + " " + line.ChallanSrNo + " " + line.Qty.ToString("0") + " " + line.Rate.ToString("0") + " " + line.FKLotID);
            Assert.Equal(0, after);
        }

        [Fact]
        public void A_sales_credit_note_takes_its_invoices_line_by_the_lines_invoice_number()
        {
            long sale = 0; string listed = null; drDetail line = null;
            InShop((main, customer) =>
            {
                sale = Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", customer, 4, 'O', 1);
                main.FormInfo(((int)General.Transactions.SalesCreditNote).ToString());
                Application.DoEvents();
                var note = Application.OpenForms.OfType<Dravevo.Sale.SalesCreditNote>().Single();
                note.ucHeader.cboParty.Focus();
                note.ucHeader.cboParty.SelectedValue = customer;
                var grid = (DataGridView)note.ucDetail.dgInvDtl;
                Action<string> edit = column =>
                {
                    grid.Focus();
                    // The cell is found by its bound column name in row 0, not by position.
                    // BeginEdit(true) starts editing with the cell's text selected.
                    grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(x => x.DataPropertyName == column).Index, 0];
                    Application.DoEvents();
                    grid.BeginEdit(true);
                };
                Action<DataGridView> pick = (list) =>
                {
                    // The product list takes its second row and any other list its first, using
                    // the first visible cell of that row. Enter is raised through the protected
                    // OnKeyDown by reflection.
                    list.CurrentCell = list.Rows[list == (DataGridView)note.ucDetail.ddProductList ? 1 : 0].Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new KeyEventArgs(Keys.Enter) });
                };
                edit("NameToDisplay");
                pick(note.ucDetail.ddProductList);
                edit("InvoiceNo");
                var invoices = (DataGridView)note.ucDetail.ddInvoice;
                // Each listed invoice is written as its number and due quantity, so the one
                // invoice of 4 gives "SINV1 4".
                listed = string.Join(", ", note.objwsBase.dsInvoiceList.InvList.Rows.Cast<DataRow>().Select(r => r["InvoiceNo"] + " " + Convert.ToDecimal(r["DueQty"]).ToString("0")));
                pick(invoices);
                note.SetKeyDown(Keys.Alt | Keys.S);
                var ws = new wsTrekkerWinServices.wsSalesCreditNote();
                var saved = ws.wsGetIDList(new[] { "TranAlias" }, new object[] { "SCRN" }).Tables[0].Rows.Cast<DataRow>().LastOrDefault();
                ws.wsGetData(Series("SCRN"), saved == null ? 0 : Convert.ToInt64(saved["ID"]));
                // SingleOrDefault leaves line null when nothing was saved, which Assert.NotNull
                // reports. It throws if the note holds more than one line.
                line = ws.dsInvoice.Detail.Rows.Cast<drDetail>().SingleOrDefault();
                note.Close();
            });
            Assert.Equal("SINV1 4", listed);
            Assert.NotNull(line);
            Assert.Equal(sale + " 1 4 45 I", line.FKInvoiceID + " " + line.InvoiceSrNo + " " + line.Qty.ToString("0") + " " + line.Rate.ToString("0") + " " + line.StockFlag);
        }

        /// <summary>A line of a new entry of the alias, as a screen's service holds it while it is entered, naming line 1 of an earlier entry as kind.</summary>
        static drDetail Taking(wsTrekkerWinServices.wsTran ws, string alias, string kind, long source, string sourceAlias, decimal qty)
        {
            // Nothing is saved here. The header gets party 1 with no party name or totals, and the
            // caller either saves the line or only checks it.
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Series(alias); h.EntryDate = DateTime.Now; h.FKPartyID = 1; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = 45; d.FKLotID = 1; d.FKLocationID = 1;
            // A line taken from a challan gets flag 'N' and any other kind gets 'I'. The reposting
            // test changes this to 'O' afterwards.
            d.Qty = d.TotalQty = qty; d.StockFlag = kind == "Challan" ? 'N' : 'I';
            // Column names are built from kind. "Challan" fills FKChallanID, FKChallanSrID and
            // ChallanSrNo, and "Invoice" and "Order" fill their own three alike.
            d["FK" + kind + "ID"] = source; d["FK" + kind + "SrID"] = Series(sourceAlias); d[kind + "SrNo"] = 1L;
            ws.dsInvoice.Detail.AddRow(d);
            return d;
        }

        [Fact]
        public void A_challans_line_gives_an_invoice_no_more_than_it_is_still_due_and_an_invoices_line_takes_back_no_more_than_it_sold()
        {
            // Each flag starts opposite to what is asserted, so a body that stops early fails the
            // test.
            bool challanMore = true, challanDue = false, returnMore = true, returnDue = false;
            InShop((main, customer) =>
            {
                long challan = Entry(new wsTrekkerWinServices.wsSalesChallan(), "SPSL", customer, 3, 'O', 1);
                var invoice = new wsTrekkerWinServices.wsSalesInvoice();
                // The saved first invoice takes 2 of the challan's 3, leaving 1 due on its line.
                Taking(invoice, "SINV", "Challan", challan, "SPSL", 2);
                invoice.wsSaveData(true);
                // Of the challan's 3, the invoice took 2: a second invoice's line of it may take 1, not 2 (checked as the line is left).
                var second = new wsTrekkerWinServices.wsSalesInvoice();
                // Both checks use lines of one unsaved second invoice. A line of 2 exceeds the 1
                // still due and returns false, while 1 fits and returns true.
                challanMore = second.wsCheckDetail(Taking(second, "SINV", "Challan", challan, "SPSL", 2), true, false);
                challanDue = second.wsCheckDetail(Taking(second, "SINV", "Challan", challan, "SPSL", 1), true, false);
                // Of an invoice's 4, a credit note took back 3: another may take back 1, not 2 (checked as it is saved).
                long sale = Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", customer, 4, 'O', 1);
                var note = new wsTrekkerWinServices.wsSalesCreditNote();
                // The saved first note takes back 3 of the invoice's 4. A further 2 then fails and
                // 1 passes.
                Taking(note, "SCRN", "Invoice", sale, "SINV", 3);
                note.wsSaveData(true);
                var other = new wsTrekkerWinServices.wsSalesCreditNote();
                returnMore = other.wsCheckDetail(Taking(other, "SCRN", "Invoice", sale, "SINV", 2), false, true);
                returnDue = other.wsCheckDetail(Taking(other, "SCRN", "Invoice", sale, "SINV", 1), false, true);
            });
            Assert.False(challanMore);
            Assert.True(challanDue);
            Assert.False(returnMore);
            Assert.True(returnDue);
        }

        [Fact]
        public void The_orders_and_the_challans_of_a_customer_are_converted_into_invoices_of_their_lines_still_due()
        {
            int ordersBefore = -1, ordersAfter = -1, challansBefore = -1, challansAfter = -1; bool converted = false; string lines = null; long order = 0, challan = 0;
            InShop((main, customer) =>
            {
                order = Entry(new wsTrekkerWinServices.wsSalesOrder(), "SORD", customer, 5, 'N', 0);
                challan = Entry(new wsTrekkerWinServices.wsSalesChallan(), "SPSL", customer, 3, 'O', 1);
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                // Sales order to invoice (Utilities.frmSalesOrdToInv): the customer's orders listed, one ticked, converted.
                var orders = ws.wsSalesOrdNoGet(customer).Tables[0];
                ordersBefore = orders.Rows.Count;
                // The order is named by its id and its series id, each padded with spaces to 20
                // characters around a colon. For example, id 12 gives "12", 18 spaces, ":", then
                // the series id padded the same way.
                converted = ws.wsConvertSalesOrdToInv(order.ToString().PadRight(20, ' ') + ":" + Series("SORD").ToString().PadRight(20, ' '), Series("SINV"), DateTime.Now, customer, false, 0, "Distribution Invoice", "", "", "", "", "");
                ordersAfter = ws.wsSalesOrdNoGet(customer).Tables[0].Rows.Count;
                // Challans to invoice (Sale.frmConvertChallanToInvoice): the challans of the period listed, one ticked, converted.
                var challans = ws.wsGetChallanList(DateTime.Now.AddDays(-1), DateTime.Now, null, Series("SINV")).Tables[0];
                challansBefore = challans.Rows.Count;
                // The challan key is padded the same way but has no colon. No SINV series id is
                // among these arguments.
                ws.wsConvertChallanList(challan.ToString().PadRight(20, ' ') + Series("SPSL").ToString().PadRight(20, ' '), "", DateTime.Now, 1, 0);
                challansAfter = ws.wsGetChallanList(DateTime.Now.AddDays(-1), DateTime.Now, null, Series("SINV")).Tables[0].Rows.Count;
                // string.Join walks the list and reloads each SINV entry in turn, describing only
                // its first line. The line is named by order when FKOrderID is above 0, and by
                // challan otherwise.
                lines = string.Join(", ", ws.wsGetIDList(new[] { "TranAlias" }, new object[] { "SINV" }).Tables[0].Rows.Cast<DataRow>().Select(r =>
                {
                    ws.wsGetData(Convert.ToInt64(r["FKSeriesID"]), Convert.ToInt64(r["ID"]));
                    var d = ws.dsInvoice.Detail[0];
                    return r["InvoiceNo"] + " " + (d.FKOrderID > 0 ? "order " + d.FKOrderID : "challan " + d.FKChallanID) + " " + d.Qty.ToString("0") + " lot " + d.FKLotID;
                }));
            });
            Assert.Equal(1, ordersBefore);
            Assert.True(converted);
            Assert.Equal(0, ordersAfter);
            Assert.Equal(1, challansBefore);
            Assert.Equal(0, challansAfter);
            Assert.Equal("SINV1 order " + order + " 5 lot 1, SINV2 challan " + challan + " 3 lot 1", lines);
        }

        [Fact]
        public void A_receipt_on_account_is_an_advance_until_the_auto_adjustment_settles_the_customers_invoice_with_it()
        {
            int advances = -1, advancesAfter = -1; decimal dueBefore = -1, dueAfter = -1; bool adjusted = false;
            InShop((main, customer) =>
            {
                var sales = new wsTrekkerWinServices.wsSalesInvoice();
                // The invoice is 4 Tea at 45, so 180 is due before any receipt.
                long sale = Entry(sales, "SINV", customer, 4, 'O', 1);
                sales.wsGetData(Series("SINV"), sale);
                var receipts = new wsTrekkerWinServices.wsReceipts();
                receipts.wsGetData(0, 0);
                var h = receipts.dsInvoice.Transaction.GetNewRow();
                // This is a receipt of 100 from the customer against no invoice and not posted in
                // accounts. Once adjusted, 180 − 100 leaves 80 due.
                h.FKSeriesID = Series("RCPT"); h.EntryDate = DateTime.Now; h.FKPartyID = customer; h.FKLocationID = 1; h.PostInAc = false; h.CashAmt = h.TotalAmt = 100;
                receipts.dsInvoice.Transaction.AddRow(h);
                receipts.wsSaveData(true);
                // Read after the receipt is saved but before adjustment, the due is still the full
                // 180.
                dueBefore = receipts.wsGetDueAmount(sale, Series("SINV"), false);
                // The invoice's payment details list the customer's advances (Base.frmPaymentDetails).
                sales.wsGetAdvanceDtl(0, customer, false);
                advances = sales.dsInvoice.AdvanceAdjList.Count;
                // Auto adjust (Receivable.frmAutoAdjust), as on today.
                adjusted = receipts.wsAdjustRecieptDtl(DateTime.Now, 0, "", customer);
                dueAfter = receipts.wsGetDueAmount(sale, Series("SINV"), false);
                sales.wsGetAdvanceDtl(0, customer, false);
                advancesAfter = sales.dsInvoice.AdvanceAdjList.Count;
            });
            Assert.Equal(1, advances);
            Assert.True(adjusted);
            Assert.Equal(0, advancesAfter);
            Assert.Equal("180 80", dueBefore.ToString("0") + " " + dueAfter.ToString("0"));
        }

        [Fact]
        public void A_counter_sale_of_the_day_ticked_in_Create_Invoice_becomes_a_sales_invoice()
        {
            int sales = -1, left = -1; string invoice = null;
            InShop((main, customer) =>
            {
                var counter = new wsTrekkerWinServices.wsSalesInvoice();
                // The counter-sale series is the one named CS among the SINV series. First throws
                // if there is none, and Series("SINV") would give the first series instead.
                long cs = Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList("SINV", "0", DBNull.Value, 0, 'B', "").Tables[0].Rows.Cast<DataRow>().First(r => r["Series"].ToString() == "CS")["PKSeriesID"]);
                // Two counter sales are saved, of 2 and 1. The listing below expects both.
                foreach (var q in new[] { 2m, 1m })
                {
                    counter.wsGetData(0, 0);
                    var h = counter.dsInvoice.Transaction.GetNewRow();
                    h.FKSeriesID = cs; h.EntryDate = DateTime.Now; h.FKPartyID = customer; h.FKLocationID = 1; h.PostInAc = false;
                    counter.dsInvoice.Transaction.AddRow(h);
                    var d = counter.dsInvoice.Detail.GetNewRow();
                    d.FKSeriesID = cs; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Rate = 45; d.Qty = d.TotalQty = q; d.StockFlag = 'O'; d.FKLocationID = 1; d.FKLotID = 1;
                    counter.dsInvoice.Detail.AddRow(d);
                    counter.wsSaveData(true);
                }
                // Counter Sales' Create Invoice (Sale.frmCreateInvoice): the day's sales listed, the first ticked.
                var ws = new wsTrekkerWinServices.wsSalesInvoice();
                var ds = new dsPurchase();
                ws.wsGetCounterSalesTrnDtl(ds, DateTime.Now.Date, cs);
                sales = ds.Transaction.Count;
                // Only the first listed sale is ticked. The later listing leaves 1, and the
                // invoice made from it is expected with qty 2.
                ds.Transaction.Rows[0]["Select"] = true;
                ws.wsCounterSalesToInv(ds, Series("SINV"), DateTime.Now.Date, 1, cs);
                ws.wsGetCounterSalesTrnDtl(ds, DateTime.Now.Date, cs);
                left = ds.Transaction.Count;
                // Counter sales share the SINV alias, so the invoice made is picked by the SINV
                // series id. Single throws unless exactly one entry has it.
                var made = ws.wsGetIDList(new[] { "TranAlias" }, new object[] { "SINV" }).Tables[0].Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["FKSeriesID"]) == Series("SINV"));
                ws.wsGetData(Series("SINV"), Convert.ToInt64(made["ID"]));
                invoice = made["InvoiceNo"] + " " + ws.dsInvoice.Detail[0].Qty.ToString("0");
            });
            Assert.Equal(2, sales);
            Assert.Equal(1, left);
            Assert.Equal("SINV1 2", invoice);
        }

        [Fact]
        public void The_system_maintenances_reposting_of_sales_orders_keeps_each_order_lines_due_quantity()
        {
            bool reposted = false; decimal due = -1;
            InShop((main, customer) =>
            {
                long order = Entry(new wsTrekkerWinServices.wsSalesOrder(), "SORD", customer, 5, 'N', 0);
                var invoice = new wsTrekkerWinServices.wsSalesInvoice();
                // The invoice takes 2 of the order's 5. Its flag is changed from Taking's 'I' to
                // 'O' before saving.
                var line = Taking(invoice, "SINV", "Order", order, "SORD", 2);
                line.StockFlag = 'O';
                invoice.wsSaveData(true);
                // Reposting covers the last day up to now. The order line's due must stay 5 − 2 =
                // 3 afterwards.
                reposted = new wsTrekkerWinServices.wsTranIntegiety().wsRePostSalesOrder(DateTime.Now.AddDays(-1), DateTime.Now);
                var orders = new wsTrekkerWinServices.wsSalesOrder();
                orders.wsGetData(Series("SORD"), order);
                due = Convert.ToDecimal(orders.dsInvoice.Detail.Rows[0]["DueQty"]);
            });
            Assert.True(reposted);
            Assert.Equal(3m, due);
        }

        /// <summary>
        /// A free-product promotion of 2 for each whole 5 bought gives 4 for 13 bought: the part slab earns none.
        /// </summary>
        [Fact]
        public void A_free_product_promotion_counts_whole_slabs_only()
        {
            // Runs without InShop or its dialog timer. The invoice, its two lines and the
            // promotion exist only in the service's dataset.
            PayrollScreenTests.NewDatabaseAndLogin(sql, "Promo");
            var ws = new wsTrekkerWinServices.wsTran("SINV");
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.EntryDate = DateTime.Now; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var line = ws.dsInvoice.Detail.GetNewRow();
            line.FKProdID = 1; line.FKLotID = 1; line.Qty = line.TotQty = 13;
            ws.dsInvoice.Detail.AddRow(line);
            var free = ws.dsInvoice.Detail.GetNewRow();
            // The free line is product 2 linked to product 1, the product the promotion is on. Its
            // FreeQty is what is checked.
            free.FKProdID = 2; free.FKLinkedProdID = 1;
            ws.dsInvoice.Detail.AddRow(free);
            var p = ws.dsInvoice.Promotions.GetNewRow();
            p.Promotion = "Free Product"; p.PromotionApplyOn = 'P'; p.FKProdID = 1; p.FKLotID = 1; p.PromotionUnit = '1';
            // Each slab of 5 earns 2 of product 2, so 13 gives two whole slabs and 2 × 2 = 4. A
            // proportional 13 × 2 / 5 = 5.2 would round to 5 instead.
            p.PromotionApplyQty = 5; p.PromotionQty = 2; p.FKPromotionProdID = 2;
            ws.dsInvoice.Promotions.AddRow(p);

            // Errors logged during the call are collected as text. The assertion shows them and
            // passes only when there are none.
            string errors = DeployDatabaseTests.ErrorsLogged(() => ws.objblTran.blApplyProductPromotion(line, true));
            Assert.True(errors == "", errors);
            Assert.Equal(4m, free.FreeQty);
        }
    }
}
