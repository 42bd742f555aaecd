/*
 * Builds the Jammu & Kashmir FORM VAT-48 input tax register as a print preview. ViewData fetches
 * purchase invoice and credit note lines for the chosen date range. It sorts each line's amount
 * into the exempt column or a rate column by the first three characters of its tax code, then
 * writes one detail row per voucher and a grand total row into rtDetail. PostViewData then calls
 * PrintForm, which styles rtDetail, fills its three header rows and builds the footer notes and
 * the tax-type table, before passing both groups of render objects to ShowPreview. The totals,
 * counters and tables at class level are shared by these calls, and ViewData resets them on every
 * run.
 */
using System;
using System.Data;
using System.Drawing;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;

namespace Dravevo.VATForms.JK
{
    public class VatForm48JK : BaseVATFormNew
    {
        #region Constructor

        /// <summary>
        /// Running totals for the voucher being accumulated; they are printed and zeroed each time
        /// a detail row is written for that voucher.
        /// </summary>
        decimal TotExemptedAmt;
        decimal TotOnePerAmt;
        decimal TotFourPerAmt;
        decimal TotTwelvePerAmt;

        decimal TotOnePerTax;
        decimal TotFourPerTax;
        decimal TotTwelvePerTax;

        decimal TotAmt;
        decimal TotTax;

        /// <summary>
        /// Grand totals over every fetched line, printed once in the closing row and never reset
        /// inside the loop.
        /// </summary>
        decimal GTotExemptedAmt;
        decimal GTotOnePerAmt;
        decimal GTotFourPerAmt;
        decimal GTotTwelvePerAmt;

        decimal GTotAmt;
        decimal GTotTax;

        /// <summary>
        /// j is the serial number shown in column 0; k counts the detail rows written so far, so k
        /// + 3 is the next free row below the three header rows.
        /// </summary>
        int j;//To Generate Sr No.
        int k;


        /// <summary>
        /// Values copied from the most recently read data row; when a voucher's row is written, its
        /// party, bill number and date come from that voucher's last line.
        /// </summary>
        string BillNo;
        string TaxCode;
        string BillDate;
        string PartyNameStr;
        string EntryAmt;
        string TaxAmt;

        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Title blocks of the first preview group; the trailing carriage returns on the heading
        /// leave blank space above the register table.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new RenderText("FORM VAT - 48", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new RenderText("[See Rule 6 & 62[3](a)]", new System.Drawing.Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead = new RenderText("Input Tax Register" + "\r" + "\r", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

        RenderTable rtDetail = new C1.C1Preview.RenderTable();
        RenderTable rtFooter = new C1.C1Preview.RenderTable();


        /// <summary>
        /// Holds the first table returned by the service for the current run; it is replaced on
        /// each ViewData.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Heading and table of the second preview group, which shows the tax codes the report was
        /// built from.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used" + "\r" + "\r", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        private System.ComponentModel.IContainer components;

        public VatForm48JK()
        {
            InitializeComponent();
        }
        
