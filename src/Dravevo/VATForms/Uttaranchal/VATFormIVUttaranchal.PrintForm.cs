    using System;
    using System.Collections.Generic;
    using VelveMex;
    using C1.C1Preview;
    using SystemClass;
    using GeneralClass;
namespace Dravevo.VATForms.Uttaranchal
{
   public partial class VATFormIVUttaranchal : BaseVATFormNew
    {
        /// <summary>
        /// Configures every table of the form in one pass and returns nothing; its effects are on
        /// the table fields and the reset counters. Each table gets its borders, column widths,
        /// spans and alignment first, then its text rows. A table that is nested into another is
        /// configured in the same pass. The direct Text assignments overwrite earlier text, so they
        /// reflect the field values at the time of the call.
        /// </summary>
        public void PrintForm()
        {
            //Basic Variables
            GTotal = 0;
            // Resets these class-level counters and totals, with FirstTime set back to true, at
            // the start of each call, so whatever an earlier call left in them does not carry into
            // this one.
            FirstTime = true;
            k = 0;
            TotAmt = 0.00m;
            TotTax = 0.00m;

            // Only the font weight of these two objects is set here; no text is assigned to them
            // in this method.
            rtxtPartI.Style.FontBold = true;
            rtxtPartIII.Style.FontBold = true;

            // The FORM IV badge is a bordered, gridded table in 14 point bold, centered. It is
            // later placed in the top-left cell of rtHead, which spans two rows, so the badge sits
            // beside both the title and the subtitle.
            rtFormIV.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtFormIV.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtFormIV.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtFormIV.Style.FontSize = 14;
            rtFormIV.Style.FontBold = true;
            
            // The \r inside the text breaks the cell onto two lines, so the badge reads FORM above
            // IV in a single cell.
            rtFormIV.Cells[0, 0].Text = "FORM\rIV";

            // rtTin gets the same thin border and grid as the badge, so each character of the
            // registration number sits in its own boxed cell.
            rtTin.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTin.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTin.Style.TextAlignHorz = AlignHorzEnum.Center;

            // Writes ComTin one character per column of row 0: a value of length n fills columns 0
            // to n-1, so an 11-character value fills columns 0 through 10. ComTin must not be
            // null, because its Length is read first; an empty value leaves the grid without text.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin.Cells[0, i].Text = ComTin.Substring(i, 1);
            }

            // The assessment-year grid uses the same boxed style and holds nine cells: four digits
            // of the starting year, a dash, and four digits of the ending year.
            rtAssYear.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtAssYear.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtAssYear.Style.TextAlignHorz = AlignHorzEnum.Center;

            string AssYear;
            string AssyrTotal;

            // A year is taken only when the global date renders as non-empty text. Otherwise four
            // spaces are used, so the Substring calls below still find four characters and the
            // boxes print blank instead of throwing.
            if (SystemClass.General.gbldtFRDate.ToString() != "")
                AssYear = SwilConvert.ToDateTime(SystemClass.General.gbldtFRDate).Year.ToString();
            else
                AssYear = "".PadRight(4);

            // The closing date follows the same rule: its year, or four spaces when the value
            // renders empty.
            if (SystemClass.General.gbldtTODate.ToString() != "")
                AssyrTotal = SwilConvert.ToDateTime(SystemClass.General.gbldtTODate).Year.ToString();
            else
                AssyrTotal = "".PadRight(4);

            // Each digit goes to its own cell, with the dash in column 4 between the two years.
            // For a start year whose digits are a, b, c and d, columns 0 to 3 hold a, b, c and d.
            // Substring(3, 1) needs at least four characters, which a four-digit year and the
            // four-space fallback both give.
            rtAssYear.Cells[0, 0].Text = AssYear.Substring(0, 1);
            rtAssYear.Cells[0, 1].Text = AssYear.Substring(1, 1);
            rtAssYear.Cells[0, 2].Text = AssYear.Substring(2, 1);
            rtAssYear.Cells[0, 3].Text = AssYear.Substring(3, 1);
            rtAssYear.Cells[0, 4].Text = "-";
            rtAssYear.Cells[0, 5].Text = AssyrTotal.Substring(0, 1);
            rtAssYear.Cells[0, 6].Text = AssyrTotal.Substring(1, 1);
            rtAssYear.Cells[0, 7].Text = AssyrTotal.Substring(2, 1);
            rtAssYear.Cells[0, 8].Text = AssyrTotal.Substring(3, 1);
            
            // rtHead is the heading grid. Column 0, with width 1.0, holds the badge and the
            // labels. Column 2 is a narrow 0.2 gap. Column 3 is centered for the registration
            // caption and the TIN grid.
            rtHead.Cols[0].Width = 1.0;
            rtHead.Cols[2].Width = 0.2;
            rtHead.Cells[0, 0].SpanRows = 2;
            rtHead.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Placing a table object in a cell nests it. Because cell 0,0 spans rows 0 and 1, the
            // badge stands to the left of both title lines, which span columns 1 to 3.
            rtHead.Cells[0, 0].RenderObject = rtFormIV;
            rtHead.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cells[0, 1].Style.FontBold = true;
            rtHead.Cells[0, 1].Style.FontSize = 14;
            rtHead.Cells[0, 1].SpanCols = 3;
            rtHead.Cells[1, 1].SpanCols = 3;
            // Rows 2 to 4 span columns 0 to 2 only. This leaves column 3 free, so row 4 can carry
            // the REGISTRATION NUMBER caption directly above the TIN grid in row 5.
            rtHead.Cells[2, 0].SpanCols = 3;
            rtHead.Cells[3, 0].SpanCols = 3;
            rtHead.Cells[4, 0].SpanCols = 3;

            // The title takes the 14-point bold centered style set on cell 0,1. The subtitle in
            // row 1 is centered and set to 9 point.
            rtHead.Cells[0, 1].Text = "ANNUAL RETURN OF TURNOVER OF SALES AND PURCHASES";
            rtHead.Cells[1, 1].Text = "(See sub-rule(7) of rule 11 and rule 12)";
            rtHead.Cells[1, 1].Style.FontSize = 9;
            // The leading \r puts an empty line above the address block, and the two trailing \r
            // on row 4 add space below it.
            rtHead.Cells[2, 0].Text = "\rTo,";
            rtHead.Cells[3, 0].Text = "      The Assessing Authority, Commercial Tax";
            rtHead.Cells[4, 0].Text = "      Sector___________Circle_____________ \r\r";
            rtHead.Cells[4, 3].Text = "REGISTRATION NUMBER";
            rtHead.Cells[5, 0].Text = "Assessment Year";
            // Row 5 nests two tables: the year grid in column 1 and the TIN grid in column 3,
            // which lies under the registration caption.
            rtHead.Cells[5, 1].RenderObject = rtAssYear;
            rtHead.Cells[5, 3].RenderObject = rtTin;
            // Row 6 holds only a line break, which gives a blank line under the heading block.
            rtHead.Cells[6, 0].Text = "\r";

