/*
 * Serves role records through one blRoleMaster wired into the wsMaster base. The added calls fetch
 * forms under a master form, fetch rights, and check a role name, each returning the business
 * layer's result unchanged.
 */
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using VelveMex.DataSets;
using BL.Main;

namespace wsTrekkerWinServices
{
    internal class wsRoleMaster : wsMaster
    {
        private blRoleMaster objRole = new blRoleMaster();
        public dsRole dsRoleList;
        public dsRole dsRole;

        public wsRoleMaster()
        {
            dsRoleList = objRole.dsRoleList;
            dsRole = objRole.dsRole;

            objblBase = objblMaster = objRole;
            this.UniqueColumn = objRole.UniqueColumn;
            dsMain = objRole.dsRole;
        }
        public DataSet wsFormByMasterFormID(long FormID)
        {
            return  objRole.blFormByMasterFormID(FormID);
        }
        /// <summary>
        /// The DataSet from blGetRights is returned as is.
        /// </summary>
        public DataSet wsGetRights()
        {
            return objRole.blGetRights();
        }
        /// <summary>
        /// The long result comes from blISRoleExist; how it signals a missing role is set by that
        /// method.
        /// </summary>
        public long wsISRoleExist(string RoleName)
        {
            return objRole.blISRoleExist(RoleName);
        }
    }
}
