using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The start: the program's first form, frmMainPage, opens on its login panel (user name,
    /// password and the Login button), with the task bar and the program tree hidden until a
    /// user logs in; the login goes to the database named by the settings beside the program
    /// (db.sys), and the licence check stays in force. Runs under Xvfb (tests/run.sh).
    /// </summary>
    [Collection("SqlServer")]
    public class StartTests
    {
        readonly SqlServerFixture sql;
        public StartTests(SqlServerFixture sql) { this.sql = sql; }

        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).FirstOrDefault();
        }

        [Fact]
        public void MainPageOpensOnTheLoginPanel()
        {
            // As Program.Main creates it.
            using (Form frm = new Dravevo.Base.frmMainPage())
            {
                frm.WindowState = FormWindowState.Normal;
                frm.Show();
                Application.DoEvents();

                Control pnlLogin = Find(frm, "pnlLogin");
                Assert.NotNull(pnlLogin);
                Assert.True(pnlLogin.Visible);
                foreach (string name in new[] { "txtUserName", "txtPassword", "btnLogin" })
                {
                    Control ctl = Find(pnlLogin, name);
                    Assert.NotNull(ctl);
                    Assert.True(ctl.Visible, name + " is shown");
                    Assert.True(ctl.Enabled, name + " is enabled");
                }
                Assert.False(Find(frm, "tsMainBar").Visible);
                Assert.False(Find(frm, "pnlMainList").Visible);
                Assert.Equal('*', ((TextBox)Find(pnlLogin, "txtPassword")).PasswordChar);
            }
        }

        /// <summary>
        /// The program tree opens a screen by the class its rights row names, handing the node to
        /// its constructor with the row's parameters after it; a row marked RightNoAccess opens
        /// nothing.
        /// </summary>
        [Fact]
        public void ProgramTreeOpensTheScreenItsRightsRowNames()
        {
            System.Data.DataSet oldRights = General.gbldsRights;
            var rights = new System.Data.DataSet();
            System.Data.DataTable dt = rights.Tables.Add();
            dt.Columns.Add("FKFormID", typeof(int));
            dt.Columns.Add("FormName", typeof(string));
            dt.Columns.Add("Parameters", typeof(string));
            dt.Columns.Add("RightNoAccess", typeof(bool));
            dt.PrimaryKey = new[] { dt.Columns["FKFormID"] };
            dt.Rows.Add(9001, "Dravevo.CommonUI.frmCountryMaster", "", false);
            dt.Rows.Add(9002, "Dravevo.CommonUI.frmCountryMaster", "", true);
            // Nobody is there to answer the dialogs the program opens meanwhile.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            try
            {
                // The screens read their layouts from the program's database.
                DeployDatabaseTests.PointProgramAt(sql, "Menu" + Guid.NewGuid().ToString("N").Substring(0, 6));
                timer.Start();
                DeployDatabase.DeployDb.RunUpdateVersion("");
                General.gbldsRights = rights;
                using (var frm = new Dravevo.Base.frmMainPage())
                {
                    object screen = frm.GetFormInstance("9001", false);
                    Assert.IsType<Dravevo.CommonUI.frmCountryMaster>(screen);
                    Assert.Equal(9001, ((Form)screen).Tag);
                    ((Form)screen).Dispose();
                    Assert.Null(frm.GetFormInstance("9002", false));
                    Assert.Equal(new object[] { 7, true, 15L, "ABC" }, frm.GetArrayOfArgs("7", "true,15,ABC"));
                }
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                General.gbldsRights = oldRights;
            }
        }

        /// <summary>
        /// The program started in a folder whose db.sys points at a database the program deployed
        /// itself: the Login button takes the first user's name and password to that database,
        /// where the licence check (uspValidateLock, which nothing here serves) refuses them. The
        /// login panel stays and no menu opens.
        /// </summary>
        [Fact]
        public void LoginReachesTheDatabaseAndIsRefusedWithoutALicence()
        {
            string db = "Start" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string dir = Path.Combine(sql.DataDir, "program-" + db);
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "db.sys"),
                new[] { sql.Server + ";Pooling=false", db, SqlServerFixture.User, SqlServerFixture.Password }.Select(General.Encrypt));
            string oldDir = Directory.GetCurrentDirectory();
            System.Data.DataSet oldMsgDtl = GlobalError.gbldsMsgDtl;
            // Nobody is there to answer the dialogs the program opens meanwhile.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            try
            {
                // The program's own deployment fills the new database (its first user is admin).
                General.gblstrExecutableDir = dir;
                General.gblboolFirstTime = true;
                GlobalConnection.GlobalConnectionString = null;
                GlobalConnection.GetConnectionString();
                GlobalConnection.IsWebNeeded = false;
                timer.Start();
                DeployDatabase.DeployDb.RunUpdateVersion("");

                // frmMainPage reads its settings from the folder it is started in.
                Directory.SetCurrentDirectory(dir);
                using (Form frm = new Dravevo.Base.frmMainPage())
                {
                    frm.WindowState = FormWindowState.Normal;
                    frm.Show();
                    Application.DoEvents();
                    Find(frm, "txtUserName").Text = "admin";
                    Find(frm, "txtPassword").Text = "admin";
                    string log = Path.Combine(dir, "errorlog.log");
                    File.Delete(log);
                    ((Button)Find(frm, "btnLogin")).PerformClick();
                    Application.DoEvents();

                    // What the program logged (GlobalError.ErrorHandling): the licence procedure
                    // was asked for on the database of db.sys and is not there.
                    Assert.Contains("uspValidateLock", File.ReadAllText(log));
                    Assert.True(Find(frm, "pnlLogin").Visible);
                    Assert.False(Find(frm, "tsMainBar").Visible);
                    Assert.Equal(0L, Dravevo.Base.frmMainPage.UserId);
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

        /// <summary>
        /// On a fresh start (no message table read yet, no database needed), Login with an empty
        /// user name shows the login panel's own message and the panel stays for another try.
        /// </summary>
        [Fact]
        public void LoginWithAnEmptyUserNameShowsTheMessageAndKeepsThePanel()
        {
            System.Data.DataSet oldMsgDtl = GlobalError.gbldsMsgDtl;
            GlobalError.gbldsMsgDtl = null;
            var shown = new System.Collections.Generic.List<string>();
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
                using (Form frm = new Dravevo.Base.frmMainPage())
                {
                    frm.WindowState = FormWindowState.Normal;
                    frm.Show();
                    Application.DoEvents();
                    timer.Start();
                    Find(frm, "txtPassword").Text = "admin";
                    ((Button)Find(frm, "btnLogin")).PerformClick();
                    Application.DoEvents();

                    Assert.Equal("Please Enter The User Name And Password", Assert.Single(shown).Trim());
                    Assert.True(Find(frm, "pnlLogin").Visible);
                    Assert.True(Find(frm, "btnLogin").Enabled);
                    Assert.False(Find(frm, "tsMainBar").Visible);
                }
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                GlobalError.gbldsMsgDtl = oldMsgDtl;
            }
        }
    }
}
