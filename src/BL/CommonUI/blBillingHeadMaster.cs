/*
 * Configures a billing-head master record by naming the stored procedures, the table and the key
 * columns that the blMaster base uses to load, save, delete and check references. It adds its own
 * validation and list loading. Validation reads the first row of dsBillingHead, so that row must
 * exist before blValidData is called.
 */
using System;
using BL.Main;
using ErrorClass;
using SystemClass;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.CommonUI
{
    class blBillingHeadMaster : blMaster
    {
        #region Declaration

        public dsBillingHead dsBillingHeadList;
        public dsBillingHead dsBillingHead;

        #endregion
        #region Function

        public blBillingHeadMaster()
        {
            // Each data set is assigned to both the typed field and the matching base field, so
            // base-class operations and callers of the typed field work on the same object.
            dsMasterList = dsBillingHeadList = new dsBillingHead();
            dsMaster = dsBillingHead = new dsBillingHead();
            GetDataSP = "uspBillingHeadGetAll";
            GetDataForListSP = "uspBillingHeadGetAll";
            SaveDataSP = "uspBillingHeadAddUpd";
            DeleteDataSP = "uspBillingHeadDelete";
            TranTableName = "tblBillingHead_Mas";
            UniqueColumn = "BillingHead";
            PKIDColumn = "PKBillingHeadID";
            CheckRefrencesSP = "uspBillingHeadDeleteChk";
            GetUniqueDataSP = "uspBillingHeadUniqueGet";
                 
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int val = 1;
            try
            {
                // Trim makes a name of only spaces count as empty.
                if (dsBillingHead.BillingHead_Mas[0].BillingHead.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "BillingHead Name"), "Billing Head");
                    val = 0;
                }
                if (dsBillingHead.BillingHead_Mas[0].FKAccountID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Account Name"), "Account");
                    val = 0;
                }
                // The duplicate lookup runs only when both required fields passed, so an empty
                // name is never checked for uniqueness.
                if (val == 1)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "BillingHead Name"), dsBillingHead.BillingHead_Mas[0].BillingHead);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blBillingHeadMaster_ValidData()");
                // The exception text is also added as a message, so the caller sees a failed
                // validation rather than an empty message set.
                blSetErrorMessage(dsMessages, ex.Message, "Billing Head");
            }
            return dsMessages;
        }
        public void blGetDataForList(string Prefix,string TransactionType)
        {
            string[] FieldNames = { "Prefix", "RecordCount", "AppliedOn" };
            // gblintProductCount is passed as the RecordCount parameter and TransactionType as
            // AppliedOn; the results fill dsBillingHeadList, not dsBillingHead.
            object[] FieldValues = { Prefix, gblintProductCount, TransactionType };
            SystemClass.GlobalConnection.GetDataSet(this.dsBillingHeadList, "uspBillingHeadGetAll", FieldNames, FieldValues, true);
        }

        #endregion
    }
}
