/*
 * Produces a printable quarterly VAT 15 return for Punjab from turnover totals fetched through a
 * web service. ViewData asks objwsVatForms for sales and purchase turnover for groups of tax-type
 * codes over the selected dates and location. It rounds each total to two decimals and keeps it in
 * a string field. PostViewData then calls PrintForm, which reads those fields, looks up the state
 * name, lays out eight bordered section tables with spacer texts between them, fills a table of
 * tax-type codes and passes everything to ShowPreview. PrintForm relies on the fields ViewData
 * sets, so ViewData has to run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;
using Dravevo;
using C1.Win.C1FlexGrid;
using C1.C1Preview;
using GeneralClass;
using SystemClass;
using ZenroLor;

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Form for the 2013 VAT 15 layout. The date pickers, location combo, location filter button,
    /// print document, RptName, GenerateRow and ShowPreview it uses are not declared here and come
    /// from BaseVATFormNew.
    /// </summary>
    public class VATForm15Punjab2013 : BaseVATFormNew
    {
        /// <summary>
        /// Designer container. Nothing here assigns it, and Dispose only touches it when it is
        /// non-null.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service proxy, created with the form, that supplies every turnover total in ViewData
        /// through wsGetTaxTypeWiseTurnover.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Second service proxy. PrintForm uses it to resolve the station ID and to read the
        /// station and district records behind the STATE cell.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Sales totals, each held as the text of a rounded amount. ViewData writes them and
        /// PrintForm places them in sections 1 and 3. They are null until ViewData has run.
        /// </summary>
        string TotTurnOver, STTurnOver, ExemptSales, InterStateSales, SV0TurnOver;
        /// <summary>
        /// Purchase totals in the same string form, shown in section 2 rows (a), (d) and (h).
        /// </summary>
        string PurchaseTurnOver, InterStatePurchase, ExemptPurchase;
        /// <summary>
        /// Start date as day/month/year without zero padding, set by PreViewData. The end date
        /// below is built the same way.
        /// </summary>
        string FromDateString = "";
        string ToDateString = "";
        /// <summary>
        /// Scratch table shared by every fetch in ViewData. Each call replaces it, and only row 0
        /// is read before the next call overwrites it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Parameterless constructor. It builds the form's own layout and leaves Tag unset.
        /// </summary>
        public VATForm15Punjab2013()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor that builds the layout and then stores the caller's object in Tag.
        /// </summary>
        public VATForm15Punjab2013(object Tag)
        {
            this.InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base load first, then sets all four page margins and replaces the caption that
        /// the designer set.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The same 0.2 value is applied to the left, right, top and bottom margins of the
            // print document.
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.2f;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.2f;
            this.c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.2f;
            this.c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.2f;
            // Replaces the "VAT Form - 15" caption from InitializeComponent. RptName on the next
            // line is built from this value, so this assignment must come first.
            this.Text = "Vat Form 15";
            // Gives "Vat Form 15(Punjab)", with no space before the parenthesis.
            RptName = this.Text + "(Punjab)";
        }

        /// <summary>
        /// Calls the base step, then caches the two picker dates as text.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            // Day, month and year are joined with slashes and no zero padding, so 5 April 2013
            // becomes "5/4/2013". The picker value is converted three times, once for each part.
            FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();

            // Same format for the end date: 30 June 2013 gives "30/6/2013".
            ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
        }

        /// <summary>
        /// Fetches nine turnover totals with one service call each, all for the same period,
        /// location and location filter. Only the voucher-type string and the tax-type code string
        /// change between calls. Eight of the results are rounded into the string fields that
        /// PrintForm reads.
        /// </summary>
        public override void ViewData()
        {

            // Sales vouchers with the gross-sales code. The start is the from-date at midnight.
            // The upper bound is midnight of the day after the to-date, so the time on the picker
            // does not matter: any time on 30 Jun 2013 is sent as 1 Jul 2013 00:00.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            // Only VoucherAmt in row 0 is read. Its text goes through Convert.ToDecimal under the
            // current culture, then Math.Round to two places with the decimal default of rounding
            // halves to even, so 10.125 becomes 10.12 and 10.135 becomes 10.14. A table with no
            // rows throws here. So does a null amount, which becomes an empty string.
            TotTurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Interstate sales code. The total goes to section 1 row (g).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            // Rounding reduces decimal places but never adds them, so an amount of 1234.5 prints
            // as "1234.5", not "1234.50".
            InterStateSales = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Sales with the stock-transfer code. PrintForm puts this total in section 3 row (a),
            // transfers made.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            STTurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Sales with the _EXSALES_VAT code alone. The total is shown in section 1 row (f).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            SV0TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Five exempt-sales codes are joined into one string and sent as a single filter,
            // which gives one combined total for section 1 row (h). The string starts with
            // _EXSALES_VAT, the same code fetched alone in the previous call.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            ExemptSales = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Purchase vouchers from here on. The gross-purchase total feeds section 2 row (a).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._GROSS_PURCH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            PurchaseTurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Interstate purchase code, for section 2 row (d).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            InterStatePurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Five exempt-purchase codes joined into one filter, in the same way as the
            // exempt-sales call, for section 2 row (h).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_TR + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

            ExemptPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Five more purchase codes joined into one filter. No string field is set from this
            // result, and its table is what stays in dt when the method ends.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];

        }

        /// <summary>
        /// Builds and shows the printout once the totals have been fetched.
        /// </summary>
        public override void PostViewData()
        {

            // PrintForm reads the fields that ViewData sets, so calling it here relies on ViewData
            // having already run.
            PrintForm();

        }

        /// <summary>
        /// Builds the whole printout: eight section tables with spacer texts between them, plus a
        /// tax-type table, then hands them to ShowPreview. The counter i tracks row indexes and is
        /// reset to 0 for each table. Styles for a row are set before GenerateRow(table, i++, ...)
        /// writes it, so each group of style lines applies to the row written just after it.
        /// </summary>
        public void PrintForm()
        {
            new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

            // Tax-type table. TaxType gives it borders and contents, and it goes to ShowPreview in
            // the second array rather than in the body list.
            C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
            // Heading table for TIN, quarter, year, name and state. Each section table gets the
            // same 0.1pt black outer border, black grid lines and a bold first row.
            C1.C1Preview.RenderTable rt1 = new C1.C1Preview.RenderTable();
            rt1.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt1.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 of rt1 is the TIN row. In rt2 to rt7, row 0 is the numbered section title row.
            rt1.Rows[0].Style.FontBold = true;

            // Section 1, sales details.
            C1.C1Preview.RenderTable rt2 = new C1.C1Preview.RenderTable();
            rt2.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt2.Style.GridLines.All = new LineDef(Color.Black);
            rt2.Rows[0].Style.FontBold = true;

            // Section 2, purchase details.
            C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();
            rt3.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt3.Style.GridLines.All = new LineDef(Color.Black);
            rt3.Rows[0].Style.FontBold = true;

            // Section 3, miscellaneous information.
            C1.C1Preview.RenderTable rt4 = new C1.C1Preview.RenderTable();
            rt4.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            rt4.Rows[0].Style.FontBold = true;

            // Section 4, output VAT liability.
            C1.C1Preview.RenderTable rt5 = new C1.C1Preview.RenderTable();
            rt5.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt5.Style.GridLines.All = new LineDef(Color.Black);
            rt5.Rows[0].Style.FontBold = true;

            // Section 5, input tax credit.
            C1.C1Preview.RenderTable rt6 = new C1.C1Preview.RenderTable();
            rt6.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt6.Style.GridLines.All = new LineDef(Color.Black);
            rt6.Rows[0].Style.FontBold = true;

            // Section 6, tax calculation.
            C1.C1Preview.RenderTable rt7 = new C1.C1Preview.RenderTable();
            rt7.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt7.Style.GridLines.All = new LineDef(Color.Black);
            rt7.Rows[0].Style.FontBold = true;

            // Remarks box at the end of the body.
            C1.C1Preview.RenderTable rt8 = new C1.C1Preview.RenderTable();
            rt8.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt8.Style.GridLines.All = new LineDef(Color.Black);
            rt8.Rows[0].Style.FontBold = true;

            // Title block printed above rt1: the form name in 14pt bold, then two 11pt lines. The
            // rule line ends with two line breaks to leave space.
            C1.C1Preview.RenderText rth = new C1.C1Preview.RenderText("FORM VAT 15", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth1 = new C1.C1Preview.RenderText("RETURN BY A TAXABLE PERSON", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth2 = new C1.C1Preview.RenderText("[See rule 36]\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            // rth3 to rth9 hold only line breaks and act as vertical gaps between the tables in
            // the ShowPreview list. rth3 has three breaks and the others have four.
            C1.C1Preview.RenderText rth3 = new C1.C1Preview.RenderText("\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth4 = new C1.C1Preview.RenderText("\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth5 = new C1.C1Preview.RenderText("\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth6 = new C1.C1Preview.RenderText("\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth7 = new C1.C1Preview.RenderText("\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth8 = new C1.C1Preview.RenderText("\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rth9 = new C1.C1Preview.RenderText("\r\n\r\n\r\n\r\n", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);

            // State name for the heading, or "Not Defined" when the station ID comes back as 0.
            String PStation;
            // Resolves the station named in the global setting to a numeric ID through a stored
            // procedure. The code treats 0 as not found.
            long lngPStationID = objGeneral.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);
            DataSet dsStation;
            DataSet dsdistrict;
            // With ID 0 both record lookups are skipped, so no station or district row is needed.
            if (lngPStationID == 0)
                PStation = "Not Defined";
            else
            {
                // Station record by ID. Its first row is read directly, so it must exist and carry
                // FKDistrictID.
                dsStation = objGeneral.wsGetByID(lngPStationID, "uspStationUniqueGet", "tblStation_Mas");
                // The chain runs from station to district to state name. Each step reads row 0 of
                // its result without checking that a row came back.
                dsdistrict = objGeneral.wsGetByID(GeneralClass.SwilConvert.ToInt64(dsStation.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");
                // The column is named "State Name", with a space.
                PStation = dsdistrict.Tables[0].Rows[0]["State Name"].ToString();
            }

            // Row counter for rt1. The heading table has two rows.
            int i = 0;
            // Row 0 layout across eight columns: the label in columns 0–1, the TIN value in 2–3,
            // then the period label, quarter, year label and year in one column each.
            rt1.Cells[i, 0].SpanCols = 2;
            rt1.Cells[i, 2].SpanCols = 2;

            // Bold for the three label cells of row 0: TIN, PERIOD(QUARTER) and YEAR.
            rt1.Cells[i, 0].Style.FontBold = true;
            rt1.Cells[i, 4].Style.FontBold = true;
            rt1.Cells[i, 6].Style.FontBold = true;
            // Column 4 holds the PERIOD(QUARTER) and STATE labels. It is the only column of rt1
            // given a fixed width.
            rt1.Cols[4].Width = 1.5F;
            // The quarter number comes from the from-date only. The to-date plays no part in it.
            int Qrt = Dravevo.UIGeneral.GetQuarters(dtpFromDate.Value);
            string Quarter = "";
            // Quarters are counted from April, so 1 is Apr-Jun and 4 is Jan-Mar. Any other value
            // leaves Quarter empty and the cell blank.
            if (Qrt == 1)
            {
                Quarter = "1st Qtr(Apr-Jun)";
            }
            else if (Qrt == 2)
            {
                Quarter = "2nd Qtr(Jul-Sep)";
            }
            else if (Qrt == 3)
            {
                Quarter = "3rd Qtr(Oct-Dec)";
            }
            else if (Qrt == 4)
            {
                Quarter = "4th Qtr(Jan-Mar)";
            }
            // TIN is taken from gblstrLIC1. YEAR is built from the to-date alone as the previous
            // year, a dash, then the year, so a to-date of 31 Mar 2014 prints "2013-2014".
            GenerateRow(rt1, i++, new string[] { "TIN", "", SystemClass.General.gblstrLIC1, "", "PERIOD(QUARTER)", Quarter, "YEAR", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year - 1) + "-" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString() });

            // Row 1 repeats the two-column spans for label and value, and also joins columns 6–7,
            // which are empty in this row.
            rt1.Cells[i, 0].SpanCols = 2;
            rt1.Cells[i, 2].SpanCols = 2;
            rt1.Cells[i, 6].SpanCols = 2;

            // Bold for the NAME and STATE labels.
            rt1.Cells[i, 0].Style.FontBold = true;
            rt1.Cells[i, 4].Style.FontBold = true;

            // The company name comes from the global setting. PStation is the state looked up
            // above.
            GenerateRow(rt1, i++, new string[] { "NAME", "", SystemClass.General.gblstrCompanyName, "", "STATE", PStation, "", "" });

            // The section tables share one eight-column shape: the item number in column 0, text
            // spanning columns 1–6 and the amount in column 7.
            i = 0;
            // Title row: number 1 in column 0, the heading across columns 1–6 and the AMOUNT(Rs.)
            // header in column 7.
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "1", "SALES DETAILS", "", "", "", "", "", "AMOUNT(Rs.)" });

            // Row pattern used in every section below: right-align the item letter, span the
            // description over six columns, and right-align column 7 only on rows that receive a
            // fetched amount.
            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            rt2.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row (a) shows TotTurnOver, the gross-sales total.
            GenerateRow(rt2, i++, new string[] { "(a)", "Gross Sale ( including works contract (i.e. Job Work also) turnover and sale of capital goods but excluding consignment sales, stock transfer, sale in transit and sales on High seas) (As per WS 5B-1A)", "", "", "", "", "", TotTurnOver });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            // Column 0 of row (b) spans three rows, so the "(b)" label covers sub-items (i) to
            // (iii). The two rows that follow pass "" in column 0.
            rt2.Cells[i, 0].SpanRows = 3;
            GenerateRow(rt2, i++, new string[] { "(b)", "(i) Less : Sales Returns (As per VAT 18 and VAT 23)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            // Column 0 of this row is covered by the span from row (b).
            GenerateRow(rt2, i++, new string[] { "", "(ii) Less : Cancellation of Sales (As per VAT 18 and VAT 23)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "", "(iii) Less : Cash / Trade Discount on Sales (As per VAT 18 and VAT 23)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(c)", "Less: Tax element included in sales (As per WS 5B-2)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            // Derived rows such as (d) and (n) are printed with empty amount cells. This method
            // does no arithmetic on the fetched totals.
            GenerateRow(rt2, i++, new string[] { "(d)", "Balance net sales (a - b - c)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(e)", "Less: Zero rated sales excluding sales within state against form H (As per VAT-18)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            rt2.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row (f) carries SV0TurnOver, the _EXSALES_VAT total.
            GenerateRow(rt2, i++, new string[] { "(f)", "Less: Sales made against Form H within State (As per VAT 23)", "", "", "", "", "", SV0TurnOver });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            rt2.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row (g) carries InterStateSales.
            GenerateRow(rt2, i++, new string[] { "(g)", "Less: Interstate sale including sales of tax free goods (As per VAT-18)", "", "", "", "", "", InterStateSales });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            rt2.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row (h) carries ExemptSales, the total for the five exempt codes.
            GenerateRow(rt2, i++, new string[] { "(h)", "Less: Tax free sales within state (As per VAT-23)", "", "", "", "", "", ExemptSales });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(i)", "Less:  Deductions allowable u/r 16(4) / 16(6) in case of works contractors (i.e. job work also) (As per WS 3A)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(j)", "Less: Sale of Diesel & Petrol as have suffered VAT in the hands of various Oil Companies in Punjab (As per WS 5B-6(i))", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(k)", "Less: Sales made as an exempted unit (As per VAT 23)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(l)", "Less: Purchase value of the goods purchased from exempted units and sold to other than taxable persons ( As per WS 5B-10(i))", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(m)", "Less: Sales to various Managements exempted in State (Schedule-A) and SEZ units (As per VAT 23)", "", "", "", "", "", "" });

            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt2.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt2, i++, new string[] { "(n)", "Balance Net sales subject to VAT (d - (e + f + g + h + i + j + k + l + m)", "", "", "", "", "", "" });

            // Section 2 restarts i at 0 and follows the same row pattern.
            i = 0;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "2", "PURCHASE DETAILS", "", "", "", "", "", "AMOUNT(Rs.)" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            rt3.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Gross purchases go in row (a).
            GenerateRow(rt3, i++, new string[] { "(a)", "Gross Purchases (including capital goods,  stock transfer receipts,  consignment receipts, purchase in transit & job work got done) (As per WS 5B-1(b))", "", "", "", "", "", PurchaseTurnOver });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            // Column 0 of row (b) spans two rows, covering sub-items (i) and (ii).
            rt3.Cells[i, 0].SpanRows = 2;
            GenerateRow(rt3, i++, new string[] { "(b)", "(i) Less: Purchase return (As per VAT 19 and VAT 24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "", "(ii) Less: Discounts (As per VAT 19 and 24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(c)", "Less: Imports from outside Territory of India (As per VAT 19)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            rt3.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // InterStatePurchase goes in row (d).
            GenerateRow(rt3, i++, new string[] { "(d)", "Less: Interstate purchases including Tax free goods (As per VAT 19)", "", "", "", "", "", InterStatePurchase });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            rt3.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // STTurnOver is the sales-voucher stock-transfer total fetched in ViewData, so it goes
            // to 3(a), transfers made, not to these receipts.
            GenerateRow(rt3, i++, new string[] { "(e)", "Less: Branch Transfer/Consignment receipts (As per VAT 19)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(f)", "Less: Purchases against ‘H’ Form from outside the state (As per VAT 19)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(g)", "Less:  Purchases against H Form within State (As per VAT 24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            rt3.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // ExemptPurchase goes in row (h).
            GenerateRow(rt3, i++, new string[] { "(h)", "Less: Tax free Purchases (As per VAT 24)", "", "", "", "", "", ExemptPurchase });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(i)", "Less: Purchase liable to tax u/s 19 (1) in the hands of the person filling the return (As per VAT 24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(j)", "Less: Value of taxable goods purchased from other than taxable and registered person [excluding given in 2(i)](as per VAT 24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(k)", "Less: Purchases of Diesel & Petrol as have suffered VAT in  the hands of various Oil Companies in Punjab. [Explanation 8 of Sec. 2 (zg)] (As per WS 5B-6(ii))", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(l)", "Less: Purchases made from Exempted units (As per VAT 24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(m)", "Less: Purchases not eligible for ITC U/S 13(5) (As per VAT 24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(n)", "Less Purchases not eligible for ITC U/R 15(6) (As per WS 3A where account not maintained)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(o)", "Less: Element of labour paid on job work got done (As per WS 5B-3)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt3, i++, new string[] { "(p)", "Less: Retail Purchases(including purchase from Registered person) (As Per VAT-24)", "", "", "", "", "", "" });

            rt3.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cells[i, 1].SpanCols = 6;
            // Row (q) is a derived total and is printed empty.
            GenerateRow(rt3, i++, new string[] { "(q)", "Net Purchases eligible for input tax credit. [a- ( b+c+d+e+f+g+h+i+j+k+l+m+n+o+p) ]", "", "", "", "", "", "" });

            // Section 3. Only row (a) receives a fetched amount.
            i = 0;
            rt4.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt4, i++, new string[] { "3", "MISCELLANEOUS INFORMATION  (WHEREVER APPLICABLE)", "", "", "", "", "", "AMOUNT(Rs.)" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            rt4.Cells[i, 7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // STTurnOver comes from the sales stock-transfer fetch in ViewData.
            GenerateRow(rt4, i++, new string[] { "(a)", "Value of Branch Transfers/Consignment Transfers made during the return period (As per VAT 18)", "", "", "", "", "", STTurnOver });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            // Two-row span on column 0 for the (b) pair. The (c) pair below does the same.
            rt4.Cells[i, 0].SpanRows = 2;
            GenerateRow(rt4, i++, new string[] { "(b)", "(i) Amount paid to contractor / sub contractors (As per WS 5B-7(ii))", "", "", "", "", "", "" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt4, i++, new string[] { "", "(ii) Amount of TDS deducted and deposited (As per WS 5B-7(iii))", "", "", "", "", "", "" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            rt4.Cells[i, 0].SpanRows = 2;
            GenerateRow(rt4, i++, new string[] { "(c)", "Sale of pre owned cars        (i) Below 1000cc (in nos.) (As per WS 5B-8(i))", "", "", "", "", "", "" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            // The leading spaces place "(ii)" under "(i)" of the line above, so the visual
            // alignment depends on them.
            GenerateRow(rt4, i++, new string[] { "", "                                 (ii)Above 1000cc (in nos.) (As per WS 5B-8(ii))", "", "", "", "", "", "" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt4, i++, new string[] { "(d)", "Sales made on High seas basis (As per WS 5B-9)", "", "", "", "", "", "" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt4, i++, new string[] { "(e)", "Sales in transit u/s 3(b) of the CST Act, 1956 (As per VAT 18)", "", "", "", "", "", "" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt4, i++, new string[] { "(f)", "The value of goods purchased on which PIDF is payable under the Pb. Inf. (Dev. & Regulation) Act, 2002 (As per WS 5B-11(i))", "", "", "", "", "", "" });

            rt4.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt4, i++, new string[] { "(g)", "The amount of PIDF payable (As per WS 5B-11(ii))", "", "", "", "", "", "" });

            // Section 4: a title and five rows, all with empty amounts.
            i = 0;
            rt5.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt5, i++, new string[] { "4", "CALCULATION OF VAT OUTPUT LIABILITY", "", "", "", "", "", "AMOUNT(Rs.)" });

            rt5.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt5, i++, new string[] { "(a)", "VAT on net taxable sales during the return period (As per WS 6A)", "", "", "", "", "", "" });

            rt5.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt5, i++, new string[] { "(b)", "Add: Purchase Tax on turnover as per Col. 2(i) u/s 19(1) (As per WS 6B)", "", "", "", "", "", "" });

            rt5.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt5, i++, new string[] { "(c)", "Add purchase tax u/s 20 (As per WS 2B)", "", "", "", "", "", "" });

            rt5.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt5, i++, new string[] { "(d)", "Add: Prior period net adjustment of output tax (As per WS 1F)", "", "", "", "", "", "" });

            rt5.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt5, i++, new string[] { "(e)", "Total Output tax  [(a)+(b)+(c) +(d)]", "", "", "", "", "", "" });

            // Section 5: a title plus rows (a) to (r), all with empty amounts.
            i = 0;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "5", "CALCULATION OF INPUT TAX CREDIT", "", "", "", "", "", "AMOUNT(Rs.)" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(a)", "ITC brought forward from previous return period (As per WS 5A)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(b)", "Add: ITC on purchases made during the period (As per WS 6C)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(c)", "Add: Entry tax eligible for input tax credit (As per WS 1A)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(d)", "Add: TDS against Tax Deduction Certificate; deducted & deposited in Govt. Treasury by Contractee (As per WS 3B)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(e)", "Add: ITC, debited earlier, on goods received back after job work u/s 13(3) (As per WS 1E(ii))", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(f)", "Add: ITC allowable on goods liable to purchase tax as per  Section 19(4) (As per WS 2A)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            // Rows (g) and (r) are totals of earlier rows but are printed empty, like the rest of
            // this section.
            GenerateRow(rt6, i++, new string[] { "(g)", "Total  input tax credit  available [(a)+(b)+(c)+(d)+(e)+(f)]", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(h)", "Less: Apportionment of ITC for manufacturing tax free goods (As per WS 1B)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(i)", "Less: Apportionment of ITC for branch transfer u/s 13(2) (As per WS 1C)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(j)", "Less: Reversal of input tax credit on Lubricants etc. u/s 13(4) (As per WS 1D)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(k)", "Less:  ITC debited on goods sent for job work u/s 13(3) (As per WS 1E-(i))", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(l)", "Less: Reversal of ITC on inter state sales of Schedule ‘H’ goods & products manufactured there from u/s 19(5)(as per WS 2C)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(m)", "Less:  Reversal of ITC on Capital goods as per rule 19 (As per WS 1G)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(n)", "Less: Reversal of ITC for lost, destroyed or damaged goods (rule 21) (As per WS 1H)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(o)", "Less: Reversal of ITC on account of goods sold at lesser price than the purchase price (As per WS 1I)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(p)", "Less: Any other Reversal (As per WS 1J)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(q)", "Less: Prior period net adjustment to input tax (As per WS 1F)", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, new string[] { "(r)", "Net input tax credit available  [(h)-{(i)+(j)+(k)+(l)+(m)+(n)+(o)+(p)+(q)}]", "", "", "", "", "", "" });

            rt6.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[i, 1].SpanCols = 6;

            // Section 6 has lettered rows plus unlettered sub-rows that pass "" in column 0. No
            // column-0 row spans are set here, unlike in sections 1 to 3.
            i = 0;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "6", "TAX CALCULATION", "", "", "", "", "", "AMOUNT(Rs.)" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(a)", "Total Output Tax (As per Col. 4(f))", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(b)", "Less: Monthly Tax paid with VAT-16  (As per WS 5B-4(iii))", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(i)  1st Month of the Quarter   (As per WS 5B-4(i))", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(ii)  2nd Month of the Quarter  (As per WS 5B-4(ii))", "", "", "", "", "", "" });
            
            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;

            // Row (c) is followed by its parts (i) and (ii) as separate unlettered rows.
            GenerateRow(rt7, i++, new string[] { "(c)", "Less : Net ITC (c(i) + c(ii))", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(i) Actual ITC (As per Col. 5(s))", "", "", "", "", "", "" });
            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(ii)Notional ITC (As per WS 4B-e)", "", "", "", "", "", "" });
            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(d)", "Difference (a-b-c)", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(e)", "Excess ITC, if any, after adjustment in (d) ", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(i) Actual", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(ii) Notional ", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(f)", "Less: Balance CST Liability after deducting the CST paid (As per CST-1 Col. 10(i))", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(g)", "Difference (e-f)", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(h)", "Excess ITC  after adjustment under (g): ", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(i) Actual", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(ii) Notional ", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(i)", "Less: Amount of refund calimed but not deducted from ITC so far (As per WS 5B-5)", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(j)", "Balance excess ITC, if any, to be carried forward to the next return:", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(i) Actual", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(ii) Notional ", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "(k)", "(i) Net Tax payable under CST", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(ii) Net Tax payable under VAT", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, new string[] { "", "(iii) Net payable PIDF (As per WS 5B-11(ii))", "", "", "", "", "", "" });

            rt7.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[i, 1].SpanCols = 6;

            // Remarks table: one row with the label in columns 0–1 and a blank area across columns
            // 2–7.
            i = 0;
            rt8.Cells[i, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cells[i, 0].SpanCols = 2;
            rt8.Cells[i, 2].SpanCols = 6;
            // Row 0 gets a fixed height of 1 instead of a height fitted to its text.
            rt8.Rows[0].Height = 1;
            GenerateRow(rt8, i++, new string[] { "Remarks (if any)", "", "", "", "", "", "", "" });

            // Fills rt before it is handed to ShowPreview.
            TaxType(rt);
            // Body objects in print order: the three title lines, then each table preceded by a
            // spacer text. rt is passed twice in the second array.
            ShowPreview(new RenderObject[] { rth, rth1, rth2, rt1, rth3, rt2, rth4, rt3, rth5, rt4, rth6, rt5, rth7, rt6, rth8, rt7, rth9, rt8 }, new RenderObject[] { rt, rt });
        }

        /// <summary>
        /// Builds the three-column tax-type reference table (number, description, codes) in the
        /// table passed in. Every row is written at a hard-coded index, and the span and style
        /// lines use the same indexes, so inserting a row means renumbering both.
        /// </summary>
        private void TaxType(RenderTable rtTxType)
        {
            // Same border and grid lines as the section tables.
            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            // Column 0 is centred by default. The heading cells listed below are set back to left
            // alignment.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The row 0 title spans all three columns. Row 18 does the same for the purchase
            // title.
            rtTxType.Cells[0, 0].SpanCols = 3;

            // Sub-heading rows 2, 8, 19 and 25 join the description and code columns, because they
            // hold no codes.
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;
            // Column widths are 0.6 and 2. Column 2 is given no width here.
            rtTxType.Cols[0].Width = 0.6F;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Row 0 title is bold italic at 13pt.
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13F;
            
            // Row 1 is the column header, bold in all three cells.
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            // Rows 2, 8, 19 and 25, the Within State and Inter State headings, are bold italic at
            // 13pt in both the label cell and the description cell. Row 18, a single spanned cell,
            // gets the same style further down.
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13F;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13F;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13F;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13F;
            rtTxType.Cells[8, 1].Style.FontItalic = true;
            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13F;
            rtTxType.Cells[18, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13F;
            rtTxType.Cells[19, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13F;
            rtTxType.Cells[25, 0].Style.FontBold = true;
            rtTxType.Cells[25, 0].Style.FontItalic = true;
            rtTxType.Cells[25, 0].Style.FontSize = 13F;
            rtTxType.Cells[25, 1].Style.FontBold = true;
            rtTxType.Cells[25, 1].Style.FontItalic = true;
            rtTxType.Cells[25, 1].Style.FontSize = 13F;

            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Each code cell shows the codes joined into one string, here the exempt VAT code
            // followed by the VAT code.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            // The Inter State heading for sales is row 8, and its first item is written at row 10.
            // Row 9 receives no text.
            GenerateRow(rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });

            // The purchase half starts at row 18 and follows the sales half with the purchase
            // codes. Within-state items are at rows 20–24 and interstate items at 26–33, with no
            // row left without text.
            GenerateRow(rtTxType, 18, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 19, new string[] { "(a)", "Within State", "" });
            GenerateRow(rtTxType, 20, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
            GenerateRow(rtTxType, 21, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM });
            GenerateRow(rtTxType, 22, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(rtTxType, 23, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(rtTxType, 24, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM });
            GenerateRow(rtTxType, 25, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 26, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 27, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 28, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(rtTxType, 29, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 30, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(rtTxType, 31, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(rtTxType, 32, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(rtTxType, 33, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }

        /// <summary>
        /// Releases components only when disposing and non-null, then always lets the base class
        /// dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: a fixed 1010 by 650 client size, no auto-scaling, and the Name
        /// "VATForm15Punjab" without the year. The caption set here is replaced later in
        /// SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // VATForm15Punjab2013
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm15Punjab";
            this.Text = "VAT Form - 15";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
