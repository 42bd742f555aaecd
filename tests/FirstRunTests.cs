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

        [Fact]
        public void TheSalesInvoiceOpensOnANewDatabaseInItsDeployedSeriesAtTheMainLocation()
        {
            DeployDatabaseTests.PointProgramAt(sql, "First" + Guid.NewGuid().ToString("N").Substring(0, 6));
            DataRow header = null;
            string series = null;
            Form bySeries = null;
            DeployDatabaseTests.ErrorsLogged(() =>
            {
                DeployDatabase.DeployDb.RunUpdateVersion("");
                // Behind the licence check, what the login reads for the user (BL.Main.blLogin.blValidateLogin):
                // rights, system defaults, the user's locations and branch, the recent documents and last series.
                string machine = "";
                long user = new BL.Main.blLogin().ExecuteSpWithParamaters("admin", "admin", ref machine);
                General.gblstrUserID = user;
                new BL.Main.blLogin().blUserRightAccessGet(user);
                var general = new BL.Main.blGeneral();
                general.blGetSystemDefault(user);
                General.SetSysDefToGeneral(General.dsSysDefault, user);
                new BL.Main.blLogin().blSetUserBranchDetail(user);
                General.gblstrUserLocationID = string.Join(",", General.gbldsUserLocation.Tables[0].Rows.Cast<DataRow>().Select(r => r["FKLocationID"].ToString().PadRight(12, ' ')));
                general.blRecentDocumentGet();
                general.blTranLastSeriesGet();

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
            // A new entry in the deployed sales invoice series, at the main location, billed at the sale rate; its
            // number is given when it is saved.
            Assert.Equal("SINV", series);
            Assert.Equal("SINV", header["Series"]);
            Assert.Equal(1L, header["FKLocationID"]);
            Assert.Equal("S", header["BillingRate"]);
            Assert.Equal(DBNull.Value, header["EntryNo"]);
            Assert.Equal(383, bySeries.Tag);
        }
    }
}
