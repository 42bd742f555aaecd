/*
 * Drives a sales transaction report on a shared report base form, adding Area and Station ribbon
 * tabs and fetching rows through a web-service object. PreViewData gathers the dates, ReportFlag,
 * series filter, grouping columns, transaction name and title before handing over to the base.
 * ViewData sends the date range, the ValueArray filters and an ordering string to wsViewData.
 * PostGroupData unhides the grouping column after grouping, and OnDoubleClick opens a row's source
 * document in list mode. RptName picks the tab opened on load and is rewritten by SetReportHeader
 * and by selecting the Analysis tab.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dravevo;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using GeneralClass;
using Dravevo;
using ZenroLor;
using SystemClass;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices.Reports;
using Control = System.Windows.Forms.Control;

#endregion

namespace Dravevo.Reports {
    public class frmSalesTransaction : frmReportbaseNew {
        #region Form Controls and Data Members

        /// <summary>
        /// Each constructor assigns the same instance to objRpt, so the base form and this class
        /// use one service object.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsSalesTransaction objwsSalesTransaction;
        /// <summary>
        /// Filled from the date pickers in PreViewData and used only for header text; ViewData
        /// reads the pickers directly.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;

        /// <summary>
        /// Set by SetTranName from the transaction code and placed in the report title; an
        /// unmatched code keeps the previous value, which starts empty.
        /// </summary>
        public string CustVendBillWsTranName = "";

        public string BillWsTranName = "";
        /// <summary>
        /// Looked up by group name in SetReportHeader, which reads its Text into the title.
        /// </summary>
        public BrironexRibbonGroup rgbArea;
        public BrironexRibbonGroup rgbStation;
        /// <summary>
        /// True when the selected transaction item's text contains a hyphen; passed on to
        /// wsViewData.
        /// </summary>
        protected bool DeductReturn;

        /// <summary>
        /// Replaced from ValueArray[4] (and the next field from ValueArray[6]) only when that slot
        /// is non-null, so an earlier table otherwise stays in use.
        /// </summary>
        public DataTable dtFilterParty;
        public DataTable dtFilterSalesPerson;
        /// <summary>
        /// When true, CreateControls opens the Analysis tab.
        /// </summary>
        public bool IsAnalysis;
        public string PreReportTab = "rtabHome";
        public string ProdCusWsSalesRptType = "";
        private BrironexRibbonTab rtabArea;
        private BrironexRibbonTab rtabStation;
        private string TranAlias;
        /// <summary>
        /// Re-read from the selected tab's "rgb1" group in CreateControls and PreViewData, so it
        /// follows whichever tab is current at those points.
        /// </summary>
        public cboReportTypeHost RptType;
        public ArrayList AreaList = new ArrayList();
        public ArrayList StationList = new ArrayList();
        private IContainer components;
        public cboTranTypeSalesHost TrnType;

        #endregion

        public frmSalesTransaction() {
            InitializeComponent();
            objRpt = objwsSalesTransaction = new wsSalesTransaction();
        }

        /// <summary>
        /// Fixes the report type flag to "S" and the report name, unlike the other constructors.
        /// </summary>
        public frmSalesTransaction(object Tag) {
            InitializeComponent();
            objRpt = objwsSalesTransaction = new wsSalesTransaction();
            this.Tag = Tag;
            ReportTypeFlag = "S";
            ReportName = "Sales Transaction";
        }

        /// <summary>
        /// The caller's name goes to RptName; CreateControls copies it into ReportName and
        /// SetFormLoad uses it to choose the starting tab.
        /// </summary>
        public frmSalesTransaction(object Tag, string ReportName, bool IsAnalysis) {
            InitializeComponent();
            objRpt = objwsSalesTransaction = new wsSalesTransaction();
            RptName = ReportName;
            this.Tag = Tag;
            this.IsAnalysis = IsAnalysis;
        }

        public override void CreateControls() {
            base.CreateControls();
            rtabHome.Text = "&1.Sales";

            // Inserting at positions 1 and 2 gives the order Sales, Area, Station, Analysis, View,
            // which matches the numbered access keys set here.
            rtabArea = new BrironexRibbonTab("rtabArea", "&2.Area");
            rtabStation = new BrironexRibbonTab("rtabStation", "&3.Station");
            rbnBase.Tabs.Insert(1, rtabArea);
            rbnBase.Tabs.Insert(2, rtabStation);
            rtabAnalysis.Text = "&4.Analysis";
            rtabView.Text = "&5.View";

            RptType =
                (cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];

            TrnType =
                (cboTranTypeSalesHost)rbnBase.SelectedTab.Groups["rgb1"].Items["TranType"];

            ReportName = RptName;
            TrnType.SetDropDown();
            TrnType.SelectedValue = "SINV";
            // The handler is attached before switching to Analysis, so that switch also runs it
            // and sets RptName.
            rbnBase.SelectedTabChanged += rbnBase_SelectedTabChanged;
            if (IsAnalysis) {
                rbnBase.SelectedTab = rtabAnalysis;
            }
        }

        /// <summary>
        /// At most one of the three names can match; Station returns early, and Area is checked
        /// last.
        /// </summary>
        public override void SetFormLoad() {
            base.SetFormLoad();
            IsMultiTab = true;

            TrnType =
                (cboTranTypeSalesHost)rbnBase.SelectedTab.Groups["rgb1"].Items["TranType"];

            if (RptName == "Sales Transaction Report") {
                rbnBase.SelectedTab = rtabHome;
            }

            if (RptName == "Station Wise Sales Transaction Report") {
                rbnBase.SelectedTab = rtabStation;
                return;
            }

            if (RptName == "Area Wise Sales Transaction Report") {
                rbnBase.SelectedTab = rtabArea;
            }
        }

        public override void SetForm() {
            GetTranName();
            base.SetForm();
        }

        /// <summary>
        /// dsReport and GroupList are cleared first so SetGroupOn sees an empty GroupList and can
        /// add the Party grouping on the home tab.
        /// </summary>
        public override void PreViewData() {
            dsReport = null;
            GroupList.Clear();
            // A missing transaction type shows an error and clears IsValidDate, but the method
            // does not return here.
            if (TrnType.SelectedValue == null) {
                GlobalError.Show("SelTrn");
                IsValidDate = false;
            }

            FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = SwilConvert.ToDateTime(dtpToDate.Value);

            RptType =
                (cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];

            ReportFlg();

            // The series filter is fetched only when none is set yet and the run is not scheduled.
            if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null) {
                if (!ScheduleReport) {
                    btnSeries.GetFilter();
                }
            }

            SetGroupOn();
            // Must run before SetReportHeader, whose title uses CustVendBillWsTranName.
            SetTranName();

            HeaderText = SetReportHeader(FromDate, ToDate);
            SetReportHeader();
            base.PreViewData();
        }

        /// <summary>
        /// Fills up to two grouping slots. Home tab with type "M": {"Party","Month"}; Area tab with
        /// "D": {"EntryDate", null}; types "S" or "L" add no date grouping. The loop always stops
        /// at the first empty slot.
        /// </summary>
        private void SetGroupOn() {
            GroupOn = new string[2];
            if (rbnBase.SelectedTab.Name == "rtabHome" && GroupList.Count == 0) {
                GroupOn[0] = "Party";
            }

            for (var i = 0; i < GroupOn.Length; i++) {
                if (GroupOn[i] == null) {
                    if (RptType.SelectedValue.ToString() == "M") {
                        GroupOn[i] = "Month";
                        break;
                    }
                    if (RptType.SelectedValue.ToString() == "D") {
                        GroupOn[i] = "EntryDate";
                        break;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Combines the report type with whether the transaction is a sales order: "M" with SORD
        /// gives "MO", "M" with SINV gives "M". Any other report type leaves ReportFlag unchanged.
        /// </summary>
        private void ReportFlg() {
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "S" &&
                SwilConvert.ToString(TrnType.SelectedValue) == "SORD") {
                ReportFlag = "SO";
            }
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "L" &&
                SwilConvert.ToString(TrnType.SelectedValue) == "SORD") {
                ReportFlag = "LO";
            }
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "M" &&
                SwilConvert.ToString(TrnType.SelectedValue) == "SORD") {
                ReportFlag = "MO";
            }
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "D" &&
                SwilConvert.ToString(TrnType.SelectedValue) == "SORD") {
                ReportFlag = "DO";
            }

            if (SwilConvert.ToString(cboReportType.SelectedValue) == "S" &&
                SwilConvert.ToString(TrnType.SelectedValue) != "SORD") {
                ReportFlag = "S";
            }
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "L" &&
                SwilConvert.ToString(TrnType.SelectedValue) != "SORD") {
                ReportFlag = "L";
            }
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "M" &&
                SwilConvert.ToString(TrnType.SelectedValue) != "SORD") {
                ReportFlag = "M";
            }
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "D" &&
                SwilConvert.ToString(TrnType.SelectedValue) != "SORD") {
                ReportFlag = "D";
            }
        }

        /// <summary>
        /// Without a transaction type the base ViewData runs instead of the service call.
        /// </summary>
        public override void ViewData() {
            if (TrnType.SelectedValue != null) {
                string strOrdering = OrderingReport();
                DeductReturn = TrnType.SelectedItem.Contains("-");
                if (ValueArray[4] != null) {
                    dtFilterParty = (DataTable)ValueArray[4];
                }
                if (ValueArray[6] != null) {
                    dtFilterSalesPerson = (DataTable)ValueArray[6];
                }

                // The Analysis tab gets no ordering string.
                if (rbnBase.SelectedTab == rtabAnalysis) {
                    strOrdering = "";
                }

                // ValueArray[2] is converted to a char for the third argument.
                dsReport = objwsSalesTransaction.wsViewData(dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToChar(ValueArray[2]),
                                                            SwilConvert.ToString(TrnType.SelectedValue), dtFilterParty,
                                                            DeductReturn, dtFilterSalesPerson, btnSeries.dtFilter,
                                                            strOrdering);
            } else {
                base.ViewData();
            }
        }

        /// <summary>
        /// strWs ends as the last non-null GroupOn entry, the deepest grouping: {"Party","Month"}
        /// gives "Month".
        /// </summary>
        public override void PostGroupData(C1FlexGrid fdg) {
            base.PostGroupData(fdg);
            string strWs = null;
            if (GroupOn != null) {
                foreach (string grp in GroupOn) {
                    if (grp == null) {
                        break;
                    }
                    strWs = grp;
                }
            }

            // On Sales and View the deepest grouping column is shown and the tree is drawn in the
            // leftmost visible column.
            if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabView) {
                if (fdgRpt.Cols.Contains(strWs)) {
                    fdgRpt.Cols[strWs].Visible = true;
                }
                fdgRpt.Tree.Column = fdgRpt.LeftCol;
            } else if (rbnBase.SelectedTab == rtabArea || rbnBase.SelectedTab == rtabStation) {
                if (RptType != null) {
                    if (RptType.SelectedValue.ToString() == "M" || RptType.SelectedValue.ToString() == "D") {
                        if (RptType.SelectedValue.ToString() == "M") {
                            if (fdgRpt.Cols.Contains("Month")) {
                                fdgRpt.Cols["Month"].Visible = true;
                            }
                        } else if (RptType.SelectedValue.ToString() == "D") {
                            if (fdgRpt.Cols.Contains("EntryDate")) {
                                fdgRpt.Cols["EntryDate"].Visible = true;
                            }
                        }
                    } else if (fdg.Tree.Column >= 0 &&
                               fdg.Cols[fdg.LeftCol].DataType == typeof(decimal)) {
                        if (fdg.Cols.Contains("NameToDisplay") && !fdg.Cols["NameToDisplay"].Visible) {
                            fdg.Cols["NameToDisplay"].Visible = true;
                        } else if (fdg.Cols.Contains("Party") && !fdg.Cols["Party"].Visible) {
                            fdg.Cols["Party"].Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only list type "L" with an ID column opens a document; rows with no DataRowView behind
        /// them, or an ID of zero or less, are ignored.
        /// </summary>
        public override void OnDoubleClick() {
            base.OnDoubleClick();
            if (RptType.SelectedValue.ToString() == "L" && fdgRpt.Cols.Contains("ID")) {
                DataRowView rowView = fdgRpt.Rows[fdgRpt.Row].DataSource as DataRowView;
                if (rowView == null) {
                    return;
                }
                DataRow Row = rowView.Row;

                if (SwilConvert.ToInt64(Row["ID"]) > 0) {
                    // The form is opened from the row's TranAlias, FKSeriesID and ID values.
                    UIFunctions.OpenFormFromMainPage(Row["TranAlias"].ToString(), SwilConvert.ToInt64(Row["FKSeriesID"]),
                                                     SwilConvert.ToInt64(Row["ID"]), 0, false);
                }
            }
        }

        /// <summary>
        /// Selecting Analysis resets RptName to the fixed name that SetFormLoad maps to the home
        /// tab.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object sender, EventArgs e) {
            if (rbnBase.SelectedTab == rtabAnalysis) {
                RptName = "Sales Transaction Report";
            }
        }

        /// <summary>
        /// Paired codes such as SBTR and SISRBTR share one display name.
        /// </summary>
        protected void SetTranName() {
            switch (Convert.ToString(TrnType.SelectedValue)) {
                case "SPSL":
                    CustVendBillWsTranName = "Sales Challan";
                    break;
                case "SORD":
                    CustVendBillWsTranName = "Sales Order";
                    break;
                case "SOPF":
                    CustVendBillWsTranName = "Performa Invoice";
                    break;
                case "SRTN":
                    CustVendBillWsTranName = "Sales Return";
                    break;
                case "SCRN":
                    CustVendBillWsTranName = "Sales Credit Note";
                    break;
                case "SDRN":
                    CustVendBillWsTranName = "Sales Debit Note";
                    break;
                case "SBTR":
                case "SISRBTR":
                    CustVendBillWsTranName = "Branch Transfer";
                    break;
                case "SSMP":
                case "SISRSMP":
                    CustVendBillWsTranName = "Sample Distribution";
                    break;
                case "SRBTR":
                    CustVendBillWsTranName = "Branch Transfer (Return)";
                    break;
                case "SRSMP":
                    CustVendBillWsTranName = "Sample Distribution (Return)";
                    break;
                case "SINV":
                case "SISR":
                    CustVendBillWsTranName = "Sales";
                    break;
            }
        }

        /// <summary>
        /// ValueArray[8] wins, else "Customer" on the home tab. Trace: "Party,Month" with type "M"
        /// drops Month to "Party", appends the year and month ID columns, then renames Party,
        /// giving "Customer,EntryDateYearID,EntryDateMonthID".
        /// </summary>
        protected String OrderingReport() {
            String reportingwise = "";

            if (ValueArray[8] != null) {
                reportingwise = SwilConvert.ToString(ValueArray[8]);
            } else if (rbnBase.SelectedTab == rtabHome) {
                reportingwise = "Customer";
            } else {
                reportingwise = "";
            }

            if (cboReportType.SelectedValue.ToString() == "M") {
                // Removing Month can leave doubled or edge commas, which these calls collapse and
                // trim before the date keys are appended.
                reportingwise = reportingwise.Replace("Month", "").Replace(",,", ",").Trim(',');
                reportingwise += ",EntryDateYearID,EntryDateMonthID";
            }

            if (cboReportType.SelectedValue.ToString() == "D") {
                reportingwise += ",EntryDate";
            }

            // An empty start plus an appended date key leaves a leading comma: "" with type "D"
            // becomes "EntryDate".
            if (reportingwise.StartsWith(",")) {
                reportingwise = reportingwise.Substring(1);
            }
            if (reportingwise.Contains("Party")) {
                reportingwise = reportingwise.Replace("Party", "Customer");
            }

            return reportingwise;
        }

        /// <summary>
        /// Only one of Area and Station can be selected, so strArea holds at most one group text;
        /// the trailing slash is then removed.
        /// </summary>
        private void SetReportHeader() {
            Text = "";
            String strArea = "";

            if (rbnBase.SelectedTab != rtabAnalysis) {
                if (rbnBase.SelectedTab == rtabArea) {
                    rgbArea = (BrironexRibbonGroup)rbnBase.Tabs["rtabArea"].Groups["rgbAreaWp"];
                    if (rgbArea.Text != "") {
                        strArea = strArea + rgbArea.Text + "/";
                    }
                }
                if (rbnBase.SelectedTab == rtabStation) {
                    rgbStation =
                        (BrironexRibbonGroup)rbnBase.Tabs["rtabStation"].Groups["rgbStationWp"];
                    if (rgbStation.Text != "") {
                        strArea = strArea + rgbStation.Text + "/";
                    }
                }

                if (strArea != "") {
                    strArea = strArea.Substring(0, strArea.Length - 1);
                }
            }

            if (strArea.Trim() != "") {
                // Commas in the group text become spaces, so area text "North" with SINV gives
                // "North Wise Sales Report " before the type suffix.
                strArea = strArea.Replace(",", " ");
                ReportName = strArea.Trim() + " Wise " + CustVendBillWsTranName + " Report ";
            } else {
                // Without area text, type "S" gives "Customer Bill Wise Sales Report "; other
                // types drop "Customer".
                ReportName = (SwilConvert.ToString(RptType.SelectedValue) == "S" ? "Customer Bill Wise " : "Bill Wise ") +
                             CustVendBillWsTranName + " Report ";
            }
            // The report type's display text is appended in parentheses, then copied to RptName.
            ReportName = ReportName + "(" + cboReportType.SelectedItem.ToString() + ")";
            RptName = ReportName;
            // Analysis keeps its fixed RptName, matching the tab-change handler.
            if (rbnBase.SelectedTab == rtabAnalysis) {
                RptName = "Sales Transaction Report";
            }
            // The window caption joins the title with the date-range header.
            Text = ReportName + SetReportHeader(FromDate, ToDate);
        }

        protected override void Dispose(bool disposing) {
            // components is created in InitializeComponent and released only on an explicit
            // dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a default caption that SetReportHeader replaces on each preview.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "Sales Transaction";
        }
    }
}
