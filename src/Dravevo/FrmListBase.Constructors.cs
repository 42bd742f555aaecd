namespace Dravevo
{
    public partial class FrmListBase
    {
        /// <summary>
        /// The list of a screen's saved entries with no entry date to start from (frmQueryDesigner,
        /// frmAttendence): as the form with EntryDate, the date range starting at today.
        /// </summary>
        public FrmListBase(System.Data.DataSet ds, string[,] ArrColBase, FrmBase form, bool Delete,
                        string Transaction, long FkSeriesID, long nuId)
            : this(ds, ArrColBase, form, Delete, Transaction, FkSeriesID, nuId, System.DBNull.Value)
        {
        }
    }
}
