/*
 * Validates one address-book entry and configures the shared master base class with the stored
 * procedures, table, key column and unique columns it uses to load, save, delete and look up
 * entries. blValidData reads only the first row of the entry dataset and builds a fresh message
 * set. Each failed check adds an error to that set, and the caller gets the whole set back.
 */
using System;
using BL.Main;
using VelveMex.DataSets;
using SystemClass;

namespace BL.CommonUI
{
    /// <summary>
    /// Address book entry; the name must be unique, and the alias too when the global UniqueAlias
    /// setting is on.
    /// </summary>
    class blAddressBook : blMaster
    {
        public dsAddressBook dsAddressBookList;
        public dsAddressBook dsAddressBook;
        public blAddressBook()
        {
            // Each dataset is assigned to both a base-class field and a typed field, so the base
            // class and this class work on the same instance.
            dsMasterList = dsAddressBookList = new dsAddressBook();
            dsMaster = dsAddressBook = new dsAddressBook();
            GetDataSP = "uspAddressBookGetAll";
            GetDataForListSP = "uspAddressBookGetAll";
            SaveDataSP = "uspAddressBookAddUpd";
            DeleteDataSP = "uspAddressbookDelete";
            TranTableName = "tblAddressBook_Mas";
            UniqueColumn = "Name";
            UniqueColumn1 = "Alias";
            CheckRefrencesSP = "";
            PKIDColumn = "PKAddressID";
            GetUniqueDataSP = "uspAddressBookGetSingle";
        }

        public override dsMessage blValidData()
        {
            dsMessages = new dsMessage();
            // Only a blank name sets OK to 0. A duplicate name leaves it at 1, so the alias check
            // still runs after a name clash.
            int OK = 1;
            try
            {
                // Row 0 must exist. If the table is empty, the exception is caught below and
                // returned as a message.
                if (dsAddressBook.tblAddressBook_Mas[0].Name.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Empty", "Name"), "Name");
                    OK = 0;
                }
                // Duplicate checks run only when the name is non-blank.
                if (OK == 1 && CheckDuplicate().Length != 0)
                {
                    // The offending name value is passed as the message's second argument, where
                    // the blank-name error passes the field name.
                    blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("Unique", "Name"), dsAddressBook.tblAddressBook_Mas[0].Name);
                }
                if (OK == 1 && SystemClass.General.gblboolUniqueAlias)
                {
                    // OK is passed by reference so the alias check can report its own failure
                    // through it.
                    CheckDuplicateAlias(dsMessages, ref OK);
                }
                // Rejects an address containing the station text, so the station is not stored
                // twice. The match is case-sensitive.
                if (dsAddressBook.tblAddressBook_Mas[0].Address.Length > 0 && dsAddressBook.tblAddressBook_Mas[0].Station.Length > 0)
                {
                    // This check ignores OK, so it runs even when the name is blank.
                    if (dsAddressBook.tblAddressBook_Mas[0].Address.Contains(dsAddressBook.tblAddressBook_Mas[0].Station))
                    {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("StationInAddPart"), "Address");
                    }
                }
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "blAddressBook_ValidData()");
                // The exception text is returned as a validation error against Name, so the entry
                // fails validation.
                blSetErrorMessage(dsMessages, e.Message, "Name");
            }
            return dsMessages;
        }
    }
}
