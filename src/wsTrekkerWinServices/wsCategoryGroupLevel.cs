/*
 * Forwards category group level work to one blCatgGroup instance and exposes its datasets. The
 * constructor hands that instance, its unique column and its main dataset to the inherited
 * wsMaster members, so base operations and the wrappers here share its state.
 */
using BL.Inventory;
using VelveMex.DataSets;
using System.Data;

namespace wsTrekkerWinServices
{
    internal class wsCategoryGroupLevel : wsMaster
    {
        public dsCategoryGroupLevel dsCategoryGroupLevelList;
        public dsCategoryGroupLevel dsCategoryGroupLevel;
        /// <summary>
        /// Created by its field initializer, which runs before the base constructor, so it already
        /// exists when the constructor body reads from it.
        /// </summary>
        private blCatgGroup objCatgGroup = new blCatgGroup();

        public wsCategoryGroupLevel()
            : base()
        {
            dsCategoryGroupLevelList = objCatgGroup.dsCategoryGroupLevelList;
            dsCategoryGroupLevel = objCatgGroup.dsCategoryGroupLevel;
            UniqueColumn = objCatgGroup.UniqueColumn;
            objblBase = objblMaster = objCatgGroup;
            dsMain = objCatgGroup.dsCategoryGroupLevel;
        }

        public long wsSetCatgGroup(DataSet dsCatgGroup, bool IsImport)
        {
            return objCatgGroup.blSetCatgGroup(dsCatgGroup, IsImport);
        }

        public bool wsCatgGroupImport(DataSet dsCatgGroup)
        {
            return objCatgGroup.blCatgGroupImport(dsCatgGroup);
        }

        public void wsGetDataForList(string Prefix, int GroupLevel)
        {
            objCatgGroup.blGetDataForList(Prefix, GroupLevel);
        }
    }
}
