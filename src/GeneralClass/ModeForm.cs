namespace GeneralClass
{
    /// <summary>
    /// Values the ModeForm column of a row is set to and compared with. 2 is a deleted row: every
    /// filter of the program leaves out "ModeForm &lt;&gt; 2". A payment line or billing head with
    /// no bill behind it is marked InsertSingleRow, where the receipt side marks the same rows
    /// deleted, so the two share the value. NotValid marks a unique ID released from its line;
    /// View a row that is only shown. A new row starts at Insert (the column's default, 0) and is
    /// marked Update once saved (blSchedular).
    /// </summary>
    public enum ModeForm
    {
        Insert = 0,
        Update = 1,
        Deleted = 2,
        InsertSingleRow = 2,
        NotValid = 3,
        View = 4
    }
}
