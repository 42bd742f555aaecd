/*
 * Builds a printable West Bengal VAT Form 88 audit report as a C1 preview document, plus a second
 * page showing which tax type codes feed its sales figures. ViewData asks the wsVatForms service
 * for four sales turnovers, one for each group of tax type codes over the chosen date range, and
 * keeps them as rounded strings. PostViewData then calls PrintForm, which lays out every table of
 * Part B and places those four strings in item 15, and passes two ordered lists of render objects
 * to ShowPreview. Because item 15 reads the string fields at layout time, ViewData has to run
 * before PrintForm for that table to show amounts rather than nulls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using C1.C1Preview;

namespace Dravevo.VATForms.West_Bengal
{
    /// <summary>
    /// The date pickers, tsbTaxDetail, RptName, GenerateRow and ShowPreview are not declared here
    /// and come from BaseVATFormNew; this class supplies the Form 88 text and tables through its
    /// overrides of SetFormLoad, ViewData and PostViewData.
    /// </summary>
    public class VatForm88WB : Dravevo.VATForms.BaseVATFormNew
    {
        /// <summary>
        /// Only runs the designer setup, which sets the window title that later becomes part of
        /// RptName.
        /// </summary>
        public VatForm88WB()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor first so the designer setup has run before the
        /// caller's object is stored in Tag unchanged.
        /// </summary>
        public VatForm88WB(object Tag)
            : this()
        {
            this.Tag = Tag;
        }

        /// <summary>
        /// Service proxy created once per form instance and used for all four turnover queries in
        /// ViewData.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Title block for the first page; in these texts "\r" serves as the line separator, so the
        /// form number prints on its own line under the rules title.
        /// </summary>
        private RenderText rtxtVat = new RenderText("THE WEST BENGAL VALUE ADDED TAX RULES, 2005" + "\r" + "FORM 88   ", new Font("Times New Roman", 14.0F, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtRule = new RenderText("[See Rule 44(2) and rule 44(3)]", new Font("Times New Roman", 9.0F, FontStyle.Regular), AlignHorzEnum.Center);

        /// <summary>
        /// Part A heading, with the section title on the line below the part name.
        /// </summary>
        private RenderText rtxtHeadPartA = new RenderText("PART A" + "\r" + "Audit Report under 30E of the West Bengal Value Added Tax Act, 2003 in a case where the accounts of the business have been audited under any other law", new Font("Times New Roman", 14.0F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Single space text used as a blank spacer line between blocks; the other rtxtSp fields do
        /// the same.
        /// </summary>
        private RenderText rtxtSp1 = new RenderText(" ");
        /// <summary>
        /// Field initializers run when the form is constructed, so the company name and address are
        /// read from SystemClass.General at that moment and stay fixed in this paragraph. Items 1
        /// and 2 in PrintForm, by contrast, read the same globals each time the layout is built.
        /// The dotted runs are blanks for the auditor to fill in by hand.
        /// </summary>
        private RenderText rtxtPartA = new RenderText("(1)*I/We report that the statutory audit of " + SystemClass.General.gblstrCompanyName + ", " + SystemClass.General.gblstrCompanyAdd + " (mention Name and address of the dealer) holding Tax Identification No.......................under the West Bengal Value Added Tax Act, 2003 and again Tax Identification No........................under the Central Sales Tax Act,1956 was conducted by *me/us...........................................Chartered accountants in pursuance of the provision of the Act and rules framed thereunder and we here to annex a copy of *my/our audit report dated.........................along with all the annexures and a copy each of-" + "\r" + "(a)The audited Profit and Loss Account for the Year ended................... " + "\r" + "(b)The audited Balance Sheet as on.........................;and" + "\r" + "(c)Schedules required to be annexed to the profit and Loss Account and  Balance Sheet." + "\r" + "\r" + "(2)The statement of particulars as required to be furnished under section 30E of the West Bengal Value Added Tax Act, 2003 and rule *44(2)/44(3) of the West Bengal Value Added Tax Rules,2005 are given in PART-B hereof and in the annexures (say A-1,A-2 etc)Thereto." + "\r" + "\r" + "(3)In *my/our opinion and to the best of *my/our information and according to explanation  given to *me/us the particulars given in said PART-B hereof and the annexures thereoto are true and correct subject to the note(s) given below, if any:- " + "\r" + "(i)   ......................................................................." + "\r" + "(ii)  ....................................................................... " + "\r" + "(iii) ......................................................................." + "\r" + "(iv)  ......................................................................." + "\r" + "(v)   ......................................................................." + "\r" + "(vi)  ....................................................................... " + "\r" + "(vii) ....................................................................... " + "\r" + "(viii)....................................................................... " + "\r" + "(ix)  ....................................................................... " + "\r" + "(x)   ......................................................................." + "\r" + "(xi)  .......................................................................  ");

        /// <summary>
        /// The signature dots and caption are right aligned so they sit at the right edge. The
        /// Name, Place and Date lines below instead use runs of spaces in the default font to pair
        /// a left caption with a right one.
        /// </summary>
        private RenderText rtxtSignDotsPartA = new RenderText("..............................................", new System.Drawing.Font("Times New Roman", 9.0F, FontStyle.Regular), AlignHorzEnum.Right);
        private RenderText rtxtSignCAPartA = new RenderText("CHARTED ACCOUNTANT", new System.Drawing.Font("Times New Roman", 9.0F, FontStyle.Regular), AlignHorzEnum.Right);

        private RenderText rtxtNamePartA = new RenderText("                                                                            Name");
        private RenderText rtxtProprietorPartA = new RenderText("                                                                            Proprietor/Partner");
        private RenderText rtxtPlacePartA = new RenderText("Place                                                                   Membership No.");
        private RenderText rtxtDatePartA = new RenderText("Date                                                                     Address");


        /// <summary>
        /// Part B heading, printed after the Part A signature block.
        /// </summary>
        private RenderText rtxtHeadPartB = new RenderText("PART B" + "\r" + "Statement of Particulars required to be furnished under section 30E of the West Bengal Value Added Tax Act, 2003", new Font("Times New Roman", 14.0F, FontStyle.Bold), AlignHorzEnum.Center);
        private RenderText rtxtSp2 = new RenderText(" ");
        /// <summary>
        /// Items 1 to 13 as a grid with no borders or grid lines: serial number, caption, colon and
        /// value. Only the company name, address and licence fields are filled from data; the rest
        /// are left blank.
        /// </summary>
        private RenderTable rt1to13 = new RenderTable();

        /// <summary>
        /// Each item from 14 to 20 is a caption text, a table and a spacer. The tables start empty
        /// and take their size from the row and column indexes used in PrintForm, because a C1
        /// RenderTable grows to include any index it is given.
        /// </summary>
        private RenderText rtxt14 = new RenderText("14. Particulars of all operating Bank Accounts" + "\r" + "     (Within and outside the State)");
        private RenderTable rt14 = new RenderTable();
        private RenderText rtxtSp3 = new RenderText(" ");

        private RenderText rtxt15 = new RenderText("15. Turnover as per books of accounts ");
        private RenderTable rt15 = new RenderTable();
        private RenderText rtxtSp4 = new RenderText(" ");

        private RenderText rtxt16 = new RenderText("16. Determination of output tax");
        private RenderTable rt16 = new RenderTable();
        private RenderText rtxtSp5 = new RenderText(" ");

        private RenderText rtxt17 = new RenderText("17. Aggregate amount received or receivable in respect of works contract as per books of account ");
        private RenderTable rt17 = new RenderTable();
        private RenderText rtxtSp6 = new RenderText(" ");

        private RenderText rtxt18 = new RenderText("18. Break-up taxable contractual transfer price as arrived at item 17(C)");
        private RenderTable rt18 = new RenderTable();
        private RenderText rtxtSp7 = new RenderText(" ");

        private RenderText rtxt19 = new RenderText("19. Determination of input tax credit or input tax rebate(i.e. I.T.C.) On +inputs");
        private RenderTable rt19 = new RenderTable();
        private RenderText rtxtSp8 = new RenderText(" ");

        private RenderText rtxt20 = new RenderText("20. An annexure containing list of dealers from whom total purchases within West Bengal during the year exceeded rupees one lakh may be given in the following format");
        private RenderTable rt20 = new RenderTable();
        private RenderText rtxtSp9 = new RenderText(" ");

        /// <summary>
        /// Certificate paragraphs printed after item 20. Line breaks and leading spaces are written
        /// into the text by hand so each clause wraps and indents at fixed points.
        /// </summary>
        private RenderText rtxtCertified = new RenderText("SUBJECT TO THE NOTE GIVEN IN PART-A OF THE AUDIT REPORT, IT IS CERTIFIED-" + "\r" + "\r" + "(1)That the turnover of sales as given in item 15(C) & 15(E) *and/or taxable contractual transfer price as given" + "\r" + "     in item 17(C) are *in agreement/not in agreement with the turnover of sales *and/or taxable contractual transfer" + "\r" + "     price as disclosed in the returns. [A reconciliation statement showing the reason for disagreement, if any is to be" + "\r" + "     enclosed]" + "\r" + "\r" + "(2)that *branch transfer/stock transfer outside the State during the year Rs........................and declaration(s) in Form" + "\r" + "     F *have/have not been received in full for the same. [Details of cases where such forms have not been" + "\r" + "     received are to be enclosed];" + "\r" + "\r" + "(3)that sales in the course of inter-state trade or commerence, within the meaning of section 3(a) of the Central " + "\r" + "     SalesTax Act,1956 during the year was Rs............................ and declaration(s) in Form C *have/have not been" + "\r" + "     received in full for the same. [Details of cases where such forms have not been received are to be enclosed];" + "\r" + "\r" + "(4)that sales in the course of inter-State trade or commerence, within the meaning of section 3(a) of the Central " + "\r" + "     Sales Tax Act,1956 during the year was Rs............................ and declaration(s) in Form C and the relevant" + "\r" + "     certificates(s) in Form E-1/E-2 *have/have not been received in full for the same. [Details of cases where such" + "\r" + "      forms have not been received are to be enclosed] " + "\r" + "\r" + "(5)that no input tax credit or input tax rebate has been claimed on invoices other than tax invoice in respect of" + "\r" + "     purchases made from registered dealers within the State of West Bengal;" + "\r" + "\r" + "(6)that no input tax credit or input tax rebate has been claimed on tax  payable under section 12, without any" + "\r" + "     cash memo, invoices or bills;" + "\r" + "\r" + "(7)that no input tax credit or input tax rebate has been claimed on capitals goods, which were not Capitalised" + "\r" + "     during the year; " + "\r" + "\r" + "(8)than no payment in *cash/bearer cheque has been made to any supplier-during a day in excess of rupees twenty" + "\r" + "     thousand[refer to rule 19(8)];" + "\r" + "\r" + "(9)that dealer has maintained books of accounts in accordance with the provisions of section 63 read with rule 87." + "\r" + "\r" + "(10)that during the year input tax credit to the extent of Rs...............(Rupees .....................................................)" + "\r" + "       have been reversed and the amount shown in item 19 (F) is *including/excluding such reversal amount." + "\r" + "\r" + "");

        private RenderText rtxtSignDotsPartB = new RenderText("..............................................", new System.Drawing.Font("Times New Roman", 9.0F, FontStyle.Regular), AlignHorzEnum.Right);
        private RenderText rtxtSignCAPartB = new RenderText("CHARTED ACCOUNTANT", new System.Drawing.Font("Times New Roman", 9.0F, FontStyle.Regular), AlignHorzEnum.Right);

        private RenderText rtxtNamePartB = new RenderText("                                                                            Name");
        private RenderText rtxtProprietorPartB = new RenderText("                                                                            Proprietor/Partner");
        private RenderText rtxtPlacePartB = new RenderText("Place                                                                   Membership No.");
        private RenderText rtxtDatePartB = new RenderText("Date                                                                     Address");

        private RenderText rtxtSp10 = new RenderText(" ");
        /// <summary>
        /// Closing notes printed last on the form; the asterisk note explains the starred
        /// alternatives that appear throughout both parts.
        /// </summary>
        private RenderText rtxtNotes = new RenderText("NOTE:-" + "\r" + "*Strike out whichever is not applicable" + "\r" + "The total turnover in item 16(C) shall tally with the turnover of sales as shown in item 15(E)." + "\r" + "In case of any change in rate during the year,bifurcated turnover and output tax shall be given in item 16(C) and item 16(F)." + "\r" + "MRP in item 16(D) means maximum retail price and is applicable only dealers paying tax under section 16(4)." + "\r" + "In item 19(C) for examples, where goods are used as raw materials, simply write raw materials, where it is used as capital goods, write capital goods, where it is used for resale, write resale and so on." + "\r" + "Inputs means -(i) in case of a manufacturer - raw materials, consumable stores, packing materials and capital goods required for the purpose of manufacturing goods, (ii) in case of a resellers--the goods he resells together with the packing materials and capital goods ; and (iii) in case of a works contractor--the goods to be used in the execution of works contract and capital goods.[Refer to section 2(5)(a), section 2(6) and section 22]");

        /// <summary>
        /// Shared by the four queries in ViewData. Each query replaces it, and only row 0 of each
        /// result is read before the next call.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Sets the report name from the window title, giving "VAT Form - 88(WB)" with the designer
        /// text.
        /// </summary>
        private void VatForm88WB_Load(object sender, System.EventArgs e)
        {
            RptName = (this.Text + "(WB)");
        }
        /// <summary>
        /// Runs the base setup first, then sets the same report name as the load handler and puts
        /// the tax detail button at tab position 2.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            RptName = (this.Text + "(WB)");
            this.tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// The item 15 amounts as strings. ViewData fills them with rounded turnovers from the
        /// service, while PrintTaxTypes fills them with tax type code strings; PrintForm reads
        /// whichever values were assigned last.
        /// </summary>
        private string SMTurnover;
        private string SM0Turnover;
        private string SIASIBTurnover;
        private string SIETurnover;
        /// <summary>
        /// Makes four service calls with the same voucher filter and date range, each for a
        /// different set of tax type codes. Each call's first row "VoucherAmt" is turned into a two
        /// decimal string. If a result has no rows, Rows[0] throws; if the value is DBNull,
        /// ToString gives an empty string and Convert.ToDecimal throws a FormatException. Either
        /// way, the remaining queries are skipped.
        /// </summary>
        public override void ViewData()
        {
            // The code strings are joined with plain string concatenation into one argument. The
            // start date is cut to midnight. The end date is moved one day forward and then cut to
            // midnight, so the bound passed is the start of the day after the selected end date
            // and every time on that last day falls before it.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M1 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Math.Round on a decimal uses banker's rounding to two places, so 1234.565 becomes
            // 1234.56 and 1234.575 becomes 1234.58. The parse and the final ToString both follow
            // the current culture's decimal separator.
            this.SMTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));


            // The turnover for the MRP code alone, shown in item 15(D)(i).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            this.SM0Turnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));


            // The turnover for the two inter-State codes combined in one query, shown in item
            // 15(D)(ii).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            this.SIASIBTurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));


            // The turnover for the export code, shown in item 15(D)(iii).
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            this.SIETurnover = Convert.ToString(Math.Round(Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
        }

        /// <summary>
        /// Heading for the second preview page. The two trailing line breaks leave space above the
        /// table.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used" + "\r" + "\r" + "", new Font("Times New Roman", 14.0F, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Table for the second page that maps each sales heading to the tax type codes behind it;
        /// it is filled at the end of PrintForm.
        /// </summary>
        private RenderTable rtTxType = new RenderTable();
        /// <summary>
        /// Lays out all tables first, then passes two arrays to ShowPreview. The first array holds
        /// the Form 88 objects and the second holds the tax type page.
        /// </summary>
        public override void PostViewData()
        {
            this.PrintForm();
            // The array order is the print order: title, Part A, Part A signature, Part B items 1
            // to 20 with their spacers, certificate, Part B signature and notes. A table moved in
            // this list moves on the page, but its caption text does not move with it.
            RenderObject[] objSubs = { rtxtVat, rtxtRule, rtxtHeadPartA, rtxtSp1, rtxtPartA,  rtxtSignDotsPartA, rtxtSignCAPartA, rtxtNamePartA, rtxtProprietorPartA, rtxtPlacePartA, rtxtDatePartA, rtxtHeadPartB, rtxtSp2, rt1to13, rtxt14, rt14, rtxtSp3, rtxt15, rt15, rtxtSp4, rtxt16, rt16, rtxtSp5, rtxt17, rt17, rtxtSp6, rtxt18, rt18, rtxtSp7, rtxt19, rt19, rtxtSp8, rtxt20, rt20, rtxtSp9, rtxtCertified, rtxtSignDotsPartB, rtxtSignCAPartB, rtxtNamePartB, rtxtProprietorPartB, rtxtPlacePartB, rtxtDatePartB, rtxtSp10, rtxtNotes };
            RenderObject[] objSubs1 = { rtxtTxHead1, rtTxType };
            this.ShowPreview(objSubs, objSubs1);
        }

        /// <summary>
        /// Sets column widths, alignment and cell text on the same field tables each time it runs.
        /// Because every row index is fixed, a second run rewrites the same cells instead of adding
        /// rows. Item 15 reads the turnover fields at this point.
        /// </summary>
        public void PrintForm()
        {
            // Requests a break after the Part A date line so the Part B heading starts after it
            // rather than continuing beside it.
            rtxtDatePartA.BreakAfter = BreakEnum.Line;

            // Narrow number and colon columns leave the remaining width to the caption and value
            // columns.
            rt1to13.Cols[0].Width = 0.2;
            rt1to13.Cols[2].Width = 0.1;

            // Each GenerateRow call gives the row index and four cell values. Items with sub-parts
            // use an empty number cell so the sub-items line up under the parent number.
            GenerateRow(rt1to13, 0, new string[] { "1.", "Name of the dealer", ":", SystemClass.General.gblstrCompanyName });
            GenerateRow(rt1to13, 1, new string[] { "2.", "Address(principal place of business)", ":", SystemClass.General.gblstrCompanyAdd });
            // Only the first licence field is printed here, although the caption asks for two
            // registration numbers.
            GenerateRow(rt1to13, 2, new string[] { "3.", "Tax Identification No. under the Act and under the  Central Sales Tax Act, 1956", ":", SystemClass.General.gblstrLIC1 });
            GenerateRow(rt1to13, 3, new string[] { "4.", "Constitution of the firm.", ":", "" });
            GenerateRow(rt1to13, 4, new string[] { "5.", "(a) Income Tax(PAN)", ":", "" });
            GenerateRow(rt1to13, 5, new string[] { "", "(b) Central Excise Registration No.", ":", "" });
            GenerateRow(rt1to13, 6, new string[] { "", "(c) Service Tax Registration No.", ":", "" });
            GenerateRow(rt1to13, 7, new string[] { "6.", "Period under audit", ":", "" });
            GenerateRow(rt1to13, 8, new string[] { "7.", "Address of the branches and manufacturing units within the State", ":", "" });
            GenerateRow(rt1to13, 9, new string[] { "8.", "Address of all branches and manufacturing units outside the State", ":", "" });
            GenerateRow(rt1to13, 10, new string[] { "9.", "Nature of business-resale/manufacture/importer/exporter/work contractor/lessor/other(please specify)", ":", "" });
            GenerateRow(rt1to13, 11, new string[] { "10.", "Classes of main goods dealt with by the dealer", ":", "" });
            GenerateRow(rt1to13, 12, new string[] { "11.", "Changes in the nature of business, if any,during the Year(The brief particulars of such change i.e. New Products, new capacities etc. is to given)", ":", "" });
            GenerateRow(rt1to13, 13, new string[] { "12.", "Changes in the constitution during the year(The brief paticulars of such change is to given) ", ":", "" });
            GenerateRow(rt1to13, 14, new string[] { "13.", "(a) Books of account maintained(in case, books of account are maintained in a computer system, mention the books of account generated by such computer system)", ":", "" });
            GenerateRow(rt1to13, 15, new string[] { "", "(b) List of books of account examined", ":", "" });
            GenerateRow(rt1to13, 16, new string[] { "", "(c) Method of accounting followed and brief particulars of change, if any  ", ":", "" });
            GenerateRow(rt1to13, 17, new string[] { "", "(d) Method of valuation of stock and brief particulars of change, if any ", ":", "" });


            // Tables 14 to 20 use the same outer border and inner grid lines so they print as
            // ruled boxes.
            rt14.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt14.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 3 and 4 are hidden, so only the bank, branch and account number columns
            // show.
            rt14.Cols[3].Visible = false;
            rt14.Cols[4].Visible = false;
            rt14.Cols[2].Width = 1.5;

            rt14.Cells[0, 0].Text = "Name of Bank";
            rt14.Cells[0, 1].Text = "Branch";
            rt14.Cells[0, 2].Text = "Account No.";

            // Rows 1 to 5 are five blank ruled rows under the header for hand entry; the single
            // space values keep the cells present.
            for (int i = 1; i <= 5; i++)
            {
                GenerateRow(rt14, i, new string[] { " ", " ", "", "" });
            }


            // Columns 2 to 4 are hidden, leaving a description column and a right aligned amount
            // column one unit wide.
            rt15.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt15.Style.GridLines.All = new LineDef(Color.Black);
            rt15.Cols[2].Visible = false;
            rt15.Cols[3].Visible = false;
            rt15.Cols[4].Visible = false;

            rt15.Cols[1].Width = 1;
            rt15.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt15, 0, new string[] { "(A)  Gross sales including rentals/instalment/receivables accured during the year for transfer of" + "\r" + "       right to use goods, delivery of goods on hire-purchase, works Contract, etc.", "", "", "" });
            // The first service turnover goes in the "(B) Less" row, beside the heading rather
            // than on one of the sub-item rows below it.
            GenerateRow(rt15, 1, new string[] { "(B)  Less : ", this.SMTurnover, "", "" });
            GenerateRow(rt15, 2, new string[] { "      (i)   Sales price of goods,tax on which has been paid on MRP u/s16(4) at the time of" + "\r" + "             Purchase or on an earlier occasion", "", "", "" });
            GenerateRow(rt15, 3, new string[] { "      (ii)  Sales return within six months from the date of sale ", "", "", "" });
            GenerateRow(rt15, 4, new string[] { "      (iii) Tax under the Act including in(A) above, if any", "", "", "" });
            GenerateRow(rt15, 5, new string[] { "      (iv)  Aggregate amount received or receivable in respect of works contract to be treated as" + "\r" + "             contractual transfer price under the Act, if any", "", "", "" });
            GenerateRow(rt15, 6, new string[] { "(C)  Turnover of Sales(A)-(B)", "", "", "" });
            GenerateRow(rt15, 7, new string[] { "(D)  Less : ", "", "", "" });
            // Rows 8 to 10 take the MRP, inter-State and export turnovers in the same order
            // ViewData fetched them. The remaining rows, and the (C) and (E) totals, are left
            // blank because nothing is computed here.
            GenerateRow(rt15, 8, new string[] { "      (i)   Sales exempt from tax u/s 21", this.SM0Turnover, "", "" });
            GenerateRow(rt15, 9, new string[] { "      (ii)  Sales within the meaning of section 3 of the Central Sales Tax Act,1956", this.SIASIBTurnover, "", "" });
            GenerateRow(rt15, 10, new string[] { "      (iii) Sales in the course of *export/import, last sale preceding export within the meaning of" + "\r" + "             section 5 of the central Sales Tax Act, 1956 ", this.SIETurnover, "", "" });
            GenerateRow(rt15, 11, new string[] { "      (iv) Others Sales (please specify) u/s 16(1)(c)", "", "", "" });
            GenerateRow(rt15, 12, new string[] { "      (v)  Sales through auctioneer or agent u/s 16(1)(c) read with rule 27(1) ", "", "", "" });
            GenerateRow(rt15, 13, new string[] { "      (vi) Others Sales (please specify) u/s 16(1)(c)", "", "", "" });
            GenerateRow(rt15, 14, new string[] { "(E)  Turnover of Sales on which tax is payable(C)-(D)", "", "", "" });

            // Columns 3 and 4 are hidden after their widths and headers are set, so of the six
            // headers written below, only Sl No., commodity, turnover and output tax appear.
            rt16.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt16.Style.GridLines.All = new LineDef(Color.Black);
            rt16.Cols[3].Visible = false;
            rt16.Cols[4].Visible = false;
            rt16.Cols[0].Width = 0.5;
            rt16.Cols[2].Width = 1;
            rt16.Cols[3].Width = 1;
            rt16.Cols[4].Width = 1;
            rt16.Cols[5].Width = 1;

            rt16.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt16.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt16.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt16.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt16.Cells[0, 0].Text = "Sl No.";
            rt16.Cells[0, 1].Text = "Board group of commodity/major commodity";
            rt16.Cells[0, 2].Text = "Turnover (Rs.)";
            rt16.Cells[0, 3].Text = "MRP(Rs.)if applicable u/s 16(4)";
            rt16.Cells[0, 4].Text = "Tax Rate";
            rt16.Cells[0, 5].Text = "Output Tax (Rs.)";

            // Row 1 carries the column letters A to F that the notes and certificate refer to,
            // centred regardless of each column's own alignment.
            rt16.Cells[1, 0].Text = "A";
            rt16.Cells[1, 1].Text = "B";
            rt16.Cells[1, 2].Text = "C";
            rt16.Cells[1, 3].Text = "D";
            rt16.Cells[1, 4].Text = "E";
            rt16.Cells[1, 5].Text = "F";

            rt16.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            // Rows 2 to 6 are five blank entry rows.
            for (int i = 2; i < 7; i++)
            {
                GenerateRow(rt16, i, new string[] { " ", " ", "", "" });
            }


            // Same two column layout as item 15: a description and an amount column, with the
            // others hidden.
            rt17.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt17.Style.GridLines.All = new LineDef(Color.Black);
            rt17.Cols[2].Visible = false;
            rt17.Cols[3].Visible = false;
            rt17.Cols[4].Visible = false;

            rt17.Cols[1].Width = 1;

            GenerateRow(rt17, 0, new string[] { "(A)  Aggregate amount received or receivable in respect of works contract excluding Tax" + "\r" + "        under the Act [i.e. Contractual transfer price as defined in section 2(10)]", "", "", "" });
            GenerateRow(rt17, 1, new string[] { "(B)  Deductions : ", "", "", "" });
            GenerateRow(rt17, 2, new string[] { "      (i)   Contractual transfer price of tax free goods[Sec. 18(2)(a)", "", "", "" });
            GenerateRow(rt17, 3, new string[] { "      (ii)  Changes towards labour, service and other like charges[Sec. *18(2)(b)/18(3)]" + "\r" + "             [As per Annexure to be enclosed]", "", "", "" });
            GenerateRow(rt17, 4, new string[] { "      (iii) Amount paid to sub-contractors [Sec. 18(2)(c)]", "", "", "" });
            GenerateRow(rt17, 5, new string[] { "      (iv)  Other contractual transfer prices as prescribed in the rules[Sec. 18(2)(d)]", "", "", "" });
            GenerateRow(rt17, 6, new string[] { "(C)  Taxable contractual transfer price [item 17(A)-item 17(B)]", "", "", "" });


            // Column 0 has no header text, so the row captions sit under an empty heading cell.
            // Columns 1 and 2 hold the taxable amount and output tax.
            rt18.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt18.Style.GridLines.All = new LineDef(Color.Black);
            rt18.Cols[3].Visible = false;
            rt18.Cols[4].Visible = false;
            rt18.Cols[1].Width = 1;
            rt18.Cols[2].Width = 1;

            rt18.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt18.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt18.Cells[0, 1].Text = "Taxable amount(Rs.)";
            rt18.Cells[0, 2].Text = "Output Tax(Rs.)";

            rt18.Cells[1, 1].Text = "A";
            rt18.Cells[1, 2].Text = "B";

            rt18.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt18.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;

            GenerateRow(rt18, 2, new string[] { "(i) Taxable contractual transfer price, taxable at the rate of 4% ", "", "", "" });
            GenerateRow(rt18, 3, new string[] { "(ii) Taxable contractual transfer price, taxable at the rate of 12.5%", "", "", "" });
            // The cell style is set before GenerateRow writes the text; the style stays on the
            // cell, so "Total" prints right aligned.
            rt18.Cells[4, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt18, 4, new string[] { "Total", "", "", "" });


            // Same six column header pattern as item 16, again with columns 3 and 4 hidden.
            rt19.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt19.Style.GridLines.All = new LineDef(Color.Black);
            rt19.Cols[3].Visible = false;
            rt19.Cols[4].Visible = false;
            rt19.Cols[0].Width = 0.5;
            rt19.Cols[2].Width = 1;
            rt19.Cols[3].Width = 1;
            rt19.Cols[4].Width = 1;
            rt19.Cols[5].Width = 1;

            rt19.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt19.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt19.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt19.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt19.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt19.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt19.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt19.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt19.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt19.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt19.Cells[0, 0].Text = "Sl No.";
            rt19.Cells[0, 1].Text = "Board group of input/major input";
            rt19.Cells[0, 2].Text = "Use";
            rt19.Cells[0, 3].Text = "Amount of Purchase(Rs.)";
            rt19.Cells[0, 4].Text = "Applicable Tax Rate(in %)";
            rt19.Cells[0, 5].Text = "I.T.C Claimed (Rs.)";

            rt19.Cells[1, 0].Text = "A";
            rt19.Cells[1, 1].Text = "B";
            rt19.Cells[1, 2].Text = "C";
            rt19.Cells[1, 3].Text = "D";
            rt19.Cells[1, 4].Text = "E";
            rt19.Cells[1, 5].Text = "F";

            for (int i = 2; i < 7; i++)
            {
                GenerateRow(rt19, i, new string[] { " ", " ", "", "" });
            }


            // Uses the same hidden columns as items 16 and 19. Here only columns 3 to 5 are right
            // aligned, because column 2 holds a registration number rather than an amount.
            rt20.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rt20.Style.GridLines.All = new LineDef(Color.Black);
            rt20.Cols[3].Visible = false;
            rt20.Cols[4].Visible = false;
            rt20.Cols[0].Width = 0.5;
            rt20.Cols[2].Width = 1;
            rt20.Cols[3].Width = 1;
            rt20.Cols[4].Width = 1;
            rt20.Cols[5].Width = 1;

            rt20.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt20.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;

            rt20.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt20.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt20.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt20.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt20.Cells[1, 4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt20.Cells[1, 5].Style.TextAlignHorz = AlignHorzEnum.Center;

            rt20.Cells[0, 0].Text = "Sl No.";
            rt20.Cells[0, 1].Text = "Name of the dealer from whom goods were purchased";
            rt20.Cells[0, 2].Text = "Vat Registration No.";
            rt20.Cells[0, 3].Text = "Total purchase during the year(Rs.)";
            rt20.Cells[0, 4].Text = "Major group of commodity";
            rt20.Cells[0, 5].Text = "Total Tax Paid(Rs.)";

            // Five blank dealer rows, then a Total row at index 7.
            for (int i = 2; i < 7; i++)
            {
                GenerateRow(rt20, i, new string[] { " ", " ", "", "" });
            }
            GenerateRow(rt20, 7, new string[] { "Total", " ", "", "" });


            // Column 0 is centred for the serial labels, while the heading rows are left aligned
            // cell by cell below.
            rtTxType.Style.Borders.All = new LineDef("0.1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The title spans all three columns. "Within State" and "Inter State" each span the
            // description and code columns so they read as group headings.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[5, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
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
            rtTxType.Cells[5, 0].Style.FontBold = true;
            rtTxType.Cells[5, 0].Style.FontSize = 13;
            rtTxType.Cells[5, 0].Style.FontItalic = true;
            rtTxType.Cells[5, 1].Style.FontBold = true;
            rtTxType.Cells[5, 1].Style.FontSize = 13;
            rtTxType.Cells[5, 1].Style.FontItalic = true;


            // Row 3 is never written, so it prints as an empty ruled row between "Within State"
            // and its only entry.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // The MRP code and the three codes summed for item 15(B) are shown together as one
            // concatenated string in the code column.
            GenerateRow(rtTxType, 4, new string[] { "(i)", "Tax on MRP", SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_M1 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125 });
            GenerateRow(rtTxType, 5, new string[] { "(b)", "Inter State", "" });
            // Rows 6 to 8 list the export code and the two inter-State codes that ViewData queries
            // for items 15(D)(iii) and 15(D)(ii).
            GenerateRow(rtTxType, 6, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 7, new string[] { "(ii)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 8, new string[] { "(iii)", "CST Act 3(b)", SystemClass.General._SIB_IS });
        }
        /// <summary>
        /// Replaces the four turnover fields with the raw tax type code strings, grouped the same
        /// way as in ViewData. If PrintForm runs after this method, item 15 shows the codes instead
        /// of amounts.
        /// </summary>
        public void PrintTaxTypes()
        {
            SMTurnover = SystemClass.General._SALES_M1 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_M125;
            SM0Turnover = SystemClass.General._EXSALES_MRP;
            SIASIBTurnover = SystemClass.General._SIA_IS + SystemClass.General._SIB_IS;
            SIETurnover = SystemClass.General._SIE_IS;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // In the shown code, components is never assigned after construction, so it stays null
            // and only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // VatForm88WB
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VatForm88WB";
            this.Text = "VAT Form - 88";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The designer component container; it stays null unless designer code assigns it.
        /// </summary>
        private IContainer components = null;
        #endregion
    }
}
