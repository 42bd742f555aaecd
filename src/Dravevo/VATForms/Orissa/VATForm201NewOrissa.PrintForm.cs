/*
 * Builds the printed Orissa FORM VAT 201 return and its annexures as C1Preview render tables.
 * PrintForm takes the company address, the company globals in SystemClass.General and numeric
 * members of the form (turnovers, taxes and totals such as P1Turnover, S4Tax and Tot42Tax) and
 * writes them as cell text, together with widths, spans, alignment and borders. Many small caption
 * tables (rtI, rt20_29, rt30_36 and others) are filled first and then hosted as RenderObjects
 * inside spanned cells of the large rtPartAPartB grid. Each host cell's row span matches the
 * nested table's row count. Annexures IIA to VIA are built only when chkPrintBlankAnnx is checked.
 * The figures must already be set when PrintForm runs, and adding the tables to a document is not
 * done here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Documents.Serialization;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;



using GeneralClass;
using C1.C1Preview;


namespace Dravevo.VATForms.Orissa
{
    public partial class VATForm201NewOrissa: BaseVATFormNew
    {
        public void PrintForm()
        {
            // strAdd starts as an empty string because a ref argument must be definitely assigned
            // before the call. GetCompanyCompleteAddress then fills it, and the result is printed
            // in row 4 of rtTin beside the "Address" caption.
            string strAdd = "";

            this.GetCompanyCompleteAddress(ref strAdd);  
                                                       
            // *********** Heading : FORM VAT 201 ****************** //
            rtVat.Style.Borders.All = new LineDef(".1pt", Color.Black);
            // Borders draws the outer frame at 0.1 pt and GridLines the inner lines. The same pair
            // of settings recurs for almost every boxed table below. Tables that get neither
            // setting here, such as rtTin, rtI or rt4_5, receive no lines from this method.
            rtVat.Style.GridLines.All = new LineDef(Color.Black);
            rtVat.Width = 1.5;
            // With a single cell, centring column 0 centres the "FORM VAT 201" text inside the
            // 1.5-wide box.
            rtVat.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtVat.Cells[0, 0].Text = "FORM VAT 201";
            // FlowAlign Far places the narrow heading box at the far side of the flow instead of
            // at the start, so the form number sits apart from the other top blocks.
            rtVat.Style.FlowAlign = FlowAlignEnum.Far;

            // *********** ORIGINAL/REVISED ************ //
            rtOriginal.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtOriginal.Style.GridLines.All = new LineDef(Color.Black);
            // "\r" inside cell text acts as a line break, so this one cell prints four lines. The
            // same convention is used in the header strings and notes throughout the method.
            rtOriginal.Cells[0, 0].Text = "Original/Revised\rIf revised date of filing of original Return __/__/__\rAcknowledgement No. ________________\rAttach a note explaining the reason for revised the return";

            // ********** TIN NO. ************************ //
            rtTin.Cols[0].Width = 0.2;
            // Columns 0, 1 and 3 get fixed widths and column 2 has none set here. Column 3 is the
            // wide one (2.7) because row 5 prints the e-mail text there.
            rtTin.Cols[1].Width = 1.8;
            rtTin.Cols[3].Width = 2.7;
           
            // Rows 0 to 3 merge column 2 into column 3, so the TIN, period and company name have
            // the width of both columns. Rows 4 and 5 keep the two apart, which lets row 5 print
            // the phone numbers in column 2 and the e-mail in column 3.
            rtTin.Cells[0, 2].SpanCols = 2;
            rtTin.Cells[1, 2].SpanCols = 2;
            rtTin.Cells[2, 2].SpanCols = 2;
            rtTin.Cells[3, 2].SpanCols = 2;

            // GenerateRow receives the table, the zero-based row index and the texts for that row
            // in column order. In rtTin these are serial, caption, value and a fourth cell, which
            // is covered by the span in rows 0 to 3. ComTin supplies the TIN.
            GenerateRow(rtTin, 0, "01.", "TIN", ComTin, "");
            GenerateRow(rtTin, 1, "02.", "Period covered by this return", "", "");
            // Row 2 prints only the "From:" and "To:" captions. The period dates are not filled in
            // by this method.
            GenerateRow(rtTin, 2, "", "From:", "To:", "");
            GenerateRow(rtTin, 3, "03.", "Name and Style of the business", SystemClass.General.gblstrCompanyName, "");
            GenerateRow(rtTin, 4, "", "Address", strAdd, "");
            // The three contact globals are joined with single spaces. An empty one leaves an
            // extra space and no placeholder, and the e-mail goes to the separate column 3.
            GenerateRow(rtTin, 5, "", "", "PHONE :" + SystemClass.General.gblstrContact1 + " " + SystemClass.General.gblstrContact2 + " " + SystemClass.General.gblstrContact3, "EMailID :" + SystemClass.General.gblstrEmail);

            rt4.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            // rt4 is a one-cell boxed table holding a single space. It gives box 04 a visible
            // empty square to be marked with 'X' by hand.
            rt4.Cells[0, 0].Text = " ";

            rt5.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt5.Style.GridLines.All = new LineDef(Color.Black);
            // Box 05 shows InputTaxBF after a "Rs. " prefix. The same InputTaxBF is also added
            // into the serial 20 and serial 23 figures of the main grid, so the carried-forward
            // credit feeds three printed values.
            rt5.Cells[0, 0].Text = "Rs. " + InputTaxBF.ToString();
           
            // Row 0 spans both columns for the instructions. Rows 1 and 2 put the question text in
            // column 0 and host rt4 and rt5 as nested objects in column 1, which is fixed at 0.9
            // wide further down.
            rt4_5.Cells[0, 0].SpanCols = 2;
            // This instruction is why so many cells in the main grid carry the literal text "NIL"
            // instead of being left empty. The escaped quotes print NIL in double quotes.
            rt4_5.Cells[0, 0].Text = "In the boxes herein after provided do not leave any box blank unless you have marked 'X' in the box 04.If you have nothing to enter in a box, insert \"NIL\"";
            rt4_5.Cells[1, 0].Text = "04. If you have made no purchase as well as no sale mark this box 'X'";
            rt4_5.Cells[1, 1].RenderObject = rt4;
            rt4_5.Cells[2, 0].Text = "05. Input tax credit carried forward from previous tax period. (same as at serial No.55 of the previous return)";
            rt4_5.Cells[2, 1].RenderObject = rt5;
          
            // Row 3 holds only a space, which leaves an empty spacer row under boxes 04 and 05.
            rt4_5.Cells[3, 0].Text = " ";
           
            rt4_5.Cols[1].Width = 0.9;

            // ********** INPUT  PART A ************************ //
            GenerateRow(rtI, 0, "Purchases exempted from tax -");
            GenerateRow(rtI, 1, "Purchases at 1% Tax Invoice -");
            GenerateRow(rtI, 2, "Purchases at 4% Tax Invoice -");
            GenerateRow(rtI, 3, "Purchases at 12.5% Tax Invoice -");
            GenerateRow(rtI, 4, "Purchases at 20% (Sch -\"C1\")");
            GenerateRow(rtI, 5, "Any other receipts - MRP");

            // ********** 20-29 ******* //
            GenerateRow(rt20_29, 0, "Total amount of Input tax [05+07(B)+08(B)+09(B)]");
            GenerateRow(rt20_29, 1, "Less-Non creditable ITC for despatch otherwise");
            GenerateRow(rt20_29, 2, "(ii)Reduction of ITC in excess of CST payable us");    
            GenerateRow(rt20_29, 3, "(iii)Reduction of ITC for sale value less than Pur.Value");    
            GenerateRow(rt20_29, 4, "(iv)ITC to be reversed for other reason(Ann-VII)");
            GenerateRow(rt20_29, 5, "(v)Vat paid on goods for use in mining,generation");    
            GenerateRow(rt20_29, 6, "(vi)Vat paid on goods which are not input...");      
            GenerateRow(rt20_29, 7, "Total reduction of ITC(21(i) to (vi))");
            GenerateRow(rt20_29, 8, "NET INPUT TAX-(Col.20-Col.22)");
            GenerateRow(rt20_29, 9, "Decrease of ITC due to receipt of debit note");           
            GenerateRow(rt20_29, 10, "Increase of ITC due to receipt of debit note[A-V]"); 
            GenerateRow(rt20_29, 11, "Credit Amount of ITC for purchase of Capital goods");  
            GenerateRow(rt20_29, 12, "Credit Amount of ITC for goods, the right to use has");
            GenerateRow(rt20_29, 13, "Credit Amount of ITC on stock held on date of regdn");    
            GenerateRow(rt20_29, 14, "Total Cr.Input Tax{(23-24)+25+26+27+28}");


            // rt30_36 holds seventeen caption rows for Part C serials 30 to 36 and their
            // sub-items. It goes into cell [2,5], which spans rows 2 to 18. Row k of this table
            // therefore lines up with grid row k+2, where columns 7 and 8 carry its amounts.
            GenerateRow(rt30_36, 0, "Sales subject to zero rate -");
            GenerateRow(rt30_36, 1, "(i)Sales in course of export -");
            GenerateRow(rt30_36, 2, "(ii)Sales in course of import -");
            GenerateRow(rt30_36, 3, "(iii)Sales in course of Inper-State -");
            GenerateRow(rt30_36, 4, "(iv)Sales in SEZ/STP/EHTP -");
            GenerateRow(rt30_36, 5, "(v)Sales to a EOU -");
            GenerateRow(rt30_36, 6, "(vi)TOTAL[(i) to (v)]");
            GenerateRow(rt30_36, 7, "Despatch of goods by-BTF/con");
            GenerateRow(rt30_36, 8, "Sales of goods Exem. from tax");
            GenerateRow(rt30_36, 9, "(i)Sales-@1% tax rate");
            GenerateRow(rt30_36, 10, "(ii)Sales-@4% tax rate(ex. MRP)");
            GenerateRow(rt30_36, 11, "(iii)Sales-@12.5% tax rate(ex. MRP)");
            GenerateRow(rt30_36, 12,"(iv)Sales of goods of u/s 17-A");
            GenerateRow(rt30_36, 13, "(v)TOTAL ─");
            GenerateRow(rt30_36, 14, "Sub-total[Col.32+Col.33(v)]");
            GenerateRow(rt30_36, 15, "Purchase of goods subject to u/s-12");
	        GenerateRow(rt30_36, 16, "Sales of Schedule \"C1\" goods");      //Includes 'C1' goods in Sales for Sl. No. 36

            // ********* DESPATCH - SALES ******** //

            GenerateRow(rt37, 0, "(i)@ 4%...");
            GenerateRow(rt37, 1, "(ii)@ 12.5%...");
            GenerateRow(rt37, 2, "(iii)TOTAL...");

            GenerateRow(rt38, 0, "(i)@ 4%...");
            GenerateRow(rt38, 1, "(ii)@ 12.5%...");
            GenerateRow(rt38, 2, "(iii)TOTAL...");

            GenerateRow(rt39, 0, "(i)@ 20%...");
            GenerateRow(rt39, 1, "(ii)At OTHER...");
            GenerateRow(rt39, 2, "(iii)TOTAL...");

            // rtIII and rtIV each carry two captions and are hosted at [16,1] and [19,1]. Both
            // cells span two rows, rows 16 to 17 and 19 to 20.
            GenerateRow(rtIII, 0, "(i) Purchase of Capital goods -");
            GenerateRow(rtIII, 1, "(ii) Purchase of trans of right goods");

            GenerateRow(rtIV, 0, "(i) Purchase of Capital goods -");
            GenerateRow(rtIV, 1, "(ii) Purchase of trans of right goods");

            // rtII's five captions fill cell [9,1], which spans rows 9 to 13 and so covers Part B
            // serials 12 to 16.
            GenerateRow(rtII, 0, "Purchases in Inter-State trade -");
            GenerateRow(rtII, 1, "Purchases in IMPORT into india");
            GenerateRow(rtII, 2, "Rcpt. of goods by stock transfer");
            GenerateRow(rtII, 3, "Rcpt. of goods as consignment");
            GenerateRow(rtII, 4, "Total value of goods purchase");

            // rt40_41 goes into cell [28,5], which spans rows 28 and 29 and columns 5 and 6.
            // Tot40Amt and Tot41Amt are printed beside it in column 7.
            GenerateRow(rt40_41, 0, "Total Value of sale and despatch");
            GenerateRow(rt40_41, 1, "TAXABLE TURNOVER(TTO)");
            // *********** output tax PART C **************** //

            GenerateRow(rt42_48, 0, "Total Output Tax [Sl.No.34(B)+35(B)+38(iii)(B)+39(iii)(B)");
            GenerateRow(rt42_48, 1, "Decrease of Output Tax due to issue of credit note");
            GenerateRow(rt42_48, 2, "Increase of Output Tax due to issue of debit note");
            GenerateRow(rt42_48, 3, "Output Tax after adjustment of credit note and debit note (42-43+44)");
            GenerateRow(rt42_48, 4, "Net Tax payable(45-29)(if 45>29) ");
            GenerateRow(rt42_48, 5, "Interest payable u/s 34");
            GenerateRow(rt42_48, 6, "Total tax and interest - (Col.46 + Col.47) ");
             
            // rt52 is the only caption table with three text columns: heading, sub-heading and
            // rule line. Rows 1 and 2 leave the first two empty, and the first two columns are
            // then fixed at 2 and 1.5.
            GenerateRow(rt52, 0, "Refund under Rule 65 and Rule 66", "-  Amount of refund claimed", "(i) as per Rule 65  ---");
            GenerateRow(rt52, 1, "","","(ii) as per Rule 66  ---");
            GenerateRow(rt52, 2, "", "", "(iii) TOTAL");
            rt52.Cols[0].Width = 2;
            rt52.Cols[1].Width = 1.5;

            // Cell [3,0] spans rows 3 to 5, the three rows of serial 52. The span is set before
            // the rows are generated. Those rows get only a space as caption, and rt52 (three
            // rows) is placed there afterwards, so the refund breakdown fills that block of
            // rt49_55.
            rt49_55.Cells[3, 0].SpanRows = 3;

            // rt49_55 runs from serial 49 at index 0 to serial 55 at index 8. Its nine rows match
            // the nine grid rows 37 to 45 where it is hosted.
            GenerateRow(rt49_55, 0, "Excess amount of Input tax credit (29-45)[If Col.29 is greater than Col.45]");           
            GenerateRow(rt49_55, 1, "ITC adjusted against CST payable during the tax period (put the amount of CST payable in the box)");         
            GenerateRow(rt49_55, 2, "Balance ITC after adjustment of CST payable (47-48)");     
            GenerateRow(rt49_55, 3, " ");
            GenerateRow(rt49_55, 4, " ");
            GenerateRow(rt49_55, 5, " ");
            GenerateRow(rt49_55, 6, "Balance ITC after refund claimed (51-52) ───>");   
            GenerateRow(rt49_55, 7, "Amount disallowed from thr refund claimed but allowed to be credited to ITC as per refund sanction order, if any-");    
            GenerateRow(rt49_55, 8, "Total ITC to be carried forward (53+54)=============================== >");
            // Placed after the row texts, so the nested refund table replaces the blank caption in
            // the spanned cell.
            rt49_55.Cells[3, 0].RenderObject = rt52;

            // *********** LAST PART ******** //

            rtPartAPartB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            // rtPartAPartB is the main nine-column grid. Column 0 is the Part B serial, 1 its
            // caption, 2 value 'A' and 3 VAT 'B'. Column 4 is the Part C serial, 5 and 6 its
            // captions, 7 value 'A' and 8 tax 'B'. Rows 0 to 45 run from the headers through Part
            // B serials 6 to 29, with Part C serials 30 to 48 alongside, and then serials 49 to
            // 55.
            rtPartAPartB.Style.GridLines.All = new LineDef(Color.Black);
           
            // Grey marks boxes that take no entry. These are column 3 (Part B VAT) on rows 2 and 6
            // to 13, and column 8 (Part C tax) on rows 3 to 10, 18 to 21 and 28 to 29.
            rtPartAPartB.Cells[2, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[6, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[7, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[8, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[9, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[10, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[11, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[12, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[13, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[3, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[4, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[5, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[6, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[7, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[8, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[9, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[10, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[18, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[19, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[20, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[21, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[28, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[29, 8].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[2, 3].Style.BackColor = Color.LightGray;
            rtPartAPartB.Cells[2, 3].Style.BackColor = Color.LightGray;
            
            // The base font for the whole grid is 8.5. Only the two section titles in row 0 are
            // raised to 9 further down.
            rtPartAPartB.Style.FontSize = 8.5f;
            // The serial columns 0 and 4 are 0.2 wide and centred. The four amount columns 2, 3, 7
            // and 8 are 0.9 wide and right-aligned. Columns 5 and 6 get 1.15 each, and column 1
            // has no width set here.
            rtPartAPartB.Cols[0].Width = .2;
            rtPartAPartB.Cols[4].Width = .2;
            rtPartAPartB.Cols[2].Width = 0.9;
            rtPartAPartB.Cols[3].Width = 0.9;
            rtPartAPartB.Cols[5].Width = 1.15;
            rtPartAPartB.Cols[6].Width = 1.15;
            rtPartAPartB.Cols[7].Width = 0.9;
            rtPartAPartB.Cols[8].Width = 0.9;
            rtPartAPartB.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartAPartB.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartAPartB.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartAPartB.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
            
    

            rtPartAPartB.Cells[0, 0].SpanCols = 2;
            rtPartAPartB.Cells[0, 4].SpanCols = 3;
            rtPartAPartB.Cells[1, 4].SpanCols = 5;
            rtPartAPartB.Cells[1, 1].SpanCols = 3;
            
            // The two row-0 titles and the 'A'/'B' heading cells are centred. The titles also get
            // the larger 9-point size.
            rtPartAPartB.Cells[0, 0].Style.FontSize = 9;
            rtPartAPartB.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            
            rtPartAPartB.Cells[0, 4].Style.FontSize = 9; 
            rtPartAPartB.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
              
            rtPartAPartB.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartAPartB.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            // These spans make room for nested tables and headings. [2,1] spans six rows for rtI,
            // [2,5] seventeen rows for rt30_36, [9,1] five rows for rtII, and [16,1] and [19,1]
            // two rows each for rtIII and rtIV. Rows 8, 15 and 18 instead join columns 1 to 3 for
            // headings II, III and IV. [14,0] joins columns 0 to 3 for the centred capital-goods
            // heading.
            rtPartAPartB.Cells[2, 1].SpanRows = 6;
            rtPartAPartB.Cells[2, 5].SpanRows = 17;          
            rtPartAPartB.Cells[9, 1].SpanRows = 5;
            rtPartAPartB.Cells[8, 1].SpanCols = 3;
            rtPartAPartB.Cells[15, 1].SpanCols = 3;
            rtPartAPartB.Cells[14, 0].SpanCols = 4;
            rtPartAPartB.Cells[16, 1].SpanRows = 2;
            rtPartAPartB.Cells[18, 1].SpanCols = 3;
            rtPartAPartB.Cells[19, 1].SpanRows = 2;
            rtPartAPartB.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // For i from 2 to 18 and from 27 to 29, the Part C caption cell in column 5 also takes
            // column 6. For i equal to 19, 22 and 25, columns 5 and 6 each span three rows
            // instead, forming the three-row blocks of serials 37, 38 and 39. Rows 20, 21, 23, 24
            // and 26 match neither test, so a value such as i = 20 falls through both branches and
            // those rows stay under the three-row spans.
            for (int i = 2; i <= 29; i++)
            {
                if ((i >= 2 && i <= 18) || (i >= 27 && i <= 29))
                {
                    rtPartAPartB.Cells[i, 5].SpanCols = 2;
                }
                else if ((i == 19) || (i == 22) || (i == 25))
                {
                    rtPartAPartB.Cells[i, 5].SpanRows = 3;
                    rtPartAPartB.Cells[i, 6].SpanRows = 3;
                }
            }

            // For rows 30 to 36 the column-5 cell spans columns 5 to 7, the width that holds
            // rt42_48. The inner test is true for every i the loop visits.
            for (int i = 30; i <= 36; i++)
            {
                if ((i == 30) || (i == 31) || (i == 32) || (i == 33) || (i == 34) || (i == 35) || (i == 36))
                {
                    rtPartAPartB.Cells[i, 5].SpanCols = 3;
                }
            }

            // Rows 37 to 45 each set their column-1 cell to seven columns and nine rows. Row 37's
            // cell then covers rows 37 to 45 and columns 1 to 7, the area for rt49_55, leaving
            // column 0 for serials 49 to 55 and column 8 for their amounts.
            for (int i = 37; i <= 45; i++)
            {
                rtPartAPartB.Cells[i, 1].SpanCols = 7;
                rtPartAPartB.Cells[i, 1].SpanRows = 9;
            }

            // [22,1] covers rows 22 to 36 and columns 1 to 2 for rt20_29. [30,5] gains its
            // seven-row span to match rt42_48. [28,5] adds a two-row span to the two-column span
            // given by the loop, forming the 2x2 host of rt40_41.
            rtPartAPartB.Cells[22, 1].SpanRows = 15;
            rtPartAPartB.Cells[22, 1].SpanCols = 2;
            rtPartAPartB.Cells[30, 5].SpanRows = 7;
            rtPartAPartB.Cells[30, 5].SpanRows = 7;
            rtPartAPartB.Cells[28, 5].SpanRows = 2;

            // Row 0 passes nine texts, one per column. The texts for columns 1, 5 and 6 are empty
            // because the spans set earlier cover those cells.
            GenerateRow(rtPartAPartB, 0, "PART - B - Purchases & Receipt covered by this return(In-Put)","","Price/Value Excluding Tax 'A'", "VAT PAID\r'B'", "PART - C - Sales/Purchase subject to PT-For the period covered by this Return(Out-Put)", "", "", "Price/Value Excluding Tax 'A'", "VAT - DUE\r'B'");
            GenerateRow(rtPartAPartB, 1, "I", "Within the State excluding Capital goods & transfer of right goods", "", "", "(Works Contractor to workout TTO in annexure-IV & show Sl.33/35 & 41)", "", "", "", "");
            // From here each call passes nine texts: Part B serial, caption, value 'A', VAT 'B',
            // Part C serial, two caption cells, value 'A' and tax 'B'. Captions are mostly a blank
            // because the nested tables supply them. Amounts are the form's members converted with
            // ToString, and "NIL" fills the boxes this method has no figure for.
            GenerateRow(rtPartAPartB, 2, "6", " ", P0TurnOver.ToString(), "", "30", "NIL", "NIL", "", "");

            // Row 3 pairs Part B serial 7 (P1Turnover, P1Tax) with SETurnover in column 7.
            // SETurnover falls beside rt30_36 row 1, the "(i) Sales in course of export" caption.
            GenerateRow(rtPartAPartB, 3, "7", " ", P1Turnover.ToString(), P1Tax.ToString(), "", "NIL", "", SETurnover.ToString(), "");
            
            GenerateRow(rtPartAPartB, 4, "8", " ", P4Turnover.ToString(), P4Tax.ToString(), "", "NIL", "NIL", "NIL", "");
            
            // Row 5 carries serial 9 (P125Turnover, P125Tax) and, on the Part C side, SITurnover
            // beside rt30_36 row 3, the inter-state sales line.
            GenerateRow(rtPartAPartB, 5, "9", " ", P125Turnover.ToString(), P125Tax.ToString(),  "", "NIL", "NIL", SITurnover.ToString(),  "");
            
            // Serials 10 and 11 print "NIL" for value, and their VAT cells are the grey ones set
            // above.
            GenerateRow(rtPartAPartB, 6, "10", " ", "NIL", "", "", "NIL", "NIL", "NIL",  "");
            
            GenerateRow(rtPartAPartB, 7, "11", " ", "NIL", "", "", "NIL", "NIL", "NIL",  "");
                
            // Row 8 is heading II on the Part B side. Its column-7 value Tot30Amt lies beside
            // rt30_36 row 6, the "(vi)TOTAL" of the zero-rated sales.
            GenerateRow(rtPartAPartB, 8, "II", "From outside the State excl. Capital goods & transf. of right goods ", "NIL", "NIL", "", "NIL", "NIL", Tot30Amt.ToString(),  "");
            
            // Rows 9 to 13 carry serials 12 to 16 under rtII. On the Part C side they show
            // Tot31Amt, S0Turnover, S1Turnover/S1Tax, S4Turnover/S4Tax and S125Turnover/S125Tax
            // against rt30_36 rows 7 to 11.
            GenerateRow(rtPartAPartB, 9, "12", " ", PITurnOver.ToString(), "", "31", "NIL", "NIL", Tot31Amt.ToString(), "");
            
            GenerateRow(rtPartAPartB, 10, "13", " ", PETurnouver.ToString(), "", "32", "NIL", "NIL", S0Turnover.ToString(), "");
            
            GenerateRow(rtPartAPartB, 11, "14", " ", PTTurnOver.ToString(), "", "33", "NIL", "NIL", S1Turnover.ToString(), S1Tax.ToString());
            
            GenerateRow(rtPartAPartB, 12, "15", " ", "NIL", "", "", "NIL", "NIL", S4Turnover.ToString(), S4Tax.ToString());
            
            // Serial 16 totals the seven purchase turnovers: P0, P1, P4 and P125 from within the
            // State, and PI, PE and PT from outside. For example, 100+200+0+300+50+0+0 gives 650.
            // The sum is formatted with SwilConvert.ToString, and the same expression is printed
            // again for serial 19.
            GenerateRow(rtPartAPartB, 13, "16", " ", SwilConvert.ToString(P0TurnOver + P1Turnover + P4Turnover + P125Turnover + PITurnOver + PETurnouver + PTTurnOver), "", "", "NIL", "NIL", S125Turnover.ToString(), S125Tax.ToString());

            // Row 14's first text is the capital-goods heading, which spans columns 0 to 3. The
            // three "NIL" strings after it therefore fall into covered cells.
            GenerateRow(rtPartAPartB, 14, "Capital goods & goods meant for sale by way of transfer of right goods", "NIL", "NIL", "NIL", "", "NIL", "NIL", "NIL", "NIL");

            // Row 15 is heading III. Its Part C side shows Tot33Amt and Tot33Tax on the "(v)TOTAL"
            // caption row of rt30_36.
            GenerateRow(rtPartAPartB, 15, "III", "Within the State -", "NIL", "NIL", "", "NIL", "NIL", Tot33Amt.ToString(), Tot33Tax.ToString());
            
            // Serial 17 starts rtIII's two-row block. Column 7 shows Tot34Amt beside the
            // "Sub-total" caption, and Tot33Tax appears in the tax column again.
            GenerateRow(rtPartAPartB, 16, "17", "", "NIL", "NIL", "34", "NIL", "NIL", Tot34Amt.ToString(), Tot33Tax.ToString());
            
            GenerateRow(rtPartAPartB, 17, "", "", "NIL", "NIL", "35", "NIL", "NIL", "NIL", "NIL");
            
            GenerateRow(rtPartAPartB, 18, "IV", "From outside the State -", "NIL", "NIL", "36", "NIL", "NIL", "NIL", "");
            
            // Rows 19 to 21 form the serial 37 block: rt37 sits in column 6, and SM4Turnover,
            // SM125Turnover and Tot37Amt in column 7 face its 4%, 12.5% and total lines.
            GenerateRow(rtPartAPartB, 19, "18", "", "NIL", "NIL", "37" , "Sales of MRP paid goods(actual value)", "NIL", SM4Turnover.ToString(),  "");
            
            GenerateRow(rtPartAPartB, 20, "", "", "NIL", "NIL", "", "NIL", "NIL", SM125Turnover.ToString(),  "");
            
            GenerateRow(rtPartAPartB, 21, "19", "Total Purchase+Capital+Trf.", SwilConvert.ToString(P0TurnOver + P1Turnover + P4Turnover + P125Turnover + PITurnOver + PETurnouver + PTTurnOver), "NIL", "", "NIL", "NIL", Tot37Amt.ToString(),  "");
            
            // Serial 20 adds the carried-forward credit to the VAT paid at the three rates. With
            // InputTaxBF 500, P1Tax 20, P4Tax 80 and P125Tax 250, the text is 850. It goes to
            // column 3, to the right of the [22,1] span.
            GenerateRow(rtPartAPartB, 22, "20", "", "", SwilConvert.ToString(InputTaxBF + P1Tax + P4Tax + P125Tax), "38" , "Sales of MRP payable goods(MRP Value)", "NIL", "NIL", "NIL");
            
            // This sum of StkTrnPurchase1, StkTrnPurchase4 and StkTrnPNonCreditable is the amount
            // subtracted again in serial 23.
            GenerateRow(rtPartAPartB, 23, "21", "", SwilConvert.ToString(StkTrnPurchase1 + StkTrnPurchase4 + StkTrnPNonCreditable), "NIL", "", "NIL", "NIL", "NIL", "NIL");
            
            // Rows 24 to 28 have no Part B serial because they are the sub-items (ii) to (vi) of
            // serial 21 in rt20_29. Row 24 is also the third line of the serial 38 block.
            GenerateRow(rtPartAPartB, 24, "", "", "", "NIL", "", "", "", "NIL", "NIL");
            
            // Rows 25 to 27 hold the serial 39 block, with rt39 in column 6. Every amount is "NIL"
            // because the code has no figure for Schedule "C1" sales.
            GenerateRow(rtPartAPartB, 25, "", "", "NIL", "NIL", "39" , "Sales of goods in Schedule \"C1\"", "NIL", "NIL", "NIL");
            
            GenerateRow(rtPartAPartB, 26, "", "", "NIL", "NIL", "", "NIL", "NIL", "NIL", "NIL");
            
            GenerateRow(rtPartAPartB, 27, "", "", "NIL", "NIL", "", "NIL", "NIL", "NIL", "NIL");
            
            // Rows 28 and 29 show Tot40Amt and Tot41Amt in column 7, beside the two captions of
            // rt40_41.
            GenerateRow(rtPartAPartB, 28, "", "", "NIL", "NIL", "40" , "NIL", "NIL", Tot40Amt.ToString(), "");
            
            GenerateRow(rtPartAPartB, 29, "22", "", "NIL", "NIL", "41" , "NIL", "NIL", Tot41Amt.ToString(), "");
            
            // Serial 23 repeats the serial 20 sum and subtracts the serial 21 sum. With the 850
            // above and stock-transfer amounts 100, 40 and 10, the text is 700. No check for a
            // negative result is made here. Column 8 of the same row shows Tot42Tax as serial 42.
            GenerateRow(rtPartAPartB, 30, "23", "", SwilConvert.ToString(InputTaxBF + P1Tax + P4Tax + P125Tax - (StkTrnPurchase1 + StkTrnPurchase4 + StkTrnPNonCreditable)), "NIL", "42", "NIL", "NIL", "NIL", Tot42Tax.ToString());
            
            GenerateRow(rtPartAPartB, 31, "24", "", "NIL", "NIL", "43", "NIL", "NIL", "NIL", "NIL");
            
            GenerateRow(rtPartAPartB, 32, "25", "", "NIL", "NIL", "44", "", "NIL", "NIL", "NIL");
                
            // Serial 45 repeats Tot42Tax unchanged. Serials 43 and 44 beside it hold NIL, so 42 −
            // 43 + 44 equals 42 as printed.
            GenerateRow(rtPartAPartB, 33, "26", "", "NIL", "NIL", "45", "", "NIL", "NIL", Tot42Tax.ToString());

            // Serial 46 prints the tax left after credit. If Tot42Tax is 1200 and TotCrInputTax is
            // 900, it prints 300. A difference of zero or below prints NIL. Serial 49 is the
            // mirror image, so at most one of the two shows a number, and both show NIL when the
            // values are equal.
            GenerateRow(rtPartAPartB, 34, "27", "", "NIL", "NIL", "46", "NIL", "NIL", "", (Tot42Tax - TotCrInputTax) > 0 ? (Tot42Tax - TotCrInputTax).ToString() : "NIL");
            
            GenerateRow(rtPartAPartB, 35, "28", "", "NIL", "NIL", "47", "NIL", "NIL", "NIL", "NIL");
            
            // TotCrInputTax, the serial 29 total credit, goes in column 3 of row 36, the last row
            // under rt20_29. It is the figure compared with Tot42Tax for serials 46 and 49.
            GenerateRow(rtPartAPartB, 36, "29", "", "NIL", TotCrInputTax.ToString(), "48", "NIL", "NIL", "NIL", "NIL");
            
            // Rows 37 to 45 fill only column 0 (serials 49 to 55) and column 8, because columns 1
            // to 7 lie under the rt49_55 span. With the 1200/900 example this row prints NIL. With
            // Tot42Tax 900 and TotCrInputTax 1200 it prints 300.
            GenerateRow(rtPartAPartB, 37, "49", "", "", "", "", "", "", "", (TotCrInputTax - Tot42Tax) > 0 ? (TotCrInputTax - Tot42Tax).ToString() : "NIL");
          
            GenerateRow(rtPartAPartB, 38, "50", "", "", "", "", "", "", "", "NIL");
            
            GenerateRow(rtPartAPartB, 39, "51", ")", "", "", "", "", "", "", "NIL");
            
            GenerateRow(rtPartAPartB, 40, "52", "", "", "", "", "", "", "", "NIL");
            
            // Rows 41 and 42 have no serial because they are the second and third lines of serial
            // 52, the refund block that rt52 fills inside rt49_55.
            GenerateRow(rtPartAPartB, 41, "", "", "", "", "", "", "", "", "NIL");
            
            GenerateRow(rtPartAPartB, 42, "", "", "", "", "", "", "", "", "NIL");
            
            GenerateRow(rtPartAPartB, 43, "53", "", "", "", "", "", "", "", "NIL");
            GenerateRow(rtPartAPartB, 44, "54", "", "", "", "", "", "", "", "NIL");
            GenerateRow(rtPartAPartB, 45, "55", "", "", "", "", "", "", "", "NIL");

            // Hosting the caption tables completes the grid. The nested row counts match the host
            // spans: six for rtI, five for rtII, seventeen for rt30_36, two each for rtIII and
            // rtIV, three each for rt37 to rt39, fifteen for rt20_29, two for rt40_41, seven for
            // rt42_48 and nine for rt49_55. This keeps every caption on its serial's row.
            rtPartAPartB.Cells[2, 1].RenderObject = this.rtI;
            rtPartAPartB.Cells[9, 1].RenderObject = this.rtII;
            rtPartAPartB.Cells[2, 5].RenderObject = this.rt30_36;
            rtPartAPartB.Cells[16, 1].RenderObject = this.rtIII;
            rtPartAPartB.Cells[19, 1].RenderObject = this.rtIV;
            rtPartAPartB.Cells[19, 6].RenderObject = this.rt37;
            rtPartAPartB.Cells[22, 1].RenderObject = this.rt20_29;
            rtPartAPartB.Cells[22, 6].RenderObject = this.rt38;
            rtPartAPartB.Cells[25, 6].RenderObject = this.rt39;
            rtPartAPartB.Cells[28, 5].RenderObject = this.rt40_41;
            rtPartAPartB.Cells[30, 5].RenderObject = this.rt42_48;
            rtPartAPartB.Cells[37, 1].RenderObject = this.rt49_55;

            // ************** AFTER SIGNING - 01/02 **************** //
            rt56.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt56.Style.GridLines.All = new LineDef(Color.Black);
            // rt56 is the payment table. Column 0 is the serial, 1 the description, 2 to 6 the
            // instrument details (c) to (g), and 7 to 8 official use (h) to (i). Column 4 first
            // gets 1.0, and a later assignment sets it to 0.7, which is the value that holds.
            rt56.Cols[0].Width = 0.4;
            rt56.Cols[1].Width = 2.2;
            rt56.Cols[4].Width = 1.0;

            rt56.Cols[2].Width = 0.7;
            rt56.Cols[4].Width = 0.7;
            rt56.Cols[5].Width = 0.7;
            rt56.Cols[6].Width = 0.7;
            rt56.Cols[7].Width = 0.7;
            rt56.Cols[8].Width = 0.7;

            // Header row 0 joins columns 2 to 6 under the challan heading and 7 to 8 under "For
            // official use only". Columns 0 and 1 span both header rows, so their captions sit
            // beside the row-1 sub-captions (c) to (i).
            rt56.Cells[0, 2].SpanCols = 5;
            rt56.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center; 
            rt56.Cells[0, 7].SpanCols = 2;
            rt56.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt56.Cells[0, 0].SpanRows = 2;
            rt56.Cells[0, 1].SpanRows = 2;

            rt56.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt56.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt56.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt56.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt56.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt56.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt56.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt56.Cells[1, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt56.Cells[1, 8].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rt56, 0, "Sl.No.\r\r\r\r\r(a)", "Name of Treasury Where tax deposited or Bank on which DD/Banker's cheque issued/T.D.S.\r\r\r(b)", "Treasury Challan No./D.D./Banker's Cheque", "","","","","For official use only","");
            GenerateRow(rt56, 1, "", "", "Type of Instrument\r(c)", "Name of the issuing Bank/office\r(d)","No.\r\r(e)", "Date\r\r(f)", "Amount\r\r(g)","P.C.R. No.\r\r(h)", "Date\r\r(i)");
            // Rows 2 to 8 are the payment lines (i) to (vii), with every amount and instrument
            // cell left empty for hand entry.
            GenerateRow(rt56, 2, "(i)", "Excess payment, if any carried forward from previous tax period", "", "", "", "", "", "", "");
            GenerateRow(rt56, 3, "(ii)", "Self deposit or by Bank Draft", "", "", "", "", "", "", "");
            GenerateRow(rt56, 4, "(iii)", "TDS-", "", "", "", "", "", "", "");
            GenerateRow(rt56, 5, "(iv)", "Payment made at the check gate or any other payment against money receipt", "", "", "", "", "", "", "");
            GenerateRow(rt56, 6, "(v)", "Total payment[(i)+(ii)+(iii)+(iv)]", "", "", "", "", "", "", "");
            GenerateRow(rt56, 7, "(vi)", "Balance payable[48-56(v)]if 48>56(v)]","", "", "", "", "", "", "");
            GenerateRow(rt56, 8, "(vii)", "Excess payment remaining unadjusted for adjustment in the next tax period(s) [to be taken to column 56(i)(g)] [56(v)(g)-48,if 48<56(v)]", "", "", "", "", "", "", "");


            rt57.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt57.Style.GridLines.All = new LineDef(Color.Black);
             
            // rt57 uses Courier New, a fixed-width font, at an overall width of 6.0, with columns
            // 1 to 3 at 1.2 each and column 3 right-aligned for the sales value.
            rt57.Style.FontName = "Courier New";
            rt57.Width = 6.0;
            rt57.Cols[1].Width = 1.2;
            rt57.Cols[2].Width = 1.2;
            rt57.Cols[3].Width = 1.2;

            rt57.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Header row 0 joins columns 1 to 2 under "Tax/Retail invoice issued". "Month" (column
            // 0) and "Total Value of Sales" (column 3) span both header rows, and row 1 supplies
            // the From/To sub-captions.
            rt57.Cells[0, 1].SpanCols = 2;
            rt57.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt57.Cells[0, 0].SpanRows = 2;
            rt57.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt57.Cells[0, 3].SpanRows = 2;
            rt57.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt57.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt57.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt57.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            
            GenerateRow(rt57, 0, "Month", "Tax/Retail invoice issued", "", "Total Value of Sales");
            GenerateRow(rt57, 1, "", "From Sl.No.", "To Sl.No.", "");

            // *************** SALES ****************** //
            rtSale.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtSale.Style.GridLines.All = new LineDef(Color.Black);
           
            // rtSale and rtPurchase share one layout: a 0.5 serial column, a 0.7 date column, and
            // value, VAT and total columns (5 to 7) that are right-aligned. Only the header row is
            // written here. The (8)=(6)+(7) caption states the arithmetic, but this method fills
            // no rows or totals in these tables.
            rtSale.Cols[0].Width = 0.5;
            
            rtSale.Cols[2].Width = 0.7;
            rtSale.Cols[5].Width = 1.1;
            rtSale.Cols[6].Width = 1.0;
            rtSale.Cols[7].Width = 1.2;
            
            rtSale.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right; 
            rtSale.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtSale.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtSale.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSale.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSale.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSale.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSale.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSale.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSale.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtSale.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;  

            GenerateRow(rtSale, 0, "Sl.No.\r(1)", "Tax Invoice No.\r(2)", "Date\r(3)", "TIN of the purchasing dealer\r(4)", "Goods with description\r(5)", "Value of goods(in Rs.)\r(6)", "VAT Paid(in Rs.)\r(7)","Total(in Rs.)\r(8)=(6)+(7)");

            // ***************** PURCHASE ******************* //
            rtPurchase.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPurchase.Style.GridLines.All = new LineDef(Color.Black);
            
            rtPurchase.Cols[0].Width = .5;
         
            rtPurchase.Cols[2].Width = 0.7;
            rtPurchase.Cols[5].Width = 1.1;
            rtPurchase.Cols[6].Width = 1.0;
            rtPurchase.Cols[7].Width = 1.2;
           
            rtPurchase.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPurchase.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPurchase.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPurchase.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPurchase.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPurchase.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPurchase.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPurchase.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPurchase.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPurchase.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPurchase.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The purchase header differs from the sales header only in naming the selling
            // dealer's TIN in column 4.
            GenerateRow(rtPurchase, 0, "Sl.No.\r(1)", "Tax Invoice No.\r(2)", "Date\r(3)", "TIN of the selling dealer\r(4)", "Goods with description\r(5)", "Value of goods(in Rs.)\r(6)", "VAT Paid(in Rs.)\r(7)", "Total(in Rs.)\r(8)=(6)+(7)");

            // ******* 02 *** //
            rtDec.Cells[0, 0].SpanCols = 2;
            // The long runs of spaces leave gaps in the printed line where the declarant's name
            // and status are written by hand.
            rtDec.Cells[0, 0].Text = "\rI(name)                                                      being (status)                " +
                                     "of the above business do hereby declare that the information given in this return is true and correct to the best of my knowledge and belief. \r\r";

            // Row 1 splits signature and seal in column 0 from the date of declaration in column
            // 1, while row 0's text spans both.
            rtDec.Cells[1, 0].Text = "Signature\r(with designation)\r\r" + "Seal\r\r";
            rtDec.Cells[1, 1].Text = "Date of declaration\r\r";

            rtSign.Style.Borders.All = new LineDef(".1pt", Color.Black);
           // rtSign gets an outer border but no grid lines. It is hosted in rtNote cell [4,1], so
           // the official-use box prints beside the notes.
           GenerateRow(rtSign, 0, " FOR OFFICIAL USE ONLY\r Period covered under the return \r Date of receipt of the return \r Amount of Tax paid along with return \r Mode of payment","");
           GenerateRow(rtSign, 1, "", "Signature with designation of the receiving officer.\r\r\r" + "Seal\r\r");

           rtNote.Cols[0].Width = 0.3;
           // Row 0 spans both columns for its heading. Rows 1 to 3 pair a number in the narrow 0.3
           // column with the note text.
           rtNote.Cells[0, 0].SpanCols = 2;

           GenerateRow(rtNote, 0, "Please note the following :", "");
           GenerateRow(rtNote, 1, "(1)", "This return along with payment must be presented on or before the 21st day of the month following the tax period in Box 02.");
           GenerateRow(rtNote, 2, "(2)", "In case the payment is made by a challan in the Bank, please enclose a copy of the same.");
           GenerateRow(rtNote, 3, "(3)", "You will be subject to interest and penalty as per the provisions of the Orissa Value Added Tax Act, 2004, if you-\r" +
                                          "* fail to file the return even if it is a 0 return\r" +
                                          "* make a late payment of tax\r" +
                                          "* make false declaration\r\r");

           // Row 4 has no text of its own and carries rtSign. BreakAfter forces a page break after
           // rtNote, so whatever follows it starts on a new page.
           rtNote.Cells[4, 1].RenderObject = rtSign;
           rtNote.BreakAfter = C1.C1Preview.BreakEnum.Page;

           // ********************* ANNEXURE-I *********************** //
          
           rtAnnexureI.Style.Borders.All = new LineDef(".1pt", Color.Black);
           rtAnnexureI.Style.GridLines.All = new LineDef(Color.Black);
           
           rtAnnexureI.Cols[0].Width = 0.3;
         
           rtAnnexureI.Cols[2].Width = 1.5;
           rtAnnexureI.Cols[3].Width = 1.5;
           rtAnnexureI.Cols[4].Width = 1.5;
           rtAnnexureI.Cols[5].Width = 1.5;

           rtAnnexureI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
           rtAnnexureI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
           rtAnnexureI.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
           rtAnnexureI.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
          
           rtAnnexureI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
           rtAnnexureI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
           rtAnnexureI.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
           rtAnnexureI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
           rtAnnexureI.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
           rtAnnexureI.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

          GenerateRow(rtAnnexureI, 0, "Sl.No.\r\r(1)", "Rate of tax on inputs purchased\r\r\r(2)", "Purchase price of input used excluding VAT\r\r(3)", "VAT paid on purchase of inputs on stock transferred\r\r(4)", "Creditable input tax\r(in Rs.)\r\r(5)","Non-Creditable input tax (in Rs.)\r(4-5)\r(6)");
          // For the 1% and 4% rows, the creditable column is left empty and the non-creditable
          // column repeats the tax paid. Only the 12.5% row shows StkTrnPCreditable.
          GenerateRow(rtAnnexureI, 1, "1.", "Purchase at 1% tax rate", StkTrnPurchase1.ToString(), StkTrnPTax1.ToString(), "", StkTrnPTax1.ToString());
          GenerateRow(rtAnnexureI, 2, "2.", "Purchase at 4% tax rate", StkTrnPurchase4.ToString(), StkTrnPTax4.ToString(), "", StkTrnPTax4.ToString());
          GenerateRow(rtAnnexureI, 3, "3.", "Purchase at 12.5% tax rate", StkTrnPurchase125.ToString(), StkTrnPTax125.ToString(), StkTrnPCreditable.ToString(), StkTrnPTax125.ToString());
          // The Total row sums each rate's purchase value and tax paid. Purchases of 100, 40 and
          // 300 give 440, and taxes of 1, 1.6 and 37.5 give 40.1. The non-creditable total repeats
          // that tax sum, and the creditable total repeats StkTrnPCreditable.
          GenerateRow(rtAnnexureI, 4, "4.", "Total", SwilConvert.ToString(StkTrnPurchase1 + StkTrnPurchase4 + StkTrnPurchase125), SwilConvert.ToString(StkTrnPTax1 + StkTrnPTax4 + StkTrnPTax125), StkTrnPCreditable.ToString(), SwilConvert.ToString(StkTrnPTax1 + StkTrnPTax4 + StkTrnPTax125));

          // The sign-off block puts the date on the left and signature and seal in a 3.0-wide
          // right column. Note rows 1 and 2 span both columns.
          rtAnnISign.Cols[1].Width = 3.0;
          rtAnnISign.Cells[1, 0].SpanCols = 2;
          rtAnnISign.Cells[2, 0].SpanCols = 2;

          GenerateRow(rtAnnISign, 0, "\rDate", "\rSignature\rSeal");
          GenerateRow(rtAnnISign, 1, "\rN.B:-\r(1)Dealer to calculate purchase value of inputs as well as VAT paid based on the corresponding inputs Used in the stock transferred to outside the state.", "");
          GenerateRow(rtAnnISign, 2, "(2)The creditable amount of input tax will be(12.5% - 4% = 8.5%)of the value of inputs purchased at 112.5% tax rate.", "");
           

          // ***************** ANNEXUREII ******************* //
          rtxtAnnIIHead.BreakBefore = C1.C1Preview.BreakEnum.Page;
          rtxtAnnIITableI.Style.TextAlignHorz = AlignHorzEnum.Center;
          rtxtAnnIITableII.Style.TextAlignHorz = AlignHorzEnum.Center;

          rtAnnIITableI.Style.Borders.All = new LineDef(".1pt", Color.Black);
          rtAnnIITableI.Style.GridLines.All = new LineDef(Color.Black);
        
          rtAnnIITableI.Cols[0].Width = 0.3;
          rtAnnIITableI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableI.Cols[2].Width = 2.0;
          rtAnnIITableI.Cols[3].Width = 2.0;
          rtAnnIITableI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
          rtAnnIITableI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
      
          rtAnnIITableI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableI.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

          GenerateRow(rtAnnIITableI, 0, "", "Rate of Tax\r(a)", "Value(in Rs.)\r(b)", "Tax(CST)(in Rs.)\r(c)");
          GenerateRow(rtAnnIITableI, 1, "i.", "Sale of goods @ 1%", ISTurnover1.ToString(), ISTax1.ToString());
          GenerateRow(rtAnnIITableI, 2, "ii.", "Sale of goods @ 2%", "", "");
          GenerateRow(rtAnnIITableI, 3, "iii.", "Sale of goods @ 4%", ISTurnover4.ToString(), ISTax4.ToString());
          GenerateRow(rtAnnIITableI, 4, "iv.", "Sale of goods @ 12.5%", ISTurnover125.ToString(), ISTax125.ToString());
          GenerateRow(rtAnnIITableI, 5, "v.", "Total", SwilConvert.ToString(ISTurnover1 + ISTurnover4 + ISTurnover125), SwilConvert.ToString(ISTax1 + ISTax4 + ISTax125));

          rtAnnIITableII.Style.Borders.All = new LineDef(".1pt", Color.Black);
          rtAnnIITableII.Style.GridLines.All = new LineDef(Color.Black);
         
          rtAnnIITableII.Cols[0].Width = 0.3;
          rtAnnIITableII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableII.Cols[2].Width = 2.0;
          rtAnnIITableII.Cols[3].Width = 2.0;
          rtAnnIITableII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
          rtAnnIITableII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
      
          rtAnnIITableII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableII.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
          rtAnnIITableII.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

          // Table II uses the same layout for purchases, but every amount cell, including the
          // total, is left empty.
          GenerateRow(rtAnnIITableII, 0, "", "Rate of Tax\r(a)", "Value(in Rs.)\r(b)", "Tax(CST)(in Rs.)\r(c)");
          GenerateRow(rtAnnIITableII, 1, "i.", "Purchase of goods @ 1%", "", "");
          GenerateRow(rtAnnIITableII, 2, "ii.", "Purchase of goods @ 4%", "", "");
          GenerateRow(rtAnnIITableII, 3, "iii.", "Purchase of goods @ 12.5%", "", "");
          GenerateRow(rtAnnIITableII, 4, "iv.", "Total", "", "");

          rtxtAnnIITableI02.Text = "02. Total CST payable as at column v(c) in the Table-I";

          rtAnnIISign.Cols[1].Width = 3.0;
          rtAnnIISign.Cells[1, 0].SpanCols = 2;

          GenerateRow(rtAnnIISign, 0, "\rDate", "\rSignature\rSeal");
          GenerateRow(rtAnnIISign, 1, "\r* Manufacturer will calculate the proportionate inputs(goods) used in the manufacturing of goods sold in interstate trade and calculate the purchase value of those inputs(goods) as well as input tax.", "");

          // ********************* ANNEXURE-IIA *********************** // 
         
          if (this.chkPrintBlankAnnx.Checked)
          {
              // This section runs only when chkPrintBlankAnnx is checked. It writes captions and
              // row labels but no amounts, producing blank annexures to complete by hand. When the
              // box is unchecked, none of the tables from Annexure IIA to VIA get styling or text
              // from this method.
              rtAnnIIA01.Cells[0, 0].Text = "01. Period for which the aforesaid information is furnished";
              rtAnnIIA01.Cells[0, 1].Text = "From:";
              rtAnnIIA01.Cells[1, 1].Text = "To  :";

              // Each annexure heading from here on sets BreakBefore, so every annexure opens on
              // its own page.
              rtxtAnnIIAHead.BreakBefore = C1.C1Preview.BreakEnum.Page;
              rtxtAnnIIATableI.Style.TextAlignHorz = AlignHorzEnum.Center;
              rtxtAnnIIATableII.Style.TextAlignHorz = AlignHorzEnum.Center;

              rtAnnIIATableI.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnIIATableI.Style.GridLines.All = new LineDef(Color.Black);
             
              rtAnnIIATableI.Cols[0].Width = 0.3;
              rtAnnIIATableI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableI.Cols[2].Width = 2.0;
              rtAnnIIATableI.Cols[3].Width = 2.0;
              rtAnnIIATableI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIIATableI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
             
              rtAnnIIATableI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableI.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

              GenerateRow(rtAnnIIATableI, 0, "", "Rate of Tax\r(a)", "Value(in Rs.)\r(b)", "Tax(CST)(in Rs.)\r(c)");
              GenerateRow(rtAnnIIATableI, 1, "i.", "Sale of goods @ 1%", "", "");
              GenerateRow(rtAnnIIATableI, 2, "iii.", "Sale of goods @ 4%", "", "");
              GenerateRow(rtAnnIIATableI, 3, "iv.", "Sale of goods @ 12.5%", "", "");
              GenerateRow(rtAnnIIATableI, 4, "v.", "Total", "", "");

              rtAnnIIATableII.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnIIATableII.Style.GridLines.All = new LineDef(Color.Black);
            
              rtAnnIIATableII.Cols[0].Width = 0.3;
              rtAnnIIATableII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableII.Cols[2].Width = 2.0;
              rtAnnIIATableII.Cols[3].Width = 2.0;
              rtAnnIIATableII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIIATableII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
             
              rtAnnIIATableII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableII.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIATableII.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

              GenerateRow(rtAnnIIATableII, 0, "", "Rate of Tax\r(a)", "Value(in Rs.)\r(b)", "Tax(CST)(in Rs.)\r(c)");
              GenerateRow(rtAnnIIATableII, 1, "i.", "Purchase of goods @ 1%", "", "");
              GenerateRow(rtAnnIIATableII, 2, "ii.", "Purchase of goods @ 4%", "", "");
              GenerateRow(rtAnnIIATableII, 3, "iii.", "Purchase of goods @ 12.5%", "", "");
              GenerateRow(rtAnnIIATableII, 4, "iv.", "Total", "", "");

              rtAnnIIASign.Cols[1].Width = 3.0;
              rtAnnIIASign.Cells[1, 0].SpanCols = 2;

              GenerateRow(rtAnnIIASign, 0, "\rDate", "\rSignature\rSeal");
              GenerateRow(rtAnnIIASign, 1, "\rN.B :\r* in case of dealers who have already reduced ITC on account of CST payable less than the corresponding ITC, Shall deduct the amount already reduced at column 07 and the balance if any at column 8 to be reduced in the present return.", "");

              // ********************* ANNEXURE-III *********************** //

              rtxtAnnIIIHead.BreakBefore = C1.C1Preview.BreakEnum.Page;
              rtxtAnnIIITableI.Style.TextAlignHorz = AlignHorzEnum.Center;
              rtxtAnnIIITableII.Style.TextAlignHorz = AlignHorzEnum.Center;

              rtAnnIIITableI.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnIIITableI.Style.GridLines.All = new LineDef(Color.Black);
            
              rtAnnIIITableI.Cols[0].Width = 0.3;
              rtAnnIIITableI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableI.Cols[2].Width = 2.0;
              rtAnnIIITableI.Cols[3].Width = 2.0;
              rtAnnIIITableI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIIITableI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
             
              rtAnnIIITableI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableI.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

              // Annexure III's two tables share captions and layout. The second continues the
              // numbering at 04 to 06.
              GenerateRow(rtAnnIIITableI, 0, "", "Purchase of Capital goods (within the state) Tax rate wise (in Rs.)", "Purchase Price of Capital goods excluding VAT\r'A'", "VAT Paid\r\r'B'");
              GenerateRow(rtAnnIIITableI, 1, "01.", "4% Tax Rate", "", "");
              GenerateRow(rtAnnIIITableI, 2, "02.", "12.5% Tax Rate", "", "");
              GenerateRow(rtAnnIIITableI, 3, "03.", "Total", "", "");

              rtAnnIIITableII.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnIIITableII.Style.GridLines.All = new LineDef(Color.Black);
              
              rtAnnIIITableII.Cols[0].Width = 0.3;
              rtAnnIIITableII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableII.Cols[2].Width = 2.0;
              rtAnnIIITableII.Cols[3].Width = 2.0;
              rtAnnIIITableII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIIITableII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
             
              rtAnnIIITableII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableII.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIITableII.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

              GenerateRow(rtAnnIIITableII, 0, "", "Purchase of Capital goods (within the state) Tax rate wise (in Rs.)", "Purchase Price of Capital goods excluding VAT\r'A'", "VAT Paid\r\r'B'");
              GenerateRow(rtAnnIIITableII, 1, "04.", "4% Tax Rate", "", "");
              GenerateRow(rtAnnIIITableII, 2, "05.", "12.5% Tax Rate", "", "");
              GenerateRow(rtAnnIIITableII, 3, "06.", "Total", "", "");

              rtAnnIIISign.Cols[1].Width = 3.0;
              rtAnnIIISign.Cells[1, 0].SpanCols = 2;
              
              GenerateRow(rtAnnIIISign, 0, "\rDate", "\rSignature\rSeal");
              GenerateRow(rtAnnIIISign, 1, "\r* The unadjusted balance ITC as per the provisions existing before amendment of Rule 11 shall be adjusted in the tax period in which OVAT(Amendment)Rules 2009 comes into force.", "");

              // ********************* ANNEXURE-IIIA *********************** //
              rtxtAnnIIIAHead.BreakBefore = C1.C1Preview.BreakEnum.Page;
              rtxtAnnIIIATableI.Style.TextAlignHorz = AlignHorzEnum.Center;
              rtxtAnnIIIATableII.Style.TextAlignHorz = AlignHorzEnum.Center;

              rtAnnIIIATableI.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnIIIATableI.Style.GridLines.All = new LineDef(Color.Black);
             
              rtAnnIIIATableI.Cols[0].Width = 0.3;
              rtAnnIIIATableI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              // Annexure IIIA's first table has seven columns. The three right-most, for
              // consideration value, value for the period and output tax due, are 0.9 wide and
              // right-aligned, and three empty numbered rows follow the header.
              rtAnnIIIATableI.Cols[2].Width = 1.3;
              rtAnnIIIATableI.Cols[3].Width = 1.3;
              rtAnnIIIATableI.Cols[4].Width = 0.9;
              rtAnnIIIATableI.Cols[5].Width = 0.9;
              rtAnnIIIATableI.Cols[6].Width = 0.9;
              rtAnnIIIATableI.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIIIATableI.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIIIATableI.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

              rtAnnIIIATableI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableI.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableI.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableI.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableI.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;

              GenerateRow(rtAnnIIIATableI, 0, "Sl.No.\r\r\r(1)", "Name & Address With TIN\r\r\r\r(2)", "Agreement & Date\r\r\r\r(3)", "Period for Which transferred\r\r\r(4)" , "Consideration Value (in Rs.)\r\r\r(5)", "Consideration Value for the tax period (in Rs.)\r(6)", "Output tax due for the tax period (in Rs.)\r\r(7)");
              GenerateRow(rtAnnIIIATableI, 1, "i.", "", "", "", "", "", "");
              GenerateRow(rtAnnIIIATableI, 2, "ii.", "", "", "", "", "", "");
              GenerateRow(rtAnnIIIATableI, 3, "iii.", "", "", "", "", "", "");

              rtAnnIIIATableII.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnIIIATableII.Style.GridLines.All = new LineDef(Color.Black);
           
              rtAnnIIIATableII.Cols[0].Width = 0.3;
              rtAnnIIIATableII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableII.Cols[2].Width = 2.0;
              rtAnnIIIATableII.Cols[3].Width = 2.0;
              rtAnnIIIATableII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIIIATableII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            
              rtAnnIIIATableII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableII.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIIIATableII.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

              GenerateRow(rtAnnIIIATableII, 0, "", "Rate of Tax", "Purchase Price excluding VAT\r'A'", "VAT Paid\r\r'B'");
              GenerateRow(rtAnnIIIATableII, 1, "i.", "Goods at 4% tax rate", "", "");
              GenerateRow(rtAnnIIIATableII, 2, "ii.", "Goods at 12.5% tax rate", "", "");
              GenerateRow(rtAnnIIIATableII, 3, "iii.", "Total(Creditable Input Tax)", "", "");

              rtAnnIIIASign.Cols[1].Width = 3.0;
              rtAnnIIIASign.Cells[1, 0].SpanCols = 2;
              
              GenerateRow(rtAnnIIIASign, 0, "\rDate", "\rSignature\rSeal");
              GenerateRow(rtAnnIIIASign, 1, "\r* The unadjusted balance ITC as per the provisions existing before amendment of sub rule(2) of the Rule 11 shall be adjusted in the tax period in which OVAT(Amendment)Rules 2009 comes into force.", "");

              // ********************* ANNEXURE-IV *********************** //
            
              rtxtAnnIVHead.BreakBefore = C1.C1Preview.BreakEnum.Page;
              
              rtAnnIVDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnIVDetail.Style.GridLines.All = new LineDef(Color.Black);  
                       
              rtAnnIVDetail.Cols[0].Width = 0.3;
              rtAnnIVDetail.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cols[2].Width = 0.9;
              rtAnnIVDetail.Cols[3].Width = 0.9;
              rtAnnIVDetail.Cols[4].Width = 0.9;
              rtAnnIVDetail.Cols[5].Width = 0.9;
              rtAnnIVDetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIVDetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIVDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnIVDetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right; 

              rtAnnIVDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center; 
    
              rtAnnIVDetail.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnIVDetail.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;

              // Annexure IV has a two-row header. Columns 0 to 2, 5 and 6 are set to span both
              // rows, and "Deductions" in column 3 spans into column 4 above the row-1
              // sub-captions (d) and (e). Rows 2 to 17 are numbered 1 to 16, and row 18 is the
              // Total.
              rtAnnIVDetail.Cells[0, 0].SpanRows = 2;
              rtAnnIVDetail.Cells[0, 1].SpanRows = 2;
              rtAnnIVDetail.Cells[0, 2].SpanRows = 2;
              rtAnnIVDetail.Cells[0, 3].SpanCols = 2;
              
              rtAnnIVDetail.Cells[0, 4].SpanCols = 2;
              rtAnnIVDetail.Cells[0, 5].SpanRows = 2;
              rtAnnIVDetail.Cells[0, 6].SpanRows = 2;

              GenerateRow(rtAnnIVDetail, 0, "Sl.No.\r\r\r(a)", "Nature of works as per Appendix to the Rule\r\r\r(b)", "Gross Payment Received\r\r(c)", "Deductions", "", "TTO*\r\r\r\r(f)", "Remarks\r\r\r\r(g)");
              GenerateRow(rtAnnIVDetail, 1, "", "", "", "On account of labour and Service charges\r(d)", "Others\r\r\r(e)", "", "");
              GenerateRow(rtAnnIVDetail, 2, "1.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 3, "2.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 4, "3.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 5, "4.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 6, "5.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 7, "6.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 8, "7.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 9, "8.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 10, "9.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 11, "10.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 12, "11.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 13, "12.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 14, "13.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 15, "14.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 16, "15.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 17, "16.", "", "", "", "", "", "");
              GenerateRow(rtAnnIVDetail, 18, "17.", "Total", "", "", "","", "");

              rtAnnIVSign.Cols[1].Width = 3.0;
              rtAnnIVSign.Cells[1, 0].SpanCols = 2;

              GenerateRow(rtAnnIVSign, 0, "\rDate", "\rSignature\rSeal");
              // The note ties the 17(f) total to serial 41 of Part C, which the main grid fills
              // from Tot41Amt.
              GenerateRow(rtAnnIVSign, 1, "\r* The total at 17(f) be taken to Sl.No.41 of Part-C of the return.", "");

              // ********************* ANNEXURE-V *********************** //
              rtxtAnnVHead.BreakBefore = C1.C1Preview.BreakEnum.Page;
              rtxtAnnVTableI.Style.TextAlignHorz = AlignHorzEnum.Center;
              rtxtAnnVTableII.Style.TextAlignHorz = AlignHorzEnum.Center;
              rtxtAnnVTableIII.Style.TextAlignHorz = AlignHorzEnum.Center;
              rtxtAnnVTableIV.Style.TextAlignHorz = AlignHorzEnum.Center;

              rtAnnVTableI.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnVTableI.Style.GridLines.All = new LineDef(Color.Black);
             rtAnnVTableI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableI.Cols[0].Width = 0.3;
              rtAnnVTableI.Cols[2].Width = 1.00;
              rtAnnVTableI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableI.Cols[3].Width = 1.00;
              rtAnnVTableI.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableI.Cols[5].Width = 1.00;
              rtAnnVTableI.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableI.Cols[6].Width = 1.00;
              rtAnnVTableI.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableI.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableI.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableI.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableI.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableI.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableI.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableI.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;        

              GenerateRow(rtAnnVTableI, 0, "Sl.No.\r(1)", "Credit note number and date\r\r(2)", "Value (in Rs.)\r\r(3)", "Tax component (in Rs.)\r(4)", "Debit note number and date\r(5)", "Value (in Rs.)\r\r(6)" , "Tax component (in Rs.)\r(7)");
              GenerateRow(rtAnnVTableI, 1, "1.", "", "", "", "", "", "");
              GenerateRow(rtAnnVTableI, 2, "2.", "", "", "", "", "", "");
              GenerateRow(rtAnnVTableI, 3, "3.", "", "", "", "", "", "");
              GenerateRow(rtAnnVTableI, 4, "4.", "", "", "", "", "", "");

              rtAnnVTableII.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnVTableII.Style.GridLines.All = new LineDef(Color.Black);
              rtAnnVTableII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableII.Cols[0].Width = 0.3;
              rtAnnVTableII.Cols[2].Width = 1.50;
              rtAnnVTableII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableII.Cols[3].Width = 1.50;
              rtAnnVTableII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableII.Cols[4].Width = 1.50;
              rtAnnVTableII.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableII.Cols[5].Width = 1.50;
              rtAnnVTableII.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableII.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableII.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableII.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableII.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
         
              GenerateRow(rtAnnVTableII, 0, "Sl.No.\r(1)", "Rate of tax\r\r(2)", "Total value of credit note received (in Rs.)\r(3)", "Total tax effect of credit notes received (in Rs.)\r(4)", "Total value of debit note received (in Rs.)\r(5)", "Total tax effect of debit notes received (in Rs.)\r(6)");
              GenerateRow(rtAnnVTableII, 1, "i.", "1%", "", "", "", "");
              GenerateRow(rtAnnVTableII, 2, "ii.", "4%", "", "", "", "");
              GenerateRow(rtAnnVTableII, 3, "iii.", "12.5%", "", "", "", "");
              GenerateRow(rtAnnVTableII, 4, "iv.", "20%", "", "", "", "");
              GenerateRow(rtAnnVTableII, 5, "v.", "Total", "", "", "", "");

              rtAnnVTableIII.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnVTableIII.Style.GridLines.All = new LineDef(Color.Black);
              rtAnnVTableIII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIII.Cols[0].Width = 0.3;
              rtAnnVTableIII.Cols[2].Width = 1.00;
              rtAnnVTableIII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIII.Cols[3].Width = 1.00;
              rtAnnVTableIII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIII.Cols[5].Width = 1.00;
              rtAnnVTableIII.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIII.Cols[6].Width = 1.00;
              rtAnnVTableIII.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIII.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIII.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIII.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIII.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIII.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIII.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIII.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;

              GenerateRow(rtAnnVTableIII, 0, "Sl.No.\r(1)", "Credit note number and date\r\r(2)", "Value (in Rs.)\r\r(3)", "Tax component (in Rs.)\r(4)", "Debit note number and date\r(5)", "Value (in Rs.)\r\r(6)", "Tax component (in Rs.)\r(7)");
              GenerateRow(rtAnnVTableIII, 1, "1.", "", "", "", "", "", "");
              GenerateRow(rtAnnVTableIII, 2, "2.", "", "", "", "", "", "");
              GenerateRow(rtAnnVTableIII, 3, "3.", "", "", "", "", "", "");
              GenerateRow(rtAnnVTableIII, 4, "4.", "", "", "", "", "", "");

              rtAnnVTableIV.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnVTableIV.Style.GridLines.All = new LineDef(Color.Black);
              rtAnnVTableIV.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIV.Cols[0].Width = 0.3;
              rtAnnVTableIV.Cols[2].Width = 1.5;
              rtAnnVTableIV.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIV.Cols[3].Width = 1.5;
              rtAnnVTableIV.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIV.Cols[4].Width = 1.5;
              rtAnnVTableIV.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIV.Cols[5].Width = 1.5;
              rtAnnVTableIV.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVTableIV.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIV.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIV.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIV.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIV.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVTableIV.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
         
              GenerateRow(rtAnnVTableIV, 0, "Sl.No.\r(1)", "Rate of tax\r\r(2)", "Total value of credit note received (in Rs.)\r(3)", "Total tax effect of credit notes received (in Rs.)\r(4)", "Total value of debit note received (in Rs.)\r(5)", "Total tax effect of debit notes received (in Rs.)\r(6)");
              GenerateRow(rtAnnVTableIV, 1, "i.", "1%", "", "", "", "");
              GenerateRow(rtAnnVTableIV, 2, "ii.", "4%", "", "", "", "");
              GenerateRow(rtAnnVTableIV, 3, "iii.", "12.5%", "", "", "", "");
              GenerateRow(rtAnnVTableIV, 4, "iv.", "20%", "", "", "", "");
              GenerateRow(rtAnnVTableIV, 5, "v.", "Total", "", "", "", "");

              rtAnnVSign.Cols[1].Width = 3.0;
              rtAnnVSign.Cells[1, 0].SpanCols = 2;
              rtAnnVSign.Cells[2, 0].SpanCols = 2;

              GenerateRow(rtAnnVSign, 0, "\rDate", "\rSignature\rSeal");
              // The two notes send the Table II and Table IV totals to serials 24/25 in Part B and
              // 43/44 in Part C. The main grid prints these as NIL.
              GenerateRow(rtAnnVSign, 1, "\r* Input tax required to be decreased or increased as a result of receipt of credit note and debit note as worked out at box 4(v) or 6(v) in Table-II shall be taken to Part-B of the return for adjustment at Sl.No.24 and/or 25", "");
              GenerateRow(rtAnnVSign, 2, "\r* Output tax required to be decreased or increased as a result of issue of credit note and debit note as worked out column 4(v) or 6(v) in Table-IV shall be taken to Part-C of the return for adjustment at Sl.No.43 and/or 44", "");

              // ********************* ANNEXURE-VI *********************** //
              rtxtAnnVIHead.BreakBefore = C1.C1Preview.BreakEnum.Page;
 
              rtAnnVIDetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnVIDetail.Style.GridLines.All = new LineDef(Color.Black);
              rtAnnVIDetail.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              
              rtAnnVIDetail.Cols[0].Width = 0.3;
              rtAnnVIDetail.Cols[2].Width = 0.8;
              rtAnnVIDetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIDetail.Cols[3].Width = 0.8;
              rtAnnVIDetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right; 
              rtAnnVIDetail.Cols[4].Width = 0.8;
              rtAnnVIDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIDetail.Cols[5].Width = 0.8;
              rtAnnVIDetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIDetail.Cols[6].Width = 0.8;
              rtAnnVIDetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

              rtAnnVIDetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIDetail.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIDetail.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIDetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIDetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIDetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIDetail.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIDetail.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
            
         
              // Annexure VI has eight columns. Column 7 is defined by its caption as (4) minus
              // (6), but rows (a) to (e) are left blank.
              GenerateRow(rtAnnVIDetail, 0, "Sl.No.\r\r\r(1)", "Name of the goods\r\r\r\r(2)", "Purchase Value excluding tax\r\r(3)", "Tax paid on purchase\r\r\r(4)" , "Sale value excluding tax\r\r\r(5)", "Tax paid on sales\r\r\r(6)", "Excess input tax over output tax{(4)-(6)}*\r(7)", "Remark\r\r\r\r(8)");
              GenerateRow(rtAnnVIDetail, 1, "(a)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIDetail, 2, "(b)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIDetail, 3, "(c)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIDetail, 4, "(d)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIDetail, 5, "(e)", "Total", "", "", "", "", "", "");

              rtAnnVISign.Cols[1].Width = 3.0;
              rtAnnVISign.Cells[1, 0].SpanCols = 2;

              GenerateRow(rtAnnVISign, 0, "\rDate", "\rSignature\rSeal");
              GenerateRow(rtAnnVISign, 1, "\r* Total of column 7(e) is equal to (4)(e)-(6)(e)", "");

              // ********************* ANNEXURE-VIA *********************** //
              rtxtAnnVIAHead.BreakBefore = C1.C1Preview.BreakEnum.Page;

              // Column 0 is widened to 3.15 so the period caption fits. Row 1, column 0, is
              // right-aligned and holds "From :" and "To :" on two lines.
              rtAnnVIA01.Cols[0].Width = 3.15;
              rtAnnVIA01.Cells[0, 0].Text = "01. Period for which the aforesaid information is furnished";
              rtAnnVIA01.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIA01.Cells[0, 1].Text = " ";
              rtAnnVIA01.Cells[1, 0].Text = "From :\rTo :";
              rtAnnVIADetail.Style.Borders.All = new LineDef(".1pt", Color.Black);
              rtAnnVIADetail.Style.GridLines.All = new LineDef(Color.Black);
              rtAnnVIADetail.Cols[0].Width = 0.3;
              rtAnnVIADetail.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cols[2].Width = 0.7;
              rtAnnVIADetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIADetail.Cols[3].Width = 0.7;
              rtAnnVIADetail.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIADetail.Cols[4].Width = 0.7;
              rtAnnVIADetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIADetail.Cols[5].Width = 0.7;
              rtAnnVIADetail.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIADetail.Cols[6].Width = 0.7;
              rtAnnVIADetail.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIADetail.Cols[7].Width = 0.7;
              rtAnnVIADetail.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIADetail.Cols[8].Width = 0.7;
              rtAnnVIADetail.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;
              rtAnnVIADetail.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 6].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 7].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 8].Style.TextAlignHorz = AlignHorzEnum.Center;
              rtAnnVIADetail.Cells[0, 9].Style.TextAlignHorz = AlignHorzEnum.Center;

              // The VIA header carries ten captions. Columns 2 to 8 are 0.7 wide and right-aligned
              // for the amounts, and rows (a) to (e) are left blank below it.
              GenerateRow(rtAnnVIADetail, 0, "Sl.No.\r\r\r(1)", "Name of the goods\r\r\r\r(2)", "Purchase value excluding tax\r(3)", "Tax paid on purchase\r\r\r(4)", "Sale value excluding tax\r\r(5)", "Tax paid on sale\r\r\r(6)", "Excess input tax over output tax{(4)-(6)}\r(7)", "Deduct tax already reversed\r\r(8)", "Balanced to be reversed\r\r(9)", "Remark\r\r\r\r(10)");
              GenerateRow(rtAnnVIADetail, 1, "(a)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIADetail, 2, "(b)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIADetail, 3, "(c)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIADetail, 4, "(d)", "", "", "", "", "", "", "");
              GenerateRow(rtAnnVIADetail, 5, "(e)", "Total", "", "", "", "", "", "");

              rtAnnVIASign.Cols[1].Width = 3.0;
              rtAnnVIASign.Cells[1, 0].SpanCols = 2;

              GenerateRow(rtAnnVIASign, 0, "\rDate", "\rSignature\rSeal");
              // The note's two formulas define columns 7 and 9 of this table and send the result
              // to serial 21(iii) in Part B.
              GenerateRow(rtAnnVIASign, 1, "\r* Total of 7(v) = 4(v)-6(v)" + "\r** Total of 9(v) = 7(v)-8(v)[to be taken to Sl.No.21(iii)]", "");
          }

          // ************ TAX TYPE ********** //
          rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
          rtTxType.Style.GridLines.All = new LineDef(Color.Black);

          rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
          // In the tax-type legend, rows 0 and 18 span all three columns as titles for sales and
          // purchases. Rows 2, 8, 19 and 25 join columns 1 to 2 for the "Within State" and "Inter
          // State" subheads.
          rtTxType.Cells[0, 0].SpanCols = 3;
          rtTxType.Cells[2, 1].SpanCols = 2;
          rtTxType.Cells[8, 1].SpanCols = 2;
          rtTxType.Cells[19, 1].SpanCols = 2;
          rtTxType.Cells[25, 1].SpanCols = 2;
          rtTxType.Cells[18, 0].SpanCols = 3;

          // Column 0 (serial) is 0.6 and column 1 (description) is 2.0. Column 2, which shows the
          // tax-type values, has no width set here.
          rtTxType.Cols[0].Width = 0.6;
          rtTxType.Cols[1].Width = 2.0;

          rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
          rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
          rtTxType.Cells[18, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
          rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
          rtTxType.Cells[8, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
          rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
          rtTxType.Cells[19, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
          rtTxType.Cells[25, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

          // The title and subhead cells get bold italic 13-point type. Row 1's three column
          // captions are bold only.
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

          rtTxType.Cells[8, 0].Style.FontBold = true;
          rtTxType.Cells[8, 0].Style.FontSize = 13f;
          rtTxType.Cells[8, 0].Style.FontItalic = true;

          rtTxType.Cells[8, 1].Style.FontBold = true;
          rtTxType.Cells[8, 1].Style.FontSize = 13f;
          rtTxType.Cells[8, 1].Style.FontItalic = true;

          rtTxType.Cells[18, 0].Style.FontBold = true;
          rtTxType.Cells[18, 0].Style.FontSize = 13f;
          rtTxType.Cells[18, 0].Style.FontItalic = true;

          rtTxType.Cells[19, 0].Style.FontBold = true;
          rtTxType.Cells[19, 0].Style.FontSize = 13f;
          rtTxType.Cells[19, 0].Style.FontItalic = true;
         
          rtTxType.Cells[19, 1].Style.FontBold = true;
          rtTxType.Cells[19, 1].Style.FontItalic = true;
          rtTxType.Cells[19, 1].Style.FontSize = 13f;

          rtTxType.Cells[25, 0].Style.FontBold = true;
          rtTxType.Cells[25, 0].Style.FontItalic = true;
          rtTxType.Cells[25, 0].Style.FontSize = 13f;

          rtTxType.Cells[25, 1].Style.FontBold = true;
          rtTxType.Cells[25, 1].Style.FontItalic = true;
          rtTxType.Cells[25, 1].Style.FontSize = 13f;

          GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
          GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");

          GenerateRow(rtTxType, 2, "(a)", "Within State", "");

          // Each within-state sales row combines two SystemClass.General values with + in the Tax
          // Type column, one for each of the paired sales settings.
          GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
          GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);

          GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
          GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);

          GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM);

          GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
          // Interstate sales rows run from index 10 to 17. Each shows a single SystemClass.General
          // value for its form or CST category.
          GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
          GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
          GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
          GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);

          GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
          GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
          GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);

          GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);

          // Row 18 opens the purchase half, which mirrors the sales half line for line using the
          // PURCH and PI value sets.
          GenerateRow(rtTxType, 18, "Tax Types for Purchase", "", "");
          GenerateRow(rtTxType, 19, "(a)", "Within State", "");

          GenerateRow(rtTxType, 20, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT);
          GenerateRow(rtTxType, 21, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM);

          GenerateRow(rtTxType, 22, "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP);
          GenerateRow(rtTxType, 23, "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);

          GenerateRow(rtTxType, 24, "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM);

          GenerateRow(rtTxType, 25, "(b)", "Inter State", "");
          // Purchase interstate rows run from index 26 to 33, directly under the subhead at row
          // 25, each with one SystemClass.General value.
          GenerateRow(rtTxType, 26, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS);
          GenerateRow(rtTxType, 27, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS);
          GenerateRow(rtTxType, 28, "(iii)", "Against Form F", SystemClass.General._PIF_IS);
          GenerateRow(rtTxType, 29, "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS);

          GenerateRow(rtTxType, 30, "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS);
          GenerateRow(rtTxType, 31, "(vi)", "Against Form  C", SystemClass.General._PIC_IS);
          GenerateRow(rtTxType, 32, "(vii)", "Without Form  C", SystemClass.General._PIW_IS);

          GenerateRow(rtTxType, 33, "(viii)", "CST 0%", SystemClass.General._PI0_IS);

        }
    }
}
