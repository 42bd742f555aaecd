/*
 * Builds a printable VAT-36 certificate from the sales and sales-return lines in a chosen date
 * range, with each side split into four tables by tax code. SetFormLoad creates the report tables
 * and datasets. ViewData then queries sales ("SINV") and returns ("SCRN"), writes each line into
 * the matching table with a per-code Total row, and accumulates grand totals in shared fields.
 * PostViewData calls PrintForm, which styles and heads the non-empty tables and fills the summary,
 * dealer and tax type tables, then lays every block out in page order for ShowPreview. Because
 * tables, row arrays and totals all live in fields, SetFormLoad, ViewData and PostViewData have to
 * run in that order.
 */
using System;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm36Raj : BaseVATFormNew
    {
        /// <summary>
        /// Performs only the designer initialization, so Tag keeps its default.
        /// </summary>
        public VATForm36Raj()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Performs the same designer setup as the parameterless constructor and then stores the
        /// caller's object in the form's Tag.
        /// </summary>
        public VATForm36Raj(object Tag)
        {
            InitializeComponent();
            // Tag is assigned after InitializeComponent, so designer code cannot overwrite the
            // value passed in.
            this.Tag = Tag;
        }

        /// <summary>
        /// Creates fresh report tables and datasets on each form load, so a new load starts with
        /// empty tables; ViewData and PrintForm index into these fields and expect them to be
        /// non-null.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base setup runs first, and only then are this form's own objects created on top
            // of it.
            base.SetFormLoad();
            objwsVatForms = new wsTrekkerWinServices.wsVatForms();
            // rt1..rt4 take the sales lines per tax code, rt5 the summary, rt6..rt9 the return
            // lines per tax code and rt10 the dealer details; PostViewData places each one by that
            // role.
            rt1 = new C1.C1Preview.RenderTable();
            rt2 = new C1.C1Preview.RenderTable();
            rt3 = new C1.C1Preview.RenderTable();
            rt4 = new C1.C1Preview.RenderTable();
            rt5 = new C1.C1Preview.RenderTable();
            rt6 = new C1.C1Preview.RenderTable();
            rt7 = new C1.C1Preview.RenderTable();
            rt8 = new C1.C1Preview.RenderTable();
            rt9 = new C1.C1Preview.RenderTable();
            rt10 = new C1.C1Preview.RenderTable();
            // dtSale, ds and ds1 start empty here; ViewData replaces ds and ds1 with the two
            // service results on each view.
            dtSale = new System.Data.DataTable();
            ds = new System.Data.DataSet();
            ds1 = new System.Data.DataSet();
        }

        /// <summary>
        /// Fills the ten report tables from two service calls: "SINV" rows go into rt1..rt4 and
        /// "SCRN" rows into rt6..rt9, one table per tax code SV1..SV4. PostViewData relies on the
        /// accumulated grand totals and the drSv/dr1Sv arrays set here, so this must run before it.
        /// </summary>
        public override void ViewData()
        {
            // Both picker values go through SwilConvert.ToDateTime into fields, and the sales and
            // the return queries below both use this same range and the same product, location,
            // party and salesman filters.
            FromDate = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value);
            ToDate = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value);
            // sales detail
            ds = objRpt.wsSalesReports(FromDate, ToDate, "SINV", strFilterProduct, strFilterLocation, strFilterParty, btnSalesPerson.strFilterSalesMan, false, false, "", 'L', false, false, "", "Category,Product,Rate,Qty,TaxCode,TaxAmt,Amount,EntryNo,EntryDate,TranAlias,,ID,FKSeriesID,", "EntryNo,EntryDate,FKSeriesID,PKID", 0);
            // Rows are split by an exact TaxCode match. A row whose code is not SV1..SV4 appears
            // in no table and adds nothing to any total, including the Sales and Sales Return rows
            // of rt5.
            drSv1 = ds.Tables[0].Select("TaxCode='SV1'");
            drSv2 = ds.Tables[0].Select("TaxCode='SV2'");
            drSv3 = ds.Tables[0].Select("TaxCode='SV3'");
            // DataTable.Select returns an empty array rather than null when nothing matches, so
            // the Length checks below and in PrintForm hold even for a tax code with no lines.
            drSv4 = ds.Tables[0].Select("TaxCode='SV4'");
            // Only the sales grand totals are reset here. GTotGrossAmt is never reset, so it keeps
            // growing across repeated views. It is not printed, which keeps the printed figures
            // unaffected.
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotGrossAmt = 0.00M;
            GTotEntryAmt = 0.00M;
            GTotTaxAmt = 0.00M;
            // TotInvValue holds one line's value and TotInvAmt one table's running sum; both start
            // at zero so the 5% Total row counts only SV1 lines.
            TotInvValue = 0.00M;
            GTotInvAmt = 0.00M;
            TotInvAmt = 0.00M;
            #region VAT @ 5%
            // This clears the rows left from a previous view before refilling. The header rows 0
            // and 1 are later rewritten by PrintForm at fixed indices.
            rt1.Rows.Delete(0, (rt1.Rows.Count - 1));
            // This guard only checks that the whole result has rows. An empty selection for this
            // tax code still skips the loop, and then no Total row is added.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each cell is read through SwilConvert into a string field first, and the sums
                // convert those strings back with ToDecimal, so the printed text and the summed
                // value come from the same conversion.
                foreach (System.Data.DataRow dr in drSv1)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    // The entry date passes through SetDate before it is stored, so the printed
                    // date format is whatever that helper returns.
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    // The lookup uses "product" in lowercase; DataRow lookup by column name
                    // ignores case when the name is unambiguous, so it reads the same column as
                    // "Product" in the other blocks.
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    // Amount and TaxAmt are kept as text so the same strings go straight into the
                    // printed cells, while their decimal forms feed the totals.
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    // The invoice value of a line is its amount plus its tax. For example, an
                    // amount of 1000.00 with tax of 50.00 gives a value of 1050.00. Each value is
                    // added into both the per-rate total and the sales grand total.
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    // For example, two SV1 lines worth 1050.00 and 525.00 leave TotInvAmt at
                    // 1575.00, which becomes the last cell of the 5% Total row.
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // TotGrossAmt is not reset between the rate blocks, so it keeps a running
                    // gross across all four sales tables until the return section resets it; no
                    // table cell is filled from it.
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    // These three sales grand totals are not reset per block; after the four sales
                    // blocks they hold the sums over SV1..SV4 that PrintForm writes into row 0 of
                    // rt5.
                    GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmt = GTotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // The row index is the row's position in the full result table plus 2, which
                    // keeps rows 0 and 1 free for the headers. Because the position counts rows of
                    // every tax code, this table can have gaps. For example, SV1 rows at positions
                    // 0 and 3 land at table rows 2 and 5.
                    GenerateRow(rt1, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // For example, if every row in the result is coded SV2, the loop above writes nothing
            // to rt1 and this check also keeps a Total row out of it.
            if (drSv1.Length > 0)
            {
                // Rows.Count + 1 places the Total row one row past the current end. The sums in it
                // cover only this tax code's rows, because TotEntryAmt, TotTaxAmt and TotInvAmt
                // were zeroed before this block.
                GenerateRow(rt1, rt1.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            #region VAT @ 12.5%
            // The per-rate sums are reset for the 12.5% block. The sales grand totals carry over,
            // so they add up across all four rate tables.
            rt2.Rows.Delete(0, (rt2.Rows.Count - 1));
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotInvAmt = 0.00M;
            // This guard and loop mirror the 5% block with drSv2 and rt2; a change to the cell
            // layout of one block needs the same change in the other seven blocks and in the
            // headers PrintForm writes.
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in drSv2)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    // Reads "Product" with a capital letter; the value is the same column that the
                    // 5% block reads as "product".
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["Product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    // The line value is recomputed per row, so a 12.5% line with amount 800.00 and
                    // tax 100.00 prints 900.00 in its last cell.
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmt = GTotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // This uses the same row placement as the 5% table: the position in the full
                    // sales result plus 2.
                    GenerateRow(rt2, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // The Total row index is worked out from rt2's row count at this moment, which already
            // includes the gapped data rows written above, so the Total always lands after the
            // last data row.
            if (drSv2.Length > 0)
            {
                GenerateRow(rt2, rt2.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            #region VAT @ 1%
            // The per-rate sums are reset for the SV3 block. The rate shown in its header is taken
            // from the region name and the header text only.
            rt3.Rows.Delete(0, (rt3.Rows.Count - 1));
            // These three resets make the SV3 Total row independent of the SV1 and SV2 sums, while
            // the grand totals keep adding.
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotInvAmt = 0.00M;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Loops over drSv3 only; rows of the other codes in the same result are skipped
                // here but still count toward the position used for placement.
                foreach (System.Data.DataRow dr in drSv3)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["Product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmt = GTotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // The twelve cells follow the header order that PrintForm writes: bill number,
                    // date, goods name, two blank VAT-35 cells, quantity, blank weight, rate,
                    // amount, blank expenses, tax and line total.
                    GenerateRow(rt3, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // Only rt3 gets a Total row here, and only when at least one SV3 line exists.
            if (drSv3.Length > 0)
            {
                GenerateRow(rt3, rt3.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            #region VAT Other
            // The SV4 rows go to the "VAT Other" table rt4. rt5 is skipped because it holds the
            // summary, which PrintForm fills.
            rt4.Rows.Delete(0, (rt4.Rows.Count - 1));
            // Per-table sums restart for SV4; the sales grand totals keep adding and become final
            // once this block ends.
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotInvAmt = 0.00M;
            if (ds.Tables[0].Rows.Count > 0)
            {
                // SV4 rows are placed into rt4, which PostViewData prints as the fourth sales
                // table.
                foreach (System.Data.DataRow dr in drSv4)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["Product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmt = GTotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // Position is still measured within the full sales result, so SV4 rows keep
                    // the indices they have among all codes; for example, an SV4 row at position 6
                    // lands at table row 8.
                    GenerateRow(rt4, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // After this block, GTotEntryAmt, GTotTaxAmt and GTotInvAmt are final for the sales
            // side and are read by PrintForm for the summary table.
            if (drSv4.Length > 0)
            {
                GenerateRow(rt4, rt4.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            //Sale Return details
            #region Sales Return
            ds1 = objRpt.wsSalesReports(FromDate, ToDate, "SCRN", strFilterProduct, strFilterLocation, strFilterParty, btnSalesPerson.strFilterSalesMan, false, false, "", 'L', false, false, "", "Category,Product,Rate,Qty,TaxCode,TaxAmt,Amount,EntryNo,EntryDate,TranAlias,,ID,FKSeriesID,", "EntryNo,EntryDate,FKSeriesID,PKID", 0);
            // Returns are split with the same four exact TaxCode filters; a return with any other
            // code is counted nowhere, so it also drops out of the Sales Return and Net Value rows
            // of rt5.
            dr1Sv1 = ds1.Tables[0].Select("TaxCode='SV1'");
            dr1Sv2 = ds1.Tables[0].Select("TaxCode='SV2'");
            dr1Sv3 = ds1.Tables[0].Select("TaxCode='SV3'");
            dr1Sv4 = ds1.Tables[0].Select("TaxCode='SV4'");
            // Resetting TotGrossAmt here discards the running gross built up by the sales blocks
            // once the return section begins.
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotGrossAmt = 0.00M;
            // The return grand totals are kept apart from the sales totals so that PrintForm can
            // subtract them to get the net value. Sales grand totals are not touched from this
            // point on.
            GTotEntryAmtSr = 0.00M;
            GTotTaxAmtSr = 0.00M;
            GTotInvAmtSr = 0.00M;
            // Both per-line and per-table invoice values start at zero, so the first return Total
            // row does not carry figures from the last sales table.
            TotInvValue = 0.00M;
            TotInvAmt = 0.00M;
            #region VAT @ 5%
            // rt6 is emptied for the same reason as rt1; no separate per-rate reset follows
            // because the shared resets just above already cleared the sums.
            rt6.Rows.Delete(0, (rt6.Rows.Count - 1));
            // The guard checks the whole return result, so an empty dr1Sv1 still just runs an
            // empty loop.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // Return lines are read field by field exactly as the sales lines are, so a return
                // line prints in the same column order as a sale.
                foreach (System.Data.DataRow dr in dr1Sv1)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    // Return values are added as positive numbers; the subtraction from sales
                    // happens only in PrintForm's Net Value row.
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    // Return lines are added to GTotGrossAmt with a plus sign, the same as sales
                    // lines.
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    // For example, a return with amount 200.00 and tax 10.00 adds 200.00, 10.00
                    // and 210.00 to the three return grand totals.
                    GTotEntryAmtSr = GTotEntryAmtSr + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmtSr = GTotTaxAmtSr + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmtSr = GTotInvAmtSr + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // The row position is taken within the return result ds1, not within the sales
                    // result.
                    GenerateRow(rt6, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // rt6 gets a Total row only when at least one SV1 return exists, mirroring the sales
            // tables.
            if (dr1Sv1.Length > 0)
            {
                GenerateRow(rt6, rt6.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            #region VAT @ 12.50%
            // Each return block also zeroes TotInvValue and TotGrossAmt, unlike the sales blocks.
            // Neither value is printed from these fields after the loop.
            rt7.Rows.Delete(0, (rt7.Rows.Count - 1));
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotGrossAmt = 0.00M;
            TotInvValue = 0.00M;
            TotInvAmt = 0.00M;
            // The 12.5% return block uses ds1 for the guard and dr1Sv2 for the loop, so it is
            // independent of the sales result.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // Loops over SV2 returns only; their positions are counted in ds1, so the gaps in
                // rt7 reflect returns of the other codes.
                foreach (System.Data.DataRow dr in dr1Sv2)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    // As with sales, each return line's value is its amount plus its tax.
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotEntryAmtSr = GTotEntryAmtSr + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmtSr = GTotTaxAmtSr + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmtSr = GTotInvAmtSr + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // Cells go into rt7 in the same twelve-column order as every other rate table.
                    GenerateRow(rt7, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // Writes the rt7 Total row from the three per-table sums that were reset at the start
            // of this block.
            if (dr1Sv2.Length > 0)
            {
                GenerateRow(rt7, rt7.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            #region VAT @ 1%
            // Clears the rows from a previous view and zeroes all per-table sums before the SV3
            // returns are processed.
            rt8.Rows.Delete(0, (rt8.Rows.Count - 1));
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotGrossAmt = 0.00M;
            TotInvValue = 0.00M;
            TotInvAmt = 0.00M;
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // Loops over SV3 returns only, writing them into rt8.
                foreach (System.Data.DataRow dr in dr1Sv3)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotEntryAmtSr = GTotEntryAmtSr + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmtSr = GTotTaxAmtSr + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmtSr = GTotInvAmtSr + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // Row index is the return row's position in ds1 plus 2, which leaves rows 0
                    // and 1 for PrintForm's headers.
                    GenerateRow(rt8, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // rt8 gets a Total row only when SV3 returns exist.
            if (dr1Sv3.Length > 0)
            {
                GenerateRow(rt8, rt8.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            #region VAT Other
            // This last return block clears rt9 and resets the per-table sums like the others.
            rt9.Rows.Delete(0, (rt9.Rows.Count - 1));
            TotEntryAmt = 0.00M;
            TotTaxAmt = 0.00M;
            TotGrossAmt = 0.00M;
            TotInvValue = 0.00M;
            TotInvAmt = 0.00M;
            if (ds1.Tables[0].Rows.Count > 0)
            {
                // Once this loop ends, GTotEntryAmtSr, GTotTaxAmtSr and GTotInvAmtSr hold the
                // return sums over all four codes.
                foreach (System.Data.DataRow dr in dr1Sv4)
                {
                    BillNo = GeneralClass.SwilConvert.ToString(dr["EntryNo"]);
                    BillDate = SystemClass.General.SetDate(GeneralClass.SwilConvert.ToDateTime(dr["EntryDate"]));
                    NameofGoods = GeneralClass.SwilConvert.ToString(dr["product"]);
                    Rate = GeneralClass.SwilConvert.ToString(dr["Rate"]);
                    Qty = GeneralClass.SwilConvert.ToString(dr["Qty"]);
                    EntryAmt = GeneralClass.SwilConvert.ToString(dr["Amount"]);
                    TaxAmt = GeneralClass.SwilConvert.ToString(dr["TaxAmt"]);
                    TotInvValue = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    TotInvAmt = TotInvAmt + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotEntryAmtSr = GTotEntryAmtSr + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmtSr = GTotTaxAmtSr + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    GTotInvAmtSr = GTotInvAmtSr + GeneralClass.SwilConvert.ToDecimal(TotInvValue);
                    // Writes one SV4 return line into rt9 at its ds1 position plus 2.
                    GenerateRow(rt9, ((System.Data.DataTable)(dr.Table)).Rows.IndexOf(dr) + 2, new string[] { BillNo, BillDate, NameofGoods, "", "", Qty, "", Rate, EntryAmt, "", TaxAmt, TotInvValue.ToString() });
                }
            }
            // The Total row for rt9 is the last row written by ViewData; PrintForm adds the
            // headers afterward.
            if (dr1Sv4.Length > 0)
            {
                GenerateRow(rt9, rt9.Rows.Count + 1, new string[] { "", "", "", "", "", "", "Total :", "", TotEntryAmt.ToString(), "", TotTaxAmt.ToString(), TotInvAmt.ToString() });
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Builds the whole certificate in page order: heading, dealer details, the four sales
        /// tables, the "Sales Return" caption with the four return tables, the charge lines, the
        /// summary rt5 and the signature. The tax type table is passed separately in ro2.
        /// </summary>
        public override void PostViewData()
        {
            // The tables must be styled and given headers before the ro array captures them.
            // PrintForm also computes the net totals that rt5 shows.
            PrintForm();
            // rt00 and rt0 are the centred form title and rule reference, printed at the very top
            // of the page.
            C1.C1Preview.RenderText rt00 = new C1.C1Preview.RenderText("FORM VAT - 36", new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rt0 = new C1.C1Preview.RenderText("[See Rule 22 & 37]", new System.Drawing.Font("Times New Roman", 10f, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            // The certificate heading uses the default left alignment, unlike the two centred
            // lines above it.
            C1.C1Preview.RenderText rt = new C1.C1Preview.RenderText("Certificate of the Sale Proceeds by the Commission Agent to the Principal ", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));
            // These locals shadow the rt1..rt10 fields by name. In the array below, a bare name
            // means the local text and this.rtN means the report table field.
            C1.C1Preview.RenderText rt1 = new C1.C1Preview.RenderText(" ");
            // The run of spaces inside the string sets the gap between the serial-number blank and
            // the copy label; both sit in a single text object, not in table cells.
            C1.C1Preview.RenderText rt4 = new C1.C1Preview.RenderText("Serial No._________                                              Counterfoil/Original/Duplicate ", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));
            // Single-space texts such as this one act as blank spacer lines between blocks.
            C1.C1Preview.RenderText rt5 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt2 = new C1.C1Preview.RenderText("Details of the Principal:", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));
            C1.C1Preview.RenderText rt3 = new C1.C1Preview.RenderText(" ");
            // Numbered 4 because rt10 lists dealer items 1 to 3 just before it in the page order.
            C1.C1Preview.RenderText rt6 = new C1.C1Preview.RenderText("4.   Description of the goods sold by Agent:", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));
            C1.C1Preview.RenderText rt7 = new C1.C1Preview.RenderText(" ");
            // The charge lines (1) to (8) are plain text items with no amounts; they print after
            // the return tables and before the summary.
            C1.C1Preview.RenderText rt8 = new C1.C1Preview.RenderText("(1)  Freight", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            // Each charge label is a separate text object so that it prints on its own line.
            C1.C1Preview.RenderText rt9 = new C1.C1Preview.RenderText("(2)  Gaushala", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            C1.C1Preview.RenderText rt10 = new C1.C1Preview.RenderText("(3)  Shifting Charges", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            C1.C1Preview.RenderText rt12 = new C1.C1Preview.RenderText("(4)  Weighing Charges", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            C1.C1Preview.RenderText rt13 = new C1.C1Preview.RenderText("(5)  Delivery Charges", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            C1.C1Preview.RenderText rt15 = new C1.C1Preview.RenderText("(6)  Labour Charges", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            C1.C1Preview.RenderText rt22 = new C1.C1Preview.RenderText("(7)  Cartage", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            C1.C1Preview.RenderText rt23 = new C1.C1Preview.RenderText("(8)  Other Charges", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular));

            C1.C1Preview.RenderText rt25 = new C1.C1Preview.RenderText(" ");

            // The signature label is right-aligned and printed last, after the summary table and
            // one spacer.
            C1.C1Preview.RenderText rt27 = new C1.C1Preview.RenderText("SIGNATURE", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Right);
            C1.C1Preview.RenderText rt28 = new C1.C1Preview.RenderText(" ");
            // nl and nl1 are blank spacers; nl separates the summary table from the signature.
            C1.C1Preview.RenderText nl = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText nl1 = new C1.C1Preview.RenderText(" ");
            // Printed once, just before the return tables, as the caption for all four of them.
            C1.C1Preview.RenderText nl2 = new C1.C1Preview.RenderText("Sales Return ", new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold));
            C1.C1Preview.RenderText nl3 = new C1.C1Preview.RenderText("Vat-5% ", new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold));
            C1.C1Preview.RenderText nl4 = new C1.C1Preview.RenderText("Vat-12.50% ", new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold));
            C1.C1Preview.RenderText nl5 = new C1.C1Preview.RenderText("Vat-1% ", new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold));
            C1.C1Preview.RenderText nl6 = new C1.C1Preview.RenderText("Vat-Other ", new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold));
            // nl7 to nl11 are blank lines placed between the last sales table, the caption and
            // each return table.
            C1.C1Preview.RenderText nl7 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText nl8 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText nl9 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText nl10 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText nl11 = new C1.C1Preview.RenderText(" ");
            // The array order is the print order. Sales tables this.rt1..this.rt4 come before the
            // return tables this.rt6..this.rt9. Moving an entry moves that block on the page.
            C1.C1Preview.RenderObject[] ro = new C1.C1Preview.RenderObject[] { rt00, 
            rt0, 
            rt5, 
            rt, 
            rt1, 
            rt4,
            rt3,
            rt2, 
            this.rt10, 
            rt7, 
            rt6, 
            rt25,  
            this.rt1, 
            this.rt2, 
            this.rt3, 
            this.rt4,
            nl7,
            nl2,
            nl8,
            this.rt6, 
            nl9,
            this.rt7, 
            nl10,
            this.rt8, 
            nl11,
            this.rt9,
            rt8,
            rt9,
            rt10,
            rt12,
            rt13,
            rt15,
            rt22,
            rt23,
            rt28,
            this.rt5,  
            nl,
            rt27
        };
            // The tax type heading and table go into a second array; ShowPreview receives it
            // separately from the main page content.
            C1.C1Preview.RenderObject[] ro2 = new C1.C1Preview.RenderObject[] { rtxtTxHead1, rtTxType };
            // Both arrays are passed after PrintForm has finished, so every table is complete when
            // the preview is built.
            ShowPreview(ro, ro2);
        }

        /// <summary>
        /// Styles and adds header rows to each rate table only when its tax code has rows. Empty
        /// tables get no header and no Total row. It also fills the summary, dealer and tax type
        /// tables. Run after ViewData, because it reads the drSv/dr1Sv arrays and the grand totals.
        /// </summary>
        public void PrintForm()
        {
            #region Sales-5%
            // The headers are added after ViewData has filled the data rows, and they go into the
            // two rows ViewData left free at the top.
            if (drSv1.Length > 0)
            {
                // The border and grid lines apply to the whole table, so the header, data and
                // Total rows share the same lines.
                rt1.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt1.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt1.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                // The first header row merges columns 0–1 under "Vat Invoice" and columns 3–4
                // under "Good received vide VAT-35". The second header row then labels them "No."
                // and "Date".
                rt1.Cells[0, 0].SpanCols = 2;
                rt1.Cells[0, 3].SpanCols = 2;
                // Columns 0, 3, 4, 6 and 9 are narrowed to .3; column 0 holds the bill number, and
                // the others are the blank VAT-35, weight and expenses columns.
                rt1.Cols[0].Width = .3;
                // Only the first header row is set to bold; the "No."/"Date" row and the data rows
                // keep the regular style.
                rt1.Rows[0].Style.FontBold = true;
                rt1.Cols[3].Width = .3;
                rt1.Cols[4].Width = .3;
                rt1.Cols[6].Width = .3;
                rt1.Cols[9].Width = .3;
                // The numeric columns are right-aligned: quantity in 5, rate in 7, amount in 8,
                // tax in 10 and total in 11. These match the 12-column layout that ViewData
                // writes.
                rt1.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt1.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt1.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt1.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt1.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // The headers are written at rows 0 and 1. ViewData puts data rows at index 2 and
                // above, so the data never overwrites them.
                GenerateRow(rt1, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(5%)", "Total" });
                // The second header row puts "No." and "Date" under each spanned group; every
                // other cell is a space, so the row still has twelve cells.
                GenerateRow(rt1, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", " " });
            }
            #endregion
            #region Sales-12.5%
            // The 12.5% sales table gets the same styling and headers only when SV2 lines exist,
            // which keeps an empty table from printing headers alone.
            if (drSv2.Length > 0)
            {
                rt2.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt2.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt2.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                // The spans match the 5% table, so "Vat Invoice" and "Good received vide VAT-35"
                // each cover two columns.
                rt2.Cells[0, 0].SpanCols = 2;
                rt2.Cells[0, 3].SpanCols = 2;
                rt2.Cols[0].Width = .3;
                rt2.Rows[0].Style.FontBold = true;
                rt2.Cols[3].Width = .3;
                rt2.Cols[4].Width = .3;
                rt2.Cols[6].Width = .3;
                rt2.Cols[9].Width = .3;
                rt2.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt2.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt2.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt2.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt2.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // The tax column label "VAT(12.5%)" is the only header text that differs from the
                // 5% table.
                GenerateRow(rt2, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(12.5%)", "Total" });
                GenerateRow(rt2, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", "" });
            }
            #endregion
            #region Sales-1%
            // The 1% sales table is styled under the same drSv3 condition that ViewData used to
            // add its Total row.
            if (drSv3.Length > 0)
            {
                rt3.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt3.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt3.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt3.Cells[0, 0].SpanCols = 2;
                rt3.Cells[0, 3].SpanCols = 2;
                rt3.Rows[0].Style.FontBold = true;
                rt3.Cols[0].Width = .3;
                rt3.Cols[3].Width = .3;
                rt3.Cols[4].Width = .3;
                rt3.Cols[6].Width = .3;
                rt3.Cols[9].Width = .3;
                rt3.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt3.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt3.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt3.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt3.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // Labels the tax column "VAT(1%)"; the other eleven header cells match the other
                // rate tables.
                GenerateRow(rt3, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(1%)", "Total" });
                GenerateRow(rt3, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", "" });
            }
            #endregion
            #region Sales-Other
            // The SV4 sales table is styled and headed only when SV4 lines exist.
            if (drSv4.Length > 0)
            {
                rt4.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt4.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt4.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt4.Cells[0, 0].SpanCols = 2;
                rt4.Cells[0, 3].SpanCols = 2;
                rt4.Rows[0].Style.FontBold = true;
                rt4.Cols[0].Width = .3;
                rt4.Cols[3].Width = .3;
                rt4.Cols[4].Width = .3;
                rt4.Cols[6].Width = .3;
                rt4.Cols[9].Width = .3;
                rt4.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt4.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt4.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt4.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt4.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // The tax column is labelled "VAT(other)" because SV4 lines carry no single rate.
                GenerateRow(rt4, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(other)", "Total" });
                GenerateRow(rt4, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", "" });
            }
            #endregion
            #region Sales-Total
            // The summary table is always built, even when no sales or returns exist. In that case
            // all its figures print as zero.
            rt5.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
            // The summary gets horizontal grid lines only, unlike the rate tables, which also get
            // vertical ones.
            rt5.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Columns 1 to 3 hold the amount, tax and total figures and are right-aligned; column
            // 0 holds the row label.
            rt5.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt5.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt5.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Row 0 shows the sales grand totals that ViewData summed over SV1..SV4.
            GenerateRow(rt5, 0, new string[] { "Total:(Sales)", GTotEntryAmt.ToString(), GTotTaxAmt.ToString(), GTotInvAmt.ToString() });
            // Row 1 shows the return grand totals from the four return blocks.
            GenerateRow(rt5, 1, new string[] { "Total:(Sales Return)", GTotEntryAmtSr.ToString(), GTotTaxAmtSr.ToString(), GTotInvAmtSr.ToString() });
            // Net value is sales minus returns, taken per column. For example, sales of 10000 and
            // returns of 1500 give 8500.
            NetGTotEntryAmt = GeneralClass.SwilConvert.ToDecimal(GTotEntryAmt) - GeneralClass.SwilConvert.ToDecimal(GTotEntryAmtSr);
            NetGTotTaxAmt = GeneralClass.SwilConvert.ToDecimal(GTotTaxAmt) - GeneralClass.SwilConvert.ToDecimal(GTotTaxAmtSr);
            NetGTotInvAmt = GeneralClass.SwilConvert.ToDecimal(GTotInvAmt) - GeneralClass.SwilConvert.ToDecimal(GTotInvAmtSr);
            // Row 2 prints the three differences in the same column order as the sales and return
            // rows.
            GenerateRow(rt5, 2, new string[] { "Total:(Net Value)", NetGTotEntryAmt.ToString(), NetGTotTaxAmt.ToString(), NetGTotInvAmt.ToString() });
            // The Commission and Grand Total rows are left blank and are not computed here.
            GenerateRow(rt5, 3, new string[] { "Commission:", "", "", "" });
            GenerateRow(rt5, 4, new string[] { "Grand Total:", "", "", "" });
            #endregion
            #region Sales Return-5%
            // The return tables use the same layout as the sales tables; the "Sales Return"
            // caption printed above them in PostViewData is what tells the two groups apart.
            if (dr1Sv1.Length > 0)
            {
                rt6.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt6.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt6.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt6.Cells[0, 0].SpanCols = 2;
                rt6.Cells[0, 3].SpanCols = 2;
                rt6.Rows[0].Style.FontBold = true;
                rt6.Cols[0].Width = .3;
                rt6.Cols[3].Width = .3;
                rt6.Cols[4].Width = .3;
                rt6.Cols[6].Width = .3;
                rt6.Cols[9].Width = .3;
                rt6.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt6.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt6.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt6.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt6.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // These headers repeat the sales wording, including "Vat Invoice", for the 5%
                // return lines.
                GenerateRow(rt6, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(5%)", "Total" });
                GenerateRow(rt6, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", "" });
            }
            #endregion
            #region Sales Return-12.5%
            // Styles and heads rt7 only when SV2 returns exist.
            if (dr1Sv2.Length > 0)
            {
                rt7.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt7.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt7.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt7.Cells[0, 0].SpanCols = 2;
                rt7.Cells[0, 3].SpanCols = 2;
                rt7.Rows[0].Style.FontBold = true;
                rt7.Cols[0].Width = .3;
                rt7.Cols[3].Width = .3;
                rt7.Cols[4].Width = .3;
                rt7.Cols[6].Width = .3;
                rt7.Cols[9].Width = .3;
                rt7.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt7.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt7.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt7.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt7.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // Labels the return tax column "VAT(12.5%)".
                GenerateRow(rt7, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(12.5%)", "Total" });
                GenerateRow(rt7, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", "" });
            }
            #endregion
            #region Sales Return-1%
            // Styles and heads rt8 only when SV3 returns exist.
            if (dr1Sv3.Length > 0)
            {
                rt8.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt8.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt8.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt8.Cells[0, 0].SpanCols = 2;
                rt8.Cells[0, 3].SpanCols = 2;
                rt8.Rows[0].Style.FontBold = true;
                rt8.Cols[0].Width = .3;
                rt8.Cols[3].Width = .3;
                rt8.Cols[4].Width = .3;
                rt8.Cols[6].Width = .3;
                rt8.Cols[9].Width = .3;
                rt8.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt8.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt8.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt8.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt8.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // Labels the return tax column "VAT(1%)".
                GenerateRow(rt8, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(1%)", "Total" });
                GenerateRow(rt8, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", "" });
            }
            #endregion
            #region Sales Return-Other
            // Styles and heads rt9 only when SV4 returns exist.
            if (dr1Sv4.Length > 0)
            {
                rt9.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
                rt9.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt9.Style.GridLines.Horz = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt9.Cells[0, 0].SpanCols = 2;
                rt9.Cells[0, 3].SpanCols = 2;
                rt9.Rows[0].Style.FontBold = true;
                rt9.Cols[0].Width = .3;
                rt9.Cols[3].Width = .3;
                rt9.Cols[4].Width = .3;
                rt9.Cols[6].Width = .3;
                rt9.Cols[9].Width = .3;
                rt9.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt9.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt9.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt9.Cols[10].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                rt9.Cols[11].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
                // Labels the return tax column "VAT(other)".
                GenerateRow(rt9, 0, new string[] { "Vat Invoice", "", "Name of the goods", "Good received vide VAT-35", "", "Qt/No. of bags or packages", "Weight", "Rate", "Amount(Rs)", "Expenses(Rs.)", "VAT(other)", "Total" });
                GenerateRow(rt9, 1, new string[] { "No.", "Date", " ", "No.", "Date", " ", " ", " ", " ", " ", " ", "" });
            }
            #endregion
            // Font size 11 matches the size of the surrounding text lines, so the dealer block
            // reads as part of the running text.
            rt10.Style.FontSize = 11;
            // Columns 0 and 1 are set to 1.9 so the item labels and sub-labels line up; the value
            // column keeps its default width.
            rt10.Cols[0].Width = 1.9;
            rt10.Cols[1].Width = 1.9;
            // The dealer details come from global company settings. Row 2 onward uses three cells:
            // a label, a sub-label and a value.
            GenerateRow(rt10, 0, new string[] { "1.   Name of the Dealer:", SystemClass.General.gblstrCompanyName });
            GenerateRow(rt10, 1, new string[] { "2.   Registration No(TIN):", SystemClass.General.gblstrLIC1 });
            // Each address part gets its own row under item 3, with the label cell left empty from
            // the second row onward.
            GenerateRow(rt10, 2, new string[] { "3.   Address:", "Building No./Name/Area", SystemClass.General.gblstrCompanyAdd });
            GenerateRow(rt10, 3, new string[] { "", "Area/Road ", SystemClass.General.gblstrStation });
            // The Locality/Market value cell is passed as empty.
            GenerateRow(rt10, 4, new string[] { "", "Locality/Market", "" });
            // The pin code, email and fax come from global company settings, the same source as
            // the name and TIN.
            GenerateRow(rt10, 5, new string[] { "", "Pin Code ", SystemClass.General.gblstrPincode });
            GenerateRow(rt10, 6, new string[] { "", "Email Id :", SystemClass.General.gblstrEmail });
            // The three contact numbers are always joined with ", ". If some are empty, separators
            // with nothing between them will appear.
            GenerateRow(rt10, 7, new string[] { "", "Telephone Number(s)", SystemClass.General.gblstrContact1 + ", " + SystemClass.General.gblstrContact2 + ", " + SystemClass.General.gblstrContact3 });
            // The fax row is the last row of the dealer table, which PostViewData prints right
            // after the principal's heading.
            GenerateRow(rt10, 8, new string[] { "", " FAX Number(s)   ", SystemClass.General.gblstrFax });
            #region Tax Type Used
            // The tax type table gets thinner outer borders than the rate tables and grid lines in
            // both directions.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Column 3 is hidden, so the fourth cell passed to GenerateRow below is never shown.
            rtTxType.Cols[3].Visible = false;
            // The title cell spans the three visible columns, so "Tax Type for Sales" runs across
            // the whole table.
            rtTxType.Cells[0, 0].SpanCols = 3;
            // "Within State" spans columns 1 and 2 and so heads the rate rows below it.
            rtTxType.Cells[2, 1].SpanCols = 2;
            // Column 0 holds the short serial labels and is narrow; column 1 holds the
            // descriptions.
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // The title cell is bold, italic and size 13, the largest text in this table.
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            // The three visible cells of row 1 are bold, so the column captions stand out from the
            // data rows.
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            // Row 2's serial and description cells share the bold italic size-13 style that marks
            // the group heading.
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            // Only "Within State" entries are listed. The 5%, 12.5% and 1% rows show the tax type
            // codes held in the global sales settings; there is no row for the other rate.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "", "" });
            // The column captions row passes four cells, so its hidden fourth cell is set to an
            // empty string.
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type", "" });
            GenerateRow(rtTxType, 2, new string[] { "(i)", "Within State", "", "" });
            // The rate rows pass three cells, so the hidden fourth column is left unfilled in
            // these rows.
            GenerateRow(rtTxType, 3, new string[] { "(ii)", "Vat 5%", SystemClass.General._SALES_V4 });
            GenerateRow(rtTxType, 4, new string[] { "(iii)", "Vat 12.5%", SystemClass.General._SALES_V125 });
            // The 1% row is the last row of this table.
            GenerateRow(rtTxType, 5, new string[] { "(iv)", "Vat 1%", SystemClass.General._SALES_V1 });
            #endregion
        }
    }
}
