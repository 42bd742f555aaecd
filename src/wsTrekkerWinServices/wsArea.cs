/*
 * Exposes an area business object: the constructor shares its datasets and wires it into the
 * inherited master fields, and one method forwards an area lookup.
 */
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsArea : wsMaster
    {
        public dsArea dsAreaList;
        public dsArea dsArea;
        private BL.CommonUI.blArea objArea = new BL.CommonUI.blArea();

        public wsArea()
        {
            dsAreaList = objArea.dsAreaList;
            dsArea = objArea.dsArea;

            objblBase = objblMaster = objArea;
            UniqueColumn = objArea.UniqueColumn;

            // dsMain and dsArea end up referring to the same dataset instance.
            dsMain = objArea.dsArea;
        }
        public void wsGetAreaData(string Prefix,int RecordCount,long FKRegionID)
        {
            objArea.blGetAreaData(Prefix, RecordCount ,FKRegionID);
        }
    }
}
