using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dravevo.Custom_Controls;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The hospital screens' accommodation picker, on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class MiscTests
    {
        readonly SqlServerFixture sql;
        public MiscTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// The new ward of a ward transfer (and the bed of a new admission) is picked from vacant
        /// accommodation only (Status 'V'); rooms occupied or booked ('O', 'B', as frmAccomStruc
        /// marks them) are left out. Without the flag every room is listed.
        /// </summary>
        [Fact]
        public void TheNewWardListsOnlyVacantAccommodation()
        {
            string db = "Ward" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var c = new SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                using (var cmd = new SqlCommand("Create Database [" + db + "]", c)) cmd.ExecuteNonQuery();
            }
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                new SqlCommand("CREATE TABLE tblAccommodation_Mas (PKAccomID bigint IDENTITY(1,1) PRIMARY KEY, Description nvarchar(100) NULL, FKAccomTypeID bigint NULL, Status nvarchar(1) NULL)", c).ExecuteNonQuery();
                foreach (var room in new[] { "('Bed 1', 0, 'V')", "('Bed 2', 0, 'O')", "('Bed 3', 0, 'B')", "('Bed 4', 0, 'V')" })
                    new SqlCommand("INSERT INTO tblAccommodation_Mas (Description, FKAccomTypeID, Status) VALUES " + room, c).ExecuteNonQuery();
            }
            DeployDatabaseTests.PointProgramAt(sql, db);

            using (var cboNewWard = new cboAccommodation(478, 158, 140, 23, "cboNewWard", 10, true))
            using (var cboWard = new cboAccommodation(477, 125, 140, 23, "cboWard", 8, true))
            {
                cboNewWard.IsVacant = true;
                cboNewWard.SetDropDown();
                cboWard.SetDropDown();

                Assert.Equal(new[] { "Bed 1", "Bed 4" }, cboNewWard.dtList.DefaultView.Cast<DataRowView>().Select(r => (string)r["Description"]).ToArray());
                Assert.Equal(5, cboWard.dtList.DefaultView.Count); // the four rooms and the list's "--New--"
            }
        }
    }
}
