using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The report screens' Report Type (the base's cboReportType, laid into the screen's ribbon): it lists the types the
    /// screen reads from it, and View reports through the type picked. One database, logged in once, for the class.
    /// </summary>
    [Collection("SqlServer")]
    public class ReportTypeTests
    {
        readonly SqlServerFixture sql;
        public ReportTypeTests(SqlServerFixture sql) { this.sql = sql; }

        static bool shop;

        /// <summary>Opens the screen of the tree's node on the class's database and runs body on it; gives back the dialogs shown meanwhile (all closed).</summary>
        string[] OnScreen(string node, Action<frmReportbaseNew> body)
        {
            if (!shop) { PayrollScreenTests.NewDatabaseAndLogin(sql, "RptType"); shop = true; }
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { shown.Add(f.Text); f.Close(); }
            };
            timer.Start();
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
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

        /// <summary>A report screen's View, as its button runs it, waited for until its background worker is done.</summary>
        static void View(frmReportbaseNew f)
        {
            f.BaseViewData();
            var worker = PayrollScreenTests.Field<System.ComponentModel.BackgroundWorker>(f, "bgWorker");
            for (int i = 0; i < 200 && (worker.IsBusy || i < 5); i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
        }

        [Fact]
        public void A_report_screen_views_its_report_through_the_report_type_picked()
        {
            string listed = null, detail = null, summary = null;
            var dialogs = OnScreen("7541", screen =>
            {
                var combo = ((ZenroLor.ComboBoxRibbon)screen.cboReportType.Control).ComboBox;
                listed = string.Join(", ", Enumerable.Range(0, combo.ListCount).Select(i => combo.GetItemText(combo.Items[i])));
                // Detail picked from the list, then View; then Summary.
                combo.SelectedIndex = 1;
                View(screen);
                detail = screen.cboReportType.SelectedValue + " " + screen.ReportFlag + " " + screen.Text;
                combo.SelectedIndex = 0;
                View(screen);
                summary = screen.cboReportType.SelectedValue + " " + screen.ReportFlag + " " + screen.Text;
            });
            Assert.Equal("Summary, Detail", listed);
            Assert.StartsWith("L L (Detail)", detail);
            Assert.StartsWith("S S (Summary)", summary);
            Assert.Empty(dialogs);
        }
    }
}
