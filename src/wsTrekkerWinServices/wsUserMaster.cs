/*
 * Wraps one blUserMaster. The constructor exposes its two datasets and UniqueColumn as internal
 * fields and points the inherited objblBase and objblMaster at it. The methods check for
 * duplicates, read user locations and set a password, each returning the business object's result
 * unchanged.
 */
using System;
using System.Data;
using VelveMex;
using VelveMex.DataSets;
using BL.Main;

namespace wsTrekkerWinServices
{
    partial class wsUserMaster : wsMaster
    {
        private blUserMaster objEmpUserMas;
        internal dsEmployeeUserMas dsEmpUserList;
        internal dsEmployeeUserMas dsEmpUser;

        public wsUserMaster()
        {
            objEmpUserMas = new blUserMaster();
            dsEmpUserList = objEmpUserMas.dsEmpUserList;
            dsEmpUser = objEmpUserMas.dsEmpUser;            
            UniqueColumn = objEmpUserMas.UniqueColumn;
            objblBase = objblMaster = objEmpUserMas;
        }      

        public Boolean wsCheckDuplicate(long EmpId, Char Type)
        {
            return (objEmpUserMas.blCheckDuplicate(EmpId, Type));
        }

        public DataSet wsGetUserLocation(long UserId)
        {
            return (objEmpUserMas.blGetUserLocation(UserId));
        }

        public Boolean wsSetPwd(string Password, long UserID)
        {
            return (objEmpUserMas.blSetPwd(Password, UserID));
        }
    }
}
