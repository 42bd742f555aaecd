/*
 * Shows either an indent report or a stock-transfer report, chosen by the report name passed to
 * the constructor. SetFormLoad adds a "Show Only Pending" check box and sets the default dates.
 * ViewData checks the date range and fills dsReport from one of two service calls, which both take
 * the same three parameters. PostViewData hides the ID columns, and OnDoubleClick uses them to
 * open the source document. RptName must be set before SetFormLoad runs, because it supplies the
 * titles and picks the query.
 */
using System;
using System.Data;

namespace Dravevo.Reports
{
    public partial class frmIndentRpt : frmReportbaseNew
    {
        /// <summary>
        /// Created in SetFormLoad and read by SetIndent and SetStkTransfer, so it is null until the
        /// form has loaded.
        /// </summary>
        private ZenroLor.BrironexCheckBoxHost chkShowPending;

        public frmIndentRpt()
        {
            InitializeComponent();
        }

        public frmIndentRpt(string ReportName)
        {
            InitializeComponent();
            RptName = ReportName;
        }

        public frmIndentRpt(object Tag, string ReportName)
        {
            InitializeComponent();
            this.Tag = Tag;
            RptName = ReportName;
        }

        public override void SetFormLoad()
        {
            chkShowPending = new ZenroLor.BrironexCheckBoxHost("chkShowPending", "Show Only Pending", true);
            ((C1.Win.C1Ribbon.RibbonGroup)this.rgbDateRange).Visible = true;
            ((C1.Win.C1Ribbon.RibbonGroup)this.rgb4).Items.Add(this.chkShowPending);
            ((C1.Win.C1Ribbon.RibbonGroup)this.rgb4).Visible = true;
            ((C1.Win.C1Ribbon.RibbonItem)this.btnView).Visible = true;
            // The default start date comes from the global from-date, converted with the global
            // format provider, and the end date defaults to today.
            this.dtpFromDate.Value = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);
            this.dtpToDate.Value = System.DateTime.Now.Date;
            this.Text = RptName;
            this.HeaderText = RptName;
            this.ReportName = RptName;
            chkShowPending.TabIndex = 2;
            chkShowPending.Width = 125;
            this.fdgRpt.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
        }

        public override void PreViewData()
        {
            base.PreViewData();
            this.HeaderText = SetReportHeader(dtpFromDate, dtpToDate);
        }

        public override void ViewData()
        {
            // Equal dates pass the check. A reversed range loads nothing and sets IsValidDate to
            // false.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                // Any name other than exactly "Indent Report" runs the stock-transfer query.
                if (RptName == "Indent Report")
                    SetIndent();
                else
                    SetStkTransfer();
                IsValidDate = true;
            }
            else
            {
                IsValidDate = false;
                SystemClass.GlobalError.Show("ValRange", RptName, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // These columns are hidden but stay in the data because OnDoubleClick reads ID and
            // FKSeriesID from the row.
            this.fdgRpt.Cols["ID"].Visible = false;
            this.fdgRpt.Cols["FKSeriesID"].Visible = false;
            if (this.fdgRpt.Cols.Contains("EntryDate"))
                this.fdgRpt.Cols["EntryDate"].Format = SystemClass.General.gblstrDateFormat;
            UIGeneral.SetLangCaptions(this);
        }

        public override void PostView()
        {
            base.PostView();
            this.fdgRpt.Focus();
        }

        public override void OnDoubleClick()
        {
            // With one fixed header row, at least one data row must exist and the current row must
            // be 1 or higher.
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0
                && (this.fdgRpt.Rows.Count - this.fdgRpt.Rows.Fixed) > 0 && this.fdgRpt.Row > (this.fdgRpt.Rows.Fixed - 1))
            {
                DataRow rFRow = ((System.Data.DataRowView)(this.fdgRpt.Rows[this.fdgRpt.Row].DataSource)).Row;
                // A row whose ID converts to 0 opens nothing.
                if (GeneralClass.SwilConvert.ToInt64(rFRow["ID"]) != 0)
                {
                    try
                    {
                        // Unlike ViewData, a report name that matches neither string opens nothing
                        // here.
                        if (RptName == "Indent Report")
                            UIGeneral.OpenFormFromMainPage("LTRI", GeneralClass.SwilConvert.ToInt64(rFRow["FKSeriesID"]),
                                                        GeneralClass.SwilConvert.ToInt64(rFRow["ID"]), 0, false);
                        else if (RptName == "Stock Transfer Report")
                            UIGeneral.OpenFormFromMainPage("LTRN", GeneralClass.SwilConvert.ToInt64(rFRow["FKSeriesID"]),
                                                        GeneralClass.SwilConvert.ToInt64(rFRow["ID"]), 0, false);
                    }
                    catch { }
                }
            }
        }

        private void SetIndent()
        {
            // The service receives the from date, the to date and the pending flag, in that order.
            object[] obj = new object[]{this.dtpFromDate.Value,
                    this.dtpToDate.Value, chkShowPending.Checked};
            this.dsReport = objRpt.wsIndentReport(obj);
        }

        private void SetStkTransfer()
        {
            object[] obj = new object[]{this.dtpFromDate.Value,
                    this.dtpToDate.Value, chkShowPending.Checked};
            this.dsReport = objRpt.wsStkTrnReport(obj);
        }
    }
}
