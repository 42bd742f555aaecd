// Stands in for ComponentOne C1.Win.C1TrueDBGrid.C1TrueDBDropdown.GetCurrentSelIndex: the index of the list row now selected.
namespace C1.Win.C1TrueDBGrid
{
    public partial class C1TrueDBDropdown
    {
        // The current list row, or -1 when the list has no rows or no row is current.
        public int GetCurrentSelIndex()
        {
            if (RowCount == 0 || CurrentCellAddress.Y < 0 || CurrentCellAddress.Y >= RowCount) return -1;
            return CurrentCellAddress.Y;
        }
    }
}
