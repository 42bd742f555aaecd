/*
 * Drives a purchase-side refer-by query report built on frmReportbaseNew. Both constructors attach
 * a wsReferByPurchaseQuery as the report object, and SetFormLoad picks up the ribbon combos,
 * defaults the basis to "A" and the series alias to PINV, and hooks the refer-by combo's commit
 * event. When the chosen refer-by entry's ReferByFor is "V", that handler switches the transaction
 * combo to PINV. Before a view, PreViewData checks refer-by, dates, basis and transaction, fetches
 * the series filter and basis letter, and sets ReportFlag, while double-clicking a grid row opens
 * the underlying transaction form. SetFormLoad must run before the handler and PreViewData, since
 * it assigns the combo fields they read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices.Reports;
using ZenroLor;
namespace Dravevo.Reports
{
    public partial class frmReferByPurchaseQuery : Dravevo.frmReportbaseNew
    {
        /// <summary>
        /// Same instance as objRpt, assigned together in both constructors.
        /// </summary>
        wsReferByPurchaseQuery objwsReferByPurchaseQuery;
        Dravevo.Custom_Controls.cboReferByForBasisHost cboReferByBasis = null;
        Dravevo.Custom_Controls.cboReferByVendorHost cboRefer = null;
        public Dravevo.Custom_Controls.cboTranTypePurchaseHost cboTranType = null;
        String TranAlias = "";
        /// <summary>
        /// Generate-basis letter, set to 'A' on load and updated by GetReportBasisOf to 'A', 'C' or
        /// 'I'.
        /// </summary>
        char BasisOf;
        /// <summary>
        /// Starts as '\0', so the first "V" refer-by commit always sets the transaction to PINV,
        /// and later ones skip the reset while it stays 'P'.
        /// </summary>
        char Tran;
        public frmReferByPurchaseQuery()
        {
            InitializeComponent();
            this.objRpt = this.objwsReferByPurchaseQuery = new wsReferByPurchaseQuery();
            this.IsAnalysisTab = false;
        }
        public frmReferByPurchaseQuery(object Tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsReferByPurchaseQuery = new wsReferByPurchaseQuery();
            this.Tag = Tag;
            this.IsAnalysisTab = false;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.ISGraphBtn = false;
            this.ReportName = "Refer By Query(Purchase)";

            // Items are looked up by key in group rgb1 of the currently selected ribbon tab and
            // cast to their host types, so a missing key or different item type throws here.
            cboTranType = (Dravevo.Custom_Controls.cboTranTypePurchaseHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Transaction"];
            cboReferByBasis = (Dravevo.Custom_Controls.cboReferByForBasisHost)rbnBase.SelectedTab.Groups["rgb1"].Items["GenerateBasis"];
            cboRefer = (Dravevo.Custom_Controls.cboReferByVendorHost)rbnBase.SelectedTab.Groups["rgb1"].Items["ReferBy"];
            cboReferByBasis.SetDropDown();
            cboReferByBasis.SelectedValue = "A";
            this.BasisOf = 'A';
            // The series button starts on the PINV alias, and the next statement reaches the
            // second child control of the refer-by ribbon host to hook its commit event.
            btnSeries.TranAlias = "PINV";
            ((ZenroLor.BrironexComboBox)((ZenroLor.ComboBoxRibbon)(cboRefer.Control)).Controls[1]).SelectionChangeCommit += new ZenroLor.BrironexComboBox.MyEventHandlerSelectedValueChanged(cboRefer_SelectionChangeCommitted);


            // Only in ViewType 'R' does the grid allow single-column sorting.
            if (this.ViewType == 'R')
            {
                this.fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.Single;
            }



        }

        private void cboRefer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Commits are ignored during disposal, with no selection, or on the placeholder value
            // "-1".
            if (this.IsDisposing)
            {
                return;
            }
            if (cboRefer.SelectedIndex == -1)
            {
                return;
            }
            if (cboRefer.SelectedValue.ToStringCustom() == "-1")
            {
                return;
            }

            // For example, a first "V" pick with Tran '\0' sets PINV and Tran 'P', and a second
            // "V" pick leaves the transaction combo as the user may have changed it.
            if (cboRefer.Columns["ReferByFor"].Value.ToStringCustom() == "V")
            {
                if (this.Tran != 'P')
                {
                    cboTranType.SetDropDown();
                    cboTranType.SelectedValue = "PINV";
                    this.Tran = 'P';
                }
            }

            // Runs on every commit that gets past the guards above, whatever the ReferByFor value.
            base.GetTranName();
        }

        public override void PostViewData()
        {
            base.PostViewData();
        }

        private void SetColumnVisibility()
        {
            if (this.ViewType == 'R')
            {

                if (this.fdgRpt.Cols.Contains("Cash Amt"))
                {
                    this.fdgRpt.Cols["Cash Amt"].Visible = false;
                    this.fdgRpt.Cols["Cheque Amt"].Visible = false;
                    this.fdgRpt.Cols["Credit Amt"].Visible = false;
                    this.fdgRpt.Cols["Credit Card Amt"].Visible = false;
                    this.fdgRpt.Cols["Adj Amt"].Visible = false;
                    this.fdgRpt.Cols["Other Adj"].Visible = false;
                    this.fdgRpt.Cols["Cash Disc"].Visible = false;
                }
            }
        }

        public override void PreViewData()
        {

            // Checks stop at the first failure, which shows one message and clears IsValidDate. A
            // refer-by value that converts to zero or less counts as unselected.
            if (GeneralClass.SwilConvert.ToInt64(cboRefer.SelectedValue) <= 0)
            {
                MessageBox.Show("Please Select A Refer By");
                this.IsValidDate = false;
            }

            else if (dtpFromDate.ValueIsNull || dtpToDate.ValueIsNull)
            {
                MessageBox.Show("Please Select Proper Date");
                this.IsValidDate = false;
            }
            else
            {
                DateTime MaxDate = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value);
                // Only the date parts are compared, so a range inside a single day passes.
                if (MaxDate.Date < GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date)
                {
                    MessageBox.Show("Date Range Is Not Proper");
                    this.IsValidDate = false;
                }

                else if (GeneralClass.SwilConvert.ToInt64(cboReferByBasis.SelectedIndex) < 0)
                {
                    MessageBox.Show("Select a Generate Basis");
                    IsValidDate = false;
                }
                else if (GeneralClass.SwilConvert.ToInt64(cboTranType.SelectedIndex) < 0)
                {
                    MessageBox.Show("Select a Transaction");
                    IsValidDate = false;
                }
            }
            // Nothing here sets IsValidDate to true. The series filter is fetched only when it is
            // empty or null, so an existing filter is kept.
            if (this.IsValidDate != false)
            {
                if ((this.btnSeries.strFilterSeries == "") || (this.btnSeries.strFilterSeries == null))
                {
                    this.btnSeries.GetFilter();
                }
                this.GetReportBasisOf();
            }

            // ReportFlag is set whether or not the checks passed: "PORD" for both PORD and PPSL
            // transactions, and empty otherwise.
            if (cboTranType.SelectedValue.ToStringCustom() == "PORD" || (cboTranType.SelectedValue.ToStringCustom() == "PPSL"))
            {
                this.ReportFlag = "PORD";
            }
            else
            {
                this.ReportFlag = "";
            }

            base.PreViewData();
        }

        void GetReportBasisOf()
        {
            if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "A")
            {
                this.BasisOf = 'A';
            }
            else if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "C")
            {
                this.BasisOf = 'C';
            }
            else if (GeneralClass.SwilConvert.ToString(cboReferByBasis.SelectedValue) == "I")
            {
                this.BasisOf = 'I';
            }
        }

        public override void OnDoubleClick()
        {


            // A non-empty first table with ID and TransactionName columns is required before
            // anything is opened.
            if (this.dsReport != null
            && this.dsReport.Tables.Count > 0
            && this.dsReport.Tables[0].Rows.Count > 0
            && this.dsReport.Tables[0].Columns.Contains("ID")
            && this.dsReport.Tables[0].Columns.Contains("TransactionName")
            )

            {
                // The current grid row is mapped back to its DataRow through its DataRowView. Its
                // TransactionName, FKSeriesID and ID then select the form to open, and any
                // exception from opening it is swallowed.
                DataRow dr = ((System.Data.DataRowView)this.fdgRpt.Rows[this.fdgRpt.Row].DataSource).Row;
                try
                {
                    global::Dravevo.UIFunctions.OpenFormFromMainPage(dr["TransactionName"].ToString(), GeneralClass.SwilConvert.ToInt64(dr["FKSeriesID"]), GeneralClass.SwilConvert.ToInt64(dr["ID"]), 0, false);
                }
                catch
                {
                }
            }

        }

    }
}
