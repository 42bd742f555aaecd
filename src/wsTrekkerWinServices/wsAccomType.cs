/*
 * Wraps a blAccomType business object, assigning its datasets, unique column and the object itself
 * to fields here and in the wsMaster base class.
 */
namespace wsTrekkerWinServices
{
    using BL.CommonUI;
    using VelveMex.DataSets;

    internal class wsAccomType : wsMaster
    {
        public dsAccomType dsAccomTypeList;
        public dsAccomType dsAccomType;
        private blAccomType objAccomType = new blAccomType();

        public wsAccomType()
        {
            this.dsAccomTypeList = this.objAccomType.dsAccomTypeList;
            this.dsAccomType = this.objAccomType.dsAccomType;
            // Both base references point to the one blAccomType created with this instance.
            this.objblBase = this.objblMaster = this.objAccomType;
            this.UniqueColumn = this.objAccomType.UniqueColumn;
            this.dsMain = this.objAccomType.dsAccomType;
        }
    }
}
