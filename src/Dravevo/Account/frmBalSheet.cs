/*
 * Shows a balance sheet, or a funds flow statement when built with type 'F', as two grids:
 * liabilities (source of funds) on top and assets (application of funds) below. PreViewData resets
 * the financial-year start and unbinds both grids, ViewData fetches dsBalSheet from the accounts
 * web service, and PostViewData binds and formats the grids, adds a row balancing the two sides,
 * builds a hidden merged table and groups the balances. PostViewData needs dsBalSheet already
 * filled, which is why the closing stock handler calls Setdata first. dsBalSheet is the shared
 * state: table 0 feeds the liabilities grid and printing, table 1 the assets grid, and the merged
 * table is appended as table 2. Double-clicking a row opens a ledger, group detail or profit and
 * loss form for the same period and location. Removing a row subtracts its amount from its
 * ancestor groups before deleting it and its children from the grid.
 */
namespace Dravevo.Account
{
    #region A

    using System;
    using System.Data;

    using global::System.Drawing;

    using C1.Win.C1FlexGrid;
    using C1.Win.C1Ribbon;

    using wsTrekkerWinServices;

    using GeneralClass;
    using ZenroLor;
    using Dravevo.Custom_Controls;
    #endregion

    /// <summary>
    /// Report form on frmReportbaseNew: it overrides that base's hooks for creating controls,
    /// loading, refreshing, printing, finding and removing rows, and adds its own grids and ribbon
    /// items in CreateControls.
    /// </summary>
    public class frmBalSheet : Dravevo.frmReportbaseNew
    {
        #region A
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// True only in funds flow mode ('F'); set in SetFormLoad and passed to the balance sheet
        /// service call along with the from date.
        /// </summary>
        private bool BetweenDate;
        /// <summary>
        /// Only written, by SetFYStartDate, which sets it to 0.
        /// </summary>
        private short Flag;
        /// <summary>
        /// Financial-year start sent to the service and used as the start date of every drill-down
        /// form; SetFYStartDate recomputes it so it never lies after the to date.
        /// </summary>
        private DateTime FYSDate;

        private BrironexButtonHost btnCloseingStock;
        private BrironexFlexGrid dgAssets;
        private BrironexFlexGrid dgLiabilities;
        private BrironexLabel lblSourceFunds;
        private BrironexLabel lblApplicationFunds;
        /// <summary>
        /// Hidden grid bound to the merged table that SetdgBSMerge builds from both sides.
        /// </summary>
        private BrironexFlexGrid dgBSMegre;
        private BrironexCheckBoxHost chkLastYearComp;

        /// <summary>
        /// Copy of the comparison checkbox taken in PreViewData, so drill-down forms follow the
        /// setting of the last refresh rather than the checkbox's current state.
        /// </summary>
        private bool LastYearComp;
        /// <summary>
        /// Set only by the four-argument constructor; when true the location filter is cleared and
        /// hidden, and the flag goes to the service and to drill-down forms.
        /// </summary>
        private bool IsConsolidated;

        public BrironexRibbonGroup rgb1;
        public BrironexRibbonGroup rgbQuery;
        public cboLocationHost cboLocation;
        public BrironexRibbonButton tsbSaveColumn;
        public DateTime ToDate;
        public DateTime FromDate;

        private wsAccReports objwsAcc = new wsAccReports();
        private wsGeneralService objGeneral = new wsGeneralService();

        /// <summary>
        /// Replaced by each Setdata call; table 0 holds liabilities and table 1 assets, and
        /// SetdgBSMerge appends the merged table as table 2.
        /// </summary>
        DataSet dsBalSheet = new DataSet();
        DataSet dsCloseingStock = new DataSet();

        /// <summary>
        /// 'F' switches the form to funds flow mode (from date shown, between-date query, 'Funds
        /// Flow' print title); any other value, including the default 'B', gives an as-on balance
        /// sheet.
        /// </summary>
        private char BalanceSheetType = 'B';
        #endregion

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base form clean up.
        /// </summary>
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
            this.Text = "Balance Sheet";
        }

        #region Constructor
        /// <summary>
        /// Leaves BalanceSheetType at 'B' and IsConsolidated false, giving a non-consolidated as-on
        /// balance sheet.
        /// </summary>
        public frmBalSheet()
        {
            InitializeComponent();
            this.IsAnalysisTab = false;
        }

        public frmBalSheet(string BalSheetType)
        {
            InitializeComponent();
            BalanceSheetType = SwilConvert.ToChar(BalSheetType);
            this.IsAnalysisTab = false;
        }

        public frmBalSheet(object Tag, string BalSheetType)
        {
            this.InitializeComponent();
            this.Tag = Tag;
            BalanceSheetType = SwilConvert.ToChar(BalSheetType);
            this.IsAnalysisTab = false;
        }

        /// <summary>
        /// The only constructor that can turn on consolidated mode; Tag is kept on the form as
        /// given.
        /// </summary>
        public frmBalSheet(object Tag, string BalSheetType, bool IsConsolidated)
        {
            this.InitializeComponent();
            this.Tag = Tag;
            BalanceSheetType = SwilConvert.ToChar(BalSheetType);
            this.IsConsolidated = IsConsolidated;
            this.IsAnalysisTab = false;
        }
        #endregion

        #region Set Data
        /// <summary>
        /// Fetches the report into dsBalSheet. An unset from date (DateTime.MinValue, which
        /// SetFormLoad forces outside funds flow mode) is sent as DBNull, and the to date is cut to
        /// its date part. FYSDate must already be set by SetFYStartDate; the location comes from
        /// the combo's selected value.
        /// </summary>
        public void Setdata()
        {
            dsBalSheet = objwsAcc.wsAccBalanceSheet((dtpFromDate.Value == DateTime.MinValue ? (object)DBNull.Value : (object)dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).Date, FYSDate, BetweenDate, SwilConvert.ToInt64(cboLocation.SelectedValue), chkLastYearComp.Checked, IsConsolidated);
        }

