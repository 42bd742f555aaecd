using System.Windows.Forms;

namespace Dravevo.Reports
{
    #region ProductWiseReport
    /// <summary>
    /// Class to generate Product Wise Report
    /// </summary>
    public class ProductWiseReport : Dravevo.frmReportbaseNew
    {
        private wsTrekkerWinServices.wsProductWiseReport objwsReport;
        private System.ComponentModel.IContainer components = null;

        #region Report Code
        /// <summary>
        /// Default Constructor for Product Wise Report
        /// </summary>
        public ProductWiseReport()
            : base()
        {
            InitializeComponent();
            // objRpt and objwsReport share the same service instance, so the base report calls go
            // through the product-wise service.
            objRpt = objwsReport = new wsTrekkerWinServices.wsProductWiseReport();            
        }

        /// <summary>
        /// Overloaded Constructor for Product Wise Report
        /// </summary>
        /// <param name="Tag">Contains MainMenuID as a tag passed from MDI form</param>
        /// <param name="ReportName">Contains name of the form</param>
        public ProductWiseReport(object Tag, string ReportName) : base()
        {
            InitializeComponent();
            
            // Same wiring as the default constructor; Tag and ReportName are set after it so the
            // passed values stand.
            objRpt = objwsReport = new wsTrekkerWinServices.wsProductWiseReport();
            this.Tag = Tag;
            this.ReportName = ReportName;
        }

        /// <summary>
        /// This methods loads GroupOn property of the Session Classs
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            // Set after the base call so this grouping replaces whatever the base PostViewData
            // leaves; rows are grouped by EntryNo.
            GroupOn = new string[] { "EntryNo" };
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ProductWiseReport";
        }
    }
    #endregion
}
