/*
 * Builds a quarterly VAT return as a printable C1 preview document. ViewData queries the VAT web
 * service for net sales and purchase figures over the chosen date range and stores them in the
 * fields below. PrintForm reads those fields and lays them out as numbered boxes across several
 * render tables, and PostViewData passes the tables to the base form's preview. PrintForm runs no
 * queries of its own, so it prints whatever ViewData or PrintTaxTypes last stored. PrintTaxTypes
 * writes tax type codes into the same fields in place of amounts. A second page lists the codes
 * that feed each line.
 */
using System;
using GeneralClass;

namespace Dravevo.VATForms.JK
{
    public class VatForm11JK : BaseVATFormNew
    {
        /// <summary>
        /// Designer container; it is disposed only when the form is disposed with disposing set to
        /// true and the container was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sales-side box values are kept as strings that are already rounded to two decimals.
        /// PrintForm uses them directly as cell text, and the totals convert them back to decimal
        /// before adding them.
        /// </summary>
        string STTurnover;
        string SExportTurnover;
        string SExemptTurnover;
        string S4Tax;
        string S125Tax;
        string SOtherTax;
        string SInterTax;
        string S4TotTaxable;
        string S125TotTaxable;
        string SOtherTotTaxable;
        string SInterTotTaxable;

        /// <summary>
        /// Running totals for box 8 (sales turnover, boxes 1 to 7, less the return-side figures)
        /// and box 22 (output tax, boxes 18 to 21, less the return-side tax).
        /// </summary>
        decimal STot1to7Turnover;
        decimal STot18to21Tax;

        /// <summary>
        /// Filled by reference from GetVATSumAmt. Only InputTaxBF is used afterwards, as box 33 and
        /// inside the box 34 formula.
        /// </summary>
        decimal InputTaxBF;
        decimal InputTaxOS;
        decimal InputTaxCG;

        /// <summary>
        /// Return-side counterparts of the sales turnover fields. They are subtracted in the box 8
        /// total. Of the methods here, only PrintTaxTypes assigns them.
        /// </summary>
        string SRTTurnover;
        string SRExportTurnover;
        string SRETurnover;

        /// <summary>
        /// Return-side counterparts of the sales tax fields, subtracted in the box 22 total and the
        /// box 34 formula.
        /// </summary>
        string SR4Tax;
        string SR125Tax;
        string SROtherTax;
        string SRInterTax;

        /// <summary>
        /// Return-side counterparts of the sales taxable amounts, subtracted in the box 8 total.
        /// </summary>
        string SR4TotTaxable;
        string SR125TotTaxable;
        string SROtherTotTaxable;
        string SRInterTotTaxable;


        /// <summary>
        /// Purchase-side box values for boxes 10 to 15 and 24 to 26. As with sales, they are
        /// strings rounded to two decimals.
        /// </summary>
        string P0Turnover;
        string P4Turnover;
        string P125Turnover;
        string POtherTurnover;
        string PInterTurnover;
        string PTTurnover;
        string P4Tax;
        string P125Tax;
        string POtherTax;
        /// <summary>
        /// Totals printed in box 16 (purchase value, boxes 10 to 15) and box 27 (input tax, boxes
        /// 24 to 26). Both are net of the PR fields.
        /// </summary>
        decimal PTot10to15Turnover;
        decimal PTot24to26Tax;

        /// <summary>
        /// Purchase-return counterparts. They are subtracted in the box 16 and box 27 totals and in
        /// box 34.
        /// </summary>
        string PR0Turnover;
        string PR4Turnover;
        string PR125Turnover;
        string PROtherTurnover;
        string PRInterTurnover;
        string PRTTurnover;
        string PR4Tax;
        string PR125Tax;
        string PROtherTax;



        /// <summary>
        /// Values for boxes 17 and 28 to 37. ViewData derives only boxes 33, 34 and 36; the others
        /// are set to 0.00M. Because the literal carries two decimal places, ToString prints them
        /// as "0.00" rather than "0".
        /// </summary>
        decimal Col17Val;
        decimal Col28Val;
        decimal Col29Val;
        decimal Col30Val;
        decimal Col31Val;
        decimal Col32Val;
        decimal Col33Val;
        decimal Col34Val;
        decimal Col35aVal;
        decimal Col35bVal;
        decimal Col36Val;
        decimal Col37Val;


        /// <summary>
        /// Service proxy used for every turnover query in ViewData. It is created together with the
        /// form.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms = new wsTrekkerWinServices.wsVatForms();

