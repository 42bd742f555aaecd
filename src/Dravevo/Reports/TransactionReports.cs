/*
 * Builds bill-wise sales or purchase transaction reports on a ribbon report form, where the mode
 * comes from whether the report name contains "Sales". CreateControls adds a transaction-type
 * combo and, outside analysis mode, Area and Station tabs; SetFormLoad relabels buttons and
 * presses toggle buttons named in a semicolon list. Each run goes PreViewData (validation and date
 * reload), then ViewData (ordering, query), then PostViewData (grouping, column hiding, title).
 * OrderingReport must run before GroupData and SetReportHeader, because the fields GroupOn,
 * tempstr, TreeCol and CustVendBillWsTranName carry state between these steps. Scheduled runs then
 * fill a message template from the result rows.
 */
using BrironexComboBox = ZenroLor.BrironexComboBox;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Dravevo.Properties;
using ZenroLor;
using VelveMex;
using GeneralClass;
using SpreedSheet;
using C1.Win.C1FlexGrid;
using FolderBrowserDll;
using C1.C1Report;
using Dravevo.Custom_Controls;
using System.Xml.Serialization;
using ReportDesigner;

namespace Dravevo.Reports
{
    public partial class TransactionReports : frmReportGroups
    {
        #region Declarations
        /// <summary>
        /// Group column names for the current run. OrderingReport rebuilds this with 15 slots on
        /// every ViewData, and GroupData reads it; null slots mean no grouping at that level.
        /// </summary>
        private string[] GroupOn;
        /// <summary>
        /// Scratch list that OrderingReport recreates, used only to copy AreaList or StationList
        /// into GroupOn.
        /// </summary>
        private ArrayList MergeArrayList;
        /// <summary>
        /// Ordering string saved by OrderingReport before the month adjustment. SetReportHeader
        /// turns it into a title prefix, and an empty value selects the plain bill-wise title.
        /// </summary>
        private string tempstr;

        /// <summary>
        /// Display name of the chosen transaction type, set by SetTranName in ViewData and used in
        /// the report title.
        /// </summary>
        public string CustVendBillWsTranName = "";
        public string BillWsTranName = "";
        /// <summary>
        /// True when the selected transaction text contains "-", such as a combined "Sales - Sales
        /// Return" item; it is passed to the report query.
        /// </summary>
        protected bool DeductReturn;
        /// <summary>
        /// Created only when not in analysis mode, so any code touching these tabs runs only on
        /// that path.
        /// </summary>
        private BrironexRibbonTab rtabArea;
        private BrironexRibbonTab rtabStation;
        /// <summary>
        /// Created in CreateControls, so it exists before SetFormLoad sets its TabIndex.
        /// </summary>
        public cboTranTypeHost cboTranType;
        #endregion Declarations

        #region CONSTRUCTORs
        /// <summary>
        /// With no arguments the form defaults to sales mode; RptName is left as it is.
        /// </summary>
        public TransactionReports()
        {
            InitializeComponent();
            flagSalepurchase = "S";
        }
        /// <summary>
        /// Any report name containing "Sales" selects sales mode ("S"); every other name selects
        /// purchase ("P").
        /// </summary>
        public TransactionReports(object Tag, string ReportName)
        {
            InitializeComponent();
            RptName = ReportName;
            this.Tag = Tag;
            flagSalepurchase = RptName.Contains("Sales") ? "S" : "P";
        }
        /// <summary>
        /// IsAnalysis keeps the Area and Station tabs from being created and skips grid binding in
        /// PostViewData.
        /// </summary>
        public TransactionReports(object Tag, string ReportName, bool IsAnalysis)
        {
            InitializeComponent();
            RptName = ReportName;
            this.Tag = Tag;
            flagSalepurchase = RptName.Contains("Sales") ? "S" : "P";
            this.IsAnalysis = IsAnalysis;
        }
        /// <summary>
        /// One-based ribbon tab to open on load; 0 keeps the ribbon's default tab.
        /// </summary>
        private int SelectedTabIndex;
        private string TranAlias;
        private string flagSalepurchase;
        /// <summary>
        /// Semicolon-separated toggle button names without the "rtgb" prefix, pressed in
        /// SetFormLoad.
        /// </summary>
        private string SelectedButtons = "";
      
        /// <summary>
        /// TabIndex is narrowed to int; args fills SelectedButtons.
        /// </summary>
        public TransactionReports(object Tag, string ReportName, Int64 TabIndex, string args)
        {
            InitializeComponent();
            RptName = ReportName;
            this.Tag = Tag;
            flagSalepurchase = RptName.Contains("Sales") ? "S" : "P";
            SelectedTabIndex = (int)TabIndex;
            SelectedButtons = args;
        }
        #endregion CONSTRUCTORs

        #region Form Events
        /// <summary>
        /// Last non-null group column found by GroupData. SetColumnVisibility keeps only this
        /// grouping column visible.
        /// </summary>
        private string TreeCol = "";

