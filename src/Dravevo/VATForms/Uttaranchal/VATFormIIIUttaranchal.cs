/*
 * Builds the Uttaranchal Form VAT-III periodical return as a C1Preview print document. ViewData
 * queries the VAT forms web service once per group of tax-type codes over the date range in the
 * form's pickers. It rounds each amount to two places, keeps it as text in a field and works out
 * the section totals A to D from those rounded figures. It also writes the multi-line item rows of
 * the sale and purchase tables. PostViewData then runs PrintForm, which styles every table, fills
 * the address block, registration number and return period, and writes the fixed rows. It passes
 * two ordered arrays of render objects to ShowPreview; because PrintForm reads the fields ViewData
 * fills, ViewData has to run first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using C1.C1Preview;

namespace Dravevo.VATForms.Uttaranchal
{
    public partial class VATFormIIIUttaranchal : BaseVATFormNew
    {
        /// <summary>
        /// Proxy for the VAT forms web service, created with the form. ViewData sends all 23
        /// turnover queries through this one instance, one call after another. Each call's result
        /// is used as soon as it returns, by reading the first table of the returned DataSet.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Section 1 sale amounts held as text: inter-state sales, consignment transfers out of the
        /// state, exports and exempt sales. ViewData stores each one rounded to two places.
        /// PrintTaxTypes overwrites the same fields with the tax-type code strings instead of
        /// amounts.
        /// </summary>
        string ISTurnover, ISTransTurnover, ExportTurnover, ExemptedTurnover;
        /// <summary>
        /// MRP-based sale turnover per rate slab. Table 2 part (2) prints these by slab, and
        /// ViewData adds them into item (b) of the sales list.
        /// </summary>
        string MRPOnePerTurnover, MRPFourPerTurnover, MRPTwelvePerTurnover, MRPOtherTurnover;
        /// <summary>
        /// Tax on the MRP-based sales of each slab, read from the TaxAmount column of the same
        /// query row as the matching turnover field.
        /// </summary>
        string MRPOnePerTax, MRPFourPerTax, MRPTwelvePerTax, MRPOtherTax;
        /// <summary>
        /// Non-MRP sale turnover per rate slab, printed in table 2 part (1). Each value comes from
        /// one query that joins the three codes of that slab.
        /// </summary>
        string OnePerTurnover, FourPerTurnover, TwelvePerTurnover, OtherTurnover;
        /// <summary>
        /// Tax amounts paired with the slab turnovers above, taken from the same result row so that
        /// value and tax always describe the same set of vouchers.
        /// </summary>
        string OnePerTax, FourPerTax, TwelvePerTax, OtherTax;
        /// <summary>
        /// Decimal totals: TotalAAmt covers inter-state sales, consignment transfers and exports,
        /// and TotalBAmt covers the sales-in-state block. Both are rebuilt from the rounded text
        /// fields, so each total equals the sum of the figures actually printed.
        /// </summary>
        decimal TotalAAmt, TotalBAmt;
        /// <summary>
        /// Purchase amounts by origin and kind, used in table 3 and also added into sales item
        /// (d)/(e) and into TotalBAmt.
        /// </summary>
        string OutsidePurchase, InTheStatePurchase, ISTransPurchase, InTheStateTransPurchase, MRPPurchase, NonMRPPurchase, ExemptedPurchase;
        /// <summary>
        /// Purchase value per VAT rate slab for table 4, one service query per slab.
        /// </summary>
        string VatOnePerPurchase, VatFourPerPurchase, VatTwelvePerPurchase, VatOtherPurchase;
        /// <summary>
        /// Tax paid per purchase slab, from the TaxAmount column of the same row as the slab value.
        /// </summary>
        string VatOnePerPurchTax, VatFourPerPurchTax, VatTwelvePerPurchTax, VatOtherPurchTax;
        /// <summary>
        /// TotalCAmt is purchases from outside plus consignment receipts. TotalDAmt is the MRP,
        /// non-MRP and exempted purchases within the state.
        /// </summary>
        decimal TotalCAmt, TotalDAmt;

        #region Form & Report Controls & Variables

        /// <summary>
        /// Title line of the return, made once with the form with its own font and centred
        /// alignment. PostViewData places it first in the Header array.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM VAT - III", 
            new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Rule reference line printed directly under the title in a smaller regular font.
        /// </summary>
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("(See sub-rule(1) of rule 11)", 
            new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Main heading, third in the Header order, ahead of the address table.
        /// </summary>
        C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("PERIODICAL RETURN OF TURNOVER OF SALES AND PURCHASES",
            new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Address block table. PrintForm writes rows 0 to 10 across three columns, keeps column 1
        /// narrow for the colons, and nests rtTin at cell (3,2) and rtReturnPeriod at cell (9,2).
        /// </summary>
        C1.C1Preview.RenderTable rtHead = new C1.C1Preview.RenderTable();
        /// <summary>
        /// One-row table with one boxed cell for each character of ComTin.
        /// </summary>
        C1.C1Preview.RenderTable rtTin = new C1.C1Preview.RenderTable();
        /// <summary>
        /// One-row table of twelve cells: "From", day, dash, month, dash, year, then the same six
        /// cells for the "To" date.
        /// </summary>
        C1.C1Preview.RenderTable rtReturnPeriod = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Read from the global licence string when the form object is built, so a later change to
        /// the global does not reach this form. PadRight only lengthens the string, so a short
        /// value such as "AB12" becomes four characters plus seven spaces, giving eleven cells with
        /// the last seven blank. A value longer than eleven characters keeps its full length and
        /// gets one cell per character.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(11);

        /// <summary>
        /// Each numbered heading below is paired with the table that follows it. PostViewData
        /// relies on these pairs sitting next to each other in the Header array.
        /// </summary>
        C1.C1Preview.RenderText rtxt1 = new C1.C1Preview.RenderText("1. SALE");
        /// <summary>
        /// Sale table with five columns: serial, description, special category value, other goods
        /// value, and a column that PrintForm hides. PrintForm writes rows 0 to 5 and ViewData
        /// writes rows 6 to 8.
        /// </summary>
        C1.C1Preview.RenderTable rt1 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Heading for the tax due table.
        /// </summary>
        C1.C1Preview.RenderText rtxt2 = new C1.C1Preview.RenderText("2. TAX DUE ON SALES IN UTTARANCHAL AND PURCHASES UNDER 4(f) ABOVE");
        /// <summary>
        /// Tax due table with rows 0 to 12; column 2 holds the rate text, column 3 the value and
        /// column 4 the tax.
        /// </summary>
        C1.C1Preview.RenderTable rt2 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxt3 = new C1.C1Preview.RenderText("3. PURCHASES");
        /// <summary>
        /// Purchase table laid out like rt1. PrintForm writes rows 0 to 4 and ViewData writes rows
        /// 5 to 7.
        /// </summary>
        C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxt4 = new C1.C1Preview.RenderText("4. TAX PAID ON PURCHASES ON WHICH INPUT TAX CREDIT IS ADMISSIBLE");
        /// <summary>
        /// Table of tax paid on purchases, with rate, value and tax columns like rt2.
        /// </summary>
        C1.C1Preview.RenderTable rt4 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxt5 = new C1.C1Preview.RenderText("5. INPUT TAX CREDIT ON PURCHASES CLAIMED DURING THE RETURNED PERIOD");
        /// <summary>
        /// Input tax credit table; PrintForm writes only its three labels.
        /// </summary>
        C1.C1Preview.RenderTable rt5 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxt6 = new C1.C1Preview.RenderText("6. VAT ACCOUNTS -");
        /// <summary>
        /// VAT account table with nine labelled rows and no amounts.
        /// </summary>
        C1.C1Preview.RenderTable rt6 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxt7 = new C1.C1Preview.RenderText("7. TOTAL TAX DUE -");
        /// <summary>
        /// Total tax due table with two items and a TOTAL row.
        /// </summary>
        C1.C1Preview.RenderTable rt7 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Single-space text placed before rt8to10 in the Header array, so that table, which has no
        /// heading of its own, is set apart from rt7.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Holds items 8 to 10 of the return, all with empty amount cells.
        /// </summary>
        C1.C1Preview.RenderTable rt8to10 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// The "\r" breaks the heading onto a second line for the interest note.
        /// </summary>
        C1.C1Preview.RenderText rtxt11 = new C1.C1Preview.RenderText("11. DETAILS OF PAYMENT OF TAX\r" +
            "     (Including Interest, if any)");

        /// <summary>
        /// Payment table: two header rows, three blank entry rows and a TOTAL row.
        /// </summary>
        C1.C1Preview.RenderTable rt11 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Six carriage returns used as a vertical gap before the declaration box.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText("\r\r\r\r\r\r");

        /// <summary>
        /// One-cell bordered box that holds only the word DECLARATION.
        /// </summary>
        C1.C1Preview.RenderTable rtDeclaration = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Fixed declaration paragraph with dotted blanks for the signer to fill in by hand. The
        /// embedded "\r" splits it into a leading blank line, the declaration, the carry-forward
        /// request and two trailing blank lines.
        /// </summary>
        C1.C1Preview.RenderText rtxtDeclaration = new C1.C1Preview.RenderText("\r" +
            "           I,.................................................................................being.........................Status, " +
                "i.e., Proprietor, Partner,Director etc.) of the business known as....................................do hereby " +
                    "declare and verify that, to the best of my knowledge and belief, the " +
		    "informaion and particulars given in this return are true and complete and include details for all places where " +
		    "business has been carried on and nothing has been willfully omitted or wrongly stated" + "\r" +
            "           It is requested that the excess amount of tax credit shown above be carried forward to thr next tax period.*" + "\r\r");

        /// <summary>
        /// Two-cell area: the signature line at (0,1) on the right and the date and footnote at
        /// (1,0).
        /// </summary>
        C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Heading of the tax type legend, which goes in the second array passed to ShowPreview,
        /// apart from the return itself.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r",
            new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Legend table with three columns (serial, description, codes) covering rows 0 to 31.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #endregion

        /// <summary>
        /// Builds only the designer layout; the report content is filled later through ViewData and
        /// PostViewData.
        /// </summary>
        public VATFormIIIUttaranchal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's object in the control's Tag after the designer layout has been built.
        /// </summary>
        public VATFormIIIUttaranchal(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Calls the base setup first, then narrows the top and bottom page margins to 0.5. RptName
        /// joins the window caption with the state name: with the designer caption "VAT Form  -
        /// III" it becomes "VAT Form  - III(Uttaranchal)".
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.5f;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.5f;
            RptName = this.Text + "(Uttaranchal)";
            tsbTaxDetail.TabIndex = 2;
        }
        /// <summary>
        /// Holds each service result in turn; every query in ViewData replaces it, so afterwards
        /// only the last purchase query's table remains.
        /// </summary>
        DataTable dtTurnover = new DataTable();
        /// <summary>
        /// Gathers every amount the return prints, working out the totals as soon as their parts
        /// are known, then writes the item rows that depend on them. Each query reads only row 0 of
        /// the result, so every call must return at least one row, or Rows[0] throws. VoucherAmt is
        /// read for every query; TaxAmount is read only where the form prints a tax figure.
        /// </summary>
        public override void ViewData()
        {
            // Both bounds are cut to midnight, and the upper one is the day after the To date. For
            // a To date of 31 March 14:20 the bound is 1 April 00:00, so every time on 31 March
            // falls before it. The first argument names the voucher kinds queried, and the second
            // joins the inter-state sale codes into one string.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS +
                SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS +
                SystemClass.General._SIW_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round on a decimal with no mode rounds halves to even, so 1250.125 becomes
            // 1250.12 and 1250.135 becomes 1250.14.
            ISTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Consignment transfers out of the state use their own single code, so they stay apart
            // from the inter-state sales.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISTransTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Exports come from one code, giving item (3) of the sales table.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExportTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Parses the three rounded strings back and adds them. With 1000.46, 250.00 and 0.50
            // the total is 1250.96, which matches the three printed figures exactly.
            TotalAAmt = GeneralClass.SwilConvert.ToDecimal(ISTurnover) + GeneralClass.SwilConvert.ToDecimal(ISTransTurnover) + GeneralClass.SwilConvert.ToDecimal(ExportTurnover);

            // One query per rate slab joins that slab's three codes, so turnover and tax come from
            // the same aggregated row.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_T1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_T4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_T125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // The other-rate slab is fetched like the rest, but only the 1, 4 and 12.5 slabs take
            // rows in table 2.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VOTH + SystemClass.General._SALES_ROTH + SystemClass.General._SALES_TOTH,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OtherTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            OtherTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Exempt sales join five codes into one query, giving item (a) of the sales-in-state
            // block.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP +
                SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // MRP-based sales are queried one code per slab, unlike the three-code non-MRP slabs
            // above.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            MRPOnePerTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPOnePerTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            MRPFourPerTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPFourPerTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            MRPTwelvePerTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPTwelvePerTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MOTH,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            MRPOtherTurnover = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPOtherTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Purchases within the state join both variants of each code pair (VAT, MRP,
            // reimbursement, composition, transfer) into one query.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP +
                SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM +
                SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InTheStatePurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Consignment receipts from outside the state, item 2 of the purchase table.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISTransPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // In-state transfer receipts use a single code that is also part of the query above,
            // so this amount is also inside InTheStatePurchase.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_TR,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InTheStateTransPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Purchases from outside the state join nine inter-state purchase codes, including the
            // export one.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS +
                SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS +
                SystemClass.General._PIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OutsidePurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // This has to stay after the outside-purchase query, because it reads
            // InTheStatePurchase, ISTransPurchase, InTheStateTransPurchase and OutsidePurchase.
            // Moved earlier, it would use null or the previous run's values. For example: exempt
            // 100, MRP slabs 50 in total, in-state 300, transfers 20 and 5, outside 200 give 675.
            TotalBAmt = GeneralClass.SwilConvert.ToDecimal(ExemptedTurnover) + GeneralClass.SwilConvert.ToDecimal(MRPOnePerTurnover) +
                GeneralClass.SwilConvert.ToDecimal(MRPFourPerTurnover) + GeneralClass.SwilConvert.ToDecimal(MRPTwelvePerTurnover) +
                GeneralClass.SwilConvert.ToDecimal(MRPOtherTurnover) + GeneralClass.SwilConvert.ToDecimal(InTheStatePurchase) +
                GeneralClass.SwilConvert.ToDecimal(ISTransPurchase) + GeneralClass.SwilConvert.ToDecimal(InTheStateTransPurchase) +
                GeneralClass.SwilConvert.ToDecimal(OutsidePurchase);

            // MRP purchases join the two MRP code variants.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            MRPPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Non-MRP purchases use every in-state code except the two MRP ones.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT +
                SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM +
                SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            NonMRPPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Exempted purchases use only the four codes of the exempt variant, and all four also
            // appear in the non-MRP query above.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR, 
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Rate-wise purchases, one code per slab, give the value and tax pairs of table 4.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            VatOnePerPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatOnePerPurchTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            VatFourPerPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatFourPerPurchTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            VatTwelvePerPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatTwelvePerPurchTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VOTH,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            VatOtherPurchase = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            VatOtherPurchTax = GeneralClass.SwilConvert.ToString(
                Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Item C of the purchase table, worked out only after both of its parts have been
            // fetched.
            TotalCAmt = GeneralClass.SwilConvert.ToDecimal(OutsidePurchase) + GeneralClass.SwilConvert.ToDecimal(ISTransPurchase);
            // Item D sums the three in-state purchase figures; the capital goods line has no query
            // and adds nothing.
            TotalDAmt = GeneralClass.SwilConvert.ToDecimal(MRPPurchase) + GeneralClass.SwilConvert.ToDecimal(NonMRPPurchase) + GeneralClass.SwilConvert.ToDecimal(ExemptedPurchase);

            //Sales
            GenerateRow(rt1, 6, new[] { "(4)", "Sales in Uttaranchal-\r" +
			"(a) Sales of Exempted goods(Schedule I)\r" +
			"(b) Sales of goods on which tax has been paid on M.R.P value earlier\r" +
			"(c) Other Exempted sales(if any)\r" +
			"(d) Taxable sales of-\r" +
			"     (i)  goods purchased or received from outside the State\r" +
			"     (ii) goods purchased within the State\r" +
			"(e) Sale in Selling Commission Agency\r" +
                    "(f) Turnover of purchases taxable under sub-section(10) of Section 3", "", 
					"\r" + ExemptedTurnover + "\r" +
					GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(MRPOnePerTurnover) + GeneralClass.SwilConvert.ToDecimal(MRPFourPerTurnover) +
						GeneralClass.SwilConvert.ToDecimal(MRPTwelvePerTurnover) + GeneralClass.SwilConvert.ToDecimal(MRPOtherTurnover)) +
					"\r\r\r" + OutsidePurchase + "\r" + InTheStatePurchase + "\r" + 
					GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(InTheStateTransPurchase) + GeneralClass.SwilConvert.ToDecimal(ISTransPurchase)), "" });

            // Row 6 above puts items (a) to (f) into one multi-line cell, with the values
            // separated by "\r" so they line up with the description lines. A leading blank sits
            // beside the heading, the exempt total beside (a) and the MRP sum beside (b), with
            // blanks beside (c) and (d). Outside and in-state purchases sit beside (i) and (ii),
            // and the two transfer amounts are added beside (e). Changing a description line means
            // changing the value string to match.
            GenerateRow(rt1, 7, new[] { "", "TOTAL(B)(a to f)", "", TotalBAmt.ToString(), "" });

            // Gross sales is A plus B, using the totals already worked out from the rounded
            // figures.
            GenerateRow(rt1, 8, new[] { "", "GROSS TURNOVER OF SALES (A+B)", 
                "", GeneralClass.SwilConvert.ToString(TotalAAmt + TotalBAmt), "" });
            
            //Purchase
            GenerateRow(rt3, 5, new[] { "3.", "Purchases within Uttaranchal-\r" + 
				"(i)   Purchases of Capitals Goods from Registered dealers\r" +
				"(ii)  Purchases of Goods on which tax has been paid on M.R.P value\r       earlier\r" +
				"(iii) Purchase of other taxable goods from Registered dealers\r" +
                    "(iv)  Purchases of Exempted Goods", "", 
					"\r\r" + MRPPurchase + "\r\r" + NonMRPPurchase + "\r" + ExemptedPurchase, "" });
					
            // Row 5 above aligns its values the same way: two blanks for the heading and item (i),
            // MRP beside (ii), and a blank for the wrapped word "earlier". Non-MRP sits beside
            // (iii) and exempted beside (iv).
            GenerateRow(rt3, 6, new[] { "", "TOTAL D(i to iv)", "", TotalDAmt.ToString(), "" });

            // Gross purchases is C plus D.
            GenerateRow(rt3, 7, new[] { "", "GROSS TURNOVER OF PURCHASES (C+D)", 
                "", GeneralClass.SwilConvert.ToString(TotalCAmt + TotalDAmt), "" });
        }

        /// <summary>
        /// Lays out every table from the fields ViewData filled, then previews the result.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // The array order is the order of the printed sections: title lines, address block,
            // then each heading followed by its table, the spacers, the declaration and the
            // signature.
            RenderObject[] Header = {rtxtVat, rtxtRule,
			   rtxtHead, rtHead,
			   rtxt1, rt1,
			   rtxt2, rt2,
			   rtxt3, rt3,
			   rtxt4, rt4,
			   rtxt5, rt5,
			   rtxt6, rt6,
			   rtxt7, rt7,
			   rtxtSp1, rt8to10,
			   rtxt11, rt11,
			   rtxtSp2, rtDeclaration,
			   rtxtDeclaration, rtSign};
            // The tax type legend is passed as its own group, apart from the return.
            RenderObject[] txType = {rtxtTxHead1, rtTxType};
            
            // The two groups go to ShowPreview in this order.
            ShowPreview(Header, txType);
        }

        #region Helping Functions

        /// <summary>
        /// Sets styles and writes every fixed cell and label row. Cells are written by explicit
        /// index, so calling it again overwrites the same cells instead of adding new ones. The
        /// amount rows read the text fields and totals, which hold null and zero until ViewData has
        /// filled them.
        /// </summary>
        public void PrintForm()
        {
            // Outer border and inner grid lines make each character sit in its own box.
            rtTin.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtTin.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtTin.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Writes one character per cell along row 0, so the number of cells equals the length
            // of ComTin, which is at least eleven.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin.Cells[0, i].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtTin.Cells[0, i].Text = ComTin.Substring(i, 1);
            }

            // Return period boxes get the same border and grid style as the registration number.
            rtReturnPeriod.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtReturnPeriod.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtReturnPeriod.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Narrows the day, dash and month cells on each side (columns 1 to 4 and 7 to 10); the
            // label and year cells keep the default width.
            rtReturnPeriod.Cols[1].Width = .2;
            rtReturnPeriod.Cols[2].Width = .2;
            rtReturnPeriod.Cols[3].Width = .2;
            rtReturnPeriod.Cols[4].Width = .2;
            rtReturnPeriod.Cols[7].Width = .2;
            rtReturnPeriod.Cols[8].Width = .2;
            rtReturnPeriod.Cols[9].Width = .2;
            rtReturnPeriod.Cols[10].Width = .2;

            rtReturnPeriod.Cells[0, 0].Text = "From";
            // PadLeft gives two-digit parts: day 5 becomes "05" and month 11 stays "11". The year
            // is printed at its full length.
            rtReturnPeriod.Cells[0, 1].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date.Day.ToString().PadLeft(2, '0');
            rtReturnPeriod.Cells[0, 2].Text = "-";
            rtReturnPeriod.Cells[0, 3].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date.Month.ToString().PadLeft(2, '0');
            rtReturnPeriod.Cells[0, 4].Text = "-";
            rtReturnPeriod.Cells[0, 5].Text = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date.Year.ToString();

            rtReturnPeriod.Cells[0, 6].Text = "To";
            // The To side reads the picker value itself, not the day-after bound that ViewData
            // queries with.
            rtReturnPeriod.Cells[0, 7].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.Day.ToString().PadLeft(2, '0');
            rtReturnPeriod.Cells[0, 8].Text = "-";
            rtReturnPeriod.Cells[0, 9].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.Month.ToString().PadLeft(2, '0');
            rtReturnPeriod.Cells[0, 10].Text = "-";
            rtReturnPeriod.Cells[0, 11].Text = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.Year.ToString();

            // Centres the registration caption and the nested registration box in column 2.
            rtHead.Cells[2, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtHead.Cells[3, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Narrow middle column for the colon separators.
            rtHead.Cols[1].Width = .2;
            rtHead.Cells[0, 0].Text = "To,";
            rtHead.Cells[1, 0].Text = "The Assessing Authority, Commercial Tax";
            rtHead.Cells[2, 0].Text = "Sector___________Circle_____________";
            rtHead.Cells[2, 2].Text = "REGISTRATION NUMBER";
            rtHead.Cells[3, 0].Text = "__________________________________";
            // Puts the character-box table inside the cell below its caption.
            rtHead.Cells[3, 2].RenderObject = rtTin;
            rtHead.Cells[4, 0].Text = "\rName of dealer and Address of Principal Place of business in Uttaranchal";
            rtHead.Cells[4, 1].Text = "\r:";
            // Company name and address come from global settings, each on its own line below a
            // leading blank line.
            rtHead.Cells[4, 2].Text = "\r" + SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd;
            rtHead.Cells[5, 0].Text = "\rBranches in Uttaranchal (with Address)";
            rtHead.Cells[5, 1].Text = "\r:";
            // The four branch lines are left as blanks to fill in by hand, one per row from row 5
            // to row 8.
            rtHead.Cells[5, 2].Text = "\r1. _________________________________________";
            rtHead.Cells[6, 1].Text = " ";
            rtHead.Cells[6, 2].Text = "2. _________________________________________";
            rtHead.Cells[7, 1].Text = " ";
            rtHead.Cells[7, 2].Text = "3. _________________________________________";
            rtHead.Cells[8, 1].Text = " \r\r";
            rtHead.Cells[8, 2].Text = "4. _________________________________________\r\r";
            rtHead.Cells[9, 0].Text = "Return Period";
            rtHead.Cells[9, 1].Text = ":";
            // Puts the return period boxes beside the "Return Period" label.
            rtHead.Cells[9, 2].RenderObject = rtReturnPeriod;
            // Trailing blank row as space below the address block.
            rtHead.Cells[10, 0].Text = "\r";
            
            //Sale
            rt1.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Grid lines draw a line between every cell; the border is set on the line above.
            rt1.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt1.Cols[0].Width = 0.3f;
            rt1.Cols[2].Width = 1f;
            rt1.Cols[3].Width = 1f;
            // Column 4 stays in the arrays passed to GenerateRow but is hidden, so its empty
            // entries never print.
            rt1.Cols[4].Visible = false;
            rt1.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt1.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Right-aligns the "TOTAL (A)" label in row 5.
            rt1.Cells[5, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // "Value" in row 0 spans both amount columns and is centred over them.
            rt1.Cells[0, 2].SpanCols = 2;
            rt1.Cells[0, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Two header rows: the spanning "Value" caption, then the two goods categories.
            GenerateRow(rt1, 0, new[] {"", "", "Value", "", ""});
            GenerateRow(rt1, 1, new[] {"", "", "Special Category Goods", "Goods other than Special Category Goods", ""});
            // Inter-state, consignment and export amounts all go in the "other goods" column; the
            // special category column is left blank.
            GenerateRow(rt1, 2, new[] { "(1)", "Inter-State Sales", "", ISTurnover, "" });
            GenerateRow(rt1, 3, new[] { "(2)", "Consignment transfer outside Uttaranchal", "", ISTransTurnover, "" });
            GenerateRow(rt1, 4, new[] { "(3)", "Export out of India", "", ExportTurnover, "" });
            // decimal.ToString keeps the scale of the sum, so 1000.46 plus 250.00 prints as
            // "1250.46".
            GenerateRow(rt1, 5, new[] { "", "TOTAL (A)(1 to 3)", "", TotalAAmt.ToString(), "" });
            
            //Tax Due
            rt2.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Rate, value and tax columns all get width 1, and value and tax are right-aligned.
            rt2.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt2.Cols[0].Width = 0.3f;
            rt2.Cols[2].Width = 1f;
            rt2.Cols[3].Width = 1f;
            rt2.Cols[4].Width = 1f;
            rt2.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt2.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Right-aligns the TOTAL label at row 4 and the GRAND TOTAL label at row 12.
            rt2.Cells[4, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt2.Cells[12, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            GenerateRow(rt2, 0, new [] {"(1)", "Goods taxable at every point of sale", "RATE", "VALUE", "TAX DUE"});
            // The rate cell formats the global rate with two decimals and adds a percent sign, so
            // 12.5 shows as "12.50%".
            GenerateRow(rt2, 1, new [] {"", "(i)   Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerTurnover, OnePerTax});
            GenerateRow(rt2, 2, new [] {"", "(ii)  Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerTurnover, FourPerTax});
            GenerateRow(rt2, 3, new [] {"", "(iii) Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerTurnover, TwelvePerTax});
            // The part (1) TOTAL row has empty amounts; no sum is written here.
            GenerateRow(rt2, 4, new [] {"", "TOTAL", "", "", ""});
            // Part (2) repeats the same three slabs using the MRP-based fields.
            GenerateRow(rt2, 5, new [] {"(2)", "Goods on which tax is payable on M.R.P Value", "", "", ""});
            GenerateRow(rt2, 6, new [] {"", "(i)   Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", MRPOnePerTurnover, MRPOnePerTax});
            GenerateRow(rt2, 7, new [] {"", "(ii)  Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", MRPFourPerTurnover, MRPFourPerTax});
            GenerateRow(rt2, 8, new [] {"", "(iii) Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", MRPTwelvePerTurnover, MRPTwelvePerTax});
            // Part (3) rows give labels only; no amounts are fetched for special category goods.
            GenerateRow(rt2, 9, new [] {"(3)", "Special Category Goods taxable at the point of sale by Manufacture or sale by Importer", "", "", ""});
            GenerateRow(rt2, 10, new [] {"", "(i)   Goods taxable                                                      @", "", "", ""});
            GenerateRow(rt2, 11, new [] {"", "(ii)  Goods taxable                                                      @", "", "", ""});
            GenerateRow(rt2, 12, new [] {"", "GRAND TOTAL", "", "", ""});

            //Purchase
            rt3.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Same column setup as rt1: column 4 is hidden and the value columns are
            // right-aligned.
            rt3.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt3.Cols[0].Width = 0.3f;
            rt3.Cols[2].Width = 1f;
            rt3.Cols[3].Width = 1f;
            rt3.Cols[4].Visible = false;
            rt3.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt3.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Right-aligns the "TOTAL C(1+2)" label.
            rt3.Cells[4, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt3.Cells[0, 2].SpanCols = 2;
            rt3.Cells[0, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            GenerateRow(rt3, 0, new[] {"", "", "Value", "", ""});
            GenerateRow(rt3, 1, new[] {"", "", "Special Category Goods", "Goods other than Special Category Goods", ""});
            // Outside purchases and consignment receipts go in the "other goods" column.
            GenerateRow(rt3, 2, new[] { "1.", "Purchases from outside Uttaranchal including imports from outside the country", "", OutsidePurchase, "" });
            GenerateRow(rt3, 3, new[] { "2.", "Consignmnet receipt from outside Uttaranchal(Approximate value of goods)", "", ISTransPurchase, "" });
            // Prints TotalCAmt, worked out in ViewData, as text.
            GenerateRow(rt3, 4, new[] { "", "TOTAL C(1+2)", "", TotalCAmt.ToString(), "" });

            //Tax paid
            rt4.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Same layout as rt2, with rate, value and tax columns.
            rt4.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt4.Cols[0].Width = 0.3f;
            rt4.Cols[2].Width = 1f;
            rt4.Cols[3].Width = 1f;
            rt4.Cols[4].Width = 1f;
            rt4.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt4.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt4.Cells[4, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            
            GenerateRow(rt4, 0, new[] {"(1)", "Goods taxable at every point of sale", "RATE", "VALUE", "TAX DUE"});
            GenerateRow(rt4, 1, new[] {"", "(i)   Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", VatOnePerPurchase, VatOnePerPurchTax});
            GenerateRow(rt4, 2, new[] {"", "(ii)  Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", VatFourPerPurchase, VatFourPerPurchTax});
            GenerateRow(rt4, 3, new[] {"", "(iii) Goods taxable                                                      @", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", VatTwelvePerPurchase, VatTwelvePerPurchTax});
            // The TOTAL row adds only the 1, 4 and 12.5 slabs. With values 100, 200 and 300 and
            // taxes 1, 8 and 37.5, it prints 600 and 46.5.
            GenerateRow(rt4, 4, new[] {"", "TOTAL", "",
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(VatOnePerPurchase) + GeneralClass.SwilConvert.ToDecimal(VatFourPerPurchase) + GeneralClass.SwilConvert.ToDecimal(VatTwelvePerPurchase)),
				GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(VatOnePerPurchTax) + GeneralClass.SwilConvert.ToDecimal(VatFourPerPurchTax) + GeneralClass.SwilConvert.ToDecimal(VatTwelvePerPurchTax))});
				
            // The capital goods and grand total rows are labels only.
            GenerateRow(rt4, 5, new[] { "(2)", "Capital Goods", "", "", "" });
            GenerateRow(rt4, 6, new[] {"", "GRAND TOTAL", "", "", ""});

            //Input tax credit
            rt5.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // All three amount columns are right-aligned, though every row leaves them empty.
            rt5.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt5.Cols[0].Width = 0.3f;
            rt5.Cols[2].Width = 1f;
            rt5.Cols[3].Width = 1f;
            rt5.Cols[4].Width = 1f;
            rt5.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt5.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt5.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            
            // Three labelled rows with no amounts.
            GenerateRow(rt5, 0, new[] {"(1)", "On goods other than Capital Goods", "", "", ""});
            GenerateRow(rt5, 1, new[] {"(2)", "On Capital Goods", "", "", ""});
            GenerateRow(rt5, 2, new[] {"(3)", "On Opening Stock", "", "", ""});

            //Tax Accounts
            rt6.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Column 4 is hidden, leaving the label and two amount columns.
            rt6.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt6.Cols[0].Width = 0.3f;
            rt6.Cols[2].Width = 1f;
            rt6.Cols[3].Width = 1f;
            rt6.Cols[4].Visible = false;
            rt6.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt6.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Row 0 is a caption over the amount column; rows 1 to 8 are the account steps.
            GenerateRow(rt6, 0, new[] {"", "", "TAX DUE", "", ""});
            GenerateRow(rt6, 1, new[] {"(1)", "Tax due on account of sales in the current tax period", "", "", ""});
            GenerateRow(rt6, 2, new[] {"(2)", "Less - Tax credit for purchases claimed for current tax period", "", "", ""});
            GenerateRow(rt6, 3, new[] {"(3)", "Tax for current tax period", "", "", ""});
            GenerateRow(rt6, 4, new[] {"(4)", "Reverse Credit(if any)", "", "", ""});
            GenerateRow(rt6, 5, new[] {"(5)", "Less - Tax Credit brought forward from previous month", "", "", ""});
            GenerateRow(rt6, 6, new[] {"(6)", "Net tax payable/in excess under VAT account", "", "", ""});
            GenerateRow(rt6, 7, new[] {"(7)", "Tax credit adjusted towards Central Sales Tax", "", "", ""});
            GenerateRow(rt6, 8, new[] { "(8)", "Net tax credit carried forward", "", "", "" });

            //Total Tax Due
            rt7.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Same column setup as rt6.
            rt7.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt7.Cols[0].Width = 0.3f;
            rt7.Cols[2].Width = 1f;
            rt7.Cols[3].Width = 1f;
            rt7.Cols[4].Visible = false;
            rt7.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt7.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Right-aligns the TOTAL label in row 2.
            rt7.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            GenerateRow(rt7, 0, new[] {"(1)", "In respect of  Special Category Goods", "", "", ""});
            GenerateRow(rt7, 1, new[] {"(2)", "In respect of goodsunder VAT", "", "", ""});
            GenerateRow(rt7, 2, new[] {"", "TOTAL", "", "", ""});
            
            //Tax realised, deposited and payable
            rt8to10.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Same column setup as rt6 and rt7.
            rt8to10.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt8to10.Cols[0].Width = 0.3f;
            rt8to10.Cols[2].Width = 1f;
            rt8to10.Cols[3].Width = 1f;
            rt8to10.Cols[4].Visible = false;
            rt8to10.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt8to10.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
        
            // Items 8 to 10 are labels only; item 10 takes two rows, one for payable and one for
            // excess.
            GenerateRow(rt8to10, 0, new[] {"(8)", "TOTAL TAX REALISED FROM PURCHASES  ", "", "", ""});
            GenerateRow(rt8to10, 1, new[] {"(9)", "TOTAL TAX DEPOSITED", "", "", ""});
            GenerateRow(rt8to10, 2, new[] {"(10)", "NET TAX PAYABLE(+)", "", "", ""});
            GenerateRow(rt8to10, 3, new[] {"", "AMOUNT IN EXCESS(-)", "", "", ""});

            //Details of Tax payment
            rt11.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Date, challan number and amount columns are set to width 1, and the amount is
            // right-aligned.
            rt11.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt11.Cols[0].Width = 1f;
            rt11.Cols[1].Width = 1f;
            rt11.Cols[4].Width = 1f;
            rt11.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // "Bank or Treasury" spans the Name and Branch sub-columns, which row 1 labels.
            rt11.Cells[0, 2].SpanCols = 2;
            rt11.Cells[0, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // In the last row, TOTAL spans the first four columns and is right-aligned next to the
            // amount cell.
            rt11.Cells[5, 0].SpanCols = 4;
            rt11.Cells[5, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Date, challan number and amount each span both header rows, so row 1 only adds the
            // Name and Branch sub-heads.
            rt11.Cells[0, 0].SpanRows = 2;
            rt11.Cells[0, 1].SpanRows = 2;
            rt11.Cells[0, 4].SpanRows = 2;

            // Header rows go first; rows 2 to 4 are blank rows for entering payments by hand.
            GenerateRow(rt11, 0, new[] { "Date", "Challan Number", "Bank or Treasury", "", "Amount"  });
            GenerateRow(rt11, 1, new[] { " ", "", "Name", "Branch", "" });
            GenerateRow(rt11, 2, new[] { " ", "", "", "", "" });
            GenerateRow(rt11, 3, new[] { " ", "", "", "", "" });
            GenerateRow(rt11, 4, new[] { " ", "", "", "", "" });
            // TOTAL row, with no amount filled in.
            GenerateRow(rt11, 5, new[] { "TOTAL", "", "", "", "" });

            //Declaration
            rtDeclaration.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Bold, centred one-cell caption box.
            rtDeclaration.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtDeclaration.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtDeclaration.Style.FontBold = true;
            // FlowAlign centres the box on the page, and Width keeps it narrow.
            rtDeclaration.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.Center;
            rtDeclaration.Width = 1.2;

            rtDeclaration.Cells[0, 0].Text = "DECLARATION";

            // The signature line is right-aligned in the second column; the date and the footnote
            // to the starred carry-forward sentence sit in the first column of row 1.
            rtSign.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtSign.Cells[0, 1].Text = "Signature............................................";
            rtSign.Cells[1, 0].Text = "Date......................\r\r(* Delete if not applicable)";

            //Tax Types
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            // Legend table with a bordered grid and a centred serial column.
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Rows 0 and 17 are section titles spanning all three columns; rows 2, 8, 18 and 24
            // are sub-headings whose description spans the description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[18, 1].SpanCols = 2;
            rtTxType.Cells[24, 1].SpanCols = 2;
            rtTxType.Cells[17, 0].SpanCols = 3;
            // Narrow serial column and wide description column; the code column keeps its default
            // width.
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[17, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[24, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // Section titles and sub-headings are bold italic at size 13, and row 1's column
            // captions are bold.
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
            rtTxType.Cells[17, 0].Style.FontBold = true;
            rtTxType.Cells[17, 0].Style.FontSize = 13;
            rtTxType.Cells[17, 0].Style.FontItalic = true;
            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13;
            rtTxType.Cells[18, 0].Style.FontItalic = true;
            rtTxType.Cells[18, 1].Style.FontBold = true;
            rtTxType.Cells[18, 1].Style.FontItalic = true;
            rtTxType.Cells[18, 1].Style.FontSize = 13;
            rtTxType.Cells[24, 0].Style.FontBold = true;
            rtTxType.Cells[24, 0].Style.FontItalic = true;
            rtTxType.Cells[24, 0].Style.FontSize = 13;
            rtTxType.Cells[24, 1].Style.FontBold = true;
            rtTxType.Cells[24, 1].Style.FontItalic = true;
            rtTxType.Cells[24, 1].Style.FontSize = 13;


            // The legend rows print in the third column the same code strings that the queries
            // join, each concatenated as it stands.
            GenerateRow(rtTxType, 0, new[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new[] { "(a)", "Within State", "" });
            // The in-state sale rows list the codes for VAT, reimbursement, MRP, transfer and
            // composition.
            GenerateRow(rtTxType, 3, new[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT});
            GenerateRow(rtTxType, 4, new[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM});
            GenerateRow(rtTxType, 5, new[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP});
            GenerateRow(rtTxType, 6, new[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR});
            GenerateRow(rtTxType, 7, new[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM});
            GenerateRow(rtTxType, 8, new[] { "(b)", "Inter State", "" });
            // The inter-state sale rows list one code each, from export through to CST 0%.
            GenerateRow(rtTxType, 10, new[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 12, new[] { "(iii)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 13, new[] { "(iv)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 14, new[] { "(v)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(rtTxType, 15, new[] { "(vi)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(rtTxType, 16, new[] { "(vii)", "CST 0%", SystemClass.General._SI0_IS });
            // Starts the purchase half of the legend, in the same shape as the sales half.
            GenerateRow(rtTxType, 17, new[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 18, new[] { "(a)", "Within State", "" });
            // In-state purchase rows join the two variants of each code pair.
            GenerateRow(rtTxType, 19, new[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT});
            GenerateRow(rtTxType, 20, new[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM});
            GenerateRow(rtTxType, 21, new[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP});
            GenerateRow(rtTxType, 22, new[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR});
            GenerateRow(rtTxType, 23, new[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM});
            GenerateRow(rtTxType, 24, new[] { "(b)", "Inter State", "" });
            // Inter-state purchase rows list one code each, ending at row 31.
            GenerateRow(rtTxType, 25, new[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 26, new[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 27, new[] { "(iii)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 28, new[] { "(iv)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(rtTxType, 29, new[] { "(v)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(rtTxType, 30, new[] { "(vi)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(rtTxType, 31, new[] { "(vii)", "CST 0%", SystemClass.General._PI0_IS });
        }

        /// <summary>
        /// Fills the amount fields with the tax-type code strings instead of queried amounts, then
        /// writes sale rows 6 to 16 and purchase rows 5 to 11 with one item per row. The rows show
        /// which codes make up each line. The four totals are not recomputed here, so their rows
        /// print whatever the fields last held, which is zero if ViewData has not run.
        /// </summary>
        public void PrintTaxTypes()
        {
            //Sales Information
            ISTurnover = SystemClass.General._SI0_IS +
                SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS +
                SystemClass.General._SI4_IS + SystemClass.General._SIW_IS + SystemClass.General._SIA_IS +
                SystemClass.General._SIB_IS;

            // Transfer and export lines take their single codes directly.
            ISTransTurnover = SystemClass.General._SIT_IS;
            ExportTurnover = SystemClass.General._SIE_IS;

            // The turnover and tax fields of a slab get the same joined code string, since both
            // come from one query.
            OnePerTurnover = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_T1;
            OnePerTax = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_T1;
            FourPerTurnover = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_T4;
            FourPerTax = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_T4;
            TwelvePerTurnover = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_T125;
            TwelvePerTax = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_T125;
            OtherTurnover = SystemClass.General._SALES_VOTH + SystemClass.General._SALES_ROTH + SystemClass.General._SALES_TOTH;
            OtherTax = SystemClass.General._SALES_VOTH + SystemClass.General._SALES_ROTH + SystemClass.General._SALES_TOTH;

            // Exempt sales show the five codes their query joins.
            ExemptedTurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM +
                SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR;

            // Each MRP slab maps to one code, used for both its turnover and its tax.
            MRPOnePerTurnover = SystemClass.General._SALES_M1;
            MRPOnePerTax = SystemClass.General._SALES_M1;
            MRPFourPerTurnover = SystemClass.General._SALES_M4;
            MRPFourPerTax = SystemClass.General._SALES_M4;
            MRPTwelvePerTurnover = SystemClass.General._SALES_M125;
            MRPTwelvePerTax = SystemClass.General._SALES_M125;
            MRPOtherTurnover = SystemClass.General._SALES_MOTH;
            MRPOtherTax = SystemClass.General._SALES_MOTH;

            //Purchase Info
            InTheStatePurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP +
                    SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM +
                    SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR;
            // The transfer receipt fields take the inter-state and in-state transfer codes.
            ISTransPurchase = SystemClass.General._PIT_IS;
            InTheStateTransPurchase = SystemClass.General._PURCH_TR;
            OutsidePurchase = SystemClass.General._PI0_IS +
                SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + 
                SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIA_IS +
                SystemClass.General._PIB_IS + SystemClass.General._PIE_IS;

            // MRP, non-MRP and exempted purchase fields mirror the code groups of their queries.
            MRPPurchase = SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP;
            NonMRPPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT +
                SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM +
                SystemClass.General._PURCH_COM + SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR;
            ExemptedPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM +
                SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_TR;

            // The rate-wise purchase fields each get their slab's single code.
            VatOnePerPurchase = SystemClass.General._PURCH_V1;
            VatOnePerPurchTax = SystemClass.General._PURCH_V1;
            VatFourPerPurchase = SystemClass.General._PURCH_V4;
            VatFourPerPurchTax = SystemClass.General._PURCH_V4;
            VatTwelvePerPurchase = SystemClass.General._PURCH_V125;
            VatTwelvePerPurchTax = SystemClass.General._PURCH_V125;
            VatOtherPurchase = SystemClass.General._PURCH_VOTH;
            VatOtherPurchTax = SystemClass.General._PURCH_VOTH;

            //Sales
            GenerateRow(rt1, 6, new[] { "(4)", "Sales in Uttaranchal-", "", "", "" });
            // Item (a) goes on its own row instead of sharing the multi-line cell ViewData writes.
            GenerateRow(rt1, 7, new[] { "", "(a) Sales of Exempted goods(Schedule I)", "", ExemptedTurnover, "" });
            // Here + joins strings, so codes "X" and "Y" show as "XY". In ViewData the same four
            // fields are parsed and added as numbers.
            GenerateRow(rt1, 8, new[] { "", "(b) Sales of goods on which tax has been paid on M.R.P value earlier", "", 
                MRPOnePerTurnover + MRPFourPerTurnover + MRPTwelvePerTurnover + MRPOtherTurnover, "" });
            GenerateRow(rt1, 9, new[] { "", "(c) Other Exempted sales(if any)", "", "", "" });
            GenerateRow(rt1, 10, new[] { "", "(d) Taxable sales of-", "", "", "" });
            GenerateRow(rt1, 11, new[] { "", "     (i)  goods purchased or received from outside the State", "", OutsidePurchase, "" });
            GenerateRow(rt1, 12, new[] { "", "     (ii) goods purchased within the State", "", InTheStatePurchase, "" });
            // Item (e) shows the in-state and inter-state transfer codes joined together.
            GenerateRow(rt1, 13, new[] { "", "(e) Sale in Selling Commission Agency", "", InTheStateTransPurchase + ISTransPurchase, "" });
            GenerateRow(rt1, 14, new[] { "", "(f) Turnover of purchases taxable under sub-section(10) of Section 3", "", "", "" });
            // Prints the stored TotalBAmt unchanged; nothing in this method updates it.
            GenerateRow(rt1, 15, new[] { "", "TOTAL(B)(a to f)", "", TotalBAmt.ToString(), "" });

            // Gross sales still adds TotalAAmt and TotalBAmt as decimals.
            GenerateRow(rt1, 16, new[] { "", "GROSS TURNOVER OF SALES (A+B)", "", GeneralClass.SwilConvert.ToString(TotalAAmt + TotalBAmt), "" });

            //Purchase
            GenerateRow(rt3, 5, new[] { "3.", "Purchases within Uttaranchal-", "" ,"" , "" });
            // The capital goods line has no codes, matching ViewData, which queries nothing for
            // it.
            GenerateRow(rt3, 6, new[] { "", "(i) Purchases of Capitals Goods from Registered dealers", "", "", "" });
            GenerateRow(rt3, 7, new[] { "", "(ii) Purchases of Goods on which tax has been paid on M.R.P value\r      earlier", "", MRPPurchase, "" });
            GenerateRow(rt3, 8, new[] { "", "(iii) Purchase of other taxable goods from Registered dealers", "", NonMRPPurchase, "" });
            GenerateRow(rt3, 9, new[] { "", "(iv) Purchases of Exempted Goods", "", ExemptedPurchase, "" });
            // Prints the stored TotalDAmt; like the other totals, it is not updated here.
            GenerateRow(rt3, 10, new[] { "", "TOTAL D(i to iv)", "", TotalDAmt.ToString(), "" });
            // Gross purchases adds the stored C and D totals.
            GenerateRow(rt3, 11, new[] { "", "GROSS TURNOVER OF PURCHASES (C+D)", "", GeneralClass.SwilConvert.ToString(TotalCAmt + TotalDAmt), "" });
        }

        #endregion
    }
}
