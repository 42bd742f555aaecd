/*
 * Shows a trial balance in a ribbon report form, either as on one date (frmType 1) or over a
 * From–To period (any other frmType), each in a summary ('S') or detail layout chosen in the
 * report type combo. PreViewData reads the report type and rolls FYSDate back until it falls on or
 * before the chosen end date. ViewData then calls the account report service into the shared
 * dsReport, and PostViewData, outside analysis mode and on the home tab, binds dsReport to fdgRpt
 * through one of three binding methods that also format columns and compute totals. The period
 * path stores signed grand totals in TotOpAmt, TotClosBal, TotDebit and TotCredit before it strips
 * signs from the rows, and OwnerDrawCell and the print footers read those fields back. OpenForm,
 * reached by double click or Alt+E, opens a ledger or group detail form for the current row with
 * the same dates, location and consolidation flag.
 */
using System;
using System.Drawing;
using System.Web.Services;
using System.Windows.Forms;
using C1.C1Report;
using System.Data;
using SystemClass;
using GeneralClass;
using Dravevo.Custom_Controls;

using Dravevo;
using wsTrekkerWinServices.Reports;


namespace Dravevo.Account
{
    /// <summary>
    /// Summary description for frmTrialBalance.
    /// </summary>
    public class frmTrialBal : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Service proxy behind all four data fetches: AsOnDtView calls its group-info and detail
        /// methods, and frmToDtView calls its two period methods.
        /// </summary>
        wsTrekkerWinServices.wsAccReports objAccReport = new wsTrekkerWinServices.wsAccReports();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each constructor assigns this field and the base objRpt to the same new instance, so
        /// both names refer to one object.
        /// </summary>
        private wsTrekkerWinServices.Reports.wsTrialBal objwsTrialBal;
        /// <summary>
        /// Supplies the multi-row report header used when printing and the voucher difference data
        /// that ShowTrailBalDiff opens a dialog for.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// When checked, the summary as-on grid shows separate Cr and Dr balance columns instead of
        /// one balance column plus a type column. It is cleared and disabled whenever the report
        /// type is not summary.
        /// </summary>
        public ZenroLor.BrironexCheckBoxHost chkCrDrDtl;
        private C1.Win.C1Ribbon.RibbonDatePicker dtpAsOnDt;
        private cboAccGroupHost cbGroupName;
        /// <summary>
        /// Signed grand totals for the period layout, written by CalculateFromToDate before the row
        /// values lose their signs. OwnerDrawCell and the period print footer read them. The as-on
        /// path never sets them.
        /// </summary>
        decimal TotOpAmt = 0.00m, TotClosBal = 0.00m, TotDebit = 0.00m, TotCredit = 0.00m;
        /// <summary>
        /// Selects the layout. 1 is the as-on view, and every other value, including the 0 left by
        /// the parameterless constructor, takes the period path in ViewData, PostViewData,
        /// CreateControls and OpenForm's else branch only when it equals 2.
        /// </summary>
        int frmType;
        /// <summary>
        /// Financial-year start used as the lower bound of the as-on fetch and of ledger
        /// drill-downs from the as-on view. It is recomputed from the global year start in
        /// CreateControls and PreViewData.
        /// </summary>
        DateTime FYSDate;
        /// <summary>
        /// When true, SetFormLoad restores saved parameters and calls SetViewData at once, so the
        /// form opens already filled.
        /// </summary>
        public bool IsFromAlert = false;
        /// <summary>
        /// Adds "(Consolidated)" to the title, hides the location filter, is passed to every
        /// service call and drill-down form, and gives the detail grid a visible Branch column.
        /// </summary>
        private bool IsConsolidated = false;
        /// <summary>
        /// In analysis mode the form leaves the grid alone. It skips draw-mode changes, the KeyDown
        /// hook, binding in PostViewData and focus in PostView, and PrintData falls back to the
        /// base class.
        /// </summary>
        public bool IsAnalysis = false;

        public ZenroLor.BrironexRibbonGroup rgb1;
        public ZenroLor.BrironexComboBoxHost cboReportType;
        public cboLocationHost cboLocation;
        public bool SummaryReport = false;
        public bool DetailReport = false;

