/*
 * Defines the designation master. The constructor wires two typed data sets and the stored
 * procedure, table and column names into the inherited blMaster fields. blValidData checks the
 * first row of the edit data set and collects messages instead of throwing. An empty trimmed
 * designation adds one message and skips the duplicate lookup, a non-empty CheckDuplicate result
 * adds another, and any exception, including one from a missing row, is logged and appended as a
 * message.
 */
using System;

namespace BL.Inventory
{
    class blDesignation : BL.Main.blMaster
    {
        public VelveMex.DataSets.dsDesignation dsDesignationList;
        public VelveMex.DataSets.dsDesignation dsDesignation;

        public blDesignation()
        {
            // The chained assignment makes the base and public fields share one data set object.
            dsMasterList = dsDesignationList = new VelveMex.DataSets.dsDesignation();
            dsMaster = dsDesignation = new VelveMex.DataSets.dsDesignation();

            GetDataSP = "uspDesignationGetAll";
            GetDataForListSP = "uspDesignationGetAll";
            SaveDataSP = "uspDesignationAddUpd";
            DeleteDataSP = "uspDesignationDelete";

            TranTableName = SystemClass.TempTables.tblDesg_Mas;
            UniqueColumn = SystemClass.TempTableColumns.Designation;
            PKIDColumn = SystemClass.TempTableColumns.PKDesgID;

            CheckRefrencesSP = "uspDesignationDeleteChk";
            GetUniqueDataSP = "uspDesignationUniqueGet";
        }

        public override VelveMex.DataSets.dsMessage blValidData()
        {
            dsMessages = new VelveMex.DataSets.dsMessage();
            int Flag = 1;
            try
            {
                if (dsDesignation.Designation_Mas[0].Designation.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Empty, SystemClass.EnumGeneralities.Designation), SystemClass.EnumGeneralities.Designation);
                    Flag = 0;
                }

                // The duplicate check runs only for a non-empty designation, and its message uses
                // the generic Name label.
                if ((Flag == 1) && (CheckDuplicate().Length != 0))
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(SystemClass.EnumMessages.Unique, SystemClass.EnumGeneralities.Name), dsDesignation.Designation_Mas[0].Designation);
                }
            }
            catch (Exception exp)
            {
                SystemClass.GlobalError.ErrorHandling(SystemClass.EnumErrorSource.Exception, exp, true, exp.Message, "blDesignation_ValidData()");
                blSetErrorMessage(dsMessages, exp.Message, SystemClass.EnumGeneralities.Designation);
                return dsMessages;
            }
            return dsMessages;
        }
    }
}
