/*
 * Builds the Punjab Form 18 report, which lists a period's inter-state and export sales, one
 * numbered row per bill, followed by a tax-type addendum. ViewData fetches bill-detail rows from
 * the web service for the chosen dates and walks them in order. It treats adjacent rows with the
 * same FKSeriesID, ID and TranName as one bill and sums their taxable amounts. It appends each
 * bill with a positive total to rtBillDetail. PostViewData then calls PrintForm, which writes the
 * declaration text, header row, column layout, signature block and addendum, and passes both
 * groups to ShowPreview. PrintForm reads the dtTurnover that ViewData filled, printing a NIL row
 * when it is empty.
 */
namespace Dravevo.VATForms.Punjab
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using SystemClass;
    using C1.C1Preview;
    using GeneralClass;

    public class VATForm18Punjab : Dravevo.VATForms.BaseVATFormNew
    {
        #region Declarations

        /// <summary>
        /// Web-service proxy that ViewData queries for the bill rows.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        #region ReportHeader

        private RenderText rtxtVat = new RenderText("FORM - 18", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule = new RenderText("[See Rule 38] ", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtHead = new RenderText("LIST SHOWING THE SALES OF GOODS IN THE COURSE OF INTER-STATE TRADE OR COMMERCE OR EXPORT OUT OF THE TERRITORY OF INDIA, TO BE FURNISHED BY A TAXABLE PERSON ", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Left empty here; PrintForm fills it with the company name, licence number and report
        /// period.
        /// </summary>
        private RenderText rtxtStmt = new RenderText();

        /// <summary>
        /// Eleven-column sales table: row 0 is the header that PrintForm writes, and rows 1 onward
        /// are the bills that ViewData adds.
        /// </summary>
        private RenderTable rtBillDetail = new RenderTable();
        private RenderTable rtSign = new RenderTable();

        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

        #endregion

        /// <summary>
        /// Addendum table that maps each inter-state sale category to its tax-type code; PrintForm
        /// fills it.
        /// </summary>
        private RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Number of bill rows written so far; a bill goes to table row k + 1 because row 0 is the
        /// header.
        /// </summary>
        int k;
        /// <summary>
        /// Printed serial number, pre-incremented as each bill row is written, so it moves in step
        /// with k.
        /// </summary>
        int Sno;

        /// <summary>
        /// Per-row values, overwritten for every data row; a printed bill row carries the last
        /// row's party, date and permit values.
        /// </summary>
        string BillNo;
        string TaxCode;
        string EntryDate;
        string PartyName;
        string PartyTin;
        string EntryAmt;
        string TaxAmt;
        /// <summary>
        /// Taken only from the first row of each bill, while FirstTime is true.
        /// </summary>
        string Commodity;
        string PermitNo;
        /// <summary>
        /// Running taxable total of the bill now being read; reset when a bill ends.
        /// </summary>
        decimal TotAmt;

        DataTable dtTurnover = new DataTable();
       
        System.ComponentModel.IContainer components = null;

        #endregion

        #region Dispose and InitializeComponent
      
        protected override void Dispose(bool disposing)
        {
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
            this.Name = "VATForm18Punjab";
            this.Text = "VAT Form 18";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor

        public VATForm18Punjab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's Tag on the form after the designer setup.
        /// </summary>
        public VATForm18Punjab(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #endregion

        #region SetFormLoad

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.12;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.05;

            // The report name is the window text with the state appended, giving "VAT Form
            // 18(Punjab)".
            this.RptName = this.Text + "(Punjab)";
            
            #region chagnes
            this.tsbTaxDetail.TabIndex = 2;
            #endregion
        }

        #endregion

        #region Review (ViewData)
        public override void ViewData()
        {
            // Resets the counters, the running total and the first-row flag so that each call
            // starts a new numbering from 1.
            this.Sno = 0;
            FirstTime = true;
            k = 0;
            this.TotAmt = 000.00M;

            // Clears bill rows left by an earlier view before new ones are added.
            this.rtBillDetail.Rows.Delete(0, this.rtBillDetail.Rows.Count - 1);

            // Asks for SalesInvoice/SalesDrNote entries of the _SALES_IS kind. The to-date is
            // moved one day on and cut to midnight, so entries timed during the last selected day
            // still fall before the bound.
            this.dtTurnover = this.objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote",
                GeneralClass.SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1).Date,
                         SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS).Tables[0];
           
            if (this.dtTurnover.Rows.Count > 0)
            {
                for (int j = 0; j <= this.dtTurnover.Rows.Count - 1; j++)
                {
                    // The bill number is the series text followed by the invoice number, with no
                    // separator.
                    this.BillNo = this.dtTurnover.Rows[j]["Series"].ToString() + this.dtTurnover.Rows[j]["InvNo"].ToString();
                    this.TaxCode = this.dtTurnover.Rows[j]["TaxCode"].ToString();
                    this.EntryDate = this.dtTurnover.Rows[j]["EntryDate"].ToString();
                    // Only the first row of a bill sets Commodity, so a bill spread over several
                    // categories shows the first one.
                    if (this.FirstTime)
                    {
                        this.Commodity = this.dtTurnover.Rows[j]["CatName"].ToString();
                    }
                    this.PartyName = this.dtTurnover.Rows[j]["Party"].ToString();
                    // Address parts are appended only when present. For example, Party "P",
                    // Address "A", Station "S" and PinCode "123" give "P,A,S-123", and a PinCode
                    // of "0" or "" adds nothing.
                    if (this.dtTurnover.Rows[j]["Address"].ToString().Trim() != "")
                    {
                        this.PartyName = this.PartyName + "," + this.dtTurnover.Rows[j]["Address"].ToString();
                    }
                    if (this.dtTurnover.Rows[j]["Station"].ToString() != "")
                    {
                        this.PartyName = this.PartyName + "," + this.dtTurnover.Rows[j]["Station"].ToString();
                    }
                    if ((this.dtTurnover.Rows[j]["PinCode"].ToString() != "0") && (this.dtTurnover.Rows[j]["PinCode"].ToString() != ""))
                    {
                        this.PartyName = this.PartyName + "-" + this.dtTurnover.Rows[j]["PinCode"].ToString();
                    }
                    this.PartyTin = this.dtTurnover.Rows[j]["Tin"].ToString();
                    this.PermitNo = this.dtTurnover.Rows[j]["PermitNo"].ToString();
                    this.EntryAmt = this.dtTurnover.Rows[j]["TaxableAmt"].ToString();
                    this.TaxAmt = this.dtTurnover.Rows[j]["TaxAmt"].ToString();
                    // Adds this row's taxable amount to the current bill; SwilConvert turns the
                    // text form back into a decimal.
                    this.TotAmt += GeneralClass.SwilConvert.ToDecimal(this.EntryAmt);
                    // Cleared so the following rows of the same bill keep the first row's
                    // commodity.
                    FirstTime = false;
                    // A bill whose running taxable total is zero or negative at this point prints
                    // no row. When such a bill ends, TotAmt is reset so its amount does not carry
                    // into the next bill.
                    if (this.TotAmt > 0)
                    {
                        // Every row except the last can end a bill only when the next row's key
                        // differs.
                        if (j != this.dtTurnover.Rows.Count - 1)
                        {
                            // The key joins FKSeriesID, ID and TranName, so a bill's rows must
                            // arrive next to each other. For example, keys K1, K1, K2 with amounts
                            // 100, 50 and 70 print 150 when the second row is read, then 70 for
                            // K2.
                            if (this.dtTurnover.Rows[j]["FKSeriesID"].ToString() 
                                + this.dtTurnover.Rows[j]["ID"].ToString() + this.dtTurnover.Rows[j]["TranName"].ToString() 
                                != this.dtTurnover.Rows[j + 1]["FKSeriesID"].ToString() 
                                + this.dtTurnover.Rows[j + 1]["ID"].ToString() + this.dtTurnover.Rows[j + 1]["TranName"].ToString())
                            {
                                // Quantity, declaration form, transporter and G.R. columns are
                                // left blank. Entry date and bill number share one cell, split by
                                // a carriage return.
                                BaseVATFormNew.GenerateRow(this.rtBillDetail, k + 1,
                                    new string[] { GeneralClass.SwilConvert.ToString(++this.Sno) + ".", PartyName, 
                            PartyTin, EntryDate + "\r" + BillNo,
                            Commodity, "", this.TotAmt.ToString(), PermitNo, "", "", "" });

                                k++;
                                // Starts the next bill with a zero total and lets its first row
                                // set the commodity again.
                                this.TotAmt = 000.00M;
                                FirstTime = true;
                            }
                        }
                        else
                        {
                            // The last row always closes the open bill, so it is written with no
                            // key check; nothing follows, so no reset is needed.
                            BaseVATFormNew.GenerateRow(this.rtBillDetail, k + 1,
            new string[] { GeneralClass.SwilConvert.ToString(++this.Sno) + ".", PartyName, 
                            PartyTin, EntryDate + "\r" + BillNo,
                            Commodity, "", this.TotAmt.ToString(), PermitNo, "", "", "" });

                            k++;
                        }
                    }
                    else if (j != this.dtTurnover.Rows.Count - 1
                        && this.dtTurnover.Rows[j]["FKSeriesID"].ToString()
                            + this.dtTurnover.Rows[j]["ID"].ToString() + this.dtTurnover.Rows[j]["TranName"].ToString()
                        != this.dtTurnover.Rows[j + 1]["FKSeriesID"].ToString()
                            + this.dtTurnover.Rows[j + 1]["ID"].ToString() + this.dtTurnover.Rows[j + 1]["TranName"].ToString())
                    {
                        this.TotAmt = 000.00M;
                        FirstTime = true;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the table layout and static text, then previews the main report with the tax-type
        /// list as an addendum.
        /// </summary>
        public override void PostViewData()
        {
            this.PrintForm();

            // Order sets the page sequence: title, rule, heading, declaration, bill table, then
            // the signature block.
            RenderObject[] objform1Report ={ this.rtxtVat, this.rtxtRule, 
                           this.rtxtHead, this.rtxtStmt,
                            this.rtBillDetail, rtSign };

            RenderObject[] objAddendum = { this.rtxtTxHead1, this.rtTxType };

            ShowPreview(objform1Report,objAddendum);
        }

        #region Print

        public void PrintForm()
        {
            #region Header

            // The from-date prints as the picker shows it, while the to-date is reformatted as a
            // short date.
            rtxtStmt.Text = "\r" + "I " + General.gblstrCompanyName + " (name) ........................................." + " " + "(status)" + ", of M/s" + " " +
            ".............................................................. " + "holder of" + " " + "VAT" + " " + "Registration Number" + " " + General.gblstrLIC1 +
            " furnish below the particulars of goods that have been sold/consigned/transferred outside the State of Punjab" +
            " and/or in the course of Inter-State trade or commerce and/or in the course of export out of the territory" +
            " of India, during the return period from " + dtpFromDate.Text + " to " + GeneralClass.SwilConvert.ToDateTime(this.dtpToDate.Value).ToShortDateString() + " for which deduction have been claimed.\r\r";
            
            #endregion

            #region Sales

            // Eight-point text and thin black borders and grid lines keep the eleven columns
            // within the page.
            rtBillDetail.Style.FontSize = 8;

            rtBillDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtBillDetail.Style.GridLines.All = new LineDef(Color.Black);

            // Widths are set for every column except 1, the purchaser name and address column.
            rtBillDetail.Cols[0].Width = 0.25;
            rtBillDetail.Cols[2].Width = 1;
            rtBillDetail.Cols[3].Width = 0.55;
            rtBillDetail.Cols[4].Width = 1;
            rtBillDetail.Cols[5].Width = 0.45;
            rtBillDetail.Cols[6].Width = 0.75;
            rtBillDetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBillDetail.Cols[7].Width = 0.75;
            rtBillDetail.Cols[8].Width = 0.65;
            rtBillDetail.Cols[9].Width = 0.55;
            rtBillDetail.Cols[10].Width = 0.35;

            // Alignment of header and first data cells in columns 0, 5 and 10; PrintNil centres
            // the row 1 cells again when it writes the NIL row.
            rtBillDetail.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtBillDetail.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBillDetail.Cells[1, 10].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtBillDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtBillDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBillDetail.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The header is written at row 0, above the bill rows that ViewData placed from row 1.
            BaseVATFormNew.GenerateRow(this.rtBillDetail, 0, new string[] { "Sr. No.", "Name & Address of the Purchaser", "R.C.No. of the Purchaser under CST Act", "Date & Sr. No. of Invoice/Chllan", "Description of Goods", "Quantity of Goods", "Value of Goods", "Sr. No. of Form 36", "No. & date of the declaration form  'C''F''H'issued any by the purchaser", "Name of the Transporter", "G.R.No. & Date" });

            #endregion
            #region Sign

            rtSign.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSign.Cells[0, 0].Text = "\r" + "Place:";
            rtSign.Cells[1, 0].Text = "Date:";
            rtSign.Cells[1, 1].Text = "SIGNATURE & SEAL OF AUTHORISED PERSON";

            // With no fetched rows, the table gets a NIL row so the form is not left empty.
            if (dtTurnover.Rows.Count == 0)
            {
                PrintNil();
            }
            #endregion

            #region Tax

            #region Sales

            #region Table Design

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtTxType.Cols[0].Width = 0.60;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            // The title cell spans all three columns, and the "Inter State" label in row 2 spans
            // the description and tax-type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;

            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            #endregion

            // Eleven fixed rows: title, column heads, the group label, then eight categories, each
            // paired with its tax-type code from SystemClass.General.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 8, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(rtTxType, 9, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(rtTxType, 10, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });
            #endregion

            #endregion
        }

        #region PrintNil

        public void PrintNil()
        {
            #region Sales

            BaseVATFormNew.GenerateRow(this.rtBillDetail, 1, new string[] { "N", "", "", "", "", "I", "", "", "", "", "L" });

            this.rtBillDetail.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtBillDetail.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            this.rtBillDetail.Cells[1, 10].Style.TextAlignHorz = AlignHorzEnum.Center;

            this.rtBillDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            this.rtBillDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            this.rtBillDetail.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;

            #endregion
        }
        #endregion

        #region PrintTaxTypes

        /// <summary>
        /// Writes the _SALES_IS code into the value column of table row 1, with every other cell
        /// blank.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(this.rtBillDetail, 1, new string[] { "", "", "", "", "", "", SystemClass.General._SALES_IS, "", "", "", "" });
        }
        #endregion        
        #endregion

    }
}
