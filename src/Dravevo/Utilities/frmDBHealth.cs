/*
 * A form that shows database health status fetched from the wsDBHealth web service and lets the
 * user run checks or change settings. On load the grids are made read-only and ChkDBHealth reads
 * one status row, turns labels red where an error column is non-zero, and picks each message key
 * by appending that error code. btnProcess_Click empties the tab control. For each ticked option
 * it then calls the service, adds the matching tab page, fills it with a grid or message, and
 * unticks the option. Finally it calls ChkDBHealth again so the status labels reflect the changes.
 * objwsDBHealth is created inside ChkDBHealth, so the button handlers depend on the Load handler
 * having run first.
 */
using System;
using System.Data;
using System.Drawing;
using GeneralClass;
using System.Windows.Forms;
namespace Dravevo.Utilities
{
    public partial class frmDBHealth : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Service proxy used by every handler; ChkDBHealth replaces it with a new instance on each
        /// call, including the refresh at the end of btnProcess_Click.
        /// </summary>
        wsTrekkerWinServices.wsDBHealth objwsDBHealth;
        /// <summary>
        /// Holds the last lock-check result; it stays null until the Check Locks option has been
        /// processed, and btnKillSession_Click returns early in that case.
        /// </summary>
        DataSet dsDBLocks;
        /// <summary>
        /// Shared row: ChkDBHealth points it at the status row, and the temp-path branch of
        /// btnProcess_Click briefly points it at the SetPath result before ChkDBHealth reassigns
        /// it.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Stores the caller's object on the form's Tag after the designer controls are built.
        /// </summary>
        public frmDBHealth(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        public frmDBHealth()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The designer leaves add, delete and footers on for every grid; these lines switch them
        /// off before any data is bound.
        /// </summary>
        private void frmDBHealth_Load(object sender, EventArgs e)
        {
            this.DBGDBCCCheck.AllowAddNew = false;
            this.DBGDBCCCheck.AllowDelete = false;
            this.DBGDBCCCheck.AllowUpdate = false;
            this.DBGDBCCCheck.ColumnFooters = false;
            this.DBGChkConstraint.AllowAddNew = false;
            this.DBGChkConstraint.AllowDelete = false;
            this.DBGChkConstraint.AllowUpdate = false;
            this.DBGChkConstraint.ColumnFooters = false;
            this.DBGLocks.AllowAddNew = false;
            this.DBGLocks.AllowDelete = false;
            this.DBGLocks.ColumnFooters = false;
            // DBGLocks alone keeps updates on, since btnKillSession_Click reads user ticks from
            // the "Select" column of the bound lock data.
            this.DBGLocks.AllowUpdate = true;
            this.DBGQueries.AllowAddNew = false;
            this.DBGQueries.AllowDelete = false;
            this.DBGQueries.AllowUpdate = false;
            this.DBGQueries.ColumnFooters = false;
            // Captions are set before ChkDBHealth, so the status texts it writes afterwards are
            // not overwritten.
            Dravevo.UIGeneral.SetLangCaptions(this);            
            ChkDBHealth();
        }
        /// <summary>
        /// Fills the status labels, colours and default inputs from the first row of the first
        /// table returned by GetDataToDisplay; that table must have at least one row, or Rows[0]
        /// throws.
        /// </summary>
        void ChkDBHealth()
        {
            objwsDBHealth = new wsTrekkerWinServices.wsDBHealth();
            DataSet _DsChkDBHealth = objwsDBHealth.GetDataToDisplay();
            dr = _DsChkDBHealth.Tables[0].Rows[0];

            // The key is the prefix plus the error code, e.g. GrowthSizeError 1 gives
            // "DBGrowthSizeStatus1", formatted with GrowthSize; the same pattern is used for path,
            // auto close, free space, log file, log and snapshot below.
            lblAutoGrowth.Text = SystemClass.GlobalError.GetMessage("DBGrowthSizeStatus" + GeneralClass.SwilConvert.ToString(dr["GrowthSizeError"]), GeneralClass.SwilConvert.ToString(dr["GrowthSize"])); 
            // Every label is reset to black first because this method runs again after each
            // process, and a problem that has since been fixed must not stay red.
            lblIntegration.ForeColor = System.Drawing.Color.Black;
            lblMemory.ForeColor = System.Drawing.Color.Black;
            lblPath.ForeColor = System.Drawing.Color.Black;
            lblAutoGrowth.ForeColor = System.Drawing.Color.Black;
            lblAutoClose.ForeColor = System.Drawing.Color.Black;            
            lblClearLog.ForeColor = System.Drawing.Color.Black;
            lblAvailableSpace.ForeColor = System.Drawing.Color.Black;
            lblReadSnapshot.ForeColor = System.Drawing.Color.Black;
            lblLogStatus.ForeColor = System.Drawing.Color.Black;

            if (GeneralClass.SwilConvert.ToInt32(dr["GrowthSizeError"]) != 0)
            {
                lblAutoGrowth.ForeColor = System.Drawing.Color.Red;
            }
            if (GeneralClass.SwilConvert.ToInt32(dr["MemoryError"]) != 0)               
            {
                lblMemory.ForeColor = System.Drawing.Color.Red;
            }
            if (GeneralClass.SwilConvert.ToInt32(dr["TempPathError"]) != 0)
            {
                lblPath.ForeColor = System.Drawing.Color.Red;
            }            
            if (GeneralClass.SwilConvert.ToInt32(dr["AutoCloseError"]) != 0)
            {
                lblAutoClose.ForeColor = System.Drawing.Color.Red;
            }             
            if (GeneralClass.SwilConvert.ToInt32(dr["FreeSizeError"]) != 0)
            {
                lblAvailableSpace.ForeColor = System.Drawing.Color.Red;
            }        
            if (GeneralClass.SwilConvert.ToInt32(dr["LogFileError"]) != 0)
            {
                lblClearLog.ForeColor = System.Drawing.Color.Red;
            }               
            if (GeneralClass.SwilConvert.ToInt32(dr["LogError"]) != 0)
            {
                lblLogStatus.ForeColor = System.Drawing.Color.Red;
            }
            if (GeneralClass.SwilConvert.ToInt32(dr["SnapShotError"]) != 0)
            {
                lblReadSnapshot.ForeColor = System.Drawing.Color.Red;
            }
            if (GeneralClass.SwilConvert.ToInt32(dr["LastDBCheckError"]) != 0)
            {
                lblIntegration.ForeColor = System.Drawing.Color.Red;
            }

            // Memory has three message variants with different arguments; a MemoryError other than
            // 0, 1 or 2 leaves lblMemory's text as it was.
            if (GeneralClass.SwilConvert.ToInt32(dr["MemoryError"]) == 0)
            {
                lblMemory.Text = SystemClass.GlobalError.GetMessage("DBMemoryStatus0", GeneralClass.SwilConvert.ToString(dr["Memory"]), GeneralClass.SwilConvert.ToString(dr["MemoryAlloted"]));
            }
            if (GeneralClass.SwilConvert.ToInt32(dr["MemoryError"]) == 1)
            {
                lblMemory.Text = SystemClass.GlobalError.GetMessage("DBMemoryStatus1", GeneralClass.SwilConvert.ToString(dr["MemoryTobe"]), GeneralClass.SwilConvert.ToString(dr["Memory"]));
            }
            if (GeneralClass.SwilConvert.ToInt32(dr["MemoryError"]) == 2)
            {
                lblMemory.Text = SystemClass.GlobalError.GetMessage("DBMemoryStatus2", GeneralClass.SwilConvert.ToString(dr["MemoryTobe"]), GeneralClass.SwilConvert.ToString(dr["Memory"]), GeneralClass.SwilConvert.ToString(dr["MemoryAlloted"]));
            }

            lblPath.Text = SystemClass.GlobalError.GetMessage("DBTempPathStatus" + GeneralClass.SwilConvert.ToString(dr["TempPathError"]), GeneralClass.SwilConvert.ToString(dr["TempPath"]));
            lblAutoClose.Text = SystemClass.GlobalError.GetMessage("DBAutoCloseStatus" + GeneralClass.SwilConvert.ToString(dr["AutoCloseError"]));
            lblAvailableSpace.Text = SystemClass.GlobalError.GetMessage("DBFreeSizeStatus" + GeneralClass.SwilConvert.ToString(dr["FreeSizeError"]), GeneralClass.SwilConvert.ToString(dr["FreeSize"]));
            lblClearLog.Text = SystemClass.GlobalError.GetMessage("DBLogFileStatus" + GeneralClass.SwilConvert.ToString(dr["LogFileError"]), GeneralClass.SwilConvert.ToString(dr["LogSize"]));
            lblLogStatus.Text = SystemClass.GlobalError.GetMessage("DBLog" + GeneralClass.SwilConvert.ToString(dr["LogError"]), GeneralClass.SwilConvert.ToString(dr["LogStatus"]));
            lblReadSnapshot.Text = SystemClass.GlobalError.GetMessage("DBReadSnapShot" + GeneralClass.SwilConvert.ToString(dr["SnapShotError"]));
     
            // Only codes 0 and 1 set lblIntegration's text; code 0 includes LastDBCheckTime in the
            // message.
            if (GeneralClass.SwilConvert.ToInt32(dr["LastDBCheckError"]) == 0)
            {
                lblIntegration.Text = GeneralClass.SwilConvert.ToString(SystemClass.GlobalError.GetMessage("DBLastDBCheckStatus0", GeneralClass.SwilConvert.ToString(dr["LastDBCheckTime"])));
            }
            if (GeneralClass.SwilConvert.ToInt32(dr["LastDBCheckError"]) == 1)
            {
                lblIntegration.Text = GeneralClass.SwilConvert.ToString(SystemClass.GlobalError.GetMessage("DBLastDBCheckStatus1"));
            }

            // These inputs are reset on every call, so values the user typed are replaced after
            // each process: growth becomes the literal "20 MB", and memory becomes MemoryTobe with
            // " MB" appended.
            txtDBAutoGrowth.Text ="20 MB";
            txtToBeMemory.Text = GeneralClass.SwilConvert.ToString(dr["MemoryTobe"]) + " MB";
            txtSetFolder.Text = GeneralClass.SwilConvert.ToString(dr["TempPath"]);
            // A non-zero AutoCloseError leaves the "Disable" box unticked; zero ticks it.
            // btnProcess_Click then sends "off" when that box is ticked.
            if (GeneralClass.SwilConvert.ToBoolean(dr["AutoCloseError"]) == true)
            {
                chkDBAutoClose.Checked = false;
            }
            else
            {
                chkDBAutoClose.Checked = true;
            }
        }
        /// <summary>
        /// Runs each ticked option in a fixed order, so tab pages appear in the order of the blocks
        /// below, not in the order of the checkboxes on screen.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            tabControl1.Visible = true;
            // Pages are removed from the last index down, so removing one never shifts the index
            // of a page not yet visited.
            for (int i = tabControl1.TabPages.Count - 1; i >= 0; i--)
            {
                tabControl1.TabPages.RemoveAt(i);
            }

            if (chkQueries.Checked)
            {
                tabControl1.Controls.Add(TBQueryExecuted);
                // The hours box defaults to "1" and is converted to an integer before it is sent
                // as the look-back period.
                DataSet _DsQueries = objwsDBHealth.DBCheckQueries(GeneralClass.SwilConvert.ToInt32(txtQueriesHours.Text));
                this.DBGQueries.SetDataBinding(_DsQueries, _DsQueries.Tables[0].TableName, true);
                this.DBGQueries.ColumnFooters = false;
                chkQueries.Checked = false;               
                TBQueryExecuted.ToolTipText = SystemClass.GlobalError.GetMessage("DBSetMsg12");
            }

            if (chkLocks.Checked)
            {
                tabControl1.Controls.Add(TBCheckLocks);
                // The result is kept in the field rather than a local so btnKillSession_Click can
                // later read the rows the user ticked.
                dsDBLocks = objwsDBHealth.DBCheckLocks();
                this.DBGLocks.SetDataBinding(dsDBLocks, dsDBLocks.Tables[0].TableName, true);
                this.DBGLocks.ColumnFooters = false;
                chkLocks.Checked = false;               
                TBCheckLocks.ToolTipText = SystemClass.GlobalError.GetMessage("DBSetMsg11");
            }

            if (chkIntegration.Checked)
            {
                tabControl1.Controls.Add(TBDataIntegration);
                tabControl1.Controls.Add(TBDatabaseCheck);

                // DBCheck returns two tables: table 0 feeds the database-check grid and table 1
                // feeds the integration grid, so both tabs are added together.
                DataSet _DsKeyViol = objwsDBHealth.DBCheck();
                this.DBGDBCCCheck.SetDataBinding(_DsKeyViol, _DsKeyViol.Tables[0].TableName, true);
                this.DBGChkConstraint.SetDataBinding(_DsKeyViol, _DsKeyViol.Tables[1].TableName, true);
                this.DBGDBCCCheck.ColumnFooters = false;
                this.DBGChkConstraint.ColumnFooters = false;
                chkIntegration.Checked = false;
                TBDataIntegration.ToolTipText = SystemClass.GlobalError.GetMessage("DBSetMsg10");
                TBDatabaseCheck.ToolTipText = SystemClass.GlobalError.GetMessage("DBSetMsg10");
            }

            if (chkRecompile.Checked)
            {
                tabControl1.Controls.Add(TBRecompile);
                // SetDB takes an operation name; "Recompile", "Reindex", "SetSnapShot", "ClearLog"
                // and "SetLogStatus" are the names this form sends.
                objwsDBHealth.SetDB("Recompile");
                chkRecompile.Checked = false;
                lblRecompileSet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg9");
            }

            if (chkRunIndexing.Checked)
            {
                tabControl1.Controls.Add(TBReindexing);
                objwsDBHealth.SetDB("Reindex");
                lblReindexingSet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg7");
                chkRunIndexing.Checked = false;
            }

            if (chkAutoGrowth.Checked)
            {
                tabControl1.Controls.Add(TBAutoGrowth);
                // The text is sent as typed, including the " MB" suffix that ChkDBHealth put
                // there, e.g. "20 MB".
                objwsDBHealth.SetAutoGrowth(GeneralClass.SwilConvert.ToString(txtDBAutoGrowth.Text));
                lblAutoGrowthSet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg5", GeneralClass.SwilConvert.ToString(txtDBAutoGrowth.Text));
                chkAutoGrowth.Checked = false;
            }

            if (chkAutoClose.Checked)
            {
                tabControl1.Controls.Add(TBAutoClose);
                // A ticked "Disable" box sends "off"; an unticked one sends "on".
                if (chkDBAutoClose.Checked == true)
                {
                    objwsDBHealth.SetAutoclose("off");                    
                }
                else
                {
                    objwsDBHealth.SetAutoclose("on");
                }
                lblAutoCloseSet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg6");
                chkAutoClose.Checked = false;
            }


            if (chkReadSnapShot.Checked)
            {
                tabControl1.Controls.Add(TBReadSnapShot);
                objwsDBHealth.SetDB("SetSnapShot");
                chkReadSnapShot.Checked = false;
                lblReadSnapShotSet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg8");
            }

            if (chkMemory.Checked)
            {
                tabControl1.Controls.Add(TBMemory);
                // Like auto growth, the memory value is sent with its " MB" suffix, e.g. the
                // MemoryTobe value followed by " MB".
                objwsDBHealth.SetMemory(GeneralClass.SwilConvert.ToString(txtToBeMemory.Text));
                chkMemory.Checked = false;
                lblMemorySet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg3", GeneralClass.SwilConvert.ToString(txtToBeMemory.Text));
            }

            if (chkTempPath.Checked)
            {
                tabControl1.Controls.Add(TBPath);
                DataSet _DsPath = objwsDBHealth.SetPath(txtSetFolder.Text);
                DataSet _DsChkDBHealth = objwsDBHealth.GetDataToDisplay();
                dr = _DsPath.Tables[0].Rows[0];
                // A non-zero Error in the SetPath result shows the failure in the tab and in a
                // message box, and leaves chkTempPath ticked so the next click tries again; only
                // success unticks it.
                if (GeneralClass.SwilConvert.ToInt32(dr["Error"]) != 0)
                {
                    lblPathSet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg13", GeneralClass.SwilConvert.ToString(txtSetFolder.Text));
                    SystemClass.GlobalError.Show("DBSetMsg13", GeneralClass.SwilConvert.ToString(txtSetFolder.Text), "");
                }
                else
                {
                    chkTempPath.Checked = false;
                    lblPathSet.Text = SystemClass.GlobalError.GetMessage("DBSetMsg4", GeneralClass.SwilConvert.ToString(txtSetFolder.Text));
                }
            }

            // Cleared once here, then each log action below appends its message plus a blank line,
            // so one tab can report several actions.
            lblLogSet.Text = "";
            // One shared tab covers all three log options, added only if at least one of them is
            // ticked.
            if (chkClearTranLog.Checked || chkClearLog.Checked|| chkLogStatus.Checked)
            {
                tabControl1.Controls.Add(TBClearLog);
            }

            // Each ticked category is deleted over the same From–To range, then unticked; the
            // parent box is unticked last, which through its CheckedChanged handler also disables
            // the pickers and category boxes.
            if (chkClearTranLog.Checked)
            {
                wsTrekkerWinServices.wsLog objwsLog = new wsTrekkerWinServices.wsLog();
                
                if (chkLogTransaction.Checked)
                {
                    objwsLog.wsDeleteTranLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
                    chkLogTransaction.Checked = false;
                    lblLogSet.Text = lblLogSet.Text + SystemClass.GlobalError.GetMessage("DBSetMsg1", GeneralClass.SwilConvert.ToString(chkLogTransaction.Text)) + "\n\n";
                }

                if (chkLogBarcode.Checked)
                {
                    objwsLog.wsDeletePrintBarcodeLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
                    chkLogBarcode.Checked = false;
                    lblLogSet.Text = lblLogSet.Text + SystemClass.GlobalError.GetMessage("DBSetMsg1", GeneralClass.SwilConvert.ToString(chkLogBarcode.Text)) + "\n\n";
                }

                if (chkLogPrint.Checked)
                {
                    objwsLog.wsDeletePrintTranLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
                    chkLogPrint.Checked = false;
                    lblLogSet.Text = lblLogSet.Text + SystemClass.GlobalError.GetMessage("DBSetMsg1", GeneralClass.SwilConvert.ToString(chkLogPrint.Text)) + "\n\n";
                }

                if (chkLogMaster.Checked)
                {
                    objwsLog.wsDeleteMasterLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
                    chkLogMaster.Checked = false;
                    lblLogSet.Text = lblLogSet.Text + SystemClass.GlobalError.GetMessage("DBSetMsg1", GeneralClass.SwilConvert.ToString(chkLogMaster.Text)) + "\n\n";
                }
                chkClearTranLog.Checked = false;
            }

            if (chkClearLog.Checked)
            {
                objwsDBHealth.SetDB("ClearLog");
                chkClearLog.Checked = false;
                lblLogSet.Text = lblLogSet.Text + SystemClass.GlobalError.GetMessage("DBSetMsg1", "SQL Log") + "\n\n";
            }

            if (chkLogStatus.Checked)
            {
                objwsDBHealth.SetDB("SetLogStatus");
                chkLogStatus.Checked = false;
                lblLogSet.Text = lblLogSet.Text + SystemClass.GlobalError.GetMessage("DBSetMsg2") + "\n\n";
            }
            // Refreshes the status labels and resets the input boxes so they reflect the settings
            // just applied.
            ChkDBHealth();
            // Every option branch above adds a page, so zero pages means nothing was ticked.
            if (tabControl1.TabPages.Count != 0)
            {
                SystemClass.GlobalError.Show("DBProcessDone");
            }
            else
            {
                SystemClass.GlobalError.Show("DBProcessOptionNotSelected");
            }    
        }

