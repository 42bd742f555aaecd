/*
 * Builds a daily sales report form on a shared report base and binds a wsDailySalesReport object
 * as its report source. SetFormLoad limits the series picker to three transaction aliases and
 * reads a series-wise total checkbox from the ribbon. PreViewData clears grouping, and
 * PostViewData sets it to MonthYear, with Series first when the checkbox is ticked. In report view
 * (ViewType 'R') the grid gets two header rows: PostView writes group captions over column ranges
 * in row 0 and sub-captions in row 1. Double-clicking a data row opens a sales detail report for
 * that row's date and series.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices.Reports;
using VelveMex;
using System.Drawing.Printing;
using ErrorClass;
using Dravevo;
using System.Data.OleDb;
namespace Dravevo.Reports
{
    public class frmDailySalesReport : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Typed reference to the same wsDailySalesReport instance that the base objRpt holds; both
        /// constructors set it.
        /// </summary>
        wsDailySalesReport objwsGetDailySalesReport;
        public BrironexCheckBoxHost SrWiseTotal;
        private System.ComponentModel.IContainer components;
        public frmDailySalesReport()
        {
            InitializeComponent();
            // The chained assignment gives objRpt and the typed field one shared object.
            objRpt = objwsGetDailySalesReport = new wsDailySalesReport();
        }
        /// <summary>
        /// Unlike the parameterless constructor, this one also sets ReportFlag to "S" and stores
        /// the caller's Tag on the form.
        /// </summary>
        public frmDailySalesReport(object Tag)
        {
            InitializeComponent();
            objRpt = objwsGetDailySalesReport = new wsDailySalesReport();
            ReportFlag = "S";
            this.Tag = Tag;
        }
        public override void SetFormLoad()
        {
            ReportName = "Daily Sales Report";
            base.SetFormLoad();
            // A comma-separated list of quoted transaction aliases that restricts which series the
            // series button offers.
            btnSeries.TranAlias = "'SI_R','SINV','SCRN'";

            // The cast throws if the ribbon item is not a BrironexCheckBoxHost. SetFormLoad must
            // run before PostViewData, which reads SrWiseTotal.Checked.
            SrWiseTotal = (BrironexCheckBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["SeriesWiseTotal"];
            if (ViewType == 'R')
            {
                // Both rows are fixed, so rows 0 and 1 act as the two header rows that PostView
                // fills with captions.
                fdgRpt.Rows.Count = 2;
              fdgRpt.Rows.Fixed = 2;
            }

            IsSetColumn = false;
        }
        public override void PreViewData()
        {
            // Clearing grouping before the base fetch keeps a previous run's GroupOn from carrying
            // into the new data.
            GroupList.Clear();
            GroupOn = null;
            base.PreViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
            if (SrWiseTotal.Checked)
            {
                // Grouping goes by series first and then by month within each series.
                GroupOn = new[] { "Series", "MonthYear" };
                // The caption change applies only in report view, and only when the grid has an
                // EntryDate column.
                if (ViewType == 'R' && fdgRpt.Cols.Contains("EntryDate"))
                    fdgRpt.Cols["EntryDate"].Caption = "Date";
            }
            else 
            {
                GroupOn = new[] { "MonthYear" };

                if (ViewType == 'R' && fdgRpt.Cols.Contains("EntryDate"))
                {
                    fdgRpt.Cols["EntryDate"].Caption = "Date";
                }
            }
        }
        public override void PostView()
        {
            base.PostView();
            if (ViewType == 'R')
            {
                if (fdgRpt.Cols.Contains("EntryDate"))
                {
                    // The frozen column count is taken from EntryDate's position, so the columns
                    // before it stay in view when scrolling sideways.
                    fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryDate"].SafeIndex;
                }
                 // Spill merging lets a long entry run into empty neighbouring cells. Row 0 and
                 // the listed columns are flagged so that header captions can use it.
                 fdgRpt.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
                 fdgRpt.Styles.Normal.WordWrap = true;
                 fdgRpt.Rows[0].AllowMerging = true;
                 // These hard-coded indices assume the fetched columns arrive in a fixed order. If
                 // the order changes, the flags and captions land on other columns, and an index
                 // at or past Cols.Count throws.
                 fdgRpt.Cols[10].AllowMerging = true;
                 fdgRpt.Cols[11].AllowMerging = true;
                 fdgRpt.Cols[12].AllowMerging = true;
                 fdgRpt.Cols[13].AllowMerging = true;
                 fdgRpt.Cols[14].AllowMerging = true;
                 fdgRpt.Cols[15].AllowMerging = true;
                 fdgRpt.Cols[16].AllowMerging = true;
                 fdgRpt.Cols[24].AllowMerging = true;

                 // Each group caption covers three columns of row 0, here columns 4 to 6. The
                 // three columns match the Sales, Sales Return and Net sub-captions that row 1
                 // gets below.
                 C1.Win.C1FlexGrid.CellRange cr = fdgRpt.GetCellRange(0, 4, 0, 6);
                 cr.Data = "Cash";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 cr = fdgRpt.GetCellRange(0, 7, 0, 9);
                 cr.Data = "Credit";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 cr = fdgRpt.GetCellRange(0, 10, 0, 12);
                 cr.Data = "Cheque Sales";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 cr = fdgRpt.GetCellRange(0, 13, 0, 15);
                 cr.Data = "Credit Card Sales";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 // Net Sales covers the single column 16 and is right-aligned; row 1 leaves column
                 // 16 blank.
                 cr = fdgRpt.GetCellRange(0, 16, 0, 16);
                 cr.Data = "Net Sales";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

                 cr = fdgRpt.GetCellRange(0, 17, 0, 19);
                 cr.Data = "Trade Disc.";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 cr = fdgRpt.GetCellRange(0, 20, 0, 22);
                 cr.Data = "Scheme Disc.";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 cr = fdgRpt.GetCellRange(0, 23, 0, 25);
                 cr.Data = "Lot Disc.";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 cr = fdgRpt.GetCellRange(0, 26, 0, 28);
                 cr.Data = "Cash Disc.";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                 cr = fdgRpt.GetCellRange(0, 29, 0, 31);
                 cr.Data = "TaxAmt";
                 cr.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;




                 fdgRpt[1, 4] = "Sales";
                 fdgRpt[1, 5] = "Sales Return";
                 fdgRpt[1, 6] = "Net Sales";
                 fdgRpt[1, 7] = "Sales";
                 fdgRpt[1, 8] = "Sales Return";
                 fdgRpt[1, 9] = "Net Sales";
                 fdgRpt[1, 10] = "Sales";
                 fdgRpt[1, 11] = "Sales Return";
                 fdgRpt[1, 12] = "Net Sales";
                 fdgRpt[1, 13] = "Sales";
                 fdgRpt[1, 14] = "Sales Return";
                 fdgRpt[1, 15] = "Net Sales";
                 fdgRpt[1, 17] = "Sales";
                 fdgRpt[1, 18] = "Sales Return";
                 fdgRpt[1, 19] = "Net";
                 fdgRpt[1, 20] = "Sales";
                 fdgRpt[1, 21] = "Sales Return";
                 fdgRpt[1, 22] = "Net";
                 fdgRpt[1, 23] = "Sales";
                 fdgRpt[1, 24] = "Sales Return";
                 fdgRpt[1, 25] = "Net";
                 fdgRpt[1, 26] = "Sales";
                 fdgRpt[1, 27] = "Sales Return";
                 fdgRpt[1, 28] = "Net";
                 fdgRpt[1, 29] = "Sales";
                 fdgRpt[1, 30] = "Sales Return";
                 fdgRpt[1, 31] = "Net";
                 // Right-aligns every sub-caption in row 1, while the row 0 group captions keep
                 // their own centring.
                 fdgRpt.Rows[1].StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
             }
        }

        #region OnEvent
        public override void OnDoubleClick()
        {
            // Requires at least one non-fixed row and a selection below the headers. For example,
            // with Fixed = 2 and Count = 2 nothing opens.
            if (fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0 && fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
            {
                // Only rows drawn in the default window text colour open a detail report; rows
                // shown in another fore colour are ignored.
                if (fdgRpt.Rows[fdgRpt.Row].StyleDisplay.ForeColor == SystemColors.WindowText)
                {
                    // The row's EntryDate is passed as both start and end date, so the detail
                    // covers that one day, and FKSeriesID limits it to the row's series.
                    frmSalesDetailReport frmSalesDetailSummary = new frmSalesDetailReport("S", true, true, SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]), SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]));
                    // The detail form opens as a child of the same MDI parent rather than of this
                    // form.
                    frmSalesDetailSummary.MdiParent = MdiParent;

                    frmSalesDetailSummary.IsOnDoubleClick = true;
                    frmSalesDetailSummary.Show();

                }
            }
        }
        #endregion
        /// <summary>
        /// Disposes the designer component container before handing off to the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #endregion
    }
}
