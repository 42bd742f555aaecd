using System.Windows.Controls;

namespace Dravevo.User_Controls
{
    public partial class BrironexDesktop
    {
        /// <summary>
        /// The shortcut tile being worked on: frmDesktopForm keeps the tile CreateButton made here
        /// until the next one is created, and the tile right-clicked before its menu acts on it.
        /// </summary>
        public Button WPFButton;
    }
}
