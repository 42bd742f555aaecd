/*
 * Shows the document of a given C1Report in a preview control that fills the form.
 */
using System.Windows.Forms;
using ZenroLor;
using C1.C1Report;

namespace SetPrintFormat
{
    public partial class frmPrintPreview : BrironexForm
    {
        public frmPrintPreview(C1Report c1r)
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates ppcReport, which is null
            // before that call.
            ppcReport.Document = c1r.Document;
            ppcReport.Show();
        }
    }
}
