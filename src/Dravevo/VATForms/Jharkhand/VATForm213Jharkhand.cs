/*
 * Builds the printable Jharkhand monthly VAT abstract (form JVAT 213) and a second page that lists
 * the tax-type codes behind each figure. SetFormLoad creates the web-service client and the render
 * tables. ViewData fetches tax and turnover rows for the chosen date range and sums them into the
 * string turnover fields. PostViewData calls PrintForm, which lays out the tables and writes those
 * fields into them, and then passes the text blocks and tables to ShowPreview. PrintForm reads
 * fields that only SetFormLoad and ViewData assign, so both must run before it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Jharkhand
{
	/// <summary>
	/// The date pickers dtpFromDate and dtpToDate, RptName, tsbTaxDetail and the load, view and
	/// preview steps it overrides all come from BaseVATFormNew.
	/// </summary>
	public class VATForm213Jharkhand : BaseVATFormNew
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Web-service client. It is null until SetFormLoad creates it, so ViewData depends on
		/// SetFormLoad having run first.
		/// </summary>
		wsVatForms objwsVatForms;
		/// <summary>
		/// The six form tables are created in SetFormLoad, not by field initializers, so PrintForm
		/// needs SetFormLoad to have run before it styles them.
		/// </summary>
		C1.C1Preview.RenderTable rtJVat;
		C1.C1Preview.RenderTable rt1;
		C1.C1Preview.RenderTable rt2;
		C1.C1Preview.RenderTable rt3;
		C1.C1Preview.RenderTable rt4;
		C1.C1Preview.RenderTable rt5;
		/// <summary>
		/// Replaced with a fresh result set on each ViewData call.
		/// </summary>
		DataSet dsGetTaxElements;
		/// <summary>
		/// Holds the per-voucher tax and turnover rows for the selected dates. ViewData sums
		/// VoucherAmt from its first table.
		/// </summary>
		DataSet dsTax;
		/// <summary>
		/// Each turnover field holds a sum as text, rounded to two decimals. ViewData sets them and
		/// PrintForm prints them, so they stay null until ViewData runs.
		/// </summary>
		string S0Turnover;
		string NonTaxableTurnover;
		string SRTurnover;
		string S1Turnover;
		string S10Turnover;
		string SIETurnover;
		string GrossTurnOver;
		/// <summary>
		/// Not summed from the data but derived from four of the other turnover fields; see the end
		/// of ViewData.
		/// </summary>
		string TaxableTurnover;

		/// <summary>
		/// Standard dispose pattern: the designer container is released only on an explicit
		/// dispose, and the base class then releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Sets Text, which SetFormLoad later uses to build the report name.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Text = "VATForm213Jharkhand";
		}

		/// <summary>
		/// The "\r" separators break the heading into three centred lines.
		/// </summary>
		C1.C1Preview.RenderText rjtxt1 = new C1.C1Preview.RenderText("GOVERNMENT OF JHARKHAND" + "\r" + "COMMERCIAL TAXES DEPARTMENT" + "\r" + "MONTHLY ABSTRACT", new Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rjtxt2 = new C1.C1Preview.RenderText("[See Rule 14(3)&(6)]", new Font("Times New Roman", 10, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rjtxt3 = new C1.C1Preview.RenderText("IF YOU HAVE NO ENTRY FOR ANY BOX,INSERT " + "\"NIL\"", new Font("Times New Roman", 11, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rjtxtsp1 = new C1.C1Preview.RenderText(" ");

		/// <summary>
		/// The company name is read once, when the form object is constructed, because field
		/// initializers run before the constructor body. A later change to gblstrCompanyName does
		/// not appear on an existing form.
		/// </summary>
		C1.C1Preview.RenderText rjtxt4 = new C1.C1Preview.RenderText("1.Name & Address of the Dealer:                                                        " + SystemClass.General.gblstrCompanyName);
		C1.C1Preview.RenderText rjtxtsp6 = new C1.C1Preview.RenderText("");
		C1.C1Preview.RenderText rjtxt5 = new C1.C1Preview.RenderText("2.TIN");
		C1.C1Preview.RenderText rjtxt15 = new C1.C1Preview.RenderText("3.Monthly Abstract for the month of");
		C1.C1Preview.RenderText rjtxt6 = new C1.C1Preview.RenderText("4.Please specify whether you are:" +"\r"+ "[Please tick the appropriate(s)]");
		C1.C1Preview.RenderText rjtxtsp5 = new C1.C1Preview.RenderText("");		

		C1.C1Preview.RenderText rjtxt7 = new C1.C1Preview.RenderText("21.Payment/Adjustment Details:");
		C1.C1Preview.RenderText rjtxtsp2 = new C1.C1Preview.RenderText("");

		C1.C1Preview.RenderText rjtxt8 = new C1.C1Preview.RenderText("DECLARATION", new Font("Times New Roman", 12, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rjtxtsp3 = new C1.C1Preview.RenderText("");
		C1.C1Preview.RenderText rjtxt9 = new C1.C1Preview.RenderText("Name.............................................being................................of the above dealer do hereby declare" + "\r" + "that the information given in this Return is true and correct");
		C1.C1Preview.RenderText rjtxt10 = new C1.C1Preview.RenderText("Signature & Stamp.........................." + "\t\t\t\t\t\t\t\t\t\t" + "Date of declaration..............................");
		C1.C1Preview.RenderText rjtxt11 = new C1.C1Preview.RenderText("Date & Signature of the Receiving Authority", C1.C1Preview.AlignHorzEnum.Right);
		C1.C1Preview.RenderText rjtxtsp4 = new C1.C1Preview.RenderText("");

		/// <summary>
		/// These footnotes match the asterisks on rows 11(b), 11(e) and 12(c) of the middle table
		/// that PrintForm builds.
		/// </summary>
		C1.C1Preview.RenderText rjtxt12 = new C1.C1Preview.RenderText("*Entry Tax Paid for the goods in Part-E of Schedule II:adjust this amount against the Output tax Payable", new Font("Times New Roman", 8, FontStyle.Regular));
		C1.C1Preview.RenderText rjtxt13 = new C1.C1Preview.RenderText("**In the circumstances:if there is any *apportion*:Input tax as shown in box11(c) shall not bedded,Please attach Annexure-'A'", new Font("Times New Roman", 8, FontStyle.Regular));
		C1.C1Preview.RenderText rjtxt14 = new C1.C1Preview.RenderText("***Applicable to only such dealers: who are liable to pay tax on MRP u/s 9(2) of the Act read with the notification issued there under.", new Font("Times New Roman", 8, FontStyle.Regular));
		C1.C1Preview.RenderText rjtxtsp7 = new C1.C1Preview.RenderText(" ");
		/// <summary>
		/// The value is padded with spaces to at least 11 characters, so the TIN table gets at
		/// least 11 boxes. For example, a 9-character value gives 9 character cells and 2 blank
		/// ones. A longer value is not cut.
		/// </summary>
		string ComTin = SystemClass.General.gblstrLIC1.PadRight(11);

		System.Data.DataTable dt = new System.Data.DataTable();
		/// <summary>
		/// The heading of the second page. PostViewData passes it, with rtTxType, in the second
		/// array to ShowPreview.
		/// </summary>
		C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used" + "\r" + "\r" , new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

		public VATForm213Jharkhand()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		/// <summary>
		/// Keeps the caller's Tag object on the form.
		/// </summary>
		public VATForm213Jharkhand(Object Tag)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			
			this.Tag = Tag;
		}

		public override void SetFormLoad()
		{
			// Setting Form Level Properties
			base.SetFormLoad();
			rtJVat = new RenderTable();
			rt1 = new RenderTable();
			rt2 = new RenderTable();
			rt3 = new RenderTable();
			rt4 = new RenderTable();
			rt5 = new RenderTable();
			dsGetTaxElements = new DataSet();
			objwsVatForms = new wsVatForms();
			// Text comes from InitializeComponent, so this gives "VATForm213Jharkhand(Jharkhand)".
			RptName = this.Text + "(Jharkhand)";
			tsbTaxDetail.TabIndex = 2;
		}

		public override void ViewData()
		{
			string filterString = "";
			// Only the date part of each picker is sent, so the time of day on either picker does
			// not change the range.
			dsGetTaxElements = objwsVatForms.wsGetTaxElements ();
			dsTax = objwsVatForms.wsGetTaxAndTurnover(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date);

			// Each filter combines a voucher-type group with a concatenation of tax-type codes.
			// The same code groups are printed on the tax-type page, so a change here must be
			// mirrored in PrintForm.
			filterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES);
			// Math.Round on a decimal rounds halves to even by default, so 2.345 becomes 2.34 and
			// 2.355 becomes 2.36.
			GrossTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filterString)), 2));
			// Sales returns are summed from credit notes under the same gross-sales code.
			filterString = SetFilterString("SalesCrNote", SystemClass.General._GROSS_SALES);
			SRTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filterString)), 2));
			filterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_REM);
			S0Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filterString)), 2));
			filterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH);
			NonTaxableTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filterString)), 2));
			filterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS + SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS + SystemClass.General._SIW_IS);
			S1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filterString)), 2));
			filterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS);
			S10Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filterString)), 2));
			filterString = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS);
			SIETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filterString)), 2));
			// Taxable turnover = gross − (non-taxable + sales returns + exempt). For example,
			// 10000 − (500 + 200 + 1000) = 8300. The result is not rounded again, but each part
			// already has at most two decimals.
			TaxableTurnover = SwilConvert.ToString(SwilConvert.ToDecimal(GrossTurnOver) - (SwilConvert.ToDecimal(NonTaxableTurnover) + SwilConvert.ToDecimal(SRTurnover) + SwilConvert.ToDecimal(S0Turnover)));
		}

		public override void PostViewData()
		{
			
			// PrintForm must run first, because it fills the tables with the turnover values
			// before they are handed to the preview.
			PrintForm();
			// Each label comes directly before the table that belongs to it, for example rjtxt5
			// ("2.TIN") before rt3 and rjtxt15 (the month) before rt5.
			ShowPreview(new C1.C1Preview.RenderObject[] { rtJVat,
					rjtxt1, rjtxt2,rjtxt3,rjtxtsp1,rjtxt4,rjtxtsp6, rjtxt5, rt3, rjtxt15, rt5, rjtxtsp7, rjtxt6, rjtxtsp5, rt4, rt1, rjtxt7, rt2, rjtxtsp2, rjtxt8, rjtxtsp3, rjtxt9, rjtxt10, rjtxt11, rjtxtsp4, rjtxt12, rjtxt13, rjtxt14 }, 
				new C1.C1Preview.RenderObject[] {rtxtTxHead1, rtTxType });
		}

		/// <summary>
		/// Styles every table and writes text into it. It uses the turnover fields from ViewData
		/// and the date pickers, so it must follow ViewData.
		/// </summary>
		public void PrintForm()
		{

			#region General Style Of Render Table
			rtJVat.Style.Borders.All = new LineDef(".1pt", Color.Black);
			rtJVat.Style.GridLines.All = new LineDef(Color.Black);
			rtJVat.Width = 1;
			rtJVat.Style.FontSize = 9;
			rtJVat.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.TableStart;


			#endregion
			#region "JVAT 213 Table"

			rtJVat.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			// A single cell that holds the form title.
			rtJVat.Cells[0, 0].Text = "FORM JVAT 213";
			#endregion
			#region "Middle Part Table"
			rt1.Style.FontSize = 10;
			rt1.Cols[0].Width = 0.4;
			rt1.Cols[1].Width = 4.5;
			rt1.Cols[2].Width = 0.5;
			rt1.Cols[3].Width = 0.5;
			// rt1 has four columns: box number, description, currency label and amount. Rows 0–8
			// carry the figures computed in ViewData, and the other boxes are left blank for
			// manual entry.
			GenerateRow(rt1, 0, new string[] {"5.","If you have made No Sales and Purchases,Write \"NIL\" in this Box."," ","NIL" });
			GenerateRow(rt1, 1, new string[] { "6.", "Gross Turnover during the Month", "Rs.",  GrossTurnOver});
			GenerateRow(rt1, 2, new string[] { "7.", "Less charge received u/s 9(4)(c) of the Act/or other non-taxable charges", "Rs.", NonTaxableTurnover });
			// Box 8 combines exempt sales and sales returns. With S0 = 1000 and SR = 200 it shows
			// 1200.
			GenerateRow(rt1, 3, new string[] { "8.", "Less Sales of Exempted Goods Listed in Schedule/Sales Return if any", "Rs.",  SwilConvert.ToString(SwilConvert.ToDecimal(S0Turnover) + SwilConvert.ToDecimal(SRTurnover))});
			// Balance = box 6 − box 7 − box 8. With the figures above, 10000 − 500 − 1200 = 8300,
			// which matches TaxableTurnover.
			GenerateRow(rt1, 4, new string[] { " ", "Balance Turnover", "Rs.", TaxableTurnover });
			GenerateRow(rt1, 5, new string[] { "9.", "Less: Turnover under the CST Act", " ","" });
			// Boxes 9(a)–(c) show the three inter-state sums, each filtered by its own group of
			// codes in ViewData.
			GenerateRow(rt1, 6, new string[] { " ", "(a)Inter State Direct Sales Amount Ex.from the Jharkhand", "Rs.", S1Turnover });
			GenerateRow(rt1, 7, new string[] { " ", "(b)Inter State Branch transfer/Consignment Sale Amount", "Rs.", S10Turnover });
			GenerateRow(rt1, 8, new string[] { " ", "(c)Export Sales Amount outside the Country", "Rs.", SIETurnover });
			GenerateRow(rt1, 9, new string[] { "10.", "Balance Turnover under the VAT Act 05", "Rs.", " " });
			GenerateRow(rt1, 10, new string[] { "11.", "Details of  \"Input Tax\" Paid during the Month", " ", "" });
			GenerateRow(rt1, 11, new string[] { " ", "(a)Input Tax Brought forward from the Preceding Month:from Box 20", "" });
			GenerateRow(rt1, 12, new string[] { "", "(b)Input Tax Paid as Entry Tax*", "Rs.", "" });
			GenerateRow(rt1, 13, new string[] { "", "(c)Eligible Monthly Installment of \"Input Tax\" on Capital Goods purchases", "Rs.", "" });
			GenerateRow(rt1, 14, new string[] { "", "(d)Input Tax Paid on 1%,4%,12.5 Goods(Schedule II Part-A,B,C & D)", "Rs.", "" });
			GenerateRow(rt1, 15, new string[] { "", "(e)\"Apportion\" of eligible Input ax Credit as computed**(Attach Annexure-A)", "Rs.", "" });
			GenerateRow(rt1, 16, new string[] { "", "(f)Total of Input Tax[(a)+(b)+(c)+(d)]", "Rs.", "" });
			GenerateRow(rt1, 17, new string[] { "12.", "Total Output Tax Payable", "", "" });
			GenerateRow(rt1, 18, new string[] { "", "(a)Output Tax Payable for 1%rate Goods:", "Rs.", "" });
			GenerateRow(rt1, 19, new string[] { "", "(b)Output Tax Payable for4%rate Goods:", "Rs.", "" });
			GenerateRow(rt1, 20, new string[] { "", "(c)Tax Payable on MRP***", "Rs.", "" });
			GenerateRow(rt1, 21, new string[] { "", "(d)Output Tax Payable for 12.5% rate Goods:", "Rs.", "" });
			GenerateRow(rt1, 22, new string[] { "", "(e)Total of Output Tax[(a)+(b)+(c)+(d)]", "Rs.", "" });
			GenerateRow(rt1, 23, new string[] { "13.", "VAT Payable", "", "" });
			GenerateRow(rt1, 24, new string[] { "", "12(e)(-)11(f)", "", "" });
			GenerateRow(rt1, 25, new string[] { "14", "(a)Add the amount of Interest Payable,if any u/s 30(1) of the Act.", "Rs.", "" });
			GenerateRow(rt1, 26, new string[] { "", "(b)Adjust the amount of Tax deducted at source and as shown in JVAT 400", "Rs.", "" });
			GenerateRow(rt1, 27, new string[] { "15.", "Total Tax[13+14+15(a)-15(b)]", "Rs.", "" });
			GenerateRow(rt1, 28, new string[] { "16.", "In the circumtances, \"Input Tax\"  Paid :Exceeding Output Tax Payable,i.e.[16(-)1(f)]", "Rs.", "" });
			GenerateRow(rt1, 29, new string[] { "17.", "CST Payable: as per Inter State transaction as shown in Box 9(a)", "Rs.", "" });
			GenerateRow(rt1, 30, new string[] { "18.", "Adjust the amount as shown in Box 17,against CST Amount Payable in Box 18,or if no any other claim carry forward this excess input tax paid,to the next month's abstract." });
			GenerateRow(rt1, 31, new string[] { "19", "Input Tax Paid Exceeding Output Tax Payable:Please carry over such excess amount to Box 11(a) to next month's Monthly Abstract", "", "" });

			#endregion

			#region "Payment Details Table"

			rt2.Style.Borders.All = new LineDef(".1pt", Color.Black);
			rt2.Style.GridLines.All = new LineDef(Color.Black);
			rt2.Style.FontSize = 10;
			rt2.Cols[0].Width = 0.4;
			rt2.Cols[1].Width = 0.5;
			rt2.Cols[2].Width = 0.5;
			rt2.Cols[3].Width = 0.5;
			rt2.Cols[4].Width = 0.5;
			rt2.Cols[5].Width = 0.5;
			// A header row of column titles and one empty row for the payment entry.
			GenerateRow(rt2, 1, new string[] { "Details", "Challan/Instrument No", "Date", "Bank/Treasury", "Branch Code", "Amount" });
			GenerateRow(rt2, 2, new string[] { "Payment Details", "", "", "", "", "" });

			#endregion

			#region "Company Tin no Table"

			rt3.Style.Borders.All = new LineDef(".1pt", Color.Black);
			rt3.Style.GridLines.All = new LineDef(Color.Black);
			rt3.Width = 2;
			rt3.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.TableStart;
			rt3.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			// Writes one character of the padded TIN into each cell of row 0, so every character
			// gets its own box.
			for (int i = 0; i < ComTin.Length; i++)
			{
				rt3.Cells[0, i].Text = ComTin.Substring(i, 1);
			}

			#endregion

			#region "Tick The Appropriate option Table"

			rt4.Style.Borders.All = new LineDef(".1pt", Color.Black);
			rt4.Style.GridLines.All = new LineDef(Color.Black);
			rt4.Style.FontSize = 7;
			rt4.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			rt4.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.TableStart;
			rt4.Width = 4;
			rt4.Cols[0].Width = 0.5;
			rt4.Cols[1].Width = 0.5;
			rt4.Cols[2].Width = 0.5;
			rt4.Cols[3].Width = 0.5;
			rt4.Cols[4].Width = 0.5;
			// The five labels are printed as tick boxes for the dealer to mark by hand. The code
			// selects none of them.
			GenerateRow(rt4, 1, new string[] { "Manufacturer", "Miner", "Importer", "Trader/Reseller", "Works Contractor" });

			#endregion

			#region "Date and Number Table"

			rt5.Style.Borders.All = new LineDef(".1pt", Color.Black);
			rt5.Style.GridLines.All = new LineDef(Color.Black);
			rt5.Width = 1;
			rt5.Style.FontSize = 9;
			rt5.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.TableStart;

			rt5.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			string month;
			// The month and the year come from the start of the chosen date range.
			month = UIGeneral.cMonth(SwilConvert.ToDateTime(dtpFromDate.Value).Month);
			// For example, a start date in March 2010 prints the month text from UIGeneral.cMonth,
			// followed by ",2010".
			rt5.Cells[0, 0].Text = month + "," + SwilConvert.ToString(SwilConvert.ToDateTime(dtpFromDate.Value).Year);
			#endregion


			#region "TaxType Used"

			rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
			rtTxType.Style.GridLines.All = new LineDef(Color.Black);
			rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			// The title row spans all three columns. Rows 1 and 5 carry the "Within State" and
			// "Inter State" subheadings, and their text spans columns 1–2.
			rtTxType.Cells[0, 0].SpanCols = 3;
			rtTxType.Cells[1, 1].SpanCols = 2;
			rtTxType.Cells[5, 1].SpanCols = 2;
			rtTxType.Cols[0].Width = 0.6;
			rtTxType.Cols[1].Width = 2;
			rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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
			// The third column lists the concatenated tax-type codes behind each turnover line.
			// Each group matches a filter in ViewData, so a reader can trace which codes feed each
			// box.
			GenerateRow(rtTxType, 0, new string[] {"Tax Types for Sales","","" });
			GenerateRow(rtTxType, 1, new string[] {"(a)","Within State","" });
			GenerateRow(rtTxType, 2, new string[] { "(i)", "Gross Turnover", SystemClass.General._GROSS_SALES });
			GenerateRow(rtTxType, 3, new string[] { "(ii)", "NonTaxable Charge", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH });
			GenerateRow(rtTxType, 4, new string[] { "(iii)", "Exempted Goods", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_REM });
	        GenerateRow(rtTxType, 5, new string[] {"(b)","Inter State","" });
	        GenerateRow(rtTxType, 6, new string[] { "(i)", "Sales", SystemClass.General._SI0_IS + SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS + SystemClass.General._SIW_IS });
			GenerateRow(rtTxType, 7, new string[] { "(ii)", "Branch Transfer", (SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS) });
			GenerateRow(rtTxType, 8, new string[] { "(iii)", "Against Form E(Export Sales)", SystemClass.General._SIE_IS });
			#endregion

		}
	}
}
