/*
 * Wraps a blAdvanceEntry business object, assigning its datasets, unique column and the object
 * itself to fields here and in the wsMaster base.
 */
namespace wsTrekkerWinServices
{
    using BL.Payroll;
    using VelveMex.DataSets;

    internal class wsAdvanceEntry : wsMaster
    {
        public dsAdvEntry dsAdvEntryList;
        public dsAdvEntry dsAdvEntry;
        private blAdvanceEntry objAdvEntry = new blAdvanceEntry();

        public wsAdvanceEntry()
        {
            this.dsAdvEntryList = this.objAdvEntry.dsAdvEntryList;
            this.dsAdvEntry = this.objAdvEntry.dsAdvEntry;
            // dsMain is assigned the same property as dsAdvEntry, not the list one.
            this.dsMain = this.objAdvEntry.dsAdvEntry;
            this.UniqueColumn = this.objAdvEntry.UniqueColumn;
            this.objblBase = this.objblMaster = this.objAdvEntry;
        }
    }
}
