/*
 * Base popup with group box and Save, Cancel, Back buttons; control box removed.
 */
using System.Windows.Forms;

namespace Dravevo.Base
{
    public partial class frmPopupBase : Custom_Controls.BrironexForm
    {

        public frmPopupBase()
        {
            InitializeComponent();
            ControlBox = false;
        }
    }
}
