/*
 * Moves DataSets to and from SQL Server stored procedures. Reads fill a DataSet from a procedure
 * or from raw SQL text, and some of them first apply a named forward table mapping. Writes turn a
 * DataSet into XML with GetXml and pass it as the AddData parameter. The fullest save path,
 * SetAddDataXML, can first compare DATE_MODIFIED to catch concurrent edits. It then runs the
 * procedure in a transaction, may copy the row to another database before commit, stamps the
 * table's LastUpdate extended property, and, when IsWebNeeded is set, records the call in a web
 * log through MakeSQLWebLogFile. Each call opens and closes its own connection, and most failures
 * are reported through GlobalError and returned as 0, false or an empty DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ErrorClass;
using System.Data.Common;
using System.Management;
using System.Windows.Forms;
using GeneralClass;

namespace SystemClass
{
    public static partial class GlobalConnection
    {
        #region GenSP

        //---------------------------------------------------------------Start Of GenSP Methods-----------------------
        public static long SetAddDataXML(string uspName, DataSet ds, long ID, string TableName, bool IsImport, int FKFormID, string Connection, string SPName)
        {
            //SetAddDataXML Stored Procedure Used.
            string pvtStrData = "";

            // Boxed 0 so that any failure path that never reaches ExecuteNonQuery still converts
            // to a returned key of 0.
            Object objReturn = new Object();
            objReturn = 0;
            try
            {
                // An ID of 0 means add ('A') and any other ID means edit ('E'); for example ID 57
                // gives 'E'. The same char goes to the procedure as ModeForm and to the web log.
                char ModeForm = (ID == 0 ? 'A' : 'E');
                // The optimistic concurrency check runs only for edits. Imports skip it and always
                // write.
                if (ModeForm == 'E' && !IsImport)
                {
                    string[] paramList1 = { "TableName" };
                    object[] valueList1 = { TableName };
                    // uspGetPrimaryKeyColumn supplies the key column of TableName. An empty or
                    // blank answer skips the whole timestamp check.
                    string PrimaryColumn = SwilConvert.ToString(GlobalConnection.GetScallerValue("uspGetPrimaryKeyColumn", paramList1, valueList1));
                    if (PrimaryColumn.Trim().Length != 0)
                    {
                        // Reads the stored DATE_MODIFIED of the row being edited. ID is a long, so
                        // its text is digits, with a minus sign only if it is negative.
                        string qry = "SELECT DATE_MODIFIED FROM " + TableName + "  Where " + PrimaryColumn + " = Convert(Bigint, " + ID.ToString() + ")";
                        DateTime dbLastUpdate = SwilConvert.ToDateTime(GlobalConnection.GetScallerValue(qry, true));
                        // Starts equal to the database value, so the comparison below passes when
                        // no table in the DataSet carries a usable stamp.
                        DateTime DSLastUpdate = dbLastUpdate;
                        // The first table that has both the key column and DATE_MODIFIED, has at
                        // least one row and has a non-null stamp in row 0 supplies the loaded
                        // stamp. Only row 0 of each table is examined.
                        foreach (DataTable dt in ds.Tables)
                        {
                            if (dt.Columns.Contains(PrimaryColumn) && dt.Columns.Contains("DATE_MODIFIED") && dt.Rows.Count > 0)
                            {
                                if (dt.Rows[0]["DATE_MODIFIED"] != DBNull.Value)
                                {
                                    DSLastUpdate = SwilConvert.ToDateTime(dt.Rows[0]["DATE_MODIFIED"]);
                                    break;
                                }
                            }
                        }
                        // A different stamp means the row changed after this DataSet was loaded.
                        // For example, a stamp of 10:00 in the DataSet against 10:05 in the
                        // database warns the user and returns 0 before the procedure runs.
                        if (DSLastUpdate != dbLastUpdate)
                        {
                            GlobalError.Show("AlreadyUpd", General.gblstrRGProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return 0;
                        }
                    }
                }

                // GetXml writes the data of every table without schema. The stored procedure reads
                // this XML as its AddData input.
                pvtStrData = ds.GetXml();

                //Its used as a input parameter to SP.
                string[] paramList = { "AddData", "ModeForm", "OutParam" };
                // Values line up with paramList by position, so both arrays must keep the same
                // order and length.
                object[] valueList = { pvtStrData, ModeForm, ID };
                SqlDataAdapter da = GlobalConnection.GetDataAdapter(uspName, paramList, valueList);
                // AddData is typed Xml and made InputOutput, so the procedure can hand back a
                // changed XML. That returned text is what the web log later receives.
                da.SelectCommand.Parameters[paramList[0]].SqlDbType = SqlDbType.Xml;
                da.SelectCommand.Parameters[paramList[0]].Direction = ParameterDirection.InputOutput;
                // OutParam carries ID into the procedure and brings the saved row's key back out.
                da.SelectCommand.Parameters[paramList[2]].SqlDbType = SqlDbType.BigInt;
                da.SelectCommand.Parameters[paramList[2]].Direction = ParameterDirection.InputOutput;

                // Declared outside the try so the catch blocks can roll back the same transaction.
                SqlTransaction trans = null;
                try
                {
                    da.SelectCommand.Connection.Open();
                    // The command must be enlisted in the transaction begun on its own connection,
                    // or SqlCommand refuses to execute while that transaction is pending.
                    trans = da.SelectCommand.Connection.BeginTransaction();
                    da.SelectCommand.Transaction = trans;
                    da.SelectCommand.ExecuteNonQuery();
                    // The key and the XML are read back only after execution, because output
                    // parameter values are filled in once the command has run.
                    objReturn = da.SelectCommand.Parameters[paramList[2]].Value;
                    pvtStrData = SwilConvert.ToString(da.SelectCommand.Parameters[paramList[0]].Value);
                    try
                    {
                        // The copy to the other database runs only when a form id is given and a
                        // positive key came back. It receives da and runs before Commit, so a
                        // failure there rolls back the main save too.
                        if (FKFormID > 0 && SwilConvert.ToInt64(objReturn) > 0)
                        {
                            SetDataToOtherDB(FKFormID, Connection, SPName, ds, ModeForm, SwilConvert.ToInt64(objReturn), da);
                        }
                        trans.Commit();
                    }
                    catch (Exception errException)
                    {
                        // Covers failures in SetDataToOtherDB or Commit. After the rollback,
                        // objReturn is 0, so the web log below is skipped, though the LastUpdate
                        // stamp still runs.
                        GlobalError.ErrorHandling("NtSaveProper", errException, true, errException.Message + "\r\n" + pvtStrData, "Problem occurred during execution. Unable to save data.");
                        trans.Rollback();
                        pvtStrData = "";
                        objReturn = 0;
                    }
                }
                catch (SqlException errSql)
                {
                    // SQL Server error 2601 is a duplicate key row in a unique index, so it is
                    // reported as duplicate data rather than as a general save failure.
                    if (errSql.Number == 2601)
                    {
                        GlobalError.ErrorHandling("ProbInDupChk", errSql, true, errSql.Message + "\r\n" + pvtStrData, "Duplicate Data", true);
                    }
                    else
                    {
                        // Other SQL errors add the procedure name, line and error number to the
                        // detail text, along with the XML that was sent.
                        GlobalError.ErrorHandling("NtSaveProper", errSql, true, errSql.Message + "\r\nModule : " + errSql.Procedure + "\r\nLine No.: " + errSql.LineNumber + "\r\nError No.: " + errSql.Number + "\r\n" + pvtStrData, "Problem occurred during execution. Unable to save data.");
                    }
                    trans.Rollback();
                    pvtStrData = "";
                    objReturn = 0;
                }
                catch (Exception errException)
                {
                    // Any non-SQL failure during open, execute or read-back takes the same
                    // rollback path and returns 0.
                    GlobalError.ErrorHandling("NtSaveProper", errException, true, errException.Message + "\r\n" + pvtStrData, "Problem occurred during execution. Unable to save data.");
                    trans.Rollback();
                    pvtStrData = "";
                    objReturn = 0;
                }
                finally
                {
                    // Runs on every path, so the connection is closed whether the save committed,
                    // rolled back or failed to open.
                    if (da.SelectCommand.Connection.State == ConnectionState.Open)
                    {
                        da.SelectCommand.Connection.Close();
                    }
                }
                // The LastUpdate extended property is stamped whenever TableName is non-empty,
                // even after a failed save. Single quotes are doubled so the name stays inside its
                // SQL literal.
                if (TableName != "")
                {
                    GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty '" + TableName.Replace("'", "''") + "','LastUpdate'");
                }

                // Only a positive key is logged. The XML logged here is the version the procedure
                // returned, not the one sent.
                if (SwilConvert.ToInt64(objReturn) > 0)
                {
                    GlobalConnection.SetAddDataXMLWeb(uspName, pvtStrData, SwilConvert.ToInt64(objReturn), ModeForm);
                }
                trans.Dispose();
                da.Dispose();
                trans = null;
                da = null;
            }
            catch (Exception Ex)
            {
                // Catches failures outside the transaction block, such as the key lookup or
                // adapter setup, and returns 0.
                GlobalError.ErrorHandling("NtSaveProper", Ex, true, Ex.Message + "\r\n" + pvtStrData, "Problem occurred during execution. Unable to save data.");
                pvtStrData = "";
                objReturn = 0;
            }

            //Return the Final Value
            return SwilConvert.ToInt64(objReturn);
        }

        /// <summary>
        /// Overload for normal saves: IsImport is false, so every edit goes through the timestamp
        /// check.
        /// </summary>
        public static long SetAddDataXML(string uspName, DataSet ds, long ID, string TableName, int FKFormID, string Connection, string SPName)
        {
            return SetAddDataXML(uspName, ds, ID, TableName, false, FKFormID, Connection, SPName);
        }

        public static long SetMappedDataSet(string uspName, DataSet ds, string mapName, long OutParam, char ModeForm, string TableName)
        {
            //-------------------------  For Mapped Dataset
            string XMLstr = "";

            try
            {
                // The ModeForm argument is replaced here, so the mode always follows OutParam: 0
                // gives 'A' and any other value gives 'E'.
                ModeForm = (OutParam == 0 ? 'A' : 'E');
                //Map the dataset to standardize the structure of table name and  its column names. 
                ds = GlobalTableMap.ReverseMapping(ds, mapName);
                // The XML is built from the reverse-mapped DataSet, so the procedure sees the
                // standard table and column names rather than the screen's names.
                XMLstr = ds.GetXml();
                //-------------------------------------------------------------Main Part

                //Its used as a input parameter to SP.
                string[] paramList = { "AddData", "ModeForm", "OutParam", "ReturnValue" };
                // Values line up with paramList by position, including the empty value for
                // ReturnValue.
                object[] valueList = { XMLstr, ModeForm, OutParam, "" };
                SqlDataAdapter da = GetDataAdapter(uspName, paramList, valueList);
                // AddData stays input-only here, so the XML sent to the web log is the one built
                // locally. OutParam is InputOutput and carries the key both ways.
                da.SelectCommand.Parameters["AddData"].SqlDbType = SqlDbType.Xml;
                da.SelectCommand.Parameters["OutParam"].SqlDbType = SqlDbType.BigInt;
                da.SelectCommand.Parameters["OutParam"].Direction = ParameterDirection.InputOutput;
                da.SelectCommand.Parameters["ReturnValue"].SqlDbType = SqlDbType.Text;
                da.SelectCommand.Parameters["ReturnValue"].Direction = ParameterDirection.ReturnValue;

                SqlTransaction tras = null;
                try
                {
                    da.SelectCommand.Connection.Open();
                    tras = da.SelectCommand.Connection.BeginTransaction();
                    da.SelectCommand.Transaction = tras;

                    da.SelectCommand.ExecuteNonQuery();

                    // The key is read before Commit. If Commit then throws, the catch resets it to
                    // 0.
                    OutParam = SwilConvert.ToInt64(da.SelectCommand.Parameters["OutParam"].Value);
                    tras.Commit();
                }
                catch (Exception errException)
                {
                    // Any failure in open, execute or commit rolls back, clears the XML and zeroes
                    // the key, which skips the web log below.
                    GlobalError.ErrorHandling("NtSaveProper", errException, true, errException.Message + "\r\n" + XMLstr, "Problem occurred during execution. Unable to save data.");
                    tras.Rollback();
                    XMLstr = "";
                    OutParam = 0;
                }
                finally
                {
                    if (da.SelectCommand.Connection.State == ConnectionState.Open)
                    {
                        da.SelectCommand.Connection.Close();
                    }
                }
                // Same LastUpdate stamp as in SetAddDataXML; it also runs after a failed save.
                if (TableName != "")
                {
                    GlobalConnection.ExecuteSQLQuery("Exec uspUpdateExtendedProperty '" + TableName.Replace("'", "''") + "','LastUpdate'");
                }
                if (SwilConvert.ToInt64(OutParam) > 0)
                {
                    GlobalConnection.SetAddDataXMLWeb(uspName, XMLstr, SwilConvert.ToInt64(OutParam), ModeForm);
                }
                tras.Dispose();
                da.Dispose();
            }
            catch (Exception err)
            {
                GlobalError.ErrorHandling("NtSaveProper", err, true, err.Message + "\r\n" + XMLstr, "Problem occurred during execution. Unable to save data.");
                XMLstr = "";
                OutParam = 0;
            }

            return SwilConvert.ToInt64(OutParam);
            //-------------------------------------------------------------Main End
        }

        //---------------------------------------------------------------End Of GenSP Methods-----------------------
        #endregion GenSP

        public static long SetAddDataXMLWeb(string uspName, string strOutput, long ID, char ModeForm)
        {
            // Always returns 0, whether logging succeeds or throws. The callers in this file do
            // not use the value.
            try
            {
                MakeSQLWebLogFile(uspName, strOutput, true, ID, ModeForm);
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        public static void MakeSQLWebLogFile(string uspName, string strOutput, bool OutParam, long PKMainID, char ModeForm)
        {
            //If Web Needed Call Flag is Set.
            try
            {
                // Nothing is logged unless the IsWebNeeded flag is set.
                if (GlobalConnection.IsWebNeeded)
                {
                    //Data Entry process Completed. Now Log are made in table for future pupose.
                    strOutput = strOutput.Replace("&", "+Char(38)+").Replace("'", "+Char(39)+");

                    // Builds a readable exec text for the log, choosing by whether the XML is
                    // empty and whether the OutParam flag is set. For example, procedure uspSaveX,
                    // XML <a/>, flag true, mode 'E' and ID 5 give exec uspSaveX'<a/>','E',5.
                    string strSQL = "";
                    //In the case Output Variable to Return
                    if (strOutput == "" && OutParam != false)
                    {
                        // With empty XML and the flag set, the text is only the name and key, for
                        // example exec uspSaveX,5.
                        strSQL = "exec " + uspName + "," + PKMainID.ToString();
                    }
                    else if (strOutput == "" && OutParam == false)
                    {
                        strSQL = "exec " + uspName;
                    }
                    else if ((strOutput != "") && OutParam != false)
                    {
                        strSQL = "exec " + uspName + "'" + strOutput + "','" + ModeForm + "'," + PKMainID.ToString();
                    }
                    else
                    {
                        strSQL = "exec " + uspName + "'" + strOutput + "'";
                    }

                    // The log row receives the exec text, the escaped XML, the procedure name, the
                    // key and the mode, passed by position to uspWebLogInsert.
                    string[] paramList = { "Logexec", "Outputxml", "sp", "PKMainID",
                    "ModeForm"};
                    object[] valueList = { strSQL, strOutput, uspName, PKMainID, ModeForm };
                    SqlCommand command = GlobalConnection.GetWebCommand("uspWebLogInsert", paramList, valueList);

                    SqlTransaction tras = null;
                    try
                    {
                        command.Connection.Open();
                        tras = command.Connection.BeginTransaction();
                        command.Transaction = tras;
                        command.ExecuteNonQuery();
                        tras.Commit();
                    }
                    catch (Exception WebErr)
                    {
                        // A logging failure is written to the web error log and rolled back. It
                        // never reaches the user and never changes the save's result.
                        GlobalConnection.WriteWebErrorLog(WebErr);
                        tras.Rollback();
                    }
                    finally
                    {
                        if (command.Connection.State == ConnectionState.Open)
                        {
                            command.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception WebErr)
            {
                GlobalConnection.WriteWebErrorLog(WebErr);
            }
        }

        #region GetWay

        /// <summary>
        /// Core list reader that all GetList overloads below feed into. It fills a DataSet from the
        /// named procedure. On failure it reports the error and returns whatever was filled, which
        /// may be an empty DataSet.
        /// </summary>
        public static DataSet GetList(string uspName, string[] ParamArray, object[] ValueArray)
        {
            // Created before the adapter, so the method never returns null even when the fill
            // fails.
            DataSet ds = new DataSet();
            {
                SqlDataAdapter da = GetDataAdapter(uspName, ParamArray, ValueArray);

                try
                {
                    da.SelectCommand.Connection.Open();
                    da.Fill(ds);
                }
                catch (Exception errException)
                {
                    GlobalError.ErrorHandling("Exception", errException, true, errException.Message, "Problem in Getting List.");
                }
                finally
                {
                    if (da.SelectCommand.Connection.State == ConnectionState.Open)
                    {
                        da.SelectCommand.Connection.Close();
                    }
                    // The adapter is disposed in finally, so it is released on both the success
                    // and the error path.
                    da.Dispose();
                }
            }
            return ds;
        }

        /// <summary>
        /// Passes the table, the value column and the display column to uspGetList. Which rows come
        /// back, and in what shape, is decided by that procedure.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName };
            return GetList("uspGetList", ParamList, ValueList);
        }

        /// <summary>
        /// Same inputs as the plain list, but read through uspGetListWithBlank.
        /// </summary>
        public static DataSet GetListWihBlank(string TableName, string ValueMemberName, string DisplayMemberName)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName };
            return GetList("uspGetListWithBlank", ParamList, ValueList);
        }


        /// <summary>
        /// Adds an alias column name and uses uspGetListWithBlankAndAlias.
        /// </summary>
        public static DataSet GetListWihBlank(string TableName, string ValueMemberName, string DisplayMemberName, string Alias)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "AliasMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, Alias };
            return GetList("uspGetListWithBlankAndAlias", ParamList, ValueList);
        }

        /// <summary>
        /// Adds a filter column, a filter expression and an alias, and uses
        /// uspGetFilterListWithAliasAndBlank.
        /// </summary>
        public static DataSet GetListWihBlank(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "FilterColName", "FilterExp", "AliasMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName };
            return GetList("uspGetFilterListWithAliasAndBlank", ParamList, ValueList);
        }
        /// <summary>
        /// Alias variant of the plain list, using uspGetListWithAlias.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, string Alias)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "AliasMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, Alias };
            return GetList("uspGetListWithAlias", ParamList, ValueList);
        }
        /// <summary>
        /// IsNewNeed chooses the procedure: true uses uspGetListNew and false uses uspGetListAll.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, bool IsNewNeed)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName };
            string funcName = "uspGetListAll";
            if (IsNewNeed)
            {
                funcName = "uspGetListNew";
            }
            return GetList(funcName, ParamList, ValueList);
        }
        /// <summary>
        /// IsNewNeed true uses uspGetListWithNewAndAlias. False falls back to the same
        /// uspGetListWithAlias as the alias overload above.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, bool IsNewNeed, string Alias)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "AliasMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, Alias };
            string funcName = "uspGetListWithAlias";
            if (IsNewNeed)
            {
                funcName = "uspGetListWithNewAndAlias";
            }
            return GetList(funcName, ParamList, ValueList);
        }

        /// <summary>
        /// Adds a filter column and a filter expression, and uses uspGetFilterList.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "FilterColName", "FilterExp" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp };
            return GetList("uspGetFilterList", ParamList, ValueList);
        }
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "FilterColName", "FilterExp", "AliasMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName };
            return GetList("uspGetFilterListWithAlias", ParamList, ValueList);
        }
        /// <summary>
        /// IsNewNeed true uses uspGetFilterListWithAliasAndNew. False uses
        /// uspGetFilterListWithAlias, the same procedure as the overload above it.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, string AliasMemberName, bool IsNewNeed)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "FilterColName", "FilterExp", "AliasMemberName" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp, AliasMemberName };
            string strFuncName = "uspGetFilterListWithAlias";
            if (IsNewNeed)
            {
                strFuncName = "uspGetFilterListWithAliasAndNew";
            }
            return GetList(strFuncName, ParamList, ValueList);
        }
        /// <summary>
        /// IsNewNeed true uses uspGetFilterListNew and false uses uspGetFilterListAll.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, bool IsNewNeed)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "FilterColName", "FilterExp" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp };
            string funcName = "uspGetFilterListAll";
            if (IsNewNeed)
            {
                funcName = "uspGetFilterListNew";
            }
            return GetList(funcName, ParamList, ValueList);
        }

        /// <summary>
        /// Sends only the table and the display column, to uspGetListName.
        /// </summary>
        public static DataSet GetList(string TableName, string DisplayMemberName)
        {
            string[] ParamList = { "TableName", "DisplayMemberName" };
            Object[] ValueList = { TableName, DisplayMemberName };
            return GetList("uspGetListName", ParamList, ValueList);
        }
        /// <summary>
        /// IsNewNeed alone picks the procedure: true uses uspGetFilterListAll and false uses
        /// uspGetListAliasWithoutNewOBy. IsOrderBy takes no part in the choice.
        /// </summary>
        public static DataSet GetList(string TableName, string ValueMemberName, string DisplayMemberName, string FilterColName, string FilterExp, bool IsNewNeed, bool IsOrderBy)
        {
            string[] ParamList = { "TableName", "ValueMemberName", "DisplayMemberName", "FilterColName", "FilterExp" };
            Object[] ValueList = { TableName, ValueMemberName, DisplayMemberName, FilterColName, FilterExp };
            string funcName = "uspGetListAliasWithoutNewOBy";
            if (IsNewNeed)
            {
                funcName = "uspGetFilterListAll";
            }
            return GetList(funcName, ParamList, ValueList);
        }

        /// <summary>
        /// Sends a table and a column to uspGetWordsList.
        /// </summary>
        public static DataSet GetWordList(string TableName, string ColumnName)
        {
            string[] ParamList = { "TableName", "ColumnName" };
            Object[] ValueList = { TableName, ColumnName };
            return GetList("uspGetWordsList", ParamList, ValueList);
        }

        /// <summary>
        /// Runs raw SQL text and returns the DataSet it fills. On failure the error is reported and
        /// an empty or partly filled DataSet is returned.
        /// </summary>
        public static DataSet ExecuteQuery(string Query)
        {
            DataSet ds = new DataSet();
            // Called first so that GlobalConnectionString is set before the connection below is
            // built from it.
            SetConnectionString();
            SqlConnection myConnection = new SqlConnection(GlobalConnectionString);

            SqlDataAdapter myCommand = new SqlDataAdapter(Query, myConnection);
            try
            {
                myCommand.SelectCommand.Connection.Open();
                myCommand.Fill(ds);
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("Exception", errException, true, errException.Message, "Problem occur during Execution.");
            }
            finally
            {
                if (myCommand.SelectCommand.Connection.State == ConnectionState.Open)
                {
                    myCommand.SelectCommand.Connection.Close();
                }
                myCommand.Dispose();
            }

            return ds;
        }

        public static void ExecuteSQLQuery(string sStr)
        {
            // An empty string does nothing at all, not even logging.
            if (sStr != "")
            {
                SqlCommand pvtSqlObj = GetCommand(sStr);
                try
                {
                    pvtSqlObj.Connection.Open();
                    pvtSqlObj.ExecuteNonQuery();
                }
                catch (Exception errException)
                {
                    GlobalError.ErrorHandling("Exception", errException, true, errException.Message, "Problem occurred during Execution.");
                }
                finally
                {
                    if (pvtSqlObj.Connection.State == ConnectionState.Open)
                    {
                        pvtSqlObj.Connection.Close();
                    }
                    pvtSqlObj.Dispose();
                }
                // Sits after the try block, so the statement goes to the web log even when its
                // execution failed.
                MakeSQLWebLogFile(sStr);
            }
        }

        /// <summary>
        /// Fill(ds, mapName) uses mapName as the source table name. The forward mapping therefore
        /// renames the result's table and columns when its SourceTable equals mapName.
        /// </summary>
        public static DataSet GetMappedDataSet(string uspName, string[] paramArray, object[] valueArray, string mapName)
        {
            DataTableMapping tableMap = new DataTableMapping();
            DataSet ds = new DataSet();
            tableMap = GlobalTableMap.ForwardMapping(mapName);
            SqlDataAdapter da = GetDataAdapter(uspName, paramArray, valueArray);
            da.TableMappings.Add(tableMap);
            try
            {
                da.SelectCommand.Connection.Open();
                da.Fill(ds, mapName);
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("Exception", errException, true, errException.Message, "Problem occurred during Execution.");
            }
            finally
            {
                if (da.SelectCommand.Connection.State == ConnectionState.Open)
                {
                    da.SelectCommand.Connection.Close();
                }
                da.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Loads one record set by key. The single parameter, named by strParam, is typed BigInt
        /// and given MainId explicitly.
        /// </summary>
        public static DataSet GetMappedDataSet(string uspName, string strParam, long MainId, string mapName)
        {
            DataTableMapping tableMap = new DataTableMapping();
            DataSet ds = new DataSet();
            tableMap = GlobalTableMap.ForwardMapping(mapName);
            string[] strParams = { strParam };
            object[] Values = { MainId };
            SqlDataAdapter da = GetDataAdapter(uspName, strParams, Values);
            da.TableMappings.Add(tableMap);
            da.SelectCommand.Parameters[strParam].SqlDbType = SqlDbType.BigInt;
            da.SelectCommand.Parameters[strParam].Value = MainId;
            try
            {
                da.SelectCommand.Connection.Open();
                da.Fill(ds, mapName);
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("Exception", errException, true, errException.Message, "Problem occurred during Execution.");
            }
            finally
            {
                if (da.SelectCommand.Connection.State == ConnectionState.Open)
                {
                    da.SelectCommand.Connection.Close();
                }
                da.Dispose();
            }
            return ds;
        }
        /// <summary>
        /// Passes null parameter arrays, for procedures that take no parameters.
        /// </summary>
        public static DataSet GetAllMappedData(string uspName, string mapName)
        {
            DataTableMapping tableMap = new DataTableMapping();
            DataSet ds = new DataSet();
            tableMap = GlobalTableMap.ForwardMapping(mapName);
            SqlDataAdapter da = GetDataAdapter(uspName, null, null);
            da.TableMappings.Add(tableMap);
            try
            {
                da.SelectCommand.Connection.Open();
                da.Fill(ds, mapName);
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("Exception", errException, true, errException.Message, "Problem occurred during Execution.");
            }
            finally
            {
                if (da.SelectCommand.Connection.State == ConnectionState.Open)
                {
                    da.SelectCommand.Connection.Close();
                }
                da.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Sends the whole DataSet as XML in AddData, without a transaction. It returns true only
        /// when ExecuteNonQuery did not throw.
        /// </summary>
        public static bool SetDataSetExl(string uspName, DataSet ds)
        {
            bool isSaved = false;
            string pvtStrData = "";
            pvtStrData = ds.GetXml();

            string[] paramList = { "AddData" };
            object[] valueList = { pvtStrData };
            SqlCommand cmd = GetCommand(uspName, paramList, valueList);
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                isSaved = true;
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("NtSaveProper", errException, true, errException.Message, "Problem occurred during Execution.");
                isSaved = false;
            }
            finally
            {
                if (cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
                cmd.Dispose();
            }

            // Runs after the finally block, so the web update is made whether or not the save
            // succeeded.
            SetAddUpdateDataWeb(uspName, pvtStrData);

            return isSaved;
        }

        /// <summary>
        /// Same as SetDataSetExl, except the DataSet is reverse-mapped to the standard names before
        /// it becomes XML.
        /// </summary>
        public static bool SetMappedDataSet(string uspName, DataSet ds, string mapName)
        {
            bool returnResult = false;
            string pvtStrData = "";
            ds = GlobalTableMap.ReverseMapping(ds, mapName);
            pvtStrData = ds.GetXml();
            string[] paramList = { "AddData" };
            object[] valueList = { pvtStrData };
            SqlCommand cmd = GetCommand(uspName, paramList, valueList);
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                returnResult = true;
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("NtSaveProper", errException, true, errException.Message, "Problem occurred during Execution.");
                returnResult = false;
            }
            finally
            {
                if (cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
                cmd.Dispose();
            }
            // Called whether the save succeeded or failed, with the reverse-mapped XML.
            SetAddUpdateDataWeb(uspName, pvtStrData);
            return returnResult;
        }

        /// <summary>
        /// Returns the key the procedure writes to OutParam. For example, a caller passing 0 whose
        /// procedure sets 42 gets 42 back.
        /// </summary>
        public static long SetMappedDataSet(string uspName, DataSet ds, string mapName, long OutParam)
        {
            string XMLstr = "";
            ds = GlobalTableMap.ReverseMapping(ds, mapName);
            XMLstr = ds.GetXml();
            string[] paramList = { "AddData", "OutParam" };
            Object[] valueList = { XMLstr, OutParam };
            SqlCommand cmd = GetCommand(uspName, paramList, valueList);
            cmd.Parameters["@OutParam"].SqlDbType = SqlDbType.BigInt;
            // Marked Output only, so the caller's OutParam value is not sent to the procedure.
            cmd.Parameters["@OutParam"].Direction = ParameterDirection.Output;
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                // If execution throws, this line is skipped and the method returns the caller's
                // original OutParam value.
                OutParam = SwilConvert.ToInt64(cmd.Parameters["@OutParam"].Value);
            }
            catch (Exception errException)
            {
                GlobalError.ErrorHandling("NtSaveProper", errException, true, errException.Message, "Problem occurred during Execution.");
            }
            finally
            {
                if (cmd.Connection.State == ConnectionState.Open)
                {
                    cmd.Connection.Close();
                }
                cmd.Dispose();
            }
            // Calls the three-argument SetAddDataXMLWeb, and does so even after a failed save.
            SetAddDataXMLWeb(uspName, XMLstr, OutParam);
            return OutParam;
        }

        /// <summary>
        /// Same logging as the five-argument overload, but without ModeForm in either the log row
        /// or the exec text.
        /// </summary>
        public static void MakeSQLWebLogFile(string uspName, string strOutput, bool OutParam, long PKMainID)
        {
            //If Web Needed Call Flag is Set.
            try
            {
                if (GlobalConnection.IsWebNeeded)
                {
                    //Data Entry process Completed. Now Log are made in table for future pupose.
                    strOutput = strOutput.Replace("&", "+Char(38)+").Replace("'", "+Char(39)+");

                    string strSQL = "";
                    //In the case Output Variable to Return
                    if (strOutput == "" && OutParam != false)
                    {
                        strSQL = "exec " + uspName + "," + PKMainID.ToString();
                    }
                    else if (strOutput == "" && OutParam == false)
                    {
                        strSQL = "exec " + uspName;
                    }
                    else if ((strOutput != "") && OutParam != false)
                    {
                        // With XML and the flag set, the text ends with the key and no mode. For
                        // example, exec uspSaveX'<a/>',5.
                        strSQL = "exec " + uspName + "'" + strOutput + "'," + PKMainID.ToString();
                    }
                    else
                    {
                        strSQL = "exec " + uspName + "'" + strOutput + "'";
                    }

                    // Four values line up with these four names by position. There is no ModeForm
                    // entry in this variant.
                    string[] paramList = { "Logexec", "Outputxml", "sp", "PKMainID" };
                    object[] valueList = { strSQL, strOutput, uspName, PKMainID };
                    SqlCommand command = GetWebCommand("uspWebLogInsert", paramList, valueList);

                    SqlTransaction tras = null;
                    try
                    {
                        command.Connection.Open();
                        tras = command.Connection.BeginTransaction();
                        command.Transaction = tras;
                        command.ExecuteNonQuery();
                        tras.Commit();
                    }
                    catch (Exception WebErr)
                    {
                        // A logging failure is written to the web error log and rolled back,
                        // without affecting the caller.
                        GlobalConnection.WriteWebErrorLog(WebErr);
                        tras.Rollback();
                    }
                    finally
                    {
                        if (command.Connection.State == ConnectionState.Open)
                        {
                            command.Connection.Close();
                        }
                        // This variant also disposes the command and drops the reference once the
                        // connection is closed.
                        command.Dispose();
                        command = null;
                    }
                }
            }
            catch (Exception WebErr)
            {
                GlobalConnection.WriteWebErrorLog(WebErr);
            }
        }
        #endregion GetWay

    }
}
