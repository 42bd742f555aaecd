/*
 * Validates one currency record and configures the shared master base class with its stored
 * procedures, table, key column, unique column and reference-check procedure. blValidData checks
 * the first row of the currency dataset and returns any errors in a fresh message set.
 */
using System;
using BL.Main;
using VelveMex.DataSets;
using SystemClass;

namespace BL.CommonUI
{
    /// <summary>
    /// Currency master; the currency name must be non-blank and unique.
    /// </summary>
    class blCurrency : blMaster
    {
        public dsCurrency dsCurrencyList;
        public dsCurrency dsCurrency;
        public blCurrency()
        {
            dsMasterList = dsCurrencyList = new dsCurrency();
            dsMaster = dsCurrency = new dsCurrency();
            GetDataSP = "uspCurrencyGetAll";
            GetDataForListSP = "uspCurrencyGetAll";
            SaveDataSP = "uspCurrencyAddUpd";
            DeleteDataSP = "uspCurrencyDelete";
            TranTableName = "tblCurrency_Mas";
            UniqueColumn = "Currency";
            PKIDColumn = "PKCurrencyID";
            CheckRefrencesSP = "uspCurrencyDeleteChk";
            GetUniqueDataSP = "uspCurrencyUniqueGet";
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            int OK = 1;
            try
            {
                // Trim makes an all-space name count as empty.
                if (dsCurrency.Currency_Mas[0].Currency.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Currency Name"), "Currency Name");
                    OK = 0;
                }
                // The duplicate lookup runs only after the blank-name check passes.
                if (OK == 1)
                {
                    if (CheckDuplicate().Length != 0)
                    {
                        // The duplicate currency text is passed with the message, not the field
                        // name.
                        blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Currency Name"), dsCurrency.Currency_Mas[0].Currency);
                    }
                }
            }
            catch (Exception e)
            {
                // An exception is logged and then returned as an error against Currency Name, so
                // validation fails.
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "blCurrencyMaster_ValidData()");
                blSetErrorMessage(dsMessages, e.Message, "Currency Name");
            }
            return dsMessages;
        }
    }
}
