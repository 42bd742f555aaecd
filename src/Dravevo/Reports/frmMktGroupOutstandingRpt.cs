/*
 * Report form for marketing-group outstanding balances, built on frmReportbaseNew. Each
 * constructor creates one WIN.wsMktGroupOutstandingRpt and shares it with the base through objRpt.
 * SetFormLoad must run before PreViewData, because SetFormLoad is what binds cboMktGrp to the
 * ribbon control that PreViewData reads.
 */
using System.ComponentModel;
using System.Windows.Forms;

using GeneralClass;
using Dravevo;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;

using WIN = wsTrekkerWinServices.Reports;
namespace Dravevo.Reports
{
    public class frmMktGroupOutstandingRpt : frmReportbaseNew
    {
        private System.ComponentModel.IContainer components = null;
        WIN.wsMktGroupOutstandingRpt objwsMktGroupOutstandingRpt;
        public cboMktGrpHost cboMktGrp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Marketing Group Outstanding";
        }

        #endregion
        #region Constructor
        public frmMktGroupOutstandingRpt()
        {
            InitializeComponent();

            // The same instance goes into objRpt for the base class and into the typed field, so
            // both refer to one report service object.
            objRpt = objwsMktGroupOutstandingRpt = new WIN.wsMktGroupOutstandingRpt();
        }
        public frmMktGroupOutstandingRpt(object Tag)
        {
            InitializeComponent();

            objRpt = objwsMktGroupOutstandingRpt = new WIN.wsMktGroupOutstandingRpt();
            this.Tag = Tag;
        }
        #endregion
        #region Methods

        #region SetFormLoad
        public override void SetFormLoad()
        {
            this.ReportName = "Marketing Group Wise Outstanding Report";
            // Looks the combo up in group "rgb1" of whichever ribbon tab is selected at load time;
            // if that item is not a cboMktGrpHost, the cast throws.
            this.cboMktGrp = (cboMktGrpHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["MarketingGrp"];

        }
        #endregion

        #region Preview Data

        public override void PreViewData()
        {
            base.PreViewData();

            // Runs after base.PreViewData, so this check can only turn IsValidDate off, never back
            // on; a selected value that converts to 0 or lower, for example -1, shows the message
            // and blocks the run.
            if (SwilConvert.ToInt64(cboMktGrp.SelectedValue) <= 0)
            {
                MessageBox.Show("Please Select A Marketing Group");
                IsValidDate = false;
            }


        }
        #endregion

        #region PostData
        public override void PostViewData()
        {
            base.PostViewData();
        }

        #endregion
        #endregion
    }
}
