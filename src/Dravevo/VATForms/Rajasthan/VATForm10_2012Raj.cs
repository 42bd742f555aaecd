/*
 * Builds the Rajasthan VAT-10 return for a chosen date range in two forms: a print preview, and
 * nine CSV files in the executable directory. SetFormLoad creates the web-service clients, render
 * tables and ribbon controls. PreViewData zeroes the rate accumulators and opens the CSV writers.
 * ViewData pulls voucher data from the services and turns filtered sums into rounded string
 * figures held in fields. PostViewData calls PrintForm, which lays out every section and writes
 * the matching CSV lines, then shows the preview and closes the writers. The fields are the shared
 * state between these steps, so ViewData must fill them before PrintForm reads them, and the
 * writers must be open while PrintForm writes.
 */
using C1.C1Preview;
using C1.Win.C1Ribbon;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using wsTrekkerWinServices;
using GeneralClass;
using C1.Win.C1Input;
using System.Data;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm10_2012Raj : BaseVATFormNew
    {
        #region Global Declaration
        /// <summary>
        /// Web-service clients created in SetFormLoad. objwsVatForms supplies the voucher-level tax
        /// and turnover data and the per-rate tables; objwsVATPayment supplies the tax-to-pay row
        /// and the deposit rows used in section 8.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms;
        wsTrekkerWinServices.wsVATPayment objwsVATPayment;

        /// <summary>
        /// Render tables, one per printed section: rtform1 is the return-period banner, rt1 general
        /// information, rt2 turnover details, rt3 output tax, rt4 CST, rt5 purchase tax, rt6
        /// reverse tax, rt7 input tax, rt8 tax payable, rt9 payment category, rt10 late fee, rt11
        /// enclosures and rt13 deposit details. PostViewData places them in the preview in section
        /// order.
        /// </summary>
        RenderTable rtform1;
        RenderTable rt1;
        RenderTable rt2;
        RenderTable rt3;
        RenderTable rt4;
        RenderTable rt5;
        RenderTable rt6;
        RenderTable rt7;
        RenderTable rt8;
        RenderTable rt9;
        RenderTable rt10;
        RenderTable rt11;
        RenderTable rt12;
        RenderTable rt13;

        //DataSets & Tables
        DataSet dsGetTaxElements;
        /// <summary>
        /// Tables[0] carries VoucherAmt and TaxAmount columns; every figure in ViewData is a
        /// DataTable.Compute sum over this one table under a filter built by SetFilterString.
        /// </summary>
        DataSet dsTax; // Created For Viewing Data
        /// <summary>
        /// Scratch table reused for two service results in ViewData: first the tax-to-pay row, then
        /// the deposit rows.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Per-rate tables returned by wsGetTaxTypeWiseTurnover; PrintForm reads their TaxRate,
        /// VoucherAmt and TaxAmount columns and prints one line per rate with positive turnover.
        /// </summary>
        DataTable dtVAT;
        DataTable dtPVAT;
        DataTable dtMRP;
        //Variables
        string OnePerVatTurnover;
        string FourPerVatTurnover;
        string TwelvePerVatTurnover;
        string OnePerVatTax;
        string FourPerVatTax;
        string TwelvePerVatTax;
        string OnePerMrpTurnover;
        string FourPerMrpTurnover;
        string TwelvePerMrpTurnover;
        string OnePerMrpTax;
        string FourPerMrpTax;
        string TwelvePerMrpTax;
        string SRTotalTax;
        string NonTaxable;
        string MRPTurnOver;
        string MRPTax;
        string OtherVatTurnover;
        string OtherVatTax;
        string TotoutputTax;
        string S0TurnOver;
        string GrossTurnOver;
        string SRTurnOver;
        string SCTurnOver;
        string SFTurnOver;
        string SREMTurnOver;
        string SITurnOver;
        string SI2TurnOver;
        string SI2RtnTurnOver;
        string SI2RtnTax;
        string SETurnOver;
        string STTurnOver;
        string RevTaxPR;
        string RevTaxPRAmt;
        string SI2Tax;
        string OnePerVatPurchase;
        string FourPerVatPurchase;
        string TwelvePerVatPurchase;
        string OtherPerVatPurchase;
        string SaleTurnOver;
        string SaleAmtTax;
        string SRTutnover;
        string TotInTax;
        string NetTaxPayable;
        string ItCAmt;
        string DepositAmt;
        string TotSaleTax;
        string OnePerVatPTax;
        string FourPerVatPTax;
        string TwelvePerVatPTax;
        string OtherPerVatTax;
        string PurchaseTurnOver;
        string PurchaseAmtTax;
        string InputTaxPI;
        /// <summary>
        /// Row cursor shared by the three rate loops in PrintForm; each loop resets it to 2 before
        /// use, so one loop's numbering never depends on the previous one.
        /// </summary>
        int i;

        /// <summary>
        /// Input-tax amounts filled through ref parameters by GetVATSumAmt at the end of ViewData;
        /// InputTaxBF feeds entries 7.11 and 7.12, and InputTaxCF is printed as entry 8.22.
        /// </summary>
        decimal InputTaxBF;
        decimal InputTaxOS;
        decimal InputTaxCG;
        decimal InputTaxCF;

        /// <summary>
        /// Running totals added to inside the PrintForm rate loops: VATTurnover/VATTax for section
        /// 3, VATPTurnover/VATPTax for section 5 and VATPPTurnover/VATPPTax for section 7. Because
        /// the loops use +=, PreViewData zeroes them before each run.
        /// </summary>
        decimal VATTurnover;
        decimal VATTax;
        decimal VATPTurnover;
        decimal VATPTax;
        decimal VATPPTurnover;
        decimal VATPPTax;

        /// <summary>
        /// Ribbon controls created with the form and appended to ribbon group rgb2 in SetFormLoad;
        /// they are public, so other code holding the form can reach the chosen filing dates and
        /// the print-totals choice.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonDatePicker dtpFilingDate = new C1.Win.C1Ribbon.RibbonDatePicker();
        public C1.Win.C1Ribbon.RibbonDatePicker dtpDueFilingDate = new C1.Win.C1Ribbon.RibbonDatePicker();
        public ZenroLor.BrironexCheckBoxHost chkPrintTotals = new ZenroLor.BrironexCheckBoxHost();

        /// <summary>
        /// Legend table of tax-type codes; unlike the section tables it is created with the form
        /// rather than in SetFormLoad, and PostViewData passes it in a separate preview list after
        /// the form body.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        #endregion

        #region Basic File
        /// <summary>
        /// One writer per CSV file. PreViewData opens them, PrintForm writes the section lines and
        /// PostViewData closes them, so the writers are usable only between those calls.
        /// </summary>
        StreamWriter Basic;
        StreamWriter OutputTax;
        StreamWriter TaxLiabilityunderCST;
        StreamWriter PurchaseTax;
        StreamWriter ReverseTax;
        StreamWriter InputTax;
        StreamWriter TaxPayable;
        StreamWriter DetailofDeposit;
        StreamWriter DetailsofLateFee;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public VATForm10_2012Raj()
        {
            // Runs the designer setup, which creates the components container, turns off
            // auto-scaling and sets the caption that SetFormLoad later copies into RptName.
            InitializeComponent();  
        }

        /// <summary>
        /// Constructor with Value Passed
        /// </summary>
        /// <param name="Tag"></param>
        public VATForm10_2012Raj(object Tag)
        {
            // Same setup as the parameterless constructor; the passed value is then kept on the
            // form's Tag.
            InitializeComponent();  
            this.Tag = Tag;
        } // constructor with parameter

        /// <summary>
        /// Formload of VAT10
        /// </summary>
        public override void SetFormLoad()
        {
            // Base setup runs first; rgb2, tsbTaxDetail, dtpFromDate and dtpToDate, used across
            // this form, come from the base form.
            base.SetFormLoad();
            objwsVatForms = new wsVatForms();
            objwsVATPayment = new wsVATPayment();

            // Only some section tables are created here; rt3, rt5 and rt7 get new instances inside
            // PrintForm on every preview, while these are reused across previews.
            rtform1 = new RenderTable();
            rt1 = new RenderTable();
            rt2 = new RenderTable();
            rt4 = new RenderTable();
            rt6 = new RenderTable();
            rt8 = new RenderTable();
            rt9 = new RenderTable();
            rt10 = new RenderTable();

            rt11 = new RenderTable();
            rt12 = new RenderTable();
            rt13 = new RenderTable();

            // Empty placeholders; ViewData replaces each with a table returned by the services
            // before PrintForm reads them.
            dt = new DataTable();
            dtVAT = new DataTable();// created instances neeed for datavalidation
            dtPVAT = new DataTable();
            dtMRP = new DataTable();

            dsGetTaxElements = new DataSet();

            // Makes the ribbon group visible and appends the two date pickers and the checkbox
            // host to it.
            rgb2.Visible = true;
            rgb2.Items.Add(dtpFilingDate);
            dtpFilingDate.Name = "dtpFilingDate";
            dtpFilingDate.Label = "Date of Filing";
            dtpFilingDate.LabelWidth = 120;
            dtpFilingDate.Format = SystemClass.General.gblstrDateFormat;
            dtpFilingDate.Value = SwilConvert.ToDateTime(System.DateTime.Today.ToShortDateString());

            rgb2.Items.Add(dtpDueFilingDate);
            dtpDueFilingDate.Name = "dtpDueFilingDate";
            dtpDueFilingDate.Label = "Due Date of Filing";
            dtpDueFilingDate.LabelWidth = 120;
            dtpDueFilingDate.Format = SystemClass.General.gblstrDateFormat;
            // The due date defaults to the global gbldtFRDate, converted through its string form,
            // rather than to today as the filing date does.
            dtpDueFilingDate.Value = SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate.ToString());

            rgb2.Items.Add(chkPrintTotals);
            chkPrintTotals.Name = "chkPrintTotals";
            ((C1.Win.C1Ribbon.RibbonControlHost)this.chkPrintTotals).Text = "Print Total Figures";
            // Report name is the form caption plus a state suffix; with the designer caption this
            // yields "VATForm10_2011Raj(Raj)".
            RptName = this.Text + "(Raj)";
            chkPrintTotals.TabIndex = 4;
            ((C1.Win.C1Ribbon.RibbonControlHost)this.chkPrintTotals).Width = 140;
            // Tab order runs from the checkbox (4) on to the tax-detail toolbar button (5).
            tsbTaxDetail.TabIndex = 5;
        }//SetFormLoad

        /// <summary>
        /// PreviewData
        /// </summary>
        public override void PreViewData()
        {
            // Zeroes the six rate accumulators because PrintForm adds into them with +=; without
            // this, a second preview would start from the previous run's totals and double the
            // section 3, 5 and 7 totals.
            VATPPTurnover = VATPPTax = VATTurnover =VATTax=
            VATPTurnover=VATPTax=0;
            base.PreViewData();

            // Each writer is opened with append set to false, so every preview truncates and
            // rewrites the nine CSV files in gblstrExecutableDir. If a file cannot be opened, the
            // StreamWriter constructor throws and the writers after it stay unopened.
            Basic = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\Basic.CSV", false);
            OutputTax = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\OutputTax.CSV", false);
            TaxLiabilityunderCST = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\TaxLiabilityunderCST.CSV", false);
            PurchaseTax = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\PurchaseTax.CSV", false);
            ReverseTax = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\ReverseTax.CSV", false);
            InputTax = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\InputTax.CSV", false);
            TaxPayable = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\TaxPayable.CSV", false);
            DetailofDeposit = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\DetailofDeposit.CSV", false);
            DetailsofLateFee = new StreamWriter(SystemClass.General.gblstrExecutableDir + @"\DetailsofLateFee.CSV", false);
        }

        /// <summary>
        /// Viewdata
        /// </summary>
        public override void ViewData()
        {
            string strFilterString = "";
            // Reverse-tax defaults of "0.00"; both are recomputed below from purchase debit notes.
            RevTaxPR = "0.00";
            RevTaxPRAmt = "0.00";
            InputTaxPI = "0.00";

            dsGetTaxElements = objwsVatForms.wsGetTaxElements();
            // One service call covers the whole period, with both ends truncated to dates; every
            // Compute below filters this single table, so all the figures come from the same
            // result.
            dsTax = objwsVatForms.wsGetTaxAndTurnover(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date);
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES);
            // Pattern used for every figure below: filter the voucher rows by voucher kind and
            // tax-type codes, sum a column, round to 2 places and store as a string. For example,
            // rows of 1000.255 and 200.10 sum to 1200.355 and are stored as "1200.36", because
            // Math.Round defaults to banker's rounding on an exact half. Compute returns DBNull
            // when no row matches, so the result depends on how SwilConvert.ToDecimal treats
            // DBNull.
            GrossTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            // MRP sales combine two tax-type codes by string concatenation, the same pair that the
            // legend prints for Tax on MRP. MRPTurnOver and MRPTax come from the same filter, so
            // turnover and tax always describe the same rows.
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            MRPTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            MRPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));

            // Sales credit notes under VAT and MRP codes give the sales-return figures; the
            // turnover feeds entries 2.2(a), 2.2 and 3.7 and NonTaxable, and the tax is subtracted
            // in total output tax.
            strFilterString = SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP);
            SRTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            SRTotalTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            //Exempted IN IST schedule VAT Exempted and IntraState CST
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP);
            S0TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            //Changes required as per Govt. Order Dated as 6-Oct-2012.(17-OCT-2012)
            //for SalesforComposition
            //2.3.e
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_COM);
            // SCTurnOver feeds entry 2.3(e), the a-to-h total and NonTaxable.
            SCTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            //for SalestoExporters
            //2.3.c 
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_FEX);
            // SFTurnOver feeds entry 2.7 and NonTaxable.
            SFTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            //For SalesInTransit under Form F
            //2.10
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR);
            // STTurnOver feeds entry 2.10 and NonTaxable.
            STTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            //OuterstateVat Exempted and Interstate CST Exempted
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            // SREMTurnOver feeds entry 2.4 and NonTaxable.
            SREMTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            //CST_AINSIDEVAT  and CST_BINSIDEVAT
            //2.11 sales taken both 4A and 4B
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS);
            // SITurnOver feeds entry 2.11 and NonTaxable.
            SITurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            //taken both cforms and without cforms again subjected to 2%
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS + SystemClass.General._SIW_IS);
            // SI2TurnOver and SI2Tax make CST entry 4.1 and the 4.9 total in section 4; unlike
            // SITurnOver they do not enter NonTaxable.
            SI2TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            SI2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            //Returns of CST sales against and without Form C
            strFilterString = SetFilterString("SalesCrNote", SystemClass.General._SIC_IS + SystemClass.General._SIW_IS);
            // Credit notes on the same two CST codes give the return figures of entry 4.10, which
            // entry 4.11 subtracts from the 4.9 totals.
            SI2RtnTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            SI2RtnTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));

            //for CST_EI_VAT  and CST_EII_VAT
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS);
            // SETurnOver is printed as entry 2.3(c) and counted in both the a-to-h total and
            // NonTaxable.
            SETurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            //Reverse Tax
            strFilterString = SetFilterString("PurchaseDrNote", SystemClass.General._PURCH_VAT);
            // Purchase debit notes under the purchase VAT code give the reverse-tax amount
            // (RevTaxPR) and its turnover (RevTaxPRAmt), replacing the defaults above. The pair is
            // reused for entries 6.1, 6.6, 7.9, 7.10 and 7.12, for 8.5 and for NetTaxPayable.
            RevTaxPR = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            RevTaxPRAmt = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));

            //At1%,taxAmount
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1);
            OnePerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            OnePerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            //at4%,taxAmount
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4);
            FourPerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            FourPerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            //at12.50%,tax Amount
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125);
            TwelvePerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            TwelvePerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));

            //ATOTHER,taxAmount
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VOTH);
            OtherVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            OtherVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));

            //for MRP CALCULATIONS
            //AMRP1.1%
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M1);
            OnePerMrpTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            OnePerMrpTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            //AMRP4%
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4);
            FourPerMrpTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            FourPerMrpTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            //AMRP12.50%
            strFilterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125);
            TwelvePerMrpTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            TwelvePerMrpTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));


            // Sum of the four rate turnovers and the MRP turnover, used for CSV entry 3.6.
            // Example: 1000.00 + 2500.50 + 0 + 0 + 300.25 gives 3800.75.
            SaleTurnOver = SwilConvert.ToString(
                                        SwilConvert.ToDecimal(OnePerVatTurnover) +
                                        SwilConvert.ToDecimal(FourPerVatTurnover) +
                                        SwilConvert.ToDecimal(TwelvePerVatTurnover) +
                                        SwilConvert.ToDecimal(OtherVatTurnover) +
                                        SwilConvert.ToDecimal(MRPTurnOver)
                                );

            // Matching tax sum for CSV entry 3.6; the printed 3.6 uses the loop total VATTax plus
            // MRPTax instead.
            SaleAmtTax = SwilConvert.ToString(
                                        SwilConvert.ToDecimal(OnePerVatTax) +
                                        SwilConvert.ToDecimal(FourPerVatTax) +
                                        SwilConvert.ToDecimal(TwelvePerVatTax) +                                        
                                        SwilConvert.ToDecimal(OtherVatTax) +
                                        SwilConvert.ToDecimal(MRPTax)
                                );

            //SRTurnOver
            SRTutnover = SwilConvert.ToString(SwilConvert.ToDecimal(SaleAmtTax) + SwilConvert.ToDecimal(SRTotalTax));

            //For Purchase Tax At1%,At4% and At12.50%
            strFilterString = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1);
            // Purchase figures per rate over purchase invoices and credit notes; they feed the
            // PurchaseTax and InputTax CSV lines, while printed sections 5 and 7 come from dtPVAT.
            OnePerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            OnePerVatPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));

            strFilterString = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4);
            FourPerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            FourPerVatPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));

            strFilterString = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125);
            TwelvePerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            TwelvePerVatPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));
            
            strFilterString = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VOTH);
            OtherPerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", strFilterString)), 2));
            OtherPerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", strFilterString)), 2));


            // Totals of the four purchase rates for CSV entries 5.6 and 7.7; PurchaseAmtTax also
            // becomes printed entry 8.4 and the first term of TotSaleTax.
            PurchaseTurnOver = SwilConvert.ToString(
                                                    SwilConvert.ToDecimal(OnePerVatPurchase) +
                                                    SwilConvert.ToDecimal(FourPerVatPurchase) +
                                                    SwilConvert.ToDecimal(TwelvePerVatPurchase) +
                                                    SwilConvert.ToDecimal(OtherPerVatPurchase)
                            );

            PurchaseAmtTax = SwilConvert.ToString(
                                                    SwilConvert.ToDecimal(OnePerVatPTax) +
                                                    SwilConvert.ToDecimal(FourPerVatPTax) +
                                                    SwilConvert.ToDecimal(TwelvePerVatPTax) +                                                    
                                                    SwilConvert.ToDecimal(OtherPerVatTax)
                            );

            TotInTax = SwilConvert.ToString(SwilConvert.ToDecimal(InputTaxPI) +
                                            SwilConvert.ToDecimal(InputTaxBF) +
                                            SwilConvert.ToDecimal(RevTaxPR)
                                );

            // Sum of eight deduction turnovers, shown as entry 2.16. Example: returns 100,
            // Schedule-I exempt 200, 2.11 sales 50 and 2.3(c) 25 with the rest zero give 375; with
            // gross turnover 5000, entry 2.18 then shows 4625.
            NonTaxable = SwilConvert.ToString(SwilConvert.ToDecimal(SRTurnOver) +
                                                SwilConvert.ToDecimal(S0TurnOver) +
                                                SwilConvert.ToDecimal(SITurnOver) +
                                                SwilConvert.ToDecimal(SETurnOver) +
                                                SwilConvert.ToDecimal(SCTurnOver) +
                                                SwilConvert.ToDecimal(SREMTurnOver) +
                                                SwilConvert.ToDecimal(SFTurnOver) +
                                                SwilConvert.ToDecimal(STTurnOver)
                                            );


            //Banking Transaction Tables
            dt = objwsVATPayment.wsGetITCAmt(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            // Reads TaxToPay from the first row only, so the service must return at least one row;
            // an empty table throws. The value becomes the tax-deferred entry 8.9 and is
            // subtracted in 8.10 and 8.12.
            ItCAmt = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2));

            //DepositAmt Added on 30-Aug-2012 Regarding Deposited Amount
            dt = objwsVATPayment.wsGetVATPaymentData(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            // An empty filter makes Compute sum DepositAmt over every returned row; the result is
            // entry 8.11. Example: deposits of 1000 and 250.50 give 1250.50.
            DepositAmt = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Compute("Sum(DepositAmt)", "")), 2));

            // The end date passed is the day after the To date, unlike wsGetTaxAndTurnover above,
            // which gets the To date itself; the third table uses the purchase VAT code that also
            // drives the reverse-tax filter.
            dtVAT = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
            dtMRP = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
            dtPVAT = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];

            // Zeroed first so that any of the three GetVATSumAmt leaves unassigned reads as zero
            // rather than a previous preview's value.
            InputTaxBF = InputTaxOS = InputTaxCG = 0;
            // As with the rate tables, the end date given is the day after the To date.
            GetVATSumAmt(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);
            
        }

        /// <summary>
        /// Post view Data
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm runs first because it assigns new rt3, rt5 and rt7 instances; the array
            // below captures table references when it is built, so building it earlier would keep
            // the old references, null on the first run.
            PrintForm();
            // Captions and section headings; the single-space texts act as vertical spacers
            // between tables in the body.
            RenderText ch1 = new RenderText("Refund Claimed  ", new Font("Times New Roman", 8, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText ch2 = new RenderText("FORM VAT-10 ", new Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            RenderText ch3 = new RenderText("[Rule 19 OF RVAT Rules & Rule 4 of CST(Raj.)Rules]", new Font("Times New Roman", 8, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);

            RenderText ch4 = new RenderText("Return", new Font("Times New Roman", 8, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText ch5 = new RenderText(" ");
            RenderText ch6 = new RenderText(" ");
            RenderText ch7 = new RenderText(" ");
            RenderText ch9 = new RenderText("3.OUTPUT TAX(Tax Liability under VAT)", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch12 = new RenderText(" ");
            RenderText ch14 = new RenderText("4.Tax Liability under CST", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch16 = new RenderText(" ");
            RenderText ch17 = new RenderText("5.PURCHASE TAX", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch19 = new RenderText(" ");
            RenderText ch20 = new RenderText("6.REVERSE TAX", new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
            RenderText ch22 = new RenderText(" ");
            RenderText ch23 = new RenderText("7.INPUT TAX & DETAILS OF PURCHASES", new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
            RenderText ch25 = new RenderText(" ");
            RenderText ch26 = new RenderText("8.TAX PAYABLE", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch28 = new RenderText(" ");
            RenderText ch29 = new RenderText("9.Details of Deposits-VAT-37A,VAT 37B,VAT-41(TDSC),VAT 25(RAO)etc", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch30 = new RenderText("Detail of Deposit(VAT+CST)", new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
            RenderText ch31 = new RenderText(" ");
            RenderText ch32 = new RenderText("10.Details of Late Fee:", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch33 = new RenderText(" ");
            RenderText ch34 = new RenderText("11.Any other information which dealer wants to mention:", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch35 = new RenderText(" ");
            RenderText ch37 = new RenderText("Enclosures", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular));
            RenderText ch38 = new RenderText(" ");
            RenderText ch39 = new RenderText("Verification", new Font("Times New Roman",10, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText ch40 = new RenderText("  I/We verify that the above information and its enclosures are true and correct to the best of my/our knowledge and belief.", new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
            RenderText ch41 = new RenderText(" ");
            RenderText ch42 = new RenderText("Signature:", new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText ch43 = new RenderText("Date:                                                                                Name:", new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular));
            RenderText ch44 = new RenderText("Status:", new Font("Times New Roman", 10, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText ch45 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            // Array order is the page order of the form body: title lines, period banner, sections
            // 1 to 11 each as caption then table, deposit details after section 9, then enclosures
            // and the verification block.
            RenderObject[] tmpPreRepObj = { ch2, ch3, ch4, ch5, rtform1, rt1, rt2, ch7, ch9, rt3, ch12, 
                                                ch14,rt4,ch16,ch17,rt5,ch19,ch20,rt6,ch22,ch23,rt7,ch25,ch26,rt8,ch28,ch29,rt9,ch30,rt13,ch31,
                                                ch32, rt10, ch33, ch34,ch35,ch37, rt11,
                                                ch38,ch39,ch40,ch41,ch42,ch43,ch44};
            // Legend caption and table go to ShowPreview as a second list, separate from the form
            // body.
            RenderObject[] tmpPreRepObj1 = { ch45, rtTxType };
            ShowPreview(tmpPreRepObj, tmpPreRepObj1);
            // Closing flushes each writer's buffer to disk, so the CSV files are complete only
            // after these calls; they must follow PrintForm, which is the only method writing to
            // them.
            Basic.Close();
            OutputTax.Close();
            TaxLiabilityunderCST.Close();
            PurchaseTax.Close();
            ReverseTax.Close();
            InputTax.Close();
            TaxPayable.Close();
            DetailofDeposit.Close();
            DetailsofLateFee.Close();
            tmpPreRepObj1 = null;
            tmpPreRepObj = null;
        }

        /// <summary>
        /// Lays out every section table from the figures ViewData stored and writes the matching
        /// CSV lines. It writes to the open writers and adds into the rate accumulators, so it must
        /// run after PreViewData and ViewData and before the writers are closed.
        /// </summary>
        public void PrintForm()
        {
            // Period banner: a 3.5-unit wide, centred, single-cell table.
            rtform1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtform1.Width = 3.5;
            rtform1.Style.FlowAlign = FlowAlignEnum.Center;
            // GetDateTimeFormats()[6] picks the seventh of the current culture's standard date
            // patterns, so the banner's date style follows the culture in use.
            GenerateRow(rtform1, 0, "Return Period From" + SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString() + " To " + SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6].ToString());

            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);

            // Three columns: serial number, label, value; the title row spans all three and the
            // section heading row spans label and value.
            rt1.Cols[0].Width = .3;
            rt1.Cols[1].Width = 1.5;
            rt1.Cols[2].Width = 1.5;
            rt1.Cells[0, 0].SpanCols = 3;
            rt1.Cells[1, 1].SpanCols = 2;
            // The serial cell of row 3 spans two rows, so it also covers the serial cell of row 4.
            rt1.Cells[3, 0].SpanRows = 2;

            GenerateRow(rt1, 0, "Refund claimed                   Yes/No ");
            GenerateRow(rt1, 1, "1", "General Information  ");
            // Dealer details come from application globals: TIN; company name and address joined
            // with no separator, then email; and two contact numbers also joined directly.
            GenerateRow(rt1, 2, new string[] { "1.1", "Registration No.(TIN):", "  " + SystemClass.General.gblstrLIC1 });
            GenerateRow(rt1, 3, new string[] { "1.2", "Name and full address of the dealer including e-mail address", "  " + SystemClass.General.gblstrCompanyName + SystemClass.General.gblstrCompanyAdd + "  " + SystemClass.General.gblstrEmail });
            GenerateRow(rt1, 4, new string[] { "1.3", "Phone No.s:               Mobile No.:", "  " + SystemClass.General.gblstrContact1 + SystemClass.General.gblstrContact2 });

            rt2.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt2.Style.GridLines.Vert = new LineDef(Color.Black);
            rt2.Style.GridLines.Horz = new LineDef(Color.Black);

            // Section 2 grid: narrow serial column, wide label column, right-aligned amount
            // column; rows 0, 2 and 14 merge cells for the header, the Deduct heading and the
            // a-to-h total.
            rt2.Cols[0].Width = .3;
            rt2.Cols[1].Width = 2.5;
            rt2.Cols[2].Width = .5;
            rt2.Cells[0, 0].SpanCols = 2;
            rt2.Cells[2, 0].SpanCols = 3;
            rt2.Cells[14, 0].SpanCols = 2;
            rt2.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt2.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt2, 0, "2.Details of Turnover", "", "Amount");
            GenerateRow(rt2, 1, "2.1", "Gross Turnover\r\n(Including purchase liable to tax u/s4(2), MRP Value (if opted to pay tax on MRP), payments received form Awarder,goods sold on behalf of principal(VAT-35)]", GrossTurnOver);
            GenerateRow(rt2, 2, "Deduct");
            GenerateRow(rt2, 3, "2.2(a)", "Turnover of Sales return of goods sold within the return period under RVAT", SRTurnOver);
            GenerateRow(rt2, 4, "2.2(b)", "Turnover of Sales return of goods sold within the return period under CST", " ");
            // Entry 2.2 repeats SRTurnOver, since 2.2(b) carries no figure.
            GenerateRow(rt2, 5, "2.2", "Total Turnover of Sales return of goods sold within the return period[2.2(a)+2.2(b)]", SRTurnOver);
            GenerateRow(rt2, 6, "2.3(a)", "Exempted in Schedule-1(Sold within State)", S0TurnOver);
            GenerateRow(rt2, 7, "2.3(b)", "Fully exempted in Schedule-II u/s 8(3) of RVAT Act", " ");
            GenerateRow(rt2, 8, "2.3(c)", "Sales made for promotion of SEZ or Exports u/s 8(4) of RVAT Act", SETurnOver);
            GenerateRow(rt2, 9, "2.3(d)", "Sales of goods purchased & sold outside the State", " ");
            GenerateRow(rt2, 10, "2.3(e)", "Turnover under section 5[composition scheme] of RVAT Act", SCTurnOver);
            GenerateRow(rt2, 11, "2.3(f)", "Turnover under section 8(3)[work contract EC] of RVAT Act", " ");
            GenerateRow(rt2, 12, "2.3(g)", "Turnover under section 3(2)[in case of switch over] of RVAT Act", " ");
            GenerateRow(rt2, 13, "2.3(h)", "Others not liable to tax under VAT (Please specify)", " ");
            // The a-to-h total adds returns, Schedule-I exempt, 2.3(c) and composition turnover.
            // Example: 100 + 200 + 25 + 40 = 365.
            GenerateRow(rt2, 14, "Total Turnover(a to h)", SwilConvert.ToString(SwilConvert.ToDecimal(SRTurnOver) + SwilConvert.ToDecimal(S0TurnOver) + SwilConvert.ToDecimal(SCTurnOver) + SwilConvert.ToDecimal(SETurnOver)));
            GenerateRow(rt2, 15, "2.4", "Turnover of goods taxable at first point which have already suffered tax", SREMTurnOver);
            GenerateRow(rt2, 16, "2.5 ", "Turnover of goods sold in the State on behalf of principal(against Form VAT 36A)", " ");
            GenerateRow(rt2, 17, "2.6", "Amount of labour deductible from receipts(in case of works Contracts)", " ");
            GenerateRow(rt2, 18, "2.7 ", "Sales to Exporters within the state(against Form VAT-15)", SFTurnOver);
            GenerateRow(rt2, 19, "2.8 ", "Sales in course of Export U/s 5(3) of CST Act(Against Form H)", " ");
            GenerateRow(rt2, 20, "2.9 ", "Sales in course of Export U/s 5(1) of CST ACT", " ");
            GenerateRow(rt2, 21, "2.10", "Sales outside State/Branch/Depot/Stock Transfer/Consignment Sale(against Form F)", STTurnOver);
            GenerateRow(rt2, 22, "2.11", "Subsequent Inter state sales u/s 6(2) of CST Act(against From C and E I/E II)", SITurnOver);
            GenerateRow(rt2, 23, "2.12", "Inter State sales under section 6(3) of CST ACT(against Form J)", " ");
            GenerateRow(rt2, 24, "2.13", "Inter state sales made to SEZ under section 8(6) of CST Act(against Form I)", " ");
            GenerateRow(rt2, 25, "2.14", "Exempted Sales under CST Act", " ");
            GenerateRow(rt2, 26, "2.15", "Other deductions,if any,(Please Specify)", " ");
            GenerateRow(rt2, 27, "2.16", "Total(2.2,2.3(a to h),2.4 to 2.15)", NonTaxable);
            GenerateRow(rt2, 28, "2.17", "Taxable Turnover under CST ACT", " ");
            // Entry 2.18 is gross turnover minus NonTaxable; 2.17 is blank, so nothing is
            // subtracted for it.
            GenerateRow(rt2, 29, "2.18", "Taxable Turnover under VAT (2.1)-(2.16)-2.17", SwilConvert.ToString(SwilConvert.ToDecimal(GrossTurnOver) - SwilConvert.ToDecimal(NonTaxable)));

            #region Basic
            // Basic.CSV mirrors section 2: each line is label text, then a comma and the amount
            // when there is one. The writer does no quoting, so commas inside labels are dropped;
            // an extra comma would shift the amount into another column.
            Basic.WriteLine("VAT-10");
            Basic.WriteLine("Refund Claimed,NO");
            Basic.WriteLine("2.Details of Turnover"+ ", " + "Amount");
            Basic.WriteLine("2.1  Gross Turnover (Includes purchase liable to tax u/s4(2) MRP Value (if opted to pay tax on MRP)");
            // The gross-turnover label is split across two lines, with the amount at the end of
            // the second.
            Basic.WriteLine("payments received form Awarder goods sold on behalf of principal(VAT-35)]," + GrossTurnOver);
            Basic.WriteLine("Deduct");
            Basic.WriteLine("2.2(a) Turnover of Sales return of goods sold within the return period under RVAT," + SRTurnOver);
            Basic.WriteLine("2.2(b) Turnover of Sales return of goods sold within the return period under CST");
            Basic.WriteLine("2.2)   Turnover of Sales return of goods sold within the return period(2.2(a)+(B)),"+SRTurnOver);
            Basic.WriteLine("2.3a)  Exempted in Schedule-I(sold within State),"+S0TurnOver);
            Basic.WriteLine("2.3b)  Fully Exempted in Schedule-II(u/s 8(3) of RVAT ACT");
            Basic.WriteLine("2.3(c) Sales made for promotion of SEZ or Exports u/s 8(4) of RVAT Act,"+SETurnOver);
            Basic.WriteLine("2.3(d) Sales of goods purchased & sold outside the State");
            Basic.WriteLine("2.3(e) Turnover under section 5[composition scheme] of RVAT Act,"+SCTurnOver);
            Basic.WriteLine("2.3(f) Turnover under section 8(3)[work contract EC] of RVAT Act");
            Basic.WriteLine("2.3(g) Turnover under section 3(2)[in case of switch over] of RVAT Act");
            Basic.WriteLine("2.3(h) Others not liable to tax under VAT");
            Basic.WriteLine("(Please specify)");
            Basic.WriteLine("Total Turnover(a to h),");
            Basic.WriteLine("2.4 Turnover of goods taxable at first point which have already suffered tax,"+SREMTurnOver);
            Basic.WriteLine("2.5 Turnover of goods sold in the State on behalf of principal(against Form VAT 36A)");
            Basic.WriteLine("2.6 Amount of labour deductible from receipts(in case of works Contracts)");
            Basic.WriteLine("2.7 Sales to Exporters within the state(against Form VAT-15),"+SFTurnOver);
            Basic.WriteLine("2.8 Sales in course of Export U/s 5(3) of CST Act(Against Form H)");
            Basic.WriteLine("2.9 Sales in course of Export U/s 5(1) of CST ACT");
            Basic.WriteLine("2.10 Sales outside State/Branch/Depot/Stock Transfer/Consignment Sale(against Form F),"+STTurnOver);
            Basic.WriteLine("2.11 Subsequent Inter state sales u/s 6(2) of CST Act(against From C and E I/E II),"+SITurnOver);
            Basic.WriteLine("2.12 Inter State sales under section 6(3) of CST ACT(against Form J)");
            Basic.WriteLine("2.13 Inter state sales made to SEZ under section 8(6) of CST Act(against Form I)");
            Basic.WriteLine("2.14 Exempted Sales under CST Act");
            Basic.WriteLine("2.15 Other deductions if any (Please Specify)");
            Basic.WriteLine("2.16 Total(2.2  2.3(a to h) 2.4 to 2.15),"+NonTaxable);
            Basic.WriteLine("2.17 Taxable Turnover under CST ACT");
            // Same subtraction as the printed 2.18 entry, recomputed from the strings.
            Basic.WriteLine("2.18 Taxable Turnover under VAT (2.1)-(2.16)-2.17,"+SwilConvert.ToString(SwilConvert.ToDecimal(GrossTurnOver) - SwilConvert.ToDecimal(NonTaxable)));
            #endregion


            // A new table on each call, so no section 3 rows from an earlier preview carry over.
            rt3 = new RenderTable();
            rt3.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt3.Style.GridLines.Vert = new LineDef(Color.Black);
            rt3.Style.GridLines.Horz = new LineDef(Color.Black);
            // Five columns: serial, description, commodity, turnover, tax, with the two amount
            // columns right-aligned and the header row centred; sections 4 to 7 repeat this
            // layout.
            rt3.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[0].Width = .3;
            rt3.Cols[1].Width = 1.5;
            rt3.Cols[2].Width = .5;
            rt3.Cols[3].Width = .5;
            rt3.Cols[4].Width = .5;
            rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt3, 0, " ", "Details of Sales", "Commodity", "Turnover(Please see instructions No.3)", "Amount of Tax");

            #region I For VAT Collection
            //1.1 to 1.4 Row Addition
            i = 2;
            // One printed line per tax rate with positive turnover, from row 2, numbered from 3.1:
            // the first qualifying rate prints as 3.1 in row 2, the next as 3.2 in row 3. Rates
            // with zero or negative turnover are skipped without using a number, and row 1 stays
            // empty. Rows 2 to 6 are free, so up to five rate lines fit before the fixed lines at
            // row 7.
            foreach (DataRow dr in dtVAT.Rows)
            {
                if (SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0)
                {
                    GenerateRow(rt3, i, "3." + SwilConvert.ToString(i - 1), "Sales@" + dr["TaxRate"].ToString() + "%", "", dr["VoucherAmt"].ToString(), dr["TaxAmount"].ToString());
                    // Printed amounts are the raw column text, but the accumulators add the
                    // converted decimals, which feed the 3.6 total and TotoutputTax.
                    VATTurnover += SwilConvert.ToDecimal(dr["VoucherAmt"]);
                    VATTax += SwilConvert.ToDecimal(dr["TaxAmount"]);
                    i++;
                }
            }
            // Fixed lines start at row 7 whatever the number of rate lines printed.
            GenerateRow(rt3, 7, "3.5", "Sales of Goods taxable at MRP(First sale within the state)", " ", MRPTurnOver, MRPTax);
            GenerateRow(rt3, 8, "3.5(a)", "Sales of Goods taxable at Unit basis", " ", " ", " ");
            // Entry 3.6 adds the loop totals to the MRP figures. Example: rate lines of 1000 and
            // 2500 with MRP 300 give 3800 turnover; taxes of 40 and 312.50 with MRP tax 12 give
            // 364.50.
            GenerateRow(rt3, 9, "3.6", "Total:[3.1 to 3.5(a)]", " ", SwilConvert.ToString(VATTurnover + SwilConvert.ToDecimal(MRPTurnOver)), SwilConvert.ToString(VATTax + SwilConvert.ToDecimal(MRPTax)));
            GenerateRow(rt3, 10, "3.6.1", "Composition fees(if any)", " ", " ", " ");
            GenerateRow(rt3, 11, "3.7", "sales return of taxable goods within state under rule 22(1)(c)(other than return period)", " ", SRTurnOver, SRTotalTax);
            GenerateRow(rt3, 12, "3.7.1", "Set-off in case of diesel @0.54", " ", " ", " ");

            // Depends on VATTax being complete, so it must follow the loop. Example: VATTax
            // 352.50, MRPTax 12 and return tax 20 give 344.50, printed as 3.8 and as 8.1 and 8.3.
            TotoutputTax = SwilConvert.ToString(SwilConvert.ToDecimal(VATTax) + SwilConvert.ToDecimal(MRPTax) - SwilConvert.ToDecimal(SRTotalTax));

            // TotSaleTax is purchase tax minus total output tax and is printed as entry 8.7.
            // Example: purchase tax 100 and output tax 344.50 give -244.50.
            TotSaleTax = SwilConvert.ToString(SwilConvert.ToDecimal(PurchaseAmtTax) - SwilConvert.ToDecimal(TotoutputTax));

            //Changes were made in regard to GenerateRow as per the changes Implemente on 30-Aug-2012 [Output Tax Column Added]
            NetTaxPayable = SwilConvert.ToString(SwilConvert.ToDecimal(TotSaleTax)-SwilConvert.ToDecimal( SwilConvert.ToDecimal(RevTaxPR)));

            // Entry 3.8 carries only a tax figure; the turnover cell is blank.
            GenerateRow(rt3, 13, "3.8", "Total Output Tax:(3.6+3.6.1)-(3.7+3.7.1)", " ", " ", TotoutputTax);

            // OutputTax.CSV has six columns per its header line; amount lines pad with empty
            // fields so turnover and tax land in the last two. Unlike the printed section, its
            // rate lines use the per-rate figures from ViewData and the rates from global
            // settings, not the rows of dtVAT.
            OutputTax.WriteLine("3.OUTPUT TAX(Tax Liability under VAT");
            OutputTax.WriteLine("3.1 To 3.4 Sales@");
            OutputTax.WriteLine("Details of Sales@%,Tax Rate if Others,Commodity,Commodity if Others,Turnover,Amount of Tax");
            // Column layout of a rate line: label, rate with two decimals, two empty fields,
            // turnover, tax.
            OutputTax.WriteLine("3.1 Sales@," + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + ",,," + OnePerVatTurnover + "," + OnePerVatTax);
            OutputTax.WriteLine("3.2 Sales@," + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00,,") + "," + "," + "," + FourPerVatTurnover + "," + FourPerVatTax);
            OutputTax.WriteLine("3.3 Sales@," + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00,,") + "," + "," + "," + TwelvePerVatTurnover + "," + TwelvePerVatTax);
            OutputTax.WriteLine("3.4 Others @" + "," + "," + "," + "," + OtherVatTurnover + "," + OtherVatTax);
            OutputTax.WriteLine("3.4.1 Others @");
            OutputTax.WriteLine("3.4.2 Others @");

            OutputTax.WriteLine("3.5 Sales of MRP Goods (First sale within the state)" + "," + "," + "," + "," + MRPTurnOver + "," + MRPTax);
            // CSV entry 3.6 uses SaleTurnOver and SaleAmtTax, sums of the per-rate strings, rather
            // than the loop accumulators behind the printed 3.6.
            OutputTax.WriteLine("3.6 Total:[3.1 to 3.5(a)]" + "," + "," + "," + "," + SaleTurnOver + "," + SaleAmtTax);
            OutputTax.WriteLine("3.6.1 Composition fees(if any)");
            OutputTax.WriteLine("3.7 sales return of taxable goods within state under rule 22(1)(c)(other than return period)" + "," + "," + "," + "," + SRTurnOver + "," + SRTotalTax);
            OutputTax.WriteLine("3.8 Total Output Tax Due:(3.6-3.7)" + "," + "," + "," + "," + "," + TotoutputTax);
            #endregion

            #region II For VAT Purchase
            // Section 4 (CST) table; only 4.1, the 4.9 total, 4.10 and 4.11 carry figures.
            rt4.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt4.Style.GridLines.Vert = new LineDef(Color.Black);
            rt4.Style.GridLines.Horz = new LineDef(Color.Black);
            rt4.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4.Cols[0].Width = .3;
            rt4.Cols[1].Width = 1.5;
            rt4.Cols[2].Width = .5;
            rt4.Cols[3].Width = .5;
            rt4.Cols[4].Width = .5;
            rt4.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            //CST
            GenerateRow(rt4, 0, " ", "Details of Sales", "Commodity", "Turnover", "Amount of Tax");
            GenerateRow(rt4, 1, "4.1", "Inter-state sale against Form C @2%", " ", SI2TurnOver, SI2Tax);
            GenerateRow(rt4, 2, "4.2", "Inter-state sale against Form C @-%", " ", " ", " ");
            GenerateRow(rt4, 3, "4.3", "Inter-state sale without Form C @-%", " ", " ", " ");
            GenerateRow(rt4, 4, "4.4", "Sales outside State Branch/Depot/Stock Transfer/Consignment Sale(without Form F @-%)", " ", " ", " ");
            GenerateRow(rt4, 5, "4.5", "Subsequent Inter-state sale under section 6(2) of CST Act(Without Form C/EI/EII)", " ", " ", " ");
            GenerateRow(rt4, 6, "4.6", "Inter-state sale under section 6(3) of CST Act(Without Form J)", " ", " ", " ");
            GenerateRow(rt4, 7, "4.7", "Inter-state sale made to SEZ under section 8(6) of CST ACT(Without Form I)", " ", " ", " ");
            GenerateRow(rt4, 8, "4.8", "Other@........", " ", "", "");
            GenerateRow(rt4, 9, "4.9", "Total(4.1 to 4.8)", " ", SI2TurnOver, SI2Tax);
            GenerateRow(rt4, 10, "4.10", "Sales return of taxable goods under section 8A of CST ACT(other than return period)", " ", SI2RtnTurnOver, SI2RtnTax);
            // Entry 4.11 subtracts returns from the 4.9 totals. Example: turnover 10000 with 500
            // returned gives 9500; tax 200 less 10 gives 190.
            GenerateRow(rt4, 11, "4.11", "Total CST(4.9-4.10)", " ", SwilConvert.ToString(SwilConvert.ToDecimal(SI2TurnOver) - SwilConvert.ToDecimal(SI2RtnTurnOver)), SwilConvert.ToString(SwilConvert.ToDecimal(SI2Tax) - SwilConvert.ToDecimal(SI2RtnTax)));

            // TaxLiabilityunderCST.CSV has seven columns per its header, so amount lines put five
            // empty fields after the label.
            TaxLiabilityunderCST.WriteLine("4.OUTPUT TAX(Tax Liability under CST(4.1 to 4.8");
            TaxLiabilityunderCST.WriteLine("Details of Sales,Tax Rate,Tax Rate if Others,Commodity,Commodity if Others,Turnover,Amount of Tax");
            TaxLiabilityunderCST.WriteLine("4.1 Inter-state sale against Form C @2%" + "," + "," + "," + "," + "," + SI2TurnOver + "," + SI2Tax);
            TaxLiabilityunderCST.WriteLine("4.2 Inter-state sale against Form C @-%");
            TaxLiabilityunderCST.WriteLine("4.3 Inter-state sale without Form C @-% ");
            TaxLiabilityunderCST.WriteLine("4.4 Sales outside State Branch/Depot/Stock Transfer/Consignment Sale(without Form F @-%) ");
            TaxLiabilityunderCST.WriteLine("4.5 Inter-state sale under section 6(2) of CST Act(Without Form C/EI/EII) ");
            TaxLiabilityunderCST.WriteLine("4.6 Inter-state sale under section 6(3) of CST Act(Without Form J) ");
            TaxLiabilityunderCST.WriteLine("4.7 Inter-state sale made to SEZ under section 8(6) of CST ACT(Without Form I) ");
            TaxLiabilityunderCST.WriteLine("4.8 Other@........");
            TaxLiabilityunderCST.WriteLine("4.9 Total(4.1 to 4.8)," + "," + "," + "," + "," + SI2TurnOver + "," +SI2Tax);
            TaxLiabilityunderCST.WriteLine("4.10 Sales return of taxable goods under section 8A of CST ACT(other than return period)," + "," + "," + "," + "," +SI2RtnTurnOver + "," +SI2RtnTax);
            TaxLiabilityunderCST.WriteLine("4.11 Total CST(4.9-4.10)," + "," + "," + "," + "," +SwilConvert.ToString(SwilConvert.ToDecimal(SI2TurnOver) - SwilConvert.ToDecimal(SI2RtnTurnOver)) + "," +SwilConvert.ToString(SwilConvert.ToDecimal(SI2Tax) - SwilConvert.ToDecimal(SI2RtnTax)));

            // New instance on each call, as with section 3.
            rt5 = new RenderTable();
            rt5.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt5.Style.GridLines.Vert = new LineDef(Color.Black);
            rt5.Style.GridLines.Horz = new LineDef(Color.Black);
            rt5.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt5.Cols[0].Width = .3;
            rt5.Cols[1].Width = 1.5;
            rt5.Cols[2].Width = .5;
            rt5.Cols[3].Width = .5;
            rt5.Cols[4].Width = .5;
            rt5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt5, 0, "", "Details of Purchases", "Commodity", "Turnover", "Amount of Tax");
            // Purchase rate loop, same scheme as section 3: rows 2 to 5 take up to four
            // positive-turnover rates numbered from 5.1, before the fixed total at row 6.
            i = 2;
            foreach (DataRow dr in dtPVAT.Rows)
            {
                if (SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0)
                {
                    GenerateRow(rt5, i, "5." + SwilConvert.ToString(i - 1), "@" + dr["TaxRate"].ToString() + "%", "", dr["VoucherAmt"].ToString(), dr["TaxAmount"].ToString());
                    VATPTurnover += SwilConvert.ToDecimal(dr["VoucherAmt"]);
                    VATPTax += SwilConvert.ToDecimal(dr["TaxAmount"]);
                    i++;
                }
            }
            // Entry 5.6 prints the loop totals, not PurchaseTurnOver/PurchaseAmtTax, which the CSV
            // total uses.
            GenerateRow(rt5, 6, "5.6", "Total:[5.1 to 5.5]", " ", SwilConvert.ToString(VATPTurnover), SwilConvert.ToString(VATPTax));

            PurchaseTax.WriteLine("5.PURCHASE TAX");
            PurchaseTax.WriteLine("Details of Purchase Tax @%(5.1 to 5.5),Tax Rate if Others,Commodity,Commodity if Others,Turnover,Amount of Tax");
            PurchaseTax.WriteLine("5.1 @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%" + "," + "," + "," + "," + OnePerVatPurchase + "," + OnePerVatPTax);
            PurchaseTax.WriteLine("5.2 @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%" + "," + "," + "," + "," + FourPerVatPurchase + "," + FourPerVatPTax);
            PurchaseTax.WriteLine("5.3 @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%" + "," + "," + "," + "," + TwelvePerVatPurchase + "," + TwelvePerVatPTax);
            PurchaseTax.WriteLine("5.4 @---%" + "," + "," + "," + "," + OtherPerVatPurchase + "," + OtherPerVatTax);
            PurchaseTax.WriteLine("5.5 @----%");
            PurchaseTax.WriteLine("5.6 Total:(5.1 to 5.5)," + "," + "," + "," + PurchaseTurnOver + "," + PurchaseAmtTax);
            #endregion

            #region III For RevTax
            // Section 6 table; only 6.1 and the 6.6 total carry figures, both the purchase
            // debit-note amounts.
            rt6.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt6.Style.GridLines.Vert = new LineDef(Color.Black);
            rt6.Style.GridLines.Horz = new LineDef(Color.Black);
            rt6.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cols[0].Width = .3;
            rt6.Cols[1].Width = 1.5;
            rt6.Cols[2].Width = .5;
            rt6.Cols[3].Width = .5;
            rt6.Cols[4].Width = .5;
            rt6.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt6, 0, "", "Details of transactions", "Commodity", "Turnover", "Tax Amount");
            GenerateRow(rt6, 1, "6.1", "Return of goods purchase(other than the return period", " ", RevTaxPRAmt, RevTaxPR);
            GenerateRow(rt6, 2, "6.2", "Goods purchased for a purpose specified on section 18(1(a)to(g) and disposed otherwise including non allowable proportionate 1", " ", " ", " ");
            GenerateRow(rt6, 3, "6.3", "In case of SOS(up to 4%)", " ", " ", " ");
            GenerateRow(rt6, 4, "6.4", "Stocks remained in case switch over to option u/3(2)[See rule 17(3)]", " ", " ", " ");
            GenerateRow(rt6, 5, "6.5", "In any other case(Please Specify)", " ", " ", " ");
            // Entry 6.6 equals 6.1, since 6.2 to 6.5 are blank.
            GenerateRow(rt6, 6, "6.6", "Total:(6.1 to 6.5)", " ", RevTaxPRAmt, RevTaxPR);

            // ReverseTax.CSV has seven columns, so 6.1 and 6.6 pad with empty fields before
            // turnover and tax.
            ReverseTax.WriteLine("6.REVERSE TAX");
            ReverseTax.WriteLine("Details of transactions(6.1 to 6.4), Tax Rate,Tax Rate if Others,Commodity,Commodity if Others,Turnover,Amount of Tax");
            ReverseTax.WriteLine("6.1 Return of goods purchase(other than the return period," + "," + "," + "," + "," + RevTaxPRAmt + "," + RevTaxPR);
            ReverseTax.WriteLine("6.2 Goods purchased for a purpose specified on section 18(1(a)to(g) and disposed otherwise including non allowable proportionate 1");
            ReverseTax.WriteLine("6.3 In case of SOS(up to 4%)");
            ReverseTax.WriteLine("6.4 Stocks remained in case switch over to option u/3(2)[See rule 17(3)]");
            ReverseTax.WriteLine("6.5 In any other case(Please Specify)");
            ReverseTax.WriteLine("6.6 Total:(6.1 to 6.5)" + "," + "," + "," + "," + "," + RevTaxPRAmt + "," + RevTaxPR);

            // New instance on each call; section 7 repeats the purchase-rate lines of section 5
            // under 7.x numbers.
            rt7 = new RenderTable();
            rt7.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt7.Style.GridLines.Vert = new LineDef(Color.Black);
            rt7.Style.GridLines.Horz = new LineDef(Color.Black);
            rt7.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7.Cols[0].Width = .3;
            rt7.Cols[1].Width = 1.5;
            rt7.Cols[2].Width = .5;
            rt7.Cols[3].Width = .5;
            rt7.Cols[4].Width = .5;
            rt7.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt7, 0, " ", "Purchase", "Commodity", "Purchase Value excluding VAT", "Input Tax");
            // Second pass over dtPVAT into separate accumulators; with both pairs zeroed in
            // PreViewData and the same rows read, 7.7 shows the same totals as 5.6.
            i = 2;
            foreach (DataRow dr in dtPVAT.Rows)
            {
                if (SwilConvert.ToDecimal(dr["VoucherAmt"]) > 0)
                {
                    GenerateRow(rt7, i, "7." + SwilConvert.ToString(i - 1), "@" + dr["TaxRate"].ToString() + "%", "", dr["VoucherAmt"].ToString(), dr["TaxAmount"].ToString());
                    VATPPTurnover += SwilConvert.ToDecimal(dr["VoucherAmt"]);
                    VATPPTax += SwilConvert.ToDecimal(dr["TaxAmount"]);
                    i++;
                }
            }

            // Fixed lines start at row 6, so at most four rate lines fit in rows 2 to 5.
            GenerateRow(rt7, 6, "7.6", "Purchase of capital goods", " ", " ", " ");
            GenerateRow(rt7, 7, "7.7", "Total:[7.1 to 7.6]", " ", SwilConvert.ToString(VATPPTurnover), SwilConvert.ToString(VATPPTax));
            GenerateRow(rt7, 8, "7.8", "ITC claimed in 7A by the dealer", " ", " ", " ");
            // Entries 7.9 and 7.10 both show the debit-note reverse-tax pair; 7.8 is blank.
            GenerateRow(rt7, 9, "7.9", "Purchase return(Purchase within the return period)", " ", RevTaxPRAmt, RevTaxPR);
            GenerateRow(rt7, 10, "7.10", "Total eligible input tax credit(7.8-7.9)", " ", RevTaxPRAmt, RevTaxPR);
            GenerateRow(rt7, 11, "7.11", "Amount of ITC Brought from  previous return", " ", " ", SwilConvert.ToString(InputTaxBF));
            // Entry 7.12 adds the brought-forward input tax to the reverse-tax amount, and its
            // turnover cell repeats RevTaxPRAmt. Example: RevTaxPR 10 and InputTaxBF 150 give 160.
            GenerateRow(rt7, 12, "7.12", "Total input tax credit Available(7.10+7.11)", " ", RevTaxPRAmt, SwilConvert.ToString(SwilConvert.ToDecimal(RevTaxPR) + SwilConvert.ToDecimal(InputTaxBF)));

            // InputTax.CSV has six columns; 7.12 is RevTaxPR plus InputTaxBF as in print, but 7.1
            // to 7.4 and 7.7 use the per-rate sums from ViewData instead of the loop.
            InputTax.WriteLine("7.INPUT TAX & DETAILS OF PURCHASES");
            InputTax.WriteLine("Purchases @%(7.1 to 7.5), Tax Rate if Others,Commodity,Commodity if Others,Purchase Value excluding VAT,Input Tax");
            InputTax.WriteLine("7.1 Purchase @" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%" + "," + "," + "," + "," + OnePerVatPurchase + "," + OnePerVatPTax);
            InputTax.WriteLine("7.2 Purchase @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%" + "," + "," + "," + "," + FourPerVatPurchase + "," + FourPerVatPTax);
            InputTax.WriteLine("7.3 Purchase @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%" + "," + "," + "," + "," + TwelvePerVatPurchase + "," + TwelvePerVatPTax);
            InputTax.WriteLine("7.4 Purchase @ ..%" + "," + "," + "," + "," + OtherPerVatPurchase + "," + OtherPerVatTax);
            InputTax.WriteLine("7.5 Purchase @ ..%");
            InputTax.WriteLine("7.6 Purchase of capital good");
            InputTax.WriteLine("7.7 Total(7.1 to 7.6)," + "," + "," + "," + PurchaseTurnOver + "," + PurchaseAmtTax);
            InputTax.WriteLine("7.8 ITC claimed in 7A by the dealer");
            InputTax.WriteLine("7.9 Purchase return(Purchase within the return period)" +  "," + "," + "," + "," + RevTaxPRAmt + "," + RevTaxPR);
            InputTax.WriteLine("7.10 Total eligible input tax credit(7.8-7.9)" + "," + "," + "," + "," + RevTaxPRAmt + "," + RevTaxPR);
            InputTax.WriteLine("7.11 Amount of ITC Brought from  previous return" + "," + "," + "," + "," + SwilConvert.ToString(InputTaxBF));
            InputTax.WriteLine("7.12 Total input tax credit Available(7.10+7.11)" + "," + "," + "," + "," + "," + SwilConvert.ToString(SwilConvert.ToDecimal(RevTaxPR) + SwilConvert.ToDecimal(InputTaxBF)));
            #endregion

            #region IV Enclosures
            // Section 8 is a three-column table: serial, particulars and a right-aligned amount.
            rt8.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt8.Style.GridLines.Vert = new LineDef(Color.Black);
            rt8.Style.GridLines.Horz = new LineDef(Color.Black);
            rt8.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cols[0].Width = .3;
            rt8.Cols[1].Width = 2.5;
            rt8.Cols[2].Width = .5;
            rt8.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt8, 0, "S.No.", "Particulars", "Amount");
            // Entries 8.1 and 8.3 both show TotoutputTax; 8.2 is blank.
            GenerateRow(rt8, 1, "8.1", "Output Tax(3.8)", TotoutputTax);
            GenerateRow(rt8, 2, "8.2", "Tax collected as per sales invoice","");
            GenerateRow(rt8, 3, "8.3", "Output Tax(maximum of 8.1 and 8.2)", TotoutputTax);
            GenerateRow(rt8, 4, "8.4", "Purchase Tax(5.6)",PurchaseAmtTax);
            GenerateRow(rt8, 5, "8.5", "Reverse Tax(6.6)",RevTaxPR);
            GenerateRow(rt8, 6, "8.6", "Others,if any(specify)","");
            GenerateRow(rt8, 7, "8.7", "Total tax(8.3 to 8.6)",TotSaleTax);
            GenerateRow(rt8, 8, "8.8", "Net tax payable(8.7-7.12)",NetTaxPayable);
            GenerateRow(rt8, 9, "8.9", "Tax Deferred(under VAT)", SwilConvert.ToString(SwilConvert.ToDecimal(ItCAmt)));
            // Entry 8.10 is NetTaxPayable less ItCAmt. Example: NetTaxPayable 500 and ItCAmt 120
            // give 380.
            GenerateRow(rt8, 10, "8.10", "Amount payable(+)/Creditable-)(8.8-8.9)", SwilConvert.ToString(SwilConvert.ToDecimal(NetTaxPayable) - SwilConvert.ToDecimal(ItCAmt)));
            GenerateRow(rt8, 11, "8.11", "Amount deposited under VAT",DepositAmt);
            // Entry 8.12 also subtracts deposits; with 300 deposited, the example gives 80. The
            // value is not stored but computed again here and in the CSV.
            GenerateRow(rt8, 12, "8.12", "Amount payable(+)/Creditable-)(8.10-8.11)", SwilConvert.ToString(SwilConvert.ToDecimal(NetTaxPayable) - SwilConvert.ToDecimal(ItCAmt) - SwilConvert.ToDecimal(DepositAmt)));
            // Entries 8.13 to 8.21 are printed without figures.
            GenerateRow(rt8, 13, "8.13", "Tax due under CST Act(4.11)", "");
            GenerateRow(rt8, 14, "8.14", "Tax Deferred(under CST)", " ");
            GenerateRow(rt8, 15, "8.15", "Set off entry tax paid(only in case of CST for commodities like Paper,Dyes and dyes stuff,Textile auxiliaries,Edible oil notified under section 8(5) of CST Act)", " ");
            GenerateRow(rt8, 16, "8.16", "CST to be deposited", " ");
            GenerateRow(rt8, 17, "8.17", "Creditable ITC to be adjusted",  " ");
            GenerateRow(rt8, 18, "8.18", "CST Payable(8.16-8.17)", " ");
            GenerateRow(rt8, 19, "8.19", "Amount deposited under CST", " ");
            GenerateRow(rt8, 20, "8.20", "Net Tax Payable(+)/Creditable", " ");
            GenerateRow(rt8, 21, "8.21", "Refund claimed", " ");
            GenerateRow(rt8, 22, "8.22", "ITC to be carried forward to next quarter", SwilConvert.ToString(InputTaxCF));

            // TaxPayable.CSV holds label-and-amount pairs; the 8.15 label is split over two lines,
            // with commas removed from the commodity list.
            TaxPayable.WriteLine("8.Tax Payable");
            TaxPayable.WriteLine("Particulars");
            TaxPayable.WriteLine("8.1 Output Tax(3.8),"+TotoutputTax);
            TaxPayable.WriteLine("8.2 Tax collected as per sales invoice");
            TaxPayable.WriteLine("8.3 Output Tax(maximum of 8.1 and 8.2),"+TotoutputTax);
            TaxPayable.WriteLine("8.4 Purchase Tax(5.6),"+PurchaseAmtTax);
            TaxPayable.WriteLine("8.5 Reverse Tax(6.6),"+RevTaxPR);
            TaxPayable.WriteLine("8.6 Others if any(specify)");
            TaxPayable.WriteLine("8.7 Total tax(8.3 to 8.6),"+TotSaleTax);
            TaxPayable.WriteLine("8.8  Net tax payable(8.7-7.12),"+NetTaxPayable);
            TaxPayable.WriteLine("8.9 Tax Deferred(under VAT),"+SwilConvert.ToString(SwilConvert.ToDecimal(ItCAmt)));
            TaxPayable.WriteLine("8.10 Amount payable(+)/Creditable-)(8.8-8.9),"+SwilConvert.ToString(SwilConvert.ToDecimal(NetTaxPayable) - SwilConvert.ToDecimal(ItCAmt)));
            TaxPayable.WriteLine("8.11 Amount deposited under VAT,"+DepositAmt);
            TaxPayable.WriteLine("8.12 Amount payable(+)/Creditable-)(8.10-8.11),"+SwilConvert.ToString(SwilConvert.ToDecimal(NetTaxPayable) - SwilConvert.ToDecimal(ItCAmt) - SwilConvert.ToDecimal(DepositAmt)));
            TaxPayable.WriteLine("8.13 Tax due under CST Act(4.11),");
            TaxPayable.WriteLine("8.14 Tax Deferred(under CST),");
            TaxPayable.WriteLine("8.15 Set off entry tax paid(only in case of CST for commodities like Paper Dyes and dyes stuff,");
            TaxPayable.WriteLine("Textile auxiliaries Edible oil notified under section 8(5) of CST Act),");
            TaxPayable.WriteLine("8.16 CST to be deposited,");
            TaxPayable.WriteLine("8.17 Creditable ITC to be adjusted,");
            TaxPayable.WriteLine("8.18 CST Payable(8.16-8.17),");
            TaxPayable.WriteLine("8.19 Amount deposited under CST,");
            TaxPayable.WriteLine("8.20 Net Tax Payable(+)/Creditable,");
            TaxPayable.WriteLine("8.21 Refund claimed,");
            TaxPayable.WriteLine("8.22 ITC to be carried forward to next quarter,"+SwilConvert.ToString(InputTaxCF));
            #endregion

            #region V For Payment Category
            // Payment category grid of four columns; row 0 spans three, row 1 all four and row 2's
            // first cell two, with rows 4 and 5 left blank.
            rt9.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt9.Style.GridLines.Vert = new LineDef(Color.Black);
            rt9.Style.GridLines.Horz = new LineDef(Color.Black);
            rt9.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt9.Rows[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9.Rows[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9.Cols[0].Width = 2.5;
            rt9.Cols[1].Width = 1.5;
            rt9.Cols[2].Width = 1.5;
            rt9.Cols[3].Width = 1.5;
            rt9.Cells[0, 0].SpanCols = 3;
            rt9.Cells[1, 0].SpanCols = 4;
            rt9.Cells[2, 0].SpanCols = 2;

            GenerateRow(rt9, 0, "payment Category(please Select) ", " ", " ", " ");
            GenerateRow(rt9, 1, "Details of Tax Due", " ", " ", " ");
            GenerateRow(rt9, 2, "Tax Period", " ", "Tax Type", "Tax Due");
            GenerateRow(rt9, 3, "Form", "To", "VAT/CST", "(Amount)");
            GenerateRow(rt9, 4, " ", " ", " ", " ");
            GenerateRow(rt9, 5, " ", " ", " ", " ");

            // DetailofDeposit.CSV carries headings and single-space lines only, no figures.
            DetailofDeposit.WriteLine("9.Details of Deposits-VAT-37 VAT-37A VAT-37B VAT-38 VAT-41(TDSC) VAT-25(RAO)etc.");
            DetailofDeposit.WriteLine("Payment Category(Please Select Quarterly");
            DetailofDeposit.WriteLine("Details of Tax Due");
            DetailofDeposit.WriteLine("Tax Period From,Tax Period To,Tax Type,Tax Due");
            DetailofDeposit.WriteLine(" ");
            DetailofDeposit.WriteLine(" ");
            DetailofDeposit.WriteLine(" ");
            DetailofDeposit.WriteLine("Tax Period From,Tax Period To,Due Date,Tax Type,Tax Deposited,Date of Deposit,Delay in Deposit,Interest Due,Interest Deposited,Date of Deposit of Interest,Mode of Deposit for Tax,description for Tax/CIN,Mode of Deposit for Interest,Description for Interest/CIN");
            DetailofDeposit.WriteLine(" ");
            DetailofDeposit.WriteLine(" ");
            DetailofDeposit.WriteLine(" ");
            DetailofDeposit.WriteLine(" ");
            #endregion

            #region VI for Late Fee
            // Late fee table of captions with empty value cells.
            rt10.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt10.Style.GridLines.Vert = new LineDef(Color.Black);
            rt10.Style.GridLines.Horz = new LineDef(Color.Black);

            GenerateRow(rt10, 0, "Last Date of filling of Return", "");
            GenerateRow(rt10, 1, "Date of Submission of return", " ");
            GenerateRow(rt10, 2, "Amount of Late Fee", " ");
            GenerateRow(rt10, 3, "Date of Deposit of Late Fee", " ");
            GenerateRow(rt10, 4, "Mode of Deposit", " ");
            GenerateRow(rt10, 5, " ", " ", " ", " ");

            // DetailsofLateFee.CSV holds caption lines only.
            DetailsofLateFee.WriteLine("Last Date of filling of Return");
            DetailsofLateFee.WriteLine("Date of submission  of Return");
            DetailsofLateFee.WriteLine("Amount of Late Fee");
            DetailsofLateFee.WriteLine("Date of Deposit of late fee");
            DetailsofLateFee.WriteLine("Mode of Deposit");
            DetailsofLateFee.WriteLine("Description");
            DetailsofLateFee.WriteLine("Remarks");

            // Enclosures list: one wide column of numbered lines, with placeholders after the
            // first.
            rt11.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt11.Cols[0].Width = 2.5;
            GenerateRow(rt11, 0, "1.AT-37 Part IV of challans(In case e-payment has not been made");
            GenerateRow(rt11, 1, "2..........................");
            GenerateRow(rt11, 2, "3..........................");
            GenerateRow(rt11, 3, "4..........................");
            GenerateRow(rt11, 4, "5..........................");
            #endregion

            // Deposit detail grid of eleven equal 0.5-unit columns matching the eleven header
            // captions, plus one blank row.
            rt13.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt13.Style.GridLines.Vert = new LineDef(Color.Black);
            rt13.Style.GridLines.Horz = new LineDef(Color.Black);
            rt13.Cols[0].Width = .5; rt13.Cols[1].Width = .5; rt13.Cols[2].Width = .5;
            rt13.Cols[3].Width = .5; rt13.Cols[4].Width = .5; rt13.Cols[5].Width = .5;
            rt13.Cols[6].Width = .5; rt13.Cols[7].Width = .5; rt13.Cols[8].Width = .5;
            rt13.Cols[9].Width = .5; rt13.Cols[10].Width = .5;

            GenerateRow(rt13, 0, "Tax period from", "Tax period To", "Due Date", "Tax Type", "Tax Deposited", "Date of Deposit", "Delay in Deposit", "Amount of Interest", "Date of Deposit of Interest", "Mode of Deposit", "Description");
            GenerateRow(rt13, 1, " ", " ", " ", " ", "", "", "", "", "", "", "");

            // Legend of tax-type codes per category, shown after the form body; its third column
            // prints code strings from global settings, joined in the same way as the filters in
            // ViewData.
            rtTxType.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtTxType.Style.GridLines.Vert = new LineDef(Color.Black);
            rtTxType.Style.GridLines.Horz = new LineDef(Color.Black);

            // Spans make the title row (0) and the purchase heading (16) cover all three columns,
            // and the group headings at rows 2, 8 and 17 cover description and code.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[17, 1].SpanCols = 2;
            rtTxType.Cells[16, 0].SpanCols = 3;
            
            rtTxType.Cols[0].Width = .6; //30-Oct-2013
            rtTxType.Cols[1].Width = 2.5;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

            // Headings get bold italic 13-point text; row 1 is the bold column header.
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

            rtTxType.Cells[16, 0].Style.FontBold = true;
            rtTxType.Cells[16, 0].Style.FontSize = 13;
            rtTxType.Cells[16, 0].Style.FontItalic = true;

            rtTxType.Cells[17, 0].Style.FontBold = true;
            rtTxType.Cells[17, 0].Style.FontSize = 13;
            rtTxType.Cells[17, 0].Style.FontItalic = true;

            rtTxType.Cells[17, 1].Style.FontBold = true;
            rtTxType.Cells[17, 1].Style.FontItalic = true;
            rtTxType.Cells[17, 1].Style.FontSize = 13;

            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // The within-state VAT row shows the exempt and taxable VAT codes together.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursement of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            // These are the same two codes, joined in the same order, that MRPTurnOver and MRPTax
            // are filtered by.
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Tax on Stock Transfer", SystemClass.General._SALES_TR + SystemClass.General._EXSALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Sales Under Composition", SystemClass.General._SALES_COM + SystemClass.General._EXSALES_COM);
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // Inter-state rows each show a single code; section 2 entry 2.11 sums the 3(a) and
            // 3(b) codes, and entry 4.1 sums the Form C and without-Form-C codes.
            GenerateRow(rtTxType, 9, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 10, "(ii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 11, "(iii)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 12, "(iv)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 13, "(v)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 14, "(vi)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 15, "(vii)", "Against Form T", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 16, "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, 17, "(a)", "Within State", "");
            // Purchases have one row: the purchase VAT code behind section 6 and behind the dtPVAT
            // table of sections 5 and 7.
            GenerateRow(rtTxType, 18, "(i)", "Vat", SystemClass.General._PURCH_VAT);
        }
    }
}
#pragma warning restore 1591
