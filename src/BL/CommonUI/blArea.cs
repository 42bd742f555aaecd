/*
 * Adapts the generic master-data logic to areas, adding area-specific validation and a list fetch
 * with a prefix and region filter. The constructor points the inherited dataset fields at the
 * typed area datasets and names the procedures, table and key columns that the base class uses.
 * blValidData checks the single edited row in dsArea. It runs the inherited duplicate check only
 * when both required fields pass, then returns the messages it has gathered.
 */
using System;
using VelveMex.DataSets;
using SystemClass;

namespace BL.CommonUI
{
   internal class blArea:BL.Main.blMaster
    {
       #region BL for Area

       #region Date Declaration

       public dsArea dsAreaList;
       public dsArea dsArea; 
       #endregion

       #region Constructor
       public blArea()
       {
           // The chained assignment makes dsMasterList and dsAreaList one object, so anything the
           // inherited code puts in the list is visible through the typed field. The same holds
           // for dsMaster and dsArea.
           dsMasterList = dsAreaList = new dsArea();
           dsMaster = dsArea = new dsArea();

           GetDataSP = "uspAreaGetAll";
           GetDataForListSP = "uspAreaGetAll";
           SaveDataSP = "uspAreaAddUpd";
           DeleteDataSP = "uspAreaDelete";
           TranTableName = "tblArea_Mas";
           UniqueColumn = "Area";
           // This column is paired with UniqueColumn. When a duplicate is found, the message names
           // the pair as Region-Area.
           UniqueColumn1 = "FKRegionID";
           PKIDColumn = "PKAreaID";
           CheckRefrencesSP = "uspAreaDeleteChk";
           GetUniqueDataSP = "uspAreaUniqueGet";
       }
       #endregion

       #region Function for Validating Data
       public override dsMessage blValidData()
       {
           dsMessages = new dsMessage();
           int count = 1;

           try
           {
               if (dsArea.Area_Mas[0].Area.Trim().Length == 0)
               {
                   this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty","Area Name"), "Area");
                   count = 0;
               }

               if (dsArea.Area_Mas[0].FKRegionID <= 0)
               {
                   this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty","Region Name"), "Region");
                   count = 0;
               }
               // count stays 1 only when both fields are filled, so the database duplicate check
               // is skipped while the row is incomplete.
               if (count == 1)
               {
                   if (CheckDuplicate().Length != 0)
                   {
                       this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AlreadyExist","This Combination"), dsArea.Area_Mas[0].Region + "-" + dsArea.Area_Mas[0].Area);
                   }
               }
           }
           catch (Exception ex)
           {
               SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blAreaMaster_ValidData()");
               blSetErrorMessage(dsMessages, ex.Message, "Area");
           }
           return dsMessages;
       }
       #endregion

       #region Method to Get area (With Prefix)
       public void blGetAreaData(string Prefix,int RecordCount,long FKRegionID)
       {
           try
           {
               string[] paramArray = { "Prefix", "RecordCount","FKRegionID" };
               object[] valueArray = {Prefix, RecordCount,FKRegionID};

               // Nothing is returned, so results reach callers only through dsMasterList. Errors
               // are logged rather than thrown.
               SystemClass.GlobalConnection.GetDataSet(dsMasterList, GetDataForListSP, paramArray, valueArray, true);
           }
           catch(Exception ex)
           {
               SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blMaster_blGetDataWithPrefix");
           }
       }
       #endregion
       #endregion
    }
}
