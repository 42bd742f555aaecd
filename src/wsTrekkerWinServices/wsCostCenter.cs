/*
 * Wraps a blCostCenterMaster business object, assigning its datasets, unique column and the object
 * itself to fields here and in the wsMaster base.
 */
namespace wsTrekkerWinServices
{
    using BL.Account;
    using VelveMex.DataSets;

    internal class wsCostCenter : wsMaster
    {
        public dsCostCenter dsCostCenterList;
        public dsCostCenter dsCostCenter;
        private blCostCenterMaster objCostCenterMaster = new blCostCenterMaster();

        public wsCostCenter()
        {
            this.dsCostCenterList = this.objCostCenterMaster.dsCostCenterList;
            this.dsCostCenter = this.objCostCenterMaster.dsCostCenter;
            this.UniqueColumn = this.objCostCenterMaster.UniqueColumn;
            this.objblBase = this.objblMaster = this.objCostCenterMaster;
            // dsMain is assigned the same property as dsCostCenter, not dsCostCenterList.
            this.dsMain = this.objCostCenterMaster.dsCostCenter;
        }
    }
}
