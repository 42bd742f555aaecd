/*
 * Shows a trial balance in the report grid fdgRpt, either as on one date (frmType 1) or for a
 * from/to period (frmType 2), in a summary or detail layout picked by cboReportType. ViewData
 * fetches dsReport from the objReport web service. PostViewData then binds it, hides all but its
 * trailing columns and runs the totalling and zero-blanking passes. For the period report,
 * OwnerDrawCell writes the signed totals kept in the Tot fields into the Grand Total row.
 * Double-click or Alt+E drills into a ledger or group detail form, and PrintData sends dsReport to
 * a printed layout.
 */
using System;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using System.ComponentModel;

using Dravevo.Custom_Controls;
using Dravevo.Account;

namespace Dravevo.Account
{
    /// <summary>
    /// A report form built on frmReportbaseNew that overrides its hooks (CreateControls,
    /// SetFormLoad, PreViewData, ViewData, PostViewData, PrintData) and its owner-draw and
    /// double-click handlers. The fields below carry the state those hooks pass to one another.
    /// </summary>
    public class frmTrialBalance : frmReportbaseNew
    {
        #region declartion
        /// <summary>
        /// When true, SetFormLoad restores saved parameters and calls SetViewData at the end of
        /// loading, after the default dates have been set.
        /// </summary>
        public bool IsFromAlert = false ;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Web-service proxy used for every report fetch in this form (as-on group, as-on detail,
        /// period summary and period detail). It is created once per form instance and reused by
        /// each view.
        /// </summary>
        wsTrekkerWinServices.wsAccReports objReport = new wsTrekkerWinServices.wsAccReports();
        /// <summary>
        /// Second proxy, used only by ShowTrailBalDiff to fetch the rows shown after a debit/credit
        /// mismatch.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// As-on date picker for frmType 1. It is created in CreateControls, placed in rgb1 in
        /// SetFormLoad, and read by AsOnDtView, PreViewData, OpenForm and the print header.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonDatePicker dtpAsOnDt;
        /// <summary>
        /// Account-group filter, used only by the as-on summary. It is enabled when cboReportType
        /// is S; otherwise it is disabled with SelectedIndex -1. AsOnDtView sends group id 0 for
        /// index -1, and the balance checks run only at index -1.
        /// </summary>
        private Dravevo.Custom_Controls.cboAccGroupHost cbGroupName;

        //To Get the form type
        //1--->  Trial Balance
        //2--->  Trial Balance(Frm To Dt)
        private int frmType = 0;
        /// <summary>
        /// Start of the financial year, used as the opening date of fetches and drill-downs. It is
        /// read from gbldtFRDate and stepped back a year at a time until it is not later than the
        /// report date (see CreateControls and PreViewData).
        /// </summary>
        DateTime FYSDate;


        /// <summary>
        /// Signed grand totals of the period report, filled by CalculateFromToDate before the rows
        /// are made absolute and read by OwnerDrawCell. A positive value is shown as Cr and a
        /// negative one as Dr. They stay zero for frmType 1, because CalculateFromToDate runs only
        /// from SetFrmToDtGridBinding, which PostViewData calls only when frmType is not 1.
        /// </summary>
        decimal TotOpAmt = 0.00m;
        decimal TotClosBal = 0.00m;
        decimal TotDebit = 0.00m;
        decimal TotCredit = 0.00m;

        #endregion
        #region parameter constructor
        /// <summary>
        /// Parameterless constructor; frmType stays 0. Most branches test frmType == 1 and fall to
        /// their period-report path for any other value, while OpenForm acts only on 1 and 2 and
        /// SetFormLayout changes nothing for 0.
        /// </summary>
        public frmTrialBalance()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates the form for the given layout: 1 for the as-on trial balance, 2 for the
        /// selected-period one.
        /// </summary>
        public frmTrialBalance(int type)
        {
            InitializeComponent();
            this.frmType = type;
        }
        /// <summary>
        /// Takes a Tag that replaces the Tag set in InitializeComponent, and a 64-bit type narrowed
        /// to int through SwilConvert.ToInt32.
        /// </summary>
        public frmTrialBalance(object Tag, Int64 type)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.frmType = GeneralClass.SwilConvert.ToInt32(type);
        }
        /// <summary>
        /// As above, and also sets IsAnalysis. When it is true the form leaves fdgRpt alone in most
        /// places: no docking, draw-mode changes, unbinding, grid binding in PostViewData, key
        /// handler, sorting or focus, and it prints through the base class.
        /// </summary>
        public frmTrialBalance(object Tag, Int64 type, bool IsAnalysis)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.frmType = GeneralClass.SwilConvert.ToInt32(type);
            this.IsAnalysis = IsAnalysis;
        }
        #endregion

