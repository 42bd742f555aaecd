/*
 * Passes CSV import format definitions to and from one blCSVFormatDef, which the constructor
 * creates. A format is read or deleted by its ID and saved as a whole DataSet.
 */
using System.Data;
using BL.Utilities;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// The CSV import format screen's service, handing on to blCSVFormatDef.
    /// </summary>
    class wsCSVFormatDef : wsBase
    {
        private blCSVFormatDef objFormatDef;

        public wsCSVFormatDef()
        {
            objFormatDef = new blCSVFormatDef();
        }

        public DataSet wsGetCSVFormatDef(long FormatID)
        {
            return objFormatDef.blGetCSVFormatDef(FormatID);
        }

        /// <summary>
        /// Returns blSaveCSVFormatDef's bool as given, with no check here before or after.
        /// </summary>
        public bool wsSaveCSVFormatDef(DataSet dsFormatDef)
        {
            return objFormatDef.blSaveCSVFormatDef(dsFormatDef);
        }

        public void wsDeleteCSVFormatDef(long FormatID)
        {
            objFormatDef.blDeleteCSVFormatDef(FormatID);
        }
    }
}
