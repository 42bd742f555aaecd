// Stands in for ComponentOne C1.Win.C1FlexGrid.C1FlexGridBase: the overloads that name columns instead of giving their index.
namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        public string GetDataDisplay(int row, string col) => GetDataDisplay(row, Cols[col].Index);

        // A column name not in the grid (an empty totalOn) stands as -1, as in the index forms.
        public void Subtotal(AggregateEnum function, int groupOn, string group, string totalOn, string caption)
            => Subtotal(function, groupOn, Cols.IndexOf(group), Cols.IndexOf(totalOn), caption);
    }
}
