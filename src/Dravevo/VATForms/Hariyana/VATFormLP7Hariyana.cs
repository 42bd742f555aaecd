/*
 * Builds the Haryana VAT Form LP-7 purchase list as a C1 print preview document. ViewData gets
 * every vendor from the vendor service. For each vendor it asks the VAT forms service for purchase
 * amounts under three VAT tax types and three composition tax types. Vendors with a nonzero amount
 * go into lists A and C, which are closed with totals or a NIL row. PostViewData then runs
 * PrintForm, which lays out the header, date boxes, name and TIN grid, lists B and D, notes,
 * declaration and a tax-type table, and hands both groups of render objects to the base preview.
 * The render tables are long-lived fields and ViewData deletes every row of the four lists, so
 * PrintForm has to run after it to put the header rows back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using C1.C1Preview;
using SystemClass;
using GeneralClass;
using C1.Win.Olap;

namespace Dravevo.VATForms.Hariyana
{
    /// <summary>
    /// Screen for one return period of form LP-7. The date pickers, preview, tool strip button,
    /// RptName and GenerateRow all come from the base class, and this class overrides the load,
    /// view and post-view steps.
    /// </summary>
    public class VATFormLP7Hariyana : Dravevo.VATForms.BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Zero-padded day, month and year of the to-date, which are split into one character per
        /// box of the date grid.
        /// </summary>
        private string Day, Month, Year;
        /// <summary>
        /// Each flag stays true until a vendor row is written to list A or list C. It then decides
        /// whether that list gets a NIL row or the total and gross total rows.
        /// </summary>
        private bool PrintNilA, PrintNilC;
        /// <summary>
        /// Key of the vendor being processed, passed to every supplier-wise query for that vendor.
        /// </summary>
        private long tPartyID;

        /// <summary>
        /// j is the table row for the next vendor line and starts at 2, under the two header rows.
        /// SNoA and SNoC are the serial numbers printed in column 0 of lists A and C.
        /// </summary>
        private int j, SNoA, SNoC;
        /// <summary>
        /// Amounts for the current vendor, kept as text rounded to two decimals. The text is "0.00"
        /// when the service returns no row.
        /// </summary>
        private string OnePerAmtA, FourPerAmtA, TwelvePerAmtA;
        private string OnePerAmtC, FourPerAmtC, TwelvePerAmtC;

        /// <summary>
        /// Licence number of the current vendor, printed in the TIN column.
        /// </summary>
        private string TIN;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormLP7Hariyana";
            this.Text = "VAT Form LP - 7";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Service proxies are created with the form and reused for every view.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        private wsTrekkerWinServices.wsVendorServices objwsVendor = new wsTrekkerWinServices.wsVendorServices();
        /// <summary>
        /// Table 0 holds vendor rows with PKID and Vendor columns. Table 1 holds licence rows
        /// searched by Description, FKVendorID and No.
        /// </summary>
        private DataSet dsVendor = new DataSet();

        /// <summary>
        /// Every render object is a field, so the same instances are filled, cleared and refilled
        /// on each view.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM LP - 7", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See rule 16(1) table and 41(6(I)]\r" + "\r", new Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// rtDDMMYY is the row of D, M and Y letters printed above the date. rtDate holds the digit
        /// boxes and is placed inside a cell of rtHead.
        /// </summary>
        RenderTable rtDDMMYY = new RenderTable();
        RenderTable rtHead = new RenderTable();
        RenderTable rtDate = new RenderTable();

        RenderText rtxtTin = new RenderText("\r" + "Name and TIN of the dealer furnishing the list");
        RenderTable rtTin = new RenderTable();

        RenderText rtxtListA = new RenderText("\r" + "A. List showing purchase of goods from VAT dealers on tax invoice at full rate of tax.");
        RenderTable rtListA = new RenderTable();

        RenderText rtxtListB = new RenderText("\r" + "B. List of purchase of goods from VAT dealers on tax invoice at lower rate of tax applicable under section 7(2).");
        RenderTable rtListB = new RenderTable();

        RenderText rtxtListC = new RenderText("\r" + "C. List showing purchase of goods from lump sum dealers.");
        RenderTable rtListC = new RenderTable();

        RenderText rtxtListD = new RenderText("\r" + "D. List showing purchase of goods in the State without payment of tax.");
        RenderTable rtListD = new RenderTable();

        RenderTable rtNote = new RenderTable();
        RenderTable rtDeclaration = new RenderTable();
        /// <summary>
        /// Replaced by a fresh result table for each vendor and tax type. Only the first row's
        /// VoucherAmt is read.
        /// </summary>
        DataTable dtOnePerListA = new DataTable();
        DataTable dtFourPerListA = new DataTable();
        DataTable dtTwelvePerListA = new DataTable();
        DataTable dtOnePerListC = new DataTable();
        DataTable dtFourPerListC = new DataTable();
        DataTable dtTwelvePerListC = new DataTable();

        /// <summary>
        /// Evaluated once when the form is constructed. PadRight(12) makes it at least 12
        /// characters, so the TIN row always has at least 12 character boxes.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(12);

        /// <summary>
        /// Heading and table of the second render group, which lists the tax type codes behind
        /// lists A and C.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r" + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public VATFormLP7Hariyana()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor but stores the caller's tag on the form.
        /// </summary>
        public VATFormLP7Hariyana(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Sets the report name and the tab position of the tax detail button after the base load
        /// has run.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // With the caption set in InitializeComponent, this gives "VAT Form LP - 7(Haryana)".
            RptName = this.Text + "(Haryana)";

            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Fills lists A and C from the services. For each vendor it runs six queries, keeps
        /// vendors with any nonzero amount, and then appends totals or a NIL row to each list.
        /// </summary>
        public override void ViewData()
        {
            // Reloaded on every view, so vendors added since the last view are included.
            dsVendor = objwsVendor.wsGetAllVendor();

            // Running totals per rate column, for list A (a) and list C (c). They are sums of the
            // already rounded amounts.
            decimal total1a = 0, total2a = 0, total3a = 0;
            decimal total1c = 0, total2c = 0, total3c = 0;

            // Every row is deleted, header rows included. Lists B and D are emptied too, so all
            // four lists depend on PrintForm to rebuild them.
            rtListA.Rows.Delete(0, rtListA.Rows.Count);
            rtListB.Rows.Delete(0, rtListB.Rows.Count);
            rtListC.Rows.Delete(0, rtListC.Rows.Count);
            rtListD.Rows.Delete(0, rtListD.Rows.Count);
            // The NIL flags, the next data row index and the serial counters start afresh for each
            // view, also the first one, before PrintForm has ever run.
            PrintNilA = true; PrintNilC = true; j = 2; SNoA = 1; SNoC = 1;

            // One pass per vendor. The same vendor row feeds both list A and list C.
            foreach (DataRow dr in dsVendor.Tables[0].Rows)
            {
                tPartyID = GeneralClass.SwilConvert.ToInt64(dr["PKID"]);

                // Takes the largest No among the vendor's 'License 1' rows. When there is no such
                // row, Compute returns DBNull and the TIN is printed blank.
                TIN = dsVendor.Tables[1].Compute("Max(No)", "Description = 'License 1' and FKVendorID = " + dr["PKID"]).ToString();

                // Invoices and credit notes are queried together. The upper bound is the day after
                // the to-date, truncated to midnight, so the whole of the to-date is covered.
                dtOnePerListA = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, tPartyID).Tables[0];
                dtFourPerListA = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, tPartyID).Tables[0];
                dtTwelvePerListA = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, tPartyID).Tables[0];

                if (dtOnePerListA.Rows.Count > 0)
                {
                    // Math.Round on a decimal rounds half to even, so 10.125 becomes 10.12 and
                    // 10.135 becomes 10.14.
                    OnePerAmtA = Convert.ToString(Math.Round(Convert.ToDecimal(dtOnePerListA.Rows[0]["VoucherAmt"].ToString()), 2));
                }
                else
                {
                    OnePerAmtA = "0.00";
                }

                if (dtFourPerListA.Rows.Count > 0)
                {
                    FourPerAmtA = Convert.ToString(Math.Round(Convert.ToDecimal(dtFourPerListA.Rows[0]["VoucherAmt"].ToString()), 2));
                }
                else
                {
                    FourPerAmtA = "0.00";
                }

                if (dtTwelvePerListA.Rows.Count > 0)
                {
                    TwelvePerAmtA = Convert.ToString(Math.Round(Convert.ToDecimal(dtTwelvePerListA.Rows[0]["VoucherAmt"].ToString()), 2));
                }
                else
                {
                    TwelvePerAmtA = "0.00";
                }

                // The rounded text is parsed back, so the totals match the figures printed in the
                // rows.
                total1a += GeneralClass.SwilConvert.ToDecimal(OnePerAmtA);
                total2a += GeneralClass.SwilConvert.ToDecimal(FourPerAmtA);
                total3a += GeneralClass.SwilConvert.ToDecimal(TwelvePerAmtA);


                // A vendor gets a line when any one of the three amounts is nonzero. A negative
                // net amount also counts.
                if (GeneralClass.SwilConvert.ToDecimal(OnePerAmtA) != 0 ||
                    GeneralClass.SwilConvert.ToDecimal(FourPerAmtA) != 0 ||
                    GeneralClass.SwilConvert.ToDecimal(TwelvePerAmtA) != 0)
                {
                    // Writes the serial number, vendor name, TIN and the three amounts, then
                    // advances the row index and the serial number.
                    GenerateRow(rtListA, j++, SNoA++.ToString(), dr["Vendor"].ToString(), TIN, OnePerAmtA, FourPerAmtA, TwelvePerAmtA);
                    PrintNilA = false;
                }


                // Same steps as list A, but with the three composition tax types, feeding list C.
                dtOnePerListC = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_C1, GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, tPartyID).Tables[0];
                dtFourPerListC = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_C4, GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, tPartyID).Tables[0];
                dtTwelvePerListC = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_C125, GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, tPartyID).Tables[0];

                if (dtOnePerListC.Rows.Count > 0)
                {
                    OnePerAmtC = Convert.ToString(Math.Round(Convert.ToDecimal(dtOnePerListC.Rows[0]["VoucherAmt"].ToString()), 2));
                }
                else
                {
                    OnePerAmtC = "0.00";
                }

                if (dtFourPerListC.Rows.Count > 0)
                {
                    FourPerAmtC = Convert.ToString(Math.Round(Convert.ToDecimal(dtFourPerListC.Rows[0]["VoucherAmt"].ToString()), 2));
                }
                else
                {
                    FourPerAmtC = "0.00";
                }

                if (dtTwelvePerListC.Rows.Count > 0)
                {
                    TwelvePerAmtC = Convert.ToString(Math.Round(Convert.ToDecimal(dtTwelvePerListC.Rows[0]["VoucherAmt"].ToString()), 2));
                }
                else
                {
                    TwelvePerAmtC = "0.00";
                }

                total1c += GeneralClass.SwilConvert.ToDecimal(OnePerAmtC);
                total2c += GeneralClass.SwilConvert.ToDecimal(FourPerAmtC);
                total3c += GeneralClass.SwilConvert.ToDecimal(TwelvePerAmtC);


                if (GeneralClass.SwilConvert.ToDecimal(OnePerAmtC) != 0 ||
                    GeneralClass.SwilConvert.ToDecimal(FourPerAmtC) != 0 ||
                    GeneralClass.SwilConvert.ToDecimal(TwelvePerAmtC) != 0)
                {
                    GenerateRow(rtListC, j++, SNoC++.ToString(), dr["Vendor"].ToString(), TIN, OnePerAmtC, FourPerAmtC, TwelvePerAmtC);
                    PrintNilC = false;
                }
            }

            if (dsVendor.Tables[0].Rows.Count == 0 || PrintNilA)
            {
                GenerateRow(rtListA, 2, "", "N", "", "I", "", "L");
                rtListA.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListA.Cells[2, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListA.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            if (!PrintNilA)
            {
                // Rows.Count points just past the last vendor row, so the total row is appended
                // directly beneath it.
                GenerateRow(rtListA, rtListA.Rows.Count, "", "", "Total:", total1a.ToString(), total2a.ToString(), total3a.ToString());
                rtListA.Cells[rtListA.Rows.Count - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                // Example: column totals of 100.00, 40.50 and 12.25 put a gross total of 152.75 in
                // the last column.
                GenerateRow(rtListA, rtListA.Rows.Count, "", "", "", "Gross Total: (i) + (ii) + (iii)", "", (total1a + total2a + total3a).ToString());

                // Lets the gross total label fill columns 3 and 4, leaving the sum alone under the
                // third rate.
                rtListA.Cells[rtListA.Rows.Count - 1, 3].SpanCols = 2;
            }

            if (dsVendor.Tables[0].Rows.Count == 0 || PrintNilC)
            {
                GenerateRow(rtListC, 2, "", "N", "", "I", "", "L");
                rtListC.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListC.Cells[2, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListC.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            if (!PrintNilC)
            {
                GenerateRow(rtListC, rtListC.Rows.Count, "", "", "Total:", total1c.ToString(), total2c.ToString(), total3c.ToString());
                rtListC.Cells[rtListC.Rows.Count - 1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

                GenerateRow(rtListC, rtListC.Rows.Count, "", "", "", "Gross Total: (i) + (ii) + (iii)", "", (total1c + total2c + total3c).ToString());

                rtListC.Cells[rtListC.Rows.Count - 1, 3].SpanCols = 2;
            }
        }

        /// <summary>
        /// Runs after ViewData. It rebuilds the headers and static parts of the form, then shows
        /// the preview.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // Order of this array is the top-to-bottom order of the printed form.
            RenderObject[] stVat = { rtxtVat, rtxtRule, rtDDMMYY, rtHead, rtxtTin, rtTin, rtxtListA, rtListA, rtxtListB, rtListB, rtxtListC, rtListC, rtxtListD, rtListD, 
                                       rtNote, rtDeclaration };

            // Second group, shown apart from the form itself, listing which tax types feed each
            // list.
            RenderObject[] stTax = { rtxtTaxHead, rtTxType };

            base.ShowPreview(stVat, stTax);
        }

        /// <summary>
        /// Sets styles, spans and widths and writes every fixed text of the form. Lists A and C get
        /// only their two header rows here, because their data rows come from ViewData.
        /// </summary>
        public void PrintForm()
        {
            PrintNilA = true; j = 2; SNoA = 1;            
            rtxtTin.Style.FontBold = true;
            rtxtListA.Style.FontBold = true;
            rtxtListB.Style.FontBold = true;
            rtxtListC.Style.FontBold = true;
            rtxtListD.Style.FontBold = true;

            /*********Start: Render Top Header *************/

            rtDDMMYY.Style.FlowAlign = FlowAlignEnum.Far;
            // Eight columns of 0.2 each for DD, a separator, MM, a separator and YY. FlowAlign Far
            // pushes the block to the right.
            rtDDMMYY.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDDMMYY.Width = 2.5f;
            rtDDMMYY.Cols[0].Width = 0.2f;
            rtDDMMYY.Cols[1].Width = 0.2f;
            rtDDMMYY.Cols[2].Width = 0.2f;
            rtDDMMYY.Cols[3].Width = 0.2f;
            rtDDMMYY.Cols[4].Width = 0.2f;
            rtDDMMYY.Cols[5].Width = 0.2f;
            rtDDMMYY.Cols[6].Width = 0.2f;
            rtDDMMYY.Cols[7].Width = 0.2f;
            rtDDMMYY.Cells[0, 0].Text = "D";
            rtDDMMYY.Cells[0, 1].Text = "D";
            rtDDMMYY.Cells[0, 2].Text = " ";
            rtDDMMYY.Cells[0, 3].Text = "M";
            rtDDMMYY.Cells[0, 4].Text = "M";
            rtDDMMYY.Cells[0, 5].Text = " ";
            rtDDMMYY.Cells[0, 6].Text = "Y";
            rtDDMMYY.Cells[0, 7].Text = "Y";

            rtDate.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDate.Style.GridLines.All = new LineDef(Color.Black);
            rtDate.Style.FlowAlign = FlowAlignEnum.Far;
            rtDate.Style.TextAlignHorz = AlignHorzEnum.Center;

            rtDate.Cols[0].Width = 0.2f;
            rtDate.Cols[1].Width = 0.2f;
            rtDate.Cols[2].Width = 0.2f;
            rtDate.Cols[3].Width = 0.2f;
            rtDate.Cols[4].Width = 0.2f;
            rtDate.Cols[5].Width = 0.2f;
            rtDate.Cols[6].Width = 0.2f;
            rtDate.Cols[7].Width = 0.2f;

            // Only the to-date is printed, as the end of the quarter. A day of 5 becomes "05" and
            // fills its two boxes as "0" and "5".
            Day = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Day.ToString().PadLeft(2, '0');
            Month = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Month.ToString().PadLeft(2, '0');
            Year = GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).Year.ToString().PadLeft(2, '0');

            rtDate.Cells[0, 0].Text = Day.Substring(0, 1);
            rtDate.Cells[0, 1].Text = Day.Substring(1, 1);
            rtDate.Cells[0, 2].Text = "─";
            rtDate.Cells[0, 3].Text = Month.Substring(0, 1);
            rtDate.Cells[0, 4].Text = Month.Substring(1, 1);
            rtDate.Cells[0, 5].Text = "─";
            // The third and fourth characters of a four-digit year give its last two digits.
            // Substring(3, 1) needs at least four characters.
            rtDate.Cells[0, 6].Text = Year.Substring(2, 1);
            rtDate.Cells[0, 7].Text = Year.Substring(3, 1);

            rtHead.Cols[1].Width = 2.5f;
            rtHead.Cells[1, 0].Text = "List of purchase of goods in the State for the quarter ended";
            // The date box table is nested as the content of a header cell, beside the quarter
            // text.
            rtHead.Cells[1, 1].RenderObject = rtDate;

            /*********End: Render Top Header *************/

            /*********Start: Render Name and TIN *************/

            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);
            rtTin.Cols[0].Width = 0.4f;
            // For the 12-character minimum, the label spans Max(7, 7) = 7 columns and the company
            // name, from column 7, spans Max(14, 14) = 14. A 16-character licence would give spans
            // of 9 and 16.
            rtTin.Cells[0, 0].SpanCols = Math.Max(ComTin.Length / 2 + 1, 7);
            rtTin.Cells[0, 0].Text = "Name and style of the business";
            rtTin.Cells[0, Math.Max(ComTin.Length / 2 + 1, 7)].SpanCols = Math.Max(ComTin.Length / 2 + 8, 14);
            rtTin.Cells[0, Math.Max(ComTin.Length / 2 + 1, 7)].Text = SystemClass.General.gblstrCompanyName;

            rtTin.Cells[1, 0].Text = "TIN";
            int i;
            // One box per character of the company licence, in columns 1 through its length.
            // Padding spaces fill the trailing boxes.
            for (i = 1; i <= ComTin.Length; i++)
            {
                rtTin.Cells[1, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtTin.Cells[1, i].Text = ComTin.Substring(i - 1, 1);
            }
            // After the loop, i is the first free column: 13 when the string is 12 characters. The
            // activity code label goes there, followed by eight empty boxes.
            rtTin.Cols[i].Width = 1.5f;
            // Wider column so the label fits beside the narrow character boxes.
            rtTin.Cells[1, i].Text = "Economic Activity Code";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";

            /*********End: Name and TIN *************/

            /*********Start: Render List A - Purchases from VAT dealers at full rate *************/

            rtListA.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListA.Style.GridLines.All = new LineDef(Color.Black);

            // List columns: serial, name, TIN and three right-aligned amount columns of width 1.
            rtListA.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cols[0].Width = 0.3f;
            rtListA.Cols[2].Width = 1;
            rtListA.Cols[3].Width = 1;
            rtListA.Cols[4].Width = 1;
            rtListA.Cols[5].Width = 1;

            rtListA.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListA.Cells[2, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Header layout: Sr.No. spans both header rows, the name and TIN heading spans two
            // columns, and the turnover heading spans the three rate columns.
            rtListA.Cells[0, 0].SpanRows = 2;
            rtListA.Cells[0, 1].SpanCols = 2;
            rtListA.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[0, 3].SpanCols = 3;
            rtListA.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtListA.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rtListA, 0, "Sr.No.", "(a) Name with TIN of VAT dealer from whom goods purchased", "", "(b) Turnover charged to tax at different rates", "", "");
            // Rate captions come from the configured global rates with two decimals, so they
            // follow the settings rather than fixed numbers.
            GenerateRow(rtListA, 1, "", "Name", "TIN", "(i)@ " + (SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00")) + " %", "(ii)@ " + (SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00")) + " %", "(iii)@ " + (SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00")) + " %");

            /*********End: Render List A *************/

            /*********Start: Render List B - Purchases from VAT dealers at lower rate *************/

            rtListB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListB.Style.GridLines.All = new LineDef(Color.Black);

            rtListB.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cols[0].Width = 0.3f;
            rtListB.Cols[2].Width = 1;
            rtListB.Cols[3].Width = 1;
            rtListB.Cols[4].Width = 1;
            rtListB.Cols[5].Width = 1;

            rtListB.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListB.Cells[2, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListB.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtListB.Cells[0, 0].SpanRows = 2;
            rtListB.Cells[0, 1].SpanCols = 2;
            rtListB.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cells[0, 3].SpanCols = 3;
            rtListB.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListB.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtListB.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListB.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListB.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // List B has a fixed shape, with six numbered blank rows, a Total row at 8 and a Gross
            // Total row at 9 whose label spans two columns.
            rtListB.Cells[8, 2].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtListB.Cells[9, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListB.Cells[9, 3].SpanCols = 2;

            GenerateRow(rtListB, 0, "Sr.No.", "(a) Name with TIN of VAT dealer from whom goods purchased", "", "(b) Turnover charged to tax at different rates", "", "");
            // Unlike lists A and C, list B prints fixed rates of 1, 4 and 12.5 percent and
            // receives no data.
            GenerateRow(rtListB, 1, "", "Name", "TIN", "(i)@ 1 %", "(ii)@ 4 %", "(iii)@ 12.5 %");
            GenerateRow(rtListB, 2, "1", "", "", "", "", "");
            GenerateRow(rtListB, 3, "2", "", "", "", "", "");
            GenerateRow(rtListB, 4, "3", "", "", "", "", "");
            GenerateRow(rtListB, 5, "4", "", "", "", "", "");
            GenerateRow(rtListB, 6, "5", "", "", "", "", "");
            GenerateRow(rtListB, 7, "6", "", "", "", "", "");
            GenerateRow(rtListB, 8, " ", "", "Total:", "", "", "");
            GenerateRow(rtListB, 9, " ", "", "", "Gross Total (i) + (ii) + (iii)", "", "");

            /*********End: Render List B *************/

            /*********Start: Render List C - Purchases from lump sum dealers *************/

            rtListC.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListC.Style.GridLines.All = new LineDef(Color.Black);

            rtListC.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cols[0].Width = 0.3f;
            rtListC.Cols[2].Width = 1;
            rtListC.Cols[3].Width = 1;
            rtListC.Cols[4].Width = 1;
            rtListC.Cols[5].Width = 1;

            rtListC.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListC.Cells[2, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListC.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtListC.Cells[0, 0].SpanRows = 2;
            rtListC.Cells[0, 1].SpanCols = 2;
            rtListC.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cells[0, 3].SpanCols = 3;
            rtListC.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListC.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtListC.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListC.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListC.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rtListC, 0, "Sr.No.", "(a) Name with TIN of Lump Sum dealer from whom goods purchased", "", "(b) Breakup of turnover of purchase of goods according to rate of tax otherwise applicable on good", "", "");
            // Same layout as list A. Amounts here come from the composition tax types in ViewData.
            GenerateRow(rtListC, 1, "", "(i)Name", "(ii)TIN, if any", "(i)@ " + (SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00")) + " %", "(ii)@ " + (SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00")) + " %", "(iii)@ " + (SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00")) + " %");

            /*********End: Render List C *************/

            /*********Start: Render List D - Purchases without payment of tax *************/

            rtListD.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListD.Style.GridLines.All = new LineDef(Color.Black);

            rtListD.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListD.Cols[0].Width = 0.3f;
            rtListD.Cols[2].Width = 1;
            rtListD.Cols[3].Width = 1;
            rtListD.Cols[4].Width = 1;
            // List D uses only five columns: serial, name and three rates. The sixth column is
            // hidden.
            rtListD.Cols[5].Visible = false;

            rtListD.Cells[0, 0].SpanRows = 2;
            rtListD.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListD.Cells[0, 2].SpanCols = 3;
            rtListD.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListD.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListD.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListD.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtListD.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListD.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListD.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 10 is the Total row and row 11 the Gross Total row, whose label spans columns 2
            // and 3. Both sit below eight numbered blank rows.
            rtListD.Cells[10, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtListD.Cells[11, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListD.Cells[11, 2].SpanCols = 2;

            GenerateRow(rtListD, 0, "Sr.No.", "(a) Name of person/dealer from whom goods purchased", "(b) Breakup of turnover of purchase of goods according to rate of tax otherwise applicable under section 7(1) of the Act", "", "", "");
            GenerateRow(rtListD, 1, "", "(i)Name", "(i)@ 1 %", "(ii)@ 4 %", "(iii)@ 12.5 %", "");
            GenerateRow(rtListD, 2, "1", "", "", "", "", "");
            GenerateRow(rtListD, 3, "2", "", "", "", "", "");
            GenerateRow(rtListD, 4, "3", "", "", "", "", "");
            GenerateRow(rtListD, 5, "4", "", "", "", "", "");
            GenerateRow(rtListD, 6, "5", "", "", "", "", "");
            GenerateRow(rtListD, 7, "6", "", "", "", "", "");
            GenerateRow(rtListD, 8, "7", "", "", "", "", "");
            GenerateRow(rtListD, 9, "8", "", "", "", "", "");
            GenerateRow(rtListD, 10, " ", "Total:", "", "", "", "");
            GenerateRow(rtListD, 11, " ", "", "Gross Total (i) + (ii) + (iii)", "", "", "");

            /*********End: Render List D *************/

            /*********Start: Render Note *************/

            rtNote.Cols[0].Width = 0.5f;
            rtNote.Cols[1].Width = 0.3f;

            rtNote.Cells[0, 1].SpanCols = 2;
            GenerateRow(rtNote, 0, "\r" + "Note : -", "\r" + "In lists A,B,C,-", "");
            // Each note is one row: blank first column, item number, and the long text in the
            // third column.
            GenerateRow(rtNote, 1, "", "1.", "There will be a separate entry in respect of each dealer/person from whom goods have been purchased during the return period. The date recorded on a tax/sale invoice by the selling dealer will be taken as the date of purchase for the purchase of aggregating purchases made from him during the return period and turnover of purchase will be the amount on which tax has been charged in the invoice");
            GenerateRow(rtNote, 2, "", "2.", "Where a list runs into more than one page, each page should show both page totals and progressive totals. Sum of gross totals in list A nad B must taly with entry 3A(7)(i)(c) in the return and in list C and D with entry 3A(7)(ii)(c) in the return");

            /*********End: Render Note *************/

            /*********Start: Render Declaration *************/

            rtDeclaration.Cols[0].Width = 0.5f;
            rtDeclaration.Cols[1].Width = 0.1f;

            // Heading, declaration sentence and closing note span all three columns. The Place,
            // Date and Status rows use label, colon and text.
            rtDeclaration.Cells[0, 0].SpanCols = 3;
            rtDeclaration.Cells[1, 0].SpanCols = 3;
            rtDeclaration.Cells[5, 0].SpanCols = 3;

            rtDeclaration.Cells[0, 0].Style.FontBold = true;

            GenerateRow(rtDeclaration, 0, "\r" + "Declaration :" + "\r" + "\r", "", "");
            GenerateRow(rtDeclaration, 1, @"I,___________________________________(name in CAPITALS), hereby declare that the contents of the above list and table are true and correct and nothing has been concealed therein." + "\r" + "\r", "", "");
            GenerateRow(rtDeclaration, 2, "Place", ":", "                                                                      Full signature of the authorised signatory");
            GenerateRow(rtDeclaration, 3, "Date", ":", "                                                                      Name");
            GenerateRow(rtDeclaration, 4, " ", " ", "                                                                      Status");
            GenerateRow(rtDeclaration, 5, "\r" + "Note :- An authorised person alone shall sign each page of this list. A list signed by any person not authorised or an unsigned list shall be treated as no list.", "", "");

            /*********End: Render Declaration *************/

            /*********Start of Tax Types Used*************/

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Title row spans three columns. Row 2 is a group heading whose description spans the
            // last two columns.
            rtTxType.Cells[0, 0].SpanCols = 3;

            rtTxType.Cells[2, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6f;
            rtTxType.Cols[1].Width = 2.0f;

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


            GenerateRow(rtTxType, 0, "Tax Types for Purchase", "", "");

            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");

            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // Shows the three tax type codes of a group joined together, for VAT purchases and for
            // composition purchases.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125);
            GenerateRow(rtTxType, 4, "(ii)", "Under Composition Scheme", SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_C125);

            /*********End of Tax Types Used*************/
        }

        /// <summary>
        /// Writes the VAT and composition tax type codes into the three rate columns of row 2 in
        /// lists A and C respectively.
        /// </summary>
        public void PrintTaxTypes()
        {

            GenerateRow(rtListA, 2, "", "", "", SystemClass.General._PURCH_V1, SystemClass.General._PURCH_V4, SystemClass.General._PURCH_V125);
            GenerateRow(rtListC, 2, "", "", "", SystemClass.General._PURCH_C1, SystemClass.General._PURCH_C4, SystemClass.General._PURCH_C125);

        }
    }
}
