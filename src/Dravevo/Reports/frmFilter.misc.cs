namespace Dravevo.Reports
{
    public partial class frmFilter
    {
        /// <summary>
        /// The filter for one kind of party, kept in flag: 'C' customers, 'V' vendors, 'A'
        /// accounts (the callers' codes).
        /// </summary>
        public frmFilter(char flag)
            : this()
        {
            this.flag = flag;
        }
    }
}
