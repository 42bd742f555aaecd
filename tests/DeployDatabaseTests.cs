using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A new database made by the program's own deployment (DeployDatabase.DeployDb and its
    /// scripts) on the SQL Server stand-in, then used through GlobalConnection as the screens use it.
    /// </summary>
    [Collection("SqlServer")]
    public class DeployDatabaseTests
    {
        readonly SqlServerFixture sql;
        public DeployDatabaseTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Points the program at the stand-in through its settings file db.sys (server, database,
        /// user, password, each line in the form General.Encrypt gives), read by GlobalConnection.
        /// The server setting turns SqlClient's pooling off: a pool that has just failed to open the
        /// missing database (CheckConnection) refuses every open for some seconds, also the ones
        /// right after the database is created.
        /// </summary>
        internal static void PointProgramAt(SqlServerFixture sql, string db)
        {
            string dir = Path.Combine(sql.DataDir, "program-" + db);
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "db.sys"),
                new[] { sql.Server + ";Pooling=false", db, SqlServerFixture.User, SqlServerFixture.Password }.Select(General.Encrypt));
            General.gblstrExecutableDir = dir;
            General.gblboolFirstTime = true;
            GlobalConnection.GlobalConnectionString = null;
            GlobalConnection.GetConnectionString();
            GlobalConnection.IsWebNeeded = false;
        }

        /// <summary>The dialogs ErrorsLogged closed during its last action.</summary>
        internal static int DialogsClosed;

        /// <summary>
        /// Runs action, closing any dialog the program opens meanwhile (nobody is there to answer
        /// it), and gives back what GlobalError.ErrorHandling logged (errorlog.log) during it.
        /// </summary>
        internal static string ErrorsLogged(Action action, Action<Form> read = null)
        {
            string log = Path.Combine(General.gblstrExecutableDir, "errorlog.log");
            File.Delete(log);
            DialogsClosed = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { read?.Invoke(f); f.Close(); DialogsClosed++; } };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        string Deploy()
        {
            string db = "Shop" + Guid.NewGuid().ToString("N").Substring(0, 6);
            PointProgramAt(sql, db);
            bool deployed = true;
            string errors = ErrorsLogged(() => deployed = DeployDatabase.DeployDb.RunUpdateVersion(""));
            // Every step ran, up to the consolidation script read from the program's folder
            // (DBSchema\EncRGConsolidation.sql, shipped empty), with no error and no dialog.
            Assert.True(deployed, errors);
            Assert.True(errors == "" && DialogsClosed == 0, errors);
            return db;
        }

        /// <summary>
        /// A master's entry screen reads its lists (the cheque book's bank accounts: uspLedgerGetAll,
        /// the ledger's tblAccount_Mas) and its window position (uspFormPositionGet) as it opens:
        /// a newly deployed database holds the tables of them all.
        /// </summary>
        [Fact]
        public void A_master_screen_opens_on_a_newly_deployed_database_with_nothing_logged()
        {
            Deploy();
            string errors = ErrorsLogged(() =>
            {
                using (var frm = new Dravevo.Receivable.frmChequeBook(9201))
                {
                    frm.Show();
                    Application.DoEvents();
                }
            });
            Assert.True(errors == "" && DialogsClosed == 0, DialogsClosed + " dialogs; " + errors);
        }

        [Fact]
        public void A_new_database_from_DeployDb_saves_lists_and_deletes_through_GlobalConnection()
        {
            Deploy();
            string errors = ErrorsLogged(() =>
            {
                Assert.True(GlobalConnection.CheckConnection(false));

                long id = SaveBhutan();
                Assert.True(id > 0);

                var all = GlobalConnection.GetDataSet("uspCountryGetAll");
                Assert.Equal("Thimphu", all.Tables[0].Select("PKCountryID = " + id).Single()["Capital"]);
                var list = GlobalConnection.GetList("tblCountry_Mas", "PKCountryID", "Country");
                Assert.Equal("Bhutan", list.Tables[0].Select("PKCountryID = " + id).Single()["Country"]);

                Assert.True(GlobalConnection.ExecuteSPReturn("uspCountryDelete", "tblCountry_Mas", new[] { "PKCountryID" }, new object[] { id }));
                Assert.Equal(0, GlobalConnection.GetDataSet("uspCountryGetAll").Tables[0].Rows.Count);
            });
            Assert.True(errors == "", errors);
        }

        /// <summary>The country Bhutan (capital Thimphu) saved as its master saves it; its id.</summary>
        static long SaveBhutan()
        {
            var ds = new VelveMex.DataSets.dsCountry();
            var row = ds.Country_Mas.NewRow();
            row["Country"] = "Bhutan";
            row["Capital"] = "Thimphu";
            ds.Country_Mas.Rows.Add(row);
            return GlobalConnection.SetAddDataXML("uspCountryAddUpd", ds, 0, "tblCountry_Mas");
        }

        /// <summary>
        /// The backup each Quit takes (GlobalConnection.RunBackupDb: BACKUP DATABASE on a master connection) and the
        /// restore of a backup file as the demo data screen runs it (frmDBBackUpFiles: wsRestoreDb(false, path)):
        /// a country deleted after the backup is back once the file is restored.
        /// </summary>
        [Fact]
        public void A_backup_restored_gives_back_what_the_database_held_at_the_backup()
        {
            string db = Deploy();
            string errors = ErrorsLogged(() =>
            {
                long id = SaveBhutan();

                GlobalConnection.RunBackupDb(false);
                string file = Directory.GetFiles(Path.Combine(General.Backupdir, "Database"), db + "*.bak").Single();
                Assert.True(GlobalConnection.ExecuteSPReturn("uspCountryDelete", "tblCountry_Mas", new[] { "PKCountryID" }, new object[] { id }));
                Assert.Equal(0, GlobalConnection.GetDataSet("uspCountryGetAll").Tables[0].Rows.Count);

                try { Assert.True(new wsTrekkerWinServices.wsGeneralService().wsRestoreDb(false, file)); }
                finally { File.Delete(file); }
                Assert.Equal("Thimphu", GlobalConnection.GetDataSet("uspCountryGetAll").Tables[0].Select("PKCountryID = " + id).Single()["Capital"]);
            });
            Assert.True(errors == "" && DialogsClosed == 0, DialogsClosed + " dialogs; " + errors);
        }

        /// <summary>
        /// The program's own credentials check, BL.Main.blLogin.ExecuteSpWithParamaters: the user's
        /// id (0 when refused), and the role it stores globally.
        /// </summary>
        static long ValidateLogin(string userName, string password, out long roleId)
        {
            string machineId = "";
            long userId = new BL.Main.blLogin().ExecuteSpWithParamaters(userName, password, ref machineId);
            roleId = General.gblintFKRoleID;
            return userId;
        }

        [Fact]
        public void The_deployed_administrator_logs_in_with_its_password_only_and_gets_its_program_tree()
        {
            Deploy();
            long roleId;
            long userId = ValidateLogin("admin", "admin", out roleId);
            Assert.Equal(1L, userId);
            Assert.Equal(1L, roleId);
            Assert.Equal(0L, ValidateLogin("admin", "Admin", out roleId));
            Assert.Equal(0L, ValidateLogin("nobody", "admin", out roleId));

            // frmMainPage.SetMenu builds the program tree from these rows: masters before the forms under them.
            var tree = GlobalConnection.GetDataSet("uspAuthorizeLogin", "@userID", userId).Tables[0];
            var seen = new HashSet<long>();
            foreach (DataRow dr in tree.Rows)
            {
                Assert.True(dr["FKMasterFormID"] is DBNull || seen.Contains(Convert.ToInt64(dr["FKMasterFormID"])));
                seen.Add(Convert.ToInt64(dr["FKFormID"]));
            }
            Assert.Contains(tree.Rows.Cast<DataRow>(), dr => (string)dr["FormName"] == "Dravevo.CommonUI.frmCountryMaster");
            // More than the 33 built-in messages, so blGetMsgDtl keeps the deployed ones.
            Assert.True(GlobalConnection.GetDataSet("uspGetMsgDtl", false).Tables[0].Rows.Count > 33);
        }
    }
}
