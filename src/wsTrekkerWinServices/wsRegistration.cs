/*
 * Handles client registration info through one blRegistration. Its methods write, read, import and
 * export that info, generate a password string, and return user-count and location-count tables.
 * Each method passes its arguments straight through and returns the result without added logic.
 * Write and export take the same fields, with export adding dirPath first, and read and import
 * differ in the same way.
 */
using System;
using System.Data;
using BL.Main;


namespace wsTrekkerWinServices
{
    /// <summary>
    /// Derives from wsBase, not wsMaster, so it sets no DataSets or base references.
    /// </summary>
    class wsRegistration : wsBase
    {
        private blRegistration objRegistration;
        
        public wsRegistration()
        {
            objRegistration = new blRegistration();
        }

        public void wsWriteClientInfo(int NameLen, string VerTag,string mRegNo, string mName, string FileName,
            string mRegKey, string cExtraFlag, Object mLockDate, string cNoOfUsers, string cPassword, string cNoOfLocations, string cNoOfBusinessType, Object mAscDueDate)
        {
            // mLockDate and mAscDueDate are Object parameters passed through untyped, so the
            // business method decides how to read them.
            objRegistration.WriteClientInfo(NameLen, VerTag, mRegNo, mName, FileName, mRegKey, cExtraFlag, mLockDate, cNoOfUsers, cPassword, cNoOfLocations, cNoOfBusinessType, mAscDueDate);
        }
        public string wsReadClientInfo(int NameLen, string FileName, string VerTag, string cExtraFlag, bool ShowMsg)
        {
            // ShowMsg is passed through along with the name length, file name, tag and flag.
            return objRegistration.ReadClientInfo(NameLen, FileName, VerTag, cExtraFlag, ShowMsg);
        }
        public string wsGeneratePassword(string mRegNo, string mRegName, string mAddress, string mStation,
            string mRegKey, string cNoOfUsers, string cVerID, string cExtraFlags, Object mLockDate,string cNoOfLocations, Object mAscDueDate)
        {
            // Eleven arguments go to GeneratePassword in declaration order, and the returned
            // string is not altered.
            return objRegistration.GeneratePassword(mRegNo, mRegName, mAddress, mStation, mRegKey,
                cNoOfUsers, cVerID, cExtraFlags, mLockDate, cNoOfLocations, mAscDueDate);
        }

        public string wsImportClientInfo(string dirPath, int NameLen, string FileName,string cVerTag, string cExtraFlag, bool ShowMsg)
        {
            return objRegistration.ImportClientInfo(dirPath, NameLen, FileName, cVerTag, cExtraFlag, ShowMsg);
        }

        public void ExportClientInfo(string dirPath, int NameLen, string VerTag, string mRegNo, string mName, string FileName, string mRegKey, string cExtraFlag, Object mLockDate, string cNoOfUsers, string cPassword, string cNoOfLocations, string cNoOfBusinessType, Object mAscDueDate)
        {
            // Named without the ws prefix, but forwards like the others with dirPath first.
            objRegistration.ExportClientInfo(dirPath, NameLen, VerTag, mRegNo, mName, FileName, mRegKey, cExtraFlag, mLockDate, 
                cNoOfUsers, cPassword, cNoOfLocations, cNoOfBusinessType,mAscDueDate);
        }

        public DataSet wsGetNoOfUsersTable()
        {
            // Returns blGetNoOfUsersTable's DataSet, and wsGetNoOfLocTable does the same for
            // locations.
            return objRegistration.blGetNoOfUsersTable();
        }

        public DataSet wsGetNoOfLocTable()
        {
            return objRegistration.blGetNoOfLocTable();
        }

    }
}
