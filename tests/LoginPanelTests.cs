using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The login panel's actions for someone not yet logged in: a new user's Send (a user name and
    /// password by e-mail), on the database the program's settings name.
    /// </summary>
    [Collection("SqlServer")]
    public class LoginPanelTests
    {
        readonly SqlServerFixture sql;
        public LoginPanelTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// On a fresh start (the built-in messages) beside a deployed database, Send with the Email ID
        /// empty shows the invalid-address message, and the login panel stays for another try.
        /// </summary>
        [Fact]
        public void SendWithTheEmailIdEmptyShowsTheInvalidAddressMessageAndKeepsThePanel()
        {
            string db = "Guest" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string oldDir = Directory.GetCurrentDirectory();
            System.Data.DataSet oldMsgDtl = GlobalError.gbldsMsgDtl;
            var shown = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    shown.Add(text != null ? text.GetValue(f) as string : f.Text);
                    f.Close();
                }
            };
            try
            {
                DeployDatabaseTests.PointProgramAt(sql, db);
                bool deployed = false;
                string errors = DeployDatabaseTests.ErrorsLogged(() => deployed = DeployDatabase.DeployDb.RunUpdateVersion(""));
                Assert.True(deployed, errors);
                GlobalError.gbldsMsgDtl = null;
                // frmMainPage reads its settings from the folder it is started in.
                Directory.SetCurrentDirectory(General.gblstrExecutableDir);
                using (Form frm = new Dravevo.Base.frmMainPage())
                {
                    frm.WindowState = FormWindowState.Normal;
                    frm.Show();
                    Application.DoEvents();
                    timer.Start();
                    ((Button)frm.Controls.Find("btnGetUPass", true).Single()).PerformClick();
                    Application.DoEvents();

                    Assert.Equal("The Email Address Is Not Valid", Assert.Single(shown).Trim());
                    Assert.False(frm.IsDisposed);
                    Assert.True(frm.Controls.Find("pnlLogin", true).Single().Visible);
                }
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                Directory.SetCurrentDirectory(oldDir);
                GlobalError.gbldsMsgDtl = oldMsgDtl;
            }
        }
    }
}
