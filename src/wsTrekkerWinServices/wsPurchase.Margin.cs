namespace wsTrekkerWinServices
{
    partial class wsPurchase
    {
        /// <summary>
        /// The vendor and customer margins only: no MRP is given, so no MRP margin is worked out.
        /// </summary>
        public void wsMarginCalculation(decimal netSellingRate, char MRPUnit, char RateUnit, decimal ProdConv1,
            decimal netPurRate, decimal SaleRateOnMRP, ref decimal vendorMarginCalc,
            ref decimal customerMarginCalc, int MRPFactor, int RateFactor)
        {
            decimal mrpMarginCalc = 0;
            wsMarginCalculation(netSellingRate, MRPUnit, RateUnit, ProdConv1, netPurRate, SaleRateOnMRP,
                ref vendorMarginCalc, ref customerMarginCalc, MRPFactor, RateFactor, 0, ref mrpMarginCalc);
        }
    }
}
