/*
 * Runs a "Refer By Query" report that lists sales or purchase transactions linked to one referrer
 * over a date range. SetFormLoad takes the transaction, basis and referrer combo boxes from the
 * "rgb1" ribbon group and subscribes to the referrer combo's commit event. Committing a referrer
 * switches the transaction combo to SINV for customer-type referrers ("C") or PINV for vendor-type
 * referrers ("V"). PreViewData validates the inputs, loads the series filter and maps the
 * transaction type to ReportFlag before the base query runs. The grid hides payment-breakdown
 * columns, and a double-click opens the listed transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dravevo;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public class frmReferByQuery : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components = null;
        wsTrekkerWinServices.View.wsReferByQuery objwsReferByQuery;
        private cboReferByForBasisHost cboReferByBasis;
        private cboReferByCustomerHost cboRefer;
        public  cboTranTypeSalesHost cboTranType;

        /// <summary>
        /// Holds 'A', 'C' or 'I', copied from the basis combo. It starts as 'A' in SetFormLoad.
        /// </summary>
        private char BasisOf;
        /// <summary>
        /// Remembers which default ('S' or 'P') was last pushed into cboTranType, so picking
        /// another referrer of the same kind keeps the user's transaction choice.
        /// </summary>
        private char Tran;
        string TranAlias = "";
        public frmReferByQuery()
        {
            InitializeComponent();
            objRpt = objwsReferByQuery = new wsTrekkerWinServices.View.wsReferByQuery();
            IsAnalysisTab = false;
        }

        public frmReferByQuery(Object Tag)
        {
            this.InitializeComponent();
            objRpt = objwsReferByQuery = new wsTrekkerWinServices.View.wsReferByQuery();
            IsAnalysisTab = false;
            this.Tag = Tag;

        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ISGraphBtn = false;

            ReportName = "Refer By Query";
            cboTranType = (cboTranTypeSalesHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Transaction"];
            cboReferByBasis = (cboReferByForBasisHost)rbnBase.SelectedTab.Groups["rgb1"].Items["GenerateBasis"];
            cboRefer = (cboReferByCustomerHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReferBy"];

            cboReferByBasis.SetDropDown();
            cboReferByBasis.SelectedValue = "A";
            BasisOf = 'A';
            btnSeries.TranAlias = "SINV";
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)cboRefer.Control).Controls[1]).SelectionChangeCommit += cboRefer_SelectionChangeCommitted;
            if (ViewType == 'R')
            {
                fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            }

        }

        public override void PreViewData()
        {
            // Checks run in order and stop at the first failure, which shows its own message. A
            // checked failure sets IsValidDate to false; the checks never set it to true.
            if (GeneralClass.SwilConvert.ToInt64(cboRefer.SelectedValue) <= 0)
            { MessageBox.Show("Please Select A Refer By"); IsValidDate = false; }
            else
            if (dtpFromDate.ValueIsNull
            || dtpToDate.ValueIsNull)
            { MessageBox.Show("Please Select Proper Date"); IsValidDate = false; }
            else
            {
                if (GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date < GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date)
                { MessageBox.Show("Date Range Is Not Proper"); IsValidDate = false; }
                else
                    if (GeneralClass.SwilConvert.ToInt64(cboReferByBasis.SelectedIndex) < 0)
                { MessageBox.Show("Select a Generate Basis"); IsValidDate = false; }
                else
                        if (GeneralClass.SwilConvert.ToInt64(cboTranType.SelectedIndex) < 0)
                { MessageBox.Show("Select a Transaction"); IsValidDate = false; }
            }

            if (IsValidDate)
            {
                // Builds the series filter only when none exists yet, so an earlier series
                // selection is kept.
                if (btnSeries.strFilterSeries == "" || btnSeries.strFilterSeries == null)
                {
                    btnSeries.GetFilter();
                }
                GetReportBasisOf();
            }

            // Runs whether or not validation passed. SORD/SPSL map to "SORD", SRTN/SCRN/SDRN map
            // to "SRTN", and anything else maps to "", e.g. "SCRN" gives "SRTN".
            if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SORD" || GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SPSL")
            {
                ReportFlag = "SORD";
            }
            else if (GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SRTN" || GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SCRN" || GeneralClass.SwilConvert.ToString(cboTranType.SelectedValue) == "SDRN")
            {
                ReportFlag = "SRTN";
            }
            else ReportFlag = "";

            base.PreViewData();
        }

        void cboRefer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignores commits while the form is disposing, with no selection, or with the "-1"
            // entry.
            if (!IsDisposing && cboRefer.SelectedIndex != -1 && GeneralClass.SwilConvert.ToString(cboRefer.SelectedValue) != "-1")
            {
                if (GeneralClass.SwilConvert.ToString(((ZenroLor.BrironexComboBoxHost)cboRefer).Columns["ReferByFor"].Value) == "C")
                {
                    // A "C" referrer forces SINV and a "V" referrer forces PINV, but only when the
                    // kind changes. Any other ReferByFor value leaves the combo alone.
                    if (Tran != 'S')
                    {
                        cboTranType.SetDropDown();
                        cboTranType.SelectedValue = "SINV";
                        Tran = 'S';
                    }
                }
                else
                    if (GeneralClass.SwilConvert.ToString(((ZenroLor.BrironexComboBoxHost)cboRefer).Columns["ReferByFor"].Value) == "V")
                {
                    if (Tran != 'P')
                    {
                        cboTranType.SetDropDown();
                        cboTranType.SelectedValue = "PINV";
                        Tran = 'P';
                    }
                }
                // Called after every accepted commit, including when the transaction type was left
                // unchanged.
                GetTranName();
            }
        }

        public override void PostViewData()
        {
            SetColumnVisibility();
            base.PostViewData();
        }

        void SetColumnVisibility()
        {
            // Only "Cash Amt" is checked for existence. The other six columns are assumed to be
            // present whenever it is.
            if (ViewType == 'R' && fdgRpt.Cols.Contains("Cash Amt"))
            {
                fdgRpt.Cols["Cash Amt"].Visible = false;
                fdgRpt.Cols["Cheque Amt"].Visible = false;
                fdgRpt.Cols["Credit Amt"].Visible = false;
                fdgRpt.Cols["Credit Card Amt"].Visible = false;
                fdgRpt.Cols["Adj Amt"].Visible = false;
                fdgRpt.Cols["Other Adj"].Visible = false;
                fdgRpt.Cols["Cash Disc"].Visible = false;
            }
        }

        void GetReportBasisOf()
        {
            // An unrecognised or empty basis value leaves BasisOf unchanged.
            if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "A")
            {
                BasisOf = 'A';
            }
            else
                if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "C")
                {
                    BasisOf = 'C';
                }
                else
                    if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "I")
                    {
                        BasisOf = 'I';
                    }
        }

        /// <summary>
        /// on Double Click
        /// </summary>
        public override void OnDoubleClick()
        {
            // Requires both the "ID" and "TransactionName" columns, because the form to open and
            // the record id come from them.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0 && dsReport.Tables[0].Columns.Contains("ID")
                && dsReport.Tables[0].Columns.Contains("TransactionName"))
            {
                DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                try
                {
                    // Any error while opening the form is swallowed, so a failed double-click does
                    // nothing visible.
                    UIFunctions.OpenFormFromMainPage(dr["TransactionName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]), 0, false);
                }
                catch { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Refer By Query";
        }

        #endregion
    }
}
