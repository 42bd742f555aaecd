/*
 * Points the inherited master fields at the narration data sets, procedures and column names.
 * blValidData checks the first narration row for an empty description and then for a duplicate.
 * blGetUniqueNarration fills the Narration_Mas table of dsNarration for one key.
 */
using System;
using GeneralClass;
using VelveMex;
using VelveMex.DataSets;
using BL.Main;

using System.Data;

namespace BL.CommonUI
{
    /// <summary>
    /// Master of standard narration texts; Description is both the unique column and the reference
    /// column checked before a delete.
    /// </summary>
    class blNarration : blMaster
    {
        public dsNarration dsNarrationList = new dsNarration();
        public dsNarration dsNarration = new dsNarration();
        public long nUID;

        public blNarration()
        {
            // The inherited fields refer to the same instances as the public fields, so data
            // filled through either name is visible through the other.
            dsMasterList = dsNarrationList;
            dsMaster = dsNarration;

            GetDataSP = "uspNarrationGetAll";
            GetDataForListSP = "uspNarrationGetAll";
            SaveDataSP = "uspNarrationAddUpd";
            DeleteDataSP = "uspNarrationDelete";
            TranTableName = "tblNarration_Mas";
            UniqueColumn = "Description";
            RefColumn = "Description";
            PKIDColumn = "PKNarrationID";
            CheckRefrencesSP = "uspNarrationDeleteChk";
            GetUniqueDataSP = "uspNarrationUniqueGet";
        }
        public override dsMessage blValidData()
        {

            dsMessages = new dsMessage();
            int isValidData = 1;
            try
            {
                // Row 0 must exist; without it the index throws and the catch reports the
                // exception message under "Narration".
                if (dsNarration.Narration_Mas[0].Description.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Narration Name"), "Narration");
                    isValidData = 0;
                }

                // The duplicate check is skipped for an empty description, so an empty name yields
                // one message, not two.
                if (isValidData == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsNarration.Narration_Mas[0].Description);
                }
            }
            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", eX, true, eX.Message, "blNarrationMaster_ValidData()");
                blSetErrorMessage(dsMessages, eX.Message, "Narration");
            }
            return dsMessages;
        }

        /// <summary>
        /// Fills the Narration_Mas table for one key, creating the table first when the data set
        /// lacks it. Errors are reported and the data set is returned as it stands.
        /// </summary>
        public DataSet blGetUniqueNarration(long PKNarrationId)
        {
            // Set before the try, so nUID holds the requested key even when the fill throws.
            nUID = PKNarrationId;
            try
            {
                nUID = PKNarrationId;

                if (!((DataSet)dsNarration).Tables.Contains("Narration_Mas"))
                    ((DataSet)dsNarration).Tables.Add("Narration_Mas");

                SystemClass.GlobalConnection.GetDataTable(((DataSet)dsNarration).Tables["Narration_Mas"], "uspNarrationUniqueGet", "MainID", PKNarrationId);
            }
            catch (Exception eX)
            {
                SystemClass.GlobalError.ErrorHandling("GettingData", eX, true, eX.Message, "blNarration_blGetUniqueNarration");

            }
            // The shared dsNarration instance is returned, so edits by the caller change the same
            // rows that blValidData reads.
            return dsNarration;
        }
    }

}
