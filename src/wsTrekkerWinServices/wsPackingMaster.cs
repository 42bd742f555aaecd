/*
 * Connects the packing business object to the inherited master fields by sharing references to its
 * list and edit DataSets.
 */
using BL.CommonUI;
using VelveMex.DataSets;
using VelveMex;


namespace wsTrekkerWinServices
{
    class wsPackingMaster : wsMaster
    {
        public dsPacking dsPackingList, dsPacking;
        blPackingMaster objPackingMaster = new blPackingMaster();
        public wsPackingMaster()
        {
            dsPackingList = objPackingMaster.dsPackingList;
            dsPacking = objPackingMaster.dsPacking;
            // The unique column is fixed here rather than read from the business object.
            UniqueColumn = "Product";
            objblBase = objblMaster = objPackingMaster;
        }
    }
}
