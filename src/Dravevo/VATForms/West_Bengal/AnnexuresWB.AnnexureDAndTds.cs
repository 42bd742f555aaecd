/*
 * Builds the print layouts for two West Bengal VAT return annexures: Annexure D in two parts, and
 * the TDS annexure. It does this by setting text, widths, alignment, borders and nested render
 * objects on C1 preview tables and texts held as fields of the partial form class. PrintAnnexureD
 * and PrintTDS both write to the same fields, among them rtDetail, rtReturnPeriodPI, rtRegNoPI and
 * rtReturnPeriodRegNoPI. Each method sets only the cells it names and clears nothing, so whichever
 * runs last decides what those shared objects show. Neither method adds the objects to a document;
 * they only prepare them. Period dates come from the DtpFromDate and DtpToDate pickers, and the
 * registration number comes from SystemClass.General.gblstrLIC1.
 */
using System.Windows.Forms;
using System.Drawing;
using GeneralClass;

namespace Dravevo.VATForms.West_Bengal
{
    /*
     Annexures and other
     */
    public partial class AnnexuresWB : BaseVATForm
    {
        public void PrintAnnexureD()
        {
            // Column 0 holds the labels at width 0.8. Each date is built from the picker's day,
            // month and year, with day and month padded to two digits. A day of 5 and a month of 4
            // print as 05/04, followed by the full year.
            rtReturnPeriodPI.Cols[0].Width = 0.8; rtReturnPeriodPI.Cells[0, 0].Text = "From :";
            rtReturnPeriodPI.Cells[0, 1].Text = DtpFromDate.Value.ToDateTime().Day.ToString().PadLeft(2, '0') + "/" + DtpFromDate.Value.ToDateTime().Month.ToString().PadLeft(2, '0') + "/" + DtpFromDate.Value.ToDateTime().Year.ToString();
            rtReturnPeriodPI.Cells[1, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[1, 1].Text = DtpToDate.Value.ToDateTime().Day.ToString().PadLeft(2, '0') + "/" + DtpToDate.Value.ToDateTime().Month.ToString().PadLeft(2, '0') + "/" + DtpToDate.Value.ToDateTime().Year.ToString();

            // Row 0 pairs the label with the registration number read from the shared SystemClass
            // setting, not from a control on this form.
            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:"; rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;
            // Nests the two small tables side by side: the period table in column 0, a one-space
            // spacer of width 0.2 in column 1, and the registration table in column 2 at width
            // 3.3.
            rtReturnPeriodRegNoPI.Cols[1].Width = 0.2; rtReturnPeriodRegNoPI.Cols[2].Width = 3.3;
            rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtReturnPeriodPI; rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtRegNoPI;

            rtxtPartI = new C1.C1Preview.RenderText("ANNEXURE D Part I", new Font("Times New Roman", 10, FontStyle.Bold),
                C1.C1Preview.AlignHorzEnum.Center);
            rtxtPartIHead = new C1.C1Preview.RenderText("[Deduction for labour, service and other like charges u/s 18(2)(b) read with rule 30(1)]", new Font("Times New Roman", 10, FontStyle.Bold),
                C1.C1Preview.AlignHorzEnum.Center);
            // Sets a page break after the status text, so whatever follows it starts on a new
            // page.
            rtxtStatus.BreakAfter = C1.C1Preview.BreakEnum.Page;

            // The outer border is a .1pt black line, and the grid lines use LineDef's default
            // width in black; the same pair is repeated on each table below.
            rt1AnnDPartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt1AnnDPartI.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt1AnnDPartI.Rows[1].Style.FontBold = true;
            rt1AnnDPartI.Cols[1].Width = 1.2;
            rt1AnnDPartI.Cols[2].Width = 1.2;
            rt1AnnDPartI.Cols[3].Width = 1.2;
            // Rows 3 to 5 carry the long deduction labels (a), (b) and (c), so they get height 0.5
            // with text aligned to the top of the taller cell.
            rt1AnnDPartI.Rows[3].Height = 0.5; rt1AnnDPartI.Rows[3].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Top;
            rt1AnnDPartI.Rows[4].Height = 0.5; rt1AnnDPartI.Rows[4].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Top;
            rt1AnnDPartI.Rows[5].Height = 0.5; rt1AnnDPartI.Rows[5].Style.TextAlignVert = C1.C1Preview.AlignVertEnum.Top;
            // Columns 1 to 3 are the three months and hold amounts, so they align right; the row 0
            // header cells are then set back to centre for the month names.
            rt1AnnDPartI.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt1AnnDPartI.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt1AnnDPartI.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt1AnnDPartI.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt1AnnDPartI.Cells[0, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt1AnnDPartI.Cells[0, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Row 0 is the month header, and row 1 (the contractual transfer price) is the row
            // made bold above. Each call passes the label and three month values, all empty here.
            GenerateRow(rt1AnnDPartI, 0, "", "1st month", "2nd month", "3rd month");
            GenerateRow(rt1AnnDPartI, 1, "CONTRACTUAL TRANSFER PRICE[CTP involved]", "", "", "");
            GenerateRow(rt1AnnDPartI, 2, "Deduction :-", "", "", "");
            GenerateRow(rt1AnnDPartI, 3, "(a) CTP of tax-free goods [sec.18(2)(a)]]", "", "", "");
            GenerateRow(rt1AnnDPartI, 4, "(b) Payment to sub-contractor [sec.18(2)(c)]", "", "", "");
            GenerateRow(rt1AnnDPartI, 5, "(c) Other CTP [sec.18(2)(d) read with rule.....]", "", "", "");

            rt2AnnDPartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt2AnnDPartI.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt2AnnDPartI.Cols[1].Width = 1.2;
            rt2AnnDPartI.Cols[2].Width = 1.2;
            rt2AnnDPartI.Cols[3].Width = 1.2;
            rt2AnnDPartI.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt2AnnDPartI.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt2AnnDPartI.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt2AnnDPartI.Rows[0].Style.FontBold = true;
            rt2AnnDPartI.Rows[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            GenerateRow(rt2AnnDPartI, 0, "Related deduction for 33(b)", "", "", "");
            GenerateRow(rt2AnnDPartI, 1, "Labour charges for execution of works", "", "", "");
            GenerateRow(rt2AnnDPartI, 2, "Charges for planting designing and fees", "", "", "");
            GenerateRow(rt2AnnDPartI, 3, "Charges for obtaining on hire or otherwise machinery and tools for execution of works contract", "", "", "");
            GenerateRow(rt2AnnDPartI, 4, "Cost of consumable, like water etc.", "", "", "");
            GenerateRow(rt2AnnDPartI, 5, "Cost of establishment and similar expenses of the contractor to the extent it is related to supply of labour and services", "", "", "");
            GenerateRow(rt2AnnDPartI, 6, "Profit earned by contractor to the extent it is related to supply of labour and services", "", "", "");
            GenerateRow(rt2AnnDPartI, 7, "Total Deduction for 33(b)", "", "", "");

            // Two bold rows hold the taxable transfer price at the 4% and 12.5% rates, with one
            // empty amount per month.
            rt3AnnDPartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt3AnnDPartI.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt3AnnDPartI.Cols[1].Width = 1.2;
            rt3AnnDPartI.Cols[2].Width = 1.2;
            rt3AnnDPartI.Cols[3].Width = 1.2;
            rt3AnnDPartI.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt3AnnDPartI.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt3AnnDPartI.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt3AnnDPartI.Rows[0].Style.FontBold = true;
            rt3AnnDPartI.Rows[1].Style.FontBold = true;
            GenerateRow(rt3AnnDPartI, 0, "Taxable contractual transfer price taxable @ 4%", "", "", "");
            GenerateRow(rt3AnnDPartI, 1, "Taxable contractual transfer price taxable @ 12.5%", "", "", "");


            rtReturnPeriodPII.Cols[0].Width = 0.8; rtReturnPeriodPII.Cells[0, 0].Text = "From :";
            rtReturnPeriodPII.Cells[0, 1].Text = DtpFromDate.Value.ToDateTime().Day.ToString().PadLeft(2, '0') + "/" + DtpFromDate.Value.ToDateTime().Month.ToString().PadLeft(2, '0') + "/" + DtpFromDate.Value.ToDateTime().Year.ToString();
            rtReturnPeriodPII.Cells[1, 0].Text = "To     :";
            rtReturnPeriodPII.Cells[1, 1].Text = DtpToDate.Value.ToDateTime().Day.ToString().PadLeft(2, '0') + "/" + DtpToDate.Value.ToDateTime().Month.ToString().PadLeft(2, '0') + "/" + DtpToDate.Value.ToDateTime().Year.ToString();

            rtRegNoPII.Cells[0, 0].Text = "REGISTRATION NUMBER:"; rtRegNoPII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;
            rtReturnPeriodRegNoPII.Cols[1].Width = 0.2; rtReturnPeriodRegNoPII.Cols[2].Width = 3.3;
            rtReturnPeriodRegNoPII.Cells[0, 0].RenderObject = rtReturnPeriodPII; rtReturnPeriodRegNoPII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPII.Cells[0, 2].RenderObject = rtRegNoPII;

            rtxtPartII = new C1.C1Preview.RenderText("ANNEXURE-D Part II", new Font("Times New Roman", 10, FontStyle.Bold),
                 C1.C1Preview.AlignHorzEnum.Center);
            rtxtPartIIHead = new C1.C1Preview.RenderText("Annexure to return to be filed in by a works contract who is unable to ascertain the amount of deduction for labour, service abd other like charges", new Font("Times New Roman", 10, FontStyle.Bold),
                C1.C1Preview.AlignHorzEnum.Center);

            // The detail grid uses column indices 0 to 8. Column 0 (serial number) is narrowed to
            // 0.2 and the two tax columns 7 and 8 to 0.8, and the whole table uses 8pt centred
            // text.
            rtDetail.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtDetail.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rtDetail.Style.FontSize = 8;
            rtDetail.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtDetail.Cols[0].Width = 0.2;
            rtDetail.Cols[7].Width = 0.8;
            rtDetail.Cols[8].Width = 0.8;
            // Header cell 0,7 spans columns 7 and 8, giving one tax-payable heading over both
            // rates. In row 1, cell 1,0 spans the first seven columns, so only the 4% and 12.5%
            // sub-headings stand apart under that heading. Row 21's Total label spans the serial
            // and nature columns and aligns right.
            rtDetail.Cells[0, 7].SpanCols = 2;
            rtDetail.Cells[1, 0].SpanCols = 7;
            rtDetail.Cells[21, 0].SpanCols = 2; rtDetail.Cells[21, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // The ninth string is empty because column 8 of row 0 lies under the span started at
            // column 7.
            GenerateRow(rtDetail, 0, "Sl.No.", "Nature of works contract[rule 30(2)]", "Contractual Transfer Price(CTP)", "Deduction, if any, u/s 18(2)(a) for tax-free goods",
                "Deduction, if any, u/s 18(2)(c) and/or 18(2)(d) for payment to subcontractor and/or other CTP", "% of deduction u/s 18(2)(b) as per rule 30(2), after deduction in col.4&5",
                "Taxable CTP", "Tax payable on (7)(1)", "");
            GenerateRow(rtDetail, 1, "", "", "", "", "", "", "", "4%", "12.5%");
            // Rows 2 to 20 give nineteen blank entry lines, each with a single space in the serial
            // column. Row 21 then closes the grid with the Total line widened by the span above.
            GenerateRow(rtDetail, 2, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 3, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 4, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 5, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 6, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 7, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 8, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 9, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 10, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 11, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 12, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 13, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 14, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 15, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 16, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 17, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 18, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 19, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 20, " ", "", "", "", "", "", "", "", "");
            GenerateRow(rtDetail, 21, "Total", "", "", "", "", "", "", "", "");
        }

        /// <summary>
        /// Prepares the TDS annexure: a heading, a registration and period header, and a six-column
        /// grid of nine entry rows whose column 5 holds one check box per row. It reuses rtDetail
        /// and the PI header tables that PrintAnnexureD also fills, but with a different column
        /// count, widths and header order.
        /// </summary>
        public void PrintTDS()
        {
            rtxtVat = new C1.C1Preview.RenderText("ANNEXURE TDS", new Font("Times New Roman", 10f, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            // The \r separates the title sentence from the bracketed statement line inside the one
            // heading text.
            rtxtHead = new C1.C1Preview.RenderText("Annexure to return to be filled where deduction is claimed in term of sub-clause(b) of course(55) of section 2\r[Statement of intra-state sales return/rejuction within W.B as shown serial no. 18 of Form 14]",
                new Font("Times New Roman", 10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            // Composes the PIII header with the registration table in column 0 at width 3.4 and
            // the period table in column 2.
            rtReturnPeriodRegNoPIII.Cols[0].Width = 3.4; rtReturnPeriodRegNoPIII.Cells[0, 0].RenderObject = rtRegNoPIII; rtReturnPeriodRegNoPIII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPIII.Cells[0, 2].RenderObject = rtReturnPeriodPIII;
            // The period table gains a PERIOD caption in row 0 spanning both columns, which moves
            // From and To down to rows 1 and 2. Row 0 therefore no longer holds the From date that
            // PrintAnnexureD puts there.
            rtReturnPeriodPI.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPI.Cols[0].Width = 0.8; rtReturnPeriodPI.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPI.Cells[1, 0].Text = "From :";
            rtReturnPeriodPI.Cells[1, 1].Text = DtpFromDate.Value.ToDateTime().Day.ToString().PadLeft(2, '0') + "/" + DtpFromDate.Value.ToDateTime().Month.ToString().PadLeft(2, '0') + "/" + DtpFromDate.Value.ToDateTime().Year.ToString();
            rtReturnPeriodPI.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[2, 1].Text = DtpToDate.Value.ToDateTime().Day.ToString().PadLeft(2, '0') + "/" + DtpToDate.Value.ToDateTime().Month.ToString().PadLeft(2, '0') + "/" + DtpToDate.Value.ToDateTime().Year.ToString();

            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:"; rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;
            // Unlike Annexure D, the registration table goes in column 0 at width 3.4 and the
            // period table in column 2, swapping their sides.
            rtReturnPeriodRegNoPI.Cols[0].Width = 3.4; rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtRegNoPI; rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtReturnPeriodPI;

            // Grid lines here are 1pt, heavier than the .1pt border. Column 0 is widened to 0.4,
            // and columns 3 to 5 (the two rupee amounts and the Form 18 question) are set to width
            // 1.
            rtDetail.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtDetail.Style.GridLines.All = new C1.C1Preview.LineDef("1pt", System.Drawing.Color.Black);
            rtDetail.Cols[0].Width = 0.4;
            rtDetail.Cols[3].Width = 1;
            rtDetail.Cols[4].Width = 1;
            rtDetail.Cols[5].Width = 1;
            rtDetail.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Six header strings, one for each column 0 to 5. The \r in the two amount headings
            // separates the (Rs) unit from the heading text.
            GenerateRow(rtDetail, 0, "Sl.No.", "Name of the contractee by whom deduction u/s 40 has been made", "Full postal address", "Total amount of payment received during the period\r(Rs)",
                "Total amount of tax deduction under section 40 during the period\r(Rs)", "Whether Form 18 has been received in full or not");
            // Nine blank entry rows, 1 to 9, each with a single space in the serial column and set
            // to height 0.3 just below.
            GenerateRow(rtDetail, 1, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 2, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 3, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 4, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 5, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 6, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 7, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 8, " ", "", "", "", "", "");
            GenerateRow(rtDetail, 9, " ", "", "", "", "", "");
            rtDetail.Rows[1].Height = 0.3; rtDetail.Rows[2].Height = 0.3; rtDetail.Rows[3].Height = 0.3; rtDetail.Rows[4].Height = 0.3; rtDetail.Rows[5].Height = 0.3;
            rtDetail.Rows[6].Height = 0.3; rtDetail.Rows[7].Height = 0.3; rtDetail.Rows[8].Height = 0.3; rtDetail.Rows[9].Height = 0.3;

            // Each of the nine check boxes centres its box. They are then placed in column 5 of
            // rows 1 to 9 in order, so richk1 sits in row 1 and richk9 in row 9.
            richk1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            richk9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;

            rtDetail.Cells[1, 5].RenderObject = richk1;
            rtDetail.Cells[2, 5].RenderObject = richk2;
            rtDetail.Cells[3, 5].RenderObject = richk3;
            rtDetail.Cells[4, 5].RenderObject = richk4;
            rtDetail.Cells[5, 5].RenderObject = richk5;
            rtDetail.Cells[6, 5].RenderObject = richk6;
            rtDetail.Cells[7, 5].RenderObject = richk7;
            rtDetail.Cells[8, 5].RenderObject = richk8;
            rtDetail.Cells[9, 5].RenderObject = richk9;
        }
    }
}
