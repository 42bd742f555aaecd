/*
 * Builds the Haryana Form LS-2 list of inter-state (CST) sales as a landscape print preview.
 * ViewData fetches sales bill rows for the chosen dates from the VAT forms web service. It groups
 * consecutive rows of one bill into a single line in rtDetail, splits the bill's value by tax rate
 * and keeps running totals. PostViewData then calls PrintForm, which lays out the heading, the TIN
 * grid, the detail headers, the declaration and a tax-type legend, and passes them to ShowPreview.
 * ViewData fills detail rows from 3 down and PrintForm fills header rows 0 to 2, and PrintForm
 * also reads dtDetail and lPrintNil, so it depends on ViewData having run first.
 */
using System;
using System.Data;
using System.Linq;
using C1.C1Preview;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.VATForms.Hariyana
{
    public class VATFormLS2Hariyana : Dravevo.VATForms.BaseVATFormNew
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Web service client that ViewData uses to fetch the bill rows.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        private RenderText rtxtVat        = new RenderText("FORM LS - 2 (CST SALES)", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule       = new RenderText("(See VAT-R1)", new System.Drawing.Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtHead       = new RenderText("", new System.Drawing.Font("Times New Roman", 11, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtNameTin    = new RenderText("\rName and TIN of the VAT dealer furnishing the list.");
        private RenderTable rtTin         = new RenderTable();
        private RenderText rtxtBlankLine  = new RenderText(" ");

        /// <summary>
        /// Company licence number padded with spaces to at least 12 characters. PrintForm puts one
        /// character per cell in the TIN row, so this length sets how wide that grid is.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(12);

        RenderTable rtDetail   = new RenderTable();
        /// <summary>
        /// Holds the rows from the last fetch. PrintForm checks its row count to decide whether to
        /// print NIL.
        /// </summary>
        DataTable dtDetail     = new DataTable();

        RenderTable rtDeclaration = new RenderTable();

        private RenderText rtxtTaxHead        = new RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rtTxType          = new RenderTable();

        private string BillNo;
        private string TaxCode;
        private string BillDate;
        private string PartyName;
        private string PartyTin;
        private string EntryAmt;
        private string TaxAmt;
        private string Station;
        private string Commodity;
        /// <summary>
        /// Per-bill amounts, cleared after each bill line is written. GrossAmt is the sum of the
        /// four rate columns for the current bill.
        /// </summary>
        private decimal GrossAmt;
        private decimal FormCAmt;
        private decimal FourPerAmt;
        private decimal FivePerAmt;
        private decimal TwelvePerAmt;

        private decimal TaxRate;
        /// <summary>
        /// Totals across all bills, printed in the Total row.
        /// </summary>
        private decimal TotGrossAmt;
        private decimal TotFormCAmt;
        private decimal TotFourPerAmt;
        private decimal TotFivePerAmt;
        private decimal TotTwelvePerAmt;

        /// <summary>
        /// j is the printed serial number and k the count of bill lines written. A bill line goes
        /// to rtDetail row k + 3 because rows 0 to 2 hold the headers.
        /// </summary>
        private int j;
        private int k;
        /// <summary>
        /// Cleared whenever a row at a listed rate is counted. The Total row is written, and NIL is
        /// skipped, only while this is false.
        /// </summary>
        private bool lPrintNil;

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
            this.Name = "VATFormLS2Hariyana";
            this.Text = "VAT Form LS -  2";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public VATFormLS2Hariyana()
        {
            InitializeComponent();
        }
        public VATFormLS2Hariyana(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Set after base.SetFormLoad, so these page settings override whatever the base
            // applies.
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.50f;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.30f;
            // Gives "VAT Form LS -  2(Haryana)", since Text is set in InitializeComponent.
            RptName = this.Text + "(Haryana)";
            tsbTaxDetail.TabIndex = 2;
        }
        public override void ViewData()
        {
            // The counters are fields that persist between runs, so each view starts them again.
            j = 1;
            k = 0;
            FirstTime = true;
            GrossAmt = 0.00M;FormCAmt = 0.00M;FourPerAmt = 0.00M;TotGrossAmt = 0.00M;TotFormCAmt = 0.00M;TotFourPerAmt = 0.00M;TwelvePerAmt = 0.00M;TotTwelvePerAmt = 0.00M;
            // Fetches sales invoices and sales debit notes whose tax type is any of the four CST
            // codes, joined into one string. The upper bound passed is the start of the day after
            // the to-date.
            dtDetail = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote" , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, (SystemClass.General._SIC_IS
                                                                                     + SystemClass.General._SIW_IS_V1 + SystemClass.General._SIW_IS_V4 + SystemClass.General._SIW_IS_V125)).Tables[0];
            // Drops every row from a previous run. PrintForm rebuilds the header rows afterwards.
            rtDetail.Rows.Delete(0, rtDetail.Rows.Count);
            TotFormCAmt = 0.00M;TotFourPerAmt = 0.00M;TotFivePerAmt = 0.00M;TotTwelvePerAmt = 0.00M;
            if (dtDetail.Rows.Count > 0)
            {
                // A bill is a run of consecutive rows with the same FKSeriesID, ID and TranName.
                // Rows of one bill that are not adjacent print as separate lines.
                for (int i = 0; i <= dtDetail.Rows.Count - 1; i++)
                {
                    // FirstTime is true at the start of each bill, so the per-bill amounts start
                    // from zero.
                    if (FirstTime) { GrossAmt = 0.00M; FormCAmt = 0.00M; FourPerAmt = 0.00M; FivePerAmt = 0.00M; TwelvePerAmt = 0.00M; }
                    // These values are overwritten on every row, so a printed line shows the bill
                    // number, date, party and station from the bill's last row.
                    BillNo = dtDetail.Rows[i]["Series"].ToString() + dtDetail.Rows[i]["InvNo"].ToString();
                    TaxCode = dtDetail.Rows[i]["TaxCode"].ToString();
                    BillDate = dtDetail.Rows[i]["EntryDate"].ToString();
                    PartyName = dtDetail.Rows[i]["Party"].ToString();
                    // FirstTime stays true until a row at a listed rate is counted, so Commodity
                    // ends up taken from the bill's first counted row.
                    if (FirstTime)
                    {
                        Commodity = dtDetail.Rows[i]["CatName"].ToString();
                    }
                    // The address is appended after a comma only when it is not blank.
                    if (dtDetail.Rows[i]["Address"].ToString().Trim() != "")
                    {
                        PartyName = PartyName + "," + dtDetail.Rows[i]["Address"].ToString();
                    }
                    Station = dtDetail.Rows[i]["Station"].ToString();
                    PartyTin = dtDetail.Rows[i]["Tin"].ToString();
                    EntryAmt = dtDetail.Rows[i]["VoucherAmt"].ToString();
                    TaxAmt = dtDetail.Rows[i]["TaxAmt"].ToString();

                    TaxRate = GeneralClass.SwilConvert.ToDecimal(dtDetail.Rows[i]["TaxRate"]);
                    // Only rates 2, 4, 5 and 12.5 are counted. A row at any other rate adds
                    // nothing and leaves FirstTime unchanged. Example: a bill with a 2% row of
                    // 1000 and a 4% row of 500 prints Gross 1500, Form C 1000 and 4% 500.
                    if (TaxRate == 2.00M)
                    {
                        // FormCAmt is added, so if one bill has two rows at 2% the line shows
                        // both amounts, as the totals do.
                        FormCAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotFormCAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotGrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }
                    else if (TaxRate == 4.00M)
                    {
                        FourPerAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotFourPerAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotGrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }
                    else if (TaxRate == 5.00M)
                    {
                        FivePerAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotFivePerAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotGrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }
                    else if (TaxRate == 12.5M )
                    {
                        TwelvePerAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        GrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotTwelvePerAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotGrossAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }
                    // A bill whose rows are all at other rates keeps GrossAmt at 0. It prints no
                    // line and does not advance j.
                    if (GrossAmt != 0)
                    {
                        if (i != dtDetail.Rows.Count - 1)
                        {
                            // The bill's line is written as soon as the next row has a different
                            // key, which closes the current bill.
                            if ((dtDetail.Rows[i]["FKSeriesID"].ToString() +
                                dtDetail.Rows[i]["ID"].ToString() +
                                dtDetail.Rows[i]["TranName"].ToString()) != (dtDetail.Rows[i + 1]["FKSeriesID"].ToString() +
                                                                            dtDetail.Rows[i + 1]["ID"].ToString() +
                                                                            dtDetail.Rows[i + 1]["TranName"].ToString()))
                            {
                                GenerateRow(rtDetail, k + 3, GeneralClass.SwilConvert.ToString(j) + ".", PartyName, Station, PartyTin, BillNo, BillDate, Commodity, GrossAmt.ToString(), FormCAmt.ToString(), FourPerAmt.ToString(), FivePerAmt.ToString(), TwelvePerAmt.ToString(), "");
                                j++;
                                k++;
                                // Resetting here, together with FirstTime, makes the next row
                                // begin a new bill.
                                GrossAmt = 0.00M; FormCAmt = 0.00M; FourPerAmt = 0.00M; FivePerAmt = 0.00M; TwelvePerAmt = 0.00M;
                                FirstTime = true;
                            }
                        }
                        else
                        {
                            // The last row always closes its bill, so the pending line is written
                            // without comparing keys.
                            GenerateRow(rtDetail, k + 3, GeneralClass.SwilConvert.ToString(j) + ".", PartyName, Station, PartyTin, BillNo, BillDate, Commodity, GrossAmt.ToString(), FormCAmt.ToString(), FourPerAmt.ToString(), FivePerAmt.ToString(), TwelvePerAmt.ToString(), "");
                            j++;
                            k++;
                        }
                    }
                }
                if (!lPrintNil)
                {
                    // Appended at the current row count, straight after the last bill line. Column
                    // 6 carries the label and columns 7 to 11 carry the totals.
                    GenerateRow(rtDetail, rtDetail.Rows.Count, "", "", "", "", "", "", "Total ──>", TotGrossAmt.ToString(), TotFormCAmt.ToString(), TotFourPerAmt.ToString(), TotFivePerAmt.ToString(), TotTwelvePerAmt.ToString(), "");
                }
            }
        }
        public override void PostViewData()
        {
            PrintForm();
            // Items appear in the preview in this order. The tax-type heading and legend are
            // passed separately as subItems.
            RenderObject[] items = new RenderObject[] {rtxtVat,rtxtRule,rtxtHead,rtxtNameTin,rtTin,rtxtBlankLine,rtDetail,rtDeclaration};
            RenderObject[] subItems = new RenderObject[] { rtxtTaxHead,rtTxType };

            ShowPreview(items, subItems);
        }
        public void PrintForm()
        {
            // The heading reads the quarter end from the to-date as day, month name from
            // UIGeneral.cMonth, and year.
            rtxtHead.Text = "LIST OF SALE OF GOODS IN COURSE OF INTER STATE TRADE & COMERCE FOR THE QUARTER ENDED :" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day + " " + UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month) + " " + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;
            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);
            rtTin.Cols[0].Width = 0.4f;
            // With the 12-character ComTin, Max(12 / 2 + 1, 7) = 7, so the caption spans columns 0
            // to 6. The company name then starts at column 7 and spans Max(14, 14) = 14 columns,
            // up to column 20.
            rtTin.Cells[0, 0].SpanCols = Math.Max((ComTin.Length / 2) + 1, 7);
            rtTin.Cells[0, 0].Text = "Name and style of the business";
            rtTin.Cells[0, Math.Max((ComTin.Length / 2) + 1, 7)].SpanCols = Math.Max((ComTin.Length / 2) + 8, 14);
            rtTin.Cells[0, Math.Max((ComTin.Length / 2) + 1, 7)].Text = SystemClass.General.gblstrCompanyName;
            rtTin.Cells[1, 0].Text = "TIN";
            // This local j hides the field j, so the bill serial number is left untouched.
            int j;
            // Starting at 1 leaves column 0 for the "TIN" caption, one character per cell.
            for (j = 1; j <= ComTin.Length; j++)
            {
                rtTin.Cells[1, j].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtTin.Cells[1, j].Text = ComTin.Substring(j - 1, 1);
            }
            // After the loop j is ComTin.Length + 1, which is column 13 for 12 characters. That
            // column is widened to hold the activity-code caption.
            rtTin.Cols[j].Width = 1.50f;
            rtTin.Cells[1, j].Text = "Economic Activity Code";
            // Each assignment moves j on before it is used as the index, filling eight blank boxes
            // in columns 14 to 21.
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtTin.Cells[1, j = j + 1].Text = " ";
            rtDetail.Style.FontSize = 8;
            rtDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            // Detail columns 0 to 12 hold serial, party, city, TIN, bill number, date and goods,
            // then total, Form C, 4%, 5% and 12.5% values, and the declarations count.
            rtDetail.Cols[0].Width = 0.30f;
            rtDetail.Cols[2].Width = 1.00f;
            rtDetail.Cols[3].Width = 1.00f;
            rtDetail.Cols[4].Width = 0.80f;
            rtDetail.Cols[5].Width = 0.55f;
            rtDetail.Cols[6].Width = 1.00f;
            rtDetail.Cols[7].Width = 0.90f;
            rtDetail.Cols[8].Width = 0.80f;
            rtDetail.Cols[9].Width = 0.80f;
            rtDetail.Cols[10].Width = 0.80f;
            rtDetail.Cols[11].Width = 0.70f;
            // Row 3 is the first data row, or the NIL row when nothing is listed.
            rtDetail.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtDetail.Cells[3, 10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Header layout: columns 0 to 6 span the three header rows, and "VALUE OF GOODS" spans
            // columns 7 to 11. In row 1 the without-Form-C caption spans columns 9 to 11, above
            // the three rate captions in row 2.
            rtDetail.Cells[0, 7].SpanCols = 5;
            rtDetail.Cells[0, 0].SpanRows = 3;
            rtDetail.Cells[0, 1].SpanRows = 3;
            rtDetail.Cells[0, 2].SpanRows = 3;
            rtDetail.Cells[0, 3].SpanRows = 3;
            rtDetail.Cells[0, 4].SpanRows = 3;
            rtDetail.Cells[0, 5].SpanRows = 3;
            rtDetail.Cells[0, 6].SpanRows = 3;
            rtDetail.Cells[0, 11].SpanRows = 3;
            rtDetail.Cells[1, 9].SpanCols = 3;
            rtDetail.Cells[1, 7].SpanRows = 2;
            rtDetail.Cells[1, 8].SpanRows = 2;
            rtDetail.Cells[1, 9].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The three header rows are written at rows 0 to 2, the same rows that ViewData's k +
            // 3 offset leaves free.
            GenerateRow(rtDetail, 0, "S.No.", "NAME & ADDRESS OF PURCHASER", "CITY", "TIN/CST NO.", "SALE BILL NO.", "DATE", "DESC OF GOODS", "VALUE OF GOODS", "", "", "", "", "NO.OF DEC IN CENTRAL FORM RECEIVED");
            GenerateRow(rtDetail, 1, "", "", "", "", "", "", "", "TOTAL", "SOLD AGNST DECLN IN CTRL FORM C\r(a)", "SOLD WOUT DECL IN CENTRAL FORM C\r(a)", "", "", "");
            GenerateRow(rtDetail, 2, "", "", "", "", "", "", "", "", "", "4%", "5%", "12.5%", "");

            // A three-column block: the heading spans all three columns and the declaration text
            // spans columns 1 and 2.
            rtDeclaration.Cols[0].Width = 0.5f;
            rtDeclaration.Cells[0, 0].SpanCols = 3;
            rtDeclaration.Cells[1, 1].SpanCols = 2;
            rtDeclaration.Cells[0, 0].Style.FontBold = true;
            GenerateRow(rtDeclaration, 0, "\rDECLARATION :", "", "");
            GenerateRow(rtDeclaration, 1, "", "I,___________________________________(name in CAPITALS), hereby declare that the contents of the above list and table are true and correct and nothing has been concealed therein.", "");
            GenerateRow(rtDeclaration, 2, "Place", ":", "                                                                     Signature ");
            GenerateRow(rtDeclaration, 3, "Status", ":", "                                                                     Name");

            // NIL is printed when the fetch returned no rows or no bill line was counted.
            if (dtDetail.Rows.Count == 0 || lPrintNil)
            {
                PrintNil();
            }

            // The legend table lists which tax-type codes feed each column. The codes in rows 3
            // and 4 are the same ones ViewData fetches.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6f;
            rtTxType.Cols[1].Width = 2f;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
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

            GenerateRow(rtTxType, 0, "Tax Types for Sale", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Inter State", "");
            GenerateRow(rtTxType, 3, "(i)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 4, "(ii)", "Without Form  C", SystemClass.General._SIW_IS_V1 + SystemClass.General._SIW_IS_V4 + SystemClass.General._SIW_IS_V125);
        }
        public void PrintNil()
        {
            GenerateRow(rtDetail, 3, "N", "", "", "", "", "", "I", "", "", "", "", "", "L");
            rtDetail.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
        }
        public void PrintTaxTypes()
        {
            // Writes the tax-type codes into detail row 3 under columns 8, 9 and 10, with the 1%
            // and 4% codes joined in column 9.
            GenerateRow(rtDetail, 3, "", "", "", "", "", "", "", "", SystemClass.General._SIC_IS, SystemClass.General._SIW_IS_V1 + SystemClass.General._SIW_IS_V4, SystemClass.General._SIW_IS_V125, "");
        }
    }
}
