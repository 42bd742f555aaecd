/*
 * Builds a print preview of West Bengal Form 1, the return of tax payable under the Central Sales
 * Tax Act, for the date range picked on the inherited form. ViewData asks a web service for four
 * turnover totals, each grouped by tax-type codes. It also loads the VAT payment records for the
 * period, writes them straight into the payment table and sums them. PostViewData then calls
 * PrintForm, which lays out every other table from those shared fields, and passes two ordered
 * lists of render objects to ShowPreview: the return itself and a legend of the tax-type codes
 * behind each figure. ViewData must therefore run before PostViewData.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using C1.C1Preview;


namespace Dravevo.VATForms.West_Bengal
{   public class VATForm1WB : BaseVATFormNew
    {   
        /// <summary>
        /// Designer container; Dispose releases it only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Class level declaration

        /// <summary>
        /// Web service proxy used by ViewData for the four tax-type turnover queries.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Web service proxy that returns the VAT payment records listed under Payment Details.
        /// </summary>
        wsTrekkerWinServices.wsVATPayment objwsVATPayment = new wsTrekkerWinServices.wsVATPayment();

        /// <summary>
        /// Outer header grid; PrintForm nests rtHead1 in its cell (0,1), and rtHead1 stacks rtForm1
        /// above rtRule.
        /// </summary>
        C1.C1Preview.RenderTable rtHead = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtHead1 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rtForm1 and rtRule are not stacked in the preview directly; they render only as the two
        /// rows of rtHead1.
        /// </summary>
        C1.C1Preview.RenderTable rtForm1 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtRule = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtFromDate = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtToDate = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText();
        C1.C1Preview.RenderTable rtTIN = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtTINNo = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Licence string padded with spaces on the right to at least 11 characters; the same
        /// global value is printed as the registration certificate number in the header.
        /// </summary>
        string ComTIN = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// Two-column table for serial numbers 1 to 7, with the label on the left and a
        /// right-aligned amount on the right.
        /// </summary>
        C1.C1Preview.RenderTable rt1to7 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt8 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt8d = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rtSp1 to rtSp4 are one-cell spacer tables that PrintForm gives a single space and a 0.05
        /// row height, placed between sections in the preview order.
        /// </summary>
        C1.C1Preview.RenderTable rtSp1 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt9 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtSp2 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt10 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtSp3 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt13 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Payment table; ViewData writes its data rows from index 2, and PrintForm adds the two
        /// header rows above them and the Total row below them.
        /// </summary>
        C1.C1Preview.RenderTable rtPymtDetail = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtSp4 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtPymtDetail = new C1.C1Preview.RenderText("Payment Details:");
        /// <summary>
        /// Payment records from the last ViewData call; PrintForm uses the row count to choose
        /// between the placeholder row and the Total row.
        /// </summary>
        System.Data.DataTable dtPymtDetail = new System.Data.DataTable();
        C1.C1Preview.RenderTable rt14 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Signature block, shown only through rt14 cell (4,0) and not listed on its own in the
        /// preview.
        /// </summary>
        C1.C1Preview.RenderTable rtDate = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Reused for each of the four turnover queries; only row 0 of each result is read before
        /// the next call replaces it.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Running sums of the tax, interest and late fee columns for the Total row; ViewData
        /// resets them on every load so a repeated preview does not add onto earlier totals.
        /// </summary>
        decimal TotLateFees = 0.00M;
        decimal TotInt = 0.00M;
        decimal TotTax = 0.00M;

        /// <summary>
        /// Title of the second preview section; the two carriage returns add blank lines below it.
        /// </summary>
        C1.C1Preview.RenderText rtxtTaxHead = new C1.C1Preview.RenderText("Tax Types Used\r\r", 
                new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Legend table that maps each sales and purchase category to the tax-type code strings the
        /// turnover queries used.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        #endregion

        /// <summary>
        /// Turnover amounts held as strings rounded to two decimals, set by ViewData and printed by
        /// PrintForm: inter-State sales, export sales, sales within the State, and purchases
        /// against Form C shown in item 14.
        /// </summary>
        private string ISTurnover;
        private string ExportTurnover;
        private string WSTurnover;
        private string AnnETurnover;

        #region Constructor
        /// <summary>
        /// Builds the form without a tag.
        /// </summary>
        public VATForm1WB()
        {   InitializeComponent();
        }

        /// <summary>
        /// Runs the designer setup, then stores the caller's object in the inherited Tag property.
        /// </summary>
        public VATForm1WB(Object Tag)
        {   InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Releases the designer components when disposing, then lets the base form release its own
        /// resources.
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
        /// Automatic scaling is turned off, so the form keeps its designed size under other display
        /// settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VATForm1WB";
            this.Text = "VAT Form - 1";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Form events   
        /// <summary>
        /// This function fires on load of the Form.
        /// It sets the page margins, the report name and the tab order
        /// of the tax detail button.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base setup runs first, so the margins and report name set below are applied
            // after it.
            base.SetFormLoad();

            //Setting up the print page margins.          
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.95F;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.95F;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.20F;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.10F;

            // With the Text set in InitializeComponent, this yields "VAT Form - 1(WB)".
            this.RptName = this.Text + "(WB)";
            // TabIndex is zero-based, so the tax detail toolbar button comes third in tab order.
            tsbTaxDetail.TabIndex = 2;
        }
        #endregion

        #region Print Preview
        /// <summary>
        /// Each turnover call passes a category, a concatenation of tax-type code strings, the From
        /// date at midnight and the day after the To date at midnight as the end. Only VoucherAmt
        /// of row 0 is read; it is rounded to two places and kept as a string. The payment query,
        /// by contrast, receives the To date itself as its end.
        /// </summary>
        public override void ViewData()
        {           
            // Inter-State sales use the codes for CST 0%, against and without Form C, CST 3(a) and
            // 3(b), against Form F and stock transfer, the same codes listed in legend rows 11 to
            // 17.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS+SystemClass.General._SIC_IS+SystemClass.General._SIW_IS+
                                        SystemClass.General._SIA_IS+SystemClass.General._SIB_IS+SystemClass.General._SIF_IS+ SystemClass.General._SIT_IS, 
                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Rounding is applied before the value becomes a string, so a VoucherAmt of 1234.567
            // is stored as 1234.57. The result must contain at least one row, because row 0 is
            // read directly.
            ISTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Export sales use only the Form E code, which the legend shows in row 10.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,
                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExportTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Sales within the State combine the VAT, MRP, reimbursement, composition and
            // stock-transfer codes, which legend rows 3 to 7 list.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT+SystemClass.General._SALES_VAT+
                SystemClass.General._EXSALES_MRP +SystemClass.General._SALES_MRP+ SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM+
                SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM+SystemClass.General._SALES_TR,
                                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            WSTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Purchases against Form C use this overload with an extra 'R' argument; the result
            // fills item 14.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIC_IS,
                                   GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 'R').Tables[0];
            AnnETurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            #region Payment Details
            // Deletes every row, the header rows included, so nothing from an earlier preview
            // remains; PrintForm rebuilds the header rows afterwards.
            rtPymtDetail.Rows.Delete(0, rtPymtDetail.Rows.Count);

            // Unlike the turnover calls, this call receives the To date without an added day.
            dtPymtDetail = objwsVATPayment.wsGetVATPaymentData(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                            GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];

            // The totals are reset before the row check, so with no payments all three stay at
            // 0.00.
            TotLateFees = 0.00M;
            TotInt = 0.00M;
            TotTax = 0.00M;

            if (dtPymtDetail.Rows.Count > 0)
            {
                foreach (DataRow dr in dtPymtDetail.Rows)
                {
                    // Each record goes to table row index + 2, below the two header rows, so the
                    // third record (index 2) lands in row 4. The nine values follow the header's
                    // column order: date, challan, bank name, branch, treasury code, period, tax,
                    // interest and late fee. The period is the year followed by a zero-padded
                    // month, so month 4 prints as the year digits followed by 04.
                    GenerateRow(rtPymtDetail, dr.Table.Rows.IndexOf(dr)+2, new string[]{dr["DepositDate"].ToString(),
                                dr["ChallanNo"].ToString(),dr["Bank"].ToString(),dr["Branch"].ToString(),dr["Treasury"].ToString(),
                                GeneralClass.SwilConvert.ToDateTime(dr["TaxPeriodFromDateAct"]).Year.ToString() +
                                GeneralClass.SwilConvert.ToDateTime(dr["TaxPeriodFromDateAct"]).Month.ToString().PadLeft(2, '0'),
                                dr["TaxDue"].ToString(),dr["InterestPayable"].ToString(),dr["LateFees"].ToString()});
                    // The totals add the same three columns printed on the row, for the Total row
                    // that PrintForm appends.
                    TotTax += GeneralClass.SwilConvert.ToDecimal(dr["TaxDue"]);
                    TotInt += GeneralClass.SwilConvert.ToDecimal(dr["InterestPayable"]);
                    TotLateFees += GeneralClass.SwilConvert.ToDecimal(dr["LateFees"]);
                }
            }
            #endregion
        }

        /// <summary>
        /// Lays out the tables, then previews them. The first array fixes the order of sections in
        /// the return; rtHead1, rtForm1, rtRule and rtDate are left out because they render inside
        /// other tables' cells. The second array holds the tax-type legend as a separate section.
        /// </summary>
        public override void PostViewData()
        {
            // Must run before the arrays are shown, since it fills every table except the payment
            // data rows.
            PrintForm();
            
            C1.C1Preview.RenderObject[] stkforms = { rtHead, rtxtHead, rtTIN, rt1to7, rt8, rt8d,
                    rtSp1, rt9, rtSp2, rt10, rtSp3, rt13, rtxtPymtDetail, rtPymtDetail, rtSp4, rt14};
            C1.C1Preview.RenderObject[] stkforms1 = { rtxtTaxHead, rtTxType};
            ShowPreview(stkforms, stkforms1);
        }
        #endregion

        #region Print Form WB
        /// <summary>
        /// Fills and styles each table of the return from the fields set by ViewData. Apart from
        /// the payment rows, all text is written at fixed row and column indexes. Adding a row to a
        /// table therefore means renumbering the rows after it, along with any span or alignment
        /// that refers to them.
        /// </summary>
        public void PrintForm()
        {                        
            #region Forms Part
             
            // Each spacer holds one space in a row 0.05 high, giving a thin gap between its
            // neighbours in the preview order.
            rtSp1.Cells[0, 0].Text = " ";
            rtSp1.Rows[0].Height = 0.05F;

            rtSp2.Cells[0, 0].Text = " ";
            rtSp2.Rows[0].Height = 0.05F;

            rtSp3.Cells[0, 0].Text = " ";
            rtSp3.Rows[0].Height = 0.05F;

            rtSp4.Cells[0, 0].Text = " ";
            rtSp4.Rows[0].Height = 0.05F;

            string sFrmDt, sToDt;

            // Both dates print as dd/mm/yyyy; PadLeft(2) on the From year changes nothing for a
            // four-digit year.
            sFrmDt = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" +
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" +
                        GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString().PadLeft(2, '0');

            // The To date is built the same way, without padding the year.
            sToDt = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" +
                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" +
                        GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();

            //----------------------------------------------- ----------------Head Forms

            rtHead.Style.Borders.All = new LineDef(".1pt", Color.Black); 
            rtHead.Style.GridLines.All = new LineDef(Color.Black);
            rtForm1.Style.FontBold = true;
            rtForm1.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtForm1.Style.FontSize = 14F;

            rtForm1.Cells[0, 0].Text = "FORM 1";
            // The carriage returns around the rule text set blank lines inside the second row of
            // rtHead1.
            rtRule.Cells[0, 0].Text = "\r[See rule 8 of the Central Sales Tax (West Bengal) " +
                                    "Rule, 1958]\r\rReturn of sales tax payable under the Central " +
                                    "ax Act, 1956, For the period form\r\r";

            // rtHead has four columns: From in column 0, the title block and registration number
            // spanning columns 1 and 2, To in column 3, and the acknowledgement number and date in
            // columns 2 and 3 of rows 2 and 3.
            rtHead.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[0, 1].SpanCols = 2;
            rtHead.Cells[1, 1].SpanCols = 2;
            rtHead.Cols[0].Width = 0.7F;
            rtHead.Cols[2].Width = 1.2F;
            rtHead.Cols[3].Width = 0.7F;
            // The title and rule become the two rows of rtHead1, which then fills the spanned cell
            // (0,1).
            rtHead1.Cells[0, 0].RenderObject = rtForm1;
            rtHead1.Cells[1, 0].RenderObject = rtRule;
            rtHead.Cells[0, 1].RenderObject = rtHead1;
            rtHead.Cells[1, 0].Text = "From:\r" + sFrmDt;
            rtHead.Cells[1, 1].Text = "Registration Certificate No. " + SystemClass.General.gblstrLIC1;
            rtHead.Cells[1, 3].Text = "To:\r" + sToDt;
            rtHead.Cells[2, 2].Text = "Acknowledgement No.";
            rtHead.Cells[2, 3].Text = "Date:";
            // A single space leaves row 3 as blank entry cells under the acknowledgement headings.
            rtHead.Cells[3, 2].Text = " ";
            rtHead.Cells[3, 3].Text = " ";

            rt1to7.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt1to7.Style.GridLines.All = new LineDef(Color.Black);
            // The amount column has width 1 and is right-aligned for the figures.
            rt1to7.Cols[1].Width = 1F;
            // Rows 0 and 3 are section headings that span both columns, covering their empty
            // amount cells.
            rt1to7.Cells[0, 0].SpanCols = 2;
            rt1to7.Cells[3, 0].SpanCols = 2;   
            
            rt1to7.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt1to7, 0, new string[]{"1. Transfer of goods otherwise than by way of sale " +
                                        "as reffered to in section 6A of the Act",""});
            GenerateRow(rt1to7, 1, new string[]{"a. Value of goods transffered to the assessee's place " +
                                                "of business in other States\r(Details to be furnished in Annexure A)",""});
            GenerateRow(rt1to7, 2, new string[]{"b. Value of goods transferred to the assessee's agent or principal " +
                        "in other States\r(Details to be furnished in Annexure A)",""});
            GenerateRow(rt1to7, 3, new string[]{"2. Gross amount payable to the dealer as consideration for the sales of goods made " +
                    "during the above period in respect of -",""});
            // Only items 2(a), 2(c) and 2(g) carry figures; the other sub-items print blank.
            GenerateRow(rt1to7, 4, new string[]{"(a) Sales in the course of Inter-State trade or commerce including all sales u/s 2(g)", ISTurnover});
            GenerateRow(rt1to7, 5, new string[]{"(b) Sales of goods outside the State(as provided in section 4 of the Act)",""});
            GenerateRow(rt1to7, 6, new string[]{"(c) Sales of goods in the course of export outside India(as provided in section 5(1) of the Act)",ExportTurnover});
            GenerateRow(rt1to7, 7, new string[]{"(d) Sales of goods in the course of import into India (as provided in section 5(2) of the Act)",""});
            GenerateRow(rt1to7, 8, new string[]{"(e) Last sales of goods preceding the sales occasioning the export of those goods outside " +
                                            "India(as provided in section 5(3) of the Act)"+
                                            "(Details to furnished in Annexure B)",""});
            GenerateRow(rt1to7, 9, new string[]{"(f) Sales of Aviation Turbine Fuel to designated " +
                                                "Indian Carriers (as provided in section 5(5) of the Act)",""});
            GenerateRow(rt1to7, 10, new string[]{"(g) Sales effected at places inside West Bengal",WSTurnover});
            // The total adds only the three filled items, so 2(a) of 100.00, 2(c) of 50.00 and
            // 2(g) of 25.50 print 175.50. Each string is converted back to decimal before adding,
            // so the turnover fields must hold numeric text.
            GenerateRow(rt1to7, 11, new string[]{"Total :2((a) + (b) + (c) + (d) + (e) + (f) + (g))",GeneralClass.SwilConvert.ToString(
                GeneralClass.SwilConvert.ToDecimal(WSTurnover)+GeneralClass.SwilConvert.ToDecimal(ExportTurnover)+GeneralClass.SwilConvert.ToDecimal(ISTurnover))});
            // Items 3 and 5 repeat the inter-State figure of 2(a), since none of the item 4
            // deductions are filled in.
            GenerateRow(rt1to7, 12, new string[]{"3. Gross amount payable to the dealer as consideration for " +
                        "the sales of goods made in the course of Inter-State trade or commerce as per Sl.No.2(a) during the above period", ISTurnover});
            GenerateRow(rt1to7, 13, new string[]{"4. Less :",""});
            GenerateRow(rt1to7, 14, new string[]{"(a) Cost of freight, delivery or installation separately charged on customers and" +
                                                    " included in Sl.No.3",""});
            GenerateRow(rt1to7, 15, new string[]{"(b) Cash discount allowed according to the practice normally " +
                    "prevailing in the trade and included in Sl.No.3",""});
            GenerateRow(rt1to7, 16, new string[]{"(c) Sale price refunded to purchasers in respect of goods returned by them according to " +
                                        "section 8A(1)(b) of the Act[Statement to be furnished in Annexure Sales Return(CST)]",""});
            GenerateRow(rt1to7, 17, new string[]{"Total of 4(a),4(b) and 4(c) :",""});
            GenerateRow(rt1to7, 18, new string[]{"5. Balance(3-4) : Total turnover of Inter-State sales", ISTurnover});
            GenerateRow(rt1to7, 19, new string[]{"6. Deduct─",""});
            GenerateRow(rt1to7, 20, new string[]{"(a) Sale prices received or receivable by the dealer in respect of " +
                                                "subsequence sales under sub-section(2) of section 6 of the Act " +
                                                "against prescribed certificate(s)and included in Sl.No.5." +
                                                "[Details to be furnished in Annexure E & Annexure G]",""});
            GenerateRow(rt1to7, 21, new string[]{"(b) Sale prices received or receivable by the dealer in respect of " +
                                                    "sales to any official, personnel, consular or diplomatic agent " +
                                                    "of any foreign diplomatic mission or consulate in India, or the United " +
                            "Nations or any other similar internationalbody under section 6(3) of the Act and included in Sl.No.5",""});
            GenerateRow(rt1to7, 22, new string[]{"(c) Sale prices received or receivable by the dealer in respect of " +
                                                "sales made to a registered dealer of special economic zone under " +
                                                "section 8(6) of the Act and included in Sl.No. 5(Detail to be" +
                                                " furnished in Annexure C)",""});
            GenerateRow(rt1to7, 23, new string[]{"(d) Sale prices received or receivable by the dealer in respect of sales exempted " +
                                                    "under section 8(5) of the Act and included in Sl.No.5" +
                                                    "[Details to be furnished in Annexure E & Annexure G]",""});
            GenerateRow(rt1to7, 24, new string[]{"(e) Any other sales eligible for exemption",""});
            GenerateRow(rt1to7, 25, new string[]{"(f) Total : 6[(a) + (b) + (c) + (d) + (e)]",""});
            GenerateRow(rt1to7, 26, new string[]{"7. Balance 'X' :-[(5) - (6)(f)]",""});

            rt8.Style.Borders.All = new LineDef(".1pt", Color.Black); 
            rt8.Style.GridLines.All = new LineDef(Color.Black);
            // Four numeric columns of width 0.8 hold the amount, deduction, balance and tax, all
            // left blank; row 0 carries their centred headings.
            rt8.Cols[1].Width = 0.8F;
            rt8.Cols[2].Width = 0.8F;
            rt8.Cols[3].Width = 0.8F;
            rt8.Cols[4].Width = 0.8F;
            rt8.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;  
            // Right-aligns the TOTAL label in row 6.
            rt8.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt8, 0, new string[]{"8. Break up of Balance X as in Sl.No.7[If there is no claim of sales return in Sl.No.4(c)]" +
                    "/Break up of Aggregate of Sale Price as in column(1) of Annexure Sales Return(CAT)[If sales return is claimed in Sl.No 4(c)]",
                    "Amount\r(1)","Deduction u/s 8A(1a) not claimed earlier\r(2)",
                    "Balance\r(1-2)\r(3)","Tax Payable on balance as in col.(3)(4)"});
            GenerateRow(rt8, 1, new string[]{"(a) Sales in the course of Inter-State trade or commerce","","","",""});
            GenerateRow(rt8, 2, new string[]{"(b) Sales of goods referred to in sub-section(1) of","","","",""});
            GenerateRow(rt8, 3, new string[]{"(iii) Taxable at the rate of 0 per centum","","","",""});
            GenerateRow(rt8, 4, new string[]{"(i) Taxable at the rate of 0 per centum","","","",""});
            GenerateRow(rt8, 5, new string[]{"(ii) Taxable at the rate of 0 per centum","","","",""});
            GenerateRow(rt8, 6, new string[]{"TOTAL","","","",""});
            GenerateRow(rt8, 7, new string[]{"(c) Sales of goods notified under-section(5) of the Act not included in any other item-","","","",""});
            GenerateRow(rt8, 8, new string[]{"(i) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8, 9, new string[]{"(ii) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8, 10, new string[]{"(iii) Taxable at the rate of 0 per centum ","","","",""});

            // Same five-column layout as rt8, continued as a separate table for item 8(d) and the
            // 8(e) total.
            rt8d.Style.Borders.All = new LineDef(".1pt", Color.Black); 
            rt8d.Style.GridLines.All = new LineDef(Color.Black);
            rt8d.Cols[1].Width = 0.8F;
            rt8d.Cols[2].Width = 0.8F;
            rt8d.Cols[3].Width = 0.8F;
            rt8d.Cols[4].Width = 0.8F;
            rt8d.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8d.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8d.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8d.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rt8d, 0, new string[]{"(d)Other sales of goods[not included in Sl.No.(a),Sl.No. 8(b) and Sl.No. 8(c)],referred " +
                                "to in sub-section(2) of section 8, taxable at the rate applicable to sale or purchase of such goods inside the " +
                                "State under the sales tax law of the State-",
                                "Amount\r(1)","Deduction u/s 8A(1a) not claimed earlier\r(2)",
                                "Balance\r(1-2)\r(3)","Tax Payable on balance as in col.(3)(4)"});
            GenerateRow(rt8d, 1, new string[]{"(i) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 2, new string[]{"(ii) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 3, new string[]{"(iii) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 4, new string[]{"(iv) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 5, new string[]{"(v) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 6, new string[]{"(vi) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 7, new string[]{"(vii) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 8, new string[]{"(viii) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 9, new string[]{"(ix) Taxable at the rate of 0 per centum ","","","",""});
            GenerateRow(rt8d, 10, new string[]{"(e) Total:[Total of columns (a),(b),(c) & (d)]","","","",""});

            // Two columns like rt1to7, with row 0 spanning both as the item 9 heading.
            rt9.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt9.Style.GridLines.All = new LineDef(Color.Black);
            rt9.Cols[1].Width = 1F;
            rt9.Cells[0, 0].SpanCols = 2;
            GenerateRow(rt9, 0, new string[]{"9.",""});
            GenerateRow(rt9, 1, new string[]{"(a) Total tax payable as in column(4) of 8(e)",""});
            GenerateRow(rt9, 2, new string[]{"(b) Adjustment, if any, in respect of tax payable " +
                                            "on account of sales return",""});
            GenerateRow(rt9, 3, new string[]{"(c) Adjustment, if any, in respect of tax payable " +
                                            "other than sales return",""});
            GenerateRow(rt9, 4, new string[]{"(d) Net amount of tax liability[(a)-(b)+/-(c)]",""});

            rt10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);
            // Five columns: a narrow serial column filled only on the first row of items 10, 11
            // and 12, the label, and three blank amount columns of width 0.8.
            rt10.Cols[0].Width = 0.3F;
            rt10.Cols[2].Width = 0.8F;
            rt10.Cols[3].Width = 0.8F;
            rt10.Cols[4].Width = 0.8F;
            GenerateRow(rt10, 0, new string[]{"10","(a) Break up of total tax payable as in column(2) of 9(c)","","",""});
            GenerateRow(rt10, 1, new string[]{"","(b) Less:amount of tax deferred/remitted, if any","","",""});
            GenerateRow(rt10, 2, new string[]{"","(c) Less:adjustment of input tax credit or input tax rebate as referred","","",""});
            GenerateRow(rt10, 3, new string[]{"","(d) Add:amount of deferred tax payable. if any","","",""});
            GenerateRow(rt10, 4, new string[]{"","(e) Net amount of tax payable[(a)-(b)-(c)+(d)]","","",""});
            GenerateRow(rt10, 5, new string[]{"11","(a) Tax paid in excess earlier within the year, now adjusted","","",""});
            GenerateRow(rt10, 6, new string[]{"","(b) Tax paid for the period into government treasury","","",""});
            GenerateRow(rt10, 7, new string[]{"","(c) Amount credited under Refund Adjustment Order RAO Book No. Sl.No. Date","","",""});
            GenerateRow(rt10, 8, new string[]{"","(d) Tax short paid/tax paid in excess.[10(e)-11(a)-11(b)-11(c)] use(-) for excess]","","",""});
            GenerateRow(rt10, 9, new string[]{"12","(a) Interest payable as referred to in section 9(2B) of the Act read with section 33" +
                            " of the West Bengal Value Added Tax Act, 2003 or section 31 of the West Bengal Sales Tax Act, 1994","","",""});
            GenerateRow(rt10, 10, new string[]{"","(b) Interest paid for the period into government treasury","","",""});
            GenerateRow(rt10, 11, new string[]{"","(c) Interest short paid/paid in excess:[(a)-(b)][use(-) for excess]","","",""});      
    
            // Late fee rows, each with a label and a blank amount column of width 1.
            rt13.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt13.Style.GridLines.All = new LineDef(Color.Black);
            rt13.Cols[1].Width = 1F;
            GenerateRow(rt13, 0, new string[]{"13.(a)Late fee,referred to in section 32(2) of the West Bengal alue Added " +
                                "Tax Act, 2003 ,payable for the late submission of return(For Extended period " +
                                "set payable value to 0(zero))",""});
            GenerateRow(rt13, 1, new string[]{"13.(b)Late fee,referred to in section 32(2) of the West Bengal Value Added tax Act, " +
                                                "2003,paid into government treasury",""});

            rtPymtDetail.Style.Borders.All = new LineDef(".1pt", Color.Black); 
            rtPymtDetail.Style.GridLines.All = new LineDef(Color.Black);
            rtPymtDetail.Style.FontSize = 8; 
            rtPymtDetail.Cols[0].Width = 0.6F;
            rtPymtDetail.Cols[1].Width = 0.6F;
            rtPymtDetail.Cols[3].Width = 1F;
            rtPymtDetail.Cols[4].Width = 1F;
            // The date and challan columns are narrow, the branch and code columns wider, and the
            // three amount columns are right-aligned so their digits line up.
            rtPymtDetail.Cols[5].Width = 0.45F;
            rtPymtDetail.Cols[6].Width = 0.70F;
            rtPymtDetail.Cols[7].Width = 0.70F;
            rtPymtDetail.Cols[8].Width = 0.50F;
            rtPymtDetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPymtDetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;   
            rtPymtDetail.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right; 
           
            // In the header, Date, Challan No. and Period span both header rows. Bank/Treasury
            // spans columns 2 to 4 above Name, Branch and Code, and Amount spans columns 6 to 8
            // above Tax, Interest and Late Fee. They are set here, after ViewData has written the
            // data rows, because ViewData's clearing removes the header rows too.
            rtPymtDetail.Cells[0, 0].SpanRows = 2;
            rtPymtDetail.Cells[0, 1].SpanRows = 2;
            rtPymtDetail.Cells[0, 5].SpanRows = 2;
            rtPymtDetail.Cells[0, 2].SpanCols = 3;
            rtPymtDetail.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPymtDetail.Cells[0, 6].SpanCols = 3;
            rtPymtDetail.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtPymtDetail.Cells[0, 0].Text = "Date\rdd/mm/yyyy";
            rtPymtDetail.Cells[0, 1].Text = "Challan No.";
            rtPymtDetail.Cells[0, 2].Text = "Bank/Treasury";
            rtPymtDetail.Cells[0, 5].Text = "Period\ryyyymm";
            rtPymtDetail.Cells[0, 6].Text = "Amount";
            rtPymtDetail.Cells[1, 2].Text = "Name";
            rtPymtDetail.Cells[1, 3].Text = "Branch";
            rtPymtDetail.Cells[1, 4].Text = "Code";
            rtPymtDetail.Cells[1, 6].Text = "Tax";
            rtPymtDetail.Cells[1, 7].Text = "Interest";
            rtPymtDetail.Cells[1, 8].Text = "Late Fee";

            // Default alignment for row 2, the first data row; the empty case below overrides it
            // to centred.
            rtPymtDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPymtDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Left;   
            rtPymtDetail.Cells[2, 8].Style.TextAlignHorz = AlignHorzEnum.Right; 

            // With no payments, row 2 gets placeholder letters in columns 0, 4 and 8, centred, and
            // no Total row is added.
            if (dtPymtDetail.Rows.Count == 0)
            {
                GenerateRow(rtPymtDetail, 2, new string[]{"N","","","","I","","","","L"});
                
                rtPymtDetail.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPymtDetail.Cells[2, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPymtDetail.Cells[2, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            else
            {
                // Indexing one row past the end adds the Total row, whose first cell spans the six
                // non-amount columns. With three payments, for example, the data sit in rows 2 to
                // 4, this line adds row 5, and Rows.Count - 1 then points at that row for the
                // alignment and text below.
                rtPymtDetail.Cells[rtPymtDetail.Rows.Count, 0].SpanCols = 6;
                rtPymtDetail.Cells[rtPymtDetail.Rows.Count - 1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

                // The totals print through decimal.ToString, so they keep the largest scale among
                // the summed values; for example, 10.5 plus 2.25 prints as 12.75.
                GenerateRow(rtPymtDetail, rtPymtDetail.Rows.Count - 1, new string[] {"Total","","","","","",
                TotTax.ToString(),TotInt.ToString(),TotLateFees.ToString()});                
            }
            
            // Signature block with a blank column 0 beside a column of width 2.5 holding
            // Signature, Name and Status; Date sits beside Name.
            rtDate.Cols[1].Width = 2.5F;
            GenerateRow(rtDate, 0, new string[]{"","Signature"});
            GenerateRow(rtDate, 1, new string[]{"Date:-","Name:-"});
            GenerateRow(rtDate, 2, new string[]{"","Status:-"});
            
            rt14.Style.Borders.All = new LineDef(".1pt", Color.Black); 
            rt14.Style.GridLines.All = new LineDef(Color.Black);
            rt14.Cols[1].Width = 1F;
            rt14.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Rows 3 and 4 span both columns, for the declaration text and the nested signature
            // block.
            rt14.Cells[3, 0].SpanCols = 2;
            rt14.Cells[4, 0].SpanCols = 2;
            // Item 14 shows the Form C purchase turnover from ViewData; item 15 is left blank.
            GenerateRow(rt14, 0, new string[]{"14.Goods purchased within the meaning of section 3 of " +
                                                "the Central Sales Tax, 1956 and for which Form C is " +
                                                "required.[Details to be furnished in Annexure E]" , AnnETurnover});
            GenerateRow(rt14, 1, new string[]{"15.Receipt of goods on stock transfer from other " +
                        "States within the meaning of section 6A of Central Sales Tax Act, 1956 and for which " +
                        "Form F is required.[Details to be furnished in Annexure F]",""});
            // Row 2 is a blank separator inside rt14.
            GenerateRow(rt14, 2, new string[]{" ",""});
            GenerateRow(rt14, 3, new string[]{"16.I declare that the information given in this return is correct and complete.",""});                       
            rt14.Cells[4, 0].RenderObject = rtDate;

            // The legend has three columns: serial, description and code string. Rows 0 and 18 are
            // headings spanning all three, and the category rows 2 and 8 let the description run
            // over the code column.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[23, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;            
            rtTxType.Cols[0].Width = 0.6F;
            rtTxType.Cols[1].Width = 2F;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;      
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[23, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Headings and category rows are bold italic at size 13, setting them apart from the
            // code rows.
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13F;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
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
            rtTxType.Cells[23, 0].Style.FontBold = true;
            rtTxType.Cells[23, 0].Style.FontItalic = true;
            rtTxType.Cells[23, 0].Style.FontSize = 13F;
            rtTxType.Cells[23, 1].Style.FontBold = true;
            rtTxType.Cells[23, 1].Style.FontItalic = true;
            rtTxType.Cells[23, 1].Style.FontSize = 13F;

            // The code strings are the same globals that ViewData concatenated. Rows 3 to 7 give
            // the codes behind the within-State figure, row 10 the export figure, rows 11 to 17
            // the inter-State figure and row 19 the Form C purchase figure.
            GenerateRow(rtTxType, 0, new string[] {"Tax Type for Sales","",""});
            GenerateRow(rtTxType, 1, new string[] {"S. No.","Description","Tax Type"});
            GenerateRow(rtTxType, 2, new string[] {"(a)","Within State",""});
            GenerateRow(rtTxType, 3, new string[] {"(i)","Vat",SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT});
            GenerateRow(rtTxType, 4, new string[] {"(ii)","Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM});
            GenerateRow(rtTxType, 5, new string[] {"(iii)","Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP});
            GenerateRow(rtTxType, 6, new string[] {"(iv)","Stock Transfer", SystemClass.General._SALES_TR});
            GenerateRow(rtTxType, 7, new string[] {"(v)","Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM});
            GenerateRow(rtTxType, 8, new string[] {"(b)","Inter State",""});
            // The inter-State items start at row 10; row 9 is given no text.
            GenerateRow(rtTxType, 10, new string[] {"(i)","Against Form E(Export Sales(a))",  SystemClass.General._SIE_IS});
            GenerateRow(rtTxType, 11, new string[] {"(ii)","Stock Transfer",  SystemClass.General._SIT_IS});
            GenerateRow(rtTxType, 12, new string[] {"(iii)","Against Form F",  SystemClass.General._SIF_IS});
            GenerateRow(rtTxType, 13, new string[] {"(iv)","CST Act 3(a)", SystemClass.General._SIA_IS});
            GenerateRow(rtTxType, 14, new string[] {"(v)","CST Act 3(b)", SystemClass.General._SIB_IS});
            GenerateRow(rtTxType, 15, new string[] {"(vi)","Against Form  C", SystemClass.General._SIC_IS});
            GenerateRow(rtTxType, 16, new string[] {"(vii)","Without Form  C", SystemClass.General._SIW_IS});
            GenerateRow(rtTxType, 17, new string[] {"(viii)","CST 0%", SystemClass.General._SI0_IS});
            GenerateRow(rtTxType, 18, new string[] {"Tax Types for Purchase","",""});
            GenerateRow(rtTxType, 19, new string[] {"(i)","Against Form  C",  SystemClass.General._PIC_IS});

           #endregion
        }
        /// <summary>
        /// Overwrites the three sales turnover fields with concatenated tax-type code strings
        /// instead of amounts, using an inter-State set of _SI1_IS to _SI4_IS with _SIW_IS and
        /// _SIB_IS; AnnETurnover is left as it is. If this ran between ViewData and PrintForm, the
        /// amount cells would print these codes, and the item 2 total would depend on them parsing
        /// as decimals.
        /// </summary>
        public void PrintTaxTypes()
        {            
            ISTurnover = SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS +
                        SystemClass.General._SI4_IS + SystemClass.General._SIW_IS + SystemClass.General._SIB_IS;
            ExportTurnover = SystemClass.General._SIE_IS;
            WSTurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP +
                        SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM +
                        SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM;
        }
        #endregion
    }   
}
