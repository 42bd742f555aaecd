/*
 * Returns day book, purchase and sales register, voucher amount, cash book detail and summary, and
 * per-day-book account and voucher data. Each method returns the DataSet built by one
 * blDayBookJounral created in the constructor. Most of these methods take their criteria as an
 * untyped object array passed through unchanged. The position and type of each element is
 * therefore set by the business layer and is not checked here.
 */
using System;
using System.Data;
using VelveMex;
using BL.Account;


namespace wsTrekkerWinServices
{
    class wsDayBookJounral : wsBase
    {
        
        private blDayBookJounral objBLDayBookJounral;

        public wsDayBookJounral()
        {
            objBLDayBookJounral = new blDayBookJounral();           

        }

        public DataSet wsDayBookJounralGetDtl(object[] valArr)
        {
            return (objBLDayBookJounral.blDayBooJounralGetDtl(valArr));
        }

        public DataSet wsGetDayBookType(long PKDaybookID)
        {
            return (objBLDayBookJounral.blGetDayBookType(PKDaybookID));
        }

        public DataSet wsPurchaseRegister(object[] valArr)
        {
            return (objBLDayBookJounral.blPurchaseRegister(valArr));
        }
        

        /// <summary>
        /// This is the only report method here with typed criteria: two dates, a day book ID, a
        /// one-character report type and an account filter string, instead of an object array.
        /// </summary>
        public DataSet wsSalesRegister(DateTime FromDate, DateTime ToDate, long DayBookID, char ReportType, String AccountFilter)
        {
            return (objBLDayBookJounral.blSalesRegister(FromDate, ToDate, DayBookID, ReportType, AccountFilter));
        }
        

        public DataSet wsVchAmt(object[] valArr)
        {
            return (objBLDayBookJounral.blGetVchAmt(valArr));
        }

        public DataSet wsCashBookDtl(object[] valArr, Int64 intAccID)
        {
            return (objBLDayBookJounral.blCashBookGetDtl(valArr, intAccID));
        }

        public DataSet wsCashBookSummary(object[] valArr, Int64 intAccID)
        {
            return (objBLDayBookJounral.blCashBookGetSummary(valArr, intAccID));

        }

        public DataSet wsGetAccount(long PKDaybookID)
        {
            return (objBLDayBookJounral.blGetAccount(PKDaybookID));

        }

        public DataSet wsGetVoucher(long PKDaybookID)
        {
            return (objBLDayBookJounral.blGetVoucher(PKDaybookID));
        }
        
    }
}
