/*
 * Sets up a wsSales service over a blSalesChallan and adds one query. That query passes PKAccomID
 * and a date range through and returns the business object's DataSet.
 */
using System;
using System.Data;
using VelveMex;
using BL.Sale;

namespace wsTrekkerWinServices
{
    class wsSalesChallan : wsSales
    {
        private blSalesChallan objSalesChallan;

        public wsSalesChallan()
        {
            objSalesChallan = new blSalesChallan();
            wsSetSalesInvProperties(objSalesChallan);
        }

        public DataSet wsGetPendingChallan(long PKAccomID, DateTime  FromDate, DateTime ToDate)
        {
            return (objSalesChallan.blGetPendingChallan(PKAccomID, FromDate, ToDate));
        
        }
    }
}
