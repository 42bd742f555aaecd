/*
 * Points a colour-master service at one new blColorMaster. It takes that object's list and edit
 * datasets, dsMain, UniqueColumn and both base business-object references.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsColorMaster : wsMaster
    {
        public dsColor dsColorList;
        public dsColor dsColor;
        blColorMaster objColor = new blColorMaster();

        public wsColorMaster()
        {
            dsColorList = objColor.dsColorList;
            dsColor = objColor.dsColor;
            dsMain = objColor.dsColor;
            UniqueColumn = objColor.UniqueColumn;
            objblBase = objblMaster = objColor;
        }
    }
}
