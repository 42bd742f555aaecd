/*
 * Wraps a blPayment for the wsTran base. The constructor hands it dsInvoice and both base
 * references before wsSetBaseProperties runs. The public methods forward PDC lists, due amounts
 * and payment adjustment to it unchanged.
 */
using System;
using System.Data;
using VelveMex;
using BL.Purchase;

namespace wsTrekkerWinServices
{
    partial class wsPayment : wsTran
    {
        private blPayment objPay;

        public wsPayment()
        {
            objPay = new blPayment();
            dsInvoice = objPay.dsInvoice;
            objblBase = objblTran = objPay;
            wsSetBaseProperties();
        }

        public DataSet wsGetAllPDCPay()
        {
            // With no dates this calls the parameterless blGetAllPDCPay, while the overload below
            // passes FromDate and ToDate.
            return objPay.blGetAllPDCPay();
        }

        public DataSet wsGetDueAmount(long FKSeriesID, long PurchaseInvID)
        {
            return objPay.blGetDueAmount(FKSeriesID, PurchaseInvID);
        }

        public DataSet wsGetAllPDCPay(DateTime FromDate, DateTime ToDate)
        {
            return objPay.blGetAllPDCPay(FromDate, ToDate);
        }

		public bool wsAdjustPaymentDtl(bool IncCrNote, DateTime ToDate, long LocationID, string strFilterSeries, long FKPartyID)
		{
			// All five arguments go to blAdjustPaymentDtl in the same order, and the bool is its
			// result.
			return objPay.blAdjustPaymentDtl(IncCrNote, ToDate, LocationID, strFilterSeries, FKPartyID);
		}
		
    }
}
