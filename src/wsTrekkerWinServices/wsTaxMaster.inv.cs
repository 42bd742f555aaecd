/*
 * Gives callers the tax master's product-based tax calculation, forwarding every argument to
 * blCalculateTaxAmt2 in the same order and returning its decimal as is.
 */
using System;

namespace wsTrekkerWinServices
{
    internal partial class wsTaxMaster
    {
        /// <summary>
        /// The tax of a product at a rate, found from the product (see blTaxMas.blCalculateTaxAmt2).
        /// </summary>
        public decimal wsCalculateTaxAmt2(long TaxRegID, long ProdID, bool AddLT, decimal MRP, char TaxCalcMethod, decimal Rate, char TranType, decimal Qty, char RateOn, decimal DiscPer, char MRPUnit, object ProdConv1, decimal GrossAmt, decimal TotalAftDisc,
            out decimal CalculatedRate, out decimal OrgTaxRate, out decimal OrgTaxAmt, out decimal OrgExcOrVatTaxAmt, out decimal OrgCstTaxAmt, out decimal DisAmt, out decimal PurExciseRate,
            out bool IsTaxIncludeInRate, out char IsOutput, out string VatOrCst, char AppliedOn,
            out decimal OctValueExclCESS, out decimal OctValueInclCESS, out decimal OctCESS, out decimal Exc1CESS, out decimal Exc2CESS, out decimal CstCESS)
        {
            // Each out value, from CalculatedRate through CstCESS, is assigned by
            // blCalculateTaxAmt2 and reaches the caller untouched; AppliedOn, though it sits among
            // the outs, is an input and goes through in the same position.
            return objTax.blCalculateTaxAmt2(TaxRegID, ProdID, AddLT, MRP, TaxCalcMethod, Rate, TranType, Qty, RateOn, DiscPer, MRPUnit, ProdConv1, GrossAmt, TotalAftDisc,
                out CalculatedRate, out OrgTaxRate, out OrgTaxAmt, out OrgExcOrVatTaxAmt, out OrgCstTaxAmt, out DisAmt, out PurExciseRate,
                out IsTaxIncludeInRate, out IsOutput, out VatOrCst, AppliedOn,
                out OctValueExclCESS, out OctValueInclCESS, out OctCESS, out Exc1CESS, out Exc2CESS, out CstCESS);
        }
    }
}
