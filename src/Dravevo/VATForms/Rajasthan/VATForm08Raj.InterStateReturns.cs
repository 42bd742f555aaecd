/*
 * Fills the return part of this VAT form's grid. It walks the return rows whose tax code starts
 * with I, merges consecutive rows of one voucher into a single printed line, and files each amount
 * under a column chosen by its tax class. Per-line totals (Tot*), return totals (GTot*Return), the
 * counters j and k, and the flags lFirstTime, lPrintNil, lPrintNilReturn and lPrintNilR are all
 * fields of the class. The sales totals (GTot* without Return) are only read here, so they must
 * already hold the sales figures when this runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using ReportDesigner;
using System.Data.SqlClient;
using RetailGraph;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        /// <summary>
        /// Writes one grid row per voucher, then a Total row for the returns, then a Grand Total
        /// row that nets returns against sales.
        /// </summary>
        public void PrintDetailLineIReturn()
        {
            // lFirstTime set to true means the next active row of a group supplies Commodity and
            // ScheduleNo. Clearing the strings means a first group with no active row prints them
            // blank.
            lFirstTime = true;
            ScheduleNo = "";
            SerialNo = "";
            Commodity = "";
            // With no return rows, the loop and the Total row are skipped, but the Grand Total
            // below can still print from the sales figures.
            if (dtPartIReturn.Rows.Count > 0)
            {
                // DataTable.Select with LIKE 'I%' keeps only rows whose TaxCode begins with I, in
                // table order. The grouping below depends on that order.
                drSelect = dtPartIReturn.Select("TaxCode Like 'I%'");
                foreach (DataRow Dr in drSelect)
                {
                    // For example, Series "RS" and InvNo "15" give "RS15", and a row with status C
                    // becomes "RS15 CANCEL".
                    BillNo = Dr["Series"].ToString() + Dr["InvNo"].ToString();
                    if (Dr["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }
                    TaxCode = Dr["TaxCode"].ToString();
                    BillDate = Dr["EntryDate"].ToString();
                    // Only an active ("A") row that starts a group sets the descriptive columns,
                    // so later rows of the same voucher do not overwrite them. ScheduleNo and
                    // SerialNo 2 and 14 give "2/14".
                    if (lFirstTime == true && Dr["TrnStatus"].ToString() == "A")
                    {
                        Commodity = Dr["CatName"].ToString();
                        ScheduleNo = Dr["ScheduleNo"].ToString() + "/" + Dr["SerialNo"].ToString();
                    }
                    // When chkPrintAdd is ticked, GetPartyNameWithAddress fills PartyName through
                    // the ref parameter instead of the plain Party column.
                    if (chkPrintAdd.Checked == false)
                        PartyName = Dr["Party"].ToString();
                    else
                        GetPartyNameWithAddress(Dr, ref PartyName);
                    PartyTin = Dr["Tin"].ToString();
                    EntryAmt = Dr["VoucherAmt"].ToString();
                    TaxAmt = Dr["TaxAmt"].ToString();
                    // Active rows are always counted. Cancelled rows are counted and printed only
                    // when chkPrintCancelBills is ticked. Otherwise they are skipped entirely,
                    // including the flush checks below.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked == true) || (!BillStr.Contains("CANCEL")))
                    {
                        // The first three characters of TaxCode are searched for inside each
                        // configured code string with Contains. The branches are tested in order
                        // and the first match wins. A row that matches none adds nothing and
                        // leaves lFirstTime unchanged. TaxCode needs at least three characters for
                        // Substring(0, 3).
                        if (SystemClass.General._SALES_IS_EX.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // Exempt, SIT, SIA, SIB and SIE rows carry no tax, so only the voucher
                            // amount goes into the class column and into gross.
                            TotExemptedAmt += SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt += SwilConvert.ToDecimal(EntryAmt);
                            //Totals for Return
                            GTotExemptedAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            // Any counted row marks the return part as non-nil. This method only
                            // ever clears the flag, so its starting value has to be set before the
                            // call.
                            lPrintNilReturn = false;
                            lFirstTime = false;
                        }
                        else if (SystemClass.General._SIT_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSITAmt += SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt += SwilConvert.ToDecimal(EntryAmt);
                            //Totals for Return
                            GTotSITAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            lPrintNilReturn = false;
                            lFirstTime = false;
                        }
                        else if (SystemClass.General._SIA_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIAAmt += SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt += SwilConvert.ToDecimal(EntryAmt);
                            //Totals for Return
                            GTotSIAAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            lPrintNilReturn = false;
                            lFirstTime = false;
                        }
                        else if (SystemClass.General._SIB_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIBAmt += SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt += SwilConvert.ToDecimal(EntryAmt);
                            //Totals for Return
                            GTotSIBAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            lPrintNilReturn = false;
                            lFirstTime = false;
                        }
                        else if (SystemClass.General._SIE_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIEAmt += SwilConvert.ToDecimal(EntryAmt);
                            TotGrossAmt += SwilConvert.ToDecimal(EntryAmt);
                            //Totals for Return
                            GTotSIEAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotGrossAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            lFirstTime = false;
                            lPrintNilReturn = false;
                        }
                        else if (SystemClass.General._SIC_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // SIC and SIW rows carry tax, and gross includes that tax. For
                            // example, a voucher with an SIT row of 1000 and an SIC row of 500
                            // with tax 25 gives TotGrossAmt 1000 + 500 + 25 = 1525 and TotTax 25.
                            TotSICAmt += SwilConvert.ToDecimal(EntryAmt);
                            TotSICTax += SwilConvert.ToDecimal(TaxAmt);
                            TotGrossAmt += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            TotTax += SwilConvert.ToDecimal(TaxAmt);
                            //Totals for Return
                            GTotSICAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotSICTaxReturn += SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmtReturn += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            GTotTaxReturn += SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilReturn = false;
                            lFirstTime = false;
                        }
                        else if (SystemClass.General._SIW_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TotSIWAmt += SwilConvert.ToDecimal(EntryAmt);
                            TotSIWTax += SwilConvert.ToDecimal(TaxAmt);
                            TotGrossAmt += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            TotTax += SwilConvert.ToDecimal(TaxAmt);
                            //Totals for Return
                            GTotSIWAmtReturn += SwilConvert.ToDecimal(EntryAmt);
                            GTotSIWTaxReturn += SwilConvert.ToDecimal(TaxAmt);
                            GTotGrossAmtReturn += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
                            GTotTaxReturn += SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilReturn = false;
                            lFirstTime = false;

                        }
                        // For any row but the last, the next row decides whether this voucher's
                        // line is complete. Array.IndexOf finds the current row's position in
                        // drSelect.
                        if (Array.IndexOf(drSelect, Dr) != (drSelect.Length - 1))
                        {
                            // A line is written only if some class total is non-zero, or if it is
                            // a cancelled bill and lPrintNilR is set. When nothing has
                            // accumulated, lFirstTime is reset so the next row starts a fresh
                            // group.
                            if (TotExemptedAmt != 0 || TotSITAmt != 0 || TotSIEAmt != 0 || TotSIAAmt != 0 || TotSIBAmt != 0 || TotSICAmt != 0 || TotSIWAmt != 0 || (BillStr.Contains("CANCEL") && lPrintNilR == true))//Cancel bills are printed with Nil amounts
                            {
                                // The voucher key is FKSeriesID + ID + TranName joined as text.
                                // While the next row has the same key, amounts keep adding up and
                                // nothing prints. A voucher's rows therefore merge only when they
                                // are adjacent in drSelect.
                                if (Dr["FKSeriesID"].ToString() + Dr["ID"].ToString() + Dr["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, Dr) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, Dr) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, Dr) + 1]["TranName"].ToString())
                                {
                                    // k counts the lines written so far, and the grid row index is
                                    // offset by three. j is the serial number shown in the first
                                    // column. The column order is gross, SIA, SIB, SIE, a blank
                                    // column, SIT, exempt, SIC amount, SIC tax, SIW amount, SIW
                                    // tax and total tax.
                                    GenerateRow(rtPartIIReturn, k + 3, new string[] { 
                                    SwilConvert.ToString(j) + ".",
                                    BillStr,
                                    BillDate,
                                    PartyName,
                                    PartyTin,
                                    Commodity,
                                    ScheduleNo,
                                    TotGrossAmt.ToString(),
                                    TotSIAAmt.ToString(),
                                    TotSIBAmt.ToString(),
                                    TotSIEAmt.ToString(),
                                    "",
                                    TotSITAmt.ToString(),
                                    TotExemptedAmt.ToString(),
                                    TotSICAmt.ToString(),
                                    TotSICTax.ToString(),
                                    TotSIWAmt.ToString(),
                                    TotSIWTax.ToString(),
                                    TotTax.ToString()
                                 });
                                    // Cancelled bills printed with nil amounts get a MistyRose
                                    // background so they stand apart from real entries.
                                    if (BillStr.Contains("CANCEL") && lPrintNilR == true)
                                        rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                                    // Zeroing every per-line total and setting lFirstTime lets the
                                    // next voucher start from nothing, while the GTot*Return sums
                                    // keep growing.
                                    j = j + 1;
                                    k = k + 1;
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
                                    lFirstTime = true;
                                }
                            }
                            else
                                lFirstTime = true;
                        }
                        // The last row always closes its group because there is no next row to
                        // compare. j, k and the per-line totals are not advanced after this final
                        // write.
                        if (Array.IndexOf(drSelect, Dr) == (drSelect.Length - 1))
                        {
                            if (TotExemptedAmt != 0 || TotSITAmt != 0 || TotSIEAmt != 0 || TotSIAAmt != 0 || TotSIBAmt != 0 || TotSICAmt != 0 || TotSIWAmt != 0 || (BillStr.Contains("CANCEL") && lPrintNilR == true))//Cancel bills are printed with Nil amounts
                            {
                                // This uses the same column layout and k + 3 indexing as the
                                // mid-loop write, so the last voucher lands directly after the
                                // previous one.
                                GenerateRow(rtPartIIReturn, k + 3, new string[] { 
                                    SwilConvert.ToString(j) + ".",
                                    BillStr,
                                    BillDate,
                                    PartyName,
                                    PartyTin,
                                    Commodity,
                                    ScheduleNo,
                                    TotGrossAmt.ToString(),
                                    TotSIAAmt.ToString(),
                                    TotSIBAmt.ToString(),
                                    TotSIEAmt.ToString(),
                                    "",
                                    TotSITAmt.ToString(),
                                    TotExemptedAmt.ToString(),
                                    TotSICAmt.ToString(),
                                    TotSICTax.ToString(),
                                    TotSIWAmt.ToString(),
                                    TotSIWTax.ToString(),
                                    TotTax.ToString()
                                 });
                                if (BillStr.Contains("CANCEL") && lPrintNilR == true)
                                    rtPartIIReturn.Rows[k + 3].Style.BackColor = Color.MistyRose;
                            }
                            else
                                lFirstTime = true;
                        }
                    }
                }
                // The Total row is added only if at least one return row fell into a tax class. It
                // is appended at the current end of the grid.
                if (lPrintNilReturn == false)
                {
                    // The GTot*Return sums cover every counted row, including cancelled rows
                    // counted when chkPrintCancelBills is ticked, so the Total row can differ from
                    // the sum of lines that were not printed.
                    GenerateRow(rtPartIIReturn, rtPartIIReturn.Rows.Count, new string[] { 
                    "",
                    "",
                    "",
                    "",
                    "",
                    "Total : ",
                    "",
                    GTotGrossAmtReturn.ToString(),
                    GTotSIAAmtReturn.ToString(),
                    GTotSIBAmtReturn.ToString(),
                    GTotSIEAmtReturn.ToString(),
                    "",
                    GTotSITAmtReturn.ToString(),
                    GTotExemptedAmtReturn.ToString(),
                    GTotSICAmtReturn.ToString(),
                    GTotSICTaxReturn.ToString(),
                    GTotSIWAmtReturn.ToString(),
                    GTotSIWTaxReturn.ToString(),
                    GTotTaxReturn.ToString()});
                }
            }
            // The net grand total is sales minus returns in each column. For example, gross
            // sales of 10000 with returns of 1500 print as 8500. This row is skipped only when
            // both the sales part and the return part are nil. A return table without rows gets
            // its heading and NIL rows (0 to 3) from PrintForm, so the row goes below them.
            if (!(lPrintNil == true && lPrintNilReturn == true))
            {
                GenerateRow(rtPartIIReturn, Math.Max(rtPartIIReturn.Rows.Count, 4), new string[] { 
                "",
                "",
                "",
                "",
                "",
                "Grand Total : ",
                "",
                (GTotGrossAmt - GTotGrossAmtReturn).ToString(),
                (GTotSIAAmt - GTotSIAAmtReturn).ToString(),
                (GTotSIBAmt - GTotSIBAmtReturn).ToString(),
                (GTotSIEAmt - GTotSIEAmtReturn).ToString(),
                "",
                (GTotSITAmt - GTotSITAmtReturn).ToString(),
                (GTotExemptedAmt - GTotExemptedAmtReturn).ToString(),
                (GTotSICAmt - GTotSICAmtReturn).ToString(),
                (GTotSICTax - GTotSICTaxReturn).ToString(),
                (GTotSIWAmt - GTotSIWAmtReturn).ToString(),
                (GTotSIWTax - GTotSIWTaxReturn).ToString(),
                (GTotTax - GTotTaxReturn).ToString()});
            }

        }

    }
}
