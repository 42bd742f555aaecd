using C1.Win.C1TrueDBGrid;
using ZenroLor;

namespace Dravevo
{
    /// <summary>
    /// The shorter forms in which some grids call the layout members.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// Saves the grid's layout for the form named (the hosting form when empty) as the
        /// user's own, not as the default.
        /// </summary>
        public static void SaveGridLayout(C1TrueDBGrid dgDtl, string FormName)
        {
            SaveGridLayout(dgDtl, FormName, false);
        }

        /// <summary>
        /// Loads the layout saved for the grid on its own form.
        /// </summary>
        public static void LoadLayout(C1TrueDBGrid dgDtl)
        {
            LoadLayout(dgDtl, "");
        }
    }
}
