/*
 * Shows four kinds of activity log (transaction, print, barcode print and master changes) in one
 * report form, one ribbon tab each, and lets the user clear the log of the selected tab for the
 * chosen date range. SetFormLoad builds the extra tabs and filter controls at runtime and wires
 * the tab-change and clear handlers. On each tab change, the shared ribbon groups are moved onto
 * the new tab and the filters that tab uses are shown. PreViewData validates the filters, ViewData
 * calls the matching query on the shared log web service, and PostViewData formats and hides
 * columns. Double-clicking a transaction log row reopens its stored data in the matching
 * transaction form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using GeneralClass;
using ZenroLor;
using Dravevo.Base;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public partial class frmLogReport : frmReportbaseNew
    {
        #region Class Level Declearation

        /// <summary>
        /// One web service proxy that every query (ViewData) and every delete (the Delete* methods)
        /// goes through.
        /// </summary>
        wsTrekkerWinServices.wsLog objwsLog = new wsTrekkerWinServices.wsLog();

        #endregion

        public frmLogReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the caller's Tag; the title stays as the designer set it until SetFormLoad copies
        /// it into ReportName.
        /// </summary>
        public frmLogReport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// ReportsName replaces the designer title, so it becomes ReportName and RptName in
        /// SetFormLoad, until PreViewData resets the title to "Logs" plus the date header.
        /// </summary>
        public frmLogReport(object Tag, string ReportsName)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.Text = ReportsName;
        }
        #region Events

        /// <summary>
        /// The user combos, master combo, extra tabs and clear button are declared in the designer
        /// file but created here, so none of them exist before this runs. The three new tabs go in
        /// at indexes 1 to 3, right after Home, and the "&amp;n." prefixes give them keyboard
        /// mnemonics. The handlers are attached last, so tab switching and Clear Log only work
        /// after this method. The final visibility (series shown, product hidden, master combo not
        /// yet hidden) matches the Home tab, which is the tab selected at first.
        /// </summary>
        public override void SetFormLoad()
        {
            cboLastUser = new cboUserHost("cboLastUser", "Last User", 56, 130, true);
            cboUser = new cboUserHost("cboUser", "User", 56, 130, true);
            cboMasterName = new cboMastersNameHost("cboMasterName", "Master", 45, 150, false);

            //To Avoid Minimize The Report Format Height
            (this.lblFooter).Size = new System.Drawing.Size(0, 13);
            (this.lblFooter).Text = "";

            rtabPrintLog = new BrironexRibbonTab("rtabPrintLog", "&2.Print Log");
            rtabPrintBarCodeLog = new BrironexRibbonTab("rtabPrintBarCodeLog", "&3.Print Barcode Log");
            btnClearLog = new BrironexRibbonButton("btnClearLog", "Clear Log", "", "Clear Log", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_C_16_, Dravevo.Properties.Resources.Ctrl_Alt_C_16_);

            rbnBase.Tabs.Insert(1, rtabPrintLog);
            rbnBase.Tabs.Insert(2, rtabPrintBarCodeLog);

            this.rtabHome.Text = "&1.Transaction Log";
            this.rtabView.Text = "&5.View";
            this.rtabMasterLog = new ZenroLor.BrironexRibbonTab("rtabMasterLog", "&4.Master Log");
            this.rbnBase.Tabs.Insert(3, this.rtabMasterLog);

            this.rgbButtons.Items.Add(cboMasterName);
            this.rgbDateRange.Visible = true;
            this.dtpFromDate.Visible = true;
            this.dtpToDate.Visible = true;
            // The From date starts at today, so the first view covers only today unless the user
            // changes it.
            dtpFromDate.Value = System.DateTime.Today;
            this.rgb1.Visible = true;
            this.rgb1.Items.Add(cboLastUser);
            this.rgb1.Items.Add(cboUser);

            ReportName = this.Text;
            this.btnView.Visible = true;
            this.fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            ReportName = this.Text;
            RptName = this.Text;
            this.rgbButtons.Visible = true;
            this.btnProduct.Visible = true;
            rgbView.Items.Add(btnClearLog);
            ISGraphBtn = false;
            this.rbtnRemarks.Visible = false;

            rbnBase.SelectedTabChanged += new EventHandler(this.rbnBase_SelectedTabChanged);
            this.btnClearLog.Click += new EventHandler(this.btnClearLog_Click);

            cboLastUser.TabIndex = 2;
            cboUser.TabIndex = 3;
            btnProduct.TabIndex = 3;

            this.btnSeries.Visible = true;
            this.btnProduct.Visible = false;
        }
        /// <summary>
        /// Builds the header and title from the date range, then checks the filters. A visible
        /// master combo with no selection shows the "SelMaster" message and sets IsValidDate to
        /// false. Only when the dates are still valid and no series filter is set yet does it ask
        /// btnSeries to build one, so a filter the user already chose is kept.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            ReportName = "Logs";
            this.Text = "Logs" + HeaderText;
            if (cboMasterName.Visible == true && cboMasterName.SelectedValue == null)
            {
                SystemClass.GlobalError.Show("SelMaster");
                IsValidDate = false;
            }
            if (IsValidDate == true)
            {
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null) { btnSeries.GetFilter(); }
            }
        }
        /// <summary>
        /// Chooses the query by the name of the selected tab, and each query gets only the filters
        /// its tab shows. For example, the print log passes just cboUser, because cboLastUser is
        /// hidden on that tab. An empty series or product filter is passed as null. If the View tab
        /// is selected, no branch matches and dsReport keeps its last result.
        /// </summary>
        public override void ViewData()
        {
            if (this.rbnBase.SelectedTab.Name == "rtabHome")
            {
                dsReport = objwsLog.wsGetTranLog(dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToInt64(cboLastUser.SelectedValue), SwilConvert.ToInt64(cboUser.SelectedValue), btnSeries.strFilterSeries == "" ? null : btnSeries.strFilterSeries);
            }
            else if (this.rbnBase.SelectedTab.Name == "rtabPrintLog")
            {
                dsReport = objwsLog.wsGetPrintTranLog(dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToInt64(cboUser.SelectedValue));
            }
            else if (this.rbnBase.SelectedTab.Name == "rtabPrintBarCodeLog")
            {
                dsReport = objwsLog.wsGetPrintBarcodeLog(dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToInt64(cboUser.SelectedValue), strFilterProduct == "" ? null : strFilterProduct);
            }
            else if (this.rbnBase.SelectedTab.Name == "rtabMasterLog")
            {
                dsReport = objwsLog.wsGetMasterLog(dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToInt64(cboLastUser.SelectedValue), SwilConvert.ToInt64(cboUser.SelectedValue), SwilConvert.ToString(cboMasterName.SelectedValue));
            }
        }
        public override void PostViewData()
        {
            base.PostViewData();
            BindingData();
        }
        /// <summary>
        /// Reads the column list from the first table of dsReport. Date columns get the global date
        /// format. Detail, FKSeriesID and ID are hidden from the grid but stay in the rows, because
        /// OnDoubleClick reads Detail and FKSeriesID from them.
        /// </summary>
        public void BindingData()
        {
            if (dsReport.Tables[0].Columns.Contains("DATE_MODIFIED")) { fdgRpt.Cols["DATE_MODIFIED"].Format = SystemClass.General.gblstrDateFormat; }
            if (dsReport.Tables[0].Columns.Contains("Last DATE_MODIFIED")) { fdgRpt.Cols["Last DATE_MODIFIED"].Format = SystemClass.General.gblstrDateFormat; }
            if (dsReport.Tables[0].Columns.Contains("EntryDate")) { fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat; }
            if (dsReport.Tables[0].Columns.Contains("Detail")) { fdgRpt.Cols["Detail"].Visible = false; }
            if (dsReport.Tables[0].Columns.Contains("FKSeriesID")) { fdgRpt.Cols["FKSeriesID"].Visible = false; }
            if (dsReport.Tables[0].Columns.Contains("ID")) { fdgRpt.Cols["ID"].Visible = false; }
        }
        /// <summary>
        /// Acts only on the Home (transaction) tab, and only when the result has a Detail column.
        /// Detail is read as DataSet XML. For example, a row whose Detail is blank or whitespace
        /// does nothing.
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            try
            {
                if (this.rbnBase.SelectedTab == this.rtabHome && dsReport.Tables[0].Columns.Contains("Detail"))
                {
                    // The grid is bound to a view, so the clicked row's DataRowView gives the
                    // underlying DataRow with its hidden columns.
                    DataRow drLog = ((DataRowView)(this.fdgRpt.Rows[this.fdgRpt.Row].DataSource)).Row;
                    string strDetail = SwilConvert.ToString(drLog["Detail"]);
                    if (strDetail.Trim().Length > 0)
                    {
                        StringReader stringReader = new StringReader(strDetail);
                        string strTran = SwilConvert.ToString(drLog["Transaction"]);
                        
                        long lngSeriesID = SwilConvert.ToInt64(drLog["FKSeriesID"]);
                        // The transaction name is turned into a form ID. For ID 382, the form is
                        // built from its rights row with the series ID passed to the constructor.
                        // Any other ID goes through GetFormInstance.
                        long IntFormID = UIGeneral.GetFormNameByTransaction(strTran, 0, 0);
                        
                        object objForm;
                        if (IntFormID.ToString() == "382")
                        {
                            DataRow draRight = SystemClass.General.gbldsRights.Tables[0].Rows.Find(SwilConvert.ToInt32(IntFormID));
                            objForm = ((Dravevo.Base.frmMainPage)(SystemClass.General.gblMainForm)).CreateInstance(draRight["FormName"].ToString(), new object[] { SwilConvert.ToInt32(IntFormID.ToString()), lngSeriesID, false }, true);
                        }
                        else
                        {
                            objForm = ((Dravevo.Base.frmMainPage)(SystemClass.General.gblMainForm)).GetFormInstance(IntFormID.ToString(), true);
                        }
                        if (objForm.GetType().IsSubclassOf(typeof(System.Windows.Forms.Form)))
                        {
                            Form frmLocalForm = (Form)objForm;
                            // A form that is not a frmBaseTransaction makes this cast throw, and
                            // the catch block reports it.
                            frmBaseTransaction objBaseForm = (frmBaseTransaction)frmLocalForm;
                            objBaseForm.IsFromTranLog = true;

                            // The old data is cleared first so it does not mix with the logged
                            // rows. Binding is suspended while ReadXml loads the whole snapshot,
                            // then resumed once, before the form is shown.
                            objBaseForm.dsBase.Clear();
                            objBaseForm.bsBase.SuspendBinding();
                            objBaseForm.dsBase.ReadXml(stringReader);
                            objBaseForm.bsBase.ResumeBinding();

                            objBaseForm.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmLogReport_OnDoubleClick()");
            }
        }
        private void frmLogReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+C without Shift does the same as the Clear Log button.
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
        /// After OK is confirmed, deletes only the log of the selected tab, using just the From and
        /// To dates. The user, series and master filters do not narrow the delete. Cancel, or the
        /// View tab, deletes nothing.
        /// </summary>
        private void ClearLog()
        {
            if (SystemClass.GlobalError.Show("WantClear", "Clear Log", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                switch (this.rbnBase.SelectedTab.Name)
                {
                    case "rtabHome": { DeleteTranLog(); break; }
                    case "rtabPrintLog": { DeletePrintTranLog(); break; }
                    case "rtabPrintBarCodeLog": { DeletePrintBarcodeLog(); break; }
                    case "rtabMasterLog": { DeleteMasterLog(); break; }
                }
            }
        }
        /// <summary>
        /// The date, user, view and filter-button groups are shared by all tabs, so they are moved
        /// to whichever tab is selected. The tab that now holds rgb1 is taken as their current
        /// owner, and all four groups are removed from it. Selecting View skips both the removal
        /// and the switch, so the groups stay where they were.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            string strTabName = string.Empty;
            if (this.rbnBase.SelectedTab.Name != rtabView.Name)
            {
                strTabName = rgb1.Tab.Name;

                int intTabIndex = this.rbnBase.Tabs.IndexOf(strTabName);

                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgb1);
                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgbDateRange);
                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgbView);
                this.rbnBase.Tabs[intTabIndex].Groups.Remove(this.rgbButtons);
            }
            // Made visible again here because the print log case hides it, and otherwise it would
            // stay hidden on the next tab.
            this.rgbButtons.Visible = true;

            switch (this.rbnBase.SelectedTab.Name)
            {
                case "rtabHome":
                    {
                        // Removing rgbButtons before inserting it again keeps it from being added
                        // twice when the previous tab was this same tab.
                        this.rtabHome.Groups.Remove(this.rgbButtons);
                        this.rtabHome.Groups.Insert(0, this.rgbDateRange);
                        this.rtabHome.Groups.Insert(1, this.rgb1);
                        this.rtabHome.Groups.Insert(2, this.rgbButtons);
                        this.rtabHome.Groups.Insert(3, this.rgbView);
                        this.cboLastUser.Visible = true;
                        this.btnProduct.Visible = false;
                        this.btnSeries.Visible = true;
                        this.cboMasterName.Visible = false;
                        break;
                    }
                case "rtabPrintLog":
                    {
                        // The print log query takes only a user, so the last-user combo and the
                        // filter buttons group are hidden.
                        this.rtabPrintLog.Groups.Insert(0, this.rgbDateRange);
                        this.rtabPrintLog.Groups.Insert(1, this.rgb1);
                        this.rtabPrintLog.Groups.Insert(2, this.rgbView);
                        this.rtabPrintLog.Groups.Insert(3, this.rgbButtons);
                        this.cboLastUser.Visible = false;
                        this.rgbButtons.Visible = false;
                        this.cboMasterName.Visible = false;
                        break;
                    }
                case "rtabPrintBarCodeLog":
                    {
                        this.rtabPrintBarCodeLog.Groups.Remove(this.rgbButtons);
                        this.rtabPrintBarCodeLog.Groups.Insert(0, this.rgbDateRange);
                        this.rtabPrintBarCodeLog.Groups.Insert(1, this.rgb1);
                        this.rtabPrintBarCodeLog.Groups.Insert(2, this.rgbButtons);
                        this.rtabPrintBarCodeLog.Groups.Insert(3, this.rgbView);
                        this.cboLastUser.Visible = false;
                        this.btnSeries.Visible = false;
                        this.btnProduct.Visible = true;
                        this.cboMasterName.Visible = false;
                        break;
                    }
                case "rtabMasterLog":
                    {
                        this.rtabMasterLog.Groups.Remove(this.rgbButtons);
                        this.rtabMasterLog.Groups.Insert(0, this.rgbDateRange);
                        // On the master tab, the buttons group holding cboMasterName comes right
                        // after the dates. A visible but empty master combo makes PreViewData
                        // refuse to view.
                        this.rtabMasterLog.Groups.Insert(1, this.rgbButtons);
                        this.rtabMasterLog.Groups.Insert(2, this.rgb1);
                        this.rtabMasterLog.Groups.Insert(3, this.rgbView);
                        this.cboLastUser.Visible = true;
                        this.btnProduct.Visible = false;
                        this.btnSeries.Visible = false;
                        this.cboMasterName.Visible = true;
                        break;
                    }
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Each Delete* method sends the From and To dates to its matching service delete, then
        /// shows "Done" with the log's name as the caption.
        /// </summary>
        private void DeleteTranLog()
        {
            objwsLog.wsDeleteTranLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Transaction Log", MessageBoxButtons.OK);
        }
        private void DeletePrintTranLog()
        {
            objwsLog.wsDeletePrintTranLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Print Log", MessageBoxButtons.OK);
        }
        private void DeletePrintBarcodeLog()
        {
            objwsLog.wsDeletePrintBarcodeLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Print Barcode Log", MessageBoxButtons.OK);
        }
        private void DeleteMasterLog()
        {
            objwsLog.wsDeleteMasterLog(SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value));
            SystemClass.GlobalError.Show("Done", "Master Log", MessageBoxButtons.OK);
        }
        #endregion
    }
}
