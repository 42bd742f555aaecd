/*
 * Builds a blank, printable Punjab VAT Form 5 (application for amendment in registration details)
 * out of C1 preview render objects and hands them to the inherited preview. The render objects are
 * fields created with the form. PrintForm fills their cells, and PostViewData calls PrintForm and
 * then passes the objects to ShowPreview in page order, together with a second, separate array.
 * Three helpers, DetailLine, DetailLine23 and DetailLine4, each write one table row at fixed
 * column positions, so the column spans set in PrintForm must match the columns those helpers
 * write to. The only outside value printed is the number held in ComTin, split one character per
 * boxed cell; every other field is an underline or an unchecked box to fill in by hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SystemClass;
namespace Dravevo.VATForms.Punjab
{
    /// <summary>
    /// Overrides the base hooks SetFormLoad and PostViewData. ShowPreview, GenerateRow and controls
    /// such as c1PrintDocument1, rgb1 and tsbTaxDetail are used here without being declared, so
    /// they come from the base hierarchy.
    /// </summary>
    public class VATForm5Punjab : Dravevo.VATForms.BaseVATFormNew
    {
        /// <summary>
        /// Designer container. Nothing in this class assigns it, so it stays null and Dispose goes
        /// straight to the base.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        #region Page 1
        /// <summary>
        /// Page 1 heading block: form number, rule reference and title. The "\r\r" after the title
        /// adds two line breaks before the checklist.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat1 = new C1.C1Preview.RenderText("FORM - 5",
            new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule1 = new C1.C1Preview.RenderText(
            "(See Rule 11 and 12 of the Punjab VAT Rules, 2005)",
            new System.Drawing.Font("Times New Roman", 8), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead1 = new C1.C1Preview.RenderText(
            "APPLICATION FOR AMENDMENT IN REGISTRATION DETAILS" + "\r\r",
            new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// The same heading again, for the top of page 2. These are separate instances placed there
        /// instead of reusing rtxtVat1 to rtxtHead1.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat2 = new C1.C1Preview.RenderText("FORM - 5",
            new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule2 = new C1.C1Preview.RenderText(
            "(See Rule 11 and 12 of the Punjab VAT Rules, 2005)",
            new System.Drawing.Font("Times New Roman", 8), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead2 = new C1.C1Preview.RenderText(
            "APPLICATION FOR AMENDMENT IN REGISTRATION DETAILS" + "\r\r",
            new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);


        #region Annexure I of VAT I
        /// <summary>
        /// Check boxes for the seven document rows of the checklist. PrintForm puts them in column
        /// 0 of rtChkList, rows 0 to 6, in this order.
        /// </summary>
        C1.C1Preview.RenderInputCheckBox ricb1 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb2 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb3 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb4 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb5 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb6 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb7 = new C1.C1Preview.RenderInputCheckBox();
        #endregion

        #region ChkList
        C1.C1Preview.RenderText rtxtChkList = new C1.C1Preview.RenderText("Checklist of Supporting Documents",
            new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Two-column table with a check box in column 0 and the document name in column 1. Row 7
        /// holds the centered "FOR OFFICE USE ONLY" heading and has no box.
        /// </summary>
        C1.C1Preview.RenderTable rtChkList = new C1.C1Preview.RenderTable();
        #endregion

        #region For Office Use Only
        /// <summary>
        /// rtTin is a one-row grid with one boxed cell per character of ComTin. rtTinContainer puts
        /// the "VRN/TRN" label to the left of that grid.
        /// </summary>
        C1.C1Preview.RenderTable rtTin = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtTinContainer = new C1.C1Preview.RenderTable();
        /// <summary>
        /// PadRight(11) makes the value at least 11 characters long, so a shorter number still
        /// fills 11 boxes: "12345" gives five digit boxes and six blank ones. A longer value is not
        /// cut and simply gets more boxes. The value is read once, when the form is constructed, so
        /// later changes to General.gblstrLIC1 don't reach this form; a null value throws during
        /// construction.
        /// </summary>
        string ComTin = General.gblstrLIC1.PadRight(11);
        #endregion

        /// <summary>
        /// Office-use fields and the numbered instruction list, which together close page 1.
        /// </summary>
        C1.C1Preview.RenderTable rtOfficeUse = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtInstructions = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Both constructors only apply the designer layout. The print content is built later, when
        /// PostViewData calls PrintForm.
        /// </summary>
        public VATForm5Punjab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's object in the control's Tag property; nothing else in this class
        /// reads it.
        /// </summary>
        public VATForm5Punjab(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Fills every page table in place. The tables start empty, so their rows and columns come
        /// from the cell indices written here. This must run before the objects reach ShowPreview,
        /// and PostViewData calls it first for that reason. Every call writes the same values into
        /// the same cells.
        /// </summary>
        public void PrintForm()
        {
            #region ChkList
            // Narrow first column for the check boxes; widths are in the print document's unit.
            rtChkList.Cols[0].Width = 0.3;

            // Centers the office-use heading that DetailLine writes into row 7, column 1. The
            // leading "\r\r\r" and trailing "\r\r" in that text give it blank space above and
            // below.
            rtChkList.Cells[7, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            DetailLine(rtChkList, 0, ricb1, "Proof of Change in the name of business");
            DetailLine(rtChkList, 1, ricb2, "Proof of Change in principal/other place(s) of business");
            DetailLine(rtChkList, 2, ricb3, "Document evidencing acquisition of business or sale or dispoal of business in part");
            DetailLine(rtChkList, 3, ricb4, "Proof of Change of constitution");
            DetailLine(rtChkList, 4, ricb5, "Fresh Security in case of change in constitution");
            DetailLine(rtChkList, 5, ricb6, "Proof of death, where applicable");
            DetailLine(rtChkList, 6, ricb7, "Original Registration Certificate");
            // Passing null leaves column 0 of this row without a check box.
            DetailLine(rtChkList, 7, null, "\r\r\r" + "FOR OFFICE USE ONLY" + "\r\r");
            #endregion

            #region For Office Use Only TIN
            // The outer border plus the grid lines draw a separate box around each character of
            // the number.
            rtTin.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            // One cell per character. For "12345" padded to 11, cells 0 to 4 get the digits and
            // cells 5 to 10 get a space each, all centered.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin.Cells[0, i].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtTin.Cells[0, i].Text = ComTin.Substring(i, 1);
            }

            // Column 0 holds the label and column 1 holds the whole TIN grid, nested as a render
            // object inside a single cell.
            rtTinContainer.Cols[0].Width = 0.7;
            rtTinContainer.Cells[0, 0].Text = "VRN/TRN";
            rtTinContainer.Cells[0, 1].RenderObject = rtTin;
            #endregion

            #region For Office Use Only
            // Column 2 is hidden. Every GenerateRow call for this table passes an empty third
            // text.
            rtOfficeUse.Cols[2].Visible = false;

            // A wide label column (2.7) holds the field names. The colon and the underline to fill
            // in go in column 1.
            rtOfficeUse.Cols[0].Width = 2.7;
            // Row 8 is the signature row. Right alignment puts "Signature" at the right edge, and
            // the "\r\r\r" on each side leaves room to sign.
            rtOfficeUse.Cells[8, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            GenerateRow(rtOfficeUse, 0, "Date of Receipt", ": ____________________________________________________", "");
            GenerateRow(rtOfficeUse, 1, "Serial Number of the Acknowledgement Receipt", ": ____________________________________________________", "");
            GenerateRow(rtOfficeUse, 2, "Date of issue of Amendment certificate", ": ____________________________________________________", "");
            GenerateRow(rtOfficeUse, 3, "Amendment in Register", ": ____________________________________________________", "");
            // The leading spaces indent these two labels under "Amendment in Register".
            GenerateRow(rtOfficeUse, 4, "      Date of Amendment", ": ____________________________________________________", "");
            GenerateRow(rtOfficeUse, 5, "      Referense No.", ": ____________________________________________________", "");
            GenerateRow(rtOfficeUse, 6, "Name of receiving official", ": _________________________    Designation :_______________", "");
            GenerateRow(rtOfficeUse, 7, "Office Code", ": ____________________________________________________", "");
            GenerateRow(rtOfficeUse, 8, "", "\r\r\r" + "Signature" + "\r\r\r", "");
            #endregion

            #region Instructions
            // Forces a page break after the instructions. rtxtVat2 and the other page 2 objects
            // follow rtInstructions in PostViewData's array, so they start on a new page.
            rtInstructions.BreakAfter = C1.C1Preview.BreakEnum.Page;

            // The narrow column 0 holds the item numbers "1." to "6.". Sub-items leave it empty
            // and put "(a)" and the following letters at the start of their text.
            rtInstructions.Cols[0].Width = 0.2;
            rtInstructions.Style.FontSize = 9;
            rtInstructions.Cols[2].Visible = false;

            // The header row spans columns 0 and 1 so "Instructions :" is not squeezed into the
            // narrow number column.
            rtInstructions.Cells[0, 0].SpanCols = 2;
            rtInstructions.Cells[0, 0].Style.FontBold = true;

            GenerateRow(rtInstructions, 0, "Instructions :", "", "");
            // The item number goes in column 0 and the instruction text in column 1.
            GenerateRow(rtInstructions, 1, "1.", "Please do fill in your registration number.", "");
            GenerateRow(rtInstructions, 2, "2.", "Please identify the particulars where there is a change in the details in column 3.", "");
            GenerateRow(rtInstructions, 3, "3.", "Please fill in the amended details in column 4 only against the particulars identified.", "");
            GenerateRow(rtInstructions, 4, "4.", "In case of possible amendment in Registration Certificate, enclose original registration certificate issued Punjab VAT Act.", "");
            GenerateRow(rtInstructions, 5, "5.", "Please note that following supporting, if applicable, has to be submitted along with the amendment application.", "");
            GenerateRow(rtInstructions, 6, "", "(a)  Proof of change in the name of business", "");
            GenerateRow(rtInstructions, 7, "", "(b)  Proof of change in principal/other place(s) of business", "");
            GenerateRow(rtInstructions, 8, "", "(c)  Document evidencing acquisition of business or sale or dispoal of business in part", "");
            GenerateRow(rtInstructions, 9, "", "(d)  Proof of change of constitution", "");
            GenerateRow(rtInstructions, 10, "", "(e)  Fresh Security in case of change in constitution", "");
            GenerateRow(rtInstructions, 11, "", "(f)  Proof of death", "");
            GenerateRow(rtInstructions, 12, "6.", "Please note that this form is to be verified and signed by :", "");
            GenerateRow(rtInstructions, 13, "", "(a)  Proprietor, in case of Proprietorship concern.", "");
            GenerateRow(rtInstructions, 14, "", "(b)  Managing Partner, in case of Partnership firm and where there is no Managing Partner, by any other partner.", "");
            GenerateRow(rtInstructions, 15, "", "(c)  Managing director or authorized signatory, in case of a Company.", "");
            GenerateRow(rtInstructions, 16, "", "(d)  Karta, in case of Hindu Undivided Family.", "");
            GenerateRow(rtInstructions, 17, "", "(e)  Authorised Signatory, in all other cases.", "");
            #endregion

            #region Office Use Only
            // The page 2 copy of the number grid, built the same way as rtTin from the same
            // ComTin.
            rtTin1.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTin1.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin1.Cells[0, i].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtTin1.Cells[0, i].Text = ComTin.Substring(i, 1);
            }

            // A wider label column (1 instead of 0.7) because this label also carries the item
            // number "1.".
            rtTinContainer1.Cols[0].Width = 1;
            rtTinContainer1.Cells[0, 0].Text = "1.     VRN/TRN";
            rtTinContainer1.Cells[0, 1].RenderObject = rtTin1;
            #endregion

            #region rt
            // rtTin2 is filled the same way as rtTin1 and is later placed into rt4 at row 46,
            // column 5, beside item (d)(vi).
            rtTin2.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTin2.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin2.Cells[0, i].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                rtTin2.Cells[0, i].Text = ComTin.Substring(i, 1);
            }

            // rt23 has five columns: 0 for the item number, 1 for the left change text, 2 for its
            // check box, 3 for the right change text and 4 for its check box. Column 1 gets no
            // explicit width here.
            rt23.Cols[0].Width = 0.3;
            rt23.Cols[2].Width = 0.3;
            rt23.Cols[3].Width = 3;
            rt23.Cols[4].Width = 0.3;
            // Rows 0 to 2 hold only headings, so their column 1 text spans columns 1 to 4, across
            // the check box and right-hand columns.
            rt23.Cells[0, 1].SpanCols = 4;
            rt23.Cells[1, 1].SpanCols = 4;
            rt23.Cells[2, 1].SpanCols = 4;
            DetailLine23(rt23, 0, "2.", "Name of Business : ________________________________________________________________________", null, "", null);
            DetailLine23(rt23, 1, "3.", "Particulars of changes", null, "", null);
            DetailLine23(rt23, 2, "", "(Identify the change by ticking appropriate box. Then, give the particulars in appropriate column hereafter)" + "\r\r", null, "", null);
            // Each row pairs one change on the left with one on the right. For example, row 3 is
            // (a) with ricb8 and (h) with ricb9; even-numbered boxes go on the left and
            // odd-numbered on the right.
            DetailLine23(rt23, 3, "", "(a) sale or disposal of business", ricb8, "(h)  change in constitution of business", ricb9);
            DetailLine23(rt23, 4, "", "(b) sale or disposal of business place", ricb10, "(i)  change in nature of business", ricb11);
            DetailLine23(rt23, 5, "", "(c) discontinuance of business", ricb12, "(j)  change in class of goods", ricb13);
            DetailLine23(rt23, 6, "", "(d) transfer of business", ricb14, "(k)  death of person", ricb15);
            DetailLine23(rt23, 7, "", "(e) change in place of business", ricb16, "(l)  any other change, please specify", ricb17);
            DetailLine23(rt23, 8, "", "(f) opening a new place of business", ricb18, "(m) change to be intimated by transferee of business: ", ricb19);
            // Row 9 carries the second line of the (m) label from row 8 and has no boxes.
            DetailLine23(rt23, 9, "", "", null, "       Acquisition of business(upon transfer)", null);
            // ricb21 sits in column 4 with an empty text beside it in column 3.
            DetailLine23(rt23, 10, "", "(g) change in name of business", ricb20, "", ricb21);
            #endregion

            #region PIN CODE
            // Writing a space into cells 0 to 5 gives each PIN table six boxed cells, left blank
            // to fill by hand. There are seven separate tables because rt4 places one under each
            // address block, in rows 9, 19, 30, 42, 54, 64 and 105.
            rtPinCode1.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPinCode1.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPinCode1.Cells[0, 0].Text = " ";
            rtPinCode1.Cells[0, 1].Text = " ";
            rtPinCode1.Cells[0, 2].Text = " ";
            rtPinCode1.Cells[0, 3].Text = " ";
            rtPinCode1.Cells[0, 4].Text = " ";
            rtPinCode1.Cells[0, 5].Text = " ";

            rtPinCode2.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPinCode2.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPinCode2.Cells[0, 0].Text = " ";
            rtPinCode2.Cells[0, 1].Text = " ";
            rtPinCode2.Cells[0, 2].Text = " ";
            rtPinCode2.Cells[0, 3].Text = " ";
            rtPinCode2.Cells[0, 4].Text = " ";
            rtPinCode2.Cells[0, 5].Text = " ";

            rtPinCode3.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPinCode3.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPinCode3.Cells[0, 0].Text = " ";
            rtPinCode3.Cells[0, 1].Text = " ";
            rtPinCode3.Cells[0, 2].Text = " ";
            rtPinCode3.Cells[0, 3].Text = " ";
            rtPinCode3.Cells[0, 4].Text = " ";
            rtPinCode3.Cells[0, 5].Text = " ";

            rtPinCode4.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPinCode4.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPinCode4.Cells[0, 0].Text = " ";
            rtPinCode4.Cells[0, 1].Text = " ";
            rtPinCode4.Cells[0, 2].Text = " ";
            rtPinCode4.Cells[0, 3].Text = " ";
            rtPinCode4.Cells[0, 4].Text = " ";
            rtPinCode4.Cells[0, 5].Text = " ";

            rtPinCode5.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPinCode5.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPinCode5.Cells[0, 0].Text = " ";
            rtPinCode5.Cells[0, 1].Text = " ";
            rtPinCode5.Cells[0, 2].Text = " ";
            rtPinCode5.Cells[0, 3].Text = " ";
            rtPinCode5.Cells[0, 4].Text = " ";
            rtPinCode5.Cells[0, 5].Text = " ";

            rtPinCode6.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPinCode6.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPinCode6.Cells[0, 0].Text = " ";
            rtPinCode6.Cells[0, 1].Text = " ";
            rtPinCode6.Cells[0, 2].Text = " ";
            rtPinCode6.Cells[0, 3].Text = " ";
            rtPinCode6.Cells[0, 4].Text = " ";
            rtPinCode6.Cells[0, 5].Text = " ";

            rtPinCode7.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtPinCode7.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtPinCode7.Cells[0, 0].Text = " ";
            rtPinCode7.Cells[0, 1].Text = " ";
            rtPinCode7.Cells[0, 2].Text = " ";
            rtPinCode7.Cells[0, 3].Text = " ";
            rtPinCode7.Cells[0, 4].Text = " ";
            rtPinCode7.Cells[0, 5].Text = " ";
            #endregion

            #region rt4
            // rt4 has nine columns (0 to 8), the ones DetailLine4 writes. Columns 0 to 2 are
            // narrow indent columns for the item number, letter and roman numeral, columns 3 and 4
            // hold labels, and columns 5 to 8 share the remaining width.
            rt4.Cols[3].Width = 1;
            rt4.Cols[4].Width = 1;
            rt4.Cols[0].Width = 0.2;
            rt4.Cols[1].Width = 0.2;
            rt4.Cols[2].Width = 0.3;

            // Each span must match the column where that row's DetailLine4 call puts its text.
            // Every cell covered by a span gets an empty string in its row's call. Section
            // headings span columns 2 to 7, and field rows split either 3+3 or 2+4.
            rt4.Cells[0, 1].SpanCols = 8;
            rt4.Cells[1, 2].SpanCols = 6;
            // For example, in row 2 the label "Date of sale/disposal of business" in column 3
            // spans columns 3 to 5, and its underline in column 6 spans columns 6 to 8.
            rt4.Cells[2, 3].SpanCols = 3; rt4.Cells[2, 6].SpanCols = 3;
            rt4.Cells[3, 3].SpanCols = 3; rt4.Cells[3, 6].SpanCols = 3;
            rt4.Cells[4, 3].SpanCols = 3; rt4.Cells[4, 6].SpanCols = 3;
            rt4.Cells[5, 3].SpanCols = 6;
            rt4.Cells[6, 3].SpanCols = 2; rt4.Cells[6, 5].SpanCols = 4;
            rt4.Cells[7, 3].SpanCols = 2; rt4.Cells[7, 5].SpanCols = 4;
            // In the city row, the city underline in column 4 spans columns 4 to 6. That leaves
            // column 7 for "PIN Code" and column 8 for the PIN grid.
            rt4.Cells[9, 4].SpanCols = 3;
            // In the e-mail row, the fax text in column 7 spans into column 8.
            rt4.Cells[10, 7].SpanCols = 2;

            rt4.Cells[12, 2].SpanCols = 6;
            rt4.Cells[13, 3].SpanCols = 2; rt4.Cells[13, 5].SpanCols = 4;
            rt4.Cells[14, 3].SpanCols = 2; rt4.Cells[14, 5].SpanCols = 4;
            rt4.Cells[15, 3].SpanCols = 6;
            rt4.Cells[16, 3].SpanCols = 2; rt4.Cells[16, 5].SpanCols = 4;
            rt4.Cells[17, 3].SpanCols = 2; rt4.Cells[17, 5].SpanCols = 4;
            rt4.Cells[19, 4].SpanCols = 3;
            rt4.Cells[20, 7].SpanCols = 2;

            rt4.Cells[22, 2].SpanCols = 6;
            rt4.Cells[23, 3].SpanCols = 2; rt4.Cells[23, 5].SpanCols = 4;
            rt4.Cells[24, 3].SpanCols = 2; rt4.Cells[24, 5].SpanCols = 4;
            rt4.Cells[25, 3].SpanCols = 2; rt4.Cells[25, 5].SpanCols = 4;
            rt4.Cells[26, 3].SpanCols = 6;
            rt4.Cells[27, 3].SpanCols = 2; rt4.Cells[27, 5].SpanCols = 4;
            rt4.Cells[28, 3].SpanCols = 2; rt4.Cells[28, 5].SpanCols = 4;
            rt4.Cells[30, 4].SpanCols = 3;
            rt4.Cells[31, 7].SpanCols = 2;

            rt4.Cells[33, 2].SpanCols = 6;
            rt4.Cells[34, 3].SpanCols = 3; rt4.Cells[34, 6].SpanCols = 3;
            rt4.Cells[35, 3].SpanCols = 3; rt4.Cells[35, 6].SpanCols = 3;
            rt4.Cells[36, 3].SpanCols = 3; rt4.Cells[36, 6].SpanCols = 3;
            rt4.Cells[37, 3].SpanCols = 3; rt4.Cells[37, 6].SpanCols = 3;
            rt4.Cells[38, 3].SpanCols = 6;
            rt4.Cells[39, 3].SpanCols = 2; rt4.Cells[39, 5].SpanCols = 4;
            rt4.Cells[40, 3].SpanCols = 2; rt4.Cells[40, 5].SpanCols = 4;
            rt4.Cells[42, 4].SpanCols = 3;
            rt4.Cells[43, 7].SpanCols = 2;

            // Items (d)(v) and (d)(vi): the label sits in columns 3 and 4, and the transferee name
            // underline or the VRN grid sits in columns 5 to 8.
            rt4.Cells[44, 5].SpanCols = 4;
            rt4.Cells[46, 5].SpanCols = 4;
            rt4.Cells[44, 3].SpanCols = 2;
            rt4.Cells[46, 3].SpanCols = 2;

            rt4.Cells[48, 2].SpanCols = 6;
            rt4.Cells[49, 3].SpanCols = 2; rt4.Cells[49, 5].SpanCols = 4;
            rt4.Cells[50, 3].SpanCols = 6;
            rt4.Cells[51, 3].SpanCols = 2; rt4.Cells[51, 5].SpanCols = 4;
            rt4.Cells[52, 3].SpanCols = 2; rt4.Cells[52, 5].SpanCols = 4;
            rt4.Cells[54, 4].SpanCols = 3;
            rt4.Cells[55, 7].SpanCols = 2;

            rt4.Cells[57, 2].SpanCols = 6;
            rt4.Cells[58, 3].SpanCols = 3; rt4.Cells[58, 6].SpanCols = 3;
            rt4.Cells[59, 3].SpanCols = 3; rt4.Cells[59, 6].SpanCols = 3;
            rt4.Cells[60, 3].SpanCols = 6;
            rt4.Cells[61, 3].SpanCols = 2; rt4.Cells[61, 5].SpanCols = 4;
            rt4.Cells[62, 3].SpanCols = 2; rt4.Cells[62, 5].SpanCols = 4;
            rt4.Cells[64, 4].SpanCols = 3;
            rt4.Cells[65, 7].SpanCols = 2;

            rt4.Cells[67, 2].SpanCols = 6;
            // For (g), the labels are short, so each underline starts at column 4 and spans to
            // column 8.
            rt4.Cells[68, 4].SpanCols = 5;
            rt4.Cells[69, 4].SpanCols = 5;
            rt4.Cells[70, 4].SpanCols = 5;
            
            rt4.Cells[72, 2].SpanCols = 6;
            rt4.Cells[73, 4].SpanCols = 5;
            rt4.Cells[74, 3].SpanCols = 6;
            rt4.Cells[75, 3].SpanCols = 3; rt4.Cells[75, 6].SpanCols = 3;
            rt4.Cells[77, 2].SpanCols = 6;
            rt4.Cells[78, 3].SpanCols = 6;
            rt4.Cells[80, 6].SpanCols = 3;
            
            rt4.Cells[82, 2].SpanCols = 6;
            rt4.Cells[83, 3].SpanCols = 2; rt4.Cells[83, 5].SpanCols = 4;
            rt4.Cells[84, 3].SpanCols = 2; rt4.Cells[84, 5].SpanCols = 4;
            rt4.Cells[85, 3].SpanCols = 2; rt4.Cells[85, 5].SpanCols = 4;

            rt4.Cells[87, 2].SpanCols = 6;
            rt4.Cells[88, 3].SpanCols = 2; rt4.Cells[88, 5].SpanCols = 4;
            rt4.Cells[89, 3].SpanCols = 2; rt4.Cells[89, 5].SpanCols = 4;

            rt4.Cells[91, 2].SpanCols = 6;
            rt4.Cells[92, 3].SpanCols = 2; rt4.Cells[92, 5].SpanCols = 4;
            rt4.Cells[93, 3].SpanCols = 2; rt4.Cells[93, 5].SpanCols = 4;
            rt4.Cells[94, 3].SpanCols = 2; rt4.Cells[94, 5].SpanCols = 4;

            rt4.Cells[96, 2].SpanCols = 6;
            rt4.Cells[97, 3].SpanCols = 2; rt4.Cells[97, 5].SpanCols = 4;
            rt4.Cells[98, 3].SpanCols = 2; rt4.Cells[98, 5].SpanCols = 4;
            rt4.Cells[99, 3].SpanCols = 2; rt4.Cells[99, 5].SpanCols = 4;
            rt4.Cells[100, 3].SpanCols = 2; rt4.Cells[100, 5].SpanCols = 4;
            rt4.Cells[101, 3].SpanCols = 2; rt4.Cells[101, 5].SpanCols = 4;
            rt4.Cells[102, 3].SpanCols = 2; rt4.Cells[102, 5].SpanCols = 4;
            rt4.Cells[103, 3].SpanCols = 2; rt4.Cells[103, 5].SpanCols = 4;
            rt4.Cells[105, 4].SpanCols = 3;
            rt4.Cells[106, 7].SpanCols = 2;

            rt4.Cells[108, 1].SpanCols = 8;
            // Item 5's date row: the label spans columns 1 to 3 and the underline in column 4
            // spans columns 4 to 8.
            rt4.Cells[109, 1].SpanCols = 3;
            rt4.Cells[109, 4].SpanCols = 5;
            // The verification heading spans columns 3 to 7 and is bold and centered. The "\r\r"
            // on each side of its text spaces it from the rows around it.
            rt4.Cells[110, 3].SpanCols = 5; rt4.Cells[110, 3].Style.FontBold = true; rt4.Cells[110, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt4.Cells[111, 3].SpanCols = 6;
            // Row 112 holds the second half of the verification sentence in column 0, spanning all
            // nine columns so that it starts at the left margin.
            rt4.Cells[112, 0].SpanCols = 9;
            rt4.Cells[113, 7].SpanCols = 2;
            rt4.Cells[114, 0].SpanCols = 4; rt4.Cells[114, 5].SpanCols = 4;
            // The designation underline in column 6 spans to the right edge and is right-aligned
            // to match the signature above it.
            rt4.Cells[115, 0].SpanCols = 4; rt4.Cells[115, 6].SpanCols = 3; rt4.Cells[115, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Row layout for item 4: the number "4." sits in column 0 of this row only, section
            // letters go in column 1, roman numerals in column 2, labels from column 3 on, and the
            // last argument puts a render object in column 8.
            DetailLine4(rt4, 0, "4.", "Particulars of changes", "", "", "", "", "", "", null);

            DetailLine4(rt4, 1, "", "(a)", "Sale or disposal of business:", "", "", "", "", "", null);
            DetailLine4(rt4, 2, "", "", "(i)", "Date of sale/disposal of business", "", "", "   : _____________________________________", "", null);
            DetailLine4(rt4, 3, "", "", "(ii)", "Nature of business sold/disposaled off", "", "", "   : _____________________________________", "", null);
            DetailLine4(rt4, 4, "", "", "(iii)", "Place(s) at which such business was carried on", "", "", "   : _____________________________________", "", null);
            DetailLine4(rt4, 5, "", "", "", "Address", "", "", "", "", null);
            DetailLine4(rt4, 6, "", "", "", "Building Name/No", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 7, "", "", "", "Area/Road", "", "     : _________________________________________________", "", "", null);
            // A single space in column 0 and nothing else gives a blank spacer row between blocks.
            DetailLine4(rt4, 8, " ", "", "", "", "", "", "", "", null);
            // "City : ____" in column 3 runs on into the underline in column 4, so the blank
            // stretches across columns 3 to 6. The PIN grid goes into column 8 through the
            // render-object argument.
            DetailLine4(rt4, 9, "", "", "", "City            : ____", "________________________________________", "", "", "PIN Code", rtPinCode1);
            DetailLine4(rt4, 10, "", "", "", "E-mail ID  :  ____", "_____________", "Telephone No(s)", ": ____________", "Fax No(s) :_________________", null);
            DetailLine4(rt4, 11, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 12, "", "(b)", "Sale or disposal of place of business:", "", "", "", "", "", null);
            DetailLine4(rt4, 13, "", "", "(i)", "Date of sale", "", "    : __________________________________________________", "", "", null);
            DetailLine4(rt4, 14, "", "", "(ii)", "Place of business sold/disposal off", "", "    : __________________________________________________", "", "", null);
            DetailLine4(rt4, 15, "", "", "", "Address", "", "", "", "", null);
            DetailLine4(rt4, 16, "", "", "", "Building Name/No", "", "    : __________________________________________________", "", "", null);
            DetailLine4(rt4, 17, "", "", "", "Area/Road", "", "    : __________________________________________________", "", "", null);
            DetailLine4(rt4, 18, " ", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 19, "", "", "", "City            : ____", "________________________________________", "", "", "PIN Code", rtPinCode2);
            DetailLine4(rt4, 20, "", "", "", "E-mail ID  :  ____", "_____________", "Telephone No(s)", ": ____________", "Fax No(s) :_________________", null);
            DetailLine4(rt4, 21, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 22, "", "(c)", "Discontinuance of business:", "", "", "", "", "", null);
            DetailLine4(rt4, 23, "", "", "(i)", "Date of business", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 24, "", "", "(ii)", "Nature of business", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 25, "", "", "(iii)", "Place(s) at which it was carried on", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 26, "", "", "", "Address", "", "", "", "", null);
            DetailLine4(rt4, 27, "", "", "", "Building Name/No", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 28, "", "", "", "Area/Road", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 29, " ", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 30, "", "", "", "City            : ____", "________________________________________", "", "", "PIN Code", rtPinCode3);
            DetailLine4(rt4, 31, "", "", "", "E-mail ID  :  ____", "_____________", "Telephone No(s)", ": ____________", "Fax No(s) :_________________", null);
            DetailLine4(rt4, 32, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 33, "", "(d)", "Transfer of business:", "", "", "", "", "", null);
            DetailLine4(rt4, 34, "", "", "(i)", "Date of Transfer", "", "", "     : ____________________________________", "", null);
            DetailLine4(rt4, 35, "", "", "(ii)", "Nature of Transfer", "", "", "     : ____________________________________", "", null);
            DetailLine4(rt4, 36, "", "", "(iii)", "Business transferred nad its nature", "", "", "     : ____________________________________", "", null);
            DetailLine4(rt4, 37, "", "", "(iv)", "Place(s) at which the business was carried on", "", "", "     : ____________________________________", "", null);
            DetailLine4(rt4, 38, "", "", "", "Address", "", "", "", "", null);
            DetailLine4(rt4, 39, "", "", "", "Building Name/No", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 40, "", "", "", "Area/Road", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 41, " ", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 42, "", "", "", "City            : ____", "________________________________________", "", "", "PIN Code", rtPinCode4);
            DetailLine4(rt4, 43, "", "", "", "E-mail ID  :  ____", "_____________", "Telephone No(s)", ": ____________", "Fax No(s) :_________________", null);

            DetailLine4(rt4, 44, "", "", "(v)", "Name of Transferee", "", ": ____________________________________________________", "", "", null);
            DetailLine4(rt4, 45, " ", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 46, "", "", "(vi)", "VRN/TRN, if any, of transferee", "", "", "", "", null);
            DetailLine4(rt4, 47, " ", "", "", "", "", "", "", "", null);
            // Row 46's DetailLine4 call also writes this cell, so the grid is placed after that
            // call.
            rt4.Cells[46, 5].RenderObject = rtTin2;

            DetailLine4(rt4, 48, "", "(e)", "Change in place of business:", "", "", "", "", "", null);
            DetailLine4(rt4, 49, "", "", "(i)", "Date of changes", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 50, "", "", "(ii)", "Address of new place(s) of business", "", "", "", "", null);
            DetailLine4(rt4, 51, "", "", "", "Building Name/No", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 52, "", "", "", "Area/Road", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 53, " ", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 54, "", "", "", "City            : ____", "________________________________________", "", "", "PIN Code", rtPinCode5);
            DetailLine4(rt4, 55, "", "", "", "E-mail ID  :  ____", "_____________", "Telephone No(s)", ": ____________", "Fax No(s) :_________________", null);
            DetailLine4(rt4, 56, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 57, "", "(f)", "Opening a new place of business:", "", "", "", "", "", null);
            DetailLine4(rt4, 58, "", "", "(i)", "Date of opening", "", "", "     : ____________________________________", "", null);
            DetailLine4(rt4, 59, "", "", "(ii)", "Nature of business proposed to be carried on", "", "", "     : ____________________________________", "", null);
            DetailLine4(rt4, 60, "", "", "(iii)", "Place(s)", "", "", "     : ____________________________________", "", null);
            DetailLine4(rt4, 61, "", "", "", "Building Name/No", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 62, "", "", "", "Area/Road", "", "     : _________________________________________________", "", "", null);
            DetailLine4(rt4, 63, " ", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 64, "", "", "", "City            : ____", "________________________________________", "", "", "PIN Code", rtPinCode6);
            DetailLine4(rt4, 65, "", "", "", "E-mail ID  :  ____", "_____________", "Telephone No(s)", ": ____________", "Fax No(s) :_________________", null);
            DetailLine4(rt4, 66, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 67, "", "(g)", "Change in name of business:", "", "", "", "", "", null);
            // Here the value goes in argument e (column 4), matching the column 4 spans set for
            // rows 68 to 70.
            DetailLine4(rt4, 68, "", "", "(i)", "Date of change", "     :  _______________________________________________________________", "", "", "", null);
            DetailLine4(rt4, 69, "", "", "(ii)", "Old Name", "     :  _______________________________________________________________", "", "", "", null);
            DetailLine4(rt4, 70, "", "", "(iii)", "New Name", "     :  _______________________________________________________________", "", "", "", null);
            DetailLine4(rt4, 71, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 72, "", "(h)", "Change in constitution of Business:", "", "", "", "", "", null);
            DetailLine4(rt4, 73, "", "", "(i)", "Date of change", "     :  _______________________________________________________________", "", "", "", null);
            DetailLine4(rt4, 74, "", "", "(ii)", "Nature of change(In case of any changes in the details of person having interest in business, please attach", "", "", "", "", null);
            // This row continues row 74's text in column 3, and its underline goes in column 6 to
            // match the 3+3 split.
            DetailLine4(rt4, 75, "", "", "", "Annesure I of VAT I to notify the changes)", "", "", "      :  ___________________________________", "", null);
            DetailLine4(rt4, 76, " ", "", "", "", "", "", "", "", null);

            // The "\r" puts the tick instruction on a second line of the heading.
            DetailLine4(rt4, 77, "", "(i)", "Change in nature of Business:" + "\r" + "{Tick √ the one(s), applicable now}", "", "", "", "", "", null);
            DetailLine4(rt4, 78, "", "", "(i)", "Date of Change", "", "", "", "", null);
            DetailLine4(rt4, 79, "", "", "(ii)", "Naturee of Change", "", "", "", "", null);
            // The nine nature-of-business boxes fill row 79, columns 4 to 8, and row 80, columns 3
            // to 6. Row 80 has no DetailLine4 call, so these boxes are its only contents. Row 79's
            // DetailLine4 call also writes these cells, with a null object in column 8, so the
            // boxes are set after it.
            rt4.Cells[79, 4].RenderObject = ricbMfg;
            rt4.Cells[79, 5].RenderObject = ricbDis;
            rt4.Cells[79, 6].RenderObject = ricbWs;
            rt4.Cells[79, 7].RenderObject = ricbRetail;
            rt4.Cells[79, 8].RenderObject = ricbExport;
            rt4.Cells[80, 3].RenderObject = ricbImport;
            rt4.Cells[80, 4].RenderObject = ricbWC;
            rt4.Cells[80, 5].RenderObject = ricbLeasing;
            rt4.Cells[80, 6].RenderObject = ricbOther;
            DetailLine4(rt4, 81, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 82, "", "(j)", "Change in class of goods sold:", "", "", "", "", "", null);
            DetailLine4(rt4, 83, "", "", "(i)", "Date of change", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 84, "", "", "(ii)", "Class of goods added", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 85, "", "", "(iii)", "Class of goods discontinued", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 86, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 87, "", "(k)", "Death of person:", "", "", "", "", "", null);
            DetailLine4(rt4, 88, "", "", "(i)", "Name of the deceased", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 89, "", "", "(ii)", "Date of eath", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 90, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 91, "", "(l)", "Any other(please specify)", "", "", "", "", "", null);
            DetailLine4(rt4, 92, "", "", "(i)", "Date of change", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 93, "", "", "(ii)", "Nature of change", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 94, "", "", "(iii)", "Particulars in Application/RC affected", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 95, " ", "", "", "", "", "", "", "", null);

            DetailLine4(rt4, 96, "", "(m)", "Acquisition of busness upon transfer: (Information to be furnished by transferee)", "", "", "", "", "", null);
            DetailLine4(rt4, 97, "", "", "(i)", "Date of acquisition", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 98, "", "", "(ii)", "Nature of transferor", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 99, "", "", "(iii)", "TRN/VRN of transferred", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 100, "", "", "(iv)", "Nature of business", "", "     :  ________________________________________________", "", "", null);
            DetailLine4(rt4, 101, "", "", "(v)", "Place(s) of business transferred:", "", "", "", "", null);
            DetailLine4(rt4, 102, "", "", "", "Building Name/No", "", "     :  _________________________________________________", "", "", null);
            DetailLine4(rt4, 103, "", "", "", "Area/Road", "", "     :  _________________________________________________", "", "", null);
            DetailLine4(rt4, 104, " ", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 105, "", "", "", "City            : ____", "________________________________________", "", "", "PIN Code", rtPinCode7);
            DetailLine4(rt4, 106, "", "", "", "E-mail ID  :  ____", "_____________", "Telephone No(s)", ": ____________", "Fax No(s) :_________________", null);
            DetailLine4(rt4, 107, " ", "", "", "", "", "", "", "", null);

            // The "\r\r" and "\r\r\r" endings on these texts add blank lines below item 5 and its
            // date so the verification block stands apart.
            DetailLine4(rt4, 108, "5.", "In case of any changes in the particulars of authorised representative, please attach Annexure III of VAT-I to notify the changes." + "\r\r", "", "", "", "", "", "", null);
            DetailLine4(rt4, 109, "", "Date of change" + "\r\r\r", "", "", ": __________________________________________________________________" + "\r\r\r", "", "", "", null);

            DetailLine4(rt4, 110, "", "", "", "\r\r" + "─────    VERIFICATION    ─────" + "\r\r", "", "", "", "", null);
            DetailLine4(rt4, 111, "", "", "", "I certify that the information given in this form and its attachments(if any) is true and correct to best of", "", "", "", "", null);
            DetailLine4(rt4, 112, "my knowledge and belief and nothing has been concealed." + "\r\r\r\r", "", "", "", "", "", "", "", null);
            DetailLine4(rt4, 113, "", "", "", "", "", "", "", "     Signature ________________", null);
            // Date spans columns 0 to 3, and the applicant name text in column 5 spans columns 5
            // to 8.
            DetailLine4(rt4, 114, "Date ________________", "", "", "", "", "    Full name of Applicant/Authorised Signatory ________________", "", "", null);
            DetailLine4(rt4, 115, "Place________________", "", "", "", "", "", "Designation ________________", "", null);
            #endregion
        }

        /// <summary>
        /// Writes one checklist row: render object a in column 0 and text b in column 1. A null a
        /// leaves the row without a box. Sno is the zero-based row index.
        /// </summary>
        public void DetailLine(C1.C1Preview.RenderTable rt, int Sno, C1.C1Preview.RenderObject a, String b)
        {
            rt.Cells[Sno, 0].RenderObject = a;
            rt.Cells[Sno, 1].Text = b;
        }
        #endregion


        #region Page 2
        /// <summary>
        /// Page 2 number grids and their label container. They are filled in PrintForm and placed
        /// through rtTinContainer1 and rt4.
        /// </summary>
        C1.C1Preview.RenderTable rtTin1 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtTin2 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtTinContainer1 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderTable rt23 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// A single space that PostViewData places between rt23 and rt4 as a blank line.
        /// </summary>
        C1.C1Preview.RenderText rtxtBlankLine = new C1.C1Preview.RenderText(" ");

        /// <summary>
        /// The nine-column table of detailed particulars, items 4 and 5 and the verification. It is
        /// built entirely in PrintForm.
        /// </summary>
        C1.C1Preview.RenderTable rt4 = new C1.C1Preview.RenderTable();
        #region PIN CODE RenderTable
        C1.C1Preview.RenderTable rtPinCode1 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPinCode2 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPinCode3 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPinCode4 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPinCode5 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPinCode6 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPinCode7 = new C1.C1Preview.RenderTable();
        #endregion

        #region ricb
        /// <summary>
        /// These boxes carry their own labels as check box text. ricb1 to ricb21 have no labels and
        /// sit beside text in a separate cell.
        /// </summary>
        C1.C1Preview.RenderInputCheckBox ricbMfg = new C1.C1Preview.RenderInputCheckBox("Manufacturing");
        C1.C1Preview.RenderInputCheckBox ricbDis = new C1.C1Preview.RenderInputCheckBox("Distribution");
        C1.C1Preview.RenderInputCheckBox ricbWs = new C1.C1Preview.RenderInputCheckBox("Wholesale");
        C1.C1Preview.RenderInputCheckBox ricbRetail = new C1.C1Preview.RenderInputCheckBox("Retail");
        C1.C1Preview.RenderInputCheckBox ricbExport = new C1.C1Preview.RenderInputCheckBox("Export");
        C1.C1Preview.RenderInputCheckBox ricbImport = new C1.C1Preview.RenderInputCheckBox("Import");
        C1.C1Preview.RenderInputCheckBox ricbWC = new C1.C1Preview.RenderInputCheckBox("Work Contract");
        C1.C1Preview.RenderInputCheckBox ricbLeasing = new C1.C1Preview.RenderInputCheckBox("Leasing");
        C1.C1Preview.RenderInputCheckBox ricbOther = new C1.C1Preview.RenderInputCheckBox("Other, please specify___________________");
        #endregion

        /// <summary>
        /// Unlabeled boxes for the change list in rt23, used in row order from ricb8 to ricb21.
        /// </summary>
        C1.C1Preview.RenderInputCheckBox ricb8 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb9 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb10 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb11 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb12 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb13 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb14 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb15 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb16 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb17 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb18 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb19 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb20 = new C1.C1Preview.RenderInputCheckBox();
        C1.C1Preview.RenderInputCheckBox ricb21 = new C1.C1Preview.RenderInputCheckBox();

        /// <summary>
        /// Used only in the second array that PostViewData passes to ShowPreview. rtTxType is never
        /// filled.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead = new C1.C1Preview.RenderText("No Tax Types Used In This Form" + "\r\r",
            new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        #endregion

        #region Page2
        /// <summary>
        /// Writes one rt23 row by fixed positions: a in column 0, text b and its check box c in
        /// columns 1 and 2, and text d and its check box e in columns 3 and 4. A null c or e leaves
        /// that cell without a box.
        /// </summary>
        public void DetailLine23(C1.C1Preview.RenderTable rt, int Sno, String a, String b, C1.C1Preview.RenderObject c, String d, C1.C1Preview.RenderObject e)
        {
            rt.Cells[Sno, 0].Text = a;
            rt.Cells[Sno, 1].Text = b;
            rt.Cells[Sno, 2].RenderObject = c;
            rt.Cells[Sno, 3].Text = d;
            rt.Cells[Sno, 4].RenderObject = e;
        }

        /// <summary>
        /// Writes one row of a nine-column table: a to h as text in columns 0 to 7, and i as a
        /// render object in column 8. Each call sets all nine cells, so a render object must be
        /// placed after the call for its row or the call rewrites that cell.
        /// </summary>
        public void DetailLine4(C1.C1Preview.RenderTable rt, int Sno, String a, String b, String c, String d, String e, String f, String g, String h, C1.C1Preview.RenderObject i)
        {
            rt.Cells[Sno, 0].Text = a;
            rt.Cells[Sno, 1].Text = b;
            rt.Cells[Sno, 2].Text = c;
            rt.Cells[Sno, 3].Text = d;
            rt.Cells[Sno, 4].Text = e;
            rt.Cells[Sno, 5].Text = f;
            rt.Cells[Sno, 6].Text = g;
            rt.Cells[Sno, 7].Text = h;
            rt.Cells[Sno, 8].RenderObject = i;
        }

        #endregion

        /// <summary>
        /// Runs the base setup first, then adjusts the inherited controls. It hides rgb1 and
        /// rgbDateRange, sets 0.9 left and right margins on the print document, and names the
        /// report. With the Text set in InitializeComponent, RptName becomes "VAT Form -
        /// 5(Punjab)", with no space before the parenthesis.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            this.rgb1.Visible = false;
            this.rgbDateRange.Visible = false;
            this.c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.9;
            this.c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.9;
            RptName = this.Text + "(Punjab)";

            // Puts tsbTaxDetail first in the tab order.
            tsbTaxDetail.TabIndex = 0;
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true. Because components
        /// stays null in this class, in practice only base.Dispose runs.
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
        /// Designer layout only: a fixed 1010 by 650 client size with no automatic scaling, and the
        /// title "VAT Form - 5", which SetFormLoad turns into the report name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VATForm5Punjab));
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm5Punjab";
            this.Text = "VAT Form - 5";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the form content and passes it to the preview. PrintForm has to come first
        /// because the tables are empty until it runs.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();

            // The array order is the print order. Page 1 holds the heading, checklist, office-use
            // TIN, office-use fields and instructions. The page break on rtInstructions starts
            // page 2, which holds the repeated heading, the VRN row, the change checklist, a blank
            // line and the detailed particulars.
            C1.C1Preview.RenderObject[] Head = { rtxtVat1, rtxtRule1, rtxtHead1, 
            rtxtChkList, rtChkList, rtTinContainer, 
            rtOfficeUse, rtInstructions,

            rtxtVat2, rtxtRule2, rtxtHead2, 
            rtTinContainer1, rt23, rtxtBlankLine, rt4
            };

            // The second array for ShowPreview holds a heading saying no tax types are used in
            // this form and an empty table.
            C1.C1Preview.RenderObject[] NoData = { rtxtTxHead, rtTxType };
            ShowPreview(Head, NoData);
        }
    }
}
