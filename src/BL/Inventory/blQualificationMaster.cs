/*
 * Sets up the generic master-record logic for qualification records by pointing the inherited
 * procedure, table, unique-column and key-column names at qualification values, then adds a save
 * check. The constructor makes each public dataset field and its inherited counterpart refer to
 * one shared dsQualification object. blValidData reads only the first Qualification_Mas row, so
 * that row must exist before it runs.
 */
using System;
using VelveMex.DataSets;
using BL.Main;
using GeneralClass;
using SystemClass;

namespace BL.Inventory
{
    class blQualificationMaster : blMaster
    {
        public dsQualification dsQualificationList;
        public dsQualification dsQualification;
        public blQualificationMaster()
        {
            // Chained assignment leaves dsMasterList and dsQualificationList pointing at the same
            // object, so rows the base class fills are visible through either name.
            dsMasterList = dsQualificationList = new dsQualification();
            dsMaster = dsQualification = new dsQualification();

            GetDataSP = "uspQualificationGetAll";
            GetDataForListSP = "uspQualificationGetAll";
            SaveDataSP = "uspQualificationAddUpd";
            DeleteDataSP = "uspQualificationDelete";
            TranTableName = "tblQualification_Mas";
            UniqueColumn = "Qualification";
            PKIDColumn = "PKQualificationID";
            CheckRefrencesSP = "uspQualificationDeleteChk";
            GetUniqueDataSP = "uspQualificationUniqueGet";
        }

        /// <summary>
        /// Validates the Qualification Form on Saving/Updating
        /// </summary>
        /// <returns>Type dsMessage </returns>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // Stays 1 while input passes; an empty name sets it to 0 so the duplicate lookup below
            // is skipped.
            int blnValid = 1;

            try
            {
                // Whitespace-only input counts as empty, e.g. "   " trims to length 0.
                if (dsQualification.Qualification_Mas[0].Qualification.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Qualification Name"), "Qualification");
                    blnValid = 0;
                }
                if (blnValid == 1)
                {
                    // Any non-empty result from CheckDuplicate is treated as a clash; this message
                    // is keyed by the entered qualification text, not by the field name.
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "Name"), dsQualification.Qualification_Mas[0].Qualification);
                    }
                }
            }
            catch (Exception er)
            {
                // Exceptions, such as a missing first row, are logged and the messages gathered so
                // far are still returned.
                GlobalError.ErrorHandling("Exception", er, true, er.Message, "blQualification_ValidData()");
            }
            return dsMessages;
        }

    }
}
