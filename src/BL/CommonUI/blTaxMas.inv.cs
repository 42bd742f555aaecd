using System;
using System.Data;
using VelveMex;
using VelveMex.DataSets;
using GeneralClass;

namespace BL.CommonUI
{
    partial class blTaxMas
    {
        /// <summary>
        /// The tax of a product at a rate, found from the product rather than from a tax id: the
        /// sale tax (TranType 'S') or purchase tax ('P') of the product's category at the user's
        /// location, with its rate from the cached tax list. OrgTaxRate is that rate and OrgTaxAmt
        /// the tax on Rate x Qty at it; CalculatedRate is Rate. The tree holds no excise, CST,
        /// octroi, CESS or tax-region data, so those amounts come back 0, IsTaxIncludeInRate
        /// false and VatOrCst "V". With no tax found everything is 0.
        /// </summary>
        public decimal blCalculateTaxAmt2(long TaxRegID, long ProdID, bool AddLT, decimal MRP, char TaxCalcMethod, decimal Rate, char TranType, decimal Qty, char RateOn, decimal DiscPer, char MRPUnit, object ProdConv1, decimal GrossAmt, decimal TotalAftDisc,
            out decimal CalculatedRate, out decimal OrgTaxRate, out decimal OrgTaxAmt, out decimal OrgExcOrVatTaxAmt, out decimal OrgCstTaxAmt, out decimal DisAmt, out decimal PurExciseRate,
            out bool IsTaxIncludeInRate, out char IsOutput, out string VatOrCst, char AppliedOn,
            out decimal OctValueExclCESS, out decimal OctValueInclCESS, out decimal OctCESS, out decimal Exc1CESS, out decimal Exc2CESS, out decimal CstCESS)
        {
            CalculatedRate = Rate;
            OrgTaxRate = OrgTaxAmt = OrgExcOrVatTaxAmt = OrgCstTaxAmt = DisAmt = PurExciseRate = 0;
            OctValueExclCESS = OctValueInclCESS = OctCESS = Exc1CESS = Exc2CESS = CstCESS = 0;
            IsTaxIncludeInRate = false;
            IsOutput = TranType == 'S' ? 'Y' : 'N';
            VatOrCst = "V";

            dsListProduct dsProd = new BL.Inventory.blProductList().blGetProdList(ProdID);
            if (dsProd.Tables.Count == 0 || dsProd.Tables[0].Rows.Count == 0)
                return 0;
            DataSet dsProdCatg = new BL.Inventory.blProdCategory().blGetProdCatgTaxType(SwilConvert.ToInt64(dsProd.Tables[0].Rows[0]["FKProdCatgID"]), SwilConvert.ToInt64(SystemClass.General.gblstrUserLocationID));
            if (dsProdCatg.Tables.Count == 0 || dsProdCatg.Tables[0].Rows.Count == 0)
                return 0;
            long TaxID = SwilConvert.ToInt64(dsProdCatg.Tables[0].Rows[0][TranType == 'P' ? "PTaxID" : "STaxID"]);
            blGetAllTaxForList();
            DataRow drCached = ((BrironexDataSet)SystemClass.General.gbldsTax).Tables[0].Rows.Find(TaxID);
            if (drCached == null)
                return 0;
            OrgTaxRate = SwilConvert.ToDecimal(drCached["TaxRate"]);
            OrgTaxAmt = Math.Round(Rate * Qty * OrgTaxRate / 100, TaxRoundOfFactor, MidpointRounding.AwayFromZero);
            OrgExcOrVatTaxAmt = OrgTaxAmt;
            return OrgTaxAmt;
        }
    }
}
