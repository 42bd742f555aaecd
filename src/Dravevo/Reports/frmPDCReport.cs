/*
 * Report form that wires a PDC report service into the shared report base. Each constructor puts
 * one service instance into both the base's objRpt and this form's own field. SetFormLoad names
 * the report and then calls SetViewData. The other view overrides only forward to the base.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using Dravevo;
using SystemClass;
using Dravevo.Properties;
using GeneralClass;
using C1.Win.C1FlexGrid;

namespace Dravevo.Reports
{
    public class frmPDCReport : frmReportbaseNew
    {
        wsTrekkerWinServices.Reports.wsPDCReport objwsPDCReport;
        public bool IsFromAlert;
        public bool IsChequeDeposit;
        public BrironexCheckBoxHost ShowOnlyPending;
        private System.ComponentModel.IContainer components;

        public frmPDCReport()
        {
            InitializeComponent();
            // Chained assignment makes the base class and this form share the same service object,
            // so base calls through objRpt reach it.
            objRpt = objwsPDCReport = new wsTrekkerWinServices.Reports.wsPDCReport();            
        }

        public frmPDCReport(object Tag)
        {
            InitializeComponent();
            objRpt = objwsPDCReport = new wsTrekkerWinServices.Reports.wsPDCReport();            
            // The optional Tag is stored after InitializeComponent, so it replaces any Tag that
            // setup might have assigned.
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Set after base.SetFormLoad and before SetViewData, so the data load that follows
            // already has this report name.
            ReportName = "PDC To Cleared";
            this.SetViewData();
        }

        public override void PreViewData()
        {
            base.PreViewData();
        }

        public override void ViewData()
        {
            base.ViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
        }
        public override void PostView()
        {
            base.PostView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmPDCReport";
        }
    }
}
