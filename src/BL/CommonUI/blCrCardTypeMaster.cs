/*
 * Sets up the generic master-record base for credit card types and adds input checks. The
 * constructor gives the base the procedure, table and column names that its load, save, delete,
 * duplicate and reference methods read. blValidData checks row 0 of CreditCardType_Mas for a blank
 * name and a missing posting account. Only when both pass does it run the inherited duplicate
 * check.
 */
using System;
using VelveMex.DataSets;
using ErrorClass;
using SystemClass;
using BL.Main;

namespace BL.CommonUI
{
    class blCrCardTypeMaster : blMaster
    {
        public dsCreditCardType dsCreditCardTypeList;
        public dsCreditCardType dsCreditCardType;

        #region Constructor
        public blCrCardTypeMaster()
        {
            // Each typed field and its base field point to the same object, so base methods that
            // fill dsMaster or dsMasterList fill the typed DataSets seen here.
            dsMasterList = dsCreditCardTypeList = new dsCreditCardType();
            dsMaster = dsCreditCardType = new dsCreditCardType();
            GetDataSP = "uspCrCardTypeGetAll";
            GetDataForListSP = "uspCrCardTypeGetAll";
            SaveDataSP = "uspCrCardTypeAddUpd";
            DeleteDataSP = "uspCrCardTypeDelete";
            TranTableName = "tblCrCardType_Mas";
            // CheckDuplicate reads the value under UniqueColumn from row 0 of dsMaster. PKIDColumn
            // names the key parameter for the duplicate, reference and delete calls.
            UniqueColumn = "CreditCardType";
            PKIDColumn = "PKCrCardTypeID";
            CheckRefrencesSP = "uspCrCardDeleteChk";
            GetUniqueDataSP = "uspCrCardTypeUniqueGet";
        }
        #endregion
        #region Business Rules
        /// <summary>
        /// Creates a fresh dsMessages on every call, and each failed rule adds one message to it
        /// through blSetErrorMessage.
        /// </summary>
        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int Flag = 1;
            try
            {
                // Trim makes a name of only spaces count as empty.
                if (dsCreditCardType.CreditCardType_Mas[0].CreditCardType.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages,
                        SystemClass.GlobalError.GetMessage("Empty", @"Credit Card Name"), "Credit Card Name");
                    Flag = 0;
                }
                // A posting ID of zero or less is treated as no account chosen.
                if (dsCreditCardType.CreditCardType_Mas[0].FKPostingID <= 0)
                {
                    blSetErrorMessage(dsMessages,
                        SystemClass.GlobalError.GetMessage("Empty", @"Posting Account Name"), "Posting Account");
                    Flag = 0;
                }
                // The duplicate lookup runs only when both required fields passed, so a blank name
                // is never sent to the database check.
                if (Flag == 1)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage(
                            "AlreadyExist", @"This Credit Card Name"), dsCreditCardType.CreditCardType_Mas[0].CreditCardType);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and also added as a message against the name field, so
                // the caller still gets it in the returned set.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blCreditCardMaster_ValidData()");
                blSetErrorMessage(dsMessages, ex.Message, "Credit Card Name");
            }
            return dsMessages;
        }

        #endregion

    }
}
