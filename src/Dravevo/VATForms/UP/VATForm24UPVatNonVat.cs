/*
 * Builds a landscape print preview of the UP form 24 VAT/non-VAT return for the date range chosen
 * on the form. SetFormLoad creates the web service client and the render tables. ViewData fetches
 * tax and turnover rows for the range and sums VoucherAmt into one rounded string per tax bucket.
 * PostViewData then calls PrintForm to lay those strings into a purchase table and a sales table,
 * and passes them with a tax type legend to ShowPreview. The turnover fields are the state shared
 * between ViewData and PrintForm, so ViewData has to run before PostViewData for the amount cells
 * to hold values; the legend repeats the concatenated tax type constants that ViewData filters on,
 * so the two must change together.
 */
using System;
using System.Windows.Forms;
using wsTrekkerWinServices;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using System.Data;
using C1.C1Preview;
using System.Drawing;
using C1.Win.C1List;
using AlignHorzEnum = C1.C1Preview.AlignHorzEnum;

namespace Dravevo.VATForms.UP
{
    /// <summary>
    /// Report form derived from BaseVATFormNew. It overrides the load, data and post-data hooks,
    /// and uses inherited members for the date pickers, the print document, the filter builder, the
    /// row writer and the preview.
    /// </summary>
    public class VATForm24UPVatNonVat : BaseVATFormNew
    {
        /// <summary>
        /// Purchase table: a header row plus twelve purchase rows, with rows 1 to 6 flagged V and
        /// rows 7 to 12 flagged NV, filled by PrintForm.
        /// </summary>
        RenderTable rt1;
        /// <summary>
        /// Sales table: a header row plus sixteen sales rows, with rows 1 to 12 flagged V and rows
        /// 13 to 16 flagged NV, filled by PrintForm.
        /// </summary>
        RenderTable rt2;
        /// <summary>
        /// Third table in the main preview list, placed after the sales table and a spacer.
        /// </summary>
        RenderTable rt3;
        /// <summary>
        /// Web service client created in SetFormLoad. ViewData makes both of its data requests
        /// through it, so SetFormLoad must have run before ViewData or the first call fails on a
        /// null reference.
        /// </summary>
        wsVatForms objwsVatForms;
        /// <summary>
        /// Holds what wsGetTaxElements returns; ViewData replaces the empty DataSet that
        /// SetFormLoad puts here.
        /// </summary>
        DataSet dsGetTaxElements;
        /// <summary>
        /// Tax and turnover rows for the chosen range. ViewData sums the VoucherAmt column of its
        /// first table once per bucket, each time with a different filter.
        /// </summary>
        DataSet dsTax;
        DataTable dt;
        DataTable dtVAT;

        /// <summary>
        /// Purchase turnovers, each a sum rounded to two places and kept as text so PrintForm can
        /// put it straight into the Amount column. P0 holds the exempted purchase codes, PT the
        /// _PURCH_T1/_T4/_T125/_TOTH group and PC the _PURCH_COM code.
        /// </summary>
        string P0Turnover;
        string PTTurnover;
        string PCTurnover;

        /// <summary>
        /// Sales turnovers, stored the same way. S0 holds the exempted sales codes, ST the
        /// _SALES_T1/_T4/_T125/_TOTH group and SC the _SALES_COM code, while SIC, SIW and SIE hold
        /// the _SIC_IS, _SIW_IS and _SIE_IS codes.
        /// </summary>
        string S0Turnover;
        string STTurnover;
        string SCTurnover;
        string SICTurnover;
        string SIWTurnover;
        string SIETurnover;

