/*
 * Reads voucher data for a date range and location: cancelled or zero-amount sales vouchers, the
 * credit card accounts, and invoice amounts adjusted against receipts, payments and notes. The
 * five adjustment readers follow one template with a different stored procedure each. They pass
 * the voucher type as FKSeriesID and MainID as null, then the dates and location, and return a
 * DataTable. Only blCrCardAccountsGet catches errors; the other methods let exceptions reach the
 * caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GeneralClass;

namespace BL.Utilities
{
    class blExpImpVoucher : blBase
    {
        #region Excise & Import
        public DataSet blGetCanceledAndZeroAmtSalesInvDtl(object FromDate, object ToDate, long FKSeriesID, string LocationID)
        {
            string[] lstrFields = { "FromDate", "ToDate", "FKSeriesID", "LocationID" };
            // Values follow the order of the names above, and the dates are passed through as
            // objects without conversion.
            object[] lobjValue = {FromDate,ToDate, FKSeriesID, LocationID };
            DataSet ldsRcptInExp;

            // Unlike the adjustment readers, this method returns a DataSet rather than a single
            // DataTable.
            ldsRcptInExp = SystemClass.GlobalConnection.GetDataSet("uspGetCanceledAndZeroAmtVoucher", lstrFields, lobjValue);
            return ldsRcptInExp;
        }

        public string blCrCardAccountsGet()
        {
            string CrCardAcc = "";
            try
            {
                // The scalar result is converted to a string; if the call throws, the error is
                // logged and the initial value set above is returned.
                CrCardAcc = GeneralClass.SwilConvert.ToString(SystemClass.GlobalConnection.GetScallerValue("uspCrCardAccountsGet"));
                return CrCardAcc;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("UnableToExecu", ex, true, ex.Message, "blLedgerAccount_ blRecCountInVoucherDtl");
                return CrCardAcc;
            }
        }

        /// <summary>
        /// Adjatsted Invoice amount with the Payment Receipt Voucher
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="VoucherType"></param>
        /// <returns></returns>
        public DataTable blAdjInvInRcptGet(object FromDate, object ToDate, Int64 VoucherType, string LocationID)
        {
            string[] lstrFields = { "FKSeriesID", "MainID", "FromDate", "ToDate", "LocationID" };
            // MainID is always sent as null and VoucherType goes under the FKSeriesID name; each
            // adjustment reader below builds these same five values.
            object[] lobjValue = { VoucherType, null, FromDate, ToDate, LocationID };
            return SystemClass.GlobalConnection.GetDataTable("uspAdjInvInRcptGet", lstrFields, lobjValue);
        }

        /// <summary>
        /// Adjusted invoice amount with the payment
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="VoucherType"></param>
        /// <returns></returns>
        public DataTable blAdjInvInPaymentGet(object FromDate, object ToDate, Int64 VoucherType, string LocationID)
        {
            string[] lstrFields = { "FKSeriesID", "MainID", "FromDate", "ToDate", "LocationID" };
            object[] lobjValue = { VoucherType, null, FromDate, ToDate, LocationID };
            // Identical parameters to blAdjInvInRcptGet; the payment procedure is the only
            // difference.
            return SystemClass.GlobalConnection.GetDataTable("uspAdjInvInPaymentGet", lstrFields, lobjValue);
        }

        /// <summary>
        /// Adjacted Invoice amount with the debit note
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="VoucherType"></param>
        /// <returns></returns>
        public DataTable blAdjInInvoiceAndCrNoteGet(object FromDate, object ToDate, Int64 VoucherType, string LocationID)
        {
            string[] lstrFields = { "FKSeriesID", "MainID", "FromDate", "ToDate", "LocationID" };
            object[] lobjValue = { VoucherType, null, FromDate, ToDate, LocationID };
            // Same parameters again, read through the invoice and credit note procedure.
            return SystemClass.GlobalConnection.GetDataTable("uspAdjInInvoiceAndCrNoteGet", lstrFields, lobjValue);
        }

        /// <summary>
        /// Adjusted Credit Note against Sales Invoice
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="VoucherType"></param>
        /// <returns></returns>
        public DataTable blAdjCrNoteInSInvoiceGet(object FromDate, object ToDate, Int64 VoucherType, string LocationID)
        {
            string[] lstrFields = { "FKSeriesID", "MainID", "FromDate", "ToDate", "LocationID" };
            object[] lobjValue = { VoucherType, null, FromDate, ToDate, LocationID };
            return SystemClass.GlobalConnection.GetDataTable("uspAdjCrNoteInSInvoiceGet", lstrFields, lobjValue);
        }

        /// <summary>
        /// Adjusted Debit Note against Purchase Invoice
        /// </summary>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <param name="VoucherType"></param>
        /// <returns></returns>
        public DataTable blAdjCrNoteInPInvoiceGet(object FromDate, object ToDate, Int64 VoucherType,string LocationID)
        {
            string[] lstrFields = { "FKSeriesID", "MainID", "FromDate", "ToDate", "LocationID" };
            object[] lobjValue = { VoucherType, null, FromDate, ToDate, LocationID};
            // This reader calls uspAdjCrNoteInInvoiceGet, whose name does not follow the method
            // name, so look up the procedure by this string.
            return SystemClass.GlobalConnection.GetDataTable("uspAdjCrNoteInInvoiceGet", lstrFields, lobjValue);
        }
        #endregion
    }
}
