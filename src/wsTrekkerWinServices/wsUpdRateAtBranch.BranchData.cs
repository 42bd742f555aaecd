/*
 * Reads branch, branch-product, single-branch dated and date-range history DataSets from
 * objProdRate, and sends lot-rate updates through that same object.
 */
using System;
using System.Data;

namespace wsTrekkerWinServices
{
    internal partial class wsUpdRateAtBranch
    {
        public DataSet wsGetBranchDetail()
        {
            return objProdRate.blGetBranchDetail();
        }

        public DataSet wsGetBranchProdDetail()
        {
            return objProdRate.blGetBranchProdDetail();
        }

        /// <summary>
        /// FKBranchID and TransDate go through as given; no check is made on either here.
        /// </summary>
        public DataSet wsGetExpDataDtl(long FKBranchID, DateTime TransDate)
        {
            return objProdRate.blGetExpDataDtl(FKBranchID, TransDate);
        }

        public DataSet wsGetHistory(DateTime FromDate, DateTime ToDate)
        {
            return objProdRate.blGetHistory(FromDate, ToDate);
        }

        /// <summary>
        /// The new lot rates go to uspUpdateLotRates, as wsUpdateLotRatesAtBranch sends them.
        /// </summary>
        public bool wsInsertLotRates(DataSet dsUpdate)
        {
            // The bool from blUpdateLotRateAtBranch is returned as is, so a false result is left
            // for the caller to act on.
            return objProdRate.blUpdateLotRateAtBranch(dsUpdate);
        }
    }
}
