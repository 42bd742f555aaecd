/*
 * Lists the inter-state return lines from dtPartIReturn on the rtPartIIReturn grid, writing at
 * most one grid row per source row, then closes the list with a return total and a grand total net
 * of those returns. Rows whose TaxCode starts with "I" are taken in table order and sorted into
 * one tax column by the first three characters of the code, then written through GenerateRow.
 * Neighbouring rows that share the same FKSeriesID, ID and TranName form one transaction. Only the
 * first row of a transaction carries the serial number, bill, date, party and TIN; the rest show
 * just the commodity and amounts. Class fields carry the state: per-row Tot amounts, running
 * GTot...Return sums, the serial counter j, the grid offset k and the lHdr flag.
 */
using C1.C1Report;
using C1.C1Preview;
using System;
using System.Data;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System.Drawing;
using SystemClass;
using GeneralClass;
using VelveMex;
using System.Windows.Forms;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        #region For Purchase Cancel
        /// <summary>
        /// Reads j, k and the GTot fields as they stand on entry, so serial numbers and grid
        /// positions continue from their current values. The GTot...Return sums are only ever added
        /// to here, so they keep growing if this runs again without being cleared.
        /// </summary>
        public void PrintDetailLineIReturnWithCategory()
        {
            // lHdr true means the next printed row opens a new transaction and gets the serial and
            // bill columns, so starting true makes the first printed row a header row.
            lHdr = true;
            lFirstTime = true;

            // These are cleared before the loop; each printed row then takes its values from its
            // own source row.
            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";

            // An empty table writes nothing at all, not even the total rows.
            if (dtPartIReturn.Rows.Count > 0)
            {
                //select tax code wise
                drSelect = dtPartIReturn.Select("TaxCode Like 'I%'");

                // Grouping below compares each row only with its immediate neighbour in this
                // array, so lines of one transaction are joined under one header only when Select
                // returns them next to each other.
                foreach (DataRow ro in drSelect)
                {
                    // The bill shown is the series prefix joined directly to the invoice number,
                    // e.g. Series "A" and InvNo "102" give "A102".
                    BillNo = ro["Series"].ToString() + ro["InvNo"].ToString();

                    // A TrnStatus of "C" marks a cancelled line; the " CANCEL" suffix is what the
                    // later print and highlight checks look for.
                    if (ro["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }
                    // The tax code, date, commodity and amounts are kept as text here and
                    // converted with SwilConvert.ToDecimal wherever they are used.
                    TaxCode = ro["TaxCode"].ToString();
                    BillDate = ro["EntryDate"].ToString();
                    Commodity = ro["CatName"].ToString();
                    // With chkPrintAdd ticked, GetPartyNameWithAddress fills PartyName by
                    // reference from the row instead of the plain Party column.
                    if (!chkPrintAdd.Checked)
                    {
                        PartyName = ro["Party"].ToString();
                    }
                    else
                    {
                        GetPartyNameWithAddress(ro, ref PartyName);
                    }
                    PartyTin = ro["Tin"].ToString();
                    EntryAmt = ro["VoucherAmt"].ToString();
                    TaxAmt = ro["TaxAmt"].ToString();
                    // Joins schedule and serial with a slash, so ScheduleNo "2" and SerialNo "5"
                    // show as "2/5".
                    ScheduleNo = ro["ScheduleNo"].ToString() + "/" + ro["SerialNo"].ToString();

                    // Cancelled lines pass only when chkPrintCancelBills is ticked; a line that
                    // fails this test adds nothing to any total and prints nothing.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked) || (!BillStr.Contains("CANCEL")))
                    {
                        // The first three characters of the tax code are looked up in each
                        // configured code list in turn, and the first list containing them wins. A
                        // code shorter than three characters makes Substring throw. Amounts are
                        // assigned rather than added, so each grid row shows only its own line's
                        // value.
                        if (SystemClass.General._SALES_IS_EX.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // Exempt lines put the voucher amount into both the exempted and gross
                            // columns and add it to the matching running return sums.
                            TotExemptedAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);

                            // These running sums feed both the Total row and the subtraction in
                            // the Grand Total row at the end.
                            GTotExemptedAmtReturn = GTotExemptedAmtReturn + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn = GTotGrossAmtReturn + SwilConvert.ToDecimal(EntryAmt);

                            lPrintNilReturn = false;
                        }
                        else if (SystemClass.General._SIT_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // The SIT, SIA, SIB and SIE branches repeat the exempt pattern, each
                            // writing into its own row field and running sum, with the gross equal
                            // to the voucher amount.
                            TotSITAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);

                            GTotSITAmtReturn = GTotSITAmtReturn + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn = GTotGrossAmtReturn + SwilConvert.ToDecimal(EntryAmt);

                            lPrintNilReturn = false;
                        }
                        else if (SystemClass.General._SIA_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIAAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);

                            GTotSIAAmtReturn = GTotSIAAmtReturn + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn = GTotGrossAmtReturn + SwilConvert.ToDecimal(EntryAmt);

                            lPrintNilReturn = false;
                        }
                        else if (SystemClass.General._SIB_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIBAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);

                            GTotSIBAmtReturn = GTotSIBAmtReturn + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn = GTotGrossAmtReturn + SwilConvert.ToDecimal(EntryAmt);

                            lPrintNilReturn = false;
                        }
                        else if (SystemClass.General._SIE_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIEAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt);

                            GTotSIEAmtReturn = GTotSIEAmtReturn + SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn = GTotGrossAmtReturn + SwilConvert.ToDecimal(EntryAmt);

                            lPrintNilReturn = false;
                        }
                        else if (SystemClass.General._SIC_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // SIC and SIW lines also carry tax, and their gross includes it. For
                            // example, EntryAmt "500" with TaxAmt "25" gives TotGrossAmt 525. The
                            // tax goes both to the SIC tax column and to the overall TotTax.
                            TotSICAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotSICTax = SwilConvert.ToDecimal(TaxAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            TotTax = SwilConvert.ToDecimal(TaxAmt);

                            GTotSICAmtReturn = GTotSICAmtReturn + SwilConvert.ToDecimal(EntryAmt);
                            GTotSICTaxReturn = GTotSICTaxReturn + SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmtReturn = GTotGrossAmtReturn + SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            GTotTaxReturn = GTotTaxReturn + SwilConvert.ToDecimal(TaxAmt);

                            lPrintNilReturn = false;
                        }
                        else if (SystemClass.General._SIW_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // Mirrors the SIC branch into the SIW columns. A code found in none of
                            // the lists changes no Tot field, and those fields are zero after any
                            // printed row.
                            TotSIWAmt = SwilConvert.ToDecimal(EntryAmt);
                            TotSIWTax = SwilConvert.ToDecimal(TaxAmt);
                            TotGrossAmt = SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            TotTax = SwilConvert.ToDecimal(TaxAmt);

                            GTotSIWAmtReturn = GTotSIWAmtReturn + SwilConvert.ToDecimal(EntryAmt);
                            GTotSIWTaxReturn = GTotSIWTaxReturn + SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmtReturn = GTotGrossAmtReturn + SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            GTotTaxReturn = GTotTaxReturn + SwilConvert.ToDecimal(TaxAmt);

                            lPrintNilReturn = false;
                        }

                        // A row prints if any amount column is non-zero (exempted must be
                        // positive) or if it is a cancelled line while lPrintNilR is set.
                        // Otherwise it is dropped without touching j, k or lHdr.
                        if (TotExemptedAmt > 0 || TotSITAmt != 0 || TotSIEAmt != 0 || TotSIAAmt != 0 || TotSIBAmt != 0 || TotSICAmt != 0 || TotSIWAmt != 0 || (BillStr.Contains("CANCEL") && lPrintNilR))
                        {
                            // Array.IndexOf finds this row's position by searching drSelect. Every
                            // row except the last is compared with the next row; the last is
                            // compared with the previous one.
                            if (Array.IndexOf(drSelect, ro) != drSelect.Length - 1)
                            {
                                // Same transaction key as the next row while a header is still
                                // due: print the full header row, then clear lHdr so the remaining
                                // lines of this transaction print as continuations.
                                if (ro["FKSeriesID"].ToString() + ro["ID"].ToString() + ro["TranName"].ToString() == (drSelect[Array.IndexOf(drSelect, ro) + 1]["FKSeriesID"].ToString()) + drSelect[Array.IndexOf(drSelect, ro) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, ro) + 1]["TranName"].ToString() && lHdr == true)
                                {
                                    // Columns are serial, bill, date, party, TIN, commodity,
                                    // schedule/serial, gross, SIA, SIB, SIE, an empty column, SIT,
                                    // exempted, SIC, SIC tax, SIW, SIW tax and total tax. Rows
                                    // land at k + 3, and k advances by one per row written.
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] {  SwilConvert.ToString(j) + ".",BillStr,BillDate,PartyName ,PartyTin,Commodity,
                                                                                       ScheduleNo,TotGrossAmt.ToString(),TotSIAAmt.ToString(),TotSIBAmt.ToString(),TotSIEAmt.ToString(),"",TotSITAmt.ToString(),
                                                                                       TotExemptedAmt.ToString(),TotSICAmt.ToString(),TotSICTax.ToString(),TotSIWAmt.ToString(),TotSIWTax.ToString(),TotTax.ToString()});
                                    // Cancelled lines shown because lPrintNilR is set get a
                                    // MistyRose background on the row just written.
                                    if (BillStr.Contains("CANCEL") && lPrintNilR)
                                    {
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    lHdr = false;
                                    // j numbers transactions, not lines: it moves only when a
                                    // header row is printed, while k moves on every written row.
                                    j = j + 1;
                                    k = k + 1;
                                    // new decimal(0, 0, 0, false, 2) is zero with scale 2, so an
                                    // unused column prints as "0.00" rather than "0".
                                    TotGrossAmt = new decimal(0, 0, 0, false, 2);
                                    TotExemptedAmt = new decimal(0, 0, 0, false, 2);
                                    TotSITAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIEAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIAAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIBAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICTax = new decimal(0, 0, 0, false, 2);
                                    TotSIWAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIWTax = new decimal(0, 0, 0, false, 2);
                                    TotTax = new decimal(0, 0, 0, false, 2);
                                }
                                else if (ro["FKSeriesID"].ToString() + ro["ID"].ToString() + ro["TranName"].ToString() == (drSelect[Array.IndexOf(drSelect, ro) + 1]["FKSeriesID"].ToString()) + drSelect[Array.IndexOf(drSelect, ro) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, ro) + 1]["TranName"].ToString() && lHdr == false)
                                {
                                    // Same key as the next row after the header was already
                                    // printed: a continuation row with the first five columns
                                    // blank, and lHdr stays false.
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] {"","","","","",Commodity,
                                                                                       ScheduleNo,TotGrossAmt.ToString(),TotSIAAmt.ToString(),TotSIBAmt.ToString(),TotSIEAmt.ToString(),"",TotSITAmt.ToString(),
                                                                                       TotExemptedAmt.ToString(),TotSICAmt.ToString(),TotSICTax.ToString(),TotSIWAmt.ToString(),TotSIWTax.ToString(),TotTax.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilR)
                                    {
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    k = k + 1;
                                    TotGrossAmt = new decimal(0, 0, 0, false, 2);
                                    TotExemptedAmt = new decimal(0, 0, 0, false, 2);
                                    TotSITAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIEAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIAAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIBAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICTax = new decimal(0, 0, 0, false, 2);
                                    TotSIWAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIWTax = new decimal(0, 0, 0, false, 2);
                                    TotTax = new decimal(0, 0, 0, false, 2);
                                }
                                else if (ro["FKSeriesID"].ToString() + ro["ID"].ToString() + ro["TranName"].ToString() != (drSelect[Array.IndexOf(drSelect, ro) + 1]["FKSeriesID"].ToString()) + drSelect[Array.IndexOf(drSelect, ro) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, ro) + 1]["TranName"].ToString() && lHdr == false)
                                {
                                    // The key changes after this row and the header is already
                                    // out, so this row ends the transaction. It prints as a
                                    // continuation.
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] {"","","","","",Commodity,
                                                                                       ScheduleNo,TotGrossAmt.ToString(),TotSIAAmt.ToString(),TotSIBAmt.ToString(),TotSIEAmt.ToString(),"",TotSITAmt.ToString(),
                                                                                       TotExemptedAmt.ToString(),TotSICAmt.ToString(),TotSICTax.ToString(),TotSIWAmt.ToString(),TotSIWTax.ToString(),TotTax.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilR)
                                    {
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    k = k + 1;
                                    TotGrossAmt = new decimal(0, 0, 0, false, 2);
                                    TotExemptedAmt = new decimal(0, 0, 0, false, 2);
                                    TotSITAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIEAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIAAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIBAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICTax = new decimal(0, 0, 0, false, 2);
                                    TotSIWAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIWTax = new decimal(0, 0, 0, false, 2);
                                    TotTax = new decimal(0, 0, 0, false, 2);
                                    // Setting lHdr again is what makes the next transaction's
                                    // first row get a serial number and bill details.
                                    lHdr = true;
                                }
                                else if (ro["FKSeriesID"].ToString() + ro["ID"].ToString() + ro["TranName"].ToString() != (drSelect[Array.IndexOf(drSelect, ro) + 1]["FKSeriesID"].ToString()) + drSelect[Array.IndexOf(drSelect, ro) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, ro) + 1]["TranName"].ToString() && lHdr == true)
                                {
                                    // The key changes after this row while a header is still due:
                                    // a one-row transaction, printed as a full header with its own
                                    // serial, and lHdr stays true for the next key.
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] {SwilConvert.ToString(j) + ".",BillStr,BillDate,PartyName ,PartyTin,Commodity,
                                                                                       ScheduleNo,TotGrossAmt.ToString(),TotSIAAmt.ToString(),TotSIBAmt.ToString(),TotSIEAmt.ToString(),"",TotSITAmt.ToString(),
                                                                                       TotExemptedAmt.ToString(),TotSICAmt.ToString(),TotSICTax.ToString(),TotSIWAmt.ToString(),TotSIWTax.ToString(),TotTax.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilR)
                                    {
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    j = j + 1;
                                    k = k + 1;
                                    TotGrossAmt = new decimal(0, 0, 0, false, 2);
                                    TotExemptedAmt = new decimal(0, 0, 0, false, 2);
                                    TotSITAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIEAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIAAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIBAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICTax = new decimal(0, 0, 0, false, 2);
                                    TotSIWAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIWTax = new decimal(0, 0, 0, false, 2);
                                    TotTax = new decimal(0, 0, 0, false, 2);
                                }
                            }
                            else
                            {
                                // A single selected row has no neighbour to compare with, so it
                                // always prints as a header row.
                                if (drSelect.Length == 1)
                                {
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] {SwilConvert.ToString(j) + ".",BillStr,BillDate,PartyName ,PartyTin,Commodity,
                                                                                       ScheduleNo,TotGrossAmt.ToString(),TotSIAAmt.ToString(),TotSIBAmt.ToString(),TotSIEAmt.ToString(),"",TotSITAmt.ToString(),
                                                                                       TotExemptedAmt.ToString(),TotSICAmt.ToString(),TotSICTax.ToString(),TotSIWAmt.ToString(),TotSIWTax.ToString(),TotTax.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilR)
                                    {
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    j = j + 1;
                                    k = k + 1;
                                    TotGrossAmt = new decimal(0, 0, 0, false, 2);
                                    TotExemptedAmt = new decimal(0, 0, 0, false, 2);
                                    TotSITAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIEAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIAAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIBAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICTax = new decimal(0, 0, 0, false, 2);
                                    TotSIWAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIWTax = new decimal(0, 0, 0, false, 2);
                                    TotTax = new decimal(0, 0, 0, false, 2);
                                }
                                else if (ro["FKSeriesID"].ToString() + ro["ID"].ToString() + ro["TranName"].ToString() == (drSelect[Array.IndexOf(drSelect, ro) - 1]["FKSeriesID"].ToString()) + drSelect[Array.IndexOf(drSelect, ro) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, ro) - 1]["TranName"].ToString())
                                {
                                    // The last row matches the previous key, so it closes that
                                    // transaction as a continuation. For example, keys A, A, B
                                    // print the first A as "1.", the second A as a continuation
                                    // that sets lHdr again, and B, the last row and unlike A, as
                                    // header "2.".
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] {"","","","","",Commodity,
                                                                                       ScheduleNo,TotGrossAmt.ToString(),TotSIAAmt.ToString(),TotSIBAmt.ToString(),TotSIEAmt.ToString(),"",TotSITAmt.ToString(),
                                                                                       TotExemptedAmt.ToString(),TotSICAmt.ToString(),TotSICTax.ToString(),TotSIWAmt.ToString(),TotSIWTax.ToString(),TotTax.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilR)
                                    {
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    k = k + 1;
                                    TotGrossAmt = new decimal(0, 0, 0, false, 2);
                                    TotExemptedAmt = new decimal(0, 0, 0, false, 2);
                                    TotSITAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIEAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIAAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIBAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICTax = new decimal(0, 0, 0, false, 2);
                                    TotSIWAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIWTax = new decimal(0, 0, 0, false, 2);
                                    TotTax = new decimal(0, 0, 0, false, 2);
                                }
                                else if (ro["FKSeriesID"].ToString() + ro["ID"].ToString() + ro["TranName"].ToString() != (drSelect[Array.IndexOf(drSelect, ro) - 1]["FKSeriesID"].ToString()) + drSelect[Array.IndexOf(drSelect, ro) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, ro) - 1]["TranName"].ToString())
                                {
                                    // The last row differs from the previous key, so it forms a
                                    // transaction of its own with a new serial number.
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] {SwilConvert.ToString(j) + ".",BillStr,BillDate,PartyName ,PartyTin,Commodity,
                                                                                       ScheduleNo,TotGrossAmt.ToString(),TotSIAAmt.ToString(),TotSIBAmt.ToString(),TotSIEAmt.ToString(),"",TotSITAmt.ToString(),
                                                                                       TotExemptedAmt.ToString(),TotSICAmt.ToString(),TotSICTax.ToString(),TotSIWAmt.ToString(),TotSIWTax.ToString(),TotTax.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilR)
                                    {
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    j = j + 1;
                                    k = k + 1;
                                    TotGrossAmt = new decimal(0, 0, 0, false, 2);
                                    TotExemptedAmt = new decimal(0, 0, 0, false, 2);
                                    TotSITAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIEAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIAAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIBAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICAmt = new decimal(0, 0, 0, false, 2);
                                    TotSICTax = new decimal(0, 0, 0, false, 2);
                                    TotSIWAmt = new decimal(0, 0, 0, false, 2);
                                    TotSIWTax = new decimal(0, 0, 0, false, 2);
                                    TotTax = new decimal(0, 0, 0, false, 2);
                                }
                            }
                        }
                    }
                }


                // The return total row is appended after every existing grid row, and only while
                // lPrintNilR is false.
                if (lPrintNilR == false)
                {
                    // The label sits in the commodity column, and the schedule column stays blank.
                    GenerateRow(rtPartIIReturn, rtPartIIReturn.Rows.Count, new string[] {"","","","","","Total : ","",
                                                                                       GTotGrossAmtReturn.ToString(),GTotSIAAmtReturn.ToString(),GTotSIBAmtReturn.ToString(),GTotSIEAmtReturn.ToString(),"",GTotSITAmtReturn.ToString(),GTotExemptedAmtReturn.ToString(),GTotSICAmtReturn.ToString(),
                                                                                       GTotSICTaxReturn.ToString(),GTotSIWAmtReturn.ToString(),GTotSIWTaxReturn.ToString(),GTotTaxReturn.ToString()});
                }
                // The grand total row subtracts each running return sum from the matching GTot
                // field; for example, GTotGrossAmt 1000.00 less GTotGrossAmtReturn 150.00 prints
                // 850.00. It appears when either lPrintNil or lPrintNilR is false.
                if (lPrintNil == false || lPrintNilR == false)
                {
                    GenerateRow(rtPartIIReturn, rtPartIIReturn.Rows.Count, new string[] {"","","","","","Grand Total : ","",
                                                                                       (GTotGrossAmt - GTotGrossAmtReturn).ToString(),(GTotSIAAmt - GTotSIAAmtReturn).ToString(),(GTotSIBAmt - GTotSIBAmtReturn).ToString(),(GTotSIEAmt - GTotSIEAmtReturn).ToString(),"",
                                                                                       (GTotSITAmt-GTotSITAmtReturn).ToString(),(GTotExemptedAmt-GTotExemptedAmtReturn).ToString(),(GTotSICAmt-GTotSICAmtReturn).ToString(),(GTotSICTax-GTotSICTaxReturn).ToString(),
                                                                                       (GTotSIWAmt-GTotSIWAmtReturn).ToString(),(GTotSIWTax-GTotSIWTaxReturn).ToString(),(GTotTax-GTotTaxReturn).ToString()});
                }
            }
        }
        #endregion
    }
}