            rtPartI.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartI.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartI.Cols[0].Width = 2.7;
            // Rows 0 to 3, 5 and 6 merge columns 1 to 4 into one answer box. Rows 4, 7 and 22
            // merge all five columns, so their long captions run the full width.
            rtPartI.Cells[0, 1].SpanCols = 4;
            rtPartI.Cells[1, 1].SpanCols = 4;
            rtPartI.Cells[2, 1].SpanCols = 4;
            rtPartI.Cells[3, 1].SpanCols = 4;
            rtPartI.Cells[4, 0].SpanCols = 5;
            rtPartI.Cells[5, 1].SpanCols = 4;
            rtPartI.Cells[6, 1].SpanCols = 4;
            rtPartI.Cells[7, 0].SpanCols = 5;
            rtPartI.Cells[22, 0].SpanCols = 5;
            // Rows 8 and 9 form a two-level heading. Row 8 gives one YEAR box over columns 1-2 and
            // another over columns 3-4, and column 0 is merged down both rows. Row 9 names the
            // State and C.S.T. Act columns under each year, right aligned like the figures below
            // them.
            rtPartI.Cells[8, 0].SpanRows = 2;
            rtPartI.Cells[8, 1].SpanCols = 2;
            rtPartI.Cells[8, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartI.Cells[9, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cells[9, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cells[9, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cells[9, 4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cells[8, 3].SpanCols = 2;
            rtPartI.Cells[8, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Rows 23 to 26 pair columns 1-2 for assessed income and columns 3-4 for assessed tax.
            // This gives one heading row and three entry rows under item 8.
            rtPartI.Cells[23, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartI.Cells[23, 1].SpanCols = 2;
            rtPartI.Cells[23, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartI.Cells[23, 3].SpanCols = 2;
            rtPartI.Cells[23, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartI.Cells[24, 1].SpanCols = 2;
            rtPartI.Cells[24, 3].SpanCols = 2;
            rtPartI.Cells[25, 1].SpanCols = 2;
            rtPartI.Cells[25, 3].SpanCols = 2;
            rtPartI.Cells[26, 1].SpanCols = 2;
            rtPartI.Cells[26, 3].SpanCols = 2;
            
            // Every GenerateRow call for this table passes five strings, one for each of columns 0
            // to 4. Text for a merged cell goes in the first column of the span, and the covered
            // columns get empty strings. Row 0 shows the company name and address from the global
            // settings, split over two lines by \r.
            GenerateRow(rtPartI, 0, new string[] { "1.Name of the dealer and address of Principal\r   place of business in Uttaranchal",
                SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd, "", "", "" });
            GenerateRow(rtPartI, 1, new string[] { "2.(a) Name of person submitting the return\r   (b) Father's/Husband's Name\r   (c) Residential address", "", "", "", "" });
            GenerateRow(rtPartI, 2, new string[] { "    (d) Status in business :", "", "", "", "" });
            GenerateRow(rtPartI, 3, new string[] { "3.Name and address of Registered/Head\r   office, if situated outside Uttaranchal", "", "", "", "" });
            // The branch numbers 1. to 4. are positioned by padding with spaces to 40, 48 and 57
            // characters. These are character counts, so the numbers line up only as far as the
            // font spacing allows, and changing the caption text moves where they fall.
            GenerateRow(rtPartI, 4, new string[] { "4.Branches in Uttaranchal".PadRight(40) + "1.\r"
                                        + "   (with address)".PadRight(48) + "2.\r"
                                        + "".PadRight(57) + "3.\r"
                                        + "".PadRight(57) + "4.", "", "", "", "" });
            GenerateRow(rtPartI, 5, new string[] { "5.If business is closed, the date of closure", "", "", "", "" });
            GenerateRow(rtPartI, 6, new string[] { "6.If the business has been reconstituted, the\r   date of reconstitution along with name and\r   address of the reconstituted firm", "", "", "", "" });
            GenerateRow(rtPartI, 7, new string[] { "7.Details of assessed turnover of sales and purchases and the tax assessed in the last two years:", "", "", "", "" });
            // Row 8 places each YEAR caption in the first column of its merged pair, which is
            // column 1 or column 3.
            GenerateRow(rtPartI, 8, new string[] { "", "YEAR...............", "", "YEAR...............", "" });
            GenerateRow(rtPartI, 9, new string[] { "", "Under State Act", "Under C.S.T Act", "Under State Act", "Under C.S.T Act" });
            // Rows 10 to 21 are the item lines for the last two years: goods other than special
            // category goods in rows 10 to 16 and special category goods in rows 17 to 21. All of
            // their figure cells are empty strings.
            GenerateRow(rtPartI, 10, new string[] { "(1)Goods other than the Special Category Goods", "", "", "", "" });
            GenerateRow(rtPartI, 11, new string[] { "    (a)  Gross sales", "", "", "", "" });
            GenerateRow(rtPartI, 12, new string[] { "    (b)  Taxable sales", "", "", "", "" });
            GenerateRow(rtPartI, 13, new string[] { "    (c)  Taxable purchases", "", "", "", "" });
            GenerateRow(rtPartI, 14, new string[] { "    (d)  Total tax assessed", "", "", "", "" });
            GenerateRow(rtPartI, 15, new string[] { "    (e)  Input Tax Credit allowed", "", "", "", "" });
            GenerateRow(rtPartI, 16, new string[] { "    (f)  Net tax assessed", "", "", "", "" });
            GenerateRow(rtPartI, 17, new string[] { "(2)Special Category Goods", "", "", "", "" });
            GenerateRow(rtPartI, 18, new string[] { "    (a)  Gross sales", "", "", "", "" });
            GenerateRow(rtPartI, 19, new string[] { "    (b)  Taxable sales", "", "", "", "" });
            GenerateRow(rtPartI, 20, new string[] { "    (c)  Taxable purchases", "", "", "", "" });
            GenerateRow(rtPartI, 21, new string[] { "    (d)  Tax assessed", "", "", "", "" });
            GenerateRow(rtPartI, 22, new string[] { "8.Income assessed during the last three years along with copies of Income Tax assessment orders", "", "", "", "" });
            GenerateRow(rtPartI, 23, new string[] { "YEAR", "ASSESSED INCOME", "", "ASSESSED TAX","" });
            // Rows 24 to 26 carry a single space in column 0 and nothing else, which gives three
            // blank income rows under the heading.
            GenerateRow(rtPartI, 24, new string[] { " ", "", "", "","" });
            GenerateRow(rtPartI, 25, new string[] { " ", "", "", "","" });
            GenerateRow(rtPartI, 26, new string[] { " ", "", "", "","" });

            // The Part II heading is a borderless strip: the label, the caption, and the From and
            // To values in columns 2 and 3.
            rtPartIIHead.Cols[0].Width = 0.8;
            rtPartIIHead.Cols[1].Width = 1.9;
            rtPartIIHead.Cells[0, 0].Text = "PART II";
            rtPartIIHead.Cells[0, 0].Style.FontBold = true;
            rtPartIIHead.Cells[0, 1].Text = "1. Accounting year";
            // The global dates are joined to the labels by string concatenation, so they print in
            // whatever text form their ToString gives; no date format is applied here.
            rtPartIIHead.Cells[0, 2].Text = "From    " + SystemClass.General.gbldtFRDate;
            rtPartIIHead.Cells[0, 3].Text = "To   " + SystemClass.General.gbldtTODate;

            // rtPartIIDetail keeps the five-string row shape but hides columns 3 and 4. Only the
            // caption and two figure columns print: Periodical Return in column 1 and Annual
            // Return in column 2.
            rtPartIIDetail.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIIDetail.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

            rtPartIIDetail.Cols[0].Width = 2.7;
            rtPartIIDetail.Cols[3].Visible = false;
            rtPartIIDetail.Cols[4].Visible = false;
            rtPartIIDetail.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIDetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The two heading cells are centered, while the rest of columns 1 and 2 stay right
            // aligned for numbers.
            rtPartIIDetail.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIIDetail.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtPartIIDetail, 0, new string[] { "2.Summary of purchases, sales and tax:", "As per Periodical Return", "As per Annual Return","", ""  });
            GenerateRow(rtPartIIDetail, 1, new string[] { "(1)  Goods other than Special Category Goods", "", "", "", "" });
            // Column 1 takes the periodical figures straight from string fields: GrossPurchase,
            // GrossSales, NonMRPTurnover for taxable sales and InTheStateTransPurchase for taxable
            // purchases. Column 2 is passed as empty text in every row after the heading.
            GenerateRow(rtPartIIDetail, 2, new string[] { "      (a)  Gross purchases", GrossPurchase, "", "", "" });
            GenerateRow(rtPartIIDetail, 3, new string[] { "      (b)  Gross sales", GrossSales, "", "", "" });
            GenerateRow(rtPartIIDetail, 4, new string[] { "      (c)  Taxable sales", NonMRPTurnover, "", "", "" });
            GenerateRow(rtPartIIDetail, 5, new string[] { "      (d)  Taxable purchases", InTheStateTransPurchase, "", "", "" });
            GenerateRow(rtPartIIDetail, 6, new string[] { "      (e)  Total tax due on taxable sales and\r             purchases", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 8, new string[] { "      (g)  Net tax due", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 9, new string[] { "      (h)  Tax deposited", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 10, new string[] { "      (i)  Tax realized from customers", "", "", "", "" });
            // Section (2) for special category goods, rows 11 to 18, carries captions only, and
            // every figure cell is an empty string.
            GenerateRow(rtPartIIDetail, 11, new string[] { "(2)  Special Category Goods", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 12, new string[] { "      (a)  Gross purchases", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 13, new string[] { "      (b)  Gross sales", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 14, new string[] { "      (c)  Taxable sales", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 15, new string[] { "      (d)  Taxable purchases", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 16, new string[] { "      (e)  Tax due on taxable sales and purchases", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 17, new string[] { "      (f)  Tax deposited", "", "", "", "" });
            GenerateRow(rtPartIIDetail, 18, new string[] { "      (g)  Tax realized from customers", "", "", "", "" });

            // rt3 is the opening and closing stock table. Its rows take fourteen strings, but
            // columns 9 to 13 are hidden, so nine columns print: the commodity name and four stock
            // columns under each heading.
            rt3.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt3.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt3.Style.TextAlignHorz = AlignHorzEnum.Center;
            rt3.Cols[9].Visible = false;
            rt3.Cols[10].Visible = false;
            rt3.Cols[11].Visible = false;
            rt3.Cols[12].Visible = false;
            rt3.Cols[13].Visible = false;

            // Widths alternate 0.6 and 0.8 across each group of four columns. The wider columns,
            // 2, 4, 6 and 8, hold the received-on-consignment captions, which are the longest.
            rt3.Cols[1].Width = 0.6;
            rt3.Cols[2].Width = 0.8;
            rt3.Cols[3].Width = 0.6;
            rt3.Cols[4].Width = 0.8;
            rt3.Cols[5].Width = 0.6;
            rt3.Cols[6].Width = 0.8;
            rt3.Cols[7].Width = 0.6;
            rt3.Cols[8].Width = 0.8;
            // Cell 0,0 spans two rows, so the commodity caption sits beside both heading lines.
            // Cells 0,1 and 0,5 each span four columns: 1-4 for Opening Stock and 5-8 for Closing
            // Stock.
            rt3.Cells[0,0].SpanRows = 2;
            rt3.Cells[0, 1].SpanCols = 4;
            rt3.Cells[0, 5].SpanCols = 4;
            // Only the Total caption in row 7 is left aligned; the table default is centered.
            rt3.Cells[7, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            GenerateRow(rt3, 0, new string[] { "Name of Commodity", "Opening Stock", "", "", "", "Closing Stock", "", "", "", "", "", "", "", "" });
            GenerateRow(rt3, 1, new string[] { "", "Purchases within State", "Received on consignment within State", "Purchase from outside State", "Received on consignment from outside State", "Purchases within State", "Received on consignment within State", "Purchase from outside State",
                "Received on consignment from outside State", "", "", "", "", "" });
            // Rows 2 to 6 are five blank commodity lines, each with a single space in column 0.
            GenerateRow(rt3, 2, new string[] { " ", "", "", "", "","","","","","","","","", "" });
            GenerateRow(rt3, 3, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rt3, 4, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rt3, 5, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rt3, 6, new string[] { " ", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rt3, 7, new string[] { "Total", "", "", "", "", "", "", "", "", "", "", "", "", "" });

            // rt4Ai lists purchase returns within the State in a fourteen-column grid at 7 point.
            // None of its columns is hidden.
            rt4Ai.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt4Ai.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt4Ai.Style.FontSize = 7;
            // The two four-column groups are columns 3-6 for the purchase and columns 7-10 for the
            // return. Each gets a centered caption in row 0, and row 1 names the columns inside
            // each group.
            rt4Ai.Cells[0, 3].SpanCols = 4;
            rt4Ai.Cells[0, 7].SpanCols = 4;
            rt4Ai.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Ai.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Columns 0, 1, 2, 11, 12 and 13 have no sub-heading, so their row-0 cells span both
            // header rows.
            rt4Ai.Cells[0, 0].SpanRows = 2;
            rt4Ai.Cells[0, 1].SpanRows = 2;
            rt4Ai.Cells[0, 2].SpanRows = 2;
            rt4Ai.Cells[0, 11].SpanRows = 2;
            rt4Ai.Cells[0, 12].SpanRows = 2;
            rt4Ai.Cells[0, 13].SpanRows = 2;
            // Remarks in the last column is turned 90 degrees, so the caption fits the 0.2-wide
            // column set below.
            rt4Ai.Cells[0, 13].Style.TextAngle = 90;
            // Widths are set for twelve of the fourteen columns and add up to 6.5: 0.15, 1.4,
            // 0.75, 0.5, 0.5, 0.35, 0.35, 0.45, 0.35, 0.7 and 0.8 for columns 0 to 10, plus 0.2
            // for column 13. Columns 11 and 12, which hold the debit and credit note captions, get
            // no width here.
            rt4Ai.Cols[9].Width =0.7;
            rt4Ai.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Ai.Cols[0].Width = 0.15;
            rt4Ai.Cols[1].Width = 1.4;
            rt4Ai.Cols[2].Width = 0.75;
            rt4Ai.Cols[3].Width = 0.5;
            rt4Ai.Cols[7].Width = 0.45;
            rt4Ai.Cols[4].Width = 0.5;
            rt4Ai.Cols[5].Width = 0.35;
            rt4Ai.Cols[6].Width = 0.35;
            rt4Ai.Cols[8].Width = 0.35;
            rt4Ai.Cols[10].Width = 0.8;
            rt4Ai.Cols[13].Width = 0.2;
            // Quantity and Amount, columns 5 and 6, are right aligned like the returned amount in
            // column 9. The per-cell settings that follow adjust columns 1 and 13 in rows 0 and 2.
            rt4Ai.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Ai.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Ai.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt4Ai.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Ai.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt4Ai.Cells[0, 13].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Rows 0 and 1 are each given fourteen strings, one per column. Group captions sit in
            // the first column of their span, and the covered columns get empty strings.
            GenerateRow(rt4Ai, 0, new string[] { "Sl.No", "Name of selling dealer", "Registration Number", "Details of purchase of goods", "", "", "", "Details of goods returned", "", "","",
                   "Debit note no. and date(Issued by purchaser to the seller)", "Credit note no. and date(Received by purchaser from the seller)","Remarks" });

            GenerateRow(rt4Ai, 1, new string[] { "","","","Invoice No. and date","Commodity","Quantity",
                    "Amount","Date of return of goods","Quantity","Amount of goods returned","Transfer voucher No. and date","","","Remarks" });


            // rt4Aii repeats the setup of rt4Ai line for line, for purchases from outside the
            // State. A layout change to one of the four return tables has to be repeated in the
            // others to keep them matching.
            rt4Aii.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt4Aii.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt4Aii.Style.FontSize = 7;
            rt4Aii.Cells[0, 3].SpanCols = 4;
            rt4Aii.Cells[0, 7].SpanCols = 4;
            rt4Aii.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Aii.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Aii.Cells[0, 0].SpanRows = 2;
            rt4Aii.Cells[0, 1].SpanRows = 2;
            rt4Aii.Cells[0, 2].SpanRows = 2;
            rt4Aii.Cells[0, 11].SpanRows = 2;
            rt4Aii.Cells[0, 12].SpanRows = 2;
            rt4Aii.Cells[0, 13].SpanRows = 2;
            rt4Aii.Cells[0, 13].Style.TextAngle = 90;
            rt4Aii.Cols[9].Width = 0.7;
            rt4Aii.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Aii.Cols[0].Width = 0.15;
            rt4Aii.Cols[1].Width = 1.4;
            rt4Aii.Cols[2].Width = 0.75;
            rt4Aii.Cols[3].Width = 0.5;
            rt4Aii.Cols[7].Width = 0.45;
            rt4Aii.Cols[4].Width = 0.5;
            rt4Aii.Cols[5].Width = 0.35;
            rt4Aii.Cols[6].Width = 0.35;
            rt4Aii.Cols[8].Width = 0.35;
            rt4Aii.Cols[10].Width = 0.8;
            rt4Aii.Cols[13].Width = 0.2;
            rt4Aii.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Aii.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Aii.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt4Aii.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Aii.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt4Aii.Cells[0, 13].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt4Aii, 0, new string[] { "Sl.No", "Name of selling dealer", "Registration Number", "Details of purchase of goods", "", "", "", "Details of goods returned", "", "","",
                   "Debit note no. and date(Issued by purchaser to the seller)", "Credit note no. and date(Received by purchaser from the seller)","Remarks" });

            GenerateRow(rt4Aii, 1, new string[] { "","","","Invoice No. and date","Commodity","Quantity",
                    "Amount","Date of return of goods","Quantity","Amount of goods returned","Transfer voucher No. and date","","","Remarks" });


            // rt4Bi is the same grid for sales returns within the State. Only the caption text
            // changes: it names the purchasing dealer and the sale of goods.
            rt4Bi.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt4Bi.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt4Bi.Style.FontSize = 7;
            rt4Bi.Cells[0, 3].SpanCols = 4;
            rt4Bi.Cells[0, 7].SpanCols = 4;
            rt4Bi.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Bi.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Bi.Cells[0, 0].SpanRows = 2;
            rt4Bi.Cells[0, 1].SpanRows = 2;
            rt4Bi.Cells[0, 2].SpanRows = 2;
            rt4Bi.Cells[0, 11].SpanRows = 2;
            rt4Bi.Cells[0, 12].SpanRows = 2;
            rt4Bi.Cells[0, 13].SpanRows = 2;
            rt4Bi.Cells[0, 13].Style.TextAngle = 90;
            rt4Bi.Cols[9].Width = 0.7;
            rt4Bi.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Bi.Cols[0].Width = 0.15;
            rt4Bi.Cols[1].Width = 1.4;
            rt4Bi.Cols[2].Width = 0.75;
            rt4Bi.Cols[3].Width = 0.5;
            rt4Bi.Cols[7].Width = 0.45;
            rt4Bi.Cols[4].Width = 0.5;
            rt4Bi.Cols[5].Width = 0.35;
            rt4Bi.Cols[6].Width = 0.35;
            rt4Bi.Cols[8].Width = 0.35;
            rt4Bi.Cols[10].Width = 0.8;
            rt4Bi.Cols[13].Width = 0.2;
            rt4Bi.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Bi.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Bi.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt4Bi.Cells[2, 13].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Bi.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt4Bi.Cells[0, 13].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt4Bi, 0, new string[] { "Sl.No", "Name of purchasing dealer", "Registration Number", "Details of Sale of goods", "", "", "", "Details of goods returned", "", "","",
                   "Debit note no. and date(Issued by purchaser to the seller)", "Credit note no. and date(Received by purchaser from the seller)","Remarks" });

            GenerateRow(rt4Bi, 1, new string[] { "","","","Invoice No. and date","Commodity","Quantity",
                    "Amount","Date of return of goods","Quantity","Amount of goods returned","Transfer voucher No. and date","","","Remarks" });

            // rt4Bii, for sales from outside the State, sets the same borders, spans, rotation and
            // widths. It does not set the per-cell alignment for columns 1 and 13 that the other
            // three tables set, so those cells keep the table and column defaults.
            rt4Bii.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt4Bii.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rt4Bii.Style.FontSize = 7;
            rt4Bii.Cells[0, 3].SpanCols = 4;
            rt4Bii.Cells[0, 7].SpanCols = 4;
            rt4Bii.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Bii.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4Bii.Cells[0, 0].SpanRows = 2;
            rt4Bii.Cells[0, 1].SpanRows = 2;
            rt4Bii.Cells[0, 2].SpanRows = 2;
            rt4Bii.Cells[0, 11].SpanRows = 2;
            rt4Bii.Cells[0, 12].SpanRows = 2;
            rt4Bii.Cells[0, 13].SpanRows = 2;
            rt4Bii.Cells[0, 13].Style.TextAngle = 90;
            rt4Bii.Cols[9].Width = 0.7;
            rt4Bii.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Bii.Cols[0].Width = 0.15;
            rt4Bii.Cols[1].Width = 1.4;
            rt4Bii.Cols[2].Width = 0.75;
            rt4Bii.Cols[3].Width = 0.5;
            rt4Bii.Cols[7].Width = 0.45;
            rt4Bii.Cols[4].Width = 0.5;
            rt4Bii.Cols[5].Width = 0.35;
            rt4Bii.Cols[6].Width = 0.35;
            rt4Bii.Cols[8].Width = 0.35;
            rt4Bii.Cols[10].Width = 0.8;
            rt4Bii.Cols[13].Width = 0.2;
            rt4Bii.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4Bii.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt4Bii, 0, new string[] { "Sl.No", "Name of purchasing dealer", "Registration Number", "Details of Sale of goods", "", "", "", "Details of goods returned", "", "","",
                   "Debit note no. and date(Issued by purchaser to the seller)", "Credit note no. and date(Received by purchaser from the seller)","Remarks" });

            GenerateRow(rt4Bii, 1, new string[] { "","","","Invoice No. and date","Commodity","Quantity",
                    "Amount","Date of return of goods","Quantity","Amount of goods returned","Transfer voucher No. and date","","","Remarks" });
           

            // rt4Head stacks the four return tables under the item 4 captions. Column 0 (0.2)
            // holds the item number, column 1 (0.3) holds the (A) and (B) markers, and column 2
            // holds the captions.
            rt4Head.Cols[0].Width = 0.2;
            rt4Head.Cols[1].Width = 0.3;
            rt4Head.Cells[0, 1].SpanCols = 2;
            rt4Head.Cells[3, 0].SpanCols = 3;
            rt4Head.Cells[5, 0].SpanCols = 3;
            rt4Head.Cells[8, 0].SpanCols = 3;
            rt4Head.Cells[10, 0].SpanCols = 3;

            // Cell 0,1 spans columns 1-2 for the item heading. (A) and (B) sit in column 1 at rows
            // 1 and 6. The sub-captions in column 2 at rows 2, 4, 7 and 9 each come just before
            // the nested table in the next row.
            rt4Head.Cells[0, 0].Text = "4.";
            rt4Head.Cells[0, 1].Text = "Amounts of goods returned:";
            rt4Head.Cells[1, 1].Text = "(A)";
            rt4Head.Cells[1, 2].Text = "In purchases";
            rt4Head.Cells[2, 2].Text = "(i) from goods purchased within State";
            // Rows 3, 5, 8 and 10 span columns 0 to 2, and each nests one return table, so every
            // table gets the full width under its caption.
            rt4Head.Cells[3, 0].RenderObject = rt4Ai;
            rt4Head.Cells[4, 2].Text = "(i) from goods purchased from outside State";
            rt4Head.Cells[5, 0].RenderObject = rt4Aii;
            rt4Head.Cells[6, 1].Text = "(B)";
            rt4Head.Cells[6, 2].Text = "In sales";
            rt4Head.Cells[7, 2].Text = "(i) from goods sold within State";
            rt4Head.Cells[8, 0].RenderObject = rt4Bi;
            rt4Head.Cells[9, 2].Text = "(i) from goods sold from outside State";
            rt4Head.Cells[10, 0].RenderObject = rt4Bii;


            //Part III

            rtPartIII1.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            // Part III begins with a sales table that, like Part II, keeps five strings per row
            // but hides columns 3 and 4. Every figure lands in column 2, the goods other than
            // special category goods column, and column 1 stays empty in all rows.
            rtPartIII1.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII1.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII1.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII1.Cols[3].Visible = false;
            rtPartIII1.Cols[4].Visible = false;
            // The Total captions in rows 6 and 9 are pushed to the right edge of the caption
            // column.
            rtPartIII1.Cells[6, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII1.Cells[9, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIII1.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII1.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            // VALUE spans both figure columns in row 0, and the empty caption cell 0,0 spans the
            // two heading rows.
            rtPartIII1.Cells[0, 1].SpanCols = 2;
            rtPartIII1.Cells[0, 0].SpanRows = 2;
            rtPartIII1.Cols[1].Width = 1.8;
            rtPartIII1.Cols[2].Width = 1.8;
            rtPartIII1.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtPartIII1, 0, new string[] { "","VALUE","","","" });
            GenerateRow(rtPartIII1, 1, new string[] { "","Special Category Goods", "Goods other than Special Category Goods","","" });
            // These figures are string fields passed through as text, so their format is whatever
            // was stored in them.
            GenerateRow(rtPartIII1, 2, new string[] { "(1) Inter-State sales\r      (a)   Against Form 'C'","",ISFormCTurnover,"","" });
            GenerateRow(rtPartIII1, 3, new string[] { "      (b)   Against Form 'D'","","","","" });
            GenerateRow(rtPartIII1, 4, new string[] { "      (c)   Against Form 'E-1','E-2'","",ISFormETurnover,"","" });
            GenerateRow(rtPartIII1, 5, new string[] { "      (d)   without Form ","",ISWithoutFormTurnover,"","" });
            // The three fields are strings, so each is turned into a decimal before adding;
            // joining them with + alone would concatenate text, giving 100200 for 100 and 200.
            // With Form C, Form E and without-form values of 1000.00, 250.50 and 0, the total is
            // 1250.50, written back as text by SwilConvert.ToString. Form D in row 3 has no figure
            // and is not part of the sum.
            GenerateRow(rtPartIII1, 6, new string[] { "Total", "",SwilConvert.ToString(SwilConvert.ToDecimal(ISFormCTurnover) + SwilConvert.ToDecimal(ISFormETurnover) + SwilConvert.ToDecimal(ISWithoutFormTurnover)), "", "" });
            GenerateRow(rtPartIII1, 7, new string[] { "(2) Consignment transfer outside Uttaranchal\r      (a)   Against Form 'F'", "", TransFormFTurnover, "", "" });
            GenerateRow(rtPartIII1, 8, new string[] { "      (b)   without Form 'F'","","","","" });
            // With nothing entered for consignments without Form F, the consignment total is
            // TransFormFTurnover itself rather than a computed sum.
            GenerateRow(rtPartIII1, 9, new string[] { "Total","",TransFormFTurnover,"","" });
            GenerateRow(rtPartIII1, 10, new string[] { "(3) Export out of India","",ExportTurnover,"","" });
            GenerateRow(rtPartIII1, 11, new string[] { "(4) Sale u/s 5(3) of C.S.T. Act\r      (a)   Against Form 'H'","","","","" });
            GenerateRow(rtPartIII1, 12, new string[] { "      (b)   without Form 'H'","","","","" });
            // TotalAAmt is read as it is and formatted with Convert.ToString. This method does not
            // compute it from the rows above, so it must already hold the total of items 1 to 4.
            GenerateRow(rtPartIII1, 13, new string[] { "     TOTAL(A)(serial No. 1 to 4)","",Convert.ToString(TotalAAmt),"","" });
            GenerateRow(rtPartIII1, 14, new string[] { "(5) Sales in Uttaranchal-\r      (a)   Sales of Exempted goods(Schedule I)","","","","" });
            GenerateRow(rtPartIII1, 15, new string[] { "      (b)   Sale of goods on which tax has been paid on M.R.P. value earlier","",MRPTurnover,"","" });
            GenerateRow(rtPartIII1, 16, new string[] { "      (c)   Other Exempted sales(if any)","",ExemptedTurnover,"","" });
            GenerateRow(rtPartIII1, 17, new string[] { "      (d)   Taxable sales of-","","","","" });
            GenerateRow(rtPartIII1, 18, new string[] { "             (i) goods purchased within the State","",InTheStatePurchase,"","" });
            GenerateRow(rtPartIII1, 19, new string[] { "             (ii) goods purchased or received from outside the State","",OutsidePurchase,"","" });
            GenerateRow(rtPartIII1, 20, new string[] { "      (e)   Sale in Selling Copmmission Agency", "", "", "", "" });
            GenerateRow(rtPartIII1, 21, new string[] { "             (i) of goods received from out of State","",ISTransPurchase,"","" });
            GenerateRow(rtPartIII1, 22, new string[] { "             (ii) of goods received from within the State","",InTheStateTransPurchase,"","" });
            GenerateRow(rtPartIII1, 23, new string[] { "      (f)   Turnover of purchases taxable under sub-section(10) of Section 3","","","","" });
            GenerateRow(rtPartIII1, 24, new string[] { "      TOTAL(B)","",Convert.ToString(TotalBAmt),"","" });
            // Gross turnover is TotalAAmt + TotalBAmt formatted by SwilConvert.ToString, while
            // rows 13 and 24 use Convert.ToString. The same kind of value may therefore print in
            // two different text formats within this table.
            GenerateRow(rtPartIII1, 25, new string[] { "      GROSS TURNOVER OF SALES(A+B)", "", SwilConvert.ToString(TotalAAmt+TotalBAmt), "", "" });

            // The sales tax table shows rate, value and tax due in three right-aligned columns,
            // each 1.2 wide; column 4 is hidden.
            rtPartIII2.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII2.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII2.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII2.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII2.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII2.Cols[1].Width = 1.2;
            rtPartIII2.Cols[2].Width = 1.2;
            rtPartIII2.Cols[3].Width = 1.2;
            rtPartIII2.Cols[4].Visible = false;
            rtPartIII2.Cells[4, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII2.Cells[9, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rtPartIII2, 0, new string[] { "", "RATE", "VALUE", "TAX DUE", "" });
            // The rate text is the global rate value formatted to two decimals with a percent
            // sign, so 4 prints as 4.00% and 12.5 as 12.50%. The printed rate is the global value
            // itself, not the number in the field name.
            GenerateRow(rtPartIII2, 1, new string[] { "(A)  Goods taxable at every point of sale\r       (i)   Goods taxable @",SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerTurnover, OnePerTax, "" });
            GenerateRow(rtPartIII2, 2, new string[] { "       (ii)  Goods taxable @",SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerTurnover, FourPerTax, "" });
            GenerateRow(rtPartIII2, 3, new string[] { "       (iii) Goods taxable @",SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerTurnover, TwelvePerTax, "" });
            // The total converts the three turnover strings and the three tax strings to decimals
            // and adds each set separately. For example, turnovers of 100, 400 and 1200 give 1700.
            GenerateRow(rtPartIII2, 4, new string[] { "TOTAL","", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerTurnover) + SwilConvert.ToDecimal(FourPerTurnover) + SwilConvert.ToDecimal(TwelvePerTurnover)),
                SwilConvert.ToString(SwilConvert.ToDecimal(OnePerTax)+SwilConvert.ToDecimal(FourPerTax)+SwilConvert.ToDecimal(TwelvePerTax)),"" });
            GenerateRow(rtPartIII2, 5, new string[] { "(B)  Special Category Goods taxable at the point of sale by Manufacture or\r       sale by Importer ", "", "", "", "" });
            GenerateRow(rtPartIII2, 6, new string[] { "       (i)   Goods taxable @", "", "", "", "" });
            GenerateRow(rtPartIII2, 7, new string[] { "       (ii)  Goods taxable @", "", "", "", "" });
            GenerateRow(rtPartIII2, 8, new string[] { "", "", "", "", "" });
            // The grand total repeats the same two sums, so it equals the TOTAL row while the
            // special category rows 5 to 8 carry no figures.
            GenerateRow(rtPartIII2, 9, new string[] { "GRAND TOTAL","", SwilConvert.ToString(SwilConvert.ToDecimal(OnePerTurnover) + SwilConvert.ToDecimal(FourPerTurnover) + SwilConvert.ToDecimal(TwelvePerTurnover)),
                SwilConvert.ToString(SwilConvert.ToDecimal(OnePerTax)+SwilConvert.ToDecimal(FourPerTax)+SwilConvert.ToDecimal(TwelvePerTax)),"" });

            // The purchase table has the same layout as the first sales table: columns 3 and 4
            // hidden, VALUE over two columns, and all figures in column 2.
            rtPartIII3.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII3.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII3.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII3.Cols[3].Visible = false;
            rtPartIII3.Cols[4].Visible = false;

            rtPartIII3.Cells[0, 1].SpanCols = 2;
            rtPartIII3.Cells[0, 0].SpanRows = 2;
            rtPartIII3.Cols[1].Width = 1.8;
            rtPartIII3.Cols[2].Width = 1.8;
            rtPartIII3.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtPartIII3, 0, new string[] { "", "VALUE", "", "","" });
            GenerateRow(rtPartIII3, 1, new string[] { "","Special Category Goods", "Goods other than Special Category Goods", "", "" });
            // OutsidePurchase and ISTransPurchase are the same fields shown in rows 19 and 21 of
            // the sales table, so both tables print the same text for them.
            GenerateRow(rtPartIII3, 2, new string[] { "(1) Purchases from outside Uttaranchal including imports from outside the\r     country","",OutsidePurchase,"","" });
            GenerateRow(rtPartIII3, 3, new string[] { "(2) Consignmnet receipt from outside Uttaranchal(Approximate value of\r      goods)","",ISTransPurchase,"","" });
            // TOTAC(C) prints the TotalCAmt field as it is held. It is not a sum of rows 2 and 3
            // computed here.
            GenerateRow(rtPartIII3, 4, new string[] { "     TOTAC(C)","",Convert.ToString(TotalCAmt),"","" });
            GenerateRow(rtPartIII3, 5, new string[] { "(3) Purchases within Uttaranchal-\r     (a) Purchase of Capitals goods from Registered dealers","","","","" });
            // This figure is the decimal sum of the four MRP purchase fields. Each is converted
            // before adding, so the strings are not concatenated.
            GenerateRow(rtPartIII3, 6, new string[] { "     (b) Purchases of Goods on which tax has been paid on M.R.P. value\r           earlier","",SwilConvert.ToString(SwilConvert.ToDecimal(MRPOnePerPurchase)+SwilConvert.ToDecimal(MRPFourPerPurchase)+SwilConvert.ToDecimal(MRPTwelvePerPurchase)+SwilConvert.ToDecimal(MRPOtherPurchase)),"","" });
            GenerateRow(rtPartIII3, 7, new string[] { "     (c) Purchases of other taxable goods from Registered dealers","",NonMRPPurchase,"","" });
            GenerateRow(rtPartIII3, 8, new string[] { "     (d) Purchases of Exempted Goods","",ExemptedPurchase,"","" });
            GenerateRow(rtPartIII3, 9, new string[] { "     TOTAC(D)","","","","" });
            // Gross purchase turnover prints TotalDAmt, while the TOTAC(D) row above is left
            // empty.
            GenerateRow(rtPartIII3, 10, new string[] { "GROSS TURNOVER OF PURCHASES (C+D)", "", Convert.ToString(TotalDAmt), "", "" });

            // The input-side tax table has the same rate, value and tax due shape as the sales
            // one, filled from the Vat purchase and purchase-tax fields.
            rtPartIII4.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII4.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII4.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII4.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII4.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII4.Cols[1].Width = 1.2;
            rtPartIII4.Cols[2].Width = 1.2;
            rtPartIII4.Cols[3].Width = 1.2;
            rtPartIII4.Cols[4].Visible = false;

            GenerateRow(rtPartIII4, 0, new string[] { "", "RATE", "VALUE", "TAX DUE","" });
            // The rates reuse the same three global values as the sales table, so a changed rate
            // shows in both tables.
            GenerateRow(rtPartIII4, 1, new string[] { "(1)  Goods taxable at every point of sale\r       (i)   Goods taxable @",SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", VatOnePerPurchase, VatOnePerPurchTax, "" });
            GenerateRow(rtPartIII4, 2, new string[] { "       (ii)  Goods taxable @",SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", VatFourPerPurchase, VatFourPerPurchTax, "" });
            GenerateRow(rtPartIII4, 3, new string[] { "       (iii) Goods taxable @",SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", VatTwelvePerPurchase, VatTwelvePerPurchTax, "" });
            // The TOTAL row adds the three purchase values and, separately, the three purchase-tax
            // values, after converting each string to a decimal.
            GenerateRow(rtPartIII4, 4, new string[] { "       TOTAL","", SwilConvert.ToString(SwilConvert.ToDecimal(VatOnePerPurchase) + 
                                                        SwilConvert.ToDecimal(VatFourPerPurchase) + 
                                                       SwilConvert.ToDecimal(VatTwelvePerPurchase)),
                                                        SwilConvert.ToString(SwilConvert.ToDecimal(VatOnePerPurchTax) + 
                                                        SwilConvert.ToDecimal(VatFourPerPurchTax) + 
                                                        SwilConvert.ToDecimal(VatTwelvePerPurchTax)),"" });
            GenerateRow(rtPartIII4, 5, new string[] { "(2)  Capital Goods", "", "", "", "" });
            // The grand total repeats those sums, so it matches TOTAL while the Capital Goods row
            // stays empty.
            GenerateRow(rtPartIII4, 6, new string[] { "       GRAND TOTAL","", SwilConvert.ToString(SwilConvert.ToDecimal(VatOnePerPurchase) + 
                                                        SwilConvert.ToDecimal(VatFourPerPurchase) + 
                                                       SwilConvert.ToDecimal(VatTwelvePerPurchase)),
                                                        SwilConvert.ToString(SwilConvert.ToDecimal(VatOnePerPurchTax) + 
                                                        SwilConvert.ToDecimal(VatFourPerPurchTax) + 
                                                        SwilConvert.ToDecimal(VatTwelvePerPurchTax)),"" });

            // This credit breakdown keeps only the caption and one 1.2-wide value column by hiding
            // columns 2, 3 and 4.
            rtPartIII51.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII51.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII51.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII51.Cols[2].Visible = false;
            rtPartIII51.Cols[1].Width = 1.2;
            rtPartIII51.Cols[3].Visible = false;
            rtPartIII51.Cols[4].Visible = false;

            // All eleven rows pass empty value strings, so no amounts print in this table.
            GenerateRow(rtPartIII51, 0, new string[] { "(1)  Goods other than Capital Goods:", "", "", "", "" });
            GenerateRow(rtPartIII51, 1, new string[] { "       (a)  For taxable goods in respect of-\r             (i) Sale of goods in the State","","","","" });
            GenerateRow(rtPartIII51, 2, new string[] { "             (ii) Sale of goods in the course of Inter-State trade and commerce","","","","" });
            GenerateRow(rtPartIII51, 3, new string[] { "             (iii)Sale of goods in the course of Export","","","","" });
            GenerateRow(rtPartIII51, 4, new string[] { "       (b) For raw material used in manufacturing or packing of such manufactured taxable goods in respect of-\r             (i) Sale of goods in the State","","","","" });
            GenerateRow(rtPartIII51, 5, new string[] { "             (ii) Sale of goods in the course of Inter-State trade and commerce ","","","","" });
            GenerateRow(rtPartIII51, 6, new string[] { "       (c) For raw material used in manufacturing or packing of such manufactured goods in respect of Export of such\r            goods","","","","" });
            GenerateRow(rtPartIII51, 7, new string[] { "       (d) Tax paid in excess of 4% on purchase of raw material used in manufacturing or packing of such manufactured\r            taxable goods in respect of Goods which are dispatched outside the State other than by way of sale","","","","" });
            GenerateRow(rtPartIII51, 8, new string[] { "       (e) Tax paid in excess of 4% on purchase of petroleum products used as fuel and other fuels used in\r            manufacturing of taxable goods","","","","" });
            GenerateRow(rtPartIII51, 9, new string[] { "       (f) Other(details be mentioned)","","","","" });
            GenerateRow(rtPartIII51, 10, new string[] { "           TOTAL","","","","" });

            // This borderless block lays out the capital goods and opening stock credit lines: a
            // 0.3 column for the item number, captions in column 1, and the installment text right
            // aligned in column 2.
            rtPartIII523.Cols[0].Width = 0.3;
            rtPartIII523.Cols[2].Style.TextAlignHorz =AlignHorzEnum.Right;
            rtPartIII523.Cells[0, 0].Text = "(2)";
            rtPartIII523.Cells[0, 1].Text = "Capital Goods -";
            rtPartIII523.Cells[1, 1].Text = "(a) Total Tax Paid";
            rtPartIII523.Cells[2, 1].Text = "(b) Total Input Tax Credit ";
            rtPartIII523.Cells[3, 1].Text = "(c) Period in which amount is admissible";
            rtPartIII523.Cells[3, 2].Text = "2/1 yearly installments of Rs...........................each";
            // The trailing \r pairs here and in row 9 add two empty lines after each From/To line,
            // which separates the two groups.
            rtPartIII523.Cells[4, 2].Text = "From................................To....................................\r\r";
            rtPartIII523.Cells[5, 0].Text = "(3)";
            rtPartIII523.Cells[5, 1].Text = "On opening stock -";
            rtPartIII523.Cells[6, 1].Text = "(a) Total credit admissible";
            rtPartIII523.Cells[7, 1].Text = "(b) Total Input Tax Credit ";
            rtPartIII523.Cells[8, 1].Text = "(c) Period in which amount is admissible";
            rtPartIII523.Cells[8, 2].Text = "6 monthly installments of Rs...........................each";
            rtPartIII523.Cells[9, 2].Text = "From................................To....................................\r\r";

            // This yearly installment schedule is nested later in rtPartIII6to10 at row 3. The
            // table default is right alignment, with the YEAR column 0.8 wide and centered, and
            // column 4 is hidden, so four columns print.
            rtPartIII62.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII62.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII62.Cols[0].Width = 0.8;
            rtPartIII62.Cols[4].Visible = false;
            rtPartIII62.Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII62.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtPartIII62, 0, new string[] { "YEAR", "Amount of Yearly Installment", "Installments falling due during year", "Total Amount" ,"" });
            GenerateRow(rtPartIII62, 1, new string[] { " ","","","","" });
            GenerateRow(rtPartIII62, 2, new string[] { " ", "", "", "", "" });
            GenerateRow(rtPartIII62, 3, new string[] { " ", "", "", "", "" });
            // The Total caption sits in column 2, next to the Total Amount column it labels.
            GenerateRow(rtPartIII62, 4, new string[] { " ", "", "Total", "", "" });

            // The monthly installment schedule uses the same layout as the yearly one above and is
            // nested at row 5 of rtPartIII6to10.
            rtPartIII63.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII63.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII63.Cols[0].Width = 0.8;
            rtPartIII63.Cols[4].Visible = false;
            rtPartIII63.Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII63.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rtPartIII63, 0, new string[] { "YEAR", "Amount of Monthly Installment", "Installments falling due during year", "Total Amount" ,"" });
            GenerateRow(rtPartIII63, 1, new string[] { " ","","","","" });
            GenerateRow(rtPartIII63, 2, new string[] { " ", "", "", "", "" });
            GenerateRow(rtPartIII63, 3, new string[] { " ", "", "", "", "" });
            GenerateRow(rtPartIII63, 4, new string[] { " ", "", "Total", "", "" });

            // The tax payment table has date, challan number, bank name and branch, and amount. It
            // is centered except for the right-aligned amount column.
            rtPartIII8.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII8.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII8.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII8.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Date, Challan Number and Amount span both heading rows. Bank of Treasury spans
            // columns 2-3, with Name and Branch beneath it in row 1.
            rtPartIII8.Cells[0, 0].SpanRows = 2;
            rtPartIII8.Cells[0, 1].SpanRows = 2;
            rtPartIII8.Cells[0, 4].SpanRows = 2;
            rtPartIII8.Cells[0, 2].SpanCols = 2;
            rtPartIII8.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII8.Cells[14, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII8.Cols[0].Width = 0.8;
            rtPartIII8.Cols[1].Width = 1;
            rtPartIII8.Cols[4].Width = 1;
            rtPartIII8.Cols[3].Width = 2;

            GenerateRow(rtPartIII8, 0, new string[] { "Date", "Challan Number", "Bank of Treasury","","Amount" });
            GenerateRow(rtPartIII8, 1, new string[] { "", "", "Name", "Branch","" });
            // Rows 2 to 13 give twelve blank payment lines, each with a space in column 0.
            GenerateRow(rtPartIII8, 2, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 3, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 4, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 5, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 6, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 7, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 8, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 9, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 10, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 11, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 12, new string[] { " ","","","","" });
            GenerateRow(rtPartIII8, 13, new string[] { " ","","","","" });
            // The Total caption in column 2 is right aligned by the setting on cell 14,2 above.
            GenerateRow(rtPartIII8, 14, new string[] { " ", "", "Total", "","" });

            // The forms-used table takes fourteen strings per row, but columns 9 to 13 are hidden,
            // so nine columns print. Cells are right aligned, except the description column, which
            // is left aligned, and column 6, which is centered.
            rtPartIII9.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII9.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII9.Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII9.Cols[9].Visible = false;
            rtPartIII9.Cols[10].Visible = false;
            rtPartIII9.Cols[11].Visible = false;
            rtPartIII9.Cols[12].Visible = false;
            rtPartIII9.Cols[13].Visible = false;

            rtPartIII9.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIII9.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII9.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII9.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII9.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII9.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The header takes three rows. Columns 0, 1, 2 and 8 span all three. In row 0, Forms
            // issued spans columns 3-4 and Amount of goods received spans columns 5-7. In row 1,
            // columns 3, 4 and 5 span down into row 2, and columns 6-7 merge for forms issued in
            // other years, with Year and Amount under them in row 2.
            rtPartIII9.Cells[0,0].SpanRows=3;
            rtPartIII9.Cells[0,1].SpanRows=3;
            rtPartIII9.Cells[0,2].SpanRows=3;
            rtPartIII9.Cells[0,8].SpanRows=3;
            rtPartIII9.Cells[0, 3].SpanCols = 2;
            rtPartIII9.Cells[0, 5].SpanCols = 3;
            rtPartIII9.Cells[1, 6].SpanCols = 2;
            rtPartIII9.Cells[1, 3].SpanRows = 2;
            rtPartIII9.Cells[1, 4].SpanRows = 2;
            rtPartIII9.Cells[1, 5].SpanRows = 2;
            rtPartIII9.Cols[1].Width = 0.8;
            rtPartIII9.Cols[2].Width = 0.8;
            rtPartIII9.Cols[3].Width = 0.85;
            rtPartIII9.Cols[4].Width =0.8;
            rtPartIII9.Cols[5].Width = 0.8;
            rtPartIII9.Cols[6].Width = 0.5;
            rtPartIII9.Cols[7].Width = 0.9;
            rtPartIII9.Cols[8].Width = 0.8;
            // Vertical centering keeps the captions of the three-row spans in columns 0, 1, 2 and
            // 8 level with the middle of the header.
            rtPartIII9.Cols[0].Style.TextAlignVert = AlignVertEnum.Center;
            rtPartIII9.Cols[1].Style.TextAlignVert = AlignVertEnum.Center;
            rtPartIII9.Cols[2].Style.TextAlignVert = AlignVertEnum.Center;
            rtPartIII9.Cols[8].Style.TextAlignVert = AlignVertEnum.Center;

            // rtPartIII102, the outside-State purchase list, uses 7-point left-aligned text, with
            // figure columns 5 to 8 and 10 right aligned. Column 1 gets no width here, and columns
            // 11 to 13 are hidden.
            rtPartIII102.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII102.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII102.Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIII102.Style.FontSize = 7;
            rtPartIII102.Cols[0].Width = 0.45;
            rtPartIII102.Cols[2].Width = 0.5;
            rtPartIII102.Cols[3].Width = 0.45;
            rtPartIII102.Cols[4].Width = 0.8;
            rtPartIII102.Cols[5].Width = 0.7;
            rtPartIII102.Cols[6].Width = 0.5;
            rtPartIII102.Cols[7].Width = 0.7;
            rtPartIII102.Cols[8].Width = 0.7;
            rtPartIII102.Cols[9].Width = 0.7;
            rtPartIII102.Cols[10].Width = 0.7;
            rtPartIII102.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII102.Cols[11].Visible = false;
            rtPartIII102.Cols[12].Visible = false;
            rtPartIII102.Cols[13].Visible = false;
            // Columns 2-3 and 7-8 pair up in row 0, columns 9-10 pair up in row 1, and columns 0
            // to 6 span both header rows. Cell 0,2 is therefore merged two columns wide and two
            // rows tall.
            rtPartIII102.Cells[0, 2].SpanCols = 2;
            rtPartIII102.Cells[0, 7].SpanCols = 2;
            rtPartIII102.Cells[1, 9].SpanCols = 2;
            rtPartIII102.Cells[0, 0].SpanRows = 2;
            rtPartIII102.Cells[0, 1].SpanRows = 2;
            rtPartIII102.Cells[0, 2].SpanRows = 2;
            rtPartIII102.Cells[0, 3].SpanRows = 2;
            rtPartIII102.Cells[0, 4].SpanRows = 2;
            rtPartIII102.Cells[0, 5].SpanRows = 2;
            rtPartIII102.Cells[0, 6].SpanRows = 2;
            rtPartIII102.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIII102.Cells[2, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cells[2, 10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIII102.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII102.Cells[1, 9].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The rows of rtPartIII9 are filled after rtPartIII102 is styled; the two are separate
            // table objects. Each caption in rows 0 to 2 goes in the first column of the span set
            // up earlier.
            GenerateRow(rtPartIII9, 0, new string[] { "Description of Form","Opening stock of Forms","Forms received during the year","Forms issued during the year on which","","Amount of goods received during the year","","","Closing Stock of Forms","","","","","" });
            GenerateRow(rtPartIII9, 1, new string[] { "","","","Goods received during the year","Goods received in other years","On forms issued during the years","On forms issued in other years","","","","", "", "", "" });
            GenerateRow(rtPartIII9, 2, new string[] { "","","","","","","Year","Amount","","","","","","" });
            // Rows 3 to 10 list one form type each, and the last two carry only the word Form.
            GenerateRow(rtPartIII9, 3, new string[] { "Form 16/31", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII9, 4, new string[] { "Form C", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII9, 5, new string[] { "Form E-1", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII9, 6, new string[] { "Form E-2", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII9, 7, new string[] { "Form F", "", "", "", "", "", "", "", "", "", "", "", "", ""});
            GenerateRow(rtPartIII9, 8, new string[] { "Form H", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII9, 9, new string[] { "Form", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            GenerateRow(rtPartIII9, 10, new string[] { "Form", "", "", "", "", "", "", "", "", "", "", "", "", "" });

            // rtPartIII6to10 is the borderless frame for items 6 to 10 and the declaration. It has
            // a narrow number column, a caption column and a 1.5-wide right-aligned amount column,
            // with columns 3 and 4 hidden.
            rtPartIII6to10.Cols[0].Width = 0.3;
            rtPartIII6to10.Cols[2].Width = 1.5;
            rtPartIII6to10.Cols[3].Visible = false;
            rtPartIII6to10.Cols[4].Visible = false;

            // Rows 3 and 5 span columns 0-1, so the installment tables sit under their captions
            // beside the amount column. Rows 15, 17 and 21 span all three columns for the wider
            // payment, forms and purchase-list tables.
            rtPartIII6to10.Cells[3, 0].SpanCols = 2;
            rtPartIII6to10.Cells[5, 0].SpanCols = 2;
            rtPartIII6to10.Cells[15, 0].SpanCols = 3;
            rtPartIII6to10.Cells[17, 0].SpanCols = 3;
            rtPartIII6to10.Cells[21, 0].SpanCols = 3;
            // Rows 19 and 22 to 26 merge columns 1-2, because their long captions have no amount
            // beside them.
            rtPartIII6to10.Cells[19, 1].SpanCols = 2;
            rtPartIII6to10.Cells[22, 1].SpanCols = 2;
            rtPartIII6to10.Cells[23, 1].SpanCols = 2;
            rtPartIII6to10.Cells[24, 1].SpanCols = 2;
            rtPartIII6to10.Cells[25, 1].SpanCols = 2;
            rtPartIII6to10.Cells[26, 1].SpanCols = 2;
            rtPartIII6to10.Cells[27, 0].SpanCols = 3;
            rtPartIII6to10.Cells[28, 0].SpanCols = 3;
            // The declaration heading in row 27 is bold and centered across the three columns, and
            // row 28 carries the declaration text over the same width.
            rtPartIII6to10.Cells[27, 0].Style.FontBold = true;
            rtPartIII6to10.Cells[27, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII6to10.Cells[29, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII6to10.Cells[30, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII6to10.Cells[31, 1].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIII6to10.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Column 2 is right aligned for the dotted Rs. lines, but its heading cell is
            // centered.
            rtPartIII6to10.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII6to10.Cells[0, 0].Text = "6.";
            rtPartIII6to10.Cells[0, 1].Text = "INPUT TAX CREDIT ADJUSTABLE DURING THE YEAR";
            rtPartIII6to10.Cells[0, 2].Text = "    Amount";
            rtPartIII6to10.Cells[1, 1].Text = "(1)  On purchases of goods(other than Capital Goods) during the year";
            rtPartIII6to10.Cells[1, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[2, 1].Text = "(2)  On purchases of Capital Goods the claim in respect of which is admissible during the year";
            rtPartIII6to10.Cells[2, 2].Text = "Rs.................................";
            // Nesting puts the yearly installment table directly after the item 6(2) line and the
            // monthly one after 6(3).
            rtPartIII6to10.Cells[3, 0].RenderObject =rtPartIII62;
            rtPartIII6to10.Cells[4, 1].Text = "(3)  On opening stock during the current year or the prevoius year, the claim is respect of which is\r      admissible during the year";
            rtPartIII6to10.Cells[4, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[5, 0].RenderObject = rtPartIII63;
            rtPartIII6to10.Cells[6, 1].Text = "(4)  TOTAL INPUT TAX CREDIT FOR THE YEAR";
            rtPartIII6to10.Cells[6, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[7, 0].Text = "7.";
            rtPartIII6to10.Cells[7, 1].Text = "(1)  (a) Tax due on sales of goods other than special Category Goods";
            rtPartIII6to10.Cells[7, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[8, 1].Text = "       (b) Less-Input Tax Credit admissible";
            rtPartIII6to10.Cells[8, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[9, 1].Text = "       (c) Net Tax amount";
            rtPartIII6to10.Cells[9, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[10, 1].Text = "(2)  Tax due on Special Category Goods";
            rtPartIII6to10.Cells[10, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[11, 1].Text = "(3)  Total tax due";
            rtPartIII6to10.Cells[11, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[12, 1].Text = "(4)  Total tax deposited";
            rtPartIII6to10.Cells[12, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[13, 1].Text = "(5)  Net tax payable(+) or Excess amount refundable(-)";
            rtPartIII6to10.Cells[13, 2].Text = "Rs.................................";
            rtPartIII6to10.Cells[14, 0].Text = "8.";
            rtPartIII6to10.Cells[14, 1].Text = "DETAIL OF PAYMENT OF TAX(Including Interest, if any)";
            rtPartIII6to10.Cells[15, 0].RenderObject = rtPartIII8;
            rtPartIII6to10.Cells[16, 0].Text = "9.";
            rtPartIII6to10.Cells[16, 1].Text = "Details of forms used the year:(From 16,C,E-1,E2,F,H,or other Form, if any)";
            rtPartIII6to10.Cells[17, 0].RenderObject = rtPartIII9;
            rtPartIII6to10.Cells[18, 0].Text = "10.";
            rtPartIII6to10.Cells[18, 1].Text = "Please enclose the following:-";
            rtPartIII6to10.Cells[19, 1].Text = "(1)  Copies of Trading Account, Profit and Loss Account, Balance Sheet and Stock Inventory of the relevant accounting year.";
            rtPartIII6to10.Cells[20, 1].Text = "(2)  List of goods purchased from outside the State during the year in the following format:-";
            rtPartIII6to10.Cells[21, 0].RenderObject = rtPartIII102;
            rtPartIII6to10.Cells[22, 1].Text = "(3)  List of goods purchased from within the State in the format prescribed for Annexure II of Form III,separately for -";
            rtPartIII6to10.Cells[23, 1].Text = "      (i)   Special Category Goods";
            rtPartIII6to10.Cells[24, 1].Text = "      (ii)  Capital Goods on which Input tax Credit is admissible";
            rtPartIII6to10.Cells[25, 1].Text = "      (iii) Goods other than Capital Goods on which Input Tax Credit is admissible.";
            rtPartIII6to10.Cells[26, 1].Text = "      (iv)  Other goods not covered in the above categoriess";
            // The \r characters put a blank line above Declaration and two below it, plus two
            // after the declaration text, to space out the signature block.
            rtPartIII6to10.Cells[27, 0].Text = "\rDeclaration\r\r";
            rtPartIII6to10.Cells[28, 0].Text = "I.................................................................Being............................................................(Status, i.e., Proprietor, Partner, Director etc.) of the business known as...............................................do hereby declare and verify that, to the best of my knowledge and belief,the information and particulars givrn in this return are true and complete and include details for all places where business have been carried on and nothing has been willfully omitted or wrongly stated.\r\r";

            // The signature block places Signature, Name and Status right aligned in column 1.
            // Date is on the left in column 0 of row 1, level with Name.
            rtSign.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSign.Cells[0, 1].Text = "Signature...............................................";
            rtSign.Cells[1, 0].Text = "Date........................";
            rtSign.Cells[1, 1].Text = "Name.....................................................";
            rtSign.Cells[2, 1].Text = "Status.....................................................";


            // rtTxType is a legend that shows, for each sales and purchase category, its tax type
            // settings from SystemClass.General. With columns 3 and 4 hidden, only serial number,
            // description and tax type print.
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cols[3].Visible = false;
            rtTxType.Cols[4].Visible = false;
            // The section headings in rows 0 and 18 span all three columns. The (a) and (b) group
            // rows 2, 8, 19 and 25 merge description and tax type into one cell.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[25, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.0;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[25, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // Headings are set in 13-point bold italic, and the column header in row 1 is bold at
            // the default size.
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
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;
            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;
            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13;
            rtTxType.Cells[18, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13;
            rtTxType.Cells[19, 0].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13;
            rtTxType.Cells[25, 0].Style.FontBold = true;
            rtTxType.Cells[25, 0].Style.FontItalic = true;
            rtTxType.Cells[25, 0].Style.FontSize = 13;
            rtTxType.Cells[25, 1].Style.FontBold = true;
            rtTxType.Cells[25, 1].Style.FontItalic = true;
            rtTxType.Cells[25, 1].Style.FontSize = 13;

            // Rows 0 to 8 cover the sales heading and within-State sales. The inter-State sales
            // lines start at row 10, so row 9 receives no text from this method.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales","","","","" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type","","" });
            GenerateRow(rtTxType, 2, new string[] { "(a)","Within State","","","" });
            // Each pair of settings is joined with +, which inside this string array is text
            // concatenation, not addition, so values X and Y print as XY in one cell.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT,"","" });
            GenerateRow(rtTxType, 4, new string[] { "(ii)" ,"Reimbursment of Tax on MRP",SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM,"","" });
            GenerateRow(rtTxType, 5, new string[] { "(iii)","Tax on MRP",SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP,"","" });
            // Stock transfer shows a single setting, with no second value joined to it.
            GenerateRow(rtTxType, 6, new string[] { "(iv)","Stock Transfer",SystemClass.General._SALES_TR,"","" });
            GenerateRow(rtTxType, 7, new string[] { "(v)","Under Composition Scheme",SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM,"","" });
            GenerateRow(rtTxType, 8, new string[] { "(b)","Inter State","","","" });
            // Inter-State sales rows 10 to 17 each show one setting, named by form or CST clause.
            GenerateRow(rtTxType, 10, new string[] { "(i)" ,"Against Form E(Export Sales(a))",SystemClass.General._SIE_IS,"","" });
            GenerateRow(rtTxType, 11, new string[] { "(ii)" ,"Stock Transfer",SystemClass.General._SIT_IS,"","" });
            GenerateRow(rtTxType, 12, new string[] { "(iii)","Against Form F",SystemClass.General._SIF_IS,"","" });
            GenerateRow(rtTxType, 13, new string[] { "(iv)" ,"CST Act 3(a)",SystemClass.General._SIA_IS,"","" });
            GenerateRow(rtTxType, 14, new string[] { "(v)" ,"CST Act 3(b)",SystemClass.General._SIB_IS,"","" });
            GenerateRow(rtTxType, 15, new string[] { "(vi)","Against Form  C",SystemClass.General._SIC_IS,"","" });
            GenerateRow(rtTxType, 16, new string[] { "(vii)","Without Form  C",SystemClass.General._SIW_IS,"","" });
            GenerateRow(rtTxType, 17, new string[] { "(viii)" ,"CST 0%",SystemClass.General._SI0_IS,"","" });
            GenerateRow(rtTxType, 18, new string[] { "Tax Types for Purchase","","","","" });
            GenerateRow(rtTxType, 19, new string[] { "(a)","Within State","","","" });
            // Within-State purchase tax types join two settings as text, the same way as the sales
            // rows.
            GenerateRow(rtTxType, 20, new string[] { "(i)" ,"Vat",SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT,"","" });
            GenerateRow(rtTxType, 21, new string[] { "(ii)","Reimbursment of Tax on MRP",SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM,"","" });
            GenerateRow(rtTxType, 22, new string[] { "(iii)","Tax on MRP" ,SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP,"","" });
            GenerateRow(rtTxType, 23, new string[] { "(iv)" ,"Stock Transfer",SystemClass.General._PURCH_TR,"","" });
            GenerateRow(rtTxType, 24, new string[] { "(v)" ,"Under Composition Scheme",SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM,"","" });
            GenerateRow(rtTxType, 25, new string[] { "(b)","Inter State","","","" });
            // Inter-State purchase rows 27 to 34 match the eight inter-State sales lines, each
            // with one setting.
            GenerateRow(rtTxType, 27, new string[] { "(i)" ,"Against Form E(Export Sales(a))",SystemClass.General._PIE_IS,"","" });
            GenerateRow(rtTxType, 28, new string[] { "(ii)" ,"Stock Transfer",SystemClass.General._PIT_IS,"","" });
            GenerateRow(rtTxType, 29, new string[] { "(iii)","Against Form F",SystemClass.General._PIF_IS,"","" });
            GenerateRow(rtTxType, 30, new string[] { "(iv)" ,"CST Act 3(a)",SystemClass.General._PIA_IS,"","" });
            GenerateRow(rtTxType, 31, new string[] { "(v)" ,"CST Act 3(b)",SystemClass.General._PIB_IS,"","" });
            GenerateRow(rtTxType, 32, new string[] { "(vi)","Against Form  C",SystemClass.General._PIC_IS,"","" });
            GenerateRow(rtTxType, 33, new string[] { "(vii)","Without Form  C",SystemClass.General._PIW_IS,"","" });
            GenerateRow(rtTxType, 34, new string[] { "(viii)" ,"CST 0%",SystemClass.General._PI0_IS,"","" });
        }
    }
}
