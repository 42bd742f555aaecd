/*
 * Sets one new blmailretrival as both objblBase and the working object, so base-class calls and
 * these methods act on the same instance. Its two dsMailRetrive references are copied into public
 * fields once, at construction.
 */
using System.Data;
using BL.Utilities;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// Mail retrieval service: the DataSets are those of one blmailretrival, and each call
    /// forwards its arguments unchanged to it.
    /// </summary>
    class wsMailRetrival : wsBase
    {
        private blmailretrival objblMailRetrival;
        public dsMailRetrive dsMailRetrive;
        public dsMailRetrive dsMailRetriveList;

        public wsMailRetrival()
        {
            // The chained assignment must run first, because the two dataset fields below are read
            // from this instance.
            objblBase = objblMailRetrival = new blmailretrival();
            dsMailRetrive = objblMailRetrival.dsMailRetrive;
            dsMailRetriveList = objblMailRetrival.dsMailRetriveList;
        }

        public dsMessage wsValidData()
        {
            return objblMailRetrival.blValidData();
        }

        public DataSet wsGetAccount(string EncrptedPassword)
        {
            return objblMailRetrival.blGetAccount(EncrptedPassword);
        }

        public long wsSaveData()
        {
            return objblMailRetrival.blSaveData();
        }

        public string wsGetMailBody(int Id, int AccountID)
        {
            return objblMailRetrival.blGetMailBody(Id, AccountID);
        }

        /// <summary>
        /// Returns nothing. counttop is a string handed on as is.
        /// </summary>
        public void wsGetData(string counttop)
        {
            objblMailRetrival.blGetData(counttop);
        }

        public bool wsChangeAccountStatus(string UserName, string Password, bool AccountStatus)
        {
            return objblMailRetrival.blChangeAccountStatus(UserName, Password, AccountStatus);
        }

        public bool wsDeleteMail(long id)
        {
            return objblMailRetrival.blDeleteMail(id);
        }
    }
}
