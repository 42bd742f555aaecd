/*
 * Forwards branch rate updates and lot rate queries to a blUpdRateAtBranch created in the
 * constructor, returning its results unchanged.
 */
using System.Data;
using BL.Utilities;

namespace wsTrekkerWinServices
{
    internal partial class wsUpdRateAtBranch : wsBase
    {
        private blUpdRateAtBranch objProdRate;

        public wsUpdRateAtBranch()
            : base()
        {
            objProdRate = new blUpdRateAtBranch();
        }

        /// <summary>
        /// Calls SetProdRate, the one method here without the bl prefix, passing the value array as
        /// is.
        /// </summary>
        public bool wsSetProdRate(object[] ValArr)
        {
            return objProdRate.SetProdRate(ValArr);
        }

        /// <summary>
        /// Flag is a long, passed through without checks.
        /// </summary>
        public bool wsSetBranchRateUpdDtl(DataSet dsBranch, long Flag)
        {
            return objProdRate.blSetBranchRateUpdDtl(dsBranch, Flag);
        }

        public DataSet wsGetLotratesDtl(long FKProdID, bool IsStock)
        {
            return objProdRate.blGetLotratesDtl(FKProdID, IsStock);
        }

        public bool wsUpdateStatus(DataSet dsUpdate)
        {
            return objProdRate.blUpdateStatus(dsUpdate);
        }

        public bool wsUpdateLotRatesAtBranch(DataSet dsUpdate)
        {
            return objProdRate.blUpdateLotRateAtBranch(dsUpdate);
        }
    }
}
