/*
 * Builds a landscape print preview with two annexure tables for a chosen date range: Annexure A
 * lists purchase invoices and credit notes, and Annexure B lists sales invoices and debit notes.
 * SetFormLoad creates the service client, both tables and the dealer-type picker. ViewData clears
 * both tables, calls PrintForm to style them and write their header rows, then fetches each kind
 * of bill and adds one row per bill that passes the dealer filter. Each table ends with a total
 * row. PostViewData places both tables under their titles and shows the preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;
using C1.Win.C1Ribbon;
using GeneralClass;
using wsTrekkerWinServices;
using C1.Win.C1FlexGrid;
using Dravevo.Custom_Controls;


namespace Dravevo.VATForms.UP
{
	public class VATForm24UPAnnxAB : BaseVATFormNew
	{
		
		/// <summary>
		/// Purchase rows go to rt1 and sales rows to rt2. Both tables are created in SetFormLoad,
		/// so ViewData and PrintForm must not run before it.
		/// </summary>
		private RenderTable rt1, rt2;
		RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), 
			AlignHorzEnum.Center);
		RenderTable rtTxType = new RenderTable();
		ZenroLor.BrironexRibbonCheckBox chkIncExempted = new ZenroLor.BrironexRibbonCheckBox();	
		wsTrekkerWinServices.wsVatForms objwsVatForms;
		DataTable dtSale, dtPurchase;
		/// <summary>
		/// These hold the current bill's values as text, and ViewData overwrites them for each data
		/// row.
		/// </summary>
		string BillNo, BillDate, PartyTin, EntryAmt, TaxAmt;
		/// <summary>
		/// TotGrossAmt, TotEntryAmt and TotTaxAmt are running sums that are reset after each row is
		/// written. TotInvValue is the current bill's taxable amount plus its tax.
		/// </summary>
		decimal TotGrossAmt, TotEntryAmt, TotTaxAmt, TotInvValue;
		/// <summary>
		/// GTotEntryAmt and GTotTaxAmt sum only the rows that are written, and they feed each
		/// table's total row.
		/// </summary>
		decimal GTotEntryAmt, GTotTaxAmt, GTotGrossAmt;
		Custom_Controls.cboDealerTypeHost cboDealerType;
		
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public VATForm24UPAnnxAB()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			
		}
		
		/// <summary>
		/// Keeps the caller's object in Tag and otherwise does the same setup as the default
		/// constructor.
		/// </summary>
		public VATForm24UPAnnxAB(object Tag)
		{
			InitializeComponent();
			this.Tag = Tag;
		}

		public override void SetFormLoad()
		{
			// The service client is created before the base load runs. ViewData uses it for both
			// data calls.
			objwsVatForms = new wsVatForms();
			base.SetFormLoad();
			this.tsbTaxDetail.Visible = false;
			this.rgbButtons.Visible = false;
			rt1 = new RenderTable();
			rt2  = new RenderTable();
			c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
			// The picker is added to the rgb2 ribbon group, and its value decides which bills
			// ViewData writes.
			cboDealerType = new Custom_Controls.cboDealerTypeHost("cboDealerType", "Print  Dealers",  70, 113, true);
			this.rgb2.Visible = true;
			this.rgb2.Items.Add(cboDealerType);
			cboDealerType.SetDropDown();
			// "B" is the default. In ViewData, that value writes every bill whatever its Tin.
			cboDealerType.SelectedValue = "B";


			RptName = this.Text+"(UP)";
			dtSale = new DataTable();
			dtPurchase = new DataTable();

			cboDealerType.TabIndex = 2;
		}
	

		public  override void ViewData()
		{
			
			// Clears the rows left by an earlier view so that pressing View again does not add to
			// the old output. PrintForm then writes the header rows again.
			rt1.Rows.Delete(0,(rt1.Rows.Count-1));
			rt2.Rows.Delete(0,(rt2.Rows.Count-1));

			PrintForm();
			TotGrossAmt=TotEntryAmt=TotTaxAmt=GTotEntryAmt=GTotTaxAmt=GTotGrossAmt=0.00M;
			// The end of the range is sent as the start of the day after the chosen end date. The
			// fetched columns are BillNo, EntryDate, Tin, TaxableAmt and TaxAmt.
			dtPurchase = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote",SwilConvert.ToDateTime(dtpFromDate.Value).Date, 
				SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 
				SystemClass.General.gblstrDateFormat,SystemClass.General._PURCH_REM + SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP).Tables[0];
			TotEntryAmt = 0.00M;TotTaxAmt = 0.00M;
			TotGrossAmt = 0.00M;
			
			if(dtPurchase.Rows.Count>0)
			{	
				int i,Qtr;
				for(i=0;i<=dtPurchase.Rows.Count-1;i++)
				{
				
					BillNo = dtPurchase.Rows[i]["BillNo"].ToString();

					BillDate = dtPurchase.Rows[i]["EntryDate"].ToString();

					PartyTin = dtPurchase.Rows[i]["Tin"].ToString();
						
					EntryAmt = dtPurchase.Rows[i]["TaxableAmt"].ToString();
						
					TaxAmt = dtPurchase.Rows[i]["TaxAmt"].ToString();

					// A bill with taxable amount 1000 and tax 50 gets a total invoice value of
					// 1050.
					TotInvValue = SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
						
					TotEntryAmt += SwilConvert.ToDecimal(EntryAmt);
					TotTaxAmt += SwilConvert.ToDecimal(TaxAmt);
					TotGrossAmt += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
					GTotGrossAmt += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
					// Just after a written row, TotGrossAmt holds only the current bill's gross,
					// so a bill whose amounts add up to zero is not written.
					if (TotGrossAmt != 0)
					{
						// Because && binds tighter than ||, this reads as: "B" writes every bill,
						// "T" writes only bills with a Tin, and "W" writes only bills with an
						// empty Tin.
						if (String.Equals(SwilConvert.ToString(cboDealerType.SelectedValue), "B")
							||(String.Equals(SwilConvert.ToString(cboDealerType.SelectedValue), "T")
							&& dtPurchase.Rows[i]["Tin"].ToString() != "" ||
							(String.Equals(SwilConvert.ToString(cboDealerType.SelectedValue), "W") && 
							dtPurchase.Rows[i]["Tin"].ToString() == "")))
						{
							// The quarter comes from the current financial-year start date, not
							// from the bill date, so every row gets the same quarter.
							Qtr = UIGeneral.GetQuarters(SystemClass.General.gbldtCurrFRDate);						
							GTotEntryAmt += SwilConvert.ToDecimal(EntryAmt);
							GTotTaxAmt += SwilConvert.ToDecimal(TaxAmt);

							// Fills all 17 columns in header order. The financial year is the
							// start-date year, a hyphen and the end-date year. Commodity, SAT,
							// unit and registration type are left blank, and the last column marks
							// the row as Annexure A.
							BaseVATFormNew.GenerateRow(rt1, (i+1), new String[] {SystemClass.General.gblstrLIC1, 

													 System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, 
													 SystemClass.General.objGl).Year + "-" +
													 System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, 
													 SystemClass.General.objGl).Year,
													 dtpFromDate.Text + "-" + dtpToDate.Text, 
													 UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
													 SwilConvert.ToString(SwilConvert.ToDecimal(Qtr)), 
													BillNo,  BillDate," ", " " , EntryAmt, TaxAmt,"",SwilConvert.ToString(SwilConvert.ToDecimal(TotInvValue)),
													 PartyTin,"","","A" });

							// Clears the running sums so that the next bill's zero check starts
							// fresh.
							TotGrossAmt=TotEntryAmt=TotTaxAmt=TotGrossAmt=0.00M;
						}
					}
				
				}
				// Adds the total row below the data rows, with "Total :" under Invoice Date and
				// the sums under Taxable goods and VAT charged.
				BaseVATFormNew.GenerateRow(rt1, rt1.Rows.Count + 1,
					new string[]{"","","","","","","Total :","","",GTotEntryAmt.ToString(),GTotTaxAmt.ToString(),"","","","","",""});		


			}
			// The sales query uses the same date range as the purchase query, with sales types in
			// place of purchase types.
			dtSale = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote",SwilConvert.ToDateTime(dtpFromDate.Value).Date, 
				SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, 
				SystemClass.General.gblstrDateFormat,SystemClass.General._SALES_REM + SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP).Tables[0];
			TotEntryAmt = 0.00M;TotTaxAmt = 0.00M;
			// The purchase grand totals are cleared here so that the sales total row counts only
			// sales bills.
			TotGrossAmt = 0.00M;GTotEntryAmt = 0.00M;GTotTaxAmt = 0.00M;
			TotInvValue = 0.00M;
	
			if(dtSale.Rows.Count>0)
			{	
				int i,Qtr;
				for(i=0;i<=dtSale.Rows.Count-1;i++)
				{

					BillNo = dtSale.Rows[i]["BillNo"].ToString();
							
					BillDate = dtSale.Rows[i]["EntryDate"].ToString();

					PartyTin = dtSale.Rows[i]["Tin"].ToString();
						
					EntryAmt = dtSale.Rows[i]["TaxableAmt"].ToString();
						
					TaxAmt = dtSale.Rows[i]["TaxAmt"].ToString();

					TotInvValue = SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
						
					TotEntryAmt += SwilConvert.ToDecimal(EntryAmt);
					TotTaxAmt += SwilConvert.ToDecimal(TaxAmt);
					TotGrossAmt += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
					GTotGrossAmt += SwilConvert.ToDecimal(EntryAmt) + SwilConvert.ToDecimal(TaxAmt);
					
					if (TotGrossAmt != 0)
					{
						if (String.Equals(SwilConvert.ToString(cboDealerType.SelectedValue), "B")
							||(String.Equals(SwilConvert.ToString(cboDealerType.SelectedValue), "T")
							&& dtSale.Rows[i]["Tin"].ToString() != "" ||
							(String.Equals(SwilConvert.ToString(cboDealerType.SelectedValue), "W") && 
							dtSale.Rows[i]["Tin"].ToString() == "")))
						{
							Qtr = UIGeneral.GetQuarters(SystemClass.General.gbldtCurrFRDate);						

							GTotEntryAmt += SwilConvert.ToDecimal(EntryAmt);
							GTotTaxAmt += SwilConvert.ToDecimal(TaxAmt);	
							
							// Matches the purchase row layout, except that the annexure column is
							// "B".
							BaseVATFormNew.GenerateRow(rt2, (i+1), new String[] {SystemClass.General.gblstrLIC1, 

													 System.Convert.ToDateTime(SystemClass.General.gbldtCurrFRDate, 
													 SystemClass.General.objGl).Year + "-" +
													 System.Convert.ToDateTime(SystemClass.General.gbldtCurrTODate, 
													 SystemClass.General.objGl).Year,
													 dtpFromDate.Text + "-" + dtpToDate.Text, 
													 UIGeneral.GetMonths(dtpFromDate.Value, dtpToDate.Value),
													 SwilConvert.ToString(SwilConvert.ToDecimal(Qtr)), 
													BillNo,  BillDate," ", " " , EntryAmt, TaxAmt,"",SwilConvert.ToString(SwilConvert.ToDecimal(TotInvValue)),
													 PartyTin,"","","B" });
						}
					}
					
				}
				// Adds the sales total row, laid out the same way as the purchase total row.
				BaseVATFormNew.GenerateRow(rt2, rt2.Rows.Count + 1,
					new string[]{"","","","","","","Total :","","",GTotEntryAmt.ToString(),GTotTaxAmt.ToString(),"","","","","",""});		


			}
		}

		public override void PostViewData()
		{
			// Sets up the title and the separating text lines for the preview.
			RenderText rt1Head = new RenderText("FORM -UP24 ANNEXURE-AB", new Font("Times New Roman", 14, FontStyle.Bold), 
				AlignHorzEnum.Center);
			RenderText rt2Head = new RenderText("");
			RenderText rt3 = new RenderText("*/--------------------------------------------Annexure A For Purchase-----------------------------------------------------/*",new Font("Times New Roman",10, FontStyle.Bold ));
			RenderText rt4 = new RenderText("*/--------------------------------------------Annexure B For Sales-------------------------------------------------------/*",new Font("Times New Roman",10, FontStyle.Bold ));
			RenderText rt3Foot = new RenderText("");

			// The preview shows, in order: the title, a blank line, the Annexure A banner, the
			// purchase table, the Annexure B banner, a blank line and the sales table.
			RenderObject[] objPgHead = new RenderObject[]{rt1Head, rt2Head,rt3,rt1,rt4,rt3Foot,rt2};
			// The footer holds the tax-type heading and rtTxType. rtTxType has no rows added in
			// this class.
			RenderObject[] objPgFoot = new RenderObject[]{rtxtTxHead1, rtTxType};

			ShowPreview(objPgHead, objPgFoot);

		}
		
		/// <summary>
		/// Styles both tables and writes their header rows at index 0. ViewData calls it after
		/// clearing the tables, so each view starts with a fresh header.
		/// </summary>
		public void PrintForm()
		{
			rt1.Style.Borders.All = new LineDef(".3pt", System.Drawing.Color.Black);
			rt1.Style.GridLines.Vert = new LineDef(Color.Black);
			rt1.Style.GridLines.Horz = new LineDef(Color.Black);

			// There are 17 widths, one for each header column, and the same widths are set again
			// for rt2.
			rt1.Cols[0].Width = 1.7;
			rt1.Cols[1].Width = 1.9;
			rt1.Cols[2].Width = 4;
			rt1.Cols[3].Width = 1.2;
			rt1.Cols[4].Width = 1;
			rt1.Cols[5].Width = 1.5;
			rt1.Cols[6].Width = 2;
			rt1.Cols[7].Width = 1.5;
			rt1.Cols[8].Width = 1;
			rt1.Cols[9].Width = 1.5;
			rt1.Cols[10].Width = 1.5;
			rt1.Cols[11].Width = 1.5;
			rt1.Cols[12].Width = 1.5;
			rt1.Cols[13].Width = 2;
			rt1.Cols[14].Width = 1.5;
			rt1.Cols[15].Width = 1.5;
			rt1.Cols[16].Width = 1.5;

			// These are the quarters of the range's start date and end date.
			int fQtr = UIGeneral.GetQuarters(dtpFromDate.Value);
			int tQtr = UIGeneral.GetQuarters(dtpToDate.Value);

			string Qtr = " ";
			for(int Qtrloop = fQtr; Qtrloop <= tQtr; Qtrloop++)
			{
				Qtr = Qtr + "," + SwilConvert.ToString(Qtrloop);
			}
			// The string starts as a space and each quarter adds a comma and a number. For
			// quarters 2 to 3 it becomes " ,2,3", and Substring(2) gives "2,3". If the loop never
			// runs, the quarter is left blank.
			Qtr = Qtr.Length > 2 ? Qtr.Substring(2) : "";

			// Each data row and total row must have exactly these 17 entries, in the same order.
			BaseVATFormNew.GenerateRow(rt1, 0, 
				new String[] {"Dealer's Tin","Financial Year","Tax Period","Month","Qtr","Invoice No.","Invoice Date",
								"Commodity Code","Commodity Qty","Taxable goods","VAT charged","SAT Charged",
								"Total Invoice value","Vendor/Customer Tin","Unit","Type Reg/UnReg","Type of Annexure"});	



			rt2.Style.Borders.All = new LineDef(".3pt", System.Drawing.Color.Black);
			rt2.Style.GridLines.Vert = new LineDef(Color.Black);
			rt2.Style.GridLines.Horz = new LineDef(Color.Black);

			rt2.Cols[0].Width = 1.7;
			rt2.Cols[1].Width = 1.9;
			rt2.Cols[2].Width = 4;
			rt2.Cols[3].Width = 1.2;
			rt2.Cols[4].Width = 1;
			rt2.Cols[5].Width = 1.5;
			rt2.Cols[6].Width = 2;
			rt2.Cols[7].Width = 1.5;
			rt2.Cols[8].Width = 1;
			rt2.Cols[9].Width = 1.5;
			rt2.Cols[10].Width = 1.5;
			rt2.Cols[11].Width = 1.5;
			rt2.Cols[12].Width = 1.5;
			rt2.Cols[13].Width = 2;
			rt2.Cols[14].Width = 1.5;
			rt2.Cols[15].Width = 1.5;
			rt2.Cols[16].Width = 1.5;


			BaseVATFormNew.GenerateRow(rt2, 0, 
				new String[] {"Dealer's Tin","Financial Year","Tax Period","Month","Qtr","Invoice No.","Invoice Date",
								 "Commodity Code","Commodity Qty","Taxable Goods","VAT Charged","SAT Charged",
								 "Total Invoice value","Vendor/Customer Tin","Unit","Type Reg/UnReg","Type of Annexure"});	
		}
		

		/// <summary>
		/// Frees the designer container when disposing and then hands off to the base class.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "UP24AnnxAB";
		}
		#endregion
	}
}
