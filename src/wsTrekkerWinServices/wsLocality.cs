/*
 * Ties the locality master to one blLocality, exposing its datasets and installing it in the
 * inherited wsMaster members, and adds a prefix-based locality lookup limited by record count and
 * area.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsLocality : wsMaster
    {
        public dsLocality dsLocalityList;
        public dsLocality dsLocality;
        private blLocality objLocality = new blLocality();

        public wsLocality()
            : base()
        {
            dsLocalityList = objLocality.dsLocalityList;
            dsLocality = objLocality.dsLocality;
            objblBase = objblMaster = objLocality;
            UniqueColumn = objLocality.UniqueColumn;
            dsMain = objLocality.dsLocality;
        }

        /// <summary>
        /// Only calls the base version, so saving behaves exactly as in wsMaster.
        /// </summary>
        public override long wsSaveData()
        {
            return base.wsSaveData();
        }

        public void wsGetLocalityData(string Prefix, int RecordCount, long FKAreaID)
        {
            objLocality.blGetLocalityData(Prefix, RecordCount, FKAreaID);
        }
    }
}
