/*
 * Builds the preview of Punjab VAT Form 19, which lists purchase bills whose tax codes fall in the
 * purchase tax-code list. ViewData pulls purchase invoice and credit-note rows for the chosen
 * dates from the VAT forms web service. It groups consecutive rows into bills and sums the taxable
 * amount of matching rows. It writes one table row per bill whose total is positive. PostViewData
 * calls PrintForm, which adds the statement, header row, signature block, a NIL row when nothing
 * matched, and a tax-type legend. PrintForm reads dtTurnover and lPrintNil as ViewData last left
 * them, then both object groups go to ShowPreview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using ReportDesigner;
using System.Xml.XPath;

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Relies on the base form for the date pickers, c1PrintDocument1, GenerateRow, ShowPreview and
    /// the FirstTime flag used below.
    /// </summary>
    public class VATForm19Punjab : BaseVATFormNew
    {
        #region Controls
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Web service client that supplies the bill rows for the selected period.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// The heading texts and tables below are kept as fields so that PostViewData can hand the
        /// same objects to the preview after ViewData and PrintForm have filled them.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new RenderText("FORM - 19", new Font("Times New Roman", 14f, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new RenderText("[See Rule 38] ", new Font("Times New Roman", 9f, FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead = new RenderText("LIST SHOWING THE PURCHASE OF GOODS FROM OUTSIDE THE STATE OF PUNJAB OR IN THE COURSE OF INTER-STATE TRADE OR COMMERCE OR IMPORT INTO THE TERRITORY OF INDIA, TO BE FURNISHED BY A TAXABLE PERSON ", new Font("Times New Roman", 10f, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Filled by PrintForm with the declaration text, because it needs the company name,
        /// registration number and selected dates.
        /// </summary>
        C1.C1Preview.RenderText rtxtStmt = new RenderText();

        /// <summary>
        /// Row 0 is the column header and rows from 1 on hold one bill each, or the NIL row.
        /// </summary>
        C1.C1Preview.RenderTable rtBillDetail = new RenderTable();
        C1.C1Preview.RenderTable rtSign = new RenderTable();
        /// <summary>
        /// Holds the last rows fetched; PrintForm checks its row count to decide on the NIL row.
        /// </summary>
        DataTable dtTurnover = new DataTable();

        C1.C1Preview.RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14f, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Legend table shown as the second group in the preview, mapping each inter-state purchase
        /// category to its configured tax code.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Count of bill rows written so far; the next bill goes to row k + 1 because row 0 is the
        /// header.
        /// </summary>
        int k;
        /// <summary>
        /// Serial number printed in the first column, bumped inline as each bill row is generated.
        /// </summary>
        int Sno;
        /// <summary>
        /// Stays true until at least one row's tax code matches the purchase list, which is what
        /// makes PrintForm print the NIL row.
        /// </summary>
        Boolean lPrintNil;

        /// <summary>
        /// Per-row values from the current data row; when a bill is written, its party, date,
        /// number and permit come from the bill's last row.
        /// </summary>
        string BillNo;
        string TaxCode;
        string BillDate;
        string PartyName;
        string PartyTin;
        string EntryAmt;
        string TaxAmt;
        string Commodity;
        string PermitNo;
        /// <summary>
        /// Running taxable total of the matching rows in the current bill, cleared whenever a bill
        /// boundary is passed.
        /// </summary>
        decimal TotAmt;
        #endregion

        #region Constructor
        public VATForm19Punjab()
        {
            InitializeComponent();
        }

        public VATForm19Punjab(object Tag)
        {
            InitializeComponent();
            // Keeps the caller's Tag on the form.
            this.Tag = Tag;
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not from the finalizer
            // path.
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
            this.Name = "VATForm19Punjab";
            this.Text = "VAT Form - 19";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Methods

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Narrow margins leave room for the eleven-column bill table.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = .12;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = .05;

            // Gives a report name such as "VAT Form - 19(Punjab)" from the window text.
            RptName = this.Text + "(Punjab)";
            tsbTaxDetail.TabIndex = 2;
        }

        public override void ViewData()
        {
            // Resets all state so that running the view again starts numbering, totals and the nil
            // flag afresh.
            Sno = 0; lPrintNil = true; FirstTime = true; k = 0; TotAmt = 0.00M;

            // Clears rows left by an earlier run so the header and bills are written onto an empty
            // table.
            rtBillDetail.Rows.Delete(0, rtBillDetail.Rows.Count - 1);

            // The end date is moved to the start of the following day so that bills dated on the
            // last selected day fall inside the range.
            dtTurnover = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PURCH_IS).Tables[0];

            if (dtTurnover.Rows.Count > 0)
            {
                for (int i = 0; i <= dtTurnover.Rows.Count - 1; i++)
                {
                    // Rows must arrive ordered by bill, because a bill ends only where the series,
                    // ID and transaction name differ from the next row.
                    BillNo = dtTurnover.Rows[i]["RefNo"].ToString();
                    TaxCode = dtTurnover.Rows[i]["TaxCode"].ToString();
                    BillDate = dtTurnover.Rows[i]["RefDate"].ToString();
                    // Commodity is overwritten on every row until the first matching row of a
                    // bill, so the printed description comes from that first matching row.
                    if (FirstTime)
                    {
                        Commodity = dtTurnover.Rows[i]["CatName"].ToString();
                    }
                    // Appends address, station and pin code when present; a pin code of "0" is
                    // treated as absent, giving for example "Party,Addr,Town-141001".
                    PartyName = dtTurnover.Rows[i]["Party"].ToString();
                    if (dtTurnover.Rows[i]["Address"].ToString().Trim() != "")
                        PartyName = PartyName + "," + dtTurnover.Rows[i]["Address"].ToString();
                    if (dtTurnover.Rows[i]["Station"].ToString() != "")
                        PartyName = PartyName + "," + dtTurnover.Rows[i]["Station"].ToString();
                    if ((dtTurnover.Rows[i]["PinCode"].ToString() != "0") && (dtTurnover.Rows[i]["PinCode"].ToString() != ""))
                        PartyName = PartyName + "-" + dtTurnover.Rows[i]["PinCode"].ToString();

                    PartyTin = dtTurnover.Rows[i]["Tin"].ToString();
                    PermitNo = dtTurnover.Rows[i]["PermitNo"].ToString();

                    EntryAmt = dtTurnover.Rows[i]["TaxableAmt"].ToString();
                    TaxAmt = dtTurnover.Rows[i]["TaxAmt"].ToString();

                    // Only the first three characters of the tax code are searched for in the
                    // purchase tax-code string, so matching is by prefix.
                    if (SystemClass.General._PURCH_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotAmt = TotAmt + SwilConvert.ToDecimal(EntryAmt);
                        lPrintNil = false;
                        FirstTime = false;
                    }

                    if (i != dtTurnover.Rows.Count - 1)
                    {
                        // A bill whose matching rows sum to zero or less is never printed, and its
                        // total is cleared when the next bill starts.
                        if (TotAmt > 0)
                        {
                            // Example: rows A(100, match), A(50, match), B(no match): at the
                            // second A row the key changes with a total of 150, so bill A is
                            // printed as 150. B is the last row with a total of 0, so it is
                            // skipped.
                            if (dtTurnover.Rows[i]["FKSeriesID"].ToString() + dtTurnover.Rows[i]["ID"].ToString() + dtTurnover.Rows[i]["TranName"].ToString() !=
                                dtTurnover.Rows[i + 1]["FKSeriesID"].ToString() + dtTurnover.Rows[i + 1]["ID"].ToString() + dtTurnover.Rows[i + 1]["TranName"].ToString())
                            {
                                // Writes serial, party, registration number, date and bill number
                                // on two lines, commodity, and total in the Value column; the
                                // quantity, form, transporter and G.R. columns stay blank.
                                GenerateRow(rtBillDetail, k + 1, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", PartyName, PartyTin, BillDate + "\r" + BillNo, Commodity, "", TotAmt.ToString(), PermitNo, "", "", "" });
                                k++;
                                TotAmt = 0.00M;
                                FirstTime = true;
                            }
                        }
                        else if (dtTurnover.Rows[i]["FKSeriesID"].ToString() + dtTurnover.Rows[i]["ID"].ToString() + dtTurnover.Rows[i]["TranName"].ToString() !=
                                dtTurnover.Rows[i + 1]["FKSeriesID"].ToString() + dtTurnover.Rows[i + 1]["ID"].ToString() + dtTurnover.Rows[i + 1]["TranName"].ToString())
                        {
                            // A bill with no positive matching total is dropped, and the flags are
                            // reset for the next bill.
                            TotAmt = 0.00M;
                            FirstTime = true;
                        }
                    }
                    else
                    {
                        // The last row always closes its bill, so there is no next row to compare.
                        if (TotAmt > 0)
                        {
                            GenerateRow(rtBillDetail, k + 1, new string[] { SwilConvert.ToString(Sno = Sno + 1) + ".", PartyName, PartyTin, BillDate + "\r" + BillNo, Commodity, "", TotAmt.ToString(), PermitNo, "", "", "" });
                            k++;
                        }
                    }

                }//for
            }//if
        }

        public override void PostViewData()
        {
            // PrintForm must run before the arrays are built, so the statement text and tables are
            // filled when they are shown.
            PrintForm();

            RenderObject[] ObjArray1 = {
                rtxtVat, rtxtRule, rtxtHead, rtxtStmt,
                rtBillDetail,rtSign
            };

            RenderObject[] ObjArray2 = {
               rtxtTxHead1, rtTxType
            };

            // The first array forms the form itself and the second forms the tax-type legend page.
            ShowPreview(ObjArray1, ObjArray2);
        }
        public void PrintForm()
        {
            rtxtStmt.Text = "\rI " + SystemClass.General.gblstrCompanyName + " (name) ......................................... (status), of M/s .............................................................. holder of VAT Registration Number " + SystemClass.General.gblstrLIC1 + " furnish below the particulars of goods that have been sold/consigned/transferred outside the State of Punjab and/or in the course of Inter-State trade or commerce and/or in the course of export out of the territory of India, during the return period from " + dtpFromDate.Text + " to " + dtpToDate.Text + " for which deduction have been claimed.\r\r";
            rtBillDetail.Style.FontSize = 8f;
            rtBillDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtBillDetail.Style.GridLines.All = new LineDef(Color.Black);

            // Column 1 gets no explicit width, unlike the other ten.
            rtBillDetail.Cols[0].Width = .25;
            rtBillDetail.Cols[2].Width = 1;
            rtBillDetail.Cols[3].Width = .55;
            rtBillDetail.Cols[4].Width = 1;
            rtBillDetail.Cols[5].Width = .45;
            rtBillDetail.Cols[6].Width = .75;
            rtBillDetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBillDetail.Cols[7].Width = .75;
            rtBillDetail.Cols[8].Width = .65;
            rtBillDetail.Cols[9].Width = .55;
            rtBillDetail.Cols[10].Width = .35;

            // These row 1 alignments apply to the first bill row, or to the NIL row, which the
            // block below centres again.
            rtBillDetail.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtBillDetail.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBillDetail.Cells[1, 10].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtBillDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtBillDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBillDetail.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The header has eleven captions; every data row passed to GenerateRow uses the same
            // eleven positions.
            GenerateRow(rtBillDetail, 0, new string[] { 
                "Sr. No.","Name & Address of the Seller",
                "R.C.No. of the Seller under CST Act",
                "Date & Sr. No. of Invoice/Chllan",
                "Description of Goods","Quantity of Goods",
                "Value of Goods","Sr. No. of Form 36",
                "No. & date of the declaration form  'C''F''H'issued any by the purchaser",
                "Name of the Transporter","G.R.No. & Date"
            });

            rtSign.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSign.Cells[0, 0].Text = "\rPlace:";
            rtSign.Cells[1, 0].Text = "Date:";
            rtSign.Cells[1, 1].Text = "SIGNATURE & SEAL OF AUTHORISED PERSON";

            // The NIL row is printed when nothing was fetched or no row matched. If rows matched
            // but no bill total was positive, lPrintNil is false and the table holds only the
            // header.
            if (dtTurnover.Rows.Count == 0 || lPrintNil)
            {
                // Spreads "N", "I", "L" across the first, middle and last columns, centred below,
                // so the empty return reads NIL across the table.
                GenerateRow(rtBillDetail, 1, new string[] { "N", "", "", "", "", "I", "", "", "", "", "L" });

                rtBillDetail.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtBillDetail.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtBillDetail.Cells[1, 10].Style.TextAlignHorz = AlignHorzEnum.Center;

                rtBillDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
                rtBillDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
                rtBillDetail.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;
            }

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Row 0 is a title across all three columns, and row 2 is the "Inter State"
            // sub-heading across the description and tax-type columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13f;

            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13f;
            rtTxType.Cells[2, 1].Style.FontItalic = true;

            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13f;
            rtTxType.Cells[2, 0].Style.FontItalic = true;

            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Purchase", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });

            GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
            // Each legend row shows the tax code configured for that purchase category, read from
            // the general settings.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(rtTxType, 8, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(rtTxType, 9, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(rtTxType, 10, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }
        public void PrintTaxTypes()
        {
            // Writes the purchase tax-code list into the Value column of row 1, the same row used
            // by the first bill or the NIL row.
            GenerateRow(rtBillDetail, 1, new string[] { "", "", "", "", "", "", SystemClass.General._PURCH_IS, "", "", "", "" });
        }
        #endregion
    }
}
