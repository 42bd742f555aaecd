/*
 * Wraps a zone business object, exposing its list and detail datasets and making it the shared
 * wsMaster business object.
 */
using VelveMex.DataSets;
using BL.CommonUI;


namespace wsTrekkerWinServices
{
    class wsZoneMaster : wsMaster
    {
        blZoneMaster objZone = new blZoneMaster();
        public dsZone dsZoneList;
        public dsZone dsZone;

        public wsZoneMaster()
            : base()
        {
            dsZoneList = objZone.dsZoneList;

            dsZone = objZone.dsZone;

            this.objblBase = objblMaster = objZone;

            this.UniqueColumn = ((BL.blBase)objZone).UniqueColumn;

            // dsMain holds the same dataset as dsZone.
            dsMain = objZone.dsZone;
        }
    }
}
