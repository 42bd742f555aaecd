/*
 * Builds the West Bengal VAT Form 14 return as a C1 print preview for the period chosen in the
 * form's two date pickers. PreViewData first cuts that period into up to three month slices.
 * ViewData then queries the two web service clients for totals per tax type code, per slice, for
 * challans and for invoice ranges, and keeps the results in fields and in some table rows.
 * PostViewData calls PrintForm, which writes the fixed rows, computes Part C from those fields and
 * hands every render object to ShowPreview in print order. PrintTaxTypes swaps the amount fields
 * for tax type codes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using C1.C1Preview;
using ErrorClass;

namespace Dravevo.VATForms.West_Bengal
{
    //*************************************************************
    // CLASS FOR VAT Form 14 WB
    //*************************************************************
    public class VatForm14WB : BaseVATFormNew
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region Component Designer generated code
        /// <summary>
        /// Standard Windows Forms dispose pattern. Managed components are released only on an
        /// explicit dispose, never from the finalizer path, and the base class is always disposed
        /// last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so this null check is what lets
                // Dispose run on this form without throwing a NullReferenceException.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup. AutoScaleMode is None so the form keeps fixed pixel sizes. The
        /// form Text is reused in SetFormLoad to build the report name.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VatForm14WB";
            this.Text = "VAT Form - 14";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        //DECLARATION OF OBJECTS AND VARIABLES
        #region Declaration of Objects and Variables

        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Source of ITC adjustment amounts and of the challan rows listed under item 45.
        /// </summary>
        wsTrekkerWinServices.wsVATPayment objwsVATPayment = new wsTrekkerWinServices.wsVATPayment();
        /// <summary>
        /// Whole return period taken from the two date pickers in PreViewData.
        /// </summary>
        System.DateTime iDate; System.DateTime lDate;
        /// <summary>
        /// First month slice. It always starts at the period start and ends at the period end or at
        /// that month's last day, whichever comes first.
        /// </summary>
        System.DateTime iDtIMonth; System.DateTime lDtIMonth;
        /// <summary>
        /// Second month slice. Both ends hold the 01/01/1800 placeholder when the period lies
        /// within one month.
        /// </summary>
        System.DateTime iDtIIMonth; System.DateTime lDtIIMonth;
        /// <summary>
        /// Third month slice. Both ends hold the 01/01/1800 placeholder when the period ends within
        /// the second month.
        /// </summary>
        System.DateTime iDtIIIMonth; System.DateTime lDtIIIMonth;
        /// <summary>
        /// Day count of the second month, so a 28, 29, 30 or 31 day month is cut at its real end.
        /// </summary>
        int LastDayofIIMonth;
        /// <summary>
        /// Day count of the third month. It is used in the same way to cut the third slice at that
        /// month's real last day, for example 28 for February 2011 and 31 for January.
        /// </summary>
        int LastDayofIIIMonth;
        /// <summary>
        /// Layout pieces declared in print order. PostViewData passes them to the preview in this
        /// same sequence, so a new section must be added both here and in that array.
        /// </summary>
        RenderText rtxtVat = new RenderText("THE WEST BENGAL VALUE ADDED TAX RULES, 2005\rFORM VAT - 14", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See sub-rule (1) of rule 34]\r[For dealers not enjoying deferment or tax holiday or remission of tax u/s 118, and not paying tax at compounding rate under sub-section(3), or sub-section(3A) or sub-section(3B) of section 16 or sub-section(4) of section 18\r\r", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Outer table whose first and third cells host rtReturnPeriod and rtRegNo, so the period
        /// box and the registration box print side by side. Only this outer table goes into the
        /// preview array, so the two inner tables must stay attached through its cells.
        /// </summary>
        RenderTable rtReturnPeriodRegNo = new RenderTable();
        RenderTable rtReturnPeriod = new RenderTable();
        RenderTable rtRegNo = new RenderTable();
        /// <summary>
        /// The single-space texts are vertical spacers between sections. Each one appears in the
        /// PostViewData array, and dropping one there joins the neighbouring sections with no gap.
        /// </summary>
        RenderText rtxtSp2 = new RenderText(" ");
        RenderTable rtNameAdd = new RenderTable();
        RenderText rtxtSp3 = new RenderText(" ");
        RenderText rtxtPartA = new RenderText("PART - A", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartAHead = new RenderText("Purchases of goods meant for **direct use in business from dealers in West Bengal against tax invoices and determination of I.T.C", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Part A purchase table. PrintForm writes two header rows, then one row per item from 1 to
        /// 9b, with amounts excluding VAT in column 2 and claimed ITC in column 3.
        /// </summary>
        RenderTable rtPartA1To10 = new RenderTable();
        RenderText rtxtSp4 = new RenderText(" ");
        RenderTable rtPartA10To15 = new RenderTable();
        RenderText rtxtSp5 = new RenderText(" ");
        RenderText rtxtPartAHead2 = new RenderText("Purchases of goods in West Bengal on which purchase tax is payable u/s 11 *or /and u/s 12.", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Items 15A to 15D. The label cell spans columns 1 and 2, so column 2 stays empty and each
        /// amount sits in column 3.
        /// </summary>
        RenderTable rtPartA15ATo15D = new RenderTable();
        RenderText rtxtSp6 = new RenderText(" ");
        RenderText rtxtPartAA = new RenderText("PART - AA", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartAAHead = new RenderText("Import of goods from outside the State and purchase made from within the state v/s 5(3) of the CST ACT. 1956", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartB = new RenderText("PART - B", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartBHead = new RenderText("Sales in the return period and calculation of output tax.", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartC = new RenderText("PART - C", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartCHead = new RenderText("Monthly calculation of output tax, input tax credit, net tax credit,net tax payable, interest, etc. ", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Items 16 to 19, with each amount in column 3 prefixed by Rs. ViewData writes rows 0 and
        /// 3, and PrintForm writes rows 1 and 2.
        /// </summary>
        RenderTable rtPartB16To19 = new RenderTable();
        RenderText rtxtSp7 = new RenderText(" ");
        RenderTable rtPartB20To31 = new RenderTable();
        RenderText rtxtSp8 = new RenderText(" ");
        RenderTable rtPartB32To34 = new RenderTable();
        RenderText rtxtSp9 = new RenderText(" ");
        RenderTable rtPartB35To37 = new RenderTable();
        RenderText rtxtSp10 = new RenderText(" ");

        /// <summary>
        /// Part C grid: a number column, a label column, and one column per month slice in the
        /// order first, second, third. Row 0 holds the month headers and rows 1 to 7 hold items 38
        /// to 44. Each item packs its sub-items into one cell separated by carriage returns, so the
        /// count of line breaks in a value must match the label's lines for the figures to line up.
        /// </summary>
        RenderTable rtPartC38To44A = new RenderTable();
        RenderText rtxtSp11 = new RenderText(" ");
        /// <summary>
        /// Two-row strip for late fees 44A and 44B under the Part C grid. Only labels are written
        /// into it and the amount cells stay empty.
        /// </summary>
        RenderTable rt44A = new RenderTable();
        RenderText rtxtPymtDetail = new RenderText("45.                                                  Payment Details  ", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Challan table for item 45. Row 0 holds the headers and challan rows start at 1.
        /// PrintForm then adds a Total row, or writes a NIL row at index 2 when no challans exist.
        /// </summary>
        RenderTable rtPymtDetail = new RenderTable();
        RenderText rtxtSp12 = new RenderText(" ");
        RenderText rtxt46 = new RenderText("46. Sale of three main taxable commodities (in terms of sale value) during the return period.");
        RenderTable rt46 = new RenderTable();
        RenderText rtxtSp13 = new RenderText(" ");
        RenderText rtxt47 = new RenderText("47. Information on issue and receipt of tax invoices");
        /// <summary>
        /// Item 47 grid of six columns. Columns 0 to 2 hold sales invoice and note ranges. Columns
        /// 3 to 5 hold the purchase seller counts, invoice counts and amounts. Rows 0 and 1 are
        /// headers written by PrintForm, and data rows from 2 on are written by the month loop in
        /// ViewData.
        /// </summary>
        RenderTable rt47 = new RenderTable();
        RenderText rtxtSp14 = new RenderText(" ");
        RenderTable rtDeclaration = new RenderTable();
        RenderText rtxtSp15 = new RenderText(" ");
        /// <summary>
        /// Office use block of 18 columns. The heading spans all of them, and the seal and
        /// signature cells each span nine.
        /// </summary>
        RenderTable rtOfficeUse = new RenderTable();
        RenderText rtxtSp16 = new RenderText(" ");

        /// <summary>
        /// Scratch table that is overwritten by every service call in ViewData.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Challan rows for item 45. PrintForm checks its row count to choose between the NIL row
        /// and a Total row.
        /// </summary>
        DataTable dtPaymentDetail = new DataTable();
        /// <summary>
        /// Month-wise invoice ranges for item 47. PrintForm checks its row count to choose between
        /// the NIL row and a Total row.
        /// </summary>
        DataTable dtMonthWiseDetail = new DataTable();

        /// <summary>
        /// These strings normally hold rounded amounts. PrintTaxTypes fills the same fields with
        /// tax type codes instead, so a field may hold either amounts or codes.
        /// </summary>
        string PMPurchase; string PMTax; string ExemptedPurchase;
        string OnePerPurchase; string OnePerPurchaseTax;
        string FourPerPurchase; string FourPerPurchaseTax;
        string TwelvePerPurchaseTax; string TwelvePerPurchase;
        string PCPurchase; string PCTax;
        /// <summary>
        /// Items 15A and 15B. Unlike the other purchase lines, both come from
        /// wsGetTaxTypeWiseTurnover rather than wsGetNetTaxTypeWiseTurnover.
        /// </summary>
        string A15APurchase; string A15BPurchase;
        /// <summary>
        /// Purchase totals for items 9, 9a and 9b. ViewData adjusts them for MRP tax and ITC before
        /// PrintForm prints them.
        /// </summary>
        decimal TotRegPurchase; decimal TotUnRegPurchase;
        decimal TotRegPurchaseTax; decimal TotUnRegPurchaseTax;
        /// <summary>
        /// MRP tax on each side of items 9 and 9a. ViewData moves it out of the tax column and into
        /// the amount column.
        /// </summary>
        decimal PMTaxReg = 0; decimal PMTaxUnReg = 0;
        /// <summary>
        /// ITC adjustment for the whole period, followed by one value per month slice.
        /// </summary>
        decimal ITCAmt, ITCAmtIMonth, ITCAmtIIMonth, ITCAmtIIIMonth;

        /// <summary>
        /// Part B sales amounts and tax per rate, rounded to two places and kept as text so
        /// PrintForm can drop them straight into cells. Items 19, 31 and 38 parse them back with
        /// SwilConvert.ToDecimal for their sums.
        /// </summary>
        string ExemptedTurnover; string InterStateTurnover; string InterStateTax;
        string SMNetTurnover; string SMTurnover; string SMTax;
        string OnePerTurnover; string OnePerTax;
        string FourPerTurnover; string FourPerTax;
        string TwelvePerTurnover; string TwelvePerTax;
        string OtherTax; string OtherTurnover;
        /// <summary>
        /// Item 16 aggregate taken from invoices and debit notes. Item 19 subtracts SMTurnover and
        /// SalesReturnTurnover from it.
        /// </summary>
        string Tot16Turnover;

        /// <summary>
        /// Per-month input and output tax as rounded strings. PrintForm converts them back to
        /// decimal for the Part C arithmetic.
        /// </summary>
        string InputTaxIMonth; string InputTaxIIMonth; string InputTaxIIIMonth;
        string OutputTaxIMonth; string OutputTaxIIMonth; string OutputTaxIIIMonth;
        string SalesReturnTurnover; string InputTax; string RevTaxPR;
        /// <summary>
        /// Tax on sales credit notes for each month slice. It is subtracted from that month's
        /// output tax in items 38 and 40.
        /// </summary>
        string RevTaxSRIMonth; string RevTaxSRIIMonth; string RevTaxSRIIIMonth;
        /// <summary>
        /// Running totals. TotPurchAmt sums the item 47 purchase amounts, and the other three sum
        /// the challan columns for the item 45 Total row. ViewData sets each to zero before
        /// summing, so a repeated preview does not carry earlier totals forward.
        /// </summary>
        decimal TotPurchAmt = 0; decimal TotLateFees = 0;
        decimal TotInt = 0; decimal TotTax = 0;
        /// <summary>
        /// Brought-forward input tax credit per month, filled by GetVATSumAmt. PreViewData resets
        /// it to zero so a second preview starts clean.
        /// </summary>
        decimal InputTaxBFIMonth; decimal InputTaxBFIIMonth; decimal InputTaxBFIIIMonth;
        /// <summary>
        /// Passed by reference into the GetVATSumAmt calls and reset to zero only in PreViewData.
        /// Each slice's call therefore receives whatever the previous slice's call left in them.
        /// </summary>
        decimal InputTaxOS = 0; decimal InputTaxCG = 0;
        /// <summary>
        /// Part C results per month. Only one of NetTaxPayable and ExInTaxCredit can be non-zero
        /// for a given month.
        /// </summary>
        decimal NetTaxCreditIMonth, NetTaxCreditIIMonth, NetTaxCreditIIIMonth;
        /// <summary>
        /// Set by the Part C arithmetic in PrintForm for each slice: net credit 39(f), net payable
        /// 40(a) and excess credit 40(b).
        /// </summary>
        decimal NetTaxPayableIMonth, NetTaxPayableIIMonth, NetTaxPayableIIIMonth;
        decimal ExInTaxCreditIMonth, ExInTaxCreditIIMonth, ExInTaxCreditIIIMonth;

        /// <summary>
        /// Heading of the tax type legend group. PostViewData passes it to ShowPreview as the first
        /// item of the second array.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

        RenderTable rtTxType = new RenderTable();

        #endregion

        //EVENT HANDLERS
        #region Event Handlers
        public VatForm14WB()
        {
            // Only the designer setup runs here. No data is loaded until the preview steps run.
            InitializeComponent();
        }

        /// <summary>
        /// Passes the caller's tag through to the form.
        /// </summary>
        public VatForm14WB(object Tag)
        {
            InitializeComponent();
            // The tag is stored exactly as the caller passed it.
            this.Tag = Tag;
        }
        #endregion

        //METHODS
        #region Methods
        /// <summary>
        /// After show form, Use this function to set properties on controls.
        /// </summary>
        public override void SetFormLoad()
        {
            // Page margins are narrow because Part C and the payment table have up to nine
            // fixed-width columns.
            base.SetFormLoad();
            // Narrow left and right margins give the nine-column challan table and the four-column
            // Part C grid the page width they need.
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.8; c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.8;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2; c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.1;
            // Report name is the form caption plus a state suffix, for example "VAT Form -
            // 14(WB)".
            RptName = this.Text + "(WB)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Splits the chosen return period into at most three calendar-month slices, each with a
        /// start and an end date. ViewData queries output tax, input tax and sales returns once per
        /// slice. Example: 15/11/2010 to 14/02/2011 gives the slices 15 Nov–30 Nov, 1 Dec–31 Dec
        /// and 1 Jan–31 Jan. Later months beyond three are not given a slice.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            // Resets the credit accumulators before GetVATSumAmt fills them again for this run.
            InputTaxBFIMonth = InputTaxBFIIMonth = InputTaxBFIIIMonth = InputTaxOS = InputTaxCG = 0;
            // The pickers are read once here for slicing. ViewData reads them again directly for
            // its whole-period queries, so both steps see the same dates only if the pickers do
            // not change between them.
            iDate = SwilConvert.ToDateTime(dtpFromDate.Value); lDate = SwilConvert.ToDateTime(dtpToDate.Value);
            iDtIMonth = iDate;
            // A period inside a single month needs only the first slice. The other two slices get
            // the placeholder date so every later query still receives a from and to pair.
            if (iDate.Month == lDate.Month && iDate.Year == lDate.Year)
            {
                lDtIMonth = lDate;
                iDtIIMonth = lDtIIMonth = iDtIIIMonth = lDtIIIMonth = SwilConvert.ToDateTime("01/01/1800");
            }
            else
            {
                // The first slice ends on the last day of the starting month, for example 30 for
                // November. Dates are built as month/day/year text.
                lDtIMonth = SwilConvert.ToDateTime(SwilConvert.ToString(iDate.Month) + "/" + SwilConvert.ToString(UIGeneral.LastDayofMonth(iDate).Day) + "/" + SwilConvert.ToString(iDate.Year));
                // December is handled separately because the next month falls in the following
                // year.
                if (iDate.Month != 12)
                {
                    // Month plus one cannot exceed 12 here because December took the other branch.
                    // Example: a start of 15/11/2010 builds the text 12/01/2010, which as
                    // month/day/year is 1 December 2010.
                    iDtIIMonth = SwilConvert.ToDateTime(SwilConvert.ToString(iDate.Month + 1) + "/01/" + SwilConvert.ToString(iDate.Year));
                    // LastDayofIIMonth is that month's length, for example 31 for December. The
                    // test below uses strict less-than, so a period ending exactly on that last
                    // day takes the else branch. There the second slice ends on lDate, which is
                    // the same day, and the third slice gets the placeholder.
                    LastDayofIIMonth = UIGeneral.LastDayofMonth(SwilConvert.ToDateTime(iDtIIMonth)).Day;
                    // If the second month ends before the period does, the second slice covers the
                    // full month and a third slice is needed. Otherwise the second slice ends at
                    // the period end.
                    if (SwilConvert.ToDateTime(SwilConvert.ToString(iDate.Month + 1) + "/" + SwilConvert.ToString(LastDayofIIMonth) + "/" + SwilConvert.ToString(iDate.Year)) < lDate)
                    {
                        lDtIIMonth = SwilConvert.ToDateTime(SwilConvert.ToString(iDate.Month + 1) + "/" + SwilConvert.ToString(LastDayofIIMonth) + "/" + SwilConvert.ToString(iDate.Year));
                        // Checks whether the third month is still in the same year. A start in
                        // November puts the third month in January of the next year.
                        if (iDate.Month + 1 != 12)
                        {
                            // Example: a start of 15/10/2010 builds 12/01/2010 for the third
                            // slice, that is 1 December 2010.
                            iDtIIIMonth = SwilConvert.ToDateTime(SwilConvert.ToString(iDate.Month + 2) + "/01/" + SwilConvert.ToString(iDate.Year));
                            LastDayofIIIMonth = UIGeneral.LastDayofMonth(SwilConvert.ToDateTime(iDtIIIMonth)).Day;
                            // Same strict test as for the second month. The third slice ends at
                            // the month end only when the period runs past it; otherwise it ends
                            // on lDate.
                            if (SwilConvert.ToDateTime(SwilConvert.ToString(iDate.Month + 2) + "/" + SwilConvert.ToString(LastDayofIIIMonth) + "/" + SwilConvert.ToString(iDate.Year)) < lDate)
                            {
                                // Days after the third month's end get no slice, but the
                                // whole-period queries in ViewData still count them because they
                                // use the picker dates.
                                lDtIIIMonth = SwilConvert.ToDateTime(SwilConvert.ToString(iDate.Month + 2) + "/" + SwilConvert.ToString(LastDayofIIIMonth) + "/" + SwilConvert.ToString(iDate.Year));
                            }
                            else { lDtIIIMonth = lDate; }
                        }
                        else
                        {
                            // Start in November: the third month is January of the next year,
                            // built as the text 01/01 followed by the next year.
                            iDtIIIMonth = SwilConvert.ToDateTime("01/01/" + SwilConvert.ToString(iDate.Year + 1));
                            LastDayofIIIMonth = UIGeneral.LastDayofMonth(SwilConvert.ToDateTime(iDtIIIMonth)).Day;
                            // The text here is month 01, day LastDayofIIIMonth, next year. For
                            // January 2011 it reads 01/31/2011, that is 31 January.
                            if (SwilConvert.ToDateTime("01/" + SwilConvert.ToString(LastDayofIIIMonth) + "/" + SwilConvert.ToString(iDate.Year + 1)) < lDate)
                            { lDtIIIMonth = SwilConvert.ToDateTime("01/" + SwilConvert.ToString(LastDayofIIIMonth) + "/" + SwilConvert.ToString(iDate.Year + 1)); }
                            else { lDtIIIMonth = lDate; }
                        }
                    }
                    else
                    {
                        // The period ends inside the second month, so no third slice exists.
                        lDtIIMonth = lDate;
                        iDtIIIMonth = lDtIIIMonth = SwilConvert.ToDateTime("01/01/1800");
                    }
                }
                else
                {
                    // Start in December: the second slice is January of the next year and the
                    // third is February, using February's real length of 28 or 29 days.
                    iDtIIMonth = SwilConvert.ToDateTime("01/01/" + SwilConvert.ToString(iDate.Year + 1));
                    // Example: a start of 10/12/2010 gives a second slice beginning 1 January
                    // 2011, and LastDayofIIMonth becomes 31.
                    LastDayofIIMonth = UIGeneral.LastDayofMonth(iDtIIMonth).Day;
                    if (SwilConvert.ToDateTime("01/" + SwilConvert.ToString(LastDayofIIMonth) + "/" + SwilConvert.ToString(iDate.Year + 1)) < lDate)
                    {
                        lDtIIMonth = SwilConvert.ToDateTime("01/" + SwilConvert.ToString(LastDayofIIMonth) + "/" + SwilConvert.ToString(iDate.Year + 1));
                        iDtIIIMonth = SwilConvert.ToDateTime("01/01/" + SwilConvert.ToString(iDate.Year + 1));
                        iDtIIIMonth = SwilConvert.ToDateTime("02/01/" + SwilConvert.ToString(iDate.Year + 1));
                        // LastDayofIIIMonth is 28 for February 2011 and 29 for February 2012, so
                        // the slice end built from it, 02/28/2011 or 02/29/2012, is always a real
                        // date.
                        LastDayofIIIMonth = UIGeneral.LastDayofMonth(SwilConvert.ToDateTime("02/01/" + SwilConvert.ToString(iDate.Year + 1))).Day;
                        if (SwilConvert.ToDateTime("02/" + SwilConvert.ToString(LastDayofIIIMonth) + "/" + SwilConvert.ToString(iDate.Year + 1)) < lDate)
                        { lDtIIIMonth = SwilConvert.ToDateTime("02/" + SwilConvert.ToString(LastDayofIIIMonth) + "/" + SwilConvert.ToString(iDate.Year + 1)); }
                        else { lDtIIIMonth = lDate; }
                    }
                    else
                    {
                        // The period ends on or before the last day of January of the next year,
                        // so the second slice stops at lDate and the third gets the placeholder.
                        lDtIIMonth = lDate;
                        iDtIIIMonth = lDtIIIMonth = SwilConvert.ToDateTime("01/01/1800");
                    }
                }
            }
        }

        /// <summary>
        /// Initilize all variable.
        /// </summary>
        public override void ViewData()
        {
            // Every query passes the end date plus one day as an exclusive upper bound, so
            // transactions on the final day are included. Each result's Rows[0] is read directly,
            // which assumes the service always returns a summary row.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 'R').Tables[0];
            // The trailing 'R' feeds the totals printed as Registered Dealer in item 9, and 'U' in
            // the next call feeds item 9a. The tax type codes are concatenated into one string
            // argument, so a single call covers exempt, VAT, MRP and composition purchases
            // together.
            TotRegPurchase = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2);
            TotRegPurchaseTax = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 'U').Tables[0];
            TotUnRegPurchase = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2);
            TotUnRegPurchaseTax = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);
            // MRP-only queries give the MRP tax on each side. The adjustment below uses them.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 'R').Tables[0];
            PMTaxReg = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 'U').Tables[0];
            PMTaxUnReg = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);
            // Whole-period ITC adjustment, read from the TaxToPay column of the payment service.
            // It is printed on its own in row 8X and is also folded into TotRegPurchaseTax below.
            dt = objwsVATPayment.wsGetITCAmt(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            ITCAmt = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2);
            // MRP tax is moved out of the tax column and into the purchase amount column. The ITC
            // adjustment is added only on the registered side. Example: a registered purchase of
            // 10000 with tax 600, of which 100 is MRP tax, plus an ITC adjustment of 50 gives a
            // purchase of 10100 and tax of 550.
            TotRegPurchase = TotRegPurchase + PMTaxReg; TotUnRegPurchase = TotUnRegPurchase + PMTaxUnReg;
            TotRegPurchaseTax -= PMTaxReg;
            TotRegPurchaseTax += ITCAmt;
            TotUnRegPurchaseTax -= PMTaxUnReg;

            // These Part A line queries use the overload without the dealer flag, unlike the
            // totals for items 9 and 9a above.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round to two places rounds midpoints to even: 10.125 becomes 10.12 and
            // 12345.678 becomes 12345.68. The text is printed as is and parsed back later for the
            // item 9 total.
            PMPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            PMTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._EXPURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerPurchaseTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerPurchaseTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerPurchaseTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            // Item 7 takes the exempt and taxable composition codes together, for both the amount
            // and the tax.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PCPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            PCTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Item 15A sums every inter-state purchase type except stock transfer. Stock transfer
            // is reported alone in 15B.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIE_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS + SystemClass.General._PIF_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            A15APurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Stock transfer reads only invoices and credit notes, while the 15A query above also
            // includes purchase debit notes.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            A15BPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Item 26 MRP sales combine the exempt MRP code with the MRP codes for each rate and
            // for other rates.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesCrNote/SalesDrNote", SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_M1 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_MOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SMNetTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            SMTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesCrNote/SalesDrNote", SystemClass.General._EXSALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Item 21 inter-state sales come from a single code, with its tax shown in column B.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesCrNote/SalesDrNote", SystemClass.General._SALES_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            InterStateTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesCrNote/SalesDrNote", SystemClass.General._SALES_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesCrNote/SalesDrNote", SystemClass.General._SALES_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesCrNote/SalesDrNote", SystemClass.General._SALES_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            // Item 30 other-rate sales. Together with items 26 to 29, it forms the item 31 tax sum
            // below.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesCrNote/SalesDrNote", SystemClass.General._SALES_VOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OtherTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            // Item 18 sales returns are credit notes across all within-state sales types.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SalesReturnTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Item 17 reads only MRP invoices and debit notes. Credit notes reach item 19 only
            // through item 18.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Items 16 and 17 are printed as returned, without rounding.
            SMTurnover = SwilConvert.ToString(dt.Rows[0]["VoucherAmt"]);
            // Item 16 adds the VAT, reimbursement, composition and stock transfer codes, both
            // exempt and taxable, from invoices and debit notes.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            Tot16Turnover = SwilConvert.ToString(dt.Rows[0]["VoucherAmt"]);
            // Part C, first month. Output tax counts VAT and MRP sales. Input tax counts taxable
            // purchases plus that month's ITC adjustment.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, iDtIMonth, lDtIMonth.AddDays(1).Date).Tables[0];
            // Output tax per slice uses only the taxable VAT and MRP sales codes. Each slice's
            // upper bound is its own end date plus one day, not the period end.
            OutputTaxIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVATPayment.wsGetITCAmt(iDtIMonth, lDtIMonth.AddDays(1).Date).Tables[0];
            ITCAmtIMonth = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2);
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, iDtIMonth, lDtIMonth.AddDays(1).Date).Tables[0];
            // The slice's ITC adjustment is added before rounding. Example: purchase tax 2400.456
            // plus adjustment 50 gives 2450.456, stored as 2450.46.
            InputTaxIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()) + ITCAmtIMonth, 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, iDtIMonth, lDtIMonth.AddDays(1).Date).Tables[0];
            InputTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_VAT, iDtIMonth, lDtIMonth.AddDays(1).Date).Tables[0];
            RevTaxPR = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            // Tax on sales credit notes is subtracted from output tax in items 38 and 40.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, iDtIMonth, lDtIMonth.AddDays(1).Date).Tables[0];
            RevTaxSRIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Fills this month's brought-forward credit. InputTaxOS and InputTaxCG are shared by
            // all three calls.
            GetVATSumAmt(iDtIMonth.Date, lDtIMonth.Date, ref InputTaxBFIMonth, ref InputTaxOS, ref InputTaxCG);

            // The same queries run for the second slice. When the slice holds the placeholder
            // dates, the query covers a single day in 1800.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, iDtIIMonth, lDtIIMonth.AddDays(1).Date).Tables[0];
            OutputTaxIIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVATPayment.wsGetITCAmt(iDtIIMonth, lDtIIMonth.AddDays(1).Date).Tables[0];
            ITCAmtIIMonth = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2);
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, iDtIIMonth, lDtIIMonth.AddDays(1).Date).Tables[0];
            InputTaxIIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()) + ITCAmtIIMonth, 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, iDtIIMonth, lDtIIMonth.AddDays(1).Date).Tables[0];
            InputTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_VAT, iDtIIMonth, lDtIIMonth.AddDays(1).Date).Tables[0];
            RevTaxPR = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, iDtIIMonth, lDtIIMonth.AddDays(1).Date).Tables[0];
            RevTaxSRIIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The calls stay in month order because the shared InputTaxOS and InputTaxCG reach
            // this call with whatever the first slice's call left in them.
            GetVATSumAmt(iDtIIMonth.Date, lDtIIMonth.Date, ref InputTaxBFIIMonth, ref InputTaxOS, ref InputTaxCG);

            // The order of these blocks matches the Part C columns: the first, second and third
            // slices feed the 1st, 2nd and 3rd Month columns in PrintForm.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, iDtIIIMonth, lDtIIIMonth.AddDays(1).Date).Tables[0];
            OutputTaxIIIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVATPayment.wsGetITCAmt(iDtIIIMonth, lDtIIIMonth.AddDays(1).Date).Tables[0];
            ITCAmtIIIMonth = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2);
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, iDtIIIMonth, lDtIIIMonth.AddDays(1).Date).Tables[0];
            InputTaxIIIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()) + ITCAmtIIIMonth, 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, iDtIIIMonth, lDtIIIMonth.AddDays(1).Date).Tables[0];
            InputTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_VAT, iDtIIIMonth, lDtIIIMonth.AddDays(1).Date).Tables[0];
            RevTaxPR = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, iDtIIIMonth, lDtIIIMonth.AddDays(1).Date).Tables[0];
            RevTaxSRIIIMonth = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            GetVATSumAmt(iDtIIIMonth.Date, lDtIIIMonth.Date, ref InputTaxBFIIIMonth, ref InputTaxOS, ref InputTaxCG);

            // ViewData fills only the computed rows. PrintForm fills the fixed rows of the same
            // tables, so both must run before the preview.
            GenerateRow(rtPartA1To10, 10, new string[] { "9.", "Total", SwilConvert.ToString(SwilConvert.ToDecimal(ExemptedPurchase) + SwilConvert.ToDecimal(PMPurchase) + SwilConvert.ToDecimal(PMTax) + SwilConvert.ToDecimal(OnePerPurchase) + SwilConvert.ToDecimal(FourPerPurchase) + SwilConvert.ToDecimal(TwelvePerPurchase) + SwilConvert.ToDecimal(PCPurchase)), SwilConvert.ToString(SwilConvert.ToDecimal(OnePerPurchaseTax) + SwilConvert.ToDecimal(FourPerPurchaseTax) + SwilConvert.ToDecimal(TwelvePerPurchaseTax) + SwilConvert.ToDecimal(PCTax)) });
            // Rs. is prepended as text, so the cell shows, for example, Rs.50000.00, and it is
            // never parsed again.
            GenerateRow(rtPartB16To19, 0, new string[] { "16.", "Aggregate of sale price(excluding VAT)", "", "Rs." + Tot16Turnover });
            // Item 19 = 16 − 17 − 18. Example: 50000 − 8000 − 2000 = 40000.
            GenerateRow(rtPartB16To19, 3, new string[] { "19.", "Turnover of sales(16-17-18)", "", "Rs." + SwilConvert.ToString(SwilConvert.ToDecimal(Tot16Turnover) - SwilConvert.ToDecimal(SMTurnover) - SwilConvert.ToDecimal(SalesReturnTurnover)) });
            // Item 31 sums the tax column of items 26 to 30. The inter-state tax of item 21 and
            // the blank rows 30a and 30b do not enter it. Example: 600 + 10 + 400 + 1250 + 0 =
            // 2260.
            GenerateRow(rtPartB20To31, 15, new string[] { "31.", "Output tax(26B+27B+28B+29B+30B+30bB-30aB)", "", SwilConvert.ToString(SwilConvert.ToDecimal(SMTax) + SwilConvert.ToDecimal(OnePerTax) + SwilConvert.ToDecimal(FourPerTax) + SwilConvert.ToDecimal(TwelvePerTax) + SwilConvert.ToDecimal(OtherTax)) });
            // Items 38(a) and 38(c) both show output tax minus sales-return tax. They are
            // separated by blank lines so they line up with the row labels.
            GenerateRow(rtPartC38To44A, 1, new string[] { "38.", "(a) Output tax   Month-wise break-up of(15B+31B+37B)\r(b) Amount charged in *short/excess, if any\r(c) Total output tax[38(a)±38(b)]", SwilConvert.ToString(SwilConvert.ToDecimal(OutputTaxIMonth) - SwilConvert.ToDecimal(RevTaxSRIMonth)) + "\r\r" + SwilConvert.ToString(SwilConvert.ToDecimal(OutputTaxIMonth) - SwilConvert.ToDecimal(RevTaxSRIMonth)), SwilConvert.ToString(SwilConvert.ToDecimal(OutputTaxIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIMonth)) + "\r\r" + SwilConvert.ToString(SwilConvert.ToDecimal(OutputTaxIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIMonth)), SwilConvert.ToString(SwilConvert.ToDecimal(OutputTaxIIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIIMonth)) + "\r\r" + SwilConvert.ToString(SwilConvert.ToDecimal(OutputTaxIIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIIMonth)) });

            // Clears the challan rows from any earlier preview before the table is refilled.
            rtPymtDetail.Rows.Delete(0, rtPymtDetail.Rows.Count);
            // Delete also removed header row 0, which PrintForm writes back when it runs
            // afterwards. Challans and the ITC queries pass the to-date itself, not the day after
            // as the turnover queries do.
            dtPaymentDetail = objwsVATPayment.wsGetVATPaymentData(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            TotLateFees = 0;
            TotInt = 0;
            TotTax = 0;
            // With no challans, the loop is skipped and the totals stay at zero. PrintForm then
            // prints the NIL row instead of a Total row.
            if (dtPaymentDetail.Rows.Count > 0)
            {
                foreach (DataRow dr in dtPaymentDetail.Rows)
                {
                    // Data row numbering starts at 1 because row 0 holds the column headers. The
                    // period column shows year and two-digit month, for example 201011.
                    GenerateRow(rtPymtDetail, dr.Table.Rows.IndexOf(dr) + 1, new string[] { dr["DepositDate"].ToString(), dr["ChallanNo"].ToString(), dr["Bank"].ToString(), dr["Branch"].ToString(), dr["Treasury"].ToString(), SwilConvert.ToDateTime(dr["TaxPeriodFromDateAct"]).Year.ToString() + SwilConvert.ToDateTime(dr["TaxPeriodFromDateAct"]).Month.ToString().PadLeft(2, '0'), dr["TaxDue"].ToString(), dr["InterestPayable"].ToString(), dr["LateFees"].ToString() });
                    // The totals use the raw DataRow values rather than the printed text. Example:
                    // tax of 1500 and 2500 on two challans gives a Total tax of 4000.
                    TotTax += SwilConvert.ToDecimal(dr["TaxDue"]);
                    TotInt += SwilConvert.ToDecimal(dr["InterestPayable"]);
                    TotLateFees += SwilConvert.ToDecimal(dr["LateFees"]);
                }
            }

            // Clears item 47 rows and the purchase total so a repeated preview does not
            // double-count.
            TotPurchAmt = 0;
            // Deleting from index 0 removes the two header rows as well, and PrintForm writes them
            // again after ViewData.
            rt47.Rows.Delete(0, rt47.Rows.Count);
            // One call returns invoice ranges and purchase counts for all four transaction names
            // across the whole period. The month loop filters this single table instead of
            // querying each month.
            dtMonthWiseDetail = objwsVatForms.wsGetMonthWiseDetail("SalesInvoice", "SalesDrNote", "PurchaseInvoice", "PurchaseCrNote", "", "", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Row 2 is the first data row; rows 0 and 1 are headers. The variable row tracks the
            // sales columns 0–2, and r tracks the purchase columns 3–5.
            int row = 2; int tmpRow = 0; int r, m, p, todate;
            // row, tmpRow and r are render table row indexes, while year and m walk the calendar.
            // r serves as a plain loop counter in the two sales loops before it becomes the
            // purchase row index.
            bool hasInvoice;
            // Example: 15/11/2010 to 14/02/2011 runs year 2010 for months 11 and 12, then year
            // 2011 for months 1 and 2.
            for (int year = SwilConvert.ToDateTime(dtpFromDate.Value).Year; year <= SwilConvert.ToDateTime(dtpToDate.Value).Year; year++)
            {
                // Month range within each calendar year, so a period that crosses a year boundary
                // visits every month in order.
                int fromdate; if (year != SwilConvert.ToDateTime(dtpFromDate.Value).Year) { fromdate = 1; } else { fromdate = SwilConvert.ToDateTime(dtpFromDate.Value).Month; }
                if (year != SwilConvert.ToDateTime(dtpToDate.Value).Year) { todate = 12; } else { todate = SwilConvert.ToDateTime(dtpToDate.Value).Month; }
                for (m = fromdate; m <= todate; m++)
                {
                    hasInvoice = false;
                    string tranName = "SalesInvoice";
                    // RowFilter narrows DefaultView to one year, month and transaction name. Each
                    // later assignment replaces the filter rather than combining with it.
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + year + " and Month = " + m + " and TranName ='" + tranName + "'";
                    // Remembers where this month starts so the purchase columns begin on the same
                    // row as the sales columns.
                    tmpRow = row;
                    for (r = 0; r < dtMonthWiseDetail.DefaultView.Count; r++)
                    {
                        // Set inside the loop, so it becomes true only when at least one sales
                        // invoice line exists for the month.
                        hasInvoice = true;
                        // The month label is printed only on the month's first line and is padded
                        // to keep the type labels aligned.
                        if (r == 0) { rt47.Cells[row, 0].Text = (UIGeneral.cMonth(SwilConvert.ToInt16(dtMonthWiseDetail.DefaultView[r]["Month"])) + "'" + dtMonthWiseDetail.DefaultView[r]["Year"].ToString()).PadRight(16) + " -Invoices"; }
                        else { rt47.Cells[row, 0].Text = ""; }
                        rt47.Cells[row, 1].Text = dtMonthWiseDetail.DefaultView[r]["FromBillNo"].ToString();
                        rt47.Cells[row, 2].Text = dtMonthWiseDetail.DefaultView[r]["ToBillNo"].ToString();
                        // Each range takes its own row. Example: two invoice series in a month use
                        // rows 2 and 3, and that month's debit notes continue at row 4.
                        row = row + 1;
                    }
                    tranName = "SalesDrNote";
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + year + " and Month = " + m + " and TranName ='" + tranName + "'";
                    // noteLabel is set on the first note line of the month. When there are several
                    // note ranges, it is blanked for the lines after the first.
                    string noteLabel = "";
                    for (r = 0; r < dtMonthWiseDetail.DefaultView.Count; r++)
                    {
                        // The label depends on whether invoice lines were already printed for this
                        // month (hasInvoice). The month name is printed only when no invoice line came
                        // before.
                        if (dtMonthWiseDetail.DefaultView.Count == 1 && !hasInvoice) { noteLabel = (UIGeneral.cMonth(SwilConvert.ToInt16(dtMonthWiseDetail.DefaultView[r]["Month"])) + "'" + dtMonthWiseDetail.DefaultView[r]["Year"].ToString()).PadRight(16) + " Credit Notes"; }
                        else if (dtMonthWiseDetail.DefaultView.Count == 1 && hasInvoice != false) { noteLabel = "".PadRight(24) + " Dedit Notes"; }
                        else if (dtMonthWiseDetail.DefaultView.Count > 1 && hasInvoice != false) { if (r == 0) { noteLabel = "".PadRight(24) + " Dedit Notes"; } else { noteLabel = ""; } }
                        else if (dtMonthWiseDetail.DefaultView.Count > 1 && !hasInvoice) { if (r == 0) { noteLabel = (UIGeneral.cMonth(SwilConvert.ToInt16(dtMonthWiseDetail.DefaultView[r]["Month"])) + "'" + dtMonthWiseDetail.DefaultView[r]["Year"].ToString()).PadRight(16) + " Credit Notes"; } else { noteLabel = ""; } }
                        rt47.Cells[row, 0].Text = noteLabel;
                        rt47.Cells[row, 1].Text = dtMonthWiseDetail.DefaultView[r]["FromBillNo"].ToString();
                        rt47.Cells[row, 2].Text = dtMonthWiseDetail.DefaultView[r]["ToBillNo"].ToString();
                        row += 1;
                    }
                    // Purchase lines restart at this month's first row and fill columns 3–5 beside
                    // the sales lines.
                    r = tmpRow;
                    tranName = "PurchaseInvoice";
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + year + " and Month = " + m + " and TranName ='" + tranName + "'";
                    for (p = 0; p < dtMonthWiseDetail.DefaultView.Count; p++)
                    {
                        // The first purchase line of the month carries the Invoices label in front
                        // of the seller count; later lines show the count alone.
                        if (p == 0) { rt47.Cells[r, 3].Text = "Invoices              " + dtMonthWiseDetail.DefaultView[p]["TotParties"].ToString(); }
                        else { rt47.Cells[r, 3].Text = dtMonthWiseDetail.DefaultView[p]["TotParties"].ToString(); }
                        rt47.Cells[r, 4].Text = dtMonthWiseDetail.DefaultView[p]["TotBills"].ToString();
                        rt47.Cells[r, 5].Text = dtMonthWiseDetail.DefaultView[p]["VoucherAmt"].ToString();
                        // Each purchase invoice and credit note amount is added to TotPurchAmt as
                        // returned by the service. PrintForm prints the result in the item 47
                        // Total row.
                        TotPurchAmt += SwilConvert.ToDecimal(dtMonthWiseDetail.DefaultView[p]["VoucherAmt"]);
                        r = r + 1;
                    }
                    tranName = "PurchaseCrNote";
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + year + " and Month = " + m + " and TranName ='" + tranName + "'";
                    for (p = 0; p < dtMonthWiseDetail.DefaultView.Count; p++)
                    {
                        if (p == 0) { rt47.Cells[r, 3].Text = "Credit Notes       " + dtMonthWiseDetail.DefaultView[p]["TotParties"].ToString(); }
                        else { rt47.Cells[r, 3].Text = dtMonthWiseDetail.DefaultView[p]["TotParties"].ToString(); }
                        rt47.Cells[r, 4].Text = dtMonthWiseDetail.DefaultView[p]["TotBills"].ToString();
                        rt47.Cells[r, 5].Text = dtMonthWiseDetail.DefaultView[p]["VoucherAmt"].ToString();
                        TotPurchAmt += SwilConvert.ToDecimal(dtMonthWiseDetail.DefaultView[p]["VoucherAmt"]);
                        r = r + 1;
                    }
                    // The next month starts below whichever side, sales or purchases, used more
                    // rows.
                    if (row < r) { row = r; }
                }
            }
        }

        /// <summary>
        /// PrintForm must run before ShowPreview because it lays out the headers and computes Part
        /// C from the values ViewData loaded. The tax type legend is passed as a separate group.
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm writes every fixed row again on each call, which restores the item 45 and
            // item 47 headers that ViewData cleared.
            PrintForm();
            // The array order is the print order. rtReturnPeriod and rtRegNo are absent here
            // because they print inside rtReturnPeriodRegNo.
            RenderObject[] rObject = { rtxtVat, rtxtRule, rtReturnPeriodRegNo, rtxtSp2, rtNameAdd, rtxtSp3, rtxtPartA, rtxtPartAHead, rtPartA1To10, rtxtSp4, rtxtPartAHead2, rtPartA10To15, rtxtSp5, rtxtPartAA, rtxtPartAAHead, rtPartA15ATo15D, rtxtSp6, rtxtPartB, rtxtPartBHead, rtPartB16To19, rtxtSp7, rtPartB20To31, rtxtSp8, rtPartB32To34, rtxtSp9, rtPartB35To37, rtxtSp10, rtxtPartC, rtxtPartCHead, rtPartC38To44A, rt44A, rtxtSp11, rtxtPymtDetail, rtPymtDetail, rtxtSp12, rtxt46, rt46, rtxtSp13, rtxt47, rt47, rtxtSp14, rtDeclaration, rtxtSp15, rtOfficeUse, rtxtSp16 };
            RenderObject[] rObject1 = { rtxtTaxHead, rtTxType };
            // The second array carries the tax type legend that PrintForm builds at its end.
            ShowPreview(rObject, rObject1);
        }
        /// <summary>
        /// Print Form Headers
        /// </summary>
        public void PrintForm()
        {
            // Builds the fixed text, styles and widths for all tables. It also computes the Part C
            // results, so it depends on ViewData having run.
            this.rtReturnPeriod.Cells[0, 0].SpanCols = 2;
            this.rtReturnPeriod.Cols[0].Width = 0.8;
            this.rtReturnPeriod.Cells[0, 0].Text = "RETURN PERIOD(DD/MM/YYYY)";
            this.rtReturnPeriod.Cells[1, 0].Text = "From :";
            // Dates are printed as dd/mm/yyyy with zero padding, for example 05/04/2010.
            this.rtReturnPeriod.Cells[1, 1].Text = SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
            this.rtReturnPeriod.Cells[2, 0].Text = "To     :";
            this.rtReturnPeriod.Cells[2, 1].Text = SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();

            this.rtRegNo.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            // The registration number comes from SystemClass.General.gblstrLIC1. The trade name
            // cell beside it is left empty.
            this.rtRegNo.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;
            this.rtRegNo.Cells[1, 0].Text = "TRADE NAME :";

            // Column 1 is a narrow blank gap between the two nested tables, and column 2 holds the
            // registration box.
            this.rtReturnPeriodRegNo.Cols[1].Width = 0.2;
            this.rtReturnPeriodRegNo.Cols[2].Width = 3.3;
            this.rtReturnPeriodRegNo.Cells[0, 0].RenderObject = rtReturnPeriod;
            this.rtReturnPeriodRegNo.Cells[0, 1].Text = " ";
            this.rtReturnPeriodRegNo.Cells[0, 2].RenderObject = rtRegNo;

            this.rtNameAdd.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtNameAdd.Style.GridLines.All = new LineDef(Color.Black);
            this.rtNameAdd.Cols[0].Width = 1;
            this.rtNameAdd.Cols[2].Width = 1; this.rtNameAdd.Cols[3].Width = 1;
            // Row 1 spans all four columns so the address gets the full width of the table.
            this.rtNameAdd.Cells[1, 0].SpanCols = 4;
            this.rtNameAdd.Cells[0, 0].Text = "Name of the Dealer";
            this.rtNameAdd.Cells[0, 1].Text = SystemClass.General.gblstrCompanyName;
            this.rtNameAdd.Cells[0, 2].Text = "Trade Name, if any";
            this.rtNameAdd.Cells[0, 3].Text = "";
            this.rtNameAdd.Cells[1, 0].Text = "Address of principal place of business :  " + SystemClass.General.gblstrCompanyAdd;

            this.rtPartA1To10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartA1To10.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartA1To10.Cols[0].Width = 0.3;
            this.rtPartA1To10.Cols[2].Width = 1; this.rtPartA1To10.Cols[3].Width = 1;
            // The amount columns are right-aligned, and the A and B letters in row 1 are then
            // centred as an exception.
            this.rtPartA1To10.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartA1To10.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPartA1To10.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center; this.rtPartA1To10.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtPartA1To10, 0, new string[] { "", "", "Amount(Rs.)excluding VAT", "ITC Claimed(Rs.)\rTo be rounded  of to the Nearest Rupee" });
            GenerateRow(rtPartA1To10, 1, new string[] { "", "", "A", "B" });
            // Exempt purchases carry no ITC, so column B holds the fixed text NIL.
            GenerateRow(rtPartA1To10, 2, new string[] { "1.", "Purchases of goods exempt from tax", ExemptedPurchase, "NIL" });
            GenerateRow(rtPartA1To10, 3, new string[] { "1a.", "Purchases of goods in NEGATIVE LIST appended to Sec.22", "", "" });
            // Item 2 shows the MRP purchase amount including its tax.
            GenerateRow(rtPartA1To10, 4, new string[] { "2.", "Purchases of M.R.P Goods u/s 16(4)", SwilConvert.ToString(SwilConvert.ToDecimal(PMPurchase) + SwilConvert.ToDecimal(PMTax)), "NIL" });
            // The rate in the label comes from a global setting formatted with two decimals, for
            // example 4.00%. The amount comes from the query on the matching purchase code.
            GenerateRow(rtPartA1To10, 5, new string[] { "3.", "Purchases of goods taxable at the rate of " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerPurchase, OnePerPurchaseTax });
            GenerateRow(rtPartA1To10, 6, new string[] { "4.", "Purchases of goods taxable at the rate of " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerPurchase, FourPerPurchaseTax });
            GenerateRow(rtPartA1To10, 7, new string[] { "5.", "Purchases of goods taxable at the rate of " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerPurchase, TwelvePerPurchaseTax });
            GenerateRow(rtPartA1To10, 8, new string[] { "6.", "Purchases of goods taxable at the rate of ........%[Under section 16(2)(c)]", "", "" });
            GenerateRow(rtPartA1To10, 9, new string[] { "7.", "Purchases from dealers paying tax at compound rate", PCPurchase, PCTax });
            GenerateRow(rtPartA1To10, 10, new string[] { "8.", "Purchases of capital goods taxable at the rate of 4%", "", "" });
            GenerateRow(rtPartA1To10, 11, new string[] { "8a.", "Purchases of capital goods taxable at the rate of 12.5%", "", "" });
            // 8X shows the same whole-period ITC adjustment that ViewData already added into the
            // item 9 tax.
            GenerateRow(rtPartA1To10, 12, new string[] { "8X.", "Adjustment, if any, in respect of I.T.C. shown in column B(±)", "", ITCAmt.ToString() });
            GenerateRow(rtPartA1To10, 13, new string[] { "9.", "Total Purchase from Registered Dealer", TotRegPurchase.ToString(), TotRegPurchaseTax.ToString() });
            GenerateRow(rtPartA1To10, 14, new string[] { "9a.", "Total Purchase from Unregistered Dealer", TotUnRegPurchase.ToString(), TotUnRegPurchaseTax.ToString() });
            // 9b adds the two sides. Example: registered 10100 and unregistered 2000 give 12100,
            // and tax of 550 and 120 gives 670.
            GenerateRow(rtPartA1To10, 15, new string[] { "9b.", "Total Purchase from Registered and Unregistered Dealer", SwilConvert.ToString(TotRegPurchase + TotUnRegPurchase), SwilConvert.ToString(TotRegPurchaseTax + TotUnRegPurchaseTax) });

            this.rtPartA10To15.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartA10To15.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartA10To15.Cols[0].Width = 0.3;
            this.rtPartA10To15.Cols[2].Width = 1; this.rtPartA10To15.Cols[3].Width = 1;
            this.rtPartA10To15.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartA10To15.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPartA10To15.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center; this.rtPartA10To15.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Items 10 to 15 print with their labels only and empty amount cells.
            GenerateRow(rtPartA10To15, 0, new string[] { "10.", "Purchases of raw jute [Shipper of jute only will pay tax u/s 11]", "", "" });
            GenerateRow(rtPartA10To15, 1, new string[] { "11.", "Purchases of goods taxable at the rate of 1%", "", "" });
            GenerateRow(rtPartA10To15, 2, new string[] { "12.", "Purchases of goods taxable at the rate of 4%", "", "" });
            GenerateRow(rtPartA10To15, 3, new string[] { "13.", "Purchases of goods taxable at the rate of 12.5% ", "", "" });
            GenerateRow(rtPartA10To15, 4, new string[] { "14.", "Purchases of goods taxable at the rate of .........%", "", "" });
            GenerateRow(rtPartA10To15, 5, new string[] { "15.", "Total", "", "" });

            this.rtPartA15ATo15D.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartA15ATo15D.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartA15ATo15D.Cols[0].Width = 0.3;
            this.rtPartA15ATo15D.Cols[2].Width = 1; this.rtPartA15ATo15D.Cols[3].Width = 1;
            this.rtPartA15ATo15D.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartA15ATo15D.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPartA15ATo15D.Cells[0, 1].SpanCols = 2; this.rtPartA15ATo15D.Cells[1, 1].SpanCols = 2; this.rtPartA15ATo15D.Cells[2, 1].SpanCols = 2; this.rtPartA15ATo15D.Cells[3, 1].SpanCols = 2; this.rtPartA15ATo15D.Cells[4, 1].SpanCols = 2;
            // Row 0 is a header whose label spans columns 1 and 2, like the item rows below it.
            GenerateRow(rtPartA15ATo15D, 0, new string[] { "", "Type of import  ", "", "Amount(Rs.)" });
            GenerateRow(rtPartA15ATo15D, 1, new string[] { "15A.", "Goods purchased within the meaning of section 3 of the Central Sales Tax Act, 1956", "", A15APurchase });
            GenerateRow(rtPartA15ATo15D, 2, new string[] { "15B.", "Stock of goods transferred from other States", "", A15BPurchase });
            GenerateRow(rtPartA15ATo15D, 3, new string[] { "15C.", "Goods purchased within the meaning of sub-section(3) of section 5 of the Central Sales Tax Act, 1956 from other States ", "", "" });
            GenerateRow(rtPartA15ATo15D, 4, new string[] { "15D.", "Goods imported firm outside India within the meaning of Sub-section(2) of section 5 of the Central Sales Tax Act, 1956 ", "", "" });

            this.rtPartB16To19.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartB16To19.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartB16To19.Cols[0].Width = 0.3;
            this.rtPartB16To19.Cols[2].Width = 1; this.rtPartB16To19.Cols[3].Width = 1.3;
            this.rtPartB16To19.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartB16To19.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPartB16To19.Cells[0, 1].SpanCols = 2; this.rtPartB16To19.Cells[1, 1].SpanCols = 2; this.rtPartB16To19.Cells[2, 1].SpanCols = 2; this.rtPartB16To19.Cells[3, 1].SpanCols = 2;
            GenerateRow(rtPartB16To19, 1, new string[] { "17.", "Sale price of goods, Tax in Which has been paid on M.R.P u/s 16(4) at the time of purchase or an earlier occasion[sec.2(55)(a)]", "", "Rs." + SMTurnover });
            GenerateRow(rtPartB16To19, 2, new string[] { "18.", "Sales *return/rejection within six months from the date of sale [sec.2(55)(b)]", "", "Rs." + SalesReturnTurnover });

            this.rtPartB20To31.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartB20To31.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartB20To31.Cols[0].Width = 0.3;
            this.rtPartB20To31.Cols[2].Width = 1; this.rtPartB20To31.Cols[3].Width = 1;
            this.rtPartB20To31.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartB20To31.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPartB20To31.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center; this.rtPartB20To31.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtPartB20To31, 0, new string[] { "", "Break-up of turnover of sales as arrived at item 19.", "Amount(Rs.)", "Output Tax(Rs.)" });
            GenerateRow(rtPartB20To31, 1, new string[] { "", "", "A", "B" });
            GenerateRow(rtPartB20To31, 2, new string[] { "20.", "Sales exempted from tax u/s 21", ExemptedTurnover, "NIL" });
            GenerateRow(rtPartB20To31, 3, new string[] { "21.", "Sales within them meaning of section 3 of the C.S.T. Act, 1956", InterStateTurnover, InterStateTax });
            GenerateRow(rtPartB20To31, 4, new string[] { "22.", "Sales in the course of *export/import/last sale preceding export within the meaning of section 5 of the C.S.T. Act, 1956.", "", "" });
            GenerateRow(rtPartB20To31, 5, new string[] { "23.", "Sales which are zero-rated u/s 21A(1)                Schedule AA    ", "", "" });
            GenerateRow(rtPartB20To31, 6, new string[] { "24.", "Sales through auctioneer or agent u/s 16(1)(c) read with rule 27(1) ", "", "" });
            GenerateRow(rtPartB20To31, 7, new string[] { "25.", "Other sales u/s 16(1)(c) read with rule(s)           See Note 6", "", "" });
            // Item 26 uses the net MRP sales figures, while item 17 uses the MRP invoice and debit
            // note turnover read separately.
            GenerateRow(rtPartB20To31, 8, new string[] { "26.", "Sales of M.R.P. Goods u/s 16(4) [Enclose Annexure A] See Note 7", SMNetTurnover, SMTax });
            GenerateRow(rtPartB20To31, 9, new string[] { "27.", "Sales of goods(other than M.R.P. as in 26) taxable at the end of " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerTurnover, OnePerTax });
            GenerateRow(rtPartB20To31, 10, new string[] { "28.", "Sales of goods(other than M.R.P. as in 26) taxable at the end of " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerTurnover, FourPerTax });
            GenerateRow(rtPartB20To31, 11, new string[] { "29.", "Sales of goods(other than M.R.P. as in 26) taxable at the end of " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerTurnover, TwelvePerTax });
            GenerateRow(rtPartB20To31, 12, new string[] { "30.", "Sales of goods(other than M.R.P. as in 26) taxable at the end of .......%", OtherTurnover, OtherTax });
            GenerateRow(rtPartB20To31, 13, new string[] { "30a.", "Adjustment, if any, in respect of sales return", "", "" });
            GenerateRow(rtPartB20To31, 14, new string[] { "30b.", "Adjustment, if any, in respect of output tax in column B(±)", "", "" });

            this.rtPartB32To34.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartB32To34.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartB32To34.Cols[0].Width = 0.3;
            this.rtPartB32To34.Cols[2].Width = 1; this.rtPartB32To34.Cols[3].Width = 1.3;
            this.rtPartB32To34.Cells[0, 1].SpanCols = 2; this.rtPartB32To34.Cells[1, 1].SpanCols = 2; this.rtPartB32To34.Cells[2, 1].SpanCols = 2; this.rtPartB32To34.Cells[3, 1].SpanCols = 2;
            // Items 32 to 37 cover contractual transfer prices. They print labels and the Rs.
            // prefix with no amounts.
            GenerateRow(rtPartB32To34, 0, new string[] { "32.", "Contractual transfer price(excluding VAT)", "", "Rs." });
            GenerateRow(rtPartB32To34, 1, new string[] { "33.", "Deduction:\r(a) Contractual transfer price of tax free goods[Sec. 18(2)(a)]\r(b) Charges towards labour, service and other like charges[Sec. *18(2)(b)read with rule 30(1)/Sec. 18(3) read with rule 30(2)][Enclose Annexure D]\r(c) Amounts paid to sub-contractors[sec. 18(2)(c)]\r(d) #Other contractual transfer prices as prescribed in the rule(s)..... [See 18(2)(d)]", "", "Rs." });
            GenerateRow(rtPartB32To34, 2, new string[] { "", "Total:(a+b+c+d)", "", "Rs." });
            GenerateRow(rtPartB32To34, 3, new string[] { "34.", "Taxable contractual transfer price (32-33)", "", "Rs." });

            this.rtPartB35To37.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartB35To37.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartB35To37.Cols[0].Width = 0.3;
            this.rtPartB35To37.Cols[2].Width = 1; this.rtPartB35To37.Cols[3].Width = 1;
            this.rtPartB35To37.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartB35To37.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPartB35To37.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center; this.rtPartB35To37.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rtPartB35To37, 0, new string[] { "", "Break-up of taxable contractual transfer price as arrived at item 34.", "Amount(Rs.)", "Output Tax(Rs.)" });
            GenerateRow(rtPartB35To37, 1, new string[] { "", "", "A", "B" });
            GenerateRow(rtPartB35To37, 2, new string[] { "35.", "Taxable contractual transfer price, taxable at the rate of 4% ", "", "" });
            GenerateRow(rtPartB35To37, 3, new string[] { "36.", "Taxable contractual transfer price, taxable at the rate of 12.5% ", "", "" });
            GenerateRow(rtPartB35To37, 4, new string[] { "37.", "Total", "", "" });

            this.rtPartC38To44A.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPartC38To44A.Style.GridLines.All = new LineDef(Color.Black);
            this.rtPartC38To44A.Cols[0].Width = 0.3;
            // The three month columns are 0.8 wide each, so the long label column fits on the page
            // beside them.
            this.rtPartC38To44A.Cols[2].Width = 0.8; this.rtPartC38To44A.Cols[3].Width = 0.8; this.rtPartC38To44A.Cols[4].Width = 0.8;
            this.rtPartC38To44A.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartC38To44A.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPartC38To44A.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPartC38To44A.Cells[0, 0].Text = ""; this.rtPartC38To44A.Cells[0, 1].Text = "";
            this.rtPartC38To44A.Cells[0, 2].Text = "1st Month(Rs.)"; this.rtPartC38To44A.Cells[0, 3].Text = "2nd Month(Rs.)"; this.rtPartC38To44A.Cells[0, 4].Text = "3rd Month(Rs.)";
            // Net tax credit (39f) = brought-forward credit + input tax for the month. Items 39(c)
            // to 39(e) are left blank and do not enter the sum.
            NetTaxCreditIMonth = InputTaxBFIMonth + SwilConvert.ToDecimal(InputTaxIMonth);
            NetTaxCreditIIMonth = InputTaxBFIIMonth + SwilConvert.ToDecimal(InputTaxIIMonth);
            NetTaxCreditIIIMonth = InputTaxBFIIIMonth + SwilConvert.ToDecimal(InputTaxIIIMonth);
            // Net payable = output tax − sales-return tax − net credit, and never less than 0.
            // Example: 5000 − 200 − (1000 + 3000) = 800 payable and 0 excess.
            NetTaxPayableIMonth = SwilConvert.ToDecimal(OutputTaxIMonth) - SwilConvert.ToDecimal(RevTaxSRIMonth) > InputTaxBFIMonth + SwilConvert.ToDecimal(InputTaxIMonth) ? SwilConvert.ToDecimal(OutputTaxIMonth) - SwilConvert.ToDecimal(RevTaxSRIMonth) - (InputTaxBFIMonth + SwilConvert.ToDecimal(InputTaxIMonth)) : 0;
            NetTaxPayableIIMonth = SwilConvert.ToDecimal(OutputTaxIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIMonth) > InputTaxBFIIMonth + SwilConvert.ToDecimal(InputTaxIIMonth) ? SwilConvert.ToDecimal(OutputTaxIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIMonth) - (InputTaxBFIIMonth + SwilConvert.ToDecimal(InputTaxIIMonth)) : 0;
            NetTaxPayableIIIMonth = SwilConvert.ToDecimal(OutputTaxIIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIIMonth) > InputTaxBFIIIMonth + SwilConvert.ToDecimal(InputTaxIIIMonth) ? SwilConvert.ToDecimal(OutputTaxIIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIIMonth) - (InputTaxBFIIIMonth + SwilConvert.ToDecimal(InputTaxIIIMonth)) : 0;
            // Excess credit is the mirror case. Example: 3000 − 0 − (1000 + 2500) = −500 gives 500
            // excess and 0 payable. When the two sides are equal, both values are 0.
            ExInTaxCreditIMonth = SwilConvert.ToDecimal(OutputTaxIMonth) - SwilConvert.ToDecimal(RevTaxSRIMonth) < InputTaxBFIMonth + SwilConvert.ToDecimal(InputTaxIMonth) ? (InputTaxBFIMonth + SwilConvert.ToDecimal(InputTaxIMonth)) - (SwilConvert.ToDecimal(OutputTaxIMonth) - SwilConvert.ToDecimal(RevTaxSRIMonth)) : 0;
            ExInTaxCreditIIMonth = SwilConvert.ToDecimal(OutputTaxIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIMonth) < InputTaxBFIIMonth + SwilConvert.ToDecimal(InputTaxIIMonth) ? (InputTaxBFIIMonth + SwilConvert.ToDecimal(InputTaxIIMonth)) - (SwilConvert.ToDecimal(OutputTaxIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIMonth)) : 0;
            ExInTaxCreditIIIMonth = SwilConvert.ToDecimal(OutputTaxIIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIIMonth) < InputTaxBFIIIMonth + SwilConvert.ToDecimal(InputTaxIIIMonth) ? (InputTaxBFIIIMonth + SwilConvert.ToDecimal(InputTaxIIIMonth)) - (SwilConvert.ToDecimal(OutputTaxIIIMonth) - SwilConvert.ToDecimal(RevTaxSRIIIMonth)) : 0;
            // Each month cell stacks 39(a), 39(b), three empty lines for 39(c) to 39(e), and then
            // 39(f), matching the six label lines. Example: B/F 1000 and input 3000 print as 1000,
            // 3000, three blanks, then 4000.
            GenerateRow(rtPartC38To44A, 2, new string[] { "39.", "(a) Input tax credit B/F (Less refund claimed, if any)\r(b) Input tax credit for the period    Month-wise break-up of 9B\r(c) Input tax credit on stock under rule 22\r(d) Input tax credit claimed in *short/excess earlier [Sec 22(17)]\r(e) Reverse credit (Enclose Annexure F)\r(f) Net tax credit [39{(a)+(b)+(c)±(d)-(e)}]", InputTaxBFIMonth + "\r" + InputTaxIMonth + "\r\r\r\r" + SwilConvert.ToString(NetTaxCreditIMonth), InputTaxBFIIMonth + "\r" + InputTaxIIMonth + "\r\r\r\r" + SwilConvert.ToString(NetTaxCreditIIMonth), InputTaxBFIIIMonth + "\r" + InputTaxIIIMonth + "\r\r\r\r" + SwilConvert.ToString(NetTaxCreditIIIMonth) });
            // Two lines per cell, payable first and excess second. By the rule above, at least one
            // of them is 0.
            GenerateRow(rtPartC38To44A, 3, new string[] { "40.", "(a) Net tax payable [38(c)-39(f)]\r(b) Excess input tax credit [39(f)-38(c)]", SwilConvert.ToString(NetTaxPayableIMonth) + "\r" + SwilConvert.ToString(ExInTaxCreditIMonth), SwilConvert.ToString(NetTaxPayableIIMonth) + "\r" + SwilConvert.ToString(ExInTaxCreditIIMonth), SwilConvert.ToString(NetTaxPayableIIIMonth) + "\r" + SwilConvert.ToString(ExInTaxCreditIIIMonth) });
            // The whole excess credit is shown as carried forward in 41(c), on the fourth line of
            // the cell.
            GenerateRow(rtPartC38To44A, 4, new string[] { "41.", "(a) Out of 40(b), input tax credit/rebate adjustable under\r     Central Sales Tax Act, 1956\r(b) Out of 40(b), input tax credit to be claimed as refund\r(c) Out of 40(b), input tax credit to be carried forward ", "\r\r\r" + SwilConvert.ToString(ExInTaxCreditIMonth), "\r\r\r" + SwilConvert.ToString(ExInTaxCreditIIMonth), "\r\r\r" + SwilConvert.ToString(ExInTaxCreditIIIMonth) });
            GenerateRow(rtPartC38To44A, 5, new string[] { "42.", "(a) Tax deducted at source\r(b) Tax paid in appropriate Govt. Treasury, other than 42(a)\r(c) Tax paid in excess in earlier period, now adjusted [Rule 40(2A)]", "", "" });
            // Actual tax payable repeats item 40(a) because items 42(a)–(c) are left blank.
            GenerateRow(rtPartC38To44A, 6, new string[] { "43.", "Actual tax payable [40(a)-42(a)-42(b)-42(c)]\r Negative amount will be the excess amount", SwilConvert.ToString(NetTaxPayableIMonth), SwilConvert.ToString(NetTaxPayableIIMonth), SwilConvert.ToString(NetTaxPayableIIIMonth) });
            GenerateRow(rtPartC38To44A, 7, new string[] { "44.", "(a) Interest payable, if any u/s 33\r(b) Interest paid in appropriate Govt. Treasury\r(c) Interest *payable/paid in excess [44(a)-44(b)/44(b)-44(a)]", "", "" });

            rt44A.Cols[1].Width = 1; rt44A.Cols[3].Width = 1;
            rt44A.Cells[0, 0].Text = " ";
            rt44A.Cells[0, 0].Text = " ";
            // Row 0 is a blank spacer. In row 1, each late fee label is followed by an empty
            // one-inch amount cell.
            rt44A.Cells[1, 0].Text = "44A. Late Fees Payable(For Extended period set payable value to 0(zero))";
            rt44A.Cells[1, 2].Text = "44B. Late Fees paid";

            this.rtPymtDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtPymtDetail.Style.GridLines.All = new LineDef(Color.Black);
            // Font size 8 and fixed widths on eight of the nine columns keep the challan table
            // within the narrow margins set in SetFormLoad.
            this.rtPymtDetail.Style.FontSize = 8;
            this.rtPymtDetail.Cols[0].Width = 0.6; this.rtPymtDetail.Cols[1].Width = 0.6; this.rtPymtDetail.Cols[3].Width = 1; this.rtPymtDetail.Cols[4].Width = 1; this.rtPymtDetail.Cols[5].Width = 0.45; this.rtPymtDetail.Cols[6].Width = 0.7; this.rtPymtDetail.Cols[7].Width = 0.7; this.rtPymtDetail.Cols[8].Width = 0.5;
            this.rtPymtDetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPymtDetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right; this.rtPymtDetail.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtPymtDetail.Cells[0, 0].Text = "Date\rdd/mm/yyyy";
            this.rtPymtDetail.Cells[0, 1].Text = "Challan No.";
            this.rtPymtDetail.Cells[0, 2].Text = "Bank Name";
            this.rtPymtDetail.Cells[0, 3].Text = "Branch Name";
            this.rtPymtDetail.Cells[0, 4].Text = "Treasury Name";
            this.rtPymtDetail.Cells[0, 5].Text = "Period\ryyyymm";
            this.rtPymtDetail.Cells[0, 6].Text = "Tax Paid(Rs.)";
            this.rtPymtDetail.Cells[0, 7].Text = "Interest Paid";
            this.rtPymtDetail.Cells[0, 8].Text = "Late Fee";
            // Row 2 alignment is set before the branch. The NIL branch then overrides these three
            // cells to centre, and in the data case row 2 is an ordinary challan row.
            this.rtPymtDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtPymtDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtPymtDetail.Cells[2, 8].Style.TextAlignHorz = AlignHorzEnum.Right;
            // With no challans, a spaced "N I L" row is printed in place of the data rows.
            if (dtPaymentDetail.Rows.Count == 0)
            {
                GenerateRow(this.rtPymtDetail, 2, new string[] { "N", "", "", "", "I", "", "", "", "L" });
                rtPymtDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPymtDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPymtDetail.Cells[2, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            else
            {
                // Touching the cell at index Rows.Count grows the table by one row, so Rows.Count
                // - 1 on the next lines is that new row. Its first six cells merge into one Total
                // label. Example: a header and two challans fill rows 0 to 2, and the Total goes
                // to row 3.
                rtPymtDetail.Cells[rtPymtDetail.Rows.Count, 0].SpanCols = 6;
                rtPymtDetail.Cells[rtPymtDetail.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                // The totals are the decimal sums from ViewData, printed under the Tax Paid,
                // Interest Paid and Late Fee columns.
                GenerateRow(this.rtPymtDetail, rtPymtDetail.Rows.Count - 1, new string[] { "Total", "", "", "", "", "", TotTax.ToString(), TotInt.ToString(), TotLateFees.ToString() });
            }
            //rt46
            this.rt46.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rt46.Style.GridLines.All = new LineDef(Color.Black);
            this.rt46.Cols[0].Width = 0.3;
            this.rt46.Cols[2].Width = 1; this.rt46.Cols[3].Width = 1;
            this.rt46.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right; this.rt46.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Item 46 is a blank three-line grid for the commodities, with its header in row 0.
            GenerateRow(rt46, 0, new string[] { "", "Name of the commodity ", "Rate of Tax", "Amount(Rs.)" });
            GenerateRow(rt46, 1, new string[] { "(i)", "", "", "" });
            GenerateRow(rt46, 2, new string[] { "(ii)", "", "", "" });
            GenerateRow(rt46, 3, new string[] { "(iii)", "", "", "" });

            //rt47
            this.rt47.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rt47.Style.GridLines.All = new LineDef(Color.Black);
            this.rt47.Cols[1].Width = 0.8; this.rt47.Cols[2].Width = 0.8; this.rt47.Cols[3].Width = 1.2; this.rt47.Cols[4].Width = 0.8; this.rt47.Cols[5].Width = 0.9;
            this.rt47.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right; this.rt47.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Header row 0 merges columns 1 and 2 for the issued side and columns 3 to 5 for the
            // received side. The cells inside those spans are therefore set to empty text.
            this.rt47.Cells[0, 1].SpanCols = 2; this.rt47.Cells[0, 3].SpanCols = 3;
            this.rt47.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center; this.rt47.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rt47.Cells[0, 0].Text = "Tax Period";
            this.rt47.Cells[0, 1].Text = "Tax Invoice Issued.";
            this.rt47.Cells[0, 2].Text = "";
            this.rt47.Cells[0, 3].Text = "Tax Invoices Received for Purchases from WB and on which ITC has been claimed";
            this.rt47.Cells[0, 4].Text = "";
            this.rt47.Cells[0, 5].Text = "";

            this.rt47.Cells[1, 0].Text = "";
            this.rt47.Cells[1, 1].Text = "From(Serial No.)";
            this.rt47.Cells[1, 2].Text = "To(Serial No.)";
            this.rt47.Cells[1, 3].Text = "From(No. of Sellers)";
            this.rt47.Cells[1, 4].Text = "Total Number of Invoices";
            this.rt47.Cells[1, 5].Text = "Amount of Purchase(Rs.)";
            // With no invoice data, a spaced "N I L" row is printed under the headers.
            if (dtMonthWiseDetail.Rows.Count == 0)
            {
                this.rt47.Cells[2, 0].Text = "N"; this.rt47.Cells[2, 2].Text = "I"; this.rt47.Cells[2, 5].Text = "L";
                this.rt47.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center; this.rt47.Cells[2, 2].Style.TextAlignHorz = AlignHorzEnum.Center; this.rt47.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            else
            {
                // As with the challan table, the cell at Rows.Count adds one row after the last
                // month line. That row gets a five-column Total label and the purchase sum in
                // column 5.
                rt47.Cells[rt47.Rows.Count, 0].SpanCols = 5;
                rt47.Cells[rt47.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                rt47.Cells[rt47.Rows.Count - 1, 0].Text = "Total";
                // Example: purchase lines of 20000 and 15000 print a Total of 35000.
                rt47.Cells[rt47.Rows.Count - 1, 5].Text = TotPurchAmt.ToString();
            }

            this.rtDeclaration.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtDeclaration.Style.GridLines.All = new LineDef(Color.Black);
            rtDeclaration.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center; rtDeclaration.Cells[0, 0].Style.FontBold = true;
            // The heading and the declaration text span all four columns. Row 2 pairs the
            // signature and name labels with blank cells beside them.
            rtDeclaration.Cells[0, 0].SpanCols = 4; rtDeclaration.Cells[1, 0].SpanCols = 4;
            rtDeclaration.Cols[0].Width = 1.3; rtDeclaration.Cols[2].Width = 1;
            rtDeclaration.Cells[0, 0].Text = "Declaration";
            rtDeclaration.Cells[1, 0].Text = "I, [full name in block letters]........................................................................................................................................declare that the information given in this return is correct and complete.";
            rtDeclaration.Cells[2, 0].Text = "##Signature with date";
            rtDeclaration.Cells[2, 1].Text = " ";
            rtDeclaration.Cells[2, 2].Text = "Name and status";
            rtDeclaration.Cells[2, 3].Text = " ";

            this.rtOfficeUse.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtOfficeUse.Style.GridLines.All = new LineDef(Color.Black);
            rtOfficeUse.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center; rtOfficeUse.Cells[0, 0].Style.FontBold = true;
            // Columns 1 to 8 and 10 to 17 are narrow boxes. Columns 0 and 9 keep the default width
            // and hold the two date labels in row 1.
            rtOfficeUse.Cols[1].Width = 0.2; rtOfficeUse.Cols[2].Width = 0.2; rtOfficeUse.Cols[3].Width = 0.2; rtOfficeUse.Cols[4].Width = 0.2; rtOfficeUse.Cols[5].Width = 0.2; rtOfficeUse.Cols[6].Width = 0.2; rtOfficeUse.Cols[7].Width = 0.2; rtOfficeUse.Cols[8].Width = 0.2; rtOfficeUse.Cols[10].Width = 0.2; rtOfficeUse.Cols[11].Width = 0.2; rtOfficeUse.Cols[12].Width = 0.2; rtOfficeUse.Cols[13].Width = 0.2; rtOfficeUse.Cols[14].Width = 0.2; rtOfficeUse.Cols[15].Width = 0.2; rtOfficeUse.Cols[16].Width = 0.2; rtOfficeUse.Cols[17].Width = 0.2;
            rtOfficeUse.Cells[0, 0].SpanCols = 18;
            rtOfficeUse.Cells[0, 0].Text = "FOR OFFICE USE ONLY";
            // Row 2 splits the width into two nine-column halves for the seal and the signature.
            rtOfficeUse.Cells[2, 0].SpanCols = 9; rtOfficeUse.Cells[2, 9].SpanCols = 9;
            rtOfficeUse.Cells[1, 0].Text = "Due Date of Submission\r(dd-mm-yyyy)"; rtOfficeUse.Cells[1, 9].Text = "Date of Receipt\r(dd-mm-yyyy)";
            rtOfficeUse.Cells[2, 0].Text = "Office Seal"; rtOfficeUse.Cells[2, 9].Text = "Signature of the Receiving Officer";

            // The legend table has its section and sub-section heading rows at 0, 2, 8, 18, 19 and
            // 23. The spans and fonts below must match any change to these GenerateRow indexes.
            this.rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            // Column 0 is centred by default, and the heading rows reset their first cell to left
            // alignment below.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtTxType.Cells[0, 0].SpanCols = 3;
            this.rtTxType.Cells[2, 1].SpanCols = 2;
            this.rtTxType.Cells[8, 1].SpanCols = 2;
            this.rtTxType.Cells[19, 1].SpanCols = 2;
            this.rtTxType.Cells[23, 1].SpanCols = 2;
            // Row 18 starts the purchase half of the legend, so its title spans all three columns
            // like row 0.
            this.rtTxType.Cells[18, 0].SpanCols = 3;
            this.rtTxType.Cols[0].Width = 0.6;
            this.rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[23, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[0, 0].Style.FontItalic = true; rtTxType.Cells[0, 0].Style.FontBold = true; rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true; rtTxType.Cells[1, 1].Style.FontBold = true; rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true; rtTxType.Cells[2, 1].Style.FontSize = 13; rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true; rtTxType.Cells[2, 0].Style.FontSize = 13; rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 0].Style.FontBold = true; rtTxType.Cells[8, 0].Style.FontSize = 13; rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true; rtTxType.Cells[8, 1].Style.FontSize = 13; rtTxType.Cells[8, 1].Style.FontItalic = true;
            rtTxType.Cells[18, 0].Style.FontBold = true; rtTxType.Cells[18, 0].Style.FontSize = 13; rtTxType.Cells[18, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 0].Style.FontBold = true; rtTxType.Cells[19, 0].Style.FontSize = 13; rtTxType.Cells[19, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontBold = true; rtTxType.Cells[19, 1].Style.FontItalic = true; rtTxType.Cells[19, 1].Style.FontSize = 13;
            rtTxType.Cells[23, 0].Style.FontBold = true; rtTxType.Cells[23, 0].Style.FontItalic = true; rtTxType.Cells[23, 0].Style.FontSize = 13;
            rtTxType.Cells[23, 1].Style.FontBold = true; rtTxType.Cells[23, 1].Style.FontItalic = true; rtTxType.Cells[23, 1].Style.FontSize = 13;
            // Each legend row shows a description and the concatenated tax type codes it covers.
            GenerateRow(this.rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(this.rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(this.rtTxType, 2, new string[] { "(a)", "Within State", "" });
            GenerateRow(this.rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(this.rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(this.rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(this.rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(this.rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            // Row 9 is never written, leaving one empty line between the Inter State heading and
            // its first entry.
            GenerateRow(this.rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            GenerateRow(this.rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(this.rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(this.rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(this.rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(this.rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(this.rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(this.rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(this.rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });
            GenerateRow(this.rtTxType, 18, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(this.rtTxType, 19, new string[] { "(a)", "Within State", "" });
            GenerateRow(this.rtTxType, 20, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
            GenerateRow(this.rtTxType, 21, new string[] { "(ii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(this.rtTxType, 22, new string[] { "(iii)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM });
            GenerateRow(this.rtTxType, 23, new string[] { "(b)", "Inter State", "" });
            // The purchase inter-state rows list the _PI codes in the same order as the sales rows
            // list the _SI codes.
            GenerateRow(this.rtTxType, 24, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(this.rtTxType, 25, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(this.rtTxType, 26, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(this.rtTxType, 27, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(this.rtTxType, 28, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(this.rtTxType, 29, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(this.rtTxType, 30, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(this.rtTxType, 31, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }

        /// <summary>
        /// Fills the amount fields with tax type codes instead of amounts, so the form can be
        /// printed showing which codes feed each line. It overwrites the values loaded by ViewData.
        /// </summary>
        public void PrintTaxTypes()
        {
            // The purchase fields get the same code lists that ViewData passes for them, so each
            // printed cell names the codes behind its amount. For example, item 7 shows
            // _EXPURCH_COM followed by _PURCH_COM.
            PMPurchase = SystemClass.General._PURCH_MRP; PMTax = SystemClass.General._PURCH_MRP;
            ExemptedPurchase = SystemClass.General._EXPURCH_VAT;
            OnePerPurchase = SystemClass.General._PURCH_V1; OnePerPurchaseTax = SystemClass.General._PURCH_V1;
            FourPerPurchase = SystemClass.General._PURCH_V4; FourPerPurchaseTax = SystemClass.General._PURCH_V4;
            TwelvePerPurchase = SystemClass.General._PURCH_V125; TwelvePerPurchaseTax = SystemClass.General._PURCH_V125;
            PCPurchase = SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM;
            PCTax = SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM;
            A15APurchase = SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIE_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS + SystemClass.General._PIF_IS;
            A15BPurchase = SystemClass.General._PIT_IS;

            SMTurnover = SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_M1 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_MOTH;
            SMTax = SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_M1 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_MOTH;
            ExemptedTurnover = SystemClass.General._EXSALES_VAT;
            InterStateTurnover = SystemClass.General._SALES_IS; InterStateTax = SystemClass.General._SALES_IS;
            OnePerTurnover = SystemClass.General._SALES_V1; OnePerTax = SystemClass.General._SALES_V1;
            FourPerTurnover = SystemClass.General._SALES_V4; FourPerTax = SystemClass.General._SALES_V4;
            TwelvePerTurnover = SystemClass.General._SALES_V125; TwelvePerTax = SystemClass.General._SALES_V125;
            OtherTurnover = SystemClass.General._SALES_VOTH; OtherTax = SystemClass.General._SALES_VOTH;
            // Item 18 shows the _GROSS_SALES code rather than the credit note code list used by
            // ViewData.
            SalesReturnTurnover = SystemClass.General._GROSS_SALES;
            // This is string concatenation, so item 16 lists the combined codes rather than a sum.
            Tot16Turnover = ExemptedTurnover + OnePerTurnover + FourPerTurnover + TwelvePerTurnover + SMTurnover;

            // All three month input tax fields get the same code text, so the Part C columns show
            // identical codes.
            InputTaxIMonth = SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125;
            InputTaxIIMonth = SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125;
            InputTaxIIIMonth = SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125;

            OutputTaxIMonth = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
            OutputTaxIIMonth = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
            OutputTaxIIIMonth = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;

            // These calls rewrite the rows that ViewData filled with computed sums, so the labels
            // or codes print there instead of numbers.
            GenerateRow(rtPartA1To10, 10, new string[] { "9.", "Total", "", "" });
            GenerateRow(rtPartB16To19, 0, new string[] { "16.", "Aggregate of sale price(excluding VAT)", "", "Rs." + Tot16Turnover });
            GenerateRow(rtPartB16To19, 3, new string[] { "19.", "Turnover of sales(16-17-18)", "", "Rs." });
            GenerateRow(rtPartB20To31, 15, new string[] { "31.", "Output tax(26B+27B+28B+29B+30B+30bB-30aB)", "", "" });
            // The item 38 label gains extra blank lines here. Each month cell holds only the code
            // text, without the repeated 38(c) line that ViewData writes.
            GenerateRow(rtPartC38To44A, 1, new string[] { "38.", "(a) Output tax   Month-wise break-up of(15B+31B+37B)\r\r\r\r(b) Amount charged in *short/excess, if any\r(c) Total output tax[38(a)±38(b)]", OutputTaxIMonth, OutputTaxIIMonth, OutputTaxIIIMonth });
        }
        #endregion
    }
}
