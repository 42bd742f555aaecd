/*
 * Builds the Jharkhand "Annexure A to JVAT 213" input-tax-credit report for a chosen date range.
 * SetFormLoad creates the render tables and web-service proxy. ViewData fetches tax and turnover
 * rows and sums them by groups of tax-type codes into rounded string fields. PostViewData calls
 * PrintForm to write those strings into the report tables, then passes the page content and a
 * tax-types legend to ShowPreview. ViewData has to run before PostViewData, because a field it has
 * not set is null and prints as a bare "Rs.  ".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.C1Preview;

namespace Dravevo.VATForms.Jharkhand
{
    /// <summary>
    /// Report form built on BaseVATFormNew; it overrides the load, data and post-data hooks and
    /// adds its own table-filling step, PrintForm.
    /// </summary>
    public class VATFormAnnexureAOf213Jharkhand : BaseVATFormNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Web-service proxy created in SetFormLoad; ViewData uses it for both data requests.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms;
        /// <summary>
        /// Small bordered title box placed first on the page; it is created in SetFormLoad and
        /// styled in PrintForm.
        /// </summary>
        private C1.C1Preview.RenderTable rtJVat;
        /// <summary>
        /// Turnover table holding boxes (2) to (4), filled in PrintForm from the sales sums.
        /// </summary>
        private C1.C1Preview.RenderTable rt1;
        /// <summary>
        /// Input-tax table holding boxes (5) to (7) and the two apportionment rows, filled in
        /// PrintForm from the purchase sums.
        /// </summary>
        private C1.C1Preview.RenderTable rt2;
        private System.Data.DataSet dsGetTaxElements;
        /// <summary>
        /// Result of wsGetTaxAndTurnover; every sum in ViewData is taken over its first table with
        /// a filter built by SetFilterString.
        /// </summary>
        private DataSet dsTax;
        DataTable dt = new DataTable();
        /// <summary>
        /// Heading and table for the tax-types legend, passed to ShowPreview as the second list,
        /// separate from the main report body.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        /// <summary>
        /// Each sum is stored as a string after rounding to two decimals; PrintForm concatenates
        /// most of them directly and converts two back to decimal for box (3).
        /// </summary>
        private string VatTurnOver, S0Turnover, SRTurnover, NonTaxableTurnover, P1Turnover, P4Turnover, P125Turnover, P4Tax;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release its own resources.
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
        /// Sets the caption that SetFormLoad later uses to build RptName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "VATFormAnnexureAOf213Jharkhand";
        }

        public VATFormAnnexureAOf213Jharkhand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor, but also stores the caller's Tag object on the form.
        /// </summary>
        public VATFormAnnexureAOf213Jharkhand(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Creates the objects that ViewData and PrintForm depend on, then runs the base load logic
        /// and sets the report name.
        /// </summary>
        public override void SetFormLoad()
        {
            this.rtJVat = new C1.C1Preview.RenderTable();
            this.rt1 = new C1.C1Preview.RenderTable();
            this.rt2 = new C1.C1Preview.RenderTable();
            dsGetTaxElements = new DataSet();
            objwsVatForms = new wsTrekkerWinServices.wsVatForms();

            base.SetFormLoad();
            // With the caption set in InitializeComponent this gives
            // "VATFormAnnexureAOf213Jharkhand(Jharkhand)".
            RptName = this.Text+ "(Jharkhand)";
            tsbTaxDetail.TabIndex = 2;
        }

        public override void ViewData()
        {
            // Fetches data and computes every figure the report prints, reusing one filter string
            // for each group of voucher types and tax codes.
            string strFilter = "";
            dsGetTaxElements = objwsVatForms.wsGetTaxElements();
            // Both dates are truncated to midnight with .Date, so any time part from the pickers
            // is dropped before the range goes to the service.
            dsTax = objwsVatForms.wsGetTaxAndTurnover(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date);

            // Sales credit notes under the gross-sales code; this sum is not printed alone and is
            // added to S0Turnover in box (3).
            strFilter = SetFilterString("SalesCrNote", SystemClass.General._GROSS_SALES);
            // DataTable.Compute sums VoucherAmt over the filtered rows, and Math.Round to 2 uses
            // banker's rounding for decimals, so 1234.565 becomes 1234.56, not 1234.57.
            SRTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

                        // Taxable sales under the sales-VAT code feed box (2).
                        strFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT);
                        VatTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            // Several exempted-sales codes are joined into one argument for SetFilterString; the
            // total, plus SRTurnover, forms box (3).
            strFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_REM);
            S0Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            // The codes for exempted transactions are grouped the same way; the total is printed
            // in box (4).
            strFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH);
            NonTaxableTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            // Purchase sums use the purchase invoice and credit note voucher types, one tax rate
            // each, and feed rows (5) to (7).
            strFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1);
            P1Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

            strFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4);
            P4Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));
            // Uses the same filter as P4Turnover but sums the TaxAmount column rather than
            // VoucherAmt.
            P4Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilter)), 2));


            strFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125);
            P125Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilter)), 2));

        }

        /// <summary>
        /// Fills the tables, builds the fixed form text, and previews the assembled report.
        /// </summary>
        public override void PostViewData()
        {

            // Has to come first, because rtJVat, rt1 and rt2 are placed in the render list below
            // and need their cells filled before the preview is built.
            PrintForm();

            // Each "\r" starts a new line in the render text, so the heading prints as three
            // centred lines.
            C1.C1Preview.RenderText rTxtAnnexrA = new C1.C1Preview.RenderText("GOVERNMENT OF JHARKHAND" + "\r" + "COMMERCIAL TAXES DEPARTMENT" +"\r"+ "COMPUTATION OF ELIGIBLE INPUT TAX CREDIT", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

            C1.C1Preview.RenderText rTxtAnnexr = new C1.C1Preview.RenderText("(See from sub-Rule 5 to 14 of Rule 26)", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);

            C1.C1Preview.RenderText rTxtSpace = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rTxtEximRes = new C1.C1Preview.RenderText("(1) Computational of Input Tax Credit of  VAT dealers;having any of the following Transaction during the month");

            C1.C1Preview.RenderText rTxt1a = new C1.C1Preview.RenderText("(a) Sales of Exempted Goods(goods mentioned in Schedule I of the Act.)");

            C1.C1Preview.RenderText rTxt1b = new C1.C1Preview.RenderText("(b) Stock Transfer/Branch Transfers/Consignment Sales: \"Exempted Transaction\"");

            C1.C1Preview.RenderText rTxt1c = new C1.C1Preview.RenderText("(c) Sales in course of Export out of the Country");

            C1.C1Preview.RenderText rTxtSpace1 = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rTxtTurnoverDetail = new C1.C1Preview.RenderText("(I)Details of Turnovers during the month", new Font("Times new Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);

            C1.C1Preview.RenderText rTxtSpace2 = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rTxtTaxDetail = new C1.C1Preview.RenderText("(II)Details of Input Tax Paid and claimed during the month", new Font("Times new Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);

            C1.C1Preview.RenderText rTxtSpace3 = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rTxtNote = new C1.C1Preview.RenderText("@  Specific Input Tax means: the Input Tax Paid on \"Specific\" Taxable Purchases and sold/consumed specifically \rfor the rate goods i.e. if Purchases are for @4%,the Goods in question are also against 4% Taxable sales.\r[See Rule 26(7)]");

            C1.C1Preview.RenderText rTxtNote1 = new C1.C1Preview.RenderText("# Common Input means: Input tax Paid and consumed commonly for \"Taxable Sales\"  as well as for\r\"Exempt Transaction\" [See Rule 26(8),(9),(10) & (11)]");

            C1.C1Preview.RenderText rTxtNote2 = new C1.C1Preview.RenderText("$ Apportion of 12.5% Tax into 4% and (+) 8.5%  \"Portions\" only,if you have any  \"Exempt Transactions.\"");

            C1.C1Preview.RenderText rTxtNote3 = new C1.C1Preview.RenderText("$$ The total eligible Input Tax Credit as computed shall be entered in Box 11(e). Eligible Input tax Credit,as \rcomputed shall be taken into consideration for eligible Input Tax Credit only against the Input Tax Paid,as shown in Box 11(b) and 11");

            C1.C1Preview.RenderText rTxt2a = new C1.C1Preview.RenderText("Note:-");

            C1.C1Preview.RenderText rTxtSpace4 = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rTxtNote4 = new C1.C1Preview.RenderText("1.To claim eligible Input Tax Credit for Tax Rates of 1%, 45 and 4% portion of 12.5%,the following calculation is to be");

            // The tabs and carriage returns line up the explanations of A, B and C under the
            // formula; this is static text and no value is computed here.
            C1.C1Preview.RenderText rTxtrow2 = new C1.C1Preview.RenderText("\tA*B/C\tWhere A is the value of Common Input tax Paid, at each Tax Rate(including Entry Tax Paid)" + "\r" + "\t\t\t    B is the value in box(2)" + "\r" + "\t\t\t    C is the value of sum of boxes(2),(3) & (4)");

            C1.C1Preview.RenderText rTxtSpace5 = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rTxtNote5 = new C1.C1Preview.RenderText("2. Where \"Exempted Transactions\" are made in the month,Total 8.5% Portion amount of 12.5% Input tax Amount,can be compound as eligible ITS.");

            C1.C1Preview.RenderText rTxtDeclaration = new C1.C1Preview.RenderText("DECLARATION", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);

            C1.C1Preview.RenderText rTxtDeclarationDetail = new C1.C1Preview.RenderText("Name........................................................................being(title)...............................................of the above enterprise" + "\r" + "do hereby declare that the information given in this return is true and correct.");

            C1.C1Preview.RenderText rTxtSignature = new C1.C1Preview.RenderText("Signature & Stamp..........................                                 Date of Declaration...........................................");

            C1.C1Preview.RenderText rTxtRecievingAuthority = new C1.C1Preview.RenderText("Date & Signature of the Receiving Authority........", AlignHorzEnum.Right);
        
            // The array order is the print order on the page: the title box, the headings, the
            // turnover table, the tax table, the notes, then the declaration.
            C1.C1Preview.RenderObject[] rl = new C1.C1Preview.RenderObject[] { rtJVat, 
                rTxtAnnexrA, 
                rTxtAnnexr, 
                rTxtSpace, 
                rTxtEximRes,
                rTxt1a,
                rTxt1b,
                rTxt1c,
                rTxtSpace1,
                rTxtTurnoverDetail,
                rt1,
                rTxtSpace2,
                rTxtTaxDetail,
                rt2,
                rTxtSpace3,
                rTxtNote,
                rTxtNote1,
                rTxtNote2,
                rTxtNote3,
                rTxt2a, 
                rTxtSpace4,
                rTxtNote4,
                rTxtrow2,
                rTxtSpace5,
                rTxtNote5,
                rTxtDeclaration,
                rTxtDeclarationDetail,
                rTxtSignature,
                rTxtRecievingAuthority
            };

            // Legend content, kept apart from the main body so ShowPreview can show it separately.
            C1.C1Preview.RenderObject[] sl = new C1.C1Preview.RenderObject[] { rtxtTxHead1, rtTxType };

            // The base class displays both lists; rendering and paging happen there.
            ShowPreview(rl, sl);
        }

        /// <summary>
        /// Styles and fills the title box, both data tables and the legend from the string fields
        /// set by ViewData.
        /// </summary>
        public void PrintForm()
        {
            rtJVat.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtJVat.Style.GridLines.All = new LineDef(Color.Black);
            rtJVat.Width = 1.6;
            rtJVat.Style.FontSize = 10;            
            // FlowAlign Far pushes the narrow title box to the far side of the page instead of the
            // default near side.
            rtJVat.Style.FlowAlign = FlowAlignEnum.Far;
            rtJVat.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtJVat.Cells[0, 0].Text = "Annexure 'A' to JVAT 213";

            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);

            rt1.Cols[0].Width = 0.4;
            rt1.Cols[1].Width = 2.5;
            rt1.Cols[2].Width = 0.5;

            // Each array element fills one column of the given row index; here the columns are the
            // box number, the description and the amount.
            GenerateRow(rt1, 0, new string[] { "(2)", "Total Amount of  \"Sales\" eligible for \"Input Tax Credit\" during the month including Zero rated sales", "Rs.  " + VatTurnOver });
            // Box (3) is exempted-goods sales plus sales credit notes, added as decimals; for
            // example "1500.25" + "200.50" gives 1700.75.
            GenerateRow(rt1, 1, new string[] { "(3)", "Total Amount of Sales of  \"Exempted Good\" during the Month(Schedule-I Goods", "Rs.  " + GeneralClass.SwilConvert.ToString((GeneralClass.SwilConvert.ToDecimal(S0Turnover) + GeneralClass.SwilConvert.ToDecimal(SRTurnover))) });
            GenerateRow(rt1, 2, new string[] { "(4)", "Total Amount of  \"Exempted Transactions\"  during the month[Box 9(c)]", "Rs.  " + NonTaxableTurnover });

            rt2.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt2.Style.GridLines.Vert = new LineDef(Color.Black);
            rt2.Style.GridLines.Horz = new LineDef(Color.Black);

            rt2.Cols[0].Width = 0.4;
            rt2.Cols[1].Width = 1;
            rt2.Cols[2].Width = 1;
            rt2.Cols[3].Width = 1;
            rt2.Cols[4].Width = 1;
            rt2.Cols[5].Width = 1;

            // The header row carries the symbols @, # and $$ that point to the footnotes built in
            // PostViewData.
            GenerateRow(rt2, 0, new string[] { " ", "Inputs", "VAT Paid on specific inputs@ (x)", "VAT Paid on common inputs#", "ITC eligible on common inputs#", "Total eligible ITC (x)+(y)=(z)$$" });
            // Rows (5) to (7) print the purchase turnover as both specific input (x) and total ITC
            // (z); the common-input columns show only "Rs." with no figure.
            GenerateRow(rt2, 1, new string[] { "(5)", "1% rate Purchase", "Rs." + P1Turnover, "Rs.", "Rs.", "Rs." + P1Turnover});
            GenerateRow(rt2, 2, new string[] { "(6)", "4% rate Purchases(including Entry Tax i.e. Box 11(b)", "Rs." + P4Turnover, "Rs.", "Rs.", "Rs." + P4Turnover});
            GenerateRow(rt2, 3, new string[] { "(7)", "12.5% rate", "Rs." + P125Turnover, "Rs.", "Rs.", "Rs." + P125Turnover });
            // The 4% and 8.5% apportionment rows for the 12.5% rate are left blank apart from
            // their labels.
            GenerateRow(rt2, 4, new string[] { " ", "(4% portion)-4/12.5 * value$", "", "", "", ""});
            GenerateRow(rt2, 5, new string[] { " ", "(8.5% portion)-8.5/12.5 * value$", "", "", "", ""});

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Row 0 is a title spanning all three columns, and rows 1 and 5 are group labels "(a)"
            // and "(b)" whose text spans the last two columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[1, 1].SpanCols = 2;
            rtTxType.Cells[5, 1].SpanCols = 2;
            
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Only the title row and the two group rows get the larger bold italic font; the
            // detail rows keep the table's default style.
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontSize = 13;
            rtTxType.Cells[5, 0].Style.FontBold = true;
            rtTxType.Cells[5, 0].Style.FontItalic = true;
            rtTxType.Cells[5, 0].Style.FontSize = 13;
            rtTxType.Cells[5, 1].Style.FontBold = true;
            rtTxType.Cells[5, 1].Style.FontItalic = true;
            rtTxType.Cells[5, 1].Style.FontSize = 13;

            GenerateRow(rtTxType, 0, new string[] { "Tax Types for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "(a)", "Within State", "" });
            // The third column shows the same tax-type codes, joined the same way, that ViewData
            // used in its filters, so the legend lists what each printed total includes.
            GenerateRow(rtTxType, 2, new string[] { "(i)", "Sales", SystemClass.General._SALES_VAT});
            GenerateRow(rtTxType, 3, new string[] { "(ii)", "Exempted Good", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_REM });
            GenerateRow(rtTxType, 4, new string[] { "(iii)", "Exempted Transactions", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH });
            GenerateRow(rtTxType, 5, new string[] { "(b)", "Purchase", "" });
            GenerateRow(rtTxType, 6, new string[] { "(i)", "Purchase 1%", SystemClass.General._PURCH_V1 });
            GenerateRow(rtTxType, 7, new string[] { "(ii)", "Purchase 4%", SystemClass.General._PURCH_V4 });
            // Labelled 12%, but this row lists the 12.5% purchase code used for box (7).
            GenerateRow(rtTxType, 8, new string[] { "(iii)", "Purchase 12%", SystemClass.General._PURCH_V125 });
        }
    }
}
