/*
 * Configures a daily purchase report on top of frmReportbaseNew. It is backed by one
 * wsGetDailyPurchReport object, held both in the base objRpt field and in a typed field. Load sets
 * the title and series aliases, and for ViewType 'R' it also sets up two fixed header rows. Each
 * view clears grouping before the base fetch and afterwards groups by series and month, or by
 * month alone; PostView then builds a two-level merged header over fixed column positions.
 * Double-clicking an ordinary data row opens frmPurchaseDetailReport for that row's date and
 * series.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#region << Assembly >>
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using ZenroLor;
using wsTrekkerWinServices.Reports;
using GeneralClass;
using SystemClass;
using Dravevo;
#endregion

namespace Dravevo.Reports
{
    public class frmDailyPurchaseReport : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Same instance as the base objRpt; both constructors assign the two together.
        /// </summary>
        private wsGetDailyPurchReport objwsGetDailyPurchReport;
        /// <summary>
        /// Ribbon check box looked up in SetFormLoad; PostViewData reads its state to choose the
        /// grouping, so it is only valid after load.
        /// </summary>
        public BrironexCheckBoxHost SrWiseTotal;
        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
        #endregion

        public frmDailyPurchaseReport()
        {
            InitializeComponent();
            // The chained assignment makes objRpt and the typed field refer to one service object.
            objRpt = objwsGetDailyPurchReport = new wsGetDailyPurchReport();
        }

        public frmDailyPurchaseReport(object Tag)
        {
            InitializeComponent();
            objRpt = objwsGetDailyPurchReport = new wsGetDailyPurchReport();
            // Only this constructor sets ReportFlag to "P"; the parameterless one leaves the value
            // the base supplies.
            ReportFlag = "P";
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            // ReportName is set before base.SetFormLoad so the base load already sees the title.
            ReportName = "Daily Purchase Report";
            base.SetFormLoad();
            // TranAlias takes a quoted, comma-separated list; two aliases are passed here.
            btnSeries.TranAlias = "'PINV','PDRN'";
            // Runs after base.SetFormLoad, which has to have built the rtabHome → rgb1 →
            // SeriesWiseTotal item before this lookup and cast.
            SrWiseTotal = (BrironexCheckBoxHost)rbnBase.Tabs["rtabHome"].Groups["rgb1"].Items["SeriesWiseTotal"];
            if (ViewType == 'R')
            {
                // Two fixed rows: PostView writes the group captions into row 0 and the
                // sub-captions into row 1.
                fdgRpt.Rows.Count = 2;
                fdgRpt.Rows.Fixed = 2;
            }
            IsSetColumn = false;
        }

        public override void PreViewData()
        {
            // Clearing GroupList and GroupOn before the base fetch keeps a previous view's
            // grouping out of this one; PostViewData sets GroupOn again afterwards.
            GroupList.Clear();
            GroupOn = null;
            base.PreViewData();
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // Checked groups on Series then MonthYear; unchecked groups on MonthYear only. Both
            // branches rename the EntryDate caption to "Date" in ViewType 'R'.
            if (SrWiseTotal.Checked)
            {
                GroupOn = new string[] { "Series", "MonthYear" };
                if (ViewType == 'R')
                {
                    if (fdgRpt.Cols.Contains("EntryDate"))
                    {
                        fdgRpt.Cols["EntryDate"].Caption = "Date";
                    }
                }
            }
            else
            {
                GroupOn = new string[] { "MonthYear" };
                if (ViewType == 'R')
                {
                    if (fdgRpt.Cols.Contains("EntryDate"))
                    {
                        fdgRpt.Cols["EntryDate"].Caption = "Date";
                    }
                }
            }
        }

        public override void PostView()
        {
            base.PostView();
            if (this.ViewType == 'R')
            {
                if (fdgRpt.Cols.Contains("EntryDate"))
                {
                    // Sets the frozen column count to the EntryDate column's index, and only when
                    // that column exists.
                    fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryDate"].SafeIndex;
                }
                // Only fixed (header) cells may merge; data cells stay separate.
                fdgRpt.AllowMerging = AllowMergingEnum.FixedOnly;
                fdgRpt.Styles.Normal.WordWrap = true;
                // Row 0 merges adjacent cells holding equal text, which is how each three-column
                // caption written below turns into one heading.
                fdgRpt.Rows[0].AllowMerging = true;

                // Column-level merging lets a column's two header rows join vertically when they
                // hold the same text, as column 16 does.
                fdgRpt.Cols[10].AllowMerging = true;
                fdgRpt.Cols[11].AllowMerging = true;
                fdgRpt.Cols[12].AllowMerging = true;
                fdgRpt.Cols[13].AllowMerging = true;
                fdgRpt.Cols[14].AllowMerging = true;
                fdgRpt.Cols[15].AllowMerging = true;
                fdgRpt.Cols[16].AllowMerging = true;
                fdgRpt.Cols[24].AllowMerging = true;

                //Merging Will be done here
                CellRange rg;

                // Setting Data on a range writes the caption to every cell in it. For example,
                // columns 4–6 all get "Cash" and merge into one heading. Positions 4 to 31 assume
                // the service returns its columns in exactly this order.
                rg = fdgRpt.GetCellRange(0, 4, 0, 6);
                rg.Data = "Cash";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                rg = fdgRpt.GetCellRange(0, 7, 0, 9);
                rg.Data = "Credit";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                rg = fdgRpt.GetCellRange(0, 10, 0, 12);
                rg.Data = "Cheque Purchase";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                rg = fdgRpt.GetCellRange(0, 13, 0, 15);
                rg.Data = "Credit Card Purchase";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                // This range covers rows 0–1 of column 16, so both cells read "Net Purchase" and
                // merge vertically into one right-aligned heading with no sub-caption.
                rg = fdgRpt.GetCellRange(0, 16, 1, 16);
                rg.Data = "Net Purchase";
                rg.StyleNew.TextAlign = TextAlignEnum.RightCenter;

                rg = fdgRpt.GetCellRange(0, 17, 0, 19);
                rg.Data = "Trade Disc.";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                rg = fdgRpt.GetCellRange(0, 20, 0, 22);
                rg.Data = "Scheme Disc.";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                rg = fdgRpt.GetCellRange(0, 23, 0, 25);
                rg.Data = "Lot Disc.";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                rg = fdgRpt.GetCellRange(0, 26, 0, 28);
                rg.Data = "Cash Disc.";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                rg = fdgRpt.GetCellRange(0, 29, 0, 31);
                rg.Data = "TaxAmt";
                rg.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                // Row 1 holds each block's sub-captions in the order Purchase, Purchase Return,
                // then Net Purchase or Net.
                fdgRpt[1, 4] = "Purchase";
                fdgRpt[1, 5] = "Purchase Return";
                fdgRpt[1, 6] = "Net Purchase";

                fdgRpt[1, 7] = "Purchase";
                fdgRpt[1, 8] = "Purchase Return";
                fdgRpt[1, 9] = "Net Purchase";

                fdgRpt[1, 10] = "Purchase";
                fdgRpt[1, 11] = "Purchase Return";
                fdgRpt[1, 12] = "Net Purchase";

                fdgRpt[1, 13] = "Purchase";
                fdgRpt[1, 14] = "Purchase Return";
                fdgRpt[1, 15] = "Net Purchase";

                //Trade Discount
                fdgRpt[1, 17] = "Purchase";
                fdgRpt[1, 18] = "Purchase Return";
                fdgRpt[1, 19] = "Net";

                //Scheme Discount
                fdgRpt[1, 20] = "Purchase";
                fdgRpt[1, 21] = "Purchase Return";
                fdgRpt[1, 22] = "Net";

                //Lot Discount
                fdgRpt[1, 23] = "Purchase";
                fdgRpt[1, 24] = "Purchase Return";
                fdgRpt[1, 25] = "Net";

                //Cash Discount
                fdgRpt[1, 26] = "Purchase";
                fdgRpt[1, 27] = "Purchase Return";
                fdgRpt[1, 28] = "Net";

                //Tax Amount
                fdgRpt[1, 29] = "Purchase";
                fdgRpt[1, 30] = "Purchase Return";
                fdgRpt[1, 31] = "Net";

                // Right-aligns the row 1 sub-captions; the row 0 group captions keep the centered
                // style set on each range.
                fdgRpt.Rows[1].StyleNew.TextAlign = TextAlignEnum.RightCenter;
            }
        }
          
        public override void  OnDoubleClick()
        {
            // Acts only when there is at least one non-fixed row and the cursor is below the fixed
            // rows; with 2 fixed rows, Row must be 2 or more.
            if (this.fdgRpt.Rows.Count - this.fdgRpt.Rows.Fixed > 0)
            {
                if (this.fdgRpt.Row > this.fdgRpt.Rows.Fixed - 1)
                {
                    // Rows drawn in any fore color other than SystemColors.WindowText are not
                    // opened.
                    if (fdgRpt.Rows[this.fdgRpt.Row].StyleDisplay.ForeColor == SystemColors.WindowText)
                    {
                        // EntryDate is passed as both the from and the to date, so the detail
                        // report covers that single day, limited to the row's FKSeriesID.
                        frmPurchaseDetailReport objfrmPurchaseDetailReport = new frmPurchaseDetailReport("P", true, true, SwilConvert.ToDateTime(fdgRpt.Rows[this.fdgRpt.Row]["EntryDate"]), SwilConvert.ToDateTime(fdgRpt.Rows[this.fdgRpt.Row]["EntryDate"]), SwilConvert.ToInt64(fdgRpt.Rows[this.fdgRpt.Row]["FKSeriesID"]));
                        // The detail form opens inside the same MDI parent and is flagged as
                        // opened by double-click.
                        objfrmPurchaseDetailReport.MdiParent = this.MdiParent;
                        objfrmPurchaseDetailReport.IsOnDoubleClick = true;
                        objfrmPurchaseDetailReport.Show();
                    }
                }
            }
        }
    }
}
