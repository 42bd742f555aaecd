/*
 * Shows four kinds of log (transaction, print, barcode print and master) on separate ribbon tabs,
 * each fetched through one wsLogRpt service object by date range and user filters. CreateControls
 * adds the extra tabs before the base form builds its controls, and SetFormLoad then picks the
 * filter controls out of the selected tab. PreViewData re-points those filters at the current tab
 * and checks input, ViewData chooses the service call by tab name, and PostViewData hides key
 * columns. Double-clicking a transaction log row reopens the logged transaction in its form from
 * stored XML. Clear Log deletes the selected tab's entries for the chosen dates after the user
 * confirms.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using ZenroLor;
using GeneralClass;
using SystemClass;
using  C1.Win.C1FlexGrid;

using wsTrekkerWinServices.Reports;
using Dravevo.Base;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public partial class frmLogRpt : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Same instance as the base field objRpt (both assigned in every constructor); this typed
        /// reference is used for the log-specific calls.
        /// </summary>
        private wsLogRpt objwsLogRpt;
        /// <summary>
        /// An empty string counts as no product filter: ViewData sends null to the service instead.
        /// </summary>
        public string strFilterProduct;

        /// <summary>
        /// Each tab has its own user combos under group "rgb1", so these fields are re-pointed
        /// whenever the tab in use changes; they hold whichever instances were fetched last.
        /// </summary>
        private cboUserHost cboLastUser;
        private cboUserHost cboUser;

        private BrironexRibbonTab rtabPrintLog;
        private BrironexRibbonTab rtabPrintBarCodeLog;
        private BrironexRibbonButton btnClearLog;
   
        private BrironexRibbonTab rtabMasterLog;
        private cboMastersNameHost cboMasterName;

        #region Constructors
        public frmLogRpt()
        {
            InitializeComponent();
            
            // One chained assignment, so the base report and this form share the same service
            // object.
            objRpt = objwsLogRpt = new wsTrekkerWinServices.Reports.wsLogRpt();
        }

        public frmLogRpt(object Tag)
        {
            InitializeComponent();
            objRpt = objwsLogRpt = new wsTrekkerWinServices.Reports.wsLogRpt();
            this.Tag = Tag;
        }

        public frmLogRpt(object Tag,string ReportsName)
        {
            InitializeComponent();
            objRpt = objwsLogRpt = new wsTrekkerWinServices.Reports.wsLogRpt();
            this.Tag = Tag;
            this.Text = ReportsName;
           
        }

        #endregion

        #region User Methods
        public override void CreateControls()
        {
            // The three extra tabs go in at indexes 1 to 3, keeping Transaction Log first and in
            // front of the View tab. The "&" before each digit marks that digit as the label's
            // mnemonic.
            IsMultiTab = true;
            rtabHome.Text = "&1.Transaction Log";

            rtabPrintLog = new BrironexRibbonTab("rtabPrintLog", "&2.Print Log");
            rtabPrintBarCodeLog = new BrironexRibbonTab("rtabPrintBarCodeLog", "&3.Print Barcode Log");

            rtabMasterLog = new BrironexRibbonTab("rtabMasterLog", "&4.Master Log");

            this.rbnBase.Tabs.Insert(1, rtabPrintLog);
            this.rbnBase.Tabs.Insert(2, rtabPrintBarCodeLog);

            this.rbnBase.Tabs.Insert(3, rtabMasterLog);
            base.CreateControls();
            // The View tab is relabelled only after base.CreateControls has run.
            this.rtabView.Text = "&5.View";
            this.rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
        }

        public override void SetFormLoad()
        {
            // ReportFlag is the ID of the tab selected at load. It is used below as the key into
            // Tabs, and PreViewData uses it again for tabs other than Master Log.
            this.ReportFlag = this.rbnBase.SelectedTab.ID.ToString();

            this.cboLastUser = (cboUserHost)this.rbnBase.Tabs[ReportFlag].Groups["rgb1"].Items["LastUser"];

            this.cboUser = (cboUserHost)this.rbnBase.Tabs[ReportFlag].Groups["rgb1"].Items["User"];

            // The series filter always comes from the Home tab's "rgb2" group, whatever tab is
            // selected.
            this.btnSeries = (btnSeriesFilterHost)this.rbnBase.Tabs["rtabHome"].Groups["rgb2"].Items["Series"];

            this.cboLastUser.SetDropDown();
            this.cboUser.SetDropDown();

            // The Clear Log button is created here and added to the View group; its click handler
            // and the Ctrl+Alt+C key handler both go through ClearLog.
            this.btnClearLog = new BrironexRibbonButton("btnClearLog", "Clear Log",
                "", "Clear Log", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_C_16_, Dravevo.Properties.Resources.Ctrl_Alt_C_16_);

            this.ReportName = this.Text;
            this.fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
            this.RptName = this.Text;

            this.rgbView.Items.Add(btnClearLog);

            // These flags are set before base.SetFormLoad runs.
            this.ISGraphBtn = false;

            this.btnClearLog.Click += new EventHandler(btnClearLog_Click);

            this.IsAnalysisTab = false;
            base.SetFormLoad();
        }

        public override void PreViewData()
        {
            // The header text comes from the two date pickers and is appended to the caption
            // "Logs".
            this.HeaderText = base.SetReportHeader(this.dtpFromDate, this.dtpToDate);

            this.ReportName = "Logs";

            this.Text = "Logs" + this.HeaderText;

            // Master Log has its own combos, so they are fetched from that tab. When the master
            // list is visible but nothing is chosen, the "SelMaster" message is shown and
            // IsValidDate is cleared, which skips loading the series filter below.
            if (this.rbnBase.SelectedTab == rtabMasterLog)
            {
                this.cboMasterName = (cboMastersNameHost)this.rbnBase.Tabs["rtabMasterLog"].Groups["rgb1"].Items["Master"];
                this.cboLastUser = (cboUserHost)this.rbnBase.Tabs["rtabMasterLog"].Groups["rgb1"].Items["LastUser"];
                this.cboUser = (cboUserHost)this.rbnBase.Tabs["rtabMasterLog"].Groups["rgb1"].Items["User"];
                if (this.cboMasterName.Visible && this.cboMasterName.SelectedValue == null)
                {
                    SystemClass.GlobalError.Show("SelMaster");
                    this.IsValidDate = false;
                }
            }
            else
            {
                // Other tabs look up their combos by ReportFlag rather than by the current tab's
                // name.
                this.cboLastUser = (cboUserHost)this.rbnBase.Tabs[ReportFlag].Groups["rgb1"].Items["LastUser"];
                this.cboUser = (cboUserHost)this.rbnBase.Tabs[ReportFlag].Groups["rgb1"].Items["User"];
            }

            if (this.IsValidDate)
            {
                // The series filter is loaded only when it is still empty or null and the input is
                // valid.
                if (this.btnSeries.strFilterSeries == "" || this.btnSeries.strFilterSeries == null) { this.btnSeries.GetFilter(); }
            }
            base.PreViewData();
        }

        public override void ViewData()
        {
            // The query is chosen by the selected tab's Name; a tab that matches none of these
            // leaves dsReport unchanged. User IDs come from SwilConvert.ToInt64 of each combo's
            // SelectedValue, and empty filter strings are sent as null. For example, a blank
            // series filter and a product filter "" on Home give (from, to, lastUser, user, null,
            // null, null).
            if (this.rbnBase.SelectedTab.Name == "rtabHome")
            {
                dsReport = objwsLogRpt.wsViewData(this.dtpFromDate.Value, this.dtpToDate.Value, SwilConvert.ToInt64(cboLastUser.SelectedValue), SwilConvert.ToInt64(cboUser.SelectedValue),
                    this.btnSeries.strFilterSeries == "" ? null : this.btnSeries.strFilterSeries, strFilterProduct == "" ? null : strFilterProduct, null);
            }
            else if (this.rbnBase.SelectedTab.Name == "rtabPrintLog")
            {
                // The print log takes only one user filter; the last-user combo is hidden on this
                // tab.
                dsReport = objwsLogRpt.wsGetPrintTranLog(
                    this.dtpFromDate.Value,
                    this.dtpToDate.Value,
                    SwilConvert.ToInt64(cboUser.SelectedValue));
            }
            else if (this.rbnBase.SelectedTab.Name == "rtabPrintBarCodeLog")
            {
                // The barcode log adds the product filter, which is sent as null when empty.
                dsReport = objwsLogRpt.wsGetPrintBarcodeLog(
                    this.dtpFromDate.Value,
                    this.dtpToDate.Value,
                    SwilConvert.ToInt64(cboUser.SelectedValue), strFilterProduct == "" ? null : strFilterProduct);
            }
            else if (this.rbnBase.SelectedTab.Name == "rtabMasterLog")
            {
                // The master log sends the chosen master as a string produced by
                // SwilConvert.ToString.
                dsReport = objwsLogRpt.wsGetMasterLog(
                 this.dtpFromDate.Value,
                 this.dtpToDate.Value,
                 SwilConvert.ToInt64(cboLastUser.SelectedValue),
                 SwilConvert.ToInt64(cboUser.SelectedValue), SwilConvert.ToString(this.cboMasterName.SelectedValue));
            }
            
        }

        /// <summary>
        /// After the base binds the grid, ID-type columns present in the first result table are
        /// hidden. Each column is checked first, because the columns differ between the four
        /// queries.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();

            if (dsReport.Tables[0].Columns.Contains("FKSeriesID"))
            {
                fdgRpt.Cols["FKSeriesID"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("ID"))
            {
                fdgRpt.Cols["ID"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("FKID"))
            {
                fdgRpt.Cols["FKID"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("LogID"))
            {
                fdgRpt.Cols["LogID"].Visible = false;
            }
        }

        /// <summary>
        /// Gives the date columns the global date format and hides the Detail, FKSeriesID and ID
        /// columns, checking each against the first table before touching the grid column of that
        /// name.
        /// </summary>
        public void BindingData()
        {
            if (dsReport.Tables[0].Columns.Contains("DATE_MODIFIED"))
            {
                this.fdgRpt.Cols["DATE_MODIFIED"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (dsReport.Tables[0].Columns.Contains("Last DATE_MODIFIED"))
            {
                this.fdgRpt.Cols["Last DATE_MODIFIED"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (dsReport.Tables[0].Columns.Contains("EntryDate"))
            {
                this.fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (dsReport.Tables[0].Columns.Contains("Detail"))
            {
                this.fdgRpt.Cols["Detail"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("FKSeriesID"))
            {
                this.fdgRpt.Cols["FKSeriesID"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("ID"))
            {
                this.fdgRpt.Cols["ID"].Visible = false;
            }
        }

        /// <summary>
        /// Only acts on the Transaction Log tab. It reads the current grid row's LogID, fetches
        /// that log's XML, and does nothing more when the XML is blank. Any exception on the way,
        /// such as a failed cast or a rights row that is not found, is passed to ErrorHandling.
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            try
            {
                if (this.rbnBase.SelectedTab == this.rtabHome)
                {
                    DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

                    string strXML = objwsLogRpt.wsGetTranLogXML(SwilConvert.ToInt64(dr["LogID"]));

                    if (strXML.Trim().Length > 0)
                    {
                        StringReader objStrReader = new StringReader(strXML);
                        string strTransaction = SwilConvert.ToString(dr["Transaction"]);
                        long iSeriesID = SwilConvert.ToInt64(dr["FKSeriesID"]);

                        // The Transaction text is mapped to a form ID; that ID picks how the form
                        // instance is obtained.
                        long iFormNameBYTrans = UIFunctions.GetFormNameByTransaction(strTransaction, 0, 0);
                        object objInst = null;
                        if (iFormNameBYTrans.ToString() == "382")
                        {
                            // Rows.Find searches the rights table by its primary key. The matching
                            // row supplies the form and assembly names, and the instance is
                            // created with the form ID, the row's series ID and false.
                            DataRow dRow = SystemClass.General.gbldsRights.Tables[0].Rows.Find(SwilConvert.ToInt32(iFormNameBYTrans));
                            objInst = ((frmMainPage)this.MdiParent).CreateInstance(dRow["FormName"].ToString(), new object[] { SwilConvert.ToInt32(iFormNameBYTrans.ToString()), iSeriesID, false }, true, dRow["AssemblayName"].ToString());
                        }
                        else
                        {
                            objInst = ((frmMainPage)this.MdiParent).GetFormInstance(iFormNameBYTrans.ToString(), true);
                        }

                        // Only Form subclasses are opened; the cast to frmBaseTransaction assumes
                        // every such form derives from it.
                        Type typeTmp = objInst.GetType();
                        if (typeTmp.IsSubclassOf(typeof(System.Windows.Forms.Form)))
                        {
                            System.Windows.Forms.Form frm = (System.Windows.Forms.Form)objInst;
                            frmBaseTransaction frmTrans = (frmBaseTransaction)(object)frm;
                            frmTrans.IsFromTranLog = true;
                            // The dataset is cleared, and binding is suspended while ReadXml fills
                            // it, so bound controls do not follow the data until loading ends.
                            frmTrans.dsBase.Clear();
                            frmTrans.bsBase.SuspendBinding();
                            frmTrans.dsBase.ReadXml(objStrReader);
                            frmTrans.bsBase.ResumeBinding();
                            (frmTrans as System.Windows.Forms.Form).Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmLogReport_OnDoubleClick()");
            }
        }

        /// <summary>
        /// Ctrl+Alt+C with Shift not held clears the log, like the button does.
        /// </summary>
        private void frmLogReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Shift && e.Control && e.Alt)
            {
                if (e.KeyCode == Keys.C)
                {
                    ClearLog();
                }
            }
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            ClearLog();
        }

        /// <summary>
        /// Nothing is deleted unless the user answers OK. Each tab clears only its own log, using
        /// the date range in the shared pickers; a tab name with no case does nothing.
        /// </summary>
        private void ClearLog()
        {
            if (SystemClass.GlobalError.Show("WantClear", "Clear Log", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                switch (this.rbnBase.SelectedTab.Name)
                {
                    case "rtabHome":
                        DeleteTranLog();
                        break;
                    case "rtabPrintLog":
                        DeletePrintTranLog();
                        break;
                    case "rtabPrintBarCodeLog":
                        DeletePrintBarcodeLog();
                        break;
                    case "rtabMasterLog":
                        DeleteMasterLog();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows or hides filters to fit the new tab. btnProductFilter and cboMasterName are
        /// assigned only once their tabs have been used, hence the null checks. Print Log leaves
        /// the series and product buttons as they were.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            switch (rbnBase.SelectedTab.Name)
            {
                case "rtabHome":

                    this.cboLastUser.Visible = true;
                    if (this.btnProductFilter != null) { this.btnProductFilter.Visible = false; }
                    this.btnSeries.Visible = true;
                    if (this.cboMasterName != null) { this.cboMasterName.Visible = false; }
                    break;
                case "rtabPrintLog":

                    this.cboLastUser.Visible = false;
                    if (this.cboMasterName != null) { this.cboMasterName.Visible = false; }
                    break;
                case "rtabPrintBarCodeLog":
                    this.cboLastUser.Visible = false;
                    this.btnSeries.Visible = false;
                    this.btnProductFilter = (btnProductFilterHost)this.rbnBase.Tabs["rtabPrintBarCodeLog"].Groups["rgb2"].Items["Product"];
                    this.btnProductFilter.Visible = true;
                    if (this.cboMasterName != null) { this.cboMasterName.Visible = false; }
                    break;
                case "rtabMasterLog":
                    // The master combo is fetched on first use so that other tabs can later hide
                    // it.
                    this.cboMasterName = (cboMastersNameHost)this.rbnBase.Tabs["rtabMasterLog"].Groups["rgb1"].Items["Master"];
                    this.cboLastUser.Visible = true;

                    this.btnSeries.Visible = false;
                    this.cboMasterName.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Deletes transaction log entries between the two picker dates and then shows the "Done"
        /// message; the three methods below follow the same pattern for their own logs.
        /// </summary>
        private void DeleteTranLog()
        {
            objwsLogRpt.wsDeleteTranLog(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Transaction Log", MessageBoxButtons.OK);
        }

        private void DeletePrintTranLog()
        {
            objwsLogRpt.wsDeletePrintTranLog(SwilConvert.ToDateTime(this.dtpFromDate.Value),SwilConvert.ToDateTime(this.dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Print Log", MessageBoxButtons.OK);
        }

        private void DeletePrintBarcodeLog()
        {
            objwsLogRpt.wsDeletePrintBarcodeLog(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Print Barcode Log", MessageBoxButtons.OK);
        }

        private void DeleteMasterLog()
        {
            objwsLogRpt.wsDeleteMasterLog(SwilConvert.ToDateTime(this.dtpFromDate.Value), SwilConvert.ToDateTime(this.dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Master Log", MessageBoxButtons.OK);
        }
        #endregion
    }
}
