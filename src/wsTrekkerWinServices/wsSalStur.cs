/*
 * Salary structure master service. The constructor copies the datasets and unique column of
 * blSalStructure into public fields, then stores the business object as the inherited base and
 * master objects. wsGetAllSalaryHead forwards a structure ID and returns nothing.
 */
#region

using BL.Payroll;
using VelveMex.DataSets;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsSalStur : wsMaster
    {
        #region Declarations

        public dsSalStructure dsSalStructureList;
        public dsSalStructure dsSalStructure;

        private blSalStructure objSalStructure = new blSalStructure();

        #endregion

        #region Constructors

        public wsSalStur()
        {
            dsSalStructureList = objSalStructure.dsSalStructureList;
            dsSalStructure = objSalStructure.dsSalStructure;
            UniqueColumn = objSalStructure.UniqueColumn;

            objblBase = objblMaster = objSalStructure;
        }

        #endregion

        #region WebMethods

        public void wsGetAllSalaryHead(long PKSalSturID)
        {
            objSalStructure.blGetAllSalaryHead(PKSalSturID);
        }

        #endregion
    }
}
