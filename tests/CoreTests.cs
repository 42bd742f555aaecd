/*
 * Tests the shared helpers that screens rely on. They cover reading the encrypted settings file,
 * building the connection string, failing a connection check, SwilConvert's defaults and rounding,
 * the message table, the CSV round trip and expression filling. These tests set static General and
 * GlobalConnection fields directly, so each one sets every field it depends on. CoreDataTests
 * creates a fresh SQL Server database per test with one country table. It points those same
 * statics at that database and saves and reads a country through the stored procedures.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Tests;
using GeneralClass;
using SystemClass;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules of 005/008/010 that every screen rests on: the settings file, the connection
    /// string built from it, SwilConvert's conversions and the CSV export/import.
    /// </summary>
    public class CoreTests
    {
        /// <summary>
        /// Gives each call its own temp folder, so files written by different tests never meet. The
        /// folders are not removed.
        /// </summary>
        private static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "coretests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void SettingsFile_IsReadBackThroughEncrypt()
        {
            string dir = NewDir();
            // There are seventeen lines in the order GetSystemDefault reads them. The asserts fix
            // the positions: 0 server, 1 database, 2 user, 3 password, 10 FTP user, 12 and 13 the
            // two log flags, and 16 the interval.
            string[] plain = { "127.0.0.1,1433", "Shop", "sa", "Pw#9z", "", "", "", "", "", "ftp://folder", "ftpuser", "ftppw", "False", "True", "", "", "60000" };
            using (StreamWriter sw = File.CreateText(dir + "\\db.sys"))
            {
                foreach (string line in plain)
                {
                    sw.WriteLine(General.Encrypt(line));
                }
            }
            // Proves the file holds changed text, so the read-back values must have gone through
            // decryption rather than being read as plain text.
            Assert.NotEqual("Shop", General.Encrypt("Shop"));

            General.gblstrExecutableDir = dir;
            General.GetSystemDefault(dir);

            Assert.Equal("127.0.0.1,1433", General.gblstrServerName);
            Assert.Equal("Shop", General.gblstrDBName);
            Assert.Equal("sa", General.gblstrUID);
            Assert.Equal("Pw#9z", General.gblstrPassword);
            Assert.Equal("ftpuser", General.gblstrWebFTPUserName);
            Assert.False(General.gblflagIsWebLogMaintain);
            Assert.True(General.gblflagIsTranLogMaintain);
            Assert.Equal(60000, General.gblintWebTimeInterval);
        }

        [Fact]
        public void ConnectionString_IsBuiltFromTheSettings()
        {
            General.gblboolFirstTime = false;
            General.gblstrServerName = "127.0.0.1";
            General.gblstrDBName = "Shop";
            General.gblstrUID = "sa";
            General.gblstrPassword = "pw";
            GlobalConnection.GetConnectionString();
            // With a password set, the string uses SQL login, spacing included.
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=Shop;User ID=sa; Password =pw", GlobalConnection.GlobalConnectionString);

            // An empty password switches the string to Integrated Security, and no user or
            // password is written.
            General.gblstrPassword = "";
            GlobalConnection.GetConnectionString();
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=Shop;Integrated Security=True;", GlobalConnection.GlobalConnectionString);
        }

        [Fact]
        public void CheckConnection_IsFalseWhenTheServerCannotBeReached()
        {
            General.gblstrExecutableDir = NewDir();
            General.gblboolFirstTime = false;
            // Port 1 has nothing listening. The extra keys ride inside the server name into the
            // connection string: Pooling=false stops a pooled connection from being reused, and
            // Connect Timeout=2 makes the failure quick.
            General.gblstrServerName = "127.0.0.1,1;Pooling=false;Connect Timeout=2";
            General.gblstrDBName = "Shop";
            General.gblstrUID = "sa";
            General.gblstrPassword = "pw";
            GlobalConnection.IsWebNeeded = false;
            GlobalConnection.GetConnectionString();
            // The value starts true, so the assert can only pass if CheckConnection really
            // returned false.
            bool valid = true;
            // The failed server test shows its message; it is taken down.
            DeployDatabaseTests.ErrorsLogged(() => valid = GlobalConnection.CheckConnection(false));
            Assert.False(valid);
        }

        [Fact]
        public void SwilConvert_NullBlankAndBadInputGiveTheDefaults()
        {
            Assert.False(SwilConvert.ToBoolean(null));
            Assert.False(SwilConvert.ToBoolean(DBNull.Value));
            Assert.True(SwilConvert.ToBoolean("true"));
            Assert.Equal("", SwilConvert.ToBase64String(null));
            Assert.Equal(0M, SwilConvert.ToDecimal("abc"));
            // 40000 is above Int16's 32767, and it gives 0 rather than an overflow exception.
            Assert.Equal(0, SwilConvert.ToInt16(40000));
            Assert.Equal(DateTime.Today, SwilConvert.ToDateTime(""));
            Assert.Equal("", SwilConvert.ToDateTimeString("no date"));
        }

        [Fact]
        public void SwilConvert_AliasAndDateText()
        {
            // A leading ~ is stripped before parsing, and anything else that is not a digit makes
            // the whole value 0.
            Assert.Equal(12345L, SwilConvert.ToInt64Alias("~12345"));
            Assert.Equal(12345L, SwilConvert.ToInt64Alias("12345"));
            Assert.Equal(0L, SwilConvert.ToInt64Alias("~12a"));
            Assert.Equal("04/02/2009", SwilConvert.ToDateTimeString(new DateTime(2009, 4, 2, 13, 5, 0)));
        }

        [Fact]
        public void SwilConvert_RoundingFollowsTheSettings()
        {
            // With two places, 2.345 becomes 2.35 and -2.345 becomes -2.35. Midpoints round away
            // from zero, not to even, which would give 2.34.
            General.gblintAmountRoundOfFactor = 2;
            Assert.Equal(2.35M, SwilConvert.Round(2.345M));
            Assert.Equal(-2.35M, SwilConvert.Round((object)"-2.345"));

            // The quantity's places follow the decimals of the number format: "0.0" gives 1.25 →
            // 1.3, and "0.000" gives 1.2345 → 1.235. With "0", two places are still kept: 1.2345 →
            // 1.23.
            General.gblstrNumberFormat = "0.0";
            Assert.Equal(1.3M, SwilConvert.RoundQty(1.25M));
            General.gblstrNumberFormat = "0.000";
            Assert.Equal(1.235M, SwilConvert.RoundQty(1.2345M));
            General.gblstrNumberFormat = "0";
            Assert.Equal(1.23M, SwilConvert.RoundQty(1.2345M));

            // RoundOnFour keeps four places (1.23456 → 1.2346), and ToString drops trailing zeros,
            // so 1.2300 prints as "1.23".
            Assert.Equal("1.23", SwilConvert.ToString(SwilConvert.RoundOnFour(1.2300M)));
            Assert.Equal("1.2346", SwilConvert.ToString(SwilConvert.RoundOnFour(1.23456M)));
        }

        [Fact]
        public void Messages_BuiltInTableReplacesAShortOneAndFillsPlaceholders()
        {
            // The table from the database has the message columns but no rows. AddDefaultData is
            // expected to put the built-in messages in its place, and each message begins with a
            // space.
            GlobalError.gbldsMsgDtl = new DataSet();
            DataTable fromDb = GlobalError.gbldsMsgDtl.Tables.Add("Table");
            fromDb.Columns.Add("PKMsgKey", typeof(string));
            fromDb.Columns.Add("Message", typeof(string));

            GlobalError.AddDefaultData();

            Assert.Equal(" Invalid Password", GlobalError.GetMessage("InValPas"));
            // The arguments fill the placeholders in order: "A" first, then "B".
            Assert.Equal(" A User Already Logged On  B  machine", GlobalError.GetMessage("MachineLoged", "A", "B"));
            Assert.Equal(" Your License is Valid Till Date : 31/03/2027  To Continue Further Upgrades And Services Please Contact to BRIRONEX",
                GlobalError.GetMessage("SerDiscon", "31/03/2027"));
        }

        [Fact]
        public void Csv_ExportIsReadBackIntoTheSameTables()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Item");
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Qty", typeof(decimal));
            dt.Columns.Add("Note", typeof(string));
            // The first row holds a comma inside a field and a line break inside a note; the
            // second row holds a null.
            dt.Rows.Add("Soap, large", 2.5M, "line one\r\nline two");
            dt.Rows.Add("Oil", 10M, DBNull.Value);

            string dir = NewDir();
            string path = Path.Combine(dir, "export.csv");
            File.WriteAllText(path, GlobalConnection.CreateCSVFromDataSet(ds).ToString());
            General.gblstrExecutableDir = dir;

            // Clone gives the tables and typed columns without rows, so every row in dsBack comes
            // from the file, and "2.5" is read back as a decimal.
            DataSet dsBack = GlobalConnection.CreateDataSetFromCSV(path, ds.Clone());

            Assert.NotNull(dsBack);
            DataTable back = dsBack.Tables["Item"];
            Assert.Equal(2, back.Rows.Count);
            // Each comma and each line-break character comes back as a space. "Soap, large" gives
            // two spaces, and \r\n gives two spaces in the note. The null comes back as DBNull.
            Assert.Equal("Soap  large", back.Rows[0]["Name"]);
            Assert.Equal(2.5M, back.Rows[0]["Qty"]);
            Assert.Equal("line one  line two", back.Rows[0]["Note"]);
            Assert.Equal("Oil", back.Rows[1]["Name"]);
            Assert.Equal(DBNull.Value, back.Rows[1]["Note"]);
        }

        [Fact]
        public void Expression_FieldNameWithSpacesIsReplacedByItsValue()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("NetAmt", typeof(string));
            DataRow row = dt.Rows.Add("125.50");
            // Before the mend the loop never ended on this expression.
            var run = System.Threading.Tasks.Task.Run(() => General.EvaluateExpression("Rs. & NetAmt &", row));
            Assert.True(run.Wait(5000));
            Assert.Equal("Rs. 125.50", run.Result);
        }
    }

    /// <summary>
    /// The data job every screen runs: a master saved as DataSet XML through its AddUpd procedure
    /// and read back through its GetAll procedure, on the connection built from the settings.
    /// </summary>
    [Collection("SqlServer")]
    public class CoreDataTests
    {
        readonly SqlServerFixture sql;
        public CoreDataTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// A new database holding tblCountry_Mas, the connection built from the settings pointing at it, and a data set of one
        /// country, Bhutan, not saved yet.
        /// </summary>
        DataSet CountryDatabase()
        {
            // A new name for each call, "C" plus 8 hex digits, so each test works on its own empty
            // database.
            string db = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                new SqlCommand("Create Database [" + db + "]", c).ExecuteNonQuery();
            }
            using (var c = new SqlConnection(sql.ConnectionString(db)))
            {
                c.Open();
                // The identity starts at 1, so the first country saved into a fresh table gets key
                // 1, which is what the save test expects.
                new SqlCommand("CREATE TABLE tblCountry_Mas (PKCountryID bigint IDENTITY(1,1) PRIMARY KEY, Country nvarchar(100) NULL, Capital nvarchar(100) NULL, DATE_MODIFIED datetime NULL)", c).ExecuteNonQuery();
            }
            // These statics are what GetConnectionString reads, so they are set before it runs.
            // Every later call in the test goes to the new database.
            General.gblboolFirstTime = false;
            General.gblstrServerName = sql.Server;
            General.gblstrDBName = db;
            General.gblstrUID = SqlServerFixture.User;
            General.gblstrPassword = SqlServerFixture.Password;
            GlobalConnection.IsWebNeeded = false;
            GlobalConnection.GetConnectionString();

            DataSet ds = new DataSet("NewDataSet");
            DataTable dt = ds.Tables.Add("Country_Mas");
            dt.Columns.Add("PKID", typeof(long));
            dt.Columns.Add("Country", typeof(string));
            dt.Columns.Add("Capital", typeof(string));
            // PKID 0 goes with the id argument 0 on the first save; the database's identity
            // supplies the real key.
            dt.Rows.Add(0L, "Bhutan", "Thimphu");
            return ds;
        }

        [Fact]
        public void Save_then_read_back_through_the_stored_procedures()
        {
            DataSet ds = CountryDatabase();

            long id = GlobalConnection.SetAddDataXML("uspCountryAddUpd", ds, 0, "");
            DataSet all = GlobalConnection.GetDataSet("uspCountryGetAll");
            DataSet list = ds.Clone();
            // This overload fills the cloned set, so the rows land in the Country_Mas table by
            // name instead of in Tables[0].
            GlobalConnection.GetDataSet(list, "uspCountryGetAll", null, null, true);

            Assert.Equal(1L, id);
            Assert.Equal("Thimphu", all.Tables[0].Rows[0]["Capital"]);
            Assert.Equal("Bhutan", list.Tables["Country_Mas"].Rows[0]["Country"]);
        }

        [Fact]
        public void An_edit_whose_data_set_holds_an_empty_detail_table_is_saved()
        {
            DataSet ds = CountryDatabase();
            DataTable dt = ds.Tables["Country_Mas"];
            long id = GlobalConnection.SetAddDataXML("uspCountryAddUpd", ds, 0, "tblCountry_Mas");
            // The edit carries a detail table with the key and DATE_MODIFIED but no rows.
            DataTable lines = ds.Tables.Add("Country_Dtl");
            lines.Columns.Add("PKCountryID", typeof(long));
            lines.Columns.Add("DATE_MODIFIED", typeof(DateTime));
            // The row takes the key returned by the first save, so the second save changes that
            // same country, which the asserts read back as Paro.
            dt.Rows[0]["PKID"] = id;
            dt.Rows[0]["Capital"] = "Paro";
            // A failed save shows its error as a dialog; it is taken down so the result is seen.
            var close = new Timer { Interval = 100 };
            // Any modal dialog is closed on each tick, so a failed save cannot block the call and
            // its result is still returned.
            close.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            close.Start();
            long edited;
            try { edited = GlobalConnection.SetAddDataXML("uspCountryAddUpd", ds, id, "tblCountry_Mas"); }
            finally { close.Stop(); close.Dispose(); }

            Assert.Equal(id, edited);
            Assert.Equal("Paro", GlobalConnection.GetDataSet("uspCountryGetAll").Tables[0].Rows[0]["Capital"]);
        }
    }
}
