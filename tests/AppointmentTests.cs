using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using SystemClass;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using Xunit;

namespace Dravevo.Tests
{
    /// <summary>
    /// The appointment book (frmAppointment, opened from the desktop's calendar) saves through the
    /// scheduler service, on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class AppointmentTests
    {
        readonly SqlServerFixture sql;
        public AppointmentTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>A new empty database, the program pointed at it; its name.</summary>
        string NewDatabase()
        {
            string db = "Appt" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var c = new SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                using (var cmd = new SqlCommand("Create Database [" + db + "]", c)) cmd.ExecuteNonQuery();
            }
            DeployDatabaseTests.PointProgramAt(sql, db);
            return db;
        }

        /// <summary>
        /// A new appointment row (row mode Insert) is stored in the database and then marked
        /// Update, so the next save of the book changes it instead of adding it again.
        /// </summary>
        [Fact]
        public void ANewAppointmentIsMarkedForUpdateOnceSaved()
        {
            string db = NewDatabase();

            wsSchedular ws = new wsSchedular();
            drAppointments dr = ws.dsAppointment.Appointments_Mas.GetNewRow();
            dr.SchSubject = "Supplier visit";
            dr.StartDate = new DateTime(2026, 3, 10, 10, 0, 0);
            dr.EndDate = new DateTime(2026, 3, 10, 11, 0, 0);
            ws.dsAppointment.Appointments_Mas.AddRow(dr);
            Assert.Equal(0, dr.ModeForm);

            // Nobody is there to answer the dialogs the program opens meanwhile.
            DeployDatabaseTests.ErrorsLogged(() => ws.wsAppointmentAddUpdate());

            Assert.Equal(1, dr.ModeForm);
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                using (var cmd = new SqlCommand("SELECT SchSubject FROM tblAppointments_Mas", c))
                    Assert.Equal("Supplier visit", cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// A book with no appointment saves too: there is no last row to mark.
        /// </summary>
        [Fact]
        public void AnEmptyBookSaves()
        {
            NewDatabase();

            wsSchedular ws = new wsSchedular();
            Assert.Null(Record.Exception(() => DeployDatabaseTests.ErrorsLogged(() => ws.wsAppointmentAddUpdate())));
        }
    }
}
