/*
 * Wraps an advance-booking business object for the master-service base. It exposes that object's
 * list and edit datasets and UniqueColumn, and adds one date-range read.
 */
using System;
using System.Data;
using BL.CommonUI;
using VelveMex.DataSets;

namespace wsTrekkerWinServices
{
    class wsAdvanceBooking : wsMaster
    {
        public dsAdvBooking dsAdvBookingList;
        public dsAdvBooking dsAdvBooking;
        blAdvanceBooking objblAdvBooking = new blAdvanceBooking();

        public wsAdvanceBooking()
        {
            dsAdvBookingList = objblAdvBooking.dsAdvBookingList;
            dsAdvBooking = objblAdvBooking.dsAdvBooking;
            objblBase = objblMaster = objblAdvBooking;
            UniqueColumn = objblAdvBooking.UniqueColumn;
            this.dsMain = objblAdvBooking.dsAdvBooking;
        }

        /// <summary>
        /// Hands the date range to blDataGet unchanged. Nothing here checks that FromDate comes
        /// before ToDate.
        /// </summary>
        public DataSet wsDataGet(DateTime FromDate, DateTime ToDate)
        {
            return objblAdvBooking.blDataGet(FromDate, ToDate);
        }
    }
}
