namespace ZenroLor
{
    public partial class BrironexFlexGrid
    {
        /// <summary>
        /// After grouping on GroupOn (one subtotal level per grouped column, the first at level 1),
        /// writes on each group row of ColumnName's level the text of the given columns, taken
        /// from the group's first data row: the columns that are the same for the whole group
        /// (an entry's party and address, a product's category and brand), so the group row
        /// reads as the entry or product it stands for. Nothing is done when ColumnName is not
        /// grouped on.
        /// </summary>
        public void SubTotalOnStringValue(string[] GroupOn, string ColumnName, string[] Columns)
        {
            int level = 0;
            for (int i = 0; i < GroupOn.Length && GroupOn[i] != null; i++)
            {
                if (GroupOn[i] == ColumnName)
                {
                    level = i + 1;
                    break;
                }
            }
            if (level == 0)
            {
                return;
            }
            for (int r = this.Rows.Fixed; r < this.Rows.Count; r++)
            {
                if (!this.Rows[r].IsNode || this.Rows[r].Node.Level != level)
                {
                    continue;
                }
                int d = r + 1;
                while (d < this.Rows.Count && this.Rows[d].IsNode && this.Rows[d].Node.Level > level)
                {
                    d++;
                }
                if (d >= this.Rows.Count || this.Rows[d].IsNode)
                {
                    continue;
                }
                foreach (string col in Columns)
                {
                    if (col != null && this.Cols.Contains(col))
                    {
                        this[r, col] = this[d, col];
                    }
                }
            }
        }
    }
}
