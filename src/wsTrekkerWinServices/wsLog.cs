/*
 * Forwards log writes, range deletes and filtered reads for transaction, master, print and
 * barcode-print logs to one blLog created by the constructor. Writes return nothing, deletes
 * return the business layer's success flag, and reads return its DataSet, each passed back without
 * change.
 */
using System;
using System.Data;
using BL.Utilities;

namespace wsTrekkerWinServices
{
    partial class wsLog:wsBase
    {
        /// <summary>
        /// Assigned only in the constructor, and every method below dereferences it.
        /// </summary>
        blLog objblLog;

        public wsLog()
        {
            objblLog=new blLog();
        }
 
        /// <summary>
        /// There are two overloads. This one takes a whole DataSet, while the next takes an XML
        /// string and forwards the series, ID, entry number and date, user and modification time
        /// straight through.
        /// </summary>
        public void wsSetTranLog(DataSet dsTranLog, bool IsTranDelete)  {   objblLog.blSetTranLog(dsTranLog, IsTranDelete); }

        public void wsSetTranLog(string TranLogXML, bool IsTranDelete, Int64 FKSeriesID, Int64 FKID, Int64 EntryNo, DateTime EntryDate, Int64 pFKUserID, DateTime pDATE_MODIFIED)
        {  objblLog.blSetTranLog(TranLogXML, IsTranDelete, FKSeriesID, FKID, EntryNo, EntryDate, pFKUserID, pDATE_MODIFIED); }

        public void wsSetMasterLog(string MasterLogXML, bool IsMasterDelete, Int64 FKFormID, Int64 FKID, DateTime EntryDate, Int64 pFKUserID, DateTime pDATE_MODIFIED)
        {  objblLog.blSetMaterLog(MasterLogXML, IsMasterDelete, FKFormID, FKID, EntryDate, pFKUserID, pDATE_MODIFIED); }

        public void wsSetPrintBarcodeLog(DataSet dsPrintBarcodeLog) {  objblLog.blSetPrintBarcodeLog(dsPrintBarcodeLog);  }
        
        /// <summary>
        /// Each delete method takes a date range and returns the business layer's bool unchanged.
        /// </summary>
        public bool wsDeleteTranLog(DateTime FromDate, DateTime ToDate)  {   return objblLog.blDeleteTranLog(FromDate, ToDate);  }

        public bool wsDeletePrintTranLog(DateTime FromDate, DateTime ToDate) {   return objblLog.blDeletePrintTranLog(FromDate, ToDate);   }

        public bool wsDeletePrintBarcodeLog(DateTime FromDate, DateTime ToDate) { return objblLog.blDeletePrintBarcodeLog(FromDate, ToDate); }

        public bool wsDeleteMasterLog(DateTime FromDate, DateTime ToDate)  {  return objblLog.blDeleteMasterLog(FromDate, ToDate);  }

        /// <summary>
        /// pUserID and nUserID are both forwarded in this order, and FilterSeries is passed as
        /// given.
        /// </summary>
        public DataSet wsGetTranLog(DateTime DateFrom, DateTime DateUpTo, Int64 pUserID, Int64 nUserID, string FilterSeries)  {  return objblLog.blGetTranLog(DateFrom, DateUpTo, pUserID, nUserID, FilterSeries);  }

        public DataSet wsGetPrintTranLog(DateTime DateFrom, DateTime DateUpTo, Int64 UserID) {  return objblLog.blGetPrintTranLog(DateFrom, DateUpTo, UserID);  }

        public DataSet wsGetPrintBarcodeLog(DateTime DateFrom, DateTime DateUpTo, Int64 UserID, string FilterProduct)
        {  return objblLog.blGetPrintBarcodeLog(DateFrom, DateUpTo, UserID, FilterProduct);  }

        /// <summary>
        /// Here the master is identified by a string, MasterID, not an Int64.
        /// </summary>
        public DataSet wsGetMasterLog(DateTime DateFrom, DateTime DateUpTo, Int64 pUserID, Int64 nUserID, string MasterID)  {  return objblLog.blGetMasterLog(DateFrom, DateUpTo, pUserID, nUserID, MasterID);  }
    }
}
