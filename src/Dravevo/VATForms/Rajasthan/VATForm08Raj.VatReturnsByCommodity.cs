/*
 * Writes the sales-return lines into two report tables, one for parties with a TIN and one for
 * parties without, followed by a grand-total row that nets sales figures against these returns.
 * Each selected return line is sorted into an exempt, SIT, SIF or VAT column by the first three
 * characters of its tax code, and its amounts are added to per-table return totals held in fields.
 * It is then written as a row whose bill columns appear only on the first written line of its
 * bill. Row counters kR/kU, serial counters jR/jU, header flags lHdrR/lHdrU and nil flags are
 * fields shared across the form. The grand-total rows read the sales totals GTot*R/GTot*U and the
 * flags lPrintNilR/lPrintNilU, so these must hold the sales values before this method runs.
 */
using System;
using System.Linq;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using SystemClass;
using GeneralClass;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Dravevo;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj : BaseVATFormNew
    {
        #region Part I Sales Return
        /// <summary>
        /// Walks the selected return lines once, in order. For each line it updates the per-line
        /// amounts (Tot*R/Tot*U) and the return grand totals (GTot*Return), then writes one row
        /// with GenerateRow into rtPartIRReturn or rtPartIUReturn. After the loop it appends a
        /// Total row to each table that received a classified line. Every table gets a Grand Total
        /// row when either its sales or its returns are non-nil.
        /// </summary>
        public void PrintDetailLineVReturnWithCategory()
        {
            // With no return rows only the grand total that nets sales against returns is
            // written.
            if (dtPartIReturn.Rows.Count > 0)
            {
                // SV%, ST% and SF% select any code with those prefixes, as on the sales side. The
                // order of drSelect is the table's order, and the bill grouping below relies on
                // all lines of one bill lying next to each other.
                drSelect = dtPartIReturn.Select("TaxCode Like 'SV%' or TaxCode Like 'ST%' or TaxCode Like 'SF%'");
                // The loop finds each line's position with Array.IndexOf on drSelect. Each DataRow
                // appears once in the Select result, so the index is unique. The position is used
                // to compare the bill key FKSeriesID+ID+TranName with the previous and the next
                // line.
                foreach (DataRow dr1 in drSelect)
                {
                    // When the bill key differs from the previous line, a new bill begins, so both
                    // header flags are set. Only the flag of the table the line goes to is read
                    // later. A bill whose earlier lines wrote nothing keeps its flag true, so its
                    // first written line still carries the serial and bill columns. The first line
                    // (index 0) leaves the flags as the caller set them.
                    if (Array.IndexOf(drSelect, dr1) > 0 && dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr1) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["TranName"].ToString())
                    {
                        lHdrR = true;
                        lHdrU = true;
                    }
                    // The bill number printed in the table is the series text joined directly to
                    // the invoice number, with no separator.
                    BillNo = dr1["Series"].ToString() + dr1["InvNo"].ToString();
                    // A TrnStatus of "C" marks a cancelled bill. The " CANCEL" suffix is the
                    // marker that all later checks test with Contains, so the cancel handling
                    // depends on this text.
                    if (dr1["TrnStatus"].ToString() == "C")
                    {
                        BillStr = BillNo + " CANCEL";
                    }
                    else
                    {
                        BillStr = BillNo;
                    }
                    TaxCode = dr1["TaxCode"].ToString();
                    BillDate = dr1["EntryDate"].ToString();
                    Commodity = dr1["CatName"].ToString();
                    // With chkPrintAdd ticked, GetPartyNameWithAddress fills PartyName through its
                    // ref parameter instead of the plain Party column.
                    if (chkPrintAdd.Checked == false)
                        PartyName = dr1["Party"].ToString();
                    else
                        GetPartyNameWithAddress(dr1, ref PartyName);
                    // Whether the Tin text is empty decides which table the line goes to:
                    // non-empty goes to the R table, empty goes to the U table.
                    PartyTin = dr1["Tin"].ToString();
                    // Amounts are kept as strings here and converted with SwilConvert.ToDecimal
                    // each time they are used.
                    EntryAmt = dr1["VoucherAmt"].ToString();
                    TaxAmt = dr1["TaxAmt"].ToString();
                    ScheduleNo = dr1["ScheduleNo"].ToString();
                    SerialNo = dr1["SerialNo"].ToString();
                    // A cancelled line passes only when chkPrintCancelBills is ticked. A skipped
                    // line writes no row and adds nothing to any total, but the header reset at
                    // the top of the loop has already run for it.
                    if ((BillStr.Contains("CANCEL") && chkPrintCancelBills.Checked) || (BillStr.Contains("CANCEL") == false))
                    {
                        // Lines with a TIN feed the R table and the R return totals. Everything
                        // from here to the matching else uses only R fields.
                        if (PartyTin != "")
                        {
                            // A line is classified by testing whether the first three characters
                            // of its tax code occur anywhere in the text of each code list. The
                            // tests run in this order, and the first list that contains the prefix
                            // wins. For example, a prefix found in both _EXSALES_VAT and
                            // _SALES_VAT counts as exempt. A code matching no list leaves every
                            // amount unchanged.
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                //Exempted Sales
                                TotExemptedAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                // The exempt, SIT and SIF columns overwrite the per-line value,
                                // while the VAT column below adds to it. All of them are cleared
                                // after every written row, so a written row shows only its own
                                // line.
                                TotGrossAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                // The return grand totals take the line amount straight away,
                                // whether or not a row is written for it later.
                                GTotExemptedAmtRReturn = GTotExemptedAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtRReturn = GTotGrossAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                // Clearing lPrintNilRReturn makes the Total row appear after the
                                // loop. It also lets later cancelled lines with zero amounts be
                                // written and shaded.
                                lPrintNilRReturn = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                // SIT is taken from the _SALES_TR list and goes to its own column
                                // and grand total. Only the voucher amount is used, not the tax
                                // amount.
                                TotSITAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSITAmtRReturn = GTotSITAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtRReturn = GTotGrossAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilRReturn = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                // SIF is taken from the _SALES_FEX list and is handled like SIT,
                                // with its own column and grand total.
                                TotSIFAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtR = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSIFAmtRReturn = GTotSIFAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtRReturn = GTotGrossAmtRReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilRReturn = false;
                            }
                            else if (SystemClass.General._SALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {

                                // Only VAT lines carry tax: both the voucher amount and the tax
                                // amount are added to the running line totals.
                                TotalAmountR = TotalAmountR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxR = TotTaxR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilRReturn = false;
                            }

                            // The line's VAT amount and tax are added to the grand totals here,
                            // for every processed line. The reset after each written row keeps a
                            // written amount from being added again on the next line.
                            GTotTotalAmountRReturn = GTotTotalAmountRReturn + TotalAmountR;
                            GTotTaxRReturn = GTotTaxRReturn + TotTaxR;

                            // A row is written when the line has any non-zero column, or when it
                            // is a cancelled line once some R line has been classified. The second
                            // case lets a zero-amount cancelled bill still appear in the list.
                            // Lines that meet neither case write nothing and keep the header flag
                            // unchanged.
                            if (TotalAmountR != 0 || TotExemptedAmtR != 0 || TotSITAmtR != 0 || TotSIFAmtR != 0 || (BillStr.Contains("CANCEL") && lPrintNilRReturn == false))
                            {
                                // For any line but the last, the layout is chosen from two things:
                                // whether the next line belongs to the same bill, and whether this
                                // bill's header is still pending (lHdrR). Trace for bill A with
                                // two lines and bill B with one: A1 writes serial 1 with its bill
                                // columns. A2 writes a continuation row and sets lHdrR back to
                                // true. B1, the last line, writes serial 2.
                                if (Array.IndexOf(drSelect, dr1) != drSelect.Length - 1)
                                {
                                    if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrR == true)
                                    {
                                        // This is the first written line of a bill that continues
                                        // on the next line. The full row includes the serial "jR."
                                        // and the bill, date, party and TIN columns.
                                        GenerateRow(rtPartIRReturn, kR + 3, new string[] { GeneralClass.SwilConvert.ToString(jR) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilRReturn == false)
                                        {
                                            // The shading uses kR + 3, so it must run before kR is
                                            // raised below. Otherwise it would colour the wrong
                                            // row or an index past the table.
                                            this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        }

                                        // Clearing lHdrR makes the bill's remaining lines print
                                        // with blank bill columns. jR rises only for full rows, so
                                        // it numbers bills, while kR rises for every row written.
                                        lHdrR = false;
                                        jR = jR + 1;
                                        kR = kR + 1;
                                        // The per-line amounts are cleared so the next row starts
                                        // from zero.
                                        TotGrossAmtR = 0;
                                        TotExemptedAmtR = 0;
                                        TotSITAmtR = 0;
                                        TotSIFAmtR = 0;
                                        TotTaxR = 0;
                                        TotalAmountR = 0;
                                    }
                                    else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrR == false)
                                    {
                                        // This is a middle line of a bill whose header is already
                                        // written, so the first five columns are left blank.
                                        GenerateRow(rtPartIRReturn, kR + 3, new string[] {"", "" , "" , "" , "" ,Commodity, ScheduleNo, SerialNo,
                                    TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilRReturn == false)
                                        {
                                            this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        }
                                        kR = kR + 1;
                                        TotGrossAmtR = 0;
                                        TotExemptedAmtR = 0;
                                        TotSITAmtR = 0;
                                        TotSIFAmtR = 0;
                                        TotTaxR = 0;
                                        TotalAmountR = 0;
                                    }
                                    else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrR == false)
                                    {
                                        // This is the last line of a bill whose header is already
                                        // written. It prints as a continuation, then sets lHdrR
                                        // back to true so the next written line opens a new
                                        // header.
                                        GenerateRow(rtPartIRReturn, kR + 3, new string[] {"", "" , "" , "" , "" ,Commodity, ScheduleNo, SerialNo,
                                    TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilRReturn == false)
                                        {
                                            this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        }
                                        kR = kR + 1;
                                        TotGrossAmtR = 0;
                                        TotExemptedAmtR = 0;
                                        TotSITAmtR = 0;
                                        TotSIFAmtR = 0;
                                        TotTaxR = 0;
                                        TotalAmountR = 0;
                                        lHdrR = true;
                                    }
                                    else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrR == true)
                                    {
                                        // The next line starts another bill and no header has been
                                        // written yet for this one, so this is a single written
                                        // line for its bill. It gets the serial and bill columns.
                                        GenerateRow(rtPartIRReturn, kR + 3, new string[]{ GeneralClass.SwilConvert.ToString(jR) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilRReturn == false)
                                        {
                                            this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                        }
                                        jR = jR + 1;
                                        kR = kR + 1;
                                        TotGrossAmtR = 0;
                                        TotExemptedAmtR = 0;
                                        TotSITAmtR = 0;
                                        TotSIFAmtR = 0;
                                        TotTaxR = 0;
                                        TotalAmountR = 0;
                                    }
                                }
                                else if (drSelect.Length == 1)
                                {
                                    GenerateRow(rtPartIRReturn, kR + 3, new string[]{ GeneralClass.SwilConvert.ToString(jR) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilRReturn == false)
                                    {
                                        this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    jR = jR + 1;
                                    kR = kR + 1;
                                    TotGrossAmtR = 0;
                                    TotExemptedAmtR = 0;
                                    TotSITAmtR = 0;
                                    TotSIFAmtR = 0;
                                    TotTaxR = 0;
                                    TotalAmountR = 0;
                                }
                                else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr1) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["TranName"].ToString())
                                {
                                    GenerateRow(rtPartIRReturn, kR + 3, new string[]{"", "" , "" , "" , "" ,Commodity, ScheduleNo, SerialNo,
                                    TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilRReturn == false)
                                    {
                                        this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    kR = kR + 1;
                                    TotGrossAmtR = 0;
                                    TotExemptedAmtR = 0;
                                    TotSITAmtR = 0;
                                    TotSIFAmtR = 0;
                                    TotTaxR = 0;
                                    TotalAmountR = 0;
                                }
                                else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr1) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["TranName"].ToString())
                                {
                                    // The last line belongs to a new bill, so it prints in full
                                    // with the next serial number.
                                    GenerateRow(rtPartIRReturn, kR + 3, new string[]{ GeneralClass.SwilConvert.ToString(jR) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtR.ToString(), TotSITAmtR.ToString(), TotSIFAmtR.ToString(), TotalAmountR.ToString(), TotTaxR.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilRReturn == false)
                                    {
                                        this.rtPartIRReturn.Rows[kR + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    jR = jR + 1;
                                    kR = kR + 1;
                                    TotGrossAmtR = 0;
                                    TotExemptedAmtR = 0;
                                    TotSITAmtR = 0;
                                    TotSIFAmtR = 0;
                                    TotTaxR = 0;
                                    TotalAmountR = 0;

                                }
                            }
                        }
                        else
                        {
                            // Lines without a TIN go to the U table. Exempt, SIT and SIF are
                            // tested against the same lists as in the R branch. VAT codes are
                            // matched against four separate lists, V1, V4, V125 and VOTH, all of
                            // which add into the same amount and tax columns.
                            if (SystemClass.General._EXSALES_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                //Exempted Sales
                                TotExemptedAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                // These are U-side return grand totals, kept apart from the R side
                                // so that each table gets its own Total and Grand Total row.
                                GTotExemptedAmtUReturn = GTotExemptedAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtUReturn = GTotGrossAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_TR.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSITAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSITAmtUReturn = GTotSITAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtUReturn = GTotGrossAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_FEX.ToString().Contains(TaxCode.Substring(0, 3)))
                            {
                                TotSIFAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotGrossAmtU = GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                GTotSIFAmtUReturn = GTotSIFAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                GTotGrossAmtUReturn = GTotGrossAmtUReturn + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                            {

                                // The V1, V4, V125 and VOTH branches are identical apart from the
                                // list tested. Each one adds the amount and the tax to the running
                                // U line totals.
                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                            {

                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                            {

                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilUReturn = false;
                            }
                            else if (SystemClass.General._SALES_VOTH.ToString().Contains(TaxCode.Substring(0, 3)))
                            {

                                TotalAmountU = TotalAmountU + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                                TotTaxU = TotTaxU + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                                lPrintNilUReturn = false;
                            }

                            // This has the same timing as the R side: the grand totals take the
                            // line VAT figures before the row decision, and the reset after a
                            // written row keeps them from being added twice.
                            GTotTotalAmountUReturn = GTotTotalAmountUReturn + TotalAmountU;
                            GTotTaxUReturn = GTotTaxUReturn + TotTaxU;

                            // This row decision and layout mirror the R table step for step, but
                            // use kU, jU, lHdrU and lPrintNilUReturn.
                            if (TotalAmountU != 0 || TotExemptedAmtU != 0 || TotSITAmtU != 0 || TotSIFAmtU != 0 || (BillStr.Contains("CANCEL") && lPrintNilUReturn == false))
                            {
                                // The four cases below choose between a full row and a
                                // continuation row from the next line's bill key and lHdrU,
                                // exactly as in the R branch.
                                if (Array.IndexOf(drSelect, dr1) != drSelect.Length - 1)
                                {
                                    if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrU == true)
                                    {
                                        // This is the first written line of a U-table bill that
                                        // continues on the next line, so it carries the serial jU
                                        // and the bill columns.
                                        GenerateRow(rtPartIUReturn, kU + 3, new string[] { GeneralClass.SwilConvert.ToString(jU) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilUReturn == false)
                                        {
                                            this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        }

                                        // Clearing lHdrU blanks the bill columns for the rest of
                                        // this bill.
                                        lHdrU = false;
                                        jU = jU + 1;
                                        kU = kU + 1;
                                        TotGrossAmtU = 0;
                                        TotExemptedAmtU = 0;
                                        TotSITAmtU = 0;
                                        TotSIFAmtU = 0;
                                        TotTaxU = 0;
                                        TotalAmountU = 0;
                                    }
                                    else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrU == false)
                                    {
                                        // This is a middle line of a U-table bill whose header is
                                        // already written.
                                        GenerateRow(rtPartIUReturn, kU + 3, new string[] {"", "" , "" , "" , "" ,Commodity, ScheduleNo, SerialNo,
                                    TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilUReturn == false)
                                        {
                                            this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        }
                                        kU = kU + 1;
                                        TotGrossAmtU = 0;
                                        TotExemptedAmtU = 0;
                                        TotSITAmtU = 0;
                                        TotSIFAmtU = 0;
                                        TotTaxU = 0;
                                        TotalAmountU = 0;
                                    }
                                    else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrU == false)
                                    {
                                        // This is the last line of a U-table bill after its
                                        // header: it prints as a continuation and restores lHdrU
                                        // for the next bill.
                                        GenerateRow(rtPartIUReturn, kU + 3, new string[] {"", "" , "" , "" , "" ,Commodity, ScheduleNo, SerialNo,
                                    TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilUReturn == false)
                                        {
                                            this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        }
                                        kU = kU + 1;
                                        TotGrossAmtU = 0;
                                        TotExemptedAmtU = 0;
                                        TotSITAmtU = 0;
                                        TotSIFAmtU = 0;
                                        TotTaxU = 0;
                                        TotalAmountU = 0;
                                        lHdrU = true;
                                    }
                                    else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr1) + 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) + 1]["TranName"].ToString() && lHdrU == true)
                                    {
                                        // This is a U-table bill with a single written line, so it
                                        // prints in full with the next serial.
                                        GenerateRow(rtPartIUReturn, kU + 3, new string[]{ GeneralClass.SwilConvert.ToString(jU) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString()});
                                        if (BillStr.Contains("CANCEL") && lPrintNilUReturn == false)
                                        {
                                            this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                        }
                                        jU = jU + 1;
                                        kU = kU + 1;
                                        TotGrossAmtU = 0;
                                        TotExemptedAmtU = 0;
                                        TotSITAmtU = 0;
                                        TotSIFAmtU = 0;
                                        TotTaxU = 0;
                                        TotalAmountU = 0;
                                    }
                                }
                                else if (drSelect.Length == 1)
                                {
                                    // With exactly one selected line, the U table gets one full
                                    // row.
                                    GenerateRow(rtPartIUReturn, kU + 3, new string[]{ GeneralClass.SwilConvert.ToString(jU) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilUReturn == false)
                                    {
                                        this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    jU = jU + 1;
                                    kU = kU + 1;
                                    TotGrossAmtU = 0;
                                    TotExemptedAmtU = 0;
                                    TotSITAmtU = 0;
                                    TotSIFAmtU = 0;
                                    TotTaxU = 0;
                                    TotalAmountU = 0;
                                }
                                else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() == drSelect[Array.IndexOf(drSelect, dr1) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["TranName"].ToString())
                                {
                                    // This is the last line overall, in the same bill as the
                                    // previous line, so it prints as a continuation row in the U
                                    // table.
                                    GenerateRow(rtPartIUReturn, kU + 3, new string[]{"", "" , "" , "" , "" ,Commodity, ScheduleNo, SerialNo,
                                    TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilUReturn == false)
                                    {
                                        this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    kU = kU + 1;
                                    TotGrossAmtU = 0;
                                    TotExemptedAmtU = 0;
                                    TotSITAmtU = 0;
                                    TotSIFAmtU = 0;
                                    TotTaxU = 0;
                                    TotalAmountU = 0;
                                }
                                else if (dr1["FKSeriesID"].ToString() + dr1["ID"].ToString() + dr1["TranName"].ToString() != drSelect[Array.IndexOf(drSelect, dr1) - 1]["FKSeriesID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["ID"].ToString() + drSelect[Array.IndexOf(drSelect, dr1) - 1]["TranName"].ToString())
                                {
                                    // This is the last line overall, starting a new bill, so it
                                    // prints in full in the U table.
                                    GenerateRow(rtPartIUReturn, kU + 3, new string[]{ GeneralClass.SwilConvert.ToString(jU) + ".", BillStr, BillDate, PartyName, PartyTin,
                                    Commodity, ScheduleNo, SerialNo, TotExemptedAmtU.ToString(), TotSITAmtU.ToString(), TotSIFAmtU.ToString(), TotalAmountU.ToString(), TotTaxU.ToString()});
                                    if (BillStr.Contains("CANCEL") && lPrintNilUReturn == false)
                                    {
                                        this.rtPartIUReturn.Rows[kU + 3].Style.BackColor = Color.MistyRose;
                                    }
                                    jU = jU + 1;
                                    kU = kU + 1;
                                    TotGrossAmtU = 0;
                                    TotExemptedAmtU = 0;
                                    TotSITAmtU = 0;
                                    TotSIFAmtU = 0;
                                    TotTaxU = 0;
                                    TotalAmountU = 0;

                                }
                            }
                        }
                    }
                }


                // The Total row is added after the last row written, at Rows.Count, and only when
                // some R line was classified. If no R line was classified, the table gets no Total
                // row and shows only the Grand Total below.
                if (lPrintNilRReturn == false)
                {
                    GenerateRow(rtPartIRReturn, rtPartIRReturn.Rows.Count, new string[]{"", "" , "" , "" , "" , "Total : ", "", "",
                    GTotExemptedAmtRReturn.ToString(),    GTotSITAmtRReturn.ToString(), GTotSIFAmtRReturn.ToString(), GTotTotalAmountRReturn.ToString(), GTotTaxRReturn.ToString()});
                }

                // The U-table Total row follows the same rule, using the U return totals.
                if (lPrintNilUReturn == false)
                {
                    GenerateRow(rtPartIUReturn, rtPartIUReturn.Rows.Count, new string[]{"", "" , "" , "" , "" , "Total : ", "", "",
                    GTotExemptedAmtUReturn.ToString(),    GTotSITAmtUReturn.ToString(), GTotSIFAmtUReturn.ToString(), GTotTotalAmountUReturn.ToString(), GTotTaxUReturn.ToString()});
                }
            }
            // The grand total nets sales against returns for each column. It is printed if
            // either sales or returns exist, so a period with only returns shows negative
            // values. For example, exempt sales of 1000 and exempt returns of 200 give 800. A
            // return table without rows gets its heading and NIL rows (0 to 3) from PrintForm,
            // so the row goes below them.
            if (lPrintNilR == false || lPrintNilRReturn == false)
            {
                GenerateRow(rtPartIRReturn, Math.Max(rtPartIRReturn.Rows.Count, 4), new string[]{"", "" , "" , "" , "" , "Grand Total : ", "", "",
                (GTotExemptedAmtR-GTotExemptedAmtRReturn).ToString(),    (GTotSITAmtR-GTotSITAmtRReturn).ToString(), (GTotSIFAmtR-GTotSIFAmtRReturn).ToString(), (GTotTotalAmountR-GTotTotalAmountRReturn).ToString(), (GTotTaxR-GTotTaxRReturn).ToString()});
            }

            if (lPrintNilU == false || lPrintNilUReturn == false)
            {
                GenerateRow(rtPartIUReturn, Math.Max(rtPartIUReturn.Rows.Count, 4), new string[]{"", "" , "" , "" , "" , "Grand Total : ", "", "",
                (GTotExemptedAmtU-GTotExemptedAmtUReturn).ToString(),    (GTotSITAmtU-GTotSITAmtUReturn).ToString(), (GTotSIFAmtU-GTotSIFAmtUReturn).ToString(), (GTotTotalAmountU-GTotTotalAmountUReturn).ToString(), (GTotTaxU-GTotTaxUReturn).ToString()});
            }
        }
        #endregion
    }
}
