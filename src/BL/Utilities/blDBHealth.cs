using System;
using System.Data;

namespace BL.Utilities
{
    /// <summary>
    /// Health checks and maintenance of the program's database (frmDBHealth): the present settings
    /// with their error codes, long queries, locks, consistency, and the settings and jobs it can
    /// change (recompile, reindex, snapshot, clear log, auto growth, auto close, memory, path).
    /// </summary>
    internal class blDBHealth : blBase
    {
        /// <summary>
        /// One row of the database's settings, each with its error code (GrowthSize,
        /// GrowthSizeError, ...).
        /// </summary>
        public DataSet blGetDataToDisplay()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspDBHealthGet");
        }

        public DataSet blDBCheckQueries(int Hours)
        {
            string[] strPar = { "Hours" };
            object[] objValue = { Hours };
            return SystemClass.GlobalConnection.GetDataSet("uspDBCheckQueries", strPar, objValue);
        }

        public DataSet blDBCheckLocks()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspDBCheckLocks");
        }

        /// <summary>
        /// Ends one session that holds a lock.
        /// </summary>
        public bool blDBKillSession(int SessionID)
        {
            string[] strPar = { "SessionID" };
            object[] objValue = { SessionID };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspDBKillSession", strPar, objValue);
        }

        public DataSet blDBCheck()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspDBCheck");
        }

        /// <summary>
        /// Runs one maintenance job by name: Recompile, Reindex, SetSnapShot or ClearLog.
        /// </summary>
        public bool blSetDB(string Action)
        {
            string[] strPar = { "Action" };
            object[] objValue = { Action };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspDBSet", strPar, objValue);
        }

        public bool blSetAutoGrowth(string GrowthSize)
        {
            string[] strPar = { "GrowthSize" };
            object[] objValue = { GrowthSize };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspDBSetAutoGrowth", strPar, objValue);
        }

        /// <summary>
        /// AutoClose is "on" or "off".
        /// </summary>
        public bool blSetAutoclose(string AutoClose)
        {
            string[] strPar = { "AutoClose" };
            object[] objValue = { AutoClose };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspDBSetAutoClose", strPar, objValue);
        }

        public bool blSetMemory(string Memory)
        {
            string[] strPar = { "Memory" };
            object[] objValue = { Memory };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspDBSetMemory", strPar, objValue);
        }

        /// <summary>
        /// Moves the database's files to a folder; the row returned carries an Error code, 0 when
        /// done.
        /// </summary>
        public DataSet blSetPath(string Path)
        {
            string[] strPar = { "Path" };
            object[] objValue = { Path };
            return SystemClass.GlobalConnection.GetDataSet("uspDBSetPath", strPar, objValue);
        }
    }
}
