/*
 * Shows purchase detail on frmReportbaseNew through a wsPurchaseDetailReport object shared with
 * objRpt. The six-argument constructor opens it from a daily purchase report: SetFormLoad copies
 * the dates, the return flag and one series ID into the controls and runs the view at once. The
 * IncludeReturn checkbox adds or removes 'PDRN' from the series aliases. The day-wise radio sets
 * ReportFlag "D" and groups by EntryDate instead of User. PostViewData builds GroupOn from the
 * three ribbon controls, hides grouped columns and fills the footer before the base groups the
 * grid. In grid view, OwnerDrawCell shows negative amounts unsigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZenroLor;
using GeneralClass;
using Dravevo;

using wsTrekkerWinServices;
using wsTrekkerWinServices.Reports;
using SystemClass;



namespace Dravevo.Reports
{
    public class frmPurchaseDetailReport : frmReportbaseNew
    {
        #region Class Instances
        private wsPurchaseDetailReport objwsPurchaseDetailReport;
        #endregion

        #region Constructor
        public frmPurchaseDetailReport()
        {
            InitializeComponent();
            this.objRpt = this.objwsPurchaseDetailReport = new wsPurchaseDetailReport();
        }

        public frmPurchaseDetailReport(object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsPurchaseDetailReport = new wsPurchaseDetailReport();
            this.Tag = Tag;
        }

        /// <summary>
        /// The values are stored only here and applied later in SetFormLoad. RptType keeps just the
        /// char SwilConvert.ToChar returns.
        /// </summary>
        public frmPurchaseDetailReport(string RptType, bool IsFrmDailyPurchaseRpt, bool IsDeductRtn, DateTime FromDate, DateTime ToDate, long FKSeriesID)
        {
            InitializeComponent();
            this.objRpt = this.objwsPurchaseDetailReport = new wsPurchaseDetailReport();

            // The other constructors leave this false, so the drill-down branch in SetFormLoad
            // runs only for this overload.
            this.IsFrmDailyPurchaseRpt = IsFrmDailyPurchaseRpt;
            this.purchFrmDate = FromDate;
            this.purchToDate = ToDate;
            this.IncludeReturn = IsDeductRtn;
            this.RptType = SwilConvert.ToChar(RptType);
            this.FKSeriesID = FKSeriesID;
        }
        #endregion

        #region Variable Declaration
        public BrironexCheckBoxHost chkIncRet;
        public BrironexRadioButtonHost DayWise;
        public BrironexCheckBoxHost SeriesWise;
        private bool IsFrmDailyPurchaseRpt;
        private char RptType;
        private DateTime purchFrmDate;
        private DateTime purchToDate;
        private bool IncludeReturn;
        private long FKSeriesID;
        private System.ComponentModel.IContainer components;
        #endregion

        #region SetFormLoad
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.ReportName = "Purchase Detail Report";

            // These ribbon lookups fill the fields that ViewData, PostViewData, OwnerDrawCell and
            // the checkbox handler read, so SetFormLoad must run before any of them.
            chkIncRet = (BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["IncludeReturn"];
            DayWise = ((BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["OptDayWise"]);
            SeriesWise = (BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb2"].Items["SeriesWise"];

            bool IsDayWise = SwilConvert.ToBoolean(DayWise.Checked);
            bool IsDeductReturn = SwilConvert.ToBoolean(chkIncRet.Checked);

            // Starts with debit returns ('PDRN') included; the Click handler narrows this when the
            // checkbox is cleared.
            this.btnSeries.TranAlias = "'PDRN','PINV','PGRN'";
            this.chkIncRet.Click += new EventHandler(chkIncRet_CheckedChanged);
            if (this.ViewType == 'R')
            {
                // Owner-draw mode makes the grid call back for each cell, which lets OwnerDrawCell
                // rewrite the displayed text.
                this.fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
            }
            if (IsFrmDailyPurchaseRpt == true)
            {
                this.dtpFromDate.Value = purchFrmDate;
                this.dtpToDate.Value = purchToDate;
                this.chkIncRet.Checked = IncludeReturn;
                // Builds a one-table, one-row filter with PKID set to FKSeriesID. For example,
                // FKSeriesID 12 gives a single row with PKID = 12, which restricts the series
                // button to that one series.
                DataSet fdsTemp = new DataSet();
                fdsTemp.Tables.Add();
                fdsTemp.Tables[0].Columns.Add("PKID", typeof(System.Int64));
                DataRow dr1 = fdsTemp.Tables[0].NewRow();
                dr1["PKID"] = FKSeriesID;
                fdsTemp.Tables[0].Rows.Add(dr1);
                this.btnSeries.dtFilter = fdsTemp.Tables[0];
                // Runs the view straight away, so the drilled-down report appears without the user
                // pressing view.
                base.SetViewData();
            }
        }

        void chkIncRet_CheckedChanged(object sender, EventArgs e)
        {
            bool IsDeductReturn = SwilConvert.ToBoolean(chkIncRet.Checked);
            if (IsDeductReturn)
            {
                this.btnSeries.TranAlias = "'PDRN','PINV','PGRN'";
            }
            else
            {
                // Without returns, only invoices and GRNs remain in the series aliases.
                this.btnSeries.TranAlias = "'PINV','PGRN'";
            }
        }

        #endregion

        #region PreViewData
        public override void PreViewData()
        {
            // Reads the radio through the ribbon rather than the DayWise field; any state other
            // than checked gives an empty flag.
            if (((BrironexRadioButtonHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["OptDayWise"]).Checked)
            {
                ReportFlag = "D";
            }
            else
            {
                ReportFlag = "";
            }
            base.PreViewData();
        }
        #endregion
        
        #region ViewData
        public override void ViewData()
        {
            base.ViewData();
            // After the base has loaded the columns, the column that will be the last grouping key
            // (EntryDate day-wise, otherwise User) is made visible and printable if it was hidden.
            // List.Find returns null when there is no match, which the null check covers.
            SystemClass.General.ColumnStr clDiscItemWise = null;
            if (DayWise.Checked)
            {
                clDiscItemWise = ColumnList.Find(x => x.FieldName == "EntryDate");
            }
            else
            {
                clDiscItemWise = ColumnList.Find(x => x.FieldName == "User");
            }
            if (clDiscItemWise != null && clDiscItemWise.Visible == false)
            {
                clDiscItemWise.Visible = true;
                clDiscItemWise.Print = true;
            }
        }
        #endregion 
        
        public override void OnDoubleClick()
        {

            OpenSalesInvForm();
        }

        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (this.fdgRpt.DataSource != null)
            {
                if (chkIncRet.Checked)
                {
                    // Applies only when returns are included, and only to columns whose name
                    // contains "Amount" or "Balance".
                    if (fdgRpt.Cols[e.Col].Name.Contains("Amount") || fdgRpt.Cols[e.Col].Name.Contains("Balance"))
                    {
                        // Skips row 0, non-negative values and rows whose Bill No. starts with
                        // "Grand Total". For example, -1250.5 is drawn as
                        // SwilConvert.Round(1250.5). Only the displayed text changes; the cell
                        // data stays negative.
                        if (e.Row != 0 && SwilConvert.ToDecimal(fdgRpt[e.Row, e.Col]) < 0 && !SwilConvert.ToString(fdgRpt.GetData(e.Row, fdgRpt.Cols["Bill No."].SafeIndex)).StartsWith("Grand Total"))
                        {
                            e.Text = SwilConvert.ToString(SwilConvert.Round(SwilConvert.ToDecimal(fdgRpt.GetData(e.Row, e.Col)) * -1));
                        }
                    }
                }
            }
        }
        
        private void OpenSalesInvForm()
        {
            try
            {

                // Uses the same non-fixed-row guard as other report forms. Any exception is passed
                // to GlobalError with a context label.
                if (this.fdgRpt.Rows.Count - this.fdgRpt.Rows.Fixed > 0 && this.fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
                {
                    DataRow dr = ((DataRowView)(this.fdgRpt.Rows[this.fdgRpt.Row].DataSource)).Row;
                    if (SwilConvert.ToInt64(dr["ID"]) != 0)
                    {
                        // The row's Transaction value chooses which form opens for its series and
                        // ID.
                        UIFunctions.OpenFormFromMainPage(SwilConvert.ToString(dr["Transaction"]), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "FrmSalesBillRpt_OpenSalesInvForm()");
            }
        }


        #region PostViewData
        public override void PostViewData()
        {
            // The time key (EntryDate or User) is always the last group level.
            // TransactionForGroupID comes before it when returns are included, and Series leads
            // when SeriesWise is checked. Example: day-wise, returns included, not series-wise
            // gives {TransactionForGroupID, EntryDate}.
            if (SwilConvert.ToBoolean(DayWise.Checked))
            {
                if (chkIncRet.Checked == true)
                {
                    if (SwilConvert.ToBoolean(SeriesWise.Checked))
                    {
                        this.GroupOn = new string[] { "Series", "TransactionForGroupID", "EntryDate" };
                    }
                    else
                    {
                        this.GroupOn = new string[] { "TransactionForGroupID", "EntryDate" };
                        // Series is not a group key in this case, so its column is hidden in grid
                        // view.
                        if (this.ViewType == 'R' && fdgRpt.Cols.Contains("Series")) fdgRpt.Cols["Series"].Visible = false;
                    }
                }
                else
                {
                    if (SwilConvert.ToBoolean(SeriesWise.Checked))
                    {
                        this.GroupOn = new string[] { "Series", "EntryDate" };
                    }
                    else
                    {
                        this.GroupOn = new string[] { "EntryDate" };
                        // Hides Series and TransactionForGroupID only when both columns exist.
                        if (this.ViewType == 'R' && fdgRpt.Cols.Contains("Series") && fdgRpt.Cols.Contains("TransactionForGroupID"))
                        {
                            fdgRpt.Cols["Series"].Visible = false;
                            fdgRpt.Cols["TransactionForGroupID"].Visible = false;
                        }
                    }
                }
                // EntryDate is always a group key in day-wise mode, so its column is hidden in
                // grid view.
                if (this.ViewType == 'R' && fdgRpt.Cols.Contains("EntryDate")) fdgRpt.Cols["EntryDate"].Visible = false;
            }
            else
            {
                if (chkIncRet.Checked == true)
                {
                    if (SwilConvert.ToBoolean(SeriesWise.Checked))
                    {
                        this.GroupOn = new string[] { "Series", "TransactionForGroupID", "User" };
                    }
                    else
                    {
                        this.GroupOn = new string[] { "TransactionForGroupID", "User" };
                        if (this.ViewType == 'R' && fdgRpt.Cols.Contains("Series")) fdgRpt.Cols["Series"].Visible = false;
                    }
                }
                else
                {
                    if (SwilConvert.ToBoolean(SeriesWise.Checked))
                    {
                        this.GroupOn = new string[] { "Series", "User" };
                    }
                    else
                    {
                        this.GroupOn = new string[] { "User" };
                        if (this.ViewType == 'R' && fdgRpt.Cols.Contains("Series") && fdgRpt.Cols.Contains("TransactionForGroupID"))
                        {
                            fdgRpt.Cols["Series"].Visible = false;
                            fdgRpt.Cols["TransactionForGroupID"].Visible = false;
                        }
                    }
                }
                // User is always a group key in this branch, so its column is hidden in grid view.
                if (this.ViewType == 'R' && fdgRpt.Cols.Contains("User")) fdgRpt.Cols["User"].Visible = false;
            }
            bool IsDeductReturn = SwilConvert.ToBoolean(chkIncRet.Checked);
            // Reads the first row of the second result table, so dsReport must hold at least two
            // tables with that row. The return count is appended only when returns are included.
            lblFooter.Text = "Remaining Invoices:" + SwilConvert.ToString(dsReport.Tables[1].Rows[0]["Remaning Invoices"]) + (IsDeductReturn == true ? "     Remaining Returns:" + SwilConvert.ToString(dsReport.Tables[1].Rows[0]["Remaning Returns"]) : " ");
            this.lblFooter.Visible = true;

            // Called last so the base grouping uses the GroupOn set above.
            base.PostViewData();
        }
        #endregion
        
        #region Dispose
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Purchase Detail Report";
		}
		#endregion
    }
}
