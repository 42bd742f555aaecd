/*
 * Forwards customer and account query requests to one report business object created per instance,
 * and returns its DataSet results unchanged. Each method passes its arguments through in the same
 * order, so this wrapper adds no filtering, validation or state of its own.
 */
using System;
using System.Data;
using BL.Reports;

namespace wsTrekkerWinServices
{
    class wsCustomerQry : wsBase
    {
        /// <summary>
        /// Created once in the constructor and reused by every query method; it is never
        /// reassigned.
        /// </summary>
        private blCustomerQry objCustomer;
        public wsCustomerQry()
        {
            objCustomer = new blCustomerQry();
        }

        public DataSet wsGetCustomerQryDtl(long CustID, DateTime FrmDate, DateTime ToDate, string CustName, string strFilterProduct, string LocationFilter)
        {
            return objCustomer.blGetCustomerQryDtl(CustID, FrmDate, ToDate, CustName, strFilterProduct, LocationFilter);
        }
        public DataSet wsGetCustomerQryTrnDtl(string TranAlias, long CustID, DateTime FrmDate, DateTime ToDate, string CustName)
        {
            return objCustomer.blGetCustomerQryTrnDtl(TranAlias, CustID, FrmDate, ToDate, CustName);
        }
        public DataSet wsGetCustomerProdQryTrnDtl(string TranName, long CustID, DateTime FrmDate, DateTime ToDate, string ProdID, string CustName)
        {
            return objCustomer.blGetCustomerProdQryTrnDtl(TranName, CustID, FrmDate, ToDate, ProdID, CustName);
        }
        /// <summary>
        /// FrmDate and ToDate are typed as object here, unlike DateTime in the other methods, so
        /// callers can pass values other than a DateTime; how they are read is up to the business
        /// object.
        /// </summary>
        public DataSet wsGetAccQryDtl(long AccID, string NarFilter, string VoucherTID, string FrmVoucherNo, string ToVoucherNo, object FrmDate, object ToDate, decimal FrmDebitAmt, decimal ToDebitAmt, decimal FrmCreditAmt, decimal ToCreditAmt, string Narration, char OrderBy, long FKLocationID, string VoucherSeries)
        {
            return objCustomer.blGetAccQryDtl(AccID, NarFilter, VoucherTID, FrmVoucherNo, ToVoucherNo, FrmDate, ToDate, FrmDebitAmt, ToDebitAmt, FrmCreditAmt, ToCreditAmt, Narration, OrderBy, FKLocationID, VoucherSeries);
        }
        /// <summary>
        /// AccID is a string here, while wsGetAccQryDtl takes a long. Each balance range is a
        /// from/to pair of decimals, split into opening and current amounts and into debit and
        /// credit.
        /// </summary>
        public DataSet wsGetAccBalDtl(string AccID, string FrmFilter, string ToFilter, decimal FrmOpDebitAmt, decimal ToOpDebitAmt, decimal FrmOpCreditAmt, decimal ToOpCreditAmt, decimal FrmCurDebitAmt, decimal ToCurDebitAmt, decimal FrmCurCreditAmt, decimal ToCurCreditAmt,long FKLocationID)
        {
            return objCustomer.blGetAccBalDtl(AccID, FrmFilter, ToFilter, FrmOpDebitAmt, ToOpDebitAmt, FrmOpCreditAmt, ToOpCreditAmt, FrmCurDebitAmt, ToCurDebitAmt, FrmCurCreditAmt, ToCurCreditAmt, FKLocationID);
        }
        public DataSet wsGetWalkCustomerDtl(long CustID, string CustName)
        {
            return objCustomer.blGetWalkCustomerDtl(CustID, CustName);
        }
        public DataSet wsGetMonthDateWiseDtl(long CustID, DateTime FromDate, DateTime ToDate, string FlagType, string strMonth)
        {
            return objCustomer.blGetMonthDateWiseDtl(CustID, FromDate, ToDate, FlagType, strMonth);
        }
        /// <summary>
        /// The argument order differs from wsGetMonthDateWiseDtl: FlagType comes before the dates
        /// here.
        /// </summary>
        public DataSet wsGetSaleCustomerDetailWise(long CustID, string FlagType, DateTime FromDate, DateTime ToDate)
        {
            return objCustomer.blGetSaleCustomerDetailWise(CustID, FlagType, FromDate, ToDate);
        }
    }
}
