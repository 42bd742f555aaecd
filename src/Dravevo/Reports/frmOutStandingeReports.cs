/*
 * Shows outstanding amounts in a report grid, for the sale side or, with the flag "P", the
 * purchase side. The rows can be grouped by account, region, area, station, locality or refer-by,
 * with optional ageing columns. Constructors store the report name, the side flag and, for
 * drill-down forms, the parent's filters, view type, date, options, location and basis;
 * SetFormLoad turns these stored values into control settings. PreViewData copies the Refer By
 * basis and the location into fields and resets filters, ViewData passes everything to one of two
 * report service calls, and PostViewData binds the returned DataSet, hides key columns and groups
 * the rows by ReportNameForSp and ReportType. Double-clicking a row either opens another instance
 * one view type deeper, filtered to that row's IDs, or opens the row's source transaction from the
 * detail view. The shared dsReport also feeds the exports and the per-account reminder printing
 * path.
 */
#region USING DIRECTIVES
using System;
using GeneralClass;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VelveMex;

#endregion

namespace Dravevo.Reports
{

    public partial class frmOutStandingeReports : frmReportbaseNew
    {
        private IContainer components;
        /// <summary>
        /// Region, area, station, locality and refer filters hold IDs taken from a parent row,
        /// right-padded to 12 characters by OnDoubleClick, and are passed to the report service
        /// unchanged. PreViewData sets all of them to empty strings for a fresh, non drill-down
        /// view.
        /// </summary>
        private string strFilterRegion = "";
        private string strFilterArea = "";
        private string strFilterStation = "";
        private string strFilterLocality = "";
        private string strFilterReferID = "";
        /// <summary>
        /// Display name of the report, used for the window title. It may have "Reports" replaced
        /// for ageing titles. SetFormLoad and PostViewData test it for "ReferBy" and "Account
        /// Wise", so those words must survive any change made to it.
        /// </summary>
        private string RepName = "";
        /// <summary>
        /// True for the ageing variant. It shows the ageing period box and the due-date option,
        /// makes ViewData validate the periods, and makes PostViewData total every non-descriptive
        /// column instead of only the due and PDC amounts.
        /// </summary>
        private bool IsAgeing;
        /// <summary>
        /// Result of the last ViewData call. PostViewData, OnDoubleClick, SetColumnData, the XML
        /// export and reminder printing all read Tables[0] from it, so once a view has run it must
        /// hold at least one table.
        /// </summary>
        private DataSet dsReport = new DataSet();
        /// <summary>
        /// Report web service proxy used by ViewData. It is created once per form and reused on
        /// every refresh.
        /// </summary>
        private wsTrekkerWinServices.wsReports objReports = new wsTrekkerWinServices.wsReports();
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Side flag, "P" for purchase. Most checks in this class test for "P". The Account Wise
        /// branch of PostViewData instead tests for "S", choosing the Customer column there and the
        /// Vendor column for any other value.
        /// </summary>
        private string flagSalepurchase;
        /// <summary>
        /// Report name kept exactly as the caller gave it. It is sent to the service and compared,
        /// by exact text, with the report names in PostViewData. Unlike RepName, it is never
        /// altered for ageing titles.
        /// </summary>
        private string ReportNameForSp = "";
        /// <summary>
        /// Location sent to the service. The location-taking constructor and the combo handler set
        /// it, and PreViewData reads it back from the combo before each query.
        /// </summary>
        long LocationID;
        /// <summary>
        /// Chooses between printing a reminder for every account (true) and previewing only the
        /// first account (false). PrintData or PrintPreviewData sets it just before calling
        /// SetPrintReminder.
        /// </summary>
        private bool IsPrint = false;
        private decimal AdvanceAmt = 0;
        DataSet dsAccount = new DataSet();
        /// <summary>
        /// No side flag or report name is set and SetReportsCombo is not called. The two option
        /// combos therefore get no items from this class, and PostViewData matches none of its
        /// named report branches.
        /// </summary>
        public frmOutStandingeReports()
        {
            InitializeComponent();
            SetReportType();
        }
         
