/*
 * Builds a printable Punjab annual VAT statement out of C1 preview render objects. It has a header
 * with the registration number and period, the Part A sales, purchase and tax tables, and the Part
 * B detail tables and accountant's certificate, plus a separate legend of tax-type codes. ViewData
 * asks the wsVatForms web service for seven period totals, each picked by a voucher-type string
 * and one or more tax-type codes, and stores each one rounded to two places as a string.
 * PostViewData then calls PrintForm, which fills every table at fixed row and column indices and
 * writes those figures into Part A. It then passes the objects to ShowPreview in page order. The
 * render objects are fields created once per form, so every PrintForm call rewrites the same
 * cells.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using C1.C1Preview;

using C1.C1Report;
using SpreedSheet;
using GeneralClass;
using SystemClass;

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Hooks into BaseVATFormNew by overriding SetFormLoad, ViewData and PostViewData. It relies on
    /// the base form's date pickers, GenerateRow, ShowPreview, RptName and tsbTaxDetail.
    /// </summary>
    public class VATForm20Punjab : BaseVATFormNew
    {
        #region "Variable Declaration"
        /// <summary>
        /// Nothing in this class adds to this container, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Web service proxy, created once per form instance; every ViewData query goes through it.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// The value is padded to 11 characters so that rtTin gets a fixed run of one-character
        /// boxes. PadRight only pads and never cuts, so a 9-character value gets two trailing
        /// spaces and two empty-looking boxes, while a 13-character value gives 13 boxes.
        /// </summary>
        String ComTin = General.gblstrLIC1.PadRight(11);

        //Vat Form
        private RenderText rtxtVat1 = new RenderText("FORM VAT - 20", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// The trailing \r characters in these heading texts add blank lines below each block, so
        /// no separate spacer objects are needed between them.
        /// </summary>
        private RenderText rtxtVat2 = new RenderText("The original Form VAT-20 should be used for filing annual statement for the year 2005-06\r\r\r", new Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtRule1 = new RenderText("(See Rule 40)", new Font("Times New Roman", 8, FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtVat3 = new RenderText("(Original)\rAnnual Statement by a taxable person\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule2 = new RenderText("(Please read the INCTRUCTIONS carefully before filling the form and worksheet)\r\r", new Font("Times New Roman", 8, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Starts with no rows or columns; PrintForm creates its cells by assigning to indexed
        /// cells and columns.
        /// </summary>
        private RenderTable rtTin = new RenderTable();
        //Vat Form

        //Part A
        private RenderText rtxtPartA = new RenderText("PART A\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Each Part A table field is followed by a RenderText holding a single space. In arrRO
        /// that text acts as a one-line gap between consecutive tables.
        /// </summary>
        private RenderTable rt1 = new RenderTable();
        /// <summary>
        /// The single space gives the spacer a line of height; the tables themselves carry no
        /// margin settings here.
        /// </summary>
        private RenderText rtxtBlankLine1 = new RenderText(" ");
        private RenderTable rt1A = new RenderTable();
        private RenderText rtxtBlankLine2 = new RenderText(" ");
        private RenderTable rt2 = new RenderTable();
        private RenderText rtxtBlankLine3 = new RenderText(" ");
        private RenderTable rt3 = new RenderTable();
        private RenderText rtxtBlankLine4 = new RenderText(" ");
        private RenderTable rt4 = new RenderTable();
        private RenderText rtxtBlankLine5 = new RenderText(" ");
        private RenderTable rt4A = new RenderTable();
        private RenderText rtxtBlankLine6 = new RenderText(" ");
        private RenderTable rt5 = new RenderTable();
        private RenderText rtxtBlankLine7 = new RenderText(" ");
        private RenderTable rt6 = new RenderTable();
        private RenderText rtxtBlankLine8 = new RenderText(" ");
        private RenderTable rtDeclaration = new RenderTable();

        //Part B
        private RenderText rtxtPartB = new RenderText("PART B\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Shown directly under the PART B title as a bold, centred note.
        /// </summary>
        private RenderText rtxtPartBHead = new RenderText("(INFORMATION TO BE CERTIFIED AS CORRECT BY A CHARTERED ACCOUNTANT IN CASE OF DEALERS WHOSE TURNOVER EXCEEDS RS.50 LAKH.)\r\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rt7 = new RenderTable();
        private RenderText rtxtBlankLine9 = new RenderText(" ");
        private RenderTable rt8 = new RenderTable();
        private RenderText rtxtBlankLine10 = new RenderText(" ");
        private RenderTable rt9 = new RenderTable();
        private RenderText rtxtBlankLine11 = new RenderText(" ");
        private RenderTable rt10 = new RenderTable();
        private RenderText rtxtBlankLine12 = new RenderText(" ");
        private RenderTable rt11 = new RenderTable();
        private RenderText rtxtBlankLine13 = new RenderText(" ");
        /// <summary>
        /// This heading and the three 12A–12C captions are placed in arrRO ahead of their tables.
        /// PrintForm turns the three captions bold.
        /// </summary>
        private RenderText rtxt12AHead = new RenderText("DETERMINATION OF INPUT TAX", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Caption for rt12A; PrintForm sets its FontBold.
        /// </summary>
        private RenderText rtxt12A = new RenderText("12(A) On capital Goods");
        private RenderTable rt12A = new RenderTable();
        /// <summary>
        /// The leading \r puts a blank line between rt12A and this caption.
        /// </summary>
        private RenderText rtxt12B = new RenderText("\r12(B) On goods other than capital Goods");
        private RenderTable rt12B = new RenderTable();
        private RenderText rtxt12C = new RenderText("\r12(C) Admissible input tax credit for the year");
        private RenderTable rt12C = new RenderTable();
        private RenderText rtxtBlankLine14 = new RenderText(" ");
        private RenderTable rt13 = new RenderTable();

        /// <summary>
        /// The leading \r on this and the following texts opens a blank line above each question,
        /// separating it from the table before.
        /// </summary>
        private RenderText rtxtOtherInfo = new RenderText("\rOTHER INFORMATION", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtIOthInfo = new RenderText("\rI.      Whether there is delay in payment of tax, if so please give particulars");
        private RenderTable rtIOthInfo = new RenderTable();
        /// <summary>
        /// The embedded \r plus leading spaces wrap the question onto a second indented line
        /// instead of relying on automatic wrapping.
        /// </summary>
        private RenderText rtxtIIOthInfo = new RenderText("\rII.    Whether the person has deducted tax at source and paid the same to the credit of state Governments\r        according with the provision of Act and Rules if there is delay in deposit of tax so deducted, please give detail.");
        private RenderTable rtIIOthInfo = new RenderTable();
        private RenderText rtxtIIIOthInfo = new RenderText("\rIII.    Whether all declaratrion for all sales claimed at confessional rate or value of purchase from the exempted units\r         as required under the Act & Rules all received if not, give details.");
        private RenderTable rtIIIOthInfo = new RenderTable();

        /// <summary>
        /// Heading for the CST block. Its questions and tables follow in arrRO down to rtVCST, then
        /// the spacer and rtVI.
        /// </summary>
        private RenderText rtxtCST = new RenderText("\rCALCULATION UNDER CENTRAL SALES TAX ACT.", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        
        //CALCULATION UNDER CENTRAL SALES TAX ACT
        private RenderText rtxtICST = new RenderText("\rI.       SALE IN COURSE OF EXPORT OUTSIDE THE TERRITORY OF INDIA", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Left);
        private RenderText rtxtIaCST = new RenderText("\r          Whether all declarations of documents as required under Pb VAT Act and Rules, 2005 are available on\r           record. If not, give details.");
        private RenderTable rtIaCST = new RenderTable();
        private RenderText rtxtIICST = new RenderText("\rII.      INTERSTATE SALE", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Left);
        private RenderText rtxtIIaCST = new RenderText("\r          (a)    Whether interstate sale claimed as liable to tax as per section 8(1) or CST Act are supported with\r                    declaration form 'C'.If not, give details.");
        private RenderTable rtIIaCST = new RenderTable();
        private RenderText rtxtIIbCST = new RenderText("\r          (b)    Whether all interstate branch transfer/consignment sales are supported with declaration in form 'F'. If\r                    not, give detail.");
        private RenderTable rtIIbCST = new RenderTable();
        /// <summary>
        /// Items III and IV are captions only; no table follows them in arrRO.
        /// </summary>
        private RenderText rtxtIIICST = new RenderText("\rIII.     TOTAL TAXABLE INTERSTATE SALE, AS PER BOOKS OF ACCOUNTS", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Left);
        private RenderText rtxtIVCST = new RenderText("\rIV.     CENTRAL SALE TAX PAYABLE", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Left);
        private RenderText rtxtVCST = new RenderText("\rV.       WHETHER THERE IS DELAY IN PAYMENT OF TAX, IF SO, GIVE DETAILS", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Left);
        private RenderTable rtVCST = new RenderTable();
        private RenderText rtxtBlankLine15 = new RenderText(" ");
        /// <summary>
        /// Outer layout table for section VI and the accountant's certificate. Column 4 holds
        /// nested tables placed through DetailLine.
        /// </summary>
        private RenderTable rtVI = new RenderTable();
        /// <summary>
        /// The four box tables rt1VI to rt4VI each get a single cell containing a space. They are
        /// nested in rtVI column 4 beside the four adjustment items.
        /// </summary>
        private RenderTable rt1VI = new RenderTable();
        private RenderTable rt2VI = new RenderTable();
        private RenderTable rt3VI = new RenderTable();
        private RenderTable rt4VI = new RenderTable();
        /// <summary>
        /// Built with three rows so that it lines up with the three rtVI rows its host cell spans.
        /// </summary>
        private RenderTable rtTotalVI = new RenderTable();

        /// <summary>
        /// These tables get no cells of their own. They fill rtVI column 4 on rows that need no
        /// amount box, so DetailLine always has an object to place.
        /// </summary>
        private RenderTable rtDummy1 = new RenderTable();
        private RenderTable rtDummy2 = new RenderTable();
        private RenderTable rtDummy3 = new RenderTable();
        private RenderTable rtDummy4 = new RenderTable();
        private RenderTable rtDummy5 = new RenderTable();
        private RenderTable rtDummy6 = new RenderTable();
        private RenderTable rtDummy7 = new RenderTable();
        private RenderTable rtDummy8 = new RenderTable();
        private RenderTable rtDummy9 = new RenderTable();

        /// <summary>
        /// Reused for every ViewData query, so after ViewData it holds only the last (inter-state
        /// purchase) result.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Filled by ViewData with rounded amounts, or by PrintTaxTypes with tax-type code strings,
        /// and read by PrintForm for Part A. They are null until one of those runs.
        /// </summary>
        private String GrossTurnover, TaxFreeTurnover, InterStateTurnover, TransferTurnover;
        /// <summary>
        /// Purchase counterparts of the turnover fields; PrintForm places them in rows (a), (c) and
        /// (e) of table 2.
        /// </summary>
        private String GrossPurchase, TaxFreePurchase, InterStatePurchase;

        /// <summary>
        /// Title and table for the tax-type legend. They go to ShowPreview in the second array,
        /// apart from the statement.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();

        #endregion

        /// <summary>
        /// Parameterless constructor used when no caller value is supplied.
        /// </summary>
        public VATForm20Punjab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's value in the form's Tag property; nothing in this class reads it
        /// back.
        /// </summary>
        public VATForm20Punjab(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Standard WinForms dispose pattern: the container is disposed only on an explicit
        /// dispose, then the base form releases its own resources.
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
        /// Gives the form a fixed 1010 by 650 client area with AutoScaleMode None, so it is not
        /// rescaled for font or DPI. The Text set here is later used by SetFormLoad to build the
        /// report name.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm20Punjab";
            this.Text = "VAT Form - 20";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The base setup runs first so that the base controls exist before this override changes
        /// them.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Appends the state with no separator, so the name becomes "VAT Form - 20(Punjab)".
            RptName = this.Text + "(Punjab)";
            // tsbTaxDetail belongs to the base form; only its tab order is changed here.
            this.tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Runs seven service queries, four for sales and three for purchases. Each uses the same
        /// period and reads one number from the first row of the first returned table.
        /// </summary>
        public override void ViewData()
        {
            // The end bound is the day after the To date at midnight. For a To date of day N the
            // service receives day N+1 at 00:00, so the time part of the picker never cuts the
            // last day short. Whether that bound is inclusive is decided by the service.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._GROSS_SALES, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The result must contain at least one row; otherwise Rows[0] throws. A DBNull amount
            // becomes an empty string, which Convert.ToDecimal rejects with a FormatException.
            // Decimal rounding uses banker's rounding, so 1234.565 becomes 1234.56 and 1234.575
            // becomes 1234.58.
            GrossTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
            // The four exempt-sales tax-type codes are concatenated into one argument string. How
            // the service splits that string is decided on its side.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_REM + General._EXSALES_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TaxFreeTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Inter-state sales; the value lands in row (c) of table 1.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Stock-transfer sales; this is the only figure shown in table 1-A.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TransferTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The purchase queries use the purchase voucher-type string with the matching purchase
            // codes. They are otherwise identical to the sales queries above.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._GROSS_PURCH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            GrossPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Exempt-purchase codes concatenated in the same way as the exempt-sales codes.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._EXPURCH_VAT + General._EXPURCH_MRP + General._EXPURCH_REM + General._EXPURCH_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TaxFreePurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStatePurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
        }

        #region "Post View"
        /// <summary>
        /// PrintForm must run before the arrays are built and shown, because the tables are filled
        /// in place. The figures it prints come from whatever the turnover fields hold at that
        /// moment.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // The array order is the printed order: heading, VRN strip, Part A tables with
            // spacers, declaration, Part B, other information, CST questions and finally rtVI. The
            // nested box tables are not listed because they render inside rtVI.
            RenderObject[] arrRO = { rtxtVat1, rtxtVat2, rtxtRule1, rtxtVat3, rtxtRule2, rtTin, rtxtPartA, rt1, rtxtBlankLine1, rt1A, rtxtBlankLine2, rt2, rtxtBlankLine3, rt3, rtxtBlankLine4, rt4, rtxtBlankLine5, rt4A, rtxtBlankLine6, rt5, rtxtBlankLine7, rt6, rtxtBlankLine8, rtDeclaration, rtxtPartB, rtxtPartBHead, rt7, rtxtBlankLine9, rt8, rtxtBlankLine10, rt9, rtxtBlankLine11, rt10, rtxtBlankLine12, rt11, rtxtBlankLine13, rtxt12AHead, rtxt12A, rt12A, rtxt12B, rt12B, rtxt12C, rt12C, rtxtBlankLine14, rt13, rtxtOtherInfo, rtxtIOthInfo, rtIOthInfo, rtxtIIOthInfo, rtIIOthInfo, rtxtIIIOthInfo, rtIIIOthInfo, rtxtCST, rtxtICST, rtxtIaCST, rtIaCST, rtxtIICST, rtxtIIaCST, rtIIaCST, rtxtIIbCST, rtIIbCST, rtxtIIICST, rtxtIVCST, rtxtVCST, rtVCST, rtxtBlankLine15, rtVI };
            // The tax-type legend goes to ShowPreview as a separate array from the statement body.
            RenderObject[] arrRO1 = { rtxtTxHead1, rtTxType };
            ShowPreview(arrRO, arrRO1);
        }
        #region "Print Form"

        /// <summary>
        /// Fills every table of the statement and the legend. Each table follows the same pattern:
        /// border and gridline style, column widths, visibility, alignment and spans, then the row
        /// texts. Styles set on a cell before its text is written still apply once the text
        /// arrives.
        /// </summary>
        public void PrintForm()
        {
            #region "VAT Form Print"
            // A 0.1-point outer border with default black gridlines. Most boxed tables below
            // repeat this pair.
            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);
            rtTin.Style.TextAlignHorz = AlignHorzEnum.Center;

            // Column 0 holds the "VRN" label; columns 1 to ComTin.Length hold one character each.
            rtTin.Cols[0].Width = 0.4;
            rtTin.Cells[0, 0].Text = "VRN";
            int i;
            // For an 11-character ComTin the loop fills columns 1–11 and leaves i at 11.
            for (i = 0; i < ComTin.Length; i++)
            { rtTin.Cells[0, i + 1].Text = ComTin.Substring(i, 1); }
            // After the loop i + 1 is the first column past the characters, column 12 in the
            // 11-character case. That column is made wide and right-aligned to carry the period
            // text.
            rtTin.Cols[i + 1].Width = 2.5;
            rtTin.Cols[i + 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            TableCell tc = rtTin.Cells[0, i + 1];
            // The period is taken from the pickers' display text, whatever format they show. The
            // "(dd.mm.yy)" hints are part of the string.
            tc.Text = "For Period : From   " + dtpFromDate.Text + "  To  " + dtpToDate.Text + "(dd.mm.yy)    (dd.mm.yy)";
            #endregion

            #region "Part A"

            #region "For 1"
            // Every Part A figure table uses this layout: a narrow column 0 for the item letter,
            // an auto-width column 1 for the description, and right-aligned columns 2–4 for books,
            // returns and difference.
            rt1.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt1.Style.GridLines.All = new LineDef(Color.Black);

            rt1.Cols[0].Width = 0.3;
            rt1.Cols[2].Width = 1;
            rt1.Cols[3].Width = 1;
            rt1.Cols[4].Width = 0.8;

            rt1.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 8, item (h), is the net line of the sales table and is bolded before its text is
            // written.
            rt1.Cells[8, 1].Style.FontBold = true;
            rt1.Rows[0].Style.FontBold = true;


            // Row 0 carries the column headings, so unlike the later tables it gets no span across
            // the amount columns.
            GenerateRow(rt1, 0, new String[] { "1.", "SALES DETAILS", "As Per Books", "As Per Returns Filed", "Difference, if any" });
            // The same book figure fills both the books and returns columns; the difference column
            // is left empty.
            GenerateRow(rt1, 1, new String[] { "(a)", "Gross Sales*", GrossTurnover, GrossTurnover, "" });
            // Rows with empty amount strings are printed as blank boxes for filling by hand.
            GenerateRow(rt1, 2, new String[] { "(b)", "Less : Zero rated sales", "", "", "" });
            GenerateRow(rt1, 3, new String[] { "(c)", "Less : Inter-State sales", InterStateTurnover, InterStateTurnover, "" });
            GenerateRow(rt1, 4, new String[] { "(d)", "Less : Tax free sales", TaxFreeTurnover, TaxFreeTurnover, "" });
            GenerateRow(rt1, 5, new String[] { "(e)", "Less : Sales as an Exempted Unit(for exempted units only)", "", "", "" });
            GenerateRow(rt1, 6, new String[] { "(f)", "Less : Deductions Sales return, Cash/Trade discount etc.)", "", "", "" });
            GenerateRow(rt1, 7, new String[] { "(g)", "Less Tax element included in sales", "", "", "" });
            GenerateRow(rt1, 8, new String[] { "(h)", "Net sales subject to VAT", "", "", "" });

            #endregion

            #region "For 1A"
            rt1A.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt1A.Style.GridLines.All = new LineDef(Color.Black);

            rt1A.Cols[0].Width = 0.3;
            rt1A.Cols[2].Width = 1;
            rt1A.Cols[3].Width = 1;
            rt1A.Cols[4].Width = 0.8;

            rt1A.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1A.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt1A.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            // A single-row table. It reuses the Part A column layout so its amounts line up with
            // table 1 above.
            GenerateRow(rt1A, 0, new String[] { "1-A", "Branch Transfers/Consignment Transfers", TransferTurnover, TransferTurnover, "" });
            #endregion

            #region "For 2"
            rt2.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt2.Style.GridLines.All = new LineDef(Color.Black);

            rt2.Cols[0].Width = 0.3;
            rt2.Cols[2].Width = 1;
            rt2.Cols[3].Width = 1;
            rt2.Cols[4].Width = 0.8;

            rt2.Rows[0].Style.FontBold = true;
            // Row 8, item (h), is the net purchase line and is bolded.
            rt2.Cells[8, 1].Style.FontBold = true;

            rt2.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The title cell spans columns 1–4, so the three empty strings written to columns 2–4
            // of row 0 sit under the span.
            rt2.Cells[0, 1].SpanCols = 4;

            GenerateRow(rt2, 0, new String[] { "2.", "PURCHASE DETAILS", "", "", "" });
            GenerateRow(rt2, 1, new String[] { "(a)", "Gross Purchases(excluding capital goods but including goods received by stock transfer)", GrossPurchase, GrossPurchase, "" });
            GenerateRow(rt2, 2, new String[] { "(b)", "Less : Imports from outside India", "", "", "" });
            // Only rows (a), (c) and (e) receive service figures; the other purchase deductions
            // stay blank.
            GenerateRow(rt2, 3, new String[] { "(c)", "Less : Inter-State purchases/goods received from Branches/principals outside Punjab", InterStatePurchase, InterStatePurchase, "" });
            GenerateRow(rt2, 4, new String[] { "(d)", "Less : Purchases from exempted units sold to persons other than taxable persons", "", "", "" });
            GenerateRow(rt2, 5, new String[] { "(e)", "Less : Tax free Purchases", TaxFreePurchase, TaxFreePurchase, "" });
            GenerateRow(rt2, 6, new String[] { "(f)", "Less : Purchase liable to Purchase tax u/s 19(1) & 20", "", "", "" });
            GenerateRow(rt2, 7, new String[] { "(g)", "Less : Deductions (Purchase return and Cash/Trade discount etc.)", "", "","" });
            // The \r moves the formula to its own line inside the cell.
            GenerateRow(rt2, 8, new String[] { "(h)", "Net  : Purchases eligible for input tax credit\r[a-(b+c+d+e+f+g)]", "", "" ,"" });
            GenerateRow(rt2, 9, new String[] { "(i)", "Purchases of capital goods eligible for input tax credit", "", "", "" });
            #endregion
            
            #region "For 3"
            rt3.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt3.Style.GridLines.All = new LineDef(Color.Black);

            rt3.Cols[0].Width = 0.3;
            rt3.Cols[2].Width = 1;
            rt3.Cols[3].Width = 1;
            rt3.Cols[4].Width = 0.8;

            rt3.Rows[0].Style.FontBold = true;
            // Row 4, item (d), is the output tax total and is bolded.
            rt3.Cells[4, 1].Style.FontBold = true;

            rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt3.Cells[0, 1].SpanCols = 4;


            GenerateRow(rt3, 0, new String[] { "3.", "OUTPUT TAX", "", "", "" });
            GenerateRow(rt3, 1, new String[] { "(a)", "VAT on net taxable sales within the period", "", "", "" });
            GenerateRow(rt3, 2, new String[] { "(b)", "Add : Purchase Tax on turnover as per Col.2(f)", "", "", "" });
            GenerateRow(rt3, 3, new String[] { "(c)", "Add/Less : Output tax for prior period adjustment", "", "", "" });
            GenerateRow(rt3, 4, new String[] { "(d)", "Total Output Tax", "", "", "" });

            #endregion

            #region "For 4"
            rt4.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);

            rt4.Cols[0].Width = 0.3;
            rt4.Cols[2].Width = 1;
            rt4.Cols[3].Width = 1;
            rt4.Cols[4].Width = 0.8;

            rt4.Rows[0].Style.FontBold = true;
            // Row 10, item (j), closes the eleven-row input tax table and is bolded.
            rt4.Cells[10, 1].Style.FontBold = true;

            rt4.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt4.Cells[0, 1].SpanCols = 4;


            GenerateRow(rt4, 0, new String[] { "4.", "INPUT TAX CREDIT ON ACTUAL BASIS", "", "", "" });
            GenerateRow(rt4, 1, new String[] { "(a)", "ITC brought forward from previous year", "", "", "" });
            GenerateRow(rt4, 2, new String[] { "(b)", "Add ITC on Non capital goods", "", "", "" });
            GenerateRow(rt4, 3, new String[] { "(c)", "Add ITC on capital goods", "", "", "" });
            GenerateRow(rt4, 4, new String[] { "(d)", "Add instalment of ITS on stocks held on appointed day", "", "", "" });
            GenerateRow(rt4, 5, new String[] { "(e)", "Add TDS, if any", "", "", "" });
            GenerateRow(rt4, 6, new String[] { "(f)", "Less : apportionment of ITC for manufacturing tax free goods", "", "", "" });
            GenerateRow(rt4, 7, new String[] { "(g)", "Less : apportionment of ITC for branch tranfer", "", "", "" });
            GenerateRow(rt4, 8, new String[] { "(h)", "Add/Less : adjustment ITC for purchase return/discount", "", "", "" });
            GenerateRow(rt4, 9, new String[] { "(i)", "Add/Less : reversal of ITC", "", "", "" });
            GenerateRow(rt4, 10, new String[] { "(j)", "Total input tax credit available", "", "", "" });
            
            #endregion

            #region "For 4A"
            rt4A.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4A.Style.GridLines.All = new LineDef(Color.Black);

            rt4A.Cols[0].Width = 0.3;
            rt4A.Cols[2].Width = 1;
            rt4A.Cols[3].Width = 1;
            rt4A.Cols[4].Width = 0.8;

            rt4A.Rows[0].Style.FontBold = true;
            // Row 8, item (h), the notional credit total, is bolded.
            rt4A.Cells[8, 1].Style.FontBold = true;

            rt4A.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4A.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4A.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt4A.Cells[0, 1].SpanCols = 4;


            GenerateRow(rt4A, 0, new String[] { "4-A", "INPUT TAX CREDIT ON ACTUAL BASIS", "", "", "" });
            GenerateRow(rt4A, 1, new String[] { "(a)", "Brought forward from previous year", "", "", "" });
            GenerateRow(rt4A, 2, new String[] { "(b)", "Add notional ITC on Non capital goods", "", "", "" });
            GenerateRow(rt4A, 3, new String[] { "(c)", "Add notional ITC on capital goods", "", "", "" });
            GenerateRow(rt4A, 4, new String[] { "(d)", "Less : apportionment of notional ITC for manufacturing tax free goods", "", "", "" });
            GenerateRow(rt4A, 5, new String[] { "(e)", "Reversal of notional ITC on account of sales", "", "", "" });
            GenerateRow(rt4A, 6, new String[] { "(f)", "Reversal of notional ITC on branch transfer and consignment", "", "", "" });
            GenerateRow(rt4A, 7, new String[] { "(g)", "Reversal of notional ITC on purchase return", "", "", "" });
            GenerateRow(rt4A, 8, new String[] { "(h)", "Total notional input tax credit available", "", "", "" });
           
            #endregion

            #region "For 5"
            rt5.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt5.Style.GridLines.All = new LineDef(Color.Black);

            rt5.Cols[0].Width = 0.3;
            rt5.Cols[2].Width = 1;
            rt5.Cols[3].Width = 1;
            rt5.Cols[4].Width = 0.8;

            // Unlike tables 1–4A, no total row is bolded here; only the title row is.
            rt5.Rows[0].Style.FontBold = true;


            rt5.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt5.Cells[0, 1].SpanCols = 4;


            GenerateRow(rt5, 0, new String[] { "5.", "TAX PAYABLE/EXCESS INPUT TAX CREDIT", "", "", "" });
            GenerateRow(rt5, 1, new String[] { "(a)", "Total output tax [as per 3(d)]", "", "", "" });
            GenerateRow(rt5, 2, new String[] { "(b)", "Less : Total actual ITC as per col.4(j)", "", "", "" });
            // The embedded \r characters place the explanatory note and the Actual/Notional
            // sub-lines on separate lines within one cell.
            GenerateRow(rt5, 3, new String[] { "(c)", "Difference (a-b)\r(If output tax is more than INPUT TAX, Balance be adjusted out of Notional ITC if any. Otherwise amount is to be  deposited)", "", "", "" });
            GenerateRow(rt5, 4, new String[] { "(d)", "Excess ITC if any, after adjustment in (c)\r(i) Actual\r(ii)  Notional", "", "", "" });
            GenerateRow(rt5, 5, new String[] { "(e)", "CST liable for the year", "", "", "" });
            GenerateRow(rt5, 6, new String[] { "(f)", "Excess actual ITC as per col.(d) if any", "", "", "" });
            GenerateRow(rt5, 7, new String[] { "(g)", "Difference (e-f)\r(If output tax is more than INPUT TAX, Balance be adjusted out of Notional ITC if any. Otherwise amount is to be  deposited) ", "", "", "" });
            GenerateRow(rt5, 8, new String[] { "(h)", "Excess ITC after adjustment under (g) to be carried down to next year.\r(i) Actual\r(ii)  Notional", "", "", "" });
            

            #endregion

            #region "For 6"
            rt6.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt6.Style.GridLines.All = new LineDef(Color.Black);

            // Column 3 (Bank/Treasury) is widened to 1.7. Column 0 holds the challan number and
            // spans into column 1 on every row below the title.
            rt6.Cols[0].Width = 0.4;
            rt6.Cols[3].Width = 1.7;

            rt6.Rows[0].Style.FontBold = true;
            rt6.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The rows are written with eight values, but hiding columns 6 and 7 leaves the six
            // visible columns ending at Amount.
            rt6.Cols[6].Visible = false;
            rt6.Cols[7].Visible = false;

            // The title in column 1 spans columns 1–5, up to the last visible column.
            rt6.Cells[0, 1].SpanCols = 5;

            // Rows 1–9 each merge columns 0 and 1, so the challan number gets a wide cell and the
            // empty string written to column 1 stays under the span.
            rt6.Cells[1, 0].SpanCols = 2;
            rt6.Cells[2, 0].SpanCols = 2;
            rt6.Cells[3, 0].SpanCols = 2;
            rt6.Cells[4, 0].SpanCols = 2;
            rt6.Cells[5, 0].SpanCols = 2;
            rt6.Cells[6, 0].SpanCols = 2;
            rt6.Cells[7, 0].SpanCols = 2;
            rt6.Cells[8, 0].SpanCols = 2;
            rt6.Cells[9, 0].SpanCols = 2;

            GenerateRow(rt6, 0, new String[] { "6.", "DETAILS OF TAX PAYMENT DURING THE STATEMENT PERIOD", "", "", "", "", "", "" });
            GenerateRow(rt6, 1, new String[] { "Challan/Instument No.", "", "Date\r(dd.mm.yy)", "Bank/Treasury", "Branch Code", "Amount", "", "" });
            // Rows 2–9 start with a single space rather than an empty string, so each blank row
            // keeps a line of height for writing in.
            GenerateRow(rt6, 2, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 3, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 4, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 5, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 6, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 7, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 8, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 9, new String[] { " ", "", "", "", "", "", "", "" });
            
            #endregion

            #region "Declaraion"
            
            // The declaration table has no border style. Column 0 is fixed at 1 for the labels.
            rtDeclaration.Cols[0].Width = 1;

            rtDeclaration.Cells[0, 0].Style.FontBold = true;
            // The declaration text spans columns 1–2 on row 0.
            rtDeclaration.Cells[0, 1].SpanCols = 2;

            rtDeclaration.Cells[0, 0].Text = "Declaration:";
            // The three trailing \r characters leave writing space below the declaration.
            rtDeclaration.Cells[0, 1].Text="I, solemnly declare that to be best of my knowledge and belief the information given on this form is true and correct.\r\r\r";

            // Column 1 of rows 1 and 2 is left empty between the two labels in columns 0 and 2, as
            // a blank area.
            rtDeclaration.Cells[1, 0].Text = "NAME &";
            rtDeclaration.Cells[1, 2].Text = "STATUS";

            // The \r\r pair makes the signature row taller for a handwritten signature.
            rtDeclaration.Cells[2, 0].Text = "SIGNATURE\r\r";
            rtDeclaration.Cells[2, 2].Text = "DATED\r\r";
            #endregion

            #endregion

            #region "Part B"

            #region "For 7"
            rt7.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt7.Style.GridLines.All = new LineDef(Color.Black);

            rt7.Rows[0].Style.FontBold = true;
            // The title row spans all eight columns. Row 1's "Rate of tax" heading spans columns
            // 0–1 above the serial and rate columns.
            rt7.Cells[0, 0].SpanCols = 8;
            rt7.Cells[1, 0].SpanCols = 2;

            // The leading spaces inside the title string push the heading text toward the middle
            // of the spanned row.
            GenerateRow(rt7, 0, new String[] { "7.                                               DETERMINATION OF OUTPUT TAX ON SALES", "", "", "", "", "", "", "" });
            GenerateRow(rt7, 1, new String[] { "Rate of tax", "", "Turnover", "", "Output tax", "", "", "" });
            // Rows 2–6 list a serial number in column 0 and a fixed rate in column 1. Turnover and
            // output tax are left blank for manual entry.
            GenerateRow(rt7, 2, new String[] { "1", "1%", "", "", "", "", "", "" });
            GenerateRow(rt7, 3, new String[] { "2", "4%", "", "", "", "", "", "" });
            GenerateRow(rt7, 4, new String[] { "3", "12.50%", "", "", "", "", "", "" });
            GenerateRow(rt7, 5, new String[] { "4", "20%", "", "", "", "", "", "" });
            GenerateRow(rt7, 6, new String[] { "5", "30%", "", "", "", "", "", "" });
            // The Total row is left empty in every amount column; no figure is computed here.
            GenerateRow(rt7, 7, new String[] { "Total", "", "", "", "", "", "", "" });
            

            #endregion

            #region "For 8"
            rt8.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt8.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 0 and 1 are narrowed to 0.6 each. Together they carry the category label
            // through the two-column span on rows 1–4.
            rt8.Cols[0].Width = 0.6;
            rt8.Cols[1].Width = 0.6;

            rt8.Rows[0].Style.FontBold = true;
            rt8.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // With columns 6 and 7 hidden, Net Sales in column 5 is the last visible column.
            rt8.Cols[6].Visible = false;
            rt8.Cols[7].Visible = false;

            rt8.Cells[0, 1].SpanCols = 5;

            rt8.Cells[1, 0].SpanCols = 2;
            rt8.Cells[2, 0].SpanCols = 2;
            rt8.Cells[3, 0].SpanCols = 2;
            rt8.Cells[4, 0].SpanCols = 2;

            GenerateRow(rt8, 0, new String[] { "8.", "BREAK UP OF ZERO RATED SALES", "", "", "", "", "", "" });
            // Header row: category, then gross sales, returns, discounts and net sales in columns
            // 2–5.
            GenerateRow(rt8, 1, new String[] { "(a) Category", "", "(b) Gross Sales", "(c) Less:Sales Returns", "(d) Less:Discounts", "Net Sales", "", "" });
            GenerateRow(rt8, 2, new String[] { "Sales against H Form", "", "", "", "", "", "", "" });
            GenerateRow(rt8, 3, new String[] { "Export out of India", "", "", "", "", "", "", "" });
            GenerateRow(rt8, 4, new String[] { "Sale against E1/E2 Forms", "", "", "", "", "", "", "" });

            #endregion       

            #region "For 9"
            rt9.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt9.Style.GridLines.All = new LineDef(Color.Black);

            rt9.Rows[0].Style.FontBold = true;
            // Hiding column 4 leaves two label/amount pairs: columns 0–1 for sales deductions and
            // columns 2–3 for purchase deductions.
            rt9.Cols[4].Visible = false;

            rt9.Cells[0, 0].SpanCols = 4;
            // The two sub-headings each span a label column and its amount column.
            rt9.Cells[1, 0].SpanCols = 2;
            rt9.Cells[1, 2].SpanCols = 2;

            // Column 0 is widened to 2.5 because the sales deduction labels are long, such as the
            // hire-purchase interest line in row 4.
            rt9.Cols[0].Width = 2.5;

            GenerateRow(rt9, 0, new String[] { "9.                                       BREAK UP OF DEDUCTION FROM SALE & PURCHASES", "", "", "", "" });
            GenerateRow(rt9, 1, new String[] { "(a) Deduction from sales for the statement period", "", "(b) Deduction from purchases for the statement period", "", "" });
            GenerateRow(rt9, 2, new String[] { "Sales returns", "", "Purchase returns", "", "" });
            GenerateRow(rt9, 3, new String[] { "Cash/trade discount", "", "Cash/trade discount", "", "" });
            GenerateRow(rt9, 4, new String[] { "Amount charge separately as interest for sale by hire purchase/installment purchase", "", "Others (PI Specify nature)", "", "" });
            // Rows 5–9 have sales labels only; the purchase side of those rows stays empty.
            GenerateRow(rt9, 5, new String[] { "Cancellation of sales", "", "", "", "" });
            GenerateRow(rt9, 6, new String[] { "Change in nature of sales", "", "", "", "" });
            GenerateRow(rt9, 7, new String[] { "Change in sales consideration", "", "", "", "" });
            GenerateRow(rt9, 8, new String[] { "Purchase value of goods purchase from exempted unit and sold to person other than 'taxable person'", "", "", "", "" });
            GenerateRow(rt9, 9, new String[] { "Other(PI. specify nature) ", "", "", "", "" });
            // Both totals are labels only; no amount is computed.
            GenerateRow(rt9, 10, new String[] { "Total deduction", "", "Total deduction", "", "" });
        
            #endregion

            #region "For 10"
            rt10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);

            rt10.Rows[0].Style.FontBold = true;
            // Hiding columns 2–4 leaves a two-column table of label and amount.
            rt10.Cols[2].Visible = false;
            rt10.Cols[3].Visible = false;
            rt10.Cols[4].Visible = false;

            // The title spans both visible columns.
            rt10.Cells[0, 0].SpanCols = 2;

            GenerateRow(rt10, 0, new String[] { "10.                                               DETERMINATION OF TAX ON PURCHASE", "", "", "", "" });
            GenerateRow(rt10, 1, new String[] { "Purchases made U/S 19(Schedule 'H' goods)", "", "", "", "" });
            GenerateRow(rt10, 2, new String[] { "Purchase made U/S 20", "", "", "", "" });
            GenerateRow(rt10, 3, new String[] { "Turnover liable to tax", "", "", "", "" });

            #endregion

            #region "For 11"
            rt11.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt11.Style.GridLines.All = new LineDef(Color.Black);

            rt11.Rows[0].Style.FontBold = true;

            // Same layout as table 7: the title spans eight columns and "Rate of tax" spans the
            // serial and rate columns.
            rt11.Cells[0, 0].SpanCols = 8;
            rt11.Cells[1, 0].SpanCols = 2;

            GenerateRow(rt11, 0, new String[] { "11.                                                                 PURCHASE TAX PAYABLE", "", "", "", "", "", "", "" });
            GenerateRow(rt11, 1, new String[] { "Rate of tax", "", "Turnover", "", "Tax", "", "", "" });
            GenerateRow(rt11, 2, new String[] { "1", "1%", "", "", "", "", "", "" });
            GenerateRow(rt11, 3, new String[] { "2", "4%", "", "", "", "", "", "" });
            GenerateRow(rt11, 4, new String[] { "3", "12.50%", "", "", "", "", "", "" });
            GenerateRow(rt11, 5, new String[] { "4", "20%", "", "", "", "", "", "" });
            GenerateRow(rt11, 6, new String[] { "5", "30%", "", "", "", "", "", "" });
            GenerateRow(rt11, 7, new String[] { "Total", "", "", "", "", "", "", "" });

            #endregion

            #region "For 12A"
            // Bolds the caption object above rt12A, not a table cell.
            rtxt12A.Style.FontBold = true;

            rt12A.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt12A.Style.GridLines.All = new LineDef(Color.Black);

            // Column 7 is hidden; column 6 stays visible as a second column under the spanned
            // heading in column 5.
            rt12A.Cols[7].Visible = false;

            rt12A.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The "Admissible input tax credit" heading spans columns 5–6.
            rt12A.Cells[0, 5].SpanCols = 2;

            GenerateRow(rt12A, 0, new String[] { "Rate", "Turnover", "Input tax for the year", "B/f drom previous year", "Reverse tax if any", "Admissible input tax credit for the year", "", "" });
            // Capital goods list only the 4% rate, followed by two spare rows starting with a
            // space so they keep their height.
            GenerateRow(rt12A, 1, new String[] { "4%", "", "", "", "", "", "", "" });
            GenerateRow(rt12A, 2, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt12A, 3, new String[] { " ", "", "", "", "", "", "", "" });
            GenerateRow(rt12A, 4, new String[] { "Total", "", "", "", "", "", "", "" });

            #endregion

            #region "For 12B"
            rtxt12B.Style.FontBold = true;

            rt12B.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt12B.Style.GridLines.All = new LineDef(Color.Black);

            rt12B.Cols[7].Visible = false;

            rt12B.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center ;

            rt12B.Cells[0, 5].SpanCols = 2;

            GenerateRow(rt12B, 0, new String[] { "Rate", "Turnover", "Input tax for the year", "B/f drom previous year", "Reverse tax if any", "Admissible input tax credit for the year", "", "" });
            // Goods other than capital goods list five rates before the Total row.
            GenerateRow(rt12B, 1, new String[] { "1%", "", "", "", "", "", "", "" });
            GenerateRow(rt12B, 2, new String[] { "4%", "", "", "", "", "", "", "" });
            GenerateRow(rt12B, 3, new String[] { "12.5% ", "", "", "", "", "", "", "" });
            GenerateRow(rt12B, 4, new String[] { "20%", "", "", "", "", "", "", "" });
            GenerateRow(rt12B, 5, new String[] { "30% ", "", "", "", "", "", "", "" });
            GenerateRow(rt12B, 6, new String[] { "Total", "", "", "", "", "", "", "" });

            #endregion

            #region "For 12C"
            rtxt12C.Style.FontBold = true;

            rt12C.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt12C.Style.GridLines.All = new LineDef(Color.Black);

            // Hiding columns 3 and 4 leaves three visible columns. Column 2, widened to 1.3, holds
            // the amount.
            rt12C.Cols[3].Visible = false;
            rt12C.Cols[2].Width=1.3;
            rt12C.Cols[4].Visible = false;

            // Rows 0–6 merge columns 0–1 so each label spans the two left columns. Row 7 is the
            // exception and keeps "(A-B)" in its own column 1.
            rt12C.Cells[0, 0].SpanCols = 2;
            rt12C.Cells[1, 0].SpanCols = 2;
            rt12C.Cells[2, 0].SpanCols = 2;

            // Rows 2 and 6 hold the subtotals (A) and (B); they are bolded and right-aligned
            // against the amount column.
            rt12C.Cells[2, 0].Style.FontBold = true;
            rt12C.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt12C.Cells[6, 0].Style.FontBold = true;
            rt12C.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            // On row 7 the "(A-B)" cell in column 1 is styled, not the label in column 0.
            rt12C.Cells[7, 1].Style.FontBold = true;
            rt12C.Cells[7, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt12C.Cells[3, 0].SpanCols = 2;
            rt12C.Cells[4, 0].SpanCols = 2;
            rt12C.Cells[5, 0].SpanCols = 2;
            rt12C.Cells[6, 0].SpanCols = 2;


            // The spaces inside the label strings line up the "as per Col." references under each
            // other.
            GenerateRow(rt12C, 0, new String[] { "(a)        On capital goods                                             as per Col.12A ", "", "", "", "" });
            GenerateRow(rt12C, 1, new String[] { "(b)        On goods other than capital goods                 as per Col.12B ", "", "", "", "" });
            GenerateRow(rt12C, 2, new String[] { "(A) TOTAL  :  ","","","","" });
            GenerateRow(rt12C, 3, new String[] { "(c)        Less : Deduction on A/c of interstate branch transfer/consignment sales"    ,"","","",""});
            // Rows (d) and (e) carry only their letters, as blank deduction lines.
            GenerateRow(rt12C, 4, new String[] { "(d)"  ,"","","",""});
            GenerateRow(rt12C, 5, new String[] { "(e)"   ,"","","",""});

            GenerateRow(rt12C, 6, new String[] { "(B) TOTAL  :  ", "", "", "", "" });
            GenerateRow(rt12C, 7, new String[] { "Net input ax credit available for the year", "(A-B) :  ", "", "","" });

            #endregion

            #region "For 13"
            rt13.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt13.Style.GridLines.All = new LineDef(Color.Black);

            // Column 1, widened to 1.3, is the amount column left visible after columns 2–4 are
            // hidden.
            rt13.Cols[1].Width = 1.3;
            rt13.Rows[0].Style.FontBold = true;

            rt13.Cols[2].Visible = false;
            rt13.Cols[3].Visible = false;
            rt13.Cols[4].Visible = false;

            rt13.Rows[0].Style.FontBold = true;

            // Rows 3 and 5 are the two Balance lines, bolded and right-aligned.
            rt13.Cells[3, 0].Style.FontBold = true;
            rt13.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt13.Cells[5, 0].Style.FontBold = true;
            rt13.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The section title spans the label and amount columns.
            rt13.Cells[0, 0].SpanCols = 2;

            GenerateRow(rt13, 0, new String[] { "13. TAX LIABILITY ", "", "", "", "" });
            GenerateRow(rt13, 1, new String[] { "          Output Tax for the year", "", "", "","" });
            GenerateRow(rt13, 2, new String[] { "Less : Input Tax credit for the year", "", "", "","" });
            GenerateRow(rt13, 3, new String[] { "Balance   :    ", "","","","" });
            GenerateRow(rt13, 4, new String[] { "Less : Tax paid during the year"  ,"","","",""});
            GenerateRow(rt13, 5, new String[] { "Balance Due/excess carried down to next year  :   "   ,"","","",""});
            

            #endregion

            #region "For Other Info I"
            rtIOthInfo.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtIOthInfo.Style.GridLines.All = new LineDef(Color.Black);

            rtIOthInfo.Cols[0].Width = 0.4;

            // Hiding columns 6 and 7 leaves six columns: serial, due date, payment date, amount,
            // delay and interest.
            rtIOthInfo.Cols[6].Visible = false;
            rtIOthInfo.Cols[7].Visible = false;

            rtIOthInfo.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Rows 1–3 are numbered but otherwise blank for manual entry.
            GenerateRow(rtIOthInfo, 0, new String[] { "Sr No", "Due Date", "Date of payment", "Amount", "Dealy","Interest payable", "", "" });
            GenerateRow(rtIOthInfo, 1, new String[] { "1", "", "", "", "", "", "", "" });
            GenerateRow(rtIOthInfo, 2, new String[] { "2", "", "", "", "", "", "", "" });
            GenerateRow(rtIOthInfo, 3, new String[] { "3", "", "", "", "", "", "", "" });

            #endregion

            #region "For other Info II"
            rtIIOthInfo.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtIIOthInfo.Style.GridLines.All = new LineDef(Color.Black);

            rtIIOthInfo.Cols[0].Width = 0.4;

            // Hiding columns 5–7 leaves five columns from serial number to payment date.
            rtIIOthInfo.Cols[5].Visible = false;
            rtIIOthInfo.Cols[6].Visible = false;
            rtIIOthInfo.Cols[7].Visible = false;

            rtIIOthInfo.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtIIOthInfo, 0, new String[] { "Sr No", "Particulars", "Amount of tax deducted", "Due date of payment", "Date of payment", "", "", "" });
            GenerateRow(rtIIOthInfo, 1, new String[] { "1", "", "", "", "", "", "", "" });
            GenerateRow(rtIIOthInfo, 2, new String[] { "2", "", "", "", "", "", "", "" });
            GenerateRow(rtIIOthInfo, 3, new String[] { "3", "", "", "", "", "", "", "" });

            #endregion

            #region "For other info III"
            rtIIIOthInfo.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtIIIOthInfo.Style.GridLines.All = new LineDef(Color.Black);

            rtIIIOthInfo.Cols[0].Width = 0.4;
            // Column 3, Name of Party, is widened to 2.5 to take longer names.
            rtIIIOthInfo.Cols[3].Width = 2.5;

            // With columns 5–7 hidden, Amount of bill in column 4 is the last column.
            rtIIIOthInfo.Cols[5].Visible = false;
            rtIIIOthInfo.Cols[6].Visible = false;
            rtIIIOthInfo.Cols[7].Visible = false;

            rtIIIOthInfo.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtIIIOthInfo, 0, new String[] { "Sr No", "Invoice No.", "Date", "Name of Party", "Amount of bill", "", "", "" });
            GenerateRow(rtIIIOthInfo, 1, new String[] { "1", "", "", "", "", "", "", "" });
            GenerateRow(rtIIIOthInfo, 2, new String[] { "2", "", "", "", "", "", "", "" });
            GenerateRow(rtIIIOthInfo, 3, new String[] { "3", "", "", "", "", "", "", "" });
            #endregion

            #region "For ICST1-A"
            rtIaCST.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtIaCST.Style.GridLines.All = new LineDef(Color.Black);

            // The three CST detail tables share this layout: a 0.2 serial column, a widened
            // buyer-name column 3, and columns 6–7 hidden so ITC Claimed ends the row.
            rtIaCST.Cols[0].Width = 0.2;
            rtIaCST.Cols[3].Width = 2;

            rtIaCST.Cols[6].Visible = false;
            rtIaCST.Cols[7].Visible = false;

            rtIaCST.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtIaCST, 0, new String[] { "Sr No", "Invoice No.", "Date", "Name of Buyer", "Amount(Rs)", "ITC Claimed", "", "" });
            GenerateRow(rtIaCST, 1, new String[] { "1", "", "", "", "", "", "", "" });
            GenerateRow(rtIaCST, 2, new String[] { "2", "", "", "", "", "", "", "" });
            GenerateRow(rtIaCST, 3, new String[] { "3", "", "", "", "", "", "", "" });
            // A fourth row with a space in place of a number gives an extra unnumbered line.
            GenerateRow(rtIaCST, 4, new String[] { " ", "", "", "", "", "", "", "" });
            #endregion

            #region "For ICST II-A"
            rtIIaCST.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtIIaCST.Style.GridLines.All = new LineDef(Color.Black);

            // Same layout as rtIaCST, for sales supported by form C.
            rtIIaCST.Cols[0].Width = 0.2;
            rtIIaCST.Cols[3].Width = 2;

            rtIIaCST.Cols[6].Visible = false;
            rtIIaCST.Cols[7].Visible = false;

            rtIIaCST.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtIIaCST, 0, new String[] { "Sr No", "Invoice No.", "Date", "Name of Buyer", "Amount(Rs)", "ITC Claimed", "", "" });
            GenerateRow(rtIIaCST, 1, new String[] { "1", "", "", "", "", "", "", "" });
            GenerateRow(rtIIaCST, 2, new String[] { "2", "", "", "", "", "", "", "" });
            GenerateRow(rtIIaCST, 3, new String[] { "3", "", "", "", "", "", "", "" });
            GenerateRow(rtIIaCST, 4, new String[] { " ", "", "", "", "", "", "", "" });
            #endregion

            #region "For ICST II-B"
            rtIIbCST.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtIIbCST.Style.GridLines.All = new LineDef(Color.Black);

            // Same layout again, for branch transfers and consignment sales supported by form F.
            rtIIbCST.Cols[0].Width = 0.2;
            rtIIbCST.Cols[3].Width = 2;

            rtIIbCST.Cols[6].Visible = false;
            rtIIbCST.Cols[7].Visible = false;

            rtIIbCST.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtIIbCST, 0, new String[] { "Sr No", "Invoice No.", "Date", "Name of Buyer", "Amount(Rs)", "ITC Claimed", "", "" });
            GenerateRow(rtIIbCST, 1, new String[] { "1", "", "", "", "", "", "", "" });
            GenerateRow(rtIIbCST, 2, new String[] { "2", "", "", "", "", "", "", "" });
            GenerateRow(rtIIbCST, 3, new String[] { "3", "", "", "", "", "", "", "" });
            GenerateRow(rtIIbCST, 4, new String[] { " ", "", "", "", "", "", "", "" });
            #endregion

            #region "For Calculation V"
            rtVCST.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtVCST.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 5–7 are hidden, leaving serial, due date, amount, delay and interest.
            rtVCST.Cols[0].Width = 0.4;

            rtVCST.Cols[5].Visible = false;
            rtVCST.Cols[6].Visible = false;
            rtVCST.Cols[7].Visible = false;

            rtVCST.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtVCST, 0, new String[] { "Sr No", "Due date", "Amount", "Delay", "Interest payable", "", "", "" });
            GenerateRow(rtVCST, 1, new String[] { "1", "", "", "", "", "", "", "" });
            GenerateRow(rtVCST, 2, new String[] { "2", "", "", "", "", "", "", "" });
            GenerateRow(rtVCST, 3, new String[] { "3", "", "", "", "", "", "", "" });
            // Four numbered rows here, one more than the other delay tables.
            GenerateRow(rtVCST, 4, new String[] { "4", "", "", "", "", "", "", "" });


            #endregion

            #region "Rootated Rows"
            // Each box table is a single bordered cell holding one space. The space gives it
            // height, so an empty amount box still shows when nested in rtVI.
            rt1VI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt1VI.Style.GridLines.All = new LineDef(Color.Black);

            rt1VI.Cells[0, 0].Text = " ";

            rt2VI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt2VI.Style.GridLines.All = new LineDef(Color.Black);

            rt2VI.Cells[0, 0].Text = " ";

            rt3VI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt3VI.Style.GridLines.All = new LineDef(Color.Black);

            rt3VI.Cells[0, 0].Text = " ";

            rt4VI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4VI.Style.GridLines.All = new LineDef(Color.Black);

            rt4VI.Cells[0, 0].Text = " ";

          
            rtTotalVI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTotalVI.Style.GridLines.All = new LineDef(Color.Black);

            // The three rows of the total box sit in the rtVI cell at row 13, column 4, which
            // spans three rows. The boxes therefore line up with the TOTAL row and the two balance
            // rows under it.
            rtTotalVI.Cells[0, 0].Text = " ";
            rtTotalVI.Cells[1, 0].Text = " ";
            rtTotalVI.Cells[2, 0].Text = " ";

            #endregion

            #region "For VI"
            // Columns 0–2 are narrow so the item numbers and sub-labels stay compact. Column 4 is
            // widened to 1.5 for the nested boxes and signature lines.
            rtVI.Cols[0].Width = 0.5;
            rtVI.Cols[1].Width = 0.5;
            rtVI.Cols[2].Width = 0.5;
            rtVI.Cols[4].Width = 1.5;

            // The section title in row 0 spans columns 1–3 and is centred and bold. Column 0 keeps
            // the "VI" number.
            rtVI.Cells[0, 1].SpanCols = 3;
            rtVI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtVI.Cells[0, 1].Style.FontBold = true;

            // Row 16, the certificate heading, spans all five columns.
            rtVI.Cells[16, 0].SpanCols = 5;
            rtVI.Cells[2, 2].SpanCols = 3;
            rtVI.Cells[1, 1].SpanCols = 3;
            // The item texts of rows 3, 6, 9–12, 14 and 15 are written in column 2 and span into
            // column 3. Rows 4, 5, 7 and 8 keep column 3 free for the period and order lines.
            rtVI.Cells[3, 2].SpanCols = 2;
            rtVI.Cells[6, 2].SpanCols = 2;
            rtVI.Cells[9, 2].SpanCols = 2;
            rtVI.Cells[10, 2].SpanCols = 2;
            rtVI.Cells[11, 2].SpanCols = 2;
            rtVI.Cells[12, 2].SpanCols = 2;

            rtVI.Cells[13, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtVI.Cells[13, 3].Style.FontBold = true;
            // This span must stay at 3 to match the three rows of rtTotalVI placed in that cell.
            rtVI.Cells[13, 4].SpanRows = 3;

            rtVI.Cells[14, 2].SpanCols = 2;
            rtVI.Cells[15, 2].SpanCols = 2;


            // The right alignment is set on column 1 of rows 14 and 15, while their text is
            // written to column 2.
            rtVI.Cells[14, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtVI.Cells[15, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtVI.Cells[16, 0].Style.FontBold = true;
            rtVI.Cells[16, 0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Row 17 starts its text in column 1 spanning four columns, and row 18 continues it
            // across all five. Together the two rows form one certificate sentence.
            rtVI.Cells[17, 1].SpanCols = 4;

            rtVI.Cells[18, 0].SpanCols = 5;
            rtVI.Cells[19, 0].SpanCols = 5;
            // Row 19, "For Charted Accountant", spans the full width and is right-aligned.
            rtVI.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Rows 20–23 right-align their labels in column 3 next to the blank lines in column 4.
            rtVI.Cells[20, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtVI.Cells[21, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtVI.Cells[22, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtVI.Cells[23, 3].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The Date and Place blanks in column 1 span four columns.
            rtVI.Cells[25, 1].SpanCols = 4;
            rtVI.Cells[26, 1].SpanCols = 4;

            // DetailLine fills columns 0–3 with text and puts a render object in column 4. The
            // empty rtDummy tables stand in on rows that have no amount box.
            DetailLine(rtVI, 0, "VI", "INPUT TAX ADJUSTMENT INFORMATION\r\r", "", "", rtDummy1);
            DetailLine(rtVI, 1, "", "(IN CASE INPUT TAX CREDIT IS MORE THAN OUTPUT TAX BALANCE OF CREDIT)\r\r", "", "", rtDummy2);
            DetailLine(rtVI, 2, "", "Less :\r\r", "Adjustment :\r\r", "", rtDummy3);
            // Rows 3, 6, 9 and 11 are the four adjustment items, each paired with its own bordered
            // box table.
            DetailLine(rtVI, 3, "", "(1)", "Against dues under the Act", "", rt1VI);
            // The period and order reference rows write blank lines into column 3 next to the
            // spanned item text above.
            DetailLine(rtVI, 4, "", "", "Period :", "From _________________ to ___________________", rtDummy4);
            DetailLine(rtVI, 5, "", "", "", "Order Ref ___________________________________\r\r", rtDummy5);
            DetailLine(rtVI, 6, "", "(2)", "Against any tax penalty interest C.S.T Act, 1956", "", rt2VI);
            DetailLine(rtVI, 7, "", "", "Period :", "From _________________ to ___________________", rtDummy6);
            DetailLine(rtVI, 8, "", "", "", "Order Ref ___________________________________\r\r", rtDummy7);
            DetailLine(rtVI, 9, "", "(3)", "Refund claimed on account of export sales", "", rt3VI);
            DetailLine(rtVI, 10, "", "", "Date of application\r\r", "", rtDummy8);
            DetailLine(rtVI, 11, "", "(4)", "Refund application in other cases, if any", "", rt4VI);
            DetailLine(rtVI, 12, "", "", "Date of application\r", "", rtDummy9);
            // The TOTAL label sits in column 3 and rtTotalVI in column 4. Because of the three-row
            // span, the total box also covers rows 14 and 15.
            DetailLine(rtVI, 13, "", "", "", "TOTAL (1 TO 4)", rtTotalVI);

            // Rows 14 and 15 are written directly rather than through DetailLine, so their column
            // 4 stays under the total cell's span.
            rtVI.Cells[14, 2].Text = "Balance input tax credit on other goods carried forward to next year ";
            rtVI.Cells[15, 2].Text = "Balance input tax credit on Capital goods carried forward to next year";
            // The \r pairs add space above and below the certificate heading.
            rtVI.Cells[16, 0].Text="\r\rCERTIFICATE OF CHARTED ACCOUNTANT\r\r";
            rtVI.Cells[17, 1].Text="I/We declare that particulars above are true and correct, I/We have verified the above particulars from";
            rtVI.Cells[18, 0].Text="books of accounts and other relevant records and certify the same as true and correct.\r\r\r\r";
            rtVI.Cells[19, 0].Text="For Charted Accountant\r\r";

            rtVI.Cells[20, 3].Text = "Name:-";
            rtVI.Cells[21, 3].Text = "Status:-";
            rtVI.Cells[22, 3].Text = "Membership No:-";
            rtVI.Cells[23, 3].Text = "Address:-";

            // Row 24 has a blank line only, with no label, directly under the Address line.
            rtVI.Cells[20, 4].Text = "_____________________";
            rtVI.Cells[21, 4].Text = "_____________________";
            rtVI.Cells[22, 4].Text = "_____________________";
            rtVI.Cells[23, 4].Text = "_____________________";
            rtVI.Cells[24, 4].Text = "_____________________";

            rtVI.Cells[25, 0].Text = "Date  :-";
            rtVI.Cells[26, 0].Text = "Place :-";

            rtVI.Cells[25, 1].Text = "_______________";
            rtVI.Cells[26, 1].Text = "_______________";
            #endregion

            #endregion

            #region "Tax Types used"

            #region "Format"
            // The legend uses three columns: serial, description and tax-type code string.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Section heading rows 0 and 18 span all three columns. Subsection rows 2, 8, 19 and
            // 25 merge description and code into one cell.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;

            // Column 0 at 0.6 fits labels up to "(viii)"; column 1 at 2 takes the descriptions.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            // Column 0 is centred for the serial numbers, so the heading and subheading cells are
            // set back to left alignment one by one.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Heading cells get bold italic at size 13. Row 1's column headings are bold only.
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

            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;

            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;

            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13;
            rtTxType.Cells[18, 0].Style.FontItalic = true;

            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13;
            rtTxType.Cells[19, 0].Style.FontItalic = true;

            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13;

            rtTxType.Cells[25, 0].Style.FontBold = true;
            rtTxType.Cells[25, 0].Style.FontItalic = true;
            rtTxType.Cells[25, 0].Style.FontSize = 13;

            rtTxType.Cells[25, 1].Style.FontBold = true;
            rtTxType.Cells[25, 1].Style.FontItalic = true;
            rtTxType.Cells[25, 1].Style.FontSize = 13;

            #endregion

            // Rows 0–17 describe the sales codes and rows 18–33 the purchase codes, with no row 9
            // written between the two parts.
            GenerateRow(rtTxType, 0, new String[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new String[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new String[] { "(a)", "Within State", "" });
            // The taxable and exempt code constants are concatenated and shown as one string in
            // the Tax Type column.
            GenerateRow(rtTxType, 3, new String[] { "(i)", "Vat", General._EXSALES_VAT + General._SALES_VAT });
            GenerateRow(rtTxType, 4, new String[] { "(ii)", "Reimbursment of Tax on MRP", General._EXSALES_REM + General._SALES_REM });
            GenerateRow(rtTxType, 5, new String[] { "(iii)", "Tax on MRP",  General._SALES_MRP + General._EXSALES_MRP });
            // Stock transfer shows only its sales-transfer code, the same one ViewData queries for
            // table 1-A.
            GenerateRow(rtTxType, 6, new String[] { "(iv)", "Stock Transfer", General._SALES_TR });
            GenerateRow(rtTxType, 7, new String[] { "(v)", "Under Composition Scheme", General._EXSALES_COM + General._SALES_COM });
            GenerateRow(rtTxType, 8, new String[] { "(b)", "Inter State", "" });

            // Each inter-state line shows one code constant on its own.
            GenerateRow(rtTxType, 10, new String[] { "(i)", "Against Form E(Export Sales(a))", General._SIE_IS });
            GenerateRow(rtTxType, 11, new String[] { "(ii)", "Stock Transfer", General._SIT_IS });
            GenerateRow(rtTxType, 12, new String[] { "(iii)", "Against Form F", General._SIF_IS });
            GenerateRow(rtTxType, 13, new String[] { "(iv)", "CST Act 3(a)", General._SIA_IS });
            GenerateRow(rtTxType, 14, new String[] { "(v)", "CST Act 3(b)", General._SIB_IS });
            GenerateRow(rtTxType, 15, new String[] { "(vi)", "Against Form  C", General._SIC_IS });
            GenerateRow(rtTxType, 16, new String[] { "(vii)", "Without Form  C", General._SIW_IS });
            GenerateRow(rtTxType, 17, new String[] { "(viii)", "CST 0%", General._SI0_IS });

            // The purchase heading reuses the sales layout from row 18 onward, with matching spans
            // and fonts set in the format region.
            GenerateRow(rtTxType, 18, new String[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 19, new String[] { "(a)", "Within State", "" });
            // Purchase codes are combined in the same taxable-plus-exempt pattern as the sales
            // rows.
            GenerateRow(rtTxType, 20, new String[] { "(i)", "Vat", General._EXPURCH_VAT + General._PURCH_VAT });
            GenerateRow(rtTxType, 21, new String[] { "(ii)", "Reimbursment of Tax on MRP", General._EXPURCH_REM + General._PURCH_REM });
            GenerateRow(rtTxType, 22, new String[] { "(iii)", "Tax on MRP", General._PURCH_MRP + General._EXPURCH_MRP });
            GenerateRow(rtTxType, 23, new String[] { "(iv)", "Stock Transfer", General._PURCH_TR });
            GenerateRow(rtTxType, 24, new String[] { "(v)", "Under Composition Scheme", General._EXPURCH_COM + General._PURCH_COM });
            GenerateRow(rtTxType, 25, new String[] { "(b)", "Inter State", "" });

            // Inter-state purchase codes mirror the sales list line by line.
            GenerateRow(rtTxType, 26, new String[] { "(i)", "Against Form E(Export Sales(a))", General._PIE_IS });
            GenerateRow(rtTxType, 27, new String[] { "(ii)", "Stock Transfer", General._PIT_IS });
            GenerateRow(rtTxType, 28, new String[] { "(iii)", "Against Form F", General._PIF_IS });
            GenerateRow(rtTxType, 29, new String[] { "(iv)", "CST Act 3(a)", General._PIA_IS });
            GenerateRow(rtTxType, 30, new String[] { "(v)", "CST Act 3(b)", General._PIB_IS });
            GenerateRow(rtTxType, 31, new String[] { "(vi)", "Against Form  C", General._PIC_IS });
            GenerateRow(rtTxType, 32, new String[] { "(vii)", "Without Form  C", General._PIW_IS });
            GenerateRow(rtTxType, 33, new String[] { "(viii)", "CST 0%", General._PI0_IS });
        
            #endregion
        }

        /// <summary>
        /// Writes one row of a five-column layout table. The four strings go to columns 0–3 and a
        /// render object is nested in column 4. Row index Sno is used as given, so writing the same
        /// index again overwrites that row.
        /// </summary>
        public void DetailLine(C1.C1Preview.RenderTable rt, int Sno, String a, String b, String c, String d, C1.C1Preview.RenderObject e)
        {
            rt.Cells[Sno, 0].Text = a;
            rt.Cells[Sno, 1].Text = b;
            rt.Cells[Sno, 2].Text = c;
            rt.Cells[Sno, 3].Text = d;
            // Column 4 holds the object itself rather than text, so any table passed here renders
            // nested inside the row.
            rt.Cells[Sno, 4].RenderObject = e;
           
        }

        /// <summary>
        /// Loads the tax-type code strings into the same fields that ViewData fills with amounts.
        /// The fields then hold the code strings, and a PrintForm run after this places those codes
        /// in Part A in place of the figures.
        /// </summary>
        public void PrintTaxTypes()
        {
            GrossTurnover = General._GROSS_SALES;
            // Same concatenation of exempt-sales codes as the ViewData query for TaxFreeTurnover.
            TaxFreeTurnover = General._EXSALES_VAT+General._EXSALES_MRP + General._EXSALES_REM + General._EXSALES_COM;
            InterStateTurnover = General._SALES_IS;
            TransferTurnover = General._SALES_TR;

            GrossPurchase = General._GROSS_PURCH;
            // Same concatenation of exempt-purchase codes as the ViewData query for
            // TaxFreePurchase.
            TaxFreePurchase = General._EXPURCH_VAT + General._EXPURCH_MRP + General._EXPURCH_REM + General._EXPURCH_COM;
            InterStatePurchase = General._PURCH_IS;
        }
  
        #endregion

        #endregion

    }
}
