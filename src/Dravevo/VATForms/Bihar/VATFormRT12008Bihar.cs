using System;
using C1.C1Preview;
using ZenroLor;
using SystemClass;
using wsTrekkerWinServices;
using System.Data;
using GeneralClass;

namespace Dravevo.VATForms.Bihar
{
    /// <summary>
    /// Members used here but not declared, such as dtpFromDate, dtpToDate, c1PrintDocument1,
    /// tsbTaxDetail, RptName, GenerateRow and ShowPreview, come from BaseVATFormNew. This class
    /// overrides SetFormLoad, ViewData and PostViewData and adds PrintForm and PrintTaxTypes of its
    /// own.
    /// </summary>
    public class VATFormRT12008Bihar : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three service objects are created with the form and reused for every query.
        /// objwsVatForms serves all turnover and per-party queries, while the customer and vendor
        /// objects supply only the party lists and licence tables read in ViewData.
        /// </summary>
        wsVatForms objwsVatForms = new wsVatForms();
        wsCustomerService objwsCustomer = new wsCustomerService();
        wsVendorServices objwsVendor = new wsVendorServices();

        #region Declaration
        /// <summary>
        /// The render objects below are field initializers, so each one exists once per form and is
        /// placed in the preview arrays by reference. Texts with an explicit font and alignment are
        /// section headings, and plain texts use the document's default style.
        /// </summary>
        RenderText rtxtVat1 = new RenderText("FORM RT - I", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtVat2 = new RenderText("Quarterly Return under section 24 of the Bihar Value Added Tax Act,2005", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// The trailing \r pairs add blank lines below the heading, so the spacing comes from the
        /// text itself and not from a style setting.
        /// </summary>
        RenderText rtxtRule = new RenderText("[See Rule 19(2)]\r" + "\r", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);

        /// <summary>
        /// The company name is read from the global setting once, when the form is constructed. A
        /// change to that global after the form exists does not reach this heading.
        /// </summary>
        RenderText rtxtDLName = new RenderText("Name of Dealer & Style of Business : " + SystemClass.General.gblstrCompanyName);
        /// <summary>
        /// Left empty here because its text depends on the chosen dates and the licence number.
        /// PrintForm sets it on each run.
        /// </summary>
        RenderText rtxtDLTIN = new RenderText();

        /// <summary>
        /// Each Part has a bold heading paired with a table. The tables start empty and get their
        /// columns, widths and rows only when PrintForm runs.
        /// </summary>
        RenderText rtxtPartI = new RenderText("Part I (Details of Turnover/Transfers)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtPartI = new RenderTable();
        RenderText rtxtPartII = new RenderText("\r" + "Part II(Output Tax)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtPartII = new RenderTable();
        RenderText rtxtPartIII = new RenderText("\r" + "Part III(Details of purchase/receipts)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtPartIII = new RenderTable();
        RenderText rtxtPartIV = new RenderText("\r" + "Part IV(Input Tax Credit and Tax payable)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtPartIV = new RenderTable();
        RenderText rtxtPartV = new RenderText("\r" + "Part V(Payment Details)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtPartV = new RenderTable();


        /// <summary>
        /// Printed after Part V and before the first signature block. The text refers to columns 24
        /// and 26, which match the line numbers of the Part IV and Part V rows written in
        /// PrintForm.
        /// </summary>
        RenderText rtxtDeclaration = new RenderText("\r" + "I declare that the statements furnished in this return are based upon true and complete accounts and tax payable as indicated in column 24 has been paid by Treasury Challan or in the mode indicated in column 26 and that the challans and/or deduction certificates in form C-II in respect of the said payments/deductions are exclosed herewith by way evidence." + "\r" + "\r" + "I declare further that the statements made and particulars furnished in and with this return in my capacity as a Sales Tax Registered Dealer are correct  and complete to the best of my knowledge and belief, and that I am competent to sign and submit this return." + "\r" + "\r");
        /// <summary>
        /// Two rows by two columns of labels, filled directly through Cells in PrintForm and not
        /// through GenerateRow.
        /// </summary>
        RenderTable rtSign = new RenderTable();

        RenderText rtxtBoxA = new RenderText("\r" + "Box A(other alowable deduction)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtBoxA = new RenderTable();

        /// <summary>
        /// Box B is split into a registered table and an unregistered table, each with its own
        /// subheading and footer note. Line III is a text line with no table and no amount.
        /// </summary>
        RenderText rtxtBoxB = new RenderText("\r" + "Box - B(Dealer wise sale of other taxable goods at line 9(v) above)", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Subheading for the registered table. The \r pairs leave space between it and the table.
        /// </summary>
        RenderText rtxtBoxBReg = new RenderText("I. Sales to registered dealers :" + "\r" + "\r");
        /// <summary>
        /// Rows 0 and 1 are the headers written by PrintForm, and the rows from 2 on are the party
        /// rows and the total written by ViewData. ViewData clears all rows before writing and runs
        /// before PrintForm, so the headers are written last into the two empty top rows.
        /// </summary>
        RenderTable rtBoxBReg = new RenderTable();
        /// <summary>
        /// Printed directly after the registered table, following the order of the preview array.
        /// </summary>
        RenderText rtxtBoxBRegFooter = new RenderText("Note: Use additional sheets if required");

        RenderText rtxtBoxBUnReg = new RenderText("\r" + "II. Sales to unregistered dealers :" + "\r" + "\r");
        /// <summary>
        /// Unregistered table with the same two header rows, then one row per customer that has no
        /// licence number, then the Total row.
        /// </summary>
        RenderTable rtBoxBUnReg = new RenderTable();
        RenderText rtxtBoxBUnregFooter = new RenderText("Note: Use additional sheets if required");
        /// <summary>
        /// Text only; nothing in the code adds a figure for sales to consumers.
        /// </summary>
        RenderText rtxtBoxBIII = new RenderText("\r" + "III. Sale to consumers(Rs.)");

        /// <summary>
        /// Box C mirrors Box B for purchases from vendors. Its registered table has a different
        /// shape: an extra Schedule IV column and no hidden column.
        /// </summary>
        RenderText rtxtBoxC = new RenderText("\r" + "Box - C(Dealer wise purchase of other taxable goods at line 11(i) excluding schedule I and schedule IV goods(other than liqior))", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderText rtxtBoxCReg = new RenderText("I. Purchases from registered dealers :" + "\r" + "\r");
        /// <summary>
        /// Filled the same way as the Box B tables: ViewData writes party rows from row 2 and
        /// PrintForm writes the two header rows.
        /// </summary>
        RenderTable rtBoxCReg = new RenderTable();
        RenderText rtxtBoxCRegFooter = new RenderText("Note: Use additional sheets if required");

        RenderText rtxtBoxCUnReg = new RenderText("\r" + "II. Purchases from unregistered dealers :" + "\r" + "\r");
        RenderTable rtBoxCUnReg = new RenderTable();
        RenderText rtxtBoxCUnregFooter = new RenderText("Note: Use additional sheets if required");

        /// <summary>
        /// Box D has a fixed list of reverse-credit lines, and all of them print with empty
        /// amounts.
        /// </summary>
        RenderText rtxtBoxD = new RenderText("\r" + "Box - D(Reverse Credit)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtBoxD = new RenderTable();

        /// <summary>
        /// Box E is a grid with five numbered rows and empty amount cells; no query feeds it.
        /// </summary>
        RenderText rtxtBoxE = new RenderText("\r" + "Box E-1/E-2(Dealer wise sale of Ms,HSD,Nature Gas and ATF)" +
            "[Total of Box E-2 to be taken to line 9(i) and total of Box E-2 to be taken to line(ii) of Box A]" + "\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtBoxE = new RenderTable();

        /// <summary>
        /// Box F lists statutory form types with empty number, period and value cells.
        /// </summary>
        RenderText rtxtBoxF = new RenderText("\r" + "Box - F(Details of statutory forms submitted in support of claims)\r" + "\r", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtBoxF = new RenderTable();

        /// <summary>
        /// Second declaration, printed after all the Boxes and followed by its own signature table.
        /// </summary>
        RenderText rtxtDeclaration1 = new RenderText("\r" + "I declare that the statements furnished in this return and the various Boxes thereto are based upon true and complete accounts." + "\r" + "\r" + "I declare further that the statement made and particular furnished in and this return in my capacity as sales tax Registered dealer are correct and complete to the best of my knowledge and belief and that I am competent to sign and submit this return." + "\r" + "\r");
        RenderTable rtSign1 = new RenderTable();

        /// <summary>
        /// Scratch table for the turnover queries at the top of ViewData. Each query replaces it,
        /// and only its first row is read before the next query runs.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// dtParty and dtTin hold the customer list and the customer licence rows during the sales
        /// loop. They are then replaced by the vendor list and the vendor licence rows for the
        /// purchase loop.
        /// </summary>
        DataTable dtParty = new DataTable();
        DataTable dtTin = new DataTable();

        /// <summary>
        /// Per-party detail at the three VAT rates. These tables hold sales rows during the
        /// customer loop and purchase rows during the vendor loop, and Compute filters them by
        /// PartyID.
        /// </summary>
        DataTable dtOnePer = new DataTable();
        DataTable dtFourPer = new DataTable();
        DataTable dtTwelvePer = new DataTable();

        /// <summary>
        /// The amounts below are kept as strings because they go straight into GenerateRow cells.
        /// Sums in PrintForm convert them back with SwilConvert.ToDecimal.
        /// </summary>
        string GrossTurnover;
        string ISTurnover;
        string StkTrnTurnover;
        string ExportTurnover;
        string MRPTurnover;
        string MRPTax;
        string BoxATurnover;

        /// <summary>
        /// Rate-wise sales turnover and tax for Part II. The turnover fields also serve as
        /// per-customer values inside the customer loop, while the tax fields are set only once in
        /// ViewData.
        /// </summary>
        string FourPerVatTurnover;
        string FourPerVatTax;
        string TwelvePerVatTurnover;
        string TwelvePerVatTax;
        string OnePerVatTurnover;
        string OnePerVatTax;

        /// <summary>
        /// Working values for the current loop iteration. Party, Tin and Address go into the
        /// printed row.
        /// </summary>
        string Party;

        string Tin;
        string Address;
        /// <summary>
        /// Separate counters for the registered and the unregistered table, so each table numbers
        /// its rows on its own, starting at 1.
        /// </summary>
        int SerialNo;
        int SerialNoU;
        /// <summary>
        /// Read as Int64 from the PKID column and then written into the Compute filter strings.
        /// </summary>
        long PartyID;
        /// <summary>
        /// TotOnePerR to TotTotR add up the rows printed in the registered table, and the fields
        /// ending in U add up the unregistered table. ViewData resets them before each loop, so the
        /// same fields serve Box B and then Box C.
        /// </summary>
        decimal TotOnePerR;
        decimal TotFourPerR;
        decimal TotTwelvePerR;
        decimal TotTotR;

        decimal TotOnePerU;
        decimal TotFourPerU;
        decimal TotTwelvePerU;
        decimal TotTotU;

        string SRTurnover;

        /// <summary>
        /// Purchase and stock-transfer totals for Part III lines (ii) to (iv). No loop changes
        /// these, so they keep the values from their queries.
        /// </summary>
        string StkTrn1Purchase;
        string StkTrn4Purchase;
        string StkTrn125Purchase;
        string ISStkTrn1Purchase;
        string ISStkTrn4Purchase;
        string ISStkTrn125Purchase;
        string IS1Purchase;
        string IS4Purchase;



        /// <summary>
        /// Rate-wise purchase totals for Part III line (i). The vendor loop also uses them as
        /// per-vendor values.
        /// </summary>
        string OnePerVatPurchase;
        string FourPerVatPurchase;
        string TwelvePerVatPurchase;

        /// <summary>
        /// Heading and table for the tax-type appendix, which goes to ShowPreview as the second
        /// array.
        /// </summary>
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used" + "\r" + "\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtTxType = new RenderTable();
        #endregion

        /// <summary>
        /// Disposes the designer container when one has been set, then lets the base class release
        /// the rest.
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
        /// Sets the window size and title. SetFormLoad reuses the title to build the report name,
        /// so changing the title also changes RptName.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATFormRT12008Bihar";
            this.Text = "VAT Form RT - 1 (2008)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Constructor...
        public VATFormRT12008Bihar()
        {
            // The parameterless constructor only lays out the form.
            InitializeComponent();
        }
        /// <summary>
        /// Same layout as the parameterless constructor, with the given object stored in Tag
        /// afterwards.
        /// </summary>
        public VATFormRT12008Bihar(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        public override void SetFormLoad()
        {
            // The base setup runs first, so the margins set next replace any margins the base
            // applied to the print document.
            base.SetFormLoad();
            // Left and right margins are cast to Unit from plain numbers.
            c1PrintDocument1.PageLayout.PageSettings.LeftMargin = (Unit)0.30;
            c1PrintDocument1.PageLayout.PageSettings.RightMargin = (Unit)0.40;
            // For example, with the title from InitializeComponent the report name becomes "VAT
            // Form RT - 1 (2008)(Bihar)".
            RptName = this.Text + "(Bihar)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// Fills the string fields from the tax-type queries and writes the party rows and totals
        /// into the Box B and Box C tables. It must finish before PostViewData, because PrintForm
        /// reads the fields it sets.
        /// </summary>
        public override void ViewData()
        {
            // Rows.Delete(0, Count) removes every row, headers included, so a second run does not
            // leave old party rows below the new ones. The Part tables are not cleared because
            // PrintForm rewrites the same fixed row indices each time.
            rtBoxBReg.Rows.Delete(0, rtBoxBReg.Rows.Count);
            rtBoxBUnReg.Rows.Delete(0, rtBoxBUnReg.Rows.Count);
            rtBoxCReg.Rows.Delete(0, rtBoxCReg.Rows.Count);
            rtBoxCUnReg.Rows.Delete(0, rtBoxCUnReg.Rows.Count);

            #region Calculation

            // Every query passes the day after the To date as the upper bound, so the whole last
            // day is included; this assumes the service treats the end as exclusive.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Amounts are rounded to two places and then kept as strings, so later sums parse them
            // back with ToDecimal.
            GrossTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Inter-state turnover is one query over the concatenated tax-type codes. The export
            // code _SIE_IS is not in the list and is fetched separately for line 5.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS + SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS
                + SystemClass.General._SI4_IS + SystemClass.General._SIW_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Each result is read from Rows[0] without a row check, so each call is expected to
            // return one summary row even when nothing matches. Math.Round on a decimal rounds
            // half to even, so 1234.565 becomes 1234.56 and 1234.575 becomes 1234.58.
            ISTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            StkTrnTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ExportTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_MRP,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Turnover and tax both come from the same result row and fill Part II line (vi).
            MRPTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            MRPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            // Set here and not only at declaration, so every run starts from "0.00" even after
            // PrintTaxTypes has emptied it.
            BoxATurnover = "0.00";

            // These three rate-wise totals feed Part II line 9, but the customer loop below
            // overwrites them. PrintForm runs after that loop, so Part II shows the values from
            // the last customer processed.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            // Each tax field comes from the same row as its turnover. The loop below does not
            // touch the tax fields, so Part II's tax column keeps these totals.
            OnePerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerVatTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerVatTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //INPUT
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesReturn", SystemClass.General._GROSS_SALES,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SRTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // The purchase totals at the three VAT rates are likewise overwritten by the vendor
            // loop. Part III line 11(i) then shows the last vendor's values, not the grand total.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            FourPerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            TwelvePerVatPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PI1_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Inter-state purchases are queried at two codes, so Part III line (ii) shows them
            // with the third rate cell blank.
            IS1Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PI4_IS,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            IS4Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Inter-state stock-transfer receipts at three codes, for Part III line (iv).
            ISStkTrn1Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISStkTrn4Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIT_IS_V125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            ISStkTrn125Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_T1,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Within-state stock-transfer receipts at three codes, for Part III line (iii).
            StkTrn1Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_T4,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            StkTrn4Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_T125,
                GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // This is the last summary query. Everything after it works party by party.
            StkTrn125Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            //Sales Persons
            dtParty = objwsCustomer.wsGetAllCustomer().Tables["Transaction"];
            // A second call to wsGetAllCustomer supplies the licence table, and each table is
            // picked out of the returned DataSet by name.
            dtTin = objwsCustomer.wsGetAllCustomer().Tables["LicDetail"];

            // These per-party tables are filtered in memory by PartyID for each customer, so only
            // three service calls are made however many customers there are.
            dtOnePer = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            dtFourPer = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            dtTwelvePer = objwsVatForms.wsGetSuppWiseDetail("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            // The serial numbers start at 1 because rows 0 and 1 of each Box table are the two
            // header rows that PrintForm writes. The row index passed is SerialNo + 1, so customer
            // n lands on row n + 1.
            SerialNo = 1;
            SerialNoU = 1;
            // The totals restart at zero on each run. Without this, a repeated ViewData would add
            // this run's amounts to the previous run's.
            TotOnePerR = 0;
            TotFourPerR = 0;
            TotTwelvePerR = 0;
            TotTotR = 0;

            TotOnePerU = 0;
            TotFourPerU = 0;
            TotTwelvePerU = 0;
            TotTotU = 0;

            // Each customer goes to exactly one list. A customer with a licence number goes to
            // registered (Box B-I), any other to unregistered (Box B-II).
            for (int i = 0; i < dtParty.Rows.Count; i++)
            {
                // The party name comes from the Customer column and the key from PKID. The same
                // PKID drives both the licence lookup and the per-rate filters.
                Party = dtParty.Rows[i]["Customer"].ToString();
                PartyID = SwilConvert.ToInt64(dtParty.Rows[i]["PKID"]);
                // Cleared for every party, so an address built for one customer is never carried
                // into the next unregistered row.
                Address = "";
                // Max(No) gives DBNull when the customer has no licence row. The check below
                // relies on SwilConvert.ToString turning that into an empty string.
                Tin = SwilConvert.ToString(dtTin.Compute("Max(No)", "FKCustomerID= " + SwilConvert.ToDecimal(dtParty.Rows[i]["PKID"])));

                // Compute returns DBNull when no row matches, which becomes "" and is then
                // replaced by "0.00". For example, a customer with no 1% sales gets "0.00" in that
                // column. Each Compute runs twice, once for the test and once for the value.
                OnePerVatTurnover = SwilConvert.ToString(dtOnePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'")) == "" ? "0.00" : SwilConvert.ToString(dtOnePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'"));
                // The filter quotes the ID, for example PartyID= '42'. These per-party sums are
                // printed as SwilConvert.ToString gives them and are not rounded like the summary
                // totals.
                FourPerVatTurnover = SwilConvert.ToString(dtFourPer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'")) == "" ? "0.00" : SwilConvert.ToString(dtFourPer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'"));
                TwelvePerVatTurnover = SwilConvert.ToString(dtTwelvePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'")) == "" ? "0.00" : SwilConvert.ToString(dtTwelvePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'"));

                // Tin comes from Max(No), so a customer with several licence rows is shown with
                // the largest No value.
                if (Tin != "")
                {
                    // Customers with zero turnover at all three rates are left out, so the serial
                    // numbers stay contiguous.
                    if (SwilConvert.ToDecimal(OnePerVatTurnover) != 0 || SwilConvert.ToDecimal(FourPerVatTurnover) != 0 || SwilConvert.ToDecimal(TwelvePerVatTurnover) != 0)
                    {
                        // The totals grow only for rows that are printed, so each Total row equals
                        // the sum of the party rows above it.
                        TotOnePerR = TotOnePerR + SwilConvert.ToDecimal(OnePerVatTurnover);
                        TotFourPerR = TotFourPerR + SwilConvert.ToDecimal(FourPerVatTurnover);
                        TotTwelvePerR = TotTwelvePerR + SwilConvert.ToDecimal(TwelvePerVatTurnover);
                        // Each row total and the grand total add the three rate columns, for
                        // example 100.00 + 250.00 + 0.00 = 350.00. The "free of cost" column is
                        // always blank and adds nothing.
                        TotTotR = TotTotR + (SwilConvert.ToDecimal(OnePerVatTurnover)) + (SwilConvert.ToDecimal(FourPerVatTurnover)) + (SwilConvert.ToDecimal(TwelvePerVatTurnover));

                        // SerialNo++ inside the array moves the counter after the row index
                        // (SerialNo + 1) has already been evaluated. Row and printed number stay
                        // one apart this way.
                        GenerateRow(rtBoxBReg, SerialNo + 1, new string[] { 
                        SwilConvert.ToString(SerialNo++) + ".", 
                        Party, 
                        Tin, 
                        OnePerVatTurnover, 
                        FourPerVatTurnover, 
                        TwelvePerVatTurnover, 
                        "", 
                        SwilConvert.ToString((SwilConvert.ToDecimal(OnePerVatTurnover)) + (SwilConvert.ToDecimal(FourPerVatTurnover)) + (SwilConvert.ToDecimal(TwelvePerVatTurnover))),
                        "" });
                    }
                }
                else
                {
                    // Same non-zero test as the registered branch. Numbering uses SerialNoU, which
                    // is independent of SerialNo, so Box B-II starts at 1 whatever Box B-I holds.
                    if (SwilConvert.ToDecimal(OnePerVatTurnover) != 0 || SwilConvert.ToDecimal(FourPerVatTurnover) != 0 || SwilConvert.ToDecimal(TwelvePerVatTurnover) != 0)
                    {
                        // The address is built as Address, then ",Station", then "-PinCode". A pin
                        // of "0" is treated as missing. With an empty address the result starts
                        // with a comma, for example ",Patna-800001".
                        if (dtParty.Rows[i]["Address"].ToString().Trim() != "")
                        {
                            // The test trims the address, but the stored value is untrimmed. An
                            // address made only of spaces is left out, and any other address keeps
                            // its own spacing.
                            Address = dtParty.Rows[i]["Address"].ToString();
                        }
                        // Station is tested without trimming, so a Station made of spaces still
                        // adds a comma followed by those spaces.
                        if (dtParty.Rows[i]["Station"].ToString() != "")
                        {
                            Address = Address + "," + dtParty.Rows[i]["Station"].ToString();
                        }
                        // For example, Address "Main Road", Station "Patna" and PinCode "0" give
                        // "Main Road,Patna" with no pin.
                        if (dtParty.Rows[i]["PinCode"].ToString() != "0" && dtParty.Rows[i]["PinCode"].ToString() != "")
                        {
                            Address = Address + "-" + dtParty.Rows[i]["PinCode"].ToString();
                        }
                        // Unregistered totals are kept apart from the registered ones, so each
                        // table's Total row covers only its own parties.
                        TotOnePerU = TotOnePerU + SwilConvert.ToDecimal(OnePerVatTurnover);
                        TotFourPerU = TotFourPerU + SwilConvert.ToDecimal(FourPerVatTurnover);
                        TotTwelvePerU = TotTwelvePerU + SwilConvert.ToDecimal(TwelvePerVatTurnover);
                        TotTotU = TotTotU + (SwilConvert.ToDecimal(OnePerVatTurnover)) + (SwilConvert.ToDecimal(FourPerVatTurnover)) + (SwilConvert.ToDecimal(TwelvePerVatTurnover));

                        // The unregistered row puts the built address where the registered row
                        // puts the TIN. The other columns are the same.
                        GenerateRow(rtBoxBUnReg, SerialNoU + 1, new string[] { 
                        SwilConvert.ToString(SerialNoU++) + ".", 
                        Party, 
                        Address, 
                        OnePerVatTurnover, 
                        FourPerVatTurnover, 
                        TwelvePerVatTurnover, 
                        "", 
                        SwilConvert.ToString((SwilConvert.ToDecimal(OnePerVatTurnover)) + (SwilConvert.ToDecimal(FourPerVatTurnover)) + (SwilConvert.ToDecimal(TwelvePerVatTurnover))),
                        "" });
                    }
                }
            }
            // The total row goes on the first free row after the last party. With no qualifying
            // party it lands on row 2, right after the headers.
            GenerateRow(rtBoxBReg, SerialNo + 1, new string[] { 
                        "",
                        "",
                        "Total ─>", 
                        TotOnePerR.ToString(), 
                        TotFourPerR.ToString(), 
                        TotTwelvePerR.ToString(), 
                        "", 
                        TotTotR.ToString(),
                        "" });

            // The unregistered Total row follows its own counter, so the two tables can end at
            // different rows.
            GenerateRow(rtBoxBUnReg, SerialNoU + 1, new string[] { 
                        "",
                        "",
                        "Total ─>", 
                        TotOnePerU.ToString(), 
                        TotFourPerU.ToString(), 
                        TotTwelvePerU.ToString(), 
                        "", 
                        TotTotU.ToString(),
                        "" });

            //Purchase Persons
            TotOnePerR = 0;
            // Cleared before the vendor loop. Otherwise the Box C totals would start from the Box
            // B sums.
            TotFourPerR = 0;
            TotTwelvePerR = 0;
            TotTotR = 0;

            TotOnePerU = 0;
            TotFourPerU = 0;
            TotTwelvePerU = 0;
            TotTotU = 0;

            // The vendor licence numbers come from the "Detail" table keyed by FKVendorID.
            // Customers use "LicDetail" keyed by FKCustomerID.
            dtParty = objwsVendor.wsGetAllVendor().Tables["Transaction"];
            // As with customers, two separate calls fetch the vendor list and its licence table.
            dtTin = objwsVendor.wsGetAllVendor().Tables["Detail"];

            // Purchase detail replaces the sales detail in the same fields, so these must be
            // fetched after the customer loop has finished.
            dtOnePer = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            dtFourPer = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            dtTwelvePer = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];

            // The serials restart at 1 so Box C rows also begin at row 2, below their headers.
            SerialNo = 1;
            SerialNoU = 1;
            // Same pattern as the customer loop: vendors with a licence number go to Box C-I, all
            // others go to Box C-II, and vendors with no purchases at the three rates are skipped.
            for (int i = 0; i < dtParty.Rows.Count; i++)
            {
                // The vendor name column is Vendor, where the customer list used Customer.
                Party = dtParty.Rows[i]["Vendor"].ToString();
                Address = "";
                PartyID = SwilConvert.ToInt64(dtParty.Rows[i]["PKID"]);
                // Vendor licence rows are matched on FKVendorID. Max(No) picks the largest No when
                // a vendor has several rows.
                Tin = SwilConvert.ToString(dtTin.Compute("Max(No)", "FKVendorID= " + SwilConvert.ToDecimal(dtParty.Rows[i]["PKID"])));

                // An empty Compute result becomes "0.00", the same as in the customer loop.
                OnePerVatPurchase = SwilConvert.ToString(dtOnePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'")) == "" ? "0.00" : SwilConvert.ToString(dtOnePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'"));
                FourPerVatPurchase = SwilConvert.ToString(dtFourPer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'")) == "" ? "0.00" : SwilConvert.ToString(dtFourPer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'"));
                TwelvePerVatPurchase = SwilConvert.ToString(dtTwelvePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'")) == "" ? "0.00" : SwilConvert.ToString(dtTwelvePer.Compute("Sum(VoucherAmt)", "PartyID= '" + PartyID + "'"));

                if (Tin != "")
                {
                    // A vendor is skipped only when all three rates are zero. Any single non-zero
                    // rate prints the row.
                    if (SwilConvert.ToDecimal(OnePerVatPurchase) != 0 || SwilConvert.ToDecimal(FourPerVatPurchase) != 0 || SwilConvert.ToDecimal(TwelvePerVatPurchase) != 0)
                    {
                        // Registered totals for Box C-I. They feed only the Total row below and no
                        // Part.
                        TotOnePerR = TotOnePerR + SwilConvert.ToDecimal(OnePerVatPurchase);
                        TotFourPerR = TotFourPerR + SwilConvert.ToDecimal(FourPerVatPurchase);
                        TotTwelvePerR = TotTwelvePerR + SwilConvert.ToDecimal(TwelvePerVatPurchase);
                        TotTotR = TotTotR + (SwilConvert.ToDecimal(OnePerVatPurchase)) + (SwilConvert.ToDecimal(FourPerVatPurchase)) + (SwilConvert.ToDecimal(TwelvePerVatPurchase));

                        // Box C-I has an extra Schedule IV column at index 3, left blank, so the
                        // rate values shift one column right compared with Box C-II and Box B.
                        GenerateRow(rtBoxCReg, SerialNo + 1, new string[] { 
                        SwilConvert.ToString(SerialNo++) + ".",
                        Party, 
                        Tin, 
                        "",
                        OnePerVatPurchase, 
                        FourPerVatPurchase, 
                        TwelvePerVatPurchase,
                        "", 
                        SwilConvert.ToString((SwilConvert.ToDecimal(OnePerVatPurchase)) + (SwilConvert.ToDecimal(FourPerVatPurchase)) + (SwilConvert.ToDecimal(TwelvePerVatPurchase)))
                        });
                    }
                }
                else
                {
                    if (SwilConvert.ToDecimal(OnePerVatPurchase) != 0 || SwilConvert.ToDecimal(FourPerVatPurchase) != 0 || SwilConvert.ToDecimal(TwelvePerVatPurchase) != 0)
                    {
                        if (dtParty.Rows[i]["Address"].ToString().Trim() != "")
                        {
                            // Address building here matches the customer loop, including the
                            // leading comma when the address is blank.
                            Address = dtParty.Rows[i]["Address"].ToString();
                        }
                        if (dtParty.Rows[i]["Station"].ToString() != "")
                        {
                            Address = Address + "," + dtParty.Rows[i]["Station"].ToString();
                        }
                        if (dtParty.Rows[i]["PinCode"].ToString() != "0" && dtParty.Rows[i]["PinCode"].ToString() != "")
                        {
                            Address = Address + "-" + dtParty.Rows[i]["PinCode"].ToString();
                        }
                        // Unregistered purchase totals for the Box C-II Total row.
                        TotOnePerU = TotOnePerU + SwilConvert.ToDecimal(OnePerVatPurchase);
                        TotFourPerU = TotFourPerU + SwilConvert.ToDecimal(FourPerVatPurchase);
                        TotTwelvePerU = TotTwelvePerU + SwilConvert.ToDecimal(TwelvePerVatPurchase);
                        TotTotU = TotTotU + (SwilConvert.ToDecimal(OnePerVatPurchase)) + (SwilConvert.ToDecimal(FourPerVatPurchase)) + (SwilConvert.ToDecimal(TwelvePerVatPurchase));

                        // Box C-II has the same nine-value shape as Box B, and PrintForm hides
                        // column 8.
                        GenerateRow(rtBoxCUnReg, SerialNoU + 1, new string[] { 
                        SwilConvert.ToString(SerialNoU++) + ".",
                        Party, 
                        Address, 
                        OnePerVatPurchase, 
                        FourPerVatPurchase, 
                        TwelvePerVatPurchase, 
                        "",
                        SwilConvert.ToString((SwilConvert.ToDecimal(OnePerVatPurchase)) + (SwilConvert.ToDecimal(FourPerVatPurchase)) + (SwilConvert.ToDecimal(TwelvePerVatPurchase))), 
                        ""
                        });
                    }
                }
            }

            // The registered total row keeps the extra blank column so its totals line up under
            // the shifted rate columns.
            GenerateRow(rtBoxCReg, SerialNo + 1, new string[] { 
                        "",
                        "",
                        "Total ─>", 
                        "",
                        TotOnePerR.ToString(), 
                        TotFourPerR.ToString(), 
                        TotTwelvePerR.ToString(),
                        "", 
                        TotTotR.ToString()});

            // Box C-II's total row uses the Box B layout, without the extra blank column that Box
            // C-I needs.
            GenerateRow(rtBoxCUnReg, SerialNoU + 1, new string[] { 
                        "",
                        "",
                        "Total ─>", 
                        TotOnePerU.ToString(), 
                        TotFourPerU.ToString(), 
                        TotTwelvePerU.ToString(), 
                        "", 
                        TotTotU.ToString(),
                        ""});

            #endregion Calculation
        }

        /// <summary>
        /// PrintForm has to fill every table before the arrays are built and passed to ShowPreview.
        /// The order of ReportObject4 is the printed order of the return. ReportObject5 is the
        /// tax-type appendix.
        /// </summary>
        public override void PostViewData()
        {
            // PrintForm writes the header rows at rows 0 and 1 of each Box table, which ViewData
            // left free, so the headers and the data rows sit together in one table.
            PrintForm();
            RenderObject[] ReportObject4 = new RenderObject[]{rtxtVat1,rtxtVat2,rtxtRule,rtxtDLName,rtxtDLTIN,rtxtPartI,rtPartI,rtxtPartII,rtPartII,rtxtPartIII,rtPartIII,
            rtxtPartIV,rtPartIV,rtxtPartV,rtPartV,rtxtDeclaration,rtSign,rtxtBoxA,rtBoxA,rtxtBoxB,rtxtBoxBReg,rtBoxBReg,rtxtBoxBRegFooter,rtxtBoxBUnReg,rtBoxBUnReg,rtxtBoxBUnregFooter,rtxtBoxBIII,rtxtBoxC,
            rtxtBoxCReg,rtBoxCReg,rtxtBoxCRegFooter,rtxtBoxCUnReg,rtBoxCUnReg,rtxtBoxCUnregFooter,rtxtBoxD,rtBoxD,rtxtBoxE,rtBoxE,rtxtBoxF,rtBoxF,rtxtDeclaration1,rtSign1};
            // The tax-type heading and table go in a second array, apart from the return itself.
            RenderObject[] ReportObject5 = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(ReportObject4, ReportObject5);
        }


        /// <summary>
        /// This lays out and fills all the form tables from the fields set in ViewData, so it must
        /// run after ViewData.
        /// </summary>
        public void PrintForm()
        {
            #region
            // PadRight(48) puts the period text at a fixed offset after the TIN. A TIN longer than
            // 48 characters pushes it right.
            rtxtDLTIN.Text = "TIN : " + SystemClass.General.gblstrLIC1.PadRight(48) + "Period of Return (Quarter/Year) : " + dtpFromDate.Text + " To " + dtpToDate.Text + "\r" + "\r";
            #endregion

            #region Print Table Part I
            // Each table except the two signature tables gets a thin outer border and black grid
            // lines before its rows are written.
            rtPartI.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartI.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartI.Cols[3].Visible = false;
            rtPartI.Cols[4].Visible = false;
            // Column 0 holds the line number and column 2 the amount, which is right-aligned so
            // the digits line up.
            rtPartI.Cols[0].Width = 0.4;
            rtPartI.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartI.Cols[2].Width = 1.2;
            rtPartI.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Row indices are fixed, and the printed line numbers are part of the text, not
            // derived from the index. Row 1 is a caption with no number.
            GenerateRow(rtPartI, 0, new string[] { "1", "Gross Turnover (including value of debit notes)", GrossTurnover, "", "" });
            GenerateRow(rtPartI, 1, new string[] { "", "Deductions:", "", "", "" });
            GenerateRow(rtPartI, 2, new string[] { "2", "Sales in the cource of inter-state trade and commerce", ISTurnover, "", "" });
            GenerateRow(rtPartI, 3, new string[] { "3", "Value of sales outside the state under section 4 of the Central Sales Tax Act, 1956", "", "", "" });
            GenerateRow(rtPartI, 4, new string[] { "4", "Value of goods returned within the six months of sale under the Act", SRTurnover, "", "" });
            GenerateRow(rtPartI, 5, new string[] { "5", "Export sales", ExportTurnover, "", "" });
            GenerateRow(rtPartI, 6, new string[] { "6", "Other allowable deductions[As per Box A]", BoxATurnover, "", "" });
            // Line 7 leaves out line 3, which is always blank. For example, IS 1000 + SR 200 +
            // export 300 + Box A 0 gives 1500.
            GenerateRow(rtPartI, 7, new string[] { "7", "Total deductions(2+3+4+5+6)", SwilConvert.ToString(SwilConvert.ToDecimal(ISTurnover) + SwilConvert.ToDecimal(SRTurnover) + SwilConvert.ToDecimal(ExportTurnover) + SwilConvert.ToDecimal(BoxATurnover)), "", "" });
            // Line 8 is line 1 minus that same sum. For example, 10000 - 1500 = 8500. It can go
            // negative if the deductions are larger than gross.
            GenerateRow(rtPartI, 8, new string[] { "8", "Taxable turnover(1-7)", SwilConvert.ToString((SwilConvert.ToDecimal(GrossTurnover)) - (SwilConvert.ToDecimal(ISTurnover) + SwilConvert.ToDecimal(SRTurnover) + SwilConvert.ToDecimal(ExportTurnover) + SwilConvert.ToDecimal(BoxATurnover))), "", "" });

            #endregion Print Table Part I
            #region Print Table Part II
            rtPartII.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartII.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            // Part II shows five columns: number, description, rate, turnover and tax.
            rtPartII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartII.Cols[0].Width = 0.4;
            rtPartII.Cols[2].Width = 0.5;
            rtPartII.Cols[3].Width = 1;
            rtPartII.Cols[4].Width = 0.7;
            rtPartII.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartII.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 0 is a caption that spans the four columns after the number.
            rtPartII.Cells[0, 1].SpanCols = 4;

            // Only the caption goes in cell 1. The empty strings for columns 2 to 4 fall under the
            // span.
            GenerateRow(rtPartII, 0, new string[] { "", "Rate-wise bifurcation of taxable sales:", "", "", "" });
            // Row 1 is the column header and also carries line number 9.
            GenerateRow(rtPartII, 1, new string[] { "9", "Description of sale", "Rate of tax", "Turnover of sale", "Tax payable" });
            // Line (i) prints empty. Box E, which it points to, has no amounts either.
            GenerateRow(rtPartII, 2, new string[] { "(i)", "Sale of Petrol, Diesel,ATF and Natural Gas by an Oil Company to a dealer/person other than an Oil Company(Details of dealer wise sales to be furnished as per Box E-1)", "", "", "" });
            // The rate labels come from global settings and are not tied to the tax types queried,
            // so a changed rate shows a new label over the same data.
            GenerateRow(rtPartII, 3, new string[] { "(ii)", "Schedule II goods", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerVatTurnover, OnePerVatTax });
            // Each rate label formats a global rate with two decimals, so a rate of 5 prints as
            // 5.00%.
            GenerateRow(rtPartII, 4, new string[] { "(iii)", "Schedule III goods", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerVatTurnover, FourPerVatTax });
            GenerateRow(rtPartII, 5, new string[] { "(iv)", "Other taxable goods", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerVatTurnover, TwelvePerVatTax });
            // Line (v) adds the three rate rows. For example, turnovers of 1000.00, 2000.00 and
            // 500.00 give 3500.00, and the tax column adds the three tax fields the same way.
            GenerateRow(rtPartII, 6, new string[] { "(v)", "Total sales of goods u/s 13(1){(ii)+(iii)+(iv)}[Details of dealer wise sales to be furnished[as per Box B]", "", SwilConvert.ToString((SwilConvert.ToDecimal(OnePerVatTurnover)) + (SwilConvert.ToDecimal(FourPerVatTurnover)) + (SwilConvert.ToDecimal(TwelvePerVatTurnover))), SwilConvert.ToString((SwilConvert.ToDecimal(OnePerVatTax)) + (SwilConvert.ToDecimal(FourPerVatTax)) + (SwilConvert.ToDecimal(TwelvePerVatTax))) });
            // MRP turnover and tax come from their own query and are not part of line (v).
            GenerateRow(rtPartII, 7, new string[] { "(vi)", "Sales of such goods in respect of which tax on MRP has been paid by the dealer filing this return in term of section 15(5)(a)", "", MRPTurnover, MRPTax });
            // Lines (vii) to 10 print empty; no total output tax is computed.
            GenerateRow(rtPartII, 8, new string[] { "(vii)", "Turnover liable to purchase tax", "", "", "" });
            GenerateRow(rtPartII, 9, new string[] { "(viii)", "Excess of reverse credit[14-13] if 14 is greater than 13", "", "", "" });
            GenerateRow(rtPartII, 10, new string[] { "10", "Total Output tax[(i)+(v)+(vi)+(vii)+(viii)]", "", "", "" });
            #endregion
            #region Print Table Part III
            // Part III has nine columns: number, description, three schedule columns, three rate
            // columns and Total.
            rtPartIII.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIII.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIII.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cols[0].Width = 0.3;
            // Columns 2 to 4 are narrow because only the rate columns and Total carry amounts.
            rtPartIII.Cols[2].Width = 0.45;
            rtPartIII.Cols[3].Width = 0.70;
            rtPartIII.Cols[4].Width = 0.55;
            rtPartIII.Cols[5].Width = 0.9;
            rtPartIII.Cols[6].Width = 0.9;
            rtPartIII.Cols[7].Width = 0.9;
            rtPartIII.Cols[8].Width = 1;
            rtPartIII.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIII.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Part III has a two-row header. Row 0 spans the three rate columns under "Other
            // Taxable Goods", and the other header cells span both rows. Row 1 holds only the rate
            // labels.
            rtPartIII.Cells[0, 5].SpanCols = 3;
            // The caption over the rate columns is centered. The rate labels under it are in row
            // 1.
            rtPartIII.Cells[0, 5].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIII.Cells[0, 0].SpanRows = 2;
            rtPartIII.Cells[0, 1].SpanRows = 2;
            rtPartIII.Cells[0, 2].SpanRows = 2;
            rtPartIII.Cells[0, 3].SpanRows = 2;
            rtPartIII.Cells[0, 4].SpanRows = 2;
            // Total spans both header rows, like the columns on the left, so only columns 5 to 7
            // show a second header row.
            rtPartIII.Cells[0, 8].SpanRows = 2;

            // Columns 6 and 7 of row 0 are empty because cell 5 spans them.
            GenerateRow(rtPartIII, 0, new string[] { "11", "Value of Purchase /receipts during the quarter", "Goods notified u/s 15(5)", "Schedule IV goods(other than all kinds of liquor)", "Schedule I Goods", "Other Taxable Goods", "", "", "Total" });
            GenerateRow(rtPartIII, 1, new string[] { "", "", "", "", "", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "" });
            // The line (i) total adds the three rate values, for example 100.00 + 200.00 + 300.00
            // = 600.00. Columns 2 to 4 stay empty.
            GenerateRow(rtPartIII, 2, new string[] { "(i)", "Purchase from within the state [Details of dealer wise purchase to be submitted as per Box C*]", "", "", "", OnePerVatPurchase, FourPerVatPurchase, TwelvePerVatPurchase, SwilConvert.ToString(SwilConvert.ToDecimal(OnePerVatPurchase) + SwilConvert.ToDecimal(FourPerVatPurchase) + SwilConvert.ToDecimal(TwelvePerVatPurchase)) });
            // Purchases from outside the state have no 12.5% query, so that cell stays blank and
            // the total adds only two rates.
            GenerateRow(rtPartIII, 3, new string[] { "(ii)", "Purchase from outside the state", "", "", "", IS1Purchase, IS4Purchase, "", SwilConvert.ToString(SwilConvert.ToDecimal(IS1Purchase) + SwilConvert.ToDecimal(IS4Purchase)) });
            // Lines (iii) and (iv) each add all three rates from their own fields.
            GenerateRow(rtPartIII, 4, new string[] { "(iii)", "Stock transfers receipts from within the state", "", "", "", StkTrn1Purchase, StkTrn4Purchase, StkTrn125Purchase, SwilConvert.ToString(SwilConvert.ToDecimal(StkTrn1Purchase) + SwilConvert.ToDecimal(StkTrn4Purchase) + SwilConvert.ToDecimal(StkTrn125Purchase)) });
            GenerateRow(rtPartIII, 5, new string[] { "(iv)", "Stock transfers receipts from outside the state", "", "", "", ISStkTrn1Purchase, ISStkTrn4Purchase, ISStkTrn125Purchase, SwilConvert.ToString(SwilConvert.ToDecimal(ISStkTrn1Purchase) + SwilConvert.ToDecimal(ISStkTrn4Purchase) + SwilConvert.ToDecimal(ISStkTrn125Purchase)) });
            GenerateRow(rtPartIII, 6, new string[] { "12", "Total of purchase/receipts", "", "", "", "", "", "", "" });
            #endregion

            #region Print Table Part IV
            // Part IV has Value and Tax columns, and column 4 is hidden, so each five-value row
            // shows four cells.
            rtPartIV.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartIV.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartIV.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartIV.Cols[0].Width = 0.3;
            rtPartIV.Cols[2].Width = 1;
            rtPartIV.Cols[3].Width = 1;
            rtPartIV.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIV.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartIV.Cols[4].Visible = false;

            GenerateRow(rtPartIV, 0, new string[] { "", "", "Value", "Tax", "" });
            GenerateRow(rtPartIV, 1, new string[] { "13", "Input tax(including purchase tax in case of manufacturers) paid by the dealer on purchases during the quarter", "", "", "" });
            GenerateRow(rtPartIV, 2, new string[] { "14", "Reverse Credit[As per Box D]", "", "", "" });
            GenerateRow(rtPartIV, 3, new string[] { "15", "Input tax credit on account of opening stock under rule 13", "", "", "" });
            GenerateRow(rtPartIV, 4, new string[] { "16", "Input tax credit on account of capital input under rule 12", "", "", "" });
            GenerateRow(rtPartIV, 5, new string[] { "17", "Unadjusted Input tax credot brought forward from previous quarter", "", "", "" });
            GenerateRow(rtPartIV, 6, new string[] { "18", "Total Input tax credit for the quarter[13-14+15+16+17]", "", "", "" });
            GenerateRow(rtPartIV, 7, new string[] { "19", "Rebate under section 24(12)[to be claimed only if 10 is greater than 18 and to be computed on 10-18", "", "", "" });
            GenerateRow(rtPartIV, 8, new string[] { "20", "Surcharge payable under section 3A", "", "", "" });
            GenerateRow(rtPartIV, 9, new string[] { "21", "Additional Tax payable under section 3AA ", "", "", "" });
            GenerateRow(rtPartIV, 10, new string[] { "22", "CST payable under Central Sales Tax Act, 1956", "", "", "" });
            GenerateRow(rtPartIV, 11, new string[] { "23", "Total of output tax,surcharge,additional tax and CST(net of rebate)[10+20+21+22-19]", "", "", "" });
            GenerateRow(rtPartIV, 12, new string[] { "24", "Tax payable for the quarter[23-18]if 23 is greater than 18", "", "", "" });
            GenerateRow(rtPartIV, 13, new string[] { "25", "Input tax credit carried forward[18-10]if 18 is greater than 10", "", "", "" });
            #endregion

            #region Print Table Part V
            rtPartV.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtPartV.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtPartV.Cols[3].Visible = false;
            rtPartV.Cols[4].Visible = false;
            rtPartV.Cols[0].Width = 0.4;
            rtPartV.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartV.Cols[2].Width = 1.2;
            rtPartV.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            // All payment lines print empty. Row 0 carries line number 26 and the caption.
            GenerateRow(rtPartV, 0, new string[] { "26", "Payment details :", "", "", "" });
            GenerateRow(rtPartV, 1, new string[] { "(i)", "By way of entry tax set-off,if any", "", "", "" });
            GenerateRow(rtPartV, 2, new string[] { "(ii)", "By way of purchase tax paid(in case of a manufacturer only)", "", "", "" });
            GenerateRow(rtPartV, 3, new string[] { "(iii)", "By way of advance tax,if any,paid under section 3(7)", "", "", "" });
            GenerateRow(rtPartV, 4, new string[] { "(iv)", "By way of ITC brought forward,if any", "", "", "" });
            GenerateRow(rtPartV, 5, new string[] { "(v)", "By way of advance deduction under section 40 or 41", "", "", "" });
            GenerateRow(rtPartV, 6, new string[] { "(vi)", "DD/cheque(specify number,dates of payments and name of issuing bank)", "", "", "" });
            GenerateRow(rtPartV, 7, new string[] { "(vii)", "Cash", "", "", "" });
            GenerateRow(rtPartV, 8, new string[] { "(viii)", "By way of adjustment of account of excess paid during any earlier month of the same financial year(give details of compuration of such excess and the mode of its payment) ", "", "", "" });
            GenerateRow(rtPartV, 9, new string[] { "(ix)", "Any other mode e.g. deferment, etc.(specify mode)", "", "", "" });
            #endregion

            #region Print Sign
            // Only labels are written, set on the cells directly; no values go beside them.
            rtSign.Cells[0, 0].Text = "Place:";
            rtSign.Cells[0, 1].Text = "Signature of the Authorised Person";
            rtSign.Cells[1, 0].Text = "Date:";
            rtSign.Cells[1, 1].Text = "Status in relation to the Dealer";
            #endregion Print Sign

            #region Print Table Box A
            // Box A uses the same layout as Part I.
            rtBoxA.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxA.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtBoxA.Cols[3].Visible = false;
            rtBoxA.Cols[4].Visible = false;
            rtBoxA.Cols[0].Width = 0.4;
            rtBoxA.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxA.Cols[2].Width = 1.2;
            rtBoxA.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            GenerateRow(rtBoxA, 0, new string[] { "", "Deductions on account of :", "Value", "", "" });
            GenerateRow(rtBoxA, 1, new string[] { "(i)", "Sales of goods mentioned is Schedule I of the Act", "", "", "" });
            GenerateRow(rtBoxA, 2, new string[] { "(ii)", "Sale of petrol,diesel,ATF and Natural Gas by an Oil Companmy to another Oil Company(a list of different goods to be annexed to this return separately alongwith their respective sales values)[Details of goods sold to different companies to be submitted as per Box E-2]", "", "", "" });
            // Line (iii) is the only Box A line with a value. The Box A total on the last row
            // stays empty.
            GenerateRow(rtBoxA, 3, new string[] { "(iii)", "Value of stock transfers within the state of Bihar", StkTrnTurnover, "", "" });
            GenerateRow(rtBoxA, 4, new string[] { "(iv)", "Amount  of labour charges and other charges in case of a works contract", "", "", "" });
            GenerateRow(rtBoxA, 5, new string[] { "(v)", "Sales of goods on which tax has been paid on MRP at the time of their purchase in terms of section 15(5)", "", "", "" });
            GenerateRow(rtBoxA, 6, new string[] { "(vi)", "Sales of petrolium products on which ta has been paid on the first point of sale u/s 13(2)(b) of the Act(a list of different goods to be annexed to this return separately alongwith their respective sales values)", "", "", "" });
            GenerateRow(rtBoxA, 7, new string[] { "(vii)", "Sales to organisations specified in Scedule V.", "", "", "" });
            GenerateRow(rtBoxA, 8, new string[] { "", "Total[(i)+(ii)+(iii)+(iv)+(v)+(vi)+(vii)]{to be taken to line 6 of the return.}", "", "", "" });

            #endregion Print Table BoxA
            #region Print Table Box B
            rtBoxBReg.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxBReg.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            // Column 8 is hidden because Box B rows carry nine values, but the form has only eight
            // columns.
            rtBoxBReg.Cols[8].Visible = false;
            // Widths are set for columns 0 and 2 to 7. Column 1, the party name, gets no width
            // here.
            rtBoxBReg.Cols[0].Width = 0.3;
            rtBoxBReg.Cols[2].Width = 1;
            rtBoxBReg.Cols[3].Width = 0.9;
            rtBoxBReg.Cols[4].Width = 0.9;
            rtBoxBReg.Cols[5].Width = 0.9;
            rtBoxBReg.Cols[6].Width = 0.5;
            rtBoxBReg.Cols[7].Width = 1;
            rtBoxBReg.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxBReg.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxBReg.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxBReg.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The "Value of Sales" caption spans the three rate columns, the free-of-cost column
            // and the Total column, that is columns 3 to 7.
            rtBoxBReg.Cells[0, 3].SpanCols = 5;
            rtBoxBReg.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            // The number, name and TIN header cells span both header rows, which leaves row 1 for
            // the rate and free-of-cost labels.
            rtBoxBReg.Cells[0, 0].SpanRows = 2;
            rtBoxBReg.Cells[0, 1].SpanRows = 2;
            rtBoxBReg.Cells[0, 2].SpanRows = 2;
            rtBoxBReg.Cells[0, 7].SpanRows = 2;

            // Row 0 holds the column captions, and "Value of Sales :" in column 3 is the spanned
            // caption.
            GenerateRow(rtBoxBReg, 0, new string[] { "Sl.No.", "Name and style of registered dealer to whom sale is made", "TIN", "Value of Sales :", "", "", "", "", "" });
            // Row 1 labels the three rate columns from the global rates, then the free-of-cost
            // column and Total.
            GenerateRow(rtBoxBReg, 1, new string[] { "", "", "", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Goods supplied free of cost", "Total", "" });

            rtBoxBUnReg.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxBUnReg.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtBoxBUnReg.Cols[8].Visible = false;
            rtBoxBUnReg.Cols[0].Width = 0.3;
            // Column 2 is wider than in the registered table because it holds a full address and
            // not a TIN.
            rtBoxBUnReg.Cols[2].Width = 1.5;
            rtBoxBUnReg.Cols[3].Width = 0.9;
            rtBoxBUnReg.Cols[4].Width = 0.9;
            rtBoxBUnReg.Cols[5].Width = 0.9;
            rtBoxBUnReg.Cols[6].Width = 0.5;
            rtBoxBUnReg.Cols[7].Width = 1;
            rtBoxBUnReg.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxBUnReg.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxBUnReg.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxBUnReg.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtBoxBUnReg.Cells[0, 3].SpanCols = 5;
            rtBoxBUnReg.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxBUnReg.Cells[0, 0].SpanRows = 2;
            rtBoxBUnReg.Cells[0, 1].SpanRows = 2;
            rtBoxBUnReg.Cells[0, 2].SpanRows = 2;
            rtBoxBUnReg.Cells[0, 7].SpanRows = 2;

            // Same header as Box B-I, with the address caption in column 2.
            GenerateRow(rtBoxBUnReg, 0, new string[] { "Sl.No.", "Name and style of unregistered dealer to whom sale is made", "Complete Address", "Value of Sales :", "", "", "", "", "" });
            GenerateRow(rtBoxBUnReg, 1, new string[] { "", "", "", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Goods supplied free of cost", "Total", "" });

            #endregion Print Table BoxB
            #region Print Table Box C
            // Box C-I leaves all nine columns visible, and column 3 is the extra Schedule IV
            // column.
            rtBoxCReg.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxCReg.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtBoxCReg.Cols[0].Width = 0.3;
            rtBoxCReg.Cols[2].Width = 1;
            // Column 3 is narrower than the rate columns, and ViewData writes it empty.
            rtBoxCReg.Cols[3].Width = 0.6;
            rtBoxCReg.Cols[4].Width = 0.9;
            rtBoxCReg.Cols[5].Width = 0.9;
            rtBoxCReg.Cols[6].Width = 0.9;
            rtBoxCReg.Cols[7].Width = 0.5;
            rtBoxCReg.Cols[8].Width = 1;
            // The three rate columns and Total are right-aligned. Column 3 keeps the default
            // alignment.
            rtBoxCReg.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxCReg.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxCReg.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxCReg.Cols[8].Style.TextAlignHorz = AlignHorzEnum.Right;

            // Box C-I shows all nine columns, so its caption spans six, from column 3 to column 8,
            // to cover the Schedule IV column.
            rtBoxCReg.Cells[0, 3].SpanCols = 6;
            rtBoxCReg.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxCReg.Cells[0, 0].SpanRows = 2;
            rtBoxCReg.Cells[0, 1].SpanRows = 2;
            rtBoxCReg.Cells[0, 2].SpanRows = 2;
            // Column 7 here is "Goods received free of cost". It spans both header rows like the
            // Total column does in the other boxes.
            rtBoxCReg.Cells[0, 7].SpanRows = 2;

            GenerateRow(rtBoxCReg, 0, new string[] { "Sl.No.", "Name and style of registered dealer from whom purchase is made", "TIN", "Value of Purchases :", "", "", "", "", "" });
            // Row 1 puts the rate labels in columns 4 to 6, where ViewData writes the rate values.
            GenerateRow(rtBoxCReg, 1, new string[] { "", "", "", "Schedule IV goods(other than liquor)", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Goods received free of cost", "Total" });

            rtBoxCUnReg.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxCUnReg.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            // Box C-II repeats the Box B-II layout: eight columns shown, column 8 hidden and a
            // wide address column.
            rtBoxCUnReg.Cols[8].Visible = false;
            rtBoxCUnReg.Cols[0].Width = 0.3;
            rtBoxCUnReg.Cols[2].Width = 1.5;
            rtBoxCUnReg.Cols[3].Width = 0.9;
            rtBoxCUnReg.Cols[4].Width = 0.9;
            rtBoxCUnReg.Cols[5].Width = 0.9;
            rtBoxCUnReg.Cols[6].Width = 0.5;
            rtBoxCUnReg.Cols[7].Width = 1;
            rtBoxCUnReg.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxCUnReg.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxCUnReg.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxCUnReg.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtBoxCUnReg.Cells[0, 3].SpanCols = 5;
            rtBoxCUnReg.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxCUnReg.Cells[0, 0].SpanRows = 2;
            rtBoxCUnReg.Cells[0, 1].SpanRows = 2;
            rtBoxCUnReg.Cells[0, 2].SpanRows = 2;
            rtBoxCUnReg.Cells[0, 7].SpanRows = 2;

            // The captions differ from Box B-II only in their wording for purchases.
            GenerateRow(rtBoxCUnReg, 0, new string[] { "Sl.No.", "Name and style of unregistered dealer from whom purchase is made", "Complete Address", "Value of Purchases :", "", "", "", "", "" });
            GenerateRow(rtBoxCUnReg, 1, new string[] { "", "", "", SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "Goods received free of cost", "Total", "" });
            #endregion Print Table BoxC
            #region Print Table Box D
            // Box D repeats the Part IV layout, with Value and Tax columns.
            rtBoxD.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxD.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtBoxD.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxD.Cols[0].Width = 0.3;
            rtBoxD.Cols[2].Width = 1;
            rtBoxD.Cols[3].Width = 1;
            rtBoxD.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxD.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxD.Cols[4].Visible = false;

            GenerateRow(rtBoxD, 0, new string[] { "", "Reverse Credit on accont of :", "Value", "Tax", "" });
            GenerateRow(rtBoxD, 1, new string[] { "(i)", "Value of Input-Output ratio(as per rule 15) of the prevoius year in case of a manufacturing dealer", "", "", "" });
            GenerateRow(rtBoxD, 2, new string[] { "(ii)", "Intra-State stock transfers", "", "", "" });
            GenerateRow(rtBoxD, 3, new string[] { "(iii)", "Inter-State stock transfers", "", "", "" });
            GenerateRow(rtBoxD, 4, new string[] { "(iv)", "Goods returned within 6 months of purchase by the dealer filing this return", "", "", "" });
            GenerateRow(rtBoxD, 5, new string[] { "(v)", "Transfer of the right t use goods,gifts or self-consumption", "", "", "" });
            GenerateRow(rtBoxD, 6, new string[] { "(vi)", "Sale of goods specified in Schedule IV", "", "", "" });
            GenerateRow(rtBoxD, 7, new string[] { "(vii)", "Sale of goods specified in Schedule I", "", "", "" });
            GenerateRow(rtBoxD, 8, new string[] { "(viii)", "Value of goods stolen,lost or destroyed, if any", "", "", "" });
            // The total line prints empty, like the rest of Box D.
            GenerateRow(rtBoxD, 9, new string[] { "(ix)", "Total Reverse Credit[to be taken to line 14 of the return]", "", "", "" });

            #endregion Print Table BoxD
            #region Print Table Box E
            rtBoxE.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxE.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            // Box E hides column 8 and right-aligns the four product columns and Total.
            rtBoxE.Cols[8].Visible = false;
            rtBoxE.Cols[0].Width = 0.3;
            rtBoxE.Cols[2].Width = 1;
            rtBoxE.Cols[3].Width = 0.7;
            rtBoxE.Cols[4].Width = 0.7;
            rtBoxE.Cols[5].Width = 0.7;
            rtBoxE.Cols[6].Width = 0.7;
            rtBoxE.Cols[7].Width = 1;
            rtBoxE.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxE.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxE.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxE.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxE.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxE.Cols[7].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The sales caption spans columns 3 to 7, over the four products and Total.
            rtBoxE.Cells[0, 3].SpanCols = 5;
            rtBoxE.Cells[0, 3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxE.Cells[0, 0].SpanRows = 2;
            rtBoxE.Cells[0, 1].SpanRows = 2;
            rtBoxE.Cells[0, 2].SpanRows = 2;
            rtBoxE.Cells[0, 7].SpanRows = 2;

            GenerateRow(rtBoxE, 0, new string[] { "Sl.No.", "Name and style of registered dealer to whom sale is made", "TIN", "Value of Sales : ......................................", "", "", "", "", "" });
            GenerateRow(rtBoxE, 1, new string[] { "", "", "", "MS", "HSD", "Nature Gas", "ATF", "Total", "" });
            // Rows 2 to 6 hold only the serial numbers 1 to 5, and all their other cells are
            // empty.
            GenerateRow(rtBoxE, 2, new string[] { "1", "", "", "", "", "", "", "", "" });
            GenerateRow(rtBoxE, 3, new string[] { "2", "", "", "", "", "", "", "", "" });
            GenerateRow(rtBoxE, 4, new string[] { "3", "", "", "", "", "", "", "", "" });
            GenerateRow(rtBoxE, 5, new string[] { "4", "", "", "", "", "", "", "", "" });
            GenerateRow(rtBoxE, 6, new string[] { "5", "", "", "", "", "", "", "", "" });
            // The Total row is also empty.
            GenerateRow(rtBoxE, 7, new string[] { "", "Total", "", "", "", "", "", "", "" });

            #endregion Print Table BoxE
            #region Print Table Box F
            // Box F shows all five columns, and the number and value columns are right-aligned.
            rtBoxF.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtBoxF.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtBoxF.Cols[0].Width = 0.3;
            rtBoxF.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtBoxF.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtBoxF.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;

            // The form types are fixed text. Number, period and value stay empty.
            GenerateRow(rtBoxF, 0, new string[] { "Sl. No", "Type of form", "Number of forms", "Period of forms", "Value of forms" });
            GenerateRow(rtBoxF, 1, new string[] { "1", "D-III", "", "", "" });
            GenerateRow(rtBoxF, 2, new string[] { "2", "D-IV", "", "", "" });
            GenerateRow(rtBoxF, 3, new string[] { "3", "D-V", "", "", "" });
            GenerateRow(rtBoxF, 4, new string[] { "4", "C/D", "", "", "" });
            GenerateRow(rtBoxF, 5, new string[] { "5", "EI/EII", "", "", "" });
            GenerateRow(rtBoxF, 6, new string[] { "6", "F", "", "", "" });
            GenerateRow(rtBoxF, 7, new string[] { "7", "H", "", "", "" });
            GenerateRow(rtBoxF, 8, new string[] { "8", "I", "", "", "" });
            GenerateRow(rtBoxF, 9, new string[] { "9", "J", "", "", "" });

            #endregion Print Table BoxF
            #region Print Sign
            // Same labels as the first signature table.
            rtSign1.Cells[0, 0].Text = "Place:";
            rtSign1.Cells[0, 1].Text = "Signature of the Authorised Person";
            rtSign1.Cells[1, 0].Text = "Date:";
            rtSign1.Cells[1, 1].Text = "Status in relation to the Dealer";
            #endregion Print Sign
            #region Print Tax Types
            // The appendix table has three columns: serial, description and the tax-type codes
            // used.
            rtTxType.Style.Borders.All = new LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // These spans and font settings are fixed to the row indices written below. The
            // section rows are 0, 2, 8, 18, 19 and 22. Moving any row means updating these
            // settings to match.
            rtTxType.Cells[0, 0].SpanCols = 3;
            // Subheading rows put their text in column 1, spanning columns 1 and 2, with the
            // letter in column 0.
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[22, 1].SpanCols = 2;
            // Row 18 spans all three columns like row 0, because it is a section title and not a
            // subheading.
            rtTxType.Cells[18, 0].SpanCols = 3;
            // Only columns 0 and 1 get widths. Column 2 holds the codes.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;
            // Left alignment overrides the centered column 0 for the heading rows and the header
            // row.
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[22, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // Rows 0 and 18 are the top headings and rows 2, 8, 19 and 22 are the subheadings. All
            // of these are bold italic at size 13, while row 1's three captions are bold only.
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
            rtTxType.Cells[22, 0].Style.FontBold = true;
            rtTxType.Cells[22, 0].Style.FontItalic = true;
            rtTxType.Cells[22, 0].Style.FontSize = 13;
            rtTxType.Cells[22, 1].Style.FontBold = true;
            rtTxType.Cells[22, 1].Style.FontItalic = true;
            rtTxType.Cells[22, 1].Style.FontSize = 13;

            // The text in row 0 spans all three columns.
            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "" });
            // Codes are joined with no separator, so two codes print as one run of text.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM });
            GenerateRow(rtTxType, 5, new string[] { "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP });
            GenerateRow(rtTxType, 6, new string[] { "(iv)", "Stock Transfer", SystemClass.General._SALES_TR });
            GenerateRow(rtTxType, 7, new string[] { "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_COM });
            GenerateRow(rtTxType, 8, new string[] { "(b)", "Inter State", "" });
            // Row 9 is never written, so a blank row appears between the Inter State heading and
            // its first entry.
            GenerateRow(rtTxType, 10, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS });
            GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS });
            GenerateRow(rtTxType, 12, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS });
            GenerateRow(rtTxType, 13, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS });
            GenerateRow(rtTxType, 14, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS });
            GenerateRow(rtTxType, 15, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS });
            GenerateRow(rtTxType, 16, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS });
            GenerateRow(rtTxType, 17, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS });
            // Row 18 starts the purchase section and spans all three columns, like row 0.
            GenerateRow(rtTxType, 18, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 19, new string[] { "(a)", "Within State", "" });
            // These are the three codes queried for Part III line (i) and for the vendor loop.
            GenerateRow(rtTxType, 20, new string[] { "(i)", "Vat", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125 });
            GenerateRow(rtTxType, 21, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PURCH_T1 + SystemClass.General._PURCH_T4 + SystemClass.General._PURCH_T125 });

            GenerateRow(rtTxType, 22, new string[] { "(b)", "Inter State", "" });
            GenerateRow(rtTxType, 23, new string[] { "(i)", "Stock Transfer", SystemClass.General._PIT_IS_V1 + SystemClass.General._PIT_IS_V4 + SystemClass.General._PIT_IS_V125 });
            // The codes shown are the two queried for Part III line (ii).
            GenerateRow(rtTxType, 24, new string[] { "(viii)", "CST 0%", SystemClass.General._PI1_IS + SystemClass.General._PI4_IS });
            #endregion
        }

        /// <summary>
        /// This is not called here. It fills the same fields with tax-type codes instead of
        /// amounts, so the form would show which code feeds each box. MRPTax and the three tax
        /// fields get the same codes as their turnovers.
        /// </summary>
        public void PrintTaxTypes()
        {
            GrossTurnover = SystemClass.General._GROSS_SALES;
            ISTurnover = SystemClass.General._SI0_IS + SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS
                + SystemClass.General._SI4_IS + SystemClass.General._SIW_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIT_IS;
            StkTrnTurnover = SystemClass.General._SALES_TR;
            ExportTurnover = SystemClass.General._SIE_IS;
            MRPTurnover = SystemClass.General._SALES_MRP;
            // MRPTax repeats the MRP code because turnover and tax come from one query.
            MRPTax = SystemClass.General._SALES_MRP;
            // Set empty here, not to "0.00". ViewData sets it back to "0.00" on its next run.
            BoxATurnover = "";

            OnePerVatTurnover = SystemClass.General._SALES_V1;
            OnePerVatTax = SystemClass.General._SALES_V1;

            FourPerVatTurnover = SystemClass.General._SALES_V4;
            FourPerVatTax = SystemClass.General._SALES_V4;

            TwelvePerVatTurnover = SystemClass.General._SALES_V125;
            TwelvePerVatTax = SystemClass.General._SALES_V125;

            SRTurnover = SystemClass.General._GROSS_SALES;

            // The purchase rate fields take the codes used both for the totals and for the vendor
            // detail queries.
            OnePerVatPurchase = SystemClass.General._PURCH_V1;
            FourPerVatPurchase = SystemClass.General._PURCH_V4;
            TwelvePerVatPurchase = SystemClass.General._PURCH_V125;

            // Only two inter-state purchase codes are used, matching Part III line (ii).
            IS1Purchase = SystemClass.General._PI1_IS;
            IS4Purchase = SystemClass.General._PI4_IS;

            ISStkTrn1Purchase = SystemClass.General._PIT_IS_V1;
            ISStkTrn4Purchase = SystemClass.General._PIT_IS_V4;
            ISStkTrn125Purchase = SystemClass.General._PIT_IS_V125;
            StkTrn1Purchase = SystemClass.General._PURCH_T1;
            StkTrn4Purchase = SystemClass.General._PURCH_T4;
            StkTrn125Purchase = SystemClass.General._PURCH_T125;

            // It writes to row 2 of each Box table, just below the headers, where ViewData would
            // otherwise put the first party or the total row.
            GenerateRow(rtBoxBReg, 2, new string[] { "", "", "", SystemClass.General._SALES_V1, SystemClass.General._SALES_V4, SystemClass.General._SALES_V125, "", "", "" });
            // Both Box B tables have the same column positions, so the same codes land under the
            // same rate labels.
            GenerateRow(rtBoxBUnReg, 2, new string[] { "", "", "", SystemClass.General._SALES_V1, SystemClass.General._SALES_V4, SystemClass.General._SALES_V125, "", "", "" });

            // Box C-I gets a blank column 3, so the codes fall under its shifted rate columns.
            GenerateRow(rtBoxCReg, 2, new string[] { "", "", "", "", SystemClass.General._PURCH_V1, SystemClass.General._PURCH_V4, SystemClass.General._PURCH_V125, "", "" });
            // Box C-II's row has nine values, and the last one goes into the hidden column 8.
            GenerateRow(rtBoxCUnReg, 2, new string[] { "", "", "", SystemClass.General._PURCH_V1, SystemClass.General._PURCH_V4, SystemClass.General._PURCH_V125, "", "" ,""});
        }
    }
}
