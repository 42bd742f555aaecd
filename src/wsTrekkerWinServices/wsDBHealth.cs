/*
 * Sends database checks and settings to one blDBHealth. The constructor also sets that object as
 * objblBase, so base-class calls reach the same instance. Each method passes its argument
 * unchanged and returns the business layer's DataSet or bool.
 */
using System.Data;
using BL.Utilities;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Database health checks and maintenance; every member forwards to one blDBHealth.
    /// </summary>
    internal class wsDBHealth : wsBase
    {
        private blDBHealth objDBHealth;

        public wsDBHealth()
            : base()
        {
            objblBase = objDBHealth = new blDBHealth();
        }

        public DataSet GetDataToDisplay() { return objDBHealth.blGetDataToDisplay(); }

        public DataSet DBCheckQueries(int Hours) { return objDBHealth.blDBCheckQueries(Hours); }

        public DataSet DBCheckLocks() { return objDBHealth.blDBCheckLocks(); }

        public bool DBKillSession(int SessionID) { return objDBHealth.blDBKillSession(SessionID); }

        public DataSet DBCheck() { return objDBHealth.blDBCheck(); }

        /// <summary>
        /// These setters take their values as strings, and none is converted or checked here before
        /// it reaches blDBHealth.
        /// </summary>
        public bool SetDB(string Action) { return objDBHealth.blSetDB(Action); }

        public bool SetAutoGrowth(string GrowthSize) { return objDBHealth.blSetAutoGrowth(GrowthSize); }

        public bool SetAutoclose(string AutoClose) { return objDBHealth.blSetAutoclose(AutoClose); }

        public bool SetMemory(string Memory) { return objDBHealth.blSetMemory(Memory); }

        public DataSet SetPath(string Path) { return objDBHealth.blSetPath(Path); }
    }
}
