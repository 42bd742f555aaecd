/*
 * Builds the printable Rajasthan VAT-11 return for the chosen date range. SetFormLoad creates the
 * web-service clients, the render tables and the extra ribbon inputs, and it has to run before
 * ViewData or PrintForm, because both use those objects. PostViewData calls PrintForm. PrintForm
 * checks the date range, calls ViewData to fill the turnover string fields from the
 * tax-and-turnover data set, pulls trading-account balances, and writes labels and figures into
 * the shared tables rt1 to rt11 and rtTxType. PostViewData then lists those tables, with the
 * headings and instructions, in print order and hands them to ShowPreview.
 */
#region .Net Base Class Namespace Imports

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using C1.C1Preview;
using C1.Win.C1Ribbon;

using GeneralClass;
using ZenroLor;
using SystemClass;
using wsTrekkerWinServices;

#endregion

namespace Dravevo.VATForms.Rajasthan
{
    /// <summary>
    /// Form page for the VAT-11 return. It overrides the load, view and post-view hooks of
    /// BaseVATFormNew and uses the date pickers, location combo, ribbon group and preview helpers
    /// inherited from it.
    /// </summary>
    public class VATForm11_2012Raj : BaseVATFormNew
    {
        /// <summary>
        /// Container created in InitializeComponent; Dispose releases it only when it was created
        /// and disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        DataTable dt = new DataTable();

        //For Web Service link building
        wsTrekkerWinServices.wsVatForms objwsVatForms;
        /// <summary>
        /// Service clients built in SetFormLoad. objwsVATPayment and objwsAcc are used by PrintForm
        /// for payment and trading-account data, and objwsVatForms is used by ViewData for tax-type
        /// turnover.
        /// </summary>
        wsTrekkerWinServices.wsVATPayment objwsVATPayment;
        wsTrekkerWinServices.wsAccReports objwsAcc;

        /// <summary>
        /// Turnover figures kept as strings because they go straight into table cells. ViewData
        /// sets them, and PrintForm reads them after calling ViewData, so their values always
        /// reflect the last ViewData run.
        /// </summary>
        String S0TurnOver;
        String GrossTurnOver;
        String SRTurnOver;
        String TurnOverToDeduct;
        String TaxableTurnOver;
        String SMRPTurnOver;
        String SRMRPTurnOver;
        String MRPTaxableTurnOver;
        /// <summary>
        /// Tax rate in percent, read from txtTaxPer at the start of ViewData; every tax amount
        /// divides by 100, so an entry of 5 means 5%.
        /// </summary>
        decimal mTaxPer;

        /// <summary>
        /// Extra ribbon inputs created in SetFormLoad and added to the inherited group rgb2;
        /// txtTaxPer feeds mTaxPer, and the two labels only add blank spacing.
        /// </summary>
        public RibbonDatePicker dtpFilingDate;
        public RibbonDatePicker dtpDueFilingDate;
        public ZenroLor.BrironexCheckBoxHost chkPrintTotals;
        public ZenroLor.BrironexTextBoxHost txtTaxPer;
        public ZenroLor.BrironexRibbonLabel lblLabel1;
        public ZenroLor.BrironexRibbonLabel lblLabel2;
        /// <summary>
        /// Financial-year start parsed in SetFormLoad from the global from-date; PrintForm passes
        /// it to the trading-account service call.
        /// </summary>
        DateTime FYSDate;

        /// <summary>
        /// Heading and table for the tax-type legend, which PostViewData hands to ShowPreview as
        /// the second object list, apart from the main return.
        /// </summary>
        RenderText rtxtTxHead1;
        RenderTable rtTxType;

        /// <summary>
        /// One table per block of the printed return: rt1 general information, rt2 turnover and
        /// tax, rt3 composition, rt4 exemption-certificate works, rt5 section 5, rt6 trading
        /// account, rt7 tax due, rt11 deposit details, rt8 late fee, rt9 summary. They are created
        /// once, so each PrintForm run overwrites the same cells.
        /// </summary>
        RenderTable rt1;
        RenderTable rt2;
        RenderTable rt3;
        RenderTable rt4;
        RenderTable rt5;
        RenderTable rt6;
        RenderTable rt7;
        RenderTable rt8;
        RenderTable rt9;
        RenderTable rt11;

        /// <summary>
        /// Standard dispose pattern: managed components are released only on an explicit dispose,
        /// then the base form cleans up its own resources.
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
        /// Sets the window caption, which SetFormLoad later reuses to build RptName, and turns off
        /// automatic scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "VATForm11_2011Raj";
        }

