using System.Data;

namespace wsTrekkerWinServices
{
    internal partial class wsSalaryHead
    {
        /// <summary>
        /// Every salary head with its criteria, as the master's list query gives it.
        /// </summary>
        public DataSet wsGetSalHead()
        {
            objSalHead.blGetData();
            return dsSalaryHeadList;
        }
    }
}
