/*
 * Reads and changes the posting account linked to a party. The party is named by a one-character
 * kind code plus its ID. Both methods send their arguments as named stored-procedure parameters
 * and catch their own errors. A failure is logged and leaves a default result: an empty DataSet
 * for the read and false for the update.
 */
using System;
using System.Data;
using GeneralClass;
using SystemClass;

namespace BL.Utilities
{
    class blChangePostingAccount:blBase
    {
        public DataSet blGetCustVendAccID(Char  PartyName,Int64 PartyNameID)
        {
            // Replaced only when the call succeeds, so on an error the caller receives this empty
            // DataSet instead of null.
            DataSet dsPostingAccID = new DataSet();
            try
            {
                string[] sParameterName = { "PartyName", "PartyNameID" };
                System.Object[] oValues = { PartyName,PartyNameID};
                dsPostingAccID = SystemClass.GlobalConnection.GetDataSet("uspGetCustVendAccID", sParameterName, oValues);

            }
            catch(Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling ("GettingData", ex, true, ex.Message,"blChangePostingAccount_blGetCustVendAccID");
            }

            return dsPostingAccID;
        }

        public bool blChangePostingAccUpd(int ChkBoxFlag, Char PartyName, Int64 PartyNameID, Int64 PostingAccID)
        {
            bool blPostingAccUpd = false;
            try
            {
                string[] sParameterName = { "ChkBoxFlag","PartyName", "PartyNameID","PostingAccID" };
                System.Object[] oValues = {ChkBoxFlag, PartyName, PartyNameID, PostingAccID };
                // The procedure's return value is converted to a number, and only a value above 0
                // counts as success. A zero or negative result, or an exception, leaves the method
                // returning false.
                blPostingAccUpd = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturn("uspChangePostingAccUpd", sParameterName, oValues)) > 0;

            }
            catch(Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message,"blChangePostingAccount_blChangePostingAccUpd");
            }
            return blPostingAccUpd;
        }

    }
}
