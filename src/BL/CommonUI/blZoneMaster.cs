/*
 * Configures the generic master-record logic from blMaster for zones and adds zone-specific
 * validation. The constructor binds dsZone objects to the base dataset fields and names the stored
 * procedures, table and columns the base class uses. blValidData then checks the first Zone_Mas
 * row and returns its messages.
 */
using System;
using VelveMex.DataSets;
using SystemClass;
using ErrorClass;
using BL.Main;

namespace BL.CommonUI
{
    class blZoneMaster : blMaster
    {
        public dsZone dsZone;
        public dsZone dsZoneList;
        public blZoneMaster()
        {
            // Each chained assignment makes the base field and the typed field refer to the same
            // dataset, so rows loaded through the base are visible through dsZoneList and dsZone.
            dsMasterList = dsZoneList = new dsZone();
             dsMaster = dsZone = new dsZone();

            // Details
            GetDataSP = "uspZoneGetAll";
            GetDataForListSP = "uspZoneGetAll";
            SaveDataSP = "uspZoneAddUpd";
            DeleteDataSP = "uspZoneDelete";

            // UserControl
            TranTableName = "tblZone_Mas";
            UniqueColumn = "Zone";
            PKIDColumn = "PKZoneID";

            CheckRefrencesSP = "uspZoneDeleteChk";
            GetUniqueDataSP = "uspZoneUniqueGet";
        }


        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int valid = 1;
            try
            {
                if (dsZone.Zone_Mas[0].Zone.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Zone Name"), "Zone Name");
                    valid = 0;
                }
                // The duplicate check runs only when the name is not blank. Any non-empty result
                // from CheckDuplicate adds a Unique message keyed by the zone text itself.
                if (valid == 1 && CheckDuplicate().Length > 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsZone.Zone_Mas[0].Zone);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blZoneMaster_ValidData()");
                // An exception, such as one from an empty Zone_Mas table, is logged and also
                // returned as a message against the zone name field.
                blSetErrorMessage(dsMessages, ex.Message, "Zone Name");
            }
            return dsMessages;
        }
    }
}
