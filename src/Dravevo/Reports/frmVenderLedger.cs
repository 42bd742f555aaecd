/*
 * Builds a party ledger report that serves both customers and vendors: the exact text "Customer
 * Ledger" in strFormName picks the customer combos, data call and grid columns, and any other
 * value picks the vendor ones. The overridden base report hooks split the work: SetFormLoad builds
 * the ribbon controls, PreViewData copies the pickers into FromDate and ToDate, ViewData fills
 * dsReport from those dates, and PostViewData binds the grid and adds totals through GroupData.
 * Double-clicking a row in the summary, monthwise or datewise level opens a new instance of this
 * form one level deeper, with narrowed dates and the party or account carried over.
 * Double-clicking a row in the detail level opens the source document instead. PartyID and
 * AccountID hold the current filter, and committing a non-empty choice in one combo clears the
 * other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using GeneralClass;
using ZenroLor;
using SystemClass;

namespace Dravevo.Reports
{
    /// <summary>
    /// Report -> Accounts -> vender Ledger
    /// </summary>
    public partial class frmVenderLedger : frmReportbaseNew
    {
        /// <summary>
        /// Selects customer or vendor mode. Only the exact text "Customer Ledger" gives the
        /// customer variant; the empty default or any other text gives the vendor ledger.
        /// </summary>
        public string strFormName = "";
        /// <summary>
        /// Filled by the drill-down constructor and copied to chkAccTransactions.Checked when a
        /// double-click instance loads, so the child report keeps the parent's checkbox state.
        /// </summary>
        private bool OnlyAdjustInAccount = false;
        /// <summary>
        /// Posting account preset by a parent form's double-click before Show. When it is positive,
        /// SetFormLoad selects it in cboAccount and copies it to AccountID; zero means no preset.
        /// </summary>
        private Int64 FKAccountID = 0;
        /// <summary>
        /// Party filter sent to the ledger query; zero means no party. It is set from cboParty,
        /// from FKPartyID, or directly by a parent form from the row's FKCustomerID or FKVendorID
        /// value.
        /// </summary>
        private Int64 PartyID;
        /// <summary>
        /// Posting-account filter sent to the ledger query. It is zero when nothing is chosen, and
        /// it is reset to zero whenever a party is committed.
        /// </summary>
        private Int64 AccountID;

        #region Constructor
        /// <summary>
        ///constructor
        /// </summary>
        public frmVenderLedger()
        {
            InitializeComponent();
            // Every constructor sets these four level flags to true, whichever way the form is
            // created.
            this.DatewiseReport = true;
            this.MontwiseReport = true;
            this.SummaryReport = true;
            this.DetailReport = true;
        }
        /// <summary>
        /// Keeps the caller's Tag. strFormName stays empty, so a form created this way runs as the
        /// vendor ledger.
        /// </summary>
        public frmVenderLedger(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.DatewiseReport = true;
            this.MontwiseReport = true;
            this.SummaryReport = true;
            this.DetailReport = true;
        }
        /// <summary>
        /// formName decides customer or vendor mode; see strFormName.
        /// </summary>
        public frmVenderLedger(string formName)
        {
            InitializeComponent();
            this.strFormName = formName;
            this.DatewiseReport = true;
            this.MontwiseReport = true;
            this.SummaryReport = true;
            this.DetailReport = true;
        }
        /// <summary>
        /// Combines the Tag and formName overloads, so the same mode rule applies.
        /// </summary>
        public frmVenderLedger(object Tag, string formName)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.strFormName = formName;
            this.SummaryReport = true;
            this.DatewiseReport = true;
            this.DetailReport = true;
            this.MontwiseReport = true;
            this.DatewiseReport = true;
            this.MontwiseReport = true;
            this.SummaryReport = true;
            this.DetailReport = true;
        }
        /// <summary>
        /// Adds a preset party. SetForm copies a positive FKPartyID into PartyID and runs the
        /// report at once.
        /// </summary>
        public frmVenderLedger(object Tag, string formName, Int64 FKPartyID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.strFormName = formName;
            this.SummaryReport = true;
            this.DatewiseReport = true;
            this.DetailReport = true;
            this.MontwiseReport = true;
            this.DatewiseReport = true;
            this.MontwiseReport = true;
            this.SummaryReport = true;
            this.DetailReport = true;
            this.FKPartyID = FKPartyID;
        }
        
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ReportName">ReportName to be set in Title</param>
        /// <param name="IsOnDoubleClick">on Double Click True</param>
        /// <param name="FromDate">From Date</param>
        /// <param name="ToDate">To Date</param>
        /// <param name="ReportType">Report Type</param>
        public frmVenderLedger(string ReportName, Boolean IsOnDoubleClick, DateTime FromDate, DateTime ToDate, char ReportType, bool IsOnlyAdjustInAccount)
        {
            // Used by OnDoubleClick to open a child report. ReportType is the parent's level, and
            // SetFormLoad steps it one level deeper. ReportName is also stored as strFormName, so
            // the child stays in the same customer or vendor mode as its parent.
            InitializeComponent();
            this.DatewiseReport = true;
            this.MontwiseReport = true;
            this.SummaryReport = true;
            this.DetailReport = true;
            this.RptName = ReportName;
            this.IsOnDoubleClick = IsOnDoubleClick;
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.ReportType = ReportType;
            // IsOnDoubleClick is set here, so SetFormLoad takes its drill-down branch for a form
            // created by this constructor.
            this.IsLblVisible = true;
            this.strFormName = ReportName;
            OnlyAdjustInAccount = IsOnlyAdjustInAccount;
        }
        #endregion
        /// <summary>
        /// ViewData reads its Checked state for both ledger queries, and OnDoubleClick passes that
        /// state to every child form.
        /// </summary>
        public BrironexCheckBoxHost chkAccTransactions;
        /// <summary>
        /// Created in SetFormLoad as either a customer host or a vendor host. GroupData checks
        /// whether its SelectedItem is empty to choose between plain totals and grouping by party.
        /// </summary>
        private BrironexComboBoxHost cboParty;
        /// <summary>
        /// Built with 'C' in customer mode and 'V' in vendor mode. Its SelectedValue is copied into
        /// every drill-down child as FKAccountID.
        /// </summary>
        private Custom_Controls.cboAccountHost cboAccount;

        #region SetFormLoad
        /// <summary>
        /// Form Load
        /// </summary>
        public override void SetFormLoad()
        {
            #region SetControls
            // Built at load time and added to rgbQuery. It must exist before ViewData runs,
            // because ViewData reads it on every data call.
            chkAccTransactions = new BrironexCheckBoxHost("chkAccTransactions", "Show on A/C Transactions", true);
            rgbQuery.Items.Add(chkAccTransactions);
            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            cboReportType.Visible = true;
            rgbButtons.Visible = true;
            btnCustomer.Visible = true; 
            btnCustomer.Width = 80;
            chkAccTransactions.Visible = true;

            //FromDate
            dtpFromDate.Value = Convert.ToDateTime(General.gbldtFRDate, General.objGl);
            dtpToDate.Value = DateTime.Today;

            //set location  
            cboLocation.SetDropDown();               
            
            // With more than one registered location, a user limited to a single location gets the
            // combo locked on that location, and other users can choose freely. ViewData always
            // passes cboLocation.SelectedValue to the query, whether or not the combo is shown.
            if (General.gblintRegLocations > 1)
            {
                if (General.gblIntUserLocationCount == 1)
                {
                    cboLocation.Enabled = false;
                    cboLocation.SelectedValue = General.gblstrUserLocationID; 
                }
                else
                {
                    cboLocation.Enabled = true;  
                }
            }

            // Shown whenever the registered-location count is not exactly 1, which includes a
            // count of zero.
            cboLocation.Visible = (General.gblintRegLocations != 1);  

            // Both branches hook the inner combo at Controls[1] of the ribbon host, so that a
            // committed party choice runs cboParty_SelectionChangeCommitted. The account combo is
            // hooked once for both modes below.
            if (strFormName == "Customer Ledger")
            {
                RptName = "Customer Ledger";
                btnCustomer.Text = "Customer";
                cboAccount = new Custom_Controls.cboAccountHost("cboAccount", "Posting Account", 100, 150, true, 'C');
                cboParty = new Custom_Controls.cboCustomerHost("cboCustomer", "Customer", 100, 150, true);
                ((BrironexComboBox)((ComboBoxRibbon)cboParty.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboParty_SelectionChangeCommitted);
            }
            else
            {
                RptName = "Vendor Ledger";
                btnCustomer.Text = "Vendor";
                cboAccount = new Custom_Controls.cboAccountHost("cboAccount", "Posting Account", 100, 150, true, 'V');
                cboParty = new Custom_Controls.cboVendorHost("cboVendor", "Vendor", 100, 150, true);
                ((BrironexComboBox)((ComboBoxRibbon)cboParty.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboParty_SelectionChangeCommitted);
            }
            ((BrironexComboBox)((ComboBoxRibbon)cboAccount.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(cboAccount_SelectionChangeCommitted);
            // btnCustomer is taken out and added back after the two combos, so it sits to their
            // right. The empty-string entries add blank items around it.
            rgbButtons.Items.Remove(btnCustomer);
            rgbButtons.Items.Add(cboParty);
            rgbButtons.Items.Add(cboAccount);
            rgbButtons.Items.Add("");
            rgbButtons.Items.Add(btnCustomer);
            rgbButtons.Items.Add("");
            rgbButtons.Items.Add("");
            
            // On a drill-down instance the parent's level moves one step deeper: S becomes M, M
            // becomes D, and D becomes L. Any other value leaves the combo as it is. The parent's
            // dates and checkbox then replace the defaults, the preset party and account are
            // selected, and the report runs at once.
            if (IsOnDoubleClick == true)//Double Click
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
                
                // These are the values that OnDoubleClick stored on this instance before Show.
                // They may already be narrowed to a single day or a month.
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                chkAccTransactions.Checked = OnlyAdjustInAccount;
                // SetDropDown fills the combo before the preset value is selected. PartyID is
                // assigned directly, so the filter holds even though no commit event is raised by
                // code.
                if (FKPartyID > 0)
                {
                    cboParty.SetDropDown();
                    cboParty.SelectedValue = FKPartyID;
                    PartyID = FKPartyID;
                    // Cleared once the combo holds the party. After this, SetForm's FKPartyID > 0
                    // check fails, so it does not call SetViewData again for the same preset
                    // party.
                    FKPartyID = 0;
                }
                // FKAccountID is left set, because SetForm looks only at FKPartyID.
                if (FKAccountID > 0)
                {
                    cboAccount.SetDropDown();
                    cboAccount.SelectedValue = FKAccountID;
                    AccountID = FKAccountID;
                }
                // Runs the query with the preset values, then applies the base column setup to
                // fdgRpt.
                SetViewData();

                ReportbaseSetColumn(fdgRpt);
            }
            else
                cboReportType.SelectedValue = "S";

            #endregion

            this.Text = ReportName;

            // Called after cboReportType has been given a value in either branch above: the
            // default S, or the level stepped down from the parent.
            GetReportType();

            #region TabIndex
            cboLocation.TabIndex = 2;
            cboReportType.TabIndex = 3;
            chkAccTransactions.TabIndex = 4;
            chkAccTransactions.Width = 200;
            cboParty.TabIndex = 5;
            cboAccount.TabIndex = 6;
            btnCustomer.TabIndex = 7;
            // btnCustomer and btnVendor are given the same tab index, 7.
            btnVendor.TabIndex = 7;
            #endregion
        }
        #endregion

        #region PreviewViewData

        /// <summary>
        /// Preview data
        /// </summary>
        public override void PreViewData()
        {
            // Copies the picker values into FromDate and ToDate, which ViewData compares and
            // passes to the query. The base work runs first.
            base.PreViewData();
            FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);

            GetReportType();
            // The header is built from the same FromDate and ToDate that go to the query, so the
            // header matches the data range.
            HeaderText = SetReportHeader( FromDate,  ToDate);
        }
        #endregion

        #region ViewData
        /// <summary>
        /// View data.
        /// </summary>
        public override void ViewData()
        {
            // If the range is inverted, the query is skipped, dsReport keeps its previous
            // contents, and IsValidDate is set false after the ValRange message is shown. Equal
            // dates count as a valid one-day range.
            if (FromDate <= ToDate)
            {
                if (strFormName == "Customer Ledger")
                {
                    // Both ledger calls take the same arguments in the same order: the range,
                    // strFilterParty, the level, the checkbox state, the location converted to
                    // Int64, PartyID and AccountID.
                    dsReport = objRpt.wsGetCustomerLedger(FromDate, ToDate, strFilterParty, ReportType, chkAccTransactions.Checked, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), PartyID, AccountID);
                    IsValidDate = true;
                }
                else
                {
                    dsReport = objRpt.wsGetVendorLedger(FromDate, ToDate, strFilterParty, ReportType , chkAccTransactions.Checked, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), PartyID, AccountID);
                    IsValidDate = true;
                }
            }
            else
            {
                IsValidDate = false;
                // Shows the stored ValRange message under this form's title, with an OK button
                // only.
                SystemClass.GlobalError.Show("ValRange", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        #endregion

        #region PostViewData
        /// <summary>
        /// Post Data View
        /// Visibility
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();

            // Binds the first table of dsReport under its own name, so dsReport must contain at
            // least one table at this point. GroupData then formats the columns, hides some and
            // adds totals according to the level.
            fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
            GroupData();
            
            // The format is applied only when the query returned an ExpiryDate column.
            if (fdgRpt.Cols.Contains("ExpiryDate") == true)
            {
                fdgRpt.Cols["ExpiryDate"].Format = SystemClass.General.gblstrDateFormatMfgExp;
            }
            
            fdgRpt.Focus();
            // FKSeriesID is hidden for every level that returns it. For the detail level,
            // GroupData has already hidden it.
            if (fdgRpt.Cols.Contains("FKSeriesID") == true)
            {
                fdgRpt.Cols["FKSeriesID"].Visible = false;
            }
            SetPartyInfoVisibility(fdgRpt);
        }

        //To be Used in PostViewData
        private void GroupData()//GroupByType
        {
            // Picks date formats, hidden key columns and total columns by ReportType and mode,
            // then calls the base GroupData overloads. With a party chosen in cboParty, only
            // totals are added. With no party, rows are grouped by Customer or Vendor, the date or
            // Month column is passed along, and the same columns are summed. Columns are looked up
            // by name without checks, so each level's result must contain every column named for
            // it. A ReportType other than L, M, D or S leaves the grid as bound.
            if (ReportType == 'L')
            {
                if (strFormName == "Customer Ledger")
                {
                    // Date columns use the general date format. SortingDate is formatted here and
                    // then hidden.
                    fdgRpt.Cols["SalesInvDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["ReceiptDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["SortingDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["FKSeriesID"].Visible = false;
                    fdgRpt.Cols["PKRcptID"].Visible = false;
                    fdgRpt.Cols["SortingDate"].Visible = false;

                    // These keys are hidden, not removed, because OnDoubleClick reads
                    // FKSalesInvSrID, FKSalesInvID and TranName from the row to open the invoice.
                    fdgRpt.Cols["FKSalesInvID"].Visible = false;
                    fdgRpt.Cols["FKSalesInvSrID"].Visible = false;
                    fdgRpt.Cols["FKCustomerID"].Visible = false;
                    fdgRpt.Cols["TranName"].Visible = false;
                    fdgRpt.Cols["STranName"].Visible = false;

                    // Seven amount columns are totaled at the detail level, compared with three at
                    // the monthwise and datewise levels.
                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "ReceivedAmt", "RcptAmt", "Interest", "Rebate", "PDCAmt" };
                    string[] strGroup = new string[] { "Customer" };
                    // SelectedItem is compared with the empty string. A chosen party gives only
                    // grand totals; no party gives one group per Customer, with the same seven
                    // columns as subtotals and totals.
                    if (cboParty.SelectedItem != "")
                        GroupData(fdgRpt, strTotal);//Grouping Totals
                    else
                        GroupData(fdgRpt, strGroup, "SalesInvDate", strTotal, strTotal, true);
                }
                else
                {
                    // Vendor detail mirrors the customer branch with purchase and payment columns.
                    // PaidAmt and PayAmt take the place of ReceivedAmt and RcptAmt, and
                    // VendorInvDate gets the date format as well.
                    fdgRpt.Cols["PurchaseInvDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["VendorInvDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["PayDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["SortingDate"].Format = SystemClass.General.gblstrDateFormat;
                    fdgRpt.Cols["FKSeriesID"].Visible = false;
                    fdgRpt.Cols["PKPayID"].Visible = false;
                    fdgRpt.Cols["SortingDate"].Visible = false;

                    // OnDoubleClick reads these hidden purchase keys and PTranName to open the
                    // invoice or the payment.
                    fdgRpt.Cols["FKPurchaseInvID"].Visible = false;
                    fdgRpt.Cols["FKPurchaseInvSrID"].Visible = false;
                    fdgRpt.Cols["FKVendorID"].Visible = false;
                    fdgRpt.Cols["TranName"].Visible = false;
                    fdgRpt.Cols["PTranName"].Visible = false;

                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "PaidAmt", "PayAmt", "Interest", "Rebate", "PDCAmt" };
                    string[] strGroup = new string[] { "Vendor" };
                    if (cboParty.SelectedItem != "")
                        GroupData(fdgRpt, strTotal);//Grouping Totals
                    else
                        GroupData(fdgRpt, strGroup, "PurchaseInvDate", strTotal, strTotal, true);
                }
            }
            else if (ReportType == 'M')
            {
                if (strFormName == "Customer Ledger")
                {
                    // At the monthwise level only the party key is hidden, and grouping passes the
                    // Month column where the other levels pass an invoice date.
                    fdgRpt.Cols["FKCustomerID"].Visible = false;
                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "RcptAmt" };
                    string[] strGroup = new string[] { "Customer" };
                    if (cboParty.SelectedItem != "")
                        GroupData(fdgRpt, strTotal);//Grouping Totals
                    else
                        GroupData(fdgRpt, strGroup, "Month", strTotal, strTotal, true);
                }
                else
                {
                    fdgRpt.Cols["FKVendorID"].Visible = false;
                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "PayAmt" };
                    string[] strGroup = new string[] { "Vendor" };
                    if (cboParty.SelectedItem != "")
                        GroupData(fdgRpt, strTotal);//Grouping Totals
                    else
                        GroupData(fdgRpt, strGroup, "Month", strTotal, strTotal, true);
                }
            }
            else if (ReportType == 'D')
            {
                if (strFormName == "Customer Ledger")
                {
                    fdgRpt.Cols["FKCustomerID"].Visible = false;
                    // Datewise rows carry the invoice date. It is formatted like the detail level
                    // and used as the date column when grouping by party.
                    fdgRpt.Cols["SalesInvDate"].Format = SystemClass.General.gblstrDateFormat;
                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "RcptAmt" };
                    string[] strGroup = new string[] { "Customer" };
                    if (cboParty.SelectedItem != "")
                        GroupData(fdgRpt, strTotal);//Grouping Totals
                    else
                        GroupData(fdgRpt, strGroup, "SalesInvDate", strTotal, strTotal, true);
                }
                else
                {
                    fdgRpt.Cols["FKVendorID"].Visible = false;
                    // Vendor datewise uses PurchaseInvDate in the same way as the customer branch
                    // uses SalesInvDate.
                    fdgRpt.Cols["PurchaseInvDate"].Format = SystemClass.General.gblstrDateFormat;
                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "PayAmt" };
                    string[] strGroup = new string[] { "Vendor" };
                    if (cboParty.SelectedItem != "")
                        GroupData(fdgRpt, strTotal);//Grouping Totals
                    else
                        GroupData(fdgRpt, strGroup, "PurchaseInvDate", strTotal, strTotal, true);
                }
            }

            else if (ReportType == 'S')
            {
                if (strFormName == "Customer Ledger")
                {
                    // The summary level is never grouped by party, whatever cboParty holds; only
                    // the totals are added.
                    fdgRpt.Cols["FKCustomerID"].Visible = false;
                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "RcptAmt" };
                    GroupData(fdgRpt, strTotal);//Grouping Totals
                }
                else
                {
                    fdgRpt.Cols["FKVendorID"].Visible = false;
                    string[] strTotal = new string[] { "NetAmt", "DueAmt", "PayAmt" };
                    GroupData(fdgRpt, strTotal);//Grouping Totals
                }
            }
        }
        #endregion
        #region SetForm
        public override void SetForm()
        {
            // Reads the level first. The report runs only when a positive FKPartyID is still set,
            // as happens after the party constructor.
            GetReportType();
            if (FKPartyID > 0)
            {
                PartyID = FKPartyID;
                SetViewData();
            }
        }
        #endregion
        #region On Double CLick Functionality
        public override void OnDoubleClick()
        {
            // Does nothing unless dsReport has a first table with at least one row. At the L level
            // a double-click opens the source document; at any other level it opens a new instance
            // of this form one level deeper.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                if (ReportType == 'L')
                {
                    if (strFormName == "Customer Ledger")
                    {
                        // A click on an invoice-related column opens the sales invoice from
                        // TranName, FKSalesInvSrID and FKSalesInvID. A click on any other column
                        // opens the receipt from STranName, FKSeriesID and PKRcptID, but only when
                        // the result has those three columns. Any exception from reading the row
                        // or opening the form is caught and ignored.
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Customer" || fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "ReceivedAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                        {
                            try { UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSalesInvSrID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSalesInvID"]), 0, false); }
                            catch { }
                        }
                        else
                            if (dsReport.Tables[0].Columns.Contains("PKRcptID") && dsReport.Tables[0].Columns.Contains("FKSeriesID") && dsReport.Tables[0].Columns.Contains("STranName"))
                        {

                            try { UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["STranName"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["PKRcptID"]), 0, false); }
                            catch { }
                        }
                    }
                    else
                    {
                        // Purchase version of the same split. Invoice and vendor-invoice columns
                        // open the purchase invoice, and any other column opens the payment from
                        // PTranName, FKSeriesID and PKPayID.
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Vendor" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "PaidAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                        {
                            try { UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["TranName"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKPurchaseInvSrID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKPurchaseInvID"]), 0, false); }
                            catch { }
                        }
                        else
                            if (dsReport.Tables[0].Columns.Contains("PKPayID") && dsReport.Tables[0].Columns.Contains("FKSeriesID") && dsReport.Tables[0].Columns.Contains("PTranName"))
                        {

                            try { UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["PTranName"].ToString(), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["PKPayID"]), 0, false); }
                            catch { }
                        }
                    }                  
                }

                // Written as a separate test rather than an else, but the two conditions exclude
                // each other, so only one path runs per click.
                if (ReportType != 'L')
                {
                    if (strFormName == "Customer Ledger")
                    {
                        // The child starts with the parent's picker dates, level and checkbox
                        // state. The blocks below narrow its dates and set FKAccountID and
                        // FKPartyID from the parent's combos, all before Show.
                        frmVenderLedger frmVLdg = new frmVenderLedger(RptName, true, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), ReportType, chkAccTransactions.Checked);
                        // First pass: for an invoice-related column, a row that has SalesInvDate
                        // narrows the child to that single day. For any other column, ReceiptDate
                        // narrows it the same way. If a conversion fails, the exception is caught
                        // and the parent's dates are kept.
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Customer" || fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "ReceivedAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                        {
                            if (dsReport.Tables[0].Columns.Contains("SalesInvDate") && fdgRpt.Rows[fdgRpt.Row]["SalesInvDate"] != null)
                            {
                                try
                                {
                                    frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["SalesInvDate"]);
                                    frmVLdg.ToDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["SalesInvDate"]);
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch { }
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("ReceiptDate") && fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"] != null)
                        {
                            try
                            {
                                frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]);
                                frmVLdg.ToDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]);
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                            }
                            catch
                            {
                            }
                        }

                        // Second pass: it recomputes the range starting from the dates the child
                        // holds at this point. When the first pass has already collapsed the range
                        // to one day, the month test below fails, and only the account and party
                        // are set again.
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Customer" || fdgRpt.Cols[fdgRpt.Col].Caption == "FKSalesInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "ReceivedAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                        {
                            if (dsReport.Tables[0].Columns.Contains("SalesInvDate"))
                            {
                                try
                                {
                                    DateTime ToDt = default(DateTime);
                                    DateTime FrDt = default(DateTime);
                                    ToDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate);
                                    FrDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate);
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                    // && binds tighter than ||, so the test means: same year but
                                    // different months, or different years. In other words, the
                                    // range covers more than one calendar month.
                                    if (FrDt.Year == ToDt.Year && FrDt.Month != ToDt.Month || FrDt.Year != ToDt.Year)
                                    {
                                        // Only the month number is compared with ToDt's month; the
                                        // years are not compared.
                                        if (GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["SalesInvDate"]).Month == ToDt.Month)
                                        {
                                            frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["SalesInvDate"]);
                                            // The range runs from the row date to the day before
                                            // the same day of the next month, and is cut back to
                                            // ToDt if it goes past it.
                                            frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                            if (ToDt < GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate))
                                            {
                                                frmVLdg.ToDate = ToDt;
                                            }
                                        }
                                        else
                                        {
                                            // For any other month the range is set to the whole
                                            // month of the row date. It ends on the last day of
                                            // that month, steps back NoOfDays and then forward one
                                            // day, and is raised to FrDt if the parent range
                                            // starts later. For example, a parent range that
                                            // starts on the 10th gives a row in that first month
                                            // the 10th through the last day of the month.
                                            frmVLdg.ToDate = UIGeneral.LastDayofMonth(GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["SalesInvDate"]));
                                            frmVLdg.FromDate = frmVLdg.ToDate.AddDays(-1 * UIGeneral.NoOfDays(frmVLdg.ToDate.Month, frmVLdg.ToDate.Year)).AddDays(1);
                                            if (FrDt > GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate))
                                            {
                                                frmVLdg.FromDate = FrDt;
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                            else if (dsReport.Tables[0].Columns.Contains("Month") && this.ReportType != 'P')
                            {
                                try
                                {
                                    // A monthwise row's Month value sets a one-month span: a value
                                    // on the 1st of a 30-day month gives the 1st to the 30th.
                                    frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["Month"]);
                                    frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                            }
                            else if(ReportType=='S')
                            {
                                // For the summary level the dates stay as the parent's range; only
                                // the account and the party are passed on.
                                try
                                {
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("ReceiptDate"))
                        {
                            // Receipt version of the same month narrowing, used when the clicked
                            // column is not an invoice column and ReceiptDate exists.
                            try
                            {
                                DateTime ToDt = default(DateTime);
                                DateTime FrDt = default(DateTime);
                                ToDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate);
                                FrDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate);
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                if (FrDt.Year == ToDt.Year && FrDt.Month != ToDt.Month || FrDt.Year != ToDt.Year)
                                {
                                    if (GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]).Month == ToDt.Month)
                                    {
                                        frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]);
                                        frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                        if (ToDt < GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate))
                                        {
                                            frmVLdg.ToDate = ToDt;
                                        }
                                    }
                                    else
                                    {
                                        frmVLdg.ToDate = UIGeneral.LastDayofMonth(GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]));
                                        frmVLdg.FromDate = frmVLdg.ToDate.AddDays(-1 * UIGeneral.NoOfDays(frmVLdg.ToDate.Month, frmVLdg.ToDate.Year)).AddDays(1);
                                        if (FrDt > GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate))
                                        {
                                            frmVLdg.FromDate = FrDt;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("Month") && ReportType!='P')
                        {
                            try
                            {
                                frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["Month"]);
                                frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                            }
                            catch
                            {
                            }
                        }
                        else if (ReportType == 'S')
                        {
                            try
                            {
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                            }
                            catch
                            {
                            }
                        }

                        // The row's own customer key goes straight into the child's PartyID, so a
                        // per-customer row filters the child even when cboParty was empty. A
                        // positive FKPartyID replaces it when the child loads.
                        if (dsReport.Tables[0].Columns.Contains("FKCustomerID"))
                        {
                            try { frmVLdg.PartyID = GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKCustomerID"]); }
                            catch { }
                        }

                        frmVLdg.Show();                        
                    }
                    else
                    {
                        // The vendor drill-down mirrors the customer path, using PurchaseInvDate
                        // and PayDate. Here the Month branches apply at every level except S.
                        frmVenderLedger frmVLdg = new frmVenderLedger(RptName, true, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), ReportType, chkAccTransactions.Checked);
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Vendor" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "PaidAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                        {
                            // A row with PurchaseInvDate narrows the child to that day for
                            // invoice-related columns, and PayDate does the same for other
                            // columns; conversion errors are caught.
                            if (dsReport.Tables[0].Columns.Contains("PurchaseInvDate") && fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"] != null)
                            {
                                try
                                {
                                    frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"]);
                                    frmVLdg.ToDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"]);
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch { }
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("PayDate") && fdgRpt.Rows[fdgRpt.Row]["PayDate"] != null)
                        {
                            try
                            {
                                frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PayDate"]);
                                frmVLdg.ToDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PayDate"]);
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                            }
                            catch
                            {
                            }
                        }

                        // Second vendor pass, the same as the customer one: the month narrowing
                        // takes effect only when the child's range still spans more than one
                        // month.
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Vendor" || fdgRpt.Cols[fdgRpt.Col].Caption == "FKPurchaseInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "PaidAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                        {
                            if (dsReport.Tables[0].Columns.Contains("PurchaseInvDate"))
                            {
                                try
                                {
                                    DateTime ToDt = default(DateTime);
                                    DateTime FrDt = default(DateTime);
                                    ToDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate);
                                    FrDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate);
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                    if (FrDt.Year == ToDt.Year && FrDt.Month != ToDt.Month || FrDt.Year != ToDt.Year)
                                    {
                                        if (GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"]).Month == ToDt.Month)
                                        {
                                            frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"]);
                                            frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                            if (ToDt < GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate))
                                            {
                                                frmVLdg.ToDate = ToDt;
                                            }
                                        }
                                        else
                                        {
                                            // Whole month of the purchase date, ending on its last
                                            // day and starting no earlier than the parent's FrDt.
                                            frmVLdg.ToDate = UIGeneral.LastDayofMonth(GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"]));
                                            frmVLdg.FromDate = frmVLdg.ToDate.AddDays(-1 * UIGeneral.NoOfDays(frmVLdg.ToDate.Month, frmVLdg.ToDate.Year)).AddDays(1);
                                            if (FrDt > GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate))
                                            {
                                                frmVLdg.FromDate = FrDt;
                                            }
                                        }
                                    }
                                }
                                catch { }
                            }
                            else if (dsReport.Tables[0].Columns.Contains("Month") && this.ReportType != 'S')
                            {
                                try
                                {
                                    frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["Month"]);
                                    frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                            }
                            else if (ReportType == 'S')
                            {
                                try
                                {
                                    frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("PayDate"))
                        {
                            // Payment version of the month narrowing, used when the clicked column
                            // is not in the invoice list and PayDate exists.
                            try
                            {
                                DateTime ToDt = default(DateTime);
                                DateTime FrDt = default(DateTime);
                                ToDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate);
                                FrDt = GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate);
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                if (FrDt.Year == ToDt.Year && FrDt.Month != ToDt.Month || FrDt.Year != ToDt.Year)
                                {
                                    if (GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PayDate"]).Month == ToDt.Month)
                                    {
                                        frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PayDate"]);
                                        frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                        if (ToDt < GeneralClass.SwilConvert.ToDateTime(frmVLdg.ToDate))
                                        {
                                            frmVLdg.ToDate = ToDt;
                                        }
                                    }
                                    else
                                    {
                                        frmVLdg.ToDate = UIGeneral.LastDayofMonth(GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["PayDate"]));
                                        frmVLdg.FromDate = frmVLdg.ToDate.AddDays(-1 * UIGeneral.NoOfDays(frmVLdg.ToDate.Month, frmVLdg.ToDate.Year)).AddDays(1);
                                        if (FrDt > GeneralClass.SwilConvert.ToDateTime(frmVLdg.FromDate))
                                        {
                                            frmVLdg.FromDate = FrDt;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("Month") && ReportType!='S')
                        {
                            try
                            {
                                // The Month value starts a one-month span, ending the day before
                                // the same day of the next month.
                                frmVLdg.FromDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["Month"]);
                                frmVLdg.ToDate = frmVLdg.FromDate.AddMonths(1).AddDays(-1);
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                            }
                            catch
                            {
                            }
                        }
                        else if (ReportType == 'S')
                        {
                            try
                            {
                                frmVLdg.FKAccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frmVLdg.FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                            }
                            catch
                            {
                            }
                        }

                        // The row's vendor key becomes the child's PartyID. A positive FKPartyID
                        // copied from cboParty replaces it when the child loads.
                        if (dsReport.Tables[0].Columns.Contains("FKVendorID"))
                        {
                            try { frmVLdg.PartyID = GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKVendorID"]); }
                            catch { }
                        }

                        // The child is attached to the global main form as its MDI parent before
                        // it is shown.
                        frmVLdg.MdiParent = General.gblMainForm;
                        frmVLdg.Show();                        
                    }
                }
            }
        }
        #endregion
        #region PostView
        public override void PostView()
        {
            // The base work runs first, then focus returns to the grid.
            base.PostView();
            fdgRpt.Focus();
        }
        #endregion
        #region RemoveRow
        public override bool RemoveRow()
        {
            // Regroups only when the base reports that a row was removed, so that totals cover
            // only the rows that remain; the base result is returned unchanged.
            bool bln = base.RemoveRow();
            if (bln == true)
            {
                this.GroupData();
            }
            return bln;
        }
        #endregion
        #region vendor Methods
        private void cboParty_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignored while the form is disposing. An empty choice only sets PartyID to 0 and
            // leaves the account as it is. A real party clears the account combo and AccountID, so
            // this path never leaves both filters set. strFilterParty is not changed here.
            if (!this.IsDisposing)
            {
                if (cboParty.SelectedItem == "")
                {
                    PartyID = 0;
                }
                else
                {
                    PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                    cboAccount.SelectedValue = null;
                    cboAccount.SelectedItem = null;
                    AccountID = 0;
                }
            }
        }

        private void cboAccount_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!this.IsDisposing)
            {
                // An empty choice only sets AccountID to 0. A real account clears the party combo,
                // PartyID and strFilterParty, so the query is filtered by the account alone.
                if (cboAccount.SelectedItem == "")
                {
                    AccountID = 0;
                }
                else
                {
                    AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                    cboParty.SelectedValue = null;
                    cboParty.SelectedItem = null;
                    strFilterParty = null;
                    PartyID = 0;
                }
            }
        }
        #endregion
    }
}
