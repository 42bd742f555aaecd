/*
 * Binds one blAreaAllocationMaster to the wsMaster base. The constructor shares its two
 * area-allocation DataSets, its UniqueColumn and the object itself with the base. dsMain points at
 * the dsAreaAllocation instance, so whatever the base does with dsMain uses it.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsAreaAllocationMaster : wsMaster
    {
		private blAreaAllocationMaster objBLAreaAllocationMaster;
        public dsAreaAllocation dsAreaAllocationList;
        public dsAreaAllocation dsAreaAllocation;
        

        public wsAreaAllocationMaster()
        {
			// Created first because every following line reads from it.
			objBLAreaAllocationMaster = new blAreaAllocationMaster();
            dsAreaAllocationList = objBLAreaAllocationMaster.dsAreaAllocationList;
            dsAreaAllocation = objBLAreaAllocationMaster.dsAreaAllocation;
            objblBase = objblMaster = objBLAreaAllocationMaster;
            UniqueColumn = objBLAreaAllocationMaster.UniqueColumn;
            
            dsMain = objBLAreaAllocationMaster.dsAreaAllocation;
        }

    }
}
