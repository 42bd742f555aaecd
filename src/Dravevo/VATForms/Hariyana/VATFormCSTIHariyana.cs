/*
 * Builds a printable Haryana Central Sales Tax return (Form I) from sales turnover figures fetched
 * through the VAT forms web service, together with a table of which tax-type codes belong to each
 * sales category. ViewData queries the service once per figure for the chosen date range and
 * stores each result as text rounded to two decimals. It also totals bill amounts for parties with
 * a TIN and writes the subsequent-sales line directly into rt1to5. PostViewData then runs
 * PrintForm, which lays out the header, the numbered return lines, the tax and declaration block
 * and the tax-type table from those fields, and hands every render object to ShowPreview. The
 * string fields and render tables are shared state between these methods, so the preview shows
 * whatever the fields hold when PrintForm runs.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;

using C1.C1Preview;
using C1.Win.C1FlexGrid;

using GeneralClass;
using SystemClass;
using wsTrekkerWinServices;


#endregion

namespace Dravevo.VATForms.Hariyana
{
    /// <summary>
    /// Inherits from BaseVATFormNew, which supplies GenerateRow, ShowPreview, the date pickers and
    /// c1PrintDocument1 used below. This class only supplies the data queries and the fixed row
    /// layout of the return.
    /// </summary>
    public class VATFormCSTIHariyana : BaseVATFormNew
    {
        #region Private Decleration.....

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A single web service proxy is created per form and used for every turnover and
        /// bill-details query in ViewData.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsVatForms();

        /// <summary>
        /// Captions and tables are fields so that PrintForm can fill the same instances that
        /// PostViewData then passes to ShowPreview.
        /// </summary>
        private RenderText rtxtCSTNo = new RenderText("CST/No.");
        private RenderText rtxtVat = new RenderText("FORM - I", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule = new RenderText("(Form of Return under Rule 7-A of the Central Sales Tax (Hariyana) Rule 1957)\r\r", new System.Drawing.Font("Times New Roman", 8, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
        private RenderTable rtHead = new RenderTable();
        private RenderTable rt1to5 = new RenderTable();
        private RenderTable rt6 = new RenderTable();

        /// <summary>
        /// Reused for every query, so after ViewData finishes it holds only the bill-details
        /// result.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Figures for the return are kept as text. ViewData stores amounts rounded to two
        /// decimals, and PrintTaxTypes stores tax-type code strings in the same fields. PrintForm
        /// writes whichever is present into the amount cells.
        /// </summary>
        private string TotTurnover, SIETurnover, SITTurnover;
        private string InterStateExemptedTurnover, InterStateTurnover, InterStateTurnoverR;
        private string SIATurnover, SIBTurnover, SIWTurnover;
        /// <summary>
        /// TaxCode, PartyTin and EntryAmt are per-row scratch values, overwritten on each pass of
        /// the bill loop in ViewData.
        /// </summary>
        private string STurnover, TaxCode, PartyTin, EntryAmt;

        /// <summary>
        /// Heading and table for the second group passed to ShowPreview, listing the tax-type codes
        /// behind each sales category.
        /// </summary>
        private RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();
        #endregion


        public VATFormCSTIHariyana()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's object on the form's Tag property for any code that reads it later.
        /// </summary>
        public VATFormCSTIHariyana(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Base setup runs first, then the print document gets narrow top and bottom margins and
        /// wider side margins. RptName becomes the window text plus "(Haryana)". With the Text set
        /// in InitializeComponent this gives "VAT Form CST - I(Haryana)", with no space before the
        /// bracket.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.2f;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.2f;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.8f;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.8f;

            RptName = this.Text + "(Haryana)";
        }
        /// <summary>
        /// Each figure is one service call for a set of tax-type codes joined into a single string.
        /// The lower bound is midnight of the From date and the upper bound is midnight after the
        /// To date.
        /// </summary>
        public override void ViewData()
        {
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only the first row's VoucherAmt is read, so each query must return at least one row.
            // A DBNull amount turns into an empty string, and Convert.ToDecimal throws on it.
            // Math.Round rounds half to even, so 1234.565 becomes 1234.56 and 1234.575 becomes
            // 1234.58.
            TotTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Joins the codes that the tax-type table lists as CST Act 3(a), CST Act 3(b) and
            // inter-state Stock Transfer into one query.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SITTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateExemptedTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIATurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIB_IS,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIBTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIW_IS,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIWTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // These are the same codes that rows 3 to 7 of the tax-type table list under Within
            // State. Both lists must be edited together to stay in step.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR,
                          SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Fetches bill-level rows for the inter-state codes, passing the global date format,
            // so that amounts can be filtered by party TIN and summed below.
            dt = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote",
                             SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,
                              SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH).Tables[0];

            // Row 11 of rt1to5 is written only when this query returns rows. Otherwise it keeps
            // whatever was last put there.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    PartyTin = dt.Rows[i]["Tin"].ToString();
                    EntryAmt = dt.Rows[i]["VoucherAmt"].ToString();
                    // Only bills with a non-empty party TIN add to the total. A DBNull TIN becomes
                    // an empty string, so those bills are skipped too.
                    if (PartyTin != "")
                    {
                        // The running total is kept as a string and parsed back on each pass, so
                        // every amount must be text that SwilConvert can read as a decimal.
                        InterStateTurnoverR = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateTurnoverR) + SwilConvert.ToDecimal(EntryAmt));
                    }
                }
                // The three stored strings are parsed and added as decimals; for example 100.00,
                // 20.00 and 5.00 give a total of 125. PrintForm skips this row between rows 10 and
                // 12.
                GenerateRow(rt1to5, 11, "", "(iii) Turnover in respect of subsequent sales falling under causes (a) & (b) of Sec. (6)\r       2 of the Act", ":", SwilConvert.ToString(SwilConvert.ToDecimal(SIETurnover) + SwilConvert.ToDecimal(SIATurnover) + SwilConvert.ToDecimal(SIBTurnover)));
            }
        }

        /// <summary>
        /// PrintForm must run before the preview so that the tables are filled. The return objects
        /// go in top-to-bottom order, and the tax-type heading and table are passed as a separate
        /// second group.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            ShowPreview(new RenderObject[] { rtxtCSTNo, rtxtVat, rtxtRule, rtHead, rt1to5, rt6 },
                        new RenderObject[] { rtxtTaxHead, rtTxType });
        }

        public void PrintForm()
        {
            // Seeds the text total that the TIN loop in ViewData adds to, with zero written as
            // text.
            InterStateTurnoverR = "0.00";
            rtxtCSTNo.Width = 1.2f;
            rtxtCSTNo.Style.FlowAlign = FlowAlignEnum.Far;

            // A failed date check shows the message but does not return, so the layout is still
            // built and later previewed.
            if (!ValidateDateParameters())
            {
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
            }

            // Hides the third header column and lets row 5 span all three columns without
            // wrapping, so the underscore separator stays on a single line.
            rtHead.Cols[2].Visible = false;
            rtHead.Cells[5, 0].SpanCols = 3;
            rtHead.Cells[5, 0].Style.WordWrap = false;
            // Each header row puts the label in column 0 and the colon-prefixed value in column 1.
            // The Status and Style rows are blank underlines to be filled in by hand.
            GenerateRow(rtHead, 0, "Return for the period from", ":   " + dtpFromDate.Text + "     To     " + dtpToDate.Text, "");
            GenerateRow(rtHead, 1, "Registration Mark and No.", ":   " + SystemClass.General.gblstrLIC1, "");
            GenerateRow(rtHead, 2, "Name of the Dealer", ":   " + SystemClass.General.gblstrCompanyName, "");
            GenerateRow(rtHead, 3, "Status (Whether indivisual/Hindu undivided Family,Assciation,Club,Firm,Company,Guardian of Trustee)", ":   __________________________________________", "");
            GenerateRow(rtHead, 4, "Style of the Business", ":   __________________________________________", "");
            GenerateRow(rtHead, 5, "__________________________________________________________________________________________________________________________", "", "");

            // Column 0 holds the line number, 1 the caption, 2 the colon and 3 the amount. Amounts
            // are right-aligned so figures line up on their last digit.
            rt1to5.Cols[0].Width = 0.3f;
            rt1to5.Cols[2].Width = 0.05f;
            rt1to5.Cols[3].Width = 1.2f;
            rt1to5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt1to5, 0, "\r1.", "\rGross amount received or receivable by  the dealer during the period in respect of Sales of goods\rDeduct", "\r:", "\r" + TotTurnover);
            GenerateRow(rt1to5, 1, "", "(i)   Sales of goods outside the state (as defined in Section 4 of the Act)", ":", "");
            // SIETurnover is shown here and again on row 10.
            GenerateRow(rt1to5, 2, "", "(ii)  Sales of goods in course of export outside India as defined in Section 5 fo the Act", ":", SIETurnover);
            GenerateRow(rt1to5, 3, "", "(iii) Turnover of goods Transferred outside the state as referred to in Sub-section 6A(I)", ":", SITTurnover);
            GenerateRow(rt1to5, 4, "2.", "Balance-Turnover on Inter-State Sales and Sales within the state", ":", "");
            GenerateRow(rt1to5, 5, "", "Deduct-Turnover on Sales with the state", ":", STurnover);
            GenerateRow(rt1to5, 6, "3.", "Balance-Turnover or Inter-State Sales", ":", "");
            GenerateRow(rt1to5, 7, "", "Deduct-Cost of freight, delivery & installation when such cost is separately charged", ":", "");
            GenerateRow(rt1to5, 8, "4.", "Balance-Total Turnover on Inter-State Sales Deduct", ":", "");
            GenerateRow(rt1to5, 9, "", "(i)   Turnover of Inter-State Sales of goods unconditially exempted from tax under\r       (East Punjab General Sales Tax Act, 1948)", ":", InterStateExemptedTurnover);
            GenerateRow(rt1to5, 10, "", "(ii)  Turnover of Sales of goods returned the purchaser within a period of(three months\r       under rule 11(2)(b) of the Central Sales Tax (Registration and Turnover) Rules,\r       1957.)", ":", SIETurnover);
            // Row 11 is not set here because ViewData or PrintTaxTypes fills it.
            GenerateRow(rt1to5, 12, "4-A", "Balance Taxable Turnover in respect of Inter State Sales", ":", "");
            GenerateRow(rt1to5, 13, "5.", "Goods-Wise break up of above", ":", "");
            GenerateRow(rt1to5, 14, "", "(A) Declared", ":", "");
            GenerateRow(rt1to5, 15, "", "      (i)  Sold to registered Dealers on prescribed Declaration (vide declaration attached)", ":", "");
            GenerateRow(rt1to5, 16, "", "      (ii) Sold otherwise", ":", "");
            GenerateRow(rt1to5, 17, "", "(B) Other Goods", ":", "");
            GenerateRow(rt1to5, 18, "", "      (i)  Sold to registered Dealers on prescribed Declaration (vide declaration attached)", ":", InterStateTurnoverR);
            GenerateRow(rt1to5, 19, "", "      (ii) Sold otherwise", ":", "");

            // Eight columns let each tax-rate row split into line number, sub-number, label, rate
            // blank, "% Rs", amount blank, caption and tax blank.
            rt6.Cols[0].Width = 0.2f;
            rt6.Cols[1].Width = 0.2f;
            rt6.Cols[2].Width = 0.6f;
            rt6.Cols[3].Width = 0.6f;
            rt6.Cols[4].Width = 0.4f;
            rt6.Cols[5].Width = 1.05f;
            rt6.Cols[6].Width = 1.4f;
            rt6.Cols[7].Width = 1.05f;

            // Spans are set before the rows are filled. Row 6 merges columns 1 to 3, 4 to 5 and 6
            // to 7 to fit its three pieces of text. Rows 7, 8, 10, 11, 14 and 15 let the text
            // after the number run across columns 1 to 7.
            rt6.Cells[6, 1].SpanCols = 3;
            rt6.Cells[6, 6].SpanCols = 2;
            rt6.Cells[6, 4].SpanCols = 2;
            rt6.Cells[7, 1].SpanCols = 7;
            rt6.Cells[8, 1].SpanCols = 7;

            // Rows 9 and 16 are full-width separator lines kept from wrapping. Rows 12 and 13 put
            // Place and Date across the first six columns, with Signature and Status right-aligned
            // in the last two.
            rt6.Cells[9, 0].SpanCols = 8;
            rt6.Cells[9, 0].Style.WordWrap = false;
            rt6.Cells[10, 1].SpanCols = 7;
            rt6.Cells[11, 1].SpanCols = 7;
            rt6.Cells[12, 0].SpanCols = 6;
            rt6.Cells[12, 6].SpanCols = 2;
            rt6.Cells[12, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt6.Cells[13, 0].SpanCols = 6;
            rt6.Cells[13, 6].SpanCols = 2;
            rt6.Cells[13, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[14, 1].SpanCols = 7;
            rt6.Cells[15, 1].SpanCols = 7;
            rt6.Cells[16, 0].SpanCols = 8;
            rt6.Cells[16, 0].Style.WordWrap = false;
            // Row 17 is the centred bold acknowledgement title and row 18 its full-width text. Row
            // 19 splits into place, date and a right-aligned receiving-officer caption.
            rt6.Cells[17, 0].SpanCols = 8;
            rt6.Cells[17, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cells[17, 0].Style.FontBold = true;
            rt6.Cells[17, 0].Style.FontSize = 12;
            rt6.Cells[18, 0].SpanCols = 8;
            rt6.Cells[19, 0].SpanCols = 4;
            rt6.Cells[19, 6].SpanCols = 2;
            rt6.Cells[19, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[20, 0].SpanCols = 6;
            rt6.Cells[20, 6].SpanCols = 2;
            rt6.Cells[20, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The six rows (i) to (vi) are identical blanks for rate, taxable amount and tax, all
            // filled in by hand. None of them is computed.
            GenerateRow(rt6, 0, "6.", "(i)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________");
            GenerateRow(rt6, 1, "", "(ii)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________");
            GenerateRow(rt6, 2, "", "(iii)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________");
            GenerateRow(rt6, 3, "", "(iv)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________");
            GenerateRow(rt6, 4, "", "(v)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________");
            GenerateRow(rt6, 5, "", "(vi)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________");
            GenerateRow(rt6, 6, "7.", "Total tax payable on Rs.", "", "", " ___________________", "", "Amount to Rs.______________________________", "");
            GenerateRow(rt6, 7, "8.", "Tax Paid,if any,by means Treasury of Challan/Cheque/Draft No______________________Dated  ______________", "", "", "", "", "", "");
            GenerateRow(rt6, 8, "9.", "Balance due/excess paid if any, Rs____________", "", "", "", "", "", "");
            GenerateRow(rt6, 9, "_________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________\r\r", "", "", "", "", "", "", "");
            GenerateRow(rt6, 10, "1.", "I enclosed with this return the original copy of each of the declaration received by me in respect of sales made to registered dealers, together with a signed list of such declarations and______________________________statement under subrule(3) of rule 8.", "", "", "", "", "", "");
            GenerateRow(rt6, 11, "2.", "I declare that the statement made by me & furnished in and with this return are true and complete.", "", "", "", "", "", "");
            GenerateRow(rt6, 12, "\r\rPlace : ________________", "", "", "", "", "", "\r\rSignature : ____________________", "");
            GenerateRow(rt6, 13, "Date  : ________________", "", "", "", "", "", "Status : ____________________", "");
            GenerateRow(rt6, 14, "\r*", "\rSince repealed, read in its place \"The Hariyana Value Added Tax Act,2003\" in the light of Sec. 6 of The Punjab General Clauded Act, 1898.", "", "", "", "", "", "");
            GenerateRow(rt6, 15, "**", "Since the sub-rule referred therein omitted, read in its place \"six months from the date of delivery of the goods under Sec. 8A of the Central Sales Tax, 1956.\"", "", "", "", "", "", "");
            GenerateRow(rt6, 16, "\r_________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________", "", "", "", "", "", "", "");
            GenerateRow(rt6, 17, "\rACKNOWLEDGEMENT\r\r", "", "", "", "", "", "", "");
            GenerateRow(rt6, 18, "Received from__________________________a dealer possessing Registration Certificate No_______________a return of Sales tax payable by him of Period from_____________to_____________with enclosured mentioned there in\r\r", "", "", "", "", "", "", "");
            GenerateRow(rt6, 19, "Place_____________", "", "", "", "", "Date__________", "Receiving Officer", "");
            // Row 20 stays empty as trailing space; its spans were set above.
            GenerateRow(rt6, 20, "", "", "", "", "", "", "", "");

            // Unlike the other tables in this file, the tax-type table gets an outer border and
            // grid lines.
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The row 0 title spans all three columns, and the section heads on rows 2 and 8 span
            // the description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6f;
            rtTxType.Cols[1].Width = 2.0f;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;

            // Column 2 shows raw tax-type code strings, and the within-state rows 3 to 7 together
            // hold the codes that ViewData joins for STurnover.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");

            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM);
            // Row 9 is left blank between the Inter State head and its items.
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");

            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);
        }

        /// <summary>
        /// Fills the figure fields with tax-type code strings in place of amounts, using the same
        /// code combinations that ViewData queries. The cells PrintForm fills from TotTurnover,
        /// SIETurnover, SITTurnover, STurnover and InterStateExemptedTurnover then show codes. Row
        /// 11 joins three code strings by plain concatenation, whereas ViewData adds the three
        /// amounts as decimals.
        /// </summary>
        public void PrintTaxTypes()
        {
            TotTurnover = SystemClass.General._GROSS_SALES;
            InterStateTurnover = SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS;
            SIETurnover = SystemClass.General._SIE_IS;
            SITTurnover = SystemClass.General._SIT_IS;
            InterStateExemptedTurnover = SystemClass.General._SALES_IS_EX;
            SIATurnover = SystemClass.General._SIA_IS;
            SIBTurnover = SystemClass.General._SIB_IS;
            SIWTurnover = SystemClass.General._SIW_IS;
            STurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
            InterStateTurnoverR = SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH;
            GenerateRow(rt1to5, 11, "", "(iii) Turnover in respect of subsequent sales falling under causes (a) & (b) of Sec. (6)\r       2 of the Act", ":", SIETurnover + SIATurnover + SIBTurnover);
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose and only if it exists, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup. With autoscaling off, the 1010 by 650 client size is used as
        /// given, and the Text set here is what SetFormLoad extends into RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormCSTIHariyana";
            this.Text = "VAT Form CST - I";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
