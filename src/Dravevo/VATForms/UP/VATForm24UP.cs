/*
 * Builds a print preview of a monthly or quarterly VAT return form from turnover and tax figures
 * fetched through a web service for the chosen date range. ViewData runs the queries, keeps
 * rounded amounts in string and decimal fields, and fills the category-wise purchase (rt8) and
 * sale (rt10) tables. PostViewData then calls PrintForm, which lays out the other sections from
 * those same fields, and hands the main page objects plus a tax-type page to ShowPreview. The
 * fields are shared state between the two steps, so ViewData has to run before PrintForm reads
 * them. PrintTaxTypes fills the same fields and tables with tax-type code strings instead of
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using C1.C1Preview;
using GeneralClass;
using VelveMex;


namespace Dravevo.VATForms.UP
{
    /// <summary>
    /// Form for VAT Form 24 (UP). Members it calls but does not define here, such as dtpFromDate,
    /// dtpToDate, GenerateRow, GetVATSumAmt, ShowPreview and RptName, come from its base class
    /// chain.
    /// </summary>
    public class VATForm24UP : Dravevo.VATForms.BaseVATFormNew
    {
        /// <summary>
        /// Next row index to write in rt10 or rt8 while ViewData adds a variable number of category
        /// rows. It is reset to 2 before each table because rows 0 and 1 hold the column header and
        /// the "Vat Goods" caption.
        /// </summary>
        int Sno;
        /// <summary>
        /// Running sums over all three VAT rate bands of one table, reset to zero before each
        /// table. They add the raw service values, not the rounded ones, so a total can differ from
        /// the sum of the shown rows: two rows of 10.004 each show 10.00, but the total becomes
        /// 20.008.
        /// </summary>
        decimal TotalAmount, TotalTax;
        /// <summary>
        /// Sale figures kept as text. ViewData stores amounts rounded to two decimals here, while
        /// PrintTaxTypes stores tax-type code strings in the same fields. PrintForm prints whatever
        /// is present and converts several back with SwilConvert.ToDecimal to build totals.
        /// </summary>
        string AnnBSales, AnnBTax, ExemptedTurnover, STTurnover, SCTurnover, SICTurnover, SIWTurnover, SIETurnover;
        /// <summary>
        /// Amount of the latest category row in each sale rate band. Each loop pass overwrites it
        /// just before handing it to GenerateRow, so after ViewData only the last row's value
        /// remains.
        /// </summary>
        string OnePerVatTurnover, FourPerVatTurnover, TwelvePerVatTurnover;
        /// <summary>
        /// Tax of the latest category row per sale band, overwritten in the same way. Category
        /// holds the category name of the row being written, for both sales and purchases.
        /// </summary>
        string OnePerVatTax, FourPerVatTax, TwelvePerVatTax, Category;
        /// <summary>
        /// Purchase totals for section 7a and the purchase tax shown in section 13, filled from the
        /// purchase queries in ViewData.
        /// </summary>
        string AnnAPurchase, AnnATax, ExemptedPurchase, PTPurchase, PCPurchase;
        /// <summary>
        /// Amount of the latest category row in each purchase rate band, overwritten on each pass
        /// of the rt8 loops.
        /// </summary>
        string OnePerVatPurchase, FourPerVatPurchase, TwelvePerVatPurchase;
        /// <summary>
        /// Tax of the latest category row in each purchase band, overwritten in the same way.
        /// </summary>
        string OnePerVatPurTax, FourPerVatPurTax, TwelvePerVatPurTax;
        /// <summary>
        /// Parts of the reverse tax. ViewData sets three of them to "0.00" and fills only RevTaxPR,
        /// from purchase debit notes, so RevTaxTot ends up equal to RevTaxPR.
        /// </summary>
        string RevTaxPR, RevTaxPI, RevTaxStock, RevTaxOth;
        /// <summary>
        /// Tax on purchase invoices and credit notes, kept as rounded text and converted back when
        /// InputTaxTot is summed.
        /// </summary>
        string InputTaxPI;
        /// <summary>
        /// Input tax credit parts. BF, OS and CG are written by GetVATSumAmt through ref arguments,
        /// LT stays zero, and Tot is their sum plus InputTaxPI.
        /// </summary>
        decimal InputTaxBF, InputTaxOS, InputTaxCG, InputTaxTot, InputTaxLT;
        /// <summary>
        /// OutPutTaxSI is the tax on VAT and MRP sales invoices and debit notes. OutPutTaxTot adds
        /// the reverse tax to it.
        /// </summary>
        decimal OutPutTaxTot, OutPutTaxSI;
        /// <summary>
        /// NetPayableTax is output tax minus input tax. InputTaxCF holds the credit left over when
        /// that difference is negative, and RevTaxTot is the sum of the four reverse-tax parts.
        /// </summary>
        decimal NetPayableTax, InputTaxCF, RevTaxTot;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Proxy for the web service that supplies every figure as a DataSet. Each call here reads
        /// only Tables[0] of its result.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();
        /// <summary>
        /// Title and heading lines at the top of the first page. The "\r" in a text adds line
        /// breaks after it.
        /// </summary>
        RenderText rtxtVat = new RenderText("FORM - XXIV", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtHead1 = new RenderText("Department of Commercial Taxes, Government of Uttar Pradesh ", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtRule = new RenderText("[See rule-45(2) of the UPVAT Rules, 2008]", new Font("Times New Roman", 9, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtHead2 = new RenderText("Return of Tax Period - Monthly/quarterly\r\r", new Font("Times New Roman", 11, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Render objects named after the form's sections. PostViewData puts them into one array in
        /// print order, so that array decides the layout order, not the order of these fields.
        /// </summary>
        RenderTable rt1to5 = new RenderTable();
        RenderTable rt7a = new RenderTable();
        RenderText rtxt7b = new RenderText("b-Non VatGoods");
        RenderTable rt7b = new RenderTable();
        RenderText rtxt8 = new RenderText("\r8. Computation of tax on purchase");
        RenderTable rt8 = new RenderTable();
        RenderText rtxt9 = new RenderText("\r9. Details of Sale");
        RenderText rtxt9a = new RenderText("a- Vat Goods");
        RenderTable rt9a = new RenderTable();
        RenderText rtxt9b = new RenderText("\rb- Non Vat Goods");
        RenderTable rt9b = new RenderTable();
        RenderText rtxt10 = new RenderText("\r10. Computation of tax on sale");
        RenderTable rt10 = new RenderTable();
        RenderTable rt11to12 = new RenderTable();
        RenderTable rt13 = new RenderTable();
        RenderText rtxt14 = new RenderText("\r14. Details of ITC");
        RenderTable rt14 = new RenderTable();
        RenderText rtxt15 = new RenderText("\r15. Net tax");
        RenderTable rt15 = new RenderTable();
        RenderText rtxt16 = new RenderText("\r16. Details of tax deposited");
        RenderTable rt16 = new RenderTable();
        /// <summary>
        /// Annexure note, underlined declaration heading, declaration text with blanks left for the
        /// signer's details, and the signature block.
        /// </summary>
        RenderTable rtAnn = new RenderTable();
        RenderText rtxtDecHead = new RenderText("\rDECLARATION\r\r", new Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtDeclaration = new RenderText("                 I_________________________S/o,D/o,W/o/________________________Status_______________[i.e. proprietor,director,partner etc. as provided in rule-32(6)], do hereby declare and verify that, to the best of my knowledge and belief all the statement and figures given in this return are true and complete and nothing has been willfully omitted or wrongly stated.");
        RenderTable rtSign = new RenderTable();
        /// <summary>
        /// Holds each query result in turn. Every call replaces it, so each value must be read out
        /// before the next query runs.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Heading and table for the second preview page, which lists the tax-type codes behind
        /// each figure.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();

        public VATForm24UP()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the designer setup first, then stores the supplied object on the form's Tag
        /// property.
        /// </summary>
        public VATForm24UP(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Lets the base setup run first, then replaces the report name with the window title plus
        /// "(UP)", for example "VAT Form - 24(UP)". It also gives the tax-detail button tab index
        /// 2.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            RptName = this.Text + "(UP)";
            tsbTaxDetail.TabIndex = 2;
        }
        /// <summary>
        /// Queries every figure for the selected period and fills the sale and purchase category
        /// tables. All later sections rely on the fields set here.
        /// </summary>
        public override void ViewData()
        {
            // Resets the fixed reverse-tax parts on every run, so the RevTaxTot sum below converts
            // "0.00" rather than a value left over from an earlier call.
            RevTaxPI = "0.00";
            RevTaxPR = "0.00";
            RevTaxStock = "0.00";
            RevTaxOth = "0.00";
            //Turnover of Sales
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_REM + SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Annexure B sales come from invoices plus debit and credit notes of the concatenated
            // sale code strings. The range starts at the from-date at midnight and ends at
            // midnight after the to-date, so a to-date of the 31st at 15:00 still covers that
            // whole day. Rows[0] must exist, because an empty table throws here. Math.Round on a
            // decimal rounds half to even, so 10.125 becomes 10.12 and 10.135 becomes 10.14.
            AnnBSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Tax of the same Annexure B query. It is later used as "Tax on sale" and in the
            // section 13 and 15 differences.
            AnnBTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));//Sales Tax

            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_REM + SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Exempted sale turnover is read from the result for the five exempt sale code strings
            // joined together.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Turnover for these four joined code strings is printed as "Consignment sale" in
            // section 9a.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            STTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // The composition-code turnover is printed as "Turnover of sale other than in
            // column-i" in section 9a.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SCTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Inter-state sales with form C; the next two queries fetch those without form C and
            // export sales.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SIC_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SICTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SIW_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIWTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SIE_IS, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SIETurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Uses the non-net service method on purchase debit notes only. Its tax becomes the
            // single non-zero reverse-tax part.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", SystemClass.General._PURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            RevTaxPR = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Output tax counts only invoices and debit notes with VAT and MRP codes. Sale credit
            // notes are not part of this query.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OutPutTaxSI = Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2);

            // Input tax on purchase invoices and credit notes with the purchase VAT code.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            InputTaxPI = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            // With the other three parts fixed at "0.00", this equals RevTaxPR; for example 45.50
            // + 0 + 0 + 0 = 45.50.
            RevTaxTot = SwilConvert.ToDecimal(RevTaxPR) + SwilConvert.ToDecimal(RevTaxPI) + SwilConvert.ToDecimal(RevTaxStock) + SwilConvert.ToDecimal(RevTaxOth);
            // Zeroes the ref targets before the call, so each run starts from zero. InputTaxLT is
            // not passed and so stays zero.
            InputTaxBF = InputTaxOS = InputTaxCG = InputTaxLT = 0.00m;
            // Receives the to-date itself, without the extra day that the service queries above
            // add to their upper bound.
            GetVATSumAmt(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date, ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);
            // Example: BF 100 + PI 250 + CG 0 + OS 50 + LT 0 gives InputTaxTot 400.
            InputTaxTot = InputTaxBF + SwilConvert.ToDecimal(InputTaxPI) + InputTaxCG + InputTaxOS + InputTaxLT;
            OutPutTaxTot = OutPutTaxSI + RevTaxTot;
            // With output tax 300 and input tax 400, NetPayableTax is -100.
            NetPayableTax = OutPutTaxTot - InputTaxTot;
            // A negative net becomes the carried-forward credit, so -100 gives 100. A positive net
            // such as 200 gives 0.
            InputTaxCF = NetPayableTax < 0 ? Math.Abs(NetPayableTax) : 0;
            // Gives the sale table a thin outer border and grid lines, fixed widths for the
            // number, rate, amount and tax columns, and right-aligned figures. Column 2
            // (Commodity) gets no width here.
            rt10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);
            rt10.Cols[0].Width = .4;
            rt10.Cols[1].Width = 1.5;
            rt10.Cols[3].Width = 1;
            rt10.Cols[4].Width = 1;
            rt10.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt10.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            
            // The header and caption use fixed rows 0 and 1, which is why Sno starts at 2 below.
            GenerateRow(rt10, 0, "Sl.No.", "Rate of tax", "Commodity", "Sale Amount", "Tax");
            GenerateRow(rt10, 1, "", "Vat Goods:-", "", "", "");
            Sno = 2;
            TotalAmount = TotalTax = 0;
            // Asks for the first sale rate band split by category; each returned row becomes one
            // table row.
            dt = objwsVatForms.wsGetNetTaxCategoryWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    OnePerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"].ToString()), 2));
                    OnePerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"].ToString()), 2));
                    TotalAmount = TotalAmount + SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]);
                    TotalTax = TotalTax + SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"]);
                    Category = dt.Rows[i]["Category"].ToString();
                    // Only the first category of a band gets the numeral and the rate label,
                    // formatted to two places (a rate of 4 prints "4.00%"). Later categories leave
                    // those cells blank, so the band reads as one group.
                    if (i == 0)
                        GenerateRow(rt10, Sno++, "i", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", Category, OnePerVatTurnover, OnePerVatTax);
                    else
                        GenerateRow(rt10, Sno++, "", "", Category, OnePerVatTurnover, OnePerVatTax);

                }
            }
            else
            {
                // With no rows for the band, one placeholder row keeps the numeral and rate
                // visible with zero amounts, and Sno still moves on by one.
                GenerateRow(rt10, Sno++, "i", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "", "0.00", "0.00");
            }
           

            // Second sale band, handled the same way with numeral "ii".
            dt = objwsVatForms.wsGetNetTaxCategoryWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    FourPerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"].ToString()), 2));
                    FourPerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"].ToString()), 2));
                    TotalAmount = TotalAmount + SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]);
                    TotalTax = TotalTax + SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"]);
                    Category = dt.Rows[i]["Category"].ToString();
                    if (i == 0)
                        GenerateRow(rt10, Sno++, "ii", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", Category, FourPerVatTurnover, FourPerVatTax);
                    else
                        GenerateRow(rt10, Sno++, "", "", Category, FourPerVatTurnover, FourPerVatTax);
                }
            }
            else
            {
                GenerateRow(rt10, Sno++, "ii", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "", "0.00", "0.00");
            }

            // Third sale band with numeral "iii". Here Category is read before the totals are
            // updated, which makes no difference to the result.
            dt = objwsVatForms.wsGetNetTaxCategoryWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TwelvePerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"].ToString()), 2));
                    TwelvePerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"].ToString()), 2));
                    Category = dt.Rows[i]["Category"].ToString();
                    TotalAmount = TotalAmount + SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]);
                    TotalTax = TotalTax + SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"]);
                    if (i == 0)
                        GenerateRow(rt10, Sno++, "iii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", Category, TwelvePerVatTurnover, TwelvePerVatTax);
                    else
                        GenerateRow(rt10, Sno++, "", "", Category, TwelvePerVatTurnover, TwelvePerVatTax);
                }
            }
            else
            {
                GenerateRow(rt10, Sno++, "iii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "", "0.00", "0.00");
            }

            // Prints the totals with decimal.ToString, neither rounded nor padded to two places,
            // unlike the band rows above it.
            GenerateRow(rt10, Sno++, "", "Total", "", TotalAmount.ToString(), TotalTax.ToString());
            // Non-VAT rows are fixed labels with empty amounts. They follow straight after the VAT
            // total at whatever index Sno has reached.
            GenerateRow(rt10, Sno++, "", "Non Vat Goods:-", "", "", "");
            GenerateRow(rt10, Sno++, "i", "20%", "", "", "");
            GenerateRow(rt10, Sno++, "ii", "21%", "", "", "");
            GenerateRow(rt10, Sno++, "iii", "26%", "", "", "");
            GenerateRow(rt10, Sno++, "iv", "32.5%", "", "", "");
            GenerateRow(rt10, Sno++, "v", ".......%", "", "", "");
            GenerateRow(rt10, Sno++, "", "", "Total", "", "");
            // The grand total repeats the VAT totals, since the non-VAT rows carry no figures.
            GenerateRow(rt10, Sno++, "", "", "[ Vat and Non Vat ] Grand Total", TotalAmount.ToString(), TotalTax.ToString());
            //Turover of Purchase
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_REM + SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Annexure A purchases span invoices plus credit and debit notes of the joined
            // purchase code strings. As with sales, an empty result throws when Rows[0] is read.
            AnnAPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Purchase tax from the same query, printed as "Tax on purchase" in section 13.
            AnnATax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            // Exempted purchases come from the five exempt purchase code strings joined together.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._EXPURCH_TR + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExemptedPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Printed as "Purchase in Principal's A/c" in section 7a.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PTPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Printed as "Any other purchase" in section 7a.
            dt = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_COM, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            PCPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The purchase table uses the same column layout as the sale table, so sections 8 and
            // 10 line up.
            rt8.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt8.Style.GridLines.All = new LineDef(Color.Black);
            rt8.Cols[0].Width = .4;
            rt8.Cols[1].Width = 1.5;
            rt8.Cols[3].Width = 1;
            rt8.Cols[4].Width = 1;
            rt8.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt8, 0, "Sl.No.", "Rate of tax", "Commodity", "Turnover of purchase", "Tax");
            GenerateRow(rt8, 1, "", "Vat Goods:-", "", "", "");
            // Resets the row index and totals; without this, the sale totals would carry into the
            // purchase table.
            Sno = 2;
            TotalAmount = TotalTax = 0;
            // First purchase band by category, built the same way as the sale bands: a numeral and
            // rate on the first row, and a zero placeholder when nothing is returned.
            dt = objwsVatForms.wsGetNetTaxCategoryWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V1, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    OnePerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"].ToString()), 2));
                    OnePerVatPurTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"].ToString()), 2));
                    TotalAmount = TotalAmount + SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]);
                    TotalTax = TotalTax + SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"]);
                    Category = dt.Rows[i]["Category"].ToString();
                    if (i == 0)
                        GenerateRow(rt8, Sno++, "i", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", Category, OnePerVatPurchase, OnePerVatPurTax);
                    else
                        GenerateRow(rt8, Sno++, "", "", Category, OnePerVatPurchase, OnePerVatPurTax);
                }
            }
            else
            {
                GenerateRow(rt8, Sno++, "i", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "", "0.00", "0.00");
            }

            // Second purchase band with numeral "ii".
            dt = objwsVatForms.wsGetNetTaxCategoryWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V4, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    FourPerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"].ToString()), 2));
                    FourPerVatPurTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"].ToString()), 2));
                    Category = dt.Rows[i]["Category"].ToString();
                    TotalAmount = TotalAmount + SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]);
                    TotalTax = TotalTax + SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"]);
                    if (i == 0)
                        GenerateRow(rt8, Sno++, "ii", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", Category, FourPerVatPurchase, FourPerVatPurTax);
                    else
                        GenerateRow(rt8, Sno++, "", "", Category, FourPerVatPurchase, FourPerVatPurTax);
                }
            }
            else
            {
                GenerateRow(rt8, Sno++, "ii", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "", "0.00", "0.00");
            }

            // Third purchase band with numeral "iii".
            dt = objwsVatForms.wsGetNetTaxCategoryWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V125, SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TwelvePerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"].ToString()), 2));
                    TwelvePerVatPurTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"].ToString()), 2));
                    Category = dt.Rows[i]["Category"].ToString();
                    TotalAmount = TotalAmount + SwilConvert.ToDecimal(dt.Rows[i]["VoucherAmt"]);
                    TotalTax = TotalTax + SwilConvert.ToDecimal(dt.Rows[i]["TaxAmount"]);
                    if (i == 0)
                        GenerateRow(rt8, Sno++, "iii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", Category, TwelvePerVatPurchase, TwelvePerVatPurTax);
                    else
                        GenerateRow(rt8, Sno++, "", "", Category, TwelvePerVatPurchase, TwelvePerVatPurTax);
                }
            }
            else
            {
                GenerateRow(rt8, Sno++, "iii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "", "0.00", "0.00");
            }

            // Totals and fixed non-VAT rows for purchases, mirroring the end of the sale table.
            GenerateRow(rt8, Sno++, "", "Total", "", TotalAmount.ToString(), TotalTax.ToString());
            GenerateRow(rt8, Sno++, "", "Non Vat Goods:-", "", "", "");
            GenerateRow(rt8, Sno++, "i", "20%", "", "", "");
            GenerateRow(rt8, Sno++, "ii", "21%", "", "", "");
            GenerateRow(rt8, Sno++, "iii", "26%", "", "", "");
            GenerateRow(rt8, Sno++, "iv", "32.5%", "", "", "");
            GenerateRow(rt8, Sno++, "v", ".......%", "", "", "");
            GenerateRow(rt8, Sno++, "", "", "Total", "", "");
            GenerateRow(rt8, Sno++, "", "", "Grand Total", TotalAmount.ToString(), TotalTax.ToString());
        }

        /// <summary>
        /// Builds the remaining sections, then hands both pages to the preview.
        /// </summary>
        public override void PostViewData()
        {
            // Has to run before the arrays are built, because it fills the tables they hold.
            PrintForm();
            // Array order is the order in which the main form is laid out.
            RenderObject[] objs0 = { rtxtVat, rtxtHead1, rtxtRule, rtxtHead2, rt1to5, rt7a, rtxt7b, rt7b, rtxt8, rt8, rtxt9, rtxt9a, rt9a, rtxt9b, rt9b, rtxt10, rt10, rt11to12, rt13, rtxt14, rt14, rtxt15, rt15, rtxt16, rt16, rtAnn, rtxtDecHead, rtxtDeclaration, rtSign };
            // Objects for the separate tax-type page.
            RenderObject[] objs1 = { rtxtTxHead1, rtTxType };
            ShowPreview(objs0, objs1);
        }
        /// <summary>
        /// Lays out every section that ViewData does not fill. Each GenerateRow call passes five
        /// cell values, and tables that use only four hide column 4.
        /// </summary>
        public void PrintForm()
        {
            rtxtDecHead.Style.FontUnderline = true;

            // Borderless label/value layout for items 1 to 7: number, label, separator and value.
            rt1to5.Cols[0].Width = .3;
            rt1to5.Cols[1].Width = 2.2;
            rt1to5.Cols[2].Width = .3;
            rt1to5.Cols[4].Visible = false;
            // Assessment year made from the years of the global from and to dates, parsed with the
            // objGl culture. A from-year of N and a to-year of N+1 prints "N-N+1".
            GenerateRow(rt1to5, 0, "1.", "Assessment Year", ":-", Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year.ToString() + "-" + Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year.ToString(), "");
            // Uses the picker's displayed text, so the date appears in its on-screen format.
            GenerateRow(rt1to5, 1, "2.", "Tax Period Ending on", ":-", dtpToDate.Text, "");
            GenerateRow(rt1to5, 2, "3.", "Destination of Assessing Authority", ":-", "", "");
            GenerateRow(rt1to5, 3, "4.", "Name of Circle/Sector", ":-", "", "");
            // Company name goes on this row and the address on the next, with its label cells left
            // blank.
            GenerateRow(rt1to5, 4, "5.", "Name/address of the dealer/firm", ":-", SystemClass.General.gblstrCompanyName, "");
            GenerateRow(rt1to5, 5, "", "", "", SystemClass.General.gblstrCompanyAdd, "");
            GenerateRow(rt1to5, 6, "6.", "Taxpayer's Identification Number[TIN]", ":-", SystemClass.General.gblstrLIC1, "");
            GenerateRow(rt1to5, 7, "7.", "Details of Purchase[in Rs.]", "", "", "");
            GenerateRow(rt1to5, 8, "a-", "Vat Goods", "", "", "");

            // Border, grid, hidden column 4, narrow number and dash columns and a right-aligned
            // amount column. Sections 7b, 9a, 9b, 13, 14 and 15 repeat this same style.
            rt7a.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt7a.Style.GridLines.All = new LineDef(Color.Black);
            rt7a.Cols[4].Visible = false;
            rt7a.Cols[0].Width = .4;
            rt7a.Cols[3].Width = 1;
            rt7a.Cols[2].Width = .4;
            rt7a.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7a.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7a.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Rows ii and iv have no query behind them and print blank.
            GenerateRow(rt7a, 0, "i.", "Purchase against tax invoice(annexure-A)", "─", AnnAPurchase, "");
            GenerateRow(rt7a, 1, "ii.", "Purchase from unregistered", "─", "", "");
            GenerateRow(rt7a, 2, "iii.", "Purchase of exempted goods", "─", ExemptedPurchase, "");
            GenerateRow(rt7a, 3, "iv.", "Purchase from Ex.U.P", "─", "", "");
            GenerateRow(rt7a, 4, "v.", "Purchase in Principal's A/c", "─", PTPurchase, "");
            GenerateRow(rt7a, 5, "vi.", "Any other purchase", "─", PCPurchase, "");
            // Adds only the four filled rows, for example 1000 + 200 + 0 + 300 = 1500. It converts
            // the stored text back to decimal.
            GenerateRow(rt7a, 6, "", "Total", "─", SwilConvert.ToString(SwilConvert.ToDecimal(AnnAPurchase) + SwilConvert.ToDecimal(ExemptedPurchase) + SwilConvert.ToDecimal(PTPurchase) + SwilConvert.ToDecimal(PCPurchase)), "");

            // Section 7b is laid out with empty amounts only.
            rt7b.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt7b.Style.GridLines.All = new LineDef(Color.Black);
            rt7b.Cols[4].Visible = false;
            rt7b.Cols[0].Width = .4;
            rt7b.Cols[3].Width = 1;
            rt7b.Cols[2].Width = .4;
            rt7b.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7b.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7b.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt7b, 0, "i.", "Purchase from registered dealers", "─", "", "");
            GenerateRow(rt7b, 1, "ii.", "Purchase from unregistered", "─", "", "");
            GenerateRow(rt7b, 2, "iii.", "Purchase of exempted goods", "─", "", "");
            GenerateRow(rt7b, 3, "iv.", "Purchase from Ex.U.P", "─", "", "");
            GenerateRow(rt7b, 4, "v.", "Purchase in Principal's A/c", "─", "", "");
            GenerateRow(rt7b, 5, "vi.", "Any other purchase", "─", "", "");
            GenerateRow(rt7b, 6, "", "Total", "─", "", "");
            GenerateRow(rt7b, 7, "", "Grant Total", "─", "", "");

            rt9a.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt9a.Style.GridLines.All = new LineDef(Color.Black);
            rt9a.Cols[4].Visible = false;
            rt9a.Cols[0].Width = .4;
            rt9a.Cols[3].Width = 1;
            rt9a.Cols[2].Width = .4;
            rt9a.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9a.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9a.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Each sale turnover from ViewData goes to its row, and rows vii, viii and x stay
            // blank.
            GenerateRow(rt9a, 0, "i.", "Turnover of sale against tax invoice(annexure-B)", "─", AnnBSales, "");
            GenerateRow(rt9a, 1, "ii.", "Turnover of sale other than in column-i", "─", SCTurnover, "");
            GenerateRow(rt9a, 2, "iii.", "Turnover of sale of exempted goods", "─", ExemptedTurnover, "");
            GenerateRow(rt9a, 3, "iv.", "InterState sale against form-'C'", "─", SICTurnover, "");
            GenerateRow(rt9a, 4, "v.", "InterState sale without form-'C'", "─", SIWTurnover, "");
            GenerateRow(rt9a, 5, "vi.", "Sale in course of export out of India", "─", SIETurnover, "");
            GenerateRow(rt9a, 6, "vii.", "Sale in course of import", "─", "", "");
            GenerateRow(rt9a, 7, "viii.", "Sale outside state", "─", "", "");
            GenerateRow(rt9a, 8, "ix.", "Consignment sale", "─", STTurnover, "");
            GenerateRow(rt9a, 9, "x.", "Any other sale", "─", "", "");
            // Sums the seven filled rows; for example 500 + 100 + 50 + 0 + 0 + 0 + 25 = 675.
            GenerateRow(rt9a, 10, "", "Total", "─", SwilConvert.ToString(SwilConvert.ToDecimal(AnnBSales) + SwilConvert.ToDecimal(SCTurnover) + SwilConvert.ToDecimal(ExemptedTurnover) + SwilConvert.ToDecimal(SICTurnover) + SwilConvert.ToDecimal(SIWTurnover) + SwilConvert.ToDecimal(SIETurnover) + SwilConvert.ToDecimal(STTurnover)), "");

            // Section 9b has labels only.
            rt9b.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt9b.Style.GridLines.All = new LineDef(Color.Black);
            rt9b.Cols[4].Visible = false;
            rt9b.Cols[0].Width = .4;
            rt9b.Cols[3].Width = 1;
            rt9b.Cols[2].Width = .4;
            rt9b.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9b.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9b.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt9b, 0, "i.", "Taxable Turnover of sale", "─", "", "");
            GenerateRow(rt9b, 1, "ii.", "Exempted turnover of sale", "─", "", "");
            GenerateRow(rt9b, 2, "iii.", "Tax paid turnover of goods", "─", "", "");
            GenerateRow(rt9b, 3, "iv.", "Sale in Principal's A/c", "─", "", "");
            GenerateRow(rt9b, 4, "v.", "Any other sale amount", "─", "", "");
            GenerateRow(rt9b, 5, "", "Total", "─", "", "");
            GenerateRow(rt9b, 6, "", "Grant Total", "─", "", "");

            // Borderless rows for items 11 to 13. Row 0 is a blank spacer, and row 3 only captions
            // the table that follows.
            rt11to12.Cols[0].Width = .3;
            rt11to12.Cols[1].Width = 2.5;
            rt11to12.Cols[2].Width = .3;
            rt11to12.Cols[4].Visible = false;
            GenerateRow(rt11to12, 0, " ", "", "", "", "");
            GenerateRow(rt11to12, 1, "11.", "Installment of compounding scheme, if any", ":-", "", "");
            GenerateRow(rt11to12, 2, "12.", "Amount of T.D.S", ":-", "", "");
            GenerateRow(rt11to12, 3, "13.", "Tax Payable [in Rupees]", "", "", "");

            // Rows iii and iv have no figures.
            rt13.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt13.Style.GridLines.All = new LineDef(Color.Black);
            rt13.Cols[4].Visible = false;
            rt13.Cols[0].Width = .4;
            rt13.Cols[3].Width = 1;
            rt13.Cols[2].Width = .4;
            rt13.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt13.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt13.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt13, 0, "i.", "Tax on purchase", "─", AnnATax, "");
            GenerateRow(rt13, 1, "ii.", "Tax on sale", "─", AnnBTax, "");
            GenerateRow(rt13, 2, "iii.", "Installment of compounding scheme, if any", "─", "", "");
            GenerateRow(rt13, 3, "iv.", "T.D.S amount", "─", "", "");
            // Tax on sale minus tax on purchase; the blank rows iii and iv are left out. 1200 -
            // 700 gives 500, and 300 - 500 gives -200.
            GenerateRow(rt13, 4, "", "Total", "─", (SwilConvert.ToString(SwilConvert.ToDecimal(AnnBTax) - SwilConvert.ToDecimal(AnnATax))), "");

            rt14.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt14.Style.GridLines.All = new LineDef(Color.Black);
            rt14.Cols[4].Visible = false;
            rt14.Cols[0].Width = .4;
            rt14.Cols[3].Width = 1;
            rt14.Cols[2].Width = .4;
            rt14.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt14.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt14.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Concatenating with "" turns the decimal into text using the current culture.
            GenerateRow(rt14, 0, "i.", "ITC brought forward from previous tax period", "─", "" + InputTaxBF, "");
            // Credit claimed this period is the total less the brought-forward part; with BF 100
            // and a total of 450 this prints 350.
            GenerateRow(rt14, 1, "ii.", "ITC claimed during the tax period", "─", "" + (InputTaxTot - InputTaxBF), "");
            GenerateRow(rt14, 2, "iii.", "Adjustment against tax payable", "─", "", "");
            // Shows the credit left when input tax exceeds output tax, or 0 otherwise.
            GenerateRow(rt14, 3, "iv.", "ITC carried forward to the next tax period, if any", "─", "" + InputTaxCF, "");
            // InputTaxTot already includes BF, so this equals row i plus row ii.
            GenerateRow(rt14, 4, "", "Total", "─", SwilConvert.ToString(InputTaxTot), "");

            rt15.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt15.Style.GridLines.All = new LineDef(Color.Black);
            rt15.Cols[4].Visible = false;
            rt15.Cols[0].Width = .4;
            rt15.Cols[3].Width = 1;
            rt15.Cols[2].Width = .4;
            rt15.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt15.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt15.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Same sale-minus-purchase difference as the section 13 total.
            GenerateRow(rt15, 0, "i.", "Total tax payable (serial no. 13)", "─", SwilConvert.ToString(SwilConvert.ToDecimal(AnnBTax) - SwilConvert.ToDecimal(AnnATax)), "");
            GenerateRow(rt15, 1, "ii.", "ITC adjustment[14(iii)] ", "─", "", "");
            // Row ii is blank and takes no part in the calculation, so net tax prints the same
            // value as row i.
            GenerateRow(rt15, 2, "iii.", "Net tax", "─", "" + (SwilConvert.ToString(SwilConvert.ToDecimal(AnnBTax) - SwilConvert.ToDecimal(AnnATax))), "");

            rt16.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt16.Style.GridLines.All = new LineDef(Color.Black);
            rt16.Cols[4].Visible = false;
            // Rows 3 and 4 let column 1 span the T.C.number and Date columns, so the "Total in
            // figures/words" labels run across both. The spans are set before GenerateRow writes
            // the rows.
            rt16.Cells[3, 1].SpanCols = 2;
            rt16.Cells[4, 1].SpanCols = 2;
            rt16.Cells[3, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cells[4, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt16.Cols[1].Width = 1;
            rt16.Cols[2].Width = 1;
            rt16.Cols[3].Width = 2.3;
            // Right-aligns the amount column of the deposit table; rows 1 and 2 are blank lines
            // for entries.
            rt16.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt16, 0, "Name of the bank/branch", "T.C.number", "Date", "Amount of tax", "");
            GenerateRow(rt16, 1, " ", "", "", "", "");
            GenerateRow(rt16, 2, " ", "", "", "", "");
            GenerateRow(rt16, 3, " ", "Total in figures", "", "", "");
            GenerateRow(rt16, 4, " ", "Total in words", "", "", "");

            // Label column plus one wide text column; columns 2 to 4 are hidden.
            rtAnn.Cols[0].Width = .8;
            rtAnn.Cols[2].Visible = false;
            rtAnn.Cols[3].Visible = false;
            rtAnn.Cols[4].Visible = false;
            rtAnn.Cells[0, 0].Style.FontBold = true;
            // The "\r" breaks put the two annexure lines and the challan line on separate lines
            // inside one cell.
            GenerateRow(rtAnn, 0, "Annxure  ─ ", "A - List of purchase of vat goods against tax invoices.\rB - Sale of vat goods against tax invoice.\rTreasury Challan number____________________/date_____________", "", "", "");
            // Rows 2 and 3 span all five columns, so the rule line and the note run the full
            // width.
            rtSign.Cols[2].Visible = false;
            rtSign.Cols[3].Visible = false;
            rtSign.Cols[4].Visible = false;
            rtSign.Cells[2, 0].SpanCols = 5;
            rtSign.Cells[3, 0].SpanCols = 5;
            GenerateRow(rtSign, 0, "Date -", "Signature -", "", "", "");
            GenerateRow(rtSign, 1, "Place", "Status -", "", "", "");
            GenerateRow(rtSign, 2, "\r────────────────────────────────────────────────────────────────", "", "", "", "");
            GenerateRow(rtSign, 3, "Note ─ This application must be signed by a person who is authorized under rule 32(6) of Uttar Pradesh Value Added Tax Rules, 2008.", "", "", "", "");

            // Gives the tax-type page a border and grid. Row 0 and row 13 span three columns as
            // page headings, and rows 2, 8 and 14 span columns 1 and 2 for group captions.
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[14, 1].SpanCols = 2;
            rtTxType.Cells[13, 0].SpanCols = 3;
            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;
            rtTxType.Cols[3].Visible = false;
            rtTxType.Cols[4].Visible = false;

            // Overrides the centred column-0 style for heading and caption cells, so they sit
            // flush left.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[13, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Heading and caption cells get bold, italic or 13-point text to set them apart from
            // the code rows.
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
            rtTxType.Cells[13, 0].Style.FontBold = true;
            rtTxType.Cells[13, 0].Style.FontSize = 13;
            rtTxType.Cells[13, 0].Style.FontItalic = true;
            rtTxType.Cells[14, 0].Style.FontBold = true;
            rtTxType.Cells[14, 0].Style.FontSize = 13;
            rtTxType.Cells[14, 0].Style.FontItalic = true;
            rtTxType.Cells[14, 1].Style.FontBold = true;
            rtTxType.Cells[14, 1].Style.FontItalic = true;
            rtTxType.Cells[14, 1].Style.FontSize = 13;

            // Rows 0 and 1 are the page heading and the column headings.
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type", "", "");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "", "", "");
            // Concatenates the code strings, so one cell lists every code counted under that
            // label.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, "", "");
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM, "", "");
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP, "", "");
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR, "", "");
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM, "", "");
            GenerateRow(rtTxType, 8, "(b)", "Inter State", "", "", "");
            // Written at index 10 after index 8, so row 9 stays empty.
            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS, "", "");
            GenerateRow(rtTxType, 11, "(ii)", "Against Form  C", SystemClass.General._SIC_IS, "", "");
            GenerateRow(rtTxType, 12, "(iii)", "Without Form  C", SystemClass.General._SIW_IS, "", "");
            // Row 13 is the purchase heading and takes the three-column span set above.
            GenerateRow(rtTxType, 13, "Tax Types for Purchase", "", "", "", "");
            GenerateRow(rtTxType, 14, "(a)", "Within State", "", "", "");
            // Purchase code rows mirror the sale rows from (i) to (v).
            GenerateRow(rtTxType, 15, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, "", "");
            GenerateRow(rtTxType, 16, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM, "", "");
            GenerateRow(rtTxType, 17, "(iii)", "Tax on MRP", SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_MRP, "", "");
            GenerateRow(rtTxType, 18, "(iv)", "Stock Transfer", SystemClass.General._PURCH_TR, "", "");
            GenerateRow(rtTxType, 19, "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM, "", "");
        }
        /// <summary>
        /// Writes tax-type code strings into the amount fields and lays out rt8 and rt10 at fixed
        /// rows 0 to 13, one row per band without categories. The total rows print whatever
        /// TotalAmount and TotalTax hold when this runs.
        /// </summary>
        public void PrintTaxTypes()
        {
            //Turover of Sales
            AnnBSales =  SystemClass.General._SALES_REM + SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
            // Both the amount and the tax cell of each band get the same code string.
            AnnBTax =  SystemClass.General._SALES_REM + SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
            ExemptedTurnover =  SystemClass.General._EXSALES_TR + SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_MRP;
            STTurnover =  SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH;
            SCTurnover =  SystemClass.General._SALES_COM;
            SICTurnover =  SystemClass.General._SIC_IS;
            SIWTurnover =  SystemClass.General._SIW_IS;
            SIETurnover = SystemClass.General._SIE_IS;
            OnePerVatTurnover =  SystemClass.General._SALES_V1;
            OnePerVatTax = SystemClass.General._SALES_V1;
            FourPerVatTurnover =  SystemClass.General._SALES_V4;
            FourPerVatTax =  SystemClass.General._SALES_V4;
            TwelvePerVatTurnover =  SystemClass.General._SALES_V125;
            TwelvePerVatTax =  SystemClass.General._SALES_V125;

            // Same styling as the sale table in ViewData.
            rt10.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt10.Style.GridLines.All = new LineDef(Color.Black);
            rt10.Cols[0].Width = .4;
            rt10.Cols[1].Width = 1.5;
            rt10.Cols[3].Width = 1;
            rt10.Cols[4].Width = 1;
            rt10.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt10.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt10.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt10, 0, "Sl.No.", "Rate of tax", "Commodity", "Sale Amount", "Tax");
            GenerateRow(rt10, 1, "", "Vat Goods:-", "", "", "");
            // One row per band using the stored code strings, under the same rate labels as the
            // amount version.
            GenerateRow(rt10, 2, "i", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "", OnePerVatTurnover, OnePerVatTax);
            GenerateRow(rt10, 3, "ii", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "", FourPerVatTurnover, FourPerVatTax);
            GenerateRow(rt10, 4, "iii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "", TwelvePerVatTurnover, TwelvePerVatTax);
            // Prints the current TotalAmount and TotalTax values, which this method does not set.
            GenerateRow(rt10, 5, "", "Total", "", TotalAmount.ToString(), TotalTax.ToString());
            GenerateRow(rt10, 6, "", "Non Vat Goods:-", "", "", "");
            GenerateRow(rt10, 7, "i", "20%", "", "", "");
            GenerateRow(rt10, 8, "ii", "21%", "", "", "");
            GenerateRow(rt10, 9, "iii", "26%", "", "", "");
            GenerateRow(rt10, 10, "iv", "32.5%", "", "", "");
            GenerateRow(rt10, 11, "v", ".......%", "", "", "");
            GenerateRow(rt10, 12, "", "", "Total", "", "");
            GenerateRow(rt10, 13, "", "", "[ Vat and Non Vat ] Grant Total", TotalAmount.ToString(), TotalTax.ToString());

            //Turover of Purchase
            AnnAPurchase = SystemClass.General._PURCH_REM + SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP;
            // Purchase fields also receive code strings, matching the groupings the purchase
            // queries in ViewData use.
            AnnATax =  SystemClass.General._PURCH_REM + SystemClass.General._PURCH_VAT + SystemClass.General._PURCH_MRP;
            ExemptedPurchase =  SystemClass.General._EXPURCH_TR + SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP;
            PTPurchase =  SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 + SystemClass.General._PURCH_TOTH;
            PCPurchase =  SystemClass.General._PURCH_COM;
            OnePerVatPurchase =  SystemClass.General._PURCH_V1;
            OnePerVatPurTax = SystemClass.General._PURCH_V1;
            FourPerVatPurchase =  SystemClass.General._PURCH_V4;
            FourPerVatPurTax = SystemClass.General._PURCH_V4;
            TwelvePerVatPurchase =  SystemClass.General._PURCH_V125;
            TwelvePerVatPurTax =  SystemClass.General._PURCH_V125;

            // Same styling as the purchase table in ViewData.
            rt8.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rt8.Style.GridLines.All = new LineDef(Color.Black);
            rt8.Cols[0].Width = .4;
            rt8.Cols[1].Width = 1.5;
            rt8.Cols[3].Width = 1;
            rt8.Cols[4].Width = 1;
            rt8.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rt8, 0, "Sl.No.", "Rate of tax", "Commodity", "Turnover of purchase", "Tax");
            GenerateRow(rt8, 1, "", "Vat Goods:-", "", "", "");
            // One code row per purchase band at fixed indices 2 to 4.
            GenerateRow(rt8, 2, "i", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "", OnePerVatPurchase, OnePerVatPurTax);
            GenerateRow(rt8, 3, "ii", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "", FourPerVatPurchase, FourPerVatPurTax);
            GenerateRow(rt8, 4, "iii", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "", TwelvePerVatPurchase, TwelvePerVatPurTax);
            GenerateRow(rt8, 5, "", "Total", "", TotalAmount.ToString(), TotalTax.ToString());
            GenerateRow(rt8, 6, "", "Non Vat Goods:-", "", "", "");
            GenerateRow(rt8, 7, "i", "20%", "", "", "");
            GenerateRow(rt8, 8, "ii", "21%", "", "", "");
            GenerateRow(rt8, 9, "iii", "26%", "", "", "");
            GenerateRow(rt8, 10, "iv", "32.5%", "", "", "");
            GenerateRow(rt8, 11, "v", ".......%", "", "", "");
            GenerateRow(rt8, 12, "", "", "Total", "", "");
            GenerateRow(rt8, 13, "", "", "Grant Total", TotalAmount.ToString(), TotalTax.ToString());
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only during an explicit dispose; the base class
            // disposal runs in both cases.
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VATForm24UP";
            this.Text = "VAT Form - 24";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
