/*
 * Builds a print preview of the Form 18 VAT statement for the chosen date range, using C1Preview
 * render objects that are created once as fields and filled in place. ViewData runs one web
 * service query for each group of sales tax-type codes and rounds the first row's VoucherAmt and
 * TaxAmount to two places. It keeps these as strings in shared fields and writes two table rows
 * itself. PostViewData then calls PrintForm, which lays out the header, the Part A amounts, blank
 * grids for hand entry, the acknowledgement and a tax-type legend from those fields and from
 * global company settings, and passes the objects to ShowPreview. PrintTaxTypes writes tax-type
 * code strings, not amounts, into the same fields and rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.VATForms.Chattisgarh
{
    public class VATForm18Chattisgarh : BaseVATFormNew
    {
        /// <summary>
        /// Designer container. InitializeComponent adds nothing to it, so it stays null unless
        /// something else assigns it, and Dispose only disposes it when it is set.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Web service proxy behind every turnover query in ViewData, created once per form
        /// instance.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// These title texts and every table below are form fields, so each PrintForm run writes
        /// over the same cells and text rather than building new objects.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM 18", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 20(2)(b)] ", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtStatement = new C1.C1Preview.RenderText("Statement showing details of the particulars furnished in the quarterly returns for the year 2008 \r", new System.Drawing.Font("Times New Roman", 13, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);

        /// <summary>
        /// Dealer header: PrintForm fills four rows with branch, name, address and registration
        /// number.
        /// </summary>
        C1.C1Preview.RenderTable rtHeader = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtPartA = new C1.C1Preview.RenderText("PART A\r\r", new System.Drawing.Font("Times New Roman", 13, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Bordered column-heading grid for Part A (Particulars, Amount, Remarks). The unbordered
        /// item tables that follow are printed beneath it.
        /// </summary>
        C1.C1Preview.RenderTable rtPartA = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Items 1 to 3 of Part A. PrintForm writes rows 0 to 7, 9 and 10, and ViewData or
        /// PrintTaxTypes writes row 8.
        /// </summary>
        C1.C1Preview.RenderTable rt1to3 = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Item 4 (i) and (ii). Row 5 comes from ViewData or PrintTaxTypes, and the other rows come
        /// from PrintForm.
        /// </summary>
        C1.C1Preview.RenderTable rt4iandii = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Rate-wise net taxable turnover grid. rt4iv uses the same layout to show the tax amounts.
        /// </summary>
        C1.C1Preview.RenderTable rt4iii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxt4iv = new C1.C1Preview.RenderText("(iv) Tax payable-");
        C1.C1Preview.RenderTable rt4iv = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxt4v = new C1.C1Preview.RenderText("(v) Aggregate of taxable purchase prices");
        C1.C1Preview.RenderText rtxt4vi = new C1.C1Preview.RenderText("(vi) Tax payable under section 9");
        C1.C1Preview.RenderText rtxt4vii = new C1.C1Preview.RenderText("(vii) Tax payable under section 13(5)");
        C1.C1Preview.RenderText rtxt4viii = new C1.C1Preview.RenderText("(viii) Interest, if any, payable under section 19(4)(a)");
        /// <summary>
        /// The trailing carriage returns print as blank lines below item (ix), leaving space before
        /// item 5.
        /// </summary>
        C1.C1Preview.RenderText rtxt4ix = new C1.C1Preview.RenderText("(ix) Total amount of tax and interest payable\r      {(iv)+(v)+(vi)+(vii)+(viii)}\r\r\r\r\r");

        C1.C1Preview.RenderText rtxt5i = new C1.C1Preview.RenderText("5. (i) Input Tax rebate claimed;-");
        /// <summary>
        /// rt5i, rt5ii and rt16 get the same four-column layout in PrintForm, with empty rows left
        /// for hand entry.
        /// </summary>
        C1.C1Preview.RenderTable rt5i = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxt5ii = new C1.C1Preview.RenderText("  (ii) Input Tax rebate to the credit at beginning of the year");
        C1.C1Preview.RenderTable rt5ii = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxt5iii = new C1.C1Preview.RenderText("  (iii) Total input tax rebate {(i)+(ii)}");

        C1.C1Preview.RenderText rtxt6 = new C1.C1Preview.RenderText("6. Total amount of tax and interest, if any payable.");

        C1.C1Preview.RenderText rtxt7 = new C1.C1Preview.RenderText("7. Less input tax to the rebate of the dealer(item6(iii)");

        C1.C1Preview.RenderText rtxt8 = new C1.C1Preview.RenderText("8. Net amount of tax and interest Payable (6-7");

        C1.C1Preview.RenderText rtxt9 = new C1.C1Preview.RenderText("9. Tax deducted at source under section 27");

        C1.C1Preview.RenderText rtxt10 = new C1.C1Preview.RenderText("10. Net amount of tax and interest payable (8-9)");

        C1.C1Preview.RenderText rtxt11 = new C1.C1Preview.RenderText("11. Tax and interest paid with challan no. and date");

        C1.C1Preview.RenderText rtxt12 = new C1.C1Preview.RenderText("12. Balance of input tax rebate to the credit if any,adjusted towards the amount of,-\r      (i) Central sales tax payable for the year\r      (ii) any dues under the Act");

        C1.C1Preview.RenderText rtxt13 = new C1.C1Preview.RenderText("13. Input tax rebate refundable");

        C1.C1Preview.RenderText rtxt14 = new C1.C1Preview.RenderText("14. Balance of tax and/or interest payable and paid(with challan No. and date)in addition to the\r      tax paid and/or interest paid along with the quarterly returns of the year");

        C1.C1Preview.RenderText rtxt15 = new C1.C1Preview.RenderText("15. Input tax rebate in addition to that shown in paragraph 6(iii) due for adjustment or refund.");

        C1.C1Preview.RenderText rtxt16 = new C1.C1Preview.RenderText("16. Balance of input tax rebate at the end of the year to be carried over for adjustment towards\r      tax payable for the subsequent period(Breakup)");
        C1.C1Preview.RenderTable rt16 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtPartB = new C1.C1Preview.RenderText("PART B\rStatement of rate wise stock of goods", new System.Drawing.Font("Times New Roman", 13, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Part B stock table. Apart from its headings it is printed with blank rows only.
        /// </summary>
        C1.C1Preview.RenderTable rtPartB = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtPartC = new C1.C1Preview.RenderText("PART C", new System.Drawing.Font("Times New Roman", 13, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtPartCHead = new C1.C1Preview.RenderText("List of Purchases, and sales of goods specified in schedule II during the year", new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Left);
        C1.C1Preview.RenderText rtxtPartCPurchase = new C1.C1Preview.RenderText("List of Purchase", new System.Drawing.Font("Times New Roman", 13, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtPartCPurchase = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderText rtxtPartCSale = new C1.C1Preview.RenderText("\rList of Sales", new System.Drawing.Font("Times New Roman", 13, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtPartCSale = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtPartCSign = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtAcknowledgementHead = new C1.C1Preview.RenderText("\rACKNOWLEDGEMENT\r\r", new System.Drawing.Font("Times New Roman", 13, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// Left empty here because its text needs the chosen dates and company details, which
        /// PrintForm supplies.
        /// </summary>
        C1.C1Preview.RenderText rtxtAcknowledgement = new C1.C1Preview.RenderText();
        C1.C1Preview.RenderTable rtAcknowledgementSign = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Neither value changes anywhere in this class. In ViewData they are parsed as zero and
        /// add nothing to TurnoverToDeduct, while in PrintTaxTypes they are joined in as the text
        /// "0.00".
        /// </summary>
        string SMRTurnover = "0.00";
        string SOtherTurnover = "0.00";

        /// <summary>
        /// Reused for each service result in ViewData, so only the table from the last query stays
        /// in it.
        /// </summary>
        DataTable dtTurnover = new DataTable();

        /// <summary>
        /// Tax-type legend. PostViewData passes it to ShowPreview as a separate sub-object list,
        /// not as part of the form body.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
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

        /// <summary>
        /// Sets only window size, name and title. The title "VAT Form - 18" is also used by
        /// SetFormLoad to build the report name.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // VATForm18Chattisgarh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm18Chattisgarh";
            this.Text = "VAT Form - 18";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public VATForm18Chattisgarh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but also stores the given object in the
        /// form's Tag.
        /// </summary>
        public VATForm18Chattisgarh(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        /// <summary>
        /// Runs the base load setup first, then derives RptName from the window title: "VAT Form -
        /// 18" becomes "VAT Form - 18(Chattisgarh)".
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
          RptName = this.Text+"(Chattisgarh)";
            tsbTaxDetail.TabIndex = 2;
        }

        /// <summary>
        /// ViewData fills these with amounts rounded to two places and kept as strings, and every
        /// sum parses them back with SwilConvert.ToDecimal. PrintTaxTypes fills them with tax-type
        /// codes instead. S1, S2 and S3 fill the three rate columns of items 4(iii) and 4(iv).
        /// </summary>
        string S1Turnover;
        string S2Turnover;
        string S3Turnover;
        string S1Tax;
        string S2Tax;
        string S3Tax;
        string SRTurnover;
        string S0Turnover;
        string SFTurnover;
        string SITurnover;
        string SI2Turnover;
        string SETurnover;
        string TaxableTurnover;
        string OutTurnover;
        string InterTurnover;
        string TurnoverToDeduct;
        string TotTurnover;

        /// <summary>
        /// Per-rate MRP turnovers. S1M to S3M feed items 3 and 4(i), and all four are summed in row
        /// 5 of rt4iandii.
        /// </summary>
        string S0MTurnover;
        string S1MTurnover;
        string S2MTurnover;
        string S3MTurnover;

        /// <summary>
        /// Each query passes a voucher type, one or more joined tax-type codes and a date range.
        /// Only the first result row is read. Amounts go through Math.Round(decimal, 2), which
        /// rounds midpoints to even: 2.345 gives 2.34 and 2.355 gives 2.36. From these the method
        /// derives taxable, deductible and gross turnover, and it fills the two rows that PrintForm
        /// does not write.
        /// </summary>
        public override void ViewData()
        {
            //------------------ Taxable Sales ------------------------
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Rows[0] assumes the service returns at least one summary row, and an empty table
            // makes it throw. The upper date bound is midnight of the day after the chosen end
            // date: an end date of 31 March passes 1 April 00:00, so entries later on 31 March
            // still fall before it.
            S1Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            // TaxAmount is read only for the three rate groups, because only these feed the tax
            // grid of item 4(iv).
            S1Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Same call shape as above. Only the tax-type argument changes between these queries,
            // and each result replaces dtTurnover.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S2Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S2Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S3Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            S3Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Credit notes for all VAT and MRP codes, with the codes joined into one string
            // argument. This amount is shown as item 1(b), subtracted from taxable turnover and
            // added into TurnoverToDeduct.
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            SRTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            //----------------- Deduction of Exempted & Inter State -------------------
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Exempted VAT and MRP sales. Shown as item 2(i), counted in the item 2 total and
            // added into TurnoverToDeduct.
            S0Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIF_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Used in the export row 8, the item 2 total and TurnoverToDeduct.
            SFTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIA_IS + SystemClass.General._SIB_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Used only inside TurnoverToDeduct, with no row of its own.
            SITurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SALES_IS_EX, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Like SITurnover, this appears only as part of TurnoverToDeduct.
            SI2Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));           

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Used in the export row 8, the item 2 total and TurnoverToDeduct.
            SETurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            //------------------- MRP sales -----------------------
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Appears only in the tax-paid goods sum of row 5 of rt4iandii.
            S0MTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // The MRP rate turnovers are read without tax amounts, so item 4(iv) shows tax only
            // for the three VAT rate groups.
            S1MTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S2MTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_M1, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            S3MTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            //------------------- Out Sales ---------------
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SIT_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Shown as item 2(ii)(a) and counted in the item 2 total, but not added into
            // TurnoverToDeduct.
            OutTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            //----------------------- Inter State sales ---------------------
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_IS_EX + SystemClass.General._SALES_IS_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Shown as item 2(ii)(b) and counted in the item 2 total, but not in TurnoverToDeduct.
            InterTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            //----------------------- Taxable Turnover --------------------------
            dtTurnover = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).AddDays(1).Date).Tables[0];
            // Uses the same code group as the credit-note query, but with sales invoices and debit
            // notes as the voucher type.
            TaxableTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            // Net of returns. For example, 10000.00 of sales less 500.00 of credit notes gives
            // 9500.00.
            TaxableTurnover = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TaxableTurnover) - GeneralClass.SwilConvert.ToDecimal(SRTurnover));


            // Continuing the example with SR 500, S0 200, SF 300, SI 100, SI2 50, SE 150 and the
            // two "0.00" fields, this gives 1300.00.
            TurnoverToDeduct = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SRTurnover) + GeneralClass.SwilConvert.ToDecimal(S0Turnover) + GeneralClass.SwilConvert.ToDecimal(SMRTurnover) + GeneralClass.SwilConvert.ToDecimal(SFTurnover) + GeneralClass.SwilConvert.ToDecimal(SITurnover) + GeneralClass.SwilConvert.ToDecimal(SI2Turnover) + GeneralClass.SwilConvert.ToDecimal(SETurnover) + GeneralClass.SwilConvert.ToDecimal(SOtherTurnover));

            // 9500.00 + 1300.00 = 10800.00. SRTurnover was subtracted in TaxableTurnover and added
            // back here, so it cancels out, and item 1(c) later subtracts it once more to show
            // 10300.00.
            TotTurnover = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TaxableTurnover) + GeneralClass.SwilConvert.ToDecimal(TurnoverToDeduct));

            // Export row 8 of rt1to3, which PrintForm skips: Form E plus Form F turnover, for
            // example 150 + 300 = 450.
            GenerateRow(rt1to3, 8, new string[] { "", "      (c) in the course of export out of the territory of India", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(SETurnover) + GeneralClass.SwilConvert.ToDecimal(SFTurnover)), "" });

            // Row 5 of rt4iandii, which PrintForm skips: the sum of the four MRP turnovers.
            GenerateRow(rt4iandii, 5, new string[] { "", "(a) turnover of tax paid goods.", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S0MTurnover) + GeneralClass.SwilConvert.ToDecimal(S1MTurnover) + GeneralClass.SwilConvert.ToDecimal(S2MTurnover) + GeneralClass.SwilConvert.ToDecimal(S3MTurnover)), "" });
        }

        /// <summary>
        /// PrintForm must run before ShowPreview, because it sets the text and layout of the
        /// objects passed here.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
           
            // The array follows the printed order of the form: title, header, Part A items 1 to
            // 16, Part B, Part C, then the acknowledgement.
            C1.C1Preview.RenderObject[] ObjList = { rtxtVat, rtxtRule, rtxtStatement, rtHeader, rtxtPartA, rtPartA, rt1to3, rt4iandii, rt4iii, rtxt4iv, rt4iv, rtxt4v, rtxt4vi, rtxt4vii, rtxt4viii, rtxt4ix, rtxt5i, rt5i, rtxt5ii, rt5ii, rtxt5iii, rtxt6, rtxt7, rtxt8, rtxt9, rtxt10, rtxt11, rtxt12, rtxt13, rtxt14, rtxt15, rtxt16, rt16, rtxtPartB, rtPartB, rtxtPartC, rtxtPartCHead, rtxtPartCPurchase, rtPartCPurchase, rtxtPartCSale, rtPartCSale, rtPartCSign, rtxtAcknowledgementHead, rtxtAcknowledgement, rtAcknowledgementSign };

            C1.C1Preview.RenderObject[] SubObjList = { rtxtTxHead1, rtTxType };

            ShowPreview(ObjList, SubObjList);
        }        

        /// <summary>
        /// Lays out every render object. It reads the amount fields left by ViewData (or the codes
        /// left by PrintTaxTypes), global company details and the three configured tax rates.
        /// Beyond the Part A amounts, most grids get headings and blank rows only.
        /// </summary>
        public void PrintForm()
        {

            // Uses the date pickers' displayed text, so the dates match what is on screen. The
            // challan number, date and amount are left as blanks to fill in by hand.
            rtxtAcknowledgement.Text = "Received a statement in form 18 relating to period from " + dtpFromDate.Text + " to " + dtpToDate.Text + " from " + SystemClass.General.gblstrCompanyName + " holding registration certificate no. " + SystemClass.General.gblstrLIC1 + " along with challan No.__________date__________for Rs.___________\r\r\r";

            rtHeader.Cols[0].Width = 1.6F;
            rtHeader.Cols[1].Width = 0.1F;
            // Every GenerateRow call on this table passes four values with an empty last one, and
            // hiding column 3 keeps that column off the page. Several tables below use the same
            // pattern.
            rtHeader.Cols[3].Visible = false;

            GenerateRow(rtHeader, 0, new string[] { "Consolidated/Branch", ":", "____________________", "" });
            GenerateRow(rtHeader, 1, new string[] { "Name of the Dealer", ":", SystemClass.General.gblstrCompanyName, "" });
            GenerateRow(rtHeader, 2, new string[] { "Address", ":", SystemClass.General.gblstrCompanyAdd, "" });
            // The trailing returns add space between the header and Part A.
            GenerateRow(rtHeader, 3, new string[] { "Registration Certificate No.", ":", SystemClass.General.gblstrLIC1 + "\r\r", "" });

            rtPartA.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtPartA.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtPartA.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtPartA.Cols[1].Width = 1;
            rtPartA.Cols[3].Visible = false;

            GenerateRow(rtPartA, 0, new string[] { "Particulars", "Amount", "Remarks", "" });
            GenerateRow(rtPartA, 1, new string[] { "(1)", "(2)", "(3)", "" });
            // Five line breaks in each cell make a tall empty row under the headings.
            GenerateRow(rtPartA, 2, new string[] { "\r\r\r\r\r", "\r\r\r\r\r", "\r\r\r\r\r", "" });

            rt1to3.Cols[0].Width = 0.2F;
            rt1to3.Cols[2].Width = 1;
            rt1to3.Cols[3].Visible = false;
            // Amounts are right-aligned in the narrow third column.
            rt1to3.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // The leading return in each cell moves item 1 down one line while keeping its cells
            // level with each other.
            GenerateRow(rt1to3, 0, new string[] { "\r1.", "\r(a) Gross Turnover", "\r" + TotTurnover, "" });
            GenerateRow(rt1to3, 1, new string[] { "", "(b) Less sale price of goods returned within six months of sale", SRTurnover, "" });
            // Net turnover is gross less returns. With the ViewData example, 10800.00 - 500.00 =
            // 10300.00.
            GenerateRow(rt1to3, 2, new string[] { "", "(c) Net Turnover", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TotTurnover) - GeneralClass.SwilConvert.ToDecimal(SRTurnover)), "" });
            GenerateRow(rt1to3, 3, new string[] { "2.", "Less deduction in respect of,-", "", "" });
            GenerateRow(rt1to3, 4, new string[] { "", "(i) turnover of goods declared tax free under section 15.", S0Turnover, "" });
            GenerateRow(rt1to3, 5, new string[] { "", "(ii) turnover of good sold,-", "", "" });
            GenerateRow(rt1to3, 6, new string[] { "", "      (a) outside the state", OutTurnover, "" });
            GenerateRow(rt1to3, 7, new string[] { "", "      (b) in the course of interstate trade or commerce", InterTurnover, "" });
            // Row 8, export, is filled by ViewData. The total adds the tax-free, out-of-state,
            // inter-state and export (Form E and Form F) amounts of the rows above.
            GenerateRow(rt1to3, 9, new string[] { "", "       Total", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S0Turnover) + GeneralClass.SwilConvert.ToDecimal(OutTurnover) + GeneralClass.SwilConvert.ToDecimal(InterTurnover) + GeneralClass.SwilConvert.ToDecimal(SETurnover) + GeneralClass.SwilConvert.ToDecimal(SFTurnover)), "" });
            // Computed as the sum of the three VAT-rate and three MRP-rate turnovers, not by
            // subtracting item 2 from 1(c).
            GenerateRow(rt1to3, 10, new string[] { "3.", "Balance turnover{1(c)-2}", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1Turnover) + GeneralClass.SwilConvert.ToDecimal(S2Turnover) + GeneralClass.SwilConvert.ToDecimal(S3Turnover) + GeneralClass.SwilConvert.ToDecimal(S1MTurnover) + GeneralClass.SwilConvert.ToDecimal(S2MTurnover) + GeneralClass.SwilConvert.ToDecimal(S3MTurnover)), "" });

            rt4iandii.Cols[0].Width = 0.3F;
            rt4iandii.Cols[2].Width = 1;
            // Spans the "Goods liable to tax" heading across columns 2 and 3, which row 2 labels
            // 8(i) and 8(ii).
            rt4iandii.Cells[1, 2].SpanCols = 2;
            rt4iandii.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt4iandii.Cols[3].Width = 1;
            rt4iandii.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            GenerateRow(rt4iandii, 0, new string[] { "4.", "Incidence wise break up", "", "" });
            GenerateRow(rt4iandii, 1, new string[] { "", "", "      Goods liable to tax under section", "" });
            GenerateRow(rt4iandii, 2, new string[] { "", "", "8(i)", "8(ii)" });
            // Same expression over the same fields as item 3, so 4(i) always prints the same
            // figure as item 3.
            GenerateRow(rt4iandii, 3, new string[] { "(i)", "Turnover shown in 3 above", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1Turnover) + GeneralClass.SwilConvert.ToDecimal(S2Turnover) + GeneralClass.SwilConvert.ToDecimal(S3Turnover) + GeneralClass.SwilConvert.ToDecimal(S1MTurnover) + GeneralClass.SwilConvert.ToDecimal(S2MTurnover) + GeneralClass.SwilConvert.ToDecimal(S3MTurnover)), "" });
            GenerateRow(rt4iandii, 4, new string[] { "(ii)", "Less,-", "", "" });

            // Rows 6 to 9 print labels only, with no amounts.
            GenerateRow(rt4iandii, 6, new string[] { "", "(b) Amount collected by way of tax under section 8(i)/8(ii)", "", "" });
            GenerateRow(rt4iandii, 7, new string[] { "", "(c) Turnover of goods in relation to which deduction is provided in the\r      Act", "", "" });
            GenerateRow(rt4iandii, 8, new string[] { "", "Total of (ii)", "", "" });
            GenerateRow(rt4iandii, 9, new string[] { "(iii)", "Net taxable turnover(Rate wise taxable)-", "", "" });

            rt4iii.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt4iii.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt4iii.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Row 0's first cell spans the three rate columns, and cell [0,3] spans rows 0 and 1,
            // so the 8(ii) heading needs no rate cell.
            rt4iii.Cells[0, 0].SpanCols = 3;
            rt4iii.Cells[0, 3].SpanRows = 2;

            GenerateRow(rt4iii, 0, new string[] { "Taxable under section 8(i)", "", "", "Taxable under section 8(ii) at 25%" });
            // Rates are formatted to two decimals, so 4 prints as "4.00". The columns follow the
            // rate order 1, 4, 12, which is why row 2 lists S3, S1, S2.
            GenerateRow(rt4iii, 1, new string[] { "at " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "at " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "at " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "" });
            GenerateRow(rt4iii, 2, new string[] { S3Turnover, S1Turnover, S2Turnover, "" });
            // The total sits in the second column and sums only the three VAT-rate turnovers. MRP
            // turnover is not included here.
            GenerateRow(rt4iii, 3, new string[] { "Total", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1Turnover) + GeneralClass.SwilConvert.ToDecimal(S2Turnover) + GeneralClass.SwilConvert.ToDecimal(S3Turnover)), "", "" });

            rt4iv.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt4iv.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt4iv.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt4iv.Cells[0, 0].SpanCols = 3;
            rt4iv.Cells[0, 3].SpanRows = 2;

            GenerateRow(rt4iv, 0, new string[] { "under section 8(i)", "", "", "under section 8(ii)\rat 25%" });
            GenerateRow(rt4iv, 1, new string[] { "at " + SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", "at " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", "at " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", "" });
            // Tax amounts are placed in the same column order as the turnovers in rt4iii.
            GenerateRow(rt4iv, 2, new string[] { S3Tax, S1Tax, S2Tax, "" });
            GenerateRow(rt4iv, 3, new string[] { "Total", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S1Tax) + GeneralClass.SwilConvert.ToDecimal(S2Tax) + GeneralClass.SwilConvert.ToDecimal(S3Tax)), "", "" });

            rt5i.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt5i.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt5i.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // Four columns of headings and column numbers, then rows with a single space in the
            // first cell that are left for hand entry.
            GenerateRow(rt5i, 0, new string[] { "under section 13(i)(a)", "under section 13(i)(b)", "under section 13(i)(c)", "under section 73" });
            GenerateRow(rt5i, 1, new string[] { "(1)", "(2)", "(3)", "(4)" });
            GenerateRow(rt5i, 2, new string[] { " ", "", "", "" });
            GenerateRow(rt5i, 3, new string[] { " ", "", "", "" });
            GenerateRow(rt5i, 5, new string[] { " ", "", "", "" });
            GenerateRow(rt5i, 6, new string[] { "Total", "", "", "" });

            rt5ii.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt5ii.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt5ii.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            GenerateRow(rt5ii, 0, new string[] { "under section 13(i)(a)", "under section 13(i)(b)", "under section 13(i)(c)", "under section 73" });
            GenerateRow(rt5ii, 1, new string[] { "(1)", "(2)", "(3)", "(4)" });
            GenerateRow(rt5ii, 2, new string[] { " ", "", "", "" });
            GenerateRow(rt5ii, 3, new string[] { " ", "", "", "" });
            GenerateRow(rt5ii, 5, new string[] { " ", "", "", "" });
            GenerateRow(rt5ii, 6, new string[] { "Total", "", "", "" });

            rt16.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt16.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rt16.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            GenerateRow(rt16, 0, new string[] { "under section 13(i)(a)", "under section 13(i)(b)", "under section 13(i)(c)", "under section 73" });
            GenerateRow(rt16, 1, new string[] { "(1)", "(2)", "(3)", "(4)" });
            GenerateRow(rt16, 2, new string[] { " ", "", "", "" });
            GenerateRow(rt16, 3, new string[] { " ", "", "", "" });
            GenerateRow(rt16, 5, new string[] { " ", "", "", "" });
            GenerateRow(rt16, 6, new string[] { "Total", "", "", "" });

            rtPartB.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtPartB.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Column 2, the goods name, gets no width here, unlike the other columns.
            rtPartB.Cols[0].Width = 0.4F;
            rtPartB.Cols[1].Width = 0.8F;
            rtPartB.Cols[3].Width = 0.8F;
            rtPartB.Cols[4].Width = 0.8F;
            rtPartB.Cols[5].Width = 0.8F;
            rtPartB.Cols[6].Width = 0.8F;
            rtPartB.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;


            // Seven values per row, so all seven columns stay visible and nothing is hidden.
            GenerateRow(rtPartB, 0, new string[] { "S.No.", "Page of the ledger", "Name of the goods Trading A/C", "Opening Balance", "Purchase", "Closing Balance", "Sale" });
            GenerateRow(rtPartB, 1, new string[] { "(1)", "(2)", "(3)", "(4)", "(5)", "(6)", "(7)" });
            GenerateRow(rtPartB, 2, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartB, 3, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartB, 4, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartB, 5, new string[] { " ", "", "", "", "", "", "" });

            rtPartCPurchase.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtPartCPurchase.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtPartCPurchase.Cols[0].Width = 0.4F;
            rtPartCPurchase.Cols[1].Width = 0.7F;
            rtPartCPurchase.Cols[3].Width = 0.7F;
            rtPartCPurchase.Cols[5].Width = 0.8F;
            rtPartCPurchase.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            // The purchase and sale lists use the same seven-column layout, with only the headings
            // differing.
            GenerateRow(rtPartCPurchase, 0, new string[] { "S.No.", "Date of Purchase", "Name of dealer from whom goods purchased with Address", "R.C.No.", "Description of goods purchased", "Value", "Remarks" });            
            GenerateRow(rtPartCPurchase, 1, new string[] { "(1)", "(2)", "(3)", "(4)", "(5)", "(6)", "(7)" });
            GenerateRow(rtPartCPurchase, 2, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartCPurchase, 3, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartCPurchase, 4, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartCPurchase, 5, new string[] { " ", "", "", "", "", "", "" });

            rtPartCSale.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtPartCSale.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtPartCSale.Cols[0].Width = 0.4F;
            rtPartCSale.Cols[1].Width = 0.7F;
            rtPartCSale.Cols[3].Width = 0.7F;
            rtPartCSale.Cols[5].Width = 0.8F;
            rtPartCSale.Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            GenerateRow(rtPartCSale, 0, new string[] { "S.No.", "Date of Sale", "Name of dealer to whom goods sold with Address", "R.C.No.", "Description of goods sold", "Value", "Remarks" });            
            GenerateRow(rtPartCSale, 1, new string[] { "(1)", "(2)", "(3)", "(4)", "(5)", "(6)", "(7)" });
            GenerateRow(rtPartCSale, 2, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartCSale, 3, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartCSale, 4, new string[] { " ", "", "", "", "", "", "" });
            GenerateRow(rtPartCSale, 5, new string[] { " ", "", "", "", "", "", "" });

            // Single-column signature block: signature line, declaration, signature line.
            rtPartCSign.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartCSign.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rtPartCSign.Cells[0, 0].Text = "\r\rSignature of the dealer";
            rtPartCSign.Cells[1, 0].Text = "The particulars given above are true to best of my knowledge and belief.";
            rtPartCSign.Cells[2, 0].Text = "\r\rSignature of the dealer";

            // Two-column acknowledgement footer with Place, Date and Seal on the left and the
            // official's signature caption on the right.
            rtAcknowledgementSign.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAcknowledgementSign.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAcknowledgementSign.Cells[0, 0].Text = "Place";
            rtAcknowledgementSign.Cells[0, 1].Text = "Signature and full name of the official";
            rtAcknowledgementSign.Cells[1, 0].Text = "Date";
            rtAcknowledgementSign.Cells[1, 1].Text = "receiving the statement";
            rtAcknowledgementSign.Cells[2, 0].Text = "Seal";


            // Legend layout: row 0 is a title spanning three columns, and rows 2 and 5 are
            // subheadings whose description cell spans the Tax Type column too.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;

            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[5, 1].SpanCols = 2;

            rtTxType.Cols[0].Width = 0.6F;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cols[3].Visible = false;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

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

            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type", "" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "", "" });
            // The Tax Type cells show the same code constants that ViewData queries with. Where a
            // group has several codes, they are joined into one string.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, "" });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Tax on MRP", SystemClass.General._SALES_MRP + SystemClass.General._EXSALES_MRP, "" });
            GenerateRow(rtTxType, 5, new string[] { "(b)", "Inter State", "", "" });
            GenerateRow(rtTxType, 6, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS, "" });
            GenerateRow(rtTxType, 7, new string[] { "(ii)", "Against Form F", SystemClass.General._SIF_IS, "" });
            GenerateRow(rtTxType, 8, new string[] { "(iii)", "CST Act 3(a)", SystemClass.General._SIA_IS, "" });
            GenerateRow(rtTxType, 9, new string[] { "(iv)", "CST Act 3(b)", SystemClass.General._SIB_IS, "" });
            GenerateRow(rtTxType, 10, new string[] { "(v)", "Against Form  C", SystemClass.General._SIC_IS, "" });
            GenerateRow(rtTxType, 11, new string[] { "(vi)", "Without Form  C", SystemClass.General._SIW_IS, "" });
            GenerateRow(rtTxType, 12, new string[] { "(vii)", "Exempted Goods", SystemClass.General._SALES_IS_EX, "" });
        }

        /// <summary>
        /// Assigns tax-type code strings to the amount fields that ViewData fills with figures.
        /// Because these fields are strings, each "+" here joins the codes rather than adding them.
        /// It then writes rows 8 and 5 with the joined codes, so a later PrintForm prints codes
        /// wherever it outputs a field directly.
        /// </summary>
        public void PrintTaxTypes()
        {
            // ------------------ Turnover Calculation ----------------------
            // Taxable Sale

            S1Turnover = SystemClass.General._SALES_V4;
            // Turnover and tax fields get the same code, so the 4(iii) and 4(iv) grids would show
            // the same code in each rate column.
            S1Tax = SystemClass.General._SALES_V4;

            S2Turnover = SystemClass.General._SALES_V125;
            S2Tax = SystemClass.General._SALES_V125;


            S3Turnover = SystemClass.General._SALES_V1;
            S3Tax = SystemClass.General._SALES_V1;


            // Receives the same joined codes as TaxableTurnover below. Unlike in ViewData, nothing
            // is subtracted.
            SRTurnover = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;

            //Exempted Sale

            S0Turnover = SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP;

            SFTurnover = SystemClass.General._SIF_IS;

            SITurnover = SystemClass.General._SIA_IS + SystemClass.General._SIB_IS;


            SI2Turnover = SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SALES_IS_EX;

            SETurnover = SystemClass.General._SIE_IS;


            //---------------------- MRP Sales ------------------------

            S0MTurnover = SystemClass.General._EXSALES_MRP;

            S1MTurnover = SystemClass.General._SALES_M4;

            S2MTurnover = SystemClass.General._SALES_M125;

            S3MTurnover = SystemClass.General._SALES_M1;

            //----------------------- Out Sales -----------------------

            OutTurnover = SystemClass.General._SIT_IS;

            //----------------------- Inter State Sales ---------------

            InterTurnover = SystemClass.General._SALES_IS_EX + SystemClass.General._SALES_IS_VAT;

            //----------------------- Taxable Sale Turnover ---------

            TaxableTurnover = SystemClass.General._SALES_VAT + SystemClass.General._SALES_MRP;
           

            //----------------------- Deductions --------------------

            TurnoverToDeduct = SRTurnover + S0Turnover + SMRTurnover + SFTurnover + SITurnover + SI2Turnover + SETurnover + SOtherTurnover;

            // Pure concatenation: if TaxableTurnover were "A" and TurnoverToDeduct "B", the result
            // would be "AB". TurnoverToDeduct already contains "0.00" twice as text, from
            // SMRTurnover and SOtherTurnover.
            TotTurnover = TaxableTurnover + TurnoverToDeduct;

            // Writes the same row 8 that ViewData writes, but with the Form E and Form F codes
            // joined instead of summed amounts.
            GenerateRow(rt1to3, 8, new string[] { "", "      (c) in the course of export out of the territory of India", SETurnover + SFTurnover, "" });

            // Writes row 5 of rt4iandii with the four MRP codes joined one after another.
            GenerateRow(rt4iandii, 5, new string[] { "", "(a) turnover of tax paid goods.", S0MTurnover + S1MTurnover + S2MTurnover + S3MTurnover, "" });
        }
    }
}
