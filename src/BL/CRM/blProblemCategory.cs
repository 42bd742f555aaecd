/*
 * Wraps the problem-category stored procedures for the CRM layer. One method saves using
 * caller-supplied parameter and value arrays, and one deletes by key. Three read data sets: all
 * categories, one by ID and one by name. Each method makes a single call on
 * SystemClass.GlobalConnection, returns its result unchanged and keeps no state of its own.
 */
using SystemClass;
using GeneralClass;
using System.Data;
using VelveMex;
using VelveMex.DataSets;

namespace BL.CRM
{
    class blProblemCategory : blBase
    {
        #region BL

        public bool blSetProblemCategory(string[] paramArray, object[] valueArray)
        {
            // The two arrays are passed through as given, so the caller must keep names and values
            // in matching order and length.
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspSetProblemCategory", paramArray, valueArray);
        }

        public bool blProblemCategoryDelete(long PKCategoryID)
        {
            return SystemClass.GlobalConnection.ExecuteSPReturn
            (
                "uspProblemCategoryDelete",
                "tblProblemCategory_Mas",
                new string[] { "PKCategoryID" },
                new object[] { PKCategoryID }
            );
        }


        public DataSet blGetAllProblemCategory()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetAllProblemCategory");
        }

        public DataSet blGetProblemCategory(long PKProblemCategoryId)
        {

            return SystemClass.GlobalConnection.GetDataSet("uspGetProblemCategorybyID", 
                new string[] { "PKProblemCategoryId" },
                new object[] { PKProblemCategoryId }
            );
        }

        public DataSet blGetCategoryId(string ProblemCategory)
        {
            
            return SystemClass.GlobalConnection.GetDataSet("uspGetProblemCategorybyName",
                new string[] { "ProblemCategory" },
                new object[] { ProblemCategory }
            );
        }

        #endregion
    }
}
