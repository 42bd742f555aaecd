using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using GeneralClass;

namespace SystemClass
{
    /// <summary>
    /// Commands, adapters and readers on GlobalConnectionString: the stored procedures of every
    /// screen are called through these, by name, with their parameters given by name.
    /// </summary>
    public static partial class GlobalConnection
    {
        #region Commands

        /// <summary>
        /// A command on its own connection: plain SQL as text, a bare procedure name as a stored
        /// procedure the caller adds parameters to. The caller opens and closes it.
        /// </summary>
        public static SqlCommand GetCommand(string sStr)
        {
            SetConnectionString();
            SqlCommand cmd = new SqlCommand(sStr, new SqlConnection(GlobalConnectionString));
            cmd.CommandType = sStr.Trim().IndexOf(' ') < 0 ? CommandType.StoredProcedure : CommandType.Text;
            cmd.CommandTimeout = 1200;
            return cmd;
        }

        /// <summary>
        /// A stored-procedure command on its own connection. Each name of ParamArr is given "@" in
        /// front, so callers can add more with "@Name" and read them back the same way. Null
        /// arrays give a procedure without parameters.
        /// </summary>
        public static SqlCommand GetCommand(string uspName, string[] ParamArr, object[] ValueArr)
        {
            SetConnectionString();
            SqlCommand cmd = new SqlCommand(uspName, new SqlConnection(GlobalConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 1200;
            AddSPParameter(cmd, ParamArr, ValueArr, "@");
            return cmd;
        }

        /// <summary>
        /// An adapter whose SelectCommand calls the stored procedure. Parameters keep the names
        /// given, so callers address them as Parameters["AddData"].
        /// </summary>
        public static SqlDataAdapter GetDataAdapter(string uspName, string[] ParamArr, object[] ValueArr)
        {
            SetConnectionString();
            SqlCommand cmd = new SqlCommand(uspName, new SqlConnection(GlobalConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 1200;
            AddSPParameter(cmd, ParamArr, ValueArr, "");
            return new SqlDataAdapter(cmd);
        }

        /// <summary>
        /// The WebLog database sits on the same server as the company database, under the name
        /// WebLog.
        /// </summary>
        private static string GetWebConnectionString()
        {
            SetConnectionString();
            return GlobalConnectionString.Replace("Initial Catalog=" + General.gblstrDBName, "Initial Catalog=WebLog");
        }

        public static SqlCommand GetWebCommand(string sStr)
        {
            SqlCommand cmd = new SqlCommand(sStr, new SqlConnection(GetWebConnectionString()));
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = 1200;
            return cmd;
        }

        public static SqlCommand GetWebCommand(string uspName, string[] ParamArr, object[] ValueArr)
        {
            SqlCommand cmd = new SqlCommand(uspName, new SqlConnection(GetWebConnectionString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 1200;
            AddSPParameter(cmd, ParamArr, ValueArr, "@");
            return cmd;
        }

        private static void AddSPParameter(SqlCommand cmd, string[] ParamArr, object[] ValueArr, string Prefix)
        {
            if (ParamArr == null || ValueArr == null)
            {
                return;
            }
            for (int i = 0; i < ParamArr.Length && i < ValueArr.Length; i++)
            {
                if (ParamArr[i] == null)
                {
                    continue;
                }
                string strName = ParamArr[i].StartsWith("@") ? ParamArr[i] : Prefix + ParamArr[i];
                cmd.Parameters.AddWithValue(strName, ValueArr[i] == null ? System.DBNull.Value : ValueArr[i]);
                cmd.Parameters[strName].Direction = ParameterDirection.Input;
            }
        }

        #endregion

        #region GetDataSet / GetDataTable

        /// <summary>
        /// Fills ds from the adapter. A DataSet that already has tables (a typed one) gets the
        /// procedure's result sets in the order of its tables; an empty one gets them as new
        /// tables. Tables, when given, are the only ones filled, in that order.
        /// </summary>
        private static void FillDataSet(SqlDataAdapter da, DataSet ds, bool IsClear, bool ShowMsg, DataTable[] Tables)
        {
            try
            {
                if (Tables == null || Tables.Length == 0)
                {
                    Tables = new DataTable[ds.Tables.Count];
                    ds.Tables.CopyTo(Tables, 0);
                }
                if (IsClear)
                {
                    foreach (DataTable dt in Tables)
                    {
                        dt.Clear();
                    }
                }
                da.SelectCommand.Connection.Open();
                if (Tables.Length > 0)
                {
                    da.Fill(0, 0, Tables);
                }
                else
                {
                    da.Fill(ds);
                }
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("GettingData", errException, ShowMsg, errException.Message, "Problem occurred during Execution.");
            }
            finally
            {
                if (da.SelectCommand.Connection.State == ConnectionState.Open)
                {
                    da.SelectCommand.Connection.Close();
                }
                da.Dispose();
            }
        }

        public static DataSet GetDataSet(string uspName)
        {
            return GetDataSet(new DataSet(), uspName, null, null, false);
        }

        /// <summary>
        /// ShowMsg false only logs a failure; it is used before the message table is loaded.
        /// </summary>
        public static DataSet GetDataSet(string uspName, bool ShowMsg)
        {
            DataSet ds = new DataSet();
            FillDataSet(GetDataAdapter(uspName, null, null), ds, false, ShowMsg, null);
            return ds;
        }

        public static DataSet GetDataSet(string uspName, string[] ParamArr, object[] ValueArr)
        {
            return GetDataSet(new DataSet(), uspName, ParamArr, ValueArr, false);
        }

        public static DataSet GetDataSet(string uspName, string ParamName, object Value)
        {
            return GetDataSet(new DataSet(), uspName, new string[] { ParamName }, new object[] { Value }, false);
        }

        /// <summary>
        /// Also hands back the procedure's output parameter @OutParam (bigint).
        /// </summary>
        public static DataSet GetDataSet(string uspName, string[] ParamArr, object[] ValueArr, out object OutParam)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = GetDataAdapter(uspName, ParamArr, ValueArr);
            SqlParameter objParam = da.SelectCommand.Parameters.Add("@OutParam", SqlDbType.BigInt);
            objParam.Direction = ParameterDirection.Output;
            FillDataSet(da, ds, false, true, null);
            OutParam = objParam.Value;
            return ds;
        }

        /// <summary>
        /// The DataSet goes to the procedure as XML in its AddData parameter, as the saves send it.
        /// </summary>
        public static DataSet GetDataSet(string uspName, DataSet dsParam)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = GetDataAdapter(uspName, new string[] { "AddData" }, new object[] { dsParam.GetXml() });
            da.SelectCommand.Parameters["AddData"].SqlDbType = SqlDbType.Xml;
            FillDataSet(da, ds, false, true, null);
            return ds;
        }

        public static DataSet GetDataSet(DataSet ds, string uspName)
        {
            return GetDataSet(ds, uspName, null, null, false);
        }

        public static DataSet GetDataSet(DataSet ds, string uspName, string[] ParamArr, object[] ValueArr)
        {
            return GetDataSet(ds, uspName, ParamArr, ValueArr, false);
        }

        /// <summary>
        /// IsClear empties the tables before they are filled, so a reload replaces the rows.
        /// </summary>
        public static DataSet GetDataSet(DataSet ds, string uspName, string[] ParamArr, object[] ValueArr, bool IsClear, params DataTable[] Tables)
        {
            FillDataSet(GetDataAdapter(uspName, ParamArr, ValueArr), ds, IsClear, true, Tables);
            return ds;
        }

        /// <summary>
        /// The same fill from a text query with named parameters.
        /// </summary>
        public static DataSet GetDataSet(DataSet ds, string[] ParamArr, object[] ValueArr, bool IsClear, string QueryString)
        {
            SetConnectionString();
            SqlCommand cmd = new SqlCommand(QueryString, new SqlConnection(GlobalConnectionString));
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = 1200;
            AddSPParameter(cmd, ParamArr, ValueArr, "@");
            FillDataSet(new SqlDataAdapter(cmd), ds, IsClear, true, null);
            return ds;
        }

        public static DataTable GetDataTable(string uspName)
        {
            return GetDataTable(uspName, null, null, true);
        }

        public static DataTable GetDataTable(string uspName, string[] ParamArr, object[] ValueArr)
        {
            return GetDataTable(uspName, ParamArr, ValueArr, true);
        }

        public static DataTable GetDataTable(string uspName, string ParamName, object Value)
        {
            return GetDataTable(uspName, new string[] { ParamName }, new object[] { Value }, true);
        }

        public static DataTable GetDataTable(string uspName, string[] ParamArr, object[] ValueArr, bool ShowMsg)
        {
            DataTable dt = new DataTable();
            FillDataSet(GetDataAdapter(uspName, ParamArr, ValueArr), null, false, ShowMsg, new DataTable[] { dt });
            return dt;
        }

        public static DataTable GetDataTable(DataTable dt, string uspName)
        {
            return GetDataTable(dt, uspName, null, null, false);
        }

        public static DataTable GetDataTable(DataTable dt, string uspName, string ParamName, object Value)
        {
            return GetDataTable(dt, uspName, new string[] { ParamName }, new object[] { Value }, false);
        }

        public static DataTable GetDataTable(DataTable dt, string uspName, string[] ParamArr, object[] ValueArr)
        {
            return GetDataTable(dt, uspName, ParamArr, ValueArr, false);
        }

        public static DataTable GetDataTable(DataTable dt, string uspName, string[] ParamArr, object[] ValueArr, bool IsClear)
        {
            FillDataSet(GetDataAdapter(uspName, ParamArr, ValueArr), null, IsClear, true, new DataTable[] { dt });
            return dt;
        }

        #endregion

        #region Scalar values and plain executions

        public static object GetScallerValue(string uspName)
        {
            return GetScallerValue(GetCommand(uspName, null, null));
        }

        public static object GetScallerValue(string uspName, string[] ParamArr, object[] ValueArr)
        {
            return GetScallerValue(GetCommand(uspName, ParamArr, ValueArr));
        }

        public static object GetScallerValue(string uspName, string ParamName, object Value)
        {
            return GetScallerValue(GetCommand(uspName, new string[] { ParamName }, new object[] { Value }));
        }

        /// <summary>
        /// IsQuery true runs sStr as SQL text; false calls it as a procedure without parameters.
        /// </summary>
        public static object GetScallerValue(string sStr, bool IsQuery)
        {
            return GetScallerValue(IsQuery ? GetCommand(sStr) : GetCommand(sStr, null, null));
        }

        /// <summary>
        /// The first column of the first row, or null when there is none or the call fails.
        /// </summary>
        private static object GetScallerValue(SqlCommand cmd)
        {
            object objResult = null;
            try
            {
                cmd.Connection.Open();
                objResult = cmd.ExecuteScalar();
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("GettingData", errException, true, errException.Message, "Problem occurred during Execution.");
            }
            finally
            {
                if (cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
                cmd.Dispose();
            }
            return objResult;
        }

        public static void ExecuteSP(string uspName)
        {
            ExecuteSP(uspName, null, null);
        }

        /// <summary>
        /// Runs the procedure without parameters; true when it ran without error.
        /// </summary>
        public static bool ExecuteSPReturn(string uspName)
        {
            return ExecuteSPReturn(uspName, new string[0], new object[0]);
        }

        /// <summary>
        /// Runs the procedure in a transaction; true when it ran without error.
        /// </summary>
        public static bool ExecuteSPReturn(string uspName, string[] ParamArr, object[] ValueArr)
        {
            bool blnResult = false;
            SqlCommand objCmd = GetCommand(uspName, ParamArr, ValueArr);
            SqlTransaction objTrans = null;
            try
            {
                objCmd.Connection.Open();
                objTrans = objCmd.Connection.BeginTransaction();
                objCmd.Transaction = objTrans;
                objCmd.ExecuteNonQuery();
                objTrans.Commit();
                blnResult = true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
                if (objTrans != null)
                {
                    objTrans.Rollback();
                }
            }
            finally
            {
                if (objCmd.Connection.State == ConnectionState.Open)
                {
                    objCmd.Connection.Close();
                }
                objCmd.Dispose();
            }
            if (blnResult)
            {
                SetAddUpdateDataWeb(uspName, "");
            }
            return blnResult;
        }

        /// <summary>
        /// A procedure that only hands back @OutParam (bigint); on failure OutParam is returned
        /// unchanged.
        /// </summary>
        public static long ExecuteSPReturn(string uspName, long OutParam)
        {
            return ExecuteSPReturnId(uspName, OutParam);
        }

        /// <summary>
        /// A procedure that hands back @OutParam of the type of the value passed in (an id, a
        /// flag, a text); on failure OutParam is returned unchanged.
        /// </summary>
        public static object ExecuteSPReturn(string uspName, string[] ParamArr, object[] ValueArr, object OutParam)
        {
            SqlCommand objCmd = GetCommand(uspName, ParamArr, ValueArr);
            SqlParameter objParam = objCmd.Parameters.AddWithValue("@OutParam", OutParam == null ? (object)System.DBNull.Value : OutParam);
            objParam.Direction = ParameterDirection.InputOutput;
            if (OutParam == null || OutParam is string)
            {
                objParam.SqlDbType = SqlDbType.VarChar;
                objParam.Size = 8000;
            }
            try
            {
                objCmd.Connection.Open();
                objCmd.ExecuteNonQuery();
                OutParam = objParam.Value;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
            }
            finally
            {
                if (objCmd.Connection.State == ConnectionState.Open)
                {
                    objCmd.Connection.Close();
                }
                objCmd.Dispose();
            }
            return OutParam;
        }

        /// <summary>
        /// Deletes through the procedure (true when a row went), then stamps the table's
        /// LastUpdate property, as the saves do.
        /// </summary>
        public static bool ExecuteSPReturn(string uspName, string TableName, string[] ParamArr, object[] ValueArr)
        {
            bool blnResult = ExecuteSPReturnId(uspName, ParamArr, ValueArr);
            if (blnResult && TableName != "")
            {
                ExecuteSQLQuery("Exec uspUpdateExtendedProperty '" + TableName.Replace("'", "''") + "','LastUpdate'");
            }
            return blnResult;
        }

        #endregion

        #region Deploy, Backup and Restore

        /// <summary>
        /// Builds a new database: DeployDatabase.DeployDb creates it and runs its scripts.
        /// </summary>
        private static void DeployDB()
        {
            DeployDatabase.DeployDb.RunUpdateVersion("");
        }

        /// <summary>
        /// Brings an existing database up to this version: a backup first, then the alter scripts.
        /// </summary>
        public static bool RunUpdateVersion()
        {
            try
            {
                RunBackupDb(false);
                RunAlterTbl();
                RunAlterConstraints();
                RunCreateSp();
                RunAlterDefaultData();
                RunUpdateData();
                RunGetVersion();
                return true;
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("ProbInDeployDB", ex, true, ex.Message, "Problem occurred during deploying database.");
                return false;
            }
        }

        /// <summary>
        /// An open connection to master, on the configured server and login. dbName becomes the
        /// configured database, when one is set.
        /// </summary>
        private static SqlConnection GetMasterDBConn(ref string dbName)
        {
            if (SwilConvert.ToString(General.gblstrDBName) != "")
            {
                dbName = General.gblstrDBName;
            }
            string strConn = "Data Source=" + (SwilConvert.ToString(General.gblstrServerName) == "" ? ".\\SQLEXPRESS" : General.gblstrServerName) + ";Initial Catalog=Master;";
            if (SwilConvert.ToString(General.gblstrUID) != "" && SwilConvert.ToString(General.gblstrPassword) != "")
            {
                strConn = strConn + "User ID=" + General.gblstrUID + "; Password =" + General.gblstrPassword;
            }
            else
            {
                strConn = strConn + "Integrated Security=True;";
            }
            return new SqlConnection(strConn);
        }

        /// <summary>
        /// Restores dbName from the backup file over the open master connection, replacing the
        /// database. Errors reach the caller.
        /// </summary>
        private static void RestoreData(string dbPath, string dbName, SqlConnection conn, string Remarks)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("ALTER DATABASE [" + dbName.Replace("]", "]]") + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", conn);
                cmd.CommandTimeout = 1200;
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    // A database that does not exist yet has nobody to put out.
                }
                cmd.CommandText = "RESTORE DATABASE [" + dbName.Replace("]", "]]") + "] FROM DISK = @Path WITH REPLACE";
                cmd.Parameters.AddWithValue("@Path", dbPath);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER DATABASE [" + dbName.Replace("]", "]]") + "] SET MULTI_USER";
                cmd.ExecuteNonQuery();
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                GlobalConnectionString = null;
            }
        }