        /// <summary>
        /// The SalePurchase flag is "P" for purchase (vendors, debit notes). Any other value is
        /// treated as sale (customers, credit notes). It decides which credit-note options and
        /// grouping columns are used.
        /// </summary>
        public frmOutStandingeReports(string ReportName, string SalePurchase)
        {
            InitializeComponent();
            RepName = ReportName;
            ReportNameForSp = ReportName;
            flagSalepurchase = SalePurchase;
            // The combos are filled here, so SetFormLoad can later select "As On" and the Include
            // note option by their text.
            SetReportsCombo(SalePurchase);
            SetReportType();
        }
        /// <summary>
        /// Same setup as the two-argument constructor, with the caller's Tag also stored on the
        /// form.
        /// </summary>
        public frmOutStandingeReports(object Tag, string ReportName, string SalePurchase)
        {
            InitializeComponent();
            this.Tag = Tag;
            RepName = ReportName;
            ReportNameForSp = ReportName;
            flagSalepurchase = SalePurchase;
            SetReportsCombo(SalePurchase);
            SetReportType();
        }
        /// <summary>
        /// This drill-down overload sets dtpToDate, not dtpOutstandingToDate, and it does not set
        /// LocationID. OnDoubleClick always uses the overload that takes a location ID.
        /// </summary>
        public frmOutStandingeReports(string ReportName, string RepType, string SalePurchase,
            string AccountID, string RegionID, string AreaID, string StationID, string LocalityID,
            string ReferID, DateTime ToDate,
                 Boolean IsAgeingRep, bool OnDoubleClick, string txtAgeing, Boolean IsAsOn, Boolean InclCrNote,
                 Boolean ConsiderDueDate, Boolean BillNotDue, bool ShowCrNote, char Basisof)
        {
            InitializeComponent();
            SetReportType();
            // ReportType holds the parent's view type. SetFormLoad reads it as that and moves
            // cboReportType one level deeper.
            ReportType = SwilConvert.ToChar(RepType);
            RepName = ReportName;
            ReportNameForSp = ReportName;
            flagSalepurchase = SalePurchase;
            // The filters are kept as given. Because IsOnDoubleClick is set at the end,
            // PreViewData will not clear them before the query.
            strFilterAcc = AccountID.ToString();
            strFilterRegion = RegionID.ToString();
            strFilterArea = AreaID.ToString();
            strFilterStation = StationID.ToString();
            strFilterLocality = LocalityID.ToString();
            strFilterReferID = ReferID.ToString();
            dtpToDate.Value = ToDate;
            this.txtAgeing.Text = txtAgeing;
            this.Basisof = Basisof;
            chkDueDate.Checked = ConsiderDueDate;
            chkIncludeBillNotDue.Checked = BillNotDue;
            IsAgeing = IsAgeingRep;
            SetReportsCombo(SalePurchase);
            // IndexOf returns -1 when the text is not among the items, and that leaves the combo
            // with no selection.
            if (IsAsOn)
                cboOutReports.SelectedIndex = cboOutReports.Items.IndexOf("As On");
            else
                cboOutReports.SelectedIndex = cboOutReports.Items.IndexOf("Consider Bills UpTo");
            // This overload does not read ShowCrNote: a false InclCrNote always selects the Show
            // option, and the Exclude option is never chosen here.
            if (InclCrNote)
                cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Include Credit Note");
            else
                cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Show Credit Note");
            if (IsAgeing)
            {
                this.IsAgeing = IsAgeingRep;
                // Ageing report titles have "Reports" replaced with a space. SetFormLoad then adds
                // "(Ageing)".
                RepName = RepName.Replace("Reports", " ");
            }
            // With this flag set, SetFormLoad skips the fresh-form defaults, moves the view type
            // one level deeper and runs the query at once.
            IsOnDoubleClick = OnDoubleClick;
        }
        public frmOutStandingeReports(string ReportName, string RepType, string SalePurchase,
            string AccountID, string RegionID, string AreaID, string StationID, string LocalityID,
            string ReferID, DateTime ToDate,
                 Boolean IsAgeingRep, bool OnDoubleClick, string txtAgeing, Boolean IsAsOn, Boolean InclCrNote,
                 Boolean ConsiderDueDate, Boolean BillNotDue, Int64 LocID, bool ShowCrNote, char BasisOf)
        {
            InitializeComponent();
            // SetReportsCombo must run before the combo selections below. The IndexOf lookups only
            // find items that this method adds.
            SetReportsCombo(SalePurchase);
            SetReportType();
            ReportType = SwilConvert.ToChar(RepType);
            RepName = ReportName;
            ReportNameForSp = ReportName;
            flagSalepurchase = SalePurchase;
            // When they come from OnDoubleClick, the IDs arrive already padded to 12 characters,
            // and they are stored as they are.
            strFilterAcc = AccountID.ToString();
            strFilterRegion = RegionID.ToString();
            strFilterArea = AreaID.ToString();
            strFilterStation = StationID.ToString();
            strFilterLocality = LocalityID.ToString();
            strFilterReferID = ReferID.ToString();
            // ViewData and SetDataHeader both read this date, so the child form queries the same
            // date that its parent showed.
            dtpOutstandingToDate.Value = ToDate;
            if (IsAsOn)
                cboOutReports.SelectedIndex = cboOutReports.Items.IndexOf("As On");
            else
                cboOutReports.SelectedIndex = cboOutReports.Items.IndexOf("Consider Bills UpTo");
            // Debit-note texts are used for purchase and credit-note texts for sale. The selected
            // text is later checked for "Include" and "Show", so every option must keep those
            // words.
            if (SalePurchase == "P")
            {
                // Include wins when both flags are true, and the Exclude option is chosen only
                // when neither flag is set. For example, InclCrNote false with ShowCrNote true on
                // the purchase side selects "Show Debit Note".
                if (InclCrNote)
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Include Debit Note");
                else if(ShowCrNote)
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Show Debit Note");
                else
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Exclude Debit Note");
            }
            else
            {
                if (InclCrNote)
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Include Credit Note");
                else if(ShowCrNote)
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Show Credit Note");
                else
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Exclude Credit Note");
            }
            chkDueDate.Checked = ConsiderDueDate;
            chkIncludeBillNotDue.Checked = BillNotDue;
            // The parent's ageing periods are reused exactly as typed, and ViewData validates them
            // again on this form.
            this.txtAgeing.Text = txtAgeing;
            IsAgeing = IsAgeingRep;
            if (IsAgeing)
            {
                this.IsAgeing = IsAgeingRep;
                RepName = RepName.Replace("Reports", " ");
            }
            // SetFormLoad sets this visibility again from IsAgeing, so the two places must stay in
            // agreement.
            this.txtAgeing.Visible = IsAgeing;
            IsOnDoubleClick = OnDoubleClick;
            LocationID = LocID;
            // Basisof keeps the parent's Refer By choice. SetFormLoad selects the matching
            // cboReferBy code from it, and the next query sends it to the service.
            this.Basisof = BasisOf;
        }
        /// <summary>
        /// Entry constructor for ageing forms. Unlike the drill-down constructors, it strips
        /// "Reports" from the title whether or not IsAgeingRep is true.
        /// </summary>
        public frmOutStandingeReports(string ReportName, string SalePurchase, Boolean IsAgeingRep)
        {
            InitializeComponent();
            RepName = ReportName;
            ReportNameForSp = ReportName;
            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;
            SetReportsCombo(SalePurchase);
            SetReportType();
            // For example, "Area Wise OutStanding Reports" becomes "Area Wise OutStanding  " with
            // two trailing spaces. ReportNameForSp keeps the full name for the service call and
            // for the branch tests.
            RepName = RepName.Replace("Reports", " ");
        }
        /// <summary>
        /// Same as the previous constructor, with the caller's Tag stored after the title has been
        /// changed.
        /// </summary>
        public frmOutStandingeReports(object Tag, string ReportName, string SalePurchase, Boolean IsAgeingRep)
        {
            InitializeComponent();
            RepName = ReportName;
            ReportNameForSp = ReportName;
            flagSalepurchase = SalePurchase;
            IsAgeing = IsAgeingRep;
            SetReportsCombo(SalePurchase);
            SetReportType();
            RepName = RepName.Replace("Reports", " ");
            this.Tag = Tag;
        }
        
        /// <summary>
        /// The items are recreated on every call, in a fixed order. ViewData treats index 0 as "As
        /// On", so "As On" must stay first.
        /// </summary>
        private void SetReportsCombo(string SalePurchase)
        {
            // The combos are cleared first, so repeated calls do not add duplicate options.
            cboOutReports.Items.Clear();
            cboOutReports.Items.Add("As On");
            cboOutReports.Items.Add("Consider Bills UpTo");
            cboCreditNote.Items.Clear();

            // Any side value other than "P", null included, gets the credit-note texts.
            if (SalePurchase == "P")
            {
                cboCreditNote.Items.Add("Include Debit Note");
                cboCreditNote.Items.Add("Exclude Debit Note");
                cboCreditNote.Items.Add("Show Debit Note");
            }
            else
            {
                cboCreditNote.Items.Add("Include Credit Note");
                cboCreditNote.Items.Add("Exclude Credit Note");
                cboCreditNote.Items.Add("Show Credit Note");
            }
        }

        /// <summary>
        /// All four views (summary, detail, month-wise, date-wise) are enabled for this report.
        /// </summary>
        private void SetReportType()
        {
            SummaryReport = true;
            DetailReport = true;
            MontwiseReport = true;
            DatewiseReport = true;
        }

