/*
 * Shows a balance sheet, or a funds-flow statement when the type character is 'F', in two grids.
 * Table 0 of the accounts-report service's dataset fills the liabilities grid under Source Of
 * Funds, and table 1 fills the assets grid under Application Of Funds. PreViewData resets the
 * grids and the year start, ViewData fetches into dsBalSheet, and PostViewData binds both grids,
 * adds a balancing row when their totals differ and builds a hidden merged grid for the PDF, HTML,
 * send and column exports. Double-clicking a row opens a drill-down form, and RemoveRow subtracts
 * a row's amount from the groups above it.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GeneralClass;
using SystemClass;
using ZenroLor;
using Dravevo.Inventory;

#endregion

namespace Dravevo.Account
{
    /// <summary>
    /// Report form whose layout, captions, date pickers and labels follow BalanceSheetType. 'F'
    /// gives the funds-flow variant with a from/to range, and any other character gives the
    /// as-on-date balance sheet.
    /// </summary>
    public class frmBalanceSheet : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        /// <summary>
        /// Supplies the report dataset in Setdata.
        /// </summary>
        private wsTrekkerWinServices.wsAccReports objwsAcc = new wsTrekkerWinServices.wsAccReports();
        /// <summary>
        /// Used only by ShowTrailBalDiff to fetch voucher amount differences.
        /// </summary>
        private wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Holds the fetched report: liabilities in Tables[0] and assets in Tables[1]. SetdgBSMerge
        /// appends a third table. Setdata replaces the whole object, so each fetch starts again
        /// from two tables.
        /// </summary>
        private DataSet dsBalSheet = new DataSet();
        private DataSet dsCloseingStock = new DataSet();
        /// <summary>
        /// 'B' by default. Only the exact value 'F' switches to funds flow, and every other value
        /// is handled as a balance sheet.
        /// </summary>
        private char BalanceSheetType = 'B';
        /// <summary>
        /// True only for funds flow. It is passed to the service so the query covers the from/to
        /// range instead of a single as-on date.
        /// </summary>
        private bool BetweenDate;
        /// <summary>
        /// Reset to 0 by SetFYStartDate. The PDF, HTML, advanced-option, send and set-column
        /// handlers act only while it is 0.
        /// </summary>
        private short Flag;
        /// <summary>
        /// Start of the financial year that contains the to-date. SetFYStartDate recomputes it, and
        /// it is the lower bound for every drill-down form.
        /// </summary>
        private DateTime FYSDate;
        private BrironexButtonHost btnCloseingStock;
        private BrironexFlexGrid dgAssets;
        private BrironexFlexGrid dgLiabilities;
        private BrironexLabel lblSourceFunds;
        private BrironexLabel lblApplicationFunds;
        private BrironexFlexGrid dgBSMegre;
        private BrironexCheckBoxHost chkLastYearComp;
        /// <summary>
        /// Snapshot of the comparison checkbox taken in PreViewData. Drill-down forms receive this
        /// value, so they follow the setting the data was fetched with even if the box is toggled
        /// afterwards.
        /// </summary>
        private bool LastYearComp;

        public frmBalanceSheet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The string is converted to the single type character; "F" yields funds flow.
        /// </summary>
        public frmBalanceSheet(string BalSheetType)
        {
            InitializeComponent();
            BalanceSheetType = SwilConvert.ToChar(BalSheetType);
        }

        /// <summary>
        /// Tag is assigned after InitializeComponent, so the caller's value replaces the default
        /// Tag that InitializeComponent sets.
        /// </summary>
        public frmBalanceSheet(object Tag, string BalSheetType)
        {
            InitializeComponent();
            this.Tag = Tag;
            BalanceSheetType = SwilConvert.ToChar(BalSheetType);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only form-level settings and the Shown handler are set up here. The grids, labels,
        /// checkbox and button are built in CreateControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBalanceSheet));
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBalanceSheet";
            this.Tag = "429";
            this.Text = "Balance Sheet";
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.Shown += new System.EventHandler(this.frmBalanceSheet_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fetches a fresh dataset and replaces dsBalSheet. The to-date is cut to its date part.
        /// FYSDate, BetweenDate, the selected location id and the comparison checkbox are passed as
        /// they stand.
        /// </summary>
        public void Setdata()
        {
            object FromDate;
            // SetFormLoad puts DateTime.MinValue in the from-date for the balance-sheet variant,
            // and that value is sent to the service as DBNull instead of a date.
            if (dtpFromDate.Value == DateTime.MinValue)
            {
                FromDate = DBNull.Value;
            }
            else
            {
                FromDate = dtpFromDate.Value;
            }
            dsBalSheet = objwsAcc.wsAccBalanceSheet(FromDate,
                                                    SwilConvert.ToDateTime(
                                                        dtpToDate.Value).Date, FYSDate, BetweenDate,
                                                    SwilConvert.ToInt64(cboLocation.SelectedValue), chkLastYearComp.Checked);
        }

        /// <summary>
        /// Binds both grids, adds a balancing row when the two sides' totals differ, hides the
        /// service's helper columns and sets captions and widths for the plain or last-year
        /// comparison layout. Every column named below must exist in both returned tables.
        /// </summary>
        private void SetAsOnGrid(long PKAccGrpID, object FromDate, DateTime AsOnDate)
        {
            decimal TotalAmtAFL = 0;
            decimal TotalAmtOFL = 0;

            // Liabilities are bound first from table 0 and assets from table 1. The rest of the
            // file, including PrintData and RemoveRow, relies on that table-to-side mapping.
            dgLiabilities.BindData(dsBalSheet, dsBalSheet.Tables[0].TableName);
            dgAssets.BindData(dsBalSheet, dsBalSheet.Tables[1].TableName);

            // Sums GrpAccBalance over every row of each side. That covers group and account rows
            // alike, whatever their level.
            TotalAmtAFL = SwilConvert.ToDecimal(dsBalSheet.Tables[0].Compute("Sum(GrpAccBalance)", ""));
            TotalAmtOFL = SwilConvert.ToDecimal(dsBalSheet.Tables[1].Compute("Sum(GrpAccBalance)", ""));

            // Sides count as balanced when their absolute totals match. For example, liabilities
            // 1000 and assets 940 give a difference of 60. Because 1000 > 940, a 60 "Dr" row is
            // added to the assets table. When the assets side is the larger, the row goes to the
            // liabilities table as "Cr".
            if (Math.Abs(TotalAmtAFL) != Math.Abs(TotalAmtOFL))
            {
                if (TotalAmtAFL > TotalAmtOFL)
                {
                    // The row is added to the table that was already bound above, and it is
                    // flagged "Grp0" so OwnerDrawCell colours it as a top-level group.
                    DataRow newRow = dsBalSheet.Tables[1].NewRow();

                    newRow["GroupLevel"] = 0;
                    newRow["AccountGroup"] = "Difference in Last Year Balances";
                    newRow["AccGrpBalance"] = Math.Abs(Math.Abs(TotalAmtAFL) - Math.Abs(TotalAmtOFL));
                    newRow["GrpAccFlag"] = "Grp0";

                    newRow["GroupLevel"] = 0;
                    newRow["AccountGroup"] = "Difference in Last Year Balances";
                    newRow["AccGrpBalance"] = Math.Abs(Math.Abs(TotalAmtAFL) - Math.Abs(TotalAmtOFL));
                    newRow["GrpAccFlag"] = "Grp0";
                    newRow["GrpAccName"] = "Difference in Last Year Balances";
                    newRow["GrpAccBalance"] = Math.Abs(Math.Abs(TotalAmtAFL) - Math.Abs(TotalAmtOFL));
                    newRow["GrpAccBalType"] = "Dr";
                    dsBalSheet.Tables[1].Rows.Add(newRow);
                    TotalAmtOFL = TotalAmtOFL + Math.Abs(Math.Abs(TotalAmtAFL) - Math.Abs(TotalAmtOFL));
                }
                else
                {
                    // Mirror case: assets exceed liabilities, so the liabilities table receives
                    // the difference as a credit row.
                    DataRow newRow = dsBalSheet.Tables[0].NewRow();

                    newRow["GroupLevel"] = 0;
                    newRow["AccountGroup"] = "Difference in Last Year Balances";
                    newRow["AccGrpBalance"] = Math.Abs(Math.Abs(TotalAmtAFL) - Math.Abs(TotalAmtOFL));
                    newRow["GrpAccFlag"] = "Grp0";
                    newRow["GrpAccName"] = "Difference in Last Year Balances";
                    newRow["GrpAccBalance"] = Math.Abs(Math.Abs(TotalAmtAFL) - Math.Abs(TotalAmtOFL));
                    newRow["GrpAccBalType"] = "Cr";
                    dsBalSheet.Tables[0].Rows.Add(newRow);
                    TotalAmtAFL = TotalAmtAFL + Math.Abs(Math.Abs(TotalAmtAFL) - Math.Abs(TotalAmtOFL));
                }

                // Opens the voucher-difference dialog only after an imbalance has been found.
                ShowTrailBalDiff();
            }

            // Helper and key columns stay in the grid for drill-down, RemoveRow and row colouring,
            // but are hidden. GrpAccName is left as the visible Particular column.
            dgAssets.Cols["GroupLevel"].Visible = false;
            dgAssets.Cols["MasterGrpID"].Visible = false;
            dgAssets.Cols["PKAccGrpID"].Visible = false;
            dgAssets.Cols["AccountGroup"].Visible = false;

            dgAssets.Cols["Account"].Visible = false;
            dgAssets.Cols["AccountID"].Visible = false;
            dgAssets.Cols["Balance"].Visible = false;
            dgAssets.Cols["GrpAccBalType"].Visible = false;
            dgAssets.Cols["GrpAccFlag"].Visible = false;
            dgAssets.Cols["AccGrpbalance"].Visible = false;
            dgAssets.Cols["GrpAccID"].Visible = false;
            dgAssets.Cols["FKAccGrpID"].Visible = false;
            dgAssets.Cols["SchNo"].Visible = false;

            dgAssets.Cols["GrpAccName"].Caption = "Particular";

            // The last-year columns are hidden here in every mode. Of those columns, only
            // LastGrpAccBalance and LastGrpAccDtlBal are shown again, and only when the comparison
            // is on.
            dgAssets.Cols["LastAccGrpbalance"].Visible = false;
            dgAssets.Cols["LastGrpAccBalType"].Visible = false;
            dgAssets.Cols["LastBalance"].Visible = false;

            dgLiabilities.Cols["GroupLevel"].Visible = false;
            dgLiabilities.Cols["MasterGrpID"].Visible = false;
            dgLiabilities.Cols["PKAccGrpID"].Visible = false;
            dgLiabilities.Cols["AccountGroup"].Visible = false;
            dgLiabilities.Cols["Account"].Visible = false;
            dgLiabilities.Cols["AccountID"].Visible = false;
            dgLiabilities.Cols["Balance"].Visible = false;
            dgLiabilities.Cols["GrpAccBalType"].Visible = false;
            dgLiabilities.Cols["GrpAccFlag"].Visible = false;
            dgLiabilities.Cols["AccGrpbalance"].Visible = false;
            dgLiabilities.Cols["GrpAccID"].Visible = false;
            dgLiabilities.Cols["FKAccGrpID"].Visible = false;
            dgLiabilities.Cols["SchNo"].Visible = false;
            dgLiabilities.Cols["GrpAccName"].Caption = "Particular";

            dgLiabilities.Cols["LastAccGrpbalance"].Visible = false;
            dgLiabilities.Cols["LastGrpAccBalType"].Visible = false;
            dgLiabilities.Cols["LastBalance"].Visible = false;

            var YearDis = "";
            var YearCurr = "";


            // Year labels. For funds flow, a range within one calendar year Y labels the current
            // year "Y" and the previous year "Y-1". A range from year Y to year Y+1 gives "Y-"
            // followed by the last two digits of Y+1, and the previous label shifts one year back.
            if (BalanceSheetType == 'F')
            {
                if (dtpFromDate.Value.Year == dtpToDate.Value.Year)
                {

                    YearDis = SwilConvert.ToString(dtpToDate.Value.AddYears(-1).Year);
                    YearCurr = SwilConvert.ToString(dtpToDate.Value.Year);
                }
                else
                {
                    // Substring(2, 2) keeps the last two digits of a four-digit year for the short
                    // half of the label.
                    YearDis = SwilConvert.ToString(dtpFromDate.Value.AddYears(-1).Year) + "-"
                              + SwilConvert.ToString(dtpToDate.Value.AddYears(-1).Year).Substring(2, 2);

                    YearCurr = SwilConvert.ToString(dtpFromDate.Value.Year) + "-"
                               + SwilConvert.ToString(dtpToDate.Value.Year).Substring(2, 2);
                }
            }
            else
            {
                // For the balance sheet, the to-date's year is always treated as the end of the
                // current financial-year label. That gives "(T-1)-T" for a to-year T, and
                // "(T-2)-(T-1)" for the comparison year.
                YearDis = SwilConvert.ToString(dtpToDate.Value.AddYears(-2).Year) + "-"
                          + SwilConvert.ToString(dtpToDate.Value.AddYears(-1).Year).Substring(2, 2);

                YearCurr = SwilConvert.ToString(dtpToDate.Value.AddYears(-1).Year) + "-"
                           + SwilConvert.ToString(dtpToDate.Value.Year).Substring(2, 2);

            }
            // Comparison layout: the last-year amount columns are moved next to the name column.
            // The order of the two Move calls decides their final positions. The name column is
            // narrowed to 560 to make room.
            if (chkLastYearComp.Checked)
            {
                dgLiabilities.Cols["LastGrpAccBalance"].Caption = "Amount(" + YearDis + ")";

                dgLiabilities.Cols["LastGrpAccDtlBal"].Caption = YearDis;
                dgLiabilities.Cols["LastGrpAccDtlBal"].Move(2);
                dgLiabilities.Cols["LastGrpAccBalance"].Move(1);
                dgLiabilities.Cols["LastGrpAccDtlBal"].Width = 80;
                dgLiabilities.Cols["LastGrpAccBalance"].Width = 130;
                dgLiabilities.Cols["GrpAccName"].Width = 560;

                dgAssets.Cols["LastGrpAccBalance"].Caption = "Amount(" + YearDis + ")";

                dgAssets.Cols["LastGrpAccDtlBal"].Caption = YearDis;
                dgAssets.Cols["LastGrpAccDtlBal"].Move(2);
                dgAssets.Cols["LastGrpAccBalance"].Move(1);
                dgAssets.Cols["LastGrpAccDtlBal"].Width = 80;
                dgAssets.Cols["LastGrpAccBalance"].Width = 130;
                dgAssets.Cols["GrpAccName"].Width = 560;

                dgLiabilities.Cols["GrpAccDtlBal"].Width = 80;
                dgAssets.Cols["GrpAccDtlBal"].Width = 80;

                dgLiabilities.Cols["GrpAccBalance"].Caption = "Amount(" + YearCurr + ")";
                dgLiabilities.Cols["GrpAccDtlBal"].Caption = YearCurr;

                dgAssets.Cols["GrpAccBalance"].Caption = "Amount(" + YearCurr + ")";
                dgAssets.Cols["GrpAccDtlBal"].Caption = YearCurr;

            }
            else
            {
                // Without the comparison, the last-year columns are hidden and the name column
                // widens to 700 to use their space. The detail column keeps an empty caption.
                dgLiabilities.Cols["LastGrpAccBalance"].Visible = false;
                dgLiabilities.Cols["LastGrpAccDtlBal"].Visible = false;
                dgLiabilities.Cols["GrpAccName"].Width = 700;

                dgAssets.Cols["LastGrpAccBalance"].Visible = false;
                dgAssets.Cols["LastGrpAccDtlBal"].Visible = false;
                dgAssets.Cols["GrpAccName"].Width = 700;

                dgLiabilities.Cols["GrpAccBalance"].Caption = "Amount";
                dgLiabilities.Cols["GrpAccDtlBal"].Caption = "";

                dgAssets.Cols["GrpAccBalance"].Caption = "Amount";
                dgAssets.Cols["GrpAccDtlBal"].Caption = "";
            }
        }

        /// <summary>
        /// Builds the table behind the hidden dgBSMegre grid, which the PDF, HTML, send,
        /// advanced-option and set-column handlers export. Each liabilities row becomes a row with
        /// LBalance set, and each assets row a row with ABalance set. Both amounts are absolute
        /// values. For example, a liabilities row of -250 gives LBalance 250 and ABalance 0.
        /// </summary>
        private void SetdgBSMerge()
        {
            // Any exception here is caught and ignored, so PostViewData continues to the GroupData
            // calls on the two main grids.
            try
            {
                var TempTable = new DataTable();
                TempTable.Columns.Add("GroupName", typeof (string));
                TempTable.Columns.Add("ABalance", typeof (decimal));
                TempTable.Columns.Add("LBalance", typeof (decimal));

                DataRow TempRow;
                // k = 0 walks the liabilities table and k = 1 the assets table. This is the same
                // table order that SetAsOnGrid binds.
                for (var k = 0; k < 2; k++)
                {
                    for (var i = 0; i < dsBalSheet.Tables[k].Rows.Count; i++)
                    {
                        decimal curbalance = 0;
                        TempRow = TempTable.NewRow();
                        if (k == 0)
                        {
                            TempRow["GroupName"] = dsBalSheet.Tables[k].Rows[i]["GrpAccName"].ToString();
                            TempRow["ABalance"] = 0;
                            TempRow["LBalance"] = 0;

                            // A blank or null balance leaves the amount at 0. A zero balance also
                            // stays 0, and such rows are dropped by the check further down.
                            if (dsBalSheet.Tables[k].Rows[i]["GrpAccBalance"].ToString() != "")
                            {
                                if (SwilConvert.ToDecimal(dsBalSheet.Tables
                                                        [k].Rows[i]["GrpAccBalance"]) != 0)
                                {
                                    TempRow["LBalance"] =
                                        Math.Abs(SwilConvert.ToDecimal(dsBalSheet.Tables[k].Rows[i]["GrpAccBalance"]));
                                }
                            }
                            else
                                TempRow["LBalance"] = 0;

                        }
                        else
                        {
                            TempRow["GroupName"] = dsBalSheet.Tables[k].Rows[i]["GrpAccName"].ToString();
                            TempRow["ABalance"] = 0;
                            TempRow["LBalance"] = 0;
                            
                            if (dsBalSheet.Tables[k].Rows[i]["GrpAccBalance"].ToString() != "")
                            {
                                if (SwilConvert.ToDecimal(dsBalSheet.Tables
                                                        [k].Rows[i]["GrpAccBalance"]) != 0)
                                {
                                    TempRow["ABalance"] =
                                        Math.Abs(SwilConvert.ToDecimal(dsBalSheet.Tables[k].Rows[i]["GrpAccBalance"]));
                                }
                            }
                            else
                                TempRow["ABalance"] = 0;

                        }

                        curbalance = SwilConvert.ToDecimal(TempRow["ABalance"]) +
                                     SwilConvert.ToDecimal(TempRow["LBalance"]);

                        // Only rows with a non-zero amount on either side are kept, so empty
                        // groups and accounts do not appear in the merged export.
                        if (curbalance != 0)
                        {
                            TempTable.Rows.Add(TempRow);
                        }

                    }
                }
                // DataMember uses index 2, so this works only when dsBalSheet holds exactly the
                // two service tables before the add.
                dsBalSheet.Tables.Add(TempTable);
                dgBSMegre.DataSource = dsBalSheet;
                dgBSMegre.DataMember = dsBalSheet.Tables[2].TableName;

                // Column 0 is the grid's fixed column, so the three data columns start at index 1.
                // Both amount columns share the caption "Balance" and a two-decimal format.
                dgBSMegre.Cols[1].Caption = "Particulars ";
                dgBSMegre.Cols[2].Caption = "Balance";
                dgBSMegre.Cols[3].Caption = "Balance";

                dgBSMegre.Cols[2].Format = "0.00";
                dgBSMegre.Cols[3].Format = "0.00";

                string[] Cols = {"ABalance", "LBalance"};
                GroupData(dgBSMegre, Cols);
            }
            catch 
            {
            }

        }

        /// <summary>
        /// Starts from the global financial-year start date, parsed with the global format
        /// provider. It steps back one whole year at a time until the start is not after the
        /// to-date. For example, a start 14 months later than the to-date is stepped back twice. A
        /// start already on or before the to-date is kept.
        /// </summary>
        public void SetFYStartDate()
        {
            Flag = 0;
            FYSDate = Convert.ToDateTime(SystemClass.General.
                                         gbldtFRDate, SystemClass.General.objGl);
            while (FYSDate > SwilConvert.ToDateTime(dtpToDate.Value))
            {
                FYSDate = SwilConvert.ToDateTime(FYSDate).AddYears(-1);
            }
        }

        /// <summary>
        /// Opens a drill-down form for the current row of the liabilities grid ('L') or the assets
        /// grid (any other character). "P&amp;L Profit:" and "P&amp;L Loss:" rows open the
        /// profit-and-loss tree. Otherwise, rows outside the opening-stock group open a ledger
        /// ("Acc" rows, or "Grp" rows whose GrpAccID is -1) or the group-detail form (other "Grp"
        /// rows). Every form runs from FYSDate to the to-date at the selected location.
        /// </summary>
        private void OpenForm(char bsType)
        {
            DataRow dr;
            if (bsType == 'L')
            {
                int dataIndex = dgLiabilities.Rows[dgLiabilities.Row].DataIndex;
                // Grid rows with no data row behind them report a DataIndex of -1 and open
                // nothing.
                if (dataIndex.ToString() != "-1")
                {
                    dr = ((DataRowView)dgLiabilities.Rows[dgLiabilities.Row].DataSource).Row;
                    if (dr["GrpAccName"].ToString().Trim() == "P&L Profit:" ||
                         dr["GrpAccName"].ToString().Trim() == "P&L Loss:")
                    {
                        var myNewSoftware = new frmTreeProfitLoss(SwilConvert.ToDateTime(FYSDate),
                                                                  SwilConvert.
                                                                      ToDateTime(dtpToDate.Value).Date,
                                                                  FYSDate, SwilConvert.
                                                                               ToInt64(cboLocation.SelectedValue));
                        myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                        myNewSoftware.LastYearComparision = LastYearComp;
                        myNewSoftware.IsOnDoubleClick = true;
                        myNewSoftware.Show();
                    }
                    else if (SwilConvert.ToInt64(dr["PKAccGrpID"]) != SystemClass.General.gblintOpeningStock)
                    {
                        if (dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString() == "Acc")
                        {
                            var myNewSoftware = new frmLedgerDisplay(
                                SwilConvert.ToInt64(dr["GrpAccID"]),
                                dr["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate),
                                SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true,
                                SwilConvert.ToInt64(cboLocation.SelectedValue), "");
                            myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                            myNewSoftware.Show();
                        }
                        if (dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString().StartsWith("Grp"))
                        {
                            if (SwilConvert.ToInt64(dr["GrpAccID"]) == -1)
                            {
                                var myNewSoftware = new frmLedgerDisplay(
                                    SwilConvert.ToInt64(dr["GrpAccID"]),
                                    dr["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate),
                                    SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true,
                                    SwilConvert.ToInt64(cboLocation.SelectedValue),
                                    "");
                                myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                                myNewSoftware.Show();

                            }
                            else
                            {
                                var myNewSoftware = new frmAccGrpDtl(
                                    SwilConvert.ToInt64(dr["GrpAccID"]), DBNull.Value,
                                    SwilConvert.ToDateTime(dtpToDate.Value).Date,
                                    'B', FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue));
                                myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                                myNewSoftware.LastYearComparision = LastYearComp;
                                myNewSoftware.IsOnDoubleClick = true;
                                myNewSoftware.Show();
                            }
                        }
                    }
                }
            }
            else
            {
                // Same drill-down rules, applied to the assets grid's current row.
                int dataIndex = dgAssets.Rows[dgAssets.Row].DataIndex;
                if (dataIndex.ToString() != "-1")
                {
                    dr = ((DataRowView)dgAssets.Rows[dgAssets.Row].DataSource).Row;
                    if (dr["GrpAccName"].ToString().Trim() == "P&L Profit:" ||
                        dr["GrpAccName"].ToString().Trim() == "P&L Loss:")
                    {
                        var myNewSoftware = new frmTreeProfitLoss(SwilConvert.ToDateTime(FYSDate),
                                                                  SwilConvert.
                                                                      ToDateTime(dtpToDate.Value).Date,
                                                                  FYSDate, SwilConvert.
                                                                               ToInt64(cboLocation.SelectedValue));
                        myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                        myNewSoftware.LastYearComparision = LastYearComp;
                        myNewSoftware.IsOnDoubleClick = true;
                        myNewSoftware.Show();
                    }
                    else if (SwilConvert.ToInt64(dr["PKAccGrpID"]) != SystemClass.General.gblintOpeningStock)
                    {
                        if (dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString() == "Acc")
                        {
                            var myNewSoftware = new frmLedgerDisplay(
                                SwilConvert.ToInt64(dr["GrpAccID"]),
                                dr["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate),
                                SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true,
                                SwilConvert.ToInt64(cboLocation.SelectedValue), "");
                            myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                            myNewSoftware.Show();
                        }
                        if (dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString().StartsWith("Grp"))
                        {
                            if (SwilConvert.ToInt64(dr["GrpAccID"]) == -1)
                            {
                                var myNewSoftware = new frmLedgerDisplay(
                                    SwilConvert.ToInt64(dr["GrpAccID"]),
                                    dr["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate),
                                    SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true,
                                    SwilConvert.ToInt64(cboLocation.SelectedValue),
                                    "");
                                myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                                myNewSoftware.Show();

                            }
                            else
                            {
                                var myNewSoftware = new frmAccGrpDtl(
                                    SwilConvert.ToInt64(dr["GrpAccID"]), DBNull.Value,
                                    SwilConvert.ToDateTime(dtpToDate.Value).Date,
                                    'B', FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue));
                                myNewSoftware.MdiParent = SystemClass.General.gblMainForm;
                                myNewSoftware.LastYearComparision = LastYearComp;
                                myNewSoftware.IsOnDoubleClick = true;
                                myNewSoftware.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the closing-stock detail. Only when it reports true is the report fetched and
        /// rebound, so balances reflect the stock change. Column properties are reapplied to both
        /// grids in either case.
        /// </summary>
        private void btnCloseingStock_Click(object sender, EventArgs e)
        {
            bool value = false;
            var objfrmCurStock = new frmCurStockDtl();
            value = objfrmCurStock.CurStockDtlShow(SwilConvert.ToDateTime(FYSDate),
                                                   SwilConvert.ToDateTime(
                                                       dtpToDate.Value).Date, SwilConvert.ToInt64(cboLocation.SelectedValue));

            if (value)
            {
                Setdata();
                PostViewData();
            }
            setGridColProperties(dgAssets, ReportName);
            setGridColProperties(dgLiabilities, ReportName);
            // Double-click drill-down is turned on only when there is at most one registered
            // location.
            IsOnDoubleClick = SystemClass.General.gblintRegLocations <= 1;
        }

        private void dgLiabilities_CallDoubleClick(object sender, EventArgs e)
        {
            OpenForm('L');
        }

        private void dgAssets_CallDoubleClick(object sender, EventArgs e)
        {
            OpenForm('A');
        }

        private void dgLiabilities_MouseUp(object sender, MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgAssets_MouseUp(object sender, MouseEventArgs e)
        {
            frmReportbaseNew_MouseUp(sender, e);
        }

        /// <summary>
        /// Colours each assets cell by the row's GrpAccFlag prefix: group levels Grp0 to Grp5 get
        /// shades of blue, "Acc" rows green and anything else black. Every cell is drawn in a bold
        /// 10-point font. The checks test prefixes in order, so a flag is matched by the first
        /// listed prefix it starts with.
        /// </summary>
        private void dgAssets_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (dgAssets.DataSource != null)
            {
                if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = System.Drawing.Color.Blue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = System.Drawing.Color.SlateBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = System.Drawing.Color.BlueViolet;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = System.Drawing.Color.SkyBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = System.Drawing.Color.LightBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    e.Style.ForeColor = System.Drawing.Color.Black;
                }
                e.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Same colouring and font rules as the assets grid, for liabilities.
        /// </summary>
        private void dgLiabilities_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (dgLiabilities.DataSource != null)
            {
                if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = System.Drawing.Color.DarkBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = System.Drawing.Color.Blue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = System.Drawing.Color.SlateBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = System.Drawing.Color.BlueViolet;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = System.Drawing.Color.SkyBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = System.Drawing.Color.LightBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    e.Style.ForeColor = System.Drawing.Color.Black;
                }
                e.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold);
            }
        }

        private void frmBalanceSheet_Shown(object sender, EventArgs e)
        {
            dgLiabilities.Focus();
        }

        /// <summary>
        /// Moves the current row to the row under the mouse, so double-click drill-down and
        /// RemoveRow act on the clicked row.
        /// </summary>
        private void dgAssets_MouseDown(object sender, MouseEventArgs e)
        {
            dgAssets.Row = dgAssets.MouseRow;
        }

        private void dgLiabilities_MouseDown(object sender, MouseEventArgs e)
        {
            dgLiabilities.Row = dgLiabilities.MouseRow;
        }

        /// <summary>
        /// Runs before a fetch. The year start is recomputed because the to-date may have changed.
        /// Both grids are unbound before dsBalSheet is replaced, and the comparison setting is
        /// captured for drill-down.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            SetFYStartDate();
            dgAssets.DataSource = null;
            dgLiabilities.DataSource = null;
            LastYearComp = chkLastYearComp.Checked;
        }

        public override void ViewData()
        {
            Setdata();
        }

        /// <summary>
        /// SetAsOnGrid must run before SetdgBSMerge so the merged export table includes any
        /// balancing row. GroupData then groups both grids on the current and last-year balance
        /// columns.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            {
                object FromDate;
                if (dtpFromDate.Value == DateTime.MinValue)
                {
                    FromDate = DBNull.Value;
                }
                else
                {
                    FromDate = dtpFromDate.Value;
                }
                SetAsOnGrid(0, FromDate,
                            SwilConvert.ToDateTime(dtpToDate.Value).Date
                    );
            }
            SetdgBSMerge();
            string[] Cols = {"GrpAccBalance", "LastGrpAccBalance"};
            GroupData(dgAssets, Cols);
            GroupData(dgLiabilities, Cols);
        }

        /// <summary>
        /// Creates the report's own controls on top of the base layout. Liabilities are docked at
        /// the top and assets at the bottom, each with a heading label above it. Both grids use
        /// owner drawing, so their OwnerDrawCell handlers run. The merged grid stays hidden and
        /// serves only as an export source.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            dgLiabilities = new ZenroLor.BrironexFlexGrid(4, 29, 1000, 220, "dgLiabilities", 5);
            dgLiabilities.MinimumSize = new System.Drawing.Size(1000, 220);
            dgLiabilities.Dock = DockStyle.Top;
            dgLiabilities.CallDoubleClick += dgLiabilities_CallDoubleClick;
            dgLiabilities.MouseUp += new MouseEventHandler(dgLiabilities_MouseUp);
            dgLiabilities.MouseDown += new MouseEventHandler(dgLiabilities_MouseDown);

            dgAssets = new ZenroLor.BrironexFlexGrid(4, 269, 1000, 220, "dgAssets", 6);
            dgAssets.MinimumSize = new System.Drawing.Size(1000, 220);
            dgAssets.Dock = DockStyle.Bottom;
            dgAssets.CallDoubleClick += dgAssets_CallDoubleClick;
            dgAssets.MouseUp += new MouseEventHandler(dgAssets_MouseUp);
            dgAssets.MouseDown += new MouseEventHandler(dgAssets_MouseDown);

            this.lblSourceFunds = new ZenroLor.BrironexLabel(this.components, 383, 8, 0, 0,
                                                             "Source Of Funds", "lblSourceFunds");
            this.lblSourceFunds.Font = new System.Drawing.Font("Times New Roman", 14F,
                                                               System.Drawing.FontStyle.Bold);

            this.lblSourceFunds.AutoSize = true;
            this.lblApplicationFunds = new ZenroLor.BrironexLabel(this.components, 383, 249, 0, 0,
                                                                  "Application Of Funds", "lblApplicationFunds");
            this.lblApplicationFunds.Font = new System.Drawing.Font("Times New Roman", 14F,
                                                                    System.Drawing.FontStyle.Bold);

            this.lblApplicationFunds.AutoSize = true;
            // Never shown. SetdgBSMerge fills it, and the export handlers read from it.
            this.dgBSMegre = new BrironexFlexGrid();
            this.dgBSMegre.Location = new System.Drawing.Point(608, 337);
            this.dgBSMegre.Name = "dgBSMegre";
            this.dgBSMegre.Size = new System.Drawing.Size(94, 96);
            this.dgBSMegre.TabIndex = 142;
            this.dgBSMegre.Visible = false; 
            
            // Its state is read in three places: Setdata sends it to the service, SetAsOnGrid
            // chooses the column layout from it, and PreViewData snapshots it into LastYearComp.
            chkLastYearComp = new BrironexCheckBoxHost("chkLastYearComp", "Last Year Comparison", 2);
            chkLastYearComp.Width = 200;
            rgbQuery.Items.Add(chkLastYearComp);

            this.gbBase.Controls.Add(this.lblSourceFunds);
            this.gbBase.Controls.Add(this.dgAssets);
            this.gbBase.Controls.Add(this.lblApplicationFunds);
            this.gbBase.Controls.Add(this.dgLiabilities);
            this.Controls.Add(this.dgBSMegre);

            btnCloseingStock = new BrironexButtonHost();
            btnCloseingStock.BackColor = System.Drawing.Color.Transparent;
            btnCloseingStock.Width = 120;
            btnCloseingStock.Click += new System.EventHandler(btnCloseingStock_Click);
            btnCloseingStock.Text = "Closing Stock";
            this.rgb1.Items.Add(btnCloseingStock);


            dgAssets.BackColor = System.Drawing.Color.White;
            dgAssets.ExtendLastCol = true;
            dgAssets.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) |
                                               AnchorStyles.Left) | AnchorStyles.Right));
            dgAssets.DrawMode = DrawModeEnum.OwnerDraw;

            dgAssets.OwnerDrawCell += new OwnerDrawCellEventHandler(dgAssets_OwnerDrawCell);

            dgLiabilities.BackColor = System.Drawing.Color.White;
            dgLiabilities.ExtendLastCol = true;
            dgLiabilities.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) |
                                                    AnchorStyles.Left) | AnchorStyles.Right));
            dgLiabilities.DrawMode = DrawModeEnum.OwnerDraw;


            dgLiabilities.OwnerDrawCell += new OwnerDrawCellEventHandler(dgLiabilities_OwnerDrawCell);
            
            
        }

        /// <summary>
        /// Configures the form for its variant. Funds flow shows the from-date and labels the
        /// to-date "&lt;=". The balance sheet hides the from-date and sets it to DateTime.MinValue,
        /// which Setdata turns into DBNull.
        /// </summary>
        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            IsSetColumn = false;
            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            cboLocation.Visible = true;
            rgb1.Visible = true;
            fdgRpt.Visible = false;

            cboLocation.SetDropDown();
            dtpFromDate.Visible = BalanceSheetType == 'F';
            dtpToDate.Label = BalanceSheetType == 'F' ? "<=" : "As On Date";
            BetweenDate = BalanceSheetType == 'F';
            Text = BalanceSheetType == 'F' ? "Funds Flow" : "Balance Sheet";
            ReportName = Text;
            if (BalanceSheetType != 'F')
            {
                dtpFromDate.Value = DateTime.MinValue;
            }
            // With several registered locations, a user assigned exactly one location has the
            // combo locked to their default location. Other users can pick any location.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                cboLocation.Enabled = !(SystemClass.General.gblIntUserLocationCount == 1);
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.SelectedValue = SystemClass.General.gblIntUserDefLocationID;
                }
            }
            // Needs the to-date picker's value, so it runs after the date controls are set up.
            SetFYStartDate();
            // The location combo is hidden only when exactly one location is registered.
            cboLocation.Visible = !(SystemClass.General.gblintRegLocations == 1);
            RptName = Text;
            cboLocation.TabIndex = 1;
            btnCloseingStock.TabIndex = 2;
            if (BalanceSheetType != 'F')
            {
                dtpToDate.LabelWidth = 80;
            }

            dgAssets.AllowSorting = AllowSortingEnum.SingleColumn;
            dgLiabilities.AllowSorting = AllowSortingEnum.SingleColumn;
            
        }

        /// <summary>
        /// Prints or previews only when both sides have rows; otherwise it shows the preview or
        /// print error message. The two detail subreports read liabilities and assets straight from
        /// tables 0 and 1, so any balancing row is printed as well. A cancelled report or an
        /// exception closes the report window, and an exception is logged first.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (dsBalSheet.Tables.Count > 0 && (dsBalSheet.Tables[0].Rows.Count > 0) &&
                (dsBalSheet.Tables[1].Rows.Count > 0))
            {
                string ReportTitle = chkLastYearComp.Checked ? "Last Year Balance Sheet" : "Balance Sheet";
                var objRpt = new Report("REPT", ReportTitle, true, IsDotMatrix);
                objRpt.Show();

                if (!objRpt.c1Report1.Cancel)
                {
                    try
                    {
                        DataSet dsReportHeader = objwsGeneral.wsGetReportsHeader();
                        objRpt.c1Report1.Sections.Header.Fields["ToDateCtl"].Calculated = false;
                        objRpt.c1Report1.Sections.Header.Fields["titleLbl"].Text = BalanceSheetType == 'F'
                                                                                       ? "Funds Flow"
                                                                                       : "Balance Sheet";
                        objRpt.c1Report1.Sections.Header.Fields["ToDateLbl1"].Text = BalanceSheetType == 'F'
                                                                                         ? "To Date"
                                                                                         : "As On Date";
                        string printString = UIGeneral.SetDate(SwilConvert.ToDateTime(
                            dtpToDate.Value));
                        // The location name is appended to the date line only when a location id
                        // above 0 is selected.
                        if (SwilConvert.ToInt64(cboLocation.SelectedValue) > 0)
                        {
                            printString = printString + "  at  " + cboLocation.SelectedItem;
                        }
                        objRpt.c1Report1.Sections.Header.Fields["ToDateCtl"].Value = printString;
                        objRpt.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.
                            Recordset = dsReportHeader.Tables[0];
                        objRpt.c1Report1.Sections.Detail.Fields["__DtlField1"].Subreport.DataSource.
                            Recordset = dsBalSheet.Tables[0];
                        objRpt.c1Report1.Sections.Detail.Fields["__DtlField2"].Subreport.DataSource.
                            Recordset = dsBalSheet.Tables[1];
                        if (IsPreview)
                            objRpt.MethodPreview();
                        else
                            objRpt.MethodPrint();
                    }
                    catch (Exception ex)
                    {
                        GlobalError.ErrorHandling("Exception", ex, true, ex.Message, ("BalanceSheet_MethodPrint"));
                        objRpt.Close();
                    }
                }
                else
                {
                    objRpt.Close();
                }
            }
            else
            {
                if (IsPreview)
                {
                    GlobalError.Show("PrntPreview");
                }
                else
                {
                    GlobalError.Show("PrintData");
                }
            }
        }

        /// <summary>
        /// A call from the toolstrip menu item goes to the upload export. Any other sender writes
        /// assets to Sheet1 and liabilities to Sheet2 as separate sheets.
        /// </summary>
        public override void ExportExcelData(object sender, EventArgs e)
        {
            if (sender.GetType().Name == "BrironexToolStripMenuItem")
            {
                ExportUpLoadExcelData();
            }
            else
            {
                ExportExcelData(dgAssets, "Sheet1", false);
                ExportExcelData(dgLiabilities, "Sheet2", true);
            }
        }

        /// <summary>
        /// Exports the hidden merged grid rather than the two visible grids, and only while Flag is
        /// 0.
        /// </summary>
        public override void ExportPdfData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                ExportPdfData(dgBSMegre);

            }
        }

        /// <summary>
        /// Same Flag rule, exporting the merged grid as HTML.
        /// </summary>
        public override void ExportHtmlData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                ExportHtmlData(dgBSMegre);
            }
        }

        /// <summary>
        /// Same Flag rule, for the advanced options on the merged grid.
        /// </summary>
        public override void AdvancedOptionData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                AdvancedOptionData(dgBSMegre);
            }
        }

        /// <summary>
        /// Same Flag rule, sending the merged grid under the title "Balance Sheet".
        /// </summary>
        public override void SendData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                SendData(dgBSMegre, "Balance Sheet");
            }
        }

        /// <summary>
        /// Same Flag rule, for column settings on the merged grid.
        /// </summary>
        public override void SetColumnData(object sender, EventArgs e)
        {
            if (Flag == 0)
            {
                SetColumnData(dgBSMegre);
            }
        }

        /// <summary>
        /// Searches only the grid that has focus, among the grids inside the group boxes that sit
        /// directly on the form. If none of those grids is focused, nothing is searched.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            foreach (var ctrl in Controls)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (Control ctrl1 in ((Control)ctrl).Controls)
                    {
                        if (ctrl1 is BrironexFlexGrid)
                        {
                            var dg = (BrironexFlexGrid)ctrl1;
                            if (dg.Focused)
                            {
                                FindData(dg);
                            }
                        }
                    }
                }
            }
        }

        public override void PostView()
        {
            base.PostView();
            dgLiabilities.Focus();
        }

        /// <summary>
        /// Removes the current row from the assets grid when it has focus. Otherwise it removes
        /// from the liabilities grid, including when neither grid is focused. Nothing is removed
        /// before any data is loaded. It returns true in every case.
        /// </summary>
        public override bool RemoveRow()
        {
            if (dsBalSheet != null && dsBalSheet.Tables.Count > 0)
            {
                if (dgAssets.Focused)
                {
                    RemoveGridRow(dgAssets, dsBalSheet.Tables[1]);
                }
                else
                {
                    RemoveGridRow(dgLiabilities, dsBalSheet.Tables[0]);
                }
            }

            return true;
        }

        /// <summary>
        /// Subtracts the current row's amount from every ancestor group and then removes the row,
        /// and for a group also its sub-rows. A row with GroupLevel 0 or above uses GrpAccDtlBal
        /// and its MasterGrpID parent. A negative-level row uses Balance and its FKAccGrpID parent.
        /// For example, removing an account of 100 under a level-1 group with a detail balance of
        /// 400, itself under a level-0 group of 1000, leaves 300 and 900.
        /// </summary>
        private void RemoveGridRow(BrironexFlexGrid dg, DataTable dt)
        {
            DataRow[] dr;
            decimal Bal = 0;
            long MGrpID;
            int GrpLvl;
            int dgrow = SwilConvert.ToInt32(dg.Rows[dg.Row]["GroupLevel"]);
            int dgCurrow = dg.Row;
            if (dgrow >= 0)
            {
                MGrpID = SwilConvert.ToInt64(dg.Rows[dgCurrow]["MasterGrpID"]);
                Bal = SwilConvert.ToDecimal(dg.Rows[dgCurrow]["GrpAccDtlBal"]);
            }
            else
            {
                Bal = SwilConvert.ToDecimal(dg.Rows[dgCurrow]["Balance"]);
                MGrpID = SwilConvert.ToInt64(dg.Rows[dgCurrow]["FKAccGrpID"]);
            }

            // Walks up the parent chain until an id of 0 or less is reached. Level-0 groups are
            // reduced in GrpAccBalance and deeper groups in GrpAccDtlBal. Every parent id met must
            // match a row in dt, or dr[0] throws.
            while (MGrpID > 0)
            {
                dr = dt.Select("PKAccGrpID = '" + MGrpID + "'");
                GrpLvl = SwilConvert.ToInt32(dr[0]["GroupLevel"]);
                if (GrpLvl > 0)
                {
                    dr[0]["GrpAccDtlBal"] = SwilConvert.ToDecimal(SwilConvert.ToDecimal(dr[0]["GrpAccDtlBal"]) - Bal);
                }
                else if (GrpLvl == 0)
                {
                    dr[0]["GrpAccBalance"] = SwilConvert.ToDecimal(SwilConvert.ToDecimal(dr[0]["GrpAccBalance"]) - Bal);
                }
                MGrpID = SwilConvert.ToInt64(dr[0]["MasterGrpID"]);

            }
            dgrow = SwilConvert.ToInt32(dg.Rows[dg.Row]["GroupLevel"]);
            dgCurrow = dg.Row;

            // A group row is removed together with the following rows that are deeper than it or
            // at level -1. The loop stops at the first row at the same level or higher, so sibling
            // groups survive. "Acc" rows and rows with a blank flag remove only themselves.
            if (SwilConvert.ToString(dg.Rows[dgCurrow]["GrpAccFlag"]) != "Acc" && SwilConvert.ToString(dg.Rows[dgCurrow]["GrpAccFlag"]) != "")
            {
                dg.RemoveItem(dgCurrow);
                while (dgCurrow < dg.Rows.Count && (SwilConvert.ToInt32(dg.Rows[dgCurrow]["GroupLevel"]) > dgrow || SwilConvert.ToInt32(dg.Rows[dgCurrow]["GroupLevel"]) == -1))
                {
                    dg.RemoveItem(dgCurrow);
                }
            }
            else
            {
                dg.RemoveItem(dgCurrow);
            }
            // Regroups the grid on GrpAccBalance so its group totals reflect the reduced balances.
            GroupData(dg, new[] {"GrpAccBalance"});
        }

        /// <summary>
        /// Fetches voucher amount differences and opens them in a modal dialog only when the first
        /// table has rows. Otherwise the imbalance found by SetAsOnGrid is shown only as the
        /// balancing row.
        /// </summary>
        private void ShowTrailBalDiff()
        {
            DataSet dsD = new DataSet();
            dsD = objGeneral.wsGetVoucherAmtDiff();
            if (dsD.Tables[0].Rows.Count > 0)
            {
                var myNewSoftware = new frmDiffInTrailBal(dsD);
                myNewSoftware.ShowDialog();
            }
        }
    }
}