        public VatForm48JK(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Sets the left and right print margins and names the report after the form caption with a
        /// J&amp;K suffix.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = (C1.C1Preview.Unit)0.4;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = (C1.C1Preview.Unit)0;

            RptName = this.Text + "(J&K)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Walks the fetched lines in order and merges consecutive lines with the same FKSeriesID,
        /// ID and TranName into one voucher row. Example: lines A(V1 code, 100, tax 1), A(V4 code,
        /// 200, tax 8) and B(exempt code, 50, tax 0). The first A line adds 100 and is not printed,
        /// because the next line has the same key. The second A line brings the total to 300 and
        /// the tax to 9, and because B differs, row "1." is written and the totals are zeroed. B is
        /// the last line, so row "2." shows 50. The grand total row shows 350 and tax 9.
        /// </summary>
        public override void ViewData()
        {
            TotExemptedAmt = 0.00M;
            TotOnePerAmt = 0.00M;
            TotFourPerTax = 0.00M;
            TotTwelvePerAmt = 0.00M;

            TotOnePerTax = 0.00M;
            TotFourPerAmt = 0.00M;
            TotTwelvePerTax = 0.00M;

            TotAmt = 0.00M;
            TotTax = 0.00M;

            GTotExemptedAmt = 0.00M;
            GTotOnePerAmt = 0.00M;
            GTotFourPerAmt = 0.00M;
            GTotTwelvePerAmt = 0.00M;

            GTotAmt = 0.00M;
            GTotTax = 0.00M;

            j = 1;//To Generate Sr No.
            k = 0;

            // Deleting every row, headers included, lets a repeated run start empty; PrintForm
            // regenerates rows 0 to 2 afterwards.
            rtDetail.Rows.Delete(0, rtDetail.Rows.Count);

            // The upper bound sent is midnight after the selected to-date. The tax-code filter is
            // the exempt purchase list joined to the taxable purchase list, the same text that the
            // tax-type table shows.
            dt = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT).Tables[0];

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    BillNo = dt.Rows[i]["RefNo"].ToString();
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    BillDate = dt.Rows[i]["EntryDate"].ToString();
                    // Party and TIN are joined with a comma only when the TIN is non-empty;
                    // otherwise only the party name appears.
                    PartyNameStr = dt.Rows[i]["Tin"].ToString() != "" ? dt.Rows[i]["Party"].ToString() + ", " + dt.Rows[i]["Tin"].ToString() : dt.Rows[i]["Party"].ToString();
                    EntryAmt = dt.Rows[i]["VoucherAmt"].ToString();
                    TaxAmt = dt.Rows[i]["TaxAmt"].ToString();


                    // The first three characters of the tax code are searched for inside the text
                    // of each rate list, in the order V1, V4, V125 and then exempt, and the first
                    // list that contains them takes the line. A tax code shorter than three
                    // characters makes Substring throw ArgumentOutOfRangeException. A line that
                    // matches no list adds nothing to any total.
                    if (SystemClass.General._PURCH_V1.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotOnePerAmt = TotOnePerAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotOnePerAmt = GTotOnePerAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                        TotOnePerTax = TotOnePerTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        TotAmt = TotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        GTotAmt = GTotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    }
                    else if (SystemClass.General._PURCH_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotFourPerAmt = TotFourPerAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotFourPerAmt = GTotFourPerAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                        TotFourPerTax = TotFourPerTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        TotAmt = TotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        GTotAmt = GTotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    }
                    else if (SystemClass.General._PURCH_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotTwelvePerAmt = TotTwelvePerAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTwelvePerAmt = GTotTwelvePerAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                        TotTwelvePerTax = TotTwelvePerTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        TotAmt = TotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        GTotAmt = GTotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    }
                    else if (SystemClass.General._EXPURCH_VAT.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        // Exempt lines add only to the exempt column and the overall amount, but
                        // their TaxAmt is still added to the voucher and grand tax totals.
                        TotExemptedAmt = TotExemptedAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotExemptedAmt = GTotExemptedAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);

                        TotAmt = TotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTax = TotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        GTotAmt = GTotAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTax = GTotTax + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                    }