        /// <summary>
        /// Designer container released by Dispose; InitializeComponent creates it empty.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Heading for the legend, in the same font as the main title; the two carriage returns add
        /// blank lines between it and the legend table.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Legend table, created with the form rather than in SetFormLoad, so every PrintForm run
        /// writes its rows and styles into this same object.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Designer constructor; builds the form without setting a Tag.
        /// </summary>
        public VATForm24UPVatNonVat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the same designer setup as the default constructor, then keeps the caller's object
        /// in the form's Tag property.
        /// </summary>
        public VATForm24UPVatNonVat(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

       
        /// <summary>
        /// Creates the objects the later hooks depend on. The service client and the three report
        /// tables exist before base.SetFormLoad runs, and the page is switched to landscape for the
        /// wide ten-column tables. RptName is the form text plus "(UP)", which with the text set in
        /// InitializeComponent gives "UP24VatNonVat(UP)". Because rt1 to rt3 are recreated here,
        /// each load starts with new tables, while rtTxType keeps the object made with the form.
        /// </summary>
        public override void SetFormLoad()
        {
            objwsVatForms = new wsVatForms();
            rt1 = new RenderTable();
            rt2 = new RenderTable();
            rt3 = new RenderTable();
            base.SetFormLoad();
            // Landscape is assigned after base.SetFormLoad, so it is the orientation in force when
            // this method returns, whatever the base load sets.
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            RptName = this.Text + "(UP)";
            dt = new DataTable();
            dtVAT = new DataTable();
            dsGetTaxElements = new DataSet();
            // Sets the tab order position of the inherited tsbTaxDetail control.
            tsbTaxDetail.TabIndex = 2;
        }
        /// <summary>
        /// Fetches the data and fills the nine turnover strings. Each bucket follows the same
        /// steps: build a filter from a document type pair and a string of tax type constants
        /// joined with no separator, sum VoucherAmt over the rows of dsTax's first table that pass
        /// the filter, round to two places and store the result as text. Sales buckets use
        /// "SalesInvoice/SalesDrNote" and purchase buckets use "PurchaseInvoice/PurchaseCrNote";
        /// sFilter is overwritten before each sum.
        /// </summary>
        public override void ViewData()
        {
            string sFilter = "";

            // Fetched again on every ViewData call, so each view gets fresh tax element data from
            // the service.
            dsGetTaxElements = objwsVatForms.wsGetTaxElements();
            // Both picker values are cut to their Date part, so no time of day reaches the
            // service; the To date goes out as the start of that day.
            dsTax = objwsVatForms.wsGetTaxAndTurnover(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date);

            // Exempted sales: the five _EXSALES constants are joined into one string before
            // SetFilterString receives it, and legend row 2 of rtTxType prints the same
            // combination.
            sFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_VAT 
                                                                + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_MRP);
            // Math.Round to two places uses the default midpoint rule, which rounds to the even
            // digit; for a decimal sum of 10.125 this gives 10.12, not 10.13. The rounded value is
            // converted back to a string, so PrintForm never formats or totals these figures
            // again.
            S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));

