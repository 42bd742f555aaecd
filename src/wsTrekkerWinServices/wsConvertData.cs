/*
 * Runs two data conversions against a named database. It passes the name to one blConvertData
 * created in the constructor and returns nothing.
 */
using BL.CommonUI;


namespace wsTrekkerWinServices
{
    class wsConvertData : wsBase
    {
        private blConvertData objblDataConversion = null;
        public wsConvertData()
        {
            objblDataConversion = new blConvertData();
        }

        public void wsConvertCrossData(string dbName)
        {
            objblDataConversion.blConvertCrossData(dbName);
        }

        public void wsConvertUnisolveData(string dbName)
        {
            objblDataConversion.blConvertUnisolveData(dbName);
        }
    }
}