        /// <summary>
        /// Binds both grids to dsBalSheet, adds a balancing row when the absolute GrpAccBalance
        /// totals of the two sides differ, hides the internal columns, and sets captions and widths
        /// for the normal or the last-year comparison layout.
        /// </summary>
        private void SetAsOnGrid(Int64 PKAccGrpID, object FromDate, DateTime AsOnDate)
        {
            decimal TotLiabilitiesAmt = 0.00M;
            decimal TotAssetsAmt = 0.00M;

            // The grids are bound before the balancing row is added; the row goes into the same
            // tables, so it reaches the grids through the binding.
            dgLiabilities.BindData(dsBalSheet, dsBalSheet.Tables[0].TableName);
            dgAssets.BindData(dsBalSheet, dsBalSheet.Tables[1].TableName);

            //getting total balance 
            TotLiabilitiesAmt = SwilConvert.ToDecimal(dsBalSheet.Tables[0].Compute("Sum(GrpAccBalance)", ""));
            TotAssetsAmt = SwilConvert.ToDecimal(dsBalSheet.Tables[1].Compute("Sum(GrpAccBalance)", ""));

            // Example: a liabilities total of 1000 and an assets total of -900 compare as 1000 and
            // 900, so a row of 100 marked Dr is added to assets; totals of 1000 and -1000 count as
            // balanced and add nothing.
            if (Math.Abs(TotLiabilitiesAmt) != Math.Abs(TotAssetsAmt))
            {
                // The side is picked by comparing absolute values, like the test above.
                if (Math.Abs(TotLiabilitiesAmt) > Math.Abs(TotAssetsAmt))
                {
                    // The row gets level 0 and flag Grp0, so it is drawn dark blue like the other
                    // top-level groups.
                    DataRow drAssets = dsBalSheet.Tables[1].NewRow();

                    drAssets["GroupLevel"] = 0;
                    drAssets["AccountGroup"] = "Difference in Last Year Balances";
                    drAssets["AccGrpBalance"] = Math.Abs(Math.Abs(TotLiabilitiesAmt) - Math.Abs(TotAssetsAmt));
                    drAssets["GrpAccFlag"] = "Grp0";

                    drAssets["GroupLevel"] = 0;
                    drAssets["AccountGroup"] = "Difference in Last Year Balances";
                    drAssets["AccGrpBalance"] = Math.Abs(Math.Abs(TotLiabilitiesAmt) - Math.Abs(TotAssetsAmt));
                    drAssets["GrpAccFlag"] = "Grp0";

                    drAssets["GrpAccName"] = "Difference in Last Year Balances";
                    drAssets["GrpAccBalance"] = Math.Abs(Math.Abs(TotLiabilitiesAmt) - Math.Abs(TotAssetsAmt));
                    drAssets["GrpAccBalType"] = "Dr";
                    dsBalSheet.Tables[1].Rows.Add(drAssets);
                    TotAssetsAmt = TotAssetsAmt + Math.Abs(Math.Abs(TotLiabilitiesAmt) - Math.Abs(TotAssetsAmt));
                }
                else
                {
                    // Mirror case for a larger assets total: the difference goes to the
                    // liabilities side, marked Cr.
                    DataRow drLiabilitiesDr = dsBalSheet.Tables[0].NewRow();

                    drLiabilitiesDr["GroupLevel"] = 0;
                    drLiabilitiesDr["AccountGroup"] = "Difference in Last Year Balances";
                    drLiabilitiesDr["AccGrpBalance"] = Math.Abs(Math.Abs(TotLiabilitiesAmt) - Math.Abs(TotAssetsAmt));
                    drLiabilitiesDr["GrpAccFlag"] = "Grp0";

                    drLiabilitiesDr["GrpAccName"] = "Difference in Last Year Balances";
                    drLiabilitiesDr["GrpAccBalance"] = Math.Abs(Math.Abs(TotLiabilitiesAmt) - Math.Abs(TotAssetsAmt));
                    drLiabilitiesDr["GrpAccBalType"] = "Cr";
                    dsBalSheet.Tables[0].Rows.Add(drLiabilitiesDr);
                    TotLiabilitiesAmt = TotLiabilitiesAmt + Math.Abs(Math.Abs(TotLiabilitiesAmt) - Math.Abs(TotAssetsAmt));
                }
                // Any imbalance also opens the voucher difference check, after the balancing row
                // is in place.
                ShowTrailBalDiff();
            }

            // Hides the key, level, flag and raw balance columns on the assets grid; every named
            // column must exist in the tables the service returns.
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
            dgAssets.Cols["LastAccGrpbalance"].Visible = false;
            dgAssets.Cols["LastGrpAccBalType"].Visible = false;
            dgAssets.Cols["LastBalance"].Visible = false;
            dgAssets.Cols["PKBranchID"].Visible = false;

            // The same column set is hidden on the liabilities grid, so both sides keep matching
            // layouts.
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
            dgLiabilities.Cols["PKBranchID"].Visible = false;

            string YearToDate = "";
            string PresentYear = "";
            // Year captions come from the current financial-year dates. A start year Y gives Y-1,
            // a dash and the last two digits of Y for last year, and Y, a dash and the last two
            // digits of the end year for this year. Substring(2, 2) expects a four-digit year.
            YearToDate = SwilConvert.ToString(SystemClass.General.gbldtCurrFRDate.AddYears(-1).Year) + "-" + SwilConvert.ToString(SystemClass.General.gbldtCurrFRDate.Year).Substring(2, 2);
            PresentYear = SwilConvert.ToString(SystemClass.General.gbldtCurrFRDate.Year) + "-" + SwilConvert.ToString(SystemClass.General.gbldtCurrTODate.Year).Substring(2, 2);
            // Comparison layout: the last-year columns get year captions and are moved to
            // positions 1 and 2, and the name column narrows from 700 to 560 to make room.
            if (chkLastYearComp.Checked == true)
            {
                dgLiabilities.Cols["LastGrpAccBalance"].Caption = "Amount(" + YearToDate + ")";
                dgLiabilities.Cols["LastGrpAccDtlBal"].Caption = YearToDate;

                // LastGrpAccDtlBal is moved before LastGrpAccBalance; each Move shifts the columns
                // around it, so swapping these two calls changes the final order.
                dgLiabilities.Cols["LastGrpAccDtlBal"].Move(2);
                dgLiabilities.Cols["LastGrpAccBalance"].Move(1);

                dgLiabilities.Cols["LastGrpAccDtlBal"].Width = 80;
                dgLiabilities.Cols["LastGrpAccBalance"].Width = 130;
                dgLiabilities.Cols["GrpAccName"].Width = 560;

                dgAssets.Cols["LastGrpAccBalance"].Caption = "Amount(" + YearToDate + ")";
                dgAssets.Cols["LastGrpAccDtlBal"].Caption = YearToDate;
                dgAssets.Cols["LastGrpAccDtlBal"].Move(2);
                dgAssets.Cols["LastGrpAccBalance"].Move(1);
                dgAssets.Cols["LastGrpAccDtlBal"].Width = 80;
                dgAssets.Cols["LastGrpAccBalance"].Width = 130;
                dgAssets.Cols["GrpAccName"].Width = 560;

                dgLiabilities.Cols["GrpAccDtlBal"].Width = 80;
                dgAssets.Cols["GrpAccDtlBal"].Width = 80;

                dgLiabilities.Cols["GrpAccBalance"].Caption = "Amount(" + PresentYear + ")";
                dgLiabilities.Cols["GrpAccDtlBal"].Caption = PresentYear;

                dgAssets.Cols["GrpAccBalance"].Caption = "Amount(" + PresentYear + ")";
                dgAssets.Cols["GrpAccDtlBal"].Caption = PresentYear;

            }
            else
            {
                // Without comparison, the last-year columns are hidden and the current columns
                // lose their year captions.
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
        /// Builds a three-column table (name, assets balance, liabilities balance) from both sides
        /// and binds it to the hidden dgBSMegre grid. Each source row fills only its own side's
        /// column, as an absolute value; the other side stays 0.
        /// </summary>
        private void SetdgBSMerge()
        {
            try
            {
                DataTable dtMerge = new DataTable();
                dtMerge.Columns.Add("GroupName", typeof(System.String));
                dtMerge.Columns.Add("ABalance", typeof(System.Decimal));
                dtMerge.Columns.Add("LBalance", typeof(System.Decimal));

                DataRow dr;
                int j, i;
                decimal bal=0.00M;
                // j = 0 reads liabilities into LBalance and j = 1 reads assets into ABalance, so
                // the merged table lists all liabilities rows before all assets rows.
                for (j = 0; j < 2; j++)
                {
                    for (i = 0; i < dsBalSheet.Tables[j].Rows.Count; i++)
                    {
                        bal = 0.00M;
                        dr = dtMerge.NewRow();
                        if (j == 0)
                        {
                             dr["GroupName"] = dsBalSheet.Tables[j].Rows[i]["GrpAccName"].ToString();
                             dr["ABalance"] = 0.00M;
                             dr["LBalance"] = 0.00M;
                                  // A blank balance, such as DBNull, whose ToString gives an empty
                                  // string, leaves the column at 0.
                                  if (dsBalSheet.Tables[j].Rows[i]["GrpAccBalance"].ToString() != "")
                                  {

                                      if (SwilConvert.ToDecimal(dsBalSheet.Tables[j].Rows[i]["GrpAccBalance"]) != 0)
                                          dr["LBalance"] = Math.Abs(SwilConvert.ToDecimal(dsBalSheet.Tables[j].Rows[i]["GrpAccBalance"]));
                                  }
                                  else
                                          dr["LBalance"] = 0.00M;
                        }
                        else
                        {
                            dr["GroupName"] = dsBalSheet.Tables[j].Rows[i]["GrpAccName"].ToString();
                            dr["ABalance"] = 0.00M;
                            dr["LBalance"] = 0.00M;
                            if (dsBalSheet.Tables[j].Rows[i]["GrpAccBalance"].ToString() != "")
                            {

                                if (SwilConvert.ToDecimal(dsBalSheet.Tables[j].Rows[i]["GrpAccBalance"]) != 0)
                                    dr["ABalance"] = Math.Abs(SwilConvert.ToDecimal(dsBalSheet.Tables[j].Rows[i]["GrpAccBalance"]));
                            }
                            else
                                dr["ABalance"] = 0.00M;
                        }

                        // Rows whose two balances add to 0 are dropped. Example: a liabilities row
                        // of -250 becomes LBalance 250 and is kept, while a blank or zero balance
                        // is left out.
                        bal = SwilConvert.ToDecimal(dr["ABalance"]) + SwilConvert.ToDecimal(dr["LBalance"]);
                        if (bal != 0)
                        {
                            dtMerge.Rows.Add(dr);
                        }
                        
                    }
                }

                // Added after the loop so it becomes dsBalSheet.Tables[2], the index the binding
                // below reads; Setdata replaces dsBalSheet before the PostViewData calls in this
                // form.
                dsBalSheet.Tables.Add(dtMerge);

                dgBSMegre.DataSource = dsBalSheet;
                dgBSMegre.DataMember = dsBalSheet.Tables[2].TableName;
                // Captions and formats are set by position, so they follow the order in which the
                // three columns were added.
                dgBSMegre.Cols[1].Caption = "Particulars ";
                dgBSMegre.Cols[2].Caption = "Balance";
                dgBSMegre.Cols[3].Caption = "Balance";
                dgBSMegre.Cols[2].Format = "0.00";
                dgBSMegre.Cols[3].Format = "0.00";

                String[] arrBalances = new String[] { "ABalance", "LBalance" };
                GroupData(dgBSMegre, arrBalances);
            }
            catch
            {
                // Any failure while building or binding the merged table ends the method quietly;
                // the two main grids are already set up by then.
                return;
            }
 

        }
        #endregion

        /// <summary>
        /// Starts from the global financial-year start and steps back one year at a time until it
        /// is not after the to date. An as-on date that falls two years before that start gives a
        /// start two years earlier; a to date on or after the start leaves it unchanged, however
        /// far after it lies.
        /// </summary>
        public void SetFYStartDate()
        {
            Flag = 0;
            FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            while (FYSDate > SwilConvert.ToDateTime(dtpToDate.Value))
            {
                FYSDate = SwilConvert.ToDateTime(FYSDate).AddYears(-1);
            }
        }

        /// <summary>
        /// Opens the drill-down for the current row of the liabilities grid for 'L', or of the
        /// assets grid for any other value. Checks run in order: unbound row, profit and loss row,
        /// opening stock group, then account or group rows. Each form opened covers FYSDate to the
        /// to date for the selected location.
        /// </summary>
        private void OpenForm(char bsType)
        {
            if (bsType == 'L')
            {
                // DataIndex -1 marks a grid row with no data row behind it, so there is nothing to
                // open.
                if (dgLiabilities.Rows[dgLiabilities.Row].DataIndex.ToString() == "-1")
                { return; }
                DataRow drAccBal = ((DataRowView)dgLiabilities.Rows[dgLiabilities.Row].DataSource).Row;
                // Profit and loss lines are matched by their trimmed display text and open the
                // profit and loss tree instead of a ledger.
                if (drAccBal["GrpAccName"].ToString().Trim() == "P&L Profit:" || drAccBal["GrpAccName"].ToString().Trim() == "P&L Loss:")
                {
                    frmTreeProfitLoss objfrmProfitLoss = new frmTreeProfitLoss(SwilConvert.ToDateTime(FYSDate), SwilConvert.ToDateTime(dtpToDate.Value).Date, FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue));
                    objfrmProfitLoss.LastYearComparision = LastYearComp;
                    objfrmProfitLoss.MdiParent = this.MdiParent;
                    objfrmProfitLoss.IsOnDoubleClick = true;
                    objfrmProfitLoss.Show();
                    return;
                }
                // Rows of the opening stock group, identified by the global id, have no
                // drill-down.
                if (SwilConvert.ToInt64(drAccBal["PKAccGrpID"]) == SystemClass.General.gblintOpeningStock)
                { return; }
                // Account rows open the ledger with branch 0; the test below needs a 'Grp' prefix,
                // so an account row never reaches it.
                if (drAccBal["GrpAccID"] != DBNull.Value && drAccBal["GrpAccFlag"].ToString() == "Acc")
                {

                    Reports.frmLedgerDisplayRpt objLedgerDisplay1;
                    objLedgerDisplay1 = new Dravevo.Reports.frmLedgerDisplayRpt(SwilConvert.ToInt64(drAccBal["GrpAccID"]), drAccBal["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate), SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), (DataTable)null, 0, IsConsolidated);
                    objLedgerDisplay1.MdiParent = this.MdiParent;
                    objLedgerDisplay1.Show();
                }
                if (drAccBal["GrpAccID"] != DBNull.Value && drAccBal["GrpAccFlag"].ToString().StartsWith("Grp"))
                {
                    // A group row carrying account id -1 opens the ledger with the row's own
                    // PKBranchID instead of group detail, then stops.
                    if (SwilConvert.ToInt64(drAccBal["GrpAccID"]) == -1)
                    {
                    Reports.frmLedgerDisplayRpt objLedgerDisplay1;
                    objLedgerDisplay1 = new Dravevo.Reports.frmLedgerDisplayRpt(SwilConvert.ToInt64(drAccBal["GrpAccID"]), drAccBal["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate), SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), (DataTable)null, SwilConvert.ToInt64(drAccBal["PKBranchID"]), IsConsolidated);
                    objLedgerDisplay1.MdiParent = this.MdiParent;
                    objLedgerDisplay1.Show();
                    return;
                    }

                    // Other group rows open group detail in balance sheet mode ('B') with no from
                    // date, passing the comparison setting captured at the last refresh.
                    frmAccGrpDetail objAccGrpDetail = new frmAccGrpDetail(SwilConvert.ToInt64(drAccBal["GrpAccID"]), DBNull.Value, SwilConvert.ToDateTime(dtpToDate.Value).Date, 'B', FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue), IsConsolidated);
                    objAccGrpDetail.LastYearComparision = LastYearComp;
                    objAccGrpDetail.MdiParent = this.MdiParent;
                    objAccGrpDetail.IsOnDoubleClick = true;
                    objAccGrpDetail.Show();
                }
            }
            else
            {
                // Assets branch: the same checks and forms as the liabilities branch, read from
                // dgAssets.
                if (dgAssets.Rows[dgAssets.Row].DataIndex.ToString() == "-1")
                { return; }

                DataRow drAccBal = ((DataRowView)dgAssets.Rows[dgAssets.Row].DataSource).Row;
                if (drAccBal["GrpAccName"].ToString().Trim() == "P&L Profit:" || drAccBal["GrpAccName"].ToString().Trim() == "P&L Loss:")
                {
                    frmTreeProfitLoss objfrmProfitLoss = new frmTreeProfitLoss(SwilConvert.ToDateTime(FYSDate), SwilConvert.ToDateTime(dtpToDate.Value).Date, FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue));
                    objfrmProfitLoss.LastYearComparision = LastYearComp;
                    objfrmProfitLoss.MdiParent = this.MdiParent;
                    objfrmProfitLoss.IsOnDoubleClick = true;
                    objfrmProfitLoss.Show();
                    return;
                }
                if (SwilConvert.ToInt64(drAccBal["PKAccGrpID"]) == SystemClass.General.gblintOpeningStock)
                { return; }
                if (drAccBal["GrpAccID"] != DBNull.Value && drAccBal["GrpAccFlag"].ToString() == "Acc")
                {
                    Reports.frmLedgerDisplayRpt objLedgerDisplay1;
                    objLedgerDisplay1 = new Dravevo.Reports.frmLedgerDisplayRpt(SwilConvert.ToInt64(drAccBal["GrpAccID"]), drAccBal["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate), SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), (DataTable)null, 0, IsConsolidated);
                    objLedgerDisplay1.MdiParent = this.MdiParent;
                    objLedgerDisplay1.Show();
                }
                if (drAccBal["GrpAccID"] != DBNull.Value && drAccBal["GrpAccFlag"].ToString().StartsWith("Grp"))
                {
                    if (SwilConvert.ToInt64(drAccBal["GrpAccID"]) == -1)
                    {
                        Reports.frmLedgerDisplayRpt objLedgerDisplay1;
                        objLedgerDisplay1 = new Dravevo.Reports.frmLedgerDisplayRpt(SwilConvert.ToInt64(drAccBal["GrpAccID"]), drAccBal["GrpAccName"].ToString(), SwilConvert.ToDateTime(FYSDate), SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), (DataTable)null, SwilConvert.ToInt64(drAccBal["PKBranchID"]), IsConsolidated);
                        objLedgerDisplay1.MdiParent = this.MdiParent;
                        objLedgerDisplay1.Show();
                        return;
                    }
                    frmAccGrpDetail objAccGrpDetail = new frmAccGrpDetail(SwilConvert.ToInt64(drAccBal["GrpAccID"]), DBNull.Value, SwilConvert.ToDateTime(dtpToDate.Value).Date, 'B', FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue), IsConsolidated);
                    objAccGrpDetail.LastYearComparision = LastYearComp;
                    objAccGrpDetail.MdiParent = this.MdiParent;
                    objAccGrpDetail.IsOnDoubleClick = true;
                    objAccGrpDetail.Show();
                }
            }
        }

        /// <summary>
        /// Opens the closing stock detail. Data is fetched again only when that dialog returns
        /// true, and the grids are then bound to it again. The local Flag hides the field of the
        /// same name.
        /// </summary>
        private void btnCloseingStock_Click(object sender, EventArgs e)
        {
            bool Flag=false;
            Inventory.frmCurStockDtl objfrm = new Inventory.frmCurStockDtl();
            Flag = objfrm.CurStockDtlShow(SwilConvert.ToDateTime(FYSDate), SwilConvert.ToDateTime(dtpToDate.Value).Date, SwilConvert.ToInt64(cboLocation.SelectedValue));
            if (Flag == true)
            {
                Setdata();
                PostViewData();
            }

            // Runs whether or not the data was refreshed: the base form's IsOnDoubleClick is set
            // true only when at most one location is registered.
            IsOnDoubleClick = SystemClass.General.gblintRegLocations <= 1;
        }

        #region Events

        #region GridDoubleClick
        /// <summary>
        /// Each grid's double-click handler passes the side letter that OpenForm uses to choose the
        /// grid.
        /// </summary>
        private void dgLiabilities_CallDoubleClick(object sender, EventArgs e)
        {
            OpenForm('L');
        }

        private void dgAssets_CallDoubleClick(object sender, EventArgs e)
        {
            OpenForm('A');
        }
        #endregion

        #region Grid Mouse Up
        /// <summary>
        /// Mouse-up on either grid is handed to the base form's shared handler.
        /// </summary>
        private void dgLiabilities_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }

        private void dgAssets_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            base.frmReportbaseNew_MouseUp(sender, e);
        }
        #endregion

        #region Grid Owner Draw cell
        /// <summary>
        /// Colours each cell by its row's GrpAccFlag prefix: Grp0 to Grp5 get blues from dark to
        /// light by level, Acc rows green, anything else black, and every cell is drawn in bold
        /// 10-point text. Skipped while the grid has no data source, as after PreViewData unbinds
        /// it.
        /// </summary>
        private void dgAssets_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (dgAssets.DataSource != null)
            {
                if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = Color.Blue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                else if (SwilConvert.ToString(dgAssets[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = Color.Green;
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                e.Style.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Same colouring rules as the assets grid, kept as a separate handler because each one
        /// reads its own grid's flag column.
        /// </summary>
        private void dgLiabilities_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (dgLiabilities.DataSource != null)
            {
                if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = Color.Blue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                else if (SwilConvert.ToString(dgLiabilities[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = Color.Green;
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                e.Style.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            }
        }
        #endregion

        private void frmBalanceSheet_Shown(object sender, EventArgs e)
        {
            dgLiabilities.Focus();
        }

        /// <summary>
        /// Selects the row under the pointer on mouse down, so OpenForm and RemoveRow act on the
        /// row that was clicked.
        /// </summary>
        private void dgAssets_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            dgAssets.Row = dgAssets.MouseRow;
        }

        private void dgLiabilities_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            dgLiabilities.Row = dgLiabilities.MouseRow;
        }
        #endregion

        #region Override Method
        /// <summary>
        /// Runs before fetching: the financial-year start is recomputed from the current to date,
        /// both grids are unbound so the owner-draw handlers skip their work, and the checkbox is
        /// copied into LastYearComp.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            SetFYStartDate();
            dgAssets.DataSource = null;
            dgLiabilities.DataSource = null;
            LastYearComp = chkLastYearComp.Checked;
        }

        /// <summary>
        /// Only fetches; all binding and formatting waits for PostViewData.
        /// </summary>
        public override void ViewData()
        {
            Setdata();
        }

        /// <summary>
        /// Needs dsBalSheet filled by Setdata. SetAsOnGrid must run first because it adds the
        /// balancing row that SetdgBSMerge and the grouping then include; the grouping sums both
        /// the current and the last-year balance columns.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            SetAsOnGrid(0, (dtpFromDate.Value == DateTime.MinValue ? (object)DBNull.Value : (object)dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value).Date);
            SetdgBSMerge();
            GroupData(dgAssets, new string[] { "GrpAccBalance", "LastGrpAccBalance" });
            GroupData(dgLiabilities, new string[] { "GrpAccBalance", "LastGrpAccBalance" });
        }

        /// <summary>
        /// Builds the ribbon and body. The base view group is removed and added back after the new
        /// query and closing stock groups, so it ends up last; then the two grids, their headings,
        /// the hidden merge grid, the checkbox and the closing stock button are created and wired.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
           
            rtabHome.Groups.Remove(rgbView);
            rgbQuery = new BrironexRibbonGroup("rgbQuery", "", true);
            rgb1 = new BrironexRibbonGroup("rgb1", "", true);
            rtabHome.Groups.Add(rgbQuery);
            rtabHome.Groups.Add(rgb1);
            this.tsbSaveColumn = new ZenroLor.BrironexRibbonButton("tsbSaveColumn", "Save Layout", "Alt+L", "Save Layout(<i><u>Alt+L</u></i>)", Dravevo.Properties.Resources.SaveLayout, Dravevo.Properties.Resources.SaveLayout);

           

            // The location combo sits in the query group; its selected value goes to every service
            // call and every drill-down form.
            this.cboLocation = new Dravevo.Custom_Controls.cboLocationHost("cboLocation", "Location", 70, 150, false, false);
            this.rgbQuery.Items.Add(this.cboLocation);
            this.rtabHome.Groups.Add(this.rgbView);

            #region Controls

            #region Grid

            // The liabilities grid docks to the top and the assets grid to the bottom; each
            // heading label sits just above its grid (y 8 over 29, y 249 over 269).
            dgLiabilities = new BrironexFlexGrid(4, 29, 1000, 220, "dgLiabilities",5);
            dgLiabilities.MinimumSize = new Size(1000, 220);
            dgLiabilities.Dock = System.Windows.Forms.DockStyle.Top;
            dgLiabilities.CallDoubleClick += new BrironexFlexGrid.MyEventHandlerOnDoubliCkick(dgLiabilities_CallDoubleClick);
            dgLiabilities.MouseUp += new System.Windows.Forms.MouseEventHandler(dgLiabilities_MouseUp);
            dgLiabilities.MouseDown += new System.Windows.Forms.MouseEventHandler(dgLiabilities_MouseDown);

            dgAssets = new BrironexFlexGrid(4, 269, 1000, 220, "dgAssets",6);
            dgAssets.MinimumSize = new Size(1000, 220);
            dgAssets.Dock = System.Windows.Forms.DockStyle.Bottom;
            dgAssets.CallDoubleClick += new BrironexFlexGrid.MyEventHandlerOnDoubliCkick(dgAssets_CallDoubleClick);
            dgAssets.MouseUp += new System.Windows.Forms.MouseEventHandler(dgAssets_MouseUp);
            dgAssets.MouseDown += new System.Windows.Forms.MouseEventHandler(dgAssets_MouseDown);
            #endregion

            #region labels
            lblSourceFunds = new BrironexLabel(components, 383, 8, 0, 0, "Source Of Funds", "lblSourceFunds");
            lblSourceFunds.Font = new Font("Times New Roman", 14, FontStyle.Bold);
            lblSourceFunds.AutoSize = true;

            lblApplicationFunds = new BrironexLabel(components, 383, 249, 0, 0, "Application Of Funds", "lblApplicationFunds");
            lblApplicationFunds.Font = new Font("Times New Roman", 14, FontStyle.Bold);
            lblApplicationFunds.AutoSize = true;
            #endregion

            #region Layout Grid

            // Never shown; it only carries the merged table bound in SetdgBSMerge, and it is added
            // to the form itself rather than to gbBase.
            dgBSMegre = new BrironexFlexGrid();
            dgBSMegre.Location = new Point(608, 337);
            dgBSMegre.Name = "dgBSMegre";
            dgBSMegre.Size = new Size(94, 96);
            dgBSMegre.TabIndex = 142;
            dgBSMegre.Visible = false;
            #endregion


            #endregion

            #region Check Box
            // Its state is read live by Setdata, SetAsOnGrid and PrintData, and copied into
            // LastYearComp by PreViewData.
            chkLastYearComp = new BrironexCheckBoxHost("chkLastYearComp", "Last Year Comparison",2);
            chkLastYearComp.Width = 200;
            rgbQuery.Items.Add(chkLastYearComp);
            #endregion

            #region Add Controls
            gbBase.Controls.Add(lblSourceFunds);
            gbBase.Controls.Add(dgAssets);
            gbBase.Controls.Add(lblApplicationFunds);
            gbBase.Controls.Add(dgLiabilities);
            this.Controls.Add(dgBSMegre);
            #endregion

            #region rgb1
            btnCloseingStock = new BrironexButtonHost();
            btnCloseingStock.BackColor = System.Drawing.Color.Transparent;
            btnCloseingStock.Width = 120;
            btnCloseingStock.Click += new System.EventHandler(btnCloseingStock_Click);
            btnCloseingStock.Text = "Closing Stock";
            rgb1.Items.Add(btnCloseingStock);
            #endregion

            // Owner drawing is switched on here so the OwnerDrawCell handlers apply the colour and
            // font rules.
            dgAssets.BackColor = Color.White;
            dgAssets.ExtendLastCol = true;
            dgAssets.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            dgAssets.DrawMode = DrawModeEnum.OwnerDraw;
            this.dgAssets.OwnerDrawCell += new OwnerDrawCellEventHandler(dgAssets_OwnerDrawCell);

            dgLiabilities.BackColor = Color.White;
            dgLiabilities.ExtendLastCol = true;
            dgLiabilities.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
            dgLiabilities.DrawMode = DrawModeEnum.OwnerDraw;
            this.dgLiabilities.OwnerDrawCell += new OwnerDrawCellEventHandler(dgLiabilities_OwnerDrawCell);
        }

        /// <summary>
        /// Sets the form up for its mode. In funds flow mode ('F') the from date is shown, the to
        /// date is labelled '&lt;=' and BetweenDate is set; otherwise the from date is forced to
        /// DateTime.MinValue so Setdata sends DBNull. The location combo and the financial-year
        /// start are also prepared here.
        /// </summary>
        public override void SetFormLoad()
        {
            IsMultiGridPage = true;
            if (IsConsolidated == true)
            {
                this.Text = this.Text + "(Consolidated)";
            }
            ISGraphBtn = false;
            this.IsSetColumn = false;
            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            cboLocation.Visible = true;
            rgb1.Visible = true;
            fdgRpt.Visible = false;
            cboLocation.SetDropDown();
            dtpFromDate.Visible = (BalanceSheetType == 'F');
            dtpToDate.Label = (BalanceSheetType == 'F') ? "<=" : "As On Date";
            BetweenDate = (BalanceSheetType == 'F');
            ReportName = this.Text;

            if (BalanceSheetType != 'F') { dtpFromDate.Value = DateTime.MinValue; }

            // With several registered locations, a user limited to one location gets that location
            // preselected and the combo locked.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                cboLocation.Enabled = !(SystemClass.General.gblIntUserLocationCount == 1);
                if (SystemClass.General.gblIntUserLocationCount == 1)
                {
                    cboLocation.SelectedValue = SystemClass.General.gblIntUserDefLocationID;
                }
            }

            // Computed here so FYSDate is set before the closing stock button or the first refresh
            // uses it.
            SetFYStartDate();
            // Hidden only when exactly one location is registered, overriding the earlier Visible
            // = true.
            cboLocation.Visible = !(SystemClass.General.gblintRegLocations == 1);
            RptName = this.Text;
            cboLocation.TabIndex = 1;
            btnCloseingStock.TabIndex = 2;
            if (BalanceSheetType != 'F') { dtpToDate.LabelWidth = 80; }
            dgAssets.AllowSorting = AllowSortingEnum.SingleColumn;
            dgLiabilities.AllowSorting = AllowSortingEnum.SingleColumn;
            //Multi Grid Page
            GridPageList = new object[] { dgAssets, dgLiabilities };
        }

        /// <summary>
        /// Consolidated reports ignore location: the selection is cleared to DBNull and the combo
        /// hidden.
        /// </summary>
        public override void SetForm()
        {
            if (IsConsolidated == true)
            {
                cboLocation.SelectedValue = DBNull.Value;
                cboLocation.Visible = false;
            }
        }

        /// <summary>
        /// Prints or previews only when both sides have rows; otherwise it shows the preview or
        /// print error message. The header title and date label follow the mode, the location name
        /// is appended to the date when a location is selected, and the liabilities and assets
        /// tables feed the two detail subreports.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (dsBalSheet.Tables.Count > 0 && dsBalSheet.Tables[0].Rows.Count > 0 && dsBalSheet.Tables[1].Rows.Count > 0)
            {
                // The title follows the checkbox's current state, not the LastYearComp copy taken
                // at the last refresh.
                string strTitle = chkLastYearComp.Checked ? "Last Year Balance Sheet" : "Balance Sheet";
                Dravevo.Report objReport = new Dravevo.Report("REPT", strTitle, true, IsDotMatrix);
                objReport.Show();

                // Cancel is read after Show; a cancelled report is closed without its fields being
                // filled.
                if (!objReport.c1Report1.Cancel)
                {
                    try
                    {
                        DataSet dsHdr = objGeneral.wsGetReportsHeader();

                        // ToDateCtl is made a non-calculated field so the text built below is
                        // printed as is.
                        objReport.c1Report1.Sections["Header"].Fields["ToDateCtl"].Calculated = false;
                        objReport.c1Report1.Sections["Header"].Fields["titleLbl"].Text = (BalanceSheetType == 'F') ? "Funds Flow" : "Balance Sheet";
                        objReport.c1Report1.Sections["Header"].Fields["ToDateLbl1"].Text = (BalanceSheetType == 'F') ? "To Date" : "As On Date";

                        string strToDate = Dravevo.UIGeneral.SetDate(SwilConvert.ToDateTime(dtpToDate.Value));
                        if (SwilConvert.ToInt64(cboLocation.SelectedValue) > 0) { strToDate += "  at  " + cboLocation.SelectedItem; }
                        objReport.c1Report1.Sections["Header"].Fields["ToDateCtl"].Value = strToDate;

                        objReport.c1Report1.Sections["Header"].Fields["__Hdr"].Subreport.DataSource.Recordset = dsHdr.Tables[0];

                        objReport.c1Report1.Sections["Detail"].Fields["__DtlField1"].Subreport.DataSource.Recordset = dsBalSheet.Tables[0];
                        objReport.c1Report1.Sections["Detail"].Fields["__DtlField2"].Subreport.DataSource.Recordset = dsBalSheet.Tables[1];
                        if (IsPreview)
                        {
                            objReport.MethodPreview();
                        }
                        else
                        {
                            objReport.MethodPrint();
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Any failure while filling or running the report goes to the global error
                        // handler, and the report window is closed.
                        SystemClass.GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "BalanceSheet_MethodPrint");
                        objReport.Close();
                    }
                }
                else
                {
                    objReport.Close();
                }
            }
            else
            {
                if (IsPreview)
                { SystemClass.GlobalError.Show("PrntPreview"); }
                else
                { SystemClass.GlobalError.Show("PrintData"); }
            }
        }

