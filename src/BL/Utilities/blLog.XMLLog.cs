using System;
using System.Data;

namespace BL.Utilities
{
    partial class blLog
    {
        #region Exported and Imported XML Log

        /// <summary>
        /// The XML documents received for import (PKExpImpXMLID, DataFlag, FKPartyID, FKSeriesID,
        /// TranAlias, DocumentAlias, ImportTran, ImpDate, ...).
        /// </summary>
        public DataSet blGetImpXMLLog()
        {
            return SystemClass.GlobalConnection.GetDataSet("uspGetImpXMLLog");
        }

        /// <summary>
        /// The XML documents this branch exported ("RegSrNo/BranchNo"), which may be cancelled.
        /// </summary>
        public DataSet blGetExportedXMLLog(string ExportedBy)
        {
            string[] strParam = { "ExportedBy" };
            object[] objValue = { ExportedBy };
            return SystemClass.GlobalConnection.GetDataSet("uspGetExportedXMLLog", strParam, objValue);
        }

        /// <summary>
        /// The XMLData of one logged document.
        /// </summary>
        public DataSet blGetImportXML(Int64 PKExpImpXMLID, char DataFlag)
        {
            string[] strParam = { "PKExpImpXMLID", "DataFlag" };
            object[] objValue = { PKExpImpXMLID, DataFlag };
            return SystemClass.GlobalConnection.GetDataSet("uspGetImportXML", strParam, objValue);
        }

        /// <summary>
        /// Marks a logged document imported, with the transaction it became.
        /// </summary>
        public bool blSetProcessed(Int64 PKExpImpXMLID, char DataFlag, Int64 FKTranID, Int64 FKSeriesID, DateTime ImpDate)
        {
            string[] strParam = { "PKExpImpXMLID", "DataFlag", "FKTranID", "FKSeriesID", "ImpDate" };
            object[] objValue = { PKExpImpXMLID, DataFlag, FKTranID, FKSeriesID, ImpDate };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspSetImpXMLProcessed", strParam, objValue);
        }

        public bool blCancelExportedXML(Int64 PKExpImpXMLID, char DataFlag)
        {
            string[] strParam = { "PKExpImpXMLID", "DataFlag" };
            object[] objValue = { PKExpImpXMLID, DataFlag };
            return SystemClass.GlobalConnection.ExecuteSPReturn("uspCancelExportedXML", strParam, objValue);
        }

        #endregion
    }
}
