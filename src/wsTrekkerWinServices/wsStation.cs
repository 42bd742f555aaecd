/*
 * Wires one blStation into the wsMaster base with its two station DataSets and UniqueColumn, and
 * dsMain shares the dsStation instance.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsStation : wsMaster
    {
		#region class variables

        public dsStation dsStationList;
        public dsStation dsStation;
        private blStation objStation = new blStation();

		#endregion

		#region Constructor
        
		public wsStation()
        {
            dsStationList = objStation.dsStationList;
            dsStation = objStation.dsStation;
            
			UniqueColumn = objStation.UniqueColumn;
            
			objblBase = objblMaster = objStation;

            dsMain = objStation.dsStation;
        }

		#endregion

		#region Methods

        public override long wsSaveData()
        {
            // The override only calls base.wsSaveData, so saving behaves as in wsMaster and
            // returns its long result.
            return base.wsSaveData();
        }

		#endregion
    }
}
