/*
 * Builds the Punjab VAT-15 return as a print preview for the period chosen in the date pickers.
 * ViewData makes one service query per figure, passing a voucher-type string and a concatenation
 * of tax-type codes, and keeps each result as text in a class field, rounded to two decimals.
 * PostViewData then runs PrintForm, which lays out a header, the numbered return sections, a
 * declaration, five work sheets and a separate tax-types table, and copies those stored strings
 * into fixed cells. Most other cells stay blank. All render objects are fields created once, so
 * ViewData has to run before PostViewData for the amounts to be present. PrintTaxTypes instead
 * fills the same fields with the tax-type code strings.
 */
using System;
using System.Windows.Forms;
using C1.C1Report;
using C1.C1Preview;
using System.Drawing;
using C1.Win.C1Input;
using System.Data;
using GeneralClass;

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Report form on top of BaseVATFormNew. It overrides the load, data and post-data hooks and
    /// supplies the render objects and figures that the base preview receives.
    /// </summary>
    public class VATForm15Punjab : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Service proxy used only by ViewData. Every turnover and tax figure on the form comes
        /// from its wsGetTaxTypeWiseTurnover method.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Service proxy used by PrintForm to turn the company's station into a station ID, then
        /// into station and district rows, so the state name can be read for the header.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// The title and rule lines are the first two entries of the first page's object list.
        /// Their font and centring are fixed here and are not touched in PrintForm.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM VAT - 15", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("RETURN BY A TAXABLE PERSON {See Rule 36}\r\r", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);

        /// <summary>
        /// PadRight pads on the right with spaces to at least 11 characters and never shortens, so
        /// the TIN grid always gets at least eleven one-character cells. Because it is a field
        /// initializer it runs once at construction, so a later change to the global value is not
        /// seen by this instance.
        /// </summary>
        String ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// Six-column header grid. Its cell [1,1] later holds rtTin as a nested table.
        /// </summary>
        RenderTable rtHead = new RenderTable();
        RenderTable rtTin = new RenderTable();
        /// <summary>
        /// Both datasets are replaced by PrintForm when a station is found. Otherwise they stay
        /// empty and are not read.
        /// </summary>
        DataSet dsStation = new DataSet();
        DataSet dsDistrict = new DataSet();

        /// <summary>
        /// Sections 1 to 6 of the return in two columns, text and amount, with 79 rows filled by
        /// PrintForm. The bold heading rows are picked by index, so inserting a row shifts every
        /// index after it.
        /// </summary>
        RenderTable rt1to6 = new RenderTable();
        RenderText rtxtBlankLine1 = new RenderText(" ");

        RenderTable rt7 = new RenderTable();
        RenderText rtxtBlankLine2 = new RenderText(" ");

        RenderTable rt8and9 = new RenderTable();

        RenderTable rtDeclaration = new RenderTable();
        RenderText rtxtDecNote = new RenderText("\r*Gross sales will also include sale value of goods involved in the execution of works contract or taxable job works, but excludes commission sales by Kacha Arthiys, Branch transfers and consignment transfers.\r\r");

        RenderText rtxtWorkSheet = new RenderText("WORK SHEET");

        RenderTable rtWorkSheet1 = new RenderTable();
        RenderText rtxtBlankLine3 = new RenderText(" ");

        RenderTable rtWorkSheet2 = new RenderTable();
        RenderText rtxtBlankLine4 = new RenderText(" ");

        RenderTable rtWorkSheet3 = new RenderTable();
        RenderText rtxtBlankLine5 = new RenderText(" ");

        RenderTable rtWorkSheet4 = new RenderTable();
        RenderText rtxtBlankLine6 = new RenderText(" ");

        RenderTable rtWorkSheet5 = new RenderTable();
        RenderText rtxtAmendment = new RenderText("\rAmendment : This form was submitted by Noti. No. GSR.28/P.A./8/2005/S.70/Amd.(2)/2006, dated 8.6.2006, published on 19.6.2006");

        /// <summary>
        /// Scratch table shared by every query in ViewData. Each call overwrites it, and only row 0
        /// of the latest result is read before the next call.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Filled by PrintForm from the district row, or set to "Not Defined" when no station ID is
        /// found.
        /// </summary>
        string CompanyState;

        /// <summary>
        /// Figures for the return and work sheet 1. ViewData sets them as decimal text rounded to
        /// two places, and PrintTaxTypes sets them to tax-type code strings. PrintForm only copies
        /// whatever is here into cells.
        /// </summary>
        string TotTurnOver;
        string STTurnOver;
        string ExemptSales;
        string InterStateSales; 
        string SV0TurnOver;
        string S1TurnOver;
        string S4TurnOver;
        string S125TurnOver;
        /// <summary>
        /// The three tax fields come from the TaxAmount column of the same query that fills the
        /// matching turnover field. For example, S4Tax and S4TurnOver come from one call.
        /// </summary>
        string S1Tax;
        string S4Tax;
        string S125Tax;
        string PurchaseTurnOver;
        string InterStatePurchase;
        string ExemptPurchase;
        string P1TurnOver;
        string P4TurnOver;
        string P125TurnOver;
        string P1Tax;
        string P4Tax;
        string P125Tax;
        
        /// <summary>
        /// Heading and table for the second object list passed to ShowPreview. The table shows
        /// which tax-type codes make up each category.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public VATForm15Punjab()	
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same setup as the parameterless constructor. The caller's object is then kept in Tag,
        /// after InitializeComponent has run.
        /// </summary>
        public VATForm15Punjab(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose and only if it exists, then
        /// always defers to the base class.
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
        /// Sets only size, scaling and caption. The caption set here is the text SetFormLoad later
        /// uses to build RptName, so it must keep running before SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm15Punjab";
            this.Text = "VAT Form - 15";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs the base load first so the base print document exists and has default settings. It
        /// then applies this form's margins and report name on top of them.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The four margin values are set after base.SetFormLoad so they are not overwritten by
            // the base defaults.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.97f;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.97f;
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.99f;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.99f;

            // Plain concatenation with no separator. A caption of "VAT Form - 15" gives "VAT Form
            // - 15(Punjab)".
            RptName = this.Text + "(Punjab)";
            tsbTaxDetail.TabIndex = 2;
       }

        /// <summary>
        /// Each call passes a voucher-type string, a tax-type filter made by concatenating code
        /// constants, and a date window. It then reads only row 0 of table 0. An empty result table
        /// makes Rows[0] throw. A DBNull amount becomes an empty string through ToString, and
        /// Convert.ToDecimal then throws a FormatException.
        /// </summary>
        public override void ViewData()
        {
            // The end date is moved to midnight of the following day, so the whole of the chosen
            // last day falls inside the window. A to-date on day D at any time becomes the start
            // of day D+1, and the from-date is cut to the start of its day.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round with no mode uses banker's rounding. 1234.567 gives "1234.57", 2.345
            // gives "2.34" and 2.355 gives "2.36". The decimal is then stored as text.
            TotTurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateSales = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Stock-transfer sales. This figure is printed only in section 9(a), not in the sales
            // deductions of section 1.
            STTurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Uses only the exempt-VAT code, which is one of the five codes in the ExemptSales
            // filter on the next call. So the 1(b) figure is part of the set that also feeds the
            // 1(e) figure.
            SV0TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Five exempt sales codes are joined into one filter string and sent in a single call.
            // Only row 0 of the result is used for 1(e).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptSales = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The rate-1 group joins the five rate-1 codes for the different sale kinds. Both the
            // amount and the tax column of row 0 are kept, for work sheet 1.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_T1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S1TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S4TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S4Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The third rate group. Its label in work sheet 1 comes from gbldecimalTaxRateFor12,
            // not from the code names used here.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S125TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S125Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));


            // The purchase queries use the same pattern with the purchase voucher-type string and
            // purchase code constants. Their results go to 2(a), 2(c), 2(e) and the purchase
            // columns of work sheet 1.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._GROSS_PURCH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PurchaseTurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStatePurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_TR + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptPurchase = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P1TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            P1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P4TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            P4Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P125TurnOver = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            P125Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

        }

        /// <summary>
        /// PrintForm fills every render object before the arrays are built. Calling ShowPreview
        /// first would hand over empty tables, and the figures must already be set by ViewData.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // Objects of the first list in their page order: title, header, sections 1 to 9 with
            // blank spacer texts between tables, the declaration, the work sheets and the closing
            // note.
            RenderObject[] objs1 = new RenderObject[] { rtxtVat, rtxtRule, rtHead, rt1to6,
                rtxtBlankLine1, rt7, rtxtBlankLine2, rt8and9, rtDeclaration, rtxtDecNote, rtxtWorkSheet, rtWorkSheet1, rtxtBlankLine3,
                rtWorkSheet2, rtxtBlankLine4, rtWorkSheet3, rtxtBlankLine5, rtWorkSheet4, rtxtBlankLine6, rtWorkSheet5, rtxtAmendment };

            // The tax-types heading and table are kept in a separate list from the return itself.
            RenderObject[] objs2 = new RenderObject[] { rtxtTxHead1, rtTxType };

            ShowPreview(objs1, objs2);
        }

        /// <summary>
        /// Configures styles, spans and widths and writes every cell of the shared render objects.
        /// It reads the figure fields and several SystemClass.General globals, and makes two or
        /// three service calls to find the state name.
        /// </summary>
        public void PrintForm()
        {

            rtxtWorkSheet.Style.FontBold = true;
            rtxtWorkSheet.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtxtWorkSheet.Style.FontUnderline = true;

            rtTin.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rtTin.Style.GridLines.All=new LineDef(Color.Black);
            rtTin.Style.TextAlignHorz=AlignHorzEnum.Center;

            // Puts one character of the padded TIN into each column of row 0. An 11-character
            // string such as "AB12" plus seven spaces fills columns 0 to 10.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin.Cells[0, i].Text = ComTin.Substring(i,1);
            }

            // A return of 0 is treated as "no station". Only a non-zero ID leads to the station
            // and district lookups below.
            long i64StationId = objGeneral.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);
 
            if (i64StationId == 0)
            {
                CompanyState = "Not Defined";
            }
            else
            {
                // Two-step lookup: the station row gives FKDistrictID, and the district row gives
                // "State Name". Both read row 0, so a missing row makes them throw.
                dsStation = objGeneral.wsGetByID(i64StationId, "uspStationUniqueGet", "tblStation_Mas");
                dsDistrict=objGeneral.wsGetByID(SwilConvert.ToInt64(dsStation.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");
                CompanyState = dsDistrict.Tables[0].Rows[0]["State Name"].ToString();
            }

            // A stored pincode of "0" is shown as blank, so the PIN cell reads ": " rather than ":
            // 0".
            string Pincode = (SystemClass.General.gblstrPincode != "0") ? SystemClass.General.gblstrPincode : "";

            // Only columns 0, 2, 4 and 5 get explicit widths. Columns 1 and 3 take the remaining
            // space.
            rtHead.Cols[0].Width = 0.8f;
            rtHead.Cols[2].Width = 0.5f;
            rtHead.Cols[4].Width = 1.2f;
            rtHead.Cols[5].Width = 1.5f;
            rtHead.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The spans shape the header. Row 0 merges columns 0 to 3, leaving the period in
            // columns 4 and 5. Row 1 merges columns 1 to 4 for the TIN grid. Row 2 splits into two
            // three-column halves. Row 3 merges all six columns for the address. Row 4 merges
            // columns 1 to 3 for the PIN.
            rtHead.Cells[0, 0].SpanCols = 4;
            rtHead.Cells[1, 1].SpanCols = 4;
            rtHead.Cells[2, 0].SpanCols = 3;
            rtHead.Cells[2, 3].SpanCols = 3;
            rtHead.Cells[4, 1].SpanCols = 3;
            rtHead.Cells[3, 0].SpanCols = 6;
            rtHead.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[0,2].Style.TextAlignHorz=AlignHorzEnum.Right;

            // GenerateRow receives the table, the row index and one text per column. Texts for
            // columns covered by a span are passed as empty strings.
            GenerateRow(rtHead, 0, "", "", "", "", "For the Period From","  " + dtpFromDate.Text + "  To  " + dtpToDate.Text);
            GenerateRow(rtHead, 1, "VRN/TRN    :", "", "", "", "", "(dd.mm.yy)");
            GenerateRow(rtHead, 2, "Name and Address of the Taxable Person", "", "", ": " + SystemClass.General.gblstrCompanyName, "", "");
            GenerateRow(rtHead, 3, SystemClass.General.gblstrCompanyAdd, "", "", "", "", "");
            GenerateRow(rtHead, 4, "PIN", ": " + Pincode, "", "", "State", ": " + CompanyState);
            GenerateRow(rtHead, 5, "Tel", ": " + SystemClass.General.gblstrContact1, "Fax", ": " + SystemClass.General.gblstrFax, "E-Mail Address", ": "+ SystemClass.General.gblstrEmail);

            // The TIN grid is nested as the render object of the merged cell [1,1], beside the
            // "VRN/TRN" label in column 0.
            rtHead.Cells[1, 1].RenderObject = rtTin;

            rt1to6.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rt1to6.Style.GridLines.All=new LineDef(Color.Black);

            // The rows made bold are exactly the seven section headings: 1, 2, 3, 4, 5, 5A and 6.
            rt1to6.Rows[0].Style.FontBold = true;
            rt1to6.Rows[11].Style.FontBold = true;
            rt1to6.Rows[24].Style.FontBold = true;
            rt1to6.Rows[29].Style.FontBold = true;
            rt1to6.Rows[46].Style.FontBold = true;
            rt1to6.Rows[57].Style.FontBold = true;
            rt1to6.Rows[61].Style.FontBold = true;

            // Column 1 is the amount column, right-aligned at a fixed width. Column 0 takes the
            // rest of the width.
            rt1to6.Cols[1].Width = 1.3f;
            rt1to6.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt1to6, 0,"1. SALES DETAILS", "AMOUNT");
            // Only 1(a), 1(b), 1(d) and 1(e) carry computed amounts. All other lines of sections 1
            // to 6, including totals such as 1(j) and 2(l), are left empty.
            GenerateRow(rt1to6, 1, "    (a) Gross Sales*", TotTurnOver );
            GenerateRow(rt1to6, 2, "    (b) Less : Sales within the State by the exempted units", SV0TurnOver);
            GenerateRow(rt1to6, 3, "    (c) Less : Zero rated sales", "");
            GenerateRow(rt1to6, 4, "    (d) Less : Inter-State sale", InterStateSales);
            GenerateRow(rt1to6, 5, "    (e) Less : Tax free sales", ExemptSales);
            GenerateRow(rt1to6, 6, "    (f) Less : Sales return, Cash/Trade discount", "");
            GenerateRow(rt1to6, 7, "    (g) Less : Tax element included in sales", "");
            // Embedded "\r" breaks give a two-line label inside one cell, indented with spaces to
            // line up under the first line.
            GenerateRow(rt1to6, 8, "    (h) Less : Purchase value of sale of goods, purchased from exempted units and sold to\r          persons other than taxable persons", "");
            GenerateRow(rt1to6, 9, "    (i) Any other deduction, please specify", "");
            GenerateRow(rt1to6, 10, "    (j) Net Sales subject to VAT", "");
            GenerateRow(rt1to6, 11, "2. PURCHASE DEATILS", "");
            // Section 2 fills only 2(a), 2(c) and 2(e), from the purchase queries in ViewData.
            GenerateRow(rt1to6, 12, "    (a) Gross Purchases(Including capital goods and goods received by stock transfer)", PurchaseTurnOver);
            GenerateRow(rt1to6, 13, "    (b) Less : Imports from outside India", "");
            GenerateRow(rt1to6, 14, "    (c) Less : Inter-State Purchases/goods received from branches/principals", InterStatePurchase);
            GenerateRow(rt1to6, 15, "    (d) Less : Purchases made directly from exempted units", "");
            GenerateRow(rt1to6, 16, "    (e) Less : Tax Free Purchases ", ExemptPurchase);
            GenerateRow(rt1to6, 17, "    (f) Less : Purchases from persons other than taxable persons ", "");
            GenerateRow(rt1to6, 18, "    (g) Less : Purchases against 'H' Form", "");
            GenerateRow(rt1to6, 19, "    (h) Less : Purchases liable to Purchase Tax u/s 19(1) and 20 in the hands of person\r          filing the return", "");
            GenerateRow(rt1to6, 20, "    (i) Less : Purchases not eligible for input tax credit u/s 13(5)", "");
            GenerateRow(rt1to6, 21, "    (j) Less : Purchase return and cash/trade discount", "");
            GenerateRow(rt1to6, 22, "    (k) Any other deduction, please specify","");
            GenerateRow(rt1to6, 23, "    (l) Net Purchases eligible for Input Tax Credit {a-(b+c+d+e+f+g+h+i+j+k)}", "");
            GenerateRow(rt1to6, 24, "3. OUTPUT TAX", "");
            GenerateRow(rt1to6, 25, "    (a) VAT on net taxable sales during the return period", "");
            GenerateRow(rt1to6, 26, "    (b) Add : Purchase Tax on turnover as per Col.2(h)", "");
            GenerateRow(rt1to6, 27, "    (c) Add/Less : Prior period net adjustment of output tax", "");
            GenerateRow(rt1to6, 28, "    (d) Total Output Tax","");
            GenerateRow(rt1to6, 29, "4. INPUT TAX CREDIT ON ACTUAL BASIS", "");
            GenerateRow(rt1to6, 30, "    (a) ITC brought forward from previous return period", "");
            GenerateRow(rt1to6, 31, "    (b) Add : Installment of ITC on stocks held on appointed day", "");
            GenerateRow(rt1to6, 32, "    (c) Add : TDS against Tax Deduction Certificate", "");
            GenerateRow(rt1to6, 33, "    (d) Add : ITC on purchases made during the period as per 2(L)", "");
            GenerateRow(rt1to6, 34, "    (e) Add : ITC, debited earlier, on goods received back after job work u/s 13(3)", "");
            GenerateRow(rt1to6, 35, "    (f) Add/Less : Prior period net adjustment to input tax", "");
            GenerateRow(rt1to6, 36, "    (g) Add : Any other, please specify", "");
            GenerateRow(rt1to6, 37, "    Total Input Tax Credit available", "");
            GenerateRow(rt1to6, 38, "    (i) Less : Apportionment of ITC for manufacturing tax free goods", "");
            GenerateRow(rt1to6, 39, "    (j) Less : Apportionment of ITC for branch transfer", "");
            GenerateRow(rt1to6, 40, "    (k) Less : Apportionment ITC u/s 13(4)","");
            GenerateRow(rt1to6, 41, "    (l) Less : ITC on goods sent for job work u/s 13(3)", "");
            GenerateRow(rt1to6, 42, "    (m) Less : Reversal of ITC", "");
            GenerateRow(rt1to6, 43, "    (n) Less : Any other, please specify", "");
            GenerateRow(rt1to6, 44, "    (o) Total(i+j+k+l+m+n)", "");
            GenerateRow(rt1to6, 45, "    (p) Net Input Tax Credit available(h-o)", "");
            GenerateRow(rt1to6, 46, "5. GOODS PURCHASED FROM EXEMPTED UNITS", "");
            GenerateRow(rt1to6, 47, "    (a) Total purchases made during the return period{as per col.2(d)}", "");
            GenerateRow(rt1to6, 48, "    (b) Less : Goods return and cash/trade discount", "");
            GenerateRow(rt1to6, 49, "    (c) Less : Goods used in the manufacture of tax free goods", "");
            GenerateRow(rt1to6, 50, "    (d) Less : Goods exported out of India", "");
            // 5(e) is left blank; the stock transfer sales total is placed against 9(a), branch/consignment transfer.
            GenerateRow(rt1to6, 51, "    (e) Less : Goods used in consignment/branch transfer","");
            GenerateRow(rt1to6, 52, "    (f) Less : Capital goods", "");
            GenerateRow(rt1to6, 53, "    (g) Less : Sales made to persons other than taxable persons", "");
            GenerateRow(rt1to6, 54, "    (h) Less : Goods not eligible for Input tax Credit under section 13(5)", "");
            GenerateRow(rt1to6, 55, "    (i) Less : Any other goods on which notional Input Tax Credit is not available", "");
            GenerateRow(rt1to6, 56, "    (j) Net Purchases eligible for notional Input tax Credit", "");
            GenerateRow(rt1to6, 57, "5A. INPUT TAX CREDIT (ON NOTIONAL BASIS)\r       (on purchases from exempted units only)", "");
            GenerateRow(rt1to6, 58, "    (a) Brought forward from previous return period", "");
            GenerateRow(rt1to6, 59, "    (b) Add notional ITC on purchases from exempted units as per col.5(j)", "");
            GenerateRow(rt1to6, 60, "    (c) Total notional Input Tax Credit available", "");
            GenerateRow(rt1to6, 61, "6. TAX PAYABLE / EXCESS INPUT TAX CREDIT", "");
            GenerateRow(rt1to6, 62, "    (a) Total Output tax {as per 3(d)}", "");
            GenerateRow(rt1to6, 63, "    (b) Less : Monthly tax paid (as per 2nd proviso to rule 36)\r         (i) 1st month of the quarter", "");
            GenerateRow(rt1to6, 64, "         (ii) 2nd month of the quarter", "");
            GenerateRow(rt1to6, 65, "    (c) Less : Net ITC as per col.4(o)", "");
            GenerateRow(rt1to6, 66, "    (d) Difference (a-b-c)\r          (if output tax is more than input tax, balance be adjusted out of Notional ITC, if\r          any. Otherwise amount is to be deposited)", "");
            GenerateRow(rt1to6, 67, "    (e) Excess ITC, if any, after adjustment in(d)\r         (i) Actual", "");
            GenerateRow(rt1to6, 68, "         (ii) Notional", "");
            GenerateRow(rt1to6, 69, "    (f) Less : CST liability for the return period, if any", "");
            GenerateRow(rt1to6, 70, "    (g) Difference (e-f)\r          (if output tax is more than input tax, Balance be adjusted out of Notional ITC, if\r           any. Otherwise amount is to be deposited)", "");
            GenerateRow(rt1to6, 71, "    (h) Excess ITC after adjustment under(g):\r         (i) Actual", "");
            GenerateRow(rt1to6, 72, "         (ii) Notional", "");
            GenerateRow(rt1to6, 73, "    (i) Less : Actual ITC out of col.(h) to be claimed as refund", "");
            GenerateRow(rt1to6, 74, "    (j) Balance excess ITC, if any, to be carried forward to the next return:\r         (i) Actual", "");
            GenerateRow(rt1to6, 75, "         (ii) Notional", "");
            GenerateRow(rt1to6, 76, "    (k) Net Tax payable", "");
            // The last two rows, 77 and 78, are the payment split lines and close the 79-row
            // table.
            GenerateRow(rt1to6, 77, "    (l) i)  90% VAT payable under '0040' in challan VAT-2 ", "");
            GenerateRow(rt1to6, 78, "         ii) 10% VAT payable under Punjab Municipal Fund in challan VAT-2A", "");


            // Six columns are written, but column 5 is hidden, so each row shows five columns. The
            // heading spans those five.
            rt7.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rt7.Style.GridLines.All=new LineDef(Color.Black);
            rt7.Cols[5].Visible = false;
            rt7.Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt7.Rows[0].Style.FontBold = true;
            rt7.Cells[0, 0].SpanCols = 5;

            rt7.Cols[1].Width = 1.0f;
            rt7.Cols[3].Width = 1.0f;
            rt7.Cols[4].Width = 1.0f;

            GenerateRow(rt7, 0, "7.       DEATILS OF TAX PAYMENT DURING THE RETURN PERIOD", "", "", "", "", "");
            GenerateRow(rt7, 1, "Challan/Instrument No.", "Date (dd.dd.yy)", "Bank/Treasury", "Branch Code", "Amount", "");
            // Two labelled groups, each followed by four blank rows for entering payments by hand,
            // then a Total row.
            GenerateRow(rt7, 2, "'0040' 90%", "", "", "", "", "");
            GenerateRow(rt7, 3, " ", "", "", "", "", "");
            GenerateRow(rt7, 4, " ", "", "", "", "", "");
            GenerateRow(rt7, 5, " ", "", "", "", "", "");
            GenerateRow(rt7, 6, " ", "", "", "", "", "");
            GenerateRow(rt7, 7, "Punjab Municipal Fund(10%)", "", "", "", "", "");
            GenerateRow(rt7, 8, " ", "", "", "", "", "");
            GenerateRow(rt7, 9, " ", "", "", "", "", "");
            GenerateRow(rt7, 10, " ", "", "", "", "", "");
            GenerateRow(rt7, 11, " ", "", "", "", "", "");
            GenerateRow(rt7, 12, "Total ", "", "", "", "", "");

            // Rows 0 and 9 are made bold because they are the headings of sections 8 and 9, which
            // share this two-column table.
            rt8and9.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rt8and9.Style.GridLines.All=new LineDef(Color.Black);
            rt8and9.Rows[0].Style.FontBold = true;
            rt8and9.Rows[9].Style.FontBold = true;
            rt8and9.Cols[1].Width = 1.3f;
            rt8and9.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt8and9, 0, "8.                FOR UNITS AVAILING EXEMPTION OR DEFERMENT","AMOUNT");
            GenerateRow(rt8and9, 1, "    (a) Entitlement certificate No. & date","");
            GenerateRow(rt8and9, 2, "    (b) Date of expiry of exemption / deferment", "");
            GenerateRow(rt8and9, 3, "    (c) Total amount of exemption / deferment allowed", "");
            GenerateRow(rt8and9, 4, "         (i)  Exemption/deferment available at the begining of the return period(including\r               under CST Act) ", "" );
            GenerateRow(rt8and9, 5, "         (ii)  Exemption/deferment available during the return period", "");
            GenerateRow(rt8and9, 6, "         (iii) Balance at the end of the return period", "");
            GenerateRow(rt8and9, 7, "    (d) Admissible amount of refund on tax paid purchases", "");
            GenerateRow(rt8and9, 8, "    (e) Goods sent on consignment/stock transfer basis", "");
            GenerateRow(rt8and9, 9, "9.                MISCELLANEOUS INFORMATION (WHEREVER APPLICABLE)", "");
            // Stock-transfer sales from ViewData are placed here. Every other line of sections 8
            // and 9 is left blank.
            GenerateRow(rt8and9, 10, "   (a) Value of Branch Transfer/Consignment Transfer made during the return period", STTurnOver);
            GenerateRow(rt8and9, 11, "   (b) Value of Commission Sales made by Kacha Arthiya during return period", "");
            GenerateRow(rt8and9, 12, "   (c) Payments made to contrator(s) sub-contractor(s)", "");
            GenerateRow(rt8and9, 13, "   (d) Proof of payment of TDS", "");
            GenerateRow(rt8and9, 14, "   (e) Value of Capital goods purchased from taxable persons", "");

            // Two-column block without borders: labels in column 0 and the signature lines
            // right-aligned in column 1.
            rtDeclaration.Cols[0].Width = 1.2f;
            rtDeclaration.Cells[0, 0].Text = "\rDECLARATION :";
            rtDeclaration.Cells[0, 1].Text = "\rI, solemnly declare that to the best of my knowledge and belief information given on this form is true and correct\r\r\r\r\r" ;
            rtDeclaration.Cells[1, 1].Text="Signature & Seal...................................";
            rtDeclaration.Cells[2, 0].Text= "Place....................";
            rtDeclaration.Cells[2, 1].Text = "Name...................................";
            rtDeclaration.Cells[3, 0].Text = "Dated....................";
            rtDeclaration.Cells[3, 1].Text = "Status...................................";
            rtDeclaration.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDeclaration.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDeclaration.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Right;


            // Work sheet 1 hides column 5 and spans its heading over the five visible columns.
            // Label text is left-aligned and all figures are right-aligned.
            rtWorkSheet1.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rtWorkSheet1.Style.GridLines.All=new LineDef(Color.Black);
            rtWorkSheet1.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtWorkSheet1.Rows[0].Style.FontBold = true;
            rtWorkSheet1.Cells[0, 0].SpanCols = 5;
            rtWorkSheet1.Cols[5].Visible = false;
            rtWorkSheet1.Cols[0].Width = 0.9f;
            rtWorkSheet1.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtWorkSheet1.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtWorkSheet1.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtWorkSheet1.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtWorkSheet1.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtWorkSheet1.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtWorkSheet1.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Left;

            GenerateRow(rtWorkSheet1, 0, "1. BREAK UP OF TAXABLE SALES AND PURCHASES IN PUNJAB (EXCLUDING CAPITAL SALES)", "", "", "", "", "");
            GenerateRow(rtWorkSheet1, 1, "1(a) Rate","1(b) Gross Sales","VAT", "1(c) Gross Purchases", "VAT", "" );
            // Rate labels come from configured decimals formatted "0.00", so a value of 4 prints
            // "At 4.00%". Only rows 2, 3 and 5 get figures, in the order sales, sales VAT,
            // purchases, purchase VAT.
            GenerateRow(rtWorkSheet1, 2, "At " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", S1TurnOver, S1Tax, P1TurnOver, P1Tax, "");
            GenerateRow(rtWorkSheet1, 3, "At " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4TurnOver, S4Tax, P4TurnOver, P4Tax, "");
            // The fixed-rate rows, the Other row and the Total row are printed empty.
            GenerateRow(rtWorkSheet1, 4, "At 8.8%", "", "", "", "", "");
            GenerateRow(rtWorkSheet1, 5, "At " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S125TurnOver, S125Tax, P125TurnOver, P125Tax, "");
            GenerateRow(rtWorkSheet1, 6, "At 20%", "", "", "", "", "");
            GenerateRow(rtWorkSheet1, 7, "At 22%", "", "", "", "", "");
            GenerateRow(rtWorkSheet1, 8, "At 27.5%", "", "", "", "", "");
            GenerateRow(rtWorkSheet1, 9, "At 30%", "", "", "", "", "");
            GenerateRow(rtWorkSheet1, 10, "Other (Specify)", "", "", "", "", "");
            GenerateRow(rtWorkSheet1, 11, "Total","","","","","");

            // Work sheet 2 shows all six columns. Cell [1,4] spans two columns so the output-tax
            // heading covers columns 4 and 5.
            rtWorkSheet2.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rtWorkSheet2.Style.GridLines.All=new LineDef(Color.Black);
            rtWorkSheet2.Rows[0].Style.FontBold = true;
            rtWorkSheet2.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtWorkSheet2.Cells[0, 0].SpanCols = 6;
            rtWorkSheet2.Cells[1, 4].SpanCols = 2;

            GenerateRow(rtWorkSheet2, 0, "2. BREAK UP OF GOODS SOLD UNDER WORKS CONTRACT", "", "", "", "", "");
            GenerateRow(rtWorkSheet2, 1, "2(a) Gross Value", "2(b) Less:Value of labour", "2(c) Taxable Value", "2(d) Rate wise break up", "2(e) Output Tax", "");
            GenerateRow(rtWorkSheet2, 2, " ", "", "", "", "", "");
            GenerateRow(rtWorkSheet2, 3, " ", "", "", "", "", "");
            // The Total, Less TDS and Net output tax labels sit in column 4, under the output-tax
            // heading.
            GenerateRow(rtWorkSheet2, 4, " ", "", "", "", "Total", "");
            GenerateRow(rtWorkSheet2, 5, " ", "", "", "", "Less TDS", "");
            GenerateRow(rtWorkSheet2, 6, " ", "", "", "", "Net output tax", "");

            // Work sheet 3 hides column 5 and spans its heading over the five visible columns,
            // with two category rows.
            rtWorkSheet3.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rtWorkSheet3.Style.GridLines.All=new LineDef(Color.Black);
            rtWorkSheet3.Rows[0].Style.FontBold = true;
            rtWorkSheet3.Cols[5].Visible = false;
            rtWorkSheet3.Cols[0].Width = 1.5f;
            rtWorkSheet3.Cols[1].Width = 1.0f;
            rtWorkSheet3.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtWorkSheet3.Cells[0, 0].SpanCols = 5;

            GenerateRow(rtWorkSheet3, 0, "3. BREAK UP OF ZERO RATED SALES", "", "", "", "", "");
            GenerateRow(rtWorkSheet3, 1, "3(a) Category", "3(b) Gross Sales", "3(c) Less:Sales Return", "3(d) Less:Doscounts", "3(e) Net Sales", "");
            GenerateRow(rtWorkSheet3, 2, "Direct Export out of India", "", "", "", "", "");
            GenerateRow(rtWorkSheet3, 3, "Sale against H Form", "", "", "", "", "");

            // Work sheet 4 uses all six columns: three for sales adjustments and three for
            // purchase adjustments, each with its own row labels.
            rtWorkSheet4.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rtWorkSheet4.Style.GridLines.All=new LineDef(Color.Black);
            rtWorkSheet4.Rows[0].Style.FontBold = true;
            rtWorkSheet4.Cols[0].Width = 1.6f;
            rtWorkSheet4.Cols[4].Width = 1.9f;

            rtWorkSheet4.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtWorkSheet4.Cells[0, 0].SpanCols = 6;

            GenerateRow(rtWorkSheet4, 0, "4. PRIOR PERIOD ADJUSTMENTS", "", "", "", "", "");
            GenerateRow(rtWorkSheet4, 1, "4(a) Prior period adjustment of sales", "4(b) Adjustment in Sale", "4(c) Adjustment in Output tax", "4(d) Prior period adjustment of purchases", "4(e) Adjustment in Purchase", "4(f) Adjustment in Input tax");
            GenerateRow(rtWorkSheet4, 2, "Cancellation os sales", "", "", "", "Cancellation of Purchase", "");
            GenerateRow(rtWorkSheet4, 3, "Sales returns", "", "", "", "Purchase returns", "");
            GenerateRow(rtWorkSheet4, 4, "Change in nature of sales", "", "", "", "Change in nature of purchase", "");
            GenerateRow(rtWorkSheet4, 5, "Change in sale consideration", "", "", "", "Change in purchase consideration", "");
            GenerateRow(rtWorkSheet4, 6, "Total", "", "", "Total", "", "");

            // Work sheet 5 hides columns 1 to 5, leaving one column for its heading and three
            // blank rows.
            rtWorkSheet5.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rtWorkSheet5.Style.GridLines.All=new LineDef(Color.Black);
            rtWorkSheet5.Rows[0].Style.FontBold = true;
            rtWorkSheet5.Cols[1].Visible = false;
            rtWorkSheet5.Cols[2].Visible = false;
            rtWorkSheet5.Cols[3].Visible = false;
            rtWorkSheet5.Cols[4].Visible = false;
            rtWorkSheet5.Cols[5].Visible = false;


            GenerateRow(rtWorkSheet5, 0, "5. ANY OTHER ADJUSTMENT (PLEASE SPECIFY)", "", "", "", "", "");
            GenerateRow(rtWorkSheet5, 1, " ", "", "", "", "", "");
            GenerateRow(rtWorkSheet5, 2, " ", "", "", "", "", "");
            GenerateRow(rtWorkSheet5, 3, " ", "", "", "", "", "");

            // Three columns: serial, description and tax-type codes. Rows 0 and 18 span all three
            // as page and purchase headings. Rows 2, 8, 19 and 25 span the description and code
            // columns as sub-headings.
            rtTxType.Style.Borders.All=new LineDef(".1pt",Color.Black);
            rtTxType.Style.GridLines.All=new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;

            // Only columns 0 and 1 get fixed widths. The code column takes what remains.
            rtTxType.Cols[0].Width = 0.6f;
            rtTxType.Cols[1].Width = 2f;

            rtTxType.Cells[0, 0].Style.TextAlignHorz=AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz=AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz=AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz=AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz=AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz=AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz=AlignHorzEnum.Left;

            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13f;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13f;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13f;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13f;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13f;
            rtTxType.Cells[8, 1].Style.FontItalic = true;
            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13f;
            rtTxType.Cells[18, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13f;
            rtTxType.Cells[19, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13f;
            rtTxType.Cells[25, 0].Style.FontBold = true;
            rtTxType.Cells[25, 0].Style.FontItalic = true;
            rtTxType.Cells[25, 0].Style.FontSize = 13f;
            rtTxType.Cells[25, 1].Style.FontBold = true;
            rtTxType.Cells[25, 1].Style.FontItalic = true;
            rtTxType.Cells[25, 1].Style.FontSize = 13f;

            GenerateRow(rtTxType, 0, "Tax Type for Sales","","");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State","");
            // The code column shows the exempt and taxable constants of each kind concatenated
            // into one string, written in the same way as the filters built in ViewData.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM);
            GenerateRow(rtTxType, 8, "(b)", "Inter State","");
            // Inter-state sales rows use a single code each, with no concatenation.
            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);
            // The purchase half repeats the sales layout from row 18 onward. Its spanned and
            // styled rows are 18, 19 and 25.
            GenerateRow(rtTxType, 18, "Tax Types for Purchase","","");
            GenerateRow(rtTxType, 19, "(a)", "Within State","");
            GenerateRow(rtTxType, 20, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, 21, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM);
            GenerateRow(rtTxType, 22, "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP);
            GenerateRow(rtTxType, 23, "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, 24, "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM);
            GenerateRow(rtTxType, 25, "(b)", "Inter State","");
            GenerateRow(rtTxType, 26, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
            GenerateRow(rtTxType, 27, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);
            GenerateRow(rtTxType, 28, "(iii)", "Against Form F", SystemClass.General._PIF_IS);
            GenerateRow(rtTxType, 29, "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS);
            GenerateRow(rtTxType, 30, "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS);
            GenerateRow(rtTxType, 31, "(vi)", "Against Form  C", SystemClass.General._PIC_IS);
            GenerateRow(rtTxType, 32, "(vii)", "Without Form  C", SystemClass.General._PIW_IS);
            GenerateRow(rtTxType, 33, "(viii)", "CST 0%", SystemClass.General._PI0_IS);

        }

        /// <summary>
        /// Overwrites every figure field with the tax-type code string used for it in ViewData,
        /// instead of an amount. If PrintForm runs after this, the figure cells show codes. A later
        /// ViewData call replaces them with amounts again.
        /// </summary>
        public void PrintTaxTypes()
        {

            TotTurnOver = SystemClass.General._GROSS_SALES;
            InterStateSales = SystemClass.General._SALES_IS;
            STTurnOver = SystemClass.General._SALES_TR;
            SV0TurnOver = SystemClass.General._EXSALES_VAT;
            ExemptSales = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM;
            S1TurnOver = SystemClass.General._SALES_V1 + SystemClass.General._SALES_T1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1;
            // Each tax field gets the same code string as its turnover field, because both came
            // from one query in ViewData.
            S1Tax = SystemClass.General._SALES_V1 + SystemClass.General._SALES_T1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1;
            S4TurnOver = SystemClass.General._SALES_V4 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4;
            S4Tax = SystemClass.General._SALES_V4 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4;
            S125TurnOver = SystemClass.General._SALES_V125 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125;
            S125Tax = SystemClass.General._SALES_V125 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125;
 
            PurchaseTurnOver = SystemClass.General._GROSS_PURCH;
            InterStatePurchase = SystemClass.General._PURCH_IS;
            ExemptPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_TR + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM;
            // Purchase fields follow the same pattern as the sales fields: each holds the filter
            // string of its purchase query.
            P1TurnOver = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1;
            P1Tax = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1;
            P4TurnOver = SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4;
            P4Tax = SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4;
            P125TurnOver = SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125;
            P125Tax = SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_M125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125;


        }


    }
}
