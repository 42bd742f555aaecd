/*
 * Builds and shows the "Refer By Wise Sales" report in a ribbon-hosted grid, with results grouped
 * by referrer and, on the Product tab, by product categories. SetFormLoad adds a Generate Basis
 * combo (Area Allocation, Customer, Sales Invoice) and a Product tab. The view cycle runs
 * PreViewData, then ViewData, then PostViewData, then PostView. PreViewData reads the combos into
 * ReportType and BasisOf, ViewData builds the grouping columns and fetches the dataset, and the
 * later steps set captions, hide columns and group rows. Double-clicking a row either opens a
 * finer-grained copy of this form for that row or opens the source transaction.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Ribbon;
using C1.Win.C1Chart;
using GeneralClass;
using ZenroLor;
using SystemClass;

namespace Dravevo.Reports
{
    public partial class frmReferByRpt : frmReportGroups
    {
        /// <summary>
        /// Sort order for the query, rebuilt from GroupOn by CoppyArrayList on every ViewData call.
        /// </summary>
        private string OrderString = "";
        /// <summary>
        /// Generate basis code sent to the query: 'A', 'C' or 'S', matching the combo values added
        /// in SetFormLoad.
        /// </summary>
        private char BasisOf;
        private BrironexComboBoxHost cboAutoGenerate;
        private BrironexRibbonTab rtabProduct;
        /// <summary>
        /// Grouping column names with seven slots, filled by CoppyArrayList; unused slots stay
        /// null, and GroupingData treats the first null as the end of the list.
        /// </summary>
        private string[] GroupOn;

        public frmReferByRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when the form is opened with a tag; the four flags turn on summary, monthwise,
        /// detail and datewise report types in the base form.
        /// </summary>
        public frmReferByRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            SummaryReport = true;
            MontwiseReport = true;
            DetailReport = true;
            DatewiseReport = true;
        }

        /// <summary>
        /// Drill-down constructor used by OnDoubleClick; the parent's report type, basis and date
        /// range are carried over, and SetFormLoad turns them into combo selections.
        /// </summary>
        public frmReferByRpt(string ReportName, bool IsOnDoubleClick, DateTime FromDate, DateTime ToDate, char ReportType, char BasisOf)
        {
            InitializeComponent();

            this.RptName = ReportName;
            this.IsOnDoubleClick = IsOnDoubleClick;
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.ReportType = ReportType;
            this.BasisOf = BasisOf;

            SummaryReport = true;
            MontwiseReport = true;
            DetailReport = true;
            DatewiseReport = true;
        }

        public override void SetFormLoad()
        {
            // Label width 80 and combo width 110 match the widths set on cboReportType below, so
            // the two query combos line up.
            cboAutoGenerate = new ZenroLor.BrironexComboBoxHost("cboAutoGenerate", "Generate Basis", 80, 110, true);
            this.rgbQuery.Items.Add(this.cboAutoGenerate);
            this.rgbDateRange.Visible = true; this.dtpFromDate.Visible = true; this.dtpToDate.Visible = true;
            this.rgbButtons.Visible = true; this.btnReferBy.Visible = true;
            this.rgbQuery.Visible = true; this.cboReportType.Visible = true;
            this.cboReportType.LabelWidth = 80; this.cboReportType.ComboBoxWidth = 110;

            ((C1Combo)((ComboBoxRibbon)this.cboAutoGenerate.Control).ComboBox).DataMode = DataModeEnum.AddItem;
            ((C1Combo)((ComboBoxRibbon)this.cboAutoGenerate.Control).ComboBox).HScrollBar.Style = ScrollBarStyleEnum.None;
            // Each item is "display;value", split into two columns in AddItem mode; column 1 holds
            // the code and is hidden, so the user sees names while SelectedValue yields 'A', 'C'
            // or 'S'.
            this.cboAutoGenerate.ClearItems();
            this.cboAutoGenerate.AddItem("Area Allocation;A");
            this.cboAutoGenerate.AddItem("Customer;C");
            this.cboAutoGenerate.AddItem("Sales Invoice;S");
            
            this.cboAutoGenerate.ValueMember = this.cboAutoGenerate.Splits[0].DisplayColumns[1].Name;
            this.cboAutoGenerate.DisplayMember = this.cboAutoGenerate.Splits[0].DisplayColumns[0].Name;
            this.cboAutoGenerate.Splits[0].DisplayColumns[1].Visible = false;
            this.cboAutoGenerate.ColumnHeaders = false;
            ((ComboBoxRibbon)this.cboAutoGenerate.Control).ComboBox.SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboAutoGenerate_ChangeCommitted);

            // A form opened directly defaults to Area Allocation; a drill-down form keeps the
            // basis passed to its constructor.
            if (!this.IsOnDoubleClick)
            {
                this.cboAutoGenerate.SelectedValue = "A";
                this.BasisOf = 'A';
            }

            dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            dtpToDate.Value = DateTime.Today;
            this.Text = ReportName; HeaderText = SetReportHeader(dtpFromDate, dtpToDate);

            // On drill-down the report type steps one level finer: Summary opens Monthwise,
            // Monthwise opens Datewise, and Datewise opens the line-level report 'L'.
            if (IsOnDoubleClick)
            {
                if (BasisOf == 'A') { cboAutoGenerate.SelectedValue = "A"; }
                else if (BasisOf == 'C') { cboAutoGenerate.SelectedValue = "C"; }
                else if (BasisOf == 'S') { cboAutoGenerate.SelectedValue = "S"; }

                if (ReportType == 'S') { cboReportType.SelectedValue = "M"; }
                else if (ReportType == 'M') { cboReportType.SelectedValue = "D"; }
                else if (ReportType == 'D') { cboReportType.SelectedValue = "L"; }
               
                // The header is computed from the picker values before the drill-down dates
                // replace them.
                HeaderText = SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
                dtpFromDate.Value = FromDate; dtpToDate.Value = ToDate;
                SetViewData();
            }

            // The title is reset here for both direct and drill-down opening; SetReportHeader
            // replaces it again after each view.
            this.Text = "Refer By Wise Sales";
            RptName = this.Text;
            this.cboAutoGenerate.TabIndex = 2;
            this.cboReportType.TabIndex = 3;
            this.btnReferBy.TabIndex = 4;

            // The Product tab sits at index 1, after Home, and the View tab is relabelled so its
            // shortcut becomes 3.
            this.rtabProduct = new BrironexRibbonTab("rtabProduct", "&2.Product"); rbnBase.Tabs.Insert(1, this.rtabProduct);
            this.rtabView.Text = "&3.View";

            this.rbnBase.SelectedTabChanged += new EventHandler(this.rbnBase_SelectedTabChanged);
        }

        public override void PreViewData()
        {
            // AutoGenerateCommitted runs before the report type and basis are read, so date-range
            // visibility matches the current combo value.
            base.PreViewData();
            this.AutoGenerateCommitted();
            this.HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            GetReportType(); GetReportBasisOf();
            this.Text = this.ReportName;
        }

        public override void ViewData()
        {
            // Must run before the query because it builds OrderString from the selected tab and
            // report type.
            this.CoppyArrayList();
            // The refer-by, product and location filters come from the base form; on drill-down,
            // strFilterReferBy may hold a single-ID XML set by OnDoubleClick.
            dsReport = objRpt.wsReferByRpt(dtpFromDate.Value, dtpToDate.Value, strFilterReferBy, ReportType, BasisOf, OrderString, strFilterProduct, strFilterLocation);
        }

        public override void PostViewData()
        {
            base.PostViewData(); 
            // Visibility and captions are set before the title, and GroupingData runs later in
            // PostView once the grid is bound.
            BindingData(); SetReportHeader();
        }

        public override void OnDoubleClick()
        {
            // Only acts when the report returned rows; fdgRpt.Row is the grid row under the
            // double-click.
            if (dsReport!=null && dsReport.Tables.Count > 0)
            {
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    // Any report coarser than line level opens a new form for the clicked row, one
                    // level finer.
                    if (this.ReportType != 'L')
                    {
                        frmReferByRpt frmReferBy = new frmReferByRpt(this.ReportName, true, this.dtpFromDate.Value, this.dtpToDate.Value, this.ReportType, this.BasisOf);
                        // Datewise rows carry EntryDate, so the child covers just that day; a
                        // failed conversion is ignored and the parent's range is kept.
                        if (dsReport.Tables[0].Columns.Contains("EntryDate")) { try { frmReferBy.FromDate = frmReferBy.ToDate = SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]); } catch { } }
                        // Monthwise rows carry Date as the first day of a month; adding one month
                        // and subtracting one day gives that month's last day, e.g. day 1 of a
                        // 30-day month runs to day 30. If both columns exist, this month range
                        // replaces the single day set above.
                        if (dsReport.Tables[0].Columns.Contains("Date")) { try { frmReferBy.FromDate = SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["Date"]); DateTime date = frmReferBy.FromDate; frmReferBy.ToDate = date.AddMonths(1).AddDays(-1); } catch { } }
                        
                        // An empty referrer ID clears the filter so the child shows all referrers;
                        // otherwise the ID is wrapped in the same NewDataSet/Table1/PKID XML shape
                        // used for filter sets.
                        if (dsReport.Tables[0].Columns.Contains("FKReferByID")) { try { if (SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["FKReferByID"]) == "") { frmReferBy.strFilterReferBy = null; } else { frmReferBy.strFilterReferBy = "<NewDataSet>  <Table1> <PKID>" + SwilConvert.ToString(fdgRpt.Rows[fdgRpt.Row]["FKReferByID"]) + "</PKID> </Table1></NewDataSet>"; } } catch { } }
                        frmReferBy.MdiParent = SystemClass.General.gblMainForm;
                        frmReferBy.Show();

                    }
                    else
                    {
                        // Line-level rows open the source document using its transaction name,
                        // series and ID; any failure is ignored.
                        if (dsReport.Tables[0].Columns.Contains("ID") && dsReport.Tables[0].Columns.Contains("TranName"))
                        {
                            try { UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["TranName"].ToString(), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), 0, false); } catch { }
                        }
                    }
                }
            }

        }

        public override void PostView()
        {
            base.PostView(); GroupingData(); this.fdgRpt.Focus();
        }

        public override bool RemoveRow()
        {
            // Regrouping after a removal recomputes the group subtotals for the rows that remain.
            bool isYes = base.RemoveRow();
            if (isYes) { GroupingData(); }
            return isYes;
        }

        private void GetReportBasisOf()
        {
            // Any other combo value leaves BasisOf unchanged.
            if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "A") { BasisOf = 'A'; }
            else if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "C") { BasisOf = 'C'; }
            else if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "S") { BasisOf = 'S'; }
        }

        private void BindingData()
        {
            SetPartyInfoVisibility(this.fdgRpt);
            SetColumnVisibility();
            SetCaption();
        }

        /// <summary>
        /// Builds the grid tree with subtotals and sets how many levels start expanded.
        /// </summary>
        public void GroupingData()
        {
            int intDefaultLevel = 1;
             
            if (this.rbnBase.SelectedTab.Name == "rtabHome" && this.rbnBase.SelectedTab.Name != "rtaView")
            {
                // Home tab: Summary groups only by ReferBy, with two levels open; the other types
                // group by ReferBy then Customer, with three levels open. Customer is moved to
                // column 2 so it sits next to ReferBy.
                intDefaultLevel = 3;
                String[] GroupColName = { "Qty", "Product Value", "AddLess Amt", "Gross Amt", "SchemeDisc", "TradeDisc", "LotDisc", "Total", "Tax", "CashDisc", "Adj", "OtherAdj", "Freight", "Net Amt", "Cash Amt", "Credit Amt", "CreditCard Amt", "Cheque Amt", "Received Amt", "Commission" };
                // Same as GroupColName but without Qty.
                String[] Summery = { "Product Value", "AddLess Amt", "Gross Amt", "SchemeDisc", "TradeDisc", "LotDisc", "Total", "Tax", "CashDisc", "Adj", "OtherAdj", "Freight", "Net Amt", "Cash Amt", "Credit Amt", "CreditCard Amt", "Cheque Amt", "Received Amt", "Commission" };
                if (ReportType == 'S') { String[] GroupList = { "ReferBy" }; this.GroupData(this.fdgRpt, GroupList, "Customer", GroupColName, Summery, true); intDefaultLevel = 2; }
                else if (ReportType == 'L') { String[] GroupList = { "ReferBy", "Customer" }; fdgRpt.Cols["Customer"].Move(2); this.GroupData(this.fdgRpt, GroupList, "TranAlias", GroupColName, Summery, true); }
                else if (ReportType == 'M') { String[] GroupList = { "ReferBy", "Customer" }; fdgRpt.Cols["Customer"].Move(2); this.GroupData(this.fdgRpt, GroupList, "Date", GroupColName, Summery, true); }
                else if (ReportType == 'D') { String[] GroupList = { "ReferBy", "Customer" }; fdgRpt.Cols["Customer"].Move(2); this.GroupData(this.fdgRpt, GroupList, "EntryDate", GroupColName, Summery, true); }
            }
            else
            {
                String[] GroupColName = { "Qty", "Amount", "TaxAmt", "Commission" };
                // Product tab: NameToDisplay is moved first, then each grouping column is moved to
                // positions 1, 2, 3 in order, pushing NameToDisplay after them. For example,
                // ReferBy, Brand, Date gives iCnt 3, so three levels open.
                int iCnt = 0; fdgRpt.Cols["NameToDisplay"].Move(1);
                if (GroupOn[0] != null)
                {
                    foreach (string st in this.GroupOn)
                    {
                        // The first null slot marks the end of the grouping columns.
                        if (st == null) { break; }
                        fdgRpt.Cols[st].Move(iCnt + 1); iCnt += 1;
                    }

                    if (ReportType == 'M') { this.GroupData(this.fdgRpt, GroupOn, "Date", GroupColName, GroupColName, true); }
                    else if (ReportType == 'D') { this.GroupData(this.fdgRpt, GroupOn, "EntryDate", GroupColName, GroupColName, true); }
                    else { this.GroupData(this.fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols["NameToDisplay"].SafeIndex].Name, GroupColName, GroupColName, true); }
                    intDefaultLevel = iCnt;
                }
                else
                {
                    // With no grouping columns, the month or day column is brought to the front
                    // and only totals are grouped.
                    if (ReportType == 'M') { fdgRpt.Cols["Date"].Move(1); } else if (ReportType == 'D') { fdgRpt.Cols["EntryDate"].Move(1); }
                    this.GroupData(this.fdgRpt, GroupColName);
                }
            }

            // Expands the tree down to intDefaultLevel and collapses deeper nodes.
            this.fdgRpt.Tree.Show(intDefaultLevel);
        }

        /// <summary>
        /// Renames raw query columns for display, only where the returned table contains them.
        /// </summary>
        private void SetCaption()
        {
            if (dsReport.Tables[0].Columns.Contains("Date")) { this.fdgRpt.Cols["Date"].Caption = "Month"; }
            if (dsReport.Tables[0].Columns.Contains("EntryDate")) { this.fdgRpt.Cols["EntryDate"].Caption = "Date"; }
            if (dsReport.Tables[0].Columns.Contains("TranName")) { this.fdgRpt.Cols["TranName"].Caption = "TransactionName"; }
            if (dsReport.Tables[0].Columns.Contains("TranAlias")) { this.fdgRpt.Cols["TranAlias"].Caption = "Transaction"; }
            if (dsReport.Tables[0].Columns.Contains("EntryDate")) { this.fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat; }
            if (dsReport.Tables[0].Columns.Contains("NameToDisplay")) { this.fdgRpt.Cols["NameToDisplay"].Caption = "Product"; this.fdgRpt.Cols["Product"].Caption = "'Product'"; }
            if (dsReport.Tables[0].Columns.Contains("QtyUnitDesc")) { this.fdgRpt.Cols["QtyUnitDesc"].Caption = "QtyUnit"; }
        }

        /// <summary>
        /// Hides key and ID columns; the tab-specific blocks index the grid by name, so the query
        /// must return these columns for that tab.
        /// </summary>
        private void SetColumnVisibility()
        {
            // Line-level rows carry the ID, series and transaction name that OnDoubleClick needs,
            // so those columns are hidden rather than removed.
            if (ReportType == 'L') { this.fdgRpt.Cols["FKCustomerID"].Visible = false; this.fdgRpt.Cols["TranName"].Visible = false; this.fdgRpt.Cols["ID"].Visible = false; this.fdgRpt.Cols["FKSeriesID"].Visible = false; if (fdgRpt.Cols.Contains("SrNo")) { this.fdgRpt.Cols["SrNo"].Visible = false; } }
            if (dsReport.Tables[0].Columns.Contains("Month")) { this.fdgRpt.Cols["Month"].Visible = false; } if (dsReport.Tables[0].Columns.Contains("Year")) { this.fdgRpt.Cols["Year"].Visible = false; }
            this.fdgRpt.Cols["FKReferByID"].Visible = false;
            this.fdgRpt.Cols["Commission"].Visible = false;

            if (this.rbnBase.SelectedTab.Name == "rtabHome")
            {
                this.fdgRpt.Cols["Region"].Visible = false; this.fdgRpt.Cols["Area"].Visible = false; this.fdgRpt.Cols["Station"].Visible = false; this.fdgRpt.Cols["Locality"].Visible = false;
                this.fdgRpt.Cols["Cash Amt"].Visible = false; this.fdgRpt.Cols["Credit Amt"].Visible = false; this.fdgRpt.Cols["CreditCard Amt"].Visible = false; this.fdgRpt.Cols["Cheque Amt"].Visible = false; this.fdgRpt.Cols["Received Amt"].Visible = false;
                this.fdgRpt.Cols["Alias"].Visible = false; this.fdgRpt.Cols["Ref. Alias"].Visible = false;
                this.fdgRpt.Cols["AddLess Amt"].Visible = false; this.fdgRpt.Cols["SchemeDisc"].Visible = false; this.fdgRpt.Cols["Adj"].Visible = false; this.fdgRpt.Cols["OtherAdj"].Visible = false; this.fdgRpt.Cols["Product Value"].Visible = false;
                this.fdgRpt.Cols["freight"].Visible = false; this.fdgRpt.Cols["Total"].Visible = false; this.fdgRpt.Cols["CashDisc"].Visible = false; this.fdgRpt.Cols["LotDisc"].Visible = false;
            }
            else if (this.rbnBase.SelectedTab.Name == "rtabProduct")
            {
                this.fdgRpt.Cols["Product"].Visible = false; this.fdgRpt.Cols["Brand"].Visible = false; this.fdgRpt.Cols["Strength"].Visible = false;
                this.fdgRpt.Cols["MarketingCo"].Visible = false; this.fdgRpt.Cols["Category"].Visible = false;
                this.fdgRpt.Cols["Ref. Alias"].Visible = false; this.fdgRpt.Cols["ProdAlias"].Visible = false;
                this.fdgRpt.Cols["ManufacturingCo"].Visible = false; this.fdgRpt.Cols["Unit1"].Visible = false; this.fdgRpt.Cols["Unit2"].Visible = false; this.fdgRpt.Cols["QtyUnit1"].Visible = false; this.fdgRpt.Cols["QtyUnit2"].Visible = false; this.fdgRpt.Cols["QtyUnitDesc"].Visible = false; this.fdgRpt.Cols["freeQty"].Visible = false;
                this.fdgRpt.Cols["RateUnitDesc"].Visible = false; this.fdgRpt.Cols["CostRate"].Visible = false; this.fdgRpt.Cols["LotDisc"].Visible = false;
                if (ReportType == 'L')
                {
                    this.fdgRpt.Cols["MRP"].Visible = false; this.fdgRpt.Cols["LotNo"].Visible = false; this.fdgRpt.Cols["Rate"].Visible = false; this.fdgRpt.Cols["Batch"].Visible = false; this.fdgRpt.Cols["Color"].Visible = false;
                    this.fdgRpt.Cols["RateUnitDesc"].Visible = false; this.fdgRpt.Cols["CostRate"].Visible = false;
                }
            }
        }

        /// <summary>
        /// On the Product tab, GroupOn becomes ReferBy, then the base ProdCatList, then Date or
        /// EntryDate in the first free slot for Monthwise or Datewise. CopyTo needs the list to fit
        /// in seven slots. On other tabs GroupOn stays all null.
        /// </summary>
        private void CoppyArrayList()
        {
            GroupOn = new string[7];
            ArrayList CoppyArr = new ArrayList(); CoppyArr.Insert(0, "ReferBy");
            if (this.rbnBase.SelectedTab.Name == "rtabProduct")
            { 
                CoppyArr.AddRange(ProdCatList); CoppyArr.CopyTo(GroupOn);
                // Only the first empty slot gets the date column; Summary and line-level reports
                // add nothing.
                for (int iCoppy = 0; iCoppy < GroupOn.Length; iCoppy += 1) { if (GroupOn[iCoppy] == null) { if (ReportType == 'M') { GroupOn[iCoppy] = "Date"; break; } else if (ReportType == 'D') { GroupOn[iCoppy] = "EntryDate"; break; } } }
            }
            OrderString = OrderingReport(this.GroupOn); 
        }

        private void SetReportHeader()
        {
            // The title names the selected product category on the Product tab, and the selected
            // report type in brackets in every case.
            if (this.rgbProCategory.Text != "" && this.rbnBase.SelectedTab.Name == "rtabProduct")
            {
                this.Text = ""; this.Text = this.rgbProCategory.Text + " Wise Refer By Sales(" + cboReportType.SelectedItem.ToString() + ")";
            }
            else
            {
                this.Text = (this.rbnBase.SelectedTab.Name == "rtabProduct" ? "Refer By Wise Sales" : "Refer By Sales") + "(" + cboReportType.SelectedItem.ToString() + ")";
            }
            // ReportName keeps the title without the date header; the visible Text gets HeaderText
            // appended.
            this.ReportName = this.Text;
            this.Text = this.Text + HeaderText;
        }

        /// <summary>
        /// Moves the shared date, query, button and view groups from whichever tab holds them to
        /// the newly selected tab; on the View tab they stay where they are.
        /// </summary>
        private void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            string strTabName = string.Empty;
            string currentTab = this.rbnBase.SelectedTab.Name;
            int i;
            if (currentTab != this.rtabView.Name)
            {
                // The tab currently holding the groups is found through rgbQuery, so all four
                // groups are taken from that one tab.
                strTabName = this.rgbQuery.Tab.Name; i = this.rbnBase.Tabs.IndexOf(strTabName);
                this.rbnBase.Tabs[i].Groups.Remove(this.rgbDateRange);
                this.rbnBase.Tabs[i].Groups.Remove(this.rgbQuery);
                this.rbnBase.Tabs[i].Groups.Remove(this.rgbButtons);
                this.rbnBase.Tabs[i].Groups.Remove(this.rgbView);
            }

            switch (currentTab)
            {
                case "rtabHome":
                    this.rtabHome.Groups.Add(this.rgbDateRange);
                    this.rtabHome.Groups.Add(this.rgbQuery);
                    this.rtabHome.Groups.Add(this.rgbButtons);
                    this.rtabHome.Groups.Add(this.rgbView);
                    this.btnProduct.Visible = false;
                    break;
                case "rtabProduct":
                    // The category group is removed and added again so it sits after the buttons
                    // and before the view group.
                    this.rtabProduct.Groups.Remove(this.rgbProCategory);
                    this.rtabProduct.Groups.Add(this.rgbDateRange);
                    this.rtabProduct.Groups.Add(this.rgbQuery);
                    this.rtabProduct.Groups.Add(this.rgbButtons);
                    this.rtabProduct.Groups.Add(this.rgbProCategory);
                    this.rtabProduct.Groups.Add(this.rgbView);
                    // The Product button is shown only on the Product tab.
                    this.btnProduct.Visible = true;
                    break;

            }
        }

        private void cboAutoGenerate_ChangeCommitted(object sender, EventArgs e) { AutoGenerateCommitted(); }

        /// <summary>
        /// Adjusts the date-range group according to the basis combo value; it is called both when
        /// the selection is committed and from PreViewData.
        /// </summary>
        private void AutoGenerateCommitted()
        {
            if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "L")
            {
                this.rgbDateRange.Enabled = true;
                this.dtpFromDate.Visible = true; this.dtpToDate.Visible = true;
            }

            if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "M")
            {
                this.rgbDateRange.Enabled = false;
            }

            if (SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "A" || SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "C" || SwilConvert.ToString(cboAutoGenerate.SelectedValue) == "I")
            {
                this.rgbDateRange.Visible = true; this.dtpFromDate.Visible = true; this.dtpToDate.Visible = true;
            }
        }

    }
}
