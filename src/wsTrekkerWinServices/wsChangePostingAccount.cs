/*
 * Passes posting-account lookups and changes for a party straight to a blChangePostingAccount
 * created in the constructor; no other state is kept here.
 */
using System.Data;
using BL.Utilities;

namespace wsTrekkerWinServices
{
    internal class wsChangePostingAccount:wsBase
    {
        private blChangePostingAccount objChangePostingAccount;
              
        public wsChangePostingAccount()
            : base()
        {
            objChangePostingAccount = new blChangePostingAccount();
        }

        
        public DataSet wsGetCustVendAccID(char PartyName,long PartyNameID)
        {
            return objChangePostingAccount.blGetCustVendAccID(PartyName,PartyNameID);
        }

        /// <summary>
        /// The int flag and char party code reach blChangePostingAccUpd unchanged, and its bool
        /// result is returned as is.
        /// </summary>
        public bool wsChangePostingAccUpd(int ChkBoxFlag,char PartyName, long PartyNameID, long PostingAccID)
        {
            return objChangePostingAccount.blChangePostingAccUpd(ChkBoxFlag,PartyName, PartyNameID, PostingAccID);
        }
    }
}