        /// <summary>
        /// Lays out the form the first time it loads. It shows and sizes the filter, option and
        /// button controls, fills cboReferBy, applies fresh or drill-down defaults, selects the
        /// location, builds the print title and, for a drill-down form, runs the query immediately.
        /// </summary>
        public override void SetFormLoad()
        {
            rgbQuery.Visible = true;
            dtpOutstandingToDate.Visible = true;
            // The picker and the grid's date columns both use the global date format, so the dates
            // read the same in the filter and in the report.
            dtpOutstandingToDate.Format = SystemClass.General.gblstrDateFormat;
            cboLocation.LabelWidth = 75;
            cboLocation.ComboBoxWidth = 120;
            cboLocation.Visible = true;
            rgbButtons.Visible = true;
            btnAccounts.Visible = true;
            cboReportType.LabelWidth = 75;
            cboReportType.ComboBoxWidth = 120;
            cboReportType.Visible = true;
            rgbOutstandingReports.Visible = true;
            rgbSingleCheckBoxes.Visible = true;
            chkDueDate.Visible = true;
            chkIncludeBillNotDue.Visible = true;
            chkPrintPreviewReminder.Visible = true;
            cboCreditNote.Visible = true;
            cboOutReports.Visible = true;
            // For example, an ageing form named "Area Wise OutStanding Reports" is titled "Area
            // Wise OutStanding   (Ageing)". A non-ageing form keeps its full name followed by one
            // trailing space.
            this.Text = RepName + " " + (IsAgeing == true ? "(Ageing)" : "");
            cboReferBy.Visible = (RepName.Contains("ReferBy") == true);
            cboReferBy.Visible = (RepName.Contains("ReferBy") == true);
            // Each item packs its caption and code as "caption;code". The purchase captions are
            // used only for a ReferBy report with the flag "P". Every other form gets the sales
            // captions, with the same three codes A, S and C.
            if (RepName.Contains("ReferBy") && flagSalepurchase == "P")
            {
                cboReferBy.ClearItems();
                cboReferBy.AddItem("Area Allocation;A");
                cboReferBy.AddItem("Invoice;S");
                cboReferBy.AddItem("Vendor;C");
            }
            else
            {
                cboReferBy.ClearItems();
                cboReferBy.AddItem("Area Allocation;A");
                cboReferBy.AddItem("Sales Invoice;S");
                cboReferBy.AddItem("Customer;C");
            }
            // The code column (index 1) supplies SelectedValue, and the caption column (index 0)
            // is what the user sees. PreViewData can then compare against A, S or C directly, and
            // the narrow code column is hidden.
            cboReferBy.ValueMember = cboReferBy.Splits[0].DisplayColumns[1].Name;
            cboReferBy.DisplayMember = cboReferBy.Splits[0].DisplayColumns[0].Name;
            cboReferBy.Splits[0].DisplayColumns[1].Visible = false;
            cboReferBy.Splits[0].DisplayColumns[1].Width = 20;
            cboReferBy.SelectedValue = "A";
            // This first visibility uses whatever type cboReportType currently holds. The
            // fresh-form branch below hides the box again, and the drill-down branch shows it for
            // the detail level.
            chkPrintPreviewReminder.Visible = ((RepName.Contains("Account Wise") == true) && ((cboReportType.SelectedValue).ToString() == "L"));
            // A fresh form starts from today with a summary view, "As On", credit or debit notes
            // included, and Area Allocation basis. A drill-down form instead moves the report type
            // one level deeper and keeps its parent's basis.
            if (IsOnDoubleClick == false)
            {
                // Both date pickers are set to now. Only dtpOutstandingToDate, set a few lines
                // below, is read by the query and the header.
                dtpToDate.Value = System.DateTime.Now;
                cboReportType.SelectedValue = "S";
                cboOutReports.SelectedIndex = cboOutReports.Items.IndexOf("As On");
                chkPrintPreviewReminder.Visible = false;
                cboReferBy.SelectedValue = "A";
                // Basisof is reset to 'A' so that a fresh form agrees with the cboReferBy
                // selection made just above.
                Basisof = 'A';
                if (flagSalepurchase == "P")
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Include Debit Note");
                else
                    cboCreditNote.SelectedIndex = cboCreditNote.Items.IndexOf("Include Credit Note");
                dtpOutstandingToDate.Value = System.DateTime.Now;
            }
            else
            {
                // A parent in the detail view 'L' opens transactions instead of drill-downs, so no
                // 'L' case is needed. For example, a summary parent ('S') opens a month-wise child
                // ('M'), and a date-wise parent ('D') opens a detail child ('L').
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
                    // Reminders are only offered on the detail view, so the box is shown for the
                    // drill-down that lands on 'L'.
                    chkPrintPreviewReminder.Visible = true;
                }
                // A Basisof other than A, S or C leaves the earlier selection in place, which is
                // A.
                if (Basisof == 'A')
                {
                    cboReferBy.SelectedValue = "A";
                }
                else if (Basisof == 'S')
                {
                    cboReferBy.SelectedValue = "S";
                }
                else if (Basisof == 'C')
                {
                    cboReferBy.SelectedValue = "C";
                }
                cboReferBy.Visible = (RepName.Contains("ReferBy") == true);
            }
            txtAgeing.Visible = IsAgeing == true;
            cboCreditNote.LabelWidth = 70;
            cboCreditNote.TextAreaWidth = 128;
            cboOutReports.TextAreaWidth = 128;
            cboOutReports.LabelWidth = 70;
            // The bill-not-due box appears only when the due-date option is on. Only the due-date
            // service call receives its value.
            chkIncludeBillNotDue.Visible = chkDueDate.Checked;
            // Due-date ageing is offered only on ageing forms. On other forms this box is hidden,
            // so the due-date call is not reached through it.
            chkDueDate.Visible = IsAgeing;
            // The drop-down is filled before the stored LocationID is assigned, so that the value
            // can match an item. On a fresh form this assigns 0.
            cboLocation.SetDropDown();
            // LocationID is 0 on a fresh form unless it is set from the combo. A drill-down form
            // restores the location from the parent's value.
            cboLocation.SelectedValue = LocationID;
            if (flagSalepurchase == "P")
            {
                // For example, a non-ageing purchase form titled "Station Wise OutStanding Reports
                // " gets the print title "Station Wise OutStanding Reports  (Payment)".
                RptName = this.Text + " (Payment)";
            }
            else
            {
                RptName = this.Text + " (Receipt)";
            }
            // Drill-down forms load their data immediately instead of waiting for the user.
            if (IsOnDoubleClick == true)
            {
                SetViewData();
            }
            // The checkbox group is hidden once all three of its boxes are hidden. PostViewData
            // repeats this test after each query and can show the group again.
            if (!chkIncludeBillNotDue.Visible && !chkDueDate.Visible && !chkPrintPreviewReminder.Visible)
            {
                rgbSingleCheckBoxes.Visible = false;
            }
        }

