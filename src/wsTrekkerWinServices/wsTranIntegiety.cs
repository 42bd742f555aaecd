/*
 * Reads and reposts transactions over a date range through a BlTranIntegiety created in the
 * constructor. wsGetData returns data for the range, and each of the six repost methods covers one
 * kind (purchase or sales challan, order or return), returning the business object's bool
 * unchanged.
 */
using BL.CommonUI;
using System;
using System.Data;

namespace wsTrekkerWinServices
{
    internal class wsTranIntegiety : wsBase
    {
        private BlTranIntegiety objIntegiety;

        public wsTranIntegiety()
            : base()
        {
            objIntegiety = new BlTranIntegiety();
        }

        public DataSet wsGetData(DateTime FromDate, DateTime ToDate)
        {
            return objIntegiety.blGetData(FromDate,ToDate);
        }
        
        /// <summary>
        /// Passes both dates through unchanged, with no check here on their order.
        /// </summary>
        public bool wsRePostPurchaseChallan(DateTime FromDate, DateTime ToDate)
        {
            return objIntegiety.blRePostPurchaseChallan(FromDate,ToDate);
        }

        public bool wsRePostPurchaseOrder(DateTime FromDate, DateTime ToDate)
        {
            return objIntegiety.blRePostPurchaseOrder(FromDate, ToDate);
        }

        public bool wsRePostPurchaseReturn(DateTime FromDate, DateTime ToDate)
        {
            return objIntegiety.blRePostPurchaseReturn(FromDate, ToDate);
        }

        public bool wsRePostSalesChallan(DateTime FromDate, DateTime ToDate)
        {
            return objIntegiety.blRePostSalesChallan(FromDate, ToDate);
        }

        public bool wsRePostSalesOrder(DateTime FromDate, DateTime ToDate)
        {
            return objIntegiety.blRePostSalesOrder(FromDate, ToDate);
        }

        public bool wsRePostSalesReturn(DateTime FromDate, DateTime ToDate)
        {
            return objIntegiety.blRePostSalesReturn(FromDate, ToDate);
        }
    }
}
