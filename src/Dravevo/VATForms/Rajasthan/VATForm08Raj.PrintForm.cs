using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using C1.C1Preview;
using GeneralClass;
using SystemClass;
using ReportDesigner;

namespace Dravevo.VATForms.Rajasthan
{
    public partial class VATForm08Raj:BaseVATFormNew
    {
        /// <summary>
        /// PrintForm only styles and labels the tables. It reads chkPrintComm, the row counts of
        /// dtPartI and dtPartIReturn, and the lPrintNil flags, so all of these must hold their
        /// final values before it runs.
        /// </summary>
        public void PrintForm()
        {
            #region Forms Settings

            // Font size, border and grid lines are set on the table's own style, so they apply to
            // the table as a whole rather than to single cells.
            rtPartIR.Style.FontSize = 7;
            // The outer border is a thin 0.1 pt black line. The grid lines between cells use a
            // LineDef built from the colour alone.
            rtPartIR.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIR.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 8 to 12 hold the figures headed "Exempted Sales" through "Amount of Tax", so
            // they are right aligned to line up the numbers.
            rtPartIR.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIR.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIR.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIR.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIR.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Cell styles here override the column alignment set above. Cell (0,11) holds the
            // "Total" caption, which later spans columns 11 and 12, so it is centered over both.
            rtPartIR.Cells[0, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 3 is the first row below the three header rows. Its column 1 and column 6 cells
            // are left aligned and its column 12 cell right aligned. If a NIL row is written
            // later, these same three cells are switched to center.
            rtPartIR.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIR.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIR.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Captions in columns 1 and 6 of row 0 are left aligned. Cell (0,12) is centered even
            // though the span starting at (0,11) covers it.
            rtPartIR.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIR.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIR.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Column 5 is the "Name of Commodity" column, numbered 5(a) on the form. It prints
            // only when chkPrintComm is ticked; the width set below is applied either way.
            if (chkPrintComm.Checked)
            { rtPartIR.Cols[5].Visible = true; }
            else
            { rtPartIR.Cols[5].Visible = false; }

            // Widths are fixed per column. Column 3, the purchasing dealer name, gets no explicit
            // width here, and column 5 is sized at 1 even when it is hidden.
            rtPartIR.Cols[0].Width = 0.2;
            rtPartIR.Cols[1].Width = 0.5;
            rtPartIR.Cols[2].Width = 0.6;
            rtPartIR.Cols[4].Width = 0.9;
            rtPartIR.Cols[5].Width = 1;
            rtPartIR.Cols[6].Width = 0.7;
            rtPartIR.Cols[7].Width = 0.7;
            rtPartIR.Cols[8].Width = 0.8;
            rtPartIR.Cols[9].Width = 0.8;
            rtPartIR.Cols[10].Width = 0.8;
            rtPartIR.Cols[11].Width = 0.8;
            rtPartIR.Cols[12].Width = 0.6;
            
            // Merges header cell (0,11) with (0,12) so "Total" sits above the two sub-columns
            // named in row 1. That is why the 13th entry of the row-0 array is empty.
            rtPartIR.Cells[0, 11].SpanCols = 2;

            // The loop variable walks the column indexes 0 to 12 of row 2, which is the row of
            // printed column numbers, and centers each cell.
            for (int Row = 0; Row <= 12; Row++)
            {
                rtPartIR.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // GenerateRow receives a table, a row index and one string per column. Each array here
            // has 13 entries, matching columns 0 to 12, and row 0 carries the captions.
            GenerateRow(rtPartIR, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number of Goods", "S.No. of Goods", "Exempted Sales", "Stock Transfer to Agent/Branch", "Sales against Form Vat-15", "Total",""});
            // Row 1 is blank except under the "Total" span, where it names the two sub-columns:
            // amount of sale and amount of tax.
            GenerateRow(rtPartIR, 1, new[] { "", "", "", "", "", "", "", "", "", "","", "Amount of sale", "Amount of Tax" });
            // Row 2 prints the form's own column numbers. Columns 5 and 6 carry 5(a) and 5(b), so
            // from column 7 on the printed number is one less than the index: column 8 prints "7"
            // and column 12 prints "11".
            GenerateRow(rtPartIR, 2, new[] { "1", "2", "3", "4", "5", "5(a)", "5(b)", "6", "7", "8", "9", "10", "11" });

            //---------------------Part I----------------------//
            rtPartIU.Style.FontSize = 7;
            // rtPartIU gets exactly the layout used for rtPartIR: the same alignments, widths,
            // span and three header rows.
            rtPartIU.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIU.Style.GridLines.All = new LineDef(Color.Black);

            rtPartIU.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIU.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIU.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIU.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIU.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIU.Cells[0, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIU.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIU.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIU.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIU.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIU.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIU.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            if (chkPrintComm.Checked)
            { rtPartIU.Cols[5].Visible = true; }
            else
            { rtPartIU.Cols[5].Visible = false; }

            rtPartIU.Cols[0].Width = 0.2;
            rtPartIU.Cols[1].Width = 0.5;
            rtPartIU.Cols[2].Width = 0.6;
            rtPartIU.Cols[4].Width = 0.9;
            rtPartIU.Cols[5].Width = 1;
            rtPartIU.Cols[6].Width = 0.7;
            rtPartIU.Cols[7].Width = 0.7;
            rtPartIU.Cols[8].Width = 0.8;
            rtPartIU.Cols[9].Width = 0.8;
            rtPartIU.Cols[10].Width = 0.8;
            rtPartIU.Cols[11].Width = 0.8;
            rtPartIU.Cols[12].Width = 0.6;

            rtPartIU.Cells[0, 11].SpanCols = 2;

            for (int Row = 0; Row <= 12; Row++)
            {
                rtPartIU.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            GenerateRow(rtPartIU, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number of Goods", "S.No. of Goods", "Exempted Sales", "Stock Transfer to Agent/Branch", "Sales against Form Vat-15", "Total",""});
            GenerateRow(rtPartIU, 1, new[] { "", "", "", "", "", "", "", "", "", "","", "Amount of sale", "Amount of Tax" });
            GenerateRow(rtPartIU, 2, new[] { "1", "2", "3", "4", "5", "5(a)", "5(b)", "6", "7", "8", "9", "10", "11" });

            //---------------------Part I Return----------------------//

            rtPartIRReturn.Style.FontSize = 7;
            // rtPartIRReturn repeats the rtPartIR layout step for step. Its NIL row later depends
            // on dtPartIReturn instead of dtPartI.
            rtPartIRReturn.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIRReturn.Style.GridLines.All = new LineDef(Color.Black);

            rtPartIRReturn.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIRReturn.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIRReturn.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIRReturn.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIRReturn.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIRReturn.Cells[0, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIRReturn.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIRReturn.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIRReturn.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIRReturn.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIRReturn.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIRReturn.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            if (chkPrintComm.Checked)
            { rtPartIRReturn.Cols[5].Visible = true; }
            else
            { rtPartIRReturn.Cols[5].Visible = false; }

            rtPartIRReturn.Cols[0].Width = 0.2;
            rtPartIRReturn.Cols[1].Width = 0.5;
            rtPartIRReturn.Cols[2].Width = 0.6;
            rtPartIRReturn.Cols[4].Width = 0.9;
            rtPartIRReturn.Cols[5].Width = 1;
            rtPartIRReturn.Cols[6].Width = 0.7;
            rtPartIRReturn.Cols[7].Width = 0.7;
            rtPartIRReturn.Cols[8].Width = 0.8;
            rtPartIRReturn.Cols[9].Width = 0.8;
            rtPartIRReturn.Cols[10].Width = 0.8;
            rtPartIRReturn.Cols[11].Width = 0.8;
            rtPartIRReturn.Cols[12].Width = 0.6;

            rtPartIRReturn.Cells[0, 11].SpanCols = 2;

            for (int Row = 0; Row <= 12; Row++)
            {
                rtPartIRReturn.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            GenerateRow(rtPartIRReturn, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number of Goods", "S.No. of Goods", "Exempted Sales", "Stock Transfer to Agent/Branch", "Sales against Form Vat-15", "Total", "" });
            GenerateRow(rtPartIRReturn, 1, new[] { "", "", "", "", "", "", "", "", "", "", "", "Amount of sale", "Amount of Tax" });
            GenerateRow(rtPartIRReturn, 2, new[] { "1", "2", "3", "4", "5", "5(a)", "5(b)", "6", "7", "8", "9", "10", "11" });

            //---------------------Part I Return Unregistered----------------------//
            rtPartIUReturn.Style.FontSize = 7;
            // rtPartIUReturn gets the same styles, widths, span and header rows. Its NIL row
            // depends on dtPartIReturn and lPrintNilUReturn.
            rtPartIUReturn.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIUReturn.Style.GridLines.All = new LineDef(Color.Black);

            rtPartIUReturn.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIUReturn.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIUReturn.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIUReturn.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIUReturn.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIUReturn.Cells[0, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIUReturn.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIUReturn.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIUReturn.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIUReturn.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIUReturn.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIUReturn.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            if (chkPrintComm.Checked)
            { rtPartIUReturn.Cols[5].Visible = true; }
            else
            { rtPartIUReturn.Cols[5].Visible = false; }

            rtPartIUReturn.Cols[0].Width = 0.2;
            rtPartIUReturn.Cols[1].Width = 0.5;
            rtPartIUReturn.Cols[2].Width = 0.6;
            rtPartIUReturn.Cols[4].Width = 0.9;
            rtPartIUReturn.Cols[5].Width = 1;
            rtPartIUReturn.Cols[6].Width = 0.7;
            rtPartIUReturn.Cols[7].Width = 0.7;
            rtPartIUReturn.Cols[8].Width = 0.8;
            rtPartIUReturn.Cols[9].Width = 0.8;
            rtPartIUReturn.Cols[10].Width = 0.8;
            rtPartIUReturn.Cols[11].Width = 0.8;
            rtPartIUReturn.Cols[12].Width = 0.6;
            rtPartIUReturn.Cells[0, 11].SpanCols = 2;

            for (int Row = 0; Row <= 12; Row++)
            {
                rtPartIUReturn.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            GenerateRow(rtPartIUReturn, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number of Goods", "S.No. of Goods", "Exempted Sales", "Stock Transfer to Agent/Branch", "Sales against Form Vat-15", "Total", "" });
            GenerateRow(rtPartIUReturn, 1, new[] { "", "", "", "", "", "", "", "", "", "", "", "Amount of sale", "Amount of Tax" });
            GenerateRow(rtPartIUReturn, 2, new[] { "1", "2", "3", "4", "5", "5(a)", "5(b)", "6", "7", "8", "9", "10", "11" });

            //---------------------Part I MRP 4%----------------------//

            rtPartIMRP.Style.FontSize = 7;
            rtPartIMRP.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIMRP.Style.GridLines.All = new LineDef(Color.Black);

            rtPartIMRP.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRP.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRP.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRP.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRP.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIMRP.Cells[0, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIMRP.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRP.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRP.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRP.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRP.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRP.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Row 2 is centered here as in the other tables, even though no column-number row is
            // written into rtPartIMRP.
            for (int Row = 0; Row <= 12; Row++)
            {
                rtPartIMRP.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            if (chkPrintComm.Checked)
            { rtPartIMRP.Cols[5].Visible = true; }
            else
            { rtPartIMRP.Cols[5].Visible = false; }

            rtPartIMRP.Cols[0].Width = 0.2;
            rtPartIMRP.Cols[1].Width = 0.5;
            rtPartIMRP.Cols[2].Width = 0.6;
            rtPartIMRP.Cols[4].Width = 0.9;
            rtPartIMRP.Cols[5].Width = 1;
            rtPartIMRP.Cols[6].Width = 0.7;
            rtPartIMRP.Cols[7].Width = 0.7;
            rtPartIMRP.Cols[8].Width = 0.8;
            rtPartIMRP.Cols[9].Width = 0.8;
            rtPartIMRP.Cols[10].Width = 0.8;
            rtPartIMRP.Cols[11].Width = 0.8;
            rtPartIMRP.Cols[12].Width = 0.6;

            rtPartIMRP.Cells[0, 11].SpanCols = 2;
            // Only the captions and the "Total" sub-captions are written. No numbering row
            // follows, and the NIL handling further down does not touch rtPartIMRP or
            // rtPartIMRPReturn.
            GenerateRow(rtPartIMRP, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number of Goods", "S.No. of Goods", "Exempted Sales", "Stock Transfer to Agent/Branch", "Sales against Form Vat-15", "Total", "" });
            GenerateRow(rtPartIMRP, 1, new[] { "", "", "", "", "", "", "", "", "", "", "", "Amount of sale", "Amount of Tax" });

            //---------------------Part I MRP 4% Return----------------------//

            rtPartIMRPReturn.Style.FontSize = 7;
            // rtPartIMRPReturn mirrors rtPartIMRP: the same styles, widths, span and two header
            // rows.
            rtPartIMRPReturn.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIMRPReturn.Style.GridLines.All = new LineDef(Color.Black);

            rtPartIMRPReturn.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRPReturn.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRPReturn.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRPReturn.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRPReturn.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIMRPReturn.Cells[0, 11].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIMRPReturn.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRPReturn.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRPReturn.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIMRPReturn.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRPReturn.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIMRPReturn.Cells[0, 12].Style.TextAlignHorz = AlignHorzEnum.Center;

            for (int Row = 0; Row <= 12; Row++)
            {
                rtPartIMRPReturn.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
            if (chkPrintComm.Checked)
            { rtPartIMRPReturn.Cols[5].Visible = true; }
            else
            { rtPartIMRPReturn.Cols[5].Visible = false; }

            rtPartIMRPReturn.Cols[0].Width = 0.2;
            rtPartIMRPReturn.Cols[1].Width = 0.5;
            rtPartIMRPReturn.Cols[2].Width = 0.6;
            rtPartIMRPReturn.Cols[4].Width = 0.9;
            rtPartIMRPReturn.Cols[5].Width = 1;
            rtPartIMRPReturn.Cols[6].Width = 0.7;
            rtPartIMRPReturn.Cols[7].Width = 0.7;
            rtPartIMRPReturn.Cols[8].Width = 0.8;
            rtPartIMRPReturn.Cols[9].Width = 0.8;
            rtPartIMRPReturn.Cols[10].Width = 0.8;
            rtPartIMRPReturn.Cols[11].Width = 0.8;
            rtPartIMRPReturn.Cols[12].Width = 0.6;

            rtPartIMRPReturn.Cells[0, 11].SpanCols = 2;
            // As with rtPartIMRP, only rows 0 and 1 receive header text.
            GenerateRow(rtPartIMRPReturn, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number of Goods", "S.No. of Goods", "Exempted Sales", "Stock Transfer to Agent/Branch", "Sales against Form Vat-15", "Total", "" });
            GenerateRow(rtPartIMRPReturn, 1, new[] { "", "", "", "", "", "", "", "", "", "", "", "Amount of sale", "Amount of Tax" });
            #endregion

            //Part II

            #region Forms Settings

            rtPartII.Style.FontSize = 7;
            // The Part II tables have 19 columns, 0 to 18, so their layout differs: more amount
            // columns, three header spans and a longer numbering row.
            rtPartII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartII.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 7 to 18 hold the gross amount, inter-state, export, stock transfer,
            // exempted, taxable sale and tax figures, all right aligned.
            rtPartII.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[13].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[14].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[15].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[16].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[17].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[18].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Cells (0,8), (0,10) and (0,14) start the three spanned captions, so each is centered
            // over the columns it covers.
            rtPartII.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cells[0, 14].Style.TextAlignHorz = AlignHorzEnum.Center;
            // In row 3, column 1 is left aligned while columns 9 and 18 stay right aligned. In row
            // 0 the same pair is right aligned: (0,9) falls inside the Inter State Sales span, and
            // (0,18) holds the Total Tax caption.
            rtPartII.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartII.Cells[3, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cells[3, 18].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartII.Cells[0, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cells[0, 18].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The loop covers columns 0 to 18 and centers the 19 column-number cells of row 2.
            for (int Row = 0; Row <= 18; Row++)
            {
                rtPartII.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            if (chkPrintComm.Checked)
            { rtPartII.Cols[5].Visible = true; }
            else
            { rtPartII.Cols[5].Visible = false; }

            // Only the first five columns get fixed widths here; column 3, the dealer name, gets
            // 1.4, the widest of the set.
            rtPartII.Cols[0].Width = 0.2;
            rtPartII.Cols[1].Width = 0.5;
            rtPartII.Cols[2].Width = 0.6;
            rtPartII.Cols[3].Width = 1.4;
            rtPartII.Cols[4].Width = 0.7;

            // Columns 14 and 16 hold the taxable sales against and without Form C and are narrowed
            // to 0.4. Their tax columns 15 and 17, and the other amount columns, get no explicit
            // width here.
            rtPartII.Cols[14].Width = 0.4;
            rtPartII.Cols[16].Width = 0.4;

            // "Inter State Sales" spans columns 8 and 9, which row 1 splits into 3(a) and 3(b) of
            // the CST Act.
            rtPartII.Cells[0, 8].SpanCols = 2;
            // "Export Sales" spans columns 10 and 11, which row 1 splits into 5(1) and 5(3) of the
            // CST Act.
            rtPartII.Cells[0, 10].SpanCols = 2;
            // "Taxable Sales" covers four columns, 14 to 17. Row 1 splits them into sale against
            // Form C, its tax, sale without Form C, and its tax.
            rtPartII.Cells[0, 14].SpanCols = 4;

            // Row 0 has 19 entries. The empty strings at indexes 9, 11, 15, 16 and 17 sit under
            // the spans set above.
            GenerateRow(rtPartII, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number along with S.No. of Goods", "Gross Amount of Invoice/VAT Invoice)Excluding VAT)", "Inter State Sales", "", "Export Sales", "", "Stock Transfer to Agent/Branch", "Exempted Sales", "Taxable Sales", "", "", "", "Total Tax" });
            // Row 1 fills only the sub-captions under the three spans: columns 8 to 11 and 14 to
            // 17.
            GenerateRow(rtPartII, 1, new[] { "", "", "", "", "", "","", "", "3(a) of CST Act", "3(b) of CST Act", "5(1) of CST Act", "5(3) of CST Act", "", "", "Against Form C", "Tax", "Without Form C", "Tax", ""  });
            // Numbering runs from 1 to 17 across 19 columns because columns 5 and 6 are numbered
            // 5(a) and 5(b).
            GenerateRow(rtPartII, 2, new[] { "1", "2", "3", "4", "5", "5(a)", "5(b)", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17" });

            #endregion

            //---------------------Part II Return----------------------//

            #region Forms Settings

            rtPartIIReturn.Style.FontSize = 7;
            // rtPartIIReturn repeats the Part II layout and headers. Its NIL row depends on
            // dtPartIReturn and lPrintNilReturn.
            rtPartIIReturn.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIIReturn.Style.GridLines.All = new LineDef(Color.Black);

            rtPartIIReturn.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[10].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[11].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[12].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[13].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[14].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[15].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[16].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[17].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cols[18].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartIIReturn.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIIReturn.Cells[0, 10].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIIReturn.Cells[0, 14].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIIReturn.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIIReturn.Cells[3, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cells[3, 18].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartIIReturn.Cells[0, 9].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIIReturn.Cells[0, 18].Style.TextAlignHorz = AlignHorzEnum.Right;
            for (int Row = 0; Row <= 18; Row++)
            {
                rtPartIIReturn.Cells[2, Row].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            if (chkPrintComm.Checked)
            { rtPartIIReturn.Cols[5].Visible = true; }
            else
            { rtPartIIReturn.Cols[5].Visible = false; }

            rtPartIIReturn.Cols[0].Width = 0.2;
            rtPartIIReturn.Cols[1].Width = 0.5;
            rtPartIIReturn.Cols[2].Width = 0.6;
            rtPartIIReturn.Cols[3].Width = 1.4;
            rtPartIIReturn.Cols[4].Width = 0.7;

            rtPartIIReturn.Cols[14].Width = 0.4;
            rtPartIIReturn.Cols[16].Width = 0.4;

            // These are the same three spans as in rtPartII, so the row-0 and row-1 arrays below
            // leave the same cells empty.
            rtPartIIReturn.Cells[0, 8].SpanCols = 2;
            rtPartIIReturn.Cells[0, 10].SpanCols = 2;
            rtPartIIReturn.Cells[0, 14].SpanCols = 4;

            GenerateRow(rtPartIIReturn, 0, new[] { "Sr. No", "Inv./VAT Invoice No.", "Date", "Name of Purchasing dealer", "Registration No (TIN) of Purchasing dealer", "Name of Commodity", "Schedule number along with S.No. of Goods", "Gross Amount of Invoice/VAT Invoice)Excluding VAT)", "Inter State Sales", "", "Export Sales", "", "Stock Transfer to Agent/Branch", "Exempted Sales", "Taxable Sales", "", "", "", "Total Tax" });
            GenerateRow(rtPartIIReturn, 1, new[] { "", "", "", "", "", "", "", "", "3(a) of CST Act", "3(b) of CST Act", "5(1) of CST Act", "5(3) of CST Act", "", "", "Against Form C", "Tax", "Without Form C", "Tax", "" });
            GenerateRow(rtPartIIReturn, 2, new[] { "1", "2", "3", "4", "5", "5(a)", "5(b)", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17" });

            #endregion

            // A table gets a NIL row when its source DataTable has no rows or its own flag is set.
            // dtPartI decides for rtPartIR, rtPartIU and rtPartII, so an empty dtPartI marks all
            // three. With, say, 5 rows in dtPartI and only lPrintNilU true, only rtPartIU gets the
            // NIL row.
            if (dtPartI.Rows.Count == 0 || lPrintNilR)
            {
                GenerateRow(rtPartIR, 3, new[] { "", "N", "", "", "", "", "I", "", "", "", "", "", "L" });
                // These three cells were set to left, left and right alignment earlier. Centering
                // them here, after the general setup, places each letter in the middle of its
                // column.
                rtPartIR.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIR.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIR.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // The return tables test dtPartIReturn instead of dtPartI, each with its own flag.
            if (dtPartIReturn.Rows.Count == 0 || lPrintNilRReturn)
            {
                GenerateRow(rtPartIRReturn, 3, new[] { "", "N", "", "", "", "", "I", "", "", "", "", "", "L" });
                rtPartIRReturn.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIRReturn.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIRReturn.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // This is the same test as for rtPartIR, but with the flag lPrintNilU.
            if (dtPartI.Rows.Count == 0 || lPrintNilU)
            {
                GenerateRow(rtPartIU, 3, new[] { "", "N", "", "", "", "", "I", "", "", "", "", "", "L" });
                rtPartIU.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIU.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIU.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // rtPartIUReturn uses dtPartIReturn together with lPrintNilUReturn.
            if (dtPartIReturn.Rows.Count == 0 || lPrintNilUReturn)
            {
                GenerateRow(rtPartIUReturn, 3, new[] { "", "N", "", "", "", "", "I", "", "", "", "", "", "L" });
                rtPartIUReturn.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIUReturn.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIUReturn.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            if (dtPartI.Rows.Count == 0 || lPrintNil)
            {
                GenerateRow(rtPartII, 3, new[] { "", "N", "", "", "", "", "I", "", "", "", "", "", "L" });
                rtPartII.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartII.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartII.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            // rtPartIIReturn follows the same rule, using dtPartIReturn and lPrintNilReturn.
            if (dtPartIReturn.Rows.Count == 0 || lPrintNilReturn)
            {
                GenerateRow(rtPartIIReturn, 3, new[] { "", "N", "", "", "", "", "I", "", "", "", "", "", "L" });
                rtPartIIReturn.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIIReturn.Cells[3, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartIIReturn.Cells[3, 12].Style.TextAlignHorz = AlignHorzEnum.Center;
            }

            #region Tax Type Setting
            // The legend table has three columns: an item label, a description and the tax type
            // code. Rows 0 to 11 are filled below; no font size is set for the table as a whole.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            // Column 0 is centered for the item labels (i), (ii) and so on. The title and the (a)
            // and (b) section cells are set back to left alignment just below.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            // The title in row 0 spans all three columns. Section rows 2 and 5 merge description
            // and tax type so that "Within State" and "Inter State" read as headings.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[5, 1].SpanCols = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // The title and both section rows use size 13 bold italic, on both the label cell and
            // the spanned description cell.
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[0, 0].Style.FontBold = true;

            // Row 1 holds the captions S. No., Description and Tax Type, bold in all three cells
            // but at the default size.
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;

            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;

            rtTxType.Cells[5, 0].Style.FontBold = true;
            rtTxType.Cells[5, 0].Style.FontSize = 13;
            rtTxType.Cells[5, 0].Style.FontItalic = true;
            rtTxType.Cells[5, 1].Style.FontBold = true;
            rtTxType.Cells[5, 1].Style.FontSize = 13;
            rtTxType.Cells[5, 1].Style.FontItalic = true;

            // The third entry of rows 0, 2 and 5 is empty because those cells are covered by the
            // spans set above.
            GenerateRow(rtTxType, 0, new[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new[] { "(a)", "Within State", "" });
            // The within-state VAT and MRP rows each join two SystemClass.General values into one
            // cell with +, so both codes print side by side with no separator.
            GenerateRow(rtTxType, 3, new[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new[] { "(ii)", "Tax on MRP", SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP });
            GenerateRow(rtTxType, 5, new[] { "(b)", "Inter State", "" });
            // Each inter-state row prints one SystemClass.General code, in this order: exempted,
            // Form E export, stock transfer, Form F, CST 3(a) and CST 3(b).
            GenerateRow(rtTxType, 6, new[] { "(i)", "Tax Exempted", SystemClass.General._SALES_IS_EX });
            GenerateRow(rtTxType, 7, new[] { "(ii)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 8, new[] { "(iii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 9, new[] { "(iv)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 10, new[] { "(v)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 11, new[] { "(vi)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            #endregion
        }
    }
}
