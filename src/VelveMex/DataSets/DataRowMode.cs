namespace VelveMex.DataSets
{
    /// <summary>
    /// What a detail row's ModeForm says is to be done with it when the data set is saved: a row
    /// to add, or a row to delete (deleted rows stay in the table with ModeForm 2).
    /// </summary>
    public enum DataRowMode
    {
        Add = 1,
        Delete = 2
    }
}
