/*
 * Sales and stock statement summary report built on the frmReportbaseNew hooks. SetFormLoad sets
 * up the date range and the product and manufacturer filter buttons. PreViewData sets the report
 * name and header. ViewData checks the date range and fetches the dataset from the report service
 * with the current filters. PostViewData lays out the grid, and PostView moves focus to it.
 */
using System;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using C1.Win.C1Chart;


namespace Dravevo.Reports
{
    public partial class frmSalesAndStkStatementSummaryRpt : frmReportbaseNew
    {
        #region Constructor
        public frmSalesAndStkStatementSummaryRpt()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same as the parameterless constructor, but also keeps the caller's Tag on the form.
        /// </summary>
        public frmSalesAndStkStatementSummaryRpt(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Fill Methods

        //Load/ Reset Methods
        public override void SetFormLoad()
        {
            this.rgbDateRange.Visible = true;
            this.rgbDateRange.Text = "Duration";
            this.rgbButtons.Visible = true;
            this.btnProduct.Width = 90;
            this.btnProduct.Visible = true;
            this.btnManufacturer.Visible = true;
            // Both dates start at today, so the first run covers a single day that passes the
            // range check in ViewData.
            this.dtpFromDate.Value = DateTime.Today;
            this.dtpToDate.Value = DateTime.Today;
            this.RptName = this.Text;
            this.btnProduct.TabIndex = 2;
            this.btnManufacturer.TabIndex = 3;
            // Sorting is limited to one column at a time. PostViewData sets this again after the
            // grid columns are configured.
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        //Report Processes
        public override void PreViewData()
        {
            // ReportName is assigned after the base call. It is also the name later passed to
            // setGridColProperties.
            base.PreViewData();
            ReportName = "Sales and Stock Statement Summary";
            HeaderText = SetReportHeader(dtpFromDate, dtpToDate);

        }

       

        //Data View
        public override void ViewData()
        {
            // Equal dates are accepted. A from date later than the to date skips the fetch, sets
            // IsValidDate false and shows the ValDt message.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // Empty filter strings become null, so the service gets no filter instead of an
                // empty one. Order: from date, to date, product, manufacturer, location.
                object[] objParam = new object[5] 
                                            { dtpFromDate.Value, dtpToDate.Value, 
                                              strFilterProduct == "" ? null : strFilterProduct, 
                                              strFilterManufacturer == "" ? null : strFilterManufacturer, 
                                              strFilterLocation == "" ? null : strFilterLocation};
                dsReport = objRpt.wsSalesAndStkStatementSummaryRpt(objParam);
                IsValidDate = true;
            }
            else
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValDt");

            }
        }

        //Post Data View
        public override void PostViewData()
        {
            base.PostViewData();
            // Base column setup runs first, then the per-report column properties are applied by
            // report name.
            base.ReportbaseSetColumn(this.fdgRpt);
            setGridColProperties(fdgRpt, ReportName);
            fdgRpt.AllowSorting = AllowSortingEnum.SingleColumn;
        }

        //Post View
        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }
        #endregion
    }
}
