/*
 * Builds the Rajasthan VAT-11 annual return as a print preview. SetFormLoad adds filing date, due
 * date, tax percentage and a totals checkbox to the ribbon. PostViewData calls PrintForm, which
 * checks the date range, reads the tax percentage and calls ViewData to fetch turnover and tax
 * figures from the VAT web service into string fields. PrintForm then writes those fields into
 * render tables held as fields, and PostViewData passes them in page order to ShowPreview,
 * together with a table listing the tax-type codes behind each figure. The percentage has to be
 * read before ViewData runs, because the quarterly tax figures multiply by it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1Ribbon;
using C1.C1Preview;
using GeneralClass;
using ZenroLor;
using Dravevo.VATForms;
using General = SystemClass.General;

namespace Dravevo.VATForms.Rajasthan
{
    /// <summary>
    /// Overrides the base form's load, data and post-data hooks. The ribbon group rgb2, the range
    /// pickers dtpFromDate and dtpToDate, GenerateRow and ShowPreview are all used here but
    /// declared in BaseVATFormNew.
    /// </summary>
    public class VATForm11Raj : BaseVATFormNew
    {
        #region Decalaration Section
        /// <summary>
        /// Container released in Dispose. InitializeComponent never assigns it, so it stays null
        /// and the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Web service proxy, one per form instance, used for every turnover query in ViewData.
        /// </summary>
        private wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Quarter bounds reused for all four quarters in ViewData; DateUpTo holds the day after
        /// the quarter's last day, not the last day itself.
        /// </summary>
        DateTime DateFrom;
        DateTime DateUpTo;
        /// <summary>
        /// Amounts are kept as strings already rounded to two places, so they drop straight into
        /// table cells; every sum or difference converts them back to decimal first and then back
        /// to string.
        /// </summary>
        string S0TurnOver;
        string GrossTurnOver;
        string SRTurnOver;
        string TurnOverToDeduct;
        string TaxableTurnOver;
        string SMRPTurnOver;
        string SRMRPTurnOver;
        string SMRPTax;
        string SRMRPTax;
        string PMRPTurnOver;
        string PRMRPTurnOver;
        string PMRPTax;
        string PRMRPTax;
        /// <summary>
        /// Row 7.1 reads this; PrintForm sets it to "0.00" and nothing here computes it.
        /// </summary>
        string CompTurnover;
        string Qtr1Turnover;
        string Qtr1Tax;
        string Qtr1SrTurnover;
        string Qtr2Turnover;
        string Qtr2Tax;
        string Qtr2SrTurnover;
        string Qtr3Turnover;
        string Qtr3Tax;
        string Qtr3SrTurnover;
        string Qtr4Turnover;
        string Qtr4Tax;
        string Qtr4SrTurnover;
        string TotTurnover;
        string TotTax;

        /// <summary>
        /// Rate in percent from txtTaxPer, assigned in PrintForm just before ViewData so the
        /// quarterly tax lines use the current entry.
        /// </summary>
        decimal mTaxPer;

        /// <summary>
        /// Render objects live as fields, so each PrintForm call rewrites the same cell positions
        /// of the same instances and a repeated preview reuses them.
        /// </summary>
        C1.C1Preview.RenderTable rtForm11 = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Title lines printed at the top of the form, each with its own fixed font and centred.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM VAT - 11", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See rule 19(2)]", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRet = new C1.C1Preview.RenderText("Annual Return", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtUS = new C1.C1Preview.RenderText("[For dealers U/S 3(2) or 5]\r\n ", new System.Drawing.Font("Times New Roman", 11, System.Drawing.FontStyle.Regular), AlignHorzEnum.Center);
        /// <summary>
        /// Single-space texts placed between tables in PostViewData to leave a blank gap; each one
        /// is a separate object because a render object appears once in the array.
        /// </summary>
        C1.C1Preview.RenderText rtxtSp1 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderTable rt1To5 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt6 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt7 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt8 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt9 = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderTable rtVer = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtAck = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtReimb = new C1.C1Preview.RenderTable();

        C1.C1Preview.RenderText rtxtSp2 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp3 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp4 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp5 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp6 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp7 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp8 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp9 = new C1.C1Preview.RenderText(" ");
        C1.C1Preview.RenderText rtxtSp10 = new C1.C1Preview.RenderText(" ");

        C1.C1Preview.RenderTable rtEncl = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Signature lines printed after the deposits table; rtVer repeats the same three lines
        /// inside its verification box.
        /// </summary>
        C1.C1Preview.RenderText rtxt1 = new C1.C1Preview.RenderText("Signature :....................                                                                                                                          Place  :..................");
        C1.C1Preview.RenderText rtxt2 = new C1.C1Preview.RenderText("Name       :....................                                                                                                                          Date   :..................");
        C1.C1Preview.RenderText rtxt3 = new C1.C1Preview.RenderText("Status       :....................  ");
        /// <summary>
        /// Empty table put in the layout instead of rtReimb when "Print Total Figures" is
        /// unchecked, so the array keeps the same length.
        /// </summary>
        C1.C1Preview.RenderTable Blankrt = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Holds the result of each service call in turn; only its first row is ever read, and each
        /// query replaces the previous table.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        #endregion

        #region Controls Decalaration

        /// <summary>
        /// Ribbon controls, public and created here but only added to the ribbon in SetFormLoad;
        /// PrintForm reads their current values.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonDatePicker dtpFilingDate = new C1.Win.C1Ribbon.RibbonDatePicker();
        public C1.Win.C1Ribbon.RibbonDatePicker dtpDueFilingDate = new C1.Win.C1Ribbon.RibbonDatePicker();      
        public BrironexCheckBoxHost chkPrintTotals = new BrironexCheckBoxHost();
        public BrironexTextBoxHost txtTaxPer = new BrironexTextBoxHost();
        public BrironexRibbonLabel lblLabel1 = new BrironexRibbonLabel(" ");
        public BrironexRibbonLabel lblLabel2 = new BrironexRibbonLabel(" ");

        #endregion

        #region Tax Types

        /// <summary>
        /// Heading and table that form the second object array handed to ShowPreview, listing which
        /// tax-type codes feed the return.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor; only runs the designer setup.
        /// </summary>
        public VATForm11Raj()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the designer setup and keeps the caller's object in Tag.
        /// </summary>
        public VATForm11Raj(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// resources.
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
        /// Sets the form's name and caption; the caption later feeds RptName in SetFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "VATForm11Raj";
            this.Text = "VAT Form - 11";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Adds this form's extra inputs to the ribbon group rgb2 after the base form has set up
        /// its own items.
        /// </summary>
        public override void SetFormLoad()
        {
            // Base setup runs first so rgb2 and the base controls exist before items are appended
            // to it.
            base.SetFormLoad();

            // The group is shown here so the controls appended below are visible.
            this.rgb2.Visible = true;

            this.rgb2.Items.Add(this.dtpFilingDate);
            this.dtpFilingDate.Name = "dtpFilingDate";
            dtpFilingDate.Label = "Date of Filing";
            dtpFilingDate.LabelWidth = 120;
            dtpFilingDate.Format = General.gblstrDateFormat;
            // Today's date goes through its short string form and back, which leaves the picker
            // with no time part.
            dtpFilingDate.Value = SwilConvert.ToDateTime(DateTime.Today.ToShortDateString());
            

            this.rgb2.Items.Add(this.dtpDueFilingDate);
            this.dtpDueFilingDate.Name = "dtpDueFilingDate";
            dtpDueFilingDate.Label = "Due Date of Filing";
            dtpDueFilingDate.LabelWidth = 120;
            dtpDueFilingDate.Format = General.gblstrDateFormat;
            // Due date starts at the global From date and is only printed, in row 5, in the
            // picker's display text.
            dtpDueFilingDate.Value = SwilConvert.ToDateTime(General.gbldtFRDate.ToString());


            // Blank label placed ahead of the tax percentage box as a spacer in the ribbon group.
            this.rgb2.Items.Add(lblLabel1);
            this.rgb2.Items.Add(txtTaxPer);
            this.txtTaxPer.Name = "txtTaxPer";
            txtTaxPer.Label = "Tax Percentage";
            txtTaxPer.LabelWidth = 120;
            // Numeric entry, since PrintForm converts this text straight into the decimal rate
            // mTaxPer.
            txtTaxPer.IsNumeric = true;
            
            this.rgb2.Items.Add(chkPrintTotals);
            this.chkPrintTotals.Name = "chkPrintTotals";
            chkPrintTotals.Text = "Print Total Figures";

            this.rgb2.Items.Add(lblLabel2);

            // Report name becomes "VAT Form - 11(Raj)".
            RptName = this.Text + "(Raj)";
            // Tab order continues from the base controls: tax percentage, then the totals
            // checkbox, then the base tax detail button.
            txtTaxPer.TabIndex = 4;
            chkPrintTotals.TabIndex = 5;
            chkPrintTotals.Width = 160;
            tsbTaxDetail.TabIndex = 6;
            
        }

        /// <summary>
        /// Fills every figure field from the VAT web service. Each call passes a voucher-type
        /// string, a concatenation of tax-type codes to include, and a date range, and reads
        /// VoucherAmt and, for MRP figures, TaxAmount from row 0 rounded to two places. The first
        /// group covers the range picked on the form; the quarter figures use the financial year
        /// globals instead.
        /// </summary>
        public override void ViewData()
        {
            // Gross turnover: sales invoices and debit notes across the sales VAT, MRP,
            // composition, exempt, inter-state VAT and Form F codes. The upper bound is the day
            // after the To date, the same convention the quarter queries use.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_COM + General._SALES_IS_VAT + General._SIF_IS, (SwilConvert.ToDateTime(dtpFromDate.Value)).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date).Tables[0];
            // Assumes the service returns at least one row; no row 0 would make this indexer
            // throw.
            GrossTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Same code set on sales credit notes gives the sales-return turnover for row 6.2.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_COM + General._SALES_IS_VAT + General._SIF_IS, (SwilConvert.ToDateTime(dtpFromDate.Value)).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date).Tables[0];
            SRTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));

            // Exempted sales: the exempt codes plus Form F and inter-state exempt, read from
            // invoices and debit notes for row 6.3.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_COM + General._SIF_IS + General._SALES_IS_EX, (SwilConvert.ToDateTime(dtpFromDate.Value)).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date).Tables[0];
            S0TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            // Deduction is returns plus exempt sales, and taxable turnover is gross minus that;
            // for example gross 100000.00, returns 5000.00 and exempt 20000.00 give a deduction of
            // 25000.00 and a turnover of 75000.00.
            TurnOverToDeduct = SwilConvert.ToString(SwilConvert.ToDecimal(SRTurnOver) + SwilConvert.ToDecimal(S0TurnOver));
            TaxableTurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(GrossTurnOver) - SwilConvert.ToDecimal(TurnOverToDeduct));
            
            // Sales under the MRP reimbursement codes; both the value and the tax amount are kept
            // for the reimbursement table.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._EXSALES_REM + General._SALES_REM, (SwilConvert.ToDateTime(dtpFromDate.Value)).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date).Tables[0];
            SMRPTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            SMRPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            
            // Credit notes under the same reimbursement codes give the sales-return line of that
            // table.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._EXSALES_REM + General._SALES_REM, (SwilConvert.ToDateTime(dtpFromDate.Value)).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date).Tables[0];
            SRMRPTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            SRMRPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            
            // Purchase-side reimbursement figures from the voucher types named here, shown as
            // "Purchases (Tax Paid)".
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote", General._EXPURCH_REM + General._PURCH_REM, (SwilConvert.ToDateTime(dtpFromDate.Value)).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date).Tables[0];
            PMRPTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            PMRPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            
            // Purchase debit notes under the reimbursement codes give the "Purchase Returns" line.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("PurchaseDrNote", General._EXPURCH_REM + General._PURCH_REM, (SwilConvert.ToDateTime(dtpFromDate.Value)).Date, (SwilConvert.ToDateTime(dtpToDate.Value)).AddDays(1).Date).Tables[0];
            PRMRPTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            PRMRPTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["TaxAmount"].ToString()), 2));
            
            // Quarters one to three run April to December of the year of gbldtFRDate. The date
            // strings are parsed with General.objGl, and each upper bound is the day after the
            // quarter's last day; for year Y the first range is 1 April Y up to 1 July Y.
            DateFrom = Convert.ToDateTime("04/01/" + Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year.ToString(), General.objGl);
            DateUpTo = Convert.ToDateTime("06/30/" + Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year.ToString(), General.objGl).AddDays(1);
            // Quarterly turnover uses the VAT, MRP, composition and inter-state VAT codes only, so
            // exempt and Form F sales counted in the gross figure are left out here.
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr1Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr1SrTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            // Net quarter turnover is sales less that quarter's returns; both inputs are already
            // rounded, so the difference stays at two places.
            Qtr1Turnover = SwilConvert.ToString(SwilConvert.ToDecimal(Qtr1Turnover) - SwilConvert.ToDecimal(Qtr1SrTurnover));
            // Quarter tax is net turnover times the rate, rounded to two places; 50000.00 at a
            // rate of 5 gives 2500.00, and an empty or zero rate gives 0.
            Qtr1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(Qtr1Turnover) * mTaxPer / 100, 2));
            
            // Second quarter, July to September of the From-date year, computed the same way as
            // the first.
            DateFrom = Convert.ToDateTime("07/01/" + Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year.ToString(), General.objGl);
            DateUpTo = Convert.ToDateTime("09/30/" + Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year.ToString(), General.objGl).AddDays(1);
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr2Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr2SrTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            Qtr2Turnover = SwilConvert.ToString(SwilConvert.ToDecimal(Qtr2Turnover) - SwilConvert.ToDecimal(Qtr2SrTurnover));
            Qtr2Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(Qtr2Turnover) * mTaxPer / 100, 2));
            
            // Third quarter, October to December of the From-date year; its upper bound rolls over
            // to 1 January of the next year.
            DateFrom = Convert.ToDateTime("10/01/" + Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year.ToString(), General.objGl);
            DateUpTo = Convert.ToDateTime("12/31/" + Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year.ToString(), General.objGl).AddDays(1);
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr3Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr3SrTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            Qtr3Turnover = SwilConvert.ToString(SwilConvert.ToDecimal(Qtr3Turnover) - SwilConvert.ToDecimal(Qtr3SrTurnover));
            Qtr3Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(Qtr3Turnover) * mTaxPer / 100, 2));
            
            // Fourth quarter takes its year from gbldtTODate, so for a year running from Y to Y+1
            // it covers January to March of Y+1.
            DateFrom = Convert.ToDateTime("01/01/" + Convert.ToDateTime(General.gbldtTODate, General.objGl).Year.ToString(), General.objGl);
            DateUpTo = Convert.ToDateTime("03/31/" + Convert.ToDateTime(General.gbldtTODate, General.objGl).Year.ToString(), General.objGl).AddDays(1);
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr4Turnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            dt = objwsVatForms.wsGetTaxTypeWiseTurnover("SalesCrNote", General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT, DateFrom, DateUpTo).Tables[0];
            Qtr4SrTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dt.Rows[0]["VoucherAmt"].ToString()), 2));
            
            Qtr4Turnover = SwilConvert.ToString(SwilConvert.ToDecimal(Qtr4Turnover) - SwilConvert.ToDecimal(Qtr4SrTurnover));
            Qtr4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(Qtr4Turnover) * mTaxPer / 100, 2));
            
            // Totals add the already rounded quarter values, so TotTax can differ by a few paise
            // from TotTurnover times the rate; quarter taxes of 0.33 each sum to 1.32 against 1.33
            // on the combined turnover.
            TotTurnover = SwilConvert.ToString(SwilConvert.ToDecimal(Qtr1Turnover) + SwilConvert.ToDecimal(Qtr2Turnover) + SwilConvert.ToDecimal(Qtr3Turnover) + SwilConvert.ToDecimal(Qtr4Turnover));
            TotTax = SwilConvert.ToString(SwilConvert.ToDecimal(Qtr1Tax) + SwilConvert.ToDecimal(Qtr2Tax) + SwilConvert.ToDecimal(Qtr3Tax) + SwilConvert.ToDecimal(Qtr4Tax));
        }

        /// <summary>
        /// Builds the report: PrintForm fills the fields and tables, then this method passes them
        /// to the base preview.
        /// </summary>
        public override void PostViewData()
        {
            // Must run before the arrays are built. When its date check fails it returns without
            // running ViewData or rewriting the tables, and the preview below still shows whatever
            // the tables held before.
            PrintForm();
            // Array order is print order: title lines, the filing box, sections 1 to 9 separated
            // by spacers, signature lines, verification, enclosures and acknowledgement. The last
            // slot is rtReimb only when the totals checkbox is ticked, and the empty Blankrt
            // otherwise.
            RenderObject[] Main = new RenderObject[] { rtxtVat,
                                                            rtxtRule,
                                                            rtxtRet,
                                                            rtxtUS,
                                                            rtForm11,
                                                            rtxtSp1,
                                                            rt1To5,
                                                            rtxtSp2,
                                                            rt6,
                                                            rtxtSp3,
                                                            rt7,
                                                            rtxtSp4,
                                                            rt8,
                                                            rtxtSp5,
                                                            rt9,
                                                            rtxtSp6,
                                                            rtxt1,
                                                            rtxt2,
                                                            rtxt3,
                                                            rtxtSp7,
                                                            rtVer,
                                                            rtxtSp8,
                                                            rtEncl,
                                                            rtxtSp9,
                                                            rtAck,
                                                            rtxtSp10,
                                                            chkPrintTotals.Checked ? rtReimb : Blankrt};

            // Second section for the preview, holding the tax-type code listing.
            RenderObject[] TaxType = new RenderObject[] { rtxtTxHead1,
                                                            rtTxType};
            // Hands both object arrays to the base form's preview.
            ShowPreview(Main, TaxType);
        }
        #endregion


        #region Print Form
        /// <summary>
        /// Fills every render table of the return. The address is built first, then the dates are
        /// checked, the rate is read and ViewData fetches the figures; only after that are the
        /// cells written, because the section 6, 8 and reimbursement tables read the fields
        /// ViewData sets.
        /// </summary>
        public void PrintForm()
        {
            // Joins the company address, station and pincode from the globals: parts are separated
            // by ", " and the pincode is attached with "-". A pincode of "" or "0" counts as
            // absent in the branches tested first, so with address "Main Road", station "Town" and
            // pin "100001" the result is "Main Road, Town-100001".
            string Address = "";
            // Branches that treat the pincode as absent come ahead of those that attach it, so a
            // pincode of "0" is dropped instead of printed.
            if (General.gblstrCompanyAdd == "" & General.gblstrStation != "" & (General.gblstrPincode == "" || General.gblstrPincode == "0"))
            {
                Address = General.gblstrStation;
            }
            else if (General.gblstrCompanyAdd == "" & General.gblstrStation != "" & (General.gblstrPincode != "" || General.gblstrPincode != "0"))
            {
                Address = General.gblstrStation + "-" + General.gblstrPincode;
            }
            else if (General.gblstrCompanyAdd != "" & General.gblstrStation == "" & (General.gblstrPincode == "" || General.gblstrPincode == "0"))
            {
                Address = General.gblstrCompanyAdd;
            }
            else if (General.gblstrCompanyAdd != "" & General.gblstrStation == "" & (General.gblstrPincode != "" || General.gblstrPincode != "0"))
            {
                Address = General.gblstrCompanyAdd + "-" + General.gblstrPincode;
            }
            else if (General.gblstrCompanyAdd == "" & General.gblstrStation == "" & (General.gblstrPincode == "" || General.gblstrPincode == "0"))
            {
                // Nothing to show: a single space keeps the "Address : " cell non-empty.
                Address = " ";
            }
            else if (General.gblstrCompanyAdd == "" & General.gblstrStation == "" & (General.gblstrPincode != "" || General.gblstrPincode != "0"))
            {
                Address = General.gblstrPincode;
            }
            else if (General.gblstrCompanyAdd != "" & General.gblstrStation != "" & (General.gblstrPincode == "" || General.gblstrPincode == "0"))
            {
                Address = General.gblstrCompanyAdd + ", " + General.gblstrStation;
            }
            else if (General.gblstrCompanyAdd != "" & General.gblstrStation != "" & (General.gblstrPincode != "" || General.gblstrPincode != "0"))
            {
                Address = General.gblstrCompanyAdd + ", " + General.gblstrStation + "-" + General.gblstrPincode;
            }


            // Stops before any figures are fetched when the base form rejects the From/To range,
            // and shows the error through the shared GlobalError display.
            if (!ValidateDateParameters())
            {
                SystemClass.GlobalError.Show("NtGrethen", "From Date", "To Date", "Invalid Date Range");
                return;
            }
            // Rate read from the ribbon box before ViewData, which multiplies quarterly turnover
            // by it.
            mTaxPer = SwilConvert.ToDecimal(txtTaxPer.Text);

            // Section 7 turnover is fixed at zero before the figures are fetched.
            CompTurnover = "0.00";
            ViewData();


            // Top box holding the filing date and space for the assessing authority's signature,
            // pushed to the far side of the page by FlowAlign Far.
            rtForm11.Width = 3;
            rtForm11.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
            rtForm11.Style.FlowAlign = FlowAlignEnum.Far;

            rtForm11.Style.GridLines.Vert = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            // Prints the picker's display text, so the date appears in the gblstrDateFormat set in
            // SetFormLoad.
            rtForm11.Cells[0, 0].Text = " Date of Filing " + dtpFilingDate.Text;
            rtForm11.Cols[0].Style.WordWrap = true;
            rtForm11.Cells[1, 0].Text = " ";
            rtForm11.Cells[2, 0].Text = " Signature of assessing";
            rtForm11.Cells[3, 0].Text = " Authority/authorized officer";


            // Rows 1 to 5 of the return: dealer name, TIN from gblstrLIC1, address, year and due
            // date, with a narrow serial column.
            rt1To5.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt1To5.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rt1To5.Cols[0].Width = 0.5;
            rt1To5.Cells[0, 0].Text = "1";
            rt1To5.Cells[0, 1].Text = "Name of the Dealer : " + General.gblstrCompanyName;
            rt1To5.Cells[1, 0].Text = "2";
            rt1To5.Cells[1, 1].Text = "Registeration No. (TIN) : " + General.gblstrLIC1;
            rt1To5.Cells[2, 0].Text = "3";
            rt1To5.Cells[2, 1].Text = "Address : " + Address;
            rt1To5.Cells[3, 0].Text = "4";
            // Year label is the From-date year and the To-date year joined by "-", for example
            // "Y-Y+1".
            rt1To5.Cells[3, 1].Text = "Year: " + Convert.ToDateTime(General.gbldtFRDate, General.objGl).Year.ToString() + "-" + Convert.ToDateTime(General.gbldtTODate, General.objGl).Year.ToString();
            rt1To5.Cells[4, 0].Text = "5";
            rt1To5.Cells[4, 1].Text = "Due Date of filing : " + dtpDueFilingDate.Text;


            // Section 6: gross turnover, the two deductions, their total and the taxable turnover,
            // in a three-column table with right-aligned amounts.
            rt6.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt6.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rt6.Cols[0].Width = 0.5;
            rt6.Cols[1].Width = 5;
            rt6.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt6.Cells[0, 1].Style.FontBold = true;
            rt6.Cells[0, 1].Style.FontSize = 12;
            rt6.Cells[0, 2].Style.FontBold = true;
            // GenerateRow receives a row index and one string per column; row 0 is the bold
            // centred section heading.
            GenerateRow(rt6, 0, new string[]{"6",
                                               "[DETAIL OF TURNOVER OF SALES (Under section 3(2))]",
                                                "Amount(In Rs.)"});
            GenerateRow(rt6, 1, new string[]{"6.1",
                                              "Gross Turnover",
                                              GrossTurnOver});
            // Caption-only row, so items 6.2 to 6.4 read as deductions.
            GenerateRow(rt6, 2, new string[]{"",
                                             "Deduct:- ",
                                             ""});
            GenerateRow(rt6, 3, new string[]{"6.2",
                                             "Turnover of Sales return",
                                             SRTurnOver});
            GenerateRow(rt6, 4, new string[]{"6.3",
                                             "Turnover of exempted sales ",
                                             S0TurnOver});
            // Shows SRTurnOver plus S0TurnOver, as computed in ViewData.
            GenerateRow(rt6, 5, new string[]{"6.4",
                                             "Total Deduction ( 6.2 + 6.3)",
                                             TurnOverToDeduct});
            // Shows GrossTurnOver less TurnOverToDeduct.
            GenerateRow(rt6, 6, new string[]{"6.5",
                                             "Turnover (6.1 – 6.4)",
                                             TaxableTurnOver});

            // Section 7 turnover table with the same column layout as section 6.
            rt7.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt7.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rt7.Cols[0].Width = 0.5;
            rt7.Cols[1].Width = 5;
            rt7.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt7.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7.Cells[0, 1].Style.FontBold = true;
            rt7.Cells[0, 1].Style.FontSize = 12;
            rt7.Cells[0, 2].Style.FontBold = true;
            GenerateRow(rt7, 0, new string[]{"7",
                                                   "[DETAIL OF TURNOVER OF SALES (Under section 5)]",
                                                    "Amount(In Rs.)"});
            // Always shows the "0.00" set before ViewData ran.
            GenerateRow(rt7, 1, new string[]{"7.1",
                                             "Gross Turnover",
                                             CompTurnover});

            // Section 8: a turnover and tax row for each quarter and a total, in four columns with
            // both amount columns right-aligned.
            rt8.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt8.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rt8.Cols[0].Width = 0.3;
            rt8.Cols[1].Width = 4;
            rt8.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt8.Cells[0, 0].Style.FontBold = true;
            rt8.Cells[0, 1].Style.FontBold = true;
            rt8.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt8.Cells[0, 1].Style.FontSize = 12;
            // Heading spans three columns, covering the quarter label and both amount columns.
            rt8.Cells[0, 1].SpanCols = 3;
            GenerateRow(rt8, 0, new string[]{"8",
                                                "TAX PAYABLE",
                                                "",
                                                ""});
            // Column headers for the quarter rows below.
            GenerateRow(rt8, 1, new string[]{"",
                                             "Quarters",
                                             "Turnover(In Rs.)",
                                             "Tax amount(In Rs.)",});

            GenerateRow(rt8, 2, new string[]{"8.1",
                                             "First",
                                             Qtr1Turnover,
                                             Qtr1Tax});
            GenerateRow(rt8, 3, new string[]{"8.2",
                                             "Second",
                                             Qtr2Turnover,
                                             Qtr2Tax});
            GenerateRow(rt8, 4, new string[]{"8.3",
                                             "Third",
                                             Qtr3Turnover,
                                             Qtr3Tax});
            GenerateRow(rt8, 5, new string[]{"8.4",
                                             "Fourth",
                                             Qtr4Turnover,
                                             Qtr4Tax});
            // Totals row reads the sums computed at the end of ViewData.
            GenerateRow(rt8, 6, new string[]{"8.5",
                                             "Total:",
                                             TotTurnover,
                                             TotTax});

            // Section 9 deposit table: eight columns with blank entry rows 9.1 to 9.5, left for
            // filling in by hand.
            rt9.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rt9.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rt9.Cols[0].Width = 0.3;
            rt9.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cols[6].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt9.Cells[0, 0].Style.FontBold = true;
            rt9.Cells[0, 1].Style.FontBold = true;
            rt9.Cells[0, 1].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt9.Cells[0, 1].Style.FontSize = 12;
            // Heading spans seven columns, columns 1 to 7, leaving column 0 for the serial number.
            rt9.Cells[0, 1].SpanCols = 7;
            GenerateRow(rt9, 0, new string[]{"9",
                                               "DETAILS OF DEPOSITS",
                                               "",
                                               "",
                                               "",
                                               "",
                                               "",
                                               ""});
            // Column headers: period, due date, deposit date, amount, delay, interest payable and
            // interest paid.
            GenerateRow(rt9, 1, new string[]{"",
                                             "Period",
                                             "Due Date",
                                             "Deposit Date",
                                             "Amount(In Rs.)",
                                             "Delay In Deposit",
                                             "Interest Payable",
                                             "Intr. Paid on Date"});
            // Entry rows carry only the serial number; every other cell is an empty string.
            GenerateRow(rt9, 2, new string[]{"9.1",
                                             "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             ""});
            GenerateRow(rt9, 3, new string[]{"9.2",
                                            "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             ""});
            GenerateRow(rt9, 4, new string[]{"9.3",
                                             "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             ""});
            GenerateRow(rt9, 5, new string[]{"9.4",
                                              "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             "",
                                             ""});
            // Last row labels the total under the deposit date column; the amount cell stays
            // empty.
            GenerateRow(rt9, 6, new string[]{"9.5",
                                             "",
                                             "",
                                             "Total",
                                             "",
                                             "",
                                             "",
                                             ""});

            // Verification box: a bold centred heading, the declaration text and signature, name
            // and status lines.
            rtVer.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
            rtVer.Cells[0, 0].Style.FontBold = true;
            rtVer.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtVer.Cells[0, 0].Style.FontSize = 12;
            GenerateRow(rtVer, 0, new string[]{"VERIFICATION:"});
            GenerateRow(rtVer, 1, new string[]{"I/We verify that the information and its inclosures is true and correct to the best of my/our knowledge and belief."});
            GenerateRow(rtVer, 2, new string[]{"Signature :....................                                                                                                                          Place  :.................."});
            GenerateRow(rtVer, 3, new string[]{"Name       :....................                                                                                                                          Date   :.................."});
            GenerateRow(rtVer, 4, new string[]{"Status       :....................  "});

            // Enclosures box: the first item names Part IV of challans and the remaining numbered
            // lines are blank.
            rtEncl.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", System.Drawing.Color.Black);
            rtEncl.Cells[0, 0].Style.FontBold = true;
            rtEncl.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtEncl.Cells[0, 0].Style.FontSize = 12;
            GenerateRow(rtEncl, 0, new string[]{"Enclosures (if any):"});
            GenerateRow(rtEncl, 1, new string[]{"1. Part IV of challans"});
            GenerateRow(rtEncl, 2, new string[]{"2."});
            GenerateRow(rtEncl, 3, new string[]{"3. "});
            GenerateRow(rtEncl, 4, new string[]{"4."});
            GenerateRow(rtEncl, 5, new string[]{"5."});
            GenerateRow(rtEncl, 6, new string[]{"6. "});

            // Acknowledgement box: a single column, with one multi-line cell of blank fields below
            // the heading.
            rtAck.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtAck.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtAck.Cells[0, 0].Text = "ACKNOWLEDGEMENT";
            rtAck.Cells[0, 0].Style.FontBold = true;
            rtAck.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            // Line breaks keep all six blank fields inside one cell, left aligned against the
            // centred column.
            rtAck.Cells[1, 0].Text = "Number     :........................\r\nSignature   :........................\r\nName         :........................\r\nDestination:........................\r\nPlace          :........................\r\nDate           :........................";
            rtAck.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

            // MRP tax reimbursement account, printed only when "Print Total Figures" is ticked;
            // the particulars column is wider and both amount columns are right-aligned.
            rtReimb.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtReimb.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtReimb.Cols[0].Width = 4;
            rtReimb.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtReimb.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            rtReimb.Cells[0, 0].Style.FontBold = true;
            rtReimb.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtReimb.Cells[0, 0].Style.FontSize = 12;
            // Heading spans all three columns.
            rtReimb.Cells[0, 0].SpanCols = 3;
            GenerateRow(rtReimb, 0, new string[]{"Account of Reimbursement of TAX on MRP [See Rule 18(10)(iii)]",
                                                 "",
                                                 ""});
            GenerateRow(rtReimb, 1, new string[]{"Particulars",
                                                   "Gross Value ",
                                                   "Reimbursement OF TAX"});
            // Value and tax from ViewData's MRP reimbursement queries, in the order purchases,
            // sales, purchase returns and sales returns.
            GenerateRow(rtReimb, 2, new string[]{"Purchases (Tax Paid)",
                                                       PMRPTurnOver,
                                                       PMRPTax});
            GenerateRow(rtReimb, 3, new string[]{"Sales         (Tax Reimbursed)",
                                                        SMRPTurnOver,
                                                        SMRPTax});
            GenerateRow(rtReimb, 4, new string[]{"Purchase Returns",
                                                        PRMRPTurnOver,
                                                        PRMRPTax});
            GenerateRow(rtReimb, 5, new string[]{"Sales Returns",
                                                        SRMRPTurnOver,
                                                        SRMRPTax});

            // Tax-type listing for the second preview section: heading rows 0, 2, 7 and 14 are
            // bold, italic and larger, and rows 0 and 14 span the full width.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rtTxType.Cells[0, 0].SpanCols = 3;
            // Rows 2 and 7 are group captions; spanning their description cell over the code
            // column keeps the caption on one line.
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[7, 1].SpanCols = 2;
            rtTxType.Cells[14, 0].SpanCols = 3;
            // Narrow serial column and a wider description column; the code column takes the
            // remaining width.
            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2.5;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[14, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[7, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[19, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[24, 0].Style.TextAlignHorz = AlignHorzEnum.Left;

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
            rtTxType.Cells[7, 0].Style.FontBold = true;
            rtTxType.Cells[7, 0].Style.FontSize = 13;
            rtTxType.Cells[7, 0].Style.FontItalic = true;
            rtTxType.Cells[7, 1].Style.FontBold = true;
            rtTxType.Cells[7, 1].Style.FontSize = 13;
            rtTxType.Cells[7, 1].Style.FontItalic = true;
            rtTxType.Cells[14, 0].Style.FontBold = true;
            rtTxType.Cells[14, 0].Style.FontSize = 13;
            rtTxType.Cells[14, 0].Style.FontItalic = true;

            // Each data row shows the concatenated tax-type codes that make up that category,
            // built from the same General constants the service queries use.
            GenerateRow(rtTxType, 0, new string[]{"Tax Type for Sales", "", ""});
            GenerateRow(rtTxType, 1, new string[]{"S. No.", "Description", "Tax Type"});
            GenerateRow(rtTxType, 2, new string[]{"(a)", "Within State", ""});
            GenerateRow(rtTxType, 3, new string[]{"(i)", "Vat", General._EXSALES_VAT + General._SALES_VAT});
            GenerateRow(rtTxType, 4, new string[]{"(ii)", "Reimbursment of Tax on MRP", General._EXSALES_REM + General._SALES_REM});
            GenerateRow(rtTxType, 5, new string[]{"(iii)", "Tax on MRP", General._SALES_MRP + General._EXSALES_MRP});
            // Composition codes listed here include the C4, C125 and C1 constants, while ViewData
            // queries the _SALES_COM and _EXSALES_COM codes.
            GenerateRow(rtTxType, 6, new string[]{"(vi)", "Under Composition Scheme", General._EXSALES_COM + General._SALES_C4 + General._SALES_C125 + General._SALES_C1});
            GenerateRow(rtTxType, 7, new string[]{"(b)", "Inter State", ""});
            GenerateRow(rtTxType, 8, new string[]{"(i)", "Tax Exempted", General._SALES_IS_EX});
            GenerateRow(rtTxType, 9, new string[]{"(iv)", "Against Form F", General._SIF_IS});
            GenerateRow(rtTxType, 10, new string[]{"(v)", "CST Act 3(a)", General._SIA_IS});
            GenerateRow(rtTxType, 11, new string[]{"(vi)", "CST Act 3(b)", General._SIB_IS});
            GenerateRow(rtTxType, 12, new string[]{"(vii)", "Against Form  C", General._SIC_IS});
            GenerateRow(rtTxType, 13, new string[]{"(viii)", "Without Form  C", General._SIW_IS});

            // Purchase part of the listing: only the MRP reimbursement codes used for the purchase
            // rows of rtReimb.
            GenerateRow(rtTxType, 14, new string[] { "Tax Types for Purchase", "", "" });
            GenerateRow(rtTxType, 15, new string[] { "(a)", "Within State", "" });
            GenerateRow(rtTxType, 16, new string[] { "(i)", "Reimbursment of Tax on MRP", General._EXPURCH_REM + General._PURCH_REM});
        }

        /// <summary>
        /// Loads each amount field with the concatenated tax-type codes ViewData queries for that
        /// figure, so the layout can carry codes instead of amounts; for example SMRPTurnOver and
        /// SMRPTax both get the sales reimbursement codes. TurnOverToDeduct, TaxableTurnOver,
        /// TotTurnover and TotTax are left unchanged, and any later ViewData call overwrites all of
        /// these fields with amounts.
        /// </summary>
        public void PrintTaxTypes()
        {
            // Gross turnover and sales returns share one code set, matching the first two queries
            // in ViewData.
            GrossTurnOver = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_COM + General._SALES_IS_VAT + General._SIF_IS;
            SRTurnOver = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_COM + General._SALES_IS_VAT + General._SIF_IS;
            // Exempt code set, matching the S0TurnOver query.
            S0TurnOver = General._EXSALES_VAT + General._EXSALES_MRP + General._EXSALES_COM + General._SIF_IS + General._SALES_IS_EX;
            SMRPTurnOver = General._EXSALES_REM + General._SALES_REM;
            SMRPTax = General._EXSALES_REM + General._SALES_REM;
            SRMRPTurnOver = General._EXSALES_REM + General._SALES_REM;
            SRMRPTax = General._EXSALES_REM + General._SALES_REM;
            PMRPTurnOver = General._EXPURCH_REM + General._PURCH_REM;
            PMRPTax = General._EXPURCH_REM + General._PURCH_REM;
            PRMRPTurnOver = General._EXPURCH_REM + General._PURCH_REM;
            PRMRPTax = General._EXPURCH_REM + General._PURCH_REM;
            // All four quarters, and their tax and return fields, get the same quarterly code set
            // ViewData uses for every quarter.
            Qtr1Turnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr1Tax = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr1SrTurnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr2Turnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr2Tax = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr2SrTurnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr3Turnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr3Tax = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr3SrTurnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr4Turnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr4Tax = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
            Qtr4SrTurnover = General._SALES_VAT + General._SALES_MRP + General._SALES_COM + General._SALES_IS_VAT;
        }
        #endregion
    }
}
