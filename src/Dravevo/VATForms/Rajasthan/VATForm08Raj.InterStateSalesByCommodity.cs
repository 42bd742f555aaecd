/*
 * Lays out Part II detail rows of the form on the rtPartII grid, one row per interstate sale line
 * taken from dtPartI, and finishes with a grand-total row. Each selected row is matched by the
 * first three characters of its tax code against configured code lists, which decides which amount
 * column it fills. Per-line totals (Tot*) are filled for one row, written out and then zeroed,
 * while the grand totals (GTot*) keep adding up. The class fields lHdr, j and k carry across
 * iterations: lHdr decides whether a row gets full bill details or only commodity and amounts, j
 * is the printed serial number, and k is the grid row offset.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1FlexGrid.Util;
using GeneralClass;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using SystemClass;
using C1.C1Report;
using DataRow = System.Data.DataRow;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Lines that share FKSeriesID, ID and TranName belong to one bill. The first line of a
        /// bill is printed with serial, bill number, date, party and TIN. Later lines of the same
        /// bill leave those columns blank. Worked example with lHdr true on entry and keys A, A, B:
        /// the first A gets a full row "1." and clears lHdr. The second A is a continuation and
        /// sets lHdr again. B is a full row "2.". GTot* are not reset here, so they include
        /// whatever they held on entry.
        /// </summary>
        public void PrintDetailLineIWithCategory()
        {
            // With no rows in dtPartI, nothing is written, not even the total row.
            if (dtPartI.Rows.Count > 0)
            {
                // Only rows whose TaxCode starts with "I" are kept, in the order the table's
                // Select returns them. The neighbour comparisons below rely on lines of one bill
                // being adjacent in that order.
                drSelect = dtPartI.Select("TaxCode Like 'I%'");
                // The loop gets its position with Array.IndexOf on each use, because foreach gives
                // no index. The position is needed to look at the previous and next rows.
                foreach (DataRow dr in drSelect)
                {
                    // A change of bill key from the previous row marks the start of a new bill, so
                    // the next printed row should carry full bill details. The first row (index 0)
                    // leaves lHdr as it was on entry.
                    if (Array.IndexOf(drSelect, dr) > 0 && dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString())
                    {
                        lHdr = true;
                    }
                    BillNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                    // A TrnStatus of "C" adds " CANCEL" to the bill text. Later checks test for
                    // that suffix instead of rereading TrnStatus.
                    if (dr["TrnStatus"].ToString() == "C")
                    {
                        BillStr = (BillNo) + " CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }
                    TaxCode = dr["TaxCode"].ToString();
                    BillDate = dr["EntryDate"].ToString();
                    Commodity = dr["CatName"].ToString();
                    // When chkPrintAdd is ticked, GetPartyNameWithAddress fills PartyName through
                    // the ref parameter from the same row.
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
                    // The schedule column shows ScheduleNo and SerialNo joined by a slash, e.g.
                    // "3/12".
                    ScheduleNo = dr["ScheduleNo"].ToString() + "/" + dr["SerialNo"].ToString();

                    // Cancelled bills are skipped entirely unless chkPrintCancelBills is ticked.
                    // Skipped rows still updated lHdr above.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked) || (!BillStr.Contains("CANCEL")))
                    {
                        // The first three characters of TaxCode are looked up in each configured
                        // list in turn, and only the first list that contains them is used. A code
                        // found in none of the lists leaves every Tot* at zero and lPrintNil
                        // unchanged, so such a row is normally not printed.
                        if (SystemClass.General._SALES_IS_EX.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // The per-line totals are assigned rather than added, because each
                            // grid row shows exactly one source line. The grand totals are added
                            // to for the final row.
                            TotExemptedAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);
                            GTotExemptedAmt = GTotExemptedAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            // Any matched tax code clears lPrintNil. That is the condition for
                            // printing the total row at the end, and it also stops zero-amount
                            // cancelled rows from being shown.
                            lPrintNil = false;
                        }
                        else if (SystemClass.General._SIT_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSITAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);
                            GTotSITAmt = GTotSITAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                        }
                        else if (SystemClass.General._SIA_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIAAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);
                            GTotSIAAmt = GTotSIAAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                        }
                        else if (SystemClass.General._SIB_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIBAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);
                            GTotSIBAmt = GTotSIBAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                        }
                        else if (SystemClass.General._SIE_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIEAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);
                            GTotSIEAmt = GTotSIEAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmt = GTotGrossAmt + SwilConvert.ToDecimal(EntryAmt);
                            lPrintNil = false;
                        }
                        else if (SystemClass.General._SIC_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // For these two code groups, the tax is added to the gross. For
                            // example, an entry of 1000 with tax 50 gives TotGrossAmt 1050 and
                            // TotTax 50. The other groups set gross equal to the entry amount and
                            // no tax.
                            TotSICAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotSICTax = SwilConvert.ToDecimal(TaxAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            TotTax = SwilConvert.ToDecimal(TaxAmt);

                            GTotSICAmt = GTotSICAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSICTax = GTotSICTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmt = GTotGrossAmt + (SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt));
                            GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNil = false;
                        }
                        else if (SystemClass.General._SIW_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIWAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotSIWTax = SwilConvert.ToDecimal(TaxAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            TotTax = SwilConvert.ToDecimal(TaxAmt);

                            GTotSIWAmt = GTotSIWAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTotSIWTax = GTotSIWTax + SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmt = GTotGrossAmt + (SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt));
                            GTotTax = GTotTax + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNil = false;

                        }

                        // A row is written only if some category amount is non-zero. Otherwise it
                        // must be a cancelled bill while lPrintNil is still true, in which case a
                        // zero row marks the cancellation.
                        if (TotExemptedAmt != 0.00M || TotSITAmt != 0.00M || TotSIEAmt != 0.00M || TotSIAAmt != 0.00M || TotSIBAmt != 0.00M || TotSICAmt != 0.00M || TotSIWAmt != 0.00M || (BillStr.Contains("CANCEL") && lPrintNil))
                        {
                            // For rows other than the last, the layout depends on whether the next
                            // row belongs to the same bill and on lHdr. For the last row, it is
                            // decided by comparing with the previous row instead.
                            if (Array.IndexOf(drSelect, dr) != drSelect.Length - 1)
                            {
                                // This is the first line of a bill that continues on the next row.
                                // It gets full details, and lHdr is cleared so the following lines
                                // print as continuations.
                                if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && lHdr)
                                {
                                    // Column order passed to GenerateRow: serial, bill, date,
                                    // party, TIN, commodity, schedule, gross, then the SIA, SIB
                                    // and SIE amounts, an empty column, SIT, exempted, SIC amount
                                    // and tax, SIW amount and tax, and total tax. Rows are written
                                    // at k + 3.
                                    GenerateRow(rtPartII, k + 3, SwilConvert.ToString((j)) + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString());
                                    if (BillStr.Contains("CANCEL") && lPrintNil == true)
                                    {
                                        // Cancelled rows are shaded only while lPrintNil is true,
                                        // that is, before any tax code has matched.
                                        rtPartII.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    lHdr = false;
                                    // j moves only when a full-detail row is written, so each bill
                                    // gets one serial number however many lines it has.
                                    j = j + 1;
                                    k = k + 1;
                                    // Zeroing every per-line total here keeps a category from an
                                    // earlier line out of the next row. The next line only sets
                                    // the columns of its own category.
                                    TotGrossAmt = 00;
                                    TotExemptedAmt = 00;
                                    TotSITAmt = 00;
                                    TotSIEAmt = 00;
                                    TotSIAAmt = 00;
                                    TotSIBAmt = 00;
                                    TotSICAmt = 00;
                                    TotSICTax = 00;
                                    TotSIWAmt = 00;
                                    TotSIWTax = 00;
                                    TotTax = 00;
                                }
                                else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && !lHdr)
                                {
                                    // This is a middle line of a bill: the bill columns are blank
                                    // and lHdr stays false.
                                    GenerateRow(rtPartII, k + 3, "", "", "", "", "", Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString());
                                    if (BillStr.Contains("CANCEL") && lPrintNil == true)
                                    {
                                        rtPartII.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    k = k + 1;
                                    TotGrossAmt = 00;
                                    TotExemptedAmt = 00;
                                    TotSITAmt = 00;
                                    TotSIEAmt = 00;
                                    TotSIAAmt = 00;
                                    TotSIBAmt = 00;
                                    TotSICAmt = 00;
                                    TotSICTax = 00;
                                    TotSIWAmt = 00;
                                    TotSIWTax = 00;
                                    TotTax = 00;
                                }
                                else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && !lHdr)
                                {
                                    // This is the last line of a multi-line bill: a blank-detail
                                    // row is written.
                                    GenerateRow(rtPartII, k + 3, "", "", "", "", "", Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString());
                                    if (BillStr.Contains("CANCEL") && lPrintNil == true)
                                    {
                                        rtPartII.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    k = k + 1;
                                    TotGrossAmt = 00;
                                    TotExemptedAmt = 00;
                                    TotSITAmt = 00;
                                    TotSIEAmt = 00;
                                    TotSIAAmt = 00;
                                    TotSIBAmt = 00;
                                    TotSICAmt = 00;
                                    TotSICTax = 00;
                                    TotSIWAmt = 00;
                                    TotSIWTax = 00;
                                    TotTax = 00;
                                    // Setting lHdr back to true makes the next bill's first line
                                    // print full details, even if it was not set by the
                                    // previous-row check.
                                    lHdr = true;
                                }
                                else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString() && lHdr)
                                {
                                    // This is a bill with a single line, or a first line whose
                                    // next row belongs to a different bill. It gets a full row,
                                    // and lHdr stays true for the next bill.
                                    GenerateRow(rtPartII, k + 3, SwilConvert.ToString((j)) + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString());
                                    if (BillStr.Contains("CANCEL") && lPrintNil == true)
                                    {
                                        rtPartII.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    j = j + 1;
                                    k = k + 1;
                                    TotGrossAmt = 00;
                                    TotExemptedAmt = 00;
                                    TotSITAmt = 00;
                                    TotSIEAmt = 00;
                                    TotSIAAmt = 00;
                                    TotSIBAmt = 00;
                                    TotSICAmt = 00;
                                    TotSICTax = 00;
                                    TotSIWAmt = 00;
                                    TotSIWTax = 00;
                                    TotTax = 00;
                                }
                            }
                            else
                            {
                                // If only one row was selected, there is no neighbour to compare,
                                // so it always gets a full row.
                                if (drSelect.Length == 1)
                                {
                                    GenerateRow(rtPartII, k + 3, SwilConvert.ToString((j)) + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString());
                                    if (BillStr.Contains("CANCEL") && lPrintNil == true)
                                    {
                                        rtPartII.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    j = j + 1;
                                    k = k + 1;
                                    TotGrossAmt = 00;
                                    TotExemptedAmt = 00;
                                    TotSITAmt = 00;
                                    TotSIEAmt = 00;
                                    TotSIAAmt = 00;
                                    TotSIBAmt = 00;
                                    TotSICAmt = 00;
                                    TotSICTax = 00;
                                    TotSIWAmt = 00;
                                    TotSIWTax = 00;
                                    TotTax = 00;
                                }
                                else if (dr["FKseriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr) - 1]["FKseriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString())
                                {
                                    // The last row shares its bill with the previous row, so it
                                    // prints as a continuation without serial or bill details.
                                    GenerateRow(rtPartII, k + 3, "", "", "", "", "", Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString());
                                    if (BillStr.Contains("CANCEL") && lPrintNil == true)
                                    {
                                        rtPartII.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    k = k + 1;
                                    TotGrossAmt = 00;
                                    TotExemptedAmt = 00;
                                    TotSITAmt = 00;
                                    TotSIEAmt = 00;
                                    TotSIAAmt = 00;
                                    TotSIBAmt = 00;
                                    TotSICAmt = 00;
                                    TotSICTax = 00;
                                    TotSIWAmt = 00;
                                    TotSIWTax = 00;
                                    TotTax = 00;
                                }
                                else if (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString())
                                {
                                    // The last row starts a new bill, so it gets its own serial
                                    // number and full details.
                                    GenerateRow(rtPartII, k + 3, SwilConvert.ToString((j)) + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, TotGrossAmt.ToString(), TotSIAAmt.ToString(), TotSIBAmt.ToString(), TotSIEAmt.ToString(), "", TotSITAmt.ToString(), TotExemptedAmt.ToString(), TotSICAmt.ToString(), TotSICTax.ToString(), TotSIWAmt.ToString(), TotSIWTax.ToString(), TotTax.ToString());
                                    if (BillStr.Contains("CANCEL") && lPrintNil == true)
                                    {
                                        rtPartII.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    j = j + 1;
                                    k = k + 1;
                                    TotGrossAmt = 00;
                                    TotExemptedAmt = 00;
                                    TotSITAmt = 00;
                                    TotSIEAmt = 00;
                                    TotSIAAmt = 00;
                                    TotSIBAmt = 00;
                                    TotSICAmt = 00;
                                    TotSICTax = 00;
                                    TotSIWAmt = 00;
                                    TotSIWTax = 00;
                                    TotTax = 00;
                                }
                            }
                        }
                    }
                }

                // The grand-total row is added only when lPrintNil is false, which any matched tax
                // code guarantees. It goes at rtPartII.Rows.Count rather than k + 3.
                if (!(lPrintNil))
                {
                    // "Total : " sits in the commodity column, and the serial, bill and schedule
                    // columns stay blank. The amounts are the GTot* sums built up in the category
                    // branches above.
                    GenerateRow(rtPartII, rtPartII.Rows.Count, "", "", "", "", "", "Total : ", "", GTotGrossAmt.ToString(), GTotSIAAmt.ToString(), GTotSIBAmt.ToString(), GTotSIEAmt.ToString(), "", GTotSITAmt.ToString(), GTotExemptedAmt.ToString(), GTotSICAmt.ToString(), GTotSICTax.ToString(), GTotSIWAmt.ToString(), GTotSIWTax.ToString(), GTotTax.ToString());
                }
            }
        }
    }
}
