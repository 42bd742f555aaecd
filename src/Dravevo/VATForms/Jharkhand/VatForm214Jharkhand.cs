/*
 * Builds a printable quarterly return headed FORM JVAT 214 from sales, purchase and
 * input-tax-credit data for the date range picked on the form. SetFormLoad creates the render
 * tables and web-service clients. ViewData fetches the data from the services and reduces it to
 * rounded string totals held in fields. PostViewData then calls PrintForm to write those totals
 * into the tables and hands them, with fixed headings and notes, to ShowPreview. ViewData has to
 * run before PostViewData, because the string fields carry the figures from the data step to the
 * layout step. A second object list shows which tax-type codes feed each figure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using VelveMex;
using SystemClass;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Jharkhand
{
    /// <summary>
    /// Form screen for one return layout: the base class supplies the date pickers, filter building
    /// and preview, and this class supplies the figures and the page content.
    /// </summary>
    public class VatForm214Jharkhand : BaseVATFormNew
    {
        #region Constructor
        /// <summary>
        /// Service client for the tax elements and the per-voucher tax and turnover rows; it is
        /// created in SetFormLoad, so ViewData depends on SetFormLoad having run first.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms;
        /// <summary>
        /// Service client used only to read the input tax credit amount for the period.
        /// </summary>
        wsTrekkerWinServices.wsVATPayment objwsVATPayment;
        /// <summary>
        /// Holds the input-tax-credit table that ViewData fetches; only its first row is read.
        /// </summary>
        DataTable dt = new DataTable();
        public VatForm214Jharkhand()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the caller's Tag object on the form so the base form or the caller can read it
        /// back later.
        /// </summary>
        public VatForm214Jharkhand(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// TIN printed one character per cell in rt1; PadRight(11) makes a shorter value fill at
        /// least eleven cells. The field initializer runs once, when the form is constructed, so a
        /// later change to the global value is not picked up.
        /// </summary>
        string ComTin = General.gblstrLIC1.PadRight(11);

        #endregion

        #region VariableDeclare
        /// <summary>
        /// rtJVat holds the form-number box at the top of the page. The numbered tables follow the
        /// page order: rt1 TIN boxes, rt2 quarter name, rt3 purchases, rt4 gross turnover, rt5 and
        /// rt6 the two sales blocks, rt7 CST turnover, rt8 a small closing box.
        /// </summary>
        RenderTable rtJVat;
        RenderTable rt1;
        RenderTable rt2;
        RenderTable rt3;
        RenderTable rt4;
        RenderTable rt5;
        RenderTable rt6;
        RenderTable rt7;
        RenderTable rt8;
        DataSet dsGetTaxElements;
        DataSet dsTax;
        /// <summary>
        /// Figures are rounded in ViewData and kept as text, so PrintForm can print them directly
        /// and parses them back to decimal where it adds them up.
        /// </summary>
        string GrossTurnOver, SITTurnover, SITurnover, S4Turnover, S4MRPTurnover, S125Turnover, S1Tax, S4Tax, S4MRPTax, S125Tax;
        string PITurnover, PITTurnover, P0Turnover, P4Turnover, P125Turnover, P4Tax, InputTaxBF, P125Tax;

        /// <summary>
        /// Heading and table for the second object list passed to ShowPreview. Unlike the numbered
        /// tables, they are created once with the form and are not rebuilt in SetFormLoad.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        #endregion

        #region SetFormLoad
        public override void SetFormLoad()
        {
            // Fresh tables on every load, so no cell text or style from an earlier preview carries
            // over into this one.
            rtJVat = new RenderTable();
            rt1 = new RenderTable();
            rt2 = new RenderTable();
            rt3 = new RenderTable();
            rt4 = new RenderTable();
            rt5 = new RenderTable();
            rt6 = new RenderTable();
            rt7 = new RenderTable();
            rt8 = new RenderTable();
            dsGetTaxElements = new DataSet();
            objwsVatForms = new wsVatForms();
            objwsVATPayment = new wsVATPayment();
            // The base load runs after the service clients exist, so anything it triggers can
            // already use them.
            base.SetFormLoad();
            // The report name is the form caption with the state appended.
            RptName = this.Text + "(Jharkhand)";
            tsbTaxDetail.TabIndex = 2;
        }
        #endregion

        #region ViewData
        public override void ViewData()
        {
            string strFilter = "";

            // Both service calls run on every view, so each preview reflects the current data for
            // the chosen dates.
            dsGetTaxElements = objwsVatForms.wsGetTaxElements();
            // The time part is dropped from both pickers, so the range covers whole days as the
            // service interprets them.
            dsTax = objwsVatForms.wsGetTaxAndTurnover(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date);

            // SetFilterString gets the voucher types and the concatenated tax-type codes; each
            // filter below picks one group of rows from the same table.
            strFilter = this.SetFilterString("SalesInvoice/SalesDrNote", General._GROSS_SALES);
            // Every figure uses the same pattern: sum one column over the rows matching a filter,
            // round to 2 places, and keep it as a string. When no row matches, Compute returns
            // DBNull, and the result depends on how SwilConvert.ToDecimal handles that.
            GrossTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            strFilter = this.SetFilterString("SalesInvoice/SalesDrNote", General._SIT_IS);
            SITTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            // All inter-state sales codes are passed together, so SITurnover and S1Tax total every
            // inter-state sale regardless of rate.
            strFilter = this.SetFilterString("SalesInvoice/SalesDrNote", General._SI0_IS + General._SI1_IS + General._SI2_IS + General._SI3_IS + General._SI4_IS + General._SIW_IS + General._SIA_IS + General._SIB_IS);
            SITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            // Reuses the filter just built, so the tax total covers exactly the rows behind
            // SITurnover.
            S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));

            strFilter = this.SetFilterString("SalesInvoice/SalesDrNote", General._SALES_V4 + General._SALES_R4 + General._SALES_C4);
            S4Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            S4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));

            strFilter = this.SetFilterString("SalesInvoice/SalesDrNote", General._SALES_V125 + General._SALES_R125 + General._SALES_C125);
            S125Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            S125Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));

            // MRP-based 4% sales get their own filter, which keeps them out of S4Turnover and lets
            // the form print them on the medicines row.
            strFilter = this.SetFilterString("SalesInvoice/SalesDrNote", General._SALES_M4);
            S4MRPTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            S4MRPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));

            //purchase
            strFilter = this.SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PI0_IS + General._PI1_IS + General._PI2_IS + General._PI3_IS + General._PI4_IS + General._PIW_IS + General._PIE_IS + General._PIF_IS + General._PIA_IS + General._PIB_IS);
            PITurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            strFilter = this.SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PIT_IS);
            PITTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            // Exempt purchases come from the exempt-purchase codes; only turnover is summed here,
            // because the form shows no input tax for them.
            strFilter = this.SetFilterString("PurchaseInvoice/PurchaseCrNote", General._EXPURCH_VAT + General._EXPURCH_MRP + General._EXPURCH_REM + General._EXPURCH_COM + General._EXPURCH_TR);
            P0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            // Turnover and tax for the 4% purchase codes come from the same filter.
            strFilter = this.SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_V4 + General._PURCH_M4 + General._PURCH_R4 + General._PURCH_C4 + General._PURCH_T4);
            P4Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            P4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));

            // The 12.5% purchase tax read here becomes the Box 12 input tax and also counts toward
            // the Box 13 total in PrintForm.
            strFilter = this.SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_V125 + General._PURCH_V125 + General._PURCH_M125 + General._PURCH_R125 + General._PURCH_C125 + General._PURCH_T125);
            P125Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            P125Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));

            // The credit table comes from a separate service call over the same dates.
            dt = objwsVATPayment.wsGetITCAmt(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            // Reads only the first row, so the table needs at least one row; an empty table makes
            // Rows[0] throw IndexOutOfRangeException. The value passes through ToString before
            // conversion, so how an empty or DBNull cell comes out rests on SwilConvert.ToDecimal.
            InputTaxBF = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2));


        }
        #endregion

        #region Print
        /// <summary>
        /// Runs after the data step and lays out the page from the fields ViewData set.
        /// </summary>
        public override void PostViewData()
        {
            // The tables are filled first, because the arrays below hold references to them and
            // the preview shows whatever they hold at that moment.
            PrintForm();
            C1.C1Preview.RenderText rtTitle1 = new C1.C1Preview.RenderText("GOVERNMENT OF JHARKHAND" + "\r" + "COMMERCIAL TAXES DEPARTMENT", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rtTitle2 = new C1.C1Preview.RenderText("[See Rule 14(4)]", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rtTitle3 = new C1.C1Preview.RenderText("Quarterly Return to be filled by the Dealers Manufacturer*/Importers*/Resellers" + "\r" +
                                                                           "Selling/reselling of the goods,Specified under sub-section(2) of Section 9 and" + "\r" +
                                                                           "Notifications issued there under,along with other Valuable goods", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            // The spaces push the company name to the right of the label on the same line.
            C1.C1Preview.RenderText rt1Text = new C1.C1Preview.RenderText("1.Name & Address of the selling dealer" + "                                                         " + General.gblstrCompanyName);
            C1.C1Preview.RenderText rt2Text = new C1.C1Preview.RenderText("2.Name of the Circle,where he is registered" + "                                                         " + "..........................................................");

            C1.C1Preview.RenderText rt3Text = new C1.C1Preview.RenderText("3.TIN of the selling dealer", new Font("Times New Roman", 9, FontStyle.Regular));
            C1.C1Preview.RenderText rt4Text = new C1.C1Preview.RenderText("4.Quarter for which Return is being filled", new Font("Times New Roman", 9, FontStyle.Regular));

            C1.C1Preview.RenderText rt5Text = new C1.C1Preview.RenderText("GrossTurnover the period", new Font("Times New Roman", 11, FontStyle.Regular));
            // Single-space texts act as spacers between the tables in the page sequence.
            C1.C1Preview.RenderText rt5TextB = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt5TextC = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt7Text = new C1.C1Preview.RenderText("Turnover for the Manufacturing*/Importing* dealers", new Font("Times New Roman", 11, FontStyle.Regular));
            C1.C1Preview.RenderText rt7TextB = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt8Text = new C1.C1Preview.RenderText("Turnover for the Reselling* dealers", new Font("Times New Roman", 11, FontStyle.Regular));
            C1.C1Preview.RenderText rt8TextB = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rtFootText = new C1.C1Preview.RenderText("*        Please tick(X) the appropriate.", new Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText1 = new C1.C1Preview.RenderText("**      See Rule 44.", new Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText2 = new C1.C1Preview.RenderText("***    Full tax is table to be paid.No brought forward credit of input Tax of Box 5(B),is admissible for the sales" + "\r" +
                                                                              "      covered in Box 15(a)", new Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText3 = new C1.C1Preview.RenderText("****  Input Tax Paid and claimed for Input Tax Credit; as shown [in Box 11(B) and 12(B); shall be admissible only" + "\r" +
                                                                              "      once,either for Box 15(b),(c) or Box 16(b),(c)", new Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText4 =
                new C1.C1Preview.RenderText(
                    "Input Tax Credit Shall be admissible to the manufacturing dealers manufacturing goods specified u/s 9(2) of the Act.",
                    new Font(
                        "Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText5 =
                new C1.C1Preview.RenderText(
                    "In the circumstance of exempt transaction for such dealers please follow the Rule 26(7) or 26(8) or 26(9) or 26(10) as the case may" +
                    "\r" +
                    "be,for apportion of 12.5% inputs and attach separate computed sheet,at with the annexure 'A' to JVAT200.",
                    new Font(
                        "Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText6 =
                new C1.C1Preview.RenderText(
                    "In the circumstance input tax paid exceeding output tax payable the same shall be adjusted against CST payable or in not;the same" +
                    "\r" + "shall be carried forward toBox 5(B) of the next return.",
                    new Font(
                        "Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText7 =
                new C1.C1Preview.RenderText(
                    "DECLARATION",
                    new Font(
                        "Times New Roman", 12,
                        FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rtFootText8 =
                new C1.C1Preview.RenderText(
                    "I.............................................Status...................................of the above business do hereby declare that the" +
                    "\r" +
                    "amount of tax recovered from the first purchasing registered dealer in respect of sales notified u/s 9(2) of the Act" +
                    "\r" +
                    "as well from other VAT payable(if any),has been deposited into the Government Treasury.",
                    new Font(
                        "Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtFootText9 = new RenderText("Date of declaration.........................................." + "                              " + "Signature & Stamp...............................................");
            C1.C1Preview.RenderText rtFootText10 = new RenderText("Date        Month       Year");


            // The array order is the page order: each label precedes the table it introduces, and
            // rt8 comes last, after the declaration lines.
            RenderObject[] rObjects = new RenderObject[] {
                rtJVat,rtTitle1, rtTitle2, rtTitle3, rt1Text,rt2Text, rt3Text,rt1,rt4Text,rt2,
                rt5TextB,rt3,rt5Text,rt4,rt5TextC,rt7Text,rt5,rt7TextB,rt8Text,rt6,rt8TextB,rt7,rtFootText,rtFootText1,rtFootText2,rtFootText3,rtFootText4,rtFootText5,rtFootText6,rtFootText7,rtFootText8,rtFootText9,rtFootText10,rt8 };
            // The tax-type listing goes to ShowPreview as a separate set of objects next to the
            // main page.
            RenderObject[] rObjects1 = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(rObjects, rObjects1);
        }

        /// <summary>
        /// Fills every table from the figure fields. It must follow ViewData, since it reads the
        /// figure fields, and SetFormLoad, since it writes into the table instances created there.
        /// </summary>
        public void PrintForm()
        {

            rtJVat.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtJVat.Style.GridLines.All = new LineDef(Color.Black);
            rtJVat.Width = 1.6;
            rtJVat.Style.FontSize = 10f;
            rtJVat.Style.FlowAlign = FlowAlignEnum.LeftCenter;
            rtJVat.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtJVat.Cells[0, 0].Text = "FORM JVAT 214";

            rt1.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt1.Style.GridLines.All = new LineDef(Color.Black);
            rt1.Width = 2;
            rt1.Style.FlowAlign = FlowAlignEnum.LeftCenter;
            rt1.Style.TextAlignHorz = AlignHorzEnum.Right;
            // One column per character. For example, a 9-character TIN padded to 11 fills cells 0
            // to 10, and the last two hold spaces.
            for (int limit = 0; limit < ComTin.Length; limit++)
            {
                rt1.Cells[0, limit].Text = ComTin.Substring(limit, 1);
            }

            rt2.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt2.Style.GridLines.All = new LineDef(Color.Black);
            rt2.Width = 2;
            rt2.Style.FontSize = 12f;
            rt2.Style.FlowAlign = FlowAlignEnum.LeftCenter;
            rt2.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Only the from-date decides the quarter, and the checks run in order, so months 4–6
            // give FIRST, 7–9 SECOND, 10–12 THIRD and 1–3 FOURTH. For example, a range starting in
            // August gives month 8 and prints SECOND. A range that crosses quarters is labelled by
            // its start month.
            if (SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 4 && SwilConvert.ToDateTime(dtpFromDate.Value).Month <= 6)
            {
                rt2.Cells[0, 0].Text = "FIRST";
            }
            else if (SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 6 && SwilConvert.ToDateTime(dtpFromDate.Value).Month <= 9)
            {
                rt2.Cells[0, 0].Text = "SECOND";
            }
            else if (SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 9 && SwilConvert.ToDateTime(dtpFromDate.Value).Month <= 12)
            {
                rt2.Cells[0, 0].Text = "THIRD";
            }
            else if (SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 1 && SwilConvert.ToDateTime(dtpFromDate.Value).Month <= 3)
            {
                rt2.Cells[0, 0].Text = "FOURTH";
            }

            rt3.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt3.Style.GridLines.Vert = new LineDef(Color.Black);
            rt3.Style.GridLines.Horz = new LineDef(Color.Black);
            rt3.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Four columns: box number, description, amount (A) and input tax (B).
            rt3.Cols[0].Width = .5;
            rt3.Cols[1].Width = 2.5;
            rt3.Cols[2].Width = .5;
            rt3.Cols[3].Width = .5;

            // Row 0 is the column header; rows 1 to 9 carry boxes 5 to 13 in order.
            GenerateRow(rt3, 0, " ", "Purchase/Inputs", "Purchase Price excluding tax(A)", "Input Tax(B)");
            // Box 5(B) shows the credit amount read from the ITC service.
            GenerateRow(rt3, 1, "5.", "Input tax brought forward preceding quarter", " ", SwilConvert.ToString(InputTaxBF));
            GenerateRow(rt3, 2, "6.", "Inter-State 'Arrivals' otherwise than by way of sale from other States", " ", " ");
            GenerateRow(rt3, 3, "7.", "Inter-State purchases u/s 3(a) & 3(b) of the CST Act.1956", PITurnover, " ");
            GenerateRow(rt3, 4, "8.", "Stock transfers from branches or by/to a Principal to/by his agent within State**", PITTurnover, " ");
            GenerateRow(rt3, 5, "9.", "Exempted goods:Schedule-1 goods or particulars from unregistered dealer or both", P0Turnover, " ");
            GenerateRow(rt3, 6, "10.", "4% Rate Purchases Goods specified u/s 9(2) of the Act", P4Turnover, " ");
            GenerateRow(rt3, 7, "11.", "4% Rate Purchases of Goods other than Goods in Box 10(A)", " ", " ");
            GenerateRow(rt3, 8, "12.", "12.5% Rate Purchases Goods", P125Turnover, P125Tax);
            // The total adds the two input-tax cells filled above, Box 5(B) and Box 12(B). For
            // example, 300.00 brought forward plus 500.00 on 12.5% purchases prints 800.00. The
            // same sum is subtracted again in rt6 row (d).
            GenerateRow(rt3, 9, "13.", "Total of Input Tax(Box 5B+11B+12B)", " ", SwilConvert.ToString(SwilConvert.ToDecimal(InputTaxBF) + SwilConvert.ToDecimal(P125Tax)));

            rt4.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            rt4.Width = 2;
            rt4.Style.FlowAlign = FlowAlignEnum.LeftCenter;
            // Gross turnover is printed as one prefixed text cell.
            rt4.Cells[0, 0].Text = "Rs.    " + GrossTurnOver;

            rt5.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt5.Style.GridLines.Vert = new LineDef(Color.Black);
            rt5.Style.GridLines.Horz = new LineDef(Color.Black);
            rt5.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Seven columns, matching the seven texts in each row below.
            rt5.Cols[0].Width = .5;
            rt5.Cols[1].Width = 1.5;
            rt5.Cols[2].Width = .5;
            rt5.Cols[3].Width = .5;
            rt5.Cols[4].Width = .5;
            rt5.Cols[5].Width = .5;
            rt5.Cols[6].Width = .5;
            GenerateRow(rt5, 0, "SR.No.", "Description", "Taxable Sales Turnover excluding tax", "MRP of Goods Sold", "MRP of Goods supplied free,if any", "Total of Maximum Retail Price", "Tax Payable");

            // Rows (a) to (d) here are given only single spaces, so this block prints with empty
            // figure cells.
            GenerateRow(rt5, 1, "(a)", "Sales turnover of Medicines @4%", " ", " ", " ", " ", " ");
            GenerateRow(rt5, 2, "(b)", "Sales turnover of other goods taxable @4%", " ", " ", " ", " ", " ");
            GenerateRow(rt5, 3, "(c)", "Sales turnover of other goods taxable @12.5%", " ", " ", " ", " ", " ");
            GenerateRow(rt5, 4, "(d)", "Tax Payable[Box(a)+(b)+(c)-13(B)****]", " ", " ", " ", " ", " ");

            rt6.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt6.Style.GridLines.Vert = new LineDef(Color.Black);
            rt6.Style.GridLines.Horz = new LineDef(Color.Black);
            rt6.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cols[0].Width = .5;
            rt6.Cols[1].Width = 1.5;
            rt6.Cols[2].Width = .5;
            rt6.Cols[3].Width = .5;
            rt6.Cols[4].Width = .5;
            rt6.Cols[5].Width = .5;
            rt6.Cols[6].Width = .5;
            GenerateRow(rt6, 0, "SR.No.", "Description", "Taxable Sales Turnover excluding tax", "MRP of Goods Sold", "MRP of Goods supplied free,if any", "Total of Maximum Retail Price", "Tax Payable");

            // The medicines row uses the MRP-based 4% sales, with that turnover in both the
            // taxable-turnover and MRP columns. The rate in the label comes from the global 4%
            // setting formatted with two decimals, so 4 prints as 4.00.
            GenerateRow(rt6, 1, "(a)", "Sales turnover of Medicines" + General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4MRPTurnover, S4MRPTurnover, "", "", S4MRPTax);
            GenerateRow(rt6, 2, "(b)", "Sales turnover of other goods taxable" + General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4Turnover, " ", " ", " ", S4Tax);
            GenerateRow(rt6, 3, "(c)", "Sales turnover of other goods taxable" + General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S125Turnover, " ", " ", " ", S125Tax);
            // The tax payable in (d) is the tax of (b) and (c) less the Box 13(B) input tax.
            GenerateRow(rt6, 4, "(d)", "Tax Payable[(b)+(c)-13(B)****]", " ", " ", " ", " ", SwilConvert.ToString(SwilConvert.ToDecimal(S4Tax) + SwilConvert.ToDecimal(S125Tax) - (SwilConvert.ToDecimal(InputTaxBF) + SwilConvert.ToDecimal(P125Tax))));

            rt7.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt7.Style.GridLines.Vert = new LineDef(Color.Black);
            rt7.Style.GridLines.Horz = new LineDef(Color.Black);
            rt7.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7.Cols[0].Width = .5;
            rt7.Cols[1].Width = 1.5;
            rt7.Cols[2].Width = .5;
            rt7.Cols[3].Width = .5;
            // Box 17 header row: turnover and CST columns for inter-state sales.
            GenerateRow(rt7, 0, "17.", " ", "Turnover", "CST payable");

            // Direct inter-state sales show both turnover and the CST total taken from the same
            // filter.
            GenerateRow(rt7, 1, "(a)", "Inter State Direct Sales", SITurnover, S1Tax);
            GenerateRow(rt7, 2, "(b)", "Turnover other than direct Sales under CST Act.1956", SITTurnover, " ");

            rt8.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt8.Style.GridLines.Vert = new LineDef(Color.Black);
            rt8.Style.GridLines.Horz = new LineDef(Color.Black);
            rt8.Width = 1.5;
            rt8.Cols[0].Width = .5;
            rt8.Cols[1].Width = .5;
            rt8.Cols[2].Width = .5;
            // A single row of three blank cells forms an empty three-box strip.
            GenerateRow(rt8, 0, " ", " ", " ");

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The heading rows 0, 1 and 7 span the columns to their right, so their text runs
            // across the code column.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[1, 1].SpanCols = 2;
            rtTxType.Cells[7, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13f;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 0].Style.FontSize = 13f;
            rtTxType.Cells[1, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontSize = 13f;
            rtTxType.Cells[7, 0].Style.FontBold = true;
            rtTxType.Cells[7, 0].Style.FontItalic = true;
            rtTxType.Cells[7, 0].Style.FontSize = 13f;
            rtTxType.Cells[7, 1].Style.FontBold = true;
            rtTxType.Cells[7, 1].Style.FontItalic = true;
            rtTxType.Cells[7, 1].Style.FontSize = 13f;
            // The third column lists the tax-type codes whose rows make up each figure, so a user
            // can check which codes were counted.
            GenerateRow(rtTxType, 0, "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, 1, "(a)", "Within State", "");
            // The first listed entry shows the gross sales code that the gross turnover filter in
            // ViewData uses.
            GenerateRow(rtTxType, 2, "(i)", "GrossTurnover", General._GROSS_SALES);
            GenerateRow(rtTxType, 3, "(ii)", "Inter-State", General._PI0_IS + General._PI1_IS + General._PI2_IS + General._PI3_IS + General._PI4_IS + General._PIW_IS + General._PIE_IS + General._PIF_IS + General._PIA_IS + General._PIB_IS);
            GenerateRow(rtTxType, 4, "(iii)", "Stock transfers", General._PIT_IS);
            GenerateRow(rtTxType, 5, "(iv)", "Exempted goods", General._EXPURCH_VAT + General._EXPURCH_MRP + General._EXPURCH_REM + General._EXPURCH_COM + General._EXPURCH_TR);
            GenerateRow(rtTxType, 6, "(v)", "4% Rate", General._PURCH_V4 + General._PURCH_M4 + General._PURCH_R4 + General._PURCH_C4 + General._PURCH_T4);
            GenerateRow(rtTxType, 7, "(b)", "Tax Type for Sales", "");
            GenerateRow(rtTxType, 8, "(i)", "Inter State", General._SI0_IS + General._SI1_IS + General._SI2_IS + General._SI3_IS + General._SI4_IS + General._SIW_IS + General._SIA_IS + General._SIB_IS);
            GenerateRow(rtTxType, 9, "(ii)", "Stock Transfer", General._SIT_IS);
            // The sales 4% entry lists the plain and MRP 4% codes together, while ViewData totals
            // them separately, as S4Turnover and S4MRPTurnover.
            GenerateRow(rtTxType, 10, "(iii)", "4% Rate", General._SALES_V4 + General._SALES_R4 + General._SALES_C4 + General._SALES_M4);
            GenerateRow(rtTxType, 11, "(iv)", "SalesTurnover", General._SALES_V125 + General._SALES_R125 + General._SALES_C125);




        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// releases its own resources.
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
        /// Only sets up the container, scaling mode and caption; all page content is built at load
        /// and view time.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "VatForm214Jharkhand";
        }
        #endregion
    }
}
