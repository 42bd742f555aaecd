/*
 * Holds the business calls for the CRM login area. Each call builds matching arrays of parameter
 * names and values and runs one stored procedure through SystemClass.GlobalConnection. The reads
 * fill a new DataSet holding one named table (Login, Form, Details or LoginRecord), and callers
 * look that table up by its name. The registration save sends a whole DataSet and returns a key,
 * and the password change returns the procedure's boolean result. No state is kept between calls.
 */
using System;
using System.Data;

namespace BL.CRM
{
    public class blCRMLogin
    {
        #region Validate Data For Login 
        
        private DataSet blValidateLogin(string UserName,string Password)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("Login");
            // Parameter names and values are matched by position, so both arrays must stay in the
            // same order.
            string[] param = new string[2] { "UserName","Password" };
            object[] values = new object[2] { UserName,Password};
            SystemClass.GlobalConnection.GetDataTable(ds.Tables["Login"], "uspValidateLoginForCRM",param , values, false);
            return ds;
        }
        
        #endregion
        #region Get form when form from rolename
        public DataSet blFormFromRoleName(string RoleName)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("Form");
            string[] param = new string[1] { "RoleName" };
            object[] values = new object[1] { RoleName };
            SystemClass.GlobalConnection.GetDataTable(ds.Tables["Form"], "uspGetFormFromRoleName", param, values, false);
            return ds;
        }
        #endregion
        #region Set registration details
        public long blSetRegistrationDetails(DataSet dsRegistrationDetails)
        {
            // This needs a Details table with at least one row. Its PKUserID is read before saving
            // and passed as the key, and the value the save returns replaces it.
            long UID = GeneralClass.SwilConvert.ToInt64(dsRegistrationDetails.Tables["Details"].Rows[0]["PKUserID"]);
            UID = SystemClass.GlobalConnection.SetAddDataXML("uspCRMLoginDtlAddUpd", dsRegistrationDetails, UID, "");
            return UID;

        }
        #endregion
        #region Get registration details

        public DataSet blGetRegistrationDetails(char UserType)
        {
            DataSet ds = new DataSet();
            // The DataSet is created just above, so the Details table is added and filled on every
            // call.
            if (!ds.Tables.Contains("Details"))
            {
                ds.Tables.Add("Details");
                string[] param = new string[1] {"UserType"};
                object[] values = new object[1] {UserType};
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["Details"], "uspGetCRMLoginDtl", param, values, false);
            }
            return ds;
        }
        #endregion

        #region Change Password
        public bool blChangePassword(long UserID,string OldPassword,string ConfirmPassword)
        {
            string[] param =new string[3]{"UserID","OldPass","ConfirmPass"};
            object[] values=new object[3]{UserID,OldPassword,ConfirmPassword};
            return SystemClass.GlobalConnection.ExecuteSPReturn ("uspChangePassword", param, values);
        }

        #endregion
        #region Get Login Record
        public DataSet blGetLoginRecord(string UserName)
        {
            DataSet ds = new DataSet();
            if (!ds.Tables.Contains("LoginRecord"))
            {
                ds.Tables.Add("LoginRecord");
                string[] param = new string[1] { "UserName" };
                object[] values = new object[1] { UserName };
                // Rows for the given user name are placed in the LoginRecord table of the returned
                // DataSet.
                SystemClass.GlobalConnection.GetDataTable(ds.Tables["LoginRecord"], "uspGetLoginRecord", param, values, false);
            }
            return ds;
        }
        #endregion
        
    }
}
