/*
 * Builds a printable Punjab VAT Form 18 preview. ViewData fetches sales invoice/debit note and
 * credit note bill lines from a web service for the chosen dates and location, merges and sorts
 * them, and folds each bill's lines into one numbered Part A row plus a signed grand total row.
 * PostViewData then calls PrintForm to write header rows, spans and styles for Part A, Part B and
 * the tax type legend, adds the company block from GetCompanyDetail, and passes the render objects
 * in page order to ShowPreview. The tables, the row counters and the per-bill running total are
 * fields shared across these calls. ViewData must run before PrintForm, because ViewData deletes
 * every row of the Part A table, and PrintForm's header rows 0 and 1 would otherwise be lost.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Report;
using GeneralClass;
using ZenroLor;
using SystemClass;
using C1.C1Preview;
using System.Data.SqlClient;
using System.Data.Sql;
using Dravevo.VATForms.Punjab;
using Dravevo;

namespace Dravevo.VATForms.Punjab
{
    public partial class VATForm18Punjab2013 : BaseVATFormNew
    {
        /// <summary>
        /// Next row index to write in rtBillDetail; ViewData starts it at 2 so data rows come after
        /// the two header rows that PrintForm writes.
        /// </summary>
        int k;
        /// <summary>
        /// Serial number printed in the first column; it goes up only when a bill row is actually
        /// written.
        /// </summary>
        int Sno;
        String BillNo;
        String TaxCode;
        string EntryDate;
        string PartyName;
        string PartyTin;
        string EntryAmt;
        /// <summary>
        /// Category name taken from the first line of the current bill; it is overwritten only
        /// while FirstTime is true.
        /// </summary>
        string Commodity;
        String PermitNo;
        /// <summary>
        /// Running gross amount (voucher plus tax) over the lines of the current bill; it is reset
        /// to zero each time a bill ends.
        /// </summary>
        decimal TotAmt = 0.00M;
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        #region Declaration
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM - 18", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 38] ", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("LIST SHOWING THE MOVEMENT OF GOODS TO OUTSIDE THE STATE OF PUNJAB, INCLUDING EXPORT OUT OF THE TERRITORY OF INDIA & EXCLUDING SALE AGAINST FORM 'H' WITHIN THE STATE, TO BE FURNISHED BY A TAXABLE PERSON\n\n", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderText rtxtPart = new C1.C1Preview.RenderText("PART A :", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Part A table: rows 0 and 1 are headers from PrintForm, data rows start at 2, and the
        /// last row holds the grand total.
        /// </summary>
        C1.C1Preview.RenderTable rtBillDetail = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("PART B : DETAILS OF TRANSACTIONS IN WHICH CANCELLED SALE GIVEN TO OTHER PURCHASER", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Blank text blocks that PostViewData places between sections to add vertical spacing in
        /// the preview.
        /// </summary>
        C1.C1Preview.RenderText rtxtBlank = new C1.C1Preview.RenderText("\n", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderText rtxtBlank1 = new C1.C1Preview.RenderText("\n", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderText rtxtBlank2 = new C1.C1Preview.RenderText("\r\n\r\n", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        C1.C1Preview.RenderText rtxtBlank3 = new C1.C1Preview.RenderText("\r\r\r\n", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Part B table; only PrintForm writes into it, so the preview shows its two header rows
        /// and no data rows.
        /// </summary>
        C1.C1Preview.RenderTable rtBillDetailPartB = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Holds the merged invoice, debit note and credit note lines; ViewData replaces it on
        /// every run.
        /// </summary>
        DataTable dtTurnover = new DataTable();
        #endregion

        #region Declaration
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Legend table pairing each inter-state sale description with its tax type code; it is
        /// shown through the second array passed to ShowPreview.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        #endregion


        public VATForm18Punjab2013()
        {
            InitializeComponent();
        }

        public VATForm18Punjab2013(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Small side margins leave room for the 16-column Part A table.
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = .12F;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = .05F;
            // With the designer's Text of "VAT Form 18", the report name becomes "VAT Form
            // 18(Punjab)".
            RptName = this.Text + "(Punjab)";
            tsbTaxDetail.TabIndex = 2;
        }

        public override void ViewData()
        {
            // Counters and the accumulator are reset here, so running ViewData again starts
            // numbering from 1 instead of continuing the previous run.
            Sno = 0;
            FirstTime = true;
            k = 2;
            TotAmt = 0.00M;
            string TranName;
            string TranDesc;
            string LRNo;
            string LRDate;
            string State;
            string Carrier;

            decimal GrandTotal = 0.00M;
            #region SalesReturn

            // Clears every row, including the header rows, so PrintForm has to write the headers
            // again after this.
            rtBillDetail.Rows.Delete(0, rtBillDetail.Rows.Count); 

            // The upper date passed is midnight at the start of the day after the to-date. For
            // example, a to-date of 31 Mar sends 1 Apr 00:00.
            dtTurnover = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0];
            // Credit notes are merged into the same table so that one sorted view covers both
            // document kinds, and the grand total can subtract them.
            dtTurnover.Merge(objwsVatForms.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_IS, SwilConvert.ToInt64(cboLocation.SelectedValue), btnLocationFilter.dtFilter).Tables[0]);

            // Sorting by transaction name and then invoice number keeps the lines of one bill
            // together, which the comparison with the next row below depends on.
            dtTurnover.DefaultView.Sort = "TranName" + "," + "InvNo";

            // If there are no lines, the total row is not written either.
            if (dtTurnover.DefaultView.Count > 0)
            {
                for (int i = 0; i <= dtTurnover.DefaultView.Count - 1; i++)
                {
                    // The bill number is the series text followed by the invoice number. For
                    // example, series "SI" and number "45" give "SI45".
                    BillNo = dtTurnover.DefaultView[i]["Series"].ToString() + dtTurnover.DefaultView[i]["InvNo"].ToString();
                    TaxCode = dtTurnover.DefaultView[i]["TaxCode"].ToString();
                    EntryDate = dtTurnover.DefaultView[i]["EntryDate"].ToString();
                    // Only the first line of a bill sets the commodity, so the printed row shows
                    // the first line's category, while the other columns come from the bill's last
                    // line.
                    if (FirstTime) { Commodity = dtTurnover.DefaultView[i]["CatName"].ToString(); }
                    State = dtTurnover.DefaultView[i]["State"].ToString();
                    PartyName = dtTurnover.DefaultView[i]["PartyWithoutAlias"].ToString();
                    PartyTin = dtTurnover.DefaultView[i]["Tin"].ToString();
                    PermitNo = dtTurnover.DefaultView[i]["PermitNo"].ToString();
                    // Gross line amount as text; it is parsed back to a decimal on the next use.
                    EntryAmt = SwilConvert.ToString(SwilConvert.ToDecimal(dtTurnover.DefaultView[i]["VoucherAmt"]) + SwilConvert.ToDecimal(dtTurnover.DefaultView[i]["TaxAmt"]));
                    TranName = dtTurnover.DefaultView[i]["TranName"].ToString();
                    TranDesc = dtTurnover.DefaultView[i]["TranDesc"].ToString();
                    LRNo = dtTurnover.DefaultView[i]["LRNo"].ToString();
                    LRDate = dtTurnover.DefaultView[i]["LRDate"].ToString();
                    Carrier = dtTurnover.DefaultView[i]["Carrier"].ToString();

                    TotAmt = TotAmt + SwilConvert.ToDecimal(EntryAmt);
                    FirstTime = false;
                    // A bill produces a row only while its running total is positive. A bill whose
                    // total stays at zero or below is dropped.
                    if (TotAmt > 0)
                    {
                        // The last row has no next row to compare with, so it is always treated as
                        // the end of a bill.
                        if (i != (dtTurnover.DefaultView.Count - 1))
                        {
                            // A bill ends when the FKSeriesID+ID+TranName key of the next row is
                            // different. Example: lines A1 = 118 and A2 = 59 share a key, so after
                            // A2 TotAmt is 177 and one row with 177 is written.
                            if ((dtTurnover.DefaultView[i]["FKSeriesID"].ToString() + dtTurnover.DefaultView[i]["ID"].ToString() + (dtTurnover.DefaultView[i]["TranName"].ToString()) != (dtTurnover.DefaultView[i + 1]["FKSeriesID"].ToString() + dtTurnover.DefaultView[i + 1]["ID"].ToString()) + (dtTurnover.DefaultView[i + 1]["TranName"].ToString())))
                            {
                                GenerateRow(rtBillDetail, k, SwilConvert.ToString(Sno = Sno + 1) + ".", TranDesc, PartyTin, PartyName, State, BillNo, EntryDate, Commodity, "", TotAmt.ToString(), "", Carrier, LRNo, LRDate, "", "");
                                k++;

                                // Credit notes are printed as positive amounts but subtracted from
                                // the grand total. Example: an invoice of 177 and a credit note of
                                // 59 print as 177 and 59, with a total of 118.
                                GrandTotal = GrandTotal + ((TranName == "SalesCrNote") ? (TotAmt * (-1)) : TotAmt);
                                TotAmt = 0.00M;
                                // This lets the next line capture its own commodity.
                                FirstTime = true;
                            }
                        }
                        else
                        {
                            // For the final row, k is not reset afterwards, because the total row
                            // uses the next index.
                            GenerateRow(rtBillDetail, k, SwilConvert.ToString(Sno = Sno + 1) + ".", TranDesc, PartyTin, PartyName, State, BillNo, EntryDate, Commodity, "", TotAmt.ToString(), "", Carrier, LRNo, LRDate, "", "");
                            GrandTotal = GrandTotal + ((TranName == "SalesCrNote") ? (TotAmt * (-1)) : TotAmt);
                            k++;
                        }
                    }
                    else if (i != (dtTurnover.DefaultView.Count - 1) && ((dtTurnover.DefaultView[i]["FKSeriesID"].ToString() + dtTurnover.DefaultView[i]["ID"].ToString() + (dtTurnover.DefaultView[i]["TranName"].ToString()) != (dtTurnover.DefaultView[i + 1]["FKSeriesID"].ToString() + dtTurnover.DefaultView[i + 1]["ID"].ToString()) + (dtTurnover.DefaultView[i + 1]["TranName"].ToString()))))
                    {
                        // A bill that ended with a non-positive total is discarded here, so its
                        // amount does not carry into the next bill's total.
                        TotAmt = 0.00M;
                        FirstTime = true;
                    }
                }
                // The "Total" label goes in column 8 and the grand total in column 9, the
                // right-aligned value column.
                GenerateRow(rtBillDetail, k++, "", "", "", "", "", "", "", "", "Total", GrandTotal.ToString(), "", "", "", "", "", "");
            }
            #endregion
        }

        public override void PostViewData()
        {
            // Must run after ViewData, because ViewData's row delete would remove the headers
            // written here.
            PrintForm();
            // The array order is the top-to-bottom order on the page, and all 12 slots are filled.
            C1.C1Preview.RenderObject[] rndsN = new C1.C1Preview.RenderObject[12];
            rndsN[0] = rtxtVat;
            rndsN[1] = rtxtRule;
            rndsN[2] = rtxtHead;
            rndsN[3] = GetCompanyDetail();
            rndsN[4] = rtxtPart;
            rndsN[5] = rtxtBlank3;
            rndsN[6] = rtBillDetail;
            rndsN[7] = rtxtBlank;
            rndsN[8] = rtxtBlank1;
            rndsN[9] = rtxtPartB;
            rndsN[10] = rtxtBlank2;
            rndsN[11] = rtBillDetailPartB;

            C1.C1Preview.RenderObject[] rndsN1 = new C1.C1Preview.RenderObject[2];
            rndsN1[0] = rtxtTxHead1;
            rndsN1[1] = rtTxType;

            // The first array holds the form itself, and the second holds the tax type legend.
            ShowPreview(rndsN, rndsN1);
        }

        public void PrintForm()
        {
            // Part A layout: column 0 is narrow for serial numbers, and column 9 (value of goods)
            // is right-aligned.
            rtBillDetail.Style.FontSize = 8;
            rtBillDetail.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtBillDetail.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtBillDetail.Cols[0].Width = .3F;
            rtBillDetail.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The GR/RR header in row 0 spans columns 12 and 13, and row 1 puts "Number" and
            // "Date" under it. All other header cells span both rows instead.
            rtBillDetail.Cells[0, 12].SpanCols = 2;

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
            rtBillDetail.Cells[0, 14].SpanRows = 2;
            rtBillDetail.Cells[0, 15].SpanRows = 2;
            rtBillDetail.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Sixteen header texts for columns 0 to 15. Column 13 is blank in row 0 because cell
            // 12 covers it.
            GenerateRow(rtBillDetail, 0, "Sr. No.", "Nature of Transaction *", "TIN/CST No.*", "Name of the Purchaser*", "Address of the Purchaser (State)*", "Sr. No of Invoice/ Challan*", "Date of Invoice/ Challan (dd/mm/yyyy)*", "Description of Goods/Commodity*", "Quantity of Goods(in Quintals)", "Value of Goods (Rs.) *", "Value of Freight", "Name of Transporter", "GR/RR etc. Details", "", "Nature of Transaction (In case of Discount / Cancellation / Sales Return)*", "Entry Tax paid if any(only in case of Cancellation of Sales/ Sales Return)");
            GenerateRow(rtBillDetail, 1, "", "", "", "", "", "", "", "", "", "", "", "", "Number", "Date(dd/mm/yyyy)", "", "");


            // Part B uses the same scheme: columns 0 to 15 span two header rows, and the GR/RR
            // header at column 16 spans columns 16 and 17.
            rtBillDetailPartB.Style.FontSize = 8;
            rtBillDetailPartB.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtBillDetailPartB.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);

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
            rtBillDetailPartB.Cells[0, 11].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 12].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 13].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 14].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 15].SpanRows = 2;
            rtBillDetailPartB.Cells[0, 16].SpanCols = 2;

            rtBillDetailPartB.Cols[16].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtBillDetailPartB, 0, "SNo.", "TIN/CST No. (Original Purchaser)", "Name of the Purchaser (Original Purchaser)*", "Address of the Purchaser (Original Purchaser, State)*", "Sr No. of Invoice/Challan (Original Invoice)*", "Date of Invoice/ Challan(Original Invoice) (dd/mm/yyyy)*", "Nature of Transaction (New)*", "TIN/CST No. (New Purchaser)*", "Name of the Purchaser (New PurchaserState)*", "Address of the Purchaser (New PurchaserState)*", "Sr. No of Challan/ Invoice (New Invoice)*", "Date of Invoice/ Challan (New Invoice) (dd/mm/yyyy)*", "Description of Goods/Commodity*", "Quantity of Goods (in Quintals)", "Value of Goods *", "Name of Transporter", "GR/RR etc. Details", "");
            // Only columns 16 and 17 get sub-headers in the second row.
            GenerateRow(rtBillDetailPartB, 1, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "Number", "Date(dd/mm/yyyy)");


            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 (the title) spans all three legend columns, and row 2's "Inter State" label
            // spans the description and code columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;



            rtTxType.Cols[0].Width = .6F;
            rtTxType.Cols[1].Width = 2F;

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


            // Rows 3 to 10 pair each description with its tax type code from General, so the
            // printed code follows whatever General holds.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Inter State", "");
            GenerateRow(rtTxType, 3, "(i)", "Against Form E(Export Sales(a))", General._SIE_IS);
            GenerateRow(rtTxType, 4, "(ii)", "Stock Transfer", General._SIT_IS);
            GenerateRow(rtTxType, 5, "(iii)", "Against Form F", General._SIF_IS);
            GenerateRow(rtTxType, 6, "(iv)", "CST Act 3(a)", General._SIA_IS);
            GenerateRow(rtTxType, 7, "(v)", "CST Act 3(b)", General._SIB_IS);
            GenerateRow(rtTxType, 8, "(vi)", "Against Form  C", General._SIC_IS);
            GenerateRow(rtTxType, 9, "(vii)", "Without Form  C", General._SIW_IS);
            GenerateRow(rtTxType, 10, "(viii)", "CST 0%", General._SI0_IS);

        }

        public void PrintTaxTypes()
        {
            // Writes the sales tax type code into column 6 of row 1 of the Part A table, the same
            // sub-header row that PrintForm fills. Whichever method runs later decides what that
            // row shows.
            GenerateRow(rtBillDetail, 1, "", "", "", "", "", "", General._SALES_IS, "", "", "", "");
        }

        /// <summary>
        /// Builds the company header block: the state is looked up through station, then district,
        /// then state name, followed by five rows of licence, name, address, contact and period
        /// data.
        /// </summary>
        public C1.C1Preview.RenderTable GetCompanyDetail()
        {
            wsTrekkerWinServices.wsGeneralService objSvr = new wsTrekkerWinServices.wsGeneralService();
            String State;
            #region State
            long _StationID = objSvr.wsGetFKID("uspStationGetID", "Station", SystemClass.General.gblstrStation);
            // A station ID of 0 means the configured station was not found, so the state prints as
            // "Not Defined" and no district lookup is done.
            if (_StationID == 0)
            {
                State = "Not Defined";
            }
            else
            {
                DataSet dsStationRow = objSvr.wsGetByID(_StationID, "uspStationUniqueGet", "tblStation_Mas");
                // Assumes each lookup returns at least one row; the district ID comes from the
                // station's FKDistrictID column.
                DataSet dsDistrictRow = objSvr.wsGetByID(SwilConvert.ToInt64(dsStationRow.Tables[0].Rows[0]["FKDistrictID"]), "uspDistrictUniqueGet", "tblDistrict_Mas");

                State = dsDistrictRow.Tables[0].Rows[0]["State Name"].ToString();
            }
            #endregion
            C1.C1Preview.RenderTable _Table = new C1.C1Preview.RenderTable();
            _Table.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            _Table.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            _Table.Rows[0].Style.FontBold = true;

            int i = 0;
            // In each row, the label sits in column 0 spanning columns 0 and 1, the value in
            // column 2 spanning columns 2 and 3, and a second label in column 4.
            _Table.Cells[i, 0].SpanCols = 2;
            _Table.Cells[i, 2].SpanCols = 2;
            _Table.Cells[i, 0].Style.FontBold = true;
            _Table.Cells[i, 4].Style.FontBold = true;
            _Table.Cols[4].Width = 1.5F;

            // Maps quarter 1 to 4 to its month range label. Any other value leaves the period cell
            // empty.
            int j = UIGeneral.GetQuarters(dtpFromDate.Value);
            string Quarterdt="";
            if (j == 1)
            {
                Quarterdt = "1st Qtr(Apr-Jun)";
            }
            else  if (j == 2)
            {
                Quarterdt = "2nd Qtr(Jul-Sep)";
            }
            else  if (j == 3)
            {
                Quarterdt = "3rd Qtr(Oct-Dec)";
            }
            else if (j == 4)
            {
                Quarterdt = "4th Qtr(Jan-Mar)";
            }
            // The year is the current financial year's start and end years. For example, 2013 and
            // 2014 give "2013-2014".
            GenerateRow(_Table, i++, "TIN*", "", General.gblstrLIC1, "", "PERIOD(QUARTER)*", Quarterdt, "YEAR*", SwilConvert.ToString(General.gbldtCurrFRDate.Year)+"-"+SwilConvert.ToString(General.gbldtCurrTODate.Year));
            // Spans for the next row are set before it is written. From row 1 on, the value at
            // column 5 spans columns 5 to 7, since those rows have no year pair.
            _Table.Cells[i, 0].SpanCols = 2;
            _Table.Cells[i, 2].SpanCols = 2;
            _Table.Cells[i, 6].SpanCols = 2;
            _Table.Cells[i, 5].SpanCols = 3;
            _Table.Cells[i, 0].Style.FontBold = true;
            _Table.Cells[i, 4].Style.FontBold = true;
            GenerateRow(_Table, i++, "NAME*", "", General.gblstrCompanyName, "", "STATE",State, "", "");
            _Table.Cells[i, 0].SpanCols = 2;
            _Table.Cells[i, 2].SpanCols = 2;
            _Table.Cells[i, 6].SpanCols = 2;
            _Table.Cells[i, 5].SpanCols = 3;
            _Table.Cells[i, 0].Style.FontBold = true;
            _Table.Cells[i, 4].Style.FontBold = true;
            GenerateRow(_Table, i++, "ADDRESS*", "", General.gblstrCompanyAdd, "", "FAX", General.gblstrFax, "", "");
            _Table.Cells[i, 0].SpanCols = 2;
            _Table.Cells[i, 2].SpanCols = 2;
            _Table.Cells[i, 6].SpanCols = 2;
            _Table.Cells[i, 5].SpanCols = 3;
            _Table.Cells[i, 0].Style.FontBold = true;
            _Table.Cells[i, 4].Style.FontBold = true;
            GenerateRow(_Table, i++, "PIN*", "", General.gblstrPincode, "", "E-MAIL*", General.gblstrEmail, "", "");
            _Table.Cells[i, 0].SpanCols = 2;
            _Table.Cells[i, 2].SpanCols = 2;
            _Table.Cells[i, 6].SpanCols = 2;
            _Table.Cells[i, 5].SpanCols = 3;
            _Table.Cells[i, 0].Style.FontBold = true;
            _Table.Cells[i, 4].Style.FontBold = true;
            GenerateRow(_Table, i++, "TELEPHONE*", "", General.gblstrContact1, "", "PAN*", General.gblstrPAN, "", "");
            return _Table;

        }
    }
}
