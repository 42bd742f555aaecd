/*
 * Sets up the generic master workflow for districts, each linked to a state. The constructor binds
 * the base class's list and edit datasets to new dsDistrict instances, then names the procedures,
 * table, key and unique column, plus the reference-check procedure uspDistrictDeleteChk.
 * blValidData checks row 0 of District_Mas before calling the base CheckDuplicate.
 */
using System;

using SystemClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    /// <summary>
    /// Master for districts, each belonging to a state.
    /// </summary>
    class blDistrict : BL.Main.blMaster
    {
        #region Variable declarations
        public dsDistrict dsDistrictList;
        public dsDistrict dsDistrict;
        #endregion

        #region Constructors

        public blDistrict()
        {
            // The typed fields and the base fields share instances, so data the base class loads
            // is visible through dsDistrictList and dsDistrict.
            dsMasterList = dsDistrictList = new dsDistrict();
            dsMaster = dsDistrict = new dsDistrict();
            GetDataSP = "uspDistrictGetAll";
            GetDataForListSP = "uspDistrictGetAll";
            SaveDataSP = "uspDistrictAddUpd";
            DeleteDataSP = "uspDistrictDelete";
            TranTableName = "tblDistrict_Mas";
            // Only one unique column is named, so the duplicate check does not include the state.
            UniqueColumn = "District";
            PKIDColumn = "PKDistrictID";
            CheckRefrencesSP = "uspDistrictDeleteChk";
            GetUniqueDataSP = "uspDistrictUniqueGet";
        }
        #endregion

        #region Validations

        /// <summary>
        /// Name and state are both required before the duplicate check runs.
        /// </summary>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int Flag = 1;

            try
            {
                // A missing row makes this indexing throw, and the catch then reports the
                // exception text against District Name.
                if (dsDistrict.District_Mas[0].District.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "District Name"), "District Name");
                    Flag = 0;
                }

                // A state ID of zero or below counts as no state selected.
                if (dsDistrict.District_Mas[0].FKStateID <= 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "State Name"), "State Name");
                    Flag = 0;
                }

                // For example, a blank name with state 0 gives two messages and skips the
                // duplicate lookup.
                if (Flag == 1)
                    if (CheckDuplicate().Length != 0)
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AlreadyExist", "District"), dsDistrict.District_Mas[0].District);

            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blDistrictMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "District Name");
            }
            return dsMessages;
        }
        #endregion
    }
}
