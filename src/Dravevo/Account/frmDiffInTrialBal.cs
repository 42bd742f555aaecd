/*
 * Lists vouchers whose amounts differ, in a report grid. The data set comes from the caller or, if
 * none was passed, from the general web service when ViewData first runs; SetFormLoad calls
 * ViewData. The grid hides the two ID columns, formats the entry date and groups on the credit,
 * debit and difference columns.
 */
namespace Dravevo.Account 
{
    public class frmDiffInTrialBal : Dravevo.frmReportbaseNew 
    {
        /// <summary>
        /// Null after the parameterless constructor; ViewData fills it once and reuses it on later
        /// calls.
        /// </summary>
        System.Data.DataSet dsDiffInTrialBal;
        private System.ComponentModel.IContainer components;
        private wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();
        public frmDiffInTrialBal()
        {
            InitializeComponent();
        }
        public frmDiffInTrialBal(System.Data.DataSet dsDiff)
        {
            InitializeComponent();
            dsDiffInTrialBal = dsDiff;
        }

        #region Events
        /// <summary>
        /// Empty override, so double-clicking a row does nothing on this form.
        /// </summary>
        public override void OnDoubleClick()
        {

        }

        public override void SetFormLoad()
        {
            ViewData();
        }

        public override void ViewData()
        {
            ReportName = this.Text;
            if (dsDiffInTrialBal == null)
            {
                dsDiffInTrialBal = objGeneral.wsGetVoucherAmtDiff();
            }
            // Only the first table is shown, and the columns named below are expected in it.
            fdgRpt.DataSource = dsDiffInTrialBal.Tables[0];
          
            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            fdgRpt.Cols["PKVoucherID"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;

            string[] strGroupOnFields = { "Credit Amt", "Debit Amt", "Difference" };

            GroupData(fdgRpt, strGroupOnFields);
            fdgRpt.AutoSizeCols();
            fdgRpt.Focus();
        }

        #endregion

        #region Designer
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Following Vouchers Are Having Difference In Amount,Converted to Draft";
        }
        #endregion
    }
}
