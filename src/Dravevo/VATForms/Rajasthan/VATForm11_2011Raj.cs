/*
 * Builds a print preview of a VAT-11 return from the period's sales vouchers, trading account and
 * VAT payment records. SetFormLoad must run first: it creates the service clients and the render
 * tables and puts the filing-date, tax-percentage and totals controls on the ribbon group.
 * PostViewData calls PrintForm, which checks the date range and then calls ViewData. ViewData
 * fills the shared turnover string fields and mTaxPer, which PrintForm then turns into tax amounts
 * and writes into rt1–rt10 and the tax-type table. PostViewData then lays out headings and tables
 * in their printed order and hands them to ShowPreview. Amounts are stored as strings and
 * converted back to decimals with SwilConvert at every arithmetic step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using wsTrekkerWinServices;
using C1.C1Preview;

 
namespace Dravevo.VATForms.Rajasthan
{
	public class VATForm11_2011Raj : BaseVATFormNew
	{
		/// <summary>
		/// Holds designer-created components, which Dispose releases.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Heading placed above rtTxType in the second object group passed to ShowPreview.
		/// </summary>
		RenderText rtxtTxHead1;
		/// <summary>
		/// Lists which tax-type codes feed each sales category. PrintForm fills it after the form
		/// tables, and it is previewed separately from the main return.
		/// </summary>
		RenderTable rtTxType;
		/// <summary>
		/// The three service clients are created once in SetFormLoad and reused on every run;
		/// ViewData and PrintForm fail if SetFormLoad has not run.
		/// </summary>
		wsVatForms objwsVatForms; 
		wsVATPayment objwsVATPayment;
		wsAccReports objwsAcc; 
		/// <summary>
		/// Turnover figures rounded to two decimals and held as text. ViewData writes them and
		/// PrintForm reads them, so ViewData must run first in each print.
		/// </summary>
		string S0TurnOver;
		string GrossTurnOver;
		string SRTurnOver;
		string TurnOverToDeduct;
		string TaxableTurnOver; 
		string SMRPTurnOver; 
		string SRMRPTurnOver; 
		string MRPTaxableTurnOver;
		/// <summary>
		/// Tax on the net sales totals, rounded to two decimals.
		/// </summary>
		string TotTax; 
		/// <summary>
		/// Rate read from txtTaxPer in ViewData and treated as a percentage, so 5 means 5 per cent;
		/// PrintForm reuses the value ViewData last read.
		/// </summary>
		decimal mTaxPer; 
		/// <summary>
		/// Start date passed to the trading-account service, set once in SetFormLoad from the
		/// global gbldtFRDate.
		/// </summary>
		DateTime FYSDate;
		/// <summary>
		/// Filing and due dates shown on the ribbon; they are only given default values here.
		/// </summary>
		public C1.Win.C1Ribbon.RibbonDatePicker dtpFilingDate;
		public C1.Win.C1Ribbon.RibbonDatePicker dtpDueFilingDate;
		public BrironexCheckBoxHost chkPrintTotals;
		public BrironexTextBoxHost txtTaxPer; 
		public BrironexRibbonLabel lblLabel1; 
		public BrironexRibbonLabel lblLabel2; 
		/// <summary>
		/// Section tables of the printed form. They are created once and refilled on each print by
		/// writing fixed cell positions, so each run overwrites the previous run's text in those
		/// cells.
		/// </summary>
		RenderTable rt1;
		RenderTable rt2;
		RenderTable rt3;
		RenderTable rt4;
		RenderTable rt5;
		RenderTable rt6;
		RenderTable rt7;
		RenderTable rt8;
		RenderTable rt9;
		RenderTable rt10;

		/// <summary>
		/// Releases the designer container only when called from Dispose(true), then lets the base
		/// form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Text = "VATForm11_2011Raj";
		}
		#endregion

		/// <summary>
		/// Parameterless constructor, which sets up only the designer fields.
		/// </summary>
		public VATForm11_2011Raj()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Builds the form and stores the caller's object in Tag.
		/// </summary>
		public VATForm11_2011Raj(Object Tag)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.Tag=Tag;
		}

  
		

		/// <summary>
		/// Creates the service clients and render tables, runs the base setup, and adds this form's
		/// filing-date, tax-rate and totals controls to the ribbon group rgb2.
		/// </summary>
		public override void SetFormLoad()
		{
			// Created before base.SetFormLoad so that the fields exist when the base setup
			// returns.
			objwsVatForms = new wsVatForms();
			objwsVATPayment = new wsVATPayment();
			objwsAcc = new wsAccReports(); 
			rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
			rtTxType = new RenderTable();
			rt1 = new RenderTable();
			rt2 = new RenderTable();
			rt3 = new RenderTable();
			rt4 = new RenderTable();
			rt5 = new RenderTable();
			rt6 = new RenderTable();
			rt7 = new RenderTable();
			rt8 = new RenderTable();
			rt9 = new RenderTable();
			rt10 = new RenderTable();
		
			// The base setup runs before rgb2 is used below.
			base.SetFormLoad();
			dtpFilingDate = new BrironexRibbonDatePicker("dtpFilingDate", "Date of Filing", 120, 120);
			// Turning today's date into a short date string and back drops the time part, so the
			// picker holds midnight of today.
			dtpFilingDate.Value = GeneralClass.SwilConvert.ToDateTime(System.DateTime.Today.ToShortDateString());
			dtpDueFilingDate = new BrironexRibbonDatePicker("dtpDueFilingDate", "Due Date of Filing", 120, 120);
			// Defaults the due filing date to the global gbldtFRDate.
			dtpDueFilingDate.Value = GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate.ToString());
			chkPrintTotals = new BrironexCheckBoxHost("chkPrintTotals", "Print Total Figures", 5);
			// txtTaxPer is the only source of mTaxPer; ViewData reads it on each run.
			txtTaxPer = new BrironexTextBoxHost("txtTaxPer", "Tax Percentage", 120, 50, true, 4);
			txtTaxPer.IsNumeric = true;
			// Labels holding a single space sit around the rate box and checkbox in rgb2 and act
			// as spacers between the ribbon items.
			lblLabel1 = new BrironexRibbonLabel(" ");
			lblLabel2 = new BrironexRibbonLabel(" ");

			// Items are added in the order they appear on the ribbon: the two dates, a spacer, the
			// rate, the totals checkbox and a spacer.
			rgb2.Visible = true;
			rgb2.Items.Add(dtpFilingDate);
			rgb2.Items.Add(dtpDueFilingDate);
			rgb2.Items.Add(lblLabel1);
			rgb2.Items.Add(txtTaxPer);
			rgb2.Items.Add(chkPrintTotals);
			rgb2.Items.Add(lblLabel2);
			// InitializeComponent sets Text to the class name, so the report name becomes
			// "VATForm11_2011Raj(Raj)".
			RptName = this.Text + "(Raj)";
		 
			// Converts the global gbldtFRDate with the objGl format provider so it is read in the
			// application's date format.
			FYSDate = Convert.ToDateTime(SystemClass.General.gbldtFRDate  , SystemClass.General.objGl);
			chkPrintTotals.Width = 160;
			tsbTaxDetail.TabIndex = 6;
		}
		/// <summary>
		/// Fetches the tax and turnover rows for the selected From–To dates and sums VoucherAmt
		/// over table 0 for different voucher kinds and tax-type codes. The results go into the
		/// turnover fields, the four net sales amounts and TotTax.
		/// </summary>
		public override void ViewData()
		{
			DataSet dsTax = new DataSet ();             

			// Local pairs of sales and credit-note totals; each odd-numbered amount ends up
			// holding its net of the following even one.
			string Amount11, Amount12, Amount13, Amount14, Amount15, Amount16, Amount17, Amount18;
			string Filter = "";

			// Both picker values are reduced to dates, so time parts do not narrow the range sent
			// to the service.
			dsTax = objwsVatForms.wsGetTaxAndTurnover(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date);
			// Read here, not in PrintForm, so a rate edited after load takes effect on the next
			// print.
			mTaxPer = GeneralClass.SwilConvert.ToDecimal(txtTaxPer.Text);
			// SetFilterString turns a voucher kind and a run of concatenated tax-type codes into a
			// row filter. Gross turnover covers invoices and debit notes across the VAT, MRP,
			// reimbursement, inter-state, export and composition codes listed.
			Filter = this.SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_REM + SystemClass.General._SIE_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SALES_FEX + SystemClass.General._SALES_COM + SystemClass.General._EXSALES_COM);
			// DataTable.Compute evaluates the Sum aggregate over only the rows matching Filter;
			// the result is rounded to two places before it is stored as text.
			GrossTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));

			// Returns are taken from credit notes of the _SALES_VAT and _SALES_MRP codes only, and
			// are printed as item 2.2.
			Filter = this.SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP);
			SRTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));

			// Sums invoices and debit notes of the _EXSALES_VAT and _EXSALES_MRP codes; rt2 prints
			// this as item 2.3, turnover of exempted goods.
			Filter = this.SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP );
			S0TurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));

			// Example: returns 5000 plus 20000 gives a deduction of 25000 (item 2.4).
			TurnOverToDeduct = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SRTurnOver) + GeneralClass.SwilConvert.ToDecimal(S0TurnOver));

			// Example: gross 100000 minus deduction 25000 gives a taxable turnover of 75000 (item
			// 2.5), which PrintForm multiplies by the rate.
			TaxableTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GrossTurnOver) - GeneralClass.SwilConvert.ToDecimal(TurnOverToDeduct));

			// Reimbursement-of-tax-on-MRP sales, the _SALES_REM and _EXSALES_REM codes, feed
			// section 5 rather than section 2.
			Filter = this.SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_REM +  SystemClass.General._SALES_REM );
			SMRPTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));

			Filter = this.SetFilterString("SalesCrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM );
			SRMRPTurnOver = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));

			// Example: 30000 sold less 2000 returned gives 28000, printed as the 5.3 balance.
			MRPTaxableTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SMRPTurnOver) - GeneralClass.SwilConvert.ToDecimal(SRMRPTurnOver));

			GeneralClass.SwilConvert.ToDateTime("04/01/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
			GeneralClass.SwilConvert.ToDateTime("06/30/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());


			// Sales invoices and debit notes for the four within-state codes: VAT, MRP,
			// composition and _SALES_IS_VAT.
			Filter = this.SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT +SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT  );
			Amount11 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			// Credit notes for the same four codes, subtracted on the next line so that Amount11
			// holds net sales.
			Filter = this.SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT +SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT );
			Amount12 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			Amount11 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(Amount11) - GeneralClass.SwilConvert.ToDecimal(Amount12));


			GeneralClass.SwilConvert.ToDateTime("07/01/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
			GeneralClass.SwilConvert.ToDateTime("09/30/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
			// Computed the same way as Amount11 and Amount12: the same voucher kinds and codes,
			// over the same dsTax table, netted against credit notes.
			Filter = this.SetFilterString("SalesInvoice/SalesDrNote",SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT );
			Amount13 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			Filter = this.SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT +SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT );
			Amount14 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			Amount13 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(Amount13) - GeneralClass.SwilConvert.ToDecimal(Amount14));


			GeneralClass.SwilConvert.ToDateTime("10/01/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
			GeneralClass.SwilConvert.ToDateTime("12/31/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString());
			// Same filters and netting as the pair above, giving Amount15 as a net amount.
			Filter = this.SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT +SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT );
			Amount15 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			Filter = this.SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT +SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT );
			Amount16 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			Amount15 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(Amount15) - GeneralClass.SwilConvert.ToDecimal(Amount16));

			GeneralClass.SwilConvert.ToDateTime("01/01/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtTODate).Year.ToString());
			GeneralClass.SwilConvert.ToDateTime("03/31/" + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtTODate).Year.ToString());
			// Same filters and netting again, giving Amount17 as a net amount.
			Filter = this.SetFilterString("SalesInvoice/SalesDrNote",SystemClass.General._SALES_VAT +SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT );
			Amount17 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			Filter = this.SetFilterString("SalesCrNote", SystemClass.General._SALES_VAT +SystemClass.General._SALES_MRP +SystemClass.General._SALES_COM +SystemClass.General._SALES_IS_VAT );
			Amount18 = GeneralClass.SwilConvert.ToString(System.Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", Filter)), 2));
			Amount17 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(Amount17) - GeneralClass.SwilConvert.ToDecimal(Amount18));

			// Adds the four net amounts, applies the rate as a percentage and rounds to two
			// places. Example: four nets of 10000 at a rate of 5 give 40000 × 5 / 100 = 2000.00.
			TotTax = GeneralClass.SwilConvert.ToString(System.Math.Round(((GeneralClass.SwilConvert.ToDecimal(Amount11) + GeneralClass.SwilConvert.ToDecimal(Amount13) + GeneralClass.SwilConvert.ToDecimal(Amount15) + GeneralClass.SwilConvert.ToDecimal(Amount17)) * mTaxPer) / 100, 2));
		}

		/// <summary>
		/// Fills the tables through PrintForm and then adds the fixed headings and text. The main
		/// sequence and the tax-type group go to ShowPreview. If PrintForm returns early on a bad
		/// date range, the preview is still built with whatever the tables last held.
		/// </summary>
		public override void PostViewData()
		{
			PrintForm();
			// Fixed headings and captions of the return; they carry no computed values, which live
			// only in the rt tables.
			RenderText rtxt1 = new RenderText("FORM VAT-11", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

			RenderText rtxtReturntype = new RenderText("[See Rule 19]", new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);
			
			RenderText rtxt3 = new RenderText("Return",new Font("Times New Roman", 8, FontStyle.Regular),AlignHorzEnum.Center );
			RenderText rtxt4 = new RenderText("GENERAL INFORMATION", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
			RenderText rtxt5 = new RenderText(" ");
			RenderText rtxt6 = new RenderText("2.To be filled by dealers who have opted for payment of tax under section 3(2)", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt7 = new RenderText(" ");
			RenderText rtxt8 = new RenderText("3.To be filled by dealers who have opted for payment of tax under section 5)", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt9 = new RenderText(" ");
			RenderText rtxt15 = new RenderText("4.To be filled by dealers who have opted for Exemption Certificate under section 8(3)", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt14 = new RenderText(" ");
			RenderLine rline2 = new RenderLine();
			RenderText rtxt17 = new RenderText("5.To be filled by dealers(i) sell goods which has suffered tax under there Act at first point or on MRP(ii)who exclusively deal in exempted goods", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt18 = new RenderText(" ");
			RenderText rtxt19 = new RenderText("6.Trading Account of the return period(for All Dealers)",new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt20= new RenderText(" ");
			RenderText rtxt22 = new RenderText("7.DETAILS OF DEPOSITES", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt23 = new RenderText(" ");
			RenderText rtxt24 = new RenderText("8.Details of Late Fee:", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt25 = new RenderText(" ");
			RenderText rtxt26 = new RenderText("9.Summary Statement",new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt27 = new RenderText(" ");
			RenderText rtxt28 = new RenderText("Verification",new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Left);
			RenderText rtxt29 = new RenderText("I/We verify that above information and its enclosures are true and correct", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt30 = new RenderText("to the best of my/our knowledge and belief.", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt31 = new RenderText("Enclosures(VAT-37,VAT-38,TDS Certificate", new Font("Times New Roman", 10, FontStyle.Regular));
			RenderText rtxt32 = new RenderText("------------------------------");
			RenderText rtxt33 = new RenderText("------------------------------");
			RenderText rtxt34 = new RenderText(" ");
			// The run of tab characters pushes the signature block labels towards the right edge
			// of the page.
			RenderText rtxt35 = new RenderText("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t Signature:");
			RenderText rtxt36 = new RenderText("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t Name:");
			RenderText rtxt37 = new RenderText("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t Status:");
			RenderText rtxt38 = new RenderText("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t Date:");
			RenderText rtxt39 = new RenderText(" ");
			RenderText rtxt40 = new RenderText("Acknowledgement:", new Font("Times New Roman", 12, FontStyle.Regular), AlignHorzEnum.Center);
			RenderText rtxt41 = new RenderText("ID No                                                             Date ", new Font("Times New Roman", 10, FontStyle.Regular));
			
			// The array order is the printed order: each section caption is followed by its table,
			// then come verification, signature and acknowledgement lines, with rt10 as the
			// acknowledgement summary at the end.
			RenderObject[] robj = { rtxt1, rtxtReturntype, rtxt3, rtxt4, rt1, rtxt5,rtxt6,rt2,rtxt7,rtxt8, rt3, rtxt9,rtxt15,rt4, rtxt14,rline2, rtxt17, rt5, rtxt18, rtxt19, rt6, rtxt20,rtxt22, rt7, rtxt23, rtxt24, rt8, rtxt25, rtxt26, rt9, rtxt27, rtxt28, rtxt29,rtxt30,rtxt31 , rtxt33, rtxt35, rtxt36, rtxt37,rtxt39, rtxt38, rtxt40, rtxt41 ,rt10};
			// Second group passed to ShowPreview, showing the tax-type code legend apart from the
			// return itself.
			RenderObject[] robj1 = { rtxtTxHead1, rtTxType};
			ShowPreview(robj, robj1);
		}

		/// <summary>
		/// Builds the header text, checks the date range, refreshes the figures through ViewData,
		/// and fetches the trading-account and payment data. It then fills every section table and
		/// the tax-type table. It must run after SetFormLoad, since every table and service client
		/// it touches is created there.
		/// </summary>
		public void PrintForm()
		{
			#region GLOBAL HEADER

			// Joins whichever of company address, station and pincode are set, with ", " between
			// address and station and "-" before the pincode. Example: address "A", station "B"
			// and pincode "P" reach the last inner branch and give "A, B-P".
			string strHeader = "";
			// Uses the non-short-circuit & operator, so every comparison is evaluated; with plain
			// string comparisons the result is the same as with &&.
			if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == ""))
			{
				// Example: empty address, station "S" and empty pincode give just "S".
				strHeader = SystemClass.General.gblstrStation;
			}
			else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
			{
				strHeader = SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
			}
			else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
			{
				strHeader = SystemClass.General.gblstrCompanyAdd;
			}
			else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
			{
				strHeader = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode;
			}
			else if (!(SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0")))
			{
				// Reached only when address and station are not both empty together with an empty
				// or "0" pincode; the inner tests then pick pincode-only, address-plus-station, or
				// all three.
				if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation == "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
				{
					strHeader = SystemClass.General.gblstrPincode;
				}
				else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
				{
					strHeader = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
				}
				else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation != "" & (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
				{
					strHeader = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
				}
			}
			#endregion

			//	Validate From & To dates
			if (ValidateDateParameters() == false)
			{
				// Reports the bad range and returns before ViewData, so the tables keep their
				// earlier contents.
				SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
				return;
			}
			// Runs after the date check so that turnover fields and mTaxPer are refreshed for the
			// validated range before they are used below.
			this.ViewData();
			string CnvsTaxamt;            
			string strAdhocAmt;
			string RoundOffAmt;
			string TaxPay;
			string TaxInt;
			string LateFees;
			string TotalTax;
			string TotalDeps;
			string BalAmt;
			string PurchaseRate;
			string SalesRate;
			string OpeAmt;
			string ExpenseRate;
			// Gross profit and loss start empty and are set back to empty when zero, so the form
			// prints a blank cell rather than 0.
			string GrossLoss = "";
			string GrossProfit="";
			DataTable dtbl = new DataTable();
			DataSet dsTax = new DataSet();

			// Tax on taxable turnover for item 2.6. Example: 75000 at a rate of 5 gives 3750.00.
			CnvsTaxamt = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(TaxableTurnOver) * mTaxPer / 100, 2));
			// Rate applied to gross turnover, printed as composition item 3.3(i). Example: 100000
			// at a rate of 5 gives 5000.00.
			strAdhocAmt = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(GrossTurnOver) * mTaxPer / 100, 2));

			// Requests the trading account from the selected From date to the To date, with the
			// year start FYSDate and the location id from cboLocation. Table 0 and table 1 hold
			// the two sides of the account.
			dsTax = objwsAcc.wsAccTreeTrading(dtpFromDate.Value, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, 'T', FYSDate, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));

			// Math.Abs removes the sign the service gives each side, so purchase, sales and stock
			// amounts always print as positive numbers.
			PurchaseRate = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintPurchaseAccount)), 2)));
			// Sales are read from table 1, unlike purchases, opening stock and expenses, which
			// come from table 0.
			SalesRate = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[1].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintSalesAccount)), 2)));
			OpeAmt = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintOpeningStock)), 2)));
			// When the opening stock group has no balance on the first side of the trading
			// account (its sum is zero), it is looked up on the second side.
			if (GeneralClass.SwilConvert.ToDecimal(OpeAmt) == 0)
			{
				OpeAmt = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[1].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintOpeningStock)), 2)));
			}
			// Balance of account group 15, printed in rt6 beside Closing Stock. As with opening
			// stock, table 1 is tried when table 0 gives zero.
			BalAmt = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = 15")), 2)));
			if (GeneralClass.SwilConvert.ToDecimal(BalAmt) == 0)
			{
				BalAmt = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[1].Compute("Sum(AccGrpBalance)", "PKAccGrpID = 15")), 2)));
			}
			ExpenseRate = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(AccGrpBalance)", "PKAccGrpID = " + SystemClass.General.gblintExpenseAccount)), 2)));
			// Gross profit is found by its row text 'Gross Profit:' in table 0, and gross loss by
			// 'Gross Loss:' in table 1; the labels must match the service output exactly.
			GrossProfit = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(AccGrpBalance)", "AccountGroup = 'Gross Profit:'")), 2)));
			if (GeneralClass.SwilConvert.ToDecimal(GrossProfit) == 0)
			{
				GrossProfit = "";
			}
			GrossLoss = GeneralClass.SwilConvert.ToString(Math.Abs(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dsTax.Tables[1].Compute("Sum(AccGrpBalance)", "AccountGroup = 'Gross Loss:'")), 2)));
			if (GeneralClass.SwilConvert.ToDecimal(GrossLoss) == 0)
			{
				GrossLoss = "";
			}

			// Fetches payment records for the range; only the first row is read when rt10 is
			// filled.
			dtbl = objwsVATPayment.wsGetVATPaymentData(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];

			#region 1st Table
			// Every section table gets a thin outer border and black grid lines between all cells.
			rt1.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt1.Style.GridLines.Vert = new LineDef(Color.Black);
			rt1.Style.GridLines.Horz = new LineDef(Color.Black);

			// A narrow first column holds the item numbers; the table's size follows the highest
			// row and column indices written below.
			rt1.Cols[0].Width = 0.5;
			// The contact row spans both text columns, so phone, mobile and email share one wide
			// cell.
			rt1.Cells[3, 1].SpanCols = 2;

			rt1.Cells[0, 0].Text = "1.1";
			rt1.Cells[0, 1].Text = "Registration No.(TIN) : ";
			rt1.Cells[0, 2].Text = SystemClass.General.gblstrLIC1;
			rt1.Cells[1, 0].Text = "1.2";
			rt1.Cells[1, 1].Text = "Full Name of Dealer : ";
			rt1.Cells[1, 2].Text = SystemClass.General.gblstrCompanyName;
			rt1.Cells[2, 0].Text = "1.3";
			rt1.Cells[2, 1].Text = "Address of Principle place of business: ";
			rt1.Cells[2, 2].Text = SystemClass.General.gblstrCompanyAdd;
			rt1.Cells[3, 0].Text = "1.4";
			// Contact details are run together with fixed spacing in one cell instead of separate
			// cells.
			rt1.Cells[3, 1].Text = "Phone Nos.:" + SystemClass.General.gblstrContact1 + "           Mobile No.:" + SystemClass.General.gblstrContact2 + "          Email ID" +SystemClass.General.gblstrEmail ;

			#endregion

			#region 2nd Table
			// Section 2: gross turnover, its deductions, taxable turnover and tax, all taken from
			// ViewData except the tax amount, which is computed above.
			rt2.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt2.Style.GridLines.Vert = new LineDef(Color.Black);
			rt2.Style.GridLines.Horz = new LineDef(Color.Black);

			rt2.Cols[0].Width = 0.5;
			rt2.Cols[2].Width = 1.5;

			rt2.Cells[0, 0].Text = " ";
			rt2.Cells[0, 1].Text = " ";
			rt2.Cells[0, 2].Text = "Amount";
			rt2.Cells[1, 0].Text = "2.1";
			rt2.Cells[1, 1].Text = "Gross TurnOver";
			rt2.Cells[1, 2].Text = GrossTurnOver;
			rt2.Cells[2, 0].Text = " ";
			rt2.Cells[2, 1].Text = "Deduct:-";
			rt2.Cells[2, 2].Text = " ";
			rt2.Cells[3, 0].Text = "2.2";
			rt2.Cells[3, 1].Text = "Turnover of Allowable Sales Return";
			rt2.Cells[3, 2].Text = SRTurnOver;
			rt2.Cells[4, 0].Text = "2.3";
			rt2.Cells[4, 1].Text = "Turnover of Exempted Goods";
			rt2.Cells[4, 2].Text = S0TurnOver;
			rt2.Cells[5, 0].Text = "2.4";
			rt2.Cells[5, 1].Text = "Total Deduction(2.2+2.3)";
			rt2.Cells[5, 2].Text = TurnOverToDeduct;
			rt2.Cells[6, 0].Text = "2.5";
			// The label's arithmetic matches ViewData: 2.5 equals 2.1 minus 2.4, and 2.4 is the
			// sum of 2.2 and 2.3.
			rt2.Cells[6, 1].Text = "Taxable Turnover(2.1)-(2.4)";
			rt2.Cells[6, 2].Text = TaxableTurnOver;
			rt2.Cells[7, 0].Text = "2.6";
			rt2.Cells[7, 1].Text = "Tax Payable@....";
			rt2.Cells[7, 2].Text = CnvsTaxamt;
			#endregion

			#region 3rd Table
			// Section 3, the composition scheme; rows 5–7 are label lines with blank amount cells.
			rt3.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt3.Style.GridLines.Vert = new LineDef(Color.Black);
			rt3.Style.GridLines.Horz = new LineDef(Color.Black);

			rt3.Cols[0].Width = 0.5;
			rt3.Cols[2].Width = 1.5;

			rt3.Cells[0, 0].Text = " ";
			rt3.Cells[0, 1].Text = "Name of the opted Composition Scheme..";
			rt3.Cells[0, 2].Text = "Amount";
			rt3.Cells[1, 0].Text = "3.1";
			rt3.Cells[1, 1].Text = "Gross Turnover for the return period under Composition Scheme";
			rt3.Cells[1, 2].Text = GrossTurnOver;
			rt3.Cells[2, 0].Text = "3.2";
			rt3.Cells[2, 1].Text = "Composition amount payable for the preceding year";
			rt3.Cells[2, 2].Text = GrossTurnOver;
			rt3.Cells[3, 0].Text = "3.3";
			rt3.Cells[3, 1].Text = "Composition amount payable for the return period:";
			rt3.Cells[3, 2].Text = GrossTurnOver;
			rt3.Cells[4, 0].Text = " ";
			rt3.Cells[4, 1].Text = "(i)..%of composition amount as per column 3.2 Rs.. ";
			rt3.Cells[4, 2].Text = strAdhocAmt;
			rt3.Cells[5, 0].Text = " ";
			rt3.Cells[5, 1].Text = "(ii)On the basis of annual gross turnover of the ";
			rt3.Cells[5, 2].Text = " ";
			rt3.Cells[6, 0].Text = " ";
			rt3.Cells[6, 1].Text = "relevant year Rs.";
			rt3.Cells[6, 2].Text = " ";
			rt3.Cells[7, 0].Text = " ";
			rt3.Cells[7, 1].Text = "(iii)Other if any Rs.......";
			rt3.Cells[7, 2].Text = " ";

			#endregion

			#region 4th Table
			// Section 4 is a blank grid for exemption-certificate entries: eleven equal narrow
			// columns, a heading row, a row numbering the columns 1–11, and three empty item rows
			// 4.1–4.3.
			rt4.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt4.Style.GridLines.Vert = new LineDef(Color.Black);
			rt4.Style.GridLines.Horz = new LineDef(Color.Black);

			rt4.Cols[0].Width = 0.5;
			rt4.Cols[1].Width = 0.5;
			rt4.Cols[2].Width = 0.5;
			rt4.Cols[3].Width = 0.5;
			rt4.Cols[4].Width = 0.5;
			rt4.Cols[5].Width = 0.5;
			rt4.Cols[6].Width = 0.5;
			rt4.Cols[7].Width = 0.5;
			rt4.Cols[8].Width = 0.5;
			rt4.Cols[9].Width = 0.5;
			rt4.Cols[10].Width = 0.5;

			rt4.Cells[0, 0].Text = "Sno";
			rt4.Cells[0, 1].Text = "Name of awarder,work order no.and date";
			rt4.Cells[0, 2].Text = "Value of the works";
			rt4.Cells[0, 3].Text = "EC No &date";
			rt4.Cells[0, 4].Text = "EC issuing authority";
			rt4.Cells[0, 5].Text = "Amount received from awarder";
			rt4.Cells[0, 6].Text = "Rate of EC Fee";
			rt4.Cells[0, 7].Text = "Amount of EC Fee";
			rt4.Cells[0, 8].Text = "ByAwarder";
			rt4.Cells[0, 9].Text = "ByContractor";
			rt4.Cells[0, 10].Text = "Total";
			rt4.Cells[1, 0].Text = "1";
			rt4.Cells[1, 1].Text = "2";
			rt4.Cells[1, 2].Text = "3";
			rt4.Cells[1, 3].Text = "4";
			rt4.Cells[1, 4].Text = "5";
			rt4.Cells[1, 5].Text = "6";
			rt4.Cells[1, 6].Text = "7";
			rt4.Cells[1, 7].Text = "8";
			rt4.Cells[1, 8].Text = "9";
			rt4.Cells[1, 9].Text = "10";
			rt4.Cells[1, 10].Text = "11";
			rt4.Cells[2, 0].Text = "4.1";
			rt4.Cells[2, 1].Text = " ";
			rt4.Cells[2, 2].Text = " ";
			rt4.Cells[2, 3].Text = " ";
			rt4.Cells[2, 4].Text = " ";
			rt4.Cells[2, 5].Text = " ";
			rt4.Cells[2, 6].Text = " ";
			rt4.Cells[2, 7].Text = " ";
			rt4.Cells[2, 8].Text = " ";
			rt4.Cells[2, 9].Text = " ";
			rt4.Cells[2, 10].Text = " ";
			rt4.Cells[3, 0].Text = "4.2";
			rt4.Cells[3, 1].Text = " ";
			rt4.Cells[3, 2].Text = " ";
			rt4.Cells[3, 3].Text = " ";
			rt4.Cells[3, 4].Text = " ";
			rt4.Cells[3, 5].Text = " ";
			rt4.Cells[3, 6].Text = " ";
			rt4.Cells[3, 7].Text = " ";
			rt4.Cells[3, 8].Text = " ";
			rt4.Cells[3, 9].Text = " ";
			rt4.Cells[3, 10].Text = " ";
			rt4.Cells[4, 0].Text = "4.3";
			rt4.Cells[4, 1].Text = " ";
			rt4.Cells[4, 2].Text = " ";
			rt4.Cells[4, 3].Text = " ";
			rt4.Cells[4, 4].Text = " ";
			rt4.Cells[4, 5].Text = " ";
			rt4.Cells[4, 6].Text = " ";
			rt4.Cells[4, 7].Text = " ";
			rt4.Cells[4, 8].Text = " ";
			rt4.Cells[4, 9].Text = " ";
			rt4.Cells[4, 10].Text = " ";
			#endregion

			#region 5th Table
			// Section 5 carries the MRP reimbursement figures from ViewData: sales, returns and
			// their difference.
			rt5.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt5.Style.GridLines.Vert = new LineDef(Color.Black);
			rt5.Style.GridLines.Horz = new LineDef(Color.Black);

			rt5.Cols[0].Width = 0.5;
			rt5.Cols[2].Width = 1.5;

			rt5.Cells[0, 0].Text = " ";
			rt5.Cells[0, 1].Text = " ";
			rt5.Cells[0, 2].Text = "Amount";
			rt5.Cells[1, 0].Text = "5.1";
			rt5.Cells[1, 1].Text = "Gross Turnover";
			rt5.Cells[1, 2].Text = SMRPTurnOver;
			rt5.Cells[2, 0].Text = "5.2";
			rt5.Cells[2, 1].Text = "Turnover of allowable Sales Return";
			rt5.Cells[2, 2].Text = SRMRPTurnOver;
			rt5.Cells[3, 0].Text = "5.3";
			rt5.Cells[3, 1].Text = "Balance";
			rt5.Cells[3, 2].Text = MRPTaxableTurnOver;
			#endregion

			#region 6th Table
			// Section 6 lays out the trading account in two sides. Columns 1–2 hold opening stock,
			// purchases, expenses and gross profit; columns 3–4 hold sales, closing stock and
			// gross loss. Both Total cells are left blank.
			rt6.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt6.Style.GridLines.Vert = new LineDef(Color.Black);
			rt6.Style.GridLines.Horz = new LineDef(Color.Black);

			rt6.Cols[0].Width = 0.5;
			rt6.Cols[2].Width = 1.5;

			rt6.Cells[0, 0].Text = " ";
			rt6.Cells[0, 1].Text = " ";
			rt6.Cells[0, 2].Text = "Amount";
			rt6.Cells[0, 3].Text = " ";
			rt6.Cells[0, 2].Text = "Amount";
			rt6.Cells[1, 0].Text = "6.1";
			rt6.Cells[1, 1].Text = "Opening Balance";
			rt6.Cells[1, 2].Text = OpeAmt;
			rt6.Cells[1, 3].Text = "Sales";
			rt6.Cells[1, 4].Text = SalesRate;
			rt6.Cells[2, 0].Text = "6.2";
			rt6.Cells[2, 1].Text = "Purchase";
			rt6.Cells[2, 2].Text = PurchaseRate;
			rt6.Cells[2, 3].Text = "Closing Stock";
			// BalAmt is read here before the payment block below reuses the same variable for the
			// deposit balance, so rt6 must be filled before rt10.
			rt6.Cells[2, 4].Text = BalAmt;
			rt6.Cells[3, 0].Text = "6.3";
			rt6.Cells[3, 1].Text = "Expenses";
			rt6.Cells[3, 2].Text = ExpenseRate;
			rt6.Cells[3, 3].Text = "Gross loss";
			rt6.Cells[3, 4].Text = GrossLoss;
			rt6.Cells[4, 0].Text = "6.4";
			rt6.Cells[4, 1].Text = "Gross Profit";
			rt6.Cells[4, 2].Text = GrossProfit;
			rt6.Cells[4, 3].Text = " ";
			rt6.Cells[4, 4].Text = " ";
			rt6.Cells[5, 0].Text = " ";
			rt6.Cells[5, 1].Text = "Total";
			rt6.Cells[5, 2].Text = " ";
			rt6.Cells[5, 3].Text = "Total";
			rt6.Cells[5, 4].Text = " ";
			#endregion

			#region 7th Table
			// Section 7 is a blank deposit grid of seven equal columns, with four empty rows and a
			// Total row to be filled by hand.
			rt7.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt7.Style.GridLines.Vert = new LineDef(Color.Black);
			rt7.Style.GridLines.Horz = new LineDef(Color.Black);

			rt7.Cols[0].Width = 0.5;
			rt7.Cols[1].Width = 0.5;
			rt7.Cols[2].Width = 0.5;
			rt7.Cols[3].Width = 0.5;
			rt7.Cols[4].Width = 0.5;
			rt7.Cols[5].Width = 0.5;
			rt7.Cols[6].Width = 0.5;

			rt7.Cells[0, 0].Text = "Tax Period Form |To";
			rt7.Cells[0, 1].Text = "Due Date";
			rt7.Cells[0, 2].Text = "Delay in Deposit";
			rt7.Cells[0, 3].Text = "Due Amount";
			rt7.Cells[0, 4].Text = "Deposited Amount";
			rt7.Cells[0, 5].Text = "Deposit Date";
			rt7.Cells[0, 6].Text = "Mode of Deposits";
			rt7.Cells[1, 0].Text = " ";
			rt7.Cells[1, 1].Text = " ";
			rt7.Cells[1, 2].Text = " ";
			rt7.Cells[1, 3].Text = " ";
			rt7.Cells[1, 4].Text = " ";
			rt7.Cells[1, 5].Text = " ";
			rt7.Cells[1, 6].Text = " ";
			rt7.Cells[2, 0].Text = " ";
			rt7.Cells[2, 1].Text = " ";
			rt7.Cells[2, 2].Text = " ";
			rt7.Cells[2, 3].Text = " ";
			rt7.Cells[2, 4].Text = " ";
			rt7.Cells[2, 5].Text = " ";
			rt7.Cells[2, 6].Text = " ";
			rt7.Cells[3, 0].Text = " ";
			rt7.Cells[3, 1].Text = " ";
			rt7.Cells[3, 2].Text = " ";
			rt7.Cells[3, 3].Text = " ";
			rt7.Cells[3, 4].Text = " ";
			rt7.Cells[3, 5].Text = " ";
			rt7.Cells[3, 6].Text = " ";
			rt7.Cells[4, 0].Text = " ";
			rt7.Cells[4, 1].Text = " ";
			rt7.Cells[4, 2].Text = " ";
			rt7.Cells[4, 3].Text = " ";
			rt7.Cells[4, 4].Text = " ";
			rt7.Cells[4, 5].Text = " ";
			rt7.Cells[4, 6].Text = " ";
			rt7.Cells[5, 0].Text = "Total";
			rt7.Cells[5, 1].Text = " ";
			rt7.Cells[5, 2].Text = " ";
			rt7.Cells[5, 3].Text = " ";
			rt7.Cells[5, 4].Text = " ";
			rt7.Cells[5, 5].Text = " ";
			rt7.Cells[5, 6].Text = " ";
			#endregion

			#region 8th Table
			// Section 8 is a blank late-fee grid of four columns with two empty rows.
			rt8.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt8.Style.GridLines.Vert = new LineDef(Color.Black);
			rt8.Style.GridLines.Horz = new LineDef(Color.Black);

			rt8.Cols[0].Width = 0.5;
			rt8.Cols[1].Width = 0.5;
			rt8.Cols[2].Width = 0.5;
			rt8.Cols[3].Width = 0.5;

			rt8.Cells[0, 0].Text = "Last Date of filling of Return";
			rt8.Cells[0, 1].Text = "Date of Submission of return";
			rt8.Cells[0, 2].Text = "Amount of Late Fee";
			rt8.Cells[0, 3].Text = "Date of Deposit of Late Fee";
			rt8.Cells[1, 0].Text = " ";
			rt8.Cells[1, 1].Text = " ";
			rt8.Cells[1, 2].Text = " ";
			rt8.Cells[1, 3].Text = " ";
			rt8.Cells[2, 0].Text = " ";
			rt8.Cells[2, 1].Text = " ";
			rt8.Cells[2, 2].Text = " ";
			rt8.Cells[2, 3].Text = " ";

			#endregion

			#region 9th Table
			// Section 9 has only the balance-due label; its value cell is left unset.
			rt9.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt9.Style.GridLines.Vert = new LineDef(Color.Black);
			rt9.Style.GridLines.Horz = new LineDef(Color.Black);

			rt9.Cols[0].Width = 0.5;
			rt9.Cols[1].Width = 1.5;
			rt9.Cols[2].Width = 0.5;

			rt9.Cells[0, 0].Text = "9.1";
			rt9.Cells[0, 1].Text = "Balance due/excess paid,if any";
			#endregion

			#region 10th Table
			// Acknowledgement summary with dealer identity, gross turnover and payment figures.
			rt10.Style.Borders.All = new LineDef(".3pt", Color.Black);
			rt10.Style.GridLines.Vert = new LineDef(Color.Black);
			rt10.Style.GridLines.Horz = new LineDef(Color.Black);

			rt10.Cols[0].Width = 0.5;
			rt10.Cols[1].Width = 1;
			rt10.Cols[2].Width = 1;

			rt10.Cells[0, 0].Text = "1";
			rt10.Cells[0, 1].Text = "Registration No.(TIN):";
			rt10.Cells[0, 2].Text = SystemClass.General.gblstrLIC1;
			rt10.Cells[1, 0].Text = "2";
			rt10.Cells[1, 1].Text = "Full Name of Dealer";
			rt10.Cells[1, 2].Text = SystemClass.General.gblstrCompanyName;
			rt10.Cells[2, 0].Text = "3";
			rt10.Cells[2, 1].Text = "Gross Turnover";
			rt10.Cells[2, 2].Text = GrossTurnOver;

			// With no payment records for the range, every payment figure prints as 0.00 and the
			// service row is never read.
			if (dtbl.Rows.Count == 0)
			{

				rt10.Cells[3, 0].Text = "4";
				rt10.Cells[3, 1].Text = "Amount of Tax Payable";
				rt10.Cells[3, 2].Text = "0.00";
				rt10.Cells[4, 0].Text = "5";
				rt10.Cells[4, 1].Text = "Interest Payable";
				rt10.Cells[4, 2].Text = "0.00";
				rt10.Cells[5, 0].Text = "6";
				rt10.Cells[5, 1].Text = "Late Fee Payable";
				rt10.Cells[5, 2].Text = "0.00";
				rt10.Cells[6, 0].Text = "7";
				rt10.Cells[6, 1].Text = "Total Amount Payable";
				rt10.Cells[6, 2].Text = "0.00";
				rt10.Cells[7, 0].Text = "8";
				rt10.Cells[7, 1].Text = "Amount deposited";
				rt10.Cells[7, 2].Text = "0.00";
				rt10.Cells[8, 0].Text = "9";
				rt10.Cells[8, 1].Text = "Balance(8-7)";
				rt10.Cells[8, 2].Text = "0.00";

			}
			else
			{


				// Each payment column is read from the first row only and rounded to two places;
				// any further rows are ignored.
				TaxPay = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dtbl.Rows[0]["TaxDue"].ToString()), 2));
				TaxInt = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dtbl.Rows[0]["InterestPayable"].ToString()), 2));
				LateFees = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dtbl.Rows[0]["LateFees"].ToString()), 2));
				TotalDeps = GeneralClass.SwilConvert.ToString(System.Math.Round(GeneralClass.SwilConvert.ToDecimal(dtbl.Rows[0]["DepositAmt"].ToString()), 2));
				// Example: tax 3750, interest 50 and late fee 100 give a total payable of 3900.
				TotalTax = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TaxPay) + GeneralClass.SwilConvert.ToDecimal(TaxInt) + GeneralClass.SwilConvert.ToDecimal(LateFees));
				// Deposited minus payable, so a deposit of 4000 against 3900 gives 100, and a
				// shortfall comes out negative.
				BalAmt = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TotalDeps) - GeneralClass.SwilConvert.ToDecimal(TotalTax));

				rt10.Cells[3, 0].Text = "4";
				rt10.Cells[3, 1].Text = "Amount of Tax Payable";
				rt10.Cells[3, 2].Text = TaxPay;
				rt10.Cells[4, 0].Text = "5";
				rt10.Cells[4, 1].Text = "Interest Payable";
				rt10.Cells[4, 2].Text = TaxInt;
				rt10.Cells[5, 0].Text = "6";
				rt10.Cells[5, 1].Text = "Late Fee Payable";
				rt10.Cells[5, 2].Text = LateFees;
				rt10.Cells[6, 0].Text = "7";
				rt10.Cells[6, 1].Text = "Total Amount Payable";
				rt10.Cells[6, 2].Text = TotalTax;
				rt10.Cells[7, 0].Text = "8";
				rt10.Cells[7, 1].Text = "Amount deposited";
				rt10.Cells[7, 2].Text = TotalDeps;
				rt10.Cells[8, 0].Text = "9";
				rt10.Cells[8, 1].Text = "Balance(8-7)";
				rt10.Cells[8, 2].Text = BalAmt;
			}

			#endregion
			// main table Tax Type
			rtTxType.Style.Borders.All = new LineDef(".3pt", Color.Black);
			// The tax-type legend uses three columns: serial, description and code list, with a
			// wider description column.
			rtTxType.Style.GridLines.Vert = new LineDef(Color.Black);
			rtTxType.Style.GridLines.Horz = new LineDef(Color.Black);
			// Rows 0, 2 and 6 are headings: row 0 spans all three columns, and rows 2 and 6 span
			// description and code so the group title runs across both.
			rtTxType.Cells[0, 0].SpanCols = 3;
			rtTxType.Cells[2, 1].SpanCols = 2;
			rtTxType.Cells[6, 1].SpanCols = 2;
			rtTxType.Cols[0].Width = 0.6;
			rtTxType.Cols[1].Width = 2.5;

			rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

			rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
			rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

			// Headings are bold, italic and size 13, and the column-title row 1 is bold.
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

			rtTxType.Cells[6, 0].Style.FontBold = true;
			rtTxType.Cells[6, 0].Style.FontSize = 13;
			rtTxType.Cells[6, 0].Style.FontItalic = true;

			rtTxType.Cells[6, 1].Style.FontBold = true;
			rtTxType.Cells[6, 1].Style.FontSize = 13;
			rtTxType.Cells[6, 1].Style.FontItalic = true;

			// GenerateRow writes the three given strings into the given row of rtTxType.
			GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
			GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });

			GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
			// The code cell joins the same code constants that ViewData concatenates in its
			// filters, so the legend shows the codes feeding each category.
			GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", (SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT) });
			GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursement of Tax on MRP", (SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM) });
			GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", (SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP) });
			GenerateRow(rtTxType, 6, new string[] { "(b)", "Inter State", "" });
			// Inter-state rows each show one code constant, rows 7 to 13.
			GenerateRow(rtTxType, 7, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS  });
			GenerateRow(rtTxType, 8, new string[] { "(ii)", "Against Form F", SystemClass.General._SIF_IS  });
			GenerateRow(rtTxType, 9, new string[] { "(iii)", "CST Act 3(a)", SystemClass.General._SIA_IS  });
			GenerateRow(rtTxType, 10, new string[] { "(iv)", "CST Act 3(b)", SystemClass.General._SIB_IS  });
			GenerateRow(rtTxType, 11, new string[] { "(v)", "Against Form  C", SystemClass.General._SIC_IS  });
			GenerateRow(rtTxType, 12, new string[] { "(vi)", "Without Form  C", SystemClass.General._SIW_IS  });
			GenerateRow(rtTxType, 13, new string[] { "(vii)", "CST 0%", SystemClass.General._SI0_IS  });
			
		}

	}
}