        /// <summary>
        /// Runs after the controls exist. It wires the Area toggle handlers, swaps Customer/Vendor
        /// labels by mode, and applies the tab and button presets passed to the constructor.
        /// </summary>
        public override void SetFormLoad()
        {
            rtgbReferBy.PressedChanged += new EventHandler(rtgbReferBy_PressedChanged);
            rtgbVendor.PressedChanged += new EventHandler(rtgbVendor_PressedChanged);
            // Sales mode shows "Customer" and purchase mode shows "Vendor" on both the Area and
            // Station buttons; the button text is later passed to PressChanged as the column name.
            rtgbVendor.Text = flagSalepurchase == "S" ? "Customer" : "Vendor";
            rtgbVendor.ToolTip = flagSalepurchase == "S" ? "Customer(<i><u>Ctrl+Alt+W</u></i>)" : "Vendor(<i><u>Ctrl+Alt+W</u></i>)";
            rtgbVendorAccount.Text = flagSalepurchase == "S" ? "Customer A/c" : "Vendor A/c";
            rtgbVendorAccount.ToolTip = flagSalepurchase == "S" ? "Customer A/c(<i><u>Ctrl+Alt+T</u></i>)" : "Vendor A/c(<i><u>Ctrl+Alt+T</u></i>)";
            rtgbStatVendor.Text = flagSalepurchase == "S" ? "Customer" : "Vendor";
            rtgbStatVendor.ToolTip = flagSalepurchase == "S" ? "Customer(<i><u>Ctrl+Alt+W</u></i>)" : "Vendor(<i><u>Ctrl+Alt+W</u></i>)";
            rtgbStatVendorAccount.Text = flagSalepurchase == "S" ? "Customer A/c" : "Vendor A/c";
            rtgbStatVendorAccount.ToolTip = flagSalepurchase == "S" ? "Customer A/c(<i><u>Ctrl+Alt+T</u></i>)" : "Vendor A/c(<i><u>Ctrl+Alt+T</u></i>)";

            rtgbReferBy.Text = "First ReferBy";
            rtgbStatReferBy.Text = "First ReferBy";

            // Only the first product group button stays visible.
            rtgbProductGp2.Visible = false;
            rtgbProductGp3.Visible = false;
            // Subtracts 1 to get the ribbon index. For example, TabIndex 2 selects index 1, which
            // is rtabArea once CreateControls has inserted it at position 1.
            if (SelectedTabIndex > 0)
            {
                rbnBase.SelectedTabIndex = SelectedTabIndex - 1;
            }
            // For example, "Vendor;ReferBy" presses rtgbVendor and then rtgbReferBy. The
            // PressedChanged handlers wired above are already attached when these presses happen.
            if (SelectedButtons != string.Empty)
            {
                string PressStr = SelectedButtons;
                while (PressStr != string.Empty)
                {
                    string ArrayValue;
                    int semicolpos = PressStr.IndexOf(";");
                    // Only a semicolon after position 0 splits the list. A leading ";" makes the
                    // whole rest one name, which matches no button, and then the loop ends.
                    if (semicolpos > 0)
                    {
                        ArrayValue = PressStr.Substring(0, semicolpos);
                    }
                    else
                    {
                        ArrayValue = PressStr;
                    }
                    ArrayValue = "rtgb" + ArrayValue;
                    // The Station group is checked first, so a name found in both groups is
                    // pressed only on the Station tab. Names found in neither group are ignored.
                    if (rgbStation.Items.Contains(ArrayValue))
                    {
                        ((BrironexRibbonToggleButton)rgbStation.Items[ArrayValue]).Pressed = true;
                    }
                    else if (rgbArea.Items.Contains(ArrayValue))
                    {
                        ((BrironexRibbonToggleButton)(rgbArea.Items[ArrayValue])).Pressed = true;
                    }
                    // Drops the consumed name and its separator; the loop ends once no semicolon
                    // remains.
                    if (semicolpos > 0)
                    {
                        PressStr = PressStr.Substring(semicolpos + 1);
                    }
                    else
                    {
                        PressStr = "";
                    }
                }
            }
            // Sets keyboard tab order across the query controls: transaction, report type,
            // customer, series, sales person, vendor.
            cboTranType.TabIndex = 2;
            cboReportType.TabIndex=3;
            btnSeries.TabIndex = 5;
            btnCustomer.TabIndex = 4;
            btnSalesPerson.TabIndex =6;
            btnVendor.TabIndex = 7;
        }
        /// <summary>
        /// Refreshes the date pickers' visibility and format, then the report-type list.
        /// </summary>
        public override void SetForm()
        {
           GetRptType();
            GetReportType();
        }
        #endregion Form Events
      
        #region Methods
      
