/*
 * Prints the detail lines of sales for a Rajasthan VAT form into two preview tables, rtPartIR for
 * buyers with a TIN and rtPartIU for buyers without one. PrintDetailLineV walks the sales rows of
 * dtPartI and sorts each amount into a column by its tax code. Consecutive rows of the same
 * voucher are merged into one printed line, then a total line is added under each table. The
 * per-line totals, grand totals, row counters and nil flags are fields of the form shared with the
 * other partial files. Nothing here resets the grand totals or the counters jR, kR, jU and kU, so
 * they keep whatever values they held before the call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using C1.C1Preview;
using System.Drawing;
using System.Drawing.Printing;



using Dravevo.VATForms.Rajasthan;
using ZenroLor;


namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Fills both tables in one pass over the matching sales rows, then appends a total row to
        /// each table that received at least one classified amount.
        /// </summary>
        public void PrintDetailLineV()
        {
            // lFirstTime means the next row starts a new printed line, so its commodity, schedule
            // and serial number may be captured.
            lFirstTime = true;

            // These three stay empty if the first row of a line is not in status "A", and
            // otherwise carry over from the previous line.
            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";

            if (dtPartI.Rows.Count > 0)
            {
                // Only tax codes starting with SV, ST or SF are sales rows. The rows keep the
                // order dtPartI has, and the merging below relies on rows of one voucher lying
                // next to each other.
                drSelect = dtPartI.Select("TaxCode Like 'SV%' or TaxCode Like 'ST%' or TaxCode Like 'SF%'");

                foreach (DataRow dr in drSelect)
                {
                    // The bill number is the series text joined to the invoice number, e.g. "A"
                    // and "102" give "A102".
                    BillNo = dr["Series"].ToString() + dr["InvNo"].ToString();

                    // A status of "C" marks the bill as cancelled. The " CANCEL" suffix is what
                    // the later checks search for to find cancelled bills.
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

                    // Commodity details come only from the first row of a merged line, and only
                    // when that row has status "A".
                    if (lFirstTime)
                    {
                        if (dr["TrnStatus"].ToString() == "A")
                        {
                            Commodity = dr["CatName"].ToString();
                            ScheduleNo = dr["ScheduleNo"].ToString();
                            SerialNo = dr["SerialNo"].ToString();
                        }
                    }

                    // When the address option is checked, the party name is filled by
                    // GetPartyNameWithAddress through the ref argument instead of the plain Party
                    // column.
                    if (!chkPrintAdd.Checked)
                    {
                        PartyName = dr["Party"].ToString();
                    }
                    else
                    {
                        GetPartyNameWithAddress(dr, ref PartyName);
                    }
                    
                    // An empty TIN sends the row to the unregistered table. Any other value, even
                    // blanks, sends it to the registered table.
                    PartyTin = dr["Tin"].ToString();
                    EntryAmt = dr["VoucherAmt"].ToString();
                    TaxAmt = dr["TaxAmt"].ToString();

                    // Cancelled bills are skipped entirely unless the print-cancelled option is
                    // checked. Such rows add nothing to any total.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked == true) || !BillStr.Contains("CANCEL"))
                    {
                        if (PartyTin != "")
                        {
                            // Each test asks whether the first three characters of the tax code
                            // appear anywhere in a configured code list. The first list that
                            // matches wins, so the order of these branches decides the column. A
                            // code matching no list adds nothing and leaves lFirstTime unchanged.
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                // Each amount goes both into the running total of the current
                                // printed line (Tot…) and into the grand total for the table
                                // (GTot…).
                                TotExemptedAmtR = TotExemptedAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = TotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotExemptedAmtR = GTotExemptedAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                // Clearing lPrintNilR is what later lets the registered total row
                                // be printed.
                                lPrintNilR = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                TotSITAmtR = TotSITAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = TotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSITAmtR = GTotSITAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilR = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                TotSIFAmtR = TotSIFAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = TotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSIFAmtR = GTotSIFAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilR = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                // Only taxable sales also sum the tax amount. The exempt, SIT and
                                // SIF columns sum only the voucher amount.
                                TotalAmountR = TotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxR = TotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                GTotTotalAmountR = GTotTotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotTaxR = GTotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                
                                lPrintNilR = false;
                                lFirstTime = false;
                            }

                            // Array.IndexOf finds the current row's position in drSelect, and this
                            // block handles every row except the last.
                            if (Array.IndexOf(drSelect, dr) != drSelect.Length - 1)
                            {
                                // A line is printed only if something was summed, or if the bill
                                // is cancelled and lPrintNil is false. Otherwise control falls
                                // through to reset lFirstTime.
                                if ((TotalAmountR != 0 || TotExemptedAmtR != 0 || TotSITAmtR != 0 || TotSIFAmtR != 0) || (BillStr.Contains("CANCEL") && !lPrintNil))
                                {
                                    // If the next row has the same FKSeriesID, ID and TranName, it
                                    // belongs to the same voucher. Skipping here keeps the totals
                                    // accumulating, e.g. exempt rows of 100 and 50 end up as one
                                    // line showing 150.
                                    if ((dr["FKSeriesID"].ToString() + dr["ID"] + dr["TranName"].ToString()) == (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"] + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()))
                                        continue;

                                    // The line goes to table row kR + 3, below a three-row offset,
                                    // with jR followed by a dot as its serial number, e.g. "4.".
                                    GenerateRow(rtPartIR, kR + 3, jR + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());

                                    // Cancelled bills are shaded MistyRose so they stand out from
                                    // live sales.
                                    if (BillStr.Contains("CANCEL") && !lPrintNil)
                                    {
                                        rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    }

                                    // jR numbers the printed lines, while kR places them in the
                                    // table. Both move together, one per emitted line.
                                    jR += 1;
                                    kR += 1;

                                    // The per-line totals are zeroed so the next voucher starts
                                    // from nothing, while the GTot fields keep growing.
                                    TotGrossAmtR = 0;

                                    TotExemptedAmtR = 0;
                                    TotSITAmtR = 0;
                                    TotSIFAmtR = 0;

                                    TotTaxR = 0;
                                    TotalAmountR = 0;
                                    lFirstTime = true;
                                    continue;
                                }
                            }

                            // The last row has no next row to compare with, so any pending totals
                            // are flushed here unconditionally.
                            if (Array.IndexOf(drSelect, dr) == drSelect.Length - 1)
                            {
                                // On the last row, a cancelled bill is printed even when no amount
                                // was summed, without checking lPrintNil.
                                if ((TotalAmountR != 0 || TotExemptedAmtR != 0 || TotSITAmtR != 0 || TotSIFAmtR != 0) || BillStr.Contains("CANCEL"))
                                {
                                    GenerateRow(rtPartIR, kR + 3, jR + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());

                                    if (BillStr.Contains("CANCEL") && !lPrintNil)
                                    {
                                        rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    }

                                    TotGrossAmtR = 0;

                                    TotExemptedAmtR = 0;
                                    TotSITAmtR = 0;
                                    TotSIFAmtR = 0;
                                    

                                    TotTaxR = 0;
                                    TotalAmountR = 0;
                                    lFirstTime = true;
                                    continue;
                                }
                            }

                            // This is reached when the row was neither merged into the next one
                            // nor printed, so the next row starts a new line and may set the
                            // commodity.
                            lFirstTime = true;
                        }
                        else
                        {
                            //No TIN
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                // Unregistered sales use the same scheme as the registered branch,
                                // but with the U fields, table rtPartIU and the counters jU and
                                // kU.
                                TotExemptedAmtU = TotExemptedAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = TotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotExemptedAmtU = GTotExemptedAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtU = GTotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilU = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                TotSITAmtU = TotSITAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = TotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSITAmtU = GTotSITAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtU = GTotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilU = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                TotSIFAmtU = TotSIFAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = TotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSIFAmtU = GTotSIFAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtU = GTotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilU = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                // The V1, V4, V125 and VOTH code lists all add into the same
                                // taxable amount and tax columns. The branch order only decides
                                // which list is checked first.
                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                GTotTotalAmountU = GTotTotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotTaxU = GTotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilU = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                GTotTotalAmountU = GTotTotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotTaxU = GTotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilU = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                GTotTotalAmountU = GTotTotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotTaxU = GTotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilU = false;
                                lFirstTime = false;
                            }
                            else if (SystemClass.General._SALES_VOTH.ToString().Contains(TaxCode.Substring(0, 3)) == true)
                            {
                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                GTotTotalAmountU = GTotTotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotTaxU = GTotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilU = false;
                                lFirstTime = false;
                            }

                            // The merge-or-print step works as in the registered branch, but
                            // checks lPrintNilU for cancelled bills.
                            if (Array.IndexOf(drSelect, dr) != drSelect.Length - 1)
                            {
                                if ((TotalAmountU != 0 || TotExemptedAmtU != 0 || TotSITAmtU != 0 || TotSIFAmtU != 0) || (BillStr.Contains("CANCEL") && !lPrintNilU))
                                {
                                    // The voucher key is the concatenated text of FKSeriesID, ID
                                    // and TranName, so differently split values that join to the
                                    // same text would count as the same voucher.
                                    if ((dr["FKSeriesID"].ToString() + dr["ID"] + dr["TranName"].ToString()) == (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"] + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()))
                                        continue;

                                    // The row position kU + 3 and the serial number jU advance
                                    // independently of the registered table.
                                    GenerateRow(rtPartIU, kU + 3, jU + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());

                                    if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                    {
                                        rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    }

                                    jU += 1;
                                    kU += 1;

                                    TotGrossAmtU = 0;

                                    TotExemptedAmtU = 0;
                                    TotSITAmtU = 0;
                                    TotSIFAmtU = 0;
                                    

                                    TotTaxU = 0;
                                    TotalAmountU = 0;
                                    lFirstTime = true;
                                    continue;
                                }
                            }

                            if (Array.IndexOf(drSelect, dr) == drSelect.Length - 1)
                            {
                                // On the last row, a cancelled bill prints only while lPrintNilU
                                // is still true.
                                if ((TotalAmountU != 0 || TotExemptedAmtU != 0 || TotSITAmtU != 0 || TotSIFAmtU != 0) || (BillStr.Contains("CANCEL") && !lPrintNilU))
                                {
                                    GenerateRow(rtPartIU, kU + 3, jU + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());

                                    if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                    {
                                        rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    }

                                    TotGrossAmtU = 0;

                                    TotExemptedAmtU = 0;
                                    TotSITAmtU = 0;
                                    TotSIFAmtU = 0;
                                    

                                    TotTaxU = 0;
                                    TotalAmountU = 0;
                                    // jU and kU are not advanced after this final line and
                                    // lFirstTime is left as is. The loop ends here anyway, because
                                    // this is the last row.
                                    continue;
                                }
                            }

                            // Resets lFirstTime for a row that was neither merged nor printed, as
                            // in the registered branch.
                            lFirstTime = true;
                        }
                    }                                     
                }

                // The total row is added only if at least one registered row was classified. It is
                // appended at the current end of the table rather than at a kR position.
                if (!lPrintNilR)
                {
                    // The label " Total : " sits in the commodity column, and the remaining text
                    // columns are left blank.
                    GenerateRow(rtPartIR, rtPartIR.Rows.Count, "", "", "", "", "", " Total : ", "", "", GTotExemptedAmtR.ToString(), GTotSITAmtR.ToString(), GTotSIFAmtR.ToString(), GTotTotalAmountR.ToString(), GTotTaxR.ToString());                  
                }

                // The unregistered total row is appended the same way, carrying the grand totals
                // collected into the GTot…U fields.
                if (!lPrintNilU)
                {
                    GenerateRow(rtPartIU, rtPartIU.Rows.Count, "", "", "", "", "", "Total : ", "", "", GTotExemptedAmtU.ToString(), GTotSITAmtU.ToString(), GTotSIFAmtU.ToString(), GTotTotalAmountU.ToString(), GTotTaxU.ToString());
                }
            }
        }
    }
}