            // The four _SALES tax constants feed the Consignment sale row, rt2 row 11, and match
            // legend row 7.
            sFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH);
            STTurnover = SwilConvert.ToString( Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));

            // Feeds rt2 row 2, the sale other than in column-i, and legend row 3.
            sFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_COM);
            SCTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));

            // Inter-state sale against form C, for rt2 row 4 and legend row 4; the next two
            // buckets feed rows 5 and 6 the same way with the _SIW_IS and _SIE_IS codes.
            sFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS);
            SICTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));
            
            sFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIW_IS);
            SIWTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));
            
            sFilter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS);
            SIETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));

            // Exempted purchases use the five _EXPURCH constants. The total goes to rt1 row 3, and
            // the same list is printed in legend row 9.
            sFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_TR
                                                                        + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM 
                                                                        + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP);
            P0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));

            // Feeds rt1 row 5, Purchase in Principal's A/C, and legend row 10.
            sFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4
                                                                        + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH);
            PTTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));

            // Feeds rt1 row 6, Any other Purchase, and legend row 11.
            sFilter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_COM);
            PCTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", sFilter)), 2));
        }

        /// <summary>
        /// PrintForm runs first because it fills rt1, rt2 and rtTxType, which are then handed to
        /// ShowPreview. The main list stacks the heading, the purchase table, a spacer, the sales
        /// table, another spacer and rt3, in that order.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // Main title in Times New Roman 14pt bold, centred, matching the legend heading's
            // font.
            RenderText rtHead = new RenderText("FORM -UP24 VAT/NONVAT", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtxtSpace1 = new RenderText(" ");
            RenderText rtxtSpace2 = new RenderText(" ");
            RenderObject[] renObjs = {rtHead, rt1, rtxtSpace1, rt2,
                                     rtxtSpace2, rt3};

            // The legend heading and table go in their own array, so ShowPreview receives them
            // apart from the main report objects.
            RenderObject[] rt4txType = { rtxtTxHead1, rtTxType };
            ShowPreview(renObjs, rt4txType);
        }
        /// <summary>
        /// Lays out the three tables from the turnover strings and the form's dates. In rt1 and
        /// rt2, row 0 is a header, and every later row repeats the same first five columns: the TIN
        /// from gblstrLIC1, the financial year, the picker text as tax period, the months from
        /// UIGeneral.GetMonths, and the quarter list. Code is always blank. Columns 6 to 9 then
        /// carry the V or NV flag, P or S, the description, and an amount that is blank for the
        /// annexure rows, a computed turnover, or the literal "NIL".
        /// </summary>
        public void PrintForm()
        {
            // Outer border of .3pt plus black grid lines in both directions, so every cell is
            // boxed in print.
            rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new LineDef(Color.Black);
            rt1.Style.GridLines.Horz = new LineDef(Color.Black);
            // The column widths add up to 21 in the document's units, with 3.5 for the tax period
            // and 5 for the description. These indexes must match the ten values that each
            // GenerateRow call below passes.
            rt1.Cols[0].Width = 1.5;
            rt1.Cols[1].Width = 2;
            rt1.Cols[2].Width = 3.5;
            rt1.Cols[3].Width = 1.5;
            rt1.Cols[4].Width = 1.5;
            rt1.Cols[5].Width = 1.5;
            rt1.Cols[6].Width = 1.5;
            rt1.Cols[7].Width = 1.5;
            rt1.Cols[8].Width = 5;
            rt1.Cols[9].Width = 1.5;

            // Centres columns 6 and 7, which hold the short VAT/NONVAT and Sale/Purchase flags.
            rt1.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt1.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The quarter numbers come from UIGeneral for the From and To dates, and every number
            // between them is listed. For example, quarters 1 to 3 build " ,1,2,3", and
            // Substring(2) removes the leading " ," to give "1,2,3". If the To quarter is lower
            // than the From quarter, the loop adds nothing and the quarter is left blank.
            int FinalQuat = UIGeneral.GetQuarters(dtpFromDate.Value);
            int ToQuat = UIGeneral.GetQuarters(dtpToDate.Value);
            string sQuat = " ";
            for (int j = FinalQuat; j <= ToQuat; j++)
            {
                sQuat = sQuat + "," + SwilConvert.ToString(j);
            }
            sQuat = sQuat.Length > 2 ? sQuat.Substring(2) : "";

            // Header row; its ten labels fix the column order that rows 1 to 12 follow.
            GenerateRow(rt1, 0, "Tin No", "Financial Year", "Tax Period", "Month", "Quarter", "Code", "VAT/NONVAT", "Sale/Purchase", "Description", "Amount(Rs.)");
            // The financial year is the year of the current period's start and end dates joined by
            // a hyphen, each parsed with the objGl format provider, so a period that crosses the
            // new year shows two different years. The tax period uses the pickers' displayed text,
            // so it follows whatever display format the pickers use. The amount is left blank for
            // this annexure-A row.
            GenerateRow(rt1, 1, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text, 
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "P", "Purchase against tax invoice(annexure-A)",
                                                  "");
            // Rows with a literal "NIL" amount have no bucket in ViewData, so they print that text
            // whatever the data holds.
            GenerateRow(rt1, 2, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "P", "Purchase from unregistered",
                                                  "NIL");
            // Exempted purchases: the only row in the V purchase block that prints P0Turnover.
            GenerateRow(rt1, 3, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "P", "Purchase of exempted goods",
                                                  P0Turnover);
            // Purchase from Ex.U.P has no bucket in ViewData and prints NIL.
            GenerateRow(rt1, 4, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "P", "Purchase from Ex.U.P",
                                                  "NIL");
            // Principal's A/C row shows PTTurnover, the _PURCH_T1/_T4/_T125/_TOTH total.
            GenerateRow(rt1, 5, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "P", "Purchase in Principal's A/C",
                                                  PTTurnover);
            // Any other Purchase shows PCTurnover, the _PURCH_COM total, and is the last V row of
            // the purchase table.
            GenerateRow(rt1, 6, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "P", "Any other Purchase",
                                                  PCTurnover);
            // From here to row 12, every purchase row is flagged NV and prints NIL.
            GenerateRow(rt1, 7, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "P", "Purchase registered dealers",
                                                  "NIL");
            GenerateRow(rt1, 8, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "P", "Purchase from unregistered",
                                                  "NIL");
            GenerateRow(rt1, 9, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "P", "Purchase of exempted goods",
                                                  "NIL");
            GenerateRow(rt1, 10, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "P", "Purchase from Ex.U.P",
                                                  "NIL");
            GenerateRow(rt1, 11, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "P", "Purchase in Principal's A/C",
                                                  "NIL");
            GenerateRow(rt1, 12, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "P", "Any other Purchase",
                                                  "NIL");
            ////SALES
            rt2.Style.Borders.All = new LineDef(".3pt", Color.Black);
            // The sales table repeats the purchase table's borders, widths and centring, so both
            // print on the same column grid; a width change in one needs the same change in the
            // other to keep them lined up.
            rt2.Style.GridLines.Vert = new LineDef(Color.Black);
            rt2.Style.GridLines.Horz = new LineDef(Color.Black);
            rt2.Cols[0].Width = 1.5;
            rt2.Cols[1].Width = 2;
            rt2.Cols[2].Width = 3.5;
            rt2.Cols[3].Width = 1.5;
            rt2.Cols[4].Width = 1.5;
            rt2.Cols[5].Width = 1.5;
            rt2.Cols[6].Width = 1.5;
            rt2.Cols[7].Width = 1.5;
            rt2.Cols[8].Width = 5;
            rt2.Cols[9].Width = 1.5;

            rt2.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt2.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rt2, 0, "Tin No", "Financial Year", "Tax Period", "Month", "Quarter", "Code", "VAT/NONVAT", "Sale/Purchase", "Description", "Amount(Rs.)");
            // Annexure-B row, left blank like the annexure-A purchase row.
            GenerateRow(rt2, 1, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Turnover of sale against tax invoice(annexure-B)",
                                                  "");
            // Takes SCTurnover, the _SALES_COM total; the exempted total S0Turnover follows in row
            // 3.
            GenerateRow(rt2, 2, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Turnover of sale other than in column-i",
                                                  SCTurnover);
            // Exempted sales show S0Turnover, the total of the five _EXSALES codes.
            GenerateRow(rt2, 3, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Turnover of sale of exempted goods",
                                                  S0Turnover);
            GenerateRow(rt2, 4, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "InterState sale against form-'C'",
                                                  SICTurnover);
            // Rows 4 to 6 take the SIC, SIW and SIE buckets in that order.
            GenerateRow(rt2, 5, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "InterState sale without form-'C'",
                                                  SIWTurnover);
            GenerateRow(rt2, 6, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Sale in course of export out of India",
                                                  SIETurnover);
            GenerateRow(rt2, 7, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Sale in course of import",
                                                  "NIL");
            GenerateRow(rt2, 8, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Sale in course of import",
                                                  "NIL");
            GenerateRow(rt2, 9, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Sale in course of import",
                                                  "NIL");
            GenerateRow(rt2, 10, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Sale outside state",
                                                  "NIL");
            // Consignment sale shows STTurnover, the _SALES_T1/_T4/_T125/_TOTH total.
            GenerateRow(rt2, 11, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Consignment sale",
                                                  STTurnover);
            GenerateRow(rt2, 12, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "V", "S", "Any other sale",
                                                  "NIL");
            // Rows 13 to 16 form the NV sales block, and all of them print NIL.
            GenerateRow(rt2, 13, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "S", "Exempted turnover of sale",
                                                  "NIL");
            GenerateRow(rt2, 14, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "S", "Tax paid turnover of goods",
                                                  "NIL");
            GenerateRow(rt2, 15, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "S", "Sale in Principal's A/c",
                                                  "NIL");
            GenerateRow(rt2, 16, SystemClass.General.gblstrLIC1,
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, SystemClass.General.objGl).Year.ToString() + "-" +
                                                  Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, SystemClass.General.objGl).Year.ToString(),
                                                  dtpFromDate.Text + "-" + dtpToDate.Text,
                                                  UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
                                                  sQuat, "", "NV", "S", "Any other sale amount",
                                                  "NIL");

            // The legend has a thinner .1pt border than the report tables, with grid lines on
            // every side.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 spans all three columns for the title. Rows 1 and 8 span columns 1 and 2, so
            // the labels For Sales and For Purchase run across the code column, which is blank in
            // those rows.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[1, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;

            // Only the first two columns get widths here; the third, which holds the joined code
            // strings, gets none.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            // Column 0 is centred above, so the title and the section markers in rows 0, 1 and 8
            // are set back to left alignment.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Rows 0, 1 and 8 are the heading rows and get bold italic 13pt text; in rows 1 and 8,
            // both the marker cell and the spanned label cell are styled.
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontItalic = true;
            rtTxType.Cells[1, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;

            // Rows 2 to 7 list the sales buckets and rows 9 to 11 the purchase buckets. Each shows
            // the same joined constants that ViewData filters on, so changing a bucket in ViewData
            // needs the matching row here updated.
            GenerateRow(rtTxType, 0, "Tax Types for Sales", "", "");
            // Sales section marker; its third cell is blank, so nothing shows under the spanned
            // label.
            GenerateRow(rtTxType, 1, "(a)", "For Sales", "");
            GenerateRow(rtTxType, 2, "(i)", "exempted goods", SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM 
                                                             + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 3, "(ii)", "other than in column-i", SystemClass.General._SALES_COM);
            GenerateRow(rtTxType, 4, "(iii)", "against form-'C'", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 5, "(iv)", "without form-'C'", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 6, "(v)", "export out of India", SystemClass.General._SIE_IS);
            // The consignment row prints the four _SALES constants joined with no separator,
            // exactly as ViewData passes them to SetFilterString.
            GenerateRow(rtTxType, 7, "(vi)", "Consignment sale",SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH);

            // Purchase section marker, laid out like row 1 with a blank third cell.
            GenerateRow(rtTxType, 8, "(b)", "For Purchase", "");
            GenerateRow(rtTxType, 9, "(i)", " exempted goods", SystemClass.General._EXPURCH_TR 
                                                             + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM 
                                                             + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP);
            // Principal's A/C lists the four _PURCH constants that ViewData sums into PTTurnover.
            GenerateRow(rtTxType, 10, "(ii)", "Principal's A/C", SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4
                                                                + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH);
            GenerateRow(rtTxType, 11, "(iii)", "Any other Purchase", SystemClass.General._PURCH_COM);

         }

        /// <summary>
        /// Disposes the designer container only when disposing is true, so not during finalization,
        /// then lets the base form release its own resources.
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
        /// Designer setup: an empty container, font-based autoscaling, and the name and text
        /// UP24VatNonVat, which SetFormLoad turns into the report name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "UP24VatNonVat";
            this.Text = "UP24VatNonVat";
        }
}
}