        /// <summary>
        /// Kills each database session whose row is ticked in the lock grid; it does nothing if no
        /// lock check has been processed yet.
        /// </summary>
        private void btnKillSession_Click(object sender, EventArgs e)
        {
            if (dsDBLocks == null)
                return;
            DataTable _Dt = dsDBLocks.Tables[0];
            string sSessionId = "";
            foreach (DataRow dr in _Dt.Rows)
            {
                // Builds a comma-separated list of the ticked session ids. The commas on both sides
                // are included in the search so an id already in the list is not added twice.
                if (dr["Select"].ToString() == "True" && ("," + sSessionId).IndexOf("," + dr["SessionId"].ToString() + ",") == -1)
                {
                    sSessionId = sSessionId + dr["SessionId"].ToString() + ",";
                }
            }
            if (sSessionId.ToString() != "")
            {
                // The trailing comma is removed before splitting, e.g. "52,57," becomes "52,57"
                // and yields two kill calls with 52 and 57.
                sSessionId = sSessionId.Substring(0, sSessionId.Length - 1);
                foreach (string sId in sSessionId.Split(','))
                    objwsDBHealth.DBKillSession(GeneralClass.SwilConvert.ToInt32(sId));
            }
        }
        /// <summary>
        /// The category boxes are enabled only while both dates hold values; an empty picker gives
        /// a null Value, which Convert.ToString turns into "".
        /// </summary>
        private void dtpFromDate_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(dtpFromDate.Value) != "" & Convert.ToString(dtpToDate.Value) != "")
            {
                chkLogTransaction.Enabled = true;
                chkLogBarcode.Enabled = true;
                chkLogPrint.Enabled = true;
                chkLogMaster.Enabled = true;
            }
            else
            {
                // Besides disabling them, the boxes are unticked so that no category stays
                // selected for deletion without a full date range.
                chkLogTransaction.Enabled = false;
                chkLogBarcode.Enabled = false;
                chkLogPrint.Enabled = false;
                chkLogMaster.Enabled = false;
                chkLogTransaction.Checked = false;
                chkLogBarcode.Checked = false;
                chkLogPrint.Checked = false;
                chkLogMaster.Checked = false;
            }
        }

        /// <summary>
        /// Ticking the parent enables the date pickers and then reuses the date handler to decide
        /// whether the category boxes may be used; unticking resets and disables all of them.
        /// </summary>
        private void chkClearTranLog_CheckedChanged(object sender, EventArgs e)
        {
            if (chkClearTranLog.Checked)
            {
                dtpFromDate.Enabled = true;
                dtpToDate.Enabled = true;
                dtpFromDate_TextChanged(sender, e);
            }
            else
            {
                chkLogTransaction.Checked = false;
                chkLogBarcode.Checked = false;
                chkLogPrint.Checked = false;
                chkLogMaster.Checked = false;
                dtpFromDate.Enabled = false;
                dtpToDate.Enabled = false;
                chkLogTransaction.Enabled = false;
                chkLogBarcode.Enabled = false;
                chkLogPrint.Enabled = false;
                chkLogMaster.Enabled = false;
            }
        }
    }
}
