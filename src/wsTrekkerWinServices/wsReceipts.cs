/*
 * Wraps a blReceipts for the wsTran base and forwards receipt due amounts, receipt adjustments and
 * balance calculation to it. The constructor assigns both base references before
 * wsSetBaseProperties runs. It does not assign dsInvoice.
 */
using System;
using System.Data;
using BL.Receivable;
using VelveMex.DataSets;
using VelveMex;

namespace wsTrekkerWinServices
{
    partial class wsReceipts : wsTran
    {
        private blReceipts objRcpt;

        public wsReceipts()
        {
            objRcpt = new blReceipts();
            objblBase = objblTran = objRcpt;
            wsSetBaseProperties();
        }

		#region Public Methods

        public decimal wsGetDueAmount(long SalesInvID, long SeriesID, bool RcptByCreditCard)
        {
            // RcptByCreditCard is passed through with the invoice and series IDs, and the decimal
            // comes from blGetDueAmount.
            return objRcpt.blGetDueAmount(SalesInvID, SeriesID, RcptByCreditCard);
        }

		public DataSet wsAdjustRecieptDtlGet()
		{
			return objRcpt.blAdjustRecieptDtlGet();
		} 
		
		public bool wsAdjustRecieptDtl(DateTime ToDate, long LocationID, string strFilterSeries, long FKPartyID)
		{
			// The date, location, series filter string and party ID go through in order.
			return objRcpt.blAdjustRecieptDtl(ToDate, LocationID, strFilterSeries, FKPartyID);
		}

		#endregion



		//------------------------------ Link Query For Calculate Balance Amount
		#region wsCalculateBalanceAmount

		public decimal wsCalculateBalanceAmount(dsPurchase dsInvoice)
		{
			// Inside this method the parameter named dsInvoice hides the inherited field, so the
			// dsPurchase passed in is the one used.
			return objRcpt.blCalculateBalanceAmount(dsInvoice); 
		}

		#endregion

    }

}
