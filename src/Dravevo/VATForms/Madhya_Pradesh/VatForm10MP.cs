/*
 * Produces the printable Madhya Pradesh VAT Form 10 return as a preview form derived from
 * BaseVATFormNew. ViewData asks the wsVatForms service for tax-type-wise sales and purchase totals
 * over the picked date range, stores each one as a 2-decimal string field, adds up the Part B and
 * Part E tax totals, writes box 1 of Part A and builds the Part J dealer list. PostViewData then
 * runs PrintForm, which styles every render table, fills the rest of the return from those same
 * fields, and passes the render objects to ShowPreview as two page groups. PrintTaxTypes writes
 * tax-type code strings into the same fields instead of amounts, so the fields and tables hold
 * whatever the most recent of these methods wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.C1Preview;
using SystemClass;
using GeneralClass;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using System.Data.OleDb;
using wsTrekkerWinServices;

namespace Dravevo.VATForms.Madhya_Pradesh
{
    /// <summary>
    /// The amount fields and render tables are instance members shared by ViewData, PrintForm and
    /// PrintTaxTypes, and none of them is passed as an argument. The render objects are built once
    /// with the form, then restyled and refilled on each print run rather than created again.
    /// </summary>
    public class VatForm10MP : BaseVATFormNew
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Frees the designer container only when disposing is true, then always calls the base
        /// form's Dispose so its resources are released too. The null check covers the case where
        /// no container was ever created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the caption and a fixed 1010 by 650 client area with AutoScaleMode None, so the
        /// form is not rescaled for the system font. The caption matters beyond the title bar,
        /// because SetFormLoad appends "(MP)" to it to form the report name.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VatForm10MP";
            this.Text = "VAT Form - 10";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //**********************************************************************************************************
        #region  User Code
        wsVatForms objwsVatForms = new wsVatForms();
        /// <summary>
        /// Text for the Quarter/Month box. PrintForm sets it before either box is filled, and both
        /// the header and the acknowledgement read it, so the two boxes show the same period.
        /// </summary>
        string QtrStr;
        /// <summary>
        /// Month and year of the From and To pickers, set in PrintForm. Comparing them decides
        /// whether the period prints as one calendar month or as a quarter numeral.
        /// </summary>
        int fMonth, fYear, tMonth, tYear;

        //**************************  Turn Overs  ************************************************
        //Sales 
        string ComTin = SystemClass.General.gblstrLIC1.PadRight(11);
        /// <summary>
        /// After ViewData these hold amounts rounded to 2 decimals as text. After PrintTaxTypes
        /// they hold the joined tax-type codes that are queried instead. They are printed into the
        /// form as they are and parsed back with SwilConvert.ToDecimal wherever a sum is needed.
        /// </summary>
        string SETurnOver,  //Export sales
                SRTurnover,   //Sales return
                TaxPaidSales,   //Tax paid goods
                ISSTTurnOver,    //Sales outside the state / branch transfer
                InterStateTurnover,   //Inter states turn over
                GrossTurnover,    //Total turn over
                ExemptedSales,    //Tax free sales
                FourPerSales,
                TwelvePerSales,         
                OnePerSales;
        /// <summary>
        /// GrossTax is the TaxAmount column of the gross-sales query, read from the same result row
        /// as GrossTurnover. The three rate tax fields come from the TaxAmount column of their own
        /// rate queries, and together they make up TotalB.
        /// </summary>
        string GrossTax,
                FourPerSalesTax,
                TwelvePerSalesTax,
                OnePerSalesTax;
        /// <summary>
        /// Sum of the 1%, 4% and 12.5% sales tax fields, set in ViewData and printed in the Part B
        /// total row. For example, 10.00 + 40.00 + 125.00 gives 175.00.
        /// </summary>
        decimal TotalB;


        //Purchases
        string ExemptedPurchase,
                 FourPerPurchase,
                 TwelvePerPurchase,
                 OnePerPurchase;
        /// <summary>
        /// Tax amounts from the purchase rate queries. Together they make TotalC, which PrintForm
        /// shows as the Part E rebate total.
        /// </summary>
        string   FourPerPurchaseTax,
                 TwelvePerPurchaseTax,
                 OnePerPurchaseTax;
        /// <summary>
        /// Scratch values for one Part J row, overwritten for each dealer that is listed. After the
        /// loop they still hold the last dealer written.
        /// </summary>
        string Name1,Tin,Amount;
        /// <summary>
        /// Next free Part J row. Row 0 holds the column headings, so the first dealer lands at row
        /// 1, and after the loop the counter sits one past the last dealer row.
        /// </summary>
        int Sno=1;
        /// <summary>
        /// Sum of the 1%, 4% and 12.5% purchase tax fields. It is printed in the Part E total row
        /// and not in Part C, whose amount cells stay blank.
        /// </summary>
        decimal TotalC;

        //***************************  Print objects *************************************************
        RenderText rtxtVat = new RenderText("FORM - 10 ", new Font("Times New Roman", 14F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Heading texts get fixed Times New Roman fonts when they are created. PrintForm later
        /// underlines the part headings but leaves these fonts unchanged.
        /// </summary>
        RenderText rtxtRule = new RenderText("[See Rule 21,22 & 23] ", new Font("Times New Roman", 9F, FontStyle.Regular), AlignHorzEnum.Center);
        RenderText rtxtTaxReturn = new RenderText("Return(Consolidated/Branch)\r\r", new Font("Times New Roman", 14F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Outer one-row header table. PrintForm puts rtQtr in its first cell, the word TIN in the
        /// second and rtTin in the third, so rtQtr and rtTin reach the page only through this
        /// table.
        /// </summary>
        RenderTable rtQtrTin = new RenderTable();
        RenderTable rtQtr = new RenderTable();
        RenderTable rtTin = new RenderTable();
        /// <summary>
        /// The single-space texts act as blank spacer lines between a heading and its table.
        /// </summary>
        RenderText rtxtSp1 = new RenderText(" ");
        RenderTable rtDlName = new RenderTable();
        RenderText rtxtPartA = new RenderText("PART A", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp2 = new RenderText(" ");
        RenderTable rtPartA = new RenderTable();
        RenderText rtxtPartB = new RenderText("PART B : Computation of VAT on Taxable Turnover (box 3 of PART A)", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp3 = new RenderText(" ");
        RenderTable rtPartB = new RenderTable();
        RenderText rtxtPartC = new RenderText("PART C : Purchase Tax", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp4 = new RenderText(" ");
        RenderTable rtPartC = new RenderTable();
        RenderText rtxtPartD = new RenderText("PART D : Reversal of Input Tax Rebate", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp5 = new RenderText(" ");
        RenderTable rtPartD = new RenderTable();
        /// <summary>
        /// The Part E heading starts with the footnote for Part D, separated by \r, so the footnote
        /// prints directly above the Part E title in the same bold font.
        /// </summary>
        RenderText rtxtPartE = new RenderText("* Amount payable under clause(a) of sub-section(5) of section to be shown.\rPART E : Input Tax Rebate(on goods other than plant, machinery, equipment and parts thereof)", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp6 = new RenderText(" ");
        RenderTable rtPartE = new RenderTable();
        RenderText rtxtPartF = new RenderText("PART F : Input Tax Rebate(on plant, Machinery, Equipment and parts thereof)", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp7 = new RenderText(" ");
        RenderTable rtPartF = new RenderTable();
        RenderText rtxtPartG = new RenderText("PART G : Rebate carried forward from previous quarter and other credits", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp8 = new RenderText(" ");
        RenderTable rtPartG = new RenderTable();
        RenderText rtxtPartH = new RenderText("PART H : Credits for Adjustments", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp9 = new RenderText(" ");
        RenderTable rtPartH = new RenderTable();
        RenderText rtxtPartI = new RenderText("PART  I : Amount of tax Payable", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp10 = new RenderText(" ");
        RenderTable rtPartI = new RenderTable();
        RenderText rtxtPymtDtl = new RenderText("PAYMENT DETAIL :", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp11 = new RenderText(" ");
        RenderTable rtPymtDtl = new RenderTable();
        RenderText rtxtPartJ1 = new RenderText("PART  J : List of Purchases", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        /// <summary>
        /// The 25,000 in this note matches the cutoff ViewData applies to the Part J list. If one
        /// is changed without the other, the printed note and the listed dealers disagree.
        /// </summary>
        RenderText rtxtPartJ2 = new RenderText("(Dealer wise list of purchases(within the State) exceeding Rs. 25,000 in the quarter of goods specified in Schedule II)", new Font("Times New Roman", 10F, FontStyle.Italic), AlignHorzEnum.Left);
        RenderText rtxtSp12 = new RenderText(" ");
        RenderTable rtPartJ = new RenderTable();
        RenderText rtxtAttach = new RenderText("(Attatch separate sheet in above format, if space provided is not sufficient. If the information is NIL, mention specifically)");
        RenderText rtxtPartK = new RenderText("PART K : Details of Imports", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Left);
        RenderText rtxtSp13 = new RenderText(" ");
        RenderTable rtPartK = new RenderTable();
        RenderText rtxtDecHead = new RenderText("Declaration\r\r", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// The dotted runs leave space for the signer's name and role to be written by hand on
        /// paper. No code fills them in.
        /// </summary>
        RenderText rtxtDeclaration = new RenderText("I..................................................................(Name)being.................................................of the above business firm do hereby declara that-\r               (i) the information and particulars given in this return are true and correct to best of my knowledge and belief;\r               (ii) the input tax rebate claimed is supploted by bills / invoices / cash memos issued by the selling registered dealers indicating therein separately the amount of tax collected.\r\r");
        RenderTable rtDeclaration = new RenderTable();
        RenderText rtxtSp14 = new RenderText(" ");
        /// <summary>
        /// Dashed cut line that ends the return. PrintForm sets a page break after it, so the
        /// acknowledgement block starts on a new page.
        /// </summary>
        RenderText rtxtDesh = new RenderText("----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Times New Roman", 8F, FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// The acknowledgement repeats the quarter, TIN and dealer boxes using its own table
        /// objects (rtQtrTinAck, rtQtrAck, rtTinAck, rtDlNameAck). PrintForm fills them the same
        /// way as the header copies.
        /// </summary>
        RenderText rtxtAcknowledgement = new RenderText("ACKNOWLEDGEMENT\r\r", new Font("Times New Roman", 12F, FontStyle.Bold), AlignHorzEnum.Center);
        RenderTable rtQtrTinAck = new RenderTable();
        RenderTable rtQtrAck = new RenderTable();
        RenderTable rtTinAck = new RenderTable();
        RenderText rtxtSp15 = new RenderText(" ");
        RenderTable rtDlNameAck = new RenderTable();
        //Second Page
        RenderText rtxtTxHead1 = new RenderText("Tax Types Used\r\r", new Font("Times New Roman", 14F, FontStyle.Bold), AlignHorzEnum.Center);
        /// <summary>
        /// Key table for the second preview page. PrintForm fills it with the tax-type codes that
        /// stand behind each sales and purchase description.
        /// </summary>
        RenderTable rtTxType = new RenderTable();

        /// <summary>
        /// Tax based turn over returned dataset
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Stays true while no dealer in the current ViewData run has passed the Part J cutoff. If
        /// it is still true after the loop, a NIL row is printed instead.
        /// </summary>
        bool lPrintNil = true;
        //********* Overloading Constructor *******
        public VatForm10MP()
        {
            // Builds the form without a Tag. The other constructor is for callers that supply one.
            InitializeComponent();
        }
        /// <summary>
        /// The Tag is stored on the base form for use by the base class. Nothing else is done with
        /// it here.
        /// </summary>
        public VatForm10MP(object Tag)
        {
            InitializeComponent();
            base.Tag = Tag;
        }

        /// <summary>
        /// Setting for form load
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // The report name is the window caption with the state suffix, for example "VAT Form -
            // 10(MP)".
            RptName = this.Text + "(MP)";
            tsbTaxDetail.TabIndex = 2;

        }
        /// <summary>
        /// View the form data
        /// </summary>
        public override void ViewData()
        {
            //******************   Sales **************************************
            
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS,GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date  ).Tables[0];            
            // Every service call here reads Rows[0] without checking the count. An empty table
            // throws, and so does a DBNull or blank VoucherAmt, because ToString gives "" and
            // Convert.ToDecimal("") fails. The amount is rounded to 2 places and kept as text,
            // since it is later printed as is and parsed back for the sums.
            SETurnOver= System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));           
                    

            //Sales during the quarter outside the state
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            // Every query in this method uses the same window: the From date at midnight and the
            // day after the To date at midnight. With a To date on the last day of a month, the
            // upper bound sent is the first day of the next month, so vouchers timed during the To
            // day still lie before it.
            ISSTTurnOver = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
           
            //Inter state turnover
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SI0_IS + SystemClass.General._SI1_IS + SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS + SystemClass.General._SIW_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            // The inter-state codes are joined into one string and sent in a single query, which
            // gives one total for deduction (d). The export code and the stock-transfer code are
            // not in this list; each is queried on its own above for deductions (f) and (e).
            InterStateTurnover = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
           
            //Gross Turn Over
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Turnover and tax come from the same result row of one gross-sales query. Both feed
            // Part A: GrossTax is added into box 1 and then deducted again as item (g).
            GrossTurnover = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
            GrossTax = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //Sales Return
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._GROSS_SALES, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Uses the same gross-sales code as above but the SalesCrNote voucher type, so this
            // total is the credit-note side, printed as deduction (a).
            SRTurnover = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));

            //Sales Tax paid
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM + SystemClass.General._SALES_MRP + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 + SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            // Tax-paid sales join eight sales codes into one query, and the total becomes
            // deduction (b) in Part A.
            TaxPaidSales = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
                       

            //Exempted Sales
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM + SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_MRP + SystemClass.General._EXSALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            // Tax-free sales join five exempt codes, and the total becomes deduction (c).
            ExemptedSales = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
           

            //4% Gross Turn Over
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
                SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 + SystemClass.General._SALES_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            // Each rate bucket reads VoucherAmt and TaxAmount from one row of one query, so the
            // taxable value and its tax in a Part B row come from the same call. The 12.5% and 1%
            // buckets below follow the same pattern.
            FourPerSales = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerSalesTax = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //12.5% Gross Turn Over
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            TwelvePerSales = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()),2));
            TwelvePerSalesTax = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()),2));

            //1% Gross Turn Over
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote",
               SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 + SystemClass.General._SALES_M1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            OnePerSales = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerSalesTax = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //Total B
            TotalB = GeneralClass.SwilConvert.ToDecimal(OnePerSalesTax) + GeneralClass.SwilConvert.ToDecimal(FourPerSalesTax) + GeneralClass.SwilConvert.ToDecimal(TwelvePerSalesTax);
            //Purchases
            //************************************************************************************************************
            //Tax free
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            ExemptedPurchase = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            //4% Purchase
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            // The purchase rate buckets work like the sales ones. PrintForm uses them to fill Part
            // E rows 1 to 3, and their tax fields are summed into TotalC.
            FourPerPurchase = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            FourPerPurchaseTax = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //12.5% Purchase
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125 + SystemClass.General._PURCH_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            TwelvePerPurchase = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            TwelvePerPurchaseTax = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));

            //1% Purchase
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote",
                SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_M1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date ).Tables[0];
            OnePerPurchase = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            OnePerPurchaseTax = System.Convert.ToString(Math.Round(System.Convert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            //Total C
            TotalC = GeneralClass.SwilConvert.ToDecimal(OnePerPurchaseTax) + GeneralClass.SwilConvert.ToDecimal(FourPerPurchaseTax) + GeneralClass.SwilConvert.ToDecimal(TwelvePerPurchaseTax);
            // Box 1 shows gross sales plus the tax on them. For example, 100000.00 of sales with
            // 5000.00 of tax prints 105000.00. The same GrossTax is then taken off again as
            // deduction (g) in Part A.
            GenerateRow(rtPartA, 0, "1. Gross Turnover(GTO)", "", (GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GrossTurnover) + GeneralClass.SwilConvert.ToDecimal(GrossTax)))
                );            

            //PART J
            dt = objwsVatForms.wsGetSuppWiseDetail("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            //******** Part J Formatting
            rtPartJ.Rows.Delete(0, rtPartJ.Rows.Count - 1);
            // Borders, gridlines and widths are set again on each run, after the earlier rows are
            // deleted and before the heading row is written.
            rtPartJ.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartJ.Style.GridLines.All = new LineDef(Color.Black);
            // Column 2 holds the purchase amount and is right-aligned. Column 1, the TIN, gets
            // width 2.0 and column 2 gets width 1.0, and column 0 is left for the dealer name.
            rtPartJ.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartJ.Cols[1].Width = 2.0;
            rtPartJ.Cols[2].Width = 1.0;

            //Adding Rows
            GenerateRow(rtPartJ, 0, "Name of Dealer", "TIN", "Total purchase during the quarter");
            // Only dealers whose quarter total is strictly above 25,000 are listed. A dealer at
            // exactly 25,000.00 is left out, and the cutoff is compared as a decimal parsed from
            // the text "25000".
            Sno = 1;
            lPrintNil = true;
            // This guard only skips the loop, which would not run on zero rows anyway. The empty
            // case is handled by the NIL check further down.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // VoucherAmt is parsed with Convert.ToDecimal, so a blank or DBNull amount on
                    // any row throws. For example, 25000.01 is listed and 25000.00 is not.
                    if (Convert.ToDecimal(dt.Rows[i]["VoucherAmt"].ToString()) > Convert.ToDecimal("25000"))
                    {
                    Name1 = dt.Rows[i]["Party"].ToString();
                    Tin = dt.Rows[i]["Tin"].ToString();
                    // Amount keeps the text exactly as the service returned it, without the
                    // 2-decimal rounding used for the other totals.
                    Amount = dt.Rows[i]["VoucherAmt"].ToString();

                        // Sno is a field that is reset to 1 at the start of each ViewData run.
                        // GenerateRow receives Sno as the row index, so it also
                        // decides where each dealer row lands in rtPartJ.
                        GenerateRow(rtPartJ, Sno, Name1, Tin, Amount);
                        Sno = Sno + 1;
                    lPrintNil=false;
                    }
                }                
            }
            // Non-short-circuit | is used, so both sides are evaluated. lPrintNil is a field that
            // is set true at the start of each run and becomes false once any dealer has
            // exceeded 25,000 in that run.
            if (dt.Rows.Count == 0|lPrintNil)
            {
                // The NIL row goes at the current Sno. The centring below hits row 1, so it lines
                // up with the NIL row only while Sno is still 1.
                GenerateRow(rtPartJ, Sno, "N", "I", "L");
                // PrintForm sets these same three row 1 cells to left, left and right alignment.
                // If it runs after this block, its settings replace the centring.
                rtPartJ.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartJ.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtPartJ.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            }
        }

        /// <summary>
        /// Show printable data
        /// </summary>
        public override void PostViewData()
        {
            // If PrintForm returns early on an invalid date range, ShowPreview below is still
            // called. The nested tables rtQtr, rtTin, rtQtrAck and rtTinAck are not in the arrays;
            // they print inside rtQtrTin and rtQtrTinAck as cell render objects.
            PrintForm();
            // PrintForm has to run before the preview is built because it fills in every table's
            // text and styles. The first array is laid out as the return, with page breaks after
            // Part K and after the dashed line. The second array is the tax-type key page.
            ShowPreview(new RenderObject[] { rtxtVat, rtxtRule, rtxtTaxReturn,
                        rtQtrTin, rtxtSp1, rtDlName, rtxtPartA, rtxtSp2, rtPartA,
                        rtxtPartB, rtxtSp3, rtPartB, rtxtPartC, rtxtSp4, rtPartC,
                        rtxtPartD, rtxtSp5, rtPartD, rtxtPartE, rtxtSp6, rtPartE,
                        rtxtPartF, rtxtSp7, rtPartF, rtxtPartG, rtxtSp8, rtPartG,
                        rtxtPartH, rtxtSp9, rtPartH, rtxtPartI, rtxtSp10, rtPartI,
                         rtxtPymtDtl, rtxtSp11, rtPymtDtl, rtxtPartJ1, rtxtPartJ2,
                         rtxtSp12, rtPartJ, rtxtAttach, rtxtPartK, rtxtSp13, rtPartK,
                         rtxtDecHead, rtxtDeclaration, rtDeclaration, rtxtSp14, rtxtDesh,
                        rtxtAcknowledgement, rtQtrTinAck, rtxtSp15, rtDlNameAck },
                        //Second Page
                        new RenderObject[] { rtxtTxHead1, rtTxType });
        }
        //******************************************************** Print Form ***************************************************
        /// <summary>
        /// VAT form10 print option in preview format
        /// </summary>
        public void PrintForm()
        {
            //Page Breaks
            rtPartK.BreakAfter = BreakEnum.Page;
            // With breaks after Part K and after the dashed line, the declaration and the cut line
            // share a page and the acknowledgement begins on the next one.
            rtxtDesh.BreakAfter = BreakEnum.Page;
            // Word wrap is turned off so the dashed line stays a single cut line and is not
            // wrapped.
            rtxtDesh.Style.WordWrap = false;

            //Under line the parts
            rtxtPartA.Style.FontUnderline = true;
            // The part headings and the payment, declaration and acknowledgement headings are
            // underlined. The form title, rule text, Part J note and second-page heading are not.
            rtxtPartB.Style.FontUnderline = true;
            rtxtPartC.Style.FontUnderline = true;
            rtxtPartD.Style.FontUnderline = true;
            rtxtPartE.Style.FontUnderline = true;
            rtxtPartF.Style.FontUnderline = true;
            rtxtPartG.Style.FontUnderline = true;
            rtxtPartH.Style.FontUnderline = true;
            rtxtPartI.Style.FontUnderline = true;
            rtxtPymtDtl.Style.FontUnderline = true;
            rtxtPartJ1.Style.FontUnderline = true;
            rtxtPartK.Style.FontUnderline = true;
            rtxtDecHead.Style.FontUnderline = true;
            rtxtAcknowledgement.Style.FontUnderline = true;
            //End Underline

            //Setting month text
            fMonth = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month;
            // The pickers are read again through SwilConvert.ToDateTime each time. For example, a
            // From month of 11 with a To month of 1 gives III, because only the From month picks
            // the quarter. From and To in the same month and year give that month's name and the
            // year instead.
            tMonth = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Month;
            fYear = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Year;
            tYear = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Year;
            // A range inside a single calendar month prints the month name and year. Otherwise the
            // quarter is worked out from the From month on a financial year starting in April:
            // Apr–Jun is I, Jul–Sep is II, Oct–Dec is III and Jan–Mar is IV.
            if (fMonth == tMonth && fYear == tYear)
                QtrStr = UIGeneral.cMonth(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month) + " " + tYear.ToString();
            else if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 10)
                QtrStr = "III";
            else if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 7)
                QtrStr = "II";
            else if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 4)
                QtrStr = "I";
            else if (GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Month >= 1)
                QtrStr = "IV";
            //End

            //Valid Date Check
            if (!ValidateDateParameters())
            {
                // The check runs after QtrStr and the styles above are set. On failure the method
                // returns before any table text is written, so the tables keep whatever an earlier
                // run put in them.
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
                return;
            }
            //End


            //TIN NO Top to right - Quater/Month, TIn
            rtQtr.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtQtr.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 0 and 1 are fixed at 0.9 each, and column 2, which holds the financial-year
            // text, takes the remaining width.
            rtQtr.Cols[1].Width = 0.9;
            rtQtr.Cols[0].Width = 0.9;

            rtQtr.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtQtr.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtQtr.Cells[0, 0].Text = "Quarter/Month";
            rtQtr.Cells[0, 1].Text = QtrStr;
            // The financial-year label comes from the global company year dates, not from the
            // chosen period. It is parsed with the objGl format provider.
            rtQtr.Cells[0, 2].Text = "of F.Y. " + Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year.ToString() + " - " + Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year.ToString();

            // rtTin is one row with a cell for each TIN character, so each character sits in its
            // own bordered box.
            rtTin.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTin.Style.GridLines.All = new LineDef(Color.Black);

            rtTin.Style.TextAlignHorz = AlignHorzEnum.Center;
            // ComTin is padded to 11 characters, so the TIN always takes at least 11
            // single-character cells. A longer licence string is not cut and adds more cells.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTin.Cells[0, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtTin.Cells[0, i].Text = ComTin.Substring(i, 1);
            }
            // Column 1 is narrowed to 0.4 to hold only the TIN label between the two nested
            // tables.
            rtQtrTin.Cols[1].Width = 0.4;
            rtQtrTin.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtQtrTin.Cells[0, 0].RenderObject = rtQtr;
            rtQtrTin.Cells[0, 1].Text = "TIN";
            rtQtrTin.Cells[0, 2].RenderObject = rtTin;
            //End TIn No

            rtDlName.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDlName.Style.GridLines.All = new LineDef(Color.Black);
            // Row 0 pairs the label with the company name and address, joined by \r so the address
            // prints on the next line. Row 1 has only the Circle Office label, and its value cell
            // stays blank.
            rtDlName.Cols[0].Width = 2.0;
            //Dealer Name and Adddress
            rtDlName.Cells[0, 0].Text = "Name of the Dealer and address\r(Affix seal)";
            // Name and address come from global company settings, so they print the same whatever
            // period is selected.
            rtDlName.Cells[0, 1].Text = SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd;
            rtDlName.Cells[1, 0].Text = "Circle Office";
            //End Dealer Name,Address   

            #region  Part A

            //Part-A
            rtPartA.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartA.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 1 and 2 hold amounts and are right-aligned at width 1.0, and column 0 holds
            // the descriptions.
            rtPartA.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartA.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;

            rtPartA.Cols[1].Width = 1.0;
            rtPartA.Cols[2].Width = 1.0;

            // Grey cells mark boxes that are not filled in. Rows 2–8 carry their amount in column
            // 1, while the header, GTO and total rows carry it in column 2.
            rtPartA.Cells[0, 1].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[1, 1].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[1, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[2, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[3, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[4, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[5, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[6, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[7, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[8, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[9, 1].Style.BackColor = System.Drawing.Color.LightGray;
            rtPartA.Cells[10, 1].Style.BackColor = System.Drawing.Color.LightGray;

            // Rows start at 1 because row 0, box 1, is written by ViewData or PrintTaxTypes,
            // whichever ran last. PrintForm does not touch its text.
            GenerateRow(rtPartA, 1, "2. Less deductions in respect of-", "", "");
            // Each deduction string is printed in column 1 exactly as ViewData stored it, and none
            // is recalculated here.
            GenerateRow(rtPartA, 2, "    (a) Sales return within six months of sale", SRTurnover, "");
            GenerateRow(rtPartA, 3, "    (b) Sale price of Tax Paid goods", TaxPaidSales, "");
            GenerateRow(rtPartA, 4, "    (c) Sale price of goods declared Tax free", ExemptedSales, "");
            GenerateRow(rtPartA, 5, "    (d) Turnover of sales in the course of inter-state trade or commerce", InterStateTurnover, "");
            GenerateRow(rtPartA, 6, "    (e) Turnover of sales out side State/Consignment/Branch Transfer", ISSTTurnOver, "");
            GenerateRow(rtPartA, 7, "    (f) Turnover of sales in the course of export out of the territory of India", SETurnOver, "");
            GenerateRow(rtPartA, 8, "    (g) Amount of tax included in GTO", GrossTax, "");
            // This must stay the same sum as the bracketed deductions in row 10. If a deduction is
            // added to one and not the other, box 3 will no longer equal box 1 minus this total.
            GenerateRow(rtPartA, 9, "          Total of Column 2", "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SRTurnover) + GeneralClass.SwilConvert.ToDecimal(TaxPaidSales) + GeneralClass.SwilConvert.ToDecimal(ExemptedSales) + GeneralClass.SwilConvert.ToDecimal(InterStateTurnover) + GeneralClass.SwilConvert.ToDecimal(ISSTTurnOver) + GeneralClass.SwilConvert.ToDecimal(SETurnOver) + GeneralClass.SwilConvert.ToDecimal(GrossTax)));
            // Taxable turnover is box 1 less the total of column 2. GrossTax is added in box 1 and
            // subtracted in the deductions, so it cancels out. For example, with GrossTurnover
            // 100000, GrossTax 5000 and other deductions 20000, the result is 105000 - 25000 =
            // 80000.
            GenerateRow(rtPartA, 10, "3. Taxable Turnover(1-2)", "", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GrossTurnover) + GeneralClass.SwilConvert.ToDecimal(GrossTax) - (GeneralClass.SwilConvert.ToDecimal(SRTurnover) + GeneralClass.SwilConvert.ToDecimal(TaxPaidSales) + GeneralClass.SwilConvert.ToDecimal(ExemptedSales) + GeneralClass.SwilConvert.ToDecimal(InterStateTurnover) + GeneralClass.SwilConvert.ToDecimal(ISSTTurnOver) + GeneralClass.SwilConvert.ToDecimal(SETurnOver) + GeneralClass.SwilConvert.ToDecimal(GrossTax))));

            #endregion


            //Part-B
            #region Part B
            rtPartB.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartB.Style.GridLines.All = new LineDef(Color.Black);

            // Columns 0, 2 and 3 hold amounts and are right-aligned, while column 1 holds the rate
            // text and is centred.
            rtPartB.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartB.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtPartB.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Row 5 column 1 holds the Total arrow label and is greyed. The totals sit in columns
            // 0 and 3 on either side of it.
            rtPartB.Cells[5, 1].Style.BackColor = System.Drawing.Color.LightGray;

            rtPartB.Cols[0].Width = 1.2;
            rtPartB.Cols[2].Width = 1.2;
            rtPartB.Cols[3].Width = 1.2;

            rtPartB.Cells[0, 0].Style.FontBold = true;
            rtPartB.Cells[0, 1].Style.FontBold = true;
            rtPartB.Cells[0, 2].Style.FontBold = true;

            // Column 3 is empty in the heading and rate rows. Only the total row uses it, to show
            // TotalB.
            GenerateRow(rtPartB, 0, "Taxable Turnover", "Rate of Vat", "Vat Payable", "");
            // The rate labels come from the global configured rates and are formatted to 2
            // decimals, for example 4 gives "4.00%". The amounts themselves come from the service
            // and are not calculated from these rates.
            GenerateRow(rtPartB, 1, OnePerSales, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerSalesTax, "");
            GenerateRow(rtPartB, 2, FourPerSales, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerSalesTax, "");
            GenerateRow(rtPartB, 3, TwelvePerSales, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerSalesTax, "");
            // The special rates row carries labels only, because no amount for these rates is
            // queried.
            GenerateRow(rtPartB, 4, "", "Special Rates(46%,28.75% and 25.3%)", "", "");
            // Row 5 holds the total of taxable turnover in column 0 and the total tax in column 3.
            // The "Vat Payable" column 2 is left empty in this row.
            GenerateRow(rtPartB, 5, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerSales) + GeneralClass.SwilConvert.ToDecimal(FourPerSales) + GeneralClass.SwilConvert.ToDecimal(TwelvePerSales)), "<-          Total          ->", "", GeneralClass.SwilConvert.ToString(TotalB));

            #endregion

            #region Part C
            //Part-C
            rtPartC.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartC.Style.GridLines.All = new LineDef(Color.Black);

            rtPartC.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartC.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtPartC.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartC.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartC.Cells[5, 1].Style.BackColor = System.Drawing.Color.LightGray;

            rtPartC.Cols[0].Width = 1.2;
            rtPartC.Cols[2].Width = 1.2;
            rtPartC.Cols[3].Width = 1.2;

            rtPartC.Cells[0, 0].Style.FontBold = true;
            rtPartC.Cells[0, 1].Style.FontBold = true;
            rtPartC.Cells[0, 2].Style.FontBold = true;

            // Part C prints labels only. Every value cell is passed as empty text, and its rate
            // labels are fixed strings, not the configured rates used in Part B.
            GenerateRow(rtPartC, 0, "Taxable purchase value", "Rate of Tax", "Purchase tax payable", "");
            GenerateRow(rtPartC, 1, "", "1%", "", "");
            GenerateRow(rtPartC, 2, "", "4%", "", "");
            GenerateRow(rtPartC, 3, "", "12.5", "", "");
            GenerateRow(rtPartC, 4, "", "<-          Total          ->", "", "");
            #endregion

            //Calculations for part A is inside viewdata function
            #region Part D
            //Part-D
            rtPartD.Style.Borders.All = new LineDef(".1pt", Color.Black);
            // Column 1 holds the amounts, right-aligned at width 2.0, and both rows are left
            // blank.
            rtPartD.Style.GridLines.All = new LineDef(Color.Black);
            rtPartD.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartD.Cols[1].Width = 2.0;
            rtPartD.Cells[0, 0].Text = "Amount of Reversal of Input tax rebate";
            // The second label puts "Total (B+C+D)" on the same line after a run of spaces, so
            // both texts share cell (1, 0).
            rtPartD.Cells[1, 0].Text = "Amount of Tax payable u/s 14(5a) to be shown" +
                                        "                         Total (B+C+D)";
            #endregion


            //Part E
            #region Part E
            rtPartE.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartE.Style.GridLines.All = new LineDef(Color.Black);

            rtPartE.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartE.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartE.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartE.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtPartE.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartE.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Part E follows the Part B layout with purchase figures in place of sales. Row 4,
            // special rates, has its rate column greyed.
            rtPartE.Cells[4, 1].Style.BackColor = System.Drawing.Color.LightGray;

            rtPartE.Cols[0].Width = 1.2;
            rtPartE.Cols[2].Width = 1.2;
            rtPartE.Cols[3].Width = 1.2;

            rtPartE.Cells[0, 0].Style.FontBold = true;
            rtPartE.Cells[0, 1].Style.FontBold = true;
            rtPartE.Cells[0, 2].Style.FontBold = true;

            GenerateRow(rtPartE, 0, "Taxable purchase value", "Rate of Tax", "Input Tax Rebate", "");
            // The rates shown are the same configured 1%, 4% and 12.5% values used in Part B,
            // formatted to 2 decimals.
            GenerateRow(rtPartE, 1, OnePerPurchase, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", OnePerPurchaseTax, "");
            GenerateRow(rtPartE, 2, FourPerPurchase, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", FourPerPurchaseTax, "");
            GenerateRow(rtPartE, 3, TwelvePerPurchase, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", TwelvePerPurchaseTax, "");
            GenerateRow(rtPartE, 4, "", "Special Rates", "", "");
            // In the total row, column 0 sums the three purchase values and column 3 prints
            // TotalC. Column 2 stays empty, as it does in Part B.
            GenerateRow(rtPartE, 5, GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerPurchase) + GeneralClass.SwilConvert.ToDecimal(FourPerPurchase) + GeneralClass.SwilConvert.ToDecimal(TwelvePerPurchase)), "<-          Total          ->", "", GeneralClass.SwilConvert.ToString(TotalC));
            #endregion

            #region Part F
            //Part F
            rtPartF.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartF.Style.GridLines.All = new LineDef(Color.Black);
            rtPartF.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartF.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartF.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartF.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtPartF.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartF.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPartF.Cells[4, 1].Style.BackColor = System.Drawing.Color.LightGray;

            rtPartF.Cols[0].Width = 1.5;
            rtPartF.Cols[2].Width = 1.5;
            rtPartF.Cols[3].Width = 1.5;

            rtPartF.Cells[0, 0].Style.FontBold = true;
            rtPartF.Cells[0, 1].Style.FontBold = true;
            rtPartF.Cells[0, 2].Style.FontBold = true;

            // Part F is label-only: every amount cell is empty and the rate texts are fixed
            // strings.
            GenerateRow(rtPartF, 0, "Rebatable purchase value", "Rate of Tax", "Input Tax Rebate", "");
            GenerateRow(rtPartF, 1, "", "1%", "", "");
            GenerateRow(rtPartF, 2, "", "4%", "", "");
            GenerateRow(rtPartF, 3, "", "12.5", "", "");
            GenerateRow(rtPartF, 4, "", "<-          Total          ->", "", "");
            #endregion

            #region Part G
            //Part G
            rtPartG.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartG.Style.GridLines.All = new LineDef(Color.Black);
            rtPartG.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartG.Cols[1].Width = 1.0;
            // Part G has three label rows and an empty amount column 1 of width 1.0.
            rtPartG.Cells[0, 0].Text = "1. Input tax rebate from previous quarter";
            rtPartG.Cells[1, 0].Text = "2. Other credit(i.e. Inventory Rebate/disallowed cash refund claims in previous quarter";
            rtPartG.Cells[2, 0].Text = "Total (1+2)";
            #endregion

            #region Part H
            //Part-H
            rtPartH.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartH.Style.GridLines.All = new LineDef(Color.Black);

            rtPartH.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartH.Cols[1].Width = 2.5;
            // Column 2 is hidden, so only the label and the amount column show. Amounts here are
            // left blank for the dealer to fill in by hand.
            rtPartH.Cols[2].Visible = false;

            GenerateRow(rtPartH, 0, "1. Total Rebate(E+F+G)", "", "");
            GenerateRow(rtPartH, 1, "2. Amount of rebate for which cash refund is asked for", "", "");
            GenerateRow(rtPartH, 2, "3. Amount of rebate for adjustment(1-2)", "", "");
            GenerateRow(rtPartH, 3, "                                                                              (a) Against VAT", "", "");
            GenerateRow(rtPartH, 4, "                                                          (b) Against central Sales Tax", "", "");
            #endregion

            #region Part I
            //Part-I
            rtPartI.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartI.Style.GridLines.All = new LineDef(Color.Black);

            rtPartI.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartI.Cols[1].Width = 2.5;
            // As in Part H, column 2 is hidden and every amount is left blank to be filled in by
            // hand.
            rtPartI.Cols[2].Visible = false;

            GenerateRow(rtPartI, 0, "1. Total Tax(B+C+D)", "", "");
            GenerateRow(rtPartI, 1, "2. Adjustment of Rebate{3(a) of PART H}", "", "");
            GenerateRow(rtPartI, 2, "3. Tax Payable(1-2)(if 1 exceeds 2)", "", "");
            GenerateRow(rtPartI, 3, "4. Amount deferred from tax payable", "", "");
            GenerateRow(rtPartI, 4, "5. Net Amount Payable(3-4)", "", "");
            GenerateRow(rtPartI, 5, "6. Interest for Late Payment(if any)", "", "");
            GenerateRow(rtPartI, 6, "7. Total Amount Payable(5+6)", "", "");
            GenerateRow(rtPartI, 7, "8. Rebate carried over to next quarter(2-1)(if 2 exceeds 1)", "", "");
            #endregion

            #region Part K
            //Add Part-K
            rtPartK.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartK.Style.GridLines.All = new LineDef(Color.Black);
            // The whole Part K table is shaded grey. Its two rows carry labels and an empty amount
            // column.
            rtPartK.Style.BackColor = System.Drawing.Color.LightGray;
            //End Add

            rtPartK.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartK.Cols[1].Width = 2.0;
            rtPartK.Cells[0, 0].Text = "Total imports for resale";
            rtPartK.Cells[1, 0].Text = "Total imports for use or consumption in manufacture";

            #endregion

            #region Part J

            //******** Part J Formatting
            rtPartJ.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartJ.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtPartJ.Cells[1, 2].Style.TextAlignHorz = AlignHorzEnum.Right;
            //***********End
            #endregion

            #region Payment Details
            rtPymtDtl.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPymtDtl.Style.GridLines.All = new LineDef(Color.Black);
            // Six centred columns: the header row is grey, and rows 1 to 6 are blank lines for
            // payment entries.
            rtPymtDtl.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPymtDtl.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPymtDtl.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPymtDtl.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPymtDtl.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtPymtDtl.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtPymtDtl.Cells[0, 0].Style.BackColor = System.Drawing.Color.LightGray;
            rtPymtDtl.Cells[0, 1].Style.BackColor = System.Drawing.Color.LightGray;
            rtPymtDtl.Cells[0, 2].Style.BackColor = System.Drawing.Color.LightGray;
            rtPymtDtl.Cells[0, 3].Style.BackColor = System.Drawing.Color.LightGray;
            rtPymtDtl.Cells[0, 4].Style.BackColor = System.Drawing.Color.LightGray;
            rtPymtDtl.Cells[0, 5].Style.BackColor = System.Drawing.Color.LightGray;
            GenerateRow(rtPymtDtl, 0, "Name of bank", "Branch", "Challan Number", "Challan Date", "Period", "Amount");
            GenerateRow(rtPymtDtl, 1, " ", "", "", "", "", "");
            GenerateRow(rtPymtDtl, 2, " ", "", "", "", "", "");
            GenerateRow(rtPymtDtl, 3, " ", "", "", "", "", "");
            GenerateRow(rtPymtDtl, 4, " ", "", "", "", "", "");
            GenerateRow(rtPymtDtl, 5, " ", "", "", "", "", "");
            GenerateRow(rtPymtDtl, 6, " ", "", "", "", "", "");
            #endregion

            #region Declaration
            //Declaration
            rtDeclaration.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDeclaration.Style.GridLines.All = new LineDef(Color.Black);
            // The "For Office Use only" heading spans both columns of row 1.
            rtDeclaration.Cells[1, 0].SpanCols = 2;
            rtDeclaration.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDeclaration.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDeclaration.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Right;
            // The runs of \r add empty lines that give room for a hand signature, and they push
            // the dealer signature line to the bottom of its cell.
            rtDeclaration.Cells[0, 0].Text = "Place:\rDate :\r\r\r";
            rtDeclaration.Cells[0, 1].Text = "\r\r\r\r\rSignature of the dealer";
            rtDeclaration.Cells[1, 0].Text = "For Office Use only";
            // The financial-year text here uses the same company year dates and objGl provider as
            // the Quarter/Month box.
            rtDeclaration.Cells[2, 0].Text = "Return for the quarter of F.Y." + Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year.ToString() + " - " + Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year.ToString() +
                    "\rSubmitted on :      /    /  \rDealy(if any){in days} :";
            rtDeclaration.Cells[2, 1].Text = "\r\r\rSignature of Receiving Official\r(Employee Id :...............)";
            rtDeclaration.Cells[3, 0].Text = "Return entered into application\rSoftware on :      /    /  ";
            rtDeclaration.Cells[3, 1].Text = "\r\r\rSignature of date entry official\r(Employee Id :...............)";

            #endregion

            #region Acknowledgement

            // The acknowledgement quarter table is styled and filled like rtQtr, from the same
            // QtrStr and year dates.
            rtQtrAck.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtQtrAck.Style.GridLines.All = new LineDef(Color.Black);

            rtQtrAck.Cols[1].Width = 0.9;
            rtQtrAck.Cols[0].Width = 0.9;

            rtQtrAck.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtQtrAck.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;

            rtQtrAck.Cells[0, 0].Text = "Quarter/Month";
            rtQtrAck.Cells[0, 1].Text = QtrStr;
            rtQtrAck.Cells[0, 2].Text = "of F.Y. " + Convert.ToDateTime(SystemClass.General.gbldtFRDate, SystemClass.General.objGl).Year.ToString() + " - " + Convert.ToDateTime(SystemClass.General.gbldtTODate, SystemClass.General.objGl).Year.ToString();

            rtTinAck.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTinAck.Style.GridLines.All = new LineDef(Color.Black);
            // Builds the same per-character TIN boxes as rtTin, from the same padded ComTin.
            for (int i = 0; i < ComTin.Length; i++)
            {
                rtTinAck.Cells[0, i].Style.TextAlignHorz = AlignHorzEnum.Center;
                rtTinAck.Cells[0, i].Text = ComTin.Substring(i, 1);
            }
            rtQtrTinAck.Cols[1].Width = 0.4;
            rtQtrTinAck.Cells[0, 2].Style.TextAlignHorz = AlignHorzEnum.Center;
            // rtQtrTinAck has two rows. Row 0 holds the receipt number and the date, and row 1
            // repeats the quarter, the TIN label and the TIN boxes through nested tables.
            rtQtrTinAck.Cells[0, 0].Text = "Return Receipt Number :..............................................";
            rtQtrTinAck.Cells[0, 2].Text = "Date :     /    /    ";
            rtQtrTinAck.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtQtrTinAck.Cells[1, 0].RenderObject = rtQtrAck;
            rtQtrTinAck.Cells[1, 1].Text = "TIN";
            rtQtrTinAck.Cells[1, 2].RenderObject = rtTinAck;

            rtDlNameAck.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtDlNameAck.Style.GridLines.All = new LineDef(Color.Black);
            rtDlNameAck.Cols[0].Width = 2.0;
            // Row 1 column 1 is centred for the receiving official's signature, and the \r\r
            // prefixes push both row 1 texts down.
            rtDlNameAck.Cells[1, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtDlNameAck.Cells[0, 0].Text = "Name of the Dealer and address\r(Affix seal)";
            rtDlNameAck.Cells[0, 1].Text = SystemClass.General.gblstrCompanyName + "\r" + SystemClass.General.gblstrCompanyAdd;
            rtDlNameAck.Cells[1, 0].Text = "\r\rCircle Office";
            rtDlNameAck.Cells[1, 1].Text = "\r\rSignature of receiving official\r(Employee Id :...............)";
            #endregion

            //********************************************************** Page 2 TAx Types *********************************
            rtTxType.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new LineDef(Color.Black);
            // Serial marks in column 0 are centred by default. The heading and subheading cells
            // override this with left alignment below.
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;

            // The span and style indices for the tax-type key depend on the row numbers used in
            // the GenerateRow calls below: 0 and 18 are section headings, and 2, 8 and 19 are
            // subheadings. Row 9 is never filled, so the inter-state list begins at row 10.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[19, 1].SpanCols = 2;
            rtTxType.Cells[18, 0].SpanCols = 3;

            // Column 0 holds the serial marks at width 0.6, column 1 the descriptions at 2.0, and
            // column 2 the codes.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.0;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // The headings at rows 0, 2, 8, 18 and 19 are set to size 13, bold and italic. Row 1,
            // the column headings, is bold only.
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

            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            GenerateRow(rtTxType, 2, "(a)", "Within State", "");

            // Each code cell prints its codes joined as they are, with no separator between them.
            GenerateRow(rtTxType, 3, "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT);
            GenerateRow(rtTxType, 4, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXSALES_REM + SystemClass.General._SALES_REM);
            GenerateRow(rtTxType, 5, "(iii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP);
            GenerateRow(rtTxType, 6, "(iv)", "Stock Transfer", SystemClass.General._SALES_TR);
            GenerateRow(rtTxType, 7, "(v)", "Under Composition Scheme", SystemClass.General._EXSALES_COM + SystemClass.General._SALES_C4 + SystemClass.General._SALES_C125 + SystemClass.General._SALES_C1);

            GenerateRow(rtTxType, 8, "(b)", "Inter State", "");
            // Against Form C is listed in the key but is not part of the inter-state turnover
            // query in ViewData.
            GenerateRow(rtTxType, 10, "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS);
            GenerateRow(rtTxType, 11, "(ii)", "Stock Transfer", SystemClass.General._SIT_IS);
            GenerateRow(rtTxType, 12, "(iii)", "Against Form F", SystemClass.General._SIF_IS);
            GenerateRow(rtTxType, 13, "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS);
            GenerateRow(rtTxType, 14, "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS);
            GenerateRow(rtTxType, 15, "(vi)", "Against Form  C", SystemClass.General._SIC_IS);
            GenerateRow(rtTxType, 16, "(vii)", "Without Form  C", SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 17, "(viii)", "CST 0%", SystemClass.General._SI0_IS);


            GenerateRow(rtTxType, 18, "Tax Types for Purchase", "", "");
            GenerateRow(rtTxType, 19, "(a)", "Within State", "");
            // The purchase rows list the same codes the ViewData purchase queries use, but grouped
            // by scheme with the exempt code first instead of by rate.
            GenerateRow(rtTxType, 20, "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_V125);
            GenerateRow(rtTxType, 21, "(ii)", "Reimbursment of Tax on MRP", SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_R125);
            GenerateRow(rtTxType, 22, "(iii)", "Tax on MRP", SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_M1 + SystemClass.General._PURCH_M4 + SystemClass.General._PURCH_M125);
            GenerateRow(rtTxType, 23, "(v)", "Under Composition Scheme", SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_C1 + SystemClass.General._PURCH_C4 + SystemClass.General._PURCH_C125);
        }

        /// <summary>
        /// Tax Types are used in the form
        /// </summary>
        public void PrintTaxTypes()
        {
            // Loads each amount field with the tax-type codes ViewData sends for it, so each field
            // names its queried codes instead of holding an amount.
            SETurnOver = SystemClass.General._SIE_IS;
            // SRTurnover, GrossTurnover and GrossTax all get the gross-sales code because ViewData
            // takes all three from queries on that code. The sales return query differs only in
            // its voucher type.
            SRTurnover = SystemClass.General._GROSS_SALES;
            ISSTTurnOver = SystemClass.General._SIT_IS;
            InterStateTurnover = SystemClass.General._SI0_IS + SystemClass.General._SI1_IS +
                                 SystemClass.General._SI2_IS + SystemClass.General._SI3_IS + SystemClass.General._SI4_IS +
                                 SystemClass.General._SIW_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS +
                                 SystemClass.General._SIB_IS;
            GrossTurnover = SystemClass.General._GROSS_SALES;
            GrossTax = SystemClass.General._GROSS_SALES;
            TaxPaidSales = SystemClass.General._SALES_VAT + SystemClass.General._SALES_REM + SystemClass.General._SALES_COM +
                           SystemClass.General._SALES_MRP + SystemClass.General._SALES_T1 + SystemClass.General._SALES_T4 +
                           SystemClass.General._SALES_T125 + SystemClass.General._SALES_TOTH;

            ExemptedSales = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_REM +
                            SystemClass.General._EXSALES_COM + SystemClass.General._EXSALES_MRP +
                            SystemClass.General._EXSALES_TR;

            FourPerSales = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 +
                           SystemClass.General._SALES_M4;
            // Each tax field gets the same codes as its turnover field, because ViewData reads
            // both from one query result.
            FourPerSalesTax = SystemClass.General._SALES_V4 + SystemClass.General._SALES_R4 + SystemClass.General._SALES_C4 +
                              SystemClass.General._SALES_M4;
            TwelvePerSales = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 +
                              SystemClass.General._SALES_M125;
            TwelvePerSalesTax = SystemClass.General._SALES_V125 + SystemClass.General._SALES_R125 + SystemClass.General._SALES_C125 +
                              SystemClass.General._SALES_M125;
            OnePerSales = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 +
                         SystemClass.General._SALES_M1;
            OnePerSalesTax = SystemClass.General._SALES_V1 + SystemClass.General._SALES_R1 + SystemClass.General._SALES_C1 +
                        SystemClass.General._SALES_M1;
            ExemptedPurchase = SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_REM +
                            SystemClass.General._EXPURCH_COM + SystemClass.General._EXPURCH_MRP;

            FourPerPurchase = SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4 +
                          SystemClass.General._PURCH_M4;
            FourPerPurchaseTax = SystemClass.General._PURCH_V4 + SystemClass.General._PURCH_R4 + SystemClass.General._PURCH_C4 +
                             SystemClass.General._PURCH_M4;
            TwelvePerPurchase = SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125 +
                              SystemClass.General._PURCH_M125;
            TwelvePerPurchaseTax = SystemClass.General._PURCH_V125 + SystemClass.General._PURCH_R125 + SystemClass.General._PURCH_C125 +
                             SystemClass.General._PURCH_M125;
            OnePerPurchase = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1 +
                        SystemClass.General._PURCH_M1;
            OnePerPurchaseTax = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_R1 + SystemClass.General._PURCH_C1 +
                        SystemClass.General._PURCH_M1;

            // Box 1 here shows the gross-sales code only, without adding GrossTax as ViewData
            // does.
            GenerateRow(rtPartA, 0, "1. Gross Turnover(GTO)", "", GrossTurnover);
            //******** Part J Formatting
            rtPartJ.Rows.Delete(0, rtPartJ.Rows.Count - 1);
            // Applies the same Part J formatting as ViewData, after the earlier rows are cleared.
            rtPartJ.Style.Borders.All = new LineDef(".1pt", Color.Black);
            rtPartJ.Style.GridLines.All = new LineDef(Color.Black);
            rtPartJ.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtPartJ.Cols[1].Width = 2.0;
            rtPartJ.Cols[2].Width = 1.0;

            //Adding Rows
            GenerateRow(rtPartJ, 0, "Name of Dealer", "TIN", "Total purchase during the quarter");
            // The single Part J row lists the joined purchase codes that are used for the supplier
            // query.
            GenerateRow(rtPartJ, 1, "", "", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT + SystemClass.General._EXPURCH_MRP + SystemClass.General._PURCH_MRP + SystemClass.General._EXPURCH_REM + SystemClass.General._PURCH_REM + SystemClass.General._EXPURCH_COM + SystemClass.General._PURCH_COM + SystemClass.General._PURCH_TR);
        }
        // ** The End ***
        #endregion
    }
}
