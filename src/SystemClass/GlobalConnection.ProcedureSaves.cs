/*
 * Runs stored procedures for the application's saves, lookups and ID-returning calls, and reports
 * most failures through GlobalError.ErrorHandling instead of throwing; ExecuteSP also rethrows.
 * Commands come from GetCommand or from the SelectCommand of a GetDataAdapter adapter, with
 * parameters passed as parallel name and value arrays. Each call opens the connection, executes,
 * and closes it in a finally block, and many wrap the call in a transaction that commits on
 * success and rolls back on error. The DataSet savers send the data as XML in an "AddData"
 * parameter and read a generated id back through "OutParam". After a save, several methods pass
 * the procedure name and values or XML to SetAddDataXMLWeb or SetAddUpdateDataWeb, and edit saves
 * first compare DATE_MODIFIED in the database with the one in the DataSet.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.IO;

using GeneralClass;
using ErrorClass;


namespace SystemClass
{
    /// <summary>
    /// Function related to connection of Database
    /// </summary>
    public static partial class GlobalConnection
    {
        //Generic method for executing the stored procedure by User
        #region ExecuteSPReturn
       
        public static decimal ExecuteSPReturn(string uspName, string[] ParamArr, object[] ValueArr, decimal OutParam)
        {
            // strValue collects the quote-escaped values for the web log. For values {5, "O'Neil"}
            // it becomes "','5','O''Neil", and Substring(3) below removes the leading "','" to
            // leave "5','O''Neil".
            string strValue = "";
            SqlCommand objCmd = GetCommand(uspName, ParamArr, ValueArr);

            // Empty arrays or arrays of different lengths return 0 without touching the database,
            // so callers cannot tell this case from a failed run.
            if ((ParamArr.Length == 0) || (ValueArr.Length == 0))
            {
                return 0;
            }
            else
            {
                if (ParamArr.Length != ValueArr.Length)
                {
                    return 0;
                }
            }

            for (int i = 0; i < ParamArr.Length; i++)
            {
                strValue = strValue + "','" + ValueArr[i].ToString().Replace("'", "''");
            }
            // The stored procedure must declare an output parameter named @OutParam; it is sent as
            // Float and its value is converted to decimal after the run.
            SqlParameter objParam1 = objCmd.Parameters.Add("@OutParam", SqlDbType.Float);
            objCmd.Parameters["@OutParam"].Direction = ParameterDirection.Output;

            SqlTransaction objTrans = null;

            try
            {
                objCmd.Connection.Open();
                // The command runs inside its own transaction, so the commit happens only if
                // ExecuteNonQuery returns without throwing.
                objTrans = objCmd.Connection.BeginTransaction();
                objCmd.Transaction = objTrans;

                objCmd.ExecuteNonQuery();

                objTrans.Commit();

                // Output parameter values are available once ExecuteNonQuery has returned, so
                // reading after Commit still sees the value the procedure set.
                OutParam = SwilConvert.ToDecimal(objParam1.Value);
            }
            catch (Exception ex)
            {
                // Clearing strValue and zeroing OutParam makes the OutParam > 0 check below fail,
                // so a failed run is never logged.
                strValue = "";
                OutParam = 0;
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
                if (objTrans != null)
                    objTrans.Rollback();
            }
            finally
            {
                if (objCmd.Connection.State == ConnectionState.Open)
                {
                    objCmd.Connection.Close();
                }
                objCmd.Dispose();
            }

            // Only positive results are logged. decimal.ToInt64 drops the fraction, so an output
            // of 12.7 is logged with id 12 while 12.7 is still returned.
            if (OutParam > 0)
            {
                SetAddDataXMLWeb(uspName, strValue.Substring(3), decimal.ToInt64(OutParam));
            }
            return OutParam;
        }        

        #endregion

        #region ExecuteSPReturn

        public static string ExecuteSPReturn(string uspName, string[] ParamArr, object[] ValueArr, string OutParam)
        {
            // On success the result is the OutParam argument itself, and after a failure it is an
            // empty string. The array checks below return "" before any execution.
            string strValue = "";
            SqlCommand objCmd = GetCommand(uspName, ParamArr, ValueArr);

            if ((ParamArr.Length == 0) || (ValueArr.Length == 0))
            {
                return "";
            }
            else
            {
                if (ParamArr.Length != ValueArr.Length)
                {
                    return "";
                }
            }

            for (int i = 0; i < ParamArr.Length; i++)
            {
                strValue = strValue + "','" + ValueArr[i].ToString().Replace("'", "''");
            }

            // The OutParam string serves as both the name and the initial value of a parameter
            // marked ReturnValue.
            objCmd.Parameters.AddWithValue(OutParam, OutParam).Direction = ParameterDirection.ReturnValue;
         
            SqlTransaction objTrans = null;

            // As in the decimal overload, the single call runs in a transaction that is rolled
            // back if it throws.
            try
            {
                objCmd.Connection.Open();
                objTrans = objCmd.Connection.BeginTransaction();
                objCmd.Transaction = objTrans;

                objCmd.ExecuteNonQuery();

                objTrans.Commit();
               
            }
            catch (Exception ex)
            {
                strValue = "";
                OutParam = "";
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
                if (objTrans != null)
                    objTrans.Rollback();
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
        //Generic method for executing the stored procedure by User
        public static string ExecuteSPReturnString(string uspName, string[] ParamArr, object[] ValueArr, string OutParam)
        {
            // Forwards with IsAddInWebLog set to false, so this form never writes the web log.
            return ExecuteSPReturnString(uspName, ParamArr, ValueArr, OutParam, false);
        }

        public static string ExecuteSPReturnString(string uspName, string[] ParamArr, object[] ValueArr, string OutParam, bool IsAddInWebLog)
        {
            // Unlike the overloads above, this one runs without a transaction; the procedure's own
            // work is committed as it executes.
            SqlCommand objCmd = GetCommand(uspName, ParamArr, ValueArr);
                     
            if ((ParamArr.Length == 0) || (ValueArr.Length == 0))
            {
                return "";
            }
            else
            {
                if (ParamArr.Length != ValueArr.Length)
                {
                    return "";
                }
            }
            // @OutParam is sent as VarChar with a size of 8000 and read back as a string after
            // execution.
            SqlParameter objParam1 = objCmd.Parameters.Add("@OutParam", SqlDbType.VarChar, 8000);
            objCmd.Parameters["@OutParam"].Direction = ParameterDirection.Output;

            try
            {
                objCmd.Connection.Open();
                objCmd.ExecuteNonQuery();
               
                OutParam = SwilConvert.ToString(objParam1.Value);
            }
            catch (Exception ex)
            {
                // After an error OutParam is not reset, so the caller gets back the value it
                // passed in.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "Problem occurred during execution.");
            }
            finally
            {
                if (objCmd.Connection.State == ConnectionState.Open)
                {
                    objCmd.Connection.Close();
                }
            }
            objCmd.Dispose();

            // The web log is written only when the caller asks for it and the procedure returned
            // non-blank text. Values are joined the same way as in ExecuteSPReturn.
            if (IsAddInWebLog && OutParam.Trim().Length > 0)
            {
                string strValue = "";
                for (int i = 0; i < ValueArr.Length; i++)
                {
                    strValue = strValue + "','" + ValueArr[i].ToString().Replace("'", "''");
                }
                SetAddUpdateDataWeb(uspName, strValue.Substring(3));           
            }

            return OutParam;
        }
        #endregion      

        #region "Execute Stored Procedure Return an Output Variable"        

        //Generic method for executing the stored procedure by User
        public static bool ExecuteSPReturnId(string uspName, string[] ParamArr, object[] ValueArr)
        {
            // The result is true when ExecuteNonQuery reports one or more affected rows. If the
            // procedure turns off row counts, ADO.NET returns -1, and this method then returns
            // false.
            int intResult = 0;
            string strValue = "";
            SqlCommand objCmd = GetCommand(uspName, ParamArr, ValueArr);
           
            if ((ParamArr.Length == 0) || (ValueArr.Length == 0))
            {
                return false;
            }
            else
            {
                if (ParamArr.Length != ValueArr.Length)
                {
                    return false;
                }
            }
 
            for (int i = 0; i < ParamArr.Length; i++)
            {
                strValue = strValue + "','" + ValueArr[i].ToString().Replace("'", "''");
            }

            try
            {
                objCmd.Connection.Open();
                intResult = objCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any execution error is treated as a record still referenced elsewhere. The table
                // name is cut from the error text and shown in a detail dialog.
                try
                {
                    intResult = 0;
                    string strTableName = "";

                    // Example: for a message containing "dbo.tblCustomer_Mas", the start is the
                    // index of "dbo.tbl" plus its 7 characters, and the end is the next "_Mas".
                    // The substring is "Customer".
                    if (ex.Message.Contains("_Mas"))
                    {
                        // If "_Mas" appears only before "dbo.tbl", the name ends at the next
                        // "_Trn", or at "_Dtl" if the message has no "_Trn". A message with no
                        // "_Mas" is shown whole in place of the name.
                        if (ex.Message.IndexOf("_Mas", ex.Message.IndexOf("dbo.tbl")) < 0)
                        {
                            if (ex.Message.Contains("_Trn"))
                            {
                                strTableName = ex.Message.Substring(ex.Message.IndexOf("dbo.tbl") + 7, ex.Message.IndexOf("_Trn", ex.Message.IndexOf("dbo.tbl")) - (ex.Message.IndexOf("dbo.tbl") + 7));
                            }
                            else
                            {
                                strTableName = ex.Message.Substring(ex.Message.IndexOf("dbo.tbl") + 7, ex.Message.IndexOf("_Dtl", ex.Message.IndexOf("dbo.tbl")) - (ex.Message.IndexOf("dbo.tbl") + 7));
                            }
                            
                        }
                        else
                        {
                            strTableName = ex.Message.Substring(ex.Message.IndexOf("dbo.tbl") + 7, ex.Message.IndexOf("_Mas", ex.Message.IndexOf("dbo.tbl")) - (ex.Message.IndexOf("dbo.tbl") + 7));
                        }

                    }
                    else
                    {
                        strTableName = ex.Message;
                    }

                    // The dialog's third argument carries the full exception text as detail.
                    // Errors thrown while cutting the name, such as a marker that is not found, go
                    // to the inner catch.
                    dtlMessageBox = new BrironexDetailMsgBox("Message", "This record already Exists in '" + strTableName + "'. Deletion not allowed", ex.Message);
                    dtlMessageBox.ShowDialog();
                }
                catch (Exception ex1)
                {
                    GlobalError.ErrorHandling("Exception", ex1, true, ex1.Message, "Problem occurred during execution.");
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

            // intResult is set to 0 in the catch, so any failure returns false.
            if (intResult > 0)
                return true;
            return false;
        }
        #endregion

        #region "Execute Stored Procedure"
        //Generic method for executing the stored procedure by User
        public static long ExecuteSPReturnId(string uspName, long OutParam)
        {
            // No input arrays are passed here; the procedure fills only @OutParam as a BigInt.
            SqlCommand objCmd = GetCommand(uspName, null, null);
            SqlParameter objParam1 = objCmd.Parameters.Add("@OutParam", SqlDbType.BigInt);
            objCmd.Parameters["@OutParam"].Direction = ParameterDirection.Output;
            try
            {
                objCmd.Connection.Open();
                objCmd.ExecuteNonQuery();

                // If execution fails, this line is skipped and the method returns the OutParam
                // argument unchanged.
                OutParam = SwilConvert.ToInt64(objParam1.Value);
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

        public static object ExecuteSPReturnId(string uspName, string[] ParamArr, object[] ValueArr, object OutParam)
        {
            string strValue = "";
            SqlCommand objCmd = GetCommand(uspName, ParamArr, ValueArr);

            // Bad arrays return an empty string, not a number, so callers must expect either type
            // from this object-returning overload.
            if ((ParamArr.Length == 0) || (ValueArr.Length == 0))
            {
                return "";
            }
            else
            {
                if (ParamArr.Length != ValueArr.Length)
                {
                    return "";
                }
            }
            for (int i = 0; i < ParamArr.Length; i++)
            {
                strValue = strValue + "," + ValueArr[i].ToString();
            }
            SqlParameter objParam1 = objCmd.Parameters.Add("@OutParam", SqlDbType.BigInt);
            objCmd.Parameters["@OutParam"].Direction = ParameterDirection.Output;
            try
            {
                objCmd.Connection.Open();
                objCmd.ExecuteNonQuery();

                // On success the result is the output value converted to Int64 and boxed. After an
                // error it is the OutParam object the caller passed.
                OutParam = SwilConvert.ToInt64(objParam1.Value);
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

        #endregion

        #region "UserDefine Method"

        //Generic method for executing the stored procedure by User

        public static void ExecuteSP(string uspName, string[] paramArray, object[] valueArray)
        {
            // GlobalConnectionString is read right after GetConnectionString and set to null in
            // the finally block, so each call reloads it before building the connection.
            GetConnectionString();
            SqlTransaction objTrans = null;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = new SqlConnection(GlobalConnectionString);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = uspName;
            // The timeout is 1200 seconds, which is twenty minutes, for long-running procedures.
            cmd.CommandTimeout = 1200;
            if ((paramArray != null) && (valueArray != null))
            {
                // The loop runs over paramArray, so valueArray must be at least as long. A null
                // name skips that position together with its value.
                for (int i = 0; i < paramArray.Length; i++)
                {
                    if (paramArray[i] != null)
                    {
                        cmd.Parameters.AddWithValue(paramArray[i], valueArray[i]);
                        cmd.Parameters[paramArray[i]].Direction = ParameterDirection.Input;
                    }
                }
            }
            try
            {

                cmd.Connection.Open();
                objTrans = cmd.Connection.BeginTransaction();
                cmd.Transaction = objTrans;

                cmd.ExecuteNonQuery();

                objTrans.Commit();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("DBConnNt", ex, true, ex.Message, "Connection not available");
                objTrans.Rollback();
                // Unlike the other methods here, this one rethrows after logging and rolling back.
                // The finally block still closes the connection, and the web-log call below is
                // skipped.
                throw;
            }
            finally
            {
                if (cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
                cmd.Dispose();
                GlobalConnectionString = null;
            }

            // The web log receives the procedure name with an empty value string.
            SetAddUpdateDataWeb(uspName, "");
        }        

        #endregion

        #region "Save Data to XML"

        public static bool SetAddDataXML(string uspName, DataSet ds)
        {
            bool Result = false;
            string strXMLValue = "";

            // A null DataSet returns false without any database call or log entry.
            if (ds != null)
            {
                MemoryStream ms = new MemoryStream();
                ds.WriteXml(ms);

                // WriteXml leaves the stream at its end, so the position must return to 0 before
                // StreamReader can read the XML back.
                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);

                // Rewind
                strXMLValue = sr.ReadToEnd();

                // The XML is the only argument, sent under the name "AddData", and the whole call
                // runs in one transaction.
                string[] ParamArray1 = { "AddData" };
                object[] ValueArray1 = { strXMLValue };

                SqlDataAdapter da = GetDataAdapter(uspName, ParamArray1, ValueArray1);

                SqlTransaction objTrans = null;

                try
                {
                    da.SelectCommand.Connection.Open();
                    
                    objTrans = da.SelectCommand.Connection.BeginTransaction();
                    da.SelectCommand.Transaction = objTrans;

                    da.SelectCommand.ExecuteNonQuery();

                    objTrans.Commit();
                    Result = true;
                }
                catch (Exception ex)
                {
                    GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "Problem occurred during execution.");
                    if (objTrans != null)
                        objTrans.Rollback();
                    Result = false;
                }
                finally
                {
                    if (da.SelectCommand.Connection.State == ConnectionState.Open)
                    {
                        da.SelectCommand.Connection.Close();
                    }
                    da.Dispose();
                }

                // The transaction is disposed after the connection is closed. The null check
                // covers failures that happen before BeginTransaction.
                if (objTrans != null)
                    objTrans.Dispose();

                // This log call runs whether or not the save committed, and it carries the full
                // XML as the value text.
                SetAddUpdateDataWeb(uspName, strXMLValue);
            }
            return Result;
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID)
        {
            object Outparam = new object();
            string strXMLValue = "";
            Outparam = 0;

            // ds is serialized with no null check, and this overload runs without a transaction.
            MemoryStream ms = new MemoryStream();
            ds.WriteXml(ms);

            ms.Position = 0;
            StreamReader sr = new StreamReader(ms);

            // Rewind
            strXMLValue = sr.ReadToEnd();

            string[] ParamArray1 = { "AddData", "OutParam" };
            object[] ValueArray1 = { strXMLValue, ID };

            SqlDataAdapter da = GetDataAdapter(uspName, ParamArray1, ValueArray1);
            // Parameters are looked up by the exact names given to GetDataAdapter. OutParam is
            // InputOutput, so the procedure receives ID and can replace it.
            da.SelectCommand.Parameters["OutParam"].SqlDbType = SqlDbType.BigInt;
            da.SelectCommand.Parameters["OutParam"].Direction = ParameterDirection.InputOutput;

            try
            {
                da.SelectCommand.Connection.Open();
                da.SelectCommand.ExecuteNonQuery();
                Outparam = da.SelectCommand.Parameters["OutParam"].Value;
            }
            catch (Exception ex)
            {
                Outparam = 0;
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "Problem occurred during execution.");
            }
            finally
            {
                if (da.SelectCommand.Connection.State == ConnectionState.Open)
                {
                    da.SelectCommand.Connection.Close();
                }
                da.Dispose();
            }

            // The web log is written even after a failure, with id 0, because Outparam is reset in
            // the catch.
            SetAddDataXMLWeb(uspName, strXMLValue, SwilConvert.ToInt64(Outparam));

            return SwilConvert.ToInt64(Outparam);

        }

        public static bool SetAddDataXML(string uspName, DataSet ds, string[] paramArray, object[] valueArray)
        {
            bool Result = false;
            string strXMLValue = "";

            MemoryStream ms = new MemoryStream();
            if (ds != null)
            {
                ds.WriteXml(ms);

                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);

                // Rewind
                strXMLValue = sr.ReadToEnd();

                // OutParam starts as null and is an Output parameter, but this overload returns
                // only success or failure.
                string[] ParamArray1 = { "AddData", "OutParam" };
                object[] ValueArray1 = { strXMLValue, null };
                SqlDataAdapter da = GetDataAdapter(uspName, ParamArray1, ValueArray1);
                da.SelectCommand.Parameters["OutParam"].SqlDbType = SqlDbType.BigInt;
                da.SelectCommand.Parameters["OutParam"].Direction = ParameterDirection.Output;

                // Extra caller parameters are added after AddData and OutParam only when both
                // arrays are non-empty and the same length; otherwise they are silently left out.
                if ((paramArray.Length != 0) && (valueArray.Length != 0) && (paramArray.Length == valueArray.Length))
                {

                    for (int i = 0; i < paramArray.Length; i++)
                    {
                        if (paramArray[i] != null)
                        {
                            da.SelectCommand.Parameters.AddWithValue(paramArray[i], valueArray[i]);
                        }
                    }
                }

                try
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.ExecuteNonQuery();
                    Result = true;
                }
                catch (Exception ex)
                {
                    GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "Problem occurred during execution.");
                    Result = false;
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

            return Result;
        }

        /// <summary>
        /// Same as the bool overload above, but OutParam is InputOutput and seeded with the
        /// caller's value. A null DataSet returns that value without executing anything.
        /// </summary>
        public static long SetAddDataXML(string uspName, DataSet ds, long Outparam, string[] paramArray, object[] valueArray)
        {
            string strXMLValue = "";

            MemoryStream ms = new MemoryStream();
            if (ds != null)
            {
                ds.WriteXml(ms);

                ms.Position = 0;
                StreamReader sr = new StreamReader(ms);

                // Rewind
                strXMLValue = sr.ReadToEnd();

                string[] ParamArray1 = { "AddData", "OutParam" };
                object[] ValueArray1 = { strXMLValue, Outparam };
                SqlDataAdapter da = GetDataAdapter(uspName, ParamArray1, ValueArray1);
                da.SelectCommand.Parameters["OutParam"].SqlDbType = SqlDbType.BigInt;
                da.SelectCommand.Parameters["OutParam"].Direction = ParameterDirection.InputOutput;

                if ((paramArray.Length != 0) && (valueArray.Length != 0) && (paramArray.Length == valueArray.Length))
                {

                    for (int i = 0; i < paramArray.Length; i++)
                    {
                        if (paramArray[i] != null)
                        {
                            da.SelectCommand.Parameters.AddWithValue(paramArray[i], valueArray[i]);
                        }
                    }
                }

                try
                {
                    da.SelectCommand.Connection.Open();
                    da.SelectCommand.ExecuteNonQuery();
                    // The returned id replaces Outparam. The catch sets it to 0, so 0 means
                    // failure to the caller.
                    Outparam = SwilConvert.ToInt64(da.SelectCommand.Parameters["OutParam"].Value);
                }
                catch (Exception ex)
                {
                    GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "Problem occurred during execution.");
                    Outparam = 0;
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

            return Outparam;
        }

        public static bool SetAddData(string uspName, string[] ParamArray, object[] ValueArray)
        {
            bool Result = false;
            // The outer try catches errors thrown outside the inner block, including those from
            // building the adapter and from the Dispose calls below.
            try
            {
                SqlDataAdapter da = GetDataAdapter(uspName, ParamArray, ValueArray);

                SqlTransaction objTrans = null;

                try
                {
                    da.SelectCommand.Connection.Open();                    

                    objTrans = da.SelectCommand.Connection.BeginTransaction();
                    da.SelectCommand.Transaction = objTrans;

                    da.SelectCommand.ExecuteNonQuery();                    

                    objTrans.Commit();

                    // Result becomes true only after Commit, so a procedure that raises an error
                    // yields false and its work is rolled back.
                    Result = true;
                }
                catch (Exception ex)
                {
                    GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message + "\r\n", "Problem occurred during execution. Unable to save data.");
                    objTrans.Rollback();
                    Result = false;
                }
                finally
                {
                    if (da.SelectCommand.Connection.State == ConnectionState.Open)
                    {
                        da.SelectCommand.Connection.Close();
                    }
                }
                objTrans.Dispose();
                da.Dispose();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message + "\r\n", "Problem occurred during execution. Unable to save data.");
                Result = false;
            }
            return Result;
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID, char ModeForm, string TableName)
        {
            // Forwards with IsImport set to false, so the multi-user DATE_MODIFIED check runs for
            // edits.
            return SetAddDataXML(uspName, ds, ID, ModeForm, TableName, false);
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID, string TableName, bool IsImport)
        {
            // Forwards with FKFormID 0 and empty Connection and SPName, so no linked-form save
            // takes place.
            return SetAddDataXML(uspName, ds, ID, TableName, IsImport, 0, "", "");
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID, char ModeForm, string TableName, bool IsImport)
        {
            // Forwards with FKFormID 0 and empty Connection and SPName, so SetDataToOtherDB is
            // never called.
            return SetAddDataXML(uspName, ds, ID, ModeForm, TableName, IsImport, 0, "", "");
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID, char ModeForm, string TableName, bool IsImport, int FKFormID, string Connection, string SPName)
        {
            object Outparam = new object();
            string strXMLValue = "";
            Outparam = 0;
            // The caller's ModeForm is replaced. ID 0 means add ('A') and any other ID means edit
            // ('E'), so for example ID 42 sends 'E'.
            ModeForm = (ID == 0) ? 'A' : 'E';

            try
            {
                // The multi-user check runs only for edits that are not imports. A blank primary
                // key column name from uspGetPrimaryKeyColumn skips it.
                if (ModeForm == 'E' && IsImport == false)
                {
                    string[] ParamArray = { "TableName" };
                    object[] ValueArray = { TableName };
                    string PriColName = SwilConvert.ToString(GetScallerValue("uspGetPrimaryKeyColumn", ParamArray, ValueArray));
                    if (PriColName.Trim().Length != 0)
                    {
                        // With table "tblX", key column "XID" and ID 42, the query becomes "SELECT
                        // DATE_MODIFIED FROM tblX  Where XID = Convert(Bigint, 42)". ID is a long,
                        // so it is inserted as a plain number.
                        string SelQry = "SELECT DATE_MODIFIED FROM " + TableName + "  Where " + PriColName + " = Convert(Bigint, " + ID + ")";
                        DateTime dtDate_Modified = SwilConvert.ToDateTime(GetScallerValue(SelQry, true));
                        DateTime dtCurDate_Modified = dtDate_Modified;

                        //For Checking By Multiuser
                        foreach (System.Data.DataTable dt in ds.Tables)
                        {
                            // Multi-user check. The first table that has both the primary key
                            // column and DATE_MODIFIED, with a non-null value in row 0, supplies
                            // the timestamp the form loaded. If no table qualifies, the stored
                            // value is compared with itself and the check passes. A qualifying
                            // table with no rows is skipped.
                            if (dt.Columns.Contains(PriColName) && dt.Columns.Contains("DATE_MODIFIED") && dt.Rows.Count > 0 && dt.Rows[0]["DATE_MODIFIED"] != System.DBNull.Value)
                            {
                                dtCurDate_Modified = SwilConvert.ToDateTime(dt.Rows[0]["DATE_MODIFIED"]);
                                break;
                            }
                        }
                        // A mismatch shows the "AlreadyUpd" warning and returns 0 before anything
                        // is written, so the caller's data is not saved.
                        if (dtCurDate_Modified != dtDate_Modified)
                        {
                            GlobalError.Show("AlreadyUpd", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return 0;
                        }
                    }
                }

                strXMLValue = ds.GetXml();
                string[] ParamArray1 = { "AddData", "ModeForm", "OutParam" };
                // ModeForm goes to the procedure with the XML. ID travels through OutParam as
                // InputOutput, so an edit sends the existing id and the procedure returns the
                // saved id.
                object[] ValueArray1 = { strXMLValue, ModeForm, ID };
                SqlDataAdapter da = GetDataAdapter(uspName, ParamArray1, ValueArray1);
                // AddData is typed Xml so the procedure receives it as an XML value rather than
                // text.
                da.SelectCommand.Parameters["AddData"].SqlDbType = SqlDbType.Xml;
                da.SelectCommand.Parameters["OutParam"].SqlDbType = SqlDbType.BigInt;
                da.SelectCommand.Parameters["OutParam"].Direction = ParameterDirection.InputOutput;

                SqlTransaction objTrans = null;

                try
                {
                    da.SelectCommand.Connection.Open();

                    objTrans = da.SelectCommand.Connection.BeginTransaction();
                    da.SelectCommand.Transaction = objTrans;

                    da.SelectCommand.ExecuteNonQuery();

                    // The id is read before the commit so that the linked-form save can use it
                    // inside the same transaction.
                    Outparam = da.SelectCommand.Parameters["OutParam"].Value;

                    // Implement Form Link
                    try
                    {
                        if (FKFormID > 0)
                        {
                            if (SwilConvert.ToInt64(Outparam) > 0)
                            {
                                // The adapter whose command is enlisted in objTrans is handed to
                                // SetDataToOtherDB. Any exception it throws reaches the catch
                                // below and rolls back the main save as well.
                                SetDataToOtherDB(FKFormID, Connection, SPName, ds, ModeForm, SwilConvert.ToInt64(Outparam), da);
                            }
                        }
                        // The commit is inside the inner try, so a failure in the linked-form step
                        // prevents it.
                        objTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message + "\r\n" + strXMLValue, "Problem occurred during execution. Unable to save data.");
                        strXMLValue = "";
                        Outparam = 0;
                        objTrans.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message + "\r\n" + strXMLValue, "Problem occurred during execution. Unable to save data.");
                    objTrans.Rollback();
                    strXMLValue = "";
                    Outparam = 0;
                }
                finally
                {
                    if (da.SelectCommand.Connection.State == ConnectionState.Open)
                    {
                        da.SelectCommand.Connection.Close();
                    }
                }

                // The extended-property update runs after the connection is closed and outside the
                // transaction. It happens for any non-empty TableName, even after a failed save.
                if (TableName != "")
                { 
                    ExecuteSQLQuery("Exec uspUpdateExtendedProperty '" + TableName.Replace("'", "''") + "','LastUpdate'"); 
                }

                // Only a positive id is logged. On failure strXMLValue and Outparam have both been
                // cleared.
                if (SwilConvert.ToInt64(Outparam) > 0)
                    SetAddDataXMLWeb(uspName, strXMLValue, SwilConvert.ToInt64(Outparam), ModeForm);

                objTrans.Dispose();
                da.Dispose();
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message + "\r\n" + strXMLValue, "Problem occurred during execution. Unable to save data.");
                strXMLValue = "";
                Outparam = 0;
            }
            // 0 tells the caller the save failed or was blocked by the multi-user check; otherwise
            // the procedure's id is returned.
            return SwilConvert.ToInt64(Outparam);
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID, string TableName)
        {
            // Forwards with IsImport false, FKFormID 0 and empty Connection and SPName.
            return SetAddDataXML(uspName, ds, ID, TableName, false, 0, "", "");
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID, string TableName, ref string ConstraintErrMsg, ref string ErrMsg)
        {
            // Forwards with FKFormID 0 and empty Connection and SPName, so no linked-form save
            // takes place.
            return SetAddDataXML(uspName, ds, ID, TableName, ref ConstraintErrMsg, ref ErrMsg, 0, "", "");
        }

        public static long SetAddDataXML(string uspName, DataSet ds, long ID, string TableName, ref string ConstraintErrMsg, ref string ErrMsg, int FKFormID, string Connection, string SPName)
        {
            object Outparam = new object();
            string strXMLValue = "";
            Outparam = 0;
            // ID 0 gives add mode and any other ID gives edit. This overload has no import flag,
            // so every edit goes through the DATE_MODIFIED check.
            char ModeForm = (ID == 0) ? 'A' : 'E';

            try
            {
                if (ModeForm == 'E')
                {
                    string[] ParamArray = { "TableName" };
                    object[] ValueArray = { TableName };
                    string PriColName = SwilConvert.ToString(GetScallerValue("uspGetPrimaryKeyColumn", ParamArray, ValueArray));
                    if (PriColName.Trim().Length != 0)
                    {
                        string SelQry = "SELECT DATE_MODIFIED FROM " + TableName + "  Where " + PriColName + " = Convert(Bigint, " + ID + ")";
                        DateTime dtDate_Modified = SwilConvert.ToDateTime(GetScallerValue(SelQry, true));
                        DateTime dtCurDate_Modified = dtDate_Modified;

                        //For Checking By Multiuser
                        foreach (System.Data.DataTable dt in ds.Tables)
                        {
                            if (dt.Columns.Contains(PriColName) && dt.Columns.Contains("DATE_MODIFIED") && dt.Rows.Count > 0 && dt.Rows[0]["DATE_MODIFIED"] != System.DBNull.Value)
                            {
                                dtCurDate_Modified = SwilConvert.ToDateTime(dt.Rows[0]["DATE_MODIFIED"]);
                                break;
                            }
                        }
                        if (dtCurDate_Modified != dtDate_Modified)
                        {
                            // Same concurrency rule as the overload above, but the warning also
                            // receives General.gblstrRGProductName.
                            GlobalError.Show("AlreadyUpd", General.gblstrRGProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return 0;
                        }
                    }
                }

                strXMLValue = ds.GetXml();            
                string[] ParamArray1 = { "AddData", "ModeForm", "OutParam", "ErrMsg"};
                object[] ValueArray1 = { strXMLValue, ModeForm, ID, ErrMsg};
                SqlDataAdapter da = GetDataAdapter(uspName, ParamArray1, ValueArray1);
                da.SelectCommand.Parameters["AddData"].SqlDbType = SqlDbType.Xml;
                // AddData is InputOutput here, so the procedure can return changed XML, which
                // replaces strXMLValue after the run.
                da.SelectCommand.Parameters["AddData"].Direction = ParameterDirection.InputOutput;
                da.SelectCommand.Parameters["OutParam"].SqlDbType = SqlDbType.BigInt;
                da.SelectCommand.Parameters["OutParam"].Direction = ParameterDirection.InputOutput;
                // ErrMsg is an Output VarChar of up to 500 characters. The procedure uses it to
                // return a message to the caller through the ref argument.
                da.SelectCommand.Parameters["ErrMsg"].SqlDbType = SqlDbType.VarChar;
                da.SelectCommand.Parameters["ErrMsg"].Size = 500;
                da.SelectCommand.Parameters["ErrMsg"].Direction = ParameterDirection.Output;

                SqlTransaction objTrans = null;
            
                try
                {
                    da.SelectCommand.Connection.Open();
                
                    objTrans = da.SelectCommand.Connection.BeginTransaction();
                    da.SelectCommand.Transaction = objTrans;

                    da.SelectCommand.ExecuteNonQuery();

                    Outparam = da.SelectCommand.Parameters["OutParam"].Value;
                    strXMLValue = SwilConvert.ToString(da.SelectCommand.Parameters["AddData"].Value);
                    // A DBNull value in ErrMsg gives an empty string through ToString.
                    ErrMsg = da.SelectCommand.Parameters["ErrMsg"].Value.ToString();

                    // Implement Form Link
                    try
                    {
                        if (FKFormID > 0)
                        {
                            if (SwilConvert.ToInt64(Outparam) > 0)
                            {
                                // The XML returned by the procedure is encoded as UTF-16 and
                                // reloaded into ds after Clear, so the linked-form save sees the
                                // data as the procedure left it.
                                MemoryStream memoryStream = new MemoryStream(Encoding.Unicode.GetBytes(strXMLValue));
                                ds.Clear();
                                ds.ReadXml(memoryStream);
                                SetDataToOtherDB(FKFormID, Connection, SPName, ds, ModeForm, SwilConvert.ToInt64(Outparam), da);
                            }
                        }
                        objTrans.Commit();
                    }
                    catch (Exception ex)
                    {
                        GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message + "\r\n" + strXMLValue, "Problem occurred during execution. Unable to save data.");
                        objTrans.Rollback();
                        strXMLValue = "";
                        Outparam = 0;
                    }
                }
                catch (Exception ex)
                {
                    // CHECK constraint conflicts pass false as the third argument and every other
                    // error passes true. The message is also returned through ConstraintErrMsg so
                    // the caller can show it.
                    GlobalError.ErrorHandling("NtSaveProper", ex, (ex.Message.Contains("The UPDATE statement conflicted with the CHECK constraint ") ? false : true), ex.Message + "\r\n" + strXMLValue, "Problem occurred during execution. Unable to save data.");
                    objTrans.Rollback();
                    strXMLValue = "";
                    Outparam = 0;
                    ConstraintErrMsg = ex.Message;
                }
                finally
                {
                    if (da.SelectCommand.Connection.State == ConnectionState.Open)
                    {
                        da.SelectCommand.Connection.Close();
                    }
                }
           
                if (TableName != "")
                {
                    ExecuteSQLQuery("Exec uspUpdateExtendedProperty '" + TableName.Replace("'", "''") + "','LastUpdate'");
                }

                // The logged XML is the version the procedure returned, not the one first sent.
                if (SwilConvert.ToInt64(Outparam) > 0)
                    SetAddDataXMLWeb(uspName, strXMLValue, SwilConvert.ToInt64(Outparam), ModeForm);

                objTrans.Dispose();
                da.Dispose();
            }
            catch (Exception ex)
            {
                // Errors outside the inner block, including those in the concurrency check, return
                // 0 and put the message in ConstraintErrMsg.
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message + "\r\n" + strXMLValue, "Problem occurred during execution. Unable to save data.");
                strXMLValue = "";
                Outparam = 0;
                ConstraintErrMsg = ex.Message;
            }
            return SwilConvert.ToInt64(Outparam);
            
        }
        #endregion
    }
}
