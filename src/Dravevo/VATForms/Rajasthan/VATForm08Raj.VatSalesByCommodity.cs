/*
 * Prints the sales detail of a Rajasthan VAT form, one line per commodity row, into two report
 * tables. Rows whose TIN is filled go to rtPartIR and rows without a TIN go to rtPartIU. Each
 * row's three-character tax-code prefix is looked up in the SystemClass.General code lists to pick
 * its amount column. Consecutive rows that share FKSeriesID, ID and TranName form one voucher:
 * only its first printed line carries the serial number, bill, date, party and TIN. A grand-total
 * line, or a NIL line when nothing matched, closes each table. Counters, flags and running totals
 * live in class fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using GeneralClass;
using System.Linq;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Walks the sales rows of dtPartI and writes detail lines at table row kR + 3 or kU + 3.
        /// It relies on the fields jR, kR, jU, kU, lHdrR, lHdrU, lPrintNilR, lPrintNilU and the
        /// grand totals, and never resets any of them at entry. Whatever values they hold when it
        /// is called are where numbering, row placement and totals continue from. It depends on
        /// GenerateRow writing the thirteen values after the row index into columns 0 to 12, in the
        /// order the calls pass them.
        /// </summary>
        public void PrintDetailLineVWithCategory()
        {
            // With no rows at all, the else branch at the end writes a NIL line into both tables
            // and prints no totals.
            if (dtPartI.Rows.Count > 0)
            {
                // Only tax codes starting with SV, ST or SF are kept. The grouping logic below
                // compares each row with its neighbour in this array, so it assumes that rows of
                // one voucher are adjacent in the order Select returns.
                drSelect = dtPartI.Select("TaxCode Like 'SV%' or TaxCode Like 'ST%' or TaxCode Like 'SF%'");
                foreach (DataRow dr in drSelect)
                {
                    // The bill label joins Series and InvNo with no separator. A TrnStatus of "C"
                    // marks a cancelled bill, and the " CANCEL" suffix is what every later cancel
                    // check looks for in BillStr.
                    BillNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                    if (dr["TrnStatus"].ToString() == "C")
                        BillStr = BillNo + " CANCEL";
                    else
                        BillStr = BillNo;

                    TaxCode = dr["TaxCode"].ToString();
                    BillDate = dr["EntryDate"].ToString();
                    Commodity = dr["CatName"].ToString();
                    // With chkPrintAdd checked, GetPartyNameWithAddress fills PartyName through
                    // the ref argument. Otherwise the plain Party column is used.
                    if (!chkPrintAdd.Checked)
                        PartyName = dr["Party"].ToString();
                    else
                        GetPartyNameWithAddress(dr, ref PartyName);
                    PartyTin = dr["Tin"].ToString();
                    EntryAmt = dr["VoucherAmt"].ToString();
                    TaxAmt = dr["TaxAmt"].ToString();
                    ScheduleNo = dr["ScheduleNo"].ToString();
                    SerialNo =dr["SerialNo"].ToString();

                    // A cancelled bill goes on only when chkPrintCancelBills is checked. A bill
                    // that is not cancelled always goes on. Cancelled bills that pass this test
                    // are counted in the totals like any other.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked) || !BillStr.Contains("CANCEL"))
                    {
                        // An empty TIN string sends the row to the unregistered table (rtPartIU,
                        // the U fields). Any other value sends it to the registered table
                        // (rtPartIR, the R fields).
                        if (PartyTin != "")
                        {
                            // Substring(0, 3) needs TaxCode to be at least three characters long.
                            // The prefix is matched by substring containment against the text of
                            // each code list. Branches are tried in order and only the first match
                            // applies, so a prefix that appears in two lists takes the earlier
                            // column.
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                // Exempt, SIT and SIF amounts replace the per-row value instead of
                                // adding to it. A row with VoucherAmt 500 sets TotExemptedAmtR to
                                // 500, while the grand total GTotExemptedAmtR rises by 500
                                // straight away.
                                TotExemptedAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotExemptedAmtR = GTotExemptedAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                // Clearing lPrintNilR records that at least one registered row
                                // fell into a column. The footer then prints totals instead of
                                // NIL, and cancelled bills without amounts can still get a line.
                                lPrintNilR = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                // Same pattern as the exempt branch, but the amount goes to the
                                // SIT column and its grand total.
                                TotSITAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSITAmtR = GTotSITAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilR = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                // Same pattern again, for the SIF column and its grand total.
                                TotSIFAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotSIFAmtR = GTotSIFAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilR = false;
                            }
                            else if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                // The four taxable lists add into TotalAmountR and TotTaxR. They
                                // use += and are not replaced, and their grand totals are updated
                                // only after the branch chain. For example, VoucherAmt 1000 with
                                // TaxAmt 50 adds 1000 and 50 here.
                                TotalAmountR = TotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxR = TotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                lPrintNilR = false;
                            }
                            else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotalAmountR = TotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxR = TotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                lPrintNilR = false;
                            }
                            else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotalAmountR = TotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxR = TotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                lPrintNilR = false;
                            }
                            else if (SystemClass.General._SALES_VOTH.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotalAmountR = TotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxR = TotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                lPrintNilR = false;
                            }
                            // TotalAmountR and TotTaxR are added to the grand totals after every
                            // row. Each printing branch below resets them to zero, so an amount
                            // that has been printed is not added again on the next row.
                            GTotTotalAmountR = GTotTotalAmountR + TotalAmountR;
                            GTotTaxR = GTotTaxR + TotTaxR;

                            // A line is written only when one of the four amount columns is
                            // non-zero, or when the bill is cancelled and lPrintNilR is already
                            // false. A row whose prefix matches no list is otherwise skipped. When
                            // the row is skipped, is not the last one, and the next row starts a
                            // different voucher, the closing else branch sets lHdrR to true so
                            // that the next voucher opens with a full line.
                            if (TotalAmountR != 0 || TotExemptedAmtR != 0 || TotSITAmtR != 0 || TotSIFAmtR != 0 || (BillStr.Contains("CANCEL") && !lPrintNilR))
                            {

                                // For any row except the last, the voucher key (FKSeriesID + ID +
                                // TranName) is compared with the next row. Combined with lHdrR,
                                // this gives four cases that decide whether the line shows voucher
                                // details and whether the serial number advances.
                                if (Array.IndexOf(drSelect, dr) != drSelect.Length - 1)
                                {
                                    // Case 1: the next row belongs to the same voucher and no
                                    // header has been printed for this voucher yet. Example with
                                    // jR 1 and kR 0: rows A1, A2 (same key) and B1 give "1." at
                                    // table row 3 for A1, a blank-detail line at row 4 for A2, and
                                    // "2." at row 5 for B1.
                                    if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) == (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() +
                                    drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrR == true)
                                    {
                                        // Full line: the serial number followed by a dot, bill,
                                        // date, party and TIN, then commodity, schedule, serial
                                        // and the five amounts. Table rows start at kR + 3, which
                                        // leaves rows 0 to 2 for whatever the table already holds.
                                        GenerateRow(rtPartIR, kR + 3, jR + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());
                                        // A cancelled bill's line gets a MistyRose background. In
                                        // this case the colour does not depend on lPrintNilR,
                                        // unlike the other branches.
                                        if (BillStr.Contains("CANCEL"))
                                            rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        // Setting lHdrR to false makes the following rows of the
                                        // same voucher print with blank voucher columns. jR counts
                                        // vouchers and kR counts table lines.
                                        lHdrR = false;
                                        jR = jR + 1;
                                        kR = kR + 1;
                                        TotGrossAmtR = 0.00M;
                                        TotExemptedAmtR = 0.00M;
                                        TotSITAmtR = 0.00M;
                                        TotSIFAmtR = 0.00M;
                                        TotTaxR = 0.00M;
                                        TotalAmountR = 0.00M;
                                    }
                                    else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) == (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() +
                                        drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrR == false)
                                    {
                                        // Case 2: a middle row of a multi-row voucher. Only the
                                        // commodity, schedule, serial and amount columns are
                                        // filled, and jR stays the same.
                                        GenerateRow(rtPartIR, kR + 3, "", "", "", "", "", Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());
                                        if (BillStr.Contains("CANCEL") && !lPrintNilR)
                                            rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        kR = kR + 1;
                                        TotGrossAmtR = 0.00M;
                                        TotExemptedAmtR = 0.00M;
                                        TotSITAmtR = 0.00M;
                                        TotSIFAmtR = 0.00M;
                                        TotTaxR = 0.00M;
                                        TotalAmountR = 0.00M;
                                    }
                                    else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) !=
                                        (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString()
                                        + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrR == false)
                                    {
                                        // Case 3: the last row of a multi-row voucher, because the
                                        // next row has a different key. The line itself is a
                                        // continuation line.
                                        GenerateRow(rtPartIR, kR + 3, "", "", "", "", "", Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());
                                        if (BillStr.Contains("CANCEL") && !lPrintNilR)
                                            rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        kR = kR + 1;
                                        TotGrossAmtR = 0.00M;
                                        TotExemptedAmtR = 0.00M;
                                        TotSITAmtR = 0.00M;
                                        TotSIFAmtR = 0.00M;
                                        TotTaxR = 0.00M;
                                        TotalAmountR = 0.00M;
                                        // Setting lHdrR back to true makes the next voucher's
                                        // first line carry full details.
                                        lHdrR = true;
                                    }
                                    else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) !=
                                        (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString()
                                        + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrR == true)
                                    {
                                        // Case 4: a voucher of one row. It prints in full and
                                        // lHdrR stays true for the next voucher.
                                        GenerateRow(rtPartIR, kR + 3, jR + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());
                                        if (BillStr.Contains("CANCEL") && !lPrintNilR)
                                            rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        jR = jR + 1;
                                        kR = kR + 1;
                                        TotGrossAmtR = 0.00M;
                                        TotExemptedAmtR = 0.00M;
                                        TotSITAmtR = 0.00M;
                                        TotSIFAmtR = 0.00M;
                                        TotTaxR = 0.00M;
                                        TotalAmountR = 0.00M;
                                    }
                                }
                                else if (drSelect.Length == 1)
                                {
                                    // A one-element selection has no neighbour to compare with, so
                                    // its only row always prints as a full line.
                                    GenerateRow(rtPartIR, kR + 3, jR + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                        TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());
                                    if (BillStr.Contains("CANCEL") && !lPrintNilR)
                                        rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    jR = jR + 1;
                                    kR = kR + 1;
                                    TotGrossAmtR = 0.00M;
                                    TotExemptedAmtR = 0.00M;
                                    TotSITAmtR = 0.00M;
                                    TotSIFAmtR = 0.00M;
                                    TotTaxR = 0.00M;
                                    TotalAmountR = 0.00M;
                                }
                                else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) ==
                                    (drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString()))
                                {
                                    // For the last of several rows, only the previous row is
                                    // compared, and lHdrR is not read. A key equal to the previous
                                    // row's gives a continuation line.
                                    GenerateRow(rtPartIR, kR + 3, "", "", "", "", "", Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());
                                    if (BillStr.Contains("CANCEL") && !lPrintNilR)
                                        rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    kR = kR + 1;
                                    TotGrossAmtR = 0.00M;
                                    TotExemptedAmtR = 0.00M;
                                    TotSITAmtR = 0.00M;
                                    TotSIFAmtR = 0.00M;
                                    TotTaxR = 0.00M;
                                    TotalAmountR = 0.00M;
                                }
                                else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) !=
                                    (drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString()))
                                {
                                    // A last row whose key differs from the previous row's is a
                                    // voucher of its own and prints as a full, numbered line.
                                    GenerateRow(rtPartIR, kR + 3, jR + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                         TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString());
                                    if (BillStr.Contains("CANCEL") && !lPrintNilR)
                                        rtPartIR.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    jR = jR + 1;
                                    kR = kR + 1;
                                    TotGrossAmtR = 0.00M;
                                    TotExemptedAmtR = 0.00M;
                                    TotSITAmtR = 0.00M;
                                    TotSIFAmtR = 0.00M;
                                    TotTaxR = 0.00M;
                                    TotalAmountR = 0.00M;
                                }
                            }
                            else if (Array.IndexOf(drSelect, dr) != drSelect.Length - 1 && (dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) !=
                                (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString()
                                + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()))
                                lHdrR = true;
                        }
                        else
                        {
                            // The unregistered side uses the same first three lists as the
                            // registered side. It then has a single taxable list, _SALES_VAT, in
                            // place of the four rate lists, and writes to the U fields and
                            // rtPartIU.
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                // As on the registered side, this replaces the per-row exempt
                                // amount and adds the same value to the exempt and gross grand
                                // totals at once.
                                TotExemptedAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotExemptedAmtU = GTotExemptedAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtU = GTotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilU = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSITAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSITAmtU = GTotSITAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtU = GTotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilU = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSIFAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotSIFAmtU = GTotSIFAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtU = GTotGrossAmtU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                lPrintNilU = false;
                            }
                            else if (SystemClass.General._SALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                                lPrintNilU = false;
                            }

                            // These grand totals pick up the row's taxable amount once. The
                            // printing branches below then clear TotalAmountU and TotTaxU.
                            GTotTotalAmountU = GTotTotalAmountU + TotalAmountU;
                            GTotTaxU = GTotTaxU + TotTaxU;

                            // Same print test as on the registered side, using lPrintNilU. This
                            // side has no branch that sets lHdrU to true for a row that prints
                            // nothing.
                            if (TotalAmountU != 0 || TotExemptedAmtU != 0 || TotSITAmtU != 0 || TotSIFAmtU != 0 || (BillStr.Contains("CANCEL") && !lPrintNilU))
                            {
                                // The same four neighbour cases as the registered side, driven by
                                // lHdrU, jU and kU, with lines written at kU + 3 in rtPartIU.
                                if (Array.IndexOf(drSelect, dr) != drSelect.Length - 1)
                                {
                                    if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) == (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() +
                                        drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrU == true)
                                    {
                                        // First row of a multi-row voucher: a full numbered line,
                                        // after which lHdrU turns false so the voucher's remaining
                                        // rows print without details.
                                        GenerateRow(rtPartIU, kU + 3, jU + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                        TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());
                                        if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                            rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        lHdrU = false;
                                        jU = jU + 1;
                                        kU = kU + 1;

                                        TotGrossAmtU = 0.00M;
                                        TotExemptedAmtU = 0.00M;
                                        TotSITAmtU = 0.00M;
                                        TotSIFAmtU = 0.00M;
                                        TotTaxU = 0.00M;
                                        TotalAmountU = 0.00M;
                                    }
                                    else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) == (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() +
                                        drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrU == false)
                                    {
                                        // Middle row of the voucher: a continuation line with
                                        // blank serial, bill, date, party and TIN columns.
                                        GenerateRow(rtPartIU, kU + 3, "", "", "", "", "", Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());
                                            if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                            rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        kU = kU + 1;

                                        TotGrossAmtU = 0.00M;
                                        TotExemptedAmtU = 0.00M;
                                        TotSITAmtU = 0.00M;
                                        TotSIFAmtU = 0.00M;
                                        TotTaxU = 0.00M;
                                        TotalAmountU = 0.00M;
                                    }
                                    else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) !=
                                        (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString()
                                        + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrU == false)
                                    {

                                        // Closing row of a multi-row voucher, because the next key
                                        // differs. It prints as a continuation line.
                                        GenerateRow(rtPartIU, kU + 3, "", "", "", "", "", Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());
                                        if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                            rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        kU = kU + 1;

                                        TotGrossAmtU = 0.00M;
                                        TotExemptedAmtU = 0.00M;
                                        TotSITAmtU = 0.00M;
                                        TotSIFAmtU = 0.00M;
                                        TotTaxU = 0.00M;
                                        TotalAmountU = 0.00M;

                                        // Re-arming lHdrU makes the next voucher's first printed
                                        // line show its details.
                                        lHdrU = true;
                                    }
                                    else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) !=
                                        (drSelect[Array.IndexOf(drSelect, dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) + 1]["ID"].ToString()
                                        + drSelect[Array.IndexOf(drSelect, dr) + 1]["TranName"].ToString()) && lHdrU == true)
                                    {
                                        // A single-row voucher that is not last in the array
                                        // prints in full and advances both jU and kU.
                                        GenerateRow(rtPartIU, kU + 3, jU + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());
                                        if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                            rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        jU = jU + 1;
                                        kU = kU + 1;

                                        TotGrossAmtU = 0.00M;
                                        TotExemptedAmtU = 0.00M;
                                        TotSITAmtU = 0.00M;
                                        TotSIFAmtU = 0.00M;
                                        TotTaxU = 0.00M;
                                        TotalAmountU = 0.00M;
                                    }
                                }
                                else if (drSelect.Length == 1)
                                {
                                    // A selection of one row prints that row as a full line.
                                    GenerateRow(rtPartIU, kU + 3, jU + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                        TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());
                                    if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                        rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    jU = jU + 1;
                                    kU = kU + 1;

                                    TotGrossAmtU = 0.00M;
                                    TotExemptedAmtU = 0.00M;
                                    TotSITAmtU = 0.00M;
                                    TotSIFAmtU = 0.00M;
                                    TotTaxU = 0.00M;
                                    TotalAmountU = 0.00M;
                                }
                                else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) ==
                                    (drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString()))
                                {
                                    // A last row that shares its key with the previous row
                                    // continues that voucher without details.
                                    GenerateRow(rtPartIU, kU + 3, "", "", "", "", "", Commodity, ScheduleNo, SerialNo,
                                            TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());
                                    if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                        rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    kU = kU + 1;

                                    TotGrossAmtU = 0.00M;
                                    TotExemptedAmtU = 0.00M;
                                    TotSITAmtU = 0.00M;
                                    TotSIFAmtU = 0.00M;
                                    TotTaxU = 0.00M;
                                    TotalAmountU = 0.00M;
                                }
                                else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) !=
                                (drSelect[Array.IndexOf(drSelect, dr) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr) - 1]["TranName"].ToString()))
                                {
                                    // A last row with a new key starts and ends its own voucher,
                                    // so it is numbered.
                                    GenerateRow(rtPartIU, kU + 3, jU + ".", BillStr, BillDate, PartyName, PartyTin, Commodity, ScheduleNo, SerialNo,
                                         TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString());
                                    if (BillStr.Contains("CANCEL") && !lPrintNilU)
                                        rtPartIU.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    jU = jU + 1;
                                    kU = kU + 1;

                                    TotGrossAmtU = 0.00M;
                                    TotExemptedAmtU = 0.00M;
                                    TotSITAmtU = 0.00M;
                                    TotSIFAmtU = 0.00M;
                                    TotTaxU = 0.00M;
                                    TotalAmountU = 0.00M;
                                }
                            }
                        }
                    }
                }
                // The total line is appended at Rows.Count, after every detail line, with " Total
                // : " in the commodity position and the grand totals under the amount columns. It
                // is written only if some registered row matched a code list.
                if (!lPrintNilR)
                    GenerateRow(rtPartIR, (rtPartIR.Rows).Count, "", "", "", "", "", " Total : ", "", "",
                    GTotExemptedAmtR.ToString(), GTotSITAmtR.ToString(), GTotSIFAmtR.ToString(), GTotTotalAmountR.ToString(),
                        GTotTaxR.ToString());
                else
                {
                    GenerateRow(rtPartIR, 3, "", "N", "", "", "", "", "I", "", "", "", "", "", "L");
                    rtPartIR.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtPartIR.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtPartIR.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
                    // The same three columns in table row 0 are aligned left, left and center when
                    // the NIL line is used.
                    rtPartIR.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                    rtPartIR.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
                    rtPartIR.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
                }

                // The unregistered table gets its total line on the same rule, based on lPrintNilU
                // and the U grand totals.
                if (!lPrintNilU)
                    GenerateRow(rtPartIU, (rtPartIU.Rows).Count, "", "", "", "", "", "Total : ", "", "",
                    GTotExemptedAmtU.ToString(), GTotSITAmtU.ToString(), GTotSIFAmtU.ToString(), GTotTotalAmountU.ToString(),
                        GTotTaxU.ToString());
                else
                {
                    // Without any matching unregistered row, rtPartIU gets the same NIL line at
                    // row 3 with the same centering.
                    GenerateRow(rtPartIU, 3, "", "N", "", "", "", "", "I", "", "", "", "", "", "L");
                    rtPartIU.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtPartIU.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtPartIU.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rtPartIU.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                    rtPartIU.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
                    rtPartIU.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
                }
            }
            else
            {
                // An empty dtPartI means neither loop ran, so both tables get the NIL line
                // directly at row 3 with no total line.
                GenerateRow(rtPartIR, 3, "", "N", "", "", "", "", "I", "", "", "", "", "", "L");
                rtPartIR.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIR.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIR.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIR.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtPartIR.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtPartIR.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

                // The unregistered table receives the identical NIL layout, including the
                // alignment changes to row 0.
                GenerateRow(rtPartIU, 3, "", "N", "", "", "", "", "I", "", "", "", "", "", "L");
                rtPartIU.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIU.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIU.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIU.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtPartIU.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtPartIU.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
        }
    }
}
