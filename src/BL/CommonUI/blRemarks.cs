/*
 * Wraps the remark and product-detail stored procedures, each keyed by series, record and form
 * IDs. Every database error is reported and turned into a default return value. No method
 * rethrows, so callers learn of a failure only through false, an empty string, zero or an empty
 * DataSet.
 */
using ErrorClass;
using GeneralClass;
using SystemClass;
using System;
using System.Data;

namespace BL.CommonUI
{
    class blRemarks:blBase
    {

        #region OPERATION

        public bool blInsertRemark(long FKSeriesID, long FKID, long FormID, string Remarks)
        {
            // This starts as false, so an exception reports failure; the same holds for delete.
            bool IsSaved = false;
            try
            {
                string[] FieldNames = { "FKSeriesID", "FKID", "FKFormID", "Remarks" };
                object[] FieldValues = { FKSeriesID, FKID, FormID, Remarks };
                // The procedure's return value is converted to a number, and any value above zero
                // counts as saved; zero or a negative value returns false.
                IsSaved = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturn("uspInsertRemarks", FieldNames, FieldValues, 0M)) > 0;
             }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blRemarks_blInsertRemark");
            }
            return IsSaved;
        }

        public string blGetRemark(long FKSeriesID, long FKID, long FormID)
        {
            // Starts empty, so a missing remark and a failed read both return "".
            string strRemark = "";
            try
            {
                string[] FieldNames = { "FKSeriesID", "FKID", "FKFormID" };
                object[] FieldValues = { FKSeriesID, FKID, FormID };
                strRemark = SwilConvert.ToString(SystemClass.GlobalConnection.GetScallerValue("uspGetRemarks", FieldNames, FieldValues));
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blRemarks_blGetRemark");
            }
            return strRemark;
        }
        public long blIsRemarkExist(long FKSeriesID, long FKID, long FormID)
        {
            // Stays 0 when no remark is found or the call fails, so 0 means no remark in either
            // case.
            long PkID = 0;
            try
            {
                string[] FieldNames = { "FKSeriesID", "FKID", "FormID" };
                object[] FieldValues = { FKSeriesID, FKID, FormID };
                PkID = SwilConvert.ToInt64(SystemClass.GlobalConnection.ExecuteSPReturnId("uspISRemarkExist", FieldNames, FieldValues, new object()));
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blRemarks_blGetRemark");
            }
            return PkID;
        }
        public bool blDeleteRemark(long FKSeriesID, long FKID, long FormID)
        {
            bool IsDeleted = false;
            try
            {
                string[] FieldNames = { "FKSeriesID", "FKID", "FKFormID" };
                object[] FieldValues = { FKSeriesID, FKID, FormID };
                // The second argument names the table the delete works on; the boolean from
                // ExecuteSPReturn is returned as is.
                IsDeleted = SystemClass.GlobalConnection.ExecuteSPReturn("uspDeleteRemark", "tblRemarks_Dtl", FieldNames, FieldValues);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blRemarks_blGetRemark");
            }

            return IsDeleted;
        }
        public DataSet blGetProdKeyDtl(string tableName, string ColName, string IDFieldName, long ID, long FKSeriesID)
        {
            // Created up front so a failed query still returns an empty, non-null DataSet.
            DataSet ds = new DataSet();
            try
            {
                string[] FieldNames = { "tableName", "ColName", "IDFieldName", "ID", "FKSeriesID" };
                // The table, column and ID-field names are passed to uspGetProdColDtl as plain
                // parameter values alongside the record ID and series.
                object[] FieldValues = { tableName, ColName, IDFieldName, ID, FKSeriesID };

                ds = SystemClass.GlobalConnection.GetDataSet("uspGetProdColDtl", FieldNames, FieldValues);
            }
            catch (Exception ex)
            {
                GlobalError.ErrorHandling("NtSaveProper", ex, true, ex.Message, "blRemarks_blGetProdKeyDtl");
            }
            return ds;
        }


        #endregion OPERATION
    }
}
