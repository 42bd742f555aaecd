using System.Windows.Forms;
using ZenroLor;

namespace Dravevo
{
    /// <summary>
    /// Saving the column layout of every grid and drop-down of a screen, found by walking its
    /// control tree (group boxes, tab pages, user controls ...).
    /// </summary>
    public static partial class UIGeneral
    {
        public static void SaveGridColProperties(Control.ControlCollection conCollection)
        {
            foreach (Control con in conCollection)
            {
                if (con is BrironexTrueDbGridNew)
                    SaveGridColProperties((BrironexTrueDbGridNew)con);
                else if (con is Custom_Controls.SwilDropDown)
                    SaveGridColProperties((Custom_Controls.SwilDropDown)con);
                else if (con.HasChildren)
                    SaveGridColProperties(con.Controls);
            }
        }
    }
}
