using System;
using System.Data;
using BL.HMS;

namespace wsTrekkerWinServices
{
    /// <summary>
    /// The admission service of the hospital screens (admission, ward and doctor transfer, doctor
    /// note, discharge), handing on to blAdmissionDtl as the other transaction services do.
    /// </summary>
    internal class wsAdmissionDtl : wsTran
    {
        private blAdmissionDtl objTran;

        public wsAdmissionDtl()
            : base()
        {
            objTran = new blAdmissionDtl();
            base.objblBase = base.objblTran = objTran;
            wsSetBaseProperties();
        }

        public DataSet wsGetCustomerLastAdmissionDtl()
        {
            return objTran.blGetCustomerLastAdmissionDtl();
        }

        public void wsGetUniqueForWardTransfer(long FKSeriesID, long PKID)
        {
            objTran.blGetUniqueForWardTransfer(FKSeriesID, PKID);
        }

        public void wsUpdateAdmissionDtlForDischarge(bool LeaveBed, DateTime DischargeDate, string DischargeNote)
        {
            objTran.blUpdateAdmissionDtlForDischarge(LeaveBed, DischargeDate, DischargeNote);
        }
    }
}
