/*
 * Builds the Rajasthan VAT-10 quarterly return as a print preview, using turnover and tax figures
 * fetched through a web service for the chosen From and To dates. SetFormLoad adds the filing
 * date, due date and print-totals controls to the ribbon. ViewData fetches the figures, works out
 * the deductions, input tax, output tax and net tax, and writes the variable rows of parts 5, 8,
 * 11 and 12. PostViewData calls PrintForm to style the tables and fill their fixed rows, then
 * passes every render object to ShowPreview in page order. Amounts, counters and render tables
 * live in instance fields that these methods share, so ViewData must run before PostViewData.
 * PrintTaxTypes writes tax-type codes into the same cells in place of amounts.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Ribbon;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm10Raj : BaseVATFormNew
    {
        /// <summary>
        /// Parameterless constructor; it runs only the designer setup and leaves Tag unset.
        /// </summary>
        public VATForm10Raj()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the designer setup, then keeps the passed object in the form's Tag property.
        /// Nothing else in this class reads Tag.
        /// </summary>
        public VATForm10Raj(object Tag)
        {
            InitializeComponent();
            // Tag is set after InitializeComponent, so designer code cannot overwrite it.
            this.Tag = Tag;
        }

        #region Variable Decalaration

        /// <summary>
        /// Web service proxy, created once per form instance and reused on every run. All of
        /// ViewData's figures come from its wsGetTaxTypeWiseTurnover and wsGetTaxElements calls.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Running decimal totals built by ViewData's row loops. VATTurnover and VATTax collect the
        /// net VAT sales rows, MRPTurnover and MRPTax the net MRP rows, and VATPTurnover and
        /// VATPTax the listed purchase rows. The Total rows of parts 5 and 8 print them.
        /// </summary>
        decimal VATTurnover, VATTax, MRPTurnover, MRPTax, VATPTurnover, VATPTax;

        #region Render Text Variables

        /// <summary>
        /// Header box printed beside the title. PrintForm fills its first column with the filing
        /// date, a blank row and two signature lines.
        /// </summary>
        RenderTable rtForm10 = new RenderTable();
        /// <summary>
        /// Title lines centred at the top of the first page. The line break at the end of the
        /// return title adds space before the header box.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM VAT - 10", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See rule 19]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtRet = new RenderText("Quarterly Return\r\n ", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Blank text placed between sections in PostViewData's page array so that tables are not
        /// printed flush against each other. Each gap has its own spacer object.
        /// </summary>
        RenderText rtxtSp1 = new RenderText(" ");
        /// <summary>
        /// One render table per section of the return. rt1 holds part 1, rt23 holds items 2 and 3,
        /// and rt4 to rt16 hold parts 4 to 16, matching their numbers.
        /// </summary>
        RenderTable rt1 = new RenderTable();
        RenderTable rt2 = new RenderTable();
        RenderTable rt3 = new RenderTable();
        RenderTable rt = new RenderTable();
        RenderTable rt23 = new RenderTable();
        RenderTable rt4 = new RenderTable();
        RenderTable rt5 = new RenderTable();
        RenderTable rt6 = new RenderTable();
        RenderTable rt7 = new RenderTable();
        RenderTable rt8 = new RenderTable();
        RenderTable rt9 = new RenderTable();
        RenderTable rt10 = new RenderTable();
        RenderTable rt11 = new RenderTable();
        RenderTable rt12 = new RenderTable();
        RenderTable rt13 = new RenderTable();
        RenderTable rt14 = new RenderTable();
        RenderTable rt15 = new RenderTable();
        RenderTable rt16 = new RenderTable();
        /// <summary>
        /// rtVer is the verification block and rtAck the acknowledgement box. rtReimb is the MRP
        /// reimbursement table, which PostViewData places on the page only when Print Total Figures
        /// is checked.
        /// </summary>
        RenderTable rtVer = new RenderTable();
        RenderTable rtAck = new RenderTable();
        RenderTable rtReimb = new RenderTable();

        /// <summary>
        /// Further spacers, each used once in the page array after the section of the same
        /// position.
        /// </summary>
        RenderText rtxtSp2 = new RenderText(" ");
        RenderText rtxtSp3 = new RenderText(" ");
        RenderText rtxtSp4 = new RenderText(" ");
        RenderText rtxtSp5 = new RenderText(" ");
        RenderText rtxtSp6 = new RenderText(" ");
        RenderText rtxtSp7 = new RenderText(" ");
        RenderText rtxtSp8 = new RenderText(" ");
        RenderText rtxtSp9 = new RenderText(" ");
        RenderText rtxtSp10 = new RenderText(" ");
        RenderText rtxtSp11 = new RenderText(" ");
        RenderText rtxtSp12 = new RenderText(" ");
        RenderText rtxtSp13 = new RenderText(" ");
        RenderText rtxtSp14 = new RenderText(" ");
        RenderText rtxtSp15 = new RenderText(" ");
        RenderText rtxtSp16 = new RenderText(" ");
        RenderText rtxtSp17 = new RenderText(" ");
        RenderText rtxtSp18 = new RenderText(" ");
        /// <summary>
        /// Items 17 and 18 and the enclosure lines are fixed text and are printed as they are after
        /// part 16.
        /// </summary>
        RenderText rtxt17 = new RenderText("17. Cases of evasion or avoidance made out by the Department,if any, during the tax period with date and result thereof:");
        RenderText rtxt18 = new RenderText("18. Any other information which dealer wants to mention:");
        RenderText rtxtEncl1 = new RenderText("Enclosures (if any):   1. Part IV of challans");
        /// <summary>
        /// The leading spaces push the numbered enclosure lines under the first one, which follows
        /// the "Enclosures (if any):" label.
        /// </summary>
        RenderText rtxtEncl2 = new RenderText("                                   2. ................................");
        RenderText rtxtEncl3 = new RenderText("                                   3. ................................");
        RenderText rtxtEncl4 = new RenderText("                                   4. ................................");
        RenderText rtxtEncl5 = new RenderText("                                   5. ................................");
        /// <summary>
        /// The long runs of spaces push Place and Date toward the right-hand side of the line.
        /// </summary>
        RenderText rtxt21 = new RenderText("Signature :....................                                                                                                                          Place  :..................");
        RenderText rtxt22 = new RenderText("Name       :....................                                                                                                                          Date   :..................");
        RenderText rtxt23 = new RenderText("Status       :....................  ");
        /// <summary>
        /// Empty table that takes rtReimb's place as the last page-array entry when Print Total
        /// Figures is unchecked, so the array has an object in that slot either way.
        /// </summary>
        RenderTable Blankrt = new RenderTable();

        /// <summary>
        /// Amounts are kept as strings because they are passed straight into GenerateRow cells. Any
        /// arithmetic first converts them back with SwilConvert.ToDecimal. PrintTaxTypes reuses
        /// these same fields to hold tax-type codes.
        /// </summary>
        string OnePerVatTurnover, FourPerVatTurnover, TwelvePerVatTurnover, OtherVatTurnover, OnePerVatTax, FourPerVatTax, TwelvePerVatTax, OtherVatTax;
        string OnePerMrpTurnover, FourPerMrpTurnover, TwelvePerMrpTurnover, OtherMrpTurnover, OnePerMrpTax, FourPerMrpTax, TwelvePerMrpTax, OtherMrpTax;
        /// <summary>
        /// TurnOverToDeduct is the sum of the part 4 deduction lines, and TaxableTurnOver is VAT
        /// and MRP sales less returns. TotTurnOver is the two added back together.
        /// </summary>
        string TotTurnOver, S0TurnOver, GrossTurnOver, SRTurnOver, SMRTurnOver, SFTurnOver, SITurnOver, SI2TurnOver, SETurnOver, SOtherTurnOver, TurnOverToDeduct;
        /// <summary>
        /// The REM figures (PMRP, PRMRP, SMRP and SRMRP, each as turnover and tax) feed only the
        /// reimbursement table. The RevTax strings feed part 7.
        /// </summary>
        string SVMTurnOver, TaxableTurnOver, SMRPTurnOver, SRMRPTurnOver, SMRPTax, SRMRPTax;
        string PMRPTurnOver, PRMRPTurnOver, PMRPTax, PRMRPTax, RevTaxPR, RevTaxPI, RevTaxStock, RevTaxOth;
        string OnePerVatPurchase, FourPerVatPurchase, TwelvePerVatPurchase, OtherVatPurchase, OnePerVatPTax, FourPerVatPTax, TwelvePerVatPTax, OtherVatPTax, InputTaxPI;
        /// <summary>
        /// Row index shared by the loops in ViewData and PrintTaxTypes. After a Total row is
        /// written its last value also builds the 8.x and 5.x references in the 11.2 and 12.1
        /// labels, so it must not change between that Total row and those labels.
        /// </summary>
        int i;

        #endregion Render Text Variables

        #region DataTable Variables

        /// <summary>
        /// Scratch table that holds the latest single-summary fetch. dtVAT, dtMRP, dtPVAT and
        /// dtSRTN keep references to the per-tax-code tables that the part 5 and part 8 loops read.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        System.Data.DataTable dtVAT = new System.Data.DataTable();
        System.Data.DataTable dtPVAT = new System.Data.DataTable();
        System.Data.DataTable dtMRP = new System.Data.DataTable();
        System.Data.DataTable dtSRTN = new System.Data.DataTable();
        System.Data.DataTable dtOnePerMrpTurnover = new System.Data.DataTable();
        System.Data.DataTable dtFourPerMrpTurnover = new System.Data.DataTable();
        System.Data.DataTable dtTwelvePerMrpTurnover = new System.Data.DataTable();
        System.Data.DataTable dtOtherMrpTurnover = new System.Data.DataTable();
        System.Data.DataTable dtOnePerVatPurchase = new System.Data.DataTable();
        System.Data.DataTable dtFourPerVatPurchase = new System.Data.DataTable();
        System.Data.DataTable dtTwelvePerVatPurchase = new System.Data.DataTable();
        System.Data.DataTable dtOtherVatPurchase = new System.Data.DataTable();
        /// <summary>
        /// Filled by ViewData from wsGetTaxElements. PrintForm reads its Tables[0] for part 10, and
        /// a fresh DataSet has no tables, so PrintForm needs ViewData to have run first.
        /// </summary>
        System.Data.DataSet dsGetTaxElements = new System.Data.DataSet();

        #endregion DataTable Variables
        /// <summary>
        /// PrintForm prints these pickers' Text, not their Value, so the dates on the form follow
        /// the picker's display format.
        /// </summary>
        public RibbonDatePicker dtpFilingDate = new RibbonDatePicker();
        public RibbonDatePicker dtpDueFilingDate = new RibbonDatePicker();
        /// <summary>
        /// PostViewData reads Checked to choose between rtReimb and Blankrt for the last page
        /// entry.
        /// </summary>
        public ZenroLor.BrironexCheckBoxHost chkPrintTotals = new ZenroLor.BrironexCheckBoxHost();

        /// <summary>
        /// InputTaxBF, InputTaxOS and InputTaxCG come from GetVATSumAmt by reference, and
        /// InputTaxLT stays zero. The rest are derived in ViewData and printed in parts 11, 12 and
        /// 15.
        /// </summary>
        private decimal InputTaxBF, InputTaxOS, InputTaxCG, InputTaxTot, InputTaxLT, OutPutTaxTot, OutPutTaxSI, NetPayableTax, InputTaxCF;
        /// <summary>
        /// Sum of the four reverse-tax strings, printed at 7.5 and added to OutPutTaxTot.
        /// </summary>
        private decimal RevTaxTot;

        /// <summary>
        /// Heading and table for the separate tax-types page, which PostViewData passes to
        /// ShowPreview as the second array.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        #endregion

        #region Methods

        /// <summary>
        /// Adds the filing date, due date and print-totals controls to the ribbon group after the
        /// base form has set up its own controls.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base setup runs first, so that the base form's ribbon group and date pickers
            // exist before this form adds to them.
            base.SetFormLoad();

            // rgb2 is made visible, then the three controls are appended to it in the order they
            // are added here.
            rgb2.Visible = true;
            rgb2.Items.Add(dtpFilingDate);
            dtpFilingDate.Name = "dtpFilingDate";
            dtpFilingDate.Label = "Date of Filing";
            dtpFilingDate.LabelWidth = 120;
            // The filing date uses the global date format, so dtpFilingDate.Text in the printed
            // header matches the application's date style.
            dtpFilingDate.Format = SystemClass.General.gblstrDateFormat;
            // The value is turned into a short date string and back again, so the time part of
            // today is dropped.
            dtpFilingDate.Value = GeneralClass.SwilConvert.ToDateTime(DateTime.Today.ToShortDateString());

            rgb2.Items.Add(dtpDueFilingDate);
            dtpDueFilingDate.Name = "dtpDueFilingDate";
            dtpDueFilingDate.Label = "Due Date of Filing";
            dtpDueFilingDate.LabelWidth = 120;
            dtpDueFilingDate.Format = SystemClass.General.gblstrDateFormat;
            // The due date starts at the global gbldtFRDate, passed through a string and back
            // through SwilConvert in the same way as the filing date.
            dtpDueFilingDate.Value = GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate.ToString());

            rgb2.Items.Add(chkPrintTotals);
            chkPrintTotals.Name = "chkPrintTotals";
            chkPrintTotals.Text = "Print Total Figures";
            // The report name is the form caption with "(Raj)" added to it.
            RptName = this.Text + "(Raj)";
            // The check box gets tab index 4 and tsbTaxDetail gets 5, so the check box comes first
            // when tabbing.
            this.chkPrintTotals.TabIndex = 4;
            this.chkPrintTotals.Width = 130;
            tsbTaxDetail.TabIndex = 5;
        }
        /// <summary>
        /// Fetches every figure for the chosen period, works out the output, input and net tax, and
        /// fills in the variable rows of parts 5, 8, 11 and 12. It must run before PrintForm, which
        /// prints these values.
        /// </summary>
        public override void ViewData()
        {
            // These start at zero on every run; the reverse-tax lines other than purchase returns
            // are never fetched, so they print as 0.00.
            RevTaxPI = "0.00";
            // RevTaxPR is set again by a fetch further down, so only the other three remain 0.00
            // when printed.
            RevTaxPR = "0.00";
            RevTaxStock = "0.00";
            RevTaxOth = "0.00";

            SOtherTurnOver = "0.00";
            SMRTurnOver = "0.00";

            InputTaxPI = "0.00";
            // InputTaxOS is reset again just before GetVATSumAmt, so this first reset only matters
            // if that call throws.
            InputTaxOS = (decimal)0.00;
            InputTaxLT = (decimal)0.00;
            OutPutTaxTot = (decimal)0.00;
            OutPutTaxSI = (decimal)0.00;
            NetPayableTax = (decimal)0.00;
            InputTaxCF = (decimal)0.00;

            //DB Calls
            dsGetTaxElements = objwsVatForms.wsGetTaxElements();

            // Sales and purchase totals are summed as rows are generated below, so they are reset
            // here before every run.
            VATTurnover = VATTax = MRPTurnover = MRPTax = VATPTurnover = (decimal)0.00;

            // Every fetch passes the day after the To date, so the service range is assumed to
            // stop before that midnight and the whole last day is counted. A period ending 31 Mar
            // asks for data up to 1 Apr 00:00.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only the first row of each result is read, so the service is expected to return one
            // summary row per call, even when no vouchers match; an empty table throws here.
            GrossTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Sales returns use the same VAT and MRP tax types as SVMTurnOver but are read from
            // sales credit notes. SRTurnOver prints at 4.2 and is subtracted in TaxableTurnOver.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SRTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Several tax-type codes are joined into one string argument here and below. This
            // fetch and the next four fill the part 4 deductions: S0 at 4.3, SF at 4.5, SI at 4.6,
            // SI2 at 4.7 and SE at 4.8.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S0TurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIF_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SFTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SITurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS + SystemClass.General._SIW_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SI2TurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SETurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // VAT and MRP sales from invoices and debit notes. This is the gross figure that
            // TaxableTurnOver reduces by the returns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SVMTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The REM fetches read both VoucherAmt and TaxAmount. Their results appear only in
            // rtReimb, as sales, sales returns, purchases and purchase returns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SMRPTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            SMRPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SRMRPTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            SRMRPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Purchases here combine invoices and credit notes, and the purchase returns below
            // come from debit notes. The two sets fill separate rows of rtReimb.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PMRPTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            PMRPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PRMRPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            PRMRPTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Tax on VAT purchase returns becomes reverse tax item 7.1. Through RevTaxTot it also
            // adds to OutPutTaxTot.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_VAT,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            RevTaxPR = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // With the extra true argument the result is read as many rows, each with TaxCode,
            // TaxRate, VoucherAmt and TaxAmount. The table is kept for the row loops below rather
            // than reduced to a single figure.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
            dtVAT = dt;

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
            dtMRP = dt;

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
            dtPVAT = dt;

            // dtSRTN holds sales returns per tax code. Both part 5 loops look up each sales row's
            // code in it to net off the returns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
            dtSRTN = dt;


            // One fetch for each sales rate code, keeping both turnover and tax as rounded
            // strings. The same pattern follows for MRP sales and for purchases.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerVatTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerVatTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerVatTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerVatTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerVatTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerVatTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VOTH,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherVatTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OtherVatTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerMrpTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerMrpTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerMrpTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerMrpTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerMrpTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerMrpTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MOTH,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherMrpTurnover = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OtherMrpTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));


            // OnePerVatPurchase is printed as a part 8 row only when positive. The four purchase
            // tax strings are summed into InputTaxPI for item 11.2.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerVatPurchase = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerVatPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerVatPurchase = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerVatPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerVatPurchase = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerVatPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));


            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VOTH,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherVatPurchase = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OtherVatPTax = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //Additions & Deductions
            TurnOverToDeduct = GeneralClass.SwilConvert.ToString(
                (GeneralClass.SwilConvert.ToDecimal(SRTurnOver)) + (GeneralClass.SwilConvert.ToDecimal(S0TurnOver)) + (GeneralClass.SwilConvert.ToDecimal(SMRTurnOver)) +
                (GeneralClass.SwilConvert.ToDecimal(SFTurnOver)) + (GeneralClass.SwilConvert.ToDecimal(SITurnOver)) + (GeneralClass.SwilConvert.ToDecimal(SI2TurnOver)) +
                (GeneralClass.SwilConvert.ToDecimal(SETurnOver)) + (GeneralClass.SwilConvert.ToDecimal(SOtherTurnOver))
                );
            // Taxable turnover is VAT and MRP sales minus sales returns. For example, 50000 sold
            // and 2000 returned gives 48000.
            TaxableTurnOver = GeneralClass.SwilConvert.ToString(((GeneralClass.SwilConvert.ToDecimal(SVMTurnOver)) - (GeneralClass.SwilConvert.ToDecimal(SRTurnOver))));
            
            // The VAT and MRP sales fetch is run again to read its TaxAmount. That amount becomes
            // the sales part of output tax.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OutPutTaxSI = System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);

            // For example, purchase taxes of 100, 400, 250 and 0 give InputTaxPI "750", printed at
            // 11.2.
            InputTaxPI = GeneralClass.SwilConvert.ToString((GeneralClass.SwilConvert.ToDecimal(OnePerVatPTax)) + (GeneralClass.SwilConvert.ToDecimal(FourPerVatPTax)) + (GeneralClass.SwilConvert.ToDecimal(TwelvePerVatPTax)) + (GeneralClass.SwilConvert.ToDecimal(OtherVatPTax)));
            // Gross turnover (4.1) is rebuilt as taxable plus deductions rather than taken from
            // GrossTurnOver, so 4.1 minus 4.10 always equals 4.11.
            TotTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TaxableTurnOver) + GeneralClass.SwilConvert.ToDecimal(TurnOverToDeduct));

            // Only RevTaxPR can be non-zero here, so a 120 tax on purchase returns gives RevTaxTot
            // 120.
            RevTaxTot = GeneralClass.SwilConvert.ToDecimal(RevTaxPR) + GeneralClass.SwilConvert.ToDecimal(RevTaxPI) + GeneralClass.SwilConvert.ToDecimal(RevTaxStock) + GeneralClass.SwilConvert.ToDecimal(RevTaxOth);

            // These are reset before the base helper fills them by reference, so a helper that
            // sets nothing leaves them at zero.
            InputTaxBF = InputTaxOS = InputTaxCG = (decimal)0.00;
            // The helper is given the same next-day upper bound as the service fetches above, so
            // it covers the same period.
            BaseVATFormNew.GetVATSumAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);

            // InputTaxPI is the total of the four purchase-rate tax strings, converted back to a
            // decimal here.
            InputTaxTot = InputTaxBF + GeneralClass.SwilConvert.ToDecimal(InputTaxPI) + InputTaxCG + InputTaxOS + InputTaxLT;

            // For example, sales tax 5000 plus reverse tax 120 gives 5120, which prints at 12.1.
            OutPutTaxTot = OutPutTaxSI + RevTaxTot;
            // A negative result means input tax is greater than output tax.
            NetPayableTax = OutPutTaxTot - InputTaxTot;
            // Only a negative net amount is carried forward, as a positive number. For example,
            // output 800 and input 1000 gives net -200 and CF 200; net +150 gives CF 0.
            InputTaxCF = NetPayableTax < 0 ? System.Math.Abs(NetPayableTax) : 0;

            #region Load Dynamic Sales Turnover & Tax Rows

            // These hold the matched return figures for the current sales row. Both branches below
            // set them, so no value carries over from the previous row.
            decimal tmpSRTurnOver = 0;
            decimal tmpSRTax = 0;

            i = 2;
            foreach (DataRow dr in dtVAT.Rows)
            {
                // Sales returns are matched to sales by TaxCode, and only the first matching
                // return row is used for each sales row.
                DataRow[] drResult = dtSRTN.Select("TaxCode='" + dr["TaxCode"] + "'");
                // With no return for this tax code, both return figures fall back to zero and the
                // sales row prints in full.
                if (drResult.Length > 0)
                {
                    tmpSRTurnOver = GeneralClass.SwilConvert.ToDecimal(drResult[0]["VoucherAmt"]);
                    tmpSRTax = GeneralClass.SwilConvert.ToDecimal(drResult[0]["TaxAmount"]);
                }
                else
                {
                    tmpSRTurnOver = (decimal)0.00;
                    tmpSRTax = (decimal)0.00;
                }
                // Rows whose sales turnover nets to zero after returns are left out, so the 5.x
                // numbers stay consecutive with no gaps.
                if (GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) - tmpSRTurnOver != 0)//Condition added, to avoid 0 value rows
                {
                    // The row index starts at 2 because rows 0 and 1 of rt5 are the heading rows
                    // written in PrintForm; label "5.n" is the index minus one, so index 2 becomes
                    // 5.1.
                    BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) - tmpSRTurnOver), dr["TaxRate"].ToString() + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]) - tmpSRTax));
                    // Each rate row adds net turnover and net tax. For example, 10000 sold and
                    // 1000 returned at one rate adds 9000 to VATTurnover.
                    VATTurnover = VATTurnover + GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) - tmpSRTurnOver;
                    VATTax = VATTax + GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]) - tmpSRTax;
                    i++;
                }
            }

            // MRP rows follow the VAT rows in the same table, because i carries on from the VAT
            // loop instead of starting again.
            foreach (DataRow dr in dtMRP.Rows)
            {
                // Same netting as the VAT loop: the first sales-return row with a matching TaxCode
                // is subtracted.
                DataRow[] drResult = dtSRTN.Select("TaxCode='" + dr["TaxCode"] + "'");
                if (drResult.Length > 0)
                {
                    tmpSRTurnOver = GeneralClass.SwilConvert.ToDecimal(drResult[0]["VoucherAmt"]);
                    tmpSRTax = GeneralClass.SwilConvert.ToDecimal(drResult[0]["TaxAmount"]);
                }
                else
                {
                    tmpSRTurnOver = (decimal)0.00;
                    tmpSRTax = (decimal)0.00;
                }
                if (GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) - tmpSRTurnOver != 0)//Condition added, to avoid 0 value rows
                {
                    // MRP rows carry "Tax on MRP" in the commodity column, which tells them apart
                    // from the VAT rows above.
                    BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "Tax on MRP", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) - tmpSRTurnOver), dr["TaxRate"].ToString() + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]) - tmpSRTax));
                    MRPTurnover = MRPTurnover + GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) - tmpSRTurnOver;
                    MRPTax = MRPTax + GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]) - tmpSRTax;
                    i++;
                }
            }

            // The Total row goes at the next free index, so its label, such as 5.4 after three
            // rate rows, shifts with the number of rows written above it.
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "Total", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(VATTurnover) + GeneralClass.SwilConvert.ToDecimal(MRPTurnover)), "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(VATTax) + GeneralClass.SwilConvert.ToDecimal(MRPTax)));
            #endregion Load Dynamic Sales Turnover & Tax Rows

            #region Load Dynamic Purchase Turnover & Tax Rows            
            // Rows 0 and 1 of rt8 are the headings written in PrintForm, so purchase rate rows
            // start at index 2 as 8.1.
            i = 2;
            // The 1% purchase row is written only when its turnover is positive.
            if (GeneralClass.SwilConvert.ToDecimal(OnePerVatPurchase) > 0)
            {
                BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), OnePerVatPurchase, (SystemClass.General.gbldecimalTaxRateFor1).ToString("0.00") + "%", OnePerVatPTax);
                i++;
            }
            // Because i goes back to 2, the dtPVAT loop writes into the same rows starting at 8.1.
            i = 2;
            // Purchases are listed per tax code from dtPVAT, with no netting of returns, unlike
            // part 5.
            foreach (DataRow dr in dtPVAT.Rows)
            {
                // Only purchase rows with positive turnover are listed; zero or negative rows are
                // not added to the totals.
                if (GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0)
                {
                    BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), dr["VoucherAmt"].ToString(), dr["TaxRate"].ToString() + "%", dr["TaxAmount"].ToString());
                    VATPTurnover = VATPTurnover + GeneralClass.SwilConvert.ToDecimal(dr["VoucherAmt"]);
                    VATPTax = VATPTax + GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]);
                    i++;
                }
            }
            // The purchase total is joined onto the "Total :-" text in the purchase-value column,
            // the rate column is left empty, and the tax total goes in the last column.
            BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), "Total :-                                     " + GeneralClass.SwilConvert.ToString(VATPTurnover), "", GeneralClass.SwilConvert.ToString(VATPTax));

            // The label quotes the purchase Total row number, which is the last value of i minus
            // one, so it matches the 8.x row above.
            BaseVATFormNew.GenerateRow(rt11, 3, "11.2", "On Purchase of goods other than capital goods [as per 8." + GeneralClass.SwilConvert.ToString(i - 1) + "]", GeneralClass.SwilConvert.ToString(InputTaxPI));
            // The 12.1 label uses the purchase counter i, not the sales counter, so its 5.x
            // reference may differ from the sales Total row number.
            BaseVATFormNew.GenerateRow(rt12, 2, "12.1", "Total TAX PAYABLE [.(5." + GeneralClass.SwilConvert.ToString(i - 1) + "+(6.6)+(7.5) ]", GeneralClass.SwilConvert.ToString(OutPutTaxTot));
            #endregion Load Dynamic Purchase Turnover & Tax Rows
        }

        /// <summary>
        /// PrintForm runs first so that every table is styled and filled before the array below
        /// collects them in page order.
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm needs the strings, decimals and dsGetTaxElements that ViewData set.
            PrintForm();

            // The order of this array is the page order of the return; each table is followed by a
            // blank spacer text.
            RenderObject[] rna = { rtxtVat, rtxtRule, rtxtRet, rtForm10, rtxtSp1, rt1, rtxtSp2, rt23, rtxtSp3, rt4, rtxtSp4,
				rt5, rtxtSp5, rt6, rtxtSp6, rt7, rtxtSp7,  rt8, rtxtSp8, rt9, rtxtSp9, rt10, rtxtSp10, rt11, rtxtSp11, rt12, rtxtSp12, 
                rt13, rtxtSp13, rt14, rtxtSp14, rt15, rtxtSp15, rt16, rtxtSp16, rtxt17, rtxt18, rtxtEncl1, rtxtEncl2, rtxtEncl3, rtxtEncl4, rtxtEncl5,
                rtxt21, rtxt22, rtxt23, rtVer, rtxtSp17, rtAck, rtxtSp18, chkPrintTotals.Checked ? rtReimb : Blankrt};

            // The tax-types page holds only its heading and rtTxType. ShowPreview gets it as a
            // separate array from the return pages.
            RenderObject[] rnaTaxTypes = { rtxtTxHead1, rtTxType };

            // ShowPreview is inherited from the base form and receives both arrays in the order
            // built above.
            ShowPreview(rna, rnaTaxTypes);
        }
        /// <summary>
        /// Styles and fills every section of the return, using the values that ViewData has already
        /// worked out.
        /// </summary>
        public void PrintForm()
        {
            // strAdd starts empty, and each branch below replaces it, so item 1.3 always gets one
            // of the eight combinations.
            string strAdd = "";
            // There is one branch for each of the eight empty or filled combinations of address,
            // station and pincode, and together they cover all of them. Station and pincode are
            // joined with "-", and address and station with ", ".
            if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & SystemClass.General.gblstrPincode == "")
            {
                strAdd = (SystemClass.General.gblstrStation);
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & SystemClass.General.gblstrPincode != "")
            {
                strAdd = (SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode);
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & SystemClass.General.gblstrPincode == "")
            {
                strAdd = (SystemClass.General.gblstrCompanyAdd);
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & SystemClass.General.gblstrPincode != "")
            {
                // With no station, the address and pincode are joined directly with "-".
                strAdd = (SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode);
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & SystemClass.General.gblstrPincode == "")
            {
                // When all three are empty, a single space is used so that the address cell is not
                // left empty.
                strAdd = " ";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & SystemClass.General.gblstrPincode != "")
            {
                strAdd = SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & SystemClass.General.gblstrPincode == "")
            {
                strAdd = (SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation);
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & SystemClass.General.gblstrPincode != "")
            {
                // For example, address A, station S and pincode P print as "A, S-P".
                strAdd = (SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode);
            }

            #region RenderTable Form VAT-10 Calculation

            #region Form VAT-10 Header

            // Width 3 with right-centre flow alignment keeps the header box narrow and pushes it
            // to the right-hand side.
            rtForm10.Width = 3;
            rtForm10.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rtForm10.Style.FlowAlign = FlowAlignEnum.RightCenter;
            rtForm10.Style.GridLines.Vert = new LineDef(Color.Black);
            rtForm10.Cells[0, 0].Text = " Date of Filing  " + dtpFilingDate.Text;
            rtForm10.Cols[0].Style.WordWrap = true;
            // A single space leaves a blank row between the filing date and the signature lines.
            rtForm10.Cells[1, 0].Text = " ";
            rtForm10.Cells[2, 0].Text = " Signature of assessing";
            rtForm10.Cells[3, 0].Text = " Authority/authorized officer";

            #endregion Form VAT-10 Header

            #region Part 1:Identification

            // Part 1 has an item-number column 0.5 wide and a text column that takes the rest of
            // the width.
            rt1.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Cols[0].Width = 0.5;
            rt1.Cells[0, 0].Text = "1.1";
            rt1.Cells[0, 1].Text = "Name of the Dealer : " + SystemClass.General.gblstrCompanyName;
            rt1.Cells[1, 0].Text = "1.2";
            rt1.Cells[1, 1].Text = "Registeration No. (TIN) : " + SystemClass.General.gblstrLIC1;
            rt1.Cells[2, 0].Text = "1.3";
            rt1.Cells[2, 1].Text = "Address : " + strAdd;

            #endregion Part 1:Identification

            #region Due Date Of Filing & Tax Period

            rt23.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rt23.Style.GridLines.Vert = new LineDef(Color.Black);
            rt23.Cols[0].Width = 0.5;
            rt23.Cells[0, 0].Text = "2";
            rt23.Cells[0, 1].Text = "Due Date of filling :" + dtpDueFilingDate.Text;
            rt23.Cells[1, 0].Text = "3";
            // The tax period prints the From and To pickers' text, so it shows the same dates that
            // ViewData used for its fetches.
            rt23.Cells[1, 1].Text = "Tax Period :From " + dtpFromDate.Text + " UpTo " + dtpToDate.Text;

            #endregion Due Date Of Filing & Tax Period

            #region Part 4:Computation of Turnover of Sales

            // Part 4 has three columns, item number, description (width 5) and a right-aligned
            // amount. Only the heading row is bold.
            rt4.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            rt4.Cols[0].Width = 0.5;
            rt4.Cols[1].Width = 5;
            rt4.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4.Cells[0, 1].Style.FontBold = true;
            rt4.Cells[0, 1].Style.FontSize = 12;
            rt4.Cells[0, 2].Style.FontBold = true;

            BaseVATFormNew.GenerateRow(rt4, 0, "4", "DETAIL OF TURNOVER OF SALES", "Amount");
            // 4.1 is rebuilt from the same two strings as TotTurnOver. For example, taxable 48000
            // plus deductions 5500 prints 53500.
            BaseVATFormNew.GenerateRow(rt4, 1, "4.1", "Gross Turnover [Including Turnover of purchase liable to tax u/s 4(2)] deduct", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TaxableTurnOver) + GeneralClass.SwilConvert.ToDecimal(TurnOverToDeduct)));
            BaseVATFormNew.GenerateRow(rt4, 2, "4.2", "Sales Return within the tax period", SRTurnOver);
            BaseVATFormNew.GenerateRow(rt4, 3, "4.3", "Turnover of Exempted Sales", S0TurnOver);
            BaseVATFormNew.GenerateRow(rt4, 4, "4.4", "Turnover of Goods on which Input Tax Credit is not allowed", SMRTurnOver);
            BaseVATFormNew.GenerateRow(rt4, 5, "4.5", "Turnover of sales to exporter(against Form VAT-15)", SFTurnOver);
            BaseVATFormNew.GenerateRow(rt4, 6, "4.6", "Turnover of Inter-State Sales", SITurnOver);
            BaseVATFormNew.GenerateRow(rt4, 7, "4.7", "Turnover of Sales outside the state of rajasthan", SI2TurnOver);
            BaseVATFormNew.GenerateRow(rt4, 8, "4.8", "Turnover of Export Sales  ", SETurnOver);
            // 4.9 is a heading row with no amount. The next row carries the one other-deduction
            // line, SOtherTurnOver.
            BaseVATFormNew.GenerateRow(rt4, 9, "4.9", "Other Deductions, if any", "");
            BaseVATFormNew.GenerateRow(rt4, 10, "", "1.............", SOtherTurnOver);
            BaseVATFormNew.GenerateRow(rt4, 11, "4.10", "Total (4.2 to 4.9)", TurnOverToDeduct);
            BaseVATFormNew.GenerateRow(rt4, 12, "4.11", "Taxable Turnover (4.1 - 4.10)", TaxableTurnOver);

            #endregion Part 4:Computation of Turnover of Sales

            #region Part 5: Computation of Output Tax

            #region


            // Part 5 has five columns: number, commodity (width 2), and right-aligned turnover,
            // rate and tax. The heading text spans four columns.
            rt5.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt5.Style.GridLines.All = new LineDef(Color.Black);
            rt5.Cols[0].Width = 0.5;
            rt5.Cols[1].Width = 2;
            rt5.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cells[0, 0].Style.FontBold = true;
            rt5.Cells[0, 1].Style.FontBold = true;
            rt5.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt5.Cells[0, 1].Style.FontSize = 12;
            rt5.Cells[0, 1].SpanCols = 4;
            BaseVATFormNew.GenerateRow(rt5, 0, "5", "COMPUTATION OF OUTPUT TAX", "", "", "");
            // Rows 0 and 1 are the headings; ViewData fills rows from index 2 onward.
            BaseVATFormNew.GenerateRow(rt5, 1, "", "Name of Comodity", "Turnover", "Tax Rate", "Tax");

            #endregion Part 5
            #endregion Part 5: Computation of Output Tax

            #region Part 6: Computation of Purchase Tax

            #region

            rt6.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt6.Style.GridLines.All = new LineDef(Color.Black);
            rt6.Cols[0].Width = 0.5;
            rt6.Cols[1].Width = 2;
            rt6.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[0, 0].Style.FontBold = true;
            rt6.Cells[0, 1].Style.FontBold = true;
            rt6.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cells[0, 1].Style.FontSize = 12;
            rt6.Cells[0, 1].SpanCols = 4;
            BaseVATFormNew.GenerateRow(rt6, 0, "6", "COMPUTATION OF PURCHASE TAX", "", "", "");
            BaseVATFormNew.GenerateRow(rt6, 1, "", "Name of Comodity", "Turnover", "Tax Rate", "Tax");
            // Part 6 is printed with zero amounts and rates from the global settings, and its
            // Total shows NIL. Nothing in this class computes purchase tax.
            BaseVATFormNew.GenerateRow(rt6, 2, "6.1", "", "0.00", (SystemClass.General.gbldecimalTaxRateFor1).ToString("0.00") + "%", "0.00");
            BaseVATFormNew.GenerateRow(rt6, 3, "6.2", "", "0.00", (SystemClass.General.gbldecimalTaxRateFor4).ToString("0.00") + "%", "0.00");
            BaseVATFormNew.GenerateRow(rt6, 4, "6.3", "", "0.00", (SystemClass.General.gbldecimalTaxRateFor12).ToString("0.00") + "%", "0.00");
            // The rate cell for 6.4 and 6.5 is left as a blank line to be filled in by hand.
            BaseVATFormNew.GenerateRow(rt6, 5, "6.4", "", "0.00", "___%", "0.00");
            BaseVATFormNew.GenerateRow(rt6, 6, "6.5", "", "0.00", "___%", "0.00");
            // Index 7 is skipped, so the Total row sits one row below 6.5.
            BaseVATFormNew.GenerateRow(rt6, 8, "6.6", "Total", "NIL", "", "NIL");

            #endregion Part 6
            #endregion Part 6: Computation of Purchase Tax

            #region Part 7: REVERSE TAX

            #region

            // Part 7 prints the four reverse-tax strings from ViewData. Items 7.2 to 7.4 always
            // show 0.00.
            rt7.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt7.Style.GridLines.All = new LineDef(Color.Black);
            rt7.Cols[0].Width = 0.5;
            rt7.Cols[1].Width = 5;
            rt7.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[0, 0].Style.FontBold = true;
            rt7.Cells[0, 1].Style.FontBold = true;
            rt7.Cells[0, 1].Style.FontUnderline = true;
            rt7.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7.Cells[0, 1].Style.FontSize = 12;
            BaseVATFormNew.GenerateRow(rt7, 0, "7", "REVERSE TAX", "Reverse Tax Amount");
            BaseVATFormNew.GenerateRow(rt7, 1, "7.1", "On Return of goods purchased (Including Capital goods) ", RevTaxPR);
            BaseVATFormNew.GenerateRow(rt7, 2, "7.2", "On Goods Purchased from registered dealer for a purpose specified in section 18(1)(a) to (g) .and. disposed off otherwise", RevTaxPI);
            BaseVATFormNew.GenerateRow(rt7, 3, "7.3", "On Stock remained in case of switch over of option [See Rule 17(3)]", RevTaxStock);
            BaseVATFormNew.GenerateRow(rt7, 4, "7.4", "Others", RevTaxOth);
            // The 7.5 total is printed with the decimal's own ToString, not the rounded string
            // pattern used for the other amounts.
            BaseVATFormNew.GenerateRow(rt7, 5, "7.5", "Total:", RevTaxTot.ToString());

            #endregion Part 7
            #endregion Part 7: REVERSE TAX

            #region Part 8: COMPUTATION OF INPUT TAX ( OTHER THAN CAPITAL GOODS.....)

            #region

            // Part 8 has four columns, number (width 0.3), purchase value (width 4) and
            // right-aligned rate and tax. The heading spans three columns.
            rt8.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt8.Style.GridLines.All = new LineDef(Color.Black);
            rt8.Cols[0].Width = 0.3;
            rt8.Cols[1].Width = 4;
            rt8.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cells[0, 0].Style.FontBold = true;
            rt8.Cells[0, 1].Style.FontBold = true;
            rt8.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cells[0, 1].Style.FontSize = 12;
            rt8.Cells[0, 1].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rt8, 0, "8", " COMPUTATION OF INPUT TAX\r\n(OTHER THAN CAPITAL GOODS EXCEEDING RUPEES ONE LAC PER ITEM)", "", "");
            BaseVATFormNew.GenerateRow(rt8, 1, "", "Purchase Value(excluding VAT) as per VAT invoice", "Tax Rate", "Tax");

            #endregion Part 8
            #endregion Part 8: COMPUTATION OF INPUT TAX ( OTHER THAN CAPITAL GOODS.....)

            #region Part 9: COMPUTATION OF INPUT TAX ( OTHER THAN CAPITAL GOODS.....)

            #region

            // Part 9 uses the same layout as part 8. All its amounts are fixed at 0.00, and only
            // 9.1 shows a configured rate.
            rt9.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt9.Style.GridLines.All = new LineDef(Color.Black);
            rt9.Cols[0].Width = 0.3;
            rt9.Cols[1].Width = 4;
            rt9.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cells[0, 0].Style.FontBold = true;
            rt9.Cells[0, 1].Style.FontBold = true;
            rt9.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9.Cells[0, 1].Style.FontSize = 12;
            rt9.Cells[0, 1].SpanCols = 3;

            // These alignments are set before the rows are generated and refer to rows 4 to 6 (9.3
            // to 9.5), so their text column is left-aligned.
            rt9.Cells[4, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt9.Cells[5, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rt9.Cells[6, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

            BaseVATFormNew.GenerateRow(rt9, 0, "9", " COMPUTATION OF INPUT TAX\r\n(ON CAPITAL GOODS EXCEEDING RUPEES ONE LAC PER ITEM)", "", "");
            BaseVATFormNew.GenerateRow(rt9, 1, "", "Purchase Value(excluding VAT) as per VAT invoice", "Tax Rate", "Tax");
            BaseVATFormNew.GenerateRow(rt9, 2, "9.1", "0.00", (SystemClass.General.gbldecimalTaxRateFor4).ToString("0.00") + "%", "0.00");
            BaseVATFormNew.GenerateRow(rt9, 3, "9.2", "0.00", "--%", "0.00");
            BaseVATFormNew.GenerateRow(rt9, 4, "9.3", "Total", "", "0.00");
            BaseVATFormNew.GenerateRow(rt9, 5, "9.4", "ITC claimed in the Quarter  ", "", "0.00");
            BaseVATFormNew.GenerateRow(rt9, 6, "9.5", "ITC carried forward** ", "", "0.00");

            #endregion Part 9
            #endregion

            #region Part 10

            #region

            // Part 10 uses the part 8 layout with a wider number column (0.7), so that labels such
            // as "10.12" fit.
            rt10.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);
            rt10.Cols[0].Width = 0.7;
            rt10.Cols[1].Width = 4;
            rt10.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cells[0, 0].Style.FontBold = true;
            rt10.Cells[0, 1].Style.FontBold = true;
            rt10.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt10.Cells[0, 1].Style.FontSize = 12;
            rt10.Cells[0, 1].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rt10, 0, "10", " COMPUTATION OF INPUT TAX\r\n(FOR LEASE TRANSACTIONS)", "", "");
            BaseVATFormNew.GenerateRow(rt10, 1, "", "Purchase Value(excluding VAT) as per VAT invoice of leased goods or raw materials thereof ",
                "Tax Rate", "Tax");
            // row starts at 2 because rows 0 and 1 are the headings written just above.
            int row = 2;
            // Writes one 10.x row for each row in the first table of the tax elements, starting at
            // 10.1.
            foreach (DataRow dr in dsGetTaxElements.Tables[0].Rows)
            {
                // Each tax element row must have Amount, TaxRate and Tax columns. An empty first
                // table leaves part 10 with only its two heading rows.
                BaseVATFormNew.GenerateRow(rt10, row, "10." + GeneralClass.SwilConvert.ToString(row - 1), GeneralClass.SwilConvert.ToString(dr["Amount"]),
                    GeneralClass.SwilConvert.ToString(dr["TaxRate"]) + "%", GeneralClass.SwilConvert.ToString(dr["Tax"]));
                row++;
            }
            #endregion 
            #endregion Part 10

            #region Part 11: COMPUTATION(TOTAL INPUT TAX)

            #region

            // Part 11 has three columns: number, left-aligned description (width 5.1) and
            // right-aligned amount.
            rt11.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt11.Style.GridLines.All = new LineDef(Color.Black);
            rt11.Cols[0].Width = 0.3;
            rt11.Cols[1].Width = 5.1;
            rt11.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt11.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt11.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt11.Cells[0, 0].Style.FontBold = true;
            rt11.Cells[0, 1].Style.FontBold = true;
            rt11.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt11.Cells[0, 1].Style.FontSize = 12;
            BaseVATFormNew.GenerateRow(rt11, 0, "11", "COMPUTATION(TOTAL INPUT TAX)", "Amount");
            // Index 3, item 11.2, is left free here because ViewData writes it.
            BaseVATFormNew.GenerateRow(rt11, 2, "11.1", "Amount adjustable from balance of input tax of earlier tax periods", InputTaxBF.ToString());
            // For example, BF 200, PI 750, CG 0, OS 50 and LT 0 give InputTaxTot 1000 at 11.5.
            BaseVATFormNew.GenerateRow(rt11, 4, "11.3", "On Capital goods", InputTaxCG.ToString());
            BaseVATFormNew.GenerateRow(rt11, 5, "11.4", "on leasing of goods", InputTaxLT.ToString());
            BaseVATFormNew.GenerateRow(rt11, 6, "11.5", "Total Input Tax: ", InputTaxTot.ToString());

            #endregion Part 11
            #endregion Part 11: COMPUTATION(TOTAL INPUT TAX)

            #region Part 12: TAX PAYABLE/DEFERRED

            #region

            // Part 12 uses the same three-column layout as part 11.
            rt12.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt12.Style.GridLines.All = new LineDef(Color.Black);
            rt12.Cols[0].Width = 0.3;
            rt12.Cols[1].Width = 5.1;
            rt12.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt12.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt12.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt12.Cells[0, 0].Style.FontBold = true;
            rt12.Cells[0, 1].Style.FontBold = true;
            rt12.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt12.Cells[0, 1].Style.FontSize = 12;
            BaseVATFormNew.GenerateRow(rt12, 0, "12", "TAX PAYABLE/DEFERRED", "Amount");
            // Index 2, item 12.1, is written by ViewData with the total output tax.
            BaseVATFormNew.GenerateRow(rt12, 3, "12.2", "Total INPUT TAX  [.(11.5) ]", InputTaxTot.ToString());
            // For example, output 5120 less input 1000 prints 4120, and a negative value moves to
            // 15.5 as a carried-forward balance.
            BaseVATFormNew.GenerateRow(rt12, 4, "12.3", "Net Tax Payable [.(12.1)-(12.2) ]", NetPayableTax.ToString());
            // Tax Deferred is left empty to be filled in by hand.
            BaseVATFormNew.GenerateRow(rt12, 5, "12.4", "Tax Deferred", "");

            #endregion Part 12
            #endregion Part 12: TAX PAYABLE/DEFERRED

            #region Part 13: DETAIL OF DEFERMMENT

            #region

            // Part 13 has five columns, with Name and Period 1.2 wide each. All amounts are fixed
            // at 0.00.
            rt13.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt13.Style.GridLines.All = new LineDef(Color.Black);
            rt13.Cols[0].Width = 0.3;
            rt13.Cols[1].Width = 2.7;
            rt13.Cols[2].Width = 1.2;
            rt13.Cols[3].Width = 1.2;
            rt13.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt13.Cells[0, 0].Style.FontBold = true;
            rt13.Cells[0, 1].Style.FontBold = true;
            rt13.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt13.Cells[0, 1].Style.FontSize = 12;
            BaseVATFormNew.GenerateRow(rt13, 0, "13", "DETAIL OF DEFERMENT", "Name", "Period", "Amount");
            BaseVATFormNew.GenerateRow(rt13, 1, "13.1", "Name of deferement Scheme with E.C.No.", "", "", "0.00");
            BaseVATFormNew.GenerateRow(rt13, 2, "13.2", "Eligible Amount and Period", "", "", "0.00");
            BaseVATFormNew.GenerateRow(rt13, 3, "13.3", "Extent of Deferment", "", "", "0.00");
            BaseVATFormNew.GenerateRow(rt13, 4, "13.4", "Amount availed upto last Quarter", "", "", "0.00");
            BaseVATFormNew.GenerateRow(rt13, 5, "13.5", "Amount availed during the Quarter", "", "", "0.00");
            BaseVATFormNew.GenerateRow(rt13, 6, "13.6", "Balance eligible deferred Amount ", "", "", "0.00");

            #endregion Part 13
            #endregion Part 13: DETAIL OF DEFERMMENT

            #region Part 14: DETAILS OF DEPOSITS

            #region

            // Part 14 has eight columns, and the heading spans seven. Rows 14.1 to 14.5 are blank
            // for hand entry.
            rt14.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt14.Style.GridLines.All = new LineDef(Color.Black);
            rt14.Cols[0].Width = 0.3;
            rt14.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt14.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt14.Cells[0, 0].Style.FontBold = true;
            rt14.Cells[0, 1].Style.FontBold = true;
            rt14.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt14.Cells[0, 1].Style.FontSize = 12;
            rt14.Cells[0, 1].SpanCols = 7;
            BaseVATFormNew.GenerateRow(rt14, 0, "14", "DETAILS OF DEPOSITS", "", "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rt14, 1, "", "Period", "Due Date", "Deposit Date", "Amount", "Delay In Deposit", "Interest Payable", "Intr. Dept Date");
            BaseVATFormNew.GenerateRow(rt14, 2, "14.1", "", "", "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rt14, 3, "14.2", "", "", "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rt14, 4, "14.3", "", "", "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rt14, 5, "14.4", "", "", "", "", "", "", "");
            BaseVATFormNew.GenerateRow(rt14, 6, "14.5", "", "", "", "", "", "", "");

            #endregion Part 14
            #endregion Part 14: DETAILS OF DEPOSITS

            #region Part 15: ADJUSTMENT

            // Part 15 has four columns: number, description, period and right-aligned amount.
            rt15.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt15.Style.GridLines.All = new LineDef(Color.Black);
            rt15.Cols[0].Width = 0.3;
            rt15.Cols[1].Width = 4;
            rt15.Cols[2].Width = 1.3;
            rt15.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt15.Cells[0, 0].Style.FontBold = true;
            rt15.Cells[0, 1].Style.FontBold = true;
            rt15.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt15.Cells[0, 1].Style.FontSize = 12;

            #region
            BaseVATFormNew.GenerateRow(rt15, 0, "15", "ADJUSTMENT when the Net Tax payable(12.3) is -ve", "Period", "Amount");
            BaseVATFormNew.GenerateRow(rt15, 1, "15.1", "Adjust against CST dues (Specify period)", "", "0.00");
            BaseVATFormNew.GenerateRow(rt15, 2, "15.2", "Adjust against VAT dues (Specify period)", "", "0.00");
            BaseVATFormNew.GenerateRow(rt15, 3, "15.3", "Adjustment under Repealed Act (Specify period)", "", "0.00");
            BaseVATFormNew.GenerateRow(rt15, 4, "15.4", "Any Other dues   ", "", "0.00");
            // 15.5 shows InputTaxCF from ViewData, for example 200 when the net is -200. 15.1 to
            // 15.4 print 0.00 and are not subtracted here.
            BaseVATFormNew.GenerateRow(rt15, 5, "15.5", "Balance Carried forward [(12.3)-(15.1 to 15.4)]", "", InputTaxCF.ToString());
            BaseVATFormNew.GenerateRow(rt15, 6, "15.6", "Balance eligible deferred Amount ", "", "");

            #endregion Part 15
            #endregion Part 15: ADJUSTMENT

            #region Part16: REFUNDS

            #region

            // Part 16 has one blank refund row under its two heading rows.
            rt16.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt16.Style.GridLines.All = new LineDef(Color.Black);
            rt16.Cols[0].Width = 0.3;
            rt16.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt16.Cells[0, 0].Style.FontBold = true;
            rt16.Cells[0, 1].Style.FontBold = true;
            rt16.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cells[0, 1].Style.FontSize = 12;
            rt16.Cells[0, 1].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rt16, 0, "16", "REFUNDS", "", "");
            BaseVATFormNew.GenerateRow(rt16, 1, "", "Refund Claimed", "Cause of Refund", "Amount");
            BaseVATFormNew.GenerateRow(rt16, 2, "16.1", "", "", "");

            #endregion Part 16
            #endregion Part16: REFUNDS
            #endregion RenderTable Form VAT-10 Calculation

            #region Verification

            // The verification block is a single column, with the heading row bold, centred and at
            // size 12.
            rtVer.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rtVer.Cells[0, 0].Style.FontBold = true;
            rtVer.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtVer.Cells[0, 0].Style.FontSize = 12;
            BaseVATFormNew.GenerateRow(rtVer, 0, "VERIFICATION:");
            BaseVATFormNew.GenerateRow(rtVer, 1, "I/We verify that the information and its inclosures is true and correct to the best of my/our knowledge and belief.");
            BaseVATFormNew.GenerateRow(rtVer, 2, "I/we declare on oath that I/We have assessed tax,interest and other dues etc on the basis of facts and information, which is true and correct to the best of my/our knowledge and belief. ");
            BaseVATFormNew.GenerateRow(rtVer, 3, "Signature :....................                                                                                                                          Place  :..................");
            BaseVATFormNew.GenerateRow(rtVer, 4, "Name       :....................                                                                                                                          Date   :..................");
            BaseVATFormNew.GenerateRow(rtVer, 5, "Status       :....................  ");

            #endregion Verification

            #region Acknowledgement

            // The acknowledgement box has two columns. Row 0 spans both for the title, and row 1
            // has the fill-in lines on the left and "Seal" on the right.
            rtAck.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtAck.Style.GridLines.All = new LineDef(Color.Black);
            rtAck.Cells[0, 0].Text = "ACKNOWLEDGEMENT";
            rtAck.Cells[0, 0].Style.FontBold = true;
            rtAck.Cells[0, 0].SpanCols = 2;
            rtAck.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The six fields are stacked in one cell with line breaks, so the Seal cell beside
            // them stays as tall as the whole block.
            rtAck.Cells[1, 0].Text = "Number     :........................\r\n" +
                                     "Signature   :........................\r\n" +
                                     "Name         :........................\r\n" +
                                     "Destination:........................\r\n" +
                                     "Place          :........................\r\n" +
                                     "Date           :........................";
            rtAck.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtAck.Cells[1, 1].Text = "Seal";
            rtAck.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            #endregion Acknowledgement

            #region Reimbursement Of Tax On MRP

            // The reimbursement table has a wide particulars column (width 4) and two
            // right-aligned value columns.
            rtReimb.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtReimb.Style.GridLines.All = new LineDef(Color.Black);
            rtReimb.Cols[0].Width = 4;
            rtReimb.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtReimb.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtReimb.Cells[0, 0].Style.FontBold = true;
            rtReimb.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtReimb.Cells[0, 0].Style.FontSize = 12;
            rtReimb.Cells[0, 0].SpanCols = 3;
            // The heading spans all three columns; the four data rows print the REM turnover and
            // tax strings that ViewData fetched.
            BaseVATFormNew.GenerateRow(rtReimb, 0, "Account of Reimbursement of TAX on MRP [See Rule 18(10)(iii)]", "", "");
            BaseVATFormNew.GenerateRow(rtReimb, 1, "Particulars", "Gross Value ", "Reimbursement of Tax");
            BaseVATFormNew.GenerateRow(rtReimb, 2, "Purchases (Tax Paid)", PMRPTurnOver, PMRPTax);
            BaseVATFormNew.GenerateRow(rtReimb, 3, "Sales         (Tax Reimbursed)", SMRPTurnOver, SMRPTax);
            BaseVATFormNew.GenerateRow(rtReimb, 4, "Purchase Returns", PRMRPTurnOver, PRMRPTax);
            BaseVATFormNew.GenerateRow(rtReimb, 5, "Sales Returns", SRMRPTurnOver, SRMRPTax);
            #endregion Reimbursement Of Tax On MRP

            #region Tax Types Used

            // The tax-types table lists which tax-type code feeds each sales and purchase heading.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The fixed row numbers below must match the indexes passed to GenerateRow further
            // down; index 14 is the purchase heading and index 15 is its Within State line.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[6, 1].SpanCols = 2;
            rtTxType.Cells[15, 1].SpanCols = 2;
            rtTxType.Cells[14, 0].SpanCols = 3;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[15, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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
            rtTxType.Cells[6, 0].Style.FontBold = true;
            rtTxType.Cells[6, 0].Style.FontSize = 13;
            rtTxType.Cells[6, 0].Style.FontItalic = true;
            rtTxType.Cells[6, 1].Style.FontBold = true;
            rtTxType.Cells[6, 1].Style.FontSize = 13;
            rtTxType.Cells[6, 1].Style.FontItalic = true;
            rtTxType.Cells[14, 0].Style.FontBold = true;
            rtTxType.Cells[14, 0].Style.FontSize = 13;
            rtTxType.Cells[14, 0].Style.FontItalic = true;
            rtTxType.Cells[15, 0].Style.FontBold = true;
            rtTxType.Cells[15, 0].Style.FontSize = 13;
            rtTxType.Cells[15, 0].Style.FontItalic = true;
            rtTxType.Cells[15, 1].Style.FontBold = true;
            rtTxType.Cells[15, 1].Style.FontItalic = true;
            rtTxType.Cells[15, 1].Style.FontSize = 13;
            // The third column shows tax-type codes directly. Where codes are joined with +, a
            // cell shows them side by side.
            BaseVATFormNew.GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            BaseVATFormNew.GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            BaseVATFormNew.GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            BaseVATFormNew.GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            BaseVATFormNew.GenerateRow(rtTxType, 4, "(ii)", "Reimbursement of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            BaseVATFormNew.GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            BaseVATFormNew.GenerateRow(rtTxType, 6, "(b)", "Inter State", "");
            BaseVATFormNew.GenerateRow(rtTxType, 7, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 8, "(ii)", "Against Form F", SystemClass.General._SIF_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 9, "(iii)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 10, "(iv)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 11, "(v)", "Against Form  C", SystemClass.General._SIC_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 12, "(vi)", "Without Form  C", SystemClass.General._SIW_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 13, "(vii)", "CST 0%", SystemClass.General._SI0_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 14, "Tax Types for Purchase", "", "");
            BaseVATFormNew.GenerateRow(rtTxType, 15, "(a)", "Within State", "");
            BaseVATFormNew.GenerateRow(rtTxType, 16, "(i)", "Vat", SystemClass.General._PURCH_VAT);
            // Rows 17 to 20 are skipped, so the purchase MRP line is placed at index 21.
            BaseVATFormNew.GenerateRow(rtTxType, 21, "(ii)", "Reimbursement of Tax on MRP", SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_REM);

            #endregion Tax Types Used
        }

        /// <summary>
        /// Fills the same tables with tax-type codes in place of amounts, so the preview shows
        /// which code feeds each cell. It writes all eight sales rows and four purchase rows, with
        /// no zero filter.
        /// </summary>
        public void PrintTaxTypes()
        {
            // Each amount field is overwritten with the tax-type code or codes that ViewData used
            // to fetch it. The same GenerateRow calls then show codes where amounts would be.
            GrossTurnOver = SystemClass.General._GROSS_SALES;
            SRTurnOver = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
            S0TurnOver = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP;
            SFTurnOver = SystemClass.General._SIF_IS;
            SITurnOver = SystemClass.General._SIA_IS + SystemClass.General._SIB_IS;
            SI2TurnOver = SystemClass.General._SIC_IS + SystemClass.General._SIW_IS;
            SETurnOver = SystemClass.General._SIE_IS;
            SVMTurnOver = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
            SMRPTurnOver = SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM;
            SMRPTax = SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM;
            SRMRPTurnOver = SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM;
            SRMRPTax = SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM;
            PMRPTurnOver = SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM;
            PMRPTax = SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM;
            PRMRPTax = SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM;
            PRMRPTurnOver = SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM;
            RevTaxPR = SystemClass.General._PURCH_VAT;
            // These are strings, so + joins them instead of adding them; InputTaxPI and
            // TurnOverToDeduct are built from codes, not amounts.
            InputTaxPI = OnePerVatPTax + FourPerVatPTax + TwelvePerVatPTax + OtherVatPTax;
            TaxableTurnOver = SVMTurnOver;
            TurnOverToDeduct = S0TurnOver + SMRTurnOver + SFTurnOver + SITurnOver + SI2TurnOver + SETurnOver + SOtherTurnOver;

            // Each code is written into both the turnover and the tax field, so both cells of a
            // row show the same code.
            OnePerVatTurnover = SystemClass.General._SALES_V1;
            OnePerVatTax = SystemClass.General._SALES_V1;
            FourPerVatTurnover = SystemClass.General._SALES_V4;
            FourPerVatTax = SystemClass.General._SALES_V4;
            TwelvePerVatTurnover = SystemClass.General._SALES_V125;
            TwelvePerVatTax = SystemClass.General._SALES_V125;
            OtherVatTurnover = SystemClass.General._SALES_VOTH;
            OtherVatTax = SystemClass.General._SALES_VOTH;
            OnePerMrpTurnover = SystemClass.General._SALES_M1;
            OnePerMrpTax = SystemClass.General._SALES_M1;
            FourPerMrpTurnover = SystemClass.General._SALES_M4;
            FourPerMrpTax = SystemClass.General._SALES_M4;
            TwelvePerMrpTurnover = SystemClass.General._SALES_M125;
            TwelvePerMrpTax = SystemClass.General._SALES_M125;
            OtherMrpTurnover = SystemClass.General._SALES_MOTH;
            OtherMrpTax = SystemClass.General._SALES_MOTH;

            // Purchase rate codes fill rows 8.1 to 8.4 below in the same way.
            OnePerVatPurchase = SystemClass.General._PURCH_V1;
            OnePerVatPTax = SystemClass.General._PURCH_V1;
            FourPerVatPurchase = SystemClass.General._PURCH_V4;
            FourPerVatPTax = SystemClass.General._PURCH_V4;
            TwelvePerVatPurchase = SystemClass.General._PURCH_V125;
            TwelvePerVatPTax = SystemClass.General._PURCH_V125;
            OtherVatPurchase = SystemClass.General._PURCH_VOTH;
            OtherVatPTax = SystemClass.General._PURCH_VOTH;

            #region Load Dynamic Rows
            // Rows 5.1 to 5.8 are fixed here in the order VAT 1%, 4%, 12%, Other, then MRP at the
            // same rates; the Total row follows at 5.9.
            i = 2;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "", OnePerVatTurnover, (SystemClass.General.gbldecimalTaxRateFor1).ToString("0.00") + "%", OnePerVatTax);
            i++;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "", FourPerVatTurnover, (SystemClass.General.gbldecimalTaxRateFor4).ToString("0.00") + "%", FourPerVatTax);
            i++;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "", TwelvePerVatTurnover, (SystemClass.General.gbldecimalTaxRateFor12).ToString("0.00") + "%", TwelvePerVatTax);
            i++;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "", OtherVatTurnover, "Other", OtherVatTax);
            i++;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "Tax on MRP", OnePerMrpTurnover, (SystemClass.General.gbldecimalTaxRateFor1).ToString("0.00") + "%", OnePerMrpTax);
            i++;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "Tax on MRP", FourPerMrpTurnover, (SystemClass.General.gbldecimalTaxRateFor4).ToString("0.00") + "%", FourPerMrpTax);
            i++;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "Tax on MRP", TwelvePerMrpTurnover, (SystemClass.General.gbldecimalTaxRateFor12).ToString("0.00") + "%", TwelvePerMrpTax);
            i++;
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "Tax on MRP", OtherMrpTurnover, "Other", OtherMrpTax);
            i++;
            // The total goes through ToDecimal, so it is only numeric when the fields hold
            // amounts.
            BaseVATFormNew.GenerateRow(rt5, i, "5." + GeneralClass.SwilConvert.ToString(i - 1), "Total",
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(FourPerVatTurnover) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(OtherVatTurnover) +
                GeneralClass.SwilConvert.ToDecimal(OnePerMrpTurnover) + GeneralClass.SwilConvert.ToDecimal(FourPerMrpTurnover) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerMrpTurnover) + GeneralClass.SwilConvert.ToDecimal(OtherMrpTurnover)), "",
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerVatTax) + GeneralClass.SwilConvert.ToDecimal(FourPerVatTax) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerVatTax) + GeneralClass.SwilConvert.ToDecimal(OtherVatTax) +
                GeneralClass.SwilConvert.ToDecimal(OnePerMrpTax) + GeneralClass.SwilConvert.ToDecimal(FourPerMrpTax) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerMrpTax) + GeneralClass.SwilConvert.ToDecimal(OtherMrpTax)));

            // Purchase rows 8.1 to 8.4 are written in fixed order with no positive-value check,
            // and the Total follows at 8.5.
            i = 2;
            BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), OnePerVatPurchase, (SystemClass.General.gbldecimalTaxRateFor1).ToString("0.00") + "%", OnePerVatPTax);
            i++;
            BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), FourPerVatPurchase, (SystemClass.General.gbldecimalTaxRateFor4).ToString("0.00") + "%", FourPerVatPTax);
            i++;
            BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), TwelvePerVatPurchase, (SystemClass.General.gbldecimalTaxRateFor12).ToString("0.00") + "%", TwelvePerVatPTax);
            i++;
            BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), OtherVatPurchase, "Other", OtherVatPTax);
            i++;
            // As with the part 5 total, these sums go through ToDecimal and are numeric only when
            // the fields hold amounts.
            BaseVATFormNew.GenerateRow(rt8, i, "8." + GeneralClass.SwilConvert.ToString(i - 1), "Total :-                                     " + GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(OnePerVatPurchase) + GeneralClass.SwilConvert.ToDecimal(FourPerVatPurchase) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerVatPurchase) + GeneralClass.SwilConvert.ToDecimal(OtherVatPurchase)),
                "", GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(OnePerVatPTax) + GeneralClass.SwilConvert.ToDecimal(FourPerVatPTax) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerVatPTax) + GeneralClass.SwilConvert.ToDecimal(OtherVatPTax)));

            // The label refers to 8.5, the Total row written just above.
            BaseVATFormNew.GenerateRow(rt11, 3, "11.2", "On Purchase of goods other than capital goods [as per 8." + GeneralClass.SwilConvert.ToString(i - 1) + "]",
                OnePerVatPTax + FourPerVatPTax + TwelvePerVatPTax + OtherVatPTax);
            // RevTaxTot is a decimal and the other terms are strings, so + turns RevTaxTot into
            // text and joins the eight sales tax codes after it.
            BaseVATFormNew.GenerateRow(rt12, 2, "12.1", "Total TAX PAYABLE [.(5." + GeneralClass.SwilConvert.ToString(i - 1) + "+(6.6)+(7.5) ]",
                RevTaxTot+OnePerVatTax+FourPerVatTax+TwelvePerVatTax+OtherVatTax+OnePerMrpTax+FourPerMrpTax+TwelvePerMrpTax+OtherMrpTax);
            #endregion Load Dynamic Rows
        }
        #endregion
    }
}
