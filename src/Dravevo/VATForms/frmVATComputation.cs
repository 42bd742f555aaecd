/*
 * Builds a printable VAT computation report that sets tax charged on sales against tax paid on
 * purchases over a date range. SetFormLoad adds a Print combo that chooses whether sale value or
 * taxable value is shown. ViewData calls the VAT web service twice, fills the output and input
 * detail and footer tables, and derives VAT payable. PostViewData styles the tables through
 * PrintForm and passes them to ShowPreview together with a separate tax-types table. The render
 * tables are fields shared across these calls, and rtInTax is only created inside ViewData, so
 * ViewData has to run before PostViewData or PrintForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using C1.C1Preview;
using System.Drawing.Drawing2D;

namespace Dravevo.VATForms
{
    public partial class frmVATComputation : BaseVATFormNew
    {
        /// <summary>
        /// Web service client that ViewData uses for both the sales and the purchase turnover
        /// queries.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
		/// <summary>
		/// Holds the result of the latest query; ViewData overwrites it, so after a run it holds
		/// the purchase rows.
		/// </summary>
		System.Data.DataTable dt = new DataTable();
        /// <summary>
        /// Print combo whose hidden value, "S" or "T", selects VoucherAmt or TaxableAmt for the
        /// amount column in every detail and total row.
        /// </summary>
        BrironexComboBoxHost cboValueType;
		RenderTable rtTxType = new RenderTable();
        RenderTable rtOutTaxHead = new RenderTable();
        RenderTable rtOutTaxFooter = new RenderTable();
        RenderTable rtOutTax = new RenderTable();
        /// <summary>
        /// Stays null until ViewData assigns a fresh table, unlike the other tables, which are
        /// created once and reused.
        /// </summary>
        RenderTable rtInTax;
        RenderTable rtInTaxFooter = new RenderTable();

        public frmVATComputation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's object in Tag after the controls are built.
        /// </summary>
        public frmVATComputation(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
		}
        /// <summary>
        /// Makes the rgb2 ribbon group visible, adds the Print combo to it and sets its place in
        /// the tab order.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

			rgb2.Visible = true;

			this.cboValueType = new ZenroLor.BrironexComboBoxHost("cboValueType", "Print", 35, 90, true);
			this.rgb2.Items.Add(this.cboValueType);

			((ZenroLor.ComboBoxRibbon)this.cboValueType.Control).ComboBox.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			((ZenroLor.ComboBoxRibbon)this.cboValueType.Control).ComboBox.HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
			// Each item is "display;value": column 0 holds the caption and column 1 holds the code
			// that SelectedValue returns.
			this.cboValueType.AddItem("Taxable Value;T");
			this.cboValueType.AddItem("Sale Value;S");

			this.cboValueType.ValueMember = this.cboValueType.Splits[0].DisplayColumns[1].Name;
			this.cboValueType.DisplayMember = this.cboValueType.Splits[0].DisplayColumns[0].Name;
			this.cboValueType.Splits[0].DisplayColumns[1].Visible = false;
			this.cboValueType.ColumnHeaders = false;
		
			// Defaults to sale value, so VoucherAmt is reported until the user picks Taxable
			// Value.
			this.cboValueType.SelectedValue = "S";
			
            RptName = this.Text;
			this.cboValueType.TabIndex = 2;
			this.tsbTaxDetail.TabIndex = 3;		
        }


        /// <summary>
        /// Fills the output tax rows and footer from sales invoices and sales debit and credit
        /// notes, then the input tax rows and footer from purchase documents, and finally the VAT
        /// payable line. The totals add up the already rounded cell values, so each footer matches
        /// the rows printed above it.
        /// </summary>
        public override void ViewData()
        {
			string strTaxCode = "";
			decimal dblTotalTax = 0.00m;
			decimal dblTotalAmt = 0.00m;

			// Output Tax
			dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
			// Removes the output rows left by an earlier view; the input table is replaced
			// instead, further down.
			rtOutTax.Rows.Delete(0,rtOutTax.Rows.Count);

			foreach (DataRow dr in dt.Rows)
			{
				// Rows with a blank tax code are skipped and add nothing to the totals.
				if (GeneralClass.SwilConvert.ToString(dr["TaxCode"]).Length > 0)
				{
					// The second character of the code decides the label, and any character other
					// than "V" is labelled MRP; a nonblank code must have at least two characters
					// here.
					strTaxCode = (dr["TaxCode"].ToString().Substring(1, 1) == "V") ? " (VAT)" : " (MRP)";

					// The table row is the data row's position plus two, so a skipped row leaves a
					// gap instead of moving later rows up. The cells are the rate with its label,
					// the chosen amount, a fixed "0.00" in the Others column, and the tax.
					GenerateRow(rtOutTax, dr.Table.Rows.IndexOf(dr) + 2, new string[] { Math.Round(GeneralClass.SwilConvert.ToDecimal(dr["TaxRate"]), 2).ToString() + "%" + strTaxCode, Math.Round(GeneralClass.SwilConvert.ToDecimal(GeneralClass.SwilConvert.ToString(cboValueType.SelectedValue) == "S" ? dr["VoucherAmt"] : dr["TaxableAmt"]), 2).ToString(), "0.00", Math.Round(GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]),2).ToString() });
					// Math.Round on a decimal rounds halves to even, so an amount of 100.125 adds
					// 100.12 while 100.135 adds 100.14.
					dblTotalAmt += Math.Round(GeneralClass.SwilConvert.ToDecimal(GeneralClass.SwilConvert.ToString(cboValueType.SelectedValue) == "S" ? dr["VoucherAmt"] : dr["TaxableAmt"]),2);
					dblTotalTax += Math.Round(GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]),2);
				}
			}
			// Row 0 of the output footer holds the totals; row 1, written next, is the input
			// section heading that PrintForm spans across all four columns.
			GenerateRow(rtOutTaxFooter, 0, new string[] { "TOTAL", dblTotalAmt.ToString(), "0.00", dblTotalTax.ToString() });

			// Input Tax
			GenerateRow(rtOutTaxFooter, 1, new string[] { "INPUT TAX (Statement of Purchase)", "", "", "" });
			// Resets the totals so the input footer sums only purchase rows.
			dblTotalAmt = 0.00m;
			dblTotalTax = 0.00m;

			// Uses the same query shape as the sales call, with purchase document types and the
			// purchase VAT tax type. The end date passed is midnight of the day after the chosen
			// to-date, the same as for sales.
			dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseDrNote/PurchaseCrNote", SystemClass.General._PURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, true).Tables[0];
			// A new table replaces the previous one, which drops the earlier input rows;
			// PostViewData styles the new instance through PrintForm.
			this.rtInTax = new RenderTable();

			foreach (DataRow dr in dt.Rows)
			{
				if (GeneralClass.SwilConvert.ToString(dr["TaxCode"]).Length > 0)
				{
					strTaxCode = (dr["TaxCode"].ToString().Substring(1, 1) == "V") ? " (VAT)" : " (MRP)";

					GenerateRow(rtInTax, dr.Table.Rows.IndexOf(dr) + 2, new string[] { Math.Round(GeneralClass.SwilConvert.ToDecimal(dr["TaxRate"]), 2).ToString() + "%" + strTaxCode, Math.Round(GeneralClass.SwilConvert.ToDecimal(GeneralClass.SwilConvert.ToString(cboValueType.SelectedValue) == "S" ? dr["VoucherAmt"] : dr["TaxableAmt"]), 2).ToString(), "0.00", Math.Round(GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]), 2).ToString() });
					dblTotalAmt += Math.Round(GeneralClass.SwilConvert.ToDecimal(GeneralClass.SwilConvert.ToString(cboValueType.SelectedValue) == "S" ? dr["VoucherAmt"] : dr["TaxableAmt"]), 2);
					dblTotalTax += Math.Round(GeneralClass.SwilConvert.ToDecimal(dr["TaxAmount"]), 2);
				}
			}
			GenerateRow(rtInTaxFooter, 0, new string[] { "TOTAL", dblTotalAmt.ToString(), "0.00", dblTotalTax.ToString() });
			// VAT payable is the output tax total, read back from the footer cell text, minus the
			// input tax total. For example, 250.00 output and 180.50 input give 69.50, and the
			// result is negative when input exceeds output.
			GenerateRow(rtInTaxFooter, 1, new string[] { "VAT PAYABLE     :", "", "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(rtOutTaxFooter.Cells[0, 3].Text) - dblTotalTax) });
        }

        /// <summary>
        /// Styles the tables and fills the headers first. It then builds the title lines and passes
        /// two lists to ShowPreview: the computation in print order and the tax-types page.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            RenderText txtTxType = new RenderText("Tax Types Used" + "\r" + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText txtTitle = new RenderText(SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd + "\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText txtTitle2 = new RenderText("VAT Computation" + "\r" + "\r", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText txtValueType = new RenderText("From " + SystemClass.General.SetDate(dtpFromDate.Value) + " To " + SystemClass.General.SetDate(dtpToDate.Value), new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

            // The output footer carries the input heading, so it has to sit between the output
            // rows and the input rows.
            ShowPreview(new RenderObject[] { txtTitle, txtTitle2, txtValueType, rtOutTaxHead, rtOutTax, rtOutTaxFooter, rtInTax, rtInTaxFooter }, new RenderObject[] { txtTxType, rtTxType });
        }

        /// <summary>
        /// Sets borders, widths and right alignment on the five computation tables, then fills the
        /// fixed header rows and the tax-types rows. It reads rtInTax, so ViewData must have run
        /// first.
        /// </summary>
        public void PrintForm()
        {
            rtOutTaxHead.Style.Borders.All = new LineDef(new Unit(".1pt"), System.Drawing.Color.Black, DashStyle.Solid);
            rtOutTaxHead.Style.GridLines.Horz = new LineDef(Color.Black);
            rtOutTaxHead.Cols[0].Width = 2.3; 
            // Row 1 is the output section heading and spans all four columns.
            rtOutTaxHead.Cells[1, 0].SpanCols = 4;
            rtOutTaxHead.Cells[1, 0].Style.FontBold = true;
            rtOutTaxHead.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtOutTaxHead.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtOutTaxHead.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtOutTax.Style.Borders.All = new LineDef(new Unit(".1pt"), System.Drawing.Color.Black, DashStyle.Solid);
            rtOutTax.Cols[0].Width = 2.3; 
            rtOutTax.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtOutTax.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtOutTax.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtOutTaxFooter.Style.Borders.All = new LineDef(new Unit(".1pt"), System.Drawing.Color.Black, DashStyle.Solid);
            rtOutTaxFooter.Style.GridLines.Horz = new LineDef(Color.Black);
            rtOutTaxFooter.Cols[0].Width = 2.3; 
            rtOutTaxFooter.Cells[1, 0].SpanCols = 4;
            rtOutTaxFooter.Cells[0, 0].Style.FontBold = true;
            rtOutTaxFooter.Cells[1, 0].Style.FontBold = true;
            rtOutTaxFooter.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtOutTaxFooter.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtOutTaxFooter.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtInTax.Style.Borders.All = new LineDef(new Unit(".1pt"), System.Drawing.Color.Black, DashStyle.Solid);
            rtInTax.Cols[0].Width = 2.3; 
            rtInTax.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtInTax.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtInTax.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtInTaxFooter.Style.Borders.All = new LineDef(new Unit(".1pt"), System.Drawing.Color.Black, DashStyle.Solid);
            rtInTaxFooter.Style.GridLines.Horz = new LineDef(Color.Black);
            rtInTaxFooter.Cols[0].Width = 2.3; 
            // The VAT payable label spans three columns so the amount stays in column 3, under the
            // VAT heading.
            rtInTaxFooter.Cells[1, 0].SpanCols = 3;
            rtInTaxFooter.Cells[0, 0].Style.FontBold = true;
            rtInTaxFooter.Cells[1, 0].Style.FontBold = true;
            rtInTaxFooter.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtInTaxFooter.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtInTaxFooter.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

			// Column captions; ViewData always fills the Others column with 0.00.
			GenerateRow(rtOutTaxHead, 0, new string[] { "Particulars", "Pur/Sale/Ret", "Others", "VAT" });
            GenerateRow(rtOutTaxHead, 1, new string[] { "OUTPUT TAX (Statement of Sales)", "", "", "" });
			
							//Tax Type table
			rtTxType.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            // Tax-types layout: rows 0 and 5 are the sales and purchase titles and span three
            // columns, rows 1 and 6 are column captions, rows 2 and 7 are the "Within State" group
            // rows, and rows 3, 4 and 8 list the configured tax type codes.
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz=AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[5, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6; 
            rtTxType.Cols[1].Width = 2.5; 
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[7, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			
			rtTxType.Cells[0, 0].Style.FontItalic = true;
			rtTxType.Cells[5, 0].Style.FontItalic = true;
			rtTxType.Cells[0, 0].Style.FontBold = true;
			rtTxType.Cells[5, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[5, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[7, 0].Style.FontItalic = true;
            rtTxType.Cells[7, 0].Style.FontBold = true;
            rtTxType.Cells[7, 0].Style.FontSize = 13;
			rtTxType.Cells[2, 1].Style.FontItalic = true;
			rtTxType.Cells[2, 1].Style.FontBold = true;
			rtTxType.Cells[2, 1].Style.FontSize = 13;
			rtTxType.Cells[7, 1].Style.FontItalic = true;
			rtTxType.Cells[7, 1].Style.FontBold = true;
			rtTxType.Cells[7, 1].Style.FontSize = 13;


			rtTxType.Cells[1, 0].Style.FontBold = true;
			rtTxType.Cells[1, 1].Style.FontBold = true;
			rtTxType.Cells[1, 2].Style.FontBold = true;

			GenerateRow(rtTxType, 0, new string[] { "Tax Types for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.","Description","Tax Type"});
			GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
			// These are the same codes ViewData passes to the web service, so the page lists the
			// tax types the figures come from.
			GenerateRow(rtTxType, 3, new string[] { "(i)","Vat",SystemClass.General._SALES_VAT});
			GenerateRow(rtTxType, 4, new string[] {"(ii)","TAx on MRP",SystemClass.General._SALES_MRP});
            GenerateRow(rtTxType, 5, new string[] { "Tax Types for Purchase", "", "" });
			GenerateRow(rtTxType, 6, new string[] {"S. No.","Description","Tax Type"});
			GenerateRow(rtTxType, 7, new string[] { "(a)", "Within State", "" });
			GenerateRow(rtTxType, 8, new string[] {"(i)","Vat", SystemClass.General._PURCH_VAT});
        }
	}
    }
