/*
 * Prepares and previews a monthly VAT return for the chosen date range, laid out box by box with
 * C1 preview render objects. ViewData calls the web service once per tax-type group for purchases
 * and sales, and keeps the rounded amounts as strings in fields. It then derives the input, output
 * and net totals from those strings and writes the month-by-month invoice rows of box 48 into
 * rt48PartD. PostViewData calls PrintForm, which styles every table and copies the stored values
 * into the nested amount tables, and then hands the top-level objects to ShowPreview in page
 * order. Almost all state is held in fields that live as long as the form, so a second run reuses
 * and overwrites the same render objects, and ViewData must run before PostViewData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using C1.C1Preview;
using System.Drawing;

namespace Dravevo.VATForms.Orissa
{
    /// <summary>
    /// Screen that prints the monthly VAT 201 return: ViewData fetches the totals, PrintForm lays
    /// out Parts A to D and the optional blank annexures, and PostViewData hands everything to the
    /// preview in print order.
    /// </summary>
    public class VATForm201Orissa : BaseVATFormNew
    {
        /// <summary>
        /// Container for designer-created components. Nothing in this class assigns it, so it stays
        /// null and Dispose passes straight on to base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard dispose pattern. disposing is true for an explicit Dispose call and false from
        /// a finalizer, and managed members are released only in the first case, before the base
        /// class cleans up.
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
        /// Sets the fixed size and title of the window. SetFormLoad later builds RptName from the
        /// title set here, so renaming the window also renames the report. AutoScaleMode None keeps
        /// the 1010 by 650 client size unchanged under other font or DPI settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm201Orissa";
            this.Text = "VAT Form  -  201";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Service proxy created with the form and reused for every query. One ViewData run makes
        /// twenty calls through it: eleven purchase turnovers, eight sales turnovers and one
        /// month-wise detail fetch.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Field initialiser, so it is evaluated once, when the form is constructed, and box 01
        /// prints the licence value that was in effect at that moment. PadRight(11) only appends
        /// spaces. A 9-character value gets two spaces, and PrintForm prints those as two blank TIN
        /// boxes.
        /// </summary>
        String ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// Box 23 total. ViewData sets it as box 11 plus the capital-goods credit and the other
        /// credit. PrintForm prints it, and NetPayableTax subtracts it.
        /// </summary>
        private decimal TotInputTax = 0;
        /// <summary>
        /// Box 34 total, the sum of the 1%, 4% and 12.5% sales tax strings.
        /// </summary>
        private decimal TotOutputTax = 0;
        /// <summary>
        /// Output tax minus input tax. Its sign decides which of boxes 38, 39, 43 and 46 show an
        /// amount and which show NIL.
        /// </summary>
        private decimal NetPayableTax = 0;
        /// <summary>
        /// One-cell bordered table that holds the form title. PrintForm pushes it to the right of
        /// the page with FlowAlign Far.
        /// </summary>
        C1.C1Preview.RenderTable rtVat = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Heading texts like this one get their wording, font and centring once, when the form is
        /// created. PrintForm only adds underlining to some of them and does not change their text.
        /// </summary>
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See sub-rule (1) of rule 34] ", new System.Drawing.Font("Times New Roman", 9, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// The two carriage returns after each Part heading leave blank lines before the table that
        /// follows.
        /// </summary>
        C1.C1Preview.RenderText rtxtPartA = new C1.C1Preview.RenderText("PART - A" + "\r\r", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Outer table for box 01. PrintForm nests rtTin in its second column and leaves the first
        /// column empty as an indent.
        /// </summary>
        C1.C1Preview.RenderTable rtTinContainer = new C1.C1Preview.RenderTable();
        /// <summary>
        /// One row: the box number, the word TIN, then one cell per licence character from column 2
        /// on.
        /// </summary>
        C1.C1Preview.RenderTable rtTin = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Ten cells: two day digits, a dot, two month digits, a dot and four year digits. rtToDate
        /// has the same layout.
        /// </summary>
        C1.C1Preview.RenderTable rtFromDate = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtToDate = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Letter headers D D, M M and Y Y Y Y, with blanks above the two dot cells, so column i of
        /// the header sits over column i of the date digits.
        /// </summary>
        C1.C1Preview.RenderTable rtFromDateHead = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtToDateHead = new C1.C1Preview.RenderTable();
        /// <summary>
        /// A single row of 33 cells. Columns 0-6 hold the PIN label and six digits, 7-19 the PHONE
        /// label and twelve characters, and 20-32 the FAX label and twelve characters.
        /// </summary>
        C1.C1Preview.RenderTable rtPinPhoneFax = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Empty bordered cell in which the dealer marks the 'X' of box 04.
        /// </summary>
        C1.C1Preview.RenderTable rtBox = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Bordered, right-aligned cell that shows box 05 as "Rs. " followed by the brought-forward
        /// credit.
        /// </summary>
        C1.C1Preview.RenderTable rtRs = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Layout table for items 1 to 3 of Part A: the instructions, the period with its nested
        /// date tables, the name, the address and the PIN/phone/fax strip.
        /// </summary>
        C1.C1Preview.RenderTable rt123 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// A single space, used as a spacer between the Part A blocks in the print array.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Rows 0-4 hold box 04 with its mark box, the NIL instruction and box 05 with its amount.
        /// </summary>
        C1.C1Preview.RenderTable rt4to5 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("PART - B" + "\r\r", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Declared with the Part B objects, but placed in the print array between the two Part C
        /// tables.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// First Part B table. Rows 0-16 hold boxes 06 to 17, each with a two-column 'A'/'B' amount
        /// table in column 2.
        /// </summary>
        C1.C1Preview.RenderTable rtPartB6to17 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Second Part B table, for boxes 18 to 23. Its amount column holds single-cell tables and
        /// its rows are numbered 17 to 32.
        /// </summary>
        C1.C1Preview.RenderTable rtPartB18to23 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Heading for the 'A' and 'B' columns, placed in row 0 of rtPartB6to17 above the box
        /// amounts.
        /// </summary>
        C1.C1Preview.RenderTable rtPartBAmts = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rt6 to rt17 are two-cell amount tables, with the value in cell 0 ('A') and the tax in
        /// cell 1 ('B'). From rt18 on only cell 0 gets text.
        /// </summary>
        C1.C1Preview.RenderTable rt6 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt7 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt8 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt9 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt10 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt11 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt12 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt13 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt14 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rt14i and rt14ii hold the stock-transfer and consignment sub-items of box 14. The parent
        /// rt14 is blacked out as a heading.
        /// </summary>
        C1.C1Preview.RenderTable rt14i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt14ii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt15 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt16i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt16ii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt17 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt17i = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rt18i, rt19i, rt19ii, rt20i to rt20iii, rt21i to rt21iii and rt22i stand beside the
        /// continuation lines of the long box texts. PrintForm gives them no text.
        /// </summary>
        C1.C1Preview.RenderTable rt18 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt18i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt19 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt19i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt19ii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt20 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt20i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt20ii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt20iii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt21 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt21i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt21ii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt21iii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt22 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt22i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt23 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// The Part C heading also opens with two line breaks, which adds space after the end of
        /// Part B.
        /// </summary>
        C1.C1Preview.RenderText rtxtPartC = new C1.C1Preview.RenderText("\r\rPART - C" + "\r\r", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// 'A'/'B' heading for Part C, reading 'VAT Due' in place of Part B's 'VAT claimed'.
        /// </summary>
        C1.C1Preview.RenderTable rtPartCAmts = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// First Part C table. Rows 0-21 hold boxes 24 to 35.
        /// </summary>
        C1.C1Preview.RenderTable rtPartC24to35 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// Second Part C table, with five columns. Boxes 36 to 46 sit in even rows and blank spacer
        /// rows sit in odd rows.
        /// </summary>
        C1.C1Preview.RenderTable rtPartC36to46 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rt24 to rt35 are the two-cell amount tables of boxes 24-35. rt25, rt25iii and rt33 are
        /// headings with both cells blacked out.
        /// </summary>
        C1.C1Preview.RenderTable rt24 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25ii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25iii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25iiia = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25iiib = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25iv = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt25v = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt26 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt27 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt28 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt29 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt30 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt31 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt32 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt33 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt33a = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt33b = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt34 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt35 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// rt36 to rt46 are one-cell amount tables for column 4 of rtPartC36to46. rt41 and rt42 are
        /// the exception: each has a number cell and an amount cell.
        /// </summary>
        C1.C1Preview.RenderTable rt36 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The Dummy tables are empty placeholders for column 2 of rtPartC36to46, passed for every
        /// row that holds only one box.
        /// </summary>
        C1.C1Preview.RenderTable rt36Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt37 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt37Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt38 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt38Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt39 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt39Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt40 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt40Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt41 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt42 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt43 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt43Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt44 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt44Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt45 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt45Dummy = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt46 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt46Dummy = new C1.C1Preview.RenderTable();

        /// <summary>
        /// rtxt47 with rt47PartD forms the blank tax-deposit table. rtxt48 with rt48PartD forms the
        /// invoice-use table that ViewData fills month by month.
        /// </summary>
        C1.C1Preview.RenderText rtxtPartD = new C1.C1Preview.RenderText("PART - D" + "\r\r", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxt47 = new C1.C1Preview.RenderText("47. Details of Tax deposited(Box 43)");
        /// <summary>
        /// Nine rows: two header rows, five blank entry rows, an excess-paid row and a total row.
        /// </summary>
        C1.C1Preview.RenderTable rt47PartD = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxt48 = new C1.C1Preview.RenderText("48. Information on use of invoices for the tax period");
        /// <summary>
        /// ViewData fills this table from row 2 down, and PrintForm then adds its header rows and
        /// styling.
        /// </summary>
        C1.C1Preview.RenderTable rt48PartD = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtDecHead = new C1.C1Preview.RenderText("DECLARATION" + "\r\r", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// The declaration, the office notes and the footnotes form one text block. Runs of spaces
        /// place prompts such as 'being(status)' and 'Date of declaration' across the line, so a
        /// change of font or page width moves them.
        /// </summary>
        C1.C1Preview.RenderText rtxtDeclaration = new C1.C1Preview.RenderText("I(name)                                                        being(status)                             of the above business do hereby declare that the information given in this return is true and correct to the best of my knowledge and belief." +
                        "\r\r" +
            		"\r" +
            		"Signature                                                                                                                    Date of declaration __/__/200" +
            		"\r(with designation)" +
            		"\r\r" +
            		"Seal" +
            		"\rPlease note the folowing" +
            		"\r\r" +
            		"(1) This return along with payment must be presented on or before the 21st day of the month following the tax" +
            		"\r      period in Box 02." +
            		"\r(2) In case the payment is made by a challan in the Bank, please enclose a copy of the same." +
            		"\r(3) You will be subject to interest and penalty as per the provisions of the Orissa Value Added Tax Act, 2004, if" +
            		"\r      you-" +
            		"\r            * fail to file the return even if it is a 'nil' return" +
            		"\r            * make a late payment of tax" +
            		"\r            * make false declaration" +
            		"\r(4) In case of any adjustment consequent upon issue of Credit/Debit Note, Please furnish information in" +
            		"\r      Annexure-V " +
            		"\r(5) Purchase of capital goods and other goods, the right to use of which is transfered shallnot be included in the" +
            		"\r      figures in Box 07, Box 08, Box 09." +
            		"\r\r");
        /// <summary>
        /// Two-column office-use table placed right after the declaration text. When blank
        /// annexures are printed, a page break follows it.
        /// </summary>
        C1.C1Preview.RenderTable rtDeclaration = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Filled by reference from GetVATSumAmt in ViewData. They hold the brought-forward credit
        /// for box 05, the other credit for box 22 and the capital-goods credit for box 20.
        /// </summary>
        decimal InputTaxBF = 0.00M, InputTaxOS = 0.00M, InputTaxCG = 0.00M;

        /// <summary>
        /// Purchase turnovers kept as strings rounded to two places, so they can be printed in the
        /// boxes directly. The totals convert them back with SwilConvert.ToDecimal. PrintTaxTypes
        /// reuses the same fields to hold tax-type codes.
        /// </summary>
        string P0Turnover, P1Turnover, P4Turnover, P125Turnover, PITurnover, PETurnover, PTTurnover, PMRPTurnover;
        /// <summary>
        /// Tax on the 1%, 4% and 12.5% purchases, printed in column 'B' of boxes 07-09.
        /// </summary>
        string P1Tax, P4Tax, P125Tax;
        /// <summary>
        /// PTax is box 11, PTurnover is box 17 and STurnover is box 35.
        /// </summary>
        decimal PTax = 0, PTurnover = 0, STurnover = 0;

        /// <summary>
        /// Sales tax at 1%, 4% and 12.5%, printed in column 'B' of boxes 28-30 and summed into box
        /// 34.
        /// </summary>
        string S1Tax, S4Tax, S125Tax;
        /// <summary>
        /// Stock-transfer purchase turnovers split by rate. ViewData and PrintTaxTypes fill them.
        /// </summary>
        string PIT1Turnover, PIT4Turnover, PIT125Turnover;

        /// <summary>
        /// Sales turnovers for exempt sales, the three rates, export, inter-state, stock transfer
        /// and MRP. They feed boxes 24, 28-30, 25(i), 25(ii), 25(iii)(a) and 33(a).
        /// </summary>
        string S0Turnover, S1Turnover, S4Turnover, S125Turnover, SETurnover, SITurnover, STTurnover, SMRPTurnover;

        /// <summary>
        /// Shared by all the turnover queries. Each call replaces it, so after ViewData it holds
        /// only the result of the last sales query.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Month-wise invoice summary. Its DefaultView.RowFilter is reset before every block, so
        /// the view shows one month and one transaction type at a time.
        /// </summary>
        System.Data.DataTable dtMonthWiseDetail = new System.Data.DataTable();

        /// <summary>
        /// Parameterless constructor that only builds the window.
        /// </summary>
        public VATForm201Orissa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's object in Control.Tag. Nothing in this class reads it back.
        /// </summary>
        public VATForm201Orissa(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Option box created with the form. SetFormLoad adds it to rgb2, and PrintForm reads
        /// Checked to choose between printed and hidden annexures.
        /// </summary>
        public BrironexCheckBoxHost chkPrintBlankAnnx = new BrironexCheckBoxHost();

        /// <summary>
        /// Runs the base load first, then places the annexure option in the rgb2 group, names the
        /// report and sets the tab order.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            rgb2.Visible = true; rgb2.Items.Add(chkPrintBlankAnnx);
            chkPrintBlankAnnx.Name = "chkPrintBlankAnnx";
            chkPrintBlankAnnx.Text = "Print Blank Annexures";
            // With the title set in InitializeComponent, this gives "VAT Form  -  201(Orissa)".
            RptName = this.Text + "(Orissa)";
            // Tab order puts the checkbox at 2, ahead of the tax-detail button at 3.
            chkPrintBlankAnnx.TabIndex = 2;
            chkPrintBlankAnnx.Width = 150;
            tsbTaxDetail.TabIndex = 3;
        }

        #region after viewdata

        /// <summary>
        /// The annexure objects start empty. PrintForm writes their text only when
        /// chkPrintBlankAnnx is checked and clears it otherwise.
        /// </summary>
        C1.C1Preview.RenderText rtxtAnnIHead = new C1.C1Preview.RenderText("", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnI1And2 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderTable rtAnnI = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnI3 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderText rtxtAnnISign = new C1.C1Preview.RenderText("");

        C1.C1Preview.RenderText rtxtAnnIIHead = new C1.C1Preview.RenderText("", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnII1 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderTable rtAnnII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnII8to12 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderText rtxtAnnIISign = new C1.C1Preview.RenderText("");

        C1.C1Preview.RenderText rtxtAnnIIIHead = new C1.C1Preview.RenderText("", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnIII1 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderTable rtAnnIII = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnIII6to7 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderText rtxtAnnIIISign = new C1.C1Preview.RenderText("");

        C1.C1Preview.RenderText rtxtAnnIVHead = new C1.C1Preview.RenderText("", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnIVDetail = new C1.C1Preview.RenderText("");

        C1.C1Preview.RenderText rtxtAnnVHead = new C1.C1Preview.RenderText("", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtAnnV1And3 = new C1.C1Preview.RenderText("");
        C1.C1Preview.RenderTable rtAnnV = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtAnnVSign = new C1.C1Preview.RenderText("");

        /// <summary>
        /// Heading for the tax-type code list. Together with rtTxType it forms the second object
        /// set passed to ShowPreview.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used" + "\r\r", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Twenty-two rows, 0-21, built at the end of PrintForm: sales types in rows 0-11 and
        /// purchase types in rows 12-21.
        /// </summary>
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Reads all figures for the return from the current date pickers. It touches no render
        /// object except rt48PartD, so the amounts reach the page only when PrintForm runs
        /// afterwards. If a query throws partway through, the fields already assigned hold this
        /// run's values and the rest keep the previous run's.
        /// </summary>
        public override void ViewData()
        {
            SaveParameters();

            // Every turnover query passes the to-date plus one day, at midnight. This makes the
            // whole of the last chosen day count: for 1 Mar to 31 Mar the range passed is 1 Mar
            // 00:00 to 1 Apr 00:00.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Rows[0] is read with no check, so each query must return at least one row even when
            // there is no trade in the period. An empty table throws here before anything is
            // printed.
            P0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Math.Round(value, 2) on a decimal rounds a half to the even digit: 10.125 becomes
            // 10.12 and 10.135 becomes 10.14. The rounded string is what prints, and it is also
            // what the totals are summed from later.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The 1%, 4% and 12.5% purchase queries also read TaxAmount, because only these boxes
            // (07, 08, 09) have a VAT column 'B' on the form.
            P1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // A DBNull in VoucherAmt or TaxAmount turns into an empty string, and
            // Convert.ToDecimal rejects that with a FormatException, so each column must hold a
            // number.
            P1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The 4% purchases feed box 08. Their TaxAmount goes to column 'B' and into PTax.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P4Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            P4Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // The 12.5% purchases feed box 09 in the same way.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            P125Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            P125Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Two tax-type codes are joined into one argument so that a single query totals both
            // into box 12.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIA_IS + SystemClass.General._PIB_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Inter-state purchases under both CST codes, printed in box 12.
            PITurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // This turnover is printed in box 13.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Stock-transfer and Form F purchase codes are joined here and printed together in box
            // 14(i).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS + SystemClass.General._PIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PTTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Printed in box 16(i), under the MRP value wording.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_REM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PMRPTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // PIT1, PIT4 and PIT125 are filled here but not printed by PrintForm.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIT1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The Form F code is joined here as well, this time with the 4% stock-transfer code.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V4 + SystemClass.General._PIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIT4Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PIT125Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // This call receives the plain to-date, not the to-date plus one day that the turnover
            // queries use. It fills the brought-forward, other and capital-goods input tax by ref.
            BaseVATFormNew.GetVATSumAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date, ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);
            // Box 11 = brought-forward credit (box 05) + VAT on 1%, 4% and 12.5% purchases.
            // Example: 100 + 10 + 40 + 125 = 275.
            PTax = InputTaxBF + GeneralClass.SwilConvert.ToDecimal(P1Tax) + GeneralClass.SwilConvert.ToDecimal(P4Tax) + GeneralClass.SwilConvert.ToDecimal(P125Tax);
            // Box 17 adds all eight purchase turnovers, exempt and inter-state included. Tax
            // amounts are not part of this sum.
            PTurnover = GeneralClass.SwilConvert.ToDecimal(P0Turnover) + GeneralClass.SwilConvert.ToDecimal(P1Turnover) + GeneralClass.SwilConvert.ToDecimal(P4Turnover) + GeneralClass.SwilConvert.ToDecimal(P125Turnover) + GeneralClass.SwilConvert.ToDecimal(PITurnover) + GeneralClass.SwilConvert.ToDecimal(PETurnover) + GeneralClass.SwilConvert.ToDecimal(PTTurnover) + GeneralClass.SwilConvert.ToDecimal(PMRPTurnover);
            // Box 23 adds capital-goods credit (box 20) and the other credit (box 22) to box 11.
            // Example: 275 + 50 + 25 = 350. Box 18 is printed as NIL and so is never subtracted.
            TotInputTax = PTax + InputTaxCG + InputTaxOS;

            // Exempt sales, printed in box 24.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The 1% sales go to box 28, with their tax in column 'B'.
            S1Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S1Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The 4% sales go to box 29.
            S4Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S4Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The 12.5% sales go to box 30.
            S125Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            S125Tax = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Export sales, printed in box 25(i).
            SETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Inter-state sales under both CST codes, printed in box 25(ii).
            SITurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The stock-transfer and Form F sales codes are joined, and their total prints in box
            // 25(iii)(a), Branch transfer.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS + SystemClass.General._SIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // MRP and MRP-reimbursement sales codes are joined, so box 33(a) shows both together.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP+SystemClass.General._SALES_REM, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SMRPTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Box 34 counts only the 1%, 4% and 12.5% sales tax. Exempt, export, inter-state and
            // MRP sales add nothing to output tax.
            TotOutputTax = GeneralClass.SwilConvert.ToDecimal(S1Tax) + GeneralClass.SwilConvert.ToDecimal(S4Tax) + GeneralClass.SwilConvert.ToDecimal(S125Tax);
            // Box 35 adds all eight sales turnovers.
            STurnover = GeneralClass.SwilConvert.ToDecimal(S0Turnover) + GeneralClass.SwilConvert.ToDecimal(S1Turnover) + GeneralClass.SwilConvert.ToDecimal(S4Turnover) + GeneralClass.SwilConvert.ToDecimal(S125Turnover) + GeneralClass.SwilConvert.ToDecimal(SETurnover) + GeneralClass.SwilConvert.ToDecimal(SITurnover) + GeneralClass.SwilConvert.ToDecimal(STTurnover) + GeneralClass.SwilConvert.ToDecimal(SMRPTurnover);

            // A positive value is tax due, shown in boxes 38, 43 and 46. A negative value is
            // excess credit, shown as a positive amount in box 39. Zero prints NIL in all of them.
            // Example: output 500 - input 650 = -150, so box 39 shows 150 and box 38 shows NIL.
            NetPayableTax = TotOutputTax - TotInputTax;

            //Part D
            rt48PartD.Rows.Delete(0, rt48PartD.Rows.Count);
            // One fetch covers all four transaction types for the whole period. Each month and
            // type is then picked out below with RowFilter.
            dtMonthWiseDetail = objwsVatForms.wsGetMonthWiseDetail("SalesInvoice", "SalesDrNote", "PurchaseInvoice", "PurchaseCrNote", "", "", GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            // Rows 0 and 1 are kept for the two header rows that PrintForm writes later, so month
            // data starts at row 2. row is the next free line for the sales columns (0-3) and row1
            // is the next free line for the purchase columns (4-6).
            int row = 2, row1 = 0, mthStart = 0, mthEnd = 0, mth = 0;
            // blnIssued is reset at the top of every month below, so its starting value here is
            // never read.
            bool blnIssued = false;
            // Each RowFilter below selects one transaction type, in this order: SalesInvoice,
            // SalesDrNote, PurchaseInvoice, PurchaseCrNote.
            string TransName = "";
            // The outer loop walks the calendar years the period touches. Only the first year
            // starts at the from-month and only the last year stops at the to-month. Example: Nov
            // 2007 to Feb 2008 gives months 11 and 12, then 1 and 2.
            for (int yr = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year; yr <= GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year; yr++)
            {
                // Example: a period from 15 Nov 2007 to 10 Jan 2008 gives mthStart 11 for 2007 and
                // mthStart 1 for 2008.
                if (yr != GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year)
                {
                    mthStart = 1;
                }
                else
                {
                    mthStart = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month;
                }

                // If the to-date falls earlier in the same year than the from-date, mthEnd is
                // below mthStart and no month is printed. If the to-year is earlier, the year loop
                // does not run at all.
                if (yr != GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year)
                {
                    mthEnd = 12;
                }
                else
                {
                    mthEnd = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month;
                }

                // Months are visited in calendar order, so rt48PartD lists the months of the
                // period from top to bottom.
                for (mth = mthStart; mth <= mthEnd; mth++)
                {
                    // Records whether any sales invoice row was printed this month. If none was,
                    // the debit-note block below carries the month label instead.
                    blnIssued = false;

                    // Sales invoices are written first and debit notes after them, both in columns
                    // 0-3 starting at row.
                    TransName = "SalesInvoice";
                    // The filter is built from integers and fixed names only. The table must have
                    // Year, Month and TranName columns for the filter to work.
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + yr + " and Month = " + mth + " and TranName ='" + TransName + "'";
                    // The purchase side of this month starts on the same line as the month's first
                    // sales row, so both halves share the month's first line.
                    row1 = row;

                    // Each matching row becomes one line, in the view's order. When nothing
                    // matches, the loop is skipped and blnIssued stays false.
                    for (int i = 0; i < dtMonthWiseDetail.DefaultView.Count; i++)
                    {
                        blnIssued = true;
                        // Only the first invoice row of a month carries the month label. Later
                        // rows of the same month leave column 0 blank.
                        if (i == 0)
                        {
                            // Label = month name + "'" + year, padded to 16 characters. Because
                            // the table uses Courier New, the suffixes line up in one column.
                            rt48PartD.Cells[row, 0].Text = (UIGeneral.cMonth(GeneralClass.SwilConvert.ToInt16(dtMonthWiseDetail.DefaultView[i]["Month"])) + "'" + dtMonthWiseDetail.DefaultView[i]["Year"].ToString()).PadRight(16) + "-Invoices";
                        }
                        else
                        {
                            // Column 0 is written blank on later lines, so each month label
                            // appears once.
                            rt48PartD.Cells[row, 0].Text = "";
                        }
                        // Bill numbers and VoucherAmt are printed as the service returns them,
                        // without the two-place rounding used for the box amounts.
                        rt48PartD.Cells[row, 1].Text = dtMonthWiseDetail.DefaultView[i]["FromBillNo"].ToString();
                        rt48PartD.Cells[row, 2].Text = dtMonthWiseDetail.DefaultView[i]["ToBillNo"].ToString();
                        rt48PartD.Cells[row, 3].Text = dtMonthWiseDetail.DefaultView[i]["VoucherAmt"].ToString();
                        row++;
                    }

                    // Debit notes continue in the same columns directly below the month's
                    // invoices, because row is not reset between the two blocks.
                    TransName = "SalesDrNote";
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + yr + " and Month = " + mth + " and TranName ='" + TransName + "'";
                    // strMonth is assigned again for every note row in the loop below.
                    string strMonth = "";

                    for (int i = 0; i < dtMonthWiseDetail.DefaultView.Count; i++)
                    {
                        // Four cases, decided by how many debit-note rows there are and whether
                        // invoices were already printed. Without invoices the month label appears
                        // on the first note row. With invoices only an indented note label
                        // appears. Rows after the first are blank.
                        if (dtMonthWiseDetail.DefaultView.Count == 1 && blnIssued == false)
                        {
                            // Example: one note and no invoices in a month gives this row the
                            // month label followed by the notes suffix.
                            strMonth = (UIGeneral.cMonth(GeneralClass.SwilConvert.ToInt16(dtMonthWiseDetail.DefaultView[i]["Month"])) + "'" + dtMonthWiseDetail.DefaultView[i]["Year"].ToString()).PadRight(16) + "Credit Notes";
                        }
                        else if (dtMonthWiseDetail.DefaultView.Count == 1 && blnIssued != false)
                        {
                            // The 16 spaces match the width of a month label, so in Courier New
                            // the note label lines up under the invoice suffix.
                            strMonth = "".PadRight(16) + " Dedit Notes";
                        }
                        else if (dtMonthWiseDetail.DefaultView.Count > 1 && blnIssued != false)
                        {
                            // Example: two invoice rows and three note rows give the first note
                            // row the indented note label and the next two an empty label.
                            if (i == 0)
                            {
                                strMonth = "".PadRight(16) + " Dedit Notes";
                            }
                            else
                            {
                                strMonth = "";
                            }
                        }
                        else if (dtMonthWiseDetail.DefaultView.Count > 1 && blnIssued == false)
                        {
                            // With no invoices this month, the first note row takes the month
                            // label and later note rows leave column 0 empty.
                            if (i == 0)
                            {
                                strMonth = (UIGeneral.cMonth(GeneralClass.SwilConvert.ToInt16(dtMonthWiseDetail.DefaultView[i]["Month"])) + "'" + dtMonthWiseDetail.DefaultView[i]["Year"].ToString()).PadRight(16) + " Credit Notes";
                            }
                            else
                            {
                                strMonth = "";
                            }
                        }
                        // Column 0 is written on every note row, so no label from an earlier row
                        // can remain in the cell.
                        rt48PartD.Cells[row, 0].Text = strMonth;
                        rt48PartD.Cells[row, 1].Text = dtMonthWiseDetail.DefaultView[i]["FromBillNo"].ToString();
                        rt48PartD.Cells[row, 2].Text = dtMonthWiseDetail.DefaultView[i]["ToBillNo"].ToString();
                        rt48PartD.Cells[row, 3].Text = dtMonthWiseDetail.DefaultView[i]["VoucherAmt"].ToString();
                        row++;
                    }

                    // Purchase invoices start again at row1, which still points at the first line
                    // of this month.
                    TransName = "PurchaseInvoice";
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + yr + " and Month = " + mth + " and TranName ='" + TransName + "'";
                    // Purchase invoices fill columns 4-6 downward from row1, beside the sales rows
                    // rather than after them. Only the first row is prefixed with "Invoices".
                    for (int i = 0; i < dtMonthWiseDetail.DefaultView.Count; i++)
                    {
                        if (i == 0)
                        {
                            // The label and the count of parties share one cell. Later rows hold
                            // the count alone.
                            rt48PartD.Cells[row1, 4].Text = "Invoices              " + dtMonthWiseDetail.DefaultView[i]["TotParties"].ToString();
                        }
                        else
                        {
                            rt48PartD.Cells[row1, 4].Text = dtMonthWiseDetail.DefaultView[i]["TotParties"].ToString();
                        }
                        // The number of bills and their total value go into columns 5 and 6.
                        rt48PartD.Cells[row1, 5].Text = dtMonthWiseDetail.DefaultView[i]["TotBills"].ToString();
                        rt48PartD.Cells[row1, 6].Text = dtMonthWiseDetail.DefaultView[i]["VoucherAmt"].ToString();
                        row1++;
                    }

                    // Credit notes take the lines after the purchase invoices, in the same columns
                    // 4-6.
                    TransName = "PurchaseCrNote";
                    dtMonthWiseDetail.DefaultView.RowFilter = "Year = " + yr + " and Month = " + mth + " and TranName ='" + TransName + "'";

                    // Purchase credit notes continue from row1 directly below the purchase
                    // invoices of the same month.
                    for (int i = 0; i < dtMonthWiseDetail.DefaultView.Count; i++)
                    {
                        if (i == 0)
                        {
                            // Only the first credit-note row carries the label. Later rows show
                            // the count alone, as with invoices.
                            rt48PartD.Cells[row1, 4].Text = "Credit Notes       " + dtMonthWiseDetail.DefaultView[i]["TotParties"].ToString();
                        }
                        else
                        {
                            rt48PartD.Cells[row1, 4].Text = dtMonthWiseDetail.DefaultView[i]["TotParties"].ToString();
                        }
                        rt48PartD.Cells[row1, 5].Text = dtMonthWiseDetail.DefaultView[i]["TotBills"].ToString();
                        rt48PartD.Cells[row1, 6].Text = dtMonthWiseDetail.DefaultView[i]["VoucherAmt"].ToString();
                        row1++;
                    }
                    // The next month starts below whichever side ran longer. Example: 3 sales rows
                    // and 1 note from row 2 leave row at 6, and 2 purchase rows leave row1 at 4,
                    // so the next month starts at 6. With 5 purchase rows instead, row1 would be 7
                    // and the next month would start at 7.
                    if (row < row1)
                    {
                        row = row1;
                    }
                }
            }
        }

        /// <summary>
        /// PrintForm must run before the array is built, because it fills and styles every table
        /// listed. The array order is the print order on the page.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // Only top-level objects are listed. Nested tables such as rtTin, the date tables and
            // rt6 to rt46 reach the page through the cells of rtTinContainer, rt123 and the Part B
            // and C tables that PrintForm fills.
            RenderObject[] rop =            { rtVat, rtxtRule, rtxtPartA, rtTinContainer, 
                                                               rt123, rtxtSp1, rt4to5, rtxtPartB, rtPartB6to17, rtPartB18to23, 
                                                               rtxtPartC, rtPartC24to35, rtxtSp2, rtPartC36to46, rtxtPartD, rtxt47, 
                                                               rt47PartD, rtxt48, rt48PartD, rtxtDecHead, rtxtDeclaration, rtDeclaration, 
                                                               rtxtAnnIHead,rtxtAnnI1And2,rtAnnI,rtxtAnnI3,rtxtAnnISign,
                                                               rtxtAnnIIHead,rtxtAnnII1,rtAnnII,rtxtAnnII8to12,rtxtAnnIISign,
                                                               rtxtAnnIIIHead,rtxtAnnIII1,rtAnnIII,rtxtAnnIII6to7,rtxtAnnIIISign,
                                                               rtxtAnnIVHead,rtxtAnnIVDetail,
                                                               rtxtAnnVHead,rtxtAnnV1And3,rtAnnV,rtxtAnnVSign
                                                              };

            // The tax-type table is passed as a second, separate set of objects from the return
            // itself.
            RenderObject[] rop1 = {rtxtTxHead1, rtTxType};
            // rop holds the return and its annexures in page order. The annexure objects stay in
            // it even when the option is unchecked, because PrintForm then empties and hides them.
            ShowPreview(rop, rop1);
        }

        #endregion

        #region Report

        /// <summary>
        /// Fills every box of the return from the values ViewData stored, so ViewData must have run
        /// first. Also rebuilds the annexures and the tax-type table on each call.
        /// </summary>
        public void PrintForm()
        {
            // GetCompanyCompleteAddress fills com_add by reference. The address prints in row 5 of
            // rt123, across three columns.
            String com_add = "";
            GetCompanyCompleteAddress(ref com_add);

            // Page breaks are set only when blank annexures are printed, so that each annexure
            // starts on its own page after the declaration.
            if (chkPrintBlankAnnx.Checked)
            {
                rtDeclaration.BreakAfter = C1.C1Preview.BreakEnum.Page;//for starting p4 on next page
                rtxtAnnISign.BreakAfter = C1.C1Preview.BreakEnum.Page;
                rtxtAnnIISign.BreakAfter = C1.C1Preview.BreakEnum.Page;
                rtxtAnnIIISign.BreakAfter = C1.C1Preview.BreakEnum.Page;
                rtxtAnnIVDetail.BreakAfter = C1.C1Preview.BreakEnum.Page;
            }

            // These styles are set on every call. Setting underline again on a later run changes
            // nothing.
            rtxtPartB.Style.FontUnderline = true;
            rtxtPartC.Style.FontUnderline = true;
            rtxtPartD.Style.FontUnderline = true;
            rtxtDecHead.Style.FontUnderline = true;

            // Date parts and contact strings are cut into single characters for the boxed cells
            // below.
            string fd = "", fm = "", fy = "", td = "", tm = "", ty = "", pin = "", ph = "", fx = "";

            // PadLeft(2,'0') ensures two characters for the per-character Substring calls below.
            // Example: day 5 becomes "05".
            fd = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day.ToString().PadLeft(2, '0');
            // Example: month 3 becomes "03", while month 11 stays "11".
            fm = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month.ToString().PadLeft(2, '0');
            // The year is split into four cells with Substring(0..3), so a four-digit year is
            // assumed.
            fy = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year.ToString();
            // The to-date parts use the same padding and four-digit year as the from-date.
            td = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day.ToString().PadLeft(2, '0');
            tm = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month.ToString().PadLeft(2, '0');
            ty = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year.ToString();

            // PIN, phone and fax are read from global settings on every PrintForm run, unlike
            // ComTin, which is fixed when the form is built.
            pin = SystemClass.General.gblstrPincode;
            ph = SystemClass.General.gblstrContact1;
            fx = SystemClass.General.gblstrFax;

            //Part A's data
            rtVat.Style.Borders.All = new LineDef(".1pt", Color.Black);
            // Borders and grid lines draw the box around the title cell.
            rtVat.Style.GridLines.All = new LineDef(Color.Black);
            rtVat.Width = 1.5;
            rtVat.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtVat.Cells[0, 0].Text = "FORM VAT 201";
            // Far alignment pushes the title box to the right-hand side of the page.
            rtVat.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.Far;

            // Box 01 styling. Columns 0 and 1 are narrowed to fit "01" and "TIN", and the licence
            // cells keep the default width.
            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);
            rtTin.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTin.Cols[0].Width = 0.2;
            rtTin.Cols[1].Width = 0.3;
            rtTin.Cells[0, 0].Text = "01";
            rtTin.Cells[0, 1].Text = "TIN";
            // ComTin is padded to 11 characters, so at least 11 boxes are printed even for a
            // shorter licence value. A longer value prints more boxes, starting from column 2.
            for (int i = 0; i < ComTin.Length; i++)
            {
                // Example: an 11-character ComTin fills columns 2 to 12.
                rtTin.Cells[0, i + 2].Text = ComTin.Substring(i, 1);
            }
            // Only column 1 of the container is filled, so column 0 stays empty.
            rtTinContainer.Cells[0, 1].RenderObject = rtTin;

            // Header cells 2 and 5 are blank because the date tables use those columns for the
            // dots.
            rtFromDateHead.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtFromDateHead.Cells[0, 0].Text = "D";
            rtFromDateHead.Cells[0, 1].Text = "D";
            rtFromDateHead.Cells[0, 2].Text = " ";
            rtFromDateHead.Cells[0, 3].Text = "M";
            rtFromDateHead.Cells[0, 4].Text = "M";
            rtFromDateHead.Cells[0, 5].Text = " ";
            rtFromDateHead.Cells[0, 6].Text = "Y";
            rtFromDateHead.Cells[0, 7].Text = "Y";
            rtFromDateHead.Cells[0, 8].Text = "Y";
            rtFromDateHead.Cells[0, 9].Text = "Y";

            rtToDateHead.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtToDateHead.Cells[0, 0].Text = "D";
            rtToDateHead.Cells[0, 1].Text = "D";
            rtToDateHead.Cells[0, 2].Text = " ";
            rtToDateHead.Cells[0, 3].Text = "M";
            rtToDateHead.Cells[0, 4].Text = "M";
            rtToDateHead.Cells[0, 5].Text = " ";
            rtToDateHead.Cells[0, 6].Text = "Y";
            rtToDateHead.Cells[0, 7].Text = "Y";
            rtToDateHead.Cells[0, 8].Text = "Y";
            rtToDateHead.Cells[0, 9].Text = "Y";
            
            // Borders and grid lines give every digit its own box.
            rtFromDate.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtFromDate.Style.GridLines.All = new LineDef(Color.Black);
            rtFromDate.Style.TextAlignHorz = AlignHorzEnum.Center;
            // Vertical centring is applied only to the two dot cells.
            rtFromDate.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Center;
            rtFromDate.Cells[0, 5].Style.TextAlignVert = AlignVertEnum.Center;
            // Example: 5 Mar 2008 gives fd "05", fm "03" and fy "2008", so the row reads 0 5 . 0 3
            // . 2 0 0 8.
            rtFromDate.Cells[0, 0].Text = fd.Substring(0, 1);
            rtFromDate.Cells[0, 1].Text = fd.Substring(1, 1);
            rtFromDate.Cells[0, 2].Text = ".";
            rtFromDate.Cells[0, 3].Text = fm.Substring(0, 1);
            rtFromDate.Cells[0, 4].Text = fm.Substring(1, 1);
            rtFromDate.Cells[0, 5].Text = ".";
            rtFromDate.Cells[0, 6].Text = fy.Substring(0, 1);
            rtFromDate.Cells[0, 7].Text = fy.Substring(1, 1);
            rtFromDate.Cells[0, 8].Text = fy.Substring(2, 1);
            rtFromDate.Cells[0, 9].Text = fy.Substring(3, 1);

            rtToDate.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtToDate.Style.GridLines.All = new LineDef(Color.Black);
            rtToDate.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtToDate.Cells[0, 2].Style.TextAlignVert = AlignVertEnum.Center;
            rtToDate.Cells[0, 5].Style.TextAlignVert = AlignVertEnum.Center;
            // Example: 31 Mar 2008 gives the row 3 1 . 0 3 . 2 0 0 8.
            rtToDate.Cells[0, 0].Text = td.Substring(0, 1);
            rtToDate.Cells[0, 1].Text = td.Substring(1, 1);
            rtToDate.Cells[0, 2].Text = ".";
            rtToDate.Cells[0, 3].Text = tm.Substring(0, 1);
            rtToDate.Cells[0, 4].Text = tm.Substring(1, 1);
            rtToDate.Cells[0, 5].Text = ".";
            rtToDate.Cells[0, 6].Text = ty.Substring(0, 1);
            rtToDate.Cells[0, 7].Text = ty.Substring(1, 1);
            rtToDate.Cells[0, 8].Text = ty.Substring(2, 1);
            rtToDate.Cells[0, 9].Text = ty.Substring(3, 1);

            // One bordered row, in which only the three label columns are widened.
            rtPinPhoneFax.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPinPhoneFax.Style.GridLines.All = new LineDef(Color.Black);
            rtPinPhoneFax.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPinPhoneFax.Cols[0].Width = 0.5;
            rtPinPhoneFax.Cols[7].Width = 0.7;
            rtPinPhoneFax.Cols[20].Width = 0.5;

            // Each character goes in its own box. The length checks leave a box empty when the
            // text is short. Characters beyond 6 for PIN and 12 for phone and fax are not printed.
            rtPinPhoneFax.Cells[0, 0].Text = "PIN";
            // Example: a 6-digit PIN fills cells 1 to 6 exactly.
            rtPinPhoneFax.Cells[0, 1].Text = pin.Length > 0 ? pin.Substring(0, 1) : "";
            rtPinPhoneFax.Cells[0, 2].Text = pin.Length > 1 ? pin.Substring(1, 1) : "";
            rtPinPhoneFax.Cells[0, 3].Text = pin.Length > 2 ? pin.Substring(2, 1) : "";
            rtPinPhoneFax.Cells[0, 4].Text = pin.Length > 3 ? pin.Substring(3, 1) : "";
            rtPinPhoneFax.Cells[0, 5].Text = pin.Length > 4 ? pin.Substring(4, 1) : "";
            rtPinPhoneFax.Cells[0, 6].Text = pin.Length > 5 ? pin.Substring(5, 1) : "";

            rtPinPhoneFax.Cells[0, 7].Text = "PHONE";
            // Example: a 5-character phone number fills cells 8-12 and leaves cells 13-19 blank.
            rtPinPhoneFax.Cells[0, 8].Text = ph.Length > 0 ? ph.Substring(0, 1) : "";
            rtPinPhoneFax.Cells[0, 9].Text = ph.Length > 1 ? ph.Substring(1, 1) : "";
            rtPinPhoneFax.Cells[0, 10].Text = ph.Length > 2 ? ph.Substring(2, 1) : "";
            rtPinPhoneFax.Cells[0, 11].Text = ph.Length > 3 ? ph.Substring(3, 1) : "";
            rtPinPhoneFax.Cells[0, 12].Text = ph.Length > 4 ? ph.Substring(4, 1) : "";
            rtPinPhoneFax.Cells[0, 13].Text = ph.Length > 5 ? ph.Substring(5, 1) : "";
            rtPinPhoneFax.Cells[0, 14].Text = ph.Length > 6 ? ph.Substring(6, 1) : "";
            rtPinPhoneFax.Cells[0, 15].Text = ph.Length > 7 ? ph.Substring(7, 1) : "";
            rtPinPhoneFax.Cells[0, 16].Text = ph.Length > 8 ? ph.Substring(8, 1) : "";
            rtPinPhoneFax.Cells[0, 17].Text = ph.Length > 9 ? ph.Substring(9, 1) : "";
            rtPinPhoneFax.Cells[0, 18].Text = ph.Length > 10 ? ph.Substring(10, 1) : "";
            rtPinPhoneFax.Cells[0, 19].Text = ph.Length > 11 ? ph.Substring(11, 1) : "";

            rtPinPhoneFax.Cells[0, 20].Text = "FAX";
            // Fax characters go into cells 21 to 32, checked the same way.
            rtPinPhoneFax.Cells[0, 21].Text = fx.Length > 0 ? fx.Substring(0, 1) : "";
            rtPinPhoneFax.Cells[0, 22].Text = fx.Length > 1 ? fx.Substring(1, 1) : "";
            rtPinPhoneFax.Cells[0, 23].Text = fx.Length > 2 ? fx.Substring(2, 1) : "";
            rtPinPhoneFax.Cells[0, 24].Text = fx.Length > 3 ? fx.Substring(3, 1) : "";
            rtPinPhoneFax.Cells[0, 25].Text = fx.Length > 4 ? fx.Substring(4, 1) : "";
            rtPinPhoneFax.Cells[0, 26].Text = fx.Length > 5 ? fx.Substring(5, 1) : "";
            rtPinPhoneFax.Cells[0, 27].Text = fx.Length > 6 ? fx.Substring(6, 1) : "";
            rtPinPhoneFax.Cells[0, 28].Text = fx.Length > 7 ? fx.Substring(7, 1) : "";
            rtPinPhoneFax.Cells[0, 29].Text = fx.Length > 8 ? fx.Substring(8, 1) : "";
            rtPinPhoneFax.Cells[0, 30].Text = fx.Length > 9 ? fx.Substring(9, 1) : "";
            rtPinPhoneFax.Cells[0, 31].Text = fx.Length > 10 ? fx.Substring(10, 1) : "";
            rtPinPhoneFax.Cells[0, 32].Text = fx.Length > 11 ? fx.Substring(11, 1) : "";

            // Rows 2 and 3 nest the D/M/Y header and the date digit tables, so the labels sit
            // directly above the digits.
            rt123.Cols[0].Width = 2;
            // Column 2 is the narrow "To" column between the two date tables.
            rt123.Cols[2].Width = 0.4;
            rt123.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The leading line breaks push the instruction text below the title block.
            rt123.Cells[0, 0].Text = "\r\r1. Please carefully go through the\r" +
                                     "    instruction appended hereto\r" +
                                     "    before filling up this return";

            // Row 1 labels item 2. Rows 2 and 3 hold the letter headers and, under them, the
            // digits.
            rt123.Cells[1, 0].Text = "2. Period covered by this return";
            rt123.Cells[2, 0].Text = " ";
            // Columns 1 and 3 hold the from and to tables, and column 2 separates them.
            rt123.Cells[2, 1].RenderObject = rtFromDateHead;
            rt123.Cells[2, 2].Text = " ";
            rt123.Cells[2, 3].RenderObject = rtToDateHead;
            rt123.Cells[3, 0].Text = "    From";
            rt123.Cells[3, 1].RenderObject = rtFromDate;
            rt123.Cells[3, 2].Text = "To";
            rt123.Cells[3, 3].RenderObject = rtToDate;

            // The company name and address span columns 1-3, across the full width of the date
            // tables.
            rt123.Cells[4, 1].SpanCols = 3;
            // Row 4 column 1 spans columns 1-3, as set just above, so the company name uses their
            // combined width.
            rt123.Cells[4, 0].Text = "3. Name and style of the Business";
            rt123.Cells[4, 1].Text = SystemClass.General.gblstrCompanyName;
            rt123.Cells[5, 0].Text = "    Address";
            rt123.Cells[5, 1].Text = com_add;
            rt123.Cells[5, 1].SpanCols = 3;
            rt123.Cells[6, 0].Text = " ";
            // Row 6 is a blank spacer. Row 7 places the PIN, phone and fax strip across all four
            // columns.
            rt123.Cells[7, 0].SpanCols = 4;
            rt123.Cells[7, 0].RenderObject = rtPinPhoneFax;

            rtBox.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtBox.Style.GridLines.All = new LineDef(Color.Black);
            rtBox.Cells[0, 0].Text = " ";

            rtRs.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtRs.Style.GridLines.All = new LineDef(Color.Black);
            // Right alignment keeps the amount at the right edge of the box.
            rtRs.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 05 shows the brought-forward credit unrounded, prefixed with "Rs.".
            rtRs.Cells[0, 0].Text = "Rs. " + InputTaxBF;

            // Column 0 takes the item number, column 1 the wording and columns 2-3 the boxes.
            rt4to5.Cols[0].Width = 0.2;
            rt4to5.Cols[2].Width = 0.6;
            rt4to5.Cols[3].Width = 0.6;
            // Row 4 column 2 spans two columns, so the box 05 amount covers columns 2 and 3. The
            // box 04 mark in row 0 sits in column 3 only.
            rt4to5.Cells[4, 2].SpanCols = 2;
            rt4to5.Cells[0, 0].Text = "4.";
            rt4to5.Cells[0, 1].Text = "If you have made no purchase and no sale, mark this box 'X'";
            rt4to5.Cells[0, 3].RenderObject = rtBox;
            rt4to5.Cells[1, 0].Text = " ";
            // Row 2 carries the NIL instruction, and rows 1 and 3 are spacers.
            rt4to5.Cells[2, 1].Text = "If you have nothing to enter in a box insert 'NIL'. Do not leave any box blank unless you have marked 'X' in box 04.";
            rt4to5.Cells[3, 0].Text = " ";
            rt4to5.Cells[4, 0].Text = "5.";
            rt4to5.Cells[4, 1].Text = "Input tax credit carried forward from  previous month.";
            rt4to5.Cells[4, 2].RenderObject = rtRs;

            // Header table with a .3pt outer border, a vertical line only between the 'A' and 'B'
            // columns, and centred text. The amount tables below use the same border and grid
            // style.
            rtPartBAmts.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtPartBAmts.Style.GridLines.Vert = new LineDef(Color.Black);
            rtPartBAmts.Style.TextAlignHorz = AlignHorzEnum.Center;
            // Black fill marks a box that the form does not let the dealer fill. Here it is the
            // 'B' column under the header.
            rtPartBAmts.Cells[1, 1].Style.BackColor = Color.Black;
            // Row 1 has no text, and only its 'B' cell is blacked out, which gives a dark bar
            // under the VAT heading.
            rtPartBAmts.Cells[0, 0].Text = "Price/value excluding Tax\r'A'";
            rtPartBAmts.Cells[0, 1].Text = "VAT claimed\r" + "\r'B'";

            // Each box table repeats the same three style lines, so a style change must be made in
            // every one of them.
            rt6.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt6.Style.GridLines.Vert = new LineDef(Color.Black);
            rt6.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Exempt purchases have no VAT, so the VAT cell is blacked out.
            rt6.Cells[0, 1].Style.BackColor = Color.Black;
            rt6.Cells[0, 0].Text = P0Turnover;
            rt6.Cells[0, 1].Text = "";

            rt7.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt7.Style.GridLines.Vert = new LineDef(Color.Black);
            rt7.Style.TextAlignHorz = AlignHorzEnum.Right;
            // The 1% purchases put the value in 'A' and the tax in 'B'.
            rt7.Cells[0, 0].Text = P1Turnover;
            rt7.Cells[0, 1].Text = P1Tax;

            rt8.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt8.Style.GridLines.Vert = new LineDef(Color.Black);
            rt8.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cells[0, 0].Text = P4Turnover;
            rt8.Cells[0, 1].Text = P4Tax;

            rt9.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt9.Style.GridLines.Vert = new LineDef(Color.Black);
            rt9.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cells[0, 0].Text = P125Turnover;
            rt9.Cells[0, 1].Text = P125Tax;

            rt10.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt10.Style.GridLines.Vert = new LineDef(Color.Black);
            rt10.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cells[0, 1].Style.BackColor = Color.Black;
            // Boxes that this program does not compute are printed as "NIL", following the form's
            // rule that no box is left blank.
            rt10.Cells[0, 0].Text = "NIL";
            // The blacked-out 'B' cell gets a space instead of text.
            rt10.Cells[0, 1].Text = " ";

            rt11.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt11.Style.GridLines.Vert = new LineDef(Color.Black);
            rt11.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 11 is a tax-only total, so its value column 'A' is blacked out and PTax goes in
            // column 'B'.
            rt11.Cells[0, 0].Style.BackColor = Color.Black;
            rt11.Cells[0, 0].Text = " ";
            // A sum of two-decimal values prints with two decimals: 100 + 10.50 + 40.00 + 125.25
            // prints as 275.75, and no further rounding is applied.
            rt11.Cells[0, 1].Text = PTax.ToString();

            rt12.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt12.Style.GridLines.Vert = new LineDef(Color.Black);
            rt12.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt12.Cells[0, 1].Style.BackColor = Color.Black;
            // Inter-state purchases, in column 'A' only.
            rt12.Cells[0, 0].Text = PITurnover;
            rt12.Cells[0, 1].Text = " ";

            rt13.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt13.Style.GridLines.Vert = new LineDef(Color.Black);
            rt13.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt13.Cells[0, 1].Style.BackColor = Color.Black;
            rt13.Cells[0, 0].Text = PETurnover;
            rt13.Cells[0, 1].Text = " ";

            rt14.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt14.Style.GridLines.Vert = new LineDef(Color.Black);
            rt14.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 14 is only a heading for 14(i) and 14(ii), so both of its cells are blacked out.
            rt14.Cells[0, 0].Style.BackColor = Color.Black;
            rt14.Cells[0, 1].Style.BackColor = Color.Black;
            rt14.Cells[0, 0].Text = " ";
            rt14.Cells[0, 1].Text = " ";

            rt14i.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt14i.Style.GridLines.Vert = new LineDef(Color.Black);
            rt14i.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt14i.Cells[0, 1].Style.BackColor = Color.Black;
            // Stock-transfer and Form F purchases, from the joined query in ViewData.
            rt14i.Cells[0, 0].Text = PTTurnover;
            rt14i.Cells[0, 1].Text = " ";

            rt14ii.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt14ii.Style.GridLines.Vert = new LineDef(Color.Black);
            rt14ii.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt14ii.Cells[0, 1].Style.BackColor = Color.Black;
            rt14ii.Cells[0, 0].Text = "NIL";
            rt14ii.Cells[0, 1].Text = " ";

            rt15.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt15.Style.GridLines.Vert = new LineDef(Color.Black);
            rt15.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt15.Cells[0, 1].Style.BackColor = Color.Black;
            rt15.Cells[0, 0].Text = "NIL";
            rt15.Cells[0, 1].Text = " ";

            rt16i.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt16i.Style.GridLines.Vert = new LineDef(Color.Black);
            rt16i.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt16i.Cells[0, 1].Style.BackColor = Color.Black;
            // MRP reimbursement purchases, from the _PURCH_REM query.
            rt16i.Cells[0, 0].Text = PMRPTurnover;
            rt16i.Cells[0, 1].Text = " ";

            rt16ii.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt16ii.Style.GridLines.Vert = new LineDef(Color.Black);
            rt16ii.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt16ii.Cells[0, 1].Style.BackColor = Color.Black;
            rt16ii.Cells[0, 0].Text = "NIL";
            rt16ii.Cells[0, 1].Text = " ";

            rt17.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt17.Style.GridLines.Vert = new LineDef(Color.Black);
            rt17.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt17.Cells[0, 1].Style.BackColor = Color.Black;
            // The sum of all eight purchase strings.
            rt17.Cells[0, 0].Text = PTurnover.ToString();
            rt17.Cells[0, 1].Text = " ";

            rt18.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt18.Style.GridLines.Vert = new LineDef(Color.Black);
            rt18.Style.TextAlignHorz = AlignHorzEnum.Right;
            // From here on the tables have one cell, and only cell 0 gets text.
            rt18.Cells[0, 0].Text = "NIL";

            rt19.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt19.Style.GridLines.Vert = new LineDef(Color.Black);
            rt19.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 19 is not computed and prints NIL.
            rt19.Cells[0, 0].Text = "NIL";

            rt20.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt20.Style.GridLines.Vert = new LineDef(Color.Black);
            rt20.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Shows NIL when the capital-goods credit is zero or negative.
            rt20.Cells[0, 0].Text = InputTaxCG > 0 ? InputTaxCG.ToString() : "NIL";

            rt21.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt21.Style.GridLines.Vert = new LineDef(Color.Black);
            rt21.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 21 is not computed and prints NIL.
            rt21.Cells[0, 0].Text = "NIL";

            rt22.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt22.Style.GridLines.Vert = new LineDef(Color.Black);
            rt22.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Shows NIL when the other input credit is zero or negative.
            rt22.Cells[0, 0].Text = InputTaxOS > 0 ? InputTaxOS.ToString() : "NIL";

            rt23.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt23.Style.GridLines.Vert = new LineDef(Color.Black);
            rt23.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 23 prints the number even when it is zero, whereas boxes 20 and 22 switch to
            // NIL.
            rt23.Cells[0, 0].Text = TotInputTax.ToString();

            // Column 0 is narrow for the box numbers, and column 1 takes the remaining width for
            // the wording.
            rtPartB6to17.Cols[0].Width = 0.2;
            // Column 2 holds the nested two-cell amount table for each box, 2.5 wide.
            rtPartB6to17.Cols[2].Width = 2.5;
            // Row 0 has no box number. Its text heads the input section, and the 'A'/'B' heading
            // table sits beside it.
            DetailLinePartBC(rtPartB6to17, 0, "", "Purchase and receipts during the period covered by this return(INPUT)", rtPartBAmts);
            DetailLinePartBC(rtPartB6to17, 1, "06.", "Purchases exempt from tax", rt6);
            DetailLinePartBC(rtPartB6to17, 2, "07.", "Purchases at 1% tax rate on Tax Invoice", rt7);
            DetailLinePartBC(rtPartB6to17, 3, "08.", "Purchases at 4% tax rate on Tax Invoice" + "\r(Tax on Trade)", rt8);
            DetailLinePartBC(rtPartB6to17, 4, "09.", "Purchases at 12.5% tax rate on Tax Invoice", rt9);
            DetailLinePartBC(rtPartB6to17, 5, "10.", "Purchase of goods subject to tax at the rate of 20%(Schedule 'C')", rt10);
            DetailLinePartBC(rtPartB6to17, 6, "11.", "Total amount of Input tax[05+07(B)+08(B)+09(B)]", rt11);
            DetailLinePartBC(rtPartB6to17, 7, "12.", "Purchases in the course of inter-state trade.", rt12);
            DetailLinePartBC(rtPartB6to17, 8, "13.", "Purchases in the course of Import into India", rt13);
            DetailLinePartBC(rtPartB6to17, 9, "14.", "Receipt of goods other than by way of purchases ", rt14);
            // Rows 10 and 11 carry no number, so they read as sub-items of box 14.
            DetailLinePartBC(rtPartB6to17, 10, "", "(i) by stock transfer", rt14i);
            DetailLinePartBC(rtPartB6to17, 11, "", "(ii)as consignment agent", rt14ii);
            DetailLinePartBC(rtPartB6to17, 12, "15.", "Receipt of goods for sale from VAT dealers(From inside the state) ", rt15);
            DetailLinePartBC(rtPartB6to17, 13, "16.", "(i) Any other receipts/purchases not specified above (MRP VALUE)", rt16i);
            DetailLinePartBC(rtPartB6to17, 14, "", "(ii) Purchases/receipts of taxable goods for which input tax credit is not available", rt16ii);
            DetailLinePartBC(rtPartB6to17, 15, "17.", "Total price/value of goods purchased and received during the period covered by this return.", rt17);
            // Row 16 holds a note about Annexure I-A, with rt17i beside it. PrintForm gives rt17i
            // no text.
            DetailLinePartBC(rtPartB6to17, 16, "", "In case, there is despatch of goods outside the state Otherwise then by way of sales (Branch transfer or consignment sales), please furnish information in Annexure I-A", rt17i);

            // Column 0 has the same width as in the first table, so the box numbers line up across
            // the two tables.
            rtPartB18to23.Cols[0].Width = 0.2;
            // The second Part B table has one amount column, 1.25 wide, holding single-cell
            // tables. Its rows are numbered from 17 on.
            rtPartB18to23.Cols[2].Width = 1.25;
            // Each box's text is split over several rows. The first row carries the number and the
            // amount table that holds the figure, and the continuation rows get the suffixed
            // tables, which hold no text.
            DetailLinePartBC(rtPartB18to23, 17, "18.", "Less Non-Creditable amount of input tax in respect of despatch of goods otherwise", rt18);
            DetailLinePartBC(rtPartB18to23, 18, "", "than by way of sales(Annexure I-A) ", rt18i);
            DetailLinePartBC(rtPartB18to23, 19, "19.", "Add Creditable amount of input tax in respect of  dispatch of goods outside the state", rt19);
            DetailLinePartBC(rtPartB18to23, 20, "", "other than by way of sales, used out of purchases/receipts subject to tax on purchase", rt19i);
            DetailLinePartBC(rtPartB18to23, 21, "", "price under section 12.(Annexure I-B)", rt19ii);
            DetailLinePartBC(rtPartB18to23, 22, "20.", "Creditable amount of input tax in respect of purchase of capital goods for the period", rt20);
            DetailLinePartBC(rtPartB18to23, 23, "", "covered by this return (Annexure II). In case, there is transfer of right to use any goods", rt20i);
            DetailLinePartBC(rtPartB18to23, 24, "", "for any purpose, whether not for a specified period, for cash, deferred payment or", rt20ii);
            DetailLinePartBC(rtPartB18to23, 25, "", "other unuseable consideration, please furnish information in Annexure III ", rt20iii);
            DetailLinePartBC(rtPartB18to23, 26, "21.", "Creditable amount of input tax in respect of goods, the right to use of which has been", rt21);
            DetailLinePartBC(rtPartB18to23, 27, ".", "transfered (Annexure III) Where input tax credit has been admitted on the opening stock", rt21i);
            DetailLinePartBC(rtPartB18to23, 28, "", "of tax period or tax suffered goods as on 1.4.2005, please furnish information in", rt21ii);
            DetailLinePartBC(rtPartB18to23, 29, "", "Annexure IV  ", rt21iii);
            DetailLinePartBC(rtPartB18to23, 30, "22.", "Creditable amount of input tax on opening stock for the period covered by this return", rt22);
            DetailLinePartBC(rtPartB18to23, 31, ".", "(Annexure IV)", rt22i);
            DetailLinePartBC(rtPartB18to23, 32, "23.", "Total Creditable Input tax[11(B)-18+19+20+21+22]", rt23);

            // Part C heading, styled like the Part B heading.
            rtPartCAmts.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtPartCAmts.Style.GridLines.Vert = new LineDef(Color.Black);
            rtPartCAmts.Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartCAmts.Cells[1, 1].Style.BackColor = Color.Black;
            rtPartCAmts.Cells[0, 0].Text = "Price/value excluding Tax\r'A'";
            rtPartCAmts.Cells[0, 1].Text = "VAT Due\r" + "'B'";

            rt24.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt24.Style.GridLines.Vert = new LineDef(Color.Black);
            rt24.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt24.Cells[0, 1].Style.BackColor = Color.Black;
            // Exempt sales, in 'A' only.
            rt24.Cells[0, 0].Text = S0Turnover;
            rt24.Cells[0, 1].Text = " ";

            rt25.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 25 is a heading for items (i) to (v), so both of its cells are blacked out.
            rt25.Cells[0, 0].Style.BackColor = Color.Black;
            rt25.Cells[0, 1].Style.BackColor = Color.Black;
            rt25.Cells[0, 0].Text = " ";
            rt25.Cells[0, 1].Text = " ";

            rt25i.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25i.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25i.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25i.Cells[0, 1].Style.BackColor = Color.Black;
            // Export sales.
            rt25i.Cells[0, 0].Text = SETurnover;
            rt25i.Cells[0, 1].Text = " ";

            rt25ii.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25ii.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25ii.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25ii.Cells[0, 1].Style.BackColor = Color.Black;
            rt25ii.Cells[0, 0].Text = SITurnover;
            rt25ii.Cells[0, 1].Text = " ";

            // 25(iii) is the heading for (a) and (b) and is blacked out in the same way.
            rt25iii.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25iii.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25iii.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25iii.Cells[0, 0].Style.BackColor = Color.Black;
            rt25iii.Cells[0, 1].Style.BackColor = Color.Black;
            rt25iii.Cells[0, 0].Text = " ";
            rt25iii.Cells[0, 1].Text = " ";

            rt25iiia.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25iiia.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25iiia.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25iiia.Cells[0, 1].Style.BackColor = Color.Black;
            // Stock-transfer and Form F sales, joined in ViewData.
            rt25iiia.Cells[0, 0].Text = STTurnover;
            rt25iiia.Cells[0, 1].Text = " ";

            rt25iiib.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25iiib.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25iiib.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25iiib.Cells[0, 1].Style.BackColor = Color.Black;
            // Consignment sales are not computed and print NIL, as do 25(iv), 25(v), 26 and 27
            // below.
            rt25iiib.Cells[0, 0].Text = "NIL";
            rt25iiib.Cells[0, 1].Text = " ";

            rt25iv.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25iv.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25iv.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25iv.Cells[0, 1].Style.BackColor = Color.Black;
            rt25iv.Cells[0, 0].Text = "NIL";
            rt25iv.Cells[0, 1].Text = " ";

            rt25v.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt25v.Style.GridLines.Vert = new LineDef(Color.Black);
            rt25v.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt25v.Cells[0, 1].Style.BackColor = Color.Black;
            rt25v.Cells[0, 0].Text = "NIL";
            rt25v.Cells[0, 1].Text = " ";

            rt26.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt26.Style.GridLines.Vert = new LineDef(Color.Black);
            rt26.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt26.Cells[0, 1].Style.BackColor = Color.Black;
            rt26.Cells[0, 0].Text = "NIL";
            rt26.Cells[0, 1].Text = " ";

            rt27.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt27.Style.GridLines.Vert = new LineDef(Color.Black);
            rt27.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt27.Cells[0, 1].Style.BackColor = Color.Black;
            rt27.Cells[0, 0].Text = "NIL";
            rt27.Cells[0, 1].Text = " ";

            rt28.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt28.Style.GridLines.Vert = new LineDef(Color.Black);
            rt28.Style.TextAlignHorz = AlignHorzEnum.Right;
            // The 1% sales, with their tax in 'B'.
            rt28.Cells[0, 0].Text = S1Turnover;
            rt28.Cells[0, 1].Text = S1Tax;

            rt29.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt29.Style.GridLines.Vert = new LineDef(Color.Black);
            rt29.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt29.Cells[0, 0].Text = S4Turnover;
            rt29.Cells[0, 1].Text = S4Tax;

            rt30.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt30.Style.GridLines.Vert = new LineDef(Color.Black);
            rt30.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt30.Cells[0, 0].Text = S125Turnover;
            rt30.Cells[0, 1].Text = S125Tax;

            rt31.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt31.Style.GridLines.Vert = new LineDef(Color.Black);
            rt31.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt31.Cells[0, 1].Style.BackColor = Color.Black;
            // Boxes 31 and 32 print NIL, with 'B' blacked out.
            rt31.Cells[0, 0].Text = "NIL";
            rt31.Cells[0, 1].Text = " ";

            rt32.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt32.Style.GridLines.Vert = new LineDef(Color.Black);
            rt32.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt32.Cells[0, 1].Style.BackColor = Color.Black;
            rt32.Cells[0, 0].Text = "NIL";
            rt32.Cells[0, 1].Text = " ";

            rt33.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt33.Style.GridLines.Vert = new LineDef(Color.Black);
            rt33.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 33 is a heading for (a) and (b).
            rt33.Cells[0, 0].Style.BackColor = Color.Black;
            rt33.Cells[0, 1].Style.BackColor = Color.Black;
            rt33.Cells[0, 0].Text = " ";
            rt33.Cells[0, 1].Text = " ";

            rt33a.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt33a.Style.GridLines.Vert = new LineDef(Color.Black);
            rt33a.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt33a.Cells[0, 1].Style.BackColor = Color.Black;
            // Total of MRP and MRP-reimbursement sales.
            rt33a.Cells[0, 0].Text = SMRPTurnover;
            rt33a.Cells[0, 1].Text = " ";

            rt33b.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt33b.Style.GridLines.Vert = new LineDef(Color.Black);
            rt33b.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt33b.Cells[0, 1].Style.BackColor = Color.Black;
            rt33b.Cells[0, 0].Text = "NIL";
            rt33b.Cells[0, 1].Text = " ";

            rt34.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt34.Style.GridLines.Vert = new LineDef(Color.Black);
            rt34.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 34 holds tax only: 'A' is blacked out and the total goes in 'B'.
            rt34.Cells[0, 0].Style.BackColor = Color.Black;
            rt34.Cells[0, 0].Text = " ";
            rt34.Cells[0, 1].Text = TotOutputTax.ToString();

            rt35.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt35.Style.GridLines.Vert = new LineDef(Color.Black);
            rt35.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt35.Cells[0, 1].Style.BackColor = Color.Black;
            // Box 35 sums the eight sales strings, in column 'A'.
            rt35.Cells[0, 0].Text = STurnover.ToString();
            rt35.Cells[0, 1].Text = " ";

            // Same widths as the first Part B table, so the amount column stays 2.5 wide
            // throughout.
            rtPartC24to35.Cols[0].Width = 0.2;
            rtPartC24to35.Cols[2].Width = 2.5;
            // Row 0 places the 'A'/'B' heading table in the amount column, as row 0 of Part B
            // does.
            DetailLinePartBC(rtPartC24to35, 0, "", "Sales/dispatch/purchase subject to tax on price for the period covered by this return(OUTPUT)", rtPartCAmts);
            DetailLinePartBC(rtPartC24to35, 1, "24.", "Sales exempt from tax", rt24);
            DetailLinePartBC(rtPartC24to35, 2, "25", "Sales subject to zero-rate", rt25);
            DetailLinePartBC(rtPartC24to35, 3, "", "(i)   Sales in the course of export out of India", rt25i);
            DetailLinePartBC(rtPartC24to35, 4, "", "(ii)  Sales in the course of inter-state trade or commerce", rt25ii);
            DetailLinePartBC(rtPartC24to35, 5, "", "(iii) Despatch of goods otherwise than by way of sales(Value)", rt25iii);
            DetailLinePartBC(rtPartC24to35, 6, "", "       (a) Branch transfer", rt25iiia);
            DetailLinePartBC(rtPartC24to35, 7, "", "       (b) Consignment sales", rt25iiib);
            DetailLinePartBC(rtPartC24to35, 8, "", "(iv)  Sale to a dealer under SEZ/STP/EHTP", rt25iv);
            DetailLinePartBC(rtPartC24to35, 9, "", "(v)   Sale to a EOU  ", rt25v);
            DetailLinePartBC(rtPartC24to35, 10, "26.", "Sales in the course of import into india", rt26);
            DetailLinePartBC(rtPartC24to35, 11, "27.", "Value of goods sent for sale to local agents(VAT dealers)", rt27);
            DetailLinePartBC(rtPartC24to35, 12, "28.", "Sales at 1% tax rate", rt28);
            DetailLinePartBC(rtPartC24to35, 13, "29.", "Sales at 4% tax rate(Tax on Trade)", rt29);
            DetailLinePartBC(rtPartC24to35, 14, "30.", "Sales at 12.5% tax rate", rt30);
            DetailLinePartBC(rtPartC24to35, 15, "31.", "Purchase/receipt of goods subject to tax on purchase price under section 12", rt31);
            DetailLinePartBC(rtPartC24to35, 16, "32.", "Sales at 20% tax rate(Schedule 'C')", rt32);
            DetailLinePartBC(rtPartC24to35, 17, "33.", "Sales of goods on which tax has been paid on maximum retail price.", rt33);
            DetailLinePartBC(rtPartC24to35, 18, "", "(a) Drugs (MRP VALUE) (Not Actual sales value)", rt33a);
            DetailLinePartBC(rtPartC24to35, 19, "", "(b) L.P.G.", rt33b);
            // Box 31 prints NIL, so leaving it out of TotOutputTax agrees with the sum named in
            // this label.
            DetailLinePartBC(rtPartC24to35, 20, "34.", "Total output Tax[28(B)+29(B)+30(B)+31(B)]", rt34);
            DetailLinePartBC(rtPartC24to35, 21, "35.", "Total value of sales/dispatch/purchase subject to tax on purchase price u/s 12.", rt35);

            // Boxes 36 and 37 are not computed and print NIL in a single cell.
            rt36.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt36.Style.GridLines.Vert = new LineDef(Color.Black);
            rt36.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt36.Cells[0, 0].Text = "NIL";
            rt37.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt37.Style.GridLines.Vert = new LineDef(Color.Black);
            rt37.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt37.Cells[0, 0].Text = "NIL";

            rt38.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt38.Style.GridLines.Vert = new LineDef(Color.Black);
            rt38.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 38 is shown only when there is tax to pay, so a refund or zero case prints NIL.
            rt38.Cells[0, 0].Text = NetPayableTax > 0 ? NetPayableTax.ToString() : "NIL";

            // Box 39 shows the excess credit when input tax exceeds output tax.
            rt39.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt39.Style.GridLines.Vert = new LineDef(Color.Black);
            rt39.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Math.Abs turns the negative net into the positive excess credit shown in box 39.
            rt39.Cells[0, 0].Text = NetPayableTax < 0 ? GeneralClass.SwilConvert.ToString(Math.Abs(NetPayableTax)) : "NIL";

            // rt41 and rt42 sit side by side in row 10, in columns 2 and 4.
            rt41.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt41.Style.GridLines.Vert = new LineDef(Color.Black);
            rt41.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Boxes 41 and 42 are two-cell tables, with the box number in a narrow centred cell
            // and the amount beside it.
            rt41.Cols[0].Width = 0.4;
            rt41.Cells[0, 0].Text = "41";
            rt41.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Refund and carry-forward amounts are not computed and print NIL.
            rt41.Cells[0, 1].Text = "NIL";

            rt42.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt42.Style.GridLines.Vert = new LineDef(Color.Black);
            rt42.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt42.Cols[0].Width = 0.4;
            rt42.Cells[0, 0].Text = "42";
            rt42.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt42.Cells[0, 1].Text = "NIL";

            rt43.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt43.Style.GridLines.Vert = new LineDef(Color.Black);
            rt43.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 43 repeats the net payable, since boxes 36 and 37 are printed as NIL.
            rt43.Cells[0, 0].Text = NetPayableTax > 0 ? NetPayableTax.ToString() : "NIL";

            rt44.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt44.Style.GridLines.Vert = new LineDef(Color.Black);
            rt44.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt44.Cells[0, 0].Text = "NIL";

            rt45.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt45.Style.GridLines.Vert = new LineDef(Color.Black);
            rt45.Style.TextAlignHorz = AlignHorzEnum.Right;
            rt45.Cells[0, 0].Text = "NIL";

            rt46.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt46.Style.GridLines.Vert = new LineDef(Color.Black);
            rt46.Style.TextAlignHorz = AlignHorzEnum.Right;
            // Box 46 equals box 43 because boxes 44 and 45 are always NIL here.
            rt46.Cells[0, 0].Text = NetPayableTax > 0 ? NetPayableTax.ToString() : "NIL";

            // Column 0 holds the box number, columns 1-3 the wording and column 4 the amount.
            rtPartC36to46.Cols[0].Width = 0.2;
            rtPartC36to46.Cols[4].Width = 1.25;
            // The description in column 1 spans three columns so the long box texts wrap over the
            // middle space. Row 8 spans four columns, reaching the amount column as well.
            rtPartC36to46.Cells[0, 1].SpanCols = 3;
            rtPartC36to46.Cells[1, 1].SpanCols = 3;
            rtPartC36to46.Cells[2, 1].SpanCols = 3;
            rtPartC36to46.Cells[3, 1].SpanCols = 3;
            rtPartC36to46.Cells[4, 1].SpanCols = 3;
            rtPartC36to46.Cells[5, 1].SpanCols = 3;
            rtPartC36to46.Cells[6, 1].SpanCols = 3;
            rtPartC36to46.Cells[7, 1].SpanCols = 3;
            // Row 10 is not spanned, because it holds two pairs (41 and 42) in columns 1-4.
            rtPartC36to46.Cells[8, 1].SpanCols = 4;
            rtPartC36to46.Cells[9, 1].SpanCols = 3;
            rtPartC36to46.Cells[11, 1].SpanCols = 3;
            rtPartC36to46.Cells[12, 1].SpanCols = 3;
            rtPartC36to46.Cells[13, 1].SpanCols = 3;
            rtPartC36to46.Cells[14, 1].SpanCols = 3;
            rtPartC36to46.Cells[15, 1].SpanCols = 3;
            rtPartC36to46.Cells[16, 1].SpanCols = 3;
            rtPartC36to46.Cells[17, 1].SpanCols = 3;
            rtPartC36to46.Cells[18, 1].SpanCols = 3;
            // Centres the "Credit carried forward" label in row 10.
            rtPartC36to46.Cells[10, 3].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Box rows are even and spacer rows are odd, so each box is separated by a blank line.
            DetailLinePartC36to46(rtPartC36to46, 0, "36.", "Tax payable on sale of goods in Schedule 'C' ", rt36Dummy, "", rt36);
            // Each spacer row gets five values, one for each of columns 0-4.
            GenerateRow(rtPartC36to46, 1, new string[] { " ", " ", " ", "", " " });
            DetailLinePartC36to46(rtPartC36to46, 2, "37.", "Tax payable on sale of goods subject to tax on maximum retail price.", rt37Dummy, "", rt37);
            GenerateRow(rtPartC36to46, 3, new string[] { " ", " ", " ", "", " " });
            // Example: output 500 and input 350 give NetPayableTax 150. It shows here in box 38
            // and again in boxes 43 and 46, while box 39 shows NIL.
            DetailLinePartC36to46(rtPartC36to46, 4, "38.", "If the total in Box 34 exceeds that of the Box 23, then pay the balance amount.", rt38Dummy, "", rt38);
            GenerateRow(rtPartC36to46, 5, new string[] { " ", " ", " ", "", " " });
            // The long wording of boxes 39 and 40 wraps within the three spanned columns.
            DetailLinePartC36to46(rtPartC36to46, 6, "39.", "If the total in Box 23 exceeds that in Box 34 and you have declared export in box 25(i)(A), you can claim a refund for the excess amount or carry forward the credit in Box 41 or 42. ", rt39Dummy, "", rt39);
            GenerateRow(rtPartC36to46, 7, new string[] { " ", " ", " ", "", " " });
            DetailLinePartC36to46(rtPartC36to46, 8, "40.", "If you have declared no export in box 25(i)(A), you must carry forward the credit in Box 42 unless you have carried forward a tax credit for 24 consecutive months.", rt40Dummy, "", rt40);
            GenerateRow(rtPartC36to46, 9, new string[] { " ", " ", " ", "", " " });
            // Row 10 is the only row that fills column 3 and gives column 2 a real table, rt41.
            DetailLinePartC36to46(rtPartC36to46, 10, "41.", "Refund", rt41, "Credit carried forward", rt42);
            GenerateRow(rtPartC36to46, 11, new string[] { " ", " ", " ", "", " " });
            DetailLinePartC36to46(rtPartC36to46, 12, "43.", "Total tax payable [Box 36+Box 37+Box 38]", rt43Dummy, "", rt43);
            GenerateRow(rtPartC36to46, 13, new string[] { " ", " ", " ", "", " " });
            DetailLinePartC36to46(rtPartC36to46, 14, "44.", "Less: Tax deducted at source, if any.", rt44Dummy, "", rt44);
            GenerateRow(rtPartC36to46, 15, new string[] { " ", " ", " ", "", " " });
            DetailLinePartC36to46(rtPartC36to46, 16, "45.", "Less: Tax paid at check gate or to an authorized officer, if any.", rt45Dummy, "", rt45);
            GenerateRow(rtPartC36to46, 17, new string[] { " ", " ", " ", "", " " });
            DetailLinePartC36to46(rtPartC36to46, 18, "46.", "Net Tax payable", rt46Dummy, "", rt46);
            GenerateRow(rtPartC36to46, 19, new string[] { " ", " ", " ", "", " " });

            //Part D's data
            rt47PartD.Style.Borders.All = new LineDef(".1pt", Color.Black);
            // Grid lines on every cell give the blank entry rows their boxes.
            rt47PartD.Style.GridLines.All = new LineDef(Color.Black);
            rt47PartD.Style.TextAlignHorz = AlignHorzEnum.Center;
            // Column 1, the treasury name, takes the width that the fixed columns leave.
            rt47PartD.Cols[0].Width = 0.2;
            rt47PartD.Cols[2].Width = 0.7;
            rt47PartD.Cols[3].Width = 0.7;
            rt47PartD.Cols[4].Width = 0.7;
            rt47PartD.Cols[5].Width = 0.7;
            rt47PartD.Cols[6].Width = 0.6;
            rt47PartD.Cols[7].Width = 0.6;
            // Two-level header: Sl.No and Treasury span two rows, while the instrument and
            // official-use headings span four and two columns over the labels on row 1.
            rt47PartD.Cells[0, 0].SpanRows = 2;
            // Columns 0 and 1 span rows 0-1. Columns 2-5 share one heading and columns 6-7 share
            // another.
            rt47PartD.Cells[0, 1].SpanRows = 2;
            rt47PartD.Cells[0, 2].SpanCols = 4;
            rt47PartD.Cells[0, 6].SpanCols = 2;
            // Cells covered by a span get empty strings, so each row still passes eight values.
            GenerateRow(rt47PartD, 0, new string[] { "Sl.No", "Name of Treasury Where tax deposited or Bank on which DD/Banker's cheque issued/T.D.S.", "Treasury Challan No./D.D./Banker's", "", "", "", "For official use only", "" });
            GenerateRow(rt47PartD, 1, new string[] { " ", " ", "Type of Instrument", "No.", "Date", "Amount", "P.C.R. No.", "Date" });
            // Rows 2-6 are empty lines for the dealer to fill by hand.
            GenerateRow(rt47PartD, 2, new string[] { " ", " ", "", "", "", "", " ", "" });
            GenerateRow(rt47PartD, 3, new string[] { " ", " ", "", "", "", "", " ", "" });
            GenerateRow(rt47PartD, 4, new string[] { " ", " ", "", "", "", "", " ", "" });
            GenerateRow(rt47PartD, 5, new string[] { " ", " ", "", "", "", "", " ", "" });
            GenerateRow(rt47PartD, 6, new string[] { " ", " ", "", "", "", "", " ", "" });
            // Rows 7 and 8 carry labels in column 1 only.
            GenerateRow(rt47PartD, 7, new string[] { " ", "Excess paid or brought forward from last return", "", "", "", "", " ", "" });
            GenerateRow(rt47PartD, 8, new string[] { " ", "Total", "", "", "", "", " ", "" });

            // These styles apply to the rows ViewData wrote as well as to the header rows below.
            rt48PartD.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt48PartD.Style.GridLines.All = new LineDef(Color.Black);
            // A fixed-width font keeps the 16-character month labels from ViewData aligned.
            rt48PartD.Style.FontName = "Courier New";
            // The amounts in columns 3 and 6 are right-aligned, and column 5 is right-aligned a
            // few lines further down.
            rt48PartD.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt48PartD.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt48PartD.Cols[0].Width = 1;
            // Column 7 is hidden but still given a string in GenerateRow, so each row passes eight
            // values.
            rt48PartD.Cols[7].Visible = false;
            // Header spans: Month covers rows 0-1, the issued-invoice heading covers columns 1-2,
            // the sales total covers rows 0-1 and the received-documents heading covers columns
            // 4-6.
            rt48PartD.Cells[0, 0].SpanRows = 2;
            rt48PartD.Cells[0, 1].SpanCols = 2;
            rt48PartD.Cells[0, 3].SpanRows = 2;
            rt48PartD.Cells[0, 4].SpanCols = 3;
            // This width replaces the width of 1 set for column 0 a few lines above.
            rt48PartD.Cols[0].Width = 1.6;
            // With these settings, columns 0-6 total 5.2 units: 1.6 + 0.5 + 0.5 + 0.7 + 0.7 + 0.5
            // + 0.7.
            rt48PartD.Cols[1].Width = 0.5;
            rt48PartD.Cols[2].Width = 0.5;
            rt48PartD.Cols[3].Width = 0.7;
            rt48PartD.Cols[4].Width = 0.7;
            rt48PartD.Cols[5].Width = 0.5;
            rt48PartD.Cols[6].Width = 0.7;
            rt48PartD.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt48PartD.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Font size 8 applies to the whole table, the headers and the month rows alike.
            rt48PartD.Style.FontSize = 8;
            // The headers are written after ViewData has filled rows 2 onward. That is why the
            // month loop started at row 2.
            GenerateRow(rt48PartD, 0, new string[] { "Month", "Tax/Retail invoice issued", "", "Total value of Sales", "Invoice/Consignment notes received ", "", "", "" });
            GenerateRow(rt48PartD, 1, new string[] { " ", "From Sl.No.", "To Sl.No.", "", "From No. of Sellers/Consignors", "No.of Invoices/Consignment Notes", "Value of Purchases/Consignment received", "" });

            // Bordered office-use table, with column 1 centred for the underlines, the signature
            // prompt and the seal.
            rtDeclaration.Style.Borders.All = new LineDef(".3pt", Color.Black); ;
            rtDeclaration.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Column 0 lists the office fields. Column 1 gives blank underlines and, further down,
            // the signature and seal prompts.
            rtDeclaration.Cells[0, 0].Text = " FOR OFFICE USE ONLY";
            rtDeclaration.Cells[1, 0].Text = "\r";
            rtDeclaration.Cells[2, 0].Text = "\r";
            rtDeclaration.Cells[3, 0].Text = " Period covered under the return";
            rtDeclaration.Cells[4, 0].Text = " Date of receipt of the return";
            rtDeclaration.Cells[5, 0].Text = " Amount of Tax paid";
            rtDeclaration.Cells[6, 0].Text = " Mode of payment";
            rtDeclaration.Cells[7, 0].Text = "\r";
            rtDeclaration.Cells[1, 1].Text = "_____________________________";
            rtDeclaration.Cells[2, 1].Text = "_____________________________";
            rtDeclaration.Cells[3, 1].Text = "_____________________________";
            rtDeclaration.Cells[4, 1].Text = "_____________________________";
            rtDeclaration.Cells[5, 1].Text = "Signature with designation of the receiving officer.";
            rtDeclaration.Cells[6, 1].Text = "\r";
            rtDeclaration.Cells[7, 1].Text = "\r";
            rtDeclaration.Cells[8, 1].Text = "\r";
            rtDeclaration.Cells[9, 1].Text = "Seal";

            //Annexure blank
            if (chkPrintBlankAnnx.Checked)
            {
                // Each annexure table is set Visible again here because the unchecked branch hides
                // it.
                rtAnnI.Visibility = C1.C1Preview.VisibilityEnum.Visible;
                // The annexure texts are rebuilt on every checked run, so a change of wording
                // shows on the next preview.
                rtxtAnnIHead.Text = "Annexure I" + "\r\r";
                rtxtAnnI1And2.Text = "(In case of despatch of goods outside the state other wise than by way of sales- Branch transfer/Consignment sales)\r" +
            	"Please furnish information in the following statement\r" +
		        "01. Period for which the afore-said              From\r" +
                "      information is furnished                         To\r" +
		        "\r" +
	            "02. Tax-rate wise bifurcation of inputs used in the transfer of stock otherwise than by way of sales(Branch\r" +
	            "      transfer or Consignment sales)\r" +
		        "\r" +
                "";
                rtxtAnnI3.Text = "\r\r" +
        	    "03. Creditable input tax(in excess of 4% on input price)\r" +
    		    "\r" +
		        "\r" +
    		    "\r" +
		        "\r" +
		        "\r" +
                "";
                // The long run of line breaks pads the signature block down the page, together
                // with the page break set on this object.
                rtxtAnnISign.Text = "                                                                                                                                                             Signature" +
                "\rDate                                                                                                                                                     Seal" +
                "\r\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "";
                rtAnnI.Style.Borders.All = new LineDef(".1pt", Color.Black);
                rtAnnI.Style.GridLines.All = new LineDef(Color.Black);
                rtAnnI.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                rtAnnI.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtAnnI.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtAnnI.Cols[1].Width = 1.5;
                rtAnnI.Cols[2].Width = 1.5;
                rtAnnI.Cells[0, 1].Text = "Purchase price of input used excluding VAT";
                rtAnnI.Cells[0, 2].Text = "Despatch Value";
                rtAnnI.Cells[1, 0].Text = "Goods at 1% tax rate";
                rtAnnI.Cells[2, 0].Text = "Goods at 4% tax rate";
                rtAnnI.Cells[3, 0].Text = "Goods at 12.5% tax rate";

                rtAnnII.Visibility = C1.C1Preview.VisibilityEnum.Visible;
                rtxtAnnIIHead.Text = "Annexure II" + "\r\r";
                rtxtAnnII1.Text = "(In case of despatch of goods outside the state other wise than by way of sales- Branch transfer/Consignment sales)\r" +
        		    "Please furnish information in the following statement\r" +
		            "01. Period for which the afore-said              From\r" +
                    "      information is furnished                         To\r" +
		            "\r" +
                    "";
                rtAnnII.Style.Borders.All = new LineDef(".1pt", Color.Black);
                rtAnnII.Style.GridLines.All = new LineDef(Color.Black);
                rtAnnII.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtAnnII.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                rtAnnII.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtAnnII.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                // Column 0 is narrow, for the item numbers 02 to 07.
                rtAnnII.Cols[0].Width = 0.3;
                rtAnnII.Cols[2].Width = 1.5;
                rtAnnII.Cols[3].Width = 1.5;
                rtAnnII.Cells[0, 1].Text = "Particulars";
                rtAnnII.Cells[0, 2].Text = "Purchase Price of Capital goods excluding VAT" + "\r'A'";
                rtAnnII.Cells[0, 3].Text = "VAT Paid" + "\r'B'";
                rtAnnII.Cells[1, 0].Text = "02.";
                rtAnnII.Cells[2, 0].Text = "03.";
                rtAnnII.Cells[3, 0].Text = "04.";
                rtAnnII.Cells[4, 0].Text = "05.";
                rtAnnII.Cells[5, 0].Text = "06.";
                rtAnnII.Cells[6, 0].Text = "07.";
                // Rows 1-3 hold normal capital goods and their total, and rows 4-6 hold the
                // negative entries and their total.
                rtAnnII.Cells[1, 1].Text = "Capital Goods at 4% tax rate";
                rtAnnII.Cells[2, 1].Text = "Capital Goods at 12.54% tax rate";
                rtAnnII.Cells[3, 1].Text = "Total purchase price and VAT paid on Capital goods";
                rtAnnII.Cells[4, 1].Text = "Negative Capital goods at 4% tax rate";
                rtAnnII.Cells[5, 1].Text = "Negative Capital goods at 12.5% tax rate";
                rtAnnII.Cells[6, 1].Text = "Total purchase price and VAT paid on negative capital goods.";

                // Items 08 to 12 are plain text below the table, followed by line breaks.
                rtxtAnnII8to12.Text = "08. Total input tax [04(B)-07(B)]\r" +
                "09. If the Purchase price of the Capital goods is within Rs.1 lakh, then the amount in Box 08 shall be allowed as\r" +
                 "      input tax credit [04(A)-07(A)]\r" +
                    "10. If the Purchase price of the Capital goods is in excess of Rs.1.00 lakh, then the amount in Box 08 shall be\r" +
                    "      divided by 36 and the result multiplied by the number of months comprising the tax period and the amount so\r" +
                    "      determined shall be allowed as input tax credit. \r" +
                    "11. Input Tax Credit on Capital goods brought forward from previous tax period.  \r" +
                    "12. Total Creditable input Tax [Box 08 or Box 10 + Box 11] \r" +
                    "\r" +
        		    "\r" +
    		        "\r" +
		            "\r" +
		            "\r" +
		            "\r" +
        		    "";
                // Signature and date, then line breaks before the page break set on this object.
                rtxtAnnIISign.Text = "                                                                                                                                                             Signature" +
                "\rDate                                                                                                                                                     Seal" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r";

                // Annexure III: the period text, then a table for the 1%, 4% and 12.5% rates with
                // a total row.
                rtAnnIII.Visibility = C1.C1Preview.VisibilityEnum.Visible;
                rtxtAnnIIIHead.Text = "Annexure III" + "\r\r";
                rtxtAnnIII1.Text = "(In case of despatch of goods outside the state other wise than by way of sales- Branch transfer/Consignment sales)\r" +
        		    "Please furnish information in the following statement\r" +
		            "01. Period for which the afore-said              From\r" +
                    "      information is furnished                         To\r" +
		            "Purchase price, tax-rate-wise of goods, the right to use of which is transferred and VAT paid thereon," +
		            "\r" +
		            "\r" +
		            "";
                rtAnnIII.Style.Borders.All = new LineDef(".1pt", Color.Black);
                rtAnnIII.Style.GridLines.All = new LineDef(Color.Black);
                rtAnnIII.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtAnnIII.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
                rtAnnIII.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtAnnIII.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtAnnIII.Cols[0].Width = 0.3;
                rtAnnIII.Cols[2].Width = 1.5;
                rtAnnIII.Cols[3].Width = 1.5;
                // Column 0 numbers rows 1-4 as 02 to 05. Row 0 column 1 has no heading text.
                rtAnnIII.Cells[1, 0].Text = "02.";
                rtAnnIII.Cells[2, 0].Text = "03.";
                rtAnnIII.Cells[3, 0].Text = "04.";
                rtAnnIII.Cells[4, 0].Text = "05.";
                rtAnnIII.Cells[0, 2].Text = "Purchase Price excluding VAT" + "\r'A'";
                rtAnnIII.Cells[0, 3].Text = "VAT Paid" + "\r'B'";
                rtAnnIII.Cells[1, 1].Text = "Goods at 1% tax rate";
                rtAnnIII.Cells[2, 1].Text = "Goods at 4% tax rate";
                rtAnnIII.Cells[3, 1].Text = "Goods at 12.54% tax rate";
                rtAnnIII.Cells[4, 1].Text = "Total";

                // Items 06 and 07 follow the table.
                rtxtAnnIII6to7.Text = "06. Total input tax [Box 05 (B)] \r" +
                "07. Creditable Input Tax (Total input tax in Box 06 is divided by the life time of the goods, the use of which is\r" +
                "      transferred, or the period for which such right to use is transferred or 10 years, whichever is applicable\r" +
                "      (Rule 13) and admissible for the tax period)\r" +
                "\r" +
                "\r" +
                "\r" +
                "\r" +
                "\r" +
                "";
                rtxtAnnIIISign.Text = "                                                                                                                                                             Signature" +
                "\rDate                                                                                                                                                     Seal" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r" ;

                // Annexure IV has no table, only a heading and one long text whose page break ends
                // the annexure.
                rtxtAnnIVHead.Text = "Annexure IV" + "\r\r";
                // The date and signature line is part of this text, so Annexure IV has no separate
                // sign object.
                rtxtAnnIVDetail.Text = "(In case of opening stock as on 01.04.2005 on which Input Tax Credit is available) " +
                "\r" +
                "Please furnish information in the following statement\r" +
                "01. Period for which the afore-said              From\r" +
                "      information is furnished                         To\r" +
                "02. Total Input Tax Credit Admitted\r" +
                "\r" +
                "03. Date from which Input Tax credit is available\r" +
                "\r" +
                "04. Amount of Input Tax Credit already availed of\r" +
                "\r" +
                "05. Balance amount of Input Tax Credit due\r" +
                "\r" +
                "06. The amount of Input Tax Credit being claimed for this tax period.\r" +
                "\r" +
                "07. Creditable input tax Credit (Total Input Tax Credit admitted is divided by six and the result multiplied by the\r" +
        	    "      number of months comprising the tax period) " +
                "\r" +
                "\r" +
                "\r" +
                "\r" +
                "\r" +
                "\r" +
                "Date                                                                                                                               Signature" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" +
                "\r\r\r\r" ;

                // Annexure V: an explanation text, then a seven-column table of purchase and sale
                // effects for each tax rate.
                rtAnnV.Visibility = C1.C1Preview.VisibilityEnum.Visible;
                rtxtAnnVHead.Text = "Annexure V" + "\r\r";
                rtxtAnnV1And3.Text = "If there is any effect on the tax liability arising out of issue of Credit Note/ Debit Note on any tax period, " +
                "please furnish the following information" +
                "\r" +
                "01. Period for which the afore-said              From\r" +
                "      information is furnished                         To\r" +
                "02. Details of credit Note/ Debit Note" +
                "\r" +
                "\r" +
                "\r" +
                "03.  Effect of Credit Note / Debit Note " +
                "";
                // All columns are centred, the rate labels included.
                rtAnnV.Style.Borders.All = new LineDef(".1pt", Color.Black);
                rtAnnV.Style.GridLines.All = new LineDef(Color.Black);
                rtAnnV.Style.TextAlignHorz = AlignHorzEnum.Center;
                rtAnnV.Cells[0, 0].Text = "Rate of Tax";
                rtAnnV.Cells[0, 1].Text = "Purchase Price originally furnished";
                rtAnnV.Cells[0, 2].Text = "Purchase Effect of Debit Note/Credit Note";
                rtAnnV.Cells[0, 3].Text = "Net Purchase Price";
                rtAnnV.Cells[0, 4].Text = "Sale Price originally furnished";
                rtAnnV.Cells[0, 5].Text = "Sale Effect of Debit Note/Credit Note";
                rtAnnV.Cells[0, 6].Text = "Net Sale Price";
                rtAnnV.Cells[1, 0].Text = "1%";
                rtAnnV.Cells[2, 0].Text = "4%";
                rtAnnV.Cells[3, 0].Text = "12.5%";
                rtAnnV.Cells[4, 0].Text = "20%";
                // Annexure V comes last, so no page break is set after this sign text.
                rtxtAnnVSign.Text = "\r\r\r\r\r\r" +
                "Date                                                                                                                               Signature";
            }
            else
            {
                // The annexure objects are always in the print array, so they are emptied and
                // hidden rather than removed. Rows and columns are deleted so the hidden tables
                // take up no space.
                rtxtAnnIHead.Text = "";
                // In this branch the text objects are emptied, while the tables are hidden and
                // shrunk.
                rtxtAnnI1And2.Text = "";
                rtxtAnnI3.Text = "";
                rtxtAnnISign.Text = "";
                rtAnnI.Visibility = C1.C1Preview.VisibilityEnum.Hidden;
                rtAnnI.Rows.Delete(0, rtAnnI.Rows.Count - 1);
                rtAnnI.Cols.Delete(0, rtAnnI.Cols.Count - 1);

                rtxtAnnIIHead.Text = "";
                rtxtAnnII1.Text = "";
                rtAnnII.Visibility = C1.C1Preview.VisibilityEnum.Hidden;
                rtAnnII.Rows.Delete(0, rtAnnII.Rows.Count - 1);
                rtAnnII.Cols.Delete(0, rtAnnII.Cols.Count - 1);
                rtxtAnnII8to12.Text = "";
                rtxtAnnIISign.Text = "";

                rtxtAnnIIIHead.Text = "";
                rtxtAnnIII1.Text = "";
                rtAnnIII.Visibility = C1.C1Preview.VisibilityEnum.Hidden;
                rtAnnIII.Rows.Delete(0, rtAnnIII.Rows.Count - 1);
                rtAnnIII.Cols.Delete(0, rtAnnIII.Cols.Count - 1);
                rtxtAnnIII6to7.Text = "";
                rtxtAnnIIISign.Text = "";

                // Annexure IV has only text objects, so clearing them is enough.
                rtxtAnnIVHead.Text = "";
                rtxtAnnIVDetail.Text = "";

                rtxtAnnVHead.Text = "";
                rtxtAnnV1And3.Text = "";
                rtAnnV.Visibility = C1.C1Preview.VisibilityEnum.Hidden;
                rtAnnV.Rows.Delete(0, rtAnnV.Rows.Count - 1);
                rtAnnV.Cols.Delete(0, rtAnnV.Cols.Count - 1);
                rtxtAnnVSign.Text = "";
            }


            //Tax Types used
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            // The numbering in column 0 is centred, except for the title and heading cells that
            // are made left-aligned below.
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Rows 0 and 12 are section titles spanning all three columns. Rows 2, 6, 13 and 16
            // are (a)/(b) subheadings whose text spans columns 1-2.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[6, 1].SpanCols = 2;
            rtTxType.Cells[13, 1].SpanCols = 2;
            rtTxType.Cells[16, 1].SpanCols = 2;
            rtTxType.Cells[12, 0].SpanCols = 3;
            // Column 0 is 0.6 wide and column 1 is 2 wide. Column 2 keeps the default width for
            // the codes.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[12, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[6, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[13, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[16, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // Rows 0 and 12 are bold italic titles at size 13. Row 1 has bold column headings.
            // Rows 2, 6, 13 and 16 are bold italic subheadings at size 13 in columns 0 and 1.
            rtTxType.Cells[0, 0].Style.FontItalic = true;
            rtTxType.Cells[0, 0].Style.FontBold = true;
            rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true;
            rtTxType.Cells[1, 1].Style.FontBold = true;
            rtTxType.Cells[1, 2].Style.FontBold = true;
            rtTxType.Cells[2, 1].Style.FontBold = true;//(a) heading
            rtTxType.Cells[2, 1].Style.FontSize = 13;
            rtTxType.Cells[2, 1].Style.FontItalic = true;
            rtTxType.Cells[2, 0].Style.FontBold = true;
            rtTxType.Cells[2, 0].Style.FontSize = 13;
            rtTxType.Cells[2, 0].Style.FontItalic = true;
            rtTxType.Cells[6, 0].Style.FontBold = true;//(b) heading
            rtTxType.Cells[6, 0].Style.FontSize = 13;
            rtTxType.Cells[6, 0].Style.FontItalic = true;
            rtTxType.Cells[6, 1].Style.FontBold = true;
            rtTxType.Cells[6, 1].Style.FontSize = 13;
            rtTxType.Cells[6, 1].Style.FontItalic = true;
            rtTxType.Cells[12, 0].Style.FontBold = true;//purchase heading
            rtTxType.Cells[12, 0].Style.FontSize = 13;
            rtTxType.Cells[12, 0].Style.FontItalic = true;
            rtTxType.Cells[13, 0].Style.FontBold = true;
            rtTxType.Cells[13, 0].Style.FontSize = 13;
            rtTxType.Cells[13, 0].Style.FontItalic = true;
            rtTxType.Cells[13, 1].Style.FontBold = true;
            rtTxType.Cells[13, 1].Style.FontItalic = true;
            rtTxType.Cells[13, 1].Style.FontSize = 13;
            rtTxType.Cells[16, 0].Style.FontBold = true;
            rtTxType.Cells[16, 0].Style.FontItalic = true;
            rtTxType.Cells[16, 0].Style.FontSize = 13;
            rtTxType.Cells[16, 1].Style.FontBold = true;
            rtTxType.Cells[16, 1].Style.FontItalic = true;
            rtTxType.Cells[16, 1].Style.FontSize = 13;
            // Title rows pass empty strings for the spanned columns, so each row has three values.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Several codes are joined into one cell, matching the combined codes used in the
            // queries in ViewData.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_V1 + SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125 });
            // MRP sales and MRP reimbursement are listed separately here, although ViewData totals
            // them together for box 33(a).
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Tax on MRP", SystemClass.General._SALES_MRP });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Reimbursement of Tax on MRP", SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 6, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 7, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS});
            GenerateRow(rtTxType, 8, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS});
            GenerateRow(rtTxType, 9, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS});
            GenerateRow(rtTxType, 10, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS});
            GenerateRow(rtTxType, 11, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS});
            // The purchase section follows the sales one but has no Tax on MRP row.
            GenerateRow(rtTxType, 12, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 13, new string[] { "(a)", "Within State", "" });
            // The exempt code and the three rate codes are shown together, although ViewData
            // queries each one separately for boxes 06-09.
            GenerateRow(rtTxType, 14, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 });
            GenerateRow(rtTxType, 15, new string[] { "(ii)", "Reimbursement of Tax on MRP", SystemClass.General._PURCH_REM });
            GenerateRow(rtTxType, 16, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 17, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(rtTxType, 18, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(rtTxType, 19, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(rtTxType, 20, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(rtTxType, 21, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
        }

        /// <summary>
        /// Puts the tax-type codes into the amount fields in place of figures, so the boxes show
        /// which codes feed them. It then clears Part D and rewrites its header rows.
        /// </summary>
        public void PrintTaxTypes()
        {
            //Tax Types
            P0Turnover = SystemClass.General._EXPURCH_VAT;
            // Only string fields change here. PTax, PTurnover, STurnover and the three totals keep
            // their values from the last ViewData, so boxes 11, 17, 23, 34, 35 and 38-46 still
            // show numbers when PrintForm next runs.
            P1Turnover = SystemClass.General._PURCH_V1;
            // Example: box 07 then shows the _PURCH_V1 code in both 'A' and 'B', because the
            // turnover and the tax get the same code.
            P1Tax = SystemClass.General._PURCH_V1;
            P4Turnover = SystemClass.General._PURCH_V4;
            P4Tax = SystemClass.General._PURCH_V4;
            P125Turnover = SystemClass.General._PURCH_V125;
            P125Tax = SystemClass.General._PURCH_V125;
            PITurnover = SystemClass.General._PIA_IS + SystemClass.General._PIB_IS;
            PETurnover = SystemClass.General._PIE_IS;
            PTTurnover = SystemClass.General._PIT_IS + SystemClass.General._PIF_IS;
            PMRPTurnover = SystemClass.General._PURCH_REM;

            // These are the same joins as the stock-transfer queries in ViewData.
            PIT1Turnover = SystemClass.General._PIT_IS_V1;
            PIT4Turnover = SystemClass.General._PIT_IS_V4 + SystemClass.General._PIF_IS;
            PIT125Turnover = SystemClass.General._PIT_IS_V125;

            S0Turnover = SystemClass.General._EXSALES_VAT;
            S1Turnover = SystemClass.General._SALES_V1;
            S1Tax = SystemClass.General._SALES_V1;
            S4Turnover = SystemClass.General._SALES_V4;
            S4Tax = SystemClass.General._SALES_V4;
            S125Turnover = SystemClass.General._SALES_V125;
            S125Tax = SystemClass.General._SALES_V125;
            SETurnover = SystemClass.General._SIE_IS;
            SITurnover = SystemClass.General._SIA_IS + SystemClass.General._SIB_IS;
            STTurnover = SystemClass.General._SIT_IS + SystemClass.General._SIF_IS;
            // The MRP sales field here joins a different pair of codes than the query in ViewData
            // does.
            SMRPTurnover = SystemClass.General._SALES_MRP + SystemClass.General._SIF_IS;


            //Part D
            rt48PartD.Rows.Delete(0, rt48PartD.Rows.Count - 1);
            // The header styling follows PrintForm, with centred text added for the whole table.
            rt48PartD.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt48PartD.Style.GridLines.All = new LineDef(Color.Black);
            rt48PartD.Style.TextAlignHorz = AlignHorzEnum.Center;
            rt48PartD.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt48PartD.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Column 0 is set to 1 wide here. PrintForm widens it to 1.6 when it runs.
            rt48PartD.Cols[0].Width = 1;
            rt48PartD.Cols[7].Visible = false;
            rt48PartD.Cells[0, 0].SpanRows = 2;
            rt48PartD.Cells[0, 1].SpanCols = 2;
            rt48PartD.Cells[0, 3].SpanRows = 2;
            rt48PartD.Cells[0, 4].SpanCols = 3;

            // The same two header rows that PrintForm writes.
            GenerateRow(rt48PartD, 0, new string[] { "Month", "Tax/Retail invoice issued", "", "Total value of Sales", "Invoice/Consignment notes received ", "", "", "" });
            GenerateRow(rt48PartD, 1, new string[] { " ", "From Sl.No.", "To Sl.No.", "", "From No. of Sellers/Consignors", "No.of Invoices/Consignment Notes", "Value of Purchases/Consignment received", "" });
        }

        /// <summary>
        /// Puts a box number in column 0, its text in column 1 and the nested amount table in
        /// column 2 of row Sno. Existing content in those cells is replaced.
        /// </summary>
        public void DetailLinePartBC(C1.C1Preview.RenderTable rt, int Sno, string a, string b, C1.C1Preview.RenderTable rt1)
        {
            // Fills row Sno: the box number in column 0, the text in column 1 and the nested table
            // in column 2.
            rt.Cells[Sno, 0].Text = a;
            rt.Cells[Sno, 1].Text = b;
            // The nested table carries its own borders and black fills, styled in PrintForm.
            rt.Cells[Sno, 2].RenderObject = rt1;
        }

        /// <summary>
        /// Same pattern over five columns. The second label in column 3 and the table in column 4
        /// are used by row 10 for boxes 41 and 42, while other rows pass an empty label and a
        /// placeholder table.
        /// </summary>
        public void DetailLinePartC36to46(C1.C1Preview.RenderTable rt, int Sno, String a, string b, C1.C1Preview.RenderTable rt1, string c, C1.C1Preview.RenderTable rt2)
        {
            // Columns 0-2 are filled as in DetailLinePartBC. Columns 3 and 4 add the second label
            // and the second table.
            rt.Cells[Sno, 0].Text = a;
            rt.Cells[Sno, 1].Text = b;
            rt.Cells[Sno, 2].RenderObject = rt1;
            rt.Cells[Sno, 3].Text = c;
            rt.Cells[Sno, 4].RenderObject = rt2;
        }

        #endregion
    }
}
