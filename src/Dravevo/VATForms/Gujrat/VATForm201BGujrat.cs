/*
 * Builds a landscape print preview and an Excel export that list purchase invoices and purchase
 * credit notes for the chosen date range, in the layout of Form 201B. SetFormLoad creates empty
 * render tables and adds a checkbox to the ribbon group. ViewData fetches bill rows from the web
 * service into dtListA and fills rtListA, either one line per bill or, when the checkbox is
 * ticked, one line per data row through PrintDataWithCategory. PostViewData then exports a trimmed
 * copy of dtListA, calls PrintForm to lay out the headings, R.C. number boxes, column headers,
 * signature and note, and passes the render objects to ShowPreview. dtListA and the running-total
 * fields are shared between these methods, so PostViewData works on whatever the last ViewData
 * call left there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using ErrorClass;
using C1.C1Preview;
using ZenroLor;
using Microsoft.Win32;
using C1.Win.C1Ribbon;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Gujrat
{
    public class VATForm201BGujrat : BaseVATFormNew
    {
        public VATForm201BGujrat()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but also stores the caller's object in the
        /// form's Tag.
        /// </summary>
        public VATForm201BGujrat(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Web service client used by both ViewData paths to fetch the bill rows.
        /// </summary>
        wsVatForms objwsVatForms = new wsVatForms();





        /// <summary>
        /// Render tables that PrintForm lays out and ViewData fills; SetFormLoad replaces each with
        /// a fresh empty table.
        /// </summary>
        private RenderTable rtHeading;
        private RenderTable rtRcNo;
        private RenderTable rtnRcNo;
        private RenderTable rtListA;
        private RenderTable rtSign;
        private RenderTable rtNote;
        private RenderTable rtBusinessName;
        /// <summary>
        /// Last fetched bill rows. Both ViewData paths fill it, PostViewData exports a copy of it,
        /// and PrintForm checks its row count to decide on a nil report.
        /// </summary>
        private DataTable dtListA;
        /// <summary>
        /// Scratch values for the data row currently being processed; each loop pass overwrites
        /// them.
        /// </summary>
        String BillNo, TaxCode, BillDate, PartyName, PartyTin, EntryAmt, TaxAmt;
        /// <summary>
        /// In ViewData the Tot* fields sum the rows of one bill and are reset after that bill's
        /// line is written. The GTot* fields sum every row and feed the final Total line. In
        /// PrintDataWithCategory, TotGrossAmt holds only the current row's gross.
        /// </summary>
        Decimal TotEntryAmt, TotTaxAmt, TotGrossAmt, TotAddTaxAmt, ActualTaxAmt, AddTaxAmt,
            GTotEntryAmt, GTotTaxAmt, GTotAddTaxAmt, GTotGrossAmt;
        /// <summary>
        /// Sno is the printed serial number; it also fixes the output row in ViewData. lHdr is true
        /// in PrintDataWithCategory while the next row still needs the bill's header columns.
        /// </summary>
        Int32 Sno; bool lHdr;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Padded to at least 11 characters, so PrintForm draws at least 11 single-character boxes.
        /// For example, a 5-character value gets 6 trailing spaces, which become 6 blank boxes; a
        /// longer value is left unchanged.
        /// </summary>
        private string ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// Added to ribbon group rgb2 in SetFormLoad; its Checked state chooses which ViewData path
        /// runs.
        /// </summary>
        public ZenroLor.BrironexCheckBoxHost chkPrintCommWise = new ZenroLor.BrironexCheckBoxHost();

        /// <summary>
        /// Recreates the render tables and dtListA before calling the base load, so each load
        /// starts from empty objects; rtTxType and rtxtTxHead1 are field-initialised instead and
        /// are not replaced here.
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
            dtListA = new System.Data.DataTable();
            base.SetFormLoad();
            // Shows the ribbon group and places the commodity-wise checkbox in it.
            this.rgb2.Visible = true;
            this.rgb2.Items.Add(chkPrintCommWise);

           

            this.chkPrintCommWise.Name = "chkPrintCommWise";
            this.chkPrintCommWise.Text = "Print Bills Commodity (Product Category)  Wise";


            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            // Text comes from InitializeComponent, so the report name becomes "VAT Form 201 -
            // B(Gujarat)".
            RptName = this.Text + "(Gujarat)";
            chkPrintCommWise.TabIndex = 2;
            chkPrintCommWise.Width = 260;
            tsbTaxDetail.TabIndex = 3;
            
        }

        public override void ViewData()
        {
            
            // Ticked means one printed line per data row (PrintDataWithCategory); otherwise rows
            // of the same bill are merged into one line below.
            if (chkPrintCommWise.Checked)
            {
                PrintDataWithCategory();
            }
            else
            {
                // Deletes every row, header rows included; PrintForm rewrites header rows 0 to 2
                // later, and data starts at row 3.
                rtListA.Rows.Delete(0, rtListA.Rows.Count);
                // The upper date passed is midnight of the day after the selected end date, so an
                // end date of 31 March is sent as 1 April 00:00. The last argument joins the two
                // purchase tax-type codes into one string.
                dtListA = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125).Tables[0];
                Sno = 0;
                GTotEntryAmt = 0.00M;
                GTotTaxAmt = 0.00M;
                GTotAddTaxAmt = 0.00M;
                GTotGrossAmt = 0.00M;

                TotEntryAmt = 0.00M; TotTaxAmt = 0.00M; ActualTaxAmt = 0.00M; AddTaxAmt = 0.00M;
                TotGrossAmt = 0.00M;
                if (dtListA.Rows.Count > 0)
                {
                    // Consecutive rows sharing the same FKSeriesID, ID and TranName are treated as
                    // one bill; their amounts build up in the Tot* fields until the key changes.
                    foreach (DataRow myRow in dtListA.Rows)
                    { 
                        BillNo = myRow["RefNo"].ToString();
                        TaxCode = myRow["TaxCode"].ToString(); 
                        BillDate = myRow["EntryDate"].ToString();
                        GetPartyNameWithAddress(myRow, ref PartyName); 
                        PartyTin = myRow["Tin"].ToString();
                        EntryAmt = myRow["VoucherAmt"].ToString(); 
                        TaxAmt = myRow["TaxAmt"].ToString();
                        AddTaxAmt = 0.00M;
                        // With a positive SCRate or AdSCRate, the tax is split. The basic tax is
                        // TaxableAmt × TaxRate / 100, rounded to gblintAmountRoundOfFactor places,
                        // and the rest of TaxAmt is additional tax. For example, TaxableAmt 1000,
                        // TaxRate 4 and TaxAmt 50 give ActualTaxAmt 40 and AddTaxAmt 10.
                        if (GeneralClass.SwilConvert.ToDecimal(myRow["SCRate"]) > 0 || GeneralClass.SwilConvert.ToDecimal(myRow["AdSCRate"]) > 0)
                        {
                            ActualTaxAmt = Math.Round((GeneralClass.SwilConvert.ToDecimal(myRow["TaxableAmt"]) * GeneralClass.SwilConvert.ToDecimal(myRow["TaxRate"]) / 100), SystemClass.General.gblintAmountRoundOfFactor);
                            AddTaxAmt = Math.Round((GeneralClass.SwilConvert.ToDecimal(TaxAmt) - GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt)), SystemClass.General.gblintAmountRoundOfFactor);
                        }
                        else
                        {
                            // Without surcharge rates, the whole TaxAmt counts as basic tax and no
                            // additional tax is shown.
                            ActualTaxAmt = GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                            AddTaxAmt = 0.00M;
                        }
                        

                        // Gross is VoucherAmt plus basic tax plus additional tax; with the numbers
                        // above, 1000 + 40 + 10 gives 1050. The bill sums and the grand sums are
                        // fed the same values.
                        TotEntryAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTaxAmt += ActualTaxAmt;
                        TotAddTaxAmt += AddTaxAmt;
                        TotGrossAmt += (GeneralClass.SwilConvert.ToDecimal(EntryAmt) + ActualTaxAmt + AddTaxAmt);

                        GTotEntryAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GTotTaxAmt += ActualTaxAmt;
                        GTotAddTaxAmt += AddTaxAmt;
                        GTotGrossAmt += (GeneralClass.SwilConvert.ToDecimal(EntryAmt) + ActualTaxAmt + AddTaxAmt);

                        // Cleared so the next row starts its tax split from zero.
                        ActualTaxAmt = 0.00M;
                        AddTaxAmt = 0.00M;

                        // A bill line is written only while the accumulated gross is nonzero.
                        // Otherwise the Tot* sums are not reset and carry into the following
                        // bill's sums.
                        if (TotGrossAmt != 0)
                        {
                            // For any row but the last, the line is written only when the next
                            // row's key differs, that is, at the end of a bill. The last row
                            // always closes its bill.
                            if ((myRow.Table.Rows.IndexOf(myRow) != dtListA.Rows.Count - 1))
                            {
                                if ((myRow["FKSeriesID"].ToString() + myRow["ID"].ToString() + myRow["TranName"].ToString() != dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["FKSeriesID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["ID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["TranName"].ToString()))
                                {
                                    // Output row is Sno + 3 because rows 0 to 2 hold the column
                                    // headers. Sno is incremented inside the call, so the first
                                    // bill shows "1." at row 3. Bill number, date, party and TIN
                                    // come from the bill's last data row, and the Goods with HSN
                                    // column is left blank.
                                    GenerateRow(rtListA, Sno + 3, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", BillNo, BillDate, PartyName, PartyTin, "", TotEntryAmt.ToString(), TotTaxAmt.ToString(), TotAddTaxAmt.ToString(), TotGrossAmt.ToString() });
                                    TotEntryAmt = 0.00M; TotTaxAmt = 0.00M; TotAddTaxAmt = 0.00M; TotGrossAmt = 0.00M;
                                }
                            }
                            else
                            {
                                GenerateRow(rtListA, Sno + 3, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", BillNo, BillDate, PartyName, PartyTin, "", TotEntryAmt.ToString(), TotTaxAmt.ToString(), TotAddTaxAmt.ToString(), TotGrossAmt.ToString() });
                                TotEntryAmt = 0.00M; TotTaxAmt = 0.00M; TotAddTaxAmt = 0.00M; TotGrossAmt = 0.00M;
                            }
                        }
                    }
                    // Appended at Rows.Count, directly after the last bill line, and only when
                    // rows were fetched.
                    GenerateRow(rtListA, rtListA.Rows.Count, new string[] { "", "", "", "", "", "Total:", GTotEntryAmt.ToString(), GTotTaxAmt.ToString(), GTotAddTaxAmt.ToString(), GTotGrossAmt.ToString() });
                }
            }
        }

        public override void PostViewData()
        {
           // Works on a copy so that removing columns leaves dtListA intact for PrintForm's nil
           // check.
           DataSet ds = new DataSet(); 
           ds.Tables.Add(dtListA.Copy()); 
           // DataColumnCollection.Remove throws ArgumentException for an absent column, so the
           // service result must contain every column named in this block.
           ds.Tables[0].Columns.Remove("PartyId"); 
           ds.Tables[0].Columns.Remove("Address"); 
           ds.Tables[0].Columns.Remove("Pincode"); 
           ds.Tables[0].Columns.Remove("Series"); 
           ds.Tables[0].Columns.Remove("PermitNo");
           ds.Tables[0].Columns.Remove("RefNo"); 
           ds.Tables[0].Columns.Remove("RefReturnNo"); 
           ds.Tables[0].Columns.Remove("RefDate");
           ds.Tables[0].Columns.Remove("TrnStatus"); 
           ds.Tables[0].Columns.Remove("FkSeriesID"); 
           ds.Tables[0].Columns.Remove("ID"); 
           ds.Tables[0].Columns.Remove("VoucherAmt"); 
           ds.Tables[0].Columns.Remove("CatName");
           ds.Tables[0].Columns.Remove("ScheduleNo"); 
           ds.Tables[0].Columns.Remove("SerialNo"); 
           ds.Tables[0].Columns.Remove("TaxCode"); 
           ds.Tables[0].Columns.Remove("RefInvNo");
           ds.Tables[0].Columns.Remove("RefInvDate"); 
           ds.Tables[0].Columns.Remove("RefAmt"); 
           ds.Tables[0].Columns.Remove("RefTaxAmt"); 
           ds.Tables[0].Columns.Remove("TaxRate");
           ds.Tables[0].Columns.Remove("SCRate"); 
           ds.Tables[0].Columns.Remove("AdSCRate"); 
           ds.Tables[0].Columns.Remove("ReturnType"); 
           ds.Tables[0].Columns.Remove("FreeAmt");
           ds.Tables[0].Columns.Remove("FreeTaxAmt");
           ds.Tables[0].Columns.Remove("TaxableAmtWithoutfree");
           ds.Tables[0].Columns.Remove("TaxAmtWithoutfree");
           ds.Tables[0].Columns.Remove("TranName");
           ds.Tables[0].Columns.Remove("InvNo");

           // Added empty so the exported sheet has these two columns.
           ds.Tables[0].Columns.Add("Goods With HSN");
           ds.Tables[0].Columns.Add("FormType");

           // Each SetOrdinal shifts the columns between the old and new positions. The final
           // layout therefore depends on the order of these calls, not only on the numbers given.
           ds.Tables[0].Columns["BillNo"].SetOrdinal(0);
           ds.Tables[0].Columns["EntryDate"].SetOrdinal(1);
           ds.Tables[0].Columns["Party"].SetOrdinal(3);
           ds.Tables[0].Columns["Tin"].SetOrdinal(2);
           ds.Tables[0].Columns["Station"].SetOrdinal(4);
           ds.Tables[0].Columns["TaxableAmt"].SetOrdinal(6);
           ds.Tables[0].Columns["BillAmt"].SetOrdinal(8);
           ds.Tables[0].Columns["TaxAmt"].SetOrdinal(7);
           ds.Tables[0].Columns["Goods With HSN"].SetOrdinal(5);
           ds.Tables[0].Columns["FormType"].SetOrdinal(9);


           // The trimmed copy goes to the Excel template, and PrintForm then builds the printed
           // layout from the render tables filled by ViewData.
           this.ExportToExcelTemplate(ds, this.Text, "GujaratVat201B",5);
           this.PrintForm();

            // These texts are created again on every preview.
            RenderText rtxtBlank = new RenderText(" ");
            RenderText rtxtTitle2 = new RenderText("\rA. List showing purchase of goods to registered dealers.");
            RenderText rtxtDeclaration = new RenderText("\rDECLARATION\r\r",
                new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
            RenderText rtxtDec = new RenderText("                        I___________________________________________(name in CAPITALS), hereby declare that the contents of the above lists and tables are true and correct and nothing has been concealed therein.\r\r");
           
            // The array order is the order in which the blocks appear in the preview.
            RenderObject[] rptObjects = new RenderObject[] { 
                rtHeading,
                rtRcNo,
                rtxtBlank,
                rtBusinessName,
                rtxtTitle2,
                rtListA,
                rtxtDeclaration,
                rtxtDec,
                rtSign,
                rtNote};

            // The tax-type summary is passed to ShowPreview separately from the main report body.
            RenderObject[] rtTax = new RenderObject[]{
                rtxtTxHead1, rtTxType
            };

            ShowPreview(rptObjects, rtTax);
        }

        /// <summary>
        /// Created once per form instance and reused by every preview.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r",
                new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public void PrintForm()
        {
            // Cells are addressed directly by index; rows 0 to 2 of the heading hold the title,
            // the sub-title and the list caption.
            rtHeading.Cols[0].Width = 2.3;
            rtHeading.Cols[2].Width = 2.4;
            // The caption in row 2 spans the first two columns.
            rtHeading.Cells[2, 0].SpanCols = 2;
            rtHeading.Rows[0].Style.FontBold = true;
            rtHeading.Rows[0].Style.FontSize = float.Parse("14");
            rtHeading.Rows[2].Style.FontBold = true;
            rtHeading.Rows[2].Style.FontSize = float.Parse("13");
            rtHeading.Rows[1].Style.FontSize = float.Parse("9");
            rtHeading.Cols[1].Style.TextAlignHorz=AlignHorzEnum.Center;
            rtHeading.Cols[2].Style.TextAlignHorz=AlignHorzEnum.Far;

            // Row 0 carries the form name in the centre column and the appendix label
            // right-aligned in the third column.
            GenerateRow(rtHeading, 0, new string[] {"","FORM 201B","APPENDIX TO FORM 201"});
            GenerateRow(rtHeading, 1, new string[] { "", "(List of purchase)\r[See sub-rule(2) of rule 19]", "" });
            GenerateRow(rtHeading, 2, new string[] { "\rList of purchase of goods against tax invoice in the state\r\r", "", "" });

            rtnRcNo.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtnRcNo.Style.GridLines.All = new LineDef(Color.Black);

            // One cell per character, so the R.C. number prints as a row of separate boxes. For
            // example, 11 characters give cells 0 to 10 in row 0.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtnRcNo.Cells[0, i].Style.TextAlignHorz=AlignHorzEnum.Center;
                rtnRcNo.Cells[0, i].Text = ComTin.Substring(i, 1);
            }

            rtRcNo.Cols[0].Width = 1;
            rtRcNo.Cells[0, 1].SpanCols = 2;
            rtRcNo.Cells[0, 0].Text = "R.C.No.";
            // The boxed number table is nested inside the second cell, which spans two columns.
            rtRcNo.Cells[0, 1].RenderObject = rtnRcNo;

            rtBusinessName.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtBusinessName.Style.GridLines.All = new LineDef(Color.Black);
            rtBusinessName.Cols[0].Width = 2;
            rtBusinessName.Cells[0, 0].Text = "Name and style of the business";
            rtBusinessName.Cells[0, 1].Text = SystemClass.General.gblstrCompanyName;
            rtBusinessName.Cells[1, 0].Text = "Tax Period";
            // GetDateTimeFormats()[6] takes the seventh standard pattern for the current culture,
            // so the printed date style follows the culture.
            rtBusinessName.Cells[1, 1].Text = "From " + SwilConvert.ToDateTime(dtpFromDate.Value).GetDateTimeFormats()[6].ToString() + " To " + SwilConvert.ToDateTime(dtpToDate.Value).GetDateTimeFormats()[6].ToString();

            rtListA.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtListA.Style.GridLines.All = new LineDef(Color.Black);
            rtListA.Cols[0].Width = 0.4;
            rtListA.Cols[1].Width = 0.8;
            rtListA.Cols[2].Width = 0.7;
            rtListA.Cols[4].Width = 1;
            rtListA.Cols[5].Width = 0.5;
            rtListA.Cols[6].Width = 1;
            rtListA.Cols[7].Width = 0.7;
            rtListA.Cols[8].Width = 0.7;
            rtListA.Cols[9].Width = 1;

            // These alignments apply to the first data row. PrintNil later overrides columns 1, 5
            // and 9 with centring.
            rtListA.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Near;
            rtListA.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Near;
            rtListA.Cells[3, 9].Style.TextAlignHorz = AlignHorzEnum.Far;
            rtListA.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Far;
            rtListA.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Far;
            rtListA.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Far;
            rtListA.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Far;

            // Columns 0 to 2 span all three header rows. Block (a) spans columns 3 and 4, block
            // (b) spans columns 5 to 9, and row 2 holds their sub-headings.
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

            // Header rows 0 to 2 are written here after ViewData cleared the table, matching the
            // Sno + 3 and index + 3 data offsets.
            GenerateRow(rtListA, 0, new string[] { "Sr.No.", "Tax Invoice No.", "Date", "Name and RC No. of the registered dealer from whom goods purchased", "", "Turnover of purchase of taxable goods", "", "", "", "" });
            GenerateRow(rtListA, 1, new string[] { "", "", "", "(a)", "", "(b)", "", "", "", "" });
            GenerateRow(rtListA, 2, new string[] { "", "", "", "Name\r(i)", "R.C.No.\r(ii)", "Goods with HSN", "Value of goods", "Tax", "Add. Tax", "Total" });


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


            // When no rows were fetched, PrintNil fills row 3. It runs after the alignments set
            // above, so its centring wins.
            if (dtListA.Rows.Count == 0) // Nil Report
            {
                PrintNil();
            }

            // rtTxType is a field table, so every call rewrites the same rows 0 to 3 with the same
            // contents.
            rtTxType.Style.Borders.All = new LineDef(new Unit(".1pt"), Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Near;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Near;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Near;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Near;
            
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = float.Parse("13");

            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = float.Parse("13");
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = float.Parse("13");

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            GenerateRow(rtTxType, 0, new string[] { "Tax Types For Purchase", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type"});
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", ""});
            // Shows the same joined tax-type code string that both fetches pass to the service.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 });
            
        }


        /// <summary>
        /// Writes one line per data row at row index + 3. Only the first line of a bill carries the
        /// serial, bill number, date, party and TIN; the bill's other lines show only amounts. Bill
        /// sums are not shown, only grand totals.
        /// </summary>
        public void PrintDataWithCategory()
        {
            rtListA.Rows.Delete(0, rtListA.Rows.Count);
            dtListA = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125).Tables[0];
            // lHdr starts true, so the first row is treated as the start of a bill.
            Sno = 0; lHdr = true;
            GTotEntryAmt = 0.00M;
            GTotTaxAmt = 0.00M;
            GTotGrossAmt = 0.00M;
            TotGrossAmt = 0.00M;
            GTotAddTaxAmt = 0.00M;
            if (dtListA.Rows.Count > 0)
            {
                foreach (DataRow myRow in dtListA.Rows)
                {
                    BillNo = myRow["RefNo"].ToString();
                    TaxCode = myRow["TaxCode"].ToString(); 
                    BillDate = myRow["EntryDate"].ToString();
                    GetPartyNameWithAddress(myRow, ref PartyName); 
                    PartyTin = myRow["Tin"].ToString();
                    EntryAmt = myRow["VoucherAmt"].ToString(); 
                    TaxAmt = myRow["TaxAmt"].ToString();
                    AddTaxAmt = 0.00M;

                    if (GeneralClass.SwilConvert.ToDecimal(myRow["SCRate"]) > 0 || GeneralClass.SwilConvert.ToDecimal(myRow["AdSCRate"]) > 0)
                    {
                        ActualTaxAmt = Math.Round((GeneralClass.SwilConvert.ToDecimal(myRow["TaxableAmt"]) * GeneralClass.SwilConvert.ToDecimal(myRow["TaxRate"]) / 100), SystemClass.General.gblintAmountRoundOfFactor);
                        AddTaxAmt = Math.Round((GeneralClass.SwilConvert.ToDecimal(TaxAmt) - GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt)), SystemClass.General.gblintAmountRoundOfFactor);
                    }
                    else
                    {

                        ActualTaxAmt = GeneralClass.SwilConvert.ToDecimal(TaxAmt);
                        AddTaxAmt = 0.00M;
                    }

                    // Per-row gross, not summed; it is printed in this row's line and then
                    // cleared.
                    TotGrossAmt = GeneralClass.SwilConvert.ToDecimal(EntryAmt) + ActualTaxAmt + AddTaxAmt;
                    GTotEntryAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                    GTotTaxAmt += GeneralClass.SwilConvert.ToDecimal(ActualTaxAmt);
                    GTotAddTaxAmt += GeneralClass.SwilConvert.ToDecimal(AddTaxAmt);
                    GTotGrossAmt += (GeneralClass.SwilConvert.ToDecimal(EntryAmt) + ActualTaxAmt + AddTaxAmt);

                    // Four cases are set by "does the next row belong to the same bill" and lHdr.
                    // Same bill with lHdr set: header line, then lHdr is cleared. Same bill
                    // without lHdr: amounts-only line. New bill next without lHdr: amounts-only
                    // line, then lHdr is set again. New bill next with lHdr: one-line bill with
                    // header.
                    if (myRow.Table.Rows.IndexOf(myRow) != dtListA.Rows.Count - 1)
                    {
                        if ((myRow["FKSeriesID"].ToString() + myRow["ID"].ToString() + myRow["TranName"].ToString() == dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["FKSeriesID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["ID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["TranName"].ToString() && lHdr == true))
                        {
                            GenerateRow(rtListA, myRow.Table.Rows.IndexOf(myRow) + 3, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", BillNo, BillDate, PartyName, PartyTin, "", EntryAmt, SwilConvert.ToString(ActualTaxAmt), AddTaxAmt.ToString(), TotGrossAmt.ToString() });
                            lHdr = false; TotGrossAmt = 0.00M;
                        }
                        else if ((myRow["FKSeriesID"].ToString() + myRow["ID"].ToString() + myRow["TranName"].ToString() == dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["FKSeriesID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["ID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["TranName"].ToString() && lHdr == false))
                        {

                            GenerateRow(rtListA, myRow.Table.Rows.IndexOf(myRow) + 3, new string[] { "", "", "", "", "", "", EntryAmt, SwilConvert.ToString(ActualTaxAmt), AddTaxAmt.ToString(), TotGrossAmt.ToString() });
                            TotGrossAmt = 0.00M;
                        }
                        else if ((myRow["FKSeriesID"].ToString() + myRow["ID"].ToString() + myRow["TranName"].ToString() != dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["FKSeriesID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["ID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["TranName"].ToString() && lHdr == false))
                        {

                            GenerateRow(rtListA, myRow.Table.Rows.IndexOf(myRow) + 3, new string[] { "", "", "", "", "", "", EntryAmt, SwilConvert.ToString(ActualTaxAmt), AddTaxAmt.ToString(), TotGrossAmt.ToString() });
                            lHdr = true; TotGrossAmt = 0.00M;
                        }
                        else if ((myRow["FKSeriesID"].ToString() + myRow["ID"].ToString() + myRow["TranName"].ToString() != dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["FKSeriesID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["ID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) + 1]["TranName"].ToString() && lHdr == true))
                        {

                            GenerateRow(rtListA, myRow.Table.Rows.IndexOf(myRow) + 3, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", BillNo, BillDate, PartyName, PartyTin, "", EntryAmt, SwilConvert.ToString(ActualTaxAmt), AddTaxAmt.ToString(), TotGrossAmt.ToString() });
                            TotGrossAmt = 0.00M;
                        }
                    }
                    else if (dtListA.Rows.Count == 1)
                    {
                        GenerateRow(rtListA, myRow.Table.Rows.IndexOf(myRow) + 3, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", BillNo, BillDate, PartyName, PartyTin, "", EntryAmt, SwilConvert.ToString(ActualTaxAmt), AddTaxAmt.ToString(), TotGrossAmt.ToString() });
                        TotGrossAmt = 0.00M;
                    }
                    else
                    {
                        if (myRow["FKSeriesID"].ToString() + myRow["ID"].ToString() + myRow["TranName"].ToString() == dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) - 1]["FKSeriesID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) - 1]["ID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) - 1]["TranName"].ToString())
                        {
                            GenerateRow(rtListA, myRow.Table.Rows.IndexOf(myRow) + 3, new string[] { "", "", "", "", "", "", EntryAmt, SwilConvert.ToString(ActualTaxAmt), AddTaxAmt.ToString(), TotGrossAmt.ToString() });
                            TotGrossAmt = 0.00M;
                        }

                        if (myRow["FKSeriesID"].ToString() + myRow["ID"].ToString() + myRow["TranName"].ToString() != dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) - 1]["FKSeriesID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) - 1]["ID"].ToString() + dtListA.Rows[myRow.Table.Rows.IndexOf(myRow) - 1]["TranName"].ToString())
                        {
                            GenerateRow(rtListA, myRow.Table.Rows.IndexOf(myRow) + 3, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", BillNo, BillDate, PartyName, PartyTin, "", EntryAmt, SwilConvert.ToString(ActualTaxAmt), AddTaxAmt.ToString(), TotGrossAmt.ToString() });
                            TotGrossAmt = 0.00M;
                        }
                    }
                }

                // Grand totals go in the row after the last written line.
                GenerateRow(rtListA, rtListA.Rows.Count, new string[] { "", "", "", "", "", "Total:", GTotEntryAmt.ToString(), GTotTaxAmt.ToString(), GTotAddTaxAmt.ToString(), GTotGrossAmt.ToString() });
            }
            else
            {
                // An empty result gets the nil row here. PrintForm writes it again because dtListA
                // is empty.
                PrintNil();
            }
        }

        /// <summary>
        /// Spells N, I, L across columns 1, 5 and 9 of the first data row and centres them,
        /// replacing the Near/Far alignment PrintForm sets on those same cells.
        /// </summary>
        public void PrintNil()
        {
            //Rows[3]
            GenerateRow(rtListA, 3, new string[] { "", "N", "", "", "", "I", "", "", "", "L"});
            rtListA.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;    
            rtListA.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtListA.Cells[3, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
        }

        /// <summary>
        /// Writes the joined tax-type code string into columns 6 to 8 of row 3, leaving the other
        /// columns blank.
        /// </summary>
        public void PrintTaxTypes()
        {
            //Rows[3]
            GenerateRow(rtListA, 3, new string[] { "", "", "", "", "", "", SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125,SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125,SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125, "" });
        }

       

        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then lets
        /// the base form release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the fixed client size and the window title "VAT Form 201 - B", which SetFormLoad
        /// reuses to build RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm201BGujrat";
            this.Text = "VAT Form 201 - B";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
