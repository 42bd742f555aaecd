/*
 * Reads VAT payment data and ITC amounts for a date range through one blVatPayments, which the
 * constructor also sets as the wsMaster base object. Both queries forward their dates unchanged
 * and return the business layer's DataSet.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Windows.Forms;

using BL.VAT_Forms;
using VelveMex.DataSets;
using VelveMex;

namespace wsTrekkerWinServices
{
    class wsVATPayment : wsMaster
    {
        #region object(s)
        blVatPayments objblVatPayments;
        public dsVatPayment dsVatPaymentList;
        public dsVatPayment dsVatPayment;

        #endregion

        #region Constructions

        public wsVATPayment()
        {
            // The business object must exist before its datasets and UniqueColumn are read on the
            // lines that follow.
            objblVatPayments = new blVatPayments();
            dsVatPaymentList = objblVatPayments.dsVatPaymentList;
            dsVatPayment = objblVatPayments.dsVatPayment;

            objblBase = objblMaster = objblVatPayments;
            this.UniqueColumn = objblVatPayments.UniqueColumn;
        }

        #endregion

        #region wsGetVATPaymentData
        /// <summary>
        /// blGetVATPaymentData
        /// </summary>
        public DataSet wsGetVATPaymentData(DateTime FromDate, DateTime ToDate)
        {
            return objblVatPayments.blGetVATPaymentData(FromDate, ToDate);
        }
        #endregion wsGetVATPaymentData

        #region wsGetITCAmt
        /// <summary>
        /// blGetITCAmt
        /// </summary>
        public DataSet wsGetITCAmt(DateTime FromDate, DateTime ToDate)
        {
            // Uses the same FromDate and ToDate range as wsGetVATPaymentData, passed to
            // blGetITCAmt.
            return objblVatPayments.blGetITCAmt(FromDate, ToDate);
        }
        #endregion wsGetITCAmt
    }
}
