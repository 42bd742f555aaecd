/*
 * Builds a report of one account group's subgroups and accounts: a DataSet is fetched from the
 * account-report web service, bound to the report grid and laid out, with rows coloured by the
 * prefix of their GrpAccFlag value. CreateControls creates the ribbon groups and the location and
 * group combos that SetFormLoad and the view steps later use, so it has to run before them.
 * PreViewData copies the chosen group into PKAccGrpID, ViewData passes it to the fetch, and
 * PostViewData binds the result and sets column visibility, captions and order from the two
 * checkboxes. Double-clicking an account row opens a ledger report, while double-clicking a
 * subgroup row replaces this form with one opened on that subgroup.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;

using GeneralClass;
using ZenroLor;
using Dravevo;
using Dravevo.Custom_Controls;
using Dravevo.Reports;

namespace Dravevo.Account
{
    public partial class frmAccGrpDetail : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Service proxy whose wsAccGroupInfoDtl call in SetForm(long) supplies every dataset this
        /// form binds.
        /// </summary>
        wsTrekkerWinServices.wsAccReports objAccReport = new wsTrekkerWinServices.wsAccReports();

        /// <summary>
        /// Group whose detail is fetched. BindingData sets it back to 0 after each bind, so
        /// PreViewData must reload it from cboGroupLedger before the next fetch.
        /// </summary>
        private long PKAccGrpID;
        /// <summary>
        /// From date handed over on drill-down. Both DBNull.Value and a boxed DateTime.MinValue
        /// mean no start date, and SetFormLoad then clears dtpFromDate.
        /// </summary>
        private object frmDt = DBNull.Value;
        /// <summary>
        /// Passed unchanged to the service and on to drilled-down forms; the Tag constructors leave
        /// it blank.
        /// </summary>
        private char CallFrom = ' ';
        /// <summary>
        /// Start date used in place of an empty from date, both in the fetch and when a ledger
        /// report is opened.
        /// </summary>
        private DateTime FYSDate;
        private long FKLocationID;
        /// <summary>
        /// Set only by the Tag constructors. Together with the location count, it decides whether
        /// SetFormLoad loads data at once or waits for the user.
        /// </summary>
        public bool IsDefaultFormOpen;
        /// <summary>
        /// Replaced by each SetForm(long) call and read by BindingData to choose the table to bind.
        /// </summary>
        DataSet dsTrialBalLoad = new DataSet();

        /// <summary>
        /// Created in CreateControls but added to the rgb1 ribbon group only in SetFormLoad.
        /// </summary>
        cboAccGroupHost cboGroupLedger;

        public ZenroLor.BrironexCheckBoxHost chkLastYearComp;
        /// <summary>
        /// Copied into chkLastYearComp only when SetFormLoad loads data automatically.
        /// </summary>
        public bool LastYearComparision;
        /// <summary>
        /// Adds "(Consolidated)" to the title, clears and hides the location in SetForm(), and is
        /// passed to the service and to every form opened from here.
        /// </summary>
        private bool IsConsolidated;
        public ZenroLor.BrironexCheckBoxHost chkCrDrDtl;
        public ZenroLor.BrironexRibbonGroup rgb1;
        public ZenroLor.BrironexRibbonGroup rgbQuery;
        public cboLocationHost cboLocation;
        public ZenroLor.BrironexRibbonButton tsbSaveColumn;
        /// <summary>
        /// CreateControls copies it into dtpToDate. SetFormLoad replaces that with the current time
        /// unless the form was opened by drilling in.
        /// </summary>
        public DateTime ToDate;

        /// <summary>
        /// Leaves the group at 0, FYSDate at its default and IsDefaultFormOpen false, so
        /// SetFormLoad treats this like a drill-down and loads at once.
        /// </summary>
        public frmAccGrpDetail()
        {
            InitializeComponent();
            IsAnalysisTab = false;
        }
        /// <summary>
        /// Opens the report as a default form with no group, no from date, today as the to date and
        /// no location.
        /// </summary>
        public frmAccGrpDetail(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsDefaultFormOpen = true;
            IsAnalysisTab = false;

            // The global start date is parsed with the application's culture object rather than
            // the thread culture.
            FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);

            // Moves the start date back a whole year at a time until it is not in the future. For
            // example, a date 14 months ahead takes two passes and ends 10 months in the past.
            while (FYSDate > DateTime.Today.Date)
            {
                FYSDate = FYSDate.AddYears(-1);
            }

            PKAccGrpID = 0;
            frmDt = DBNull.Value;
            ToDate = DateTime.Today.Date;
            CallFrom =' ';
            FKLocationID = 0;
        }
        /// <summary>
        /// Same setup as the Tag constructor, plus the consolidated flag.
        /// </summary>
        public frmAccGrpDetail(object Tag, bool IsConsolidated)
        {
            InitializeComponent();
            this.Tag = Tag;
            IsDefaultFormOpen = true;

            this.IsConsolidated = IsConsolidated;
            IsAnalysisTab = false;

            FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);

            while (FYSDate > DateTime.Today.Date)
            {
                FYSDate = FYSDate.AddYears(-1);
            }

            PKAccGrpID = 0;
            frmDt = DBNull.Value;
            ToDate = DateTime.Today.Date;
            IsAnalysisTab = false;
            CallFrom = ' ';
            FKLocationID = 0;
        }
        /// <summary>
        /// Used when drilling into a subgroup. IsDefaultFormOpen stays false, so SetFormLoad sets
        /// IsOnDoubleClick and loads this group straight away; the to date is cut to its date part.
        /// </summary>
        public frmAccGrpDetail(Int64 AccGrpID, object FromDate, DateTime ToDate, char mCallFrom, DateTime SDate, Int64 LocationID, bool IsConsolidated)
        {
            InitializeComponent();
            PKAccGrpID = AccGrpID;
            frmDt = FromDate;
            this.ToDate = ToDate.Date;
            IsAnalysisTab = false;
            CallFrom = mCallFrom;
            FYSDate = SDate;
            FKLocationID = LocationID;
            this.IsConsolidated = IsConsolidated;
        }

        /// <summary>
        /// Colours are picked from the GrpAccFlag prefix (Grp0 to Grp5, then Acc), and every cell
        /// is drawn bold at 10 pt.
        /// </summary>
        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Without a data source there is no row whose flag can be read.
            if (fdgRpt.DataSource != null)
            {
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = Color.Blue;
                }
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                // Rows whose flag starts with Acc turn green, and this else branch sets black for
                // every other flag.
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = Color.Green;
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                e.Style.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);

            }
        }

        public override void CreateControls()
        {
            base.CreateControls();
            rgbDateRange.Visible = true;
            // rgbView is removed here and added back after rgbQuery and rgb1, so that it ends up
            // after them on the Home tab.
            rtabHome.Groups.Remove(rgbView);

            dtpToDate.Value = ToDate;

            rgbQuery = new BrironexRibbonGroup("rgbQuery", "", true);
            rgb1 = new BrironexRibbonGroup("rgb1", "", true);
            rtabHome.Groups.Add(rgbQuery);
            rtabHome.Groups.Add(rgb1);

            tsbSaveColumn = new ZenroLor.BrironexRibbonButton("tsbSaveColumn", "Save Layout", "Alt+L", "Save Layout(<i><u>Alt+L</u></i>)", Dravevo.Properties.Resources.SaveLayout, Dravevo.Properties.Resources.SaveLayout);

            cboLocation = new cboLocationHost("cboLocation", "Location", 70, 150, false, false);
            rgbQuery.Items.Add(cboLocation);

            cboGroupLedger = new cboAccGroupHost("cboGroupLedger", "Group Ledger", 80, 154, true);
            
            IsSetColumn = false;
            rtabHome.Groups.Add(rgbView);
            rgbQuery.Visible = true;
            rgb1.Visible = true;

            // The group list is filled before the constructor's group id is selected, the same
            // order used for cboLocation in SetFormLoad.
            cboGroupLedger.SetDropDown();
            cboGroupLedger.SelectedValue = PKAccGrpID;
            fdgRpt.Focus();
            cboLocation.TabIndex = 0;
            cboGroupLedger.TabIndex = 2;
            ReportName = "Account Group Details";
        }

        /// <summary>
        /// Acts on the row under the grid cursor. Account rows open a ledger report, and subgroup
        /// rows other than the group already shown either open a ledger report (id -1) or drill
        /// into the subgroup.
        /// </summary>
        public override void OnDoubleClick()
        {
            DataRow dr = ((DataRowView)this.fdgRpt.Rows[this.fdgRpt.Row].DataSource).Row;

            if (dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString() == "Acc")
            {
                Int64 mPKBranchID = 0;

                // Branch id is taken only when the result has that column, otherwise 0.
                if (dr.Table.Columns.Contains("PKBranchID"))
                {
                    mPKBranchID = SwilConvert.ToInt64(dr["PKBranchID"]);
                }

                frmLedgerDisplayRpt obj;

                // A click in a last-year column shifts both dates back one year. For example, an
                // empty from date becomes FYSDate minus one year, and the to date becomes the same
                // day a year earlier.
                if (fdgRpt.Cols[fdgRpt.Col].Name == "LastGrpAccDtlBal" || fdgRpt.Cols[fdgRpt.Col].Name == "LastGrpAccBalance")
                {
                    obj = new frmLedgerDisplayRpt(SwilConvert.ToInt64(dr["GrpAccID"]), dr["GrpAccName"].ToString(), dtpFromDate.Value == DateTime.MinValue ? SwilConvert.ToDateTime(FYSDate).AddYears(-1).Date : SwilConvert.ToDateTime(dtpFromDate.Value).AddYears(-1).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddYears(-1).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, mPKBranchID, IsConsolidated);
                }
                else
                {
                    obj = new frmLedgerDisplayRpt(SwilConvert.ToInt64(dr["GrpAccID"]), dr["GrpAccName"].ToString(), dtpFromDate.Value == DateTime.MinValue ? SwilConvert.ToDateTime(FYSDate).Date : SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, mPKBranchID, IsConsolidated);
                }

                obj.MdiParent = this.MdiParent;
                obj.Show();
                return;
            }

            // A row for the group already selected in cboGroupLedger is ignored, so
            // double-clicking the heading row does nothing.
            if (dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString().StartsWith("Grp") && SwilConvert.ToInt64(dr["GrpAccID"]) != SwilConvert.ToInt64(cboGroupLedger.SelectedValue))
            {
                // A group row with id -1 is opened in the ledger report like an account, with the
                // branch id read straight from the row.
                if (SwilConvert.ToInt64(dr["GrpAccID"]) == -1)
                {
                    frmLedgerDisplayRpt obj;
                    if (fdgRpt.Cols[fdgRpt.Col].Name == "LastGrpAccDtlBal" || fdgRpt.Cols[fdgRpt.Col].Name == "LastGrpAccBalance")
                    {
                        obj = new frmLedgerDisplayRpt(SwilConvert.ToInt64(dr["GrpAccID"]), dr["GrpAccName"].ToString(), dtpFromDate.Value == DateTime.MinValue ? SwilConvert.ToDateTime(FYSDate).AddYears(-1).Date : SwilConvert.ToDateTime(dtpFromDate.Value).AddYears(-1).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddYears(-1).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(dr["PKBranchID"]), IsConsolidated);
                    }
                    else
                    {
                        obj = new frmLedgerDisplayRpt(SwilConvert.ToInt64(dr["GrpAccID"]), dr["GrpAccName"].ToString(), dtpFromDate.Value == DateTime.MinValue ? SwilConvert.ToDateTime(FYSDate).Date : SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(dr["PKBranchID"]), IsConsolidated);

                    }
                    obj.MdiParent = this.MdiParent;
                    obj.Show();
                }
                else
                {
                    // The new form receives the current dates, location, CallFrom and FYSDate, and
                    // is flagged IsOnDoubleClick so it keeps the to date and loads without
                    // waiting.
                    frmAccGrpDetail obj = new frmAccGrpDetail(SwilConvert.ToInt64(dr["GrpAccID"]), dtpFromDate.Value, SwilConvert.ToDateTime(dtpToDate.Value).Date, CallFrom, FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue), IsConsolidated);
                    this.Close();
                    obj.MdiParent = this.MdiParent;
                    obj.IsOnDoubleClick = true;
                    obj.Show();

                }
            }
        }

        public override void SetFormLoad()
        {
            if (IsConsolidated)
            {
                this.Text += "(Consolidated)";
            }
            chkLastYearComp = new ZenroLor.BrironexCheckBoxHost("chkLastYearComp", "Last Year Comparison", 2);
            chkLastYearComp.Width = 200;
            rgbQuery.Items.Add(chkLastYearComp);

            chkCrDrDtl = new ZenroLor.BrironexCheckBoxHost("chkCrDrDtl", "Credit/Debit Detail ", 3);
            chkCrDrDtl.Width = 200;
            rgbQuery.Items.Add(chkCrDrDtl);

            // When the form was reached by drilling in, the to date from the constructor is kept.
            if (!IsOnDoubleClick)
            {
                dtpToDate.Value = DateTime.Now;
            }

            // When drilling from a form with an empty from date, dtpFromDate.Value is
            // DateTime.MinValue, which arrives boxed in frmDt. The Equals test catches this, so
            // the date stays empty.
            if (frmDt != DBNull.Value && !DateTime.MinValue.Equals(frmDt))
            {
                dtpFromDate.Value = SwilConvert.ToDateTime(frmDt);
            }
            else
            {
                dtpFromDate.Value = DateTime.MinValue;
                dtpFromDate.Text = "";
            }


            rgbQuery.Visible = true;
            cboLocation.Visible = true;

            rgb1.Items.Add(cboGroupLedger);
            rgb1.Visible = true;

            fdgRpt.Dock = DockStyle.Fill;

            tsbSetGridLayout.Visible = false;
            tsbSaveColumn.Visible = false;

            fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;


            // With several registered locations, a menu-opened form for a user who has exactly one
            // location is fixed to that user's default location.
            if (SystemClass.General.gblintRegLocations > 1)
            {
                //For Display only one Location to the LocationUser and Not to display to other Users
                if (IsDefaultFormOpen && SystemClass.General.gblIntUserLocationCount == 1)
                {
                    FKLocationID = SystemClass.General.gblIntUserDefLocationID;
                }
            }

            if (SystemClass.General.gblintRegLocations >1)
            {
                cboLocation.Enabled = (SystemClass.General.gblIntUserLocationCount == 1) ? false : true;
            }

            cboLocation.SetDropDown();
            cboLocation.SelectedValue = FKLocationID;
            // The location combo is hidden when only one location is registered.
            cboLocation.Visible = SystemClass.General.gblintRegLocations == 1 ? false : true;

            RptName = this.Text;
            // False only for a menu-opened form when more than one location is registered, where
            // the user picks a location first. In every other case the data loads below through
            // SetViewData.
            IsOnDoubleClick = (IsDefaultFormOpen && SystemClass.General.gblintRegLocations > 1 ? false : true);

            // Restores saved parameters first, so the group and comparison flag set after it
            // override anything it restores when loading automatically.
            base.RestoreParameters();

            if (IsOnDoubleClick)
            {
                cboGroupLedger.SelectedValue = PKAccGrpID;
                chkLastYearComp.Checked = LastYearComparision;
                base.SetViewData();
            }

            // Only an index above 0 updates PKAccGrpID; otherwise the constructor's value is left
            // as it is.
            if (cboGroupLedger.SelectedIndex > 0)
            {
                PKAccGrpID = SwilConvert.ToInt64(cboGroupLedger.SelectedValue);
            }
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        public override void SetForm()
        {
            
            // A consolidated report has no single location, so the location is cleared and hidden.
            if (IsConsolidated)
            {
                cboLocation.SelectedValue = DBNull.Value;
                cboLocation.Visible = false;
            }
        }

        public override void PreViewData()
        {
            base.PreViewData();

            // Needed because BindingData set PKAccGrpID to 0 after the previous bind.
            if (cboGroupLedger.SelectedIndex > 0)
            {
                PKAccGrpID = SwilConvert.ToInt64(cboGroupLedger.SelectedValue);
            }
            // Detaching the grid makes OwnerDrawCell skip its row lookups while new data is
            // fetched.
            fdgRpt.DataSource = null;
        }
        public override void ViewData()
        {
            SetForm(PKAccGrpID);
        }

        /// <summary>
        /// Binds the new data and then sets up columns by name. This relies on the bound table
        /// holding every column named below.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            BindingData();

            fdgRpt.Cols["GroupLevel"].Visible = false;
            fdgRpt.Cols["MasterGrpID"].Visible = false;
            fdgRpt.Cols["PKAccGrpID"].Visible  = false;
            fdgRpt.Cols["AccountGroup"].Visible = false;
            fdgRpt.Cols["Account"].Visible = false;
            fdgRpt.Cols["AccountID"].Visible = false;
            fdgRpt.Cols["Balance"].Visible = false;

            fdgRpt.Cols["GrpAccBalType"].Caption = "";
            fdgRpt.Cols["GrpAccFlag"].Visible = false;
            fdgRpt.Cols["AccGrpbalance"].Visible  = false;
            fdgRpt.Cols["GrpAccID"].Visible  = false;
            fdgRpt.Cols["FKAccGrpID"].Visible  = false;
            fdgRpt.Cols["SchNo"].Visible = false;
            fdgRpt.Cols["PKBranchID"].Visible = false;

            fdgRpt.Cols["GrpAccName"].Caption = "Particular";
            fdgRpt.Cols["GrpAccName"].Width = 500;

            fdgRpt.Cols["LastAccGrpbalance"].Visible = false;
            fdgRpt.Cols["LastGrpAccBalType"].Visible = false;
            fdgRpt.Cols["LastBalance"].Visible = false;


            string FirstYear="";
            string SecondYear="";
            // If the current period starts in year N, FirstYear is N-1, a dash and the last two
            // digits of N. SecondYear is N, a dash and the last two digits of the end year.
            FirstYear = SwilConvert.ToString(SystemClass.General.gbldtCurrFRDate.AddYears(-1).Year) + "-" + SwilConvert.ToString(SystemClass.General.gbldtCurrFRDate.Year).Substring(2, 2);
            SecondYear = SwilConvert.ToString(SystemClass.General.gbldtCurrFRDate.Year) + "-" + SwilConvert.ToString(SystemClass.General.gbldtCurrTODate.Year).Substring(2, 2);


            if (chkLastYearComp.Checked)
            {
                
                fdgRpt.Cols["LastGrpAccBalance"].Caption = "Amount(" + FirstYear + ")";
                fdgRpt.Cols["LastGrpAccDtlBal"].Caption = FirstYear;
                // Moving the detail column to 2 and then the amount column to 1 puts last year's
                // amount and detail just after the first column.
                fdgRpt.Cols["LastGrpAccDtlBal"].Move(2);
                fdgRpt.Cols["LastGrpAccBalance"].Move(1);
                
                fdgRpt.Cols["GrpAccBalance"].Caption = "Amount(" + SecondYear + ")";
                fdgRpt.Cols["GrpAccDtlBal"].Caption = SecondYear;
            }
            else
            {
                fdgRpt.Cols["GrpAccBalance"].Caption = "Amount";
                fdgRpt.Cols["GrpAccDtlBal"].Caption = "";

                fdgRpt.Cols["LastGrpAccBalance"].Visible = false;
                fdgRpt.Cols["LastGrpAccDtlBal"].Visible = false;
            }

            // Columns 10 and 11 are picked by position after the moves above. Merging is limited
            // to fixed rows, so only their header joins under the caption "Particular".
            fdgRpt.Cols[10].AllowMerging = true;
            fdgRpt.Cols[11].AllowMerging = true;
            fdgRpt.AllowMerging = AllowMergingEnum.Fixed;

            CellRange rg = fdgRpt.GetCellRange(0, 10, 0, 11);
            rg.Data = "Particular";

            if (chkCrDrDtl.Checked)
            {
                fdgRpt.Cols["BalanceCr"].Visible = true;
                fdgRpt.Cols["BalanceDr"].Visible = true;

                // Debit and credit take the place of the single detail balance, which is then
                // hidden.
                fdgRpt.Cols["BalanceDr"].Move(fdgRpt.Cols["GrpAccDtlBal"].SafeIndex);
                fdgRpt.Cols["BalanceCr"].Move(fdgRpt.Cols["GrpAccDtlBal"].SafeIndex+1);

                fdgRpt.Cols["GrpAccDtlBal"].Visible = false;
                if (chkLastYearComp.Checked)
                {
                    fdgRpt.Cols["LastBalanceCr"].Visible = true;
                    fdgRpt.Cols["LastBalanceDr"].Visible = true;

                    // The same replacement is done for last year's detail balance.
                    fdgRpt.Cols["LastBalanceDr"].Move(fdgRpt.Cols["LastGrpAccDtlBal"].SafeIndex);
                    fdgRpt.Cols["LastBalanceCr"].Move(fdgRpt.Cols["LastGrpAccDtlBal"].SafeIndex+1);

                    fdgRpt.Cols["LastGrpAccDtlBal"].Visible = false;

                    fdgRpt.Cols["BalanceCr"].Caption = "Credit(" + SecondYear + ")";
                    fdgRpt.Cols["BalanceDr"].Caption = "Debit(" + SecondYear + ")";

                    fdgRpt.Cols["LastBalanceCr"].Caption = "Credit(" + FirstYear + ")";
                    fdgRpt.Cols["LastBalanceDr"].Caption = "Debit(" + FirstYear + ")";

                }
                else
                {
                    fdgRpt.Cols["BalanceCr"].Caption = "Credit";
                    fdgRpt.Cols["BalanceDr"].Caption = "Debit";

                    fdgRpt.Cols["LastBalanceCr"].Visible = false;
                    fdgRpt.Cols["LastBalanceDr"].Visible = false;
                }
            }
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        #region User Defined Functions

        /// <summary>
        /// Binds the first table when it has rows, else a second table with rows, and otherwise the
        /// empty first table, so the grid still gets its columns.
        /// </summary>
        public void BindingData()
        {
            if (dsTrialBalLoad.Tables[0].Rows.Count > 0)
            {
                fdgRpt.BindData(dsTrialBalLoad, dsTrialBalLoad.Tables[0].TableName);
            }
            else if (dsTrialBalLoad.Tables.Count > 1 && dsTrialBalLoad.Tables[1].Rows.Count > 0)
            {
                fdgRpt.BindData(dsTrialBalLoad, dsTrialBalLoad.Tables[1].TableName);
            }
            else
            {
                fdgRpt.BindData(dsTrialBalLoad, dsTrialBalLoad.Tables[0].TableName);
            }
            PKAccGrpID = 0;
        }

        /// <summary>
        /// The parameter shadows the field, and an empty from date is sent to the service as
        /// DBNull.Value instead of DateTime.MinValue.
        /// </summary>
        private void SetForm(long PKAccGrpID)
        {
            if (dtpFromDate.Value == DateTime.MinValue)
            {
                dsTrialBalLoad = objAccReport.wsAccGroupInfoDtl(PKAccGrpID, DBNull.Value, SwilConvert.ToDateTime(dtpToDate.Value).Date, CallFrom, FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue), chkLastYearComp.Checked, IsConsolidated,chkCrDrDtl.Checked);
            }
            else
            {
                dsTrialBalLoad = objAccReport.wsAccGroupInfoDtl(PKAccGrpID, dtpFromDate.Value, SwilConvert.ToDateTime(dtpToDate.Value).Date, CallFrom, FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue), chkLastYearComp.Checked, IsConsolidated,chkCrDrDtl.Checked);
            }
        }
       
        #endregion

    }
}
