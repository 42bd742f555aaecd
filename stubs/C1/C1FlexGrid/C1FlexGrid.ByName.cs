// Stands in for ComponentOne C1.Win.C1FlexGrid.C1FlexGridBase's overloads that name a column instead of giving its index.
namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        // The cell's display text, the column found by name.
        public string GetDataDisplay(int row, string colName)
        {
            return GetDataDisplay(row, Cols[colName].Index);
        }

        // Subtotal with the group and total columns named; an empty or unknown name stands for no column.
        public void Subtotal(AggregateEnum function, int level, string groupOn, string totalOn, string caption)
        {
            Subtotal(function, level, Cols.IndexOf(groupOn ?? ""), Cols.IndexOf(totalOn ?? ""), caption);
        }
    }
}
