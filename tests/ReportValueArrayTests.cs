using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The report base's ValueArray (the arguments of the screen's report service's view method, taken from the screen by
    /// their names) as the receivables read it: the Receivables screen, opened as the program tree opens it, views the credit
    /// sales invoices' dues through the report type picked in its combo. One database, logged in once, for the class.
    /// </summary>
    [Collection("SqlServer")]
    public class ReportValueArrayTests
    {
        readonly SqlServerFixture sql;
        public ReportValueArrayTests(SqlServerFixture sql) { this.sql = sql; }

        static bool shop;

        /// <summary>
        /// The shop, made once: Tea (through its screen), 20 bought, and Ram Traders' credit sales invoices of 4 and 2 Tea at 45
        /// (through the sales invoice's service); then the tree's node open and body run on its screen. Gives back the dialogs
        /// shown meanwhile (all closed).
        /// </summary>
        string[] OnScreen(string node, Action<frmReportbaseNew> body)
        {
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is Inventory.ProductMaster)).ToList()) { shown.Add((f.Text + " " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f)).Trim()); f.Close(); }
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    if (!shop)
                    {
                        PayrollScreenTests.NewDatabaseAndLogin(sql, "ValArr");
                        var customers = new wsTrekkerWinServices.wsCustomerService();
                        customers.wsGetUniqueData(0);
                        var c = customers.dsParty.Transaction.NewRow();
                        c["Customer"] = c["Party"] = "Ram Traders"; c["Status"] = 'A'; c["CreditDays"] = 30;
                        customers.dsParty.Transaction.Rows.Add(c);
                        long ram = customers.wsSaveData();
                        MastersScreenTests.EnterProduct(main).Close();
                        SaleProcsTests.Entry(new wsTrekkerWinServices.wsTran("PINV"), "PINV", 7, 20, 'I', 0);
                        SaleProcsTests.Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", ram, 4, 'O', 1);
                        SaleProcsTests.Entry(new wsTrekkerWinServices.wsSalesInvoice(), "SINV", ram, 2, 'O', 1);
                        shop = true;
                        shown.Clear();
                    }
                    main.FormInfo(node);
                    Application.DoEvents();
                    var screen = Application.OpenForms.OfType<frmReportbaseNew>().Single();
                    body(screen);
                    screen.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            return shown.ToArray();
        }

        /// <summary>The report type of that code picked in the screen's combo, then View as its button runs it, waited for.</summary>
        static void View(frmReportbaseNew f, string type)
        {
            var combo = ((ZenroLor.ComboBoxRibbon)f.cboReportType.Control).ComboBox;
            combo.SelectedIndex = Enumerable.Range(0, combo.ListCount).First(i => Convert.ToString(combo.GetItemText(combo.Items[i])) == (type == "L" ? "Detail" : "Summary"));
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            for (int i = 0; i < 200 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        static string Rows(DataSet ds, params string[] cols)
        {
            return string.Join("; ", ds.Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(" ", cols.Select(c => r[c] is decimal ? ((decimal)r[c]).ToString("0") : Convert.ToString(r[c]).Trim()))));
        }

        [Fact]
        public void The_receivables_view_the_credit_invoices_dues_through_the_report_type_picked()
        {
            string detail = null, summary = null, detailTitle = null, summaryTitle = null;
            var dialogs = OnScreen("7514", screen =>
            {
                View(screen, "L");
                detailTitle = screen.Text;
                detail = Rows(screen.dsReport, "EntryNo", "NetAmt", "DueAmt");
                View(screen, "S");
                summaryTitle = screen.Text;
                summary = Rows(screen.dsReport, "NetAmt", "DueAmt");
            });
            Assert.Contains("(Detail)", detailTitle);
            Assert.Equal("SINV1 180 180; SINV2 90 90", detail);
            Assert.Contains("(Summary)", summaryTitle);
            Assert.Equal("270 270", summary);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// JioMoney Notification (7633) lists the card transactions kept (none is written here: the reader is a stand-in) of its
        /// period, yesterday to today, of the state it starts with (Success), then of all (All).
        /// </summary>
        [Fact]
        public void The_JioMoney_notifications_list_the_transactions_of_the_period_of_the_state_picked()
        {
            string all = null, success = null;
            var dialogs = OnScreen("7633", screen =>
            {
                Func<int, string> day = n => "'" + DateTime.Today.AddDays(-n).ToString("yyyy-MM-dd") + "'";
                foreach (var row in new[] { "N'R1', " + day(0) + ", N'Success', 50", "N'R2', " + day(1) + ", N'Fail', 60", "N'R3', " + day(5) + ", N'Success', 70" })
                    SystemClass.GlobalConnection.ExecuteSQLQuery("INSERT INTO tblJioMoneyNotification (Rrefno, TransDate, TransState, TransactionAmount) VALUES (" + row + ")");
                Func<string> view = () =>
                {
                    screen.BaseViewData();
                    var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(screen, "bgWorker");
                    for (int i = 0; i < 200 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
                    return Rows(screen.dsReport, "Rrefno", "TransState", "TransactionAmount");
                };
                success = view();
                ((ZenroLor.ComboBoxRibbon)((Dravevo.Reports.frmJioMoneyNotification)screen).cboTransState.Control).ComboBox.SelectedIndex = 2;
                all = view();
            });
            Assert.Equal("R2 Fail 60; R1 Success 50", all);
            Assert.Equal("R1 Success 50", success);
            Assert.Empty(dialogs);
        }

        /// <summary>
        /// A payment code scanned beside that screen, one holding the request's field separators as a UPI code does, goes into the card reader's
        /// request as its one scanData field (the reader is a stand-in, so the payment itself fails and says so).
        /// </summary>
        [Fact]
        public void A_scanned_payment_code_stays_one_field_of_the_card_readers_request()
        {
            const string scan = "upi://pay?pa=shop@bank&pn=Shop&am=250";
            var payment = new TellaRio.TransactionManagement();
            string request = null;
            OnScreen("7633", screen =>
            {
                payment.PaymentTransaction("M1", "T1", "0123456789abcdef", scan, "250.00", "INV1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                request = PayrollScreenTests.Field<string>(payment, "requestData");
            });
            var scanData = request.Split('&').Where(f => f.StartsWith("scanData=")).Select(f => Uri.UnescapeDataString(f.Substring(9)));
            Assert.Equal(new[] { scan }, scanData);
        }
    }
}
