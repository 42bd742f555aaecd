/*
 * Shows a product-wise stock transfer report for a date range, filtered by product, location and
 * manufacturer. SetFormLoad shows the filter controls, selects report type "S" and sets both dates
 * to today. ViewData calls the transfer web service only when the from-date is not after the
 * to-date, and records the outcome in IsValidDate. PostViewData formats expiry dates, builds the
 * header, hides the per-unit quantity columns, relabels the SellLoose columns and groups the grid
 * with Amount totals. A successful RemoveRow regroups.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using C1.Win.C1FlexGrid;

namespace Dravevo.Reports
{
    public partial class frmProdLocWsStkTransferRpt : frmReportbaseNew
    {
        #region Constructor
        public frmProdLocWsStkTransferRpt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor turns on SummaryReport and DetailReport; the parameterless one
        /// leaves them unchanged.
        /// </summary>
        public frmProdLocWsStkTransferRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.SummaryReport = true;
            this.DetailReport = true;
        }

        #endregion Constructor

        #region FormLoad And ViewData
        public override void SetFormLoad()
        {
            rgbButtons.Visible = true;

            btnProduct.Width = 90;
            btnProduct.Visible = true;
            btnManufacturer.Visible = true;

            rgbDateRange.Visible = true;
            rgbQuery.Visible = true;
            cboReportType.Visible = true;

            ReportName = "Product Wise Stock Transfer";
            // The second assignment wins, so ReportName ends up equal to the form Text set in the
            // designer.
            ReportName = this.Text;
            //Ready to Use Controls
            cboReportType.SelectedValue = "S";
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;

            this.RptName = this.Text;

            cboReportType.TabIndex = 2;
            btnProduct.TabIndex = 3;
            btnManufacturer.TabIndex = 4;

            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        public override void SetForm()
        {
            GetReportType();
        }

        public override void ViewData()
        {
            // Equal dates are accepted, so a single-day range such as today to today is valid.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                this.dsReport = objRpt.wsProdLocWsStkTransferRpt(
                    dtpFromDate.Value,
                    dtpToDate.Value,
                    SwilConvert.ToBoolean(cboReportType.SelectedValue.ToString() == "L"),
                    this.strFilterProduct,
                    this.strFilterLocation,
                    this.strFilterManufacturer);

                this.IsValidDate = true;
            }

            else
            {
                // A reversed range shows the "ValRange" message and sets IsValidDate false, and
                // dsReport is not refreshed.
                GlobalError.Show("ValRange", ReportName, MessageBoxButtons.OK);
                this.IsValidDate = false;
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();

            // ExpiryDate is the only column checked with Contains before use; every other column
            // in this form is looked up directly, so the service result must include them.
            if (fdgRpt.Cols.Contains("ExpiryDate"))
            {
                fdgRpt.Cols["ExpiryDate"].Format = General.gblstrDateFormatMfgExp;
            }

            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
            SetCaptionAndVisibility();
            GroupData();
        }

        /// <summary>
        /// Overridden with an empty body and no base call, so double-clicking the grid does nothing
        /// on this form.
        /// </summary>
        public override void OnDoubleClick()
        {

        }

        public override void PostView()
        {
            base.PostView();

            fdgRpt.Focus();
        }
        #endregion FormLoad And ViewData

        #region Others Functions
        private void GroupData()
        {
            // The frozen column count comes from the Product column's index, and grouping is
            // anchored on Product.
            fdgRpt.Cols.Frozen = fdgRpt.Cols["Product"].SafeIndex;
            String[] stGroupOn = new string[0];
            String[] stColumns = new string[] { "Amount" };

            // No group columns are passed, so only the Amount column is totalled.
            GroupData(fdgRpt, stGroupOn, "Product", stColumns, stColumns, true);
        }

        public override bool RemoveRow()
        {
            bool b = base.RemoveRow();

            // Only a successful removal regroups, which recomputes the Amount totals for the rows
            // that are left.
            if (b)
                this.GroupData();

            return b;
        }

        private void SetCaptionAndVisibility()
        {

            fdgRpt.Cols["FKProdID"].Visible = false;
            fdgRpt.Cols["Category"].Visible = false;
            fdgRpt.Cols["Brand"].Visible = false;
            fdgRpt.Cols["MarketingCo"].Visible = false;
            fdgRpt.Cols["ManufacturingCo"].Visible = false;
            fdgRpt.Cols["Strength"].Visible = false;
            fdgRpt.Cols["ShelfID"].Visible = false;


            // Unit1 and Unit2 quantity columns are hidden for both issue and receipt; the
            // SellLoose columns remain and get the plain Issued and Received captions.
            fdgRpt.Cols["Issued Qty(Unit1)"].Visible = false;
            fdgRpt.Cols["Issued Unit1"].Visible = false;
            fdgRpt.Cols["Issued Qty(Unit2)"].Visible = false;
            fdgRpt.Cols["Issued Unit2"].Visible = false;
            fdgRpt.Cols["Unit1"].Visible = false;
            fdgRpt.Cols["Unit2"].Visible = false;
            fdgRpt.Cols["'Product'"].Visible = false;

            fdgRpt.Cols["Issued Qty(SellLoose)"].Caption = "Issued Qty";
            fdgRpt.Cols["Issued Unit(SellLoose)"].Caption = "Issued Unit";



            fdgRpt.Cols["Received Qty(Unit1)"].Visible = false;
            fdgRpt.Cols["Received Unit1"].Visible = false;
            fdgRpt.Cols["Received Qty(Unit2)"].Visible = false;
            fdgRpt.Cols["Received Unit2"].Visible = false;

            fdgRpt.Cols["Received Qty(SellLoose)"].Caption = "Received Qty";
            fdgRpt.Cols["Received Unit(SellLoose)"].Caption = "Received Unit";

        }

        #endregion Other Functions
    }
}
