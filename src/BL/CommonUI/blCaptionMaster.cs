/*
 * Sets up a caption master that loads system captions and saves alternate names through the
 * blMaster base, with the unique check on alternate name paired with region. Validation requires
 * both the English and the alternate name on the first Caption_Mas row.
 */
using SystemClass;
using System;
using ErrorClass;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    class blCaptionMaster : BL.Main.blMaster
    {
        #region Declaration
        public dsCaptionMaster dsCaptionMasterList;
        public dsCaptionMaster dsCaptionMaster;
        #endregion

        #region Funcations

        public blCaptionMaster()
        {
            dsMasterList = dsCaptionMasterList = new dsCaptionMaster();
            dsMaster = dsCaptionMaster = new dsCaptionMaster();
            GetDataSP = "uspSysCaptionGetAll";
            GetDataForListSP = "uspSysCaptionGetAll";
            SaveDataSP = "uspCaptionUpdate";
            TranTableName = "tblSysCaptions";
            UniqueColumn = "AlternateName";
            UniqueColumn1 = "FKRegionID";
            PKIDColumn = "PKCaptionID";
        }
        #endregion

        #region Operation
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // The comparison is exact, so a name of only spaces passes. Because of the else-if, at
            // most one message is reported, and the alternate name is checked only when the
            // English name is filled.
            if (dsCaptionMaster.Caption_Mas[0].EnglishName == String.Empty)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "English Name"), "CaptionMaster");
            }
            else if (dsCaptionMaster.Caption_Mas[0].AlternateName == String.Empty)
            {
                blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Alternate Name"), "CaptionMaster");
            }

            return dsMessages;
        }
        #endregion
    }
}
