/*
 * Shows a ledger report on a ribbon report form, either as a list of accounts or, for one account,
 * as voucher detail, a general ledger, or day-wise or month-wise totals. The constructors store
 * parameters and create the service proxy. SetFormLoad then finds the ribbon controls, builds the
 * Detail list and fills location, account and dates. SetForm sets visibility and, when
 * IsOnDoubleClick is set, starts the report at once. PreViewData maps the choices to ReportFlag,
 * ViewData picks the service call that fills dsReport, and OnDoubleClick opens a voucher or a new
 * instance of this form for the clicked row; ReportType and dtFilterAcc are the state these steps
 * share.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Windows.Forms;
using Dravevo;
using System.Data;
using C1.Win.C1FlexGrid;
using ZenroLor;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using System.ComponentModel;
using Dravevo;

namespace Dravevo.Reports
{
    /// <summary>
    /// Summary description for frmLedgerDisplayRpt.
    /// </summary>
    public partial class frmLedgerDisplayRpt : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// One service proxy, also assigned to the base class's objRpt in every constructor, so the
        /// base form and this form call through the same instance.
        /// </summary>
        wsTrekkerWinServices.Reports.wsLedgerDisplayRpt objwsLedgerDisplay;
        string AccountName = "";
        /// <summary>
        /// Selects the mode: 'A' lists accounts with an Account picker, and any other value works
        /// on the single account in PKAccountID. The account constructors leave it at the default
        /// '\0', so those forms take the non-'A' paths unless the caller sets it, as OnDoubleClick
        /// does with 'D' and 'V'.
        /// </summary>
        char ReportType;
        /// <summary>
        /// Table with one Int64 column PKID, passed to every service call as the account filter; it
        /// is replaced by the Account filter button's table or rebuilt by AddDataToAccfilter.
        /// </summary>
        public DataTable dtFilterAcc;
        /// <summary>
        /// PKAccountID is the account used outside 'A' mode and when no account is picked;
        /// FKBranchID is passed unchanged to wsViewData and to child forms.
        /// </summary>
        long PKAccountID, FKBranchID;
        bool BetweenDate;
        /// <summary>
        /// DateTime.MinValue, the default, means SetFormLoad leaves the date pickers at their own
        /// values.
        /// </summary>
        public DateTime FromDate, ToDate;
        public bool IsAnalysis;
        /// <summary>
        /// Location applied on load, and applied again on a drill-down form after the
        /// single-location rule.
        /// </summary>
        long FKLocationID;
        /// <summary>
        /// These ribbon hosts are looked up in SetFormLoad and stay null until it runs, so SetForm,
        /// PreViewData, ViewData and SetHeaderText rely on it having run first.
        /// </summary>
        BrironexCheckBoxHost chkZeroBalance;
        BrironexRibbonComboBox cboDetail;
        btnAccountFilterHost btnAccount;
        cboAccountHost cboAccount;
        cboLocationHost cboLocation;
        /// <summary>
        /// Set only by constructors; SetForm clears and hides the location when it is true, and it
        /// is passed to wsViewData and to child forms.
        /// </summary>
        bool IsConsolidated = false;
        
        #region Class Constructor
        public frmLedgerDisplayRpt()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            IsAnalysisTab = false;
            // The same new proxy goes to the base objRpt and to objwsLedgerDisplay.
            objRpt = objwsLedgerDisplay = new wsTrekkerWinServices.Reports.wsLedgerDisplayRpt();
            ReportType = 'A';
        }
        public frmLedgerDisplayRpt(object Tag)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            IsAnalysisTab = false;
            objRpt = objwsLedgerDisplay = new wsTrekkerWinServices.Reports.wsLedgerDisplayRpt();
            ReportType = 'A';
        }
        /// <summary>
        /// Opens in single-account mode 'V' over a date range, with the base ViewType set to 'A'.
        /// </summary>
        public frmLedgerDisplayRpt(object Tag, bool IsAnalysis)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            objRpt = objwsLedgerDisplay = new wsTrekkerWinServices.Reports.wsLedgerDisplayRpt();
            this.Tag = Tag; this.IsAnalysis = IsAnalysis;
            BetweenDate = true;
            ReportType = 'V';
            ViewType = 'A';
        }
        /// <summary>
        /// Chooses the mode from IsAnalysis: with it, a single-account date-range view 'V'; without
        /// it, the account list 'A' with BetweenDate left false.
        /// </summary>
        public frmLedgerDisplayRpt(object Tag, bool IsAnalysis, bool IsConsolidated)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            IsAnalysisTab = false;
            objRpt = objwsLedgerDisplay = new wsTrekkerWinServices.Reports.wsLedgerDisplayRpt();
            this.Tag = Tag; this.IsAnalysis = IsAnalysis; this.IsConsolidated = IsConsolidated;
            if (IsAnalysis) { BetweenDate = true; ReportType = 'V'; }
            else ReportType = 'A';
        }

        /// <summary>
        /// Opens for one known account and period; ReportType stays '\0', so the form behaves as a
        /// single-account form.
        /// </summary>
        public frmLedgerDisplayRpt(long AccountID,string AccName, DateTime fromdate, DateTime todate, bool BetweenDt, long LocationID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            IsAnalysisTab = false;
            objRpt = objwsLedgerDisplay = new wsTrekkerWinServices.Reports.wsLedgerDisplayRpt();
            AccountName = AccName;
            PKAccountID = AccountID;
            FromDate = fromdate; ToDate = todate;
            BetweenDate = BetweenDt;
            FKLocationID = LocationID;
        }

        /// <summary>
        /// Used by OnDoubleClick to open a child report: the true passed as IsIsOnDoubleClick makes
        /// SetFormLoad preselect the account and SetForm run the report at once, while the filter
        /// table, branch and consolidation flag carry over from the parent.
        /// </summary>
        public frmLedgerDisplayRpt(long AccountID, string AccName, DateTime fromdate, DateTime todate, bool BetweenDt,bool IsIsOnDoubleClick, long LocationID,DataTable FilterAccount, long FKBranchID, bool IsConsolidated)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            IsAnalysisTab = false;
            objRpt = objwsLedgerDisplay = new wsTrekkerWinServices.Reports.wsLedgerDisplayRpt();
            AccountName = AccName;
            PKAccountID = AccountID;
            FromDate = fromdate; ToDate = todate;
            BetweenDate = BetweenDt;
            IsOnDoubleClick = IsIsOnDoubleClick;
            FKLocationID = LocationID;
            dtFilterAcc = FilterAccount;
            this.FKBranchID = FKBranchID;
            this.IsConsolidated = IsConsolidated;
        }
        #endregion
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = "Ledger Display";
            if (IsConsolidated)
            {
                Text = Text+"(Consolidated)";
            }
            // Outside analysis the grid is reset to two rows before any data arrives.
            if (!IsAnalysis)
                fdgRpt.Rows.Count = 2;            
            // The hosts are found by the fixed group keys rgb1 and rgb2 and the item keys on the
            // currently selected tab, so that tab must hold these items when this runs.
            cboLocation = (cboLocationHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["Location"];
            cboAccount = (cboAccountHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["Account"];
            ((BrironexComboBox)((ComboBoxRibbon)cboAccount.Control).Controls[1]).ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(cboAccount_ValueChange);
            btnAccount = (btnAccountFilterHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb2"].Items["btnAccount"];
            btnAccountFilter obj = (btnAccountFilter)(btnAccount.Control);
            obj.Click += new EventHandler(btnAccount_Click);
            chkZeroBalance = (BrironexCheckBoxHost)((C1Ribbon)rbnBase).SelectedTab.Groups["rgb2"].Items["Show0Balance"];
            // In account-list mode the Detail box replaces the second item of the Format group and
            // goes first there; otherwise it is added to the group that holds Location and
            // Account.
            if (ReportType == 'A')
            {
                rgbFormat.Items.RemoveAt(1);
                cboDetail = new BrironexRibbonComboBox("cboDetail", "Detail", 58, 130);
                rgbFormat.Items.Insert(0, cboDetail);
            }
            else
            {
                cboDetail = new BrironexRibbonComboBox("cboDetail", "Detail", 68, 130);
                ((C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items.Add(cboDetail);
            }
            // PreViewData, ViewData and OnDoubleClick compare SelectedIndex with IndexOf of these
            // exact strings, so a renamed entry must be matched there; Voucher Detail is
            // preselected.
            cboDetail.Items.Clear();
            cboDetail.Items.Add("Month Wise");
            cboDetail.Items.Add("Day Wise");
            cboDetail.Items.Add("Voucher Detail");
            cboDetail.Items.Add("General Ledger");
            cboDetail.SelectedIndex = cboDetail.Items.IndexOf("Voucher Detail");
            cboLocation.SetDropDown();
            cboLocation.SelectedValue = FKLocationID;
            // With several registered locations, a user allowed only one location is locked to it;
            // with a single registered location the box is hidden instead.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.Enabled = false;
                    cboLocation.SelectedValue = SystemClass.General.gblstrUserLocationID;
                }
                else
                {
                    cboLocation.Enabled = true;
                }
            }

            cboLocation.Visible = !(SystemClass.General.gblintRegLocations == 1);

            // Needs cboAccount and cboLocation from above and runs before the dates below are
            // applied; PreViewData rebuilds the header later.
            SetHeaderText();
            // A passed-in period overrides the pickers; only FromDate is checked because ToDate is
            // always set together with it.
            if (FromDate != DateTime.MinValue) { dtpFromDate.Value = FromDate; dtpToDate.Value = ToDate; }
            // A drill-down form preselects its account and narrows the filter table to it; the
            // location is applied again here, so the parent's location replaces the
            // single-location value set above.
            if (IsOnDoubleClick)
            {
                if (PKAccountID > 0)
                {
                    cboAccount.SetDropDownByID(PKAccountID);
                    cboAccount.SelectedValue = PKAccountID;
                    AddDataToAccfilter(PKAccountID);
                }
                cboLocation.SelectedValue = FKLocationID;
            }
            // Analysis forms get no filter row, hide the zero-balance box and clear the base
            // IsSetColumn flag.
            if(!IsAnalysis)
                new FilterRow(fdgRpt);
            else
            {
                chkZeroBalance.Visible = false;
                IsSetColumn = false;
            }
            
        }
        /// <summary>
        /// Takes the button's filter table only when it has rows; a null or empty table leaves the
        /// previous filter in place.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            if (btnAccount.dtFilter != null && btnAccount.dtFilter.Rows.Count > 0)
            {
                dtFilterAcc = btnAccount.dtFilter;
            }
        }

        public override void SetForm()
        {
            // Consolidated forms clear the location to DBNull and hide its picker.
            if (IsConsolidated)
            {
                cboLocation.SelectedValue = DBNull.Value; cboLocation.Visible = false;
            }
            // Only account-list mode shows the Account picker; other modes hide it and the
            // zero-balance box and disable the filter button, since the account comes from
            // PKAccountID.
            if (ReportType == 'A'){
                cboAccount.Visible = true; }
            else{
                cboAccount.Visible = false; chkZeroBalance.Visible = false;
                btnAccount.Enabled = false; 
            }
            // Drill-down forms run the report straight away through the base class.
            if (IsOnDoubleClick)
                base.SetViewData();
        }
        public override void PreViewData()
        {
            // ReportFlag is "A" when no account is picked, otherwise a letter from the Detail
            // choice; if the selection matches no entry the previous flag stays. It is set only on
            // the home tab, before the base preview, and the header is rebuilt afterwards.
            if (((C1Ribbon)rbnBase).SelectedTab == rtabHome)
            {
                if ((cboAccount.SelectedValue) == null) ReportFlag = "A";
                else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Voucher Detail")) ReportFlag = "V";
                else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("General Ledger")) ReportFlag = "G";
                else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Day Wise")) ReportFlag = "D";
                else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Month Wise")) ReportFlag = "M";
            }
             base.PreViewData();
            SetHeaderText();
        }
        public override void ViewData()
        {
            if (((C1Ribbon)rbnBase).SelectedTab == rtabHome)
            {
                // In account-list mode a pick that converts to 0 requests all accounts in mode 'A'
                // using PKAccountID and the filter table, while a picked account requests its
                // vouchers in mode 'V'; every date is cut to its Date part.
                if (ReportType == 'A')
                {
                    if (GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue) == 0)
                        dsReport = objwsLedgerDisplay.wsViewData(PKAccountID, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, dtFilterAcc, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'A', FKBranchID,IsConsolidated);
                    else
                    {
                        dsReport = objwsLedgerDisplay.wsViewData(GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, dtFilterAcc, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'V', FKBranchID, IsConsolidated);
                    }
                }
                else
                {
                    // Single-account modes choose the call by Detail: Voucher Detail and General
                    // Ledger go to wsViewData with 'V' or 'G', while Month Wise and Day Wise go to
                    // wsAccLedgerDisplayDetail with 'M' or 'D', which takes only the dates, filter
                    // table and location.
                    if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Voucher Detail"))
                    {
                        dsReport = objwsLedgerDisplay.wsViewData(PKAccountID, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, dtFilterAcc, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'V', FKBranchID, IsConsolidated);
                    }
                    else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Month Wise"))
                    {
                        dsReport = objwsLedgerDisplay.wsAccLedgerDisplayDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, dtFilterAcc, 'M', GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                    }
                    else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Day Wise"))
                    {
                        dsReport = objwsLedgerDisplay.wsAccLedgerDisplayDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, dtFilterAcc, 'D', GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                    }
                    else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("General Ledger"))
                    {
                        dsReport = objwsLedgerDisplay.wsViewData(PKAccountID, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, dtFilterAcc, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'G', FKBranchID, IsConsolidated);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps dtFilterAcc as a PKID table holding at most one account: it is created if null or
        /// column-less and emptied otherwise, and a row is added only for IDs above zero. Example:
        /// ID 42 yields one row with PKID 42, and ID 0 leaves the table empty.
        /// </summary>
        private void AddDataToAccfilter(long PKAccID)
        {
            if (dtFilterAcc == null || dtFilterAcc.Columns.Count == 0)
            {
                dtFilterAcc = new System.Data.DataTable();
                dtFilterAcc.Columns.Add("PKID", typeof(System.Int64));
            }
            else
                dtFilterAcc.Clear();
            if (PKAccID > 0)
            {
                System.Data.DataRow Dr = dtFilterAcc.NewRow();
                // Rows.Add receives the row's values, so a new row built from them is what enters
                // the table.
                Dr["PKID"] = PKAccID; dtFilterAcc.Rows.Add(Dr.ItemArray);
            }
        }


        /// <summary>
        /// It will triggered on Cell OnDoubleClick in Grid.
        /// </summary>
        public override void OnDoubleClick()
        {
            // The clicked row's source DataRow, read through the grid row's DataRowView.
            System.Data.DataRow Dr = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Month Wise")
                || cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Day Wise"))
            {
                // Only rows with Seq 1 drill down; other Seq values do nothing.
                if (GeneralClass.SwilConvert.ToInt16(Dr["Seq"]) == 1)
                {
                    if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Month Wise"))
                    {
                        // A month row opens a 'D' child running from the row's LedgerDate to the
                        // date UIGeneral.LastDayofMonth gives for it.
                        DateTime FromDate = GeneralClass.SwilConvert.ToDateTime( Dr["LedgerDate"]);
                        DateTime ToDate = UIGeneral.LastDayofMonth(FromDate);
                        frmLedgerDisplayRpt Acc = new frmLedgerDisplayRpt(GeneralClass.SwilConvert.ToInt64(PKAccountID), AccountName, FromDate.Date, ToDate.Date, BetweenDate, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),dtFilterAcc,FKBranchID, IsConsolidated);
                        Acc.ReportType = 'D'; Acc.MdiParent = this.MdiParent; Acc.Show();
                    }
                    else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Day Wise"))
                    {
                        // A day row opens a 'V' child whose period starts and ends on the row's
                        // LedgerDate.
                        DateTime LedgerDate = GeneralClass.SwilConvert.ToDateTime( Dr["LedgerDate"]);
                        frmLedgerDisplayRpt Acc = new frmLedgerDisplayRpt(GeneralClass.SwilConvert.ToInt64(PKAccountID), AccountName, LedgerDate.Date, LedgerDate.Date, BetweenDate, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),dtFilterAcc, FKBranchID, IsConsolidated);
                        Acc.ReportType = 'V'; Acc.MdiParent = this.MdiParent; Acc.Show();
                    }
                }
            }
            else
            {
                // When the result has voucher IDs the voucher is opened; otherwise a row with a
                // non-zero PKAccountID opens a child ledger for that account over this form's
                // dates.
                if (dsReport != null && dsReport.Tables[0].Columns.Contains("PKVoucherID"))
                {
                    OpenVoucherForm();
                }
                else if(dsReport.Tables[0].Columns.Contains("PKAccountID") && GeneralClass.SwilConvert.ToInt64(Dr["PKAccountID"]) != 0)
                {
                    // AccountName is taken from the row when the grid has an Account column, which
                    // also changes this form's own field that SetHeaderText uses outside 'A' mode.
                    if (fdgRpt.Cols.Contains("Account"))
                    {
                        AccountName = Dr["Account"].ToString();
                    }
                    // The child form keeps this form's branch, as the month and day drill-downs do.
                    frmLedgerDisplayRpt Acc = new frmLedgerDisplayRpt(GeneralClass.SwilConvert.ToInt64(Dr["PKAccountID"]), AccountName, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, BetweenDate, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), dtFilterAcc, FKBranchID, IsConsolidated);
                    Acc.MdiParent = this.MdiParent;
                    Acc.Show();
                }
            }
        }
        /// <summary>
        /// Opens the voucher from the row's TranAlias, FKSeriesID and PKVoucherID, skipping IDs of
        /// zero or less; any exception goes to the global error handler tagged with this method's
        /// name.
        /// </summary>
        private void OpenVoucherForm()
        {
            try
            {
                System.Data.DataRow Dr = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                if (GeneralClass.SwilConvert.ToInt64(Dr["PKVoucherID"]) > 0)
                {
                    UIFunctions.OpenFormFromMainPage(GeneralClass.SwilConvert.ToString(Dr["TranAlias"]).Trim(),
                        GeneralClass.SwilConvert.ToInt64(Dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(Dr["PKVoucherID"]), 0, false);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmLedgerDisplay_OpenVoucherForm()");
            }
        }


        /// <summary>
        /// Rebuilds HeaderText and the title from scratch, so repeated calls don't pile up text.
        /// Example: account Cash at location Main gives "Cash at Main " followed by
        /// SetReportHeader's date text, and the title becomes RptName with that text in brackets.
        /// </summary>
        private void SetHeaderText()
        {
            this.Text = "";
            HeaderText = "";
            // Single-account forms name the account from AccountName, while account-list forms use
            // the picked item and add no name when nothing is picked.
            if (ReportType != 'A')
            {
                HeaderText = AccountName + " ";
            }
            else if(ReportType == 'A' && cboAccount.SelectedValue != null)
            {
                HeaderText = cboAccount.SelectedItem + " ";
            } 
            if (cboLocation.SelectedItem != "")
            {
                HeaderText = HeaderText + "at " + cboLocation.SelectedItem + " ";
            }
            HeaderText += SetReportHeader(dtpFromDate, dtpToDate);
            Text = RptName + "(" + HeaderText + ")";
        }

        /// <summary>
        /// Keeps the filter table in step with the Account picker; a pick that converts to 0
        /// empties it.
        /// </summary>
        private void cboAccount_ValueChange(object sender, EventArgs e)
        {
            AddDataToAccfilter(GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue));
        }
    }
}
