/*
 * Connects the district master to one blDistrict, exposing its datasets and giving the inherited
 * wsMaster members this object, its unique column and its district dataset as dsMain.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsDistrict : wsMaster
    {
        public dsDistrict dsDistrictList;
        public dsDistrict dsDistrict;
        private blDistrict objDistrict = new blDistrict();

        public wsDistrict()
            : base()
        {
            dsDistrictList = objDistrict.dsDistrictList;
            dsDistrict = objDistrict.dsDistrict;
            objblBase = objblMaster = objDistrict;
            UniqueColumn = objDistrict.UniqueColumn;
            dsMain = objDistrict.dsDistrict;
        }
    }
}
