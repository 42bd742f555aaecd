/*
 * Runs a customer ledger report on a ribbon-driven report base form, with a posting account
 * selector, a report-type selector and an on-account checkbox. The party and account selectors are
 * mutually exclusive. Whichever one the user commits clears the other. A form opened as a
 * drill-down maps its parent's report type to the next finer level (S to M, M to D, D to L),
 * applies the dates, party and account it was handed, and runs the report at once. PreViewData and
 * PostViewData set the report flag and the grouping before the base form loads and shows data. A
 * double click either opens the source transaction at level L, or opens a new ledger instance with
 * a date window taken from the clicked row.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms; 
using GeneralClass;
using Dravevo; 
using wsTrekkerWinServices.Reports;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using ZenroLor;
using C1.Win.C1Report;

namespace Dravevo.Reports
{
    public class frmCustomerLedger : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Designer container; Dispose releases it only when disposing from code, before the base
        /// form releases its own resources.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Customer Ledger";
        }
        /// <summary>
        /// Each constructor assigns the same service instance to both this field and the base
        /// objRpt, so the base form's data loads go through the ledger service.
        /// </summary>
        wsCustomerLedger objwsCustomerLedger;
        /// <summary>
        /// Selected customer id, where 0 means no customer. It is set by the party commit handler,
        /// by the FKPartyID constructor or by a parent drill-down, and it is cleared again once
        /// SetFormLoad has applied it.
        /// </summary>
        private long PartyID = 0;
        /// <summary>
        /// Selected posting account id, where 0 means none. Unlike PartyID, it is left set after
        /// SetFormLoad applies it.
        /// </summary>
        private long AccountID = 0;

        public ZenroLor.BrironexComboBoxHost cboParty;
        public ZenroLor.BrironexComboBoxHost cboAccount;
        public BrironexComboBoxHost RptType;

        /// <summary>
        /// Report type of the parent report that opened this form; SetFormLoad turns it into the
        /// next finer level for this form's selector.
        /// </summary>
        private char ReportType;
        /// <summary>
        /// Copied onto the ShowOnAccTrn checkbox when the form loads as a drill-down.
        /// </summary>
        private bool OnlyAdjustInAccount;

        public string strFormName = "";
        public BrironexCheckBoxHost chkAccTransactions;

        /// <summary>
        /// Date range handed in by a parent form; the default DateTime.MinValue means the date
        /// pickers keep their own values.
        /// </summary>
        DateTime FromDate1;
        DateTime ToDate1;
        /// <summary>
        /// Party filter text read from the customer filter button once at load, and cleared to null
        /// whenever a party or an account is committed.
        /// </summary>
        string strFilterParty;


        public frmCustomerLedger() //Normal
        {
            InitializeComponent();
            objRpt = objwsCustomerLedger = new wsCustomerLedger();
        }
        public frmCustomerLedger(object Tag)
        {
            InitializeComponent();
            objRpt = objwsCustomerLedger = new wsCustomerLedger();
            this.Tag = Tag;
        }

        public frmCustomerLedger(object Tag,string formName)
        {
            InitializeComponent();
            objRpt = objwsCustomerLedger = new wsCustomerLedger();
            this.Tag = Tag;
            this.strFormName = formName;
        }

        /// <summary>
        /// Drill-down constructor with an explicit range: IsOnDoubleClick makes SetFormLoad run the
        /// report immediately. The report name fills both RptName and strFormName, and PartyID and
        /// AccountID stay 0.
        /// </summary>
        public frmCustomerLedger(string ReportName, bool IsOnDoubleClick, DateTime FromDate, DateTime ToDate, char ReportType, bool IsOnlyAdjustInAccount)
        {
            InitializeComponent();
            objRpt = objwsCustomerLedger = new wsCustomerLedger();
            this.RptName = ReportName;
            this.IsOnDoubleClick = IsOnDoubleClick;
            this.ReportType = ReportType;
            
             
            this.strFormName = ReportName;
            OnlyAdjustInAccount = IsOnlyAdjustInAccount;
            this.FromDate1 = FromDate;
            this.ToDate1 = ToDate;
        }
        /// <summary>
        /// Opens one customer at the finest level: ReportType 'D' makes SetFormLoad select "L", so
        /// the ledger for FKPartyID loads and runs at once. The dates stay at MinValue, so the
        /// pickers keep their defaults.
        /// </summary>
        public frmCustomerLedger(object Tag,long FKPartyID)
        {
            InitializeComponent();
            objRpt = objwsCustomerLedger = new wsCustomerLedger();
            this.Tag = Tag;
            this.PartyID = FKPartyID;
            this.ReportType = 'D';
            this.IsOnDoubleClick = true;
        }  
           
        public override void SetFormLoad()
		{
			// The base load must run first, because the ribbon groups and items looked up below
			// belong to it.
			base.SetFormLoad();
            this.ReportName = "Customer Ledger";
                
            // The lookups go through SelectedTab and item keys in the groups "rgb1" and "rgb2".
            // They need the tab holding these groups to be selected at load, and the casts throw
            // if a key is missing.
            cboParty = (ZenroLor.BrironexComboBoxHost)((C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb2"].Items["Customer"];
            cboAccount = (ZenroLor.BrironexComboBoxHost)((C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb2"].Items["PostingAcc"];

            RptType = (ZenroLor.BrironexComboBoxHost)((C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ReportType"];
            // The commit handlers that follow are attached to the inner combo at Controls[1] of
            // each ribbon host, not to the hosts themselves.
            chkAccTransactions = (BrironexCheckBoxHost)((C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ShowOnAccTrn"];

            ((BrironexComboBox)((ComboBoxRibbon)cboParty.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboParty_SelectionChangeCommitted);
            ((BrironexComboBox)((ComboBoxRibbon)cboAccount.Control).Controls[1]).SelectionChangeCommit += new BrironexComboBox.MyEventHandlerSelectedValueChanged(this.cboAccount_SelectionChangeCommitted);

            ZenroLor.BrironexButtonHost custbtn;
            custbtn = (ZenroLor.BrironexButtonHost)((C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb2"].Items["Customerbtn"];

            // A snapshot taken only at load; later changes made through the button are not read
            // back into this field.
            strFilterParty = ((btnCustomerFilterHost)custbtn).strFilterCustomer;

            // When the global flag disallows discontinued customers, the party combo gets today's
            // date as its TrnDate and the filter button receives the same false flag.
            if (SystemClass.General.gblboolAllowDiscCust == false)
            {
                ((Dravevo.Custom_Controls.cboParty)((ComboBoxRibbon)cboParty.Control).Controls[1]).TrnDate = System.DateTime.Now.Date;
                ((btnCustomerFilterHost)custbtn).AllowDiscCust = SystemClass.General.gblboolAllowDiscCust ;
            }
            // Drill-down path, which selects one level finer than the parent: S gives M, M gives
            // D, D gives L, and any other character leaves the selector unchanged. For example, a
            // form built by the FKPartyID constructor loads with "L".
            if (this.IsOnDoubleClick == true)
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

                // MinValue means no date was passed, so the picker's current value is kept.
                if (FromDate1 != DateTime.MinValue)
                    this.dtpFromDate.Value = FromDate1;

                if (ToDate1 != DateTime.MinValue)
                    this.dtpToDate.Value = ToDate1;

                ((BrironexCheckBoxHost)((C1Ribbon)this.rbnBase).SelectedTab.Groups["rgb1"].Items["ShowOnAccTrn"]).Checked = OnlyAdjustInAccount;

                // The party goes into both the dropdown list and the selected value. PartyID is
                // then reset so it holds a value again only once the combo commits one.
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
                // Runs the report without waiting for the user. The else branch, a normal opening,
                // only defaults the selector to the summary level "S".
                this.BaseViewData();
            }
            else
                this.cboReportType.SelectedValue = "S";
        }
        /// <summary>
        /// Maps the selected report type to ReportFlag, where any value other than L, M or D falls
        /// through to "S". The flag must be set before base.PreViewData runs, which is why the base
        /// call comes last.
        /// </summary>
        public override void PreViewData()
        {
            if (GeneralClass.SwilConvert.ToChar(this.RptType.SelectedValue) == 'L')
                ReportFlag = "L";
            else if (GeneralClass.SwilConvert.ToChar(this.RptType.SelectedValue) == 'M')
                ReportFlag = "M";
            else if (GeneralClass.SwilConvert.ToChar(this.RptType.SelectedValue) == 'D')
                ReportFlag = "D";
            else
                ReportFlag = "S";

            base.PreViewData();
        }
        /// <summary>
        /// Every level except summary groups rows by the Customer column; summary gets an empty
        /// grouping. Like PreViewData, this is set before the base call so the base form sees it.
        /// </summary>
        public override void PostViewData()
        {
            if (GeneralClass.SwilConvert.ToChar(this.RptType.SelectedValue) != 'S')
                GroupOn = new string[] { "Customer" };
            else
                GroupOn = new string[] { };

            base.PostViewData();
        }

        #region Events
        #region cboParty_SelectionChangeCommitted
        /// <summary>
        /// Skipped while the form is disposing. A blank selection clears only PartyID and returns
        /// before the account is touched.
        /// </summary>
        void cboParty_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (IsDisposing == false)
            {
                if (this.cboParty.SelectedItem == "")
                {
                    PartyID = 0;
                    return;
                }

                // A real party choice clears the account selection, AccountID and the party filter
                // text, so at most one of party and account drives the report.
                PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                cboAccount.SelectedValue = null;
                cboAccount.SelectedItem = null;
                AccountID = 0;

                strFilterParty = null;
            }
        }
        #endregion

        #region cboAccount_SelectionChangeCommitted
        /// <summary>
        /// Mirror of the party handler: a committed account clears the party selection, PartyID and
        /// the filter text, while a blank selection clears only AccountID.
        /// </summary>
        void cboAccount_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (IsDisposing == false)
            {
                if (this.cboAccount.SelectedItem == "")
                {
                    AccountID = 0;
                    return;
                }
                AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                cboParty.SelectedValue = null;
                cboParty.SelectedItem = null;
                strFilterParty = null;
                PartyID = 0;
            }
        }
        #endregion

        #region OnDoubleClick

        public override void OnDoubleClick()
        {
            // With no rows there is nothing to drill into, so the click is ignored.
            if (dsReport == null || dsReport.Tables.Count == 0 || dsReport.Tables[0].Rows.Count == 0)
                return;
            else
            {                                         
                char ch = GeneralClass.SwilConvert.ToChar(RptType.SelectedValue);
                bool OnlyAccEffect = GeneralClass.SwilConvert.ToBoolean(((BrironexCheckBoxHost)((C1Ribbon)this.rbnBase).Tabs["rtabHome"].Groups["rgb1"].Items["ShowOnAccTrn"]).Checked);

                // Level L opens the source document for the clicked row, read through the grid
                // row's bound DataRowView. Rows whose FKCustomerID converts to 0 do nothing.
                if (ch == 'L')
                {
                    DataRow row = ((DataRowView)this.fdgRpt.Rows[this.fdgRpt.Row].DataSource).Row;

                    if (GeneralClass.SwilConvert.ToInt64(row["FKCustomerID"]) != 0)
                    {
                        // A click on an invoice-side column opens the invoice form from TranName,
                        // FKInvoiceSrID and FKInvoiceID. Any other column falls back to the
                        // receipt form.
                        if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Customer"
                           || fdgRpt.Cols[fdgRpt.Col].Caption == "EntryDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "ReceivedAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")                       
                        {
                                UIFunctions.OpenFormFromMainPage(GeneralClass.SwilConvert.ToString(row["TranName"]), GeneralClass.SwilConvert.ToInt64(row["FKInvoiceSrID"]), GeneralClass.SwilConvert.ToInt64(row["FKInvoiceID"]),0,false);
                        }
                        else
                        {
                            // The receipt form opens only when all three receipt columns exist,
                            // and any failure while opening it is swallowed, so the report stays
                            // as it was.
                            if (dsReport.Tables[0].Columns.Contains("PKRcptID") && dsReport.Tables[0].Columns.Contains("FKSeriesID") && dsReport.Tables[0].Columns.Contains("STranName"))
                            {
                                try
                                {
                                    UIFunctions.OpenFormFromMainPage(GeneralClass.SwilConvert.ToString(row["STranName"]), GeneralClass.SwilConvert.ToInt64(row["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(row["PKRcptID"]),0,false);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Every level above L opens a new ledger form. Its ReportType is this form's
                    // selected level, so the new form's SetFormLoad moves one level finer; for
                    // example, "M" here opens a "D" report.
                    frmCustomerLedger frm = new frmCustomerLedger(this.Tag);
                    frm.IsOnDoubleClick = true;
                    frm.ReportType = GeneralClass.SwilConvert.ToChar(cboReportType.SelectedValue);

                    // First pass: invoice-side captions take the clicked row's EntryDate and other
                    // columns take ReceiptDate. Both From and To are set to that single day, and
                    // the current account and party are copied; the second pass may widen this
                    // window.
                    if (fdgRpt.Cols[fdgRpt.Col].Caption == "TranName" || fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Customer"
                           || fdgRpt.Cols[fdgRpt.Col].Caption == "EntryDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "ReceivedAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                    {
                        if (dsReport.Tables[0].Columns.Contains("EntryDate"))
                        {
                            if (fdgRpt.Rows[fdgRpt.Row]["EntryDate"] != null)
                            {
                                try
                                {
                                    frm.FromDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]);
                                    frm.ToDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]);

                                    frm.AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frm.PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    else
                    {
                        if (dsReport.Tables[0].Columns.Contains("ReceiptDate"))
                        {
                            if (fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"] != null)
                            {
                                try
                                {
                                    frm.FromDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]);
                                    frm.ToDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]);

                                    frm.AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frm.PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // Second pass, with a different caption set that includes FKSalesInvDate but
                    // not TranName or EntryDate. A click on TranName or EntryDate therefore takes
                    // the invoice branch above but the else branch here.
                    if (fdgRpt.Cols[fdgRpt.Col].Caption == "SalesInvNo" || fdgRpt.Cols[fdgRpt.Col].Caption == "Customer"
                           || fdgRpt.Cols[fdgRpt.Col].Caption == "FKSalesInvDate" || fdgRpt.Cols[fdgRpt.Col].Caption == "NetAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "ReceivedAmt" || fdgRpt.Cols[fdgRpt.Col].Caption == "DueAmt")
                    {
                        if (dsReport.Tables[0].Columns.Contains("EntryDate"))
                        {
                                try
                                {                        
                                    DateTime toDate = new DateTime();
                                    DateTime fromDate = new DateTime();
                                    toDate = GeneralClass.SwilConvert.ToDateTime(frm.dtpToDate);
                                    fromDate = GeneralClass.SwilConvert.ToDateTime(frm.dtpFromDate);
                                                                                                           
                                    frm.AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frm.PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);

                                    // True when the compared range spans more than one calendar
                                    // month, either the same year with different months or
                                    // different years. Only then is the window cut down to the
                                    // clicked row's month.
                                    if ((((fromDate.Year == toDate.Year) && (fromDate.Month != toDate.Month)) || (fromDate.Year != toDate.Year)))
                                    {                                        
                                        DateTime RecordDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]);

                                        // Row in the range's last month: the window runs from the
                                        // row date to one month later less a day, clipped to the
                                        // range end. Example: a row on day 5 and a range ending on
                                        // day 10 give day 5 to day 4 of the next month, which is
                                        // clipped to day 10.
                                        if (RecordDate.Month == toDate.Month)
                                        {
                                                frm.FromDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]);
                                                DateTime dt1 = frm.FromDate1;
                                                frm.ToDate1 = dt1.AddMonths(1).AddDays(-1);
                                                if(toDate < GeneralClass.SwilConvert.ToDateTime(frm.ToDate1))
                                                    frm.ToDate1 = toDate;
                                        }
                                        else
                                        {
                                                // First Day of Month                                                
                                                frm.ToDate1 = UIGeneral.LastDayofMonth(GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]));
                                                // ToDate1 is the last day of the row's month. Going
                                                // back NoOfDays days and forward one gives
                                                // FromDate1, and with a count of 30 and a ToDate1 on
                                                // day 30 that lands on day 1. The start is then
                                                // raised to the range start if it falls earlier.
                                                DateTime dt1 = frm.ToDate1;
                                                frm.FromDate1 = dt1.AddDays(-1 * UIGeneral.NoOfDays(dt1.Month, dt1.Year)).AddDays(1);

                                                if (fromDate  > GeneralClass.SwilConvert.ToDateTime(frm.FromDate1))
                                                    frm.FromDate1 = fromDate;
                                        }
                                    }
                                }
                                catch
                                {
                                }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("Month") && ch != 'P')
                        {
                                try
                                {
                                    // Data with a Month column but no EntryDate: the row's Month
                                    // value starts a one-month window that ends one month later
                                    // less a day, so day 1 of a month gives that month's last day.
                                    frm.FromDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["Month"]);
                                    DateTime dt1 = frm.FromDate1;
                                    frm.ToDate1 = dt1.AddMonths(1).AddDays(-1);
                                    frm.AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frm.PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                        }
                        else if (ch == 'S')
                        {                            
                            try
                            {                                
                                // Summary level with neither date column: only the account and
                                // party are copied, and the dates stay as the first pass left
                                // them.
                                frm.AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frm.PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                            }
                            catch
                            {
                            }                          
                        }
                    }
                    else 
                    {
                        if (dsReport.Tables[0].Columns.Contains("ReceiptDate"))
                        {
                                try
                                {
                                    DateTime toDate = new DateTime();
                                    DateTime fromDate = new DateTime();
                                    toDate = GeneralClass.SwilConvert.ToDateTime(frm.ToDate1);
                                    fromDate = GeneralClass.SwilConvert.ToDateTime(frm.FromDate1);
                                    
                                    frm.cboAccount.SelectedValue = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frm.cboParty.SelectedValue = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);

                                    if ((((fromDate.Year == toDate.Year) && (fromDate.Month != toDate.Month)) || (fromDate.Year != toDate.Year)))
                                    {
                                        // Same month clipping as the EntryDate branch, but keyed
                                        // on ReceiptDate, with the bounds read from the child's
                                        // FromDate1 and ToDate1.
                                        DateTime RecordDate = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]);

                                        if (RecordDate.Month == toDate.Month)
                                        {                                            
                                            frm.FromDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]);
                                            DateTime dt1 = frm.FromDate1;
                                            frm.ToDate1 = dt1.AddMonths(1).AddDays(-1);
                                            if (toDate < GeneralClass.SwilConvert.ToDateTime(frm.ToDate1))
                                                frm.ToDate1 = toDate;
                                            
                                        }
                                        else
                                        {
                                            // First Day of Month                                            
                                            frm.ToDate1 = UIGeneral.LastDayofMonth(GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["ReceiptDate"]));
                                            DateTime dt1 = frm.ToDate1;
                                            frm.FromDate1 = dt1.AddDays(-1 * UIGeneral.NoOfDays(dt1.Month, dt1.Year)).AddDays(1);

                                            if (fromDate > GeneralClass.SwilConvert.ToDateTime(frm.FromDate1))
                                                frm.FromDate1 = fromDate;
                                            
                                        }
                                    }
                                }
                                catch
                                {
                                }
                        }
                        else if (dsReport.Tables[0].Columns.Contains("Month") && ch != 'P')
                        {
                                try
                                {
                                    // Same one-month window from the row's Month value as in the
                                    // invoice-side pass.
                                    frm.FromDate1 = GeneralClass.SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["Month"]);
                                    DateTime dt1 = frm.FromDate1;
                                    frm.ToDate1 = dt1.AddMonths(1).AddDays(-1);
                                    frm.AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                    frm.PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                }
                                catch
                                {
                                }
                        }
                        else if (ch == 'S')
                        {
                            try
                            {
                                // Summary level without date columns: only the selections are
                                // carried over.
                                frm.AccountID = GeneralClass.SwilConvert.ToInt64(cboAccount.SelectedValue);
                                frm.PartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                                
                            }
                            catch
                            {
                            }
                        }
                    }

                    // The clicked row's customer overrides any copied PartyID, so the child opens
                    // for that customer whichever column was clicked; a failed conversion is
                    // ignored.
                    if (dsReport.Tables[0].Columns.Contains("FKCustomerID"))
                    {
                        try
                        {
                            frm.PartyID = GeneralClass.SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKCustomerID"]);
                        }
                        catch
                        {
                        }
                    }

                    // The child shares this form's MDI parent. Show triggers its load, where
                    // SetFormLoad applies the fields set above and runs the report.
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                 
            }
        }
        #endregion

        #endregion

    }
}
