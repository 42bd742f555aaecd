/*
 * Builds a printable return for the Central Sales Tax of Punjab. It fetches the turnover of each
 * sales tax-type group for the chosen dates and location, then lays those figures into fixed
 * C1Preview tables and shows them with a second page that lists the tax types each section uses.
 * ViewData fills the shared string fields from web-service calls and PostViewData then runs
 * PrintForm, which only reads those fields, so ViewData must finish first. GetCompanyDetail adds
 * the dealer header table, looking the state up from the station through two master-table calls.
 */
using System;
using Dravevo;
using System.Data;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using C1.Win.C1Ribbon;
using C1.C1Preview;

namespace Dravevo.VATForms.Punjab
{
	public class VATFormCSTIPunjab2013 : BaseVATFormNew
	{
		public VATFormCSTIPunjab2013()
		{
			InitializeComponent();
		}
		
		public VATFormCSTIPunjab2013(object Tag)
		{
			InitializeComponent();
			this.Tag = Tag;
		}

		/// <summary>
		/// Holds the web-service client for every turnover and bill query in ViewData; it is
		/// created once per form and reused on each run.
		/// </summary>
		wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms ();

        /// <summary>
        /// Title and rule caption for the first page, built once per form instance and placed first
        /// in the first page's object list.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("CST - 1", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
		C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("Form of Return Under Rule 7A of the Central Sales Tax Pb Rule 1957\r\r\n\n", new System.Drawing.Font("Times New Roman", 8, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
		/// <summary>
		/// PrintForm declares a local table of the same name, and the local one is the table that
		/// gets printed.
		/// </summary>
		C1.C1Preview.RenderTable rt6 = new C1.C1Preview.RenderTable();

		/// <summary>
		/// Scratch table that each query in ViewData overwrites in turn; only the last bill-detail
		/// result is left in it after ViewData returns.
		/// </summary>
		DataTable dt = new DataTable();

		/// <summary>
		/// Heading and body of the second page, the list of tax types used; rtTxType is a field, so
		/// each PrintForm call restyles and rewrites the same rows of one table.
		/// </summary>
		C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
		C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
		
		//General Details*
		string TotTurnover, SIETurnover, SITTurnover, InterStateExemptedTurnover, InterStateTurnover, SIATurnover, SIBTurnover, SIWTurnover, STurnover;
		/// <summary>
		/// Per-row values for the loop in ViewData; the turnover fields above them stay null until
		/// ViewData or PrintTaxTypes assigns them, and are kept as text ready to print.
		/// </summary>
		string TaxCode, PartyTin, EntryAmt;

		/// <summary>
		/// Sets the report name and tab order after the base form has finished its own loading.
		/// </summary>
		public override void SetFormLoad()
		{
			base.SetFormLoad();
			
			// With the Text set in InitializeComponent this gives "Form - I(Punjab)", with no
			// space before the bracket.
			RptName = this.Text + "(Punjab)";
			tsbTaxDetail.TabIndex = 2;
        }

		/// <summary>
		/// Runs one query per tax-type group, each over the same date range, location and location
		/// filter, and stores each total rounded to two places as text. The bill-detail query that
		/// follows adds up only the rows that carry a party TIN into InterStateTurnover.
		/// </summary>
		public override void ViewData()
		{
			/*General Detail Info.*/
			InterStateTurnover = "0.00";
			// The end date is passed as midnight of the day after the chosen date, so a range
			// ending on one day sends the next day at 00:00 and the whole final day lies before
			// that bound.
			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
			// Needs at least one row with a VoucherAmt that converts to a decimal; a DBNull value
			// gives an empty string and Convert.ToDecimal throws on it. Math.Round uses banker's
			// rounding, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
			TotTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._SIE_IS,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
			SIETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._SIT_IS,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
			SITTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._SALES_IS_EX,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
			InterStateExemptedTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._SIA_IS,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
			SIATurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._SIB_IS,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
			SIBTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._SIW_IS,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
			SIWTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

			// The tax-type constants are strings, so + joins the nine within-state groups into one
			// list sent in a single call, and STurnover is their combined total.
			dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP
                + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date,GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue),btnLocationFilter.dtFilter).Tables[0];
			STurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
			// Unlike the turnover calls, this one returns one row per bill with its TaxCode, Tin
			// and VoucherAmt, and it also takes the global date format.
			dt = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH,
                GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
			// With no rows, InterStateTurnover stays at the "0.00" set at the top of ViewData.
			if (dt.Rows.Count > 0)
			{
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    TaxCode = dt.Rows[i]["TaxCode"].ToString();
                    PartyTin = dt.Rows[i]["Tin"].ToString();
                    EntryAmt = dt.Rows[i]["VoucherAmt"].ToString();
                    // Rows with an empty Tin are left out, so only bills to parties with a TIN
                    // reach the total shown against declaration sales in PrintForm.
                    if (PartyTin != "")
                    {
                        // A row counts when the first three characters of its TaxCode occur
                        // anywhere in one of the four group strings. TaxCode must be at least
                        // three characters long, since Substring(0, 3) throws
                        // ArgumentOutOfRangeException on a shorter one.
                        if (SystemClass.General._SALES_IS_V1.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_IS_V4.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_IS_V125.ToString().Contains(TaxCode.Substring(0, 3)) || SystemClass.General._SALES_IS_VOTH.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            // The running total is kept as text and converted back to a decimal on
                            // each pass; for example, rows of 100.50 and 200 give 300.50.
                            InterStateTurnover = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(InterStateTurnover) + GeneralClass.SwilConvert.ToDecimal(EntryAmt));
                        }
                    }
                }
			}

        }

        /// <summary>
        /// Runs after ViewData, so the fields that PrintForm reads are already filled.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
        }

        /// <summary>
        /// Builds the first page as a run of separate tables (Part II sections 1 to 10 and a
        /// remarks box) separated by blank-line text blocks, then builds the tax-type table for the
        /// second page. For each row the spans are set on row i before GenerateRow(table, i++)
        /// fills that row, so the post-increment moves on to the next row only after it has been
        /// styled.
        /// </summary>
        public void PrintForm()
        {
            /**************** Part II ********************/
            C1.C1Preview.RenderTable rt6 = new C1.C1Preview.RenderTable();
            int i = 0;
            rt6.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt6.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt6.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            // Column 0 holds the serial number and is kept narrow; column 7 holds the amount and
            // is right-aligned.
            rt6.Cols[0].Width = 0.7;
            rt6.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            RenderText rtxt1 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);

            // A text span of 6 covers columns 1 to 6 and leaves column 7 free for the amount,
            // while a span of 7 on a "Deduct:" row runs to the right edge.
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "SNo.", "SALES DETAILS", "", "", "", "", "", "AMOUNT(Rs.)");
            // Section 1 spans five rows in column 0: row 1 (gross amount), row 2 (Deduct), and
            // rows 3 to 5 (items i to iii).
            rt6.Cells[i, 0].SpanRows = 5;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "1.", "Gross Amount Receivable by Dealer", "", "", "", "", "", TotTurnover);
            rt6.Cells[i, 1].SpanCols = 7;
            GenerateRow(rt6, i++, "", "Deduct:", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "(i) Sales of Goods Outside the State(as defined in Sec.4 of the Act)", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "(ii) Sales of Goods Outside the State(as defined in Sec.5 of the Act)", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "(iii) Turnover of Goods transferred outside State[as referred in Section 6-A(2)]", "", "", "", "", "", SITTurnover);
            rt6.Cells[i, 1].SpanCols = 6;

            // Section 2 merges rows 6 to 8 and section 3 merges rows 9 to 11 in the same way, each
            // as a heading, a Deduct line and one item.
            rt6.Cells[i, 0].SpanRows = 3;
            GenerateRow(rt6, i++, "2", "Balance Turnover on Interstate Sale within the State", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 7;
            GenerateRow(rt6, i++, "", "Deduct:", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "Turnover of Sales within the State", "", "", "", "", "", STurnover);

            rt6.Cells[i, 0].SpanRows = 3;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "3", "Balance Turnover on Interstate Sales", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 7;
            GenerateRow(rt6, i++, "", "Deduct:", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "Cost or Freight Delivery or Installation when such cost is separately charged", "", "", "", "", "", "");

            // Section 4 merges rows 12 to 16: the balance, Deduct, and three exemption items, all
            // of them printed blank.
            rt6.Cells[i, 0].SpanRows = 5;
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "4", "Balance: Total Turnover on Interstate Sales", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "Deduct:", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "(i) Turnover of Interstate Sale of Goods unconditionally exempt from Tax under the Punjab general Sale Tax Act 1948", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "(ii) Turnover of Sale of Goods returned by the purchaser within a period of three months under rule 11(2)(b)of the Central Sales Tax(Registration & Turnover)Rule 1957", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt6, i++, "", "(iii) Turnover in respect of subsequent sales falling under clause(a) and (b)of section 6(2)A of the Act", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;

            // Row 17 is the last row written to rt6; sections 2 to 5 print no balance figures, and
            // only rows 1, 5 and 8 carry amounts.
            GenerateRow(rt6, i++, "5", "Balance Taxable Turnover in respect of InterState Sales", "", "", "", "", "", "");
            rt6.Cells[i, 1].SpanCols = 6;

            RenderText rtxt2 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);

            // Goods-wise breakup: "A" merges rows 1 to 3 and "B" merges rows 4 to 6, and only B's
            // declaration line gets a figure, the TIN-filtered total from ViewData.
            C1.C1Preview.RenderTable rt7 = new C1.C1Preview.RenderTable();
            i = 0;
            rt7.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt7.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt7.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, "6", "GOODS WISE BREAKUP OF ABOVE", "", "", "", "", "", "AMOUNT(Rs.)");
            rt7.Cells[i, 1].SpanCols = 7;
            rt7.Cells[i, 0].SpanRows = 3;
            GenerateRow(rt7, i++, "A", "Declared Goods:", "", "", "", "", "", "");
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, "", "(i) Sold to registered dealers on prescribed declaration-vide declaration attached", "", "", "", "", "", "");
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, "", "(ii) Sold Otherwise", "", "", "", "", "", "");
            rt7.Cells[i, 1].SpanCols = 7;
            rt7.Cells[i, 0].SpanRows = 3;
            GenerateRow(rt7, i++, "B", "Other Goods:", "", "", "", "", "", "");
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, "", "Sold to registered Dealers on prescribed declaration-vide declaration attached", "", "", "", "", "", InterStateTurnover);
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, "", "Sold Otherwise", "", "", "", "", "", "");
            rt7.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt7, i++, "", "Total :", "", "", "", "", "", "");

            // From here on each table gets its own row counter starting at 0 and its own spacer
            // text; the spacers are all identical, so their order in the final array does not
            // change the layout.
            C1.C1Preview.RenderTable rt8 = new C1.C1Preview.RenderTable();
            i = 0;
            rt8.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt8.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt8.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            RenderText rtxt3 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            rt8.Cells[i, 1].SpanCols = 3;
            GenerateRow(rt8, i++, "7", "TAX WISE BREAKUP OF SALES", "", "");

            // The column headings pass four texts, so this table is narrower than the eight-column
            // tables above it.
            GenerateRow(rt8, i++, "SNo.", "Taxable At  %", "Rs.", "On which Tax Amount To (Rs.)");
            C1.C1Preview.RenderTable rt9 = new C1.C1Preview.RenderTable();
            i = 0;
            rt9.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt9.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt9.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            RenderText rtxt4 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            // The rounding and total-tax rows print a literal "0" and not a computed figure.
            GenerateRow(rt9, i++, "7A", "Add: Any other Tax amout(due to rounding off)", "0");

            C1.C1Preview.RenderTable rt10 = new C1.C1Preview.RenderTable();
            i = 0;
            rt10.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt10.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt10.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            RenderText rtxt5 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            GenerateRow(rt10, i++, "8", "TOTAL TAX PAYABLE ON Rs.", "0", "AMOUNT OF Rs.", "");

            C1.C1Preview.RenderTable rt11 = new C1.C1Preview.RenderTable();
            i = 0;
            rt11.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt11.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt11.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            RenderText rtxt6 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            rt7.Cells[i, 1].SpanCols = 4;
            // The challan table has only a title row and a heading row, with no payment lines
            // after them.
            GenerateRow(rt11, i++, "9", "TAX PAID IF ANY BY MEANS OF TREASURY CHALLAN/CHEQUE/DRAFT", "", "", "");
            GenerateRow(rt11, i++, "SNo.", "Number", "Date (dd/mm/yyyy)", "Amount(Rs.)");


            C1.C1Preview.RenderTable rt121 = new C1.C1Preview.RenderTable();
            i = 0;
            rt121.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt121.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt121.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            RenderText rtxt7 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            // Serial number 10 merges its two rows, which leaves the balance-due and excess-paid
            // lines blank.
            rt121.Cells[i, 0].SpanRows = 2;
            rt121.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt121, i++, "10", "(i) BALANCE DUE, IF ANY", "", "", "", "", "", "");
            rt121.Cells[i, 1].SpanCols = 6;
            GenerateRow(rt121, i++, "", "(ii) EXCESS PAID, IF ANY", "", "", "", "", "", "");
            //Adding Footer to com page
            C1.C1Preview.RenderTable rt131 = new C1.C1Preview.RenderTable();
            i = 0;
            rt131.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt131.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt131.CellStyle.Font = new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Bold);
            RenderText rtxt8 = new RenderText("\r\n\r\n", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
            // The remarks block is a single label cell over columns 0 to 1 and a single blank cell
            // over columns 2 to 7, each merged down four rows to form an empty box.
            rt131.Cells[i, 0].SpanCols = 2;
            rt131.Cells[i, 2].SpanCols = 6;
            rt131.Cells[i, 0].SpanRows = 4;
            rt131.Cells[i, 2].SpanRows = 4;
            GenerateRow(rt131, i++, "Remarks (if any)", "", "", "", "", "", "", "");
            GenerateRow(rt131, i++, " ", "", "", "", "", "", "", "");
            GenerateRow(rt131, i++, " ", "", "", "", "", "", "", "");
            // The fourth row uses i without incrementing it, since no row follows it in this
            // table.
            GenerateRow(rt131, i, " ", "", "", "", "", "", "", "");
            //Starting second page
            ////////////**************SECOND PAGE START FROM HERE TAX TYPE USED*******************
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 is the table title across all three columns, and rows 2 and 8 are the
            // within-state and inter-state headings, which span the description and tax-type
            // columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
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


            // Each row shows a description next to the tax-type string or strings that ViewData
            // queried for it, so the legend mirrors the filters behind each printed amount.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM);
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // Inter-state items are written to rows 10 to 17.
            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);

            // The first array holds the first page in print order: the title, the rule, the dealer
            // header, then each table after a spacer. The second array holds the tax-type heading
            // and table.
            RenderObject[] rptObj1 = new RenderObject[] { rtxtVat, rtxtRule, GetCompanyDetail(), rtxt2, rt6, rtxt1, rt7, rtxt3, rt8, rtxt4, rt9, rtxt6, rt10, rtxt7, rt11, rtxt5, rt121, rtxt8, rt131 };
            RenderObject[] rptObj2 = new RenderObject[] { rtxtTxHead1, rtTxType };

            ShowPreview(rptObj1, rptObj2);
        }

        /// <summary>
        /// Builds the dealer header table with five label/value rows. Before that it resolves the
        /// state name by looking up the station ID from the global station, then reading the
        /// station row, its FKDistrictID and the district row's "State Name". A station ID of 0
        /// prints "Not Defined". A nonzero ID relies on both lookups returning at least one row.
        /// </summary>
        public RenderTable GetCompanyDetail()
        {
            wsTrekkerWinServices.wsGeneralService objGeneralService = new wsTrekkerWinServices.wsGeneralService();
            string _strState;
            long _longStID = 0;

            _longStID = objGeneralService.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);
            if (_longStID == 0)
            {
                _strState = "Not Defined";
            }
            else
            {
                System.Data.DataSet _ds1 = objGeneralService.wsGetByID(_longStID, "uspStationUniqueGet", "tblStation_Mas");
                System.Data.DataSet _ds2 = objGeneralService.wsGetByID(SwilConvert.ToInt64(_ds1.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");

                _strState = _ds2.Tables[0].Rows[0]["State Name"].ToString();
            }

            C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
            rt.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            // Row 0's font is made bold here, and the individual label cells are made bold again
            // below.
            rt.Rows[0].Style.FontBold = true;

            int i = 0;
            // Each row uses the same pattern: a label over columns 0 to 1, a value over columns 2
            // to 3, a label in column 4 and a value in column 5, with column 6 spanning two
            // columns in rows 2 to 5.
            rt.Cells[i, 0].SpanCols = 2;
            rt.Cells[i, 2].SpanCols = 2;
            rt.Cells[i, 0].Style.FontBold = true;
            rt.Cells[i, 4].Style.FontBold = true;
            rt.Cells[i, 6].Style.FontBold = true;

            rt.Cols[4].Width = 1.5;

            // The quarter comes from the start date only; a number other than 1 to 4 leaves the
            // text empty.
            int _IntQuarterNo = Dravevo.UIGeneral.GetQuarters(dtpFromDate.Value);
            string _strQuarter = "";
            if (_IntQuarterNo == 1)
            {
                _strQuarter = "1st Qtr(Apr-Jun)";
            }
            else if (_IntQuarterNo == 2)
            {
                _strQuarter = "2nd Qtr(Jul-Sep)";
            }

            else if (_IntQuarterNo == 3)
            {
                _strQuarter = "3rd Qtr(Oct-Dec)";
            }

            else if (_IntQuarterNo == 4)
            {
                _strQuarter = "4th Qtr(Jan-Mar)";
            }

            //Generate 1st Row
            GenerateRow(rt, i++, "TIN*", "", SystemClass.General.gblstrLIC1, "", "PERIOD(QUARTER)*", _strQuarter, "YEAR*", Convert.ToString(SystemClass.General.gbldtCurrFRDate.Year) + "-" + Convert.ToString(SystemClass.General.gbldtCurrTODate.Year));

            rt.Cells[i, 0].SpanCols = 2;
            rt.Cells[i, 2].SpanCols = 2;
            rt.Cells[i, 6].SpanCols = 2;
            rt.Cells[i, 0].Style.FontBold = true;
            rt.Cells[i, 4].Style.FontBold = true;

            //Generate 2nd Row
            GenerateRow(rt, i++, "NAME*", "", SystemClass.General.gblstrCompanyName, "", "STATE", _strState, "", "");

            rt.Cells[i, 0].SpanCols = 2;
            rt.Cells[i, 2].SpanCols = 2;
            rt.Cells[i, 6].SpanCols = 2;
            rt.Cells[i, 0].Style.FontBold = true;
            rt.Cells[i, 4].Style.FontBold = true;

            //Generate 3rd Row
            GenerateRow(rt, i++, "ADDRESS*", "", SystemClass.General.gblstrCompanyAdd, "", "FAX", SystemClass.General.gblstrFax, "", "");

            rt.Cells[i, 0].SpanCols = 2;
            rt.Cells[i, 2].SpanCols = 2;
            rt.Cells[i, 6].SpanCols = 2;
            rt.Cells[i, 0].Style.FontBold = true;
            rt.Cells[i, 4].Style.FontBold = true;

            //Generate 4th Row
            GenerateRow(rt, i++, "PIN*", "", SystemClass.General.gblstrPincode, "", "E-MAIL*", SystemClass.General.gblstrEmail, "", "");

            rt.Cells[i, 0].SpanCols = 2;
            rt.Cells[i, 2].SpanCols = 2;
            rt.Cells[i, 6].SpanCols = 2;
            rt.Cells[i, 0].Style.FontBold = true;
            rt.Cells[i, 4].Style.FontBold = true;

            //Generate 5th Row
            GenerateRow(rt, i++, "TELEPHONE*", "", SystemClass.General.gblstrContact1, "", "PAN*", SystemClass.General.gblstrPAN, "", "");

            return rt;
        }

	/// <summary>
	/// Puts the tax-type code strings, and not amounts, into the same turnover fields that ViewData
	/// fills, using the same groupings. A PrintForm run after it would show the codes in the amount
	/// column.
	/// </summary>
	public void PrintTaxTypes()
	{
		//General Detail Info.*
		TotTurnover = SystemClass.General._GROSS_SALES;
		SIETurnover = SystemClass.General._SIE_IS;
		SITTurnover = SystemClass.General._SIT_IS;
		InterStateExemptedTurnover = SystemClass.General._SALES_IS_EX;
		SIATurnover = SystemClass.General._SIA_IS;
		SIBTurnover = SystemClass.General._SIB_IS;
		SIWTurnover = SystemClass.General._SIW_IS;
		STurnover = SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR;
		InterStateTurnover = SystemClass.General._SALES_IS_V1 + SystemClass.General._SALES_IS_V4 + SystemClass.General._SALES_IS_V125 + SystemClass.General._SALES_IS_VOTH;
	}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Sets up Letter paper with one-inch margins for the print document. AutoScaleMode is
		/// None, so the 1010 by 650 client size is not rescaled for screen DPI.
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
	}
}
