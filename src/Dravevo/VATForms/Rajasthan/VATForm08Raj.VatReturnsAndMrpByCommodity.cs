/*
 * Fills the Rajasthan VAT form's detail grids from DataTable rows, working through class fields
 * shared with the rest of the partial class. PrintDetailLineVReturn turns sales-return rows into
 * one line per bill. Bills with a TIN go to the registered grid and bills without one go to the
 * unregistered grid, followed by a return total and a net grand total.
 * PrintDetailLineMWithCategory writes MRP sales rows one commodity per line and puts the bill
 * header only on a bill's first line. Neither method resets its serial counters, row indexes, NIL
 * flags or grand totals, so their values come from whatever ran before.
 */
using System;
using System.Data;
using System.Drawing;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Sums each bill's return rows per amount column and writes one grid line when the next
        /// row belongs to another bill. A tax code is placed in one of four columns by its first
        /// three characters: exempted, SIT, SIF, or taxable with tax. Grand totals for returns
        /// build up in the GTot…Return fields. The sales pass's grand totals are then used to print
        /// net figures. jR/kR (registered) and jU/kU (unregistered) give the serial shown and the
        /// row offset. Neither pair is set here.
        /// </summary>
        public void PrintDetailLineVReturn()
        {
            // lFirstTime set to true means the next active row supplies Commodity, ScheduleNo and
            // SerialNo for the bill line. Clearing the three strings stops values left by an
            // earlier pass from showing up.
            lFirstTime = true;
            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";
            
            // With no return rows the loop and the return totals are skipped. The grand-total rows
            // below can still be written from the sales figures alone.
            if (dtPartIReturn.Rows.Count > 0)
            {
                // Only sales-return tax codes are taken: prefixes SV, ST and SF, as on the sales
                // side.
                drSelect = dtPartIReturn.Select("TaxCode Like 'SV%' or TaxCode Like 'ST%' or TaxCode Like 'SF%'");
                // Each row's neighbours are found by its position in drSelect through
                // Array.IndexOf. The grouping therefore depends on the order that Select returns.
                foreach (DataRow dr in drSelect)
                {
                    // The bill number joins Series and InvNo. Cancelled bills (TrnStatus "C") get
                    // a " CANCEL" suffix, and later tests use that suffix to decide inclusion and
                    // highlighting.
                    BillNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                    if (dr["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }
                    TaxCode = dr["TaxCode"].ToString();
                    BillDate = dr["EntryDate"].ToString();
                    // Only the first row with status "A" in a bill sets the commodity, schedule
                    // and serial columns. Rows with any other status keep the values already held.
                    if (lFirstTime && dr["TrnStatus"].ToString() == "A")
                    {
                        Commodity = dr["CatName"].ToString();
                        ScheduleNo = dr["ScheduleNo"].ToString();
                        SerialNo = dr["SerialNo"].ToString();
                    }

                    // When the address option is ticked, GetPartyNameWithAddress fills PartyName
                    // through its ref parameter instead of the plain Party column.
                    if (!chkPrintAdd.Checked)
                    {
                        PartyName = dr["Party"].ToString();
                    }
                    else
                    {
                        GetPartyNameWithAddress(dr, ref PartyName);
                    }
                    PartyTin = dr["Tin"].ToString();
                    EntryAmt = dr["VoucherAmt"].ToString();
                    TaxAmt = dr["TaxAmt"].ToString();
                    // A cancelled bill is processed only when chkPrintCancelBills is ticked. Rows
                    // that are not cancelled are always processed.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked) || !BillStr.Contains("CANCEL"))
                    {
                        // A non-empty Tin sends the row to the registered grid (R fields). An
                        // empty Tin sends it to the unregistered grid (U fields).
                        if (PartyTin != "")
                        {
                            // The lists are tested in order: exempted, SIT, SIF, then taxable VAT.
                            // The first list whose text contains the code's three-character prefix
                            // wins. A code found in none of them adds nothing, and its flags stay
                            // unchanged.
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotExemptedAmtR = TotExemptedAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = TotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotExemptedAmtRReturn = GTotExemptedAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtRReturn = GTotGrossAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                // Clearing lPrintNilRReturn records that the registered return
                                // grid has data. This enables its total row and the MistyRose
                                // marking of cancelled lines.
                                lPrintNilRReturn = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSITAmtR = TotSITAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = TotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotSITAmtRReturn = GTotSITAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtRReturn = GTotGrossAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilRReturn = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSIFAmtR = TotSIFAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = TotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotSIFAmtRReturn = GTotSIFAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtRReturn = GTotGrossAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilRReturn = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotalAmountR = TotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxR = TotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                GTotTotalAmountRReturn = GTotTotalAmountRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotTaxRReturn = GTotTaxRReturn + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                lPrintNilRReturn = false;
                                lFirstTime = false;
                            }
                            // If this is not the last row and the bill has any amount (or is a
                            // cancelled bill once data exists), it is either flushed or carried
                            // forward to the next row.
                            if (Array.IndexOf(drSelect, dr) != (drSelect.Length - 1))
                            {
                                if (TotalAmountR != 0 || TotExemptedAmtR != 0 || TotSITAmtR != 0 || TotSIFAmtR != 0 || (BillStr.Contains("CANCEL") && !lPrintNilRReturn))
                                {
                                    // A bill is identified by FKSeriesID, ID and TranName joined
                                    // as strings. For example, rows with taxable 1000 (tax 50) and
                                    // exempt 200 on one bill hit continue after the first row.
                                    // After the second row the key changes, so one line is
                                    // written: exempt 200, taxable 1000, tax 50.
                                    if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() !=
                                        drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString())
                                    {
                                        // Detail lines go at index kR + 3, below the grid's first
                                        // three rows. The leading cell is the serial number jR
                                        // followed by a dot.
                                        GenerateRow(this.rtPartIRReturn, kR + 3, new string[] { GeneralClass.SwilConvert.ToString(jR) + ".", BillStr,BillDate,
                                PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(),TotSITAmtR.ToString(),TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString() });
                                        // A cancelled bill line is shaded MistyRose, but only once
                                        // the registered grid has data.
                                        if (BillStr.Contains("CANCEL") && !lPrintNilRReturn)
                                            this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        // The serial and row index move on only after a line is
                                        // written. The per-bill sums are then cleared so the next
                                        // bill starts from zero.
                                        jR = jR + 1;
                                        kR = kR + 1;
                                        TotGrossAmtR = 0.00M; ;
                                        TotExemptedAmtR = 0.00M; ;
                                        TotSITAmtR = 0.00M; ;
                                        TotSIFAmtR = 0.00M; ;
                                        TotTaxR = 0.00M;
                                        TotalAmountR = 0.00M;
                                        // Setting lFirstTime again lets the next bill's first
                                        // active row set the commodity columns.
                                        lFirstTime = true;
                                    }
                                    // continue also runs when the bill goes on, so the lFirstTime
                                    // reset below is skipped. The first row's commodity stays in
                                    // place for the whole bill.
                                    continue;
                                }
                            }
                            // The last row has no next row to compare, so any sums still held are
                            // written as the final bill line.
                            if (Array.IndexOf(drSelect, dr) == (drSelect.Length - 1))
                            {
                                if (TotalAmountR != 0 || TotExemptedAmtR != 0 || TotSITAmtR != 0 || TotSIFAmtR != 0 || (BillStr.Contains("CANCEL") && !lPrintNilRReturn))
                                {
                                    GenerateRow(this.rtPartIRReturn, kR + 3, new string[] { GeneralClass.SwilConvert.ToString(jR) + ".", BillStr,BillDate,
                                PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(),TotSITAmtR.ToString(),TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString() });
                                    if (BillStr.Contains("CANCEL") && !lPrintNilRReturn)
                                        this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;

                                    TotGrossAmtR = 0.00M; ;
                                    TotExemptedAmtR = 0.00M; ;
                                    TotSITAmtR = 0.00M; ;
                                    TotSIFAmtR = 0.00M; ;
                                    TotTaxR = 0.00M;
                                    TotalAmountR = 0.00M;
                                    continue;
                                }
                            }
                            // Reached when the row added nothing to any column and the bill is not
                            // a shaded cancellation. The next row may then supply the commodity
                            // columns.
                            lFirstTime = true;
                        }
                        else
                        {
                            // Mirrors the registered branch using the U fields and
                            // lPrintNilUReturn. This branch never sets lFirstTime to false. While
                            // it stays true, each active row overwrites Commodity, ScheduleNo and
                            // SerialNo.
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotExemptedAmtU = TotExemptedAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = TotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotExemptedAmtUReturn = GTotExemptedAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtUReturn = GTotGrossAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSITAmtU = TotSITAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = TotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotSITAmtUReturn = GTotSITAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtUReturn = GTotGrossAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSIFAmtU = TotSIFAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = TotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotSIFAmtUReturn = GTotSIFAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtUReturn = GTotGrossAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                GTotTotalAmountUReturn = GTotTotalAmountUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotTaxUReturn = GTotTaxUReturn + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                lPrintNilUReturn = false;
                            }
                            // Same flush rule as the registered grid. Sums are carried while the
                            // next row has the same FKSeriesID, ID and TranName key, and a line is
                            // written when the key changes.
                            if (Array.IndexOf(drSelect, dr) != (drSelect.Length - 1))
                            {
                                if (TotalAmountU != 0 || TotExemptedAmtU != 0 || TotSITAmtU != 0 || TotSIFAmtU != 0 || (BillStr.Contains("CANCEL") && !lPrintNilUReturn))
                                {
                                    if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() !=
                                        drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString())
                                    {
                                        GenerateRow(this.rtPartIUReturn, kU + 3, new string[] { GeneralClass.SwilConvert.ToString(jU) + ".", BillStr,BillDate,
                                PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(),TotSITAmtU.ToString(),TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString() });
                                        if (BillStr.Contains("CANCEL") && !lPrintNilUReturn)
                                            this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        jU = jU + 1;
                                        kU = kU + 1;
                                        TotGrossAmtU = 0.00M; ;
                                        TotExemptedAmtU = 0.00M; ;
                                        TotSITAmtU = 0.00M; ;
                                        TotSIFAmtU = 0.00M; ;
                                        TotTaxU = 0.00M;
                                        TotalAmountU = 0.00M;
                                    }
                                    continue;
                                }
                            }
                            // The final row writes any remaining unregistered sums. This branch
                            // does not clear the per-bill totals after writing.
                            if (Array.IndexOf(drSelect, dr) == (drSelect.Length - 1))
                            {
                                if (TotalAmountU != 0 || TotExemptedAmtU != 0 || TotSITAmtU != 0 || TotSIFAmtU != 0 || (BillStr.Contains("CANCEL") && !lPrintNilUReturn))
                                {
                                    GenerateRow(this.rtPartIUReturn, kU + 3, new string[] { GeneralClass.SwilConvert.ToString(jU) + ".", BillStr,BillDate,
                                PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(),TotSITAmtU.ToString(),TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString() });
                                    if (BillStr.Contains("CANCEL") && !lPrintNilUReturn)
                                        this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    continue;
                                }
                            }
                            lFirstTime = true;
                        }
                    }
                }

                // The total row is added at the end of the registered return grid (index
                // Rows.Count). It holds the GTot…RReturn sums and is written only if some row
                // contributed an amount.
                if (!lPrintNilRReturn)
                {
                    GenerateRow(this.rtPartIRReturn, this.rtPartIRReturn.Rows.Count, new string[] { "", "", "", "", "", "Total : ","",
                    "",GTotExemptedAmtRReturn.ToString(),GTotSITAmtRReturn.ToString(),GTotSIFAmtRReturn.ToString(), GTotTotalAmountRReturn.ToString(),GTotTaxRReturn.ToString()});

                }
                // Same total row for the unregistered return grid, written only if an unregistered
                // return row contributed an amount.
                if (!lPrintNilUReturn)
                {
                    GenerateRow(this.rtPartIUReturn, this.rtPartIUReturn.Rows.Count, new string[] { "", "", "", "", "", "Total : ","",
                    "",GTotExemptedAmtUReturn.ToString(),GTotSITAmtUReturn.ToString(),GTotSIFAmtUReturn.ToString(), GTotTotalAmountUReturn.ToString(),GTotTaxUReturn.ToString()});

                }
            }
            // The net grand total is the sales grand total minus the sales-return grand total.
            // For example, 10000 of taxable sales less 1500 of returns prints 8500. It is
            // written when either the sales table or the return table has data. A return table
            // without rows gets its heading and NIL rows (0 to 3) from PrintForm, so the row
            // goes below them.
            if ((!lPrintNilR ) || (!lPrintNilRReturn))
            {

                GenerateRow(this.rtPartIRReturn, Math.Max(this.rtPartIRReturn.Rows.Count, 4), new string[] { "", "", "", "", "", "Grand Total : ","",
                "",(GTotExemptedAmtR-GTotExemptedAmtRReturn).ToString(),(GTotSITAmtR-GTotSITAmtRReturn).ToString(),(GTotSIFAmtR-GTotSIFAmtRReturn).ToString(),
                (GTotTotalAmountR-GTotTotalAmountRReturn).ToString(),(GTotTaxR-GTotTaxRReturn).ToString()});
            }
            // Net grand total for the unregistered grid. lPrintNilU and the GTot…U fields without
            // the Return suffix are not changed in this method. They hold what the sales pass
            // left, so that pass has to run first for the subtraction to mean sales less returns.
            if ((!lPrintNilU  ) || (!lPrintNilUReturn))
            {

                GenerateRow(this.rtPartIUReturn, Math.Max(this.rtPartIUReturn.Rows.Count, 4), new string[] { "", "", "", "", "", "Grand Total : ","",
                "",(GTotExemptedAmtU-GTotExemptedAmtUReturn).ToString(),(GTotSITAmtU-GTotSITAmtUReturn).ToString(),(GTotSIFAmtU-GTotSIFAmtUReturn).ToString(), 
                (GTotTotalAmountU-GTotTotalAmountUReturn).ToString(),(GTotTaxU-GTotTaxUReturn).ToString()});
            }
        }
        /// <summary>
        /// Writes MRP sales rows (tax codes starting SM) from dtPartI one commodity per line,
        /// without merging rows of a bill. lHdrMrp decides whether a line carries the bill header
        /// (serial, bill, date, party, TIN) or only the commodity and amounts. Like the return
        /// method it uses shared fields j, k, lHdrMrp and lPrintNilMrp without setting their
        /// starting values.
        /// </summary>
        public void PrintDetailLineMWithCategory()
        {
            
            if (dtPartI.Rows.Count > 0)
            {
                // drSelect is overwritten here, so any earlier selection held in the shared field
                // is lost.
                drSelect = dtPartI.Select("TaxCode Like 'SM%'");
                foreach (DataRow dr in drSelect)
                {
                    BillNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                    if (dr["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }
                    TaxCode = dr["TaxCode"].ToString();
                    BillDate = dr["EntryDate"].ToString();
                    // Unlike the return method, Commodity, ScheduleNo and SerialNo are read from
                    // every row, because each row gets its own line.
                    Commodity = dr["CatName"].ToString();
                    if (!chkPrintAdd.Checked)
                    {
                        PartyName = dr["Party"].ToString();
                    }
                    else
                    {
                        GetPartyNameWithAddress(dr, ref PartyName);
                    }
                    PartyTin = dr["Tin"].ToString();
                    EntryAmt = dr["VoucherAmt"].ToString();
                    TaxAmt = dr["TaxAmt"].ToString();
                    ScheduleNo = dr["ScheduleNo"].ToString();
                    SerialNo = dr["SerialNo"].ToString();
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked) || !BillStr.Contains("CANCEL"))
                    {
                        // Only two classes apply to MRP rows. A prefix in the exempt-MRP list adds
                        // to the exempted sums, and a prefix in the MRP sales list adds to taxable
                        // amount and tax. A code in neither list adds nothing.
                        if (SystemClass.General._EXSALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotExemptedAmt = TotExemptedAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                            GTotExemptedAmt = GTotExemptedAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                            lPrintNilMrp = false;
                        }
                        else if (SystemClass.General._SALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotalAmount = TotalAmount + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                            TotTax = TotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilMrp = false;
                        }
                        // The running taxable and tax sums are added to the grand totals after
                        // each row. This works because every row with an amount is written and its
                        // sums cleared below. For example, rows of 500 and 300 taxable add 500 and
                        // then 300, giving 800.
                        GTotTotalAmount = GTotTotalAmount + TotalAmount;
                        GTotTax = GTotTax + TotTax;
                        // Rows with no amount are skipped, unless they are cancelled bills and
                        // some MRP data has already been seen.
                        if (TotExemptedAmt != 0 || TotalAmount != 0 || (BillStr.Contains("CANCEL") && !lPrintNilMrp))
                        {
                            // Layout for rows that have a next row, where lHdrMrp true means a
                            // header line is due. For bills A, A, B: row 0 prints "1." with its
                            // header, row 1 prints a continuation line and sets lHdrMrp, and the
                            // last row prints "2." with its header.
                            if (Array.IndexOf(drSelect, dr) != (drSelect.Length - 1))
                            {
                                if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() ==
                                    drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && lHdrMrp)
                                {
                                    // The first line of a bill with more rows writes the full
                                    // header and serial j. It then clears lHdrMrp so the bill's
                                    // later rows print as continuation lines.
                                    GenerateRow(this.rtPartIMRP, k + 3, new string[] { GeneralClass.SwilConvert.ToString(j) + ".", BillStr,BillDate,
                                PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmt.ToString(),TotSITAmt.ToString(),TotSIFAmt.ToString(), TotalAmount.ToString(), TotTax.ToString() });
                                    if (BillStr.Contains("CANCEL") && !lPrintNilMrp)
                                        this.rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    lHdrMrp = false; j = j + 1; k = k + 1;
                                    TotExemptedAmt = 0.00M; ;
                                    TotSITAmt = 0.00M; ;
                                    TotSIFAmt = 0.00M; ;
                                    TotTax = 0.00M; ;
                                    TotalAmount = 0.00M; ;

                                }
                                else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() ==
                                    drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && !lHdrMrp)
                                {
                                    // This is a middle line of a bill. Only the commodity and
                                    // amount cells are filled, and only k advances because the
                                    // serial belongs to the bill.
                                    GenerateRow(this.rtPartIMRP, k + 3, new string[] { "", "","","",
                                "",Commodity, ScheduleNo, SerialNo, TotExemptedAmt.ToString(),TotSITAmt.ToString(),TotSIFAmt.ToString(), TotalAmount.ToString(), TotTax.ToString() });
                                    if (BillStr.Contains("CANCEL") && !lPrintNilMrp)
                                        this.rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    k = k + 1;
                                    TotExemptedAmt = 0.00M; ;
                                    TotSITAmt = 0.00M; ;
                                    TotSIFAmt = 0.00M; ;
                                    TotTax = 0.00M; ;
                                    TotalAmount = 0.00M; ;
                                }
                                else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() !=
                                    drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && !lHdrMrp)
                                {
                                    // This is the last line of a multi-row bill. It is written as
                                    // a continuation line, and lHdrMrp is set again so the next
                                    // bill starts with a header.
                                    GenerateRow(this.rtPartIMRP, k + 3, new string[] { "", "","","",
                                "",Commodity, ScheduleNo, SerialNo, TotExemptedAmt.ToString(),TotSITAmt.ToString(),TotSIFAmt.ToString(), TotalAmount.ToString(), TotTax.ToString() });
                                    if (BillStr.Contains("CANCEL") && !lPrintNilMrp)
                                        this.rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    k = k + 1;
                                    TotExemptedAmt = 0.00M; ;
                                    TotSITAmt = 0.00M; ;
                                    TotSIFAmt = 0.00M; ;
                                    TotTax = 0.00M; ;
                                    TotalAmount = 0.00M; ;
                                    lHdrMrp = true;
                                }
                                else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() !=
                                    drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && lHdrMrp)
                                {
                                    // This bill has a single row, so the header line is written
                                    // and lHdrMrp stays true for the next bill.
                                    GenerateRow(this.rtPartIMRP, k + 3, new string[] { GeneralClass.SwilConvert.ToString(j) + ".", BillStr,BillDate,
                                PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmt.ToString(),TotSITAmt.ToString(),TotSIFAmt.ToString(), TotalAmount.ToString(), TotTax.ToString() });
                                    if (BillStr.Contains("CANCEL") && !lPrintNilMrp)
                                        this.rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    j = j + 1; k = k + 1;
                                    TotExemptedAmt = 0.00M; ;
                                    TotSITAmt = 0.00M; ;
                                    TotSIFAmt = 0.00M; ;
                                    TotTax = 0.00M; ;
                                    TotalAmount = 0.00M; ;
                                }

                            }
                            else if (drSelect.Length == 1)
                            {
                                // If the selection has just one row, nothing comes before or after
                                // it, so it is written as a header line.
                                GenerateRow(this.rtPartIMRP, k + 3, new string[] { GeneralClass.SwilConvert.ToString(j) + ".", BillStr, BillDate,
                            PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmt.ToString(),TotSITAmt.ToString(),TotSIFAmt.ToString(),TotalAmount.ToString(), TotTax.ToString() });
                                if (BillStr.Contains("CANCEL") && !lPrintNilMrp)
                                    this.rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                j = j + 1; k = k + 1;
                                TotExemptedAmt = 0.00M; ;
                                TotSITAmt = 0.00M; ;
                                TotSIFAmt = 0.00M; ;
                                TotTax = 0.00M; ;
                                TotalAmount = 0.00M;
                            }
                            else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() ==
                                    drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString())
                            {
                                // The last row belongs to the same bill as the row before it, so
                                // it ends that bill as a continuation line.
                                GenerateRow(this.rtPartIMRP, k + 3, new string[] { "","","","",
                                "",Commodity, ScheduleNo, SerialNo, TotExemptedAmt.ToString(),TotSITAmt.ToString(),TotSIFAmt.ToString(), TotalAmount.ToString(), TotTax.ToString() });
                                if (BillStr.Contains("CANCEL") && !lPrintNilMrp)
                                    this.rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                k = k + 1;
                                TotExemptedAmt = 0.00M; ;
                                TotSITAmt = 0.00M; ;
                                TotSIFAmt = 0.00M; ;
                                TotTax = 0.00M; ;
                                TotalAmount = 0.00M; ;
                            }
                            else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() !=
                                    drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString())
                            {
                                // The last row starts a new bill, so it gets a header line with
                                // the next serial.
                                GenerateRow(this.rtPartIMRP, k + 3, new string[] { GeneralClass.SwilConvert.ToString(j) + ".", BillStr,BillDate,
                                PartyName,PartyTin,Commodity, ScheduleNo, SerialNo, TotExemptedAmt.ToString(),TotSITAmt.ToString(),TotSIFAmt.ToString(), TotalAmount.ToString(), TotTax.ToString() });
                                if (BillStr.Contains("CANCEL") && !lPrintNilMrp)
                                    this.rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                j = j + 1; k = k + 1;
                                TotExemptedAmt = 0.00M; ;
                                TotSITAmt = 0.00M; ;
                                TotSIFAmt = 0.00M; ;
                                TotTax = 0.00M; ;
                                TotalAmount = 0.00M; ;
                            }
                        }
                    }
                }
            }

            // The total row is appended only when some MRP row contributed an amount.
            if (!lPrintNilMrp)
            {
                // This method fills only the exempted, taxable and tax sums. The SIT and SIF
                // columns here, and the per-line TotSITAmt/TotSIFAmt cells, show whatever those
                // fields already hold.
                GenerateRow(this.rtPartIMRP, this.rtPartIMRP.Rows.Count, new string[] { "", "", "", "", "", "Total : ","",
                    "",GTotExemptedAmt.ToString(),GTotSITAmt.ToString(),GTotSIFAmt.ToString(), GTotTotalAmount.ToString(),GTotTax.ToString()});                
                
            }



        }

       
    }
}
