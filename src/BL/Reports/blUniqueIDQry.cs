/*
 * Report queries on unique IDs. Each method is a thin pass-through that sends its arguments to one
 * stored procedure and returns the resulting DataSet unchanged, with no error handling.
 */
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using SystemClass;
using VelveMex.DataSets;
using VelveMex;
namespace BL.Reports
{
    class blUniqueIDQry:blBase
    {
        public DataSet blGetUniqueIDs(long ProdID)
        {
            DataSet dsUniqueIDs = new DataSet();
            // The empty DataSet created just above is replaced by the call's result.
            dsUniqueIDs = SystemClass.GlobalConnection.GetDataSet("uspGetAllUniqueIDs", "ProdID", ProdID);
            return dsUniqueIDs;
        }

        public DataSet blGetUniqueIDDtl(string UniqueID, long ProdID)
        {
            DataSet dsUniqueQry = new DataSet();
            string[] sqlParameterArr = { "UniqueID", "ProdID"};
            object[] parameterValueArr = { UniqueID, ProdID };
            dsUniqueQry = SystemClass.GlobalConnection.GetDataSet("uspGetUniqeIDQry", sqlParameterArr, parameterValueArr);
            return dsUniqueQry;
        }

        public DataSet blGetUniqueIDDifference()
        {
            DataSet dsUniqueDiff = new DataSet();

            dsUniqueDiff = SystemClass.GlobalConnection.GetDataSet("uspGetUniqueIdDiff");
            return dsUniqueDiff;

        }

        public DataSet blGetUniqeIDList(string ProdID)
        {
            DataSet ds = new DataSet();

            // Unlike the other lookups, this one passes the product ID as a string.
            string[] sqlParameterArr = { "ProdID" };
            object[] parameterValueArr = { ProdID };
            ds = SystemClass.GlobalConnection.GetDataSet("uspGetUniqeIDList", sqlParameterArr, parameterValueArr);
            return ds;
        }

    }
}
