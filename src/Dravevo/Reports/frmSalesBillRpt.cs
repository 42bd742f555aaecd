/*
 * Shows a sales or purchase bill report for a date range, grouped by date or by user, with
 * optional returns and series subtotals. RptType 'S' selects the sales web calls and grouping; any
 * other value selects the purchase ones. SetFormLoad builds the ribbon options and, when opened
 * from MIS or the daily sales report, loads data at once. Otherwise the base cycle runs
 * PreViewData (copies the pickers into purchFrmDate/purchToDate and makes sure a series filter
 * exists), then ViewData (fills dsReport and dsRem), then PostViewData (binds, writes the footer,
 * groups). RemoveRow regroups so that the totals follow the remaining rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using SystemClass;
using C1.Win.C1FlexGrid;

namespace Dravevo.Reports
{
    public partial class frmSalesBillRpt : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Query range for both sales and purchase calls. Constructors set it, and SetDuration
        /// overwrites it from the pickers before each view.
        /// </summary>
        private DateTime purchFrmDate, purchToDate;
        /// <summary>
        /// These two flags choose which preload branch SetFormLoad takes. When both are false,
        /// nothing loads until the user views.
        /// </summary>
        private bool IsFrmMIS;
        private bool IsFrmDailySalesRpt;
        /// <summary>
        /// Created in SetFormLoad, so it is null before that runs. chkIncludeReturn is inherited
        /// and is also assigned there.
        /// </summary>
        BrironexCheckBoxHost chkSeriesWiseTotal;
        /// <summary>
        /// 'S' means sales. Every other character is treated as purchase throughout the form.
        /// </summary>
        char RptType;
        /// <summary>
        /// Used only by the daily-sales preload, where it seeds the Include Return checkbox.
        /// </summary>
        bool IncludeReturn;
        /// <summary>
        /// Holds remaining invoice and return counts. ViewData fills it and PostViewData reads row
        /// 0 of its first table.
        /// </summary>
        DataSet dsRem = new DataSet();
        /// <summary>
        /// The single series the daily-sales preload filters by.
        /// </summary>
        long FKSeriesID;

        public frmSalesBillRpt(string RptType)
        {
            InitializeComponent();
            this.RptType = SwilConvert.ToChar(RptType);
            this.UserwiseReport = true;
            this.DatewiseReport = true;
        }

        /// <summary>
        /// The Tag passed in replaces the "405" set by the designer.
        /// </summary>
        public frmSalesBillRpt(object Tag,string RptType)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.RptType = SwilConvert.ToChar(RptType);
            this.UserwiseReport = true;
            this.DatewiseReport = true;
        }

        /// <summary>
        /// The dates given here feed the MIS query in SetFormLoad directly, without going through
        /// the pickers.
        /// </summary>
        public frmSalesBillRpt(string RptType,bool IsFrmMIS, DateTime FromDate, DateTime ToDate)
        {
            InitializeComponent();
            this.IsFrmMIS = IsFrmMIS;
            this.purchFrmDate = FromDate;
            this.purchToDate = ToDate;
            this.RptType = SwilConvert.ToChar(RptType);
            this.UserwiseReport = true;
            this.DatewiseReport = true;
        }

        /// <summary>
        /// IsDeductRtn is kept as IncludeReturn and later copied into the Include Return checkbox
        /// before the first view.
        /// </summary>
        public frmSalesBillRpt(string RptType,bool IsFrmDailySalesRpt,bool IsDeductRtn, DateTime FromDate, DateTime ToDate, long FKSeriesID)
        {
            InitializeComponent();
            this.IsFrmDailySalesRpt = IsFrmDailySalesRpt;
            this.purchFrmDate = FromDate;
            this.purchToDate = ToDate;
            this.IncludeReturn=IsDeductRtn;
            this.RptType = SwilConvert.ToChar(RptType);
            this.FKSeriesID = FKSeriesID;
            this.UserwiseReport = true;
            this.DatewiseReport = true;
        }

        public override void SetFormLoad()
        {

            //Set options to ribbon
            this.chkIncludeReturn = new ZenroLor.BrironexCheckBoxHost("chkIncludeReturn", "Include Return", 3);
            // Both hosts are added to rgb1 below. Only chkIncludeReturn gets a handler, because it
            // alone changes the series transaction alias.
            this.chkSeriesWiseTotal = new ZenroLor.BrironexCheckBoxHost("chkSeriesWiseTotal", "Series Wise Total", 4);
            ((BrironexCheckBox)this.chkIncludeReturn.Control).CheckedChanged+=new EventHandler(chkIncludeReturn_CheckedChanged);
            dtpFromDate.Value = System.DateTime.Today;
            dtpToDate.Value = System.DateTime.Today;
            this.rgbDateRange.Visible = true;
            this.rgbDateRange.Text = "Duration";
            this.rgbQuery.Visible = true;
            this.cboReportType.Visible = true;
            this.rgbButtons.Visible = true;
            this.rgb1.Items.Add(this.chkIncludeReturn);
            this.rgb1.Items.Add(this.chkSeriesWiseTotal);
            this.rgb1.Visible = true;
            this.btnSeries.Visible = true;
            // Date-wise must be selected before SetRptName, which reads this value to add " - Date
            // Wise" to the title.
            this.cboReportType.SelectedValue = "D";

             if (RptType == 'S')
            {
                 RptName = "Sales Detail Report";
            }
             else
            {
                RptName = "Purchase Detail Report";
            }
            SetRptName();

            // The MIS path calls the sales query whatever RptType is, and binds the result itself.
            // ViewData and the grouping are skipped, so the grid shows ungrouped rows.
            if (IsFrmMIS)
            {
                dsReport = objRpt.wsMisSalesBillRpt(purchFrmDate, purchToDate,
                                                    SwilConvert.ToBoolean(cboReportType.SelectedValue.ToString() == "D"),
                                                    chkSeriesWiseTotal.Checked, btnSeries.strFilterSeries);
                fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
                // Copying the dates back into the pickers makes a later refresh query the same
                // range.
                dtpFromDate.Value = purchFrmDate;
                dtpToDate.Value = purchToDate;
                cboReportType.SelectedValue = "D";
                fdgRpt.Cols["EntryDate"].Caption = "Date";
                fdgRpt.Cols["UserID"].Visible = false;
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["Transaction"].Visible = false;
                setGridColProperties(fdgRpt, ReportName);
                base.ReportbaseSetColumn(fdgRpt);
                fdgRpt.Focus();
            }
            else if (IsFrmDailySalesRpt)
            {
                dtpFromDate.Value = purchFrmDate;
                dtpToDate.Value = purchToDate;
                cboReportType.SelectedValue = "D";
                // Set before SetViewData so that ViewData picks the return-inclusive query and the
                // footer shows the returns count.
                chkIncludeReturn.Checked = IncludeReturn;
                DataSet dsSeries = new DataSet();
                dsSeries.Tables.Add();
                dsSeries.Tables[0].Columns.Add("PKID", typeof(Int64));
                DataRow dr = dsSeries.Tables[0].NewRow();
                dr["PKID"] = FKSeriesID;
                dsSeries.Tables[0].Rows.Add(dr);
                btnSeries.strFilterSeries = dsSeries.GetXml();
                this.SetViewData();
            }
            // Applied after either preload branch, so tab order is the same on every path.
            this.cboReportType.TabIndex = 2;
            this.chkIncludeReturn.Width = 150;
            this.chkSeriesWiseTotal.TabIndex = 4;
            this.chkSeriesWiseTotal.Width = 150;
            this.btnSeries.TabIndex = 5;
            
        }
        public override void SetForm()
        {
            // The alias depends on the Include Return state, so it is refreshed here as well as in
            // the checkbox handler.
            btnSeries.TranAlias = GetTranForSeriesFilter();
        }

        public override void PreViewData()
        {
            base.PreViewData();
            btnSeries.TranAlias = GetTranForSeriesFilter();
            // SetDuration runs after the header text is built. It replaces
            // purchFrmDate/purchToDate, which are the values ViewData actually queries with.
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            SetDuration(dtpFromDate, dtpToDate);
            if (IsValidDate)
            {
                // Either an empty or a null filter makes GetFilter run, so a view never goes ahead
                // with no series selection.
                if (this.btnSeries.strFilterSeries == "" || this.btnSeries.strFilterSeries == null)
                {
                    this.btnSeries.GetFilter();
                }
                
            }
        }

        public override void ViewData()
        {
            // The check reads the pickers, not purchFrmDate/purchToDate. A reversed range is
            // rejected here even though SetDuration has already replaced the dates with a
            // fallback.
            if (SwilConvert.ToDateTime(dtpFromDate.Value) <= SwilConvert.ToDateTime(dtpToDate.Value))
            {
                if (RptType == 'S')
                {
                    if (!chkIncludeReturn.Checked)
                    {
                        // The third argument is true for date-wise ("D") and false for user-wise.
                        dsReport = objRpt.wsMisSalesBillRpt(purchFrmDate, purchToDate,
                                                            cboReportType.SelectedValue.ToString() == "D", 
                                                            chkSeriesWiseTotal.Checked,btnSeries.strFilterSeries);
                    }
                    else
                    {
                        dsReport = objRpt.wsMisSalesBillRptIncSalesRtn(purchFrmDate, purchToDate,
                                                                      cboReportType.SelectedValue.ToString() == "D",
                                                                      chkSeriesWiseTotal.Checked,
                                                                      btnSeries.strFilterSeries);
                    }
                    // Remaining counts are passed only the end date, not the start date. The
                    // include-return flag decides whether a returns count is requested as well.
                    dsRem = objRpt.wsRemInvSalesBillRpt(purchToDate, chkIncludeReturn.Checked, btnSeries.strFilterSeries);
                }
                else
                {
                    if (!chkIncludeReturn.Checked)
                    {
                        dsReport = objRpt.wsMisPurchaseBillRpt(purchFrmDate, purchToDate,
                                                            cboReportType.SelectedValue.ToString() == "D", chkSeriesWiseTotal.Checked,
                                                            btnSeries.strFilterSeries);
                    }
                    else
                    {
                        dsReport = objRpt.wsMisPurchaseBillRptIncPurchaseRtn(purchFrmDate, purchToDate,
                                                                             cboReportType.SelectedValue.ToString() == "D",
                                                                             chkSeriesWiseTotal.Checked,
                                                                             btnSeries.strFilterSeries);
                    }
                    dsRem = objRpt.wsRemInvPurchaseBillRpt(purchToDate, chkIncludeReturn.Checked, btnSeries.strFilterSeries);   
                }
                
                // IsValidDate reports whether this ViewData call fetched data or was rejected for
                // a reversed range.
                IsValidDate = true;
            }
            else
            {
                IsValidDate = false;
                GlobalError.Show("SelDtRange");
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            if (RptType == 'S')
            {
                // The column names are read exactly as the query returns them, including the
                // spelling "Remaning".
                lblFooter.Text = "Remaining Invoices:" + SwilConvert.ToString(dsRem.Tables[0].Rows[0]["Remaning Invoices"]);
                // The returns count is added only when Include Return is checked. Otherwise a
                // single space is appended.
                lblFooter.Text = lblFooter.Text + (this.chkIncludeReturn.Checked == true ? "     Remaining Returns:" + SwilConvert.ToString(dsRem.Tables[0].Rows[0]["Remaning Returns"]) : " ");
                lblFooter.Visible = true;
                fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
                fdgRpt.Cols["EntryDate"].Caption = "Date";
                fdgRpt.Cols["UserID"].Visible = false;
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["EntryNo"].Visible = false;

                // This column appears only in some result sets, so it is checked first. It is one
                // of the grouping keys when returns are included.
                if (fdgRpt.Cols.Contains("TransactionForGroupID"))
                {
                    fdgRpt.Cols["TransactionForGroupID"].Caption = "Transaction";
                }
                
                // Grouping runs after the captions are set and before the key columns are hidden
                // at the end of this method.
                this.GroupSalesData();
            }
            else
            {
                lblFooter.Visible = true;
                lblFooter.Text = "Remaining Invoices:" + SwilConvert.ToString(dsRem.Tables[0].Rows[0]["Remaning Invoices"]);
                lblFooter.Text = lblFooter.Text + (this.chkIncludeReturn.Checked == true ? "     Remaining Returns:" + SwilConvert.ToString(dsRem.Tables[0].Rows[0]["Remaning Returns"]) : " ");
                fdgRpt.BindData(dsReport, dsReport.Tables[0].TableName);
                fdgRpt.Cols["EntryDate"].Caption = "Date";
                fdgRpt.Cols["UserID"].Visible = false;
                fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
                fdgRpt.Cols["EntryNo"].Visible = false;

                if (fdgRpt.Cols.Contains("TransactionForGroupID"))
                {
                    fdgRpt.Cols["TransactionForGroupID"].Caption = "Transaction";
                }
                
                this.GroupPurchaseData();
            }
            // Transaction, ID and FKSeriesID stay in the grid but hidden, because OpenSalesInvForm
            // reads them from the current row.
            fdgRpt.Cols["Transaction"].Visible = false;
            fdgRpt.Cols["ID"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            
            if(fdgRpt.Cols.Contains("Series"))
            {
                fdgRpt.Cols["Series"].Visible=false;
            }
            SetPartyInfoVisibility(fdgRpt);
        }

        private void GroupPurchaseData()
        {
            // GrpTot names the columns GroupData totals. VisibleCaption lists the same six names.
            String[] GrpTot = { "Cash Amount", "Credit Amount", "Cheque Amount", "Card Amount", "Net Amount", "Balance" };
            String[] VisibleCaption = { "Cash Amount", "Credit Amount", "Cheque Amount", "Card Amount", "Net Amount", "Balance" };
            if (cboReportType.SelectedValue.ToString() == "D")
            {
                // The loop body does not use t, so GroupData runs once per GrpTot entry with the
                // same arguments.
                for (int t = 0; t < GrpTot.Length; t++)
                {
                    if (chkIncludeReturn.Checked)
                    {
                        // Owner draw is switched on only with returns, so that OwnerDrawCell can
                        // show negative return amounts without their sign.
                        fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
                        // Grouping keys nest left to right. For example, with series totals and
                        // returns on, rows group by Series, then TransactionForGroupID, then
                        // EntryDate.
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked? new String[] { "Series", "TransactionForGroupID", "EntryDate" }:new String[] { "TransactionForGroupID", "EntryDate" }, "Bill No.", GrpTot, VisibleCaption, true);
                    }
                    else
                    {
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked ? new String[] { "Series", "EntryDate" } : new String[] { "EntryDate" }, "Bill No.", GrpTot, VisibleCaption, true);
                    }
                }
                // This runs after grouping, so EntryDate is still present while GroupData uses it.
                fdgRpt.Cols["EntryDate"].Visible = false;
                // This overwrites the " - Date Wise" name that SetRptName set.
                this.ReportName = "Purchase Detail Report Date Wise";
            }
            else
            {
                for (int t = 0; t < GrpTot.Length; t++)
                {
                    if (chkIncludeReturn.Checked)
                    {
                        fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked ? new String[] { "Series", "TransactionForGroupID", "User" } : new String[] { "TransactionForGroupID", "User" }, "Bill No.", GrpTot, VisibleCaption, true);
                    }
                    else
                    {
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked ? new String[] { "Series", "User" } : new String[] { "User" }, "Bill No.", GrpTot, VisibleCaption, true);
                    }
                    // User-wise sets ReportName inside the loop, while date-wise sets it after the
                    // loop. The end value is the same either way.
                    ReportName = "Purchase Detail Report User Wise";
                }
                fdgRpt.Cols["User"].Visible = false;
            }
        }

        private void GroupSalesData()
        {
            // This mirrors GroupPurchaseData. The only differences are that the first total is
            // "Received Amount" instead of "Cash Amount" and the report names.
            String[] GrpTot = { "Received Amount", "Credit Amount", "Cheque Amount", "Card Amount", "Net Amount", "Balance" };
            String[] VisibleCaption = { "Received Amount", "Credit Amount", "Cheque Amount", "Card Amount", "Net Amount", "Balance" };
            if (cboReportType.SelectedValue.ToString() == "D")
            {
                for (int t = 0; t < GrpTot.Length; t++)
                {
                    if (chkIncludeReturn.Checked)
                    {
                        fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked ? new String[] { "Series", "TransactionForGroupID", "EntryDate" } : new String[] { "TransactionForGroupID", "EntryDate" }, "Bill No.", GrpTot, VisibleCaption, true);  
                    }
                    else
                    {
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked ? new String[] { "Series", "EntryDate" } : new String[] { "EntryDate" }, "Bill No.", GrpTot, VisibleCaption, true);
                    }
                }
                
                fdgRpt.Cols["EntryDate"].Visible = false;
                this.ReportName = "Sales Detail Report Date Wise";
            }
            else
            {
                for (int t = 0; t < GrpTot.Length; t++)
                {
                    if (chkIncludeReturn.Checked)
                    {
                        fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked ? new String[] { "Series", "TransactionForGroupID", "User" } : new String[] { "TransactionForGroupID", "User" }, "Bill No.", GrpTot, VisibleCaption, true);
                    }
                    else
                    {
                        GroupData(fdgRpt, chkSeriesWiseTotal.Checked ? new String[] { "Series", "User" } : new String[] { "User" }, "Bill No.", GrpTot, VisibleCaption, true);
                    }
                    ReportName = "Sales Detail Report User Wise";
                }
                fdgRpt.Cols["User"].Visible = false;
            }
        }

        /// <summary>
        /// A double-click opens the document behind the current grid row.
        /// </summary>
        public override void OnDoubleClick()
        {
            OpenSalesInvForm();
        }

        /// <summary>
        /// This changes only the displayed text, so the grid values and any totals built from them
        /// keep their signs.
        /// </summary>
        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (fdgRpt.DataSource != null && chkIncludeReturn.Checked)
            {
                // The match is on a substring, so any column whose name contains "Amount" or
                // "Balance" qualifies, for example "Net Amount".
                if (fdgRpt.Cols[e.Col].Name.Contains("Amount") 
                    || fdgRpt.Cols[e.Col].Name.Contains("Balance"))
                {
                    // Row 0 is skipped so the header row is never rewritten.
                    if (e.Row != 0)
                    {
                        if (SwilConvert.ToDecimal(fdgRpt[e.Row, e.Col]) < 0.00M)
                        {
                            // Grand Total rows keep their sign. For example, a bill row holding
                            // -250 shows as 250, but a Grand Total row holding -250 still shows
                            // -250.
                            if (!SwilConvert.ToString(fdgRpt.GetData(e.Row, fdgRpt.Cols["Bill No."].SafeIndex)).StartsWith("Grand Total"))
                            {
                                e.Text = SwilConvert.ToString(SwilConvert.Round(SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, e.Col)) * -1));
                            }
                        }
                    }
                }
            }
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        public override bool RemoveRow()
        {
            // Regrouping runs only when the base removed a row, so subtotals are rebuilt over the
            // rows that are left.
            bool IsRemoved = base.RemoveRow();
            if (IsRemoved)
            {
                if (RptType == 'S')
                {
                    this.GroupSalesData();
                }
                else
                {
                    this.GroupPurchaseData();
                }
            }
            return IsRemoved;
        }

        private void frmSalesBillRpt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Ctrl+G, with no Alt or Shift, opens the series filter.
            if (e.Alt == false && e.Shift == false && e.Control == true && e.KeyCode == Keys.G)
            {
                this.btnSeries.SetFilter();
            }
        }

        private void chkIncludeReturn_CheckedChanged(object sender, EventArgs e)
        {
            btnSeries.TranAlias = GetTranForSeriesFilter();
        }

        /// <summary>
        /// With a valid range, the picker values are copied into the query dates.
        /// </summary>
        private void SetDuration(C1.Win.C1Ribbon.RibbonDatePicker dtpItemFromDate, C1.Win.C1Ribbon.RibbonDatePicker dtpItemToDate)
        {
            if (SwilConvert.ToDateTime(dtpItemFromDate.Value) <= SwilConvert.ToDateTime(dtpItemToDate.Value))
            {
                purchFrmDate = SwilConvert.ToDateTime(dtpItemFromDate.Value);
                purchToDate = SwilConvert.ToDateTime(dtpItemToDate.Value);
            }
            else
            {
                // For a reversed range, the fallback runs from midnight today up to the current
                // time. ViewData still rejects the range, because it compares the pickers
                // themselves.
                purchFrmDate = System.DateTime.Today;
                purchToDate = System.DateTime.Now;
            }
        }

        private void OpenSalesInvForm()
        {
            try
            {
                // This requires at least one non-fixed row and a cursor below the fixed rows. For
                // example, with one fixed row the cursor must be at row 1 or below.
                if (fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0 && fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
                {
                    // Rows whose ID converts to 0 are skipped, so nothing is opened for them.
                    if (SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]) != 0)
                    {
                        // The arguments are the transaction alias, series and ID from the hidden
                        // columns of the current row.
                        UIGeneral.OpenFormFromMainPage(fdgRpt.Rows[fdgRpt.Row]["Transaction"].ToString(), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["ID"]),0, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening is passed to GlobalError, so it does not reach the
                // double-click handler.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmSalesBillRpt_OpenSalesInvForm()");
            }
        }

        /// <summary>
        /// The title and ReportName both follow the report type. The grouping methods may later
        /// replace ReportName with their own text.
        /// </summary>
        private void SetRptName()
        {
            if (cboReportType.SelectedValue.ToString() == "D")
            {
                this.Text = RptName + " - Date Wise";
                this.ReportName = this.Text;
            }
            else
            {
                this.Text = RptName + " - User Wise";
                this.ReportName = this.Text;
            }
        }
    }
}
