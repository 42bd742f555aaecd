/*
 * Builds a printable VAT return form with its worksheet, plus a separate table of tax-type codes,
 * for one date range and location. PreViewData turns the chosen From and To dates into text.
 * ViewData then asks the VAT-forms web service for turnover and tax totals, one tax-type group at
 * a time, and stores each result in a string field. PostViewData calls PrintForm, which lays the
 * form out row by row in an eight-column grid, drops those strings into the amount cells, computes
 * the two net rows from them and looks up the state name. PrintForm only reads what PreViewData
 * and ViewData stored, so both must have run before it; TaxType fills the code table shown under
 * the "Tax Types Used" heading.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;

namespace Dravevo.VATForms.CH
{
    public partial class VAT15_CH_ : Dravevo.VATForms.BaseVATFormNew
    {
        /// <summary>
        /// Both service proxies are created with the form and kept for its whole life.
        /// objwsVatForms answers every turnover query in ViewData. objGeneral is used only for the
        /// station and state lookup in PrintForm.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// PreViewData fills these two strings and PrintForm prints them in row 1 of the grid,
        /// under the "dd/mm/yyyy" hints. If PreViewData has not run they stay empty, and the date
        /// cells print blank.
        /// </summary>
        string FromDateString = "";
        string ToDateString = "";

        /// <summary>
        /// Scratch table shared by every query in ViewData. Each service call replaces it, and only
        /// Rows[0] of the newest result is read before the next call overwrites it. Each read must
        /// therefore stay right after its own query; moving a read below the next query would pick
        /// up the wrong group's totals.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// These amounts are kept as text, already rounded to two places, so they can go straight
        /// into grid cells. PrintForm parses several of them back to decimal for the net rows 1( g
        /// ) and 2( g ). They hold nothing until ViewData assigns them, and they keep the values of
        /// the previous run until the next ViewData replaces them.
        /// </summary>
        string TotTurnOver, ExemptSales, InterStateSales;
        /// <summary>
        /// The 1, 4 and 125 suffixes match the "At 1%", "At 4%" and "At 12.5%" worksheet rows where
        /// these turnovers and their tax are printed. The other rate rows of that table get no
        /// values from ViewData.
        /// </summary>
        string S1TurnOver, S4TurnOver, S125TurnOver;
        string S1Tax, S4Tax, S125Tax;
        string TotalReturn;
        /// <summary>
        /// Purchase-side counterparts of the sales fields above, filled by the second half of
        /// ViewData and printed in section 2 of the form and the purchase columns of worksheet 1.
        /// </summary>
        string PurchaseTurnOver, InterStatePurchase, ExemptPurchase;
        string P1TurnOver, P4TurnOver, P125TurnOver;
        string P1Tax, P4Tax, P125Tax;
        /// <summary>
        /// PurchaseReturnPurchase feeds row 2( f ), TransferTurnover feeds row 1-A and
        /// ExportPurchase feeds row 2( b ). The first and last of these are parsed with SwilConvert
        /// rather than Convert.
        /// </summary>
        string PurchaseReturnPurchase, TransferTurnover, ExportPurchase;
        /// <summary>
        /// Unlike the other amount fields, these hold the service values exactly as returned,
        /// without rounding. The three tax strings are added into TotInputTax at the end of
        /// ViewData.
        /// </summary>
        string OnePerPurchases, FourPerPurchases, TwelvePerPurchases;
        string OnePerPurTax, FourPerPurTax, TwelvePerPurTax;
        /// <summary>
        /// Sum of the three unrounded purchase-tax strings from the end of ViewData, printed in
        /// column 7 of row 2( h ).
        /// </summary>
        decimal TotInputTax;

        /// <summary>
        /// Builds the controls only; Tag keeps its default value.
        /// </summary>
        public VAT15_CH_()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls first, then keeps the given object in the form's Tag property.
        /// </summary>
        public VAT15_CH_(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// The base setup runs first, and this form's margins and names are applied after it. Any
        /// values the base sets for these same properties are therefore overwritten here.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // All four page margins are set to 0.2 in the print document's unit, giving the
            // eight-column grid and its long labels as much of the page width as possible.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.2;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.2;

            // Replaces the caption set in InitializeComponent. RptName then copies it, so the
            // report name always matches the window caption.
            this.Text = "Vat Form 15";
            RptName = this.Text;
        }

        /// <summary>
        /// The base version runs before the dates are formatted, so its work is finished before
        /// these strings are built.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            // Builds day/month/year text without zero padding: day 5 of month 4 gives "5/4/"
            // followed by the four-digit year, although the printed hint reads dd/mm/yyyy.
            // SwilConvert.ToDateTime is called once for each part, so three times per date.
            FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
            ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
        }

        /// <summary>
        /// Runs nineteen web-service queries in sequence, all with the same period, location and
        /// location filter; they differ only in voucher group and tax-type codes. Each result's
        /// first row supplies VoucherAmt, and the rate-specific queries also supply TaxAmount. An
        /// empty result table makes Rows[0] throw, and text that is not a decimal in the current
        /// culture makes Convert.ToDecimal throw. Either way the remaining queries are skipped:
        /// fields assigned earlier in this run keep their new values, and later fields keep the
        /// previous run's.
        /// </summary>
        public override void ViewData()
        {
            // The start date is cut to midnight and the end date is moved to midnight of the
            // following day. A period from the 1st to the 30th is therefore sent as the 1st at
            // 00:00 and the 30th plus one day at 00:00, so sales made late on the last day still
            // fall before the upper bound.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Math.Round on a decimal uses banker's rounding by default: 12.345 becomes 12.34 and
            // 12.355 becomes 12.36. The value passes through ToString first, so a database null
            // becomes empty text, and Convert.ToDecimal throws a FormatException on it.
            this.TotTurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            // Inter-state sales use the same voucher group as gross sales; only the tax-type code
            // differs. The total is subtracted in row 1( g ).
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.InterStateSales = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();

            // The five exempt-sale codes are combined into one argument, so the service returns a
            // single total for the whole group. That total is printed as tax-free sales in row 1(
            // d ).
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_TR
                        + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM
                        + SystemClass.General._EXSALES_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.ExemptSales = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();

            // Combines every sales code with the 1 suffix, so a single query returns both the
            // turnover and the tax at that rate. TaxAmount is read from the same first row as
            // VoucherAmt, before dt is replaced.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_T1
            + SystemClass.General._SALES_M1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.S1TurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            this.S1Tax = Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2).ToString();

            // Same pattern as the 1-suffix query, using the codes with the 4 suffix; the results
            // go to the "At 4%" worksheet row.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_T4
                        + SystemClass.General._SALES_M4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.S4TurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            this.S4Tax = Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2).ToString();

            // Same pattern again with the 125 suffix; the results feed the "At 12.5%" worksheet
            // row.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_T125
                        + SystemClass.General._SALES_M125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.S125TurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            this.S125Tax = Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2).ToString();

            // Returns are taken from the SalesCrNote voucher group. The query spans both exempt
            // and taxed codes plus the transfer code, giving one deduction total that is printed
            // in row 1( e ) and subtracted in row 1( g ).
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT
                        + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP
                        + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM
                        + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.TotalReturn = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();

            // Transfer turnover uses the gross-sales voucher group with only the transfer code. It
            // is printed in row 1-A and is not part of the 1( g ) subtraction.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.TransferTurnover = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();

            // The purchase queries mirror the sales ones above, using the purchase voucher group
            // and the purchase tax-type constants. Gross purchases land in row 2( a ) and
            // inter-state purchases in row 2( c ).
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._GROSS_PURCH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.PurchaseTurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.InterStatePurchase = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();

            // The five exempt-purchase codes are combined into one query, and the total is printed
            // as tax-free purchases in row 2( d ).
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_TR
                        + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM
                        + SystemClass.General._EXPURCH_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.ExemptPurchase = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();

            // The 1-suffix purchase codes give turnover and tax for the "At 1%" row of the
            // worksheet's purchase columns.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_T1
                        + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.P1TurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            this.P1Tax = Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2).ToString();

            // The 4-suffix purchase codes give the values for the "At 4%" worksheet row.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_T4
                        + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.P4TurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            this.P4Tax = Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2).ToString();

            // The 125-suffix purchase codes give the values for the "At 12.5%" worksheet row.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_T125 
                                                                    + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R125+SystemClass.General._PURCH_C125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                                    GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.P125TurnOver = Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2).ToString();
            this.P125Tax = Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2).ToString();

            // Purchase deductions come from the PurchaseDrNote voucher group with the
            // gross-purchase code. This query and the next one parse and format through
            // SwilConvert instead of Convert, so how they handle empty or null text depends on
            // that helper.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._GROSS_PURCH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.PurchaseReturnPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The _PIE_IS total is stored in ExportPurchase and printed against row 2( b ),
            // "Imports from outside India". It is subtracted in row 2( g ).
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.ExportPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // A narrower group than the 1-suffix query above: only the V and M codes with that
            // suffix. The value and tax are stored as returned, without rounding.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.OnePerPurchases = dt.Rows[0]["VoucherAmt"].ToString();
            this.OnePerPurTax = dt.Rows[0]["TaxAmount"].ToString();

            // Same narrower V and M grouping for the 4 suffix, also stored unrounded.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.FourPerPurchases = dt.Rows[0]["VoucherAmt"].ToString();
            this.FourPerPurTax = dt.Rows[0]["TaxAmount"].ToString();

            // Same narrower grouping for the 125 suffix. This is the last query in ViewData, and
            // its tax string completes the inputs to TotInputTax.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            this.TwelvePerPurchases = dt.Rows[0]["VoucherAmt"].ToString();
            this.TwelvePerPurTax = dt.Rows[0]["TaxAmount"].ToString();

            // For example, tax strings "10.50", "4.00" and "25.125" sum to 39.625. Because the
            // parts were never rounded, the total can carry more than two decimal places, unlike
            // the other printed amounts.
            this.TotInputTax = GeneralClass.SwilConvert.ToDecimal(this.OnePerPurTax) + GeneralClass.SwilConvert.ToDecimal(this.FourPerPurTax) + GeneralClass.SwilConvert.ToDecimal(this.TwelvePerPurTax);
        }

        /// <summary>
        /// Printing happens here, after ViewData, so PrintForm sees the values that run just
        /// stored.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
        }



        /// <summary>
        /// Creates every render object afresh on each call, so a second preview starts from empty
        /// tables and does not stack rows on the first. Rows are placed through a running index i,
        /// which each GenerateRow call receives before it is post-incremented. Span and style
        /// settings for a row are applied to index i just before that row's GenerateRow call, so
        /// reordering rows means moving each setting together with the call that follows it.
        /// </summary>
        public void PrintForm()
        {
            #region ---TAX TYPE HEADER DEFINING STATEMENTS---

            // Heading for the tax-type code table. It is passed to ShowPreview in the second
            // array, together with that table, not with the form body.
            RenderText rtHeading = new RenderText("Tax Types Used" + "\r" + "\r", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            // rPData receives the code table from TaxType. rtTxType here holds the filing
            // instructions, despite its name. rtExcelData holds the whole return form and
            // worksheet.
            RenderTable rPData = new RenderTable();
            RenderTable rtTxType = new RenderTable();
            RenderTable rtExcelData = new RenderTable();

            // rtExcelData gets both an outer border and inner grid lines. rtTxType gets only the
            // outer border, so the instruction lines print as one boxed block without lines
            // between them.
            rtExcelData.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtExcelData.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 is the date-hint row written first below, so the two "dd/mm/yyyy" hints print
            // in bold.
            rtExcelData.Rows[0].Style.FontBold = true;
            // Column 1 is set again to 1.0 further down, which replaces the 2.5 set here. Column 0
            // keeps its width of 1.5.
            rtExcelData.Cols[0].Width = 1.5;
            rtExcelData.Cols[1].Width = 2.5;

            #endregion

            // Title lines printed above the grid, in the order they appear in aFormData at the end
            // of this method.
            RenderText rtH1 = new RenderText("FORM VAT - 15 " + "\r\n" + " " + "\r\n", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtH1_1 = new RenderText("RETURN BY A TAXABLE PERSON", new Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtH1_2 = new RenderText("[See rule 36]", new Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            RenderText rtH1_3 = new RenderText("(Please read the INSTRUCTIONS carefully before filling the form and worksheet)" + "\r\n" + " " + "\r\n", new Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);

            #region---------------GET STATE NAME---------
            // The state name ends up in row 7 of the grid next to "State:".
            String sStateName;
            System.Data.DataSet ds;

            // Resolves the station stored in the global settings to an ID. The check below treats
            // 0 as "no station found".
            long nStateID = objGeneral.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);

            // An ID of 0 prints "Not Defined" and skips the second service call.
            if (nStateID == 0)
            {
                sStateName = "Not Defined";
            }
            else
            {
                // A nonzero ID fetches the station record and takes the Station column of its
                // first row. An empty result table would throw here and stop the preview before
                // anything is shown.
                ds = objGeneral.wsGetByID(nStateID, "uspStationUniqueGet", "tblStation_Mas");
                sStateName = ds.Tables[0].Rows[0]["Station"].ToString();
            }
            #endregion

            #region ---RENDER TABLE FOR INFORMATION---

            // i counts grid rows from the top. It is reset to 0 later for the instruction table.
            int i = 0;
            // In row 0, cell 0 spans columns 0 to 4 and stays blank. The "dd/mm/yyyy" hints land
            // in columns 5 and 7, directly above the From and To date values in row 1.
            rtExcelData.Cells[i, 0].SpanCols = 5;
            rtExcelData.Cells[i, 4].SpanCols = 2;

            // Columns 5 and 7 are narrowed to 0.8 to hold the date values. Column 1 is reset to
            // 1.0 so the VRN and other values beside the labels stay compact.
            rtExcelData.Cols[5].Width = 0.8;
            rtExcelData.Cols[7].Width = 0.8;
            rtExcelData.Cols[1].Width = 1.0;

            // Post-increment passes the current row and then moves i on. Every call below follows
            // the same pattern.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "", "", "", "", "", "dd/mm/yyyy", "", "dd/mm/yyyy");

            // Row 1 joins columns 3 and 4 and right-aligns "From:" so it sits against the From
            // date in column 5. "To:" in column 6 sits just before ToDateString in column 7. The
            // run of spaces after "For period" is printed as part of the label.
            rtExcelData.Cells[i, 3].SpanCols = 2;
            rtExcelData.Cells[i, 3].Style.TextAlignHorz = AlignHorzEnum.Right;

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "VRN", SystemClass.General.gblstrLIC1,
                "For period                                                 ",
                "From:", "", FromDateString, "To:", ToDateString);

            // Separator row: one cell spanning all eight columns, holding a single space.
            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++," ", "", "", "", "", "", "", "");

            // Label in column 0, value centred across columns 1 to 7. The address row below uses
            // the same layout.
            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Name of the person:",
                SystemClass.General.gblstrCompanyName, "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Address of the person:",
                SystemClass.General.gblstrCompanyAdd, "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // The pin value spans columns 1 and 2. "State:" goes in column 3 and the looked-up
            // name in column 4. Columns 5 to 7 are joined and left blank.
            rtExcelData.Cells[i, 1].SpanCols = 2;
            rtExcelData.Cells[i, 5].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Pin", SystemClass.General.gblstrPincode, "",
                "State:", sStateName, "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // The Tel row copies the Pin layout: the phone number spans columns 1 and 2, "Fax"
            // sits in column 3 and the fax number in column 4.
            rtExcelData.Cells[i, 1].SpanCols = 2;
            rtExcelData.Cells[i, 5].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Tel", SystemClass.General.gblstrContact1, "",
                "Fax", SystemClass.General.gblstrFax, "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // The email value spans columns 1 to 7 but, unlike the name and address rows, keeps
            // the default alignment.
            rtExcelData.Cells[i, 1].SpanCols = 7;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Email address:",
                SystemClass.General.gblstrEmail, "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // Section header pattern used for sections 1 to 5: the number is right-aligned in
            // column 0, the title is centred across columns 1 to 6, "Amount" sits in column 7, and
            // the whole row is bold.
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Rows[i].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "1", "SALES DETAILS", "", "", "", "", "", "Amount");

            // Amount rows: the label spans columns 1 to 6 and the value is right-aligned in column
            // 7. Rows printed with an empty amount skip the right-align setting.
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( a )", "Gross Sales*", "", "", "", "", "", TotTurnOver);

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            // The zero-rated line is printed empty and is not part of the 1( g ) subtraction.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( b )", "Less : Zero rated sales",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( c )", "Less : Inter- state sales", "",
                "", "", "", "", InterStateSales);

            // Tax-free sales come from the exempt-code query in ViewData.
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( d )", "Less : Tax free sales", "", "",
                "", "", "", ExemptSales);

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The deduction amount is the SalesCrNote total from ViewData.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( e )",
                "Less : Deductions(Sales return, Cash/trade discount etc.)", "", "", "", "", "", TotalReturn);

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            // Printed empty; not part of 1( g ).
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( f )",
                "Less : Tax element included in sales", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // For example, gross 1000.00, inter-state 200.00, tax free 100.00 and returns 50.00
            // give 1000.00 − (200.00 + 100.00 + 50.00) = 650.00. Rows ( b ) and ( f ) carry no
            // value and are not in the sum. The result goes through decimal ToString, so it is
            // formatted in the current culture.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( g )", "Net sales subject to VAT", "", "",
                "", "", "", (GeneralClass.SwilConvert.ToDecimal(TotTurnOver) - (GeneralClass.SwilConvert.ToDecimal(InterStateSales)+GeneralClass.SwilConvert.ToDecimal(ExemptSales)+GeneralClass.SwilConvert.ToDecimal(TotalReturn))).ToString());

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Transfers are shown on their own row and are not deducted from 1( g ).
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "1-A",
                "Branch Transfers/Consignment Transfers", "", "", "", "", "", TransferTurnover);

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // Two further full-width separator rows follow this one, giving a wider gap before
            // section 2.
            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Rows[i].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "2", "PURCHASE DETAILS", "", "", "", "",
                "", "Amount");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The gross purchase total from ViewData goes into column 7.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( a )",
                "Gross Purchases (excluding capital goods and but including goods received by stock transfer)",
                "", "", "", "", "", PurchaseTurnOver);

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Shows the _PIE_IS total stored in ExportPurchase.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( b )", "Less : Imports from outside India",
                "", "", "", "", "", ExportPurchase);

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( c )", "Less : Inter-State Purchases/goods received from Branches/principals outside U.T., Chandigarh",
                "", "", "", "", "", InterStatePurchase);

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( d )", "Less : Tax free Purchases", "",
                "", "", "", "", ExemptPurchase);

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            // Printed empty; no value is subtracted for it in 2( g ).
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( e )",
                "Less : Purchases liable to purchase Tax u/s 19(1) and 20 ", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Shows the PurchaseDrNote total from ViewData.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( f )",
                "Less : Deductions(purchases return and cash /trade discount etc.)", "", "", "", "",
                "", PurchaseReturnPurchase);


            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // For example, gross 5000.00 with imports 300.00, inter-state 700.00, tax free 400.00
            // and deductions 100.00 gives 5000.00 − (300.00 + 700.00 + 400.00 + 100.00) = 3500.00.
            // Row ( e ) carries no value and is left out of the sum.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( g )",
                "Net: purchases eligible for input tax credit [a-(b+c+d+e+f)]", "", "", "", "", "",
                (GeneralClass.SwilConvert.ToDecimal(PurchaseTurnOver) - (GeneralClass.SwilConvert.ToDecimal(ExportPurchase)
                + GeneralClass.SwilConvert.ToDecimal(InterStatePurchase) + GeneralClass.SwilConvert.ToDecimal(ExemptPurchase)
                + GeneralClass.SwilConvert.ToDecimal(PurchaseReturnPurchase))).ToString());

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Column 7 shows TotInputTax, formatted through SwilConvert.ToString.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( h )",
                "Purchases of capital goods eligible for input tax credit", "", "", "", "", "", GeneralClass.SwilConvert.ToString(TotInputTax));

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // Section 3 header. It also makes cell 0 bold on its own, in addition to the row-wide
            // bold setting.
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Cells[i, 0].Style.FontBold = true;
            rtExcelData.Rows[i].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "3", "OUTPUT TAX", "", "", "", "", "",
                "Amount");

            // Every amount in section 3 is printed empty, to be filled in on the printed form.
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( a )",
                "VAT on net taxable sales within the return period", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( b )",
                "Add : Purchases Tax on turnover as per Col. 2( e )", "", "", "", "", "", "");

            // Rows ( c ) here, and ( h ) and ( i ) in section 4, put a LESS or ADD word in column
            // 1 and run the label across columns 2 to 6, leaving column 7 free for the amount.
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 2].SpanCols = 5;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( c )", "LESS",
                "Add/Less : Output tax for prior period adjustment", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( d )", "Total Output tax",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Rows[i].Style.FontBold = true;
            // Section 4 header. The rows from ( a ) to ( j ) below are all printed with empty
            // amounts.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "4", "INPUT TAX CREDIT ON ACTUAL BASIS", "", "",
                "", "", "", "Amount");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( a )",
                "ITC brought forward from previous year", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( b )", "Add ITC on Non Capital goods", "", "",
                "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( c )", "Add ITC on Capital goods", "", "",
                "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( d )",
                "Add: Installment of ITC on stock held on appointed day", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( e )", "Add TDS, if any", "", "", "", "", "",
                "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( f )",
                "Less: Apportionment of ITC on manufacturing tax free goods", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( g )",
                "Less: Apportionment of ITC for branch transfer", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 2].SpanCols = 5;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( h )", "LESS",
                "Add/Less : adjustment ITC for purchase return/discount", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 2].SpanCols = 5;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( i )", "ADD", "Add/Less : reversal of ITC",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( j )",
                "Total input tax credit available", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Rows[i].Style.FontBold = true;
            // Section 4-A follows the same header and row layout as section 4, with all amounts
            // empty.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "4-A", "INPUT TAX CREDIT ON NOTIONAL BASIS",
                "", "", "", "", "", "Amount");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( a )",
                "Brought forward from previous year", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( b )",
                "Add ITC notional on Non Capital goods", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( c )", "Add ITC notional on Capital goods",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( d )",
                "Less: Apportionment of Notional ITC on manufacturing tax free goods", "", "", "", "",
                "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( e )",
                "Reversal of Notional ITC on account of sales", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( f )",
                "Reversal of Notional ITC on branch transfer and consignment", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( g )",
                "Reversal of Notional ITC on purchase return", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( h )",
                "Total Notional input tax credit available", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Rows[i].Style.FontBold = true;
            // Section 5 header. Its rows refer back to the totals in 3( d ) and 4( j ) and are
            // printed empty.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "5", "TAX PAYABLE/EXCESS INPUT TAX CREDIT",
                "", "", "", "", "", "Amount");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( a )",
                "Total output tax [as per 3 ( d )]", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( b )",
                "Less:Total actual ITC as per col. 4(j)", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( c )",
                "Difference(a-b) (if output tax is more than input tax, balance is adjusted out on Notional ITC, if any otherwise amount is to be deposited)",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( d )", "Excess ITC if any, after adjustment in (c)", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            // Sub-rows d(i) and d(ii) leave column 0 empty so they read as parts of row ( d ).
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "", " d (i) Actual", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "", " d (ii) Notional", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( e )",
                "CST liability  for the return period, if any.", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( f )",
                "Excess actual ITC as per col. (d) if any", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( g )",
                "Difference(e-f) (if output tax is more than input tax, Balance is adjusted out of Notional ITC, if any .Otherwise amount is to be deposited)",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "( h )",
                "Excess ITC if any, after adjustment under (g) :to be carried down to next return period",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            // Same sub-row pattern under row ( h ).
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "", "  h(i) Actual", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 1].SpanCols = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "", "  h(ii) Notional", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // The section 6* title spans columns 1 to 7 with no "Amount" heading, because the
            // payment table below has its own headings.
            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Rows[i].Style.FontBold = true;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "6*", "DETAILS OF TAX PAYMENT DURING THE RETURN PERIOD",
                "", "", "", "", "", "");

            // Payment header: six headings in columns 0 to 5, with "Amount" in column 5 and
            // columns 6 and 7 joined and blank.
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Payment Type( CASH/CHALLAN/DRAFT /TREASURY)",
                "Challan/instrument No", "Date\r\n(dd/mm/yyyy)", "Bank/Treasury", "Branch code",
                "Amount", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            // Fourteen blank rows with the same column join follow this header, giving space for
            // payment entries.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", " ", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");
            
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", " ", "", "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            // The declaration text spans all eight columns, centred.
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++,
                "Declaration:     I, solemnly declare that to the best of my knowledge and belief the information given on this form is true and correct.  ",
                "", "", "", "", "", "", "");

            // Signature block: cells 0 and 7 span this row and the next, and column pairs 1–2, 3–4
            // and 5–6 are joined. A zero-width bottom grid line is set on the STATUS cell, over
            // the Dated label in the row below.
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtExcelData.Cells[i, 0].SpanRows = 2;
            rtExcelData.Cells[i, 7].SpanRows = 2;
            rtExcelData.Cells[i, 1].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 2;
            rtExcelData.Cells[i, 3].Style.GridLines.Bottom = new LineDef(0, Color.Black);
            rtExcelData.Cells[i, 5].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " NAME  & Signature",
                "", "", "STATUS", "", "", "", "");

            // Second signature row; its joins match the row above so the spans line up.
            rtExcelData.Cells[i, 1].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 2;
            rtExcelData.Cells[i, 5].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "",
                "", "", "Dated(dd/mm/yyy)", "", "", "", "");

            // Six separator rows sit between the declaration and the WORKSHEET title.
            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "",
                "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "",
                "", "", "", "", "", "");

            // The WORKSHEET title spans the full width, bold and centred.
            rtExcelData.Cells[i, 0].SpanCols = 8;
            rtExcelData.Rows[i].Style.FontBold = true;
            rtExcelData.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "WORKSHEET",
                "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "",
                "", "", "", "", "", "");

            // Worksheet section 1 header: the title spans columns 1 to 7, bold and centred.
            rtExcelData.Cells[i, 1].SpanCols = 6;
            rtExcelData.Rows[i].Style.FontBold = true;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "1",
                "BREAK UP OF TAXABLE SALES AND PURCHASES IN UNION TERRITORY, CHANDIGARH(EXCLUDING CAPITAL GOODS)",
                "", "", "", "", "", "");

            // Header of the rate table. Cell 4 joins columns 4 to 6 for the purchase VAT heading,
            // and cells 5 to 7 span nine rows down, covering this header, the seven rate rows and
            // the Total row.
            rtExcelData.Cells[i, 4].SpanCols = 3;
            rtExcelData.Cells[i, 5].SpanRows = 9;
            rtExcelData.Cells[i, 6].SpanRows = 9;
            rtExcelData.Cells[i, 7].SpanRows = 9;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "1( a ) Rate", "1(b)Gross Sales", "VAT",
                "1( c ) Gross Purchases", "VAT", "", "", "");

            // Rows that carry values right-align columns 1 to 4. This GenerateRow call passes only
            // six values, and the remaining cells fall inside the spans set on the header row.
            rtExcelData.Cells[i, 4].SpanCols = 3;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 1%", S1TurnOver, S1Tax,
                P1TurnOver, P1Tax, "");

            rtExcelData.Cells[i, 4].SpanCols = 3;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 4%", S4TurnOver, S4Tax,
                P4TurnOver, P4Tax, "");

            // The 5% and 8.8% rows get no values from ViewData, so they print with a label only.
            rtExcelData.Cells[i, 4].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 5%", "", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 4].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 8.8%", "", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 4].SpanCols = 3;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtExcelData.Cells[i, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The 12.5% row shows the S125 and P125 values from ViewData.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 12.5%", S125TurnOver, S125Tax,
                P125TurnOver, P125Tax, "");

            rtExcelData.Cells[i, 4].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 20%", "", "", "", "",
                "", "", "");

            rtExcelData.Cells[i, 4].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 22%", "", "", "", "",
                "", "", "");

            // The Total row is printed empty; no code adds up the rate rows.
            rtExcelData.Cells[i, 4].SpanCols = 3;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Total", "", "", "", "",
                "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "",
                "", "");

            // Worksheet section 2 header, centred across columns 1 to 7.
            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Rows[i].Style.FontBold = true;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "2",
                "BREAK UP OF GOODS SOLD UNDER WORKS CONTRACT",
                "", "", "", "", "", "");

            // Seven headings fill columns 0 to 6. Column 7 spans nine rows: this header plus the
            // eight rows below.
            rtExcelData.Cells[i, 7].SpanRows = 9;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "2(a) Rate",
                "2(b)Gross Value of works contract executed",
                "2(c) Less: Value of Labour", "2(d) Taxable Value", "2(e) Output Tax", "2(f) Less: tax deucted at source",
                "2(g)Net Output Tax", "");

            // Eight rows with rate labels only; ViewData supplies nothing for this table.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 1%", "", "",
                "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 4%", "", "",
                "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 5%", "", "",
                "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 8.8%", "", "",
                "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 12.5%", "", "",
                "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 20%", "", "",
                "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "At 22%", "", "",
                "", "", "", "", "");

            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Total", "", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Rows[i].Style.FontBold = true;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Worksheet section 3 header.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "3", "BREAK UP OF ZERO RATED SALES", "", "",
                "", "", "", "");

            // Column 1 is left empty. Columns 6 and 7 are joined and span four rows: this header
            // plus the three categories below.
            rtExcelData.Cells[i, 6].SpanCols = 2;
            rtExcelData.Cells[i, 6].SpanRows = 4;
            rtExcelData.Cells[i, 7].SpanRows = 4;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "3( a ) Category", "", "3( b ) Gross Sales",
                "3( c ) Less: Sales return", "3( d ) Less: Discounts", "3( e) Net sales", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Sale against H form", "", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Export out of India", "", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Sales against E1/E2 forms", "", "",
                "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Rows[i].Style.FontBold = true;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Worksheet section 4 header.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "4",
                "BREAK UP OF DEDUCTIONS FROM SALES AND PURCHASES", "", "", "", "", "", "");

            // The header joins columns 0 to 2 for the sales deductions and columns 3 to 5 for the
            // purchase deductions. Columns 6 and 7 are joined and span ten rows: this header plus
            // the nine category rows below.
            rtExcelData.Cells[i, 0].SpanCols = 3;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            rtExcelData.Cells[i, 6].SpanRows = 10;
            rtExcelData.Cells[i, 7].SpanRows = 10;
            BaseVATFormNew.GenerateRow(rtExcelData, i++,
                "4(a) Deductions from sales for the current period", "",
                "", "4(b) Deductions from Purchase for the current period", "", "", "", "");

            // Each category row joins columns 0 and 1 for the sales label and columns 3 to 5 for
            // the purchase label, and repeats the 6–7 join.
            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Sales_Returns", "", "",
                "Purchase_Returns", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Cash/Trade Discount", "", "",
                "Cash/Trade  Discount", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++,
                "Amount charged separately as interest for sales by hire-purchase/installments purchase",
                "", "", "Others ( Pl. specify nature )", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Cancellation_of_sales", "", "", "", "", "",
                "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Sales  Returns", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Change_in_nature_of_sales", "", "", "", "",
                "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Change in sale consideration", "", "", "", "",
                "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Others(Pl. specify nature", "", "", "", "",
                "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 2;
            rtExcelData.Cells[i, 3].SpanCols = 3;
            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Total Deductions", "", "",
                "Total   Deductions", "", "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Rows[i].Style.FontBold = true;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Worksheet section 5 header.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "5", "PRIOR PERIOD ADJUSTMENTS", "", "", "", "",
                "", "");

            // Six headings fill columns 0 to 5. Columns 6 and 7 are joined and span six rows: this
            // header plus the five rows below.
            rtExcelData.Cells[i, 6].SpanCols = 2;
            rtExcelData.Cells[i, 6].SpanRows = 6;
            rtExcelData.Cells[i, 7].SpanRows = 6;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "5(a) Prior Period adjustment of sales",
                "5(b)Adjustment in sales", "5( c )Adjustment in Output Tax",
                "5( d ) Prior period adjustments of purchases", "5(e) Adjustment in Purchase",
                "5(f)Adjustment in Input tax", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Cancellation of sales", "", "",
                "Cancellation of purchase", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Sales Returns", "", "",
                "Purchase returns", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Change in nature of sales", "", "",
                "Change in nature of Purchase", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Change in sales consideration", "", "",
                "Change in Purchase consideration", "", "", "", "");

            rtExcelData.Cells[i, 6].SpanCols = 2;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "Sales Total", "", "", "Purchase Total", "",
                "", "", "");

            rtExcelData.Cells[i, 0].SpanCols = 8;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 7;
            rtExcelData.Rows[i].Style.FontBold = true;
            rtExcelData.Cells[i, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Worksheet section 6 header.
            BaseVATFormNew.GenerateRow(rtExcelData, i++, "6", "Any other adjustment (Please specify)",
                "", "", "", "", "", "");

            // Two blank rows for free text. Column 0 spans both rows, and columns 1 to 7 are
            // joined on each of them.
            rtExcelData.Cells[i, 0].SpanRows = 2;
            rtExcelData.Cells[i, 1].SpanRows = 2;
            rtExcelData.Cells[i, 1].SpanCols = 7;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            rtExcelData.Cells[i, 1].SpanCols = 7;
            BaseVATFormNew.GenerateRow(rtExcelData, i++, " ", "", "", "", "", "", "", "");

            #endregion

            #region ---HEADER DEFINING COMMANDS for TAX TYPE---
            // i restarts at 0 for the instruction table. Each instruction is a one-cell row, and
            // the last call writes an empty row.
            i = 0;
            BaseVATFormNew.GenerateRow(rtTxType, i++, "          Instructions for filling the form");
            BaseVATFormNew.GenerateRow(rtTxType, i++, " 1). Please fill all the fields in the form and the worksheet as applicable");
            // The extra spaces inside this text are printed as they stand.
            BaseVATFormNew.GenerateRow(rtTxType, i++, " 2). The Return Form has to be filed within 30 days of the end of the return  period in case you are attaching ONLY treasury receipts.  In case any amount of tax is deposited through a crossed cheque, the Return has to be filed within    20 days of the end of the return period");
            BaseVATFormNew.GenerateRow(rtTxType, i++, " 3). In case of minors, the specimen signature of guardian/ trustee should be furnished");
            BaseVATFormNew.GenerateRow(rtTxType, i++, " 4). All amounts should be reported in Rupees only");
            BaseVATFormNew.GenerateRow(rtTxType, i++, " 5). Please ensure that there is no discrepancy between the Form and the Worksheet");
            BaseVATFormNew.GenerateRow(rtTxType, i++, " 6). For reporting gross turnover of sales (field 1), please use the ‘Sale Price’ under each category of sales. Sale price is defined in Section 2(zg) of the Act. Sale price would include Sum charged on account of freight, storage, demurrage, insurance, and for anything done in respect of the goods at the time of or before delivery.");
            BaseVATFormNew.GenerateRow(rtTxType, i++, " 7). For excess Input Tax Credit on account of Exports/ Inter State Sales you are eligible to claim cash refunds under Section 39 of the Act.  In case you are opting for a refund, please note that you have to submit refund application along with prescribed supporting documents.");
            BaseVATFormNew.GenerateRow(rtTxType,i++,"");
            #endregion
            // Fills rPData, not the instruction table above. Inside TaxType the parameter is also
            // named rtTxType.
            TaxType(rPData);

            // The form body is passed in display order: titles, grid, then instructions. The
            // tax-type heading and its table go in a second array, and both arrays are handed to
            // ShowPreview.
            RenderObject[] aFormData = { rtH1, rtH1_1, rtH1_2, rtH1_3, rtExcelData, rtTxType };
            RenderObject[] aHF = { rtHeading, rPData };

            ShowPreview(aFormData, aHF);
        }
        #region VatDetailReport Tax Type string

        /// <summary>
        /// Writes a fixed three-column table of tax-type codes by absolute row index: rows 0 to 17
        /// cover sales and rows 18 to 33 cover purchases. The styling refers to the heading rows 0,
        /// 1, 2, 8, 18, 19 and 25 by number. Inserting or moving a row therefore means renumbering
        /// both the style settings and the GenerateRow calls. The parameter is the rPData table
        /// from PrintForm, despite its name.
        /// </summary>
        private void TaxType(RenderTable rtTxType)
        {

            // Unlike the instruction table, this one gets inner grid lines as well as a border,
            // and column 0 is centred by default.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Title rows 0 and 18 span all three columns. The (a) and (b) heading rows join the
            // description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;

            // Column 0 is set to 0.6 and column 1 to 2. Column 2 keeps its default width.
            rtTxType.Cols[0].Width = 0.6; 
            rtTxType.Cols[1].Width = 2;   

            // These cells override the column-wide centring from above, so titles and headings
            // start at the left.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Titles and section headings are bold italic at size 13. Row 1, the column captions,
            // is bold only.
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

            // Rows are written by fixed index, matching the numbers used in the styling above.
            BaseVATFormNew.GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            BaseVATFormNew.GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            BaseVATFormNew.GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // The Tax Type column shows the SystemClass.General constants combined with +, the
            // same constants ViewData passes to its queries.
            BaseVATFormNew.GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT+SystemClass.General._SALES_VAT);
            BaseVATFormNew.GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM+SystemClass.General._SALES_REM);
            BaseVATFormNew.GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP+SystemClass.General._EXSALES_MRP);
            BaseVATFormNew.GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            BaseVATFormNew.GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM+SystemClass.General._SALES_COM);
            BaseVATFormNew.GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // Inter-state sales constants, one per row; they use the _IS-suffixed sales names.
            BaseVATFormNew.GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);
            // The purchase half starts at row 18 with its own title. It mirrors the sales half,
            // with its headings at rows 19 and 25.
            BaseVATFormNew.GenerateRow(rtTxType, 18, "Tax Types for Purchase", "", "");
            BaseVATFormNew.GenerateRow(rtTxType, 19, "(a)", "Within State", "");
            BaseVATFormNew.GenerateRow(rtTxType, 20, "(i)", "Vat", SystemClass.General._EXPURCH_VAT+ SystemClass.General._PURCH_VAT);
            BaseVATFormNew.GenerateRow(rtTxType, 21, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM+SystemClass.General._PURCH_REM);
            BaseVATFormNew.GenerateRow(rtTxType, 22, "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP+SystemClass.General._EXPURCH_MRP);
            BaseVATFormNew.GenerateRow(rtTxType, 23, "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);
            BaseVATFormNew.GenerateRow(rtTxType, 24, "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM+SystemClass.General._PURCH_COM);
            BaseVATFormNew.GenerateRow(rtTxType, 25, "(b)", "Inter State", "");
            // Inter-state purchase rows. Row 26 shows _PIE_IS, the constant ViewData queries for
            // ExportPurchase.
            BaseVATFormNew.GenerateRow(rtTxType, 26, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 27, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 28, "(iii)", "Against Form F", SystemClass.General._PIF_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 29, "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 30, "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 31, "(vi)", "Against Form  C", SystemClass.General._PIC_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 32, "(vii)", "Without Form  C", SystemClass.General._PIW_IS);
            BaseVATFormNew.GenerateRow(rtTxType, 33, "(viii)", "CST 0%", SystemClass.General._PI0_IS);
        }


        #endregion
    }
}
