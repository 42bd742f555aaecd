/*
 * Validates and maintains application user accounts held in a dsEmployeeUserMas typed data set,
 * which the constructor wires into the blMaster base together with the user stored procedures.
 * blValidData checks the first Transaction row field by field: nStatus gates the later checks,
 * while some failures only add a message. When a new user has no locations yet, it loads the
 * logged-in user's billing locations. The remaining methods call stored procedures directly to
 * read a user's locations, check for an existing user for an employee, and change a password.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SystemClass;
using ErrorClass;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.Main
{
    /// <summary>
    /// User master built on blMaster; the constructor fills in the table, key and stored procedure
    /// settings.
    /// </summary>
    class blUserMaster : blMaster
    {
        /// <summary>
        /// Shares its instance with dsMasterList, so list loads done by the base class land here.
        /// </summary>
        public dsEmployeeUserMas dsEmpUserList;
        public dsEmployeeUserMas dsEmpUser;
        /// <summary>
        /// Holds the last digit-only test of the password made in blValidData.
        /// </summary>
        private Boolean IsNumeric;

        public blUserMaster()
        {
            // The chained assignments make each typed field point to the same object as its
            // base-class counterpart.
            dsMasterList = dsEmpUserList = new dsEmployeeUserMas();
            dsMaster = dsEmpUser = new dsEmployeeUserMas();
            GetDataSP = "uspEmpUserGetAll";
            GetDataForListSP = "uspEmpUserGetAll";
            SaveDataSP = "uspUserAddUpd";
            DeleteDataSP = "uspUserDelete";
            TranTableName = "tblEmpUser_Mas";
            UniqueColumn = "UserName";
            PKIDColumn = "PKUserID";
            CheckRefrencesSP = "";
            GetUniqueDataSP = "uspEmpUserGet";
        }


        #region BASE OverRides
        /// <summary>
        /// GetUniqueData
        /// </summary>
        public override void blGetUniqueData(long nUID)
        {
            base.blGetUniqueData(nUID);
        }
        /// <summary>
        /// ValidData
        /// </summary>
        public override dsMessage blValidData()
        {
            // Messages are gathered in a fresh dsMessage. An exception is only logged, and the
            // messages added before it are returned.
            dsMessages = new dsMessage();
            int nStatus = 1;
            try
            {
                if (dsEmpUser.Transaction[0].UserName.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("LogID"), "Login Id");
                    nStatus = 0;
                }

                if (dsEmpUser.Transaction[0].Pwd.Trim().Length == 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Pass"), "Password");
                    nStatus = 0;
                }
                // The login-ID duplicate check runs only while no earlier check has failed.
                if (nStatus == 1 && CheckDuplicate().Length != 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Unique", "Login ID"), dsEmpUser.Transaction[0].UserName);
                    nStatus = 0;
                }
                if (dsEmpUser.Transaction[0].FKBranchID==0)
                {                   
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("Empty", "Branch Name"), "Branch");
                        nStatus = 0;                   
                }
                IsNumeric = SystemClass.General.IsDigit(dsEmpUser.Transaction[0].Pwd);
                // A password that General.IsDigit accepts is rejected, but only when every earlier
                // check passed.
                if (nStatus == 1 && IsNumeric == true && dsEmpUser.Transaction[0].Pwd.Trim().Length != 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("NumPass"), "User Master");
                    nStatus = 0;
                }
                // The blank type and blank status checks add a message without clearing nStatus,
                // so they do not stop the later checks that depend on it.
                if (dsEmpUser.Transaction[0].Type == ' ')
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("UseType"), "User Type");
                }

                if (dsEmpUser.Transaction[0].Status == ' ')
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("UseStatus"), "User Status");
                }
                if (dsEmpUser.Transaction[0].FKEmpID <= 0)
                {
                        blSetErrorMessage(dsMessages, GlobalError.GetMessage("User"), "Employee/Other");
                        nStatus = 0;
                }
                // An expiry date that converts to an empty string counts as missing.
                if (GeneralClass.SwilConvert.ToString(((DataRow)(dsEmpUser.Transaction[0]))["ExpiryDate"]) == string.Empty)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("ExpDt"), "Expiry Date");
                    nStatus = 0;                   
                }
                if (dsEmpUser.Transaction[0].FKRoleID <= 0)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("Role"), "Role Name");
                    nStatus = 0;
                }
                // A past expiry date fails only when every earlier check passed; for example, a
                // date of yesterday adds the NtLessThan message.
                if (nStatus == 1 && SwilConvert.ToDateTime(dsEmpUser.Transaction[0].ExpiryDate)
                    < DateTime.Today)
                {
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("NtLessThan", "Expiry Date", "Today Date"), "Expiry Date");
                    nStatus = 0;
                }
                // A new user (PKID 0) with no location rows starts from the logged-in user's
                // billing locations.
                if (((DataTable)(dsEmpUser.UserLoc)).Rows.Count == 0 && dsEmpUser.Transaction[0].PKID == 0)
                {
                    GlobalConnection.GetDataTable(dsEmpUser.UserLoc, "uspUserBillingLocGet", new string[] { "MainID" },
                        new object[] { SystemClass.General.gblstrUserID });
                }
                // At least one location row must have Select=1; this failure adds a message
                // without clearing nStatus.
                System.Data.DataRow[] drLocGrid = ((DataTable)(dsEmpUser.UserLoc)).Select("Select=1");
                if(drLocGrid.Length<=0){
                    blSetErrorMessage(dsMessages, GlobalError.GetMessage("UserLoc"), "User Master");                
                }
            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "FrmUserMaster_ValidData()");
            }
            return dsMessages;
        }

        #endregion
        /// <summary>
        /// Method for getting the locations of User.
        /// </summary>
        /// <param name="UserId">User ID for which data is required.</param>
        /// <returns>Returns DataSet containg the locations of User.</returns>
        public DataSet blGetUserLocation(long UserId)
        {
            DataSet dsUserLocation = new DataSet();
            dsUserLocation = GlobalConnection.GetDataSet("uspUserLocationGet", "MainID", UserId);
            return dsUserLocation;
        }
        /// <summary>
        /// Returns true when uspUserCheck returns a positive ID for this employee and type. Id
        /// starts at 0 so a missing result reads as false.
        /// </summary>
        public bool blCheckDuplicate(long EmpId, char Type)
        {
            string[] paramname;
            object[] paramvalue;
            Object Id;
            paramname = new string[] { "FKEmpID", "Type" };
            paramvalue = new object[] { EmpId, Type };
            Id = 0;
            Id = GlobalConnection.ExecuteSPReturnId("uspUserCheck", paramname, paramvalue, Id);
            return SwilConvert.ToInt64(Id) > 0;

        }

        /// <summary>
        /// Sends the password exactly as given and returns the success flag from
        /// uspChangeUserPassword.
        /// </summary>
        public bool blSetPwd(string Password, long UserID)
        {
            string[] paramname;
            object[] paramvalue;
            paramname = new string[] { "Pwd", "PKUserID" };
            paramvalue = new object[] { Password, UserID };
            return GlobalConnection.ExecuteSPReturn("uspChangeUserPassword", paramname, paramvalue);
        }

    }
}
