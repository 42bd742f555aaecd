/*
 * Form shell whose constructor only builds its designer layout and icon.
 */
using System.Windows.Forms;

namespace Dravevo.Inventory
{
    public partial class frmMkgMktExport : Dravevo.Custom_Controls.BrironexForm
    {
        public frmMkgMktExport()
        {
            InitializeComponent();
        }
    }
}
