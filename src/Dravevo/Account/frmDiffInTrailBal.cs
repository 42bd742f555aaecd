/*
 * Report form listing vouchers whose amounts differ, taken from the general web service. Built
 * with a DataSet it shows that data; built with a Tag it fetches the differences, shows itself
 * modally only if rows come back, then asks the service to recalculate account values and reports
 * the outcome. ViewData binds the first table into the report grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Account
{
    public partial class frmDiffInTrailBal : frmReportbaseNew
    {
        #region Initialization...
        private DataSet dsDiffInTrailBal; wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();

        public frmDiffInTrailBal()
        {
            InitializeComponent();
        }

        public frmDiffInTrailBal(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            ConstructorLike();
        }
        public frmDiffInTrailBal(DataSet dsDiff)
        {
            InitializeComponent();
            dsDiffInTrailBal = dsDiff;
        }

        private void ConstructorLike()
        {
            DataSet dsTemp = objGeneral.wsGetVoucherAmtDiff();
            dsDiffInTrailBal = dsTemp;
            if (dsTemp != null && dsTemp.Tables.Count > 0)
                if (dsTemp.Tables[0].Rows.Count > 0)
                    this.ShowDialog();
            // Recalculation runs even when no differing vouchers were found, after the dialog, if
            // shown, has closed.
            bool isSuceess= objGeneral.wsReCalculateAccValue();
            if (isSuceess)
                SystemClass.GlobalError.Show("RecalSuc", "Recalculate", MessageBoxButtons.OK);
            else
                SystemClass.GlobalError.Show("RecalNtSuc", "Recalculate", MessageBoxButtons.OK);
        }
        #endregion

        /// <summary>
        /// Double-clicking a report row does nothing here.
        /// </summary>
        public override void OnDoubleClick() { }

        public override void SetFormLoad()
        {
            ViewData();
        }

        public override void ViewData()
        {
            ReportName = this.Text;
            // When no data was supplied or fetched, the service is queried here.
            if (dsDiffInTrailBal == null)
            {
                dsDiffInTrailBal = objGeneral.wsGetVoucherAmtDiff();
            }

            fdgRpt.DataSource = dsDiffInTrailBal.Tables[0];
            fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            fdgRpt.Cols["PKVoucherID"].Visible = false;
            fdgRpt.Cols["FKSeriesID"].Visible = false;
            string[] HideColumns ={ "Credit Amt", "Debit Amt", "Difference" };
            GroupData(fdgRpt, HideColumns);

            UIGeneral.SetLangCaptions(this);
            ReportbaseSetColumn(fdgRpt);
            setGridColProperties(fdgRpt, ReportName);

            fdgRpt.AutoSizeCols();

            // The filter row is added once, and not while the report is grouped.
            if (!IsGrouped && !IsFilterAdd)
            {
                ZenroLor.FilterRow filterRow = new ZenroLor.FilterRow(fdgRpt);
                IsFilterAdd = true;
            }
            fdgRpt.Focus();
        }

    }
}
