using System;
using System.Data;
using BL.Utilities;
using BL.Reports;

namespace wsTrekkerWinServices.Reports
{
    /// <summary>
    /// Log report: transaction, print, barcode-print and master logs, their clearing by date, and
    /// the saved snapshot of one logged transaction. The logs are read and cleared by blLog; the
    /// transaction log is kept by series, so the product and location filters of wsViewData go
    /// no further.
    /// </summary>
    class wsLogRpt : wsReports
    {
        private blLog objblLog;
        private blLogRpt objblLogRpt;

        public wsLogRpt()
        {
            objblLog = new blLog();
            objblLogRpt = new blLogRpt();
        }

        public DataSet wsViewData(DateTime DateFrom, DateTime DateUpTo, long pUserID, long nUserID, string FilterSeries, string FilterProduct, string FilterLocation)
        {
            return objblLog.blGetTranLog(DateFrom, DateUpTo, pUserID, nUserID, FilterSeries);
        }

        public DataSet wsGetPrintTranLog(DateTime DateFrom, DateTime DateUpTo, long UserID)
        {
            return objblLog.blGetPrintTranLog(DateFrom, DateUpTo, UserID);
        }

        public DataSet wsGetPrintBarcodeLog(DateTime DateFrom, DateTime DateUpTo, long UserID, string FilterProduct)
        {
            return objblLog.blGetPrintBarcodeLog(DateFrom, DateUpTo, UserID, FilterProduct);
        }

        public DataSet wsGetMasterLog(DateTime DateFrom, DateTime DateUpTo, long pUserID, long nUserID, string MasterID)
        {
            return objblLog.blGetMasterLog(DateFrom, DateUpTo, pUserID, nUserID, MasterID);
        }

        public string wsGetTranLogXML(long LogID)
        {
            return objblLogRpt.blGetTranLogXML(LogID);
        }

        public bool wsDeleteTranLog(DateTime FromDate, DateTime ToDate)
        {
            return objblLog.blDeleteTranLog(FromDate, ToDate);
        }

        public bool wsDeletePrintTranLog(DateTime FromDate, DateTime ToDate)
        {
            return objblLog.blDeletePrintTranLog(FromDate, ToDate);
        }

        public bool wsDeletePrintBarcodeLog(DateTime FromDate, DateTime ToDate)
        {
            return objblLog.blDeletePrintBarcodeLog(FromDate, ToDate);
        }

        public bool wsDeleteMasterLog(DateTime FromDate, DateTime ToDate)
        {
            return objblLog.blDeleteMasterLog(FromDate, ToDate);
        }
    }
}
