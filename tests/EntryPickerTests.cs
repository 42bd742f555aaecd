/*
 * Checks the lists of pending items that entry screens and their pickers fetch, and checks that
 * each item leaves its list once a later entry takes it. Each fact runs inside InShop, which sets
 * up the shop and a timer that closes stray modal dialogs. The fact's body then saves entries
 * through the program's services with Entry or ByCheque. It opens a screen through the main page's
 * FormInfo and reads the list before and after the step that should use up the pending item.
 * Values are captured in locals and asserted only after InShop returns and the main page is
 * disposed.
 */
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
    /// The rows an entry form or its picker fetches of what is still pending, through the screens on a new database behind the
    /// licence check: a party's returns still to be cleared (a credit note's Clear Return) or replaced (a replacement note's return grid),
    /// the job works still to be received (Job Work Issue's picker), the post-dated cheques still to post (PDC Posting) or deposit,
    /// the cash taken since login (the counter's opening after a session left open).
    /// </summary>
    [Collection("SqlServer")]
    public class EntryPickerTests
    {
        /// <summary>
        /// The fixture of the SqlServer collection: xUnit shares it with every class in that
        /// collection and never runs their tests in parallel. InShop hands it to the database
        /// setup.
        /// </summary>
        readonly SqlServerFixture sql;
        public EntryPickerTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// A new database logged into, the customer Ram Traders (its id), the product Tea (through its screen) and 20 of it bought
        /// (lot 1). Runs body with the main page open, closing the dialogs nobody answers (the pickers' are the body's).
        /// </summary>
        void InShop(Action<Dravevo.Base.frmMainPage, long> body)
        {
            // A WinForms timer fires only while a message loop runs, such as a modal dialog's loop
            // or DoEvents. Every 100 ms it answers a dialog titled Alert with Yes and closes any
            // other modal form. It skips the product screen, which EnterProduct drives, and the
            // clear-challan picker, which the credit note fact answers with its own timer.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form changes Application.OpenForms
                // while the loop walks it.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster) && !(f is Dravevo.Base.frmClearChallan)).ToList())
                    if (f.Text == "Alert") f.DialogResult = DialogResult.Yes; else f.Close();
            };
            timer.Start();
            // The finally block stops and disposes the timer even when the body or the setup
            // throws, so it cannot keep closing forms in later facts.
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    // The main page is shown first; the new database and the login come after it.
                    PayrollScreenTests.NewDatabaseAndLogin(sql, "Pick");
                    var customers = new wsTrekkerWinServices.wsCustomerService();
                    // Loading with id 0 gives an empty party set for the new row; wsSaveData
                    // returns the saved customer's id.
                    customers.wsGetUniqueData(0);
                    var c = customers.dsParty.Transaction.NewRow();
                    c["Customer"] = c["Party"] = "Ram Traders"; c["Status"] = 'A';
                    customers.dsParty.Transaction.Rows.Add(c);
                    long customer = customers.wsSaveData();
                    MastersScreenTests.EnterProduct(main).Close();
                    // The stock the later lines take from lot 1: 20 Tea bought at 40 (the PINV
                    // rate), stock flag 'I', lot 0.
                    Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, 20, 'I', 0);
                    body(main, customer);
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Takes PKSeriesID from the first row of the alias's series list; with no row, Rows[0]
        /// throws.
        /// </summary>
        static long Series(string alias)
        {
            return Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
        }

        /// <summary>An entry of one line of Tea (rate 45) for the party through its screen's service, as the screen fills it (its user), paid in cash or not; its id.</summary>
        static long Entry(wsTrekkerWinServices.wsTran ws, string alias, long party, decimal qty, char stockFlag, long lot, long returnType = 0, bool cash = false)
        {
            // Loading id 0 gives empty header and detail tables; the new header and its single
            // line are filled as the screen fills them.
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Series(alias); h.EntryDate = DateTime.Now; h.FKPartyID = party; h.Party = "Ram Traders"; h.PostInAc = false; h.FKLocationID = 1;
            ws.dsInvoice.Transaction.AddRow(h);
            var d = ws.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = alias == "PINV" ? 40 : 45; d.SaleRate = 45;
            d.Qty = d.TotalQty = qty; d.StockFlag = stockFlag; d.FKLocationID = 1; d.FKLotID = lot; d.FKReturnTypeID = returnType;
            ws.dsInvoice.Detail.AddRow(d);
            // Net and total are qty × rate, e.g. 2 × 45 = 90. The user id is stamped here, as the
            // entry screens stamp it.
            h.NetAmt = h.TotalAmt = qty * d.Rate; h.FKUserID = General.gblstrUserID;
            // A cash entry puts the whole net into CashAmt; the counter fact counts this amount.
            if (cash) { h.Cash = true; h.CashAmt = h.NetAmt; }
            return ws.wsSaveData(true);
        }

        [Fact]
        public void A_sales_credit_note_clears_a_saved_return_through_its_Clear_Return_and_the_return_is_then_pending_no_more()
        {
            // The -1 and null starting values make the asserts fail if the body never reaches the
            // lines that set them.
            long ret = 0; int listed = -1, after = -1; drDetail line = null;
            InShop((main, customer) =>
            {
                // The return to be cleared: 2 damaged Tea from lot 1. Its id is kept to match the
                // credit note's line against it.
                ret = Entry(new wsTrekkerWinServices.wsTran("SRTN"), "SRTN", customer, 2, 'I', 1, General.gblstrDamagedID);
                // A Replacement line is goods given (the notes' ReplAmt), no return to clear.
                Entry(new wsTrekkerWinServices.wsTran("SRTN"), "SRTN", customer, 1, 'I', 1, General.gblstrReplID);
                // FormInfo opens the credit note screen by its transaction number; DoEvents lets
                // it show before it is looked up.
                main.FormInfo(((int)General.Transactions.SalesCreditNote).ToString());
                Application.DoEvents();
                var note = Application.OpenForms.OfType<Dravevo.Sale.SalesCreditNote>().Single();
                // The party is set with its combo focused, then the grid is focused, in the order
                // a user would go.
                note.ucHeader.cboParty.Focus();
                note.ucHeader.cboParty.SelectedValue = customer;
                note.ucDetail.dgInvDtl.Focus();
                Application.DoEvents();
                // Clicking Clear Return shows the picker modally and blocks until it closes. This
                // timer therefore runs inside the picker's loop: it waits for the picker, stops
                // itself so it acts only once, counts the rows, ticks every Status and clicks the
                // private OK button through reflection.
                var pick = new Timer { Interval = 100 };
                pick.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<Dravevo.Base.frmClearChallan>().FirstOrDefault();
                    if (dialog == null) return;
                    pick.Stop();
                    listed = dialog.dsList.InvList.Count;
                    foreach (DataRow r in dialog.dsList.InvList.Rows) r["Status"] = true;
                    ((Button)typeof(Dravevo.Base.frmClearChallan).GetField("btnOk", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                };
                pick.Start();
                note.rbtnClearChallan.PerformClick();
                // Disposed only after PerformClick returns, which happens once the picker has
                // closed.
                pick.Dispose();
                note.SetKeyDown(Keys.Alt | Keys.S);
                var ws = new wsTrekkerWinServices.wsSalesCreditNote();
                // Takes the last SCRN id row. With none, id 0 loads an empty note, line stays null
                // and Assert.NotNull fails.
                var saved = ws.wsGetIDList(new[] { "TranAlias" }, new object[] { "SCRN" }).Tables[0].Rows.Cast<DataRow>().LastOrDefault();
                ws.wsGetData(Series("SCRN"), saved == null ? 0 : Convert.ToInt64(saved["ID"]));
                // SingleOrDefault expects at most one detail line and throws if the note holds
                // more.
                line = ws.dsInvoice.Detail.Rows.Cast<drDetail>().SingleOrDefault();
                note.Close();
                var list = new dsInvoiceList();
                // The same list the picker fetched, asked again after the save; the cleared return
                // should no longer be in it.
                new wsTrekkerWinServices.wsSalesCreditNote().wsGetReturn(list, customer, false);
                after = list.InvList.Count;
            });
            // Only the damaged return is listed: the Replacement-type line counts as goods given,
            // not as a return.
            Assert.Equal(1, listed);
            Assert.NotNull(line);
            Assert.Equal(ret + " 1 2", line.FKChallanID + " " + line.ChallanSrNo + " " + line.Qty.ToString("0"));
            Assert.Equal(0, after);
        }
        [Fact]
        public void A_sales_replacement_note_lists_a_return_to_be_replaced_in_its_return_grid_and_once_replaced_no_more()
        {
            long ret = 0, ret2 = 0; int listed = -1, after = -1; string taken = null, shown = null, saved = null;
            InShop((main, customer) =>
            {
                // A Replacement line is goods given (the notes' ReplAmt), no return to replace.
                Entry(new wsTrekkerWinServices.wsTran("SRTN"), "SRTN", customer, 2, 'I', 1, General.gblstrReplID);
                // The return to be replaced: 3 damaged Tea; the replacement-type entry before it
                // should not be listed.
                ret = Entry(new wsTrekkerWinServices.wsTran("SRTN"), "SRTN", customer, 3, 'I', 1, General.gblstrDamagedID);
                // This first note is built through the service alone; the screen is driven further
                // down.
                var ws = new wsTrekkerWinServices.wsSalesReplacement();
                ws.wsGetData(0, 0);
                var h = ws.dsInvoice.Transaction.GetNewRow();
                h.FKSeriesID = Series("SGRN"); h.EntryDate = DateTime.Now; h.FKPartyID = customer; h.Party = "Ram Traders"; h.FKLocationID = 1;
                ws.dsInvoice.Transaction.AddRow(h);
                // The return grid's drop-down (ucDetail.SetReturnDropDown), then a return number picked in it.
                ws.wsGetReturn(ws.dsReturnList, customer, true);
                listed = ws.dsReturnList.InvList.Count;
                var r = ws.dsInvoice.Return.GetNewRow();
                ws.dsInvoice.Return.AddRow(r);
                ws.wsSetReturnDetails(true, ws.dsReturnList.InvList[0].ReturnNo, r);
                taken = r.ID + " " + r.SrNo + " " + r.Qty.ToString("0");
                var d = ws.dsInvoice.Detail.GetNewRow();
                d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = 45;
                // 3 Tea given out ('O') from lot 1, matching the 3 returned.
                d.Qty = d.TotalQty = 3; d.StockFlag = 'O'; d.FKLocationID = 1; d.FKLotID = 1;
                ws.dsInvoice.Detail.AddRow(d);
                ws.wsSaveData(true);
                var list = new dsInvoiceList();
                // A fresh service asks again after the save, so the list does not come from the
                // data already loaded.
                new wsTrekkerWinServices.wsSalesReplacement().wsGetReturn(list, customer, true);
                after = list.InvList.Count;
                // Another return, of 1 damaged Tea, and the note through its screen (Sale.SalesReplNote, node 387): the return picked in
                // the Return Detail grid's Return No drop-down, 1 Tea picked in the Replacement Detail grid's product drop-down (Enter on
                // its row), the amounts shown as the lines are entered, and Save (Alt+S).
                ret2 = Entry(new wsTrekkerWinServices.wsTran("SRTN"), "SRTN", customer, 1, 'I', 1, General.gblstrDamagedID);
                main.FormInfo("387");
                Application.DoEvents();
                var f = Application.OpenForms.OfType<Dravevo.Sale.SalesReplNote>().Single();
                f.ucHeader.cboParty.Focus();
                f.ucHeader.cboParty.SelectedValue = customer;
                // The return grid is a private field, read through reflection.
                var returns = (Dravevo.User_Controls.ucDetail)typeof(Dravevo.Sale.SalesReplNote).GetField("ucReturn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // Drives one drop-down pick as a user would. It focuses the grid, moves to row 0
                // of the column, and opens the editor with BeginEdit. It then puts the drop-down
                // on the given row and calls its protected OnKeyDown with Enter through
                // reflection.
                Action<Dravevo.User_Controls.ucDetail, string, ZenroLor.BrironexDropDown, int> pick = (uc, column, dd, row) =>
                {
                    var grid = uc.dgInvDtl;
                    grid.Focus();
                    grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.IndexOf(column)];
                    grid.BeginEdit(true);
                    Application.DoEvents();
                    dd.Row = row;
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dd, new object[] { new KeyEventArgs(Keys.Enter) });
                    Application.DoEvents();
                };
                // Row 0 of the return list holds the one return still pending, the 1 Tea saved
                // just above.
                pick(returns, "ReturnNo", returns.ddReturn, 0);
                pick(f.ucDetail, "NameToDisplay", f.ucDetail.ddProductList, 1);
                // Both grids shown (their rows in sight), captioned, and the amounts under them.
                shown = string.Join(", ", new[] { returns, f.ucDetail }.Select(uc => uc.dgInvDtl.Caption + " " + uc.dgInvDtl.DisplayedRowCount(false)))
                    + "; " + f.Controls.Find("txtReturnAmt", true)[0].Text + " " + f.Controls.Find("txtReplamt", true)[0].Text;
                f.SetKeyDown(Keys.Alt | Keys.S);
                f.Close();
                var note = new wsTrekkerWinServices.wsSalesReplacement();
                // Takes the highest SGRN id, expected to be the note the screen just saved.
                var id = note.wsGetIDList(new[] { "TranAlias" }, new object[] { "SGRN" }).Tables[0].Rows.Cast<DataRow>().Select(x => Convert.ToInt64(x["ID"])).Max();
                note.wsGetData(Series("SGRN"), id);
                // The saved note reduced to one string: its return lines, its replacement lines
                // with rate, and the invoice total.
                saved = string.Join(", ", note.dsInvoice.Return.Rows.Cast<drDetail>().Select(x => "return " + x.ReturnNo + " " + x.ID + " " + x.NameToDisplay + " " + x.Qty.ToString("0")))
                    + "; " + string.Join(", ", note.dsInvoice.Detail.Rows.Cast<drDetail>().Select(x => "replacement " + x.NameToDisplay.Trim() + " " + x.Qty.ToString("0") + " at " + x.Rate.ToString("0")))
                    + "; " + note.dsInvoice.Transaction[0].InvTotalAmt.ToString("0");
            });
            Assert.Equal(1, listed);
            Assert.Equal(ret + " 1 3", taken);
            Assert.Equal(0, after);
            Assert.Equal("Return Detail 2, Replacement Detail 3; 45.00 45.00", shown);
            Assert.Equal("return SRTN3 " + ret2 + " Tea 1; replacement Tea 1 at 45; 45", saved);
        }
        [Fact]
        public void Job_Work_Issues_job_work_picker_lists_the_job_works_still_to_be_received_and_the_one_picked_is_the_issues()
        {
            long job = 0, done = 0; string listed = null; long picked = -1;
            InShop((main, customer) =>
            {
                // The job work to be received: 5 Tea, stock flag 'N', no lot.
                job = Entry(new wsTrekkerWinServices.wsJobWork(), "PJ_O", 7, 5, 'N', 0);
                var complete = new wsTrekkerWinServices.wsJobWork();
                // A second job work of 2 is saved, reloaded, marked received and saved again, so
                // the picker should leave it out.
                done = Entry(complete, "PJ_O", 7, 2, 'N', 0);
                complete.wsGetData(Series("PJ_O"), done);
                complete.dsInvoice.Transaction[0].IsReceived = true;
                complete.wsSaveData(true);
                main.FormInfo(((int)General.Transactions.IssueJobWork).ToString());
                Application.DoEvents();
                var issue = Application.OpenForms.OfType<Dravevo.Job_Work.JobWorkIssue>().Single();
                var jobs = issue.ucHeader.cboJobWork;
                // Each listed job as id, status and party; only the first is expected, with status
                // I.
                listed = string.Join(", ", jobs.dtList.Rows.Cast<DataRow>().Select(r => r["PKInvID"] + " " + r["JobStatus"] + " " + r["Party"]));
                jobs.Focus();
                // Selecting the job with its combo focused should fill the issue header's FKRcptID
                // with the job's id.
                jobs.SelectedValue = job;
                Application.DoEvents();
                picked = ((dsPurchase)issue.dsBase).Transaction[0].FKRcptID;
                issue.Close();
            });
            Assert.Equal(job + " I Ram Traders", listed);
            Assert.Equal(job, picked);
        }
        /// <summary>A payment (PYMT) or receipt (RCPT) of 500 by cheque 100200 dated today through its screen's service, the PDC ticked or not; its id.</summary>
        static long ByCheque(wsTrekkerWinServices.wsTran ws, string alias, long party, bool pdc)
        {
            // A header-only entry: no detail row, the whole 500 paid by cheque. ThroughBank
            // carries the PDC flag given.
            ws.wsGetData(0, 0);
            var h = ws.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = Series(alias); h.EntryDate = DateTime.Now; h.FKPartyID = party; h.Party = "Ram Traders"; h.FKLocationID = 1;
            h.Cheque = true; h.ChequeAmt = h.NetAmt = h.TotalAmt = 500; h.ChequeNo = "100200"; h.ChequeDate = DateTime.Today; h.ThroughBank = pdc;
            ws.dsInvoice.Transaction.AddRow(h);
            return ws.wsSaveData(false);
        }

        [Fact]
        public void PDC_Posting_lists_the_payments_by_post_dated_cheque_and_posts_the_one_verified()
        {
            long pdc = 0; int listed = -1, after = -1; bool stillPdc = true;
            InShop((main, customer) =>
            {
                // One PDC payment and one ordinary cheque payment; the posting screen should list
                // only the first.
                pdc = ByCheque(new wsTrekkerWinServices.wsPayment(), "PYMT", 7, true);
                ByCheque(new wsTrekkerWinServices.wsPayment(), "PYMT", 7, false);
                main.FormInfo("373");
                Application.DoEvents();
                var posting = Application.OpenForms.OfType<Dravevo.Purchase.frmPDCPosting>().Single();
                // The list is fetched by the report base's background worker: its table, once there.
                Func<DataSet, DataTable> fetched = was =>
                {
                    for (int i = 0; i < 600 && (posting.dsReport == was || posting.dsReport == null); i++) { System.Threading.Thread.Sleep(50); Application.DoEvents(); }
                    return posting.dsReport.Tables[0];
                };
                var list = fetched(null);
                listed = list.Rows.Count;
                // Ticks the one listed row and clicks the private Save button through reflection.
                list.Rows[0]["ThroughBank"] = true;
                ((ZenroLor.BrironexRibbonButton)typeof(Dravevo.Purchase.frmPDCPosting).GetField("btnSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(posting)).PerformClick();
                after = fetched(list.DataSet).Rows.Count;
                posting.Close();
                var pay = new wsTrekkerWinServices.wsPayment();
                pay.wsGetData(Series("PYMT"), pdc);
                // Reloads the payment: after posting, its ThroughBank is expected to be false.
                stillPdc = pay.dsInvoice.Transaction[0].ThroughBank;
            });
            Assert.Equal(1, listed);
            Assert.Equal(0, after);
            Assert.False(stillPdc);
        }
        [Fact]
        public void The_alerts_cheques_to_deposit_hold_a_post_dated_cheque_received_today_until_a_deposit_takes_it()
        {
            int before = -1, after = -1;
            InShop((main, customer) =>
            {
                long receipt = ByCheque(new wsTrekkerWinServices.wsReceipts(), "RCPT", customer, true);
                // As the main page's alert asks (AlertMsg: Cheques To Be Deposit); the alert itself stops earlier, at the goods expiring.
                Func<int> pending = () => new wsTrekkerWinServices.wsChequeDeposit().wsPDCDepositGetAll(DateTime.Today, DateTime.Today, true).Tables[0].Rows.Count;
                before = pending();
                var deposit = new wsTrekkerWinServices.wsChequeDeposit();
                deposit.wsGetData(0, 0);
                var h = deposit.dsInvoice.Transaction.GetNewRow();
                h.FKSeriesID = Series("CHDP"); h.EntryDate = DateTime.Now; h.FKLocationID = 1;
                deposit.dsInvoice.Transaction.AddRow(h);
                var d = deposit.dsInvoice.Detail.GetNewRow();
                d.ID = receipt; d.FKSeriesID = Series("RCPT"); d.SrNo = 1;
                deposit.dsInvoice.Detail.AddRow(d);
                deposit.wsSaveData(false);
                after = pending();
            });
            Assert.Equal(1, before);
            Assert.Equal(0, after);
        }
        [Fact]
        public void After_a_session_left_without_closing_the_counters_opening_takes_its_closing_balance_from_the_cash_taken_since_its_login()
        {
            string closing = null;
            InShop((main, customer) =>
            {
                // The counter opened with 500 at login (Counter Opening Balance: OK), its session then left without a log-off.
                var open = new Dravevo.Account.frmCounterOpBal();
                open.Show();
                PayrollScreenTests.Field<ZenroLor.BrironexTextBox>(open, "txtOpBal").Text = "500";
                PayrollScreenTests.Field<ZenroLor.BrironexButton>(open, "btnOK").PerformClick();
                // The user's cash sale of 450 and cash payment of 100, as the entry screens save them (their FKUserID).
                Entry(new wsTrekkerWinServices.wsTran("SINV"), "SINV", customer, 10, 'O', 1, 0, true);
                var pay = new wsTrekkerWinServices.wsPayment();
                pay.wsGetData(0, 0);
                var h = pay.dsInvoice.Transaction.GetNewRow();
                // Cash payment of 100, stamped with the same user, so it counts against the
                // counter.
                h.FKSeriesID = Series("PYMT"); h.EntryDate = DateTime.Now; h.FKPartyID = 7; h.FKLocationID = 1; h.FKUserID = General.gblstrUserID;
                h.Cash = true; h.CashAmt = h.NetAmt = h.TotalAmt = 100;
                pay.dsInvoice.Transaction.AddRow(h);
                pay.wsSaveData(false);
                // A second counter form should take the open session's closing balance: 500 + 450
                // − 100 = 850.
                var next = new Dravevo.Account.frmCounterOpBal();
                next.Show();
                closing = PayrollScreenTests.Field<ZenroLor.BrironexTextBox>(next, "txtClosingBal").Text;
                next.Close();
            });
            Assert.Equal(850m, decimal.Parse(closing));
        }
    }
}