        /// <summary>
        /// Prepares the list of view types and fills the ageing periods from the global setting.
        /// </summary>
        public override void SetForm()
        {
            GetReportType();
            // When no global ageing period is configured, the default periods are 0, 30, 60, 90
            // and 120 days.
            txtAgeing.Text = SwilConvert.ToString(SystemClass.General.gblstrAgeingPeriod);
            if (txtAgeing.Text == "")
            {
                txtAgeing.Text = "0,30,60,90,120";
            }
        }

        
        /// <summary>
        /// Prepares the values that ViewData sends to the service: the Refer By basis, the filters,
        /// the location, the reset advance amount and the header text.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // The "Refer By" selection is copied into Basisof before the query. ViewData sends
            // Basisof to the service, and drill-downs pass it on.
            if (Convert.ToString(cboReferBy.SelectedValue) == "A")
            {
                Basisof = 'A';
            }
            if (Convert.ToString(cboReferBy.SelectedValue) == "C")
            {
                Basisof = 'C';
            }
            if (Convert.ToString(cboReferBy.SelectedValue) == "S")
            {
                Basisof = 'S';
            }
            // For a fresh (non drill-down) view, the region, area, station, locality and refer
            // filters are cleared. The account filter is kept only if it was chosen through the
            // Ctrl+U filter dialog. A drill-down form keeps the filters it received from its
            // parent row.
            if (IsOnDoubleClick == false)
            {
                // ActivateAccountFilter sets btnAccFltr. Without that flag, any account filter
                // left over from an earlier drill-down or run is dropped.
                if (btnAccFltr == false)
                    strFilterAcc = "";
                strFilterRegion = "";
                strFilterArea = "";
                strFilterStation = "";
                strFilterLocality = "";
                strFilterReferID = "";
            }
            // The combo is read again here, so a location the user picked after the form opened
            // replaces the value that a parent form passed in.
            LocationID = SwilConvert.ToInt64(cboLocation.SelectedValue);
            fdgRpt.Visible = true;
            AdvanceAmt = 0;
            // The header is "Date " followed by the query date, formatted by SetDataHeader.
            HeaderText = SetDataHeader();
        }
        /// <summary>
        /// Checks the ageing periods, then fetches the report into dsReport with one of two service
        /// calls. IsValidDate records whether a query was made.
        /// </summary>
        public override void ViewData()
        {
            // The ageing text is validated only for ageing reports. On failure IsValidDate is set
            // to false, which stops the rest of the view cycle.
            if (IsAgeing == true && txtAgeing.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please Define Age Period");
                IsValidDate = false;
                return;
            }
            else if (IsAgeing == true && IsValidAgeingText() == false)
            {
                MessageBox.Show("Please Define Proper Age Period");
                IsValidDate = false;
                return;
            }
            // With the due-date option on, the query also receives the bill-not-due choice, which
            // the plain query has no argument for. Both calls get the same note flags: "Include …"
            // sends include true and show false, "Show …" sends false and true, and "Exclude …"
            // sends false for both.
            if (chkDueDate.Checked == true)
            {
                // AdvanceAmt is passed by reference and filled in by the service call. PreViewData
                // resets it to 0 before each run.
                dsReport = objReports.wsGetOutStandingDtlDueDate(dtpOutstandingToDate.Value, strFilterAcc, strFilterRegion, strFilterArea,
                    strFilterStation, strFilterLocality, strFilterReferID, ReportType.ToString(),
                    ReportNameForSp, Convert.ToString(txtAgeing.Text), IsAgeing, Convert.ToBoolean(cboCreditNote.Text.Contains("Include")), Convert.ToBoolean(cboOutReports.SelectedIndex == 0), ref AdvanceAmt, flagSalepurchase, chkIncludeBillNotDue.Checked, LocationID, Convert.ToBoolean(cboCreditNote.Text.Contains("Show")),Basisof);
            }
            else
            {
                dsReport = objReports.wsGetOutStandingDtl(dtpOutstandingToDate.Value, strFilterAcc, strFilterRegion, strFilterArea,
                    strFilterStation, strFilterLocality, strFilterReferID, ReportType.ToString(),
                    ReportNameForSp, Convert.ToString(txtAgeing.Text), IsAgeing, Convert.ToBoolean(cboCreditNote.Text.Contains("Include")), Convert.ToBoolean(cboOutReports.SelectedIndex == 0), ref AdvanceAmt, flagSalepurchase, LocationID, Convert.ToBoolean(cboCreditNote.Text.Contains("Show")), Basisof);
            }
            // This is set only after the service call returns, so an exception thrown by the call
            // leaves the earlier value in place.
            IsValidDate = true;
        }
        /// <summary>
        /// Binds dsReport to the grid, renames and hides columns, then groups and totals the rows
        /// according to ReportNameForSp and ReportType.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            // The grid is bound to the first table under that table's own name. Every later step
            // here also reads Tables[0].
            fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
            // Captions and formats are set only when a column exists, because the service returns
            // a different set of columns for each report and view type.
            if (fdgRpt.Cols.Contains("VendorInvNo"))
                fdgRpt.Cols["VendorInvNo"].Caption = "VendorInv No";
            if (fdgRpt.Cols.Contains("Invoice"))
                fdgRpt.Cols["Invoice"].Caption = "Entry No";
            if (fdgRpt.Cols.Contains("InvDate"))
            {
                fdgRpt.Cols["InvDate"].Caption = "Entry Date";
                fdgRpt.Cols["InvDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            if (fdgRpt.Cols.Contains("VendorInvDate"))
            {
                fdgRpt.Cols["VendorInvDate"].Caption = "Vendor Inv.Date";
                fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            // Date holds the month used as the grouping key in the month-wise ('M') views below.
            if (fdgRpt.Cols.Contains("Date"))
            {
                fdgRpt.Cols["Date"].Caption = "Due Month";
            }
            if (fdgRpt.Cols.Contains("DueDate"))
            {
                fdgRpt.Cols["DueDate"].Format = SystemClass.General.gblstrDateFormat;
            }
            // ID, TranName and the other ID columns stay in the grid even though they are hidden,
            // because OnDoubleClick reads them from the selected grid row. Removing them would
            // break drill-down and transaction opening.
            if (fdgRpt.Cols.Contains("ID") && fdgRpt.Cols.Contains("TranName"))
            {
                fdgRpt.Cols["ID"].Visible = false;
                fdgRpt.Cols["TranName"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("AccID"))
            {
                fdgRpt.Cols["AccID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("RegionID"))
            {
                fdgRpt.Cols["RegionID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("AreaID"))
            {
                fdgRpt.Cols["AreaID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("StationID"))
            {
                fdgRpt.Cols["StationID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("LocalityID"))
            {
                fdgRpt.Cols["LocalityID"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("ReferId"))
            {
                fdgRpt.Cols["ReferId"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Phone1"))
            {
                fdgRpt.Cols["Phone1"].Visible = false;
                fdgRpt.Cols["Phone1"].Caption = "Phone";
            }
            if (fdgRpt.Cols.Contains("Phone1"))
            {
                fdgRpt.Cols["Phone1"].Visible = false;
                fdgRpt.Cols["Phone1"].Caption = "Phone";
            }
            if (fdgRpt.Cols.Contains("Mobile No."))
            {
                fdgRpt.Cols["Mobile No."].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Address"))
            {
                fdgRpt.Cols["Address"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Fax"))
            {
                fdgRpt.Cols["Fax"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Email"))
            {
                fdgRpt.Cols["Email"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("Website"))
            {
                fdgRpt.Cols["Website"].Visible = false;
            }
            if (fdgRpt.Cols.Contains("FKSeriesID"))
            {
                fdgRpt.Cols["FKSeriesID"].Visible = false;
            }
            // Grouping and totals are set up only when there are rows. An empty result keeps the
            // plain binding and leaves the checkbox group's visibility as it was.
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                // The third slot is the payment or receipt column when the result has one.
                // Otherwise it stays empty.
                string[] saTotalColumns = new string[3] { "DueAmt", "PDCAmt", "" };
                string[] saSubTotalColumns = new string[3] { "DueAmt", "PDCAmt", "" };

                // If both PaymentAmt and ReceiptAmt are present, ReceiptAmt is checked second and
                // takes slot 2. Each one is totalled while its own grid column stays hidden.
                if (dsReport.Tables[0].Columns.Contains("PaymentAmt"))
                {
                    saTotalColumns.SetValue("PaymentAmt", 2);
                    saSubTotalColumns.SetValue("PaymentAmt", 2);
                    fdgRpt.Cols["PaymentAmt"].Visible = false;
                }
                if (dsReport.Tables[0].Columns.Contains("ReceiptAmt"))
                {
                    saTotalColumns.SetValue("ReceiptAmt", 2);
                    saSubTotalColumns.SetValue("ReceiptAmt", 2);
                    fdgRpt.Cols["ReceiptAmt"].Visible = false;
                }
                // Ageing reports total every column except the descriptive ones listed below. The
                // first loop counts the descriptive columns, so the array can be sized to hold
                // exactly the columns that remain.
                string[] assubtotalStr = new string[6];
                if (IsAgeing)
                {
                    int TC = 0;
                    for (int t = 0; t < dsReport.Tables[0].Columns.Count; t++)
                    {
                        // This list matches the columns that the selection loop below excludes.
                        // The j < TC check keeps the copy inside the array.
                        if (dsReport.Tables[0].Columns[t].Caption.ToString() == "Region"
                            || dsReport.Tables[0].Columns[t].Caption == "Area"
                            || dsReport.Tables[0].Columns[t].Caption == "Station"
                            || dsReport.Tables[0].Columns[t].Caption == "InvDate"
                            || dsReport.Tables[0].Columns[t].Caption == "DueDate"
                            || dsReport.Tables[0].Columns[t].Caption == "Account"
                            || dsReport.Tables[0].Columns[t].Caption == "Customer"
                            || dsReport.Tables[0].Columns[t].Caption == "Invoice"
                            || dsReport.Tables[0].Columns[t].Caption == "Vendor"
                            || dsReport.Tables[0].Columns[t].Caption == "VendorInvNo"
                            || dsReport.Tables[0].Columns[t].Caption == "VendorInvDate"
                            || dsReport.Tables[0].Columns[t].Caption == "Locality"
                            || dsReport.Tables[0].Columns[t].Caption == "ReferBy"
                            )
                        {
                            TC = TC + 1;
                        }
                    }
                    // For example, with 12 columns of which 5 are descriptive, TC becomes 7, and
                    // the seven remaining captions are copied in column order.
                    TC = dsReport.Tables[0].Columns.Count - TC;
                    assubtotalStr = new string[TC];
                    int j = 0;
                    for (int i = 0; i < dsReport.Tables[0].Columns.Count; i++)
                    {
                        if (dsReport.Tables[0].Columns[i].Caption.ToString() != "Region" && dsReport.Tables[0].Columns[i].Caption != "Area" && dsReport.Tables[0].Columns[i].Caption != "Station"
                            && dsReport.Tables[0].Columns[i].Caption != "InvDate" && dsReport.Tables[0].Columns[i].Caption != "DueDate"
                            && dsReport.Tables[0].Columns[i].Caption != "Account" && dsReport.Tables[0].Columns[i].Caption != "Customer" && dsReport.Tables[0].Columns[i].Caption != "Invoice"
                            && dsReport.Tables[0].Columns[i].Caption != "Vendor" && dsReport.Tables[0].Columns[i].Caption != "VendorInvNo" && dsReport.Tables[0].Columns[i].Caption != "VendorInvDate"
                            && dsReport.Tables[0].Columns[i].Caption != "Locality" && dsReport.Tables[0].Columns[i].Caption != "ReferBy")
                        {
                            if (j < TC)
                            {
                                assubtotalStr[j] = dsReport.Tables[0].Columns[i].Caption.ToString();
                                j = j + 1;
                            }
                        }
                    }
                }

                // Names are compared with the exact text passed to the constructor, including
                // "OutStanding" and "Reports". A name spelled any other way matches no branch, and
                // the grid is left bound but ungrouped.
                if (ReportNameForSp == "Account Wise OutStanding Reports")
                {
                    if (ReportType == 'S')
                    {
                        // Summary views group on a single empty column, so only the listed key
                        // column is shown with totals.
                        string[] GroupByColumns = new string[] { "" };
                        if (IsAgeing)
                        {
                            // GroupData receives the grid, the columns to group by, the key
                            // column, the total and subtotal columns and a flag. Ageing forms pass
                            // their own column list for both totals and subtotals.
                            GroupData(fdgRpt, GroupByColumns, "Account", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Account", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    // The detail view subtotals per account and per party, keyed by Customer on
                    // the "S" side and by Vendor otherwise.
                    if (ReportType == 'L')
                    {
                        string[] GroupByColumns = new string[] { "Account", (flagSalepurchase == "S" ? "Customer" : "Vendor") };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, (flagSalepurchase == "S" ? "Customer" : "Vendor"), assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, (flagSalepurchase == "S" ? "Customer" : "Vendor"), saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    // The date-wise view lists due dates under each account and party. The
                    // month-wise view below uses the Date column, captioned Due Month.
                    if (ReportType == 'D')
                    {
                        string[] GroupByColumns = new string[] { "Account", (flagSalepurchase == "S" ? "Customer" : "Vendor") };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        string[] GroupByColumns = new string[] { "Account", (flagSalepurchase == "S" ? "Customer" : "Vendor") };
                        if (IsAgeing)
                        {
                            // The month-wise Account Wise report uses the plain due and PDC totals
                            // even for ageing reports.
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                else if (ReportNameForSp == "Region Wise OutStanding Reports")
                {
                    // Region is the outer level for the detail, date and month views. The summary
                    // view uses the empty grouping with Region as its key.
                    string[] GroupByColumns = new string[] { "Region" };

                    if (ReportType == 'S')
                    {
                        string[] GroupByColumn = new string[] { "" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumn, "Region", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumn, "Region", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Region", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Region", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                // This chain is not joined to the earlier chain with else. For that reason, the
                // Region report name is also tested here, and it then falls through to the
                // following branches.
                if (ReportNameForSp == "Region Area Wise OutStanding Reports")
                {
                    // Region and Area form two levels of nesting. The summary view lists areas
                    // under region subtotals, and the other views group by both levels.
                    string[] GroupByColumns = new string[] { "Region", "Area" };
                    if (ReportType == 'S')
                    {
                        // The summary view subtotals by the outer levels and lists the innermost
                        // level as its rows.
                        string[] subtotalsColumns = new string[] { "Region" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, subtotalsColumns, "Area", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, subtotalsColumns, "Area", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Area", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Area", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                // From here the branches form a single else-if chain, so at most one of the
                // following report names can match.
                if (ReportNameForSp == "Region Area Station Wise OutStanding Reports")
                {
                    string[] GroupByColumns = new string[] { "Region", "Area", "Station" };
                    if (ReportType == 'S')
                    {
                        string[] subtotalsColumns = new string[] { "Region", "Area" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, subtotalsColumns, "Station", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, subtotalsColumns, "Station", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Station", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Station", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                else if (ReportNameForSp == "Area Wise OutStanding Reports")
                {
                    string[] GroupByColumns = new string[] { "Area" };

                    if (ReportType == 'S')
                    {
                        string[] GroupByColumn = new string[] { "" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumn, "Area", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumn, "Area", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Area", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Area", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                else if (ReportNameForSp == "Area Station Wise OutStanding Reports")
                {
                    string[] GroupByColumns = new string[] { "Area", "Station" };

                    if (ReportType == 'S')
                    {
                        string[] subtotalsColumns = new string[] { "Area" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, subtotalsColumns, "Station", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, subtotalsColumns, "Station", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Station", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Station", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                else if (ReportNameForSp == "Station Wise OutStanding Reports")
                {
                    string[] GroupByColumns = new string[] { "Station" };

                    if (ReportType == 'S')
                    {
                        string[] GroupByColumn = new string[] { "" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumn, "Station", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumn, "Station", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Station", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Station", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                else if (ReportNameForSp == "Locality Wise OutStanding Reports")
                {
                    string[] GroupByColumns = new string[] { "Locality" };

                    if (ReportType == 'S')
                    {
                        string[] GroupByColumn = new string[] { "" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumn, "Locality", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumn, "Locality", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Locality", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Locality", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                else if (ReportNameForSp == "ReferBy Wise OutStanding Reports")
                {
                    string[] GroupByColumns = new string[] { "ReferBy" };

                    if (ReportType == 'S')
                    {
                        string[] GroupByColumn = new string[] { "" };
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumn, "ReferBy", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumn, "ReferBy", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'L')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "ReferBy", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "ReferBy", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'D')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "DueDate", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                    if (ReportType == 'M')
                    {
                        if (IsAgeing)
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", assubtotalStr, assubtotalStr, true);
                        }
                        else
                        {
                            GroupData(fdgRpt, GroupByColumns, "Date", saTotalColumns, saSubTotalColumns, true);
                        }
                    }
                }
                // CreditDate appears only in some results. When present, it gets the global date
                // format like the other date columns.
                if (dsReport.Tables[0].Columns.Contains("CreditDate") == true)
                {
                    fdgRpt.Cols["CreditDate"].Format = SystemClass.General.gblstrDateFormat;
                }
                // ReportName takes the window title, including any "(Ageing)" suffix.
                ReportName = this.Text;
                // The grid's empty area uses the same colour as the form background set in
                // InitializeComponent.
                fdgRpt.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                // The reminder option is only offered for the Account Wise detail ('L') view,
                // because reminders are split per AccID.
                chkPrintPreviewReminder.Visible = ((RepName.Contains("Account Wise") == true) && ((cboReportType.SelectedValue).ToString() == "L"));
                // The checkbox group is hidden when none of its three boxes is visible, so no
                // empty ribbon group is left showing.
                if (!chkIncludeBillNotDue.Visible && !chkDueDate.Visible && !chkPrintPreviewReminder.Visible)
                {
                    rgbSingleCheckBoxes.Visible = false;
                }
                else
                {
                    rgbSingleCheckBoxes.Visible = true;
                }
            }
        }

        /// <summary>
        /// Acts on the selected grid row. In the summary, month and date views it opens a deeper
        /// report filtered by that row. In the detail view it opens the row's transaction. A wait
        /// cursor is shown while it works.
        /// </summary>
        public override void OnDoubleClick()
        {
            this.Cursor = Cursors.WaitCursor;
            // A drill-down needs at least one row to read from. In the detail view ('L') a
            // double-click opens the source transaction instead of a deeper report.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                if (ReportType != 'L')
                {
                    // Only IDs that are present as columns replace the filters. The others keep
                    // this form's values, so a second drill-down still carries the first level's
                    // filter. For example, "57" becomes "57" followed by ten spaces, 12 characters
                    // in all.
                    if (dsReport.Tables[0].Columns.Contains("AccID") == true)
                        strFilterAcc = Convert.ToString(fdgRpt.Rows[fdgRpt.Row]["AccID"]).PadRight(12, ' ');
                    if (dsReport.Tables[0].Columns.Contains("RegionID") == true)
                        strFilterRegion = Convert.ToString(fdgRpt.Rows[fdgRpt.Row]["RegionID"]).PadRight(12, ' ');
                    if (dsReport.Tables[0].Columns.Contains("AreaID") == true)
                        strFilterArea = Convert.ToString(fdgRpt.Rows[fdgRpt.Row]["AreaID"]).PadRight(12, ' ');
                    if (dsReport.Tables[0].Columns.Contains("StationID") == true)
                        strFilterStation = Convert.ToString(fdgRpt.Rows[fdgRpt.Row]["StationID"]).PadRight(12, ' ');
                    if (dsReport.Tables[0].Columns.Contains("LocalityID") == true)
                        strFilterLocality = Convert.ToString(fdgRpt.Rows[fdgRpt.Row]["LocalityID"]).PadRight(12, ' ');
                    if (dsReport.Tables[0].Columns.Contains("ReferId") == true)
                        strFilterReferID = Convert.ToString(fdgRpt.Rows[fdgRpt.Row]["ReferId"]).PadRight(12,' ');

                    // The new form drills one level deeper: S becomes M, M becomes D, and D
                    // becomes L (see SetFormLoad). The current date, ageing periods, credit-note
                    // mode, due-date options, location and basis are all carried over, so the
                    // deeper view stays consistent with this one.
                    frmOutStandingeReports frmDrill = new frmOutStandingeReports(ReportNameForSp, ReportType.ToString(), flagSalepurchase,
                        strFilterAcc, strFilterRegion, strFilterArea, strFilterStation, strFilterLocality, strFilterReferID, SwilConvert.ToDateTime(dtpOutstandingToDate.Value),
                        IsAgeing, true, Convert.ToString(txtAgeing.Text), Convert.ToBoolean(cboOutReports.SelectedIndex == cboOutReports.Items.IndexOf("As On")),
                        Convert.ToBoolean(cboCreditNote.Text.Contains("Include")), chkDueDate.Checked,
                        chkIncludeBillNotDue.Checked, SwilConvert.ToInt64(cboLocation.SelectedValue), Convert.ToBoolean(cboCreditNote.Text.Contains("Show")),Basisof);
                    // The new form is an MDI child of the main window and is shown without
                    // blocking. This form stays open with its own result.
                    frmDrill.MdiParent = SystemClass.General.gblMainForm;
                    frmDrill.Show();
                }
                else if (dsReport.Tables[0].Columns.Contains("ID") == true && dsReport.Tables[0].Columns.Contains("TranName"))
                {
                    try
                    {
                        // Only rows with a positive ID are opened. Subtotal and group rows have no
                        // valid ID. Any failure while opening the transaction is ignored, so the
                        // drill-down is simply skipped.
                        if (SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]) > 0)
                            UIGeneral.OpenFormFromMainPage(Convert.ToString(fdgRpt.Rows[fdgRpt.Row]["TranName"]),
                            SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]), 0, false);
                    }
                    catch
                    {
                    }
                }
            }
            // The normal cursor is restored after both branches, and also when there are no rows.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Passes the grid to the base column setup, but only after a query has produced at least
        /// one table.
        /// </summary>
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (dsReport.Tables.Count > 0)
            {
                SetColumnData(fdgRpt);
            }
        }

        /// <summary>
        /// IsPrint is set to false here, so SetPrintReminder previews only the first account's
        /// reminder and then stops.
        /// </summary>
        public override void PrintPreviewData()
        {
            // Reminder letters replace the normal grid print only when the reminder box is both
            // visible and checked.
            if (chkPrintPreviewReminder.Visible == true)
            {
                if (chkPrintPreviewReminder.Checked == true)
                {
                    IsPrint = false;
                    SetPrintReminder();
                }
                else
                {
                    PrintPreviewData(fdgRpt);
                }
            }
            else
            {
                PrintPreviewData(fdgRpt);
            }
        }

        /// <summary>
        /// IsPrint is set to true here, so SetPrintReminder prints a reminder for each account
        /// without a preview.
        /// </summary>
        public override void PrintData()
        {
            if (chkPrintPreviewReminder.Visible == true)
            {
                if (chkPrintPreviewReminder.Checked == true)
                {
                    IsPrint = true;
                    SetPrintReminder();
                }
                else
                {
                    PrintData(fdgRpt);
                }
            }
            else
            {
                PrintData(fdgRpt);
            }
        }

        public override void ExportExcelData(object sender, EventArgs e)
        {
            ExportExcelData(fdgRpt);
        }
        public override void ExportXmlData(object sender, EventArgs e)
        {
            // The XML export receives dsReport, unlike the other exports, which receive the grid
            // fdgRpt.
            ExportXmlData(dsReport);
        }

        public override void ExportPdfData(object sender, EventArgs e)
        {
            ExportPdfData(fdgRpt);
        }

        public override void ExportHtmlData(object sender, EventArgs e)
        {
            ExportHtmlData(fdgRpt);
        }

        public override void ExportRtfData(object sender, EventArgs e)
        {
            ExportRtfData(fdgRpt);
        }

        public override void SendData(object sender, EventArgs e)
        {
            // The grid is sent under the fixed name "OutStanding Report", whatever the report
            // title is.
            SendData(fdgRpt, "OutStanding Report");
        }

        /// <summary>
        /// InitializeComponent attaches this handler to KeyUp.
        /// </summary>
        private void frmOutStandingeReports_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+U, with no Alt or Shift, opens the account filter dialog.
            if (e.Alt == false && e.Shift == false && e.Control == true && e.KeyCode == Keys.U)
            {
                ActivateAccountFilter();
            }
        }

        /// <summary>
        /// Keeps LocationID in step with the combo. PreViewData also reads the combo before each
        /// query.
        /// </summary>
        private void cboLocation_ValueChange(object sender, EventArgs e)
        {
            LocationID = SwilConvert.ToInt64(cboLocation.SelectedValue);
        }

        /// <summary>
        /// Builds the header text from dtpOutstandingToDate, as "Date " followed by the formatted
        /// date.
        /// </summary>
        public string SetDataHeader()
        {
            DateTime ToDate;
            ToDate = new DateTime();
            // The header uses dtpOutstandingToDate, the same date that the query uses.
            ToDate = SwilConvert.ToDateTime(dtpOutstandingToDate.Value);
            string strToDate = "";
            // For dd/MM/yyyy the date is built by hand, without zero padding. For example, 5 March
            // 2024 shows as "5/3/2024".
            if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
            {
                strToDate = ToDate.Day + "/" + ToDate.Month + "/" + ToDate.Year;
            }
            else
            {
                // Other formats use the current culture's short date pattern, not gblstrDateFormat
                // itself.
                strToDate = ToDate.ToShortDateString();
            }
            return "Date " + strToDate;
        }
        /// <summary>
        /// Checks that every comma-separated ageing period is at most 366 days. It returns false at
        /// the first larger value and true once all values have been read.
        /// </summary>
        public bool IsValidAgeingText()
        {
            string Age = txtAgeing.Text;
            // For example, "30/60:90" becomes "30,60,90" after these replacements.
            Age = Age.Replace("/", ",");
            Age = Age.Replace(":", ",");
            Age = Age.Replace(".", ",");
            Age = Age.Replace("-", ",");

            // Separators "/", ":", "." and "-" are first turned into commas, so "0-30-60" and
            // "0,30,60" are checked the same way. An empty text would make Substring throw here,
            // but ViewData rejects a blank ageing text before calling this method.
            string lastChar = Age.Substring(Age.Length - 1, 1);
            if (lastChar != ",")
            {
                // A trailing comma is added so every period, including the last one, ends in a
                // comma. The loop below then always finds a separator and strips the text down to
                // empty. For example "0,30,60" becomes "0,30,60," and the values 0, 30 and 60 are
                // checked in turn.
                Age = Age.Trim() + ",";
            }
            while (Age.Length > 0)
            {
                // Each period must be 366 days or less. A part that does not parse is passed to
                // SwilConvert.ToInt64 and compared as whatever that returns, so it is not rejected
                // here.
                if (SwilConvert.ToInt64(Age.Substring(0, Age.IndexOf(','))) > 366)
                {
                    return false;
                }
                // Removes the value together with its comma, so the loop ends when the text is
                // empty. For example, "0,30,400," passes 0 and 30, then returns false at 400.
                Age = Age.Remove(0, Age.IndexOf(',') + 1);                
            }
            return true;
        }

        /// <summary>
        /// Opens the account filter dialog as a modal window and stores its result in strFilterAcc.
        /// </summary>
        private void ActivateAccountFilter()
        {
            // The filter is cleared first, so the dialog's result fully replaces any earlier
            // account filter.
            strFilterAcc = "";
            using (frmFilter Ifrm = new frmFilter('A'))
            {
                // The dialog's result code is not checked. strFilterParty is read however the
                // dialog was closed.
                Ifrm.ShowDialog();
                strFilterAcc = Ifrm.strFilterParty;
                // btnAccFltr records whether an account filter was chosen. PreViewData keeps
                // strFilterAcc only while this flag is set.
                if (strFilterAcc != "")
                    btnAccFltr = true;
                else
                    btnAccFltr = false;
            }
        }

        /// <summary>
        /// Prints or previews one reminder per account from dsReport, collecting the rows of each
        /// AccID into dsPrint.
        /// </summary>
        private void SetPrintReminder()
        {
            if (dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                DataSet dsPrint = new DataSet();
                // Clone copies only the schema, so dsPrint starts with no rows. The first AccID
                // therefore always counts as a new account.
                dsPrint = dsReport.Clone();

                string RowStr = "";
                // One reminder is produced per distinct AccID. dsPrint holds only the rows of the
                // account currently being printed. If the current row's AccID is not in dsPrint,
                // it starts a new account, so dsPrint is cleared and refilled with all of that
                // account's rows from dsReport.
                foreach (DataRow dr in dsReport.Tables[0].Rows)
                {
                    // The report table must contain an AccID column here. The reminder checkbox is
                    // only shown for the Account Wise detail view, and that view is expected to
                    // carry this column.
                    RowStr = "AccID= " + SwilConvert.ToInt64(dr["AccID"]);
                    // For example, with rows whose AccID is 5, 5, 7: the first 5 is missing from
                    // dsPrint, so both 5 rows are copied and printed. The second 5 is found and
                    // skipped. 7 is missing, so dsPrint is cleared and refilled with the 7 row.
                    DataRow[] dr2 = dsPrint.Tables[0].Select(RowStr);
                    if (dr2.Length == 0)
                    {
                        dsPrint.Tables[0].Rows.Clear();
                        dr2 = dsReport.Tables[0].Select(RowStr);
                        foreach (DataRow dr3 in dr2)
                        {
                            DataRow drow = dsPrint.Tables[0].NewRow();
                            // ItemArray copies the row's values, so the dsPrint rows are separate
                            // from dsReport's rows.
                            drow.ItemArray = dr3.ItemArray;
                            dsPrint.Tables[0].Rows.Add(drow);
                        }
                        // Preview shows only the first account and then returns. Printing carries
                        // on and sends one reminder for every account in the report.
                        if (IsPrint == false)
                        {
                            SetPrintPreview(dsPrint);
                            return;
                        }
                        else
                        {
                            SetPrintPreview(dsPrint);
                        }
                    }
                }

            }
            else
            {
                // With no rows, a numbered message is shown instead of a reminder.
                ZenroLor.BrironexMessageBox.Show(202, "OutStanding Report");
            }
        }

        /// <summary>
        /// Builds one reminder report for the account held in dsPrint. It loads the party master
        /// list, keeps the matching rows, binds them with the header and the account's outstanding
        /// rows, and then prints or previews.
        /// </summary>
        private void SetPrintPreview(DataSet dsPrint)
        {
            string Title = "";
            string TranType = "";
            // Each call loads the whole customer or vendor list from the service before filtering
            // it in memory, so printing many accounts repeats this load once per account.
            DataSet dsAccount = new DataSet();
            // A Customer column in the report means the sale side. Any other report is treated as
            // the purchase side, and vendor master data is loaded instead.
            if (dsReport.Tables[0].Columns.Contains("Customer") == true)
            {
                TranType = "RODN";
                Title = "Reminders For Debit Note To Customer";
                wsTrekkerWinServices.wsCustomerService objws = new wsTrekkerWinServices.wsCustomerService();
                dsAccount = objws.wsGetAllCustomer();
            }
            else
            {
                TranType = "ROCN";
                Title = "Reminders For Credit Note To Vendor";
                wsTrekkerWinServices.wsVendorServices objws = new wsTrekkerWinServices.wsVendorServices();
                dsAccount = objws.wsGetAllVendor();
            }
            // Clone gives an empty table with the master schema, which holds only the matching
            // rows.
            DataTable dtAcc = dsAccount.Tables[0].Clone();
            // This matches the customer or vendor master rows whose FKPostingID equals the AccID
            // of the account being printed. dsPrint is never empty at this point, because it was
            // just filled from at least the current row.
            string FilterStr = "FKPostingID= " + SwilConvert.ToInt64(dsPrint.Tables[0].Rows[0]["AccID"]);
            DataRow[] drAcc = dsAccount.Tables[0].Select(FilterStr);
            foreach (DataRow dr in drAcc)
            {
                DataRow drow = dtAcc.NewRow();
                drow.ItemArray = dr.ItemArray;
                dtAcc.Rows.Add(drow);
            }

            // The report is disposed when the block ends, after printing or after the preview
            // dialog closes.
            using (Report IReport = new Report(TranType, Title, false, IsDotMatrix))
            {
                try
                {
                    // The connection string is cleared so the report does not query a database. It
                    // is bound to the in-memory tables set below.
                    IReport.c1Report1.DataSource.ConnectionString = null;
                    // If the report signals Cancel, nothing is bound and nothing is printed.
                    if (IReport.c1Report1.Cancel == false)
                    {
                        IReport.c1Report1.DataSource.Recordset = dtAcc;
                        DataSet dsHeader = new DataSet();
                        // The first table of the header data feeds the "__Hdr" subreport below.
                        dsHeader = UIGeneral.GetHeaderReport();
                        // The header and detail subreports are bound only if the report layout
                        // defines the "__Hdr" and "__Dtl" fields. Layouts without them print
                        // without those subreports.
                        if (IReport.c1Report1.Sections.Header.Fields.Contains("__Hdr"))
                        {
                            IReport.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dsHeader.Tables[0];
                        }
                        if (IReport.c1Report1.Sections.Detail.Fields.Contains("__Dtl"))
                        {
                            IReport.c1Report1.Sections.Detail.Fields["__Dtl"].Subreport.DataSource.Recordset = dsPrint.Tables[0];
                        }
                        if (IsPrint == true)
                        {
                            // Printing opens no dialog, so SetPrintReminder can go on through all
                            // the accounts.
                            IReport.MethodPrint();
                        }
                        else
                        {
                            IReport.MethodPreview();
                            IReport.ShowDialog();
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Errors go to the global handler and the report window is closed. The method
                    // then returns normally, so when printing, SetPrintReminder continues with the
                    // next account.
                    SystemClass.GlobalError.ErrorHandling(104, Ex, true, Ex.Message, "FrmPrintInput");
                    IReport.Close();
                }
            }
        }


        #region Other Functions

        /// <summary>
        /// Disposes the designer components, then lets the base form release its own resources.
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
        /// Sets the form's size, font scaling, background colour, icon and default title, and
        /// attaches the KeyUp handler that opens the Ctrl+U account filter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutStandingeReports));
            SuspendLayout();
            // 
            // frmOutStandingeReports
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            ClientSize = new System.Drawing.Size(1010, 650);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "frmOutStandingeReports";
            Text = "Out Standing Report";
            KeyUp += new System.Windows.Forms.KeyEventHandler(frmOutStandingeReports_KeyUp);
            ResumeLayout(false);

        }
        #endregion
    }
}
