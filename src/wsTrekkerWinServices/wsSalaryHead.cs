/*
 * Salary head master service over one blSalaryHead. The constructor exposes its datasets and
 * unique column, sets it as the inherited base and master objects, and points dsMain at its
 * dsSalaryHead. The three methods return DataSets for dropdowns and head types.
 */
#region

using System.Data;
using BL.Payroll;
using VelveMex.DataSets;

#endregion

namespace wsTrekkerWinServices
{
    internal partial class wsSalaryHead : wsMaster
    {
        #region Declarations

        private blSalaryHead objSalHead;
        public dsSalaryHead dsSalaryHeadList;
        public dsSalaryHead dsSalaryHead;

        #endregion

        public wsSalaryHead()
        {
            objSalHead = new blSalaryHead();
            dsSalaryHeadList = objSalHead.dsSalaryHeadList;
            dsSalaryHead = objSalHead.dsSalaryHead;
            objblBase = objblMaster = objSalHead;
            UniqueColumn = objSalHead.UniqueColumn;
            dsMain = objSalHead.dsSalaryHead;
        }

        /// <summary>
        /// Calls blGetSalHeadDd despite the Gel spelling, and wsGelSalHeadType likewise calls
        /// blgetSalHeadType.
        /// </summary>
        public DataSet wsGelSalHeadDd()
        {
            return objSalHead.blGetSalHeadDd();
        }

        public DataSet wsGelSalHeadType()
        {
            return objSalHead.blgetSalHeadType();
        }

        public DataSet wsGetSalHeadForDropdown(bool IsForList)
        {
            return objSalHead.blGetSalHeadForDropdown(IsForList);
        }
    }
}
