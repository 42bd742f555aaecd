/*
 * Builds the printed layout of an annual audit report under the J&K VAT Act, with sections for
 * dealer particulars, turnover, output and input tax, quarterly figures, blank schedules,
 * certification and a tax-type legend. The work runs in one method, PrintForm, which configures
 * render tables that are fields of this partial class: it sets column widths, hidden columns,
 * spans, borders, alignment and fonts, then fills rows through GenerateRow. Company details and
 * tax rates come from SystemClass.General, and amounts come from this class's own fields. Those
 * values are read at call time, so they must be computed before PrintForm runs, or their current
 * values print.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Xml.Serialization;
using GeneralClass;

using C1.C1Preview;

namespace Dravevo.VATForms.JK
{
    public partial class VatForm53JK : BaseVATFormNew
    {
        /// <summary>
        /// Each table is first given its widths, spans, visibility and styles, and then its rows
        /// are filled. A GenerateRow call passes the table, a row index and one text per column,
        /// four or seven in all. Trailing texts passed as "" line up with the columns this method
        /// hides. Many rows are left blank for filling in by hand.
        /// </summary>
        public void PrintForm()
        {
            // Forces a page break after the rt34 table wherever it is placed in the document.
            // Setting it first does not matter, because it is only a property that is read when
            // the document is laid out.
            rt34.BreakAfter = BreakEnum.Page;

            // Holds the printed address for item 2. The chain below always assigns it, because
            // every combination of empty and non-empty company address and station is covered.
            string sAdd = "";

            // The branches are tested in order, in pairs. For each combination of address and
            // station, the first branch of the pair catches a pincode of "" or "0" and leaves the
            // pincode out. The second branch of the pair gets every other pincode and appends it
            // after a hyphen.
            if (SystemClass.General.gblstrCompanyAdd == "" && SystemClass.General.gblstrStation != "" && (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                sAdd = SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" && SystemClass.General.gblstrStation != "" && (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                // With no company address, station S and pincode P, this gives "S-P".
                sAdd = SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" && SystemClass.General.gblstrStation == "" && (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                sAdd = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" && SystemClass.General.gblstrStation == "" && (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                sAdd = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" && SystemClass.General.gblstrStation == "" && (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                // When all three parts are empty or "0", the address cell gets a single space
                // instead of an empty string.
                sAdd = " ";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" && SystemClass.General.gblstrStation == "" && (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                // With only a pincode set, the bare pincode is printed as the address.
                sAdd = SystemClass.General.gblstrPincode;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" && SystemClass.General.gblstrStation != "" && (SystemClass.General.gblstrPincode == "" || SystemClass.General.gblstrPincode == "0"))
            {
                // Company address A and station S are joined with a comma and a space, giving "A,
                // S".
                sAdd = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" && SystemClass.General.gblstrStation != "" && (SystemClass.General.gblstrPincode != "" || SystemClass.General.gblstrPincode != "0"))
            {
                // This is the full form, "A, S-P". For example, an address A, station S and
                // pincode P print as "A, S-P".
                sAdd = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation + "-" + SystemClass.General.gblstrPincode;
            }
            
            // Column 0 holds the item number, column 1 the label and column 2 the colon separator.
            // Column 3, which gets the value, keeps its default width.
            rt1to9.Cols[0].Width = 0.2;
            rt1to9.Cols[1].Width = 2.5;
            rt1to9.Cols[2].Width = 0.1;
            // Rows 0 to 9 carry items 1 to 9. Only the name, address, TIN and PAN rows get data;
            // the rest are printed empty.
            GenerateRow(rt1to9, 0, "1.", "Name of the Dealer/Person", ":", SystemClass.General.gblstrCompanyName);
            GenerateRow(rt1to9, 1, "2.", "Address(principal place of business)", ":", sAdd);
            GenerateRow(rt1to9, 2, "3.", "Tax Idendification No. under J&K VAT Act", ":",SystemClass.General.gblstrLIC1);
            // This is an unnumbered sub-line of item 3, so its number cell is "".
            GenerateRow(rt1to9, 3, "", "Registration No. under CST Act", ":", "");
            GenerateRow(rt1to9, 4, "4.", "Constitution of the dealer", ":", "");
            GenerateRow(rt1to9, 5, "5.", "Income Tax PAN No.", ":", SystemClass.General.gblstrPAN);

            GenerateRow(rt1to9, 6, "6.", "Period under audit", ":", "");
            GenerateRow(rt1to9, 7, "7.", "Address of All Branches and Manufacturing units Within the State", ":", "");
            GenerateRow(rt1to9, 8, "8.", "Address of All Branches and Manufacturing units outside the State", ":", "");
            // Item 9 has no colon and no value, because its choices are laid out in rtBusiness
            // just below.
            GenerateRow(rt1to9, 9, "9.", "Nature of Business", "", "");

            // Widths are set for columns 0 to 4 only. The render objects below use columns 1 to 6,
            // so columns 5 and 6 keep their default width.
            rtBusiness.Cols[0].Width = .2;
            rtBusiness.Cols[1].Width = .8;
            rtBusiness.Cols[2].Width = 1;
            rtBusiness.Cols[3].Width = .8;
            rtBusiness.Cols[4].Width = .8;
            
            // Six existing render objects (Resale through Lessor) are placed side by side in row
            // 0. They are nested inside the table cells, not turned into text.
            rtBusiness.Cells[0, 1].RenderObject = Resale;
            rtBusiness.Cells[0, 2].RenderObject = Manufacture;
            rtBusiness.Cells[0, 3].RenderObject = Importer;            
            rtBusiness.Cells[0, 4].RenderObject = Exporter;
            rtBusiness.Cells[0, 5].RenderObject = WorksContractor;
            rtBusiness.Cells[0, 6].RenderObject = Lessor;
            

            // Column 0 holds the item number and column 1 the "(a)"–"(d)" markers. Column 3 is
            // hidden, so column 2 is the last visible one.
            rt10to13.Cols[0].Width = 0.2;
            rt10to13.Cols[1].Width = 0.2;
            rt10to13.Cols[3].Visible = false;

            // Rows 0, 1 and 6 have no sub-marker. Spanning column 1 over two columns lets their
            // long label fill both the marker and text columns.
            rt10to13.Cells[0, 1].SpanCols = 2;
            rt10to13.Cells[1, 1].SpanCols = 2;
            rt10to13.Cells[6, 1].SpanCols = 2;

            GenerateRow(rt10to13, 0, "10.","Change in the nature of business(if any)\r(The brief particulars of such change)","","");
            GenerateRow(rt10to13, 1, "11.", "Change in the constitution\r(The brief particulars of such change)", "", "");
            // For rows 2 to 5, column 1 holds the marker and column 2 the description. Column 2
            // gets that text because these rows are not spanned.
            GenerateRow(rt10to13, 2, "12.", "(a)", "Books of account maintained.\r(In case books of account are maintained in a computer system, mention the books of account generated by such computer system)", "");
            GenerateRow(rt10to13, 3, "", "(b)", "List of books of account examined.", "");
            GenerateRow(rt10to13, 4, "", "(c)", "Method of Accounting followed and brief particulars of change, if any.", "");
            GenerateRow(rt10to13, 5, "", "(d)", "Method of valuation of stock and brief particulars of change, if any.", "\r");
            // Each cell in this row starts with "\r", so all of them begin one line lower. This
            // leaves an empty line before item 13 while keeping the number and label level.
            GenerateRow(rt10to13, 6, "\r13.", "\rClasses of main goods dealt with by the dealer (Schedule entry wise classification of goods for sale as claimed by the dealer/person.)  ", "\r", "\r");

            // This bordered grid is repeated for every schedule table below: a 0.1pt black outer
            // border plus black grid lines between cells.
            rt13.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt13.Style.GridLines.All = new LineDef(Color.Black);
            // Column 0 is narrow for the serial number, and column 3 ("Entry at") is widened. The
            // header is followed by two empty rows.
            rt13.Cols[0].Width = 0.5;
            rt13.Cols[3].Width = 1.2;
            GenerateRow(rt13, 0, "Sl.No.", "Goods", "Covered by Schedule", "Entry at");
            GenerateRow(rt13, 1, " ", "", "", "");            
            GenerateRow(rt13, 2, " ", "", "", "");

            rt14.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt14.Style.GridLines.All = new LineDef(Color.Black);
            // Column 3 is hidden, so the bank table shows three columns. The fourth GenerateRow
            // text is always "".
            rt14.Cols[3].Visible = false;
            GenerateRow(rt14, 0, "Name of Bank", "Branch Address", "Account Number", "");
            GenerateRow(rt14, 1, " ", "", "", "");
            GenerateRow(rt14, 2, " ", "", "", "");

            // The turnover statement uses column 0 for particulars and columns 1 and 2 for sales
            // and purchase amounts. Column 3 is hidden.
            rt15.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt15.Style.GridLines.All = new LineDef(Color.Black);
            rt15.Cols[3].Visible = false;

            rt15.Cols[1].Width = 1;
            rt15.Cols[2].Width = 1;
             
            
            // Only the label of row 19, BALANCE TURNOVER(C), is right-aligned. The labels of the
            // other total rows (9 and 14) keep the default alignment.
            rt15.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Both amount columns are right-aligned as whole columns, so the header texts in row 0
            // are right-aligned as well.
            rt15.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt15.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt15, 0, "Particulars", "Sales\rRs.", "Purchase\rRs.", "");
            // Fields such as GrossSale are passed as they stand. Totals such as TotalASales are
            // turned into text with a plain ToString and no format string, so they print in the
            // type's default form under the current culture.
            GenerateRow(rt15, 1, "Sales/Purchase including sales and purchases/receipts and payments of account of hire purchases etc. within the state of J&K ", GrossSale, GrossPurchase, "");
            GenerateRow(rt15, 2, "Add: Goods returned debited/ credited to accounts", GrossSaleRet, GrossPurchaseRet, "");
            GenerateRow(rt15, 3, "Excise collected separately not credited to sales A/c", "", "", "");
            GenerateRow(rt15, 4, "Output Tax collected separately not credited to sales A/c and input tax credit availed credited to purchase A/c", "", "", "");
            GenerateRow(rt15, 5, "Prevailing market price of sales /purchases under hire purchase", "", "", "");
            GenerateRow(rt15, 6, "Sales/Purchases of capital goods", "", "", "");
            GenerateRow(rt15, 7, "Other sales/purchases", OtherSales, OtherPurchase, "");
            GenerateRow(rt15, 8, "Other adjustments (if any),specify", "", "", "");
            GenerateRow(rt15, 9, "TOTAL   (A)", TotalASales.ToString(), TotalAPurchase.ToString(), "");            
            GenerateRow(rt15, 10, "Less:\rHire Charges received /paid included above", "", "", "");
            GenerateRow(rt15, 11, "Goods returned in prescribed manner gross of tax", "", "", "");
            GenerateRow(rt15, 12, "Other adjustments (if any),specify", "", "", "");
            // The label has three lines: heading, VAT and CST. Each amount cell starts with "\r"
            // so that the VAT figure sits on the second line and the CST figure on the third,
            // level with their labels.
            GenerateRow(rt15, 13, "OUTPUT TAX COLLECTED\rVAT\rCST", "\r" + SOutPutTaxVat + "\r" + SOutPutTaxCST, "\r" + POutPutTaxVat + "\r" + POutPutTaxCST, "");
            GenerateRow(rt15, 14, "TOTAL TURNOVER UNDER ACT\r(B)", TotalBSales.ToString(), TotalBPurchase.ToString(), "");
            // Rows 15 to 18 list the turnovers deducted from total B, and row 19 prints total C
            // beneath them.
            GenerateRow(rt15, 15, "Less:\rTurnover of tax free goods within State", S0Turnover, P0Turnover, "");
            GenerateRow(rt15, 16, "Turnover of export/import or in the course of export/Import outside the country", SETurnover, PETurnover, "");
            GenerateRow(rt15, 17, "Inter State sales", SITurnover, PITurnover, "");
            GenerateRow(rt15, 18, "Inter State Branch transfer/consignment sales", STTurnover, PTTurnover, "");
            GenerateRow(rt15, 19, "BALANCE TURNOVER(C)", TotalCSales.ToString(), TotalCPurchase.ToString(), "");


            // Tax on sales is broken down by rate. Column 0 is the rate label, column 1 the
            // turnover and column 2 the output tax.
            rt16.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt16.Style.GridLines.All = new LineDef(Color.Black);
            rt16.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt16.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt16, 0, "RATE OF TAX", "TURNOVER", "OUTPUT TAX", "");
            // Rate labels come from the configured rates and are formatted with "0.00". For
            // example, a rate of 4 prints as "4.00%". Row 1 pairs the rate For1 with the S3
            // fields, row 2 pairs For4 with S1, and row 3 pairs For12 with S2.
            GenerateRow(rt16, 1, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", S3Turnover, S3Tax, "");
            GenerateRow(rt16, 2, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S1Turnover, S1Tax, "");
            GenerateRow(rt16, 3, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S2Turnover, S2Tax, "");
            // The total row prints TotTurnOverS1S2S3 and TotTaxS1S2S3. The same tax total is
            // printed again as the output tax in rt19.
            GenerateRow(rt16, 4, "TOTAL", TotTurnOverS1S2S3.ToString(), TotTaxS1S2S3.ToString(), "");
            
            rt17.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt17.Style.GridLines.All = new LineDef(Color.Black);
            // In rows 0 to 3 the label spans columns 0 to 2, so column 3 is the only value cell.
            // Only row 2 fills it, with TotPVatTurnover.
            rt17.Cells[0, 0].SpanCols = 3;
            rt17.Cells[1, 0].SpanCols = 3;
            rt17.Cells[2, 0].SpanCols = 3;
            rt17.Cells[3, 0].SpanCols = 3;
            rt17.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt17.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt17.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            
            GenerateRow(rt17, 0, "Balance turnover of purchases as per 15(C above)", "", "", "");
            GenerateRow(rt17, 1, "less: Turnover from dealer registered U/s 25 of the Act", "", "", "");
            GenerateRow(rt17, 2, "Turnover from other registered dealers ", "", "", TotPVatTurnover);
            GenerateRow(rt17, 3, "Balance Turnover liable to tax(A)", "", "", "");
            GenerateRow(rt17, 4, "RATE OF TAX", "TURNOVER", "TAX", "");
            // Unlike rt16 and rt18B, these rate labels are fixed text rather than the configured
            // rates. The turnover and tax cells are left empty.
            GenerateRow(rt17, 5, "1%", "", "", "");
            GenerateRow(rt17, 6, "4%", "", "", "");
            GenerateRow(rt17, 7, "12.5%", "", "", "");
            GenerateRow(rt17, 8, "TOTAL(B)", "", "", "");

            // The capital-goods input-tax table has seven visible columns: the rate and six amount
            // columns.
            rt18A.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt18A.Style.GridLines.All = new LineDef(Color.Black);
            // The whole table is right-aligned first, and then column 0 is set back to left. The
            // order matters, because the column setting must override the table setting.
            rt18A.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt18A.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // The title spans all seven columns and is centred on its own cell, which overrides
            // the left alignment of column 0.
            rt18A.Cells[0, 0].SpanCols = 7;
            rt18A.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            GenerateRow(rt18A, 0, "18A. ON CAPITAL GOODS AND LEASING TRANSACTION", "", "", "", "", "", "");
            GenerateRow(rt18A, 1, "Rate", "Turnover", "Input Tax for the year", "B/F from previous year", "Reverse Tax(if any) ","C/F to next year","Admissible Input Tax Credit for the year");
            GenerateRow(rt18A, 2, "1%", "", "", "", "", "", "");
            GenerateRow(rt18A, 3, "4%", "", "", "", "", "", "");
            GenerateRow(rt18A, 4, "12.5%", "", "", "", "", "", "");
            GenerateRow(rt18A, 5, "TOTAL", "", "", "", "", "", "");
            
            // This follows the same pattern as rt18A, but columns 5 and 6 are hidden. The title
            // therefore spans the five visible columns, and column 0 is widened to 2.7.
            rt18B.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt18B.Style.GridLines.All = new LineDef(Color.Black);
            rt18B.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt18B.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rt18B.Cols[0].Width = 2.7;
            rt18B.Cells[0, 0].SpanCols = 5;
            rt18B.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt18B.Cols[5].Visible = false;
            rt18B.Cols[6].Visible = false;

            GenerateRow(rt18B, 0, "18B. ON OTHER THAN CAPITAL GOODS AND LEASING TRANSACTIONS", "", "", "", "", "", "");
            GenerateRow(rt18B, 1, "Rate of Tax", "Turnover", "Input Tax", "Reverse Tax ", "Balance Input Tax", "", "");
            // These rows use the same rate labels and the same order as rt16. The configured rates
            // For1, For4 and For12 are paired with the P3, P1 and P2 purchase fields.
            GenerateRow(rt18B, 2, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", P3Turnover, P3Tax, "", "", "", "");
            GenerateRow(rt18B, 3, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", P1Turnover, P1Tax, "", "", "", "");
            GenerateRow(rt18B, 4, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", P2Turnover, P2Tax, "", "", "", "");
            GenerateRow(rt18B, 5,"TOTAL", TotTurnOverP1P2P3.ToString(), TotTaxP1P2P3.ToString(), "", "", "", "");


            // The admissible input-credit table has columns 1 and 2 as right-aligned amount
            // columns. Column 3 is hidden, so the title spans the three visible columns.
            rt18C.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt18C.Style.GridLines.All = new LineDef(Color.Black);

            rt18C.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt18C.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt18C.Cols[1].Width = .9;
            rt18C.Cols[2].Width = .9;
            rt18C.Cols[3].Visible = false;
            rt18C.Cells[0, 0].SpanCols = 3;
            rt18C.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Rows 2, 3 and 8 span the label over columns 0 and 1, so their amount goes in column
            // 2. The other rows keep the amount in column 1.
            rt18C.Cells[2, 0].SpanCols = 2;
            rt18C.Cells[3, 0].SpanCols = 2;
            rt18C.Cells[8, 0].SpanCols = 2;
                        
            GenerateRow(rt18C, 0, "18C. ADMISSIBLE INPUT TAX CREDIT FOR THE TAX PERIOD", "", "", "");
            GenerateRow(rt18C, 1, "On Capital Goods and Leasing Transaction for the year as per 18A above", "", "", "");
            GenerateRow(rt18C, 2, "On other Goods", "", "", "");
            GenerateRow(rt18C, 3, "Brought forward from previous year", "", "", "");
            GenerateRow(rt18C, 4, "For the year As per 17B above", "", "", "");
            GenerateRow(rt18C, 5, "TOTAL", "", "", "");
            GenerateRow(rt18C, 6, "LESS:\rNo credit since sales are tax free ", "", "", "");
            // StTax is the only figure printed in this table. It goes in column 1 of the deduction
            // row.
            GenerateRow(rt18C, 7, "Deduction on A/c of Interstate Branch\rTransfer/consignment sales", StTax, "", "");
            GenerateRow(rt18C, 8, "NET INPUT TAX CREDIT AVAILABLE FOR THE YEAR" ,"", "", "");

            // The tax-payable table has columns 2 and 3 hidden. This leaves column 0 for
            // particulars and the narrow right-aligned column 1 for the amount.
            rt19.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt19.Style.GridLines.All = new LineDef(Color.Black);
            rt19.Cols[2].Visible=false;
            rt19.Cols[3].Visible=false;
            rt19.Cols[1].Width = .9;
            rt19.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt19, 0, "OutPut tax for the year", TotTaxS1S2S3.ToString(), "", "");
            GenerateRow(rt19, 1, "Less:Input Tax Credit for the year", "", "", "");
            GenerateRow(rt19, 2, "Tax on Purchases (As Per 17 above)", "", "", "");
            GenerateRow(rt19, 3, "BALANCE", "", "", "");
            GenerateRow(rt19, 4, "Less: Tax Paid during the year", "", "", "");
            GenerateRow(rt19, 5, "Balance Dues/Credit", "", "", "");
            GenerateRow(rt19, 6, "Add: Interest payable under the Act for delayed payment of tax", "", "", "");

            rt20.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt20.Style.GridLines.All = new LineDef(Color.Black);
            rt20.Cols[0].Width = .3;
            rt20.Cols[2].Width = .9;
            rt20.Cols[3].Width = .9;
            rt20.Cols[4].Width = .9;
            rt20.Cols[5].Width = .9;
            rt20.Cols[6].Width = .9;
            rt20.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The Total column is printed only as a header. Every data row passes "" for column 6,
            // so no yearly total is summed here.
            GenerateRow(rt20, 0, "SNo", "Particulars ", "Qtr I", "Qtr II", "Qtr III", "Qtr IV", "Total");
            GenerateRow(rt20, 1, "1", "Total Sales", Qtr1TotalASales.ToString(), Qtr2TotalASales.ToString(), Qtr3TotalASales.ToString(), Qtr4TotalASales.ToString(), "");
            // For each quarter, the deduction is the total before deductions minus the balance
            // after them, passed through SwilConvert.ToString. For example, Qtr1TotalASales 1000
            // and Qtr1TotalBSales 800 give 200, which prints between rows 1 and 3.
            GenerateRow(rt20, 2, "2", "Total Deductions", SwilConvert.ToString(Qtr1TotalASales - Qtr1TotalBSales), SwilConvert.ToString(Qtr2TotalASales - Qtr2TotalBSales), SwilConvert.ToString(Qtr3TotalASales - Qtr3TotalBSales), SwilConvert.ToString(Qtr4TotalASales - Qtr4TotalBSales), "");
            GenerateRow(rt20, 3, "3", "Balance Turnover", Qtr1TotalBSales.ToString(), Qtr2TotalBSales.ToString(), Qtr3TotalBSales.ToString(), Qtr4TotalBSales.ToString(), "");
            GenerateRow(rt20, 4, "4", "Total Output Tax", Qtr1TotTaxS1S2S3.ToString(), Qtr2TotTaxS1S2S3.ToString(), Qtr3TotTaxS1S2S3.ToString(), Qtr4TotTaxS1S2S3.ToString(), "");
            GenerateRow(rt20, 5, "5", "Total Purchases", Qtr1TotalAPurchase.ToString(), Qtr2TotalAPurchase.ToString(), Qtr3TotalAPurchase.ToString(), Qtr4TotalAPurchase.ToString(), "");
            // The purchase side uses the same subtraction, for example Qtr2TotalAPurchase 500
            // minus Qtr2TotalBPurchase 450 gives 50 for quarter II.
            GenerateRow(rt20, 6, "6", "Total Deductions", SwilConvert.ToString(Qtr1TotalAPurchase - Qtr1TotalBPurchase), SwilConvert.ToString(Qtr2TotalAPurchase - Qtr2TotalBPurchase), SwilConvert.ToString(Qtr3TotalAPurchase - Qtr3TotalBPurchase), SwilConvert.ToString(Qtr4TotalAPurchase - Qtr4TotalBPurchase), "");
            GenerateRow(rt20, 7, "7", "Balance Turnover", Qtr1TotalBPurchase.ToString(), Qtr2TotalBPurchase.ToString(), Qtr3TotalBPurchase.ToString(), Qtr4TotalBPurchase.ToString(), "");
            // Rows 8 to 12 are printed only as labels, with every quarter cell empty.
            GenerateRow(rt20, 8, "8", "Taxable Turnover", "", "", "", "", "");
            GenerateRow(rt20, 9, "9", "Tax on purchases", "", "", "", "", "");
            GenerateRow(rt20, 10, "10", "Total Tax Payable(4+9)", "", "", "", "", "");
            GenerateRow(rt20, 11, "11", "Total Input Tax Credit availed", "", "", "", "", "");
            GenerateRow(rt20, 12, "12", "Amount of tax paid during the period ", "", "", "", "", "");

            // This is the interest schedule for late payment. Column 6 is hidden, and the amount
            // column 3 and the interest column 5 are right-aligned.
            rt22.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt22.Style.GridLines.All = new LineDef(Color.Black);
            rt22.Cols[6].Visible = false;
            rt22.Cols[0].Width = .3;            
            rt22.Cols[3].Width = .9;
            rt22.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt22.Cols[5].Width = .9;
            rt22.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            // A header and two empty rows are printed for filling in by hand. The first cell of
            // each empty row holds a single space.
            GenerateRow(rt22, 0, "SNo", "Due Date", "Date of Payment", "Amount","Delay", "Interest Payable", "");
            GenerateRow(rt22, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt22, 2, " ", "", "", "", "", "", "");

            // The return-filing schedule has columns 5 and 6 hidden, which leaves five columns
            // ending with the reasons text.
            rt23.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt23.Style.GridLines.All = new LineDef(Color.Black);
            rt23.Cols[5].Visible = false;
            rt23.Cols[6].Visible = false;
            rt23.Cols[0].Width = .3;
            GenerateRow(rt23, 0, "SNo", "Period of Return", "Due Date", "Date of Filing","Reasons, if any as given by the dealer/person","", "");
            GenerateRow(rt23, 1, " ", "", "", "", "","", "");
            GenerateRow(rt23, 2, " ", "", "", "", "","", "");


            // Columns 4 to 6 are hidden. The principal column 1 is widened to 1.5, and the sales
            // and output columns 2 and 3 are right-aligned.
            rt24.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt24.Style.GridLines.All = new LineDef(Color.Black);
            rt24.Cols[4].Visible = false;
            rt24.Cols[5].Visible = false;
            rt24.Cols[6].Visible = false;            
            rt24.Cols[2].Width = .9;            
            rt24.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt24.Cols[3].Width = .9;
            rt24.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt24.Cols[1].Width = 1.5;
            
            GenerateRow(rt24, 0, "Name of principal & Address", "Tin No(if any)", "Total Sales", "Output, if a GST/CST","", "", "");
            GenerateRow(rt24, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt24, 2, " ", "", "", "", "", "", "");
            
            // The invoice schedules rt25, rt26 and rt28 share one layout: narrow serial column 0,
            // invoice column 1.5, date column 1, and a right-aligned amount in column 4, with
            // columns 5 and 6 hidden.
            rt25.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt25.Style.GridLines.All = new LineDef(Color.Black);
            rt25.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25.Cols[4].Width = .9;
            rt25.Cols[5].Visible = false;
            rt25.Cols[6].Visible = false;
            rt25.Cols[1].Width = 1.5;
            rt25.Cols[2].Width = 1;
            rt25.Cols[0].Width = .3;

            GenerateRow(rt25, 0, "SiNo", "Invoice No.", "Date", "Name of Party", "Amount(Rs.)", "", "");
            GenerateRow(rt25, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt25, 2, " ", "", "", "", "", "", "");

            rt26.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt26.Style.GridLines.All = new LineDef(Color.Black);
            rt26.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt26.Cols[4].Width = .9;
            rt26.Cols[5].Visible = false;
            rt26.Cols[6].Visible = false;
            rt26.Cols[1].Width = 1.5;
            rt26.Cols[2].Width = 1;
             rt26.Cols[0].Width = .3;

            GenerateRow(rt26, 0, "SiNo", "Invoice No.", "Date", "Name of Party", "Amount(Rs.)", "", "");
            GenerateRow(rt26, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt26, 2, " ", "", "", "", "", "", "");

            // Unlike rt25, this table keeps column 5 visible and right-aligned for the
            // declaration-form column. Only column 6 is hidden, and the invoice column is 1 wide
            // instead of 1.5.
            rt27A.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt27A.Style.GridLines.All = new LineDef(Color.Black);
            rt27A.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt27A.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt27A.Cols[4].Width = .9;
            rt27A.Cols[5].Width = .9;
            rt27A.Cols[6].Visible = false;
            rt27A.Cols[0].Width = .3;
            rt27A.Cols[1].Width = 1;
            rt27A.Cols[2].Width = 1;

            // The header puts the form-wanting note in column 5, next to the amount in column 4.
            GenerateRow(rt27A, 0, "SiNo", "Invoice No.", "Date", "Name of Party", "Amount(Rs.)", "Wanting Declaration 'C'/'D'", "");
            GenerateRow(rt27A, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt27A, 2, " ", "", "", "", "", "", "");

            // This repeats the rt27A layout for declaration forms E1/E2. Here the header's column
            // 4 holds the wanting amount.
            rt27B.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt27B.Style.GridLines.All = new LineDef(Color.Black);
            rt27B.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt27B.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt27B.Cols[4].Width = .9;
            rt27B.Cols[5].Width = .9;
            rt27B.Cols[6].Visible = false;
            rt27B.Cols[0].Width = .3;
            rt27B.Cols[1].Width = 1;
            rt27B.Cols[2].Width = 1;

            GenerateRow(rt27B, 0, "SiNo", "Invoice No.", "Date", "Name of Party", "Wanting Amount", "Declaration 'E1'/'E2'", "");
            GenerateRow(rt27B, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt27B, 2, " ", "", "", "", "", "", "");

            // This uses the same invoice layout as rt25 and rt26.
            rt28.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt28.Style.GridLines.All = new LineDef(Color.Black);
            rt28.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt28.Cols[4].Width = .9;
            rt28.Cols[5].Visible = false;
            rt28.Cols[6].Visible = false;
            rt28.Cols[1].Width = 1.5;
            rt28.Cols[2].Width = 1;
            rt28.Cols[0].Width = .3;
            GenerateRow(rt28, 0, "SiNo", "Invoice No.", "Date", "Name of Party", "Amount(Rs.)", "", "");
            GenerateRow(rt28, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt28, 2, " ", "", "", "", "", "", "");

            // Item 29 is a plain text line. The leading "\r" adds an empty line above it, and the
            // run of spaces pushes TotSICSI to the right on the same line.
            rtxt29.Text = "\r29.Total taxable interstate sales, as per books of account:                                                                                 " + TotSICSI;

            // The quarterly CST table has columns 4 to 6 hidden and three right-aligned amount
            // columns of width 0.9. Its quarter rows and total row are left empty.
            rt31.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt31.Style.GridLines.All = new LineDef(Color.Black);
            rt31.Cols[4].Visible = false;
            rt31.Cols[5].Visible = false;
            rt31.Cols[6].Visible = false;
            rt31.Cols[1].Width = .9;
            rt31.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt31.Cols[2].Width = .9;
            rt31.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt31.Cols[3].Width = .9;
            rt31.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt31, 0, "Particulars", "Sales", "Tax Payable","Tax Paid","","","");
            GenerateRow(rt31, 1, "Quarter I ", "", "","","","","");
            GenerateRow(rt31, 2, "Quarter II", "", "", "", "","","");
            GenerateRow(rt31, 3, "Quarter III", "", "", "", "", "", "");
            GenerateRow(rt31, 4, "Quarter IV", "", "", "", "", "","");
            GenerateRow(rt31, 5, "TOTAL", "", "", "", "","","");
            
            // The filing schedule has columns 4 to 6 hidden, a narrow serial column, and date
            // columns 2 and 3 set to 1.
            rt33.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt33.Style.GridLines.All = new LineDef(Color.Black);
            rt33.Cols[4].Visible = false;
            rt33.Cols[5].Visible = false;
            rt33.Cols[6].Visible = false;            
            rt33.Cols[0].Width = .3;
            rt33.Cols[2].Width = 1;
            rt33.Cols[3].Width = 1;
            GenerateRow(rt33, 0, "SNo", "Particulars", "Due date for Filing", "Date when Filed","","","");
            GenerateRow(rt33, 1, " ", "", "", "", "","","");
            GenerateRow(rt33, 2, " ", "", "", "", "","","");
            
            // This uses the same column layout as rt22. The page break after this table was
            // already set at the start of the method.
            rt34.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt34.Style.GridLines.All = new LineDef(Color.Black);

            rt34.Cols[6].Visible = false;
            rt34.Cols[0].Width = .3;
            rt34.Cols[3].Width = .9;
            rt34.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt34.Cols[5].Width = .9;
            rt34.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt34, 0, "SNo", "Due Date", "Date of Purchase", "Amount", "Delay", "Interest Payable", "");
            GenerateRow(rt34, 1, " ", "", "", "", "", "", "");
            GenerateRow(rt34, 2, " ", "", "", "", "", "", "");

            // The balance-credit section has one right-aligned amount column, column 1. Columns 2
            // and 3 are hidden.
            rtPartE.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtPartE.Style.GridLines.All = new LineDef(Color.Black);
            rtPartE.Cols[2].Visible = false;
            rtPartE.Cols[3].Visible = false;

            rtPartE.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartE.Cols[1].Width = .9;
            GenerateRow(rtPartE, 0, "Balance Credit", "", "", "");
            // Each "\r" in the label starts a new line inside the cell, so the period and
            // order-reference blanks print below the heading.
            GenerateRow(rtPartE, 1, "Less: Adjustment:Against any dues under the J&K VAT Act,2005\r1)Period_____________ to _____________ Order ref.________", "", "", "");
            GenerateRow(rtPartE, 2, "2)Against any dues under Central Sales Tax Act, 1956\r1)Period_____________ to _____________ Order ref.________", "", "", "");
            GenerateRow(rtPartE, 3, "3)Refund claimed on account of export sales", "", "", "");
            GenerateRow(rtPartE, 4, "4)Refund claimed in terms of section 22", "", "", "");
            GenerateRow(rtPartE, 5, "Balance Input tax credit on other goods carried Forward to next year", "", "", "");
            GenerateRow(rtPartE, 6, "Balance Input Tax credit on capital Goods carried forward to next year", "", "", "");

            // The footer is two columns side by side: column 0 is the dealer's certificate and
            // column 1 is the accountant's verification. Only cell [5,1] is right-aligned, and
            // cell [5,0] gets no text.
            rtFooter.Cells[5, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            // A leading "\r" starts the certificate one line down. The five leading spaces in
            // column 1 texts indent them from the column edge.
            rtFooter.Cells[0, 0].Text = "\rI Certify that the above particular are true and correct to the best of my knowledge and belief.";
            rtFooter.Cells[0, 1].Text = "\r     I/We certify that particulars state above are verified by\r     me/us from Books of accounts are true and correct.";
            rtFooter.Cells[1, 0].Text = "\r_______________________________";
            rtFooter.Cells[1, 1].Text = "\r     _______________________________";
            rtFooter.Cells[2, 0].Text = "Sig. of Dealer or his business manager";
            rtFooter.Cells[2, 1].Text = "     Sig. of Dealer or his business manager";
            rtFooter.Cells[3, 0].Text = "Name:__________________________";
            rtFooter.Cells[3, 1].Text = "     Name:__________________________";
            rtFooter.Cells[4, 0].Text = "Designation:_____________________";
            rtFooter.Cells[4, 1].Text = "     Designation:_____________________";
            // A multi-line block made with "\r" leaves three empty lines, then the accountant's
            // name, role and membership lines, then two more empty lines.
            rtFooter.Cells[5, 1].Text = "\r\r\rFor\rChartered Accountant/Cost and Works Accountant\r(Name)\r(Proprietor/Partners)\rMembership\r\r";
            rtFooter.Cells[6, 0].Text = "Place:";
            rtFooter.Cells[6, 1].Text = "     Place:";
            rtFooter.Cells[7, 0].Text = "Date:";
            rtFooter.Cells[7, 1].Text = "     Date:";            
            
            // The legend lists the tax types used for sales (rows 0 to 12) and purchases (rows 13
            // to 24). Column 0 holds the marker, column 1 the description and column 2 the tax
            // type, with column 3 hidden.
            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Column 0 is centred by default. The cells set to Left further down override this for
            // the heading and section rows.
            rtTxType.Cols[3].Visible = false;
            // Rows 0 and 13 are the two main headings and span all three visible columns. Rows 2,
            // 4, 14 and 16 span their description over columns 1 and 2.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[4, 1].SpanCols = 2;
            rtTxType.Cells[14, 1].SpanCols = 2;
            rtTxType.Cells[16, 1].SpanCols = 2;
            rtTxType.Cells[13, 0].SpanCols = 3;
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[13, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[4, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[16, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
          
            // The headings and the section rows (a)/(b) are set bold and italic at size 13. Row 1
            // is set bold only, as the column header.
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
            rtTxType.Cells[4, 0].Style.FontBold = true;
            rtTxType.Cells[4, 0].Style.FontSize = 13;
            rtTxType.Cells[4, 0].Style.FontItalic = true;
            rtTxType.Cells[4, 1].Style.FontBold = true;
            rtTxType.Cells[4, 1].Style.FontSize = 13;
            rtTxType.Cells[4, 1].Style.FontItalic = true;
            rtTxType.Cells[13, 0].Style.FontBold = true;
            rtTxType.Cells[13, 0].Style.FontSize = 13;
            rtTxType.Cells[13, 0].Style.FontItalic = true;
            rtTxType.Cells[14, 0].Style.FontBold = true;
            rtTxType.Cells[14, 0].Style.FontSize = 13;
            rtTxType.Cells[14, 0].Style.FontItalic = true;
            rtTxType.Cells[14, 1].Style.FontBold = true;
            rtTxType.Cells[14, 1].Style.FontItalic = true;
            rtTxType.Cells[14, 1].Style.FontSize = 13;
            rtTxType.Cells[16, 0].Style.FontBold = true;
            rtTxType.Cells[16, 0].Style.FontItalic = true;
            rtTxType.Cells[16, 0].Style.FontSize = 13;
            rtTxType.Cells[16, 1].Style.FontBold = true;
            rtTxType.Cells[16, 1].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontSize = 13;
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "" ,"");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type","");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "","");
            // The Vat rows print the two configured values combined with +. The inter-state rows
            // each print one configured value from SystemClass.General.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT+SystemClass.General._SALES_VAT, "");
            GenerateRow(rtTxType, 4, "(b)", "Inter State", "", "");
            GenerateRow(rtTxType, 5, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS, "");
            GenerateRow(rtTxType, 6, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS, "");
            GenerateRow(rtTxType, 7, "(iii)", "Against Form F", SystemClass.General._SIF_IS, "");
            GenerateRow(rtTxType, 8, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS, "");
            GenerateRow(rtTxType, 9, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS, "");
            GenerateRow(rtTxType, 10, "(vi)", "Against Form  C", SystemClass.General._SIC_IS, "");
            GenerateRow(rtTxType, 11, "(vii)", "Without Form  C", SystemClass.General._SIW_IS, "");
            GenerateRow(rtTxType, 12, "(viii)", "CST 0%", SystemClass.General._SI0_IS, "");
            // The purchase half repeats the sales structure at rows 13 to 24 and reads the
            // purchase (_P…) values instead of the sales (_S…) ones.
            GenerateRow(rtTxType, 13, "Tax Types for Purchase", "", "", "");
            GenerateRow(rtTxType, 14, "(a)", "Within State", "", "");
            GenerateRow(rtTxType, 15, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, "");
            GenerateRow(rtTxType, 16, "(b)", "Inter State", "", "");
            // The purchase rows keep the same description texts as the sales rows, including
            // "Export Sales".
            GenerateRow(rtTxType, 17, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS, "");
            GenerateRow(rtTxType, 18, "(ii)", "Stock Transfer", SystemClass.General._PIT_IS, "");
            GenerateRow(rtTxType, 19, "(iii)", "Against Form F", SystemClass.General._PIF_IS, "");
            GenerateRow(rtTxType, 20, "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS, "");
            GenerateRow(rtTxType, 21, "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS, "");
            GenerateRow(rtTxType, 22, "(vi)", "Against Form  C", SystemClass.General._PIC_IS, "");
            GenerateRow(rtTxType, 23, "(vii)", "Without Form  C", SystemClass.General._PIW_IS, "");
            GenerateRow(rtTxType, 24, "(viii)", "CST 0%", SystemClass.General._PI0_IS, "");
        }
    }
}
