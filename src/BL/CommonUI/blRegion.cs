/*
 * Holds region master logic on the blMaster base. The constructor points the shared list and main
 * DataSets, the stored procedure names and the column names at the region tables. blValidData
 * checks the first Region_Mas row, and blGetDataForZone fetches regions for one zone. The base
 * fields and dsRegion or dsRegionList refer to the same objects, so edits made through either name
 * are seen by both.
 */
using System;
using DataSets = VelveMex.DataSets;
using System.Collections.Generic;
using System.Data;
using BL.Main;
using VelveMex;
namespace BL.CommonUI
{
    class blRegion :blMaster
    {
        public DataSets.dsRegion dsRegionList; // For List of DataTable
        public DataSets.dsRegion dsRegion; // For Maintable

     
        /// <summary>
        /// Intializing the properties
        /// </summary>
        public blRegion()
        {
            dsMasterList = dsRegionList = new DataSets.dsRegion();
            dsMaster = dsRegion = new DataSets.dsRegion();
            GetDataSP = "uspRegionGetAll";
            GetDataForListSP = "uspRegionGetAll";
            SaveDataSP = "uspRegionAddUpd";
            DeleteDataSP = "uspRegionDelete";
            TranTableName = "tblRegion_Mas";
            UniqueColumn = "Region";
            PKIDColumn = "PKRegionID";
            CheckRefrencesSP = "uspRegionDeleteChk";
            GetUniqueDataSP = "uspRegionUniqueGet";
        }

          #region Validation
        /// <summary>
        /// Validating the data
        /// </summary>
        /// <returns>Error if any</returns>
        public override DataSets.dsMessage blValidData()
        {
            dsMessages = new DataSets.dsMessage();
            // fg drops to 0 when either field is missing. That skips the duplicate lookup, so it
            // runs only once both the name and the zone are filled.
            int fg = 1;
            try
            {
                // Region_Mas[0] assumes the main table already holds the edited row; if there is
                // no row, the indexer throws and the catch below reports it.
                if (dsRegion.Region_Mas[0].Region.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Region Name"), "Region Name");
                    fg = 0;
                }
                // A zone ID of 0 is reported as an empty zone name.
                if (dsRegion.Region_Mas[0].FKZoneID==0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Zone Name"), "Zone Name");
                    fg = 0;
                }

                //Check for uniqe
                if (fg == 1 && CheckDuplicate().Length!=0)
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"),dsRegion.Region_Mas[0].Region);
            }
            catch (Exception ex)
            {
                // Errors are logged here rather than thrown, and an error message is added so the
                // caller does not treat the data as valid.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blRegionMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Region Name");
            }
            return dsMessages;
        }

        #endregion

        #region Other Methods
            public DataSet blGetDataForZone(string Prefix,long FKZoneID)
            {
                string[] param= new string[3] {"Prefix","RecordCount","FKZoneID"};
                // RecordCount is taken from gblintProductCount rather than from a parameter. The
                // three names and values match by position.
                object[] values = new object[] {Prefix,gblintProductCount,FKZoneID};
                return SystemClass.GlobalConnection.GetDataSet("uspRegionGetAll",param,values);
            }
        #endregion
    }
}
