/*
 * Hands the XML export and import log calls to objblLog and returns its results unchanged.
 * PKExpImpXMLID, together with DataFlag, names the log entry that is read, marked processed or
 * cancelled.
 */
using System;
using System.Data;

namespace wsTrekkerWinServices
{
    partial class wsLog
    {
        public DataSet wsGetImpXMLLog() { return objblLog.blGetImpXMLLog(); }

        public DataSet wsGetExportedXMLLog(string ExportedBy) { return objblLog.blGetExportedXMLLog(ExportedBy); }

        public DataSet wsGetImportXML(Int64 PKExpImpXMLID, char DataFlag) { return objblLog.blGetImportXML(PKExpImpXMLID, DataFlag); }

        /// <summary>
        /// FKTranID, FKSeriesID and ImpDate go along with the entry key.
        /// </summary>
        public bool wsSetProcessed(Int64 PKExpImpXMLID, char DataFlag, Int64 FKTranID, Int64 FKSeriesID, DateTime ImpDate)
        { return objblLog.blSetProcessed(PKExpImpXMLID, DataFlag, FKTranID, FKSeriesID, ImpDate); }

        public bool wsCancelExportedXML(Int64 PKExpImpXMLID, char DataFlag) { return objblLog.blCancelExportedXML(PKExpImpXMLID, DataFlag); }
    }
}
