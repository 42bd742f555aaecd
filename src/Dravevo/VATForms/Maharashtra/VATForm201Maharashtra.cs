/*
 * Builds a printable Maharashtra VAT return as C1 preview render objects: Form 201 by default, or
 * 202 or 203 when FormType says so. The form's fields are the pieces of the document: heading
 * texts, box tables, blank spacer lines, and strings that carry the figures. ViewData asks the
 * VAT-form web service for turnover and tax per tax-type code over the chosen dates and stores the
 * results as rounded strings. It also fills the two purchase tables from a bill-by-bill loop.
 * PostViewData then calls PrintForm, which lays out every other table from those strings, and
 * passes two arrays of render objects to ShowPreview, so ViewData has to run first. PrintTaxTypes
 * puts tax-type code lists into the same fields and purchase tables in place of amounts.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using C1.C1Preview;
using C1.Win.C1Input;

using GeneralClass;
using SystemClass;
namespace Dravevo.VATForms.Maharashtra
{
    public partial class VATForm201Maharashtra : BaseVATFormNew
    {
        /// <summary>
        /// Web service client that supplies every figure on the return: wsGetTaxTypeWiseTurnover
        /// returns totals for one voucher group and a list of tax-type codes, and wsGetBillDetails
        /// returns the bill-level rows used by the purchase loop in ViewData.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// One-cell box that PrintForm places on the far side of the flow; its text becomes
        /// MONTHLY, QUARTERLY or SIX MONTHLY RETURN depending on FormType.
        /// </summary>
        C1.C1Preview.RenderTable rtMonthlyReturn = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Main heading; "FORM 201" is the default, and PrintForm overwrites it when FormType is
        /// "202" or "203".
        /// </summary>
        C1.C1Preview.RenderText rtxtVat1 = new C1.C1Preview.RenderText("FORM 201", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtVat2 = new C1.C1Preview.RenderText("Return-cum-chalan of tax payable by a dealer under M.V.A.T. Act 2002", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("(See Rule 17,18 and Rule 45 of under The Maharashtra Value Added Tax Rules, 2005)\r[For Tax payment through Treasury / Bank.]\r\r", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Single-space texts like this one only give a blank line between blocks; where they fall
        /// depends on their place in the array built in PostViewData.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Box 1 table; it is not placed on the page directly but nested, together with rt2, into
        /// the cells of rt12 by DetailLine.
        /// </summary>
        C1.C1Preview.RenderTable rt1 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");

        C1.C1Preview.RenderTable rt2 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Outer one-row table that holds rt1, a narrow spacer column and rt2 side by side.
        /// </summary>
        C1.C1Preview.RenderTable rt12 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");

        C1.C1Preview.RenderTable rt4 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Three columns (box number, particulars, amount) for boxes 5 to 13; the amount column is
        /// right-aligned.
        /// </summary>
        C1.C1Preview.RenderTable rt5to13 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp6 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Outer table that holds rt14A and rt14B side by side, with a 0.1-wide gap column between
        /// them.
        /// </summary>
        C1.C1Preview.RenderTable rt14AB = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt14A = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt14B = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp7 = new C1.C1Preview.RenderText(" ");

        C1.C1Preview.RenderTable rt15to17 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp8 = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// Fixed notes printed after box 17; the boxes they refer to (11, 12, 14, 17) are given
        /// empty cells in PrintForm, so nothing here is calculated.
        /// </summary>
        C1.C1Preview.RenderText rtxtStatement = new C1.C1Preview.RenderText("* If total of Box 12 exceeds Total of Box 11, then you can, in accordance with the rules, carry forward set off in Box 14(A) for next return or claim refund in Box 14(B) for this return\r\r** If total of Box 11 exceeds Box 12, then pay the difference and state the amount in box 17\r\rThe statement contained in this return in boxes 1 to 20 are true to the best of my knowledge and belief.\r\r");

        C1.C1Preview.RenderText rtxtDate = new C1.C1Preview.RenderText("Date    :........................                                                               Signature            :...........................................");
        C1.C1Preview.RenderText rtxtPlace = new C1.C1Preview.RenderText("Place  :........................                                                                Destination         :...........................................");

        /// <summary>
        /// Start of the treasury acknowledgement block on the first page; these three texts hold
        /// only captions and blank space.
        /// </summary>
        C1.C1Preview.RenderText rtxtTreasury = new C1.C1Preview.RenderText("\rFor Treasury use only\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRecd = new C1.C1Preview.RenderText("Received Rs                                In words      ");
        C1.C1Preview.RenderText rtxtEntryDate = new C1.C1Preview.RenderText("Date of Entry                              Chalan No                      Treasury Accountant/ Treasury Officer / Agent / Manager.\r\r");

        /// <summary>
        /// Heading and table for box 18 (sales turnover and tax per rate); rt18 is filled in
        /// PrintForm from the S1, S4 and S125 strings.
        /// </summary>
        C1.C1Preview.RenderText rtxt18 = new C1.C1Preview.RenderText("18) Turnover of sales and tax payable at different rates as per section 6 ", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderTable rt18 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp9 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Box 19 heading; rt19 and the rt19a table below it are filled in ViewData or
        /// PrintTaxTypes, not in PrintForm.
        /// </summary>
        C1.C1Preview.RenderText rtxt19 = new C1.C1Preview.RenderText("19) Turnover of purchases and tax paid at different rates", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderTable rt19 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp10 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxt19a = new C1.C1Preview.RenderText("Local purchases from registered dealers eligible for set-off and tax paid at different rates", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderTable rt19a = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp11 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Box 20 set-off table; PrintForm sets a page break after it, so the chalan table that
        /// follows starts on a new page.
        /// </summary>
        C1.C1Preview.RenderText rtxt20 = new C1.C1Preview.RenderText("20) Computation of Set-off to be claimed as per this return ", new Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderTable rt20 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Eight-column table that holds two copies of the chalan side by side: columns 0 to 3 form
        /// Part II and columns 4 to 7 form Part III.
        /// </summary>
        C1.C1Preview.RenderTable rtParIIPartIII = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Scratch table reused by every service call in ViewData; after ViewData finishes it holds
        /// the bill-detail rows.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Each of these strings carries one figure of the return. In ViewData it is an amount
        /// rounded to two decimals; in PrintTaxTypes it is the code list that feeds that figure.
        /// PrintForm reads them for boxes 5 to 8 and 18, so they are still null if PrintForm runs
        /// before either method.
        /// </summary>
        string GrossTurnover;
        string SITTurnover;
        string SICWABTurnover;
        string SI0E1E3Turnover;
        string S0Turnover;
        string S1Turnover;
        string S1Tax;
        string S4Turnover;
        string S4Tax;
        string S125Turnover;
        string S125Tax;
        string CompanyAdd;
        string Point7Turnover;
        string Total18Turnover;
        string Total18Tax;
        string Consign19Turnover;
        string PITurnover;
        string PTTurnover;
        string PITTurnover;
        string PIETurnover;

        /// <summary>
        /// Per-row values copied out of the bill-detail table inside the ViewData loop; each row
        /// overwrites them.
        /// </summary>
        string TaxCode;
        string PartyTin;
        string EntryAmt;
        string TaxAmt;
        /// <summary>
        /// Variant selector compared with "202" and "203"; any other value, including the null left
        /// by the parameterless and Tag-only constructors, gives the Form 201 texts.
        /// </summary>
        string FormType;

        /// <summary>
        /// Heading and table for the separate tax-types listing, passed to ShowPreview as the
        /// second group; the table pairs each description with its tax-type codes.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        /// <summary>
        /// FormType stays null, which selects the Form 201 texts.
        /// </summary>
        public VATForm201Maharashtra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the form number as text, for example "202" for the quarterly layout.
        /// </summary>
        public VATForm201Maharashtra(string FrmType)
        {
            InitializeComponent();
            FormType = FrmType;
        }

        /// <summary>
        /// Stores the caller's tag and the form number converted to text; the converted text must
        /// read "202" or "203" to select those layouts.
        /// </summary>
        public VATForm201Maharashtra(object Tag, long FrmType)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormType = SwilConvert.ToString(FrmType);
        }

        /// <summary>
        /// Stores the tag and leaves FormType null, so the Form 201 texts are used.
        /// </summary>
        public VATForm201Maharashtra(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base load first, then replaces the designer title "VAT Form - 201" only when
        /// FormType is "202" or "203".
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            if (FormType == "202")
            {
                this.Text = "VAT Form 202";
            }
            else if (FormType == "203")
            {
                this.Text = "VAT Form 203";
            }
            // Built after the title change so that it follows the shown title, for example "VAT
            // Form 202(Maharashtra)", with no space before the bracket.
            RptName = this.Text + "(Maharashtra)";

            // Puts the tax-detail toolbar button at position 2 in the tab order, counting from 0.
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Fetches all figures for the selected period. Each service call returns a table whose
        /// first row is read, so an empty table throws on Rows[0], and a blank or non-numeric
        /// amount makes Convert.ToDecimal throw. Math.Round to two places rounds halves to even:
        /// 10.125 becomes 10.12 and 10.135 becomes 10.14. Decimal keeps its own scale, so 1234.567
        /// becomes "1234.57" but 1234.5 stays "1234.5".
        /// </summary>
        public override void ViewData()
        {
            // Accumulators for the bill loop. The first six hold registered-dealer purchase
            // amounts and tax for the three rate groups; the three E values hold
            // unregistered-dealer amounts, for which no tax is summed. Each starts at 0 with scale
            // 0, so a bucket that no row reaches would print as "0", which is why the output rows
            // replace zero with "0.00".
            decimal PvatAmt = 0;
            decimal PvatTaxAmt = 0;
            decimal PmrpAmt = 0;
            decimal PmrpTaxAmt = 0;
            decimal PremAmt = 0;
            decimal PremTaxAmt = 0;
            decimal PvatEAmt = 0;
            decimal PmrpEAmt = 0;
            decimal PremEAmt = 0;

            // The lower bound is midnight at the start of the From date and the upper bound is
            // midnight after the To date, so the whole last day falls before it; the voucher-type
            // text and the code list choose which entries are totalled.
            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Gross sales total, printed in box 5.
            GrossTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // _SIT_IS total, printed in box 6 as branch transfers to other States.
            SITTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // _SALES_IS total, printed in box 7.
            SICWABTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // _SALES_IS_EX total; it is added to SICWABTurnover in Point7Turnover below.
            SI0E1E3Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Several code constants are joined by string concatenation into one list, and the
            // service totals them together; this result is printed in box 8.
            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", (SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM), SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The three rated sales queries also read TaxAmount, so each gives both the turnover
            // and the tax column of one box 18 row.
            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S4Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S4Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S125Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S125Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Inter-state purchase total for box 19; this list also contains _PIT_IS, which is
            // queried alone below for PITTurnover.
            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PI0_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIW_IS + SystemClass.General._PIF_IS + SystemClass.General._PIA_IS + SystemClass.General._PIB_IS + SystemClass.General._PIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PITurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Total for the two transfer code lists; it is added to PITTurnover below to give the
            // consignment row of box 19.
            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", (SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR), SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PTTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", (SystemClass.General._PIT_IS), SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Total for _PIT_IS alone; it is one part of the consignment figure.
            PITTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Total for _PIE_IS, printed in box 19 as imports.
            this.dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", (SystemClass.General._PIE_IS), SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            //****Calculations
            Point7Turnover = SwilConvert.ToString((SwilConvert.ToDecimal(SICWABTurnover) + SwilConvert.ToDecimal(SI0E1E3Turnover)));
            // Box 18 totals: turnover is the sum of the S1, S4 and S125 strings set above, and
            // Total18Tax sums the matching tax strings the same way.
            Total18Turnover = SwilConvert.ToString(SwilConvert.ToDecimal(S1Turnover) + SwilConvert.ToDecimal(S4Turnover) + SwilConvert.ToDecimal(S125Turnover));
            Total18Tax = SwilConvert.ToString(SwilConvert.ToString(SwilConvert.ToDecimal(S1Tax) + SwilConvert.ToDecimal(S4Tax) + SwilConvert.ToDecimal(S125Tax)));
            // Consignment figure for box 19: transfer purchases plus PITTurnover.
            Consign19Turnover = SwilConvert.ToString(SwilConvert.ToDecimal(PTTurnover) + SwilConvert.ToDecimal(PITTurnover));
            //****Calculations



            dt = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, (SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125)).Tables[0];
            // Bill-level rows for the three rated purchase code lists. Each row is sorted into a
            // rate bucket, and into registered or unregistered by whether the party has a TIN. An
            // empty table leaves all nine accumulators at zero.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // VoucherAmt and TaxAmt are parsed with Convert.ToDecimal below, so a blank
                    // value in a row that matches a bucket throws a FormatException.
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    PartyTin = dt.Rows[i]["Tin"].ToString();
                    EntryAmt = dt.Rows[i]["VoucherAmt"].ToString();
                    TaxAmt = dt.Rows[i]["TaxAmt"].ToString();
                    // A non-empty TIN marks a registered dealer: both amount and tax are summed
                    // for these rows, and only the amount for the others.
                    if (PartyTin.ToString() != "")
                    {
                        // Matching uses the first three characters of the row's tax code; the row
                        // joins a bucket if that prefix occurs anywhere in the V or M code list
                        // for that rate. The checks run in the order 1, 4, 125, so a prefix found
                        // in more than one list lands in the first. A prefix found in no list
                        // leaves the row uncounted, and a code shorter than three characters makes
                        // Substring throw.
                        if ((SystemClass.General._PURCH_V1.ToString().Contains(TaxCode.Substring(0, 3))) || (SystemClass.General._PURCH_M1.ToString().Contains(TaxCode.Substring(0, 3))))
                        {
                            PvatAmt += Convert.ToDecimal(EntryAmt);
                            PvatTaxAmt += Convert.ToDecimal(TaxAmt);
                        }
                        else if ((SystemClass.General._PURCH_V4.ToString().Contains(TaxCode.Substring(0, 3))) || (SystemClass.General._PURCH_M4.ToString().Contains(TaxCode.Substring(0, 3))))
                        {
                            PmrpAmt += Convert.ToDecimal(EntryAmt);
                            PmrpTaxAmt += Convert.ToDecimal(TaxAmt);
                        }
                        else if ((SystemClass.General._PURCH_V125.ToString().Contains(TaxCode.Substring(0, 3))) || (SystemClass.General._PURCH_M125.ToString().Contains(TaxCode.Substring(0, 3))))
                        {
                            PremAmt += Convert.ToDecimal(EntryAmt);
                            PremTaxAmt += Convert.ToDecimal(TaxAmt);
                        }
                    }
                    else  //Unregistered
                    {
                        // Same prefix test and the same order as the registered branch, but only
                        // the entry amount is added.
                        if ((SystemClass.General._PURCH_V1.ToString().Contains(TaxCode.Substring(0, 3))) || (SystemClass.General._PURCH_M1.ToString().Contains(TaxCode.Substring(0, 3))))
                        {
                            PvatEAmt += Convert.ToDecimal(EntryAmt);
                        }
                        else if ((SystemClass.General._PURCH_V4.ToString().Contains(TaxCode.Substring(0, 3))) || (SystemClass.General._PURCH_M4.ToString().Contains(TaxCode.Substring(0, 3))))
                        {
                            PmrpEAmt += Convert.ToDecimal(EntryAmt);
                        }
                        else if ((SystemClass.General._PURCH_V125.ToString().Contains(TaxCode.Substring(0, 3))) || (SystemClass.General._PURCH_M125.ToString().Contains(TaxCode.Substring(0, 3))))
                        {
                            PremEAmt += Convert.ToDecimal(EntryAmt);
                        }
                    }
                }
            }

            // Box 19 layout: narrow first column, with column 2 fixed at width 1 and right-aligned
            // for amounts.
            rt19.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt19.Style.GridLines.All = new LineDef(Color.Black);
            rt19.Cols[0].Width = 0.3;
            rt19.Cols[2].Width = 1;
            rt19.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Row 0 is the header; rows 1 to 3 show the service strings, and rows 4 and 5 take the
            // registered and unregistered bucket sums.
            GenerateRow(rt19, 0, "", "Particulars", " Amount (Rs.)");
            GenerateRow(rt19, 1, "", "Imports from out of india", PIETurnover);
            GenerateRow(rt19, 2, "", "Inter state purchases", PITurnover);
            GenerateRow(rt19, 3, "", "Consignment Transfers", Consign19Turnover.ToString());
            // Zero is shown as "0.00"; any other sum prints with the scale of its inputs, for
            // example 12.50 + 3.5 gives "16.00".
            GenerateRow(rt19, 4, "", "Local purchases from registred dealers", (PvatAmt + PmrpAmt + PremAmt) == 0 ? "0.00" : Convert.ToString(PvatAmt + PmrpAmt + PremAmt));
            GenerateRow(rt19, 5, "", "Local purchases from unregistred dealers", (PvatEAmt + PmrpEAmt + PremEAmt) == 0 ? "0.00" : Convert.ToString(PvatEAmt + PmrpEAmt + PremEAmt));
            // Total of every box 19 source: imports, inter-state, consignment and all six amount
            // buckets, with the tax columns left out.
            GenerateRow(rt19, 6, "", "Total turn over of purchases", SwilConvert.ToString(SwilConvert.ToDecimal(PIETurnover) + SwilConvert.ToDecimal(PITurnover) + SwilConvert.ToDecimal(Consign19Turnover) + SwilConvert.ToDecimal(PvatAmt) + SwilConvert.ToDecimal(PmrpAmt) + SwilConvert.ToDecimal(PremAmt) + SwilConvert.ToDecimal(PvatEAmt) + SwilConvert.ToDecimal(PmrpEAmt) + SwilConvert.ToDecimal(PremEAmt)));


            // Registered-dealer purchases per rate. Only the registered buckets appear here, so
            // its total row equals row 4 of rt19.
            rt19a.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt19a.Style.GridLines.All = new LineDef(Color.Black);
            rt19a.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt19a.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt19a.Cols[0].Width = 0.6;
            rt19a.Cols[2].Width = 1;
            rt19a.Cols[3].Width = 1;

            GenerateRow(rt19a, 0, "Sr. No.", "Rate of Tax", "Net Turnover of Purchases", "Tax Paid");
            // Row i pairs the For4 rate label with the V4/M4 bucket, row ii pairs For12 with
            // V125/M125, and row iii pairs For1 with V1/M1; a rate of 5 would print as "5.00%".
            // Row iv stays blank.
            GenerateRow(rt19a, 1, "i", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", PmrpAmt == 0 ? "0.00" : PmrpAmt.ToString(), PmrpTaxAmt == 0 ? "0.00" : PmrpTaxAmt.ToString());
            GenerateRow(rt19a, 2, "ii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", PremAmt == 0 ? "0.00" : PremAmt.ToString(), PremTaxAmt == 0 ? "0.00" : PremTaxAmt.ToString());
            GenerateRow(rt19a, 3, "iii", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", PvatAmt == 0 ? "0.00" : PvatAmt.ToString(), PvatTaxAmt == 0 ? "0.00" : PvatTaxAmt.ToString());
            GenerateRow(rt19a, 4, "iv", "", "", "");
            GenerateRow(rt19a, 5, "Total/", "", (PvatAmt + PmrpAmt + PremAmt) == 0 ? "0.00" : Convert.ToString(PvatAmt + PmrpAmt + PremAmt), (PvatTaxAmt + PmrpTaxAmt + PremTaxAmt) == 0 ? "0.00" : Convert.ToString(PvatTaxAmt + PmrpTaxAmt + PremTaxAmt));

        }

        /// <summary>
        /// Runs after ViewData. PrintForm lays out the remaining tables from the fields ViewData
        /// filled, and then both groups of objects go to ShowPreview.
        /// </summary>
        public override void PostViewData()
        {
            this.PrintForm();

            // The order follows the return from heading to chalan. rt1, rt2, rt14A and rt14B are
            // not listed because they already sit in the cells of rt12 and rt14AB. The page break
            // set on rt20 falls between rt20 and rtParIIPartIII here.
            C1.C1Preview.RenderObject[] myArrReportObjects1 = {	this.rtMonthlyReturn, this.rtxtVat1, this.rtxtVat2, this.rtxtRule,this.rtxtSp1,this.rt12,
				                                                        this.rtxtSp2, this.rtxtSp3, this.rt3, this.rtxtSp4, this.rt4, this.rtxtSp5, this.rt5to13, this.rtxtSp6, this.rt14AB, 
				                                                        this.rtxtSp7, this.rt15to17, this.rtxtSp8, this.rtxtStatement,
				                                                        this.rtxtDate, this.rtxtPlace, this.rtxtTreasury, this.rtxtRecd, this.rtxtEntryDate,
                                                                        this.rtxt18, this.rt18, this.rtxtSp9,this.rtxt19,this.rt19,this.rtxtSp10, this.rtxt19a,this.rt19a,this.rtxtSp11,
                                                                        this.rtxt20, this.rt20,this.rtParIIPartIII
			                                                        };

            // Second group: the tax-types heading and the reference table built at the end of
            // PrintForm.
            C1.C1Preview.RenderObject[] myArrReportObjects2 = { this.rtxtTxHead1, this.rtTxType };

            ShowPreview(myArrReportObjects1, myArrReportObjects2);
        }

        #region PrintForm In Merge
        /// <summary>
        /// Lays out every table except rt19 and rt19a, using the current field values and the
        /// globals. It only sets cell text and styles, so it shows whatever ViewData or
        /// PrintTaxTypes stored last.
        /// </summary>
        public void PrintForm()
        {
            // Forces the chalan table that follows rt20 onto a new page.
            rt20.BreakAfter = BreakEnum.Page;

            if (FormType == "202")
            {
                rtxtVat1.Text = "FORM 202";
            }
            else if (FormType == "203")
            {
                rtxtVat1.Text = "FORM 203";
            }

            // Builds the address line from the address, station and pincode globals; a pincode of
            // "" or "0" counts as missing. Each pair of branches tests the missing-pincode case
            // first, so the second branch of the pair takes any other pincode. Example: empty
            // address, station "S" and pincode "0" give "S"; the same with pincode "123" gives
            // "S-123"; all three missing gives a single space.
            CompanyAdd = "";
            // & evaluates both sides, which for these plain comparisons gives the same result as
            // &&.
            if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                CompanyAdd = SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                CompanyAdd = SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                CompanyAdd = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                CompanyAdd = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                CompanyAdd = " ";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                CompanyAdd = SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                CompanyAdd = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                // Full form: address "A", station "S" and pincode "123" give "A, S-123".
                CompanyAdd = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }

            // Return-type box: 1.7 wide, aligned to the far side of the flow, text centred.
            rtMonthlyReturn.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtMonthlyReturn.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtMonthlyReturn.Width = 1.7;
            rtMonthlyReturn.Cols[0].Width = 1.7;
            rtMonthlyReturn.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtMonthlyReturn.Style.FlowAlign = FlowAlignEnum.Far;
            // Any FormType other than "202" or "203", including null, is labelled as a monthly
            // return.
            if (FormType == "202")
            {
                rtMonthlyReturn.Cells[0, 0].Text = "QUARTERLY RETURN";
            }
            else if (FormType == "203")
            {
                rtMonthlyReturn.Cells[0, 0].Text = "SIX MONTHLY RETURN";
            }
            else
            {
                rtMonthlyReturn.Cells[0, 0].Text = "MONTHLY RETURN";
            }

            // Boxes 1 and 2 are two-row tables with the number and caption on top and the value
            // below; box 1 shows gblstrLIC1 and box 2 is left blank.
            rt1.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt1.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt1.Width = 2.5;
            rt1.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1.Cols[0].Width = 0.6;
            rt1.Cells[0, 0].Text = "1)";
            rt1.Cells[0, 1].Text = "M.V.A.T.R.C.No.";
            rt1.Cells[1, 0].Text = " ";
            rt1.Cells[1, 1].Text = SystemClass.General.gblstrLIC1;
            rt2.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt2.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt2.Width = 2.5;
            rt2.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt2.Cols[0].Width = 0.6;
            rt2.Cells[0, 0].Text = "2)";
            rt2.Cells[0, 1].Text = "C.S.T.R.C.No.";
            rt2.Cells[1, 0].Text = " ";
            rt2.Cells[1, 1].Text = " ";
            // Narrow middle column that separates the two nested tables.
            rt12.Cols[1].Width = 0.5;
            // Row 0 of rt12: rt1 in column 0, a space in column 1, and rt2 in column 2.
            DetailLine(rt12, 0, rt1, " ", rt2);

            // Box 3 is one row of six columns with the From and To captions centred; the dates
            // come from the pickers' displayed text, so they print in the picker's format.
            rt3.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt3.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt3.Cols[0].Width = 0.6;
            rt3.Cols[2].Width = 0.6;
            rt3.Cols[4].Width = 0.6;
            rt3.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cells[0, 0].Text = "3)";
            rt3.Cells[0, 1].Text = "Period covered by return";
            rt3.Cells[0, 2].Text = "From";
            rt3.Cells[0, 3].Text = dtpFromDate.Text;
            rt3.Cells[0, 4].Text = "To";
            rt3.Cells[0, 5].Text = dtpToDate.Text;

            rt4.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt4.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt4.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4.Cols[0].Width = 0.6;
            rt4.Cols[1].Width = 2.08;
            rt4.Cells[0, 0].Text = "4)";
            rt4.Cells[0, 1].Text = "Name and address of the dealer";
            // Company name, then the address string built above on a second line.
            rt4.Cells[0, 2].Text = SystemClass.General.gblstrCompanyName + "\r" + CompanyAdd;

            // Only boxes 5 to 8 carry figures; boxes 9 to 13 get empty amount cells.
            rt5to13.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt5to13.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt5to13.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt5to13.Cols[0].Width = 0.4;
            rt5to13.Cols[2].Width = 0.9;
            rt5to13.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            GenerateRow(rt5to13, 0, "", "Particulars", "Amount");
            // The box 5 caption ends with "Deduct" on a second line, which introduces boxes 6 to
            // 8.
            GenerateRow(rt5to13, 1, "5)", "Gross turnover of sales including branch transfers to other States made during the period \rDeduct", GrossTurnover);
            GenerateRow(rt5to13, 2, "6)", "Branch transfer to other States", SITTurnover);
            // Box 7 shows SICWABTurnover, the _SALES_IS total.
            GenerateRow(rt5to13, 3, "7)", "Sales under section 8", SICWABTurnover);
            GenerateRow(rt5to13, 4, "8)", "Tax free sales u/s 5", S0Turnover);
            GenerateRow(rt5to13, 5, "9)", "Taxes collected separately or otherwise and other deduction, if any ", "");
            GenerateRow(rt5to13, 6, "10)", "Balance turnover of sales", "");
            GenerateRow(rt5to13, 7, "11)", "Sales tax payable (as per box 18)", "");
            GenerateRow(rt5to13, 8, "12)", "Less : set off available(as per box 20)", "");
            GenerateRow(rt5to13, 9, "13)", "Balance payable/refundable(11-12)", "");
            GenerateRow(rt5to13, 9, " ", " ", "");

            //rt14AB
            rt14A.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            // Box 14 comes in two halves: part A in rt14A with the box number column, and part B
            // in rt14B; both value cells are blank.
            rt14A.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt14A.Cols[0].Width = 0.3;
            rt14A.Cols[2].Width = 1;
            rt14A.Cells[0, 0].Text = "14)";
            rt14A.Cells[0, 1].Text = "(A)* Amount of Set off carried forward to next return";
            rt14A.Cells[0, 2].Text = " ";
            rt14B.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt14B.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt14B.Cols[1].Width = 1;
            rt14B.Cells[0, 0].Text = "(B)* Amount of refund claimed in this return";
            rt14B.Cells[0, 1].Text = " ";

            // Row 0 of rt14AB: rt14A, a 0.1-wide spacer, and rt14B.
            rt14AB.Cols[1].Width = 0.1;
            rt14AB.Cells[0, 0].RenderObject = rt14A;
            rt14AB.Cells[0, 1].Text = " ";
            rt14AB.Cells[0, 2].RenderObject = rt14B;

            // Boxes 15 to 17, with empty amount cells.
            rt15to17.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt15to17.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt15to17.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt15to17.Cols[0].Width = 0.4;
            rt15to17.Cols[2].Width = 0.9;
            rt15to17.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            GenerateRow(rt15to17, 0, "15)", "**Balance payable", "");
            GenerateRow(rt15to17, 1, "16)", "Less amount already paid including TDS, if any", "");
            GenerateRow(rt15to17, 2, "17)", "Amount paid alongwith this Return-cum-chalan", "");

            // Box 18 has the same four columns as rt19a (serial, rate, turnover, tax); rows i to
            // iii use the S4, S125 and S1 strings with the For4, For12 and For1 rate labels.
            rt18.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt18.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt18.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt18.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt18.Cols[0].Width = 0.6;
            rt18.Cols[2].Width = 1;
            rt18.Cols[3].Width = 1;
            GenerateRow(rt18, 0, "Sr. No.", "Rate of Tax", "Net Turnover of Sales", "Tax Payable");
            GenerateRow(rt18, 1, "i", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4Turnover, S4Tax);
            GenerateRow(rt18, 2, "ii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S125Turnover, S125Tax);
            GenerateRow(rt18, 3, "iii", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", S1Turnover, S1Tax);
            GenerateRow(rt18, 4, "iv", "", "", "");
            // The total row shows the sums computed in ViewData.
            GenerateRow(rt18, 5, "Total/", "", Total18Turnover, Total18Tax);

            // Box 20 holds captions only; the purchase value and tax amount cells stay empty.
            rt20.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt20.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt20.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[0].Width = 0.5;
            rt20.Cols[2].Width = 1;
            rt20.Cols[3].Width = 1;
            GenerateRow(rt20, 0, "Sr. No.", "Particulars", "Purchase Value", "Tax Amount");
            GenerateRow(rt20, 2, "2", "Less-Reduction in the amount of set off at the rate of 4% of the purchase price rule 33(2),33(3)(a),33(3)(b), and 33(4)", "", "");
            GenerateRow(rt20, 3, "3", "Less-Reduction in the amount of set off under Rule 33(5)(Works Contract Composition Scheme)", "", "");
            GenerateRow(rt20, 4, "4", "Less-Reduction in the amount of set off under Rule 33(6)(business discontinued)", "", "");
            GenerateRow(rt20, 5, "5", "Less-Tax paid on purchases for which set-off is not admissible under rule 34", "", "");
            GenerateRow(rt20, 6, "6", "Less-Any other reduction in set-off, if any ", "", "");
            GenerateRow(rt20, 7, "7", "Total reduction (2 to 6)", "", "");
            GenerateRow(rt20, 8, "8", "Balance : Net Set off the period of the return(1-7)", "", "");
            GenerateRow(rt20, 9, "9", "Less-Adjustment to set-off claimed in earlier return(Set-off excess claimed)", "", "");
            GenerateRow(rt20, 10, "10", "Add-Adjustment to set-off claimed in earlier return(Set-off short claimed)", "", "");
            GenerateRow(rt20, 11, "11", "Add-Set off brought forward from previous Return", "", "");
            GenerateRow(rt20, 12, "12", "Add-*Set off on opening stock of trading goods as on 1st April,2005 as per statement", "", "");
            GenerateRow(rt20, 13, "13", "Total set off available (8-9+10+11+12)", "", "");


            // Two mirrored halves. The headings in rows 0 and 9 span four columns each; rows 1 to
            // 7 and 10 to 14 pair a two-column caption with a two-column value; row 8 uses single
            // columns for the Place and Date captions. Empty strings fill the cells that the spans
            // cover.
            rtParIIPartIII.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtParIIPartIII.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

            rtParIIPartIII.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtParIIPartIII.Cells[0, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Row 14 cells 2 and 6 hold the signatory captions and are centred.
            rtParIIPartIII.Cells[14, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtParIIPartIII.Cells[14, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            rtParIIPartIII.Cells[0, 0].SpanCols = 4;
            rtParIIPartIII.Cells[0, 4].SpanCols = 4;

            rtParIIPartIII.Cells[1, 0].SpanCols = 2;
            rtParIIPartIII.Cells[1, 2].SpanCols = 2;
            rtParIIPartIII.Cells[1, 4].SpanCols = 2;
            rtParIIPartIII.Cells[1, 6].SpanCols = 2;

            rtParIIPartIII.Cells[2, 0].SpanCols = 2;
            rtParIIPartIII.Cells[2, 2].SpanCols = 2;
            rtParIIPartIII.Cells[2, 4].SpanCols = 2;
            rtParIIPartIII.Cells[2, 6].SpanCols = 2;

            rtParIIPartIII.Cells[3, 0].SpanCols = 2;
            rtParIIPartIII.Cells[3, 2].SpanCols = 2;
            rtParIIPartIII.Cells[3, 4].SpanCols = 2;
            rtParIIPartIII.Cells[3, 6].SpanCols = 2;

            rtParIIPartIII.Cells[4, 0].SpanCols = 2;
            rtParIIPartIII.Cells[4, 2].SpanCols = 2;
            rtParIIPartIII.Cells[4, 4].SpanCols = 2;
            rtParIIPartIII.Cells[4, 6].SpanCols = 2;

            rtParIIPartIII.Cells[5, 0].SpanCols = 2;
            rtParIIPartIII.Cells[5, 2].SpanCols = 2;
            rtParIIPartIII.Cells[5, 4].SpanCols = 2;
            rtParIIPartIII.Cells[5, 6].SpanCols = 2;

            rtParIIPartIII.Cells[6, 0].SpanCols = 2;
            rtParIIPartIII.Cells[6, 2].SpanCols = 2;
            rtParIIPartIII.Cells[6, 4].SpanCols = 2;
            rtParIIPartIII.Cells[6, 6].SpanCols = 2;

            rtParIIPartIII.Cells[7, 0].SpanCols = 2;
            rtParIIPartIII.Cells[7, 2].SpanCols = 2;
            rtParIIPartIII.Cells[7, 4].SpanCols = 2;
            rtParIIPartIII.Cells[7, 6].SpanCols = 2;

            rtParIIPartIII.Cells[9, 0].SpanCols = 4;
            rtParIIPartIII.Cells[9, 4].SpanCols = 4;

            rtParIIPartIII.Cells[10, 0].SpanCols = 2;
            rtParIIPartIII.Cells[10, 2].SpanCols = 2;
            rtParIIPartIII.Cells[10, 4].SpanCols = 2;
            rtParIIPartIII.Cells[10, 6].SpanCols = 2;

            rtParIIPartIII.Cells[11, 0].SpanCols = 2;
            rtParIIPartIII.Cells[11, 2].SpanCols = 2;
            rtParIIPartIII.Cells[11, 4].SpanCols = 2;
            rtParIIPartIII.Cells[11, 6].SpanCols = 2;

            rtParIIPartIII.Cells[12, 0].SpanCols = 2;
            rtParIIPartIII.Cells[12, 2].SpanCols = 2;
            rtParIIPartIII.Cells[12, 4].SpanCols = 2;
            rtParIIPartIII.Cells[12, 6].SpanCols = 2;

            rtParIIPartIII.Cells[13, 0].SpanCols = 2;
            rtParIIPartIII.Cells[13, 2].SpanCols = 2;
            rtParIIPartIII.Cells[13, 4].SpanCols = 2;
            rtParIIPartIII.Cells[13, 6].SpanCols = 2;

            rtParIIPartIII.Cells[14, 0].SpanCols = 2;
            rtParIIPartIII.Cells[14, 2].SpanCols = 2;
            rtParIIPartIII.Cells[14, 4].SpanCols = 2;
            rtParIIPartIII.Cells[14, 6].SpanCols = 2;

            // The three branches differ only in the form number named in the Part II and Part III
            // headings.
            if (FormType == "202")
            {
                GenerateRow(rtParIIPartIII, 0, "Part-II/                                                              Form 202\rChalan for Treasury\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17,18 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "", "Part-III/                                                             Form 202\rChalan for Tax Payers\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17,18 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "");
            }
            else if (FormType == "203")
            {
                GenerateRow(rtParIIPartIII, 0, "Part-II/                                                              Form 203\rChalan for Treasury\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17,18 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "", "Part-III/                                                             Form 203\rChalan for Tax Payers\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17,18 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "");
            }
            else
            {
                GenerateRow(rtParIIPartIII, 0, "Part-II/                                                              Form 201\rChalan for Treasury\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17,18 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "", "Part-III/                                                             Form 201\rChalan for Tax Payers\rReturn-cum-chaln of tax payable by a dealer under M.V.A.T.Act 2002\r(See Rule 17,18 and Rule 45 under the Maharashtra Value Added Tax Rules,2005)", "", "", "");
            }
            // Parts II and III print the raw gblstrCompanyAdd, not the CompanyAdd string built for
            // box 4.
            GenerateRow(rtParIIPartIII, 1, "Name and address of the dealer", "", SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd, "", "Name and address of the dealer", "", SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd, "");
            GenerateRow(rtParIIPartIII, 2, "M.V.A.T.R.C. No.", "", SystemClass.General.gblstrLIC1, "", "M.V.A.T.R.C. No.", "", SystemClass.General.gblstrLIC1, "");
            GenerateRow(rtParIIPartIII, 3, "C.S.T.R.C. No.", "", "", "", "C.S.T.R.C. No. ", "", "", "");
            // The period is shown as a From line and a To line, using the pickers' displayed text.
            GenerateRow(rtParIIPartIII, 4, "Period covered by the return", "", "From:   " + dtpFromDate.Text + "\rTo:       " + dtpToDate.Text, "", "Period covered by the return", "", "From:   " + dtpFromDate.Text + "\rTo:       " + dtpToDate.Text, "");
            GenerateRow(rtParIIPartIII, 5, "0040-Sales Tax Receipts under the MVAT Act,2002 Tax Collection", "", "", "", "0040-Sales Tax Receipts under the MVAT Act,2002 Tax Collection", "", "", "");
            GenerateRow(rtParIIPartIII, 6, "Tax  Rs.", "", "", "", "Tax  Rs.", "", "", "");
            GenerateRow(rtParIIPartIII, 7, "Signature of Depositor", "", "", "", "Signature of Depositor", "", "", "");
            GenerateRow(rtParIIPartIII, 8, "Place", "", "Date", "", "Place", "", "Date", "");
            GenerateRow(rtParIIPartIII, 9, "For Treasury use only/", "", "", "", "For Treasury use only/", "", "", "");
            GenerateRow(rtParIIPartIII, 10, "Received Rs.(In words)", "", "", "", "Received Rs.(In words)", "", "", "");
            GenerateRow(rtParIIPartIII, 11, "Received Rs.(In Figures)", "", "", "", "Received Rs.(In Figures)", "", "", "");
            GenerateRow(rtParIIPartIII, 12, "Date of entry", "", "", "", "Date of entry", "", "", "");
            GenerateRow(rtParIIPartIII, 13, "Chalan No", "", "", "", "Chalan No", "", "", "");
            GenerateRow(rtParIIPartIII, 14, "for Stamp\r(Treasury/Bank)", "", "Treasury\rAccountant/Treasury\rOfficer/Agent or Manager", "", "for Stamp\r(Treasury/Bank)", "", "Treasury\rAccountant/Treasury\rOfficer/Agent or Manager", "");


            // Three columns: serial, description and tax-type codes. Rows 0 and 18 are section
            // headings that span all three columns; in rows 2, 8, 19 and 23 the description spans
            // columns 1 and 2. These heading cells are bold, italic and size 13, and header row 1
            // is bold only.
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[23, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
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

            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13;
            rtTxType.Cells[19, 0].Style.FontItalic = true;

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
            // The codes column shows the constants joined as strings, so a row lists every code
            // that belongs to its description.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM);
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // The inter-state sales entries fill rows 10 to 17, after the row 8 subheading.
            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);
            // The purchase half starts here and follows the same pattern as the sales half.
            GenerateRow(rtTxType, 18, "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, 19, "(a)", "Within State", "");
            GenerateRow(rtTxType, 20, "(i)", "Vat", SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, 21, "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP);
            GenerateRow(rtTxType, 22, "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, 23, "(b)", "Inter State", "");
            GenerateRow(rtTxType, 24, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
            GenerateRow(rtTxType, 25, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);
            GenerateRow(rtTxType, 26, "(iii)", "Against Form F", SystemClass.General._PIF_IS);
            GenerateRow(rtTxType, 27, "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS);
            GenerateRow(rtTxType, 28, "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS);
            GenerateRow(rtTxType, 29, "(vi)", "Against Form  C", SystemClass.General._PIC_IS);
            GenerateRow(rtTxType, 30, "(vii)", "Without Form  C", SystemClass.General._PIW_IS);
            GenerateRow(rtTxType, 31, "(viii)", "CST 0%", SystemClass.General._PI0_IS);
        }

        /// <summary>
        /// Puts tax-type code lists into the amount fields and both purchase tables, so a later
        /// PrintForm shows which codes feed each box; no service is called. Here + joins code
        /// lists, so Consign19Turnover, for example, is PTTurnover's codes followed by
        /// PITTurnover's.
        /// </summary>
        public void PrintTaxTypes()
        {
            GrossTurnover = SystemClass.General._GROSS_SALES;
            SITTurnover = SystemClass.General._SIT_IS;
            SICWABTurnover = SystemClass.General._SALES_IS;
            SI0E1E3Turnover = SystemClass.General._SALES_IS_EX;
            S0Turnover = (SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM);
            S1Turnover = (SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1);
            // The turnover field and the tax field of each rate group get the same code list.
            S1Tax = (SystemClass.General._SALES_V1 + SystemClass.General._SALES_M1);
            S4Turnover = (SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4);
            S4Tax = (SystemClass.General._SALES_V4 + SystemClass.General._SALES_M4);
            S125Turnover = (SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125);
            S125Tax = (SystemClass.General._SALES_V125 + SystemClass.General._SALES_M125);

            PITurnover = (SystemClass.General._PURCH_IS_EX + SystemClass.General._PURCH_IS_VAT);
            PTTurnover = (SystemClass.General._EXPURCH_TR + SystemClass.General._PURCH_TR);
            PITTurnover = (SystemClass.General._PIT_IS);
            PIETurnover = (SystemClass.General._PIE_IS);
            Consign19Turnover = PTTurnover.ToString() + PITTurnover.ToString();

            // Local lists that pair each rate group with its V and M purchase codes; several of
            // them hold the same text.
            string PurchCvd1Tax = (SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1);
            string PurchVATTax = (SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1);
            string PurchMRPTax = (SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4);
            string PurchCvd3Tax = (SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4);
            string PurchREMTax = (SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125);
            string PurchExciseTax = (SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125);
            string PurchAmt = (SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1);
            string PurchMRPAmt = (SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4);
            string PurchREMAmt = (SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125);


            rt19.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt19.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt19.Cols[0].Width = 0.3;
            rt19.Cols[2].Width = 1;
            rt19.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            GenerateRow(rt19, 0, "", "Particulars", " Amount (Rs.)");
            GenerateRow(rt19, 1, "", "Imports from out of india", PIETurnover);
            GenerateRow(rt19, 2, "", "Inter state purchases", PITurnover);
            GenerateRow(rt19, 3, "", "Consignment Transfers", Consign19Turnover.ToString());
            // Rows 4 and 5 show the same combined list, because ViewData splits registered from
            // unregistered by TIN, not by code.
            GenerateRow(rt19, 4, "", "Local purchases from registred dealers", (PurchAmt + PurchMRPAmt + PurchREMAmt));
            GenerateRow(rt19, 5, "", "Local purchases from unregistred dealers", (PurchAmt + PurchMRPAmt + PurchREMAmt));
            // The total row has no single code list of its own and is left blank.
            GenerateRow(rt19, 6, "", "Total turn over of purchases", "");


            rt19a.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt19a.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt19a.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt19a.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt19a.Cols[0].Width = 0.6;
            rt19a.Cols[2].Width = 1;
            rt19a.Cols[3].Width = 1;
            GenerateRow(rt19a, 0, "Sr. No.", "Rate of Tax", "Net Turnover of Purchases", "Tax Paid");
            // Rows i to iii pair each rate label with the amount and tax lists of its group, in
            // the same order ViewData uses for rt19a.
            GenerateRow(rt19a, 1, "i", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", PurchMRPAmt, PurchMRPTax);
            GenerateRow(rt19a, 2, "ii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", PurchREMAmt, PurchREMTax);
            GenerateRow(rt19a, 3, "iii", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", PurchAmt, PurchVATTax);
            GenerateRow(rt19a, 4, "iv", "", "", "");
            GenerateRow(rt19a, 5, "Total/", "", "", "");
        }

        /// <summary>
        /// Places three items in row Sno of rt: a table in column 0, text in column 1 and a table
        /// in column 2; PrintForm uses it to set boxes 1 and 2 side by side in rt12.
        /// </summary>
        public void DetailLine(C1.C1Preview.RenderTable rt, int Sno, C1.C1Preview.RenderTable a, string b, C1.C1Preview.RenderTable c)
        {
            rt.Cells[Sno, 0].RenderObject = a;
            rt.Cells[Sno, 1].Text = b;
            rt.Cells[Sno, 2].RenderObject = c;
        }
        #endregion
    }
}
