/*
 * Business object for area allocation records, built on the shared master base class. The
 * constructor points the base-class dataset fields at two new dsAreaAllocation instances and names
 * the stored procedures, table and key columns the base uses. blValidData checks the first
 * AreaAllocation_Mas row and returns every problem it finds as messages, not only the first.
 */
using System;
using SystemClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
   class blAreaAllocationMaster : BL.Main.blMaster
    {
       #region Variable Declarations

        public dsAreaAllocation dsAreaAllocationList;
        public dsAreaAllocation dsAreaAllocation;
        #endregion

        #region Constructors

        public blAreaAllocationMaster()
        {
            // The chained assignment makes the typed field and the base-class field refer to one
            // object, so rows filled through dsMasterList are read through dsAreaAllocationList;
            // the next line does the same for the edited record.
            dsMasterList = dsAreaAllocationList = new dsAreaAllocation();
            dsMaster = dsAreaAllocation = new dsAreaAllocation();
 
            GetDataSP = "uspAreaAllocationGetAll";
            GetDataForListSP = "uspAreaAllocationGetAll";
            SaveDataSP = "uspAreaAllocationAddUpd";
            DeleteDataSP = "uspAreaAllocationDelete";
            TranTableName = "tblAreaAllocation_Mas";
            UniqueColumn = "FKRegionID";
            UniqueColumn1 = "FKReferID";
            PKIDColumn = "PKAreaAllocationID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspAreaAllocationUniqueGet";
        }
        #endregion

        #region Validations

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            try
            {
                // A referrer is required: a zero or negative ID adds the Refer By message, but the
                // remaining checks still run.
                if (dsAreaAllocation.AreaAllocation_Mas[0].FKReferID <= 0)
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "ReferBy Name"), "Refer By");

                // At least one of the five location or company IDs must be nonzero; a negative ID
                // counts as chosen here.
                if (dsAreaAllocation.AreaAllocation_Mas[0].FKRegionID == 0 && dsAreaAllocation.AreaAllocation_Mas[0].FKZoneID == 0 && dsAreaAllocation.AreaAllocation_Mas[0].FKLocalityID == 0 && dsAreaAllocation.AreaAllocation_Mas[0].FKAreaID == 0 && dsAreaAllocation.AreaAllocation_Mas[0].FKMktCompanyID == 0)
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SelectOne"), "");

                // A referrer already allocated to the same region (the pair UniqueColumn and
                // UniqueColumn1 name) is refused; the check runs only when both are set.
                if (dsAreaAllocation.AreaAllocation_Mas[0].FKReferID > 0 && dsAreaAllocation.AreaAllocation_Mas[0].FKRegionID > 0 && CheckDuplicate().Length != 0)
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AlreadyExist", "This Combination"), dsAreaAllocation.AreaAllocation_Mas[0].Region + "-" + dsAreaAllocation.AreaAllocation_Mas[0].ReferBy);
            }
            catch (Exception ex)
            {
                // An exception, such as row 0 throwing because AreaAllocation_Mas is empty, is
                // logged and also returned as a Refer By message, so callers see it as a failed
                // validation.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blAreaAllocationMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Refer By");
            }
            return dsMessages;
        }
        #endregion
    }
}
