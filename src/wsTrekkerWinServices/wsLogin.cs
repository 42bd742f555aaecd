/*
 * Handles login and startup work by forwarding every call to a single blLogin created in the
 * constructor. This covers lock and login validation, user rights, version checks, counter
 * balances, and database connection, creation and LAN setup. Results come back unchanged, and void
 * methods leave any effect inside blLogin.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BL.Main;

namespace wsTrekkerWinServices
{
    partial class wsLogin:wsBase
    {
        blLogin  objBlLogin;

        public wsLogin()
        {
            objBlLogin=new blLogin(); 
        }

        public bool wsValidateLock(string BranchName, string BranchAddress, string BranchStation, string BranchPassword, bool lShowMsg)  {  return objBlLogin.blValidateLock(BranchName, BranchAddress, BranchStation, BranchPassword, lShowMsg);  }

        /// <summary>
        /// Always passes false as the third argument of blValidateLogin, so callers cannot choose
        /// that option here; the returned long is passed back as is.
        /// </summary>
        public long wsValidateLogin(string loginName, string password)  {  return objBlLogin.blValidateLogin(loginName, password, false); }
        
        public long wsValidateLocation(string UserName, string PWD)  {  return objBlLogin.blValidateLocation(UserName, PWD);  }

        public Int64 wsExecuteSpWithParamaters(string loginName, string password)
        {
            // RetParam starts as an empty string because a ref argument must be definitely
            // assigned before the call. Whatever blLogin writes back is discarded, and false is
            // fixed as the last argument, as in wsValidateLogin.
            string RetParam = "";
            return objBlLogin.ExecuteSpWithParamaters(loginName, password, ref RetParam, false);
        }

        public DataSet wsAuthorizeUser(Int64 loginName)  {  return objBlLogin.blAuthorizeLogin(loginName);  } 

        public bool wsGuestInsert(string Guestemail)  {  return objBlLogin.blGuestInsert(Guestemail);  }

        public void wsUserRightAccessGet(Int64 FKUserID)  {  objBlLogin.blUserRightAccessGet(FKUserID); }

        public void wsCheckVersion(bool MsgFlag)  {  objBlLogin.blCheckVersion(MsgFlag); }

        public bool wsDateLockPassword(string password, char Prefix) {  return objBlLogin.blDateLockPassword(password, Prefix);  }

        public bool wsAppClose(bool CloseApp, Int64 MasterUserID) {  return objBlLogin.blAppClose(CloseApp, MasterUserID);  }

        public void wsUpdateLogin(Int64 UserID)  {  objBlLogin.blUpdateLogin(UserID); }

        public DataSet wsCounterBalGetDtl()  {  return objBlLogin.blCounterBalGetDtl();  }

        public DataSet wsCounterClBalGet() {  return objBlLogin.blCounterClBalGet();  }

        public Int64 wsSetCounterBalDtl(DataSet dsCounterBal)  {  return objBlLogin.blSetCounterBalDtl(dsCounterBal); }
        
        public bool wsDisconnectAll()  {   return objBlLogin.blDisconnectAll();  }

        /// <summary>
        /// Connection details are forwarded as given; wsGetDatabaseList takes the same server and
        /// credentials but no database name.
        /// </summary>
        public bool wsTestConnection(string ServerName, string UserID, string Password, string DatabaseName, bool lShowMsg)  {  return objBlLogin.blTestConnection(ServerName, UserID, Password, DatabaseName, lShowMsg);  }

        public DataSet wsGetDatabaseList(string ServerName, string UserID, string Password)  {   return objBlLogin.blGetDatabaseList(ServerName, UserID, Password);  }
        
        public DataTable wsGetServerList()  {   return objBlLogin.blGetServerList(); }
        
        /// <summary>
        /// The database maintenance calls from here on take no arguments, so the caller cannot
        /// choose a target through this class.
        /// </summary>
        public void wsRepairSuspectedDB()  {   objBlLogin.blRepairSuspectedDB();  }

        public bool wsCreateDB() {   return objBlLogin.blCreateDB();   }

        public void wsUpdateConnString()  {   objBlLogin.blUpdateConnString();   }

        public void wsSQLSettingsForLAN()  {   objBlLogin.blSQLSettingsForLAN();  }

        public DataSet wsChkDiscUpd() { return objBlLogin.blChkDiscUpd(); }
        
        public void wsUpdateDiscUpd() { objBlLogin.blUpdateDiscUpd(); }
    }
}
