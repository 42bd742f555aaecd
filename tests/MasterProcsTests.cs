using System;
using System.Data;
using System.Linq;
using SystemClass;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The procedures of the masters the SQL Server stand-in serves by what their callers imply (its
    /// ProcsMasters.cs), through the program's own services, on a database the program has just deployed.
    /// </summary>
    [Collection("SqlServer")]
    public class MasterProcsTests
    {
        readonly SqlServerFixture sql;
        public MasterProcsTests(SqlServerFixture sql) { this.sql = sql; }

        void Deploy()
        {
            DeployDatabaseTests.PointProgramAt(sql, "Masters" + Guid.NewGuid().ToString("N").Substring(0, 6));
            bool deployed = false;
            string errors = DeployDatabaseTests.ErrorsLogged(() => deployed = DeployDatabase.DeployDb.RunUpdateVersion(""));
            Assert.True(deployed && errors == "", errors);
            General.gblstrUserID = 1;
            // The messages the checks report with, as the program loads them at login.
            new wsTrekkerWinServices.wsGeneralService().wsGetMsgDtl();
        }

        /// <summary>Saves a state of the country as the state master's entry screen does: the country by its key alone.</summary>
        static long SaveState(string name, long countryId, out string duplicate)
        {
            var ws = new wsTrekkerWinServices.wsState();
            ws.wsGetUniqueData(0);
            var row = ws.dsState.State_Mas.NewRow();
            row["State"] = name;
            row["FKCountryID"] = countryId;
            ws.dsState.State_Mas.Rows.Add(row);
            duplicate = string.Join(" ", ws.wsValidData().Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            return duplicate == "" ? ws.wsSaveData() : 0;
        }

        static long SaveCountry(string name)
        {
            var ws = new wsTrekkerWinServices.wsCountry();
            var row = ws.dsCountry.Country_Mas.NewRow();
            row["Country"] = name;
            ws.dsCountry.Country_Mas.Rows.Add(row);
            return ws.wsSaveData();
        }

        [Fact]
        public void A_masters_list_names_the_master_each_of_its_rows_refers_to()
        {
            Deploy();
            string duplicate = null;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                long india = SaveCountry("India");
                SaveState("Kerala", india, out duplicate);
                var states = new wsTrekkerWinServices.wsState();
                states.wsGetData();
                // The state list (uspStateGetAll) gives the name of the state's country, which its save did not carry.
                Assert.Equal("India", states.dsStateList.State_Mas.Rows.Cast<DataRow>().Single(r => (string)r["State"] == "Kerala")["Country"]);
            });
            Assert.True(errors == "" && duplicate == "", errors + duplicate);
        }

        [Fact]
        public void A_documents_remark_is_found_again_by_its_series_record_and_form_and_goes_with_its_delete()
        {
            Deploy();
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var remarks = new wsTrekkerWinServices.wsRemarks();
                Assert.Equal("", remarks.wsGetRemark(102, 7, 102));
                Assert.True(remarks.wsInserRemark(102, 7, 102, "Checked by the auditor"));
                Assert.True(remarks.wsInserRemark(104, 7, 104, "Another form's record 7"));
                Assert.Equal("Checked by the auditor", remarks.wsGetRemark(102, 7, 102));
                Assert.True(remarks.wsIsRemarkExist(102, 7, 102) > 0);
                Assert.True(remarks.wsDeleteRemark(102, 7, 102));
                Assert.Equal(0, remarks.wsIsRemarkExist(102, 7, 102));
                Assert.Equal("Another form's record 7", remarks.wsGetRemark(104, 7, 104));
            });
            Assert.True(errors == "", errors);
        }

        [Fact]
        public void A_masters_name_may_be_saved_once_whatever_its_case_but_its_own_record_is_no_duplicate()
        {
            Deploy();
            string first = null, second = null, again = null;
            long kerala = 0, saved = -1;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                long india = SaveCountry("India");
                kerala = SaveState("Kerala", india, out first);
                // The duplicate check (uspCheckDuplicate) finds the stored state whatever the case of the name.
                saved = SaveState("KERALA", india, out second);
                var ws = new wsTrekkerWinServices.wsState();
                ws.wsGetUniqueData(kerala);
                ws.dsState.State_Mas[0]["Capital"] = "Thiruvananthapuram";
                again = string.Join(" ", ws.wsValidData().Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            });
            Assert.True(errors == "" && first == "" && kerala > 0, errors + first);
            Assert.Equal(0, saved);
            Assert.Contains("Already Exists", second);
            Assert.Equal("", again);
        }

        /// <summary>
        /// One users table: the user the user master saves logs in with its password through the
        /// login's own check (uspValidateLogin), as the deployed administrator does, and a wrong
        /// password gives no user.
        /// </summary>
        [Fact]
        public void A_user_the_user_master_saves_logs_in_with_its_password()
        {
            Deploy();
            long clerk = 0, admin = -1, wrong = -1, again = -1;
            string errors = DeployDatabaseTests.ErrorsLogged(() =>
            {
                var ws = new wsTrekkerWinServices.wsUserMaster();
                ws.wsGetUniqueData(0);
                var row = ws.dsEmpUser.Transaction.NewRow();
                row["UserName"] = "clerk"; row["Pwd"] = General.Encrypt("till42x"); row["Type"] = 'O'; row["Status"] = 'A';
                row["FKEmpID"] = 1; row["ExpiryDate"] = DateTime.Today.AddYears(1); row["FKRoleID"] = 1; row["FKBranchID"] = 1;
                ws.dsEmpUser.Transaction.Rows.Add(row);
                clerk = ws.wsSaveData();
                string machine = "";
                var login = new BL.Main.blLogin();
                admin = login.ExecuteSpWithParamaters("admin", "admin", ref machine);
                again = login.ExecuteSpWithParamaters("clerk", "till42x", ref machine);
                wrong = login.ExecuteSpWithParamaters("clerk", "admin", ref machine);
            });
            Assert.True(errors == "" && clerk > 1, errors);
            Assert.Equal(1, admin);
            Assert.Equal(clerk, again);
            Assert.Equal(0, wrong);
        }
    }
}
