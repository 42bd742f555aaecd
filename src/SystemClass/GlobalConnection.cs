/*
 * Builds, tests and prepares SQL Server connections from the server, database and credential
 * values held in General's globals. SetConnectionString builds GlobalConnectionString once through
 * GetConnectionString and then calls CheckConnection. CheckConnection opens that string. When the
 * open fails it probes master through TestConnection and can offer to deploy the database. When
 * web logging is on, it also checks the WebLog database, restoring it from a backup in the startup
 * folder if needed, and starts the upload and download timers. Other members create the database,
 * run SQL scripts shipped beside the executable through ExecuteSQLQuery, restore a chosen .bak
 * file, list servers and databases, and reconfigure a server for network use through SMO and WMI.
 * State lives in static fields and General's globals, so GetConnectionString has to run before
 * CheckConnection, which opens whatever GlobalConnectionString holds.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Windows.Forms;
using GeneralClass;
using ErrorClass;
using VelveMex;
using Microsoft.SqlServer.Management.Smo;
using Common = Microsoft.SqlServer.Management.Common;
using System.Management;


namespace SystemClass
{
    public static partial class GlobalConnection
    {
        /// <summary>
        /// Created at most once, by CheckConnection when web configuration applies; the null check
        /// there keeps later calls from adding a second timer and a second Elapsed handler.
        /// </summary>
        static System.Timers.Timer UploadTimer;
        /// <summary>
        /// Created together with DownloadTimerExec, and only when dbdownload.sys exists in the
        /// executable directory at the moment CheckConnection runs; while it stays null, a later
        /// call tries again.
        /// </summary>
        static System.Timers.Timer DownloadTimer;
        static System.Timers.Timer DownloadTimerExec;
        public static string ColSeperator;
        public static BrironexDetailMsgBox dtlMessageBox;
        /// <summary>
        /// Built by GetConnectionString from General's server, database and credential globals.
        /// SetConnectionString treats null or empty as not yet built, and CheckConnection opens it
        /// as it stands, so it must be set before that call.
        /// </summary>
        public static string GlobalConnectionString;
        public static string GlobalRemoteConnectionString;
        public static BrironexProgressBarForm pb;
        /// <summary>
        /// Builds and checks the connection only while GlobalConnectionString is null or empty;
        /// once it holds a value every later call returns at once, so code that changes the server
        /// settings has to clear the string to get it rebuilt. IsCreateDataBase is handed to
        /// CheckConnection and decides whether a missing database may be deployed.
        /// </summary>
        public static void SetConnectionString(bool IsCreateDataBase)
        {
            if (GlobalConnection.GlobalConnectionString == null || GlobalConnection.GlobalConnectionString == "")
            {
                GetConnectionString();
                CheckConnection(IsCreateDataBase);
            }
        }
        /// <summary>
        /// Same as SetConnectionString(true), which allows the database-creation prompt.
        /// </summary>
        public static void SetConnectionString()
        {
            SetConnectionString(true);
        }
        /// <summary>
        /// Loads system defaults once, on the first call while General.gblboolFirstTime is set,
        /// then always rebuilds GlobalConnectionString from the current globals. Example: server
        /// SRV, database Shop and an empty user ID give "Data Source=SRV;Initial
        /// Catalog=Shop;Integrated Security=True;".
        /// </summary>
        public static void GetConnectionString()
        {
            try
            {
                // The flag is cleared only after GetSystemDefault returns, so if loading throws
                // the flag stays set, IsWebNeeded keeps its old value, and the next call tries
                // again; the exception itself is discarded.
                if (General.gblboolFirstTime)
                {
                    General.GetSystemDefault(Application.StartupPath);
                    General.gblboolFirstTime = false;
                    IsWebNeeded = General.gblflagIsWebLogMaintain;
                }
            }
            catch
            {


            }

            // Built even when loading failed, from whatever the globals hold at this point.
            GlobalConnectionString = "Data Source=" + General.gblstrServerName + ";Initial Catalog=" + General.gblstrDBName;

            // SQL authentication is used only when both user ID and password are non-empty after
            // SwilConvert.ToString; one empty value falls back to Windows integrated security.
            if (SwilConvert.ToString(General.gblstrUID) != "" && SwilConvert.ToString(General.gblstrPassword) != "")
            {
                GlobalConnectionString = GlobalConnectionString + ";User ID=" + General.gblstrUID + "; Password =" + General.gblstrPassword;
            }
            else
            {
                GlobalConnectionString = GlobalConnectionString + ";Integrated Security=True;";
            }
        }
        /// <summary>
        /// Tests the server from the globals against master, not against the configured database,
        /// and shows an error message on failure. CheckConnection relies on this to tell an
        /// unreachable server from a missing database.
        /// </summary>
        public static bool TestConnection()
        {
            return TestConnection(General.gblstrServerName, General.gblstrUID, General.gblstrPassword, "", true);
        }

        /// <summary>
        /// Opens and closes a connection built from the arguments and returns whether the open
        /// succeeded. Empty parts are defaulted: no server means the local SQLEXPRESS instance, no
        /// database means master, and a missing user ID or password means integrated security.
        /// Example: ("SRV", "user", "", "", false) gives "Data Source=SRV; Initial
        /// Catalog=Master;Integrated Security=True;", and a failure returns false with no message.
        /// </summary>
        public static bool TestConnection(string ServerName, string UserID, string Password, string DatabaseName, bool lShowMsg)
        {
            SqlConnection conn;
            string strConnectionString;

            try
            {
                strConnectionString = "";

                /*Server Name Check For Null*/
                if (ServerName == null || ServerName == "")
                {
                    strConnectionString = strConnectionString + ("Data Source=.\\SQLEXPRESS;");
                }
                else
                {
                    strConnectionString = strConnectionString + "Data Source=" + ServerName + ";";
                }

                /*Database Name Check For Null*/
                if (DatabaseName == null || DatabaseName == "")
                {
                    // With master as the catalog, success proves only that the server accepts the
                    // login, not that any application database exists.
                    strConnectionString = strConnectionString + (" Initial Catalog=Master;");
                }
                else
                {
                    strConnectionString = strConnectionString + "Initial Catalog=" + DatabaseName + ";";
                }

                /*User ID Pwd Check For Null*/
                if (UserID == null || Password == null || UserID == "" || Password == "")
                {
                    strConnectionString = strConnectionString + "Integrated Security=True;";
                }
                else
                {
                    strConnectionString = strConnectionString + "User ID=" + UserID + "; Password =" + Password + ";";
                }

                conn = new SqlConnection(strConnectionString);

                /*Try For Open Connection*/
                conn.Open();
                conn.Close();
                return true;
            }
            catch (Exception f)
            {
                // lShowMsg controls only the message; false is returned either way.
                if (lShowMsg == true)
                {
                    GlobalError.ErrorHandling("exMssg", f, true, "Problem in Connection, Please Check Data Link Properties", "Check Connection");
                }
                return false;
            }
        }

        /// <summary>
        /// Connects to master and returns a DataSet whose first table lists every database name on
        /// the server, sorted by name; on failure it shows a message and returns null.
        /// </summary>
        public static DataSet GetDatabaseList(string ServerName, string UserID, string Password)
        {
            SqlConnection conn;
            DataSet DataSet1;
            SqlDataAdapter sda1;
            SqlCommand cmd;
            try
            {
                // All three null, or all three empty, select the local SQLEXPRESS instance with
                // integrated security. A server plus both credentials selects SQL authentication.
                // A server with a missing user ID or password uses integrated security on that
                // server, for example ("SRV", "", "pw") connects to SRV as the Windows user.
                if (ServerName == null && UserID == null && Password == null)
                {
                    conn = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;");
                }
                else if (ServerName == "" && UserID == "" && Password == "")
                {
                    conn = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;");
                }
                else if (ServerName != "" && UserID != "" && Password != "")
                {
                    conn = new SqlConnection("Data Source=" + ServerName + ";Initial Catalog= Master ;User ID=" + UserID + "; Password =" + Password);
                }
                else
                {
                    if (ServerName != "" && (UserID == "" || Password == ""))
                    {
                        conn = new SqlConnection("Data Source=" + ServerName + ";Initial Catalog=Master;Integrated Security=True;");
                    }
                    else
                    {
                        conn = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;");
                    }
                }
                conn.Open();
                DataSet1 = new DataSet();
                sda1 = new SqlDataAdapter();
                sda1.SelectCommand = new SqlCommand();
                cmd = sda1.SelectCommand;
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                // The timeout is in seconds, so the query may run up to twenty minutes before
                // failing.
                cmd.CommandTimeout = 1200;
                cmd.CommandText = "Select name From sys.databases order By name";
                // Fill leaves an already open connection open, so conn is still open when the
                // DataSet is returned.
                sda1.Fill(DataSet1);
                return DataSet1;
            }
            catch (Exception f)
            {
                GlobalError.ErrorHandling("exMssg", f, true, "Problem in Connection, Please Check Data Link Properties", "Check Connection");
                return null;
            }
        }

        /// <summary>
        /// Returns the table from SqlDataSourceEnumerator, one row per SQL Server instance that
        /// answered the network discovery, with columns such as ServerName and InstanceName;
        /// instances that do not answer are absent.
        /// </summary>
        public static System.Data.DataTable GetServerList()
        {
            SqlDataSourceEnumerator get_Servers = SqlDataSourceEnumerator.Instance;
            return get_Servers.GetDataSources();
        }

        /// <summary>
        /// Reconfigures the server named in General.gblstrServerName for network use. It switches
        /// the server to mixed login and enables the sa login, then enables TCP and named pipes for
        /// its instance and restarts the browser and instance services through WMI on the local
        /// machine. Nothing is caught here, so any SMO or WMI failure propagates to the caller, and
        /// steps already applied stay applied.
        /// </summary>
        public static void SQLSettingsForLAN()
        {
            ManagementScope MS;
            try
            {
                MS = new System.Management.ManagementScope(@"\\.\root\Microsoft\SqlServer\ComputerManagement10");
            }
            catch
            {
                MS = new System.Management.ManagementScope(@"\\.\root\Microsoft\SqlServer\ComputerManagement");
            }
            System.Management.ManagementClass mcSQLService = new ManagementClass(MS, new ManagementPath("SqlService"), null);
            System.Management.ManagementClass mcSQLServerNP = new ManagementClass(MS, new ManagementPath("ServerNetworkProtocol"), null);

            Microsoft.SqlServer.Management.Smo.Server srv = new Microsoft.SqlServer.Management.Smo.Server(General.gblstrServerName);
            String instanceName;
            string serviceName;
            // When SMO reports an empty instance name, the service name is used in its place, and
            // that value is what the protocol loop matches against.
            instanceName = srv.InstanceName;
            serviceName = srv.ServiceName;
            if (instanceName == "")
            {
                instanceName = serviceName;
            }
            // The login mode and the sa login change only once Alter sends them to the server. SQL
            // Server reads the authentication mode at startup, so the restart in the service loop
            // below is what lets mixed mode take effect.
            srv.ConnectionContext.Connect();
            srv.Settings.LoginMode = Microsoft.SqlServer.Management.Smo.ServerLoginMode.Mixed;
            srv.Logins["sa"].Enable();
            srv.Alter();


            //Get installed SQL components
            mcSQLService.Get();
            mcSQLServerNP.Get();

            //Enable Named Pipe Protocol and TCP/IP Protocol
            foreach (ManagementObject protocol in mcSQLServerNP.GetInstances())
            {
                protocol.Get();
                if (SwilConvert.ToString(protocol.GetPropertyValue("InstanceName")) == instanceName && SwilConvert.ToString(protocol.GetPropertyValue("ProtocolName")) == "Tcp")
                {
                    protocol.InvokeMethod("SetEnable", null);
                }
                else if (SwilConvert.ToString(protocol.GetPropertyValue("InstanceName")) == instanceName && SwilConvert.ToString(protocol.GetPropertyValue("ProtocolName")) == "Np")
                {
                    protocol.InvokeMethod("SetEnable", null);
                }
            }

            //Set start mode and restart the browser and instance services
            foreach (ManagementObject service in mcSQLService.GetInstances())
            {
                // The browser service is matched by its fixed name regardless of instance. Its
                // start mode is changed to 2 only when it currently reads 4, and it is started
                // only when State reads 1. The (uint) casts require these WMI properties to come
                // back as UInt32, otherwise an InvalidCastException is thrown.
                if (SwilConvert.ToString(service.GetPropertyValue("ServiceName")) == "SQLBrowser")
                {
                    if ((uint)service.GetPropertyValue("StartMode") == 4)
                    {
                        Object[] ob = new Object[1];
                        ob[0] = 2;
                        service.InvokeMethod("SetStartMode", ob);
                    }
                    if ((uint)service.GetPropertyValue("State") == 1)
                    {
                        service.InvokeMethod("StartService", null);
                    }
                }
                else if (SwilConvert.ToString(service.GetPropertyValue("ServiceName")) == serviceName && (uint)service.GetPropertyValue("SqlServiceType") == 1)
                {
                    service.Get();
                    if ((uint)service.GetPropertyValue("StartMode") == 4)
                    {
                        Object[] ob = new Object[1];
                        ob[0] = 2;
                        service.InvokeMethod("SetStartMode", ob);
                    }
                    if ((uint)service.GetPropertyValue("State") != 1)
                    {
                        service.InvokeMethod("StopService", null);
                    }
                    // Runs on every match; when State already reads 1 the service is only started,
                    // otherwise the stop above makes this a restart.
                    service.InvokeMethod("StartService", null);
                }
                else if (SwilConvert.ToString(service.GetPropertyValue("ServiceName")) == "MSSQL$" + serviceName && (uint)service.GetPropertyValue("SqlServiceType") == 1)
                {
                    service.Get();
                    if ((uint)service.GetPropertyValue("StartMode") == 4)
                    {
                        Object[] ob = new Object[1];
                        ob[0] = 2;
                        service.InvokeMethod("SetStartMode", ob);
                    }
                    if ((uint)service.GetPropertyValue("State") != 1)
                    {
                        service.InvokeMethod("StopService", null);
                    }
                    service.InvokeMethod("StartService", null);
                }
            }

        }
        /// <summary>
        /// Same as CheckConnection(true), which allows offering to deploy the database.
        /// </summary>
        public static bool CheckConnection()
        {
            return CheckConnection(true);
        }
        /// <summary>
        /// Returns True If Valid COnnection
        /// </summary>
        public static bool CheckConnection(bool IsCreateDataBase)
        {
            // Starts true and becomes false when the configured database cannot be opened; it
            // returns to true only when the user accepts the prompt. The web-log steps further
            // down never change it.
            bool lBlnDesicion;
            lBlnDesicion = true;
            // Opened only as a probe and closed again in finally; nothing else is done with this
            // connection.
            SqlConnection conn = new SqlConnection(GlobalConnectionString);
            try
            {
                conn.Open();
            }
            catch
            {
                // The open failed. TestConnection connects to master, so a true result here means
                // the server is reachable but the configured database could not be opened. That
                // case is what leads to the offer to create the database. A server that cannot be
                // reached gives false.
                lBlnDesicion = false;
                if (TestConnection() == true)
                {
                    // Without permission to create, a missing database is reported as false at
                    // once; the return still runs the finally below but skips every web-log step.
                    if (IsCreateDataBase == false)
                    {
                        lBlnDesicion = false;
                        return lBlnDesicion;
                    }
                    bool executecreatedb = false;
                    if (IsCreateDataBase)
                    {
                        // OK on the prompt marks the result true before deployment runs. Cancel
                        // leaves it false and skips deployment, and the method then goes on to the
                        // web-log steps with false.
                        if (GlobalError.Show("DBNtExDefData", "Database", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            executecreatedb = true;
                            lBlnDesicion = true;
                        }
                        else
                        {
                            executecreatedb = false;
                            lBlnDesicion = false;
                        }
                    }
                    if (executecreatedb == true)
                    {
                        if (IsCreateDataBase)
                        {

                            // General.gblboolShowLicAgr is set before DeployDB runs, the same
                            // order CreateDB uses.
                            General.gblboolShowLicAgr = true;
                            DeployDB();
                            // Opening the deployed database confirms it can be reached; a failure
                            // here or in DeployDB throws out of the catch block, and the finally
                            // then checks only this new connection, since conn now refers to it.
                            conn = new SqlConnection(GlobalConnectionString);
                            conn.Open();
                        }

                    }
                }
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                    conn.Close();
            }
            // Runs whenever web logging is on and the method has not returned early, whatever the
            // outcome above, including after the user cancelled creation.
            if (IsWebNeeded == true)
            {
                string path, qry;
                // The WebLog connection string is made by replacing the configured database name
                // throughout GlobalConnectionString, and the password is appended again as its own
                // key.
                qry = GlobalConnectionString.Replace(General.gblstrDBName, "WebLog");
                SqlConnection conwebcheck = new SqlConnection(qry + ";Password = " + General.gblstrPassword);
                /*Check Database Connection*/
                try
                {
                    conwebcheck.Open();
                    // A successful open is reported through GlobalError with a null exception and
                    // false as the third argument, unlike the failure reports in this file, which
                    // pass true.
                    GlobalError.ErrorHandling("exMssg", null, false, "Connection Established for Database WebLog", "GlobalConnection");
                }
                catch
                {
                    // WebLog is restored from the startup folder only when the server itself
                    // answers on master; if the server is down nothing is attempted, and
                    // TestConnection shows its own message.
                    if (TestConnection() == true)
                    {
                        RunRestoreWeb();
                    }
                }
                finally
                {
                    if (conwebcheck.State == ConnectionState.Open)
                        conwebcheck.Close();

                }
                // The upload timer is set up only for web configuration with a registration
                // password other than the fixed value compared here, and only once per process
                // because of the null check. System.Timers.Timer needs an Interval greater than
                // zero, in milliseconds, so gblintWebTimeInterval must be positive or the
                // assignment throws. Elapsed fires on a thread-pool thread, not on the UI thread.
                if ((General.gblboolIsWebConfig == true) && General.gblstrRegPassword != "99999999")
                {
                    if (UploadTimer == null)
                    {
                        UploadTimer = new System.Timers.Timer();
                        UploadTimer.Elapsed +=
                            new System.Timers.ElapsedEventHandler(
                                UploadTimer_Elapsed);
                        UploadTimer.Interval = General.gblintWebTimeInterval;
                        UploadTimer.Enabled = true;
                        // The LocalFiles folder beside the executable is created after the timer
                        // is enabled; CreateDirectory is skipped when it already exists.
                        path = General.gblstrExecutableDir + "\\LocalFiles";
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }
                    }
                }

                if ((General.gblboolIsWebConfig == true) && General.gblstrRegPassword != "99999999")
                {
                    // DownloadTimer and DownloadTimerExec are created together with the same
                    // interval, and both depend on dbdownload.sys being present when this runs.
                    if (DownloadTimer == null)
                    {
                        if (File.Exists(General.gblstrExecutableDir + "\\dbdownload.sys"))
                        {
                            DownloadTimer = new System.Timers.Timer();
                            DownloadTimer.Elapsed +=
                                new System.Timers.ElapsedEventHandler(
                                    DownloadTimer_Elapsed);
                            DownloadTimer.Interval = General.gblintWebTimeInterval;
                            DownloadTimer.Enabled = true;
                            path = General.gblstrExecutableDir + "\\DownloadFiles";
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }

                            DownloadTimerExec = new System.Timers.Timer();
                            DownloadTimerExec.Elapsed +=
                                new System.Timers.ElapsedEventHandler(
                                    DownloadTimerExec_Elapsed);
                            DownloadTimerExec.Interval = General.gblintWebTimeInterval;
                            DownloadTimerExec.Enabled = true;
                            // dbdownload.sys is read as three lines in fixed order: source, user
                            // name, password, each passed through General.Encrypt before being
                            // stored. A file with fewer lines makes ReadLine return null for the
                            // missing values, and that null is what reaches General.Encrypt.
                            System.IO.TextReader tr;
                            tr = new StreamReader(General.gblstrExecutableDir + "\\dbdownload.sys");
                            gblDownloadSource = General.Encrypt(tr.ReadLine());
                            gblDownloadSourceUserName = General.Encrypt(tr.ReadLine());

                            gblDownloadSourcePassword = General.Encrypt(tr.ReadLine());
                            tr.Close();
                        }
                    }
                }
            }
            // Reflects only the main database check; the WebLog and timer steps do not affect it.
            return lBlnDesicion;
        }

        /// <summary>
        /// Returns True If Database Created
        /// </summary>
        public static bool CreateDB()
        {
            // Returns true whenever the server answers the master test and DeployDB returns; it
            // does not look for an existing database first, and an exception from DeployDB
            // propagates to the caller.
            bool lBlnSucess = false;
            if (TestConnection() == true)
            {
                General.gblboolShowLicAgr = true;
                DeployDB();
                lBlnSucess = true;
            }
            return lBlnSucess;
        }
        /// <summary>
        /// Returns an already opened connection to master on the configured server; the caller owns
        /// it and has to close it. The database name only decides which branch applies, never the
        /// catalog, and open failures are not caught here.
        /// </summary>
        public static SqlConnection getwebconnection()
        {
            SqlConnection conn;
            // All four globals null, or all four empty, select the local SQLEXPRESS instance. All
            // four non-empty use SQL authentication. A server and database with a missing user ID
            // or password use integrated security on that server, and any other mix falls back to
            // the local instance. Example: server SRV with an empty database name, plus a user and
            // password, lands in the last branch and connects to the local instance, not to SRV.
            if (General.gblstrServerName == null && General.gblstrDBName == null && General.gblstrUID == null && General.gblstrPassword == null)
            {
                conn = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;;Integrated Security=True;");

            }
            else if (General.gblstrServerName == "" && General.gblstrDBName == "" && General.gblstrUID == "" && General.gblstrPassword == "")
            {
                conn = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;");
            }
            else if (General.gblstrServerName != "" && General.gblstrDBName != "" && General.gblstrUID != "" && General.gblstrPassword != "")
            {
                conn = new SqlConnection("Data Source=" + General.gblstrServerName + ";Initial Catalog= Master ;User ID=" + General.gblstrUID + "; Password =" + General.gblstrPassword);
            }
            else
            {
                if (General.gblstrServerName != "" && General.gblstrDBName != "" && (General.gblstrUID == "" || General.gblstrPassword == ""))
                {
                    conn = new SqlConnection("Data Source=" + General.gblstrServerName + ";Initial Catalog=Master;Integrated Security=True;");
                }
                else
                {
                    conn = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;");
                }
            }
            conn.Open();
            return conn;
        }
        /// <summary>
        /// Connects to master and runs CREATE DATABASE for the configured name, or for a fixed
        /// default name when none is set. Connection branches match those in getwebconnection. It
        /// returns true on success; on any failure it shows the error and returns false.
        /// </summary>
        public static bool RunCreateDb()
        {
            string lStrSqlDbCreater = "";
            try
            {
                // A closing bracket in the name is doubled so the name stays inside the bracketed
                // identifier; for example a]b becomes Create Database [a]]b].
                lStrSqlDbCreater = "Create Database [" + (General.gblstrDBName == null || General.gblstrDBName == "" ? "RetailGraph" : General.gblstrDBName.Replace("]", "]]")) + "]";
                SqlConnection conndb;

                /*If Database Name Not In Registry Then Connect With Master*/
                if (General.gblstrServerName == null && General.gblstrDBName == null && General.gblstrUID == null && General.gblstrPassword == null)
                {
                    conndb = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;;Integrated Security=True;");
                }
                else if (General.gblstrServerName == "" && General.gblstrDBName == "" && General.gblstrUID == "" && General.gblstrPassword == "")
                {
                    conndb = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;");
                }
                else if (General.gblstrServerName != "" && General.gblstrDBName != "" && General.gblstrUID != "" && General.gblstrPassword != "")
                {
                    conndb = new SqlConnection("Data Source=" + General.gblstrServerName + ";Initial Catalog= Master ;User ID=" + General.gblstrUID + "; Password =" + General.gblstrPassword);
                }
                else
                {
                    if (General.gblstrServerName != "" && General.gblstrDBName != "" && (General.gblstrUID == "" || General.gblstrPassword == ""))
                    {
                        conndb = new SqlConnection("Data Source=" + General.gblstrServerName + ";Initial Catalog=Master;Integrated Security=True;");
                    }
                    else
                    {
                        conndb = new SqlConnection("Data Source=.\\SQLEXPRESS;Initial Catalog=Master;Integrated Security=True;");
                    }
                }
                conndb.Open();
                SqlCommand cmddb = new SqlCommand();
                cmddb.Connection = conndb;
                cmddb.CommandType = System.Data.CommandType.Text;
                cmddb.CommandText = lStrSqlDbCreater;
                cmddb.ExecuteNonQuery();
                conndb.Close();
                return true;
            }
            catch (System.Exception db)
            {
                GlobalError.ErrorHandling("Exception", db, true, db.Message, "Problem occurred during execution.");
                return false;
            }
        }
        /// <summary>
        /// Runs RGCreateTabel.sql from the startup folder through ExecuteSQLQuery; a missing file
        /// or a failing script is shown through GlobalError and not rethrown.
        /// </summary>
        private static void RunCreateTbl()
        {
            string lStrSQLFileText = "";
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\RGCreateTabel.sql");
                lStrSQLFileText = file.OpenText().ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
            }
            catch (System.Exception ExceptionHandle)
            {
                GlobalError.ErrorHandling("Exception", ExceptionHandle, true, ExceptionHandle.Message, "Problem occurred during execution.");
            }
        }

        /// <summary>
        /// Runs RGFormats.sql and then RGCreateDefaultData.sql, then calls RunAlterDefaultData,
        /// which runs RGFormats.sql again, so on this path the formats script executes twice. There
        /// is no try block, so a missing file or a failing script stops the sequence and propagates
        /// to the caller.
        /// </summary>
        private static void RunCreateDefaultData()
        {
            string lStrSQLFileText = "";
            System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\RGFormats.sql");
            lStrSQLFileText = file.OpenText().ReadToEnd();
            ExecuteSQLQuery(lStrSQLFileText);
             

            lStrSQLFileText = "";
            file = new System.IO.FileInfo(Application.StartupPath + "\\RGCreateDefaultData.sql");
            lStrSQLFileText = file.OpenText().ReadToEnd();
            ExecuteSQLQuery(lStrSQLFileText);


            RunAlterDefaultData();
        }

        /// <summary>
        /// Runs four scripts from the startup folder in fixed order: RGFormats.sql,
        /// RGAlterDefaultData.sql, RGCreateDefaultLayouts.sql and RGInformation.sql. Exceptions are
        /// not caught, so the first failure skips the remaining scripts.
        /// </summary>
        private static void RunAlterDefaultData()
        {
            string lStrSQLFileText = "";
            System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\RGFormats.sql");
            lStrSQLFileText = file.OpenText().ReadToEnd();
            ExecuteSQLQuery(lStrSQLFileText);


            lStrSQLFileText = "";
            file = new System.IO.FileInfo(Application.StartupPath + "\\RGAlterDefaultData.sql");
            lStrSQLFileText = file.OpenText().ReadToEnd();
            ExecuteSQLQuery(lStrSQLFileText);

            file = new System.IO.FileInfo(Application.StartupPath + "\\RGCreateDefaultLayouts.sql");
            lStrSQLFileText = file.OpenText().ReadToEnd();
            ExecuteSQLQuery(lStrSQLFileText);

            file = new System.IO.FileInfo(Application.StartupPath + "\\RGInformation.sql");
            lStrSQLFileText = file.OpenText().ReadToEnd();
            ExecuteSQLQuery(lStrSQLFileText);
        }
        /// <summary>
        /// Runs RGUpdateData.sql from the startup folder; exceptions propagate to the caller.
        /// </summary>
        private static void RunUpdateData()
        {
            string lStrSQLFileText = "";
            System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\RGUpdateData.sql");
            lStrSQLFileText = file.OpenText().ReadToEnd();
            ExecuteSQLQuery(lStrSQLFileText);


        }
        /// <summary>
        /// Runs RGAlterTable.sql; failures are shown and swallowed, so callers carry on with their
        /// next step.
        /// </summary>
        private static void RunAlterTbl()
        {
            string lStrSQLFileText = "";
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\RGAlterTable.sql");
                lStrSQLFileText = file.OpenText().ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
            }
            catch (System.Exception ExceptionHandle)
            {
                GlobalError.ErrorHandling("Exception", ExceptionHandle, true, ExceptionHandle.Message, "Problem occurred during execution.");
            }
        }
        /// <summary>
        /// Runs RGAlterConstraints.sql with the same error handling as RunAlterTbl.
        /// </summary>
        private static void RunAlterConstraints()
        {
            string lStrSQLFileText = "";
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(Application.StartupPath + "\\RGAlterConstraints.sql");
                lStrSQLFileText = file.OpenText().ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
            }
            catch (System.Exception ExceptionHandle)
            {
                GlobalError.ErrorHandling("Exception", ExceptionHandle, true, ExceptionHandle.Message, "Problem occurred during execution.");
            }
        }
        /// <summary>
        /// Runs A Create SP File  
        /// </summary>
        private static void RunCreateSp()
        {
            // Processes nine script files in fixed order: views first, then the common, masters,
            // inventory, purchase, sales, reports, MIS and accounts procedures. For each, every
            // line goes through General.Encrypt into a temporary EncEnc file, which is read back
            // whole, executed and deleted. One try block covers all nine, so the first failure
            // shows an error, skips the remaining files and leaves that step's temporary file on
            // disk.
            string lStrSQLFileText = "";
            try
            {
                System.IO.StreamReader file;

                string lstrLine = "";

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateView.sql");
                lstrLine = file.ReadLine();
                StreamWriter writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateView.sql");
                // ReadLine drops line endings and WriteLine adds them back, so the executed text
                // keeps one transformed line per source line; an empty source file gives an empty
                // script.
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                // The writer has to be closed before the file is reopened, otherwise buffered
                // lines would be missing from what gets executed.
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateView.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                // Deleted only after the reader is closed, because an open handle on the file
                // would make File.Delete throw.
                File.Delete(Application.StartupPath + "\\EncEncRGCreateView.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSpCommon.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSpCommon.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSpCommon.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSpCommon.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSpMasters.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSpMasters.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSpMasters.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSpMasters.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSpInventory.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSpInventory.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSpInventory.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSpInventory.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSpPurchase.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSpPurchase.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSpPurchase.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSpPurchase.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSpSales.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSpSales.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSpSales.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSpSales.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSPReports.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSPReports.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSPReports.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSPReports.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSpMIS.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSpMIS.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSpMIS.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSpMIS.sql");

                lstrLine = "";
                file = File.OpenText(Application.StartupPath + "\\EncRGCreateAlterSpAccounts.sql");
                lstrLine = file.ReadLine();
                writer = File.CreateText(Application.StartupPath + "\\EncEncRGCreateAlterSpAccounts.sql");
                while (lstrLine != null)
                {
                    lstrLine = General.Encrypt(lstrLine);
                    writer.WriteLine(lstrLine);
                    lstrLine = file.ReadLine();

                }
                writer.Close();
                file = File.OpenText(Application.StartupPath + "\\EncEncRGCreateAlterSpAccounts.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
                File.Delete(Application.StartupPath + "\\EncEncRGCreateAlterSpAccounts.sql");

            }
            catch (System.Exception ExceptionHandle)
            {
                GlobalError.ErrorHandling("Exception", ExceptionHandle, true, ExceptionHandle.Message, "Problem occurred during execution.");
            }
        }
        /// <summary>
        /// Runs RGGetVersion.sql from the startup folder; failures are shown through GlobalError
        /// and not rethrown.
        /// </summary>
        private static void RunGetVersion()
        {
            string lStrSQLFileText = "";
            try
            {
                System.IO.StreamReader file = File.OpenText(Application.StartupPath + "\\RGGetVersion.sql");
                lStrSQLFileText = file.ReadToEnd();
                ExecuteSQLQuery(lStrSQLFileText);
                file.Close();
            }
            catch (System.Exception ExceptionHandle)
            {
                GlobalError.ErrorHandling("Exception", ExceptionHandle, true, ExceptionHandle.Message, "Problem occurred during execution.");
            }

        }
        /// <summary>
        /// Restores the WebLog database from WebLog.Bak in the startup folder over a master
        /// connection from getwebconnection. CheckConnection calls this when WebLog cannot be
        /// opened but the server is reachable. Failures, including a missing backup, are shown and
        /// not rethrown.
        /// </summary>
        public static void RunRestoreWeb()
        {
            try
            {
                string lStrBackupPath;

                lStrBackupPath = Application.StartupPath;

                SqlConnection conn;

                SqlCommand cmd;
                conn = getwebconnection();
                cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                // Single quotes in the startup path are doubled to keep the T-SQL string literal
                // intact, so C:\App's becomes C:\App''s. FILE = 1 restores the first backup set in
                // the file, and STATS = 10 makes the server report progress every ten percent.
                cmd.CommandText = "RESTORE DATABASE [WebLog] FROM  DISK = N'" + lStrBackupPath.Replace("'", "''") + "\\WebLog.Bak' WITH  FILE = 1, NOUNLOAD,  STATS = 10  ";
                cmd.ExecuteNonQuery();

            }
            catch (System.Exception ExceptionHandle)
            {
                GlobalError.ErrorHandling("Exception", ExceptionHandle, true, ExceptionHandle.Message, "Problem occurred during execution.");
            }
        }
        #region "BackUp & Restore"

        /// <summary>
        /// Function     : RunRestoreDb
        /// Special Notes: Restore DataBase from Backup File
        /// </summary>
        /// <param name="lFlag">Boolean</param>
        /// <returns>True, if restored successfully, else False</returns>
        public static bool RunRestoreDb(bool lFlag, string dbPath)
        {
            // Stays false unless RestoreData returns normally; an empty dbPath returns false
            // without any message.
            bool lBlnSuccess = false;
            try
            {
                if (dbPath != "")
                {
                    string dbName = "RetailGraph";
                    // dbName starts as a fixed default and is passed by ref, so RestoreData
                    // receives whatever GetMasterDBConn leaves in it.
                    SqlConnection lobjSqlCon = GetMasterDBConn(ref dbName);
                    lobjSqlCon.Open();
                    // The inner catch reports a restore failure once the connection is open; the
                    // outer catch reports failures in getting or opening the connection. Either
                    // way the method returns false.
                    try
                    {
                        RestoreData(dbPath, dbName, lobjSqlCon, "");
                        lBlnSuccess = true;
                    }
                    catch (Exception ex)
                    {
                        GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
            }
            return lBlnSuccess;
        }

        /// <summary>
        /// Asks the user for a .bak file and restores it the same way as the overload taking a
        /// path. Cancelling the dialog returns false with no message. When lFlag is false, system
        /// defaults are reloaded from the startup folder before the master connection is built.
        /// </summary>
        public static bool RunRestoreDb(bool lFlag)
        {
            bool lFlagDone = false;
            try
            {
                // Create a new instance of the OpenFileDialog component.
                OpenFileDialog openFileDlg = new OpenFileDialog();
                openFileDlg.Filter = "Backup Files|*.bak";

                // Call ShowDialog to open the file dialog box. Assign it to a variable to test the 
                // return value.
                DialogResult drResult = openFileDlg.ShowDialog();

                // Test result.
                if (drResult.ToString() == "OK")
                {
                    string dbPath = openFileDlg.FileName.ToString();
                    if (dbPath != "")
                    {
                        // CONNECTION TO MASTER DATABASE STARTS
                        string dbName = "RetailGraph";
                        if (lFlag == false)
                        {
                            General.GetSystemDefault(System.Windows.Forms.Application.StartupPath);
                        }
                        SqlConnection lobjSqlCon = GetMasterDBConn(ref dbName);
                        lobjSqlCon.Open();
                        try
                        {
                            RestoreData(dbPath, dbName, lobjSqlCon, "");
                            lFlagDone = true;
                        }
                        catch (Exception ex)
                        {
                            GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
            }
            return lFlagDone;
        }

        #endregion
    }
}
