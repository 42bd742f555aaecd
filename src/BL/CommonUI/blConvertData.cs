/*
 * Runs the uspConvertCrossData or uspConvertUnisolveData stored procedure through the global
 * connection, passing the database name as a quoted SQL string literal.
 */
using System;
using BL.Main;
using VelveMex.DataSets;
using SystemClass;
using GeneralClass;
using ErrorClass;

namespace BL.CommonUI
{
    class blConvertData
    {
        public void blConvertCrossData(string dbName)
        {
            SystemClass.GlobalConnection.ExecuteSQLQuery("exec uspConvertCrossData " + QuoteLiteral(dbName));
        }

        public void blConvertUnisolveData(string dbName)
        {
            SystemClass.GlobalConnection.ExecuteSQLQuery("exec uspConvertUnisolveData " + QuoteLiteral(dbName));
        }

        private static string QuoteLiteral(string value)
        {
            // Each single quote is doubled so the name stays inside one literal, e.g. a'b becomes
            // 'a''b'; a null name is sent as ''.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
