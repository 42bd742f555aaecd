using System;
using System.Data;
using VelveMex.DataSets;
using BL.Account;
namespace wsTrekkerWinServices
{
    /// <summary>
    /// Voucher wrapper that keeps a typed blVouchers reference next to the inherited objblTran so
    /// voucher-only methods can be called.
    /// </summary>
    class wsVouchers:wsTran
    {

        #region Declaration 

        blVouchers objTran;

        #endregion

        /// <summary>
        /// Leaves objTran null; wsSetVoucherProperties must be called before any voucher method.
        /// </summary>
        public wsVouchers()
        {

        }
        /// <summary>
        /// Unlike the shared base switch, the alias and Tag go to blVouchers itself; objblBase,
        /// objblTran and objTran must all point to the same object.
        /// </summary>
        public wsVouchers(Object Tag, string TranAlias)
        {
            objTran = new blVouchers(Tag, TranAlias);
            this.objblBase = this.objblTran = objTran;
            wsSetBaseProperties();
        }

        /// <summary>
        /// Swaps in an existing blVouchers and refreshes the copied data set references so no field
        /// keeps pointing at the previous object.
        /// </summary>
        public void wsSetVoucherProperties(blVouchers blVoucher)
        {
            this.objblBase = this.objblTran = this.objTran = blVoucher;
            wsSetBaseProperties();
        }

        #region Voucher Methods

        /// <summary>
        /// Adds the new master.
        /// </summary>
        /// <param name="dsVoucherMas">The ds voucher mas.</param>
        public Int64 wsVoucherMasAddUpd(DataSet dsVoucherMas)
        {
            return objTran.blVoucherMasAddUpd(dsVoucherMas);
        }

        public Boolean wsVoucherMasFinalSave(DataSet dsVoucherMas)
        {
            return objTran.blVoucherMasFinalSave(dsVoucherMas);
        }

        public DataSet wsGetBalanceSheetAcc(DateTime ASOnDate)
        {
            return objTran.blGetBalanceSheetAcc(ASOnDate);
        }

        public Int64 wsOpBalVoucherNoGet()
        {
            return objTran.blOpBalVoucherNoGet();
        }

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="voucherId">The voucher id.</param>
        /// <returns>DataSet</returns>
        public DataSet wsVoucherMasGetById(Int64 FKSeriesID, Int64 voucherId)
        {
            return objTran.blVoucherMasGetById(FKSeriesID, voucherId);
        }

        /// <summary>
        /// Voucher Master BL Get By Id
        /// </summary>
        public void wsVoucherMasGetById(DataSet dsVoucher, object FromDate, object ToDate, Int64 FKSeriesID,string LocationID,bool IsForTally)
        {
             objTran.blVoucherMasGetById(dsVoucher, FromDate, ToDate, FKSeriesID, LocationID,IsForTally);
        }

        /// <summary>
        /// Gets the voucher master id list.
        /// </summary>
        /// <param name="paramArray">The param array.</param>
        /// <param name="valueArray">The value array.</param>
        public DataSet wsVoucherIDListGet(String[] paramArray, Object[] valueArray)
        {
            return objTran.blVoucherIDListGet(paramArray, valueArray);
        }

        /// <summary>
        /// Gives the voucher master Lisr
        /// </summary>
        public DataSet wsVoucherListGet(String[] paramArray, Object[] valueArray)
        {
            return objTran.blVoucherListGet(paramArray, valueArray);
        }

        public Boolean wsVouchGetDraftMode(Int64 FKSeriesID, Int64 nUID)
        {
            return objTran.blVouchGetDraftMode(FKSeriesID, nUID);
        }

        public dsMessage wsPopUpValidData(DateTime dtpFromDate, DateTime dtpToDate, long FKSeriesID)
        {
            return objTran.blPopUpValidData( dtpFromDate,  dtpToDate,  FKSeriesID);
        }
        /// <summary>
        /// BL Generate All Vouchers
        /// </summary>
        /// <param name="dtpFromDate">Bill Dated From which Voucher is to be Generate</param>
        /// <param name="dtpToDate">Bill Dated From Upto Voucher is to be Generate</param>
        /// <param name="BasisOf">Basisof Voucher ie.. Bill Wise/Day's Wise/Month Wise</param>
        /// <param name="NoOfDaysMonths">No of days/Month of Bill Interval</param>
        /// <param name="AmountBefore">Before Bill amunt</param>
        /// <param name="NewAmount">New Bill Amunt</param>
        /// <param name="FKSeriesID">Bill Series ID</param>
        public bool wsGenerateMultipleVoucher(DateTime dtpFromDate, DateTime dtpToDate, char BasisOf, int NoOfDaysMonths, decimal AmountBefore, decimal NewAmount, long FKSeriesID)
        {
            return objTran.blGenerateMultipleVoucher( dtpFromDate,  dtpToDate,  BasisOf,  NoOfDaysMonths,  AmountBefore,  NewAmount,  FKSeriesID);
        }


        /// <summary>
        /// Returns the Pending Bills
        /// </summary>
        public dsPendingBills wsGetPendingBills(long FKPartyID, DateTime DateUpto, char Flag, long FKLocationID)
        {
            return objTran.blGetPendingBills(FKPartyID, DateUpto, Flag, FKLocationID);
        }

        /// <summary>
        /// Creates the voucher for pending bllls
        /// </summary>
        public void wsCreateJVforPendingBills(dsPendingBills dsPendingBills, DateTime DateUpto, long FKLocationID)
        {
            objTran.blCreateJVforPendingBills(dsPendingBills, DateUpto,FKLocationID);
        }

        /// <summary>
        /// Calculates the Balance of Detail on the Basis of Amount and Type (Cr./Dr.)
        /// </summary>
        public decimal wsCalculateDetailBalance(dtDetail Detail, drVoucherDtl dr)
        {
            return objTran.blCalculateDetailBalance(Detail, dr);
        }
        #endregion
    }
}
