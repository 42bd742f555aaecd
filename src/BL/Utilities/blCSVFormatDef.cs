using System;
using System.Data;
using SystemClass;

namespace BL.Utilities
{
    /// <summary>
    /// The stored CSV import formats: a format's head (table 0) and its field mappings (table 1).
    /// </summary>
    class blCSVFormatDef : blBase
    {
        /// <summary>
        /// The format numbered FormatID; 0 gives the empty tables a new format is entered in.
        /// </summary>
        public DataSet blGetCSVFormatDef(long FormatID)
        {
            return GlobalConnection.GetDataSet("uspCSVFormatDefGet", "MainID", FormatID);
        }

        public bool blSaveCSVFormatDef(DataSet dsFormatDef)
        {
            return GlobalConnection.SetAddDataXML("uspCSVFormatDefAddUpd", dsFormatDef);
        }

        public void blDeleteCSVFormatDef(long FormatID)
        {
            GlobalConnection.ExecuteSP("uspCSVFormatDefDelete", new string[] { "MainID" }, new object[] { FormatID });
        }
    }
}
