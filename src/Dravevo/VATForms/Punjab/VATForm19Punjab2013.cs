/*
 * Builds the printable Form 19 list of goods bought from outside Punjab. ViewData fetches purchase
 * invoice and credit note rows, then purchase debit note rows, from a web service for the chosen
 * dates and location. It merges them into dtTurnover and sorts the view. PostViewData then calls
 * PrintForm, which builds four tables: a company header from GetCompanyDetail, the Part A table
 * (consecutive rows of one document collapsed into a single line with a grand total), the Part B
 * headings and a tax type legend. All of these go to ShowPreview in two arrays. PrintForm reads
 * dtTurnover, so ViewData has to run first for any data rows to appear.
 */
#region General Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using SystemClass;
using Dravevo;
using GeneralClass;

using C1.C1Report;
using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.C1Preview;
#endregion

namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Report form built on BaseVATFormNew; its render tables are fields that live as long as the
    /// form, so every run of PrintForm resets or rewrites them instead of creating new ones, except
    /// rtForm.
    /// </summary>
    public class VATForm19Punjab2013 : BaseVATFormNew
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Replaced by a new table from GetCompanyDetail on every PrintForm call, which is why
        /// PostViewData builds its array after calling PrintForm.
        /// </summary>
        private RenderTable rtForm;
        /// <summary>
        /// Next row index to write in rtBillDetail; it starts at 2 because rows 0 and 1 hold the
        /// two-row heading.
        /// </summary>
        private int k;
        /// <summary>
        /// Serial number printed in the first column; it goes up only when a document line is
        /// actually written.
        /// </summary>
        private int Sno;
        /// <summary>
        /// The values below are refilled from every row. When a document spans several rows, the
        /// printed line shows its last row's values, except Commodity, which comes from its first
        /// row.
        /// </summary>
        private string BillNo;
        private string TaxCode;
        private string PartyName;
        private string PartyTin;
        private string EntryAmt;
        private string Commodity;
        private string PermitNo;
        /// <summary>
        /// Sum of VoucherAmt plus TaxAmt over the current document's rows that pass the tax code
        /// test in PrintForm; it is set back to zero at each document boundary.
        /// </summary>
        private decimal TotAmt;

        /// <summary>
        /// Service proxy used by both queries in ViewData.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Heading texts are created once per form and reused in every preview.
        /// </summary>
        private RenderText rtxtVat = new RenderText("FORM - 19", new Font("Times New Roman", 14F, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule = new RenderText("[See Rule 38] ", new Font("Times New Roman", 9F, FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtHead = new RenderText("LIST SHOWING THE MOVEMENT OF GOODS FROM OUTSIDE THE STATE OF PUNJAB, INCLUDING IMPORT INTO THE TERRITORY OF INDIA & EXCLUDING PURCHASE AGAINST FORM 'H' WITHIN THE STATE, TO BE FURNISHED BY A TAXABLE PERSON\n\n", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Left);
        private RenderText rtxtPart = new RenderText("PART A :", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Part A table; PrintForm deletes its rows before refilling it so data from an earlier run
        /// does not carry over.
        /// </summary>
        private RenderTable rtBillDetail = new RenderTable();
        /// <summary>
        /// Heading text placed above rtBillDetailPartB in the preview.
        /// </summary>
        private RenderText rtxtPartB = new RenderText("PART B : DETAILS OF GOODS WHICH REMAINED IN TRANSIT (Entered at ICC in this return period) BUT RECEIVED BEFORE FILLING OF RETURN(Only details of such goods to be given in this section but those goods must be accounted for and given in next", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Spacer texts placed between the tables in PostViewData; the last two give a double line
        /// break.
        /// </summary>
        private RenderText rtxtBlank = new RenderText("\r\n", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Left);
        private RenderText rtxtBlank1 = new RenderText("\r\n", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Left);
        private RenderText rtxtBlank2 = new RenderText("\r\n\r\n", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Left);
        private RenderText rtxtBlank3 = new RenderText("\r\n\r\n", new Font("Times New Roman", 10F, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Part B table; PrintForm writes its two heading rows at fixed indices, so repeated runs
        /// overwrite the same rows.
        /// </summary>
        private RenderTable rtBillDetailPartB = new RenderTable();
        /// <summary>
        /// Starts as an empty table with no columns, so PrintForm writes no data rows until
        /// ViewData replaces it.
        /// </summary>
        private DataTable dtTurnover = new DataTable();
        /// <summary>
        /// Heading and legend table passed to ShowPreview as the second array, apart from the main
        /// form content.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14F, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Designer-style constructor; only sets up the window.
        /// </summary>
        public VATForm19Punjab2013()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the window and keeps the caller's Tag on the form.
        /// </summary>
        public VATForm19Punjab2013(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Releases the components container, if one exists, before the base class cleans up.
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
        /// Fixes the window at 1010 by 650 with scaling turned off. The caption set here also
        /// becomes the report name in SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1010, 650);
            this.Name = "VATForm19Punjab";
            this.Text = "VAT Form - 19";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs the base setup first, then adjusts the print document's margins and report name.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // Narrow side margins leave room for the sixteen-column Part A table.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.12;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.05;
            // With the caption set in InitializeComponent this gives "VAT Form - 19(Punjab)".
            RptName = this.Text + "(Punjab)";
            tsbTaxDetail.TabIndex = 2;


        }

        /// <summary>
        /// Replaces dtTurnover with fresh data for the selected dates, location and location
        /// filter, restricted by the purchase tax type setting _PURCH_IS.
        /// </summary>
        public override void ViewData()
        {
            // The upper date is the day after the chosen end date at midnight. For example, 1 Apr
            // to 30 Jun is sent as 1 Apr 00:00 and 1 Jul 00:00.
            dtTurnover = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                     SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat,
                                                   SystemClass.General._PURCH_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Debit note rows are added to the invoice and credit note rows, so one table holds
            // every purchase document for the period.
            dtTurnover.Merge(objwsVatForms.wsGetBillDetails("PurchaseDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                                                            SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat,
                                                            SystemClass.General._PURCH_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0]);

            // Sorts by TranName, then InvNo. PrintForm joins only adjacent rows that share
            // FKSeriesID, ID and TranName, so this order decides which rows merge. Looking the
            // names up through Columns throws if either column is missing from the result.
            dtTurnover.DefaultView.Sort = dtTurnover.Columns["TranName"].ColumnName + "," + dtTurnover.Columns["InvNo"].ColumnName;
        }

        /// <summary>
        /// PrintForm must come first: it rebuilds rtForm as a new object, and an array built before
        /// the call would hold the old table.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // The main content in print order: title, rule and heading, company header, Part A,
            // spacers, then Part B.
            RenderObject[] ar = { rtxtVat, rtxtRule, rtxtHead, rtForm, rtxtPart, rtxtBlank3, rtBillDetail,rtxtBlank,
                                    rtxtBlank1,rtxtPartB,
                                    rtxtBlank2,rtBillDetailPartB};
            // The tax type legend is kept separate from the form body.
            RenderObject[] arTxTyps = { rtxtTxHead1, rtTxType
                                    };
            ShowPreview(ar, arTxTyps);
        }

        // To generate the Column Header of the Grid
        public void PrintForm()
        {
            #region Full Format Group head
            // A new header table on every call, built from the current company settings and the
            // selected start date.
            rtForm = GetCompanyDetail();
            #endregion

            #region Full Format
            // To delete the existing rows
            rtBillDetail.Rows.Delete(0, rtBillDetail.Rows.Count - 1);

            // Font, border and gridline styles for Part A apply to the whole table.
            rtBillDetail.Style.FontSize = 8;
            #region Alignment
            // A thin outer border plus black lines between every cell.
            rtBillDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtBillDetail.Style.GridLines.All = new LineDef(Color.Black);
            #endregion

            #region Column's Width
            // The first column holds only the serial number. Column 9 holds amounts, so it is
            // right-aligned.
            rtBillDetail.Cols[0].Width = 0.3;
            rtBillDetail.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            // "GR/RR etc. Details" in row 0 covers columns 13 and 14, above the Number and Date
            // sub-headings in row 1.
            rtBillDetail.Cells[0, 13].SpanCols = 2;

            // Every other row 0 heading covers both heading rows, so row 1 carries text only under
            // columns 13 and 14.
            rtBillDetail.Cells[0, 0].SpanRows = 2;
            rtBillDetail.Cells[0, 1].SpanRows = 2;
            rtBillDetail.Cells[0, 2].SpanRows = 2;
            rtBillDetail.Cells[0, 3].SpanRows = 2;
            rtBillDetail.Cells[0, 4].SpanRows = 2;
            rtBillDetail.Cells[0, 5].SpanRows = 2;
            rtBillDetail.Cells[0, 6].SpanRows = 2;
            rtBillDetail.Cells[0, 7].SpanRows = 2;
            rtBillDetail.Cells[0, 8].SpanRows = 2;
            rtBillDetail.Cells[0, 9].SpanRows = 2;
            rtBillDetail.Cells[0, 10].SpanRows = 2;
            rtBillDetail.Cells[0, 11].SpanRows = 2;
            rtBillDetail.Cells[0, 12].SpanRows = 2;
            
            // Column 15 spans two rows like the rest. Columns 13 and 14 are left out because row 1
            // holds their sub-headings.
            rtBillDetail.Cells[0, 15].SpanRows = 2;
            rtBillDetail.Cols[13].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBillDetail.Cols[5].Width = 0.65;
            #endregion

            // Sixteen headings. The empty string at index 14 sits under the span that starts at
            // column 13.
            GenerateRow(rtBillDetail, 0, new string[]{"Sr. No.",
                                                      "Nature of Transaction *",
                                                      "TIN/CST No.*",
                                                      "Name of the Seller*",
                                                      "Address of the Seller (State)*",
                                                      "Sr. No of Invoice/ Challan*",
                                                      "Date of Invoice/ Challan (dd/mm/yyyy)*",
                                                      "Description of Goods/Commodity*",           
                                                      "Quantity of Goods (in Quintals)",
                                                      "Value of Goods (Rs.) *",
                                                      "Value of Freight",
                                                      "Entry Tax paid if any",
                                                      "Name of Transporter",
                                                      "GR/RR etc. Details","",
                                                      "Nature of Transaction (In case of Discount / Purchase Return) *"});

            // Only columns 13 and 14 get text; the other cells are covered by the row 0 spans.
            GenerateRow(rtBillDetail, 1, new string[]{"",
                                                      "",
                                                      "",
                                                      "",
                                                      "",
                                                      "",
                                                      "",
                                                      "",
                                                      "",
                                                      "","","","","Number","Date(dd/mm/yyyy)",""});
            
            // Per-run state: serial numbering restarts, k points past the two heading rows and
            // GrandTot sums the printed lines.
            Sno = 0;
            FirstTime = true;
            k = 2;
            TotAmt = 0.00M;
            decimal GrandTot = 0.00M;
            #region Main Loop

            // With no rows, only the headings are written, with no data lines and no total row.
            if (dtTurnover.DefaultView.Count > 0)
            {

                for (int i = 0; i <= dtTurnover.DefaultView.Count - 1; i++)
                {
                    // Read once per row and overwritten on the next, so a line shows the values of
                    // the row that closes its document.
                    string TranName, TranDesc, LRNo, LRDate, State;
                    BillNo = dtTurnover.DefaultView[i]["RefNo"].ToString();
                    TaxCode = dtTurnover.DefaultView[i]["TaxCode"].ToString();

                    string BillDate = dtTurnover.DefaultView[i]["RefDate"].ToString();
                    // FirstTime is true only on a document's first row, so Commodity keeps that
                    // row's category.
                    if (FirstTime)
                    {
                        Commodity = dtTurnover.DefaultView[i]["CatName"].ToString();
                    }
                    PartyName = dtTurnover.DefaultView[i]["PartyWithoutAlias"].ToString();
                    PartyTin = dtTurnover.DefaultView[i]["Tin"].ToString();
                    PermitNo = dtTurnover.DefaultView[i]["PermitNo"].ToString();
                    // Kept as text and parsed again when it is added to the total. For example, a
                    // VoucherAmt of 1000 and a TaxAmt of 50 give "1050".
                    EntryAmt = SwilConvert.ToString(SwilConvert.ToDecimal(dtTurnover.DefaultView[i]["VoucherAmt"]) + SwilConvert.ToDecimal(dtTurnover.DefaultView[i]["TaxAmt"]));

                    TranName = dtTurnover.DefaultView[i]["TranName"].ToString();
                    TranDesc = dtTurnover.DefaultView[i]["TranDesc"].ToString();
                    LRNo = dtTurnover.DefaultView[i]["LRNo"].ToString();
                    LRDate = dtTurnover.DefaultView[i]["LRDate"].ToString();
                    State = dtTurnover.DefaultView[i]["State"].ToString();
                    string Carrier = dtTurnover.DefaultView[i]["Carrier"].ToString();
                    // From here on, Commodity stays fixed until a document boundary sets FirstTime
                    // back to true.
                    FirstTime = false;


                    // Only rows whose first three TaxCode characters appear in _PURCH_IS add to
                    // the total. For example, "ABC12" is checked as "ABC". TaxCode needs at least
                    // three characters, or Substring throws. Rows that fail the test still supply
                    // party, bill and transport details.
                    if (SystemClass.General._PURCH_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        TotAmt += SwilConvert.ToDecimal(EntryAmt);
                        FirstTime = false;
                    }

                    // Nothing is printed for a document whose total is zero or less; its total is
                    // still reset when the next row starts another document.
                    if (i != dtTurnover.DefaultView.Count - 1)
                    {
                        
                        // A document ends when the next row has a different key, made by joining
                        // FKSeriesID, ID and TranName.
                        if (dtTurnover.DefaultView[i]["FKSeriesID"].ToString() + dtTurnover.DefaultView[i]["ID"].ToString() + dtTurnover.DefaultView[i]["TranName"].ToString() !=
                           dtTurnover.DefaultView[i + 1]["FKSeriesID"].ToString() + dtTurnover.DefaultView[i + 1]["ID"].ToString() + dtTurnover.DefaultView[i + 1]["TranName"].ToString())
                        {
                            // Only documents with a positive total get a line and a serial number.
                            if (TotAmt > 0)
                            {
                            // Sno is raised inside the call, so numbering has no gaps even when
                            // documents are skipped. Quantity, freight, entry tax and the
                            // return-nature columns stay empty, and LRNo and LRDate fill the GR/RR
                            // pair.
                            GenerateRow(rtBillDetail, k, new string[]{SwilConvert.ToString(Sno = Sno + 1) + ".",
                                                                  TranDesc,
                                                                  PartyTin,
                                                                  PartyName,                                                          
                                                                  State,
                                                                  BillNo,
                                                                  BillDate,
                                                                  Commodity,
                                                                  "" ,                                                          
                                                                  TotAmt.ToString(),
                                                                  "",
                                                                  "",
                                                                  Carrier,
                                                                  LRNo,
                                                                  LRDate,
                                                                 ""});
                            // Debit notes lower the grand total but still print a positive line
                            // amount. For example, a 1050 invoice and a 200 debit note give a
                            // GrandTot of 850.
                            GrandTot += TranName =="PurchaseDrNote"?TotAmt * -1:TotAmt;
                            k++;
                            }
                            // Reset on every boundary, printed or not, so a skipped document's
                            // amount never moves to the next one.
                            TotAmt = 0.00M;
                            FirstTime = true;
                        }
                    }
                    else if (i == dtTurnover.DefaultView.Count - 1 && TotAmt > 0)
                    {
                        // The last row has no next row to compare with, so it always closes the
                        // open document. The total is added before the line is written, which does
                        // not change the result.
                        GrandTot += TranName == "PurchaseDrNote" ? TotAmt * -1 : TotAmt;
                        GenerateRow(rtBillDetail, k, new string[]{SwilConvert.ToString(Sno = Sno + 1) + ".",
                                                                  TranDesc,
                                                                  PartyTin,
                                                                  PartyName,                                                          
                                                                  State,
                                                                  BillNo,
                                                                  BillDate,
                                                                  Commodity,
                                                                  "",                                                                                   
                                                                  TotAmt.ToString(),
                                                                  "",
                                                                  "",
                                                                  Carrier,
                                                                  LRNo,
                                                                  LRDate,
                                                                 ""});
                        // Moves to the row after the last document line so the total row follows
                        // directly.
                        k++;
                    }
                }
                // The label sits under the quantity column and GrandTot under Value of Goods. The
                // post-increment leaves k one past the total row.
                GenerateRow(rtBillDetail, k++, new string[]{"",
                                                            "",
                                                            "",
                                                            "",                                                          
                                                            "",                                                           
                                                            "",
                                                            "",
                                                            "",
                                                            "Total",                                                      
                                                            GrandTot.ToString(),
                                                            "","","","","",""
                                                             });
            }
            #endregion

            #region Partb
            #region Alignment
            // Same thin border and gridline style as Part A.
            rtBillDetailPartB.Style.FontSize = 8;
            rtBillDetailPartB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtBillDetailPartB.Style.GridLines.All = new LineDef(Color.Black);
            #endregion

            // Headings cover both rows, except columns 11 and 12, which take the GR/RR
            // sub-headings in row 1.
            rtBillDetailPartB.Cells[0, 0].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 1].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 2].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 3].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 4].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 5].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 6].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 7].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 8].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 9].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 10].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 13].SpanRows = 2;
            // "GR/RR etc. Details" covers columns 11 and 12 in row 0.
            rtBillDetailPartB.Cells[0, 11].SpanCols = 2;
            rtBillDetailPartB.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Center;

            #region Title
            // Fourteen headings; index 12 is empty because the span from column 11 covers it.
            GenerateRow(rtBillDetailPartB, 0, new string[]{"SNo.","Nature of Transaction","TIN/CST No.","Name of the Seller*",
                                                               "Address of the Seller(State)*","Sr No. of Invoice/Challan*","Date of Invoice/ Challan(dd/mm/yyyy)*",
                                                               "Description of Goods/Commodity*","Quantity of Goods (in Quintals)","Value of Goods *",
                                                                "Name of Transporter","GR/RR etc. Details","","Date of actual receipt by the person*"
                                                         });

            GenerateRow(rtBillDetailPartB, 1, new string[]{"","","","","","","","","","","","Number","Date(dd/mm/yyyy)",
                                                            ""
                                                     });
            #endregion
            #endregion
            #region Tax Types
            #region Alignment
            // Legend table listing the configured purchase tax type codes next to their
            // descriptions.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The title spans all three columns, and the "Inter State" group heading in row 2
            // spans the description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            #endregion

            #region Column's Width
            // Narrow serial column and wider description column; the code column keeps its default
            // width.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

            // The title and the group heading are larger, bold and italic, and the column heading
            // row is bold.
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
            #endregion
            #region Title
            // Fixed rows 0 to 10, rewritten at the same indices on every run. The third column
            // shows the code strings from the SystemClass.General settings.
            GenerateRow(rtTxType, 0, new string[]{"Tax Type for Purchase","",""});

            GenerateRow(rtTxType, 1, new string[]{"S. No.","Description","Tax Type"});

            GenerateRow(rtTxType, 2, new string[]{"(a)","Inter State",""});

            GenerateRow(rtTxType, 3, new string[]{"(i)","Against Form E(Export Sales(a))",SystemClass.General._PIE_IS});

            GenerateRow(rtTxType, 4, new string[]{"(ii)","Stock Transfer",SystemClass.General._PIT_IS});

            GenerateRow(rtTxType, 5, new string[]{"(iii)","Against Form F",SystemClass.General._PIF_IS});

            GenerateRow(rtTxType, 6, new string[]{"(iv)","CST Act 3(a)",SystemClass.General._PIA_IS});

            GenerateRow(rtTxType, 7, new string[]{"(v)","CST Act 3(b)",SystemClass.General._PIB_IS});

            GenerateRow(rtTxType, 8, new string[]{"(vi)","Against Form  C",SystemClass.General._PIC_IS});

            GenerateRow(rtTxType, 9, new string[]{"(vii)","Without Form  C",SystemClass.General._PIW_IS});

            GenerateRow(rtTxType, 10, new string[]{"(viii)","CST 0%",SystemClass.General._PI0_IS});
            #endregion
            
            #endregion

            #endregion
        }


        /// <summary>
        /// Writes an eleven-entry row at index 1 of rtBillDetail, the row PrintForm uses for the
        /// GR/RR sub-headings, with _PURCH_IS under column 6.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rtBillDetail, 1, new string[]{"","",
                                                     "",
                                                      "",
                                                      "",
                                                      "",
                                                      SystemClass.General._PURCH_IS,
                                                      "",
                                                      "",                                                    
                                                      "",""});
        }
        
        /// <summary>
        /// Builds a new eight-column, five-row header table: labels in columns 0 and 4, values in
        /// columns 2 and 5, and the year in row 0.
        /// </summary>
        public RenderTable GetCompanyDetail()
        {
            // A new service object is created on each call.
            wsTrekkerWinServices.wsGeneralService objSP_General = new wsTrekkerWinServices.wsGeneralService();
            string State;
            // Finds the station set in gblstrStation. An ID of 0 means no match, and the state
            // then prints as "Not Defined".
            long StationID = objSP_General.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);

            if (StationID == 0)
            {
                State = "Not Defined";
            }
            else
            {
                // Goes from station to district to state name. Each result must hold at least one
                // row, or indexing Rows[0] throws.
                DataSet dsStation = objSP_General.wsGetByID(StationID, "uspStationUniqueGet", "tblStation_Mas");
                DataSet dsDistrict = objSP_General.wsGetByID(SwilConvert.ToInt64(dsStation.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");
                State = dsDistrict.Tables[0].Rows[0]["State Name"].ToString();
            }
            RenderTable objRenFun = new RenderTable();
            objRenFun.Style.Borders.All = new LineDef(".1pt", Color.Black);
            objRenFun.Style.GridLines.All = new LineDef(Color.Black);
            // Bold labels in columns 0 and 4, with the label and value cells each covering two
            // columns.
            objRenFun.Rows[0].Style.FontBold = true;
            int i = 0;
            objRenFun.Cells[i, 0].SpanCols = 2;
            objRenFun.Cells[i, 2].SpanCols = 2;

            objRenFun.Cells[i, 0].Style.FontBold = true;
            objRenFun.Cells[i, 4].Style.FontBold = true;
            objRenFun.Cols[4].Width = 1.5;
            // Turns the quarter number of the start date into a label, for example 2 into "2nd
            // Qtr(Jul-Sep)". Any other value leaves Period empty.
            int Quarter = UIGeneral.GetQuarters(dtpFromDate.Value);
            string Period="";
            if (Quarter == 1)
            {
                Period = "1st Qtr(Apr-Jun)";
            }
            else if (Quarter == 2)
            {
                Period = "2nd Qtr(Jul-Sep)";
               
            }
            else if (Quarter ==3)
            {
                Period = "3rd Qtr(Oct-Dec)";
            }
            else if (Quarter == 4)
            {
                Period = "4th Qtr(Jan-Mar)";

            }
            // The year cell joins the current financial year's start and end years, for example
            // "2013-2014". The post-increment moves i to the next row.
            GenerateRow(objRenFun, i++, new string[]{"TIN*","" ,
                                                      SystemClass.General.gblstrLIC1,  
                                                    "",
                                                      "PERIOD(QUARTER)*",Period,
                                                      "YEAR*",SwilConvert.ToString(SystemClass.General.gbldtCurrFRDate.Year)
                                                       +"-"+SwilConvert.ToString(SystemClass.General.gbldtCurrTODate.Year)
                                                    });
            // Spans and bold labels are set on row i, already advanced, before that row is filled.
            objRenFun.Cells[i, 0].SpanCols = 2;
            objRenFun.Cells[i, 2].SpanCols = 2;
            objRenFun.Cells[i, 6].SpanCols = 2;
            objRenFun.Cells[i, 5].SpanCols = 3;
            objRenFun.Cells[i, 0].Style.FontBold = true;
            objRenFun.Cells[i, 4].Style.FontBold = true;
            // Company name next to the state worked out above.
            GenerateRow(objRenFun, i++, new string[]{"NAME*","",
                                                      SystemClass.General.gblstrCompanyName, "",
                                                      "STATE",State ,
                                                      "",
                                                      ""});

            objRenFun.Cells[i, 0].SpanCols = 2;
            objRenFun.Cells[i, 2].SpanCols = 2;
            objRenFun.Cells[i, 6].SpanCols = 2;
            objRenFun.Cells[i, 5].SpanCols = 3;
            objRenFun.Cells[i, 0].Style.FontBold = true;
            objRenFun.Cells[i, 4].Style.FontBold = true;

            // Address and fax values come from the global company settings.
            GenerateRow(objRenFun, i++, new string[]{"ADDRESS*","",
                                                      SystemClass.General.gblstrCompanyAdd, "",
                                                      "FAX" , SystemClass.General.gblstrFax,"","" });
            objRenFun.Cells[i, 0].SpanCols = 2;
            objRenFun.Cells[i, 2].SpanCols = 2;
            objRenFun.Cells[i, 6].SpanCols = 2;
            objRenFun.Cells[i, 5].SpanCols = 3;
            objRenFun.Cells[i, 0].Style.FontBold = true;
            objRenFun.Cells[i, 4].Style.FontBold = true;
            // PIN and e-mail row.
            GenerateRow(objRenFun, i++, new string[] { "PIN*", "", 
                                                      SystemClass.General.gblstrPincode, "",
                                                      "E-MAIL*", SystemClass.General.gblstrEmail
                                                    , "", "" });
            objRenFun.Cells[i, 0].SpanCols = 2;
            objRenFun.Cells[i, 2].SpanCols = 2;
            objRenFun.Cells[i, 6].SpanCols = 2;
            objRenFun.Cells[i, 5].SpanCols = 3;
            objRenFun.Cells[i, 0].Style.FontBold = true;
            objRenFun.Cells[i, 4].Style.FontBold = true;
            // Last row: telephone and PAN.
            GenerateRow(objRenFun, i++, new string[] { "TELEPHONE*", "", SystemClass.General.gblstrContact1, "", 
                                                       "PAN*", SystemClass.General.gblstrPAN
                                                       , "", "" });
            // Five rows, indices 0 to 4, returned for PostViewData to place under the form
            // heading.
            return objRenFun;
        }

    }
}
