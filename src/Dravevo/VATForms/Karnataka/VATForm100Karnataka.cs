/*
 * Builds a printable Karnataka VAT 100 return, with its entry tax sections and two annexures, from
 * turnover and tax totals fetched for groups of tax type codes. ViewData sends one
 * wsGetTaxTypeWiseTurnover request per group, covering the date range picked on the form. It keeps
 * each result in an instance field, either as a string rounded to two places or as a decimal
 * total. PrintForm reads those fields, works out the dealer address and the period label, and
 * fills the render tables created with the form, together with a separate sheet that lists the
 * codes behind each figure. PostViewData runs PrintForm and hands the return and that sheet to
 * ShowPreview as two object arrays, while PrintTaxTypes writes code strings into the same amount
 * fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using GeneralClass;
using SystemClass;
using C1.C1Preview;


namespace Dravevo.VATForms.Karnataka
{
    /// <summary>
    /// A form derived from BaseVATFormNew. Besides its own fields it uses the inherited members
    /// dtpFromDate, dtpToDate, tsbTaxDetail, RptName, GenerateRow and ShowPreview. The instance
    /// fields below carry the figures from ViewData to PrintForm, so one form instance holds one
    /// return at a time.
    /// </summary>
    public class VATForm100Karnataka : BaseVATFormNew
    {
        #region Global Declaration

        /// <summary>
        /// A single service proxy per form instance. Every query in ViewData goes through it, and
        /// each call returns a DataSet whose first table is read at once, so the calls run one
        /// after another.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Local and interstate sales figures. ViewData stores each one as the text of a decimal
        /// rounded to two places, and PrintForm puts the strings into cells without reformatting
        /// them.
        /// </summary>
        string TotalTurnover, TotalTax, TotalReturn, S0Turnover, TaxableTurnover, SITurnover, SITax, SIReturn, SITTurnover;
        /// <summary>
        /// SETurnover, SFTurnover and SIBTurnover hold the interstate amounts for boxes 3.4, 3.5
        /// and 3.6. The S1, S2 and S3 turnovers feed boxes 6.2, 6.3 and 6.1 in that order, so the
        /// digit in a name does not follow the box order.
        /// </summary>
        string SETurnover, SI0Turnover, SFTurnover, StkTrnTurnover, SIBTurnover, SITaxableTurnover, S3Turnover, S1Turnover, S2Turnover;
        /// <summary>
        /// Each turnover and tax pair here is filled from one result row. VoucherAmt goes into the
        /// turnover string and TaxAmount into the tax string.
        /// </summary>
        string S3Tax, S1Tax, S2Tax, SIWTurnover, SIWTax, SOthTurnover, SOthTax, SI1Turnover, SI4Turnover, SI1Tax, SI4Tax, SIWS2Turnover;
        /// <summary>
        /// The SIOth pair holds the joined group of six interstate codes that is printed in boxes
        /// 7.5 and 7.11.
        /// </summary>
        string SIWS2Tax, SIOthTurnover, SIOthTax;
        /// <summary>
        /// Totals for boxes 6.6, 6.12, 7.6 and 7.12. ViewData sums them from the string fields
        /// after parsing them back to decimal, so they reflect the two-place rounding applied to
        /// each part.
        /// </summary>
        decimal TotalOutputTaxable, TotalOutputTax, TotalISTurnover, TotalISTax;
        /// <summary>
        /// Purchase turnover strings for section 9. Each one comes from its own query, except
        /// PTTurnover, whose query joins two code groups.
        /// </summary>
        string P3Turnover, P1Turnover, P2Turnover, POthTurnover, P0Turnover, PCTurnover, PIETurnover, PTTurnover;
        /// <summary>
        /// Input tax strings exist only for the four rated purchase groups. The exempt,
        /// composition, interstate and transfer purchases have no tax field.
        /// </summary>
        string P3Tax, P1Tax, P2Tax, POthTax;
        /// <summary>
        /// Decimal sums printed in boxes 9.10 and 9.16.
        /// </summary>
        decimal TotalPurchases, TotalInputTax;
        /// <summary>
        /// The dealer address line. PrintForm clears it and rebuilds it on every call from the
        /// global address, station and pincode.
        /// </summary>
        string CompanyAdd;
        /// <summary>
        /// Period label for box 1.2, set by PrintForm to either a month with its year or a Roman
        /// quarter numeral.
        /// </summary>
        string QtrStr;
        /// <summary>
        /// Month and year parts of both date pickers. PrintForm captures them only to choose
        /// between the month label and the quarter label.
        /// </summary>
        int fMonth, fYear, tMonth, tYear;
        /// <summary>
        /// The render objects are created once per form instance. PrintForm reconfigures the same
        /// objects each time it runs.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM VAT - 100", new Font("Times New Roman", 14F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Sub-heading under the form title. Its trailing carriage returns add blank lines before
        /// the general information table.
        /// </summary>
        RenderText rtxtRule = new RenderText("[See Rule 38] \r\r", new Font("Times New Roman", 9F, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Section 1 table, with six rows and six text columns filled by PrintForm.
        /// </summary>
        RenderTable rt1 = new RenderTable();
        /// <summary>
        /// Blank one-space texts such as this one separate sections. Each spacer is listed exactly
        /// once in the PostViewData array, at the point where it should print.
        /// </summary>
        RenderText rtxtSp1 = new RenderText(" ");
        RenderText rtxtTurnover = new RenderText("PARTICULARS OF TURNOVERS\r\r", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Boxes 2 and 3 side by side: local figures in columns 0 to 2, interstate figures in
        /// columns 3 to 5.
        /// </summary>
        RenderTable rt2to3 = new RenderTable();
        RenderText rtxtSp2 = new RenderText(" ");
        /// <summary>
        /// Each numbered section from 4 onward, except section 8, has a one-row heading table named
        /// with Head, followed by its body table. PrintForm gives each heading a narrow numeral
        /// column and a centred bold title.
        /// </summary>
        RenderTable rt4Head = new RenderTable();
        RenderTable rt4 = new RenderTable();
        RenderText rtxtSp3 = new RenderText(" ");
        RenderTable rt5Head = new RenderTable();
        RenderTable rt5 = new RenderTable();
        RenderText rtxtSp4 = new RenderText(" ");
        /// <summary>
        /// Receipt block for office use. PrintForm fills it cell by cell rather than through
        /// GenerateRow.
        /// </summary>
        RenderTable rtRcptDtl = new RenderTable();
        RenderText rtxtSp5 = new RenderText(" ");
        RenderTable rt6Head = new RenderTable();
        RenderTable rt6 = new RenderTable();
        RenderText rtxtSp6 = new RenderText(" ");
        RenderTable rt7Head = new RenderTable();
        RenderTable rt7 = new RenderTable();
        RenderText rtxtSp7 = new RenderText(" ");
        /// <summary>
        /// Section 8 has no separate heading table. Its numeral sits in the first cell of its first
        /// row.
        /// </summary>
        RenderTable rt8 = new RenderTable();
        RenderTable rt9Head = new RenderTable();
        RenderTable rt9 = new RenderTable();
        RenderText rtxtSp8 = new RenderText(" ");
        RenderTable rt10Head = new RenderTable();
        RenderTable rt10 = new RenderTable();
        RenderText rtxtDecHeader = new RenderText("\r\rDECLARATION\r\r", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// The declaration is one string joined across three source lines. The run of leading
        /// spaces indents its first line.
        /// </summary>
        RenderText rtxtDeclaration = new RenderText("                I/We declare that the particulars furnished above are true and complete " +
                "in all respects. I/we hereby declare that I am/We are aware that there are pena" +
                "lties for making false declaration or incomplete returns.\r\r\r\r");
        /// <summary>
        /// Two-by-two grid for place, signature, date and name, printed under the declaration.
        /// </summary>
        RenderTable rtDecFooter = new RenderTable();
        /// <summary>
        /// Section 12 header and deduction rows. In the PostViewData order this table comes before
        /// rtxtEntryTax, so the heading text prints between this table and rt125to9.
        /// </summary>
        RenderTable rt121to4 = new RenderTable();
        RenderText rtxtEntryTax = new RenderText("\r\rCALCULATION OF EVERY TAX PAYABLE\r\r", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rt125to9 = new RenderTable();
        RenderText rtxtSp9 = new RenderText(" ");
        /// <summary>
        /// Tax paid, declaration and note block that closes section 12.
        /// </summary>
        RenderTable rt1210 = new RenderTable();
        /// <summary>
        /// Section 13 header and deduction rows, laid out the same way as rt121to4.
        /// </summary>
        RenderTable rt131to3 = new RenderTable();
        RenderTable rt134to9 = new RenderTable();
        RenderText rtxtSp10 = new RenderText(" ");
        /// <summary>
        /// Closing block of section 13, built cell for cell like rt1210.
        /// </summary>
        RenderTable rt1310 = new RenderTable();
        RenderText rtxtAnnI = new RenderText("ANNEXURE - I", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtAnnIHead = new RenderText("Input-Turnover(Local) and Tax Paid as per Tax Invoices\r(Refer Box No.9 and Purchase Register)\rFor the Month / Quarter..............................\r\r", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Fixed instruction text. The \r breaks and leading spaces wrap the two notes by hand.
        /// </summary>
        RenderText rtxtAnnI1and2 = new RenderText("1.  This information shall be furnished by a VAT dealer whose turnover for the preceding ye" +
                "ar is less then 2\r      crores and or less than 16 laks during the month\r2." +
                "  This information shall be furnished dealerwise(TIN wise) as below or extract o" +
                "f Purchase Register (Refer\r      Rule 33(2) of KVAT Rules, 2005)\r\r");
        /// <summary>
        /// Seven-column seller table for Annexure I. It gets a heading row and five empty entry
        /// rows.
        /// </summary>
        RenderTable rtAnnI = new RenderTable();
        RenderText rtxtSp11 = new RenderText(" ");
        /// <summary>
        /// Declaration and signature grid under Annexure I. PrintForm sets a page break after it.
        /// </summary>
        RenderTable rtAnnIFooter = new RenderTable();
        RenderText rtxtAnnII = new RenderText("ANNEXURE - II", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtAnnIIHead = new RenderText("Details of statutory forms filed for the quarter ending 30th June, 30th September, 31st" +
                " December and 31st March*\r(A) EXTRACT                    For Quarter........................" +
                "......", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Part A of Annexure II: one row per statutory form type, with the amount columns left
        /// empty.
        /// </summary>
        RenderTable rtAnnIIA = new RenderTable();
        RenderTable rtAnnIIFooterA = new RenderTable();
        RenderText rtxtAnnIIB = new RenderText("\r\r(B) Details(Statutory Forms filed along with this annexure) For Quarter:.......", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Part B of Annexure II: a six-column table with a heading row and five empty entry rows.
        /// </summary>
        RenderTable rtAnnIIB = new RenderTable();
        RenderText rtxtSp12 = new RenderText(" ");
        RenderTable rtAnnIIFooterB = new RenderTable();
        /// <summary>
        /// Quarter and filing deadline table, the last object of the return.
        /// </summary>
        RenderTable rtAnnIIFooter = new RenderTable();
        /// <summary>
        /// Reused for every service result in ViewData. After that method it holds only the last
        /// purchase query's table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Heading of the second document that PostViewData passes, the tax type sheet.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Table that lists the tax type codes behind each category. It takes no data from
        /// ViewData.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor. It only builds the designer layout, and Tag keeps its
        /// default.
        /// </summary>
        public VATForm100Karnataka()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the given object in the form's Tag after the layout is built. Nothing else in
        /// this class reads Tag.
        /// </summary>
        public VATForm100Karnataka(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The report name gets the state suffix so this return's output can be told apart from the
        /// other states' VAT forms.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base load logic runs first. RptName is then built from this.Text, which
            // InitializeComponent has already set, trailing space included.
            base.SetFormLoad(); RptName = this.Text + "(Karnataka)";
            // Gives the tax detail toolbar button tab position 2 once the base form has loaded.
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Fills the amount fields used by PrintForm. It must run before PostViewData, or the
        /// return prints empty or stale figures. Every figure is kept as a string rounded to two
        /// places.
        /// </summary>
        public override void ViewData()
        {
            //-------------------------------Net Turnover At_______%
            //----Turnover of TradeAndRetail
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Each query below assumes the returned table has at least one row. Dropping Rows[0]
            // on an empty result throws IndexOutOfRangeException. A DBNull amount turns into an
            // empty string, which Convert.ToDecimal rejects with a FormatException.
            TotalTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // The tax column of the same gross local row. It is printed as box 2.3 and subtracted
            // again in box 2.6.
            TotalTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            //----Returns
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Credit notes are queried with the same nine code gross group as the gross local
            // figure. Only the VoucherAmt column is read, and it is printed as box 2.1.
            TotalReturn = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //----Stock Transfer
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // _SALES_TR is also one of the nine codes in the gross local group. Subtracting this
            // figure in box 2.6 therefore takes stock transfers out of that gross total.
            StkTrnTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //----Turnover of Exmp Sale
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The four _EXSALES codes also sit inside the gross local group, so this exempt figure
            // is subtracted in box 2.6. Math.Round on a decimal rounds half to even, so 10.125
            // gives 10.12 and 10.135 gives 10.14.
            S0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Local taxable turnover is the gross local figure less returns, stock transfers, VAT
            // collected and exempt sales. For example, 100000 − (2000 + 5000 + 4000 + 3000) =
            // 86000. The strings are parsed back to decimal here, so the earlier rounding to two
            // places carries into this result.
            TaxableTurnover = Convert.ToString((GeneralClass.SwilConvert.ToDecimal(TotalTurnover) - (GeneralClass.SwilConvert.ToDecimal(TotalReturn) + GeneralClass.SwilConvert.ToDecimal(StkTrnTurnover) + GeneralClass.SwilConvert.ToDecimal(TotalTax) + GeneralClass.SwilConvert.ToDecimal(S0Turnover))));
            //--------------Interstate Turnover
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // One query fills both box 3 (turnover) and box 3.8 (CST collected) from the
            // VoucherAmt and TaxAmount columns of the same row.
            SITurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); SITax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            //----Returns
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Interstate credit notes use the same _SALES_IS code and feed box 3.1.
            SIReturn = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //----SIT_IS
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Interstate stock transfers for box 3.2. _SIT_IS is also part of the joined group
            // queried later for SIOthTurnover, so this turnover is counted in both places.
            SITTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //----SI0_IS
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Exempt interstate sales for box 3.3, read from the _SALES_IS_EX code.
            SI0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //----SIE_IS
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _SIE_IS code gives box 3.4.
            SETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //----SIF_IS
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // _SIF_IS feeds box 3.5. It too appears again in the SIOth group further down.
            SFTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //----SIB_IS
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIB_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // This is the last part of the interstate deduction. SITaxableTurnover, computed next,
            // is SITurnover less the sum of SIReturn, SITTurnover, SI0Turnover, SETurnover,
            // SFTurnover, SIBTurnover and SITax. For example, 50000 − (1000 + 4000 + 2000 + 3000 +
            // 1500 + 500 + 800) = 37200, printed in box 3.9.
            SIBTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            //-----Taxable Turnover
            SITaxableTurnover = Convert.ToString((GeneralClass.SwilConvert.ToDecimal(SITurnover) - (GeneralClass.SwilConvert.ToDecimal(SIReturn) + GeneralClass.SwilConvert.ToDecimal(SITTurnover) + GeneralClass.SwilConvert.ToDecimal(SI0Turnover) + GeneralClass.SwilConvert.ToDecimal(SETurnover) + GeneralClass.SwilConvert.ToDecimal(SFTurnover) + GeneralClass.SwilConvert.ToDecimal(SIBTurnover) + GeneralClass.SwilConvert.ToDecimal(SITax))));
            //------------------------Output Tax Payable
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _SALES_V1 group lands in S3Turnover and S3Tax. PrintForm prints these in boxes
            // 6.1 and 6.7, next to the rate from gbldecimalTaxRateFor1.
            S3Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); S3Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _SALES_V4 group fills the S1 pair, printed in boxes 6.2 and 6.8 with the rate
            // gbldecimalTaxRateFor4.
            S1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); S1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _SALES_V125 group fills the S2 pair, printed in boxes 6.3 and 6.9 with the rate
            // gbldecimalTaxRateFor12.
            S2Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); S2Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The SOth pair is not placed in box 6.5 or 6.11, which print blank. It is included in
            // the section 6 totals summed below.
            SOthTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); SOthTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI1_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _SI1_IS group supplies boxes 7.1 and 7.7.
            SI1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); SI1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI4_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _SI4_IS group supplies boxes 7.2 and 7.8.
            SI4Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); SI4Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIW_IS_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _SIW_IS_V125 group supplies boxes 7.3 and 7.9.
            SIWS2Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); SIWS2Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            // Sales made without forms at the exempt, V4 and V1 rates are fetched together into a
            // single figure. This figure is added only to the interstate total.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIW_IS_EX + SystemClass.General._SIW_IS_V4 + SystemClass.General._SIW_IS_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            SIWTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); SIWTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS + SystemClass.General._SIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Six interstate codes are joined into one request for boxes 7.5 and 7.11. _SIB_IS,
            // _SIT_IS and _SIF_IS were also queried on their own for boxes 3.6, 3.2 and 3.5.
            SIOthTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); SIOthTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //-----------Total
            TotalOutputTaxable = GeneralClass.SwilConvert.ToDecimal(S3Turnover) + GeneralClass.SwilConvert.ToDecimal(S1Turnover) + GeneralClass.SwilConvert.ToDecimal(S2Turnover) + GeneralClass.SwilConvert.ToDecimal(SOthTurnover);
            // Box 6.12 adds the taxes of the same four groups that make up box 6.6. For example,
            // 900 + 40 + 250 + 10 = 1200.
            TotalOutputTax = GeneralClass.SwilConvert.ToDecimal(S3Tax) + GeneralClass.SwilConvert.ToDecimal(S1Tax) + GeneralClass.SwilConvert.ToDecimal(S2Tax) + GeneralClass.SwilConvert.ToDecimal(SOthTax);

            //-----------Total IS 
            TotalISTurnover = GeneralClass.SwilConvert.ToDecimal(SI1Turnover) + GeneralClass.SwilConvert.ToDecimal(SI4Turnover) + GeneralClass.SwilConvert.ToDecimal(SIWS2Turnover) + GeneralClass.SwilConvert.ToDecimal(SIWTurnover) + GeneralClass.SwilConvert.ToDecimal(SIOthTurnover);
            // Box 7.12 sums five interstate tax parts, including the without-forms group that has
            // no row of its own in section 7. For example, 10 + 20 + 30 + 5 + 15 = 80.
            TotalISTax = GeneralClass.SwilConvert.ToDecimal(SI1Tax) + GeneralClass.SwilConvert.ToDecimal(SI4Tax) + GeneralClass.SwilConvert.ToDecimal(SIWS2Tax) + GeneralClass.SwilConvert.ToDecimal(SIWTax) + GeneralClass.SwilConvert.ToDecimal(SIOthTax);
            //----------------------------Details Of Purchase and Input Tax 
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Purchase queries pass invoices and credit notes under one voucher type string. The
            // _PURCH_V1 group fills boxes 9.1 and 9.11.
            P3Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); P3Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _PURCH_V4 group fills boxes 9.2 and 9.12.
            P1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); P1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _PURCH_V125 group fills boxes 9.3 and 9.13.
            P2Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); P2Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // The _PURCH_VOTH group fills boxes 9.5 and 9.15.
            POthTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2)); POthTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Only the turnover of exempt purchases is kept, for box 9.6. The TaxAmount column of
            // this result is ignored.
            P0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Composition dealer purchases for box 9.7, turnover only.
            PCTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Purchases on the _PIE_IS code for box 9.8, turnover only.
            PIETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS + SystemClass.General._PURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1d).Date).Tables[0];
            // Interstate and local transfer codes are joined into one request for box 9.9. This
            // result is also the final content of dt once ViewData returns.
            PTTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // For example, purchases of 1000, 2000, 3000, 0, 500, 200, 100 and 50 give 6850.
            TotalPurchases = GeneralClass.SwilConvert.ToDecimal(P3Turnover) + GeneralClass.SwilConvert.ToDecimal(P1Turnover) + GeneralClass.SwilConvert.ToDecimal(P2Turnover) + GeneralClass.SwilConvert.ToDecimal(POthTurnover) + GeneralClass.SwilConvert.ToDecimal(P0Turnover) + GeneralClass.SwilConvert.ToDecimal(PCTurnover) + GeneralClass.SwilConvert.ToDecimal(PIETurnover) + GeneralClass.SwilConvert.ToDecimal(PTTurnover);
            // Input tax sums only the four rated purchase groups. Exempt, composition, interstate
            // and transfer purchases add to the purchase total but carry no input tax.
            TotalInputTax = GeneralClass.SwilConvert.ToDecimal(P3Tax) + GeneralClass.SwilConvert.ToDecimal(P1Tax) + GeneralClass.SwilConvert.ToDecimal(P2Tax) + GeneralClass.SwilConvert.ToDecimal(POthTax);
        }

        /// <summary>
        /// Builds the layout and then hands over the main return and the tax type sheet as two
        /// separate object lists. The order of the first array is the printed order of the return.
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm has to run first, so that every render object below has its rows, text and
            // styles before the arrays are built.
            PrintForm();
            // Every render object named here must also be configured in PrintForm. Objects are
            // printed in exactly this sequence, including the blank spacer texts between sections.
            RenderObject[] _arrRenderObject = new RenderObject[] { rtxtVat, rtxtRule, rt1, rtxtSp1, rtxtTurnover, rt2to3, rtxtSp2, rt4Head, rt4, rtxtSp3, rt5Head, rt5, rtxtSp4, rtRcptDtl, rtxtSp5, rt6Head, rt6, rtxtSp6, rt7Head, rt7, rtxtSp7, rt8, rt9Head, rt9, rtxtSp8, rt10Head, rt10, rtxtDecHeader, rtxtDeclaration, rtDecFooter, rt121to4, rtxtEntryTax, rt125to9, rtxtSp9, rt1210, rt131to3, rt134to9, rtxtSp10, rt1310, rtxtAnnI, rtxtAnnIHead, rtxtAnnI1and2, rtAnnI, rtxtSp11, rtAnnIFooter, rtxtAnnII, rtxtAnnIIHead, rtAnnIIA, rtAnnIIFooterA, rtxtAnnIIB, rtAnnIIB, rtxtSp12, rtAnnIIFooterB, rtAnnIIFooter  };
            // The tax type sheet is passed separately from the return, as a second document.
            RenderObject[] _arrRenderObject1 = new RenderObject[] { rtxtTxHead1, rtTxType };
            // Both arrays go to the inherited ShowPreview in one call, the return first and the
            // tax type sheet second.
            ShowPreview(_arrRenderObject, _arrRenderObject1);
        }

        #endregion

        #region Print Form

        /// <summary>
        /// Lays out every table of the return from the fields set in ViewData. Row and cell indexes
        /// are fixed by position, so inserting a row means renumbering every later GenerateRow call
        /// and span.
        /// </summary>
        public void PrintForm()
        {
            // Cleared first so that an address from an earlier run cannot leak into this one. If
            // none of the branches below matches, the empty string stays.
            CompanyAdd = "";

            // The dealer address is built from whichever of address, station and pincode are set.
            // A pincode of "" or "0" is treated as absent. The first branch that matches wins, so
            // the order of the branches matters.
            if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" | SystemClass.General.gblstrPincode == "0"))
            {
                // Example: no address, a station S and a pincode of "0" give just S.
                CompanyAdd = SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" | SystemClass.General.gblstrPincode != "0"))
            {
                // Example: no address, station S and pincode P give "S-P", joined by a hyphen with
                // no spaces.
                CompanyAdd = SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" | SystemClass.General.gblstrPincode == "0"))
            {
                // Address only: the address text is used as it is.
                CompanyAdd = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" | SystemClass.General.gblstrPincode != "0"))
            {
                // Address and pincode without a station are joined by a hyphen, as in "A-P".
                CompanyAdd = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" | SystemClass.General.gblstrPincode == "0"))
            {
                // A single space is used instead of an empty string when all three parts are
                // absent.
                CompanyAdd = " ";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" | SystemClass.General.gblstrPincode != "0"))
            {
                // Only a pincode is set, so it stands alone as the address line.
                CompanyAdd = SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" | SystemClass.General.gblstrPincode == "0"))
            {
                // Address and station are joined by a comma and a space, as in "A, S".
                CompanyAdd = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" | SystemClass.General.gblstrPincode != "0"))
            {
                // All three parts give "A, S-P": a comma before the station and a hyphen before
                // the pincode.
                CompanyAdd = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }


            // All four values are read from the pickers' Value through SwilConvert.ToDateTime, the
            // same conversion ViewData uses for its query range.
            fMonth = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month;
            tMonth = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month;
            fYear = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            tYear = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;

            // A range that starts and ends in the same calendar month prints that month's name and
            // year. Any longer range prints a quarter numeral taken from the start month only.
            if (fMonth == tMonth & fYear == tYear)
            {
                // Passes the start month number to UIGeneral.cMonth and appends the end year,
                // which equals the start year in this branch.
                QtrStr = UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month) + " " + tYear.ToString() ;
            }
            else
            {
                // Quarters are counted from April. Months 4–6 give I, 7–9 give II, 10–12 give III
                // and 1–3 give IV. For example, a range starting in August prints "II", whatever
                // month it ends in.
                if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 10)
                {
                    // A start month of 10, 11 or 12 gives "III". The tests run from the highest
                    // threshold down, so each month falls into the first band it reaches.
                    QtrStr = "III";
                }
                else
                {
                    if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 7)
                    {
                        // Start months 7 to 9 reach this point and give "II".
                        QtrStr = "II";
                    }
                    else
                    {
                        if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 4)
                        {
                            // Start months 4 to 6 give "I".
                            QtrStr = "I";
                        }
                        else
                        {
                            if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 1)
                            {
                                // DateTime.Month is always between 1 and 12, so this test always
                                // passes for months 1 to 3. As a result every path assigns QtrStr.
                                QtrStr = "IV";
                            }
                        }
                    }
                }
            }

            rt1310.BreakAfter = BreakEnum.Page;
            rtAnnIFooter.BreakAfter = BreakEnum.Page;
            #region General Information
            // Widths are set for columns 0 to 5. Each column without a width set here shares
            // whatever space is left.
            rt1.Cols[0].Width = 0.4F;
            // Widths are in the render document's units. Columns 1, 2 and 5 carry the labels and
            // values, while columns 0 and 3 are the narrow box number columns.
            rt1.Cols[1].Width = 1.6F;
            rt1.Cols[2].Width = 1.3F;
            rt1.Cols[4].Width = 1.1F;
            rt1.Cols[3].Width = 0.4F;
            rt1.Cols[5].Width = 1.3F;
            // Rows 3 and 4 span the value across the right half, so long names and addresses are
            // not cut at the column break.
            rt1.Cells[3, 2].SpanCols = 5;
            rt1.Cells[4, 2].SpanCols = 5;
            // Row 5 uses only column 1, for a long line that contains both picker dates, so that
            // cell spans six columns.
            rt1.Cells[5, 1].SpanCols = 6;
            rt1.Cells[0, 1].Style.FontSize = 10F;
            // The section numeral and its title stay at normal size. Only the two heading cells of
            // row 0 are set to 10 points.
            rt1.Cells[0, 4].Style.FontSize = 10F;

            // GenerateRow receives the table, the row index, and one text per column in left to
            // right order. This row also puts the LVD / VSO code label in the right half.
            GenerateRow(rt1, 0, "1.", "GENERAL INFORMATION", ":", "(1.1)", "LVD / VSO CODE", ":");
            // QtrStr, computed above, is printed here after the colon.
            GenerateRow(rt1, 1, "(1.2)", "Tax Period (Month/Quarter)", ": " + QtrStr, "(1.3)", "Type of return", ": Original / Corrected /\r  Revised / Final");
            // The TIN is taken from the global gblstrLIC1 value.
            GenerateRow(rt1, 2, "(1.4)", "Date of filing return", ":......................................", "(1.5)", "TIN No.", ":" + SystemClass.General.gblstrLIC1);
            GenerateRow(rt1, 3, "(1.6)", "Full Name of the dealer", ": " + SystemClass.General.gblstrCompanyName, "", "", "");
            // CompanyAdd may hold a single space when no address parts are set.
            GenerateRow(rt1, 4, "(1.7)", "Address opf the dealer", ": " + CompanyAdd, "", "", "");
            // Uses the pickers' displayed Text, not their Value, so the dates print as the picker
            // formats them.
            GenerateRow(rt1, 5, "(1.8)", "Tax Invoices issued in the month* From : " + dtpFromDate.Text + "   To :  " + dtpToDate.Text, "", "", "", "");
            #endregion
            #region Particulars of Turnovers
            // Thin outer border and black grid lines. Sections 4 to 7, 9 and 10, the entry tax
            // rate tables and the annexure tables use the same border and grid pair.
            rt2to3.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt2to3.Style.GridLines.All = new LineDef(Color.Black);
            rt2to3.Cols[0].Width = 0.4F;
            rt2to3.Cols[3].Width = 0.4F;
            rt2to3.Cols[2].Width = 1F;
            rt2to3.Cols[5].Width = 1F;
            // Columns 2 and 5 hold amounts and are right-aligned, so the figures line up at their
            // last digit.
            rt2to3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2to3.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 0 sets the gross local figure beside the gross interstate figure. Each later row
            // pairs a local box with an interstate box.
            GenerateRow(rt2to3, 0, "2", "Total turnover(Local)", TotalTurnover, "3", "Total Turnver(Interstate/Export/Import/Consignment)", SITurnover);
            GenerateRow(rt2to3, 1, "(2.1)", "Sales return, discounts,labour charges etc., as per Rule 3(2)", TotalReturn, "(3.1)", "Sales return. discounts,labour charges etc., as per Rule 3(2)", SIReturn);
            GenerateRow(rt2to3, 2, "(2.2)", "Consignment Sales / CA Sales", StkTrnTurnover, "(3.2)", "Stock Transfers / Consignment Sales", SITTurnover);
            GenerateRow(rt2to3, 3, "(2.3)", "Tax Collected (VAT)", TotalTax, "(3.3)", "Exampted Sales", SI0Turnover);
            GenerateRow(rt2to3, 4, "(2.4)", "Exampted Sales", S0Turnover, "(3.4)", "Direct Exports", SETurnover);
            // Box 2.5 has no figure in ViewData and prints blank. It still appears in the label of
            // box 2.6.
            GenerateRow(rt2to3, 5, "(2.5)", "Others", "", "(3.5)", "Deemed Exports (Against H Form)", SFTurnover);
            GenerateRow(rt2to3, 6, "(2.6)", "Taxable Turnover(local)(Box 2 less(Box 2.1 to 2.5)", TaxableTurnover, "(3.6)", "Sales in Transit(E-I and E-II)", SIBTurnover);
            // Rows 7 to 9 have only an interstate side, so the left three cells are empty.
            GenerateRow(rt2to3, 7, "", "", "", "(3.7)", "Sales in the course of Import(High Sea Sales)", "");
            GenerateRow(rt2to3, 8, "", "", "", "(3.8)", "CST Collected", SITax);
            // SITaxableTurnover is the decimal result converted to a string, so it has the scale
            // of its parts, such as 37200.00 when the parts have two places.
            GenerateRow(rt2to3, 9, "", "", "", "(3.9)", "Taxable(Interstate)(Box No.3 less(Total of Box No.3.1 to 3.8) ", SITaxableTurnover);
            #endregion
            #region Net Tax Payable

            // Heading layout shared by sections 4, 5, 6, 7, 9 and 10: a 0.2 wide numeral column,
            // then a centred, bold, 10 point title with two line breaks below.
            rt4Head.Cols[0].Width = 0.2F;
            rt4Head.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Head.Cols[1].Style.FontBold = true;
            rt4Head.Cols[1].Style.FontSize = 10F;
            rt4Head.Cells[0, 0].Text = "4.";
            rt4Head.Cells[0, 1].Text = "Net Tax Payable\r\r";

            rt4.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            // The third column is hidden, so this table shows only the left label columns and the
            // right-hand box numbers.
            rt4.Cols[2].Visible = false;
            // The width set on the hidden column 2 has no visible effect while that column stays
            // hidden.
            rt4.Cols[0].Width = 0.4F;
            rt4.Cols[3].Width = 0.4F;
            rt4.Cols[2].Width = 1F;
            rt4.Cols[5].Width = 1F;
            rt4.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Rows 0 to 5 fill only the right half with box numbers and labels. All amount cells
            // are passed as empty strings.
            GenerateRow(rt4, 0, "", "", "", "(4.1)", "Output Tax Payable (Refer Box No. 8.3", "");
            GenerateRow(rt4, 1, "", "", "", "(4.2)", "B/f of Previous month", "");
            GenerateRow(rt4, 2, "", "", "", "(4.3)", "Output Tax Credit (Refer Box No. 11)", "");
            GenerateRow(rt4, 3, "", "", "", "(4.4)", "Net Tax Payable[Box No.4.1-(Box No.4.2+Box No.4.3)", "");
            GenerateRow(rt4, 4, "", "", "", "(4.5)", "Tax deducted at source(Certificate Enclosed)", "");
            GenerateRow(rt4, 5, "", "", "", "(4.6)", "Balance Tax Payable(Box No.4.4-Box No.4.5)", "");
            // Rows 6 and 7 also use the left label columns, for the refund, carry-forward and
            // incentive lines.
            GenerateRow(rt4, 6, "(4.7)", "Refund   Yes/No   Rs.", "", "(4.8)", "Credit carried forward    Yes/No    Rs.", "");
            GenerateRow(rt4, 7, "(4.9)", "Net Tax refund as per Incentive Notification", "", "Rs.", "", "");
            #endregion
            #region Tax Payable Details

            rt5Head.Cols[0].Width = 0.2F;
            rt5Head.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt5Head.Cols[1].Style.FontBold = true;
            rt5Head.Cols[1].Style.FontSize = 10F;
            rt5Head.Cells[0, 0].Text = "5.";
            rt5Head.Cells[0, 1].Text = "Tax Payable Details\r\r";

            rt5.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt5.Style.GridLines.All = new LineDef(Color.Black);

            rt5.Cols[0].Width = 0.4F;
            rt5.Cols[2].Width = 1F;
            rt5.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The Date column is given a width of only 0.6. The other columns without a set width
            // share the space left over.
            rt5.Cols[5].Width = 0.6F;

            // Row 0 is a header of column titles. Rows 1 to 4 are left blank for payment details.
            GenerateRow(rt5, 0, "", "Details", "Amount", "Cash/DD/Chq/Challan No.", "Bank", "Date");
            GenerateRow(rt5, 1, "(5.1)", "Tax Payable as per Box No.4.6", "", "", "", "");
            GenerateRow(rt5, 2, "(5.2)", "Interest", "", "", "", "");
            GenerateRow(rt5, 3, "(5.3)", "Others", "", "", "", "");
            GenerateRow(rt5, 4, "(5.4)", "Total of Box No.5.1 Box No.5.2 and Box No.5.3  ", "", "", "", "");
            #endregion
            #region Remaining Lines
            // Rows 0, 2 and 5 span both columns for the title, the amount in words and the
            // footnote. Rows 1 and 3 hold two fields each.
            rtRcptDtl.Cells[0, 0].SpanCols = 2;
            rtRcptDtl.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 4 has text only in column 1, and it is right-aligned so the signature line sits
            // at the right edge.
            rtRcptDtl.Cells[4, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtRcptDtl.Cells[0, 0].Style.FontSize = 10F;
            rtRcptDtl.Cells[0, 0].Style.FontBold = true;
            rtRcptDtl.Cells[2, 0].SpanCols = 2;
            rtRcptDtl.Cells[5, 0].SpanCols = 2;
            rtRcptDtl.Cells[0, 0].Text = "FOR CTD/BANKS USE ONLY\r\r";
            rtRcptDtl.Cells[1, 0].Text = "Date of receipt of return ....................................................";
            rtRcptDtl.Cells[1, 1].Text = "Recd. Rs. .............................................................................";
            rtRcptDtl.Cells[2, 0].Text = "In Words ...........................................................................................................................................................................";
            rtRcptDtl.Cells[3, 0].Text = "Challan No. .......................................................................";
            rtRcptDtl.Cells[3, 1].Text = "Date .....................................................................................\r\r\r\r";
            rtRcptDtl.Cells[4, 1].Text = "Signature and Seal of LVO/VSO";
            rtRcptDtl.Cells[5, 0].Text = "*Note : If the Serial Numbers of Tax Invoices are different series then it should be mentioned sep" +
                "arately.";
            #endregion
            #region Details of Local Sales / URD Purchases and Output Tax / Purchase Tax Payable

            rt6Head.Cols[0].Width = 0.2F;
            rt6Head.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6Head.Cols[1].Style.FontBold = true;
            rt6Head.Cols[1].Style.FontSize = 10F;
            rt6Head.Cells[0, 0].Text = "6.";
            rt6Head.Cells[0, 1].Text = "Details of Local Sales / URD Purchases and Output Tax / Purchase Tax Payable" + "\r\r";
            rt6.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt6.Style.GridLines.All = new LineDef(Color.Black);
            rt6.Cols[0].Width = 0.4F;
            rt6.Cols[3].Width = 0.4F;
            rt6.Cols[2].Width = 1F;
            rt6.Cols[5].Width = 1F;
            rt6.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The rate labels come from the configured tax rates, formatted to two places. A rate
            // of 5 prints as "5.00%".
            GenerateRow(rt6, 0, "(6.1)", "Taxable Turnover of sales at rate of " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% tax", S3Turnover, "(6.7)", "Output tax Payable" + "\r" + "(relating to Box No.6.1)", S3Tax);
            GenerateRow(rt6, 1, "(6.2)", "Taxable turnover of sales at rate of " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% tax", S1Turnover, "(6.8)", "Output tax Payable" + "\r" + "(relating to Box No.6.2)", S1Tax);
            GenerateRow(rt6, 2, "(6.3)", "Taxable turnover of sales at standard rate of  tax of " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S2Turnover, "(6.9)", "Output tax Payable" + "\r" + "(relating to Box No.6.3)", S2Tax);
            // Boxes 6.4, 6.10, 6.5 and 6.11 have no query behind them and print empty.
            GenerateRow(rt6, 3, "(6.4)", "Taxable turnover of URD purchase (Specify rate of tax)", "", "(6.10)", "Purchase tax Payable", "");
            GenerateRow(rt6, 4, "(6.5)", "Others, if any (Please specify)", "", "(6.11)", "Output tax Payable" + "\r" + "(relating to Box No.6.5)", "");
            // The totals are decimals printed with their default ToString, not the rounded strings
            // used in the other cells.
            GenerateRow(rt6, 5, "(6.6)", "Total (Box No.6.1 to 6.5)", TotalOutputTaxable.ToString(), "(6.12)", "Total Output Tax Payable" + "\r" + "(Box No.6.7 to 6.11) ", TotalOutputTax.ToString());
            #endregion
            #region Details of InterState Sales and CST Payable

            rt7Head.Cols[0].Width = 0.2F;
            rt7Head.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7Head.Cols[1].Style.FontBold = true;
            rt7Head.Cols[1].Style.FontSize = 10F;
            rt7Head.Cells[0, 0].Text = "7.";
            rt7Head.Cells[0, 1].Text = "Details of InterState Sales and CST Payable" + "\r\r";
            rt7.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt7.Style.GridLines.All = new LineDef(Color.Black);
            rt7.Cols[0].Width = 0.4F;
            rt7.Cols[3].Width = 0.4F;
            rt7.Cols[2].Width = 1F;
            rt7.Cols[5].Width = 1F;
            rt7.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Section 7 reuses the three configured rate labels from section 6, with the
            // interstate pairs in the amount columns.
            GenerateRow(rt7, 0, "(7.1)", "Taxable Turnover of Inter-State Sales at " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% tax", SI1Turnover, "(7.7)", "Output tax Payable" + "\r" + "(relating to Box No.7.1)", SI1Tax);
            GenerateRow(rt7, 1, "(7.2)", "Taxable turnover of Inter-State Sales against C or D Forms at " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% tax", SI4Turnover, "(7.8)", "Output tax Payable" + "\r" + "(relating to Box No.7.2)", SI4Tax);
            GenerateRow(rt7, 2, "(7.3)", "Taxable turnover of Inter-State Sales without C or D Forms at " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% tax", SIWS2Turnover, "(7.9)", "Output tax Payable" + "\r" + "(relating to Box No.7.3)", SIWS2Tax);
            // Box 7.4 has its rate written into the label text and no figures.
            GenerateRow(rt7, 3, "(7.4)", "Taxable turnover of Inter-State Sales against C or D Forms at 10% tax", "", "(7.10)", "Output tax Payable" + "\r" + "(relating to Box No.7.4)", "");
            GenerateRow(rt7, 4, "(7.5)", "Others, if any (Please specify)", SIOthTurnover, "(7.11)", "Output tax Payable" + "\r" + "(relating to Box No.7.5)", SIOthTax);
            // As in section 6, the totals are printed with decimal.ToString.
            GenerateRow(rt7, 5, "(7.6)", "Total (Box No.7.1 to 7.5)", TotalISTurnover.ToString(), "(7.12)", "Total Output Tax Payable" + "\r" + "(Box No.7.7 to 7.11) ", TotalISTax.ToString());
            #endregion
            #region Remaining Line
            // Section 8 is built by setting cells directly, not through GenerateRow. Its amount
            // column 3 is right-aligned but holds only single-space placeholders.
            rt8.Cols[0].Width = 0.5F;
            rt8.Cols[1].Width = 0.5F;
            rt8.Cols[3].Width = 1F;
            rt8.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cells[0, 0].Text = "8.";
            rt8.Cells[0, 1].Text = "8.1";
            rt8.Cells[0, 2].Text = "Total Output Tax (Total of Box No.6.12 and Box No.7.12)";
            rt8.Cells[0, 3].Text = " ";
            rt8.Cells[1, 0].Text = "Less:";
            rt8.Cells[1, 1].Text = "8.2";
            rt8.Cells[1, 2].Text = "Output Tax deferred to Industries as per Incentive Notifications";
            rt8.Cells[1, 3].Text = " ";
            rt8.Cells[2, 0].Text = "";
            rt8.Cells[2, 1].Text = "8.3";
            rt8.Cells[2, 2].Text = "Net Output Tax Payable (Box No.8.1 Less Box No.8.2)";
            // The two trailing line breaks in the last cell leave space under section 8, before
            // the section 9 heading.
            rt8.Cells[2, 3].Text = " " + "\r\r";
            #endregion
            #region Details of Purchases and Input Tax

            rt9Head.Cols[0].Width = 0.2F;
            rt9Head.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9Head.Cols[1].Style.FontBold = true;
            rt9Head.Cols[1].Style.FontSize = 10F;
            rt9Head.Cells[0, 0].Text = "9.";
            rt9Head.Cells[0, 1].Text = "Details of Purchases and Input Tax" + "\r\r";
            rt9.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt9.Style.GridLines.All = new LineDef(Color.Black);
            rt9.Cols[0].Width = 0.4F;
            rt9.Cols[3].Width = 0.4F;
            rt9.Cols[2].Width = 1F;
            rt9.Cols[5].Width = 1F;
            rt9.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Rows 0 to 4 pair a purchase value with its input tax. The labels reuse the same
            // three configured rates as sections 6 and 7.
            GenerateRow(rt9, 0, "(9.1)", "Net value of purchase at " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% tax", P3Turnover, "(9.11)", "Input Tax" + "\r" + "(relating to Box No.9.1)", P3Tax);
            GenerateRow(rt9, 1, "(9.2)", "Net value of purchase at " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% tax", P1Turnover, "(9.12)", "Input Tax" + "\r" + "(relating to Box No.9.2)", P1Tax);
            GenerateRow(rt9, 2, "(9.3)", "Net value of purchase standard rate of tax at " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", P2Turnover, "(9.13)", "Input Tax" + "\r" + "(relating to Box No.9.3)", P2Tax);
            // Box 9.4 and its tax box 9.14 print empty.
            GenerateRow(rt9, 3, "(9.4)", "Value of URD purchases to the extend used or sold (specify rate of tax)", "", "(9.14)", "Input Tax" + "\r" + "(relating to Box No.9.4)", "");
            GenerateRow(rt9, 4, "(9.5)", "Others, if any (Please specify)", POthTurnover, "(9.15)", "Input Tax" + "\r" + "(relating to Box No.9.5)", POthTax);
            // Rows 5 to 8 leave the right half empty because these purchase groups have no tax
            // field.
            GenerateRow(rt9, 5, "(9.6)", "Value of VAT exempted goods", P0Turnover, "", "", "");
            GenerateRow(rt9, 6, "(9.7)", "Purchase from Composition dealer", PCTurnover, "", "", "");
            GenerateRow(rt9, 7, "(9.8)", "Value of goods imported and / or purchased in the course of inter-State trade including E1 & EII purchase", PIETurnover, "", "", "");
            GenerateRow(rt9, 8, "(9.9)", "Value of goods received by stock transfer/consignment transfer", PTTurnover, "", "", "");
            // Box 9.10 is TotalPurchases and box 9.16 is TotalInputTax, both printed with
            // decimal.ToString.
            GenerateRow(rt9, 9, "(9.10)", "Total value of purchases" + "\r" + "(Total of Box No.1 to 9.9)", TotalPurchases.ToString(), "(9.16)", "Total Input Tax" + "\r" + "(Total of Box No.9.11 to 9.15)", TotalInputTax.ToString());
            #endregion
            #region Ineligible Input Tax Credit

            rt10Head.Cols[0].Width = 0.2F;
            rt10Head.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt10Head.Cols[1].Style.FontBold = true;
            rt10Head.Cols[1].Style.FontSize = 10F;
            rt10Head.Cells[0, 0].Text = "10.";
            rt10Head.Cells[0, 1].Text = "Ineligible Input Tax Credit" + "\r\r";
            rt10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);
            // The fourth column is hidden, and rows are filled through column 2 only.
            rt10.Cols[3].Visible = false;
            rt10.Cols[0].Width = 0.4F;
            rt10.Cols[2].Width = 1F;
            rt10.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt10, 0, "(10.1)", "Non-deductible input tax being restricted u/s 11 of VAT Act", "", "");
            GenerateRow(rt10, 1, "(10.2)", "Non-deductible input tax - Pre-registration Purchases u/s 13 of VAT Act", "", "");
            GenerateRow(rt10, 2, "(10.3)", "Non-deductible input tax - under special rebating scheme u/s 14 read with Section 11 of VAT Act", "", "");
            GenerateRow(rt10, 3, "(10.4)", "Non-deductible input tax - under partial rebating scheme u/s 17 of VAT Act", "", "");
            GenerateRow(rt10, 4, "(10.5)", "Others, Please Specify", "", "");
            GenerateRow(rt10, 5, "(10.6)", "Total Ineligible Input Tax Credit (Total of Box No.10.1 to Box No.10.5)", "", "");
            // Box 11 shares this table as its last row, so that section 10 needs no extra table.
            GenerateRow(rt10, 6, "(11)", "Eligible Input Tax Credit (Total of Box No.9.16 to Box No.10.6)", "", "");
            #endregion
            #region Footer of Form

            // The place and date labels sit in column 0, the signature and name labels in column
            // 1.
            rtDecFooter.Cells[0, 0].Text = "Place :";
            rtDecFooter.Cells[0, 1].Text = "Signature :";
            rtDecFooter.Cells[1, 0].Text = "Date :";
            rtDecFooter.Cells[1, 1].Text = "Name and designation / Seal :" + "\r\r";
            #endregion
            #region Tax Payable
            rt121to4.Cols[0].Width = 0.4F;
            rt121to4.Cols[2].Width = 1F;
            // Column 3 is hidden and each row passes four texts. Column 2 carries the colon
            // prompts or the blank amount.
            rt121to4.Cols[3].Visible = false;
            rt121to4.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 0's title spans columns 1 and 2 and is centred in bold. Row 1's note spans
            // columns 0 and 1, and row 2's label spans columns 1 and 2.
            rt121to4.Cells[0, 1].SpanCols = 2;
            rt121to4.Cells[0, 1].Style.FontSize = 10F;
            rt121to4.Cells[0, 1].Style.FontBold = true;
            rt121to4.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt121to4.Cells[1, 0].SpanCols = 2;
            rt121to4.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt121to4.Cells[2, 1].SpanCols = 2;

            GenerateRow(rt121to4, 0, "12", "ENTRY TAX", "", "");
            GenerateRow(rt121to4, 1, "(Applicable to dealer who are liable to tax under the KTEG ACT, 1979)", "", "", "");
            GenerateRow(rt121to4, 2, "", "TOTAL PURCHASES", ":", "");
            GenerateRow(rt121to4, 3, "12.1", "Value of goods liable for entry tax both Local, Interstate and Imports including freight and inward expences", ":", "");
            GenerateRow(rt121to4, 4, "", "LESS", ":", "");
            GenerateRow(rt121to4, 5, "12.2", "Purchases within the local Area, Purchases against Form-40", "", "");
            GenerateRow(rt121to4, 6, "", "Purchase Return, Re-exports", ":", "");
            GenerateRow(rt121to4, 7, "12.3", "Others", ":", "");
            GenerateRow(rt121to4, 8, "12.4", "TAXABLE TURNOVER", ":", "");

            rt125to9.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt125to9.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 is the bold column header. Columns 2 and 3 hold right-aligned values, left
            // empty in rows 1 to 5.
            rt125to9.Rows[0].Style.FontBold = true;
            rt125to9.Cols[0].Width = 0.4F;
            rt125to9.Cols[2].Width = 1F;
            rt125to9.Cols[3].Width = 1F;
            rt125to9.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt125to9.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt125to9, 0, "", "Description of Goods", "Taxable Value", "Tax Payable");
            GenerateRow(rt125to9, 1, "12.5", "Goods Taxable @ 1%", "", "");
            GenerateRow(rt125to9, 2, "12.6", "Goods Taxable @ 2%", "", "");
            GenerateRow(rt125to9, 3, "12.7", "Goods Taxable @ 5%", "", "");
            GenerateRow(rt125to9, 4, "12.8", "Goods Taxable (others)", "", "");
            GenerateRow(rt125to9, 5, "12.9", "TOTAL", "", "");

            rt1210.Cols[0].Width = 0.4F;
            rt1210.Cols[3].Visible = false;
            // Rows 2, 5 and 6 each span all four columns for the declaration, the warning and the
            // closing note. The remaining rows place fields in columns 1 and 2.
            rt1210.Cells[2, 0].SpanCols = 4;
            rt1210.Cells[5, 0].SpanCols = 4;
            rt1210.Cells[6, 0].SpanCols = 4;

            // Box 12.10 puts the amount and the challan prompt side by side, with the date and the
            // bank on the next row.
            GenerateRow(rt1210, 0, "12.10", "Tax paid particulars:Rs.....................", "Cash/DD/Challan No.:..................................", "");
            GenerateRow(rt1210, 1, "", "Date:...................................", "Bank:............................................................", "");
            GenerateRow(rt1210, 2, "I/We declare that the particulars furnished above are true and complete in all respect." + "\r\r", "", "", "");
            GenerateRow(rt1210, 3, "", "Place :", "Signature :", "");
            GenerateRow(rt1210, 4, "", "Date :", "Name and designation / Seal :", "");
            GenerateRow(rt1210, 5, "Incomplete forms will be deemed to be invalid and penalties relating to non-filing will apply.", "", "", "");
            GenerateRow(rt1210, 6, "Note : If the Return is not applicable then it can be written as 'N.A.'" + "\r\r", "", "", "");
            #endregion
            #region Special Entry Tax

            rt131to3.Cols[0].Width = 0.4F;
            rt131to3.Cols[2].Width = 1F;
            // Same column setup as rt121to4, with the dotted prompts written into column 2 instead
            // of plain colons.
            rt131to3.Cols[3].Visible = false;
            rt131to3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt131to3.Cells[0, 1].SpanCols = 2;
            rt131to3.Cells[0, 1].Style.FontSize = 10F;
            rt131to3.Cells[0, 1].Style.FontBold = true;
            rt131to3.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt131to3.Cells[1, 0].SpanCols = 2;
            rt131to3.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rt131to3, 0, "13.", "SPECIAL ENTRY TAX", "", "");
            GenerateRow(rt131to3, 1, "(Applicable to dealer who are liable to tax under the Karnataka Special Tax on Entry of certain Goods ACT, 2004)", "  ", "", "");
            GenerateRow(rt131to3, 2, "", "TOTAL PURCHASES", ":.........................", "");
            // Box 13.1, then the four deduction lines (a) to (d) grouped under box 13.2 in rows 5
            // to 8, then the taxable turnover in row 9.
            GenerateRow(rt131to3, 3, "13.1", "Value of goods liable for KSTECG Interstate and Imports including freight and inward expences", ":.........................", "");
            GenerateRow(rt131to3, 4, "", "LESS", ":.........................", "");
            GenerateRow(rt131to3, 5, "13.2", "(a) Exemption (Please specify)", ":.........................", "");
            GenerateRow(rt131to3, 6, "", "(b) Purchase Return", ":.........................", "");
            GenerateRow(rt131to3, 7, "", "(c) Re-exports", ":.........................", "");
            GenerateRow(rt131to3, 8, "", "(d) Others", ":.........................", "");
            GenerateRow(rt131to3, 9, "13.3", "TAXABLE TURNOVER", ":.........................\r\r", "");

            rt134to9.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt134to9.Style.GridLines.All = new LineDef(Color.Black);
            // The same table shape as rt125to9, but with seven rows, ending in the CST deduction
            // and the balance.
            rt134to9.Rows[0].Style.FontBold = true;
            rt134to9.Cols[0].Width = 0.4F;
            rt134to9.Cols[2].Width = 1F;
            rt134to9.Cols[3].Width = 1F;
            rt134to9.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt134to9.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt134to9, 0, "", "Description of Notified Goods", "Taxable Value", "Tax Payable");
            GenerateRow(rt134to9, 1, "13.4", "Goods Taxable @ 1%", "", "");
            GenerateRow(rt134to9, 2, "13.5", "Goods Taxable @ 12.5%", "", "");
            GenerateRow(rt134to9, 3, "13.6", "Goods Taxable (others)", "", "");
            GenerateRow(rt134to9, 4, "13.7", "TOTAL", "", "");
            GenerateRow(rt134to9, 5, "13.8", "Less: CST Paid as per Section 4(2) of KSTECG Act", "", "");
            GenerateRow(rt134to9, 6, "13.9", "Balance Tax Payable", "", "");

            rt1310.Cols[0].Width = 0.4F;
            rt1310.Cols[3].Visible = false;
            // Spans rows 2, 5 and 6 like rt1210. The rows differ only in the box number 13.10.
            rt1310.Cells[2, 0].SpanCols = 4;
            rt1310.Cells[5, 0].SpanCols = 4;
            rt1310.Cells[6, 0].SpanCols = 4;

            GenerateRow(rt1310, 0, "13.10", "Tax paid particulars:Rs.....................", "Cash/DD/Challan No.:..................................", "");
            GenerateRow(rt1310, 1, "", "Date:...................................", "Bank:............................................................", "");
            GenerateRow(rt1310, 2, "I/We declare that the particulars furnished above are true and complete in all respect." + "\r\r", "", "", "");
            GenerateRow(rt1310, 3, "", "Place :", "Signature :", "");
            GenerateRow(rt1310, 4, "", "Date :", "Name and designation / Seal :", "");
            GenerateRow(rt1310, 5, "Incomplete forms will be deemed to be invalid and penalties relating to non-filing will apply.", "", "", "");
            GenerateRow(rt1310, 6, "Note : If the Return is not applicable then it can be written as 'N.A.'" + "\r\r", "", "", "");

            #endregion
            #region Annexure - I

            rtAnnI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtAnnI.Style.GridLines.All = new LineDef(Color.Black);
            // Seven columns, with widths set for all but column 1, which takes the space left for
            // the seller name.
            rtAnnI.Cols[0].Width = 0.3F;
            rtAnnI.Cols[2].Width = 1.2F;
            rtAnnI.Cols[3].Width = 0.8F;
            rtAnnI.Cols[4].Width = 0.8F;
            rtAnnI.Cols[5].Width = 0.8F;
            rtAnnI.Cols[6].Width = 0.8F;
            rtAnnI.Rows[0].Style.FontBold = true;
            rtAnnI.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtAnnI.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 0 gives the column titles. In rows 1 to 5 only the first cell holds a space and
            // the rest stay empty.
            GenerateRow(rtAnnI, 0, "Sl. No.", "Name of the Seller", "TIN of the Seller" + "\r" + "(Input Supplier)", "Invoice Number", "Date of Purchase", "Net Value of the Goods(Input Turnover)", "Tax Charged");
            GenerateRow(rtAnnI, 1, " ", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 2, " ", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 3, " ", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 4, " ", "", "", "", "", "", "");
            GenerateRow(rtAnnI, 5, " ", "", "", "", "", "", "");

            // The declaration spans both columns. The place, signature, date and name labels fill
            // rows 1 and 2.
            rtAnnIFooter.Cells[0, 0].SpanCols = 2;
            rtAnnIFooter.Cells[0, 0].Text = "           I/We declare that the particulars furnished above are true and complete in all respect." + "\r\r\r";
            rtAnnIFooter.Cells[1, 0].Text = "Place :";
            rtAnnIFooter.Cells[1, 1].Text = "Signature :";
            rtAnnIFooter.Cells[2, 0].Text = "Date :";
            rtAnnIFooter.Cells[2, 1].Text = "Name and designation / Seal :";
            #endregion
            #region Annexure - II

            rtAnnIIA.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtAnnIIA.Style.GridLines.All = new LineDef(Color.Black);
            rtAnnIIA.Cols[1].Width = 1F;
            rtAnnIIA.Cols[2].Width = 1F;
            rtAnnIIA.Cols[3].Width = 1F;
            rtAnnIIA.Cols[4].Width = 1.5F;
            // Column 5 is hidden, so the five visible columns are the form type and four turnover
            // or form columns.
            rtAnnIIA.Cols[5].Visible = false;
            rtAnnIIA.Rows[0].Style.FontBold = true;

            // The header row is bold through Rows[0] above. The form names in rows 1 to 9 leave
            // every amount cell empty.
            GenerateRow(rtAnnIIA, 0, "Nature of statutory forms filed", "Turnover for Which statutory forms to be filed for the quarter", "Turnover mentioned in statutory forms filed for the quarter ending..........", "Balance Turnover for which statutory forms are to be filed", "Nature of statutory forms filed", "");
            GenerateRow(rtAnnIIA, 1, "CST:", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 2, "C-Form", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 3, "D-Form", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 4, "F-Form", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 5, "H-Form", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 6, "I-Form", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 7, "E-I-Form", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 8, "E-II-Form", "", "", "", "", "");
            GenerateRow(rtAnnIIA, 9, "C-Forms related to E-I/E-II forms ", "", "", "", "", "");

            rtAnnIIFooterA.Cells[0, 0].SpanCols = 2;
            rtAnnIIFooterA.Cells[0, 0].Text = "           I/We declare that the particulars furnished above are true and complete in all respect." + "\r\r\r";
            rtAnnIIFooterA.Cells[1, 0].Text = "Place :";
            rtAnnIIFooterA.Cells[1, 1].Text = "Signature :";
            rtAnnIIFooterA.Cells[2, 0].Text = "Date :";
            rtAnnIIFooterA.Cells[2, 1].Text = "Name and designation / Seal :";

            rtAnnIIB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtAnnIIB.Style.GridLines.All = new LineDef(Color.Black);
            rtAnnIIB.Cols[0].Width = 0.3F;
            rtAnnIIB.Cols[2].Width = 1F;
            rtAnnIIB.Cols[3].Width = 1F;
            rtAnnIIB.Cols[4].Width = 1F;
            rtAnnIIB.Cols[5].Width = 1.5F;
            rtAnnIIB.Rows[0].Style.FontBold = true;
            // Columns 3 to 5 hold net value, tax and total amounts and are right-aligned.
            rtAnnIIB.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtAnnIIB.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtAnnIIB.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Six titled columns, followed by five empty entry rows.
            GenerateRow(rtAnnIIB, 0, "Sl. No.", "Type of Statury Forms", " Number of Statury Forms", "Net Value", "Tax Amount", "Total Amount");
            GenerateRow(rtAnnIIB, 1, " ", "", "", "", "", "");
            GenerateRow(rtAnnIIB, 2, " ", "", "", "", "", "");
            GenerateRow(rtAnnIIB, 3, " ", "", "", "", "", "");
            GenerateRow(rtAnnIIB, 4, " ", "", "", "", "", "");
            GenerateRow(rtAnnIIB, 5, " ", "", "", "", "", "");

            // Rows 0 and 1 span both columns for the note and the declaration. Rows 2 and 3 hold
            // the signature grid.
            rtAnnIIFooterB.Cells[0, 0].SpanCols = 2;
            rtAnnIIFooterB.Cells[1, 0].SpanCols = 2;
            rtAnnIIFooterB.Cells[0, 0].Text = "Note : (1) Dealers shall furnish the detailed statement indicating particulars and the numbers of the Statutory forms" + "\r" + "                filed sepately if the space provided os not sufficient;    (2) The information should be provided for each" + "\r" + "                tax Period relating to the said quarter.";
            rtAnnIIFooterB.Cells[1, 0].Text = "                I/We declare that the particulars furnished above are true and complete in all respect." + "\r\r\r";
            rtAnnIIFooterB.Cells[2, 0].Text = "Place :";
            rtAnnIIFooterB.Cells[2, 1].Text = "Signature :";
            rtAnnIIFooterB.Cells[3, 0].Text = "Date :";
            rtAnnIIFooterB.Cells[3, 1].Text = "Name and designation / Seal :" + "\r\r";

            rtAnnIIFooter.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtAnnIIFooter.Style.GridLines.All = new LineDef(Color.Black);
            rtAnnIIFooter.Cols[0].Width = 0.4F;
            rtAnnIIFooter.Cols[2].Width = 0.9F;
            rtAnnIIFooter.Cols[3].Width = 0.9F;
            rtAnnIIFooter.Cols[4].Width = 0.9F;
            rtAnnIIFooter.Cols[5].Width = 0.7F;
            // Two rows pair each quarter end with its last date for statutory forms. The first
            // column carries the word Note.
            GenerateRow(rtAnnIIFooter, 0, "Note", "Quarter ending", "30th June", "30th September", "31st December", "31st March");
            GenerateRow(rtAnnIIFooter, 1, "", "Last date of statutory Forms", "30th September", "31st December", "31st March", "30th June");

            #endregion
            #region Tax Types Used

            // Column 0 is centred by default. The cells set to Left below override this for
            // heading rows and the header row.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Span and style indexes must stay in line with the row numbers used in the
            // GenerateRow calls further down. Rows 0, 2, 8, 18, 19 and 23 are the heading rows.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[23, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;
            rtTxType.Cols[0].Width = 0.6F;
            rtTxType.Cols[1].Width = 2F;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[23, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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

            rtTxType.Cells[23, 0].Style.FontBold = true;
            rtTxType.Cells[23, 0].Style.FontSize = 13;
            rtTxType.Cells[23, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13;
            rtTxType.Cells[23, 0].Style.FontBold = true;
            rtTxType.Cells[23, 0].Style.FontItalic = true;
            rtTxType.Cells[23, 0].Style.FontSize = 13;
            rtTxType.Cells[23, 1].Style.FontBold = true;
            rtTxType.Cells[23, 1].Style.FontItalic = true;
            rtTxType.Cells[23, 1].Style.FontSize = 13;

            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // The codes are joined as plain strings, so this cell shows every code in the group
            // run together. The same joined codes are passed to the service in ViewData.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM);
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // No call fills row 9, so that row has no texts between the interstate heading on row
            // 8 and its first item on row 10.
            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);
            // The purchase section heading sits on row 18. It is spanned across all three columns
            // above.
            GenerateRow(rtTxType, 18, "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, 19, "(a)", "Within State", "");
            // The purchase rows list their own code groups. The composition row joins _PURCH_C4,
            // _PURCH_C125 and _PURCH_C1, while ViewData queries _PURCH_COM.
            GenerateRow(rtTxType, 20, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, 21, "(ii)", "Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, 22, "(iii)", "Under Composition Scheme", SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_C1);
            GenerateRow(rtTxType, 23, "(b)", "Inter State", "");
            GenerateRow(rtTxType, 24, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
            GenerateRow(rtTxType, 25, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);

            #endregion
        }
        #endregion
        /// <summary>
        /// Overwrites the same fields that ViewData fills with amounts, putting the tax type code
        /// strings in their place. If this runs after ViewData and before PrintForm, the return
        /// prints codes instead of amounts.
        /// </summary>
        public void PrintTaxTypes()
        {
            #region Tax Type Strings

            // TotalTurnover, TotalTax and TotalReturn all receive the same joined nine-code group,
            // because the three figures come from queries on that group.
            TotalTurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
            TotalTax = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
            TotalReturn = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
            // Each field gets the code group its ViewData query used. For example, StkTrnTurnover
            // shows only _SALES_TR.
            StkTrnTurnover = SystemClass.General._SALES_TR;
            S0Turnover = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM;
            // SITurnover, SITax and SIReturn share the single _SALES_IS code.
            SITurnover = SystemClass.General._SALES_IS; SITax = SystemClass.General._SALES_IS; SIReturn = SystemClass.General._SALES_IS; SITTurnover = SystemClass.General._SIT_IS;
            SI0Turnover = SystemClass.General._SALES_IS_EX; SETurnover = SystemClass.General._SIE_IS; SFTurnover = SystemClass.General._SIF_IS; SIBTurnover = SystemClass.General._SIB_IS;
            S3Turnover = SystemClass.General._SALES_V1; S3Tax = SystemClass.General._SALES_V1; S1Turnover = SystemClass.General._SALES_V4; S1Tax = SystemClass.General._SALES_V4; S2Turnover = SystemClass.General._SALES_V125;
            S2Tax = SystemClass.General._SALES_V125; SOthTurnover = SystemClass.General._SALES_VOTH; SOthTax = SystemClass.General._SALES_VOTH; SI1Turnover = SystemClass.General._SI1_IS; SI1Tax = SystemClass.General._SI1_IS;
            SI4Turnover = SystemClass.General._SI4_IS; SI4Tax = SystemClass.General._SI4_IS; SIWS2Turnover = SystemClass.General._SIW_IS_V125; SIWS2Tax = SystemClass.General._SIW_IS_V125;
            // The without-forms pair gets the three joined _SIW_IS codes that ViewData passes in
            // one request.
            SIWTurnover = SystemClass.General._SIW_IS_EX + SystemClass.General._SIW_IS_V4 + SystemClass.General._SIW_IS_V1;
            SIWTax = SystemClass.General._SIW_IS_EX + SystemClass.General._SIW_IS_V4 + SystemClass.General._SIW_IS_V1; SIOthTurnover = SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS + SystemClass.General._SIF_IS;
            SIOthTax = SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS + SystemClass.General._SIF_IS; P3Turnover = SystemClass.General._PURCH_V1; P3Tax = SystemClass.General._PURCH_V1;
            P1Turnover = SystemClass.General._PURCH_V4; P1Tax = SystemClass.General._PURCH_V4; P2Turnover = SystemClass.General._PURCH_V125; P2Tax = SystemClass.General._PURCH_V125; POthTurnover = SystemClass.General._PURCH_VOTH; POthTax = SystemClass.General._PURCH_VOTH;
            // The decimal totals and the two taxable turnover strings are not touched here, so
            // they keep whatever ViewData last put in them.
            P0Turnover = SystemClass.General._EXPURCH_VAT; PCTurnover = SystemClass.General._PURCH_COM; PIETurnover = SystemClass.General._PIE_IS; PTTurnover = SystemClass.General._PIT_IS + SystemClass.General._PURCH_TR;
            #endregion
        }


        /// <summary>
        /// Releases the designer container when the form is disposed. It then lets the base form
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only for an explicit dispose and only when one
            // exists. The base class is disposed in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Stays null because InitializeComponent adds no components, so the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets only the size and caption of the form. The date pickers and toolbar come from the
        /// base form.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // VATForm100Karnataka
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm100Karnataka";
            this.Text = "VAT Form - 100 ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

}
