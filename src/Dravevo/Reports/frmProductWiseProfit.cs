/*
 * Adds four grouping tabs (Product-Area, Area-Product, Product-Station, Station-Product) to the
 * base report ribbon. On each run it turns the selected tab and the ReportType combo letter (S, L,
 * M or D) into a ReportFlag, a list of group columns and a sort string before the base class loads
 * the data. PreViewData sets the flag and the title, rejects some toggle combinations, and then
 * calls OrderingReport, which fills GroupOn through CopyArrayList and builds OrderString and
 * ColumnString; ViewData then merges OrderString into ValueArray[6]. PostViewData, PostView and
 * PostGroupData hide or show grid columns after loading. Double-clicking a row sends type L to
 * frmProductQry, and for other types opens another instance of this form one level finer (S to M,
 * M to D, D to L), passing dates, filters and the tab name through the drill-down constructor.
 */
using System;
using System.Windows.Forms;
using C1.C1Report;
using C1.Win.C1Ribbon;
using MasterBase;
using C1.Win.C1FlexGrid;
using VelveMex.DataSets;
using ZenroLor;
using Dravevo;
using GeneralClass;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    /// <summary>
    /// Overrides the frmReportbaseNew hooks; objRpt, RptName, ReportFlag, GroupOn, GroupList,
    /// ValueArray, dsReport, HeaderText, IsOnDoubleClick and the grid fdgRpt are inherited rather
    /// than declared here.
    /// </summary>
    public class frmProductWiseProfit : Dravevo.frmReportbaseNew
    {
        #region Declaration
        #region Custom_Variables
        /// <summary>
        /// Holds the same instance as the inherited objRpt, because every constructor assigns both
        /// in one chained statement.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsProductWiseProfit objwsProductWiseProfit;
        /// <summary>
        /// OrderString is the comma-joined sort list built by OrderingReport and merged into
        /// ValueArray[6] by ViewData. ColumnString collects group column names, each followed by a
        /// comma and, after OrderingReport, led by one, so a whole name such as ",ReferBy," can be
        /// compared exactly.
        /// </summary>
        private string OrderString = "", ColumnString = "", strFilter;
        /// <summary>
        /// Date range passed in by the drill-down constructor, or narrowed by the parent's
        /// OnDoubleClick for D and M rows; SetFormLoad copies it into the date pickers only when
        /// IsOnDoubleClick is set.
        /// </summary>
        private DateTime FromDate, ToDate;
        /// <summary>
        /// Used only for its column names: OrderingReport adds a group field to ColumnString only
        /// if this table defines a column of that name.
        /// </summary>
        dtProdWiseReport dsProdWiseReport = new dtProdWiseReport();
        /// <summary>
        /// Group field names; CopyArrayList joins ProdCatList with AreaList or StationList in the
        /// order the selected tab's name gives.
        /// </summary>
        public ArrayList ProdCatList = new ArrayList();
        public ArrayList AreaList = new ArrayList();
        public ArrayList StationList = new ArrayList();
        /// <summary>
        /// Product filter table; OnDoubleClick builds it with a single Int64 PKID column, and
        /// btnProduct_Click replaces both tables with the first table returned by frmFilterProduct.
        /// </summary>
        public DataTable dtFilterProduct, dtFilterLocation;
        string strFilterProduct;
        private BrironexRibbonTab rtabProductArea, rtabAreaProduct, rtabProductStation, rtabStationProduct;
        public BrironexComboBoxHost RptType;
        public BrironexRibbonGroup rgbQuery, rgbButtons;
        /// <summary>
        /// Set on a child form by the parent's OnDoubleClick from its DeductRet checkbox; the
        /// child's SetFormLoad writes it back into its own checkbox.
        /// </summary>
        public bool DeductReturn = false;
        public BrironexRibbonGroup rgbProduct, rgbArea, rgbStation;
        /// <summary>
        /// The parent's type letter when this form is a drill-down child; SetFormLoad maps it to
        /// the next finer combo value, and GroupData checks it for M or D.
        /// </summary>
        private char ReportType;
        /// <summary>
        /// Snapshot of the DeductRet checkbox on the selected tab, refreshed in SetFormLoad and
        /// again in PreViewData.
        /// </summary>
        public bool chkDeductReturn;
        private System.ComponentModel.IContainer components;
        #endregion
        #endregion

        #region Constructor
        public frmProductWiseProfit()
        {
            InitializeComponent();

            objRpt = objwsProductWiseProfit = new wsTrekkerWinServices.Reports.wsProductWiseProfit();
        }
        /// <summary>
        /// Sets the inherited ReportTypeFlag to "S", whereas the named-report constructor sets it
        /// to an empty string.
        /// </summary>
        public frmProductWiseProfit(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;

            ReportTypeFlag = "S";

            objRpt = objwsProductWiseProfit = new wsTrekkerWinServices.Reports.wsProductWiseProfit();
        }
        /// <summary>
        /// Drill-down constructor used by OnDoubleClick. It stores the parent's tab name in
        /// ReportFlag so SetFormLoad reopens the same tab, and it sets IsOnDoubleClick so
        /// CreateControls and SetFormLoad take their drill-down branches.
        /// </summary>
        public frmProductWiseProfit(string ReportName, bool IsOnDoubleClick, DateTime FromDate, DateTime ToDate, char ReportType, DataTable strFilter, DataTable strFilterLocation, string SelectedTab)
        {
            InitializeComponent();

            objRpt = objwsProductWiseProfit = new wsTrekkerWinServices.Reports.wsProductWiseProfit();
            RptName = ReportName;
            this.IsOnDoubleClick = IsOnDoubleClick;
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.ReportType = ReportType;
            this.dtFilterProduct = strFilter;
            this.dtFilterLocation = strFilterLocation;
            ReportFlag = SelectedTab;

        }
        /// <summary>
        /// RptName both titles the form and, in SetFormLoad, decides which tab is selected first
        /// when this is not a drill-down.
        /// </summary>
        public frmProductWiseProfit(object Tag, string ReportName)
        {
            InitializeComponent();
            objRpt = objwsProductWiseProfit = new wsTrekkerWinServices.Reports.wsProductWiseProfit();
            this.Tag = Tag;

            ReportTypeFlag = "";
            RptName = ReportName;
            this.Text = RptName;
        }
        #endregion

        /// <summary>
        /// Runs base ribbon creation first, so the tabs below can be inserted among the base tabs.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            if (IsOnDoubleClick == true)
            {
                // If any grouping tab is already in the ribbon, the tab at index 3 is removed
                // before the four tabs are created and inserted again.
                if (rbnBase.Tabs.Contains("rtabProductArea") || rbnBase.Tabs.Contains("rtabAreaProduct") || rbnBase.Tabs.Contains("rtabProductStation") || rbnBase.Tabs.Contains("rtabStationProduct"))
                {
                    rbnBase.Tabs.RemoveAt(3);

                }
                rtabProductArea = new BrironexRibbonTab("rtabProductArea", "&2.Product-Area");
                rtabAreaProduct = new BrironexRibbonTab("rtabAreaProduct", "&3.Area-Product");
                rtabProductStation = new BrironexRibbonTab("rtabProductStation", "&4.Product-Station");
                rtabStationProduct = new BrironexRibbonTab("rtabStationProduct", "&5.Station-Product");

            }
            else
            {
                rtabProductArea = new BrironexRibbonTab("rtabProductArea", "&2.Product-Area");
                rtabAreaProduct = new BrironexRibbonTab("rtabAreaProduct", "&3.Area-Product");
                rtabProductStation = new BrironexRibbonTab("rtabProductStation", "&4.Product-Station");
                rtabStationProduct = new BrironexRibbonTab("rtabStationProduct", "&5.Station-Product");
            }
            // Inserting at positions 1 to 4 places the four tabs after the first base tab and
            // pushes Analysis and View behind them, which is why those two are relabelled &6 and
            // &7 to keep the Alt-key numbering in tab order.
            rbnBase.Tabs.Insert(1, rtabProductArea);
            rbnBase.Tabs.Insert(2, rtabAreaProduct);
            rbnBase.Tabs.Insert(3, rtabProductStation);
            rbnBase.Tabs.Insert(4, rtabStationProduct);

            rtabAnalysis.Text = "&6.Analysis";
            rtabView.Text = "&7.View";
        }
        #region override Function

        /// <summary>
        /// Shows frmFilterProduct modally and keeps the first table of its product result and of
        /// its location result; a null or empty result leaves the earlier filter unchanged.
        /// </summary>
        private void btnProduct_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterProduct objFilter = new Dravevo.Reports.frmFilterProduct();
            objFilter.ShowDialog(this);
            if (objFilter.dsFilterXml != null && objFilter.dsFilterXml.Tables.Count > 0)
            {
                dtFilterProduct = objFilter.dsFilterXml.Tables[0];

            }
            if (objFilter.dsFilterLoc != null && objFilter.dsFilterLoc.Tables.Count > 0)
            {
                dtFilterLocation = objFilter.dsFilterLoc.Tables[0];
            }
            objFilter.Dispose();
        }
        /// <summary>
        /// Runs after base loading. It picks the starting tab and reads that tab's controls, then
        /// either follows RptName or, for a drill-down, copies the parent's state and loads data at
        /// once.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            IsMultiTab = true;
            // An empty ReportFlag opens Home; otherwise ReportFlag is a tab name, as passed by the
            // drill-down constructor.
            if (ReportFlag == "")
                rbnBase.SelectedTab = rtabHome;
            else
                rbnBase.SelectedTab = rbnBase.Tabs[ReportFlag];

            // Expects the selected tab to carry group rgb1 with items ReportType and DeductRet,
            // and group rgb2 with btnProductFilter.
            RptType = (BrironexComboBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            chkDeductReturn = SwilConvert.ToBoolean(((BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"]).Checked);
            BrironexButtonHost btnProd = (BrironexButtonHost)rbnBase.SelectedTab.Groups["rgb2"].Items["btnProductFilter"];
            strFilterProduct = ((btnProductFilterHost)btnProd).strFilterProduct;
            // The default range runs from SystemClass.General.gbldtFRDate to today; the drill-down
            // branch below overwrites both pickers.
            dtpFromDate.Value = SystemClass.General.gbldtFRDate;
            dtpToDate.Value = DateTime.Today;

            // RptName must equal one of these exact strings; any other name keeps the tab chosen
            // above.
            if (IsOnDoubleClick == false)
            {
                if (RptName == "Product Wise Profit")
                    rbnBase.SelectedTab = rtabHome;
                else if (RptName == "Product-Area Wise Profit")
                    rbnBase.SelectedTab = rtabProductArea;
                else if (RptName == "Area-Product Wise Profit")
                    rbnBase.SelectedTab = rtabAreaProduct;
                else if (RptName == "Product-Station Wise Profit")
                    rbnBase.SelectedTab = rtabProductStation;
                else if (RptName == "Station-Product Wise Profit")
                    rbnBase.SelectedTab = rtabStationProduct;
            }

            if (IsOnDoubleClick == true)
            {
                if (DeductReturn == true)
                    ((BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"]).Checked = SwilConvert.ToBoolean(true);
                else
                    ((BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"]).Checked = SwilConvert.ToBoolean(false);

                // Steps one level finer than the parent: S opens as M, M as D, and D as L.
                // OnDoubleClick sends L rows to frmProductQry instead of to this form.
                if (ReportType == 'S')
                    cboReportType.SelectedValue = "M";
                else if (ReportType == 'M')
                    cboReportType.SelectedValue = "D";
                else if (ReportType == 'D')
                    cboReportType.SelectedValue = "L";

                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                // Loads data immediately, so the child opens already filled with the parent's
                // range, filters and deduct-return setting.
                base.SetViewData();
            }
        }
        public override void SetForm()
        {
        }
        /// <summary>
        /// Prepares the query before the base runs it. ReportFlag is the type letter plus PA on
        /// Home, Product-Area, Product-Station and Analysis, or plus AP on Area-Product and
        /// Station-Product. For example, M on Station-Product gives "MAP"; on the View tab
        /// ReportFlag keeps its previous value.
        /// </summary>
        public override void PreViewData()
        {
            #region Variable Declaration

            ColumnString = "";
            GroupOn = null;
            // Reads the combo and checkbox again from the tab now selected, because each tab holds
            // its own ReportType and DeductRet controls.
            RptType = (cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            chkDeductReturn = SwilConvert.ToBoolean(((BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"]).Checked);
            if (SwilConvert.ToString(RptType.SelectedValue) == "S")
            {
                if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabProductArea || rbnBase.SelectedTab == rtabProductStation || rbnBase.SelectedTab == rtabAnalysis)
                    ReportFlag = "SPA";
                else if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabStationProduct) ReportFlag = "SAP"; }
            if (SwilConvert.ToString(RptType.SelectedValue) == "L")
            {
                if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabProductArea || rbnBase.SelectedTab == rtabProductStation || rbnBase.SelectedTab == rtabAnalysis)
                    ReportFlag = "LPA";
                else if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabStationProduct) ReportFlag = "LAP"; }
            if (SwilConvert.ToString(RptType.SelectedValue) == "M")
            {
                if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabProductArea || rbnBase.SelectedTab == rtabProductStation || rbnBase.SelectedTab == rtabAnalysis)
                    ReportFlag = "MPA";
                else if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabStationProduct) ReportFlag = "MAP"; }
            if (SwilConvert.ToString(RptType.SelectedValue) == "D")
            {
                if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabProductArea || rbnBase.SelectedTab == rtabProductStation || rbnBase.SelectedTab == rtabAnalysis)
                    ReportFlag = "DPA";
                else if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabStationProduct) ReportFlag = "DAP";
            }
            // GroupList is emptied before base.PreViewData and OrderingReport run for this query.
            GroupList.Clear();
            #endregion
            // HeaderText is set from the date pickers first, because SetReportHeader() appends it
            // to the title.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            SetReportHeader();
            // On an area tab, pressing rtgbProductGp1 together with the area toggle rtgbProductGp2
            // shows the ProdSelInVal message and sets IsValidDate to false before base.PreViewData
            // runs.
            if (rbnBase.SelectedTab.Groups.Contains("rgbProduct") && rbnBase.SelectedTab.Groups.Contains("rgbArea") && ((BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbProduct"].Items["rtgbProductGp1"]).Pressed == true &&
               ((BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbArea"].Items["rtgbProductGp2"]).Pressed == true)
            {
                if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabProductArea)
                {
                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Profit Report", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            // The same check applies on the station tabs, pairing rtgbProductGp1 with the station
            // toggle rtgbProductGp3.
            if (rbnBase.SelectedTab.Groups.Contains("rgbProduct") && rbnBase.SelectedTab.Groups.Contains("rgbStation") && ((BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbProduct"].Items["rtgbProductGp1"]).Pressed == true &&
               ((BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbStation"].Items["rtgbProductGp3"]).Pressed == true)
            {
                if (rbnBase.SelectedTab == rtabStationProduct || rbnBase.SelectedTab == rtabProductStation)
                {

                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Profit Report", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            base.PreViewData();

            // GroupOn was cleared above, and OrderingReport rebuilds it and both strings from the
            // tab and type chosen for this run.
            OrderingReport();
        }
        /// <summary>
        /// ValueArray[6] carries the sort list into the base query. OrderString is appended after
        /// any existing text, with one leading comma dropped only in that case; for example, "X"
        /// with ",FKProdID" gives "X,FKProdID", while an empty slot takes ",FKProdID" unchanged.
        /// </summary>
        public override void ViewData()
        {
            if (ValueArray[6] != null)
            {
                if (OrderString.StartsWith(","))
                    OrderString = OrderString.Substring(1);

                ValueArray[6] = SwilConvert.ToString(ValueArray[6]) + "," + OrderString;
            }
            else
            {
                ValueArray[6] = OrderString;
            }

            base.ViewData();
        }
        /// <summary>
        /// Outside Analysis, this hides the year and month ID columns and FKProdID, captions
        /// FKLotID as Lot No and turns off sorting. FKProdID and EntryDateMonthID are indexed
        /// without a Contains check, so they are expected in the result whenever this branch, or
        /// EntryDateYearID, applies.
        /// </summary>
        public override void PostViewData()
        {
            #region Hide Columns
            if (rbnBase.SelectedTab != rtabAnalysis)
            {
                if (fdgRpt.Cols.Contains("EntryDateYearID"))
                {
                    fdgRpt.Cols["EntryDateYearID"].Visible = false;
                    fdgRpt.Cols["EntryDateMonthID"].Visible = false;
                }
                if (fdgRpt.Cols.Contains("FKLotID"))
                    fdgRpt.Cols["FKLotID"].Caption = "Lot No";
                fdgRpt.AllowSorting = AllowSortingEnum.None;
                fdgRpt.Cols["FKProdID"].Visible = false;
            }
            #endregion
            base.PostViewData();
        }

        /// <summary>
        /// Hides FKProdID again after the base finishes, now on every tab including Analysis, and
        /// gives the grid focus.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (fdgRpt.Cols.Contains("FKProdID"))
            {
                fdgRpt.Cols["FKProdID"].Visible = false;
            }
            fdgRpt.Focus();
        }
        #endregion
        /// <summary>
        /// Runs after base grouping and shows again the column that carries the group label. On
        /// Home and View this is the first of EntryNo, Month, EntryDate and NameToDisplay present;
        /// product-first tabs use Month for M, EntryDate for D and otherwise NameToDisplay; area-
        /// or station-first tabs use Party, captioned Customer.
        /// </summary>
        public override void PostGroupData(C1FlexGrid fdg)
        {
            #region Show Group Columns
            base.PostGroupData(fdg);

            if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabView)
            {
                if (fdgRpt.Cols.Contains("EntryNo"))
                    fdgRpt.Cols["EntryNo"].Visible = true;
                else if (fdgRpt.Cols.Contains("Month"))
                    fdgRpt.Cols["Month"].Visible = true;
                else if (fdgRpt.Cols.Contains("EntryDate"))
                    fdgRpt.Cols["EntryDate"].Visible = true;
                else if (fdgRpt.Cols.Contains("NameToDisplay"))
                    fdgRpt.Cols["NameToDisplay"].Visible = true;
            }
            else
                if (rbnBase.SelectedTab == rtabProductArea || rbnBase.SelectedTab == rtabProductStation)
                {
                    if (RptType != null)
                    {
                        // Only M and D pick a date column; for S and L the fallback reads
                        // GroupList[0] with no count check, so it expects GroupList to hold an
                        // entry.
                        if (SwilConvert.ToString(RptType.SelectedValue).ToString() == "M" || SwilConvert.ToString(RptType.SelectedValue).ToString() == "D")
                        {
                            if (SwilConvert.ToString(RptType.SelectedValue).ToString() == "M")
                            {
                                if (fdgRpt.Cols.Contains("Month"))
                                    fdgRpt.Cols["Month"].Visible = true;
                            }
                            else
                                if (SwilConvert.ToString(RptType.SelectedValue).ToString() == "D")
                                {
                                    if (fdgRpt.Cols.Contains("EntryDate"))
                                        fdgRpt.Cols["EntryDate"].Visible = true;
                                }
                        }
                        else
                            if (GroupList[0] == null || GroupList[0] == "NameToDisplay")
                        {
                            {
                                if (fdgRpt.Cols.Contains("NameToDisplay"))
                                    fdgRpt.Cols["NameToDisplay"].Visible = true;
                            }

                        }
                    }
                }
                else
                    if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabStationProduct)
                    {
                        if (RptType != null)
                        {
                            if (SwilConvert.ToString(RptType.SelectedValue).ToString() == "M" || SwilConvert.ToString(RptType.SelectedValue).ToString() == "D")
                            {
                                if (SwilConvert.ToString(RptType.SelectedValue).ToString() == "M")
                                {
                                    if (fdgRpt.Cols.Contains("Month"))
                                        fdgRpt.Cols["Month"].Visible = true;
                                }
                                else
                                    if (SwilConvert.ToString(RptType.SelectedValue).ToString() == "D")
                                    {
                                        if (fdgRpt.Cols.Contains("EntryDate"))
                                            fdgRpt.Cols["EntryDate"].Visible = true;
                                    }
                            }
                            else
                                if (GroupList[0] == null || GroupList[0] == "Party")
                                {
                                    {
                                        if (fdgRpt.Cols.Contains("Party"))
                                        {
                                            fdgRpt.Cols["Party"].Visible = true;
                                            fdgRpt.Cols["Party"].Caption = "Customer";
                                        }
                                    }

                                }
                        }
                    }
            #endregion
        }
        #region For Double Click Event
        /// <summary>
        /// Takes the clicked row from the grid's current row through its DataRowView, so the
        /// current row is expected to be a data row.
        /// </summary>
        public override void OnDoubleClick()
        {
            DataRow row = ((System.Data.DataRowView)this.fdgRpt.Rows[this.fdgRpt.Row].DataSource).Row;
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'L')
            {
                if (row["FKProdID"] != null)
                {
                    IsOnDoubleClick = true;

                    // Type L hands the row's product ID and the current date range to
                    // frmProductQry, shown modally and then disposed.
                    frmProductQry frmProductLotLedger = new frmProductQry(true, dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToInt64(row["FKProdID"]), 0);
                    frmProductLotLedger.ShowDialog(this);
                    frmProductLotLedger.Dispose();
                }
            }
            else
            {
                // Other types build a child with the drill-down constructor and the current tab
                // name; the child is shown only when the report's first table has at least one
                // row.
                frmProductWiseProfit objChild = new frmProductWiseProfit(RptName, true, dtpFromDate.Value, dtpToDate.Value, SwilConvert.ToChar(RptType.SelectedValue), dtFilterProduct, dtFilterLocation, SwilConvert.ToString(rbnBase.SelectedTab.Name));

                if (dsReport != null && dsReport.Tables.Count > 0)
                {
                    if (dsReport.Tables[0].Rows.Count > 0)
                    {

                        if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
                        {
                            if (dsReport.Tables[0].Columns.Contains("FKProdID"))
                            {

                                // Exceptions while filling the filter are caught and ignored, and
                                // the child still opens with what the constructor gave it.
                                try
                                {
                                    // Builds one PKID row for each FKProdID across the whole
                                    // result, not just the clicked row, and keeps duplicates. This
                                    // replaces this form's own dtFilterProduct as well as setting
                                    // the child's.
                                    dtFilterProduct = new DataTable();
                                    dtFilterProduct.Columns.Add("PKID", typeof(Int64));
                                    for (int filterLoop = 0; filterLoop < dsReport.Tables[0].Rows.Count; filterLoop++)
                                    {
                                        DataRow dr = dtFilterProduct.NewRow();
                                        dr["PKID"] = dsReport.Tables[0].Rows[filterLoop]["FKProdID"];
                                        dtFilterProduct.Rows.Add(dr);
                                    }
                                    objChild.dtFilterProduct = dtFilterProduct;
                                    objChild.DeductReturn = chkDeductReturn;
                                }
                                catch
                                {
                                }

                            }
                        }
                        else if (SwilConvert.ToChar(RptType.SelectedValue) == 'D')
                        {
                            if (dsReport.Tables[0].Columns.Contains("EntryDate") && dsReport.Tables[0].Columns.Contains("FKProdID"))
                            {
                                try
                                {
                                    dtFilterProduct = new DataTable();
                                    dtFilterProduct.Columns.Add("PKID", typeof(Int64));
                                    for (int filterLoop = 0; filterLoop < dsReport.Tables[0].Rows.Count; filterLoop++)
                                    {
                                        DataRow dr = dtFilterProduct.NewRow();
                                        dr["PKID"] = dsReport.Tables[0].Rows[filterLoop]["FKProdID"];
                                        dtFilterProduct.Rows.Add(dr);
                                    }
                                    objChild.dtFilterProduct = dtFilterProduct;
                                    objChild.DeductReturn = chkDeductReturn;
                                    // For D, the child's range narrows to the clicked row's single
                                    // EntryDate.
                                    objChild.FromDate = SwilConvert.ToDateTime(row["EntryDate"]);
                                    objChild.ToDate = SwilConvert.ToDateTime(row["EntryDate"]);
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (SwilConvert.ToChar(RptType.SelectedValue) == 'M')
                        {
                            if (dsReport.Tables[0].Columns.Contains("Month") && dsReport.Tables[0].Columns.Contains("FKProdID"))
                            {
                                try
                                {
                                    // For M, the child covers one month from the row's Month
                                    // value; for example, 1 March gives 1 March to 31 March,
                                    // because AddMonths(1).AddDays(-1) lands on the day before the
                                    // next month's same day.
                                    objChild.FromDate = SwilConvert.ToDateTime(row["Month"]);
                                    objChild.ToDate = objChild.FromDate.AddMonths(1).AddDays(-1);
                                    dtFilterProduct = new DataTable();
                                    dtFilterProduct.Columns.Add("PKID", typeof(Int64));
                                    for (int filterLoop = 0; filterLoop < dsReport.Tables[0].Rows.Count; filterLoop++)
                                    {
                                        DataRow dr = dtFilterProduct.NewRow();
                                        dr["PKID"] = dsReport.Tables[0].Rows[filterLoop]["FKProdID"];
                                        dtFilterProduct.Rows.Add(dr);
                                    }
                                    objChild.dtFilterProduct = dtFilterProduct;
                                    objChild.DeductReturn = chkDeductReturn;
                                }
                                catch
                                {
                                }
                            }

                        }
                        objChild.ShowDialog(this);
                        objChild.Dispose();
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Moves each GroupOn field to grid positions 1, 2 and so on, stopping at the first null.
        /// It then formats EntryDate for combo type D and, when ReportType is M or D, autosizes the
        /// last group column moved.
        /// </summary>
        private void GroupData()
        {
            String GrpFld = "";
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                int i = 0;
                foreach (string s in GroupOn)
                {
                    if (s == null)
                        break;
                    fdgRpt.Cols[s].Move(i + 1);
                    GrpFld = s;
                    i++;
                }
                if (cboReportType.SelectedValue.ToString() == "D")
                {
                    fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                }
                if (ReportType == 'M' || ReportType == 'D')
                    fdgRpt.AutoSizeCol(fdgRpt.Cols.IndexOf(GrpFld));
            }
        }
        /// <summary>
        /// Builds the title from the selected tab's group captions in tab order, each followed by
        /// '/'. The last '/' is swapped for " Wise Profit" and the combo text in brackets; for
        /// example, captions Product and Area with combo text T give "Product/Area Wise Profit(T)".
        /// Tabs without captions fall back to RptName.
        /// </summary>
        private void SetReportHeader()
        {
            this.Text = "";
            if (rbnBase.SelectedTab == rtabProductArea)
            {
                rgbProduct = (BrironexRibbonGroup)rbnBase.Tabs["rtabProductArea"].Groups["rgbProduct"];
                rgbArea = (BrironexRibbonGroup)rbnBase.Tabs["rtabProductArea"].Groups["rgbArea"];
                if (rgbProduct.Text != "")
                    this.Text = this.Text + rgbProduct.Text + '/';
                if (rbnBase.SelectedTab == rtabProductArea)
                    if (rgbArea.Text != "")
                        this.Text = this.Text + rgbArea.Text + '/';
            }
            if (rbnBase.SelectedTab == rtabProductStation)
            {
                rgbStation = (BrironexRibbonGroup)rbnBase.Tabs["rtabProductStation"].Groups["rgbStation"];
                rgbProduct = (BrironexRibbonGroup)rbnBase.Tabs["rtabProductStation"].Groups["rgbProduct"];
                if (rgbProduct.Text != "")
                    this.Text = this.Text + rgbProduct.Text + '/';
                if (rgbStation.Text != "")
                    this.Text = this.Text + rgbStation.Text + '/';
            }
            if (rbnBase.SelectedTab == rtabAreaProduct)
            {
                rgbProduct = (BrironexRibbonGroup)rbnBase.Tabs["rtabAreaProduct"].Groups["rgbProduct"];
                rgbArea = (BrironexRibbonGroup)rbnBase.Tabs["rtabAreaProduct"].Groups["rgbArea"];
                if (rgbArea.Text != "")
                    this.Text = this.Text + rgbArea.Text + '/';
                if (rgbProduct.Text != "")
                    this.Text = this.Text + rgbProduct.Text +'/';
            }
            if (rbnBase.SelectedTab == rtabStationProduct)
            {
                rgbStation = (BrironexRibbonGroup)rbnBase.Tabs["rtabStationProduct"].Groups["rgbStation"];
                rgbProduct = (BrironexRibbonGroup)rbnBase.Tabs["rtabStationProduct"].Groups["rgbProduct"];
                if (rgbStation.Text != "")
                    this.Text = this.Text + rgbStation.Text + '/';
                if (rgbProduct.Text != "")
                    this.Text = this.Text + rgbProduct.Text + '/';

            }
            if (this.Text != "")
                this.Text = this.Text.Substring(0, this.Text.Length - 1) + " Wise Profit" + "(" + cboReportType.SelectedItem.ToString() + ")";
            else
                this.Text = RptName + "(" + cboReportType.SelectedItem.ToString() + ")";
            // ReportName keeps the title without the date header, which is added only to the form
            // text.
            ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }
        /// <summary>
        /// Gives GroupOn 17 slots, lets CopyArrayList fill them, and turns the non-null prefix into
        /// the comma-joined OrderString. ColumnString then gains each name that dsProdWiseReport
        /// defines and that is not already listed.
        /// </summary>
        private void OrderingReport()
        {
            #region Grouping Code

            GroupOn = new string[17];
            System.Collections.ArrayList MergeArrayList = new System.Collections.ArrayList();

            CopyArrayList(GroupOn, MergeArrayList);
            OrderString = "";
            if (GroupOn[0] != null)
            {
                foreach (string s in GroupOn)
                {
                    if (s == null)
                        break;
                    if (OrderString == string.Empty) OrderString = "";
                    else OrderString = OrderString + ",";
                    OrderString = OrderString + s;

                    // Contains(s + ",") stops a field being listed twice, because each stored name
                    // ends with a comma.
                    if (!ColumnString.Contains(s + ",") && dsProdWiseReport.Columns.Contains(s) && dsProdWiseReport.Columns[s].ColumnName.Trim() != string.Empty)
                        ColumnString += dsProdWiseReport.Columns[s].ColumnName.Trim() + ",";
                }
            }
            // The added leading comma makes every name comma-bounded, so the S check below can
            // compare against ",ReferBy," exactly.
            ColumnString = ',' + ColumnString;
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'M')
            {
                // For M, the Month sort key becomes the year ID and then the month ID, and both ID
                // columns join ColumnString; PostViewData later hides them.
                OrderString = OrderString.Replace("Month", "EntryDateYearID,EntryDateMonthID");
                ColumnString += "EntryDateYearID,EntryDateMonthID,";
            }
            // Only when ReferBy is the sole group column for type S is NameToDisplay added as an
            // extra sort key and column.
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S' && ColumnString == ",ReferBy,")
            {
                OrderString = OrderString.Contains("NameToDisplay") ? OrderString : OrderString + "," + "NameToDisplay";
                ColumnString = ColumnString.Contains("NameToDisplay") ? ColumnString : ColumnString + "NameToDisplay" + ",";
            }
            // FKProdID is appended whenever it is not already there, because PostViewData,
            // PostView and OnDoubleClick read it; an empty OrderString becomes ",FKProdID", a form
            // ViewData deals with.
            ColumnString = ColumnString.Contains("FKProdID") ? ColumnString : ColumnString + "FKProdID" + ",";
            OrderString = OrderString.Contains("FKProdID") ? OrderString : OrderString + "," + "FKProdID";
            #endregion
        }
        /// <summary>
        /// Fills GroupOn for the selected tab. Home and Analysis group on NameToDisplay, and the
        /// paired tabs join their two lists in tab order, falling back to NameToDisplay or Party
        /// when both lists and GroupList are empty. The two lists together must fit the 17 slots,
        /// or ArrayList.CopyTo throws.
        /// </summary>
        private void CopyArrayList(String[] GroupOn, ArrayList MergeArrayList)
        {
            #region Copy ArrayList To Array
            switch (rbnBase.SelectedTab.Name)
            {
                case "rtabHome":
                    {
                        GroupOn[0] = "NameToDisplay";
                        break;
                    }
                   case "rtabAnalysis":
                    {
                        GroupOn[0] = "NameToDisplay";
                        break;
                    }
                case "rtabProductArea":
                    {
                        MergeArrayList.AddRange(ProdCatList);
                        MergeArrayList.AddRange(AreaList);
                        MergeArrayList.CopyTo(GroupOn);
                        if (GroupList.Count == 0 && GroupOn[0] == null)
                        {
                            GroupOn[0] = "NameToDisplay";
                        }
                        break;
                    }

                case "rtabAreaProduct":
                    {
                        MergeArrayList.AddRange(AreaList);
                        MergeArrayList.AddRange(ProdCatList);
                        MergeArrayList.CopyTo(GroupOn);
                        if (GroupList.Count == 0 && GroupOn[0] == null)
                        {
                            GroupOn[0] = "Party";
                        }
                        break;
                    }
                case "rtabProductStation":
                    {
                        MergeArrayList.AddRange(ProdCatList);
                        MergeArrayList.AddRange(StationList);
                        MergeArrayList.CopyTo(GroupOn);
                        if (GroupList.Count == 0 && GroupOn[0] == null)
                        {
                            GroupOn[0] = "NameToDisplay";
                        }
                        break;
                    }
                case "rtabStationProduct":
                    {
                        MergeArrayList.AddRange(StationList);
                        MergeArrayList.AddRange(ProdCatList);
                        MergeArrayList.CopyTo(GroupOn);
                        if (GroupList.Count == 0 && GroupOn[0] == null)
                        {
                            GroupOn[0] = "Party";
                        }
                        break;
                    }
            }

            // The first empty slot gets Month for M or EntryDate for D; for example, Product-Area
            // with ProdCatList {A}, AreaList {B} and type M gives A, B, Month and then nulls. On
            // View only this step runs.
            for (int i = 0; i < (GroupOn.Length); i++)
            {
                if (GroupOn[i] == null)
                {
                    if (SwilConvert.ToChar(RptType.SelectedValue) == 'M')
                    {
                        GroupOn[i] = "Month";
                        break;
                    }
                    else if (SwilConvert.ToChar(RptType.SelectedValue) == 'D')
                    {
                        GroupOn[i] = "EntryDate";
                        break;
                    }
                }

            }

            #endregion
        }

        /// <summary>
        /// Releases the designer container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only the component container, font scaling and a default title; the named-report
        /// constructor and SetReportHeader overwrite that title.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Product Wise Profit";
        }
    }
}
