/*
 * Station master business object. The constructor points the inherited master workflow at the
 * station stored procedures, table, unique column and key column. blValidData checks the single
 * Station_Mas row before a save. It requires a station name and a district. Only when both are
 * present does it run the inherited duplicate check, reporting the station and district pair
 * together.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using SystemClass;
using VelveMex.DataSets;
using GeneralClass;

namespace BL.CommonUI
{
    class blStation : Main.blMaster
    {

        #region Variables

        public dsStation dsStationList;
        public dsStation dsStation;
        #endregion

        #region Declaration/Intialization
        public blStation()
        {
            dsMasterList = dsStationList = new dsStation(); //Enabling List Of Dataset Object
            dsMaster = dsStation = new dsStation(); //Intialiaze Dataset Object
          
            //Procedures Declared
            GetDataSP = "uspStationGetAll"; //Get Data Procedure
            GetDataForListSP = "uspStationGetAll"; //Get Data For List Procedure
            SaveDataSP = "uspStationAddUpd"; //Save Data Procedure
            DeleteDataSP = "uspStationDelete"; //Delete Data Procedure            

            //Transaction Table
            TranTableName = "tblStation_Mas"; //Passing DataTableName

            UniqueColumn = "Station";//Used in CheckDuplicate to check this column value for duplicacy
            PKIDColumn = "PKStationID";//Primary Key
            //Check if any reference exist procedure
            CheckRefrencesSP = "uspStationDeleteChk";

            GetUniqueDataSP = "uspStationUniqueGet";
        }
        #endregion

        #region Validation
        public override dsMessage blValidData()
        {
            //Validating Data Function
            dsMessages = new dsMessage();
            int Valid = 1;
            try
            {
                // Works on the first Station_Mas row only. The name and district checks both run,
                // so both messages can appear together.
                if (dsStation.Station_Mas[0].Station.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Station Name"), "Station Name");
                    Valid = 0;

                }
                // A district key of zero or below counts as no district chosen.
                if (dsStation.Station_Mas[0].FKDistrictID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "District Name"), "District Name");
                    Valid = 0;

                }
                if (Valid == 1)
                {
                    // Valid is reused to hold the duplicate count. Only dsMessages reaches the
                    // caller, so any count above zero is reported through the message.
                    Valid = CheckDuplicate().Length;
                    if (Valid > 0)
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("AlreadyExist", "This Combination"), dsStation.Station_Mas[0].Station + " - " + dsStation.Station_Mas[0].District);
                }
            }
            catch (Exception Ex)
            {
                // The exception is logged and also added as a message under "Station Name", so the
                // caller sees the failure in the returned messages instead of an exception.
                GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "FrmAreaMaster_ValidData()");
                blSetErrorMessage(dsMessages, Ex.Message, "Station Name");
            }
            return dsMessages;
        }
        #endregion
    }
}
