/*
 * Builds a month-by-month VAT account summary report: output tax, opening input credit, net input
 * credit and a closing balance for each chosen month of the financial year. SetFormLoad adds a
 * Month List button, and its click handler builds the twelve months of the year and opens a
 * multi-selection dialog. The months checked there are read back through the shared static
 * frmMultiSelectionBase.dsList, first by PreViewData to validate them and then by ViewData to
 * query the tax figures into the rt and rtFooter render tables. PostViewData then lays out the
 * header and tax-type tables and passes everything to ShowPreview, so a preview relies on
 * SetFormLoad, a month selection, PreViewData, ViewData and PostViewData running in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

using C1.C1Preview;

using GeneralClass;
using SystemClass;
using C1.Win.C1FlexGrid;
using wsTrekkerWinServices;

namespace Dravevo.VATForms
{
    public partial class frmVATAcSummary : BaseVATFormNew
    {
        /// <summary>
        /// Web service proxy that ViewData calls twice per selected month, once for sales tax and
        /// once for purchase tax; dt only holds the table from the most recent call.
        /// </summary>
        wsVatForms objwsVatForms = new wsVatForms();
        DataTable dt = new DataTable();

        /// <summary>
        /// Toolbar button that opens the month picker; SetFormLoad adds it to rgbButtons and
        /// attaches btnMonthList_Click.
        /// </summary>
        BrironexButtonHost btnMonthList = new BrironexButtonHost();

        #region Controls

        /// <summary>
        /// Heading for the tax-type legend, which is always shown together with rtTxType.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used" + "\r" + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

        RenderTable rtTxType = new RenderTable();
        /// <summary>
        /// The company name and address are read from the globals when the field initializes, that
        /// is, when the form is constructed, so later changes to those globals are not picked up by
        /// this form.
        /// </summary>
        RenderText rtxtCompanyHead = new RenderText(SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("VAT Account Summary" + "\r" + "\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// rtHead holds the single column-caption row, rt holds one row per selected month, and
        /// rtFooter holds the totals row; each has seven columns in the order written by PrintForm.
        /// </summary>
        RenderTable rtHead = new RenderTable();
        RenderTable rtFooter = new RenderTable();

        RenderTable rt = new RenderTable();

        #endregion

        #region General Method

        public frmVATAcSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs before Tag is
        /// assigned.
        /// </summary>
        public frmVATAcSummary(Object Tag)
            : this()
        {
            /// <summary>
            /// Constructor Call, Set the Tag Property 
            /// </summary>
            this.Tag = Tag;
        }

        /// <summary>
        /// Btn to Load Months
        /// </summary>        
        void btnMonthList_Click(Object sender, EventArgs e)
        {
            // Labels run April to December in the year of gbldtFRDate and January to March in the
            // year of gbldtTODate, so years Y and Y+1 give "Apr Y" through "Mar Y+1".
            string[] strMonth;
            strMonth = new string[] { "Apr " + SystemClass.General.gbldtFRDate.Year, "May " + SystemClass.General.gbldtFRDate.Year, "Jun " + SystemClass.General.gbldtFRDate.Year, 
                                      "Jul " + SystemClass.General.gbldtFRDate.Year, "Aug " + SystemClass.General.gbldtFRDate.Year, "Sep " + SystemClass.General.gbldtFRDate.Year,
                                      "Oct " + SystemClass.General.gbldtFRDate.Year, "Nov " + SystemClass.General.gbldtFRDate.Year, "Dec " + SystemClass.General.gbldtFRDate.Year, 
                                      "Jan " + SystemClass.General.gbldtTODate.Year, "Feb " + SystemClass.General.gbldtTODate.Year, "Mar " + SystemClass.General.gbldtTODate.Year };

            // Each row carries a display label together with the first and last day of that month;
            // ViewData later reads Month, FromDate and ToDate back from the selected rows.
            DataSet ds = new DataSet();
            ds.Tables.Add("dtMonth");
            ds.Tables["dtMonth"].Columns.Add("Month", typeof(string));
            ds.Tables["dtMonth"].Columns.Add("FromDate", typeof(DateTime));
            ds.Tables["dtMonth"].Columns.Add("ToDate", typeof(DateTime));


            DateTime datFromDate, datToDate;
            DataRow dr;

            for (int i = 0; i < strMonth.Length; i++)
            {

                // Indexes 0 to 8 map to months i+4 (April 4 through December 12); indexes 9 to 11
                // map to months i-8 (January 1 through March 3). For example, i=2 gives "Jun Y",
                // Substring(4) takes "Y", and the string "Y/6/01" is parsed as the first of June.
                if (i < 9)
                {
                    datFromDate = GeneralClass.SwilConvert.ToDateTime(strMonth[i].Substring(4) + "/" + GeneralClass.SwilConvert.ToString(i + 4) + "/01");
                }

                else
                {
                    datFromDate = GeneralClass.SwilConvert.ToDateTime(strMonth[i].Substring(4) + "/" + GeneralClass.SwilConvert.ToString(i - 8) + "/01");

                }

                // The last day of the month becomes ToDate, so the row covers the whole calendar
                // month.
                datToDate = UIGeneral.LastDayofMonth(datFromDate);

                dr = ds.Tables["dtMonth"].NewRow();
                dr["Month"] = strMonth[i];
                dr["FromDate"] = datFromDate;
                dr["ToDate"] = datToDate;

                ds.Tables["dtMonth"].Rows.Add(dr);

            }

            // Only the Month column is described, so the dialog's grid is set up for the month
            // labels alone.
            String[,] GridSearchFormat = new String[1, 3]{
           {"Month", "Month","200"}};

            // ShowDialog blocks until the picker closes; this handler does not read the selection
            // itself, which is left to PreViewData and ViewData.
            frmMultiSelectionBase frmMultiSelectionBase = new frmMultiSelectionBase(ds, GridSearchFormat, "Month", 251, 313, new System.Drawing.Point(122, 130));
            frmMultiSelectionBase.ShowDialog();

        }

        #endregion

        #region Extented Properties/General Methods as Per Requirement of Report

        /// <summary>
        /// Replaces the base date-range controls with month selection, because each report row
        /// covers one month rather than a free date range.
        /// </summary>
        public override void SetFormLoad()
        {
            //Method from BaseForm, Invisilble to reset default options

            base.SetFormLoad();

            //set buttons
            rgbDateRange.Visible = false;
            rgbButtons.Visible = true;
            btnCustomerList.Visible = false;

            //button
            this.rgbButtons.Items.Add(btnMonthList);
            this.btnMonthList.BackColor = Color.Transparent;
            this.btnMonthList.Text = "Month List";
            // Matches the width of the existing tax-detail toolbar button so the two buttons line
            // up.
            this.btnMonthList.Width = this.tsbTaxDetail.Width;
            this.btnMonthList.Click += new System.EventHandler(this.btnMonthList_Click);

            // form
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.5;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.3;

            // DataSet.Clear empties the rows but keeps the tables, so after a fresh load
            // PreViewData finds a table with no rows and reports "Months" until the user picks
            // again.
            frmMultiSelectionBase.dsList.Clear();
            // The form caption becomes the report name.
            RptName = this.Text;

            btnMonthList.TabIndex = 1;
            tsbTaxDetail.TabIndex = 0; ;
        }

        /// <summary>
        /// Runs after the base checks and blocks the report in three cases: no table yet (the
        /// picker was never filled), an empty table, or no row with CheckIt true. Each case shows
        /// the "Months" error and sets IsValidDate to false; otherwise IsValidDate is left as
        /// base.PreViewData set it.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();

            if (frmMultiSelectionBase.dsList.Tables.Count != 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count == 0)
                {
                    SystemClass.GlobalError.Show("Months");
                    this.IsValidDate = false;
                    return;
                }

                if (frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length == 0)
                {
                    SystemClass.GlobalError.Show("Months");
                    this.IsValidDate = false;
                    return;
                }
            }

            else
            {
                SystemClass.GlobalError.Show("Months");
                this.IsValidDate = false;
            }

        }

        /// <summary>
        /// Rebuilds the body and totals from the checked months when PreViewData left IsValidDate
        /// true. For each month it computes output tax, opening input credit, net input credit and
        /// closing balance, and it adds each of these to its own running total for the footer.
        /// </summary>
        public override void ViewData()
        {
            decimal IPStTax = 0.00m, IPCSTTax = 0.00m;

            decimal OPTax = 0.00m;
            decimal OPStTax = 0.00m, TotalOPStTax = 0.00m;
            decimal OPCSTTax = 0.00m, TotalOPCSTTax = 0.00m;
            decimal OPAddTax = 0.00m;
            decimal TotalOPFrieghtTax = 0.00m;

            decimal TotalMonthTax = 0.00m;

            // Removes rows from any earlier run so that previewing again does not append the
            // months a second time.
            rt.Rows.Delete(0, rt.Rows.Count);

            if (this.IsValidDate)
            {
                foreach (DataRow dr in frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=True"))
                {
                    // Resets the per-month amounts so that values from the previous month do not
                    // carry into the next one.
                    OPTax = IPStTax = IPCSTTax = OPStTax = OPCSTTax = OPAddTax = 0.00m;


                    // The sales voucher types and the concatenated sales VAT and MRP tax types are
                    // queried from FromDate up to ToDate plus one day; Rows[0] requires the
                    // service to return at least one row, or the indexer throws.
                    dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote",
                                                                   SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, 
                                                                   SwilConvert.ToDateTime(dr["FromDate"]), 
                                                                   (SwilConvert.ToDateTime(dr["ToDate"])).AddDays(1)).Tables[0];
                    // Rounded to two decimals before it is shown and summed, so the footer total
                    // is the sum of the rounded monthly figures.
                    OPTax = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);

                    TotalOPStTax += OPTax;

                    // Fills OPStTax, OPCSTTax and OPAddTax through ref parameters, passing both
                    // dates moved forward one day; only OPStTax is shown, as the opening input
                    // credit column.
                    BaseVATFormNew.GetVATSumAmt((SwilConvert.ToDateTime(dr["FromDate"])).AddDays(1), (SwilConvert.ToDateTime(dr["ToDate"])).AddDays(1), ref OPStTax, ref OPCSTTax, ref OPAddTax);
                    TotalOPCSTTax += OPStTax;
                    
                    // Same query as for sales, but for purchase vouchers and the purchase VAT tax
                    // type.
                    dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseDrNote/PurchaseCrNote",
                                                                   SystemClass.General._PURCH_VAT, 
                                                                   SwilConvert.ToDateTime(dr["FromDate"]), 
                                                                   (SwilConvert.ToDateTime(dr["ToDate"])).AddDays(1)).Tables[0];
                    IPStTax = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);
                    TotalMonthTax += IPStTax;

                    // The closing balance is output tax minus opening credit plus net input
                    // credit. For example, output 1000, opening 200 and input 300 give 1000 - (200
                    // + 300) = 500.
                    IPCSTTax = OPTax - (OPStTax + IPStTax);

                    TotalOPFrieghtTax += IPCSTTax;



                    // The row index is the month's position in the full twelve-month table, not
                    // its position among the checked months; columns 3 and 4 are always written as
                    // "0.00". Decimals are formatted with the current culture.
                    BaseVATFormNew.GenerateRow(this.rt, dr.Table.Rows.IndexOf(dr), new String[] { dr["Month"].ToString(), OPTax.ToString(), OPStTax.ToString(), "0.00", "0.00", IPStTax.ToString(), IPCSTTax.ToString() });
                     
                }

                // Totals go in the same column order as the month rows, and columns 3 and 4 again
                // stay at "0.00".
                BaseVATFormNew.GenerateRow(this.rtFooter, 0, new String[] { "TOTAL", TotalOPStTax.ToString(),
                                                       TotalOPCSTTax.ToString(),"0.00", "0.00" , TotalMonthTax.ToString(),
                                                       TotalOPFrieghtTax.ToString() });
  
                this.rtHead.Rows[0].Style.FontBold = true;
                this.rtFooter.Rows[0].Style.FontBold = true;
            }

        }

        /// <summary>
        /// PrintForm has to run first because it sets the column styles and writes the caption row
        /// and tax-type rows that ShowPreview renders. obList sets the print order: company, title,
        /// captions, months, totals.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            RenderObject[] obList = new RenderObject[] { rtxtCompanyHead, rtxtHead, rtHead, rt, rtFooter };

            RenderObject[] TaxTypesList = new RenderObject[] { rtxtTxHead1, rtTxType };

            ShowPreview(obList, TaxTypesList);
        }

        /// <summary>
        /// Gives rtHead, rtFooter and rt the same borders and the same seven-column layout, so
        /// captions, month rows and totals line up vertically. Column 0 holds the month label and
        /// columns 1 to 6 are right-aligned amounts.
        /// </summary>
        public void PrintForm()
        {

            this.rtxtHead.Style.FontUnderline = true;

            this.rtHead.Style.Borders.All = new LineDef(".1pt", Color.Black, System.Drawing.Drawing2D.DashStyle.Solid);
            this.rtHead.Style.GridLines.Vert = new LineDef(".1pt", Color.Black, System.Drawing.Drawing2D.DashStyle.Solid);

            this.rtHead.Cols[0].Width = 1;

            this.rtHead.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtHead.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtHead.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            this.rtHead.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtHead.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtHead.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;


            this.rtFooter.Style.Borders.All = new LineDef(".1pt", Color.Black, System.Drawing.Drawing2D.DashStyle.Solid);
            this.rtFooter.Style.GridLines.Vert = new LineDef(".1pt", Color.Black, System.Drawing.Drawing2D.DashStyle.Solid);

            this.rtFooter.Cols[0].Width = 1;

            this.rtFooter.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtFooter.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtFooter.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            this.rtFooter.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtFooter.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtFooter.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;


            this.rt.Style.Borders.All = new LineDef(".1pt", Color.Black, System.Drawing.Drawing2D.DashStyle.Solid);
            this.rt.Style.GridLines.Vert = new LineDef(".1pt", Color.Black, System.Drawing.Drawing2D.DashStyle.Solid);

            this.rt.Cols[0].Width = 1;

            this.rt.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rt.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rt.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            this.rt.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rt.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rt.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;


            // The caption order must match the value order written by ViewData; reordering one
            // without the other would place figures under the wrong headings.
            BaseVATFormNew.GenerateRow(this.rtHead, 0, new String[] { "Month", "Output Tax", "Opening Input Tax Credit", 
                                                       "Addition to Input Tax Credit", "Other Adjustment" , "Net Input Credit",
                                                       "Closing Balance" });

            // Lays out the tax-type legend on a nine-row grid. Rows 0 and 5 are section titles
            // spanning all three columns, rows 1 and 6 are column captions, and rows 2 and 7 are
            // "Within State" subheadings.
            this.rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            this.rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            this.rtTxType.Cells[0, 0].SpanCols = 3;
            this.rtTxType.Cells[5, 0].SpanCols = 3;
            this.rtTxType.Cells[2, 1].SpanCols = 2;

            this.rtTxType.Cols[0].Width = 0.6F;
            this.rtTxType.Cols[1].Width = 2.5F;

            this.rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[7, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            this.rtTxType.Cells[0, 0].Style.FontItalic = true;
            this.rtTxType.Cells[5, 0].Style.FontItalic = true;
            this.rtTxType.Cells[0, 0].Style.FontBold = true;
            this.rtTxType.Cells[5, 0].Style.FontBold = true;
            this.rtTxType.Cells[0, 0].Style.FontSize = 13;
            this.rtTxType.Cells[5, 0].Style.FontSize = 13;

            this.rtTxType.Cells[2, 0].Style.FontItalic = true;
            this.rtTxType.Cells[2, 0].Style.FontBold = true;
            this.rtTxType.Cells[2, 0].Style.FontSize = 13;

            this.rtTxType.Cells[7, 0].Style.FontItalic = true;
            this.rtTxType.Cells[7, 0].Style.FontBold = true;
            this.rtTxType.Cells[7, 0].Style.FontSize = 13;

            this.rtTxType.Cells[2, 1].Style.FontItalic = true;
            this.rtTxType.Cells[2, 1].Style.FontBold = true;
            this.rtTxType.Cells[2, 1].Style.FontSize = 13;

            this.rtTxType.Cells[7, 1].Style.FontItalic = true;
            this.rtTxType.Cells[7, 1].Style.FontBold = true;
            this.rtTxType.Cells[7, 1].Style.FontSize = 13;

            this.rtTxType.Cells[1, 0].Style.FontBold = true;
            this.rtTxType.Cells[1, 1].Style.FontBold = true;
            this.rtTxType.Cells[1, 2].Style.FontBold = true;

            // The codes listed are the same globals that ViewData passes to the service, so the
            // legend shows which tax types the figures cover.
            BaseVATFormNew.GenerateRow(this.rtTxType, 0, new String[] { "Tax Types for Sales", "", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 1, new String[] { "S. No.", "Description", "Tax Type" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 2, new String[] { "(a)", "Within State", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 3, new String[] { "(i)", "Vat", SystemClass.General._SALES_VAT });
            BaseVATFormNew.GenerateRow(this.rtTxType, 4, new String[] { "(ii)", "TAx on MRP", SystemClass.General._SALES_MRP });

            BaseVATFormNew.GenerateRow(this.rtTxType, 5, new String[] { "Tax Types for Purchase", "", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 6, new String[] { "S. No.", "Description", "Tax Type" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 7, new String[] { "(a)", "Within State", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 8, new String[] { "(i)", "Vat", SystemClass.General._PURCH_VAT });
        }

        /// <summary>
        /// Builds the same legend as PrintForm, cell for cell, and then shows it alone through
        /// ShowTaxDetail; a layout change to the legend has to be made in both methods.
        /// </summary>
        public void AssignTaxDetail()
        {
            this.rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            this.rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            this.rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            this.rtTxType.Cells[0, 0].SpanCols = 3;
            this.rtTxType.Cells[5, 0].SpanCols = 3;
            this.rtTxType.Cells[2, 1].SpanCols = 2;

            this.rtTxType.Cols[0].Width = 0.6F;
            this.rtTxType.Cols[1].Width = 2.5F;

            this.rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtTxType.Cells[7, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            this.rtTxType.Cells[0, 0].Style.FontItalic = true;
            this.rtTxType.Cells[5, 0].Style.FontItalic = true;
            this.rtTxType.Cells[0, 0].Style.FontBold = true;
            this.rtTxType.Cells[5, 0].Style.FontBold = true;
            this.rtTxType.Cells[0, 0].Style.FontSize = 13;
            this.rtTxType.Cells[5, 0].Style.FontSize = 13;

            this.rtTxType.Cells[2, 0].Style.FontItalic = true;
            this.rtTxType.Cells[2, 0].Style.FontBold = true;
            this.rtTxType.Cells[2, 0].Style.FontSize = 13;

            this.rtTxType.Cells[7, 0].Style.FontItalic = true;
            this.rtTxType.Cells[7, 0].Style.FontBold = true;
            this.rtTxType.Cells[7, 0].Style.FontSize = 13;

            this.rtTxType.Cells[2, 1].Style.FontItalic = true;
            this.rtTxType.Cells[2, 1].Style.FontBold = true;
            this.rtTxType.Cells[2, 1].Style.FontSize = 13;

            this.rtTxType.Cells[7, 1].Style.FontItalic = true;
            this.rtTxType.Cells[7, 1].Style.FontBold = true;
            this.rtTxType.Cells[7, 1].Style.FontSize = 13;

            this.rtTxType.Cells[1, 0].Style.FontBold = true;
            this.rtTxType.Cells[1, 1].Style.FontBold = true;
            this.rtTxType.Cells[1, 2].Style.FontBold = true;

            BaseVATFormNew.GenerateRow(this.rtTxType, 0, new String[] { "Tax Types for Sales", "", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 1, new String[] { "S. No.", "Description", "Tax Type" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 2, new String[] { "(a)", "Within State", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 3, new String[] { "(i)", "Vat", SystemClass.General._SALES_VAT });
            BaseVATFormNew.GenerateRow(this.rtTxType, 4, new String[] { "(ii)", "TAx on MRP", SystemClass.General._SALES_MRP });

            BaseVATFormNew.GenerateRow(this.rtTxType, 5, new String[] { "Tax Types for Purchase", "", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 6, new String[] { "S. No.", "Description", "Tax Type" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 7, new String[] { "(a)", "Within State", "" });
            BaseVATFormNew.GenerateRow(this.rtTxType, 8, new String[] { "(i)", "Vat", SystemClass.General._PURCH_VAT });


            RenderObject[] TaxTypesList = new RenderObject[] { rtxtTxHead1, rtTxType };

            ShowTaxDetail(TaxTypesList);

        }
        #endregion
    }

}
