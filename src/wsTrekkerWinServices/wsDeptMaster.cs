/*
 * Binds one blDeptMaster to the wsMaster base and exposes its department DataSets, with dsMain
 * being the same instance as dsDept.
 */
using VelveMex.DataSets;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    class wsDeptMaster : wsMaster
    {
        public dsDept dsDeptList;
        public dsDept dsDept;
        private blDeptMaster objDept = new blDeptMaster();

        public wsDeptMaster()
        {
            dsDeptList = objDept.dsDeptList;
            dsDept = objDept.dsDept;
            // Both base references name the one objDept instance.
            objblBase = objblMaster = objDept;
            UniqueColumn = objDept.UniqueColumn;

			dsMain = objDept.dsDept;
        }


    }
}
