/*
 * Loads the non-client features for one form into a new DataSet, in a table named Feature that a
 * stored procedure fills, with FKFormId passed as its parameter.
 */
using System;
using System.Linq;
using System.Data;
namespace BL.CRM
{
    class blDynamicFeatures : blBase
    {

        public DataSet blGetDynamicFeatures(Int64 FKFormId)
        {
            DataSet ds = new DataSet();
                
                if (ds.Tables.Contains("Feature") == false)
                {
                    ds.Tables.Add("Feature");
                    SystemClass.GlobalConnection.GetDataTable(ds.Tables["Feature"],
                        "uspGetNonClientFeatureDataSet", "FKFormId", FKFormId);
                }
               return ds;
        }
    }
}
