/*
 * Builds a printable J&K quarterly VAT return (Form VAT-11) from voucher totals for a chosen date
 * range. ViewData gets one table of tax and turnover rows from the wsVatForms service. For each
 * voucher-type group and set of tax-type codes it sums VoucherAmt and TaxAmount, nets the returns
 * out of each figure and stores the results as strings in fields. PrintForm writes those fields
 * into C1 preview tables at fixed row and column positions, and PostViewData lays out the tables
 * and fixed captions in page order and passes them to ShowPreview with a legend of the tax-type
 * codes. SetFormLoad creates the render tables and service clients, so it must run before
 * ViewData, and ViewData must run before PrintForm, because the tables only read the fields it
 * fills.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;
using ZenroLor;

namespace Dravevo.VATForms.JK
{
    /// <summary>
    /// Form VAT-11 screen. Its inherited date pickers dtpFromDate and dtpToDate set the period, and
    /// the inherited hooks SetFormLoad, ViewData and PostViewData carry the work from setup through
    /// calculation to preview.
    /// </summary>
    public class VatForm11JK_2012 : BaseVATFormNew
    {

        /// <summary>
        /// Service client that supplies the tax element list and the tax and turnover table for the
        /// period; it is created in SetFormLoad.
        /// </summary>
        wsVatForms objwsVatForms;
        wsVATPayment objwsVATPayment;
        /// <summary>
        /// These tables are created once in SetFormLoad and filled by PrintForm. rt1 holds the
        /// dealer header, rt2 the purchase and input/output tax block, rt3 the sales and payable
        /// block, rt4 the acknowledgement box, rt5 the carry-forward and refund lines, and rt6 the
        /// deposit details.
        /// </summary>
        C1.C1Preview.RenderTable rt1;
        C1.C1Preview.RenderTable rt2;
        C1.C1Preview.RenderTable rt3;
        C1.C1Preview.RenderTable rt4;
        C1.C1Preview.RenderTable rt5;
        C1.C1Preview.RenderTable rt6;
        C1.C1Preview.RenderTable rt7;
        DataTable dtTurnover = new DataTable();
        DataSet dsGetTaxElements;
        /// <summary>
        /// Holds the period's rows. Every Compute call in ViewData reads its first table, which
        /// must have VoucherAmt and TaxAmount columns plus the columns that the filter strings
        /// refer to.
        /// </summary>
        DataSet dsTax;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sales figures, kept as strings and converted back through SwilConvert for every sum.
        /// Names ending in Ret hold credit-note totals that ViewData subtracts, so after netting an
        /// unsuffixed name holds invoices and debit notes minus credit notes. The 1, 4 and 125
        /// parts match the rate rows labelled from gbldecimalTaxRateFor1, For4 and For12.
        /// </summary>
        string S1TurnOver, S4TurnOver, S125TurnOver, S1Tax, S4Tax, S125Tax, InterStateV1TurnOver, InterStateV4TurnOver, InterStateV125TurnOver,
        InterStateV1Tax, InterStateV4Tax, InterStateV125Tax,TotInterStateTax,OtherInterStateTurnover,
        SITTurnOver,
            SIETurnOver, TotalBTurnOver,
            TotalDTax, S1TurnOverRet, S4TurnOverRet, S125TurnOverRet, SOtherTurnOVerRet, S1TaxRet, S4TaxRet, S125TaxRet, InterStateV1TurnOverRet,
            InterStateV4TurnOverRet, InterStateV125TurnOverRet, OtherInterStateTurnoverRet, InterStateV1TaxRet, InterStateV4TaxRet, InterStateV125TaxRet, S0TurnOver, S0TurnOverRet, SITTurnOverRet,
            GrossSales, GrossSalesRet, SIETurnOverRet;

        /// <summary>
        /// Purchase figures in the same string form. PV names are within-state VAT purchases,
        /// InterState names are inter-state purchases and PT names are goods received by stock
        /// transfer. TotalATurnover and TotalCTax are the totals printed for sections (A) and (C).
        /// </summary>
        string PV0TurnOver, PV1TurnOver, PV4TurnOver, PV125TurnOver, PV1Tax, PV4Tax, PV125Tax, PM0TurnOver, PR0TurnOver, PC0TurnOver,
        InterStateV0Purchase,
            InterStateV1Purchase, SOtherTurnOVer, SOtherTax, POtherTurnOVer, POtherTax,OtherPTTurnover,
            InterStateV4Purchase, InterStateV125Purchase, PT4TurnOver, PT125TurnOver,
            TotalATurnover, TotalCTax;

        /// <summary>
        /// Purchase debit-note totals, under the Ret and ret suffixes and the PRet tax names, which
        /// ViewData subtracts from the matching purchase figures; also the gross purchase totals.
        /// </summary>
        string PV0TurnOverRet, PV1TurnOverRet, PRetV1Tax, PV4TurnOverRet, PRetV4Tax, PV125TurnOverRet, PRetV125Tax, POtherTurnOVerRet, PRetOtherTax,
            InterStateV0PurchaseRet, InterStateV1PurchaseRet, InterStateV4PurchaseRet, InterStateV125PurchaseRet, PT0TurnOverret, PT4TurnOverret, PT125TurnOverret,OtherPTTurnoverret,
            PT0TurnOver,
           GrossPurchase,GrossPurchaseRet;


        string PRTurnO, RevTaxPR;


        /// <summary>
        /// Heading for the tax-type legend, which is passed to ShowPreview with rtTxType as a block
        /// separate from the form itself. Both are built when the form object is constructed, not
        /// in SetFormLoad.
        /// </summary>
        C1.C1Preview.RenderText rtxtTxHead1 = new C1.C1Preview.RenderText("Tax Types Used\r\r", new System.Drawing.Font("Times New Roman", 14, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
        C1.C1Preview.RenderTable rtTxType = new C1.C1Preview.RenderTable();
        /// <summary>
        /// Decimal results of the payable calculation. GetVATSumAmt fills InputTaxBF, NetPayble is
        /// output tax less input tax less InputTaxBF, and InputTaxCF is the excess credit printed
        /// as carried over.
        /// </summary>
        decimal InputTaxBF, InputTaxOS, InputTaxCG, InputTaxCF, NetPayble;

        /// <summary>
        /// Designer-style constructor. It only sets up the component container and title; the
        /// services and tables are left to SetFormLoad.
        /// </summary>
        public VatForm11JK_2012()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Same as the parameterless constructor, but it also stores the caller's object in Tag,
        /// after InitializeComponent has run.
        /// </summary>
        public VatForm11JK_2012(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        /// <summary>
        /// Runs the base setup first, then narrows the top and bottom page margins, names the
        /// report, and creates the service clients and empty render tables that ViewData and
        /// PrintForm use.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.c1PrintDocument1.PageLayout.PageSettings.TopMargin = 0.3;
            this.c1PrintDocument1.PageLayout.PageSettings.BottomMargin = 0.3;
            // If Text still holds the value set in InitializeComponent, the report name becomes
            // "VatForm11JK_2012(J&K)".
            RptName = this.Text + "(J&K)";
            tsbTaxDetail.TabIndex = 2;
            objwsVatForms = new wsVatForms();
            objwsVATPayment = new wsVATPayment();
            // The tables are created only here, so a later PrintForm call writes into these same
            // instances at the same row indices instead of into new tables.
            rt1 = new C1.C1Preview.RenderTable();
            rt2 = new C1.C1Preview.RenderTable();
            rt3 = new C1.C1Preview.RenderTable();
            rt4 = new C1.C1Preview.RenderTable();
            rt5 = new C1.C1Preview.RenderTable();
            rt6 = new C1.C1Preview.RenderTable();
            rt7 = new C1.C1Preview.RenderTable();
            dsGetTaxElements = new DataSet();

        }

        /// <summary>
        /// Computes every figure the form prints, all in one pattern. SetFilterString builds a
        /// filter from a voucher-type group and a string of concatenated tax-type codes,
        /// DataTable.Compute sums one column of dsTax.Tables[0] over the matching rows, and the sum
        /// is rounded to two places and stored as text. Return documents are summed the same way
        /// and subtracted afterwards. Totals and the payable amount are derived last from the
        /// netted values, so the order of the blocks matters.
        /// </summary>
        public override void ViewData()
        {
            string filter = "";
            dsGetTaxElements = objwsVatForms.wsGetTaxElements();
            // .Date cuts both bounds to midnight, so the time part of the pickers does not affect
            // which rows the service returns.
            dsTax = objwsVatForms.wsGetTaxAndTurnover(SwilConvert.ToDateTime(dtpFromDate.Value).Date, SwilConvert.ToDateTime(dtpToDate.Value).Date);
            // The first argument names the voucher types to include and the second is a run of
            // tax-type codes. Later filters join several codes with + so that one sum covers all
            // of them.
            filter = SetFilterString("SalesInvoice/SalesDrNote", General._EXSALES_VAT);

            // Math.Round(value, 2) rounds a midpoint to the even digit by default, so 10.125
            // becomes 10.12 and 10.135 becomes 10.14. Compute returns DBNull when no row matches
            // the filter, and SwilConvert.ToDecimal then decides the value used.
            S0TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("SalesCrNote", General._EXSALES_VAT);
            S0TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            // Exempt sales net of credit notes. For example, 12,000.00 of invoices and debit notes
            // less 1,500.00 of credit notes leaves 10,500.00. Both inputs are already rounded to
            // two places, so the difference needs no further rounding.
            S0TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S0TurnOver) - SwilConvert.ToDecimal(S0TurnOverRet));
            // The lowest-rate row also takes the M1 and VOTH codes, so sales under those codes are
            // counted within S1TurnOver and S1Tax.
            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SALES_V1 + General._SALES_M1 + General._SALES_VOTH);
            S1TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            S1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SALES_V4 + General._SALES_M4);
            S4TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            S4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SALES_V125 + General._SALES_M125);
            S125TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            S125Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            // The credit-note sums use exactly the code sets of the matching invoice sums above,
            // so each pair nets like for like.
            filter = SetFilterString("SalesCrNote", General._SALES_V1 + General._SALES_M1 + General._SALES_VOTH);
            S1TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            S1TaxRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("SalesCrNote", General._SALES_V4 + General._SALES_M4);
            S4TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            S4TaxRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("SalesCrNote", General._SALES_V125 + General._SALES_M125);
            S125TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            S125TaxRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            // Tax is netted before turnover. The two blocks do not read each other's results, so
            // swapping them would not change any figure.
            S1Tax = SwilConvert.ToString(SwilConvert.ToDecimal(S1Tax) - SwilConvert.ToDecimal(S1TaxRet));
            S4Tax = SwilConvert.ToString(SwilConvert.ToDecimal(S4Tax) - SwilConvert.ToDecimal(S4TaxRet));
            S125Tax = SwilConvert.ToString(SwilConvert.ToDecimal(S125Tax) - SwilConvert.ToDecimal(S125TaxRet));


            S1TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S1TurnOver) - SwilConvert.ToDecimal(S1TurnOverRet));
            S4TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S4TurnOver) - SwilConvert.ToDecimal(S4TurnOverRet));
            S125TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S125TurnOver) - SwilConvert.ToDecimal(S125TurnOverRet));
            SOtherTurnOVer = SwilConvert.ToString(SwilConvert.ToDecimal(SOtherTurnOVer) - SwilConvert.ToDecimal(SOtherTurnOVerRet));






            // Inter-state sales follow the same sum-then-net pattern. The VOTH inter-state code is
            // folded into the lowest-rate row, as on the within-state side.
            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SALES_IS_V1 + General._SALES_IS_VOTH);
            InterStateV1TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            InterStateV1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SALES_IS_V4);
            InterStateV4TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            InterStateV4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SALES_IS_V125);
            InterStateV125TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            InterStateV125Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            filter = SetFilterString("SalesCrNote", General._SALES_IS_V1 + General._SALES_IS_VOTH);
            InterStateV1TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            InterStateV1TaxRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            filter = SetFilterString("SalesCrNote", General._SALES_IS_V4);
            InterStateV4TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            InterStateV4TaxRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));

            filter = SetFilterString("SalesCrNote", General._SALES_IS_V125);
            InterStateV125TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            InterStateV125TaxRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));




            // Only turnover figures are netted here; the inter-state tax figures keep the sums
            // taken from invoices and debit notes.
            InterStateV1TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV1TurnOver) - SwilConvert.ToDecimal(InterStateV1TurnOverRet));
            InterStateV4TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV4TurnOver) - SwilConvert.ToDecimal(InterStateV4TurnOverRet));
            InterStateV125TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV125TurnOver) - SwilConvert.ToDecimal(InterStateV125TurnOverRet));
            OtherInterStateTurnover = SwilConvert.ToString(SwilConvert.ToDecimal(OtherInterStateTurnover) - SwilConvert.ToDecimal(OtherInterStateTurnoverRet));
            

            // Sum of the three inter-state tax figures as they stand after the block above.
            TotInterStateTax = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV1Tax) + SwilConvert.ToDecimal(InterStateV4Tax) + SwilConvert.ToDecimal(InterStateV125Tax));


            // Stock transfers out of the state are summed on VoucherAmt only, since item 3 of
            // section (B) prints turnover without tax.
            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SALES_TR);
            SITTurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("SalesCrNote", General._SALES_TR);
            SITTurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            SITTurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(SITTurnOver) - SwilConvert.ToDecimal(SITTurnOverRet));


            // Export sales are netted the same way and printed as item 5 of section (B).
            filter = SetFilterString("SalesInvoice/SalesDrNote", General._SIE_IS);
            SIETurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("SalesCrNote", General._SIE_IS);
            SIETurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            SIETurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(SIETurnOver) - SwilConvert.ToDecimal(SIETurnOverRet));

            filter = SetFilterString("SalesInvoice/SalesDrNote", General._GROSS_SALES);
            GrossSales = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("SalesCrNote", General._GROSS_SALES);
            GrossSalesRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Total B adds the net within-state, interstate, stock-transfer, tax-free and export
            // turnover, items 1 to 5 of the form.
            TotalBTurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(S1TurnOver) + SwilConvert.ToDecimal(S4TurnOver) + SwilConvert.ToDecimal(S125TurnOver) + SwilConvert.ToDecimal(InterStateV1TurnOver) + SwilConvert.ToDecimal(InterStateV4TurnOver) + SwilConvert.ToDecimal(InterStateV125TurnOver) + SwilConvert.ToDecimal(SITTurnOver) + SwilConvert.ToDecimal(S0TurnOver) + SwilConvert.ToDecimal(SIETurnOver));
            // Total (D) adds the net within-state output tax at each rate and SOtherTax, the value
            // printed on the 30% line. Inter-state tax is not part of it.
            TotalDTax = SwilConvert.ToString(SwilConvert.ToDecimal(S1Tax) + SwilConvert.ToDecimal(S4Tax) + SwilConvert.ToDecimal(S125Tax) + SwilConvert.ToDecimal(SOtherTax));

            filter = SetFilterString("PurchaseDrNote", General._PURCH_VAT);
            PRTurnO = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            RevTaxPR = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));


            // Purchase invoices and purchase credit notes form one group on the added side.
            // Purchase debit notes are summed separately below and subtracted.
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._EXPURCH_VAT);
            PV0TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Each within-state rate sums both VoucherAmt and TaxAmount; the tax sums become the
            // input tax lines of section (C).
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_V1);
            PV1TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            PV1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_V4);
            PV4TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            PV4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_V125);
            PV125TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            PV125Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_VOTH);
            POtherTurnOVer = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            POtherTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));


            // Debit-note sums, using the same code sets as the purchase sums above.
            filter = SetFilterString("PurchaseDrNote", General._EXPURCH_VAT);
            PV0TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));


            filter = SetFilterString("PurchaseDrNote", General._PURCH_V1);
            PV1TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            PRetV1Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PURCH_V4);
            PV4TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            PRetV4Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PURCH_V125);
            PV125TurnOverRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            PRetV125Tax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PURCH_VOTH);
            POtherTurnOVerRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            PRetOtherTax = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(TaxAmount)", filter)), 2));


            // For example, 40,000.00 of 4% purchases on invoices and credit notes less 2,500.00 on
            // debit notes leaves PV4TurnOver at 37,500.00. The matching tax pair nets the same way
            // in the block that follows.
            PV0TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(PV0TurnOver) - SwilConvert.ToDecimal(PV0TurnOverRet));
            PV1TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(PV1TurnOver) - SwilConvert.ToDecimal(PV1TurnOverRet));
            PV4TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(PV4TurnOver) - SwilConvert.ToDecimal(PV4TurnOverRet));
            PV125TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(PV125TurnOver) - SwilConvert.ToDecimal(PV125TurnOverRet));
            POtherTurnOVer = SwilConvert.ToString(SwilConvert.ToDecimal(POtherTurnOVer) - SwilConvert.ToDecimal(POtherTurnOVerRet));

            PV1Tax = SwilConvert.ToString(SwilConvert.ToDecimal(PV1Tax) - SwilConvert.ToDecimal(PRetV1Tax));
            PV4Tax = SwilConvert.ToString(SwilConvert.ToDecimal(PV4Tax) - SwilConvert.ToDecimal(PRetV4Tax));
            PV125Tax = SwilConvert.ToString(SwilConvert.ToDecimal(PV125Tax) - SwilConvert.ToDecimal(PRetV125Tax));
            POtherTax = SwilConvert.ToString(SwilConvert.ToDecimal(POtherTax) - SwilConvert.ToDecimal(PRetOtherTax));
            // Inter-state purchases use the _PIC_IS codes. Only turnover is summed, since item 4
            // of section (A) shows values without tax.
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PIC_IS_EX);
            InterStateV0Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PIC_IS_V1 + General._PIC_IS_VOTH);
            InterStateV1Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PIC_IS_V4);
            InterStateV4Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PIC_IS_V125);
            InterStateV125Purchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            filter = SetFilterString("PurchaseDrNote", General._PIC_IS_EX);
            InterStateV0PurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PIC_IS_V1 + General._PIC_IS_VOTH);
            InterStateV1PurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PIC_IS_V4);
            InterStateV4PurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PIC_IS_V125);
            InterStateV125PurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            InterStateV0Purchase = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV0Purchase) - SwilConvert.ToDecimal(InterStateV0PurchaseRet));
            InterStateV1Purchase = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV1Purchase) - SwilConvert.ToDecimal(InterStateV1PurchaseRet));
            InterStateV4Purchase = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV4Purchase) - SwilConvert.ToDecimal(InterStateV4PurchaseRet));
            InterStateV125Purchase = SwilConvert.ToString(SwilConvert.ToDecimal(InterStateV125Purchase) - SwilConvert.ToDecimal(InterStateV125PurchaseRet));

            // Stock-transfer receipts combine the within-state transfer codes with the matching
            // inter-state _PIT_IS codes, so one figure per rate covers transfers from both
            // sources.
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._EXPURCH_TR + General._PIT_IS_EX);
            PT0TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_T4 + General._PIT_IS_V4);
            PT4TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_T125 + General._PIT_IS_V125);
            PT125TurnOver = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._PURCH_TOTH + General._PURCH_T1 + General._PIT_IS_VOTH+General._PIT_IS_V1);
            OtherPTTurnover = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));



            filter = SetFilterString("PurchaseDrNote", General._EXPURCH_TR + General._PIT_IS_EX);
            PT0TurnOverret = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PURCH_T4+General._PIT_IS_V4);
            PT4TurnOverret = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PURCH_T125 + General._PIT_IS_V125);
            PT125TurnOverret = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._PURCH_TOTH + General._PURCH_T1 + General._PIT_IS_VOTH+General._PIT_IS_V1);
            OtherPTTurnoverret = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));

            // Nets the transfer receipts. PT0TurnOver must be netted before the next statement
            // reads it.
            PT0TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(PT0TurnOver) - SwilConvert.ToDecimal(PT0TurnOverret));
            PT4TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(PT4TurnOver) - SwilConvert.ToDecimal(PT4TurnOverret));
            PT125TurnOver = SwilConvert.ToString(SwilConvert.ToDecimal(PT125TurnOver) - SwilConvert.ToDecimal(PT125TurnOverret));
            // OtherPTTurnover is netted and then the already netted PT0TurnOver is added on. For
            // example, 3,000.00 less 500.00 plus a PT0TurnOver of 1,200.00 gives 3,700.00.
            OtherPTTurnover = SwilConvert.ToString(SwilConvert.ToDecimal(OtherPTTurnover) - SwilConvert.ToDecimal(OtherPTTurnoverret)+SwilConvert.ToDecimal(PT0TurnOver));

            filter = SetFilterString("PurchaseInvoice/PurchaseCrNote", General._GROSS_PURCH);
            GrossPurchase = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));
            filter = SetFilterString("PurchaseDrNote", General._GROSS_PURCH);
            GrossPurchaseRet = SwilConvert.ToString(Math.Round(SwilConvert.ToDecimal(dsTax.Tables[0].Compute("Sum(VoucherAmt)", filter)), 2));


            // Total (A) adds twelve net figures: five within-state purchase rows, four inter-state
            // rows, and the PT0, PT4 and PT125 transfer rows. OtherPTTurnover is not among them.
            TotalATurnover = SwilConvert.ToString(SwilConvert.ToDecimal(PV0TurnOver) + SwilConvert.ToDecimal(PV1TurnOver) + SwilConvert.ToDecimal(PV4TurnOver) + SwilConvert.ToDecimal(PV125TurnOver) + SwilConvert.ToDecimal(POtherTurnOVer) +
                SwilConvert.ToDecimal(InterStateV0Purchase) + SwilConvert.ToDecimal(InterStateV1Purchase) + SwilConvert.ToDecimal(InterStateV4Purchase) + SwilConvert.ToDecimal(InterStateV125Purchase) +
                SwilConvert.ToDecimal(PT0TurnOver) + SwilConvert.ToDecimal(PT4TurnOver) + SwilConvert.ToDecimal(PT125TurnOver));

            // Total (C) adds the four net input tax figures of item 1 of section (C).
            TotalCTax = SwilConvert.ToString(SwilConvert.ToDecimal(PV1Tax) + SwilConvert.ToDecimal(PV4Tax) + SwilConvert.ToDecimal(PV125Tax) +
                SwilConvert.ToDecimal(POtherTax));

            DateTime VatForm11From = SwilConvert.ToDateTime(dtpFromDate.Value);
            // GetVATSumAmt receives the to-date plus one day, while wsGetTaxAndTurnover above
            // receives the to-date itself. The amounts come back through the ref parameters and
            // overwrite the fields.
            GetVATSumAmt(VatForm11From.Date, SwilConvert.ToDateTime(dtpToDate.Value).Date.AddDays(1), ref InputTaxBF, ref InputTaxOS, ref InputTaxCG);
            // Payable amount I = D - H, less the tax brought forward. With TotalDTax 5,000.00,
            // TotalCTax 3,200.00 and InputTaxBF 2,500.00, NetPayble is -700.00, an excess of input
            // tax.
            NetPayble = SwilConvert.ToDecimal(TotalDTax) - SwilConvert.ToDecimal(TotalCTax) - SwilConvert.ToDecimal(InputTaxBF);
            // Only a negative result is carried forward, as its absolute value. In the example
            // above InputTaxCF is 700.00; a zero or positive NetPayble gives 0.
            InputTaxCF = NetPayble < 0 ? Math.Abs(NetPayble) : 0;


        }

        /// <summary>
        /// Builds the preview from the fields ViewData has filled. PrintForm fills the tables
        /// first, then the captions are created and everything goes to ShowPreview in one array
        /// whose order is the order on the page.
        /// </summary>
        public override void PostViewData()
        {
            PrintForm();
            // Captions are built fresh on each call; only the tables are kept in fields. The
            // (A)/(C) and (B)/(G) captions place their right-hand heading with runs of spaces
            // inside a single string.
            C1.C1Preview.RenderText rtxt1 = new C1.C1Preview.RenderText("FORM VAT - 11", new System.Drawing.Font("Times New Roman", 12, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rtxt2 = new C1.C1Preview.RenderText("(See Rule 28(2))", new System.Drawing.Font("Times New Roman", 9, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rtxt3 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rtxt4 = new C1.C1Preview.RenderText("QUARTERLY VALUE ADDED TAX RETURN (ORIGINAL/REVISED/FINAL)", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rtxt6 = new C1.C1Preview.RenderText("(A)Purchase/Stock Transfer                                                             (C)Input Tax", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold), C1.C1Preview.AlignHorzEnum.Left);
            C1.C1Preview.RenderText rtxt14 = new C1.C1Preview.RenderText("(B)Sales/Stock Transfer                                                                 (G)DEDUCTIONS", new System.Drawing.Font("Times New Roman", 10, FontStyle.Bold));
            C1.C1Preview.RenderText rtxt16 = new C1.C1Preview.RenderText("Details of Tax Deposited", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Center);
            C1.C1Preview.RenderText rtxt18 = new C1.C1Preview.RenderText(" ");



            C1.C1Preview.RenderText rtxt20 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rtxt21 = new C1.C1Preview.RenderText(" ");
            C1.C1Preview.RenderText rtxt26 = new C1.C1Preview.RenderText(" ");

            C1.C1Preview.RenderText rtxt29 = new C1.C1Preview.RenderText("Encl:- ");
            C1.C1Preview.RenderText rtxt30 = new C1.C1Preview.RenderText("1. Purchase Statement");
            C1.C1Preview.RenderText rtxt31 = new C1.C1Preview.RenderText("2. Sales Statement ");
            C1.C1Preview.RenderText rtxt32 = new C1.C1Preview.RenderText("3. TR/Bank Receipts");
            C1.C1Preview.RenderText rtxt34 = new C1.C1Preview.RenderText("Signature with Seal", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular), C1.C1Preview.AlignHorzEnum.Right);
            C1.C1Preview.RenderText rtxt37 = new C1.C1Preview.RenderText("Place:                                                                                                                                                  Status:", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));
            C1.C1Preview.RenderText rtxt39 = new C1.C1Preview.RenderText("Date:", new System.Drawing.Font("Times New Roman", 10, FontStyle.Regular));

            // Page order: title block, dealer header rt1, the (A)/(C) caption and rt2, the (B)/(G)
            // caption and rt3, the acknowledgement rt4, rt5, the deposit caption and rt6, then
            // enclosures, signature, place and date. The blank texts only add vertical gaps.
            C1.C1Preview.RenderObject[] rObj = {
                                                   rtxt1,rtxt2,rtxt3,rtxt4,rt1,rtxt6,rt2,rtxt14,rt3,
                                                    rt4,rtxt18,rt5,rtxt20,rtxt16,rt6,rtxt26,rtxt29,rtxt30,rtxt31,rtxt32,rtxt34,rtxt37,rtxt39

                                               };

            // The tax-type legend goes in a separate array, so ShowPreview receives it apart from
            // the form body.
            C1.C1Preview.RenderObject[] rtxtTxType = { rtxtTxHead1, rtTxType };
            ShowPreview(rObj, rtxtTxType);
        }
        /// <summary>
        /// Styles and fills the render tables. Each table is styled first, then its rows are
        /// written with GenerateRow at fixed indices, with the string array giving one cell per
        /// column. The row and column spans set here assume those indices, so a moved row needs its
        /// spans moved with it.
        /// </summary>
        public void PrintForm()
        {
            // rt1 is bordered with vertical grid lines only, so the TIN, name and address rows
            // read as two columns.
            rt1.Style.Borders.All = new C1.C1Preview.LineDef(".3pt", Color.Black);
            rt1.Style.GridLines.Vert = new C1.C1Preview.LineDef(Color.Black);
            rt1.Cells[0, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt1.Cells[1, 1].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt1.Cells[0, 0].Style.FontSize = 10;
            rt1.Cells[0, 1].Style.FontSize = 10;
            rt1.Cells[0, 0].Style.FontBold = true;
            rt1.Cells[0, 1].Style.FontBold = true;
            // The TIN cell spans rows 0 and 1, which is why row 1 passes a blank first cell.
            rt1.Cells[0, 0].SpanRows = 2;
            GenerateRow(rt1, 0, new string[] { "TIN:  " + General.gblstrLIC1, "Tax Period" });
            GenerateRow(rt1, 1, new string[] { " ", "Quarter" });
            // The period text uses the pickers' displayed Text, not the Value used for the data
            // query, so it follows the pickers' display format.
            GenerateRow(rt1, 2, new string[] { "Name & Address:    " + General.gblstrCompanyName, "             From " + dtpFromDate.Text + " To " + dtpToDate.Text });
            GenerateRow(rt1, 3, new string[] { General.gblstrCompanyAdd, " " });

            // rt2 has eight columns. The left four hold serial, description, rate and value for
            // the section (A) purchases, and the right four hold the same for the tax lines of
            // sections (C) to (F).
            rt2.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt2.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", Color.Black);


            // Widths are set for the serial and description columns of each half; the rate and
            // value columns keep the table's default width.
            rt2.Cols[0].Width = .3;
            rt2.Cols[1].Width = 1.3;
            rt2.Cols[4].Width = .3;
            rt2.Cols[5].Width = 1.3;
            // Row spans merge a serial or description cell down over the rate rows below it. For
            // item 1, rows 0 to 4 share one serial cell and one description cell across the five
            // rate lines.
            rt2.Cells[0, 0].SpanRows = 5;
            rt2.Cells[0, 1].SpanRows = 5;
            rt2.Cells[6, 0].SpanRows = 5;
            rt2.Cells[0, 4].SpanRows = 5;
            rt2.Cells[0, 5].SpanRows = 5;
            rt2.Cells[5, 0].SpanRows = 5;
            rt2.Cells[5, 1].SpanRows = 5;
            rt2.Cells[5, 2].SpanRows = 5;
            rt2.Cells[5, 3].SpanRows = 5;
            rt2.Cells[5, 4].SpanRows = 5;
            rt2.Cells[5, 5].SpanRows = 5;
            rt2.Cells[5, 6].SpanRows = 5;
            rt2.Cells[5, 7].SpanRows = 5;
            rt2.Cells[5, 7].SpanRows = 5;
            // Item 3(a) spans rows 10 to 16 on the left, while the right half uses the same rows
            // for Total (C), the (D) heading and the output tax rate lines.
            rt2.Cells[10, 0].SpanRows = 7;
            rt2.Cells[10, 1].SpanRows = 7;
            rt2.Cells[10, 2].SpanRows = 7;
            rt2.Cells[10, 3].SpanRows = 7;
            rt2.Cells[12, 4].SpanRows = 5;
            rt2.Cells[12, 5].SpanRows = 5;
            rt2.Cells[17, 0].SpanRows = 3;
            rt2.Cells[17, 1].SpanRows = 3;
            rt2.Cells[17, 2].SpanRows = 3;
            rt2.Cells[17, 3].SpanRows = 3;
            rt2.Cells[17, 4].SpanRows = 3;
            rt2.Cells[17, 5].SpanRows = 3;
            rt2.Cells[17, 6].SpanRows = 3;
            // Merges columns 6 and 7 on these rows so that the rate and value positions form one
            // cell.
            rt2.Cells[17, 6].SpanCols = 2;
            rt2.Cells[18, 6].SpanCols = 2;

            rt2.Cells[20, 0].SpanRows = 5;
            rt2.Cells[20, 1].SpanRows = 5;
            rt2.Cells[20, 4].SpanRows = 5;
            rt2.Cells[20, 5].SpanRows = 5;
            rt2.Cells[20, 6].SpanRows = 5;
            rt2.Cells[20, 7].SpanRows = 5;
            rt2.Cells[20, 6].SpanCols = 2;
            rt2.Cells[21, 6].SpanCols = 2;
            rt2.Cells[22, 6].SpanCols = 2;
            rt2.Cells[25, 0].SpanRows = 3;
            rt2.Cells[25, 1].SpanRows = 3;
            rt2.Cells[28, 0].SpanRows = 3;
            rt2.Cells[28, 1].SpanRows = 3;
            rt2.Cells[28, 2].SpanRows = 3;
            rt2.Cells[28, 3].SpanRows = 3;
            rt2.Cells[11, 5].SpanCols = 3;
            rt2.Cells[26, 5].SpanCols = 3;
            rt2.Cells[27, 5].SpanCols = 2;
            rt2.Cells[28, 5].SpanCols = 3;
            rt2.Cells[29, 5].SpanCols = 2;
            // Serial columns centre their text and value columns right-align, so the amounts line
            // up.
            rt2.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt2.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt2.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt2.Cols[7].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Rate labels come from the configured rates formatted with "0.00", so a rate of 5
            // prints as "5.00%". The 30% and 0% labels are fixed text.
            GenerateRow(rt2, 0, new string[] { "1", "Net Value of Purchase made with in the State", General.gbldecimalTaxRateFor1.ToString("0.00") + "%", PV1TurnOver, "1.", "Input Tax paid against S.No.1of Section (A)", General.gbldecimalTaxRateFor1.ToString("0.00") + "%", PV1Tax });
            GenerateRow(rt2, 1, new string[] { " ", "", General.gbldecimalTaxRateFor4.ToString("0.00") + "%", PV4TurnOver, " ", "", General.gbldecimalTaxRateFor4.ToString("0.00") + "%", PV4Tax });
            GenerateRow(rt2, 2, new string[] { "", "", General.gbldecimalTaxRateFor12.ToString("0.00") + "%", PV125TurnOver, "", " ", General.gbldecimalTaxRateFor12.ToString("0.00") + "%", PV125Tax });
            GenerateRow(rt2, 3, new string[] { " ", " ", "30%", POtherTurnOVer, " ", " ", "30%", POtherTax });
            // The 0% purchase row leaves its tax cell blank, because no tax sum is taken for
            // PV0TurnOver.
            GenerateRow(rt2, 4, new string[] { " ", " ", "0%", PV0TurnOver, " ", " ", "0%", " " });
            GenerateRow(rt2, 5, new string[] { "2", "Value of other purchase within the State on which Input Tax Credit will not be available", "From T.O.T /Casual Dealer", " ", "2.", "Input Tax on capital goods allowed quarterly out of Section(E)", "", " " });
            // Item 2 shows PM0TurnOver, PR0TurnOver and PC0TurnOver added together as decimals.
            GenerateRow(rt2, 6, new string[] { " ", " ", "", SwilConvert.ToString(SwilConvert.ToDecimal(PM0TurnOver) + SwilConvert.ToDecimal(PR0TurnOver) + SwilConvert.ToDecimal(PC0TurnOver)), " ", " ", " ", " " });
            GenerateRow(rt2, 7, new string[] { " ", " ", " ", " ", " ", " ", " ", " " });
            GenerateRow(rt2, 8, new string[] { " ", " ", " ", " ", " ", " ", " ", " " });
            GenerateRow(rt2, 9, new string[] { " ", " ", " ", " ", " ", " ", " ", " " });

            // Total (C), on the right of item 3(a), is TotalCTax, the sum of the four input tax
            // lines above it.
            GenerateRow(rt2, 10, new string[] { "3 ", "(a)Purchases from unregistered/registered Dealers within the State u/s 14 of J & K VAT Act.", " ", " ", " ", "Total(C)=1+2", " ", TotalCTax });
            GenerateRow(rt2, 11, new string[] { " ", " ", " ", " ", " ", "(D)Output Tax + Purchase Tax", " ", " " });
            // The output tax lines of section (D) use the netted sales tax figures, which are also
            // the terms of TotalDTax.
            GenerateRow(rt2, 12, new string[] { " ", " ", " ", " ", "1.", "Output Tax collected against S.No.(1) of Section(B)", General.gbldecimalTaxRateFor1.ToString("0.00") + "%", S1Tax });
            GenerateRow(rt2, 13, new string[] { " ", " ", " ", " ", " ", " ", General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4Tax });
            GenerateRow(rt2, 14, new string[] { " ", " ", " ", " ", " ", " ", General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S125Tax });
            GenerateRow(rt2, 15, new string[] { " ", " ", " ", " ", " ", " ", "30% ", SOtherTax });
            GenerateRow(rt2, 16, new string[] { " ", " ", " ", " ", " ", " ", "0%", " " });
            GenerateRow(rt2, 17, new string[] { " ", "(b)Purchase disposed off otherwise than by way of Sales out of 3(a)", " ", " ", "2", "Output Tax collected against S.No.(2) of Section(B) ", " ", " " });
            GenerateRow(rt2, 18, new string[] { " ", " ", " ", " ", " ", " ", "", " " });
            GenerateRow(rt2, 19, new string[] { " ", " ", " ", " ", " ", " ", "", " " });






            // The inter-state purchase rows list the 0% line first, the reverse of the
            // within-state block, where 0% comes last.
            GenerateRow(rt2, 20, new string[] { " 4", "Value of InterState purchases/imports(from outside the state of J & K) ", "0% ", InterStateV0Purchase, "3 ", "Tax on Purchase u/s 14 of Act disposed off other-wise than by way of sale ", " ", " " });
            GenerateRow(rt2, 21, new string[] { " ", " ", General.gbldecimalTaxRateFor1.ToString("0.00") + "%", InterStateV1Purchase, " ", " ", " " });
            GenerateRow(rt2, 22, new string[] { " ", " ", General.gbldecimalTaxRateFor4.ToString("0.00") + "%", InterStateV4Purchase, " ", " ", " " });
            GenerateRow(rt2, 23, new string[] { " ", " ", General.gbldecimalTaxRateFor12.ToString("0.00") + "%", InterStateV125Purchase, " ", " ", " " });

            GenerateRow(rt2, 24, new string[] { " ", " ", "30% ", "", " ", " ", " " });


            // The Total (D) printed beside item 5 is TotalDTax as computed in ViewData, not a sum
            // of the cells shown.
            GenerateRow(rt2, 25, new string[] { "5 ", "Value of goods received by stock transfer/consignment transfer", General.gbldecimalTaxRateFor4.ToString("0.00") + "%", PT4TurnOver, " ", "Total(D)=1+2+3 ", "", TotalDTax });
            GenerateRow(rt2, 26, new string[] { " ", " ", General.gbldecimalTaxRateFor12.ToString("0.00") + "%", PT125TurnOver, " ", "(E) ", " " });
            GenerateRow(rt2, 27, new string[] { " ", " ", "30% ", "", " ", "Tax paid on Capital Goods purchased within the State ", " " });

            GenerateRow(rt2, 28, new string[] { "6", "Net Value of capital goods Purchased outside the state except schedule(E) items", " ", " ", " ", "(F) ", " ", " " });


            // The tax carried forward from the previous period is InputTaxBF, the same amount that
            // was subtracted in NetPayble.
            GenerateRow(rt2, 29, new string[] { " ", " ", " ", " ", "", "Amount of Tax carried forwarded from previous Tax period", "", SwilConvert.ToString(InputTaxBF) });
            GenerateRow(rt2, 30, new string[] { " ", " ", " ", " ", " ", " ", "", " " });
            // Total (A) goes in the value column of the purchase half.
            GenerateRow(rt2, 31, new string[] { " ", "Total(A)=1+2+3a+4+5+6", " ", TotalATurnover, " ", " ", "", " " });




            // rt3 has seven columns. Serial, description, rate and value for the section (B) sales
            // sit on the left, then a label, a description and one value column for sections (G)
            // to (K).
            rt3.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt3.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", Color.Black);
            rt3.Cols[0].Width = .3;
            rt3.Cols[1].Width = 1.3;
            rt3.Cols[2].Width = .8;
            rt3.Cols[3].Width = .8;
            rt3.Cols[4].Width = .3;
            rt3.Cols[5].Width = 1.3;
            // Spans merge item 1 over rows 0 to 4, item 2 over rows 5 to 9 and item 3 over rows 10
            // to 12.
            rt3.Cells[0, 0].SpanRows = 5;
            rt3.Cells[0, 1].SpanRows = 5;
            rt3.Cells[5, 0].SpanRows = 5;
            rt3.Cells[5, 1].SpanRows = 5;
            rt3.Cells[10, 0].SpanRows = 3;
            rt3.Cells[10, 1].SpanRows = 3;
            rt3.Cells[3, 4].SpanCols = 3;
            rt3.Cells[4, 4].SpanCols = 2;
            rt3.Cells[6, 4].SpanCols = 2;
            rt3.Cells[8, 4].SpanCols = 2;
            rt3.Cells[10, 4].SpanCols = 2;
            rt3.Cells[11, 4].SpanCols = 2;
            rt3.Cells[12, 4].SpanCols = 2;
            rt3.Cells[13, 4].SpanCols = 2;
            rt3.Cells[14, 4].SpanCols = 2;
            rt3.Cells[15, 4].SpanCols = 2;
            rt3.Cells[5, 4].SpanCols = 3;
            rt3.Cells[7, 4].SpanCols = 3;
            rt3.Cells[9, 4].SpanCols = 3;
            rt3.Cols[3].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            rt3.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt3.Cols[6].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;

            // Sales rows print net turnover only; the output tax for the same rates appears in
            // section (D) of rt2.
            GenerateRow(rt3, 0, new string[] { "1", "Taxable Turnover of sales within the state", General.gbldecimalTaxRateFor1.ToString("0.00") + "%", S1TurnOver, "1.", "Input Tax retained u/s 21(4) & 21(6) ", " " });
            GenerateRow(rt3, 1, new string[] { " ", "", General.gbldecimalTaxRateFor4.ToString("0.00") + "%", S4TurnOver, "2.", "Input Tax reversed u/s 21(10)", " " });
            GenerateRow(rt3, 2, new string[] { " ", " ", General.gbldecimalTaxRateFor12.ToString("0.00") + "%", S125TurnOver, "", "Total G=1+2", " " });
            GenerateRow(rt3, 3, new string[] { " ", " ", "30%", " ", "(H)", "", "" });
            // H is printed as TotalCTax, while the right-hand cells above it stay blank.
            GenerateRow(rt3, 4, new string[] { " ", " ", "0%", " ", "Input Tax available H=(C+F)-G", " ", TotalCTax });
            GenerateRow(rt3, 5, new string[] { "2", "Taxable Turnover of Interstate sales i.e outside the State of J&K", General.gbldecimalTaxRateFor1.ToString("0.00") + "%", InterStateV1TurnOver, "(I)", "", "" });
            GenerateRow(rt3, 6, new string[] { " ", "", General.gbldecimalTaxRateFor4.ToString("0.00") + "%", InterStateV4TurnOver, "Tax Payable/Excess Input I=D-H", "", SwilConvert.ToString(NetPayble) });
            GenerateRow(rt3, 7, new string[] { " ", " ", General.gbldecimalTaxRateFor12.ToString("0.00") + "%", InterStateV125TurnOver, "(J)", "", "" });

            GenerateRow(rt3, 8, new string[] { " ", " ", "30%", "", "Security payments made", "", "" });
            GenerateRow(rt3, 9, new string[] { " ", " ", " ", " ", "K", "", "" });
            GenerateRow(rt3, 10, new string[] { "3", "Turnover of consignment/Stock Transfer from J&K to other States ", " ", "", "Tax Available/payable K=I-J ", "", SwilConvert.ToString(NetPayble) });
            // These two rows are captions only. The amount in row 12, column 3 is the stock
            // transfer turnover of item 3.
            GenerateRow(rt3, 11, new string[] { " ", " ", " ", " ", "(-)Indicates Excess payment ", " ", " " });
            GenerateRow(rt3, 12, new string[] { " ", " ", " ", SITTurnOver, "(+)Indicates payable amount ", "", " " });

            // Item 4 is the net exempt sales and item 5 the net export sales.
            GenerateRow(rt3, 13, new string[] { "4.", "Turnover of Tax fee Sales(Schedule A Category) ", "0%", S0TurnOver, "", " ", " " });
            GenerateRow(rt3, 14, new string[] { "5.", "Turnover of Exports Sales ", "", SIETurnOver, " ", " ", " " });
            // Total (B) is the TotalBTurnOver computed in ViewData.
            GenerateRow(rt3, 15, new string[] { " ", "Total(B)=(1+2+3+4+5)", "", TotalBTurnOver, " ", " ", " " });




            // rt4 is a single cell whose line breaks give the acknowledgement box its height.
            rt4.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt4.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", Color.Black);
            rt4.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            rt4.Cells[0, 0].Style.FontBold = true;
            rt4.Cells[0, 0].Style.FontSize = 10;
            rt4.Cells[0, 0].Text = "Acknowledgement\r\r\r\r\r\r\r\r\r";


            // rt5 has three columns. Row 0's description spans columns 1 and 2, which covers that
            // row's amount cell.
            rt5.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt5.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", Color.Black);
            rt5.Cols[0].Width = .3;
            rt5.Cols[1].Width = 2.5;
            rt5.Cells[0, 1].SpanCols = 2;
            rt5.Cols[2].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Right;
            // X is printed blank; no outstanding dues are computed here.
            GenerateRow(rt5, 0, new string[] { "X", "Outstanding dues if any against\r1.J&K VAT Act,2005\r2.CST Act,1956\rTo be setoff against Excess Input Tax credit of(K)", "" });
            // Y and the Section 55(2) line both print InputTaxCF, which is 0 when NetPayble is
            // zero or positive.
            GenerateRow(rt5, 1, new string[] { "Y", "Input Tax carried over to next Tax period=(K-X) ", SwilConvert.ToString(InputTaxCF) });
            GenerateRow(rt5, 2, new string[] { "Z", "Tax refundable under J&K VAT Act.", "" });
            GenerateRow(rt5, 3, new string[] { " ", "1.Under Section 22(4)(to be eligible after Two Years)", "" });
            GenerateRow(rt5, 4, new string[] { " ", "2.Under Section 55(2)", SwilConvert.ToString(InputTaxCF) });

            // rt6 is a blank grid for treasury or bank deposits. Its headings span two rows above
            // the sub-columns of row 1.
            rt6.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rt6.Style.GridLines.All = new C1.C1Preview.LineDef(".7pt", Color.Black);
            rt6.Cells[0, 0].SpanCols = 2;
            rt6.Cells[1, 0].SpanCols = 2;

            rt6.Cells[0, 0].SpanRows = 2;
            rt6.Cells[0, 2].SpanRows = 2;
            rt6.Cells[0, 3].SpanRows = 2;
            rt6.Cells[0, 4].SpanRows = 2;
            rt6.Cells[1, 2].SpanCols = 1;
            rt6.Cells[1, 3].SpanCols = 1;
            rt6.Cols[0].Width = .3;

            // Row 0 fills seven cells, and the last two columns split under "For office use" into
            // DCR No. and Date in row 1.
            GenerateRow(rt6, 0, new string[] { "Name of Treasury/Bank where Tax deposited", " ", "No. ", "Dated ", "Amount", " ", "For office use" });
            GenerateRow(rt6, 1, new string[] { " ", " ", " ", " ", " ", "DCR No.", "Date" });
            GenerateRow(rt6, 2, new string[] { "1.", " ", " ", " ", " ", " ", " " });
            GenerateRow(rt6, 3, new string[] { "2.", " ", "", " ", " ", " ", " " });
            GenerateRow(rt6, 4, new string[] { "3.", " ", "", " ", " ", " ", " " });

            // rtTxType lists which tax-type codes feed each category. It is built by concatenating
            // the same General constants that ViewData filters on.
            rtTxType.Style.Borders.All = new C1.C1Preview.LineDef(".1pt", Color.Black);
            rtTxType.Style.GridLines.All = new C1.C1Preview.LineDef(Color.Black);
            rtTxType.Cols[0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Center;
            // Column 3 is hidden, so only three columns show even though each row passes four
            // cells.
            rtTxType.Cols[3].Visible = false;
            // Heading rows 0 and 8 span the three visible columns.
            rtTxType.Cells[0, 0].SpanCols = 3;
            rtTxType.Cells[2, 1].SpanCols = 2;
            rtTxType.Cells[8, 0].SpanCols = 3;

            rtTxType.Cols[0].Width = .6;
            rtTxType.Cols[1].Width = 2;

            rtTxType.Cells[0, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[1, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[8, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
            rtTxType.Cells[2, 0].Style.TextAlignHorz = C1.C1Preview.AlignHorzEnum.Left;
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
            rtTxType.Cells[8, 0].Style.FontBold = true;
            rtTxType.Cells[8, 0].Style.FontSize = 13;
            rtTxType.Cells[8, 0].Style.FontItalic = true;



            GenerateRow(rtTxType, 0, new string[] { "Tax Type for Sales", "", "", "" });
            GenerateRow(rtTxType, 1, new string[] { "S. No.", "Description", "Tax Type", "" });
            GenerateRow(rtTxType, 2, new string[] { "(a)", "Within State", "", "" });
            // The codes are joined with + into one string, with no separator added here.
            GenerateRow(rtTxType, 3, new string[] { "(i)", "Vat", General._EXSALES_VAT + General._SALES_V1 + General._SALES_M1 + General._SALES_VOTH + General._SALES_V4 + General._SALES_V125, "" });
            GenerateRow(rtTxType, 4, new string[] { "(ii)", "Stock Transfer", General._SALES_TR, "" });
            GenerateRow(rtTxType, 5, new string[] { "(b)", "Inter State", General._SALES_IS_V1 + General._SALES_IS_V4 + General._SALES_IS_V125 + General._SALES_IS_VOTH, "" });
            GenerateRow(rtTxType, 6, new string[] { "(i)", "Against Form E(Export Sales(a))", General._SIE_IS, "" });
            GenerateRow(rtTxType, 7, new string[] { "(ii)", "Sales Turnover", General._GROSS_SALES, "" });
            // The purchase legend starts at row 8, matching the heading span set above.
            GenerateRow(rtTxType, 8, new string[] { "Tax Types for Purchase", "", "", "" });
            GenerateRow(rtTxType, 9, new string[] { "(a)", "Within State", "", "" });
            GenerateRow(rtTxType, 10, new string[] { "(i)", "Vat", General._EXPURCH_VAT + General._PURCH_V1 + General._PURCH_M1 + General._PURCH_VOTH + General._PURCH_V4 + General._PURCH_V125, "" });
            GenerateRow(rtTxType, 11, new string[] { "(ii)", "Stock Transfer", General._EXPURCH_TR + General._PIT_IS_EX + General._PURCH_T4 + General._PURCH_TOTH + General._PURCH_T1, "" });
            GenerateRow(rtTxType, 12, new string[] { "(b)", "Inter State", General._PURCH_IS_EX + General._PURCH_IS_V1 + General._PURCH_IS_V4 + General._PURCH_IS_V125 + General._PURCH_IS_VOTH, "" });
            GenerateRow(rtTxType, 13, new string[] { "(i)", "Against Form E(Export Sales(a))", General._PIE_IS, "" });
            GenerateRow(rtTxType, 14, new string[] { "(ii)", "Purchase Turnover", General._GROSS_PURCH, "" });

        }

        /// <summary>
        /// When disposing managed resources, releases the designer container, then lets the base
        /// form release its own resources.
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
        /// Creates the component container that Dispose releases and sets the title that
        /// SetFormLoad reads for RptName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "VatForm11JK_2012";
        }
    }
}
