/*
 * Builds the printable quarterly VAT R-1 return for Haryana from voucher totals. ViewData asks the
 * VAT forms web service for one figure group at a time. Each request is filtered by document type,
 * by joined tax-type codes and by the picked date range. Each rounded amount is kept as text in a
 * field, and ViewData also fills the rate rows of rt2D, rt3B and row 7 of rt3. PostViewData then
 * runs PrintForm, which lays out every table and derives totals from those fields, and passes the
 * blocks in page order, plus a tax-type page, to ShowPreview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GeneralClass;
using System.Data;
using C1.C1Preview;
using SystemClass;
namespace Dravevo.VATForms.Hariyana
{
    /// <summary>
    /// Quarterly Haryana R-1 return. ViewData fetches the amounts, PrintForm lays out every
    /// section, and PostViewData shows the preview.
    /// </summary>
    public class VATFormR1Hariyana : BaseVATFormNew
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Parameterless constructor: applies the designer settings only, so Tag keeps its default
        /// value.
        /// </summary>
        public VATFormR1Hariyana()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's tag on the form so the base form can use it.
        /// </summary>
        public VATFormR1Hariyana(object Tag)
        {
            // The designer settings are applied first, so the title and size already exist when
            // the caller's tag is stored on the form.
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Load hook: runs the base load, then names the report after the window title and gives
        /// the tax-detail button a tab position.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base load runs before the two assignments below, so they take effect after
            // whatever the base load sets.
            base.SetFormLoad();
            // The report name adds the state to the window title for this form.
            RptName = this.Text+ "(Haryana)";
            // With the designer title "VAT Form R - 1", the report name set above becomes "VAT
            // Form R - 1(Haryana)", with no space before the bracket. The tax-detail button then
            // gets tab position 2.
            tsbTaxDetail.TabIndex = 2;

        }
        #region FUNCTIONS
        /// <summary>
        /// One web-service client is created with the form and reused by every query in ViewData. A
        /// single ViewData run calls it 25 times, once for each figure group of sales, credit
        /// notes, purchases and debit notes.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        #region HEADER
        /// <summary>
        /// Text parts of the to-date, filled in PrintForm. Each digit of day and month, and the
        /// last two digits of the year, go into separate boxes of rtDate.
        /// </summary>
        string Day, Month, Year;
        /// <summary>
        /// Form title in bold 14-point Times New Roman, centred. It is the first block handed to
        /// ShowPreview, so it heads the first page.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM VAT R - 1", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// The two trailing carriage returns add blank lines between the rule reference and the
        /// date header below it.
        /// </summary>
        RenderText rtxtRule = new RenderText("[See rule 16(1) table and 41(6(I)]\r\r", new Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Letter headings D D, M M and Y Y that print above the date boxes. Its blank cells sit
        /// over the positions where rtDate has its dashes.
        /// </summary>
        RenderTable rtDDMMYY = new RenderTable();
        /// <summary>
        /// Header table: the quarter-end label in row 1, column 0, and rtDate nested as an object
        /// in the cell beside it.
        /// </summary>
        RenderTable rtHead = new RenderTable();
        /// <summary>
        /// The eight date boxes. This table is not in the ShowPreview list itself; it prints only
        /// because rtHead holds it as a cell object.
        /// </summary>
        RenderTable rtDate = new RenderTable();
        #endregion
        #region Page 1
        /// <summary>
        /// The TIN is padded to at least 12 characters. This gives the identity table enough TIN
        /// cells and sets the minimum column spans used below.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(12);
        /// <summary>
        /// Section 1 heading; the leading carriage return puts a blank line above it. rt1 below is
        /// the identity grid with name, address, TIN boxes, contacts and activity-code boxes.
        /// </summary>
        RenderText rtxt1 = new RenderText("\r1. Dealers's Identity");
        RenderTable rt1 = new RenderTable();

        /// <summary>
        /// Section 2 heading, printed as written above the gross-turnover table rt2. The second
        /// line is indented with spaces, not by a style.
        /// </summary>
        RenderText rtxt2 = new RenderText("\r2. Gross turnover, taxable turnover of sales and compuration of tax\r   (See sections2(1)(u),3,6 and 7of the Act)");
        RenderTable rt2 = new RenderTable();
        /// <summary>
        /// A single space used as a spacer block between rt2 and the rate break-up rt2D. It gives a
        /// blank line between the two tables.
        /// </summary>
        RenderText rtxtBlankLine = new RenderText(" ");
        /// <summary>
        /// Rate break-up 2D. Rows 1 to 3 are written by ViewData or PrintTaxTypes, and rows 0, 4
        /// and 5 are written by PrintForm.
        /// </summary>
        RenderTable rt2D = new RenderTable();
        /// <summary>
        /// The figure fields below are strings, not numbers. ViewData stores rounded amounts in
        /// them, and PrintTaxTypes stores tax-type code strings in them. PrintForm turns them back
        /// into decimals with SwilConvert.ToDecimal whenever it builds a total or a difference.
        /// </summary>
        string GrossTurnover;
        string IETurnover;
        string ISTurnover;
        string ExemptedTurnover;
        string STTurnover;
        string ITTurnover;
        /// <summary>
        /// Taxable value and tax per rate band, from sales invoices and sales debit notes. The
        /// bands are the ones labelled with gbldecimalTaxRateFor1, For4 and For12 in rt2D.
        /// </summary>
        string OnePerTurnover;
        string FourPerTurnover;
        string TwelvePerTurnover;
        string OnePerTax;
        string FourPerTax;
        string TwelvePerTax;
        /// <summary>
        /// The same three bands, fetched from sales credit notes. ViewData subtracts them from the
        /// fields above to get the net turnover and net tax of each band.
        /// </summary>
        string OnePerReturnTurnover;
        string FourPerReturnTurnover;
        string TwelvePerReturnTurnover;
        string OnePerReturnTax;
        string FourPerReturnTax;
        string TwelvePerReturnTax;

        /// <summary>
        /// Section 3 heading. rt3 is the purchase table 3A, and rt3B, after another spacer, is the
        /// purchase rate break-up.
        /// </summary>
        RenderText rtxt3 = new RenderText("\r3. Purchases, Import & Receipt of Goods & Computation of tax paid on Purchases made in State");
        RenderTable rt3 = new RenderTable();
        RenderText rtxtBlankLine1 = new RenderText(" ");
        RenderTable rt3B = new RenderTable();
        /// <summary>
        /// Purchase figures for table 3A. Each of these comes from one service call that reads the
        /// VoucherAmt column of the first result row.
        /// </summary>
        string CEPurchase;
        string ISPurchase;
        string PMPurchase;
        string PRPurchase;
        string PCPurchase;
        string ExemptedPurchase;
        /// <summary>
        /// Purchase value and tax paid per rate band, from purchase invoices and purchase credit
        /// notes, each band from a single code.
        /// </summary>
        string OnePerPurchase;
        string FourPerPurchase;
        string TwelvePerPurchase;
        string PTPurchase;
        string OnePerPurchaseTax;
        string FourPerPurchaseTax;
        string TwelvePerPurchaseTax;
        /// <summary>
        /// Matching value and tax from purchase debit notes; rt3B subtracts them band by band.
        /// </summary>
        string OnePerReturnPurchase;
        string FourPerReturnPurchase;
        string TwelvePerReturnPurchase;
        string OnePerReturnPurchaseTax;
        string FourPerReturnPurchaseTax;
        string TwelvePerReturnPurchaseTax;

        /// <summary>
        /// Sections 4, 5 and 6 print captions only. Their amount cells are left empty for the
        /// dealer to fill in by hand.
        /// </summary>
        RenderText rtxt4 = new RenderText("\r4. Aggregate of tax levied on sale or purchase");
        RenderTable rt4 = new RenderTable();

        RenderText rtxt5 = new RenderText("\r5. Computation of input tax(See section 8 of the ACT)");
        RenderTable rt5 = new RenderTable();

        RenderText rtxt6 = new RenderText("\r6. Tax payable, refundable or adjustable(See section 20 of the Act)");
        RenderTable rt6 = new RenderTable();

        /// <summary>
        /// Static explanatory note under section 6. The three trailing carriage returns leave room
        /// above the date and signature table rt6Sign.
        /// </summary>
        RenderText rtxt6Footer = new RenderText("Note:-If 6(1) is a negative value, the absolute value thereof will first be adjusted against tax payable under the CST Act, if any and the balance carried forward for adjustment with future tax libility but refund may be claimed in case of (i) Export of Goods out of india, (ii)Difference in rate if tax or(iii)In advertent excess payment of tax, by making an application.\r\r\r");
        RenderTable rt6Sign = new RenderTable();

        /// <summary>
        /// Section 7 heading. rt7 is the deposit grid with six blank instrument rows, a
        /// brought-forward row and a total row.
        /// </summary>
        RenderText rtxt7 = new RenderText("\r7. Details of tax deposited");
        RenderTable rt7 = new RenderTable();

        /// <summary>
        /// Section 8 heading above rt8, which lists form types with empty stock, receipt, usage and
        /// amount columns.
        /// </summary>
        RenderText rtxt8 = new RenderText("\r8. Account of forms printed unser the Government authority required to be authenticated by the assessing authority");
        RenderTable rt8 = new RenderTable();

        /// <summary>
        /// Section 9 heading above rt9, the grid of forms received from other dealers.
        /// </summary>
        RenderText rtxt9 = new RenderText("\r9. Stationary, declarations and certificates received from other dealers furnished within the return");
        RenderTable rt9 = new RenderTable();

        /// <summary>
        /// Declaration text with an underscored blank for the signer's name, followed by two blank
        /// lines before the place and date table.
        /// </summary>
        RenderText rtxtDeclaration = new RenderText("Declaration :\rI________________________________________(Name in CAPITALS, hareby solemnly affirms that i am authorised to furnish this return and all its contents including tables 1&2 of Part-II of the return Lists, Statements, Declarations, Certificates & other documents appended to it or filed with it are true, correct and complete and nothing has been concealed therein.\r\r");
        /// <summary>
        /// Place, date and signature lines printed under the declaration.
        /// </summary>
        RenderTable rt9Sign = new RenderTable();

        /// <summary>
        /// Status line listing the capacities in which the return may be signed; nothing is
        /// pre-ticked.
        /// </summary>
        RenderText rtxtStatus = new RenderText("\rStatus : Tick ( ) applicable [Karta, Proprietor, Partner, Director, President, Secretary, Manager, Authorised Officer, Power of Attorney]");
        #endregion
        #region FOR OFFICE USE
        /// <summary>
        /// Office-use heading: a box-drawing rule that separates the dealer's part of the form,
        /// then the title. PrintForm centres it and sets it to 12 points.
        /// </summary>
        RenderText rtxtOfficeUse = new RenderText("────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────\r\rFor use in the Office of the Assessing Authority");
        /// <summary>
        /// Six-row office grid; each item is a numbered caption row followed by a continuation row.
        /// </summary>
        RenderTable rtOfficeUse = new RenderTable();
        #endregion
        #region ACKNOWLEDGEMENT
        /// <summary>
        /// Acknowledgement heading, again opened by a rule line, followed by the receipt sentence
        /// and two blank lines.
        /// </summary>
        RenderText rtxtAckowledgement = new RenderText("────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────\r\rACKNOWLEDGEMENT\rThe undersigned acknowledges having received the original of this return on the date of mentioned below:\r\r");
        /// <summary>
        /// Two-column receipt table: date and clerk signature captions in row 0, and a full-width
        /// rule in row 1.
        /// </summary>
        RenderTable rtAckowledgement = new RenderTable();
        #endregion
        #region NOTE
        /// <summary>
        /// Two notes laid out in three columns: caption, number and note text.
        /// </summary>
        RenderTable rtNote = new RenderTable();
        #endregion
        #region PAGE 3
        /// <summary>
        /// Page 3, section 10 heading. rt10 lists the circumstances A to F with a purchase-value
        /// column. rt10G below it breaks the reversed input tax down by rate.
        /// </summary>
        RenderText rtxt10 = new RenderText("\r10. Computation of tax paid in respect of goods purchased in the State from VAT dealer on tax invoice which is not to form of input tax(See section 8(1) and Schedule E to the Act)");
        RenderTable rt10 = new RenderTable();
        RenderText rtxtBlankLine2 = new RenderText(" ");
        RenderTable rt10G = new RenderTable();
        /// <summary>
        /// Note printed under rt10G about prorating purchases used partly in the listed
        /// circumstances.
        /// </summary>
        RenderText rtxt10GNote = new RenderText("Note:- Where any goods purchased in the State are used or disposed of party in the circumtances mentioned in column(a) against entries A to E above and party otherwise, the purchase value of such goods shall be computed prorata.\r\r");

        /// <summary>
        /// Section 11 heading above rt11, the purchase-tax grid.
        /// </summary>
        RenderText rtxt11 = new RenderText("\r11. Purchase tax (See section 3(3) of the Act)");
        RenderTable rt11 = new RenderTable();
        /// <summary>
        /// The same note text as in section 10. The four trailing carriage returns leave space
        /// above rt11Sign.
        /// </summary>
        RenderText rtxt11Note = new RenderText("Note:- Where any goods purchased in the State are used or disposed of party in the circumtances mentioned in column(a) against entries A to E above and party otherwise, the purchase value of such goods shall be computed prorata.\r\r\r\r");
        /// <summary>
        /// Date and signature line closing page 3.
        /// </summary>
        RenderTable rt11Sign = new RenderTable();

        #endregion

        /// <summary>
        /// Scratch table for service results. Each query in ViewData replaces it, so after ViewData
        /// it holds only the last purchase debit-note result.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Heading of the separate tax-type reference page. It is passed to ShowPreview as the
        /// second group, together with rtTxType.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        /// <summary>
        /// Pulls every amount for the period from the service and fills the rate rows. Each result
        /// is read from row 0 only. If a result has no rows, Rows[0] throws. A DBNull amount
        /// becomes an empty string through ToString, and Convert.ToDecimal rejects that with a
        /// FormatException.
        /// </summary>
        public override void ViewData()
        {

            // The end date is moved to midnight of the next day. The service therefore gets an
            // upper bound that covers the whole last day. For example, a range ending 31 Mar is
            // sent as 1 Apr 00:00, so invoices timed during 31 Mar are still counted.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Only the first row of the returned table is read. The amount is rounded to 2
            // decimals and then kept as text, because the form cells take strings.
            GrossTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Every query uses the same window: the from-date cut to midnight, and the next
            // midnight after the to-date. To change the period rule, every call must be changed.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round on a decimal rounds halves to even by default. For example, 12.345
            // becomes 12.34 and 12.355 becomes 12.36. Convert.ToString then writes the value with
            // the current culture's decimal separator.
            IETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Several tax type codes are joined into one string. The service receives a single
            // filter argument, so every code that should count toward this figure must be
            // concatenated here.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS + SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS + SystemClass.General._SIW_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Nine inter-state sales codes are summed into row (2) of rt2. _SIE_IS is queried on
            // its own for row (1), and _SIT_IS on its own for row (8).
            ISTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Exempt sales join four exempt codes. The tax-type page lists the same codes on its
            // VAT, MRP, reimbursement and composition lines.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The code listed on the tax-type page as in-state stock transfer. Its total goes to
            // row (9) of rt2, goods disposed of otherwise than by sale.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The code listed as inter-state stock transfer. Its total goes to row (8) of rt2,
            // consignment transfers.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ITTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_R1 + SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_C1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // For the rate-wise rows, the taxable value and the tax are both read from the same
            // result. This keeps turnover and tax for one rate tied to one query.
            OnePerTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            OnePerTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Second band: the four codes whose names end in 4. They match the rate that rt2D
            // prints from gbldecimalTaxRateFor4.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_R4 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_C4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            FourPerTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Third band: the four codes whose names end in 125. They are printed with the rate
            // from gbldecimalTaxRateFor12.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_R125 + SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_C125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            TwelvePerTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Credit notes are fetched separately, using the same codes as the matching sales row
            // above. Their amounts become the return-of-goods column that is subtracted from
            // sales.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_R1 + SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_C1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerReturnTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            OnePerReturnTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_R4 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_C4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerReturnTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            FourPerReturnTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_R125 + SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_C125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerReturnTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxableAmount"].ToString()), 2));
            TwelvePerReturnTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Purchase invoices and purchase credit notes share one document filter. Purchase
            // debit notes are fetched separately further down as returns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // A single code, listed on the tax-type page against Form E, gives row (1) of table
            // 3A.
            CEPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIF_IS + SystemClass.General._PIT_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Ten inter-state purchase codes are joined into one query; their total is row (3) of
            // 3A.
            ISPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // This and the next two groups each join one exempt purchase code with the three rate
            // codes that share its letter. The MRP, reimbursement and composition purchases
            // therefore each form one total. PrintForm adds all three into the second amount of
            // row (7).
            PMPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_R125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PRPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_C125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PCPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Exempt VAT purchases. They count in the first amount of row (7), together with the
            // three purchase rate bands.
            ExemptedPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The sales bands read TaxableAmount and join four codes. Each purchase band instead
            // reads VoucherAmt as its value and uses a single code.
            OnePerPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerPurchaseTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerPurchaseTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerPurchaseTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Purchase stock transfers. They are printed in row (6) of 3A, goods received for sale
            // from registered dealers.
            PTPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Debit notes use the same code as the matching purchase row. This lets each rate row
            // subtract its own returns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerReturnPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerReturnPurchaseTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerReturnPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerReturnPurchaseTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerReturnPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerReturnPurchaseTax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Net turnover is sales minus returns for the same rate, and so is the tax. For
            // example, 1000.00 sold with 150.00 returned prints 850.00. The rate cell shows the
            // configured rate with two decimals, such as 4.00%.
            GenerateRow(rt2D, (1), "1.", OnePerTurnover, OnePerReturnTurnover, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerTurnover) - GeneralClass.SwilConvert.ToDecimal(OnePerReturnTurnover)), General.gbldecimalTaxRateFor1.ToString("0.00") + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerTax) - GeneralClass.SwilConvert.ToDecimal(OnePerReturnTax)));
            // The tax cell is not the rate times the net value. It is the fetched tax minus the
            // fetched return tax. For example, a second band with 80.00 tax and 4.00 returned tax
            // prints 76.00.
            GenerateRow(rt2D, (2), "2.", FourPerTurnover, FourPerReturnTurnover, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(FourPerTurnover) - GeneralClass.SwilConvert.ToDecimal(FourPerReturnTurnover)), General.gbldecimalTaxRateFor4.ToString("0.00") + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(FourPerTax) - GeneralClass.SwilConvert.ToDecimal(FourPerReturnTax)));
            // Third band, built the same way. These three calls fill rt2D rows 1 to 3 before
            // PrintForm adds the caption in row 0 and the total in row 5.
            GenerateRow(rt2D, (3), "3.", TwelvePerTurnover, TwelvePerReturnTurnover, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TwelvePerTurnover) - GeneralClass.SwilConvert.ToDecimal(TwelvePerReturnTurnover)), General.gbldecimalTaxRateFor12.ToString("0.00") + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TwelvePerTax) - GeneralClass.SwilConvert.ToDecimal(TwelvePerReturnTax)));


            // One cell holds two amounts split by a line break. The first is invoice purchases
            // from VAT dealers (exempt plus the three rates). The second is the MRP, reimbursement
            // and composition purchases. The label also has two lines so they line up.
            GenerateRow(rt3, (7), "(7)(i) Purchased from VAT dealers on tax invoice\r     (ii)Other Purchased in the State", "LP-7",
                GeneralClass.SwilConvert.ToString
                (GeneralClass.SwilConvert.ToDecimal(ExemptedPurchase) + 
                GeneralClass.SwilConvert.ToDecimal(OnePerPurchase) + 
                GeneralClass.SwilConvert.ToDecimal(FourPerPurchase) + 
                GeneralClass.SwilConvert.ToDecimal(TwelvePerPurchase)) + 
                "\r" + GeneralClass.SwilConvert.ToString
                (GeneralClass.SwilConvert.ToDecimal(PMPurchase) + 
                GeneralClass.SwilConvert.ToDecimal(PRPurchase) + 
                GeneralClass.SwilConvert.ToDecimal(PCPurchase)), "", "", "");


            // This is the same net calculation as 2D, applied to purchases. For example, 500.00
            // purchased with 50.00 returned gives 450.00.
            GenerateRow(rt3B, (1), "1.", OnePerPurchase, OnePerReturnPurchase, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerPurchase) - GeneralClass.SwilConvert.ToDecimal(OnePerReturnPurchase)), General.gbldecimalTaxRateFor1.ToString("0.00") + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerPurchaseTax) - GeneralClass.SwilConvert.ToDecimal(OnePerReturnPurchaseTax)));
            // Second purchase band, using the same net rule. The tax cell again subtracts the
            // debit-note tax from the tax paid instead of applying the rate.
            GenerateRow(rt3B, (2), "2.", FourPerPurchase, FourPerReturnPurchase, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(FourPerPurchase) - GeneralClass.SwilConvert.ToDecimal(FourPerReturnPurchase)), General.gbldecimalTaxRateFor4.ToString("0.00") + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(FourPerPurchaseTax) - GeneralClass.SwilConvert.ToDecimal(FourPerReturnPurchaseTax)));
            // These rows are written in ViewData, so rt3B rows 1 to 3 already hold figures when
            // PrintForm styles the table and adds its caption and total.
            GenerateRow(rt3B, (3), "3.", TwelvePerPurchase, TwelvePerReturnPurchase, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TwelvePerPurchase) - GeneralClass.SwilConvert.ToDecimal(TwelvePerReturnPurchase)), General.gbldecimalTaxRateFor12.ToString("0.00") + "%", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TwelvePerPurchaseTax) - GeneralClass.SwilConvert.ToDecimal(TwelvePerReturnPurchaseTax)));

        }
        /// <summary>
        /// PrintForm must run before ShowPreview, because it lays out and fills the tables that are
        /// passed to the preview.
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm takes its totals from the fields that ViewData filled, so it relies on
            // ViewData having run first in the same cycle.
            PrintForm();
            // The first array gives the order of the form's blocks on the printed pages. Moving an
            // entry moves it in the document. The second array is the separate reference page that
            // lists the tax types.
            ShowPreview(
                new RenderObject[]
                {
                rtxtVat,
                rtxtRule,
                rtDDMMYY,
                rtHead,
                rtxt1,
                rt1,
                rtxt2,
                rt2,
                rtxtBlankLine,
                rt2D,
                rtxt3,
                rt3,
                rtxtBlankLine1,
                rt3B,
                rtxt4,
                rt4,
                rtxt5,
                rt5,
                rtxt6,
                rt6,
                rtxt6Footer,
                rt6Sign,
                rtxt7,
                rt7,
                rtxt8,
                rt8,
                rtxt9,
                rt9,
                rtxtDeclaration,
                rt9Sign,
                rtxtStatus,
                rtxtOfficeUse,
                rtOfficeUse,
                rtxtAckowledgement,
                rtAckowledgement, 
                rtNote,
                rtxt10,
                rt10,
                rtxtBlankLine2,
                rt10G,
                rtxt10GNote,
                rtxt11,
                rt11,
                rtxt11Note,
                rt11Sign
                },
                new RenderObject[] { rtxtTaxHead, rtTxType }
           );
        }

        /// <summary>
        /// Lays out every table of the return: column widths, alignment, borders, spans and grey
        /// cells. It then writes the fixed texts and the totals computed from the figure fields. It
        /// calls no service; the rate rows of rt2D and rt3B and row 7 of rt3 come from ViewData or
        /// PrintTaxTypes.
        /// </summary>
        public void PrintForm()
        {



            #region HEADER
            // Far flow alignment pushes the letter headings toward the right margin, the same side
            // where rtHead places the date boxes.
            rtDDMMYY.Style.FlowAlign = FlowAlignEnum.Far;
            rtDDMMYY.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDDMMYY.Width = 2.5;
            // Eight 0.2-wide columns, the same widths that rtDate gets below, so each letter heads
            // one box.
            rtDDMMYY.Cols[0].Width = 0.2;
            rtDDMMYY.Cols[1].Width = 0.2;
            rtDDMMYY.Cols[2].Width = 0.2;
            rtDDMMYY.Cols[3].Width = 0.2;
            rtDDMMYY.Cols[4].Width = 0.2;
            rtDDMMYY.Cols[5].Width = 0.2;
            rtDDMMYY.Cols[6].Width = 0.2;
            rtDDMMYY.Cols[7].Width = 0.2;
            rtDDMMYY.Cells[0, 0].Text = "D";
            rtDDMMYY.Cells[0, 1].Text = "D";
            // Cells 2 and 5 stay blank, because in rtDate those positions hold the dash
            // separators.
            rtDDMMYY.Cells[0, 2].Text = " ";
            rtDDMMYY.Cells[0, 3].Text = "M";
            rtDDMMYY.Cells[0, 4].Text = "M";
            rtDDMMYY.Cells[0, 5].Text = " ";
            rtDDMMYY.Cells[0, 6].Text = "Y";
            rtDDMMYY.Cells[0, 7].Text = "Y";




            // rtDate gets borders and grid lines, so each digit prints in a drawn box. rtDDMMYY
            // above has no lines and prints only the letters.
            rtDate.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDate.Style.GridLines.All = new LineDef(Color.Black);
            rtDate.Style.FlowAlign = FlowAlignEnum.Far;
            rtDate.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDate.Cols[0].Width = 0.2;
            rtDate.Cols[1].Width = 0.2;
            rtDate.Cols[2].Width = 0.2;
            rtDate.Cols[3].Width = 0.2;
            rtDate.Cols[4].Width = 0.2;
            rtDate.Cols[5].Width = 0.2;
            rtDate.Cols[6].Width = 0.2;
            rtDate.Cols[7].Width = 0.2;


            // Day and month are padded to two digits so that Substring(0,1) and Substring(1,1)
            // always exist. For example, day 5 becomes "05".
            Day = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0');
            Month = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0');
            Year = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString().PadLeft(2, '0');
            rtDate.Cells[0, 0].Text = Day.Substring(0, 1);
            rtDate.Cells[0, 1].Text = Day.Substring(1, 1);
            // The dashes sit in columns 2 and 5, so the digits land in columns 0-1, 3-4 and 6-7.
            // For example, 31 March 2011 prints 3 1 ─ 0 3 ─ 1 1.
            rtDate.Cells[0, 2].Text = "─";
            rtDate.Cells[0, 3].Text = Month.Substring(0, 1);
            rtDate.Cells[0, 4].Text = Month.Substring(1, 1);
            rtDate.Cells[0, 5].Text = "─";
            // Only the last two digits of the year are printed. For example, 2011 fills "1" and
            // "1". This assumes a four-digit year. PadLeft(2) does not change one.
            rtDate.Cells[0, 6].Text = Year.Substring(2, 1);
            rtDate.Cells[0, 7].Text = Year.Substring(3, 1);

            // Column 1 is 2.5 wide, the same as the width of rtDDMMYY. Row 0 is left empty, so the
            // label and the nested date grid print on row 1.
            rtHead.Cols[1].Width = 2.5;
            rtHead.Cells[1, 0].Text = "Original/Duplicate copy of return for the quarter ended on:";
            // The date grid is nested here as a cell object, not listed as a block of its own in
            // ShowPreview.
            rtHead.Cells[1, 1].RenderObject = rtDate;
            #endregion
            #region Page 1  
            // Identity grid. Its column count is not fixed; it grows with the TIN length through
            // the spans and the TIN loop below.
            rt1.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt1.Style.GridLines.All = new LineDef(Color.Black);
            // Only column 0, which holds the Address and TIN captions, gets an explicit width
            // here.
            rt1.Cols[0].Width = 0.5;
            // The label spans at least 7 columns. For a 12-character TIN, 12/2+1 = 7. A longer TIN
            // widens it, for example 20 characters gives 11.
            rt1.Cells[0, 0].SpanCols = Math.Max((ComTin.Length / 2) + 1, 7);
            rt1.Cells[0, 0].Text = "Name and style of the business";
            // The company name starts in the column right after the label span. For a 12-character
            // TIN it starts at column 7 and spans max(14, 14) = 14.
            rt1.Cells[0, Math.Max((ComTin.Length / 2) + 1, 7)].SpanCols = Math.Max((ComTin.Length / 2) + 8, 14);
            rt1.Cells[0, Math.Max((ComTin.Length / 2) + 1, 7)].Text = SystemClass.General.gblstrCompanyName;
            rt1.Cells[2, 0].Text = "TIN";
            // Column 0 of row 2 holds the "TIN" label, so the character cells start at column 1.
            // After the loop, i equals ComTin.Length + 1 (13 for a 12-character TIN), and the later
            // columns are placed from there.
            int i = 1;
            for (; i <= ComTin.Length; i++)
            {
                // Each TIN character is centred in its own cell. Padding spaces from PadRight
                // print as empty boxes, so a 10-character licence string shows two blank boxes at
                // the end.
                rt1.Cells[2, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt1.Cells[2, i].Text = ComTin.Substring(i - 1, 1);
            }

            rt1.Cells[1, 0].Text = "Address";
            // The address spans the same number of columns as the TIN cells, so "Contact Nos."
            // lines up just after them.
            rt1.Cells[1, 1].SpanCols = i;
            // For a 12-character TIN, i is 13. The address then covers columns 1 to 13, and
            // "Contact Nos." lands in column 14.
            rt1.Cells[1, 1].Text = SystemClass.General.gblstrCompanyAdd;
            rt1.Cells[1, i + 1].Text = "Contact Nos.";
            // Both contact numbers share one cell that spans 8 columns, joined by a comma and a
            // space. If the second number is empty or null, the cell text ends with ", ".
            rt1.Cells[1, i + 2].SpanCols = 8;
            rt1.Cells[1, i + 2].Text = General.gblstrContact1 + ", " + General.gblstrContact2;
            // Columns i and i+1 are widened because they hold the "Contact Nos." label and the
            // "Economic Activity Code" label.
            rt1.Cols[i].Width = 0.75;
            rt1.Cols[i + 1].Width = 0.75;

            // The label spans two columns starting at i.
            rt1.Cells[2, i].SpanCols = 2;
            rt1.Cells[2, i].Text = "Economic Activity Code";
            // The assignment inside the index moves i one column right on each line. This draws
            // eight empty boxes for the activity code.
            rt1.Cells[2, i = i + 1].Text = " ";
            rt1.Cells[2, i = i + 1].Text = " ";
            rt1.Cells[2, i = i + 1].Text = " ";
            rt1.Cells[2, i = i + 1].Text = " ";
            rt1.Cells[2, i = i + 1].Text = " ";
            rt1.Cells[2, i = i + 1].Text = " ";
            rt1.Cells[2, i = i + 1].Text = " ";
            rt1.Cells[2, i = i + 1].Text = " ";
            #endregion
            #region Page 1 2  
            // Gross turnover table for 2A to 2C, with three columns: description, value and list
            // reference.
            rt2.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt2.Style.GridLines.All = new LineDef(Color.Black);
            // The column-2 header spans two rows so that the grey cells on the deduction rows line
            // up under it.
            rt2.Cells[0, 2].SpanRows = 2;
            // Grey cells mark places with no entry. Row 2 is the 2(B) heading, so its value and
            // list cells are grey. Rows 7 and 12 have no list reference.
            rt2.Cells[2, 1].Style.BackColor = Color.DarkGray;
            rt2.Cells[7, 2].Style.BackColor = Color.DarkGray;
            rt2.Cells[2, 2].Style.BackColor = Color.DarkGray;
            rt2.Cells[12, 2].Style.BackColor = Color.DarkGray;
            // The value column is right-aligned and the list column centred. The description
            // column takes the remaining width.
            rt2.Cols[1].Width = 1.3;
            rt2.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cols[2].Width = 0.7;
            rt2.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;


            // Row 0 holds the column captions; rows 1 to 13 follow in the order of the form.
            GenerateRow(rt2, (0), "(a)    Description", "(b) Value of Goods", "(c) List append to the return");
            // Row 1, the gross amount 2A(b), is GrossTurnover as fetched. It is the starting point
            // of the 2C subtraction below.
            GenerateRow(rt2, (1), "2(A) Sale price received/receivable in respect of goods sold plus value of\r         goods exported out of State or desposed of otherwise than sale or sent\r         to local agents(VAT dealers)", GrossTurnover, "");
            GenerateRow(rt2, (2), "2(B) Deductions", "", "");
            GenerateRow(rt2, (3), "(1) Sale Outside the State(of Goods Purchased outside the State)", IETurnover, "LS-1");
            GenerateRow(rt2, (4), "(2) Sale in the Course of Inter-State Trade", ISTurnover, "LS-2");
            // Rows (3), (4), (6) and (7) have no query behind them and print with an empty value.
            GenerateRow(rt2, (5), "(3) Sale in the Course of import into India", "", "LS-3");
            GenerateRow(rt2, (6), "(4) Sale in the Course of Export out of India", "", "LS-4");
            GenerateRow(rt2, (7), "(5) Sale of Exempted Goods in the State", ExemptedTurnover, "");
            GenerateRow(rt2, (8), "(6) Sale of Goods to UNICEF, UNTEB,WHO other Prescribed Un Bodies\r      Foreign Missions", "", "LS-5");
            GenerateRow(rt2, (9), "(7) Value of Goods sent for sale to local/Agents(VAT Dealers)", "", "LS-6");
            // Row (8), consignment transfers, takes ITTurnover. Row (9), goods disposed of
            // otherwise than by sale, takes STTurnover.
            GenerateRow(rt2, (10), "(8) Value of Goods Exported out of State(Consignment Transfers)", ITTurnover, "LS-7");
            GenerateRow(rt2, (11), "(9) Value of Goods Disposed of Otherwise than by sale", STTurnover, "LS-8");
            // The total of the deductions uses only the rows that have data. The rows left blank
            // add nothing.
            GenerateRow(rt2, (12), "(10) Total of (1) to (9)", GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(IETurnover) +
                GeneralClass.SwilConvert.ToDecimal(ISTurnover) +
                GeneralClass.SwilConvert.ToDecimal(ExemptedTurnover) +
                GeneralClass.SwilConvert.ToDecimal(STTurnover) +
                GeneralClass.SwilConvert.ToDecimal(ITTurnover)), "");
            // Taxable turnover is the gross amount minus the deduction total. For example,
            // 10000.00 gross minus 2500.00 of deductions gives 7500.00.
            GenerateRow(rt2, (13), "2C.Taxable Turnover of Sales 2A(b)-2B(10)(b)", GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(GrossTurnover) -
                (GeneralClass.SwilConvert.ToDecimal(IETurnover) +
                GeneralClass.SwilConvert.ToDecimal(ISTurnover) +
                GeneralClass.SwilConvert.ToDecimal(ExemptedTurnover) + 
                GeneralClass.SwilConvert.ToDecimal(STTurnover) +
                GeneralClass.SwilConvert.ToDecimal(ITTurnover))), "LS-9");

            // Rate break-up table with six columns: serial, value, returns, net, rate and tax.
            rt2D.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt2D.Style.GridLines.All = new LineDef(Color.Black);
            // Row 5, the total, fills only its caption and the tax column, so its returns, net and
            // rate cells are grey.
            rt2D.Cells[5, 2].Style.BackColor = Color.DarkGray;
            rt2D.Cells[5, 3].Style.BackColor = Color.DarkGray;
            rt2D.Cells[5, 4].Style.BackColor = Color.DarkGray;
            // Right alignment applies to the whole table. Columns 0 and 4 are then set back to
            // centre, for the serial and the rate.
            rt2D.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2D.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt2D.Cols[0].Width = 0.3;
            rt2D.Cols[4].Width = 0.7;
            rt2D.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Caption row. Rows 1 to 3 have already been filled by ViewData when this runs.
            GenerateRow(rt2D, (0), "2D", "(a) Break-up of 2C according to rate of tax", "(b) Effect of return of goods &(de)escalation[LS-10]", "(c) Net taxable turnover\r[(a)±(b)]", "(d) Rate of Tax", "(e) Tax amount\r[(c)*(d)]");
            // Row 4 is an empty numbered row; no band is fetched for it.
            GenerateRow(rt2D, (4), "4.", "", "", "", "", "");
            // The total tax is the sum of the three rate taxes minus the sum of their return
            // taxes. For example, 40 + 120 - (5 + 15) = 140.
            GenerateRow(rt2D, (5), "5.", "Total Tax Amount", "", "", "", GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(OnePerTax) +
                GeneralClass.SwilConvert.ToDecimal(FourPerTax) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerTax) -
                (GeneralClass.SwilConvert.ToDecimal(OnePerReturnTax) +
                GeneralClass.SwilConvert.ToDecimal(FourPerReturnTax) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerReturnTax))));
            #endregion
            #region PAGE 2 3
            // Purchase table 3A, with columns for description, list reference, amount and stock.
            rt3.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt3.Style.GridLines.All = new LineDef(Color.Black);
            // Row 8, the total, has no list reference, so that cell is grey.
            rt3.Cells[8, 1].Style.BackColor = Color.DarkGray;
            // GenerateRow is given six values for this table. Columns 4 and 5 are hidden, so only
            // the first four show.
            rt3.Cols[4].Visible = false;
            rt3.Cols[5].Visible = false;
            // Widths and alignment: the list reference is centred, the amount right-aligned and
            // the stock column centred.
            rt3.Cols[1].Width = 1;
            rt3.Cols[2].Width = 1;
            rt3.Cols[3].Width = 1.5;
            rt3.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Caption row. The two extra empty strings fill the hidden columns 4 and 5.
            GenerateRow(rt3, (0), "3A.(a) Description\r\rAggregate of Price/Value of goods,-", "(b) List append to the return", "(c) Amount", "(d) Stock as on 31st Mar.\r   last To be given with return for 31/3", "", "");
            GenerateRow(rt3, (1), "(1) Purchased outside the State(for Sale outside)", "LP-1", CEPurchase, "", "", "");
            // Rows (2), (4) and (5) have no query behind them and print with an empty amount.
            GenerateRow(rt3, (2), "(2) Purchased in the course of export out of India", "LP-2", "", "", "", "");
            GenerateRow(rt3, (3), "(3) Purchased in the course of Inter-State Trade", "LP-3", ISPurchase, "", "", "");
            GenerateRow(rt3, (4), "(4) Purchased in the course of import into India", "LP-4", "", "", "", "");
            GenerateRow(rt3, (5), "(5) Import into State", "LP-5", "", "", "", "");
            // Row 7 is not written here; ViewData or PrintTaxTypes fills it beforehand, so the
            // calls jump from row 6 to row 8. For example, amounts of 100 and 200 in rows 1 and 3,
            // 50 in row 6, and 900 and 300 in row 7 give a row 8 total of 1550.
            GenerateRow(rt3, (6), "(6) Received for sale from dealers regd. under\r      VAT", "LP-6", PTPurchase, "", "", "");
            // The total adds every purchase figure on rows 1 to 7, including both amounts that are
            // split across row 7.
            GenerateRow(rt3, (8), "(8) Total of rows (1) to (7)", "", GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(CEPurchase) +
                GeneralClass.SwilConvert.ToDecimal(ISPurchase) +
                GeneralClass.SwilConvert.ToDecimal(PTPurchase) +
                GeneralClass.SwilConvert.ToDecimal(ExemptedPurchase) +
                GeneralClass.SwilConvert.ToDecimal(OnePerPurchase) +
                GeneralClass.SwilConvert.ToDecimal(FourPerPurchase) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerPurchase) +
                GeneralClass.SwilConvert.ToDecimal(PMPurchase) +
                GeneralClass.SwilConvert.ToDecimal(PRPurchase) +
                GeneralClass.SwilConvert.ToDecimal(PCPurchase)), "", "", "");


            // Purchase rate break-up with the same layout as rt2D: serial, value, returns, net,
            // rate and tax paid.
            rt3B.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt3B.Style.GridLines.All = new LineDef(Color.Black);
            // Row 5, the total, fills only the tax column, so its returns, net and rate cells are
            // grey, as in rt2D.
            rt3B.Cells[5, 2].Style.BackColor = Color.DarkGray;
            rt3B.Cells[5, 3].Style.BackColor = Color.DarkGray;
            rt3B.Cells[5, 4].Style.BackColor = Color.DarkGray;
            rt3B.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3B.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3B.Cols[0].Width = 0.3;
            rt3B.Cols[4].Width = 0.7;
            rt3B.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;


            // Caption row. Rows 1 to 3 were filled by ViewData with the per-band purchase figures.
            GenerateRow(rt3B, (0), "(3B)", "(a) Break-up of 3A(7)(I) according to rate of tax", "(b) Effect of return of goods &(de)escalation[LP-8]", "(c) Net Purchases\r[(a)±(b)]", "(d) Rate of Tax", "(e) Tax Paid\r[(c)*(d)]");
            // Row 4 is an empty numbered row, as in rt2D.
            GenerateRow(rt3B, (4), "4.", "", "", "", "", "");


            // This is the same total rule as 2D(5), applied to purchase tax paid.
            GenerateRow(rt3B, (5), "5.", "Total Tax Paid", "", "", "", GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(OnePerPurchaseTax) +
                GeneralClass.SwilConvert.ToDecimal(FourPerPurchaseTax) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerPurchaseTax) -
                (GeneralClass.SwilConvert.ToDecimal(OnePerReturnPurchaseTax) +
                GeneralClass.SwilConvert.ToDecimal(FourPerReturnPurchaseTax) +
                GeneralClass.SwilConvert.ToDecimal(TwelvePerReturnPurchaseTax))));


            // Section 4 grid: a caption column and a right-aligned amount column 1 wide.
            rt4.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            rt4.Cols[1].Width = 1;
            // The tables for sections 4, 5 and 6 get a third empty value from GenerateRow. Hiding
            // column 2 keeps just the label and the amount column.
            rt4.Cols[2].Visible = false;
            rt4.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Only captions are written here. The amount strings are empty, so the figures for
            // 2D(5) and 11(4)(d) are not carried into this table.
            GenerateRow(rt4, (0), "(1) Sale tax 2D(5)", "", "");
            GenerateRow(rt4, (1), "(2) Purchase tax 11(4)(d) Page3", "", "");
            GenerateRow(rt4, (2), "(3) Total Tax (1)+(2)", "", "");
            // Two rows holding a single space add empty lines at the end of the grid.
            GenerateRow(rt4, (3), " ", "", "");
            GenerateRow(rt4, (4), " ", "", "");


            // Section 5 grid, set up like rt4; its five rows have captions only.
            rt5.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt5.Style.GridLines.All = new LineDef(Color.Black);
            rt5.Cols[1].Width = 1;
            rt5.Cols[2].Visible = false;
            rt5.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt5, (0), "(1) Tax paid on purchases made in the State 3B(5)(e)", "", "");
            GenerateRow(rt5, (1), "(2) Less tax paid, not part of input tax 10G(3)(g) Page3", "", "");
            GenerateRow(rt5, (2), "(3) Input tax (1)-(2)", "", "");
            GenerateRow(rt5, (3), "(4) Refund Adjustment Order(RAO)", "", "");
            GenerateRow(rt5, (4), "(5) TOTAL", "", "");


            // Section 6 grid with the same layout; its four rows have captions only.
            rt6.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt6.Style.GridLines.All = new LineDef(Color.Black);
            rt6.Cols[1].Width = 1;
            rt6.Cols[2].Visible = false;
            rt6.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt6, (0), "(1) Tax Payable 4(3)-5(3)", "", "");
            GenerateRow(rt6, (1), "(2) Tax adjusted under CST Act", "", "");
            GenerateRow(rt6, (2), "(3) Refund claimed", "", "");
            GenerateRow(rt6, (3), "(4) Excess carried forward", "", "");
            
            // Two-cell date and signature line; column 1 is widened to 2 to leave room to sign.
            rt6Sign.Cols[1].Width = 2;
            rt6Sign.Cells[0, 0].Text = "Date:";
            rt6Sign.Cells[0, 1].Text = "[Signature]";
            #endregion
            #region PAGE 3 4
            // Deposit grid with eight columns: serial, place, instrument type, number, date,
            // amount, DCR number and DCR date.
            rt7.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt7.Style.GridLines.All = new LineDef(Color.Black);

            // The grey merged cells mark fields that do not apply to the carried-forward row and
            // the total row.
            rt7.Cells[8, 2].SpanCols = 2;
            rt7.Cells[8, 2].Style.BackColor = Color.DarkGray;
            rt7.Cells[8, 4].Style.BackColor = Color.DarkGray;

            rt7.Cells[9, 2].Style.BackColor = Color.DarkGray;
            rt7.Cells[9, 3].Style.BackColor = Color.DarkGray;
            rt7.Cells[9, 4].Style.BackColor = Color.DarkGray;
            rt7.Cells[9, 6].SpanCols = 2;
            rt7.Cells[9, 6].Style.BackColor = Color.DarkGray;




            // Fixed widths for the serial column and the short columns. Column 1, which holds the
            // long place caption, takes what is left.
            rt7.Cols[0].Width = 0.3;
            rt7.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7.Cols[2].Width = 0.6;
            rt7.Cols[3].Width = 0.6;
            rt7.Cols[4].Width = 0.6;
            rt7.Cols[5].Width = 0.6;
            // Of the numeric columns, only the amount column, 5, is right-aligned.
            rt7.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt7.Cols[6].Width = 0.6;
            rt7.Cols[7].Width = 0.6;

            // In row 0, the instrument caption spans columns 2 to 5 and the office-use caption
            // spans columns 6 and 7. Their sub-captions go in row 1.
            rt7.Cells[0, 2].SpanCols = 4;
            rt7.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt7.Cells[0, 6].SpanCols = 2;

            // The serial and place captions span rows 0 and 1, so row 1 passes empty strings for
            // those two cells.
            rt7.Cells[0, 0].SpanRows = 2;
            rt7.Cells[0, 1].SpanRows = 2;
            rt7.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rt7, (0), "Sr.No.", "Name of Treasury where tax deposited or Bank on which DD/Pay order dwawn or office from where RAO issued etc.", "Treasury Receipt(Tr)/DD/PO/RAO", "", "", "", "For office use", "");
            GenerateRow(rt7, (1), "", "", "Type of Instrument", "No..", "Date", "Amount", "DCR No.", "Date");
            // Rows 2 to 7 are six empty deposit rows numbered (1) to (6).
            GenerateRow(rt7, (2), "(1)", "", "", "", "", "", "", "");
            GenerateRow(rt7, (3), "(2)", "", "", "", "", "", "", "");
            GenerateRow(rt7, (4), "(3)", "", "", "", "", "", "", "");
            GenerateRow(rt7, (5), "(4)", "", "", "", "", "", "", "");
            GenerateRow(rt7, (6), "(5)", "", "", "", "", "", "", "");
            GenerateRow(rt7, (7), "(6)", "", "", "", "", "", "", "");
            // Rows 8 and 9 are the brought-forward and total rows, whose unused cells were greyed
            // above.
            GenerateRow(rt7, (8), "(7)", "Excess paid brought forward from last return", "", "", "", "", "", "");
            GenerateRow(rt7, (9), "(8)", "Total of rows(1) to (7)", "", "", "", "", "", "");
            #endregion
            #region PAGE 4  5
            // Section 8 grid with six columns; columns 2, 4 and 5 are right-aligned.
            rt8.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt8.Style.GridLines.All = new LineDef(Color.Black);
            rt8.Cols[0].Width = 0.3;
            rt8.Cols[1].Width = 0.7;
            rt8.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Caption row. The eight rows below name form types and leave every count empty.
            GenerateRow(rt8, (0), "Sr.No.", "Type of Forms", "Opening stock at the beginning of the return period", "Bank forms received or authenticated during the return period", "Number of forms used during the return period", "Aggregate of amount of transactions for which forms used");


            // Row (1) prints no form type.
            GenerateRow(rt8, (1), "(1)", "", "", "", "", "");
            GenerateRow(rt8, (2), "(2)", "ST-38(Out)", "", "", "", "");
            GenerateRow(rt8, (3), "(3)", "VAT-", "", "", "", "");
            GenerateRow(rt8, (4), "(4)", "C", "", "", "", "");
            GenerateRow(rt8, (5), "(5)", "E-I", "", "", "", "");
            GenerateRow(rt8, (6), "(6)", "E-II", "", "", "", "");
            GenerateRow(rt8, (7), "(7)", "F", "", "", "", "");
            GenerateRow(rt8, (8), "(8)", "H", "", "", "", "");





            // Section 9 grid. Columns 4 and 5 are hidden, so four columns show: serial, form type,
            // count and amount.
            rt9.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt9.Style.GridLines.All = new LineDef(Color.Black);
            rt9.Cols[0].Width = 0.3;
            rt9.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cols[4].Visible = false;
            rt9.Cols[5].Visible = false;
            GenerateRow(rt9, (0), "Sr.No.", "Type of Forms", "Number of forms furnished", "Aggregate of amount of transactions for which forms furnished", "", "");
            // Rows 1 to 12 hold form types only; counts and amounts stay empty.
            GenerateRow(rt9, (1), "(1)", "VAT-38(Out)", "", "", "", "");
            GenerateRow(rt9, (2), "(2)", "VAT-", "", "", "", "");
            GenerateRow(rt9, (3), "(3)", "VAT-", "", "", "", "");
            GenerateRow(rt9, (4), "(4)", "VAT-", "", "", "", "");
            GenerateRow(rt9, (5), "(5)", "VAT-", "", "", "", "");
            GenerateRow(rt9, (6), "(6)", "VAT-", "", "", "", "");
            GenerateRow(rt9, (7), "(7)", "C", "", "", "", "");
            GenerateRow(rt9, (8), "(8)", "D", "", "", "", "");

            GenerateRow(rt9, (9), "(9)", "E-I", "", "", "", "");
            GenerateRow(rt9, (10), "(10)", "E-II", "", "", "", "");
            GenerateRow(rt9, (11), "(11)", "F", "", "", "", "");

            GenerateRow(rt9, (12), "(12)", "H", "", "", "", "");

            // Column 1 is widened for the signature. Row 0 holds only the place caption, and row 1
            // holds the date and the signature.
            rt9Sign.Cols[1].Width = 2;
            rt9Sign.Cells[0, 0].Text = "Place:";

            rt9Sign.Cells[1, 0].Text = "Date:";
            rt9Sign.Cells[1, 1].Text = "[Signature]";
            #endregion
            #region FOR OFFICE USE
            // The heading block is centred and set to 12 points.
            rtxtOfficeUse.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtxtOfficeUse.Style.FontSize = 12;
            // WordWrap is off so the long rule line stays on one line and is clipped instead of
            // wrapping.
            rtxtOfficeUse.Style.WordWrap = false;


            // Office-use grid: column 0 holds the numbers, column 1 the captions, and column 2 is
            // hidden.
            rtOfficeUse.Cols[0].Width = 0.8;
            rtOfficeUse.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtOfficeUse.Cols[2].Visible = false;
            // Each item takes two rows. The second row continues the caption and has an empty
            // number cell.
            GenerateRow(rtOfficeUse, (0), "(1)", "Date of data entry in VAT-", "");
            GenerateRow(rtOfficeUse, (1), "", "Register/Computer:", "");
            GenerateRow(rtOfficeUse, (2), "(2)", "Signature of the Official Making the data entry:", "");
            GenerateRow(rtOfficeUse, (3), "", "(A fix Stamp of name & designation", "");
            GenerateRow(rtOfficeUse, (4), "(3)", "Signature of the assessing authority with date:", "");
            GenerateRow(rtOfficeUse, (5), "", "(A fix Stamp of name & designation)", "");
            #endregion
            #region ACKNOWLEDGEMENT
            // Centred acknowledgement heading. Word wrap is off so its leading rule line stays on
            // one line.
            rtxtAckowledgement.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtxtAckowledgement.Style.WordWrap = false;
            // The rule line in row 1 spans both columns and does not wrap, for the same reason.
            rtAckowledgement.Cells[1, 0].Style.WordWrap = false;
            rtAckowledgement.Cells[1, 0].SpanCols = 2;
            // Row 0 holds the receipt-date caption and the clerk's signature caption, which breaks
            // over two lines.
            rtAckowledgement.Cells[0, 0].Text = "(1) Date of receipt of return";
            rtAckowledgement.Cells[0, 1].Text = "(2) [Signatute with stamp of name & designation of\r      receipt clerk]";
            rtAckowledgement.Cells[1, 0].Text = "────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────────";
            #endregion
            #region NOTE
            // Columns of 0.5 and 0.2 for the caption and the number; the note text takes the rest
            // of the width.
            rtNote.Cols[0].Width = 0.5;
            rtNote.Cols[1].Width = 0.2;
            // Each call writes one note. Only the first note carries the "Note:-" caption; both
            // have a number and text.
            GenerateRow(rtNote, (0), "Note:- ", "1.", "Reference to sections or schedules in the Act in the return is indicative and not comprehensive.");
            GenerateRow(rtNote, (1), "", "2.", " A dealer who has not dealt goods in the circumtances specified in Schedule E to the Act or section 3(3) of the Act during the return period, does not have to fill in the next page of the return.");
            #endregion

            #region PAGE
            // Section 10 grid: description and purchase value, with column 2 hidden. The value
            // column is right-aligned, except in the caption row, which is centred.
            rt10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);
            rt10.Cols[1].Width = 0.9;
            rt10.Cols[2].Visible = false;
            rt10.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt10.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The value cells are grey on rows 2, 3 and 11. These are the B, B(1) and E headings,
            // whose amounts belong on their sub-items.
            rt10.Cells[2, 1].Style.BackColor = Color.DarkGray;
            rt10.Cells[3, 1].Style.BackColor = Color.DarkGray;
            rt10.Cells[11, 1].Style.BackColor = Color.DarkGray;
            // Row 0 is the caption. Rows 1 to 21 follow the entries A to F, indented with spaces,
            // and no amounts are filled.
            GenerateRow(rt10, (0), "Circumtances in which tax paid in respect of purchase of certain goods not to form part of input tax\r(a)", "Purchase Value\r(b)", "");
            GenerateRow(rt10, (1), "A.     Petroleum based fuels & natural gas purchased from VAT dealers on tax invoice and not\r         resold", "", "");
            GenerateRow(rt10, (2), "B.     Capital goods purchased from VAT dealers on tax invoice.", "", "");
            GenerateRow(rt10, (3), "         (1)    For use mainly:-", "", "");
            GenerateRow(rt10, (4), "                 (i)     in the manufacturer of exempted goods.", "", "");
            GenerateRow(rt10, (5), "                 (ii)    in mining.", "", "");
            GenerateRow(rt10, (6), "                 (iii)   in the Telecommunications network.", "", "");
            GenerateRow(rt10, (7), "                 (iv)    in the generation and distribution of electric energy or other form of power.", "", "");
            GenerateRow(rt10, (8), "         (2)    Which forms part of goods block on the day cancellation of registration certificate takes\r                    effect. ", "", "");
            GenerateRow(rt10, (9), "C.     Paddy Purchased from VAT dealers on tax invoice when such paddy or rice manufactured\r         therefrom is sold in the course of export out of India", "", "");
            GenerateRow(rt10, (10), "D.     Rice Purchased from VAT dealers on tax invoice when soldin the course of export out of\r          India", "", "");
            GenerateRow(rt10, (11), "E.     All goods, except mentioned at A and B above,", "", "");
            GenerateRow(rt10, (12), "         purchased from VAT dealers on tax invoice when", "", "");
            GenerateRow(rt10, (13), "          (1)     Used in Telecommunications network, in mining or in the generation", "", "");
            GenerateRow(rt10, (14), "          (2)     Exported out of State;", "", "");
            GenerateRow(rt10, (15), "          (3)     Disposed of otherwise than by sale;", "", "");
            GenerateRow(rt10, (16), "          (4)     Used in manufacturer or packing of exempted goods(except when such goods are sold\r                    in the course of export out of India);", "", "");
            GenerateRow(rt10, (17), "          (5)     Used in manufacture of packing of taxable goods are:-", "", "");
            GenerateRow(rt10, (18), "                    (i)     Exported out of State; or ", "", "");
            GenerateRow(rt10, (19), "                    (ii)    Disposed of otherwise than by sale;", "", "");
            GenerateRow(rt10, (20), "          (6)     Left in stock, whether in the form purchased or in manufactured or processed from on\r                    the day cancellation of the registration certificate takes effect.", "", "");
            GenerateRow(rt10, (21), "F.     Total A to E", "", "");


            // Section 10G grid: a description column, five rate columns (b) to (f) and a total
            // column (g).
            rt10G.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt10G.Style.GridLines.All = new LineDef(Color.Black);

            // Column 7 receives a value from GenerateRow but is hidden. Columns b to g are the
            // visible columns.
            rt10G.Cols[7].Visible = false;
            // The total cell of row 2, the rate row, is grey because rates are not totalled.
            rt10G.Cells[2, 6].Style.BackColor = Color.DarkGray;
            // All columns are centred, then column 0 is set back to left for the descriptions.
            rt10G.Style.TextAlignHorz = AlignHorzEnum.Center;
            rt10G.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // Five rate columns 0.64 wide and a wider total column of 0.9.
            rt10G.Cols[1].Width = 0.64;
            rt10G.Cols[2].Width = 0.64;
            rt10G.Cols[3].Width = 0.64;
            rt10G.Cols[4].Width = 0.64;
            rt10G.Cols[5].Width = 0.64;
            rt10G.Cols[6].Width = 0.9;
            // Caption row; rows 1 to 3 print only their descriptions.
            GenerateRow(rt10G, (0), "G.    Calculation of input tax at different\r        rate", "(b)", "(c)", "(d)", "(e)", "(f)", "(g)\rTotal (b) to (f)", "");
            GenerateRow(rt10G, (1), "       (1) Breakup of f(b) according to\r             tax rate", "", "", "", "", "", "", "");

            GenerateRow(rt10G, (2), "       (2) Rate of tax ", "", "", "", "", "", "", "");
            GenerateRow(rt10G, (3), "       (3) Input tax to be reversed(1)*(2) ", "", "", "", "", "", "", "");
            #endregion
            #region PAGE
            // Section 11 grid with six columns: item number, description, sub-row label, value,
            // rate and tax.
            rt11.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt11.Style.GridLines.All = new LineDef(Color.Black);
            rt11.Cols[0].Width = 0.3;
            rt11.Cols[2].Width = 0.3;
            rt11.Cols[3].Width = 1;
            rt11.Cols[4].Width = 0.4;
            rt11.Cols[5].Width = 0.8;

            // Header and description cells are merged to match the form layout. Items (1) and (2)
            // each cover two sub-rows, (i) and (ii).
            rt11.Cells[0, 0].SpanCols = 2;
            rt11.Cells[0, 2].SpanCols = 2;
            rt11.Cells[1, 0].SpanRows = 2;
            rt11.Cells[1, 1].SpanRows = 2;
            rt11.Cells[3, 0].SpanRows = 2;
            rt11.Cells[3, 1].SpanRows = 2;
            // The caption cells of row 0 are centred one by one; whole columns get their alignment
            // after that.
            rt11.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt11.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt11.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt11.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt11.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt11.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt11.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt11.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt11.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Grey cells: row 5, item (3), has no sub-row label, and row 6, the total, has neither
            // a sub-row label nor a rate.
            rt11.Cells[5, 2].Style.BackColor = Color.DarkGray;
            rt11.Cells[6, 2].Style.BackColor = Color.DarkGray;
            rt11.Cells[6, 4].Style.BackColor = Color.DarkGray;

            // Caption row. The strings for columns 1 and 3 are empty because cells 0 and 2 span
            // into them.
            GenerateRow(rt11, (0), "Circumtances in which purchase tax levied\r\r\r(a)", "", "Purchase value of goods taxable at different rates\r(b)", "", "Rate of Tax\r\r(c)", "Purchase tax\r\r\r(d)");
            // Items (1) and (2) use rows 1-2 and 3-4. The second row of each passes empty item and
            // description cells, which the row spans cover.
            GenerateRow(rt11, (1), "(1)", "Taxable goodspurchased in the State without payment of tax when such goods or the goods manufactured therefrom after either exported out of State or used or disposed of (except when sold in the course of export out of India) in a manner that no tax or CST is payable to the State", "(i)", "", "", "");
            GenerateRow(rt11, (2), "", "", "(ii)", "", "", "");
            GenerateRow(rt11, (3), "(2)", "Goods purchased in the State at lower rate of tax for specified purposes but not not made use of for the said purposes Tax computed under proviso to section 7(5)", "(i)", "", "", "");
            GenerateRow(rt11, (4), "", "", "(ii)", "", "", "");
            GenerateRow(rt11, (5), "(3)", "Paddy purchases in the State without payment of tax when such paddy or the rice manufactured therefrom is exported out of India", "", "", "", "");

            GenerateRow(rt11, (6), "(4)", "Total [1(i) + 1(ii) + 2(i) + 2(ii) + 3] ", "", "", "", "");

            // Date and signature line closing page 3, laid out like rt6Sign.
            rt11Sign.Cols[1].Width = 2;
            rt11Sign.Cells[0, 0].Text = "Date:";
            rt11Sign.Cells[0, 1].Text = "[Signature]";
            #endregion
            #region TAX TYPES
            // Reference table for the second preview group, with columns for serial, description
            // and the joined codes.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Heading rows span all three columns. The cells at these indexes are also bold and
            // italic, so the row numbers in the GenerateRow calls below must match them.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;
            // The serial column is 0.6 wide and the description column 2; the code column takes
            // the rest.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // Heading cells get bold italic 13-point text. Row 1, the column captions, is bold
            // only.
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

            // Row 0 is the title and spans all three columns.
            GenerateRow(rtTxType, (0), "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, (1), "S. No.", "Description", "Tax Type");
            // Row 2 opens the in-state sales list; rows 3 to 7 give its codes.
            GenerateRow(rtTxType, (2), "(a)", "Within State", "");
            // Each row shows the raw code string of the types behind that line, by joining the
            // codes.
            GenerateRow(rtTxType, (3), "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, (4), "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, (5), "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, (6), "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, (7), "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM);
            GenerateRow(rtTxType, (8), "(b)", "Inter State", "");
            // The inter-state sales list starts at row 10, under the heading in row 8.
            GenerateRow(rtTxType, (10), "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, (11), "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, (12), "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, (13), "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, (14), "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, (15), "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, (16), "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, (17), "(viii)", "CST 0%", SystemClass.General._SI0_IS);
            // Row 18 starts the purchase half, which has the same structure as the sales half.
            GenerateRow(rtTxType, (18), "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, (19), "(a)", "Within State", "");
            GenerateRow(rtTxType, (20), "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, (21), "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM);
            GenerateRow(rtTxType, (22), "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP);
            GenerateRow(rtTxType, (23), "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, (24), "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM);
            GenerateRow(rtTxType, (25), "(b)", "Inter State", "");
            GenerateRow(rtTxType, (26), "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
            GenerateRow(rtTxType, (27), "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);
            GenerateRow(rtTxType, (28), "(iii)", "Against Form F", SystemClass.General._PIF_IS);
            GenerateRow(rtTxType, (29), "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS);
            GenerateRow(rtTxType, (30), "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS);
            GenerateRow(rtTxType, (31), "(vi)", "Against Form  C", SystemClass.General._PIC_IS);
            GenerateRow(rtTxType, (32), "(vii)", "Without Form  C", SystemClass.General._PIW_IS);
            GenerateRow(rtTxType, (33), "(viii)", "CST 0%", SystemClass.General._PI0_IS);
            #endregion
        }

        /// <summary>
        /// This method puts the code strings into the form cells instead of amounts, by string
        /// concatenation. Each cell then shows which tax types feed it. The rates are fixed text
        /// here rather than the configured rates.
        /// </summary>
        public void PrintTaxTypes()
        {
            // Each field is set to the code text that ViewData passes to the service for that
            // figure. The printed form therefore shows where each amount comes from, instead of
            // the amount.
            GrossTurnover = SystemClass.General._GROSS_SALES;
            IETurnover = SystemClass.General._SIE_IS;
            ISTurnover = SystemClass.General._SI0_IS + SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS + SystemClass.General._SIW_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIF_IS;
            ExemptedTurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM;
            STTurnover = SystemClass.General._SALES_TR;
            ITTurnover = SystemClass.General._SIT_IS;
            OnePerTurnover = SystemClass.General._SALES_R1 + SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_C1;
            // Turnover and tax of a band get the same codes, because both come from one query in
            // ViewData.
            OnePerTax = SystemClass.General._SALES_R1 + SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_C1;
            FourPerTurnover = SystemClass.General._SALES_R4 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_C4;
            FourPerTax = SystemClass.General._SALES_R4 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_C4;
            TwelvePerTurnover = SystemClass.General._SALES_R125 + SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_C125;
            TwelvePerTax = SystemClass.General._SALES_R125 + SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_C125;
            // The return fields get the sales codes too, because credit notes are queried with the
            // same codes.
            OnePerReturnTurnover = SystemClass.General._SALES_R1 + SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_C1;
            OnePerReturnTax = SystemClass.General._SALES_R1 + SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_C1;
            FourPerReturnTurnover = SystemClass.General._SALES_R4 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_C4;
            FourPerReturnTax = SystemClass.General._SALES_R4 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_C4;
            TwelvePerReturnTurnover = SystemClass.General._SALES_R125 + SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_C125;
            TwelvePerReturnTax = SystemClass.General._SALES_R125 + SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_C125;
            // Purchase fields follow the same pattern, including the single-code purchase bands
            // and their debit-note counterparts.
            CEPurchase = SystemClass.General._PIE_IS;
            ISPurchase = SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIF_IS + SystemClass.General._PIT_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS;
            PMPurchase = SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_M125;
            PRPurchase = SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_R125;
            PCPurchase = SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_C125;
            ExemptedPurchase = SystemClass.General._EXPURCH_VAT;
            OnePerPurchase = SystemClass.General._PURCH_V1;
            OnePerPurchaseTax = SystemClass.General._PURCH_V1;
            FourPerPurchase = SystemClass.General._PURCH_V4;
            FourPerPurchaseTax = SystemClass.General._PURCH_V4;
            TwelvePerPurchase = SystemClass.General._PURCH_V125;
            TwelvePerPurchaseTax = SystemClass.General._PURCH_V125;
            PTPurchase = SystemClass.General._PURCH_TR;
            OnePerReturnPurchase = SystemClass.General._PURCH_V1;
            OnePerReturnPurchaseTax = SystemClass.General._PURCH_V1;
            FourPerReturnPurchase = SystemClass.General._PURCH_V4;
            FourPerReturnPurchaseTax = SystemClass.General._PURCH_V4;
            TwelvePerReturnPurchase = SystemClass.General._PURCH_V125;
            TwelvePerReturnPurchaseTax = SystemClass.General._PURCH_V125;

            // The net column repeats the turnover codes, because code strings cannot be
            // subtracted. The tax column shows the tax codes unchanged.
            GenerateRow(rt2D, (1), "1.", OnePerTurnover, OnePerReturnTurnover, OnePerTurnover, "1%", OnePerTax);
            GenerateRow(rt2D, (2), "2.", FourPerTurnover, FourPerReturnTurnover, FourPerTurnover, "4%", FourPerTax);
            GenerateRow(rt2D, (3), "3.", TwelvePerTurnover, TwelvePerReturnTurnover, TwelvePerTurnover, "12.5%", TwelvePerTax);


            // Here "+" joins text and does not add numbers, so the cell lists the codes one after
            // another.
            GenerateRow(rt3, (7), "(7)(i) Purchased from VAT dealers on tax invoice\r\r     (ii)Other Purchased in the State", "LP-7",
                ExemptedPurchase +
                OnePerPurchase +
                FourPerPurchase +
                TwelvePerPurchase +
                "\r" + PMPurchase +
                PRPurchase +
                PCPurchase, "", "", "");

            // The purchase bands in rt3B are filled the same way: codes in place of value, net and
            // tax, with fixed rate text.
            GenerateRow(rt3B, (1), "1.", OnePerPurchase, OnePerReturnPurchase, OnePerPurchase, "1%", OnePerPurchaseTax);
            GenerateRow(rt3B, (2), "2.", FourPerPurchase, FourPerReturnPurchase, FourPerPurchase, "4%", FourPerPurchaseTax);
            GenerateRow(rt3B, (3), "3.", TwelvePerPurchase, TwelvePerReturnPurchase, TwelvePerPurchase, "12.5%", TwelvePerPurchaseTax);
        }


        #endregion

        /// <summary>
        /// Releases the designer container, then hands over to the base form's dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The render objects and the service
            // client are not disposed in this class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base dispose runs in both cases, whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: a fixed 1010 by 650 client area with auto-scaling off. It also sets the
        /// title from which SetFormLoad builds the report name.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // VATFormR1Hariyana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormR1Hariyana";
            this.Text = "VAT Form R - 1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
