/*
 * Base user control that runs designer setup and offers an empty virtual ReadData hook for
 * subclasses, keyed by form mode.
 */
using System.Windows.Forms;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public partial class BrironexUserControl : ZenroLor.BrironexUserControl
    {
        public BrironexUserControl()
        {
            InitializeComponent();
        }

        public virtual void ReadData(SystemClass.General.FormMode nMode)
        {

        }

    }
}