                    // A voucher row is written only when the running amount total is nonzero at
                    // that point.
                    if (TotAmt != 0)
                    {
                        if (i != dt.Rows.Count - 1)
                        {
                            // Keys are compared as the concatenated text of three columns, so a
                            // voucher's lines merge into one row only when the query returns them
                            // next to each other.
                            if ((dt.Rows[i]["FKSeriesID"].ToString() + dt.Rows[i]["ID"].ToString() + dt.Rows[i]["TranName"].ToString()) !=
                                (dt.Rows[i + 1]["FKSeriesID"].ToString() + dt.Rows[i + 1]["ID"].ToString() + dt.Rows[i + 1]["TranName"].ToString()))
                            {
                                // Nine cells in table column order: serial with a trailing dot,
                                // party, bill number and date, exempt amount, the three rate
                                // amounts, total and tax paid.
                                SystemClass.PrintReports.GenerateRow(rtDetail, k + 3, new string[] {
                            GeneralClass.SwilConvert.ToString(j) + ".",
                            PartyNameStr,
                            BillNo + ", " + BillDate,
                            TotExemptedAmt.ToString(),
                            TotOnePerAmt.ToString(),
                            TotFourPerAmt.ToString(),
                            TotTwelvePerAmt.ToString(),
                            TotAmt.ToString(),
                            TotTax.ToString()});
                                j = j + 1;
                                k = k + 1;

                                // Zeroing here starts the next voucher's accumulation; the grand
                                // totals keep running.
                                TotExemptedAmt = 0.00M;
                                TotOnePerAmt = 0.00M;
                                TotFourPerTax = 0.00M;
                                TotTwelvePerAmt = 0.00M;

                                TotOnePerTax = 0.00M;
                                TotFourPerAmt = 0.00M;
                                TotTwelvePerTax = 0.00M;

                                TotAmt = 0.00M;
                                TotTax = 0.00M;
                            }
                        }
                        else
                        {
                            // The last line always closes its voucher, so no key comparison is
                            // needed, and no reset follows because the loop ends here.
                            SystemClass.PrintReports.GenerateRow(rtDetail, k + 3, new string[] {
                            GeneralClass.SwilConvert.ToString(j) + ".",
                            PartyNameStr,
                            BillNo + ", " + BillDate,
                            TotExemptedAmt.ToString(),
                            TotOnePerAmt.ToString(),
                            TotFourPerAmt.ToString(),
                            TotTwelvePerAmt.ToString(),
                            TotAmt.ToString(),
                            TotTax.ToString()});
                            j = j + 1;
                            k = k + 1;
                        }
                    }

                }
                // Appending at the current row count places the grand total after the last detail
                // row written.
                SystemClass.PrintReports.GenerateRow(rtDetail, rtDetail.Rows.Count, new string[] {
                            "", 
                            "Grand Total : ",
                            "",
                            GTotExemptedAmt.ToString(),
                            GTotOnePerAmt.ToString(),
                            GTotFourPerAmt.ToString(),
                            GTotTwelvePerAmt.ToString(),                            
                            GTotAmt.ToString(),
                            GTotTax.ToString()});
            }
            else
            {
                // With no fetched lines, the NIL marker is written to row 3 and no total row is
                // added.
                PrintNil();
            }



        }

        /// <summary>
        /// PrintForm must run before ShowPreview so that the headers, column styles and footer
        /// exist. The first array forms the register and the second the tax-type section.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            RenderObject[] rObjOne = { rtxtVat, rtxtRule, rtxtHead,rtDetail,rtFooter };
            RenderObject[] rObjTwo = { rtxtTxHead1, rtTxType };
            this.ShowPreview(rObjOne, rObjTwo);
        }

        /// <summary>
        /// Styles and fills the fixed parts of the report: rtDetail's borders, widths and
        /// alignment, its header rows 0 to 2, the footer notes and the tax-type table. It relies on
        /// ViewData having placed detail rows from index 3 onward.
        /// </summary>
        public void PrintForm()
        {
            rtDetail.Style.Borders.All = new C1.C1Preview.LineDef((C1.C1Preview.Unit)".1pt", System.Drawing.Color.Black);
            rtDetail.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rtDetail.Cols[0].Width = (C1.C1Preview.Unit)0.3;
            rtDetail.Cols[2].Width = (C1.C1Preview.Unit)0.85;
            rtDetail.Cols[3].Width = (C1.C1Preview.Unit)0.85;
            rtDetail.Cols[4].Width = (C1.C1Preview.Unit)0.85;
            rtDetail.Cols[5].Width = (C1.C1Preview.Unit)0.85;
            rtDetail.Cols[6].Width = (C1.C1Preview.Unit)0.85;
            rtDetail.Cols[7].Width = (C1.C1Preview.Unit)1;
            rtDetail.Cols[8].Width = (C1.C1Preview.Unit)0.7;

            // The "Values of goods" heading in row 0 spans columns 3 to 8, covering the rate,
            // total and tax columns.
            rtDetail.Cells[0, 3].SpanCols = 6;
            rtDetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The amount columns are right-aligned; the header cells of rows 0 and 2 get their own
            // alignment below.
            rtDetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtDetail.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 2 holds the printed column numbers 1 to 9 and is centred across all nine
            // columns.
            for (int i = 0; i <= 8; i++)
            {
                rtDetail.Cells[2, i].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            SystemClass.PrintReports.GenerateRow(rtDetail, 0, new string[] { "Sr. No.", "Goods Purchased From with Name & Tin", "Invoice No. & Date", "Values of goods Purchased in the State", "", "", "", "", "" });

            // Rate headings are built from the configured rates with two decimals; for example, a
            // configured rate of 4 prints as "@4.00%".
            SystemClass.PrintReports.GenerateRow(rtDetail, 1, new string[] { "", "", "", "Exempt", "@" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Total", "Tax Paid" });
            SystemClass.PrintReports.GenerateRow(rtDetail, 2, new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" });


            // The footer uses three columns: a label, a numbering column and the note text, with
            // the first two kept narrow.
            rtFooter.Cols[0].Width = (C1.C1Preview.Unit)0.4;
            rtFooter.Cols[1].Width = (C1.C1Preview.Unit)0.2;

            // The "Remarks:" label in row 5 spans the label and numbering columns.
            rtFooter.Cells[5, 0].SpanCols = 2;

            SystemClass.PrintReports.GenerateRow(rtFooter, 0, new string[] { "\r" + "Note:", "\r" + "I", "\r" + "Value of goods purchased shall not include Tax" });
            SystemClass.PrintReports.GenerateRow(rtFooter, 1, new string[] { "", "II", "In Column (4) to (6) Classify the goods according to different rates of tax applicable. Add more columns. if necessary" + "\r" + "\r" });
            SystemClass.PrintReports.GenerateRow(rtFooter, 2, new string[] { "", "", "As Per Rule-6 of the Jammu & Kashmir Value Added Tax rules,2005 Computation of input tax and output tax is prescribed and its sub -rule 2 reads as under:- " + "\r" + "\r" });
            SystemClass.PrintReports.GenerateRow(rtFooter, 3, new string[] { "", "1.", "Input tax in respect of a VAT dealer for a tax period is the aggregate of tax paid in respect of goods purchased in the State form other VAT dealer(s) on tax invoice(s) during the tax period. Which shall be the aggregate of entries made in column(8) in the Input Tax register prescribed in FORM VAT-48 in respect of the said period. " });
            SystemClass.PrintReports.GenerateRow(rtFooter, 4, new string[] { "", "2.", "............................" + "\r" + "\r" });
            SystemClass.PrintReports.GenerateRow(rtFooter, 5, new string[] { "Remarks:", "", "Transaction with regards to purchases made within the state are to be recorded in Input register VAT-48" });
        

            //TAX TYPE USED..
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef((C1.C1Preview.Unit)".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The title in row 0 spans all three columns, and the "Within State" heading in row 2
            // spans the description and tax-type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = (C1.C1Preview.Unit)0.6;
            rtTxType.Cols[1].Width = (C1.C1Preview.Unit)2;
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

            SystemClass.PrintReports.GenerateRow(rtTxType, 0, new string[] { "Tax Types for Purchase", "", "" });
            SystemClass.PrintReports.GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            SystemClass.PrintReports.GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // The tax-type cell shows the same joined code lists that ViewData passes as the query
            // filter.
            SystemClass.PrintReports.GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
        
        }

        public void PrintNil()
        {
            SystemClass.PrintReports.GenerateRow(rtDetail, 3, new string[] { "", "N", "", "", "", "I", "", "", "L" });
            rtDetail.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtDetail.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Right;
        }

        /// <summary>
        /// Writes the four rate-list codes into row 3 under the exempt column and the three rate
        /// columns.
        /// </summary>
        public void PrintTaxTypes()
        {
            SystemClass.PrintReports.GenerateRow(rtDetail, 3, new string[] { "", "", "", SystemClass.General._EXPURCH_VAT, SystemClass.General._PURCH_V1, SystemClass.General._PURCH_V4, SystemClass.General._PURCH_V125, "", "" });
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 1010 by 650 client size with no autoscaling; SetFormLoad builds the report name
        /// from the caption set here.
        /// </summary>
        private void InitializeComponent()
        {
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(1010, 650);
            base.Name = "VatForm48JK";
            this.Text = "VAT Form - 48";
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        #endregion
    }
}
