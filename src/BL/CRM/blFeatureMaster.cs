/*
 * Wraps the stored procedures for form attributes. Each method passes its arguments to
 * GlobalConnection as parallel name and value arrays, then returns the resulting DataSet, bool or
 * single value, and keeps no state of its own.
 */
using VelveMex.DataSets;
using System;
using SystemClass;
using System.Data;

namespace BL.CRM
{
    class blFeatureMaster :blBase
    {
        /// <summary>
        /// paramArray and valueArray are passed through unchanged, so the caller must give them in
        /// matching order and length.
        /// </summary>
        public bool blSetAttributes(string[] paramArray , object[] valueArray)
        {
            return GlobalConnection.ExecuteSPReturn("uspSetAttributes", paramArray, valueArray);
        }

        public bool blDeleteAttributes(long FKFormID, long AttributeID)
        {
            return GlobalConnection.ExecuteSPReturn("uspDeleteAttributes", new string[] { 
            "FKFormId", "AttributeID" }, new object[] { 
            FKFormID, AttributeID });
        }

        public DataSet blGetFormAttributes(long FKFormID)
        {
            return GlobalConnection.GetDataSet("uspGetFormAttributes", new string[] {
                "FKFormID"}, new object[]{FKFormID});
        }

        public DataSet blGetAttribute(long PKAttributeId)
        {
            return GlobalConnection.GetDataSet("uspGetAttribute", new string[] {
                "PKAttributeId"}, new object[]{PKAttributeId});
        }
        public DataSet blGetForms()
        {
            return GlobalConnection.GetDataSet("uspGetForms");
        }
        public string blGetAttributeId(string Attribute)
        {
            DataSet dsAttInfo = new DataSet();
            dsAttInfo = GlobalConnection.GetDataSet("uspGetAttributeId", new string[] { "Attribute" }, new object[] { Attribute });
            // Reads the first column of the first row. An empty result set makes Rows[0] throw,
            // and a DBNull value becomes an empty string through Convert.ToString.
            return Convert.ToString(dsAttInfo.Tables[0].Rows[0][0]);
        }
        // Get the Attribute Values for the form.
        public DataSet blGetAttributeValues(long FKFormID, long FKTransactionId)
        {
            // Both IDs are sent as strings, while the other methods here pass longs.
            return GlobalConnection.GetDataSet("uspDynamicGet", new string[] { 
                "FKFormID", "FKTransactionID" }, new object[] { 
                FKFormID.ToString(), FKTransactionId.ToString() });
        }
    }
}
