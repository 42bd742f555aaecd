using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using GeneralClass;
using VelveMex.DataSets;

namespace BL.Utilities
{
    /// <summary>
    /// Word templates and the letter log; each kept in its own typed DataSet that the methods fill
    /// or save in place.
    /// </summary>
    class blTextEditor : blBase
    {
        public dsTextEditor dsText = new dsTextEditor();
        public dsLetterLog dsLetter = new dsLetterLog();
        public Int64 nUID;
        /// <summary>
        /// This function add the word template in the database. If condition is used to identify whether the word template is new or it is existing.
        /// </summary>
        public void blTextEditorAddUpdate()
        {
            // The first column of the first row holds the document key; a positive key edits an
            // existing template, and 0 or less adds one.
            nUID = GeneralClass.SwilConvert.ToInt64(dsText.Tables[0].Rows[0][0]);
            char chrMode;
            if (nUID > 0)
            {
                chrMode = 'E';
            }
            else 
            {
                chrMode = 'A';
            }
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspTextEditorAddUpd", dsText, nUID,chrMode,"tblTextEditor_Mas",false);
            // The new key is copied back only for a newly added row that is not deleted, so later
            // saves of it become edits.
            if (dsText.TextEditor_Mas[0].PkDocumentID == 0 && (dsText.TextEditor_Mas[0].RowState != DataRowState.Deleted))
            {
                dsText.TextEditor_Mas[0].PkDocumentID = nUID;
            }
        }
        /// <summary>
        /// All type of word template available in database will retrieved
        /// </summary>
        public void blGetTextList()
        {
            SystemClass.GlobalConnection.GetDataSet(dsText, "uspTextEditorGet");
        }
        /// <summary>
        /// Specific word template is retrieved from database on the basis of file name and document type
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="DocumentType"></param>
        public void blGetText(string FileName, char DocumentType)
        {
            string[] lstrFields = { "@FileName", "@DocumentType" };
            object[] lobjValue = { FileName,DocumentType };
            // Fills dsText in place; the true flag is passed on to GetDataSet.
            SystemClass.GlobalConnection.GetDataSet(dsText, "uspTextEditorGet", lstrFields, lobjValue,true);
        }
        /// <summary>
        /// In this function the letter which is opened last is stored in the master and detail table of tblLetterLog
        /// </summary>
        public void blLetterDtlAdd()
        {
            // The key is read from the first cell of the first table, so dsLetter must hold at
            // least one row.
            nUID = GeneralClass.SwilConvert.ToInt64(dsLetter.Tables[0].Rows[0][0]);
            nUID = SystemClass.GlobalConnection.SetAddDataXML("uspLetterLogAdd", dsLetter, nUID, "tblLetterLog_dtl",false);

        }
        /// <summary>
        /// All the letter logs are retrieved from tblLetterLog_dtl
        /// </summary>
        /// <returns></returns>
        public DataSet blGetLetterDetail()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspLetterDetailGet");

        }
        /// <summary>
        /// Specific file is retrieved from database on the basis of file path stored in thr log
        /// </summary>
        /// <param name="PkLetterId"></param>
        /// <returns></returns>
        public DataSet blGetLetter(Int64 PkLetterId)
        {
            string[] lstrFields = { "@PKLetterID"};
            object[] lobjValue = { PkLetterId };
            return SystemClass.GlobalConnection.GetDataSet("uspGetLetter", lstrFields, lobjValue);
        }
        /// <summary>
        /// Delete the letter file from databse
        /// </summary>
        /// <param name="PKDocumentID"></param>
        /// <returns></returns>
        public bool blDeleteFile(Int64 PKDocumentID)
        {
            string[] lstrFields = { "@PKDocumentID" };
            object[] lobjValue = { PKDocumentID };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspDeleteFile","tblTextEditor_Mas",lstrFields, lobjValue);
 
        }
    }
}
