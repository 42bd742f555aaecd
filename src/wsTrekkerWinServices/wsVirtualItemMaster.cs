/*
 * Wires one blVirtualItemMaster into the wsMaster base and exposes its two virtual-item DataSets
 * and UniqueColumn. The constructor does not assign dsMain.
 */
using VelveMex.DataSets;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    class wsVirtualItemMaster : wsMaster
    {
        public dsVirtualItem dsVirtualItemList;
        public dsVirtualItem dsVirtualItem;
        private blVirtualItemMaster objBLVirtualItemMaster = new blVirtualItemMaster();

        public wsVirtualItemMaster()
        {
            dsVirtualItemList = objBLVirtualItemMaster.dsVirtualItemList;
            dsVirtualItem = objBLVirtualItemMaster.dsVirtualItem;
            UniqueColumn = objBLVirtualItemMaster.UniqueColumn;
            // Both base references point at the one business object.
            objblBase = objblMaster = objBLVirtualItemMaster;
        }

    }
}
