using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// A first run: a transaction screen opened from the program tree on a database the program has
    /// just deployed, with only the first rows the deployment gives (DefaultData, the default layouts).
    /// </summary>
    [Collection("SqlServer")]
    public class FirstRunTests
    {
        readonly SqlServerFixture sql;
        public FirstRunTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Behind the licence and version checks (the user count, uspReadClientInfo, uspGetVersion, the branch keys, the
        /// re-registration check uspChkDiscUpd), the login's reads for the user admin in its order, through its own calls:
        /// BL.Main.blLogin.blValidateLogin's, then frmMainPage.Login's up to SetMenu. A global the login sets from a read is
        /// set as the login sets it.
        /// </summary>
        internal static void Login()
        {
            var login = new BL.Main.blLogin();
            var general = new BL.Main.blGeneral();
            string machine = "";
            general.blGetMsgDtl();
            long user = login.ExecuteSpWithParamaters("admin", "admin", ref machine);
            General.gbldsCaptions = general.blGetSysCaptions();
            login.blUserRightAccessGet(user);
            general.blGetSystemDefault(user);
            General.SetSysDefToGeneral(General.dsSysDefault, user);
            General.GetSystemDefault(Application.StartupPath);
            new BL.CommonUI.blCurrency().blGetUniqueData(GeneralClass.SwilConvert.ToInt64(General.gblstrHomeCurrency));
            // The user's locations (uspUserLocationGet, read by the login before the defaults) and the branch.
            login.blSetUserBranchDetail(user);
            typeof(BL.Main.blLogin).GetMethod("SetReturnType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(login, null);
            General.gblstrUserID = user;
            General.gblboolIsAdmin = general.blCheckUserByID("Store Head");
            General.gblboolIsPurchaseManager = general.blCheckUserByID("Purchase Manager");
            var users = new BL.Main.blUserMaster();
            users.blGetUniqueData(user);
            login.blSetUserLocation(users.dsEmpUser);
            general.blRecentDocumentGet();
            general.blTranLastSeriesGet();
            general.blDistinctRecentGet();
            general.blGetWalkInDetail();
            General.gbldtWordList = general.blGetWordList().Tables[0];
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
            new wsTrekkerWinServices.wsStockLocation().wsGetAllStockLocWithDataBase(user);
            var me = new wsTrekkerWinServices.wsUserMaster();
            me.wsGetUniqueData(user);
            // The schedules the user may run, as frmMainPage.Login reads them.
            foreach (string c in new[] { "RunSchBirthday", "RunSchTransaction", "RunSchReports", "RunSchUserDefForm" }) GeneralClass.SwilConvert.ToBoolean(me.dsEmpUser.Transaction.Rows[0][c]);
        }

        [Fact]
        public void TheSalesInvoiceOpensOnANewDatabaseInItsDeployedSeriesAtTheMainLocation()
        {
            DeployDatabaseTests.PointProgramAt(sql, "First" + Guid.NewGuid().ToString("N").Substring(0, 6));
            DataRow header = null;
            string series = null;
            Form bySeries = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                Login();

                using (var main = new Dravevo.Base.frmMainPage())
                {
                    main.Show();
                    main.FormInfo(((int)General.Transactions.SalesInvoice).ToString());
                    Application.DoEvents();
                    var invoice = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().Single();
                    header = invoice.dsBase.Tables["Transaction"].Copy().Rows[0];
                    series = invoice.ucHeader.cboSeries.Text;
                    invoice.Close();
                    // Opened by its series, as other screens and the transaction logs open it (node, series, false).
                    main.FormInfo("383", 0, Convert.ToInt64(header["FKSeriesID"]), false, "", "", 0, 0);
                    Application.DoEvents();
                    bySeries = Application.OpenForms.OfType<Dravevo.Sale.SalesInvoice>().SingleOrDefault();
                    if (bySeries != null) bySeries.Close();
                }
            });
            // The login gives the user the main location as default; a new entry in the deployed sales invoice series,
            // at that location, billed at the sale rate; its number is given when it is saved.
            Assert.True(errors == "" && DeployDatabaseTests.DialogsClosed == 0, errors + DeployDatabaseTests.DialogsClosed);
            Assert.Equal(1L, General.gblIntUserDefLocationID);
            Assert.Equal("Main Location", General.gblstrUserDefLocation);
            Assert.Equal("SINV", series);
            Assert.Equal("SINV", header["Series"]);
            Assert.Equal(General.gblIntUserDefLocationID, header["FKLocationID"]);
            Assert.Equal("S", header["BillingRate"]);
            Assert.Equal(DBNull.Value, header["EntryNo"]);
            Assert.Equal(383, bySeries.Tag);
        }
    }
}