        /// <summary>
        /// A restore for which the user gives the backup password of this registration
        /// (GenerateBackupPassword); a wrong password restores nothing.
        /// </summary>
        public static bool RunRestoreDb(string RegPassword)
        {
            if (SwilConvert.ToString(RegPassword) != GenerateBackupPassword(General.gblstrRegSrNo, General.gblstrRegKey))
            {
                GlobalError.Show("PassInCorr", General.gblstrRGProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return RunRestoreDb(false);
        }

        public static void RunBackupDb(bool lFlag)
        {
            RunBackupDb(lFlag, false);
        }

        /// <summary>
        /// Backs the database up into the Database folder of the Backups folder beside the program
        /// (or the scheduled backup path), one file per run named by date and time. IsOpen tells the
        /// user when done. Not into Backups itself: each file there is offered at the next login as
        /// an entry to recover (frmMainPage, frmRecoverData).
        /// </summary>
        public static void RunBackupDb(bool IsOpen, bool FromSchedule)
        {
            try
            {
                string strDir = (FromSchedule && SwilConvert.ToString(General.gblstrBackupPath) != "") ? General.gblstrBackupPath : Path.Combine(General.Backupdir, "Database");
                if (!Directory.Exists(strDir))
                {
                    Directory.CreateDirectory(strDir);
                }
                string dbName = "RetailGraph";
                SqlConnection conn = GetMasterDBConn(ref dbName);
                string strFile = Path.Combine(strDir, dbName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bak");
                SqlCommand cmd = new SqlCommand("BACKUP DATABASE [" + dbName.Replace("]", "]]") + "] TO DISK = @Path WITH INIT", conn);
                cmd.CommandTimeout = 1200;
                cmd.Parameters.AddWithValue("@Path", strFile);
                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    cmd.Dispose();
                }
                if (IsOpen)
                {
                    GlobalError.Show("DBBackUpSuc", General.gblstrRGProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, IsOpen, ex.Message, "Problem occurred during Backup.");
            }
        }

        /// <summary>
        /// Brings a database that the server marks suspect back online: emergency mode, a repair
        /// check by one user, then multi-user again.
        /// </summary>
        public static void RepairSuspectedDB()
        {
            string dbName = "RetailGraph";
            SqlConnection conn = GetMasterDBConn(ref dbName);
            string strName = "[" + dbName.Replace("]", "]]") + "]";
            SqlCommand cmd = new SqlCommand("", conn);
            cmd.CommandTimeout = 1200;
            try
            {
                conn.Open();
                cmd.CommandText = "ALTER DATABASE " + strName + " SET EMERGENCY";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER DATABASE " + strName + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DBCC CHECKDB (" + strName + ", REPAIR_ALLOW_DATA_LOSS)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER DATABASE " + strName + " SET MULTI_USER";
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
                cmd.Dispose();
            }
        }

        /// <summary>
        /// After a deployment: the WebLog database is restored from its backup when it cannot be
        /// opened.
        /// </summary>
        public static void UpdateWebLog()
        {
            SqlConnection conn = new SqlConnection(GetWebConnectionString());
            try
            {
                conn.Open();
            }
            catch
            {
                RunRestoreWeb();
            }
            finally
            {
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
        }

        #endregion
    }
}
