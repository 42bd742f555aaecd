using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    partial class wsTran
    {
        /// <summary>
        /// For a line that is not a return.
        /// </summary>
        public void wsSetVirtualProduct(drDetail drInvoice, string ColumnName)
        {
            wsSetVirtualProduct(drInvoice, ColumnName, false);
        }
    }
}
