/*
 * Wraps the stored procedures for the non-client category master: save, delete, list all, fetch
 * one by key, and look up a key by name. Each method builds parallel name and value arrays and
 * hands them to SystemClass.GlobalConnection, so the rules live in the procedures and no state is
 * kept between calls.
 */
using System;
using VelveMex.DataSets;
using System.Data;
using SystemClass;

namespace BL.CRM
{
    internal class blNonClientCategory : blBase
    {
        #region "NCC" For NonClient Category Master

        #region General Function

        #region Function to Save NonClient Category
        /// <summary>
        /// The two arrays are passed through unchanged, so the caller must supply names and values
        /// of equal length in matching order.
        /// </summary>
        public bool blSetNonClientCategory(string[] paramArray, object[] valueArray)
        {
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspSetNonClientCategory", paramArray, valueArray);
        }
        #endregion

        #region Function to Delete NonClient Category
        public bool blNonClientCategoryDelete(long nUID)
        {
            string usp = "uspNonClientCategoryDelete";
            string tablename = "tblNonClientCategory_Mas";
            string[] paramname = { "nUID" };
            object[] paramvalue = { nUID };

            // Unlike the save call, this overload also sends the table name along with the
            // procedure name.
            return SystemClass.GlobalConnection.ExecuteSPReturn(usp, tablename, paramname, paramvalue);
        }
        #endregion

        #region Function to Get NonClient Category
        public DataSet blGetAllNonClientCategory()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetAllNonClientCategory");
        }
        #endregion

        #region Method to get Particular NonClient Category without PRIFIX
        public DataSet blGetNonClientCategory(long PKNonClientCategoryId)
        {
            string usp = "uspGetNonClientCategory";
            string[] paramname = { "PKNonClientCategoryId" };
            object[] paramvalue = { PKNonClientCategoryId };

            return SystemClass.GlobalConnection.GetDataSet(usp, paramname, paramvalue);
        }
        #endregion

        #region NonClient Category id of a Particular NonClient Category
        public string blGetNonClientCategoryId(string CategoryName)
        {
            string usp = "uspGetNonClientCategoryId";
            string[] paramname = { "CategoryName" };
            object[] paramvalue = { CategoryName };

            DataSet ds = SystemClass.GlobalConnection.GetDataSet(usp, paramname, paramvalue);
            // Only the first column of the first row is read. If the name matches nothing, Rows[0]
            // throws instead of returning an empty string. A DBNull value converts to an empty
            // string.
            return Convert.ToString(ds.Tables[0].Rows[0][0]);
        }
        #endregion
        #endregion
        #endregion
    }
}
