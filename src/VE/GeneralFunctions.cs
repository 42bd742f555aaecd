/*
 * Shared helper routines for a WinForms report designer. They build SQL text for report reference
 * tables, templates, users and dataviews, open SQL Server connections from an encrypted settings
 * file, and check logins. They also encode and decode special characters in job and vehicle
 * strings, turn files and images into bytes, and set up grid columns, docking tabs and toolbar
 * buttons. Several data methods escape quoted values with fnSqlEscape, run the text through
 * GetDataTable, and return null, false or 0 instead of rethrowing. Login fills gset's user name
 * and employee code, Connect rewrites gset.hostdb, and Connect and FossGetScalar take the server
 * from Comset in the CA environment and from gset.hostdb otherwise, decrypting it with
 * DecryptText.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Drawing.Printing;
using System.Net.NetworkInformation;

using C1.Win.C1Report;
using VelveMex;
using ZenroLor;
using System.Collections;
using wsTrekkerWinServices;/*
                            * Wsdl-WebServices.
                            * */
using C1.Win.C1List;
using ErrorClass;
using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1ReportDesigner;
using System.Diagnostics;

namespace VE
{
    partial class GeneralFunctions
    {
        public GetWebServices objGetWebService = new GetWebServices();  /*Variable of the class - GetWebServices.*/
        /// <summary>
        /// Error logger used by fnBindTemplateCombo, which writes the message and stack trace and
        /// then closes the log on each failure.
        /// </summary>
        public ErrorHandler elog = new ErrorHandler();/* Variable for the error handling class*/
        public ValidationControl valid = new ValidationControl();/* Variable for the validation class*/
        /// <summary>
        /// Shared settings. Login stores LoginUsername and EmpCode here, Connect writes the
        /// upper-cased host database name to hostdb, and Connect and FossGetScalar read hostdb to
        /// choose the server outside the CA environment.
        /// </summary>
        public GeneralSettings gset = new GeneralSettings();/* Variable for the General Settings class*/
        /// <summary>
        /// Supplies the environment code, the encrypted server name used when the environment is
        /// "CA", and the table and field lookups used by fnFretrieveDataviewdatasync.
        /// </summary>
        public CommonSettings Comset = new CommonSettings();

        /// <summary>
        /// Shows a hint only when the message text matches exactly. Any other exception, including
        /// one whose message differs only in case or punctuation, is ignored without feedback.
        /// </summary>
        public void ExceptionChecker(Exception exp)
        {
            if (exp.Message == "Failed to connect to server.")
                MessageBox.Show("Failed to connect to server. Please ensure Trekker Communicator Service is running!!!");
        }