        /// <summary>
        /// Title lines of the return, placed at the top of the first preview page in the order
        /// PostViewData lists them.
        /// </summary>
        C1.C1Preview.RenderText rtxtVat = new C1.C1Preview.RenderText("FORM VAT - 11", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtRule = new C1.C1Preview.RenderText("[See Rule 28(1)]", new System.Drawing.Font("Times New Roman", 9, System.Drawing.FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderText rtxtHead = new C1.C1Preview.RenderText("QUARTERLY VALUE ADDED TAX RETURN (ORIGINAL/REVISED/FINAL)", new System.Drawing.Font("Times New Roman", 12, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        /// <summary>
        /// One table per block of boxes. rtAck and rt29to37 are not passed to the preview directly;
        /// they appear only because they are nested inside rtAck29to37.
        /// </summary>
        C1.C1Preview.RenderTable rtHead = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt1to4 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt5to7 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt8to12 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt13to15 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt16to17 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rt29to37 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtAck = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtAck29to37 = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtVerification = new C1.C1Preview.RenderTable();
        C1.C1Preview.RenderTable rtSign = new C1.C1Preview.RenderTable();

        /// <summary>
        /// Scratch table. Each service call in ViewData replaces it, and only its first row is read
        /// before the next call.
        /// </summary>
        System.Data.DataTable dtTurnover = new System.Data.DataTable();

        /// <summary>
        /// Heading and table for the second page, which maps each form line to the tax type codes
        /// it is built from.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used" + "\r" + "\r", new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only during an explicit dispose, and only when it
            // exists, before the base form releases its own resources.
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
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VatForm11JK";
            this.Text = "VAT Form - 11 ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Default constructor; it only runs the designer setup.
        /// </summary>
        public VatForm11JK()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same as the default constructor, but also keeps the caller's object in the form's Tag
        /// property.
        /// </summary>
        public VatForm11JK(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// The base setup runs first, so the margins and names set here override whatever it
        /// configured. RptName becomes the window text plus a suffix; for example, "VAT Form - 11 "
        /// gives "VAT Form - 11 (J&amp;K)", because the text already ends with a space.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.3;
            c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.3;
            RptName = this.Text + "(J&K)";
            tsbTaxDetail.TabIndex = 2;
        }
        /// <summary>
        /// Each query passes the from date at midnight as the start. The end is midnight of the day
        /// after the to date; for example, a to date of 31 March sends 1 April 00:00. Every read
        /// takes Rows[0], so the service must return at least one row; an empty table makes the
        /// indexer throw.
        /// </summary>
        public override void ViewData()
        {
            GetVATSumAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);

            // Sales, debit notes and credit notes at the first VAT rate. Taxable amount feeds box
            // 1 and tax amount feeds box 18, each rounded to two places before being stored as
            // text.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            S4TotTaxable = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxableAmt"].ToString()), 2));
            S4Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            S125TotTaxable = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxableAmt"].ToString()), 2));
            S125Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // The two type codes are joined into one filter string, so box 3 and box 20 hold the
            // combined figure for both codes.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_V1 + SystemClass.General._SALES_VOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SOtherTotTaxable = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxableAmt"].ToString()), 2));
            SOtherTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Seven interstate sales codes are joined for box 4 and box 21. The export code,
            // _SIE_IS, is left out here and queried separately for box 7.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SIT_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SInterTotTaxable = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxableAmt"].ToString()), 2));
            SInterTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Stock transfers, tax-free sales and exports read VoucherAmt rather than TaxableAmt,
            // because these boxes report turnover without a tax column.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SALES_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            STTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._EXSALES_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SExemptTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("SalesInvoice/SalesDrNote/SalesCrNote", SystemClass.General._SIE_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            SExportTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Box 8 adds the three taxable amounts, the export, interstate, exempt and transfer
            // turnovers, then subtracts the matching return-side fields. For example, 1000 + 500 +
            // 0 + 200 + 300 + 100 + 50 with no returns gives 2150.
            STot1to7Turnover = GeneralClass.SwilConvert.ToDecimal(S4TotTaxable) + GeneralClass.SwilConvert.ToDecimal(S125TotTaxable) +
                GeneralClass.SwilConvert.ToDecimal(SOtherTotTaxable) + GeneralClass.SwilConvert.ToDecimal(SExportTurnover) +
                GeneralClass.SwilConvert.ToDecimal(SInterTotTaxable) + GeneralClass.SwilConvert.ToDecimal(SExemptTurnover) +
                GeneralClass.SwilConvert.ToDecimal(STTurnover) - (GeneralClass.SwilConvert.ToDecimal(SR4TotTaxable) +
                GeneralClass.SwilConvert.ToDecimal(SR125TotTaxable) +
                GeneralClass.SwilConvert.ToDecimal(SROtherTotTaxable) + GeneralClass.SwilConvert.ToDecimal(SRExportTurnover) +
                GeneralClass.SwilConvert.ToDecimal(SRInterTotTaxable) + GeneralClass.SwilConvert.ToDecimal(SRETurnover) +
                GeneralClass.SwilConvert.ToDecimal(SRTTurnover));

            // Box 22 is the net output tax: the four sales tax amounts minus the four return-side
            // tax amounts. For example, 40 + 62.50 + 0 + 6 less 0 gives 108.50.
            STot18to21Tax = GeneralClass.SwilConvert.ToDecimal(S4Tax) +
                    GeneralClass.SwilConvert.ToDecimal(S125Tax) +
                    GeneralClass.SwilConvert.ToDecimal(SOtherTax) +
                    GeneralClass.SwilConvert.ToDecimal(SInterTax) - (GeneralClass.SwilConvert.ToDecimal(SR4Tax) +
                    GeneralClass.SwilConvert.ToDecimal(SR125Tax) +
                    GeneralClass.SwilConvert.ToDecimal(SROtherTax) +
                    GeneralClass.SwilConvert.ToDecimal(SRInterTax));


            // Purchase queries use the purchase voucher kinds. Turnover comes from VoucherAmt and
            // input tax from TaxAmount, unlike the sales rate lines, which use TaxableAmt.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._EXPURCH_VAT, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            P0Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));


            // Box 10 value and box 24 input tax at the first purchase VAT rate.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V4, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            P4Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            P4Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V125, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            P125Turnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            P125Tax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // Two purchase codes combined into one filter for box 12 and box 26.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_VOTH, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            POtherTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));
            POtherTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["TaxAmount"].ToString()), 2));

            // A single interstate purchase code feeds box 13; no tax column is read for it.
            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_IS, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PInterTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));


