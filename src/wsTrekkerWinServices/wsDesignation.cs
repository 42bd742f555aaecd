/*
 * Ties the designation master to one blDesignation; the constructor exposes its list and detail
 * datasets and sets the inherited business-object references, UniqueColumn and dsMain from it, so
 * base master operations run against it.
 */
using BL.Inventory;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsDesignation : wsMaster
    {
        public dsDesignation dsDesignationList;
        public dsDesignation dsDesignation;
        private blDesignation objDesignation = new blDesignation();

        public wsDesignation()
            : base()
        {
            dsDesignationList = objDesignation.dsDesignationList;
            dsDesignation = objDesignation.dsDesignation;
            objblBase = objblMaster = objDesignation;
            UniqueColumn = objDesignation.UniqueColumn;
            dsMain = objDesignation.dsDesignation;
        }
    }
}
