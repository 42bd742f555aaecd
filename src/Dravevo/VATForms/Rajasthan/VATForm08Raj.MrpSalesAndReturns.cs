/*
 * Builds the MRP sales and sales-return detail sections of a Rajasthan VAT Form 08 report. Rows
 * come from dtPartI or dtPartIReturn, filtered to tax codes starting with "SM". Each row is sorted
 * as exempt or taxable by testing the first three characters of its tax code against two code
 * lists in SystemClass.General, and GenerateRow writes the lines into the rtPartIMRP or
 * rtPartIMRPReturn tables. Consecutive rows sharing FKSeriesID, ID and TranName form one bill:
 * PrintDetailLineM and PrintDetailLineMReturn merge a bill into one line, while
 * PrintDetailLineMReturnWithCategory writes a line per row. The methods keep their state in class
 * fields: Tot* per-line sums, GTot* grand sums, the j serial, the k line counter and the
 * lPrintNilMrp flags. The return methods finish with a sales-minus-returns Grand Total, so it is
 * complete only when PrintDetailLineM ran first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenroLor;
using System.Data;
using GeneralClass;
using System.Drawing;
using C1.C1Preview;
using SystemClass;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Writes one line per sales bill into rtPartIMRP and then a Total line. A bill's rows are
        /// summed into the Tot* fields, and the sums are flushed when the next row's
        /// FKSeriesID+ID+TranName key differs. The GTot* sums keep growing for the Total and for
        /// the Grand Total written by the return methods. j, k and the GTot* fields are not reset
        /// here, so the method continues from whatever values they hold on entry.
        /// </summary>
        public void PrintDetailLineM()
        {
            // While lFirstTime is true, the next active row of a bill may set the Commodity,
            // ScheduleNo and SerialNo columns. It turns false after the first classified row, so
            // later rows of the same bill cannot overwrite those values.
            lFirstTime = true;

            // The three category columns are cleared only here and not between bills. A bill whose
            // rows never set them prints the values left by the previous bill.
            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";

            // With an empty table no detail line is written, but the Total below still appears if
            // lPrintNilMrp was already false on entry.
            if (dtPartI.Rows.Count > 0)
            {
                // DataTable.Select returns the matching rows as an array. The grouping below
                // compares each row only with its neighbour, so rows of one bill must be adjacent
                // in this array for them to merge into a single line.
                drSelect = dtPartI.Select("TaxCode Like 'SM%'");

                // An empty selection skips the loop entirely, so the ElementAt and index lookups
                // inside never run on an empty array.
                foreach (DataRow dRow in drSelect)
                {
                    // Series and InvNo are joined with no separator; for example, Series "A" and
                    // InvNo "101" give "A101".
                    BillNo = dRow["Series"].ToString() + dRow["InvNo"].ToString();

                    // Status "C" marks a cancelled row. The " CANCEL" suffix added here is what
                    // the later Contains("CANCEL") tests check, both for skipping cancelled bills
                    // and for the MistyRose tint.
                    if (dRow["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " " + "CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }

                    // The tax code is kept for the prefix test below. The bill date is the plain
                    // ToString form of EntryDate, so its format follows whatever that conversion
                    // produces.
                    TaxCode = dRow["TaxCode"].ToString();
                    BillDate = dRow["EntryDate"].ToString();

                    // Only status "A" rows supply category values. A cancelled row never does, and
                    // if it is classified it still turns lFirstTime off for the rest of its bill.
                    if (lFirstTime && dRow["TrnStatus"].ToString() == "A")
                    {
                        Commodity = dRow["CatName"].ToString();
                        ScheduleNo = dRow["ScheduleNo"].ToString();
                        SerialNo = dRow["SerialNo"].ToString();
                    }

                    // With the address option unchecked, only the Party column is used. Otherwise
                    // GetPartyNameWithAddress receives the row and PartyName by ref to build the
                    // name.
                    if (chkPrintAdd.Checked == false)
                    {
                        PartyName = dRow["Party"].ToString();
                    }
                    else
                    {
                        this.GetPartyNameWithAddress(dRow, ref PartyName);
                    }

                    // TIN, voucher amount and tax are held as strings in fields and converted with
                    // SwilConvert.ToDecimal at each addition.
                    PartyTin = dRow["Tin"].ToString();
                    EntryAmt = dRow["VoucherAmt"].ToString();
                    TaxAmt = dRow["TaxAmt"].ToString();

                    // Cancelled rows are processed only when chkPrintCancelBills is checked.
                    // Otherwise they are skipped entirely and touch neither the sums nor
                    // lFirstTime, and they never reach the flush logic.
                    if ((BillStr.Contains("CANCEL") == true && chkPrintCancelBills.Checked == true) || BillStr.Contains("CANCEL") == false)
                    {
                        #region Exempted Sales

                        // Classification uses TaxCode.Substring(0, 3), so every selected TaxCode
                        // needs at least three characters or Substring throws. The test is a
                        // substring search in the string form of _EXSALES_MRP, so the prefix
                        // matches wherever it occurs there. The exempt list is checked first and
                        // wins when both lists contain the prefix.
                        if (SystemClass.General._EXSALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // The exempt value goes into the bill's TotExemptedAmt and into
                            // GTotExemptedAmt for the Total. Clearing lPrintNilMrp records that
                            // the sales section has content.
                            TotExemptedAmt += SwilConvert.ToDecimal(EntryAmt);
                            GTotExemptedAmt += SwilConvert.ToDecimal(EntryAmt);
                            lPrintNilMrp = false;
                            lFirstTime = false;
                        }

                        #endregion
                        #region Sales

                        else if (SystemClass.General._SALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // The taxable value and its tax are added to both the per-bill and the
                            // grand sums. A row whose prefix is in neither list adds nothing and
                            // leaves lFirstTime and lPrintNilMrp unchanged.
                            TotalAmount += SwilConvert.ToDecimal(EntryAmt);
                            TotTax += SwilConvert.ToDecimal(TaxAmt);
                            GTotTotalAmount += SwilConvert.ToDecimal(EntryAmt);
                            GTotTax += SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilMrp = false;
                            lFirstTime = false;
                        }
                        #endregion

                        // DataRow comparison here is by reference, so this is true for every row
                        // except the last element of drSelect.
                        if (drSelect.ElementAt(drSelect.Length - 1) != dRow)
                        {
                            // A bill is written only when it has a nonzero exempt or taxable sum,
                            // or when the row is cancelled and lPrintNilMrp is already false. The
                            // methods in this file never set lPrintNilMrp back to true.
                            if (TotExemptedAmt != 0 || TotalAmount != 0 || (BillStr.Contains("CANCEL") == true && lPrintNilMrp == false))
                            {
                                // Array.IndexOf finds the current row's position so that the next
                                // row's FKSeriesID, ID and TranName can be compared as one
                                // concatenated key. When the keys match, nothing is written and
                                // the sums carry over. For example, rows keyed 5/12/Sale,
                                // 5/12/Sale, 5/13/Sale give two lines, the first summing two rows.
                                if (dRow["FKSeriesID"].ToString() + dRow["ID"].ToString() + dRow["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dRow) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["TranName"].ToString())
                                {
                                    // The line goes at row k + 3 of rtPartIMRP, and its serial is
                                    // j followed by a dot, so j = 1 gives "1.". The bill, date,
                                    // party and TIN columns come from the group's last row,
                                    // because each row overwrites those fields.
                                    GenerateRow(rtPartIMRP, k + 3, new string[] {j + ".",
                                            BillStr, 
                                            BillDate, 
                                            PartyName,
                                            PartyTin,
                                            Commodity, 
                                            ScheduleNo, 
                                            SerialNo,
                                            TotExemptedAmt.ToString(),
                                            TotSITAmt.ToString(),
                                            TotSIFAmt.ToString(),
                                            TotalAmount.ToString(),
                                            TotTax.ToString(),
                                                  });

                                    // The tint test reads the current row's BillStr, so a merged
                                    // bill is tinted only when its last row is cancelled.
                                    if (BillStr.Contains("CANCEL") == true && lPrintNilMrp == false)
                                    {
                                        rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }

                                    // j numbers bills and k counts lines written. Both are fields
                                    // and are not reset in this method.
                                    j++;
                                    k++;

                                    // Clearing the per-bill sums starts the next bill from zero.
                                    // TotSITAmt and TotSIFAmt are printed and cleared in these
                                    // methods but receive no additions here.
                                    TotExemptedAmt = 0.00M;
                                    TotSITAmt = 0.00M;
                                    TotSIFAmt = 0.00M;
                                    TotTax = 0.00M;
                                    TotalAmount = 0.00M;

                                    // Setting lFirstTime again lets the next bill's first active
                                    // row set the category columns.
                                    lFirstTime = true;
                                }
                                // This continue skips the last-row block and the lFirstTime reset
                                // below, so an unfinished bill keeps its sums and its category
                                // values into the next row.
                                continue;
                            }
                        }
                        // The final row has no successor to compare with, so any pending bill that
                        // passes the amount test is written without a key comparison.
                        if (drSelect.ElementAt(drSelect.Length - 1) == dRow)
                        {
                            if (TotExemptedAmt != 0 || TotalAmount != 0 || (BillStr.Contains("CANCEL") == true && lPrintNilMrp == false))
                            {
                                // Same layout as the inner line. j and k are not advanced
                                // afterwards, because this is the last detail line the method
                                // writes.
                                GenerateRow(rtPartIMRP, k + 3, new string[] {j + ".",
                                        BillStr, 
                                        BillDate, 
                                        PartyName,
                                        PartyTin,
                                        Commodity, 
                                        ScheduleNo, 
                                        SerialNo,
                                        TotExemptedAmt.ToString(),
                                        TotSITAmt.ToString(),
                                        TotSIFAmt.ToString(),
                                        TotalAmount.ToString(),
                                        TotTax.ToString(),
                                              });

                                if (BillStr.Contains("CANCEL") == true && lPrintNilMrp == false)
                                {
                                    rtPartIMRP.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                }

                                TotExemptedAmt = 0.00M;
                                TotSITAmt = 0.00M;
                                TotSIFAmt = 0.00M;
                                TotTax = 0.00M;
                                TotalAmount = 0.00M;
                                continue;
                            }
                        }
                        // Reached only when the amount test failed and nothing was written.
                        // Setting lFirstTime again lets the following row supply the category
                        // columns.
                        lFirstTime = true;
                    }
                }
            }

            // The Total is appended at rtPartIMRP.Rows.Count, after the last existing row, and
            // shows the GTot* sums accumulated so far. It is skipped while lPrintNilMrp is still
            // true.
            if (lPrintNilMrp == false)
            {
                // The "Total : " label sits in the commodity column, with blanks in the serial,
                // bill, date, party, TIN, schedule and serial-number columns.
                GenerateRow(rtPartIMRP, rtPartIMRP.Rows.Count, new string[]{ "",
                                    "", 
                                    "", 
                                    "",
                                    "",
                                    "Total : ", 
                                    "", 
                                    "",
                                    GTotExemptedAmt.ToString(),
                                    GTotSITAmt.ToString(),
                                    GTotSIFAmt.ToString(),
                                    GTotTotalAmount.ToString(),
                                    GTotTax.ToString(),
                                          });
            }
        }

        /// <summary>
        /// Writes the sales-return section into rtPartIMRPReturn with one line per qualifying row,
        /// so a bill with several categories shows each on its own line. Only a bill's first line
        /// carries the serial and bill columns; later lines leave them blank. The method ends with
        /// the returns Total and a Grand Total of sales minus returns.
        /// </summary>
        public void PrintDetailLineMReturnWithCategory()
        {
            // When lHdrMrp is true, the next line starts a bill and gets the serial and bill
            // columns. It turns false after such a line if the next row belongs to the same bill,
            // and it becomes true again at the bill's last line.
            lHdrMrp = true;
            lFirstTime = true;

            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";
            // Only TotalAmount is cleared on entry. TotExemptedAmt and TotTax start from their
            // current field values.
            TotalAmount = 0.00M;

            if (dtPartIReturn.Rows.Count > 0)
            {
                drSelect = dtPartIReturn.Select("TaxCode Like 'SM%'");

                foreach (DataRow dRow in drSelect)
                {
                    BillNo = dRow["Series"].ToString() + dRow["InvNo"].ToString();

                    if (dRow["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " " + "CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }

                    TaxCode = dRow["TaxCode"].ToString();
                    BillDate = dRow["EntryDate"].ToString();

                    // Unlike the merging methods, category columns are refreshed from every row,
                    // because each row gets its own line.
                    Commodity = dRow["CatName"].ToString();

                    if (chkPrintAdd.Checked == false)
                    {
                        PartyName = dRow["Party"].ToString();
                    }
                    else
                    {
                        this.GetPartyNameWithAddress(dRow, ref PartyName);
                    }

                    PartyTin = dRow["Tin"].ToString();
                    EntryAmt = dRow["VoucherAmt"].ToString();
                    TaxAmt = dRow["TaxAmt"].ToString();
                    ScheduleNo = dRow["ScheduleNo"].ToString();
                    SerialNo = dRow["SerialNo"].ToString();

                    // Cancelled rows pass only when chkPrintCancelBills is checked; skipped rows
                    // leave lHdrMrp and the sums untouched.
                    if ((BillStr.Contains("CANCEL") == true && chkPrintCancelBills.Checked == true) || BillStr.Contains("CANCEL") == false)
                    {
                        #region Exempted Sales

                        // Same three-character prefix test as in the sales method, so TaxCode must
                        // again have at least three characters.
                        if (SystemClass.General._EXSALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotExemptedAmt += SwilConvert.ToDecimal(EntryAmt);
                            // The exempt return value goes straight into GTotExemptedAmtReturn,
                            // while taxable values reach their grand sums just below.
                            GTotExemptedAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            lPrintNilMrpReturn = false;
                        }

                        #endregion
                        #region Sales

                        else if (SystemClass.General._SALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotalAmount += SwilConvert.ToDecimal(EntryAmt);
                            TotTax += SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilMrpReturn = false;
                        }
                        #endregion

                        // The running TotalAmount and TotTax are added to the grand sums on every
                        // processed row. Each taxable amount is still counted once, because any
                        // row that adds a nonzero TotalAmount also writes a line below and clears
                        // the sums. For example, rows of 100 and 50 add 100 and then 50, giving
                        // 150.
                        GTotTotalAmountReturn += TotalAmount;
                        GTotTaxReturn += TotTax;

                        // The exempt test here uses > 0, so a negative exempt amount on its own
                        // writes no line and is carried into the next row's sum.
                        if (TotExemptedAmt > 0 || TotalAmount != 0 || (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false))
                        {
                            // This is true for every row except the last. The last row is handled
                            // by the branches further down, which compare it with the previous row
                            // instead. For example, with keys A, A, B: row 0 writes "1." and
                            // clears lHdrMrp, row 1 writes a category-only line and sets lHdrMrp,
                            // and row 2 writes "2.".
                            if (drSelect.Length != Array.IndexOf(drSelect, dRow) + 1)
                            {
                                // The next row belongs to the same bill, so this row is either the
                                // bill's first line (lHdrMrp true) or a middle line.
                                if (dRow["FKSeriesID"].ToString() + dRow["ID"].ToString() + dRow["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dRow) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["TranName"].ToString())
                                {
                                    if (lHdrMrp == true)
                                    {
                                        // This is the first line of a multi-row bill: a full line
                                        // with serial j, after which lHdrMrp goes false so the
                                        // rest of the bill prints without bill columns.
                                        GenerateRow(rtPartIMRPReturn, k + 3, new string[] {j + ".",
                                            BillStr, 
                                            BillDate, 
                                            PartyName,
                                            PartyTin,
                                            Commodity, 
                                            ScheduleNo, 
                                            SerialNo,
                                            TotExemptedAmt.ToString(),
                                            TotSITAmt.ToString(),
                                            TotSIFAmt.ToString(),
                                            TotalAmount.ToString(),
                                            TotTax.ToString(),
                                                  });

                                        if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                        {
                                            rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                        }

                                        lHdrMrp = false;
                                        j++;
                                        k++;

                                        TotExemptedAmt = 0.00M;
                                        TotSITAmt = 0.00M;
                                        TotSIFAmt = 0.00M;
                                        TotTax = 0.00M;
                                        TotalAmount = 0.00M;

                                    }
                                    else if (lHdrMrp == false)
                                    {
                                        // This is a continuation line with blank serial, bill,
                                        // date, party and TIN columns. Only k advances, so j keeps
                                        // numbering bills rather than lines.
                                        GenerateRow(rtPartIMRPReturn, k + 3, new string[] {"",
                                            "", 
                                            "", 
                                            "",
                                            "",
                                            Commodity, 
                                            ScheduleNo, 
                                            SerialNo,
                                            TotExemptedAmt.ToString(),
                                            TotSITAmt.ToString(),
                                            TotSIFAmt.ToString(),
                                            TotalAmount.ToString(),
                                            TotTax.ToString(),
                                                  });

                                        if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                        {
                                            rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                        }

                                        k++;

                                        TotExemptedAmt = 0.00M;
                                        TotSITAmt = 0.00M;
                                        TotSIFAmt = 0.00M;
                                        TotTax = 0.00M;
                                        TotalAmount = 0.00M;
                                    }
                                }
                                else if (dRow["FKSeriesID"].ToString() + dRow["ID"].ToString() + dRow["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dRow) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["TranName"].ToString())
                                {
                                    // The next row starts another bill. If this bill has already
                                    // had its first line, this is its closing line, written
                                    // category-only, and lHdrMrp is set again so the next bill
                                    // opens with bill columns.
                                    if (lHdrMrp == false)
                                    {
                                        GenerateRow(rtPartIMRPReturn, k + 3, new string[] {"",
                                            "", 
                                            "", 
                                            "",
                                            "",
                                            Commodity, 
                                            ScheduleNo, 
                                            SerialNo,
                                            TotExemptedAmt.ToString(),
                                            TotSITAmt.ToString(),
                                            TotSIFAmt.ToString(),
                                            TotalAmount.ToString(),
                                            TotTax.ToString(),
                                                  });

                                        if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                        {
                                            rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                        }

                                        k++;

                                        TotExemptedAmt = 0.00M;
                                        TotSITAmt = 0.00M;
                                        TotSIFAmt = 0.00M;
                                        TotTax = 0.00M;
                                        TotalAmount = 0.00M;

                                        lHdrMrp = true;

                                    }
                                    else if (lHdrMrp == true)
                                    {
                                        // Here lHdrMrp is still true, so this is a single-row bill
                                        // in mid-array. It gets a full line and advances j, and
                                        // lHdrMrp stays true for the next bill.
                                        GenerateRow(rtPartIMRPReturn, k + 3, new string[] {
                                            j + ".",
                                            BillStr, 
                                            BillDate, 
                                            PartyName,
                                            PartyTin,
                                            Commodity, 
                                            ScheduleNo, 
                                            SerialNo,
                                            TotExemptedAmt.ToString(),
                                            TotSITAmt.ToString(),
                                            TotSIFAmt.ToString(),
                                            TotalAmount.ToString(),
                                            TotTax.ToString(),
                                                  });

                                        if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                        {
                                            rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                        }

                                        j++;
                                        k++;

                                        TotExemptedAmt = 0.00M;
                                        TotSITAmt = 0.00M;
                                        TotSIFAmt = 0.00M;
                                        TotTax = 0.00M;
                                        TotalAmount = 0.00M;

                                    }
                                }
                            }
                            else if (drSelect.Length == 1)
                            {
                                // A single selected row is always written as a full line. This
                                // check must come before the previous-row comparisons, which would
                                // index -1 when the array has only one row.
                                GenerateRow(rtPartIMRPReturn, k + 3, new string[] {j + ".",
                                        BillStr, 
                                        BillDate, 
                                        PartyName,
                                        PartyTin,
                                        Commodity, 
                                        ScheduleNo, 
                                        SerialNo,
                                        TotExemptedAmt.ToString(),
                                        TotSITAmt.ToString(),
                                        TotSIFAmt.ToString(),
                                        TotalAmount.ToString(),
                                        TotTax.ToString(),
                                              });

                                if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                {
                                    rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                }

                                j++;
                                k++;

                                TotExemptedAmt = 0.00M;
                                TotSITAmt = 0.00M;
                                TotSIFAmt = 0.00M;
                                TotTax = 0.00M;
                                TotalAmount = 0.00M;
                            }
                            else if (dRow["FKSeriesID"].ToString() + dRow["ID"].ToString() + dRow["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dRow) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) - 1]["TranName"].ToString())
                            {
                                // For a last row with the same key as the row before, it continues
                                // that bill and gets a category-only line that advances only k.
                                GenerateRow(rtPartIMRPReturn, k + 3, new string[] {"",
                                        "", 
                                        "", 
                                        "",
                                        "",
                                        Commodity, 
                                        ScheduleNo, 
                                        SerialNo,
                                        TotExemptedAmt.ToString(),
                                        TotSITAmt.ToString(),
                                        TotSIFAmt.ToString(),
                                        TotalAmount.ToString(),
                                        TotTax.ToString(),
                                              });

                                if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                {
                                    rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                }

                                k++;

                                TotExemptedAmt = 0.00M;
                                TotSITAmt = 0.00M;
                                TotSIFAmt = 0.00M;
                                TotTax = 0.00M;
                                TotalAmount = 0.00M;
                            }
                            else if (dRow["FKSeriesID"].ToString() + dRow["ID"].ToString() + dRow["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dRow) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) - 1]["TranName"].ToString())
                            {
                                // For a last row whose key differs from the previous row, it
                                // starts its own bill and gets a full line with serial j.
                                GenerateRow(rtPartIMRPReturn, k + 3, new string[] {j + ".",
                                        BillStr, 
                                        BillDate, 
                                        PartyName,
                                        PartyTin,
                                        Commodity, 
                                        ScheduleNo, 
                                        SerialNo,
                                        TotExemptedAmt.ToString(),
                                        TotSITAmt.ToString(),
                                        TotSIFAmt.ToString(),
                                        TotalAmount.ToString(),
                                        TotTax.ToString(),
                                              });

                                if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                {
                                    rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                }

                                j++;
                                k++;

                                TotExemptedAmt = 0.00M;
                                TotSITAmt = 0.00M;
                                TotSIFAmt = 0.00M;
                                TotTax = 0.00M;
                                TotalAmount = 0.00M;
                            }
                        }
                    }
                }
            }

            // The returns Total is appended at the end of rtPartIMRPReturn from the return grand
            // sums. It is skipped while no return row has been classified.
            if (lPrintNilMrpReturn == false)
            {
                GenerateRow(rtPartIMRPReturn, rtPartIMRPReturn.Rows.Count, new string[]{ "",
                                        "", 
                                        "", 
                                        "",
                                        "",
                                        "Total : ", 
                                        "", 
                                        "",
                                        GTotExemptedAmtReturn.ToString(),
                                        GTotSITAmtReturn.ToString(),
                                        GTotSIFAmtReturn.ToString(),
                                        GTotTotalAmountReturn.ToString(),
                                        GTotTaxReturn.ToString(),
                                              });
            }

            // When returns are empty but sales have content, the Grand Total (sales minus returns)
            // goes under the sales table instead; for example, sales of 1000 with no returns show
            // 1000.
            if (lPrintNilMrpReturn == true && lPrintNilMrp == false)
            {
                GenerateRow(rtPartIMRP, rtPartIMRP.Rows.Count, new string[]{ "",
                                        "", 
                                        "", 
                                        "",
                                        "",
                                        "Grand Total : ", 
                                        "", 
                                        "",
                                        (GTotExemptedAmt - GTotExemptedAmtReturn).ToString(),
                                        (GTotSITAmt - GTotSITAmtReturn).ToString(),
                                        (GTotSIFAmt - GTotSIFAmtReturn).ToString(),
                                        (GTotTotalAmount - GTotTotalAmountReturn).ToString(),
                                        (GTotTax - GTotTaxReturn).ToString(),
                                              });
            }

            // This condition reduces to the return section having content, in which case the Grand
            // Total goes under the returns table whether or not sales had any. When both sections
            // are empty, no Grand Total is written. For example, taxable sales of 1000 and returns
            // of 250 show 750.
            if ((lPrintNilMrpReturn == false && lPrintNilMrp == true) || (lPrintNilMrpReturn == false && lPrintNilMrp == false))
            {
                GenerateRow(rtPartIMRPReturn, rtPartIMRPReturn.Rows.Count, new string[]{ "",
                                        "", 
                                        "", 
                                        "",
                                        "",
                                        "Grand Total : ", 
                                        "", 
                                        "",
                                        (GTotExemptedAmt - GTotExemptedAmtReturn).ToString(),
                                        (GTotSITAmt - GTotSITAmtReturn).ToString(),
                                        (GTotSIFAmt - GTotSIFAmtReturn).ToString(),
                                        (GTotTotalAmount - GTotTotalAmountReturn).ToString(),
                                        (GTotTax - GTotTaxReturn).ToString(),
                                              });
            }
        }

        /// <summary>
        /// Writes the sales-return section with each bill merged into a single line, using the same
        /// neighbour-key grouping as PrintDetailLineM. It sums into the GTot*Return fields, writes
        /// into rtPartIMRPReturn, and then adds the returns Total and the Grand Total.
        /// </summary>
        public void PrintDetailLineMReturn()
        {
            // lFirstTime lets a bill's first active classified row set the category columns, as in
            // the sales method.
            lFirstTime = true;

            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";
            // Only TotalAmount is cleared on entry. The other per-bill sums start from their
            // current field values.
            TotalAmount = 0.00M;

            if (dtPartIReturn.Rows.Count > 0)
            {
                drSelect = dtPartIReturn.Select("TaxCode Like 'SM%'");

                foreach (DataRow dRow in drSelect)
                {
                    BillNo = dRow["Series"].ToString() + dRow["InvNo"].ToString();

                    if (dRow["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " " + "CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }

                    TaxCode = dRow["TaxCode"].ToString();
                    BillDate = dRow["EntryDate"].ToString();

                    // A cancelled row never supplies category values; once a row of the bill has
                    // been classified, later rows cannot change them.
                    if (lFirstTime && dRow["TrnStatus"].ToString() == "A")
                    {
                        Commodity = dRow["CatName"].ToString();
                        ScheduleNo = dRow["ScheduleNo"].ToString();
                        SerialNo = dRow["SerialNo"].ToString();
                    }

                    if (chkPrintAdd.Checked == false)
                    {
                        PartyName = dRow["Party"].ToString();
                    }
                    else
                    {
                        this.GetPartyNameWithAddress(dRow, ref PartyName);
                    }

                    PartyTin = dRow["Tin"].ToString();
                    EntryAmt = dRow["VoucherAmt"].ToString();
                    TaxAmt = dRow["TaxAmt"].ToString();

                    // Cancelled rows pass only when chkPrintCancelBills is checked; skipped rows
                    // do not affect the sums or lFirstTime.
                    if ((BillStr.Contains("CANCEL") == true && chkPrintCancelBills.Checked == true) || BillStr.Contains("CANCEL") == false)
                    {
                        #region Exempted Sales

                        // The exempt list is tested first with the three-character TaxCode prefix,
                        // so TaxCode must have at least three characters.
                        if (SystemClass.General._EXSALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotExemptedAmt += SwilConvert.ToDecimal(EntryAmt);
                            // Return amounts feed the *Return grand sums, which the Total and the
                            // Grand Total below read.
                            GTotExemptedAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            lPrintNilMrpReturn = false;
                            lFirstTime = false;
                        }

                        #endregion
                        #region Sales

                        else if (SystemClass.General._SALES_MRP.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotalAmount += SwilConvert.ToDecimal(EntryAmt);
                            TotTax += SwilConvert.ToDecimal(TaxAmt);
                            // The taxable return value and its tax go into both the per-bill sums
                            // and the return grand sums.
                            GTotTotalAmountReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotTaxReturn += SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilMrpReturn = false;
                            lFirstTime = false;
                        }
                        #endregion

                        // The reference comparison is true for every row except the last element
                        // of drSelect.
                        if (drSelect.ElementAt(drSelect.Length - 1) != dRow)
                        {
                            if (TotExemptedAmt != 0 || TotalAmount != 0 || (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false))
                            {
                                // Matching FKSeriesID+ID+TranName with the next row means the same
                                // bill, so nothing is written and the sums carry over; a different
                                // key flushes the bill as one line.
                                if (dRow["FKSeriesID"].ToString() + dRow["ID"].ToString() + dRow["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dRow) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dRow) + 1]["TranName"].ToString())
                                {

                                    // The line is placed at row k + 3 of the returns table, with
                                    // serial j, and takes its bill columns from the group's last
                                    // row.
                                    GenerateRow(rtPartIMRPReturn, k + 3, new string[] {j + ".",
                                            BillStr, 
                                            BillDate, 
                                            PartyName,
                                            PartyTin,
                                            Commodity, 
                                            ScheduleNo, 
                                            SerialNo,
                                            TotExemptedAmt.ToString(),
                                            TotSITAmt.ToString(),
                                            TotSIFAmt.ToString(),
                                            TotalAmount.ToString(),
                                            TotTax.ToString(),
                                                  });

                                    if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                    {
                                        // The tint depends on the last row's BillStr and on
                                        // lPrintNilMrpReturn already being false.
                                        rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }

                                    j++;
                                    k++;

                                    TotExemptedAmt = 0.00M;
                                    TotSITAmt = 0.00M;
                                    TotSIFAmt = 0.00M;
                                    TotTax = 0.00M;
                                    TotalAmount = 0.00M;

                                    // Setting lFirstTime again lets the next bill's first active
                                    // row set the category columns.
                                    lFirstTime = true;
                                }
                                // This continue keeps an unfinished bill's sums for the next row
                                // and skips the final-row block.
                                continue;
                            }
                        }
                        // The final row has no successor, so any pending bill that passes the
                        // amount test is written without a key comparison.
                        if (drSelect.ElementAt(drSelect.Length - 1) == dRow)
                        {
                            if (TotExemptedAmt != 0 || TotalAmount != 0 || (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false))
                            {
                                GenerateRow(rtPartIMRPReturn, k + 3, new string[] {j + ".",
                                        BillStr, 
                                        BillDate, 
                                        PartyName,
                                        PartyTin,
                                        Commodity, 
                                        ScheduleNo, 
                                        SerialNo,
                                        TotExemptedAmt.ToString(),
                                        TotSITAmt.ToString(),
                                        TotSIFAmt.ToString(),
                                        TotalAmount.ToString(),
                                        TotTax.ToString(),
                                              });

                                if (BillStr.Contains("CANCEL") == true && lPrintNilMrpReturn == false)
                                {
                                    rtPartIMRPReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                }
                                continue;
                            }
                        }
                        // Reached only when the amount test failed and nothing was written;
                        // setting lFirstTime again lets the next row supply the category columns.
                        lFirstTime = true;
                    }
                }
            }

            // The returns Total is appended after the last row of rtPartIMRPReturn and is skipped
            // while no return row has been classified.
            if (lPrintNilMrpReturn == false)
            {
                GenerateRow(rtPartIMRPReturn, rtPartIMRPReturn.Rows.Count, new string[]{ "",
                                    "", 
                                    "", 
                                    "",
                                    "",
                                    "Total : ", 
                                    "", 
                                    "",
                                    GTotExemptedAmtReturn.ToString(),
                                    GTotSITAmtReturn.ToString(),
                                    GTotSIFAmtReturn.ToString(),
                                    GTotTotalAmountReturn.ToString(),
                                    GTotTaxReturn.ToString(),
                                          });
            }

            // When returns are empty but sales have content, the Grand Total goes under the sales
            // table.
            if (lPrintNilMrpReturn == true && lPrintNilMrp == false)
            {
                GenerateRow(rtPartIMRP, rtPartIMRP.Rows.Count, new string[]{ "",
                                    "", 
                                    "", 
                                    "",
                                    "",
                                    "Grand Total : ", 
                                    "", 
                                    "",
                                    (GTotExemptedAmt - GTotExemptedAmtReturn).ToString(),
                                    (GTotSITAmt - GTotSITAmtReturn).ToString(),
                                    (GTotSIFAmt - GTotSIFAmtReturn).ToString(),
                                    (GTotTotalAmount - GTotTotalAmountReturn).ToString(),
                                    (GTotTax - GTotTaxReturn).ToString(),
                                          });
            }

            // Whenever the return section has content, the Grand Total goes under the returns
            // table. It includes sales only if PrintDetailLineM has already filled the sales GTot*
            // fields.
            if ((lPrintNilMrpReturn == false && lPrintNilMrp == true) || (lPrintNilMrpReturn == false && lPrintNilMrp == false))
            {
                GenerateRow(rtPartIMRPReturn, rtPartIMRPReturn.Rows.Count, new string[]{ "",
                                    "", 
                                    "", 
                                    "",
                                    "",
                                    "Grand Total : ", 
                                    "", 
                                    "",
                                    (GTotExemptedAmt - GTotExemptedAmtReturn).ToString(),
                                    (GTotSITAmt - GTotSITAmtReturn).ToString(),
                                    (GTotSIFAmt - GTotSIFAmtReturn).ToString(),
                                    (GTotTotalAmount - GTotTotalAmountReturn).ToString(),
                                    (GTotTax - GTotTaxReturn).ToString(),
                                          });
            }
        }
    }
}
