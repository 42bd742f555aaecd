/*
 * Produces a print preview of the Gujarat VAT annual return (Form 205) and its Form 205A appendix,
 * filling the figure cells from totals over the dates picked on the form. SetFormLoad creates the
 * two web-service proxies and the empty render tables. ViewData fetches one turnover table, sums
 * it per voucher type and tax type, and stores each figure as a rounded string field, together
 * with the brought-forward credit. PostViewData then calls PrintForm, which writes those strings
 * into the tables and fetches the payment row, and finally passes the headings and tables to
 * ShowPreview in print order. The fields and tables are the only link between these methods, so
 * they must run in that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using C1.C1Schedule;
using C1.Win.C1Report;
using C1.Win.C1FlexGrid;
using C1.C1Preview;
using C1.Win.C1Sizer;


namespace Dravevo.VATForms.Gujrat
{
    /// <summary>
    /// Between calls the form keeps every figure as a string field and every printed section as a
    /// reusable render table. The figure fields stay null until ViewData assigns them, and the
    /// table fields stay null until SetFormLoad runs.
    /// </summary>
    public class VATForm205Gujrat : BaseVATFormNew
    {
        /// <summary>
        /// Proxy that returns the turnover-and-tax table that ViewData sums. It is created in
        /// SetFormLoad and reused on every later ViewData call.
        /// </summary>
        wsTrekkerWinServices.wsVatForms objwsVatForms;
        /// <summary>
        /// Proxy used twice per preview, both times for the same From/To dates. ViewData asks it
        /// for the brought-forward credit, and PrintForm asks it for the payment row.
        /// </summary>
        wsTrekkerWinServices.wsVATPayment objwsVATPayment;
        C1.C1Preview.RenderTable rt1, rt2, rt3, rt4, rt5, rt6, rt7, rt8, rt9, rt10, rt11, rt12, rt13, rt14, rt15, rtTax, rt2Tax;
        /// <summary>
        /// Shared scratch table. ViewData loads it with the credit result, then PrintForm
        /// overwrites it with the payment result, so after a preview it holds only the payment row.
        /// ItCAmt has already been copied out as a string by then.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// Sales-side figures. Each holds a decimal turned into text by SwilConvert.ToString, and
        /// later code parses them back with SwilConvert.ToDecimal, so any change to the string form
        /// must still parse.
        /// </summary>
        string S0TurnOver, GrossTurnOver, NetTurnOver, NetPTurnOver, SRTurnover, SFTurnover, SVTurnOver, OtherTurnOver;
        /// <summary>
        /// Rate-wise sales figures. Each turnover and tax pair is summed from the same filter, and
        /// PrintForm labels the three rates from the configured gbldecimalTaxRateFor1, For4 and
        /// For12 settings.
        /// </summary>
        string OnePerVatTurnover, OnePerVatTax, FourPerVatTurnover, FourPerVatTax, TwelvePerVatTurnover, TwelvePerVatTax;
        /// <summary>
        /// Purchase-side figures, computed in the Net Purchase region in the same rounded-string
        /// form as the sales figures.
        /// </summary>
        string GrossPurchase, PRTurnOver, OnePerVatPurchase, OnePerVatPTax, FourPerVatPurchase, FourPerVatPTax, TwelvePerVatPurchase, TwelvePerVatPTax, PurchaseTurnOver, PurchaseAmtTax;
        string P0TurnOver, STTurnOver, PTTurnOver, TotTurnover;
        /// <summary>
        /// Output-tax totals printed in the Part II table, together with the Other-rate purchase
        /// pair used by the input-tax table.
        /// </summary>
        string GTotSale, GTotTax, GTotSaleTax,OtherTax,GTot1,GTot2,GTot3,GTot4,OtherPerVatPurchase,OtherPerTaxPurchase;
        /// <summary>
        /// ItCAmt is the brought-forward credit for item 11. The others are further purchase and
        /// inter-state figures from ViewData.
        /// </summary>
        string ItCAmt,PVTurnOver,PFTurnOver,TotPTurnOver,SCTurnOver,PCTurnOver;
        /// <summary>
        /// Heading and table for the tax-type legend. They are passed to ShowPreview as its second
        /// array, apart from the form itself.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1; C1.C1Preview.RenderTable rtTxType;
        /// <summary>
        /// Only Dispose reads this container. InitializeComponent never assigns it, so it stays
        /// null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs only the designer setup. Proxies, tables and figures are created later by
        /// SetFormLoad and ViewData, so a form that is built but never loaded has nothing to
        /// preview.
        /// </summary>
        public VATForm205Gujrat()
        {
            // Sets the form's size, name and Text. SetFormLoad later builds RptName from the
            // form's Text.
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's tag on the form before the load logic runs.
        /// </summary>
        public VATForm205Gujrat(object tag) : this()
        {
            // The chained this() call has already run InitializeComponent, so Tag is set last and
            // the designer code does not overwrite it.
            this.Tag = tag;
        }

        /// <summary>
        /// Creates the service proxies and the empty render tables once per form. ViewData and
        /// PrintForm depend on these objects existing.
        /// </summary>
        public override void SetFormLoad()
        {
            // The base setup runs first, so this override's additions come after it. RptName is
            // the current Text with a fixed suffix; for example, a Text of "VATForm205Gujrat"
            // gives "VATForm205Gujrat(Gujrat)".
            base.SetFormLoad();
            RptName = this.Text + "(Gujrat)";
            tsbTaxDetail.TabIndex = 2;
            // A fresh proxy pair is made on each load. Calling SetFormLoad again also replaces
            // every table below, dropping anything PrintForm had written into them.
            objwsVatForms = new wsTrekkerWinServices.wsVatForms();
            objwsVATPayment = new wsTrekkerWinServices.wsVATPayment();
            // The legend heading keeps its own font and centring. It is printed through the second
            // array passed to ShowPreview.
            rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), AlignHorzEnum.Center);
            rtTxType = new C1.C1Preview.RenderTable();
            // Each table is created once and reused. Calling PrintForm again writes into the same
            // cells.
            rt1 = new C1.C1Preview.RenderTable(); rt2 = new C1.C1Preview.RenderTable(); rt3 = new C1.C1Preview.RenderTable(); rt4 = new C1.C1Preview.RenderTable(); rt5 = new C1.C1Preview.RenderTable(); rt6 = new C1.C1Preview.RenderTable(); rt7 = new C1.C1Preview.RenderTable(); rt8 = new C1.C1Preview.RenderTable(); rt9 = new C1.C1Preview.RenderTable();
            rt10 = new C1.C1Preview.RenderTable(); rt11 = new C1.C1Preview.RenderTable(); rt12 = new C1.C1Preview.RenderTable(); rt13 = new C1.C1Preview.RenderTable(); rt14 = new C1.C1Preview.RenderTable(); rt15 = new C1.C1Preview.RenderTable(); rtTax = new C1.C1Preview.RenderTable(); rt2Tax = new C1.C1Preview.RenderTable();
            // Starts as an empty table so dt is not null before ViewData or PrintForm replace it
            // with a service result.
            dt = new System.Data.DataTable();
        }

        /// <summary>
        /// Runs before PostViewData and fills the string fields that PrintForm prints. SetFormLoad
        /// must already have created the web-service proxies.
        /// </summary>
        public override void ViewData()
        {
            // The new DataSet is only a placeholder, because the next assignment replaces it with
            // the service result.
            System.Data.DataSet Ds = new System.Data.DataSet();
            // One filter variable is reused. Each figure below reassigns it just before its
            // Compute calls, so a filter line and the sum lines that follow it must stay together.
            string filter = "";
            // The date pickers are truncated to whole days, so the range runs from midnight to
            // midnight. Every total below is computed over this one table, Ds.Tables[0].
            Ds = objwsVatForms.wsGetTaxAndTurnover(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date);

            #region Local Sales
            // SetFilterString is given a voucher-type label and a tax-type constant, and its
            // result is used as the DataTable.Compute filter, so it must be a valid expression for
            // this table's columns. When no row matches, Compute returns DBNull.Value, and that
            // value is passed to SwilConvert.ToDecimal before rounding.
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._GROSS_SALES);
            // Each figure is rounded to 2 places and kept as a string. Derived totals further down
            // parse these strings back into decimals, so they add the rounded values, not the raw
            // sums.
            GrossTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Sales credit notes use the same gross-sales constant as invoices but a separate
            // voucher label. They therefore form their own sum, which NetTurnOver later subtracts.
            filter = SetFilterString("SalesCrNote", SystemClass.General._GROSS_SALES);
            SRTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VAT);
            SVTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_TR);
            STTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Two tax-type constants are joined into one filter argument so that both exempt kinds
            // fall into a single figure. The same is done for the inter-state and purchase-exempt
            // pairs below.
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._EXSALES_VAT + SystemClass.General._EXSALES_MRP);
            S0TurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_FEX);
            SFTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // The inter-state figure is printed only in the Part II CST Form C/D row and added to
            // the Part II grand total. It is not part of TotTurnover.
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SIC_IS + SystemClass.General._SIW_IS);
            SCTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            //taxable 1%
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V1);
            // Math.Round with two digits uses the .NET default midpoint rule, which rounds halves
            // to the even digit: 2.345 becomes 2.34 and 2.355 becomes 2.36.
            OnePerVatTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            // The turnover and the tax come from the same filter, so both figures cover the same
            // set of rows.
            OnePerVatTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            //taxable 4%
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V4);
            // Same pattern for the second rate. The printed label comes from
            // gbldecimalTaxRateFor4, not from the filter constant.
            FourPerVatTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            FourPerVatTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            //taxable 12.5%
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_V125);
            // Same again for the third rate, labelled from gbldecimalTaxRateFor12.
            TwelvePerVatTurnover = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            TwelvePerVatTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            // Sales under any other VAT rate are grouped here and printed as the Other row of Part
            // II, with both turnover and tax.
            filter = SetFilterString("SalesInvoice/SalesDrNote", SystemClass.General._SALES_VOTH);
            OtherTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            OtherTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            // Net turnover is gross sales less sales credit notes. For example, 1000.00 less
            // 150.00 gives 850.00.
            NetTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GrossTurnOver) - GeneralClass.SwilConvert.ToDecimal(SRTurnover));
            TotTurnover = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(S0TurnOver) + GeneralClass.SwilConvert.ToDecimal(SFTurnover) + GeneralClass.SwilConvert.ToDecimal(STTurnOver));
            GTotSale = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(FourPerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(TwelvePerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(OtherTurnOver));
            GTotTax = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerVatTax) + GeneralClass.SwilConvert.ToDecimal(FourPerVatTax) + GeneralClass.SwilConvert.ToDecimal(TwelvePerVatTax) + GeneralClass.SwilConvert.ToDecimal(OtherTax));
            // This is the per-rate total including tax. For example, a 4% turnover of 500.00 with
            // 20.00 tax gives 520.00. GTot2 to GTot4 follow the same pattern, and GTotSaleTax sums
            // all four.
            GTot1 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(OnePerVatTax));
            GTot2 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(FourPerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(FourPerVatTax));
            GTot3 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TwelvePerVatTurnover) + GeneralClass.SwilConvert.ToDecimal(TwelvePerVatTax));
            GTot4 = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OtherTurnOver) + GeneralClass.SwilConvert.ToDecimal(OtherTax));
            GTotSaleTax = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GTot1) + GeneralClass.SwilConvert.ToDecimal(GTot2) + GeneralClass.SwilConvert.ToDecimal(GTot3) + GeneralClass.SwilConvert.ToDecimal(GTot4));
            #endregion

            #region Net Purchase
            // Gross purchase sums invoices and credit notes together under one voucher label.
            // Debit notes are summed separately below.
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._GROSS_PURCH);
            GrossPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Purchase debit notes act as purchase returns here. They are subtracted from gross
            // purchase to give NetPTurnOver.
            filter = SetFilterString("PurchaseDrNote", SystemClass.General._GROSS_PURCH);
            PRTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            //taxabale 1%
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V1);
            // The purchase rate pairs mirror the sales ones: turnover and tax come from one
            // filter, and the rate labels in the input-tax table come from the same configured
            // settings.
            OnePerVatPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            OnePerVatPTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            //taxable 4%
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V4);
            FourPerVatPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            FourPerVatPTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            //taxable 12.5%
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_V125);
            TwelvePerVatPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            TwelvePerVatPTax = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            // Purchases at any other rate are printed as the Other row of the input-tax table,
            // with both turnover and tax.
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VOTH);
            OtherPerVatPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            OtherPerTaxPurchase = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            PurchaseTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerVatPurchase) + GeneralClass.SwilConvert.ToDecimal(FourPerVatPurchase) + GeneralClass.SwilConvert.ToDecimal(TwelvePerVatPurchase) + GeneralClass.SwilConvert.ToDecimal(OtherPerVatPurchase));
            PurchaseAmtTax = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(OnePerVatPTax) + GeneralClass.SwilConvert.ToDecimal(FourPerVatPTax) + GeneralClass.SwilConvert.ToDecimal(TwelvePerVatPTax));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._EXPURCH_VAT + SystemClass.General._EXPURCH_MRP);
            P0TurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_TR);
            PTTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_FEX);
            PFTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PURCH_VAT);
            PVTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", SystemClass.General._PIC_IS + SystemClass.General._PIW_IS);
            PCTurnOver = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(Ds.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            TotPTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(P0TurnOver) + GeneralClass.SwilConvert.ToDecimal(PFTurnOver) + GeneralClass.SwilConvert.ToDecimal(PTTurnOver) + GeneralClass.SwilConvert.ToDecimal(PVTurnOver));

            NetPTurnOver = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GrossPurchase) - GeneralClass.SwilConvert.ToDecimal(PRTurnOver));
            #endregion
          
            // Only the first row is read, so the service must return at least one row. TaxToPay
            // from it becomes item 11, the credit brought forward.
            dt = objwsVATPayment.wsGetITCAmt(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];            
            // The cell is turned into text before parsing. DBNull.ToString gives an empty string,
            // so a null TaxToPay reaches SwilConvert.ToDecimal as an empty string.
            ItCAmt = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxToPay"].ToString()), 2));      
        }

        /// <summary>
        /// PrintForm must run first because it fills the field tables (rt1 to rt15, rt2Tax,
        /// rtTxType) that the page list below places. It also fetches the payment figures, so every
        /// preview makes one more web-service call.
        /// </summary>
        public override void PostViewData()
        {
            // Because PrintForm runs on every preview, the same tables are restyled and their
            // cells rewritten in place each time, with the latest figures.
            PrintForm();
            // These locals reuse the names rt6 to rt15 of the table fields. Inside this method the
            // bare names mean the text lines, and "this.rt6" and the like mean the tables built by
            // PrintForm. Renaming either side changes which object lands on the page.
            RenderText rt0, rt6, rt7, rt8, rt9, rt10, rt11, rt12, rt13, rt15, rt16, rt20, rt21, rt23, rt24, rt25, rt26, rt27, rt28, rt29, rt30, rt31, rt32, rt33, rt34, rt35, rt36, rt37, rt38, rt39, rt40, rt41, rt42, rt43, rt44, rt45, rt46, rt47, rt48, rt49, rt50, rt51, rt52, rt53, rt54, rt101, rt102, rt103, rt104, rt105, rt106, rt107, rt108;

            // The heading texts are built fresh on each call; only the tables are kept between
            // previews. In the print array rt7 comes before rt6, so the rule reference prints
            // above ANNUAL RETURN.
            rt0 = new C1.C1Preview.RenderText("FORM 205", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);
            rt7 = new C1.C1Preview.RenderText("(See sub-rule(2) of rule 20)", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);
            rt6 = new C1.C1Preview.RenderText("ANNUAL RETURN", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt8 = new C1.C1Preview.RenderText(" ");
            // Left-aligned, unlike the centred heading lines around it.
            rt9 = new C1.C1Preview.RenderText("SELF ASSESSMENT UNDER SECTION 33 OF THE GUJARAT VALUE ADDED TAX ACT,2003)", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Left);

            // Only the years of the current financial-year dates are shown, for example "2010 -
            // 2011". The selected From/To range does not affect this heading.
            rt10 = new C1.C1Preview.RenderText("For the year  " + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrFRDate).Year + " - " + GeneralClass.SwilConvert.ToDateTime(SystemClass.General.gbldtCurrTODate).Year, new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), AlignHorzEnum.Center);

            // rt11 and rt12 are the spacers on either side of rt1 and rt2Tax in the print array.
            rt11 = new C1.C1Preview.RenderText(" ");
            rt12 = new C1.C1Preview.RenderText(" ");
            // The registration number and company name are appended with no separating space, so
            // each value directly follows the label's last character.
            rt13 = new C1.C1Preview.RenderText("Registration No." + SystemClass.General.gblstrLIC1);
            rt16 = new C1.C1Preview.RenderText(" ");
            rt15 = new C1.C1Preview.RenderText("Enrolment Certificate No. under the Gujarat State Tax on Professions,Trades,Callings and Employments Act,1976..................................", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt20 = new C1.C1Preview.RenderText(" ");

            rt21 = new C1.C1Preview.RenderText("Registration Certificate No. under the Gujarat State Tax on Professions,Trades,Callings and Employments Act,1976................................", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt23 = new C1.C1Preview.RenderText(" ");
            // Name and address come from the global company settings, not from the selected date
            // range.
            rt24 = new C1.C1Preview.RenderText("Name of the registered dealer:" + SystemClass.General.gblstrCompanyName);
            rt25 = new C1.C1Preview.RenderText(" ");
            rt26 = new C1.C1Preview.RenderText("Address:" + SystemClass.General.gblstrCompanyAdd);
            rt27 = new C1.C1Preview.RenderText(" ");

            rt28 = new C1.C1Preview.RenderText(" ");
            rt29 = new C1.C1Preview.RenderText("Import/Export Code(if any).........................................", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt30 = new C1.C1Preview.RenderText(" ");
            rt31 = new C1.C1Preview.RenderText("Central Excise Registration No.............................................................", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt32 = new C1.C1Preview.RenderText(" ");
            // PAN is the one identity line here with a space between the label and the value.
            rt33 = new C1.C1Preview.RenderText("PAN  " + SystemClass.General.gblstrPAN, new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt34 = new C1.C1Preview.RenderText(" ");
            rt35 = new C1.C1Preview.RenderText("Electrical Energy Supply Service No.......................................................................", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt36 = new C1.C1Preview.RenderText(" ");
            // The invoice number ranges are dotted blanks to fill in by hand. No invoice data is
            // read for them.
            rt37 = new C1.C1Preview.RenderText("Tax invoice issued in the period from No.............................to No...................................", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt38 = new C1.C1Preview.RenderText(" ");
            rt39 = new C1.C1Preview.RenderText("Retail invoice issued in the period from No............................to No...................................", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            rt40 = new C1.C1Preview.RenderText(" ");

            rt41 = new C1.C1Preview.RenderText("PART I", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt42 = new C1.C1Preview.RenderText(" ");
            rt43 = new C1.C1Preview.RenderText("Turnover of sales and purchases", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt44 = new C1.C1Preview.RenderText(" ");
            rt45 = new C1.C1Preview.RenderText("PART II", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // Spacers are used away from where they are created. rt40 separates the output-tax
            // table from PART III, rt44 sits between the input-tax table and PART IV, and rt46
            // sits between the tax-credit table and PART V.
            rt46 = new C1.C1Preview.RenderText(" ");
            rt47 = new C1.C1Preview.RenderText("Output Tax", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            // Part III has two tables after its heading: rt5 for purchase values and this.rt6 for
            // the input-tax calculation.
            rt48 = new C1.C1Preview.RenderText("PART III", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt49 = new C1.C1Preview.RenderText("Input Tax", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            rt50 = new C1.C1Preview.RenderText("PART IV", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt51 = new C1.C1Preview.RenderText("Tax Credit", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            rt52 = new C1.C1Preview.RenderText("PART V", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt53 = new C1.C1Preview.RenderText("Net tax payable", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            rt54 = new C1.C1Preview.RenderText(" ");
            // PART VI is followed by the payment table this.rt9, which PrintForm fills from the
            // payment service.
            rt101 = new C1.C1Preview.RenderText("PART VI", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt102 = new C1.C1Preview.RenderText("Payment of tax", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);

            rt103 = new C1.C1Preview.RenderText(" ");
            // Each annexure heading is followed in the array by its table: this.rt10, this.rt11
            // and this.rt12 in turn. The padding spaces inside the strings set the gap before the
            // rupees note.
            rt104 = new C1.C1Preview.RenderText("Annexure I                                       (in rupees)", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt105 = new C1.C1Preview.RenderText(" ");
            rt106 = new C1.C1Preview.RenderText("Annexure II                                      (in rupees)", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            rt107 = new C1.C1Preview.RenderText(" ");
            rt108 = new C1.C1Preview.RenderText("Annexure III                                      (in rupees)", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            // From here on, the text lines are declared where they are created, not in the shared
            // declaration above.
            C1.C1Preview.RenderText rt109 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt110 = new C1.C1Preview.RenderText("PART-VII                                     ", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            // PART-VII is followed by the month-by-month payment grid this.rt13.
            C1.C1Preview.RenderText rt111 = new C1.C1Preview.RenderText("PAYMENT OF TAX                               ", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rt112 = new C1.C1Preview.RenderText(" ");

            // The declaration block follows the payment grid. rt117 sits between its two
            // sentences, and rt118 and rt120 carry the place, signature, date and status captions.
            C1.C1Preview.RenderText rt113 = new C1.C1Preview.RenderText("DECLARATION                                  ", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rt114 = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rt115 = new C1.C1Preview.RenderText("I____________________________(Designation)______________________________________", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rt116 = new C1.C1Preview.RenderText("Declare that the information given above is true and complete,                  ", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rt117 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt118 = new C1.C1Preview.RenderText("Place:                                                    Signature", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold));
            C1.C1Preview.RenderText rt119 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt120 = new C1.C1Preview.RenderText("Date:                                                       Status", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold));
            // Start of the Form 205A appendix. In the array, rt119 is placed after this title and
            // before the rule reference rt122.
            C1.C1Preview.RenderText rt121 = new C1.C1Preview.RenderText("FORM 205A         APPENDIX TO FORM 205", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Center);
            C1.C1Preview.RenderText rt122 = new C1.C1Preview.RenderText("(See sub-rule(2) of rule 20)", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular), AlignHorzEnum.Center);

            // The appendix lines lead into this.rt14 and this.rt15, the capacity and commodity
            // grids, which are the last items of the form.
            C1.C1Preview.RenderText rt124 = new C1.C1Preview.RenderText("Additional information of business", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold));
            C1.C1Preview.RenderText rt125 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt126 = new C1.C1Preview.RenderText("Registration Certificate No._______________________", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rt127 = new C1.C1Preview.RenderText(" ");
            // The name caption prints with no value appended, unlike the dealer-name line on Form
            // 205.
            C1.C1Preview.RenderText rt128 = new C1.C1Preview.RenderText("Name:  ", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rt129 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt130 = new C1.C1Preview.RenderText("Capacity & Production:", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rt131 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rt132 = new C1.C1Preview.RenderText("Signature & status", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), AlignHorzEnum.Right);
            // Items print in array order, so the form's layout is set by this sequence. Each blank
            // spacer comes just before the line it separates, and each table follows the part
            // heading it belongs to. The second array is the separate tax-type legend.
            ShowPreview(new RenderObject[] { rt0, rt7, rt6, rt8, rt9, rt10, rt11, rt1, rt2Tax, rt12, rt13, rt16, rt15, rt20, rt21, rt23, rt24, rt25, rt26, rt27, rt30, rt29, rt32, rt31, rt34, rt33, rt36, rt35, rt38, rt37, rt39, rt42, rt41, rt43, 
                        rt3, rt45, rt47, rt4, rt40, rt48, rt49, rt5, this.rt6, rt44, rt50, rt51, this.rt7, rt46, rt52, rt53, this.rt8, rt54, rt101, rt102, this.rt9, rt103, rt104, this.rt10, rt105, rt106, this.rt11, rt107, rt108, this.rt12, rt109, rt110, rt111, this.rt13, rt112, rt113, rt114, rt115, rt117, rt116, rt118
                        ,rt120, rt121, rt119, rt122, rt125, rt124, rt127, rt126, rt129, rt128, rt131, this.rt14, this.rt15 }, new RenderObject[] { rtxtTxHead1, rtTxType });
        }

        /// <summary>
        /// Fills every table of Form 205 and 205A using the figures from ViewData. Cells that stay
        /// blank are left for the dealer to write in by hand.
        /// </summary>
        public void PrintForm()
        {
            // rt1 prints right after the year heading and its spacer. Far flow alignment pushes
            // this narrow box to the far side of the page flow.
            rt1.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rt1.Style.FlowAlign = C1.C1Preview.FlowAlignEnum.Far;
            // Width is in the document's default unit. The rows below give the box seven rows in a
            // single column.
            rt1.Width = 2;
            rt1.Cells[0, 0].Text = "  Original/Revised";
            rt1.Cells[1, 0].Text = "  if revised";
            rt1.Cells[2, 0].Text = "  Date of original return.....";
            rt1.Cells[3, 0].Text = "  Acknowledgement";
            rt1.Cells[4, 0].Text = "  No.........................";
            rt1.Cells[5, 0].Text = "  Attach a note explaining the ";
            rt1.Cells[6, 0].Text = "  revision";

            // rt2 is not itself in the print array; it reaches the page only through cell (1,0) of
            // rt2Tax.
            rt2.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt2.Style.GridLines.Vert = new LineDef(Color.Black);
            rt2.Style.GridLines.Horz = new LineDef(Color.Black);
            rt2.Style.FlowAlign = FlowAlignEnum.Near;
            // The span is set before the rows are written. The description cell covers the three
            // numbered commodity rows.
            rt2.Cells[0, 0].SpanRows = 3;
            rt2.Width = 4;
            // The narrow second column holds only the row numbers 1 to 3.
            rt2.Cols[1].Width = .5;
            // GenerateRow is passed the table, a row index and then the cell texts in column
            // order, starting with column 0.
            GenerateRow(rt2, 0, "Description of top 3 commodities dealt in during the tax period.", "1", " ");
            GenerateRow(rt2, 1, " ", "2", "");
            GenerateRow(rt2, 2, " ", "3", "");

            // rtTax gets no borders or grid lines here, unlike the boxed tables. It is placed
            // beside the commodity table inside rt2Tax.
            rtTax.Width = 3;
            rtTax.Style.FlowAlign = FlowAlignEnum.Far;
            // The tax-period box has two rows of two cells with no dates filled in. The selected
            // range is not written into it.
            GenerateRow(rtTax, 0, "  Tax", "Period");
            GenerateRow(rtTax, 1, "  From", "to");

            // A layout table: row 1 holds the commodity table across two columns, with the
            // tax-period box to its right.
            GenerateRow(rt2Tax, 0, " ", "", "");
            // Placing a table object in a cell nests it, so rt2 prints inside row 1 of rt2Tax.
            rt2Tax.Cells[1, 0].RenderObject = rt2;
            rt2Tax.Cells[1, 1].Text = " ";
            // With a span of two columns, cell (1,0) also covers column 1, so the text set there
            // is hidden under the span, and rtTax lands in column 2.
            rt2Tax.Cells[1, 0].SpanCols = 2;
            rt2Tax.Cells[1, 2].RenderObject = rtTax;

            rt3.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt3.Style.GridLines.Vert = new LineDef(Color.Black);
            rt3.Style.GridLines.Horz = new LineDef(Color.Black);
            // The wide first column holds the labels. The two number columns are right-aligned so
            // the amounts line up.
            rt3.Cols[0].Width = 4;
            rt3.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt3.Cols[2].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt3, 0, "Description", "Sales Rs.", "Purchases Rs. ");
            GenerateRow(rt3, 1, "01   Total turnover ", NetTurnOver, NetPTurnOver);
            GenerateRow(rt3, 2, "02   Adjustment as per item 29 of Annexure 1 and 32 of Annexure II", " ", " ");
            GenerateRow(rt3, 3, "03   Net Turnover", NetTurnOver, NetPTurnOver);
            GenerateRow(rt3, 4, "04   Deduct:", " ", " ");
            GenerateRow(rt3, 5, "04.1 Exempted from tax under section5(1)", S0TurnOver, P0TurnOver);
            GenerateRow(rt3, 6, "04.2 Exempted from tax under section5(2)", SFTurnover, PFTurnOver);
            GenerateRow(rt3, 7, "04.3 Branch transfer or consignment to and from outside the State.", " ", " ");
            GenerateRow(rt3, 8, "     (a)Of the goods manufactured", " ", " ");
            GenerateRow(rt3, 9, "     (b)other than (a) above", STTurnOver, PTTurnOver);
            GenerateRow(rt3, 10, "04.4 Purchases not qualifying for tax credit as per section 11(8) read with section 11(5)", " ", PVTurnOver);
            GenerateRow(rt3, 11, "04.5 Reduction as per item 37 of Annexure III", " ", " ");
            GenerateRow(rt3, 12, "04.6 Charges towards labour,service and other charges referred to in sub-clause (c) of clause(30) of section 2", " ", " ");
            // The totals line shows TotTurnover and TotPTurnOver as stored, not a sum of the rows
            // printed above it.
            GenerateRow(rt3, 13, "     Total of (04.1) to (04.6)", TotTurnover, TotPTurnOver);
            // Line 05 is worked out here instead of being stored. It is net turnover less the line
            // 04 total. For example, 850.00 less 350.00 gives 500.00.
            GenerateRow(rt3, 14, "05   Net Taxable Turnover(03-04)", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(NetTurnOver) - GeneralClass.SwilConvert.ToDecimal(TotTurnover)), GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(NetPTurnOver) - GeneralClass.SwilConvert.ToDecimal(TotPTurnOver)));

            rt4.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt4.Style.GridLines.Vert = new LineDef(Color.Black);
            rt4.Style.GridLines.Horz = new LineDef(Color.Black);
            // Rows 6 and 7 (the CST lines) merge their first three columns, so the label spans the
            // rate, commodity and HSN columns.
            rt4.Cells[6, 0].SpanCols = 3;
            rt4.Cells[7, 0].SpanCols = 3;
            // The three amount columns (turnover, tax, and turnover including tax) are
            // right-aligned.
            rt4.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt4.Cols[5].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt4, 0, " Rate of tax", "Commodity", "HSN Code", "Turnover excluding tax", "Tax payable", "Total Turnover including tax");
            // The rate label comes from the configured rate, formatted with two decimals, for
            // example "4.00%". The label matches the rate named in the filter constant only if
            // that setting agrees with it.
            GenerateRow(rt4, 1, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00")+"%", " ", " ", OnePerVatTurnover, OnePerVatTax, GTot1);
            GenerateRow(rt4, 2, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", " ", " ", FourPerVatTurnover, FourPerVatTax, GTot2);
            GenerateRow(rt4, 3, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00")+ "%", " ", " ", TwelvePerVatTurnover, TwelvePerVatTax, GTot3);
            // The Other row takes its turnover, tax and total from the other-rate figures; its
            // label is fixed text.
            GenerateRow(rt4, 4, "Other", " ", " ", OtherTurnOver, OtherTax, GTot4);
            GenerateRow(rt4, 5, "06 Total", " ", " ", GTotSale, GTotTax, GTotSaleTax);
            // The CST row carries only a turnover. Its tax cell is an empty string and its total
            // cell is a space.
            GenerateRow(rt4, 6, "C.S.T.(i)Against Form C/D ", " ", " ", SCTurnOver,"", " ");
            GenerateRow(rt4, 7, "  (ii)other than(i)above.", " ", " ", "", " ", " ");
            // The grand total adds the CST Form C/D turnover to the VAT sales total. For example,
            // 500.00 plus 120.00 gives 620.00.
            GenerateRow(rt4, 8, "Grand Total", " ", " ", GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(GTotSale)+GeneralClass.SwilConvert.ToDecimal(SCTurnOver)), " ", " ");

            // Part III purchase values. The header row is centred and the value column is
            // right-aligned.
            rt5.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt5.Style.GridLines.Vert = new LineDef(Color.Black);
            rt5.Style.GridLines.Horz = new LineDef(Color.Black);
            rt5.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt5.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt5.Cols[0].Width = 4;
            rt5.Cells[5, 0].SpanCols = 2;
            GenerateRow(rt5, 0, "Description ", "Value of goods(Rupees) ");
            GenerateRow(rt5, 1, "07 Purchases of capital goods from registered dealers", "  ");
            GenerateRow(rt5, 2, "08 Purchases of Taxable goods other than capital goods from registered dealers", PVTurnOver);
            GenerateRow(rt5, 3, "09 Purchases of Taxable goods from a person other than registered dealers", "  ");
            // Items 07 and 09 are blank, so the total repeats the item 08 figure.
            GenerateRow(rt5, 4, "Total", PVTurnOver);

            // Input-tax calculation table. Only columns 3 and 4 (counted from zero), turnover of
            // purchase and tax charged, are filled from data.
            rt6.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt6.Style.GridLines.Vert = new LineDef(Color.Black);
            rt6.Style.GridLines.Horz = new LineDef(Color.Black);
            rt6.Cols[3].Style.TextAlignHorz = AlignHorzEnum.Right;
            rt6.Cols[4].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Row 0 is a title across all six columns. Row 8's label spans four columns and is
            // right-aligned to act as the sub-total caption.
            rt6.Cells[0, 0].SpanCols = 6;
            // Row 7's long label spans two columns, so its first cell and the commodity column
            // read as one.
            rt6.Cells[7, 0].SpanCols = 2;
            rt6.Cells[8, 0].SpanCols = 4;
            rt6.Cells[8, 0].Style.TextAlignHorz = AlignHorzEnum.Right;
            GenerateRow(rt6, 0, "Calculation of input tax ");
            GenerateRow(rt6, 1, " Rate of tax", "Commodity", "HSN Code", "Turnover of purchase", "Tax charged in respect of item 7 & 8", "Tax paid in respect of item 9 or tax paid under the Gujarat Tax on Entry of Specified Goods into Local Areas Act,2001(Guj.22 of 2001)");
            // Row 2 numbers the six columns 1 to 6, and the row 9 caption refers to them as column
            // 5 and column 6.
            GenerateRow(rt6, 2, " 1.", "2.", "3.", "4.", "5.", "6.");
            // The rate rows pass five texts, so column 6 is not written for them.
            GenerateRow(rt6, 3, SystemClass.General.gbldecimalTaxRateFor1.ToString("0.00") + "%", " ", " ", OnePerVatPurchase, OnePerVatPTax);
            GenerateRow(rt6, 4, SystemClass.General.gbldecimalTaxRateFor4.ToString("0.00") + "%", " ", " ", FourPerVatPurchase, FourPerVatPTax);
            GenerateRow(rt6, 5, SystemClass.General.gbldecimalTaxRateFor12.ToString("0.00") + "%", " ", " ", TwelvePerVatPurchase, TwelvePerVatPTax);
            GenerateRow(rt6, 6, "Other", " ", " ", OtherPerVatPurchase,OtherPerTaxPurchase);
            GenerateRow(rt6, 7, "Purchase value on which tax paid under the Gujarat Tax on Entry of Specified Goods into Local Areas Act,2001(Guj.22 of 2001) ", " ", " ", "Rs. ", " ", " ");
            // The sub-total row and the item 10 row carry no figures.
            GenerateRow(rt6, 8, "Sub-total", " ", " ");
            GenerateRow(rt6, 9, "10 Total:(column 5 + column 6)", " ", " ", " ", " ", " ");

            // Part IV tax credit, with one label column and one amount column.
            rt7.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt7.Style.GridLines.Vert = new LineDef(Color.Black);
            rt7.Style.GridLines.Horz = new LineDef(Color.Black);
            rt7.Rows[0].Style.TextAlignHorz = AlignHorzEnum.Center;
            rt7.Cols[0].Width = 4;
            GenerateRow(rt7, 0, "Description", "Admissible Tax Credit(Rupees)");
            // Only item 11 is filled, from ItCAmt. Items 12 to 16 stay blank.
            GenerateRow(rt7, 1, "11 Tax credit brought forward from previous tax period", ItCAmt);
            GenerateRow(rt7, 2, "12 Tax credit as per 10 ", "");
            GenerateRow(rt7, 3, "13 Total(11+12)", "");
            GenerateRow(rt7, 4, "14 Reduction in tax credit", "");
            GenerateRow(rt7, 5, "    14.1 under section 11(3)(b)(i)(other than 14.2 below)", "");
            GenerateRow(rt7, 6, "    14.2 under section 11(3)(b)(ii)(of the goods manufactured)", "");
            GenerateRow(rt7, 7, "    14.3 Other reason", "");
            GenerateRow(rt7, 8, "15 TOTAL:[14.1+14.2+14.3", "");
            GenerateRow(rt7, 9, "16 Net tax credit admissible(13-14)", "");

            // Part V has labels only; every amount cell is a space.
            rt8.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt8.Style.GridLines.Vert = new LineDef(Color.Black);
            rt8.Style.GridLines.Horz = new LineDef(Color.Black);
            rt8.Cols[0].Width = 4;
            GenerateRow(rt8, 0, "Description", "Rupees.");
            GenerateRow(rt8, 1, "17 The amount of tax payable as per 06", " ");
            GenerateRow(rt8, 2, "18 LESS: ", " ");
            GenerateRow(rt8, 3, "18.1 Credit u/s.59B(9) of the amount of tax deducted at source(enclose Form 703)", " ");
            GenerateRow(rt8, 4, "18.2 Adjustment of the amount deposited under section 22", " ");
            GenerateRow(rt8, 5, "18.3 Net tax credit as per 16", " ");
            GenerateRow(rt8, 6, "Total:", " ");
            GenerateRow(rt8, 7, "19 Net tax payable(17-18)", " ");
            GenerateRow(rt8, 8, "20 Excess Amount of tax credit(18-17)", " ");
            GenerateRow(rt8, 9, "21 Amount of tax credit adjusted against CST", " ");
            GenerateRow(rt8, 10, "22 amount of tax credit carried forward to the next tax period(20-21)", " ");

            // The payment amounts are locals, so unlike the other figures they are fetched anew
            // inside PrintForm on every preview.
            string TaxDue, InterestAmt, LateFees, DepositAmt, TotalPayable, AmtOutstanding;
            // The payment row is fetched separately for the same date range. Only the first row is
            // used.
            dt = objwsVATPayment.wsGetVATPaymentData(GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).Date, GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).Date).Tables[0];
            // If no row comes back, the else branch sets defaults instead of reading row 0.
            if (dt.Rows.Count > 0)
            {
                // Each column is turned into text, parsed and rounded to two places, the same
                // pattern ViewData uses.
                TaxDue = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["TaxDue"].ToString()), 2));
                InterestAmt = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["InterestPayable"].ToString()), 2));
                LateFees = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["LateFees"].ToString()), 2));
                DepositAmt = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(dt.Rows[0]["DepositAmt"].ToString()), 2));
            }
            else
            {
                // When there is no payment row, all four amounts default to zero, so the totals
                // below still parse.
                TaxDue = "0.0"; InterestAmt = "0.0"; LateFees = "0.0"; DepositAmt = "0.0";
            }

            // Total payable is tax plus interest plus late fees. For example, 500.00 + 20.00 +
            // 100.00 gives 620.00.
            TotalPayable = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(TaxDue) + GeneralClass.SwilConvert.ToDecimal(InterestAmt) + GeneralClass.SwilConvert.ToDecimal(LateFees));
            // Outstanding is the deposit less the total payable, so a shortfall shows as a
            // negative number. For example, 500.00 less 620.00 gives -120.00.
            AmtOutstanding = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.ToDecimal(DepositAmt) - GeneralClass.SwilConvert.ToDecimal(TotalPayable));
            // Part VI payment table, with the amount column right-aligned.
            rt9.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt9.Style.GridLines.Vert = new LineDef(Color.Black);
            rt9.Style.GridLines.Horz = new LineDef(Color.Black);
            rt9.Cols[0].Width = 4;
            rt9.Cols[1].Style.TextAlignHorz = AlignHorzEnum.Right;
            // Item 23 shows TaxDue as stored; item 23.1 is left blank.
            GenerateRow(rt9, 0, "23 Amount payable ", TaxDue);
            GenerateRow(rt9, 1, "23.1 Amount of tax payable as per 19 ", " ");
            GenerateRow(rt9, 2, "23.2 Amount of interest ", InterestAmt);
            GenerateRow(rt9, 3, "23.3 Amount of penalty ", LateFees);
            // The total row shows TotalPayable, so it equals 23 + 23.2 + 23.3 from the rows above.
            GenerateRow(rt9, 4, "     Total ", TotalPayable);
            GenerateRow(rt9, 5, "24   Amount paid ", DepositAmt);
            // Item 25 shows AmtOutstanding with the sign it was computed with. Item 26 is left
            // blank.
            GenerateRow(rt9, 6, "25   Amount outstanding ", AmtOutstanding);
            GenerateRow(rt9, 7, "26   Amount paid in excess ", " ");
            GenerateRow(rt9, 8, "Chalan No.         Rs........(in words........................) ", " ");
            GenerateRow(rt9, 9, "Date of payment ", " ");
            GenerateRow(rt9, 10, "Bank/treasury in which amount paid ", " ");

            rt10.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt10.Style.GridLines.Vert = new LineDef(Color.Black);
            rt10.Style.GridLines.Horz = new LineDef(Color.Black);
            rt10.Cols[0].Width = 4;
            GenerateRow(rt10, 0, "Adjustment in sale as per ", "Increase", "Decrease");
            GenerateRow(rt10, 1, "27   sub-section(1) of section 8 ", " ", " ");
            GenerateRow(rt10, 2, "27.1 sub-clause(a)(sale cancelled) ", "", " ");
            GenerateRow(rt10, 3, "27.2 sub-clause(b)(alteration in consideration of sale) ", "", " ");
            GenerateRow(rt10, 4, "27.3 sub-clause(c)(goods returned) ", "", " ");
            GenerateRow(rt10, 5, "28   sub-rule(7) of rule 13(pertains to transactions through commission agent.)", "", " ");
            GenerateRow(rt10, 6, "Total: ", "", " ");
            GenerateRow(rt10, 7, "29   Net of sale", "", " ");

            // Annexure II purchase adjustments, also labels only.
            rt11.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt11.Style.GridLines.Vert = new LineDef(Color.Black);
            rt11.Style.GridLines.Horz = new LineDef(Color.Black);
            rt11.Cols[0].Width = 4;
            GenerateRow(rt11, 0, "Adjustment in Purchase", "Increase", "Decrease");
            GenerateRow(rt11, 1, "30 on account of credit note/debit note", "", "");
            GenerateRow(rt11, 2, "31 on account of goods on which right to use such goods is transferred as defined under sub-clause(d) of clause(23)of section 2.", "", "");
            GenerateRow(rt11, 3, "Total:", "", "");
            GenerateRow(rt11, 4, "32 Net of purchase", "", "");

            rt12.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt12.Style.GridLines.Vert = new LineDef(Color.Black);
            rt12.Style.GridLines.Horz = new LineDef(Color.Black);
            rt12.Cols[0].Width = 4;
            GenerateRow(rt12, 0, "Reduction", "Sales","Purchases");
            GenerateRow(rt12, 1, "33 Sales/purchases as specified in sub-section(2)of section 5 of the Central Act.(By way of transfer of documents of title)", "", "");
            GenerateRow(rt12, 2, "34 In the course of export/import out of country.", "", "");
            GenerateRow(rt12, 3, "35 Sales/purchases as specified in sub-section(3)of the Central  Act", "", "");
            GenerateRow(rt12, 4, "36 In the course of interstate trade and  commerce other than branch transfer or consignment.", "", "");
            GenerateRow(rt12, 5, "37 Total", "", "");

            // Monthly payment grid with six columns. Rows 0 and 1 together form two-line column
            // headings.
            rt13.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt13.Style.GridLines.Vert = new LineDef(Color.Black);
            rt13.Style.GridLines.Horz = new LineDef(Color.Black);
            GenerateRow(rt13, 0, "Month", "Amount Paid under Gujarat","Date of payment", "Amount paid under Central", "Date of payment","Total payment");
            GenerateRow(rt13, 1, " ", "Value Added Tax Act,2003", " ", "Sales Tax Act,1956", " " ," ");
            // Month rows run April to March, the order of the financial year used in the heading.
            GenerateRow(rt13, 2, "April", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 3, "May", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 4, "June", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 5, "July", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 6, "August", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 7, "September", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 8, "October", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 9, "November", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 10, "December", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 11, "January", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 12, "February", " ", " ", " ", " ", " ");
            GenerateRow(rt13, 13, "March", " ", " ", " ", " ", " ");
            // Total row for the twelve months, left blank.
            GenerateRow(rt13, 14, "Total", " ", " ", " ", " ", " ");

            // Form 205A capacity grid. Rows 1 to 3 span their label across all four columns, so
            // each reads as one line.
            rt14.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt14.Style.GridLines.Vert = new LineDef(Color.Black);
            rt14.Style.GridLines.Horz = new LineDef(Color.Black);
            rt14.Cells[1, 0].SpanCols = 4;
            rt14.Cells[2, 0].SpanCols = 4;
            rt14.Cells[3, 0].SpanCols = 4;
            GenerateRow(rt14, 0, "(a)Capacity", "Unit", "Quantity", "Value(rupees)");
            GenerateRow(rt14, 1, "Licensed Capacity: ", " ", " ", " ");
            GenerateRow(rt14, 2, "Installed  Capacity: ", " ", " ", " ");
            GenerateRow(rt14, 3, "(b) Production:", " ", " ", " ");

            // Form 205A commodity grid with five columns. Rows 1 to 4 are blank lines for hand
            // entry.
            rt15.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rt15.Style.GridLines.Vert = new LineDef(Color.Black);
            rt15.Style.GridLines.Horz = new LineDef(Color.Black);
            rt15.Cells[5, 0].SpanCols = 4;
            rt15.Cells[6, 0].SpanCols = 4;
            // Row 7 merges five columns, while rows 5, 6 and 11 merge four, so the electricity
            // consumer number gets a wider cell.
            rt15.Cells[7, 0].SpanCols = 5;
            // Rows 8 to 10 merge their first two columns.
            rt15.Cells[8, 0].SpanCols = 2;
            rt15.Cells[9, 0].SpanCols = 2;
            rt15.Cells[10, 0].SpanCols = 2;
            rt15.Cells[11, 0].SpanCols = 4;
            GenerateRow(rt15, 0, "Commodity:", "HSN Code ", "Unit ", "Value", "Total Value of Plant & Machinery:");
            GenerateRow(rt15, 1, " ", " ", " ", " ", " ");
            GenerateRow(rt15, 2, " ", " ", " ", " ", " ");
            GenerateRow(rt15, 3, " ", " ", " ", " ", " ");
            GenerateRow(rt15, 4, " ", " ", " ", " ", " ");
            GenerateRow(rt15, 5, "Actual Production ", " ", " ", " ", " ");
            GenerateRow(rt15, 6, "No.of persons employed",  " ", " ", " ", " ");
            GenerateRow(rt15, 7, "Electricity Consumer No.", " ", " "," ", " ");
            GenerateRow(rt15, 8, "Consumption(Annual): ", "Unit","Amount ", " ");
            GenerateRow(rt15, 9, "Electricity ", " ", " ", " ", " ");
            GenerateRow(rt15, 10, "Fuel for Captive Power Plant",  " ", " ", " ", " ");
            // The last row leaves the reason to be written in by hand.
            GenerateRow(rt15, 11, "Reason for increase/decrease in Tax compare to previous year. ", " ", " ", " ", " ");

            // Tax-type legend, printed apart from the form through the second array.
            rtTxType.Style.Borders.All = new LineDef(".3pt", Color.Black);
            rtTxType.Style.GridLines.Vert = new LineDef(Color.Black);
            rtTxType.Style.GridLines.Horz = new LineDef(Color.Black);
            // The legend lists which tax-type constants feed each figure, so a reader can match
            // the printed totals to the rows that were summed.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[8, 1].SpanCols = 2;
            rtTxType.Cells[17, 1].SpanCols = 2;
            rtTxType.Cells[16, 0].SpanCols = 3;
            // A narrow serial column and a wider description column; the tax-type column keeps the
            // default width.
            rtTxType.Cols[0].Width = .6; rtTxType.Cols[1].Width = 2.5;
            rtTxType.Cells[0, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = AlignHorzEnum.Left;
            // The title cell alone is italic, bold and larger. Row 1 is bold because it holds the
            // column headings.
            rtTxType.Cells[0, 0].Style.FontItalic = true; rtTxType.Cells[0, 0].Style.FontBold = true; rtTxType.Cells[0, 0].Style.FontSize = 13;
            rtTxType.Cells[1, 0].Style.FontBold = true; rtTxType.Cells[1, 1].Style.FontBold = true; rtTxType.Cells[1, 2].Style.FontBold = true;
            GenerateRow(rtTxType, 0, "Tax Type for Sales", "", "");
            GenerateRow(rtTxType, 1, "S. No.", "Description", "Tax Type");
            // Rows 2 and 3 name the gross constants behind NetTurnOver and NetPTurnOver.
            GenerateRow(rtTxType, 2, "(a)", "NetTurnover", SystemClass.General._GROSS_SALES);
            GenerateRow(rtTxType, 3, "(b)", "NetPurchaseTurnover", SystemClass.General._GROSS_PURCH);
            // Rows 4 and 5 list the two exempt sales constants joined in the S0TurnOver filter.
            GenerateRow(rtTxType, 4, "(i)", " Exempted Vat", SystemClass.General._EXSALES_VAT);
            GenerateRow(rtTxType, 5, "(i)", " ExemptedMrp", SystemClass.General._EXSALES_MRP);
            // Row 6 lists _EXPURCH_VAT, which is part of the P0TurnOver filter.
            GenerateRow(rtTxType, 6, "(ii)", "Exempted purchase", SystemClass.General._EXPURCH_VAT);
            GenerateRow(rtTxType, 7, "(iii)", "Tax on Stock Transfer", SystemClass.General._SALES_TR);
            // Concatenated constants are shown exactly as passed to the inter-state filter.
            GenerateRow(rtTxType, 8, "(iv)", " InterState Sale", SystemClass.General._SIC_IS + SystemClass.General._SIW_IS);
            GenerateRow(rtTxType, 9, "(v)", "", SystemClass.General._PIC_IS + SystemClass.General._PIW_IS);
            // The purchase transfer and purchase VAT constants match the PTTurnOver and PVTurnOver
            // filters.
            GenerateRow(rtTxType, 10, "(iv)", "Tax on Stock Transfer", SystemClass.General._PURCH_TR);
            GenerateRow(rtTxType, 11, "(iv)", "Purchase vat", SystemClass.General._PURCH_VAT);

        }

        /// <summary>
        /// When disposing is true, disposes the designer container if it exists, then always passes
        /// the call on to the base class.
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
        /// Designer layout. AutoScaleMode None keeps the 1010 by 650 client size fixed regardless
        /// of system font or DPI, and the Text set here is what SetFormLoad builds RptName from.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "VATForm205Gujrat";
            this.Text = "VATForm205Gujrat";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
