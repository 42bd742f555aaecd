/*
 * Wraps the day book stored procedures: an account-name lookup, a list, loading one entry into a
 * two-table dataset, saving it and deleting it. The field nUID links the calls. blGetDayBook sets
 * it, blSetDayBook sends it and stores the id that comes back, and blDeleteDayBook sends it. Load
 * or save an entry before deleting it, or the delete is sent id 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SystemClass;
using System.Windows.Forms;
using System.Data;

namespace BL.Account
{
    class blAccDayBookMaster : blBase
    {   
        /// <summary>
        /// Id of the loaded entry. It stays 0 until blGetDayBook or blSetDayBook sets it.
        /// </summary>
        public long nUID = 0;
        /// <summary>
        /// Lives as long as the object, so a save sends whatever the last load put here, including
        /// any edits the caller made to the returned dataset.
        /// </summary>
        DataSet dsDayBook = new DataSet();
        DataSet dsDayBookList = new DataSet();

        #region AccDayBook GetAccName        

        /// <summary>
        /// Builds a new dataset on each call. This method catches nothing, so database errors reach
        /// the caller.
        /// </summary>
        public DataSet blDayBookGetAccName(string ID)
        {
            String[] strParamName1;
            Object[] objParamValue1;

            strParamName1 = new String[] { "ID" };
            objParamValue1 = new Object[] { ID };                        
            return SystemClass.GlobalConnection.GetDataSet("uspDayBookGetAccName", strParamName1, objParamValue1); 
            
          
        }

        #endregion      

        #region AccDayBook List
        public DataSet blDayBookList()
        {
            // The table is added only on the first call, and later calls hand the same table
            // object back.
            if (!dsDayBookList.Tables.Contains("Transaction"))
            { dsDayBookList.Tables.Add("Transaction"); }
            SystemClass.GlobalConnection.GetDataTable(dsDayBookList.Tables["Transaction"], "uspDayBookList");
            return dsDayBookList;
        }

        #endregion
        
        #region AccDayBook select
        public DataSet blGetDayBook(long DayBookID)
        {
            nUID = DayBookID;

            if (!dsDayBook.Tables.Contains("Transaction"))
            { dsDayBook.Tables.Add("Transaction"); }


            // Both tables are keyed by the same "MainID" value: the header goes into Transaction
            // and its lines into Detail.
            SystemClass.GlobalConnection.GetDataTable(dsDayBook.Tables["Transaction"], "uspDayBookMasGet", "MainID", DayBookID);

            if (!dsDayBook.Tables.Contains("Detail"))
            { dsDayBook.Tables.Add("Detail"); }
            SystemClass.GlobalConnection.GetDataTable(dsDayBook.Tables["Detail"], "uspDayBookDtlGet", "MainID", DayBookID);
                              

            return dsDayBook;
        }

        #endregion

        #region AccDayBook Save
        /// <summary>
        /// If the call throws, the error is reported and the previous nUID is returned unchanged.
        /// </summary>
        public long blSetDayBook()
        {
            try
            {                
                nUID=SystemClass.GlobalConnection.SetAddDataXML("uspDayBookAddUpd", dsDayBook, nUID, "tblDayBook_Mas");                
                
            }
            catch (Exception ex) { SystemClass.GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blAccDayBookMaster_blSetDayBook"); }
            return nUID;
        }
        #endregion

        #region AccDayBook Delete
        /// <summary>
        /// Returns false when an exception is caught; otherwise it returns the procedure's own
        /// result.
        /// </summary>
        public bool blDeleteDayBook()
        {
            String[] strParamName1;
            Object[] objParamValue1;
            bool boolReturn;

            try
            {
                strParamName1 = new String[] { "DayBookID" };
                objParamValue1 = new Object[] { nUID };
                boolReturn = SystemClass.GlobalConnection.ExecuteSPReturn("uspDayBookDelete", "tblDayBook_Mas", strParamName1, objParamValue1);
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("DelNtPoss", ex, true, ex.Message, "blAccDayBookMaster_blDeleteDayBook");
                boolReturn = false;
            }
            return boolReturn;
        }

        #endregion  

    }
}
