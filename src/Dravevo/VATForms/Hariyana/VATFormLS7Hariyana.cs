/*
 * Builds the Haryana VAT Form LS-7 stock transfer list as a printable report. ViewData fetches
 * bill rows for the chosen date range from the VAT web service. It merges neighbouring rows of one
 * document into a single numbered line of rtBillDetail, starting at row 2, and ends with a grand
 * total row. PostViewData then calls PrintForm, which sets the report heading, the TIN grid, the
 * two header rows of the bill table, the signature and note blocks and a tax types table, and
 * hands everything to ShowPreview. PrintForm checks the row count of dtBillDetail, so it needs the
 * table that ViewData loaded to decide whether to print a NIL row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using C1.C1Preview;
using SystemClass;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Hariyana
{
    /// <summary>
    /// Holds the report's render objects as fields, so ViewData and PrintForm fill the same tables
    /// between calls.
    /// </summary>
    public class VATFormLS7Hariyana : BaseVATFormNew
    {
        private IContainer components = null;
        wsVatForms objwsVatForms = new wsVatForms();
        RenderText rtxtVat = new RenderText("FORM LS - 7\r" + "(STOCK TRANSFER)", new System.Drawing.Font("Times New Roman",14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("(See VAT-R1)\r\r", new Font("Times New Roman", 12, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        RenderText rtxtHead = new RenderText("", new Font("Times New Roman", 11, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// PadRight only pads, so the TIN grid always gets at least 12 character cells; a longer
        /// TIN keeps its full length and widens the grid.
        /// </summary>
        string ComTin = General.gblstrLIC1.PadRight(12);
        RenderText rtxtTin = new RenderText("\rD D - M M - Y Y\r" + "Name and TIN of the dealer furnishing the list");
        RenderTable rtTin = new RenderTable();
        /// <summary>
        /// j is the serial number printed in column 0. k counts the data lines written so far, and
        /// k + 2 is the next table row because rows 0 and 1 hold the headers. TotStkTrnAmt sums one
        /// document, while GTotStkTrnAmt sums the whole run.
        /// </summary>
        string BillNo; string TaxCode; string BillDate, PartyName, PartyTin; string EntryAmt, Commodity; decimal TotStkTrnAmt=0, GTotStkTrnAmt=0; int j, k;
        /// <summary>
        /// dtBillDetail is replaced on each ViewData call, and PrintForm reads its row count
        /// afterwards.
        /// </summary>
        RenderText rtxtBlankLine = new RenderText(" "); RenderTable rtBillDetail = new RenderTable(); DataTable dtBillDetail = new DataTable();
        RenderText rtxtNote = new RenderText("\r" + "NOTE: Total must tally with figures in 2B(8) b of the return.\r\r");
        RenderText rtxtDeclaration = new RenderText("DECLARATION\r\r" + "      I ____________________________ (NAME IN CAPITALS) " + "hereby declare that the contents of the above lists & table are true & correct & " + "nothing has been concealed therein.\r\r\r");
        RenderTable rtSign = new RenderTable(); RenderTable rtNote = new RenderTable();
        private RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();
        public VATFormLS7Hariyana()
        {
            InitializeComponent();
        }

        public VATFormLS7Hariyana(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turning autoscaling off keeps the window at 1010 by 650 whatever the system font.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormLS7Hariyana";
            this.Text = "VAT Form LS - 7";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.5f;
            // Adds "(Haryana)" to the window title with no space, giving "VAT Form LS -
            // 7(Haryana)".
            RptName = this.Text + "(Haryana)";
            tsbTaxDetail.TabIndex = 2;
        }

        public override void ViewData()
        {
            bool IsCommodityFound = true;
            // Serials restart at 1 and the row counter at 0, so a second run numbers its lines
            // from the start again.
            j = 1; k = 0;
            TotStkTrnAmt = 0.00m; GTotStkTrnAmt = 0.00m;
            // Deletes every row left from the previous run before new lines are added.
            this.rtBillDetail.Rows.Delete(0, this.rtBillDetail.Rows.Count);
            // The end date is moved on by one day and cut to midnight, so the service gets the
            // start of the day after the last chosen day as its upper bound.
            dtBillDetail = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date,
                General.gblstrDateFormat, General._SIT_IS).Tables[0];

            if (dtBillDetail.Rows.Count > 0)
            {
                for (int i = 0; i <= dtBillDetail.Rows.Count - 1; i++)
                {
                    // Series and invoice number are joined with no separator, so series "A" and
                    // number "15" give "A15".
                    BillNo = dtBillDetail.Rows[i]["Series"].ToString() + dtBillDetail.Rows[i]["InvNo"].ToString();
                    TaxCode = dtBillDetail.Rows[i]["TaxCode"].ToString();
                    BillDate = dtBillDetail.Rows[i]["EntryDate"].ToString();
                    PartyName = dtBillDetail.Rows[i]["Party"].ToString();
                    // Builds the consignee text from party, address, station and pin. For example,
                    // P, A, S and 125001 give "P,A,S-125001". An empty address or station, and a
                    // pin of "" or "0", are left out.
                    if (dtBillDetail.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PartyName = PartyName + "," + dtBillDetail.Rows[i]["Address"].ToString();
                    }
                    if (dtBillDetail.Rows[i]["Station"].ToString() != "")
                    {
                        PartyName = PartyName + "," + dtBillDetail.Rows[i]["Station"].ToString();
                    }
                    if (dtBillDetail.Rows[i]["PinCode"].ToString() != "0" && dtBillDetail.Rows[i]["PinCode"].ToString() != "")
                    {
                        PartyName = PartyName + "-" + dtBillDetail.Rows[i]["PinCode"].ToString();
                    }
                    PartyTin = dtBillDetail.Rows[i]["Tin"].ToString();
                    EntryAmt = dtBillDetail.Rows[i]["VoucherAmt"].ToString();
                    // Each amount goes into both totals. Only the document total is reset when a
                    // line is written.
                    TotStkTrnAmt += SwilConvert.ToDecimal(EntryAmt);
                    GTotStkTrnAmt += SwilConvert.ToDecimal(EntryAmt);
                    // Commodity is taken from the first row of a document that makes the running
                    // total non-zero. The flag stops later rows of the same document from
                    // replacing it until a line is written.
                    if (IsCommodityFound == true && TotStkTrnAmt != 0)
                    {
                        Commodity = dtBillDetail.Rows[i]["CatName"].ToString();
                        IsCommodityFound = false;
                    }
                    // A line is written only when the document total is non-zero at its last row.
                    // A document whose rows add up to zero uses no serial number. Bill number,
                    // date and party come from the document's last row, because every row
                    // overwrites them.
                    if (TotStkTrnAmt != 0)
                    {
                        if (i != dtBillDetail.Rows.Count - 1)
                        {
                            // Rows are grouped by the current row's FKSeriesID, ID and TranName
                            // against the next row's. A row is written only when the next row
                            // belongs to another document. Consecutive rows of one document are summed
                            // into one line, which is why the query must return each document's
                            // rows next to each other.
                            if (dtBillDetail.Rows[i]["FKSeriesID"].ToString() + "|" + dtBillDetail.Rows[i]["ID"].ToString() + "|" + dtBillDetail.Rows[i]["TranName"].ToString() !=
                                dtBillDetail.Rows[i + 1]["FKSeriesID"].ToString() + "|" + dtBillDetail.Rows[i + 1]["ID"].ToString() + "|" + dtBillDetail.Rows[i + 1]["TranName"].ToString())
                            {
                                // Writes the merged document line. Columns 7 and 8 stay blank for
                                // the declaration and ST-38 numbers.
                                GenerateRow(rtBillDetail, k + 2, new string[] { SwilConvert.ToString(j), BillNo, BillDate, PartyName, PartyTin, Commodity, TotStkTrnAmt.ToString(), "", "" });
                                TotStkTrnAmt = 0.00m;j++;k++;
                                IsCommodityFound = true;
                            }
                        }
                        else
                        {
                            // The last table row always closes the current document, because there
                            // is no next row to compare against.
                            GenerateRow(rtBillDetail, k + 2, new string[] { SwilConvert.ToString(j), BillNo, BillDate, PartyName, PartyTin, Commodity, TotStkTrnAmt.ToString(), "", "" });
                            j++;
                             k++;
                        }
                    }
                }
                // The total row goes directly after the last data line. Its label sits in the
                // commodity column and the grand total in the value column.
                GenerateRow(rtBillDetail, this.rtBillDetail.Rows.Count, new string[] {"","","","","", "Total ──>",GTotStkTrnAmt.ToString(), "", ""});
            }
        }

        public override void PostViewData()
        {
            PrintForm();
            // The form's objects and the tax type objects are passed as two separate arrays.
            RenderObject[] rObj = new RenderObject[] {rtxtVat, rtxtRule, rtxtHead, rtxtTin, rtTin, rtxtBlankLine, rtBillDetail, rtxtNote, rtxtDeclaration, rtSign, rtNote};
            RenderObject[] rObjTaxes = new RenderObject[] { rtxtTaxHead, rtTxType };
            ShowPreview(rObj, rObjTaxes);
        }

        public void PrintForm()
        {
            // The heading ends with the day, the month name from UIGeneral.cMonth and the year of
            // the end date.
            rtxtHead.Text = "LIST OF GOODS EXPORTED OUT OF THE STATE (CONSIGNMENT / TRANSFERS) FOR THE QUARTER ENDED :" +
            SwilConvert.ToDateTime(dtpToDate.Value).Day + " " + UIGeneral.cMonth(SwilConvert.ToDateTime(dtpToDate.Value).Month) + " " + SwilConvert.ToDateTime(dtpToDate.Value).Year;

            rtTin.Style.Borders.All = new LineDef((Unit)".1pt", System.Drawing.Color.Black);
            rtTin.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTin.Cols[0].Width = 0.4;
            // With a 12-character TIN, 12 / 2 + 1 = 7, so the label spans columns 0 to 6. The
            // company name starts at column 7 and spans Max(12 / 2 + 8, 14) = 14 columns.
            rtTin.Cells[0, 0].SpanCols = Math.Max(((ComTin.Length / 2) + 1), 7);
            rtTin.Cells[0, 0].Text = "Name and style of the business";
            rtTin.Cells[0, Math.Max(((ComTin.Length / 2) + 1), 7)].SpanCols = Math.Max(((ComTin.Length / 2) + 8), 14);
            rtTin.Cells[0, Math.Max(((ComTin.Length / 2) + 1), 7)].Text = General.gblstrCompanyName;
            rtTin.Cells[1, 0].Text = "TIN";
            int i;
            // One character goes into each cell, starting at column 1 with the TIN's first
            // character. Column 0 holds the "TIN" label.
            for (i = 1; i <= ComTin.Length; i++)
            {
                rtTin.Cells[1, i].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtTin.Cells[1, i].Text = ComTin.Substring(i - 1, 1);
            }
            // i is now the column just after the last TIN character. It gets the wide "Economic
            // Activity Code" label, and the eight blank cells after it are set through i += 1,
            // which for 12 characters gives columns 14 to 21.
            rtTin.Cols[i].Width = 1.5;
            rtTin.Cells[1, i].Text = "Economic Activity Code"; rtTin.Cells[1, i += 1].Text = " "; rtTin.Cells[1, i += 1].Text = " "; rtTin.Cells[1, i += 1].Text = " "; rtTin.Cells[1, i += 1].Text = " "; rtTin.Cells[1, i += 1].Text = " "; rtTin.Cells[1, i += 1].Text = " "; rtTin.Cells[1, i += 1].Text = " "; rtTin.Cells[1, i += 1].Text = " ";

            rtBillDetail.Style.Borders.All = new LineDef((Unit)".1pt", System.Drawing.Color.Black);
            rtBillDetail.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtBillDetail.Style.FontSize = 7.85f; rtBillDetail.Rows[0].Style.FontSize = 8; rtBillDetail.Rows[0].Style.FontBold = true;
            rtBillDetail.Cols[0].Width = 0.3; rtBillDetail.Cols[1].Width = 0.45; rtBillDetail.Cols[2].Width = 0.5;
            rtBillDetail.Cols[4].Width = 0.8; rtBillDetail.Cols[5].Width = 0.8; rtBillDetail.Cols[6].Width = 0.7; rtBillDetail.Cols[7].Width = 0.65;
            rtBillDetail.Cols[8].Width = 0.85;
            // "S.No." spans both header rows, which is why the column number row leaves column 0
            // empty.
            rtBillDetail.Cells[0, 0].SpanRows = 2;
            rtBillDetail.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[1, 8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Row 2 is the first data line, or the NIL line when there is no data.
            rtBillDetail.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtBillDetail.Cells[2, 8].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtBillDetail.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // The ST-38 column is still filled and counted but is hidden from the printout.
            rtBillDetail.Cols[8].Visible = false;
            GenerateRow(rtBillDetail, 0, new string[] { "S.No.", "Delivery Note No.", "Date", "Name And Address of Consignee", "TIN/CST No.", "Description of Goods", "Value of Goods", "No. of Declaration in Central Form F Received",
                   "Form ST-38 No."}); 
            // The second header row numbers columns 1 to 8 to match the form layout.
            GenerateRow(rtBillDetail, 1, new string[] { "", "1", "2" , "3", "4", "5", "6", "7", "8"});

            rtSign.Cells[0, 0].Text = "Place:"; rtSign.Cells[0, 1].Text = "Full Signature of the Authorised Signatory"; rtSign.Cells[1, 0].Text = "Date:"; rtSign.Cells[1, 1].Text = "Name"; rtSign.Cells[2, 1].Text = "Status\r\r\r";
            rtNote.Cols[0].Width = 0.5; rtNote.Cols[1].Width = 0.3;
            rtNote.Cells[0, 0].Text = "Note :-"; rtNote.Cells[0, 1].Text = "1."; rtNote.Cells[0, 2].Text = "An authorised person alone shall sign each page of this list. A list signed by any persion not authorised or on unsigned list shall be treated as no list."; rtNote.Cells[1, 1].Text = "2."; rtNote.Cells[1, 2].Text = "Where a list runs into more than one page, each page will show both page total & progressive details.";
            // Uses the table loaded by the last ViewData, so the NIL row appears only when the
            // service returned no rows at all.
            if (dtBillDetail.Rows.Count == 0) { PrintNil(); }

            rtTxType.Style.Borders.All = new LineDef((Unit)".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // The title cell spans all three columns, and "Inter State" spans the description and
            // tax type columns.
            rtTxType.Cells[0, 0].SpanCols = 3; rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6; rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left; rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left; rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[0, 0].Style.FontItalic = true; rtTxType.Cells[0, 0].Style.FontBold = true; rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true; rtTxType.Cells[1, 1].Style.FontBold = true; rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true; rtTxType.Cells[2, 1].Style.FontSize = 13; rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true; rtTxType.Cells[2, 0].Style.FontSize = 13; rtTxType.Cells[2, 0].Style.FontItalic = true;
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
            // The stock transfer row shows the same General._SIT_IS value that ViewData passes to
            // the bill query.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Stock Transfer", General._SIT_IS });
        }

        public void PrintNil()
        {
            GenerateRow(rtBillDetail, 2, new string[] { "", "N", "", "", "I", "", "", "L" });
            rtBillDetail.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[2, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtBillDetail.Cells[2, 7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
        }

        /// <summary>
        /// Puts General._SIT_IS into the value column of row 2 of rtBillDetail, replacing whatever
        /// that row held.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rtBillDetail, 2, new string[] { "", "", "", "", "", "", General._SIT_IS, "", "" });
        }
    }
}
