/*
 * Runs a sales detail report on the shared report base form, backed by a wsSalesDetailReport
 * service. The six-argument constructor stores a date range, an include-returns flag and a series
 * id. SetFormLoad then applies those values to the ribbon and loads data at once. The
 * include-returns checkbox switches the series transaction aliases. ViewData forces the current
 * grouping column to be visible. PostViewData chooses GroupOn from three choices: day-wise versus
 * user-wise, include returns, and series-wise. In 'R' view it also hides or recaptions grid
 * columns, and it fills the footer counts from the second result table. OwnerDrawCell shows
 * negative amounts without their sign when returns are included.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dravevo.Reports;
using wsTrekkerWinServices.Reports;
using GeneralClass;
using System.Data;

namespace Dravevo.Reports
{
    public class frmSalesDetailReport :Dravevo.frmReportbaseNew
    {
        private wsSalesDetailReport objwsSalesDetailReport;
        /// <summary>
        /// Only the six-argument constructor sets this to true. When true, SetFormLoad presets the
        /// filters and calls SetViewData.
        /// </summary>
        private bool IsFrmDailySalesRpt = false;
        public ZenroLor.BrironexCheckBoxHost chkIncRet;
        public ZenroLor.BrironexRadioButtonHost DayWise;
        public ZenroLor.BrironexCheckBoxHost SeriesWise;
        private char RptType;

        /// <summary>
        /// These dates are written into the from/to date pickers only when IsFrmDailySalesRpt is
        /// true.
        /// </summary>
        System.DateTime purchFrmDate;
        System.DateTime purchToDate;
        bool IncludeReturn = false;
        /// <summary>
        /// This series id becomes the single PKID row of the series filter table.
        /// </summary>
        long FKSeriesID = 0;
        private System.ComponentModel.IContainer components;
        public frmSalesDetailReport()
        {
            InitializeComponent();
            this.objRpt = this.objwsSalesDetailReport = new wsSalesDetailReport();
        }
        public frmSalesDetailReport(object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsSalesDetailReport = new wsSalesDetailReport();
            this.Tag = Tag;
        }
        /// <summary>
        /// IsDeductRtn is stored as IncludeReturn. RptType is reduced to one char through
        /// SwilConvert.ToChar.
        /// </summary>
        public frmSalesDetailReport(string RptType, bool IsFrmDailySalesRpt, bool IsDeductRtn, DateTime FromDate, DateTime ToDate, long FKSeriesID)
        {
            InitializeComponent();
            this.objRpt = this.objwsSalesDetailReport = new wsSalesDetailReport();
            this.IsFrmDailySalesRpt = IsFrmDailySalesRpt;
            purchFrmDate = FromDate;
            purchToDate = ToDate;
            IncludeReturn = IsDeductRtn;
            this.RptType = SwilConvert.ToChar(RptType);
            this.FKSeriesID = FKSeriesID;
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.ReportName = "Sales Detail Report";
            DayWise = (ZenroLor.BrironexRadioButtonHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["OptDayWise"];
            SwilConvert.ToBoolean(DayWise.Checked);
            chkIncRet = (ZenroLor.BrironexCheckBoxHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb2"].Items["IncludeReturn"];
            SwilConvert.ToBoolean(chkIncRet.Checked);
            SeriesWise = (ZenroLor.BrironexCheckBoxHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb2"].Items["SeriesWise"];
            // The default alias list includes SCRN. The click handler below switches between this
            // list and the one without SCRN.
            btnSeries.TranAlias = "'SCRN','SINV','SGRN'";
            chkIncRet.Click += new EventHandler(chkIncRet_CheckedChanged);

            // Owner drawing is enabled only in 'R' view, so cells go through owner drawing there.
            if (ViewType == 'R')
            {
                fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            }
            if (IsFrmDailySalesRpt)
            {
                ((C1.Win.C1Ribbon.RibbonDatePicker)dtpFromDate).Value = purchFrmDate;
                ((C1.Win.C1Ribbon.RibbonDatePicker)dtpToDate).Value = purchToDate;

                // A preset open always shows the day-wise grouping and takes the include-returns
                // choice from the caller.
                DayWise.Checked = true;
                chkIncRet.Checked = IncludeReturn;
                // This builds a one-column, one-row table that holds the caller's series. For
                // example, FKSeriesID 7 gives a single row with PKID = 7, which becomes
                // btnSeries.dtFilter.
                DataSet ds = new DataSet();
                ds.Tables.Add();
                ds.Tables[0].Columns.Add("PKID", typeof(long));

                DataRow dr = ds.Tables[0].NewRow();

                dr["PKID"] = FKSeriesID;
                ds.Tables[0].Rows.Add(dr);
                this.btnSeries.dtFilter = ds.Tables[0];

                // The report loads right away, without the user pressing view.
                SetViewData();
            }
        }

        /// <summary>
        /// This runs on Click of chkIncRet. It sets the alias list from the new checked state and
        /// resets strFilterSeries to null.
        /// </summary>
        void chkIncRet_CheckedChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToBoolean(chkIncRet.Checked))
            {
                btnSeries.TranAlias = "'SCRN','SINV','SGRN'";
            }
            else
            {
                btnSeries.TranAlias = "'SINV','SGRN'";
            }
            btnSeries.strFilterSeries = null;
        }

        public override void ViewData()
        {
            base.ViewData();
            SystemClass.General.ColumnStr ct = null;
            // The column to show is EntryDate for day-wise or User otherwise. If it is found
            // hidden, it is made both visible and printable. If it is not in ColumnList, nothing
            // changes.
            if (DayWise.Checked)
            {
                ct = ColumnList.Find(x => x.FieldName == "EntryDate");
            }
            else
            {
                ct = ColumnList.Find(x => x.FieldName == "User");
            }
            if (ct != null && ct.Visible == false)
            {
                ct.Visible = true;
                ct.Print= true;
            }
        }
        public override void PreViewData()
        {
            base.PreViewData();
        }
        public override void OnDoubleClick()
        {
            OpenSalesInvForm();
        }

        public override void OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Text is rewritten only when data is bound and returns are included, and only for
            // columns whose name contains Amount or Balance. Rows skipped are the header row 0 and
            // rows whose Bill No. starts with "Grand Total". A value of -250 is shown as 250,
            // rounded by SwilConvert.Round. Only the displayed text changes, not the cell data.
            if (fdgRpt.DataSource != null && chkIncRet.Checked)
            {
                if (fdgRpt.Cols[e.Col].Name.Contains("Amount") || fdgRpt.Cols[e.Col].Name.Contains("Balance"))
                {
                    if (e.Row != 0 && SwilConvert.ToDecimal(fdgRpt[e.Row, e.Col]) < 0 && !SwilConvert.ToString(fdgRpt.GetData(e.Row, fdgRpt.Cols["Bill No."].SafeIndex)).StartsWith("Grand Total"))
                    {
                        e.Text = SwilConvert.ToString(GeneralClass.SwilConvert.Round(SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, e.Col)) * -1));
                    }
                }
            }
        }

        private void OpenSalesInvForm()
        {
            try
            {
                // There must be at least one non-fixed row, and the current row must not be a
                // fixed row. With one fixed row, Row must be 1 or more.
                if (fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0 && fdgRpt.Row > (fdgRpt.Rows.Fixed - 1))
                {
                    DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                    // Rows whose ID is 0 open nothing.
                    if (SwilConvert.ToInt64(dr["ID"]) != 0)
                    {
                        UIFunctions.OpenFormFromMainPage(SwilConvert.ToString(dr["Transaction"]), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged through GlobalError, tagged with a method label, and the
                // method then returns.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmSalesBillRpt_OpenSalesInvForm()");
                return;
            }
        }
        public override void PostViewData()
        {
            // Grouping is built as [Series], [TransactionForGroupID], then EntryDate, or User in
            // user-wise mode. TransactionForGroupID is added only when returns are included, and
            // Series only when series-wise is checked. For example, day-wise with returns and no
            // series gives {TransactionForGroupID, EntryDate}.
            if (SwilConvert.ToBoolean(DayWise.Checked))
            {
                if (chkIncRet.Checked)
                {
                    if (SwilConvert.ToBoolean(SeriesWise.Checked))
                    {
                        GroupOn = new string[3] { "Series", "TransactionForGroupID", "EntryDate" };
                    }
                    else
                    {
                        GroupOn = new string[2] { "TransactionForGroupID", "EntryDate" };
                    }
                }
                else if (SwilConvert.ToBoolean(SeriesWise.Checked))
                {
                    GroupOn = new string[2] { "Series", "EntryDate" };
                }
                else
                {
                    GroupOn = new string[1] { "EntryDate" };
                    // Series and TransactionForGroupID are hidden only when both columns exist.
                    if (ViewType == 'R' && fdgRpt.Cols.Contains("Series") == true && fdgRpt.Cols.Contains("TransactionForGroupID") == true)
                    {
                        fdgRpt.Cols["Series"].Visible = false;
                        fdgRpt.Cols["TransactionForGroupID"].Visible = false;
                    }
                }
                // In day-wise 'R' view the EntryDate column itself is hidden.
                if (ViewType == 'R' && fdgRpt.Cols.Contains("EntryDate") == true)
                {
                    fdgRpt.Cols["EntryDate"].Visible = false;
                }
                
               
            }
            else
            {
                if (chkIncRet.Checked)
                {
                    if (SwilConvert.ToBoolean(SeriesWise.Checked))
                    {
                        GroupOn = new string[3] { "Series", "TransactionForGroupID", "User" };
                        if (ViewType == 'R' && fdgRpt.Cols.Contains("EntryDate") == true)
                        {
                            // In user-wise mode EntryDate stays visible under the caption "Date".
                            fdgRpt.Cols["EntryDate"].Caption = "Date";
                        }
                     
                    }
                    else
                    {
                        GroupOn = new string[2] { "TransactionForGroupID", "User" };
                        if (ViewType == 'R' && fdgRpt.Cols.Contains("EntryDate") == true)
                        {
                            fdgRpt.Cols["EntryDate"].Caption = "Date";
                        }
                    }
                }
                else if (SwilConvert.ToBoolean(SeriesWise.Checked))
                {
                    GroupOn = new string[2] { "Series", "User" };
                    if (ViewType == 'R' && fdgRpt.Cols.Contains("TransactionForGroupID") == true && fdgRpt.Cols.Contains("EntryDate") == true)
                    {
                        fdgRpt.Cols["TransactionForGroupID"].Visible = false;
                        fdgRpt.Cols["EntryDate"].Caption = "Date";
                    }
                }
                else
                {
                    GroupOn = new string[1] { "User" };
                    // Every one of the three columns must exist, or none of them is changed.
                    if (ViewType == 'R' && fdgRpt.Cols.Contains("Series") == true && fdgRpt.Cols.Contains("TransactionForGroupID") == true && fdgRpt.Cols.Contains("EntryDate") == true)
                    {
                        fdgRpt.Cols["Series"].Visible = false;
                        fdgRpt.Cols["TransactionForGroupID"].Visible = false;
                        fdgRpt.Cols["EntryDate"].Caption = "Date";
                    }
                }
                // In user-wise 'R' view the User column is hidden.
                if (ViewType == 'R' && fdgRpt.Cols.Contains("User") == true)
                {
                    fdgRpt.Cols["User"].Visible = false;
                }
            }
            bool IsDeductRtn = SwilConvert.ToBoolean(chkIncRet.Checked);


            // This line needs dsReport to have a second table with at least one row. The returns
            // count is appended only when include-returns is checked.
            lblFooter.Text = "Remaining Invoices:" + SwilConvert.ToString(dsReport.Tables[1].Rows[0]["Remaning Invoices"]) + (IsDeductRtn ? "     Remaining Returns:" + SwilConvert.ToString(dsReport.Tables[1].Rows[0]["Remaning Returns"]) : " ");
            lblFooter.Visible = true;
            // Here GroupOn is set before the base call, while the stock valuation form sets it
            // after.
            base.PostViewData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Sales Detail Report";
        }
    }
}
