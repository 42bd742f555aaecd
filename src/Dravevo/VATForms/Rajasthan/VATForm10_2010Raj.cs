/*
 * Produces a quarterly VAT-10 return as a print preview and an Excel workbook for the date range
 * picked on the form. PreViewData turns the two date pickers into period strings. ViewData then
 * queries the turnover, payment and input tax credit services and fills the section tables
 * together with the export DataSet. PostViewData calls PrintForm to lay out the fixed tables and
 * write the workbook, then hands every render object to ShowPreview. The fields carry state
 * between these steps: dt, the string amounts and the decimal totals are overwritten section by
 * section, so the steps depend on running in that order.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.C1Preview;


using wsTrekkerWinServices; 
namespace Dravevo.VATForms.Rajasthan
{ 
	public partial class VATForm10_2010Raj: BaseVATFormNew
	{ 
		/// <summary>
		/// Client for the turnover service that feeds sections 4 and 5. Each call gets a voucher
		/// type, a tax type string and a date range. Calls with a fifth argument of true are the
		/// ones whose results are read row by row per tax rate. Calls without it are read only at
		/// row 0.
		/// </summary>
		private wsVatForms objwsVatForms = new wsVatForms();
        /// <summary>
        /// Client for the payment rows and the ITC amount used by sections 6 and 8. ViewData passes
        /// both of its calls the plain From and To dates, with no extra day added.
        /// </summary>
        private wsVATPayment objwsVATPayment = new wsVATPayment();
        /// <summary>
        /// One-row title table that PrintForm fills with the form name and a superscript mark,
        /// which refers to the "#" footnote in rtVerification.
        /// </summary>
        private RenderTable rtVAT=new RenderTable();
        /// <summary>
        /// The RenderText fields are fixed headings, built once per form instance. Their place on
        /// the page comes only from their position in the array built in PostViewData.
        /// </summary>
        private RenderText rtxtRule = new RenderText("[See Rule 19&19A]", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular)
            , C1.C1Preview.AlignHorzEnum.Center);
        private RenderText rtxtHead = new RenderText("Quarterly Return\r\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Header grid for the TIN, year, period, dealer details and questions 02 and 03. PrintForm
        /// fills it from the global company settings and from the period strings set in
        /// PreViewData.
        /// </summary>
        private RenderTable rtHead = new RenderTable();
        private RenderText rtxt4 = new RenderText("\r\n04  Tax Liability(details of sales/purchases for the period under Return)", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Section 4 table. ViewData writes its numbered lines and rate rows, and PrintForm sets
        /// its borders, widths and the gray merged cell.
        /// </summary>
        private RenderTable rt4 = new RenderTable();
        private RenderText rtxt5 = new RenderText("\r\n05  INPUT TAX [Details of purchases made in the Return period VAT invoice, where goods so purchased are used for the purpose as mentioned in clause (a) to (g) of sub-section(1) of section 18]", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Section 5 input tax table. ViewData deletes its rows and restyles it at the start of
        /// that section on every view.
        /// </summary>
        private RenderTable rt5 = new RenderTable();
        private RenderText rtxt6 = new RenderText("\r\n06  TAX PAYABLE / DEFERED", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Section 6 table with ten rows, indexes 0 to 9, all written by ViewData at fixed
        /// positions.
        /// </summary>
        private RenderTable rt6 = new RenderTable();
        private RenderText rtxt7 = new RenderText("\r\n07  AMOUNT OF COMPOSITION OR EXEMPTION FEE, if any, under return period...........", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Left);
        private RenderText rtxt82 = new RenderText("\r\n8.2  Details of Tax Due", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Left);
        private RenderText rtxt83 = new RenderText("\r\n8.3  DETAILS OF DEPOSIT (VAT-37, VAT-38, VAT-39, Certification of Tax Deduction at source, Refund adjustment order etc.)", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Left);
        /// <summary>
        /// Place, date and signature block that follows the 8.3 deposit table in the page order.
        /// </summary>
        private RenderTable rt83Footer = new RenderTable();
        private RenderText rtxtVerification = new RenderText("\r\rVerification:", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Center);
        private RenderText rtxtVerDetail = new RenderText("           I/We verify that the above information and its enclousures are true and correct to best of my/our knowledge and belief.\r\r", new System.Drawing.Font("Times New Roman", 10, System.Drawing.FontStyle.Regular)
            , C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Signature block plus three footnote rows under the verification text. PrintForm writes
        /// rows 0 to 7.
        /// </summary>
        private RenderTable rtVerification = new RenderTable();
        private RenderText rtxtInstruction = new RenderText("\rInstructions:", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold)
            , C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Four numbered instruction rows, written in PrintForm.
        /// </summary>
        private RenderTable rtInstruction = new RenderTable();

        /// <summary>
        /// rt81 holds the 8.1 heading rows and the payment category buttons. rt82 holds the 8.2 tax
        /// due rows and rt83 the 8.3 deposits, both with a header at row 0.
        /// </summary>
        private RenderTable rt81 = new RenderTable();
        private RenderTable rt82 = new RenderTable();
        private RenderTable rt83 = new RenderTable();
        /// <summary>
        /// The four radio buttons are placed in row 2 of rt81, in columns 1 to 4, one per payment
        /// category.
        /// </summary>
        private RenderInputRadioButton optQuarterly = new RenderInputRadioButton("Quarterly");
        private RenderInputRadioButton optMonthly = new RenderInputRadioButton("Monthly");
        private RenderInputRadioButton optTwice = new RenderInputRadioButton("Twice in a month");
        private RenderInputRadioButton optThrice = new RenderInputRadioButton("Thrice in a month");

        /// <summary>
        /// Export data with one DataTable per workbook sheet. It is null until the first ViewData
        /// creates it, and PrintForm writes whatever it holds at that moment.
        /// </summary>
        private System.Data.DataSet dsExport;

        /// <summary>
        /// Section 4 amounts, each rounded to 2 places and kept as text because they go straight
        /// into table cells and sheet rows. SRTurnover, SRTax, PRTurnover and PRTax are converted
        /// back to decimal wherever a total needs them.
        /// </summary>
        private String GrossTurnover;
        private String ExemVATTurnover;
        private String RemTurnover;
        private String VAT15Turnover;
        private String ExportTurnover;
        /// <summary>
        /// Label suffix, recomputed for every rate row from its tax code.
        /// </summary>
        private String Desc;
        private String SRTurnover;
        private String SRTax;
        private String PRTurnover;
        private String PRTax;

        /// <summary>
        /// Running sums reused by three passes in ViewData: sales, sales credit notes and purchase
        /// debit notes. Each pass zeroes them first, so their meaning depends on where in ViewData
        /// they are read.
        /// </summary>
        private decimal TotOutputTax;
        private decimal TotTurnover;
        /// <summary>
        /// Written by GetVATSumAmt through its ref parameters. InputTaxBF feeds 5.4, 5.5 and the
        /// ToPay figure.
        /// </summary>
        private decimal InputTaxBF;
        private decimal InputTaxOS;
        private decimal InputTaxCG;
        /// <summary>
        /// Sums over every row of the purchase invoice query, rounded to 2 places. They feed 5.3,
        /// 5.5 and ToPay.
        /// </summary>
        private decimal TotInputTax;
        private decimal TotPurchTurnover;
        /// <summary>
        /// Both are empty until PreViewData runs. PrintForm puts them into the period cell of
        /// rtHead.
        /// </summary>
        private string FromDateString = "";
        private string ToDateString = "";
        /// <summary>
        /// Scratch table that each service call in ViewData replaces, so any padding rows added to
        /// it belong only to the current query result. dtITC holds the ITC result, whose row 0
        /// TaxToPay is read by both the printed and the exported deposit sections.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        private System.Data.DataTable dtITC = new System.Data.DataTable();
        /// <summary>
        /// Heading and table for the separate tax type page, which lists the code strings behind
        /// each sales and purchase category.
        /// </summary>
        private RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold)
           , C1.C1Preview.AlignHorzEnum.Center);
        private RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// The designer setup is all that runs here. The VAT figures are loaded later by the step
        /// methods.
        /// </summary>
        public VATForm10_2010Raj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Tag is stored on the form after the designer setup runs in the default constructor.
        /// </summary>
        public VATForm10_2010Raj(object Tag)
            : this()
        {
            //passthe tag property      
            this.Tag = Tag;
        }

        /// <summary>
        /// The margins and report name are set after the base setup so that they are not
        /// overwritten by it.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Both side margins are set to 0.40. The column widths set on the tables in this class
            // have to fit inside what remains of the page.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = 0.40F;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = 0.40F;
            // The report name is the window title with "(Raj)" appended.
            this.RptName=this.Text+"(Raj)";
            // Only the tab order of tsbTaxDetail is changed here.
            this.tsbTaxDetail.TabIndex = 2; 
        }       
 
        /// <summary>
        /// Step 3 of the view sequence, which builds the period strings that PrintForm later shows
        /// in the header.
        /// </summary>
        public override void PreViewData()    //step-3
        {
            // The base preparation runs first, then the period strings are set from the date
            // pickers.
            base.PreViewData();
             
           

            // The period text follows the global date format setting and is built from the day,
            // month and year numbers without zero padding. For example, 5 April 2024 gives
            // "5/4/2024" in dd/MM/yyyy.
            if (SystemClass.General.gblstrDateFormat == "dd/MM/yyyy")
            {
                FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
                ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;
            }
            else
            {
                // Any format setting other than dd/MM/yyyy puts the month first. For example, 5
                // April 2024 gives "4/5/2024".
                FromDateString = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Day + "/" + GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
                ToDateString = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Day + "/" + GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;
            }

        }
        /// <summary>
        /// Step 4 of the sequence. It queries every figure for the chosen period, fills the form
        /// tables rt4, rt5, rt6, rt81, rt82 and rt83, and builds dsExport with one sheet per
        /// section for the Excel export.
        /// </summary>
        public override void ViewData() //step-4
        {

            // The turnover queries pass the day after the To date, so invoices dated on the last
            // day are included when the bound is exclusive. Each tax type argument is a
            // concatenation of the code strings from SystemClass.General.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM
                +  SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SIE_IS + SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP 
                +SystemClass.General._EXSALES_COM +SystemClass.General._SALES_COM
                , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            // Only row 0 of the result is read, so the service must return at least one row even
            // in an empty period. The value is rounded to 2 places and stored as a string for both
            // the form and the workbook.
            GrossTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]), 2));

            // 4.1 queries only the exempt VAT and exempt MRP codes. Both also appear in the gross
            // code list above, so this figure is a separate query of part of that list, not an
            // amount added to it.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP
                , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            ExemVATTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]), 2));

            // 4.2 queries the two reimbursement codes, which also appear in the gross list.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM
                , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            RemTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]), 2));
          
            // _SIF_IS alone feeds 4.4. The tax type page in PrintForm lists the same code under
            // "Against Form F".
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIF_IS
                , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            VAT15Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]), 2));

            // The other inter-state codes from the gross list, _SIA_IS, _SIB_IS, _SIC_IS, _SIW_IS
            // and _SIE_IS, are summed for 4.5.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SIE_IS
               , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            ExportTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]), 2));

            // Credit notes against VAT and MRP sales give the 4.13 summary. The same query runs
            // again later with the rate-wise flag for the workbook, and that later call leaves
            // SRTurnover and SRTax unchanged.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP
                , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            // Sales returns use TaxableAmount as the turnover, while the other queries use
            // VoucherAmt.
            SRTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxableAmount"]), 2));
            // SRTax is subtracted from output tax in 4.14, in 4.17 and in ToPay.
            SRTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]), 2));

            // Purchase debit notes against VAT purchases give 4.16. PRTax is added in 4.17 and in
            // ToPay.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_VAT
                , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1)).Tables[0];
            PRTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"]), 2));
            PRTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"]), 2));

            // These three totals are passed by ref and must start at zero, because GetVATSumAmt
            // fills them for the Date-only range with the day after the To date as its end.
            InputTaxBF = InputTaxOS = InputTaxCG = 0.00M;
            // Both dates are cut to .Date here, unlike the turnover calls above, which pass the
            // converted picker values with any time part they carry.
            GetVATSumAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);

            //SI Taxable 4.8
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote"
               , SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP
               , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1), true).Tables[0];

            // Row 0 of rt4 is the header. The numbered lines 4.0 to 4.7 take rows 1 to 8, so the
            // rate-wise rows start at 9.
            GenerateRow(rt4, 0, new string[5] { "S.No.", "Detailsof Turnover", "Amount","Rate of Tax","Tax"});
            GenerateRow(rt4, 1, new string[4] { "4.0", "Gross Turnover", GrossTurnover ,"" });
            GenerateRow(rt4, 2, new string[4] { "4.1", "Turnover of Exemptd sales", ExemVATTurnover, "" });
            GenerateRow(rt4, 3, new string[4] { "4.2", "Turnover of goods taxable at first point which have already suffered tax", RemTurnover , ""});
            GenerateRow(rt4, 4, new string[4] { "4.3", "Turnover of goods sold within the State on behalf of principal, for which principal shall discharge tax liability", "" , ""});
            GenerateRow(rt4, 5, new string[4] { "4.4", "Turnover of Sales within the State to Exporters",VAT15Turnover , ""});
            GenerateRow(rt4, 6, new string[4] { "4.5", "Turnover of Inter-State Sales,SOS,Exports", ExportTurnover ,"" });
            GenerateRow(rt4, 7, new string[4] { "4.6", "Other turnover, if any, not taxable under VAT(pl. specify)","" , ""});
            GenerateRow(rt4, 8, new string[4] { "4.7", "Turnover of goods liable to tax under section 6(1)(on the basis of weight,volume,measurement or unit)", "" , ""});

            

            // A new DataSet on each view keeps the table names such as "Basic" unique. Adding the
            // same table name twice to a DataSet throws an exception.
            dsExport = new System.Data.DataSet();
            // "Basic" has three columns, so no row below may carry more than three values, because
            // Rows.Add throws when the array is longer than the column count.
            dsExport.Tables.Add("Basic");
            dsExport.Tables["Basic"].Columns.Add("A");
            dsExport.Tables["Basic"].Columns.Add("B");
            dsExport.Tables["Basic"].Columns.Add("C");
            // Rows given fewer values than the table has columns leave the remaining columns
            // empty, so heading rows fill column A only.
            dsExport.Tables["Basic"].Rows.Add(new Object[]{ "VAT-10"});
            // Questions 02 and 03 go to the sheet as text only, with no Yes or No answer written.
            dsExport.Tables["Basic"].Rows.Add(new Object[] { "02.Indicate if there is neither purchase nor sales in the return period." });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { "03.Indicate if there is any claim for refund in the return period." });
            dsExport.Tables["Basic"].Rows.Add(new String[] { "04.Tax Liability(details of sales/purchases for the period under Return)", "Amount" });
            dsExport.Tables["Basic"].Rows.Add(new String[] { "4.0)Gross Turnover", GrossTurnover });
            dsExport.Tables["Basic"].Rows.Add(new String[] { "4.1)Turnover of Exempted sales", ExemVATTurnover });
            dsExport.Tables["Basic"].Rows.Add(new String[] { "4.2)Turnover of goods taxable at first point which have already suffered Tax",RemTurnover });
            dsExport.Tables["Basic"].Rows.Add(new Object[] {"4.3)Turnover of goods sold within the State on behalf of principal for which principal shall discharge tax liability"});
            dsExport.Tables["Basic"].Rows.Add(new String[] { "4.4)Turnover of Sales within the State to Exporters", VAT15Turnover });
            dsExport.Tables["Basic"].Rows.Add(new String[] { "4.5)Turnover Inter-State Sales,SOS,Exports", ExportTurnover });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { "4.6)Other Turnover, if any,not taxable under VAT(pl. specify)"});
            dsExport.Tables["Basic"].Rows.Add(new Object[]{ "4.7)Turnover of goods liable to tax under section 6(1) (on the basis of weight,volume,measurement or unit)"});
            // This header starts a rate block whose figures are written to the "Sales Taxable"
            // sheet, not here.
            dsExport.Tables["Basic"].Rows.Add(new String[] { "Amount","Rate of Tax", "Tax" });
            // These blank rows keep space in the sheet for the rate rows that this section leaves
            // empty.
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Basic"].Rows.Add(new Object[] { " " });

            // "Sales Taxable" has four columns, matching the header below: amount, rate, other
            // rate and tax.
            dsExport.Tables.Add("Sales Taxable");
            dsExport.Tables["Sales Taxable"].Columns.Add("A");
            dsExport.Tables["Sales Taxable"].Columns.Add("B");
            dsExport.Tables["Sales Taxable"].Columns.Add("C");
            dsExport.Tables["Sales Taxable"].Columns.Add("D");

            dsExport.Tables["Sales Taxable"].Rows.Add(new Object[]{ "(4.8,4.9,4.10,4.11,4.12) Sales Taxable (Special/Concessional Rate)(Pl. specify)"});
            dsExport.Tables["Sales Taxable"].Rows.Add(new String[] { "Sales Taxable Amount", "Rate of Tax","Other Tax Rate", "Tax" });


            // 9 is the first rt4 row after the fixed lines 4.0 to 4.7.
            int row = 9;
            // Both sums are zeroed before the sales pass, so 4.14 adds only the rate rows written
            // below.
            TotOutputTax = 0.00M;
            TotTurnover = 0.00M;
            // Zero rows are added for the four standard rates (1, 4, 5 and 14) when the service
            // returns none. This keeps lines 4.8 to 4.11 present even in a period with no sales at
            // that rate.
            if (dt.Select("TaxRate=1").Length == 0)
            {
                // NewRow uses this table's schema. Each of the five columns set here must exist in
                // the service result, or the assignment throws.
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 1.00M;
                // A single space as code contains neither V nor M, so padded rows get no label
                // suffix.
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=4").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 4.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=5").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 5.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
              
                dt.Rows.Add(newRow);
            }

            // 14 is the last standard rate. 14.00M compares equal to 14 both in Select and in the
            // == 14.0M test in the loop.
            if (dt.Select("TaxRate=14").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 14.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            // Sorting the view by TaxRate fixes the order of the output rows. Rows appended by the
            // padding above are placed among the service rows by rate, not left at the end.
            dt.DefaultView.Sort = "TaxRate";

            //---------
            foreach (DataRowView dr1 in dt.DefaultView)
            {
                // The label suffix comes from the tax code: a code containing V gets " (VAT)",
                // otherwise one containing M gets " (MRP)", and anything else gets nothing.
                Desc = dr1["TaxCode"].ToString().Contains('V') ? " (VAT)" : dr1["TaxCode"].ToString().Contains('M') ? " (MRP)" : "";
                // Exact decimal matches choose the form line: 1 gives 4.8, 4 gives 4.9, 5 gives
                // 4.10 and 14 gives 4.11. row advances once per view row whatever the rate. For
                // example, with rates 1, 4, 5, 12.5 and 14 the rows are 9, 10, 11, nothing at 12,
                // and 13 for rate 14. The second pass then writes 12.5 at row 14.
                if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 1M)
                {
                    // Amounts are rounded to 2 places for display. The rate cell is the TaxRate
                    // value's own text with "%" appended, so how it looks depends on the column
                    // type the service returns.
                    GenerateRow(rt4, row, new string[5] { "4.8", "Sales taxable"+Desc, GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)), dr1["TaxRate"].ToString() + "%", GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2)) });
                    // The sheet row leaves "Other Tax Rate" empty and puts a space before "%". The
                    // two later rate sheets write "%" with no space.
                    dsExport.Tables["Sales Taxable"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+" %","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    // Totals add the already rounded values, so they equal the sum of the printed
                    // cells. For example, two rows of 1.004 add as 1.00 + 1.00 = 2.00, not 2.01.
                    // Math.Round on a decimal rounds a midpoint to the even digit, so 12.345
                    // becomes 12.34.
                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 4M)
                {
                    GenerateRow(rt4, row, new string[5] { "4.9", "Sales taxable" + Desc, GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)), dr1["TaxRate"].ToString() + "%", 
                        GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2)) });
                    
                    dsExport.Tables["Sales Taxable"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+" %","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 5M)
                {
                    GenerateRow(rt4, row, new string[5] { "4.10", "Sales taxable" + Desc, GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)), dr1["TaxRate"].ToString() + "%",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2)) });

                    dsExport.Tables["Sales Taxable"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+" %","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 14.0M)
                {
                    GenerateRow(rt4, row, new string[5] { "4.11", "Sales taxable" + Desc, GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)), dr1["TaxRate"].ToString() + "%", 
                        GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2)) });

                    dsExport.Tables["Sales Taxable"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+" %","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                row++;
            }

            // The second pass lists the rates other than 1, 4, 5 and 14 after the standard ones,
            // all under the 4.11 label. It skips zero and negative rates, so those never reach the
            // form or the totals.
            foreach (DataRowView dr1 in dt.DefaultView)
            {
                if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 1 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 4
                    && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 5 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 14 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) > 0)
                {
                    Desc = dr1["TaxCode"].ToString().Contains('V') ? " (VAT)" : dr1["TaxCode"].ToString().Contains('M') ? " (MRP)" : "";
                    // Every rate outside 1, 4, 5 and 14 reuses the 4.11 number, so several rt4
                    // rows can carry the label 4.11.
                    GenerateRow(rt4, row, new string[5] { "4.11", "Sales taxable" + Desc, GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)), dr1["TaxRate"].ToString() + "%", 
                        GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2)) });

                    dsExport.Tables["Sales Taxable"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+" %","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));

                    row++;
                }
            }
            // 4.12 is printed with empty amount, rate and tax cells, because no query feeds it.
            GenerateRow(rt4, row, new string[5] { "4.12", "Sales taxable(special/concessional rate)(pl. specify)", "","","" });
            row++;
            // 4.13 shows the credit note summary read near the top of ViewData, with TaxableAmount
            // as the turnover.
            GenerateRow(rt4, row, new string[5] { "4.13", "Turnover of sales return (goods returned of earlier period)", SRTurnover,"", SRTax });
            row++;
            // Line 4.14 is the taxable sales total minus sales returns, computed separately for
            // turnover and for tax. For example, turnover 10000.00 with SRTurnover 500.00 gives
            // 9500.00.
            GenerateRow(rt4, row, new string[5] { "4.14", "Total output tax((4.8+4.9+4.10+4.11+4.12)-4.13)",GeneralClass.SwilConvert.ToString(TotTurnover - GeneralClass.SwilConvert.ToDecimal(SRTurnover)),"", GeneralClass.SwilConvert.ToString(TotOutputTax - GeneralClass.SwilConvert.ToDecimal(SRTax)) });
            //---------

            dsExport.Tables.Add("Turnover Sales Return");
            // "Turnover Sales Return" uses the same four-column layout as "Sales Taxable".
            dsExport.Tables["Turnover Sales Return"].Columns.Add("A");
            dsExport.Tables["Turnover Sales Return"].Columns.Add("B");
            dsExport.Tables["Turnover Sales Return"].Columns.Add("C");
            dsExport.Tables["Turnover Sales Return"].Columns.Add("D");

            dsExport.Tables["Turnover Sales Return"].Rows.Add(new Object[]{"4.13)Turnover of Sales Return(Goods return of earlier period"});
            dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] { "Amount:", "Rate of Tax:", "Other Tax Rate:", "Tax:" });

            // This rate-wise repeat of the credit note query only feeds the workbook. SRTurnover
            // and SRTax keep the values from the earlier summary call.
            dt =objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP
               , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1),true).Tables[0];
            
            // The totals are reset here so the Excel sales return section sums only credit notes.
            // From this point TotTurnover and TotOutputTax no longer hold the sales totals shown
            // in 4.14.
            TotOutputTax = 0.00M;
            TotTurnover = 0.00M;

            // Padding and sorting follow the same rules as the sales pass, so this sheet lists
            // rows for rates 1, 4, 5 and 14 even when there are no credit notes.
            if (dt.Select("TaxRate=1").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 1.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=4").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 4.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=5").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 5.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;

                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=14").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 14.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            dt.DefaultView.Sort = "TaxRate";

            // The credit note rows go only to the workbook, not to rt4. The row counter still
            // advances here, and the positions of 4.15 to 4.17 depend on it.
            foreach (DataRowView dr1 in dt.DefaultView)
            {
                Desc = dr1["TaxCode"].ToString().Contains('V') ? " (VAT)" : dr1["TaxCode"].ToString().Contains('M') ? " (MRP)" : "";
                if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 1M)
                {
                    // Here "%" is appended without the space used on the "Sales Taxable" sheet.
                    dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 4M)
                {
                    dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 5M)
                {
                    dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 14.0M)
                {
                    dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                row++;
            }

            foreach (DataRowView dr1 in dt.DefaultView)
            {
                if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 1 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 4
                    && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 5 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 14 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) > 0)
                {
                    Desc = dr1["TaxCode"].ToString().Contains('V') ? " (VAT)" : dr1["TaxCode"].ToString().Contains('M') ? " (MRP)" : "";
                    dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});
                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));

                    row++;
                }
            }
            // The workbook total row holds only the credit note sums from this section, not the
            // return figures shown as 4.14 on the form.
            dsExport.Tables["Turnover Sales Return"].Rows.Add(new Object[]{"4.14)Total Output Tax[(4.7+4.8+4.9+4.10+4.11+4.12)-4.13]"});
            // For example, credit notes of 300.00 at 5% and 200.00 at 14% give an Output Amount of
            // 500.00.
            dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] { "Output Amount",GeneralClass.SwilConvert.ToString(TotTurnover) });
            dsExport.Tables["Turnover Sales Return"].Rows.Add(new String[] { "Output Tax", GeneralClass.SwilConvert.ToString(TotOutputTax) });

            // The row index carried over from the loops above decides where 4.15 to 4.17 appear in
            // rt4. Changing how those loops advance row moves these lines.
            row = row + 1;
            // 4.15 is printed with every value cell empty.
            GenerateRow(rt4, row, new string[5] { "4.15", "Turnover of Purchases liable to tax under section 4(2)*", "", "" ,""});
            //---------

            dsExport.Tables.Add("Purchase Tax");
            // "Purchase Tax" gets a header and ten blank rows for 4.15, the same count of blank
            // rows as the Basic sheet's rate block.
            dsExport.Tables["Purchase Tax"].Columns.Add("A");
            dsExport.Tables["Purchase Tax"].Columns.Add("B");
            dsExport.Tables["Purchase Tax"].Columns.Add("C");
            dsExport.Tables["Purchase Tax"].Columns.Add("D");

            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[]{"4.15)Turnover of Purchases liable to tax under section 4(2)*"});
            dsExport.Tables["Purchase Tax"].Rows.Add(new String[] { "Purchase Amount","Rate of Tax", "Other Tax Rate", "Tax" });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            dsExport.Tables["Purchase Tax"].Rows.Add(new Object[] { " " });
            //--------
            row = row + 1;
            // 4.16 shows the purchase debit note summary read near the top, with VoucherAmt as the
            // turnover.
            GenerateRow(rt4, row, new string[5] { "4.16", "Turnover of goods liable to reverse tax **", PRTurnover, "",PRTax });
            row = row + 1;
            // Line 4.17 is built from the sales totals still held at this point, minus the
            // returns, plus the purchase debit note figures. For example, turnover 9500.00 +
            // PRTurnover 200.00 gives 9700.00, and tax is worked out the same way with SRTax and
            // PRTax.
            GenerateRow(rt4, row, new string[5] { "4.17", "Total Amount of tax liable to be paid[(4.14+4.15+4.16)]", GeneralClass.SwilConvert.ToString(TotTurnover - GeneralClass.SwilConvert.ToDecimal(SRTurnover)+GeneralClass.SwilConvert.ToDecimal(PRTurnover)), "", GeneralClass.SwilConvert.ToString(TotOutputTax - GeneralClass.SwilConvert.ToDecimal(SRTax) + GeneralClass.SwilConvert.ToDecimal(PRTax)) });
 
            //---------

            dsExport.Tables.Add("Turnover Return Tax");
            // "Turnover Return Tax" is laid out like the other rate sheets, with four columns.
            dsExport.Tables["Turnover Return Tax"].Columns.Add("A");
            dsExport.Tables["Turnover Return Tax"].Columns.Add("B");
            dsExport.Tables["Turnover Return Tax"].Columns.Add("C");
            dsExport.Tables["Turnover Return Tax"].Columns.Add("D");

            dsExport.Tables["Turnover Return Tax"].Rows.Add(new Object[]{"4.16)Turnover of Goods Liable to Reverse Tax"});
            dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] { "Amount:", "Rate of Tax:", "Other Tax Rate:", "Tax:" });

            // This repeats the debit note query rate by rate for the workbook. PRTurnover and
            // PRTax keep their summary values.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_VAT
                , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1),true).Tables[0];

            // The totals are reset again so the reverse tax section of the workbook sums only
            // purchase debit notes. These are the values that ToPay uses later.
            TotOutputTax = 0.00M;
            TotTurnover = 0.00M;

            // As in the other passes, padding gives the reverse tax sheet rows for 1, 4, 5 and 14
            // even with no debit notes.
            if (dt.Select("TaxRate=1").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 1.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=4").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 4.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=5").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 5.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;

                dt.Rows.Add(newRow);
            }

            if (dt.Select("TaxRate=14").Length == 0)
            {
                DataRow newRow = dt.NewRow();
                newRow["TaxRate"] = 14.00M;
                newRow["TaxCode"] = " ";
                newRow["VoucherAmt"] = 0.00M;
                newRow["TaxAmount"] = 0.00M;
                newRow["TaxableAmount"] = 0.00M;
                dt.Rows.Add(newRow);
            }

            dt.DefaultView.Sort = "TaxRate";

            foreach (DataRowView dr1 in dt.DefaultView)
            {
                Desc = dr1["TaxCode"].ToString().Contains('V') ? " (VAT)" : dr1["TaxCode"].ToString().Contains('M') ? " (MRP)" : "";
                if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 1M)
                {
                    dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 4M)
                {
                    dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 5M)
                {
                    dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                else if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) == 14.0M)
                {
                    dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});

                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));
                }
                row++;
            }

            foreach (DataRowView dr1 in dt.DefaultView)
            {
                if (GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 1 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 4
                    && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 5 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) != 14 && GeneralClass.SwilConvert.ToDecimal(dr1["TaxRate"]) > 0)
                {
                    Desc = dr1["TaxCode"].ToString().Contains('V') ? " (VAT)" : dr1["TaxCode"].ToString().Contains('M') ? " (MRP)" : "";
                    dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] {GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2)),
                                                     dr1["TaxRate"].ToString()+"%","",GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2))});
                    TotOutputTax = TotOutputTax + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["TaxAmount"]), 2));
                    TotTurnover = TotTurnover + (Math.Round(GeneralClass.SwilConvert.ToDecimal(dr1["VoucherAmt"]), 2));

                    row++;
                }
            }
            // These totals are purchase debit note sums, written under the 4.17 heading in the
            // workbook.
            dsExport.Tables["Turnover Return Tax"].Rows.Add(new Object[]{"4.17)Total Amount of Tax Liable to Pay[(4.14+4.15+4.16)]"});
            dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] { "Total Amount",GeneralClass.SwilConvert.ToString(TotTurnover) });
            dsExport.Tables["Turnover Return Tax"].Rows.Add(new String[] { "Total Tax", GeneralClass.SwilConvert.ToString(TotOutputTax) });

            //--------
            dsExport.Tables.Add("Input Tax");
            // "Input Tax" has three columns: label, amount and input tax.
            dsExport.Tables["Input Tax"].Columns.Add("A");
            dsExport.Tables["Input Tax"].Columns.Add("B");
            dsExport.Tables["Input Tax"].Columns.Add("C");
            dsExport.Tables["Input Tax"].Rows.Add(new Object[]{"05.Input Tax[Details of purchases for the period under Return]"});
            dsExport.Tables["Input Tax"].Rows.Add(new String[] { "Purchases", "Amount", "Input Tax" });

            // Purchase invoices and purchase credit notes on VAT purchases feed section 5, one
            // service row per rate. No padding or sorting is done here, so the listing follows the
            // rows and order the service returns.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT
               , GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value), GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1), true).Tables[0];

            // Compute returns DBNull on an empty table. This relies on SwilConvert.ToDecimal to
            // turn that into a number before rounding.
            TotInputTax = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Compute("Sum(TaxAmount)", "")), 2);
            TotPurchTurnover = Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Compute("Sum(VoucherAmt)", "")), 2);

            // Clearing the existing rows lets a second preview in the same form instance rebuild
            // the table instead of appending to the old rows.
            rt5.Rows.Delete(0, rt5.Rows.Count);
            // The border, grid and column styles are set again after the delete on each view. The
            // amount and tax columns are right-aligned.
            rt5.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt5.Style.GridLines.All = new LineDef(Color.Black);
            rt5.Cols[0].Width = 0.40F;
            rt5.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt5.Cols[2].Width = 1.00F;
            rt5.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[3].Width = 1.00F;
            rt5.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row 0 is the header, so data lines start at 1.
            row = 1;
            GenerateRow(rt5, 0, new string[] { "S.No.", "Purchases", "Amount", "Input Tax" });
            // A single returned row is treated as having no purchases and shows zeros. With more
            // rows, only those with a positive VoucherAmt are listed, one line per tax rate.
            if (dt.Rows.Count == 1)
            {
                // The fallback writes the literal text "0.00" in both cells instead of formatted
                // decimals.
                GenerateRow(rt5, row, new string[4] { "5.1", "Purchases other than Capital Goods", "0.00", "0.00" });
                dsExport.Tables["Input Tax"].Rows.Add(new String[] { "5.1)Purchases other than Capital Goods", "0.00", "0.00" });
                row++;
            }
            else
            {
                // Rows are taken in service order, not sorted by rate. Rows with zero or negative
                // VoucherAmt are left out of the listing, but their amounts stay in TotInputTax
                // and TotPurchTurnover, which Compute summed over every row.
                foreach (DataRow drPV in dt.Rows)
                {
                    if (GeneralClass.SwilConvert.ToDecimal(drPV["VoucherAmt"]) > 0.00m)
                    {
                        // The rate is joined into the label as is. For example, a rate that prints
                        // as 5 gives "Purchases other than Capital Goods(5%)".
                        GenerateRow(rt5, row, new string[4] { "5.1", "Purchases other than Capital Goods("+drPV["TaxRate"]+"%)", GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(drPV["VoucherAmt"]), 2)), GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(drPV["TaxAmount"]), 2)) });
                        dsExport.Tables["Input Tax"].Rows.Add(new String[] { "5.1)Purchases other than Capital Goods("+drPV["TaxRate"]+"%)", GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(drPV["VoucherAmt"]), 2)), GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(drPV["TaxAmount"]), 2)) });
                        row++;
                    }

                }

            }
            GenerateRow(rt5, row, new string[4] { "5.2", "Purchase of Capital Goods", "", "" });
            row++;
            GenerateRow(rt5, row, new string[4] { "5.2(a)", "Purchase of Capital Goods where per item value does not exceed Rs. One Lac.", "", "" });
            row++;
            GenerateRow(rt5, row, new string[4] { "5.2(b)", "Purchase of Capital Goods where per item value exceeds Rs. One Lac.", "", "" });
            row++;
            GenerateRow(rt5, row, new string[4] { "5.2(c)", "Input Tax Credit claimed in quarter on Purchase of Capital Goods", "", "" });
            row++;
            GenerateRow(rt5, row, new string[4] { "5.2(d)", "Input Tax Credit carried forward for the next quarter", "", "" });
            row++;
            GenerateRow(rt5, row, new string[4] { "5.3", "Total amount of input tax for the period(5.1+5.2(c))", TotPurchTurnover.ToString(), TotInputTax.ToString() });
            row++;
            GenerateRow(rt5, row, new string[4] { "5.4", "Input tax credit brought down from the previous quarter", "", InputTaxBF.ToString() });
            row++;
            // The available credit adds the brought-down credit to this period's input tax. For
            // example, input tax 200.00 with InputTaxBF 50.00 gives 250.00, while the amount
            // column repeats TotPurchTurnover.
            GenerateRow(rt5, row, new string[4] { "5.5", "Total input tax credit available for the period(5.3+5.4)", TotPurchTurnover.ToString(), GeneralClass.SwilConvert.ToString(TotInputTax + InputTaxBF) });

           //-----------
            dsExport.Tables["Input Tax"].Rows.Add(new Object[]{"5.2(a)Purchase of Capital Goods where per item value does not exceed Rs. One Lac."});
            dsExport.Tables["Input Tax"].Rows.Add(new Object[]{"5.2(b)Purchase of Capital Goods where per item value exceeds Rs. One Lac."});
            dsExport.Tables["Input Tax"].Rows.Add(new Object[]{"5.2(c)Input Tax Credit claimed in quarter on Purchase of Capital Goods"});
            dsExport.Tables["Input Tax"].Rows.Add(new Object[]{"5.2(d)Input Tax Credit carried forward for the next quarter"});
            // The sheet's 5.3 to 5.5 rows use the same values as the printed ones.
            dsExport.Tables["Input Tax"].Rows.Add(new String[] {"5.3)Total amount of input tax for the period(5.1+5.2(c))",TotPurchTurnover.ToString(), TotInputTax.ToString() });
            dsExport.Tables["Input Tax"].Rows.Add(new String[] { "5.4)Input tax credit brought down from the previous quarter", "", InputTaxBF.ToString() });
            dsExport.Tables["Input Tax"].Rows.Add(new String[] { "5.5)Total input tax credit available for the period(5.3+5.4)", TotPurchTurnover.ToString(), GeneralClass.SwilConvert.ToString(TotInputTax + InputTaxBF) });

            //-----------
            rt81.Cols[0].Width = 0.3F;
            // The spans let both heading texts run across the four radio button columns below
            // them.
            rt81.Cells[0, 1].SpanCols = 4;
            rt81.Cells[1, 1].SpanCols = 4;
            rt81.Rows[0].Style.FontBold = true;
            rt81.Rows[0].Style.FontSize = 11;
            rt81.Rows[1].Style.FontBold = true;
            rt81.Rows[1].Style.FontSize = 11;

            GenerateRow(rt81, 0, new string[6] { "08", "DETAILS OF TAX PERIOD,TAX DUE AND TAX DEPOSIT", "", "", "", "" });
            GenerateRow(rt81, 1, new string[6] { "8.1", "Tax Period(Please select the appropriate Payment Category)", "", "", "", "" });
            // Row 2 holds render objects instead of text, one radio button in each of columns 1 to
            // 4.
            rt81.Cells[2, 1].RenderObject = optQuarterly;  rt81.Cells[2, 2].RenderObject = optMonthly;
            rt81.Cells[2, 3].RenderObject = optTwice; rt81.Cells[2, 4].RenderObject = optThrice;

            // rt82 and rt83 are cleared for the same reason as rt5, because the form can be viewed
            // more than once.
            rt82.Rows.Delete(0, rt82.Rows.Count);
            // rt82 is restyled after its rows are deleted, and its tax due column is
            // right-aligned.
            rt82.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt82.Style.GridLines.All = new LineDef(Color.Black);
            rt82.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Locals for sections 6 and 8. ITCTaxtoPay stays 0 unless the ITC service reports a
            // positive TaxToPay.
            decimal TotalPaidAmt = 0.00M;
            decimal ITCTaxtoPay = 0.00M;
            decimal AdjustedTotal = 0.00M;
            decimal FromForm18TaxAmt = 0.00M;
            // These accumulators are shared by the printed tables and the workbook section, which
            // resets them before reuse.
            int TotDelay = 0;
            decimal FromForm18SurTaxAmt = 0.00M;

            //----------------------
            rt83.Rows.Delete(0, rt83.Rows.Count);
            rt83.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt83.Style.GridLines.All = new LineDef(Color.Black);
            // The amount and interest columns are 1.00 wide. The date columns are 0.65 and the
            // delay column 0.55.
            rt83.Cols[0].Width = 1.00F;
            rt83.Cols[4].Width = 1.00F;

            rt83.Cols[1].Width = 0.65F;
            rt83.Cols[2].Width =0.65F;
            rt83.Cols[5].Width =0.65F;

            rt83.Cols[3].Width = 0.55F;

            // Deposit amount, delay and interest are right-aligned. The date and remark columns
            // keep the default alignment.
            rt83.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt83.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt83.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            

            // The payment services get the plain end date. The turnover queries get the end date
            // plus one day, which suggests they use an exclusive upper bound.
            dt = objwsVATPayment.wsGetVATPaymentData(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            dtITC = objwsVATPayment.wsGetITCAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];

            // Both header rows are written before the branch, so the NIL and payment layouts share
            // them.
            GenerateRow(rt82, 0, new string[3] { "Tax Period From", "Tax Period To", "Tax Due" });
            GenerateRow(rt83, 0, new string[7] { "Amount Deposited", "Due date", "Date of deposit", "Delay", "Interest Payable", "Date of deposit of Interest", "Remarks(TDSC,RAO no. etc.)" });
            // The NIL layout is used only when there are no payment rows and the ITC service
            // reports zero TaxToPay. dtITC is indexed at row 0 without a count check, so the
            // service must always return at least one row.
            if (dt.Rows.Count == 0 && GeneralClass.SwilConvert.ToDecimal(dtITC.Rows[0]["TaxToPay"]) == 0)
            {
                // NIL is spelled across the cells: one letter per column in rt82, and in columns
                // 0, 3 and 6 of rt83.
                GenerateRow(rt82, 1, new string[3] { "N", "I", "L" });
                GenerateRow(rt83, 1, new string[7] {"N","","", "I","", "", "L" });
                rt83.Cells[1,0].Style.TextAlignHorz=AlignHorzEnum.Center;
                rt83.Cells[1,3].Style.TextAlignHorz=AlignHorzEnum.Center;
                rt83.Cells[1,6].Style.TextAlignHorz=AlignHorzEnum.Center;
            }
            else
            {

                // Each payment row gives one rt82 line and one rt83 line at the same index, and
                // its amounts go into the four running totals.
                foreach (DataRow dr1 in dt.Rows)
                {
                    // The table row is found with IndexOf, which returns the row's position in dt,
                    // and + 1 skips the header row.
                    GenerateRow(rt82, dr1.Table.Rows.IndexOf(dr1) + 1, new string[3] { dr1["TaxPeriodFromDate"].ToString(), dr1["TaxPeriodToDate"].ToString(), dr1["TaxDue"].ToString() });
                    GenerateRow(rt83, dr1.Table.Rows.IndexOf(dr1) + 1, new string[7] { dr1["DepositAmt"].ToString(), dr1["DueDate"].ToString(), dr1["DepositDate"].ToString(), dr1["Delay"].ToString(), dr1["InterestPayable"].ToString(), dr1["InterestDate"].ToString(), dr1["Remarks"].ToString() });
                    // AdjustedTotal sums TaxDue for the 8.2 total. FromForm18TaxAmt sums
                    // DepositAmt for 8.3 and 6.4(a), and FromForm18SurTaxAmt sums InterestPayable.
                    AdjustedTotal += GeneralClass.SwilConvert.ToDecimal(dr1["TaxDue"]);
                    FromForm18TaxAmt += GeneralClass.SwilConvert.ToDecimal(dr1["DepositAmt"]);
                    FromForm18SurTaxAmt += GeneralClass.SwilConvert.ToDecimal(dr1["InterestPayable"]);
                    // Delay is converted with ToInt16. A single value outside the Int16 range
                    // would fail before being added to TotDelay.
                    TotDelay += GeneralClass.SwilConvert.ToInt16(dr1["Delay"]);
                }
                // TotalPaidAmt is taken before the ITC amount is added to FromForm18TaxAmt. This
                // means 6.4(a) shows deposits only, while the 8.3 total row also includes the ITC
                // deposit.
                TotalPaidAmt = FromForm18TaxAmt;

                // Row 0 holds the headers and rows 1..n hold the payments, so n + 1 is the first
                // free row for the totals. For example, 3 payment rows put the total on row 4.
                int RowTotal = dt.Rows.Count + 1;
                // This row is written before the ITC amount is added to AdjustedTotal below, so
                // the printed 8.2 total holds the TaxDue sum of the payment rows only.
                GenerateRow(rt82, (RowTotal), new string[3] { "Total─>", "", AdjustedTotal.ToString() });

                // The ITC deposit row goes at the old RowTotal index, and the post-increment moves
                // the 8.3 total row below it. When there is no ITC deposit, the total row takes
                // that index instead.
                if (GeneralClass.SwilConvert.ToDecimal(dtITC.Rows[0]["TaxToPay"]) > 0)
                {
                    // For example, with 3 payment rows and TaxToPay 150.00, the ITC row goes to
                    // rt83 row 4 and the 8.3 total to row 5.
                    GenerateRow(rt83, RowTotal++, new string[7] { dtITC.Rows[0]["TaxToPay"].ToString(), "", "", "", "", "", "ITC Deposit" });
                    ITCTaxtoPay = GeneralClass.SwilConvert.ToDecimal(dtITC.Rows[0]["TaxToPay"]);
                    AdjustedTotal += ITCTaxtoPay;
                    FromForm18TaxAmt += ITCTaxtoPay;
                }

                // The total row shows deposits plus any ITC amount, the summed delay and the
                // summed interest.
                GenerateRow(rt83, RowTotal, new string[7] { FromForm18TaxAmt.ToString(), "", "<─Total─>", TotDelay.ToString(), FromForm18SurTaxAmt.ToString(), "", "" });
                // Row 1 alignment is reset here because the NIL branch centres these cells. The
                // table objects are reused across views, so that centring would otherwise remain.
                rt83.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
                rt83.Cells[1, 3].Style.TextAlignHorz = AlignHorzEnum.Right;
                rt83.Cells[1, 6].Style.TextAlignHorz = AlignHorzEnum.Left;
            
            }

          
            // The footer repeats the first four signature rows used in rtVerification, with a
            // 2.00-wide second column.
            rt83Footer.Cols[1].Width = 2.00F;
            GenerateRow(rt83Footer, 0, new string[2] { " ", " " });
            GenerateRow(rt83Footer, 1, new string[2] { "Place:", "Signature" });
            GenerateRow(rt83Footer, 2, new string[2] { "Date:", "Name:" });
            GenerateRow(rt83Footer, 3, new string[2] { "", "Status:" });

            //----------
            rt6.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rt6.Style.GridLines.All = new LineDef(Color.Black);
            rt6.Cols[0].Width = 0.40F;
            rt6.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cols[2].Width = 1.00F;
            rt6.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            // "Tax Payable Deferred" has two columns: label and amount.
            dsExport.Tables.Add("Tax Payable Deferred");
            dsExport.Tables["Tax Payable Deferred"].Columns.Add("A");
            dsExport.Tables["Tax Payable Deferred"].Columns.Add("B");

            // ToPay uses whatever TotOutputTax and TotInputTax hold at this point, after the
            // purchase debit note pass reset and refilled TotOutputTax. It then subtracts SRTax,
            // adds PRTax and subtracts the available credit (TotInputTax + InputTaxBF). For
            // example, with TotOutputTax 500.00, SRTax 50.00, PRTax 20.00, TotInputTax 300.00 and
            // InputTaxBF 100.00, ToPay = (500 - 50 + 20) - 400 = 70.00.
            decimal ToPay = (TotOutputTax - GeneralClass.SwilConvert.ToDecimal(SRTax) + GeneralClass.SwilConvert.ToDecimal(PRTax)) - (TotInputTax + InputTaxBF);
            // The sheet header and the printed header label only the amount column.
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "06.Tax Payable/Deferred", "Amount" });
            GenerateRow(rt6, 0, new string[3] { "", "", "Amount" });
            // 6.3 shows the same value as 6.1 because the deferred amount on line 6.2 is always
            // left blank.
            GenerateRow(rt6, 1, new string[3] { "6.1", "Net Tax Payable 4.16-5.5", GeneralClass.SwilConvert.ToString(ToPay) });
            GenerateRow(rt6, 2, new string[3] { "6.2", "Tax Deferred(In case availing deferment benefits)", "" });
            GenerateRow(rt6, 3, new string[3] { "6.3", "Tax Payable (6.1-6.2)", GeneralClass.SwilConvert.ToString(ToPay) });
            // 6.4(a) is TotalPaidAmt, the deposits without ITC. It stays 0 in the NIL case,
            // because the payment loop never runs there.
            GenerateRow(rt6, 4, new string[3] { "6.4(a)", "Amount of tax deposited(if any)", GeneralClass.SwilConvert.ToString(TotalPaidAmt) });
            // 6.4(b) is ToPay minus the deposits. For example, 70.00 - 100.00 gives -30.00.
            GenerateRow(rt6, 5, new string[3] { "6.4(b)", "Total amount available for adjustment/refund[6.4(a)-6.3]", GeneralClass.SwilConvert.ToString(ToPay - TotalPaidAmt) });
            // 6.4(c) shows the ITC amount from dtITC, or 0 when TaxToPay is not positive.
            GenerateRow(rt6, 6, new string[3] { "6.4(c)", "Amount to be adjusted against VAT/CST dues(pl. specify)", GeneralClass.SwilConvert.ToString(ITCTaxtoPay) });

            // 6.5(a) also subtracts the ITC adjustment. For example, -30.00 - 20.00 gives -50.00.
            GenerateRow(rt6, 7, new string[3] { "6.5(a)", "Balance of excess amount(if any)[6.4(b)-6.4(c)]", GeneralClass.SwilConvert.ToString((ToPay - TotalPaidAmt) - ITCTaxtoPay) });

            decimal BalTobeCarry;
            // A negative balance after deposits and the ITC adjustment is shown as a positive
            // carry-forward, and any zero or positive balance carries nothing. For example, with
            // ToPay 70.00, TotalPaidAmt 100.00 and ITCTaxtoPay 0, the balance is -30.00, so
            // BalTobeCarry = 30.00.
            if (((ToPay - TotalPaidAmt) - ITCTaxtoPay) < 0)
                BalTobeCarry = -((ToPay - TotalPaidAmt) - ITCTaxtoPay);
            else
                BalTobeCarry = 0.00M;

            GenerateRow(rt6, 8, new string[3] { "6.5(b)", "Amount to be carried forward for next quarter(if any)", GeneralClass.SwilConvert.ToString(BalTobeCarry) });
            // The 6.5(c) refund cell is left blank.
            GenerateRow(rt6, 9, new string[3] { "6.5(c)", "Amount of refund claimed(if any)", "" });
            
            // The sheet rows repeat the printed figures of rows 1 to 9, in the same order.
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.1)Net Tax Payable 4.16-5.5", GeneralClass.SwilConvert.ToString(ToPay) });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.2)Tax Deferred(In case availing deferment benefits)", "" });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.3)Tax Payable (6.1-6.2)", GeneralClass.SwilConvert.ToString(ToPay) });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.4(a)Amount of tax deposited(if any)", GeneralClass.SwilConvert.ToString(TotalPaidAmt) });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.4(b)Total amount available for adjustment/refund[6.4(a)-6.3]", GeneralClass.SwilConvert.ToString(ToPay - TotalPaidAmt) });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.4(c)Amount to be adjusted against VAT/CST dues(pl. specify)", GeneralClass.SwilConvert.ToString(ITCTaxtoPay) });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.5(a)Balance of excess amount(if any)[6.4(b)-6.4(c)]", GeneralClass.SwilConvert.ToString((ToPay - TotalPaidAmt) - ITCTaxtoPay) });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.5(b)Amount to be carried forward for next quarter(if any)", GeneralClass.SwilConvert.ToString(BalTobeCarry) });
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new String[] { "6.5(c)Amount of refund claimed(if any)", "" });

            // Section 07 is a heading only in the sheet. On the printed form it appears as the
            // rtxt7 text.
            dsExport.Tables["Tax Payable Deferred"].Rows.Add(new Object[]{"07 AMOUNT OF COMPOSITION OR EXEMPTION FEE, if any, under return period"});

            dsExport.Tables.Add("Deposit Detail");
            // "Deposit Detail" has eight columns, A to H, because the deposit header row below
            // carries eight labels.
            dsExport.Tables["Deposit Detail"].Columns.Add("A");
            dsExport.Tables["Deposit Detail"].Columns.Add("B");
            dsExport.Tables["Deposit Detail"].Columns.Add("C");
            dsExport.Tables["Deposit Detail"].Columns.Add("D");
            dsExport.Tables["Deposit Detail"].Columns.Add("E");
            dsExport.Tables["Deposit Detail"].Columns.Add("F");
            dsExport.Tables["Deposit Detail"].Columns.Add("G");
            dsExport.Tables["Deposit Detail"].Columns.Add("H");

            dsExport.Tables["Deposit Detail"].Rows.Add(new Object[]{"08.DETAILS OF TAX PERIOD,TAX DUE AND TAX DEPOSIT"});
            dsExport.Tables["Deposit Detail"].Rows.Add(new Object[]{"8.1 Tax Period(Please select the appropriate Payment Category)"});
            dsExport.Tables["Deposit Detail"].Rows.Add(new Object[] { "8.2 Details of Tax Due" });
            dsExport.Tables["Deposit Detail"].Rows.Add(new String[] {"Tax Period From*","Tax Period To*","Tax Due*" });
            
            // These totals are zeroed again because the Excel deposit section recomputes them from
            // the same payment rows as the printed 8.2 and 8.3 tables. Without the reset every
            // amount would be counted twice.
            AdjustedTotal = 0;
            FromForm18TaxAmt = 0;
            FromForm18SurTaxAmt = 0;
            TotDelay = 0;
            // This first loop writes only the 8.2 columns. The deposits follow in a second loop
            // over the same payment rows.
            foreach (DataRow dr1 in dt.Rows)
            {
                
                // Each row carries three values in the eight-column sheet, which leaves D to H
                // empty.
                dsExport.Tables["Deposit Detail"].Rows.Add(new String[] { dr1["TaxPeriodFromDate"].ToString(),
                                                                            dr1["TaxPeriodToDate"].ToString(),dr1["TaxDue"].ToString()  });
                AdjustedTotal += GeneralClass.SwilConvert.ToDecimal(dr1["TaxDue"]);

            }
            dsExport.Tables["Deposit Detail"].Rows.Add(new String[] {"Total─>","", AdjustedTotal.ToString() });
            dsExport.Tables["Deposit Detail"].Rows.Add(new Object[]{"8.3 Details of Deposit(VAT-37, VAT-38, VAT-39, Certification of Tax Deduction at source, Refund adjustment order etc.)"});
            // The data rows below give seven values, so the eighth column, "Description", stays
            // empty in them.
            dsExport.Tables["Deposit Detail"].Rows.Add(new String[] {"Amount Deposited","Due Date","Date of deposit",
            "Delay","Interest Payable","Date of deposit of Interest","Remarks(TDSC,RAO no. etc.)","Description"});
            foreach (DataRow dr1 in dt.Rows)
            {
                dsExport.Tables["Deposit Detail"].Rows.Add(new String[] { dr1["DepositAmt"].ToString(), dr1["DueDate"].ToString(), 
                    dr1["DepositDate"].ToString(), dr1["Delay"].ToString(),dr1["InterestPayable"].ToString() ,
                    dr1["InterestDate"].ToString(),dr1["Remarks"].ToString() }); 
                FromForm18TaxAmt += GeneralClass.SwilConvert.ToDecimal(dr1["DepositAmt"]);
                FromForm18SurTaxAmt += GeneralClass.SwilConvert.ToDecimal(dr1["InterestPayable"]);
                TotDelay += GeneralClass.SwilConvert.ToInt16(dr1["Delay"]);
            }
            TotalPaidAmt = FromForm18TaxAmt;

            // This repeats the printed ITC step for the workbook. It adds the ITC deposit to
            // AdjustedTotal and FromForm18TaxAmt after the deposit rows, so both totals include it
            // only once.
            if (GeneralClass.SwilConvert.ToDecimal(dtITC.Rows[0]["TaxToPay"]) > 0)
            {
                dsExport.Tables["Deposit Detail"].Rows.Add(new String[] { dtITC.Rows[0]["TaxToPay"].ToString(), "", "", "", "", "", "ITC Deposit" });
          
                ITCTaxtoPay = GeneralClass.SwilConvert.ToDecimal(dtITC.Rows[0]["TaxToPay"]);
                AdjustedTotal += ITCTaxtoPay;
                FromForm18TaxAmt += ITCTaxtoPay;
            }
            // The sheet's total row holds the same kind of figures as the printed 8.3 total:
            // deposits plus any ITC amount, the summed delay and the summed interest.
            dsExport.Tables["Deposit Detail"].Rows.Add(new String[] { FromForm18TaxAmt.ToString(), "", "<─Total─>", TotDelay.ToString(), FromForm18SurTaxAmt.ToString(), "", "" });
          
        }

        /// <summary>
        /// Step 5 of the sequence. It lays out the static parts, then previews the main form
        /// objects in order, with the tax type page passed as a separate range.
        /// </summary>
        public override void PostViewData()  //step-5
        {
             
            // PrintForm must run before the arrays are built because it clears and styles rt4.
            // This is safe only because ViewData has already filled rt4.
            PrintForm();
            // The order in this array is the order on the page: title, rule, heading and header
            // grid, then sections 4, 5, 6, 7 and 8, the signature footer, verification and
            // instructions.
            RenderObject[] renderObjects = { rtVAT,rtxtRule, rtxtHead, rtHead, rtxt4, rt4, rtxt5, rt5, rtxt6, rt6, rtxt7,rt81, rtxt82, 
                                              rt82, rtxt83, rt83, rt83Footer, rtxtVerification,rtxtVerDetail, rtVerification, rtxtInstruction, rtInstruction };

            // The tax type table is passed apart from the main form so that it can be shown as its
            // own page.
            RenderObject[] NewPrintRang = { rtxtTxHead1, rtTxType };
            // The main objects and the tax type range go to ShowPreview as two separate arrays.
            ShowPreview(renderObjects, NewPrintRang);
        }

        #region "Prepare Form"
        /// <summary>
        /// This lays out the fixed heading, verification and instruction tables and the tax type
        /// reference page. At the end it writes dsExport to VForm10.xls in the executable folder,
        /// so it must run after ViewData has built dsExport.
        /// </summary>
        public void PrintForm()
        {
            // rtVAT is a single row: the form title, right-aligned in a 4.42-wide column, then a
            // superscript "#" that matches the first footnote in rtVerification.
            rtVAT.Cells[0,0].Style.TextAlignHorz=AlignHorzEnum.Right;
            rtVAT.Cells[0,1].Style.TextAlignHorz=AlignHorzEnum.Left;
            rtVAT.Cells[0,1].Style.TextPosition=TextPositionEnum.SuperScript;
            rtVAT.Cols[0].Width=4.42F;
            rtVAT.Cells[0,0].Style.FontSize=14;
            rtVAT.Cells[0,1].Style.FontSize=9;
            rtVAT.Cells[0,0].Style.FontBold= true;
            rtVAT.Cells[0,1].Style.FontBold= true;
            rtVAT.Cells[0,0].Text = "FORM VAT - 10";
            rtVAT.Cells[0,1].Text = "#";
             //************
            rtHead.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtHead.Style.GridLines.All = new LineDef(Color.Black);

            rtHead.Cols[1].Width = 0.40F;
            // The Year cell is rotated and spans two rows to fit the narrow column 1.
            rtHead.Cells[0, 1].Style.TextAngle = 90.0F;
            rtHead.Cols[3].Width = 0.25F;
            rtHead.Cols[4].Width = 0.21F;

            rtHead.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;
            // SpanRows = 2 merges the Year heading with the cell below, so no separate year value
            // is written in row 1, column 1.
            rtHead.Cells[0, 1].SpanRows = 2;
            rtHead.Cells[2, 0].SpanCols = 5;
            rtHead.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Rows[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtHead.Cols[1].Style.TextAlignVert = AlignVertEnum.Center;
            rtHead.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // The question texts span columns 0 to 2, which leaves columns 3 and 4 for Yes and No.
            rtHead.Cells[3, 0].SpanCols = 3;
            rtHead.Cells[4, 0].SpanCols = 3;
            // The period heading and its value span columns 2 to 4 in rows 0 and 1.
            rtHead.Cells[0, 2].SpanCols = 3;
            rtHead.Cells[1, 2].SpanCols = 3;
            rtHead.Cells[0, 0].Text = "01    Registration No.(TIN)"; rtHead.Cells[0, 1].Text = "Year"; rtHead.Cells[0, 2].Text = "Period covered by this return";
            // The period text comes from the strings set in PreViewData.
            rtHead.Cells[1, 0].Text = SystemClass.General.gblstrLIC1; rtHead.Cells[1, 2].Text = "From "+FromDateString+" To "+ToDateString;
            // The dealer block joins the global company settings with fixed labels. The three
            // contact fields are joined by commas whether or not they are empty, so two empty
            // fields leave text such as "12345,,".
            rtHead.Cells[2, 0].Text = "Full Name of Dealer  :  " + SystemClass.General.gblstrCompanyName.Trim() + "\r\nAddress  :  " +
                SystemClass.General.gblstrCompanyAdd.Trim() + ", " + SystemClass.General.gblstrStation.Trim() + "\r\nPhone No.  :  "
                + SystemClass.General.gblstrContact1 + "," + SystemClass.General.gblstrContact2 + "," + SystemClass.General.gblstrContact3 + " E-Mail address  :  "
                + SystemClass.General.gblstrEmail.Trim();
            //********************       
            rtHead.Cells[3, 0].Text = "02  Indicate if there is neither purchase nor sales in the return period.";
            rtHead.Cells[4, 0].Text = "03  Indicate if there is any claim for refund in the return period.";
            // Yes and No are printed as plain text, and neither answer is marked.
            rtHead.Cells[3, 3].Text = "Yes"; rtHead.Cells[3, 4].Text = "No";
            rtHead.Cells[4, 3].Text = "Yes"; rtHead.Cells[4, 4].Text = "No";
            //****************************
            rt4.Rows.Delete(0, rt4.Rows.Count);
            // Column 3 for the rate is 0.50 wide and centred, and the amount and tax columns 2 and
            // 4 are 1.00 wide and right-aligned.
            rt4.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new LineDef(Color.Black);
            rt4.Cols[0].Width = 0.40F;
            rt4.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4.Cols[2].Width = 1.00F;
            rt4.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cols[3].Width = 0.50F;
            rt4.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt4.Cols[4].Width = 1.00F;
            rt4.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The merged gray cell covers the rate and tax columns of rows 1 to 7, where lines 4.0
            // to 4.6 have no rate or tax.
            rt4.Cells[1, 3].SpanCols = 2; rt4.Cells[1, 3].SpanRows = 7; 
            rt4.Cells[1, 3].Style.BackColor=System.Drawing.Color.Gray;       
            //* *********************

            rtVerification.Cols[1].Width = 2.00F;
            // The note rows 5 to 7 span both columns so the long footnote text can wrap across the
            // full width.
            rtVerification.Cells[5, 0].SpanCols = 2; rtVerification.Cells[6, 0].SpanCols = 2; rtVerification.Cells[7, 0].SpanCols = 2;

            // Rows 0 to 3 form the signature block, and row 4 is a spacer before the footnotes.
            GenerateRow(rtVerification, 0, new string[2] { " ", " " });
            GenerateRow(rtVerification, 1, new string[2] { "Place:", "Signature" });
            GenerateRow(rtVerification, 2, new string[2] { "Date:", "Name:" });
            GenerateRow(rtVerification, 3, new string[2] { "", "Status:" });
            GenerateRow(rtVerification, 4, new string[2] { " ", " " });
            GenerateRow(rtVerification, 5, new string[2] { "#  Please read the instructions carefully before completing this form.", "" });
            GenerateRow(rtVerification, 6, new string[2] { "*  Purchase tax is applicable when no taxis payable on the sale of goods and goods are disposed offfor the purposwe other thanspecified in clause(a)to (g) of section 18.", "" });
            GenerateRow(rtVerification, 7, new string[2] { "** Reverse tax is thatpart of inputtax on which credit have been availed in contravention to the section 18 e.g. purchase return and includes proportionate Input Tax Credit not allowed e.g., in the case ogsale out side the State up to 4%", "" });

            // The narrow first column holds the instruction numbers.
            rtInstruction.Cols[0].Width = 0.40F;
            GenerateRow(rtInstruction, 0, new string[2] { "1.", "Fill every column of the return - write NA in the columns which are not applicable." });
            GenerateRow(rtInstruction, 1, new string[2] { "2.", "Enclose additional sheet(s) in case this space is not sufficient." });
            GenerateRow(rtInstruction, 2, new string[2] { "3.", "Enclose copies of form VAT-07A, VAT-08A and proof of deposits." });
            GenerateRow(rtInstruction, 3, new string[2] { "4.", "Dealers who have opted for quarterly assessment shall also submit VAT-12, VAT-48, VAT-50 and declaretion forms, if any applicable to sales or purchase for the period under return, along with this Form." });

            #region "Tax Types Used(New Page)"
            // The tax type page gets its own borders and grid, with the serial number column
            // centred.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The span and style indexes name fixed rows: 0 and 18 are section headings, and 2, 8
            // and 19 are subheadings. Moving a row means updating these indexes as well.
            rtTxType.Cells[0, 0].SpanCols = 3; rtTxType.Cells[2, 1].SpanCols = 2; rtTxType.Cells[8, 1].SpanCols = 2; rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;
            rtTxType.Cols[0].Width = 0.60F;
            rtTxType.Cols[1].Width = 2.50F;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left; rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;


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

            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;

            rtTxType.Cells[8, 1].Style.FontBold = true;
            rtTxType.Cells[8, 1].Style.FontSize = 13;
            rtTxType.Cells[8, 1].Style.FontItalic = true;

            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13;
            rtTxType.Cells[18, 0].Style.FontItalic = true;

            rtTxType.Cells[19, 0].Style.FontBold = true;
            rtTxType.Cells[19, 0].Style.FontSize = 13;
            rtTxType.Cells[19, 0].Style.FontItalic = true;

            rtTxType.Cells[19, 1].Style.FontBold = true;
            rtTxType.Cells[19, 1].Style.FontItalic = true;
            rtTxType.Cells[19, 1].Style.FontSize = 13;

            // Each Tax Type cell is built from the same SystemClass.General code strings that the
            // ViewData queries combine, so the page shows the codes behind each category.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[3] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[3] { "(a)", "Within State", "" });
            // The VAT row lists both the exempt and the standard VAT sales codes.
            GenerateRow(rtTxType, 3, new string[3] { "(i)", "Vat",SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[3] { "(ii)", "Reimbursment of Tax on MRP",SystemClass.General._EXSALES_REM+SystemClass.General._SALES_REM});
            GenerateRow(rtTxType, 5, new string[3] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP});
            GenerateRow(rtTxType, 6, new string[3] { "(iv)", "Stock Transfer",SystemClass.General._SALES_TR});
            GenerateRow(rtTxType, 7, new string[3] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM});
            GenerateRow(rtTxType, 8, new string[3] { "(b)", "Inter State", "" });

            // Row 9 is left unfilled, so the inter-state list starts at row 10.
            GenerateRow(rtTxType, 10, new string[3] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new string[3] { "(ii)", "Stock Transfer",SystemClass.General._SIT_IS});
            GenerateRow(rtTxType, 12, new string[3] { "(iii)", "Against Form F", SystemClass.General._SIF_IS});
            GenerateRow(rtTxType, 13, new string[3] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS});
            GenerateRow(rtTxType, 14, new string[3] { "(v)", "CST Act 3(b)",SystemClass.General._SIB_IS});
            GenerateRow(rtTxType, 15, new string[3] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS});
            GenerateRow(rtTxType, 16, new string[3] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS});
            GenerateRow(rtTxType, 17, new string[3] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });

            GenerateRow(rtTxType, 18, new string[3] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 19, new string[3] { "(a)", "Within State", "" });
            // The purchase list has a single VAT row, at index 20, combining the exempt and
            // standard purchase codes.
            GenerateRow(rtTxType, 20, new string[3] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT});
            // The export path is fixed, so each run replaces the workbook left by the previous
            // one.
            ExportToExcel(dsExport, SystemClass.General.gblstrExecutableDir + "\\VForm10.xls");
            #endregion

        }

        #endregion "Prepare Form"
        
        #region "Component Designer generated code"

        /// <summary>
        /// InitializeComponent adds nothing to this container, so it stays null and Dispose skips
        /// it.
        /// </summary>
        private IContainer components;    //NOTE: Required by the Component Designer

        /// <summary>
        /// This releases the designer components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Sets the window size and the title "VAT Form 10(2010)". SetFormLoad builds RptName from
        /// that title, giving "VAT Form 10(2010)(Raj)".
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm10_2010Raj";
            this.Text = "VAT Form 10(2010)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
