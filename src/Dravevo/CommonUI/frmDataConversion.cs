/*
 * Copies a user-chosen set of DBF files into a newly created SQL Server database, then passes that
 * database's name to a web service for further conversion. btnDBF_Click records the folder and
 * file list from the open dialog. btnOk_Click reads the files over an OLE DB connection on that
 * folder and creates a database through master, named with a tick-based suffix. It reconnects to
 * that database, creates one table per file with every column as Varchar(500), then inserts every
 * row as parameterized text. Errors are shown through SystemClass.GlobalError.Show and do not
 * prevent the closing web service call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    public partial class frmDataConversion : ZenroLor.BrironexUserControl
    {
        /// <summary>
        /// Stays empty until a dialog selection succeeds; btnOk_Click returns early while it is
        /// empty.
        /// </summary>
        private string strFolderName = "";
        /// <summary>
        /// Full paths returned by the dialog; null until btnDBF_Click gets an OK result.
        /// </summary>
        private string[] strFilesName;
        /// <summary>
        /// Chooses the web method run after the import: false calls wsConvertCrossData, true calls
        /// wsConvertUnisolveData.
        /// </summary>
        private bool USFlag;

        public frmDataConversion()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The path box is disabled, so the folder can only be set through the dialog.
        /// </summary>
        public frmDataConversion(bool USFlag)
        {
            this.InitializeComponent();
            this.txtDBFPath.Enabled = false;
            this.USFlag = USFlag;
        }

        public frmDataConversion(Object Tag, bool USFlag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
            this.txtDBFPath.Enabled = false;
            this.USFlag = USFlag;
        }

        private void btnDBF_Click(object sender, EventArgs e)
        {
            DialogResult dr = this.dlgOpen.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The folder is the first selected path cut at its last backslash, so
                // "C:\data\items.dbf" gives "C:\data"; a multi-select dialog picks from one
                // directory, so this folder serves every selected file.
                this.strFolderName = this.dlgOpen.FileName.Substring(0, this.dlgOpen.FileName.LastIndexOf("\\"));
                this.strFilesName = this.dlgOpen.FileNames;
                this.txtDBFPath.Text = this.strFolderName;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.strFolderName == "")
            {
                SystemClass.GlobalError.Show("Path");
                return;
            }
            // Credentials are appended only when both UID and password are non-empty; otherwise
            // Windows authentication is used.
            string ConnString = "Data Source=" + SystemClass.General.gblstrServerName + ";Initial Catalog=Master";
            if (GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUID) != "" && GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrPassword) != "")
            {
                ConnString = ConnString + ";User ID=" + SystemClass.General.gblstrUID +
                    "; Password =" + SystemClass.General.gblstrPassword;
            }
            else
            {
                ConnString = ConnString + ";Integrated Security=True;";
            }
            
            SqlConnection SqlCn = new SqlConnection(ConnString);
            // Declared outside the try so the web service call at the end still receives the name,
            // even when creation failed.
            string dbName = "DBFToSQL" + DateTime.Now.Ticks.ToString();

            try
            {
                // The OLE DB Data Source is the folder itself, so each file can be selected as a
                // table by its path.
                OleDbConnection cn = new OleDbConnection("Provider=vfpoledb.1;Data Source=" + strFolderName + ";Collating Sequence=general");
                this.prgMain.Minimum = 0;
                // Maximum is the file count: the bar advances once per file while tables are
                // created, then is reset and advances once per table while rows are inserted.
                this.prgMain.Maximum = this.strFilesName.Length;
                this.prgMain.Value = 0;
                try
                {
                    cn.Open();
                    SqlCn.Open();
                    // With no files no database is created, yet the web service call below still
                    // runs with dbName.
                    if (this.strFilesName.Length > 0)
                    {
                        SqlCommand cmdSql = new SqlCommand("CREATE DATABASE " + dbName, SqlCn);
                        cmdSql.ExecuteNonQuery();
                        // The master connection is closed and a new one opened on the new
                        // database, so the tables are created there and not in master.
                        SqlCn.Close();
                        ConnString = "Data Source=" + SystemClass.General.gblstrServerName + ";Initial Catalog=" + dbName;
                        if (GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUID) != "" && GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrPassword) != "")
                        {
                            ConnString = ConnString + ";User ID=" + SystemClass.General.gblstrUID +
                                "; Password =" + SystemClass.General.gblstrPassword;
                        }
                        else
                        {
                            ConnString = ConnString + ";Integrated Security=True;";
                        }
                        SqlCn = new SqlConnection(ConnString);
                        SqlCn.Open();
                        
                        // Every filled table is kept in ds, so all CREATE TABLE steps finish
                        // before any rows are inserted.
                        DataSet ds = new DataSet();
                        string Columns = "";
                        SqlCommand cmd;

                        foreach (string fName in this.strFilesName)
                        {
                            lblDBF.Text = "Converting DBF :" + fName;
                            this.Refresh();
                            try
                            {
                                OleDbDataAdapter da = new OleDbDataAdapter("Select * from [" + fName + "]", cn);
                                // The table name is the file name without its folder and its last
                                // four characters, so "C:\data\items.dbf" gives "items".
                                string TableName = fName.Substring(fName.LastIndexOf("\\") + 1);
                                TableName = TableName.Substring(0, TableName.Length - 4);
                                DataTable dt = new DataTable(TableName);
                                da.Fill(dt);
                                // Added before CREATE TABLE runs, so a table whose creation fails
                                // still reaches the insert pass.
                                ds.Tables.Add(dt);
                                foreach (DataColumn dc in dt.Columns)
                                {
                                    // Each column becomes a bracketed Varchar(500) with any "]"
                                    // doubled; the leading comma is stripped on the next line.
                                    Columns = Columns + ",[" + dc.ColumnName.ToString().Replace("]", "]]") + "] Varchar(500)";
                                }
                                Columns = Columns.Substring(1);
                                string cr = "Create Table [" + TableName.Replace("]", "]]") + "] ( " + Columns + ")";
                                cmd = new SqlCommand(cr, SqlCn);
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception Err)
                            {
                                SystemClass.GlobalError.Show("ErrConvDBF", Err.Message, "");
                            }
                            // Cleared after every file, including failed ones, so the next CREATE
                            // TABLE holds no columns from the previous file.
                            Columns = "";
                            this.prgMain.Value += 1;
                        }
                        this.prgMain.Value = 0;
                        foreach (DataTable dt in ds.Tables)
                        {
                            this.lblDBF.Text = "Inserting DBF To SQL: " + dt.TableName;
                            this.Refresh();
                            
                            string insVal = "";
                            
                            int i = 1;
                            // Each row gets a new command with parameters @p0, @p1 and so on, each
                            // holding the value's string form; three columns give "Values
                            // (@p0,@p1,@p2)", which relies on the column order of the created
                            // table.
                            foreach (DataRow dr in dt.Rows)
                            {
                                try
                                {
                                    insVal = "";
                                    cmd = new SqlCommand();
                                    for (int col = 0; col < dt.Columns.Count; col++)
                                    {
                                        string paramName = "@p" + col.ToString();
                                        cmd.Parameters.AddWithValue(paramName, dr[col].ToString());
                                        if (insVal == "")
                                        {
                                            insVal = paramName;
                                        }
                                        else
                                        {
                                            insVal = insVal + "," + paramName;
                                        }
                                    }
                                    // A table with no columns produces no parameters, so no insert
                                    // is sent.
                                    if (insVal != "")
                                    {
                                        string strInsert = "Insert Into [" + dt.TableName.Replace("]", "]]") + "] Values (" + insVal + ")";
                                        cmd.CommandText = strInsert;
                                        cmd.Connection = SqlCn;
                                        cmd.ExecuteNonQuery();
                                        lblDBF.Text = "Inserting DBF To SQL: " + dt.TableName + " " + i.ToString() + "/" + dt.Rows.Count.ToString();
                                    }
                                    this.Refresh();
                                }
                                catch (Exception Err)
                                {
                                    // A failing row is reported and the loop goes on to the next
                                    // row.
                                    SystemClass.GlobalError.Show("ErrImpStr", Err.Message, "");
                                }
                                i++;
                            }
                            this.prgMain.Value += 1;
                        }
                        // Reports completion together with the new database's name.
                        SystemClass.GlobalError.Show("ImpDoneSql", dbName, "");
                    }
                }
                catch (Exception Err)
                {
                    SystemClass.GlobalError.Show("ErrImpStr", Err.Message, "");
                }
                finally
                {
                    // Both connections are closed whether the import succeeded or not.
                    cn.Close();
                    SqlCn.Close();
                }

            }
            catch (Exception Err)
            {
                SystemClass.GlobalError.Show("ErrImpStr", Err.Message, "");
            }

            // Reached after any outcome of the import; only the empty-path return above skips it.
            wsTrekkerWinServices.wsConvertData objConvert = new wsTrekkerWinServices.wsConvertData();

            if (this.USFlag == false)
            {
                objConvert.wsConvertCrossData(dbName);
            }
            else
            {
                objConvert.wsConvertUnisolveData(dbName);
            }
        }
    }
}