            dtTurnover = objwsVatForms.wsGetNetTaxTypeWiseTurnover("PurchaseInvoice/PurchaseCrNote/PurchaseDrNote", SystemClass.General._PURCH_TR, GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1)).Tables[0];
            PTTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dtTurnover.Rows[0]["VoucherAmt"].ToString()), 2));

            // Box 16 adds the six purchase turnovers and subtracts the six PR turnovers. For
            // example, 0 + 1000 + 400 + 0 + 250 + 100 with no returns gives 1750.
            PTot10to15Turnover = GeneralClass.SwilConvert.ToDecimal(P0Turnover) + GeneralClass.SwilConvert.ToDecimal(P4Turnover) +
                GeneralClass.SwilConvert.ToDecimal(P125Turnover) + GeneralClass.SwilConvert.ToDecimal(POtherTurnover) + GeneralClass.SwilConvert.ToDecimal(PInterTurnover) +
                GeneralClass.SwilConvert.ToDecimal(PTTurnover) - (GeneralClass.SwilConvert.ToDecimal(PR0Turnover) + GeneralClass.SwilConvert.ToDecimal(PR4Turnover) + GeneralClass.SwilConvert.ToDecimal(PR125Turnover) + GeneralClass.SwilConvert.ToDecimal(PROtherTurnover) +
                GeneralClass.SwilConvert.ToDecimal(PRInterTurnover) + GeneralClass.SwilConvert.ToDecimal(PRTTurnover));

            // Box 27 is the net input tax from boxes 24 to 26: purchase tax amounts minus purchase
            // return tax amounts.
            PTot24to26Tax = GeneralClass.SwilConvert.ToDecimal(P4Tax) +
                    GeneralClass.SwilConvert.ToDecimal(P125Tax) +
                    GeneralClass.SwilConvert.ToDecimal(POtherTax) - (GeneralClass.SwilConvert.ToDecimal(PR4Tax) +
                    GeneralClass.SwilConvert.ToDecimal(PR125Tax) +
                    GeneralClass.SwilConvert.ToDecimal(PROtherTax));

            Col17Val = 0.00M;
            Col28Val = 0.00M;
            Col29Val = 0.00M;
            Col30Val = 0.00M;
            Col31Val = 0.00M;
            Col32Val = 0.00M;
            // Box 33 takes the brought-forward input tax that GetVATSumAmt returned for the
            // period.
            Col33Val = InputTaxBF;
            // Box 34 is net output tax minus net input tax, where net input tax includes box 33.
            // For example, sales tax 1000, return tax 100, purchase tax 600, brought-forward 50
            // and purchase return tax 20 give 1000 − 100 − (600 + 50 − 20) = 270, which is tax
            // payable. A negative result means excess credit.
            Col34Val = (GeneralClass.SwilConvert.ToDecimal(S4Tax) + GeneralClass.SwilConvert.ToDecimal(S125Tax) + GeneralClass.SwilConvert.ToDecimal(SOtherTax) + GeneralClass.SwilConvert.ToDecimal(SInterTax)) -
                            (GeneralClass.SwilConvert.ToDecimal(SR4Tax) + GeneralClass.SwilConvert.ToDecimal(SR125Tax) + GeneralClass.SwilConvert.ToDecimal(SROtherTax) +
                            GeneralClass.SwilConvert.ToDecimal(SRInterTax)) -
                            (GeneralClass.SwilConvert.ToDecimal(P4Tax) + GeneralClass.SwilConvert.ToDecimal(P125Tax) + GeneralClass.SwilConvert.ToDecimal(POtherTax) + InputTaxBF -
                            (GeneralClass.SwilConvert.ToDecimal(PR4Tax) + GeneralClass.SwilConvert.ToDecimal(PR125Tax) + GeneralClass.SwilConvert.ToDecimal(PROtherTax)));

            Col35aVal = 0.00M;
            Col35bVal = 0.00M;
            // Box 36 carries forward only excess credit. For example, box 34 of −150 gives 150,
            // while a positive box 34 gives 0.00.
            Col36Val = Col34Val < 0 ? System.Math.Abs(Col34Val) : 0.00M;
            Col37Val = 0.00M;
        }

        /// <summary>
        /// Builds every render table first and then passes the objects to the preview. The first
        /// array's order sets the top-to-bottom order of the return page. The second array forms
        /// the tax type page.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            C1.C1Preview.RenderObject[] RObjectAbsolute = new C1.C1Preview.RenderObject[12] {
            rtxtVat,rtxtRule,rtxtHead,rtHead,rt1to4,rt5to7,rt8to12,rt13to15,rt16to17,rtAck29to37,rtVerification,rtSign};

            C1.C1Preview.RenderObject[] RObjectNew = new C1.C1Preview.RenderObject[2] { rtxtTxHead1, rtTxType };
            ShowPreview(RObjectAbsolute, RObjectNew);
        }



        /// <summary>
        /// Fills the render tables from the stored fields. The address line is chosen from the
        /// global address, station and pincode, and the remaining tables are styled before rows are
        /// written. It must run after the fields are assigned, because it only formats and does not
        /// fetch.
        /// </summary>
        public void PrintForm()
        {
            string StrPinCode = "";
            // The branches are tested in order and the first match wins. For example, an empty
            // address with station "Town" and pincode "0" matches the first branch and gives
            // "Town"; with pincode "190001" the second branch gives "Town-190001". If no branch
            // matches, StrPinCode stays empty.
            if (SystemClass.General .gblstrCompanyAdd == "" & SystemClass.General.gblstrStation  != "" & (SystemClass.General.gblstrPincode  == "" || SystemClass.General.gblstrPincode  == "0"))
            {
                StrPinCode = SystemClass.General.gblstrStation ;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation  != "" & (SystemClass.General.gblstrPincode  != "" || SystemClass.General.gblstrPincode  != "0"))
            {
                StrPinCode = SystemClass.General.gblstrStation  + "-" + SystemClass.General.gblstrPincode ;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation  == "" & (SystemClass.General.gblstrPincode  == "" || SystemClass.General.gblstrPincode  == "0"))
            {
                StrPinCode = SystemClass.General.gblstrCompanyAdd;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation  == "" & (SystemClass.General.gblstrPincode  != "" || SystemClass.General.gblstrPincode  != "0"))
            {
                StrPinCode = SystemClass.General.gblstrCompanyAdd + "-" + SystemClass.General.gblstrPincode ;
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation  == "" & (SystemClass.General.gblstrPincode  == "" || SystemClass.General.gblstrPincode  == "0"))
            {
                // A single space rather than an empty string is used when none of the three parts
                // is present.
                StrPinCode = " ";
            }
            else if (SystemClass.General.gblstrCompanyAdd == "" & SystemClass.General.gblstrStation  == "" & (SystemClass.General.gblstrPincode  != "" || SystemClass.General.gblstrPincode  != "0"))
            {
                StrPinCode = SystemClass.General.gblstrPincode ;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation  != "" & (SystemClass.General.gblstrPincode  == "" || SystemClass.General.gblstrPincode  == "0"))
            {
                StrPinCode = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation ;
            }
            else if (SystemClass.General.gblstrCompanyAdd != "" & SystemClass.General.gblstrStation  != "" & (SystemClass.General.gblstrPincode  != "" || SystemClass.General.gblstrPincode  != "0"))
            {
                StrPinCode = SystemClass.General.gblstrCompanyAdd + ", " + SystemClass.General.gblstrStation  + "-" + SystemClass.General.gblstrPincode ;
            }

            // Header layout: row 0 spans all four columns for the circle line, "Tax Period" spans
            // columns 2 and 3 of row 1 and is centred, and row 3 spans columns 1 to 3 for the
            // address line.
            rtHead.Style.FontBold = true;
            rtHead.Style.FontSize = 10;
            rtHead.Cells[0, 0].SpanCols = 4;
            rtHead.Cells[1, 2].SpanCols = 2;
            rtHead.Cells[3, 1].SpanCols = 3;
            rtHead.Cells[1, 2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtHead.Cols[0].Width = 1;
            rtHead.Cols[2].Width = 1;
            rtHead.Cols[3].Width = 1;

            rtHead.Cells[0, 0].Text = "Commercial Taxes Circle........................Srinagar/Jammu";
            rtHead.Cells[1, 0].Text = "TIN";
            // Prefixes " :" so values line up after the labels in column 0. The TIN comes from the
            // global licence field.
            rtHead.Cells[1, 1].Text = " :" + SystemClass.General.gblstrLIC1 ;
            rtHead.Cells[1, 2].Text = "Tax Period";
            rtHead.Cells[2, 0].Text = "Name & Address";
            rtHead.Cells[2, 1].Text = " :" + SystemClass.General .gblstrCompanyName;
            // Uses the date pickers' display text, so the printed period follows the picker format
            // rather than the dates sent to the service.
            rtHead.Cells[2, 2].Text = "From: " + dtpFromDate.Text;
            rtHead.Cells[2, 3].Text = "To: " + dtpToDate.Text;
            rtHead.Cells[3, 1].Text = "  " + StrPinCode;

            // The outer border is thin and the inner grid lines are heavier. The same pair of
            // styles is repeated on each boxed table below.
            rt1to4.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);

            rt1to4.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", System.Drawing.Color.Black);


            // Columns 1 and 3 hold amounts, so they are narrow and right-aligned, while columns 0
            // and 2 hold the box labels.
            rt1to4.Cols[1].Width = 0.9;
            rt1to4.Cols[3].Width = 0.9;

            rt1to4.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt1to4.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Each row pairs a turnover box on the left with its tax box on the right. The rate in
            // the label comes from the global rate setting, formatted with two decimals; for
            // example, a rate of 5 shows as "5.00%".
            GenerateRow(rt1to4, 0, new string[] { "1. Taxable turnover of sales at " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%"
                + "\r" +"    rate of tax ", S4TotTaxable,"18. Output tax collected" + "\r" +"      (relating to Box No. 1)",S4Tax});
            GenerateRow(rt1to4, 1, new string[] { "2. Taxable turnover of sales at " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%" + "\r" +"    rate of tax",S125TotTaxable,"19. Output tax collected" + "\r" +"      (relating to Box No. 2)",S125Tax});
            GenerateRow(rt1to4, 2, new string[] { "3. Taxable turnover of sales at other" + "\r" +"    rates of tax",SOtherTotTaxable,"20. Output tax collected" + "\r" +"      (relating to Box No. 3)",SOtherTax});
            GenerateRow(rt1to4, 3, new string[] { "4. Taxable turnover of interstate sales",SInterTotTaxable,"21. Output tax collected" + "\r" +"      (relating to Box No. 4)",SInterTax});

            rt5to7.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);

            rt5to7.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", System.Drawing.Color.Black);

            // Two-column tables, with columns 2 and 3 hidden, are narrowed to 3.14 so they do not
            // stretch the full page. Each GenerateRow call still passes four strings, so the
            // hidden cells get empty text.
            rt5to7.Width = 3.14;
            rt5to7.Cols[1].Width = 0.9;

            rt5to7.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            rt5to7.Cols[2].Visible = false;
            rt5to7.Cols[3].Visible = false;

            GenerateRow(rt5to7, 0, new string[] { "5. Turnover of consignment/stock" + "\r" +"     transfers", STTurnover,"",""});
            GenerateRow(rt5to7, 1, new string[] { "6. Turnover of tax free sales",SExemptTurnover,"",""});
            GenerateRow(rt5to7, 2, new string[] { "7. Turnover of exports",SExportTurnover,"",""});


            rt8to12.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);

            rt8to12.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", System.Drawing.Color.Black);

            rt8to12.Cols[1].Width = 0.9;
            rt8to12.Cols[3].Width = 0.9;

            rt8to12.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt8to12.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Totals are printed with decimal.ToString(), which keeps the largest scale of the
            // summed values; for example, 10.50 + 2.5 prints as "13.00".
            GenerateRow(rt8to12, 0, new string[] { "8. Total (Total of box Nos. 1 to 7)", STot1to7Turnover.ToString(), "22. Output tax collected" + "\r" + "      (Total of Box Nos.18 to 21)", STot18to21Tax.ToString() });
            // Box 9 and box 23 have no source figure, so both amount cells are left blank.
            GenerateRow(rt8to12, 1, new string[] { "9. Value of purchases under section 14" + "\r" + "     of VAT Act", "", "23. Tax on purchases under Section 14" + "\r" + "       of VAT Act. (relating to Box No.9)", "" });
            GenerateRow(rt8to12, 2, new string[] { "10. Net value of purchases at " + SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "% rate" + "\r" + "      of tax (Excepting Schedule A items)", P4Turnover, "24. Input tax" + "\r" + "      (relating to Box No. 10)", P4Tax });
            GenerateRow(rt8to12, 3, new string[] { "11. Net value of purchases at " + SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "% rate" + "\r" + "      of tax (Excepting Schedule A items)", P125Turnover, "25. Input tax" + "\r" + "      (relating to Box No. 11)", P125Tax });
            GenerateRow(rt8to12, 4, new string[] { "12. Net value of purchases at other" + "\r" + "      rates of tax (Excepting Schedule A" + "\r" + "      items)", POtherTurnover, "26. Output tax collected" + "\r" + "      (relating to Box No. 12)", POtherTax });

            rt13to15.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);

            rt13to15.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", System.Drawing.Color.Black);

            rt13to15.Width = 3.14;
            rt13to15.Cols[1].Width = 0.9;

            rt13to15.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            rt13to15.Cols[2].Visible = false;
            rt13to15.Cols[3].Visible = false;

            GenerateRow(rt13to15, 0, new string[] { "13. Value of goods imported and/or" + "\r" + "      purchased in the course of" + "\r" + "      interstate trade",PInterTurnover,"",""});
            GenerateRow(rt13to15, 1, new string[] { "14. Value of goods received by stock" + "\r" + "      transfer /consignment transfer)",PTTurnover,"",""});
            GenerateRow(rt13to15, 2, new string[] { "15. Value of others purchases(See" + "\r" + "      notes attached) attached)",P0Turnover,"",""});


            rt16to17.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);

            rt16to17.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", System.Drawing.Color.Black);

            rt16to17.Cols[1].Width = 0.9;
            rt16to17.Cols[3].Width = 0.9;

            rt16to17.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt16to17.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Boxes 16 and 27 print the purchase totals; boxes 17 and 28 print the zero
            // placeholders.
            GenerateRow(rt16to17, 0, new string[] { "16. Total value of purchases" + "\r" + "      (Total of Box Nos. 10 to 15)",PTot10to15Turnover.ToString(),"27. Total Input tax Total of Box Nos. 24" + "\r" + "      to 26",PTot24to26Tax.ToString()});
            GenerateRow(rt16to17, 1, new string[] { "17. Net value of purchases of capital" + "\r" + "      goods (Excepting Schedule 'E' items)", Col17Val.ToString(),"28. Tax paid on capital goods" + "\r" + "      (relating to Box No. 17)",Col28Val.ToString()});

            rtAck.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);

            rtAck.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", System.Drawing.Color.Black);

            // The acknowledgement box is a single cell whose height comes from the run of carriage
            // returns after the heading, leaving space for a stamp.
            rtAck.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtAck.Cells[0, 0].Style.FontBold = true;
            rtAck.Cells[0, 0].Style.FontSize = 10;
            rtAck.Cols[0].Width = 0.1;
            // This width is reused by rtAck29to37 column 1, so changing it here also resizes the
            // slot that holds the box.
            rtAck.Width = 2.035;
            rtAck.Cells[0, 0].Text = "ACKNOWLEDGEMENT" + "\r" + "\r" + "\r" + "\r" + "\r" + "\r" + "\r" + "\r" + "\r";


            rt29to37.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);

            rt29to37.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", System.Drawing.Color.Black);

            rt29to37.Width = 3.14;
            rt29to37.Cols[1].Width = 0.9;

            rt29to37.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            rt29to37.Cols[2].Visible = false;
            rt29to37.Cols[3].Visible = false;

            // Boxes 29 to 32 are fixed at zero by ViewData. Box 33 is the brought-forward credit,
            // and box 34 is the net computed in ViewData.
            GenerateRow(rt29to37, 0, new string[] { "29. Deductible input tax on capital goods.", Col29Val.ToString(),"",""});
            GenerateRow(rt29to37, 1, new string[] { "30. Non-deductible input tax-including partial rebating" + "\r" + "      scheme under provisos 2 & 3 to Section 21(4) of" + "\r" + "      VAT Act. excluding Box No. 29 ", Col30Val.ToString(),"",""});
            GenerateRow(rt29to37, 2, new string[] { "31. Deductible inputv tax under special rebating" + "\r" + "      scheme u/s 21(6)", Col31Val.ToString(),"",""});
            GenerateRow(rt29to37, 3, new string[] { "32. Deductible input tax paid u/s 14 of VAT Act", Col32Val.ToString(),"",""});
            GenerateRow(rt29to37, 4, new string[] { "33. Amount of Input Tax Credit carried over from" + "\r" + "      previous tax period return", Col33Val.ToString(),"",""});
            GenerateRow(rt29to37, 5, new string[] { "34. Total tax payable or excess Input Tax Credit" + "\r" + "      (Box 22+23+30) Minus (Box 27+29+31+32+33)", Col34Val.ToString(),"",""});
            // Box 35 prints parts a and b in one cell, separated by a carriage return, so each
            // value lines up with its label line.
            GenerateRow(rt29to37, 6, new string[] { "35. Outstanding dues if any against :" + "\r" + "      a)J&K VAT Act. 2005" + "\r" + "      b)CST Act. 1956" + "\r" + "      To be set off against excess Input Tax Credit of" + "\r" + "      Box 34 ", Col35aVal.ToString() + "\r" + Col35bVal.ToString(),"",""});
            GenerateRow(rt29to37, 7, new string[] { "36. Input Tax Credit carried over to next tax period" + "\r" + "      [Box 34(if excess Input Tax Credit) minus Box 35]", Col36Val.ToString(),"",""});
            GenerateRow(rt29to37, 8, new string[] { "37. Tax refundable under section 22(4) of VAT Act", Col37Val.ToString(),"",""});

            // Side-by-side layout: a spacer column, the acknowledgement table, another spacer,
            // then the boxes 29 to 37 table. Both tables are nested as cell render objects instead
            // of being placed on the page themselves.
            rtAck29to37.Cols[1].Width = rtAck.Width;
            rtAck29to37.Cols[0].Width = 0.1;
            rtAck29to37.Cols[2].Width = 0.1;

            rtAck29to37.Cells[0, 0].Text = " ";
            rtAck29to37.Cells[0, 1].RenderObject = rtAck;
            rtAck29to37.Cells[0, 2].Text = " ";
            rtAck29to37.Cells[0, 3].RenderObject = rt29to37;



            // The declaration runs across two rows: the bold underlined label and the first half
            // of the sentence are in row 0, and the rest spans both columns of row 1.
            rtVerification.Cols[0].Width = 0.8;
            rtVerification.Cells[1, 0].SpanCols = 2;
            rtVerification.Cells[0, 0].Style.FontBold = true;
            rtVerification.Cells[0, 0].Style.FontUnderline = true;
            rtVerification.Cells[0, 0].Text = "Verification:";
            rtVerification.Cells[0, 1].Text = "I solemnly declare that to the best of my knowledge and belief the information given in this return is";
            rtVerification.Cells[1, 0].Text = "correct and complete and in accordance with the provisions of Jammu and Kashmir Value Added Tax Act.2005 ";


            // Place and date sit on the left, with signature and status right-aligned on the same
            // two rows.
            rtSign.Cols[1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            rtSign.Cells[0, 0].Text = "Place.........................";
            rtSign.Cells[0, 1].Text = "Signature with seal.....................................";
            rtSign.Cells[1, 0].Text = "Date..........................";
            rtSign.Cells[1, 1].Text = "Status..........................................................";


            // The tax type table uses three visible columns: serial, description and code. Column
            // 3 is hidden because GenerateRow is always handed four strings.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", System.Drawing.Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(System.Drawing.Color.Black);

            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rtTxType.Cols[3].Visible = false;

            // Rows 0 and 14 span all three columns as the sales and purchase section titles. Rows
            // 2, 5, 15 and 18 span the description and code columns as the within-state and
            // interstate sub-headings.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[5, 1].SpanCols = 2;
            rtTxType.Cells[15, 1].SpanCols = 2;
            rtTxType.Cells[18, 1].SpanCols = 2;
            rtTxType.Cells[14, 0].SpanCols = 3;

            rtTxType.Cols[0].Width = 0.6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[14, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[5, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

            rtTxType.Cells[15, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[18, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;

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

            rtTxType.Cells[14, 0].Style.FontBold = true;
            rtTxType.Cells[14, 0].Style.FontSize = 13;
            rtTxType.Cells[14, 0].Style.FontItalic = true;

            rtTxType.Cells[15, 0].Style.FontBold = true;
            rtTxType.Cells[15, 0].Style.FontSize = 13;
            rtTxType.Cells[15, 0].Style.FontItalic = true;

            rtTxType.Cells[15, 1].Style.FontBold = true;
            rtTxType.Cells[15, 1].Style.FontItalic = true;
            rtTxType.Cells[15, 1].Style.FontSize = 13;

            rtTxType.Cells[18, 0].Style.FontBold = true;
            rtTxType.Cells[18, 0].Style.FontItalic = true;
            rtTxType.Cells[18, 0].Style.FontSize = 13;

            rtTxType.Cells[18, 1].Style.FontBold = true;
            rtTxType.Cells[18, 1].Style.FontItalic = true;
            rtTxType.Cells[18, 1].Style.FontSize = 13;


            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type", "" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "", "" });
            // Two code strings are joined so the cell shows both the exempt and the taxable VAT
            // codes for the same line.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", SystemClass.General._EXSALES_VAT + SystemClass.General._SALES_VAT, "" });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SALES_TR, "" });
            GenerateRow(rtTxType, 5, new string[] { "(b)", "Inter State", "", "" });
            // The sales rows list the same codes ViewData combines for boxes 4 and 7, so the
            // printed page shows which codes fed those boxes.
            GenerateRow(rtTxType, 6, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._SIE_IS, "" });
            GenerateRow(rtTxType, 7, new string[] { "(ii)", "Stock Transfer", SystemClass.General._SIT_IS, "" });
            GenerateRow(rtTxType, 8, new string[] { "(iii)", "Against Form F", SystemClass.General._SIF_IS, "" });
            GenerateRow(rtTxType, 9, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._SIA_IS, "" });
            GenerateRow(rtTxType, 10, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._SIB_IS, "" });
            GenerateRow(rtTxType, 11, new string[] { "(vi)", "Against Form  C", SystemClass.General._SIC_IS, "" });
            GenerateRow(rtTxType, 12, new string[] { "(vii)", "Without Form  C", SystemClass.General._SIW_IS, "" });
            GenerateRow(rtTxType, 13, new string[] { "(viii)", "CST 0%", SystemClass.General._SI0_IS, "" });
            GenerateRow(rtTxType, 14, new string[] { "Tax Types for Purchase", "", "", "" });
            GenerateRow(rtTxType, 15, new string[] { "(a)", "Within State", "", "" });
            GenerateRow(rtTxType, 16, new string[] { "(i)", "Vat", SystemClass.General._EXPURCH_VAT + SystemClass.General._PURCH_VAT, "" });
            GenerateRow(rtTxType, 17, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PURCH_TR, "" });
            GenerateRow(rtTxType, 18, new string[] { "(b)", "Inter State", "", "" });
            // The purchase interstate rows show individual codes, while ViewData queries box 13
            // with the single _PURCH_IS code.
            GenerateRow(rtTxType, 19, new string[] { "(i)", "Against Form E(Export Sales(a))", SystemClass.General._PIE_IS, "" });
            GenerateRow(rtTxType, 20, new string[] { "(ii)", "Stock Transfer", SystemClass.General._PIT_IS, "" });
            GenerateRow(rtTxType, 21, new string[] { "(iii)", "Against Form F", SystemClass.General._PIF_IS, "" });
            GenerateRow(rtTxType, 22, new string[] { "(iv)", "CST Act 3(a)", SystemClass.General._PIA_IS, "" });
            GenerateRow(rtTxType, 23, new string[] { "(v)", "CST Act 3(b)", SystemClass.General._PIB_IS, "" });
            GenerateRow(rtTxType, 24, new string[] { "(vi)", "Against Form  C", SystemClass.General._PIC_IS, "" });
            GenerateRow(rtTxType, 25, new string[] { "(vii)", "Without Form  C", SystemClass.General._PIW_IS, "" });
            GenerateRow(rtTxType, 26, new string[] { "(viii)", "CST 0%", SystemClass.General._PI0_IS, "" });


        }

        /// <summary>
        /// Stores tax type codes in the string fields that normally hold amounts, including the SR
        /// and PR return-side fields. A PrintForm run afterwards shows codes in every amount box,
        /// and the Col boxes show 0.00. The decimal totals STot1to7Turnover, STot18to21Tax,
        /// PTot10to15Turnover and PTot24to26Tax are not touched, so they keep their last computed
        /// values.
        /// </summary>
        public void PrintTaxTypes()
        {
            // The taxable and tax fields for the same box get the same code, because both amounts
            // are read from one query filter.
            S4TotTaxable = SystemClass.General._SALES_V4;
            S4Tax = SystemClass.General._SALES_V4;
            S125TotTaxable = SystemClass.General._SALES_V125;
            S125Tax = SystemClass.General._SALES_V125;
            SOtherTotTaxable = SystemClass.General._SALES_V1 + SystemClass.General._SALES_VOTH;
            SOtherTax = SystemClass.General._SALES_V1 + SystemClass.General._SALES_VOTH;
            // Concatenated exactly as in ViewData's interstate query, so the printed code matches
            // the filter that produced box 4.
            SInterTotTaxable = SystemClass.General._SIT_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS;
            SInterTax = SystemClass.General._SIT_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS;
            STTurnover = SystemClass.General._SALES_TR;
            SExemptTurnover = SystemClass.General._EXSALES_VAT;
            SExportTurnover = SystemClass.General._SIE_IS;

            // Return-side fields mirror the forward fields one for one, so each box shows the same
            // code on both sides of its subtraction.
            SR4TotTaxable = SystemClass.General._SALES_V4;
            SR4Tax = SystemClass.General._SALES_V4;
            SR125TotTaxable = SystemClass.General._SALES_V125;
            SR125Tax = SystemClass.General._SALES_V125;
            SROtherTotTaxable = SystemClass.General._SALES_V1 + SystemClass.General._SALES_VOTH;
            SROtherTax = SystemClass.General._SALES_V1 + SystemClass.General._SALES_VOTH;
            SRInterTotTaxable = SystemClass.General._SIT_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS;
            SRInterTax = SystemClass.General._SIT_IS + SystemClass.General._SIF_IS + SystemClass.General._SIA_IS + SystemClass.General._SIB_IS + SystemClass.General._SIC_IS + SystemClass.General._SIW_IS + SystemClass.General._SI0_IS;
            SRTTurnover = SystemClass.General._SALES_TR;
            SRETurnover = SystemClass.General._EXSALES_VAT;
            SRExportTurnover = SystemClass.General._SIE_IS;

            // Purchase fields get the codes used by the purchase queries; box 15 gets the exempt
            // purchase code.
            P0Turnover = SystemClass.General._EXPURCH_VAT;
            P4Turnover = SystemClass.General._PURCH_V4;
            P4Tax = SystemClass.General._PURCH_V4;
            P125Turnover = SystemClass.General._PURCH_V125;
            P125Tax = SystemClass.General._PURCH_V125;
            POtherTurnover = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_VOTH;
            POtherTax = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_VOTH;
            PInterTurnover = SystemClass.General._PURCH_IS;
            PTTurnover = SystemClass.General._PURCH_TR;

            PR0Turnover = SystemClass.General._EXPURCH_VAT;
            PR4Turnover = SystemClass.General._PURCH_V4;
            PR4Tax = SystemClass.General._PURCH_V4;
            PR125Turnover = SystemClass.General._PURCH_V125;
            PR125Tax = SystemClass.General._PURCH_V125;
            PROtherTurnover = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_VOTH;
            PROtherTax = SystemClass.General._PURCH_V1 + SystemClass.General._PURCH_VOTH;
            PRInterTurnover = SystemClass.General._PURCH_IS;
            PRTTurnover = SystemClass.General._PURCH_TR;

            // The box values with no code source are reset to 0.00M so they print as "0.00"
            // alongside the codes.
            Col17Val = 0.00M;
            Col28Val = 0.00M;
            Col29Val = 0.00M;
            Col30Val = 0.00M;
            Col31Val = 0.00M;
            Col32Val = 0.00M;
            Col33Val = 0.00M;
            Col34Val = 0.00M;
            Col35aVal = 0.00M;
            Col35bVal = 0.00M;
            Col36Val = 0.00M;
            Col37Val = 0.00M;
        }

    }
}
