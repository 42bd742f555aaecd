using System;
using System.Data;
using System.Windows.Forms;

using C1.Win.C1Ribbon;
using C1.C1Preview;
using wsTrekkerWinServices;
using SystemClass;
using GeneralClass;

using System.ComponentModel;
using System.Drawing;
using ZenroLor;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using AlignHorzEnum = C1.C1Preview.AlignHorzEnum;

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Gets its date pickers, tax-detail button, print document, RptName, GenerateRow and
    /// ShowPreview from BaseVATFormNew; this class only supplies the data and the layout.
    /// </summary>
    public class VATFormCSTIPunjab : BaseVATFormNew
    {
        /// <summary>
        /// Designer container released in Dispose; nothing in this class assigns it, so it can stay
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Service client used by ViewData for every turnover and bill-detail query.
        /// </summary>
        wsVatForms objwsVatForms = new wsVatForms();
        /// <summary>
        /// Title and rule line at the top of the first preview group; the trailing carriage returns
        /// in the rule text add blank space before the header table.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM - I", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("(Form of Return under Rule 3 of the Central Sales Tax Rule 1958)\r\r", new System.Drawing.Font("Times New Roman", 8, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Header block with dealer details; PrintForm hides its third column.
        /// </summary>
        RenderTable rtHead = new RenderTable();
        /// <summary>
        /// Sections 1 to 5 of the return, with the fetched amounts in its fourth column.
        /// </summary>
        RenderTable rt1to5 = new RenderTable();
        /// <summary>
        /// Sections 6 to 9, the declaration and the acknowledgement slip, laid out on eight columns
        /// with merged cells.
        /// </summary>
        RenderTable rt6 = new RenderTable();
        /// <summary>
        /// Scratch table reassigned by each service call in ViewData; only the latest result is
        /// kept.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Heading and table for the second preview group, which lists the tax-type codes behind
        /// each figure.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Text fields shared by ViewData, PrintForm and PrintTaxTypes; they hold rounded amounts
        /// after ViewData but tax-type codes after PrintTaxTypes.
        /// </summary>
        string TotTurnover, SIETurnover, SITTurnover, InterStateExemptedTurnover, InterStateTurnover, SIATurnover,
            SIBTurnover, SIWTurnover, STurnover, TaxCode, PartyTin, EntryAmt;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are only released on an explicit Dispose, not from a finalizer, and only
            // when the designer container exists.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.c1PrintDocument1.PageLayouts.Default.PageSettings = new C1.C1Preview.C1PageSettings(false, System.Drawing.Printing.PaperKind.Letter, false, "1in", "1in", "1in", "1in");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormCSTIPunjab";
            this.Text = "Form - I";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Function to Set Controls

        /// <summary>
        /// Parameterless constructor used by the designer.
        /// </summary>
        public VATFormCSTIPunjab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's Tag object on the form after building its layout.
        /// </summary>
        public VATFormCSTIPunjab(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }


        /// <summary>
        /// Function to Set Control Properties
        /// </summary>
        public override void SetFormLoad()
        {
            // Runs the base setup first so controls such as tsbTaxDetail exist before they are
            // changed here.
            base.SetFormLoad();
            
            // Produces "Form - I(Punjab)", because InitializeComponent sets Text to "Form - I".
            this.RptName = this.Text + "(Punjab)";

            this.tsbTaxDetail.TabIndex = 2;

        }

        #endregion

        #region Function to View the Data
       
        /// <summary>
        /// Each query uses the same range: the From date at midnight up to midnight of the day
        /// after the To date, so entries at any time on the To date fall before the upper bound.
        /// Every turnover query reads Rows[0]["VoucherAmt"], so it expects at least one row; an
        /// empty table makes the indexer throw.
        /// </summary>
        public override void ViewData()     // Function to View the Data
        {
            // Reset because the loop below adds onto this value; without it, a second view would
            // build on the previous total.
            InterStateTurnover="0.00";

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round with two digits uses banker's rounding by default, so 10.125 becomes
            // 10.12 and 10.135 becomes 10.14; the result is kept as text for printing.
            TotTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            SITTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateExemptedTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIATurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIB_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIBTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIW_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIWTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            // Joins the within-state sales codes into one string so that one query returns their
            // combined total, which is printed as the within-state deduction.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP
                + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date).Tables[0];
            STurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            // Returns one row per bill with TaxCode, Tin and VoucherAmt columns, limited to the
            // four inter-state codes that are joined together here.
            dt = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date
                                        , SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH).Tables[0];

            if (dt.Rows.Count > 0)
            {
                // Walks every bill row; an empty result leaves InterStateTurnover at "0.00".
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    PartyTin = dt.Rows[i]["Tin"].ToString();
                    EntryAmt = dt.Rows[i]["VoucherAmt"].ToString();

                    // Bills with a blank TIN are skipped, so only sales to parties with a TIN
                    // reach the registered-dealer line in PrintForm.
                    if (PartyTin != "")
                    {
                        // Matches on the first three characters of TaxCode, found anywhere inside
                        // any of the four code strings; a TaxCode shorter than three characters
                        // makes Substring throw.
                        if ((SystemClass.General._SALES_IS_V1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_IS_V4.ToString().Contains(TaxCode.Substring(0, 3)) || 
                            SystemClass.General._SALES_IS_V125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_IS_VOTH.ToString().Contains(TaxCode.Substring(0, 3))))
                        {
                            // Keeps a running decimal total as text; unlike the other figures,
                            // this total is not rounded to two decimals.
                            InterStateTurnover = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateTurnover) + SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                }
            }
		}

        #endregion

        #region Function to Post Data to Server
        
        /// <summary>
        /// Post Data to Database here
        /// </summary>
        public override void PostViewData()     // Function to be called to Post Data after the ViewData
        {
            // PrintForm must fill the tables before they are collected, because the arrays hold
            // references to the same table objects.
            PrintForm();
            // The first group holds the return itself, from the title down to the acknowledgement
            // slip.
            RenderObject[] no = new RenderObject[] { rtxtVat, rtxtRule, rtHead, rt1to5, rt6 };
            // The second group holds the tax-type reference table.
            RenderObject[] no1 = new RenderObject[] { rtxtTxHead1, rtTxType };

            // Both groups go to ShowPreview in the base class.
            ShowPreview(no, no1);
        }

        #endregion

        #region Print
        
        public void PrintForm()
        {
            // Every header row passes an empty third string, and hiding that column leaves a
            // two-column label and value layout.
            rtHead.Cols[2].Visible = false;
            // Each value starts with a colon, so the labels line up like a printed form.
            GenerateRow(rtHead, 0, new string[] { "Return for the period from", ":   " + this.dtpFromDate.Text + "     To     " + this.dtpToDate.Text, "" });
            GenerateRow(rtHead, 1, new string[] { "Registration Mark and No.", ":   " + SystemClass.General.gblstrLIC1, "" });
            GenerateRow(rtHead, 2, new string[] { "Name of the Dealer", ":   " + SystemClass.General.gblstrCompanyName, "" });
            GenerateRow(rtHead, 3, new string[] { "Status (Whether indivisual/Hindu undivided Family,Assciation,Club,Firm,Company,Guardian of Trustee)", ":   __________________________________________", "" });
            GenerateRow(rtHead, 4, new string[] { "Style of the Business\r\r", ":   __________________________________________\r\r", "" });

            #region Table 2
            // Narrow columns for the item number and colon, and a wider right-aligned fourth
            // column so the amounts line up on their right edge.
            rt1to5.Cols[0].Width = 0.2F;
            rt1to5.Cols[2].Width = 0.05F;
            rt1to5.Cols[3].Width = 1.2F;
            rt1to5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Rows given an empty amount print as blank lines for the dealer to fill in by hand.
            GenerateRow(rt1to5, 0, new string[] { "1.", "Gross amount received or receivable by  the dealer during the period in respect of Sales", ":", TotTurnover });
            GenerateRow(rt1to5, 1, new string[] { "", "(i) Sales of goods outside the state (as defined in Sec. of the act)", ":", "" });
            GenerateRow(rt1to5, 2, new string[] { "", "(ii) Raise of goods in course of export outside India (as defined in Sec. 5 of the act)", ":", SIETurnover });
            GenerateRow(rt1to5, 3, new string[] { "2.", "Balance-Turnover on Inter-State Sales within the state", ":", "" });
            GenerateRow(rt1to5, 4, new string[] { "", "Deduct Turnover or Sales with the state", ":", STurnover });
            GenerateRow(rt1to5, 5, new string[] { "3.", "Balance-Turnover or Inter-State Sales", ":", "" });
            GenerateRow(rt1to5, 6, new string[] { "", "Deduct Cost of freight, delivery & installation when such cost is separately charged", ":", "" });
            GenerateRow(rt1to5, 7, new string[] { "4.", "Balance-Total Turnover of Inter-State Sales", ":", "" });
            GenerateRow(rt1to5, 8, new string[] { "5.", "Goods-Wise break up of above", ":", "" });
            GenerateRow(rt1to5, 9, new string[] { "", "(A) Declared Goods", ":", "" });
            GenerateRow(rt1to5, 10, new string[] { "", "      (i)  Sold to registered Dealers on prescribed Declaration (vide declaration attached)", ":", "" });
            GenerateRow(rt1to5, 11, new string[] { "", "      (ii) Sold otherwise", ":", "" });
            GenerateRow(rt1to5, 12, new string[] { "", "(B) Other Goods", ":", "" });
            // The TIN-filtered inter-state total from ViewData goes under Other Goods, sold to
            // registered dealers.
            GenerateRow(rt1to5, 13, new string[] { "", "      (i)  Sold to registered Dealers on prescribed Declaration (vide declaration attached)", ":", InterStateTurnover });
            GenerateRow(rt1to5, 14, new string[] { "", "      (ii) Sold otherwise", ":", "" });
            // Carriage returns in both the label and the colon cell keep them on the same baseline
            // and add space after the Total line.
            GenerateRow(rt1to5, 15, new string[] { "", "\r            Total\r\r", "\r:\r\r", "" });

            #endregion

            #region TableThree
            // Eight columns in total; the wide columns 5 to 7 hold the underscore fill-in fields
            // and the tax-amount text.
            rt6.Cols[0].Width = 0.2F;
            rt6.Cols[1].Width = 0.2F;
            rt6.Cols[2].Width = 0.6F;
            rt6.Cols[3].Width = 0.6F;
            rt6.Cols[4].Width = 0.4F;
            rt6.Cols[5].Width = 1.05F;
            rt6.Cols[6].Width = 1.4F;
            rt6.Cols[7].Width = 1.05F;

            // Row 6 merges columns 1 to 3, 4 and 5, and 6 and 7, so each of its three texts fits
            // in one wide cell.
            rt6.Cells[6, 1].SpanCols = 3;
            rt6.Cells[6, 6].SpanCols = 2;
            rt6.Cells[6, 4].SpanCols = 2;

            // Rows 7 and 8 span from column 1 to the end, while rows 9 and 10 start at column 2 so
            // the declaration number stays in column 1.
            rt6.Cells[7, 1].SpanCols = 7;
            rt6.Cells[8, 1].SpanCols = 7;
            rt6.Cells[9, 2].SpanCols = 6;
            rt6.Cells[10, 2].SpanCols = 6;

            // Rows 11 and 12 put Place or Date in a six-column cell on the left and Signature or
            // Status, right-aligned, across the last two columns.
            rt6.Cells[11, 0].SpanCols = 6;
            rt6.Cells[11, 6].SpanCols = 2;
            rt6.Cells[11, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt6.Cells[12, 0].SpanCols = 6;
            rt6.Cells[12, 6].SpanCols = 2;
            rt6.Cells[12, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 13 holds the dashed cut-off line, and row 14 the bold, centred ACKNOWLEDGEMENT
            // heading at size 12.
            rt6.Cells[13, 0].SpanCols = 8;

            rt6.Cells[14, 0].SpanCols = 8;
            rt6.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cells[14, 0].Style.FontBold = true;
            rt6.Cells[14, 0].Style.FontSize = 12;

            rt6.Cells[15, 0].SpanCols = 8;

            // Rows 16 and 17 use the same left and right split as rows 11 and 12, for the
            // receiving officer's part.
            rt6.Cells[16, 0].SpanCols = 6;
            rt6.Cells[16, 6].SpanCols = 2;
            rt6.Cells[16, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt6.Cells[17, 0].SpanCols = 6;
            rt6.Cells[17, 6].SpanCols = 2;
            rt6.Cells[17, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Rows 0 to 5 are blank rate lines, numbered (i) to (vi), for the dealer to complete.
            GenerateRow(rt6, 0, new string[] { "6.", "(i)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "_____________" });
            GenerateRow(rt6, 1, new string[] { "", "(ii)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "_____________" });
            GenerateRow(rt6, 2, new string[] { "", "(iii)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "_____________" });
            GenerateRow(rt6, 3, new string[] { "", "(iv)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "_____________" });
            GenerateRow(rt6, 4, new string[] { "", "(v)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "_____________" });
            GenerateRow(rt6, 5, new string[] { "", "(vi)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "_____________" });
            GenerateRow(rt6, 6, new string[] { "7.", "Total tax payable on Rs.", "", "", " ___________________", "", "Amount to Rs._________________________", "" });
            GenerateRow(rt6, 7, new string[] { "8.", "Tax Paid,if any,by means Treasury of Challan/Cheque/Draft No________Dated________ Rs____________", "", "", "", "", "", "" });
            GenerateRow(rt6, 8, new string[] { "9.", "Balance due/excess paid if any, Rs____________", "", "", "", "", "", "" });
            GenerateRow(rt6, 9, new string[] { "", "1.", "I enclose with this return the original copy to cash if declaration received by me in respect of sale made to registered dealer together with a signed list of such declaration and statement under sub Rule(3) of Rule 8.", "", "", "", "", "" });
            GenerateRow(rt6, 10, new string[] { "", "2.", "I declare thay the statement made by me & furnished in and with this return are true and complete.", "", "", "", "", "" });
            GenerateRow(rt6, 11, new string[] { "\r\rPlace : ________________", "", "", "", "", "", "\r\rSignature : ____________________", "" });
            GenerateRow(rt6, 12, new string[] { "Date  : ________________", "", "", "", "", "", "Status : ____________________", "" });
            // Leading carriage returns in several rows add vertical space, because each row's
            // height follows its text.
            GenerateRow(rt6, 13, new string[] { "\r--------------------------------------------------------------------------------------------------------------------------------------", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 14, new string[] { "\rACKNOWLEDGEMENT\r\r", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 15, new String[] {"Received from__________________________a dealer possessing Registration Certificate No_______________a return of Sales tax payable by him of Period from_____________to_____________with enclosured mentioned there in\r\r","","","","","","",""});
            GenerateRow(rt6, 16, new string[] { "\r\rPlace : ________________", "", "", "", "", "", "\r\rReceiving Officer", "" });
            GenerateRow(rt6, 17, new string[] { "Date  : ________________", "", "", "", "", "", "", "" });

            #endregion

            // Unlike the return tables, the tax-type table is drawn with a full border and grid
            // lines.
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Rows 0, 2 and 8 are headings: row 0 spans all three columns, and rows 2 and 8 merge
            // Description with Tax Type.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6F;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Bold, italic size-13 text marks the table title and the two section headings, Within
            // State and Inter State.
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

            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // The third column shows the same code strings that ViewData uses in its queries, so a
            // reader can see which tax types make up each figure.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            GenerateRow(rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            // Inter-state items start at row 10, so no row is generated for index 9.
            GenerateRow(rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });

        }

        /// <summary>
        /// This method sets the tax types used in this format
        /// </summary>
        public void PrintTaxTypes()
        {
            // Fills the amount fields with the tax-type code strings used for each figure; if
            // PrintForm runs afterwards, those cells print the codes instead of totals.
            TotTurnover = SystemClass.General._GROSS_SALES;
            SIETurnover = SystemClass.General._SIE_IS;
            SITTurnover = SystemClass.General._SIT_IS;
            InterStateExemptedTurnover = SystemClass.General._SALES_IS_EX;
            SIATurnover = SystemClass.General._SIA_IS;
            SIBTurnover = SystemClass.General._SIB_IS;
            SIWTurnover = SystemClass.General._SIW_IS;
            STurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP
                + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
            // Holds the same four codes that ViewData uses to select bills for the inter-state
            // total.
            InterStateTurnover = SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH;
        }
        #endregion
    }
}
