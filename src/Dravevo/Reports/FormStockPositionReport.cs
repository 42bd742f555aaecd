/*
 * Shows the stock position report for a date range. On load it names the report after the form and
 * shows the date-range group. ViewData fetches the dataset from the report service only when the
 * from date is not after the to date. PostView then moves focus to the report grid.
 */
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public partial class FormStockPositionReport : frmReportbaseNew
    {            
        public FormStockPositionReport()
        {
            InitializeComponent();
            CreateControls();
        }

        public FormStockPositionReport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = this.Name;
            rgbDateRange.Visible = true;
        }
        
        public override void ViewData()
        {
            // Equal dates pass, so a single-day range is accepted. Otherwise the ValDt error is
            // shown and IsValidDate is cleared.
            if (dtpFromDate.Value <= dtpToDate.Value)
            {
                dsReport = objRpt.wsFormStockPositionGet(dtpFromDate.Value, dtpToDate.Value);
                IsValidDate = true;
            }
            else 
            {
                SystemClass.GlobalError.Show("ValDt");
                IsValidDate = false;
            }
        }

        public override void PostView()
        {
            base.PostView();
            fdgRpt.Focus();
        }

        public override bool RemoveRow() 
        {
            return base.RemoveRow();
        }  
    }
}