        /// <summary>
        /// The single-grid overload does nothing on this form; every grouping call here passes
        /// column names and uses the other overload.
        /// </summary>
        public override void GroupData(C1FlexGrid fdg)
        {
        }

        /// <summary>
        /// Searches only a BrironexFlexGrid that sits inside a BrironexGroupBox and has focus. If neither
        /// grid has focus, nothing is searched.
        /// </summary>
        public override void FindData(object sender, EventArgs e)
        {
            // Only direct children of group boxes on the form are checked, so a grid placed on the
            // form itself, such as dgBSMegre, is never searched.
            System.Windows.Forms.Control.ControlCollection ctrlCollection1 = this.Controls;
            BrironexFlexGrid fdgData;
            foreach (System.Windows.Forms.Control ctrl in ctrlCollection1)
            {
                if (ctrl is BrironexGroupBox)
                {
                    foreach (System.Windows.Forms.Control co in ctrl.Controls)
                    {
                        if (co is BrironexFlexGrid)
                        {
                            fdgData = (BrironexFlexGrid)co;
                            if (fdgData.Focused)
                            {
                                FindData(fdgData);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the base report grid again after the base post-view step and returns focus to the
        /// liabilities grid.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            fdgRpt.Visible = false;
            dgLiabilities.Focus();
        }

        /// <summary>
        /// Removes the current row from whichever grid has focus: assets when it is focused,
        /// otherwise liabilities, with the matching table used for the parent totals. Nothing
        /// happens before the first fetch, and the result is true in every case.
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
        /// Subtracts the current row's amount from each ancestor group in dt, then removes the row
        /// from the grid (for a group row, together with the rows beneath it) and regroups on
        /// GrpAccBalance.
        /// </summary>
        private void RemoveGridRow(BrironexFlexGrid dg, DataTable dt)
        {
            Int32 intGrpLevel = SwilConvert.ToInt32(dg.Rows[dg.Row]["GroupLevel"]);
            Int32 i = dg.Row;
            DataRow[] drAccGrp;
            Decimal grpbalAmt;
            Int64 MPKAccGrpID;

            // GroupLevel 0 or more marks a group row, whose parent is MasterGrpID and whose amount
            // is GrpAccDtlBal; a negative level marks an account row, whose parent is FKAccGrpID
            // and whose amount is Balance.
            if (intGrpLevel >= 0)
            {
                MPKAccGrpID = SwilConvert.ToInt64(dg.Rows[i]["MasterGrpID"]);
                grpbalAmt = SwilConvert.ToDecimal(dg.Rows[i]["GrpAccDtlBal"]);
            }
            else
            {
                grpbalAmt = SwilConvert.ToDecimal(dg.Rows[i]["Balance"]);
                MPKAccGrpID = SwilConvert.ToInt64(dg.Rows[i]["FKAccGrpID"]);
            }

            // Walks up the parents until an id of 0 or less: groups above level 0 lose the amount
            // from GrpAccDtlBal, and the level 0 group from GrpAccBalance. Example: an account of
            // 50 under a level 2 group takes 50 from the GrpAccDtlBal of the level 2 and level 1
            // groups and from the GrpAccBalance of the level 0 group.
            while (MPKAccGrpID > 0)
            {
                // The id is compared as quoted text, and the first match is taken as the parent.
                drAccGrp = dt.Select("PKAccGrpID = '" + MPKAccGrpID + "'");
                intGrpLevel = SwilConvert.ToInt32(drAccGrp[0]["GroupLevel"]);

                if (intGrpLevel > 0)
                {
                    drAccGrp[0]["GrpAccDtlBal"] = SwilConvert.ToDecimal(SwilConvert.ToDecimal(drAccGrp[0]["GrpAccDtlBal"]) - grpbalAmt);
                }
                else if (intGrpLevel == 0) { drAccGrp[0]["GrpAccBalance"] = SwilConvert.ToDecimal(SwilConvert.ToDecimal(drAccGrp[0]["GrpAccBalance"]) - grpbalAmt); }
                MPKAccGrpID = SwilConvert.ToInt64(drAccGrp[0]["MasterGrpID"]);
            }

            // Level and position are read again from the selected row, which the walk above did
            // not change.
            intGrpLevel = SwilConvert.ToInt32(dg.Rows[dg.Row]["GroupLevel"]);
            i = dg.Row;
            // Group rows (flag neither 'Acc' nor empty) take their children with them; account
            // rows and rows with an empty flag are removed alone.
            if (SwilConvert.ToString(dg.Rows[i]["GrpAccFlag"]) != "Acc" && (SwilConvert.ToString(dg.Rows[i]["GrpAccFlag"])) != "")
            {
                dg.RemoveItem(i);
                while (true)
                {
                    // The loop also stops when it reaches the end of the grid.
                    if (i >= dg.Rows.Count)
                        break;
                    // After each removal the next row slides into position i. Removal stops at a
                    // row of the same or a higher level, such as a sibling group, while level -1
                    // rows are always taken. Example: removing a level 1 group at row 5 also
                    // removes the level 2 and -1 rows after it, until a level 1 or level 0 row is
                    // reached.
                    if (SwilConvert.ToInt32(dg.Rows[i]["GroupLevel"]) <= intGrpLevel && SwilConvert.ToInt32(dg.Rows[i]["GroupLevel"]) != -1)
                        break;
                    dg.RemoveItem(i);
                }
            }
            else { dg.RemoveItem(i); }

            // Regrouping uses only GrpAccBalance, unlike PostViewData, which also groups the
            // last-year balances.
            GroupData(dg, new string[] { "GrpAccBalance" });
        }
        /// <summary>
        /// Asks the service for voucher amount differences and shows them in a modal dialog only
        /// when its first table has rows; the dialog is disposed after it closes.
        /// </summary>
        private void ShowTrailBalDiff()
        {
            DataSet ds = new DataSet();
            ds = objGeneral.wsGetVoucherAmtDiff();

            if (ds.Tables[0].Rows.Count > 0)
            {
                frmDiffInTrialBal objfrm = new frmDiffInTrialBal(ds);
                objfrm.ShowDialog(this);
                objfrm.Dispose();
            }
        }
        #endregion
    }
}
