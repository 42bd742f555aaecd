/*
 * Renders a C1 OLAP grid as fixed-width plain text for character-mode printing, and handles
 * several report-form buttons that open filter dialogs. Pd_DosPrinterAnalysis converts each
 * visible column's on-screen width into a number of characters. It builds a title and
 * column-header block once, then writes the data rows, repeating that block after each page break
 * on dot-matrix printers. The finished text goes to tmpPrint.PRN in the executable folder and is
 * then sent to the printer port through a generated batch file or shown in a preview dialog. The
 * filter handlers pass the form's saved tree selections into a modal dialog and copy its results
 * back into form fields, so the choices carry over to the next opening.
 */
namespace Dravevo{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using GeneralClass;
    using wsTrekkerWinServices;
    using Dravevo.Base;
    using ErrorClass;
    using VelveMex;

    public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
    {

        /// <summary>
        /// Builds the job in two StringBuilders: sb holds the title and column-header block that
        /// starts every page, and sb2 collects the whole output. When IsPreview is true, the same
        /// text is shown on screen without the compress and zero-tear sequences, and no batch file
        /// is run.
        /// </summary>
        private void Pd_DosPrinterAnalysis(C1.Win.Olap.C1OlapGrid dg, bool IsPreview)
        {
            // cntPage is the page number printed in footers and in the continuation note; it
            // advances at each page break.
            int cntPage = 1;
            // cnt is the current line on the page, compared against the page-break threshold; it
            // is set from NoOfLineInHeader below.
            int cnt = 0;
            // intLevel is the number of indent spaces given to the first left-aligned cell of a
            // line, taken from the grid's tree levels and reset to 0 once used.
            int intLevel = 0;

            // intColWidth is the printable line width in characters.
            int intColWidth = NoOfCols;
            string strTmp = "";
            string strHeader;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            System.Text.StringBuilder sb2 = new System.Text.StringBuilder();
            // PrintedRows counts only the lines placed in sb, so after a page break cnt can
            // restart at the height of the repeated block.
            int PrintedRows = 0;
            decimal dblColWidth = 0;
            decimal dblTotColWidth = 0;
            int intColWidthUsed = 0;
            int NoOfColsWithWidth=0;
            // intBlankCols holds the characters lost when column widths are truncated; the first
            // visible column receives them so every line fills the full width.
            int intBlankCols = 0;
            // intExtraPadChar counts the visible columns already laid out in the current line,
            // which is how the first column is recognised.
            int intExtraPadChar = 0;
            string strPadChar = "";

            // Compressed print allows more characters per line; with NoOfCols 80 the width becomes
            // (int)(80 * 1.7) = 136.
            if (PrintCompress)
            {
                intColWidth = (int)(NoOfCols * 1.7);
            }
            strHeader = GetCompanyHeader();
           
            cnt = NoOfLineInHeader; 

            // The feed prefix is written only for a real printer, and it counts as one extra line
            // on the first page.
            if (!IsPreview && SystemClass.General.gblboolUseZeroTearFacility)
            {
                // The configured line count is held as a string; the same setting also decides how
                // many line breaks are appended at the end of the job.
                int intLines = GeneralClass.SwilConvert.ToInt32(SystemClass.General.gblstrNoOfLinesToMoveForward);
                int intMoveFwd = 0;
                // Math.DivRem gives the whole inches of 36 * lines over 216, each sent as one
                // ESC j 216, and the remainder, sent as a single character after the last control
                // sequence. For 2 lines that is 0 inches and 72, and for 6 lines 1 inch and 0.
                int intMoveUnit = Math.DivRem(36 * intLines, 216, out intMoveFwd);
                // StringBuilder.Insert with a count repeats the full-step sequence intMoveUnit
                // times. One more sequence carries the remainder as its parameter character, and a
                // line break separates all of it from the company header.
                strHeader = new System.Text.StringBuilder().Insert(0, (char)27 + "j" + 'Ø', intMoveUnit).ToString() + (char)27 + "j" + (char)intMoveFwd + "\r\n" + strHeader;
                cnt++;
            }

            // Title block: a blank line, the centered title, the footer label text when present,
            // another blank line and a rule; each line adds one to both cnt and PrintedRows.
            sb.AppendLine("");
            cnt++;
            PrintedRows++;

            // When HeaderText already contains the report name, it is printed alone so the name
            // does not appear twice.
            if (HeaderText.Contains(ReportName))
            {
                sb.AppendLine(GetCenterAllignString(HeaderText.Trim()));
            }
            else
            {
                sb.AppendLine(GetCenterAllignString((ReportName + " " + HeaderText).Trim()));
            }


            cnt++;
            PrintedRows++;
            if (lblFooter.Text != "")
            {
                sb.AppendLine(lblFooter.Text);
                cnt++;
                PrintedRows++;
            }
            sb.AppendLine("");
            cnt++;
            PrintedRows++;
            // The rule is intColWidth - 2 underscores, for example 78 on an 80-character line, one
            // shorter than a full data line of intColWidth - 1.
            sb.Append("_".PadRight(intColWidth - 2, '_') + "\r\n");
            cnt++;
            PrintedRows++;

            // Only columns with a positive display width are printed; zero-width columns are
            // skipped here and in every later column loop.
            for (int j = 0; j < dg.Cols.Count; j++)
            {
                if (dg.Cols[j].WidthDisplay > 0)
                {
                    dblTotColWidth += dg.Cols[j].WidthDisplay;
                    NoOfColsWithWidth++;
                }
            }

            // Spreads the visible pixel width over intColWidth - 1 characters. With widths 100,
            // 150 and 150 on an 80-character line, dblColWidth is 400 / 79, about 5.06 pixels per
            // character.
            dblColWidth = dblTotColWidth / (intColWidth - 1);

            for (int j = 0; j < dg.Cols.Count; j++)
            {
                if (dg.Cols[j].WidthDisplay > 0)
                {
                    // decimal.ToInt32 truncates toward zero, so the example columns get 19, 29 and
                    // 29 characters, 77 in all.
                    intColWidthUsed += (decimal.ToInt32(dg.Cols[j].WidthDisplay / dblColWidth));
                }
            }
            // In the example 79 - 77 = 2 leftover characters go to the first visible column.
            intBlankCols = intColWidth - 1 - intColWidthUsed;
            // intOverLap is how many extra lines over-long header text needs: 0, 1 or 2.
            int intOverLap = 0;
            // Fixed rows are the grid's column headers. Each becomes one printed line plus any
            // continuation lines, all stored in sb so they repeat on every page.
            for (int i = 0; i < dg.Rows.Fixed; i++)
            {
                strTmp = "";
                // In a tree grid, the first left-aligned header gets one more space than the
                // deepest tree level, matching the indent of leaf data rows.
                if (dg.Tree.MaximumLevel > 0)
                {
                    intLevel = dg.Tree.MaximumLevel + 1;
                }
                intExtraPadChar = 0;
                for (int j = 0; j <= dg.Cols.Count - 1; j++)
                {
                    if (dg.Cols[j].WidthDisplay > 0)
                    {
                        // Every visible column gives up one character for its trailing space, and
                        // the first one also takes the leftover characters. In the example the
                        // widths become 20, 28 and 28, each followed by a space, for 21 + 29 + 29
                        // = 79 characters.
                        intColWidthUsed = decimal.ToInt32(dg.Cols[j].WidthDisplay / dblColWidth);
                        if (intExtraPadChar < NoOfColsWithWidth)
                        {
                            intColWidthUsed--;
                            strPadChar = " ";
                        }
                        else
                        {
                            strPadChar = "";
                        }
                        if (intExtraPadChar == 0)
                        {
                            intColWidthUsed = intColWidthUsed + intBlankCols;
                        }
                        intExtraPadChar++;
                        // A column whose computed width is zero or less prints nothing, so very
                        // narrow columns drop out of the line.
                        if (intColWidthUsed > 0)
                        {
                            if (dg[i, j] != null)
                            {
                                // Left-aligned columns, and columns whose fixed-cell alignment is
                                // GeneralCenter, are padded on the right and cut to width; all
                                // other columns are right-aligned in the branch below.
                                if (dg.Cols[j].TextAlignFixed == C1.Win.C1FlexGrid.TextAlignEnum.GeneralCenter || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftTop || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftBottom)
                                {
                                    intColWidthUsed = intColWidthUsed - intLevel;

                                    // The indent spaces go after the header text, and the text is
                                    // shortened by the same amount so the column keeps its width;
                                    // clearing intLevel limits this to the first such column.
                                    strTmp = strTmp + GeneralClass.SwilConvert.ToString(dg.GetDataDisplay(i, j)).PadRight(intColWidthUsed).Substring(0, intColWidthUsed) + "".PadRight(intLevel, ' ') + strPadChar;
                                    intLevel = 0;
                                    // The first cell longer than its column sets the count to 1.
                                    // It reaches 2 only when a cell more than twice its width is
                                    // found after that. For 10-character columns, a 23-character
                                    // heading sets 1; a later 25-character heading raises it to 2.
                                    if (GeneralClass.SwilConvert.ToString(dg.GetDataDisplay(i, j)).Length > intColWidthUsed)
                                    {
                                        if (intOverLap == 1 && GeneralClass.SwilConvert.ToString(dg.GetDataDisplay(i, j)).Length > intColWidthUsed * 2)
                                        {
                                            intOverLap = 2;
                                        }
                                        else if (intOverLap == 0)
                                        {
                                            intOverLap = 1;
                                        }
                                    }
                                }
                                else
                                {
                                    // For right-aligned header cells, the merge range decides the
                                    // layout: a heading merged across several columns is printed
                                    // once, at its left column, centered over the sub-headings
                                    // below it.
                                    C1.Win.C1FlexGrid.CellRange cr = ((C1.Win.C1FlexGrid.C1FlexGrid)dg).GetMergedRange(i, j, false);
                                    // Columns of the range other than its left column add nothing,
                                    // because the left column's heading covers their width.
                                    if (!cr.IsSingleCell && cr.LeftCol != cr.RightCol)
                                    {
                                        int Pad;

                                        if (j == cr.LeftCol)
                                        {

                                            string strTmp1 = "";
                                            string strTmp2 = "";

                                            // strTmp1 lays out row i + 1 across the merged
                                            // columns, each with its own width and alignment, to
                                            // measure the width the merged heading must fill.
                                            // Columns after the first use their truncated width
                                            // minus the separator, without leftover characters.
                                            for (int k = cr.LeftCol; k <= cr.RightCol; k++)
                                            {
                                                int intSubWidth = k == cr.LeftCol ? intColWidthUsed : decimal.ToInt32(dg.Cols[k].WidthDisplay / dblColWidth) - 1;
                                                // Sub-columns with no width left are skipped and add
                                                // nothing to the width the heading is centered over.
                                                if (intSubWidth <= 0)
                                                {
                                                    continue;
                                                }
                                                if (dg.Cols[k].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftTop || dg.Cols[k].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter || dg.Cols[k].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftBottom)
                                                {
                                                    strTmp1 = strTmp1 + dg.GetDataDisplay(i + 1, k).ToString().PadRight(intSubWidth).Substring(0, intSubWidth) + strPadChar;
                                                }
                                                else
                                                {

                                                    strTmp1 = strTmp1 + dg.GetDataDisplay(i + 1, k).ToString().PadLeft(intSubWidth).Substring(0, intSubWidth) + strPadChar;

                                                }
                                            }
                                            // strTmp2 starts as the merged heading right-aligned
                                            // in the left column's width, and is then centered
                                            // against strTmp1.
                                            strTmp2 = dg.GetDataDisplay(i, j).ToString().PadLeft(intColWidthUsed).Substring(0, intColWidthUsed) + strPadChar;

                                            // dblPad keeps the exact half difference and intPad
                                            // drops the fraction, so a gap between them marks an
                                            // odd difference. With strTmp1 40 long, strTmp2 21
                                            // long gives 9.5 and 9, while 20 long gives 10 and 10.
                                            decimal dblPad = GeneralClass.SwilConvert.ToDecimal(strTmp1.Length - strTmp2.Length) / 2;
                                            int intPad = (strTmp1.Length - strTmp2.Length) / 2;


                                            if (((dblPad) - intPad) > 0)
                                            {
                                                // Odd difference: the heading, with its vertical
                                                // bars removed, is padded by intPad on each side,
                                                // and no bar alignment is done.
                                                strTmp2 = "".PadLeft(intPad > 0 ? intPad : 0, ' ') + strTmp2.Replace("|", "") + "".PadRight(intPad > 0 ? intPad : 0, ' ') + strPadChar;
                                            }
                                            else
                                            {
                                                // Even difference: after centering, each vertical
                                                // bar in strTmp1 is copied to the same position in
                                                // strTmp2, so dividers in the sub-heading row carry
                                                // on through the merged heading.
                                                strTmp2 = "".PadLeft(intPad > 0 ? intPad : 0, ' ') + strTmp2.Replace("|", "") + "".PadRight(intPad > 0 ? intPad : 0, ' ');
                                                Pad = 0;
                                                while (strTmp1 != "")
                                                {
                                                    // IndexOf returns -1 when no bar remains, and a bar
                                                    // at position 0 is not copied because the test is
                                                    // strictly greater than zero. Pad moves past each
                                                    // bar found, so the next search starts after it.
                                                    if (strTmp1.IndexOf("|", Pad) > 0)
                                                    {

                                                        strTmp2 = strTmp2.Insert(strTmp1.IndexOf("|", Pad), "|");
                                                        Pad = strTmp1.IndexOf("|", Pad) + 1;
                                                    }
                                                    else
                                                    {
                                                        // Once the bars are placed, strTmp2 is cut or padded
                                                        // to exactly strTmp1's length, so the merged heading
                                                        // spans the same width as the sub-headings; clearing
                                                        // strTmp1 ends the loop.
                                                        if (strTmp2.Length > strTmp1.Length)
                                                        {
                                                            strTmp2 = strTmp2.Substring(0, strTmp1.Length);
                                                        }
                                                        else if (strTmp2.Length < strTmp1.Length)
                                                        {
                                                            strTmp2 = strTmp2 + "".PadRight(strTmp1.Length - strTmp2.Length > 0 ? strTmp1.Length - strTmp2.Length : 0, ' ');
                                                        }
                                                        strTmp1 = "";

                                                    }

                                                }

                                            }


                                            strTmp = strTmp + strTmp2;

                                        }
                                    }
                                    else
                                    {
                                        strTmp = strTmp + dg.GetDataDisplay(i, j).ToString().PadLeft(intColWidthUsed).Substring(0, intColWidthUsed) + strPadChar;

                                        if (GeneralClass.SwilConvert.ToString(dg.GetDataDisplay(i, j)).Length > intColWidthUsed)
                                        {
                                            if (intOverLap == 1 && GeneralClass.SwilConvert.ToString(dg.GetDataDisplay(i, j)).Length > intColWidthUsed * 2)
                                            {
                                                intOverLap = 2;
                                            }
                                            else if (intOverLap == 0)
                                            {
                                                intOverLap = 1;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A null header cell prints as spaces plus the separator, which
                                // keeps the columns after it in place.
                                strTmp = strTmp + " ".PadRight(intColWidthUsed).Substring(0, intColWidthUsed) + strPadChar;
                            }
                        }
                    }
                }
                sb.Append(strTmp.Substring(0, strTmp.Length) + "\r\n");
                cnt++;
                PrintedRows++;
                // Continuation lines show the next slices of over-long header text, with column
                // widths and leftover characters worked out as for the first line.
                if (intOverLap > 0)
                {
                    for (int intOver = 1; intOver <= intOverLap; intOver++)
                    {
                        strTmp = "";
                        intExtraPadChar = 0;
                        for (int j = 0; j <= dg.Cols.Count - 1; j++)
                        {
                            if (dg.Cols[j].WidthDisplay > 0)
                            {
                                intColWidthUsed = decimal.ToInt32(dg.Cols[j].WidthDisplay / dblColWidth);
                                if (intExtraPadChar < NoOfColsWithWidth)
                                {
                                    intColWidthUsed--;
                                    strPadChar = " ";
                                }
                                else
                                {
                                    strPadChar = "";
                                }
                                if (intExtraPadChar == 0)
                                {
                                    intColWidthUsed = intColWidthUsed + intBlankCols;
                                }
                                intExtraPadChar++;
                                if (intColWidthUsed > 0)
                                {
                                    if (dg[i, j] != null)
                                    {
                                        C1.Win.C1FlexGrid.CellRange cr = ((C1.Win.C1FlexGrid.C1FlexGrid)dg).GetMergedRange(i, j, false);
                                        // On continuation lines, only single cells and one-column
                                        // merges print text; columns of wider merges add nothing.
                                        if (cr.IsSingleCell || cr.LeftCol == cr.RightCol)
                                        {
                                            if (dg.Cols[j].TextAlignFixed == C1.Win.C1FlexGrid.TextAlignEnum.GeneralCenter || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftTop || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftBottom)
                                            {
                                                intColWidthUsed = intColWidthUsed - intLevel;

                                                strTmp = strTmp + GeneralClass.SwilConvert.ToString(dg.GetDataDisplay(i, j)).PadRight(intColWidthUsed * (intOver + 1), ' ').Substring(intColWidthUsed * intOver, (intColWidthUsed)) + "".PadRight(intLevel, ' ') + strPadChar;
                                                intLevel = 0;
                                            }
                                            else
                                            {
                                                // Right-aligned slices are trimmed and padded on the
                                                // left, so each piece lines up with the column's
                                                // right edge.
                                                strTmp = strTmp + dg.GetDataDisplay(i, j).ToString().PadRight(intColWidthUsed * (intOver + 1)).Substring(intColWidthUsed * intOver, (intColWidthUsed)).Trim().PadLeft(intColWidthUsed, ' ') + strPadChar;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A null cell again prints as blanks so later columns stay
                                        // aligned.
                                        strTmp = strTmp + " ".PadRight(intColWidthUsed).Substring(0, intColWidthUsed) + strPadChar;
                                    }
                                }
                            }
                        }
                        sb.Append(strTmp.Substring(0, strTmp.Length) + "\r\n");
                        cnt++;
                        PrintedRows++;
                    }
                }
            }
            // This closing rule ends the block that is repeated at the top of each page.
            sb.Append("_".PadRight(intColWidth - 2, '_') + "\r\n");

            cnt++;
            PrintedRows++;




            // The company header is written once, on the first page; later pages repeat only sb.
            sb2.Append(strHeader);
            if (!IsPreview && PrintCompress)
            {
                // The COMP sequence goes after the company header and before the title block, so
                // it applies only to the text that follows it.
                sb2.Append(COMP);
            }

            sb2.Append(sb);
            
            // Only visible rows are printed, so hidden rows and collapsed tree branches are left
            // out.
            for (int i = dg.Rows.Fixed; i <= dg.Rows.Count - 1; i++)
            {
                if (dg.Rows[i].IsVisible)
                {
                    strTmp = "";
                    intLevel = 0;
                    intExtraPadChar = 0;
                    for (int j = 0; j < dg.Cols.Count; j++)
                    {
                        if (dg.Cols[j].WidthDisplay > 0)
                        {
                            intColWidthUsed = decimal.ToInt32(dg.Cols[j].WidthDisplay / dblColWidth);
                            if (intExtraPadChar < NoOfColsWithWidth)
                            {
                                intColWidthUsed--;
                                strPadChar = " ";
                            }
                            else
                            {
                                strPadChar = "";
                            }
                            if (intExtraPadChar == 0)
                            {
                                intColWidthUsed = intColWidthUsed + intBlankCols;
                            }
                            intExtraPadChar++;
                            //Merge
                            C1.Win.C1FlexGrid.CellRange cr1 = ((C1.Win.C1FlexGrid.C1FlexGrid)dg).GetMergedRange(i, j, false);
                            // A cell merged across columns takes the combined width of all its
                            // columns and is printed once, at the left column; the other columns
                            // in the range get width 0 and are skipped. Two non-first columns
                            // truncated to 20 and 29 give 19 + 29 = 48 plus one space, the same 49
                            // characters they fill when separate.
                            if (!cr1.IsSingleCell && cr1.LeftCol != cr1.RightCol)
                            {
                                if (j == cr1.LeftCol)
                                {
                                    for (int k = cr1.LeftCol + 1; k <= cr1.RightCol; k++)
                                    {
                                        intColWidthUsed = (intColWidthUsed + decimal.ToInt32(dg.Cols[k].WidthDisplay / dblColWidth));

                                    }
                                }
                                else
                                {
                                    intColWidthUsed = 0;
                                }
                            }
                            if (intColWidthUsed > 0)
                            {
                                if (dg[i, j] != null)
                                {
                                    if (dg.Cols[j].TextAlignFixed == C1.Win.C1FlexGrid.TextAlignEnum.GeneralCenter || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftTop || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter || dg.Cols[j].TextAlign == C1.Win.C1FlexGrid.TextAlignEnum.LeftBottom)
                                    {
                                        // Only the line's first cell can be indented. A tree node
                                        // row is indented by its node level, and any other row in
                                        // a tree grid by the deepest level plus one. With
                                        // MaximumLevel 2, a level-1 group row gets 1 space and a
                                        // detail row 3.
                                        if (strTmp == "")
                                        {
                                            if (dg.Rows[i].IsNode)
                                            {
                                                intLevel = dg.Rows[i].Node.Level;
                                            }
                                            else if (dg.Tree.MaximumLevel > 0)
                                            {
                                                intLevel = dg.Tree.MaximumLevel + 1;
                                            }
                                            strTmp = "".PadRight(intLevel, ' ');
                                            // The indent is taken out of this column's width, so
                                            // the line keeps its total length.
                                            intColWidthUsed = intColWidthUsed - intLevel;
                                        }

                                        strTmp = strTmp + dg.GetDataDisplay(i, j).ToString().PadRight(intColWidthUsed).Substring(0, intColWidthUsed) + strPadChar;
                                        intLevel = 0;
                                    }
                                    else
                                    {
                                        // Right-aligned data is padded on the left and cut to the
                                        // column width.
                                        strTmp = strTmp + dg.GetDataDisplay(i, j).ToString().PadLeft(intColWidthUsed).Substring(0, intColWidthUsed) + strPadChar;
                                    }

                                }
                                else
                                {
                                    // A null data cell becomes blanks of the column width plus the
                                    // separator.
                                    strTmp = strTmp + "".PadRight(intColWidthUsed).Substring(0, intColWidthUsed) + strPadChar;
                                }
                            }
                        }
                    }
                    sb2.Append(strTmp.Substring(0, strTmp.Length) + "\r\n");
                    cnt++;
                    // Page breaks happen only on dot-matrix printers, and only when line 65 of the
                    // page is reached with rows still to follow; the last page's footer is written
                    // after the loop. The test is for equality, so cnt must grow by exactly one
                    // per data row.
                    if (IsDotMatrix && cnt == 65 && (i + 1) <= dg.Rows.Count - 1)
                    {
                        sb2.AppendLine("_".PadRight(intColWidth - 2, '_'));
                        // Footer line: the time is printed only together with the date, and the
                        // page number follows a tab when it is shown with the date.
                        if (PrintDate && PrintPageNo && PrintTime)
                        {

                            // These standard formats come from the current culture, so the
                            // printed date and time follow the regional settings.
                            sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t") + "\tPage No:" + cntPage.ToString());
                        }
                        else if (PrintDate && PrintTime)
                        {
                            sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t") + "");
                        }
                        else if (PrintDate && PrintPageNo)
                        {
                            sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d") + "\tPage No:" + cntPage.ToString());
                        }
                        else if (PrintDate)
                        {
                            sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d"));
                        }
                        else if (PrintPageNo)
                        {
                            sb2.AppendLine("Page No:" + cntPage.ToString());

                        }
                        else
                        {
                            sb2.AppendLine("");
                        }
                        sb2.AppendLine("");
                        // The page number advances before the continuation note, so the note names
                        // the page that follows.
                        cntPage++;
                        if ((i + 1) <= dg.Rows.Count - 1)
                        {
                            if (PrintPageNo)
                            {
                                // The note is right-aligned to intColWidth - 1 characters; on an
                                // 80-character line, "Continued On 2......." ends at character 79.
                                sb2.AppendLine(("Continued On " + cntPage.ToString() + ".......").PadLeft(intColWidth - 1));
                            }

                        }
                        else
                        {
                            sb2.AppendLine("");
                        }
                        sb2.AppendLine("");
                        sb2.AppendLine("");
                        sb2.AppendLine("");
                        if ((i + 1) <= dg.Rows.Count - 1)
                        {
                            // The title and column-header block is repeated on the new page, and
                            // cnt restarts at that block's line count because the company header
                            // is not repeated.
                            sb2.Append(sb);
                            cnt = PrintedRows;
                        }
                    }
                }
            }

            // Blank lines pad the page until cnt reaches 65, so the last footer lands where it
            // does on full pages. At 65 or 66 no padding is added, and above 66 this closing
            // footer is not written.
            if (IsDotMatrix && cnt <= 66)
            {
                for (; cnt < 65; cnt++)
                {
                    sb2.AppendLine("");
                }
                sb2.AppendLine("_".PadRight(intColWidth - 2, '_'));
                if (PrintDate && PrintPageNo && PrintTime)
                {
                    sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t") + "\tPage No:" + cntPage.ToString());
                }
                else if (PrintDate && PrintTime)
                {
                    sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d") + ", " + DateTime.Now.ToString("t") + "");
                }
                else if (PrintDate && PrintPageNo)
                {
                    sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d") + "\tPage No:" + cntPage.ToString());
                }
                else if (PrintDate)
                {
                    sb2.AppendLine("Date: " + System.DateTime.Now.ToString("d"));
                }
                else if (PrintPageNo)
                {
                    sb2.AppendLine("Page No:" + cntPage.ToString());
                }
                else
                {
                    sb2.AppendLine("");
                }
                // Five blank lines follow the last footer.
                sb2.AppendLine("");
                sb2.AppendLine("");
                sb2.AppendLine("");
                sb2.AppendLine("");
                sb2.AppendLine("");
            }

            // With zero tear on and a real printer, one line break is appended for each configured
            // line.
            if (!IsPreview && SystemClass.General.gblboolUseZeroTearFacility)
            {
                for (int intMove = GeneralClass.SwilConvert.ToInt32(SystemClass.General.gblstrNoOfLinesToMoveForward); intMove > 0; intMove--)
                {
                    sb2.Append("\r\n");
                }
            }
            // The COMP_OFF sequence is appended after everything except the cut command.
            if (!IsPreview && PrintCompress)
            {
                sb2.Append(COMP_OFF);
            }
            // CutCommand is read as numbers joined by '+'. Each number before a '+' is written as
            // the character with that code, and whatever follows the last '+' is written as
            // literal text, so "12+34+" gives two characters while "12+34" gives one character and
            // the text "34". A leading '+' is at position 0, which fails the pos > 0 test, so the
            // whole remainder is written literally. The cut command is added in preview as well.
            if (IsThermal)
            {
                string tmpcutcommand = this.CutCommand;
                int pos = 0;
                while (tmpcutcommand != "")
                {
                    pos = tmpcutcommand.IndexOf("+");
                    if (pos > 0)
                    {
                        sb2.Append(GeneralClass.SwilConvert.ToString((char)(GeneralClass.SwilConvert.ToInt32(tmpcutcommand.Substring(0, pos)))));
                        tmpcutcommand = tmpcutcommand.Substring(pos + 1);
                    }
                    else
                    {
                        sb2.Append(GeneralClass.SwilConvert.ToString(tmpcutcommand));
                        tmpcutcommand = "";
                    }
                }
            }
            StreamWriter fs;
            // StreamWriter with a path replaces any existing tmpPrint.PRN with this job's text.
            fs = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\tmpPrint.PRN");
            fs.Write(sb2);
            fs.Close();
            if (!IsPreview)
            {
                fs = new StreamWriter(SystemClass.General.gblstrExecutableDir + "\\Print.Bat");
                // The batch file holds a single type command that redirects the quoted print file
                // to the configured dot-matrix port, or to LPT1 when none is set.
                fs.WriteLine("Type \"" + SystemClass.General.gblstrExecutableDir + "\\tmpPrint.PRN\" >" + (SystemClass.General.gblstrDotMatrixPort == "" ? "LPT1" : SystemClass.General.gblstrDotMatrixPort));
                fs.Close();

                // Process.Start returns without waiting for the batch file to finish.
                System.Diagnostics.Process.Start(SystemClass.General.gblstrExecutableDir + "\\Print.Bat");
            }
            else
            {
                // Preview shows the raw text in the Report form's text box in place of its print
                // preview control; the form is modal and is disposed once closed.
                Report rep = new Report();
                rep.txtDosPreview.Text = GeneralClass.SwilConvert.ToString(sb2);
                rep.c1PrintPreviewControl1.Visible = false;
                rep.txtDosPreview.Visible = true;
                rep.ShowDialog();
                rep.Dispose();
                rep = null;
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnAccounts_Click(object sender, System.EventArgs e)
        {
            this.ActivateAccountFilter();
        }

        /// <summary>
        /// Asks for refer-by entries and stores the choice in strFilterReferBy as XML of PKReferID
        /// integers. Report names containing Receivables list only entries marked 'C', and names
        /// containing Payables only 'V'. Receivables is tested first, and any other name lists
        /// every entry.
        /// </summary>
        private void btnReferBy_Click(object sender, System.EventArgs e)
        {
            DataSet dsList;

            if ((this.ReportName.Contains("Receivables")))
            {
                dsList = objwsGeneral.wsGetList("tblReferBy_Mas", "PKReferID", "ReferBy", "ReferByFor", "ReferByFor='C'", false);
            }
            else
            {
                if ((this.ReportName.Contains("Payables")))
                {
                    dsList = objwsGeneral.wsGetList("tblReferBy_Mas", "PKReferID", "ReferBy", "ReferByFor", "ReferByFor='V'", false);
                }
                else
                {
                    dsList = objwsGeneral.wsGetList("tblReferBy_Mas", "PKReferID", "ReferBy", false);
                }
            }

            // With no entries fetched, no dialog is shown.
            if (dsList.Tables.Count > 0 && dsList.Tables[0].Rows.Count > 0)
            {
                string[,] colHeader = { { "ReferBy", "ReferBy", "200" } };
                // The dialog returns its selection through the static dsList of
                // frmMultiSelectionBase, so rows left from an earlier selection are cleared before
                // it opens.
                if ((Dravevo.VATForms.frmMultiSelectionBase.dsList != null) && (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0) && (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0))
                {
                    Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                }
                Dravevo.VATForms.frmMultiSelectionBase f = new Dravevo.VATForms.frmMultiSelectionBase(dsList, colHeader, "ReferBy", 350, 300, new Point(115, 130));
                f.ShowDialog();

                // When nothing is selected, strFilterReferBy keeps its earlier value.
                if (Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && Dravevo.VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    this.strFilterReferBy=GetXMLFromFilter(Dravevo.VATForms.frmMultiSelectionBase.dsList , "Int" , "PKReferID");
                }
            }

        }

        /// <summary>
        /// The button caption picks the dialog. "Customer" opens the customer filter. "Party" or
        /// "Vendor" opens the customer filter for report names containing Sales and the vendor
        /// filter otherwise. Any other caption does nothing.
        /// </summary>
        private void btnCustomer_Click(object sender, System.EventArgs e)
        {
            if(this.btnCustomer.Text=="Customer")
            {
                Dravevo.Reports.frmFilterCustomer f;
                f = new Dravevo.Reports.frmFilterCustomer();
                        f.RegionTree = this.RegionTree;
                        f.AreaTree = this.AreaTree;
                        f.StationTree = this.StationTree;
                        f.LocalityTree = this.LocalityTree;
                        f.AcGroupTree = this.AcGroupTree;
                        f.ReferByTree = this.ReferByTree;
                        f.ReferByRegionTree = this.ReferByRegionTree;
                        f.ReferByAreaTree = this.ReferByAreaTree;
                        f.ReferByLocalityTree = this.ReferByLocalityTree;

                f.ShowDialog();
                // Results are copied back however the dialog was closed, including the nine tree
                // selections, which are handed back to the dialog on its next opening.
                this.strFilterParty = f.strFilterParty;
                this.RegionTree = f.RegionTree;
                this.AreaTree = f.AreaTree;
                this.StationTree = f.StationTree;
                this.LocalityTree = f.LocalityTree;
                this.AcGroupTree = f.AcGroupTree;
                this.ReferByTree = f.ReferByTree;
                this.ReferByRegionTree = f.ReferByRegionTree;
                this.ReferByAreaTree = f.ReferByAreaTree;
                this.ReferByLocalityTree = f.ReferByLocalityTree;
            }

            if (this.btnCustomer.Text == "Party" || this.btnCustomer.Text=="Vendor")
            {
                // Declaring f as frmFilter lets either subclass use the same hand-over code.
                Dravevo.Reports.frmFilter f;

                if (this.RptName.Contains("Sales"))
                {
                    f = new Dravevo.Reports.frmFilterCustomer();
                }
                else
                {
                    f = new Dravevo.Reports.frmFilterVendor();
                }

                f.RegionTree = this.RegionTree;
                f.AreaTree = this.AreaTree;
                f.StationTree = this.StationTree;
                f.LocalityTree = this.LocalityTree;
                f.AcGroupTree = this.AcGroupTree;
                f.ReferByTree = this.ReferByTree;
                f.ReferByRegionTree = this.ReferByRegionTree;
                f.ReferByAreaTree = this.ReferByAreaTree;
                f.ReferByLocalityTree = this.ReferByLocalityTree;

                f.ShowDialog();
                this.strFilterParty = f.strFilterParty;
                this.RegionTree = f.RegionTree;
                this.AreaTree = f.AreaTree;
                this.StationTree = f.StationTree;
                this.LocalityTree = f.LocalityTree;
                this.AcGroupTree = f.AcGroupTree;
                this.ReferByTree = f.ReferByTree;
                this.ReferByRegionTree = f.ReferByRegionTree;
                this.ReferByAreaTree = f.ReferByAreaTree;
                this.ReferByLocalityTree = f.ReferByLocalityTree;

            }
        }

        private void btnProduct_Click(object sender, System.EventArgs e)
        {
            ProductClick();
        }

        /// <summary>
        /// Opens one of three filter dialogs, chosen by btnProduct's caption, and copies the
        /// results into the form's fields; being public, it can also be called without the button.
        /// "Customer Filter" and "Employee Filter" return after their dialog, and any other caption
        /// opens the product filter.
        /// </summary>
        public void ProductClick()
        {
            if (this.btnProduct.Text == "Customer Filter")
            {
                
                Dravevo.Reports.frmFilterCustomer f;
                f = new Dravevo.Reports.frmFilterCustomer();
                f.RegionTree = this.RegionTree;
                f.AreaTree = this.AreaTree;
                f.StationTree = this.StationTree;
                f.LocalityTree = this.LocalityTree;
                f.AcGroupTree = this.AcGroupTree;
                f.ReferByTree = this.ReferByTree;
                f.ReferByRegionTree = this.ReferByRegionTree;
                f.ReferByAreaTree = this.ReferByAreaTree;
                f.ReferByLocalityTree = this.ReferByLocalityTree;
                f.ShowDialog();
                this.strFilterParty = f.strFilterParty;
                this.RegionTree = f.RegionTree;
                this.AreaTree = f.AreaTree;
                this.StationTree = f.StationTree;
                this.LocalityTree = f.LocalityTree;
                this.AcGroupTree = f.AcGroupTree;
                this.ReferByTree = f.ReferByTree;
                this.ReferByRegionTree = f.ReferByRegionTree;
                this.ReferByAreaTree = f.ReferByAreaTree;
                this.ReferByLocalityTree = f.ReferByLocalityTree;
                return;
            }
            if (this.btnProduct.Text == "Employee Filter")
            {
                Dravevo.Payroll.frmFilterEmployee f;
                f = new Dravevo.Payroll.frmFilterEmployee();
                f.RegionTree = this.RegionTree;
                f.AreaTree = this.AreaTree;
                f.StationTree = this.StationTree;
                f.LocalityTree = this.LocalityTree;
                f.DepartmentTree = this.DepartmentTree;
                // The employee filter data sets go in and come back out, so the dialog starts from
                // the previous choices.
                f.dsEmpFilter = this.dsFilterEmp;
                f.dsEmployeeAttribute = this.dsEmployeeAttribute;
                f.ShowDialog();
                dsFilterEmp = f.dsEmpFilter;
                dsEmployeeAttribute = f.dsEmployeeAttribute;
                this.strFilterEmployee = f.strFilterEmployee;
                this.RegionTree = f.RegionTree;
                this.AreaTree = f.AreaTree;
                this.StationTree = f.StationTree;
                this.LocalityTree = f.LocalityTree;
                this.DepartmentTree = f.DepartmentTree;
                return;
            }
            else
            {
                // The product filter receives lblFooter in its constructor, and the current
                // vendor, product and location filters before it opens.
                Dravevo.Reports.frmFilterProduct f = new Dravevo.Reports.frmFilterProduct(this.lblFooter);
                f.VendorID = this.VendorID;
                f.strFilterProduct = this.strFilterProduct;
                f.strFilterLocationIDs = this.strFilterLocation;

                f.CategoryTree = this.CategoryTree;
                f.MarketingTree = this.MarketingTree;
                f.BrandTree = this.BrandTree;
                f.AttributeTree = this.AttributeTree;
                f.ProductTree = this.ProductTree;
                f.StrengthTree = this.StrengthTree;
                f.DescriptionTree = this.DescriptionTree;
                f.ShowDialog();
                this.strFilterProduct = f.strFilterProduct;
                this.strFilterLocation = f.strFilterLocationIDs;
                // An empty location filter becomes null for administrators, and for other users an
                // XML list holding only their own location ID.
                if (this.strFilterLocation == null || this.strFilterLocation == "")
                {
                    this.strFilterLocation = SystemClass.General.gblboolIsAdmin ? null : "<NewDataSet><Table1><PKID>" + SystemClass.General.gblstrUserLocationID + "</PKID></Table1></NewDataSet>";
                }
                this.CategoryTree = f.CategoryTree;
                this.MarketingTree = f.MarketingTree;
                this.BrandTree = f.BrandTree;
                this.AttributeTree = f.AttributeTree;
                this.ProductTree = f.ProductTree;
                this.StrengthTree = f.StrengthTree;
                this.DescriptionTree = f.DescriptionTree;
                // Batch filtering is turned off when the product filter contains a comma, and
                // otherwise follows gblboolProdBatch; nothing changes when the batch button is
                // missing or hidden.
                if (this.strFilterProduct != null && this.btnBatch != null && this.btnBatch.Visible)
                {
                    if (this.strFilterProduct.Contains(","))
                    {
                        this.btnBatch.Enabled = false;
                    }
                    else
                    {
                        this.btnBatch.Enabled = SystemClass.General.gblboolProdBatch;
                    }
                }
            }
        }
    }
}
