/*
 * Builds a daily purchase or sales report on top of frmReportbaseNew, choosing between the two by
 * the TrnType character: 'P' means purchase and anything else means sales. The overridden hooks
 * fetch a dataset for a date range and a series filter. They then group the grid by MonthYear, and
 * also by Series when the check box is ticked, totalling one fixed list of amount and count
 * columns. They lay out a two-row header over hard-coded column positions. RemoveRow regroups
 * after a row is removed, and double-clicking a detail row opens a bill report for that day and
 * series. SetPrintDoc binds the data to a printed report and closes up the columns that dtColList
 * marks as hidden.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Report;
using C1.Win.C1FlexGrid;
using ZenroLor;
using C1.Win.C1Ribbon;
using GeneralClass;
using SystemClass;

namespace Dravevo.Reports
{
    public partial class frmDailyRpt : frmReportbaseNew
    {
        /// <summary>
        /// Leaves TrnType at its default '\0', so every TrnType check treats this form as sales;
        /// unlike the other two constructors, it does not touch IsSetColumn.
        /// </summary>
        public frmDailyRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only 'P' is tested anywhere; any other value, including the default '\0', takes the
        /// sales path for the title, series aliases, captions and grouping.
        /// </summary>
        private char TrnType;
        public frmDailyRpt(string TrnType)
        {
            this.TrnType = SwilConvert.ToChar(TrnType);
            IsSetColumn = false;
            InitializeComponent();
        }
        /// <summary>
        /// Created with the form but only added to rgb1 in SetFormLoad; its Checked state is read
        /// again on each grouping, so toggling it takes effect on the next PostViewData or
        /// RemoveRow.
        /// </summary>
        ZenroLor.BrironexCheckBoxHost chkSeriesWiseTotal = new ZenroLor.BrironexCheckBoxHost();

        public frmDailyRpt(object Tag, string TrnType)
        {
            this.TrnType = SwilConvert.ToChar(TrnType);
            IsSetColumn = false;
            InitializeComponent();
            // Assigned after InitializeComponent, so it replaces any Tag the designer code sets.
            this.Tag = Tag;

        }


        public override void OnDoubleClick()
        {

            // Three guards: the grid has at least one non-fixed row, the cursor is on a data row
            // rather than a header row, and that row is drawn in SystemColors.WindowText. The
            // total styles set in SetFormLoad assign other colours, so double-clicking a subtotal
            // or grand total row does nothing.
            if ((fdgRpt.Rows.Count - fdgRpt.Rows.Fixed > 0) && (fdgRpt.Row > fdgRpt.Rows.Fixed - 1) && fdgRpt.Rows[fdgRpt.Row].StyleDisplay.ForeColor == SystemColors.WindowText)
            {
                // EntryDate is passed as both the from and to date, so the opened report covers
                // that single day for the row's FKSeriesID; the row needs that column even though
                // it is hidden in the grid.
                frmSalesBillRpt fSalesBill = new frmSalesBillRpt(TrnType.ToString(), true, true, SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]), SwilConvert.ToDateTime(fdgRpt.Rows[fdgRpt.Row]["EntryDate"]), SwilConvert.ToInt64(fdgRpt.Rows[fdgRpt.Row]["FKSeriesID"]));
                // Opened as an MDI child of the application's main form.
                fSalesBill.MdiParent = SystemClass.General.gblMainForm;
                fSalesBill.IsOnDoubleClick = true;
                fSalesBill.Show();
            }

        }
        public override void SetFormLoad()
        {
            chkSeriesWiseTotal.Name = "chkSeriesWiseTotal";
            chkSeriesWiseTotal.Text = "Series Wise Total";
            this.Text = TrnType == 'P' ? "Daily Purchase Report" : "Daily Sales Report";
            // Both pickers start on today, so the default report covers one day.
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
            // For Formatting Help
            CellStyle CurrAmtStyle = fdgRpt.Styles[CellStyleEnum.GrandTotal];
            // Giving each total level its own colour is what lets OnDoubleClick tell total rows
            // from detail rows.
            CurrAmtStyle.ForeColor = Color.DarkBlue;
            CurrAmtStyle.BackColor = Color.White;

            CurrAmtStyle = fdgRpt.Styles[CellStyleEnum.Subtotal0];
            CurrAmtStyle.ForeColor = Color.Blue;
            CurrAmtStyle.BackColor = Color.White;

            CurrAmtStyle = fdgRpt.Styles[CellStyleEnum.Subtotal1];
            CurrAmtStyle.ForeColor = Color.SlateBlue;
            CurrAmtStyle.BackColor = Color.White;

            CurrAmtStyle = fdgRpt.Styles[CellStyleEnum.Subtotal2];
            CurrAmtStyle.ForeColor = Color.BlueViolet;
            CurrAmtStyle.BackColor = Color.White;

            CurrAmtStyle = fdgRpt.Styles[CellStyleEnum.Subtotal3];
            CurrAmtStyle.ForeColor = Color.Black;
            CurrAmtStyle.BackColor = Color.White;

            CurrAmtStyle = fdgRpt.Styles[CellStyleEnum.Subtotal4];
            CurrAmtStyle.ForeColor = Color.Black;
            CurrAmtStyle.BackColor = Color.White;

            CurrAmtStyle = fdgRpt.Styles[CellStyleEnum.Subtotal5];
            CurrAmtStyle.ForeColor = Color.Green;
            CurrAmtStyle.BackColor = Color.White;

            // The ribbon groups and the series button are shown here, and the series-wise check
            // box joins rgb1 at this point rather than in the designer code.
            rgb1.Visible = true;
            rgb1.Items.Add(chkSeriesWiseTotal);
            rgbDateRange.Visible = true;
            rgbButtons.Visible = true;
            btnSeries.Visible = true;
            // Quoted, comma-separated transaction codes restrict which series the button offers;
            // which set is used depends only on TrnType.
            btnSeries.TranAlias = TrnType == 'P' ? "'PINV','PDRN'" : "'SI_R','SINV','SCRN'";
            RptName = this.RptName;
            // Two fixed rows make room for the two-row header built in CollectSalesData and
            // CollectPurchaseData: group captions on row 0 and column captions on row 1.
            fdgRpt.Rows.Count = 2;
            fdgRpt.Rows.Fixed = 2;
            // These TabIndex values place the check box before the series button.
            chkSeriesWiseTotal.TabIndex = 2;
            chkSeriesWiseTotal.Width = 120;
            btnSeries.TabIndex = 3;


        }

        public override void PreViewData()
        {
            // The base work runs first, then the header text is built from the chosen date range.
            base.PreViewData();
            HeaderText = SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            // IsValidDate holds whatever the last ViewData call left. A filter is fetched only
            // when none is set yet (null or empty), so a filter picked earlier is kept across
            // refreshes.
            if (IsValidDate == true)
            {
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null)
                    btnSeries.GetFilter();

            }

        }
        public override void ViewData()
        {
            // Equal dates are accepted and give a one-day report. A from date after the to date
            // fetches nothing and leaves dsReport as it was.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // The series filter and TrnType go to the service together, so the dataset carries
                // the purchase or the sales column names that the matching aggregate list expects.
                dsReport = objRpt.wsGetDailyReport(dtpFromDate.Value, dtpToDate.Value, btnSeries.strFilterSeries, TrnType);
                IsValidDate = true;
            }
            else
            {
                // Shows the message keyed "ValDt" and clears IsValidDate, which PreViewData checks
                // before asking for a series filter.
                GlobalError.Show("ValDt");
                IsValidDate = false;
            }
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Column layout and grouping follow TrnType; each branch expects the dataset columns
            // named in its own aggregate list.
            if (TrnType == 'P')
            {
                CollectPurchaseData();
            }
            else
            {
                CollectSalesData();
            }
        }
        public override void PostView()
        {
            base.PostView();
            // Focus moves to the grid after the base work, so arrow keys act on the rows straight
            // away.
            fdgRpt.Focus();

        }
        public override bool RemoveRow()
        {
            // Grouping is rebuilt only when the base really removed a row, so the totals match the
            // remaining rows; a false result leaves the grid as it was.
            bool removed = base.RemoveRow();
            if (removed)
            {
                if (TrnType == 'P')
                {
                    GroupPurchaseData();
                }
                else
                {
                    GroupSalesData();
                }
            }
            return removed;
        }
        private void frmDailyRpt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the exact Ctrl+G chord opens the series filter; holding Alt or Shift as well
            // does nothing.
            if (e.Alt == false && e.Shift == false && e.Control == true && e.KeyCode == Keys.G)
            {
                btnSeries.SetFilter();
            }
        }

        /// <summary>
        /// The steps run in order: date format, grouping, hiding and freezing, base column setup,
        /// then captions. The captions use fixed indices 4 to 31, so they rely on the column order
        /// left after grouping and ReportbaseSetColumn.
        /// </summary>
        public void CollectSalesData()
        {
            ReportName = "Daily Sales Report";

            // Format Entry Date
            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            // Grouping runs before any column is hidden; in series-wise mode it also moves Series
            // and MonthYear to columns 1 and 2.
            GroupSalesData();
            // Hiding Columns
            fdgRpt.Cols["MonthYear"].Visible = false;
            // Series is hidden only in series-wise mode, where it is passed as a grouping column;
            // otherwise it stays visible as an ordinary column.
            if (chkSeriesWiseTotal.Checked == true)
            {
                fdgRpt.Cols["Series"].Visible = false;
            }
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            // Freeze Entry Date by Default
            fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryDate"].SafeIndex;
            base.ReportbaseSetColumn(fdgRpt);
            fdgRpt.Focus();
            fdgRpt.Cols["EntryDate"].Caption = "Date";
            // WordWrap lets long captions such as "Sales Return" wrap inside narrow amount
            // columns.
            fdgRpt.AllowMerging = AllowMergingEnum.Spill;
            fdgRpt.Styles.Normal.WordWrap = true;
            fdgRpt.Rows[0].AllowMerging = true;
            // Merging is also allowed down columns 10 to 16 and 24, so equal adjacent values in
            // those columns can show as one cell.
            fdgRpt.Cols[10].AllowMerging = true;
            fdgRpt.Cols[11].AllowMerging = true;
            fdgRpt.Cols[12].AllowMerging = true;
            fdgRpt.Cols[13].AllowMerging = true;
            fdgRpt.Cols[14].AllowMerging = true;
            fdgRpt.Cols[15].AllowMerging = true;
            fdgRpt.Cols[16].AllowMerging = true;
            fdgRpt.Cols[24].AllowMerging = true;

            // Setting Data on a range writes the caption into every cell of it, for example "Cash"
            // into row 0 columns 4, 5 and 6. With merging allowed on row 0, those equal cells show
            // as one centred caption over the three amount columns.
            CellRange CrLevel1 = fdgRpt.GetCellRange(0, 4, 0, 6);
            CrLevel1.Data = "Cash";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 7, 0, 9);
            CrLevel1.Data = "Credit";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 10, 0, 12);
            CrLevel1.Data = "Cheque Sales";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 13, 0, 15);
            CrLevel1.Data = "Credit Card Sales";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            // Net Sales is a single column, so its range covers only column 16 and is
            // right-aligned like the amounts; row 1 of column 16 gets no caption.
            CrLevel1 = fdgRpt.GetCellRange(0, 16, 0, 16);
            CrLevel1.Data = "Net Sales";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.RightCenter;


            CrLevel1 = fdgRpt.GetCellRange(0, 17, 0, 19);
            CrLevel1.Data = "Trade Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 20, 0, 22);
            CrLevel1.Data = "Scheme Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 23, 0, 25);
            CrLevel1.Data = "Lot Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 26, 0, 28);
            CrLevel1.Data = "Cash Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 29, 0, 31);
            CrLevel1.Data = "TaxAmt";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            // Row 1 names the three columns under each group as gross, return and net, the same
            // pattern as the triples in the aggregate list.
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

            // Right-aligns row 1 so the captions line up with the numbers below them.
            fdgRpt.Rows[1].StyleNew.TextAlign = TextAlignEnum.RightCenter;

        }
        private void GroupSalesData()
        {
            // Aggregate Amount Columns

            string[] AggCols = new string[] { "CashSales", "CashSalesRet", "CashSalesNet", "CreditSales", "CreditSalesRet", "CreditSalesNet", "ChequeSales", "ChequeSalesRet", "ChequeSalesNet", "CreditCardSales", "CreditCardSalesRet", "CreditCardSalesNet", "TradeDisc", "TradeDiscRet", "TradeDiscNet", "SchemeDisc", "SchemeDiscRet", "SchemeDiscNet", "LotDisc", "LotDiscRet", "LotDiscNet", "CashDisc", "CashDiscRet", "CashDiscNet", "NetSales", "TaxAmt", "TaxAmtRet", "TaxAmtNet", "NoOfBills", "NoOfReturns" };
            // In series-wise mode, Series and MonthYear are moved to grid columns 1 and 2, and the
            // grid is sorted on column 1 so each series' rows sit together before grouping by
            // Series, then MonthYear.
            if (chkSeriesWiseTotal.Checked == true)
            {
                string[] CollGroup = new string[] { "Series", "MonthYear" };
                fdgRpt.Cols["Series"].Move(1);
                fdgRpt.Cols["MonthYear"].Move(2);
                fdgRpt.Sort(SortFlags.Ascending, 1);
                // The grouping keys are listed in the same order the columns were moved. AggCols
                // fills both aggregate parameters, so a new amount column only needs adding to
                // that one array.
                GroupData(fdgRpt, CollGroup, "EntryDate", AggCols, AggCols, true);
            }
            else
            {
                // Without series-wise totals, rows are grouped by MonthYear only, with no move or
                // sort first.
                GroupData(fdgRpt, new string[] { "MonthYear" }, "EntryDate", AggCols, AggCols, true);
            }
        }
        /// <summary>
        /// Mirrors CollectSalesData with purchase captions and assumes the same fixed positions 4
        /// to 31, so the two layouts must change together.
        /// </summary>
        public void CollectPurchaseData()
        {
            ReportName = "Daily Purchase Report";

            // Format Entry Date
            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            // In series-wise mode this also moves Series and MonthYear to columns 1 and 2 before
            // any column is hidden.
            GroupPurchaseData();
            // Hiding Columns
            fdgRpt.Cols["MonthYear"].Visible = false;
            if (chkSeriesWiseTotal.Checked == true)
            {
                fdgRpt.Cols["Series"].Visible = false;
            }
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            // Freeze Entry Date by Default
            fdgRpt.Cols.Frozen = fdgRpt.Cols["EntryDate"].SafeIndex;
            base.ReportbaseSetColumn(fdgRpt);
            fdgRpt.Focus();
            fdgRpt.Cols["EntryDate"].Caption = "Date";
            fdgRpt.AllowMerging = AllowMergingEnum.Spill;
            fdgRpt.Styles.Normal.WordWrap = true;
            fdgRpt.Rows[0].AllowMerging = true;
            fdgRpt.Cols[10].AllowMerging = true;
            fdgRpt.Cols[11].AllowMerging = true;
            fdgRpt.Cols[12].AllowMerging = true;
            fdgRpt.Cols[13].AllowMerging = true;
            fdgRpt.Cols[14].AllowMerging = true;
            fdgRpt.Cols[15].AllowMerging = true;
            fdgRpt.Cols[16].AllowMerging = true;
            fdgRpt.Cols[24].AllowMerging = true;

            CellRange CrLevel1 = fdgRpt.GetCellRange(0, 4, 0, 6);
            CrLevel1.Data = "Cash";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 7, 0, 9);
            CrLevel1.Data = "Credit";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 10, 0, 12);
            CrLevel1.Data = "Cheque Purchase";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 13, 0, 15);
            CrLevel1.Data = "Credit Card Purchase";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            // Unlike the sales layout, this range covers both header rows, so "Net Purchase" is
            // written into rows 0 and 1 of column 16.
            CrLevel1 = fdgRpt.GetCellRange(0, 16, 1, 16);
            CrLevel1.Data = "Net Purchase";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.RightCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 17, 0, 19);
            CrLevel1.Data = "Trade Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 20, 0, 22);
            CrLevel1.Data = "Scheme Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 23, 0, 25);
            CrLevel1.Data = "Lot Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 26, 0, 28);
            CrLevel1.Data = "Cash Disc.";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            CrLevel1 = fdgRpt.GetCellRange(0, 29, 0, 31);
            CrLevel1.Data = "TaxAmt";
            CrLevel1.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

            // Row 1 gives gross, return and net captions under each row 0 group, using "Net" alone
            // for the discount and tax groups.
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

            fdgRpt[1, 17] = "Purchase";
            fdgRpt[1, 18] = "Purchase Return";
            fdgRpt[1, 19] = "Net";

            fdgRpt[1, 20] = "Purchase";
            fdgRpt[1, 21] = "Purchase Return";
            fdgRpt[1, 22] = "Net";

            fdgRpt[1, 23] = "Purchase";
            fdgRpt[1, 24] = "Purchase Return";
            fdgRpt[1, 25] = "Net";

            fdgRpt[1, 26] = "Purchase";
            fdgRpt[1, 27] = "Purchase Return";
            fdgRpt[1, 28] = "Net";

            fdgRpt[1, 29] = "Purchase";
            fdgRpt[1, 30] = "Purchase Return";
            fdgRpt[1, 31] = "Net";

            fdgRpt.Rows[1].StyleNew.TextAlign = TextAlignEnum.RightCenter;

        }
        /// <summary>
        /// Follows the same flow as GroupSalesData. The lists differ only in the payment-mode and
        /// net-total names; the discount, tax and count names are shared.
        /// </summary>
        private void GroupPurchaseData()
        {
            // Aggregate Amount Columns

            string[] AggCols = new string[] { "CashPurchase", "CashPurchaseRet", "CashPurchaseNet", "CreditPurchase", "CreditPurchaseRet", "CreditPurchaseNet", "ChequePurchase", "ChequePurchaseRet", "ChequePurchaseNet", "CreditCardPurchase", "CreditCardPurchaseRet", "CreditCardPurchaseNet", "TradeDisc", "TradeDiscRet", "TradeDiscNet", "SchemeDisc", "SchemeDiscRet", "SchemeDiscNet", "LotDisc", "LotDiscRet", "LotDiscNet", "CashDisc", "CashDiscRet", "CashDiscNet", "NetPurchase", "TaxAmt", "TaxAmtRet", "TaxAmtNet", "NoOfBills", "NoOfReturns" };
            // Sorting on column 1 after the move puts each series' rows next to each other before
            // they are grouped.
            if (chkSeriesWiseTotal.Checked == true)
            {
                fdgRpt.Cols["Series"].Move(1);
                fdgRpt.Cols["MonthYear"].Move(2);
                fdgRpt.Sort(SortFlags.Ascending, 1);
                GroupData(fdgRpt, new string[] { "Series", "MonthYear" }, "EntryDate", AggCols, AggCols, true);
            }
            else
            {

                GroupData(fdgRpt, new string[] { "MonthYear" }, "EntryDate", AggCols, AggCols, true);
            }
        }

        #region Print Options

        /// <summary>
        /// Binds the first table of dsReport to the report. When the header contains "__HdrField1",
        /// it also feeds that field's subreport from the header dataset. Then, for each column that
        /// dtColList marks not visible and that has both a page-header label (FieldName + "Lbl")
        /// and a detail field (FieldName + "Ctl"), it hides both and slides every later listed
        /// column left.
        /// </summary>
        public void SetPrintDoc(DataSet dsReport, Report objReport)
        {
            objReport.c1Report1.DataSource.Recordset = dsReport.Tables[0];
            DataSet dsHeader = objwsGeneral.wsGetReportsHeader();
            if (objReport.c1Report1.Sections.Header.Fields.Contains("__HdrField1"))
                objReport.c1Report1.Sections.Header.Fields["__HdrField1"].Subreport.DataSource.Recordset = dsHeader.Tables[0];
            // The order of dtColList decides which columns count as later. Shifts add up, so a
            // field after two hidden columns moves left by both their widths.
            for (int i = 0; i < dtColList.Rows.Count; i++)
            {
                if (!SwilConvert.ToBoolean(dtColList.Rows[i]["Visible"]))
                {
                    if (objReport.c1Report1.Sections.PageHeader.Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Lbl") == true && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Ctl"))
                    {
                        // Header and detail widths are kept separately because a label and its
                        // detail field can differ in width.
                        double HdrWidth=0;
                        double DetWidth = 0;
                        HdrWidth = objReport.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Width;
                        DetWidth = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Width;

                        objReport.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Visible = false;
                        objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Visible = false;

                        // Example: hiding a column whose label is 900 wide moves a later label at
                        // Left 3000 to 2100, and the detail fields move by the detail width in the
                        // same way. Columns earlier in dtColList are not moved.
                        for (int j = i + 1; j < dtColList.Rows.Count; j++)
                        {
                            // A later column is shifted only when both its label and its detail
                            // field exist, which keeps the header and the detail aligned.
                            if (objReport.c1Report1.Sections.PageHeader.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Lbl") == true && objReport.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Ctl"))
                            {
                                objReport.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left = objReport.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left - HdrWidth;
                                objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left = objReport.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left - DetWidth;

                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
