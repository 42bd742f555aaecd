/*
 * Builds the print preview for the Jharkhand JVAT 404 bill-detail report. For every customer
 * ticked in the shared multi-selection dataset, it fetches that customer's sales invoices, debit
 * notes and sales credit notes for the chosen dates from the VAT web service. It sums each bill's
 * lines into one row of a C1 render table, followed by totals and a net line. PreViewData rejects
 * an empty selection by setting IsValidDate to false, and ViewData then returns at once; otherwise
 * ViewData fills ValueArr with three render objects per customer, and PostViewData adds the
 * tax-types table and calls ShowPreview. The bill loops keep their running sums, flags and row
 * cursor in class fields, so these are reset at the start of each customer.
 */
using System;
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using System.Data;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Jharkhand
{
    /// <summary>
    /// Report form built on BaseVATFormNew. FirstTime, IsValidDate, RptName, dtpFromDate,
    /// dtpToDate, GenerateRow and ShowPreview are not declared here, so they come from that base
    /// class.
    /// </summary>
    public class VATForm404BillDetailJharkhand : BaseVATFormNew
    {
        /// <summary>
        /// Stay true while no sales line (lPrintNil) or no credit-note line (lPrintNilR) of the
        /// current customer has matched either tax code. Together they decide the NIL row, both
        /// TOTAL rows, the NET row and the section labels.
        /// </summary>
        private bool lPrintNil, lPrintNilR;
        private decimal FourPerAmt, FourPerTax, TwelvePerAmt, TwelvePerTax, GFourPerAmt, GFourPerTax, GTwelvePerAmt, GTwelvePerTax, GFourPerAmtR, GFourPerTaxR, GTwelvePerAmtR, GTwelvePerTaxR;
        /// <summary>
        /// Values of the current detail line, kept as strings and converted with
        /// SwilConvert.ToDecimal when they are added to the sums.
        /// </summary>
        private string BillNo, TaxCode, BillDate, EntryAmt, TaxAmt;
        private wsVatForms objwsVatForms = new wsVatForms();
        private wsCustomerService objwsCustomer = new wsCustomerService();
        private System.Data.DataSet dsCustomer = new System.Data.DataSet();
        private frmMultiSelectionBase CustList = new frmMultiSelectionBase();
        private DataTable dtBillDetail = new DataTable();
        private DataTable dtBillDetailR = new DataTable();
        /// <summary>
        /// cnt is the next free slot in ValueArr, k is the row offset for the next row of the bill
        /// grid, and temp is the first row after the sales block, where the credit-note labels go.
        /// </summary>
        private long cnt;
        private int k, temp;
        /// <summary>
        /// Fixed-size array handed to ShowPreview. ViewData uses three slots per ticked customer,
        /// so it has room for 166,666 customers, and slots past cnt stay null after Array.Clear.
        /// </summary>
        private C1.C1Preview.RenderObject[] ValueArr = new C1.C1Preview.RenderObject[500000];
        /// <summary>
        /// Heading and table for the tax-types section, passed to ShowPreview separately from
        /// ValueArr; PrintForm styles and fills the table.
        /// </summary>
        private C1.C1Preview.RenderText rtxtTaxHead = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        public VATForm404BillDetailJharkhand()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's value in Tag; nothing else in this class reads it.
        /// </summary>
        public VATForm404BillDetailJharkhand(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Styles rtTxType and writes its four rows: a title spanning all three columns, the column
        /// captions, the '(a) Within State' line, and the VAT line. Explicit widths of 0.6 and 2
        /// units are set for the first two columns only.
        /// </summary>
        public void PrintForm()
        {
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // The title in row 0 spans all three columns, and the description in row 2 spans
            // columns 1 and 2.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cols[0].Width = (C1.C1Preview.Unit).6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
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
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // The third cell joins the two sales tax codes into one string, the same value
            // ViewData passes to the web service as its tax-code filter.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125});
        }
        /// <summary>
        /// Lays out three copies of the JVAT 404 declaration, headed COUNTERFOIL, ORIGINAL and
        /// DUPLICATE, using 11 ValueArr slots each from slot 0, so slots 0 to 32 are overwritten.
        /// Copy i reads its customer name and station from row i of the Transaction table, so that
        /// table must have at least three rows.
        /// </summary>
        public void PrintTaxTypes()
        {
            cnt = 0;
            for (int i = 0; i < 3; i++)
            {
                C1.C1Preview.RenderEmpty EmptySpace1 = new C1.C1Preview.RenderEmpty();
                // Only the first copy of the run gets no break. Every later copy starts on a new
                // page because this empty object is placed first and breaks the page after itself.
                if (!(FirstTime))
                {
                    EmptySpace1.BreakAfter = C1.C1Preview.BreakEnum.Page;
                }
                C1.C1Preview.RenderEmpty EmptySpace2 = new C1.C1Preview.RenderEmpty();
                // Always breaks, so each copy's customer header and invoice grid go on the page
                // after its declaration text.
                EmptySpace2.BreakAfter = C1.C1Preview.BreakEnum.Page;
                C1.C1Preview.RenderText rtxtMain = new C1.C1Preview.RenderText("GOVERMENT OF JHARKHAND" + "\r" + "COMMERICAL TAXES DEPARTMENT" + "\r" + "FORM JVAT 404", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
                C1.C1Preview.RenderText rtxt2 = new C1.C1Preview.RenderText("Form of Declaration under the Jharkhand Value Added Tax Rules 2006" + "\r" + "(for goods in Part A, B, C & D of Schedule-II of the Act)", new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
                C1.C1Preview.RenderText rtxt3 = new C1.C1Preview.RenderText("[See Rule 35(2),35(3),35(4)]", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
                string copyHeading;
                // Copy 0 is the counterfoil, copy 1 the original, and any other index the
                // duplicate.
                switch (i)
                {
                    case 0: copyHeading ="COUNTERFOIL" + "\r" + "\r";
                    break;
                    case 1: copyHeading ="ORIGINAL" + "\r" + "\r";
                    break;
                    default: copyHeading ="DUPLICATE" + "\r" + "\r";
                    break;
                }
                
                C1.C1Preview.RenderText rtxt1 = new C1.C1Preview.RenderText(copyHeading, new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
                C1.C1Preview.RenderText rtx1 = new C1.C1Preview.RenderText();
                C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
                C1.C1Preview.RenderText rt1 = new C1.C1Preview.RenderText("" + "\r" + "\r" + "+    Give here Registration no. under the Jharkhand VAT Act 05." + "\r" + ".     Strike out which is not applicable." + "\r" + "++  The declaration shall be signed by the proprietor of the business, if an indidual;by the Karta if an undivided Hindu family; by an authorized partner in the case of a firm: by a Managing Director, Managing Agent or Principal Executive Officer in the case of a Company or Corporation, by the Principal Executive Officer or Officer-in-charge in the case of a siocial, Club, association, department of Government or local authority, or by the Manager if any, declared by any one of these under section 61 of the Jharkhand VAT Act 05. " + "\r" + "\r");
                C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();
                C1.C1Preview.RenderTable Footer = new C1.C1Preview.RenderTable();

                // Slot order fixes print order: break, three heading lines, copy caption,
                // declaration text, signature block, footnotes, page break, customer header,
                // invoice grid.
                ValueArr.SetValue(EmptySpace1, cnt);
                ValueArr.SetValue(rtxtMain, cnt + 1);
                ValueArr.SetValue(rtxt2, cnt + 2);
                ValueArr.SetValue(rtxt3, cnt + 3);
                ValueArr.SetValue(rtxt1, cnt + 4);
                ValueArr.SetValue(rtx1, cnt + 5);
                ValueArr.SetValue(rt, cnt + 6);
                ValueArr.SetValue(rt1, cnt + 7);
                ValueArr.SetValue(EmptySpace2, cnt + 8);
                ValueArr.SetValue(rt3, cnt + 9);
                ValueArr.SetValue(Footer, cnt + 10);

                string CompName = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Customer"].ToString();
                // The TIN is read from the first row of LicDetail's DefaultView, so a sort or
                // filter on that view changes which number prints. An empty table gives an empty
                // TIN.
                string CompTIN = frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows.Count > 0 ? frmMultiSelectionBase.dsList.Tables["LicDetail"].DefaultView[0]["No"].ToString() : "";
                // The station is appended after ' ,' only when it is not empty. Unlike ViewData,
                // it is not trimmed for the test, so a station made only of blanks is still
                // appended.
                string Address = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Station"].ToString().Length > 0 ? " ," + frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[i]["Station"].ToString() : "";

                // Set after this copy's break object is built, so only the very first copy skips
                // the page break.
                FirstTime = false;
                // Six-row signature block, with the signature caption on the right and the Place
                // and Date lines on the left.
                GenerateRow(rt, 0, new string[] { " ", "", "" });
                GenerateRow(rt, 1, new string[] { "", "", " ++Signature and status of the person" });
                GenerateRow(rt, 2, new string[] { " ", "", "" });
                GenerateRow(rt, 3, new string[] { " ", "", "" });
                GenerateRow(rt, 4, new string[] { "Place............", "", " signing the declaration" });
                GenerateRow(rt, 5, new string[] { "Date..............", "", "" });
                rt3.Style.FontSize = 8;
                rt3.Cols[0].Width = (C1.C1Preview.Unit).9;
                rt3.Cols[1].Width = (C1.C1Preview.Unit).7;
                rt3.Style.TextAlignHorz = AlignHorzEnum.Left;
                rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt3.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
                // The name spans columns 0-2 and the TIN spans columns 3-4, leaving column 5 for
                // the form code.
                rt3.Cells[0, 0].SpanCols = 3;
                rt3.Cells[0, 3].SpanCols = 2;
                rt3.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
                GenerateRow(rt3, 0, new string[] { CompName + Address + "\r" + "\r", "", "", "TIN No-" + CompTIN + "\r" + "\r", "", "JVAT 404" + "\r" + "\r" });
                Footer.Rows.Delete(0, Footer.Rows.Count - 1);
                Footer.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
                Footer.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                Footer.Cols[0].Width = (C1.C1Preview.Unit).9;
                Footer.Cols[1].Width = (C1.C1Preview.Unit).7;
                Footer.Rows[0].Style.FontBold = true;
                Footer.Style.TextAlignHorz = AlignHorzEnum.Left;
                Footer.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
                Footer.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
                Footer.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
                Footer.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
                // Declaration text with dotted blanks to be filled in by hand; only the period
                // comes from the date pickers' displayed text.
                rtx1.Text = "1.I/We ................................. (name and style of Business), VAT Registration TIN ................................. do hereby declare that We have sold taxable goods listed in Part-A,A,C and D of Schedule-II for Rs...................(value) to M/s ................................. TIN ................................. through our 'Tax Invoices', for the period from " + dtpFromDate.Text + " to " + dtpToDate.Text + "\r" + "\r" + "2.I/We further declare that, the goods were subjected to Output Tax, at the point of sale by us in the State of Jharkhand and we declare to have deposited the Output Tax charged into the Government Treasury." + "\r" + "TIN...................................................................................being Importer/manufacturer/seller/reseller/selling agent M/s................................................................................................................................................(full address)" + "\r" + "+Registration no...................................................................................";
                // Captions use the configured rates with two decimals, for example a rate of 4
                // prints as '4.00%'; row 1 then shows which tax code feeds each pair of amount
                // columns.
                GenerateRow(Footer, 0, new string[] { "Invoice No.", "Date", "Vatable Amount @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount", "Vatable Amount @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount" });
                GenerateRow(Footer, 1, new string[] { "", "", SystemClass.General._SALES_V4, SystemClass.General._SALES_V4, SystemClass.General._SALES_V125, SystemClass.General._SALES_V125 });
                // Move past the 11 slots used by this copy.
                cnt += 11;
            }
        }
        /// <summary>
        /// Runs the base load, then empties the static selection dataset so the report starts with
        /// no customer selected. It loads the full customer list from the web service into
        /// dsCustomer and shows the customer-list and option buttons. The tab order puts the
        /// customer button before the tax-detail button.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            btnCustomerList.Visible = true;
            frmMultiSelectionBase.dsList.Clear();
            dsCustomer = objwsCustomer.wsGetAllCustomer();
            rgbButtons.Visible = true;
            // The report name is the window caption with '(Jharkhand)' appended, for example 'VAT
            // Form 404 - Bill Detail(Jharkhand)'.
            RptName = this.Text + "(Jharkhand)";
            btnCustomerList.TabIndex = 2;
            tsbTaxDetail.TabIndex = 3;
        }
        /// <summary>
        /// After the base check, shows the 'Custs' message and sets IsValidDate to false in three
        /// cases: the selection dataset has no tables, its first table has no rows, or no row has
        /// CheckIt true. It never sets IsValidDate to true itself.
        /// </summary>
        public override void PreViewData()
        {
            base.PreViewData();
            if (frmMultiSelectionBase.dsList.Tables.Count != 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count == 0)
                {
                    SystemClass.GlobalError.Show("Custs");
                    IsValidDate = false;
                    return;
                }
                // DataTable.Select uses filter-expression syntax, so the first table must have a
                // CheckIt column or the call throws.
                if (frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length == 0)
                {
                    SystemClass.GlobalError.Show("Custs");
                    IsValidDate = false;
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("Custs");
                IsValidDate = false;
            }
        }
        /// <summary>
        /// For each ticked customer in the Transaction table, stores a break marker, a header table
        /// and a bill grid in three consecutive ValueArr slots. The grid has captions in row 0, one
        /// row per sales bill, a sales TOTAL, the credit-note block with its own TOTAL, and a NET
        /// row. When there is nothing to show, row 1 spells NIL across the columns.
        /// </summary>
        public override void ViewData()
        {
            FirstTime = true;
            // Every run starts from an empty array at slot 0, so objects from an earlier preview
            // are not shown again.
            Array.Clear(ValueArr, 0, ValueArr.Length);
            cnt = 0;
            // Checked after the reset, so a rejected selection leaves ValueArr empty.
            if (IsValidDate == false) return;
            for (int t = 0; t < frmMultiSelectionBase.dsList.Tables["Transaction"].Rows.Count; t++)
            {
                long CustID = SwilConvert.ToInt64(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[t]["PKID"]);
                // Unticked customers use no slots; cnt advances only for printed ones.
                if (SwilConvert.ToBoolean(frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[t]["CheckIt"]) == false) continue;
                C1.C1Preview.RenderEmpty EmptySpace1 = new C1.C1Preview.RenderEmpty();
                if (!(FirstTime))
                {
                    EmptySpace1.BreakAfter = C1.C1Preview.BreakEnum.Page;
                }
                C1.C1Preview.RenderTable rt = new C1.C1Preview.RenderTable();
                C1.C1Preview.RenderTable rt3 = new C1.C1Preview.RenderTable();
                ValueArr.SetValue(EmptySpace1, cnt);
                ValueArr.SetValue(rt, cnt + 1);
                ValueArr.SetValue(rt3, cnt + 2);
                FirstTime = false;
                // All running sums, flags and k are fields shared by every customer, so they are
                // zeroed here; otherwise one customer's totals would add into the next.
                lPrintNil = true;
                lPrintNilR = true;
                k = 0;
                FourPerAmt = 00.00M;
                FourPerTax = 00.00M;
                TwelvePerAmt = 00.00M;
                TwelvePerTax = 00.00M;
                GFourPerAmt = 00.00M;
                GFourPerTax = 00.00M;
                GTwelvePerAmt = 00.00M;
                GTwelvePerTax = 00.00M;
                GFourPerAmtR = 00.00M;
                GFourPerTaxR = 00.00M;
                GTwelvePerAmtR = 00.00M;
                GTwelvePerTaxR = 00.00M;

                string CompName = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[t]["Customer"].ToString();
                // The TIN comes from row 0 of LicDetail for every customer, so the same number
                // prints on each header. An empty table gives an empty TIN.
                string CompTIN = frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows.Count > 0 ? frmMultiSelectionBase.dsList.Tables["LicDetail"].Rows[0]["No"].ToString() : "";
                // The station is trimmed only for the test; the untrimmed value is appended after
                // ' ,'.
                string Address = frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[t]["Station"].ToString().Trim().Length > 0 ? " ," + frmMultiSelectionBase.dsList.Tables["Transaction"].Rows[t]["Station"].ToString() : "";

                rt.Style.FontSize = 8;
                rt.Cols[0].Width = (C1.C1Preview.Unit).9;
                rt.Cols[1].Width = (C1.C1Preview.Unit).7;
                rt.Style.TextAlignHorz = AlignHorzEnum.Left;
                rt.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
                rt.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
                rt.Cells[0, 0].SpanCols = 3;
                rt.Cells[0, 3].SpanCols = 2;
                rt.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
                GenerateRow(rt, 0, new string[] { CompName + Address + "\r" + "\r", "", "", "TIN No-" + CompTIN + "\r" + "\r", "", "JVAT 404" + "\r" + "\r" });
                rt3.Rows.Delete(0, rt3.Rows.Count - 1);
                rt3.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
                rt3.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
                rt3.Cols[0].Width = (C1.C1Preview.Unit).9;
                rt3.Cols[1].Width = (C1.C1Preview.Unit).7;
                rt3.Rows[0].Style.FontBold = true;
                rt3.Style.TextAlignHorz = AlignHorzEnum.Left;
                rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
                rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
                rt3.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
                rt3.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
                GenerateRow(rt3, 0, new string[] { "Invoice No.", "Date", "Vatable Amount @" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "Vat Amount", "Vatable Amount @" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Vat Amount" });
                // Fetches this customer's sales invoices and debit notes, passing midnight of the
                // day after the to-date as the end date and both sales codes joined as the filter.
                // Only the first table of the result is used.
                dtBillDetail = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125, CustID).Tables[0];
                // Same query for sales credit notes, which are listed after the sales block and
                // subtracted in the NET row.
                dtBillDetailR = objwsVatForms.wsGetBillDetails("SalesCrNote", SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat, SystemClass.General._SALES_V4 + SystemClass.General._SALES_V125, CustID).Tables[0];

                if (dtBillDetail.Rows.Count > 0)
                {
                    for (int i = 0; i <= dtBillDetail.Rows.Count - 1; i++)
                    {
                        // The bill number is the Series text followed by InvNo, for example series
                        // 'A' and number 15 give 'A15'.
                        BillNo = dtBillDetail.Rows[i]["Series"].ToString() + dtBillDetail.Rows[i]["InvNo"].ToString();
                        TaxCode = dtBillDetail.Rows[i]["TaxCode"].ToString();
                        BillDate = dtBillDetail.Rows[i]["EntryDate"].ToString();
                        EntryAmt = dtBillDetail.Rows[i]["TaxableAmt"].ToString();
                        TaxAmt = dtBillDetail.Rows[i]["TaxAmt"].ToString();

                        // A line goes to the first column pair when the first three characters of
                        // its tax code occur anywhere in the _SALES_V4 string. Otherwise it goes
                        // to the second pair if they occur in _SALES_V125, and a line matching
                        // neither is ignored. TaxCode needs at least three characters for
                        // Substring(0, 3).
                        if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            FourPerAmt = FourPerAmt + SwilConvert.ToDecimal(EntryAmt);
                            FourPerTax = FourPerTax + SwilConvert.ToDecimal(TaxAmt);
                            GFourPerAmt = GFourPerAmt + SwilConvert.ToDecimal(EntryAmt);
                            GFourPerTax = GFourPerTax + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNil = false;
                        }
                        else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TwelvePerAmt = TwelvePerAmt + SwilConvert.ToDecimal(EntryAmt);
                            TwelvePerTax = TwelvePerTax + SwilConvert.ToDecimal(TaxAmt);
                            GTwelvePerAmt = GTwelvePerAmt + SwilConvert.ToDecimal(EntryAmt);
                            GTwelvePerTax = GTwelvePerTax + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNil = false;
                        }

                        // Grouping relies on the lines of one bill being adjacent. A row is
                        // written only when the next line's FKSeriesID+ID+TranName key differs.
                        // For example, two lines of one bill with taxable 100 and 50 under the
                        // first code, followed by another bill, give a single row showing 150.
                        if (i != dtBillDetail.Rows.Count - 1)
                        {
                            // When both taxable sums are zero, nothing is written and the sums are
                            // not cleared, so they carry into the next bill's row.
                            if ((FourPerAmt != 0 || TwelvePerAmt != 0))
                            {
                                if (dtBillDetail.Rows[i]["FKSeriesID"].ToString() + dtBillDetail.Rows[i]["ID"].ToString() + dtBillDetail.Rows[i]["TranName"].ToString() != dtBillDetail.Rows[i + 1]["FKSeriesID"].ToString() + dtBillDetail.Rows[i + 1]["ID"].ToString() + dtBillDetail.Rows[i + 1]["TranName"].ToString())
                                {
                                    // Row k + 1 keeps row 0 for the captions. BillNo and BillDate
                                    // are those of the bill's last line.
                                    GenerateRow(rt3, k + 1, new string[] { BillNo, BillDate, FourPerAmt.ToString(), FourPerTax.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString() });
                                    k++;
                                    FourPerAmt = 00.00M;
                                    FourPerTax = 00.00M;
                                    TwelvePerAmt = 00.00M;
                                    TwelvePerTax = 00.00M;
                                }
                            }
                        }
                        else
                        {
                            // The last line always ends its bill, so whatever has accumulated is
                            // written if either taxable sum is non-zero.
                            if (i == dtBillDetail.Rows.Count - 1)
                            {
                                if ((FourPerAmt != 0 || TwelvePerAmt != 0))
                                {
                                    GenerateRow(rt3, k + 1, new string[] { BillNo, BillDate, FourPerAmt.ToString(), FourPerTax.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString() });
                                    k++;
                                }
                            }
                        }
                    }
                }
                // The sales TOTAL takes the next row only if some sales line matched a tax code,
                // and k moves past it.
                if (lPrintNil == false)
                {
                    rt3.Rows[k + 1].Style.FontBold = true;
                    GenerateRow(rt3, k + 1, new string[] { "", "TOTAL", GFourPerAmt.ToString(), GFourPerTax.ToString(), GTwelvePerAmt.ToString(), GTwelvePerTax.ToString() });
                    k++;
                }

                // Rows temp and temp + 1 are reserved for the 'Less:' and 'Credit Notes:' labels,
                // which is why credit rows are written at k + 3. For example, two bills fill rows
                // 1-2 and TOTAL row 3 makes k = 3, so temp = 4, the labels go in rows 4-5 and the
                // first credit note in row 6.
                temp = k + 1;
                // Only the per-bill sums are cleared; the sales grand totals stay for the NET row.
                FourPerAmt = 00.00M;
                FourPerTax = 00.00M;
                TwelvePerAmt = 00.00M;
                TwelvePerTax = 00.00M;

                if (dtBillDetailR.Rows.Count > 0)
                {
                    for (int j = 0; j <= dtBillDetailR.Rows.Count - 1; j++)
                    {
                        BillNo = dtBillDetailR.Rows[j]["Series"].ToString() + dtBillDetailR.Rows[j]["InvNo"].ToString();
                        TaxCode = dtBillDetailR.Rows[j]["TaxCode"].ToString();
                        BillDate = dtBillDetailR.Rows[j]["EntryDate"].ToString();
                        EntryAmt = dtBillDetailR.Rows[j]["TaxableAmt"].ToString();
                        TaxAmt = dtBillDetailR.Rows[j]["TaxAmt"].ToString();

                        if (SystemClass.General._SALES_V4.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            FourPerAmt = FourPerAmt + SwilConvert.ToDecimal(EntryAmt);
                            FourPerTax = FourPerTax + SwilConvert.ToDecimal(TaxAmt);
                            GFourPerAmtR = GFourPerAmtR + SwilConvert.ToDecimal(EntryAmt);
                            GFourPerTaxR = GFourPerTaxR + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilR = false;
                        }
                        else if (SystemClass.General._SALES_V125.ToString().Contains(TaxCode.Substring(0, 3)))
                        {
                            TwelvePerAmt = TwelvePerAmt + SwilConvert.ToDecimal(EntryAmt);
                            TwelvePerTax = TwelvePerTax + SwilConvert.ToDecimal(TaxAmt);
                            GTwelvePerAmtR = GTwelvePerAmtR + SwilConvert.ToDecimal(EntryAmt);
                            GTwelvePerTaxR = GTwelvePerTaxR + SwilConvert.ToDecimal(TaxAmt);
                            lPrintNilR = false;
                        }

                        if (j != dtBillDetailR.Rows.Count - 1)
                        {
                            if ((FourPerAmt != 0 || TwelvePerAmt != 0))
                            {
                                // The credit-note key leaves out TranName, unlike the sales key.
                                if (dtBillDetailR.Rows[j]["FKSeriesID"].ToString() + dtBillDetailR.Rows[j]["ID"].ToString() != dtBillDetailR.Rows[j + 1]["FKSeriesID"].ToString() + dtBillDetailR.Rows[j + 1]["ID"].ToString())
                                {
                                    GenerateRow(rt3, k + 3, new string[] { BillNo, BillDate, FourPerAmt.ToString(), FourPerTax.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString() });
                                    k++;
                                    FourPerAmt = 00.00M;
                                    FourPerTax = 00.00M;
                                    TwelvePerAmt = 00.00M;
                                    TwelvePerTax = 00.00M;
                                }
                            }
                        }
                        else
                        {
                            if (j == dtBillDetailR.Rows.Count - 1)
                            {
                                if ((FourPerAmt != 0 || TwelvePerAmt != 0))
                                {
                                    GenerateRow(rt3, k + 3, new string[] { BillNo, BillDate, FourPerAmt.ToString(), FourPerTax.ToString(), TwelvePerAmt.ToString(), TwelvePerTax.ToString() });
                                    k++;
                                }
                            }
                        }
                    }
                }
                // NIL goes in row 1 when neither query returned lines or none of their lines
                // matched a tax code. The letters sit in columns 1, 3 and 5, with all amount
                // columns centred.
                if ((dtBillDetail.Rows.Count == 0 && dtBillDetailR.Rows.Count == 0) || (lPrintNil == true && lPrintNilR == true))
                {
                    rt3.Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt3.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt3.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt3.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Center;
                    GenerateRow(rt3, 1, new string[] { "", "N", "", "I", "", "L" });
                }
                // The credit TOTAL follows the last credit row, at k + 3 for the same two-row
                // offset.
                if (lPrintNilR == false)
                {
                    rt3.Rows[k + 3].Style.FontBold = true;
                    GenerateRow(rt3, k + 3, new string[] { "", "TOTAL", GFourPerAmtR.ToString(), GFourPerTaxR.ToString(), GTwelvePerAmtR.ToString(), GTwelvePerTaxR.ToString() });
                    k++;
                }
                // NET is the sales grand total minus the credit-note grand total in each column,
                // for example 1000 taxable sales less 200 in credit notes gives 800. It is written
                // whenever either side matched.
                if (lPrintNil == false || lPrintNilR == false)
                {
                    rt3.Rows[k + 3].Style.FontBold = true;
                    GenerateRow(rt3, k + 3, new string[] { "", "NET", SwilConvert.ToString(GFourPerAmt - GFourPerAmtR), SwilConvert.ToString(GFourPerTax - GFourPerTaxR), SwilConvert.ToString(GTwelvePerAmt - GTwelvePerAmtR), SwilConvert.ToString(GTwelvePerTax - GTwelvePerTaxR) });
                }
                // 'Less:' appears only when both sides have matching lines, while 'Credit Notes:'
                // appears whenever credit lines matched. So with credit notes only, temp is 1 and
                // that row stays blank.
                if (dtBillDetailR.Rows.Count > 0 && lPrintNilR == false && lPrintNil == false)
                {
                    rt3.Rows[temp].Style.FontBold = true;
                    GenerateRow(rt3, temp, new string[] { "Less:", "", "", "", "", "" });
                }
                if (dtBillDetailR.Rows.Count > 0 && lPrintNilR == false)
                {
                    rt3.Rows[temp + 1].Style.FontBold = true;
                    GenerateRow(rt3, temp + 1, new string[] { "Credit Notes:", "", "", "", "", "" });
                }
                // Three slots were used for this customer.
                cnt = cnt + 3;
            }
        }
        /// <summary>
        /// Fills the tax-types table, then passes the whole ValueArr to ShowPreview, with the
        /// tax-types heading and table as a second array.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            C1.C1Preview.RenderObject[] TaxTypes = { rtxtTaxHead, rtTxType };
            ShowPreview(ValueArr, TaxTypes);
        }
        /// <summary>
        /// Disposes the designer components if there are any, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sets the window size, name and caption; SetFormLoad builds RptName from this caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm404BillDetailJharkhand";
            this.Text = "VAT Form 404 - Bill Detail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
