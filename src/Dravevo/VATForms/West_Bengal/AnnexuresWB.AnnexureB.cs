using System.Data.SqlClient;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using C1.C1Preview;

namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexuresWB : BaseVATForm
    {
        #region Print AnnexureB
        /// <summary>
        /// Fills in the shared render objects in a fixed order: headings, four period blocks, Part
        /// I, the Section2 tables, Parts II to IV, and the NIL rows last. Only the two title texts
        /// are created anew on each call. Every table is an existing object whose cells, widths and
        /// styles are set again, so calling the method twice writes the same values to the same
        /// cells.
        /// </summary>
        public void PrintAnnexureB()
        {
            // Both title texts use bold 10-point Times New Roman and are centred horizontally.
            rtxtVat = new C1.C1Preview.RenderText("ANNEXURE - B", new Font("Times New Roman", (float)10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtxtHead = new C1.C1Preview.RenderText("[Annexure to return to be filled in by all registered dealers] ", new Font("Times New Roman", (float)10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            rtAnnBHead.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtAnnBHead.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAnnBHead.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // The "\r" inside the cell text splits the "PART III" caption from its description
            // within the single cell [0,0].
            rtAnnBHead.Cells[0, 0].Text = "PART III\rDetails of sales effected by dealer in excess of rupees fifty thousand to unregistered dealers within West Bengal during return period";

            rtAnnBHead.Cells[1, 0].Text = "Annexure - B PartI should be filled up in Separate Downloaded JAR file named VAT14Annexure.jar";

            // Forces a page break after the heading table, so whatever is rendered next starts on
            // a fresh page.
            rtAnnBHead.BreakAfter = C1.C1Preview.BreakEnum.Page;


            // "PERIOD" spans both columns and sits as a title over the "From" and "To" label/value
            // rows below it.
            rtReturnPeriodPI.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPI.Cols[0].Width = .8;
            rtReturnPeriodPI.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPI.Cells[1, 0].Text = "From :";
            // Formats the from-date as zero-padded day, then zero-padded month, then year, joined
            // by "/". For example, day 5 of month 3 gives "05/03/" followed by the four-digit
            // year. The value is converted three times, once for each component.
            rtReturnPeriodPI.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            rtReturnPeriodPI.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPI.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();
            rtRegNoPI.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            // The registration number is read from SystemClass.General.gblstrLIC1. The same value
            // is written into all four part headers.
            rtRegNoPI.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            // Arranges one header row: the registration table in column 0, which is 3.4 units
            // wide, a blank spacer in column 1, and the period table nested in column 2.
            rtReturnPeriodRegNoPI.Cols[0].Width = 3.4;
            rtReturnPeriodRegNoPI.Cells[0, 0].RenderObject = rtRegNoPI;
            rtReturnPeriodRegNoPI.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPI.Cells[0, 2].RenderObject = rtReturnPeriodPI;

            rtReturnPeriodPII.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPII.Cols[0].Width = .8;
            rtReturnPeriodPII.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPII.Cells[1, 0].Text = "From :";
            rtReturnPeriodPII.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            rtReturnPeriodPII.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPII.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();
            rtRegNoPII.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPII.Cols[0].Width = 3.4;
            rtReturnPeriodRegNoPII.Cells[0, 0].RenderObject = rtRegNoPII;
            rtReturnPeriodRegNoPII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPII.Cells[0, 2].RenderObject = rtReturnPeriodPII;


            // This block repeats the same header setup for Part III. Any change to the date format
            // or labels has to be made in all four copies.
            rtReturnPeriodPIII.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPIII.Cols[0].Width = .8;
            rtReturnPeriodPIII.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPIII.Cells[1, 0].Text = "From :";
            rtReturnPeriodPIII.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            rtReturnPeriodPIII.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPIII.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();
            rtRegNoPIII.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPIII.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPIII.Cols[0].Width = 3.4;
            rtReturnPeriodRegNoPIII.Cells[0, 0].RenderObject = rtRegNoPIII;
            rtReturnPeriodRegNoPIII.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPIII.Cells[0, 2].RenderObject = rtReturnPeriodPIII;


            // This block repeats the same header setup for Part IV, using the same dates and
            // registration number.
            rtReturnPeriodPIV.Cells[0, 0].SpanCols = 2;
            rtReturnPeriodPIV.Cols[0].Width = .8;
            rtReturnPeriodPIV.Cells[0, 0].Text = "PERIOD";
            rtReturnPeriodPIV.Cells[1, 0].Text = "From :";
            rtReturnPeriodPIV.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            rtReturnPeriodPIV.Cells[2, 0].Text = "To     :";
            rtReturnPeriodPIV.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" + GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();
            rtRegNoPIV.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNoPIV.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;

            rtReturnPeriodRegNoPIV.Cols[0].Width = 3.4;
            rtReturnPeriodRegNoPIV.Cells[0, 0].RenderObject = rtRegNoPIV;
            rtReturnPeriodRegNoPIV.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNoPIV.Cells[0, 2].RenderObject = rtReturnPeriodPIV;


            // Sno is the row index used for Part I's NIL row further down. A value of 1 places
            // that row directly beneath header row 0.
            Sno = 1;

            rtPartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartI.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // Columns 3, 5 and 6 hold the purchase total, invoice count and tax amount, so they
            // are right-aligned. They line up with the header labels passed to GenerateRow below.
            rtPartI.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartI.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartI.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            rtPartI.Style.FontSize = 9;

            // Column 5 (invoice count) is the narrowest at 0.45. Columns 0 and 1 keep the table's
            // default width.
            rtPartI.Cols[2].Width = .9;
            rtPartI.Cols[3].Width = .9;
            rtPartI.Cols[4].Width = .9;
            rtPartI.Cols[5].Width = .45;
            rtPartI.Cols[6].Width = .7;

            // The row 1 alignments set here are defaults for the first data row. The NIL block at
            // the end of the method overrides cells [1,0], [1,3] and [1,6] to centred when it
            // runs.
            rtPartI.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtPartI.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartI.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartI.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtPartI.Cells[0, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartI.Cells[0, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            
            // Writes the header labels into row 0. The seven strings correspond to columns 0 to 6
            // in order, so the count must match the column widths and alignments set above.
            GenerateRow(rtPartI, 0, new string[] { "Name of the dealer from whom goods were purchased",
                    "Full postal address",
                    "Registration Certificate No., if any",
                    "Total purchases during the period (inclusive of tax)",
                    "Major  group of commodity",
                    "No. of tax invoice,issued",
                    "Total tax involved" });
            rtSec2PartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtSec2PartI.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtSec2PartI.BreakAfter = C1.C1Preview.BreakEnum.Page;
            // Rows 0 to 2 each merge both columns, so their labels run across the full width. This
            // is why each GenerateRow call below passes an empty string for column 1.
            rtSec2PartI.Cells[0, 0].SpanCols = 2;
            rtSec2PartI.Cells[1, 0].SpanCols = 2;
            rtSec2PartI.Cells[2, 0].SpanCols = 2;
            // Column 1 is 1.2 wide and right-aligned. It is where an amount would sit in this
            // summary table.
            rtSec2PartI.Cols[1].Width = 1.2;
            rtSec2PartI.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // The long run of dots in the "Section2" label acts as a leader that fills the merged
            // cell.
            GenerateRow(rtSec2PartI, 0, new string[] { "Section2............................................................................................................................................................................................................................",
                                                      "" });
            GenerateRow(rtSec2PartI, 1, new string[] { "Purchase of goods for direct use in business not exceeding rupee fifty thousand during the return period",
                                                     "" });
            GenerateRow(rtSec2PartI, 2, new string[] { "Total Purchase of goods for direct use in business -",
                                                     "" });

            rtSec2PartII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtSec2PartII.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtSec2PartII.BreakAfter = C1.C1Preview.BreakEnum.Page;
            // Only rows 0 and 1 are merged here, matching the two rows this table receives, unlike
            // the three in rtSec2PartI.
            rtSec2PartII.Cells[0, 0].SpanCols = 2;
            rtSec2PartII.Cells[1, 0].SpanCols = 2;
            rtSec2PartII.Cols[1].Width = 1.2;
            rtSec2PartII.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            GenerateRow(rtSec2PartII, 0, new string[] { "Section2............................................................................................................................................................................................................................",
                                                      "" });
            GenerateRow(rtSec2PartII, 1, new string[] { "Sales during the period not exceeding rupee fifty thousand to registered dealers within West Bengal", "" });

            // Part II repeats Part I's styling: borders, right-aligned columns 3, 5 and 6, 9-point
            // font and the same widths for columns 2 to 6.
            rtPartII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartII.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPartII.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartII.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartII.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartII.Style.FontSize = 9;
            rtPartII.Cols[2].Width = .9;
            rtPartII.Cols[3].Width = .9;
            rtPartII.Cols[4].Width = .9;
            rtPartII.Cols[5].Width = .45;
            rtPartII.Cols[6].Width = .7;

            rtPartII.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtPartII.Cells[0, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartII.Cells[0, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartII.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtPartII.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartII.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Part II's header differs from Part I's only in columns 0 and 3, which refer to sales
            // rather than purchases.
            GenerateRow(rtPartII, 0, new string[] { "Name of the dealer to whom goods were sold",
                    "Full postal address",
                    "Registration Certificate No., if any",
                    "Total sales during the period",
                    "Major  group of commodity",
                    "No. of tax invoice,issued",
                    "Total tax involved" });

            
            // Part III has six columns because it has no registration-certificate column. The
            // right-aligned amount, count and tax columns therefore shift left to 2, 4 and 5.
            rtPartIII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIII.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPartIII.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartIII.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartIII.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartIII.Style.FontSize = 9;
            rtPartIII.Cols[2].Width = .9;
            rtPartIII.Cols[3].Width = .9;
            rtPartIII.Cols[4].Width = .45;
            rtPartIII.Cols[5].Width = .7;

            rtPartIII.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtPartIII.Cells[0, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartIII.Cells[0, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartIII.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtPartIII.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartIII.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Passes six header labels, one for each of Part III's columns 0 to 5.
            GenerateRow(rtPartIII, 0, new string[] { "Name of the dealer to whom goods were sold",
                    "full postal address",                    
                    "Total sales during the period",
                    "Major  group of commodity",
                    "No. of tax invoice,issued",
                    "Total tax involved" });
            rtSec2PartIII.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtSec2PartIII.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtSec2PartIII.BreakAfter = C1.C1Preview.BreakEnum.Page;
            rtSec2PartIII.Cells[0, 0].SpanCols = 2;
            rtSec2PartIII.Cells[1, 0].SpanCols = 2;            
            rtSec2PartIII.Cols[1].Width = 1.2;
            rtSec2PartIII.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            GenerateRow(rtSec2PartIII, 0, new string[] { "Section2............................................................................................................................................................................................................................",
                                                      "" });
            // Row 1 is the only content row after the "Section2" row. Both rows are merged across
            // the two columns.
            GenerateRow(rtSec2PartIII, 1, new string[] { "Sales during the period not exceeding rupee fifty thousand to unregistered dealers within West Bengal", "" });
            

            // Part IV is a two-row table. Column 1, which is 1.2 wide, holds only the "Rs." label,
            // and no amount is written into it here.
            rtPartIV.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPartIV.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);           
            rtPartIV.Cols[1].Width = 1.2;

            rtPartIV.Cells[0, 0].Text = "Amount of goods despatched outside the State of West Bengal otherwise than by way of sale ";
            rtPartIV.Cells[0, 1].Text = "Rs.";
            rtPartIV.Cells[1, 0].Text = "Amount of goods despatched within West Bengal otherwise than by way of sale";
            rtPartIV.Cells[1, 1].Text = "Rs.";

            if (dtPartIDetail.Rows.Count == 0 || lPrintNil)
            {
                GenerateRow(rtPartI, Sno, new string[] { "N", "", "", "I", "", "", "L" });
                // The three letter cells are centred, replacing the left and right alignments
                // assigned to row 1 earlier. This only works because this block runs after those
                // assignments.
                rtPartI.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtPartI.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtPartI.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                
            }
            // Part II's NIL row works the same way but uses the literal row index 1 instead of
            // Sno.
            if (dtPartIIDetail.Rows.Count == 0 || lPrintNilII)
            {
                GenerateRow(rtPartII, 1, new string[] { "N", "", "", "I", "", "", "L" });
                rtPartII.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtPartII.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtPartII.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Part III's NIL row is written when dtPartIIDetail has no rows or lPrintNilIII is
            // set.
            if (dtPartIIDetail.Rows.Count == 0 || lPrintNilIII)
            {
                // With only six columns, the letters go in columns 0, 2 and 5, and those three
                // cells are centred.
                GenerateRow(rtPartIII, 1, new string[] { "N", "", "I", "" ,"", "L" });
                rtPartIII.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtPartIII.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtPartIII.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                
            }
            
        }
        #endregion Print AnnexureB
    }
}
