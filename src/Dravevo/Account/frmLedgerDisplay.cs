/*
 * Shows an account ledger report in a grid. ViewData checks the date range and calls the
 * wsAccReports service with an account filter and a mode character, storing the returned DataSet
 * in dsLedgerDisplay. PostViewData then passes that data through GroupData to a layout routine,
 * which binds Tables[0], hides and renames columns and adds Debit and Credit totals. ReportType
 * and the Detail combo choose the query and the layout: 'A' lists accounts, while the detail
 * choices give voucher, month-wise, day-wise or general-ledger lines for PKAccountID.
 * Double-clicking a row opens another instance of the form for a narrower range or account, or
 * opens the voucher behind the row.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using ZenroLor;
using VelveMex;
using wsTrekkerWinServices;
using SystemClass;
using GeneralClass;
using Dravevo.Custom_Controls;


namespace Dravevo.Account
{
    public class frmLedgerDisplay : frmReportbaseNew
    {
        #region Web Service

        /// <summary>
        /// Service proxies are created with the form. objReport is the one ViewData uses to fetch
        /// every ledger result.
        /// </summary>
        wsMessageService objMessage = new wsMessageService();
        wsAccReports objReport = new wsAccReports();
        wsGeneralService objGeneral = new wsGeneralService();
        DataSet dsRptTrialBal = new DataSet();

        #endregion

        #region Properties
        /// <summary>
        /// Account used by the voucher, month-wise, day-wise and general-ledger queries. Only the
        /// account-taking constructors set it, so otherwise it stays 0.
        /// </summary>
        long PKAccountID = 0;
        /// <summary>
        /// Passed as is to wsAccLedgerDisplay. The analysis constructor sets it to true, and the
        /// account constructors copy it from the caller so a drill-down keeps the parent's choice.
        /// </summary>
        bool BetweenDate = false;
        string AccountName = "";
        /// <summary>
        /// Holds the last fetched result. ViewData replaces it, and SetDataGrid, Detail and
        /// OnDoubleClick read its first table.
        /// </summary>
        DataSet dsLedgerDisplay = new DataSet();
        /// <summary>
        /// Location chosen when the form opens. SetFormLoad writes it to cboLocation, but a user
        /// limited to one location is switched to that location instead.
        /// </summary>
        long FKLocationID = 0;
        #endregion

        #region Constructor

        #region Various Control events on double click of line
        #region Default constructor
        /// <summary>
        /// Plain entry point: account-summary mode ('A') with no preset account or dates.
        /// </summary>
        public frmLedgerDisplay()
        {
            InitializeComponent();
            this.ReportType = 'A';
        }

        public frmLedgerDisplay(Object Tag)
        {
            InitializeComponent();
            // Assigned after InitializeComponent so the caller's Tag replaces the "423" set there.
            this.Tag = Tag;

            this.ReportType = 'A';
        }

        /// <summary>
        /// Analysis entry point. It starts in voucher mode ('V') with BetweenDate on, and the
        /// IsAnalysis flag later hides the zero-balance box and stops grid layout.
        /// </summary>
        public frmLedgerDisplay(Object Tag, Boolean IsAnalysis)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.IsAnalysis = IsAnalysis;
            BetweenDate = true;
            this.ReportType = 'V';
        }
        #endregion

        #region With one additional argument from all controls, Gives display About the specified acount alongwith all parameters and display according to options selected in ledger display
        /// <summary>
        /// Presets account, dates and location without setting ReportType or IsOnDoubleClick, so
        /// this form waits for the user to view data.
        /// </summary>
        public frmLedgerDisplay(long AccountID, string AccName, System.DateTime fromdate, System.DateTime todate, bool BetweenDt, long LocationID)
        {
            InitializeComponent();
            this.AccountName = AccName;
            this.PKAccountID = AccountID;
            this.FromDate = fromdate;
            this.ToDate = todate;
            this.BetweenDate = BetweenDt;
            this.FKLocationID = LocationID;
            
        }
        #endregion

        #region from monthwise detail, daywise detail and voucher detail ,gives result according to all parameters and type specified
        /// <summary>
        /// Drill-down entry point used by OnDoubleClick. IsOnDoubleClick makes SetFormLoad select
        /// Voucher Detail and makes SetForm load data at once. FilterAccount carries over the
        /// parent's account selection.
        /// </summary>
        public frmLedgerDisplay(long AccountID, string AccName, System.DateTime fromdate, System.DateTime todate, bool BetweenDt, bool IsIsOnDoubleClick, long LocationID, string FilterAccount)
        {
            InitializeComponent();

            this.AccountName = AccName;
            this.PKAccountID = AccountID;
            this.FromDate = fromdate;
            this.ToDate = todate;
            this.BetweenDate = BetweenDt;
            this.IsOnDoubleClick = IsIsOnDoubleClick;
            this.FKLocationID = LocationID;
            this.FilterAccount = FilterAccount;
        }
        #endregion
        #endregion

        #endregion

        #region Control Events

        #region Account Select
        BrironexButtonHost btnAccount;
        /// <summary>
        /// Opens the account picker modally, and its strFilterParty becomes FilterAccount. In 'A'
        /// mode with no account in the combo, that value is the filter sent to the service.
        /// </summary>
        private void btnAccount_Click(object sender, System.EventArgs e)
        {
            Dravevo.Reports.frmFilterAccount objAccountSelection = new Dravevo.Reports.frmFilterAccount();
            objAccountSelection.ShowDialog();
            FilterAccount = objAccountSelection.strFilterParty;
        }
        #endregion

        #endregion

        #region Textbox Controls

        BrironexCheckBoxHost chkZeroBalance;
        
        #endregion Textbox Controls

        #region Combobox Controls

        BrironexRibbonComboBox cboDetail;
        Dravevo.Custom_Controls.cboAccountHost cboAccount;

        #endregion Combobox Controls


        #region Override Function

        #region Form Load
        /// <summary>
        /// Builds the ribbon controls at run time and sets up location, dates and the detail
        /// choice. The combos are created here, so code that touches cboDetail, cboAccount,
        /// btnAccount or chkZeroBalance must run after this method.
        /// </summary>
        public override void SetFormLoad()
        {
            #region Padding
            if (this.IsAnalysis == false)
            {
                this.fdgRpt.Rows.Count = 2;
            }

            this.rgbDateRange.Visible = true;
            this.rgbQuery.Visible = true;
            this.cboLocation.Visible = true;

            chkZeroBalance = new BrironexCheckBoxHost("chkZeroBalance", "Show 0 Balance Account", 4);
            cboDetail = new BrironexRibbonComboBox("cboDetail", "Detail", 68, 130);
            btnAccount = new BrironexButtonHost("btnAccount", "Select Account");
            btnAccount.BackColor = Color.Transparent;
            btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            btnAccount.Width = 120;
            cboLocation.ComboBoxWidth = 250;
            cboAccount = new cboAccountHost("cboAccount", "Account", 70, 250, false);

            // Both combos go into the query group. SetForm then shows only one of them, depending
            // on ReportType.
            this.rgbQuery.Items.Add(cboAccount);
            this.rgbQuery.Items.Add(cboDetail);

            this.rgb1.Items.Add(btnAccount);
            this.rgb1.Items.Add(chkZeroBalance);

            this.rgb1.Visible = true;

            // The order of these items fixes their indices: Month Wise 0, Day Wise 1, Voucher
            // Detail 2, General Ledger 3. Branches elsewhere look items up with IndexOf, so
            // renaming an item here means renaming it in every comparison.
            cboDetail.Items.Clear();
            cboDetail.Items.Add("Month Wise");
            cboDetail.Items.Add("Day Wise");
            cboDetail.Items.Add("Voucher Detail");
            cboDetail.Items.Add("General Ledger");

            cboLocation.SetDropDown();
            // Writes the constructor's location first. The check below can replace it.
            cboLocation.SelectedValue = FKLocationID;

            DataSet dsLocation = new DataSet();

            // With more than one registered location, a user allowed only one is locked to that
            // location, which replaces FKLocationID. Other users can change the combo.
            if (General.gblintRegLocations > 1)
            {
                if (General.gblIntUserLocationCount == 1)
                {
                    cboLocation.Enabled = false;
                    cboLocation.SelectedValue = SystemClass.General.gblstrUserLocationID;
                }
                else
                {
                    cboLocation.Enabled = true;
                }
            }
            // The combo is hidden only when exactly one location is registered. Any other count,
            // including 0, leaves it visible.
            cboLocation.Visible = !(General.gblintRegLocations == 1);

            SetHeaderText();
            if (!IsAnalysis)
            {
                this.ReportbaseSetColumn(this.fdgRpt);
                this.fdgRpt.Focus();
                setGridColProperties(fdgRpt, ReportName);

                this.fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }

            RptName = this.Text;

            // Dates are copied only when FromDate differs from DateTime.MinValue, so a form opened
            // without dates keeps the pickers' own values.
            if (FromDate != DateTime.MinValue)
            {
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
            }

            // A drill-down form starts on Voucher Detail (index 2) with a filter built from its
            // account. For account 57 the filter reads "<NewDataSet> <Table1> <PKID>57</PKID>
            // </Table1></NewDataSet>".
            if (this.IsOnDoubleClick)
            {
                cboDetail.SelectedIndex = cboDetail.Items.IndexOf("Voucher Detail");
                if (this.PKAccountID > 0)
                {
                    FilterAccount = "<NewDataSet> <Table1> <PKID>" + PKAccountID + "</PKID>  </Table1></NewDataSet>";
                }
                cboLocation.SelectedValue = FKLocationID;
            }
            if (!IsAnalysis)
            {
                FilterRow FR = new FilterRow(fdgRpt);
            }
            else
            {
                // Analysis mode always queries voucher detail, and it hides the zero-balance
                // option because that option is only passed to the service.
                this.chkZeroBalance.Visible = false;
                cboDetail.SelectedIndex = cboDetail.Items.IndexOf("Voucher Detail");
                this.IsSetColumn = false;
            }

            cboLocation.TabIndex = 2;
            cboAccount.TabIndex = 3;
            btnAccount.TabIndex = 4;
            this.chkZeroBalance.Width = 150;

            #endregion Padding
        }
        #endregion

        #region Form Set

        /// <summary>
        /// ReportType 'A' shows the account combo; any other value shows the detail combo. A
        /// drill-down form calls SetViewData here, so it loads without the user starting the view.
        /// </summary>
        public override void SetForm()
        {
            if (this.ReportType == 'A')
            {
                cboDetail.Visible = false;
                cboAccount.Visible = true;
            }
            else
            {
                cboAccount.Visible = false;
                cboDetail.Visible = true;
            }

            if (this.IsOnDoubleClick)
            {
                this.SetViewData();
            }
        }
        #endregion Form Set

        #region Preview
        /// <summary>
        /// Refreshes the header from the current account, location and dates, then clears the grid
        /// before a new fetch.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            SetHeaderText();
            SetDefault();
        }
        #endregion Preview

        #region View Data
        public override void ViewData()
        {

            // A reversed range sets IsValidDate to false, shows the error and returns before any
            // service call. dsLedgerDisplay therefore keeps its previous contents.
            if (dtpFromDate.Value > dtpToDate.Value)
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("NtGrethen","From Date","To Date","Ledger Display");
                return;
            }
            if (this.ReportType == 'A')
            {
                //Account Detail
                if (GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue) == 0)
                {
                    // No account is chosen, so mode 'A' asks for the totals of the accounts picked
                    // through Select Account. PKAccountID is passed as it stands and is zero unless a
                    // constructor set it.
                    dsLedgerDisplay = objReport.wsAccLedgerDisplay(PKAccountID, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date,
                                                            FilterAccount, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'A');
                }
                else
                {
                    // With a specific account chosen, the filter is built from the combo's value,
                    // leaving the Select Account choice in FilterAccount, and the request is sent
                    // with mode 'V', so the summary screen returns that account's voucher lines
                    // rather than the all-accounts list.
                    string AccountFilter = "<NewDataSet> <Table1> <PKID>" + cboAccount.SelectedValue + "</PKID>  </Table1></NewDataSet>";

                    dsLedgerDisplay = objReport.wsAccLedgerDisplay(GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, 
                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, AccountFilter, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'V');

                }
                
            }
            else
            {
                // Voucher Detail rebuilds FilterAccount from PKAccountID, replacing any account
                // list picked through Select Account, and asks wsAccLedgerDisplay for mode 'V'.
                if (this.cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Voucher Detail"))
                {
                    FilterAccount = "<NewDataSet> <Table1> <PKID>" + PKAccountID + "</PKID>  </Table1></NewDataSet>";
                    dsLedgerDisplay = objReport.wsAccLedgerDisplay(PKAccountID, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, FilterAccount, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'V');
                }
                else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Month Wise"))
                {
                    // The month-wise and day-wise queries take the id padded to 12 characters
                    // rather than the XML form. For example, 57 becomes "57" followed by 10
                    // spaces. An id of 12 or more digits is left unpadded.
                    FilterAccount = PKAccountID.ToString().PadRight(12, ' ');
                    dsLedgerDisplay = objReport.wsAccLedgerDisplayDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, FilterAccount, 'M', GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                }
                else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Day Wise"))
                {
                    FilterAccount = PKAccountID.ToString().PadRight(12, ' ');
                    dsLedgerDisplay = objReport.wsAccLedgerDisplayDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, FilterAccount, 'D', GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                }
                else if (cboDetail.SelectedIndex == cboDetail.Items.IndexOf("General Ledger"))
                {
                    FilterAccount = PKAccountID.ToString().PadRight(12, ' ');
                    // General Ledger uses the padded id like the detail queries, but it calls
                    // wsAccLedgerDisplay with mode 'G' and passes BetweenDate and the zero-balance
                    // flag.
                    dsLedgerDisplay = objReport.wsAccLedgerDisplay(PKAccountID, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, FilterAccount, BetweenDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), chkZeroBalance.Checked, 'G');
                }
            }
            // Analysis mode hands the result to dsReport. PostViewData then skips GroupData, so
            // this form never lays out that data.
            if (this.IsAnalysis)
            {
                dsReport = dsLedgerDisplay;
            }
        }
        #endregion

        #region Post Data
        /// <summary>
        /// After the base step, the fetched data is bound and formatted through GroupData. The
        /// column settings and grid properties are then reapplied, because binding replaces the
        /// grid's columns.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            if (!this.IsAnalysis)
            {
                GroupData();
                this.ReportbaseSetColumn(this.fdgRpt);
                this.fdgRpt.Focus();
                setGridColProperties(fdgRpt, ReportName);
            }
        }
        #endregion

        #region OnDoubleClick
        /// <summary>
        /// Double-click drills down one level. Month-wise rows open a form for that month, day-wise
        /// rows open a form for that single day, and other layouts open either the voucher or the
        /// clicked account's ledger.
        /// </summary>
        public override void OnDoubleClick()
        {
            // Rows without a bound DataRowView, such as the total rows added by Subtotal, give
            // null, and the double-click is ignored.
            DataRowView drv = this.fdgRpt.Rows[this.fdgRpt.Row].DataSource as DataRowView;
            if (drv == null)
                return;
            DataRow dr = drv.Row;

            if (this.cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Month Wise"))
            {
                // Only rows whose Seq is 1 drill down; other Seq values do nothing.
                if (GeneralClass.SwilConvert.ToInt16(dr["Seq"]) == 1)
                {
                    DateTime ldate = GeneralClass.SwilConvert.ToDateTime(dr["LedgerDate"]);
                    DateTime ledate = UIGeneral.LastDayofMonth(ldate);
                    // The child receives IsOnDoubleClick = true, so its SetFormLoad selects
                    // Voucher Detail. Its ViewData branches on that selection for any ReportType
                    // other than 'A'.
                    frmLedgerDisplay frmaccledger = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(PKAccountID), this.AccountName, ldate.Date, ledate.Date, BetweenDate, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), FilterAccount);
                    frmaccledger.ReportType = 'D';
                    frmaccledger.MdiParent = SystemClass.General.gblMainForm;
                    frmaccledger.Show();
                }
            }
            else if (this.cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Day Wise"))
            {
                if (GeneralClass.SwilConvert.ToInt16(dr["Seq"]) == 1)
                {
                    DateTime ldate = GeneralClass.SwilConvert.ToDateTime(dr["LedgerDate"]);
                    // From the day-wise layout, the child's range starts and ends on the clicked
                    // row's date.
                    frmLedgerDisplay frmaccledger = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(PKAccountID), this.AccountName, ldate.Date, ldate.Date, BetweenDate, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), FilterAccount);
                    frmaccledger.ReportType = 'V';
                    frmaccledger.MdiParent = SystemClass.General.gblMainForm;
                    frmaccledger.Show();
                }
            }
            else
            {
                // A result with a PKVoucherID column means each row is a voucher, so the voucher
                // itself is opened. Otherwise a row with a non-zero PKAccountID opens that
                // account's ledger over the current range.
                if (this.dsLedgerDisplay != null && this.dsLedgerDisplay.Tables[0].Columns.Contains("PKVoucherID"))
                {
                    OpenVoucherForm();
                }
                else if (fdgRpt.Cols.Contains("PKAccountID") && GeneralClass.SwilConvert.ToInt64(dr["PKAccountID"]) != 0)
                {
                    // Takes the clicked account's name so the child's header and title show it
                    // instead of this form's account.
                    if (fdgRpt.Cols.Contains("Account"))
                        AccountName = dr["Account"].ToString();

                    frmLedgerDisplay frmaccledger = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["PKAccountID"]), this.AccountName, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, BetweenDate, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), FilterAccount);
                    frmaccledger.MdiParent = SystemClass.General.gblMainForm;
                    frmaccledger.Show();
                }
            }
        }
        #endregion OnDoubleClick

        #region Post View
        public override void PostView()
        {
            base.PostView();
            if (!IsAnalysis)
                this.fdgRpt.Focus();
        }
        #endregion Post View

        #region Remove Row
        /// <summary>
        /// After the base removes a row, GroupData rebinds and regroups so the Debit and Credit
        /// totals are rebuilt. A failed removal leaves the grid as it was.
        /// </summary>
        public override bool RemoveRow()
        {
            bool Result = base.RemoveRow();
            if (Result == true)
            {
                this.GroupData();
            }

            return Result;
        }
        #endregion

        #region Private Function

        /// <summary>
        /// Picks the layout and rewrites ReportType from the Detail combo for every mode except
        /// 'A'. SetHeaderText and SetForm later branch on the new value. These branches never set
        /// ReportType to 'A'.
        /// </summary>
        private void GroupData()
        {
            if (this.ReportType == 'A')
            {
                AccountDetail();
            }
            else
            {
                if (this.cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Voucher Detail"))
                {
                    this.ReportType = 'V';
                    VoucherDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), BetweenDate);
                }
                else if (this.cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Month Wise"))
                {
                    this.ReportType = 'M';
                    MonthlyDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value));
                }
                else if (this.cboDetail.SelectedIndex == cboDetail.Items.IndexOf("Day Wise"))
                {
                    this.ReportType = 'D';
                    DailyDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value));
                }
                else if (this.cboDetail.SelectedIndex == cboDetail.Items.IndexOf("General Ledger"))
                {
                    this.ReportType = 'G';
                    GeneralLedger(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), BetweenDate);
                }
            }
        }

        /// <summary>
        /// Alt+E opens the voucher for the current row, but only when the grid has a VoucherType
        /// column.
        /// </summary>
        private void dgLedgerDispaly_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E && fdgRpt.Cols.Contains("VoucherType"))
            {
                OpenVoucherForm();
            }
        }

        /// <summary>
        /// Opens the source voucher through UIGeneral.OpenFormFromMainPage, using the row's trimmed
        /// TranAlias, FKSeriesID and PKVoucherID. An id of 0 or less does nothing.
        /// </summary>
        private void OpenVoucherForm()
        {
            try
            {
                // A current row with no bound DataRowView makes this line throw. The catch below
                // passes that, and any other failure, to GlobalError.ErrorHandling instead of
                // crashing the form.
                DataRow dr = (this.fdgRpt.Rows[this.fdgRpt.Row].DataSource as DataRowView).Row;
                if (GeneralClass.SwilConvert.ToInt64(dr["PKVoucherID"]) > 0)
                {
                    UIGeneral.OpenFormFromMainPage(GeneralClass.SwilConvert.ToString(dr["TranAlias"]).Trim(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["PKVoucherID"]), 0, false);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmLedgerDisplay_OpenVoucherForm()");
            }
        }

        /// <summary>
        /// Binds the first table, hides its technical and contact columns, then applies the summary
        /// or voucher layout. Columns other than FKSeriesID, LedgerDate and RefDate are looked up
        /// without a check, so the returned table is expected to have them. With no tables, nothing
        /// is changed.
        /// </summary>
        public void SetDataGrid(bool VoucherDtl)
        {
            if (this.dsLedgerDisplay.Tables.Count > 0)
            {
                this.fdgRpt.DataSource = this.dsLedgerDisplay.Tables[0];
                DrawGridLines(dsLedgerDisplay.Tables[0], dsLedgerDisplay.Tables[0].TableName, fdgRpt);
                if (this.dsLedgerDisplay.Tables[0].Columns.Contains("FKSeriesID"))
                    this.fdgRpt.Cols["FKSeriesID"].Visible = false;
                this.fdgRpt.Cols["PKAccountID"].Visible = false;
                this.fdgRpt.Cols["PKAccGrpID"].Visible = false;

                this.fdgRpt.Cols["Acc Group"].Visible = false;
                this.fdgRpt.Cols["Alias"].Visible = false;
                this.fdgRpt.Cols["NameToPrint"].Visible = false;
                this.fdgRpt.Cols["Address"].Visible = false;
                this.fdgRpt.Cols["Pincode"].Visible = false;
                this.fdgRpt.Cols["Phone1"].Visible = false;
                this.fdgRpt.Cols["Phone2"].Visible = false;
                this.fdgRpt.Cols["Area"].Visible = false;
                this.fdgRpt.Cols["Region"].Visible = false;
                this.fdgRpt.Cols["Station"].Visible = false;

                // Summary layout: columns are sized to content, cell merging is off, and a single
                // grand-total row (level 0, group column -1) sums Debit and Credit below the data.
                if (!VoucherDtl)
                {
                    this.fdgRpt.AutoSizeCols();
                    this.fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
                    this.fdgRpt.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                    this.fdgRpt.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, this.fdgRpt.Cols["Debit"].SafeIndex);
                    this.fdgRpt.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, this.fdgRpt.Cols["Credit"].SafeIndex);
                }
                else
                {
                    // Voucher layout hides the key and account columns, renames the rest for
                    // display and lets the grid merge cells freely, with merging allowed on the
                    // account detail columns.
                    this.fdgRpt.Cols["VoucherType"].Visible = false;
                    this.fdgRpt.Cols["PKVoucherID"].Visible = false;
                    this.fdgRpt.Cols["Entry No"].Visible = false;
                    this.fdgRpt.Cols["Account"].Visible = false;
                    this.fdgRpt.Cols["Seq"].Visible = false;
                    this.fdgRpt.Cols["Bal"].Caption = "Balance";
                    this.fdgRpt.Cols["BalanceType"].Caption = "";
                    this.fdgRpt.Cols["LedgerDate"].Caption = "Date";
                    this.fdgRpt.Cols["Vch Type"].Caption = "Particulars";
                    this.fdgRpt.Cols["VoucherNarration"].Caption = "Narration";
                    this.fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
                    this.fdgRpt.Cols["Acc Group"].AllowMerging = true;
                    this.fdgRpt.Cols["Account"].AllowMerging = true;
                    this.fdgRpt.Cols["Alias"].AllowMerging = true;
                    this.fdgRpt.Cols["NameToPrint"].AllowMerging = true;
                    this.fdgRpt.Cols["Address"].AllowMerging = true;
                    this.fdgRpt.Cols["Pincode"].AllowMerging = true;
                    this.fdgRpt.Cols["Phone1"].AllowMerging = true;
                    this.fdgRpt.Cols["Phone2"].AllowMerging = true;
                    this.fdgRpt.Cols["Area"].AllowMerging = true;
                    this.fdgRpt.Cols["Region"].AllowMerging = true;
                    this.fdgRpt.Cols["Station"].AllowMerging = true;
                }
                // Dates use the application-wide format, applied only to the date columns present
                // in the result.
                if (this.dsLedgerDisplay.Tables[0].Columns.Contains("LedgerDate"))
                {
                    this.fdgRpt.Cols["LedgerDate"].Format = SystemClass.General.gblstrDateFormat;
                }
                if (this.dsLedgerDisplay.Tables[0].Columns.Contains("RefDate"))
                {
                    this.fdgRpt.Cols["RefDate"].Format = SystemClass.General.gblstrDateFormat;
                }
            }
        }

        BrironexToolTip ttLedgerDisplay;

        /// <summary>
        /// Account-summary layout: titles the report, hides the Detail combo and shows the grid
        /// without voucher formatting, with the zero-balance option visible.
        /// </summary>
        private void AccountDetail()
        {
            this.ReportName = "Ledger Display";

            this.cboDetail.Visible = false;

            SetDataGrid(false);
            this.chkZeroBalance.Visible = true;
            
        }

        /// <summary>
        /// Copies the given range and flag back into the pickers and BetweenDate before laying out
        /// the voucher grid. The zero-balance option is then hidden, Select Account is disabled,
        /// and totals are added.
        /// </summary>
        private void VoucherDetail(DateTime fromdate, DateTime todate, bool BetweenDt)
        {
            this.dtpFromDate.Value = fromdate;
            this.dtpToDate.Value = todate;
            this.BetweenDate = BetweenDt;

            SetDataGrid(true);

            this.ReportName = "Ledger Display(Detail)";
            this.chkZeroBalance.Visible = this.btnAccount.Enabled = false;
            SubTotals();
        }

        private void DailyDetail(DateTime fromdate, DateTime todate)
        {
            Detail(fromdate, todate, 'D');
        }

        private void MonthlyDetail(DateTime fromdate, DateTime todate)
        {
            Detail(fromdate, todate, 'M');
        }

        /// <summary>
        /// Uses the same steps as VoucherDetail, so the general-ledger result is laid out as
        /// voucher lines with Debit and Credit totals.
        /// </summary>
        private void GeneralLedger(DateTime fromdate, DateTime todate, bool BetweenDt)
        {
            this.dtpFromDate.Value = fromdate;
            this.dtpToDate.Value = todate;
            this.BetweenDate = BetweenDt;

            SetDataGrid(true);

            this.ReportName = "Ledger Display(Detail)";
            this.chkZeroBalance.Visible = this.btnAccount.Enabled = false;
            SubTotals();
        }

        /// <summary>
        /// Lays out the month-wise or day-wise result: hides Seq, renames columns and right-aligns
        /// the Debit and Credit headers. The date format is applied only when LedgerDate is a
        /// DateTime column.
        /// </summary>
        private void Detail(DateTime fromdate, DateTime todate, char GroupBy)
        {
            if (this.dsLedgerDisplay.Tables.Count > 0)
            {
                this.fdgRpt.DataSource = this.dsLedgerDisplay.Tables[0];
                DrawGridLines(dsLedgerDisplay.Tables[0], dsLedgerDisplay.Tables[0].TableName, fdgRpt);
                this.fdgRpt.Cols["Seq"].Visible = false;
                if (this.dsLedgerDisplay.Tables[0].Columns.Contains("LedgerDate") && this.dsLedgerDisplay.Tables[0].Columns["LedgerDate"].DataType == typeof(DateTime))
                {
                    this.fdgRpt.Cols["LedgerDate"].Format = SystemClass.General.gblstrDateFormat;
                }
                this.fdgRpt.Cols["Bal"].Caption = "Balance";
                this.fdgRpt.Cols["BalanceType"].Caption = "";
                this.fdgRpt.Cols["LedgerDate"].Caption = "Date";
                this.fdgRpt.Cols["Vch Type"].Caption = "Particulars";
                this.fdgRpt.Cols["Credit"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightBottom;
                this.fdgRpt.Cols["Debit"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightBottom;
            }
            this.ReportName = "Ledger Display(Detail)";
            // The same title and total steps run even when no table came back. In that case
            // SubTotals works on the grid's existing columns.
            this.chkZeroBalance.Visible = this.btnAccount.Enabled = false;
            SubTotals();
        }

        /// <summary>
        /// Clears the grid's outline, existing subtotal rows and binding before a new fetch, so
        /// totals from an earlier run do not build up. In analysis mode only IsSetColumn is reset.
        /// </summary>
        private void SetDefault()
        {
            this.IsSetColumn = true;
            if (this.IsAnalysis == false)
            {
                this.fdgRpt.Tree.Clear();
                this.fdgRpt.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                this.fdgRpt.DataSource = null;
            }
        }

        /// <summary>
        /// Sets the window title from AccountName (for example "Ledger Account (Cash)") and adds
        /// one grand-total row each for Debit and Credit, below the data.
        /// </summary>
        private void SubTotals()
        {
            this.Text = "Ledger Account (" + this.AccountName + ")";
            this.fdgRpt.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.fdgRpt.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, this.fdgRpt.Cols["Debit"].SafeIndex);
            this.fdgRpt.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, this.fdgRpt.Cols["Credit"].SafeIndex);
        }

        /// <summary>
        /// The header is built in three parts: the account name (skipped in 'A' mode), then "at"
        /// and the location, then the date text from SetReportHeader. For example, 'V' mode on
        /// account Cash at location Main gives "Cash at Main " followed by the date text.
        /// </summary>
        private void SetHeaderText()
        {
            this.HeaderText = "";

            if (this.ReportType != 'A')
            {
                this.HeaderText = this.AccountName + " ";
            }
            if (this.cboLocation.SelectedItem != "")
            {
                this.HeaderText = this.HeaderText + "at " + this.cboLocation.SelectedItem + " ";
            }
            this.HeaderText += SetReportHeader(dtpFromDate, dtpToDate);
        }

        #endregion

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form releases
        /// its own resources.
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
        /// Designer setup for size, icon, name, tag and title. The report controls are created
        /// later, in SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLedgerDisplay));
            this.ttLedgerDisplay = new BrironexToolTip(this.components);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "frmLedgerDisplay";
            this.Tag = "423";
            this.Text = "Ledger Display";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
