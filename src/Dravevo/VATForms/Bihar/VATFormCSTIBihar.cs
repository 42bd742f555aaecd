/*
 * Builds a printable Bihar Central Sales Tax Form-1 return, with a second page listing the
 * tax-type codes behind each figure. ViewData runs a series of web-service queries over the chosen
 * date range and stores each turnover amount as a string field. PostViewData calls PrintForm,
 * which writes those fields into fixed cells of the render tables, and then hands both page groups
 * to ShowPreview. ViewData has to run before PrintForm, because PrintForm only reads the fields
 * and never fetches anything itself. PrintTaxTypes fills the same fields with tax-type codes
 * instead of amounts.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.C1Preview;

using GeneralClass;


namespace Dravevo.VATForms.Bihar
{
	/// <summary>
	/// Report form derived from BaseVATFormNew. Its render objects are fields created once with the
	/// form, so each preview fills the same instances again.
	/// </summary>
	public class VATFormCSTIBihar : BaseVATFormNew 
	{
		/// <summary>
		/// Component container released in Dispose. It is disposed only if it was created, since
		/// InitializeComponent below never assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
        #region  Designer Generated Code

        /// <summary>
        /// Disposes the container only on an explicit dispose, not during finalization, then always
        /// lets the base form release its own resources.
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
        /// Fixes the client size at 1010 by 650 and sets AutoScaleMode to None, so the form keeps
        /// those pixel sizes under any font or DPI. Text set here is reused by SetFormLoad to build
        /// RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormCSTIBihar";
            this.Text = "VAT Form CST - I";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Web-service proxy used for every query. A single ViewData pass makes ten requests
        /// through it.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

		/// <summary>
		/// Centred heading lines for page one. They print in the order they are listed in
		/// ReportObjects1 inside PostViewData.
		/// </summary>
		RenderText rtxtVat1 = new RenderText("Central Sales Tax (Bihar) Rules, 1957", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtVat2 = new RenderText("FORM-1", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtReturn = new RenderText("FORM OF RETURN", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("See Rule-1\r\r", new Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);

		/// <summary>
		/// rtHead holds the dealer header rows, rt1to5 holds items 1 to 5 with their amounts, and
		/// rt6 holds items 6 to 9 plus the declaration and acknowledgement blocks.
		/// </summary>
		RenderTable rtHead = new RenderTable();
		RenderTable rt1to5 = new RenderTable();
		RenderTable rt6 = new RenderTable();

        /// <summary>
        /// Shared result table that each query in ViewData replaces, so after ViewData it holds
        /// only the bill-detail result.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Turnover figures kept as the strings produced by ToString on the VoucherAmt column and
        /// written unchanged into report cells.
        /// </summary>
        string TotTurnover;
        string SIETurnover;
        string SITTurnover;
        string InterStateExemptedTurnover;
        string InterStateTurnover;
        /// <summary>
        /// Sum of bill amounts for parties that have a TIN, built up in ViewData's loop and shown
        /// against item 5(B)(i).
        /// </summary>
        string InterStateTurnoverR;
        string SIATurnover;
        string SIBTurnover;
        string SIWTurnover;
        string STurnover;
        /// <summary>
        /// Hold the current bill row's values while ViewData loops.
        /// </summary>
        string TaxCode;
        string PartyTin;
        string EntryAmt;

        /// <summary>
        /// Title and table for the second page, which lists the tax-type codes behind each line of
        /// the return.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

		public VATFormCSTIBihar()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Stores the caller's Tag after InitializeComponent so the form setup cannot overwrite it.
        /// </summary>
        public VATFormCSTIBihar(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Calls the base setup first so the inherited print document exists before its margins are
        /// set to 0.72. RptName becomes "VAT Form CST - I(Bihar)" because Text comes from
        /// InitializeComponent.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.72F;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.72F;

            RptName = this.Text + "(Bihar)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Every query gets the from date and the day after the to date, both cut to midnight, so
        /// the whole last day is included. For example, a range of 1 to 31 March queries up to 1
        /// April 00:00. Each query reads Rows[0], so it expects at least one row back; an empty
        /// table would throw here.
        /// </summary>
        public override void ViewData()
        {
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TotTurnover = dt.Rows[0]["VoucherAmt"].ToString();

            // Passes the codes for CST Act 3(a), CST Act 3(b) and inter-state stock transfer
            // joined into one argument, giving a single combined inter-state figure for item 1(i).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateTurnover = dt.Rows[0]["VoucherAmt"].ToString();

            // Export sales under Form E, shown as item 1(ii).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS , SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIETurnover = dt.Rows[0]["VoucherAmt"].ToString();

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SITTurnover = dt.Rows[0]["VoucherAmt"].ToString();

            // Results for stock transfer, exempted, 3(a) and 3(b) inter-state sales are stored in
            // fields, but PrintForm does not place them in any cell.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InterStateExemptedTurnover = dt.Rows[0]["VoucherAmt"].ToString();

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIATurnover = dt.Rows[0]["VoucherAmt"].ToString();

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIB_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIBTurnover = dt.Rows[0]["VoucherAmt"].ToString();

            // Inter-state sales made without Form C, shown as item 5(B)(ii) and added into the
            // item 5 total.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIW_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIWTurnover = dt.Rows[0]["VoucherAmt"].ToString();

            // Within-state sales joining the VAT, MRP, reimbursement, composition and
            // stock-transfer codes. These are the same combinations listed on the tax-type page,
            // and the figure is shown as the item 2 deduction.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STurnover = dt.Rows[0]["VoucherAmt"].ToString();

            // Resets the sum before the loop so that running ViewData again does not add onto the
            // previous total.
            InterStateTurnoverR = "0.00";
            // Fetches bill-level rows instead of a single total, so that each party's TIN can be
            // checked. The date format is passed to the service along with the joined inter-state
            // rate codes.
            dt = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    PartyTin = dt.Rows[i]["Tin"].ToString();
                    EntryAmt = dt.Rows[i]["VoucherAmt"].ToString();

                    // Only bills whose party has a non-empty TIN are added. For example, rows of
                    // 1000 with a TIN and 500 without give a total of 1000. The result is used as
                    // sales to registered dealers.
                    if (PartyTin != "")
                    {
                        InterStateTurnoverR = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateTurnoverR) + SwilConvert.ToDecimal(EntryAmt));
                    }
                }
            }
        }

        /// <summary>
        /// PrintForm must fill the tables before ShowPreview receives them. The two arrays become
        /// the return pages and the tax-type page, in the order listed.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            RenderObject[] ReportObjects1 = new RenderObject[] { rtxtVat1, rtxtVat2, rtxtReturn, rtxtRule,rtHead, rt1to5, rt6 };
            RenderObject[] ReportObjects2 = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(ReportObjects1, ReportObjects2);
        }

        /// <summary>
        /// Writes labels and the values fetched by ViewData into rows addressed by fixed indexes,
        /// and sets spans, widths and alignment as it goes.
        /// </summary>
        public void PrintForm()
        {
            // Hides the unused third header column. Row 5's rule spans all three columns without
            // wrapping, so it prints as one unbroken line.
            rtHead.Cols[2].Visible = false;
            rtHead.Cells[5,0].SpanCols = 3;
            rtHead.Cells[5, 0].Style.WordWrap = false;

            GenerateRow(rtHead, 0, new string[] { "Return for the period from", ":   " + dtpFromDate.Text + "     To     " + dtpToDate.Text, "" });
            GenerateRow(rtHead, 1, new string[] { "Registration Mark and No.", ":   " + SystemClass.General.gblstrLIC1, "" });
            GenerateRow(rtHead, 2, new string[] { "Name of the Dealer", ":   " + SystemClass.General.gblstrCompanyName, "" });
            GenerateRow(rtHead, 3, new string[] { "Status (Whether indivisual/Hindu undivided Family,Assciation,Club,Firm,Company,Guardian of Trustee)", ":   __________________________________________" , "" });
            GenerateRow(rtHead, 4, new string[] { "Style of the Business", ":   __________________________________________", "" });
            GenerateRow(rtHead, 5, new string[] { "__________________________________________________________________________________________________________________________", "", "" });
            
			// Narrow columns for the item number and the colon. The wide amount column is
			// right-aligned so the figures line up.
			rt1to5.Cols[0].Width = .2F;
			rt1to5.Cols[2].Width = .05F;

			rt1to5.Cols[3].Width = 1.2F;
			rt1to5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            // A leading carriage return adds a blank line above item 1. The amount cell gets the
            // same prefix so it stays level with the label.
            GenerateRow(rt1to5, 0, new string[] { "\r1.", "\rGross amount received or receivable by  the dealer during the period in respect of Sales", "\r:", "\r" + TotTurnover  });
            GenerateRow(rt1to5, 1, new string[] { "", "(i) Sales of goods outside the state (as defined in Section 4 of Central Sales Tax 1957)",":",InterStateTurnover });
            GenerateRow(rt1to5, 2, new string[] { "", "(ii) Sales of goods in course of export outside India as defined in Section 4 of Central\r      Sales Tax 1957)", ":", SIETurnover });
            // Rows whose amount is left empty are printed as blanks for manual entry. Only rows 0,
            // 1, 2, 4, 14, 15 and 17 carry fetched values.
            GenerateRow(rt1to5, 3, new string[] { "2.", "Balance-Turnover on Inter-State Sales and Sales within the state", ":", "" });
            GenerateRow(rt1to5, 4, new string[] { "", "Deduct-Turnover on Sales with the state",":" , STurnover });
            GenerateRow(rt1to5, 5, new string[] { "3.", "Balance-Turnover or Inter-State Sales deduct", ":", "" });
            GenerateRow(rt1to5, 6, new string[] { "", "(i)  Cost of freight, delivery & installation when such cost is separately charged", ":", "" });
            GenerateRow(rt1to5, 7, new string[] { "", "(ii) Exempted Sales any", ":", "" });
            GenerateRow(rt1to5, 8, new string[] { "4.", "Balance-Total Turnover on State", ":", "" });
            GenerateRow(rt1to5, 9, new string[] { "5.", "Break up item 4 with reference of Category of goods and Sales", ":", "" });
            GenerateRow(rt1to5, 10, new string[] { "", "(A) Declared", ":", "" });
            GenerateRow(rt1to5, 11, new string[] { "", "      (i)  Sold to registered Dealers on prescribed Declaration (vide declaration attached)", ":", ""  });
            GenerateRow(rt1to5, 12, new string[] { "", "      (ii) Sold otherwise", ":", "" });
            GenerateRow(rt1to5, 13, new string[] { "", "(B) Other Goods", ":", "" });
            GenerateRow(rt1to5, 14, new string[] { "", "      (i)  Sold to registered Dealers on prescribed Declaration (vide declaration attached)", ":", InterStateTurnoverR });
            GenerateRow(rt1to5, 15, new string[] { "", "      (ii) Sold otherwise", ":", SIWTurnover });
            GenerateRow(rt1to5, 16, new string[] { "", "", "", "────────────" });
            // Adds only the two filled item 5(B) figures after converting them to decimals. For
            // example, 1000 plus 250 prints 1250.
            GenerateRow(rt1to5, 17, new string[] { "", "                                                                                                                                   Total", ":", SwilConvert.ToString(SwilConvert.ToDecimal(InterStateTurnoverR) + SwilConvert.ToDecimal(SIWTurnover)) });
            GenerateRow(rt1to5, 18, new string[] { "", "", "", "────────────" });

			// Sets widths for rt6's eight columns, whose cells are merged row by row below.
			rt6.Cols[0].Width = .2F;
			rt6.Cols[1].Width = .2F;
			rt6.Cols[2].Width = .6F;
			rt6.Cols[3].Width = .6F;
			rt6.Cols[4].Width = .4F;
			rt6.Cols[5].Width = 1.05F;
			rt6.Cols[6].Width = 1.4F;
			rt6.Cols[7].Width = 1.05F;

            // Item 7 merges columns 1 to 3, 4 to 5 and 6 to 7 to match its three text pieces.
            // Items 8 and 9 and declarations 1 and 2 merge columns 1 to 7 so the long text can
            // wrap beside the number in column 0.
            rt6.Cells[6, 1].SpanCols = 3;
            rt6.Cells[6, 6].SpanCols = 2;
            rt6.Cells[6,4].SpanCols = 2;

            rt6.Cells[7, 1].SpanCols = 7;
            rt6.Cells[8, 1].SpanCols = 7;

            // Full-width separator rule, kept on one line by turning off word wrap.
            rt6.Cells[9,0].SpanCols = 8;
            rt6.Cells[9, 0].Style.WordWrap = false;

            rt6.Cells[10, 1].SpanCols = 7;
            rt6.Cells[11, 1].SpanCols = 7;

            // Place and date text spans columns 0 to 5, while signature and status text spans
            // columns 6 to 7 and is right-aligned. Rows 17 and 18 use the same split.
            rt6.Cells[12, 0].SpanCols = 6;
            rt6.Cells[12, 6].SpanCols = 2;
            rt6.Cells[12, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt6.Cells[13, 0].SpanCols = 6;
            rt6.Cells[13, 6].SpanCols = 2;
            rt6.Cells[13, 6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[14, 0].SpanCols = 8;
            rt6.Cells[14, 0].Style.WordWrap = false;

            // ACKNOWLEDGEMENT heading, centred across all eight columns in bold at size 12.
            rt6.Cells[15, 0].SpanCols = 8;
            rt6.Cells[15, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cells[15, 0].Style.FontBold = true;
            rt6.Cells[15, 0].Style.FontSize = 12;

            rt6.Cells[16, 0].SpanCols = 8;

            rt6.Cells[17, 0].SpanCols = 6;
            rt6.Cells[17, 6].SpanCols = 2;
            rt6.Cells[17, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt6.Cells[18, 0].SpanCols = 6;
            rt6.Cells[18, 6].SpanCols = 2;
            rt6.Cells[18, 6].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Item 6 rows are fixed blanks for rates and amounts to be filled in by hand. No
            // fetched value goes into them.
            GenerateRow(rt6, 0, new string[] { "6.", "(i)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________" });
            GenerateRow(rt6, 1, new string[] { "", "(ii)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________" });
            GenerateRow(rt6, 2, new string[] { "", "(iii)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________" });
            GenerateRow(rt6, 3, new string[] { "", "(iv)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________" });
            GenerateRow(rt6, 4, new string[] { "", "(v)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________" });
            GenerateRow(rt6, 5, new string[] { "", "(vi)", "Taxable @ ", "_________", "% Rs", "_____________", "on which Tax Amount Rs", "  ________________" });
            GenerateRow(rt6, 6, new string[] { "7.", "Total tax payable on Rs.", "","", " ___________________", "", "Amount to Rs. ____________________________", "" });
            GenerateRow(rt6, 7, new string[] { "8.", "Tax Paid,if any,by means Treasury of Challan/Cheque/Draft No__________________Dated ______________", "", "", "", "", "", "" });
            GenerateRow(rt6, 8, new string[] { "9.", "Balance due/excess paid if any, Rs____________", "", "", "", "", "", "" });
            GenerateRow(rt6, 9, new string[] { "_________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________\r\r", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 10, new string[] { "1.", "I enclosed with this return the original copy of each of the declaration received by me in respect of sales made to registered dealers, together with a signed list of such declarations and ______________________________ statement under subrule(3) of rule 8.", "", "", "", "", "", "" });
            GenerateRow(rt6, 11, new string[] { "2.", "I declare thay the statement made by me & furnished in and with this return are true and complete  to /the be my knowledge and belief.", "", "", "", "", "", "" });
            GenerateRow(rt6, 12, new string[] { "\r\rPlace : ________________", "", "", "", "", "", "\r\rSignature : ____________________", "" });
            GenerateRow(rt6, 13, new string[] { "Date  : ________________", "", "", "", "", "", "Status : ____________________", "" });
            GenerateRow(rt6, 14, new string[] { "\r_________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________________", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 15, new string[] { "\rACKNOWLEDGEMENT\r\r", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 16, new string[] { "Received from__________________________a dealer possessing Registration Certificate No_______________a return of Sales tax payable by him of Period from_____________to_____________with enclosured mentioned there in\r\r", "", "", "", "", "", "", "" });
            GenerateRow(rt6, 17, new string[] { "", "", "", "", "", "", "Receiving Officer", "" });
            GenerateRow(rt6, 18, new string[] { "", "", "", "", "", "", "", "" });

            // Outer border and grid lines are applied only to the tax-type table, not to the
            // return tables.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Row 0's title spans all three columns. Section headings (a) and (b) on rows 2 and 8
            // merge the description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            
            rtTxType.Cols[0].Width = .6F;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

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
            GenerateRow(rtTxType, 1, new string[] { "S. No.",  "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // The code column shows the same joined constants that ViewData passes to the service,
            // so each return figure can be traced back to its tax types.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM});
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR});
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM  });
            GenerateRow(rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS});
            GenerateRow(rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS});
            GenerateRow(rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });
        }

        /// <summary>
        /// Sets the turnover fields to the same joined tax-type codes that ViewData queries,
        /// instead of amounts. If PrintForm runs afterwards, the amount cells show these codes.
        /// InterStateTurnoverR gets the joined rate codes rather than a TIN-filtered sum.
        /// </summary>
        public void PrintTaxTypes()
        {
            TotTurnover = SystemClass.General._GROSS_SALES;
            InterStateTurnover = SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS;
            SIETurnover = SystemClass.General._SIE_IS;
            SITTurnover = SystemClass.General._SIT_IS;
            InterStateExemptedTurnover = SystemClass.General._SALES_IS_EX;
            SIATurnover = SystemClass.General._SIA_IS;
            SIBTurnover = SystemClass.General._SIB_IS;
            SIWTurnover = SystemClass.General._SIW_IS;
            
            STurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
            InterStateTurnoverR = SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH;
        }
    }
}
