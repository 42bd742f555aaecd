/*
 * Builds a landscape print preview of a purchase register. It has one table for purchase invoices
 * and credit notes, one for purchase debit notes (returns), a Part II table that only ever holds
 * headers and a NIL row, and a separate tax-types table. ViewData fetches two DataTables for the
 * chosen date range from a web service. It fills the purchase and return tables either with one
 * summed line per bill or, when the commodity-wise box is ticked, with one line per data row
 * through PrintDataWithCategory. PostViewData then calls PrintForm, which writes header rows 0 and
 * 1, styles the columns and adds NIL rows for empty data. It hands every render object to the base
 * preview in page order. Running totals, per-row scratch values and grouping flags are instance
 * fields shared by these methods, so each filling pass resets the ones it uses before it starts.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using GeneralClass;
namespace Dravevo.VATForms.Rajasthan
{
	/// <summary>
	/// Purchase Register/Statement of Purchases against VAT invoices
	/// </summary>
	public class VATForm07Raj : Dravevo.VATForms.BaseVATFormNew 
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Web service proxy created once per form. ViewData uses it for both fetches, the purchase
		/// rows and the debit-note rows, on every run.
		/// </summary>
		wsTrekkerWinServices.wsVatForms objwsVatForms=new wsTrekkerWinServices.wsVatForms();
		
		/// <summary>
		/// Title block pieces are created once per form instance and reused by every preview. Where
		/// they appear on the page is set only by their position in the array built in
		/// PostViewData, not by the order of these declarations.
		/// </summary>
		private C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM VAT - 07", new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 18(1)(a),19(3)(c) & 36]", new System.Drawing.Font("Times New Roman", 9.0f, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		/// <summary>
		/// The trailing carriage returns add blank lines under the heading, which separates it from
		/// the dealer lines that follow.
		/// </summary>
		private C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("Purchase Register/Statement of Purchases against VAT invoices\r\r", new System.Drawing.Font("Times New Roman", 11.0f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderText rtxtReg = new C1.C1Preview.RenderText("Purchase Register/Statement of Purchases against VAT invoices\r\n ", new System.Drawing.Font("Times New Roman", 11.0f, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText (" ");
		/// <summary>
		/// The name and TIN text is concatenated from the globals in a field initializer. It is
		/// therefore fixed when the form is constructed, and a later change to those globals does
		/// not reach a form that is already open.
		/// </summary>
		private C1.C1Preview.RenderText rtxtName = new C1.C1Preview.RenderText("1.  Name of the Dealer     : " + SystemClass.General.gblstrCompanyName);
		private C1.C1Preview.RenderText rtxtTIN = new C1.C1Preview.RenderText("2.  Registration No (TIN) : " + SystemClass.General.gblstrLIC1);
		private C1.C1Preview.RenderText rtxtPartIL1 = new C1.C1Preview.RenderText("PART - I", new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderText rtxtPartIL2 = new C1.C1Preview.RenderText("(For Purchases of Goods within state other than Capital Goods)", new System.Drawing.Font("Times New Roman", 11.0f, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderText rtxtPartIL2R = new C1.C1Preview.RenderText("\r(For Purchases Return of Goods within state other than Capital Goods)\r\r", new System.Drawing.Font("Times New Roman", 11.0f, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartIIL1 = new C1.C1Preview.RenderText("PART - 2", new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderText rtxtPartIIL2 = new C1.C1Preview.RenderText("(For Purchases of Capital Goods within state)\r\r", new System.Drawing.Font("Times New Roman", 11.0f, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
		

		/// <summary>
		/// GenerateRow writes into these tables by row index. Rows 0 and 1 are always the header
		/// and column-number rows written by PrintForm, so data rows are placed from index 2 onward
		/// and totals are appended at the current row count.
		/// </summary>
		private C1.C1Preview.RenderTable rtPartI = new C1.C1Preview.RenderTable();
		private C1.C1Preview.RenderTable rtPartIR = new C1.C1Preview.RenderTable();
		private C1.C1Preview.RenderTable rtPartII = new C1.C1Preview.RenderTable();
		
		/// <summary>
		/// The long runs of spaces push the right-hand signature labels across the landscape page.
		/// Their alignment depends on the default font width, so change the padding of all three
		/// lines together.
		/// </summary>
		private C1.C1Preview.RenderText rtxt1 = new C1.C1Preview.RenderText("Place :........................                                                                                                                                                                                        Signature            :...........................................");
		private C1.C1Preview.RenderText rtxt2 = new C1.C1Preview.RenderText("Date  :........................                                                                                                                                                                        Name                  :...........................................");
		private C1.C1Preview.RenderText rtxt3 = new C1.C1Preview.RenderText("                                                                                                                                                                                                                          Status With Seal :...........................................");
		private C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");
		private C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");
		private C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");

		/// <summary>
		/// dtBillDetails receives the purchase invoices and credit notes, and dtBillDetailsR the
		/// debit notes. Both are replaced on each ViewData. PrintForm later reads their row counts
		/// to decide whether a NIL row is needed, so they must be filled before PostViewData runs.
		/// </summary>
		System.Data.DataTable dtBillDetails = new System.Data.DataTable();
		System.Data.DataTable dtBillDetailsR = new System.Data.DataTable();
		/// <summary>
		/// Per-row scratch values are overwritten for every data row and then copied into the
		/// printed row. PartyName is built in several steps from the party, address, station and
		/// pin code columns.
		/// </summary>
		private string BillNo;
		private string TaxCode;
		private string BillDate;
		private string PartyName;
		private string PartyTin;
		private string EntryAmt;
		private string TaxAmt;
		private string Commodity;
		private string ScheduleNo;
		/// <summary>
		/// In summed mode these hold the running sums for the bill being grouped. In commodity-wise
		/// mode TotGrossAmt only holds entry plus tax of the current row.
		/// </summary>
		private decimal TotGrossAmt = 0;
		private decimal TotEntryAmt = 0;
		private decimal TotTaxAmt = 0;
			
		/// <summary>
		/// Purchase-side column totals printed in the "Total :" row of Part I. They are also the
		/// minuends of the Grand Total.
		/// </summary>
		private decimal GTotEntryAmt = 0;
		private decimal GTotTaxAmt = 0;
		private decimal GTotGrossAmt = 0;

		/// <summary>
		/// Debit-note column totals. The Grand Total row subtracts these from the purchase totals,
		/// column by column.
		/// </summary>
		private decimal GTotEntryAmtR = 0;
		private decimal GTotTaxAmtR = 0;
		private decimal GTotGrossAmtR = 0;
		/// <summary>
		/// Serial number printed as "1.", "2." and so on. It is reset before each table, so
		/// purchases and returns each start again at 1.
		/// </summary>
		private int Sno;
		/// <summary>
		/// Used only in commodity-wise mode. It is true when the next printed row starts a new bill
		/// and so carries the serial number, bill number, date, party and TIN. When false, the row
		/// prints with those five columns blank.
		/// </summary>
		private bool lHdr;
		/// <summary>
		/// Used only in summed mode. It is true while the commodity and schedule of the current
		/// bill have not yet been captured. Each emitted bill sets it back to true, so the next
		/// bill's first qualifying row supplies them.
		/// </summary>
		private bool lFirstTime;

		/// <summary>
		/// chkPrintComm only toggles whether column 5 (Name of Goods) is visible in all three
		/// tables. chkPrintCommWise switches ViewData between summed bills and one line per data
		/// row. Both are added to rgb2 in SetFormLoad.
		/// </summary>
		public ZenroLor.BrironexCheckBoxHost chkPrintComm=new ZenroLor.BrironexCheckBoxHost();
		public ZenroLor.BrironexCheckBoxHost chkPrintCommWise=new ZenroLor.BrironexCheckBoxHost();
		/// <summary>
		/// The heading and the table below form the second object list passed to ShowPreview,
		/// separate from the main form body.
		/// </summary>
		private C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14.0f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

		public VATForm07Raj()
		{
			InitializeComponent();
			Sno =0;
		}
		/// <summary>
		/// This overload stores the caller's object in the form's Tag and does not call the
		/// parameterless constructor. Sno is an int field, so it is still zero here.
		/// </summary>
		public VATForm07Raj(object Tag)
		{
			InitializeComponent();
			this.Tag=Tag;
		}

		/// <summary>
		/// Releases the components container only when called from Dispose and only if it was
		/// created. Then base cleanup always runs.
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
		/// Sets the size and window Text. SetFormLoad later appends "(Raj)" to this Text to form
		/// RptName, so renaming it also changes the report name.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1010, 650);
			this.Name = "VATForm07Raj";
			this.Text = "VAT Form - 07";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// base.SetFormLoad runs first, so the base form's controls (rgb2, c1PrintDocument1,
		/// tsbTaxDetail) are set up before the settings below are applied over them.
		/// </summary>
		public override void SetFormLoad()
		{
			base.SetFormLoad();
			// Makes the option group visible and adds both check boxes to it. TabIndex 2, 3 and 4
			// put the two boxes and the tax-detail button in that tab order.
			this.rgb2.Visible = true;
			this.rgb2.Items.Add(this.chkPrintComm);
			this.chkPrintComm.Name = "chkPrintComm";
			this.chkPrintComm.Text = "Print Commodity (Product Category)";
			this.rgb2.Items.Add(this.chkPrintCommWise);
			this.chkPrintCommWise.Name = "chkPrintCommWise";
			this.chkPrintCommWise.Text = "Print Bills Commodity (Product Category)  Wise";
			// Landscape with a narrow left margin gives the ten-column tables enough width.
			this.c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
			this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.1;
			this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.75;
			this.c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.5;
			this.c1PrintDocument1.PageLayout.PageSettings.BottomMargin =0.5;
			// With the Text set in InitializeComponent, this yields "VAT Form - 07(Raj)".
			this.RptName = this.Text+"(Raj)";
			this.chkPrintComm.TabIndex = 2;
			this.chkPrintComm.Width =200;
			this.chkPrintCommWise.TabIndex = 3;
			this.chkPrintCommWise.Width =250;
			this.tsbTaxDetail.TabIndex = 4;
		}

		/// <summary>
		/// Fills the data rows of the purchase and return tables and their totals. PostViewData
		/// then adds headers, NIL rows and the preview. The three Tot* sums and all six grand
		/// totals are zeroed first, so that a second run does not add onto the previous figures.
		/// </summary>
		public override void ViewData()
		{
		    TotGrossAmt = TotEntryAmt = TotTaxAmt = GTotEntryAmt = GTotTaxAmt = GTotGrossAmt= GTotEntryAmtR = GTotTaxAmtR= GTotGrossAmtR = 0.00m;

            ((C1.C1Preview.TableVectorCollection)this.rtPartI.Rows).Delete(0, ((C1.C1Preview.TableVectorCollection)this.rtPartI.Rows).Count - 1);
            // The from-date is truncated to midnight. The to-date is moved to midnight of the
            // following day, so day D at 14:00 becomes day D+1 at 00:00 and covers the whole last
            // day. The tax filter is the two global tax-type strings concatenated, the same value
            // PrintForm prints in the tax-types table.
            this.dtBillDetails = this.objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT).Tables[0];
            // Debit notes are fetched with the same range and tax filter but a different
            // transaction name. They feed only the return table and the R totals.
            this.dtBillDetailsR = this.objwsVatForms.wsGetBillDetails("PurchaseDrNote", GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT).Tables[0];

            ((C1.C1Preview.TableVectorCollection)this.rtPartIR.Rows).Delete(0, ((C1.C1Preview.TableVectorCollection)this.rtPartIR.Rows).Count - 1);
            ((C1.C1Preview.TableVectorCollection)this.rtPartII.Rows).Delete(0, ((C1.C1Preview.TableVectorCollection)this.rtPartIR.Rows).Count - 1);  
			// Commodity-wise mode prints every data row separately, with continuation lines for
			// multi-row bills. The else branch sums each bill into a single line.
			if(chkPrintCommWise.Checked)
			{
				PrintDataWithCategory();
			}
			else
			{
				// Per-table state is reset before the purchase pass. ScheduleNo is cleared because
				// a row without schedule or serial keeps the previous value.
				this.Sno = 0;
                lFirstTime = true;
                TotEntryAmt = 0.00m;
                TotTaxAmt = 0.00m;
                TotGrossAmt = 0.00m;
                ScheduleNo = "";

                // With no purchase rows, neither data nor a Total row is written here. PrintForm
                // then writes the NIL row at index 2.
                if (dtBillDetails.Rows.Count > 0)
                {
                    for (int i = 0; i <= this.dtBillDetails.Rows.Count - 1; i++)
                    {
                        // One bill can span several consecutive rows that share FKSeriesID, ID and
                        // TranName. Each row is compared only with the next one, so a bill's rows
                        // must arrive next to each other. If they do not, the bill prints once per
                        // contiguous run.
                        BillNo = this.dtBillDetails.Rows[i]["RefNo"].ToString();
                        TaxCode = this.dtBillDetails.Rows[i]["TaxCode"].ToString();
                        if (lFirstTime)
                        {
                            // Only a row whose TrnStatus is "A" can supply the bill's commodity
                            // and schedule. If the first row is not "A", lFirstTime stays true and
                            // a later row of the same bill is tried.
                            if (this.dtBillDetails.Rows[i]["TrnStatus"].ToString() == "A")
                            {
                                this.Commodity = this.dtBillDetails.Rows[i]["CatName"].ToString();
                                // Schedule only gives the schedule, and serial only gives the
                                // serial. Both give "schedule/serial", for example 4 and 12 give
                                // "4/12". With neither, ScheduleNo keeps the value from an earlier
                                // row.
                                if (this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0 && this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim().Length == 0)
                                {
                                    ScheduleNo = this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim();
                                }
                                else if (this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim().Length == 0)
                                {
                                    ScheduleNo = this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim();
                                }
                                else if (this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0)
                                {
                                    ScheduleNo = this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim() + "/" + this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim();
                                }
                                lFirstTime = false;
                            }
                        }
                        // The party text is built as party, then ",address" if non-blank,
                        // ",station" if non-empty, and "-pin" unless the pin is "0" or empty. For
                        // example, P, A, S and 302001 give "P,A,S-302001". It is rebuilt for every
                        // row, so the value printed is the one from the bill's last row.
                        this.BillDate = this.dtBillDetails.Rows[i]["EntryDate"].ToString();
                        this.PartyName = this.dtBillDetails.Rows[i]["Party"].ToString();
                        if (this.dtBillDetails.Rows[i]["Address"].ToString().Trim() != "")
                        {
                            this.PartyName = this.PartyName + "," + this.dtBillDetails.Rows[i]["Address"].ToString();
                        }
                        if (this.dtBillDetails.Rows[i]["Station"].ToString() != "")
                        {
                            this.PartyName = this.PartyName + "," + this.dtBillDetails.Rows[i]["Station"].ToString();
                        }
                        if (this.dtBillDetails.Rows[i]["PinCode"].ToString() != "0" && this.dtBillDetails.Rows[i]["PinCode"].ToString() != "")
                        {
                            this.PartyName = this.PartyName + "-" + this.dtBillDetails.Rows[i]["PinCode"].ToString();
                        }
                        this.PartyTin = this.dtBillDetails.Rows[i]["Tin"].ToString();
                        this.EntryAmt = this.dtBillDetails.Rows[i]["VoucherAmt"].ToString();
                        this.TaxAmt = this.dtBillDetails.Rows[i]["TaxAmt"].ToString();

                        // Each row's entry and tax are added both to the per-bill sums and to the
                        // purchase grand totals. Gross is entry plus tax, so entry 100 and tax 5
                        // add 105 to both gross sums.
                        TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);


                        // A bill whose summed gross is exactly zero is not printed. lFirstTime is
                        // set so the next row re-reads commodity and schedule.
                        if (TotGrossAmt != 0)
                        {
                            // A key change between this row and the next closes the bill. For keys
                            // K1, K1, K2 with amounts 100/5 and 50/2.5, the first row only
                            // accumulates. The second sees K2 next and prints 150, 7.5 and 157.5
                            // as serial "1.".
                            if (i != dtBillDetails.Rows.Count - 1)
                            {
                                if (string.Concat(dtBillDetails.Rows[i]["FKSeriesID"], dtBillDetails.Rows[i]["ID"], dtBillDetails.Rows[i]["TranName"]) != string.Concat(dtBillDetails.Rows[i + 1]["FKSeriesID"], dtBillDetails.Rows[i + 1]["ID"], dtBillDetails.Rows[i + 1]["TranName"]))
                                {
                                    // The row index follows the data-row position plus the two
                                    // header rows, not the count of printed lines. The serial
                                    // number is incremented inside the array initializer, so it
                                    // advances only when a line is actually written.
                                    BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
										{
											GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
											this.BillNo,
										    this.BillDate,
											this.PartyName,
											this.PartyTin,
											this.Commodity,
											this.ScheduleNo,
											TotEntryAmt .ToString(),
											TotTaxAmt.ToString (),
											TotGrossAmt.ToString()
										});

                                    // The per-bill sums are cleared and lFirstTime is set after
                                    // printing, so the next bill starts from zero and takes its
                                    // own commodity and schedule.
                                    TotGrossAmt = 0.00m;
                                    TotEntryAmt = 0.00m;
                                    TotTaxAmt = 0.00m;
                                    TotGrossAmt = 0.00m;
                                    lFirstTime = true;
                                }
                            }
                            else
                            {
                                // The last data row always closes the bill that is still open,
                                // because there is no next row to compare with.
                                BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
										{
											GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
											this.BillNo,
										    this.BillDate,
											this.PartyName,
											this.PartyTin,
											this.Commodity,
											this.ScheduleNo,
											TotEntryAmt .ToString(),
											TotTaxAmt.ToString (),
											TotGrossAmt.ToString()
											});
                            }
                        }
                        else
                        {
                            lFirstTime = true;
                        }


                    }
                    // The Total row is appended after the current last row and shows the purchase
                    // grand totals, not the last bill's sums.
                    BaseVATFormNew.GenerateRow(this.rtPartI, ((C1.C1Preview.TableVectorCollection)this.rtPartI.Rows).Count, new string[]
					{
						"",
						"",
						"",
						"",
						"",
						"",
						"Total :",
						this.GTotEntryAmt.ToString(),
						this.GTotTaxAmt.ToString(),
						this.GTotGrossAmt.ToString()
					});
                }

                // The return pass repeats the summed grouping on the debit notes, with Sno
                // restarting at 1. It differs in two ways: the commodity is taken from a bill's
                // first row without checking TrnStatus, and lFirstTime is only reset after a
                // printed bill.
                this.Sno = 0;
                lFirstTime = true;
                TotEntryAmt = 0.00m;
                TotTaxAmt = 0.00m;
                TotGrossAmt = 0.00m;
                ScheduleNo = "";
                if (dtBillDetailsR.Rows.Count > 0)
                {
                    for (int i = 0; i <= this.dtBillDetailsR.Rows.Count - 1; i++)
                    {
                        BillNo = this.dtBillDetailsR.Rows[i]["RefNo"].ToString();
                        TaxCode = this.dtBillDetailsR.Rows[i]["TaxCode"].ToString();
                        if (lFirstTime)
                        {
                            this.Commodity = this.dtBillDetailsR.Rows[i]["CatName"].ToString();
                            if (this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0 && this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim().Length == 0)
                            {
                                ScheduleNo = this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim();
                            }
                            else if (this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim().Length == 0)
                            {
                                ScheduleNo = this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim();
                            }
                            else if (this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0)
                            {
                                ScheduleNo = this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim() + "/" + this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim();
                            }
                            lFirstTime = false;
                        }
                        this.BillDate = this.dtBillDetailsR.Rows[i]["EntryDate"].ToString();
                        this.PartyName = this.dtBillDetailsR.Rows[i]["Party"].ToString();
                        if (this.dtBillDetailsR.Rows[i]["Address"].ToString().Trim() != "")
                        {
                            this.PartyName = this.PartyName + "," + this.dtBillDetailsR.Rows[i]["Address"].ToString();
                        }
                        if (this.dtBillDetailsR.Rows[i]["Station"].ToString() != "")
                        {
                            this.PartyName = this.PartyName + "," + this.dtBillDetailsR.Rows[i]["Station"].ToString();
                        }
                        if (this.dtBillDetailsR.Rows[i]["PinCode"].ToString() != "0" && this.dtBillDetailsR.Rows[i]["PinCode"].ToString() != "")
                        {
                            this.PartyName = this.PartyName + "-" + this.dtBillDetailsR.Rows[i]["PinCode"].ToString();
                        }
                        this.PartyTin = this.dtBillDetailsR.Rows[i]["Tin"].ToString();
                        this.EntryAmt = this.dtBillDetailsR.Rows[i]["VoucherAmt"].ToString();
                        this.TaxAmt = this.dtBillDetailsR.Rows[i]["TaxAmt"].ToString();

                        // Debit-note amounts go into the R grand totals, keeping returns separate
                        // from purchases until the Grand Total line.
                        TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTaxAmt = TotTaxAmt + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        GTotEntryAmtR = GTotEntryAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTaxAmtR = GTotTaxAmtR + GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(TaxAmt);

                        if (TotGrossAmt != 0)
                        {
                            if (i != dtBillDetailsR.Rows.Count - 1)
                            {
                                if (string.Concat(dtBillDetailsR.Rows[i]["FKSeriesID"], dtBillDetailsR.Rows[i]["ID"], dtBillDetailsR.Rows[i]["TranName"]) != string.Concat(dtBillDetailsR.Rows[i + 1]["FKSeriesID"], dtBillDetailsR.Rows[i + 1]["ID"], dtBillDetailsR.Rows[i + 1]["TranName"]))
                                {
                                    // Return lines go into rtPartIR at the data index plus two,
                                    // the same placement rule as the purchase table.
                                    BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
										{
											GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
											this.BillNo,
										    this.BillDate,
											this.PartyName,
											this.PartyTin,
											this.Commodity,
											this.ScheduleNo,
											TotEntryAmt .ToString(),
											TotTaxAmt.ToString (),
											TotGrossAmt.ToString()
										});

                                    TotGrossAmt = 0.00m;
                                    TotEntryAmt = 0.00m;
                                    TotTaxAmt = 0.00m;
                                    TotGrossAmt = 0.00m;
                                    lFirstTime = true;
                                }
                            }
                            else
                            {
                                BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
										{
											GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
											this.BillNo,
										    this.BillDate,
											this.PartyName,
											this.PartyTin,
											this.Commodity,
											this.ScheduleNo,
											TotEntryAmt .ToString(),
											TotTaxAmt.ToString (),
											TotGrossAmt.ToString()
											});
                            }
                        }

                    }
                    // The returns Total row shows only the debit-note sums. It is followed by the
                    // Grand Total row when either table had data.
                    BaseVATFormNew.GenerateRow(this.rtPartIR, ((C1.C1Preview.TableVectorCollection)this.rtPartIR.Rows).Count, new string[]
					{
						"",
						"",
						"",
						"",
						"",
						"",
						"Total :",
						this.GTotEntryAmtR.ToString(),
						this.GTotTaxAmtR.ToString(),
						this.GTotGrossAmtR.ToString()
					});
                }


                // Grand Total is purchases minus returns, placed at the end of the return table.
                // For example, a purchase entry total of 1000 and returns of 200 print 800. If
                // there are no returns, it equals the purchase totals.
                if (this.dtBillDetails.Rows.Count > 0 || dtBillDetailsR.Rows.Count>0)
                {
                    BaseVATFormNew.GenerateRow(this.rtPartIR, ((C1.C1Preview.TableVectorCollection)this.rtPartIR.Rows).Count, new string[]
                    {
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "Grand Total :",                        
                        (GeneralClass.SwilConvert.ToDecimal(this.GTotEntryAmt) - GeneralClass.SwilConvert.ToDecimal(this.GTotEntryAmtR)).ToString(),
                          (GeneralClass.SwilConvert.ToDecimal(this.GTotTaxAmt) - GeneralClass.SwilConvert.ToDecimal(this.GTotTaxAmtR)).ToString(), 
                        (GeneralClass.SwilConvert.ToDecimal(this.GTotGrossAmt)-GeneralClass.SwilConvert.ToDecimal(this.GTotGrossAmtR)).ToString ()
                    });
                }

			}
		}

		/// <summary>
		/// Must run after ViewData: PrintForm reads the DataTables' row counts to decide on NIL
		/// rows, and the tables filled by ViewData are placed into the preview here.
		/// </summary>
		public override void PostViewData()
		{
			// Headers, styles and NIL rows are added before the render objects are handed to
			// ShowPreview.
			PrintForm();
			// The array order is the page order: title, dealer details, Part I, returns, Part II,
			// then the signature block. The spacer texts separate the sections.
			C1.C1Preview.RenderObject[] preObj=new C1.C1Preview.RenderObject[]
				{
					this.rtxtVat ,
					this.rtxtRule ,
					this.rtxtHead ,
					this.rtxtSp1,
					this.rtxtName ,
					this.rtxtTIN ,
					this.rtxtSp2,
					this.rtxtPartIL1 ,
					this.rtxtPartIL2 ,
					this.rtxtSp3,
					this.rtPartI ,
					this.rtxtPartIL2R ,
					this.rtPartIR ,
					this.rtxtSp4 ,
					this.rtxtPartIIL1 ,
					this.rtxtPartIIL2 ,
					this.rtPartII ,
					this.rtxtSp5 ,
					this.rtxt1 ,
					this.rtxt2 ,
					this.rtxt3 
				};
			// The tax-types heading and table go to ShowPreview as a separate list from the form
			// body.
			C1.C1Preview.RenderObject[] preObj2=new C1.C1Preview.RenderObject[]
				{
					this.rtxtTxHead1 ,
					this.rtTxType 
				};
			base.ShowPreview(preObj, preObj2);
		}
		/// <summary>
		/// Writes the header and column-number rows, sets borders, widths and alignment for the
		/// three register tables, adds NIL rows where data is empty, and builds the four-row
		/// tax-types table.
		/// </summary>
		public void PrintForm()
		{
			// A thin outer border and black grid lines around every cell make the table print as a
			// ruled form.
			this.rtPartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
			this.rtPartI.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

			// Columns 7 to 9 hold amounts and are right-aligned so the decimal places line up.
			this.rtPartI.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
			this.rtPartI.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
			this.rtPartI.Cols[9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			this.rtPartI.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartI.Cells[0, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartI.Cells[0, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			this.rtPartI.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartI.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartI.Cells[1, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			// Widths are set for every column except 3, the dealer name, which has no explicit
			// width.
			this.rtPartI.Cols[0].Width = 0.20;
			this.rtPartI.Cols[1].Width = 1;
			this.rtPartI.Cols[2].Width =0.90;
			this.rtPartI.Cols[4].Width =1.2;
			this.rtPartI.Cols[5].Width = 1;
			this.rtPartI.Cols[6].Width = 1;
			this.rtPartI.Cols[7].Width = 1;
			this.rtPartI.Cols[8].Width = 1;
			this.rtPartI.Cols[9].Width = 1;

			// Row 1 (the column numbers) is centred in every cell. This replaces the left and
			// right alignment set just above for its cells 1, 5 and 9.
			this.rtPartI.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[1, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			// Name of Goods (column 5) is shown only when chkPrintComm is ticked. The commodity
			// text is still written into the cells either way.
			if (chkPrintComm.Checked)
			{
				this.rtPartI.Cols[5].Visible = true;
			}
			else
			{
				this.rtPartI.Cols[5].Visible = false;
			}
			// Row 0 holds the column titles. Data from ViewData starts at row 2, below these two
			// header rows.
			BaseVATFormNew.GenerateRow(this.rtPartI, 0, new string[]
				{
					"Sr. No",
					"VAT Invoice No.",
					"VAT Inv. Date",
					"Name of selling dealer",
					"RegistrationNo (TIN) of selling dealer",
					"Name of Goods",
					"Schedule number along with S.No. of Goods",
					"Purchase Value",
					"VAT Paid",
					"Gross Amount of VAT Invoice"
				});
			// Row 1 numbers the columns. The two goods columns are labelled 5A and 5B so that the
			// numbering still ends at 8.
			BaseVATFormNew.GenerateRow(this.rtPartI, 1, new string[]
				{
					"1",
					"2",
					"3",
					"4",
					"5",
					"5A",
					"5B",
					"6",
					"7",
					"8"
				});

			// The return table gets the same borders, alignment, widths and column-5 visibility as
			// Part I, so both print with matching columns.
			this.rtPartIR.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
			this.rtPartIR.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

			this.rtPartIR.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
			this.rtPartIR.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
			this.rtPartIR.Cols[9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			this.rtPartIR.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartIR.Cells[0, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartIR.Cells[0, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			this.rtPartIR.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartIR.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartIR.Cells[1, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			this.rtPartIR.Cols[0].Width = 0.20;
			this.rtPartIR.Cols[1].Width = 1;
			this.rtPartIR.Cols[2].Width =0.90;
			this.rtPartIR.Cols[4].Width =1.2;
			this.rtPartIR.Cols[5].Width = 1;
			this.rtPartIR.Cols[6].Width = 1;
			this.rtPartIR.Cols[7].Width = 1;
			this.rtPartIR.Cols[8].Width = 1;
			this.rtPartIR.Cols[9].Width = 1;

			this.rtPartIR.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[1, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			if (chkPrintComm.Checked)
			{
				this.rtPartIR.Cols[5].Visible = true;
			}
			else
			{
				this.rtPartIR.Cols[5].Visible = false;
			}
			BaseVATFormNew.GenerateRow(this.rtPartIR, 0, new string[]
				{
					"Sr. No",
					"VAT Invoice No.",
					"VAT Inv. Date",
					"Name of selling dealer",
					"RegistrationNo (TIN) of selling dealer",
                    "Purchase Value",
                    "Name of Goods",
					"Schedule number along with S.No. of Goods",					
					"VAT Paid",
					"Gross Amount of VAT Invoice"
				});
			BaseVATFormNew.GenerateRow(this.rtPartIR, 1, new string[]
				{
					"1",
					"2",
					"3",
					"4",
					"5",
					"5A",
					"5B",
					"6",
					"7",
					"8"
				});

			// Part II is styled like the other tables but only ever receives headers and a NIL
			// row.
			this.rtPartII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
			this.rtPartII.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

			this.rtPartII.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
			this.rtPartII.Cols[8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
			this.rtPartII.Cols[9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

			this.rtPartII.Cols[0].Width = 0.20;
			this.rtPartII.Cols[1].Width = 1;
			this.rtPartII.Cols[2].Width =0.90;
			this.rtPartII.Cols[4].Width =1.2;
			this.rtPartII.Cols[5].Width = 1;
			this.rtPartII.Cols[6].Width = 1;
			this.rtPartII.Cols[7].Width = 1;
			this.rtPartII.Cols[8].Width = 1;
			this.rtPartII.Cols[9].Width = 1;

			this.rtPartII.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[1, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

			this.rtPartII.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[2, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartII.Cells[2, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

			this.rtPartII.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartII.Cells[0, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtPartII.Cells[0, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
			if (chkPrintComm.Checked)
			{
				this.rtPartII.Cols[5].Visible = true;
			}
			else
			{
				this.rtPartII.Cols[5].Visible = false;
			}
			BaseVATFormNew.GenerateRow(this.rtPartII, 0, new string[]
				{
					"Sr. No",
					"VAT Invoice No.",
					"VAT Inv. Date",
					"Name of selling dealer",
					"RegistrationNo (TIN) of selling dealer",
					"Name of Goods",
					"Schedule number along with S.No. of Goods",					
					"Purchase Value",
					"VAT Paid",
					"Gross Amount of VAT Invoice"
				});
			BaseVATFormNew.GenerateRow(this.rtPartII, 1, new string[]
				{
					"1",
					"2",
					"3",
					"4",
					"5",
					"5A",
					"5B",
					"6",
					"7",
					"8"
				});
			BaseVATFormNew.GenerateRow(this.rtPartII, 2, new string[]
				{
					"",
					"N",
					"",
					"",
					"",
					"I",
					"",					
					"",
					"",
					"L"
				});
			// Purchase and return tables get a NIL row at index 2 only when their DataTable has no
			// rows.
			if (this.dtBillDetails.Rows.Count == 0)
			{
				PrintNil();
			}
			if (this.dtBillDetailsR.Rows.Count == 0)
			{
				PrintNilReturn();
			}

			// Tax-types table layout: row 0 is a title spanning all three columns, row 1 holds the
			// column headings, row 2 is a section label whose description spans two columns, and
			// row 3 is the single entry.
			this.rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
			this.rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

			this.rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			// Spans are set before the rows are filled, so the title text in cell 0,0 covers
			// columns 0 to 2.
			this.rtTxType.Cells[0, 0].SpanCols = 3;
			this.rtTxType.Cells[2, 1].SpanCols = 2;
			
			this.rtTxType.Cols[0].Width = 0.6;
			this.rtTxType.Cols[1].Width = 2.5 ;
			
			this.rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
			this.rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
							
			this.rtTxType.Cells[0, 0].Style.FontItalic = true;
			this.rtTxType.Cells[0, 0].Style.FontBold = true;
			this.rtTxType.Cells[0, 0].Style.FontSize = 13f;

			this.rtTxType.Cells[2, 0].Style.FontItalic = true;
			this.rtTxType.Cells[2, 0].Style.FontBold = true;
			this.rtTxType.Cells[2, 0].Style.FontSize = 13f;

			this.rtTxType.Cells[2, 1].Style.FontItalic = true;
			this.rtTxType.Cells[2, 1].Style.FontBold = true;
			this.rtTxType.Cells[2, 1].Style.FontSize = 13f;
			
			this.rtTxType.Cells[1, 0].Style.FontBold = true;
			this.rtTxType.Cells[1, 1].Style.FontBold = true;
			this.rtTxType.Cells[1, 2].Style.FontBold = true;
			
			BaseVATFormNew.GenerateRow(this.rtTxType, 0, new string[]
				{
					"Tax Types for Purchase",
					"",""
				});
			BaseVATFormNew.GenerateRow(this.rtTxType, 1, new string[]
				{
					"S. No.",
					"Description",
					"Tax Type"
				});
			BaseVATFormNew.GenerateRow(this.rtTxType, 2, new string[]
				{
					"(a)",
					"Within State",""
				});
			// The tax type shown is the same concatenated global value that ViewData passes as the
			// filter, so the printout states which tax types were selected.
			BaseVATFormNew.GenerateRow(this.rtTxType, 3, new string[]
				{
					"(i)",
					"Vat",
					SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT
				});
		}
		/// <summary>
		/// Commodity-wise layout: every data row becomes its own line with its own commodity,
		/// schedule and amounts. Only the first line of each bill carries the serial number, bill
		/// number, date, party and TIN. The purchase totals are reset here because this path can
		/// run without the summed pass.
		/// </summary>
		public void PrintDataWithCategory()
		{
			Sno = 0;
			lHdr = true;

		    GTotEntryAmt = 0.00m;
		    GTotTaxAmt = 0.00m;
		    GTotGrossAmt = 0.00m;
            TotGrossAmt = 0.00m;
		    TotEntryAmt = 0.00m;
		    TotTaxAmt = 0.00m;           
			ScheduleNo = "";

            if (dtBillDetails.Rows.Count > 0)
            {
                for (int i = 0; i <= this.dtBillDetails.Rows.Count - 1; i++)
                {
                    BillNo = this.dtBillDetails.Rows[i]["RefNo"].ToString();
                    TaxCode = this.dtBillDetails.Rows[i]["TaxCode"].ToString();
                    // Commodity and schedule are read from every row here, unlike the summed mode,
                    // which takes them from the first row of a bill.
                    this.Commodity = this.dtBillDetails.Rows[i]["CatName"].ToString();

                    if (this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0 && this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim().Length == 0)
                    {
                        ScheduleNo = this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim();
                    }
                    else if (this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim().Length == 0)
                    {
                        ScheduleNo = this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim();
                    }
                    else if (this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0)
                    {
                        ScheduleNo = this.dtBillDetails.Rows[i]["ScheduleNo"].ToString().Trim() + "/" + this.dtBillDetails.Rows[i]["SerialNo"].ToString().Trim();
                    }

                    this.BillDate = this.dtBillDetails.Rows[i]["EntryDate"].ToString();
                    this.PartyName = this.dtBillDetails.Rows[i]["Party"].ToString();
                    if (this.dtBillDetails.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        // The party parts are joined with two spaces in this purchase pass, while
                        // the summed mode and the return pass below use commas and a hyphen.
                        this.PartyName = this.PartyName + "  " + this.dtBillDetails.Rows[i]["Address"].ToString();
                    }
                    if (this.dtBillDetails.Rows[i]["Station"].ToString() != "")
                    {
                        this.PartyName = this.PartyName + "  " + this.dtBillDetails.Rows[i]["Station"].ToString();
                    }
                    if (this.dtBillDetails.Rows[i]["PinCode"].ToString() != "0" && this.dtBillDetails.Rows[i]["PinCode"].ToString() != "")
                    {
                        this.PartyName = this.PartyName + "  " + this.dtBillDetails.Rows[i]["PinCode"].ToString();
                    }
                    this.PartyTin = this.dtBillDetails.Rows[i]["Tin"].ToString();
                    this.EntryAmt = this.dtBillDetails.Rows[i]["VoucherAmt"].ToString();
                    this.TaxAmt = this.dtBillDetails.Rows[i]["TaxAmt"].ToString();
                    // The gross amount is recomputed for each row only, for example entry 100 and
                    // tax 5 give 105. The printed entry and tax columns are the raw strings from
                    // the DataTable.
                    TotGrossAmt = GeneralClass.SwilConvert.ToDecimal(this.EntryAmt) + GeneralClass.SwilConvert.ToDecimal(this.TaxAmt);

                    GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(this.EntryAmt);
                    GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(this.TaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(this.EntryAmt) + GeneralClass.SwilConvert.ToDecimal(this.TaxAmt);

                    // There are four cases, set by whether the next row shares the bill key and by
                    // lHdr. For keys A, A, B: row 0 prints a full line "1." and clears lHdr. Row 1
                    // sees B next, prints a blank-identity line and sets lHdr. Row 2, the last,
                    // differs from row 1 and prints "2.".
                    if (i != dtBillDetails.Rows.Count - 1)
                    {
                        if (string.Concat(dtBillDetails.Rows[i]["FKSeriesID"], dtBillDetails.Rows[i]["ID"], dtBillDetails.Rows[i]["TranName"]) == string.Concat(dtBillDetails.Rows[i + 1]["FKSeriesID"], dtBillDetails.Rows[i + 1]["ID"], dtBillDetails.Rows[i + 1]["TranName"]) && lHdr == true)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            lHdr = false;
                            TotGrossAmt = 0.00m;
                        }
                        else if (string.Concat(dtBillDetails.Rows[i]["FKSeriesID"], dtBillDetails.Rows[i]["ID"], dtBillDetails.Rows[i]["TranName"]) == string.Concat(dtBillDetails.Rows[i + 1]["FKSeriesID"], dtBillDetails.Rows[i + 1]["ID"], dtBillDetails.Rows[i + 1]["TranName"]) && lHdr == false)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
						{							
							"",
							"",
							"",
							"",
							"",
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()							
						});
                            TotGrossAmt = 0.00m;
                        }
                        else if (string.Concat(dtBillDetails.Rows[i]["FKSeriesID"], dtBillDetails.Rows[i]["ID"], dtBillDetails.Rows[i]["TranName"]) != string.Concat(dtBillDetails.Rows[i + 1]["FKSeriesID"], dtBillDetails.Rows[i + 1]["ID"], dtBillDetails.Rows[i + 1]["TranName"]) && lHdr == false)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
						{							
							"",
							"",
							"",
							"",
							"",
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            lHdr = true;
                            TotGrossAmt = 0.00m;
                        }
                        else if (string.Concat(dtBillDetails.Rows[i]["FKSeriesID"], dtBillDetails.Rows[i]["ID"], dtBillDetails.Rows[i]["TranName"]) != string.Concat(dtBillDetails.Rows[i + 1]["FKSeriesID"], dtBillDetails.Rows[i + 1]["ID"], dtBillDetails.Rows[i + 1]["TranName"]) && lHdr == true)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            TotGrossAmt = 0.00m;
                        }
                    }
                    else if (dtBillDetails.Rows.Count == 1)
                    {
                        BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                        TotGrossAmt = 0;
                    }
                    else
                    {
                        // The last row has no next row, so it is compared with the previous one.
                        // If the key is the same, it is a continuation line. If it differs, it is
                        // a one-row bill with its own serial number.
                        if (string.Concat(dtBillDetails.Rows[i]["FKSeriesID"], dtBillDetails.Rows[i]["ID"], dtBillDetails.Rows[i]["TranName"]) == string.Concat(dtBillDetails.Rows[i - 1]["FKSeriesID"], dtBillDetails.Rows[i - 1]["ID"], dtBillDetails.Rows[i - 1]["TranName"]))
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
						{							
							"",
							"",
							"",
							"",
							"",
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            TotGrossAmt = 0;
                        }
                        if (string.Concat(dtBillDetails.Rows[i]["FKSeriesID"], dtBillDetails.Rows[i]["ID"], dtBillDetails.Rows[i]["TranName"]) != string.Concat(dtBillDetails.Rows[i - 1]["FKSeriesID"], dtBillDetails.Rows[i - 1]["ID"], dtBillDetails.Rows[i - 1]["TranName"]))
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartI, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            TotGrossAmt = 0;
                        }

                    }
                }

                // Total row with the purchase grand totals, appended after the last written row.
                BaseVATFormNew.GenerateRow(this.rtPartI, ((C1.C1Preview.TableVectorCollection)this.rtPartI.Rows).Count, new string[]
					{ 
						"",
						"",
						"",
						"",
						"",
						"",
                        "Total :",
						GTotEntryAmt.ToString(),
						GTotTaxAmt.ToString(),
						GTotGrossAmt.ToString()
					});
            }
            else
            {
                // This writes the NIL row during the data pass. PrintForm adds its NIL row again
                // later, based on the same empty table.
                PrintNil();
            }
            // The return pass starts its serial number at 1 and with lHdr true. Its R totals are
            // cleared here, and TotGrossAmt is overwritten on every row, so it needs no reset.
            Sno = 0;
			lHdr = true;
			GTotEntryAmtR = 0.00m;
			GTotTaxAmtR = 0.00m;
            GTotGrossAmtR = 0.00m;
			ScheduleNo= "";
                    
            if (dtBillDetailsR.Rows.Count > 0)
            {
                for (int i = 0; i <= this.dtBillDetailsR.Rows.Count - 1; i++)
                {
                    BillNo = this.dtBillDetailsR.Rows[i]["RefNo"].ToString();
                    TaxCode = this.dtBillDetailsR.Rows[i]["TaxCode"].ToString();
                    this.Commodity = this.dtBillDetailsR.Rows[i]["CatName"].ToString();

                    if (this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0 && this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim().Length == 0)
                    {
                        ScheduleNo = this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim();
                    }
                    else if (this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim().Length == 0)
                    {
                        ScheduleNo = this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim();
                    }
                    else if (this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim().Length > 0 && this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim().Length > 0)
                    {
                        ScheduleNo = this.dtBillDetailsR.Rows[i]["ScheduleNo"].ToString().Trim() + "/" + this.dtBillDetailsR.Rows[i]["SerialNo"].ToString().Trim();
                    }

                    this.BillDate = this.dtBillDetailsR.Rows[i]["EntryDate"].ToString();
                    this.PartyName = this.dtBillDetailsR.Rows[i]["Party"].ToString();
                    if (this.dtBillDetailsR.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        this.PartyName = this.PartyName + "," + this.dtBillDetailsR.Rows[i]["Address"].ToString();
                    }
                    if (this.dtBillDetailsR.Rows[i]["Station"].ToString() != "")
                    {
                        this.PartyName = this.PartyName + "," + this.dtBillDetailsR.Rows[i]["Station"].ToString();
                    }
                    if (this.dtBillDetailsR.Rows[i]["PinCode"].ToString() != "0" && this.dtBillDetailsR.Rows[i]["PinCode"].ToString() != "")
                    {
                        this.PartyName = this.PartyName + "-" + this.dtBillDetailsR.Rows[i]["PinCode"].ToString();
                    }
                    this.PartyTin = this.dtBillDetailsR.Rows[i]["Tin"].ToString();
                    this.EntryAmt = this.dtBillDetailsR.Rows[i]["VoucherAmt"].ToString();
                    this.TaxAmt = this.dtBillDetailsR.Rows[i]["TaxAmt"].ToString();
                    TotGrossAmt = GeneralClass.SwilConvert.ToDecimal(this.EntryAmt) + GeneralClass.SwilConvert.ToDecimal(this.TaxAmt);

                    GTotEntryAmtR = GTotEntryAmtR + GeneralClass.SwilConvert.ToDecimal(this.EntryAmt);
                    GTotTaxAmtR = GTotTaxAmtR + GeneralClass.SwilConvert.ToDecimal(this.TaxAmt);
                    GTotGrossAmtR = GTotGrossAmtR + GeneralClass.SwilConvert.ToDecimal(this.EntryAmt) + GeneralClass.SwilConvert.ToDecimal(this.TaxAmt);

                    if (i != dtBillDetailsR.Rows.Count - 1)
                    {
                        // The same four-case layout as the purchase pass, applied to the
                        // debit-note rows in rtPartIR.
                        if (string.Concat(dtBillDetailsR.Rows[i]["FKSeriesID"], dtBillDetailsR.Rows[i]["ID"], dtBillDetailsR.Rows[i]["TranName"]) == string.Concat(dtBillDetailsR.Rows[i + 1]["FKSeriesID"], dtBillDetailsR.Rows[i + 1]["ID"], dtBillDetailsR.Rows[i + 1]["TranName"]) && lHdr == true)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            lHdr = false;
                            TotGrossAmt = 0.00m;
                        }
                        else if (string.Concat(dtBillDetailsR.Rows[i]["FKSeriesID"], dtBillDetailsR.Rows[i]["ID"], dtBillDetailsR.Rows[i]["TranName"]) == string.Concat(dtBillDetailsR.Rows[i + 1]["FKSeriesID"], dtBillDetailsR.Rows[i + 1]["ID"], dtBillDetailsR.Rows[i + 1]["TranName"]) && lHdr == false)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
						{							
							"","","","","",
							this.Commodity,
                            this.ScheduleNo,
                            this.EntryAmt,
							this.TaxAmt,
                            TotGrossAmt.ToString()
						});
                            TotGrossAmt = 0.00m;
                        }
                        else if (string.Concat(dtBillDetailsR.Rows[i]["FKSeriesID"], dtBillDetailsR.Rows[i]["ID"], dtBillDetailsR.Rows[i]["TranName"]) != string.Concat(dtBillDetailsR.Rows[i + 1]["FKSeriesID"], dtBillDetailsR.Rows[i + 1]["ID"], dtBillDetailsR.Rows[i + 1]["TranName"]) && lHdr == false)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
						{							
							"","","","","",
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            lHdr = true;
                            TotGrossAmt = 0.00m;
                        }
                        else if (string.Concat(dtBillDetailsR.Rows[i]["FKSeriesID"], dtBillDetailsR.Rows[i]["ID"], dtBillDetailsR.Rows[i]["TranName"]) != string.Concat(dtBillDetailsR.Rows[i + 1]["FKSeriesID"], dtBillDetailsR.Rows[i + 1]["ID"], dtBillDetailsR.Rows[i + 1]["TranName"]) && lHdr == true)
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            TotGrossAmt = 0.00m;
                        }
                    }
                    else if (dtBillDetailsR.Rows.Count == 1)
                    {
                        BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                        TotGrossAmt = 0;
                    }

                    else
                    {
                        // The last debit-note row is compared with the previous row, the same rule
                        // as the purchase pass.
                        if (string.Concat(dtBillDetailsR.Rows[i]["FKSeriesID"], dtBillDetailsR.Rows[i]["ID"], dtBillDetailsR.Rows[i]["TranName"]) == string.Concat(dtBillDetailsR.Rows[i - 1]["FKSeriesID"], dtBillDetailsR.Rows[i - 1]["ID"], dtBillDetailsR.Rows[i - 1]["TranName"]))
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
						{							
							"","","","","",
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            TotGrossAmt = 0;
                        }
                        if (string.Concat(dtBillDetailsR.Rows[i]["FKSeriesID"], dtBillDetailsR.Rows[i]["ID"], dtBillDetailsR.Rows[i]["TranName"]) != string.Concat(dtBillDetailsR.Rows[i - 1]["FKSeriesID"], dtBillDetailsR.Rows[i - 1]["ID"], dtBillDetailsR.Rows[i - 1]["TranName"]))
                        {
                            BaseVATFormNew.GenerateRow(this.rtPartIR, i + 2, new string[]
						{							
							GeneralClass.SwilConvert.ToString(this.Sno = this.Sno + 1) + ".",
							this.BillNo,
							this.BillDate,
							this.PartyName,
							this.PartyTin,
							this.Commodity,
							this.ScheduleNo,
							this.EntryAmt,
							this.TaxAmt,
							TotGrossAmt.ToString()
						});
                            TotGrossAmt = 0;
                        }

                    }
                }
                // Returns Total row, appended after the last written return line.
                BaseVATFormNew.GenerateRow(this.rtPartIR, ((C1.C1Preview.TableVectorCollection)this.rtPartIR.Rows).Count, new string[]
					{ 
						"",
						"",
						"",
						"",
						"",
						"",
                        "Total :",
						this.GTotEntryAmtR.ToString(),
						this.GTotTaxAmtR.ToString(),
						this.GTotGrossAmtR.ToString()
					});
            }
            else
            {
                PrintNilReturn();
            }

            // Grand Total equals purchase totals minus return totals. It is written into the
            // return table whenever either DataTable has rows.
            if (this.dtBillDetails.Rows.Count > 0 || dtBillDetailsR.Rows.Count > 0)
            {
                BaseVATFormNew.GenerateRow(this.rtPartIR, ((C1.C1Preview.TableVectorCollection)this.rtPartIR.Rows).Count, new string[]
                {
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "Grand Total :",                        
                    (GeneralClass.SwilConvert.ToDecimal(this.GTotEntryAmt) - GeneralClass.SwilConvert.ToDecimal(this.GTotEntryAmtR)).ToString(),
                    (GeneralClass.SwilConvert.ToDecimal(this.GTotTaxAmt) - GeneralClass.SwilConvert.ToDecimal(this.GTotTaxAmtR)).ToString(), 
                    (GeneralClass.SwilConvert.ToDecimal(this.GTotGrossAmt)-GeneralClass.SwilConvert.ToDecimal(this.GTotGrossAmtR)).ToString()
                });
            }
       
		}
		/// <summary>
		/// Writes the NIL row at index 2 of the purchase table, directly under the two header rows,
		/// and centres its letters.
		/// </summary>
		public void PrintNil()
		{
			BaseVATFormNew.GenerateRow(this.rtPartI, 2, new string[]
					{
						"",
						"N",
						"",
						"",
						"",
						"I",
						"",						
						"",
						"",
						"L"
					});
			this.rtPartI.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[2, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartI.Cells[2, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
		}	
		/// <summary>
		/// Same as PrintNil, but for the return table.
		/// </summary>
		public void PrintNilReturn()
		{
			BaseVATFormNew.GenerateRow(this.rtPartIR, 2, new string[]
				{
					"",
					"N",
					"",
					"",
					"",
					"I",
					"",					
					"",
					"",
					"L"
				});
			this.rtPartIR.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[2, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
			this.rtPartIR.Cells[2, 9].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
		}
		/// <summary>
		/// Writes the concatenated tax-type value into columns 7 and 8 of row 2 of both the
		/// purchase and return tables. Any content already at that row index is replaced.
		/// </summary>
		public void PrintTaxTypes()
		{
			BaseVATFormNew.GenerateRow(this.rtPartI, 2, new string[]
				{
					"",
					"",
					"","","","","",
					SystemClass.General._EXPURCH_VAT+SystemClass.General._PURCH_VAT,
					SystemClass.General._EXPURCH_VAT+SystemClass.General._PURCH_VAT,""
				});
			BaseVATFormNew.GenerateRow(this.rtPartIR, 2, new string[]
				{
					"",
					"",
					"","","","","",
					SystemClass.General._EXPURCH_VAT+SystemClass.General._PURCH_VAT,
					SystemClass.General._EXPURCH_VAT+SystemClass.General._PURCH_VAT,""
				});
		}
	}
}
