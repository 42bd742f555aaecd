/*
 * Holds the color master's business logic on top of the shared master base. The constructor
 * creates the list and edit datasets and hands the base the stored-procedure, table and column
 * names it works with. blValidData then checks the first color row and returns a message set,
 * where an empty set means the row passed.
 */
using System;
using BL;
using SystemClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    class blColorMaster:BL.Main.blMaster
    {
        #region Main Declaration
        public dsColor   dsColorList;
        public dsColor dsColor;
        #endregion

        public blColorMaster()
        {
                // Each chained assignment points the base field and this class's field at one new
                // dataset, so rows filled through either name are the same rows.
                dsMasterList = dsColorList = new dsColor();
                dsMaster = dsColor = new dsColor();

                GetDataSP = "uspColorGetAll";
                GetDataForListSP = "uspColorGetAll";
                SaveDataSP = "uspColorAddUpd";
                DeleteDataSP = "uspColorDelete";
                TranTableName = "tblColor_Mas";
                UniqueColumn = "Color";
                RefColumn = "Color";
                PKIDColumn = "PKColorID";
                CheckRefrencesSP = "uspColorDeleteChk";
                GetUniqueDataSP = "uspColorUniqueGet";          
            
        }

        // Validate Color Information by entering into Buisness Entity
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage(); // If Transaction Success return no Error else with Error
            int iValid = 1;

            try
            {
                // If Color_Mas has no rows or Color is null, this line throws and the catch turns
                // the exception text into a message under the Color field.
                if (dsColor.Color_Mas[0].Color.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Color"), "Color");
                    iValid = 0;
                }

                // The duplicate lookup runs only when the name is present, so a blank color gives
                // one error instead of two. A non-empty result from CheckDuplicate counts as a
                // clash.
                if (iValid == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsColor.Color_Mas[0].Color);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blColorMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Color");
            }

            return dsMessages;
        }

      
    }
}
