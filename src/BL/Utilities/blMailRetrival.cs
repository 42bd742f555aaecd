/*
 * Handles stored mail accounts and their messages. It validates account fields, looks up and saves
 * an account, reads mail details and bodies, changes account status and deletes a message.
 * dsMailRetrive holds the account being edited, and dsMailRetriveList is the target for lookups,
 * so blGetAccount, blGetData and blGetMailBody read from the first and write into the second.
 * Validation builds its own local message set.
 */
using VelveMex.DataSets;
using System.Data;
using SystemClass;

namespace BL.Utilities
{
   internal class blmailretrival:blBase
    {
       #region Data Declaration
       public dsMailRetrive dsMailRetrive;
       public dsMailRetrive dsMailRetriveList;
       #endregion

       #region Constructor
       public blmailretrival()
       {
           dsMailRetrive = new dsMailRetrive();
           dsMailRetriveList = new dsMailRetrive();
       }
       #endregion
       #region Public Method

       #region Method for Validatation
       /// <summary>
       /// The three checks run independently and never consult the database. Each empty field adds
       /// one message.
       /// </summary>
       public dsMessage blValidData()
       {
           dsMessage dsMessages = new dsMessage();

           if (dsMailRetrive.Mail_Account[0].ServerName == string.Empty)
           {
               this.blSetErrorMessage(dsMessages, "Empty HostName", "HostName");
           }

           if (dsMailRetrive.Mail_Account[0].UserName == string.Empty)
           {
               this.blSetErrorMessage(dsMessages, "Empty UserName", "UserName");
           }

           if (dsMailRetrive.Mail_Account[0].Password == string.Empty)
           {
               this.blSetErrorMessage(dsMessages, "Empty Password", "Password");
           }
           return dsMessages;
       }
       #endregion
       
       #region Method to get Account Detail
       public DataSet blGetAccount(string EncrptedPassword)
       {
           string[] paramArray = { "UserName", "Password" };
           // The password arrives already encrypted from the caller, whereas blGetData encrypts
           // the Password field itself.
           object[] valueArray = { dsMailRetrive.Mail_Account[0].UserName, EncrptedPassword };

           return SystemClass.GlobalConnection.GetDataSet(dsMailRetriveList, "uspGetMailAccount", paramArray, valueArray, true);
       }
       #endregion
       
       #region Method to Save Account
       public long blSaveData()
       {
           // Sends the whole dsMailRetrive together with the first account's PKID and the target
           // table name.
           return SystemClass.GlobalConnection.SetAddDataXML("uspInsertAccount", dsMailRetrive, dsMailRetrive.Mail_Account[0].PKID, "tblMailAccount_dtl");
       }
       #endregion

       #region Method to get Mail Body
       public string blGetMailBody(int Id, int AccountID)
       {
           string[] paramArray = { "Id", "AccountID" };
           object[] valueArray = { Id, AccountID };
           SystemClass.GlobalConnection.GetDataSet(dsMailRetriveList, "uspGetMailBody", paramArray, valueArray, true);           
           // Body is read from the first Mail_Account row of the list dataset, so an empty result
           // throws instead of returning an empty string.
           return dsMailRetriveList.Mail_Account.Rows[0]["Body"].ToString();
       }
       #endregion

       #region Method to get Mail Detail
       public void blGetData(string counttop)
    { 
           string[] paramArray = { "counttop", "UserName", "Password" };
           object[] valueArray = { counttop ,dsMailRetrive.Mail_Account[0].UserName, SystemClass.General.Encrypt(dsMailRetrive.Mail_Account[0].Password) };
           SystemClass.GlobalConnection.GetDataSet(dsMailRetriveList, "uspGetMail_Dtl", paramArray, valueArray, true, dsMailRetriveList.Mail_Detail);
       }
       #endregion

       #region Method to change Account Status
       public bool blChangeAccountStatus(string UserName, string Password, bool AccountStatus)
       {
           string[] paramArray = { "UserName", "Password", "AccountStatus" };
           object[] valueArray = { UserName, Password, AccountStatus };
           // Targets tblMailAccount_dtl, the same table that blSaveData names.
           return SystemClass.GlobalConnection.ExecuteSPReturn("uspChangeAccountStatus", "tblMailAccount_dtl", paramArray, valueArray);
       }
       #endregion
       
       #region To Delete mail
       public bool blDeleteMail(long id)
       {
           bool flag = false;
           string[] paramArray = { "mid" };
           object[] valueArray = { id };
           SystemClass.GlobalConnection.ExecuteSPReturn("uspDeleteMail", "tblMailMsg_dtl", paramArray, valueArray);
           return flag;
       }
       #endregion
       #endregion
   }
}
