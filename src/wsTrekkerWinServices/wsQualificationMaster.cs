/*
 * Binds one blQualificationMaster to the wsMaster base. Its two qualification DataSets and
 * UniqueColumn are copied into fields, both base references point at it, and dsMain shares the
 * dsQualification instance.
 */
using VelveMex.DataSets;
using BL.Inventory;

namespace wsTrekkerWinServices
{
    class wsQualificationMaster : wsMaster
    {
        public dsQualification dsQualificationList;
        public dsQualification dsQualification;
        /// <summary>
        /// Initialised with the instance, so the constructor can read from it straight away.
        /// </summary>
        private blQualificationMaster objQualification = new blQualificationMaster();

        public wsQualificationMaster()
        {
            dsQualificationList = objQualification.dsQualificationList;
            dsQualification = objQualification.dsQualification;
            objblBase = objblMaster = objQualification;
            
			UniqueColumn = objQualification.UniqueColumn;
            dsMain = objQualification.dsQualification;
        }


    }
}
