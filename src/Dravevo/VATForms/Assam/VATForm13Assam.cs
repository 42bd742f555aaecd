/*
 * Builds a print preview of the Assam VAT Form 13 tax return from turnover and party-wise figures
 * fetched through a web-service client for a chosen date range. ViewData runs the queries, keeps
 * the summary amounts as text in fields, and writes the party-wise rows of Parts G to N straight
 * into their render tables. PostViewData then calls PrintForm, which lays out the fixed tables,
 * writes the stored fields into Parts A to F and the headings into Parts G to N, and passes the
 * render objects in print order, plus a tax-type legend, to the base form's preview. The render
 * tables are fields created once per form object and reused on each view, so ViewData empties each
 * detail table before refilling it, and PrintForm has to follow ViewData to show current figures.
 * PrintTaxTypes puts tax-type code strings into the same fields and into row 1 of the detail
 * tables in place of amounts.
 */
namespace Dravevo.VATForms.Assam
{
    using C1.Win.C1Report;
    using GeneralClass;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using wsTrekkerWinServices;

    /// <summary>
    /// The form derives from BaseVATFormNew and takes several members from it: the date pickers,
    /// the tax-detail button, RptName, GetPartyNameWithAddress, GenerateRow and ShowPreview. It
    /// overrides SetFormLoad, ViewData and PostViewData. All working data lives in instance fields
    /// that ViewData, PrintForm and PrintTaxTypes share, so the figures and table rows of one view
    /// stay on the object until the next run replaces them.
    /// </summary>
    public class VATForm13Assam : BaseVATFormNew
    {
        /// <summary>
        /// No code in this class assigns this container, so it keeps its null value and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// One service client is created with the form and reused for every turnover and detail
        /// query in ViewData, so all the queries of a view, and of later views, go through this
        /// same instance.
        /// </summary>
        private wsVatForms objwsVatForms = new wsVatForms();
        /// <summary>
        /// The title and rule caption are fixed texts built once with the form object and never
        /// changed afterwards. PostViewData lists them first, so they head the printed return. The
        /// title text holds a \r between the rules name and the form number.
        /// </summary>
        private C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("THE ASSAM VALUE ADDED TAX RULES, 2005\rFORM - 13", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 17(I)/17(2)] ", new System.Drawing.Font("Times New Roman", 9f, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// rtOriginalRevised is an outer one-row table. PrintForm styles rtOriginal and rtRevised
        /// as bordered one-cell boxes and places them in its cells 1 and 3. Only the outer table is
        /// named in the PostViewData print list, so the two inner boxes reach the page through it.
        /// </summary>
        private C1.C1Preview.RenderTable rtOriginalRevised = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtOriginal = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtRevised = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtTaxReturn = new C1.C1Preview.RenderText("TAX RETURN", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// rtTinTaxPeriod is built the same way: PrintForm nests rtTin in cell 0 and rtTaxPeriod in
        /// cell 2, and keeps cell 1 narrow as a gap between the two boxes. Only the outer table is
        /// in the print list.
        /// </summary>
        private C1.C1Preview.RenderTable rtTinTaxPeriod = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtTin = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtTaxPeriod = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The value is read from SystemClass.General.gblstrLIC1 once, when the form object is
        /// built, and padded with trailing spaces to at least 11 characters. A shorter value
        /// therefore still fills 11 boxes, the extra ones blank. A later change to the global does
        /// not reach a form that is already built.
        /// </summary>
        private string ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// The single-space texts rtxtSp1 to rtxtSp6 carry no content of their own. They sit
        /// between blocks in the PostViewData list only to leave a gap, so removing one closes up
        /// the blocks on either side.
        /// </summary>
        private C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        /// <summary>
        /// rt3to5 holds items 3 to 5 of the return, with serial, caption and value columns that
        /// PrintForm fills from the global company settings.
        /// </summary>
        private C1.C1Preview.RenderTable rt3to5 = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtPartA = new C1.C1Preview.RenderText("PART-A", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Each summary part pairs a heading table with a data table. PrintForm draws borders and
        /// grid lines only on the data table. It gives both tables the same widths for columns 0, 2
        /// and 3, so the headings sit over the right columns; changing a width in one table without
        /// the other shifts them apart.
        /// </summary>
        private C1.C1Preview.RenderTable rtPartAHead = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartA = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("PART-B", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartBHead = new C1.C1Preview.RenderText("SALES IN THE MONTH (MRP GOODS)");
        private C1.C1Preview.RenderTable rtPartBHead = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartB = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtPartC = new C1.C1Preview.RenderText("PART-C", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtPartCHead = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderTable rtPartC = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtPartD = new C1.C1Preview.RenderText("PART-D", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartDHead = new C1.C1Preview.RenderText("SALES IN THE MONTH\r\r");
        private C1.C1Preview.RenderTable rtPartD = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartE = new C1.C1Preview.RenderText("PART-E", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartEHead = new C1.C1Preview.RenderText("TAX CALCULATIONS\r\r");
        private C1.C1Preview.RenderTable rtPartE = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtPartF = new C1.C1Preview.RenderText("PART-F", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartFHead = new C1.C1Preview.RenderText("TAX INFORMATION\r\r");
        private C1.C1Preview.RenderTable rtPartF = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartFFooter = new C1.C1Preview.RenderText("(Dealer shall submit particulars in Part-G to Part-N quarterly covering transactions made during the quarter)");
        private C1.C1Preview.RenderText rtxtSp6 = new C1.C1Preview.RenderText(" ");
        private C1.C1Preview.RenderText rtxtPartG = new C1.C1Preview.RenderText("PART-G", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartGHead = new C1.C1Preview.RenderText("List of purchases against tax invoices from registered dealers within the state");
        /// <summary>
        /// Each of Parts G to N has a caption, a heading text and a seven-column table. PrintForm
        /// writes the column headings into row 0, and ViewData writes the data, total or NIL rows
        /// from row 1 on. The cell order that ViewData passes for a part therefore has to match
        /// that part's headings in PrintForm.
        /// </summary>
        private C1.C1Preview.RenderTable rtPartG = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartH = new C1.C1Preview.RenderText("PART-H", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartHHead = new C1.C1Preview.RenderText("List of credit notes received against purchases from registered dealers within the state");
        private C1.C1Preview.RenderTable rtPartH = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartI = new C1.C1Preview.RenderText("PART-I", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartIHead = new C1.C1Preview.RenderText("List of stock transfer consignments received from other states");
        private C1.C1Preview.RenderTable rtPartI = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartJ = new C1.C1Preview.RenderText("PART-J", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartJHead = new C1.C1Preview.RenderText("List of sales to registered dealers within the state");
        private C1.C1Preview.RenderTable rtPartJ = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartK = new C1.C1Preview.RenderText("PART-K", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartKHead = new C1.C1Preview.RenderText("List of credit notes issued for sales to registered dealers within the state");
        private C1.C1Preview.RenderTable rtPartK = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartL = new C1.C1Preview.RenderText("PART-L", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartLHead = new C1.C1Preview.RenderText("List of stock transfer consignments sent to other states");
        private C1.C1Preview.RenderTable rtPartL = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartM = new C1.C1Preview.RenderText("PART-M", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartMHead = new C1.C1Preview.RenderText("List of sales in course of Inter-State trade and commerce");
        private C1.C1Preview.RenderTable rtPartM = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtPartN = new C1.C1Preview.RenderText("PART-N", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderText rtxtPartNHead = new C1.C1Preview.RenderText("List of sales in export/in the course of export/to unit in SEZ");
        private C1.C1Preview.RenderTable rtPartN = new C1.C1Preview.RenderTable();
        private C1.C1Preview.RenderText rtxtDecHead = new C1.C1Preview.RenderText("DECLARATION\r", new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// This wording is only the starting text. PrintForm replaces it with the same sentence
        /// ending in the From and To dates of the pickers, so the period inside this literal is
        /// printed only if PrintForm has not run.
        /// </summary>
        private C1.C1Preview.RenderText rtxtDeclaration = new C1.C1Preview.RenderText("I,..........................................................................do solemnly declare that the best of my knowledge and belief the  information furnished in the above statement is true and complete and that it relates to to the period from 01/04/2007 to 31/03/2008");
        /// <summary>
        /// PrintForm fills the signature block in column 1 of rows 0 to 4, the signature line and
        /// the status lines. Column 0 is left without text.
        /// </summary>
        private C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();
        /// <summary>
        /// The purchase figures are held as the text form of the service values, not as numbers.
        /// PrintForm can then append them to "Rs. " as they stand, and PrintTaxTypes can put code
        /// strings into the same fields. Only the three tax fields are converted back to decimal,
        /// to build TotInputTax.
        /// </summary>
        private string ExemptedPurchases;
        private string InterStatePurchases;
        private string FourPerPurchases;
        private string TwelvePerPurchases;
        private string OnePerPurchases;
        private string OnePerPurTax;
        private string FourPerPurTax;
        private string TwelvePerPurTax;
        /// <summary>
        /// dt holds the result of the most recent query. ViewData replaces it on every call, so
        /// each figure has to be read from its Rows[0] before the next query runs. In the detail
        /// parts it holds the category-wise rows that the loop walks through.
        /// </summary>
        private DataTable dt = new DataTable();
        private decimal TotInputTax;
        private string MRPFourPerSales;
        private string MRPTwelvePerSales;
        private string MRPFourPerSalesTax;
        private string MRPTwelvePerSalesTax;
        private string ExportExemptedSales;
        private string CSTExemptedSales;
        private string ExemptedSales;
        private string FourPerSales;
        private string TwelvePerSales;
        private string OnePerSales;
        private string VATFourPerSales;
        private string VATTwelvePerSales;
        private string VATOnePerSales;
        private string FourPerSalesTax;
        private string TwelvePerSalesTax;
        private string OnePerSalesTax;
        private string VATFourPerSalesTax;
        private string VATTwelvePerSalesTax;
        private string VATOnePerSalesTax;
        /// <summary>
        /// The detail loops in ViewData write these working values for each result row. All eight
        /// parts share them, so any value a part does not set is still the one the previous part
        /// left in the field.
        /// </summary>
        private string PartyName;
        private string Tin;
        private string Amount;
        private string InvCount;
        private string Tax;
        private string Commodity;
        private decimal TotOutputTax;
        /// <summary>
        /// PrevPartyID holds the PartyID of the last printed row. Comparing it with PartyID decides
        /// whether the current row opens a new party group with a serial, or continues the last one
        /// with blank leading cells.
        /// </summary>
        private long PrevPartyID;
        private long PartyID;
        /// <summary>
        /// dtTemp holds the supplier-wise result of the current part. Its TotBills column is summed
        /// per party to give the count printed on the first row of each party.
        /// </summary>
        private DataTable dtTemp = new DataTable();
        /// <summary>
        /// Sno and Serial start at 1 in each part. Sno moves on with every printed row, and Serial
        /// only with each new party. For example, a party with two commodity rows followed by a
        /// party with one gives table rows 1 to 3, serials "1." and "2.", and the total in row 4.
        /// </summary>
        private int Sno;
        private int Serial;
        /// <summary>
        /// lPrintNil starts as true in each part, and the first printed row clears it. While it
        /// stays true, the part gets the NIL row in place of a total row.
        /// </summary>
        private bool lPrintNil;
        /// <summary>
        /// GTotalAmount and GTotalTax collect the printed amounts of the current part for its total
        /// row. They are reset before each part and again at the start of PrintForm.
        /// </summary>
        private decimal GTotalAmount;
        private decimal GTotalTax;
        /// <summary>
        /// The tax-type legend heading and table are not in the main print list. PostViewData
        /// passes them to ShowPreview as a second list, and PrintForm fills the table with the code
        /// strings of each group.
        /// </summary>
        private C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        private C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        /// <summary>
        /// The parameterless constructor only builds the form's own settings and leaves Tag unset.
        /// </summary>
        public VATForm13Assam()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Tag is stored on the base form after the controls are set up.
        /// </summary>
        public VATForm13Assam(object Tag)
        {
            this.InitializeComponent();
            base.Tag = Tag;
        }

        /// <summary>
        /// The report name is the form caption with "(Assam)" added, for example "VAT Form -
        /// 13(Assam)".
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            base.RptName = this.Text + "(Assam)";
            base.tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// ViewData fetches everything the return prints for the range in dtpFromDate and
        /// dtpToDate. It first reads the summary turnovers for Parts A to D into text fields and
        /// decimal totals. Then, for each of Parts G to N in turn, it fetches a category-wise and a
        /// supplier-wise result, groups the rows by party, and writes data, total or NIL rows into
        /// that part's table. Each query passes objwsVatForms a voucher group, such as purchase
        /// invoices with credit notes, and a joined tax-type code string. The summary fields appear
        /// on the page only after PostViewData runs PrintForm.
        /// </summary>
        public override void ViewData()
        {
            // The second date passed to every query is the midnight after the chosen To date. For
            // example, a To date of 31/03 gives 01/04 00:00, so vouchers timed during the last day
            // lie before that bound. The tax-type argument is the listed code strings joined end
            // to end into one string.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // Only the first row of each turnover result is read. The service must return at least
            // one row for every call, or Rows[0] throws. The field keeps the value's text form,
            // and that text is printed as it stands.
            this.ExemptedPurchases = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.InterStatePurchases = this.dt.Rows[0]["VoucherAmt"].ToString();
            // Each purchase rate query joins the VAT code and the MRP code of that rate. Part A
            // therefore shows one value and one tax per rate, whichever of the two codes a
            // purchase was booked under.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.OnePerPurchases = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.OnePerPurTax = this.dt.Rows[0]["TaxAmount"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.FourPerPurchases = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.FourPerPurTax = this.dt.Rows[0]["TaxAmount"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.TwelvePerPurchases = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.TwelvePerPurTax = this.dt.Rows[0]["TaxAmount"].ToString();
            // Input tax adds up only the 1%, 4% and 12.5% purchase taxes fetched above. Exempt and
            // inter-state purchases carry no tax column here. For example, taxes of 10, 40 and 125
            // give 175.
            this.TotInputTax = ((SwilConvert.ToDecimal(this.OnePerPurTax) + SwilConvert.ToDecimal(this.FourPerPurTax)) + SwilConvert.ToDecimal(this.TwelvePerPurTax));
            // MRP sales are fetched on their own so that Part B can show them apart from the
            // VAT-rate lines of Part C.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.MRPFourPerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.MRPFourPerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.MRPTwelvePerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.MRPTwelvePerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            // Exempt sales join the within-state exempt codes with the inter-state exempt codes,
            // so they print as one figure on line 13.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR + SystemClass.General._SALES_IS_EX + SystemClass.General._SIF_IS_EX + SystemClass.General._SIT_IS_EX, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.ExemptedSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS_EX, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.ExportExemptedSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.CSTExemptedSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.VATOnePerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.VATOnePerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.VATFourPerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.VATFourPerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.VATTwelvePerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.VATTwelvePerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            // Output tax adds only the plain VAT-rate sale taxes (V1, V4, V125). The MRP taxes of
            // Part B and the combined Fourth Schedule taxes of Part D are not part of this sum.
            // For example, 5 + 40 + 125 gives 170.
            this.TotOutputTax = ((SwilConvert.ToDecimal(this.VATOnePerSalesTax) + SwilConvert.ToDecimal(this.VATFourPerSalesTax)) + SwilConvert.ToDecimal(this.VATTwelvePerSalesTax));
            // These three combined totals take the VAT, REM, COM, MRP and T codes of each rate
            // together for Part D. They therefore overlap with the VAT-only and MRP figures
            // fetched above, and adding them to those would count the same sales twice.
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_T1, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.OnePerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.OnePerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_T4, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.FourPerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.FourPerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            this.dt = this.objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_T125, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.TwelvePerSales = this.dt.Rows[0]["VoucherAmt"].ToString();
            this.TwelvePerSalesTax = this.dt.Rows[0]["TaxAmount"].ToString();
            // Part G uses two result sets. The category-wise rows give one line per party and
            // commodity. The supplier-wise rows are only used to total the bill count for each
            // party.
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // The supplier-wise query is passed the same voucher group and codes as the
            // category-wise one. The count summed from it for a party therefore belongs to the
            // same selection as the party's commodity rows.
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // Sno is the next table row to write; row 0 is the header, so data starts at 1. Serial
            // is the printed serial number and counts parties, not rows. All of these are shared
            // fields, so they are reset before every part, or one part's numbering and totals
            // would carry into the next.
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            // 0 is the "no previous party" marker, so a party whose ID is 0 would never get its
            // heading line.
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            // Clearing every row, the header included, keeps a repeated View from showing the
            // previous run's lines; PrintForm writes the header again afterwards.
            this.rtPartG.Rows.Delete(0, this.rtPartG.Rows.Count);
            // Row 1 alignment is set back to Left/Right here because the NIL branch of an earlier
            // run may have centred those cells.
            this.rtPartG.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartG.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartG.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartG.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartG.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartG.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Grouping works only if the service returns rows ordered by party. A party whose rows
            // are split apart gets a new serial and heading line each time it reappears.
            if (this.dt.Rows.Count > 0)
            {
                // Each row's fields are read into the shared working fields before its TIN is
                // tested. A skipped row still overwrites PartyName, PartyID and the amounts, but
                // the next printed row replaces them again.
                foreach (DataRow row in this.dt.Rows)
                {
                    // PartyName is filled by reference from the row, as name plus address.
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    // PartyID is read as a long because it is compared with PrevPartyID, which
                    // starts at 0L, to decide grouping.
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    this.Tin = row["Tin"].ToString();
                    this.Amount = row["VoucherAmt"].ToString();
                    // The detail results name the tax column TaxAmt, while the turnover results
                    // above use TaxAmount. The names are not interchangeable between the two kinds
                    // of query.
                    this.Tax = row["TaxAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    // Rows without a TIN are dropped completely. They add nothing to the totals
                    // and do not clear the NIL flag, so a result made up only of such rows prints
                    // NIL.
                    if (this.Tin != "")
                    {
                        // Only the first row of a party carries the serial, name, TIN and bill
                        // count. Later rows of the same party show only the commodity, amount and
                        // tax.
                        if (this.PartyID != this.PrevPartyID)
                        {
                            // The bill count is the sum of TotBills over all supplier rows with
                            // this PartyID. The ID is quoted as text inside the filter expression.
                            this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + this.PartyID + "'"));
                            // Serial is post-incremented, so the first party prints "1." and the
                            // next one "2.". The int.Parse round trip gives back the same number.
                            GenerateRow(this.rtPartG, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, this.Tin, this.InvCount, this.Commodity, this.Amount, this.Tax });
                        }
                        else
                        {
                            GenerateRow(this.rtPartG, this.Sno, new string[] { "", "", "", "", this.Commodity, this.Amount, this.Tax });
                        }
                        // The totals add every printed row, including continuation rows of the
                        // same party, so they equal the sum of the Amount and Tax columns.
                        this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                        this.GTotalTax += SwilConvert.ToDecimal(this.Tax);
                        this.Sno++;
                        // PrevPartyID is updated only for rows that print. A TIN-less row lying
                        // between two rows of the same party therefore does not break the group,
                        // and the second row still prints as a continuation.
                        this.PrevPartyID = this.PartyID;
                        this.lPrintNil = false;
                    }
                }
            }
            // The total row goes at Sno, the row just after the last data row. For example, three
            // data rows in rows 1 to 3 put the total in row 4.
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                GenerateRow(this.rtPartG, this.Sno, new string[] { "", "Total", "", "", "", this.GTotalAmount.ToString(), this.GTotalTax.ToString() });
                // The TIN, count and commodity cells of the total row are greyed because no total
                // applies to them.
                this.rtPartG.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartG.Cells[this.Sno, 3].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartG.Cells[this.Sno, 4].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                GenerateRow(this.rtPartG, 1, new string[] { "N", "", "", "I", "", "", "L" });
                this.rtPartG.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartG.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartG.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Part H is the same layout as Part G, but built from purchase debit notes.
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // The Part H supplier-wise query passes "PurchaseDrNote" as the voucher group with the
            // same codes as Part G, which matches the category-wise call just above.
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("PurchaseDrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            this.rtPartH.Rows.Delete(0, this.rtPartH.Rows.Count);
            // Part H aligns the same columns as Part G: the count in column 3, and the value and
            // tax in columns 5 and 6.
            this.rtPartH.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartH.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartH.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartH.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartH.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartH.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            if (this.dt.Rows.Count > 0)
            {
                foreach (DataRow row in this.dt.Rows)
                {
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    this.Tin = row["Tin"].ToString();
                    this.Amount = row["VoucherAmt"].ToString();
                    this.Tax = row["TaxAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    if (this.Tin != "")
                    {
                        if (this.PartyID != this.PrevPartyID)
                        {
                            // Unlike the other parts, the bill count here is matched by party name
                            // rather than PartyID. The name is the one just set by
                            // GetPartyNameWithAddress. Single quotes are doubled so that a name
                            // such as O'Neil stays a valid filter literal, and a null name is
                            // treated as empty.
                            this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "Party= '" + (this.PartyName ?? "").Replace("'", "''") + "'"));
                            GenerateRow(this.rtPartH, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, this.Tin, this.InvCount, this.Commodity, this.Amount, this.Tax });
                        }
                        else
                        {
                            GenerateRow(this.rtPartH, this.Sno, new string[] { "", "", "", "", this.Commodity, this.Amount, this.Tax });
                        }
                        this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                        this.GTotalTax += SwilConvert.ToDecimal(this.Tax);
                        this.Sno++;
                        this.PrevPartyID = this.PartyID;
                        this.lPrintNil = false;
                    }
                }
            }
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                GenerateRow(this.rtPartH, this.Sno, new string[] { "", "Total", "", "", "", this.GTotalAmount.ToString(), this.GTotalTax.ToString() });
                this.rtPartH.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartH.Cells[this.Sno, 3].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartH.Cells[this.Sno, 4].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                GenerateRow(this.rtPartH, 1, new string[] { "N", "", "", "I", "", "", "L" });
                this.rtPartH.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartH.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartH.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            this.rtPartI.Rows.Delete(0, this.rtPartI.Rows.Count);
            // Columns 3 and 4 hold the amount and the consignment count in this part; columns 5
            // and 6 are hidden in PrintForm.
            this.rtPartI.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartI.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartI.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartI.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartI.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            if (this.dt.Rows.Count > 0)
            {
                foreach (DataRow row in this.dt.Rows)
                {
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    this.Amount = row["VoucherAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    if (this.PartyID != this.PrevPartyID)
                    {
                        this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + this.PartyID + "'"));
                        // The column order differs from Part G: commodity, then amount, then
                        // count. The hidden columns 5 and 6 are given empty text.
                        GenerateRow(this.rtPartI, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, this.Commodity, this.Amount, this.InvCount, "", "" });
                    }
                    else
                    {
                        GenerateRow(this.rtPartI, this.Sno, new string[] { "", "", this.Commodity, this.Amount, "", "", "" });
                    }
                    this.Sno++;
                    // Only the amount is added up in Part I. GTotalTax stays at the 0 set before
                    // the loop, and the total row has no tax cell.
                    this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                    this.PrevPartyID = this.PartyID;
                    this.lPrintNil = false;
                }
            }
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                // The amount total sits in column 3, matching the data rows.
                GenerateRow(this.rtPartI, this.Sno, new string[] { "", "Total", "", this.GTotalAmount.ToString(), "", "", "" });
                // The commodity and count cells of the total row are greyed. The hidden columns 5
                // and 6 are left without colour.
                this.rtPartI.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartI.Cells[this.Sno, 4].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                // The NIL letters go in columns 0, 2 and 4, the visible columns of this part,
                // because columns 5 and 6 are hidden.
                GenerateRow(this.rtPartI, 1, new string[] { "N", "", "I", "", "L", "", "" });
                this.rtPartI.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartI.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartI.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Part J lists sales to dealers within the state, drawn from sales invoices and debit
            // notes. It uses the same filtering and grouping as Part G.
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // The Part J supplier-wise query repeats the voucher group and codes of the
            // category-wise query above, so the party counts match that selection.
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            this.rtPartJ.Rows.Delete(0, this.rtPartJ.Rows.Count);
            this.rtPartJ.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartJ.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartJ.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartJ.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartJ.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartJ.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            if (this.dt.Rows.Count > 0)
            {
                foreach (DataRow row in this.dt.Rows)
                {
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    this.Tin = row["Tin"].ToString();
                    this.Amount = row["VoucherAmt"].ToString();
                    this.Tax = row["TaxAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    // As in Part G, Part J rows without a TIN are dropped, add nothing to the
                    // totals and leave the NIL flag set.
                    if (this.Tin != "")
                    {
                        if (this.PartyID != this.PrevPartyID)
                        {
                            this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + this.PartyID + "'"));
                            GenerateRow(this.rtPartJ, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, this.Tin, this.InvCount, this.Commodity, this.Amount, this.Tax });
                        }
                        else
                        {
                            GenerateRow(this.rtPartJ, this.Sno, new string[] { "", "", "", "", this.Commodity, this.Amount, this.Tax });
                        }
                        this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                        this.GTotalTax += SwilConvert.ToDecimal(this.Tax);
                        this.Sno++;
                        this.PrevPartyID = this.PartyID;
                        this.lPrintNil = false;
                    }
                }
            }
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                // Single spaces instead of empty strings in the blank total cells do not change
                // what is printed.
                GenerateRow(this.rtPartJ, this.Sno, new string[] { " ", "Total", " ", " ", " ", this.GTotalAmount.ToString(), this.GTotalTax.ToString() });
                this.rtPartJ.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartJ.Cells[this.Sno, 3].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartJ.Cells[this.Sno, 4].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                GenerateRow(this.rtPartJ, 1, new string[] { "N", "", "", "I", "", "", "L" });
                this.rtPartJ.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartJ.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartJ.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Part K takes sales credit notes with the same within-state sales codes as Part J.
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // The Part K supplier-wise query uses "SalesCrNote" with the same within-state sales
            // codes, so the counts summed for each party cover credit notes only.
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("SalesCrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            this.rtPartK.Rows.Delete(0, this.rtPartK.Rows.Count);
            this.rtPartK.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartK.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartK.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartK.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartK.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartK.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            if (this.dt.Rows.Count > 0)
            {
                foreach (DataRow row in this.dt.Rows)
                {
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    this.Tin = row["Tin"].ToString();
                    this.Amount = row["VoucherAmt"].ToString();
                    // The per-row TotBills read here is replaced by the party sum on the first row
                    // of each party, and continuation rows do not print it.
                    this.InvCount = row["TotBills"].ToString();
                    this.Tax = row["TaxAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    // Part K keeps the TIN test of Parts G, H and J, so credit notes to dealers
                    // without a TIN do not appear in the list or its total.
                    if (this.Tin != "")
                    {
                        if (this.PartyID != this.PrevPartyID)
                        {
                            this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + this.PartyID + "'"));
                            GenerateRow(this.rtPartK, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, this.Tin, this.InvCount, this.Commodity, this.Amount, this.Tax });
                        }
                        else
                        {
                            GenerateRow(this.rtPartK, this.Sno, new string[] { "", "", "", "", this.Commodity, this.Amount, this.Tax });
                        }
                        // Here Sno moves on before the totals are added, while Part G adds first.
                        // The order has no effect, because the totals do not use Sno.
                        this.Sno++;
                        this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                        this.GTotalTax += SwilConvert.ToDecimal(this.Tax);
                        this.PrevPartyID = this.PartyID;
                        this.lPrintNil = false;
                    }
                }
            }
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                GenerateRow(this.rtPartK, this.Sno, new string[] { "", "Total", "", "", "", this.GTotalAmount.ToString(), this.GTotalTax.ToString() });
                this.rtPartK.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartK.Cells[this.Sno, 3].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartK.Cells[this.Sno, 4].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                GenerateRow(this.rtPartK, 1, new string[] { "N", "", "", "I", "", "", "L" });
                this.rtPartK.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartK.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartK.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Part L lists stock transfers sent to other states and has the same seven-column
            // layout as Part I.
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // Part L reads only the _SIT_IS code from sales invoices and debit notes, for both the
            // category-wise and the supplier-wise query.
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            this.rtPartL.Rows.Delete(0, this.rtPartL.Rows.Count);
            this.rtPartL.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartL.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartL.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartL.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartL.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            if (this.dt.Rows.Count > 0)
            {
                foreach (DataRow row in this.dt.Rows)
                {
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    this.Amount = row["VoucherAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    // Like Part I, Part L has no TIN test, so every row prints and adds its amount
                    // to the total.
                    if (this.PartyID != this.PrevPartyID)
                    {
                        this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + this.PartyID + "'"));
                        GenerateRow(this.rtPartL, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, this.Commodity, this.Amount, this.InvCount, "", "" });
                    }
                    else
                    {
                        GenerateRow(this.rtPartL, this.Sno, new string[] { "", "", this.Commodity, this.Amount, "", "", "" });
                    }
                    // Only the amount is totalled in Part L, and the total row has no tax cell.
                    this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                    this.Sno++;
                    this.PrevPartyID = this.PartyID;
                    this.lPrintNil = false;
                }
            }
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                GenerateRow(this.rtPartL, this.Sno, new string[] { "", "Total", "", this.GTotalAmount.ToString(), "", "", "" });
                this.rtPartL.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartL.Cells[this.Sno, 4].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                // The NIL row of Part L uses the visible columns 0, 2 and 4, as in Part I.
                GenerateRow(this.rtPartL, 1, new string[] { "N", "", "I", "", "L", "", "" });
                this.rtPartL.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartL.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartL.Cells[1, 4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Part M joins every CST sale code except stock transfer and export. Like Part I, it
            // has no TIN check.
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // The Part M supplier-wise query joins the same six CST codes as the category query,
            // so each party's count covers all of them together.
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            this.rtPartM.Rows.Delete(0, this.rtPartM.Rows.Count);
            // Here the count is in column 4 and the amount and CST in columns 5 and 6, the reverse
            // of Parts G to K.
            this.rtPartM.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartM.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartM.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartM.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartM.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartM.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            if (this.dt.Rows.Count > 0)
            {
                foreach (DataRow row in this.dt.Rows)
                {
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    // Part M reads the TIN and prints it in column 2 but does not require it. Rows
                    // without a TIN still print, count towards the totals and clear the NIL flag.
                    this.Tin = row["Tin"].ToString();
                    this.Amount = row["VoucherAmt"].ToString();
                    this.Tax = row["TaxAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    if (this.PartyID != this.PrevPartyID)
                    {
                        this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + this.PartyID + "'"));
                        // The commodity comes before the count in this part, so the cell order
                        // differs from Part G.
                        GenerateRow(this.rtPartM, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, this.Tin, this.Commodity, this.InvCount, this.Amount, this.Tax });
                    }
                    else
                    {
                        // Continuation rows fill only the commodity, amount and tax. The count in
                        // column 4 is printed once per party, on its first row.
                        GenerateRow(this.rtPartM, this.Sno, new string[] { "", "", "", this.Commodity, "", this.Amount, this.Tax });
                    }
                    // Both the sale value and the CST are totalled, and they print in columns 5
                    // and 6 of the total row.
                    this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                    this.GTotalTax += SwilConvert.ToDecimal(this.Tax);
                    this.Sno++;
                    this.PrevPartyID = this.PartyID;
                    this.lPrintNil = false;
                }
            }
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                // The total row puts the amount and tax in columns 5 and 6, in line with the data
                // columns of this part.
                GenerateRow(this.rtPartM, this.Sno, new string[] { "", "Total", "", "", "", this.GTotalAmount.ToString(), this.GTotalTax.ToString() });
                // The TIN, commodity and count cells (columns 2, 3 and 4) of the total row are
                // greyed because none of them is totalled.
                this.rtPartM.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartM.Cells[this.Sno, 3].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartM.Cells[this.Sno, 4].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                // The NIL letters of Part M go in columns 0, 3 and 6, the same positions as in
                // Parts G to K.
                GenerateRow(this.rtPartM, 1, new string[] { "N", "", "", "I", "", "", "L" });
                this.rtPartM.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartM.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartM.Cells[1, 6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
            // Part N lists export sales. The country column is left empty, and column 6 is hidden.
            this.dt = this.objwsVatForms.wsGetSuppCategoryWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            // Part N reads only the export code _SIE_IS, for both the category-wise and the
            // supplier-wise query.
            this.dtTemp = this.objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, SwilConvert.ToDateTime(this.dtpFromDate.Value).Date, SwilConvert.ToDateTime(this.dtpToDate.Value).AddDays(1.0).Date).Tables[0];
            this.Sno = 1;
            this.Serial = 1;
            this.lPrintNil = true;
            this.PrevPartyID = 0L;
            this.GTotalAmount = this.GTotalTax = 0M;
            this.rtPartN.Rows.Delete(0, this.rtPartN.Rows.Count);
            // Columns 4 and 5 hold the sale value and the consignment count, so they are the ones
            // right-aligned in this part.
            this.rtPartN.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartN.Cols[5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartN.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartN.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartN.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            if (this.dt.Rows.Count > 0)
            {
                foreach (DataRow row in this.dt.Rows)
                {
                    base.GetPartyNameWithAddress(row, ref this.PartyName);
                    this.PartyID = SwilConvert.ToInt64(row["PartyID"]);
                    // Part N reads only the amount and the commodity from each row. The name comes
                    // from GetPartyNameWithAddress, and there is no TIN test.
                    this.Amount = row["VoucherAmt"].ToString();
                    this.Commodity = row["Category"].ToString();
                    if (this.PartyID != this.PrevPartyID)
                    {
                        this.InvCount = SwilConvert.ToString(this.dtTemp.DefaultView.Table.Compute("Sum(TotBills)", "PartyID= '" + this.PartyID + "'"));
                        // The amount goes in column 4 and the consignment count in column 5 in
                        // this part.
                        GenerateRow(this.rtPartN, this.Sno, new string[] { SwilConvert.ToString(int.Parse(this.Serial++.ToString())) + ".", this.PartyName, "", this.Commodity, this.Amount, this.InvCount, "" });
                    }
                    else
                    {
                        GenerateRow(this.rtPartN, this.Sno, new string[] { "", "", "", this.Commodity, this.Amount, "", "" });
                    }
                    this.Sno++;
                    this.GTotalAmount += SwilConvert.ToDecimal(this.Amount);
                    this.GTotalTax += SwilConvert.ToDecimal(this.Tax);
                    this.PrevPartyID = this.PartyID;
                    this.lPrintNil = false;
                }
            }
            if ((this.dt.Rows.Count != 0) && !this.lPrintNil)
            {
                // The amount total sits in column 4; column 5 is greyed because it holds counts.
                GenerateRow(this.rtPartN, this.Sno, new string[] { "", "Total", "", "", this.GTotalAmount.ToString(), "", "" });
                // The total row greys the country, commodity and count cells (columns 2, 3 and 5),
                // leaving the amount in column 4.
                this.rtPartN.Cells[this.Sno, 2].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartN.Cells[this.Sno, 3].Style.BackColor = System.Drawing.Color.Gray;
                this.rtPartN.Cells[this.Sno, 5].Style.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                // The NIL letters of Part N go in columns 0, 3 and 5, since column 6 is hidden.
                GenerateRow(this.rtPartN, 1, new string[] { "N", "", "", "I", "", "L", "" });
                this.rtPartN.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartN.Cells[1, 3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtPartN.Cells[1, 5].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            }
        }

        /// <summary>
        /// PrintForm has to run first because it writes the headers and fixed rows of every table.
        /// The array order is the top-to-bottom print order of the form.
        /// </summary>
        public override void PostViewData()
        {
            this.PrintForm();
            C1.C1Preview.RenderObject[] renderObjects = new C1.C1Preview.RenderObject[] { 
            this.rtxtVat, this.rtxtRule, this.rtOriginalRevised, this.rtxtTaxReturn, this.rtTinTaxPeriod, this.rtxtSp1, this.rt3to5, this.rtxtSp2, this.rtxtPartA, 
            this.rtPartAHead, this.rtPartA, this.rtxtPartB, this.rtxtPartBHead, this.rtPartBHead, this.rtPartB, this.rtxtSp3, this.rtxtPartC, this.rtPartCHead, this.rtPartC, this.rtxtPartD, 
            this.rtxtPartDHead, this.rtPartD, this.rtxtSp4, this.rtxtPartE, this.rtxtPartEHead, this.rtPartE, this.rtxtSp5, this.rtxtPartF, this.rtxtPartFHead, this.rtPartF, 
            this.rtxtPartFFooter, this.rtxtSp6, this.rtxtPartG, this.rtxtPartGHead, this.rtPartG, this.rtxtPartH, this.rtxtPartHHead, this.rtPartH, this.rtxtPartI, this.rtxtPartIHead, 
            this.rtPartI, this.rtxtPartJ, this.rtxtPartJHead, this.rtPartJ, this.rtxtPartK, this.rtxtPartKHead, this.rtPartK, this.rtxtPartL, this.rtxtPartLHead, this.rtPartL, 
            this.rtxtPartM, this.rtxtPartMHead, this.rtPartM, this.rtxtPartN, this.rtxtPartNHead, this.rtPartN, this.rtxtDecHead, this.rtxtDeclaration, this.rtSign
         };
            // The tax-type legend goes in a separate object list passed to the preview.
            C1.C1Preview.RenderObject[] sheetLayoutRFicxObj = new C1.C1Preview.RenderObject[] { this.rtxtTxHead1, this.rtTxType };
            base.ShowPreview(renderObjects, sheetLayoutRFicxObj);
        }

        /// <summary>
        /// This method lays out the fixed parts of the form and fills the headed tables from the
        /// figures gathered in ViewData. It must run after ViewData, or the amount cells print the
        /// previous values or empty text.
        /// </summary>
        public void PrintForm()
        {
            // The totals are set back to 0 here. ViewData has already written the detail totals
            // into the tables as text, so this reset does not change what they print.
            this.GTotalAmount = this.GTotalTax = 0M;
            // Each bordered table gets a .1pt outer border and black grid lines. The heading
            // tables and the outer nesting tables get neither.
            this.rtOriginal.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtOriginal.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtOriginal.Cells[0, 0].Text = "Original";
            this.rtOriginal.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            this.rtRevised.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtRevised.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtRevised.Cells[0, 0].Text = "Revised";
            this.rtRevised.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Column widths are in the table's default unit. The narrow column 2 only separates
            // the Original box from the Revised box.
            this.rtOriginalRevised.Cols[1].Width = 0.8;
            this.rtOriginalRevised.Cols[2].Width = 0.3;
            this.rtOriginalRevised.Cols[3].Width = 0.8;
            // Cells 0 and 2 of the outer table are given empty text, and only cells 1 and 3 carry
            // the boxes. The left cell keeps the boxes away from the page edge.
            this.rtOriginalRevised.Cells[0, 0].Text = "";
            // Setting RenderObject places the already styled inner table inside the cell. The
            // inner table is therefore set up before it is nested.
            this.rtOriginalRevised.Cells[0, 1].RenderObject = this.rtOriginal;
            this.rtOriginalRevised.Cells[0, 2].Text = "";
            this.rtOriginalRevised.Cells[0, 3].RenderObject = this.rtRevised;
            this.rtTin.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtTin.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // ComTin is padded to 11 characters when the form object is built, so the heading
            // spans at least 11 cells. A longer licence number widens the span to its own length.
            this.rtTin.Cells[0, 0].SpanCols = Math.Max(this.ComTin.Length, 11);
            this.rtTin.Cells[0, 0].Text = "1.                                     TIN";
            // Each TIN character goes in its own cell of row 1, which gives the boxed digit
            // layout.
            for (int i = 0; i < this.ComTin.Length; i++)
            {
                this.rtTin.Cells[1, i].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
                this.rtTin.Cells[1, i].Text = this.ComTin.Substring(i, 1);
            }
            this.rtTaxPeriod.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtTaxPeriod.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Row 1 holds the period text and is centred. Row 0 holds the caption, whose spaces
            // move "Tax Period" away from the serial "2.".
            this.rtTaxPeriod.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            this.rtTaxPeriod.Cells[0, 0].Text = "2.                               Tax Period";
            // The period prints as dd/MM/yyyy, with day and month padded to two digits. For
            // example, 1 April 2007 becomes 01/04/2007.
            this.rtTaxPeriod.Cells[1, 0].Text = string.Concat(new object[] { SwilConvert.ToDateTime(this.dtpFromDate.Value).Date.Day.ToString().PadLeft(2, '0'), "/", SwilConvert.ToDateTime(this.dtpFromDate.Value).Date.Month.ToString().PadLeft(2, '0'), "/", SwilConvert.ToDateTime(this.dtpFromDate.Value).Date.Year, "   To   ", SwilConvert.ToDateTime(this.dtpToDate.Value).Date.Day.ToString().PadLeft(2, '0'), "/", SwilConvert.ToDateTime(this.dtpToDate.Value).Date.Month.ToString().PadLeft(2, '0'), "/", SwilConvert.ToDateTime(this.dtpToDate.Value).Date.Year });
            // The dates here use "dd'/'MM'/'yyyy". Quoting the slashes keeps them literal, because
            // an unquoted "/" in a .NET custom format is replaced by the culture's date separator.
            // The tax-period box above builds the same day/month/year text by padding the parts.
            this.rtxtDeclaration.Text = "I,..........................................................................do solemnly declare that the best of my knowledge and belief the  information furnished in the above statement is true and complete and that it relates to to the period from " + SwilConvert.ToDateTime(this.dtpFromDate.Value).Date.ToString("dd'/'MM'/'yyyy") + " to " + SwilConvert.ToDateTime(this.dtpToDate.Value).Date.ToString("dd'/'MM'/'yyyy");
            // Column 1 is the 0.3 gap between the TIN box and the tax-period box. Columns 0 and 2
            // get no width here.
            this.rtTinTaxPeriod.Cols[1].Width = 0.3;
            this.rtTinTaxPeriod.Cells[0, 0].RenderObject = this.rtTin;
            this.rtTinTaxPeriod.Cells[0, 1].Text = " ";
            this.rtTinTaxPeriod.Cells[0, 2].RenderObject = this.rtTaxPeriod;
            this.rt3to5.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rt3to5.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Column 0 holds the serials 3 to 5 and is kept narrow. Column 1 holds the captions,
            // and column 2 the values.
            this.rt3to5.Cols[0].Width = 0.2;
            this.rt3to5.Cols[1].Width = 2.0;
            // The business name and address come from the global company settings. Item 5 is
            // printed with an empty value.
            GenerateRow(this.rt3to5, 0, new string[] { "3.", "Name and style of the business", SystemClass.General.gblstrCompanyName });
            GenerateRow(this.rt3to5, 1, new string[] { "4.", "Address", SystemClass.General.gblstrCompanyAdd });
            GenerateRow(this.rt3to5, 2, new string[] { "5.", "Name of the goods dealt in", "" });
            this.rtxtPartA.Style.FontUnderline = true;
            // These widths repeat the rtPartA widths for columns 0, 2 and 3, so the "(A)" and
            // "(B)" headings line up over the value and tax columns.
            this.rtPartAHead.Cols[0].Width = 0.3;
            this.rtPartAHead.Cols[2].Width = 1.2;
            this.rtPartAHead.Cols[3].Width = 1.2;
            this.rtPartAHead.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            this.rtPartAHead.Rows[0].Style.FontBold = true;
            this.rtPartAHead.Rows[0].Style.FontUnderline = true;
            // The heading spans columns 0 and 1, so it runs over both the serial and the caption
            // column, and is left-aligned while the rest of the table is centred.
            this.rtPartAHead.Cells[0, 0].SpanCols = 2;
            this.rtPartAHead.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartAHead.Cells[0, 0].Text = "PURCHASES IN THE MONTH (INPUT)";
            this.rtPartAHead.Cells[0, 2].Text = "Value excluding Tax";
            this.rtPartAHead.Cells[0, 3].Text = "Tax Claimed";
            this.rtPartAHead.Cells[1, 2].Text = "(A)";
            this.rtPartAHead.Cells[1, 3].Text = "(B)";
            this.rtPartA.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartA.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartA.Cols[0].Width = 0.3;
            this.rtPartA.Cols[2].Width = 1.2;
            this.rtPartA.Cols[3].Width = 1.2;
            // The serial "6." cell spans the three 6(a) to 6(c) rows.
            this.rtPartA.Cells[0, 0].SpanRows = 3;
            // The tax column is greyed for the non-creditable rows, which carry no tax claimed.
            this.rtPartA.Cells[0, 3].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartA.Cells[1, 3].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartA.Cells[2, 3].Style.BackColor = System.Drawing.Color.Gray;
            // Line 10 is a tax-only total, so its value cell is greyed.
            this.rtPartA.Cells[7, 2].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartA.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartA.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Amounts are printed as the service's text with a "Rs. " prefix. Missing values print
            // as the prefix alone.
            GenerateRow(this.rtPartA, 0, new string[] { "6.", "(a)Non-creditable Exempt Purchases/Receipts", "Rs. " + this.ExemptedPurchases, "" });
            GenerateRow(this.rtPartA, 1, new string[] { "", "(b)Non-creditable Inter-State Purchases/Receipts", "Rs. " + this.InterStatePurchases, "" });
            GenerateRow(this.rtPartA, 2, new string[] { "", "(c)Non-creditable Schedule IV Purchases/Receipts", "", "" });
            // Rate captions come from the configured rate values formatted to two decimals, so a
            // rate change shows up here. The 2% and 6% lines are fixed captions with no data.
            GenerateRow(this.rtPartA, 3, new string[] { "7.", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% Rate Purchases", "Rs. " + this.FourPerPurchases, "Rs. " + this.FourPerPurTax });
            GenerateRow(this.rtPartA, 4, new string[] { "8.", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% Rate Purchases", "Rs. " + this.TwelvePerPurchases, "Rs. " + this.TwelvePerPurTax });
            GenerateRow(this.rtPartA, 5, new string[] { "9.", "(a)" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% Rate Purchases", "Rs. " + this.OnePerPurchases, "Rs. " + this.OnePerPurTax });
            GenerateRow(this.rtPartA, 6, new string[] { "", "(b)2% Rate Purchases", "", "" });
            // TotInputTax prints with decimal's own ToString for the current culture. For example,
            // taxes converted to 10.50, 40 and 125.00 sum to 175.50, keeping the two decimal
            // places.
            GenerateRow(this.rtPartA, 7, new string[] { "10.", "Total Amount of input tax", "", "Rs. " + this.TotInputTax.ToString() });
            this.rtxtPartB.Style.FontUnderline = true;
            this.rtxtPartBHead.Style.FontUnderline = true;
            this.rtxtPartBHead.Style.FontBold = true;
            this.rtPartBHead.Cols[0].Width = 0.3;
            this.rtPartBHead.Cols[2].Width = 1.2;
            this.rtPartBHead.Cols[3].Width = 1.2;
            this.rtPartBHead.Cols[4].Width = 1.2;
            // "Value Excluding" spans columns 2 and 3, above the sales value and the MRP-value
            // headings of row 1.
            this.rtPartBHead.Cells[0, 2].SpanCols = 2;
            this.rtPartBHead.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            this.rtPartBHead.Cells[0, 2].Text = "Value Excluding";
            this.rtPartBHead.Cells[1, 2].Text = "Sales Value(in Rs.)";
            this.rtPartBHead.Cells[1, 3].Text = "Tax(MRP Value)";
            this.rtPartBHead.Cells[1, 4].Text = "Tax Due";
            this.rtPartB.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartB.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // The serial "11" spans rows 0 to 2, so one number covers the (a), (b) and (c) rate
            // lines.
            this.rtPartB.Cells[0, 0].SpanRows = 3;
            this.rtPartB.Cols[0].Width = 0.3;
            this.rtPartB.Cols[2].Width = 1.2;
            this.rtPartB.Cols[3].Width = 1.2;
            this.rtPartB.Cols[4].Width = 1.2;
            this.rtPartB.Cells[3, 2].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartB.Cells[3, 3].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartB.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartB.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartB.Cols[4].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // The fetched MRP value goes in column 2 and its tax in column 4. Column 3, headed
            // Tax(MRP Value), is left empty.
            GenerateRow(this.rtPartB, 0, new string[] { "11", "(a)" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% Rate Sales", "Rs. " + this.MRPFourPerSales, "", "Rs. " + this.MRPFourPerSalesTax });
            GenerateRow(this.rtPartB, 1, new string[] { "", "(b)6% Rate Sales", "", "" });
            GenerateRow(this.rtPartB, 2, new string[] { "", "(c)" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% Rate Sales", "Rs. " + this.MRPTwelvePerSales, "", "Rs. " + this.MRPTwelvePerSalesTax });
            // Line 12 is printed with no figure; the MRP taxes shown above are not added up
            // anywhere.
            GenerateRow(this.rtPartB, 3, new string[] { "12", "Output Tax", "", "" });
            this.rtxtPartC.Style.FontUnderline = true;
            // Part C's heading widths match the rtPartC widths for columns 0, 2 and 3, as in Part
            // A.
            this.rtPartCHead.Cols[0].Width = 0.3;
            this.rtPartCHead.Cols[2].Width = 1.2;
            this.rtPartCHead.Cols[3].Width = 1.2;
            this.rtPartCHead.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            this.rtPartCHead.Rows[0].Style.FontBold = true;
            this.rtPartCHead.Rows[0].Style.FontUnderline = true;
            this.rtPartCHead.Cells[0, 0].SpanCols = 2;
            this.rtPartCHead.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtPartCHead.Cells[0, 0].Text = "SALES IN THE MONTH (OUTPUT)";
            this.rtPartCHead.Cells[0, 2].Text = "Value excluding Tax";
            this.rtPartCHead.Cells[0, 3].Text = "Tax Due";
            this.rtPartCHead.Cells[1, 2].Text = "(A)";
            this.rtPartCHead.Cells[1, 3].Text = "(B)";
            this.rtPartC.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartC.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartC.Cols[0].Width = 0.3;
            this.rtPartC.Cols[2].Width = 1.2;
            this.rtPartC.Cols[3].Width = 1.2;
            // Rows 16–17 and 18–19 (0x10 and 0x12) pair the (a)/(b) lines under the single serials
            // 18 and 19.
            this.rtPartC.Cells[0x10, 0].SpanRows = 2;
            this.rtPartC.Cells[0x12, 0].SpanRows = 2;
            this.rtPartC.Cells[0, 3].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartC.Cells[1, 3].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartC.Cells[2, 3].Style.BackColor = System.Drawing.Color.Gray;
            // Row 20 is the output-tax total, so its value cell is greyed.
            this.rtPartC.Cells[20, 2].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartC.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartC.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Rows 0 to 15 are fixed form lines. Only 13 to 15 carry fetched exempt figures, and
            // the rate lines under 17 stay blank.
            GenerateRow(this.rtPartC, 0, new string[] { "13", "Exempt Sales", "Rs. " + this.ExemptedSales, "" });
            GenerateRow(this.rtPartC, 1, new string[] { "14", "Zero Rates Sales-International Exports", "Rs. " + this.ExportExemptedSales, "" });
            GenerateRow(this.rtPartC, 2, new string[] { "15", "Zero Rates Sales-Others(CST Sales) ", "Rs. " + this.CSTExemptedSales, "" });
            GenerateRow(this.rtPartC, 3, new string[] { "16", "Other Exempt Sales ", "", "" });
            GenerateRow(this.rtPartC, 4, new string[] { "17", "Tax Due on Purchase of goods ", "", "" });
            GenerateRow(this.rtPartC, 5, new string[] { "", "1% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 6, new string[] { "", "2% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 7, new string[] { "", "4% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 8, new string[] { "", "6% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 9, new string[] { "", "9% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 10, new string[] { "", "12.5% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 11, new string[] { "", "16.5% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 12, new string[] { "", "20% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 13, new string[] { "", "22% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 14, new string[] { "", "24% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 15, new string[] { "", "27.5% Rate Purchases", "", "" });
            GenerateRow(this.rtPartC, 0x10, new string[] { "18", "(a)" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% Rate Sales", "Rs." + this.VATFourPerSales, "Rs. " + this.VATFourPerSalesTax });
            GenerateRow(this.rtPartC, 0x11, new string[] { "", "(b)" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% Rate Sales", "Rs." + this.VATTwelvePerSales, "Rs. " + this.VATTwelvePerSalesTax });
            GenerateRow(this.rtPartC, 0x12, new string[] { "19", "(a)" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% Rate Sales", "Rs. " + this.VATOnePerSales, "Rs. " + this.VATOnePerSalesTax });
            GenerateRow(this.rtPartC, 0x13, new string[] { "", "(b)2% Rate Sales", "", "" });
            // This is the same VAT-only output tax that Part E carries forward.
            GenerateRow(this.rtPartC, 20, new string[] { "20.", "Output tax", "", "Rs. " + this.TotOutputTax.ToString() });
            this.rtxtPartD.Style.FontUnderline = true;
            this.rtxtPartDHead.Style.FontBold = true;
            this.rtxtPartDHead.Style.FontUnderline = true;
            // Part D has no separate heading table. Its caption text is followed straight by the
            // bordered table.
            this.rtPartD.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartD.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartD.Cols[0].Width = 0.3;
            this.rtPartD.Cols[2].Width = 1.2;
            this.rtPartD.Cols[3].Width = 1.2;
            // The serial "21" spans the eleven rate lines (a) to (k).
            this.rtPartD.Cells[0, 0].SpanRows = 11;
            this.rtPartD.Cells[11, 2].Style.BackColor = System.Drawing.Color.Gray;
            this.rtPartD.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartD.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Part D shows the combined per-rate totals of all sales codes. Only the 1%, 4% and
            // 12.5% lines have figures.
            GenerateRow(this.rtPartD, 0, new string[] { "21", "(a)" + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "% Rate Sales (Fourth Schedule)", "Rs. " + this.OnePerSales, "Rs. " + this.OnePerSalesTax });
            // Rate lines that have no query behind them print the bare "Rs." prefix in both the
            // value and the tax cell.
            GenerateRow(this.rtPartD, 1, new string[] { "", "(b)2% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 2, new string[] { "", "(c)" + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% Rate Sales (Fourth Schedule)", "Rs. " + this.FourPerSales, "Rs." + this.FourPerSalesTax });
            GenerateRow(this.rtPartD, 3, new string[] { "", "(d)6% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 4, new string[] { "", "(e)9% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 5, new string[] { "", "(f)" + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% Rate Sales (Fourth Schedule)", "Rs. " + this.TwelvePerSales, "Rs." + this.TwelvePerSalesTax });
            GenerateRow(this.rtPartD, 6, new string[] { "", "(g)16.5% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 7, new string[] { "", "(h)20% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 8, new string[] { "", "(i)22% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 9, new string[] { "", "(j)24% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 10, new string[] { "", "(k)27.5% Rate Sales (Fourth Schedule)", "Rs.", "Rs." });
            GenerateRow(this.rtPartD, 11, new string[] { "22", "Otput Tax", "", "Rs." });
            this.rtxtPartE.Style.FontUnderline = true;
            this.rtxtPartEHead.Style.FontBold = true;
            this.rtxtPartEHead.Style.FontUnderline = true;
            this.rtPartE.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartE.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartE.Cells[5, 0].SpanRows = 2;
            this.rtPartE.Cells[8, 0].SpanRows = 2;
            this.rtPartE.Cells[10, 0].SpanRows = 2;
            this.rtPartE.Cols[0].Width = 0.3;
            this.rtPartE.Cols[2].Width = 1.2;
            this.rtPartE.Cols[3].Width = 1.2;
            this.rtPartE.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            this.rtPartE.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Row 0 of Part E is left empty, so the items start at row 1. Line 23 shows only the
            // Part C total, although its caption names Parts B, C and D.
            GenerateRow(this.rtPartE, 1, new string[] { "23", "Output tax[Part B(12)+Part C(20)+Part D(22)]", "Rs. " + this.TotOutputTax.ToString(), "" });
            // The adjustment line prints only the "Rs. " prefix, and no figure from ViewData feeds
            // it.
            GenerateRow(this.rtPartE, 2, new string[] { "24.", "Add/Less : adjustment to output tax, if any(specify)", "Rs. ", "" });
            // Lines 25 and 28 repeat the output and input totals, because nothing is adjusted on
            // lines 24 and 27.
            GenerateRow(this.rtPartE, 3, new string[] { "25.", "Total Output tax[(23)±(24)]", "", "Rs. " + this.TotOutputTax.ToString() });
            GenerateRow(this.rtPartE, 4, new string[] { "26.", "Input tax credit on purchases", "", "Rs. " + this.TotInputTax.ToString() });
            GenerateRow(this.rtPartE, 5, new string[] { "27.", "Add/Less : adjustment to input tax, if any(specify)", "Rs.", "" });
            GenerateRow(this.rtPartE, 6, new string[] { "", "Add: ITC balance brought forward from prevoius period", "", "" });
            GenerateRow(this.rtPartE, 7, new string[] { "28.", "Net Input tax credit[(26)±(27)]", "", "Rs. " + this.TotInputTax.ToString() });
            // Tax payable is output minus input and can be negative. For example, 170 − 175 prints
            // −5.
            GenerateRow(this.rtPartE, 8, new string[] { "29.", "Tax payable[(25)-(28)]", "", "Rs. " + SwilConvert.ToString(this.TotOutputTax - this.TotInputTax) });
            GenerateRow(this.rtPartE, 9, new string[] { "", "ITC balance carried forward to next period", "", "" });
            GenerateRow(this.rtPartE, 10, new string[] { "30.", "(a)Interest payable", "", "Rs." });
            GenerateRow(this.rtPartE, 11, new string[] { "", "(b)Penalty payable", "", "Rs." });
            GenerateRow(this.rtPartE, 12, new string[] { "31.", "Aggregate amount payable", "", "Rs. " + SwilConvert.ToString(this.TotOutputTax - this.TotInputTax) });
            this.rtxtPartF.Style.FontUnderline = true;
            this.rtxtPartFHead.Style.FontBold = true;
            this.rtxtPartFHead.Style.FontUnderline = true;
            this.rtPartF.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartF.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartF.Cols[0].Width = 0.3;
            this.rtPartF.Cols[2].Width = 2.4;
            this.rtPartF.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // Column 3 is hidden, so the four-cell Part F rows show only the serial, caption and
            // amount.
            this.rtPartF.Cols[3].Visible = false;
            GenerateRow(this.rtPartF, 0, new string[] { "32", "Tax Paid", "Rs.", "" });
            GenerateRow(this.rtPartF, 1, new string[] { "33", "Sales tax deducted", "Rs.", "" });
            GenerateRow(this.rtPartF, 2, new string[] { "34", "Adjustment against CST liability", "Rs.", "" });
            // The net figure is split into two non-negative parts. A positive net goes to line 35
            // and a negative net goes to line 36 as its absolute value, so one of the two is
            // always 0. For example, output 500 and input 800 give a balance of 0 and a refund of
            // 300.
            decimal taxBalance = ((this.TotOutputTax - this.TotInputTax) > 0M) ? (this.TotOutputTax - this.TotInputTax) : 0.00M;
            decimal refundClaim = ((this.TotOutputTax - this.TotInputTax) < 0M) ? Math.Abs(this.TotOutputTax - this.TotInputTax) : 0.00M;
            GenerateRow(this.rtPartF, 3, new string[] { "35", "Tax Balance(Negative Amount denotes Excess Paid)", "Rs. " + taxBalance.ToString(), "" });
            GenerateRow(this.rtPartF, 4, new string[] { "36", "Refund Claim", "Rs. " + refundClaim.ToString(), "" });
            // The signature and status texts go in column 1, one per row from 0 to 4, and column 0
            // stays empty.
            this.rtSign.Cells[0, 1].Text = "(Signature...........................................)";
            this.rtSign.Cells[1, 1].Text = "Status whether";
            this.rtSign.Cells[2, 1].Text = "Proprietor/Karta/Partner/Director/Manager/";
            this.rtSign.Cells[3, 1].Text = "Chief Executive/Authorised signatory.";
            this.rtSign.Cells[4, 1].Text = "(Tick whichever is applicable)";
            this.rtxtPartG.Style.FontUnderline = true;
            // The detail tables use a 9-point font so that seven columns fit across the page.
            this.rtPartG.Style.FontSize = 9.0f;
            this.rtPartG.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartG.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Column 1, which holds the name and address, gets no width here. The other six
            // columns are set explicitly for the 9-point detail layout.
            this.rtPartG.Cols[0].Width = 0.3;
            this.rtPartG.Cols[2].Width = 1.0;
            this.rtPartG.Cols[3].Width = 0.5;
            this.rtPartG.Cols[4].Width = 1.1;
            this.rtPartG.Cols[5].Width = 0.8;
            this.rtPartG.Cols[6].Width = 0.6;
            // Row 0 is the header, which is why the data rows and NIL rows in ViewData start at
            // row 1.
            GenerateRow(this.rtPartG, 0, new string[] { "Sl. No.", "Name of selling dealer", "TIN of selling dealer", "Total No. of Tax Invoices dealer-wise", "Commodity(ies)", "Total value excluding tax", "Tax claimed" });
            this.rtxtPartH.Style.FontUnderline = true;
            this.rtPartH.Style.FontSize = 9.0f;
            this.rtPartH.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartH.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartH.Cols[0].Width = 0.3;
            this.rtPartH.Cols[2].Width = 1.0;
            this.rtPartH.Cols[3].Width = 0.5;
            this.rtPartH.Cols[4].Width = 1.1;
            this.rtPartH.Cols[5].Width = 0.8;
            this.rtPartH.Cols[6].Width = 0.6;
            // Part H keeps Part G's column order, so the NIL positions and total-row greying in
            // ViewData are the same for both.
            GenerateRow(this.rtPartH, 0, new string[] { "Sl. No.", "Name of selling dealer", "TIN of selling dealer", "Total No. of credit notes reeived dealer-wise", "Commodity(ies)", "Total amount excluding tax", "Tax involved" });
            this.rtPartI.Style.FontSize = 9.0f;
            this.rtPartI.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartI.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartI.Cols[0].Width = 0.3;
            this.rtPartI.Cols[2].Width = 1.2;
            this.rtPartI.Cols[3].Width = 1.0;
            this.rtPartI.Cols[4].Width = 1.0;
            // Columns 5 and 6 stay in the table so that the seven-cell GenerateRow calls still
            // fit; they are only hidden.
            this.rtPartI.Cols[5].Visible = false;
            this.rtPartI.Cols[6].Visible = false;
            // Part I's heading has five visible captions and two empty ones for the hidden columns
            // 5 and 6, matching the seven cells that ViewData passes.
            GenerateRow(this.rtPartI, 0, new string[] { "Sl. No.", "Name of transferee", "Commodity(ies)", "Total proforma invoice value", "No. of consignments or railway receipts", "", "" });
            this.rtxtPartJ.Style.FontUnderline = true;
            this.rtPartJ.Style.FontSize = 9.0f;
            this.rtPartJ.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartJ.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartJ.Cols[0].Width = 0.3;
            this.rtPartJ.Cols[2].Width = 1.0;
            this.rtPartJ.Cols[3].Width = 0.5;
            this.rtPartJ.Cols[4].Width = 1.1;
            this.rtPartJ.Cols[5].Width = 0.8;
            this.rtPartJ.Cols[6].Width = 0.6;
            // The Part J headings name the purchasing dealer, but the column order matches Part G.
            GenerateRow(this.rtPartJ, 0, new string[] { "Sl. No.", "Name of purchasing dealer", "TIN of purchasing dealer", "Total No. of Tax Invoices dealer-wise", "Commodity(ies)", "Total value excluding tax", "Tax" });
            this.rtxtPartK.Style.FontUnderline = true;
            this.rtPartK.Style.FontSize = 9.0f;
            this.rtPartK.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartK.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartK.Cols[0].Width = 0.3;
            this.rtPartK.Cols[2].Width = 1.0;
            this.rtPartK.Cols[3].Width = 0.5;
            this.rtPartK.Cols[4].Width = 1.1;
            this.rtPartK.Cols[5].Width = 0.8;
            this.rtPartK.Cols[6].Width = 0.6;
            // Part K uses the same seven-column order as Part J, with credit note captions.
            GenerateRow(this.rtPartK, 0, new string[] { "Sl. No.", "Name of purchasing dealer", "TIN of purchasing dealer", "Total No. of credit notes dealer-wise", "Commodity(ies)", "Total amount excluding tax", "Tax" });
            this.rtxtPartL.Style.FontUnderline = true;
            this.rtPartL.Style.FontSize = 9.0f;
            this.rtPartL.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartL.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtPartL.Cols[0].Width = 0.3;
            this.rtPartL.Cols[2].Width = 1.2;
            this.rtPartL.Cols[3].Width = 1.0;
            this.rtPartL.Cols[4].Width = 1.0;
            // As in Part I, columns 5 and 6 of Part L are hidden but kept, so the seven-cell rows
            // from ViewData still fit.
            this.rtPartL.Cols[5].Visible = false;
            this.rtPartL.Cols[6].Visible = false;
            GenerateRow(this.rtPartL, 0, new string[] { "Sl. No.", "Name of transferor", "Commodity(ies)", "Total proforma invoice value", "No. of consignments or railway receipts", "", "" });
            this.rtxtPartM.Style.FontUnderline = true;
            this.rtPartM.Style.FontSize = 9.0f;
            this.rtPartM.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartM.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Column 3 (commodity) is 1.1 wide and column 4 (count) 0.5, the reverse of Part G.
            // This matches Part M's own order, in which the commodity comes before the count.
            this.rtPartM.Cols[0].Width = 0.3;
            this.rtPartM.Cols[2].Width = 1.0;
            this.rtPartM.Cols[3].Width = 1.1;
            this.rtPartM.Cols[4].Width = 0.5;
            this.rtPartM.Cols[5].Width = 0.8;
            this.rtPartM.Cols[6].Width = 0.6;
            // Part M's headings follow the cell order that ViewData uses: TIN, commodity, count,
            // then the sale value and CST.
            GenerateRow(this.rtPartM, 0, new string[] { "Sl. No.", "Name of purchasing dealer", "TIN of purchasing dealer", "Commodity(ies)", "No. of consign-ment notes or railway receipts", "Sale value excluding CST", "CST" });
            this.rtxtPartN.Style.FontUnderline = true;
            this.rtPartN.Style.FontSize = 9.0f;
            this.rtPartN.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtPartN.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Column 6 of Part N is hidden. ViewData passes it empty text in every row.
            this.rtPartN.Cols[6].Visible = false;
            this.rtPartN.Cols[0].Width = 0.3;
            this.rtPartN.Cols[3].Width = 1.0;
            this.rtPartN.Cols[2].Width = 0.6;
            this.rtPartN.Cols[4].Width = 0.8;
            this.rtPartN.Cols[5].Width = 0.7;
            // The country column 2 has a heading, but ViewData fills it with empty text.
            GenerateRow(this.rtPartN, 0, new string[] { "Sl. No.", "Name of purchasing dealer", "Country of the purchasing dealer", "Commodity(ies)", "Sale value", "No. of consignment notes or railway receipts", "" });
            // The legend lists which tax-type codes belong to each sales and purchase group. Rows
            // 0x12 and 0x19 are section headings spanning all three columns.
            this.rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            this.rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            this.rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // The title row spans all three columns. Rows 2, 8, 0x13 and 0x19 span columns 1 and
            // 2, so the "Within State" and "Inter State" captions run across the code column.
            this.rtTxType.Cells[0, 0].SpanCols = 3;
            this.rtTxType.Cells[2, 1].SpanCols = 2;
            this.rtTxType.Cells[8, 1].SpanCols = 2;
            this.rtTxType.Cells[0x13, 1].SpanCols = 2;
            this.rtTxType.Cells[0x19, 1].SpanCols = 2;
            this.rtTxType.Cells[0x12, 0].SpanCols = 3;
            // Column 0 holds the item markers and column 1 the descriptions. Column 2, the code
            // column, gets no width here.
            this.rtTxType.Cols[0].Width = 0.6;
            this.rtTxType.Cols[1].Width = 2.0;
            this.rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtTxType.Cells[0x12, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtTxType.Cells[8, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtTxType.Cells[0x13, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            this.rtTxType.Cells[0x19, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            // The title and the four section headings are drawn bold, italic and at 13 points. The
            // column heading row 1 is bold only.
            this.rtTxType.Cells[0, 0].Style.FontItalic = true;
            this.rtTxType.Cells[0, 0].Style.FontBold = true;
            this.rtTxType.Cells[0, 0].Style.FontSize = 13.0f;
            this.rtTxType.Cells[1, 0].Style.FontBold = true;
            this.rtTxType.Cells[1, 1].Style.FontBold = true;
            this.rtTxType.Cells[1, 2].Style.FontBold = true;
            this.rtTxType.Cells[2, 1].Style.FontBold = true;
            this.rtTxType.Cells[2, 1].Style.FontSize = 13.0f;
            this.rtTxType.Cells[2, 1].Style.FontItalic = true;
            this.rtTxType.Cells[2, 0].Style.FontBold = true;
            this.rtTxType.Cells[2, 0].Style.FontSize = 13.0f;
            this.rtTxType.Cells[2, 0].Style.FontItalic = true;
            this.rtTxType.Cells[8, 0].Style.FontBold = true;
            this.rtTxType.Cells[8, 0].Style.FontSize = 13.0f;
            this.rtTxType.Cells[8, 0].Style.FontItalic = true;
            this.rtTxType.Cells[8, 1].Style.FontBold = true;
            this.rtTxType.Cells[8, 1].Style.FontSize = 13.0f;
            this.rtTxType.Cells[8, 1].Style.FontItalic = true;
            this.rtTxType.Cells[0x12, 0].Style.FontBold = true;
            this.rtTxType.Cells[0x12, 0].Style.FontSize = 13.0f;
            this.rtTxType.Cells[0x12, 0].Style.FontItalic = true;
            this.rtTxType.Cells[0x13, 0].Style.FontBold = true;
            this.rtTxType.Cells[0x13, 0].Style.FontSize = 13.0f;
            this.rtTxType.Cells[0x13, 0].Style.FontItalic = true;
            this.rtTxType.Cells[0x13, 1].Style.FontBold = true;
            this.rtTxType.Cells[0x13, 1].Style.FontItalic = true;
            this.rtTxType.Cells[0x13, 1].Style.FontSize = 13.0f;
            this.rtTxType.Cells[0x19, 0].Style.FontBold = true;
            this.rtTxType.Cells[0x19, 0].Style.FontItalic = true;
            this.rtTxType.Cells[0x19, 0].Style.FontSize = 13.0f;
            this.rtTxType.Cells[0x19, 1].Style.FontBold = true;
            this.rtTxType.Cells[0x19, 1].Style.FontItalic = true;
            this.rtTxType.Cells[0x19, 1].Style.FontSize = 13.0f;
            // The sales legend fills rows 0 to 0x11 (17), and the purchase legend rows 0x12 (18)
            // to 0x21 (33).
            GenerateRow(this.rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(this.rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(this.rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Each code cell joins the same strings that ViewData joins for that group. For
            // example, the Vat line joins the exempt and the taxable VAT sale codes.
            GenerateRow(this.rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(this.rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(this.rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(this.rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(this.rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            // Row 9 is left empty as a spacer between the inter-state heading and its first item.
            GenerateRow(this.rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            // The sales inter-state lines list one SI code each, from export against Form E to CST
            // 0%.
            GenerateRow(this.rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(this.rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(this.rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(this.rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(this.rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(this.rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(this.rtTxType, 0x10, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(this.rtTxType, 0x11, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });
            // This row heads the purchase section and spans all three columns, like the sales
            // title in row 0.
            GenerateRow(this.rtTxType, 0x12, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(this.rtTxType, 0x13, new string[] { "(a)", "Within State", "" });
            GenerateRow(this.rtTxType, 20, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT });
            GenerateRow(this.rtTxType, 0x15, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM });
            GenerateRow(this.rtTxType, 0x16, new string[] { "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP });
            GenerateRow(this.rtTxType, 0x17, new string[] { "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR });
            GenerateRow(this.rtTxType, 0x18, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM });
            GenerateRow(this.rtTxType, 0x19, new string[] { "(b)", "Inter State", "" });
            // The purchase inter-state lines mirror the sales ones row for row, with the PI codes
            // in place of the SI codes.
            GenerateRow(this.rtTxType, 0x1a, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS });
            GenerateRow(this.rtTxType, 0x1b, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS });
            GenerateRow(this.rtTxType, 0x1c, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS });
            GenerateRow(this.rtTxType, 0x1d, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS });
            GenerateRow(this.rtTxType, 30, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS });
            GenerateRow(this.rtTxType, 0x1f, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS });
            GenerateRow(this.rtTxType, 0x20, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS });
            // 0x21 (33) is the last legend row, so the table holds 34 rows in all.
            GenerateRow(this.rtTxType, 0x21, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS });
        }

        /// <summary>
        /// This method fills the amount fields and row 1 of each detail table with tax-type code
        /// strings in place of figures, so the layout shows which codes feed each cell. It
        /// overwrites the amounts from ViewData, so ViewData has to run again before printing real
        /// figures.
        /// </summary>
        public void PrintTaxTypes()
        {
            // Each field gets the joined code string that ViewData passes for it, so a cell
            // printed by PrintForm shows its own codes.
            this.ExemptedPurchases = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP + SystemClass.General._EXPURCH_TR;
            this.InterStatePurchases = SystemClass.General._PURCH_IS;
            this.OnePerPurchases = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1;
            // The tax fields get the same code strings as their value fields, because one query
            // fills both. TotInputTax and TotOutputTax are not set here, so they keep the values
            // of the last ViewData.
            this.OnePerPurTax = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_M1;
            this.FourPerPurchases = SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4;
            this.FourPerPurTax = SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_M4;
            this.TwelvePerPurchases = SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125;
            this.TwelvePerPurTax = SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_M125;
            // The MRP sales fields here are given purchase MRP codes, while ViewData fetches them
            // with sales MRP codes.
            this.MRPFourPerSales = SystemClass.General._PURCH_M4;
            this.MRPFourPerSalesTax = SystemClass.General._PURCH_M4;
            this.MRPTwelvePerSales = SystemClass.General._PURCH_M125;
            this.MRPTwelvePerSalesTax = SystemClass.General._PURCH_M125;
            this.ExemptedSales = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_TR + SystemClass.General._SALES_IS_EX + SystemClass.General._SIF_IS_EX + SystemClass.General._SIT_IS_EX;
            this.ExportExemptedSales = SystemClass.General._SIE_IS_EX;
            this.CSTExemptedSales = SystemClass.General._SI0_IS;
            this.VATOnePerSales = SystemClass.General._SALES_V1;
            this.VATOnePerSalesTax = SystemClass.General._SALES_V1;
            this.VATFourPerSales = SystemClass.General._SALES_V4;
            this.VATFourPerSalesTax = SystemClass.General._SALES_V4;
            this.VATTwelvePerSales = SystemClass.General._SALES_V125;
            this.VATTwelvePerSalesTax = SystemClass.General._SALES_V125;
            // The Part D fields get the five-code joins per rate that ViewData uses for the
            // combined totals.
            this.OnePerSales = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_T1;
            this.OnePerSalesTax = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_M1 + SystemClass.General._SALES_T1;
            this.FourPerSales = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_T4;
            this.FourPerSalesTax = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_M4 + SystemClass.General._SALES_T4;
            this.TwelvePerSales = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_T125;
            this.TwelvePerSalesTax = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_M125 + SystemClass.General._SALES_T125;
            // Only the value and tax columns of row 1 get the joined code list; the other cells
            // are left empty.
            GenerateRow(this.rtPartG, 1, new string[] { "", "", "", "", "", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR });
            GenerateRow(this.rtPartH, 1, new string[] { "", "", "", "", "", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR });
            // Part I's code goes in column 3, its amount column. Only row 1 of each detail table
            // is written here, so any other rows from an earlier ViewData remain.
            GenerateRow(this.rtPartI, 1, new string[] { "", "", "", SystemClass.General._PIT_IS, "", "", "" });
            GenerateRow(this.rtPartJ, 1, new string[] { "", "", "", "", "", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR });
            GenerateRow(this.rtPartK, 1, new string[] { "", "", "", "", "", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR, SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM + SystemClass.General._SALES_TR });
            GenerateRow(this.rtPartL, 1, new string[] { "", "1", "", SystemClass.General._SIT_IS, "", "", "" });
            // Part M's six joined CST codes go in its value and tax columns 5 and 6.
            GenerateRow(this.rtPartM, 1, new string[] { "", "", "", "", "", SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS, SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS });
            // Part N's export code goes in column 4, where Part N prints its sale value.
            GenerateRow(this.rtPartN, 1, new string[] { "", "", "", "", SystemClass.General._SIE_IS, "", "" });
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose and only if it was
        /// created, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent sets only the scaling, window size, name and caption. The caption
        /// "VAT Form - 13" is later used by SetFormLoad to build the report name. With
        /// AutoScaleMode.None, WinForms does not rescale the 1010 by 650 client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm13Assam";
            this.Text = "VAT Form - 13";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
