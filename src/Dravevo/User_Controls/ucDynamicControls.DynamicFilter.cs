using System.Data;
using Dravevo.Reports;

namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls
    {
        /// <summary>
        /// The filter tree of a query's dynamic filter (dsFilter: its filter sets): the user picks
        /// in it, and the caller reads the choice from the returned filter form.
        /// </summary>
        public frmDynamicFilter SetDynamicFilter(DataSet dsFilter)
        {
            frmDynamicFilter FrmFilter = new frmDynamicFilter();
            FrmFilter.dsParent = dsFilter;
            FrmFilter.SetParentNode(dsFilter);
            FrmFilter.ShowDialog();
            return FrmFilter;
        }
    }
}
