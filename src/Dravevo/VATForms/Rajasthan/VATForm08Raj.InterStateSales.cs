/*
 * Builds one line per invoice in the rtPartII print table from the rows of dtPartI whose TaxCode
 * starts with I, then adds a closing total line. Rows that share FKSeriesID, ID and TranName with
 * the row after them are merged into one line. Each row's amount goes into a bucket chosen by the
 * first three characters of its tax code. Per-invoice totals (Tot*), grand totals (GTot*), the
 * counters j and k and the flags lFirstTime and lPrintNil are fields of the partial class and are
 * shared with its other code.
 */
using System;
using System.Data;
using C1.C1Preview;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Controls;
using ZenroLor;
using GeneralClass;
using SystemClass;
using Dravevo.VATForms;
namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Walks the selected rows in order and keeps adding to the per-invoice totals until the
        /// next row belongs to another invoice, then writes the line and clears those totals. The
        /// grand totals are never cleared here, so they keep whatever they held when this method
        /// was called.
        /// </summary>
        public void PrintDetailLineI()
        {
            // Setting lFirstTime lets the first active row of the first invoice supply Commodity
            // and ScheduleNo; clearing them first keeps values from an earlier call off the lines.
            lFirstTime = true;
            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";
            if (dtPartI.Rows.Count > 0)
            {
                // The merge logic below compares each row with the next one in this array, so rows
                // of one invoice must come out next to each other in the table's order.
                drSelect = dtPartI.Select("TaxCode Like 'I%'");

                foreach (DataRow dr in drSelect)
                {
                    // The " CANCEL" suffix is the only cancelled marker used later, through
                    // BillStr.Contains, to filter rows and colour lines.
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
                    // Commodity and ScheduleNo come only from an active row while lFirstTime is
                    // set, so an invoice keeps the values of its first active row. If no row
                    // qualifies, the values left by an earlier row stay in use.
                    if (lFirstTime && dr["TrnStatus"].ToString() == "A")
                    {
                        Commodity = dr["CatName"].ToString();
                        ScheduleNo = dr["ScheduleNo"].ToString() + "/" + dr["SerialNo"].ToString();
                    }
                    // With the address option ticked, GetPartyNameWithAddress fills PartyName
                    // through the ref argument instead of the plain Party column.
                    if (chkPrintAdd.Checked == false)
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
                    // Cancelled rows are skipped entirely unless the cancelled-bills option is
                    // ticked, so they add nothing to any total, per-invoice or grand.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked) || !BillStr.Contains("CANCEL"))
                    {
                        #region Exempted
                        // Each configured list is checked in turn and the first one holding the
                        // three-character prefix wins, so a prefix found in several lists counts
                        // only once. TaxCode must be at least three characters long, or Substring
                        // throws. A code matching no list adds nothing and leaves the flags as
                        // they were.
                        if (SystemClass.General._SALES_IS_EX.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotExemptedAmt = TotExemptedAmt + SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotExemptedAmt = GTotExemptedAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                            lFirstTime = false;
                        }
                        #endregion
                        #region SIT Taxable
                        else if (SystemClass.General._SIT_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSITAmt = TotSITAmt + SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSITAmt = GTotSITAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                            lFirstTime = false;
                        }
                        #endregion
                        #region SIA
                        else if (SystemClass.General._SIA_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIAAmt = TotSIAAmt + SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSIAAmt = GTotSIAAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                            lFirstTime = false;
                        }
                        #endregion
                        #region SIB
                        else if (SystemClass.General._SIB_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIBAmt = TotSIBAmt + SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSIBAmt = GTotSIBAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                            lFirstTime = false;
                        }
                        #endregion
                        #region SIE
                        else if (SystemClass.General._SIE_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIEAmt = TotSIEAmt + SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = TotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSIEAmt = GTotSIEAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                            lFirstTime = false;
                        }
                        #endregion
                        #region SIC
                        else if (SystemClass.General._SIC_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSICAmt = TotSICAmt + SwilConvert.ToDecimal(EntryAmt);
                            TotSICTax = TotSICTax + SwilConvert.ToDecimal(TaxAmt);
                            // For the two taxed buckets the gross column includes the tax. For
                            // example, an amount of 100 with tax 5 adds 105 to TotGrossAmt but
                            // only 100 to TotSICAmt.
                            TotGrossAmt = TotGrossAmt + (SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt));
                            TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotSICAmt = GTotSICAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSICTax = GTotSICTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmt = GTotGrossAmt + (SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt));
                            GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNil = false;
                            lFirstTime = false;
                        }
                        #endregion
                        #region SIW
                        else if (SystemClass.General._SIW_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIWAmt = TotSIWAmt + SwilConvert.ToDecimal(EntryAmt);
                            TotSIWTax = TotSIWTax + SwilConvert.ToDecimal(TaxAmt);
                            TotGrossAmt = TotGrossAmt + (SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt));
                            TotTax = TotTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotSIWAmt = GTotSIWAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSIWTax = GTotSIWTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmt = GTotGrossAmt + (SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt));
                            GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNil = false;
                            lFirstTime = false;
                        }
                        #endregion
                        #region if loop
                        // When this row is not the last one, the line is written only if the next
                        // row starts a new invoice. If it does not, the loop continues and the
                        // next row adds to the same totals.
                        if (Array.IndexOf(drSelect, dr) != drSelect.Length - 1)
                        {
                            if (TotExemptedAmt != 0.00m || TotSITAmt != 0.00m || TotSIEAmt != 0.00m || TotSIAAmt != 0.00m || TotSIBAmt != 0.00m || TotSICAmt != 0.00m || TotSIWAmt != 0.00m || (BillStr.Contains("CANCEl") && lPrintNil == true))
                            {
                                // Example: a row with SIC amount 100 and tax 5, followed by a row
                                // with the same key and SIT amount 200, prints as one line showing
                                // gross 305, SIC 100, SIC tax 5 and SIT 200.
                                if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != (drSelect[Array.IndexOf(drSelect, dr) + 1])["FKSeriesID"].ToString() + (drSelect[Array.IndexOf(drSelect, dr) + 1])["ID"].ToString() + (drSelect[Array.IndexOf(drSelect, dr) + 1])["TranName"].ToString())
                                {
                                    // The 19 values follow the table columns: serial, bill, date,
                                    // party, TIN, commodity, schedule, gross, SIA, SIB, SIE, an
                                    // always-blank column, SIT, exempted, SIC amount and tax, SIW
                                    // amount and tax, and total tax. The line goes at k + 3, and
                                    // only this branch advances j and k.
                                    GenerateRow(rtPartII, (k + 3), new string[] { (SwilConvert.ToString(j)) + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString() });
                                    if ((BillStr.Contains("CANCEL") && lPrintNil == true))
                                    {
                                        rtPartII.Rows[k + 3].Style.BackColor = System.Drawing.Color.MistyRose;
                                    }
                                    j++;
                                    k++;

                                    // Clearing every per-invoice total here is what stops one
                                    // invoice's amounts from flowing into the next line.
                                    TotGrossAmt = 0.00m;
                                    TotExemptedAmt = 0.00m;
                                    TotSITAmt = 0.00m;
                                    TotSIEAmt = 0.00m;
                                    TotSIAAmt = 0.00m;
                                    TotSIBAmt = 0.00m;
                                    TotSICAmt = 0.00m;
                                    TotSICTax = 0.00m;
                                    TotSIWAmt = 0.00m;
                                    TotSIWTax = 0.00m;
                                    TotTax = 0.00m;
                                    // Resetting lFirstTime makes the next invoice take Commodity
                                    // and ScheduleNo from its own first active row.
                                    lFirstTime = true;
                                    continue;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                        // The last row has no next row to compare with, so any amount still held
                        // is written out here.
                        if (Array.IndexOf(drSelect, dr) == drSelect.Length - 1)
                        {
                            if (TotExemptedAmt != 0.00m || TotSITAmt != 0.00m || TotSIEAmt != 0.00m || TotSIAAmt != 0.00m || TotSIBAmt != 0.00m || TotSICAmt != 0.00m || TotSIWAmt != 0.00m || (BillStr.Contains("CANCEL") && lPrintNil == true))
                            {
                                // The line goes at k + 3 like the others, but j and k are left
                                // unchanged because no further detail line follows.
                                GenerateRow(rtPartII, (k + 3), new string[] { (SwilConvert.ToString(j)) + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString() });
                                if ((BillStr.Contains("CANCEL") && lPrintNil == true))
                                {
                                    rtPartII.Rows[k + 3].Style.BackColor = System.Drawing.Color.MistyRose;
                                }
                                TotGrossAmt = 0.00m;
                                TotExemptedAmt = 0.00m;
                                TotSITAmt = 0.00m;
                                TotSIEAmt = 0.00m;
                                TotSIAAmt = 0.00m;
                                TotSIBAmt = 0.00m;
                                TotSICAmt = 0.00m;
                                TotSICTax = 0.00m;
                                TotSIWAmt = 0.00m;
                                TotSIWTax = 0.00m;
                                TotTax = 0.00m;
                                continue;
                            }
                        }
                        // This line is reached only when the totals were all zero, either for a
                        // middle row or for the last one. Setting lFirstTime lets the next row
                        // supply Commodity and ScheduleNo again.
                        lFirstTime = true;
                        #endregion
                    }
                }
                // lPrintNil is cleared only when some row reached a bucket, so the total line is
                // added only when at least one amount was counted.
                if (lPrintNil == false)
                {
                    // The total line is added after the last existing row of rtPartII, not at the
                    // k + 3 position, and uses the same column order as the detail lines.
                    GenerateRow(rtPartII, (rtPartII.Rows.Count), new string[] { "", "", "", "", "", "Total : ", "", GTotGrossAmt.ToString(), GTotSIAAmt.ToString(), GTotSIBAmt.ToString(), GTotSIEAmt.ToString(), "", GTotSITAmt.ToString(), GTotExemptedAmt.ToString(), GTotSICAmt.ToString(), GTotSICTax.ToString(), GTotSIWAmt.ToString(), GTotSIWTax.ToString(), GTotTax.ToString() });
                    if ((BillStr.Contains("CANCEL") && lPrintNil == true))
                    {
                        rtPartII.Rows[k + 3].Style.BackColor = System.Drawing.Color.MistyRose;
                    }
                }
            }
        }
    }
}
