/*
 * Manages advance booking records through the blMaster base. The constructor points the base at
 * this class's datasets, stored procedure names, table, key and uniqueness columns. blValidData
 * checks the first AdvBooking row and collects every failed rule as a message; it runs the
 * date-order check and the overlapping-booking lookup only when the required fields passed.
 * blDataGet fills the list dataset for a date range.
 */
using System;
using System.Data;

using VelveMex.DataSets;
using BL.Main;

namespace BL.CommonUI
{
    internal class blAdvanceBooking : blMaster
    {
        public dsAdvBooking dsAdvBookingList;
        public dsAdvBooking dsAdvBooking;
   
        public blAdvanceBooking()
        {
            // The list and edit datasets are the same instances the base sees as dsMasterList and
            // dsMaster, so base operations and this class's typed fields work on one copy.
            this.dsMasterList = this.dsAdvBookingList = new dsAdvBooking();
            this.dsMaster = this.dsAdvBooking = new dsAdvBooking();

            this.GetDataSP = "uspAdvanceBookingGetAll";
            this.GetDataForListSP = "uspAdvanceBookingGetAll";
            this.SaveDataSP = "uspAdvanceBookingAddUpd";
            this.DeleteDataSP = "uspAdvanceBookingDelete";
            this.TranTableName = "tblAdvBooking";
            this.UniqueColumn = "FKAccomTypeID";
            this.UniqueColumn1 = "FKAccomID";
            this.PKIDColumn = "PKAdvBookingID";
            this.CheckRefrencesSP = "";
            this.GetUniqueDataSP = "uspAdvanceBookingUniqueGet";
        }

        #region Validations
        public override dsMessage blValidData()
        {
            this.dsMessages = new dsMessage();
            // i stays 1 only while every required-field check passes. Any failure sets it to 0,
            // but checking continues so that all missing fields are reported together.
            int i = 1;
            try
            {
                if (dsAdvBooking.AdvBooking[0].BookingDate == DateTime.MinValue)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("BookingDt"), "Booking Date");
                    i = 0;
                }

                // At least one of accommodation type or accommodation must be chosen: type 3 with
                // accommodation 0 passes, while both at 0 fails.
                if (dsAdvBooking.AdvBooking[0].FKAccomTypeID == 0 && dsAdvBooking.AdvBooking[0].FKAccomID == 0)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AccomTypeORAccom"), "Accom Type OR Accom");
                    i = 0;
                }

                if (dsAdvBooking.AdvBooking[0].FromDate == DateTime.MinValue)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FromDt"), "From Date");
                    i = 0;
                }

                if (dsAdvBooking.AdvBooking[0].FromTime.Length==0)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("FromTime"), "From Time");
                    i = 0;
                }

                if (dsAdvBooking.AdvBooking[0].Reference.Length==0)
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("EmpRefName"), "Reference");
                    i = 0;
                }

                if (i == 1)
                {
                    // An unset To Date is treated as open-ended and skipped. Otherwise, a To Date
                    // of the 8th against a From Date of the 10th is rejected.
                    if (dsAdvBooking.AdvBooking[0].ToDate.Date != DateTime.MinValue && dsAdvBooking.AdvBooking[0].ToDate < dsAdvBooking.AdvBooking[0].FromDate)
                    {
                        this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("NtLessThan", "To Date", "From Date"), "Advance Booking");
                        i = 0;
                    }
                }

                // The overlap lookup runs only for a specific accommodation and only after all
                // earlier checks pass; its message is added without clearing i.
                if (i == 1 && dsAdvBooking.AdvBooking[0].FKAccomID != 0 && blIsAccommodationExist())
                {
                    this.blSetErrorMessage(dsMessages, SystemClass.GlobalError.GetMessage("AlreadyBooking"), "Advance Booking");
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "blAreaMaster_ValidData()");
                // The exception text is also added as a validation message, so callers reading the
                // returned messages see the failure instead of an empty list.
                this.blSetErrorMessage(dsMessages, ex.Message, "Booking Date");
            }
            return this.dsMessages;
        }

        private bool blIsAccommodationExist()
        {
            drAdvBooking dr = this.dsAdvBooking.AdvBooking[0];
            object toDate = dr.ToDate;
            DataSet dsExist = new DataSet();

            string[] arrPar = { "AccomID", "FromDate", "ToDate", "PKID" };
            // An unset To Date is sent as null rather than as the minimum date, and the row's own
            // PKID is passed along with the accommodation and From Date.
            object[] arrVal = { dr.FKAccomID, dr.FromDate, GeneralClass.SwilConvert.ToDateTime(dr.ToDate) <= DateTime.MinValue ? null : toDate, dr.PKID };
            dsExist = SystemClass.GlobalConnection.GetDataSet("uspIsAdvanceBookingEntryExist", arrPar, arrVal);
            // Any returned row counts as a clash, whatever its contents.
            if (dsExist.Tables[0].Rows.Count > 0) return true;
            return false;
        }
        #endregion

        public DataSet blDataGet(DateTime FromDate, DateTime ToDate)
        {
            string[] arrPar = { "FromDate", "ToDate" };
            object[] arrVal = { FromDate, ToDate };
            return SystemClass.GlobalConnection.GetDataSet(this.dsAdvBookingList, "uspAdvanceBookingGet", arrPar, arrVal, true);
        }
    }
}
