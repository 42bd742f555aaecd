using System.Windows.Forms;

namespace Dravevo.Utilities
{
    /// <summary>
    /// The table layout of a dynamic form (frmDynamic): the form's controls are laid out in it, and
    /// its background image and colour come from the form's definition.
    /// </summary>
    public class SwilTableLayoutPanel : TableLayoutPanel
    {
    }
}
