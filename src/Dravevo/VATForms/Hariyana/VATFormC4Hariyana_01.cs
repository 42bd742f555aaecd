/*
 * Builds Haryana VAT Form C-4 certificates, one per printed customer, as render objects for a
 * print preview. SetFormLoad loads the full customer list and clears any earlier picker selection.
 * ViewData then walks the checked customers, or all of them when none is checked, fetches the
 * sales bills for the chosen dates, and for each printed customer fills eight consecutive slots of
 * ValueArr with headings, the certificate text, the invoice table, a total table and a signature
 * block. PostViewData follows ViewData: it builds the shared tax-type legend in PrintForm and
 * passes both ValueArr and the legend to ShowPreview. Counters and totals are fields shared by
 * these methods and are reset for each customer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.C1Preview;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Hariyana
{
    public partial class VATFormC4Hariyana : BaseVATFormNew
    {
        /// <summary>
        /// Index of the next free slot in ValueArr; ViewData starts it at zero and moves it on by
        /// eight after each printed customer, so one customer's objects sit in slots cnt to cnt +
        /// 7.
        /// </summary>
        long cnt;

        /// <summary>
        /// Heading above the tax-type legend; PostViewData passes it to ShowPreview together with
        /// rtTxType.
        /// </summary>
        RenderText rtxtTaxHead = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);

        /// <summary>
        /// Slots are filled eight per printed customer; the array is enlarged when more slots
        /// are needed.
        /// </summary>
        RenderObject[] ValueArr = new RenderObject[10000];

        /// <summary>
        /// The VAT-forms service supplies the sales bills and the customer service supplies the
        /// customer list.
        /// </summary>
        wsVatForms objwsVatForms = new wsVatForms();
        wsCustomerService objwsCustomer = new wsCustomerService();
        /// <summary>
        /// Filled once in SetFormLoad. ViewData reads customers from table 0 (PKID, Customer,
        /// Address, Station, PinCode) and TIN rows from table 1, matched on FKCustomerID.
        /// </summary>
        DataSet dsCustomer = new DataSet();

        /// <summary>
        /// Points at either the picker's dataset or dsCustomer for the current ViewData run, and
        /// both are read through the same table and column names.
        /// </summary>
        DataSet tempDS = new DataSet();
        /// <summary>
        /// Bills returned by the server for the date range; its default view is refiltered to each
        /// customer's PartyID.
        /// </summary>
        DataTable dtBillDetail = new DataTable();

        /// <summary>
        /// Tax-type legend table, built by PrintForm and shown after all certificates.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// k counts the invoice rows already written to the current rt7, so the next one goes to
        /// row k + 1 below the header; l is the serial number printed in the first column.
        /// </summary>
        int k = 0, l;
        /// <summary>
        /// lPrintNil stays true until a bill is found for the current customer and then decides
        /// whether the NIL row is printed; lFirstTime marks that the next bill starts a new group
        /// whose commodity is read.
        /// </summary>
        bool lPrintNil, lFirstTime;

        /// <summary>
        /// Text values of the bill being read, taken with ToString from the bill view and printed
        /// as they are.
        /// </summary>
        string Commodity, BillNo, TaxCode, BillDate, TaxableAmt, TaxAmt, TaxRate;

        /// <summary>
        /// The Tot values add up the current group and are cleared after each printed row. The GTot
        /// values add up all bills of the current customer and feed the total table rt8.
        /// </summary>
        decimal TotTaxableAmt, TotTaxAmt, GTotTaxableAmt, GTotTaxAmt;

        public VATFormC4Hariyana()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller's Tag on the form after the designer setup.
        /// </summary>
        public VATFormC4Hariyana(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base setup first, then readies the customer picker and loads the customer list
        /// once, so ViewData does not fetch customers again.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            btnCustomerList.Visible = true;
            // Starts with nothing checked, so until the picker is used ViewData falls back to
            // every customer.
            frmMultiSelectionBase.dsList.Clear();

            // Fetched only here, so customers added after the form loads are not listed until it
            // is loaded again.
            dsCustomer = objwsCustomer.wsGetAllCustomer();

            rgbButtons.Visible = true;

            RptName = this.Text + "(Haryana)";
        }

        public override void ViewData()
        {
            // Drops the objects of any earlier run, so the preview holds only this run's
            // certificates; slots past cnt stay null.
            Array.Clear(ValueArr, 0, ValueArr.Length);

            cnt = 0;
            lFirstTime = true;
            l = 1;

            // Checked rows from the picker win; if nothing is checked, every customer from
            // dsCustomer is printed.
            tempDS = (frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length > 0) ? frmMultiSelectionBase.dsList : dsCustomer;

            // One pass per customer row. Rows skipped by the check below add nothing to ValueArr.
            for (int j = 0; j < tempDS.Tables[0].Rows.Count; j++)
            {
                // PKID is the key matched against FKCustomerID in table 1 and against PartyID in
                // the bills.
                long CustomerID = SwilConvert.ToInt64(tempDS.Tables[0].Rows[j]["PKID"]);                
                string xCustomer = tempDS.Tables[0].Rows[j]["Customer"].ToString().Trim();
                string xAdd;
                string xStation;
                string xPin;

                xAdd = (tempDS.Tables[0].Rows[j]["Address"].ToString().Trim().Length > 0) ? ", " + tempDS.Tables[0].Rows[j]["Address"].ToString().Trim() : "";
                xStation = (tempDS.Tables[0].Rows[j]["Station"].ToString().Trim().Length > 0) ? ", " + tempDS.Tables[0].Rows[j]["Station"].ToString().Trim() : "";
                // A pin of "0" is treated as blank, so no "-0" is appended to the address.
                xPin = (tempDS.Tables[0].Rows[j]["PinCode"].ToString().Trim() != "0") ? "-" + tempDS.Tables[0].Rows[j]["PinCode"].ToString().Trim() : "";

                // Address, station and pin are appended in that order. Example: Customer "ABC",
                // Address "Main Road", Station blank and PinCode "124001" give "ABC, Main
                // Road-124001".
                xCustomer += (xAdd);
                xCustomer += (xStation);
                xCustomer += (xPin);
                
                // The view on the second table supplies the purchaser's TIN further down; the
                // filter compares as text, hence the quotes.
                tempDS.Tables[1].DefaultView.RowFilter = "FKCustomerID='" + CustomerID + "'";

                // With a selection, only checked rows print; without one, j >= 0 is always true,
                // so every row prints.
                if(frmMultiSelectionBase.dsList.Tables.Count > 0 && frmMultiSelectionBase.dsList.Tables[0].Select("CheckIt=true").Length > 0 ? SwilConvert.ToBoolean(tempDS.Tables[0].Rows[j]["CheckIt"]) : j >= 0 )
                {                               
                    // Serial number, row index and totals restart for each customer's certificate
                    // page.
                    l = 1;
                    k = 0;
                    lFirstTime = true;
                    TotTaxableAmt = 0.00m;
                    TotTaxAmt = 0.00m;
                    GTotTaxableAmt = 0.00m;
                    GTotTaxAmt = 0.00m;
                    lPrintNil = true;

                    // Declare Text Objects
                    RenderText rtxtHeading = new RenderText("FORM VAT C - 4", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
                    RenderText rtxt2ndHeading = new RenderText("(See Rule 20)", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
                    RenderText rt3rdHeading = new RenderText("CERTIFICATE", new Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
                    RenderText rt4thHeading = new RenderText("(True copy to be retained by the selling VAT dealer)", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
                    RenderText rt4 = new RenderText();

                    // Declare Table Objects
                    RenderTable rt6 = new RenderTable();
                    // rt7 holds the invoice rows, rt8 the total line and rt6 the signature block.
                    RenderTable rt7 = new RenderTable();
                    RenderTable rt8 = new RenderTable();
                    RenderTable rt9 = new RenderTable();
                    
                    // Every certificate after the first starts on a new page.
                    if (!FirstTime)
                    {
                        // The break sits on the first of the eight objects, so the whole
                        // certificate moves to the new page.
                        rtxtHeading.BreakBefore = BreakEnum.Page;
                    }
                        
                    // Assign objects into an object's array
                    if (cnt + 8 > ValueArr.Length)
                    {
                        // Doubles the array before the eight slots are written. Example: with
                        // 10000 slots and cnt at 9996, 9996 + 8 exceeds 10000, so the array grows
                        // to 20000 and slots 9996 to 10003 fit.
                        Array.Resize(ref ValueArr, ValueArr.Length * 2);
                    }
                    // The slot order is the printing order: four headings, the certificate text
                    // rt4, the invoice table rt7, the total table rt8, then the signature block
                    // rt6. The objects are filled after being stored, which works because the
                    // array holds references to them.
                    ValueArr.SetValue(rtxtHeading, cnt);
                    ValueArr.SetValue(rtxt2ndHeading, cnt + 1);
                    ValueArr.SetValue(rt3rdHeading, cnt + 2);
                    ValueArr.SetValue(rt4thHeading, cnt + 3);
                    ValueArr.SetValue(rt4, cnt + 4);
                    ValueArr.SetValue(rt7, cnt + 5);
                    ValueArr.SetValue(rt8, cnt + 6);
                    ValueArr.SetValue(rt6, cnt + 7);

                    // Cleared after the first certificate so that later ones get the page break;
                    // PrintForm sets it back to true.
                    FirstTime = false;

                    // Only the first two columns of the signature block are shown.
                    rt6.Cols[2].Visible = false;
                    // Row 0 of the signature block is a blank spacer above the Place and signature
                    // lines.
                    GenerateRow(rt6, 0, new string[] { " ", "", "" });
                    GenerateRow(rt6, 1, new string[] { "Place:", "Signature of the selling VAT dealer", "" });
                    GenerateRow(rt6, 2, new string[] { "Date:", "Name", "" });
                    GenerateRow(rt6, 3, new string[] { "", "Status" , "" });
                    GenerateRow(rt6, 4, new string[] { "Office Seal", "", "" });
                    
                    lPrintNil = true;

                    k = 0;
                    TotTaxableAmt = 0.00m;
                    TotTaxAmt = 0.00m;
                    // Column 0 holds the serial number, and row 0 is the header row written
                    // further down.
                    rt7.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
                    rt7.Rows[0].Style.FontBold = true;

                    // Leaves only row 0, so each customer starts with an empty invoice table.
                    rt7.Rows.Delete(0, rt7.Rows.Count - 1);
                    rt7.Style.Borders.All = new LineDef(".1pt", Color.Black);
                    rt7.Style.GridLines.All = new LineDef(Color.Black);

                    // These alignments are set on row 3 for the usual case; the NIL branch below
                    // changes them to centred.
                    rt7.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
                    rt7.Cells[3, 3].Style.TextAlignHorz = AlignHorzEnum.Left;
                    rt7.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Right;                  

                    // Columns 1 and 6 keep their default width. rt8 gets the same widths below,
                    // which keeps its columns under those of rt7.
                    rt7.Cols[0].Width = .5F;
                    rt7.Cols[2].Width = 1.0F;
                    rt7.Cols[3].Width = 0.700F;
                    rt7.Cols[4].Width = 1.0f;
                    rt7.Cols[5].Width = 1.0f;

                    rt7.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
                    rt7.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
                    rt7.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // Seven headers, matching the seven values written for each bill row.
                    GenerateRow(rt7, 0, new string[] { "S.No.", "Description of Goods sold", "Tax Invoice No.", "Date", 
                        "Taxable Amount", "%of Vat", "Amount of Tax" });

                    rt8.Cols[0].Width = .5F;
                    rt8.Style.FontBold = true;
                    rt8.Cols[2].Width = 1.0F;
                    rt8.Cols[3].Width = 0.700F;
                    rt8.Cols[4].Width = 1.0f;
                    rt8.Cols[5].Width = 1.0f;
                    // The total label in column 2 spans the invoice-number and date columns,
                    // leaving the taxable total in column 4 and the tax total in column 6, under
                    // the matching headers of rt7.
                    rt8.Cells[0,2].SpanCols = 2;

                    rt8.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
                    rt8.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
                    rt8.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;

                    // Get bill details from the server
                    dtBillDetail = objwsVatForms.wsGetBillDetails("SalesInvoice/SalesDrNote",  SwilConvert.ToDateTime(dtpFromDate.Value).Date,
                        SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date, SystemClass.General.gblstrDateFormat,        
                        SystemClass.General._GROSS_SALES).Tables[0];

                    // The bills are fetched again for every printed customer over the same dates
                    // and then narrowed to this one, with PartyID compared as text. The upper date
                    // sent to the server is midnight after the To date, not the To date itself.
                    dtBillDetail.DefaultView.RowFilter = "PartyID='" + CustomerID + "'";
                    // If no TIN row exists, a dotted blank is printed for handwriting.
                    string xCST = (tempDS.Tables[1].DefaultView.Count > 0) ? tempDS.Tables[1].DefaultView[0]["No"].ToString() : "...................................................................................";                    
                    
                    // ASSIGN TEXT TO RENDER TEXT OBJECT
                    rt4.Text = "                     Certificate to be issued by a selling VAT dealer to a purchasing VAT dealer in respect of " +
                           "taxable goods for claim of input tax under sub-section(3) of section 8.\r\r" +
                           "                     Certified that I/We " + SystemClass.General.gblstrCompanyName.Trim() + "," + SystemClass.General.gblstrCompanyAdd.Trim() +
                           " (Name and complete address of selling dealer), TIN " + SystemClass.General.gblstrLIC1.Trim() +
                           " registered under the Haryana Value Added Tax Act 2003 in District..............................have paid the full amount of tax under the " +
                           "Haryana Value Added Tax Act 2003 on goods sold to M/s " + xCustomer + " (Name and complete address of the purchasing dealer) TIN " +
                           xCST + " as per tax invoice(s) stated below:-";

                    // With no bills for this customer the loop is skipped and lPrintNil stays
                    // true.
                    if (dtBillDetail.DefaultView.Count > 0)
                    {
                        for (int r = 0; r <= dtBillDetail.DefaultView.Count - 1; r++)
                        {
                            // Series and invoice number are joined with no separator.
                            BillNo = dtBillDetail.DefaultView[r]["Series"].ToString() + dtBillDetail.DefaultView[r]["InvNo"].ToString();
                            TaxCode = dtBillDetail.DefaultView[r]["TaxCode"].ToString();
                            BillDate = dtBillDetail.DefaultView[r]["EntryDate"].ToString();
                            TaxableAmt = dtBillDetail.DefaultView[r]["TaxableAmt"].ToString();
                            TaxAmt = dtBillDetail.DefaultView[r]["TaxAmt"].ToString();
                            TaxRate = dtBillDetail.DefaultView[r]["TaxRate"].ToString();

                            // The commodity is taken from the first bill of each group; lFirstTime
                            // is set again after each row is printed.
                            if (lFirstTime == true)
                            {
                                // Commodity keeps its value between rows, so a printed row shows
                                // the commodity read at the start of its group.
                                Commodity = dtBillDetail.DefaultView[r]["CatName"].ToString();
                                lFirstTime = false;
                            }

                            TotTaxableAmt += SwilConvert.ToDecimal(TaxableAmt);
                            TotTaxAmt += SwilConvert.ToDecimal(TaxAmt);

                            // The grand totals take every bill, whether it is printed or not.
                            GTotTaxableAmt += SwilConvert.ToDecimal(TaxableAmt);
                            GTotTaxAmt += SwilConvert.ToDecimal(TaxAmt);

                            // Any bill for this customer, even one with a zero amount, turns off
                            // the NIL row.
                            lPrintNil = false;

                            // Rows before the last print their own values, and the running totals
                            // are reset. The last row prints the running totals instead. Rows
                            // whose running taxable amount is zero are not printed but still add
                            // to the grand totals.
                            if (r != dtBillDetail.DefaultView.Count - 1 && TotTaxableAmt != 0)
                            {
                                // Example with taxable amounts 100, 200 and 300: the first two
                                // print their own amounts at rows 1 and 2 and clear the running
                                // totals, the last prints the running total 300 at row 3, and the
                                // grand taxable total is 600.
                                GenerateRow(rt7, k + 1, new string[] {l.ToString() + ".",Commodity, BillNo, BillDate, TaxableAmt.ToString(),
                                         TaxRate.ToString(), TaxAmt.ToString() });
                                k = k + 1;
                                l = l + 1;
                                TotTaxableAmt = 0.00m;
                                TotTaxAmt = 0.00m;
                                lFirstTime = true;
                                lPrintNil = false;
                            }
                            else if (r == dtBillDetail.DefaultView.Count - 1 && TotTaxableAmt != 0)
                            {
                                // The rate shown is that of the last bill.
                                GenerateRow(rt7, k + 1, new string[] {l.ToString() + ".", Commodity, BillNo, BillDate, TotTaxableAmt.ToString(),
                                         TaxRate.ToString(), TotTaxAmt.ToString() });
                                k = k + 1;
                                l = l + 1;
                            }
                        }
                    }

                    // With no bills, or none counted, the word NIL is spread across row 3, columns
                    // 1, 3 and 5.
                    if (dtBillDetail.Rows.Count == 0 || lPrintNil == true)
                    {
                        // When NIL is printed no invoice row was written, so rows 1 and 2 stay
                        // empty above it.
                        GenerateRow(rt7, 3, new string[] { "", "N" ,"", "I","","L" });
                        rt7.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                        rt7.Cells[3, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
                        rt7.Cells[3, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
                    }

                    // Matches the eight slots filled above.
                    cnt = cnt + 8;

                    // The total row is left out when the grand taxable amount is zero, so rt8
                    // stays empty.
                    if (GTotTaxableAmt != 0)
                    {
                        // Seven values matching rt8's columns, with the label in the spanned
                        // column 2.
                        GenerateRow(rt8, 0, new string[] { "", "", "Total Taxable Amount", "", GTotTaxableAmt.ToString(), "", GTotTaxAmt.ToString() });
                    }
                }
            }
        }

        /// <summary>
        /// Runs after ViewData, so ValueArr already holds every customer's objects when the preview
        /// opens.
        /// </summary>
        public override void PostViewData()
        {
            // Builds the legend table shared by all pages before it is handed to the preview with
            // the customer objects.
            PrintForm();
            // The certificates are passed first and the legend objects second.
            ShowPreview(ValueArr, new RenderObject[]{this.rtxtTaxHead,this.rtTxType});
        }
      
        /// <summary>
        /// Fills and styles the field rtTxType in place, so rows 0 to 17 are rewritten on each
        /// call.
        /// </summary>
        public void PrintForm()
        {        
           // These resets have no effect on the legend; ViewData sets its own counters for each
           // customer.
           l = 1;
           k = 0;
           // With FirstTime true again, the next ViewData run prints its first certificate without
           // a page break.
           FirstTime = true;
           lFirstTime = true;
           TotTaxableAmt = 0.00m;
           TotTaxAmt = 0.00m;
           GTotTaxableAmt = 0.00m;
           GTotTaxAmt = 0.00m;
      
           lPrintNil = true;
           
           rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
           rtTxType.Style.GridLines.All = new LineDef(Color.Black);

           rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
           // Rows 0, 2 and 8 are section titles spanning the three columns. Row 9 is left empty,
           // and inter-state items start at row 10.
           rtTxType.Cells[0,0].SpanCols = 3;
           rtTxType.Cells[2,1].SpanCols = 2;
           rtTxType.Cells[8,1].SpanCols = 2;
           rtTxType.Cols[0].Width = .6F;
           rtTxType.Cols[1].Width = 2.0F;
           rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
           rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
           rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
           rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
           rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;

           // The three title rows share bold italic 13-point text, while the column headings in
           // row 1 are only bold.
           rtTxType.Cells[0, 0].Style.FontItalic = true;
           rtTxType.Cells[0, 0].Style.FontBold = true;
           rtTxType.Cells[0, 0].Style.FontSize = 13F;

           rtTxType.Cells[1, 0].Style.FontBold = true;
           rtTxType.Cells[1, 1].Style.FontBold = true;
           rtTxType.Cells[1, 2].Style.FontBold = true;

           rtTxType.Cells[2, 1].Style.FontBold = true;
           rtTxType.Cells[2, 1].Style.FontSize = 13F;
           rtTxType.Cells[2, 1].Style.FontItalic = true;

           rtTxType.Cells[2, 0].Style.FontBold = true;
           rtTxType.Cells[2, 0].Style.FontSize = 13F;
           rtTxType.Cells[2, 0].Style.FontItalic = true;

           rtTxType.Cells[8, 0].Style.FontBold = true;
           rtTxType.Cells[8, 0].Style.FontSize = 13F;
           rtTxType.Cells[8, 0].Style.FontItalic = true;

           rtTxType.Cells[8, 1].Style.FontBold = true;
           rtTxType.Cells[8, 1].Style.FontSize = 13F;
           rtTxType.Cells[8, 1].Style.FontItalic = true;

           GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
           GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
           GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State" , ""});
           // The tax-type codes are joined with no separator when both the with-tax and exempt
           // variants apply.
           GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
           // Row 5 puts _SALES_MRP before _EXSALES_MRP, the reverse of the order in rows 3, 4 and
           // 7.
           GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
           GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
           // Stock transfer within the state shows a single code.
           GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
           GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
           GenerateRow(rtTxType, 8, new string[] { "(b)", "Inter State", "" });
           // Each inter-state item shows a single code.
           GenerateRow(rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
           GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
           GenerateRow(rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
           GenerateRow(rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
           GenerateRow(rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
           GenerateRow(rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
           GenerateRow(rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
           GenerateRow(rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });
        }

        public void PrintTaxTypes()
        {
        }
    }
}