        /// <summary>
        /// Doubles each apostrophe so a value can sit inside a single-quoted SQL literal, e.g. it's
        /// becomes it''s. Null passes through as null, which then concatenates into the query as an
        /// empty string.
        /// </summary>
        private string fnSqlEscape(string strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        /// <summary>
        /// Tests for the six characters that fnConvertToValidString encodes. Each one found appends
        /// a space and the character to strinvalidChars in this fixed order, not input order, so
        /// "a:b!" adds " ! :". Returns false when any is present. A null strcheck throws, and the
        /// caller's existing text in strinvalidChars is kept and extended.
        /// </summary>
        public bool fnCheckforValidString(string strcheck, ref string strinvalidChars)
        {
            bool blnSuccess = true;

            // The combined test lets input with none of the characters skip the six separate
            // checks and keep blnSuccess true.
            if (strcheck.Contains("!") || strcheck.Contains("#") || strcheck.Contains("*") || strcheck.Contains("~") ||
                strcheck.Contains("\\") || strcheck.Contains(":"))
            {
                if (strcheck.Contains("!"))
                    strinvalidChars = strinvalidChars + " !";

                if (strcheck.Contains("#"))
                    strinvalidChars = strinvalidChars + " #";

                if (strcheck.Contains("*"))
                    strinvalidChars = strinvalidChars + " *";

                if (strcheck.Contains("~"))
                    strinvalidChars = strinvalidChars + " ~";

                if (strcheck.Contains("\\"))
                    strinvalidChars = strinvalidChars + " \\";

                if (strcheck.Contains(":"))
                    strinvalidChars = strinvalidChars + " :";

                blnSuccess = false;
            }

            return blnSuccess;
        }

        /// <summary>
        /// Loads every row of RptRefFields ordered by numeric category and serial number, then
        /// reshapes it for the caller. blnRepo true keeps only hidden fields (Visible = 'N').
        /// Otherwise, for a MobileUsers main table, category 5 rows are appended again or removed,
        /// depending on BookingReport. Any failure returns null instead of a table.
        /// </summary>
        public DataTable fnRetrieveReportFields(bool blnRepo = false, string BookingReport = "N", string MainSHTableName = "Whouse")
        {
            string strQry = null;
            DataTable dtrFld = null;

            try
            {

                // CAST makes category '10' sort after '9'. A non-numeric Category value makes the
                // query fail, and the method then returns null.
                strQry = "select * from RptRefFields ORDER BY CAST(Category AS INT),SrNo ";
                dtrFld = new DataTable();
                dtrFld = GetDataTable(strQry);

                // The DataView filter and sort produce a new table, so the later steps work on a
                // copy limited to hidden rows sorted by category.
                if(blnRepo == true)
                    dtrFld = new DataView(dtrFld, "Visible = 'N'", "Category ASC", DataViewRowState.CurrentRows).ToTable();

                // Both MobileUsers branches require blnRepo to be false, so the hidden-field list
                // returned for blnRepo true is never altered by them.
                if (BookingReport == "Y" && MainSHTableName == "MobileUsers" && blnRepo == false)
                {
                    //-----------Booking Report fields---

                    dtrFld.AcceptChanges();

                    strQry = null;
                    DataRow dr = null;

                    // Reads the category 5 rows a second time so each can be copied into the
                    // result. With BookingReport "Y" those rows therefore appear twice: once from
                    // the first query and once from this copy.
                    strQry = "Select * from RptRefFields WhERE Category = '5'  ";
                    DataTable dt = new DataTable();
                    dt = GetDataTable(strQry);

                    foreach (DataRow tr in dt.Rows)
                    {
                        // NewRow gives a row with dtrFld's schema. Values are copied one column at
                        // a time as strings, so each destination column must accept a string
                        // conversion. SrNo lands in the column named Sno.
                        dr = dtrFld.NewRow();

                        dr["Sno"] = tr["SrNo"].ToString();
                        dr["Column"] = tr["Column"].ToString();
                        dr["Field"] = tr["Field"].ToString();
                        dr["FieldWidth"] = tr["FieldWidth"].ToString();
                        dr["DefaultWidth"] = tr["DefaultWidth"].ToString();
                        dr["MaxWidth"] = tr["MaxWidth"].ToString();
                        dr["SubSrNo"] = tr["Subsrno"].ToString();
                        dr["SubReport"] = tr["Subreport"].ToString();
                        dr["Dataview"] = tr["Dataview"].ToString();
                        dr["Category"] = tr["Category"].ToString();


                        dtrFld.Rows.Add(dr);

                    }


                    // Committing marks the added rows Unchanged, so any later change tracking
                    // starts from this combined table.
                    dtrFld.AcceptChanges();
                }
                else if (BookingReport == "N" && MainSHTableName == "MobileUsers" && blnRepo == false)
                {
                    dtrFld.AcceptChanges();

                    // CopyToDataTable throws when no category 5 rows exist. The catch below then
                    // turns that into a null return.
                    DataTable dt = dtrFld.Select("Category = '5'").CopyToDataTable();

                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                    {
                        // Finds the live row with the same category and Column value as each copy
                        // and removes the first match. Committing after each Remove makes the
                        // deletion final before the next Select runs.
                        DataRow[] d1 = dtrFld.Select("Category = '5' AND Column = '" + dt.Rows[i]["column"] + "' ");

                        if (d1.Length != 0)
                        {
                            dtrFld.Rows.Remove(d1[0]);
                            dtrFld.AcceptChanges();
                        }
                    }


                }

                return dtrFld;
            }
            catch (Exception ex)
            {
                // Callers must treat null as the failure signal, because the exception itself is
                // discarded here.
                return null;
            }
        }

        /// <summary>
        /// Creates a new report designer form and sets its ready label to the given text, which is
        /// empty by default.
        /// </summary>
        public static void StatusLabelChanger(string strUpdateText = "")
        {
            ReportDesigner.frmReportDesigner frmlbl = new ReportDesigner.frmReportDesigner();
            frmlbl.rbnlblReady.Text = strUpdateText;
        }

        /// <summary>
        /// Reads all rows of strTableName for one document number into dtrGeneral, ordered by
        /// suffix, and returns false if the query throws. The table name is placed in the SQL
        /// unquoted and unescaped, so it must be a table name chosen by the program.
        /// </summary>
        public bool fnRetrieveGeneralData(string strDocNo, string strDocSufix, string strTableName, ref DataTable dtrGeneral)
        {

            bool blnSuccess = true;

            try
            {
                object strVehicle = strDocNo;

                // A suffix of "-", a single space or null means no suffix. Any other suffix is
                // appended directly, e.g. DocNo "1234" with suffix "A" searches for "1234A".
                if (strDocSufix != "-" && strDocSufix != " " && strDocSufix != null)
                    strVehicle = strDocNo + strDocSufix;

                string strQry = @"SELECT * FROM " + strTableName + "  WHERE " + strTableName + ".DocNo = '" +
                fnSqlEscape(Convert.ToString(strVehicle)) + "' ORDER BY " + strTableName + ".DocNoSufix";

                // On failure dtrGeneral keeps whatever the caller passed in, so the return value
                // is the only reliable success signal.
                dtrGeneral = GetDataTable(strQry);

            }
            catch (Exception ex)
            {
                blnSuccess = false;
            }


            return blnSuccess;

        }

        /// <summary>
        /// Shows the date picker modally and returns its ReqFromDate as text with a fixed zero time
        /// part, i.e. the start of the chosen day. The dialog result is not checked, so ReqFromDate
        /// is returned however the dialog closes.
        /// </summary>
        public string fnFrmDatePicker()
        {
            string strDocNo;
            VelveMex.frmDatePicker frm = new VelveMex.frmDatePicker();
            frm.ShowDialog();
            strDocNo = frm.ReqFromDate.ToString("yyy-MM-dd 00:00:00.0000");
            return strDocNo;

        }

        /// <summary>
        /// Configures the text box host only for the "FileName" type, turning on file name mode and
        /// its check button. Every other type leaves the control unchanged.
        /// </summary>
        public void ApplyTextBoxRestrictions(ZenroLor.BrironexTextBoxHost txtTxtHost, string strFrdType)
        {
            switch (strFrdType)
            {
                case "FileName":
                    txtTxtHost.SetWith("txtTxtHost", "Field Name", 150, 120, true, 3);
                    txtTxtHost.IsFileName = true;
                    txtTxtHost.ShowCheckButton = true;
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Returns true when at least one RptHeader row names strGroupName in ChildToGroup. The
        /// unboxing cast expects the COUNT value to arrive as an int.
        /// </summary>
        public bool fnCheckForGroup(string strGroupName)
        {
            bool blnStatus = false;
            int intGrpCnt = 0;

            string strItem = null;

            strItem = "SELECT COUNT(ReportName) AS Count_Groups FROM RptHeader WHERE ";
            // A null group name escapes to null and concatenates as empty, so it counts rows whose
            // ChildToGroup is the empty string.
            strItem += " ChildToGroup = '" + fnSqlEscape(strGroupName) + "'";

            DataTable drChiItems = new DataTable();
            drChiItems=GetDataTable(strItem);

            if (drChiItems.Rows.Count == 0)
                return false;

            intGrpCnt = (int)drChiItems.Rows[0]["Count_Groups"];

            if (intGrpCnt == 0)
                blnStatus = false;
            else
                blnStatus = true;

            return blnStatus;

        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Any, so "1,234.5", " 42 " and "(3)"
        /// count as numeric. Null or empty input returns false, and the parsed value is discarded.
        /// </summary>
        public bool IsNumeric(string Expression)
        {
            double retNum;

            bool isNum = double.TryParse(Expression, System.Globalization.NumberStyles.Any,
                System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        /// <summary>
        /// Returns the hidden (Visible = 'N') reference fields of one category. The category is
        /// compared as a quoted string, so "5" matches Category '5'.
        /// </summary>
        public DataTable fnFRetrieveforextrafields(string strCategory)
        {
            string strSql = "SELECT * FROM RptRefFields WHERE Category = '" + fnSqlEscape(strCategory) + "' AND Visible = 'N'";

            DataTable dr = new DataTable();
            dr = GetDataTable(strSql);
            return dr;

        }

        /// <summary>
        /// Returns the April-to-March working year label for today's date. A series of fixed ranges
        /// is checked from newest to oldest, and when none of them returns, the label is computed
        /// from the current date.
        /// </summary>
        public string fngetWorkingyear()
        {
            DateTime Today = DateTime.Now.Date;

            if (Today > Convert.ToDateTime("2016-04-01"))
            {
                if (Today <= Convert.ToDateTime("2017-03-31"))
                    return "2016 - 17";
            }

            if (Today > Convert.ToDateTime("2015-04-01"))
            {
                if (Today <= Convert.ToDateTime("2016-03-31"))
                    return "2015 - 16";
            }

            if (Today > Convert.ToDateTime("2014-04-01"))
            {
                if (Today <= Convert.ToDateTime("2015-03-31"))
                    return "2014 - 15";
            }

            if (Today > Convert.ToDateTime("2013-04-01"))
            {
                if (Today <= Convert.ToDateTime("2014-03-31"))
                    return "2013 - 14";
            }

            else
                if (Today > Convert.ToDateTime("2012-04-01"))
                {
                    if (Today <= Convert.ToDateTime("2013-03-31"))
                        return "2012 - 13";
                }
                else
                    return "2011 - 12";

            // April onwards belongs to the working year that starts in that calendar year, and
            // January to March to the previous one. For May of year Y the start year is Y; for
            // February of year Y it is Y-1.
            int intYear = (Today.Month >= 4) ? Today.Year : Today.Year - 1;
            // The second part is the last two digits of the following year. Modulo 100 with the
            // "00" format keeps two digits, so a following year ending in 00 shows "00" rather
            // than "0".
            return intYear + " - " + ((intYear + 1) % 100).ToString("00");

        }

        /// <summary>
        /// For a qualifying host and user, sets each listed report's RowFilter in RptHeader so that
        /// it excludes the given user. Nothing changes when fnretrieveCompletedAsTrd returns false,
        /// when the host is TREKKERFW, or when dsReports is null. Returns false only when an
        /// exception occurs during the updates, and true otherwise.
        /// </summary>
        public bool LockUnlockTemplates(DataSet dsReports = null, string hostdb = "", string strusername = "")
        {
            bool blnCompletedAsTrd = false;
            // strudd[0] is the registry value name that fnretrieveCompletedAsTrd and
            // fnretrieveHostConnection both read. strudd[1] is copied to strBay.
            string[] strudd = { "CompletedAsTrd", "d" };


            blnCompletedAsTrd = fnretrieveCompletedAsTrd(strusername, hostdb, strudd);
            bool blnhostconnectionstring = fnretrieveHostConnection(strusername, hostdb, strudd);

            string strBay = strudd[1];

            // The host comparison ignores case. hostdb must not be null, because ToString is
            // called on it.
            if (blnCompletedAsTrd == true && hostdb.ToString().ToUpper() != "TREKKERFW")
            {

                try
                {
                    if (dsReports != null)
                    {

                        VelveMex.DataSource dsnew = new VelveMex.DataSource();

                        // When the host connection check passes, the user name is assigned as the
                        // data source's connection setting before any update runs.
                        if (blnhostconnectionstring == true)
                            dsnew.Connection = strusername;

                        foreach (DataRow dr in dsReports.Tables[0].Rows)
                        {

                            string strReportname = dr["ReportName"].ToString();
                            // Builds a SQL literal whose content is itself a filter with a quoted
                            // name. For user bob the clause becomes RowFilter = 'UserName <>
                            // ''bob''', which stores UserName <> 'bob'. An apostrophe in the name
                            // is written as four quotes so it survives both the SQL literal and
                            // the stored filter expression.
                            string strRowfilter = "RowFilter = 'UserName <> ''" + strusername.ToString().Replace("'", "''''") + "'''";

                            dsnew.SelectCommand.CommandText = "UPDATE RptHeader SET " + strRowfilter + " WHERE ReportName = '" + fnSqlEscape(strReportname) + "'";

                            // Update and QueryExecute both run for every report row, and the loop
                            // moves to the next row whatever the Error flag says.
                            bool blnUpdate = dsnew.Update();

                            dsnew.QueryExecute();

                            if (!dsnew.Error)
                                blnUpdate = true;

                        }

                    }
                }
                catch (Exception ex)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Fills a template combo from a rewritten copy of a report view query. The incoming SQL is
        /// edited by exact text replacement into a list form, conditions and an ORDER BY are
        /// appended based on the combo's Tag, and the resulting table becomes the data source.
        /// Returns true on success; any exception is logged and gives false.
        /// </summary>
        public bool fnBindTemplateCombo(ref ZenroLor.BrironexComboHost cboCombo, ref Int16 intIndex,
          string strSqlView, string strUsername, string strUserpassword, Hashtable htblUserRestrictions,
          string strDbType)
        {
            bool blnSuccess = false;

            try
            {


                string strStatus = "";
                // For the "L" database type no status script is built. For other types a stage
                // status script is assembled from the RptStages columns.
                if (strDbType == "L")
                    strStatus = "";
                else
                {

                    DataTable dtrStatus = null;

                    // WHERE 0 = 1 returns the column layout of RptStages with no rows, so the
                    // first branch below runs and adds one row per remaining column.
                    dtrStatus = GetDataTable("SELECT * FROM RptStages WHERE 0 = 1");
                    // Pid and Orderid are removed before the loops, so the loops see only the
                    // other stage columns.
                    dtrStatus.Columns.Remove("Pid");
                    dtrStatus.Columns.Remove("Orderid");

                    if (dtrStatus.Rows.Count == 0)
                    {
                        foreach (DataColumn dc in dtrStatus.Columns)
                        {
                            int intOrder = dtrStatus.Columns.IndexOf(dc);


                            // Each added row holds 0, the column's position, the column name and
                            // "N", in the order of the table's remaining columns.
                            dtrStatus.Rows.Add(0, intOrder, dc.ColumnName, "N");
                        }
                    }
                    else
                    {
                        foreach (DataColumn dc in dtrStatus.Columns)
                        {
                            int intOrder = dtrStatus.Columns.IndexOf(dc);

                            dtrStatus.Select("Column1 = '" + dc.ColumnName + "'")[0]["Pid"] = intOrder;
                            dtrStatus.AcceptChanges();
                        }


                        foreach (DataColumn dc in dtrStatus.Columns)
                        {
                            int intOrder = dtrStatus.Columns.IndexOf(dc);
                            DataRow[] datrStatusCols = dtrStatus.Select("Column1 = 'Stage0' AND OrderId <> '0'");
                            if (datrStatusCols.Length > 0)
                            {
                                dtrStatus.Rows.Add(0, intOrder, dc.ColumnName, "Y");
                            }
                        }
                    }


                    // The script declares a status variable. For each row it adds IF tests that
                    // set the status to 'Not Done' when a stage column is null. Rows whose OrderID
                    // is "0" are skipped, and a pid of 34 first adds the CAN and XLD checks.
                    strStatus = "Declare @Status varchar(6);";

                    foreach (DataRow dr in dtrStatus.Rows)
                    {

                        if (dr["OrderID"].ToString() == "0")
                        {
                            continue;
                        }

                        if (dr["pid"].ToString() == "34")
                        {
                            strStatus += " SET @Status = 'CAN';";
                            strStatus += "IF (" + dr["Column1"] + " + @Status) IS NULL IF (" + dr["Column1"] + " + 'XLD') IS NOT NULL ";
                            strStatus += "SET @Status = 'XLD'; IF (" + dr["Column1"] + " + @Status) IS NULL SET @Status = ''";
                        }

                        if (dr["OrderID"].ToString().Length != 0)
                        {
                            strStatus = strStatus + "IF @Status = '' IF " + dr["Column1"] + " IS NULL ";
                            strStatus = strStatus + @"SET @Status = 'Not Done';" + Environment.NewLine;
                        }

                    }
                }



                // Each Replace below must match the view text exactly, spacing and line breaks
                // included. Text that is not found is left unchanged without any error, so editing
                // the view SQL can silently stop a substitution from happening.
                strSqlView = strSqlView.Replace("SELECT DISTINCT ", "");

                // These substitutions turn the user and report columns into constants, so every
                // row shows 'All' for the header user, header report and FName, and 0 for IDX.
                strSqlView = strSqlView.Replace("COALESCE(R.UserName, '') AS RUserName", "'' RUserName");

                if (strDbType == "L")
                    strSqlView = strSqlView.Replace("R.View AS View", "'' View");

                strSqlView = strSqlView.Replace("COALESCE(H.UserName, '') AS HUserName", "'All' HUserName");
                strSqlView = strSqlView.Replace("COALESCE(H.ReportName, '') AS HReportName", "'All' HReportName");

                strSqlView = strSqlView.Replace("R.ReportName AS FName", "'All' FName");
                strSqlView = strSqlView.Replace("R.SrNo AS IDX", "0 IDX");



                strSqlView = strSqlView.Replace("H.Description", "'' Description");
                strSqlView = strSqlView.Replace("H.MainSHTableName", "'MOBILEUSERS' MainSHTableName");
                strSqlView = strSqlView.Replace("H.Note", "'/ADMINISTRATOR' + NCHAR(10) + 'REPORTCATEGORY' Note");
                strSqlView = strSqlView.Replace("H.ReportName,", "'' ReportName,");
                strSqlView = strSqlView.Replace("H.TrdReportpath", "'' TrdReportpath");


                strSqlView = strSqlView.Replace("H.ReportName AS Report", "'' AS Report");

                // The header table is read from another database chosen by type: Trekker_Reports
                // for "L" and TrekkerCloud_Reports otherwise. It replaces the local ",RptHeader H"
                // reference.
                string strSqlNoTrd = (strDbType == "L") ? "Trekker_Reports" : "TrekkerCloud_Reports";
                strSqlNoTrd = ", " + strSqlNoTrd + ".dbo.RptHeader H ";

                strSqlView = strSqlView.Replace(",RptHeader H", strSqlNoTrd);
                // User restrictions are removed only where the upper-cased name, or name and
                // password pair, appears in the view exactly as written here.
                strSqlView = strSqlView.Replace(" AND R.UserName = '" + strUsername.ToUpper() + "'", "");
                strSqlView = strSqlView.Replace(" AND R.UserName IN ('" + strUserpassword.ToUpper() + "','" + strUsername.ToUpper() + "')", "");
                // The cancel marker differs by database type and is replaced with XXX wherever it
                // appears in the view text.
                strSqlView = strSqlView.Replace(strDbType == "L" ? "'*CAN*'" : "'+XLD'", "XXX");
                strSqlView = strSqlView.Replace(@" H.TrdReportPath NOT IN ('05-XL','REPORTXL')).*/", "");
                strSqlView = strSqlView.Replace(@")
                 AND (H.MechTrdConfig", "");
                strSqlView = strSqlView.Replace(@"
                 AND (H.ElecTrdConfig", "");
                strSqlView = strSqlView.Replace(@"
                 AND (H.InstTrdConfig", "");
                strSqlView = strSqlView.Replace(@"
                 AND (H.MARTrdConfig", "");
                strSqlView = strSqlView.Replace(@"
                 AND (H.StructTrdConfig", "");
                strSqlView = strSqlView.Replace(@"  GROUP BY R.UserName, R.ReportName, R.SrNo, H.Description, H.MainSHTableName, H.Note, R.View WITH(NOEXPAND)
                 ORDER BY CurrentChoice, R.View", "");
                // The Dbtype condition removed is the one for the opposite type, each paired with
                // '0': '2' for "L" and '1' otherwise.
                strSqlView = strSqlView.Replace("(H.Dbtype = '" + (strDbType == "L" ? "2" : "1") + "' OR H.Dbtype = '0') AND", "");

                // Items and columns are rebuilt from scratch. DisplayMember View and ValueMember
                // FName must match columns that the rewritten query produces.
                cboCombo.Items.Clear();
                cboCombo.AllowDrop = true;
                cboCombo.Columns.Clear();
                cboCombo.DisplayMember = "View";
                cboCombo.ValueMember = "FName";
                cboCombo.Columns.Add("HReportName", "HReport", 100).Hidden = true;
                cboCombo.Columns.Add("HUserName", "HUser", 100).Hidden = true;

                cboCombo.Columns.Add("FName", "ReportName", 150);
                cboCombo.Columns.Add("IDX", "SrNo", 40);
                cboCombo.Columns.Add("View", "LocalView", 80);
                cboCombo.Columns.Add("RUserName", "RUser", 100);
                cboCombo.Columns.Add("MainSHTableName", "MainSHTableName", 150).Hidden = true;
                cboCombo.Columns.Add("Report", "Report", 100).Hidden = false;
                cboCombo.Columns.Add("ReportName", "ReportName", 100).Hidden = true;
                cboCombo.Columns.Add("TrdReportpath", "TrdReportpath", 100).Hidden = true;

                // Only a combo with no Tag goes through this lookup. Controls.Find searches the
                // parent recursively and copies the null Tag onto the first match, so the switch
                // takes its default case. A combo without a parent throws here.
                if (cboCombo.Tag == null)
                {
                    Control[] oCt = null;

                    // Find the combobox by name
                    oCt = cboCombo.Parent.Controls.Find(cboCombo.Name, true);

                    Control oC;

                    if (oCt.Length > 0)
                    {
                        oC = oCt[0];

                        oC.Tag = cboCombo.Tag;
                        switch (Convert.ToString(cboCombo.Tag))
                        {

                            case "Main":
                                cboCombo.BackColor = Color.LightSalmon;
                                break;

                            case "Status 1":
                                cboCombo.BackColor = Color.Lime;
                                break;
                            case "Status 4":
                                cboCombo.BackColor = Color.Beige;
                                break;
                            case "Status 2":
                                cboCombo.BackColor = Color.Cyan;
                                break;
                            case "Status 3":
                                cboCombo.BackColor = Color.Magenta;
                                break;
                            case "Template List":
                                cboCombo.BackColor = Color.White;
                                break;
                            default:
                                cboCombo.BackColor = Color.White;
                                break;
                        }

                        // These lines run after the switch and set the final background and text
                        // colours of the combo.
                        cboCombo.BackColor = Color.White;
                        cboCombo.ForeColor = Color.Black;

                        if (cboCombo.BackColor == Color.Black)
                            cboCombo.ForeColor = Color.White;
                    }



                }

                string strSqlNew = strSqlView;



                // The test uses object Equals, so only a string Tag of exactly "Template List"
                // takes the first branch, which excludes the admin and list templates. The other
                // branch keeps only 'Template Admin View' rows. Both append an ORDER BY, so the
                // rewritten view must end where a further AND can follow.
                if ("Template List".Equals(cboCombo.Tag))
                {
                    strSqlNew = strSqlView + System.Environment.NewLine + @"
                         AND R.Template_ID <> 'Template Admin View' AND R.Template_ID <> 'Template List'
                         ORDER BY CurrentChoice, R.View";
                }
                else
                {
                    strSqlNew = strSqlView + System.Environment.NewLine + @"
                         AND R.Template_ID = 'Template Admin View' AND R.Template_ID <> 'Template List'
                         ORDER BY CurrentChoice, R.View";

                }

                // Perform SQL Execution

                DataTable dtrDataTable = null;
                dtrDataTable = GetDataTable(strSqlNew);


                foreach (DataRow dr in dtrDataTable.Rows)
                {
                    // Rows without a CurrentChoice fall back to their Report value. Both columns
                    // must be in the result, and CurrentChoice must accept a string.
                    if (string.IsNullOrEmpty(dr["CurrentChoice"].ToString()))
                        dr["CurrentChoice"] = dr["Report"].ToString();
                }

                cboCombo.DataSource = dtrDataTable;

                // intIndex is updated only when the combo has a value after binding; otherwise the
                // caller's index is kept.
                if (cboCombo.Value != null)
                    intIndex = (Int16)cboCombo.SelectedIndex;

                if (dtrDataTable.Rows.Count > 0)
                {
                    if ("Template List".Equals(cboCombo.Tag))
                    {
                        // For the template list, the first row's CurrentChoice is used as a column
                        // name, and that column is frozen if the combo has it.
                        string strCurrentChoice = dtrDataTable.Rows[0]["CurrentChoice"].ToString();

                        if (cboCombo.Columns.Contains(strCurrentChoice))
                            cboCombo.Columns[strCurrentChoice].Frozen = true;


                    }

                }

                blnSuccess = true;

            }
            catch (Exception ex)
            {
                blnSuccess = false;
                // Errors go to both the file logger and elog, and elog is closed after each write.
                ErrLogger.ErrorLoggfile(ex.ToString());
                elog.errorlog(ex.Message.ToString(), ex.StackTrace, 0);
                elog.closelog();
            }

            return blnSuccess;



        }

        /// <summary>
        /// Checks a user's credentials in UserDetails step by step and returns a code: "2" unknown
        /// user, "3" wrong password, "4" inactive, "5" password last changed more than 90 days ago.
        /// A login that passes every check returns null, and so does any exception.
        /// </summary>
        public string Login(string strUsername, string strPassword, string strMachinename = "", string strMACID = "")
        {

            string strResult = null;
            SqlConnection myConnection = null;
            VelveMex.DataSource ds = new VelveMex.DataSource();
            try
            {
                // Each step reissues a query on the same data source and reads the first row's
                // columns. ds.Count > 0 means a row came back.
                ds.SelectCommand.CommandText = @"SELECT IsNULL(COUNT(UserName),0) as UserCount From UserDetails WHERE Username = '" + fnSqlEscape(strUsername) + "'";

                ds.Fill();

                if (ds.Count > 0)
                {
                    if ((int)ds["UserCount"] == 0)
                        return "2";
                }

                ds.SelectCommand.CommandText = @"SELECT [Password] , EmpCode FROM UserDetails 
                                            WHERE UserName = '" + fnSqlEscape(strUsername) + "'";

                ds.Fill();

                if (ds.Count > 0)
                {
                    // The password comparison is exact and case-sensitive. On a match the user
                    // name and employee code go into gset before the remaining checks run, so they
                    // stay set even if the account turns out to be inactive or expired.
                    if ((string)ds["Password"] != strPassword)
                        return "3";
                    else
                    {
                        gset.LoginUsername = strUsername;
                        gset.EmpCode = ds["EmpCode"].ToString();

                    }
                }


                ds.SelectCommand.CommandText = @"SELECT Status From UserDetails WHERE Username = '" + fnSqlEscape(strUsername) + "'";


                ds.Fill();

                if (ds.Count > 0)
                {

                    // Only the exact value "Inactive" blocks the login; any other status value
                    // falls through to the password age check.
                    if ((string)ds["Status"] == "Inactive")
                        return "4";
                }

                DateTime dtpPasswordDate;

                ds.SelectCommand.CommandText = @"SELECT PasswordChangeDate From UserDetails WHERE Username = '" + fnSqlEscape(strUsername) + "'";


                ds.Fill();

                if (ds.Count > 0)
                {
                    dtpPasswordDate = (DateTime)ds["PasswordChangeDate"];

                    // DateDiff by day counts the day boundaries between the stored date and today.
                    // A change 91 days ago gives 91 and returns "5", while exactly 90 passes. A
                    // null PasswordChangeDate makes the DateTime cast throw, and the method
                    // returns null.
                    if (DateAndTime.DateDiff(DateInterval.Day, dtpPasswordDate, DateAndTime.Now.Date, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) > 90)
                        return "5";
                }

            }


            catch (Exception ex)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Loads the file at strFilePath into column strCol of drRow. With no table passed, a
        /// one-row table with a byte[] column is created and its row used. If a table is passed
        /// without a row, nothing is written.
        /// </summary>
        public void UpdateImageUsingTable(string strFilePath, string strCol = "ReportImage", DataTable dtrImage = null, DataRow drRow = null)
        {
            if (dtrImage == null)
            {
                dtrImage = new DataTable();
                dtrImage.Columns.Add(strCol, typeof(byte[]));
                dtrImage.Rows.Add();
                drRow = dtrImage.Rows[0];
            }


            if (drRow != null)
                drRow[strCol] = ImageToByteArray(strFilePath);
        }


        /// <summary>
        /// Returns the raw bytes of a file, or null for a null or empty path. A missing file throws
        /// FileNotFoundException to the caller.
        /// </summary>
        public byte[] ImageToByteArray(string ImageFilePath)
        {
            if (string.IsNullOrEmpty(ImageFilePath))
                return null;

            using (System.IO.FileStream fs = new System.IO.FileStream(ImageFilePath, FileMode.Open, FileAccess.Read))
            {
                Byte[] imgByteArr;

                imgByteArr = new byte[fs.Length];
                // A single Read call is made, with the file length as the count, into an array
                // sized to exactly that length.
                fs.Read(imgByteArr, 0, (int)fs.Length); // Only Read Upto fileLength
                return imgByteArr;
            }
        }

        /// <summary>
        /// Encodes the six characters rejected by fnCheckforValidString as "!" plus a code, and by
        /// default doubles apostrophes first. "!" is replaced first so the "!" in later codes is
        /// not encoded again, e.g. "A:B#" becomes "A!58B!35". A null strcheck throws.
        /// </summary>
        public string fnConvertToValidString(string strcheck, bool handleapo = true)
        {
            string strvalidString = null;

            if (handleapo == true)
                strvalidString = strcheck.Replace("'", "''");
            else
                strvalidString = strcheck;

            strvalidString = strvalidString.Replace("!", "!21").Replace("#", "!35").Replace("*", "!42").Replace("~", "!7e").Replace(@"\", "!5c").Replace(":", "!58");

            return strvalidString;

        }

        /// <summary>
        /// Replaces the six codes made by fnConvertToValidString with their characters, in the same
        /// order, e.g. "A!58B!35" becomes "A:B#". Doubled apostrophes stay doubled.
        /// </summary>
        public string fnConvertToJobNo(string strcheck)
        {
            string strvalidString = strcheck.Replace("!21", "!").Replace("!35", "#").Replace("!42", "*").Replace("!7e", "~").Replace("!5c", @"\").Replace("!58", ":");

            return strvalidString;

        }

        /// <summary>
        /// Returns one more than the largest value in strColumn, e.g. a maximum of 41 gives 42, or
        /// 1 for an empty table. Any exception, including a non-numeric column, returns 0. Table
        /// and column names go into the SQL unescaped.
        /// </summary>
        public int Maxid(string strTableName, string strColumn)
        {
            int iMID;
            string strQry = null;
            DataTable dtrMaxid = null;

            try
            {

                strQry = "SELECT MAX(" + strColumn + ") +1 AS maxid FROM " + strTableName;
                dtrMaxid = GetDataTable(strQry);
                // The NULL test comes first because MAX over no rows still returns one row whose
                // value is NULL, which Convert.ToInt32 would reject.
                if (dtrMaxid.Rows[0]["maxid"] == DBNull.Value)
                    iMID = 1;
                else
                {
                    if (dtrMaxid.Rows.Count != 0)
                        iMID = Convert.ToInt32(dtrMaxid.Rows[0]["maxid"]);
                    else
                        iMID = 0;
                }


                return iMID;

            }
            catch (Exception ex)
            {
                iMID = 0;
                return 0;
            }


        }


        /// <summary>
        /// Opens and returns a SQL Server connection built from the encrypted TconFile.JEC beside
        /// the executable. Every line whose decrypted text starts with PASSWORD= rebuilds the
        /// connection, so the last such line before a blank line wins. The server comes from Comset
        /// in the CA environment and from hostdb otherwise. gset.hostdb is then overwritten with
        /// the upper-cased, possibly rewritten, host value.
        /// </summary>
        public SqlConnection Connect(string UserName, string hostdb = "")
        {
            if (UserName == null)
                UserName = " ";
            // An empty hostdb falls back to the value saved in gset.hostdb by an earlier call.
            if (hostdb == "")
                hostdb = gset.hostdb;

            SqlConnection myConnection = null;
            StreamReader streamReader = new StreamReader(AppDomain.CurrentDomain.BaseDirectory + "\\" + "TconFile.JEC");




            string v = null;
            string strData;

            while (streamReader.Peek() >= 0)
            {

                strData = streamReader.ReadLine();


                // A blank or single-space line ends reading, so any lines after it are ignored.
                if (strData == " " || strData == "")
                    break;
                else
                {

                    // Mid is 1-based. Comparing the first nine upper-cased characters detects a
                    // line that starts with PASSWORD= in any case.
                    if ((Microsoft.VisualBasic.Strings.Mid(DecryptText(strData, gSecretKey).ToString().ToUpper(), 1, 9)) == "PASSWORD=")
                    {
                        string[] str = new string[50];
                        str = DecryptText(strData, gSecretKey).Split(new char[] { ';' });
                        foreach (string s in str)
                        {
                            if (Microsoft.VisualBasic.Strings.Mid(s.ToUpper(), 1, 8) == "PASSWORD")
                            {

                                // Mid from position 10 skips the nine characters of PASSWORD= and
                                // takes the rest of that segment as the password.
                                v = Microsoft.VisualBasic.Strings.Mid(s, 10);
                                break;

                            }
                        }

                        // The server name from Comset and hostdb are both decrypted with the same
                        // key before use.
                        string strServe = (Comset.GetEnvironment == "CA") ? Comset.SERVER : hostdb;
                        string strDecryptServe = DecryptText(strServe, gSecretKey);
                        // The database is hostdb itself only when hostdb equals TREKKERFW exactly,
                        // and TrekkerCloud_Reports otherwise. If no password segment was found, v
                        // stays null and v.ToString() throws.
                        string strConnect = "server=" + strDecryptServe +
                                            ";User ID=user_trak;database=" + ((hostdb == "TREKKERFW") ? hostdb : "TrekkerCloud_Reports") + ";password=" + v.ToString();

                        // SYSTEM and trak users get the connection directly. In the CA environment
                        // hostdb becomes the decrypted server name.
                        if (UserName == "SYSTEM" || UserName == "trak")
                        {
                            myConnection = new SqlConnection(strConnect + ";MultipleActiveResultSets=True");
                            if (Comset.GetEnvironment == "CA")
                                hostdb = strDecryptServe;


                        }
                        else
                        {
                            myConnection = new SqlConnection(strConnect + ";MultipleActiveResultSets=True");
                            // For other users in the CA environment, unless the host is TREKKERFW,
                            // two catalog queries choose a database prefix. The first returns 1
                            // when Trekker_Reports has one of the listed default languages, else
                            // 0. If no Trekker_Reports database exists, no rows return and Rows[0]
                            // throws.
                            if (hostdb != "TREKKERFW" && Comset.GetEnvironment == "CA")
                            {

                                int intCon = Convert.ToInt32(GetDataTable("SELECT 1 FROM sys.databases WHERE name = 'Trekker_Reports' AND " + @"
                             default_language_name in ('Swedish','Norwegian','Finnish','Danish') UNION ALL SELECT TOP 1 0 FROM sys.databases WHERE name = 'Trekker_Reports'").Rows[0][0]);

                                if (intCon == 0) hostdb = hostdb;
                                else
                                {
                                    // The second query returns 1 when an object matching the
                                    // listed _Can names exists, else 0. With 1, hostdb becomes the
                                    // decrypted server followed by a fixed _Can database and dbo
                                    // schema; otherwise hostdb followed by .dbo.
                                    intCon = Convert.ToInt32(GetDataTable("SELECT TOP 1 1 FROM sys.objects so, sys.sysobjects sso WHERE(CAST(so.[type] AS VARCHAR) + '_' + " + @"
                             CAST(so.[name] AS VARCHAR) LIKE 'CHECK%_Userdetails%_Can' OR so.name IN ('Customers_Can', 'V500_Can', 'v_500_Customer_Can')) AND " + @"
                             sso.parent_obj = so.object_id UNION ALL SELECT TOP 1 0 FROM sys.objects so, sys.sysobjects sso WHERE(CAST(so.[type] AS VARCHAR) + '_' +" + @"
                             CAST(so.[name] AS VARCHAR) LIKE 'CHECK%_Userdetails%_Can' OR so.name IN ('Customers_Can', 'V500_Can', 'v_500_Customer_Can')) AND sso.parent_obj = so.object_id").Rows[0][0]);

                                    hostdb = (intCon == 1) ? strDecryptServe + ".TC1850_Can.dbo." : ((intCon == 1) ? hostdb + "_Can.dbo." : hostdb + ".dbo.");


                                }



                            }

                        }


                    }


                }




            }

            // Upper-casing the stored host lets later comparisons against TREKKERFW in other
            // methods match whatever case the input used.
            gset.hostdb = hostdb.ToUpper();
            streamReader.Close();


            // The connection is opened before it is returned, so the caller receives an open
            // connection and is responsible for closing it.
            myConnection.Open();

            return myConnection;


        }

        /// <summary>
        /// Decides the CompletedAsTrd flag from registry settings named by strsud[0]. At a host
        /// connection level of 3 or more with no PAW setting, it is true only for a host other than
        /// TREKKERFW, TREKKER and TREKKER2 (any case) and a user name starting with "sau", e.g.
        /// "sau01" on host "Plant". Otherwise the stored PAW setting is converted, and an absent
        /// setting gives false.
        /// </summary>
        public bool fnretrieveCompletedAsTrd(string strusername, string hostdb, string[] strsud)
        {


            string strPawSecCompletedAsTrd = null;

            if (HostConnectionRestriction(strsud))
            {
                strPawSecCompletedAsTrd = PAWSecurityRestriction(strsud);

                if (strPawSecCompletedAsTrd == null)
                {
                    return !(hostdb.ToUpper() == "TREKKERFW") && (!(hostdb.ToUpper() == "TREKKER") && (!(hostdb.ToUpper() == "TREKKER2") && (strusername != "sa" && strusername.IndexOf("sau") == 0)));
                }
            }





            // Convert.ToBoolean turns a null string into false and accepts "True" or "False" in
            // any case. Any other stored text throws FormatException to the caller.
            return Convert.ToBoolean(strPawSecCompletedAsTrd);
        }

        /// <summary>
        /// Reads a value from the per-user Visual Basic application settings area of the registry
        /// under osPAWS, section Security. Returns null when the value is absent.
        /// </summary>
        public string PAWSecurityRestriction(string[] strsud)
        {
            return Interaction.GetSetting("osPAWS", "Security", strsud[0], null);
        }

        /// <summary>
        /// Reads the Restrictions setting, defaulting to "0", removes the word CLIENT after
        /// upper-casing, and compares the number with 3. "Client3" gives 3 and true; "client2"
        /// gives false. Text that is not a number after the removal throws.
        /// </summary>
        public bool HostConnectionRestriction(string[] strsud)
        {
            return Conversions.ToDouble(Interaction.GetSetting("Swiltracker", "Restrictions", strsud[0], Conversions.ToString(0d)).ToUpper().Replace("CLIENT", "")) >= 3.0;
        }

        /// <summary>
        /// Both options are evaluated before the call, and one is picked by VB boolean conversion,
        /// so nonzero numbers and "True" select TrueOption.
        /// </summary>
        public object IIf(object Expression, object TrueOption, object FalseOption)
        {
            return !Conversions.ToBoolean(Expression) ? FalseOption : TrueOption;
        }

        //-----------------Method used to convert ImageToByteArray

        public byte[] ImageToByteArray1(Image imageIn, ImageFormat format)
        {
            // Encodes the image in the requested format into a memory stream and returns the
            // stream's bytes, e.g. ImageFormat.Png gives PNG file bytes.
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, format);
                return ms.ToArray();
            }
        }



        /// <summary>
        /// Builds an image from encoded bytes, or returns null for an empty array; a null array
        /// throws. The stream is left open, as Image.FromStream requires for the lifetime of the
        /// image.
        /// </summary>
        public Image ByteArrayToImage1(byte[] bytes)
        {
            if (bytes.Length == 0)
                return null;
            MemoryStream ms = new MemoryStream(bytes);
            // Bytes that are not a supported image format make FromStream throw ArgumentException
            // to the caller.
            Image image = Image.FromStream(ms);
            return image;

        }

        /// <summary>
        /// Applies the same FileName setup as the two-argument overload and returns true for every
        /// type.
        /// </summary>
        public bool ApplyTextBoxRestrictions(ZenroLor.BrironexTextBoxHost txtTxtHost, string strFrdType,
          string[] strReportName)


        {
            bool blnpdffType = false;
            bool blnSqlType = false;
            bool blnStringType = false;
            bool blnIsFileName = false;
            bool blnNumberType = false;
            bool blnTextAndNumber = false;
            bool blnPhoneType = false;
            bool blnEmailType = false;
            bool blnDateType = false;

            switch (strFrdType)
            {
                case "FileName":
                    txtTxtHost.SetWith("txtTxtHost", "Field Name", 150, 120, true, 3);
                    txtTxtHost.IsFileName = true;
                    txtTxtHost.ShowCheckButton = true;
                    break;

                default:
                    break;
            }

            return true;


        }

        /// <summary>
        /// Returns every customer's key, short code and name, sorted by Acc_Alpha.
        /// </summary>
        public DataTable fnFretrieveCustomer()
        {
            string strSql = "SELECT Acc_Key,Acc_Alpha,Acc_Name FROM Customer ORDER BY Acc_Alpha ASC";

            DataTable dr = new DataTable();
            dr = GetDataTable(strSql);
            return dr;
        }

        /// <summary>
        /// Looks up strDataview in the shared gstrRefdataview table for its table and field lists,
        /// maps them through Comset, adds an optional WHERE clause and runs SELECT DISTINCT. For
        /// "Booking" with no filter a default filter is built. For an unknown dataview, table and
        /// fields stay null and the query has empty column and FROM parts.
        /// </summary>
        public DataTable fnFretrieveDataviewdatasync(string strDataview, string strFilter = null,
             string stcolumns1 = null, string stcolumn2 = null, string strgroup = null)
        {
            string strSysTable = null;
            string strSysFields = null;



            // strDataview goes into the filter expression unescaped, and only the first matching
            // row is used.
            DataRow[] drds1 = gstrRefdataview.Select("Dataview = '" + strDataview + "'");
            if (drds1.Length > 0)
            {
                strSysTable = Comset.FRetrieveSysTables((string)drds1[0]["Tablename"]);
                strSysFields = Comset.FRetrieveSysFields((string)drds1[0]["Fields"]);
            }



            #region"Filters"
            // strFilter must be a bare condition, because the WHERE keyword is added here. A null
            // or empty filter means no condition.
            strFilter = string.IsNullOrEmpty(strFilter)
                ? "" : " WHERE " + strFilter;
            #endregion

            #region "STPARAMETER"

            switch (strDataview)
            {
                case "Booking":
                    if (strFilter == "")
                    {
                        // The Booking default matches the stage code and a vehicle equal to
                        // stcolumn2 after !2f is turned back into /, mirroring
                        // fnConvertToValidvehicle. With an empty stcolumn2 it instead requires the
                        // vehicle to appear in the request, stage and recent BSYUT tables and to
                        // share a job number.
                        strFilter = "WHERE TT.stcode = '" + fnSqlEscape(stcolumns1) + "'";

                        // A null stcolumn2 is not equal to "", so it takes the first branch and
                        // compares the vehicle with an empty string.
                        if (stcolumn2 != "")
                        {
                            strFilter += " AND REPLACE(st.tvehicle,'!2f','/') = '" + fnSqlEscape(stcolumn2) + "'";

                        }
                        else
                            strFilter += " AND REPLACE(st.tvehicle,'!2f','/') IN"
                    + "(SELECT REPLACE(TREQ.stvehicle,'!2f','/') FROM TreqStage TREQ WITH(NOLOCK) WHERE TREQ.status_code = 1)"
                    + "AND REPLACE(st.tvehicle, '!2f', '/') IN  (SELECT REPLACE(STAGE.stvehicle,'!2f','/') FROM TruckStage STAGE WITH(NOLOCK) WHERE STAGE.status_code = 3)"






                           + " AND REPLACE(st.tvehicle,'!2f','/') IN  "
                   + "(SELECT REPLACE(BSYUT.stvehicle,'!2f','/')"
                   + "	FROM BSYUT WITH(NOLOCK)"
                   + "	WHERE"
                   + "	BSYUT.Timestamp >= DATEADD(DD,-10, GETDATE())"
                   + "	AND BSYUT.Timestamp <= GETDATE())"

                   + " AND (SELECT REPLACE(Jes_Jobno,'!2f','/') FROM Jesip WITH(NOLOCK) WHERE Jes_Code = st.stcode) IN "
                   + "	(SELECT REPLACE(Jes_Jobno,'!2f','/')"
                   + "	FROM Jesip WITH(NOLOCK)"
                   + "	WHERE Jes_Code = '" + fnSqlEscape(stcolumns1) + "')";
                    }

                    break;

            }

            #endregion

            string strGroupby;

            if (strgroup != "")
                strGroupby = "GROUP BY " + strgroup + ",";
            else
                strGroupby = "GROUP BY 1,";



            // The fourth placeholder receives an empty string, so the query is SELECT DISTINCT
            // fields FROM table followed by the filter.
            string strFil = string.Format(@"SELECT DISTINCT {0}
                                                 FROM {1} {2} {3}", strSysFields, strSysTable, strFilter, "");



            return GetDataTable(strFil);



        }

        /// <summary>
        /// Inserts a bound column into the grid's column list and first split, at iNewrows or at
        /// the end when iNewrows is -1. Its width is added to the running intVWidth total.
        /// Alignment code 1 maps to Left, 2 to Right and anything else to Center. Any exception is
        /// swallowed, leaving the grid and total as far as they got.
        /// </summary>
        public void NewVwColumn(ref C1.Win.C1TrueDBGrid.C1TrueDBGrid dbGrid, int intAlign,
             string strcolname, int width, string strCaption, bool blnVisiable, int iNewrows = -1)
        {
            try
            {
                int intColCnt = 0;
                int intCalAlignVal;
                string strAlign;

                switch (intAlign)
                {
                    case 1:
                        strAlign = "Left";
                        intCalAlignVal = 2;
                        break;
                    case 2:
                        strAlign = "Right";
                        intCalAlignVal = 1;
                        break;
                    default:
                        strAlign = "Center";
                        intCalAlignVal = 1;
                        break;
                }

                int intIndex;

                if (iNewrows != -1)
                    intIndex = iNewrows;
                else
                    intIndex = dbGrid.Columns.Count;

                // Inserting shifts existing columns at and after the index one place to the right.
                // The display column at the same index in split 0 is then configured.
                dbGrid.Columns.Insert(intIndex, new C1.Win.C1TrueDBGrid.C1DataColumn());
                dbGrid.Columns[intIndex].DataField = strcolname;
                dbGrid.Splits[0].DisplayColumns[intIndex].Width = width;
                dbGrid.Columns[intIndex].Caption = strCaption;
                dbGrid.Splits[0].DisplayColumns[intIndex].Visible = blnVisiable;


                // intVWidth accumulates across calls, e.g. columns of widths 100 and 80 add 180 to
                // it.
                intVWidth = intVWidth + width;
            }
            catch (Exception ex)
            {
            }

        }
        /// <summary>
        /// Asks the server for its current date and time. Style 03 gives day/month/two-digit year,
        /// and style 08 cut to five characters gives hours:minutes. CHAR(10) pads the date part
        /// with spaces. Returns null if the query fails.
        /// </summary>
        public string fnserverdatetime()
        {
            string strResult = null;

            strResult = FossGetScalar("SELECT CONVERT(CHAR(10),GETDATE(),03)+' '+CONVERT(CHAR(5),GETDATE(),08)");
            return strResult;
        }

        public string FossGetScalar(string strSQLCommand)
        {
            try
            {


                string strServe = (Comset.GetEnvironment == "CA") ? Comset.SERVER : gset.hostdb;
                string strDecryptServe = DecryptText(strServe, gSecretKey);
                // The server is chosen and decrypted as in Connect, but the database is always
                // Trekker_Reports whatever hostdb holds.
                SqlConnection Conn = new SqlConnection("Data Source = " + strDecryptServe + "; database= Trekker_Reports;" + "User ID=user_trak");
                Conn.Open();

                SqlCommand SqlCmd = new SqlCommand(strSQLCommand, Conn);
                // The 300-second timeout covers only this command's execution, not opening the
                // connection.
                SqlCmd.CommandTimeout = 300;
                // ExecuteScalar returns null for no rows, which casts to a null string. A
                // non-string result throws InvalidCastException and is caught, giving null.
                string strResult = (string)SqlCmd.ExecuteScalar();
                Conn.Close();


                return strResult;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Shifts each character of strData down by the code of the current key character. A
        /// difference of zero or below has 128 added, and Chr turns the code back into a character.
        /// Any exception returns an empty string, which callers then use as ordinary text.
        /// </summary>
        public string DecryptText(string strData, string strKey)
        {
            #region "Variable Declarations"
            Int64 llngResult = 0;
            int llngKeyLoc = 1;
            string lstrThisLetter;
            string lstrThisKey;
            string lstrNewLetter;

            string lstrResult = "";
            #endregion

            try
            {

                for (int i = 0; i <= strData.Length - 1; i++)
                {

                    // Get the char at this location
                    llngResult = new Int64();

                    lstrThisLetter = virSubstring(strData, i, 0).ToString();
                    lstrThisKey = virSubstring(strKey, llngKeyLoc, 0).ToString();

                    // For example, data code 100 and key code 60 give 40, while data code 50 and
                    // key code 60 give -10, which becomes 118 after 128 is added.
                    llngResult = (Int64)virSubtract(Convert.ToInt64(virASC(lstrThisLetter)), Convert.ToInt64(virASC(lstrThisKey)));

                    if (llngResult <= 0)
                        llngResult = (Int64)virAdd(llngResult, 128);

                    // Integer x % 1 is always 0, so this reduces to llngKeyLoc + 1 for each
                    // character processed.
                    llngKeyLoc = (Int32)virSubtract(virAdd(llngKeyLoc, 1), (virMod(virDivide(llngKeyLoc, strKey.Length), 1)));

                    lstrNewLetter = Strings.Chr((int)llngResult).ToString();

                    lstrResult = lstrResult + lstrNewLetter;
                }
                return lstrResult;

            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Subtracts in 64-bit arithmetic, then truncates the result to 32 bits.
        /// </summary>
        public Int32 virSubtract(Int64 iOp1, Int64 iOp2)
        {
            return (Int32)(iOp1 - iOp2);
        }

        /// <summary>
        /// Converts a one-character string to its UTF-16 code. An empty or longer string throws
        /// FormatException, and null throws ArgumentNullException.
        /// </summary>
        public Int32 virASC(string c)
        {
            Int32 ascValue;
            char chValue = Convert.ToChar(c);
            ascValue = (Int32)chValue;
            return ascValue;
        }

        /// <summary>
        /// Returns "" when the start, or start plus length, reaches the end. With a positive start
        /// plus length it returns intLen characters, so a positive start with length 0 gives "".
        /// When start plus length is 0 it returns intLen+1 characters, so start 0 with length 0
        /// gives the first character.
        /// </summary>
        public string virSubstring(string strData, int intStart, int intLen)
        {

            if (intStart >= strData.Length || intStart + intLen >= strData.Length)
                return "";

            if (intStart + intLen > 0)
            {
                if (intStart + intLen <= strData.Length)
                    return (strData.Substring(intStart, intLen));
                return (strData.Substring(intStart));
            }
            return (strData.Substring(intStart, intLen + 1));

        }

        /// <summary>
        /// Adds in 64-bit arithmetic and truncates to 32 bits, e.g. virAdd(-10, 128) is 118.
        /// </summary>
        public Int32 virAdd(Int64 iOp1, Int64 iOp2)
        {
            return (Int32)(iOp1 + iOp2);
        }

        /// <summary>
        /// Plain integer remainder; a zero divisor throws DivideByZeroException.
        /// </summary>
        public Int32 virMod(int iOp1, int iOp)
        {
            return (Int32)(iOp1 % iOp);
        }

        /// <summary>
        /// Integer division that uses 1 in place of a zero divisor, e.g. virDivide(7, 0) is 7 and
        /// virDivide(7, 2) is 3.
        /// </summary>
        public Int32 virDivide(int iOp1, int iOp2)
        {
            return (Int32)(iOp1 / (int)virIIf(iOp2 == 0, 1, iOp2));
        }

        /// <summary>
        /// Returns one of two values that the caller has already evaluated, chosen by the flag.
        /// </summary>
        public Object virIIf(bool fCheck, object vItem1, object vItem2)
        {
            if (fCheck)
            {
                return vItem1;
            }
            else
            {
                return vItem2;
            }
        }

        /// <summary>
        /// The same choice as virIIf, written as a switch on the flag.
        /// </summary>
        public object virIIf1(bool fCheck, object vItem1, object vItem2)
        {
            switch (fCheck)
            {
                case true:
                    return vItem1;
                case false:
                    return vItem2;
                default:
                    return "";
            }
        }

        //*************************************Connector Functions****************************--------------------------------------

        public string fnConvertToValidvehicle(string strvehicle)
        {
            // Encodes each / as !2f, the form that the Booking filter's SQL REPLACE turns back
            // into /, e.g. "AB/12" becomes "AB!2f12".
            return strvehicle.Replace("/", "!2f");
        }

        /// <summary>
        /// Returns an empty table with no columns.
        /// </summary>
        public DataTable GetWelnomexTripSaveTables()
        {
            return new DataTable();
        }
        public DataTable GetWelnomexTripJoinedTables()
        {
            return new DataTable();
        }
        /// <summary>
        /// Builds an empty table listing the trip view's column names and types. Stage1 to Stage7
        /// and PenaltyBilling are Int32, Tripsheet and TripDistance are Double, and the rest,
        /// including Stage8, are String.
        /// </summary>
        public DataTable GetWelnomexTripView()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Tripsheet", Type.GetType("System.Double"), "Tripsheet");
            dt.Columns.Add("Y.CompanyName", Type.GetType("System.String"), "Y.CompanyName");
            dt.Columns.Add("Tractor", Type.GetType("System.String"), "Tractor");
            dt.Columns.Add("Trailer", Type.GetType("System.String"), "Trailer");
            dt.Columns.Add("Escort", Type.GetType("System.String"), "Escort");
            dt.Columns.Add("RouteName", Type.GetType("System.String"), "RouteName");
            dt.Columns.Add("TripDistance", Type.GetType("System.Double"), "TripDistance");
            dt.Columns.Add("ShippingAccountName", Type.GetType("System.String"), "ShippingAccountName");
            dt.Columns.Add("ConsigneeName", Type.GetType("System.String"), "ConsigneeName");
            dt.Columns.Add("RefNo", Type.GetType("System.String"), "RefNo");
            dt.Columns.Add("RouteId", Type.GetType("System.String"), "RouteId");
            dt.Columns.Add("FuelCost", Type.GetType("System.String"), "FuelCost");
            dt.Columns.Add("Driver1Salary", Type.GetType("System.String"), "Driver1Salary");
            dt.Columns.Add("Driver2Salary", Type.GetType("System.String"), "Driver2Salary");
            dt.Columns.Add("HelperSalary", Type.GetType("System.String"), "HelperSalary");
            dt.Columns.Add("Driver1Name", Type.GetType("System.String"), "Driver1Name");
            dt.Columns.Add("Driver2Name", Type.GetType("System.String"), "Driver2Name");
            dt.Columns.Add("HelperName", Type.GetType("System.String"), "HelperName");
            dt.Columns.Add("Loaddate", Type.GetType("System.String"), "Loaddate");
            dt.Columns.Add("StartTime", Type.GetType("System.String"), "StartTime");
            dt.Columns.Add("TripStatus", Type.GetType("System.String"), "TripStatus");
            dt.Columns.Add("cons.Shortcode", Type.GetType("System.String"), "cons.Shortcode");
            dt.Columns.Add("Stage1", Type.GetType("System.Int32"), "Stage1");
            dt.Columns.Add("Stage2", Type.GetType("System.Int32"), "Stage2");
            dt.Columns.Add("Stage3", Type.GetType("System.Int32"), "Stage3");
            dt.Columns.Add("Stage4", Type.GetType("System.Int32"), "Stage4");
            dt.Columns.Add("Stage5a", Type.GetType("System.Int32"), "Stage5a");
            dt.Columns.Add("Stage5b", Type.GetType("System.Int32"), "Stage5b");
            dt.Columns.Add("Stage6", Type.GetType("System.Int32"), "Stage6");
            dt.Columns.Add("PODDate", Type.GetType("System.String"), "PODDate");
            dt.Columns.Add("Stage7", Type.GetType("System.Int32"), "Stage7");
            dt.Columns.Add("Stage8", Type.GetType("System.String"), "Stage8");
            dt.Columns.Add("PenaltyBilling", Type.GetType("System.Int32"), "PenaltyBilling");
            dt.Columns.Add("StatusFlag", Type.GetType("System.String"), "StatusFlag");

            return dt;
        }
        public DataTable GetWelnomexJourneySaveTables()
        {
            return new DataTable();
        }
        public DataTable GetWelnomexJourneyJoinedTables()
        {
            return new DataTable();
        }
        /// <summary>
        /// Builds the journey view's column layout with no rows. It carries driver and helper
        /// detail columns, bond and CPC columns, per-stage locations and times, and a Stage6Image
        /// column typed as Object.
        /// </summary>
        public DataTable GetWelnomexJourneyView()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Tripsheet", Type.GetType("System.Double"), "Tripsheet");
            dt.Columns.Add("ShippingAccountName", Type.GetType("System.String"), "ShippingAccountName");
            dt.Columns.Add("TripDate", Type.GetType("System.String"), "TripDate");
            dt.Columns.Add("Tractor", Type.GetType("System.String"), "Tractor");
            dt.Columns.Add("Trailer", Type.GetType("System.String"), "Trailer");
            dt.Columns.Add("RefNo", Type.GetType("System.String"), "RefNo");
            dt.Columns.Add("TypeName", Type.GetType("System.String"), "TypeName");
            dt.Columns.Add("Weight", Type.GetType("System.Double"), "Weight");
            dt.Columns.Add("Driver1", Type.GetType("System.String"), "Driver1");
            dt.Columns.Add("Driver1NIC", Type.GetType("System.String"), "Driver1NIC");
            dt.Columns.Add("Driver1License#", Type.GetType("System.String"), "Driver1License#");
            dt.Columns.Add("Driver1Mobile", Type.GetType("System.String"), "Driver1Mobile");
            dt.Columns.Add("Driver2", Type.GetType("System.String"), "Driver2");
            dt.Columns.Add("Driver2NIC", Type.GetType("System.String"), "Driver2NIC");
            dt.Columns.Add("Driver2License#", Type.GetType("System.String"), "Driver2License#");
            dt.Columns.Add("Driver2Mobile", Type.GetType("System.String"), "Driver2Mobile");
            dt.Columns.Add("Helper", Type.GetType("System.String"), "Helper");
            dt.Columns.Add("HelperNIC", Type.GetType("System.String"), "HelperNIC");
            dt.Columns.Add("HelperMobile", Type.GetType("System.String"), "HelperMobile");
            dt.Columns.Add("LeadPlace", Type.GetType("System.String"), "LeadPlace");
            dt.Columns.Add("ArrivedDate", Type.GetType("System.String"), "ArrivedDate");
            dt.Columns.Add("ArrivedTime", Type.GetType("System.String"), "ArrivedTime");
            dt.Columns.Add("EmptyDate", Type.GetType("System.String"), "EmptyDate");
            dt.Columns.Add("EmptyTime", Type.GetType("System.String"), "EmptyTime");
            dt.Columns.Add("DepartureDate", Type.GetType("System.String"), "DepartureDate");
            dt.Columns.Add("DepartureTime", Type.GetType("System.String"), "DepartureTime");
            dt.Columns.Add("RouteName", Type.GetType("System.String"), "RouteName");
            dt.Columns.Add("PortBond", Type.GetType("System.String"), "PortBond");
            dt.Columns.Add("DisplayedDate", Type.GetType("System.String"), "DisplayedDate");
            dt.Columns.Add("DisplayedTime", Type.GetType("System.String"), "DisplayedTime");
            dt.Columns.Add("FromBond", Type.GetType("System.String"), "FromBond");
            dt.Columns.Add("ToBond", Type.GetType("System.String"), "ToBond");
            dt.Columns.Add("CPC11", Type.GetType("System.String"), "CPC11");
            dt.Columns.Add("CPC14", Type.GetType("System.String"), "CPC14");
            dt.Columns.Add("CPC20", Type.GetType("System.String"), "CPC20");
            dt.Columns.Add("CPC24", Type.GetType("System.String"), "CPC24");
            dt.Columns.Add("Duration", Type.GetType("System.String"), "Duration");
            dt.Columns.Add("Stage1", Type.GetType("System.Int32"), "Stage1");
            dt.Columns.Add("Stage1Location", Type.GetType("System.String"), "Stage1Location");
            dt.Columns.Add("Stage1DateTime", Type.GetType("System.String"), "Stage1DateTime");
            dt.Columns.Add("Stage2", Type.GetType("System.Int32"), "Stage2");
            dt.Columns.Add("Stage2Location", Type.GetType("System.String"), "Stage2Location");
            dt.Columns.Add("Stage2DateTime", Type.GetType("System.String"), "Stage2DateTime");
            dt.Columns.Add("Stage3", Type.GetType("System.Int32"), "Stage3");
            dt.Columns.Add("Stage4", Type.GetType("System.Int32"), "Stage4");
            dt.Columns.Add("Stage5a", Type.GetType("System.Int32"), "Stage5a");
            dt.Columns.Add("Stage5b", Type.GetType("System.Int32"), "Stage5b");
            dt.Columns.Add("Stage6", Type.GetType("System.Int32"), "Stage6");
            dt.Columns.Add("Stage6Image", Type.GetType("System.Object"), "Stage6Image");
            dt.Columns.Add("PODDate", Type.GetType("System.String"), "PODDate");
            dt.Columns.Add("Stage7", Type.GetType("System.Int32"), "Stage7");
            dt.Columns.Add("Stage8", Type.GetType("System.Int32"), "Stage8");
            dt.Columns.Add("PenaltyBilling", Type.GetType("System.Int32"), "PenaltyBilling");
            dt.Columns.Add("StatusFlag", Type.GetType("System.String"), "StatusFlag");
            dt.Columns.Add("ConsigneeName", Type.GetType("System.String"), "ConsigneeName");
            dt.Columns.Add("Consignee", Type.GetType("System.String"), "Consignee");

            return dt;
        }

        /// <summary>
        /// Applies saved docking settings to the first three tab pages, so StrReportData needs at
        /// least three entries and DockTab at least three pages. "I" reinserts the page at its
        /// index, "L" selects it, and "X" on the first page makes the tabs left-aligned, text-only
        /// and sized to content. An entry differing from the default name becomes the page's
        /// caption, so an entry of "L" also becomes the caption.
        /// </summary>
        public void DockingStates(C1.Win.C1Command.C1DockingTab DockTab, List<string> StrReportData)
        {
            List<string> StrTexts = new List<string>();
            StrTexts.Add("Report Fields");
            StrTexts.Add("Properties");
            StrTexts.Add("Reports");

            int strDockStateCnt;


            // Get tab location from settings
            for (strDockStateCnt = 0; strDockStateCnt < 3; strDockStateCnt++)
            {
                C1.Win.C1Command.C1DockingTabPage Pages;
                // Pages is read before any insert, so an "I" entry reinserts the same page object
                // at its own position.
                Pages = DockTab.TabPages[strDockStateCnt];

                //--------------------Position of Docking Window------------------
                switch (StrReportData[strDockStateCnt])
                {

                    case "I":
                        DockTab.TabPages.Insert(strDockStateCnt, Pages);
                        break;
                    case "L":
                        DockTab.SelectedTab = Pages;
                        break;
                    case "X":
                        if (strDockStateCnt == 0)
                        {
                            DockTab.Alignment = TabAlignment.Left;
                            DockTab.TabSizeMode = C1.Win.C1Command.TabSizeModeEnum.SizeToContent;
                            DockTab.TabLayout = C1.Win.C1Command.ButtonLayoutEnum.TextOnly;
                        }
                        break;


                }

                //-------------------Tab Name-------

                switch (strDockStateCnt)
                {
                    case 0:
                        if (StrTexts[strDockStateCnt] != StrReportData[strDockStateCnt])
                            DockTab.TabPages[0].Text = StrReportData[strDockStateCnt];
                        break;
                    case 1:
                        if (StrTexts[strDockStateCnt] != StrReportData[strDockStateCnt])
                            DockTab.TabPages[1].Text = StrReportData[strDockStateCnt];
                        break;
                    case 2:
                        if (StrTexts[strDockStateCnt] != StrReportData[strDockStateCnt])
                            DockTab.TabPages[2].Text = StrReportData[strDockStateCnt];
                        break;
                }




            }



        }




        /* FnUpdateButtonsAndcontrols() - Fills the control based on parameter */


        public void FnUpdateButtonsAndcontrols(C1.Win.C1Ribbon.C1RibbonForm Trekker, Dictionary<int, string> strValue, C1.Win.C1Command.C1ToolBar toolBar)
        {
            // Each dictionary key is a position in a pipe-separated list of toolbar item names,
            // and each value is a caption. The tokens at those positions are matched against known
            // names and handed to fnAssignControls or fnAddButtons, and the toolbar is refreshed
            // once at the end.
            int intStrCnt;
            string[] stmTypes;

            string strName;
            string strCaption;
            string strIcon;
            string strAction;
            string strPaneIcon;
            Panel pnlContent = null;

            string strSplit;

            // There are three layouts: one when the auto print menu is hidden, one with
            // TrsandAutoPrint after Maximize when gstrConnect is "5" or "6", and a default. The
            // first and last are identical. Because positions shift, key 7 is TRSANDAUTOPRINT in
            // the second layout but LINE CLEARANCE in the others.
            if (gstrHideAutoPrintMenu == true)
                strSplit = "Preview|Tiled|Spacer|Print|spacer|Maximize|spacer|Line Clearance|Spacer|DummyCallParam|spacer|SingleMulti|spacer|OpenReport|Zoom|NoIcon|ZoomValue|spacer|Dummy|spacer|ToolbarCombo|spacer|gdtrSelect|Text|spacer|Language|Integer|spacer|gstrRecordCount|labelOnly|Spacer|srtPrinterstatus";
            else
            if (gstrConnect == "5" || gstrConnect == "6")
                strSplit = "Preview|Tiled|Spacer|Print|spacer|Maximize|spacer|TrsandAutoPrint|Spacer|Line Clearance|Spacer|DummyCallParam|spacer|SingleMulti|spacer|OpenReport|Zoom|NoIcon|ZoomValue|spacer|Dummy|spacer|ToolbarCombo|spacer|gdtrSelect|Text|spacer|Language|Integer|spacer|gstrRecordCount|labelOnly|Spacer|srtPrinterstatus";
            else
                strSplit = "Preview|Tiled|Spacer|Print|spacer|Maximize|spacer|Line Clearance|Spacer|DummyCallParam|spacer|SingleMulti|spacer|OpenReport|Zoom|NoIcon|ZoomValue|spacer|Dummy|spacer|ToolbarCombo|spacer|gdtrSelect|Text|spacer|Language|Integer|spacer|gstrRecordCount|labelOnly|Spacer|srtPrinterstatus";

            // Upper-casing lets the tokens match the upper-case case labels. A dictionary key past
            // the last token throws IndexOutOfRangeException.
            strSplit = strSplit.ToUpper();
            stmTypes = strSplit.Split(new string[] { "|" }, StringSplitOptions.None);

            /* Assign the dictionary values to the toolbars */
            foreach (var kvp in strValue)
            {
                intStrCnt = kvp.Key;
                // Names come from the token and the caption from the dictionary value, both
                // upper-cased, e.g. key 0 gives PREVIEW with icon name ICONPREVIEW.
                strName = stmTypes[intStrCnt];
                strCaption = kvp.Value;
                strIcon = "Icon" + stmTypes[intStrCnt];
                strAction = "ToolBar_Click";

                strPaneIcon = "Icon" + stmTypes[intStrCnt];

                strName = strName.ToUpper();
                strCaption = strCaption.ToUpper();

                strIcon = strIcon.ToUpper();

                // Call Action and FormLoadInterface Functions

                switch (stmTypes[intStrCnt])
                {
                    case "PREVIEW":
                        fnAssignControls("PREVIEW", "PREVIEW", "FRMPREVIEW()", "PREVIEW", toolBar);
                        break;
                    case "TILED":
                        fnAssignControls("TILED", "TILED", "TLPMULTITILE_PAINT()", "TILED", toolBar);
                        break;
                    case "PRINT":
                        fnAssignControls("PRINT", "PRINT", "FRMPRINTDIALOG()", "PRINT", toolBar);
                        break;
                    case "MAXIMIZE":
                        fnAssignControls("MAXIMIZE", "MAXIMIZE", "ScSize_ScaleChange()", "MAXIMIZE", toolBar);
                        break;
                    case "RECORD NAVIGATIOR":
                        fnAssignControls("RECORD NAVIGATIOR", "RECORD NAVIGATIOR", "RECORDNAVIGATION", "RECORD NAVIGATIOR", toolBar);
                        break;
                    case "LINE CLEARANCE":
                        fnAssignControls("LINE CLEARANCE", "LINE CLEARANCE", "LINECLEARANCE", "LINE CLEARANCE", toolBar);
                        break;

                    case "AUTO PRINTER":
                        if (IntControl > 0)
                        {
                            fnAddButtons(strName, strCaption, strAction, strIcon, toolBar);
                        }
                        else
                        {
                            fnAssignControls("AUTO PRINTERLIST", "AUTO PRINTERLIST", "CBOAUTOPRINTERLIST", "AUTO PRINTERLIST", toolBar);
                        }
                        break;

                    case "AUTO PRINTER2":
                        strAction = "fnCancelAuto";
                        fnAddButtons(strName, strCaption, strAction, strIcon, toolBar);
                        break;

                    case "DUMMY":
                        break;

                    case "DUMMYCALLPARAM":
                        fnAddButtons(strName, strCaption, strAction, strIcon, toolBar);
                        break;

                    case "SINGLE/MULTI":
                        fnAssignControls("SINGLE/MULTI", "CBOZOOM", "ZOOMINTOGGLE", "SINGLE/MULTI", toolBar);
                        break;

                    case "OPEN REPORT":
                        fnAssignControls("OPEN REPORT", "OPEN REPORT", "OPENREPORT", "OPEN REPORT", toolBar);

                        break;

                    case "ZOOM":
                        fnAssignControls("ZOOM", "CBOZOOM", "CBOZOOM_CHANGE()", "ZOOM", toolBar);
                        break;
                    case "NOICON":
                        fnAssignControls("NOICON", "CBOZOOM", "CBOZOOM_PAINT()", "NOICON", toolBar);
                        break;
                    case "ZOOM VALUE":
                        fnAssignControls("ZOOM VALUE", "ZOOM VALUE", "CBOZOOM_CHANGE()", "ZOOM VALUE", toolBar);
                        break;
                    case "DUMMY ZOOM":
                        fnAssignControls("DUMMY ZOOM", "CBOZOOM", "CBOZOOM_PAINT()", "DUMMY ZOOM", toolBar);
                        break;

                    case "TOOLBARCOMBO":
                        fnAssignControls("TOOLBARCOMBO", "COMBO SPACER", "CBOZOOM_PAINT()", "COMBO SPACER", toolBar);
                        break;

                    case "GDTRSELECT":
                        fnAssignControls("GDTRSELECT", "GDTRSELECT", "CBORUNREPORTS()", "GDTRSELECT", toolBar);
                        break;

                    case "TEXT":
                        fnAssignControls("TEXT", "SEARCH LABEL", "CBORUNREPORTS_PAINT()", "SEARCH LABEL", toolBar);
                        break;

                    case "LANGUAGE":
                        fnAssignControls("TEXT", "LANGUAGELBL", "LANGUAGELBL_CHANGE()", "LANGUAGELBL", toolBar);
                        break;

                    case "INTEGER":
                        fnAssignControls("INTEGER", "LANGCBO", "CBOLANGLABEL_CHANGE()", "LANGCBO", toolBar);
                        break;

                    case "GSTRRECORDCOUNT":
                        fnAssignControls("GSTRRECORDCOUNT", "RECORD COUNT LABEL", "VALUE_CHANGED()", "RECORD COUNT LABEL", toolBar);
                        break;

                    case "LABELONLY":
                        fnAssignControls("LABELONLY", "LABEL SPACER", "CBOZOOM_PAINT()", "LABEL SPACER", toolBar);
                        break;

                    case "TRSANDAUTOPRINT":
                        fnAddButtons(strName, strCaption, strAction, strIcon, toolBar);
                        break;

                    case "SRTPRINTERSTATUS":
                        fnAssignControls("SRTPRINTERSTATUS", "STRPRINTERSTATUS", "STRPRINTERSTATUS", "STRPRINTERSTATUS", toolBar);
                        break;
                }

            }

            // Refresh repaints the toolbar once, after every dictionary entry has been processed.
            toolBar.Refresh();
        }

        private void fnAssignControls(string strComparename, string strName, string strAction, string CreateControlName,
          C1.Win.C1Command.C1ToolBar toolBar)
        {
        }


        /// <summary>
        /// Adds one command button for a known name, with an icon from the startup folder, a fixed
        /// sort order from 1 for PREVIEW to 8 for LINE CLEARANCE, and the action text in UserData.
        /// Each call creates a new command holder and assigns it to the toolbar in place of the
        /// previous one. Unknown names add nothing.
        /// </summary>
        private static void fnAddButtons(string strName, string strCaption, string strAction, string strImage, C1.Win.C1Command.C1ToolBar toolBar)
        {
            // Create new button on toolbar
            C1.Win.C1Command.C1CommandLink cLink = new C1.Win.C1Command.C1CommandLink();
            C1.Win.C1Command.C1Command cCommand = new C1.Win.C1Command.C1Command();
            C1.Win.C1Command.C1CommandHolder holder = new C1.Win.C1Command.C1CommandHolder();
            switch (strName)
            {
                case "PREVIEW":
                    cCommand.Name = "cmd" + strName;
                    // Image.FromFile throws when the icon file is missing, and it keeps the file
                    // locked while the image is in use.
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\PREVIEW.ICO");
                    cLink.SortOrder = 1;
                    cLink.UserData = strAction;

                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);
                    break;
                case "TILED":
                    cCommand.Name = "cmd" + strName;
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\TILED.ICO");

                    cLink.SortOrder = 2;
                    cLink.UserData = strAction;
                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);
                    break;
                case "PRINT":
                    cCommand.Name = "cmd" + strName;
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\PRINT.ICO");

                    cLink.SortOrder = 3;
                    cLink.UserData = strAction;
                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);
                    break;
                case "MAXIMIZE":
                    cCommand.Name = "cmd" + strName;
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\MAXIMIZE.ICO");

                    cLink.SortOrder = 4;
                    cLink.UserData = strAction;
                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);
                    break;

                case "AUTO PRINTER2":
                    cCommand.Name = "cmd" + strName;
                    // AUTO PRINTER2 and DUMMYCALLPARAM both load AUTO PRINTER.ICO, so the two
                    // buttons share the same picture.
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\AUTO PRINTER.ICO");

                    cLink.SortOrder = 5;
                    cLink.UserData = strAction;
                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);

                    break;

                case "TRSANDAUTOPRINT":
                    cCommand.Name = "cmd" + strName;
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\PRINT OPTION.ICO");
                    cLink.SortOrder = 6;
                    cLink.UserData = strAction;
                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);
                    break;

                case "DUMMYCALLPARAM":
                    cCommand.Name = "cmd" + strName;
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\AUTO PRINTER.ICO");
                    cLink.SortOrder = 7;
                    cLink.UserData = strAction;
                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);
                    break;

                case "LINE CLEARANCE":
                    cCommand.Name = "cmd" + strName;
                    cCommand.Image = Image.FromFile(Application.StartupPath + "\\LINE CLEARANCE.ICO");

                    cLink.SortOrder = 8;
                    cLink.UserData = strAction;
                    holder.Commands.Add(cCommand);
                    toolBar.CommandHolder = holder;
                    cLink.Command = cCommand;
                    toolBar.CommandLinks.Add(cLink);
                    break;
            }




        }

    }
}