        public ZenroLor.BrironexRibbonGroup rgbQuery;
        public ZenroLor.BrironexRibbonButton tsbSaveColumn;
        /// <summary>
        /// Holds the combo's value as a char. GetReportType uses 'S' for summary and 'L' for
        /// detail. OwnerDrawCell and PostView test it against 'S' to pick column names.
        /// </summary>
        public char ReportType;
        /// <summary>
        /// Each row carries a FieldName and a Visible flag. setPrintAndPreview hides the report
        /// fields of the rows whose Visible is false.
        /// </summary>
        public DataTable dtColList = new DataTable();
        public ZenroLor.BrironexCheckBoxHost chkShowNil;
        public bool MontwiseReport = false;
        public bool DatewiseReport = false;
        public bool MonthlyReport = false;
        public bool QuarterlyReport = false;
        public bool CumulativeReport = false;
        public bool UserwiseReport = false;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from the finalizer path,
            // and the base form is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.Text = "Trial Balance";
        }
        #endregion

        /// <summary>
        /// frmType is not set here, so it keeps its default 0 and the form follows the period
        /// branches that test only for frmType 1.
        /// </summary>
        public frmTrialBal()
        {
            InitializeComponent();
            objRpt = objwsTrialBal = new wsTrekkerWinServices.Reports.wsTrialBal();
        }

        /// <summary>
        /// Sets the layout and turns off the base analysis tab. It leaves IsAnalysis and
        /// IsConsolidated false.
        /// </summary>
        public frmTrialBal(int type)
        {
            InitializeComponent();
            objRpt = objwsTrialBal = new wsTrekkerWinServices.Reports.wsTrialBal();
            frmType = type;
            IsAnalysisTab = false;
        }
        /// <summary>
        /// The Int64 type is narrowed to int through SwilConvert, and the Tag is kept on the form.
        /// </summary>
        public frmTrialBal(object Tag, Int64 type)
        {
            InitializeComponent();
            objRpt = objwsTrialBal = new wsTrekkerWinServices.Reports.wsTrialBal();
            this.Tag = Tag;
            frmType = SwilConvert.ToInt32(type);
            IsAnalysisTab = false;
        }
        /// <summary>
        /// This is the only constructor that sets ViewType to 'A', which makes PostView skip
        /// grouping and focus. It leaves IsAnalysisTab unchanged.
        /// </summary>
        public frmTrialBal(object Tag, Int64 type, bool IsAnalysis)
        {
            InitializeComponent();
            objRpt = objwsTrialBal = new wsTrekkerWinServices.Reports.wsTrialBal();
            this.Tag = Tag;
            frmType = SwilConvert.ToInt32(type);
            this.IsAnalysis = IsAnalysis;
            ViewType = 'A';
        }

        /// <summary>
        /// Sets the consolidation flag. Neither IsAnalysisTab nor ViewType is touched here.
        /// </summary>
        public frmTrialBal(object Tag, Int64 type, bool IsAnalysis, bool IsConsolidated)
        {
            InitializeComponent();
            objRpt = objwsTrialBal = new wsTrekkerWinServices.Reports.wsTrialBal();
            this.Tag = Tag;
            frmType = SwilConvert.ToInt32(type);
            this.IsAnalysis = IsAnalysis;
            this.IsConsolidated = IsConsolidated;
        }

        // Method to format the function cell

        public override void OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Nothing is restyled until a data source is bound. Every row is read by its
            // GrpAccFlag value.
            if (fdgRpt.DataSource != null)
            {
                // Colour follows the GrpAccFlag prefix. Grp0 to Grp5 run from dark blue to light
                // blue as the level deepens, account rows ("Acc") are green, and any other row,
                // including blank flags, is black.
                if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                    e.Style.ForeColor = System.Drawing.Color.DarkBlue;
                else if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                    e.Style.ForeColor = System.Drawing.Color.Blue;
                else if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                    e.Style.ForeColor = System.Drawing.Color.SlateBlue;
                else if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                    e.Style.ForeColor = System.Drawing.Color.BlueViolet;
                else if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                    e.Style.ForeColor = System.Drawing.Color.SkyBlue;
                else if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                    e.Style.ForeColor = System.Drawing.Color.LightBlue;
                else if (SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                    e.Style.ForeColor = System.Drawing.Color.Green;
                else
                    e.Style.ForeColor = System.Drawing.Color.Black;

                // Every owner-drawn cell gets the bold 10-point font, whatever its row.
                e.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold);
                // The grand total row is found by its caption. The caption sits in GrpAccName for
                // a period summary and in Account for every other layout.
                if (SwilConvert.ToString(fdgRpt[e.Row, (frmType != 1 && ReportType == 'S') ? "GrpAccName" : "Account"]) == "Grand Total")
                {
                    // The stored grand total is signed: positive means Cr, negative means Dr. For
                    // example, -250 is shown as "250" with "Dr". At exactly zero neither branch
                    // runs and the cells keep their bound text.
                    if (TotOpAmt > SwilConvert.ToDecimal(0))
                    {
                        // Column names are compared in upper case on both sides, so the test
                        // ignores case in the bound column names.
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBalCrDr".ToUpper())
                            e.Text = "Cr";

                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBal".ToUpper())
                            e.Text = TotOpAmt.ToString().Trim();
                    }
                    else if (TotOpAmt < SwilConvert.ToDecimal(0))
                    {
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBalCrDr".ToUpper())
                            e.Text = "Dr";

                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBal".ToUpper())
                            e.Text = Math.Abs(TotOpAmt).ToString().Trim();
                    }

                    // The closing total follows the same sign rule as the opening total. For
                    // example, TotClosBal 4200 shows "4200" with "Cr", and -4200 shows "4200" with
                    // "Dr".
                    if (TotClosBal > SwilConvert.ToDecimal(0))
                    {
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBalCrDr".ToUpper())
                            e.Text = "Cr";

                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBal".ToUpper())
                            e.Text = TotClosBal.ToString().Trim();
                    }
                    else if (TotClosBal < SwilConvert.ToDecimal(0))
                    {
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBalCrDr".ToUpper())
                            e.Text = "Dr";

                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBal".ToUpper())
                            e.Text = Math.Abs(TotClosBal).ToString().Trim();
                    }

                    // Debit and credit totals are drawn only for the period report. The as-on
                    // grids have no Debit/Credit columns by these names.
                    if (frmType != 1 && fdgRpt.Cols[e.Col].Name.ToUpper() == "Credit".ToUpper())
                        e.Text = TotCredit.ToString();


                    // As with Credit, the text is the raw decimal with no rounding format applied.
                    if (frmType != 1 && fdgRpt.Cols[e.Col].Name.ToUpper() == "Debit".ToUpper())
                        e.Text = TotDebit.ToString();
                }
            }
        }
        public override void OnDoubleClick()
        {
            OpenForm();
        }

        /// <summary>
        /// Attached only for the as-on form (frmType 1) in SetFormLoad. It enables the group filter
        /// and the Cr/Dr split for summary and locks them for any other value.
        /// </summary>
        private void cboReportType_SelectedValueChange(object sender, EventArgs e)
        {
            if (cboReportType.SelectedValue != null)
            {

                if (cboReportType.SelectedValue.ToString() == "S")
                {
                    cbGroupName.Enabled = true;
                    chkCrDrDtl.Enabled = true;
                }
                else
                {
                    // In detail mode the group filter and the Cr/Dr split do not apply, so they
                    // are cleared and locked.
                    cbGroupName.Enabled = false;
                    cbGroupName.SelectedIndex = -1;
                    chkCrDrDtl.Checked = false;
                    chkCrDrDtl.Enabled = false;
                }
            }
            else
            {
                // A null selection is treated like detail mode, so the group and the Cr/Dr split
                // are cleared and locked.
                cbGroupName.Enabled = false;
                cbGroupName.SelectedIndex = -1;
                chkCrDrDtl.Checked = false;
                chkCrDrDtl.Enabled = false;
            }
            // The draw mode drops back to Normal, so the row colours and grand total text stop
            // until ViewData sets OwnerDraw again.
            if (!IsAnalysis)
                fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
        }

        /// <summary>
        /// Fills dsReport for the as-on view. Binding and totals are left to PostViewData.
        /// </summary>
        private void AsOnDtView()
        {
            try
            {
                object prmFromDate;
                // The as-on form sets the From date to DateTime.MinValue, and that value is sent
                // as DBNull so the service uses no lower bound.
                if (dtpFromDate.Value == DateTime.MinValue)
                    prmFromDate = DBNull.Value;
                else
                    prmFromDate = dtpFromDate.Value;

                // Summary fetches the group tree through wsAccGroupInfo, passing a blank status,
                // the year start and the location. Any other report type uses wsAccTrialBalDtl.
                if (cboReportType.SelectedValue.ToString() == "S")
                {
                    // SelectedIndex -1 means no group is chosen. With a group, only that group's
                    // tree is fetched. Without one, group 0 is passed.
                    if (cbGroupName.SelectedIndex.ToString() != "-1")
                        dsReport = objAccReport.wsAccGroupInfo(SwilConvert.ToInt64(cbGroupName.SelectedValue.ToString()), //prmGroup,
                                                          prmFromDate,//prmFrDate
                                                          SwilConvert.ToDateTime(dtpAsOnDt.Value).Date, //prmToDate,
                                                          ' ',//prmStatus,
                                                          FYSDate,//prmFYSDate
                                                          SwilConvert.ToInt64(cboLocation.SelectedValue),//LocationID
                                                           IsConsolidated //IsConsolidated
                            );
                    else if (cbGroupName.SelectedIndex.ToString() != "0")
                    {
                        dsReport = objAccReport.wsAccGroupInfo(0, //prmGroup,
                                                                  prmFromDate,//prmFrDate
                                                                  SwilConvert.ToDateTime(dtpAsOnDt.Value).Date, //prmToDate,
                                                                  ' ',//prmStatus,  
                                                                  FYSDate,//prmFYSDate
                                                                  SwilConvert.ToInt64(cboLocation.SelectedValue),//LocationID
                                                           IsConsolidated //IsConsolidated
                                    );
                    }
                }
                else
                {
                    // The detail call takes no group argument, so the group combo, which is locked
                    // in detail mode, has no effect on it.
                    dsReport = objAccReport.wsAccTrialBalDtl(prmFromDate, //prmFromDate
                                                               SwilConvert.ToDateTime(dtpAsOnDt.Value).Date,
                                                              FYSDate,
                                                               SwilConvert.ToInt64(cboLocation.SelectedValue),
                                                            IsConsolidated //IsConsolidated
                                                            );
                }
            }
            catch (Exception SErr)
            {
                // If the call throws, the assignment never happens and dsReport keeps its previous
                // contents.
                GlobalError.ErrorHandling("Exception", SErr, true, SErr.Message, "frmTrialBalance_btnAsOnDtView_Click");
            }
        }

        private void frmToDtView()
        {
            try
            {
                bool res;
                // ValidDate shows its own message and sets IsValidDate. When it fails, nothing is
                // fetched.
                res = ValidDate();
                if (res)
                {
                    // The grid is unbound before the fetch, so a failed fetch leaves it empty
                    // rather than showing the old result.
                    if (!IsAnalysis)
                        fdgRpt.DataSource = null;

                    // The period calls take only the two dates, the location and the consolidation
                    // flag. FYSDate is not passed here.
                    if (cboReportType.SelectedValue.ToString() == "S")
                        dsReport = objAccReport.wsAccTrialBalFrmToDt(SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                               SwilConvert.ToDateTime(dtpToDate.Value).Date,
                                                               SwilConvert.ToInt64(cboLocation.SelectedValue),
                                                               IsConsolidated //IsConsolidated
                                                               );
                    else
                        dsReport = objAccReport.wsAccTranSummaryDetail(SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                              SwilConvert.ToDateTime(dtpToDate.Value).Date,
                                                              SwilConvert.ToInt64(cboLocation.SelectedValue),
                                                             IsConsolidated);
                }
            }
            catch (Exception SErr)
            {
                GlobalError.ErrorHandling("Exception", SErr, true, SErr.Message, "frmTrialBalance_btnfrmToDtView_Click");
            }
        }
        /// <summary>
        /// Switches between the as-on ribbon group and the date range group. A frmType other than 1
        /// or 2 changes neither.
        /// </summary>
        private void SetFormLayout()
        {
            switch (frmType)
            {
                case 1:
                    rgbDateRange.Visible = false;
                    rgb1.Visible = true;
                    // The group list is loaded only for the as-on layout, where the group filter
                    // exists.
                    cbGroupName.SetDropDown();
                    break;
                case 2:
                    rgb1.Visible = false;
                    rgbDateRange.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Binds the summary as-on result, sets captions and widths, chooses the balance columns
        /// from the Cr/Dr checkbox, and ends by checking the totals.
        /// </summary>
        private void SetAsOnGridBinding()
        {
            cbGroupName.Enabled = true;

            // The grid binds to the whole DataSet, and DataMember names table 0 as the source.
            fdgRpt.DataSource = dsReport;
            fdgRpt.DataMember = dsReport.Tables[0].TableName;

            // Sets column types, borders and number formats before the visibility pass that
            // follows.
            DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

            fdgRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            // show or hide columns
            for (int i = 0; i < fdgRpt.Cols.Count - 6; i++)
                fdgRpt.Cols[i].Visible = false;

            // The loop above hides every grid column except the last six. For example, with 14
            // columns, indexes 0 to 7 are hidden and 8 to 13 stay. The named columns below are
            // then hidden or shown explicitly whatever their position.
            fdgRpt.Cols["GrpAccFlag"].Visible = false;

            fdgRpt.Cols["GrpAccName"].Caption = "Particulars";
            fdgRpt.Cols["GrpAccName"].Width = 500;
            // Shown again explicitly in case the loop above hid it.
            fdgRpt.Cols["GrpAccName"].Visible = true;

            // The balance and type columns get blank captions so only the amount and its Cr/Dr
            // marker appear under the particulars.
            fdgRpt.Cols["GrpAccDtlBal"].Caption = "";
            fdgRpt.Cols["GrpAccDtlBalCr"].Caption = "Cr";
            fdgRpt.Cols["GrpAccDtlBalCr"].Width = 100;
            fdgRpt.Cols["GrpAccDtlBalDr"].Caption = "Dr";
            fdgRpt.Cols["GrpAccDtlBalDr"].Width = 100;
            fdgRpt.Cols["GrpAccDtlBal"].Width = 150;

            fdgRpt.Cols["GrpAccBalType"].Caption = "";
            fdgRpt.Cols["GrpAccBalType"].Width = 30;

            fdgRpt.Cols["GrpAccDebit"].Caption = "Debit";
            fdgRpt.Cols["GrpAccDebit"].Width = 150;

            fdgRpt.Cols["GrpAccCredit"].Caption = "Credit";
            fdgRpt.Cols["GrpAccCredit"].Width = 150;

            // All four balance columns are set on both branches, so a previous view's visibility
            // never carries over.
            if (chkCrDrDtl.Checked)
            {
                fdgRpt.Cols["GrpAccDtlBalCr"].Visible = true;
                fdgRpt.Cols["GrpAccDtlBalDr"].Visible = true;
                fdgRpt.Cols["GrpAccBalType"].Visible = false;
                fdgRpt.Cols["GrpAccDtlBal"].Visible = false;
            }
            else
            {
                fdgRpt.Cols["GrpAccDtlBalCr"].Visible = false;
                fdgRpt.Cols["GrpAccDtlBalDr"].Visible = false;
                fdgRpt.Cols["GrpAccBalType"].Visible = true;
                fdgRpt.Cols["GrpAccDtlBal"].Visible = true;
            }

            // The totals are checked after binding, so a difference message appears with the grid
            // already filled.
            CalculateAsOn();
        }
        // Calculate the trial balance when the opening balance is
        // written against the account
        private void CalculateAsOn()
        {
            // Sums the debit and credit columns over every row of table 0 and compares them.
            decimal debit = 0, credit = 0;
            try
            {
                // With no table returned, nothing is summed and no message is shown.
                if (dsReport.Tables.Count > 0)
                {
                    credit = SwilConvert.ToDecimal(0.00);
                    debit = SwilConvert.ToDecimal(0.00);

                    //// Calculate debit and credit  - sum(GrpAccDebit) sum(GrpAccCredit)
                    debit = SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(GrpAccDebit)", ""));
                    // The credit sum goes through ToString before conversion, while the debit sum
                    // is converted directly.
                    credit = SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(GrpAccCredit)", "").ToString());

                    string DrCr = "";
                    string DiffMsg = "";
                    // The opening difference is reported only for the as-on view of the whole
                    // tree, meaning no group is chosen. A single group need not balance.
                    if ((cbGroupName.SelectedIndex.ToString() == "-1") && (frmType == 1) && (credit != debit))
                    {
                        if (debit > credit)
                            DrCr = "Dr";
                        else
                            DrCr = "Cr";

                        // For example, debit 1000 and credit 950 give "Difference In Opening
                        // Balance 50 Dr".
                        DiffMsg = "Difference In Opening Balance " + SwilConvert.ToString(SwilConvert.Round(Math.Abs(debit - credit))) + " " + DrCr;
                        // The message is shown first, then ShowTrailBalDiff may open the voucher
                        // difference dialog.
                        GlobalError.Show(DiffMsg, "Trial Balance");
                        ShowTrailBalDiff();
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors here go to a plain message box, not to the ErrorHandling log used
                // elsewhere.
                GlobalError.Show(ex.Message, "Trial Balance");
            }
        }
        /// <summary>
        /// Binds the detail as-on result through a view sorted by account, hides ID columns, sizes
        /// columns for the consolidated or single-location layout, then checks totals.
        /// </summary>
        private void SetTrialBalDtlBinding()
        {
            // Clearing the group leaves SelectedIndex at -1, so the whole-tree balance check in
            // CalculateTrialBalDtl can run for the as-on form.
            cbGroupName.SelectedIndex = -1;
            cbGroupName.Enabled = false;

            // The detail rows are sorted by account name through the default view, which is what
            // the grid binds to.
            dsReport.Tables[0].DefaultView.Sort = "Account";
            // Commits the table's pending state before it is bound.
            dsReport.Tables[0].AcceptChanges();

            // The grid is unbound first so the sorted view replaces any earlier source.
            fdgRpt.DataSource = null;
            fdgRpt.DataSource = dsReport.Tables[0].DefaultView;
            fdgRpt.DataMember = dsReport.Tables[0].TableName;

            DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

            fdgRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            // Internal IDs and the print name are hidden. The Branch column is handled below by
            // the consolidation flag.
            fdgRpt.Cols["PKAccountID"].Visible = false;
            fdgRpt.Cols["NameToPrint"].Visible = false;
            fdgRpt.Cols["GrpAccFlag"].Visible = false;
            fdgRpt.Cols["PKBranchID"].Visible = false;

            fdgRpt.Cols["Account"].Caption = "Particulars";
            if (IsConsolidated)
            {
                // The consolidated layout narrows the account column to make room for the Branch
                // column.
                fdgRpt.Cols["Account"].Width = 450;
                fdgRpt.Cols["Branch"].Width = 230;
            }
            else
            {
                fdgRpt.Cols["Account"].Width = 675;
                fdgRpt.Cols["Branch"].Visible = false;
            }
            fdgRpt.Cols["Debit"].Caption = "Debit";
            fdgRpt.Cols["Debit"].Width = 150;
            fdgRpt.Cols["Credit"].Caption = "Credit";
            fdgRpt.Cols["Credit"].Width = 150;

            // Totals are checked after binding, in the same order as the summary path.
            CalculateTrialBalDtl();
        }

        /// <summary>
        /// Sums the detail Debit and Credit columns over all rows and reports any difference for
        /// the whole-tree as-on view.
        /// </summary>
        private void CalculateTrialBalDtl()
        {
            decimal debit = 0, credit = 0;
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    credit = SwilConvert.ToDecimal(0.00);
                    debit = SwilConvert.ToDecimal(0.00);

                    // Calculate debit and credit 
                    debit = SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(Debit)", ""));
                    credit = SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(Credit)", "").ToString());

                    string DrCr = "";
                    // This is the same whole-tree check as in CalculateAsOn, applied to the detail
                    // layout's Debit/Credit columns.
                    if ((cbGroupName.SelectedIndex.ToString() == "-1") && (frmType == 1) && (credit != debit))
                    {
                        if (debit > credit)
                            DrCr = "Dr";
                        else
                            DrCr = "Cr";

                        // The message is shown through the "DiffOpBal" key with the rounded amount
                        // and side. For example, debit 500 and credit 800 pass "300" and "Cr".
                        GlobalError.Show("DiffOpBal", SwilConvert.ToString(SwilConvert.Round(Math.Abs(debit - credit))), DrCr, "Trial Balance");
                        ShowTrailBalDiff();
                    }

                }
            }
            catch (Exception SErr)
            {
                // Failures are logged through ErrorHandling under this method's name.
                GlobalError.ErrorHandling("Exception", SErr, true, SErr.Message, "frmTrialBalance_CalculateTrialBalDtl");
            }
        }
        // Clears zero debit and credit values so that those cells show blank
        private void SetTrialBalDtlCol()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    DataTable dt = dsReport.Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Both values are read before either cell is changed, so each test sees
                        // the fetched value.
                        decimal debit = SwilConvert.ToDecimal(dt.Rows[i]["Debit"]);
                        decimal credit = SwilConvert.ToDecimal(dt.Rows[i]["Credit"]);
                        if (debit == 0)
                            dt.Rows[i]["Debit"] = System.DBNull.Value;
                        if (credit == 0)
                            dt.Rows[i]["Credit"] = System.DBNull.Value;
                        // Commits after each row so the blanked cells are never left as pending
                        // changes.
                        dt.AcceptChanges();
                    }

                }
            }
            catch (Exception SErr)
            {
                GlobalError.ErrorHandling("Exception", SErr, true, SErr.Message, "frmTrialBalance_SetTrialBalDtlCol");
            }

        }

        /// <summary>
        /// Binds the period result. Summary binds the DataSet, and detail binds a view sorted by
        /// account. Shared balance columns are then formatted, totals taken and zero cells blanked.
        /// </summary>
        private void SetFrmToDtGridBinding()
        {

            if (cboReportType.SelectedValue.ToString() == "S")
            {
                // The summary rows keep the service's order, which holds the group tree sequence,
                // so no sort is applied.
                fdgRpt.DataSource = dsReport;
                fdgRpt.DataMember = dsReport.Tables[0].TableName;

                DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

                // show or hide columns
                for (int i = 0; i < fdgRpt.Cols.Count - 10; i++)
                    fdgRpt.Cols[i].Visible = false;

                // The loop above hides every column but the last ten. The flag and branch ID are
                // hidden explicitly because they can fall within those ten.
                fdgRpt.Cols["GrpAccFlag"].Visible = false;
                fdgRpt.Cols["PKBranchID"].Visible = false;

                // The particulars column is narrower here than in the as-on layouts to leave room
                // for four amount columns.
                fdgRpt.Cols["GrpAccName"].Caption = "Particulars";
                fdgRpt.Cols["GrpAccName"].Width = 490;
            }
            else
            {
                // The detail rows are sorted by account through the default view, which the grid
                // binds to.
                dsReport.Tables[0].DefaultView.Sort = "Account";
                dsReport.Tables[0].AcceptChanges();

                fdgRpt.DataSource = dsReport.Tables[0].DefaultView;
                fdgRpt.DataMember = dsReport.Tables[0].TableName;

                DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

                // show or hide columns
                for (int i = 0; i < fdgRpt.Cols.Count - 9; i++)
                    fdgRpt.Cols[i].Visible = false;

                // The detail loop above keeps only the last nine columns, one fewer than the
                // summary layout.
                fdgRpt.Cols["GrpAccFlag"].Visible = false;
                fdgRpt.Cols["PKBranchID"].Visible = false;
                fdgRpt.Cols["Account"].Caption = "Particulars";
                fdgRpt.Cols["Account"].Width = 490;
            }


            // These balance and movement columns exist in both period layouts, so they are set
            // after either branch.
            fdgRpt.Cols["OpeningBal"].Caption = "Opening Balance";
            fdgRpt.Cols["OpeningBal"].Width = 130;
            // Amounts are right-aligned. The Cr/Dr columns next to them are narrow and have no
            // caption.
            fdgRpt.Cols["OpeningBal"].Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
            fdgRpt.Cols["OpeningBalCrDr"].Caption = "";
            fdgRpt.Cols["OpeningBalCrDr"].Width = 25;

            fdgRpt.Cols["Debit"].Caption = "Debit";
            fdgRpt.Cols["Debit"].Width = 90;
            fdgRpt.Cols["Debit"].Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;

            fdgRpt.Cols["Credit"].Caption = "Credit";
            fdgRpt.Cols["Credit"].Width = 90;
            fdgRpt.Cols["Credit"].Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;

            fdgRpt.Cols["ClosingBal"].Caption = "Closing Balance";
            fdgRpt.Cols["ClosingBal"].Width = 130;
            fdgRpt.Cols["ClosingBal"].Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightTop;
            fdgRpt.Cols["ClosingBalCrdr"].Caption = "";
            fdgRpt.Cols["ClosingBalCrdr"].Width = 25;

            // The order matters. Totals and sign stripping run first, then zeros are blanked.
            // Blanking first would leave nulls that Compute skips and that ToDecimal reads back as
            // zero.
            CalculateFromToDate();
            SetFromToGridCol();
        }

        /// <summary>
        /// Stores the signed grand totals, then replaces each row's opening and closing balance by
        /// its absolute value.
        /// </summary>
        private void CalculateFromToDate()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    DataTable dt = dsReport.Tables[0];

                    if (cboReportType.SelectedValue.ToString() == "S")
                    {
                        // Only top-level group rows (Grp0) are summed. The nested groups and
                        // account rows repeat amounts already inside them and would count them
                        // more than once.
                        TotOpAmt = SwilConvert.ToDecimal(dt.Compute("Sum(OpeningBal)", "GrpAccFlag = 'Grp0'"));
                        TotClosBal = SwilConvert.ToDecimal(dt.Compute("Sum(ClosingBal)", "GrpAccFlag = 'Grp0'"));
                        TotDebit = SwilConvert.ToDecimal(dt.Compute("Sum(Debit)", "GrpAccFlag = 'Grp0'"));
                        TotCredit = SwilConvert.ToDecimal(dt.Compute("Sum(Credit)", "GrpAccFlag = 'Grp0'"));
                    }
                    else
                    {
                        // Detail totals sum every row with no flag filter.
                        TotOpAmt = SwilConvert.ToDecimal(dt.Compute("Sum(OpeningBal)", ""));
                        TotClosBal = SwilConvert.ToDecimal(dt.Compute("Sum(ClosingBal)", ""));
                        TotDebit = SwilConvert.ToDecimal(dt.Compute("Sum(Debit)", ""));
                        TotCredit = SwilConvert.ToDecimal(dt.Compute("Sum(Credit)", ""));
                    }

                    // To supress negative sign
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A DBNull cell converts to an empty string, so null balances are skipped
                        // rather than passed to Convert.ToDecimal.
                        if (dt.Rows[i]["ClosingBal"].ToString() != System.DBNull.Value.ToString())
                            dt.Rows[i]["ClosingBal"] = Math.Abs(Convert.ToDecimal(dt.Rows[i]["ClosingBal"]));

                        // The opening balance is stripped the same way. For example, a stored
                        // -1200 becomes 1200, so a row's side can then be read only from its Cr/Dr
                        // column, while the form totals keep the signed sum.
                        if (dt.Rows[i]["OpeningBal"].ToString() != System.DBNull.Value.ToString())
                            dt.Rows[i]["OpeningBal"] = Math.Abs(Convert.ToDecimal(dt.Rows[i]["OpeningBal"]));
                    }

                    // Commits the stripped values so the bound table holds no pending edits.
                    dt.AcceptChanges();
                }

            }
            catch (Exception ex)
            {
                // Errors are shown as a plain message, so the totals may be left partly updated.
                GlobalError.Show(ex.Message, "Trial Balance");
            }
        }

        // Clears zero debit, credit and opening balance values so that those cells show blank
        private void SetFromToGridCol()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    DataTable dt = dsReport.Tables[0];
                    //To Set Null When Value is Zero
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // All three values are read before any cell is set to null.
                        decimal debit = SwilConvert.ToDecimal(dt.Rows[i]["Debit"]);
                        decimal credit = SwilConvert.ToDecimal(dt.Rows[i]["Credit"]);
                        decimal opening = SwilConvert.ToDecimal(dt.Rows[i]["OpeningBal"]);
                        if (debit == 0)
                            dt.Rows[i]["Debit"] = System.DBNull.Value;
                        if (credit == 0)
                            dt.Rows[i]["Credit"] = System.DBNull.Value;
                        // Zero values are set to null so the cells print blank. The closing
                        // balance is left as it is.
                        if (opening == 0)
                            dt.Rows[i]["OpeningBal"] = System.DBNull.Value;
                        // AcceptChanges runs on every row so the edits are never tracked as
                        // pending changes on the bound table.
                        dt.AcceptChanges();
                    }
                }
            }
            catch (Exception SErr)
            {
                GlobalError.ErrorHandling("Exception", SErr, true, SErr.Message, "frmTrialBalance_CalculateFromToDate");
            }
        }

        /// <summary>
        /// set and show the print and preview
        /// sets the header informations for the report and calles the 
        /// print and preview methods of the base class
        /// </summary>
        /// <param name="Rptname"></param>
        /// <param name="ds"></param>
        /// <param name="IsPreview"></param>
        public void setPrintAndPreview(string Rptname, DataSet ds, bool IsPreview)
        {
            // When there are no rows, nothing is printed and a message is shown instead.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                // Rpt joins the base title with Summary or Detail from the combo. For example,
                // "Trial Balance" with "S" gives "Trial Balance Summary".
                string Rpt = "";
                if (Rptname == "Trial Balance")
                {
                    if (cboReportType.SelectedValue.ToString() == "S")
                        Rpt = "Trial Balance Summary";
                    else
                        Rpt = "Trial Balance Detail";
                }
                if (Rptname == "Trial Balance(Selected Period)")
                {
                    if (cboReportType.SelectedValue.ToString() == "S")
                        Rpt = "Trial Balance(Selected Period) Summary";
                    else
                        Rpt = "Trial Balance(Selected Period) Detail";
                }

                // The report window is built from the composed title and opened before any data is
                // attached.
                Dravevo.Report prntRep = new Dravevo.Report("REPT", Rpt, false, IsDotMatrix);

                // The connection string is cleared so the report reads only the Recordset assigned
                // below.
                prntRep.c1Report1.DataSource.ConnectionString = null;
                // The report window is shown first, and its Cancel flag is then checked before the
                // data and fields are set.
                prntRep.Show();

                // The user cancelled in the report window.
                if (prntRep.c1Report1.Cancel)
                    return;
                try
                {
                    // The report reads table 0's default view, so the account sort set for the
                    // detail layouts carries into print.
                    prntRep.c1Report1.DataSource.Recordset = ds.Tables[0].DefaultView;

                    DataSet dsOrg;

                    // The organisation header rows are fetched on every print.
                    dsOrg = objGeneral.wsGetReportsHeader(); //For Multiple Rows As Header

                    // This code for the hiding the fields - header - report:
                    // FromDateLbl,FromDate,ToDateLbl,ToDate
                    // SetAsOnDate = just show the AsOnDate in the ToDateCTL
                    // SetFromToDate = show the From and To Date 
                    // so hide the labels and corresponding control

                    if (dtpAsOnDt.Visible == true)
                    {
                        // Calculated is turned off so the text assigned below prints as written
                        // rather than as an expression.
                        prntRep.c1Report1.Sections["Header"].Fields["ToDateCtl"].Calculated = false;
                        prntRep.c1Report1.Sections["Header"].Fields["FromDateCtl"].Calculated = false;
                        string DateWithLocation = UIGeneral.SetDate(SwilConvert.ToDateTime(dtpAsOnDt.Value));
                        // A location is named only when a positive location ID is selected. For
                        // example, the date followed by "  at  " and the combo's selected item.
                        if (SwilConvert.ToInt64(cboLocation.SelectedValue) > 0)
                            DateWithLocation = DateWithLocation + "  at  " + cboLocation.SelectedItem;

                        prntRep.c1Report1.Sections["Header"].Fields["ToDateCtl"].Text = DateWithLocation;

                        prntRep.c1Report1.Sections["Header"].Fields["ToDateLbl"].Visible = true;
                        prntRep.c1Report1.Sections["Header"].Fields["ToDateCtl"].Visible = true;


                        prntRep.c1Report1.Sections["Header"].Fields["FromDateLbl"].Visible = false;
                        prntRep.c1Report1.Sections["Header"].Fields["FromDateCtl"].Visible = false;
                    }
                    // The period header needs both date pickers and the date range group visible.
                    // It fills the From date and the To date with the location.
                    if (dtpFromDate.Visible == true && dtpToDate.Visible == true && rgbDateRange.Visible == true)
                    {
                        prntRep.c1Report1.Sections["Header"].Fields["ToDateLbl"].Text = "To Date";

                        string DateWithLocation = UIGeneral.SetDate(SwilConvert.ToDateTime(dtpToDate.Value));
                        if (SwilConvert.ToInt64(cboLocation.SelectedValue) > 0)
                            DateWithLocation = DateWithLocation + "  at  " + cboLocation.SelectedItem;

                        prntRep.c1Report1.Sections["Header"].Fields["FromDateCtl"].Text = UIGeneral.SetDate(SwilConvert.ToDateTime(dtpFromDate.Value));
                        prntRep.c1Report1.Sections["Header"].Fields["ToDateCtl"].Text = DateWithLocation;

                        prntRep.c1Report1.Sections["Header"].Fields["FromDateLbl"].Visible = true;
                        prntRep.c1Report1.Sections["Header"].Fields["ToDateLbl"].Visible = true;

                        prntRep.c1Report1.Sections["Header"].Fields["FromDateCtl"].Visible = true;
                        prntRep.c1Report1.Sections["Header"].Fields["ToDateCtl"].Visible = true;
                    }

                    // The header subreport is fed only if the report layout contains that field.
                    if (prntRep.c1Report1.Sections["Header"].Fields.Contains("__HdrField1"))
                    {
                        prntRep.c1Report1.Sections["Header"].Fields["__HdrField1"].Subreport.DataSource.Recordset = dsOrg.Tables[0];

                    }
                    if (Rpt == "Trial Balance(Selected Period) Summary" || Rpt == "Trial Balance(Selected Period) Detail")
                    {
                        // The period footers show the signed totals held on the form, not sums
                        // over the sign-stripped rows.
                        prntRep.c1Report1.Sections["Footer"].Fields["ClosingBal"].Text = TotClosBal.ToString();
                        prntRep.c1Report1.Sections["Footer"].Fields["Credit"].Text = TotCredit.ToString();
                        prntRep.c1Report1.Sections["Footer"].Fields["Debit"].Text = TotDebit.ToString();
                        prntRep.c1Report1.Sections["Footer"].Fields["OpeningBal"].Text = TotOpAmt.ToString();
                    }
                    // hide the columns marked as hidden and move the following fields left by their width
                    for (int i = 0; i < dtColList.Rows.Count; i++)
                    {
                        // For each hidden column, the widths of its header label and detail
                        // control are taken, both are hidden, and each field listed later in
                        // dtColList is moved left by those widths. For example, a hidden Debit of
                        // width 1000 moves a later Credit field from 5000 to 4000. Several hidden
                        // columns shift later fields step by step.
                        if (!SwilConvert.ToBoolean(dtColList.Rows[i]["Visible"]))
                        {
                            if (prntRep.c1Report1.Sections["PageHeader"].Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Lbl"))
                            {
                                double lbl = 0;
                                double ctl = 0;
                                lbl = prntRep.c1Report1.Sections["PageHeader"].Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Width;
                                // A matching Ctl field is expected in Detail whenever PageHeader
                                // holds the Lbl field. A missing one throws into the catch below,
                                // which closes the report.
                                ctl = prntRep.c1Report1.Sections["Detail"].Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Width;
                                prntRep.c1Report1.Sections["PageHeader"].Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Visible = false;
                                prntRep.c1Report1.Sections["Detail"].Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Visible = false;
                                for (int j = i + 1; j < dtColList.Rows.Count; j++)
                                {
                                    if (prntRep.c1Report1.Sections["PageHeader"].Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Lbl"))
                                    {
                                        if (prntRep.c1Report1.Sections["Detail"].Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Ctl"))
                                        {
                                            prntRep.c1Report1.Sections["PageHeader"].Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left = prntRep.c1Report1.Sections["PageHeader"].Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left - lbl;
                                            prntRep.c1Report1.Sections["Detail"].Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left = prntRep.c1Report1.Sections["Detail"].Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left - ctl;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The same prepared report is either previewed or printed directly.
                    if (IsPreview == true)
                        prntRep.MethodPreview();
                    else
                        prntRep.MethodPrint();
                }
                catch (Exception Ex)
                {
                    GlobalError.ErrorHandling("NtConReqField", Ex, true, Ex.Message, "FrmPrintInput");
                    // On any failure while filling the report, the window already shown is closed.
                    prntRep.Close();
                }
            }
            else
                GlobalError.Show("OutFinyear", "Trial Balance", MessageBoxButtons.OK);

        }
        /// <summary>
        /// Compares only the picker values. Equal dates pass.
        /// </summary>
        private bool ValidDate()
        {
            if (dtpFromDate.Value > dtpToDate.Value)
            {
                GlobalError.Show("NtGrethen", "From Date", "To Date", "Trial Balance");
                // The check fails when From is later than To. Equal dates pass.
                IsValidDate = false;
                return false;
            }
            else
            {
                IsValidDate = true;
                return true;
            }
        }
        public override void CreateControls()
        {
            // The column-setting option and the report flag are set before base.CreateControls
            // runs. The flag is "1" for the as-on form and "2" otherwise.
            IsSetColumn = false;
            if (frmType == 1)
                ReportFlag = "1";
            else
                ReportFlag = "2";

            base.CreateControls();

            // The report type and location controls are taken from the selected tab's "rgb1" group
            // by item name. The casts assume those item types.
            cboReportType = (cboSumDtlHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReportType"];
            cboLocation = (cboLocationHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Location"];

            if (frmType == 1)
            {
                // The as-on date, group and Cr/Dr controls exist only for frmType 1. For other
                // layouts these fields stay null.
                dtpAsOnDt = (ZenroLor.BrironexRibbonDatePicker)rbnBase.SelectedTab.Groups["rgb2"].Items["AsOnDate"];
                cbGroupName = (cboAccGroupHost)rbnBase.SelectedTab.Groups["rgb2"].Items["GroupName"];
                chkCrDrDtl = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb2"].Items["chkCreditDebit"];

                // The global year start is parsed with the objGl format provider.
                FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);

                // The as-on date defaults to today before the year start is rolled back to it.
                dtpAsOnDt.Value = System.DateTime.Today;
                // Step the year start back a whole year at a time until it falls on or before the
                // as-on date. For example, a configured start one year and two months after the
                // as-on date goes back twice and ends up ten months before it.
                while (FYSDate > SwilConvert.ToDateTime(dtpAsOnDt.Value))
                {
                    FYSDate = SwilConvert.ToDateTime(FYSDate).AddYears(-1);
                }
            }
        }

        #region SetFormLoad
        public override void SetFormLoad()
        {
            // The suffix goes on before RptName is taken below, so later titles built by
            // GetReportType keep it.
            if (IsConsolidated)
                this.Text = this.Text + "(Consolidated)";

            //Hide the Rich Text Format and Graph Button
            ISGraphBtn = false;
            ReportName = "Trial Balance";
            // The form opens in summary mode.
            cboReportType.SelectedValue = "S";
            // The change handler is hooked through the combo's inner control at index 1, and only
            // for the as-on form.
            if (frmType == 1)
                ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboReportType.Control).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboReportType_SelectedValueChange);

            try
            {
                cboLocation.SetDropDown();
                // With more than one registered location, a user limited to one location has the
                // combo locked to their default location.
                if (SystemClass.General.gblintRegLocations > 1)
                {
                    cboLocation.Enabled = !(SystemClass.General.gblIntUserLocationCount == 1);
                    if (SystemClass.General.gblIntUserLocationCount == 1)
                        cboLocation.SelectedValue = SystemClass.General.gblIntUserDefLocationID;
                }
                // The location combo is hidden when exactly one location is registered.
                cboLocation.Visible = !(SystemClass.General.gblintRegLocations == 1);

                if (!IsAnalysis)
                {
                    // Alt+E on the grid opens the drill-down form, in the same way as a double
                    // click.
                    fdgRpt.KeyDown += new KeyEventHandler(fdgRpt_KeyDown);
                    fdgRpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                }

                RptName = this.Text;
                // The period form starts at the global year start. The as-on form uses MinValue,
                // which AsOnDtView sends as DBNull.
                if (2 == frmType)
                    dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
                else
                    this.dtpFromDate.Value = System.DateTime.MinValue;

                IsAutoSizeColumn = false;

                // Restores saved parameters and views at once when the form is opened with
                // IsFromAlert set.
                if (IsFromAlert)
                {
                    RestoreParameters();
                    SetViewData();
                }

                // Tab order puts location and report type after the dates for the period form, and
                // first for the as-on form, with the group third.
                if (frmType == 2)
                {
                    cboLocation.TabIndex = 2;
                    cboReportType.TabIndex = 3;
                }
                else
                {
                    cboLocation.TabIndex = 0;
                    cboReportType.TabIndex = 1;
                    cbGroupName.TabIndex = 3;
                }
                if (!IsAnalysis)
                {
                    // Sorting is allowed on one column at a time, and only outside analysis mode.
                    fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
                }
            }
            catch (Exception Ex)
            {
                GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "frmTrialBalance_Load");
            }
        }
        #endregion
        #region Set Form
        public override void SetForm()
        {
            if (IsConsolidated)
            {
                // A consolidated report spans all locations, so the location filter is cleared and
                // hidden.
                cboLocation.SelectedValue = DBNull.Value;
                cboLocation.Visible = false;
            }
            // Rebuilds the title and ReportType from the current combo value.
            GetReportType();
        }
        #endregion
        #region PreViewData
        public override void PreViewData()
        {
            // The base checks run first, then an empty report type marks the input invalid.
            base.PreViewData();
            if (cboReportType.SelectedValue == null)
            {
                GlobalError.Show("RptType");
                // When no report type is chosen, the input is marked invalid.
                IsValidDate = false;
            }
            else
            {
                // The combo value is stored as a single char that OwnerDrawCell and PostView
                // compare with 'S'.
                ReportType = SwilConvert.ToChar(cboReportType.SelectedValue);
            }

            //// added the below code because when we have one option as trial balance 
            //// and add the query we can come to two screensone as of date other as from date
            //// so the from date should be cleared
            if (frmType == 1)
            {
                // Clears the From date again so the as-on fetch sends no lower bound.
                dtpFromDate.Value = System.DateTime.MinValue;
                FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
                // Same roll-back as in CreateControls, repeated because the as-on date may have
                // changed since the form was built.
                while (FYSDate > SwilConvert.ToDateTime(dtpAsOnDt.Value))
                {
                    FYSDate = SwilConvert.ToDateTime(FYSDate).AddYears(-1);
                }
            }
            else
            {
                // for year fromdate
                FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
                // For a period report the year start is matched to the To date. That keeps the
                // opening balance in the same financial year as the end of the range.
                while (FYSDate > SwilConvert.ToDateTime(dtpToDate.Value))
                {
                    FYSDate = SwilConvert.ToDateTime(FYSDate).AddYears(-1);
                }

            }
        }
        #endregion
        #region ViewData
        public override void ViewData()
        {
            // Owner draw is switched on before fetching, so OwnerDrawCell styles the rows once
            // they are bound.
            if (!IsAnalysis)
                fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            if (frmType == 1)
                AsOnDtView();
            else
                frmToDtView();
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Binding runs only outside analysis mode and when the home tab is selected. The
            // layout is chosen from frmType and, for the as-on form, the report type.
            if (!IsAnalysis && rbnBase.SelectedTab == rtabHome)
            {
                if (frmType == 1)
                    if (cboReportType.SelectedValue.ToString() == "S")
                        SetAsOnGridBinding();
                    else
                        SetTrialBalDtlBinding();
                else
                    SetFrmToDtGridBinding();
                // Drill-down by double-click is turned on only when at most one location is
                // registered.
                IsOnDoubleClick = SystemClass.General.gblintRegLocations <= 1;
            }
        }

        #endregion
        #region PrintData
        public override void PrintData(bool IsPreview)
        {
            if (!IsAnalysis)
            {
                // "(Selected Period)" is tested first because its title also contains "Trial
                // Balance".
                if (this.Text.Contains("Trial Balance (Selected Period)"))
                {
                    // Both titles go through the same print routine with the current dsReport. The
                    // name passed picks the report layout family.
                    setPrintAndPreview("Trial Balance(Selected Period)", dsReport, IsPreview);
                }
                else if (this.Text.Contains("Trial Balance"))
                {
                    setPrintAndPreview("Trial Balance", dsReport, IsPreview);
                }
            }
            else
                base.PrintData(IsPreview);
        }
        #endregion
        public override void PostView()
        {
            // ViewType 'A' (the analysis constructor) skips grouping, focus and the base PostView.
            if (ViewType != 'A')
            {
                // The as-on summary groups on its GrpAccCredit and GrpAccDebit columns, and the
                // detail on Credit and Debit. The period form passes empty names.
                if (frmType == 1)
                    GroupData(fdgRpt, ReportType == 'S' ? new string[] { "GrpAccCredit", "GrpAccDebit" } : new string[] { "Credit", "Debit" });
                else
                    GroupData(fdgRpt, new string[] { "", "" });
                // The base PostView runs after grouping, and focus moves to the grid only outside
                // analysis mode.
                base.PostView();
                if (!IsAnalysis)
                    fdgRpt.Focus();
            }
        }
        void fdgRpt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.E)
            {
                // Shares OpenForm with the double-click path.
                OpenForm();
            }
        }
        /// <summary>
        /// to open the corresponding form when double click on the
        /// associated grid
        /// </summary>
        private void OpenForm()
        {
            // ds only tests whether the grid holds rows. Tables and views are copied into it,
            // while a bound DataSet is used as it is.
            DataSet ds = new DataSet();

            // The grid may be bound to a DataSet, DataTable or DataView. Tables and views are
            // copied into a new DataSet only to check that rows exist.
            if (fdgRpt.DataSource != null && fdgRpt.DataSource.GetType() == typeof(DataSet))
                ds = (DataSet)fdgRpt.DataSource;
            else if (fdgRpt.DataSource != null && fdgRpt.DataSource.GetType() == typeof(DataTable))
                ds.Tables.Add(((DataTable)fdgRpt.DataSource).Copy());
            else if (fdgRpt.DataSource != null && fdgRpt.DataSource.GetType() == typeof(DataView))
                ds.Tables.Add(((DataView)fdgRpt.DataSource).Table.Copy());

            // With no bound data or no rows, nothing opens.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The as-on form opens ledgers from FYSDate to the as-on date and group detail
                // with no From date.
                if (frmType == 1)
                {
                    try
                    {
                        if (cboReportType.SelectedValue.ToString() == "S")
                        {
                            // DataIndex -1 marks a grid row with no source row, such as a subtotal
                            // row added by GroupData. These rows have no DataRowView to read.
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1")
                            {
                                System.Data.DataRow curRow;
                                curRow = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;


                                // Account rows open the ledger for the GrpAccID in the summary
                                // table, titled by the Account column.
                                if (curRow["GrpAccFlag"].ToString() == "Acc")
                                {
                                    if (ds.Tables[0].Columns.Contains("GrpAccID") && curRow["GrpAccID"] != DBNull.Value) //* KpSwilAccount form
                                    {
                                        //LedgerDisplay form---*
                                        Dravevo.Reports.frmLedgerDisplayRpt objLReport = new Dravevo.Reports.frmLedgerDisplayRpt(Convert.ToInt64(curRow["GrpAccID"]), curRow["Account"].ToString(), Convert.ToDateTime(FYSDate), Convert.ToDateTime(dtpAsOnDt.Value), true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(curRow["PKBranchID"]), IsConsolidated);
                                        objLReport.MdiParent = this.MdiParent;
                                        objLReport.Show();
                                        // The grid row is set to -1 after a ledger opens, clearing
                                        // the current row.
                                        fdgRpt.Row = -1;

                                    }
                                }
                                else if (ds.Tables[0].Columns.Contains("GrpAccID") && curRow["GrpAccID"] != DBNull.Value
                                    && curRow["GrpAccFlag"].ToString().StartsWith("Grp"))//* KpSwilAccount form
                                {
                                    //if balance amount of difference is shown then Group Acc ID will be -1
                                    if (Convert.ToInt64(curRow["GrpAccID"]) == -1)
                                    {
                                        Dravevo.Reports.frmLedgerDisplayRpt objLReport = new Dravevo.Reports.frmLedgerDisplayRpt(Convert.ToInt64(curRow["GrpAccID"]), curRow["AccountGroup"].ToString(), Convert.ToDateTime(FYSDate), Convert.ToDateTime(dtpAsOnDt.Value), true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(curRow["PKBranchID"]), IsConsolidated);
                                        objLReport.MdiParent = this.MdiParent;
                                        objLReport.Show();
                                        fdgRpt.Row = -1;
                                    }
                                    else
                                    {
                                        // Other group rows open the group detail form with DBNull
                                        // as its From date and a blank status, matching the
                                        // summary fetch arguments.
                                        frmAccGrpDetail objfrmAccGrpDetail = new frmAccGrpDetail(Convert.ToInt64(curRow["GrpAccID"]), System.DBNull.Value, Convert.ToDateTime(dtpAsOnDt.Value), ' ', FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue), IsConsolidated);
                                        objfrmAccGrpDetail.MdiParent = this.MdiParent;
                                        // The group detail form is opened with double-click
                                        // drill-down turned on.
                                        objfrmAccGrpDetail.IsOnDoubleClick = true;
                                        objfrmAccGrpDetail.Show();

                                    }
                                }
                            }
                        }
                        else
                        {
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1")
                            {
                                System.Data.DataRow curRow;
                                curRow = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                                // Detail rows carry PKAccountID instead of GrpAccID, and only
                                // account rows with an ID open a ledger.
                                if (curRow["GrpAccFlag"].ToString() == "Acc" && curRow["PKAccountID"] != DBNull.Value) //* KpSwilAccount form
                                {
                                    //LedgerDisplay form---*
                                    Dravevo.Reports.frmLedgerDisplayRpt objLReport = new Dravevo.Reports.frmLedgerDisplayRpt(Convert.ToInt64(curRow["PKAccountID"]), curRow["Account"].ToString(), Convert.ToDateTime(FYSDate), Convert.ToDateTime(dtpAsOnDt.Value), true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(curRow["PKBranchID"]), IsConsolidated);
                                    objLReport.MdiParent = this.MdiParent;
                                    objLReport.Show();
                                    fdgRpt.Row = -1;
                                }
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "frmTrialBalance_OpenForm()");
                    }
                }
                else if (frmType == 2)
                {
                    try
                    {
                        DateTime minDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);

                        // The period form passes its own From and To dates to the ledger and group
                        // detail forms.
                        if (cboReportType.SelectedValue.ToString() == "S")
                        {
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1")
                            {
                                System.Data.DataRow curRow;
                                curRow = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                                if (curRow["GrpAccFlag"].ToString() == "Acc")
                                {
                                    if (ds.Tables[0].Columns.Contains("GrpAccID") && curRow["GrpAccID"] != DBNull.Value) //* KpSwilAccount form
                                    {
                                        //LedgerDisplay form---*
                                        Dravevo.Reports.frmLedgerDisplayRpt objLReport = new Dravevo.Reports.frmLedgerDisplayRpt(Convert.ToInt64(curRow["GrpAccID"]), curRow["Account"].ToString(), Convert.ToDateTime(this.dtpFromDate.Value), Convert.ToDateTime(this.dtpToDate.Value), true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(curRow["PKBranchID"]), IsConsolidated);
                                        objLReport.MdiParent = this.MdiParent;
                                        objLReport.Show();
                                        fdgRpt.Row = -1;

                                    }
                                }
                                else if (ds.Tables[0].Columns.Contains("GrpAccID") && curRow["GrpAccID"] != DBNull.Value && curRow["GrpAccFlag"].ToString().StartsWith("Grp"))
                                {
                                    //if balance amount of difference is shown then Group Acc ID will be -1
                                    if (Convert.ToInt64(curRow["GrpAccID"]) == -1)
                                    {
                                        Dravevo.Reports.frmLedgerDisplayRpt objLReport = new Dravevo.Reports.frmLedgerDisplayRpt(Convert.ToInt64(curRow["GrpAccID"]), curRow["AccountGroup"].ToString(), Convert.ToDateTime(this.dtpFromDate.Value), Convert.ToDateTime(this.dtpToDate.Value), true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(curRow["PKBranchID"]), IsConsolidated);
                                        objLReport.MdiParent = this.MdiParent;
                                        objLReport.Show();
                                        fdgRpt.Row = -1;
                                    }
                                    else
                                    {
                                        // Unlike the as-on branch, group detail gets the From date
                                        // here instead of DBNull.
                                        frmAccGrpDetail Grd = new frmAccGrpDetail(Convert.ToInt64(curRow["GrpAccID"]), Convert.ToDateTime(this.dtpFromDate.Value), Convert.ToDateTime(this.dtpToDate.Value), ' ', FYSDate, SwilConvert.ToInt64(cboLocation.SelectedValue), IsConsolidated);
                                        Grd.MdiParent = this.MdiParent;
                                        Grd.Show();

                                    }
                                }
                            }
                        }
                        else
                        {
                            System.Data.DataRow curRow;
                            curRow = ((System.Data.DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                            // The row's DataIndex must not be -1, its flag must be "Acc" and its
                            // account ID must not be null before a ledger opens.
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1" && curRow["GrpAccFlag"].ToString() == "Acc" && curRow["PKAccountID"] != DBNull.Value) //* KpSwilAccount form
                            {
                                //LedgerDisplay form---*
                                Dravevo.Reports.frmLedgerDisplayRpt objLReport = new Dravevo.Reports.frmLedgerDisplayRpt(Convert.ToInt64(curRow["PKAccountID"]), curRow["Account"].ToString(), Convert.ToDateTime(this.dtpFromDate.Value), Convert.ToDateTime(this.dtpToDate.Value), true, true, SwilConvert.ToInt64(cboLocation.SelectedValue), null, SwilConvert.ToInt64(curRow["PKBranchID"]), IsConsolidated);
                                objLReport.MdiParent = this.MdiParent;
                                objLReport.Show();
                                fdgRpt.Row = -1;
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "frmTrialBalance_OpenForm()");
                    }
                }
            }
        }
        private void ShowTrailBalDiff()
        {
            DataSet dsDiff = new DataSet();
            // The difference data is fetched only after a mismatch has been found in the totals.
            dsDiff = objGeneral.wsGetVoucherAmtDiff();
            // The difference dialog opens only when the service returns mismatched vouchers.
            if (dsDiff.Tables[0].Rows.Count > 0)
            {
                frmDiffInTrialBal objDiffTrialBal = new frmDiffInTrialBal(dsDiff);
                objDiffTrialBal.ShowDialog(this);
                // The dialog is modal, so it is disposed once the user closes it.
                objDiffTrialBal.Dispose();
            }
        }

        /// <summary>
        /// Gives each grid column the DataTable column's type, a flat light gray border and, for
        /// decimals, a quantity or amount format.
        /// </summary>
        public void DrawGridLines(DataTable dt, string DataMember, ZenroLor.BrironexFlexGrid fdgGrid)
        {
            // The BeginUpdate and EndUpdate pair holds back repainting while every column is
            // changed.
            fdgGrid.BeginUpdate();
            int j = 0;
            // j is incremented before use because grid column 0 is the fixed header column.
            // DataTable column k maps to grid column k+1.
            foreach (System.Data.DataColumn colm in dt.Columns)
            {
                j++;
                fdgGrid.Cols[j].DataType = colm.DataType;
                fdgGrid.Cols[j].Style.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
                fdgGrid.Cols[j].Style.Border.Color = System.Drawing.Color.LightGray;

                // int and long columns pass this test but get no format, because only decimal
                // columns are formatted.
                if (colm.DataType == typeof(decimal) || colm.DataType == typeof(int) || colm.DataType == typeof(int)
                    || colm.DataType == typeof(long))
                {
                    if (colm.DataType == typeof(decimal))
                    {
                        // Quantity and stock columns use the number format instead of the amount
                        // format. Stock rate and stock value columns count as amounts.
                        if (colm.ColumnName.Contains("Qty") || colm.ColumnName.Contains("Quantity") || (colm.ColumnName.Contains("Stock") && !colm.ColumnName.Contains("Rate") && !colm.ColumnName.Contains("Value")))
                        {
                            // Quantity-like columns take the global number format, independent of
                            // the amount rounding factor.
                            fdgGrid.Cols[j].Format = SystemClass.General.gblstrNumberFormat;
                        }
                        else
                        {
                            // The amount format follows the rounding factor. For example, 3 gives
                            // "0.000", and any factor other than 2, 3 or 4 falls back to two
                            // decimals.
                            if (SystemClass.General.gblintAmountRoundOfFactor == 2)
                                fdgGrid.Cols[j].Format = "0.00";
                            else if (SystemClass.General.gblintAmountRoundOfFactor == 3)
                                fdgGrid.Cols[j].Format = "0.000";
                            else if (SystemClass.General.gblintAmountRoundOfFactor == 4)
                                fdgGrid.Cols[j].Format = "0.0000";
                            else
                                fdgGrid.Cols[j].Format = "0.00";
                        }
                    }
                }
            }
            fdgGrid.EndUpdate();
        }

        public void GetReportType()
        {
            // Any value other than "L" or "S" leaves ReportType and the title unchanged.
            if (cboReportType.SelectedValue.ToString() == "L")
            {
                ReportType = 'L';
                // The title is rebuilt from RptName, which is set in SetFormLoad, so repeated
                // calls do not stack suffixes.
                ReportName = RptName + "(Detail) ";
                this.Text = ReportName;
                // The header text for the current From and To dates is appended after the title.
                this.Text = this.Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
            else if (cboReportType.SelectedValue.ToString() == "S")
            {
                // The summary branch follows the same steps with "(Summary) " in the title.
                ReportType = 'S';
                ReportName = RptName + "(Summary) ";
                this.Text = ReportName;
                this.Text = this.Text + SetReportHeader(dtpFromDate.Value, dtpToDate.Value);
            }
        }
    }
}
