/*
 * Ties the tax master to one blTaxMas, exposing its tax datasets, and forwards tax import, code
 * generation, listing and per-line tax calculation to it. The constructor sets the inherited
 * business-object references and UniqueColumn from that object.
 */
using BL.CommonUI;
using VelveMex.DataSets;
using System.Data;

namespace wsTrekkerWinServices
{
    internal partial class wsTaxMaster : wsMaster
    {
        public dsTaxMaster dsTaxList;
        public dsTaxMaster dsTax;
        private blTaxMas objTax = new blTaxMas();

        public wsTaxMaster()
            : base()
        {
            dsTaxList = objTax.dsTaxList;
            dsTax = objTax.dsTax;
            UniqueColumn = objTax.UniqueColumn;
            objblBase = objblMaster = objTax;
        }

        public bool wsSetTaxImportRow(DataSet dsTaxMas)
        {
            return objTax.blSetTaxImportRow(dsTaxMas);
        }

        public string wsGetNewTaxCode(string Code)
        {
            return objTax.blGetNewTaxCode(Code);
        }

        /// <summary>
        /// Forwards to blGetAllTax, passing the caller's dataset and flag, and returns whatever
        /// DataSet it gives back.
        /// </summary>
        public DataSet wsGetTax(DataSet dsTaxMas,string TaxFlag)
        {
            return objTax.blGetAllTax(dsTaxMas,TaxFlag);
        }

        public bool wsGetAllTaxForList(char TaxFlag)
        {
            return objTax.blGetAllTaxForList(TaxFlag);
        }

        /// <summary>
        /// Unlike the char overload, takes no flag and returns nothing.
        /// </summary>
        public void wsGetAllTaxForList()
        {
           objTax.blGetAllTaxForList();
        }

        /// <summary>
        /// Inputs pass by value, while every ref argument is shared with blCalculateTaxAmt, so
        /// values it writes into them, such as TaxAmt, TaxPer or TaxCode, land in the caller's
        /// variables; the decimal it returns is handed back too.
        /// </summary>
        public decimal wsCalculateTaxAmt(long TaxID, long ProdID, bool yLTExtra, decimal MRP, char MRPUnit, decimal Rate, char RateUnit, decimal Qty, char QtyUnit, decimal FreeQty, char FreeQtyUnit, decimal ProdConv1, decimal GrossAmt, decimal TotalAftDisc, ref decimal TaxAmt, ref decimal ICAmt, ref decimal TaxableAmt, ref decimal TaxPer, ref decimal ICRate, ref decimal SCRate, ref decimal AdSCRate, ref bool TaxOnMRP, ref bool TaxOnFG, ref string TaxCode, char AppliedOn, ref decimal SCAmt, ref decimal AdSCAmt, ref decimal SCOnAmt, ref decimal AdSCOnAmt)
        {
            return objTax. blCalculateTaxAmt(TaxID, ProdID, yLTExtra, MRP, MRPUnit, Rate, RateUnit, Qty, QtyUnit, FreeQty, FreeQtyUnit, ProdConv1, GrossAmt, TotalAftDisc, ref TaxAmt, ref ICAmt, ref TaxableAmt, ref TaxPer, ref ICRate, ref SCRate, ref AdSCRate, ref TaxOnMRP, ref TaxOnFG, ref TaxCode, AppliedOn,ref SCAmt,ref AdSCAmt,ref SCOnAmt,ref AdSCOnAmt);
        }
    }
}
