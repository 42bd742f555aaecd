/*
 * Builds the Assam VAT Form 14 annual return, its five annexures and a list of tax-type codes as
 * C1Preview render objects, and hands them to ShowPreview. ViewData asks the objwsVatForms service
 * for totals for each group of tax-type codes over the picked dates, and keeps each figure as a
 * string field. PostViewData calls PrintForm, which lays out every RenderTable field and works out
 * net figures and totals by decimal arithmetic on those strings. It then passes the objects in
 * print order. PrintForm reads fields that only ViewData fills, so ViewData has to run first, and
 * PrintTaxType can replace the same fields with code strings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Management;
using GeneralClass;
using SystemClass;
using System.Linq;
using System.Web;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace Dravevo.VATForms.Assam
{
    public partial class VATForm14Assam : Dravevo.VATForms.BaseVATFormNew
    {
        #region Form Type Enter here
        /// <summary>
        /// Service object created once for each form instance and used by every query in ViewData.
        /// Each call to wsGetTaxTypeWiseTurnover passes a document-type string, one string of
        /// joined tax-type codes, a start date and an end date. The code reads only Tables[0] of
        /// the result, taking the VoucherAmt column, and sometimes TaxAmount, from its first row.
        /// </summary>
        wsTrekkerWinServices.wsVatForms  objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// The fixed texts of the form are built once with the form, and PrintForm changes only the
        /// tables, never these texts. Inside a RenderText string, \r starts a new line, so this
        /// heading prints the rule title and the form number on two centred lines. The trailing \r
        /// pairs on other headings leave blank lines beneath them.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("THE ASSAM VALUE ADDED TAX RULES, 2005\rFORM - 14", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 17(5)] ", new Font("Times New Roman", 9, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtTaxReturn = new C1.C1Preview.RenderText("ANNUAL RETURN OF TURNOVER\r\rPART - A\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Outer layout table that PrintForm fills with the TIN table in column 0, a single space
        /// in a narrow column 1 and the year table in column 2, so items 01 and 02 print as two
        /// boxes on one line.
        /// </summary>
        C1.C1Preview.RenderTable rtTinTaxPeriod = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Two rows: row 0 is the item 01 heading spanned over the boxes, and row 1 gets one
        /// character of ComTin in each cell.
        /// </summary>
        C1.C1Preview.RenderTable rtTin = new C1.C1Preview.RenderTable();
        /// <summary>
        /// One column with two rows: the item 02 heading in row 0 and the centred year range in row
        /// 1.
        /// </summary>
        C1.C1Preview.RenderTable rtTaxPeriod = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Read from SystemClass.General.gblstrLIC1 while the form is being constructed, so a later
        /// change to that global does not reach a form that already exists. PadRight(11) adds
        /// spaces on the right up to 11 characters and leaves a longer value whole. If the global
        /// is null, the PadRight call throws and the form cannot be constructed.
        /// </summary>
        String ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// The single-space texts are spacers placed between tables in the print order, giving one
        /// empty line between consecutive parts of the return.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Holds item 03 as three rows of number, label and value, filled from the company name and
        /// address globals in PrintForm.
        /// </summary>
        C1.C1Preview.RenderTable rt3to5 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("PART - B\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Holds items 04 to 06: gross turnover, the item 05 heading with its five deduction lines,
        /// and the taxable turnover derived from them.
        /// </summary>
        C1.C1Preview.RenderTable rt4to6 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartC = new C1.C1Preview.RenderText("PART - C\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Item captions carry their own number. The \r followed by spaces indents the wrapped
        /// second line so that it starts under the caption text rather than under the number.
        /// </summary>
        C1.C1Preview.RenderText rtxt7 = new C1.C1Preview.RenderText("07. Taxable turnover of goods taxable at every point of sale and tax payable thereon as per Second Schedule, Third\r      Schedule and Fifth Schedule");
        /// <summary>
        /// Part C table: a label column, one unlabelled rate slot and three columns for the
        /// configured rates, seven rows in all.
        /// </summary>
        C1.C1Preview.RenderTable rt7 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartD = new C1.C1Preview.RenderText("PART - D\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxt8 = new C1.C1Preview.RenderText("08. Determination of taxable turnover of goods taxable at first point of sale and tax payable thereon as per\r      Schedule IV");
        /// <summary>
        /// Part D table for the MRP figures: a label column and three rate columns, eight rows in
        /// all.
        /// </summary>
        C1.C1Preview.RenderTable rt8 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Unlike the other part headings, this one begins with two \r, which adds space above Part
        /// E as well as below it.
        /// </summary>
        C1.C1Preview.RenderText rtxtPartE = new C1.C1Preview.RenderText("\r\rPART - E\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxt9 = new C1.C1Preview.RenderText("09. Determination of taxable turnover in respect of the transfer of the property in goods involved in execution\r      of works contract and tax payable thereon.");
        /// <summary>
        /// The Part E and Part F tables keep one visible amount column and carry labels only. No
        /// figures are computed for either part.
        /// </summary>
        C1.C1Preview.RenderTable rt9 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp6 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartF = new C1.C1Preview.RenderText("PART - F\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxt10 = new C1.C1Preview.RenderText("10. Determination of taxable turnover and tax payable thereon in respect of the transfer of the right to use");
        C1.C1Preview.RenderTable rt10 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp7 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartG = new C1.C1Preview.RenderText("PART - G\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxt11 = new C1.C1Preview.RenderText("11. Determination of turnover of purchases and tax payable thereon");
        /// <summary>
        /// Part G table: two visible rate columns with dotted placeholders, nine rows of labels and
        /// no figures.
        /// </summary>
        C1.C1Preview.RenderTable rt11 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp8 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartH = new C1.C1Preview.RenderText("PART - H\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxt12 = new C1.C1Preview.RenderText("12. Purchases of taxable goods made in the State and tax paid thereon ");
        /// <summary>
        /// Part H table: the same column layout as Part C, filled with purchases, purchase returns
        /// and the tax paid on purchases.
        /// </summary>
        C1.C1Preview.RenderTable rt12 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp9 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtPartI = new C1.C1Preview.RenderText("PART - I\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxt13 = new C1.C1Preview.RenderText("13. Calculation of total tax and interest payable and paid");
        C1.C1Preview.RenderTable rt13 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtDecHead = new C1.C1Preview.RenderText("\r\rDECLARATION\r\r", new Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// The dotted runs are blanks for the signer's name, relation, capacity and firm. The date
        /// and place lines are also left blank for handwriting.
        /// </summary>
        C1.C1Preview.RenderText rtxtDeclaration = new C1.C1Preview.RenderText("I,..............................................................son/daughter/wife of.....................................................................in the capacity of..........................................................of M/s......................................................................do solemnly declare that to the best of my knowledge and belief, the information given in this return and the annexures  accompanying it is correct and complete in every material particular.\r\rDate  :......................\rPlace :......................");
        /// <summary>
        /// Signature block under the declaration. PrintForm writes only column 1, rows 0 to 4, and
        /// sets a page break after it.
        /// </summary>
        C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnI = new C1.C1Preview.RenderText("Annexure - I", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnIHead = new C1.C1Preview.RenderText("Details of purchases and stocks(wherever possible, specify the goods)\r\r", new Font("Times New Roman", 12, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtAnnI = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Each annexure gets its own date-and-place text and its own signature table. PrintForm
        /// writes the same four labels into each of those signature tables.
        /// </summary>
        C1.C1Preview.RenderText rtxtDateAnnI = new C1.C1Preview.RenderText("\r\rDate  :......................\rPlace :......................\r\r");
        C1.C1Preview.RenderTable rtSignAnnI = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnII = new C1.C1Preview.RenderText("Annexure - II", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnIIHead = new C1.C1Preview.RenderText("Statement of commodity-wise details and payable\r(This annexure is applicable only in respect of imported and manufactured goods)\r\r", new Font("Times New Roman", 12, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Annexure II table: a header row with five columns and one tall empty row for entries
        /// made by hand.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtDateAnnII = new C1.C1Preview.RenderText("\r\rDate  :......................\rPlace :......................\r\r");
        C1.C1Preview.RenderTable rtSignAnnII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIII = new C1.C1Preview.RenderText("Annexure - III", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnIIIHead = new C1.C1Preview.RenderText("ACCOUNT OF MANUFACTURE, PROCESSING ETC.\r\r", new Font("Times New Roman", 12, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Annexure III table: a label column and two amount columns headed Value and Quantity,
        /// fourteen rows with no figures.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtDateAnnIII = new C1.C1Preview.RenderText("\r\rDate  :......................\rPlace :......................\r\r");
        C1.C1Preview.RenderTable rtSignAnnIII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIV = new C1.C1Preview.RenderText("Annexure - IV", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnIVHead1 = new C1.C1Preview.RenderText("(To be attached with the return where adjustments in Output Tax or Tax Credits are made)\r\r", new Font("Times New Roman", 12, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Underlined and left-aligned, unlike the centred annexure headings around it.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIVHead2 = new C1.C1Preview.RenderText("Adjustments to Output Tax\r\r", new Font("Times New Roman", 12, FontStyle.Underline), C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Annexure IV table: three columns and twelve rows, the last row spanning all three
        /// columns.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnIV = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtDateAnnIV = new C1.C1Preview.RenderText("\r\rDate  :......................\rPlace :......................\r\r");
        C1.C1Preview.RenderTable rtSignAnnIV = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnV = new C1.C1Preview.RenderText("Annexure - V", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnVHead = new C1.C1Preview.RenderText("Adjustments to Tax Credits\r\r", new Font("Times New Roman", 12, FontStyle.Underline), C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Annexure V table: three columns and ten rows, with "Rs." prefixes and no figures.
        /// </summary>
        C1.C1Preview.RenderTable rtAnnV = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtDateAnnV = new C1.C1Preview.RenderText("\r\rDate  :......................\rPlace :......................\r\r");
        C1.C1Preview.RenderTable rtSignAnnV = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Shared scratch table. Each query in ViewData replaces it with the first table of the new
        /// result, and only row 0 is read before the next call, so after ViewData it holds just the
        /// last query's result. No other member reads it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Heading and table for the second group passed to ShowPreview, which lists the tax-type
        /// codes behind each line of the return.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        #endregion

        #region Type Declaration

        /// <summary>
        /// Each figure is kept as a string: either the column value the service returned, or a
        /// string made by SwilConvert.ToString from a decimal sum. PrintForm converts them with
        /// SwilConvert.ToDecimal only where it adds or subtracts, and otherwise passes them to
        /// GenerateRow as they are. Because they are strings, PrintTaxType can store joined code
        /// strings in the same fields.
        /// </summary>
        private string OnePerPurchase, FourPerPurchase, TwelvePerPurchase, OnePerPurTax, FourPerPurTax, TwelvePerPurTax, InterStateExemPurch, STExemPurch, InterStateSTExemPurch,
            ST4PerPurch, InterStateST4PerPurch, ST1PerPurch, InterStateST1PerPurch, ST12PerPurch, InterStateST12PerPurch, ExemptedPurchAnnI, OnePerPurchAnnI, FourPerPurchAnnI,
            TwelvePerPurchAnnI, ISOnePerPurchAnnI, ISFourPerPurchAnnI, ISTwoPerPurchAnnI, OnePerMrpPurchase, FourPerMrpPurchase, TwelvePerMrpPurchase,
            OnePerPurchReturn, FourPerPurchReturn, TwelvePerPurchReturn, GrossTurnover, InterStateTurnover,
            StkTranTurnover, ExportTurnover, ExemptedTurnover, TotDeduction, OnePerMrpTurnover, FourPerMrpTurnover, TwelvePerMrpTurnover, OnePerTurnover,
            FourPerTurnover, TwelvePerTurnover, OnePerMrpTax, FourPerMrpTax, TwelvePerMrpTax, OnePerTax, FourPerTax, TwelvePerTax, OnePerMrpReturn, FourPerMrpReturn,
            TwelvePerMrpReturn, OnePerReturn, FourPerReturn, TwelvePerReturn;
        #endregion

        /// <summary>
        /// The field initialisers above run before this body, so every render object and ComTin
        /// already exist when InitializeComponent runs.
        /// </summary>
        public VATForm14Assam()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same set-up as the parameterless constructor, then stores the caller's object in the
        /// control's Tag property. Nothing in this class reads Tag.
        /// </summary>
        public VATForm14Assam(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Runs the base set-up first, then names the report from the form caption. For example, a
        /// caption of "VAT Form 14" gives "VAT Form 14(Assam)", with no space before the bracket.
        /// RptName is assigned after base.SetFormLoad, so any value the base gave it is replaced.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            RptName = this.Text + "(Assam)";
            // Puts the tax-detail toolbar button at position 2 in the tab order.
            this.tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Runs its queries one after another on the calling thread, 42 in all, and each waits for
        /// the service before the next starts. Every call uses the same date range with a different
        /// document type or code group. Each copies VoucherAmt as a string, and for some groups
        /// TaxAmount too. ToString on a DBNull cell gives an empty string. If a call throws, the
        /// fields set before it keep their new values and the rest keep what they held from the
        /// previous view.
        /// </summary>
        public override void ViewData()
        {
            // Each query passes the day after the chosen end date, at midnight, as the upper
            // bound, so activity at any time on the last selected day falls inside the range. For
            // example, an end of 31 March at 14:30 becomes 1 April at 00:00. The start date is cut
            // to midnight the same way.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_V1 + General._PURCH_R1 + General._PURCH_T1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Each query reads only Rows[0], so the service must return at least one row. An empty
            // table throws here and stops the whole view before anything is rendered.
            OnePerPurchase = dt.Rows[0]["VoucherAmt"].ToString();
            // Only the three grouped purchase queries here and the six sales turnover queries
            // further down read TaxAmount. Every other figure takes VoucherAmt alone.
            OnePerPurTax = dt.Rows[0]["TaxAmount"].ToString();
            // The next two queries repeat the pattern for the _V4, _R4 and _T4 codes and the
            // _V125, _R125 and _T125 codes. They fill the second and third rate columns of Part H.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_V4 + General._PURCH_R4 + General._PURCH_T4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerPurchase = dt.Rows[0]["VoucherAmt"].ToString();
            FourPerPurTax = dt.Rows[0]["TaxAmount"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_V125 + General._PURCH_R125 + General._PURCH_T125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerPurchase = dt.Rows[0]["VoucherAmt"].ToString();
            TwelvePerPurTax = dt.Rows[0]["TaxAmount"].ToString();
            // The stock-transfer queries that follow fill Annexure I's receipts columns.
            // _EXPURCH_TR and the _PURCH_T codes give the receipts within Assam, and the _PIT_IS
            // codes give the receipts from outside Assam.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._EXPURCH_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STExemPurch = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_T1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ST1PerPurch = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_T4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ST4PerPurch = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_T125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ST12PerPurch = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PIT_IS_EX, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateSTExemPurch = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PIT_IS_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateST1PerPurch = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PIT_IS_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateST4PerPurch = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PIT_IS_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateST12PerPurch = dt.Rows[0]["VoucherAmt"].ToString();
            // The three MRP purchase figures fill only section C of Annexure I, in the
            // within-Assam purchase column. No other part of the return reads them.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_M1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerMrpPurchase = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_M4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerMrpPurchase = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_M125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerMrpPurchase = dt.Rows[0]["VoucherAmt"].ToString();

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_V1 + General._PURCH_R1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerPurchAnnI = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_V4 + General._PURCH_R4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerPurchAnnI = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_V125 + General._PURCH_R125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerPurchAnnI = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PI1_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISOnePerPurchAnnI = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PI4_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISFourPerPurchAnnI = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PI2_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISTwoPerPurchAnnI = dt.Rows[0]["VoucherAmt"].ToString();
            // The four exempt purchase codes feed row A's within-Assam purchase cell.
            // _PURCH_IS_EX, in the next query, feeds its outside-Assam cell.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._EXPURCH_VAT + General._EXPURCH_MRP + General._EXPURCH_REM + General._EXPURCH_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedPurchAnnI = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._PURCH_IS_EX, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateExemPurch = dt.Rows[0]["VoucherAmt"].ToString();
            // Purchase returns use the same code groups as the purchases above, but the document
            // type is PurchaseDrNote. The two can therefore be subtracted rate by rate in Part H.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", General._PURCH_V1 + General._PURCH_R1 + General._PURCH_T1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only VoucherAmt is kept for purchase returns. No tax on returned purchases is
            // fetched.
            OnePerPurchReturn = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", General._PURCH_V4 + General._PURCH_R4 + General._PURCH_T4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerPurchReturn = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", General._PURCH_V125 + General._PURCH_R125 + General._PURCH_T125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerPurchReturn = dt.Rows[0]["VoucherAmt"].ToString();

            // Sales queries count SalesInvoice and SalesDrNote together. SalesCrNote is queried on
            // its own further down as returns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._GROSS_SALES, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // GrossTurnover fills item 04 as returned and is the starting value for item 06, which
            // subtracts TotDeduction from it.
            GrossTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            // Seven inter-state codes are joined into one query for deduction (a). _SIT_IS is one
            // of them, and the tax-type list shows it on its own as inter-state stock transfer.
            // _SIE_IS is not in this group and is queried on its own for the export line.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SI0_IS + General._SIC_IS + General._SIW_IS + General._SIF_IS + General._SIA_IS + General._SIB_IS + General._SIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            // _SALES_TR, the code the tax-type list labels Stock Transfer, fills deduction (b).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            StkTranTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExportTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            // The four exempt sales codes fill deduction (e). The tax-type table lists them next
            // to the taxable sales codes of the same kind.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_REM + General._EXSALES_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            // The deductions for item 05 are the sum of its four filled lines. For example, 100
            // inter-state + 50 transfer + 30 export + 20 exempt gives 200.
            TotDeduction = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateTurnover) + SwilConvert.ToDecimal(StkTranTurnover) + SwilConvert.ToDecimal(ExportTurnover) + SwilConvert.ToDecimal(ExemptedTurnover));
            // Each rate group joins the _SALES_V, _SALES_R and _SALES_C codes of one rate, so Part
            // C puts all three kinds of sale at that rate in one column. The TaxAmount read here
            // becomes that column's Tax Payable row.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_V1 + General._SALES_R1 + General._SALES_C1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            OnePerTax = dt.Rows[0]["TaxAmount"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_V4 + General._SALES_R4 + General._SALES_C4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            FourPerTax = dt.Rows[0]["TaxAmount"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_V125 + General._SALES_R125 + General._SALES_C125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            TwelvePerTax = dt.Rows[0]["TaxAmount"].ToString();
            // MRP sales are queried with one code per rate and fill Part D only, for both turnover
            // and tax.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_M1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerMrpTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            OnePerMrpTax = dt.Rows[0]["TaxAmount"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_M4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerMrpTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            FourPerMrpTax = dt.Rows[0]["TaxAmount"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_M125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerMrpTurnover = dt.Rows[0]["VoucherAmt"].ToString();
            TwelvePerMrpTax = dt.Rows[0]["TaxAmount"].ToString();

            // Sales returns use the same rate groups as the turnover queries, so Part C and Part D
            // can subtract them column by column.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_V1 + General._SALES_R1 + General._SALES_C1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Return queries keep VoucherAmt only. No tax on returned sales is fetched.
            OnePerReturn = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_V4 + General._SALES_R4 + General._SALES_C4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerReturn = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_V125 + General._SALES_R125 + General._SALES_C125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerReturn = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_M1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The three MRP return figures fill the goods-returned row of Part D and are
            // subtracted from the MRP turnover there.
            OnePerMrpReturn = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_M4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerMrpReturn = dt.Rows[0]["VoucherAmt"].ToString();
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_M125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerMrpReturn = dt.Rows[0]["VoucherAmt"].ToString();
        }
        /// <summary>
        /// Builds every table first and then hands the render objects to the preview in print
        /// order. The tables are form fields, so PrintForm must run before the arrays are built.
        /// </summary>
        public override void PostViewData()
        {
            #region Column Manipulation And Render Objects
            PrintForm();
            // The order of this array is the order on paper. A page break follows each signature
            // block up to Annexure IV, so every annexure starts on a fresh page.
            C1.C1Preview.RenderObject[] objPartA = new C1.C1Preview.RenderObject[] { rtxtVat, rtxtRule, rtxtTaxReturn, rtTinTaxPeriod, rtxtSp1, rt3to5, rtxtSp2, rtxtPartB, rt4to6, rtxtSp3, rtxtPartC, rtxt7, rt7, 
            rtxtSp4, rtxtPartD, rtxt8, rt8, rtxtSp5, rtxtPartE, rtxt9, rt9, rtxtSp6, rtxtPartF, rtxt10, rt10, rtxtSp7, rtxtPartG, rtxt11, rt11, rtxtSp8,rtxtPartH,rtxt12,rt12,rtxtSp9,rtxtPartI,rtxt13,rt13,rtxtDecHead,rtxtDeclaration,rtSign,
            rtxtAnnI,rtxtAnnIHead,rtAnnI,rtxtDateAnnI,rtSignAnnI,
            rtxtAnnII,rtxtAnnIIHead,rtAnnII,rtxtDateAnnII,rtSignAnnII,
            rtxtAnnIII,rtxtAnnIIIHead,rtAnnIII,rtxtDateAnnIII,rtSignAnnIII,
            rtxtAnnIV,rtxtAnnIVHead1,rtAnnIV,rtxtDateAnnIV,rtxtAnnIVHead2,rtSignAnnIV,
            rtxtAnnV,rtxtAnnVHead,rtAnnV,rtxtDateAnnV,rtSignAnnV};
           // The tax-type list is passed as a second group, separate from the return and its
           // annexures.
           C1.C1Preview.RenderObject[] objPartB = new C1.C1Preview.RenderObject[] { rtxtTxHead1,rtTxType };
            // The return group comes first and the tax-type list second. Both arrays hold the same
            // field instances on every view, so the preview shows the tables as PrintForm last
            // wrote them.
            ShowPreview(objPartA, objPartB);
            #endregion
        }
        #region Print All


        /// <summary>
        /// Lays out every table of the return. Called on each view, it writes fixed cell positions
        /// again on the same RenderTable fields, so repeated views overwrite rather than append.
        /// </summary>
        public void PrintForm()
        {
            // Annexure V's signature has no break, because it ends the return group.
            rtSign.BreakAfter = C1.C1Preview.BreakEnum.Page;
            rtSignAnnI.BreakAfter = C1.C1Preview.BreakEnum.Page;
            rtSignAnnII.BreakAfter = C1.C1Preview.BreakEnum.Page;
            rtSignAnnIII.BreakAfter = C1.C1Preview.BreakEnum.Page;
            rtSignAnnIV.BreakAfter = C1.C1Preview.BreakEnum.Page;

            // Borders.All draws the outer frame with a .1pt black line, and GridLines.All draws
            // the lines between cells. Each boxed table below sets the same pair.
            rtTin.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // ComTin is padded to at least 11 characters, so the heading spans every digit cell. A
            // 9-character TIN becomes 11 cells with two blank ones at the end, and a 13-character
            // TIN spans 13.
            rtTin.Cells[0, 0].SpanCols = Math.Max(ComTin.Length, 11);
            // The run of spaces pushes "TIN" along the spanned cell, away from the item number.
            rtTin.Cells[0, 0].Text = "01.                                     TIN";
            // One character goes in each cell, so the TIN prints in boxes.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin.Cells[1, i].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtTin.Cells[1, i].Text = ComTin.Substring(i, 1);
            }

            // Same frame and grid as the TIN box, so the two boxes match side by side.
            rtTaxPeriod.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTaxPeriod.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtTaxPeriod.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // The spaces separate the item number from the word Year within one cell.
            rtTaxPeriod.Cells[0, 0].Text = "02.                                   Year";
            // Prints the calendar years of the two pickers, for example "2017  -  2018". If both
            // dates fall in one year, the same year appears twice.
            rtTaxPeriod.Cells[1, 0].Text = SwilConvert.ToDateTime(dtpFromDate.Value).Year + "  -  " + SwilConvert.ToDateTime(dtpToDate.Value).Year;
            // The middle column is a narrow spacer between the TIN box and the year box.
            rtTinTaxPeriod.Cols[1].Width = .3;
            // The outer table holds the two inner tables as cell contents, which places them side
            // by side.
            rtTinTaxPeriod.Cells[0, 0].RenderObject = rtTin;
            rtTinTaxPeriod.Cells[0, 1].Text = " ";
            rtTinTaxPeriod.Cells[0, 2].RenderObject = rtTaxPeriod;
            rt3to5.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt3to5.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // Column 0 is the narrow item-number column and column 1 is the label column. Column
            // 2, which holds the value, takes no explicit width.
            rt3to5.Cols[0].Width = .2;
            rt3to5.Cols[1].Width = 2;
            // Item 03 is labelled only on its first row. The following rows leave the number
            // column blank.
            GenerateRow(rt3to5, 0, "03.", "Name and style of the business", General.gblstrCompanyName);
            GenerateRow(rt3to5, 1, "", "Address", General.gblstrCompanyAdd);
            // The goods line has no source and prints empty.
            GenerateRow(rt3to5, 2, "", "Name of the goods dealt in", "");
            
            // Same three-column shape as item 03, but column 2 is set narrower.
            rt4to6.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt4to6.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt4to6.Cols[0].Width = .2;
            rt4to6.Cols[2].Width = .9;
            rt4to6.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Column 2 is right-aligned and narrower, because it holds amounts.
            GenerateRow(rt4to6, 0, "04.", "Aggregate amount received or receivable in connection with all sale(including inter-state sales, exports, stock transfers works contract, lease etc.", GrossTurnover);
            // Item 05 is a heading row with an empty amount. Its lines (a) to (e) follow, each
            // with a blank number cell.
            GenerateRow(rt4to6, 1, "05.", "Deductions :", "");
            GenerateRow(rt4to6, 2, "", "(a)  Sales of goods in the course of inter-state trade or commerce", InterStateTurnover);
            GenerateRow(rt4to6, 3, "", "(b)  Sales outside the State/stock transfer", StkTranTurnover);
            GenerateRow(rt4to6, 4, "", "(c)  Sales of goods in the course of export out India", ExportTurnover);
            // Sales in the course of import have no query and are printed blank.
            GenerateRow(rt4to6, 5, "", "(d)  Sales in the course of import into India", "");
            GenerateRow(rt4to6, 6, "", "(e)  Sales in the State of exempted goods specified in the First Schedule", ExemptedTurnover);
            // Taxable turnover is gross minus all deductions. For example, 1000 gross - 200
            // deductions = 800. A missing or empty amount is converted by
            // SwilConvert.ToDecimal before subtracting.
            GenerateRow(rt4to6, 7, "06.", "Turnover of sales taxable under the Assam Value Added Tax Act, 2003.", SwilConvert.ToString(SwilConvert.ToDecimal(GrossTurnover) - SwilConvert.ToDecimal(TotDeduction)));

            // Column 0 holds the labels and keeps its default width. Columns 1 to 4 are amount
            // columns of equal width.
            rt7.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt7.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt7.Cols[1].Width = .9;
            rt7.Cols[2].Width = .9;
            rt7.Cols[3].Width = .9;
            rt7.Cols[4].Width = .9;
            rt7.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt7.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt7.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt7.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Rate headers come from the configured rates formatted with two decimals, so a rate
            // of 4 prints as "@4.00%". Column 1 stays an unlabelled rate slot.
            GenerateRow(rt7, 0, "", "@...........%", "@" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%");
            // Every data row passes an empty string to column 1, so the three configured-rate
            // amounts land in columns 2 to 4 under their headers.
            GenerateRow(rt7, 1, "Sales proceeds of taxable goods(excluding VAT)", "", OnePerTurnover, FourPerTurnover, TwelvePerTurnover);
            GenerateRow(rt7, 2, "Less : goods returned(rule 9)", "", OnePerReturn, FourPerReturn, TwelvePerReturn);
            GenerateRow(rt7, 3, "Less : other admissible deductions(if any)", "", "", "", "");
            // Net taxable turnover for each rate is sales minus returns, for example 500 - 40 =
            // 460. The other-deductions row is left blank and is not subtracted.
            GenerateRow(rt7, 4, "Taxable turnover", "", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerTurnover) - SwilConvert.ToDecimal(OnePerReturn)), SwilConvert.ToString(SwilConvert.ToDecimal(FourPerTurnover) - SwilConvert.ToDecimal(FourPerReturn)), SwilConvert.ToString(SwilConvert.ToDecimal(TwelvePerTurnover) - SwilConvert.ToDecimal(TwelvePerReturn)));
            // Tax payable is taken from the service's TaxAmount for sales only. It is not
            // recomputed from the net turnover, so returns do not reduce it here.
            GenerateRow(rt7, 5, "Tax Payable", "", OnePerTax, FourPerTax, TwelvePerTax);
            // Output tax is the sum of the three rate columns, placed in the first amount column.
            GenerateRow(rt7, 6, "Total amount of output tax", "", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerTax) + SwilConvert.ToDecimal(FourPerTax) + SwilConvert.ToDecimal(TwelvePerTax)), "", "");

            // Three amount columns only, one for each configured rate, with no spare slot.
            rt8.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt8.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt8.Cols[1].Width = .9;
            rt8.Cols[2].Width = .9;
            rt8.Cols[3].Width = .9;
            rt8.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt8.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt8.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Part D has no spare rate column, so the three configured rates start at column 1.
            GenerateRow(rt8, 0, "", "@" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%");
            GenerateRow(rt8, 1, "Sales proceeds of taxable goods", OnePerMrpTurnover, FourPerMrpTurnover, TwelvePerMrpTurnover);
            // This row and the other-deductions row print empty and are not subtracted. Taxable
            // turnover in row 5 is therefore MRP sales minus MRP returns only.
            GenerateRow(rt8, 2, "Less : Sales proceeds of gods which have been subjected to tax in the State", "", "", "");
            GenerateRow(rt8, 3, "Less : goods returned (rule 9)", OnePerMrpReturn, FourPerMrpReturn, TwelvePerMrpReturn);
            GenerateRow(rt8, 4, "Less : other admissible deductions(if any)", "", "", "");
            // Each net MRP turnover is sales minus sales credit notes at the same rate.
            GenerateRow(rt8, 5, "Taxable turnover(excluding tax)", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerMrpTurnover) - SwilConvert.ToDecimal(OnePerMrpReturn)), SwilConvert.ToString(SwilConvert.ToDecimal(FourPerMrpTurnover) - SwilConvert.ToDecimal(FourPerMrpReturn)), SwilConvert.ToString(SwilConvert.ToDecimal(TwelvePerMrpTurnover) - SwilConvert.ToDecimal(TwelvePerMrpReturn)));
            // Output tax here is the MRP TaxAmount from sales as the service returned it. It is
            // not recomputed from the net row above.
            GenerateRow(rt8, 6, "Output Tax Payable", OnePerMrpTax, FourPerMrpTax, TwelvePerMrpTax);
            // The total tax sits in the first amount column. The other two are blank.
            GenerateRow(rt8, 7, "Toal Tax Payable", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerMrpTax) + SwilConvert.ToDecimal(FourPerMrpTax) + SwilConvert.ToDecimal(TwelvePerMrpTax)), "", "");

            rt9.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt9.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt9.Cols[1].Width = .9;
            rt9.Cols[2].Width = .9;
            rt9.Cols[3].Width = .9;
            rt9.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Works contract and lease figures are not computed. The hidden columns leave one
            // blank amount column for manual entry.
            rt9.Cols[2].Visible = false;
            rt9.Cols[3].Visible = false;
            // Five rows of labels with every amount cell empty.
            GenerateRow(rt9, 0, "Total value of works contract ", "", "", "");
            GenerateRow(rt9, 1, "Less labour charges ", "", "", "");
            GenerateRow(rt9, 2, "Less other charges", "", "", "");
            GenerateRow(rt9, 3, "Taxable turnover(excluding VAT)", "", "", "");
            GenerateRow(rt9, 4, "Output Tax payable", "", "", "");

            // Same layout as Part E: columns 2 and 3 have widths but are hidden, which leaves one
            // amount column.
            rt10.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt10.Cols[1].Width = .9;
            rt10.Cols[2].Width = .9;
            rt10.Cols[3].Width = .9;
            rt10.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt10.Cols[2].Visible = false;
            rt10.Cols[3].Visible = false;
            GenerateRow(rt10, 0, "Amount received or receivable in respect of operating lease", "", "", "");
            GenerateRow(rt10, 1, "Less : deduction allowable, if any", "", "", "");
            GenerateRow(rt10, 2, "Taxable turnover(excluding VAT)", "", "", "");
            GenerateRow(rt10, 3, "Tax payable", "", "", "");

            // Part G shows two amount columns, and column 3 is hidden below.
            rt11.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt11.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt11.Cols[1].Width = .9;
            rt11.Cols[2].Width = .9;
            rt11.Cols[3].Width = .9;
            rt11.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt11.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Purchase tax in Part G is left blank, with two rate columns for handwritten figures.
            rt11.Cols[3].Visible = false;
            // The rate header prints dotted placeholders in columns 1 and 2 instead of configured
            // rates. Column 3 is passed an empty string.
            GenerateRow(rt11, 0, "", "@...........%", "@...........%", "");
            GenerateRow(rt11, 1, "Value of taxable goods purchase", "", "", "");
            GenerateRow(rt11, 2, "Add : Value of opening stock", "", "", "");
            GenerateRow(rt11, 3, "Total", "", "", "");
            GenerateRow(rt11, 4, "Less : Purchase value of goods sold to registered dealer within the state", "", "", "");
            GenerateRow(rt11, 5, "Less : Value of closing stock", "", "", "");
            GenerateRow(rt11, 6, "Less : Value of goods taxable at the pont of last purchase in the State(excluding VAT)", "", "", "");
            GenerateRow(rt11, 7, "Tax payable", "", "", "");
            GenerateRow(rt11, 8, "Total amount of Purchase tax", "", "", "");

            // Same widths and alignment as Part C, so Parts C and H line up column for column.
            rt12.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt12.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt12.Cols[1].Width = .9;
            rt12.Cols[2].Width = .9;
            rt12.Cols[3].Width = .9;
            rt12.Cols[4].Width = .9;
            rt12.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt12.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt12.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt12.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Same header as Part C: an unlabelled rate slot in column 1, then the three
            // configured rates.
            GenerateRow(rt12, 0, "", "@...........%", "@" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "@" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%");
            // Purchases here include the stock-transfer codes, because they were queried with V, R
            // and T together.
            GenerateRow(rt12, 1, "Purchases(excluding VAT)", "", OnePerPurchase, FourPerPurchase, TwelvePerPurchase);
            GenerateRow(rt12, 2, "Less : goods returned(Section 14(9))", "", OnePerPurchReturn, FourPerPurchReturn, TwelvePerPurchReturn);
            GenerateRow(rt12, 3, "Less : other admissible deductions", "", "", "", "");
            // Net purchases are purchases minus PurchaseDrNote returns at the same rate, for
            // example 300 - 25 = 275.
            GenerateRow(rt12, 4, "Net Purchases", "", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerPurchase) - SwilConvert.ToDecimal(OnePerPurchReturn)), SwilConvert.ToString(SwilConvert.ToDecimal(FourPerPurchase) - SwilConvert.ToDecimal(FourPerPurchReturn)), SwilConvert.ToString(SwilConvert.ToDecimal(TwelvePerPurchase) - SwilConvert.ToDecimal(TwelvePerPurchReturn)));
            // Tax paid is the purchase TaxAmount and is not reduced by returns.
            GenerateRow(rt12, 5, "Tax Paid", "", OnePerPurTax, FourPerPurTax, TwelvePerPurTax);
            // Input tax is the sum of the three rate columns.
            GenerateRow(rt12, 6, "Total amount of input tax", "", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerPurTax) + SwilConvert.ToDecimal(FourPerPurTax) + SwilConvert.ToDecimal(TwelvePerPurTax)), "", "");

            // Columns 1 and 2 are visible and right-aligned. Columns 3 and 4 are hidden below,
            // though every row still passes five values.
            rt13.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt13.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rt13.Cols[1].Width = .9;
            rt13.Cols[2].Width = .9;
            rt13.Cols[3].Width = .9;
            rt13.Cols[4].Width = .9;
            rt13.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt13.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt13.Cols[3].Visible = false;
            rt13.Cols[4].Visible = false;
            GenerateRow(rt13, 0, "", "Inner Column", "Final Amount", "", "");
            GenerateRow(rt13, 1, "(a)  Output tax payable as per part C", "", "", "", "");
            GenerateRow(rt13, 2, "(b)  Output tax payable as per part D", "", "", "", "");
            GenerateRow(rt13, 3, "(c)  Output tax payable as per part E", "", "", "", "");
            GenerateRow(rt13, 4, "(d)  Output tax payable as per part F", "", "", "", "");
            GenerateRow(rt13, 5, "(e)  Output tax [(a)+(b)+(c)+(d)]", "", "", "", "");
            GenerateRow(rt13, 6, "(f)  Add/Less : adjustment to output tax, if any", "", "", "", "");
            GenerateRow(rt13, 7, "      (specify) as per Annexure 4 ", "", "", "", "");
            GenerateRow(rt13, 8, "(g)  Total Output Tax [(e)±(f)]", "", "", "", "");
            GenerateRow(rt13, 9, "(h)  Purchasectax patable asper Part G", "", "", "", "");
            GenerateRow(rt13,10, "(j)  Input tax credit on purchases as per Part H", "", "", "", "");
            GenerateRow(rt13, 11, "(k)  Add/Less : adjustment to input tax, if any ", "", "", "", "");
            GenerateRow(rt13, 12, "      (specify) as per Annexure 5, if any", "", "", "", "");
            GenerateRow(rt13, 13, "(l)  Net Input tax credit [(j)±(k)], if any", "", "", "", "");
            GenerateRow(rt13, 14, "(m)  Tax payable [(i)-(l)]", "", "", "", "");
            GenerateRow(rt13, 15, "(n)  Interest, penalty or other dues", "", "", "", "");
            GenerateRow(rt13, 16, "(o)  Total dues", "", "", "", "");
            GenerateRow(rt13, 17, "(p)  Less : sales tax deducted at source", "", "", "", "");
            GenerateRow(rt13, 18, "(q)  Balane due / excess paid", "", "", "", "");
            GenerateRow(rt13, 19, "(r)  Tax paid", "", "", "", "");
            GenerateRow(rt13, 20, "(s)  Adjusted against central sales tax liability", "", "", "", "");
            GenerateRow(rt13, 21, "(t)  Refund claimed / balance carried forward to next tax period", "", "", "", "");

            // Only column 1 is written, rows 0 to 4. Column 0 stays empty.
            rtSign.Cells[0, 1].Text = "Signature";
            rtSign.Cells[1, 1].Text = "Status whether";
            rtSign.Cells[2, 1].Text = "Proprietor/Karta/Partner/Director/Manager/";
            rtSign.Cells[3, 1].Text = "Chief Executive/Authorised signatory.";
            rtSign.Cells[4, 1].Text = "(Tick whichever is applicable)";

            #region

            // Font size 7 applies to the whole table. The eight amount columns get a width of .6
            // each below, and column 0 keeps its default width for the long labels.
            rtAnnI.Style.FontSize = 7;
            rtAnnI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtAnnI.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtAnnI.Cols[1].Width = .6;
            rtAnnI.Cols[2].Width = .6;
            rtAnnI.Cols[3].Width = .6;
            rtAnnI.Cols[4].Width = .6;
            rtAnnI.Cols[5].Width = .6;
            rtAnnI.Cols[6].Width = .6;
            rtAnnI.Cols[7].Width = .6;
            rtAnnI.Cols[8].Width = .6;

            rtAnnI.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnI.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnI.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnI.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnI.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnI.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnI.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnI.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // The header spans two rows. Particulars and both stock columns cover rows 0 and 1,
            // while purchases and receipts each cover three columns in row 0 with subheadings in
            // row 1.
            rtAnnI.Cells[0, 0].SpanRows = 2;
            rtAnnI.Cells[0, 7].SpanRows = 2;
            rtAnnI.Cells[0, 8].SpanRows = 2;

            rtAnnI.Cells[0, 1].SpanCols = 3;
            rtAnnI.Cells[0, 4].SpanCols = 3;

            rtAnnI.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[0, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Row 2 holds the printed column numbers 1 to 9, centred.
            rtAnnI.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnI.Cells[2, 8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Cell [21,0] holds the Total label and is centred like the row of column numbers.
            rtAnnI.Cells[21, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // The empty strings in row 0 land in columns 2, 3, 5 and 6, which the Purchase and
            // Receipts spans cover.
            GenerateRow(rtAnnI, 0, "Particulars of goods", "Purchase", "", "", "Receipts\r(Stock Transfer etc.)", "", "", "Opening stock as on", "Closing stock as on");
            GenerateRow(rtAnnI, 1, "", "From within Assam", "From outside Assam", "Total", "From within Assam", "From outside Assam", "Total", "", "");
            GenerateRow(rtAnnI, 2, "1", "2", "3", "4", "5", "6", "7", "8", "9");

            // Each Total column is the within-state value plus the outside-state value. For
            // example, 120 + 80 = 200 for purchases, and the same rule applies to receipts.
            GenerateRow(rtAnnI, 3, "A.  Exempted goods(First Schedule)", ExemptedPurchAnnI, InterStateExemPurch, SwilConvert.ToString(SwilConvert.ToDecimal(ExemptedPurchAnnI) + SwilConvert.ToDecimal(InterStateExemPurch)), STExemPurch, InterStateSTExemPurch, SwilConvert.ToString(SwilConvert.ToDecimal(STExemPurch) + SwilConvert.ToDecimal(InterStateSTExemPurch)), "", "");
            GenerateRow(rtAnnI, 4, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 4, "B.  Goods taxable at every point of\r      sale", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 5, " ", "", "", "", "", "", "", "", "");
            // Rows use the configured rates in the same order as the Part C schedule headings in
            // the labels: rate 4 for the Second Schedule, then rate 1 for the Third.
            GenerateRow(rtAnnI, 6, "     (i)  Taxable @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%(Second\r          Schedule)", FourPerPurchAnnI, ISFourPerPurchAnnI, SwilConvert.ToString(SwilConvert.ToDecimal(FourPerPurchAnnI) + SwilConvert.ToDecimal(ISFourPerPurchAnnI)), ST4PerPurch, InterStateST4PerPurch, SwilConvert.ToString(SwilConvert.ToDecimal(ST4PerPurch) + SwilConvert.ToDecimal(InterStateST4PerPurch)), "", "");
            GenerateRow(rtAnnI, 7, "     (ii) Taxable @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%(Third Schedule)", OnePerPurchAnnI, ISOnePerPurchAnnI, SwilConvert.ToString(SwilConvert.ToDecimal(OnePerPurchAnnI) + SwilConvert.ToDecimal(ISOnePerPurchAnnI)), ST1PerPurch, InterStateST1PerPurch, SwilConvert.ToString(SwilConvert.ToDecimal(ST1PerPurch) + SwilConvert.ToDecimal(InterStateST1PerPurch)), "", "");
            // Row B(iii) carries only the outside-Assam purchase figure from _PI2_IS, and its rate
            // is printed as a blank for handwriting.
            GenerateRow(rtAnnI, 8, "     (iii)Taxable @____%(Third\r           Schedule)", "", ISTwoPerPurchAnnI, "", "", "", "", "", "");
            GenerateRow(rtAnnI, 9, "     (iv) Taxable @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%(Fifth\r           Schedule)", TwelvePerPurchAnnI, "", "", ST12PerPurch, InterStateST12PerPurch, SwilConvert.ToString(SwilConvert.ToDecimal(ST12PerPurch) + SwilConvert.ToDecimal(InterStateST12PerPurch)), "", "");

            // Sections C to F are heading rows. Section C lists its rates in the order of the 4,
            // 12 and 1 rate fields, and the rows of D, E and F carry no figures.
            GenerateRow(rtAnnI, 10, "C.  Goods taxable at every point of\r      first sale(Fourth Schedule)", "", "", "", "", "", "", "", "");
            // Part C of the annexure lists MRP purchases by rate, with only the within-state
            // amount filled.
            GenerateRow(rtAnnI, 11, "    (i)  Taxable @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% ", FourPerMrpPurchase, "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 12, "    (ii)  Taxable @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% ", TwelvePerMrpPurchase, "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 13, "    (iii)  Taxable @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% ", OnePerMrpPurchase, "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 14, "D.  Goods taxable at stage of last\r      purchase", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 15, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 16, "     (i)  Taxable @.............%", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 17, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 18, "E.  Goods involved in works contract", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 19, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 20, "F.  Goods for use in the business of\r      transferring the right to use", "", "", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 21, "Total", "", "", "", "", "", "", "", "");

            // Every annexure signature table gets the same four labels in column 1, rows 0 to 3.
            rtSignAnnI.Cells[0, 1].Text = "Signature :";
            rtSignAnnI.Cells[1, 1].Text = "Name of the person signing :";
            rtSignAnnI.Cells[2, 1].Text = "Status of the person signing :";
            rtSignAnnI.Cells[3, 1].Text = "Seal :";

            // Four amount columns of width .9, right-aligned. Column 0 holds the commodity
            // description.
            rtAnnII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtAnnII.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtAnnII.Cols[1].Width = .9;
            rtAnnII.Cols[2].Width = .9;
            rtAnnII.Cols[3].Width = .9;
            rtAnnII.Cols[4].Width = .9;

            rtAnnII.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnII.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnII.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnII.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            rtSignAnnII.Cells[0, 1].Text = "Signature :";
            rtSignAnnII.Cells[1, 1].Text = "Name of the person signing :";
            rtSignAnnII.Cells[2, 1].Text = "Status of the person signing :";
            rtSignAnnII.Cells[3, 1].Text = "Seal :";
            // Header of five columns. No figures come from the service for this annexure.
            GenerateRow(rtAnnII, 0, "Description of commodity", "Gross Turnover", "Exempted Turnover", "Taxable Turnover", "Tax Payable");
            // The many line breaks reserve vertical space for handwritten commodity rows.
            GenerateRow(rtAnnII, 1, " \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r \r\r \r \r \r \r \r \r \r \r \r \r \r \r \r ", "", "", "", "");

            rtAnnIII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtAnnIII.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtAnnIII.Cols[1].Width = .9;
            rtAnnIII.Cols[2].Width = .9;
            rtAnnIII.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnIII.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Rows (d), (g), (j) and (m) name their formulas in the label, but nothing is
            // computed. Every Value and Quantity cell is empty.
            GenerateRow(rtAnnIII, 0, "", "Value", "Quantity");
            GenerateRow(rtAnnIII, 1, "(a)  Opening stock of raw meterials.", "", "");
            GenerateRow(rtAnnIII, 2, "(b)  Purchase/Receipt of raw materials from within Assam.", "", "");
            GenerateRow(rtAnnIII, 3, "(c)  Purchase/Receipt of raw materials from outside India/Assam.", "", "");
            GenerateRow(rtAnnIII, 4, "(d)  Total of raw materials.", "", "");
            GenerateRow(rtAnnIII, 5, "(e)  Raw materials consumed in manufacture or processing.", "", "");
            GenerateRow(rtAnnIII, 6, "(f)  Sale of raw materials as such.", "", "");
            GenerateRow(rtAnnIII, 7, "(g)  Closing stock of raw materials(d-e-f).", "", "");
            GenerateRow(rtAnnIII, 8, "(h)  Goods manufactured or processed.", "", "");
            GenerateRow(rtAnnIII, 9, "(i)  Opening stock of finished goods.", "", "");
            GenerateRow(rtAnnIII, 10, "(j)  Total of finished goods(h+i).", "", "");
            GenerateRow(rtAnnIII, 11, "(k)  Sale of finished goods.", "", "");
            GenerateRow(rtAnnIII, 12, "(l)  Stock transfer of finished goods outside the state.", "", "");
            GenerateRow(rtAnnIII, 13, "(m)  Closing stock of finished goods(j-k-l).", "", "");

            rtSignAnnIII.Cells[0, 1].Text = "Signature :";
            rtSignAnnIII.Cells[1, 1].Text = "Name of the person signing :";
            rtSignAnnIII.Cells[2, 1].Text = "Status of the person signing :";
            rtSignAnnIII.Cells[3, 1].Text = "Seal :";

            rtAnnIV.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtAnnIV.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtAnnIV.Cols[1].Width = .9;
            rtAnnIV.Cols[2].Width = .9;
            // Cells [1,1] and [1,2] get their own centred alignment for the (A) and (B) markers,
            // while columns 1 and 2 as a whole are right-aligned.
            rtAnnIV.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnIV.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnIV.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtAnnIV.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;


            // The last row spans all three columns, so its label can run across the table.
            rtAnnIV.Cells[11, 0].SpanCols = 3;
            GenerateRow(rtAnnIV, 0, "Name of Adjustment", "Increase in Output Tax", "Decrease in Output Tax");
            GenerateRow(rtAnnIV, 1, "", "(A)", "(B)");
            GenerateRow(rtAnnIV, 2, "Sale cancelled [Section 13(1)(a)]", "", "");
            GenerateRow(rtAnnIV, 3, "Nature of sale changed[Section 13(1)(b)]", "", "");
            GenerateRow(rtAnnIV, 4, "Change in agreed consideration[Section 13(1)(c)]", "", "");
            GenerateRow(rtAnnIV, 5, "Goods sold returned[Section 13(1)(d)]", "", "");
            GenerateRow(rtAnnIV, 6, "Other adjustments, if any(specify)", "", "");
            // Three blank rows leave room for other adjustments to be written in.
            GenerateRow(rtAnnIV, 7, " ", "", "");
            GenerateRow(rtAnnIV, 8, " ", "", "");
            GenerateRow(rtAnnIV, 9, " ", "", "");
            GenerateRow(rtAnnIV, 10, "Total", "", "");
            GenerateRow(rtAnnIV, 11, "Total net increase/(decrease) in Output Tax (A-B)   :", "", "");

            rtSignAnnIV.Cells[0, 1].Text = "Signature :";
            rtSignAnnIV.Cells[1, 1].Text = "Name of the person signing :";
            rtSignAnnIV.Cells[2, 1].Text = "Status of the person signing :";
            rtSignAnnIV.Cells[3, 1].Text = "Seal :";

            // Columns 1 and 2 have a width of .9 and, unlike Annexure IV, no alignment set.
            rtAnnV.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtAnnV.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtAnnV.Cols[1].Width = .9;
            rtAnnV.Cols[2].Width = .9;


            // The "Rs." cells are the currency prefix printed before a blank amount.
            GenerateRow(rtAnnV, 0, "(+) Input tax credit carried forward from previous tax period ", "Rs.", "");
            GenerateRow(rtAnnV, 1, "(+) Increase in input tax credit due to debit note ", "Rs.", "");
            GenerateRow(rtAnnV, 2, "(+) Input tax credit on capital goods", "Rs.", "");
            GenerateRow(rtAnnV, 3, "(+) Input tax credit for transitional stock", "Rs.", "");
            GenerateRow(rtAnnV, 4, "(+) Other adjustment, if any(specify)", "Rs.", "");
            GenerateRow(rtAnnV, 5, "Total tax credit", "Rs.", "");
            GenerateRow(rtAnnV, 6, "(-) Decrease in input tax credit due to debit note", "Rs.", "");
            GenerateRow(rtAnnV, 7, "(-) Tax credit reverse/disallowed for use of goods for purpose other than for which credit is allowed ", "Rs.", "");
            GenerateRow(rtAnnV, 8, "(-) Other adjustment, if any(specify)", "Rs.", "");
            // The final total puts its prefix in the third column, where the net figure is
            // written.
            GenerateRow(rtAnnV, 9, "Total net Increase/(decrease) in Tax Credits", "", "Rs.");

            rtSignAnnV.Cells[0, 1].Text = "Signature :";
            rtSignAnnV.Cells[1, 1].Text = "Name of the person signing :";
            rtSignAnnV.Cells[2, 1].Text = "Status of the person signing :";
            rtSignAnnV.Cells[3, 1].Text = "Seal :";
            #endregion
            // Tax Types used
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // Column 0 is centred for the serial labels. The title, header and section cells in
            // column 0 are set back to left alignment below.
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // The title row and the purchase heading row span all three columns. The section rows
            // (a) and (b) span the description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;
            // Column 0 holds short serial labels, and column 1 holds the wider descriptions.
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // Format Cell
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

            // Each row prints the tax-type codes from General joined as one string, showing which
            // codes were grouped into each line of the return.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // Within-state sales lines list the exempt code first and then the taxable codes of
            // the same kind.
            GenerateRow(rtTxType, 3, "(i)", "Vat", General._EXSALES_VAT + General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", General._EXSALES_REM + General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", General._SALES_MRP + General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", General._SALES_TR);
            // The composition line gathers the exempt composition code and all three rate codes.
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme",General._EXSALES_COM+General._SALES_C4+General._SALES_C125+General._SALES_C1);
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // Each inter-state sales line shows a single code. Apart from _SIE_IS, these are the
            // seven codes joined for deduction (a) of item 05.
            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", General._SIE_IS);
            GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", General._SIT_IS);
            GenerateRow(rtTxType, 12, "(iii)", "Against Form F", General._SIF_IS);
            GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", General._SIA_IS);
            GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", General._SIB_IS);
            GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", General._SIC_IS);
            GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", General._SIW_IS);
            GenerateRow(rtTxType, 17, "(viii)", "CST 0%", General._SI0_IS);
            // Row 18 starts the purchase half, and its title style matches row 0.
            GenerateRow(rtTxType, 18, "Tax Types for Purchase", "", "");
            // Section row (a) of the purchase half, with the same span and style as row 2 of the
            // sales half.
            GenerateRow(rtTxType, 19, "(a)", "Within State", "");
            // Purchase rows list the same code groups used by the purchase queries above, so this
            // list matches what was totalled.
            GenerateRow(rtTxType, 20, "(i)", "Vat", General._EXPURCH_VAT + General._PURCH_V1 + General._PURCH_V4 + General._PURCH_V125);
            GenerateRow(rtTxType, 21, "(ii)", "Reimbursment of Tax on MRP", General._EXPURCH_REM + General._PURCH_R1 + General._PURCH_R4 + General._PURCH_R125);
            GenerateRow(rtTxType, 22, "(iii)", "Tax on MRP", General._EXPURCH_MRP + General._PURCH_M1 + General._PURCH_M4 + General._PURCH_M125);
            GenerateRow(rtTxType, 23, "(iv)", "Stock Transfer", General._EXPURCH_TR + General._PURCH_T1 + General._PURCH_T4 + General._PURCH_T125);
            // The composition purchase line lists only _EXPURCH_COM. That code is also one of the
            // four exempt codes joined for row A of Annexure I.
            GenerateRow(rtTxType, 24, "(v)", "Under Composition Scheme",General._EXPURCH_COM);
            GenerateRow(rtTxType, 25, "(b)", "Inter State", "");
            // Inter-state stock transfers group the exempt code and the three rate codes that feed
            // the outside-Assam receipts column.
            GenerateRow(rtTxType, 26, "(i)", "Stock Transfer", General._PIT_IS_EX + General._PIT_IS_V1 + General._PIT_IS_V4 + General._PIT_IS_V125);
            // The CST rate labels are fixed text and are not read from the configured rate fields.
            GenerateRow(rtTxType, 27, "(ii)", "Exempted", General._PURCH_IS_EX);
            GenerateRow(rtTxType, 28, "(iii)", "CST 1%", General._PI1_IS);
            GenerateRow(rtTxType, 29, "(iv)", "CST 2%", General._PI2_IS);
            GenerateRow(rtTxType, 30, "(v)", "CST 4%", General._PI4_IS);
        }
        /// <summary>
        /// Assigns each amount field the concatenated tax-type codes instead of service amounts.
        /// After this runs, the fields hold code strings, and any later arithmetic would parse
        /// those codes.
        /// </summary>
        public void PrintTaxType()
        {
            // Amount and tax fields of one rate get the same code group, because both came from
            // the same query.
            OnePerPurchase = General._PURCH_V1 + General._PURCH_R1 + General._PURCH_T1;
            OnePerPurTax = General._PURCH_V1 + General._PURCH_R1 + General._PURCH_T1;
            FourPerPurchase = General._PURCH_V4 + General._PURCH_R4 + General._PURCH_T4;
            FourPerPurTax = General._PURCH_V4 + General._PURCH_R4 + General._PURCH_T4;
            TwelvePerPurchase = General._PURCH_V125 + General._PURCH_R125 + General._PURCH_T125;
            TwelvePerPurTax = General._PURCH_V125 + General._PURCH_R125 + General._PURCH_T125;
            // The stock-transfer and inter-state receipt fields take single codes, the same ones
            // their ViewData queries used. Annexure I's receipts columns would then show one code
            // per cell.
            STExemPurch = General._EXPURCH_TR;
            ST1PerPurch = General._PURCH_T1;
            ST4PerPurch = General._PURCH_T4;
            ST12PerPurch = General._PURCH_T125;
            InterStateSTExemPurch = General._PIT_IS_EX;
            InterStateST1PerPurch = General._PIT_IS_V1;
            InterStateST4PerPurch = General._PIT_IS_V4;
            InterStateST12PerPurch = General._PIT_IS_V125;
            // MRP purchase fields take one code each, as in the MRP purchase queries.
            OnePerMrpPurchase = General._PURCH_M1;
            FourPerMrpPurchase = General._PURCH_M4;
            TwelvePerMrpPurchase = General._PURCH_M125;

            OnePerPurchAnnI = General._PURCH_V1 + General._PURCH_R1;
            FourPerPurchAnnI = General._PURCH_V4 + General._PURCH_R4;
            TwelvePerPurchAnnI = General._PURCH_V125 + General._PURCH_R125;
            ISOnePerPurchAnnI = General._PI1_IS;
            ISFourPerPurchAnnI = General._PI4_IS;
            ISTwoPerPurchAnnI = General._PI2_IS;
            ExemptedPurchAnnI = General._EXPURCH_VAT + General._EXPURCH_MRP + General._EXPURCH_REM + General._EXPURCH_COM;
            InterStateExemPurch = General._PURCH_IS_EX;
            // Return fields reuse the purchase code groups, because returns were queried with
            // those codes under PurchaseDrNote.
            OnePerPurchReturn = General._PURCH_V1 + General._PURCH_R1 + General._PURCH_T1;
            FourPerPurchReturn = General._PURCH_V4 + General._PURCH_R4 + General._PURCH_T4;
            TwelvePerPurchReturn = General._PURCH_V125 + General._PURCH_R125 + General._PURCH_T125;

            // The sales fields mirror the code groups passed in ViewData, line for line.
            GrossTurnover = General._GROSS_SALES;
            InterStateTurnover = General._SI0_IS + General._SIC_IS + General._SIW_IS + General._SIF_IS + General._SIA_IS + General._SIB_IS + General._SIT_IS;
            StkTranTurnover = General._SALES_TR;
            ExportTurnover = General._SIE_IS;
            ExemptedTurnover = General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_REM + General._EXSALES_COM;
            OnePerTurnover = General._SALES_V1 + General._SALES_R1 + General._SALES_C1;
            OnePerTax = General._SALES_V1 + General._SALES_R1 + General._SALES_C1;
            FourPerTurnover = General._SALES_V4 + General._SALES_R4 + General._SALES_C4;
            FourPerTax = General._SALES_V4 + General._SALES_R4 + General._SALES_C4;
            TwelvePerTurnover = General._SALES_V125 + General._SALES_R125 + General._SALES_C125;
            TwelvePerTax = General._SALES_V125 + General._SALES_R125 + General._SALES_C125;
            // MRP turnover and MRP tax of one rate share a single code, so Part D's sales row and
            // tax row would show the same code.
            OnePerMrpTurnover = General._SALES_M1;
            OnePerMrpTax = General._SALES_M1;
            FourPerMrpTurnover = General._SALES_M4;
            FourPerMrpTax = General._SALES_M4;
            TwelvePerMrpTurnover = General._SALES_M125;
            TwelvePerMrpTax = General._SALES_M125;

            // Sales return fields take the sales code groups, matching the SalesCrNote queries.
            OnePerReturn = General._SALES_V1 + General._SALES_R1 + General._SALES_C1;
            FourPerReturn = General._SALES_V4 + General._SALES_R4 + General._SALES_C4;
            TwelvePerReturn = General._SALES_V125 + General._SALES_R125 + General._SALES_C125;
            // MRP return fields take the same single codes as the MRP sales fields.
            OnePerMrpReturn = General._SALES_M1;
            FourPerMrpReturn = General._SALES_M4;
            TwelvePerMrpReturn = General._SALES_M125;
        }
        #endregion
    }
}
