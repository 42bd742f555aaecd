/*
 * Exposes an address-book business object through the master-service base. The constructor makes
 * one blAddressBook and points the base references, both datasets, dsMain and UniqueColumn at it.
 */
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsAddressBook : wsMaster
    {
        public dsAddressBook dsAddressBookList;
        public dsAddressBook dsAddressBook;
        blAddressBook objAddressBook = new blAddressBook();
        public wsAddressBook()
        {
            dsAddressBookList = objAddressBook.dsAddressBookList;
            dsAddressBook = objAddressBook.dsAddressBook;
            UniqueColumn = objAddressBook.UniqueColumn;
            objblBase = objblMaster = objAddressBook;
            this.dsMain = objAddressBook.dsAddressBook;
        }
    }
}