        public VATForm11_2012Raj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the default constructor but stores the caller's object in the control's Tag
        /// property for later use by the hosting code.
        /// </summary>
        public VATForm11_2012Raj(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Load hook. The service clients and render tables must exist before ViewData and
        /// PrintForm touch them, and the ribbon items are added to rgb2 after the base load has
        /// run.
        /// </summary>
        public override void SetFormLoad()
        {
            objwsVatForms = new wsVatForms();
            objwsVATPayment = new wsVATPayment();
            objwsAcc = new wsAccReports();

            // The "\r" pair puts two line breaks under the heading, separating it from the legend
            // table below.
            rtxtTxHead1 = new RenderText("Tax Types Used" + "\r" + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            rtTxType = new RenderTable();

            rt1 = new RenderTable();
            rt2 = new RenderTable();
            rt3 = new RenderTable();
            rt4 = new RenderTable();
            rt5 = new RenderTable();
            rt6 = new RenderTable();
            rt7 = new RenderTable();
            rt8 = new RenderTable();
            rt9 = new RenderTable();
            rt11 = new RenderTable();

            // The base load runs after the local objects exist and before the ribbon controls
            // below are created and added to rgb2.
            base.SetFormLoad();

            //Date of Filing
            dtpFilingDate = new BrironexRibbonDatePicker("dtpFilingDate", "Date of Filing", 120, 120);
            // Round-tripping through ToShortDateString drops the time of day, so the filing date
            // starts at today's date with midnight time.
            dtpFilingDate.Value = SwilConvert.ToDateTime(DateTime.Today.ToShortDateString());

            //Due Date of Filing
            dtpDueFilingDate = new BrironexRibbonDatePicker("dtpDueFilingDate", "Due Date of Filing", 120, 120);
            // The due date defaults to the global from-date, not to a computed deadline; the user
            // can change it in the picker.
            dtpDueFilingDate.Value = SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate.ToString());

            chkPrintTotals = new BrironexCheckBoxHost("chkPrintTotals", "Print Total Figures", 5);
            // Numeric text box for the tax rate; an empty or invalid entry becomes whatever
            // SwilConvert.ToDecimal returns, and that value drives every tax figure.
            txtTaxPer = new BrironexTextBoxHost("txtTaxPer", "Tax Percentage", 120, 50, true, 4);
            txtTaxPer.IsNumeric = true;
            lblLabel1 = new BrironexRibbonLabel(" ");
            lblLabel2 = new BrironexRibbonLabel(" ");


            // Shows the inherited ribbon group and fills it in display order: filing date, due
            // date, spacer, tax rate, totals check box, spacer.
            this.rgb2.Visible = true;
            this.rgb2.Items.Add(dtpFilingDate);
            this.rgb2.Items.Add(dtpDueFilingDate);
            this.rgb2.Items.Add(lblLabel1);
            this.rgb2.Items.Add(txtTaxPer);
            this.rgb2.Items.Add(chkPrintTotals);
            this.rgb2.Items.Add(lblLabel2);

            // The report name is the caption from InitializeComponent with "(Raj)" appended.
            this.RptName = this.Text + "(Raj)";

            // Parsed with the global format provider objGl, so the stored from-date string must
            // match that culture's date layout.
            FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl);

            this.chkPrintTotals.Width = 160;

            this.tsbTaxDetail.TabIndex = 6;
        }

