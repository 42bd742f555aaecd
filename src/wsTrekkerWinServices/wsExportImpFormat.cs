/*
 * Manages export/import format records through one blExportImpFormat built in the constructor. The
 * calls fetch a format by ID, add, update or delete one, and read the default format for a name
 * and alias. Each call forwards its arguments unchanged.
 */
using System.Data;
using System.Windows.Forms;
using System.Web.Services;
using System.Runtime.Remoting.Contexts;


using BL.Utilities;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    internal class wsExportImpFormat : wsBase
    {

        #region class objects
        blExportImpFormat objExportImpFormat;
        #endregion

        #region constructors

        public wsExportImpFormat()
        {
            objExportImpFormat = new blExportImpFormat();          
        }
        #endregion

        #region wsFormatGetID
        public DataSet wsFormatGetID(long FormatID)
        {
            return objExportImpFormat.blGetUniqueFormat(FormatID);
        }
        #endregion

        #region wsUpdateFormat
        /// <summary>
        /// The short overload sends only the format text and ID; the longer one below also passes a
        /// transaction name and default flag to a separate blFormatUpdate overload.
        /// </summary>
        public bool wsUpdateFormat(string Format, long FormatID)
        {
            return  objExportImpFormat.blFormatUpdate(Format,FormatID);
        }

        public bool wsUpdateFormat(string Format, string TranName, long FormatID,bool IsDefault)
        {
            return objExportImpFormat.blFormatUpdate(Format, TranName, FormatID, IsDefault);
        }

        #endregion

        #region wsAddFormat

        /// <summary>
        /// The bool result is whatever blFormatAdd reports. This overload carries a transaction
        /// name and default flag; the three-argument one below does not.
        /// </summary>
        public bool wsAddFormat(string Format,string TranName, string Alias, string FormatName,bool IsDefault)
        {
            return objExportImpFormat.blFormatAdd(Format, TranName, Alias, FormatName, IsDefault);
        }

        public bool wsAddFormat(string Format, string Alias, string FormatName)
        {
            return objExportImpFormat.blFormatAdd(Format, Alias, FormatName);
        }
        #endregion wsAddFormat

        #region wsDeleteFormat
        /// <summary>
        /// Returns nothing, so any failure can only appear as an exception from blFormatDelete.
        /// </summary>
        public void wsDeleteFormat(long PKFormatID)
        {
            objExportImpFormat.blFormatDelete(PKFormatID);
        }
        #endregion

        #region wsGetDefaultFormat
        /// <summary>
        /// Returns the format text as a string, looked up by format name and alias rather than by
        /// ID.
        /// </summary>
        public string wsGetDefaultFormat(string FormatName, string Alias)
        {
            return objExportImpFormat.blGetDefaultFormat(FormatName, Alias);
        }
        #endregion wsGetDefaultFormat
    }
}
