/*
 * Runs a product-wise sales or purchase report form with four product/area/station tabs in front
 * of the base form's transaction, analysis and view tabs. CreateControls builds the ribbon and
 * captures the report-type and transaction-type combos. PreViewData turns the selected tab and
 * combo values into ReportFlag, a date window, grouping columns in GroupOn and the extra columns
 * in ColumnString. SetControlsOnReportType reshapes the date pickers for the chosen report type
 * and runs on load, on tab change and on combo commit. ReportTypeFlag "S" selects the sales
 * variant and any other value the purchase one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using ZenroLor;
using GeneralClass;
using Dravevo;
using System.Collections;

namespace Dravevo.Reports
{
    public partial class frmProductWiseTrn : Dravevo.frmReportbaseNew
    {
        public frmProductWiseTrn()
            : base()
        {
        }

        #region Methods
        /// <summary>
        /// Builds the ribbon; the shared combos captured here are read by SetFormLoad, so this must
        /// run before it.
        /// </summary>
        public override void CreateControls()
        {
            ReportFlag = "rtabProductArea";
            IsMultiTab = true;
            rtabProductArea = new ZenroLor.BrironexRibbonTab("rtabProductArea", "&1.Product-Area");
            rtabAreaProduct = new ZenroLor.BrironexRibbonTab("rtabAreaProduct", "&2.Area-Product");
            rtabProductStation = new ZenroLor.BrironexRibbonTab("rtabProductStation", "&3.Product-Station");
            rtabStationProduct = new ZenroLor.BrironexRibbonTab("rtabStationProduct", "&4.Station-Product");

            // The four custom tabs are inserted at positions 0–3 before base.CreateControls runs,
            // so the base tabs follow them; those are then relabelled &5–&7 to continue the &1–&4
            // access keys.
            rbnBase.Tabs.Insert(0, rtabProductArea);
            rbnBase.Tabs.Insert(1, rtabAreaProduct);
            rbnBase.Tabs.Insert(2, rtabProductStation);
            rbnBase.Tabs.Insert(3, rtabStationProduct);
            base.CreateControls();
            rtabHome.Text = "&5.Transaction";
            rtabAnalysis.Text = "&6.Analysis";
            base.rtabView.Text = "&7.View";

            // Moves the view group from the transaction tab onto the Product-Area tab.
            rtabHome.Groups.Remove(rgbView);
            rtabProductArea.Groups.Add(rgbView);

            // In analysis mode the tab-changed handler is attached before the analysis tab is
            // selected. The other branch attaches it only after selecting Product-Area, so it
            // reads that tab's combo here directly.
            if (IsAnalysis)
            {
                rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
                rbnBase.SelectedTab = rtabAnalysis;
                cboRptType = (Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboRptType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);
            }
            else
            {
                rbnBase.SelectedTab = rtabProductArea;
                rbnBase.SelectedTabChanged += new EventHandler(rbnBase_SelectedTabChanged);
                cboRptTypeMCQ = (Custom_Controls.cboReportTypeMQCHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboRptTypeMCQ.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);
            }
            // Takes the transaction-type combo from whichever tab is selected at this point;
            // PreViewData later reads TrnType or TrnTypeP without a null check.
            if (ReportTypeFlag == "S")
            {
                TrnType = (Custom_Controls.cboTranTypeSalesDtlHost)rbnBase.SelectedTab.Groups["rgb1"].Items["TranType"];
            }
            else
            {
                TrnTypeP = (Custom_Controls.cboTranTypePurchaseDtlHost)rbnBase.SelectedTab.Groups["rgb1"].Items["TranType"];
            }
        }

        /// <summary>
        /// Sets the window title for analysis mode, the pair of transaction aliases for the sales
        /// or purchase variant, and the starting ReportType, then lays out the date pickers.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            if (IsAnalysis)
            {
                this.Text = RptName = ReportName;
            }
            if (ReportTypeFlag == "S")
            {
                TranAlias = "SGRN,SINV";
            }
            else
            {
                TranAlias = "PDRN,PINV";
            }
            // Prefers the tab-specific combo; ReportType keeps its default char if neither combo
            // was captured.
            if (cboRptTypeMCQ != null)
                ReportType = SwilConvert.ToChar(cboRptTypeMCQ.SelectedValue);
            else if (cboRptType != null)
                ReportType = SwilConvert.ToChar(cboRptType.SelectedValue);

                SetControlsOnReportType();
        }

        /// <summary>
        /// GetTranNameDtl runs first on every call; the picker layout is refreshed for every tab
        /// except the transaction tab.
        /// </summary>
        public override void SetForm()
        {
            GetTranNameDtl();
            if (rbnBase.SelectedTab != rtabHome)
                SetControlsOnReportType();
            base.SetForm();
        }

        /// <summary>
        /// Validates the selections and prepares the query inputs, clearing IsValidDate on any
        /// failure. A full pass sets ReportFlag, checks the transaction type, builds the title,
        /// calls base.PreViewData, derives FromDate and ToDate, rejects clashing group toggles and,
        /// if still valid, fills GroupOn and ColumnString.
        /// </summary>
        public override void PreViewData()
        {

            ColumnString = "";
            // GroupOn has 17 slots; OrderRpt replaces it again before use.
            GroupOn = new string[17];
            if (rbnBase.SelectedTab != rtabHome && rbnBase.SelectedTab != rtabAnalysis && rbnBase.SelectedTab != rtabView)
            {
                chkPrevyearComp = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgbDateRange"].Items["LastYear"];
                cboRptTypeMCQ = (Custom_Controls.cboReportTypeMQCHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                // ReportFlag has the form "<tab name>:RptType:<value>:RptType1:<TranAlias>", e.g.
                // "rtabProductArea:RptType:M:RptType1:SGRN,SINV". On the view tab neither branch
                // runs and ReportFlag keeps its previous value.
                if (cboRptTypeMCQ.SelectedValue != null)
                    ReportFlag = rbnBase.SelectedTab.Name + ":RptType:" + cboRptTypeMCQ.SelectedValue.ToString() + ":RptType1:" + TranAlias;
                else
                {
                    SystemClass.GlobalError.Show("SelTrnRpt");
                    IsValidDate = false;
                }
            }

            else if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabAnalysis)
            {
                cboRptType = (Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                if (cboRptType.SelectedValue != null)
                    ReportFlag = rbnBase.SelectedTab.Name + ":RptType:" + cboRptType.SelectedValue.ToString() + ":RptType1:" + TranAlias;
                else
                {
                    SystemClass.GlobalError.Show("SelTrnRpt");
                    IsValidDate = false;
                }

            }
            // SetTranName is called only when a transaction type is selected; the
            // missing-selection error is raised later, after base.PreViewData.
            if (ReportTypeFlag == "S")
            {
                if (TrnType.SelectedValue != null)
                    SetTranName();
            }
            else
            {
                if (TrnTypeP.SelectedValue != null)
                    SetTranName();
            }

            // HeaderText must be set before SetReportHeader, which appends it to the window title.
            HeaderText = base.SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            SetReportHeader();

            base.PreViewData();
            if (ReportTypeFlag == "S")
            {
                if (TrnType.SelectedValue == null)
                {
                    SystemClass.GlobalError.Show("SelTrn");
                    IsValidDate = false;
                }
            }
            else
            {
                if (TrnTypeP.SelectedValue == null)
                {
                    SystemClass.GlobalError.Show("SelTrn");
                    IsValidDate = false;
                }
            }
            // Derives the date window from the tab report type. "M" and any unmatched value keep
            // the picker dates as they are.
            if (rbnBase.SelectedTab != rtabHome && rbnBase.SelectedTab != rtabAnalysis && rbnBase.SelectedTab != rtabView)
            {
                if (cboRptTypeMCQ.SelectedValue != null)
                {
                    ReportType = SwilConvert.ToChar(cboRptTypeMCQ.SelectedValue);
                    if (cboRptTypeMCQ.SelectedValue.ToString() == "M")
                    {
                        FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
                        ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
                    }

                    else if (cboRptTypeMCQ.SelectedValue.ToString() == "W")
                    {
                        // "W" widens the range to whole months: picks of 15-Mar-2023 and
                        // 10-Jun-2023 give "3/01/2023", and a To date built from June, 2023 and
                        // the day count returned by SystemClass.General.NoOfDays(6, 2023).
                        this.FromDate = SwilConvert.ToDateTime(SwilConvert.ToDateTime(dtpFromDate.Value).Month + "/01/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year);
                        ToDate = SwilConvert.ToDateTime((SwilConvert.ToDateTime(dtpToDate.Value).Month + "/" + SystemClass.General.NoOfDays(SwilConvert.ToDateTime(dtpToDate.Value).Month, SwilConvert.ToDateTime(dtpToDate.Value).Year) + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year));
                    }

                    else if (cboRptTypeMCQ.SelectedValue.ToString() == "Q")
                    {
                        // "Q" pairs the pickers' years with the month and day of the stored period
                        // start and end. When both pickers show 2023, ToDate takes year 2024;
                        // otherwise it keeps the To picker's year.
                        this.FromDate = SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate.Month.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtCurrFRDate.Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year);
                        ToDate = SwilConvert.ToDateTime(SystemClass.General.gbldtCurrTODate.Month.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtCurrTODate.Day.ToString().PadLeft(2, '0') + "/" + ((SwilConvert.ToDateTime(dtpToDate.Value).Year == SwilConvert.ToDateTime(dtpFromDate.Value).Year) ? (SwilConvert.ToDateTime(dtpToDate.Value).Year + 1) : SwilConvert.ToDateTime(dtpToDate.Value).Year));
                    }
                    else if (cboRptTypeMCQ.SelectedValue.ToString() == "C")
                    {
                        // "C" runs from the stored period start to the From picker's date;
                        // SetControlsOnReportType hides the To picker for this type.
                        FromDate = SystemClass.General.gbldtCurrFRDate;
                        ToDate = SwilConvert.ToDateTime(dtpFromDate.Value);
                    }
                    else
                    {
                        FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
                        ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
                    }
                }
            }
            else if (rbnBase.SelectedTab == rtabHome || rbnBase.SelectedTab == rtabAnalysis)
            {
                // The transaction and analysis tabs use the picker dates unchanged and take
                // ReportType from the general combo.
                FromDate = SwilConvert.ToDateTime(dtpFromDate.Value);
                ToDate = SwilConvert.ToDateTime(dtpToDate.Value);
                ReportType = SwilConvert.ToChar(cboRptType.SelectedValue);
            }

            // On Product-Area and Area-Product, pressing both the product-group toggle and the
            // area toggle is rejected as an invalid combination.
            if (rbnBase.SelectedTab.Groups.Contains("rgbProduct") && rbnBase.SelectedTab.Groups.Contains("rgbArea") &&
                ((RibbonToggleButton)(ZenroLor.BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbProduct"].Items["rtgbProductGp1"]).Pressed && ((RibbonToggleButton)(ZenroLor.BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbArea"].Items["rtgbProductGp2"]).Pressed)
            {
                if ((rbnBase.SelectedTab == rtabAreaProduct) || (rbnBase.SelectedTab == rtabProductArea))
                {
                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Sales Report", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            // Same rule for the product-group toggle together with the station toggle on the two
            // station tabs.
            if (rbnBase.SelectedTab.Groups.Contains("rgbProduct") && rbnBase.SelectedTab.Groups.Contains("rgbStation") &&
                ((RibbonToggleButton)(ZenroLor.BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbProduct"].Items["rtgbProductGp1"]).Pressed && ((RibbonToggleButton)(ZenroLor.BrironexRibbonToggleButton)rbnBase.SelectedTab.Groups["rgbStation"].Items["rtgbProductGp3"]).Pressed)
            {
                if ((rbnBase.SelectedTab == rtabStationProduct) || (rbnBase.SelectedTab == rtabProductStation))
                {
                    IsValidDate = false;
                    SystemClass.GlobalError.Show("ProdSelInVal", "Product Wise Sales Report", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
            if (IsValidDate)
            {
                this.OrderRpt();
                // ValueArray[14] supplies the column list only when nothing has set ColumnString
                // since it was cleared at the top of this method.
                if (ValueArray[14] != null && ColumnString == "") ColumnString = SwilConvert.ToString(ValueArray[14]);
                SetColumnString();
            }
        }

        /// <summary>
        /// For non-analysis tabs with data, gives the header row 35 pixels and word-wrapped fixed
        /// cells so long captions fit.
        /// </summary>
        public override void PostViewData()
        {
            if (dsReport != null && rbnBase.SelectedTab != rtabAnalysis)
            {
                fdgRpt.Focus();
                fdgRpt.Rows[0].Height = 35;
                fdgRpt.Styles["Fixed"].WordWrap = true;
            }
            base.PostViewData();
        }

        /// <summary>
        /// On the transaction tab in "L" mode, shows EntryNo and moves the tree to the left-most
        /// column once grouping is done.
        /// </summary>
        public override void PostGroupData(C1.Win.C1FlexGrid.C1FlexGrid fdg)
        {
            base.PostGroupData(fdg);
            if (rbnBase.SelectedTab == rtabHome && ReportType == 'L' && fdgRpt.Cols.Contains("EntryNo"))
            {
                fdgRpt.Cols["EntryNo"].Visible = true;
                fdgRpt.Tree.Column = fdgRpt.LeftCol;
            }
        }

        /// <summary>
        /// Opens the source transaction for a double-clicked "L" row using TranAlias, FKSeriesID
        /// and ID, which SetColumnString adds to the query columns. Rows without a bound
        /// DataRowView, such as group rows, are ignored.
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            DataRowView drv = fdgRpt.Rows[fdgRpt.Row].DataSource as DataRowView;
            if (drv == null)
                return;
            DataRow dr = drv.Row;
            if (ReportType == 'L' && fdgRpt.Cols.Contains("ID"))
            {
                if (dr["ID"] != null)
                    UIFunctions.OpenFormFromMainPage(dr["TranAlias"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0, false);
            }
        }

        /// <summary>
        /// Only the four custom tabs re-layout the pickers when the report type is committed.
        /// </summary>
        private void cboReportType_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (rbnBase.SelectedTab != rtabHome && rbnBase.SelectedTab != rtabAnalysis)
            {
                SetControlsOnReportType();
            }
        }

        /// <summary>
        /// Shows and formats the date pickers and the previous-year checkbox for the current report
        /// type. The transaction and analysis tabs, or an empty tab combo, fall into the "S"
        /// layout.
        /// </summary>
        public void SetControlsOnReportType()
        {
            string RptType = "";
            // Only this branch can yield "Q", "C" or "W", and it assigns chkPrevyearComp, so those
            // branches can use the checkbox without a null check.
            if (rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"].GetType() == typeof(Custom_Controls.cboReportTypeMQCHost) && (cboRptTypeMCQ.SelectedValue != null))
            {
                chkPrevyearComp = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgbDateRange"].Items["LastYear"];
                RptType = cboRptTypeMCQ.SelectedValue.ToString();
            }
            else
            {
                RptType = "S";
            }
            // "Q" shows year-only pickers, whose years PreViewData combines with the stored period
            // dates.
            if (RptType == "Q")
            {
                rgbDateRange.Visible = true;
                dtpFromDate.Label = ">=";
                dtpFromDate.Visible = true;
                dtpToDate.Label = "<=";
                dtpToDate.Visible = true;
                dtpFromDate.Format = "yyyy";
                dtpToDate.Format = "yyyy";
                chkPrevyearComp.Visible = true;
            }
            else if (RptType == "C")
            {
                // "C" hides the To picker and titles the group "Date"; PreViewData uses the From
                // picker's date as the end date.
                rgbDateRange.Visible = true;
                dtpFromDate.Visible = true;
                dtpFromDate.Format = SystemClass.General.gblstrDateFormat; ;
                dtpToDate.Visible = false;
                dtpFromDate.Label = "";
                rgbDateRange.Text = "Date";
                chkPrevyearComp.Visible = true;
            }
            else if (RptType == "W")
            {
                // "W" shows month-and-year pickers, matching the whole-month expansion in
                // PreViewData.
                rgbDateRange.Visible = true;
                dtpFromDate.Label = ">=";
                dtpFromDate.Visible = true;
                dtpToDate.Label = "<=";
                dtpToDate.Visible = true;
                dtpFromDate.Format = "MMMM-yyyy";
                dtpToDate.Format = "MMMM-yyyy";
                chkPrevyearComp.Visible = true;
            }
            else if (RptType == "S" || RptType == "D" || RptType == "M" || RptType == "L")
            {
                rgbDateRange.Visible = true;
                dtpFromDate.Label = ">=";
                dtpFromDate.Visible = true;
                dtpToDate.Label = "<=";
                dtpToDate.Visible = true;
                dtpFromDate.Format = SystemClass.General.gblstrDateFormat;
                dtpToDate.Format = SystemClass.General.gblstrDateFormat;
                // chkPrevyearComp stays null until a custom tab has been laid out, hence the check
                // here.
                if (chkPrevyearComp != null)
                    chkPrevyearComp.Visible = false;
            }
        }

        /// <summary>
        /// Re-captures the selected tab's report-type combo and previous-year checkbox, wires its
        /// commit event, refreshes the pickers, and on the analysis tab sets RptName for the sales
        /// or purchase variant.
        /// </summary>
        void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            if (rbnBase.SelectedTab != rtabView)
            {
                string Tab = rbnBase.SelectedTab.Name;
                // The type of the ReportType item tells a custom tab, which holds the tab-specific
                // combo, from the transaction or analysis tab.
                if (rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"].GetType() == typeof(Custom_Controls.cboReportTypeMQCHost))
                {
                    cboRptTypeMCQ = (Custom_Controls.cboReportTypeMQCHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                    ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboRptTypeMCQ.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);
                    chkPrevyearComp = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgbDateRange"].Items["LastYear"];
                }
                else
                {
                    cboRptType = (Custom_Controls.cboReportTypeHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
                    ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboRptType.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChanged);
                }
                SetControlsOnReportType();
                if (rbnBase.SelectedTab == rtabAnalysis)
                {
                    if (ReportTypeFlag == "S")
                        RptName = "Product Wise Sales Report";
                    else RptName = "Product Wise Purchase Report";
                }
            }
        }

        /// <summary>
        /// Resets GroupOn and fills its leading grouping slots for the selected tab.
        /// </summary>
        private void OrderRpt()
        {
            GroupOn = new string[17];
            RptGroupOn(GroupOn);
        }

        /// <summary>
        /// Fills slot 0 by tab, then puts "Month" (type "M") or "EntryDate" (type "D") into the
        /// first empty slot and stops. For example Product-Area with type "L" and an empty
        /// GroupList yields only "NameToDisplay"; with type "M", slot 0 stays empty and becomes
        /// "Month".
        /// </summary>
        private void RptGroupOn(string[] GroupOn)
        {
            switch (rbnBase.SelectedTab.Name)
            {
                case "rtabHome":
                    if (SwilConvert.ToChar(ReportType) == 'L')
                        GroupOn[0] = "EntryNo";
                    break;

                case "rtabProductArea":
                case "rtabProductStation":
                    // A default group is added only for "L" rows, when no user grouping is in
                    // GroupList and slot 0 is empty.
                    if (GroupList.Count == 0 && GroupOn[0] == null && ReportType == 'L')
                        GroupOn[0] = "NameToDisplay";
                    break;

                case "rtabAreaProduct":
                case "rtabStationProduct":
                    if (GroupList.Count == 0 && GroupOn[0] == null && ReportType == 'L')
                        GroupOn[0] = "Party";
                    break;
            }
            for (int i = 0; i < GroupOn.Length; i++)
            {
                if (GroupOn[i] == null)
                {
                    if (SwilConvert.ToChar(ReportType) == 'M')
                        GroupOn[i] = "Month";
                    else if (SwilConvert.ToChar(ReportType) == 'D')
                        GroupOn[i] = "EntryDate";
                    break;
                }
            }
        }

        /// <summary>
        /// Called from PreViewData once a transaction type is selected; the body here is empty, so
        /// derived forms supply any behavior.
        /// </summary>
        public virtual void SetTranName()
        {

        }

        /// <summary>
        /// Builds the window title from the tab's group captions in the tab's own order. For
        /// example "Brand" and "Zone" become "Brand/Zone Wise " followed by ProdCusWsTranName and
        /// the selected combo item in parentheses.
        /// </summary>
        private void SetReportHeader()
        {
            this.Text = "";
            if (rbnBase.SelectedTab != rtabAnalysis && rbnBase.SelectedTab != rtabHome)
            {
                if (rbnBase.SelectedTab == rtabProductArea)
                {
                    rgbProduct = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabProductArea"].Groups["rgbProduct"];
                    rgbArea = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabProductArea"].Groups["rgbArea"];
                    if (rgbProduct.Text != "")
                        this.Text = this.Text + rgbProduct.Text + "/";
                    if (rgbArea.Text != "")
                        this.Text = this.Text + rgbArea.Text + "/";
                }
                else if (rbnBase.SelectedTab == rtabProductStation)
                {
                    rgbStation = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabProductStation"].Groups["rgbStation"];
                    rgbProduct = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabProductStation"].Groups["rgbProduct"];
                    if (rgbProduct.Text != "")
                        this.Text = this.Text + rgbProduct.Text + "/";
                    if (rgbStation.Text != "")
                        this.Text = this.Text + rgbStation.Text + "/";
                }
                else if (rbnBase.SelectedTab == rtabAreaProduct)
                {
                    rgbProduct = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabAreaProduct"].Groups["rgbProduct"];
                    rgbArea = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabAreaProduct"].Groups["rgbArea"];
                    if (rgbArea.Text != "")
                        this.Text = this.Text + rgbArea.Text + "/";
                    if (rgbProduct.Text != "")
                        this.Text = this.Text + rgbProduct.Text + "/";
                }
                else if (rbnBase.SelectedTab == rtabStationProduct)
                {
                    rgbStation = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabStationProduct"].Groups["rgbStation"];
                    rgbProduct = (ZenroLor.BrironexRibbonGroup)rbnBase.Tabs["rtabStationProduct"].Groups["rgbProduct"];
                    if (rbnBase.SelectedTab == rtabStationProduct)
                        if (rgbStation.Text != "")
                            this.Text = this.Text + rgbStation.Text + "/";
                    if (rgbProduct.Text != "")
                        this.Text = this.Text + rgbProduct.Text + "/";
                }
                // Drops the trailing "/" before adding " Wise "; when both captions are empty,
                // neither the slash removal nor " Wise " happens.
                if (this.Text != "")
                {
                    this.Text = this.Text.Substring(0, this.Text.Length - 1);
                    this.Text = this.Text + " Wise ";
                }
                // Reads cboRptTypeMCQ, which PreViewData assigns for these tabs before calling
                // this method.
                this.Text = this.Text + ProdCusWsTranName + "(" + cboRptTypeMCQ.SelectedItem + ")";

            }
            else
            {
                if (ReportTypeFlag == "S")
                    RptName = "Product Wise Sales Report";
                else RptName = "Product Wise Purchase Report";
                this.Text = this.Text + ProdCusWsTranName + (rbnBase.SelectedTab == rtabAnalysis ? " Analysis " : "") + "(" + cboRptType.SelectedItem + ")";
            }
            // ReportName keeps the title without the date text; only the window title gets
            // HeaderText.
            ReportName = this.Text;
            this.Text = this.Text + HeaderText;

        }

        /// <summary>
        /// Concatenates the tab's group lists in display order into GroupOn, falls back to a
        /// default first column, then adds the Month or EntryDate slot as RptGroupOn does.
        /// </summary>
        private void CopyArrayList(string[] GroupOn, System.Collections.ArrayList MergeArrayList)
        {
            switch (rbnBase.SelectedTab.Name)
            {
                case "rtabHome":
                    if (SwilConvert.ToChar(cboReportType.SelectedValue) == 'S' || SwilConvert.ToChar(cboReportType.SelectedValue) == 'L')
                        GroupOn[0] = "EntryNo";
                    break;

                case "rtabProductArea":
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.AddRange(AreaList);
                    // ArrayList.CopyTo needs room in the array, so the merged lists together may
                    // hold at most 17 names.
                    MergeArrayList.CopyTo(GroupOn);
                    if (ValueArray[14] == (object)"" || ValueArray[14] == null)
                        GroupOn[0] = "NameToDisplay";
                    break;

                case "rtabAreaProduct":
                    MergeArrayList.AddRange(AreaList);
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.CopyTo(GroupOn);
                    if (GroupOn[0] == null)
                        GroupOn[0] = "Party";
                    break;

                case "rtabProductStation":
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.CopyTo(GroupOn);
                    if (GroupOn[0] == null)
                        GroupOn[0] = "NameToDisplay";
                    break;

                case "rtabStationProduct":
                    MergeArrayList.AddRange(StationList);
                    MergeArrayList.AddRange(ProdCatList);
                    MergeArrayList.CopyTo(GroupOn);
                    if (GroupOn[0] == null)
                        GroupOn[0] = "Party";
                    break;
            }
            // Stops at the first empty slot, so the date group always follows the last
            // list-supplied group.
            for (int i = 0; i < GroupOn.Length; i++)
            {
                if (GroupOn[i] == null)
                {
                    if (SwilConvert.ToChar(ReportType) == 'M')
                        GroupOn[i] = "Month";
                    else if (SwilConvert.ToChar(ReportType) == 'D')
                        GroupOn[i] = "EntryDate";
                    break;
                }
            }
        }

        /// <summary>
        /// Builds OrderString as a comma list of GroupOn up to its first empty slot, and adds each
        /// name to ColumnString when the report dataset has that column.
        /// </summary>
        private void OrderingReport()
        {
            this.GroupOn = new String[17];
            MergeArrayList = new System.Collections.ArrayList();
            this.CopyArrayList(GroupOn, MergeArrayList);
            OrderString = "";
            if (GroupOn[0] != null)
            {
                foreach (string s in GroupOn)
                {
                    if (s == null) break;
                    OrderString = ((OrderString == string.Empty) ? "" : (OrderString + ",")) + s;
                    // The "s," test prevents adding a column twice, because ColumnString entries
                    // are always comma-terminated.
                    if (!ColumnString.Contains(s + ",") && dsProdWiseReport.Columns.Contains(s) && dsProdWiseReport.Columns[s].ColumnName.Trim() != string.Empty)
                    { ColumnString = ColumnString + dsProdWiseReport.Columns[s].ColumnName.Trim() + ","; }
                }
            }
            if (ReportType.ToString() == "L" && ColumnString.Contains("EntryDate"))
                OrderString = OrderString + ",EntryDate";
            // For "M", ordering by "Month" becomes year then month IDs; e.g. "Party,Month" becomes
            // "Party,EntryDateYearID,EntryDateMonthID", and both ID columns are added to
            // ColumnString.
            if (ReportType.ToString() == "M")
            {
                OrderString = OrderString.Replace("Month", "EntryDateYearID,EntryDateMonthID");
                if (ColumnString.Contains("EntryDate"))
                    OrderString = OrderString + ",EntryDate";
                if (ColumnString.Contains("EntryNo,"))
                    OrderString = OrderString + ",EntryNo";
                ColumnString = ColumnString + "EntryDateYearID,EntryDateMonthID,";
            }
        }

        /// <summary>
        /// For "L" rows, appends the ID, FKSeriesID and TranAlias columns that OnDoubleClick reads
        /// to open the source transaction.
        /// </summary>
        public void SetColumnString()
        {
            if (SwilConvert.ToChar(ReportType) == 'L')
            {
                if (!ColumnString.Contains(",ID"))
                    ColumnString = ColumnString + "ID,";
                if (!ColumnString.Contains("FKSeriesID"))
                    ColumnString = ColumnString + "FKSeriesID,";
                if (!ColumnString.Contains("TranAlias"))
                    ColumnString = ColumnString + "TranAlias,";
            }
        }
        #endregion
    }
}
