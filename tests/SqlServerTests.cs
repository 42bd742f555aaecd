using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: Dravevo.Tests.FinalizersBeforeEachTest]

namespace Dravevo.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer, copied beside the tests) on a free port of
    /// 127.0.0.1 with a fresh data folder, for the tests of the "SqlServer" collection.
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public const string User = "sa";
        public const string Password = "StandIn#1";
        public readonly int Port;
        public readonly string DataDir;
        Process server;

        public SqlServerFixture()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start(); Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            DataDir = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            Start();
        }

        public string Server { get { return "127.0.0.1," + Port; } }

        public string ConnectionString(string db, string password = Password)
        {
            return "Data Source=" + Server + ";Initial Catalog=" + db + ";User ID=" + User + ";Password=" + password + ";Pooling=false";
        }

        public void Start()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" -port " + Port + " -data \"" + DataDir + "\" -user " + User + " -password " + Password)
            { UseShellExecute = false, RedirectStandardOutput = true });
            server.StandardOutput.ReadLine(); // "listening on ..." once the port is open
        }

        public void Stop()
        {
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }

    /// <summary>The stand-in itself, through a plain SqlConnection as the program's SqlClient uses it.</summary>
    [Collection("SqlServer")]
    public class SqlServerTests
    {
        readonly SqlServerFixture sql;
        public SqlServerTests(SqlServerFixture sql) { this.sql = sql; }

        static void Run(SqlConnection c, string text)
        {
            using (var cmd = new SqlCommand(text, c)) cmd.ExecuteNonQuery();
        }

        static SqlCommand Proc(SqlConnection c, string name)
        {
            return new SqlCommand(name, c) { CommandType = CommandType.StoredProcedure };
        }

        string NewDatabase()
        {
            string db = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                Run(c, "Create Database [" + db + "]");
            }
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                Run(c, "CREATE TABLE tblCountry_Mas (PKCountryID bigint IDENTITY(1,1) PRIMARY KEY, Country nvarchar(100) NULL, Capital nvarchar(100) NULL, DATE_MODIFIED datetime NULL)\r\nGO\r\n" +
                       "CREATE TABLE tblState_Mas (PKStateID bigint IDENTITY(1,1) PRIMARY KEY, State nvarchar(100) NULL, FKCountryID bigint NULL)");
            }
            return db;
        }

        [Fact]
        public void Login_takes_the_stand_ins_user_and_password_and_an_existing_database()
        {
            using (var c = new SqlConnection(sql.ConnectionString("master"))) c.Open();

            var wrong = Assert.Throws<SqlException>(() => { using (var c = new SqlConnection(sql.ConnectionString("master", "wrong"))) c.Open(); });
            Assert.Equal(18456, wrong.Number);

            // A missing database fails the login, so GlobalConnection.CheckConnection offers to create it.
            var missing = Assert.Throws<SqlException>(() => { using (var c = new SqlConnection(sql.ConnectionString("NoSuchDb"))) c.Open(); });
            Assert.Equal(4060, missing.Number);
        }

        [Fact]
        public void AddUpd_GetAll_DeleteChk_and_Delete_serve_a_family_by_its_table()
        {
            string db = NewDatabase();
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                var add = Proc(c, "uspCountryAddUpd");
                add.Parameters.AddWithValue("AddData", "<NewDataSet><Country_Mas><PKID>0</PKID><Country>Bhutan</Country><Capital>Thimphu</Capital></Country_Mas></NewDataSet>").SqlDbType = SqlDbType.Xml;
                add.Parameters.AddWithValue("ModeForm", "A");
                var id = add.Parameters.AddWithValue("OutParam", 0L);
                id.SqlDbType = SqlDbType.BigInt; id.Direction = ParameterDirection.InputOutput;
                add.ExecuteNonQuery();
                Assert.Equal(1L, id.Value);
                Run(c, "INSERT INTO tblState_Mas (State, FKCountryID) VALUES (N'Paro', 1)");

                var all = new DataSet();
                new SqlDataAdapter(Proc(c, "uspCountryGetAll")).Fill(all);
                Assert.Equal("Thimphu", all.Tables[0].Rows[0]["Capital"]);

                var chk = Proc(c, "uspCountryDeleteChk");
                chk.Parameters.AddWithValue("PKCountryID", "1");
                var refs = chk.Parameters.Add("@OutParam", SqlDbType.VarChar, 8000);
                refs.Direction = ParameterDirection.Output;
                chk.ExecuteNonQuery();
                Assert.Equal("tblState_Mas", refs.Value);

                var del = Proc(c, "uspCountryDelete");
                del.Parameters.AddWithValue("PKCountryID", 1L);
                Assert.Equal(1, del.ExecuteNonQuery()); // GlobalConnection.ExecuteSPReturnId takes a delete by its row count
                var left = new DataSet();
                new SqlDataAdapter(Proc(c, "uspCountryGetAll")).Fill(left);
                Assert.Equal(0, left.Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void Tables_survive_a_restart_and_a_rolled_back_transaction_leaves_nothing()
        {
            string db = NewDatabase();
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                Run(c, "INSERT INTO tblCountry_Mas (Country) VALUES ('Nepal')");
                var tran = c.BeginTransaction();
                using (var cmd = new SqlCommand("INSERT INTO tblCountry_Mas (Country) VALUES ('Tibet')", c, tran)) cmd.ExecuteNonQuery();
                tran.Rollback();
            }
            sql.Stop();
            sql.Start();
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                var cmd = new SqlCommand("SELECT Country FROM tblCountry_Mas WHERE PKCountryID = @id", c);
                cmd.Parameters.AddWithValue("@id", 1L);
                Assert.Equal("Nepal", cmd.ExecuteScalar());
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM tblCountry_Mas", c).ExecuteScalar());
            }
        }

        [Fact]
        public void What_the_stand_in_cannot_serve_comes_back_as_a_sql_error_naming_it()
        {
            string db = NewDatabase();
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                var e = Assert.Throws<SqlException>(() => Proc(c, "uspFrobnicate").ExecuteNonQuery());
                Assert.Contains("uspFrobnicate", e.Message);
                e = Assert.Throws<SqlException>(() => Run(c, "MERGE tblCountry_Mas USING x ON 1 = 1"));
                Assert.Contains("MERGE", e.Message);
            }
        }
    }

    /// <summary>
    /// Runs the finalizers before each test, while no form draws. Mono's libgdiplus frees a font on the finalizer
    /// thread (GdipDeleteFont, GdipDeleteFontFamily) while the forms' thread makes others; the two met once in a
    /// while ("free(): invalid next size", "corrupted double-linked list") and the run ended there.
    /// As the process ends, Mono also finalizes every object still alive, forms, buffers and fonts, in no order; libgdiplus
    /// ("double free or corruption") or the X driver (DestroyOffscreenDrawable) crashed there, and at times Mono's crash
    /// reporter never returned. So once the runner has returned (its verdict in Environment.ExitCode), the process ends
    /// at once (_exit), before that sweep.
    /// </summary>
    public sealed class FinalizersBeforeEachTestAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        static FinalizersBeforeEachTestAttribute() { AppDomain.CurrentDomain.ProcessExit += (s, e) => { Console.Out.Flush(); _exit(Environment.ExitCode); }; }
        [System.Runtime.InteropServices.DllImport("libc")] static extern void _exit(int status);
        public override void Before(System.Reflection.MethodInfo methodUnderTest) { GC.Collect(); GC.WaitForPendingFinalizers(); }
    }
}
