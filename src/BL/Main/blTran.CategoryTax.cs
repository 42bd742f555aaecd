/*
 * Builds a one-table DataSet that totals purchase invoice detail rows and return rows for each
 * pair of product category and tax, skipping rows whose ModeForm marks them as deleted.
 * blSetCatgTaxDetails creates the table through CreateTaxColumns, then makes two passes over
 * dsInvoice: Detail rows add their amounts as they are, and Return rows add theirs multiplied by a
 * sign chosen from the return type. The first row seen for a pair fixes its name, tax code, rate
 * and method fields; later rows for that pair only add to the six amount columns.
 */
using System;

using System.Data;
using GeneralClass;
using SystemClass;
using VelveMex;

namespace BL.Main
{
    internal partial class blTran : blBase
    {
        /// <summary>
        /// Groups the invoice and return details by category and tax
        /// </summary>
        public DataSet blSetCatgTaxDetails(VelveMex.DataSets.dsPurchase dsInvoice)
        {
            // The Detail pass never reads this; every return row sets it again before it is used.
            int intMul = -1;
            DataTable dtCategoryTax = new DataTable();
            // The columns must exist before NewRow or Select is called, since both rely on
            // FKProdCatgID and FKTaxID being present.
            this.CreateTaxColumns(dtCategoryTax);

            DataSet dtsGrpCatgTax = new DataSet();
            dtsGrpCatgTax.Tables.Add(dtCategoryTax);

            foreach (VelveMex.DataSets.drDetail detail in dsInvoice.Detail)
            {
                if (detail.ModeForm != (int)SystemClass.General.DetailMode.Delete)
                {
                    // A row is only added when this Select finds none, so each category and tax
                    // pair has at most one row and drs[0] is the whole match.
                    DataRow[] drs = dtCategoryTax.Select("FKProdCatgID = " + detail.FKProdCatgID + " and FKTaxID = " + detail.FKTaxID);
                    int cntr = drs.Length;
                    if (cntr.Equals(0))
                    {
                        DataRow dr = dtCategoryTax.NewRow();
                        dr["FKProdCatgID"] = detail.FKProdCatgID;
                        dr["CatgName"] = detail.Category;
                        // Rounds to 4 places with midpoints away from zero, so 12.34565 is stored
                        // as 12.3457.
                        dr["InvoiceAmt"] = Math.Round(detail.TotalAftDisc, 4, MidpointRounding.AwayFromZero);
                        dr["TaxableAmt"] = Math.Round(detail.TaxableAmt, 4, MidpointRounding.AwayFromZero);
                        dr["FKTaxID"] = detail.FKTaxID;
                        dr["Code"] = detail.TaxCode;
                        dr["TaxPer"] = detail.TaxRate;
                        dr["TaxAmt"] = detail.TaxAmt;
                        dr["ICAmt"] = detail.ICAmt;
                        dr["SCAmt"] = detail.SCAmt;
                        dr["AdSCAmt"] = detail.AdSCAmt;
                        dr["TaxCalcMethod"] = detail.TaxCalcMethod;
                        // Only 'T' gives "Claim Tax & Adjust"; any other value gives "Claim Tax &
                        // Not Adjust".
                        dr["TaxCalcMethodDesc"] = (detail.TaxCalcMethod == 'T' ? "Claim Tax & Adjust" : "Claim Tax & Not Adjust");

                        // Adding the row at once lets a later detail or return for the same pair
                        // find it through Select.
                        dtCategoryTax.Rows.Add(dr);
                    }
                    else
                    {
                        // Stored cells are read back through SwilConvert.ToDecimal before
                        // adding, since a DataRow cell is typed as object.
                        drs[0]["InvoiceAmt"] = SwilConvert.ToDecimal(drs[0]["InvoiceAmt"]) +
                                               Math.Round(detail.TotalAftDisc, 4, MidpointRounding.AwayFromZero);
                        drs[0]["TaxableAmt"] = SwilConvert.ToDecimal(drs[0]["TaxableAmt"]) + Math.Round(detail.TaxableAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["TaxAmt"] = SwilConvert.ToDecimal(drs[0]["TaxAmt"]) + Math.Round(detail.TaxAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["ICAmt"] = SwilConvert.ToDecimal(drs[0]["ICAmt"]) + Math.Round(detail.ICAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["SCAmt"] = SwilConvert.ToDecimal(drs[0]["SCAmt"]) + Math.Round(detail.SCAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["AdSCAmt"] = SwilConvert.ToDecimal(drs[0]["AdSCAmt"]) + Math.Round(detail.AdSCAmt, 4, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // This pass runs after the Detail pass on the same table, so returns net against
            // invoice totals for a pair already present or start a new row.
            foreach (VelveMex.DataSets.drDetail detail in dsInvoice.Return)
            {
                if (detail.ModeForm != (int)SystemClass.General.DetailMode.Delete)
                {
                    // Replacement returns add (+1), the six listed types subtract (-1), and any
                    // other type contributes zero. For example, a detail of 100.00 and a damaged
                    // return of 30.00 for one pair leave InvoiceAmt at 70.00.
                    if (detail.FKReturnTypeID == gblstrReplID)
                    {
                        intMul = 1;
                    }
                    else if (detail.FKReturnTypeID == gblstrExpiryID ||
                             detail.FKReturnTypeID == gblstrShelfExpiryID ||
                             detail.FKReturnTypeID == gblstrDamagedID ||
                             detail.FKReturnTypeID == gblstrSaleableID ||
                             detail.FKReturnTypeID == gblstrRecdShortID ||
                             detail.FKReturnTypeID == gblstrPriceDiffID)
                    {
                        intMul = -1;
                    }
                    else
                    {
                        // A zero multiplier still creates a row for an unseen pair, carrying its
                        // name, code, rate and method but zero amounts.
                        intMul = 0;
                    }

                    DataRow[] drs = dtCategoryTax.Select("FKProdCatgID = " + detail.FKProdCatgID + " and FKTaxID = " + detail.FKTaxID);
                    int cntr = drs.Length;
                    if (cntr.Equals(0))
                    {
                        DataRow dr = dtCategoryTax.NewRow();
                        dr["FKProdCatgID"] = detail.FKProdCatgID;
                        dr["CatgName"] = detail.Category;
                        // The sign is applied after rounding, so a damaged return of 30.00005 is
                        // stored as -30.0001.
                        dr["InvoiceAmt"] = (intMul) * Math.Round(detail.TotalAftDisc, 4, MidpointRounding.AwayFromZero);
                        dr["TaxableAmt"] = (intMul) * Math.Round(detail.TaxableAmt, 4, MidpointRounding.AwayFromZero);
                        dr["FKTaxID"] = detail.FKTaxID;
                        dr["Code"] = detail.TaxCode;
                        dr["TaxPer"] = detail.TaxRate;
                        dr["TaxAmt"] = (intMul) * detail.TaxAmt;
                        dr["ICAmt"] = (intMul) * detail.ICAmt;
                        dr["SCAmt"] = (intMul) * detail.SCAmt;
                        dr["AdSCAmt"] = (intMul) * detail.AdSCAmt;
                        dr["TaxCalcMethod"] = detail.TaxCalcMethod;
                        dr["TaxCalcMethodDesc"] = (detail.TaxCalcMethod == 'T' ? "Claim Tax & Adjust" : "Claim Tax & Not Adjust");
                        dtCategoryTax.Rows.Add(dr);
                    }
                    else
                    {
                        // The sign is applied to each rounded return amount before it is added to
                        // the stored total.
                        drs[0]["InvoiceAmt"] = SwilConvert.ToDecimal(drs[0]["InvoiceAmt"]) +
                                               (intMul) * Math.Round(detail.TotalAftDisc, 4, MidpointRounding.AwayFromZero);
                        drs[0]["TaxableAmt"] = SwilConvert.ToDecimal(drs[0]["TaxableAmt"]) +
                                               (intMul) * Math.Round(detail.TaxableAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["TaxAmt"] = SwilConvert.ToDecimal(drs[0]["TaxAmt"]) +
                                           (intMul) * Math.Round(detail.TaxAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["ICAmt"] = SwilConvert.ToDecimal(drs[0]["ICAmt"]) +
                                          (intMul) * Math.Round(detail.ICAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["SCAmt"] = SwilConvert.ToDecimal(drs[0]["SCAmt"]) +
                                          (intMul) * Math.Round(detail.SCAmt, 4, MidpointRounding.AwayFromZero);
                        drs[0]["AdSCAmt"] = SwilConvert.ToDecimal(drs[0]["AdSCAmt"]) +
                                            (intMul) * Math.Round(detail.AdSCAmt, 4, MidpointRounding.AwayFromZero);
                    }
                }
            }
            // The returned DataSet holds only this table; neither pass fills the TaxLT column, so
            // it stays null.
            return dtsGrpCatgTax;
        }

        /// <summary>
        /// Defines the grouped table's schema: both IDs are long so the numeric Select filters
        /// compare as numbers, and all amounts and the tax rate are decimal.
        /// </summary>
        private void CreateTaxColumns(DataTable dtCategoryTax)
        {
            dtCategoryTax.Columns.Add(new DataColumn("FKProdCatgID", typeof(long)));
            dtCategoryTax.Columns.Add(new DataColumn("CatgName", typeof(string)));
            dtCategoryTax.Columns.Add(new DataColumn("InvoiceAmt", typeof(decimal)));
            dtCategoryTax.Columns.Add(new DataColumn("TaxableAmt", typeof(decimal)));
            dtCategoryTax.Columns.Add(new DataColumn("FKTaxID", typeof(long)));
            dtCategoryTax.Columns.Add(new DataColumn("Code", typeof(string)));
            dtCategoryTax.Columns.Add(new DataColumn("TaxPer", typeof(decimal)));
            // Neither pass in blSetCatgTaxDetails writes this column.
            dtCategoryTax.Columns.Add(new DataColumn("TaxLT", typeof(string)));
            dtCategoryTax.Columns.Add(new DataColumn("TaxAmt", typeof(decimal)));
            dtCategoryTax.Columns.Add(new DataColumn("ICAmt", typeof(decimal)));
            dtCategoryTax.Columns.Add(new DataColumn("SCAmt", typeof(decimal)));
            dtCategoryTax.Columns.Add(new DataColumn("AdSCAmt", typeof(decimal)));
            dtCategoryTax.Columns.Add(new DataColumn("TaxCalcMethod", typeof(string)));
            dtCategoryTax.Columns.Add(new DataColumn("TaxCalcMethodDesc", typeof(string)));
        }
    }
}
