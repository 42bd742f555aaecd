/*
 * Defines the country master. The constructor wires two typed data sets and the stored procedure,
 * table and column names into the inherited blMaster fields. blValidData checks the first row of
 * the edit data set and collects messages instead of throwing. An empty trimmed name adds one
 * message and skips the duplicate lookup, a non-empty CheckDuplicate result adds another, and any
 * exception is logged and appended as a message.
 */
using System;
using System.Windows.Forms;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    class blCountry : BL.Main.blMaster
    {
        public VelveMex.DataSets.dsCountry dsCountryList;
        public VelveMex.DataSets.dsCountry dsCountry;

        public blCountry()
        {
            // The chained assignment makes the base field and the public field refer to one
            // object, so the base class and callers of this class share the same data set.
            dsMasterList = dsCountryList = new VelveMex.DataSets.dsCountry();
            dsMaster = dsCountry = new VelveMex.DataSets.dsCountry();

            GetDataSP = "uspCountryGetAll";
            GetDataForListSP = "uspCountryGetAll";
            SaveDataSP = "uspCountryAddUpd";
            DeleteDataSP = "uspCountryDelete";

            TranTableName = SystemClass.TempTables.tblCountry_Mas;
            UniqueColumn = SystemClass.TempTableColumns.Country;
            PKIDColumn = SystemClass.TempTableColumns.PKCountryID;

            CheckRefrencesSP = "uspCountryDeleteChk";
            GetUniqueDataSP = "uspCountryUniqueGet";
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();
            int Flag = 1;
            try
            {
                // Reads the first row only; with no rows the exception is caught and added to the
                // messages so far.
                if (dsCountry.Country_Mas[0].Country.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Empty, "Country Name"), "Country Name");
                    Flag = 0;
                }

                // Flag stays 1 only when the name is non-empty, so the duplicate lookup runs only
                // for a real name.
                if ((Flag == 1) && (CheckDuplicate().Length != 0))
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Unique, "Country Name"), dsCountry.Country_Mas[0].Country);
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(SystemClass.EnumErrorSource.Exception, exp, true, exp.Message, "blCountryMaster_ValidData()");
                blSetErrorMessage(dsMessages, exp.Message, "Country Name");
                return dsMessages;
            }
            return dsMessages;
        }
    }
}
