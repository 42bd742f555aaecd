/*
 * Runs the salary register report: the user picks an employee, year and month in ribbon selectors,
 * and optionally payroll grouping toggles, then views the result in the report grid. ViewData
 * first rebuilds the GroupOn array and the order string from the grouping state, then calls the
 * salary-register web service and composes HeaderText. PostViewData hides key and location
 * columns, renames the year and month captions, sets the window title and groups the grid.
 * PostView and a successful RemoveRow regroup the grid again. GroupOn is created only in
 * CoppyArrayList, so GroupData relies on ViewData having run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GeneralClass;
using SystemClass;
using Dravevo.Utilities;
using Dravevo.Custom_Controls;
using Dravevo.Reports;

namespace Dravevo.Payroll
{
    public partial class frmSalaryReg : frmReportGroups
    {
        #region Init

        public frmSalaryReg()
            : base()
        {
            InitializeComponent();
            this.ISGraphBtn = false;
        }

        /// <summary>
        /// Tag is assigned after InitializeComponent because the designer sets Tag to "1005";
        /// assigning it earlier would let the designer value overwrite the caller's.
        /// </summary>
        public frmSalaryReg(Object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            this.ISGraphBtn = false;
        }

        public override void SetFormLoad()
        {
            btnProduct.Text = "Employee Filter";
            btnProduct.ToolTip = "Employee Filter";
            btnProduct.Visible = true;
            rgbButtons.Visible = true;

            // The three selector hosts exist only from this point, so the Shown and ViewData
            // handlers depend on SetFormLoad having run before them.
            cboEmp = new cboEmployeeHost("cboEmployee", "Employee", 65, 150, true);
            cboYr = new cboYearHost("cboYr", "Year", 65, 150, true);
            cboMnth = new cboMonthHost("cboMnth", "Month", 65, 150, true);

            rgb2.Visible = true;
            rgb2.Items.Add(cboEmp);
            // SetDropDown is called on the year and month hosts before they are added to rgb2; the
            // employee host is added without it.
            cboYr.SetDropDown();
            cboMnth.SetDropDown();
            rgb2.Items.Add(cboYr);
            rgb2.Items.Add(cboMnth);

            // Removing rgbView and adding it back after rgbPayRoll places the payroll grouping
            // group ahead of the view group on the Home tab.
            this.rtabHome.Groups.Remove(this.rgbView);
            this.rtabHome.Groups.Add(this.rgbPayRoll);
            this.rtabHome.Groups.Add(this.rgbView);
            // RptName is set from the form Text before RestoreParameters runs, and ReportName is
            // set only afterwards.
            this.RptName = this.Text;
            RestoreParameters();
            this.ReportName = this.Text;
            this.KeyDown += new KeyEventHandler(frmSalaryReg_KeyDown);
            cboEmp.TabIndex = 1;
            cboYr.TabIndex = 2;
            cboMnth.TabIndex = 3;
        }

        #endregion Init

        #region Constants

        public cboEmployeeHost cboEmp;
        public cboYearHost cboYr;
        public cboMonthHost cboMnth;
        /// <summary>
        /// Holds up to eight grouping column names, with unused slots left null; GroupData stops at
        /// the first null.
        /// </summary>
        private string[] GroupOn;

        /// <summary>
        /// Web service client used by ViewData to fetch the salary register rows.
        /// </summary>
        private wsTrekkerWinServices.wsSalaryReg objSalReg = new wsTrekkerWinServices.wsSalaryReg();
        private DataSet dsSalReg = new DataSet();
        /// <summary>
        /// Order string built by OrderingReport from GroupOn and passed to the service with each
        /// request.
        /// </summary>
        private string OrderString = "";

        #endregion Constants

        #region Event Handlers

        private void frmSalaryReg_Shown(object sender, EventArgs e)
        {
            cboYr.Focus();
        }

        private void frmSalaryReg_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts act only for Ctrl+Alt+letter with Shift released; any other modifier
            // combination returns here.
            if (e.Shift || !e.Control || !e.Alt)
                return;

            switch (e.KeyCode)
            {
                case Keys.R:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbPayRegion);
                    break;
                case Keys.A:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbPayArea);
                    break;
                case Keys.L:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbPayLocality);
                    break;
                case Keys.I:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbPayStation);
                    break;
                case Keys.Y:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbPayCountry);
                    break;
                case Keys.E:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbPayState);
                    break;
                case Keys.D:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbPayDistrict);
                    break;
                case Keys.T:
                    if (IsHomeTabSelected())
                        ShortKeyPressChanged(rtgbDepartment);
                    break;
            }
        }

        /// <summary>
        /// Matches any tab whose Name contains "Home", while CoppyArrayList needs the exact name
        /// "rtabHome".
        /// </summary>
        private bool IsHomeTabSelected()
        {
            return rbnBase.SelectedTab.Name.Contains("Home");
        }

        #endregion Event Handlers

        #region Methods

        public override void ViewData()
        {
            //get the order string
            CoppyArrayList();

            // Employee and month are read from SelectedValue, but the year is read from
            // SelectedItem; each is converted to Int64 before the call.
            dsReport = objSalReg.wsGetSalaryReg(
                SwilConvert.ToInt64(cboEmp.SelectedValue),
                SwilConvert.ToInt64(cboMnth.SelectedValue),
                SwilConvert.ToInt64(cboYr.SelectedItem),
                this.strFilterEmployee,
                OrderString);

            // With a year and a month chosen this gives "Year <year>  Month <month>". With only a
            // month it gives "  Month <month>", keeping the two leading spaces. With neither it
            // gives an empty string, so SetReportHeader adds no bracketed suffix.
            this.HeaderText = (SwilConvert.ToString(cboYr.SelectedItem) != "" ? "Year " + SwilConvert.ToString(cboYr.SelectedItem) +
                (SwilConvert.ToString(cboMnth.SelectedItem) == "" ? "" : "  Month " + SwilConvert.ToString(cboMnth.SelectedItem)) :
                                                    (SwilConvert.ToString(cboMnth.SelectedItem) == "" ? "" : "  Month " + SwilConvert.ToString(cboMnth.SelectedItem)));
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // The key columns and every location or department grouping column are hidden.
            // GroupData still moves grouping columns by name, so they must exist in the result
            // even while hidden.
            fdgRpt.Cols["PkEmpID"].Visible = false;
            fdgRpt.Cols["FKMonthID"].Visible = false;
            fdgRpt.Cols["Region"].Visible =
                fdgRpt.Cols["Area"].Visible = fdgRpt.Cols["Station"].Visible =
                                              fdgRpt.Cols["Locality"].Visible =
                                              fdgRpt.Cols["Country"].Visible =
                                              fdgRpt.Cols["State"].Visible =
                                              fdgRpt.Cols["District"].Visible =
                                              fdgRpt.Cols["Department"].Visible = false;
            fdgRpt.Cols["SalYear"].Caption = "Year";
            fdgRpt.Cols["SalMonthName"].Caption = "Month";
            // The title is set before grouping because SetReportHeader reads the HeaderText that
            // ViewData built.
            SetReportHeader();
            GroupData();
        }

        public override void PostView()
        {
            base.PostView();
            // Grouping is rebuilt after the base view step, then the grid gets focus before
            // EndUpdate is called.
            GroupData();
            fdgRpt.Focus();
            fdgRpt.EndUpdate();
        }

        public override bool RemoveRow()
        {
            bool removed = base.RemoveRow();

            // Only a successful removal reruns PostView, so grouping and totals are rebuilt from
            // the remaining rows.
            if (removed)
                this.PostView();

            return removed;
        }

        private void GroupData()
        {
            // The totals array is sized to the full column count. Only columns with a name and a
            // Decimal data type fill its first slots; the rest stay null.
            int i = fdgRpt.Cols.Count;
            string[] stTotalCols = new string[i];
            int k = 0;
            foreach (Column C in fdgRpt.Cols)
            {
                if (C.Name != "" && C.DataType.Name.Contains("Decimal"))
                {
                    stTotalCols[k] = C.Name;
                    k++;
                }
            }

            int j = 0;

            // A non-null first slot means at least one grouping was copied in. An all-null array
            // takes the ungrouped branch.
            if (this.GroupOn[0] != null)
            {
                foreach (String g in GroupOn)
                {
                     
                    if (g == null)
                        break;

                    // Grouping columns are moved to positions 1, 2, and so on, in GroupOn order.
                    // For example, {"Department","Region",null,…} puts Department at 1 and Region
                    // at 2.
                    fdgRpt.Cols[g].Move(j + 1);
                    j++;
                }

                GroupData(fdgRpt, GroupOn, fdgRpt.Cols[fdgRpt.Cols["Employee"].SafeIndex].Name, stTotalCols, stTotalCols, true);       
                // In the grouped layout sorting is switched off; only the ungrouped branch allows
                // single-column sorting.
                fdgRpt.AllowSorting = AllowSortingEnum.None;
            }

            else
            {
                GroupData(fdgRpt, stTotalCols);
                fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
                // The frozen column count is taken from the Employee column's index.
                fdgRpt.Cols.Frozen = fdgRpt.Cols["Employee"].SafeIndex;
            }
        }

        private void CoppyArrayList()
        {
            // A new eight-slot array is made on every view, so groupings from the previous view
            // never carry over.
            this.GroupOn = new string[8];

            // Groupings are copied only when the selected tab is named exactly "rtabHome". On any
            // other tab GroupOn stays all null and the report is ungrouped.
            if (rbnBase.SelectedTab.Name == "rtabHome")
                PayrollList.CopyTo(GroupOn);

            OrderString = OrderingReport(this.GroupOn);

        }

        private void SetReportHeader()
        {

            // For example, rgbPayRoll.Text "Department" gives "Department Wise Salary Register";
            // an empty text falls back to "Salary Register".
            if (rgbPayRoll.Text != "")
            {
                this.Text = "";
                this.Text = rgbPayRoll.Text + " Wise Salary Register";
            }
            else
            {
                this.Text = "Salary Register";
            }
            // ReportName and RptName take the title before the HeaderText suffix is appended, so
            // they never include the year or month part.
            ReportName = RptName = this.Text;
            this.Text = this.Text + (HeaderText == "" ? "" : "(" + HeaderText + ")");
        }
        
        #endregion Methods
    }
}
