/*
 * Runs margin and profit reports on the shared report form it derives from, for customer, month,
 * date, invoice and product-wise layouts, chosen by RptName. The overrides are hooks of the base
 * form. PreViewData turns the ribbon tab and toggle selections into a transaction alias, a column
 * list and a grouping order. ViewData then makes one wsReports call to fill dsReport. PostViewData
 * renames and hides grid columns, and PostView groups the rows into subtotals. OnDoubleClick
 * drills into the current row, mostly by opening another instance one report type finer, so
 * RptName, ReportType, GroupOn, OrderString and ColumnString are the state these steps pass along.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using C1.Win.C1List;

using wsTrekkerWinServices;
using VelveMex;
using VelveMex.DataSets;
using ZenroLor;
namespace Dravevo.Reports
{
    public partial class frmMarginReports : Dravevo.Reports.frmReportGroups
    {
         /// <summary>
         /// The single wsReports instance through which ViewData fetches every report's data.
         /// </summary>
         wsReports objwsReports = new wsReports();
         string strFilter;

         /// <summary>
         /// Serves only as a column catalogue: OrderingReport appends a grouping name to
         /// ColumnString only when this table has a column of that name.
         /// </summary>
         VelveMex.DataSets.dtProdWiseReport dsProdWiseReport = new dtProdWiseReport();
         /// <summary>
         /// Comma-separated grouping order sent to wsProductWiseProfit; OrderingReport rebuilds it
         /// from scratch on every preview.
         /// </summary>
         String OrderString = "";
        /// <summary>
        /// Grouping column names in display order, filled by CopyArrayList; the first null entry
        /// ends the list for OrderingReport and GroupData.
        /// </summary>
        String[] GroupOn;
        /// <summary>
        /// Column list for the product request; after OrderingReport it starts with a comma and
        /// every name ends with one, such as ",ReferBy,FKProdID,".
        /// </summary>
        String ColumnString = "";
        ArrayList MergeArrayList;
        /// <summary>
        /// Set by the parent form before a drill-down child is shown; SetFormLoad copies it into
        /// the check box only for the product report opened on double click.
        /// </summary>
        public bool DeductReturn;

        /// <summary>
        /// These four tabs exist only for "Product Wise Profit" because CreateControls creates them
        /// only then; elsewhere they stay null. PreViewData and SetReportHeader compare them by
        /// reference against the selected tab.
        /// </summary>
        BrironexRibbonTab rtabProductArea;
        BrironexRibbonTab rtabAreaProduct;
        BrironexRibbonTab rtabProductStation;
        BrironexRibbonTab rtabStationProduct;

        public frmMarginReports()
        {
            // Turns on all four base report modes: summary, detail, month-wise and date-wise.
            InitializeComponent();
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
        }
        public frmMarginReports(Object Tag)
        {
            // Only summary and detail are enabled here; the month-wise and date-wise flags keep
            // whatever the base form sets.
            InitializeComponent();
            this.Tag = Tag;
            
            SummaryReport = true;
            DetailReport = true;
        }

        /// <summary>
        /// Used by OnDoubleClick to open a drill-down child carrying the parent's period, report
        /// type and filters. Because IsOnDoubleClick is true, SetFormLoad moves the type one level
        /// finer and loads the data at once.
        /// </summary>
        public frmMarginReports(string ReportName, bool IsOnDoubleClick, DateTime FromDate, DateTime ToDate, char ReportType,string strFilterProduct,string strFilterLocation)
        {
            InitializeComponent();
            this.RptName = ReportName;
            this.IsOnDoubleClick = IsOnDoubleClick;
            this.FromDate = FromDate;
            this.ToDate = ToDate;

            this.ReportType = ReportType;
            this.strFilterProduct = strFilterProduct;
            this.strFilterLocation = strFilterLocation;
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
        }

        public frmMarginReports(bool ProdGrouping, string ReportName)
        {
            InitializeComponent();
            this.RptName = ReportName;
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
        }
        public frmMarginReports(string ReportName)
        {
            InitializeComponent();
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
            RptName = ReportName;
            // The window title starts as the report name; GetptType later adds the header text.
            this.Text = RptName;
        }
        public frmMarginReports(Object Tag, string ReportName)
        {
            InitializeComponent();
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
            this.Tag = Tag;
            RptName = ReportName;
            this.Text = RptName;
        }

        #region OverRide Method
        public override void CreateControls()
        {
            // The base call comes first so that rbnBase and the shared groups exist before tabs
            // are inserted and handlers attached.
            base.CreateControls();
            if (RptName == "Product Wise Profit")
            {
                rtabProductArea = new BrironexRibbonTab("rtabProductArea", "&2.Product-Area");
                rtabAreaProduct = new BrironexRibbonTab("rtabAreaProduct", "&3.Area-Product");
                rtabProductStation = new BrironexRibbonTab("rtabProductStation", "&4.Product-Station");
                rtabStationProduct = new BrironexRibbonTab("rtabStationProduct", "&5.Station-Product");

                // Inserting at indexes 1 to 4 in turn places the "&2" to "&5" tabs in numbered
                // order right after the tab at index 0.
                rbnBase.Tabs.Insert(1, rtabProductArea);
                rbnBase.Tabs.Insert(2, rtabAreaProduct);
                rbnBase.Tabs.Insert(3, rtabProductStation);
                rbnBase.Tabs.Insert(4, rtabStationProduct);

                // Each toggle's handler passes its own list and column name to PressChanged, so
                // the Area and Station tabs can group by ReferBy or Party.
                rtgbReferBy.PressedChanged += new EventHandler(rtgbReferBy_PressedChanged);
                rtgbStatReferBy.PressedChanged += new EventHandler(rtgbStatReferBy_PressedChanged);
                rtgbVendor.PressedChanged += new EventHandler(rtgbVendor_PressedChanged);
                rtgbStatVendor.PressedChanged += new EventHandler(rtgbStatVendor_PressedChanged);

                rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
            }
        }

        /// <summary>
        /// Moves the shared date range, query, buttons and view groups onto the newly selected tab,
        /// so one set of controls serves every tab. rgbQuery.Tab gives the tab that currently holds
        /// all four.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            string strtabName = string.Empty;
            string strTag = rbnBase.SelectedTab.Name;

            // Selecting rtabView skips the removal and reaches the switch's default, so the groups
            // stay on their current tab.
            if (strTag != rtabView.Name)
            {
                strtabName = rgbQuery.Tab.Name;
                int intTabIndex = rbnBase.Tabs.IndexOf(strtabName);

                // All four groups are removed from the tab that holds rgbQuery, which is why they
                // must always move together.
                rbnBase.Tabs[intTabIndex].Groups.Remove(rgbDateRange);
                rbnBase.Tabs[intTabIndex].Groups.Remove(rgbQuery);
                rbnBase.Tabs[intTabIndex].Groups.Remove(rgbButtons);
                rbnBase.Tabs[intTabIndex].Groups.Remove(rgbView);
            }
            switch (strTag)
            {
                case "rtabHome":
                    // rgbView is taken off first and added again last, so the view group always
                    // comes after the other three.
                    rtabHome.Groups.Remove(rgbView);
                    rtabHome.Groups.Add(rgbDateRange);
                    rtabHome.Groups.Add(rgbQuery);
                    rtabHome.Groups.Add(rgbButtons);
                    rtabHome.Groups.Add(rgbView);
                    break;
                case "rtabProductArea":
                    // The tab's own filter groups are removed and added again after the shared
                    // groups, giving the order date range, query, buttons, category, area, then
                    // view.
                    rtabProductArea.Groups.Remove(rgbProCategory);
                    rtabProductArea.Groups.Remove(rgbArea);

                    rtabProductArea.Groups.Add(rgbDateRange);
                    rtabProductArea.Groups.Add(rgbQuery);
                    rtabProductArea.Groups.Add(rgbButtons);
                    rtabProductArea.Groups.Add(rgbProCategory);
                    rtabProductArea.Groups.Add(rgbArea);
                    rtabProductArea.Groups.Add(rgbView);
                    break;
                case "rtabAreaProduct":
                    // On the Area-Product tab the same groups appear in reverse order, area before
                    // category, to match the tab's grouping order.
                    rtabAreaProduct.Groups.Remove(rgbArea);
                    rtabAreaProduct.Groups.Remove(rgbProCategory);

                    rtabAreaProduct.Groups.Add(rgbDateRange);
                    rtabAreaProduct.Groups.Add(rgbQuery);
                    rtabAreaProduct.Groups.Add(rgbButtons);
                    rtabAreaProduct.Groups.Add(rgbArea);
                    rtabAreaProduct.Groups.Add(rgbProCategory);
                    rtabAreaProduct.Groups.Add(rgbView);
                    break;
                case "rtabProductStation":
                    // Same layout as Product-Area, with the station group in place of the area
                    // group.
                    rtabProductStation.Groups.Remove(rgbProCategory);
                    rtabProductStation.Groups.Remove(rgbStation);

                    rtabProductStation.Groups.Add(rgbDateRange);
                    rtabProductStation.Groups.Add(rgbQuery);
                    rtabProductStation.Groups.Add(rgbButtons);
                    rtabProductStation.Groups.Add(rgbProCategory);
                    rtabProductStation.Groups.Add(rgbStation);
                    rtabProductStation.Groups.Add(rgbView);
                    break;
                case "rtabStationProduct":
                    rtabStationProduct.Groups.Remove(rgbStation);
                    rtabStationProduct.Groups.Remove(rgbProCategory);

                    rtabStationProduct.Groups.Add(rgbDateRange);
                    rtabStationProduct.Groups.Add(rgbQuery);
                    rtabStationProduct.Groups.Add(rgbButtons);
                    rtabStationProduct.Groups.Add(rgbStation);
                    rtabStationProduct.Groups.Add(rgbProCategory);
                    rtabStationProduct.Groups.Add(rgbView);
                    break;
                default:
                    break;
            }
        }

        public override void SetFormLoad()
        {
            // Shows the date range, buttons and query groups, then adds a "Deduct Return" check
            // box at the front of the query group on each load.
            SetFromGrid = false;
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            rgbQuery.Visible = true;

            chkDeductReturn = new BrironexCheckBoxHost("chkDeductReturn", "Deduct Return", true);
            rgbQuery.Items.Insert(0, chkDeductReturn);

            ((CheckBox)chkDeductReturn.Control).CheckedChanged += new EventHandler(chkDeductReturn_CheckedChanged);

            // The customer report uses the product button as its customer filter.
            if (RptName == "Customer Wise Profit")
            {
                btnProduct.Text = "Customer Filter";
                btnProduct.ToolTip = "Customer Filter";
                btnProduct.Visible = true;
                btnProduct.Width = 100;
                btnProduct.TabIndex = 2;
                btnSeries.TabIndex = 3;
            }
            if (RptName == "Product Wise Profit")
            {
                cboReportType.Visible = true;
                cboReportType.LabelWidth = 0;
                cboReportType.ComboBoxWidth = 130;
                btnProduct.Text = "Product";
                btnProduct.Visible = true;
                btnProduct.Width = 60;

                // In the product report the vendor toggles pass "Party" as their grouping column,
                // so they are labelled Customer.
                rtgbStatVendor.Text = "Customer";
                rtgbStatVendorAccount.Text = "Customer A/C";
                rtgbVendor.Text = "Customer";
                rtgbVendorAccount.Text = "Customer A/C";

                btnProduct.TabIndex = 4;
                chkDeductReturn.TabIndex = 2;
                cboReportType.TabIndex = 3;

                // A drill-down child keeps the deduct-return choice of the row it came from.
                if (this.IsOnDoubleClick == true)
                {
                    chkDeductReturn.Checked = DeductReturn;
                }
            }
            if (RptName == "Month Wise Profit" || RptName == "Date Wise Profit" || RptName == "Invoice Wise Profit")
            {
                cboReportType.Visible = false;
                btnSeries.TabIndex = 2;
            }
            // Default period runs from the global start date to today; a drill-down overwrites
            // both below.
            dtpFromDate.Value = SystemClass.General.gbldtFRDate;
            dtpToDate.Value = DateTime.Today;
            // The series button is hidden for any report whose name contains "Product Wise Profit"
            // and shown for all others.
            btnSeries.Visible = !RptName.Contains("Product Wise Profit");

            if (IsOnDoubleClick == false)
            {
                if (cboReportType.Visible) { cboReportType.SelectedValue = "S"; }
            }

            // A drill-down selects the next finer layout in the combo: S to M, M to D, D to L. For
            // example, double-clicking a summary row opens the month layout with the parent's
            // dates and loads it at once through SetViewData.
            if (IsOnDoubleClick == true)
            {
                if (ReportType == 'S') 
                {
                    cboReportType.SelectedValue = "M"; 
                }
                else if (ReportType == 'M')
                {
                    cboReportType.SelectedValue = "D";
                }
                else if (ReportType == 'D') 
                { 
                    cboReportType.SelectedValue = "L"; 
                }
                dtpFromDate.Value = this.FromDate;
                dtpToDate.Value = this.ToDate;
                SetViewData();
            }
        }

        public override void SetForm()
        {
            // All setup work is done in GetptType.
            GetptType();
        }

        public override void PreViewData()
        {
            // Product group 1 together with group 2 is rejected on the area tabs, and group 1 with
            // group 3 on the station tabs. In either case IsValidDate is cleared, so the block
            // below is skipped.
            if (rtgbProductGp1.Pressed && rtgbProductGp2.Pressed)
            {
                if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabProductArea)
                {
                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Profit Report", MessageBoxButtons.OK);
                }
            }
            if (rtgbProductGp1.Pressed && rtgbProductGp3.Pressed)
            {
                if (rbnBase.SelectedTab == rtabStationProduct || rbnBase.SelectedTab == rtabProductStation)
                {
                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Profit Report", MessageBoxButtons.OK);
                }
            }

            if (IsValidDate)
            {
                // Deducting returns adds 'SCRN' next to 'SINV' in the series alias, the same rule
                // chkDeductReturn_CheckedChanged applies when the box changes.
                if (chkDeductReturn.Checked == true)
                {
                    btnSeries.TranAlias = "'SINV','SCRN'";
                }
                else
                {
                    btnSeries.TranAlias = "'SINV'";
                }
                // SetColumnString gives the starting list and OrderingReport appends the grouping
                // columns to it, so these two calls must keep this order.
                ColumnString = SetColumnString();
                OrderingReport();
                HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
                // Single-column sorting is enabled here; PostViewData turns sorting off again for
                // the grouped product and invoice layouts.
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }
        }

        public override void ViewData()
        {
            // Month, date and invoice reports all use the customer-wise call with an empty party
            // filter and the layout letters 'M', 'D' and 'I'. If no name matches, dsReport stays
            // as it was.
            if (RptName == "Month Wise Profit")
            {
                dsReport = objwsReports.wsCustomerWiseProfit(dtpFromDate.Value, dtpToDate.Value, "", 'M', btnSeries.strFilterSeries, chkDeductReturn.Checked);
            }
            if (RptName == "Date Wise Profit")
            {
                dsReport = objwsReports.wsCustomerWiseProfit(dtpFromDate.Value, dtpToDate.Value, "", 'D', btnSeries.strFilterSeries, chkDeductReturn.Checked);
            }
            if (RptName == "Invoice Wise Profit")
            {
                dsReport = objwsReports.wsCustomerWiseProfit(dtpFromDate.Value, dtpToDate.Value, "", 'I', btnSeries.strFilterSeries, chkDeductReturn.Checked);
            }
            // The product call is the only one that takes the grouping order, column list, product
            // and location filters and the current ReportType.
            if (RptName.Contains("Product Wise Profit"))
            {
                dsReport = objwsReports.wsProductWiseProfit(dtpFromDate.Value, dtpToDate.Value,
                    OrderString, strFilterProduct, ReportType, btnSeries.strFilterSeries, chkDeductReturn.Checked,
                    strFilterLocation, ColumnString);
            }
            if (RptName == "Customer Wise Profit")
            {
                // Only the customer report passes a party filter, using the 'C' layout.
                dsReport = objwsReports.wsCustomerWiseProfit(dtpFromDate.Value, dtpToDate.Value, strFilterParty, 'C', btnSeries.strFilterSeries, chkDeductReturn.Checked);
            }
        }

        public override void PostViewData()
        {
            // The Year and Month columns are hidden for the date layout, which shows EntryDate as
            // "Date".
            if (RptName == "Date Wise Profit")
            {
                fdgRpt.Cols["EntryDate"].Caption = "Date";
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["Year"].Visible = false;
                fdgRpt.Cols["Month"].Visible = false;
            }
            if (RptName == "Invoice Wise Profit")
            {
                fdgRpt.Cols["EntryDate"].Caption = "Date";
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                // TranName, ID and FKSeriesID stay in the data but are hidden, because
                // OnDoubleClick reads them to open the invoice.
                fdgRpt.Cols["TranName"].Visible = false;
                fdgRpt.Cols["ID"].Visible = false;
                fdgRpt.Cols["FKSeriesID"].Visible = false;
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            }
            if (RptName.Contains("Product Wise Profit"))
            {
                // The year and month ID columns come back only when OrderingReport added them for
                // the month layout; they fix the order but are hidden.
                if (fdgRpt.Cols.Contains("EntryDateYearID"))
                {
                     fdgRpt.Cols["EntryDateYearID"].Visible = false;
                    fdgRpt.Cols["EntryDateMonthID"].Visible = false;
                }
                if (fdgRpt.Cols.Contains("FKLotID")) {fdgRpt.Cols["FKLotID"].Caption = "Lot No";}
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
                // FKProdID is always requested by OrderingReport and read by OnDoubleClick, so it
                // is present but kept out of sight.
                fdgRpt.Cols["FKProdID"].Visible = false;
            }
            if (RptName == "Customer Wise Profit")
            {
                fdgRpt.Cols["ID"].Visible = false;
            }

            // These three captions apply to every report, so every result set needs SaleValue,
            // PerMargin and RsMargin columns.
            fdgRpt.Cols["SaleValue"].Caption = "Sale Value";
            fdgRpt.Cols["PerMargin"].Caption = "% Margin";
            fdgRpt.Cols["RsMargin"].Caption = "Margin";
            // This self-assignment has no effect on its own; for product-wise reports the caption
            // and ReportName are set by SetReportHeader.
            this.ReportName = this.ReportName;
            // For product reports the window title is rebuilt from the selected tab and filter
            // groups.
            if (RptName.Contains("Product Wise Profit"))
            {
                SetReportHeader();
            }
            SetPartyInfoVisibility(fdgRpt);
        }

        public override void OnDoubleClick()
        {
            if (RptName.Contains("Product Wise Profit"))
            {
                // The DataRow behind the grid's current row, whose columns drive each drill-down
                // below.
                DataRow dr = ((DataRowView)(object)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                // At the finest 'L' layout the drill-down opens a product query form for the row's
                // product with the same dates, as an MDI child of the main form.
                if (ReportType == 'L')
                {
                    if (dr["FKProdID"] != null)
                    {
                        IsOnDoubleClick = true;
                        frmProductQuery frm = new frmProductQuery(true, dtpFromDate.Value, dtpToDate.Value, GeneralClass.SwilConvert.ToInt64(dr["FKProdID"]), 0);
                        frm.MdiParent = SystemClass.General.gblMainForm;
                        frm.Show();
                    }
                }
                else
                {
                    // The child gets the same report name, dates, ReportType and location filter;
                    // in SetFormLoad it then moves to the next finer type.
                    frmMarginReports frm = new frmMarginReports(RptName, true, dtpFromDate.Value, dtpToDate.Value, ReportType, strFilter, strFilterLocation);
                    // The child is filled and shown only when the current result has at least one
                    // row.
                    if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
                    {
                        if (ReportType == 'S')
                        {
                            if (dsReport.Tables[0].Columns.Contains("FKProdID"))
                            {
                                try
                                {
                                    // The product filter is an XML fragment holding one PKID; for
                                    // example, FKProdID 42 gives
                                    // "<NewDataSet><Table1><PKID>42</PKID></Table1></NewDataSet>".
                                    // Errors are swallowed, so the child still opens, just without
                                    // these settings.
                                    frm.strFilterProduct = "<NewDataSet><Table1><PKID>" + dr["FKProdID"] + "</PKID></Table1></NewDataSet>";
                                    frm.DeductReturn = chkDeductReturn.Checked;
                                }
                                catch
                                { }
                            }
                        }
                        // The date layout narrows the child's period to the single EntryDate of
                        // the clicked row.
                        if (ReportType == 'D')
                        {
                            if (dsReport.Tables[0].Columns.Contains("EntryDate"))
                            {
                                try
                                {
                                    frm.strFilterProduct = "<NewDataSet><Table1><PKID>" + dr["FKProdID"] + "</PKID></Table1></NewDataSet>";
                                    frm.DeductReturn = chkDeductReturn.Checked;
                                    frm.FromDate = GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]);
                                    frm.ToDate = GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]);
                                }
                                catch
                                { }
                            }
                        }
                        else if (ReportType == 'M')
                        {
                            if (dsReport.Tables[0].Columns.Contains("Month"))
                            {
                                try
                                {
                                    // The row's Month value becomes the start date and the end is
                                    // one month later minus one day, so the first day of a 30-day
                                    // month gives that month's 30th.
                                    frm.FromDate = GeneralClass.SwilConvert.ToDateTime(dr["Month"]);
                                    DateTime dtTemp = frm.FromDate;
                                    frm.ToDate = dtTemp.AddMonths(1).AddDays(-1);
                                    frm.strFilterProduct = "<NewDataSet><Table1><PKID>" + dr["FKProdID"] + "</PKID></Table1></NewDataSet>";
                                    frm.DeductReturn = chkDeductReturn.Checked;
                                }
                                catch
                                { }
                            }
                        }
                        frm.Show();
                    }
                }
            }
            else if (RptName=="Invoice Wise Profit")
            {
                 DataRow dr = ((DataRowView)(object)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                 if (dr["ID"] != null)
                {
                    // The invoice is opened through the main page using the row's transaction
                    // name, series ID and ID.
                    UIGeneral.OpenFormFromMainPage(dr["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]),0, false);
                }
            }
            else if (RptName == "Customer Wise Profit")
            {
                DataRow dr = ((DataRowView)(object)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                if (dr["ID"] != null)
                {
                    // The customer master opens modally on the row's ID.
                    Dravevo.Sale.frmCustomerMaster frm = new Dravevo.Sale.frmCustomerMaster(true);
                    frm.nUID = GeneralClass.SwilConvert.ToInt64(dr["ID"]);
                    frm.ShowDialog();
                }
            }
        }

        public override void PostView()
        {
            // Grouping runs after the base post-view work, then focus goes to the grid.
            base.PostView();
            GroupData();
            fdgRpt.Focus();
        }

        #endregion


        /// <summary>
        /// Adds subtotals to the grid. The four value columns are first passed to the base
        /// single-argument grouping. The product report then moves the GroupOn columns to the
        /// front, takes the last one as the innermost level and groups with Qty totalled. The
        /// invoice report groups by EntryDate without Qty. RemoveRow calls this again after a
        /// deletion.
        /// </summary>
        private void GroupData()
        {
            string strGroupOn = "";
            string[] strAffectingColumns = { "SaleValue", "CostValue", "RsMargin", "ValRateAmount" };
            string[] strColumns = { "SaleValue", "CostValue", "RsMargin", "Qty", "ValRateAmount" };
            string[] strGrandColumns = { "SaleValue", "CostValue", "RsMargin", "Qty", "ValRateAmount" };
           
            GroupData(fdgRpt, strAffectingColumns);

            if (RptName == "Product Wise Profit")
            {
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    int j = 0;
                    // For example, GroupOn {"NameToDisplay","Month",null,...} moves NameToDisplay
                    // to column 1 and Month to column 2, and leaves strGroupOn set to "Month".
                    foreach (string i in GroupOn)
                    {
                        if (i == null)
                        {
                            break;
                        }
                        fdgRpt.Cols[i].Move(j + 1);
                        strGroupOn = i;
                        j = j + 1;
                    }

                    // The date format is chosen from the combo's current value, not from
                    // ReportType.
                    if (cboReportType.SelectedValue.ToString() == "D") { fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat; }
                    GroupData(fdgRpt, GroupOn, strGroupOn, strGrandColumns, strColumns, true);
                    // For the month and date layouts the innermost group column is resized to fit
                    // its content.
                    if (ReportType == 'M' || ReportType == 'D') { fdgRpt.AutoSizeCol(fdgRpt.Cols.IndexOf(strGroupOn)); }
                }

            }
            else if (RptName == "Invoice Wise Profit")
            {
                string[] strGroupOn1 = {"EntryDate"};
                strGrandColumns = new string[] { "SaleValue", "CostValue", "RsMargin", "ValRateAmount" };
                strColumns = new string[] { "SaleValue", "CostValue", "RsMargin", "ValRateAmount" };
                GroupData(fdgRpt, strGroupOn1, "EntryDate", strGrandColumns, strColumns, true);
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
        }

        #region Method

        public override bool RemoveRow()
        {
            // Grouping is rebuilt only when the base reports a removal, so subtotals match the
            // remaining rows.
            bool bl= base.RemoveRow();
            if (bl == true)
            {
                GroupData();
            }
            return bl;
        }

        private void chkDeductReturn_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the series alias in step with the check box, matching the rule in PreViewData.
            if (chkDeductReturn.Checked == true)
            {
                btnSeries.TranAlias = "'SINV','SCRN'";
            }
            else
            {
                btnSeries.TranAlias = "'SINV'";
            }
        }

        private void rtgbStatReferBy_PressedChanged(object sender, EventArgs e)
        {
            // Station toggles update StationList and area toggles update AreaList, which
            // CopyArrayList later merges into GroupOn.
            PressChanged(rtgbStatReferBy, StationList, "ReferBy");
        }

        private void rtgbReferBy_PressedChanged(object sender, EventArgs e)
        {
            PressChanged(rtgbReferBy, AreaList, "ReferBy");
        }

        private void rtgbStatVendor_PressedChanged(object sender, EventArgs e)
        {
            PressChanged(rtgbStatVendor, StationList, "Party");
        }

        private void rtgbVendor_PressedChanged(object sender, EventArgs e)
        {
            PressChanged(rtgbVendor, AreaList, "Party");
        }

        private void OrderingReport()
        {
            // Builds GroupOn in 17 slots, then joins the names into OrderString. A name is added
            // to ColumnString only when dsProdWiseReport knows it and the list doesn't already
            // hold it followed by a comma.
            GroupOn = new string[17];
            // A fresh list on every call keeps selections from an earlier preview out of this one.
            ArrayList MergeArrayList = new ArrayList();
            CopyArrayList(GroupOn, MergeArrayList);

            OrderString = "";

            if (GroupOn[0] != null)
            {
                foreach (string s in GroupOn)
                {
                    if (s == null) 
                    {
                        break; 
                    }
                    OrderString = (OrderString == string.Empty ? "" : OrderString + ",") + s;
                    if (!ColumnString.Contains(s + ",") && dsProdWiseReport.Columns.Contains(s) && dsProdWiseReport.Columns[s].ColumnName.Trim() != string.Empty)
                    {
                        ColumnString = ColumnString + dsProdWiseReport.Columns[s].ColumnName.Trim() + ",";
                    }
                }
            }
            // The leading comma gives the list its ",name," form, which the exact ",ReferBy," test
            // below relies on.
            ColumnString = ',' + ColumnString;
            if (ReportType == 'M')
            {
                // The month layout orders by the year and month IDs. For example,
                // "NameToDisplay,Month" becomes "NameToDisplay,EntryDateYearID,EntryDateMonthID"
                // before FKProdID is added.
                OrderString = OrderString.Replace("Month", "EntryDateYearID,EntryDateMonthID");
                ColumnString = ColumnString + ("EntryDateYearID,EntryDateMonthID,");
            }

            // A summary grouped only by ReferBy also gets NameToDisplay, in both the order and the
            // column list.
            if (ReportType == 'S' && ColumnString == ",ReferBy,")
            {
                OrderString = OrderString.Contains("NameToDisplay") ? OrderString : OrderString + ",NameToDisplay";
                ColumnString = ColumnString.Contains("NameToDisplay") ? ColumnString : ColumnString + "NameToDisplay,";
            }
            // FKProdID is always added to both strings, because OnDoubleClick needs it to drill
            // into a product.
            ColumnString = ColumnString.Contains("FKProdID") ? ColumnString : ColumnString + "FKProdID,";

            OrderString = OrderString.Contains("FKProdID") ? OrderString : OrderString + ",FKProdID";

        }

        private void GetptType()
        {
            // The header is computed before the type is known; for non-product reports it is
            // appended to the title below.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);

            if (RptName == "Product Wise Profit")
            {
                GetReportType();
            }
            else
            {
                // Reports other than the product report always use the summary type, and their
                // title is the report name plus the header.
                ReportType = 'S';
                ReportName = RptName;
                this.Text = ReportName + " " + HeaderText;
                
            }
        }

        /// <summary>
        /// Fills GroupOn from the selected tab. The Home tab groups by NameToDisplay, and each
        /// combined tab joins the product-category list and the area or station list in the tab's
        /// order. When both lists are empty, product-first tabs fall back to NameToDisplay and
        /// area- or station-first tabs to Party. CopyTo needs the merged names to fit the 17 slots.
        /// </summary>
        private void CopyArrayList(string[] GroupOn, ArrayList MergeArrayList)
        {
            switch (rbnBase.SelectedTab.Name)
            {
                case "rtabHome"://Home Tab Selected
                    GroupOn[0] = "NameToDisplay";//For Product Details in Product Details
                    break;//Home Tab Selected
                case "rtabProductArea"://Product - Area Tab
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.AddRange(AreaList);
                    MergeArrayList.CopyTo(GroupOn);

                    if (GroupOn[0] == null)
                    {
                        GroupOn[0] = "NameToDisplay";//For Product Details
                    }
                    break;//Product - Area Tab
                case "rtabAreaProduct"://Area - Product Tab
                    MergeArrayList.AddRange(AreaList);
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.CopyTo(GroupOn);

                    if (GroupOn[0] == null)
                    {
                        GroupOn[0] = "Party";
                    }
                    break;//Area - Product Tab
                case "rtabProductStation"://Product - Station Tab
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.CopyTo(GroupOn);

                    if (GroupOn[0] == null)
                    {
                        GroupOn[0] = "NameToDisplay";//For Product Details
                    }
                    break;//Product - Station Tab
                case "rtabStationProduct"://Station - Product Tab
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.CopyTo(GroupOn);

                    if (GroupOn[0] == null)
                    {
                        GroupOn[0] = "Party";
                    }
                    break;//Station - Product Tab
            }

            // The first empty slot gets the time column for the month or date layout. For example,
            // {"Party"} with ReportType 'D' becomes {"Party","EntryDate"}; a summary gets nothing
            // added.
            for (int i = 0; i < GroupOn.Length; i++)
            {
                if (GroupOn[i] == null)
                {
                    if (ReportType == 'M')
                    {
                        GroupOn[i] = "Month";
                    }
                    else if (ReportType == 'D')
                    {
                        GroupOn[i] = "EntryDate";
                    }
                    break;
                }
            }
       }

        /// <summary>
        /// Builds the product report title from the filter group captions in the tab's order,
        /// separated by '/'. For example, captions "X" and "Y" give "X/Y Wise Profit(" followed by
        /// the selected combo item and ")".
        /// </summary>
        private void SetReportHeader()
        {
            this.Text = "";
            if (rbnBase.SelectedTab == rtabProductArea || rbnBase.SelectedTab == rtabProductStation)
            {
                if (rgbProCategory.Text != "") { this.Text = this.Text + rgbProCategory.Text + "/"; }
                if (rbnBase.SelectedTab == rtabProductArea && rgbArea.Text != "") { this.Text = this.Text + rgbArea.Text + "/"; }
                if (rbnBase.SelectedTab == rtabProductStation && rgbStation.Text != "") { this.Text = this.Text + rgbStation.Text + "/"; }
            }
            else if (rbnBase.SelectedTab == rtabAreaProduct || rbnBase.SelectedTab == rtabStationProduct)
            {

                if (rbnBase.SelectedTab == rtabAreaProduct && rgbArea.Text != "") { this.Text = this.Text + rgbArea.Text + "/"; }
                if (rbnBase.SelectedTab == rtabStationProduct && rgbStation.Text != "") { this.Text = this.Text + rgbStation.Text + "/"; }
                if (rgbProCategory.Text != "") { this.Text = this.Text + rgbProCategory.Text + "/"; }
            }
            if (this.Text != "")
            {
                // Cuts the trailing '/' before adding the suffix.
                this.Text = this.Text.Substring(0, this.Text.Length - 1) + " Wise Profit(" + cboReportType.SelectedItem.ToString() + ")";
            }
            else
            {
                this.Text = "Product Wise Profit(" + cboReportType.SelectedItem.ToString() + ")";
            }

            // ReportName keeps the title without the header text; only the window title gets
            // HeaderText appended.
            this.ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }
        #endregion
    }
}
