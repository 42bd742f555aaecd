using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The bank master on a newly deployed database: its list opened from the program tree (node 201), its entry form
    /// by the list's New, saved by its own key (Alt+S).
    /// </summary>
    [Collection("SqlServer")]
    public class BankMasterTests
    {
        readonly SqlServerFixture sql;
        public BankMasterTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Saved untouched, the entry form is refused with the master's own message (an empty bank name) and stores
        /// nothing; with a name and an e-mail typed, the bank is saved and its list shows it, alone, with them.
        /// </summary>
        [Fact]
        public void A_bank_saved_through_its_lists_New_needs_a_name_and_shows_in_the_list()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Bank" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal("", DeployDatabaseTests.ErrorsLogged(() => DeployDatabase.DeployDb.RunUpdateVersion("")));

            var refused = new List<string>();
            CommonUI.frmBankMaster list = null;
            Func<Form, string, Control> ctl = (f, n) => f.Controls.Find(n, true)[0];
            Action<Form, Keys> key = (f, k) => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(k) });
            Func<string> rows = () => string.Join("; ", list.dsBaseList.Tables[0].Select("PKID > 0").Select(r => r["Bank"] + "/" + r["Email"]));
            Action<Form> onEntry = f =>
            {
                key(f, Keys.Alt | Keys.S);
                ctl(f, "txtName").Text = "State Bank";
                ctl(f, "txtMail").Text = "info@bank.example";
                key(f, Keys.Alt | Keys.S);
            };
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is CommonUI.BankMaster)
                    {
                        var a = onEntry; onEntry = null;
                        // From the entry form's own loop, so that the dialogs it opens are answered here.
                        if (a != null) f.BeginInvoke(new Action(() => { a(f); f.Close(); }));
                        continue;
                    }
                    if (f is frmDetailGridmsg)
                        refused.Add(ctl(f, "lblMessege").Text.Trim() + ": " + string.Join("; ", PayrollScreenTests.Field<DataSet>(f, "dsGrid").Tables[0].Rows.Cast<DataRow>().Select(r => r["Message"].ToString().Trim())));
                    f.Close();
                }
            };
            timer.Start();
            string saved;
            try
            {
                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    FirstRunTests.Login();
                    main.FormInfo("201");
                    Application.DoEvents();
                    list = Application.OpenForms.OfType<CommonUI.frmBankMaster>().Single();
                    PayrollScreenTests.Field<ToolStripItem>(list, "rbtnNew").PerformClick();
                    saved = rows();
                    list.Close();
                }
            }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(new[] { "Saving Is Not Allowed: Bank Name Cannot Be Empty" }, refused);
            Assert.Equal("State Bank/info@bank.example", saved);
        }
    }
}
