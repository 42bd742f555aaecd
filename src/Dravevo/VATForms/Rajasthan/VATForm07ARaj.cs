using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Integration;
using System;
using GeneralClass;
using SystemClass;
using System.IO;
using C1.Win.C1Ribbon;
using Dravevo.Custom_Controls;
using ReportDesigner;
using ZenroLor;
namespace Dravevo.VATForms.Rajasthan
{
	public class VATForm07ARaj : BaseVATFormNew
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Opened in PreViewData, written in ViewData and closed in PostViewData; null until the
		/// first PreViewData.
		/// </summary>
		private System.IO.StreamWriter VForm07A;
		wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
		/// <summary>
		/// Title texts and tables are built once with the form and reused across runs, so whatever
		/// a run writes into them stays until it is overwritten or deleted.
		/// </summary>
		C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM VAT - 07A", new Font("Times New Roman", 14f, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 19&19A]", new Font("Times New Roman", 9f, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("[Summary statement of purchase against VAT invoice]\r\r", new Font("Times New Roman", 11f, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rtxtPartI = new C1.C1Preview.RenderText("\r\nPart-I\r\n(Particulars of purchases made within the State against VAT invoice other than capital goods)", new Font("Times New Roman", 11f, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderText rtxtPartII = new C1.C1Preview.RenderText("\r\nPart-II\r\n(Particulars of purchases made within the State against VAT invoice of capital goods)", new Font("Times New Roman", 11f, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderTable rtHead = new C1.C1Preview.RenderTable();
		C1.C1Preview.RenderTable rtPartI = new C1.C1Preview.RenderTable();
		C1.C1Preview.RenderTable rtPartII = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Filled by PreViewData and read by PrintForm for the period cell; empty until a preview
        /// has started.
        /// </summary>
        string FromDateString = "";
        string ToDateString = "";
        private cboDealerTypeHost cboDealerType;
        BrironexCheckBoxHost chkIncExempted = new BrironexCheckBoxHost();
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14f, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
		C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
		public VATForm07ARaj()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Keeps the caller's object in base.Tag; otherwise the same as the parameterless
		/// constructor.
		/// </summary>
		public VATForm07ARaj(Object Tag)
		{
			InitializeComponent();
			base.Tag = Tag;
		}
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the container is released only on an explicit dispose, not
            // on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm07ARaj";
            this.Text = "VAT Form 07A";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb2.Visible = true;
            // Builds the dealer filter, whose values B, T and W are tested in ViewData to choose
            // which suppliers are listed.
            cboDealerType = new Dravevo.Custom_Controls.cboDealerTypeHost("cboDealerType", "Print  Dealers", 78, 125, true);
            rgb2.Items.Add(cboDealerType);
            rgb2.Items.Add(chkIncExempted);
            chkIncExempted.Name = "chkIncExempted";
            chkIncExempted.Text = "Include Exempted Purchase";
            cboDealerType.SetDropDown();
            // Default B lists every supplier, with or without a TIN.
            cboDealerType.SelectedValue = "B";
            // Report name is the window caption with a suffix, here "VAT Form 07A(Raj)".
            RptName = this.Text + "(Raj)";
            cboDealerType.TabIndex = 2;
            ((RibbonControlHost)chkIncExempted).Width = 180;
            chkIncExempted.TabIndex = 3;
            tsbTaxDetail.TabIndex = 4;
        }
		public override void PreViewData()
		{
			base.PreViewData();
            // Builds day/month/year or month/day/year strings from the picker values without zero
            // padding, so day 5 of month 3 gives "5/3/" plus the year under dd/MM/yyyy and "3/5/"
            // otherwise. Any other global format also takes the month-first branch.
            if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
            {
                FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
                ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
            }
            else
            {
                FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
                ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString() + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();
            }
            // Append is false, so each run replaces VForm07A.CSV in the executable folder; the
            // writer stays open until PostViewData.
            VForm07A = new System.IO.StreamWriter(SystemClass.General.gblstrExecutableDir + @"\VForm07A.CSV", false);
		}
		public override void ViewData()
		{
			VForm07A.WriteLine("1,FORM VAT-7A [Summary Statement of purchase against VAT invoice],,,,");
			string Party;
			string PartyAdd;
			DataTable dtbl = new DataTable();
			Decimal VoucherAmt = 0.00M;
			Decimal TaxAmt = 0.00M;
			// When the checkbox is ticked, the two tax-type strings are concatenated and passed as
			// one argument. The upper date bound handed to the service is one day past the chosen
			// To date. Only the first table of the returned set is read.
			dtbl = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote",chkIncExempted.Checked ? (SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT) : SystemClass.General._PURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
			// Clears rows left from an earlier run; without this, a second preview would show old
			// dealers under the new ones.
			rtPartI.Rows.Delete(0, rtPartI.Rows.Count);
            rtPartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartI.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);

            rtPartI.Cols[0].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Center;
            rtPartI.Cols[0].Width =.5;
            rtPartI.Cols[2].Width =1;
            rtPartI.Cols[3].Width = 1;
            rtPartI.Cols[4].Width = .9;
            rtPartI.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartI.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Row 0 holds the column headings; dealer k lands in row k+1, and the total follows
            // the last dealer.
            GenerateRow(rtPartI, 0, new string[]{"S.No.","Name of the Selling dealer","TIN","Amount of purchases made during the period","Amount of Tax paid or payable on such purchases"});
            VForm07A.WriteLine("2,(Particulars of purchases made within the State against VAT invoice capital goods or other than capital goods),,,, ");
         	VForm07A.WriteLine("3,Goods Type*,Name of Selling dealer*,TIN,Amount of purchases made during the period*,Amount of Tax paid or payable on such purchases*");

            int i = 1;
			foreach (DataRow dRow in dtbl.Rows)
			{
				// Preview label joins name, address, station and pin with two spaces, skipping
				// blank parts; a pin of "0" counts as absent.
				PartyAdd = dRow["Party"].ToString();
				if (dRow["Address"].ToString().Trim() != "")
				{
					PartyAdd = PartyAdd + "  " + dRow["Address"].ToString();
                }
				if (dRow["Station"].ToString() != "")
				{
					PartyAdd = PartyAdd + "  " + dRow["Station"].ToString();
                }
				if (dRow["PinCode"].ToString() != "0" && dRow["PinCode"].ToString() != "")
				{
					PartyAdd = PartyAdd + "  " + dRow["PinCode"].ToString();
                }
				// Suppliers whose purchase amount is zero or negative are dropped from both
				// outputs and from the totals.
				if (SwilConvert.ToDecimal(dRow["VoucherAmt"]) > 0.00M)
				{
                        // B keeps every supplier, T keeps only those with a TIN, and W only those
                        // without one. Any other value keeps none, leaving just the total row.
                        if (SwilConvert.ToString(cboDealerType.SelectedValue) == "B" || (SwilConvert.ToString(cboDealerType.SelectedValue) == "T" && dRow["Tin"].ToString() != "") || (SwilConvert.ToString(cboDealerType.SelectedValue) == "W" && dRow["Tin"].ToString() == ""))
                        {
                            // The CSV gets the name through RemoveSpecialCharacters and without
                            // the address, while the preview row keeps the joined label as read.
                            Party = RemoveSpecialCharacters(dRow["Party"].ToString());
								GenerateRow(rtPartI, i + 1, new string[]{SwilConvert.ToString(i),PartyAdd ,dRow["Tin"].ToString(), dRow["VoucherAmt"].ToString(), dRow["TaxAmt"].ToString()});
                            VForm07A.WriteLine(SwilConvert.ToString(i + 3) + "," + dRow["Category"].ToString() + "," + Party + "," + dRow["Tin"].ToString() + "," + dRow["VoucherAmt"].ToString() + "," + dRow["TaxAmt"].ToString());
                            VoucherAmt = VoucherAmt + SwilConvert.ToDecimal(dRow["VoucherAmt"]);
                            TaxAmt = TaxAmt + SwilConvert.ToDecimal(dRow["TaxAmt"]);
                            i = i + 1;
                        }
				}
			}
			int maxValue;
            maxValue = (i + 3) < 500 ? 500 : 20000;
            for (int j = i + 3; j <= maxValue; j++)
			{
                VForm07A.WriteLine(j.ToString() + ",,,,,,");
			}
			// Total row goes in the row after the last dealer; with no dealers, i stays 1, so it
			// lands in row 2 with both sums 0.00.
			GenerateRow(rtPartI, i + 1, new string[]{"","Total","",VoucherAmt.ToString(),TaxAmt.ToString()});
            // Part II is never cleared; each run rewrites only its rows 0 and 1.
            rtPartII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartII.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);


            rtPartII.Cols[0].Width=.5;
            rtPartII.Cols[2].Width=1;
            rtPartII.Cols[3].Width=1;
            rtPartII.Cols[4].Width=.9;
            rtPartII.Cols[3].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Right;
            rtPartII.Cols[4].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Right;
            // Centers the three cells that receive the letters of row 1, so they read N, I, L
            // across alternate columns.
            rtPartII.Cells[1,0].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Center;
            rtPartII.Cells[1,2].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Center;
            rtPartII.Cells[1,4].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Center;
            GenerateRow(rtPartII, 0, new string[]{"S.No.","Name of the Selling dealer","TIN","Amount of purchases made during the period","Amount of Tax paid or payable on such purchases"});
			GenerateRow(rtPartII, 1, new string[]{"N","","I","","L"});
        }
		public override void PostViewData()
		{
			// Must run before ShowPreview because it fills rtHead and rtTxType, and after
			// PreViewData because it reads the period strings.
			PrintForm();
			// Array order sets the order of the sections in the preview; the tax-type heading and
			// table go as a separate second group.
			C1.C1Preview.RenderObject[] robj = {rtxtVat, rtxtRule, rtxtHead, rtHead, rtxtPartI, rtPartI, rtxtPartII, rtPartII};
            C1.C1Preview.RenderObject[] robj1 ={rtxtTxHead1, rtTxType};
			ShowPreview(robj, robj1);
			// Closing flushes the CSV, and it happens only after the preview call returns.
			VForm07A.Close();
		}
		public void PrintForm()
		{
            rtHead.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtHead.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtHead.Cols[1].Width=.4;
			// Year cell is rotated and spans rows 0 and 1; row 2 spans three columns for the
			// dealer's name, address, phones and e-mail.
			rtHead.Cells[0, 1].Style.TextAngle = 90;
			rtHead.Cells[0, 1].SpanRows = 2; 
		    rtHead.Cells[2, 0].SpanCols=3;
            rtHead.Rows[0].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Center;
            rtHead.Rows[1].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Center;
            rtHead.Cols[1].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Center;
            rtHead.Cols[1].Style.TextAlignVert=C1.C1Preview.AlignVertEnum.Center;
            rtHead.Cells[2, 0].Style.TextAlignHorz=C1.C1Preview.AlignHorzEnum.Near;
            rtHead.Cells[0, 0].Text = "01    Registration No.(TIN)";
            rtHead.Cells[0, 1].Text = "Year";
            rtHead.Cells[0, 2].Text = "Period covered by this return";
            // The value of gblstrLIC1 fills the cell under the TIN heading.
            rtHead.Cells[1, 0].Text = SystemClass.General.gblstrLIC1;
            rtHead.Cells[1, 2].Text = "From " + FromDateString + " To " + ToDateString ;
            rtHead.Cells[2, 0].Text = "Full Name of Dealer  :  " + SystemClass.General.gblstrCompanyName.Trim() + "\r\nAddress  :  " + SystemClass.General.gblstrCompanyAdd.Trim() + ", " + SystemClass.General.gblstrStation.Trim() + "\r\nPhone No.  :  " + SystemClass.General.gblstrContact1 + "," + SystemClass.General.gblstrContact2 + "," + SystemClass.General.gblstrContact3 + " E-Mail address  :  " + SystemClass.General.gblstrEmail.Trim();
			
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

			// Row 0 spans all three columns as a title, and the "Within State" cell in row 2 spans
			// columns 1 and 2.
			rtTxType.Cells[0, 0].SpanCols = 3;
			rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width=.6;
			rtTxType.Cols[1].Width=2.5;

			rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Near;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Near;
			rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Near;
			rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Near;
			rtTxType.Cells[0, 0].Style.FontItalic = true;
			rtTxType.Cells[0, 0].Style.FontBold = true;
			rtTxType.Cells[0, 0].Style.FontSize = 13;
			rtTxType.Cells[2, 0].Style.FontItalic = true;
			rtTxType.Cells[2, 0].Style.FontBold = true;
			rtTxType.Cells[2, 0].Style.FontSize = 13;
			rtTxType.Cells[2, 1].Style.FontItalic = true;
			rtTxType.Cells[2, 1].Style.FontBold = true;
			rtTxType.Cells[2, 1].Style.FontSize = 13;
			rtTxType.Cells[1, 0].Style.FontBold = true;
			rtTxType.Cells[1, 1].Style.FontBold = true;
			rtTxType.Cells[1, 2].Style.FontBold = true;
			GenerateRow(rtTxType, 0, new string[]{"Tax Types for Purchase","",""});
			GenerateRow(rtTxType, 1, new string[]{"S. No.","Description","Tax Type"});
			GenerateRow(rtTxType, 2, new string[]{"(a)","Within State",""});
            // Lists the combined tax-type string whether or not the exempted checkbox was ticked
            // in ViewData.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT});
		}
	}
}
