/*
 * Sets up the cost center master object by pointing the inherited master fields at two cost center
 * datasets and at its stored procedure, table and column names, then overrides saving and
 * validation. Saving sends dsMaster and its first row's PKID to GlobalConnection.SetAddDataXML,
 * shows any error text that comes back, and calls MasterLog only when an existing record saves
 * with a positive result. Validation reads only the first CostCenter row and returns the messages
 * it collects.
 */
using System;
using GeneralClass;
using SystemClass;

namespace BL.Account
{
    class blCostCenterMaster : Main.blMaster
    {

        public long nUID;

        // will be useful to get data for list as when we need only fewer columns
        public VelveMex.DataSets.dsCostCenter dsCostCenterList;

        //this will be useful to get all fields data for modify 
        public VelveMex.DataSets.dsCostCenter dsCostCenter;


        public blCostCenterMaster()
        {
            // Chained assignment makes the base field and the typed field refer to one dataset
            // instance, so data loaded through the base field is also seen through
            // dsCostCenterList.
            dsMasterList = dsCostCenterList = new VelveMex.DataSets.dsCostCenter();
            dsMaster = dsCostCenter = new VelveMex.DataSets.dsCostCenter();

            // The same procedure serves both the full fetch and the list fetch.
            GetDataSP = "uspCostCenterGetAll";
            GetDataForListSP = "uspCostCenterGetAll";
            SaveDataSP = "uspCostCenterAddUpd";
            DeleteDataSP = "uspCostCenterDelete";
            TranTableName = "tblCostCenter_Mas";
            UniqueColumn = "CostCenter"; //name column of tblCostCenter_Mas table
            PKIDColumn = "PKCostCenterID";
            CheckRefrencesSP = "uspCostCenterDeleteChk";
            GetUniqueDataSP = "uspGetCostCenter";
        }

        public override Int64 blSaveData()
        {
            Int64 nRtn;
            string strErrorMsg = "";
            string strNwCode = "";
            try
            {
                // dsMaster needs at least one row in its first table, or this indexing throws and
                // the catch below returns 0.
                nRtn = SystemClass.GlobalConnection.SetAddDataXML(SaveDataSP, dsMaster, SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["PKID"]), TranTableName, ref strNwCode, ref strErrorMsg);

                // Error text is shown even when nRtn is positive, so a message and a success
                // result can come back together.
                if (strErrorMsg.Trim().Length > 0)
                {
                    SystemClass.GlobalError.Show(strErrorMsg, "Cost Center");
                }
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", Ex, true, Ex.Message, "blMaster_blSaveData");
                // Zero is the failure value the caller gets back.
                nRtn = 0;
            }
            // Only saves of existing records are logged: PKID 0 returning 12 logs nothing, while
            // PKID 7 returning 12 calls MasterLog(12, false).
            if (SwilConvert.ToInt64(dsMaster.Tables[0].Rows[0]["PKID"]) > 0 && nRtn > 0)
            {
                MasterLog(nRtn, false);
            }
            return nRtn;
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();

            try
            {
                int nChk = 1;
                // Trim makes a name of only spaces count as empty.
                if (dsCostCenter.CostCenter[0].CostCenter.Trim() == string.Empty)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Cost Center"), " CostCenter ");
                    nChk = 0;
                }
                // A saved record may not reference itself: PKID 5 with FKCostCenterID 5 fails,
                // while a new record (PKID 0) skips this check.
                if (dsCostCenter.CostCenter[0].PKID > 0 && dsCostCenter.CostCenter[0].PKID == dsCostCenter.CostCenter[0].FKCostCenterID)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("SameCostCenter"), " CostCenter ");
                    nChk = 0;
                }

                // The duplicate lookup runs only when both earlier checks passed, so a blank name
                // never reaches it.
                if (nChk == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsCostCenter.CostCenter[0].CostCenter);
                }
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "blCostCenterMaster_ValidData()");
                // Adding the exception text leaves the returned set non-empty when checking
                // stopped early.
                blSetErrorMessage(dsMessages, Ex.Message, " CostCenter ");
            }

            return dsMessages;
        }
    }
}
