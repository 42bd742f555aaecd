/*
 * Builds a bank reconciliation report on the shared report base form. SetFormLoad adds a
 * bank-account dropdown to a ribbon group, and PreViewData fills the selections and header text.
 * ViewData fetches a dataset from the reconciliation web service for the chosen bank and date
 * range. PostViewData formats and groups the grid, and OwnerDrawCell blanks selected Balance
 * cells. IsValidDate, set in ViewData, decides whether PostViewData formats the grid.
 */
using System;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
namespace Dravevo.Reports
{
    public partial class frmReconciliationReport : Dravevo.frmReportbaseNew
    {
        long AccountID;
        DateTime StmtFromDate, StmtToDate;
        private bool IsFromStmt;

        wsTrekkerWinServices.wsBankReconciliation objwsBankReconciliation = new wsTrekkerWinServices.wsBankReconciliation();
        Dravevo.Custom_Controls.cboAccountHost cboBank;


        public frmReconciliationReport()
        {
            InitializeComponent();
           
        }

        public frmReconciliationReport(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
        }


        /// <summary>
        /// Only stores the account and dates, because cboBank does not exist until SetFormLoad
        /// runs; PreViewData copies them into the controls.
        /// </summary>
        public frmReconciliationReport(Int64 AccID, DateTime FrDt, DateTime ToDt, Boolean FromStmt)
        {
            InitializeComponent();
            AccountID = AccID;
            StmtFromDate = FrDt;
            StmtToDate = ToDt;
            IsFromStmt = FromStmt;

        }

        public override void SetFormLoad()
        {
            // Anything that reads cboBank must run after this line, or it will find the field
            // still null.
            cboBank = new Dravevo.Custom_Controls.cboAccountHost("cboBank", "Bank", 70, 150, false);

            rgbDateRange.Visible = true;
            rgb5.Visible = true;
            cboBank.Visible = true;
            fdgRpt.Visible = true;

            fdgRpt.DrawMode = DrawModeEnum.OwnerDraw;
            cboBank.IsBankAccounts = true;
            cboBank.SetDropDown();
            RptName = this.Text;
            IsRemoveRow = false;
            cboBank.TabIndex = 2;
            rgb5.Items.Add(cboBank);
               


        }
        public override void PreViewData()
        {
            base.PreViewData();
                     
                // When the form is opened with FromStmt true, each preview replaces the user's
                // bank and dates with the stored values.
                if (IsFromStmt)
                {

                    cboBank.SelectedValue = AccountID;

                    dtpFromDate.Value = StmtFromDate;
                    dtpToDate.Value = StmtToDate;
                }
                HeaderText = "Bank: " + cboBank.SelectedItem + "    ";
                HeaderText = HeaderText + SetReportHeader(dtpFromDate, dtpToDate);

                // The title shows today's date rather than the selected range, and PostViewData
                // copies this title into ReportName.
                this.Text = "Reconciliation Report As on :" + SetDate(DateTime.Today.Date)+"";   

            
           
        }
       
        public override void ViewData()
        {
            // Equal dates are accepted. A reversed range shows the "ValDt" error and sets
            // IsValidDate to false, so PostViewData skips all grid formatting.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                dsReport = objwsBankReconciliation.wsReconciliationReport(GeneralClass.SwilConvert.ToInt64(cboBank.SelectedValue), dtpFromDate.Value, dtpToDate.Value);
                IsValidDate = true;
            }
            else
            {
                SystemClass.GlobalError.Show("ValDt");
                IsValidDate = false;
            }


        }

        public override void PostViewData()
        {
            if (IsValidDate)
            {
                base.PostViewData();
                if (fdgRpt.Cols.Contains("BankDate"))
                    fdgRpt.Cols["BankDate"].Format = SystemClass.General.gblstrDateFormat;
              
                    fdgRpt.Cols["SeqNo"].Visible = false;
                    fdgRpt.Cols["Transaction Type"].Visible = false;
                    fdgRpt.Cols["Narration"].Width = 500;
                    fdgRpt.Cols["CrDr"].Visible = false;
                    string[] _arr ={"Transaction Type" };

                    string[] Change ={"Amount", "Balance" };
                    // Groups rows under Transaction Type, labels each group in Narration, and
                    // passes Amount and Balance as the value columns.
                    GroupData(fdgRpt, _arr, "Narration", Change, null,false);
                    
            }
            ReportName = this.Text;
           
            
        }
        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        public override void OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            if (fdgRpt.Cols[e.Col].Name == "Balance")
            {
                // Rows with SeqNo 1 or 9 always show an empty Balance. Other rows are blanked only
                // when the value is zero: a SeqNo 5 row with 0.00 shows nothing, while 120.50
                // shows normally.
                if (GeneralClass.SwilConvert.ToInt32(fdgRpt[e.Row, "SeqNo"])==1 || GeneralClass.SwilConvert.ToInt32(fdgRpt[e.Row, "SeqNo"])==9)
                {
                    e.Text = "";
                    return;
                }
                    
                if (GeneralClass.SwilConvert.ToDecimal(fdgRpt[e.Row, e.Col]) == 0.00M)
                    e.Text = "";
            }
        }

    }
}
