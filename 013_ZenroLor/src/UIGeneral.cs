using System.IO;
using C1.Win.C1TrueDBGrid;

namespace ZenroLor
{
    /// <summary>
    /// Layout helpers shared by the grids of the ZenroLor controls.
    /// </summary>
    public static class UIGeneral
    {
        /// <summary>
        /// Loads the grid layout saved in FileName; with no file named, the grid keeps the layout
        /// it was built with.
        /// </summary>
        public static void LoadLayout(C1TrueDBGrid Grid, string FileName)
        {
            if (FileName != "" && File.Exists(FileName))
            {
                Grid.LoadLayout(FileName);
            }
        }
    }
}
