/*
 * Runs the form stock position report through a wsFormStockPosition object on the base report
 * form, with the graph button turned off.
 */
namespace Dravevo.Reports
{
    using C1.Win.C1Input;
    using Dravevo;
    using ZenroLor;
    using SystemClass;
    using wsTrekkerWinServices.Reports;

    public partial class frmStockPostion : frmReportbaseNew
    {
        #region Declare Variables

        wsFormStockPosition objwsFormStockPosition;

        #endregion

        #region Constructors

        public frmStockPostion()
        {
            this.InitializeComponent();
            this.objRpt = objwsFormStockPosition = new wsFormStockPosition();
        }

        public frmStockPostion(object tag)
        {
            this.InitializeComponent();
            this.objRpt = objwsFormStockPosition = new wsFormStockPosition();
            Tag = tag;
        }

        #endregion

        #region Methods

        public override void SetFormLoad()
        {
            // Both values are set before base.SetFormLoad runs, so they are already in place
            // during the base load.
            this.ISGraphBtn = false;
            this.ReportName = "Form Stock Position";
            base.SetFormLoad();
        }

        #endregion
    }
}