        /// <summary>
        /// Sets the report-kind flags and then builds the base controls. It then adds the
        /// transaction combo, wires both combos and arranges the ribbon.
        /// </summary>
        public override void CreateControls()
        {
            // These are set before base.CreateControls runs, so they are already in place when the
            // base builds its controls.
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
            base.CreateControls();
            ProdCusWsSalesRptType = RptName;
            // The combo is built for 'S' (sales) or 'V' (purchase) transactions, chosen from the
            // report name.
            cboTranType = new cboTranTypeHost("cboTranType", "Transaction", 70, 150, true, true, ProdCusWsSalesRptType.Contains("Sales")? 'S' : 'V');
            rgbQuery.Items.Add(cboTranType);
            ((ComboBoxRibbon)cboReportType.Control).ComboBox.SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);
            ((BrironexComboBox)((ComboBoxRibbon)cboTranType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboTranType_SelectionChangeCommitted);

            // Outside analysis mode the shared groups are taken off Home and added back after the
            // new tabs exist. Home ends with date range, query, buttons and view, in that order.
            if (!IsAnalysis)
            {
                rtabHome.Groups.Remove(rgbDateRange);
                rtabHome.Groups.Remove(rgbQuery);
                rtabHome.Groups.Remove(rgbButtons);
                rtabHome.Groups.Remove(rgbView);

                // Tabs are captioned 1 to 4 in ribbon order: Home (Sales/Purchase), Area, Station,
                // View.
                rtabArea = new BrironexRibbonTab("rtabArea", "&2.Area");
                rtabStation = new BrironexRibbonTab("rtabStation", "&3.Station");
                rbnBase.Tabs.Insert(1, rtabArea);
                rbnBase.Tabs.Insert(2, rtabStation);
                rtabHome.Groups.Add(rgbDateRange);
                rtabHome.Groups.Add(rgbQuery);
                rtabHome.Groups.Add(rgbButtons);
                rtabHome.Groups.Add(rgbView);
                rtabHome.Text = RptName.Contains("Sales") ? "&1.Sales" : "&1.Purchase";
                rtabView.Text = "&4.View";

                // Moving groups between tabs is wired only here, so in analysis mode the groups
                // stay on Home.
                rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
            }
            // The Station toggle handlers are wired in both modes, unlike the Area ones in
            // SetFormLoad.
            rtgbStatReferBy.PressedChanged += new EventHandler(rtgbStatReferBy_PressedChanged);
            rtgbStatVendor.PressedChanged += new EventHandler(rtgbStatVendor_PressedChanged);
            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            cboReportType.Visible = true;
            cboTranType.Visible = true;
            rgbButtons.Visible = true;
            // Only one party button shows: Customer for sales, Vendor for purchase.
            btnCustomer.Visible = RptName.Contains("Sales");
            btnVendor.Visible = !RptName.Contains("Sales");
            btnSeries.Visible = true;
            btnCustomer.Width = 80;
            btnSalesPerson.Width = 80;
            btnSeries.Width = 80;
            btnSalesPerson.Visible = true;
            cboReportType.ComboBoxWidth = 150;
            ReportName = RptName;
            // The drop-down is filled before the default value is set. The default is invoice:
            // SINV for sales, PINV for purchase.
            cboTranType.SetDropDown();
            cboTranType.SelectedValue = ProdCusWsSalesRptType.Contains("Sales") ? "SINV" : "PINV";
            // Needs cboTranType.SelectedItem set above; it resets the series filter and aliases to
            // match the default type.
            btnSeries.TranAlias = GetTranName();

        }

        /// <summary>
        /// Checks the query before a run. Each failed check sets IsValidDate to false and shows a
        /// message but does not return, so both messages can appear.
        /// </summary>
        public override void PreViewData()
        {
            // Clears the previous result so later steps do not see old data.
            dsReport = null;
            base.PreViewData();
            if (cboTranType.SelectedValue == null)
            {
                SystemClass.GlobalError.Show("SelTrn");
                IsValidDate = false;
            }
            // The dates are compared as they stand after base.PreViewData, before the reload from
            // the pickers below.
            if (FromDate > ToDate)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValRange", RptName, MessageBoxButtons.OK);
            }
            // For report types S, L, D and M the range is reloaded from the pickers; any other
            // type keeps the current FromDate and ToDate.
            if (SwilConvert.ToString(cboReportType.SelectedValue) == "S" || SwilConvert.ToString(cboReportType.SelectedValue) == "L" || SwilConvert.ToString(cboReportType.SelectedValue) =="D")
            {
                FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
                ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
            }
            else if (SwilConvert.ToString(cboReportType.SelectedValue) == "M")
            {
                FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
                ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
            }

            // Fills an empty or null series filter from the series button, except in scheduled
            // runs.
            if(btnSeries.strFilterSeries=="" ||btnSeries.strFilterSeries==null)
            {
                if(!ScheduleReport)
                {
                    btnSeries.GetFilter();
                }
            }

            HeaderText = SetReportHeader(FromDate, ToDate);
           GetReportType();
        }

        /// <summary>
        /// Does nothing when no transaction type is selected, which also keeps SetTranName from
        /// calling ToString on null.
        /// </summary>
        public override void ViewData()
        {
            if (cboTranType.SelectedValue != null)
            {
                // Must run first: it fills GroupOn and tempstr, which GroupData and
                // SetReportHeader read in PostViewData.
                string orderon = OrderingReport();
                SetTranName();
                DeductReturn = cboTranType.SelectedItem.Contains("-");
                // The sales or purchase query is picked by ProdCusWsSalesRptType, which
                // CreateControls copied from the report name.
                if (ProdCusWsSalesRptType.Contains("Sales"))
                {
                    dsReport = objRpt.wsBillWiseSalesReport(FromDate, ToDate, ReportType, SwilConvert.ToString(cboTranType.SelectedValue), strFilterParty, DeductReturn, btnSalesPerson.strFilterSalesMan, btnSeries.strFilterSeries, orderon);
                }
                else
                {
                    dsReport = objRpt.wsBillWisePurchaseReport(FromDate, ToDate, ReportType, SwilConvert.ToString(cboTranType.SelectedValue), strFilterParty, DeductReturn, btnSalesPerson.strFilterSalesMan, btnSeries.strFilterSeries, orderon);
                }
                SetGridLayOutCaption();
            }
        }