        /// <summary>
        /// Fetches tax-type turnover for the picked dates and derives the section 2 and section 5
        /// figures. Each figure is the VoucherAmt sum over rows picked by a filter from
        /// SetFilterString, which takes a voucher-type label and a string of tax-type codes joined
        /// together.
        /// </summary>
        public override void ViewData()
        {
            DataSet ds = new DataSet();
            // Both picker values are cut to their date part, so the service receives whole days
            // for the range.
            ds = objwsVatForms.wsGetTaxAndTurnover(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date);

            String filter;
            // The rate is read here, so a change in txtTaxPer takes effect on the next ViewData
            // call.
            mTaxPer = SwilConvert.ToDecimal(txtTaxPer.Text);

            // Gross turnover covers invoices and debit notes across all listed local,
            // reimbursement, MRP, inter-state, foreign-exchange and composition tax types.
            filter = SetFilterString("SalesInvoice/SalesDrNote",
                SystemClass.General._SALES_VAT +
                SystemClass.General._EXSALES_VAT +
                SystemClass.General._SALES_MRP +
                SystemClass.General._EXSALES_MRP +
                SystemClass.General._SALES_REM +
                SystemClass.General._EXSALES_REM +
                SystemClass.General._SIE_IS +
                SystemClass.General._SIC_IS +
                SystemClass.General._SIW_IS +
                SystemClass.General._SIA_IS +
                SystemClass.General._SIB_IS +
                SystemClass.General._SALES_FEX +
                SystemClass.General._SALES_COM +
                SystemClass.General._EXSALES_COM
                );
            // DataTable.Compute sums the VoucherAmt column over matching rows, and Math.Round to 2
            // places uses banker's rounding, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
            GrossTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Sales returns are counted only for the _SALES_VAT and _SALES_MRP types, using credit
            // notes.
            filter = SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP);
            SRTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // S0TurnOver takes the invoice and debit-note amounts of the _EXSALES_VAT and
            // _EXSALES_MRP types; it is printed as item 2.3.
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP);
            S0TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // SMRPTurnOver sums the reimbursement types _SALES_REM and _EXSALES_REM. It is both a
            // deduction in item 2.4 and the gross figure of item 5.1.
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            SMRPTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Credit notes of the same reimbursement types; they are subtracted only in section 5,
            // not in section 2.
            filter = SetFilterString("SalesCrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            SRMRPTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Section 5 balance. Example: 10000 of reimbursement sales less 1000 of their credit
            // notes gives 9000.
            MRPTaxableTurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(SMRPTurnOver) - SwilConvert.ToDecimal(SRMRPTurnOver));
            // Sum of the three deductions shown in items 2.2 to 2.4. Example: returns 5000, S0
            // 20000 and SMRP 10000 total 35000.
            TurnOverToDeduct = SwilConvert.ToString(SwilConvert.ToDecimal(SRTurnOver) + SwilConvert.ToDecimal(S0TurnOver) + SwilConvert.ToDecimal(SMRPTurnOver));
            // Taxable turnover is gross minus the deductions. Example: 100000 − 35000 = 65000, and
            // at a 5% rate PrintForm shows 3250.00 as the tax.
            TaxableTurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(GrossTurnOver) - SwilConvert.ToDecimal(TurnOverToDeduct));

            DateTime FQSDate, FQEDate;

            // Quarter bounds are built as month/day/year strings joined to the year of the global
            // from-date and parsed by SwilConvert.ToDateTime.
            FQSDate = SwilConvert.ToDateTime("04/01/" + SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
            FQEDate = SwilConvert.ToDateTime("06/30/" + SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());

            filter = SetFilterString("SalesInvoice/SalesDrNote",
                SystemClass.General._SALES_VAT +
                SystemClass.General._SALES_MRP +
                SystemClass.General._SALES_COM +
                SystemClass.General._SALES_IS_VAT
                );

            // First-quarter turnover for the local VAT, MRP, composition and inter-state VAT
            // types, taken from the same data set as the totals above.
            string S1aQ1TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._SALES_COM + SystemClass.General._SALES_IS_VAT);

            string SRS1aQ1TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Nets the credit notes out of the quarter figure. Example: 40000 of sales less 2000
            // of returns leaves 38000.
            S1aQ1TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S1aQ1TurnOver) - SwilConvert.ToDecimal(SRS1aQ1TurnOver));

            // Quarter tax at mTaxPer, rounded to 2 places. Example: 38000 × 5 / 100 = 1900.00.
            String Q1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(S1aQ1TurnOver) * mTaxPer / 100, 2));

            FQSDate = SwilConvert.ToDateTime("07/01/" + SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
            FQEDate = SwilConvert.ToDateTime("09/30/" + SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());

            filter = SetFilterString("SalesInvoice/SalesDrNote",
                SystemClass.General._SALES_VAT +
                SystemClass.General._SALES_MRP +
                SystemClass.General._SALES_COM +
                SystemClass.General._SALES_IS_VAT
                );
            string S1bQ2TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)),2));

            filter = SetFilterString("SalesCrNote",
                        SystemClass.General._SALES_VAT +
                        SystemClass.General._SALES_MRP +
                        SystemClass.General._SALES_COM +
                        SystemClass.General._SALES_IS_VAT
                        );
            string SRS1bQ2TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)),2));

            S1bQ2TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S1bQ2TurnOver) - SwilConvert.ToDecimal(SRS1bQ2TurnOver));
            String Q2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(S1bQ2TurnOver) * mTaxPer / 100, 2));

            FQSDate = SwilConvert.ToDateTime("10/01/" + SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
            FQEDate = SwilConvert.ToDateTime("12/31/" + SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());

            filter = SetFilterString("SalesInvoice/SalesDrNote",
                SystemClass.General._SALES_VAT +
                SystemClass.General._SALES_MRP +
                SystemClass.General._SALES_COM +
                SystemClass.General._SALES_IS_VAT
                );
            string S1aQ3TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)),2));

            filter = SetFilterString("SalesCrNote",
                        SystemClass.General._SALES_VAT +
                        SystemClass.General._SALES_MRP +
                        SystemClass.General._SALES_COM +
                        SystemClass.General._SALES_IS_VAT
                        );
            string SRS1aQ3TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)),2));

            S1aQ3TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S1aQ3TurnOver) - SwilConvert.ToDecimal(SRS1aQ3TurnOver));

            String Q3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(S1aQ3TurnOver) * mTaxPer / 100, 2));

            DateTime FQsSDate, FQsEDate;
            // The last quarter takes its year from the global to-date, so a year that runs across
            // two calendar years gets the later year for its January to March bounds.
            FQsSDate = SwilConvert.ToDateTime("01/01/" + SwilConvert.ToDateTime(SystemClass.General.gbldtTODate).Year.ToString());
            FQsEDate = SwilConvert.ToDateTime("03/31/" + SwilConvert.ToDateTime(SystemClass.General.gbldtTODate).Year.ToString());

            filter = SetFilterString("SalesInvoice/SalesDrNote",
                SystemClass.General._SALES_VAT +
                SystemClass.General._SALES_MRP +
                SystemClass.General._SALES_COM +
                SystemClass.General._SALES_IS_VAT
                );
            string S1aQ4TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)),2));

            filter = SetFilterString("SalesCrNote",
                        SystemClass.General._SALES_VAT +
                        SystemClass.General._SALES_MRP +
                        SystemClass.General._SALES_COM +
                        SystemClass.General._SALES_IS_VAT
                        );
            string SRS1aQ4TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(ds.Tables[0].Compute("Sum(VoucherAmt)", filter)),2));

            S1aQ4TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S1aQ4TurnOver) - SwilConvert.ToDecimal(SRS1aQ4TurnOver));

            String Q4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(S1aQ4TurnOver) * mTaxPer / 100, 2));

            // Adds the four net quarter turnovers. Math.Round with no digit count rounds to a
            // whole number using banker's rounding, so 12.5 becomes 12 and 13.5 becomes 14.
            String S1aQsTax = SwilConvert.ToString(Math.Round((SwilConvert.ToDecimal(S1aQ1TurnOver) + SwilConvert.ToDecimal(S1bQ2TurnOver) + SwilConvert.ToDecimal(S1aQ3TurnOver) + SwilConvert.ToDecimal(S1aQ4TurnOver))));
        }

        /// <summary>
        /// Post-view hook. It fills the tables through PrintForm, creates the fixed headings and
        /// instruction lines, and sends everything to the preview.
        /// </summary>
        public override void PostViewData()
        {
            // Must run first, since it fills the shared tables that are placed into the object
            // list below.
            PrintForm();

            RenderText txtHead1 = new RenderText("FORM VAT-11", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText txtHead2 = new RenderText("[See Rule 19]", new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText txtHead3 = new RenderText("Return", new Font("Times New Roman", 8, FontStyle.Regular), AlignHorzEnum.Center);

            RenderText txtLine1 = new RenderText(" ");
            RenderText txtInstruction1 = new RenderText("2.To be filled by dealers who have opted for payment of tax under section 3(2)"
                , new Font("Times New Roman", 10, FontStyle.Regular));
            RenderText txtLine2 = new RenderText(" ");

            RenderText txtLine3 = new RenderText(" ");
            RenderText txtInstruction2 = new RenderText("3.To be filled by dealers who have opted for payment of tax under section 5)"
                , new Font("Times New Roman", 10, FontStyle.Regular));

            RenderText txtLine4 = new RenderText(" ");
            RenderText txtInstruction3 = new RenderText("4.To be filled by dealers who have opted for Exemption Certificate under section 8(3)"
                , new Font("Times New Roman", 10, FontStyle.Regular));
            RenderText txtLine5 = new RenderText(" ");
            RenderLine rline1 = new RenderLine();
            RenderText txtInstruction4 = new RenderText("5.To be filled by dealers-"
                , new Font("Times New Roman", 10, FontStyle.Regular));
            RenderText txtInstruction5 = new RenderText("(i)who exclusively sell goods which has suffered tax under the Act at first point"
                , new Font("Times New Roman", 10, FontStyle.Regular));
            RenderText txtInstruction6 = new RenderText("(ii)who exclusively deal in exempted goods"
                , new Font("Times New Roman", 10, FontStyle.Regular));
            RenderText txtLine6 = new RenderText(" ");
            RenderText stxtInstruction1 = new RenderText(" ");

            RenderText txtLine7 = new RenderText(" ");
            RenderText txtInstruction7 = new RenderText("6.Trading Account of the return period(for All Dealers)"
                , new Font("Times New Roman", 10, FontStyle.Regular));

            RenderText txtLine8 = new RenderText(" ");
            RenderText txtInstruction8 = new RenderText("7.Details of Deposits-VAT-37,VAT-37A,VAT-37B,VAT-38,VAT-41(TDSC),VAT-25(RAO)etc.,"
                , new Font("Times New Roman", 10, FontStyle.Regular));

            RenderText txtLine9 = new RenderText(" ");
            RenderText txtInstruction9 = new RenderText("8.Details of Deposit:"
                , new Font("Times New Roman", 10, FontStyle.Regular));

            RenderText txtLine10 = new RenderText(" ");
            RenderText txtLine11 = new RenderText(" ");

            RenderText txtLine12 = new RenderText(" ");
            RenderText txtInstruction10 = new RenderText("9.Details of Late Fee"
                , new Font("Times New Roman", 10, FontStyle.Regular));

            RenderText txtLine13 = new RenderText(" ");

            RenderText txtInstruction11 = new RenderText("Verification"
                , new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText txtInstruction12 = new RenderText("I/We verify that above information and its enclosures are true and correct to the best of my/our"
                , new Font("Times New Roman", 10, FontStyle.Regular));
            RenderText txtInstruction13 = new RenderText(" knowledge and belief."
                , new Font("Times New Roman", 10, FontStyle.Regular)
                );
            RenderText txtInstruction14 = new RenderText("11.Enclosures(VAT-37,VAT-38,TDS Certificate)"
                , new Font("Times New Roman", 10, FontStyle.Regular));

            RenderText rtxtHeto1 = new RenderText("------------------------------");
            RenderText rtxtHeto2 = new RenderText("------------------------------");

            RenderText txtInstruction15 = new RenderText(" ");
            RenderText txtInstruction16 = new RenderText("Signature:"
                , new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);
            RenderText txtInstruction17 = new RenderText("Date:                                                                                Name:"
                , new Font("Times New Roman", 10, FontStyle.Regular));
            RenderText txtInstruction18 = new RenderText("Status:"
                , new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);

            // The array order is the printed order. Each instruction line sits just before its
            // table, and blank RenderText items give vertical spacing between blocks.
            RenderObject[] rObjects = { txtHead1, txtHead2, txtHead3, txtLine5, rt1, 
                                          txtLine1, txtInstruction1, rt2, 
                                          txtLine2, txtInstruction2, rt3,  
                                          txtLine4, txtInstruction3, rt4, 
                                          txtLine7, rline1, txtInstruction4, txtInstruction5, txtInstruction6, rt5, 
                                          txtLine6, txtInstruction7, rt6, 
                                          txtLine8, txtInstruction8, 
                                          stxtInstruction1,
                                          txtInstruction9, rt7,
                                          txtLine11, rt11,
                                          txtLine12,txtInstruction10,
                                          rt8, txtLine13,
                                          rt9, txtLine10,
                                          txtInstruction11,txtInstruction12, txtInstruction13,
                                          txtInstruction14,
                                          rtxtHeto1, 
                                          txtInstruction16,txtInstruction17, txtInstruction18,
                                      };

            // Second list passed to ShowPreview: the legend heading and the tax-type table filled
            // at the end of PrintForm.
            RenderObject[] rObjects1 = { rtxtTxHead1, rtTxType, };

            ShowPreview(rObjects, rObjects1);
        }

        /// <summary>
        /// Checks the date range, runs ViewData, reads trading-account balances and fills every
        /// table of the return.
        /// </summary>
        public void PrintForm()
        {
            string companyAddress;
            // Builds an address line from the company address, station and pin code. The branches
            // join the non-empty parts with ", " between address and station and "-" before the
            // pin code; for example "X", "Y", "Z" becomes "X, Y-Z".
            if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == ""))
            {
                companyAddress = SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                companyAddress = SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                companyAddress = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                companyAddress = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                companyAddress = "";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                companyAddress = SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                companyAddress = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                companyAddress = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }


            // Stops before any data is fetched when the base class rejects the from/to dates,
            // after showing the global error message.
            if (!ValidateDateParameters())
            {
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
                return;
            }
            // ViewData refreshes mTaxPer and the turnover fields used in the tables below.
            ViewData();

            string GrossTaxamt, STaxamt, PurAmt, SlsAmt, OpeningStock, ClosingStock, ExpenseAmt, Tradinggrossprofit, Tradinggrosslos;

            DataTable myDataTable = new DataTable();
            DataSet StmDataSet = new DataSet();

            // Same calculation as the cell for item 2.7: taxable turnover × rate / 100, rounded to
            // 2 places.
            GrossTaxamt = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(TaxableTurnOver) * mTaxPer / 100, 2));
            // Composition amount taken on the whole gross turnover. Example: 10000 at 5% gives
            // 500.00, which is written to items 3.2, 3.2(i) and 3.3.
            STaxamt = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(GrossTurnOver) * mTaxPer / 100, 2));
            // Trading-account data for the range and the selected location. The results below read
            // table 0 for purchases, expenses and gross profit and table 1 for sales and gross
            // loss.
            StmDataSet = objwsAcc.wsAccTreeTrading(dtpFromDate.Value, SwilConvert.ToDateTime(dtpToDate.Value).Date, 'T', FYSDate, SwilConvert.ToInt64(this.cboLocation.SelectedValue));
            // Balances are summed by account-group ID and passed through Math.Abs, so a credit
            // balance still prints as a positive amount.
            PurAmt = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintPurchaseAccount)), 2)));
            SlsAmt = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[1].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintSalesAccount)), 2)));

            OpeningStock = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintOpeningStock)), 2)));
            // The opening stock may sit on either side of the trading account. When the table 0
            // sum is zero, table 1 is tried instead.
            if (SwilConvert.ToDecimal(OpeningStock) == 0)
            {
                OpeningStock = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[1].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintOpeningStock)), 2)));
            }

            // Same both-sides lookup as the opening stock, done for account group 15.
            ClosingStock = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + 15)), 2)));
            if (SwilConvert.ToDecimal(ClosingStock) == 0)
            {
                ClosingStock = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[1].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + 15)), 2)));
            }

            // Expenses are read only from table 0, with no fallback to the other table.
            ExpenseAmt = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintExpenseAccount)), 2)));
            // Gross profit is found by its group caption; a zero result is replaced by an empty
            // string so the cell prints blank.
            Tradinggrossprofit = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[0].Compute("Sum(AccGrpBalance)", "AccountGroup = 'Gross Profit:'")), 2)));
            if (SwilConvert.ToDecimal(Tradinggrossprofit) == 0)
            {
                Tradinggrossprofit = "";
            }

            // Gross loss comes from table 1 by its caption and is likewise left blank when zero.
            Tradinggrosslos = SwilConvert.ToString(Math.Abs(Math.Round(SwilConvert.ToDecimal(StmDataSet.Tables[1].Compute("Sum(AccGrpBalance)", "AccountGroup = 'Gross Loss:'")), 2)));
            if (SwilConvert.ToDecimal(Tradinggrosslos) == 0)
            {
                Tradinggrosslos = "";
            }
            myDataTable = objwsVATPayment.wsGetVATPaymentData(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];

            // General information block: a narrow number column and a label column. Rows 0 and 4
            // span two columns because they carry no separate value cell.
            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);
            rt1.Cols[0].Width = .5;
            rt1.Cols[1].Width = 1.9;
            rt1.Cells[0, 1].SpanCols = 2;
            rt1.Cells[4, 1].SpanCols = 2;

            rt1.Cells[0, 0].Text = "1.";
            rt1.Cells[0, 1].Text = "GENERAL INFORMATION";
            rt1.Cells[1, 0].Text = "1.1";
            rt1.Cells[1, 1].Text = "Registration No.(TIN) : ";
            rt1.Cells[1, 2].Text = SystemClass.General.gblstrLIC1;

            rt1.Cells[2, 0].Text = "1.2";
            rt1.Cells[2, 1].Text = "Full Name of Dealer : ";
            rt1.Cells[2, 2].Text = SystemClass.General.gblstrCompanyName;

            rt1.Cells[3, 0].Text = "1.3";
            rt1.Cells[3, 1].Text = "Address of Principle place of business: ";
            rt1.Cells[3, 2].Text = SystemClass.General.gblstrCompanyAdd;

            rt1.Cells[4, 0].Text = "1.4";
            // Phones, mobile and email share one spanned cell, separated by runs of spaces.
            rt1.Cells[4, 1].Text = "Phone Nos.:" + SystemClass.General.gblstrContact1 + "           " + "Mobile No.:" + SystemClass.General.gblstrContact2 + "          " + "Email ID" + SystemClass.General.gblstrEmail;

            rt2.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt2.Style.GridLines.Vert = new LineDef(Color.Black);
            rt2.Style.GridLines.Horz = new LineDef(Color.Black);
            // Amount column of the turnover block is right-aligned so figures line up.
            rt2.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cols[0].Width = .5;
            rt2.Cols[2].Width = 1.5;

            rt2.Cells[0, 0].Text = "2.1";
            rt2.Cells[0, 1].Text = "Gross Turnover";
            rt2.Cells[0, 2].Text = GrossTurnOver;

            rt2.Cells[1, 0].Text = " ";
            rt2.Cells[1, 1].Text = "Deduct:-";
            rt2.Cells[1, 2].Text = " ";

            rt2.Cells[2, 0].Text = "2.2";
            rt2.Cells[2, 1].Text = "Turnover of Allowable Sales Return";
            rt2.Cells[2, 2].Text = SRTurnOver;

            rt2.Cells[3, 0].Text = "2.3";
            rt2.Cells[3, 1].Text = "Turnover of Exempted Goods";
            rt2.Cells[3, 2].Text = S0TurnOver;

            rt2.Cells[4, 0].Text = "2.4";
            rt2.Cells[4, 1].Text = "Turnover of Goods taxable at first point which have already suffered tax";
            rt2.Cells[4, 2].Text = SMRPTurnOver;

            rt2.Cells[5, 0].Text = "2.5";
            rt2.Cells[5, 1].Text = "Total Deduction(2.2 to 2.4)";
            rt2.Cells[5, 2].Text = TurnOverToDeduct;

            rt2.Cells[6, 0].Text = "2.6";
            rt2.Cells[6, 1].Text = "Taxable Turnover(2.1)-(2.5)";
            rt2.Cells[6, 2].Text = TaxableTurnOver;

            rt2.Cells[7, 0].Text = "2.7";
            rt2.Cells[7, 1].Text = "Tax Payable@....";

            // Item 2.7 is worked out here rather than taken from GrossTaxamt, but the formula is
            // the same.
            rt2.Cells[7, 2].Text = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(TaxableTurnOver) * mTaxPer / 100, 2));

            rt2.Cells[8, 0].Text = "2.8";
            rt2.Cells[8, 1].Text = "Total Tax Payable@....";
            // Item 2.8 has no figure in this code path and prints empty.
            rt2.Cells[8, 2].Text = "";

            rt3.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt3.Style.GridLines.Vert = new LineDef(Color.Black);
            rt3.Style.GridLines.Horz = new LineDef(Color.Black);
            rt3.Cols[0].Width = .5;
            rt3.Cols[2].Width = 1.5;
            rt3.Cells[0, 0].SpanCols = 3;
            rt3.Cells[0, 0].Text = "Name of the Composition Scheme opted";
            rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt3.Cells[1, 0].Text = "3.1";
            rt3.Cells[1, 1].Text = "Gross Turnover for the return period under Composition Scheme";
            // The composition block reuses the gross turnover of item 2.1 as its gross figure.
            rt3.Cells[1, 2].Text = GrossTurnOver;

            rt3.Cells[2, 0].Text = "3.2";
            rt3.Cells[2, 1].Text = "Composition amount payable for the return period";
            // Item 3.2 shows the composition amount at the rate on gross turnover, the figure of (i).
            rt3.Cells[2, 2].Text = STaxamt;

            rt3.Cells[3, 0].Text = " ";
            rt3.Cells[3, 1].Text = "(i)....%of composition amount as per column 3.2 ";
            rt3.Cells[3, 2].Text = STaxamt;

            rt3.Cells[4, 0].Text = " ";
            rt3.Cells[4, 1].Text = "(ii)On the basis of annual gross turnover of the relevant year ";
            rt3.Cells[4, 2].Text = " ";

            rt3.Cells[5, 0].Text = " ";
            rt3.Cells[5, 1].Text = "(iii)Other if any";
            rt3.Cells[5, 2].Text = " ";

            rt3.Cells[6, 0].Text = "3.3";
            rt3.Cells[6, 1].Text = "Total composition amount";
            // Item 3.3 totals (i) to (iii), of which only (i) is filled. Example: 10000 at 5% gives
            // 500.00.
            rt3.Cells[6, 2].Text = STaxamt;

            // Works-contract table: 15 columns of equal width with centred text, a caption row, a
            // row of column numbers, and three blank rows for entry by hand.
            rt4.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt4.Style.GridLines.Vert = new LineDef(Color.Black);
            rt4.Style.GridLines.Horz = new LineDef(Color.Black);
            rt4.CellStyle.TextAlignVert = AlignVertEnum.Center;

            rt4.Cols[0].Width = .5;
            rt4.Cols[1].Width = .5;
            rt4.Cols[2].Width = .5;
            rt4.Cols[3].Width = .5;
            rt4.Cols[4].Width = .5;
            rt4.Cols[5].Width = .5;
            rt4.Cols[6].Width = .5;
            rt4.Cols[7].Width = .5;
            rt4.Cols[8].Width = .5;
            rt4.Cols[9].Width = .5;
            rt4.Cols[10].Width = .5;
            rt4.Cols[11].Width = .5;
            rt4.Cols[12].Width = .5;
            rt4.Cols[13].Width = .5;
            rt4.Cols[14].Width = .5;

            rt4.Cells[0, 0].Text = "Sno";
            rt4.Cells[0, 1].Text = "Name of awarder";
            rt4.Cells[0, 2].Text = "work order No.";
            rt4.Cells[0, 3].Text = "Date";
            rt4.Cells[0, 4].Text = "Value of the works";
            rt4.Cells[0, 5].Text = "EC No.";
            rt4.Cells[0, 6].Text = "EC Date";
            rt4.Cells[0, 7].Text = "EC issuing authority";
            rt4.Cells[0, 8].Text = "Amount received from awarder";
            rt4.Cells[0, 9].Text = "Rate of EC Fee";
            rt4.Cells[0, 10].Text = "Other Rate Description";
            rt4.Cells[0, 11].Text = "Amount of EC Fee";
            rt4.Cells[0, 12].Text = "EC fee deposit details(By Awarder)";
            rt4.Cells[0, 13].Text = "EC fee deposit details(By Contractor)";
            rt4.Cells[0, 14].Text = "Total";

            rt4.Cells[1, 0].Text = "1";
            rt4.Cells[1, 1].Text = "2";
            rt4.Cells[1, 2].Text = "3";
            rt4.Cells[1, 3].Text = "4";
            rt4.Cells[1, 4].Text = "5";
            rt4.Cells[1, 5].Text = "6";
            rt4.Cells[1, 6].Text = "7";
            rt4.Cells[1, 7].Text = "8";
            rt4.Cells[1, 8].Text = "9";
            rt4.Cells[1, 9].Text = "10";
            rt4.Cells[1, 10].Text = "11";
            rt4.Cells[1, 11].Text = "12";
            rt4.Cells[1, 12].Text = "13";
            rt4.Cells[1, 13].Text = "14";
            rt4.Cells[1, 14].Text = "15";


            // The single-space rows give the blank lines their height, so hand-written entries
            // have room.
            rt4.Cells[2, 0].Text = " ";
            rt4.Cells[2, 1].Text = " ";
            rt4.Cells[2, 2].Text = " ";
            rt4.Cells[2, 3].Text = " ";
            rt4.Cells[2, 4].Text = " ";
            rt4.Cells[2, 5].Text = " ";
            rt4.Cells[2, 6].Text = " ";
            rt4.Cells[2, 7].Text = " ";
            rt4.Cells[2, 8].Text = " ";
            rt4.Cells[2, 9].Text = " ";
            rt4.Cells[2, 10].Text = " ";
            rt4.Cells[2, 11].Text = " ";
            rt4.Cells[2, 12].Text = " ";
            rt4.Cells[2, 13].Text = " ";
            rt4.Cells[2, 14].Text = " ";

            rt4.Cells[3, 0].Text = " ";
            rt4.Cells[3, 1].Text = " ";
            rt4.Cells[3, 2].Text = " ";
            rt4.Cells[3, 3].Text = " ";
            rt4.Cells[3, 4].Text = " ";
            rt4.Cells[3, 5].Text = " ";
            rt4.Cells[3, 6].Text = " ";
            rt4.Cells[3, 7].Text = " ";
            rt4.Cells[3, 8].Text = " ";
            rt4.Cells[3, 9].Text = " ";
            rt4.Cells[3, 10].Text = " ";
            rt4.Cells[3, 11].Text = " ";
            rt4.Cells[3, 12].Text = " ";
            rt4.Cells[3, 13].Text = " ";
            rt4.Cells[3, 14].Text = " ";

            rt4.Cells[4, 0].Text = " ";
            rt4.Cells[4, 1].Text = " ";
            rt4.Cells[4, 2].Text = " ";
            rt4.Cells[4, 3].Text = " ";
            rt4.Cells[4, 4].Text = " ";
            rt4.Cells[4, 5].Text = " ";
            rt4.Cells[4, 6].Text = " ";
            rt4.Cells[4, 7].Text = " ";
            rt4.Cells[4, 8].Text = " ";
            rt4.Cells[4, 9].Text = " ";
            rt4.Cells[4, 10].Text = " ";
            rt4.Cells[4, 11].Text = " ";
            rt4.Cells[4, 12].Text = " ";
            rt4.Cells[4, 13].Text = " ";
            rt4.Cells[4, 14].Text = " ";

            rt5.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt5.Style.GridLines.Vert = new LineDef(Color.Black);
            rt5.Style.GridLines.Horz = new LineDef(Color.Black);
            rt5.Cols[0].Width = .5;
            rt5.Cols[2].Width = 1.5;
            rt5.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt5.Cells[0, 0].Text = "S.No.";
            rt5.Cells[0, 1].Text = "Description ";
            rt5.Cells[0, 2].Text = "Amount";

            rt5.Cells[1, 0].Text = "5.1";
            rt5.Cells[1, 1].Text = "Gross Turnover";
            // Section 5 reuses the reimbursement figures from ViewData: gross, returns and their
            // difference.
            rt5.Cells[1, 2].Text = SMRPTurnOver;

            rt5.Cells[2, 0].Text = "5.2";
            rt5.Cells[2, 1].Text = "Turnover of allowable Sales Return";
            rt5.Cells[2, 2].Text = SRMRPTurnOver;

            rt5.Cells[3, 0].Text = "5.3";
            rt5.Cells[3, 1].Text = "Balance(5.1-5.2)";
            rt5.Cells[3, 2].Text = MRPTaxableTurnOver;

            rt6.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt6.Style.GridLines.Vert = new LineDef(Color.Black);
            rt6.Style.GridLines.Horz = new LineDef(Color.Black);
            // Trading account laid out in two sides: description and amount for debits, then for
            // credits, with both amount columns right-aligned.
            rt6.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[0].Width = 1.5;
            rt6.Cols[1].Width = 1.5;
            rt6.Cols[2].Width = 1.5;
            rt6.Cols[3].Width = 1.5;

            rt6.Cells[0, 0].Text = "Description";
            rt6.Cells[0, 1].Text = "Amount";
            rt6.Cells[0, 2].Text = "Description";
            rt6.Cells[0, 3].Text = "Amount";

            rt6.Cells[1, 0].Text = "Opening Balance";
            rt6.Cells[1, 1].Text = OpeningStock;
            rt6.Cells[1, 2].Text = "Sales";
            rt6.Cells[1, 3].Text = SlsAmt;

            rt6.Cells[2, 0].Text = "Purchases";
            rt6.Cells[2, 1].Text = PurAmt;
            rt6.Cells[2, 2].Text = "Closing Stock";
            rt6.Cells[2, 3].Text = ClosingStock;

            rt6.Cells[3, 0].Text = "Expenses";
            rt6.Cells[3, 1].Text = ExpenseAmt;
            rt6.Cells[3, 2].Text = "Gross loss";
            rt6.Cells[3, 3].Text = Tradinggrosslos;

            rt6.Cells[4, 0].Text = "Gross Profit";
            rt6.Cells[4, 1].Text = Tradinggrossprofit;
            rt6.Cells[4, 2].Text = " ";
            rt6.Cells[4, 3].Text = " ";

            rt6.Cells[5, 0].Text = "Total";
            // Debit-side total. Example: opening 10000 + purchases 50000 + expenses 5000 + gross
            // profit 15000 = 80000.
            rt6.Cells[5, 1].Text = SwilConvert.ToString(SwilConvert.ToDecimal(OpeningStock) + SwilConvert.ToDecimal(PurAmt) + SwilConvert.ToDecimal(ExpenseAmt) + SwilConvert.ToDecimal(Tradinggrossprofit));
            rt6.Cells[5, 2].Text = "Total ";
            // Credit-side total. Example: sales 70000 + closing stock 10000 + gross loss 0 =
            // 80000, matching the debit side when the account balances.
            rt6.Cells[5, 3].Text = SwilConvert.ToString(SwilConvert.ToDecimal(SlsAmt) + SwilConvert.ToDecimal(ClosingStock) + SwilConvert.ToDecimal(Tradinggrosslos));

            rt7.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt7.Style.GridLines.Vert = new LineDef(Color.Black);
            rt7.Style.GridLines.Horz = new LineDef(Color.Black);
            // Tax-due block: a category row spanning four columns, a heading spanning five, then
            // the period/tax/interest/total header and three blank rows.
            rt7.Cells[0, 0].SpanCols = 4;
            rt7.Cells[1, 0].SpanCols = 5;
            rt7.Cells[2, 0].SpanCols = 2;
            rt7.Cells[0, 0].Text = "Payment Category(Please Select)";
            rt7.Cells[1, 0].Text = "Details of Tax Due";
            rt7.Cells[2, 0].Text = "Tax Period";
            rt7.Cells[2, 2].Text = "Tax Due";
            rt7.Cells[2, 3].Text = "Interest Due";
            rt7.Cells[2, 4].Text = "Total Due";

            rt7.Cells[3, 0].Text = "Form ";
            rt7.Cells[3, 1].Text = "To";
            rt7.Cells[3, 2].Text = " ";
            rt7.Cells[3, 3].Text = " ";
            rt7.Cells[3, 4].Text = " ";

            rt7.Cells[4, 0].Text = " ";
            rt7.Cells[4, 1].Text = " ";
            rt7.Cells[4, 2].Text = " ";
            rt7.Cells[4, 3].Text = " ";
            rt7.Cells[4, 4].Text = " ";

            rt7.Cells[5, 0].Text = " ";
            rt7.Cells[5, 1].Text = " ";
            rt7.Cells[5, 2].Text = " ";
            rt7.Cells[5, 3].Text = " ";
            rt7.Cells[5, 4].Text = " ";

            rt11.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt11.Style.GridLines.Vert = new LineDef(Color.Black);
            rt11.Style.GridLines.Horz = new LineDef(Color.Black);
            rt11.CellStyle.TextAlignVert = AlignVertEnum.Center;

            rt11.Cols[0].Width = .5;
            rt11.Cols[1].Width = .5;
            rt11.Cols[2].Width = .5;
            rt11.Cols[3].Width = .5;
            rt11.Cols[4].Width = .5;
            rt11.Cols[5].Width = .5;
            rt11.Cols[6].Width = .5;
            rt11.Cols[7].Width = .5;
            rt11.Cols[8].Width = .5;
            rt11.Cols[9].Width = .5;

            // Deposit-details table of ten equal columns. Row 0 is one caption cell spanning all
            // of them, so the blank texts set on its other cells sit under the span.
            rt11.Cells[0, 0].SpanCols = 10;
            rt11.Cells[0, 0].Text = "Details of Deposit ";
            rt11.Cells[0, 1].Text = " ";
            rt11.Cells[0, 2].Text = " ";
            rt11.Cells[0, 3].Text = " ";
            rt11.Cells[0, 4].Text = " ";
            rt11.Cells[0, 5].Text = " ";
            rt11.Cells[0, 6].Text = " ";
            rt11.Cells[0, 7].Text = " ";
            rt11.Cells[0, 8].Text = " ";
            rt11.Cells[0, 9].Text = " ";

            rt11.Cells[1, 0].Text = "Tax Period From";
            rt11.Cells[1, 1].Text = "Tax Period To";
            rt11.Cells[1, 2].Text = "Due Date";
            rt11.Cells[1, 3].Text = "Tax Deposited";
            rt11.Cells[1, 4].Text = "Date of Deposit";
            rt11.Cells[1, 5].Text = "Delay in Deposit";
            rt11.Cells[1, 6].Text = "Amount of Interest";
            rt11.Cells[1, 7].Text = "Date of Deposit of Interest";
            rt11.Cells[1, 8].Text = "Mode of Deposit";
            rt11.Cells[1, 9].Text = "Description";

            rt11.Cells[2, 0].Text = " ";
            rt11.Cells[2, 1].Text = " ";
            rt11.Cells[2, 2].Text = " ";
            rt11.Cells[2, 3].Text = " ";
            rt11.Cells[2, 4].Text = " ";
            rt11.Cells[2, 5].Text = " ";
            rt11.Cells[2, 6].Text = " ";
            rt11.Cells[2, 7].Text = " ";
            rt11.Cells[2, 8].Text = " ";
            rt11.Cells[2, 9].Text = " ";

            rt11.Cells[3, 0].Text = " ";
            rt11.Cells[3, 1].Text = " ";
            rt11.Cells[3, 2].Text = " ";
            rt11.Cells[3, 3].Text = " ";
            rt11.Cells[3, 4].Text = " ";
            rt11.Cells[3, 5].Text = " ";
            rt11.Cells[3, 6].Text = " ";
            rt11.Cells[3, 7].Text = " ";
            rt11.Cells[3, 8].Text = " ";
            rt11.Cells[3, 9].Text = " ";

            rt11.Cells[4, 0].Text = " ";
            rt11.Cells[4, 1].Text = " ";
            rt11.Cells[4, 2].Text = " ";
            rt11.Cells[4, 3].Text = " ";
            rt11.Cells[4, 4].Text = " ";
            rt11.Cells[4, 5].Text = " ";
            rt11.Cells[4, 6].Text = " ";
            rt11.Cells[4, 7].Text = " ";
            rt11.Cells[4, 8].Text = " ";
            rt11.Cells[4, 9].Text = " ";

            rt8.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt8.Style.GridLines.Vert = new LineDef(Color.Black);
            rt8.Style.GridLines.Horz = new LineDef(Color.Black);
            // Late-fee block: four label rows, each with an empty value cell for entry by hand.
            rt8.Cells[0, 0].Text = "Last Date of filling of Return ";
            rt8.Cells[0, 1].Text = " ";

            rt8.Cells[1, 0].Text = "Date of Submission of return";
            rt8.Cells[1, 1].Text = " ";

            rt8.Cells[2, 0].Text = "Amount of Late Fee ";
            rt8.Cells[2, 1].Text = " ";

            rt8.Cells[3, 0].Text = "Date of Deposit of Late Fee ";
            rt8.Cells[3, 1].Text = " ";

            rt9.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt9.Style.GridLines.Vert = new LineDef(Color.Black);
            rt9.Style.GridLines.Horz = new LineDef(Color.Black);
            rt9.Cols[0].Width = 1.5;
            rt9.Cols[1].Width = 1.5;

            // Summary block with a single balance-due row, left blank.
            rt9.Cells[0, 0].Text = "10.Summary Statement";
            rt9.Cells[0, 1].Text = "Amount";

            rt9.Cells[1, 0].Text = "10.1 Balance due/excess paid,if any";
            rt9.Cells[1, 1].Text = " ";

            #region Tax Type Used
            // Legend of tax-type codes. Rows 0, 2 and 6 are section headings set in larger bold
            // italic, and rows 2 and 6 span the description and code columns.
            rtTxType.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtTxType.Style.GridLines.Vert = new LineDef(Color.Black);
            rtTxType.Style.GridLines.Horz = new LineDef(Color.Black);
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[6, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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
            rtTxType.Cells[6, 0].Style.FontBold = true;
            rtTxType.Cells[6, 0].Style.FontSize = 13;
            rtTxType.Cells[6, 0].Style.FontItalic = true;
            rtTxType.Cells[6, 1].Style.FontBold = true;
            rtTxType.Cells[6, 1].Style.FontSize = 13;
            rtTxType.Cells[6, 1].Style.FontItalic = true;

            // GenerateRow is a base-class helper that takes a table, a row index and the cell
            // texts for that row.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });

            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });

            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });

            // The code cells show the tax-type strings joined together, in the same way they are
            // joined when building the ViewData filters.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat",
                                                    SystemClass.General._EXSALES_VAT +
                                                    SystemClass.General._SALES_VAT
                                                    });

            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursement of Tax on MRP",
                                                    SystemClass.General._EXSALES_REM +
                                                    SystemClass.General._SALES_REM
                                                    });

            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP",
                                                    SystemClass.General._SALES_MRP +
                                                    SystemClass.General._EXSALES_MRP
                                                    });

            // Inter-state rows list one tax type each, from Form E through to sales under
            // composition.
            GenerateRow(rtTxType, 6, new string[] { "(b)", "Inter State", "" });

            GenerateRow(rtTxType, 7, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });

            GenerateRow(rtTxType, 8, new string[] { "(ii)", "Against Form F", SystemClass.General._SIF_IS });

            GenerateRow(rtTxType, 9, new string[] { "(iii)", "CST Act 3(a)", SystemClass.General._SIA_IS });

            GenerateRow(rtTxType, 10, new string[] { "(iv)", "CST Act 3(b)", SystemClass.General._SIB_IS });

            GenerateRow(rtTxType, 11, new string[] { "(v)", "Against Form  C", SystemClass.General._SIC_IS });

            GenerateRow(rtTxType, 12, new string[] { "(vi)", "Without Form  C", SystemClass.General._SIW_IS });

            GenerateRow(rtTxType, 13, new string[] { "(vii)", "Sales Composition", SystemClass.General._SALES_COM });
            #endregion
        }
    }
}
