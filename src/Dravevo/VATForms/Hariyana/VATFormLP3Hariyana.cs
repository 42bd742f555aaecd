/*
 * Builds the Haryana LP-3 purchase list as a landscape print preview. ViewData fetches purchase
 * invoice and credit note lines for the chosen date range from a web service. It sorts each line
 * into table A or table B by its tax code, merges consecutive lines of one bill into a single row,
 * and closes each table with a total row or a NIL row. PostViewData then runs PrintForm, which
 * writes the heading, the dealer name and TIN grid, the column headers, the declaration, the notes
 * and a reference table of tax codes. It then hands the render objects to ShowPreview in two
 * groups. Both methods share the class fields for the tables, counters, flags and running amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.C1Preview;


namespace Dravevo.VATForms.Hariyana
{
    public class VATFormLP3Hariyana : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Web service proxy that ViewData uses to fetch the bill lines for the selected period.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// ListAAmt holds the amount of the bill now being merged for table A and is reset after
        /// each written row. TotListAAmt keeps the table's grand total for the closing row. The B
        /// pair works the same way.
        /// </summary>
        decimal ListAAmt = 0;
        decimal TotListAAmt = 0;
        decimal ListBAmt = 0;
        decimal TotListBAmt = 0;

        /// <summary>
        /// j and l are the 1-based serial numbers printed in tables A and B. k and m count the bill
        /// rows already written, so the next row goes at index k + 3 or m + 3, below the header
        /// rows.
        /// </summary>
        int j, k, l, m;
        /// <summary>
        /// Stay true until a line is sorted into the table. A table whose flag is still true at the
        /// end gets the NIL row instead of a total.
        /// </summary>
        bool lPrintNilA;
        bool lPrintNilB;
        /// <summary>
        /// While true, each line's CatName is captured as the commodity. They turn false at the
        /// first line added to that table, so the commodity printed is the CatName of the bill's
        /// first line in that table.
        /// </summary>
        bool FirstTimeA;
        bool FirstTimeB;

        /// <summary>
        /// Hold the values of the line being read. When a bill row is written, its party, TIN, bill
        /// number and date come from the bill's last line.
        /// </summary>
        string BillNo, TaxCode, BillDate, PartyName, PartyTin, EntryAmt, TaxAmt;
        string CommodityA, CommodityB;

        public VATFormLP3Hariyana()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form and keeps the given object in Tag.
        /// </summary>
        public VATFormLP3Hariyana(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Turns the pages to landscape and builds RptName from the window title, giving "VAT Form
        /// LP - 3(Haryana)" with the title set in InitializeComponent.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.Landscape = true;
            RptName = this.Text + "(Haryana)";
        }

        /// <summary>
        /// Title and rule reference lines. Their fonts and centring are fixed here, and PrintForm
        /// leaves them unchanged.
        /// </summary>
        private RenderText rtxtVat = new RenderText("FORM LP - 3", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule = new RenderText("(See VAT-R1/R6/R7/R8/R9/11)", new Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
        private RenderText rtxtHead = new RenderText();
        private RenderText rtxtNameTin = new RenderText("\rName and TIN of the VAT dealer furnishing the list.");
        private RenderTable rtTin = new RenderTable();
        /// <summary>
        /// The TIN, padded with spaces to at least 12 characters. PrintForm puts one character in
        /// each cell, so this length sets the width of the TIN grid.
        /// </summary>
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(12);

        private RenderText rtxtListA = new RenderText("\rA ─ List of purchases of goods - sold by transfer of documemts during their movement.");
        private RenderTable rtListA = new RenderTable();

        private RenderText rtxtListB = new RenderText("\rB ─ List of purchases of goods - other than covered by table-A.");
        private RenderTable rtListB = new RenderTable();

        private RenderText rtxtNote = new RenderText("\rNote : Gross Total of Total A and Total B must tally with figure in 3A(3)(c) of the return");
        private RenderText rtxtDecHead = new RenderText("\rDECLARATION\r");
        private RenderText rtxtDeclaration = new RenderText("I________________________________(name in CAPITALS), hereby declare that the contents of the above list and table are true and correct and nothing has been concealed therein.\r\r");
        private RenderTable rtDecFooter = new RenderTable();
        private RenderTable rtNote = new RenderTable();

        /// <summary>
        /// Holds the rows returned by the service. Despite its name, it feeds both table A and
        /// table B.
        /// </summary>
        private DataTable dtListA = new DataTable();

        /// <summary>
        /// Heading and table for the tax type reference, shown as the second group in the preview.
        /// </summary>
        private RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Fills the bill rows of tables A and B from a single query, then closes each table with
        /// either a total row or a NIL row.
        /// </summary>
        public override void ViewData()
        {
            // This clears both tables completely, including header rows, before the new bill rows
            // are written. The counters j, k, l and m, the amounts and the flags are reset here
            // and again in PrintForm.
            rtListA.Rows.Delete(0, rtListA.Rows.Count);
            rtListB.Rows.Delete(0, rtListB.Rows.Count);
            j = 1; k = 0;
            l = 1; m = 0;
            FirstTimeA = true;
            FirstTimeB = true;
            ListAAmt = 0.00M;
            TotListAAmt = 0.00M;
            ListBAmt = 0.00M;
            TotListBAmt = 0.00M;
            lPrintNilA = true;
            lPrintNilB = true;

            //Purchase CrNote
            dtListA = objwsVatForms.wsGetBillDetails("PurchaseInvoice/PurchaseCrNote", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._PIB_IS + SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIE_IS + SystemClass.General._PIF_IS + SystemClass.General._PIA_IS + SystemClass.General._PIT_IS).Tables[0];

            // The query above takes the From date and the start of the day after the To date, both
            // without time. It also takes the tax code lists of both tables joined into one
            // string.
            if (dtListA.Rows.Count > 0)
            {
                // Lines of one bill must arrive next to each other. A bill is identified by
                // FKSeriesID, ID and TranName together, and its row is written when the next line
                // has a different key or the last line is reached.
                foreach (DataRow rs in dtListA.Rows)
                {
                    BillNo = rs["RefNo"].ToString();
                    TaxCode = rs["TaxCode"].ToString();
                    BillDate = rs["EntryDate"].ToString();

                    if (FirstTimeA) { CommodityA = rs["CatName"].ToString(); }
                    if (FirstTimeB) { CommodityB = rs["CatName"].ToString(); }

                    // GetPartyNameWithAddress fills PartyName from this line through the ref
                    // parameter.
                    GetPartyNameWithAddress(rs, ref PartyName);
                    PartyTin = rs["Tin"].ToString();
                    EntryAmt = rs["VoucherAmt"].ToString();

                    TaxAmt = rs["TaxAmt"].ToString();

                    // The first three characters of the tax code decide the table. If they occur
                    // anywhere in the _PIB_IS string, the line goes to A; otherwise it goes to B.
                    // TaxCode needs at least three characters for Substring.
                    if (SystemClass.General._PIB_IS.ToString().Contains(TaxCode.Substring(0, 3)))
                    {
                        // VoucherAmt is added both to the current bill amount and to the table
                        // total. SwilConvert.ToDecimal turns the text back into a number.
                        ListAAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotListAAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        lPrintNilA = false;
                        FirstTimeA = false;
                    }
                    else
                    {
                        ListBAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        TotListBAmt += GeneralClass.SwilConvert.ToDecimal(EntryAmt);
                        lPrintNilB = false;
                        FirstTimeB = false;
                    }

                    if (rs.Table.Rows.IndexOf(rs) != dtListA.Rows.Count - 1 && ListAAmt != 0)
                    {
                        // Compares the joined key of this line with that of the next line. Any
                        // difference closes the bill.
                        if (rs["FKSeriesID"].ToString() + rs["ID"].ToString() + rs["TranName"].ToString() != dtListA.Rows[rs.Table.Rows.IndexOf(rs) + 1]["FKSeriesID"].ToString() + dtListA.Rows[rs.Table.Rows.IndexOf(rs) + 1]["ID"].ToString() + dtListA.Rows[rs.Table.Rows.IndexOf(rs) + 1]["TranName"].ToString())
                        {
                            GenerateRow(rtListA, k + 3, new string[] { GeneralClass.SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, CommodityA, "", ListAAmt.ToString(), "", "" });
                            j = j + 1;
                            k = k + 1;
                            ListAAmt = 0.00M;
                            FirstTimeA = true;
                        }
                    }
                    else if (rs.Table.Rows.IndexOf(rs) == dtListA.Rows.Count - 1 && ListAAmt != 0)
                    {
                        // The last line flushes whatever amount remains. No reset is needed
                        // because the loop ends here.
                        GenerateRow(rtListA, k + 3, new string[] { GeneralClass.SwilConvert.ToString(j) + ".", PartyName, PartyTin, BillNo, BillDate, CommodityA, "", ListAAmt.ToString(), "", "" });
                        j = j + 1;
                        k = k + 1;
                    }

                    // Table B repeats the same closing rule with its own amount, counters and
                    // commodity. A bill whose lines fall into both tables therefore yields a row
                    // in each.
                    if (rs.Table.Rows.IndexOf(rs) != dtListA.Rows.Count - 1 && ListBAmt != 0)
                    {
                        if (rs["FKSeriesID"].ToString() + rs["ID"].ToString() + rs["TranName"].ToString() != dtListA.Rows[rs.Table.Rows.IndexOf(rs) + 1]["FKSeriesID"].ToString() + dtListA.Rows[rs.Table.Rows.IndexOf(rs) + 1]["ID"].ToString() + dtListA.Rows[rs.Table.Rows.IndexOf(rs) + 1]["TranName"].ToString())
                        {
                            GenerateRow(rtListB, m + 3, new string[] { GeneralClass.SwilConvert.ToString(l) + ".", PartyName, PartyTin, BillNo, BillDate, CommodityB, "", ListBAmt.ToString(), "", "" });
                            l = l + 1;
                            m = m + 1;
                            ListBAmt = 0.00M;
                            FirstTimeB = true;
                        }
                    }
                    else if (rs.Table.Rows.IndexOf(rs) == dtListA.Rows.Count - 1 && ListBAmt != 0)
                    {
                        GenerateRow(rtListB, m + 3, new string[] { GeneralClass.SwilConvert.ToString(l) + ".", PartyName, PartyTin, BillNo, BillDate, CommodityB, "", ListBAmt.ToString(), "", "" });
                        l = l + 1;
                        m = m + 1;
                    }

                }
            }

            if (dtListA.Rows.Count == 0 || lPrintNilA)
            {
                GenerateRow(rtListA, 3, new string[] { "N", "", "", "", "I", "", "", "", "L", "" });

                rtListA.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListA.Cells[3, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListA.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Center;

            }
            // The total row is added at the current row count, so it always follows the last bill
            // row.
            if (!lPrintNilA)
            {
                GenerateRow(rtListA, rtListA.Rows.Count, new string[] { "", "", "", "", "", "", "", TotListAAmt.ToString(), "", "" });
            }
            // Checks the row count of the same query as table A, because both tables are filled
            // from it.
            if (dtListA.Rows.Count == 0 || lPrintNilB)
            {
                GenerateRow(rtListB, 3, new string[] { "N", "", "", "", "I", "", "", "", "L", "" });

                rtListB.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListB.Cells[3, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtListB.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            if (!lPrintNilB)
            {
                GenerateRow(rtListB, rtListB.Rows.Count, new string[] { "", "", "", "", "", "", "", TotListBAmt.ToString(), "", "" });
            }
        }

        /// <summary>
        /// Builds the fixed parts of the form and shows the preview. The first array holds the form
        /// itself in print order; the second holds the tax type reference table.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // ::::: For Preview :::::
            RenderObject[] rPreViewLines = new RenderObject[] { rtxtVat, rtxtHead, rtxtNameTin, rtTin, rtxtListA, rtListA, rtxtListB, rtListB, rtxtNote, rtxtDecHead, rtxtDeclaration, rtDecFooter, rtNote };
            RenderObject[] rTxtTaxType = new RenderObject[] { rtxtTaxHead, rtTxType };

            ShowPreview(rPreViewLines, rTxtTaxType);
        }

        #region Print

        /// <summary>
        /// Writes all the fixed content: headings, TIN grid, column headers and widths, declaration
        /// footer, notes and the tax type table. It resets the same counters and flags as ViewData
        /// but writes no bill rows.
        /// </summary>
        public void PrintForm()
        {
            j = 1; k = 0;
            l = 1; m = 0;
            FirstTimeA = true;
            FirstTimeB = true;
            ListAAmt = 0.00M;
            TotListAAmt = 0.00M;
            ListBAmt = 0.00M;
            TotListBAmt = 0.00M;

            lPrintNilA = true;
            lPrintNilB = true;


            // The quarter end shown is the To date, built from its day, month and year with no
            // zero padding. For example, day 5 and month 3 give "5/3/" followed by the year.
            rtxtHead.Text =
                "List of purchase of goods in the course of Interstate trade of commerce for the quarter ended " +
                 GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day + "/" +
                 GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month + "/" +
                 GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year + "(D D - M M - Y Y)";

            rtxtHead.Style.FontBold = true;
            rtxtHead.Style.FontSize = 12;
            rtxtHead.Style.TextAlignHorz = AlignHorzEnum.Center;

            rtxtNameTin.Style.FontBold = true;

            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);
            rtTin.Cols[0].Width = 0.4;
            // For a 12-character TIN, ComTin.Length / 2 + 1 is 7. The label then spans columns 0
            // to 6, and the company name starts at column 7 and spans 14 columns, reaching column
            // 20. A longer TIN widens both spans.
            rtTin.Cells[0, 0].SpanCols = Math.Max(ComTin.Length / 2 + 1, 7);
            rtTin.Cells[0, 0].Text = "Name and style of the business";
            rtTin.Cells[0, Math.Max(ComTin.Length / 2 + 1, 7)].SpanCols = Math.Max(ComTin.Length / 2 + 8, 14);
            rtTin.Cells[0, Math.Max(ComTin.Length / 2 + 1, 7)].Text = SystemClass.General.gblstrCompanyName;
            rtTin.Cells[1, 0].Text = "TIN";
            int i;
            // Column 0 holds the "TIN" label. Columns 1 to Length get one character each of
            // ComTin, starting from index 0.
            for (i = 1; i <= ComTin.Length; i++)
            {
                rtTin.Cells[1, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtTin.Cells[1, i].Text = ComTin.Substring(i - 1, 1);
            }
            // After the loop, i equals ComTin.Length + 1 (13 for a padded TIN). The activity code
            // label goes in that column, and the eight blank cells after it fill columns 14 to 21.
            rtTin.Cols[i].Width = 1.5;
            rtTin.Cells[1, i].Text = "Economic Activity Code";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";
            rtTin.Cells[1, ++i].Text = " ";

            //*****************************LIST A************************			
            rtxtListA.Style.FontBold = true;
            rtxtListB.Style.FontBold = true;

            rtListA.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListA.Style.GridLines.All = new LineDef(Color.Black);
            // Table B uses the same widths, so both lists print with one column layout. Column 1
            // keeps its default width for the name and address.
            rtListA.Cols[0].Width = 0.3;
            rtListA.Cols[2].Width = 1;
            rtListA.Cols[3].Width = 1;
            rtListA.Cols[4].Width = .8;
            rtListA.Cols[5].Width = 1;
            rtListA.Cols[6].Width = 0.6;
            rtListA.Cols[7].Width = 1;
            rtListA.Cols[8].Width = 0.73;
            rtListA.Cols[9].Width = 0.73;

            // Sets left alignment on the three cells that the NIL row centres.
            rtListA.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListA.Cells[3, 4].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListA.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtListA.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListA.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Header text goes into row 0, and bill rows start at row 3.
            GenerateRow(rtListA, 0, new string[] { "Sr.No.", "Name and address of the dealer/person from whom goods purchased", 
                                            "TIN", "Sale Invoice/Delivery Note No.", "Date", "Description of goods", "Quantity/Weight",
                                            "Value of goods", "Sr.No. of declaration in form E-I or E-II received as the case may be",
                                            "Sr.No. of declaration in Form 'C' issued, if any" });

            //*****************************LIST B************************			
            rtListB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtListB.Style.GridLines.All = new LineDef(Color.Black);
            // Table B has one declaration column fewer, so column 9 is hidden and its header entry
            // is empty.
            rtListB.Cols[9].Visible = false;
            rtListB.Cols[0].Width = 0.3;
            rtListB.Cols[2].Width = 1;
            rtListB.Cols[3].Width = 1;
            rtListB.Cols[4].Width = .8;
            rtListB.Cols[5].Width = 1;
            rtListB.Cols[6].Width = 0.6;
            rtListB.Cols[7].Width = 1;
            rtListB.Cols[8].Width = 0.73;
            rtListB.Cols[9].Width = 0.73;

            rtListB.Cells[3, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListB.Cells[3, 4].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtListB.Cells[3, 8].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtListB.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtListB.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rtListB, 0, new string[] { "Sr.No.", "Name and address of the dealer/person from whom goods purchased", 
                                            "TIN", "Sale Invoice/Delivery Note No.", "Date", "Description of goods", "Quantity/Weight",
                                            "Value of goods", "No. of declaration in form 'C' issued, if any","" });

            // Two-column block under the declaration for place, date, signature, name and status.
            rtDecFooter.Cells[0, 0].Text = "Place :";
            rtDecFooter.Cells[0, 1].Text = "Full signature of the authorised signatory";

            rtDecFooter.Cells[1, 0].Text = "Date";
            rtDecFooter.Cells[1, 1].Text = "Name";

            rtDecFooter.Cells[2, 1].Text = "Status\r\r";

            rtNote.Cols[0].Width = 0.5;
            rtNote.Cols[1].Width = 0.5;
            // Column 0 carries the word Note only on the first row, and column 1 numbers the
            // notes.
            GenerateRow(rtNote, 0, new string[] { "Note", "1.", "An authorised person alone shall sign each page of the list. A list signed by any person not authorised or an unsigned list shall be treated as no list." });
            GenerateRow(rtNote, 1, new string[] { "", "2.", "Where a list runsinto more than one page, each page will show both page totals and progressive totals." });

            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 spans all three columns for the title. Row 2 merges description and tax type
            // for the "Inter State" subheading.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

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

            // Rows 0 to 2 are the title, the column headers and the subheading. Each row after
            // them shows the tax code string configured for one purchase category.
            GenerateRow(rtTxType, 0, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Inter State", "" });
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(rtTxType, 8, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(rtTxType, 9, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            GenerateRow(rtTxType, 10, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }

        /// <summary>
        /// Writes tax code strings into row 1 under the Value of goods column: the _PIB_IS codes
        /// for A, and the other codes from the query for B.
        /// </summary>
        public void PrintTaxTypes()
        {
            GenerateRow(rtListA, 1, new string[] { "", "", "", "", "", "", "", SystemClass.General._PIB_IS, "", "" });
            GenerateRow(rtListB, 1, new string[] { "", "", "", "", "", "", "", SystemClass.General._PI1_IS + SystemClass.General._PI2_IS + SystemClass.General._PI3_IS + SystemClass.General._PI4_IS + SystemClass.General._PIE_IS + SystemClass.General._PIF_IS + SystemClass.General._PIA_IS + SystemClass.General._PIT_IS, "", "" });
        }
        #endregion

        /// <summary>
        /// Releases the designer container, if there is one, before the base form's own cleanup.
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
        /// Sets the window size and title. The title also feeds RptName in SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormLP3Hariyana";
            this.Text = "VAT Form LP - 3";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
