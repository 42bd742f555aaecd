/*
 * Holds the bank master's business logic: the constructor points the shared blMaster machinery at
 * the bank stored procedures, table and key columns, and blValidData checks the edited bank before
 * a save.
 */
using System;
using GeneralClass;
using BL.Main;
using VelveMex.DataSets;
using SystemClass;

namespace BL.CommonUI
{
    /// <summary>
    /// Bank master. It only overrides validation; load, save and delete come from blMaster.
    /// </summary>
    internal class blBankMaster : blMaster
    {
        public dsBank   dsBankList;
        public dsBank dsBank;

        /// <summary>
        /// constructor for BankMaster entity
        /// </summary>
        public blBankMaster()
        {
            // Each new dsBank goes into both the base-class field and the bank field, so rows that
            // base-class code loads are the same rows blValidData reads.
            dsMasterList = dsBankList = new dsBank ();
            dsMaster = dsBank = new dsBank ();
            GetDataSP = "uspBankGetAll";
            GetDataForListSP = "uspBankGetAll";
            SaveDataSP = "uspBankAddUpd";
            DeleteDataSP = "uspBankDelete";
            TranTableName = "tblBank_Mas";
            UniqueColumn = "Bank";
            PKIDColumn = "PKBankID";
            CheckRefrencesSP = "uspBankDeleteChk";
            GetUniqueDataSP = "uspBankUniqueGet";

        }
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int nCond = 1;
            try
            {
                // Only the first row is checked, and Trim makes a name of spaces count as empty.
                if (dsBank.Bank_Mas[0].Bank.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages ,SystemClass.GlobalError.GetMessage ( "Empty",  "Bank Name"),"Bank");
                    nCond = 0;
                }

                // The duplicate lookup is skipped when the name is empty, so only the empty-name
                // error shows.
                if (nCond == 1)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        // This error is tagged with the entered name rather than the field label
                        // "Bank".
                        blSetErrorMessage(dsMessages,SystemClass.GlobalError.GetMessage("Unique", "Name"), dsBank.Bank_Mas[0].Bank);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and then added as a message, so the caller sees the
                // failure as a validation error.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blBankMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Bank");
            }
            return dsMessages;
        }

    }
}
