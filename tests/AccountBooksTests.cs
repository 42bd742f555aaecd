using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The account books of the SQL stand-in (stubs/SqlServer/ProcsBooks.cs) through the program's screens, on one shop whose
    /// groups, Cash and account defaults are the deployment's (DefaultData) and whose other accounts are made in those groups:
    /// opening balances (Cash 1000 Dr, State Bank 5000 Dr, Capital 6000 Cr), a credit sale of 450 to Ram Traders (the sales
    /// invoice's service, its voucher posted by the program's own posting code as its deployed series posts), a cash payment of
    /// 500 and a cheque payment of 300 for rent (the payment voucher screen). The trial balance, the ledger display, the bank
    /// reconciliation, System Maintenance's re-post and the recalculation of the accounts' balances read them; a cash sale
    /// posts to the deployed Cash.
    /// </summary>
    [Collection("SqlServer")]
    public class AccountBooksTests : IClassFixture<AccountBooksTests.Closer>
    {
        readonly SqlServerFixture sql;
        public AccountBooksTests(SqlServerFixture sql, Closer closer) { this.sql = sql; }

        /// <summary>Closes the shop's main page, with the screens it holds, as the class ends.</summary>
        public sealed class Closer : IDisposable { public void Dispose() { if (shop != null) shop.Main.Dispose(); shop = null; } }

        static readonly MethodInfo KeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
        // A receipt line's first row picks the party's invoice from its drop-down (Enter), as the user does.
        static ZenroLor.BrironexTrueDbGridNew PickInvoice(Dravevo.Base.frmBaseTransaction f)
        {
            var grid = ((Dravevo.User_Controls.ucReceiptDetail)f.ucDetail).dgInvDtl;
            grid.Focus();
            grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.IndexOf("SeriesNo")];
            grid.BeginEdit(true);
            Application.DoEvents();
            KeyDown.Invoke(typeof(Dravevo.User_Controls.ucReceiptDetail).GetField("ddInvoiceNo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f.ucDetail), new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
            return grid;
        }

        // A key the grid's editing box passes up to the grid, as Tab.
        static readonly MethodInfo DialogKey = typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);

        // The accounts by their keys: Cash the deployment's (system default AccCashInHand), the others the shop's own.
        static long Cash, Bank, Ram, Sales, Rent, Capital;

        class Shop { public Dravevo.Base.frmMainPage Main; public string Db, Errors; public long SaleSeries, SaleId; }
        static Shop shop;

        /// <summary>A master saved through its service, as its screen saves a new one; its key.</summary>
        internal static long Save(wsTrekkerWinServices.wsMaster ws, DataSet ds, params object[] values)
        {
            ws.wsGetUniqueData(0);
            DataRow r = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : ds.Tables[0].NewRow();
            for (int i = 0; i < values.Length; i += 2) r[(string)values[i]] = values[i + 1];
            if (r.RowState == DataRowState.Detached) ds.Tables[0].Rows.Add(r);
            return ws.wsSaveData();
        }

        /// <summary>Runs a statement on the program's database, its values as its parameters @p0, @p1, ...</summary>
        internal static void Exec(string query, params object[] values)
        {
            using (var c = new SqlConnection(GlobalConnection.GlobalConnectionString))
            {
                c.Open();
                var cmd = new SqlCommand(query, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The shop, made once for the class: a new database the program deploys, the admin logged in, the main page shown.</summary>
        Shop Open()
        {
            if (shop != null) { DeployDatabaseTests.PointProgramAt(sql, shop.Db); return shop; }
            var s = new Shop { Db = "Books" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            DeployDatabaseTests.PointProgramAt(sql, s.Db);
            s.Errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                FirstRunTests.Login();
                // The deployed groups and Cash, found by their names; the shop's accounts made in them through the ledger's
                // service (and the Capital Account group, which the deployment does not hold, through the group master's).
                var general = new wsTrekkerWinServices.wsGeneralService();
                Func<string, long> group = name => general.wsGetFKID("uspAccGrpGetID", "AccountGroup", name);
                Cash = general.wsGetFKID("uspAccountGetID", "Account", "Cash");
                var groups = new wsTrekkerWinServices.wsAccGroupService();
                long capital = Save(groups, groups.dsAccountGrp, "AccountGroup", "Capital Account", "AccountGroupMaster", 0L, "Type", 'B', "PrintDtl", true);
                var ledger = new wsTrekkerWinServices.wsLedgerAccount();
                Func<string, long, long> account = (name, grp) => Save(ledger, ledger.dsLedgerAccount, "Account", name, "FKAccGrpID", grp);
                Bank = account("State Bank", group("Bank Accounts"));
                Ram = account("Ram Traders", group("Sundry Debtors"));
                Sales = account("Sales", group("Sales Accounts"));
                Rent = account("Rent", group("Indirect Expenses"));
                Capital = account("Capital", capital);
                Exec("INSERT INTO tblAccount_Dtl (FKAccountID, FKLocationID, OpBal, OpCrDr) VALUES (@p0, 1, 1000, N'Dr')", Cash);
                Exec("INSERT INTO tblAccount_Dtl (FKAccountID, FKLocationID, OpBal, OpCrDr) VALUES (@p0, 1, 5000, N'Dr')", Bank);
                Exec("INSERT INTO tblAccount_Dtl (FKAccountID, FKLocationID, OpBal, OpCrDr) VALUES (@p0, 1, 6000, N'Cr')", Capital);
                Exec("INSERT INTO tblTax_Mas (Code, Rate, TaxRate, FKSPPostAccID, FKTPostAccID) VALUES (N'T0', N'0', 0, @p0, @p0)", Sales);
                s.Main = new Dravevo.Base.frmMainPage();
                s.Main.Show();
                new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
                MastersScreenTests.EnterProduct(s.Main).Close();
                // Twenty of Tea bought (posted nowhere), ten sold on credit to Ram Traders at 45, posting as its series does.
                var purchase = new wsTrekkerWinServices.wsTran("PINV");
                purchase.wsGetData(0, 0);
                var h = purchase.dsInvoice.Transaction.GetNewRow();
                h.FKSeriesID = SeriesOf("PINV"); h.EntryDate = DateTime.Today; h.FKPartyID = 7; h.RefNo = "V-1"; h.PostInAc = false; h.FKLocationID = 1;
                purchase.dsInvoice.Transaction.AddRow(h);
                var d = purchase.dsInvoice.Detail.GetNewRow();
                d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = 40; d.SaleRate = 45;
                d.Qty = d.TotalQty = 20; d.StockFlag = 'I'; d.FKLocationID = 1;
                purchase.dsInvoice.Detail.AddRow(d);
                purchase.wsSaveData(true);
                s.SaleId = Sale(s.SaleSeries = SeriesOf("SINV"), 10, false);
                // The payment voucher screen (node 365): rent paid, 500 in cash, then 300 by a cheque on State Bank.
                Payment("Cash", 500, null);
                Payment("State Bank", 300, "123456");
            });
            return shop = s;
        }

        /// <summary>The first series of a transaction, as an entry screen's series list gives it.</summary>
        static long SeriesOf(string alias)
        {
            return Convert.ToInt64(new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList(alias, "0", DBNull.Value, 0, 'B', "").Tables[0].Rows[0]["PKSeriesID"]);
        }

        /// <summary>
        /// A sales invoice of Tea at 45 saved through the sales invoice's service, posting in accounts as its series does (the
        /// entry screen takes PostInAc from the series it picks), by cash or on credit to Ram Traders; its key.
        /// </summary>
        static long Sale(long series, int qty, bool cash, long party = 1, long account = 0)
        {
            var post = new wsTrekkerWinServices.wsGeneralService().wsGetSeriesList("SINV", "0", DBNull.Value, 0, 'B', "").Tables[0].Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt64(r["PKSeriesID"]) == series).Select(r => Convert.ToBoolean(r["PostInAc"])).First();
            var sale = new wsTrekkerWinServices.wsSalesInvoice();
            sale.wsGetData(0, 0);
            var h = sale.dsInvoice.Transaction.GetNewRow();
            h.FKSeriesID = series; h.EntryDate = DateTime.Today; h.FKLocationID = 1; h.PostInAc = post; h.AutoVerify = true;
            if (cash) { h.Cash = true; h.CashAmt = 45 * qty; }
            else { h.FKPartyID = party; h.Party = "Ram Traders"; h.FKPostAccID = account == 0 ? Ram : account; h.CreditAmt = 45 * qty; }
            sale.dsInvoice.Transaction.AddRow(h);
            var d = sale.dsInvoice.Detail.GetNewRow();
            d.FKSeriesID = h.FKSeriesID; d.SrNo = 1; d.FKProdID = 1; d.NameToDisplay = "Tea"; d.Batch = "B1"; d.MRP = 50; d.Rate = 45; d.SaleRate = 45;
            d.Qty = d.TotalQty = qty; d.StockFlag = 'O'; d.FKLocationID = 1; d.FKLotID = 1; d.FKTaxID = 1; d.TaxCalcMethod = 'T'; d.TotalAftDisc = d.TaxableAmt = 45 * qty;
            sale.dsInvoice.Detail.AddRow(d);
            h.NetAmt = h.TotalAmt = 45 * qty;
            return sale.wsSaveData(true);
        }

        void Payment(string from, decimal amount, string cheque)
        {
            var main = Application.OpenForms.OfType<Dravevo.Base.frmMainPage>().First();
            main.FormInfo("365");
            Application.DoEvents();
            var v = Application.OpenForms.OfType<Dravevo.Account.frmVouchers>().Single();
            AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 0, "Account", "Rent");
            AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 0, "Debit", amount.ToString());
            AccountsScreenTests.Cell(v.ucDetail.dgVoucherDtl, 1, "Account", from);
            // The cheque's number on the bank's line, as the cheque picker of that cell gives it (its list shows no cheque here).
            if (cheque != null) { v.dsBase.Tables["Voucher_Dtl"].Rows[1]["ChequeNo"] = cheque; v.dsBase.Tables["Voucher_Dtl"].Rows[1]["ChequeDate"] = DateTime.Today; }
            v.SetKeyDown(Keys.Alt | Keys.S);
            v.Close();
        }

        /// <summary>A report screen's View, as its button runs it, waited for until its background fetch is bound.</summary>
        static void View(Dravevo.frmReportbaseNew f)
        {
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            for (int i = 0; i < 500 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        static T OpenNode<T>(string node) where T : Form
        {
            Application.OpenForms.OfType<Dravevo.Base.frmMainPage>().First().FormInfo(node);
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        static string Money(object v) { return Convert.ToDecimal(v is DBNull ? 0m : v).ToString("0"); }

        DataTable Select(string query)
        {
            using (var c = new SqlConnection(sql.ConnectionString(shop.Db)))
            {
                var tb = new DataTable();
                new SqlDataAdapter(query, c).Fill(tb);
                return tb;
            }
        }

        [Fact]
        public void The_trial_balance_shows_each_groups_balance_and_its_debits_agree_with_its_credits()
        {
            Open();
            DataTable rows = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var f = OpenNode<Dravevo.Account.frmTrialBal>("425");
                View(f);
                rows = f.dsReport.Tables[0].Copy();
                f.Close();
            });
            Func<string, string> group = name => rows.Rows.Cast<DataRow>().Where(r => r["AccountGroup"].ToString() == name).Select(r => Money(r["GrpAccDebit"]) + " Dr " + Money(r["GrpAccCredit"]) + " Cr").FirstOrDefault();
            Assert.True(shop.Errors == "" && errors == "", shop.Errors + errors);
            Assert.Equal("5650 Dr 0 Cr", group("Current Assets"));
            Assert.Equal("0 Dr 450 Cr", group("Sales Accounts"));
            Assert.Equal("800 Dr 0 Cr", group("Indirect Expenses"));
            Assert.Equal("0 Dr 6000 Cr", group("Capital Account"));
            Assert.Equal("6450 6450", Money(rows.Compute("Sum(GrpAccDebit)", "")) + " " + Money(rows.Compute("Sum(GrpAccCredit)", "")));
        }

        [Fact]
        public void The_ledger_display_shows_each_voucher_of_an_account_with_the_running_balance()
        {
            Open();
            string listed = null, second = null, summary = null, shown = "";
            // The grid's columns a screen shows, and whether the filter boxes lie over its captions.
            Func<ZenroLor.BrironexFlexGrid, string> columns = g => string.Join(",", g.Cols.Cast<C1.Win.C1FlexGrid.Column>().Where(c => c.Visible && c.Index >= g.Cols.Fixed).Select(c => c.Name))
                + (g.Parent.Controls.Cast<Control>().Any(c => c.Name == "pnlFilter" + g.Name && c.Bounds.IntersectsWith(new System.Drawing.Rectangle(g.Left, g.Top, g.Width, g.ColumnHeadersHeight))) ? " (captions covered)" : "");
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var f = OpenNode<Dravevo.Reports.frmLedgerDisplayRpt>("423");
                var account = PayrollScreenTests.Field<Dravevo.Custom_Controls.cboAccountHost>(f, "cboAccount");
                // The account picked from its list, as a user commits a pick.
                var combo = (ComboBox)((Control)account.Control).Controls[1];
                Func<string> vouchers = () => string.Join("; ", f.dsReport.Tables[0].Rows.Cast<DataRow>().Select(r => r["Vch Type"] + " " + Money(r["Debit"]) + "/" + Money(r["Credit"]) + " = " + Money(r["Bal"]) + " " + r["BalanceType"]));
                foreach (var id in new[] { Cash, Bank })
                {
                    account.SetDropDownByID(id);
                    account.SelectedValue = id;
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
                    f.dtpFromDate.Value = DateTime.Today.AddDays(-7);
                    View(f);
                    if (listed != null) { second = vouchers(); break; }
                    listed = vouchers();
                    shown = columns(f.fdgRpt).EndsWith("(captions covered)") ? "423 (captions covered); " : "";
                    // The grid scrolled to its last columns (the balance), as a user drags its scroll bar, before the next account's View.
                    var bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f.fdgRpt);
                    bar.Value = bar.Maximum - bar.LargeChange;
                    typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value) });
                    Application.DoEvents();
                }
                f.Close();
                // The accounts' ledger (node 7511): each account's balance on its side, in its grid.
                var all = OpenNode<Dravevo.Account.frmLedgerDisplay>("7511");
                View(all);
                var grid = (DataTable)all.fdgRpt.DataSource;
                summary = string.Join("; ", grid.Rows.Cast<DataRow>().Select(r => r["Account"] + " " + Money(r["Debit"]) + "/" + Money(r["Credit"])));
                shown += columns(all.fdgRpt);
                all.Close();
            });
            Assert.True(errors == "" && DeployDatabaseTests.DialogsClosed == 0, errors + DeployDatabaseTests.DialogsClosed + " dialogs");
            Assert.Equal("Opening Balance 1000/0 = 1000 Dr; Rent 0/500 = 500 Dr", listed);
            Assert.Equal("Opening Balance 5000/0 = 5000 Dr; Rent 0/300 = 4700 Dr", second);
            Assert.Equal("Capital 0/6000; Cash 500/0; Ram Traders 450/0; Rent 800/0; Sales 0/450; State Bank 4700/0", summary);
            Assert.Equal("Account,Debit,Credit", shown);
        }
            static void Key(Form f, Keys k) { KeyDown.Invoke(f, new object[] { new KeyEventArgs(k) }); Application.DoEvents(); }

        [Fact]
        public void The_bank_reconciliation_links_the_cheque_payment_to_its_statement_line_which_takes_it_off_the_unreconciled_list()
        {
            Open();
            string before = null, typed = null, after = null, statement = null, reportBefore = null, reportAfter = null;
            var ws = new wsTrekkerWinServices.wsBankReconciliation();
            Func<string> report = () => string.Join("; ", ws.wsReconciliationReport(Bank, DateTime.Today.AddDays(-7), DateTime.Today).Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["SeqNo"] + " " + Money(r["Amount"]) + (Convert.ToInt32(r["SeqNo"]) == 2 ? " " + r["Narration"].ToString().Split(' ')[0] : "")));
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                reportBefore = report();
                var f = OpenNode<Dravevo.Account.BankReconciliation>("374");
                var bank = PayrollScreenTests.Field<Dravevo.Custom_Controls.cboAccount>(f, "cboBank");
                bank.SetDropDownByID(Bank);
                bank.SelectedValue = Bank;
                PayrollScreenTests.Field<ZenroLor.BrironexDateTimePicker>(f, "dtpFromDate").Value = DateTime.Today.AddDays(-7);
                Key(f, Keys.Alt | Keys.W);
                // ReImport (Alt+T) lists the account's vouchers as statement lines; those not yet reconciled, as Link With Account
                // (Alt+A) offers them (Alt+F leaves it). The cheque's line reconciled as a user does: its bank date typed in the
                // program's date format (dd/MM/yyyy) in its cell, then Tab, then saved (Alt+S).
                Key(f, Keys.Alt | Keys.T);
                var lines = PayrollScreenTests.Field<DataSet>(f, "dsBankstmt").Tables[0];
                var dg = PayrollScreenTests.Field<ZenroLor.BrironexTrueDbGridNew>(f, "dgReconciliation");
                int row = lines.Rows.IndexOf(lines.Select("Voucher = 'V_PY2'")[0]);
                dg.SelectedRows.Add(row);
                Key(f, Keys.Alt | Keys.A);
                var open = PayrollScreenTests.Field<DataSet>(f, "dsVoucher").Tables[0];
                before = string.Join("; ", open.Rows.Cast<DataRow>().Select(r => r["EntryNo"] + " " + Money(r["VoucherAmt"]) + " cheque " + r["ChequeNo"]));
                Key(f, Keys.Alt | Keys.F);
                var grid = (DataGridView)dg;
                grid.CurrentCell = grid.Rows[row].Cells[dg.Columns.IndexOf("BankDate")];
                Application.DoEvents();
                dg.BeginEdit(true);
                dg.EditingControl.Text = DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                DialogKey.Invoke(grid, new object[] { Keys.Tab });
                Application.DoEvents();
                typed = lines.Rows[row]["BankDate"] + " " + dg.Columns[dg.Col].DataField;
                Key(f, Keys.Alt | Keys.S);
                f.Close();
                after = string.Join("; ", ws.wsGetVoucher(Bank).Tables[0].Rows.Cast<DataRow>().Select(r => r["EntryNo"].ToString()));
                statement = string.Join("; ", ws.wsGetBankStmt(Bank, DateTime.Today.AddDays(-7), DateTime.Today).Tables[0].Rows.Cast<DataRow>()
                    .Select(r => r["ModeForm"] + ":" + r["Voucher"] + " " + Money(r["DebitAmt"]) + " voucher " + r["FKVoucherID"] + " cheque " + r["ChequeNo"] + " bal " + Money(r["Balance"]) + r["BalanceCrDr"]));
                reportAfter = report();
            });
            Assert.True(errors == "", errors);
            Assert.Equal("V_PY2 300 cheque 123456", before);
            Assert.Equal(DateTime.Today + " DebitAmt", typed);
            Assert.Equal("", after);
            Assert.Equal("9:Balance As Per Account Books 0 voucher  cheque  bal 5000Cr; 1:V_PY2 300 voucher 2 cheque 123456 bal 4700Cr; 10:Bank Opening Balance 0 voucher  cheque  bal 5000Cr", statement);
            // The books hold 4700; until the statement clears the cheque, the bank holds 300 more.
            Assert.Equal("1 4700; 2 300 V_PY2; 9 5000", reportBefore);
            Assert.Equal("1 4700; 9 4700", reportAfter);
        }

        [Fact]
        public void The_reconciliation_report_opened_from_the_statement_heads_its_first_view_with_the_statements_bank_and_dates()
        {
            Open();
            string header = null, expected = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                // As the statement's Reconciliation Report opens it: State Bank over the last week.
                var f = new Dravevo.Reports.frmReconciliationReport(Bank, DateTime.Today.AddDays(-7), DateTime.Today, true);
                f.Show();
                View(f);
                header = f.HeaderText;
                expected = "Bank: State Bank    " + f.SetReportHeader(DateTime.Today.AddDays(-7), DateTime.Today);
                f.Close();
            });
            Assert.True(errors == "", errors);
            Assert.Equal(expected, header);
        }

        [Fact]
        public void Re_posting_the_sales_invoices_of_a_period_makes_the_invoices_voucher_again_from_the_invoice()
        {
            Open();
            Func<string> voucher = () => string.Join("; ", Select("SELECT FKAccountID, VoucherAmt FROM tblSalesInv_Voucher_Dtl").Rows.Cast<DataRow>()
                .Select(r => r["FKAccountID"] + ":" + Money(r["VoucherAmt"])));
            string saved = voucher(), lost = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                // The voucher's lines lost, then System Maintenance's Re-Post Vouchers (it opens on Sales Invoice) over the week.
                GlobalConnection.ExecuteSQLQuery("DELETE FROM tblSalesInv_Voucher_Dtl");
                lost = voucher();
                var f = OpenNode<Dravevo.CommonUI.Reposting>("6802");
                PayrollScreenTests.Field<ZenroLor.BrironexDateTimePicker>(f, "dtpFromDate").Value = DateTime.Today.AddDays(-7);
                PayrollScreenTests.Field<ZenroLor.BrironexDateTimePicker>(f, "dtpToDate").Value = DateTime.Today;
                PayrollScreenTests.Field<ZenroLor.BrironexButton>(f, "btnRunReposting").PerformClick();
                f.Close();
            });
            Assert.True(errors == "", errors);
            Assert.Equal(Ram + ":-450; " + Sales + ":450", saved);
            Assert.Equal("", lost);
            Assert.Equal(saved, voucher());
        }

        [Fact]
        public void Recalculating_makes_a_voucher_whose_sides_differ_a_draft_and_gives_each_account_its_balance()
        {
            Open();
            string listed = null;
            long series = Convert.ToInt64(Select("SELECT PKSeriesID FROM tblSeries_Mas WHERE TranAlias = 'V_JR'").Rows[0][0]);
            // A journal voucher kept with one side only (100 to Rent), as no screen would save it.
            GlobalConnection.ExecuteSQLQuery("INSERT INTO tblVoucher_Trn (FKSeriesID, EntryNo, EntryDate, DraftMode, TranAlias) VALUES (" + series + ", 9, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', 0, N'V_JR')");
            long id = Select("SELECT PKVoucherID FROM tblVoucher_Trn").Rows.Cast<DataRow>().Max(r => Convert.ToInt64(r[0]));
            Exec("INSERT INTO tblVoucher_Dtl (FKVoucherID, FKAccountID, VoucherAmt, FKLocationID) VALUES (@p0, @p1, -100, 1)", id, Rent);
            // Difference In Trial Balance (node 7510): the vouchers whose sides differ, then the balances recalculated;
            // its modal list is read as the closer comes to close it.
            string errors = DeployDatabaseTests.ErrorsLogged(() => OpenNode<Dravevo.Account.frmDiffInTrailBal>("7510").Close(), d =>
            {
                if (d is Dravevo.Account.frmDiffInTrailBal && listed == null)
                    listed = string.Join("; ", PayrollScreenTests.Field<DataSet>(d, "dsDiffInTrailBal").Tables[0].Rows.Cast<DataRow>()
                        .Select(r => r["Voucher"] + " Dr " + Money(r["Debit Amt"]) + " Cr " + Money(r["Credit Amt"])));
            });
            Assert.Equal("V_JR9 Dr 100 Cr 0", listed);
            Assert.Equal("True", Select("SELECT DraftMode FROM tblVoucher_Trn WHERE PKVoucherID = " + id).Rows[0][0].ToString());
            // The accounts that hold a balance (the deployment's others hold none).
            Assert.Equal("Cash 500 Dr; State Bank 4700 Dr; Ram Traders 450 Dr; Sales 450 Cr; Rent 800 Dr; Capital 6000 Cr",
                string.Join("; ", Select("SELECT Account, CurrBal, CurrBalCrDr FROM tblAccount_Mas").Rows.Cast<DataRow>().Where(r => Money(r[1]) != "0").Select(r => r[0] + " " + Money(r[1]) + " " + r[2])));
            Assert.True(errors == "", errors);
        }

        [Fact]
        public void A_cash_sale_on_the_new_database_posts_to_the_deployed_Cash_and_shows_in_its_balance()
        {
            Open();
            string before = null, after = null, voucher = null;
            // Cash's balance in the accounts' ledger (the ledger display's all-accounts view, node 7511's service).
            Func<string> cash = () => string.Join("; ", new wsTrekkerWinServices.wsAccReports().wsAccLedgerDisplay(0, DateTime.Today.AddDays(-7), DateTime.Today, null, false, 0, false, 'A')
                .Tables[0].Rows.Cast<DataRow>().Where(r => r["Account"].ToString() == "Cash").Select(r => Money(r["Debit"]) + "/" + Money(r["Credit"])));
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                before = cash();
                // Two of Tea sold for cash, its series' posting as deployed; taken away again after, so the shop stays as the other tests read it.
                long id = Sale(shop.SaleSeries, 2, true);
                voucher = string.Join("; ", Select("SELECT FKSalesInvID, FKAccountID, VoucherAmt FROM tblSalesInv_Voucher_Dtl").Rows.Cast<DataRow>()
                    .Where(r => Convert.ToInt64(r[0]) == id).Select(r => new object[] { r[1], r[2] }).Select(r => (Convert.ToInt64(r[0]) == Cash ? "Cash" : Convert.ToInt64(r[0]) == Sales ? "Sales" : r[0].ToString()) + ":" + Money(r[1])));
                after = cash();
                new wsTrekkerWinServices.wsSalesInvoice().wsDeleteData(shop.SaleSeries, id, "SINV");
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Cash:-90; Sales:90", voucher);
            Assert.Equal("500/0", before);
            Assert.Equal("590/0", after);
            Assert.Equal(before, cash());
        }

        /// <summary>
        /// A receipt's line (node 328) typed over what the receipt has left: 1000 in cash, the invoice picked in the line takes its
        /// due, and 2000 typed over that is refused with its message. Nothing saved; Uma's credit sale deleted after.
        /// </summary>
        [Fact]
        public void A_receipt_line_typed_over_the_receipts_balance_is_refused()
        {
            Open();
            string shown = "";
            object typed = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var customers = new wsTrekkerWinServices.wsCustomerService();
                long uma = Save(customers, customers.dsParty, "Customer", "Uma Stores", "Party", "Uma Stores", "Status", 'A');
                customers.wsGetUniqueData(uma); customers.wsValidData(); customers.wsSaveData();
                customers.wsGetUniqueData(uma);
                long sale = Sale(shop.SaleSeries, 2, false, uma, customers.dsParty.Transaction[0].FKPostingID);
                var f = OpenNode<Dravevo.Base.frmBaseTransaction>("328");
                f.ucHeader.cboParty.Focus();
                f.ucHeader.cboParty.SelectedValue = uma;
                var box = ((Dravevo.User_Controls.ucReceipt)f.ucHeader).ucPaymentMode.txtCashAmt;
                box.Focus();
                box.Text = "1000";
                var grid = PickInvoice(f);
                grid.CurrentCell = grid.Rows[0].Cells[grid.Columns.IndexOf("PayRcptAmt")];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2000";
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
                typed = f.dsBase.Tables["Detail"].Rows[0]["PayRcptAmt"];
                grid.CancelEdit();
                f.Close();
                new wsTrekkerWinServices.wsSalesInvoice().wsDeleteData(shop.SaleSeries, sale, "SINV");
            }, d => shown += d.Text + ":" + d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(d) + "; ");
            Assert.True(errors == "", errors);
            Assert.Contains("Payment: Amount Cannot Be More Than The Balance Amount", shown);
            Assert.NotEqual(2000m, Convert.ToDecimal(typed));
        }

        /// <summary>
        /// Cash (1000 Dr) read in the ledger master and validated twice, as a save that failed and then Save again validate it: the
        /// second validation leaves its opening balance and current balance as the first made them.
        /// </summary>
        [Fact]
        public void A_ledger_account_validated_twice_keeps_the_balances_the_first_validation_made()
        {
            Open();
            var ledger = new wsTrekkerWinServices.wsLedgerAccount();
            ledger.wsGetUniqueData(Cash);
            ledger.wsValidData();
            var dtl = ledger.dsLedgerAccount.AccountDtl[0];
            decimal op = dtl.OpBal, cur = dtl.CurrBal;
            ledger.wsValidData();
            Assert.Equal(-1000m, op);
            Assert.Equal(op, dtl.OpBal);
            Assert.Equal(cur, dtl.CurrBal);
        }

        /// <summary>The deployed Cash, picked in the ledger accounts' list (node 143), opens in its entry form (Form View) with no message.</summary>
        [Fact]
        public void The_deployed_Cash_opens_in_the_ledger_account_form_from_its_list()
        {
            Open();
            string opened = null, shown = "";
            var list = OpenNode<Dravevo.Account.LedgerAccount>("143");
            string errors = DeployDatabaseTests.ErrorsLogged(() => PayrollScreenTests.Field<ToolStripItem>(list, "rbtnFormView").PerformClick(), f =>
            {
                if (f is Dravevo.Account.frmLedgerAccount) opened = f.Controls.Find("txtAccName", true)[0].Text;
                else shown += f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
            });
            list.Dispose();
            Assert.True(errors == "", errors);
            Assert.Equal("", shown);
            Assert.Equal("Cash", opened);
        }

        /// <summary>
        /// A receipt from a customer (node 328: 50 in cash against its credit sale of 90) and a payment to a vendor (node 310: 100 in
        /// cash on account), each as its screen saves it, their series posting as deployed, reach the trial balance (node 425) through
        /// their own posting; the receipt opened again and saved with 60 replaces its voucher. All deleted again after (their vouchers
        /// with them), so the shop stays as the other tests read it.
        /// </summary>
        [Fact]
        public void A_receipt_and_a_payment_saved_by_their_screens_post_to_the_trial_balance()
        {
            Open();
            string before = null, saved = null, resaved = null, after = null, account = null;
            Func<string> trial = () =>
            {
                var f = OpenNode<Dravevo.Account.frmTrialBal>("425");
                View(f);
                var t = f.dsReport.Tables[0];
                f.Close();
                return string.Join("; ", t.Rows.Cast<DataRow>().Where(r => r["GrpAccFlag"].ToString().StartsWith("Acc") && Money(r["GrpAccDtlBal"]) != "0")
                    .Select(r => r["GrpAccName"].ToString().Trim() + " " + Money(r["GrpAccDtlBal"]) + " " + r["GrpAccBalType"])) + " = " + Money(t.Compute("Sum(GrpAccDebit)", "")) + "/" + Money(t.Compute("Sum(GrpAccCredit)", ""));
            };
            // The entry screen of a node (an entry opened again: its last, Alt+Up, showing its account), the party picked in its header, the cash typed; a
            // receipt's line picks the party's invoice from its drop-down; saved with Alt+S.
            Action<string, long, decimal, bool, bool> enter = (node, party, cash, again, line) =>
            {
                var f = OpenNode<Dravevo.Base.frmBaseTransaction>(node);
                if (again) { f.SetKeyDown(Keys.Alt | Keys.Up); account = ((Dravevo.User_Controls.ucReceipt)f.ucHeader).cboAccount.Text; }
                else { f.ucHeader.cboParty.Focus(); f.ucHeader.cboParty.SelectedValue = party; }
                var box = ((Dravevo.User_Controls.ucReceipt)f.ucHeader).ucPaymentMode.txtCashAmt;
                box.Focus();
                box.Text = cash.ToString();
                if (line)
                {
                    PickInvoice(f);
                }
                f.SetKeyDown(Keys.Alt | Keys.S);
                f.Close();
            };
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                before = trial();
                // Ann Traders and Sita Suppliers as their masters save them (each with its posting account); Ann's credit sale of 2 Tea.
                var customers = new wsTrekkerWinServices.wsCustomerService();
                var vendors = new wsTrekkerWinServices.wsVendorServices();
                long ann = Save(customers, customers.dsParty, "Customer", "Ann Traders", "Party", "Ann Traders", "Status", 'A'), sita = Save(vendors, vendors.dsParty, "Vendor", "Sita Suppliers", "Party", "Sita Suppliers", "Status", 'A');
                foreach (var p in new[] { Tuple.Create((wsTrekkerWinServices.wsParty)customers, ann), Tuple.Create((wsTrekkerWinServices.wsParty)vendors, sita) }) { p.Item1.wsGetUniqueData(p.Item2); p.Item1.wsValidData(); p.Item1.wsSaveData(); }
                customers.wsGetUniqueData(ann);
                long sale = Sale(shop.SaleSeries, 2, false, ann, customers.dsParty.Transaction[0].FKPostingID);
                enter("328", ann, 50, false, true);
                enter("310", sita, 100, false, false);
                saved = trial();
                enter("328", ann, 60, true, false);
                resaved = trial();
                new wsTrekkerWinServices.wsSalesInvoice().wsDeleteData(shop.SaleSeries, sale, "SINV");
                foreach (var alias in new[] { "RCPT", "PYMT" })
                {
                    var ws = new wsTrekkerWinServices.wsTran(alias);
                    ws.wsDeleteData(SeriesOf(alias), Convert.ToInt64(ws.wsGetIDList(new[] { "TranAlias" }, new object[] { alias }).Tables[0].Rows.Cast<DataRow>().Last()["ID"]), alias);
                }
                after = trial();
            });
            Assert.True(errors == "", errors);
            Assert.Equal("Capital 6000 Cr; State Bank 4700 Dr; Ann Traders 40 Dr; Ram Traders 450 Dr; Cash 450 Dr; Sita Suppliers 100 Dr; Rent 800 Dr; Sales 540 Cr = 6540/6540", saved);
            Assert.Equal("Capital 6000 Cr; State Bank 4700 Dr; Ann Traders 30 Dr; Ram Traders 450 Dr; Cash 460 Dr; Sita Suppliers 100 Dr; Rent 800 Dr; Sales 540 Cr = 6540/6540", resaved);
            Assert.Equal("Ann Traders", account);
            Assert.Equal(before, after);
        }
    }
}
