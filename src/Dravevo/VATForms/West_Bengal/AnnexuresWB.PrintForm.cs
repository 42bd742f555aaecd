/*
 * Builds the C1 preview render objects for the printed West Bengal VAT annexures from the dealer's
 * global company settings and the form's date pickers and option buttons. The render texts, tables
 * and inputs are instance fields, so whatever PrintForm and the annexure builders set on them
 * stays on the form for later layout into a document. PrintForm first fills the return-period and
 * registration-number header and the dealer name/address text. It then runs exactly one annexure
 * builder, picked by the first checked option button. Last, it fills the tax-types table.
 * PrintAnnexureA sets the Annexure A title, its heading and the header layout of the shared detail
 * table.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using SystemClass;

namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexuresWB : Dravevo.VATForms.BaseVATForm
    {
        #region Local variable

        /// <summary>
        /// Service proxies are created with each form instance, as field initializers, before the
        /// constructor body runs.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Each spacer text holds a single space, so it renders as one blank line of default
        /// height.
        /// </summary>
        RenderText rtxtSp1 = new RenderText(" ");
        /// <summary>
        /// PrintForm fills only rtReturnPeriodRegNo, rtReturnPeriod and rtRegNo. The PI to PIV sets
        /// are separate instances of the same three tables, one set per annexure part, and
        /// PrintForm leaves them untouched.
        /// </summary>
        RenderTable rtReturnPeriodRegNo = new RenderTable();
        RenderTable rtReturnPeriod = new RenderTable();
        RenderTable rtRegNo = new RenderTable();
        RenderTable rtReturnPeriodRegNoPI = new RenderTable();
        RenderTable rtReturnPeriodPI = new RenderTable();
        RenderTable rtRegNoPI = new RenderTable();
        RenderTable rtReturnPeriodRegNoPII = new RenderTable();
        RenderTable rtReturnPeriodPII = new RenderTable();
        RenderTable rtRegNoPII = new RenderTable();
        RenderTable rtReturnPeriodRegNoPIII = new RenderTable();
        RenderTable rtReturnPeriodPIII = new RenderTable();
        RenderTable rtRegNoPIII = new RenderTable();
        RenderTable rtReturnPeriodRegNoPIV = new RenderTable();
        RenderTable rtReturnPeriodPIV = new RenderTable();
        RenderTable rtRegNoPIV = new RenderTable();
        RenderText rtxtSp2 = new RenderText(" ");
        /// <summary>
        /// Each of these holds two carriage returns, so it renders as a taller vertical gap than
        /// the single-space spacers.
        /// </summary>
        RenderText rtxtSpPartII = new RenderText("\r\r");
        RenderText rtxtSpPartIII = new RenderText("\r\r");
        RenderText rtxtSpPartIV = new RenderText("\r\r");
        /// <summary>
        /// The initial six carriage returns are only a default. PrintForm replaces the text with
        /// the dealer name and address before any annexure is built.
        /// </summary>
        RenderText rtxtDLName = new RenderText("\r\r\r\r\r\r");
        RenderText rtxtSp3 = new RenderText(" ");

        /// <summary>
        /// Detail grid shared across annexures. PrintAnnexureA sets its borders, header rows and
        /// column widths.
        /// </summary>
        RenderTable rtDetail = new RenderTable();
        RenderText rtxtSp4 = new RenderText(" ");
        RenderText rtxtSp5 = new RenderText(" ");
        RenderText rtxtSp6 = new RenderText(" ");
        RenderText rtxtSp7 = new RenderText(" ");
        RenderTable rtAnnBHead = new RenderTable();
        DataTable dt = new DataTable();

        /// <summary>
        /// Part titles use 10pt bold and are centred. The part headings below use 11pt regular, and
        /// each has a dotted rule after a carriage return.
        /// </summary>
        RenderText rtxtPartI = new RenderText("\rANNEXURE-B-PART I", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

        RenderText rtxtPartIHead = new RenderText("Details of purchases effected by dealer in excess of rupees fifty thousand from registered or unregistered dealers within West Bengal during return period\rSection 1......................................................................................................................................................................................", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderTable rtPartI = new RenderTable();

        RenderText rtxtPartII = new RenderText("\rANNEXURE-B-PART II", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

        RenderText rtxtPartIIHead = new RenderText("Details of sales effected by dealer in excess of rupees fifty thousand registered dealers within West Bengal during return period\rSection 1......................................................................................................................................................................................", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderTable rtSec2PartI = new RenderTable();
        RenderTable rtSec2PartII = new RenderTable();
        RenderTable rtSec2PartIII = new RenderTable();
        RenderTable rtPartII = new RenderTable();

        RenderText rtxtPartIII = new RenderText("\rANNEXURE-B-PART III", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

        RenderText rtxtPartIIIHead = new RenderText("Details of sales effected by dealer in excess of rupees fifty thousand unrgistered dealers within West Bengal during return period \rSection 1......................................................................................................................................................................................", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderTable rtPartIII = new RenderTable();

        RenderText rtxtPartIV = new RenderText("\rANNEXURE-B-PART IV", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtPartIVHead = new RenderText("Aggregate amount of goods despatched outside State of West bengal otherwise than by way of sale and aggregate amount of goods despatched within West bengal otherwise than by way of sale\r\r\r", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderTable rtPartIV = new RenderTable();

        /// <summary>
        /// Running totals start at zero when the form is created and are not reset by PrintForm.
        /// </summary>
        RenderText rtxtTotTax = new RenderText();
        string PartyAdd = "";
        decimal TotTax = 0.00m;
        decimal TotRegAmt = 0.00m;
        decimal TotUnRegAmt = 0.00m;
        DataTable dtPartIDetail = new DataTable();
        DataTable dtPartIDetailTemp = new DataTable();
        DataTable dtPartIIDetail = new DataTable();
        DataTable dtPartIIDetailTemp = new DataTable();
        
        RenderTable rt1AnnDPartI = new RenderTable();
        RenderTable rt2AnnDPartI = new RenderTable();
        RenderTable rt3AnnDPartI = new RenderTable();
        /// <summary>
        /// The runs of spaces place the signature and status prompts at fixed horizontal positions,
        /// so the dotted lines of the two texts line up.
        /// </summary>
        RenderText rtxtDate = new RenderText("Date  :........................                                                   Signature of the Dealer                 :...........................................");
        RenderText rtxtStatus = new RenderText("                                                                                      Status                                             :...........................................");
        RenderText rtxtNotesHead = new RenderText("Notes", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// Paragraphs of the notes are separated by double carriage returns. Notes 1 and 2 and
        /// notes 11 and 12 share a line, separated by spaces.
        /// </summary>
        RenderText rtxtNotesDetail = new RenderText("1.  'I.T.C.' means input tax credit or input tax rebate.         2.'M.R.P.' means maximum retail price.\r\r3.  In item2, state the amount of purchase of taxable goods on which tax, in accordance with provisions of section 16(4), has been paid on M.R.P. at the time of purchase or on an earlier occasion.\r\r4.  I.T.C. on capital goods is available in one installment only.\r\r5.  In items 1 to 9, amount of purchases is to be given exclusive of tax where I.T.C. is admissible. In case of purchases where no. I.T.C. is admissible, amount is to be given inclusive of tax e.g items 10 to 15.\r\r6.  In item 25A, agreegate amount is to be given, and a statement showing break-up of sales under each rule is to be enclosed.\r\r7.  The item 26 is for manufacturers and importers only who are paying tax on M.R.P. u/s 16(4). In item 26B, tax as calculated on M.R.P., and shown in Annexure A, is to be given.Also refer to Notification N0. 1373 dated 10'th August,2006.\r\r8.  #In item 33(d), agreegate amount is to be given, and a statement showing break-up of C.T.P. under each rule is to be enclosed.\r\r9.  Since net tax is payable for tax period (i.e. monthly), output tax, net tax credit, tax paid, interest, itc. in item 38 to 44 are to be shown for each tax period, and amount of I.T.C. to be carried forward as arrived at item 41(c) in the 1st month shall be shown as I.T.C. brought forward in the 2nd month, and so on.\r\r10. **Direct use in business means(i) in case of a manufacturer:raw materials, consumable stored, packing materials and capital goods required for the purpose of manufacturing goods,(ii)in case of a reseller:the goods he resells together with the packing material and capital goods required to keep the goods in a saleable condition or to effect the sale property in W.B., and (iii)in case of a works contractor:the goods to be used in the execution of works contract and capital goods required for execution of works contract. [Refer to section2(5)(a), section22.]\r\r10a. If there is difference the amount of tax on actual computation as shown in 3B,4B,5B,6B,8B and 8aB and the amount of ITC claimed, the amount of difference may be shown in 8XB.\r\r10b. If there IS difference the amount of tax on actual computation as shown in 26B,27B,28B,29B and 30B and the amount of output tax payable, the amount of difference may be shown in 30aB.\r\r11. ##See rule 34(3) for person who can sign the return.         12.*Strike out whichever is not applicable.\r\r13. Annexure to be enclosed:Annexure A for item 26, Annexure D for item 33(b), and Annexure F for item 39(e).\r", new Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Left);
        
        /// <summary>
        /// The nine checkboxes are created without labels, so any caption must be set where they
        /// are placed.
        /// </summary>
        RenderInputCheckBox richk1 = new RenderInputCheckBox();
        RenderInputCheckBox richk2 = new RenderInputCheckBox();
        RenderInputCheckBox richk3 = new RenderInputCheckBox();
        RenderInputCheckBox richk4 = new RenderInputCheckBox();
        RenderInputCheckBox richk5 = new RenderInputCheckBox();
        RenderInputCheckBox richk6 = new RenderInputCheckBox();
        RenderInputCheckBox richk7 = new RenderInputCheckBox();
        RenderInputCheckBox richk8 = new RenderInputCheckBox();
        RenderInputCheckBox richk9 = new RenderInputCheckBox();
        RenderTable rtOpt = new RenderTable();
        /// <summary>
        /// Two radio buttons for choosing between self-account and formula, created without
        /// captions.
        /// </summary>
        RenderInputRadioButton rioptSelfAc = new RenderInputRadioButton();
        RenderInputRadioButton rioptFormula = new RenderInputRadioButton();
        /// <summary>
        /// The leading spaces indent the declaration text away from the checkbox glyph.
        /// </summary>
        RenderInputCheckBox richkDec = new RenderInputCheckBox("           I declare that the information given in this return is correct and complete.");
       
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// PrintForm fills this table with rows 0 to 14 across three columns: a label, a
        /// description and a tax type.
        /// </summary>
        RenderTable rtTxType = new RenderTable();
        
        #endregion

        #region FormEvents
        /// <summary>
        /// Standard designer initialization. None of the render objects above are filled here, so
        /// PrintForm must run before they are rendered.
        /// </summary>
        public AnnexuresWB()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Needs DtpFromDate and DtpToDate to hold convertible dates and the global company fields
        /// to be set. Calling it again rewrites the same cells on the same field objects, so it
        /// does not add duplicate rows.
        /// </summary>
        public void PrintForm()
        {
            //================ Return Period======================
            rtReturnPeriod.Cells[0, 0].SpanCols = 2;
            // The title cell spans both columns so that it sits above the "From"/"To" labels and
            // their dates. Column 0 is narrowed to 0.8 to fit just those labels.
            rtReturnPeriod.Cols[0].Width = 0.8;
            rtReturnPeriod.Cells[0, 0].Text = "RETURN PERIOD(DD/MM/YYYY)";
            rtReturnPeriod.Cells[1, 0].Text = "From :";
            // The date is formatted by hand as DD/MM/YYYY, with day and month left-padded to two
            // digits and the year left as is. For example, day 5 of month 3 gives "05/03/"
            // followed by the year. The value is converted three times, once per part.
            rtReturnPeriod.Cells[1, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Day.ToString().PadLeft(2, '0') + "/" +
                                              GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Month.ToString().PadLeft(2, '0') + "/" +
                                              GeneralClass.SwilConvert.ToDateTime(DtpFromDate.Value).Year.ToString();
            rtReturnPeriod.Cells[2, 0].Text = "To     :";
            rtReturnPeriod.Cells[2, 1].Text = GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Day.ToString().PadLeft(2, '0') + "/" +
                                              GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Month.ToString().PadLeft(2, '0') + "/" +
                                              GeneralClass.SwilConvert.ToDateTime(DtpToDate.Value).Year.ToString();
            // The registration number is taken directly from the global gblstrLIC1 field, with no
            // formatting.
            rtRegNo.Cells[0, 0].Text = "REGISTRATION NUMBER:";
            rtRegNo.Cells[0, 1].Text = SystemClass.General.gblstrLIC1;
            // The outer header is laid out in three columns: the period table, a 0.2-wide gap
            // column holding a single space, and the registration table in a 3.3-wide column.
            // Column 0 is given no explicit width.
            rtReturnPeriodRegNo.Cols[1].Width = 0.2;
            rtReturnPeriodRegNo.Cols[2].Width = 3.3;
            rtReturnPeriodRegNo.Cells[0, 0].RenderObject = rtReturnPeriod;
            rtReturnPeriodRegNo.Cells[0, 1].Text = " ";
            rtReturnPeriodRegNo.Cells[0, 2].RenderObject = rtRegNo;
            //=====================================================
            //================dealer Detail========================
            AddStr = SystemClass.General.gblstrCompanyAdd != string.Empty ? SystemClass.General.gblstrCompanyAdd.Trim() : "";
            // The station is appended after a comma only when it is non-empty. The check runs
            // before Trim, so a whitespace-only station still adds the comma.
            AddStr += SystemClass.General.gblstrStation != string.Empty ? "," + SystemClass.General.gblstrStation.Trim() : "";
            // The pincode is appended after a hyphen unless it equals "0". For example, address
            // "A", station "B" and pincode "12" give "A,B-12", while pincode "0" gives "A,B".
            AddStr += SystemClass.General.gblstrPincode != "0" ? "-" + SystemClass.General.gblstrPincode.Trim() : "";
            // PadRight(65) pushes "Trade Name if any" to a fixed column when the company name is
            // shorter than 65 characters. Longer names are not cut, so the label shifts right. The
            // carriage return starts the address line.
            rtxtDLName.Text = "Name of the Dealer : " + SystemClass.General.gblstrCompanyName.PadRight(65) + "Trade Name if any\rAddress of the princioal place of business :" + AddStr;
            //=====================================================
            // generates renderducuments in local variable
            if (optAnnA.Checked)
            {
                // Only the first checked option in the order A, B, D, F, TDS and sales return is
                // built. If none is checked, no annexure is built, but the header and tax-type
                // table are still filled.
                PrintAnnexureA();
            }
            else if (optAnnB.Checked)
            {
                PrintAnnexureB();
            }
            else if (optAnnD.Checked)
            {
                PrintAnnexureD();
            }
            else if (optAnnF.Checked)
            {
                PrintAnnexureF();
            }
            else if (optTDS.Checked)
            {
                PrintTDS();
            }
            else if (optSalesReturn.Checked)
            {
                PrintAnnSalesReturn();
            }
            // The tax-type table gets a thin outer border and a full grid, and column 0 (the
            // serial labels) is centred by default.
            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 0 and row 8 hold the sales and purchase section titles and span all three
            // columns. Rows 2 and 9, "Within State", span the description and tax-type columns
            // because their tax-type cell is empty.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[9, 1].SpanCols = 2;
            rtTxType.Cells[8, 0].SpanCols = 3;
            // Only columns 0 and 1 get explicit widths. The tax-type column takes the default.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Style.FontSize = 12f;
            // Title, column-header and sub-heading cells are left-aligned, overriding the centred
            // default of column 0 for those rows.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[9, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

           
            // Section titles, "Within State" rows and the header row are bolded. Titles and
            // sub-headings are also italic at 13pt over the table's 12pt base.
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

            rtTxType.Cells[9, 0].Style.FontBold = true;
            rtTxType.Cells[9, 0].Style.FontSize = 13f;
            rtTxType.Cells[9, 0].Style.FontItalic = true;

            rtTxType.Cells[9, 1].Style.FontBold = true;
            rtTxType.Cells[9, 1].Style.FontSize = 13f;
            rtTxType.Cells[9, 1].Style.FontItalic = true;

            // GenerateRow writes one value per column of the given row. Rows 0 and 1 are the sales
            // title and the column captions.
            GenerateRow(rtTxType, 0, "Tax Type for Sales","", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");
            // The tax-type column is the result of + over the matching sales and ex-sales global
            // fields for each category. Stock transfer uses a single field, and composition
            // combines four.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT+SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_C4 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_C1);
            // The purchase section repeats the sales layout: row 8 is the title, row 9 is "Within
            // State", and rows 10 to 14 are the same five categories built from the purchase
            // fields.
            GenerateRow(rtTxType, 8,"Tax Types for Purchase","","");
            GenerateRow(rtTxType, 9,"(a)", "Within State", "");
            GenerateRow(rtTxType, 10,"(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT);
            GenerateRow(rtTxType, 11,"(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM);
            GenerateRow(rtTxType, 12,"(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP);
            GenerateRow(rtTxType, 13,"(iv)", "Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, 14,"(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_C1);
        }
        /// <summary>
        /// Replaces rtxtVat and rtxtHead with new Annexure A title and heading objects on every
        /// call, then sets up rtDetail as a five-column grid. Row 0 holds the column captions and
        /// row 1 holds roman-numeral column numbers.
        /// </summary>
        public void PrintAnnexureA()
        {
            rtxtVat = new RenderText("ANNEXURE - A", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            rtxtHead = new RenderText("Annexure to return to be submitted by a registered dealer who opts to pay tax on maximum retail price (MRP) as per the provision of sub-section(4) of section 16.", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // Same border and grid styling as the tax-type table: a thin outer border and black
            // grid lines.
            rtDetail.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtDetail.Style.GridLines.All = new LineDef(Color.Black);
            // The numbering row is centred cell by cell, so it reads as column markers under the
            // captions.
            rtDetail.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDetail.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The four numeric columns get width 1 each. Column 0, the goods name, is given no
            // explicit width.
            rtDetail.Cols[1].Width = 1;
            rtDetail.Cols[2].Width = 1;
            rtDetail.Cols[3].Width = 1;
            rtDetail.Cols[4].Width = 1;
            // The MRP columns hold aggregates including and excluding tax, followed by the tax
            // rate and the tax amount paid or payable.
            GenerateRow(rtDetail, 0, "Name of goods on which tax is payable on MRP", "Aggregate of MRP (including tax)", "Aggregate of MRP (excluding tax)", "Rate of tax", "Amount of tax paid or payable");
            GenerateRow(rtDetail, 1, "I", "II", "III", "IV", "V");
            // Amount columns 1, 2 and 4 are right-aligned so figures line up by their last digit.
            // The rate column 3 keeps the default alignment.
            rtDetail.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtDetail.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
        }
        #endregion

    }
}
