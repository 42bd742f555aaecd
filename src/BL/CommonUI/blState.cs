/*
 * Provides the master-data object for states. The constructor points the base class's list and
 * record datasets at two typed state datasets and names the stored procedures, table and columns
 * the base uses to load, save, delete, check references and test uniqueness. Validation reads the
 * first State_Mas row and gathers errors in dsMessages for the caller.
 */
using BL.Main;
using SystemClass;
using VelveMex.DataSets;
using System;

namespace BL.CommonUI
{
    class blState : blMaster
    {
         public dsState dsStateList, dsState;

         public blState()
         {
             // The chained assignment makes the base field and the typed field the same object, so
             // whatever the base loads is visible through dsStateList and dsState.
             dsMasterList = dsStateList = new dsState();
             dsMaster = dsState = new dsState();

             GetDataSP = "uspStateGetAll";
             GetDataForListSP = "uspStateGetAll";
             SaveDataSP = "uspStateAddUpd";
             DeleteDataSP = "uspStateDelete";
             TranTableName = "tblState_Mas";
             UniqueColumn = "State";
             PKIDColumn = "PKStateID";
             CheckRefrencesSP = "uspStateDeleteChk";
             GetUniqueDataSP = "uspStateUniqueGet";
         }

         public override dsMessage blValidData()
         {
             dsMessages = new dsMessage();
            // boolVal drops to 0 when the name is blank or no country is picked; the duplicate
            // lookup below runs only when both required fields are filled.
            int boolVal = 1;
            try
            {
                if (dsState.State_Mas[0].State.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "State Name"), "State Name");
                        boolVal = 0;
                    }
                // A country ID of zero or less counts as not chosen.
                if (dsState.State_Mas[0].FKCountryID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Country Name"), "Country Name");
                        boolVal = 0;
                    }


                if (boolVal == 1 && CheckDuplicate().Length > 0)
                    {
                    blSetErrorMessage( dsMessages, GlobalError.GetMessage("Unique", "State Name"), dsState.State_Mas[0].State);
                    }
                
                
            }
            catch (Exception e)
            {
                // An exception, for example when State_Mas has no row, is logged and also returned
                // as a message against State Name, so the caller still gets a non-empty result.
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blStateMaster_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "State Name");
            }
            return dsMessages;
         }

    }
}
