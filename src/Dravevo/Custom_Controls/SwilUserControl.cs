/*
 * Subclasses BrironexUserControl and overrides CreateControls to add no controls.
 */
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class SwilUserControl : ZenroLor.BrironexUserControl
    {
        public override void CreateControls()
        {
        }
    }
}
