/*
 * Passes service calls straight through to one blExpImpVoucher, which the constructor creates and
 * a readonly field holds. Each method forwards its arguments unchanged and returns the business
 * layer's result as it is. The calls cover cancelled and zero-amount sales invoice details,
 * credit-card accounts, and several adjustment lists for receipts, payments, invoices and credit
 * notes.
 */
#region using directives

using System.Data;
using BL.Utilities;

#endregion

namespace wsTrekkerWinServices
{
    internal class wsExpImpVoucher : wsBase
    {
        #region Constructor

        public wsExpImpVoucher()
        {
            objExpImpVoucher = new blExpImpVoucher();
        }

        #endregion

        #region Declarations

        /// <summary>
        /// Readonly, so only the constructor can set it, and every method below dereferences it.
        /// </summary>
        private readonly blExpImpVoucher objExpImpVoucher;

        #endregion

        #region Webservice

        /// <summary>
        /// The dates are typed object and go through without conversion. This method takes
        /// FKSeriesID, whereas the adjustment methods below take VoucherType in that position.
        /// </summary>
        public DataSet wsGetCanceledAndZeroAmtSalesInvDtl(object FromDate, object ToDate, long FKSeriesID, string LocationID)
        {
            return objExpImpVoucher.blGetCanceledAndZeroAmtSalesInvDtl(FromDate, ToDate, FKSeriesID, LocationID);
        }
        
        public string wsCrCardAccountsGet()
        {
            return objExpImpVoucher.blCrCardAccountsGet();
        }
        public DataTable wsAdjInvInRcptGet(object FromDate, object ToDate, long VoucherType, string LocationID)
        {
            return objExpImpVoucher.blAdjInvInRcptGet(FromDate, ToDate, VoucherType, LocationID);
        }
        public DataTable wsAdjInvInPaymentGet(object FromDate, object ToDate, long VoucherType, string LocationID)
        {
            return objExpImpVoucher.blAdjInvInPaymentGet(FromDate, ToDate, VoucherType, LocationID);
        }
        public DataTable wsAdjInInvoiceAndCrNoteGet(object FromDate, object ToDate, long VoucherType, string LocationID)
        {
            return objExpImpVoucher.blAdjInInvoiceAndCrNoteGet(FromDate, ToDate, VoucherType, LocationID);

        }
        public DataTable wsAdjCrNoteInSInvoiceGet(object FromDate, object ToDate, long VoucherType, string LocationID)
        {
            return objExpImpVoucher.blAdjCrNoteInSInvoiceGet(FromDate, ToDate, VoucherType, LocationID);

        }
        public DataTable wsAdjCrNoteInPInvoiceGet(object FromDate, object ToDate, long VoucherType, string LocationID)
        {
            return objExpImpVoucher.blAdjCrNoteInPInvoiceGet(FromDate, ToDate, VoucherType, LocationID);

        }

        #endregion
    }
}
