/*
 * Displays a vendor ledger report in a ribbon form and lets the user drill from one level to the
 * next by double-clicking a row. SetFormLoad looks up the ribbon controls and wires their commit
 * events. When the form was opened as a drill-down, it moves the report type one level deeper (S
 * to M, M to D, D to L), applies carried-over dates and IDs, and runs the report. PreViewData and
 * PostViewData turn the selected type into the flag and grouping the base report uses.
 * OnDoubleClick either opens the source document (type L) or fills private fields on a new
 * instance of this form and shows it.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using Dravevo;
using C1.Win.C1FlexGrid;
using GeneralClass;
using ZenroLor;
using VelveMex;
using Dravevo;
using wsTrekkerWinServices.Reports;


namespace Dravevo.Reports
{
    public partial class frmVendorLedgerRpt : frmReportbaseNew
    {
        /// <summary>
        /// Report service for this form. Every constructor stores the same instance in the base
        /// class's objRpt, so both names refer to one object.
        /// </summary>
        private wsVendorLedger objwsVendorLedger;
        /// <summary>
        /// Vendor filter applied to the ribbon vendor box on load; zero means none. The two commit
        /// handlers keep this and AccountID exclusive: setting one zeroes the other. SetFormLoad
        /// zeroes it again once it has been applied.
        /// </summary>
        private long PartyID;
        /// <summary>
        /// Posting-account filter carried into a drill-down form; zero means none. Unlike PartyID,
        /// it is not reset after SetFormLoad applies it.
        /// </summary>
        private long AccountID;
        /// <summary>
        /// Assigned in SetFormLoad from group rgb2 of the selected ribbon tab, so it is null until
        /// the form has loaded.
        /// </summary>
        public ZenroLor.BrironexComboBoxHost cboParty;
        public ZenroLor.BrironexComboBoxHost cboAccount;
        /// <summary>
        /// Ribbon report-type box (S, M, D or L) that PreViewData, PostViewData and OnDoubleClick
        /// read.
        /// </summary>
        private ZenroLor.BrironexComboBoxHost RptType;
        /// <summary>
        /// Type this form was opened with. When IsOnDoubleClick is set, SetFormLoad selects the
        /// next deeper type from it rather than using it directly.
        /// </summary>
        private char ReportType;
        /// <summary>
        /// Starting state for the ShowOnAccTrn check box in a drill-down form, copied from the
        /// parent's check box.
        /// </summary>
        private bool OnlyAdjustInAccount;
        public BrironexCheckBoxHost chkAccTransactions;
        /// <summary>
        /// Date range a parent form hands to a drill-down instance. DateTime.MinValue, the default,
        /// means the date pickers keep their own values.
        /// </summary>
        private DateTime FromDate1;
        private DateTime ToDate1;
        /// <summary>
        /// Copied from the vendor filter button on load and cleared whenever a vendor or an account
        /// is committed.
        /// </summary>
        private string strFilterParty;

        public frmVendorLedgerRpt()
        {
            InitializeComponent();
            // objRpt and objwsVendorLedger are assigned the same new service object.
            objRpt = objwsVendorLedger = new wsVendorLedger();
        }

        /// <summary>
        /// Opens the report with a caller-supplied Tag. OnDoubleClick uses this overload to create
        /// its child form with the parent's Tag.
        /// </summary>
        public frmVendorLedgerRpt(object Tag)
        {
            InitializeComponent();
            objRpt = objwsVendorLedger = new wsVendorLedger();
            this.Tag = Tag;
        }

        /// <summary>
        /// Opens the report on one vendor. Setting ReportType to 'D' together with IsOnDoubleClick
        /// makes SetFormLoad switch to type L and run the report at once for FKPartyID.
        /// </summary>
        public frmVendorLedgerRpt(object Tag,long FKPartyID)
        {
            InitializeComponent();
            objRpt = objwsVendorLedger = new wsVendorLedger();
            this.Tag = Tag;
            this.PartyID = FKPartyID;
            this.ReportType = 'D';
            this.IsOnDoubleClick = true;
        }

        /// <summary>
        /// Opens the report with a name, date range, type and on-account flag. The ribbon type box
        /// is set here as well, and SetFormLoad later moves it one level deeper if IsOnDoubleClick
        /// is true.
        /// </summary>
        public frmVendorLedgerRpt(string ReportName, bool IsOnDoubleClick, DateTime FromDate, DateTime ToDate, char ReportType,bool IsOnlyAdjustInAccount)
        {
            InitializeComponent();
            objRpt = objwsVendorLedger = new wsVendorLedger();
            this.RptName = ReportName;
            this.ReportType = ReportType;
            this.OnlyAdjustInAccount = IsOnlyAdjustInAccount;
            
            this.IsOnDoubleClick = IsOnDoubleClick;
            // The pickers are set directly. FromDate1 and ToDate1 stay at MinValue, so SetFormLoad
            // leaves these dates unchanged.
            this.dtpFromDate.Value = FromDate;
            this.dtpToDate.Value = ToDate;
            ((BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ReportType"]).SelectedValue = ReportType;
        }

        public override void SetFormLoad()
        {
            // The base load runs first so the ribbon groups exist before the lookups below.
            base.SetFormLoad();

            this.ReportName = "Vendor Ledger";

            // Items are found by group key and item key on the currently selected tab. A control
            // of another type makes the cast throw.
            cboParty = (ZenroLor.BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb2"].Items["Vendor"];
            cboAccount = (ZenroLor.BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb2"].Items["PostingAcc"];
            RptType = (ZenroLor.BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ReportType"];
            chkAccTransactions = (ZenroLor.BrironexCheckBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ShowOnAccTrn"];

            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboParty.Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboParty_SelectionChangeCommitted);
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboAccount.Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboAccount_SelectionChangeCommitted);
            // The vendor button is cast to a custom filter host so its strFilterVendor string can
            // be read.
            ZenroLor.BrironexButtonHost Vendorbtn = (ZenroLor.BrironexButtonHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb2"].Items["Vendorbtn"];
            strFilterParty = ((Custom_Controls.btnVendorFilterHost)Vendorbtn).strFilterVendor;

            // Drill-down path: the type advances one level and the report runs without user
            // action. Otherwise the form starts at type S and waits for the user.
            if (IsOnDoubleClick)
            {
                // S becomes M, M becomes D and D becomes L. Any other value, including L or the
                // default '\0', leaves cboReportType as it was.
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

                // MinValue means the parent supplied no start date, so the picker keeps its value.
                if (FromDate1 != DateTime.MinValue)
                {
                    dtpFromDate.Value = FromDate1;
                }
                
                if (ToDate1 != DateTime.MinValue)
                {
                    dtpToDate.Value = ToDate1;
                }
                
                ((ZenroLor.BrironexCheckBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ShowOnAccTrn"]).Checked = OnlyAdjustInAccount;

                // The vendor is loaded into the box and selected, then PartyID is zeroed. The
                // commit handler sets it again if the user picks a vendor later.
                if (PartyID > 0)
                {
                    cboParty.SetDropDownByID(PartyID);
                    cboParty.SelectedValue = PartyID;
                    PartyID = 0;
                }

                if (AccountID > 0)
                {
                    cboAccount.SetDropDownByID(AccountID);
                    cboAccount.SelectedValue = AccountID;
                }
                // Runs the report immediately with the filters set above.
                base.BaseViewData();
            }
            else
            {
                // A normal start always begins at type S.
                cboReportType.SelectedValue = "S";
            }
        }

        /// <summary>
        /// Only forwards to the base class; the filters come from the ribbon controls.
        /// </summary>
        public override void ViewData()
        {
            base.ViewData();
        }

        /// <summary>
        /// Sets ReportFlag from the ribbon type box before the base class fetches data. L, M and D
        /// pass through unchanged, and any other character becomes S.
        /// </summary>
        public override void PreViewData()
        {
            if (RptType.SelectedValue.ToChar() == 'L')
            {
                ReportFlag = "L";
            }
            else if (RptType.SelectedValue.ToChar() == 'M')
            {
                ReportFlag = "M";
            }
            else if (RptType.SelectedValue.ToChar() == 'D')
            {
                ReportFlag = "D";
            }
            else
            {
                ReportFlag = "S";
            }

            base.PreViewData();
        }

        /// <summary>
        /// Every type other than S groups rows on the Vendor column. S passes an empty array, so
        /// its rows are not grouped.
        /// </summary>
        public override void PostViewData()
        {
            if (RptType.SelectedValue.ToChar() != 'S')
            {
                GroupOn = new string[] { "Vendor" };
            }
            else
            {
                GroupOn = new string[0];
            }

            base.PostViewData();
        }

        /// <summary>
        /// Committing a vendor clears the account box, AccountID and the filter string, so the
        /// report filters by vendor or by account but never both. Choosing the blank entry only
        /// zeroes PartyID and leaves the account untouched.
        /// </summary>
        private void cboParty_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Events raised while the form is disposing are ignored.
            if (IsDisposing == false)
            {
                if (cboParty.SelectedItem == "")
                {
                    PartyID = 0;
                    return;
                }

                PartyID = cboParty.SelectedValue.ToInt64();
                cboAccount.SelectedValue = null;
                cboAccount.SelectedItem = null;
                AccountID = 0;
                strFilterParty = null;
            }
        }

        /// <summary>
        /// Mirror of the vendor handler: committing an account clears the vendor box, PartyID and
        /// the filter string. The blank entry only zeroes AccountID.
        /// </summary>
        private void cboAccount_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (IsDisposing == false)
            {
                if (cboAccount.SelectedItem == "")
                {
                    AccountID = 0;
                    return;
                }

                AccountID = cboAccount.SelectedValue.ToInt64();
                cboParty.SelectedValue = null;
                cboParty.SelectedItem = null;
                strFilterParty = null;
                PartyID = 0;
            }
        }


        /// <summary>
        /// Acts only when the first result table has at least one row. The current grid row and
        /// column decide the action: in type L the click opens the underlying document; in any
        /// other type a new ledger form one level deeper is built and shown.
        /// </summary>
        public override void OnDoubleClick()
        {
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {
                // These locals shadow the fields of the same names and hold this form's current
                // settings.
                char ReportType = RptType.SelectedValue.ToChar();
                // Read from the rtabHome tab by name rather than from SelectedTab.
                bool OnlyAdjustInAccount = ((BrironexCheckBoxHost)((C1.Win.C1Ribbon.C1Ribbon)this.rbnBase).Tabs["rtabHome"].Groups["rgb1"].Items["ShowOnAccTrn"]).Checked.ToBoolean();
                if (ReportType == 'L')
                {
                    // The row behind the clicked grid line is reached through its DataRowView,
                    // which gives access to ID columns that may not be displayed.
                    DataRow dr = ((System.Data.DataRowView)(fdgRpt.Rows[fdgRpt.Row].DataSource)).Row;
                    long vendorID = dr["FKVendorID"].ToInt64();

                    // A row whose FKVendorID is 0 opens nothing.
                    if (vendorID != 0)
                    {
                        // Invoice-related columns open the invoice using TranName, FKInvoiceSrID
                        // and FKInvoiceID. Any exception from the opening call is swallowed.
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Vendor" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "PaidAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                        {
                            try
                            {
                                UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), dr["FKInvoiceSrID"].ToInt64(), dr["FKInvoiceID"].ToInt64(), 0, false);
                            }
                            catch { }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("PKPayID") && dsReport.Tables[0].Columns.Contains("FKSeriesID") && dsReport.Tables[0].Columns.Contains("PTranName"))
                        {
                            // Any other column opens the payment, but only when the result
                            // contains all three payment columns.
                            try
                            {
                                UIFunctions.OpenFormFromMainPage(dr["PTranName"].ToString(), dr["FKSeriesID"].ToInt64(), dr["PKPayID"].ToInt64(), 0, false);
                            }
                            catch { }
                        }
                    }
                }

                // Drill-down for types S, M and D. For type L this block is skipped.
                if (RptType.SelectedValue.ToChar() != 'L')
                {

                    // Only the Tag is passed to the new form. The fields set below are read by its
                    // SetFormLoad when it loads.
                    frmVendorLedgerRpt objfrmVendorLedger = new frmVendorLedgerRpt(this.Tag);
                    objfrmVendorLedger.IsOnDoubleClick = true;
                    // The child's starting type comes from cboReportType, and its SetFormLoad then
                    // moves it one level deeper.
                    objfrmVendorLedger.ReportType = cboReportType.SelectedValue.ToChar();
                    objfrmVendorLedger.OnlyAdjustInAccount = OnlyAdjustInAccount;
                    
                    // First pass: invoice columns set a one-day range at the row's
                    // PurchaseInvDate, or at its EntryDate for type D. Other columns use PayDate.
                    // The second pass below may replace these dates.
                    if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Vendor" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "PaidAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                    {
                        if (dsReport.Tables[0].Columns.Contains("PurchaseInvDate") && fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"] != null)
                        {
                            try
                            {
                                objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"].ToDateTime();
                                objfrmVendorLedger.ToDate1 = fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"].ToDateTime();
                                // Because the whole block is caught, a failed conversion leaves
                                // the assignments after it undone.
                                objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                                objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();
                            }
                            catch
                            {
                            }
                        }
                        else if (ReportType == 'D' && dsReport.Tables[0].Columns.Contains("EntryDate") && fdgRpt.Rows[fdgRpt.Row]["EntryDate"] != null)
                        {
                            try
                            {
                                objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["EntryDate"].ToDateTime();
                                objfrmVendorLedger.ToDate1 = fdgRpt.Rows[fdgRpt.Row]["EntryDate"].ToDateTime();
                                objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                                objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (dsReport.Tables[0].Columns.Contains("PayDate") && fdgRpt.Rows[fdgRpt.Row]["PayDate"] != null)
                    {
                        try
                        {
                            objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["PayDate"].ToDateTime();
                            objfrmVendorLedger.ToDate1 = fdgRpt.Rows[fdgRpt.Row]["PayDate"].ToDateTime();
                            objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                            objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();
                        }
                        catch
                        {
                        }
                    }

                    // Second pass. Unlike the first list, this one omits TranName and checks
                    // FKPurchaseInvDate. It widens the range to a month when the span covers more
                    // than one month.
                    if (fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "VendorInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "PurchaseInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Vendor" || fdgRpt.Cols[fdgRpt.Col].Caption == "FKPurchaseInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "PaidAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                    {
                        if (dsReport.Tables[0].Columns.Contains("PurchaseInvDate"))
                        {
                            try
                            {
                                DateTime DtTo;
                                DateTime DtFrom;

                                // DtFrom and DtTo are read from the child's own pickers, before
                                // the child has loaded.
                                DtTo = objfrmVendorLedger.dtpToDate.ToDateTime();
                                DtFrom = objfrmVendorLedger.dtpFromDate.ToDateTime();

                                objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                                objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();

                                // True whenever the span covers more than one calendar month,
                                // within one year or across years. A single-month span keeps the
                                // dates from the first pass.
                                if ((DtFrom.Year == DtTo.Year && DtFrom.Month != DtTo.Month) || DtFrom.Year != DtTo.Year)
                                {
                                    DateTime InvDateObj = fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"].ToDateTime();
                                    // Only the month numbers are compared. Example: span from the
                                    // 5th of month 1 to the 20th of month 3, row dated the 12th of
                                    // month 3. FromDate1 becomes the 12th; ToDate1 becomes the
                                    // 11th of month 4, which is past DtTo, so it is clamped to the
                                    // 20th of month 3.
                                    if (InvDateObj.Month == DtTo.Month)
                                    {
                                        objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"].ToDateTime();
                                        DateTime FromDate = objfrmVendorLedger.FromDate1;
                                        objfrmVendorLedger.ToDate1 = FromDate.AddMonths(1).AddDays(-1);
                                        if (DtTo < objfrmVendorLedger.ToDate1.ToDateTime())
                                        {
                                            objfrmVendorLedger.ToDate1 = DtTo;
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise ToDate1 is LastDayofMonth's result for the row
                                        // date, and FromDate1 is NoOfDays days before it plus one.
                                        // For example, a 30th with 30 days gives the 1st. A start
                                        // earlier than DtFrom is raised to DtFrom.
                                        objfrmVendorLedger.ToDate1 = UIGeneral.LastDayofMonth(fdgRpt.Rows[fdgRpt.Row]["PurchaseInvDate"].ToDateTime());
                                        DateTime ToDate = objfrmVendorLedger.ToDate1;
                                        objfrmVendorLedger.FromDate1 = ToDate.AddDays(-1 * UIGeneral.NoOfDays(ToDate.Month, ToDate.Year)).AddDays(1);
                                        if (DtFrom > objfrmVendorLedger.FromDate1.ToDateTime())
                                        {
                                            objfrmVendorLedger.FromDate1 = DtFrom;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("EntryDate") && ReportType == 'D')
                        {
                            // Same month window as above, but using EntryDate, and only for type
                            // D.
                            try
                            {
                                DateTime DtTo;
                                DateTime DtFrom;

                                DtTo = objfrmVendorLedger.dtpToDate.ToDateTime();
                                DtFrom = objfrmVendorLedger.dtpFromDate.ToDateTime();

                                objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                                objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();

                                if ((DtFrom.Year == DtTo.Year && DtFrom.Month != DtTo.Month) || DtFrom.Year != DtTo.Year)
                                {
                                    DateTime InvDateObj = fdgRpt.Rows[fdgRpt.Row]["EntryDate"].ToDateTime();
                                    if (InvDateObj.Month == DtTo.Month)
                                    {
                                        objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["EntryDate"].ToDateTime();
                                        DateTime FromDate = objfrmVendorLedger.FromDate1;
                                        objfrmVendorLedger.ToDate1 = FromDate.AddMonths(1).AddDays(-1);
                                        if (DtTo < objfrmVendorLedger.ToDate1.ToDateTime())
                                        {
                                            objfrmVendorLedger.ToDate1 = DtTo;
                                        }
                                    }
                                    else
                                    {
                                        objfrmVendorLedger.ToDate1 = UIGeneral.LastDayofMonth(fdgRpt.Rows[fdgRpt.Row]["EntryDate"].ToDateTime());
                                        DateTime ToDate = objfrmVendorLedger.ToDate1;
                                        objfrmVendorLedger.FromDate1 = ToDate.AddDays(-1 * UIGeneral.NoOfDays(ToDate.Month, ToDate.Year)).AddDays(1);
                                        if (DtFrom > objfrmVendorLedger.FromDate1.ToDateTime())
                                        {
                                            objfrmVendorLedger.FromDate1 = DtFrom;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("Month") && ReportType != 'S')
                        {
                            // Month rows: the row's Month value starts the range, which ends one
                            // day before the same day of the next month.
                            try
                            {
                                objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["Month"].ToDateTime();
                                DateTime FromDate = objfrmVendorLedger.FromDate1;
                                objfrmVendorLedger.ToDate1 = FromDate.AddMonths(1).AddDays(-1);

                                objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                                objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();
                            }
                            catch
                            {
                            }
                        }
                        else if (ReportType == 'S')
                        {
                            // Type S keeps the child's dates and passes only the vendor and
                            // account IDs.
                            try
                            {
                                objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                                objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (dsReport.Tables[0].Columns.Contains("PayDate"))
                    {
                        // PayDate rows: DtFrom and DtTo are the FromDate1 and ToDate1 the first
                        // pass already set on the child. The IDs are written to the child's combo
                        // boxes, not to its ID fields.
                        try
                        {
                            DateTime DtTo;
                            DateTime DtFrom;

                            DtTo = objfrmVendorLedger.ToDate1.ToDateTime();
                            DtFrom = objfrmVendorLedger.FromDate1.ToDateTime();

                            objfrmVendorLedger.cboAccount.SelectedValue = cboAccount.SelectedValue.ToInt64();
                            objfrmVendorLedger.cboParty.SelectedValue = cboParty.SelectedValue.ToInt64();

                            if ((DtFrom.Year == DtTo.Year && DtFrom.Month != DtTo.Month) || DtFrom.Year != DtTo.Year)
                            {
                                DateTime PayDateObj = fdgRpt.Rows[fdgRpt.Row]["PayDate"].ToDateTime();
                                if (PayDateObj.Month == DtTo.Month)
                                {
                                    objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["PayDate"].ToDateTime();
                                    DateTime FromDate = objfrmVendorLedger.FromDate1;
                                    objfrmVendorLedger.ToDate1 = FromDate.AddMonths(1).AddDays(-1);
                                    if (DtTo < objfrmVendorLedger.ToDate1.ToDateTime())
                                    {
                                        objfrmVendorLedger.ToDate1 = DtTo;
                                    }
                                }
                                else
                                {
                                    objfrmVendorLedger.ToDate1 = UIGeneral.LastDayofMonth(fdgRpt.Rows[fdgRpt.Row]["PayDate"].ToDateTime());
                                    DateTime ToDate = objfrmVendorLedger.ToDate1;
                                    objfrmVendorLedger.FromDate1 = ToDate.AddDays(-1 * UIGeneral.NoOfDays(ToDate.Month, ToDate.Year)).AddDays(1);
                                    if (DtFrom > objfrmVendorLedger.FromDate1.ToDateTime())
                                    {
                                        objfrmVendorLedger.FromDate1 = DtFrom;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (dsReport.Tables[0].Columns.Contains("Month") && ReportType != 'S')
                    {
                        // Month rows outside the invoice columns: same one-month window as the
                        // Month branch above.
                        try
                        {
                            objfrmVendorLedger.FromDate1 = fdgRpt.Rows[fdgRpt.Row]["Month"].ToDateTime();
                            DateTime FromDate = objfrmVendorLedger.FromDate1;
                            objfrmVendorLedger.ToDate1 = FromDate.AddMonths(1).AddDays(-1);

                            objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                            objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();
                        }
                        catch
                        {
                        }
                    }
                    else if (ReportType == 'S')
                    {
                        // Type S passes only the IDs, as in the invoice-column branch.
                        try
                        {
                            objfrmVendorLedger.AccountID = cboAccount.SelectedValue.ToInt64();
                            objfrmVendorLedger.PartyID = cboParty.SelectedValue.ToInt64();
                        }
                        catch
                        {
                        }
                    }

                    // Assigned last, so a row's FKVendorID overrides the vendor taken from this
                    // form's box.
                    if (dsReport.Tables[0].Columns.Contains("FKVendorID"))
                    {
                        try
                        {
                            objfrmVendorLedger.PartyID = fdgRpt.Rows[fdgRpt.Row]["FKVendorID"].ToInt64();
                        }
                        catch
                        {
                        }
                    }

                    // The child opens under the same MDI parent, and its load applies the fields
                    // set above.
                    objfrmVendorLedger.MdiParent = this.MdiParent;
                    objfrmVendorLedger.Show();
                }
            }
        }
    }
}
