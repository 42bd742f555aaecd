/*
 * Moves data between the application's databases, a web log table, FTP servers, local folders and
 * Excel workbooks. On the upload side, SQL text is stored through uspWebLogInsert, and a timer
 * later reads pending tblWebLog rows into a text file, compresses it, sends it by FTP and marks
 * those rows as sent. On the download side, one timer copies the oldest remote file into
 * DownloadFiles and deletes it remotely, and another decompresses the oldest local archive and
 * runs its text as a query. The other-database methods run stored procedures or queries over OLE
 * DB or SqlClient, taking the connection and procedure name from the rights table by form ID when
 * they are not given. Most failures are reported through GlobalError or WriteWebErrorLog and
 * swallowed; SetDataToOtherDB and DeleteFileweb let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;

using System.IO;
using System.Net;
using System.Text;
using System.Timers;
using System.Runtime.CompilerServices;
using GeneralClass;



namespace SystemClass
{
    public static partial class GlobalConnection
    {
        #region WebFunctions

        /// <summary>
        /// Records one SQL statement for later upload, but only when IsWebNeeded is set. The
        /// statement goes in Logexec, and the other parameters are fixed placeholders (two empty
        /// strings and PKMainID -1). Logexec is also the column that UploadOnFTPfromWebLog later
        /// reads back from tblWebLog. Failures are written to WebError.log and never rethrown, so
        /// the caller cannot tell whether the row was stored.
        /// </summary>
        public static void MakeSQLWebLogFile(string strQuery)
        {
            if (IsWebNeeded)
            {
                string[] ParamArray;
                object[] ValueArray;
                SqlCommand chkCmd;
                SqlTransaction ObjTrans = null;

                ParamArray = new string[] {"Logexec","Outputxml",  "sp",  "PKMainID"};
                
                ValueArray = new object[] {strQuery, "", "", -1};
                
                // GetWebCommand supplies the command together with its own connection, so this
                // method opens, closes and disposes that connection itself.
                chkCmd = GetWebCommand("uspWebLogInsert", ParamArray, ValueArray);

                try
                {
                    chkCmd.Connection.Open();

                    // The insert runs inside an explicit transaction, so a failed ExecuteNonQuery
                    // can be rolled back below. Rollback only happens if BeginTransaction already
                    // succeeded, because ObjTrans stays null until then.
                    ObjTrans = chkCmd.Connection.BeginTransaction();
                    chkCmd.Transaction = ObjTrans;

                    chkCmd.ExecuteNonQuery();
                    ObjTrans.Commit();
                }
                catch (Exception exc)
                {
                    WriteWebErrorLog(exc);
                    if (ObjTrans != null) { ObjTrans.Rollback(); }

                }
                finally
                {
                    // Closes only an open connection, because Open itself may have been the step
                    // that failed.
                    if (chkCmd.Connection.State == ConnectionState.Open)
                    { chkCmd.Connection.Close(); }

                    chkCmd.Dispose();
                }
            }
           
        }

        /// <summary>
        /// Wraps the four-argument MakeSQLWebLogFile overload with isXml false and ID -1. It
        /// returns true unless that call throws, so the result only tells whether an exception
        /// escaped.
        /// </summary>
        public static bool SetAddUpdateDataWeb(string uspName, string strOutput)
        {
            bool blnReturn = false;

            try
            {
                MakeSQLWebLogFile(uspName, strOutput, false, -1);
                blnReturn = true;
            }
            catch
            {
                blnReturn = false;
            }

            return blnReturn;
        }

        /// <summary>
        /// Same hand-off as SetAddUpdateDataWeb, but with the XML flag set and the caller's ID
        /// passed through. Any exception reaches the caller.
        /// </summary>
        public static void SetAddDataXMLWeb(string uspName, string strOutput, Int64 ID)
        {
            MakeSQLWebLogFile(uspName, strOutput, true, ID);
        }

        /// <summary>
        /// Handler for UploadTimer. A System.Timers timer raises Elapsed on a thread-pool thread,
        /// so this upload runs off the UI thread.
        /// </summary>
        private static void UploadTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            UploadOnFTPfromWebLog();
        }

        /// <summary>
        /// Sends all pending web-log rows as one compressed file. The rows are those with LogStatus
        /// 0, taken in LogDate order. They are marked LogStatus 1 only after the FTP upload
        /// succeeds, so a failed upload leaves them pending for the next tick. If there are no
        /// pending rows, nothing is written, uploaded or updated.
        /// </summary>
        public static void UploadOnFTPfromWebLog()
        {
            try
            {

                // StreamWriter with a bare path replaces the file, so WebError.log starts over at
                // each run and afterwards holds only the latest message written to it.
                StreamWriter sw = new StreamWriter(General.gblstrExecutableDir + "\\WebError.log");
                sw.WriteLine("Start Upload");
                sw.Close();
                string destination = General.gblstrExecutableDir + "\\LocalFiles";
                SqlDataAdapter daDetail = new SqlDataAdapter();
                // The select returns every column, and the loop below relies on Logexec and
                // PKLogID being among them.
                daDetail.SelectCommand = GetWebCommand("SELECT  * FROM tblWebLog where LogStatus = 0 Order By LogDate");
                DataSet dsDetail = new DataSet();
                // If the fill fails, the error is logged and dsDetail keeps no tables. Tables[0]
                // below then throws, and the outer catch logs that exception too.
                try
                {
                    daDetail.SelectCommand.Connection.Open();
                    daDetail.Fill(dsDetail);
                }
                catch (Exception exc)
                {
                    WriteWebErrorLog(exc);
                }
                finally
                {
                    if (daDetail.SelectCommand.Connection.State == ConnectionState.Open)
                    { daDetail.SelectCommand.Connection.Close(); }

                     daDetail.SelectCommand.Dispose();
                     daDetail = null;
                }
               
               

                if (dsDetail.Tables[0].Rows.Count > 0)
                {
                    StreamWriter logFile;
                    // The timestamp keeps the name unique per run. The colons become dots so the
                    // name is valid on disk; the slash replacement covers cultures whose date
                    // separator is a slash. The result has the form yyyy-MM-dd HH.mm.ss.fff.
                    string strFileName = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                    strFileName = strFileName.Replace(':', '.');
                    strFileName = strFileName.Replace('/', '-');

                    // Fixed-width prefix: the registration number is padded on the right to 6
                    // characters and the branch number on the left with zeros to 4. For example,
                    // "AB" and 7 give "AB    0007" followed by the timestamp.
                    string fileuploadname = General.gblstrRegSrNo.PadRight(6, ' ') + General.gblstrBranchNo.ToString().PadLeft(4, '0') + strFileName;
                    
                    string fileDest = destination + "/" + fileuploadname;
                 
                    logFile = File.CreateText(fileDest + ".txt");
              
                    string  updateCommand = "";

                    string filecontant;
                    // Writes one statement per line, in LogDate order. For each row it also adds
                    // an update that marks only that row by its key, so the rows marked later are
                    // exactly the rows written to this file.
                    foreach (DataRow logRow in dsDetail.Tables[0].Rows)
                    {
                        filecontant = logRow["Logexec"].ToString().Replace("+Char(38)+", "&").Replace("+Char(39)+", "'");//char(38) replaced with &char(39) replaced with '
                        logFile.WriteLine(filecontant);
                        updateCommand = updateCommand + "UPDATE TOP (1) tblWebLog SET LogStatus=1 where PKLogID=" + logRow["PKLogID"] + " ";
                    
                    }
                    
                    logFile.Close();

                    // Compress is expected to leave the archive at fileDest + ".Zip", which is the
                    // path the upload and delete below use. The plain text file is removed once it
                    // is compressed.
                    Compress(fileDest);
                 
                    File.Delete(fileDest + ".txt");

                    
                    dsDetail.Dispose();
                    dsDetail = null;
                    // The timer is stopped while the FTP transfer runs, so another Elapsed event
                    // cannot start a second upload of the same pending rows.
                    UploadTimer.Enabled = false;

                    // The remote name is the same prefix-and-timestamp name as the local file,
                    // with the ".Zip" extension.
                    if (UploadOnWeb(fileuploadname + ".Zip", fileDest + ".Zip"))
                    {
                        // All the collected UPDATE statements run as one batch in one transaction.
                        // Either every uploaded row is marked as sent or, on error, none are and
                        // they are uploaded again later.
                        SqlCommand chkCmd = GetWebCommand(updateCommand);
                        SqlTransaction ObjTrans = null;
                        try
                        {
                            chkCmd.Connection.Open();

                            ObjTrans = chkCmd.Connection.BeginTransaction();
                            chkCmd.Transaction = ObjTrans;

                            chkCmd.ExecuteNonQuery();
                            ObjTrans.Commit();
                        }
                        catch (Exception exc)
                        {
                            WriteWebErrorLog(exc);
                            if (ObjTrans != null) { ObjTrans.Rollback(); }

                        }
                        finally
                        {
                            if (chkCmd.Connection.State == ConnectionState.Open)
                            { chkCmd.Connection.Close(); }

                            chkCmd.Dispose();
                            chkCmd = null;
                        }
                    }
                    // The local archive is deleted whether or not the upload worked. The rows
                    // still pending are rebuilt into a new file on the next run.
                    File.Delete(fileDest + ".Zip");
                    UploadTimer.Enabled = true;
                }
           
            }
            catch (Exception exc)
            {
                WriteWebErrorLog(exc);
            }
    
        }

        /// <summary>
        /// Replaces WebError.log with the exception message only. Because the file is overwritten
        /// each time, earlier messages and stack traces are not kept.
        /// </summary>
        private static void WriteWebErrorLog(Exception ex)
        {
            StreamWriter sw = new StreamWriter(General.gblstrExecutableDir + "\\WebError.log");
            sw.WriteLine(ex.Message);
            sw.Close();
        }

        #endregion


        #region DownLoadFunctions

        /// <summary>
        /// Each tick moves at most one file, the oldest one on the FTP source, into the local
        /// DownloadFiles folder.
        /// </summary>
        private static void DownloadTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            CopyFilesToLocal(gblDownloadSource, General.gblstrExecutableDir + "\\DownloadFiles");
        }

        /// <summary>
        /// Each tick processes at most one local archive, the oldest one by creation time in
        /// DownloadFiles.
        /// </summary>
        private static void DownloadTimerExec_Elapsed(object sender, ElapsedEventArgs e)
        {
            ExecuteFromLocal(General.gblstrExecutableDir + "\\DownloadFiles");
        }

        /// <summary>
        /// Picks the oldest remote file, downloads it into Destination (creating the folder if
        /// needed), and deletes it on the server only after the download reports success. If the
        /// download fails, the remote file stays and is tried again on a later tick.
        /// </summary>
        private static void CopyFilesToLocal(string Source, string Destination)
        {
            string strFIleServer = GetFileServer(Source, gblDownloadSourceUserName, gblDownloadSourcePassword);

            // An empty name means the listing failed or had no usable entry, so nothing is
            // downloaded.
            if (strFIleServer != "")
            {
                if (!Directory.Exists(Destination)) { Directory.CreateDirectory(Destination); }

                if (DownloadFile(strFIleServer, Destination, gblDownloadSourceUserName, gblDownloadSourcePassword, Source))
                {
                    // Any failure in this remote delete is not caught here, so it reaches the
                    // timer's Elapsed handler.
                    WebRequest objRequest = System.Net.WebRequest.Create(Source + "/" + strFIleServer);
                    objRequest.Credentials = new NetworkCredential(gblDownloadSourceUserName, gblDownloadSourcePassword);
                    objRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                    FtpWebResponse response = (FtpWebResponse)objRequest.GetResponse();
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Runs the oldest archive in Source as a query. It decompresses Source/name to a text file
        /// whose name swaps ".Zip" for ".Txt" (case-sensitive), reads the whole text, and passes it
        /// to ExecuteClientQueryRtBool. On success both files are removed. On failure only the text
        /// file is removed, so the archive stays to be found again by GetFileLocal on a later call.
        /// </summary>
        public static void ExecuteFromLocal(string Source)
        {
            string strExecute = "";

            if (Directory.Exists(Source))
            {
                string strFileLocakl = GetFileLocal(Source);
                if (strFileLocakl != "")
                {
                    Decompress(Source + "/" + strFileLocakl);

                    StreamReader sr;
                    // The using block already disposes the reader, so the Close after it has no
                    // further effect.
                    using (sr = File.OpenText(Source + "/" + strFileLocakl.Replace(".Zip", ".Txt")))
                    {
                        strExecute = sr.ReadToEnd();
                    }
                    sr.Close();

                    // An empty text file is not executed, and both files are then left in the
                    // folder.
                    if (strExecute != "")
                    {
                        if (ExecuteClientQueryRtBool(strExecute))
                        {
                            File.Delete(Source + "/" + strFileLocakl);
                            File.Delete(Source + "/" + strFileLocakl.Replace(".Zip", ".Txt"));
                        }
                        else
                        {
                            File.Delete(Source + "/" + strFileLocakl.Replace(".Zip", ".Txt"));
                        }

                    }
                }
            
            }
        }

        /// <summary>
        /// Returns the name of the file on the FTP path with the earliest LastModified time, or ""
        /// when the listing returned null. The first entry seeds the minimum, and later entries
        /// replace it only when strictly older, so ties keep the earlier entry. For example, with
        /// timestamps a=10:05, b=09:00, c=09:00 the result is b.
        /// </summary>
        public static string GetFileServer(string Path, string UserName, string Password)
        {
            string[] files = GetFtpFileList(Path, UserName, Password);
            string strFileName;
            int intCounter = 0;

            DateTime fileCreateDate = new DateTime();

            string strReturn = "";
            // GetFtpFileList returns null after logging a failure. An empty listing instead gives
            // a one-element array holding "", and that entry is still sent a timestamp request.
            if (files == null) { return strReturn; }
            foreach (string fileName in files)
            {

                strFileName = System.IO.Path.GetFileName(fileName);

                WebRequest objRequest = System.Net.WebRequest.Create(Path + "\\" + strFileName);
                objRequest.Credentials = new NetworkCredential(UserName, Password);
                objRequest.Method = WebRequestMethods.Ftp.GetDateTimestamp;

                // Each entry costs one FTP round trip. A failing request throws out of this
                // method, since nothing here catches it.
                FtpWebResponse response = (FtpWebResponse)objRequest.GetResponse();

                if (intCounter == 0)
                {
                    fileCreateDate = response.LastModified;
                    strReturn = strFileName;
                }

                DateTime fileCreateDateCheck = response.LastModified;
                response.Close();

                if (fileCreateDateCheck < fileCreateDate)
                {
                    fileCreateDate = fileCreateDateCheck;
                    strReturn = strFileName;
                }
                intCounter = intCounter + 1;
            }

            return strReturn;
        }

        /// <summary>
        /// Local counterpart of GetFileServer: returns the name of the file in Path with the
        /// earliest creation time, or "" for an empty folder. Every file is considered, whatever
        /// its extension. Ties keep the file that Directory.GetFiles listed first.
        /// </summary>
        public static string GetFileLocal(string Path)
        {
            string[] files = Directory.GetFiles(Path);
            string strFileName;
            int intCounter = 0;

            DateTime fileCreateDate = new DateTime();

            string strReturn = "";

            foreach (string fileName in files)
            {
                strFileName = System.IO.Path.GetFileName(fileName);

                if (intCounter == 0)
                {
                    fileCreateDate = File.GetCreationTime(Path + "\\" + strFileName);
                    strReturn = strFileName;
                }

                DateTime fileCreateDateCheck = File.GetCreationTime(Path + "\\" + strFileName);

                if (fileCreateDateCheck < fileCreateDate)
                {
                    fileCreateDate = fileCreateDateCheck;
                    strReturn = strFileName;
                }
                intCounter = intCounter + 1;
            }

            return strReturn;
        }

        /// <summary>
        /// Returns the names from an FTP directory listing, one array entry per response line. On
        /// any failure it reports through GlobalError and returns null, which callers treat as "no
        /// file".
        /// </summary>
        public static string[] GetFtpFileList(string path, string UserName, string Password)
        {
            try
            {
                StringBuilder result = new StringBuilder();

                // Get the object used to communicate with the server.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(path));

                request.UseBinary = true;
                request.Credentials = new NetworkCredential(UserName, Password);
                request.Method = WebRequestMethods.Ftp.ListDirectory;

                WebResponse response = request.GetResponse();

                StreamReader reader = new StreamReader(response.GetResponseStream());

                string line = reader.ReadLine();

                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                // to remove the trailing '\n'
                if (result.Length > 0) { result.Remove(result.ToString().LastIndexOf('\n'), 1); }

                reader.Close();
                response.Close();

                return result.ToString().Split('\n');
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Download.");
                return null;
            }
     
    
        }

        /// <summary>
        /// Downloads FtpPath/FileName into DestPath under the same name. A Windows-style directory
        /// prefix is stripped first, so "dir\a.Zip" becomes "a.Zip"; a backslash at index 0 is left
        /// in place because of the i &gt; 0 test. Returns false after reporting any error, so
        /// callers can decide not to delete the remote copy.
        /// </summary>
        public static bool DownloadFile(string FileName, string DestPath, string UserName, string Password, string FtpPath)
        {
            try
            {
                int i = FileName.LastIndexOf("\\");
                if (i > 0) { FileName = FileName.Substring(i + 1); }

                System.Net.WebClient client = new System.Net.WebClient();
                
                System.Net.NetworkCredential Cred = new System.Net.NetworkCredential(UserName, Password);
                client.Credentials = Cred;

                client.DownloadFile(FtpPath + "/" + FileName, DestPath + "/" + FileName);
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Download.");
                return false;
            }

            return true;

        }

        #endregion



        #region Database_Transaction

        /// <summary>
        /// Fills dsData from the XML that a stored procedure returns in its Outparam output
        /// parameter. The connection string and procedure name come from the rights row whose
        /// primary key equals FKFormID; Rows.Find needs a primary key on that table. If there are
        /// no rights, no matching row or an empty connection string, dsData is left as it was.
        /// Errors are reported through GlobalError and swallowed.
        /// </summary>
        public static void GetDataSetFromOtherDB(DataSet dsData, int FKFormID, string[] ParamArray, object[] ValueArray)
        {
            
            try
            {
                if (General.gbldsRights != null)
                {
                    DataTable dtRight = General.gbldsRights.Tables[0];
                    DataRow drRow = dtRight.Rows.Find(FKFormID);
                    if (drRow != null)
                    {
                        // The stored Connection value goes through General.Encrypt before it is
                        // used as the OLE DB connection string.
                        string strConnectionString = General.Encrypt(drRow["Connection"].ToString());
                        string strSPName = drRow["SPName"].ToString();

                        if (strConnectionString != string.Empty)
                        {
                            OleDbConnection objConn = new OleDbConnection(strConnectionString);
                            OleDbCommand objCommand = new OleDbCommand();
                            objCommand.CommandTimeout = 1200;
                            objCommand.Connection = objConn;
                            objCommand.CommandType = CommandType.StoredProcedure;
                            objCommand.CommandText = strSPName;

                            // Parameters are paired by index, so ValueArray must be at least as
                            // long as ParamArray.
                            for (int i = 0; i < ParamArray.Length; i++)
                            {
                                objCommand.Parameters.AddWithValue(ParamArray[i], ValueArray[i]);
                            }

                            // The whole result comes back as text in one output parameter of at
                            // most 32000 characters, which sets the upper size of the XML
                            // returned.
                            objCommand.Parameters.Add("Outparam", OleDbType.VarChar, 32000);
                            objCommand.Parameters["Outparam"].Direction = ParameterDirection.Output;

                            try
                            {
                                objConn.Open();

                                // Calls GlobalError with no exception and false, recording that
                                // the connection opened before the procedure runs.
                                GlobalError.ErrorHandling("Exception", null, false, "Connection established", "Connection");

                                objCommand.ExecuteNonQuery();
                                string strReturn = Convert.ToString(objCommand.Parameters["Outparam"].Value);
                                // The string is turned into UTF-16 bytes so ReadXml can parse it
                                // from a stream. The tables and rows it creates are merged into
                                // dsData.
                                MemoryStream xmlStream = new MemoryStream(Encoding.Unicode.GetBytes(strReturn));
                                dsData.ReadXml(xmlStream);

                            }
                            catch (Exception exc)
                            {
                                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
                            }

                            finally
                            {
                                objConn.Close();
                                objCommand.Dispose();
                            }
                        }
                    } 
                }
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
            }
        }

        /// <summary>
        /// Runs a stored procedure and returns its result sets in dsMain. Existing rows are cleared
        /// first, but the table schema is kept. An empty ConnString routes to GetDataSet on the
        /// application's own connection. Otherwise the procedure runs over OLE DB with a
        /// 1200-second timeout. Errors are reported and swallowed, so the caller may get back an
        /// empty dsMain.
        /// </summary>
        public static DataSet GetDataSetFromOtherDB(DataSet dsMain, string SPName, string ConnString, string[] ParamArray, object[] ValueArray)
        {
            try
            {
                dsMain.Clear();
                if (ConnString == string.Empty)
                {
                    dsMain = GetDataSet(dsMain, SPName, ParamArray, ValueArray, true);  
                }
                else 
                {
                    OleDbDataAdapter objAdp = new OleDbDataAdapter();
                    OleDbConnection objConn = new OleDbConnection(ConnString);
                    OleDbCommand objCommand = new OleDbCommand();
                    objCommand.CommandTimeout = 1200;
                    objCommand.Connection = objConn;
                    objCommand.CommandType = CommandType.StoredProcedure;
                    objCommand.CommandText = SPName;
                    for (int i = 0; i < ParamArray.Length; i++)
                    {
                        objCommand.Parameters.AddWithValue(ParamArray[i], ValueArray[i]);
                    }
                    objAdp.SelectCommand = objCommand;
                    try
                    {
                        objConn.Open();

                        GlobalError.ErrorHandling("Exception", null, false, "Connection established", "Connection");
                        // When dsMain already has tables, the result sets are loaded into them in
                        // order: the first result set into the first table, and so on. Passing 0
                        // as maxRecords means all rows. With no tables, Fill creates them from the
                        // results.
                        if (dsMain.Tables.Count > 0)
                        {
                            DataTable[] dt = new DataTable[dsMain.Tables.Count];
                            int i = 0;
                            foreach (DataTable dtTable in dsMain.Tables)
                            {
                                dt[i] = dtTable;
                                i = i + 1;
                            }
                            objAdp.Fill(0, 0, dt);
                        }
                        else 
                        {
                            objAdp.Fill(dsMain);
                        }
                    }
                    catch (Exception exc)
                    {
                        GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
                    }
                    finally
                    {
                        objConn.Close();
                        objCommand.Dispose();
                        objAdp.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
            }
            return dsMain;

        }

        /// <summary>
        /// Same flow as the stored-procedure overload, but QueryString runs as plain text and
        /// ParamArray may be null for a query without parameters. OLE DB binds text parameters by
        /// position to the ? markers, so ParamArray order must match the markers and the names are
        /// not used.
        /// </summary>
        public static DataSet GetDataSetFromOtherDB(DataSet dsMain, string ConnString , string[] ParamArray, object[] ValueArray, string QueryString)
        {

            try
            {
                dsMain.Clear();
                if (ConnString == string.Empty)
                {
                    dsMain = GetDataSet(dsMain, ParamArray, ValueArray,true,QueryString);
                }
                else
                {
                    OleDbDataAdapter objAdp = new OleDbDataAdapter();
                    OleDbConnection objConn = new OleDbConnection(ConnString);
                    OleDbCommand objCommand = new OleDbCommand();
                    objCommand.CommandTimeout = 1200;
                    objCommand.Connection = objConn;
                    objCommand.CommandType = CommandType.Text ;
                    objCommand.CommandText = QueryString;
                    if (ParamArray != null )
                    {
                        for (int i = 0; i < ParamArray.Length; i++)
                        {
                            objCommand.Parameters.AddWithValue(ParamArray[i], ValueArray[i]);
                        }
                    }
                   
                    objAdp.SelectCommand = objCommand;
                    try
                    {
                        objConn.Open();

                        GlobalError.ErrorHandling("Exception", null, false, "Connection established", "Connection");
                        if (dsMain.Tables.Count > 0)
                        {
                            DataTable[] dt = new DataTable[dsMain.Tables.Count];
                            int i = 0;
                            foreach (DataTable dtTable in dsMain.Tables)
                            {
                                dt[i] = dtTable;
                                i = i + 1;
                            }
                            objAdp.Fill(0, 0, dt);
                        }
                        else
                        {
                            objAdp.Fill(dsMain);
                        }
                    }
                    catch (Exception exc)
                    {
                        GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
                    }
                    finally
                    {
                        objConn.Close();
                        objCommand.Dispose();
                        objAdp.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
            }
            return dsMain;

        }

        /// <summary>
        /// SqlClient version of the stored-procedure overload. It calls SetConnectionString before
        /// anything else, then either routes an empty ConnString to GetDataSet or runs SPName on
        /// its own SqlConnection. No CommandTimeout is set, so the SqlCommand default of 30 seconds
        /// applies rather than the 1200 used on the OLE DB paths.
        /// </summary>
        public static DataSet GetDataSetFromOtherDBSql(DataSet dsMain, string SPName, string ConnString, string[] ParamArray, object[] ValueArray)
        {
            try
            {

                SetConnectionString();

                dsMain.Clear();
                if (ConnString == string.Empty)
                {
                    dsMain = GetDataSet(dsMain, SPName, ParamArray, ValueArray, true);
                }
                else
                {
                    SqlConnection objConn = new SqlConnection(ConnString);
                    SqlCommand objCommand = new SqlCommand();
                    SqlDataAdapter objAdp = new SqlDataAdapter();
                    objCommand.Connection = objConn;
                    objCommand.CommandType = CommandType.StoredProcedure;
                    objCommand.CommandText = SPName;
                    for (int i = 0; i < ParamArray.Length; i++)
                    {
                        objCommand.Parameters.AddWithValue(ParamArray[i], ValueArray[i]);
                    }
                    objAdp.SelectCommand = objCommand;
                    try
                    {
                        objConn.Open();
                        GlobalError.ErrorHandling("Exception", null, false, "Connection established", "Connection");
                        if (dsMain.Tables.Count > 0)
                        {
                            DataTable[] dt = new DataTable[dsMain.Tables.Count];
                            int i = 0;
                            foreach (DataTable dtTable in dsMain.Tables)
                            {
                                dt[i] = dtTable;
                                i = i + 1;
                            }
                            objAdp.Fill(0, 0, dt);

                        }
                        else
                        {
                            objAdp.Fill(dsMain);
                        }
                    }
                    catch (Exception exc)
                    {
                        GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
                    }
                    finally
                    {
                        objConn.Close();
                        objCommand.Dispose();
                        objAdp.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
            }
            return dsMain;

        }

        /// <summary>
        /// Posts dsMain as XML to a stored procedure. When both ConnString and SPName are empty,
        /// both are looked up in the rights row for FKFormID. With both present, the procedure runs
        /// over OLE DB in its own transaction. With only SPName present, it runs on the caller's
        /// daCommand.SelectCommand instead. Unlike the read methods, failures are reported and then
        /// rethrown so the caller can abort its own save.
        /// </summary>
        public static void SetDataToOtherDB(int FKFormID, string ConnString, string SPName, DataSet dsMain, char ModeForm, Int64 Outparam, SqlDataAdapter daCommand)
        {
            if (ConnString == string.Empty && SPName == string.Empty && General.gbldsRights != null)
            {
                DataTable dtRight = General.gbldsRights.Tables[0];
                DataRow drRow = dtRight.Rows.Find(FKFormID);
                if (drRow != null)
                {
                    ConnString = General.Encrypt(drRow["Connection"].ToString());
                    SPName = drRow["SPName"].ToString();
                }
            }
            if (SPName != string.Empty && ConnString != string.Empty)
            {

                // Works on a copy, so the reshaping below does not change the caller's dataset.
                DataSet DsTemp = dsMain.Copy();
                string strXml;
                OleDbTransaction objTrans = null;
                OleDbConnection objConn = new OleDbConnection(ConnString);
                OleDbCommand objCommand = new OleDbCommand();
                objCommand.CommandTimeout = 1200;

                // ColSeperator is loaded once from the system defaults and then kept for later
                // calls.
                if (ColSeperator == null) { GetColSeperator(); }

                // A Detail table is flattened into one delimited string per row. Otherwise, when
                // Prod_Mas is present, ProdLot_Dtl and ProdStock_Dtl are dropped before posting.
                // DataTableCollection.Remove throws if either table is missing, so both must exist
                // in that case.
                if (DsTemp.Tables.Contains("Detail")) { RemoveData(ModeForm, DsTemp); }
                else if (DsTemp.Tables.Contains("Prod_Mas")) { DsTemp.Tables.Remove("ProdLot_Dtl"); DsTemp.Tables.Remove("ProdStock_Dtl"); }



                strXml = DsTemp.GetXml();
                objCommand.Connection = objConn;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.CommandText = SPName;
              
               

                // Parameters are bound by position over OLE DB, so the procedure must expect the
                // XML, the mode character and Outparam in this order.
                objCommand.Parameters.AddWithValue("AddData", strXml);
                objCommand.Parameters.AddWithValue("ModeForm", ModeForm);
                objCommand.Parameters.AddWithValue("Outparam", Outparam);

                try
                {
                    objConn.Open();
                    GlobalError.ErrorHandling("Exception", null, false, "Connection established", "Connection");
                    // The transaction is started from the command's connection after Open, and the
                    // command must be enlisted in it before it executes.
                    objTrans = objCommand.Connection.BeginTransaction();
                    objCommand.Transaction = objTrans;

                    objCommand.ExecuteNonQuery();

                    objTrans.Commit();

                }
                catch (Exception exc)
                {
                    // The error report includes the posted XML, and the rollback undoes anything
                    // partly done before the exception is rethrown.
                    GlobalError.ErrorHandling("NtSaveProper", exc, true, exc.Message + "\r\n" + strXml, "Problem occurred during execution. Unable to Post data to Related Database.");
                    if (objTrans != null) { objTrans.Rollback(); }
                    throw;
                }
                finally
                {
                    if (objConn.State == ConnectionState.Open) { objConn.Close(); }
                }
            }
            //----------------------------------Sql Transaction------------------------------

            else if (SPName != string.Empty)
            {
                // The XML here is only used for the error report. The procedure name replaces
                // CommandText on the caller's command, whose connection, parameters and any
                // transaction belong to the caller and must already be set up.
                string strXml = dsMain.GetXml();
                try
                {
                    daCommand.SelectCommand.CommandText = SPName;
                    daCommand.SelectCommand.ExecuteNonQuery();
                }
                catch (Exception exc)
                {
                    GlobalError.ErrorHandling("NtSaveProper", exc, true, exc.Message + "\r\n" + strXml, "Problem occurred during execution. Unable to Post data.");  
                    throw;
                }
            }
            

        }

        /// <summary>
        /// Changes the copied dataset in place. Each Detail row becomes one DetailLine string of
        /// its column values in a fixed order, each value followed by ColSeperator. The new table
        /// is then renamed to Detail, so the procedure receives one text column per line instead of
        /// many columns. In mode 'A', rows whose ModeForm is 2 are dropped.
        /// </summary>
        private static void RemoveData(char ModeForm, DataSet ds)
        {
            if (ds.Tables.Contains("Transaction"))
            {
                if (ds.Tables["Transaction"].Rows.Count > 0)
                { 
                    ds.Tables["Transaction"].Columns.Add("DetailDef");
                    // Lists the column names in the same order used by the AddDataWithCheck calls
                    // below, so the receiving procedure can tell which position holds which field.
                    // It is written only to the first Transaction row, and only when that table
                    // exists and has rows.
                    ds.Tables["Transaction"].Rows[0]["DetailDef"] = "SrNo/FKProdID/FKLotID/FKLocationID/Batch/Color/MRP/ExpiryDate/Qty/QtyUnit/QtyUnitDesc/FreeQty/FreeQtyUnit/FreeQtyUnitDesc/Rate/RateUnit/RateUnitDesc/FinalAmt/InvoiceNo/Barcode/ProdConv1/GrossAmt/TradeDisc/SchemeDisc/SchemeDiscType/LotDisc/FKTaxID/TaxableAmt/TaxAmt/TotalAftDisc/ModeForm/PrevModeForm/FKLinkedProdID/SellLoose/pProdConv1/pQty/pQtyUnit/pFreeQty/pFreeQtyUnit/Deduction/PKProdUniqueID/UniqueID/TotalQty/pTotalQty/IsFreeProduct/TradeDiscAmt/SchemeDiscAmt/ICAmt/ExciseAmt/TaxCalcMethod/CauseofVirtual/IsVirtual/";
                }
            }
            ds.Tables.Add("DetailLine");
            ds.Tables["DetailLine"].Columns.Add("DetailLine");
            foreach (DataRow dr in ds.Tables["Detail"].Rows)
            {
                // Because of short-circuiting, the row's ModeForm is read only when the form mode
                // is 'A'. In that case it must convert to an integer, and a DBNull value would
                // make Convert.ToInt64 throw.
                if (!(ModeForm == 'A' && (Convert.ToInt64(dr["ModeForm"]) == 2)) )
                {
                    // The row is added before its text is built; AddDataWithCheck then fills the
                    // same DetailLine field one value at a time.
                    DataRow drL = ds.Tables["DetailLine"].NewRow();
                    ds.Tables["DetailLine"].Rows.Add(drL);

                    AddDataWithCheck(drL, dr, "SrNo");
                    AddDataWithCheck(drL, dr, "FKProdID");
                    AddDataWithCheck(drL, dr, "FKLotID");
                    AddDataWithCheck(drL, dr, "FKLocationID");
                    AddDataWithCheck(drL, dr, "Batch");
                    AddDataWithCheck(drL, dr, "Color");
                    AddDataWithCheck(drL, dr, "MRP");
                    AddDataWithCheck(drL, dr, "ExpiryDate");
                    AddDataWithCheck(drL, dr, "Qty");
                    AddDataWithCheck(drL, dr, "QtyUnit");
                    AddDataWithCheck(drL, dr, "QtyUnitDesc");
                    AddDataWithCheck(drL, dr, "FreeQty");
                    AddDataWithCheck(drL, dr, "FreeQtyUnit");
                    AddDataWithCheck(drL, dr, "FreeQtyUnitDesc");
                    AddDataWithCheck(drL, dr, "Rate");
                    AddDataWithCheck(drL, dr, "RateUnit");
                    AddDataWithCheck(drL, dr, "RateUnitDesc");
                    AddDataWithCheck(drL, dr, "FinalAmt");
                    AddDataWithCheck(drL, dr, "InvoiceNo");
                    AddDataWithCheck(drL, dr, "Barcode");
                    AddDataWithCheck(drL, dr, "ProdConv1");
                    AddDataWithCheck(drL, dr, "GrossAmt");
                    AddDataWithCheck(drL, dr, "TradeDisc");
                    AddDataWithCheck(drL, dr, "SchemeDisc");
                    AddDataWithCheck(drL, dr, "SchemeDiscType");
                    AddDataWithCheck(drL, dr, "LotDisc");
                    AddDataWithCheck(drL, dr, "FKTaxID");
                    AddDataWithCheck(drL, dr, "TaxableAmt");
                    AddDataWithCheck(drL, dr, "TaxAmt");
                    AddDataWithCheck(drL, dr, "TotalAftDisc");
                    AddDataWithCheck(drL, dr, "ModeForm");
                    AddDataWithCheck(drL, dr, "PrevModeForm");
                    AddDataWithCheck(drL, dr, "FKLinkedProdID");
                    AddDataWithCheck(drL, dr, "SellLoose");
                    AddDataWithCheck(drL, dr, "pProdConv1");
                    AddDataWithCheck(drL, dr, "pQty");
                    AddDataWithCheck(drL, dr, "pQtyUnit");
                    AddDataWithCheck(drL, dr, "pFreeQty");
                    AddDataWithCheck(drL, dr, "pFreeQtyUnit");
                    AddDataWithCheck(drL, dr, "Deduction");
                    AddDataWithCheck(drL, dr, "PKProdUniqueID");
                    AddDataWithCheck(drL, dr, "UniqueID");
                    AddDataWithCheck(drL, dr, "TotalQty");
                    AddDataWithCheck(drL, dr, "pTotalQty");
                    AddDataWithCheck(drL, dr, "IsFreeProduct");
                    AddDataWithCheck(drL, dr, "TradeDiscAmt");
                    AddDataWithCheck(drL, dr, "SchemeDiscAmt");
                    AddDataWithCheck(drL, dr, "ICAmt");
                    AddDataWithCheck(drL, dr, "ExciseAmt");
                    AddDataWithCheck(drL, dr, "TaxCalcMethod");
                    AddDataWithCheck(drL, dr, "CauseofVirtual");
                    AddDataWithCheck(drL, dr, "IsVirtual");
                }
            }
            // The original Detail table is removed before the rename, since two tables in one
            // DataSet cannot share the name Detail.
            ds.Tables.Remove("Detail");

            ds.Tables["DetailLine"].TableName = "Detail";


        }
        /// <summary>
        /// Appends one value plus ColSeperator to the DetailLine field. A column missing from the
        /// source still adds a separator, so every later value keeps its position. For example,
        /// with separator "~", SrNo=1 and no FKProdID, the line begins "1~~".
        /// </summary>
        private static void AddDataWithCheck(DataRow drDetailLine, DataRow dr, string ColumnName)
        {
            if (dr.Table.Columns.Contains(ColumnName)) { drDetailLine["DetailLine"] = SwilConvert.ToString(drDetailLine["DetailLine"]) + SwilConvert.ToString(dr[ColumnName]) + ColSeperator; } else { drDetailLine["DetailLine"] = SwilConvert.ToString(drDetailLine["DetailLine"]) + ColSeperator; }
        }


        #endregion

        #region ExcelTransfer

        /// <summary>
        /// Reads a whole worksheet from an Excel 97-2003 workbook through the Jet OLE DB provider.
        /// Jet names a sheet with a trailing "$", which is why WorkSheetName is wrapped as [Name$].
        /// On error it reports and returns the DataSet as filled so far, possibly with no tables.
        /// </summary>
        public static DataSet ExecuteExcelQuery(string Path, string WorkSheetName)
        {
            DataSet dsExport = new DataSet();
            OleDbConnection objConn = new OleDbConnection();

            try
            {
                objConn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;data source= " + Path + ";Extended Properties=Excel 8.0;");
                OleDbDataAdapter objAdp = new OleDbDataAdapter("select * from [" + WorkSheetName + "$]", objConn);
                if (objConn.State == ConnectionState.Open) { objConn.Close(); }

                objConn.Open();

                objAdp.Fill(dsExport);
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
            }
            finally
            {
                objConn.Close();
                objConn.Dispose();
            }

            return dsExport; 
        }

        /// <summary>
        /// Writes the first table of dsExport into a new sheet with three fixed text columns,
        /// District ID, District and State Name. Only the first three columns of each row are used,
        /// each converted to a string. CREATE TABLE fails if the sheet already exists; the error is
        /// then reported and no rows are written.
        /// </summary>
        public static void ExecuteExcelQuery(string Path, string WorkSheetName, DataSet dsExport)
        {
            OleDbConnection objConn = new OleDbConnection();

            try
            {
                objConn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;data source= " + Path + ";Extended Properties=Excel 8.0;");
                OleDbCommand objOleDBCommand = new OleDbCommand();
                objOleDBCommand.CommandTimeout = 1200;
                objOleDBCommand.Connection = objConn;
                objConn.Open();
                string s = dsExport.GetXml();
                objOleDBCommand.CommandText = "CREATE TABLE " + WorkSheetName + " ( [District ID] Varchar(50) , [District] Varchar(50), [State Name] Varchar(50))";
                objOleDBCommand.ExecuteNonQuery();
                foreach (DataRow dr in dsExport.Tables[0].Rows)
                {
                    // The ? markers bind by position, and the parameters are cleared on each row
                    // so every insert carries exactly three values.
                    objOleDBCommand.CommandText = "INSERT INTO " + WorkSheetName + " ( [District ID] ,[District],[State Name])" + " Values ( ? , ? , ?) ";
                    objOleDBCommand.Parameters.Clear();
                    objOleDBCommand.Parameters.AddWithValue("DistrictID", Convert.ToString(dr[0]));
                    objOleDBCommand.Parameters.AddWithValue("District", Convert.ToString(dr[1]));
                    objOleDBCommand.Parameters.AddWithValue("StateName", Convert.ToString(dr[2]));
                    objOleDBCommand.ExecuteNonQuery();
                }
               
            }
            catch (Exception exc)
            {
                GlobalError.ErrorHandling("Exception", exc, true, exc.Message, "Problem occurred during Execution.");
            }
            finally
            {
                objConn.Close();
                objConn.Dispose();
            }
        }


        #endregion


        #region SQL Test

        /// <summary>
        /// Returns the full path of the oldest .bak file in filepath by creation time, or "" if
        /// there is none. The iLength == 1 test seeds the minimum with the first file, whatever the
        /// default DateTime is. Ties keep the file listed first.
        /// </summary>
        public static string GetMinFile(string filepath)
        {
            string mindTPicker = "";
            DateTime filedate = new DateTime();
            int iLength = 0;

            foreach (string files in System.IO.Directory.GetFiles(filepath, "*.bak"))
            {
                iLength++;

                if (filedate > System.IO.File.GetCreationTime(files) || iLength == 1)
                {
                    filedate = System.IO.File.GetCreationTime(files);
                    mindTPicker = files;
                }
            }
            return mindTPicker;
        }

        /// <summary>
        /// Counts the .bak files directly in filepath; Directory.GetFiles with a pattern does not
        /// look into subfolders.
        /// </summary>
        public static int countfile(string filepath)
        {
            int filecount = 0;

            foreach (string files in System.IO.Directory.GetFiles(filepath, "*.bak"))
            {
                filecount = filecount + 1;
            }
            return filecount;
        }




        #endregion


        #region multi

        /// <summary>
        /// Uploads srcPath by FTP into gblstrWebFolderName under FileName, stripped of any Windows
        /// directory prefix as in DownloadFile. The global web FTP credentials are used. Any
        /// failure is written to WebError.log and returned as false, which keeps the log rows
        /// pending in UploadOnFTPfromWebLog.
        /// </summary>
        public static bool UploadOnWeb(string FileName, string srcPath)
        {
            try
            {
                int i = FileName.LastIndexOf("\\");
                if (i > 0) { FileName = FileName.Substring(i + 1); }

                System.Net.WebClient client = new System.Net.WebClient();

                System.Net.NetworkCredential Cred = new System.Net.NetworkCredential(General.gblstrWebFTPUserName, General.gblstrWebFTPUserPwd);
                client.Credentials = Cred;
                
                client.UploadFile(General.gblstrWebFolderName + "/" + FileName, WebRequestMethods.Ftp.UploadFile, srcPath);
             
            }
            catch (Exception exc)
            {
                WriteWebErrorLog(exc);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Deletes one file from the web FTP server with the global web credentials. Nothing here
        /// catches errors, so a failed request throws to the caller.
        /// </summary>
        public static void DeleteFileweb(Uri serverUri)
        {
            // The serverUri parameter should start with the ftp:// scheme.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(serverUri);

            request.Credentials = new NetworkCredential(General.gblstrWebFTPUserName, General.gblstrWebFTPUserPwd);
            request.Method = WebRequestMethods.Ftp.DeleteFile;
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            response.Close();

            return;
        }

        #endregion

        /// <summary>
        /// Loads the column separator used by AddDataWithCheck from the SysDefValue of the
        /// system-default row keyed Cargo9. It falls back to "~" when that row is missing.
        /// dsSysDefault must already be loaded with at least one table.
        /// </summary>
        private static void GetColSeperator()
        {
            DataRow[] dr = General.dsSysDefault.Tables[0].Select("SysDefKey='Cargo9'");
            if (dr.Length > 0)
            {
                ColSeperator = Convert.ToString(dr[0]["SysDefValue"]);
            }
            else 
            {
                ColSeperator = "~";
            }
        }
    }
}
