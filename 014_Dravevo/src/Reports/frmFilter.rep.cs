namespace Dravevo.Reports
{
    public partial class frmFilter
    {
        /// <summary>
        /// flag =='C' for Customer and 'V' for Vendor: the list RefreshList loads.
        /// </summary>
        public frmFilter(char flag)
            : this()
        {
            this.flag = flag;
        }
    }
}
