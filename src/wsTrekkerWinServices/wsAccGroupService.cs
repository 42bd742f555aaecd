/*
 * Exposes account-group data and lookups through the wsMaster base. The constructor wires one
 * blAccGroup into the base's shared references and DataSets. Each of the three methods passes its
 * arguments to that object and returns its result unchanged.
 */
using System.Data;
using VelveMex.DataSets;
using BL.Account;

namespace wsTrekkerWinServices
{
    class wsAccGroupService: wsMaster
    {
        public dsAccountGrp dsAccountGrpList;
        public dsAccountGrp dsAccountGrp;
        /// <summary>
        /// Created with the instance, so it already exists when the constructor body reads its
        /// DataSets and UniqueColumn.
        /// </summary>
        private blAccGroup objblAccGrp = new blAccGroup();
                
        public wsAccGroupService()
		{
            dsAccountGrpList = objblAccGrp.dsAccountGrpList;
            dsAccountGrp = objblAccGrp.dsAccountGrp;
            // The chained assignment makes objblBase and objblMaster refer to the one blAccGroup,
            // so base-class calls and the methods below share its state.
            objblBase = objblMaster = objblAccGrp;
            UniqueColumn = objblAccGrp.UniqueColumn;
			// dsMain is the same instance as dsAccountGrp, not dsAccountGrpList.
			dsMain = objblAccGrp.dsAccountGrp;
		}

		#region wsAccGrpByGrpName

        public DataSet wsAccGrpByGrpName(string GroupName)
        {
            return objblAccGrp.blAccGrpByGrpName(GroupName);
        }

		#endregion

		#region wsAccGrpByGrpMaster

        public DataSet wsAccGrpByGrpMaster(long GrpID)
        {
            // Looks the group up by ID through blAccGrpByGrpID.
            return objblAccGrp.blAccGrpByGrpID(GrpID);
        }

		#endregion

		//------------------------------ Link Query For ImportRowAccGrp
		#region wsSetImportRowAccGrpNew
		
		public bool wsSetImportRowAccGrpNew(DataSet dsAccrp)
		{
			// The DataSet goes to blAccGrpImportRowNew as given, and the bool is that call's
			// result.
			return objblAccGrp.blAccGrpImportRowNew(dsAccrp);
		}

		#endregion

    }
}
