using System.Windows.Forms;

namespace Dravevo
{
    // The report viewer, export and column chooser windows that frmReportbaseNew declares
    // (rptBase, ReportExport, RptColumn); nothing opens, fills or reads them, so they are plain
    // windows with nothing of their own.
    public class frmRptViewer : Form
    {
    }

    public class frmReportbaseExport : Form
    {
    }

    public class frmRptColumnChooser : Form
    {
    }
}