        #region OwnerDrawcell event
        /// <summary>
        /// Colours every cell by its row's GrpAccFlag and sets a bold font. On the Grand Total row
        /// it replaces the text of the balance and debit/credit columns with the stored totals. The
        /// prefixes are tried in order and the first StartsWith match wins, so a flag such as Grp10
        /// would take the Grp1 colour. Grp0 to Grp5 get shades of blue, Acc rows green, and
        /// anything else black.
        /// </summary>
        public override void OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Runs only while the grid is bound. The event fires only in owner-draw mode, which
            // ViewData turns on and a change of report type turns off.
            if (fdgRpt.DataSource != null)
            {
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp0"))
                {
                    e.Style.ForeColor = Color.DarkBlue;
                }
                else if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp1"))
                {
                    e.Style.ForeColor = Color.Blue;
                }
                else if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp2"))
                {
                    e.Style.ForeColor = Color.SlateBlue;
                }
                else if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp3"))
                {
                    e.Style.ForeColor = Color.BlueViolet;
                }
                else if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp4"))
                {
                    e.Style.ForeColor = Color.SkyBlue;
                }
                else if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Grp5"))
                {
                    e.Style.ForeColor = Color.LightBlue;
                }
                else if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, "GrpAccFlag"]).StartsWith("Acc"))
                {
                    e.Style.ForeColor = Color.Green;
                }
                else
                {
                    e.Style.ForeColor = Color.Black;
                }
                e.Style.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                // The Grand Total label is looked up in GrpAccName only when frmType is not 1 and
                // ReportType is 'S', and in Account in every other case.
                if (GeneralClass.SwilConvert.ToString(fdgRpt[e.Row, (frmType != 1 && ReportType == 'S') ? "GrpAccName" : "Account"]) == "Grand Total")
                {
                    // The sign decides the marker. A positive total is written as Cr with its
                    // value, a negative one as Dr with its absolute value, and a zero total leaves
                    // the bound cell text unchanged. Example: TotOpAmt = -250.00 puts Dr in
                    // OpeningBalCrDr and 250.00 in OpeningBal.
                    if (TotOpAmt > GeneralClass.SwilConvert.ToDecimal(0))
                    {
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBalCrDr".ToUpper())
                        {
                            e.Text = "Cr";
                        }
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBal".ToUpper())
                        {
                            e.Text = TotOpAmt.ToString().Trim();
                        }
                    }
                    else if (TotOpAmt < GeneralClass.SwilConvert.ToDecimal(0))
                    {
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBalCrDr".ToUpper())
                        {
                            e.Text = "Dr";
                        }
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "OpeningBal".ToUpper())
                        {
                            e.Text = Math.Abs(TotOpAmt).ToString().Trim();
                        }
                    }
                    // The closing total follows the same sign rule, so TotClosBal = 1200.50 shows
                    // Cr and 1200.50, while -75 shows Dr and 75.
                    if (TotClosBal > GeneralClass.SwilConvert.ToDecimal(0))
                    {
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBalCrDr".ToUpper())
                        {
                            e.Text = "Cr";
                        }
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBal".ToUpper())
                        {
                            e.Text = TotClosBal.ToString().Trim();
                        }
                    }
                    else if (TotClosBal < GeneralClass.SwilConvert.ToDecimal(0))
                    {
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBalCrDr".ToUpper())
                        {
                            e.Text = "Dr";
                        }
                        if (fdgRpt.Cols[e.Col].Name.ToUpper() == "ClosingBal".ToUpper())
                        {
                            e.Text = Math.Abs(TotClosBal).ToString().Trim();
                        }
                    }


                    // Debit and credit totals are written only outside the as-on report. They are
                    // plain sums and carry no Cr/Dr marker.
                    if (frmType != 1 && fdgRpt.Cols[e.Col].Name.ToUpper() == "Credit".ToUpper())
                    {
                        e.Text = TotCredit.ToString();
                    }
                    if (frmType != 1 && fdgRpt.Cols[e.Col].Name.ToUpper() == "Debit".ToUpper())
                    {
                        e.Text = TotDebit.ToString();
                    }
                }
            }
        }
        #endregion

        #region OnDoubleClick event
        /// <summary>
        /// Double-clicking a grid row drills down through OpenForm, the same routine that Alt+E
        /// reaches.
        /// </summary>
        public override void OnDoubleClick()
        {
            OpenForm();
        }

       
        #endregion

        #region Control events

        /// <summary>
        /// Summary (S) enables the group filter. Any other type disables it and clears its
        /// selection, so switching back to S starts from all groups.
        /// </summary>
        private void cboReportType_SelectedValueChange(object sender, EventArgs e)
        {
            if (cboReportType.SelectedValue.ToString() == "S")
            {
                cbGroupName.Enabled = true;
            }
            else
            {
                cbGroupName.Enabled = false;
                cbGroupName.SelectedIndex = -1;
            }
            // Returning to normal drawing stops OwnerDrawCell from writing the previous totals
            // into a grid whose type no longer matches them. ViewData switches owner-draw back on
            // for the next view.
            if(!IsAnalysis)
            fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
        }
        #endregion

        #region As On Date

        /// <summary>
        /// Fetches the as-on report into dsReport: the group summary when cboReportType is S,
        /// otherwise the account detail, both up to the as-on date and filtered by cboLocation. A
        /// from date of DateTime.MinValue, which is how SetFormLoad and PreViewData leave it for
        /// frmType 1, is sent as DBNull.
        /// </summary>
        void AsOnDtView()
        {
            try
            {
                object obj;

                if (dtpFromDate.Value == DateTime.MinValue)
                {
                    obj = DBNull.Value;
                }
                else
                {
                    obj = dtpFromDate.Value;
                }
                if (cboReportType.SelectedValue.ToString() == "S")
                {
                   
                    
                    // A selected group sends its id. With no selection (index -1) the second
                    // branch runs and sends group id 0 instead. The blank char argument and
                    // FYSDate go to the service as they are.
                    if (cbGroupName.SelectedIndex.ToString() != "-1")
                    {
                        dsReport = objReport.wsAccGroupInfo(GeneralClass.SwilConvert.ToInt64(cbGroupName.SelectedValue.ToString()), obj, GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value).Date, ' ', FYSDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                    }
                    else if (cbGroupName.SelectedIndex.ToString() != "0")
                    {

                        dsReport = objReport.wsAccGroupInfo(0, obj, GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value).Date, ' ', FYSDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                    }
                }
                else
                {
                    dsReport = objReport.wsAccTrialBalDtl(obj, GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value).Date, FYSDate,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                }
                
            }
            catch (Exception exp)
            {
                // On failure the error is reported through GlobalError, and dsReport keeps the
                // value it held before the call.
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_btnAsOnDtView_Click");
            }
        }
        #endregion

        #region FromDate and ToDate
        /// <summary>
        /// Fetches the period report, but only after ValidDate accepts the range; a rejected range
        /// leaves dsReport as it was. Summary uses the from/to trial balance query and detail the
        /// transaction summary query. Both are bounded by the picker dates without their time parts
        /// and filtered by cboLocation.
        /// </summary>
        void frmToDtView()
        {
            try
            {
                bool rValue = ValidDate();
                if (rValue == true)
                {
                    // Unbinding here means that once a valid range is submitted, the grid no
                    // longer shows the previous rows, even if the fetch then fails.
                    if (!IsAnalysis)
                        fdgRpt.DataSource = null;
                    if (cboReportType.SelectedValue.ToString() == "S")
                    {
                        dsReport = objReport.wsAccTrialBalFrmToDt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                    }
                    else
                    {
                        dsReport = objReport.wsAccTranSummaryDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                    }
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_btnfrmToDtView_Click");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the ribbon group that matches the form type: rgb1 (as-on picker and group filter)
        /// for frmType 1, rgbDateRange for frmType 2. Any other value changes nothing here.
        /// </summary>
        void SetFormLayout()
        {
            switch (frmType)
            {
                 case 1:/*//------------------Trial Balance----------//*/

                      rgbDateRange.Visible = false;
                      rgb1.Visible = true;
                      // The group list is loaded only for the as-on layout, the only one that
                      // shows the filter.
                      cbGroupName.SetDropDown();
                    break;

                case 2:/*//-----------------Trial Balance(Frm To Dt)-------/*/

                      rgb1.Visible = false;
                      rgbDateRange.Visible = true;
                    
                    
                    break;
            }
        }


        #region As On date

        /// <summary>
        /// Binds the whole DataSet for the as-on summary, hides every column except the last six,
        /// and captions the rest. The loop relies on the columns captioned below being at the end
        /// of the service's table; for example, a 10-column grid hides indexes 0 to 3. GrpAccFlag
        /// is hidden as well, though OwnerDrawCell and OpenForm still read it.
        /// </summary>
        void SetAsOnGridBinding()
        {
            cbGroupName.Enabled = true;
            fdgRpt.DataSource = dsReport;
            fdgRpt.DataMember = dsReport.Tables[0].TableName;
            DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

            fdgRpt.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            for (int i = 0; i < fdgRpt.Cols.Count - 6; i++)
            {
                fdgRpt.Cols[i].Visible = false;
            }
            fdgRpt.Cols["GrpAccFlag"].Visible = false;
            
            fdgRpt.Cols["GrpAccName"].Caption = "Particulars";
            fdgRpt.Cols["GrpAccName"].Width = 500;

            fdgRpt.Cols["GrpAccDtlBal"].Caption = "";
            fdgRpt.Cols["GrpAccDtlBal"].Width = 150;

            fdgRpt.Cols["GrpAccBalType"].Caption = "";
            fdgRpt.Cols["GrpAccBalType"].Width = 30;

            fdgRpt.Cols["GrpAccDebit"].Caption = "Debit";
            fdgRpt.Cols["GrpAccDebit"].Width = 150;

            fdgRpt.Cols["GrpAccCredit"].Caption = "Credit";
            fdgRpt.Cols["GrpAccCredit"].Width = 150;
            // The balance check runs after the grid is laid out, so its message appears over the
            // bound report.
            CalculateAsOn();
        }

        /// <summary>
        /// Sums GrpAccDebit and GrpAccCredit over every row of the first table. For the as-on
        /// report with no group chosen, it warns when the sums differ and then calls
        /// ShowTrailBalDiff. Example: debits 10,000 and credits 9,950 give "Difference In Opening
        /// Balance 50 Dr".
        /// </summary>
        void CalculateAsOn()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    decimal TotCrAmt = GeneralClass.SwilConvert.ToDecimal(0.0);
                    decimal TotDrAmt = GeneralClass.SwilConvert.ToDecimal(0.0);

                    TotDrAmt =GeneralClass.SwilConvert.ToDecimal( dsReport.Tables[0].Compute("Sum(GrpAccDebit)", ""));
                    // DataTable.Compute returns DBNull when no row holds a value, which is why the
                    // result goes through SwilConvert.ToDecimal.
                    TotCrAmt = GeneralClass.SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(GrpAccCredit)", "").ToString());

                    // Only the unfiltered as-on report is checked. With a group selected, or in
                    // the period form, the totals are not compared.
                    if (cbGroupName.SelectedIndex.ToString() == "-1"&&frmType==1)
                    {
                        if (TotCrAmt != TotDrAmt)
                        {
                            string BalType;
                            BalType = TotDrAmt > TotCrAmt ?"Dr" : "Cr";
                            // The difference is shown unsigned, with Dr when debits are larger and
                            // Cr otherwise.
                            string str = "Difference In Opening Balance " + GeneralClass.SwilConvert.ToString(Math.Abs(TotDrAmt - TotCrAmt)) + " " + BalType;
                            SystemClass.GlobalError.Show(str, "Trial Balance");
                            ShowTrailBalDiff();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.Show(Ex.Message, "Trial Balance");
            }
        }
        #endregion

        #region Trial balance Detail

        //Get Trial Balance Detail Method
        void SetTrialBalDtl(object FromDate, DateTime AsOnDate)
        {
            // Fetches the as-on account detail for a caller-supplied start and as-on date;
            // AsOnDtView runs the same query from the pickers.
            dsReport = objReport.wsAccTrialBalDtl(FromDate, AsOnDate.Date, FYSDate,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
        }
        /// <summary>
        /// Binds the as-on detail. It clears and disables the group filter, binds the table's
        /// DefaultView sorted by Account, and hides all but the last four columns. It then captions
        /// Account, Debit and Credit before running the balance check.
        /// </summary>
        void SetTrialBalDtlBinding()
        {
            cbGroupName.SelectedIndex = -1;
            cbGroupName.Enabled = false;
            dsReport.Tables[0].DefaultView.Sort = "Account";
            // AcceptChanges commits any pending row edits; the sort is held by DefaultView and is
            // not affected by it.
            dsReport.Tables[0].AcceptChanges();

            // Clearing DataSource first drops the previous binding, which may be the summary's
            // whole DataSet, before the DefaultView is attached.
            fdgRpt.DataSource = null;
            fdgRpt.DataSource = dsReport.Tables[0].DefaultView;
            fdgRpt.DataMember = dsReport.Tables[0].TableName;
            DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

            fdgRpt.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            for (int i = 0; i < fdgRpt.Cols.Count - 4; i++)
            {
                fdgRpt.Cols[i].Visible = false;
            }
            fdgRpt.Cols["GrpAccFlag"].Visible = false;

            fdgRpt.Cols["Account"].Caption = "Particulars";
            fdgRpt.Cols["Account"].Width = 675;

            fdgRpt.Cols["Debit"].Caption = "Debit";
            fdgRpt.Cols["Debit"].Width = 150;

            fdgRpt.Cols["Credit"].Caption = "Credit";
            fdgRpt.Cols["Credit"].Width = 150;
            // Saved column settings are applied only when IsSetColumn is on; CreateControls and
            // SetFormLoad both set it to false.
            if (IsSetColumn)
                ReportbaseSetColumn(fdgRpt);
            CalculateTrialBalDtl();
        }


        /// <summary>
        /// Performs the same balance check as CalculateAsOn over the Debit and Credit columns. The
        /// message goes through the DiffOpBal key, with the unsigned amount and the Dr/Cr side as
        /// arguments, before ShowTrailBalDiff.
        /// </summary>
        void CalculateTrialBalDtl()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    decimal TotCrAmt = GeneralClass.SwilConvert.ToDecimal(0.0);
                    decimal TotDrAmt = GeneralClass.SwilConvert.ToDecimal(0.0);

                    TotDrAmt = GeneralClass.SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(Debit)", ""));
                    TotCrAmt =  GeneralClass.SwilConvert.ToDecimal(dsReport.Tables[0].Compute("Sum(Credit)", "").ToString());

                    if (cbGroupName.SelectedIndex.ToString() == "-1" && frmType == 1)
                    {
                        if (TotCrAmt != TotDrAmt)
                        {
                            string BalType;
                            BalType = TotDrAmt > TotCrAmt ? "Dr" : "Cr";
                            SystemClass.GlobalError.Show("DiffOpBal", GeneralClass.SwilConvert.ToString(Math.Abs(TotDrAmt - TotCrAmt)), BalType, "Trial Balance");
                            ShowTrailBalDiff();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_CalculateTrialBalDtl");
            }
        }
        /// <summary>
        /// Blanks Debit and Credit cells that read as zero through SwilConvert by setting them to
        /// DBNull, so the grid shows empty cells rather than 0. Each row is committed with
        /// AcceptChanges as the loop goes.
        /// </summary>
        void SetTrialBalDtlCol()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    DataTable dtGridData = dsReport.Tables[0];
                    for (int i = 0; i < dtGridData.Rows.Count; i++)
                    {
                        decimal tDebitSwilConvertalt = GeneralClass.SwilConvert.ToDecimal(dtGridData.Rows[i]["Debit"]);
                        decimal tCreditSwilConvertalt = GeneralClass.SwilConvert.ToDecimal(dtGridData.Rows[i]["Credit"]);
                        if (tDebitSwilConvertalt == GeneralClass.SwilConvert.ToDecimal(0))
                        {
                            dtGridData.Rows[i]["Debit"] = DBNull.Value;
                        }
                        if (tCreditSwilConvertalt == GeneralClass.SwilConvert.ToDecimal(0))
                        {
                            dtGridData.Rows[i]["Credit"] = DBNull.Value;
                        }
                        dtGridData.AcceptChanges();
                    }
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_SetTrialBalDtlCol");
            }
        }

        #endregion

        #region From To date
        /// <summary>
        /// Refetches the period report, in summary or detail form, from the current picker dates
        /// and location, with the same service calls as frmToDtView but without the date
        /// validation.
        /// </summary>
        void SetFrmToDtGrid(DateTime FromDate, DateTime AsOnDate)
        {
            try
            {
                if (cboReportType.SelectedValue.ToString() == "S")
                {
                    dsReport = objReport.wsAccTrialBalFrmToDt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                }
                else
                {
                    dsReport = objReport.wsAccTranSummaryDetail(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_SetFrmToDtGrid");
            }
        }
        /// <summary>
        /// Binds the period report and lays out its columns. The summary binds the DataSet and
        /// captions GrpAccName; the detail sorts the table's DefaultView by Account, binds it and
        /// captions Account. Both hide all but the last eight columns and then format the shared
        /// opening, debit, credit and closing columns, so those columns have to end the service's
        /// table.
        /// </summary>
        void SetFrmToDtGridBinding()
        {
            if (cboReportType.SelectedValue.ToString() == "S")
            {
                fdgRpt.DataSource = dsReport;
                fdgRpt.DataMember = dsReport.Tables[0].TableName;
                DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

                for (int i = 0; i < fdgRpt.Cols.Count - 8; i++)
                {
                    fdgRpt.Cols[i].Visible = false;
                }
                fdgRpt.Cols["GrpAccFlag"].Visible = false;

                fdgRpt.Cols["GrpAccName"].Caption = "Particulars";
                fdgRpt.Cols["GrpAccName"].Width = 490;
            }
            else
            {
                dsReport.Tables[0].DefaultView.Sort = "Account";
                dsReport.Tables[0].AcceptChanges();

                fdgRpt.DataSource = dsReport.Tables[0].DefaultView;
                fdgRpt.DataMember = dsReport.Tables[0].TableName;
                DrawGridLines(dsReport.Tables[0], dsReport.Tables[0].TableName, fdgRpt);

                for (int i = 0; i < fdgRpt.Cols.Count - 8; i++)
                {
                    fdgRpt.Cols[i].Visible = false;
                }
                fdgRpt.Cols["GrpAccFlag"].Visible = false;

                fdgRpt.Cols["Account"].Caption = "Particulars";
                fdgRpt.Cols["Account"].Width = 490;
            }

            // The balance and amount columns are right-aligned. The narrow uncaptioned CrDr
            // columns beside the balances hold the Dr/Cr marker, which OwnerDrawCell also fills on
            // the Grand Total row.
            fdgRpt.Cols["OpeningBal"].Caption = "Opening Balance";
            fdgRpt.Cols["OpeningBal"].Width = 130;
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


            // CalculateFromToDate reads the signed totals before it makes the row balances
            // absolute. SetFromToGridCol then blanks zero amounts, which the already stored totals
            // no longer depend on.
            CalculateFromToDate();
            SetFromToGridCol();
        }

        /// <summary>
        /// Stores the grand totals in the Tot fields, then rewrites each row's OpeningBal and
        /// ClosingBal as an absolute value. The order matters, because summing after the rewrite
        /// would lose the Dr/Cr direction. Example: opening balances of 100 and -40 give TotOpAmt
        /// 60, drawn as Cr, while the rows then show 100 and 40.
        /// </summary>
        void CalculateFromToDate()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    DataTable dtGridData = dsReport.Tables[0];

                    if (cboReportType.SelectedValue.ToString() == "S")
                    {
                        // In the summary, only rows flagged exactly Grp0 enter the totals; rows
                        // with any other flag are left out. The detail branch sums every row.
                        TotOpAmt = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(OpeningBal)", "GrpAccFlag = 'Grp0'"));
                        TotClosBal = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(ClosingBal)", "GrpAccFlag = 'Grp0'"));
                        TotDebit = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(Debit)", "GrpAccFlag = 'Grp0'"));
                        TotCredit = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(Credit)", "GrpAccFlag = 'Grp0'"));
                    }
                    else
                    {
                        TotOpAmt = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(OpeningBal)", ""));
                        TotClosBal = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(ClosingBal)", ""));
                        TotDebit = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(Debit)", ""));
                        TotCredit = GeneralClass.SwilConvert.ToDecimal(dtGridData.Compute("Sum(Credit)", ""));
                    }
                    for (int i = 0; i < dtGridData.Rows.Count; i++)
                    {
                        // Cells holding DBNull are skipped because Convert.ToDecimal throws on
                        // DBNull.
                        if (dtGridData.Rows[i]["ClosingBal"].ToString() != DBNull.Value.ToString())
                        {
                            dtGridData.Rows[i]["ClosingBal"] = Math.Abs(Convert.ToDecimal( dtGridData.Rows[i]["ClosingBal"]));
                        }
                        if (dtGridData.Rows[i]["OpeningBal"].ToString() != DBNull.Value.ToString())
                        {
                            dtGridData.Rows[i]["OpeningBal"] = Math.Abs(Convert.ToDecimal(dtGridData.Rows[i]["OpeningBal"]));
                        }
                    }
                    // Commits the absolute values so the table carries no pending changes into
                    // binding and printing.
                    dtGridData.AcceptChanges();
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.Show(exp.Message, "Trial Balance");
            }

        }
        /// <summary>
        /// Blanks zero Debit, Credit and OpeningBal cells in each row by setting them to DBNull, so
        /// the period grid shows empty cells; ClosingBal keeps its zeros. It runs after
        /// CalculateFromToDate, so the totals are already stored.
        /// </summary>
        void SetFromToGridCol()
        {
            try
            {
                if (dsReport.Tables.Count > 0)
                {
                    DataTable dtGridData = dsReport.Tables[0];
                    for (int i = 0; i < dtGridData.Rows.Count; i++)
                    {
                        decimal tDebit =GeneralClass.SwilConvert.ToDecimal(dtGridData.Rows[i]["Debit"]);
                        decimal tCredit =GeneralClass.SwilConvert.ToDecimal( dtGridData.Rows[i]["Credit"]);
                        decimal tOpclBal = GeneralClass.SwilConvert.ToDecimal(dtGridData.Rows[i]["OpeningBal"]);
                        if (tDebit == GeneralClass.SwilConvert.ToDecimal(0))
                        {
                            dtGridData.Rows[i]["Debit"] = DBNull.Value;
                        }
                        if (tCredit == GeneralClass.SwilConvert.ToDecimal(0))
                        {
                            dtGridData.Rows[i]["Credit"] = DBNull.Value;
                        }
                        if (tOpclBal == GeneralClass.SwilConvert.ToDecimal(0))
                        {
                            dtGridData.Rows[i]["OpeningBal"] = DBNull.Value;
                        }
                        dtGridData.AcceptChanges();
                    }
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_CalculateFromToDate");
            }
        }

        #endregion

        #region print and preview
        /// <summary>
        /// Prints or previews ds through a Dravevo.Report layout chosen from Rptname and the report
        /// type; a ds without rows shows the OutFinyear message instead. If the layout is shown and
        /// not cancelled, it binds the rows and fills the date header from the visible pickers. It
        /// then attaches the header subreport and closes up the columns hidden in dtColList before
        /// previewing or printing.
        /// </summary>
        public void setPrintAndPreview(string Rptname,DataSet ds,Boolean IsPreview)
        {
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string RptType = "";
                // Rptname picks the report family and cboReportType S picks Summary over Detail.
                // Example: "Trial Balance(Selected Period)" with S gives "Trial Balance(Selected
                // Period) Summary". Any other Rptname leaves RptType empty.
                if(Rptname=="Trial Balance")
                {
                    if(cboReportType.SelectedValue.ToString()=="S")
                    {
                        RptType="Trial Balance Summary";
                    }
                    else
                    {
                        RptType="Trial Balance Detail";
                    }
                }
                if (Rptname == "Trial Balance(Selected Period)")
                {
                    if (cboReportType.SelectedValue.ToString() == "S")
                    {
                        RptType = "Trial Balance(Selected Period) Summary";
                    }
                    else
                    {
                        RptType = "Trial Balance(Selected Period) Detail";
                    }
                }
                #region Designing Page
                Dravevo.Report objPP = new Dravevo.Report("REPT", RptType, false,IsDotMatrix);
                // The report takes its rows from the Recordset assigned below rather than from a
                // connection.
                objPP.c1Report1.DataSource.ConnectionString = null;

                objPP.Show();
                // Everything after Show runs only if c1Report1.Cancel is still false.
                if (objPP.c1Report1.Cancel == false)
                {
                    try
                    {
                        // Any table with an Account column is printed sorted by it, matching the
                        // detail grid's on-screen order.
                        if(ds.Tables[0].Columns.Contains("Account"))
                        {
                            ds.Tables[0].DefaultView.Sort = "Account";
                        }
                        
                        objPP.c1Report1.DataSource.Recordset = ds.Tables[0].DefaultView;
                        // Fetches the header rows that are bound below to the __HdrField1
                        // subreport when the layout has that field.
                        DataSet DS1 = objwsGeneral.wsGetReportsHeader();

                        // Both date fields are switched off calculation so that the text assigned
                        // below is printed as set.
                        objPP.c1Report1.Sections.Header.Fields["ToDateCtl"].Calculated = false;
                        objPP.c1Report1.Sections.Header.Fields["FromDateCtl"].Calculated = false;

                        #region Date Range
                        

                        // As-on layout: only the To label and field are shown, holding the as-on
                        // date, with the location appended when one is chosen (id above 0).
                        if (dtpAsOnDt.Visible == true)
                        {

                            string strFrmDt = UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value));

                            if (GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue) > 0)
                            {
                                strFrmDt = strFrmDt + "  at  "+cboLocation.SelectedItem;
                            }

                            objPP.c1Report1.Sections.Header.Fields["ToDateCtl"].Text = strFrmDt;

                            objPP.c1Report1.Sections.Header.Fields["ToDateLbl"].Visible = true;
                            objPP.c1Report1.Sections.Header.Fields["ToDateCtl"].Visible = true;
                            objPP.c1Report1.Sections.Header.Fields["FromDateLbl"].Visible = false;
                            objPP.c1Report1.Sections.Header.Fields["FromDateCtl"].Visible = false;
                        }

                        // Period layout: the From and To fields are both shown, the To label is
                        // retitled, and the location, if any, is appended to the to date.
                        if (dtpFromDate.Visible == true && dtpToDate.Visible == true && rgbDateRange.Visible == true)
                        {
                            objPP.c1Report1.Sections.Header.Fields["ToDateLbl"].Text = "To Date";

                            string strToDt = UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value));
                            if (GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue) > 0)
                            {
                                strToDt = strToDt + "  at  "+ cboLocation.SelectedItem;
                            }

                            objPP.c1Report1.Sections.Header.Fields["FromDateCtl"].Text = UIGeneral.SetDate(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value));
                            objPP.c1Report1.Sections.Header.Fields["ToDateCtl"].Text = strToDt;
                            objPP.c1Report1.Sections.Header.Fields["FromDateLbl"].Visible = true;
                            objPP.c1Report1.Sections.Header.Fields["ToDateLbl"].Visible = true;
                            objPP.c1Report1.Sections.Header.Fields["FromDateCtl"].Visible = true;
                            objPP.c1Report1.Sections.Header.Fields["ToDateCtl"].Visible = true;
                        }

                        #endregion

                        //Header Address fetch
                        if (objPP.c1Report1.Sections.Header.Fields.Contains("__HdrField1"))
                            objPP.c1Report1.Sections.Header.Fields["__HdrField1"].Subreport.DataSource.Recordset = DS1.Tables[0];


                        // Closes the gaps left by hidden columns. For each dtColList row whose
                        // Visible is false and whose page-header label exists, the label and
                        // detail field are hidden, and every later listed field moves left by
                        // their widths. Example: hiding column A of width 2 and then B of width 3
                        // moves a later column C left by 5.
                        for (Int32 i = 0; i < dtColList.Rows.Count; i++)
                        {
                            if (GeneralClass.SwilConvert.ToBoolean(dtColList.Rows[i]["Visible"]) == false)
                            {
                                if (objPP.c1Report1.Sections.PageHeader.Fields.Contains(dtColList.Rows[i]["FieldName"].ToString() + "Lbl"))
                                {
                                    double w = 0;
                                    double dw = 0;
                                    w = objPP.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Width;
                                    dw = objPP.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Width;

                                    objPP.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Lbl"].Visible = false;
                                    objPP.c1Report1.Sections.Detail.Fields[dtColList.Rows[i]["FieldName"].ToString() + "Ctl"].Visible = false;

                                    for (Int32 j = i + 1; j < dtColList.Rows.Count; j++)
                                    {
                                        if (objPP.c1Report1.Sections.PageHeader.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Lbl") && objPP.c1Report1.Sections.Detail.Fields.Contains(dtColList.Rows[j]["FieldName"].ToString() + "Ctl"))
                                        {
                                            objPP.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left = objPP.c1Report1.Sections.PageHeader.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Lbl"].Left - w;

                                            objPP.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left = objPP.c1Report1.Sections.Detail.Fields[dtColList.Rows[j]["FieldName"].ToString() + "Ctl"].Left - dw;
                                        }
                                    }
                                }
                            }
                        }

                        // IsPreview chooses between on-screen preview and direct printing.
                        if (IsPreview)
                        {
                            objPP.MethodPreview();
                        }
                        else
                        {
                            objPP.MethodPrint();
                        }
                    }
                    catch (Exception Ex)
                    {
                        // On any failure while binding or laying out, the error is shown and the
                        // report window is closed.
                        SystemClass.GlobalError.ErrorHandling("NtConReqField", Ex, true, Ex.Message.ToString(), "FrmPrintInput");
                        objPP.Close();
                    }
                } 
                #endregion
            }
            else
            {
                // Reached when ds has no tables or when its first table has no rows.
                SystemClass.GlobalError.Show("OutFinyear", "Trial Balance", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        #endregion

        #region Valid Date
        /// <summary>
        /// Rejects a to date later than the current time and a from date later than the to date,
        /// each with the NtGrethen message naming the two dates. The result is also stored in
        /// IsValidDate. Equal from and to dates pass.
        /// </summary>
        bool ValidDate()
        {
            if (dtpToDate.Value > DateTime.Now)
            {
                SystemClass.GlobalError.Show("NtGrethen", "To Date", "Today", "Trial Balance");
                IsValidDate = false;
                return false;
            }
            if (dtpFromDate.Value > dtpToDate.Value)
            {
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Trial Balance");
                IsValidDate = false;
                return false;
            }
            IsValidDate = true;
            return true;
        }
        #endregion
        #endregion

        #region Toolbar

        #endregion

        #region SetGridLayout
        #region Create Controls
        /// <summary>
        /// Builds the extra ribbon controls and sets the starting dates. The summary, detail and
        /// column flags are set before base.CreateControls, so they are already in place while it
        /// runs. For frmType 2 the from date starts at the financial-year start; otherwise it is
        /// set from DBNull.
        /// </summary>
        public override void CreateControls()
        {
            
            SummaryReport = true;
            DetailReport = true;
            IsSetColumn = false;

            base.CreateControls();

            dtpAsOnDt = new C1.Win.C1Ribbon.RibbonDatePicker();
            cbGroupName = new Dravevo.Custom_Controls.cboAccGroupHost("cbGroupName", "Group Name", 80, 154, true);
            

            // gbldtFRDate is converted with the format provider objGl.
            FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);

            dtpToDate.Value = DateTime.Today;
            dtpAsOnDt.Value = DateTime.Today;

            if (2 == frmType)
            {
                dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            }
            else
            {
                dtpFromDate.Value = GeneralClass.SwilConvert.ToDateTime(DBNull.Value);
            }
            // Steps FYSDate back whole years until it is not later than the as-on date. Example:
            // an as-on date fourteen months before the stored start takes two steps. A start
            // already on or before the date is kept, even when the date lies in a later year.
            while (FYSDate > GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value))
            {
                FYSDate = GeneralClass.SwilConvert.ToDateTime(FYSDate).AddYears(-1);
            }
        }


        /// <summary>
        /// Wires and lays out the form when it loads. It hooks the report-type change, adds the
        /// as-on picker and group filter to rgb1, titles the form by frmType, and sets up the
        /// location filter. It then shows the matching ribbon group and, when IsFromAlert is set,
        /// restores parameters and views data at once.
        /// </summary>
        public override void SetFormLoad()
        {

            ISGraphBtn = false;

            ((ZenroLor.ComboBoxRibbon)cboReportType.Control).ComboBox.SelectedValueChanged += new System.EventHandler(cboReportType_SelectedValueChange);
            // Both ribbon groups are made visible here; SetFormLayout further down hides the one
            // that the form type does not use.
            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            
            cboReportType.Visible = true;
            cboLocation.LabelWidth = 95;
            cboLocation.Visible = true;

            cboReportType.LabelWidth = 95;

            dtpAsOnDt.Label = "As On Date";
            dtpAsOnDt.LabelWidth = 78;
            dtpAsOnDt.TextAreaWidth = 120;
            dtpAsOnDt.Format = SystemClass.General.gblstrDateFormat;


            // The picker and filter are added to rgb1 here because CreateControls created them but
            // did not place them.
            rgb1.Items.Add(dtpAsOnDt);
            rgb1.Items.Add(cbGroupName);
            rgb1.Visible = true;

            if (!IsAnalysis)
            {
                fdgRpt.Dock = DockStyle.Fill;
                fdgRpt.BackColor = Color.White;
            }
            tsbSetGridLayout.Visible = false;
            tsbSaveColumn.Visible = false;
            IsSetColumn = false;
            

            try
            {
                if (frmType == 1)
                {
                    // ReportName, the caption and RptName all carry the title. PrintData later
                    // tests this.Text to choose the print layout, so these titles have to stay in
                    // step with setPrintAndPreview.
                    ReportName = "Trial Balance";
                    this.Text = "Trial Balance";
                    RptName = "Trial Balance";
                }
                else
                {
                    ReportName = "Trial Balance(Selected Period)";
                    this.Text = "Trial Balance(Selected Period)";
                    RptName = "Trial Balance(Selected Period)";
                }

                cboLocation.SetDropDown();
                // With several registered locations, a user limited to one location gets it
                // preselected and cannot change it. With a single registered location, the filter
                // is hidden.
                if(SystemClass.General.gblintRegLocations>1)
                {
                    cboLocation.Enabled = (SystemClass.General.gblIntUserLocationCount == 1 ? false : true);
                    if(SystemClass.General.gblIntUserLocationCount == 1)
                    {
                        cboLocation.SelectedValue = SystemClass.General.gblIntUserDefLocationID;
                    }
                }
                cboLocation.Visible=((SystemClass.General.gblintRegLocations==1)?false:true);
                SetFormLayout();
                if(!IsAnalysis)
                { 
                    
                    fdgRpt.KeyDown += new KeyEventHandler(fdgRpt_KeyDown);
                    fdgRpt.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
                }
                // RptName is set again from the caption, which holds the same title assigned
                // above.
                RptName = this.Text;


                // The from date is reset after the layout: the financial-year start for frmType 2,
                // DateTime.MinValue otherwise, which AsOnDtView sends as DBNull.
                if (2 == frmType)
                {
                    dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
                }
                else
                {
                    dtpFromDate.Value = DateTime.MinValue;
                }

                IsAutoSizeColumn = false;
                // Restoring saved parameters comes after the date resets above, so the restored
                // values are not overwritten by them.
                if (IsFromAlert)
                {
                    RestoreParameters();
                    SetViewData();
                }

                // For the period report, location and type follow the date range at tab positions
                // 2 and 3. For the as-on report they lead at 0 and 1, with the group filter at 3.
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
                    fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmTrialBalance_Load");
            }

        } 
        #endregion

        #region setForm
        /// <summary>
        /// Only loads the report-type choices through GetReportType.
        /// </summary>
        public override void SetForm()
        {
            GetReportType();
        }
        #endregion

        #region PreViewData
        /// <summary>
        /// Runs the base preparation, then recomputes FYSDate against the report date of the
        /// current type: the as-on date for frmType 1, the to date otherwise. For frmType 1 the
        /// from date is cleared to MinValue again, so the as-on fetch sends DBNull.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            if (frmType == 1)
            {
                dtpFromDate.Value = DateTime.MinValue;
                rgb1.Visible = true;
                if (IsSetColumn)
                {
                    SetControls();
                }
                
                FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
                
                while (FYSDate > GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value))
                {
                    FYSDate = GeneralClass.SwilConvert.ToDateTime(FYSDate).AddYears(-1);
                }
            }
            else
            {
                if (IsSetColumn)
                {
                    SetControls();
                }

                FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
                
                while (FYSDate > GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value))
                {
                    FYSDate = GeneralClass.SwilConvert.ToDateTime(FYSDate).AddYears(-1);
                }
            }
        }
        #endregion

        #region ViewData
        /// <summary>
        /// Turns on owner drawing so the Grand Total row gets its totals, then fetches into
        /// dsReport. Binding and layout are done in PostViewData.
        /// </summary>
        public override void ViewData()
        {
           if(!IsAnalysis)
            fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            if (frmType == 1)
            {
                AsOnDtView();
            }
            else
            {
                frmToDtView();
            }
           
        }
        #endregion

        #region PostData
        /// <summary>
        /// Binds and lays out the fetched dsReport unless IsAnalysis is set: the as-on summary or
        /// detail for frmType 1, the period layout otherwise. Double-click drill-down is then
        /// allowed only when at most one location is registered, and the grid is grouped.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            if (!IsAnalysis)
            {
                if (IsSetColumn)
                {
                    ReportbaseSetColumn(fdgRpt);
                }

                if (frmType == 1)
                {
                    if (cboReportType.SelectedValue.ToString() == "S")
                    {
                        SetAsOnGridBinding();
                    }
                    else
                    {
                        SetTrialBalDtlBinding();
                    }
                    setGridColProperties(fdgRpt, ReportName);
                }
                else
                {
                    SetFrmToDtGridBinding();
                }


                //To Disable double click while from Multilocation

                IsOnDoubleClick = (SystemClass.General.gblintRegLocations<=1?true:false);


                // GroupData gets the debit and credit column names of the bound as-on layout; the
                // period report passes two empty names.
                if (frmType == 1)
                {
                    GroupData(fdgRpt, ReportType == 'S' ? new string[] { "GrpAccCredit", "GrpAccDebit" } : new string[] { "Credit", "Debit" });
                }
                else
                {
                    GroupData(fdgRpt, new string[] { "", "" });
                }
            }
        }
        #endregion
        /// <summary>
        /// The period title is tested first because it also contains "Trial Balance"; testing the
        /// shorter title first would send both forms to the as-on layout. IsAnalysis forms use the
        /// base printing instead.
        /// </summary>
        public override void PrintData(bool IsPreview)
        {
            if (!IsAnalysis)
            {
                if (this.Text.Contains("Trial Balance(Selected Period)"))
                {
                    setPrintAndPreview("Trial Balance(Selected Period)", dsReport, IsPreview);
                }
                else if (this.Text.Contains("Trial Balance"))
                {
                    setPrintAndPreview("Trial Balance", dsReport, IsPreview);
                }
            }
            else
            {
                base.PrintData(IsPreview);
            }
        }
        /// <summary>
        /// Focus returns to the grid after viewing, so the Alt+E handler on the grid receives keys
        /// without a click.
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            if (!IsAnalysis)
                fdgRpt.Focus();
        }
        #endregion
        /// <summary>
        /// Alt+E opens the same drill-down as a double-click.
        /// </summary>
        private void fdgRpt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt == true && e.KeyCode == Keys.E)
            {
                OpenForm();
            }

        }

        /// <summary>
        /// Drills from the current grid row into a ledger or group detail form. The bound source is
        /// first gathered into DS (a DataSet as it is, or a copy of a bound DataTable or DataView
        /// table) only to check that rows exist. Dates are FYSDate to the as-on date for frmType 1
        /// and the from/to pickers for frmType 2; other types open nothing.
        /// </summary>
        private void OpenForm()
        {
            DataSet DS = new DataSet();
            if (fdgRpt.DataSource != null && fdgRpt.DataSource.GetType() == typeof(DataSet))
            {
                DS = (DataSet)fdgRpt.DataSource;
            }
            else if (fdgRpt.DataSource != null && fdgRpt.DataSource.GetType() == typeof(DataTable))
            {
                DS.Tables.Add(((DataTable)fdgRpt.DataSource).Copy());
            }
            else if (fdgRpt.DataSource != null && fdgRpt.DataSource.GetType() == typeof(DataView))
            {
                DS.Tables.Add(((DataView)fdgRpt.DataSource).Table.Copy());
            }

            if (DS != null && DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
            {
                if (this.frmType == 1)
                {
                    try
                    {

                        if (cboReportType.SelectedValue.ToString() == "S")
                        {
                            // DataIndex -1 marks a grid row with no data row behind it, such as a
                            // subtotal row, so nothing opens for it.
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1")
                            {
                                DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

                                // Acc rows open the ledger for GrpAccID. Group rows with GrpAccID
                                // -1 also open a ledger with that id. Other group rows open
                                // frmAccGrpDtl for the group, with DBNull as its from date.
                                if (dr["GrpAccFlag"].ToString() == "Acc" && DS.Tables[0].Columns.Contains("GrpAccID") && dr["GrpAccID"] != DBNull.Value)
                                {
                                    frmLedgerDisplay frmLedgerDisplay = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), dr["Account"].ToString(), GeneralClass.SwilConvert.ToDateTime(FYSDate), GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value), true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),"");
                                    frmLedgerDisplay.MdiParent = SystemClass.General.gblMainForm;
                                    frmLedgerDisplay.Show();
                                    // Setting Row to -1 clears the grid selection after the ledger
                                    // opens.
                                    fdgRpt.Row = -1;
                                }
                                else if (DS.Tables[0].Columns.Contains("GrpAccID") && dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString().StartsWith("Grp"))
                                {
                                    if (GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]) == -1)
                                    {
                                        frmLedgerDisplay frmLedgerDisplay = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), dr["Account"].ToString(), GeneralClass.SwilConvert.ToDateTime(FYSDate), GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value), true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),"");
                                        frmLedgerDisplay.MdiParent = SystemClass.General.gblMainForm;
                                        frmLedgerDisplay.Show();
                                        fdgRpt.Row = -1;
                                    }
                                    else
                                    {
                                        frmAccGrpDtl objAccGrpDtl = new frmAccGrpDtl(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), System.DBNull.Value, GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value), ' ', FYSDate,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                                        objAccGrpDtl.MdiParent = SystemClass.General.gblMainForm;
                                        // In the as-on path, the group detail form is opened with
                                        // its own double-click drill-down switched on.
                                        objAccGrpDtl.IsOnDoubleClick = true;
                                        objAccGrpDtl.Show();
                                    }
                                }

                            }
                        }
                        else
                        {
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1")
                            {
                                DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

                                // In the detail layout only Acc rows drill down, using PKAccountID
                                // rather than GrpAccID.
                                if (dr["GrpAccFlag"].ToString() == "Acc" && dr["PKAccountID"] != DBNull.Value)
                                {
                                    frmLedgerDisplay frmLedgerDisplay = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["PKAccountID"]), dr["Account"].ToString(), GeneralClass.SwilConvert.ToDateTime(FYSDate), GeneralClass.SwilConvert.ToDateTime(dtpAsOnDt.Value), true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),"");
                                    frmLedgerDisplay.MdiParent = SystemClass.General.gblMainForm;
                                    frmLedgerDisplay.Show();
                                    fdgRpt.Row = -1;
                                }
                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_OpenForm()");
                    }
                }
                // Period drill-down follows the as-on rules but passes the from and to picker
                // dates. Here the group detail form also receives FYSDate, and its drill-down flag
                // is left as it is.
                if (frmType == 2)
                {
                    try
                    {
                        if (cboReportType.SelectedValue.ToString() == "S")
                        {
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1")
                            {
                                DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;

                                if (dr["GrpAccFlag"].ToString() == "Acc" && DS.Tables[0].Columns.Contains("GrpAccID") && dr["GrpAccID"] != DBNull.Value)
                                {
                                    frmLedgerDisplay frmLedgerDisplay = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), dr["Account"].ToString(), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),"");
                                    frmLedgerDisplay.MdiParent = SystemClass.General.gblMainForm;
                                    frmLedgerDisplay.Show();
                                    fdgRpt.Row = -1;
                                }
                                else if (DS.Tables[0].Columns.Contains("GrpAccID") && dr["GrpAccID"] != DBNull.Value && dr["GrpAccFlag"].ToString().StartsWith("Grp"))
                                {
                                    if (GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]) == -1)
                                    {
                                        frmLedgerDisplay frmLedgerDisplay = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), dr["Account"].ToString(), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),"");
                                        frmLedgerDisplay.MdiParent = SystemClass.General.gblMainForm;
                                        frmLedgerDisplay.Show();
                                        fdgRpt.Row = -1;
                                    }
                                    else
                                    {
                                        frmAccGrpDtl objAccGrpDtl = new frmAccGrpDtl(GeneralClass.SwilConvert.ToInt64(dr["GrpAccID"]), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), ' ', FYSDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                                        objAccGrpDtl.MdiParent = SystemClass.General.gblMainForm;
                                        objAccGrpDtl.Show();
                                    }
                                }
                            }
                        }
                        else
                        {

                            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                            if (fdgRpt.Rows[fdgRpt.Row].DataIndex.ToString() != "-1" && dr["GrpAccFlag"].ToString() == "Acc" && dr["PKAccountID"] != DBNull.Value)
                            {

                                frmLedgerDisplay frmLedgerDisplay = new frmLedgerDisplay(GeneralClass.SwilConvert.ToInt64(dr["PKAccountID"]), dr["Account"].ToString(), GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value), true, true, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),"");
                                frmLedgerDisplay.MdiParent = SystemClass.General.gblMainForm;
                                frmLedgerDisplay.Show();
                                fdgRpt.Row = -1;
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        SystemClass.GlobalError.ErrorHandling("Exception", exp, true, exp.Message, "frmTrialBalance_OpenForm()");
                    }
                }
            }
        }

        /// <summary>
        /// Fetches rows from wsGetVoucherAmtDiff and, if the first table has any, shows them
        /// modally in frmDiffInTrailBal. Both balance checks call it after their mismatch message.
        /// </summary>
        private void ShowTrailBalDiff()
        {
            DataSet dsDiffEntries = new DataSet();
            dsDiffEntries = objGeneral.wsGetVoucherAmtDiff();
            if (dsDiffEntries.Tables[0].Rows.Count > 0)
            {
                Form objFrmTrialBalDiff = new frmDiffInTrailBal(dsDiffEntries);
                objFrmTrialBalDiff.ShowDialog();
            }
        }

        #region InitializeComponent
        /// <summary>
        /// Disposes the designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrialBalance));
            this.SuspendLayout();
            // 
            // frmTrialBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTrialBalance";
            this.Tag = "424";
            this.Text = "Trial Balance";

            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
