namespace SystemClass
{
    /// <summary>
    /// Helpers of the printed forms (VAT returns) laid out as preview tables.
    /// </summary>
    public static class PrintReports
    {
        /// <summary>
        /// Puts the texts into row Row of the table, one a column from the first; the table grows
        /// to hold them.
        /// </summary>
        public static void GenerateRow(C1.C1Preview.RenderTable rt, int Row, params string[] Values)
        {
            for (int i = 0; i < Values.Length; i++)
            {
                rt.Cells[Row, i].Text = Values[i];
            }
        }
    }
}
