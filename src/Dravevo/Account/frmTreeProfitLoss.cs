/*
 * Builds a two-sided profit and loss report on the shared report base form. Expenses go in one
 * grid and income in the other, and an optional last-year comparison can be switched on. The
 * constructors set the dates, the year start and the location. SetFormLoad picks the dates, sets
 * up the grids and loads at once when the form is opened as a drill-down. PreViewData clears both
 * grids and recomputes the year start, ViewData fetches dsProfitLoss, and PostViewData binds its
 * first two tables and groups them. ExportFlag records which grid was clicked last, and the
 * export, send, column and focus actions use it. Double-clicking a row opens either the ledger
 * display or the group detail.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using SystemClass;
using GeneralClass;
using Dravevo.Reports;

namespace Dravevo.Account
{
    /// <summary>
    /// Profit and loss account, laid out as the trading account (frmTreeTrading): expenses in the
    /// first grid, income in the second, from wsAccTreeProfitAndLoss ('P'). The balance sheets open
    /// it from their "P&amp;L Profit:" / "P&amp;L Loss:" rows for the year up to their date.
    /// </summary>
    public class frmTreeProfitLoss : frmReportbaseNew
    {
        BrironexLabel lblExpenses;
        BrironexLabel lblIncome;
        BrironexFlexGrid dgExpenses;
        BrironexFlexGrid dgIncome;

        private IContainer components = null;
        /// <summary>
        /// Each form creates its own report service proxy.
        /// </summary>
        wsTrekkerWinServices.wsAccReports objwsAcc = new wsTrekkerWinServices.wsAccReports();
        /// <summary>
        /// Starts as an empty DataSet; PrintData needs at least two tables, so printing before a
        /// successful load does nothing.
        /// </summary>
        DataSet dsProfitLoss = new DataSet();
        /// <summary>
        /// Financial-year start that is passed to the service, to the closing-stock form and to the
        /// group drill-down; a constructor or SetFYStartDate assigns it.
        /// </summary>
        DateTime FYSDate;
        /// <summary>
        /// Starts at 1, so the expenses grid is the target until the income grid is clicked.
        /// </summary>
        int ExportFlag = 1; //Flag=1 Expenses,Flag=2 Income
        BrironexCheckBoxHost chkLastYearComp;
        /// <summary>
        /// A caller sets this before loading a drill-down; PreViewData then refreshes it from the
        /// checkbox, and it is passed on to the group detail form.
        /// </summary>
        public bool LastYearComparision;
        long FKLocationID = 0;
        /// <summary>
        /// Only the two menu-style constructors set this to true, so a location supplied by a
        /// drill-down caller is never replaced by the user's default location.
        /// </summary>
        bool IsDefaultFormOpen = false;

        BrironexButtonHost btnCloseingStock;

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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmTreeProfitLoss";
            this.Text = "Profit & Loss A/c";
        }

        public frmTreeProfitLoss()
        {
            InitializeComponent();
            IsDefaultFormOpen = true;
        }
        public frmTreeProfitLoss(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsDefaultFormOpen = true;
        }
        /// <summary>
        /// Used for drill-downs: the To date loses its time part, and the From date arrives as an
        /// object and is converted with SwilConvert.
        /// </summary>
        public frmTreeProfitLoss(object FromDt, DateTime ToDate, DateTime SDate, long LocationID)
        {
            InitializeComponent();
            this.FromDate = SwilConvert.ToDateTime(FromDt);
            this.ToDate = ToDate.Date;
            FYSDate = SDate;
            FKLocationID = LocationID;
        }

        public override void CreateControls()
        {
            base.CreateControls();
            // The two grids are stacked vertically, with expenses at y 29 and income at y 269,
            // each captioned by a bold label placed just above it.
            this.lblExpenses = new BrironexLabel(components, 383, 8, 0, 0, "Expenses", "lblExpenses");
            this.lblExpenses.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblExpenses.AutoSize = true;
            this.lblIncome = new BrironexLabel(components, 383, 248, 0, 0, "Income", "lblIncome");
            this.lblIncome.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblIncome.AutoSize = true;
            this.dgExpenses = new BrironexFlexGrid(4, 29, 1000, 220, "dgExpenses", 6);
            // A click on a grid makes it the target of the export, send and column actions.
            this.dgExpenses.Click += delegate { ExportFlag = 1; };
            this.dgExpenses.CallDoubleClick += delegate { OpenForm(dgExpenses); };
            // Makes the row under the pointer current before the shared MouseUp handler runs, so
            // that handler works on the row that was clicked.
            this.dgExpenses.MouseDown += delegate { dgExpenses.Row = dgExpenses.MouseRow; };
            this.dgExpenses.MouseUp += new MouseEventHandler(this.frmReportbaseNew_MouseUp);
            this.dgIncome = new BrironexFlexGrid(4, 269, 1000, 220, "dgIncome", 7);
            this.dgIncome.Click += delegate { ExportFlag = 2; };
            this.dgIncome.CallDoubleClick += delegate { OpenForm(dgIncome); };
            this.dgIncome.MouseDown += delegate { dgIncome.Row = dgIncome.MouseRow; };
            this.dgIncome.MouseUp += new MouseEventHandler(this.frmReportbaseNew_MouseUp);
            // The checkbox state decides both the flag sent to the service and whether the
            // last-year columns are shown.
            this.chkLastYearComp = new BrironexCheckBoxHost("chkLastYearComp", "Last Year Comparison", 2);
            this.chkLastYearComp.Width = 200;
            this.rgbQuery.Items.Add(this.chkLastYearComp);
            this.gbBase.Controls.Add(this.lblExpenses);
            this.gbBase.Controls.Add(this.dgExpenses);
            this.gbBase.Controls.Add(this.lblIncome);
            this.gbBase.Controls.Add(this.dgIncome);

            //--- ----CLOSING STOCK
            this.btnCloseingStock = new BrironexButtonHost();
            this.btnCloseingStock.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseingStock.Width = 120;
            this.btnCloseingStock.Click += new System.EventHandler(this.btnCloseingStock_Click);
            this.btnCloseingStock.Text = "Closing Stock";
            rgb1.Items.Add(this.btnCloseingStock);
        }

        public override void SetFormLoad()
        {
            // Dates passed in by the caller win; otherwise the year start is the one that holds
            // the To date, as in the trading account.
            if (FromDate != DateTime.MinValue)
            {
                // FromDate stays DateTime.MinValue unless the four-argument constructor set it.
                this.dtpFromDate.Value = FromDate;
                this.dtpToDate.Value = ToDate;
            }
            else
            {
                SetFYStartDate();
            }
            ISGraphBtn = false;
            IsSetColumn = false;

            this.rgbDateRange.Visible = true;
            this.rgbQuery.Visible = true;
            this.cboLocation.Visible = true;
            this.rgb1.Visible = true;
            // The base report grid is hidden; the two grids built in CreateControls are shown in
            // its place.
            this.fdgRpt.Visible = false;

            // With several registered locations, a user limited to one location who opens the
            // report from the menu gets their default location.
            if (General.gblintRegLocations > 1 && IsDefaultFormOpen == true && General.gblIntUserLocationCount == 1)
            {
                FKLocationID = General.gblIntUserDefLocationID;
            }
            if (General.gblintRegLocations > 1)
            {
                // The location choice is locked when the user has a single location.
                this.cboLocation.Enabled = General.gblIntUserLocationCount == 1 ? false : true;
            }
            this.ReportName = "Profit & Loss";
            this.cboLocation.SetDropDown();
            this.cboLocation.SelectedValue = FKLocationID;
            // A failed check shows its message and clears IsValidDate, but the form still finishes
            // loading.
            ValidDate();
            foreach (BrironexFlexGrid dg in new BrironexFlexGrid[] { dgExpenses, dgIncome })
            {
                dg.BackColor = Color.White;
                dg.ExtendLastCol = true;
                dg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                dg.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
                dg.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(dg_OwnerDrawCell);
                dg.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.Multiple;
            }

            // With a single registered location the location combo is hidden, which overrides the
            // Visible setting made above.
            this.cboLocation.Visible = General.gblintRegLocations == 1 ? false : true;
            setGridColProperties(dgExpenses, this.ReportName);
            setGridColProperties(dgIncome, this.ReportName);
            this.RptName = this.Text;
            // A drill-down from a balance sheet loads at once with the caller's comparison setting.
            if (IsOnDoubleClick == true)
            {
                this.chkLastYearComp.Checked = LastYearComparision;
                this.SetViewData();
            }

            this.cboLocation.TabIndex = 1;
            btnCloseingStock.TabIndex = 2;
        }

        /// <summary>
        /// Starts from the configured year start and moves back one year at a time while it is
        /// still after the To date. If the year starts in April and the To date is in March of the
        /// same calendar year, one step gives the previous April. The date is never moved forward.
        /// </summary>
        private void SetFYStartDate()
        {
            FYSDate = Convert.ToDateTime(General.gbldtFRDate, General.objGl);
            while (FYSDate > dtpToDate.Value.ToDateTime())
            {
                FYSDate = FYSDate.ToDateTime().AddYears(-1);
            }
        }

        /// <summary>
        /// Runs SetFYStartDate on every load, which replaces any year start a constructor supplied.
        /// Both grids are unbound before the fetch.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            SetFYStartDate();
            dgExpenses.DataSource = null;
            dgIncome.DataSource = null;
            LastYearComparision = chkLastYearComp.Checked;
        }
        public override void ViewData()
        {
            // When the dates fail the check, dsProfitLoss keeps whatever the last load left in it.
            if (ValidDate() == true)
            {
                // 'P' asks for the profit and loss groups: expenses in Tables[0], income in
                // Tables[1], with the gross and net rows the business layer adds.
                dsProfitLoss = objwsAcc.wsAccTreeProfitAndLoss(dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date, 'P', FYSDate, cboLocation.SelectedValue.ToInt64(), chkLastYearComp.Checked);
            }
        }
        /// <summary>
        /// SetAsOnGrid reads Tables[0] and Tables[1], so ViewData must have filled dsProfitLoss
        /// first. The column properties are applied again after binding because the bound columns
        /// only exist once the tables are attached.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            SetAsOnGrid();
            setGridColProperties(dgExpenses, this.ReportName);
            setGridColProperties(dgIncome, this.ReportName);
            GroupData(dgExpenses, new string[] { "GrpAccBalance", "LastGrpAccBalance" });
            GroupData(dgIncome, new string[] { "GrpAccBalance", "LastGrpAccBalance" });
        }
        public override void PrintData(bool IsPreview)
        {
            if (dsProfitLoss != null && dsProfitLoss.Tables.Count > 1)
            {
                // When the comparison is on, a separate last-year report layout is chosen.
                string RPTName = (chkLastYearComp.Checked ? "Last Year Profit & Loss A/c" : "Profit & Loss A/c");
                Dravevo.Report frmRpt = new Report("REPT", RPTName, false, IsDotMatrix);
                frmRpt.Show();
                // If the report window was cancelled when shown, it is closed without any data
                // being bound.
                if (frmRpt.c1Report1.Cancel == false)
                {
                    try
                    {
                        DataSet dsRpt = objwsGeneral.wsGetReportsHeader();

                        // The header subreport takes the company header from the service; the two
                        // detail subreports take expenses and income in the same order as the
                        // grids.
                        frmRpt.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = dsRpt.Tables[0];
                        frmRpt.c1Report1.Sections.Detail.Fields["__DtlField1"].Subreport.DataSource.Recordset = dsProfitLoss.Tables[0];
                        frmRpt.c1Report1.Sections.Detail.Fields["__DtlField2"].Subreport.DataSource.Recordset = dsProfitLoss.Tables[1];

                        string strToDate = UIGeneral.SetDate(dtpToDate.Value.ToDateTime());
                        // Only a specific location (an ID above 0) is added to the date caption,
                        // in the form "<to date>  at  <location>".
                        if (cboLocation.SelectedValue.ToInt64() > 0)
                        {
                            strToDate = strToDate + "  at  " + cboLocation.SelectedItem;
                        }
                        // Calculated is turned off so the fields show the text set here rather
                        // than an expression.
                        frmRpt.c1Report1.Sections.Header.Fields["ToDateCtl"].Calculated = false;
                        frmRpt.c1Report1.Sections.Header.Fields["FromDateCtl"].Calculated = false;
                        frmRpt.c1Report1.Sections.Header.Fields["ToDateCtl"].Text = strToDate;
                        frmRpt.c1Report1.Sections.Header.Fields["FromDateCtl"].Text = UIGeneral.SetDate(dtpFromDate.Value.ToDateTime());

                        if (IsPreview == true)
                        {
                            frmRpt.MethodPreview();
                        }
                        else
                        {
                            frmRpt.MethodPrint();
                        }
                    }
                    catch (Exception ex)
                    {
                        GlobalError.ErrorHandling("NtConReqField", null, true, ex.Message, "FrmPrintInput");
                        frmRpt.Close();
                    }
                }
                else
                {
                    frmRpt.Close();
                }
            }
        }
        public override void ExportPdfData(object sender, EventArgs e)
        {
            ExportPdfData(ExportFlag == 1 ? dgExpenses : dgIncome);
        }
        public override void ExportHtmlData(object sender, EventArgs e)
        {
            ExportHtmlData(ExportFlag == 1 ? dgExpenses : dgIncome);
        }
        /// <summary>
        /// Excel ignores ExportFlag and always writes both grids, expenses to Sheet1 and income to
        /// Sheet2.
        /// </summary>
        public override void ExportExcelData(object sender, EventArgs e)
        {
            ExportExcelData(dgExpenses, "Sheet1", false);
            ExportExcelData(dgIncome, "Sheet2", true);
        }
        public override void SendData(object sender, EventArgs e)
        {
            if (ExportFlag == 1)
            {
                SendData(dgExpenses, "Profit & Loss (Expenses) A/c");
            }
            else
            {
                SendData(dgIncome, "Profit & Loss (Income) A/c");
            }
        }
        public override void SetColumnData(object sender, EventArgs e)
        {
            SetColumnData(ExportFlag == 1 ? dgExpenses : dgIncome);
        }
        /// <summary>
        /// Find uses keyboard focus rather than ExportFlag; when neither grid has focus, nothing is
        /// searched.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            if (dgExpenses.Focused == true)
            {
                FindData(dgExpenses);
            }
            if (dgIncome.Focused == true)
            {
                FindData(dgIncome);
            }
        }
        /// <summary>
        /// Returns focus to whichever grid was clicked last.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (ExportFlag == 1)
            {
                dgExpenses.Focus();
            }
            else
            {
                dgIncome.Focus();
            }
        }

        /// <summary>
        /// Same checks as the trading account: the To date not after today, and a given From date
        /// not after the To date and both within the current financial year.
        /// </summary>
        private bool ValidDate()
        {
            // The To date is compared with the current date and time, not just today's date.
            if (dtpToDate.Value.ToDateTime() > DateTime.Now)
            {
                GlobalError.Show("NtGrethen", "To Date", "Today", "Profit & Loss");
                IsValidDate = false;
                return false;
            }
            // The From-date checks run only when the From date differs from what SwilConvert gives
            // for DBNull.
            if (dtpFromDate.Value != SwilConvert.ToDateTime(System.DBNull.Value))
            {
                if (dtpFromDate.Value.ToDateTime() > dtpToDate.Value.ToDateTime())
                {
                    GlobalError.Show("NtGrethen", "From Date", "To Date", "Profit & Loss");
                    IsValidDate = false;
                    return false;
                }
                // All four comparisons use date parts only, and the range is inclusive at both
                // ends.
                if ((dtpFromDate.Value.ToDateTime().Date < General.gbldtFRDate.Date) || (dtpFromDate.Value.ToDateTime().Date > General.gbldtTODate.Date) || dtpToDate.Value.ToDateTime().Date < General.gbldtFRDate.Date || dtpToDate.Value.ToDateTime().Date > General.gbldtTODate.Date)
                {
                    GlobalError.Show("OutFinyear", "Invalid Date", MessageBoxButtons.OK);
                    IsValidDate = false;
                    return false;
                }
            }
            // Later code reads IsValidDate, so it is set on both the success path and every
            // failure path.
            IsValidDate = true;
            return true;
        }

        /// <summary>
        /// After the closing-stock form reports a change, the report reloads.
        /// </summary>
        private void btnCloseingStock_Click(object sender, EventArgs e)
        {
            Inventory.frmCurStockDtl frmCsDtl = new Inventory.frmCurStockDtl();
            // ValidDate runs only when the closing-stock form returns true, because && stops the
            // evaluation as soon as the first test fails.
            if (frmCsDtl.CurStockDtlShow(FYSDate, dtpToDate.Value.ToDateTime().Date, cboLocation.SelectedValue.ToInt64()) == true && ValidDate() == true)
            {
                SetViewData();
            }
        }

        /// <summary>
        /// Ledger rows open the ledger display, group rows the group detail ('P'); the gross and
        /// net result rows, opening and closing stock have no drill-down.
        /// </summary>
        private void OpenForm(BrironexFlexGrid dg)
        {
            // Skips header rows and rows with no data row behind them (DataIndex -1, such as
            // grouping subtotal rows), so the DataRowView cast below always has a row.
            if (dg.Row < dg.Rows.Fixed || dg.Rows[dg.Row].DataIndex == -1)
            {
                return;
            }
            DataRow dr = ((DataRowView)dg.Rows[dg.Row].DataSource).Row;
            string strName = dr["GrpAccName"].ToString().Trim();
            // The result names are matched exactly, after trimming.
            if (strName == "Gross Profit:" || strName == "Gross Loss:" || strName == "Net Profit:" || strName == "Net Loss:"
                || dr["PKAccGrpID"].ToInt64() == General.gblintOpeningStock || dr["PKAccGrpID"].ToInt64() == 15 || dr["GrpAccID"] == DBNull.Value)
            {
                return;
            }
            // A GrpAccID of -1 is sent to the ledger display even when the flag is not "Acc", and
            // this test runs before the "Grp" test.
            if (dr["GrpAccFlag"].ToString() == "Acc" || dr["GrpAccID"].ToInt64() == -1)
            {
                frmLedgerDisplayRpt frmLD = new frmLedgerDisplayRpt(dr["GrpAccID"].ToInt64(), dr["GrpAccName"].ToString(), dtpFromDate.Value, dtpToDate.Value.ToDateTime().Date, true, true, cboLocation.SelectedValue.ToInt64(), (DataTable)null, 0, false);
                frmLD.MdiParent = this.MdiParent;
                frmLD.Show();
            }
            else if (dr["GrpAccFlag"].ToString().StartsWith("Grp"))
            {
                // The group detail gets the same dates, the 'P' basis, the year start and the
                // location, and it is marked as a drill-down with this form's comparison setting.
                frmAccGrpDetail frmACG = new frmAccGrpDetail(dr["GrpAccID"].ToInt64(), dtpFromDate.Value.ToDateTime().Date, dtpToDate.Value.ToDateTime().Date, 'P', FYSDate, cboLocation.SelectedValue.ToInt64(), false);
                frmACG.LastYearComparision = this.LastYearComparision;
                frmACG.MdiParent = this.MdiParent;
                frmACG.IsOnDoubleClick = true;
                frmACG.Show();
            }
        }

        private void dg_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            BrironexFlexGrid dg = (BrironexFlexGrid)sender;
            if (dg.DataSource != null)
            {
                // The colour follows the flag prefix: the deeper group levels get lighter blues,
                // so "Grp2…" is drawn SlateBlue, accounts are green and any other row is black.
                // Every cell is drawn in the same bold font.
                string strFlag = SwilConvert.ToString(dg[e.Row, "GrpAccFlag"]);
                if (strFlag.StartsWith("Grp0")) { e.Style.ForeColor = Color.DarkBlue; }
                else if (strFlag.StartsWith("Grp1")) { e.Style.ForeColor = Color.Blue; }
                else if (strFlag.StartsWith("Grp2")) { e.Style.ForeColor = Color.SlateBlue; }
                else if (strFlag.StartsWith("Grp3")) { e.Style.ForeColor = Color.BlueViolet; }
                else if (strFlag.StartsWith("Grp4")) { e.Style.ForeColor = Color.SkyBlue; }
                else if (strFlag.StartsWith("Grp5")) { e.Style.ForeColor = Color.LightBlue; }
                else if (strFlag.StartsWith("Acc")) { e.Style.ForeColor = Color.Green; }
                else { e.Style.ForeColor = Color.Black; }
                e.Style.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Binds both sides and shows only the name and amount columns, with the last-year columns
        /// beside them when the comparison is on.
        /// </summary>
        private void SetAsOnGrid()
        {
            dgExpenses.BindData(dsProfitLoss, dsProfitLoss.Tables[0].TableName);
            dgIncome.BindData(dsProfitLoss, dsProfitLoss.Tables[1].TableName);

            // When both dates fall in one calendar year Y, the labels are "Y" and, for the
            // previous year, "Y-1". When the From date is in year Y and the To date in year Y+1,
            // YearRange is "Y-" followed by the last two digits of Y+1, and PreviousYear is the
            // same pattern one year earlier. Substring(2, 2) assumes a four-digit year.
            string PreviousYear = "", YearRange = "";
            if (dtpFromDate.Value.ToDateTime().Year == dtpToDate.Value.ToDateTime().Year)
            {
                PreviousYear = (dtpToDate.Value.ToDateTime().AddYears(-1).Year).ToString();
                YearRange = dtpToDate.Value.ToDateTime().Year.ToString();
            }
            else
            {
                PreviousYear = ((dtpFromDate.Value.ToDateTime().AddYears(-1).Year).ToString()) + "-" + (dtpToDate.Value.ToDateTime().AddYears(-1).Year.ToString()).Substring(2, 2);
                YearRange = (dtpFromDate.Value.ToDateTime().Year).ToString() + "-" + (dtpToDate.Value.ToDateTime().Year.ToString()).Substring(2, 2);
            }

            foreach (BrironexFlexGrid dg in new BrironexFlexGrid[] { dgExpenses, dgIncome })
            {
                dg.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                // Every name in this list must be a column of both tables, otherwise the indexer
                // finds no column.
                foreach (string strCol in new string[] { "GroupLevel", "MasterGrpID", "PKAccGrpID", "AccountGroup", "Account", "AccountID", "Balance", "GrpAccBalType", "GrpAccFlag", "AccGrpbalance", "GrpAccID", "FKAccGrpID", "SchNo", "LastAccGrpbalance", "LastGrpAccBalType", "LastBalance" })
                {
                    dg.Cols[strCol].Visible = false;
                }
                dg.Cols["GrpAccName"].Caption = "Particular";

                if (chkLastYearComp.Checked == true)
                {
                    dg.Cols["LastGrpAccBalance"].Caption = "Amount(" + PreviousYear + ")";
                    dg.Cols["LastGrpAccDtlBal"].Caption = PreviousYear;
                    // The order of the two moves matters: moving the last-year balance to position
                    // 1 pushes the detail column that was just placed at 2 one place to the right.
                    dg.Cols["LastGrpAccDtlBal"].Move(2);
                    dg.Cols["LastGrpAccBalance"].Move(1);
                    dg.Cols["LastGrpAccDtlBal"].Width = 80;
                    dg.Cols["LastGrpAccBalance"].Width = 130;
                    dg.Cols["GrpAccName"].Width = 545;
                    dg.Cols["GrpAccDtlBal"].Width = 80;
                    dg.Cols["GrpAccBalance"].Caption = "Amount(" + YearRange + ")";
                    dg.Cols["GrpAccDtlBal"].Caption = YearRange;
                }
                else
                {
                    // Without the comparison, both last-year columns are hidden and the name
                    // column is widened to 700 to take their space.
                    dg.Cols["LastGrpAccBalance"].Visible = false;
                    dg.Cols["LastGrpAccDtlBal"].Visible = false;
                    dg.Cols["GrpAccName"].Width = 700;
                    dg.Cols["GrpAccBalance"].Caption = "Amount";
                    dg.Cols["GrpAccDtlBal"].Caption = "";
                }
            }
        }
    }
}
