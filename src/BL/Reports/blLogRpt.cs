using System;
using System.Data;
using SystemClass;
using GeneralClass;

namespace BL.Reports
{
    /// <summary>
    /// The log report's own read: the snapshot XML that uspTranLogAddUpd saved with one
    /// transaction log entry (tblTranLog_Dtl).
    /// </summary>
    class blLogRpt : blBase
    {
        /// <summary>
        /// "" when the entry has no snapshot, which the screen takes as nothing to open.
        /// </summary>
        public string blGetTranLogXML(long LogID)
        {
            DataSet ds = GlobalConnection.GetDataSet("uspTranLogXMLGet", "LogID", LogID);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return "";
            }
            return SwilConvert.ToString(ds.Tables[0].Rows[0][0]);
        }
    }
}
