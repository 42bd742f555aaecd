/*
 * Builds the printable "FORM - 24" list of purchases within the state for a chosen period and
 * location. ViewData fetches purchase invoices and credit notes, and separately purchase debit
 * notes, through a web service, lists every bill in a detail table, then summarises them per
 * seller and tax rate in a second table. PostViewData afterwards calls PrintForm, which writes the
 * header rows at row 0 and builds a tax-type legend, and hands these with a company header table
 * to ShowPreview. Debit-note amounts count negatively in every total. ViewData and
 * PrintPartyWiseSummary share the fields k, Sno and the per-row amount fields, so they must run in
 * that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dravevo;
using C1.Win.C1Ribbon;
using C1.C1Preview;
using SystemClass;
using GeneralClass;
using wsTrekkerWinServices;
using ZenroLor;

namespace Dravevo.VATForms.Punjab
{
    public partial class VATForm24Punjab2013 : BaseVATFormNew
    {
        /// <summary>
        /// Designer container; only Dispose touches it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Web-service proxy used by ViewData for both bill fetches.
        /// </summary>
        private wsVatForms objwsVatForms = new wsVatForms();

        #region Field

        /// <summary>
        /// k is the next free row index in rtSummary and Sno the running serial of detail lines;
        /// ViewData resets both, leaving row 0 for the header that PrintForm writes later.
        /// </summary>
        private int k,Sno;
        /// <summary>
        /// Scratch values overwritten for every data row; PrintPartyWiseSummary prints them when it
        /// closes a group, so they then hold the previous row's party details.
        /// </summary>
        String PartyName, PartyTin;
        decimal TaxRate, AdTaxAmt;

        /// <summary>
        /// Heading objects reused on every preview; only their order in PostViewData decides the
        /// page layout.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM - 24", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See Rule 42] ", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("LIST OF TRANSACTIONS WITHIN THE STATE (INWARDS)\r\r", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtDetail = new RenderText("PART A: \n\n Invoice wise Detail of Purchases\r\r");
        /// <summary>
        /// Detail table with 18 columns, matching the header written in PrintForm; the summary
        /// table has 16.
        /// </summary>
        RenderTable rtDetail = new RenderTable();
        RenderTable rtSummary = new RenderTable();
        RenderText rtxtSummary = new RenderText("Customer wise Summary of Purchases\n\r\r", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), AlignHorzEnum.Left);

        /// <summary>
        /// Raw query results kept apart so each can be summarised on its own after they are merged
        /// for the detail listing.
        /// </summary>
        DataTable dtSalesData = new DataTable();
        DataTable dtReturnData = new DataTable();
        /// <summary>
        /// Per-row scratch amounts, reused by both ViewData and PrintPartyWiseSummary.
        /// </summary>
        decimal TaxableAmt = 0.00M, TaxAmt = 0.00M;

        /// <summary>
        /// Tax-type legend, passed to ShowPreview as a separate set of render objects.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        #endregion

        public VATForm24Punjab2013()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, but stores the caller's tag on the form.
        /// </summary>
        public VATForm24Punjab2013(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #region Detail
        /// <summary>
        /// Runs the base setup first, then narrows the side margins of the print document and names
        /// the report.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.12;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.02;
            // With the designer text "VAT Form - 24" this gives "VAT Form - 24(Punjab)".
            RptName = Text + "(Punjab)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Fills rtDetail with one line per bill sorted by rate and date plus a total line, then
        /// fills rtSummary through two PrintPartyWiseSummary calls plus a grand total line. Headers
        /// are not written here.
        /// </summary>
        public override void ViewData()
        {
            string TranName, TranDesc, Location;
            string CatgDesc = "";
            decimal SumofTaxable = 0.00M, SumofTax = 0.00M, SumofAdTax = 0.00M, SumofTotal = 0.00M;
            decimal TotalAmt = 0.00M;

            Sno = 0;
            string EntryDate;
            string RefNo;
            int SnoSummary = 0;


            k = 1;
            int row = 1;

            // Clears earlier runs so a repeated view does not append to old rows; the header row
            // is deleted too and rewritten by PrintForm.
            rtDetail.Rows.Delete(0, rtDetail.Rows.Count);
            rtSummary.Rows.Delete(0, rtSummary.Rows.Count);

            // Both dates are cut to midnight and the day after the To date is passed as the upper
            // bound. The tax-type argument is the concatenation of the purchase tax-type codes,
            // and both fetches use the same list.
            dtSalesData = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Debit notes are fetched on their own with the same filters, so they can be
            // summarised apart from invoices and credit notes.
            dtReturnData = objwsVatForms.wsGetBillDetails("PurchaseDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._PURCH_REM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            // Merging into an empty table copies both schemas and rows into one list for the
            // detail section, and dtSalesData and dtReturnData stay as they are for the summary.
            DataTable dtData = new DataTable();
            dtData.Merge(dtSalesData);
            dtData.Merge(dtReturnData);

            // Sort order is rate, date, series, invoice number; each column is looked up by name,
            // so a missing column throws here.
            dtData.DefaultView.Sort = dtData.Columns["TaxRate"].ColumnName + "," + dtData.Columns["EntryDate"].ColumnName + "," + dtData.Columns["Series"].ColumnName + "," + dtData.Columns["InvNo"].ColumnName;
            if (dtData.DefaultView.Count > 0)
            {
                foreach (DataRowView dr in dtData.DefaultView)
                {
                    TranName = dr["TranName"].ToString();
                    TranDesc = dr["TranDesc"].ToString();
                    CatgDesc = dr["CatgDesc"].ToString();
                    PartyName = dr["PartyWithoutAlias"].ToString();
                    Location = dr["District"].ToString();
                    RefNo = dr["RefNo"].ToString();
                    EntryDate = dr["EntryDate"].ToString();
                    PartyTin = dr["Tin"].ToString();

                    // Tax is split into base tax and the two surcharge columns. Example: TaxAmt
                    // 60, ScAmt 4, AdScAmt 1 gives TaxAmt 55, AdTaxAmt 5 and TotalAmt 60, so
                    // "Total" is the whole tax, not value plus tax.
                    TaxableAmt = SwilConvert.ToDecimal(dr["VoucherAmt"]);
                    TaxAmt = SwilConvert.ToDecimal(dr["TaxAmt"]) - (SwilConvert.ToDecimal(dr["ScAmt"]) + SwilConvert.ToDecimal(dr["AdScAmt"]));
                    AdTaxAmt = (SwilConvert.ToDecimal(dr["ScAmt"]) + SwilConvert.ToDecimal(dr["AdScAmt"]));
                    TotalAmt = SwilConvert.ToDecimal(dr["TaxAmt"]);

                    TaxRate = SwilConvert.ToDecimal(dr["TaxRate"]);

                    // Debit notes are subtracted: an invoice of 1000 and a debit note of 200 give
                    // a taxable total of 800.
                    SumofTaxable += TranName == "PurchaseDrNote" ? TaxableAmt * -1 : TaxableAmt;
                    SumofTax += TranName == "PurchaseDrNote" ? TaxAmt * -1 : TaxAmt;
                    SumofAdTax += TranName == "PurchaseDrNote" ? AdTaxAmt * -1 : AdTaxAmt;
                    SumofTotal += TranName == "PurchaseDrNote" ? TotalAmt * -1 : TotalAmt;

                    // Bills with zero taxable value get no line but have already been added to the
                    // sums above, so their tax still reaches the total line.
                    if (TaxableAmt != 0)
                    {
                        // Sno is incremented inside the call. Amounts are printed unsigned, so a
                        // debit note shows as positive on its line while being subtracted in the
                        // total. The eighth column (Trade Name) and the last four are left blank.
                        GenerateRow(rtDetail, row++, new string[]{SwilConvert.ToString(Sno = Sno + 1) + ".", TranDesc, PartyTin,PartyName, Location, RefNo,EntryDate,"",CatgDesc,TaxRate.ToString(), TaxableAmt.ToString(),TaxAmt.ToString(),
                               AdTaxAmt.ToString(),TotalAmt.ToString(),"","","",""});
                    }


                }


                // "Total" sits in the rate column; this line is written only when at least one
                // bill came back.
                GenerateRow(rtDetail, row++, new string[]{"", "", "","", "", "","","","","Total","" + SumofTaxable, "" + SumofTax, "" + SumofAdTax, "" +
                        SumofTotal,"","","",""});
            }
            // The same accumulators are reused as the running totals across both summary calls.
            SumofTaxable = 0;
            SumofTax = 0;
            SumofAdTax = 0;
            SumofTotal = 0;

            // Invoices and credit notes are summarised first, then debit notes, with shared totals
            // and serial, so a seller with both kinds gets separate summary rows for each.
            PrintPartyWiseSummary(dtSalesData, ref SumofTaxable, ref SumofTax, ref SumofAdTax, ref SumofTotal, ref SnoSummary);
            PrintPartyWiseSummary(dtReturnData, ref SumofTaxable, ref SumofTax, ref SumofAdTax, ref SumofTotal, ref SnoSummary);


            // Index 7 is the rate column in the 16-column summary layout; unlike the detail total,
            // this line is written even when there was no data.
            GenerateRow(rtSummary, k++, new string[]{"", "", "","", "", "","","Total","" + SumofTaxable, "" + SumofTax, "" + SumofAdTax, "" +
                        SumofTotal,"","","",""});
        }

        /// <summary>
        /// Appends summary rows to rtSummary at k for one table: first one row per bill without a
        /// TIN, then one row per seller and tax rate for bills with a TIN. It adds signed amounts
        /// to the caller's totals and advances the shared serial.
        /// </summary>
        private void PrintPartyWiseSummary(DataTable dtPartyData, ref decimal TotTaxableAmt, ref decimal TotTaxAmt, ref decimal TotAdTaxAmt, ref decimal TotTotalAmt, ref int SnoSummary)
        {
            string OldPartyName = "";
            decimal OldTaxRate = 0;
            bool GroupStarted = false;
            string TranName;
            string CatgDesc = "";
            string TranDesc = "", Location = "";
            decimal SumofTaxable = 0.00M, SumofTax = 0.00M, SumofAdTax = 0.00M, SumofTotal = 0.00M;
            decimal TotalAmt = 0.00M;

            // Sorting by party then rate puts rows of the same group next to each other, which the
            // grouping below depends on. This sort stays on the table's DefaultView after the
            // call.
            dtPartyData.DefaultView.Sort = dtPartyData.Columns["PartyWithoutAlias"].ColumnName + "," + dtPartyData.Columns["TaxRate"].ColumnName;

            if (dtPartyData.DefaultView.Count > 0)
            {
                // Group keys are seeded from the first sorted row, and seeded again from the first
                // row with a TIN in the second loop.
                OldPartyName = dtPartyData.DefaultView[0]["PartyWithoutAlias"].ToString();
                OldTaxRate = SwilConvert.ToDecimal(dtPartyData.DefaultView[0]["TaxRate"]);
                foreach (DataRowView dr in dtPartyData.DefaultView)
                {
                    // Bills without a TIN are not grouped; each gets its own row with its amount
                    // signed.
                    if (dr["Tin"].ToString() == "")
                    {
                        TranName = dr["TranName"].ToString();
                        // The sign is applied before printing here, so a debit note shows as
                        // negative on its row, unlike in the detail table.
                        TaxableAmt = (TranName == "PurchaseDrNote" ? -1 : 1) * SwilConvert.ToDecimal(dr["VoucherAmt"]);
                        TaxAmt = (TranName == "PurchaseDrNote" ? -1 : 1) * (SwilConvert.ToDecimal(dr["TaxAmt"]) - (SwilConvert.ToDecimal(dr["ScAmt"]) + SwilConvert.ToDecimal(dr["AdScAmt"])));
                        AdTaxAmt = (TranName == "PurchaseDrNote" ? -1 : 1) * (SwilConvert.ToDecimal(dr["ScAmt"]) + SwilConvert.ToDecimal(dr["AdScAmt"]));
                        TotalAmt = (TranName == "PurchaseDrNote" ? -1 : 1) * SwilConvert.ToDecimal(dr["TaxAmt"]);

                        PartyName = dr["PartyWithoutAlias"].ToString();
                        Location = dr["District"].ToString();
                        PartyTin = dr["Tin"].ToString();
                        CatgDesc = dr["CatgDesc"].ToString();

                        TaxRate = SwilConvert.ToDecimal(dr["TaxRate"]);

                        TranDesc = dr["TranDesc"].ToString();

                        // Column six (Trade Name) is left blank, and the rate shown is this row's
                        // own rate.
                        GenerateRow(rtSummary, k++, new string[]{SwilConvert.ToString(SnoSummary = SnoSummary + 1) + ".", TranDesc,PartyTin, PartyName, Location, "",CatgDesc,TaxRate.ToString(), TaxableAmt.ToString(), TaxAmt.ToString(),
                            AdTaxAmt.ToString(), TotalAmt.ToString(),"","","",""});

                        TotTaxableAmt = TotTaxableAmt + SwilConvert.ToDecimal(TaxableAmt);
                        TotTaxAmt = TotTaxAmt + SwilConvert.ToDecimal(TaxAmt);
                        TotAdTaxAmt = TotAdTaxAmt + SwilConvert.ToDecimal(AdTaxAmt);
                        TotTotalAmt = TotTotalAmt + TotalAmt;
                    }
                }
                // Second pass over the same sorted view handles only bills with a TIN.
                foreach (DataRowView dr in dtPartyData.DefaultView)
                {
                    if (dr["Tin"].ToString() != "")
                    {
                        // Reseeds the keys because the first sorted row may have been a bill
                        // without a TIN.
                        if (!GroupStarted)
                        {
                            OldPartyName = dr["PartyWithoutAlias"].ToString();
                            OldTaxRate = SwilConvert.ToDecimal(dr["TaxRate"]);
                            GroupStarted = true;
                        }
                        // A change of party or rate closes the previous group. Example: rows A@5,
                        // A@5, A@12 print one row for A at rate 5 when the A@12 row arrives.
                        // Party, TIN, district, commodity and description still hold the last A@5
                        // row's values, because they are assigned only at the end of each
                        // iteration.
                        if (OldPartyName != dr["PartyWithoutAlias"].ToString() || OldTaxRate != SwilConvert.ToDecimal(dr["TaxRate"]))
                        {
                            // OldTaxRate, not TaxRate, is printed so the row shows the rate of the
                            // group being closed.
                            GenerateRow(rtSummary, k++, new string[]{SwilConvert.ToString(SnoSummary = SnoSummary + 1) + ".", TranDesc,PartyTin, PartyName, Location, "",CatgDesc,OldTaxRate.ToString(), SumofTaxable.ToString(), SumofTax.ToString(),
                                SumofAdTax.ToString(),SumofTotal.ToString(),"","","",""});

                            // Group sums restart for the new key; the caller's totals keep
                            // accumulating.
                            SumofTaxable = 0.00M;
                            SumofTax = 0.00M;
                            SumofAdTax = 0.00M;
                            SumofTotal = 0.00M;

                            OldPartyName = dr["PartyWithoutAlias"].ToString();
                            OldTaxRate = SwilConvert.ToDecimal(dr["TaxRate"]);
                        }

                        TranName = dr["TranName"].ToString();
                        // Amounts are read unsigned and signed only when added to the group sums
                        // and the caller's totals.
                        TaxableAmt = SwilConvert.ToDecimal(dr["VoucherAmt"]);
                        TaxAmt = SwilConvert.ToDecimal(dr["TaxAmt"]) - (SwilConvert.ToDecimal(dr["ScAmt"]) + SwilConvert.ToDecimal(dr["AdScAmt"]));
                        AdTaxAmt = (SwilConvert.ToDecimal(dr["ScAmt"]) + SwilConvert.ToDecimal(dr["AdScAmt"]));
                        TotalAmt = SwilConvert.ToDecimal(dr["TaxAmt"]);

                        SumofTaxable += TranName == "PurchaseDrNote" ? SwilConvert.ToDecimal(TaxableAmt) * -1 : SwilConvert.ToDecimal(TaxableAmt);
                        SumofTax += TranName == "PurchaseDrNote" ? SwilConvert.ToDecimal(TaxAmt) * -1 : SwilConvert.ToDecimal(TaxAmt);
                        SumofAdTax += TranName == "PurchaseDrNote" ? SwilConvert.ToDecimal(AdTaxAmt) * -1 : SwilConvert.ToDecimal(AdTaxAmt);
                        SumofTotal += TranName == "PurchaseDrNote" ? TotalAmt * -1 : TotalAmt;

                        TotTaxableAmt = TotTaxableAmt + (TranName == "PurchaseDrNote" ? SwilConvert.ToDecimal(TaxableAmt) * -1 : SwilConvert.ToDecimal(TaxableAmt));
                        TotTaxAmt = TotTaxAmt + (TranName == "PurchaseDrNote" ? SwilConvert.ToDecimal(TaxAmt) * -1 : SwilConvert.ToDecimal(TaxAmt));
                        TotAdTaxAmt = TotAdTaxAmt + (TranName == "PurchaseDrNote" ? SwilConvert.ToDecimal(AdTaxAmt) * -1 : SwilConvert.ToDecimal(AdTaxAmt));
                        TotTotalAmt = TotTotalAmt + (TranName == "PurchaseDrNote" ? TotalAmt * -1 : TotalAmt);

                        PartyName = dr["PartyWithoutAlias"].ToString();
                        Location = dr["District"].ToString();
                        PartyTin = dr["Tin"].ToString();
                        CatgDesc = dr["CatgDesc"].ToString();
                        TaxRate = SwilConvert.ToDecimal(dr["TaxRate"]);

                        TranDesc = dr["TranDesc"].ToString();
                    }
                }

                // Flushes the last group. It is skipped when its net taxable value is zero, which
                // also means nothing is printed when there were no bills with a TIN; groups closed
                // earlier are printed whatever their sums.
                if (SumofTaxable != 0.00M)
                {
                    GenerateRow(rtSummary, k++, new string[]{SwilConvert.ToString(SnoSummary = SnoSummary + 1) + ".", TranDesc,PartyTin, PartyName, Location, "",CatgDesc,OldTaxRate.ToString(), SumofTaxable.ToString(), SumofTax.ToString(),
                        SumofAdTax.ToString(),SumofTotal.ToString(),"","","",""});

                }
            }
        }

        /// <summary>
        /// Writes headers and styles first, then previews the form sections followed by the
        /// tax-type legend as a separate set.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // This array fixes the page order: titles, company header, detail heading and table,
            // summary heading and table.
            RenderObject[] rd = new RenderObject[] { rtxtVat, rtxtRule, rtxtHead, GetCompanyDetail(), rtxtDetail, rtDetail, rtxtSummary, rtSummary };
            RenderObject[] rdTax = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(rd, rdTax);
        }

        /// <summary>
        /// Styles the detail and summary tables and writes their header rows at row 0, which
        /// ViewData leaves free. It also builds the eight-row tax-type legend.
        /// </summary>
        public void PrintForm()
        {
            rtxtHead.Style.FontUnderline = true;

            #region Summary
            rtSummary.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtSummary.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

            rtDetail.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

            // The 18 headings set the column order that each detail line in ViewData must follow.
            GenerateRow(rtDetail, 0, new string[]{"SNo.","Nature of Transaction*","TIN*", "Name of the Seller","Address of the Seller (District)","Sr No. of Invoice/Challan*","Date of Invoice/Challan (dd/mm/yyyy)*","Trade Name*","Commodity*","Rate of VAT*",
                                "Net Value of Goods/Value of Credit note (in case of Discount/Incentives)*", "Amount of TAX*","Additional TAX*","Total*","Credit Note No. *","Credit Note Date (dd/mm/yyyy)*","Nature of Transaction (In case of Discount / Cancellation / Sales Return)*","Quantity"});

            // Same headings without the invoice number and date columns, 16 in all, matching the
            // summary rows.
            GenerateRow(rtSummary, 0, new string[]{"SNo.","Nature of Transaction*","TIN*", "Name of the Seller","Address of the Seller (District)","Trade Name*","Commodity*","Rate of VAT*",
                                "Net Value of Goods/Value of Credit note (in case of Discount/Incentives)*", "Amount of TAX*","Additional TAX*","Total*","Credit Note No. *","Credit Note Date (dd/mm/yyyy)*","Nature of Transaction (In case of Discount / Cancellation / Sales Return)*","Quantity"});
            #endregion

            #region Tax Types
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The legend title spans all three columns, and the "Within State" sub-heading spans
            // the description and type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;

            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            GenerateRow(rtTxType, 0, new string[]{"Tax Types for Purchase", "",""});
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Each cell shows the concatenated tax-type codes for that category, built from the
            // same constants as the fetch argument in ViewData.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT});
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM });
            #endregion
        }

        /// <summary>
        /// Builds the company header table: TIN, name, address, PIN and telephone on the left, and
        /// period, state, fax, e-mail and PAN on the right.
        /// </summary>
        public RenderTable GetCompanyDetail()
        {
            wsGeneralService objgen = new wsGeneralService();

            string state;
            // A station ID of 0 is taken as "no station", and the state is printed as "Not
            // Defined".
            long Station = objgen.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);
            if (Station == 0)
            {
                state = "Not Defined";
            }
            else
            {
                // Resolves station, then district, then state name, reading the first row of each
                // result.
                DataSet ds = objgen.wsGetByID(Station, "uspStationUniqueGet", "tblStation_Mas");
                DataSet ds1 = objgen.wsGetByID(SwilConvert.ToInt64(ds.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");
                state = ds1.Tables[0].Rows[0]["State Name"].ToString();
            }


            RenderTable rt = new RenderTable();
            // Widens column 4, which holds the right-hand labels.
            rt.Cols[4].Width = 1.5;

            rt.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt.Rows[0].Style.FontBold = true;
            int row = 0;
            // Spans and bold are set on the row index before GenerateRow fills it; row is advanced
            // only after each GenerateRow.
            rt.Cells[row, 0].SpanCols = 2;
            rt.Cells[row, 0].Style.FontBold = true;
            rt.Cells[row, 2].SpanCols = 2;
            rt.Cells[row, 4].Style.FontBold = true;

            // Quarter 1 maps to Apr-Jun through quarter 4 to Jan-Mar; any other value leaves
            // Period blank.
            int Quarters = UIGeneral.GetQuarters(dtpFromDate.Value);

            string Period = "";

            if (Quarters == 1)
            {
                Period = "1st Qtr(Apr-Jun)";
            }
            else if (Quarters == 2)
            {
                Period = "2nd Qtr(Jul-Sep)";
            }
            else if (Quarters == 3)
            {
                Period = "3rd Qtr(Oct-Dec)";
            }
            else if (Quarters == 4)
            {
                Period = "4th Qtr(Jan-Mar)";
            }

            // The year cell joins the financial-year start and end years with a hyphen, from the
            // global current-year dates.
            GenerateRow(rt, row++, new string[]{"TIN*", "",SystemClass.General.gblstrLIC1 ,"","PERIOD(QUARTER)*",
            Period,"YEAR*",SwilConvert.ToString(SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate).Year)+ "-" + SwilConvert.ToDateTime(SystemClass.General.gbldtCurrTODate).Year});

            // Rows after the first share one layout: label over columns 0-1, value over 2-3,
            // second label in column 4 and its value from column 5.
            rt.Cells[row, 0].SpanCols = 2;
            rt.Cells[row, 0].Style.FontBold = true;

            rt.Cells[row, 2].SpanCols = 2;
            rt.Cells[row, 6].SpanCols = 2;
            rt.Cells[row, 5].SpanCols = 3;
            rt.Cells[row, 4].Style.FontBold = true;

            GenerateRow(rt, row++, new string[]{"NAME*", "", SystemClass.General.gblstrCompanyName, "","STATE",state,"",""});
            rt.Cells[row, 0].SpanCols = 2;
            rt.Cells[row, 0].Style.FontBold = true;
            rt.Cells[row, 2].SpanCols = 2;
            rt.Cells[row, 6].SpanCols = 2;
            rt.Cells[row, 5].SpanCols = 3;
            rt.Cells[row, 4].Style.FontBold = true;

            GenerateRow(rt, row++, new string[]{"ADDRESS*", "", SystemClass.General.gblstrCompanyAdd, "","FAX",SystemClass.General.gblstrFax,"",""});


            rt.Cells[row, 0].SpanCols = 2;
            rt.Cells[row, 0].Style.FontBold = true;
            rt.Cells[row, 2].SpanCols = 2;
            rt.Cells[row, 6].SpanCols = 2;
            rt.Cells[row, 5].SpanCols = 3;
            rt.Cells[row, 4].Style.FontBold = true;

            GenerateRow(rt, row++, new string[]{"PIN*", "", SystemClass.General.gblstrPincode, "","E-MAIL*",SystemClass.General.gblstrEmail,"",""});

            rt.Cells[row, 0].SpanCols = 2;
            rt.Cells[row, 0].Style.FontBold = true;
            rt.Cells[row, 2].SpanCols = 2;
            rt.Cells[row, 6].SpanCols = 2;
            rt.Cells[row, 5].SpanCols = 3;
            rt.Cells[row, 4].Style.FontBold = true;


            GenerateRow(rt, row++, new string[]{"TELEPHONE*", "", SystemClass.General.gblstrContact1, "","PAN*",SystemClass.General.gblstrPAN,"",""});
            return rt;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when disposing explicitly, then always lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.c1PrintDocument1.PageLayouts.Default.PageSettings = new C1.C1Preview.C1PageSettings(false,System.Drawing.Printing.PaperKind.A4, false,"1in","1in","1in","1in");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm24Punjab";
            this.Text = "VAT Form - 24";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
