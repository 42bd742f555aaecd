/*
 * Builds the Gujarat Form 201A list of sales to registered dealers as a landscape C1 print
 * preview, and also exports it to an Excel template. ViewData gets sales invoice and debit-note
 * rows for the chosen dates from the VAT forms web service and stores them in dtListA. It then
 * fills rtListA from row 3 onward: either one summed row per bill, or, when the commodity check
 * box is ticked, one row per fetched line with the bill details shown only on a bill's first line.
 * PostViewData must run after ViewData, because it exports a trimmed copy of dtListA, calls
 * PrintForm to write heading rows 0 to 2 and the other fixed tables, and passes everything to
 * ShowPreview. Both modes need the lines of one bill to be adjacent, because a bill ends where the
 * next row's FKSeriesID, ID and TranName key differs.
 */
using C1.C1Preview;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using GeneralClass;
using SystemClass;
namespace Dravevo.VATForms.Gujrat
{
    /// <summary>
    /// Members called without qualification, such as dtpFromDate, dtpToDate, rgb2,
    /// c1PrintDocument1, GenerateRow, GetPartyNameWithAddress, ExportToExcelTemplate and
    /// ShowPreview, are not declared here and come through the base type.
    /// </summary>
    public class VATForm201AGujrat : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;
        private RenderTable rtHeading;
        private RenderTable rtRcNo;
        private RenderTable rtnRcNo;
        private RenderTable rtBusinessName;
        private RenderTable rtListA;
        private RenderTable rtSign;
        private RenderTable rtNote;
        /// <summary>
        /// Holds the web-service result for the last run. ViewData or PrintDataWithCategory fill
        /// it, and PostViewData and PrintForm read it again, so it must be filled before those two
        /// run.
        /// </summary>
        private DataTable dtListA;
        /// <summary>
        /// Hold values of the data row being processed. In summary mode a bill with several lines
        /// prints the bill number, date and party taken from its last line.
        /// </summary>
        private string BillNo;
        private string BillStr;
        private string TaxCode;
        private string BillDate;
        private string PartyName;
        private string PartyTin;
        private string EntryAmt;
        private string TaxAmt;
        /// <summary>
        /// Per-bill sums that summary mode prints and resets when a bill closes. Category mode uses
        /// only TotGrossAmt, and only for a single line.
        /// </summary>
        private decimal TotEntryAmt;
        private decimal TotTaxAmt;
        private decimal TotGrossAmt;
        private decimal TotAddTaxAmt;
        /// <summary>
        /// The row's TaxAmt split into a base tax part and an additional part. The split only
        /// happens when the row has a surcharge rate.
        /// </summary>
        private decimal ActualTaxAmt;
        private decimal AddTaxAmt;
        /// <summary>
        /// Grand totals over all fetched rows, printed in the final "Total:" row.
        /// </summary>
        private decimal GTotEntryAmt;
        private decimal GTotTaxAmt;
        private decimal GTotAddTaxAmt;
        private decimal GTotGrossAmt;
        /// <summary>
        /// Running serial number of printed bills. It also fixes the table row in summary mode.
        /// </summary>
        private int Sno;
        /// <summary>
        /// True while the next data row is expected to start a new bill in category mode, so that
        /// row gets the serial number and bill details.
        /// </summary>
        private bool lHdr;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.Name = "VATForm201AGujrat";
            this.Text = "VAT Form 201 - A";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Pads the licence value to 11 characters, and PrintForm puts one character in each cell.
        /// PadRight never shortens a string, so a longer value produces more cells.
        /// </summary>
        private string ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// Added to rgb2 in SetFormLoad. Its Checked state decides in ViewData whether the list is
        /// printed per bill or per line.
        /// </summary>
        public ZenroLor.BrironexCheckBoxHost chkPrintCommWise = new ZenroLor.BrironexCheckBoxHost();
        /// <summary>
        /// Heading and table for the tax-type summary. PostViewData passes them to ShowPreview as a
        /// separate list from the main form objects.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();
        public VATForm201AGujrat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same as the default constructor, but keeps the caller's object in Tag.
        /// </summary>
        public VATForm201AGujrat(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Recreates every render table and an empty dtListA on each load. It then adds the
        /// commodity check box to rgb2 and turns the preview to landscape.
        /// </summary>
        public override void SetFormLoad()
        {

            rtHeading = new RenderTable();
            rtRcNo = new RenderTable();
            rtnRcNo = new RenderTable();
            rtBusinessName = new RenderTable();
            rtListA = new RenderTable();
            rtSign = new RenderTable();
            rtNote = new RenderTable();
            dtListA = new DataTable();
            base.SetFormLoad();
            this.rgb2.Visible = true;
            this.rgb2.Items.Add(this.chkPrintCommWise);
            this.chkPrintCommWise.Name = "chkPrintCommWise";
            this.chkPrintCommWise.Text = "Print Bills Commodity (Product Category)  Wise";
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            RptName = (this.Text + "(Gujarat)");
            this.chkPrintCommWise.TabIndex = 2;
            this.chkPrintCommWise.Width = 250;
            this.tsbTaxDetail.TabIndex = 3;

        }
        public override void ViewData()
        {
            // A ticked box hands the whole job to PrintDataWithCategory, and the summary code
            // below is skipped.
            if (this.chkPrintCommWise.Checked == true)
            {
                this.PrintDataWithCategory();
            }
            else
            {
                // Clears every row, heading rows included. Bills are then written from row 3, and
                // PrintForm writes rows 0 to 2 later.
                rtListA.Rows.Delete(0, rtListA.Rows.Count);
                // The upper date bound sent is midnight at the start of the day after the chosen
                // end date. The tax filter is the two sales codes joined, the same text shown in
                // the tax types table.
                dtListA = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125).Tables[0];
                // Resets the serial number and the running sums before the rows are walked.
                Sno = 0;
                GTotEntryAmt = 0;
                GTotTaxAmt = 0;
                GTotAddTaxAmt = 0;
                GTotGrossAmt = 0;
                TotEntryAmt = 0;
                TotTaxAmt = 0;
                ActualTaxAmt = 0;
                AddTaxAmt = 0;
                TotGrossAmt = 0;
                if (dtListA.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtListA.Rows)
                    {
                        // The bill number is Series followed by InvNo. Any TrnStatus other than
                        // "A" gets " CANCEL" added, but its amounts are still summed below.
                        BillNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                        if (dr["TrnStatus"].ToString() == "A")
                        {
                            BillStr = BillNo;
                        }
                        else
                        {
                            BillStr = BillNo + " CANCEL";
                        }
                        TaxCode = dr["TaxCode"].ToString();
                        BillDate = dr["EntryDate"].ToString();
                        GetPartyNameWithAddress(dr, ref PartyName);
                        PartyTin = dr["Tin"].ToString();
                        EntryAmt = dr["VoucherAmt"].ToString();
                        TaxAmt = dr["TaxAmt"].ToString();

                        // Example for a row with a surcharge rate: TaxableAmt 1000, TaxRate 4 and
                        // TaxAmt 50 give ActualTaxAmt 1000 × 4 / 100 = 40 and AddTaxAmt 50 − 40 =
                        // 10. Without a surcharge rate, all 50 is ActualTaxAmt.
                        if (GeneralClass.SwilConvert.ToDecimal(dr["SCRate"]) > 0 || GeneralClass.SwilConvert.ToDecimal(dr["AdSCRate"]) > 0)
                        {
                            // Rounds to gblintAmountRoundOfFactor decimal places, and the
                            // additional tax takes the rounding remainder.
                            ActualTaxAmt = Math.Round((GeneralClass.SwilConvert.ToDecimal(dr["TaxableAmt"]) * GeneralClass.SwilConvert.ToDecimal(dr["TaxRate"])) / 100, SystemClass.General.gblintAmountRoundOfFactor);
                            AddTaxAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(TaxAmt) - GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt), SystemClass.General.gblintAmountRoundOfFactor);
                        }
                        else
                        {
                            ActualTaxAmt = GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                            AddTaxAmt = 0;
                        }

                        // Gross adds the value, base tax and additional tax. With VoucherAmt 1000
                        // and the example split of 40 and 10, this row adds 1050 to both the bill
                        // and grand totals.
                        TotEntryAmt = TotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTaxAmt = TotTaxAmt + ActualTaxAmt;
                        TotAddTaxAmt = TotAddTaxAmt + AddTaxAmt;
                        TotGrossAmt = TotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + ActualTaxAmt + AddTaxAmt;

                        GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt);
                        GTotAddTaxAmt = GTotAddTaxAmt + GeneralClass.SwilConvert.ToDecimal(AddTaxAmt);
                        GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt) + GeneralClass.SwilConvert.ToDecimal(AddTaxAmt);

                        // Both values are reassigned on the next row anyway. Zeroing them here
                        // only keeps a stale split from being read between rows.
                        ActualTaxAmt = 0;
                        AddTaxAmt = 0;

                        // IndexOf scans the row collection, so this and each later lookup is
                        // linear in the number of rows. Any row before the last is checked against
                        // its successor.
                        if (dr.Table.Rows.IndexOf(dr) != dtListA.Rows.Count - 1)
                        {
                            // A different key on the next row means this line ends the bill. The
                            // summed row is then written and the per-bill sums start over.
                            if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) != (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["FKSeriesID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["ID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["TranName"].ToString()))
                            {
                                // The table row index is the count of printed bills plus 3, because
                                // rows 0 to 2 hold the column headings, so bills follow one another
                                // with no blank rows.
                                GenerateRow(rtListA, Sno + 3, (Sno = Sno + 1) + ".", BillStr, BillDate, PartyName, PartyTin, "", TotEntryAmt.ToString(), TotTaxAmt.ToString(), TotAddTaxAmt.ToString(), TotGrossAmt.ToString());
                                TotEntryAmt = 0;
                                TotTaxAmt = 0;
                                TotAddTaxAmt = 0;
                                TotGrossAmt = 0;
                            }

                        }
                        else
                        {
                            // The last data row always closes the current bill, because there is
                            // no successor to compare with.
                            GenerateRow(rtListA, Sno + 3, (Sno = Sno + 1) + ".", BillStr, BillDate, PartyName, PartyTin, "", TotEntryAmt.ToString(), TotTaxAmt.ToString(), TotAddTaxAmt.ToString(), TotGrossAmt.ToString());
                            TotEntryAmt = 0;
                            TotTaxAmt = 0;
                            TotAddTaxAmt = 0;
                            TotGrossAmt = 0;
                        }

                    }

                    // Appended after the last written row, and only when rows were fetched. An
                    // empty result instead gets the NIL row from PrintForm.
                    GenerateRow(rtListA, rtListA.Rows.Count, "", "", "", "", "", "Total:", GTotEntryAmt.ToString(), GTotTaxAmt.ToString(), GTotAddTaxAmt.ToString(), GTotGrossAmt.ToString());
                }
            }
        }
        /// <summary>
        /// Runs after ViewData has filled dtListA and rtListA.
        /// </summary>
        public override void PostViewData()
        {
            DataSet MyDataSet = new DataSet();
            // Works on a copy, so removing columns for the export leaves dtListA intact for
            // PrintForm's row-count check.
            MyDataSet.Tables.Add(dtListA.Copy());
            // DataColumnCollection.Remove throws when the column is absent, so the service result
            // must contain every column named here.
            MyDataSet.Tables[0].Columns.Remove("PartyId");
            MyDataSet.Tables[0].Columns.Remove("Address");
            MyDataSet.Tables[0].Columns.Remove("Pincode");
            MyDataSet.Tables[0].Columns.Remove("Series");
            MyDataSet.Tables[0].Columns.Remove("PermitNo");
            MyDataSet.Tables[0].Columns.Remove("RefNo");
            MyDataSet.Tables[0].Columns.Remove("RefReturnNo");
            MyDataSet.Tables[0].Columns.Remove("RefDate");
            MyDataSet.Tables[0].Columns.Remove("TrnStatus");
            MyDataSet.Tables[0].Columns.Remove("FkSeriesID");
            MyDataSet.Tables[0].Columns.Remove("ID");
            MyDataSet.Tables[0].Columns.Remove("VoucherAmt");
            MyDataSet.Tables[0].Columns.Remove("CatName");
            MyDataSet.Tables[0].Columns.Remove("ScheduleNo");
            MyDataSet.Tables[0].Columns.Remove("SerialNo");
            MyDataSet.Tables[0].Columns.Remove("TaxCode");
            MyDataSet.Tables[0].Columns.Remove("RefInvNo");
            MyDataSet.Tables[0].Columns.Remove("RefInvDate");
            MyDataSet.Tables[0].Columns.Remove("RefAmt");
            MyDataSet.Tables[0].Columns.Remove("RefTaxAmt");
            MyDataSet.Tables[0].Columns.Remove("TaxRate");
            MyDataSet.Tables[0].Columns.Remove("SCRate");
            MyDataSet.Tables[0].Columns.Remove("AdSCRate");
            MyDataSet.Tables[0].Columns.Remove("ReturnType");
            MyDataSet.Tables[0].Columns.Remove("FreeAmt");
            MyDataSet.Tables[0].Columns.Remove("FreeTaxAmt");
            MyDataSet.Tables[0].Columns.Remove("TaxableAmtWithoutfree");

            MyDataSet.Tables[0].Columns.Remove("TaxAmtWithoutfree");
            MyDataSet.Tables[0].Columns.Remove("TranName");
            MyDataSet.Tables[0].Columns.Remove("InvNo");

            // Both added columns stay empty in the export.
            MyDataSet.Tables[0].Columns.Add("Goods With HSN");
            MyDataSet.Tables[0].Columns.Add("FormType");

            // Each SetOrdinal call shifts the columns around it, so the final layout depends on
            // the order of these calls as well as their indexes.
            MyDataSet.Tables[0].Columns["BillNo"].SetOrdinal(0);
            MyDataSet.Tables[0].Columns["EntryDate"].SetOrdinal(1);
            MyDataSet.Tables[0].Columns["Party"].SetOrdinal(3);
            MyDataSet.Tables[0].Columns["Tin"].SetOrdinal(2);
            MyDataSet.Tables[0].Columns["Station"].SetOrdinal(4);
            MyDataSet.Tables[0].Columns["TaxableAmt"].SetOrdinal(6);
            MyDataSet.Tables[0].Columns["BillAmt"].SetOrdinal(8);
            MyDataSet.Tables[0].Columns["TaxAmt"].SetOrdinal(7);
            MyDataSet.Tables[0].Columns["Goods With HSN"].SetOrdinal(5);
            MyDataSet.Tables[0].Columns["FormType"].SetOrdinal(9);

            ExportToExcelTemplate(MyDataSet, this.Text, "GujaratVat201A", 5);
            // Fills heading rows 0 to 2 of rtListA, which stay empty until now because bills were
            // written from row 3.
            PrintForm();
            RenderText FooterTextpara1 = new RenderText("\rA. List showing sale of goods to registered dealers.");

            RenderText textHead = new RenderText(
                        "\rDECLARATION\r\r",
                            new Font("Times New Roman", 12, FontStyle.Bold),
                            AlignHorzEnum.Center);
            RenderText FooterTextpara2 = new RenderText("                        I___________________________________________"+
                "(name in CAPITALS), hereby declare that the contents of the above lists and tables are true and correct and nothing has been concealed therein.\r\r");
            RenderText FooterText = new RenderText(" ");

            // The order of this array is the order the parts appear in the preview.
            RenderObject[] ro = { rtHeading, rtRcNo, FooterText, rtBusinessName, FooterTextpara1, rtListA, textHead, 
                                  FooterTextpara2, rtSign,rtNote };

            RenderObject[] TaxTypesLst = { rtxtTxHead1, this.rtTxType };
            ShowPreview(ro, TaxTypesLst);
        }
        /// <summary>
        /// Writes all fixed text and styling: the title, the R.C. number grid, the business name
        /// and period, the list headings, the signature block, the note and the tax types table.
        /// </summary>
        public void PrintForm()
        {
            rtHeading.Cols[0].Width = 2.3;
            rtHeading.Cols[2].Width = 2.4;
            // Lets the long list title in row 2 run across the first two columns.
            rtHeading.Cells[2, 0].SpanCols = 2;

            rtHeading.Rows[0].Style.FontBold = true;
            rtHeading.Rows[0].Style.FontSize = 14;

            rtHeading.Rows[2].Style.FontBold = true;
            rtHeading.Rows[2].Style.FontSize = 13;

            rtHeading.Rows[1].Style.FontSize = 9;

            rtHeading.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHeading.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rtHeading, 0, "", "FORM 201A", "APPENDIX TO FORM 201");
            GenerateRow(rtHeading, 1, "", "(List of sale)\r[See sub-rule(2) of rule 19]", "");
            GenerateRow(rtHeading, 2, "\rList of sale of goods against tax invoice in the state\r\r", "", "");

            rtnRcNo.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtnRcNo.Style.GridLines.All = new LineDef(Color.Black);

            // Puts each character of ComTin in its own bordered cell, so the number prints as a
            // row of boxes.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtnRcNo.Cells[0, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtnRcNo.Cells[0, i].Text = ComTin.Substring(i, 1);

            }

            rtRcNo.Cols[0].Width = 1;
            rtRcNo.Cells[0, 1].SpanCols = 2;
            rtRcNo.Cells[0, 0].Text = "R.C.No.";
            // Nests the boxed number table inside the right-hand cell of the R.C. No. line.
            rtRcNo.Cells[0, 1].RenderObject = rtnRcNo;


            rtBusinessName.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtBusinessName.Style.GridLines.All = new LineDef(Color.Black);

            rtBusinessName.Cols[0].Width = 2;
            rtBusinessName.Cells[0, 0].Text = "Name and style of the business";
            rtBusinessName.Cells[0, 1].Text = SystemClass.General.gblstrCompanyName;
            rtBusinessName.Cells[1, 0].Text = "Tax Period";

            // Index 6 picks the seventh entry of the current culture's default date formats for
            // both ends of the period.
            rtBusinessName.Cells[1, 1].Text = "From " + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString() + " To " +
                                              GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6].ToString();


            rtListA.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtListA.Style.GridLines.All = new LineDef(Color.Black);
            rtListA.Cols[0].Width = 0.4;
            rtListA.Cols[1].Width = 0.8;
            rtListA.Cols[2].Width = 0.7;
            rtListA.Cols[4].Width = 1.0;
            rtListA.Cols[5].Width = 0.5;
            rtListA.Cols[6].Width = 1.0;
            rtListA.Cols[7].Width = 0.7;
            rtListA.Cols[8].Width = 0.7;
            rtListA.Cols[9].Width = 1.0;

            // Alignment for row 3, the first row under the headings. PrintNil overrides it to
            // centre when there are no bills.
            rtListA.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListA.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListA.Cells[3, 9].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtListA.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;


            // Sr. No., invoice number and date each span all three heading rows. Name and R.C.
            // number share group (a) over columns 3 and 4, and the five turnover columns share
            // group (b).
            rtListA.Cells[0, 0].SpanRows = 3;
            rtListA.Cells[0, 1].SpanRows = 3;
            rtListA.Cells[0, 2].SpanRows = 3;
            rtListA.Cells[0, 3].SpanCols = 2;
            rtListA.Cells[1, 3].SpanCols = 2;
            rtListA.Cells[0, 5].SpanCols = 5;
            rtListA.Cells[1, 5].SpanCols = 5;

            rtListA.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtListA, 0, "Sr.No.", "Tax Invoice No.", "Date", "Name and RC No. of the registered dealer to whom goods sold", "", "Turnover of sale of taxable goods", "", "", "", "");
            GenerateRow(rtListA, 1, "", "", "", "(a)", "", "(b)", "", "", "", "");
            GenerateRow(rtListA, 2, "", "", "", "Name\r(i)", "R.C.No.\r(ii)", "Goods with HSN", "Value of goods", "Tax", "Add. Tax", "Total");

            rtSign.Cols[0].Width = 7;

            rtSign.Cells[0, 0].Text = "Place:";
            rtSign.Cells[0, 1].Text = "Full Signature of authorised signatory";
            rtSign.Cells[1, 0].Text = "Date:";
            rtSign.Cells[1, 1].Text = "Name";
            rtSign.Cells[2, 1].Text = "Status";

            rtNote.Cols[0].Width = 0.5;
            rtNote.Cells[0, 0].Text = " ";
            rtNote.Cells[0, 1].Text = " ";
            rtNote.Cells[1, 0].Text = "Note :";
            rtNote.Cells[1, 1].Text = "An authorised person along shall sign each page of this list. A list signed by any person not authorised or an unsigned list";


            // An empty result puts NIL in row 3. Category mode may already have done this in
            // PrintDataWithCategory.
            if (dtListA.Rows.Count == 0)
            {
                PrintNil();

            }


            // The tax types table lists, in row 3, the same combined tax codes used to filter the
            // fetched bills.
            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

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
          
            GenerateRow(rtTxType, 0, "Tax Types For Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125);


        }
        /// <summary>
        /// Walks the same fetched rows as summary mode but writes one table row per data row, at
        /// its row index plus 3. Only a bill's first line shows the serial number, bill number,
        /// date and party.
        /// </summary>
        public void PrintDataWithCategory()
        {
            rtListA.Rows.Delete(0, rtListA.Rows.Count);
            dtListA = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125).Tables[0];

            Sno = 0;
            // Starts with lHdr true so the first data row is treated as the start of a bill.
            lHdr = true;
            GTotEntryAmt = 0;
            GTotTaxAmt = 0;
            GTotGrossAmt = 0;
            TotGrossAmt = 0;
            GTotAddTaxAmt = 0;

            if (dtListA.Rows.Count > 0)
            {
                foreach (DataRow dr in dtListA.Rows)
                {
                    BillNo = dr["Series"].ToString() + dr["InvNo"].ToString();
                    if (dr["TrnStatus"].ToString() == "A")
                    {
                        BillStr = BillNo;
                    }
                    else
                    {
                        BillStr = BillNo + " CANCEL";
                    }
                    TaxCode = dr["TaxCode"].ToString();
                    BillDate = dr["EntryDate"].ToString();
                    GetPartyNameWithAddress(dr, ref PartyName);
                    PartyTin = dr["Tin"].ToString();
                    EntryAmt = dr["VoucherAmt"].ToString();
                    TaxAmt = dr["TaxAmt"].ToString();
                    if (GeneralClass.SwilConvert.ToDecimal(dr["SCRate"]) > 0 || GeneralClass.SwilConvert.ToDecimal(dr["AdSCRate"]) > 0)
                    {
                        ActualTaxAmt = Math.Round((GeneralClass.SwilConvert.ToDecimal(dr["TaxableAmt"]) * GeneralClass.SwilConvert.ToDecimal(dr["TaxRate"])) / 100, SystemClass.General.gblintAmountRoundOfFactor);
                        AddTaxAmt = Math.Round(GeneralClass.SwilConvert.ToDecimal(TaxAmt) - GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt), SystemClass.General.gblintAmountRoundOfFactor);
                    }
                    else
                    {
                        ActualTaxAmt = GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        AddTaxAmt = 0;
                    }

                    // Here TotGrossAmt is the gross of this one line only. It is printed on the
                    // line and then zeroed.
                    TotGrossAmt = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt) + GeneralClass.SwilConvert.ToDecimal(AddTaxAmt);

                    GTotEntryAmt = GTotEntryAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmt = GTotTaxAmt + GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt);
                    GTotAddTaxAmt = GTotAddTaxAmt + GeneralClass.SwilConvert.ToDecimal(AddTaxAmt);
                    GTotGrossAmt = GTotGrossAmt + GeneralClass.SwilConvert.ToDecimal(EntryAmt) + GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt) + GeneralClass.SwilConvert.ToDecimal(AddTaxAmt);

                    // Trace for keys A, A, B: row 0 matches the next row with lHdr true, so it
                    // prints in full as "1." and lHdr turns false. Row 1 differs from the next row
                    // with lHdr false, so it prints amounts only and lHdr turns true. Row 2 is
                    // last and differs from row 1, so it prints in full as "2.".
                    if (dr.Table.Rows.IndexOf(dr) != dtListA.Rows.Count - 1)
                    {
                        if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) == (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["FKSeriesID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["ID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["TranName"].ToString()) && lHdr == true)
                        {
                            // Amounts are printed as their raw text from the row, not as
                            // reformatted decimals.
                            GenerateRow(rtListA, dr.Table.Rows.IndexOf(dr) + 3, (Sno = Sno + 1) + ".", BillStr, BillDate, PartyName, PartyTin, "", EntryAmt, ActualTaxAmt.ToString(), AddTaxAmt.ToString(), TotGrossAmt.ToString());
                            lHdr = false;
                            TotGrossAmt = 0;
                        }

                        else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) == (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["FKSeriesID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["ID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["TranName"].ToString()) && lHdr == false)
                        {
                            GenerateRow(rtListA, dr.Table.Rows.IndexOf(dr) + 3, "", "", "", "", "", "", EntryAmt, ActualTaxAmt.ToString(), AddTaxAmt.ToString(), TotGrossAmt.ToString());
                            TotGrossAmt = 0;
                        }
                        else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) != (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["FKSeriesID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["ID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["TranName"].ToString()) && lHdr == false)
                        {
                            GenerateRow(rtListA, dr.Table.Rows.IndexOf(dr) + 3, "", "", "", "", "", "", EntryAmt, ActualTaxAmt.ToString(), AddTaxAmt.ToString(), TotGrossAmt.ToString());
                            lHdr = true;
                            TotGrossAmt = 0;
                        }
                        else if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) != (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["FKSeriesID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["ID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) + 1]["TranName"].ToString()) && lHdr == true)
                        {
                            GenerateRow(rtListA, dr.Table.Rows.IndexOf(dr) + 3, (Sno = Sno + 1) + ".", BillStr, BillDate, PartyName, PartyTin, "", EntryAmt, ActualTaxAmt.ToString(), AddTaxAmt.ToString(), TotGrossAmt.ToString());
                            TotGrossAmt = 0;
                        }


                    }
                    else if (dtListA.Rows.Count == 1)
                    {
                        GenerateRow(rtListA, dr.Table.Rows.IndexOf(dr) + 3, (Sno = Sno + 1) + ".", BillStr, BillDate, PartyName, PartyTin, "", EntryAmt, ActualTaxAmt.ToString(), AddTaxAmt.ToString(), TotGrossAmt.ToString());
                        TotGrossAmt = 0;
                    }
                    else
                    {
                        // The last of several rows has no successor, so it is compared with its
                        // predecessor instead. A match means it continues a bill, and a different
                        // key means it is a one-line bill.
                        if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) == (dtListA.Rows[dr.Table.Rows.IndexOf(dr) - 1]["FKSeriesID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) - 1]["ID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) - 1]["TranName"].ToString()))
                        {
                            GenerateRow(rtListA, dr.Table.Rows.IndexOf(dr) + 3, "", "", "", "", "", "", EntryAmt, ActualTaxAmt.ToString(), AddTaxAmt.ToString(), TotGrossAmt.ToString());
                            TotGrossAmt = 0;
                        }

                        if ((dr["FKSeriesID"].ToString() + dr["ID"].ToString() + dr["TranName"].ToString()) != (dtListA.Rows[dr.Table.Rows.IndexOf(dr) - 1]["FKSeriesID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) - 1]["ID"].ToString()) + (dtListA.Rows[dr.Table.Rows.IndexOf(dr) - 1]["TranName"].ToString()))
                        {
                            GenerateRow(rtListA, dr.Table.Rows.IndexOf(dr) + 3, (Sno = Sno + 1) + ".", BillStr, BillDate, PartyName, PartyTin, "", EntryAmt, ActualTaxAmt.ToString(), AddTaxAmt.ToString(), TotGrossAmt.ToString());
                            TotGrossAmt = 0;
                        }
                    }
                }
                // Appended after the last line written and holds the grand totals of all lines.
                GenerateRow(rtListA, rtListA.Rows.Count, "", "", "", "", "", "Total:", GTotEntryAmt.ToString(), GTotTaxAmt.ToString(), GTotAddTaxAmt.ToString(), GTotGrossAmt.ToString());
            }
            else
            {
                PrintNil();
            }
        }
        public void PrintNil()
        {
            GenerateRow(rtListA, 3, "", "N", "", "", "", "I", "", "", "", "L");
            rtListA.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[3, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
        }
        /// <summary>
        /// Writes the combined sales tax codes into the value, tax and additional tax columns of
        /// row 3, the first row under the headings.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rtListA, 3, "", "", "", "", "", "", SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125, SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125, SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125, "");
        }
    }
}