        /// <summary>
        /// Binds and groups the grid only in normal mode, then applies the base's party-info column
        /// visibility.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            if (!IsAnalysis)
            {
                SetBillWiseBinding();
                SetPartyInfoVisibility(fdgRpt);
            }
        }

        /// <summary>
        /// In a scheduled run with MailFlag 'S', the message is built only when rows exist.
        /// CreateMessage reads Rows[0], so this count check must stay before it.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (!IsAnalysis)
            {
                fdgRpt.Focus();
                if (ScheduleReport)
                {
                    if (MailFlag == 'S' && dsReport.Tables[0].Rows.Count>0)
                    {
                        CreateMessage();
                    }
                }
            }
        }

        /// <summary>
        /// After a row is removed, the grid is regrouped so group totals match the remaining rows.
        /// </summary>
        public override bool RemoveRow()
        {
            bool RowRemoved = base.RemoveRow();
            if (RowRemoved)
            {
                GroupData();
            }
            return RowRemoved;
        }

        /// <summary>
        /// In detail ('L') reports, a double-click opens the source document named by the row's
        /// TranAlias, FKSeriesID and ID. Rows with an ID of zero or less are ignored.
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            if (ReportType == 'L' && fdgRpt.Cols.Contains("ID"))
            {
                DataRow drv = (((DataRowView)(fdgRpt.Rows[fdgRpt.Row].DataSource))).Row;
                if (SwilConvert.ToInt64(drv["ID"]) > 0)
                {
                    UIGeneral.OpenFormFromMainPage(drv["TranAlias"].ToString(), SwilConvert.ToInt64(drv["FKSeriesID"]), SwilConvert.ToInt64(drv["ID"]), 0, false);
                }
            }
        }
        #endregion Methods

        #region  EVENTS

        /// <summary>
        /// Runs only while dtpFromDate is not disposed.
        /// </summary>
        void cboTranType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!dtpFromDate.IsDisposed)
            {
                // Resets the series filter and alias list for the new type, so the next
                // PreViewData reloads the series filter.
                GetTranName();
            }
        }

        void cboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!dtpFromDate.IsDisposed)
            {
                GetRptType();
            }
        }

        /// <summary>
        /// Passes the button's own text ("Customer" or "Vendor") as the Area grouping name.
        /// </summary>
        void rtgbVendor_PressedChanged(object sender, EventArgs e)
        {
            PressChanged(rtgbVendor, AreaList, rtgbVendor.Text);
        }
        void rtgbReferBy_PressedChanged(object sender, EventArgs e)
        {
            PressChanged(rtgbReferBy, AreaList, "ReferBy");
        }

        /// <summary>
        /// The date, query, buttons and view groups are single instances shared by the Home, Area
        /// and Station tabs. On each tab change they are moved to the new tab, and RptName is reset
        /// to that tab's base title.
        /// </summary>
        void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            string PrevTabName = string.Empty;
            string CurTabName = rbnBase.SelectedTab.Name;
            // Switching to the View tab leaves the groups on the previous tab.
            if (CurTabName != rtabView.Name)
            {
                // The tab currently holding rgbQuery is where all four shared groups now sit.
                PrevTabName = rgbQuery.Tab.Name;
                int idx=rbnBase.Tabs.IndexOf(PrevTabName);
                rbnBase.Tabs[idx].Groups.Remove(rgbDateRange);
                rbnBase.Tabs[idx].Groups.Remove(rgbQuery);
                rbnBase.Tabs[idx].Groups.Remove(rgbButtons);
                rbnBase.Tabs[idx].Groups.Remove(rgbView);
            }
            switch (CurTabName)
            {
                case "rtabHome":
                    // rgbView is removed first and added last, so it ends after the other groups.
                    // Area and Station do the same with their own group, giving date range, query,
                    // buttons, area or station, then view.
                    rtabHome.Groups.Remove(rgbView);
                    rtabHome.Groups.Add(rgbDateRange);
                    rtabHome.Groups.Add(rgbQuery);
                    rtabHome.Groups.Add(rgbButtons);
                    rtabHome.Groups.Add(rgbView);
                    RptName = ProdCusWsSalesRptType.Contains("Sales") ? "Sales Transaction Report" : "Purchase Transaction Report";
                    break;
                case "rtabArea":
                    rtabArea.Groups.Remove(rgbArea);
                    rtabArea.Groups.Add(rgbDateRange);
                    rtabArea.Groups.Add(rgbQuery);
                    rtabArea.Groups.Add(rgbButtons);
                    rtabArea.Groups.Add(rgbArea);
                    rtabArea.Groups.Add(rgbView);
                    RptName = ProdCusWsSalesRptType.Contains("Sales") ? "Area Wise Sales Transaction Report" : "Area Wise Purchase Transaction Report";
                    break;
                case "rtabStation":
                    rtabStation.Groups.Remove(rgbStation);
                    rtabStation.Groups.Add(rgbDateRange);
                    rtabStation.Groups.Add(rgbQuery);
                    rtabStation.Groups.Add(rgbButtons);
                    rtabStation.Groups.Add(rgbStation);
                    rtabStation.Groups.Add(rgbView);
                    RptName = ProdCusWsSalesRptType.Contains("Sales") ? "Station Wise Sales Transaction Report" : "Station Wise Purchase Transaction Report";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Station tab version of ReferBy; it uses StationList instead of AreaList.
        /// </summary>
        void rtgbStatReferBy_PressedChanged(object sender, EventArgs e)
        {
            PressChanged(rtgbStatReferBy, StationList, "ReferBy");
        }

        void rtgbStatVendor_PressedChanged(object sender, EventArgs e)
        {
            PressChanged(rtgbStatVendor, StationList, rtgbStatVendor.Text);
        }

        #endregion EVENTS

        /// <summary>
        /// Only for summary ('S') reports outside analysis mode: every column whose caption is not
        /// NetAmount, Amount or NameToDisplay gets the caption "Product/N".
        /// </summary>
        protected void SetGridLayOutCaption()
        {
            if (!IsAnalysis)
            {
                if (SwilConvert.ToString(cboReportType.SelectedValue) == "S")
                {
                    foreach (DataColumn dc in dsReport.Tables[0].Columns)
                    {
                        if (dsReport.Tables[0].Columns[dc.ColumnName].Caption != "NetAmount"
                                    && dsReport.Tables[0].Columns[dc.ColumnName].Caption != "Amount" && dsReport.Tables[0].Columns[dc.ColumnName].Caption != "NameToDisplay")
                            dsReport.Tables[0].Columns[dc.ColumnName].Caption = "Product/N";
                    }
                }
            }
        }

        /// <summary>
        /// Shows the date range and applies the global date format to both pickers for every report
        /// type.
        /// </summary>
        public void GetRptType()
        {
            rgbDateRange.Visible = true;
            dtpFromDate.Visible = true;
            dtpToDate.Visible = true;
            dtpFromDate.Format = SystemClass.General.gblstrDateFormat;
            dtpToDate.Format = SystemClass.General.gblstrDateFormat;
        }

        /// <summary>
        /// Maps the selected transaction code to its title name. For example, both SINV and SISR
        /// give "Sales". Codes not listed keep the previous name.
        /// </summary>
        protected void SetTranName()
        {
            switch ((cboTranType.SelectedValue).ToString())
            {
                case "SPSL":
                    CustVendBillWsTranName = "Sales Challan";
                    break;
                case "SORD":
                    CustVendBillWsTranName = "Sales Order";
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
                    CustVendBillWsTranName = "Branch Transfer";
                    break;
                case "SSMP":
                    CustVendBillWsTranName = "Sample Distribution";
                    break;
                case "SINV":
                case "SISR":
                    CustVendBillWsTranName = "Sales";
                    break;
                case "PPSL":
                    CustVendBillWsTranName = "Purchase Challan";
                    break;
                case "PORD":
                    CustVendBillWsTranName = "Purchase Order";
                    break;
                case "PRTN":
                    CustVendBillWsTranName = "Purchase Return";
                    break;
                case "PCRN":
                    CustVendBillWsTranName = "Purchase Credit Note";
                    break;
                case "PDRN":
                    CustVendBillWsTranName = "Purchase Debit Note";
                    break;
                case "PBTR":
                    CustVendBillWsTranName = "Branch Transfer";
                    break;
                case "PSMP":
                    CustVendBillWsTranName = "Sample Distribution";
                    break;
                case "PINV":
                case "PIPR":
                    CustVendBillWsTranName = "Purchase";
                    break;
            }
        }
        /// <summary>
        /// Builds the quoted, comma-separated alias list for the series button and resets its
        /// filter and data set. DocType is set to "B" unless a branch-transfer or sample code
        /// changes it.
        /// </summary>
        private string GetTranName()
        {
            TranAlias = "";
            btnSeries.strFilterSeries = "";
            btnSeries.dsSeries = null;
            btnSeries.DocType = "B";
            // Text checks run from specific to general. Every sales item contains "Sales", so the
            // plain "Sales" branch must stay after the named variants.
            if (cboTranType.SelectedItem.Contains("Sales Order"))
            {
                TranAlias = "'SO_R','SORD'";
            }
            else if (cboTranType.SelectedItem.Contains("Sales Return"))
            {
                // The combined item covers invoices, returns and credit notes; for example, "Sales
                // - Sales Return" gives five aliases, while a plain return gives only 'SRTN'.
                if (cboTranType.SelectedItem.Contains("Sales - Sales Return"))
                {
                    TranAlias = "'SGRN','SI_R','SINV','SRTN','SCRN'";
                }
                else
                {
                    TranAlias = "'SRTN'";
                }
            }
            else if (cboTranType.SelectedItem.Contains("Sales Challan"))
            {
                TranAlias = "'SPSL'";
            }
            else if (cboTranType.SelectedItem.Contains("Sales Credit Note"))
            {
                TranAlias = "'SCRN'";
            }
            else if (cboTranType.SelectedItem.Contains("Sales Debit Note"))
            {
                TranAlias = "'SDRN'";
            }
            else if (cboTranType.SelectedItem.Contains("Sales"))
            {
                // Any other item containing "Sales" falls back to 'SGRN','SINV'.
                TranAlias = "'SGRN','SINV'";

            }
            else if (SwilConvert.ToString(cboTranType.SelectedValue) == "SBTR")
            {
                // The value-based checks are reached only when the item text matched none of the
                // Sales checks. They set an unquoted single alias and DocType "T" for transfers or
                // "M" for samples.
                btnSeries.DocType = "T";
                TranAlias = "SINV";
            }
            else if (SwilConvert.ToString(cboTranType.SelectedValue) == "SSMP")
            {
                btnSeries.DocType = "M";
                TranAlias = "SINV";
            }
            else if (SwilConvert.ToString(cboTranType.SelectedValue) == "PBTR")
            {
                btnSeries.DocType = "T";
                TranAlias = "PINV";
            }
            else if (SwilConvert.ToString(cboTranType.SelectedValue) == "PSMP")
            {
                btnSeries.DocType = "M";
                TranAlias = "PINV";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Order"))
            {
                TranAlias = "'PORD','POBK'";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Return"))
            {
                if (cboTranType.SelectedItem.Contains("Purchase - Purchase Return"))
                {
                    // Purchase mirror of the combined return case: four aliases including the
                    // debit note.
                    TranAlias = "'PGRN','PINV','PRTN','PDRN'";
                }
                else
                {
                    TranAlias = "'PRTN'";
                }
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Challan"))
            {
                TranAlias = "'PPSL'";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Credit Note"))
            {
                TranAlias = "'PCRN'";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase Debit Note"))
            {
                TranAlias = "'PDRN'";
            }
            else if (cboTranType.SelectedItem.Contains("Purchase"))
            {
                TranAlias = "'PGRN','PINV'";

            }
            // The same alias list is stored on the series button and returned, and CreateControls
            // also assigns the returned value.
            btnSeries.TranAlias = TranAlias;

            return TranAlias;
        }

        /// <summary>
        /// Rebuilds GroupOn, then builds the order-by string through the base overload. The
        /// pre-month string is kept in tempstr for the title. For month reports, "Month" is
        /// stripped and year and month ID keys are appended, and a leading comma is removed.
        /// </summary>
        protected string OrderingReport()
        {
            GroupOn = new string[15];
            MergeArrayList = new ArrayList();
            tempstr = "";

            CopyArrayList(GroupOn, MergeArrayList);
            string temp = "";
            temp = OrderingReport(GroupOn);
            tempstr = temp;
            if (cboReportType.SelectedValue.ToString() == "M")
            {
                temp = temp.Replace("Month", "");
                temp += "EntryDateYearID,EntryDateMonthID";
            }

            if (temp.StartsWith(","))
            {
                temp = temp.Substring(1);
            }


            return temp;
        }

        /// <summary>
        /// Fills GroupOn for the selected tab: slot 0 gets Customer or Vendor on Home, and Area or
        /// Station copy their whole toggle list. ArrayList.CopyTo throws when the list has more
        /// than the 15 slots. Any other tab name adds only the date level below.
        /// </summary>
        public virtual void CopyArrayList(string[] GroupOn, ArrayList MergeArrayList)
        {
            switch (rbnBase.SelectedTab.Name)
            {
                case "rtabHome":
                    GroupOn[0] = ProdCusWsSalesRptType.Contains("Sales") ? "Customer" : "Vendor";
                    break;
                case "rtabArea":
                    MergeArrayList.AddRange(AreaList);
                    MergeArrayList.CopyTo(GroupOn);
                    break;
                case "rtabStation":
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.CopyTo(GroupOn);
                    break;
            }
            // The first empty slot gets the date level. For example, on the Area tab with AreaList
            // [Region, Area] and ReportType 'M', GroupOn becomes [Region, Area, Month, null, ...].
            for (int i = 0; i < GroupOn.Length; i++)
            {
                if (GroupOn[i] == null)
                {
                    if (ReportType == 'M')
                    {
                        GroupOn[i] = "Month";
                        break;
                    }
                    else if (ReportType == 'D')
                    {
                        GroupOn[i] = "EntryDate";
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The order matters: GroupData sets TreeCol, which SetColumnVisibility reads. The title is
        /// set last, after language captions, so its text is not replaced.
        /// </summary>
        protected void SetBillWiseBinding()
        {
            if (dsReport != null)
            {
                fdgRpt.Tree.Clear();
                SetCaption();
                GroupData();
                SetColumnVisibility();
                UIGeneral.SetLangCaptions(this);
                Text = ReportName;
                SetReportHeader();
            }
        }

        /// <summary>
        /// Hides technical and amount-detail columns. A grouping column (Region, Area, Month and
        /// others) is hidden unless it is TreeCol, the deepest group level.
        /// </summary>
        private void SetColumnVisibility()
        {
            if (ReportType != 'S' && ReportType != 'M' && ReportType != 'D')
            {
                // In detail ('L') reports the entry date and number stay visible; the name, time,
                // year and remarks columns are hidden.
                if (ReportType == 'L')
                {
                    fdgRpt.Cols["TranName"].Visible = false;
                    fdgRpt.Cols["Entrytime"].Visible = false;
                    fdgRpt.Cols["Year"].Visible = false;
                    fdgRpt.Cols["Remarks"].Visible = false;
                    fdgRpt.Cols["EntryDate"].Visible = true;
                    fdgRpt.Cols["EntryNo"].Visible = true;
                }
            }

            // Hides only one of the two ReferBy columns, preferring the customer one when both
            // exist.
            if (dsReport.Tables[0].Columns.Contains("CustomerReferBy"))
            {
                fdgRpt.Cols["CustomerReferBy"].Visible = false;
            }
            else if (dsReport.Tables[0].Columns.Contains("VendorReferBy"))
            {
                fdgRpt.Cols["VendorReferBy"].Visible = false;
            }

            // These three ReferBy columns are set without a presence check, so the grid is
            // expected to contain them.
            fdgRpt.Cols["ReferBy(Region)"].Visible = TreeCol == "ReferBy(Region)" ? true : false;
            fdgRpt.Cols["ReferBy(Area)"].Visible = TreeCol == "ReferBy(Area)" ? true : false;
            fdgRpt.Cols["ReferBy(Locality)"].Visible = TreeCol == "ReferBy(Locality)" ? true : false;
            if (dsReport.Tables[0].Columns.Contains("Region") && TreeCol != "Region")
            {
                fdgRpt.Cols["Region"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("Area") && TreeCol != "Area")
            {
                fdgRpt.Cols["Area"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("Locality") && TreeCol != "Locality")
            {
                fdgRpt.Cols["Locality"].Visible = false;
            }
            if (dsReport.Tables[0].Columns.Contains("EntryDate") && TreeCol != "EntryDate")
                fdgRpt.Cols["EntryDate"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Invoice"))
                fdgRpt.Cols["Invoice"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Month") && TreeCol != "Month")
                fdgRpt.Cols["Month"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("EntryDateMonthID"))
                fdgRpt.Cols["EntryDateMonthID"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("EntryDateYearID"))
                fdgRpt.Cols["EntryDateYearID"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("State") && TreeCol != "State")
                fdgRpt.Cols["State"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("District") && TreeCol != "District")
                fdgRpt.Cols["District"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Account") && TreeCol != "Account")
                fdgRpt.Cols["Account"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("ReferBy") && TreeCol != "ReferBy")
                fdgRpt.Cols["ReferBy"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Country") && TreeCol != "Country")
                fdgRpt.Cols["Country"].Visible = false;

            if (dsReport.Tables[0].Columns.Contains("ID"))
                fdgRpt.Cols["ID"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("TranAlias"))
                fdgRpt.Cols["TranAlias"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("TranName"))
                fdgRpt.Cols["TranName"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Cheque Amt"))
                fdgRpt.Cols["Cheque Amt"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Credit Card Amt"))
                fdgRpt.Cols["Credit Card Amt"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Received Amt"))
                fdgRpt.Cols["Received Amt"].Visible = false;

            if (dsReport.Tables[0].Columns.Contains("SalesPerson") && TreeCol != "SalesPerson")
                fdgRpt.Cols["SalesPerson"].Visible = false;
            // Hides every foreign-key column, matching the "FK" prefix in any case.
            foreach (DataColumn  dtCol in dsReport.Tables[0].Columns)
            {
                if (dtCol.ColumnName.StartsWith("FK", StringComparison.OrdinalIgnoreCase)) 
                {
                    fdgRpt.Cols[dtCol.ColumnName].Visible = false;
                }
            }
            if (dsReport.Tables[0].Columns.Contains("Prod Value"))
                fdgRpt.Cols["Prod Value"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Billing Head"))
                fdgRpt.Cols["Billing Head"].Visible = false;
            // These checks test the grid's columns rather than the data set's.
            if (fdgRpt.Cols.Contains("Cash Amt"))
                fdgRpt.Cols["Cash Amt"].Visible = false;
            if (fdgRpt.Cols.Contains("Billing Head"))
                fdgRpt.Cols["Billing Head"].Visible = false;
            if (fdgRpt.Cols.Contains("Gross Amt"))
                fdgRpt.Cols["Gross Amt"].Visible = false;
            if (fdgRpt.Cols.Contains("Lot disc"))
                fdgRpt.Cols["Lot disc"].Visible = false;
            if (fdgRpt.Cols.Contains("Other Adj"))
                fdgRpt.Cols["Other Adj"].Visible = false;
            if (fdgRpt.Cols.Contains("freight Amt"))
                fdgRpt.Cols["freight Amt"].Visible = false;
            if (fdgRpt.Cols.Contains("Round off"))
                fdgRpt.Cols["Round off"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Sch Disc"))
                fdgRpt.Cols["Sch Disc"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Total Amt"))
                fdgRpt.Cols["Total Amt"].Visible = false;
            if (dsReport.Tables[0].Columns.Contains("Quarter"))
                fdgRpt.Cols["Quarter"].Visible = false;
        }

        /// <summary>
        /// Renames EntryDate and Invoice for display and formats EntryDate with the global date
        /// format.
        /// </summary>
        private void SetCaption()
        {
            if (dsReport.Tables[0].Columns.Contains("EntryDate"))
            {
                fdgRpt.Cols["EntryDate"].Caption = "Entry Date";
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (dsReport.Tables[0].Columns.Contains("Invoice"))
                fdgRpt.Cols["Invoice"].Caption = "Entry No.";
        }

        /// <summary>
        /// Builds the window title. With grouping, tempstr "Region,Area" and type name "Sales", it
        /// becomes "Region Area Wise Sales Report " plus the report-type text in brackets. It also
        /// overwrites RptName, so later RptName.Contains("Sales") checks see this title.
        /// </summary>
        private void SetReportHeader()
        {
            Text = "";
            if (tempstr != "")
            {
                tempstr = tempstr.Replace(",", " ");
                ReportName = tempstr + " Wise " + CustVendBillWsTranName + " Report ";
            }
            else
            {
                // Without grouping, summary ('S') sales reads "Customer Bill Wise Sales Report ";
                // other types drop the party word, and analysis mode says " Analysis ".
                ReportName = RptName.Contains("Sales") ?
                    (ReportType == 'S' ? "Customer Bill Wise " : "Bill Wise ") + CustVendBillWsTranName + (IsAnalysis ? " Analysis " : " Report ") :
                    (ReportType == 'S' ? "Vendor Bill Wise " : "Bill Wise ") + CustVendBillWsTranName + (IsAnalysis ? " Analysis " : " Report ");
            }
            ReportName += "(" + cboReportType.SelectedItem.ToString() + ")";
            RptName = ReportName;
            Text = ReportName + SetReportHeader(FromDate, ToDate);
        }

        /// <summary>
        /// Collects every decimal column as a total column. Each group column is moved to grid
        /// positions 1, 2 and so on, and TreeCol is set to the last one. For GroupOn [Region,
        /// Area], Region goes to column 1, Area to column 2, and TreeCol becomes "Area".
        /// </summary>
        private void GroupData()
        {
            // This local tempstr hides the field of the same name, so the title prefix is left
            // untouched.
            string tempstr = "";
            foreach (DataColumn dr in dsReport.Tables[0].Columns)
            {
                if (dr.DataType == typeof(decimal))
                {
                    tempstr += dr.ColumnName + ",";
                }
            }
            SystemClass.General.RemoveLastComma(ref tempstr);
            int s = 0;
            string[] allCols = tempstr.Split(',');
            string[] SegCols = tempstr.Split(',');
            TreeCol = "";
            foreach (string str in GroupOn)
            {
                if (str != null)
                {
                    
                    fdgRpt.Cols[str].Move(s + 1);
                    TreeCol = str;
                    s++;
                }
            }
            // Without groups, single-column sorting is allowed and totals are simple. With groups,
            // the tree is built on TreeCol and sorting is turned off.
            if (TreeCol == "")
            {
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
                GroupData(fdgRpt, SegCols);
            }
            else
            {
                fdgRpt.AllowSorting = AllowSortingEnum.None;
                GroupData(fdgRpt, GroupOn, TreeCol, allCols, SegCols, true);
            }
        }

        /// <summary>
        /// Fills the schedule message. Company placeholders are replaced first, then each
        /// Trn.&lt;Field&gt; token is replaced from the result rows. Each Replace removes every
        /// copy of that token, so each distinct field is handled once and the loop ends.
        /// </summary>
        private void CreateMessage()
        {
            string ContactMobileNo = SystemClass.General.gblstrContact2;
            string CompanyAddress= SystemClass.General.gblstrCompanyAdd;
            string CompanyName = SystemClass.General.gblstrCompanyName;

            Message = ScheduleMessage;
            Message = Message.Replace("<CompanyName>", CompanyName);
            Message = Message.Replace("<CompanyAddress>", CompanyAddress);
            Message = Message.Replace("<CompanyMobileNo>", ContactMobileNo);
            string FieldName = "";
            string FieldValue = "";
            int Pos, Pos1;
            if (Message.Contains("Trn.<"))
            {
                Pos = Message.IndexOf("Trn.<") + 5;
                Pos1 = Message.IndexOf(">", Pos);
                FieldName = Message.Substring(Pos, Pos1 - Pos);
            }
            while (FieldName != "")
            {
                FieldValue = "";
                if (dsReport.Tables[0].Columns.Contains(FieldName))
                {
                    // The column type is judged from the first row. Decimal fields give the sum of
                    // positive values only; for example, 100, -20 and 50 give 150.
                    if (dsReport.Tables[0].Rows[0][FieldName].GetType().Name.Contains("Decimal"))
                    {
                        FieldValue = SwilConvert.ToString(dsReport.Tables[0].Compute("Sum([" + FieldName + "])", "[" + FieldName + "]>0"));
                    }
                    else if (FieldName == "EntryNo" || FieldName == "EntryDate")
                    {
                        // EntryNo and EntryDate list every row's value, comma-joined in
                        // parentheses, with dates formatted by the global setting. For example,
                        // entries 12 and 15 give "(12,15)".
                        foreach (DataRow dr in dsReport.Tables[0].Rows)
                        {
                            FieldValue = FieldValue + (FieldName == "EntryDate" ? SystemClass.General.SetDate(SwilConvert.ToDateTime(dr[FieldName])) : dr[FieldName]) + ",";
                        }
                        FieldValue = "(" + FieldValue.Remove(FieldValue.Length - 1) + ")";
                    }
                    else
                    {
                        // Any other column takes the first row's value. A field name not in the
                        // table replaces its token with an empty string.
                        FieldValue = SwilConvert.ToString(dsReport.Tables[0].Rows[0][FieldName]);
                    }
                }
                Message = Message.Replace("Trn.<" + FieldName + ">", FieldValue);
                FieldName = "";
                if (Message.Contains("Trn.<"))
                {
                    Pos = Message.IndexOf("Trn.<") + 5;
                    Pos1 = Message.IndexOf(">", Pos);
                    FieldName = Message.Substring(Pos, Pos1 - Pos);
                }
            }
        }
    }//class
}//namespace
