/*
 * Loads the display data for one record ID through uspGetDataToDisplay and passes the returned
 * count back through the ref argument.
 */
using SystemClass;
using System.Data;
namespace BL.Utilities
{
    class blDisplay
    {
        public DataSet blGetDataToDisplay(long nUID,ref  object Count)
        {
            string[] strParamName = { "RecordID" };
            object[] objParamValue = { nUID};
            DataSet ds;
            ds = SystemClass.GlobalConnection.GetDataSet("uspGetDataToDisplay", strParamName, objParamValue, out Count);
            return ds;
        }

    }
}
