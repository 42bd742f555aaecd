/*
 * Builds a landscape report of sales and purchase totals and tax for three VAT rates over the
 * chosen date range, plus a legend table of the tax types used. SetFormLoad creates the service
 * client and the main table. ViewData fetches vouchers for the range and stores twelve rounded
 * totals as text in fields. PostViewData then calls PrintForm, which writes those fields into rt1
 * and fills the legend rtTxType, and passes both tables with their titles to ShowPreview. The
 * amount fields stay null until ViewData has run, so PrintForm depends on that call order.
 */
using System;
using GeneralClass;
using System.Data;
using System.Drawing;
using C1.C1Preview;

using wsTrekkerWinServices;

namespace Dravevo.VATForms.UP
{
    /// <summary>
    /// Overrides the SetFormLoad, ViewData and PostViewData hooks of BaseVATFormNew and keeps the
    /// data between those calls in instance fields.
    /// </summary>
    public class VATForm24UPTaxDetail : BaseVATFormNew
    {

        /// <summary>
        /// Web service client created in SetFormLoad and used by ViewData for both dataset calls.
        /// </summary>
        wsVatForms objwsVatForms;
        /// <summary>
        /// Each of these twelve strings holds one total rounded to two places. Turnover and Tax
        /// fields are sales totals, and Purchase and PTax fields are purchase totals, one pair per
        /// rate.
        /// </summary>
        string OnePerVatTurnover;
        string FourPerVatTurnover;
        string TwelvePerVatTurnover;
        string OnePerVatTax;
        string FourPerVatTax;
        string TwelvePerVatTax;
        string OnePerVatPurchase;
        string OnePerVatPTax;
        string FourPerVatPurchase;
        string FourPerVatPTax;
        string TwelvePerVatPurchase;
        string TwelvePerVatPTax;

        /// <summary>
        /// Main eleven-column detail table. It is created in SetFormLoad rather than at declaration
        /// and is filled by PrintForm.
        /// </summary>
        RenderTable rt1;
        /// <summary>
        /// Replaced in ViewData with the result of wsGetTaxElements.
        /// </summary>
        DataSet dsGetTaxElements;
        /// <summary>
        /// Its first table supplies the VoucherAmt and TaxAmount columns that the filters in
        /// ViewData sum over.
        /// </summary>
        DataSet dsTax;
        DataTable dt;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Title drawn above rtTxType in the follow section of the preview. The two carriage
        /// returns add space below the heading text.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Legend table, created once with the form. Rows 0 to 8 are written by PrintForm.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Initializes a new instance of the <see cref="VATForm24UPTaxDetail"/> class.
        /// </summary>
        public VATForm24UPTaxDetail()
        {
            // Only the designer setup runs here. Data objects wait for SetFormLoad.
            InitializeComponent();
        }


        /// <summary>
        /// Same as the default constructor, but also keeps the caller's object in Tag after the
        /// components exist.
        /// </summary>
        public VATForm24UPTaxDetail(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// The client and rt1 are created before base.SetFormLoad runs. Landscape gives the table
        /// the wider page side, since its column widths in PrintForm add up to 19.
        /// </summary>
        public override void SetFormLoad()
        {
            objwsVatForms = new wsTrekkerWinServices.wsVatForms();
            rt1 = new RenderTable();
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // Text was set to "UP24TaxDetail" in InitializeComponent, so the report name becomes
            // "UP24TaxDetail(UP)".
            RptName = this.Text + "(UP)";
            dt = new DataTable();
            dsGetTaxElements = new DataSet();
            tsbTaxDetail.TabIndex = 2;
        }
        /// <summary>
        /// Both pickers are cut to .Date before the service call, so the time of day on either
        /// picker does not narrow the range. Each block below builds one filter and reuses it for
        /// the amount sum and the tax sum, so both figures come from the same set of rows.
        /// </summary>
        public override void ViewData()
        {
            string StrFilter = "";
            dsGetTaxElements = objwsVatForms.wsGetTaxElements();
            dsTax = objwsVatForms.wsGetTaxAndTurnover(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date);

            // The filter pairs a voucher-type string with a tax-type constant. The legend in
            // PrintForm prints the same constants, so the report shows which types each total
            // covers.
            StrFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1);
            // Compute returns DBNull when no row matches the filter, and the result passes through
            // SwilConvert.ToDecimal before rounding, so a rate with no vouchers depends on how
            // that converter treats DBNull. Totals are rounded to two places and stored as text,
            // because they are printed and never summed again.
            OnePerVatTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", StrFilter)), 2));
            OnePerVatTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", StrFilter)), 2));

            // According to the legend rows, _SALES_V4 and _SALES_V125 are the 4% and 12.5% sale
            // types. They follow the same sum, convert and round steps as the 1% pair.
            StrFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4);
            FourPerVatTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", StrFilter)), 2));
            FourPerVatTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", StrFilter)), 2));

            StrFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125);
            TwelvePerVatTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", StrFilter)), 2));
            TwelvePerVatTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", StrFilter)), 2));

            // Purchase totals filter on the purchase invoice and credit note voucher string
            // instead of the sales one. They fill the Purchase and PTax fields that PrintForm
            // places in the rows marked "P".
            StrFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1);
            OnePerVatPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", StrFilter)), 2));
            OnePerVatPTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", StrFilter)), 2));

            StrFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4);
            FourPerVatPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", StrFilter)), 2));
            FourPerVatPTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", StrFilter)), 2));

            StrFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125);
            TwelvePerVatPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", StrFilter)),2));
            TwelvePerVatPTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", StrFilter)), 2));
        }

        /// <summary>
        /// PrintForm has to run first because it fills rt1 and rtTxType in place, and the arrays
        /// below only hold references to them. The first array is the main content and the second
        /// is the follow content, each a title followed by its table.
        /// </summary>
        public override void PostViewData()
        {

            PrintForm();
            RenderText rTxtDescription = new RenderText("FORM -UP24 TAX-DETAIL", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

            RenderObject[] rODataParameters = new RenderObject[2] { rTxtDescription, rt1 };
            RenderObject[] rDataFollowParameters = new RenderObject[2] { rtxtTxHead1, rtTxType };

            ShowPreview(rODataParameters, rDataFollowParameters);
        }

        /// <summary>
        /// Lays out rt1 as a header row plus fourteen data rows: purchase rows 1 to 7 and sale rows
        /// 8 to 14, each group with three VAT rates then four non-VAT rates. It then fills the
        /// legend table.
        /// </summary>
        public void PrintForm()
        {
            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);

            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);

            // Column 2 is the widest because it holds the tax period, which is the two pickers'
            // text joined with a hyphen.
            rt1.Cols[0].Width = 1.5;
            rt1.Cols[1].Width = 2;
            rt1.Cols[2].Width = 3.5;
            rt1.Cols[3].Width = 1.5;
            rt1.Cols[4].Width = 1.5;
            rt1.Cols[5].Width = 1.5;
            rt1.Cols[6].Width = 1.5;
            rt1.Cols[7].Width = 1.5;
            rt1.Cols[8].Width = 1.5;
            rt1.Cols[9].Width = 1.5;
            rt1.Cols[10].Width = 1.5;

            // Column 5 (VAT/NONVAT) and column 10 (Sale/Purchase) hold short codes, so they are
            // centred.
            rt1.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Center;

            int intQtr;
            int intQtrTo;
            string StrQNo = " ";

            // The quarter numbers of the two dates bound the loop. For example, quarters 2 and 3
            // produce the list built below.
            intQtr = UIGeneral.GetQuarters(dtpFromDate.Value);
            intQtrTo = UIGeneral.GetQuarters(dtpToDate.Value);

            for (int i = intQtr; i <= intQtrTo; i++)
            {
                StrQNo = StrQNo + "," + GeneralClass.SwilConvert.ToString(i);
            }
            // StrQNo starts as a single space and every pass prepends a comma, so Substring(2)
            // drops the leading " ," and leaves the quarter list. For quarters 2 to 3 the string "
            // ,2,3" becomes "2,3". If the to-date falls in an earlier quarter than the from-date,
            // the loop never runs and the quarter list is left blank.
            StrQNo = StrQNo.Length > 2 ? StrQNo.Substring(2) : "";
            // The header order matches the widths set above. The amount headers read "Sale Amt"
            // and "Sale Tax Amt" even in the purchase rows; those rows are told apart by "P" in
            // the last column.
            GenerateRow(rt1, 0, "Tin No.",  "Financial Year", "Tax Period", "Month", "Quarter", "VAT/NONVAT", "Commodity Code", "Tax Rate","Sale Amt","Sale Tax Amt","Sale/Purchase");
            // Every data row repeats the same first five cells. These are gblstrLIC1 under "Tin
            // No.", the start and end years of the current financial period joined by a hyphen,
            // the picker text, the months from UIGeneral.GetMonths, and the quarter list. The rate
            // comes from the global with two decimals, so a value of 1 prints as "1.00%".
            GenerateRow(rt1, 1, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(),dtpFromDate.Text +"-"+ dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "V", "", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerVatPurchase, OnePerVatPTax, "P");
            GenerateRow(rt1, 2, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "V", "", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerVatPurchase, FourPerVatPTax,"P");
            GenerateRow(rt1, 3, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "V", "", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerVatPurchase, TwelvePerVatPTax,"P");
            
            // The non-VAT purchase rows have fixed rate text and empty amount cells, because
            // ViewData computes no totals for them.
            GenerateRow(rt1, 4, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "20%", "", "", "P");
            GenerateRow(rt1, 5, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "21%", "", "", "P");
            GenerateRow(rt1, 6, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "26%", "", "", "P");
            GenerateRow(rt1, 7, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "32.5%", "", "", "P");
            // Sale rows repeat the purchase layout, using the Turnover and Tax fields and "S" in
            // the last column.
            GenerateRow(rt1, 8, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "V", "", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerVatTurnover, OnePerVatTax, "S");
            GenerateRow(rt1, 9, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "V", "", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerVatTurnover, FourPerVatTax,"S");
            GenerateRow(rt1, 10, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "V", "", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerVatTurnover, TwelvePerVatTax, "S");
            // Non-VAT sale rows have blank amounts, the same as their purchase counterparts in
            // rows 4 to 7.
            GenerateRow(rt1, 11, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "20%", "", "", "S");
            GenerateRow(rt1, 12, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "21%", "", "", "S");
            GenerateRow(rt1, 13, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "26%", "", "", "S");
            GenerateRow(rt1, 14, SystemClass.General.gblstrLIC1, (System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year).ToString() + "-" + (System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year).ToString(), dtpFromDate.Text + "-" + dtpToDate.Text, UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value), StrQNo, "NV", "", "32.5%", "", "", "S");




            #region Tax Types Used
            // The legend is three columns wide: a roman or letter marker, the rate label, and the
            // tax-type constant.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);

            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 spans all three columns. Rows 1 and 5 are section headings that span columns 1
            // and 2, so their titles run over the constant column.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[1, 1].SpanCols = 2;
            rtTxType.Cells[5, 1].SpanCols = 2;

            // Only the first two widths are set, so the third column, which holds the constants,
            // keeps the table's default width.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;



            // The table-wide centring of column 0 is overridden for the title and the two section
            // markers so they sit flush left.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Rows 0, 1 and 5 share bold italic size 13 styling. The plain rate rows between them
            // keep the table default.
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[0, 0].Style.FontItalic = true;

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontItalic = true;

            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontSize = 13;

            rtTxType.Cells[5, 0].Style.FontBold = true;
            rtTxType.Cells[5, 0].Style.FontItalic = true;
            rtTxType.Cells[5, 0].Style.FontSize = 13;

            rtTxType.Cells[5, 1].Style.FontBold = true;
            rtTxType.Cells[5, 1].Style.FontItalic = true;
            rtTxType.Cells[5, 1].Style.FontSize = 13;

            // The third column prints the same constants ViewData filters on, which ties each
            // printed rate to the vouchers summed for it.
            GenerateRow(rtTxType, 0, "Tax Types for Sales", "", "");
            GenerateRow(rtTxType, 1, "(a)", "For Sales", "");
            GenerateRow(rtTxType, 2, "(i)", "1%", SystemClass.General._SALES_V1);
            GenerateRow(rtTxType, 3, "(ii)", "4%", SystemClass.General._SALES_V4);
            GenerateRow(rtTxType, 4, "(iii)", "12.5%", SystemClass.General._SALES_V125);
            GenerateRow(rtTxType, 5, "(b)", "Tax Type for Purchase", "");
            // The purchase 1% label has a leading space that the sales 1% label does not.
            GenerateRow(rtTxType, 6, "(i)", " 1%", SystemClass.General._PURCH_V1);
            GenerateRow(rtTxType, 7, "(ii)", "4%", SystemClass.General._PURCH_V4);
            GenerateRow(rtTxType, 8, "(iii)", "12.5%", SystemClass.General._PURCH_V125);
            #endregion
        }


        #region End Form Code Desinger Generated Code

        /// <summary>
        /// Releases the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Sets the caption that SetFormLoad later reuses as the base of RptName.
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "UP24TaxDetail";
        }

        #endregion
    }
}
